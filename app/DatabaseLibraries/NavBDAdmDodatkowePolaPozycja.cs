/*
 * Maps bd_adm_dodatkowe_pola_pozycja rows together with two columns of their parent document row,
 * joined on ParentGuid = Guid. DajPozycje calls DajTabelePozycji, which puts the document kind
 * into a user parameter and a filter on the joined column, then runs the query with FirstPage. The
 * parameter has to be set before FirstPage runs, because the filter refers to it by name.
 */
namespace DatabaseLibraries
{
    using BaseClasses.Enums;
    using BaseClasses.Helpers;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;

    /// <summary>
    /// navigable dla tabeli bd_adm_dodatkowe_pola_pozycja
    /// </summary>
    public class NavBDAdmDodatkowePolaPozycja : BaseNavigable
    {
        #region Public Constructors

        public NavBDAdmDodatkowePolaPozycja()
            : base("bd_adm_dodatkowe_pola_pozycja", "id", string.Empty)
        {
            this.PageSize = int.MaxValue;
            this.HasDeleteFlagColumn = false;
            this.AddColumn("id", SqlDbType.Int, false);
            this.AddColumn("ParentGuid", SqlDbType.UniqueIdentifier, false);
            this.AddColumn("GrupaKodow", SqlDbType.Int, false);
            this.AddColumn("KodEanProducenta", SqlDbType.NVarChar, false);
            this.AddColumn("IdentyfikatorTowaru", SqlDbType.NVarChar, false);
            this.AddColumn("NazwaPolaZSystemu", SqlDbType.NVarChar, false);
            this.AddColumn("WartoscPola", SqlDbType.NVarChar, false);
            // Both tables have a NazwaPolaZSystemu column, so the joined columns are qualified
            // with the document table name to keep them apart from this table's own columns.
            this.AddColumn("BD_ADM_DODATKOWE_POLA_DOKUMENT", "RodzajDokumentu", SqlDbType.NVarChar, false);
            this.AddColumn("BD_ADM_DODATKOWE_POLA_DOKUMENT", "NazwaPolaZSystemu", SqlDbType.NVarChar, false);
            // LEFT JOIN keeps position rows that have no parent document, but those rows get NULL
            // RodzajDokumentu and so never match the filter set in DajTabelePozycji.
            this.AddJoinCondition("LEFT JOIN BD_ADM_DODATKOWE_POLA_DOKUMENT ON BD_ADM_DODATKOWE_POLA_DOKUMENT.Guid = BD_ADM_DODATKOWE_POLA_POZYCJA.ParentGuid");
        }

        #endregion Public Constructors

        #region Public Methods

        /// <summary>
        /// Znajdź pozycję na podstawie rodzaju dokumentu do którego jest przypisana
        /// </summary>
        /// <param name="rodzajDokumentu">Rodzaj dokumentu do wyszukania</param>
        /// <returns>Wiersze z danymi dokumentu</returns>
        public List<DataRow> DajPozycje(RodzajDokumentu rodzajDokumentu)
        {
            // Turns the table into a list; an empty table gives an empty list, not null.
            return this.DajTabelePozycji(rodzajDokumentu).Rows.OfType<DataRow>().ToList();
        }

        /// <summary>
        /// Zwraca wiersze tabeli o wartości w kolumnie RodzajDokumentu określonej przez rodzajDokumentu
        /// </summary>
        /// <param name="rodzajDokumentu">Rodzaj dokumentu</param>
        /// <returns></returns>
        public DataTable DajTabelePozycji(RodzajDokumentu rodzajDokumentu)
        {
            // Reset on every call, so a page size changed on this instance in between does not
            // limit the result.
            this.PageSize = int.MaxValue;

            // The enum goes through RodzajDokumentuHelper.RodzajToString, so the compared value is
            // the helper's text form, which is what the NVarChar column is matched against.
            this.SetUserParameter("@DocumentType", RodzajDokumentuHelper.RodzajToString(rodzajDokumentu));
            this.SetFilter("BD_ADM_DODATKOWE_POLA_DOKUMENT.RodzajDokumentu = @DocumentType");

            return this.FirstPage();
        }

        #endregion Public Methods
    }
}
