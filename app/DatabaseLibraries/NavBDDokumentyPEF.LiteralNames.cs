/*
 * Maps rows of Zewnetrzny.DokumentyPEF joined with sys.Podmioty and sys.Kontrahenci. It runs
 * direct SQL commands on that table, keyed by its ID, by its Guid or by the GuidDokumentu of a
 * base document. The Aktualny bit is the flag these commands switch: DokumentOdblokuj writes 1,
 * the Zablokuj methods write 0, and a new row starts with 0. UtworzNowyDokument saves an empty row
 * through UpdateData, then reads it back through DajDokument by its fresh Guid.
 * DajNastepnyNrWersji and the numeric ZablokujOstatni both pick rows by the same IDP, IDK and
 * NumerDokumentu triple.
 */
using System;
using System.Data;
using BaseClasses;
using BaseClasses.Helpers;


namespace DatabaseLibraries
{
    public class NavBDDokumentyPEF : BaseNavigable
    {
        public NavBDDokumentyPEF()
            : base("Zewnetrzny.DokumentyPEF,sys.Podmioty,sys.Kontrahenci", "Zewnetrzny.DokumentyPEF.ID", string.Empty)
        {
            this.PageSize = int.MaxValue;
            this.AddColumn("sys.Podmioty.ID", SqlDbType.Int);
            this.AddColumn("sys.Kontrahenci.ID", SqlDbType.Int);
            this.AddColumn("Zewnetrzny.DokumentyPEF.IDD", SqlDbType.Int);
            this.AddColumn("Zewnetrzny.DokumentyPEF.Guid", SqlDbType.UniqueIdentifier);
            this.AddColumn("Zewnetrzny.DokumentyPEF.Hash", SqlDbType.NVarChar);
            this.AddColumn("Zewnetrzny.DokumentyPEF.GuidDokumentu", SqlDbType.UniqueIdentifier);
            this.AddColumn("Zewnetrzny.DokumentyPEF.NumerDokumentu", SqlDbType.NVarChar);
            this.AddColumn("Zewnetrzny.DokumentyPEF.NrSekwencjiPEF", SqlDbType.NVarChar);
            this.AddColumn("Zewnetrzny.DokumentyPEF.MacierzystyPEF", SqlDbType.Bit);
            this.AddColumn("Zewnetrzny.DokumentyPEF.Aktualny", SqlDbType.Bit);
            this.AddColumn("Zewnetrzny.DokumentyPEF.NrPEFWersja", SqlDbType.NVarChar);
            this.AddColumn("Zewnetrzny.DokumentyPEF.TworzenyPrzez", SqlDbType.Int);
            this.AddColumn("Zewnetrzny.DokumentyPEF.TworzonyPrzezNazwaUzytkownika", SqlDbType.VarChar);
            this.AddColumn("Zewnetrzny.DokumentyPEF.DataUtworzenia", SqlDbType.DateTime);
            this.AddColumn("Zewnetrzny.DokumentyPEF.EdytowanyPrzez", SqlDbType.Int);
            this.AddColumn("Zewnetrzny.DokumentyPEF.EdytowanyNazwaUzytkownika", SqlDbType.VarChar);
            this.AddColumn("Zewnetrzny.DokumentyPEF.DataEdycji", SqlDbType.DateTime);
            this.AddColumn("sys.Kontrahenci", "Nazwa", SqlDbType.VarChar, false);
			this.AddColumn("sys.Kontrahenci.NazwaSkrocona", "Miasto", SqlDbType.NVarChar, false);
	    	this.AddJoinCondition("INNER JOIN", false);
        }

        /// <summary>
        /// Odblokuje dokument PEF o podanym ID
        /// </summary>
        public void DokumentOdblokuj(int id)
        {
            // Targets the rows whose key column, given to the base constructor, equals id. An id
            // with no row updates nothing.
            string sql = string.Format("UPDATE Zewnetrzny.DokumentyPEF SET Aktualny = 1 WHERE {0}={1}", this.IdColumn, id);
            this.ExecuteQuery(sql);
        }

        /// <summary>
        /// Zablokuje dokument PEF o podanym ID
        /// </summary>
        public void DokumentZablokuj(int id)
        {
            string sql = string.Format("UPDATE Zewnetrzny.DokumentyPEF SET Aktualny = 0 WHERE {0}={1}", this.IdColumn, id);
            this.ExecuteQuery(sql);
        }

        /// <summary>
        /// Usunie dokument PEF o podanym ID
        /// </summary>
        public void UsunDokument(int id)
        {
            string sql = string.Format("DELETE FROM Zewnetrzny.DokumentyPEF WHERE {0}={1}", this.IdColumn, id);
            this.ExecuteQuery(sql);
        }

        /// <summary>
        /// Zwraca dane z dokumentu PEF o podanym ID
        /// </summary>
        public DataRow DajDokument(int idDokumentu)
        {
            // Takes the first row of the TableName table in the result. When no document has this
            // id, Rows[0] throws instead of returning null.
            return GetRow(idDokumentu).Tables[TableName].Rows[0];
        }

        /// <summary>
        /// Zwraca dane z dokumentu PEF o podanym GUID dokumentu PEF
        /// </summary>
        public DataRow DajDokument(Guid guid)
        {
            // Looks up by the Guid column, which UtworzNowyDokument fills for new rows. It throws
            // in the same way when nothing matches.
            return GetRow("Guid", guid).Tables[TableName].Rows[0];
        }

        /// <summary>
        /// Sprawdza czy istnieją dokumenty PEF o GUID dokumentu podstawowego
        /// </summary>
        public bool IstniejeDokumentPEFDoDokumentu(Guid dokumentGuid)
        {
            // The Guid is formatted between quotes in its standard text form. Any count above zero
            // means at least one PEF row refers to this base document.
            string sqlPEF = string.Format(@"SELECT Count(*) FROM {0} WHERE GuidDokumentu = '{1}'", TableName, dokumentGuid);
            return DataGettingHelper.ToInt(ExecuteScalar(sqlPEF), 0) > 0;
        }

        /// <summary>
        /// Uworzy nowy pusty dokument
        /// </summary>
        public DataRow UtworzNowyDokument()
        {
            Guid guid = System.Guid.NewGuid();
            // Guid, dates and Aktualny are set before UpdateData so the stored row can be found
            // again by Guid. Aktualny false stores the same 0 the lock methods write. DateTime.Now
            // is local time.
            DataRow pewPef = GetNewEmptyMainTableRow();
            pewPef["Guid"] = guid;
            pewPef["DataUtworzenia"] = DateTime.Now;
            pewPef["DataEdycji"] = DateTime.Now;
            pewPef["Aktualny"] = false;
            UpdateData();
            // Reading back by Guid returns the row as read from the table, not the in-memory row
            // filled above.
            return DajDokument(guid);
        }

        /// <summary>
        /// Zwraca następny numer wersji dokumentu PEF
        /// </summary>
        public int DajNastepnyNrWersji(int idPodmiotu, int idKontrahenta, string dokumentNumer)
        {
            // Takes the highest IDW among rows with the same IDP, IDK and NumerDokumentu. Quotes
            // in the number are doubled, so A'1 becomes A''1, and a null number is searched as an
            // empty one.
            string sqlNrPEF = string.Format(@"SELECT Max(IDW)
						              FROM sys.Podmioty CROSS JOIN sys.Kontrahenci
						              INNER JOIN Zewnetrzny.DokumentyPEF d ON sys.Podmioty.ID = d.IDP AND sys.Kontrahenci.ID = d.IDK
						              WHERE d.IDP = {1} AND d.IDK = {2} AND d.NumerDokumentu = '{3}'"
                                                , TableName, idPodmiotu, idKontrahenta, (dokumentNumer ?? string.Empty).Replace("'", "''"));

            // If the result converts to 0, the next number is 1. A highest IDW of 3 gives 4.
            int nrWersji = DataGettingHelper.ToInt(ExecuteScalar(sqlNrPEF), 0) + 1;
            return nrWersji;
        }

        /// <summary>
        /// Zablokuje ostatni dokument PEF (blokada PEF edytowanego dokumentu)
        /// </summary>
        public void ZablokujOstatni(Guid dokumentGuid)
        {
            // Locks every PEF row tied to this base document, whatever its version.
            string sqlCommand = string.Format(@"UPDATE Zewnetrzny.DokumentyPEF SET Aktualny = 0 WHERE GuidDokumentu IN ('{0}')", dokumentGuid);
            ExecuteQuery(sqlCommand);
        }

        /// <summary>
        /// Zablokuje ostatni dokument PEF (blokada miesięczna)
        /// </summary>
        public void ZablokujOstatni(int idPodmiotu, int idKontrahenta, string dokumentNumer)
        {
            // Locks the rows of this entity, contractor and number whose NrPEFWersja equals the
            // highest among them. NrPEFWersja is text, so MAX compares it as text.
            string sqlCommand = string.Format(@"UPDATE Zewnetrzny.DokumentyPEF SET Aktualny = 0 WHERE (IDP = {0}) AND (IDK = {1}) AND (NumerDokumentu = '{2}') AND    (NrPEFWersja = (SELECT Max(NrPEFWersja) FROM Zewnetrzny.DokumentyPEF AS PEF WHERE(PEF.IDP = {0}) AND (PEF.IDK = {1}) AND (PEF.NumerDokumentu = '{2}')))", idPodmiotu, idKontrahenta, (dokumentNumer ?? string.Empty).Replace("'", "''"));
            // Every row sharing the highest NrPEFWersja is locked, and with no matching rows the
            // subquery is NULL and nothing changes. Because NrPEFWersja is compared as text, '9'
            // ranks above '10'.
            ExecuteQuery(sqlCommand);
        }
    }
}
