/*
 * Converts one purchase export schema between an object and a DataRow, mirroring the sales schema
 * class column for column. It has five fields: ID, the register transaction key, the EPP
 * transaction code, the EPP rate, and an optional end date. WriteToRow must keep the same names
 * and column set that LoadFromRow reads, or round-trips through EppSchematEksportuZakupu lose
 * data.
 */
using BaseClasses.Helpers;
using System;
using System.Data;

namespace DatabaseLibraries.DatabaseObjectProvider.EppSchematEksportuZakupu
{
    public class CEppSchematEksportuZakupu
    {
        private int _ID;
        private string _TransakcjaRejestr;
        private int _TransakcjaEpp;
        private string _StawkaEpp;
        private DateTime? _DataDo;

        public CEppSchematEksportuZakupu()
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
        /// ID, transakcjaepp and transakcjarejestr use direct casts, which throw on DBNull. A
        /// DBNull in stawkaepp is read as null through as string.
        /// </summary>
        public static CEppSchematEksportuZakupu LoadFromRow(DataRow dataRow)
        {
            return new CEppSchematEksportuZakupu()
            {
                ID = (int)dataRow["ID"],
                TransakcjaRejestr = (string)dataRow["transakcjarejestr"],
                TransakcjaEpp = (int)dataRow["transakcjaepp"],
                StawkaEpp = dataRow["stawkaepp"] as string,
                DataDo = DataGettingHelper.ToNullableDateTime(dataRow["datado"])
            };
        }

        /// <summary>
        /// Fills every column of a row that already exists, including ID. The end date goes through
        /// ValueOrDBNull.
        /// </summary>
        public static void WriteToRow(DataRow dataRow, CEppSchematEksportuZakupu schemat)
        {
            dataRow["ID"] = (object)schemat.ID;
            dataRow["transakcjarejestr"] = (object)schemat.TransakcjaRejestr;
            dataRow["transakcjaepp"] = (object)schemat.TransakcjaEpp;
            dataRow["stawkaepp"] = (object)schemat.StawkaEpp;
            dataRow["datado"] = (object)DatabaseLibraries.DatabaseObjectProvider.SklepPS.DBNullHelpers.ValueOrDBNull((object)schemat.DataDo);
        }
    }
}
