/*
 * Maps BDSklepBLKategorieTowarow with columns from a joined BDSklepBLAukncja table and resolves
 * categories either by Guid or by a pair of external ids. DajId runs a parameterized scalar query
 * and returns the int id. FindByBaseLinkerId sets a filter, reads the first page and builds a
 * CKategoriaTowaru from its first row.
 */
using System;
using System.Data;
using BaseClasses.Helpers;
using System.Linq;
using DatabaseLibraries.DatabaseObjectProvider.KategorieTowarów;

namespace DatabaseLibraries
{
    /// <summary>
    /// Nawigacja do rejestru powiązań kategorii
    /// </summary>
    public class NavBDSklepBLKategorieTowarow : BaseNavigable
    {
        public NavBDSklepBLKategorieTowarow() : base("BDSklepBLKategorieTowarow", "id", string.Empty)
        {
            this.HasDeleteFlagColumn = false;
            this.AddColumn("id", System.Data.SqlDbType.Int, false, null, null);
            this.AddColumn("klucz", System.Data.SqlDbType.UniqueIdentifier, false, null, null);
            this.AddColumn("klucz_nadrzedny", System.Data.SqlDbType.UniqueIdentifier, false, null, null);
            this.AddColumn("nazwa", System.Data.SqlDbType.NVarChar, false, null, null);
            this.AddColumn("BDSklepBLKategorieTowarow", "baseLinker_klucz", System.Data.SqlDbType.NVarChar, false, null, null);
            this.AddColumn("BDSklepBLAukncja", "aukcja_klucz", System.Data.SqlDbType.NVarChar, false, null, null);
            this.AddColumn("BDSklepBLAukncja", "aukcja_nazwa", System.Data.SqlDbType.NVarChar, false, null, null);
            // The two conditions end in the column pairs klucz_nadrzedny:klucz and
            // id_magazynu:id_magazynu; the BDSklepBLAukncja columns above resolve only through
            // them.
            this.AddJoinCondition("AsWHQtUMsssjXZIR ieynkGuLxjEyipQHGLhLaodLs:klucz_nadrzedny:klucz", false);
            this.AddJoinCondition("TnOHNNbtImDeCtZzHkmOefdBh:id_magazynu:id_magazynu", false);
        }

        #region Metody biznesu

        /// <summary>
        /// Daje główne id kategorii na podstawie jej guid
        /// </summary>
        public int DajId(System.Guid guid)
        {
            // The Guid is bound as the guid parameter with type UniqueIdentifier, not concatenated
            // into the text. A DBNull result raises ApplicationException naming the guid; any
            // other value goes through DataGettingHelper.ToInt.
            object val = this.ExecuteScalar("SELECT id FROM " + this.TableName + " WHERE klucz = @guid", "guid", System.Data.SqlDbType.UniqueIdentifier, guid);
            if (val == System.DBNull.Value)
                throw new System.ApplicationException(string.Format("Kategoria o podanym guid={0} nie istnieje w PelviFen", guid));
            return DataGettingHelper.ToInt(val);
        }

        /// <summary>
        /// Zwraca kategorię znajdującą się w bazie danych
        /// </summary>
        /// <param name="baseLinkerStorageId">Identyfikator magazynu w BaseLinker</param>
        /// <param name="baseLinkerId">Identyfikator kategorii</param>
        /// <returns>Null = jeżeli nie ma takiej kategorii w bazie danych.</returns>
        public CKategoriaTowaru FindByBaseLinkerId(string baseLinkerStorageId, string baseLinkerId)
        {
            // Single quotes in both ids are doubled before they enter the filter text, so a'b
            // becomes a''b. Thanks to ?. a null id adds an empty string instead of throwing.
            SetFilter(@"WdohEHZICQpFrIsQLJeKGiL jFkPTowXLKuQJhBBTZYwYhNzLkRaZAyPzQd fjPcnXkjxbChOzlpeEMDeEhYIATUneqeLdknqvoblYcK." +
                baseLinkerStorageId?.Replace("'", "''") + @" AND euXqEhxoEukRxQNjCRaO." + baseLinkerId?.Replace("'", "''") + " AND EFgbndELzDPcpMYFQCXVUIWJj hWzFnv 1");
            // Only the first row of the first page is used; further matches are ignored and an
            // empty page gives null.
            DataRow row = this.FirstPage().Rows.Cast<DataRow>().FirstOrDefault();
            if (row == null)
                return null;
            return CKategoriaTowaru.UtworzDokument(row);
        }
        #endregion
    }
}
