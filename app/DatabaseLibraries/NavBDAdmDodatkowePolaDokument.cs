namespace DatabaseLibraries
{
    using BaseClasses.Enums;
    using BaseClasses.Helpers;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;

    /// <summary>
    /// navigable dla tabeli bd_adm_dodatkowe_pola_dokument
    /// </summary>
    public class NavBDAdmDodatkowePolaDokument : BaseNavigable
    {
        #region Public Constructors

        public NavBDAdmDodatkowePolaDokument()
            : base("bd_adm_dodatkowe_pola_dokument", "id", string.Empty)
        {
            // With an int.MaxValue page size, one fetch returns every matching row.
            this.PageSize = int.MaxValue;
            this.HasDeleteFlagColumn = false;
            this.AddColumn("id", SqlDbType.Int, false);
            this.AddColumn("Guid", SqlDbType.UniqueIdentifier, false);
            this.AddColumn("RodzajDokumentu", SqlDbType.NVarChar, false);
            this.AddColumn("NazwaPolaZSystemu", SqlDbType.NVarChar, false);
        }

        #endregion Public Constructors

        #region Public Methods

        /// <summary>
        /// Znajdź dokument na podstawie globalnego unikalnego identyfikatora
        /// </summary>
        /// <param name="guid">GUID dokumentu do znalezienia</param>
        /// <returns>Wiersz z danymi dokumentu</returns>
        public DataRow DajDokument(Guid guid)
        {
            // nameof(guid) passes the text "guid" as the name of the column to match on.
            var emptyDokument = this.GetRow(nameof(guid), guid);

            // Returns null rather than throwing when no document has this GUID, so callers must
            // check the result.
            if (emptyDokument.Tables[this.TableName].Rows.Count > 0)
            {
                return emptyDokument.Tables[this.TableName].Rows[0];
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Znajdź dokument na podstawie rodzaju dokumentu
        /// </summary>
        /// <param name="rodzajDokumentu">Rodzaj dokumentu do wyszukania</param>
        /// <returns>Wiersz z danymi dokumentu</returns>
        public DataRow DajDokument(RodzajDokumentu rodzajDokumentu)
        {
            // When several rows share the document type, only the first in query order is
            // returned. Returns null when there are none.
            var pozycjeDokumentu = this.DajPozycje(rodzajDokumentu);

            if (pozycjeDokumentu.Count > 0)
            {
                return pozycjeDokumentu[0];
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Znajdź dokument na podstawie rodzaju dokumentu
        /// </summary>
        /// <param name="rodzajDokumentu">Rodzaj dokumentu do wyszukania</param>
        /// <returns>Wiersze z danymi dokumentu</returns>
        public List<DataRow> DajPozycje(RodzajDokumentu rodzajDokumentu)
        {
            return this.DajTabelePozycji(rodzajDokumentu).Rows.OfType<DataRow>().ToList();
        }

        /// <summary>
        /// Zwraca wiersze tabeli o wartości w kolumnie RodzajDokumentu określonej przez rodzajDokumentu
        /// </summary>
        /// <param name="rodzajDokumentu">Rodzaj dokumentu</param>
        /// <returns></returns>
        public DataTable DajTabelePozycji(RodzajDokumentu rodzajDokumentu)
        {
            // This is set again so that an earlier change to PageSize cannot cut the result short.
            this.PageSize = int.MaxValue;

            // nameof supplies "rodzajDokumentu" as the column name. The enum is matched by its
            // RodzajToString text, not its numeric value.
            return this.GetRows(nameof(rodzajDokumentu), RodzajDokumentuHelper.RodzajToString(rodzajDokumentu)).Tables[this.TableName];
        }

        #endregion Public Methods
    }
}
