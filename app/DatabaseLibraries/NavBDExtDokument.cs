/*
 * Reads and writes rows of the BDExtDokument table through the BaseNavigable base class, which the
 * constructor sets up with the table name, key column and column list with SQL types. Unprocessed
 * documents are fetched by page and returned as GUIDs. Single rows are loaded by integer key or
 * GUID, and deletion goes through a stored procedure on the shared command. A new document is
 * inserted with default flag values and then read back by the GUID made for it.
 */
using BaseClasses;
using BaseClasses.Helpers;
using CommonClasses;
using Dalbeno;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace DatabaseLibraries
{
    public class NavBDExtDokument : BaseNavigable
    {
        // Key columns of a new document row.
        public const string KColId = "idBDExtDokumentu";
        public const string KColGuid = "GUID";

        /// <summary>
        /// The key column string passed to the base matches KColId, so renaming one means renaming
        /// the other and the AddColumn entry.
        /// </summary>
        public NavBDExtDokument()
            : base("BDExtDokument", "idBDExtDokumentu", string.Empty)
        {
            HasDeleteFlagColumn = false;

            AddColumn("idBDExtDokumentu", SqlDbType.Int, false);
            AddColumn("GUID", SqlDbType.UniqueIdentifier, false);
            AddColumn("GuidKW", SqlDbType.UniqueIdentifier, false);
            AddColumn("NRDokumentu", SqlDbType.NVarChar, false);
            AddColumn("IDGAK", SqlDbType.Int, false);
            AddColumn("Cyfra", SqlDbType.Int, false);
            AddColumn("Rodzaj", SqlDbType.Int, false);
            AddColumn("Typ", SqlDbType.Int, false);
            AddColumn("IdFirmKontrh", SqlDbType.Int, false);
            AddColumn("NazwaFirmKontrah", SqlDbType.NVarChar, false);
            AddColumn("IdUzytkownika", SqlDbType.Int, false);
            AddColumn("Uzytkownik", SqlDbType.NVarChar, false);
            AddColumn("CzyRozpoczetoEksport", SqlDbType.Bit, false);
            AddColumn("CzyZaksiegowany", SqlDbType.Bit, false);
            AddColumn("dataWystawienia", SqlDbType.NVarChar, false);
            AddColumn("DataSprzedazy", SqlDbType.NVarChar, false);
            AddColumn("NipFirmyGdzieWystawiono", SqlDbType.NVarChar, false);
            AddColumn("NipFirmyGdziePrzyjeto", SqlDbType.NVarChar, false);
            AddColumn("NrDokKupuj", SqlDbType.NVarChar, false);
            AddColumn("netto", SqlDbType.Decimal, false);
            AddColumn("CzyVat", SqlDbType.Bit, false);
            AddColumn("VAT", SqlDbType.Decimal, false);
            AddColumn("cid", SqlDbType.NVarChar, false);
            AddColumn("CzyDokumentObcy", SqlDbType.Bit, false);
            AddColumn("IDInsAkcji", SqlDbType.UniqueIdentifier, false);
            AddColumn("NazwaArchiwalna", SqlDbType.NVarChar, false);
            AddColumn("Arch1", SqlDbType.NVarChar, false);
            AddColumn("Arch2", SqlDbType.NVarChar, false);
            AddColumn("Arch3", SqlDbType.NVarChar, false);
            AddColumn("Arch4", SqlDbType.NVarChar, false);
            AddColumn("Arch5", SqlDbType.NVarChar, false);
            AddColumn("Arch6", SqlDbType.NVarChar, false);
            AddColumn("Arch7", SqlDbType.NVarChar, false);
            AddColumn("IDDowolne", SqlDbType.UniqueIdentifier, false);
            AddColumn("PrzelaczonyWpisAutomatyczny", SqlDbType.Bit, false);
            AddColumn("PoprawnyWpisAutomatyczny", SqlDbType.Bit, false);
            AddColumn("DataZaksiegowaniaAutomatycznegp", SqlDbType.DateTime, false);
            AddColumn("WygenerowanyNrWniosku", SqlDbType.NVarChar, false);
            AddColumn("IDFirmaNadawcaDokumentu", SqlDbType.Int, false);
            AddColumn("Rejestr", SqlDbType.NVarChar, false);
            AddColumn("idNBPKursSredniSegmentuDok",SqlDbType.Int, false);
            AddColumn("guidFaktura",SqlDbType.UniqueIdentifier,false);
        }

        /// <summary>
        /// Daje dokumenty, które nie są jeszcze przetworzone
        /// </summary>
        public List<Guid> DajDokumentyDoPrzetworzenia()
        {
            // Only FirstPage() is read below, so this page size limits how many unprocessed
            // documents one call returns.
            PageSize = 100;
            ExecuteQuery("SELECT * FROM " + TableName + " WHERE ISNULL(CzyPrzetworzony,0)=0");
            SetPermanentUserFilter("CzyPrzetworzony=0");
            List<DataRow> data=FirstPage().Rows.OfType<DataRow>().ToList();
            var ids = data.Select(row => DataGettingHelper.ToInt(row["idBDExtDokumentu"])).ToList();
            // The guard is needed because with no ids the builder stays empty and ToString(0, -1)
            // would throw. For ids 5, 8 and 12 the loop builds "5,8,12," and the trailing comma is
            // cut off to give "5,8,12".
            if (ids.Count > 0)
            {
                StringBuilder sb = new StringBuilder();
                foreach (int id in ids)
                {
                    sb.AppendFormat("{0},", id);
                }
                string sIds = sb.ToString(0, sb.Length - 1);
                ExecuteQuery("SELECT * FROM " + TableName + " WHERE idBDExtDokumentu IN ("+sIds+") AND CzyPrzetworzony=0");
            }
            // The GUIDs are read from the rows captured from the first page, in the same order as
            // the ids built from them.
            return data.Select(row => DataGettingHelper.ToGuid(row["Guid"], null)).ToList();
        }

        /// <summary>
        /// Daje dokument
        /// </summary>
        /// <param name="idDokumentu"></param>
        public DataRow DajDokument(int idDokumentu)
        {
            // Loads by key and takes the first row of the table named TableName. Rows[0] needs at
            // least one row in that table, otherwise the indexer throws.
            return GetRow(idDokumentu).Tables[TableName].Rows[0];
        }

        public DataRow DajDokument(Guid guid)
        {
            // Works like the integer overload but matches on the GUID column. UtworzNowyDokument
            // relies on this overload because it never sets the integer key itself.
            return GetRow("GUID",guid).Tables[TableName].Rows[0];
        }

        /// <summary>
        /// Usuwa dokument z bazy za pomocą procedury składowanej
        /// </summary>
        /// <param name="idDokumentu"></param>
        public void UsunDokument(int idDokumentu)
        {
            // CloseConnection sits in finally, so the connection is closed even when the procedure
            // throws.
            try
            {
                OpenConnection();
                m_Command.CommandText = "Exec SP_DOKUMENT_USUN @TABLE_NAME,@ID,0";
                // m_Command is a shared field, so parameters left over from an earlier call are
                // cleared before the two this statement uses are added.
                m_Command.Parameters.Clear();
                m_Command.Parameters.AddWithValue("@TABLE_NAME", TableName);
                m_Command.Parameters.AddWithValue("@ID", idDokumentu);
                m_Command.ExecuteNonQuery();
            }
            finally
            {
                CloseConnection();
            }
        }
        
        public DataRow UtworzNowyDokument()
        {
            // The GUID is made here because idBDExtDokumentu is never filled in on the new row. It
            // is the only value this method holds for finding the saved row again.
            var guid=Guid.NewGuid();
            DataSet ds = GetEmptyDataSet();
            var row = ds.Tables[0].NewRow();
             row["GUID"] = guid;
            row["IDGAK"]=0;
            row["PrzelaczonyWpisAutomatyczny"] = false;
            row["PoprawnyWpisAutomatyczny"] = false;
            row["CzyDokumentObcy"] = false;
            row["CzyRozpoczetoEksport"] = false;
            ds.Tables[0].Rows.Add(row);
            // UpdateData is called only after the row has been added to the table. The row is then
            // reloaded through DajDokument(guid), so the caller gets the row as read from the
            // database rather than the local one.
            UpdateData();
            return DajDokument(guid);
        }
    }
}
