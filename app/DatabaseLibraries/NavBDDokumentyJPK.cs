/*
 * Lists, creates, locks, unlocks and deletes JPK documents read from the view v_DokumentyJPK
 * joined to SCE by JPK_CId. PageSize is set to int.MaxValue once in the constructor, so queries
 * are not cut to a single page. The quarter methods set a filter on the insert date and the
 * JPK_Nazwa value, then read all rows. UtworzNowyDokument saves a row stamped with a new GUID and
 * reads it back by that GUID.
 */
using System;
using System.Collections.Generic;
using System.Data;
using BaseClasses.Consts;
using System.Data.SqlClient;

namespace DatabaseLibraries
{
    public class NavBDDokumentyJPK : BaseNavigable
    {
        #region Konstruktory
        public NavBDDokumentyJPK()
            : base
                  (
                    "v_DokumentyJPK",
                    "JPK_Id",
                    string.Empty
                  )
        {
            PageSize = int.MaxValue;
            AddColumn("JPK_GUID", SqlDbType.UniqueIdentifier);
            AddColumn("JPK_Id", SqlDbType.Int);
            AddColumn("JPK_CId", SqlDbType.Int);
            AddColumn("JPK_Nazwa", SqlDbType.VarChar);
            AddColumn("JPK_DataInsert", SqlDbType.DateTime);
            AddColumn("JPK_DataUpdate", SqlDbType.DateTime);
            AddColumn("JPK_Opis", SqlDbType.VarChar);
            AddColumn("JPK_Uwagi", SqlDbType.NVarChar);
            AddColumn("JPK_Okresy", SqlDbType.NVarChar);
            AddColumn("JPK_DataWyslania", SqlDbType.DateTime);
            AddColumn("JPK_Zablokowany", SqlDbType.Bit);
            AddColumn("JPK_UtworzylId", SqlDbType.Int);
            AddColumn("JPK_Utworzyl", SqlDbType.VarChar);
            AddColumn("JPK_DataUtworzenia", SqlDbType.DateTime);
            AddColumn("JPK_ZmodyfikowalId", SqlDbType.Int);
            AddColumn("JPK_Zmodyfikowal", SqlDbType.VarChar);
            AddColumn("JPK_DataModyfikacji", SqlDbType.DateTime);
            AddColumn("JPK_NazwaPliku", SqlDbType.NVarChar);

            AddColumn("SCE_Nazwa", "SCE_Nazwa", SqlDbType.VarChar, false, null, null, false);
            AddColumn("SCE_Nazwa", "SCE_Nazwa", SqlDbType.NVarChar, false, null, null, false);


            AddJoinCondition("JPK_CId = SCE_CId", false);
            // Turned off for this class; UsunDokument below removes rows with a DELETE statement.
            HasDeleteFlagColumn = false;


        }
        #endregion
        /// <summary>
        /// Rows[0] throws IndexOutOfRangeException when nothing matches; the Guid overload behaves
        /// the same way.
        /// </summary>
        public DataRow DajDokument(int idDokumentu)
        {
            return GetRow(idDokumentu).Tables[TableName].Rows[0];
        }
        public DataRow DajDokument(Guid guid)
        {
            return GetRow("JPK_GUID", guid).Tables[TableName].Rows[0];
        }
        #region Metody



        public List<DataRow> DajJpkV7KZaKwartal(int rok, int kwartal)
        {
            // The quarter's first month is 1 + (kwartal - 1) * 3, so kwartal 3 gives July. The
            // end, three months on, is the first of October and is excluded by the < test. A
            // kwartal outside 1 to 4 gives a month outside 1 to 12, and the DateTime constructor
            // throws ArgumentOutOfRangeException.
            DateTime dzien1 = new DateTime(rok, 1 + (kwartal - 1) * 3, 1);
            DateTime dzien2 = dzien1.AddMonths(3);
            // Both bounds are written into the filter as yyyyMMdd strings, and only documents
            // named JPK_VAT_7K are kept.
            SetFilter($"(JPK_DataInsert >= '{dzien1:yyyyMMdd}' AND JPK_DataInsert < '{dzien2:yyyyMMdd}') AND JPK_Nazwa = 'JPK_VAT_7K'");

            return AllDataRows();
        }
        /// <summary>
        /// Same date range as DajJpkV7KZaKwartal, but for documents named JPK_VAT_7K2.
        /// </summary>
        public List<DataRow> DajJpkV7K2ZaKwartal(int rok, int kwartal)
        {
            DateTime dzien1 = new DateTime(rok, 1 + (kwartal - 1) * 3, 1);
            DateTime dzien2 = dzien1.AddMonths(3);
            SetFilter($"(JPK_DataInsert >= '{dzien1:yyyyMMdd}' AND JPK_DataInsert < '{dzien2:yyyyMMdd}') AND JPK_Nazwa = 'JPK_VAT_7K2'");

            return AllDataRows();
        }

        public void DokumentOdblokuj(int id)
        {
            // The table and key column names come from TableName and IdColumn and are
            // double-quoted in the statement. Writing 0 unlocks the document.
            ExecuteQuery(string.Format(@"UPDATE ""{0}"" SET ""JPK_Zablokowany""=0 WHERE ""{1}""={2}", TableName, IdColumn, id));
        }

        public void DokumentZablokuj(int id)
        {
            // Same statement as DokumentOdblokuj but writes 1, which locks the document.
            ExecuteQuery(string.Format(@"UPDATE ""{0}"" SET ""JPK_Zablokowany""=1 WHERE ""{1}""={2}", TableName, IdColumn, id));
        }

        public void UsunDokument(int id)
        {
            // The id goes in as an Int parameter rather than into the SQL text.
            SqlParameter param = new SqlParameter("id", System.Data.SqlDbType.Int);
            param.Value = id;
            ExecuteQuery(@"DELETE FROM " + TableName + @" WHERE JPK_Id = @id", new SqlParameter[] { param });

        }

        public DataRow UtworzNowyDokument()
        {
            Guid g = Guid.NewGuid();

            DataSet ds = GetEmptyDataSet();
            DataRow dr = ds.Tables[0].NewRow();
            dr["JPK_GUID"] = g;
            // Both timestamps take the local time of this machine at the moment of creation.
            dr["JPK_DataInsert"] = DateTime.Now;
            dr["JPK_DataUpdate"] = DateTime.Now;

            ds.Tables[0].Rows.Add(dr);

            UpdateData();

            return DajDokument(g);
        }
        #endregion
    }
}
