/*
 * Wraps Tablice.ExtDokument for reading, creating and deleting single rows, and for handing out
 * batches of rows to process. DajDokumentyDoPrzetworzenia uses the NumerTemporary column as a
 * mark, so repeated calls walk through the table in pages of 100 and start over once every row is
 * marked. Single rows are found by int Id or by the C.IdGuid Guid. UtworzNowyDokument inserts a
 * row with a fresh Guid and reads it back through that Guid.
 */
namespace DatabaseLibraries
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using BaseClasses;
    using System.Data.SqlClient;
    using BaseClasses.Helpers;

    /// <summary>
    /// Klasa do pobierania, edytowania dokumnetów zewnetrznych.
    /// </summary>
    public class NavBDExtDokument : BaseNavigable
    {
        public NavBDExtDokument() : base(Tablice.ExtDokument, Columns.Identifier, string.Empty)
        {
            this.HasDeleteFlagColumn = false;

            this.AddColumn(Columns.Identifier, SqlDbType.Int, false, null);
            this.AddColumn(C.IdGuid, SqlDbType.UniqueIdentifier, false, null);
            this.AddColumn(C.DokumentPowiazany, SqlDbType.UniqueIdentifier, false, null);
            this.AddColumn(C.Numer, SqlDbType.NVarChar, false, null);
            this.AddColumn(C.DokRefNrDalbeno, SqlDbType.Int, false, null);
            this.AddColumn(C.WalutaId, SqlDbType.Int, false, null);
            this.AddColumn(C.KontrahentId, SqlDbType.Int, false, null);
            this.AddColumn(C.DostawcaId, SqlDbType.Int, false, null);
            this.AddColumn(C.TypDokumentuId, SqlDbType.Int, false, null);
            this.AddColumn(C.OplataOdroczonaData, SqlDbType.NVarChar, false, null);
            this.AddColumn(C.SposobPlatnosciId, SqlDbType.Int, false, null);
            this.AddColumn(C.SposobPlatnosciSymbol, SqlDbType.NVarChar, false, null);
            this.AddColumn(C.DormZaplaty, SqlDbType.Bit, false, null);
            this.AddColumn(C.DormUtworzona, SqlDbType.Bit, false, null);
            this.AddColumn(C.UtworzonyPrzezUzytkownika, SqlDbType.NVarChar, false, null);
            this.AddColumn(C.ModyfikowanyPrzezUzytkownika, SqlDbType.NVarChar, false, null);
            this.AddColumn(C.Uwagi, SqlDbType.NVarChar, false, null);
            this.AddColumn(C.UwagiWewnetrzne, SqlDbType.NVarChar, false, null);
            this.AddColumn(C.Waluta, SqlDbType.NVarChar, false, null);
            this.AddColumn(C.WartoscNetto, SqlDbType.Decimal, false, null);
            this.AddColumn(C.Korekta, SqlDbType.Bit, false, null);
            this.AddColumn(C.KursWaluty, SqlDbType.Decimal, false, null);
            this.AddColumn(C.DormitorGuiid, SqlDbType.NVarChar, false, null);
            this.AddColumn(C.DokVat, SqlDbType.Bit, false, null);
            this.AddColumn(C.DormId, SqlDbType.UniqueIdentifier, false, null);
            this.AddColumn(C.DormNumer, SqlDbType.NVarChar, false, null);
            this.AddColumn(C.DormDataPlatnosci, SqlDbType.NVarChar, false, null);
            this.AddColumn(C.DormDataWystawienia, SqlDbType.NVarChar, false, null);
            this.AddColumn(C.DormTerminPlatnosci, SqlDbType.NVarChar, false, null);
            this.AddColumn(C.DormSposobPlatnosci, SqlDbType.NVarChar, false, null);
            this.AddColumn(C.DormPowiazany, SqlDbType.NVarChar, false, null);
            this.AddColumn(C.DormKontrahentNazwa, SqlDbType.NVarChar, false, null);
            this.AddColumn(C.DormKontrahentNip, SqlDbType.NVarChar, false, null);
            this.AddColumn(C.DormPowiazanyIdGuid, SqlDbType.UniqueIdentifier, false, null);
            this.AddColumn(C.DormDostawca, SqlDbType.Bit, false, null);
            this.AddColumn(C.DormPodmiot, SqlDbType.Bit, false, null);
            this.AddColumn(C.DormUtworzonyData, SqlDbType.DateTime, false, null);
            this.AddColumn(C.DormUtworzonyPrzez, SqlDbType.NVarChar, false, null);
            this.AddColumn(C.DormUtworzonyPrzezIdGuid, SqlDbType.Int, false, null);
            this.AddColumn(C.DormModyfikowanyPrzez, SqlDbType.NVarChar, false, null);
            this.AddColumn(C.DokumentSzyldowyRef, SqlDbType.Int, false, null);
            this.AddColumn(C.DokSzyldGuid, SqlDbType.UniqueIdentifier, false, null);
        }

        /// <summary>
        /// Resets every NumerTemporary to null once no row is left unmarked, reads up to 100
        /// unmarked rows, then marks the ones that have a DormitorGuiId, so the next call reads the
        /// next ones. Returns the C.IdGuid value of every row read.
        /// </summary>
        public List<Guid> DajDokumentyDoPrzetworzenia()
        {
            // This PageSize stays on the instance after the call, so later page reads on the same
            // object also stop at 100 rows.
            this.PageSize = 100;
            // The marks from earlier calls are cleared only when every row is marked, so a new
            // round starts after the last batch.
            this.ExecuteQuery("Update " + this.TableName + " Set NumerTemporary=Null Where Not Exists (Select 1 From " + this.TableName + " Where NumerTemporary is null)");
            this.SetPermanentUserFilter(" NumerTemporary is null");
            // Only the first page is read, so each call handles at most 100 unmarked rows.
            var dokumenty = this.FirstPage().Rows.OfType<DataRow>().ToList();
            var lstidDokumenty = dokumenty.Select(x => DataGettingHelper.ToInt(x[Columns.Identifier])).ToList();
            if (lstidDokumenty.Count > 0)
            {
                var wyrazenie = new System.Text.StringBuilder();
                foreach (int idDokument in lstidDokumenty)
                {
                    wyrazenie.AppendFormat("{0},", idDokument);
                }

                // Drops the trailing comma, so ids 5, 9 and 12 give the text 5,9,12 for the IN
                // list. The list is non-empty here, so Length - 1 is at least 1.
                var wyraznie_szukania = wyrazenie.ToString(0, wyrazenie.Length - 1);
                // Only rows whose DormitorGuiId is non-empty get marked. Rows where it is empty or
                // NULL stay unmarked and are read again by the next call.
                this.ExecuteQuery("Update " + this.TableName + " Set NumerTemporary=1 Where Id in (" + wyraznie_szukania + ") And DormitorGuiId<>''");
            }

            // Guids are taken from every row read, whether or not it was just marked.
            return dokumenty.Select(x => DataGettingHelper.ToGuid(x[C.IdGuid], null)).ToList();
        }

        public DataRow DajDokument(int idDokumentu)
        {
            var ds = this.GetRow(idDokumentu);
            // Takes the first row of the table named TableName in the returned DataSet; if no row
            // has that id, Rows[0] throws.
            return ds.Tables[this.TableName].Rows[0];
        }

        public DataRow DajDokument(Guid guid)
        {
            // Same lookup as the int overload, but it matches on the C.IdGuid column.
            var ds = this.GetRow(C.IdGuid, guid);
            return ds.Tables[this.TableName].Rows[0];
        }

        public void UsunDokument(int idDokumentu)
        {
            try
            {
                // The base connection and m_Command are prepared before use and released in
                // finally, so the connection is disposed even when the DELETE fails.
                this.PrepareConnection();
                this.m_Command.CommandText = string.Format("Delete From [{0}] Where Id={1}", this.TableName, idDokumentu);
                this.m_Command.ExecuteNonQuery();
            }
            finally
            {
                this.DisposeConnection();
            }
        }

        public DataRow UtworzNowyDokument()
        {
            // The row is built here with a new Guid and saved through UpdateData. It is then read
            // back by that Guid, because the Guid is the one key known before the save. The
            // returned row is therefore the stored row, not the one built here.
            Guid idGuid = Guid.NewGuid();
            var ds = this.GetEmptyDataSet();
            DataRow row = ds.Tables[0].NewRow();
            row[C.IdGuid] = idGuid;
            // Starting values are 0 for DokRefNrDalbeno and false for the four bit flags; every
            // other column keeps the new row's default.
            row[C.DokRefNrDalbeno] = 0;
            row[C.DormDostawca] = false;
            row[C.DormPodmiot] = false;
            row[C.DokVat] = false;
            row[C.DormZaplaty] = false;
            ds.Tables[0].Rows.Add(row);
            UpdateData();
            return this.DajDokument(idGuid);
        }
    }
}
