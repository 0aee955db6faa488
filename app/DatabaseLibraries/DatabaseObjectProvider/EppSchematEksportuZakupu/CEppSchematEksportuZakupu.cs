/*
 * Converts one row of the purchase export schema table into an object and back, using the same
 * five columns as the sales schema. LoadFromRow creates a fresh instance from the named columns,
 * and WriteToRow overwrites an existing row with every property. DataDo goes through helpers for
 * nullable and DBNull handling, while the other columns use plain casts.
 */
namespace DatabaseLibraries.DatabaseObjectProvider.EppSchematEksportuZakupu
{
    using System;
    using System.Data;
    using BaseClasses.Helpers;

    public class CEppSchematEksportuZakupu
    {
        private int id;

        private string transakcjaRejestr;

        private int transakcjaEpp;

        private string stawkaEpp;

        /// <summary>
        /// A null value here means the schema has no end date; EppSchematEksportuZakupu ranks it as
        /// DateTime.MaxValue when choosing by date.
        /// </summary>
        private DateTime? dataDo;

        public CEppSchematEksportuZakupu()
        {
        }

        public int ID
        {
            get
            {
                return this.id;
            }

            set
            {
                this.id = value;
            }
        }

        public string TransakcjaRejestr
        {
            get
            {
                return this.transakcjaRejestr;
            }

            set
            {
                this.transakcjaRejestr = value;
            }
        }

        public int TransakcjaEpp
        {
            get
            {
                return this.transakcjaEpp;
            }

            set
            {
                this.transakcjaEpp = value;
            }
        }

        public string StawkaEpp
        {
            get
            {
                return this.stawkaEpp;
            }

            set
            {
                this.stawkaEpp = value;
            }
        }

        public DateTime? DataDo
        {
            get
            {
                return this.dataDo;
            }

            set
            {
                this.dataDo = value;
            }
        }

        /// <summary>
        /// ID, TransakcjaRejestr and TransakcjaEpp are cast directly and throw InvalidCastException
        /// on DBNull or a mismatched type. StawkaEpp is read with "as string", which yields null in
        /// those cases rather than failing.
        /// </summary>
        public static CEppSchematEksportuZakupu LoadFromRow(DataRow dataRow)
        {
            return new CEppSchematEksportuZakupu
                {
                    ID = (int)dataRow["ID"],
                    TransakcjaRejestr = (string)dataRow["TransakcjaRejestr"],
                    TransakcjaEpp = (int)dataRow["TransakcjaEpp"],
                    StawkaEpp = dataRow["StawkaEpp"] as string,
                    DataDo = DataGettingHelper.ToNullableDateTime(dataRow["DataDo"])
                };
        }

        /// <summary>
        /// All five columns are written, ID among them, so the caller decides which row this object
        /// lands in. A table lacking any of these column names makes the indexer throw.
        /// </summary>
        public static void WriteToRow(DataRow dataRow, CEppSchematEksportuZakupu schemat)
        {
            dataRow["ID"] = schemat.ID;
            dataRow["TransakcjaRejestr"] = schemat.TransakcjaRejestr;
            dataRow["TransakcjaEpp"] = schemat.TransakcjaEpp;
            dataRow["StawkaEpp"] = schemat.StawkaEpp;
            dataRow["DataDo"] = DatabaseLibraries.DatabaseObjectProvider.SklepPS.DBNullHelpers.ValueOrDBNull(schemat.DataDo);
        }
    }
}
