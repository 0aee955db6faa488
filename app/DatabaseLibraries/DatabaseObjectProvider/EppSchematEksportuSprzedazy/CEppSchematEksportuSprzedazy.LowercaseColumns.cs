/*
 * Holds one purchase-side equivalent of the sales schema record: a register transaction value with
 * an EPP transaction code and rate, valid up to an optional end date. LoadFromRow reads the
 * columns by lowercase name, with only ID in capitals, and WriteToRow writes the same five columns
 * back. Both methods hard-code the column names, so a rename must be made in both.
 */
using BaseClasses.Helpers;
using System;
using System.Data;

namespace DatabaseLibraries.DatabaseObjectProvider.EppSchematEksportuSprzedazy
{
    public class CEppSchematEksportuSprzedazy
    {
        private int _ID;
        private string _TransakcjaRejestr;
        private int _TransakcjaEpp;
        private string _StawkaEpp;
        private DateTime? _DataDo;

        public CEppSchematEksportuSprzedazy()
        {
        }

        public int ID
        {
            get => this._ID;
            set => this._ID = value;
        }

        public string TransakcjaRejestr
        {
            get => this._TransakcjaRejestr;
            set => this._TransakcjaRejestr = value;
        }

        public int TransakcjaEpp
        {
            get => this._TransakcjaEpp;
            set => this._TransakcjaEpp = value;
        }

        public string StawkaEpp
        {
            get => this._StawkaEpp;
            set => this._StawkaEpp = value;
        }

        public DateTime? DataDo
        {
            get => this._DataDo;
            set => this._DataDo = value;
        }

        /// <summary>
        /// A DBNull in ID, transakcjaepp or transakcjarejestr makes the direct cast throw.
        /// stawkaepp is read with as string, so a DBNull there becomes null.
        /// </summary>
        public static CEppSchematEksportuSprzedazy LoadFromRow(DataRow dataRow)
        {
            return new CEppSchematEksportuSprzedazy()
            {
                ID = (int)dataRow["ID"],
                TransakcjaRejestr = (string)dataRow["transakcjarejestr"],
                TransakcjaEpp = (int)dataRow["transakcjaepp"],
                StawkaEpp = dataRow["stawkaepp"] as string,
                DataDo = DataGettingHelper.ToNullableDateTime(dataRow["datado"])
            };
        }

        /// <summary>
        /// Overwrites all five columns of an existing row, ID included. It does not add the row to
        /// any table.
        /// </summary>
        public static void WriteToRow(DataRow dataRow, CEppSchematEksportuSprzedazy schemat)
        {
            dataRow["ID"] = (object)schemat.ID;
            dataRow["transakcjarejestr"] = (object)schemat.TransakcjaRejestr;
            dataRow["transakcjaepp"] = (object)schemat.TransakcjaEpp;
            dataRow["stawkaepp"] = (object)schemat.StawkaEpp;
            dataRow["datado"] = (object)DatabaseLibraries.DatabaseObjectProvider.SklepPS.DBNullHelpers.ValueOrDBNull((object)schemat.DataDo);
        }
    }
}
