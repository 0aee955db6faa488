/*
 * Reads field definitions from bd_adm_pola_dodatkowe_definicje. DajDefinicje filters on
 * TypDokumentu through a named user parameter and returns one row from the first page.
 */
namespace DatabaseLibraries
{
    using BaseClasses.Helpers;
    using DatabaseLibraries.DatabaseObjectProvider.PolaDodatkowe;
    using DatabaseLibraries.Enums;
    using System;
    using System.Data;
    using System.Linq;

    /// <summary>
    /// Definicje pol dodatkowych
    /// </summary>
    public class NavBDAdmPolaDodatkoweDefinicje : BaseDescriptiveNavigable
    {
        #region Public Constructors

        public NavBDAdmPolaDodatkoweDefinicje()
           : base("bd_adm_pola_dodatkowe_definicje", "id", string.Empty)
        {
            // Set once here; DajDefinicje does not reset it, so a later change on this instance
            // carries into its query.
            this.PageSize = int.MaxValue;
            this.AddColumn("id", SqlDbType.Int, false, null, null, Columns.Undefined);
            this.AddColumn("Guid", SqlDbType.UniqueIdentifier, false, null, null, Columns.Undefined);
            this.AddColumn("NazwaPolaZSystemu", SqlDbType.NVarChar, false, null, null, Columns.Undefined);
            this.AddColumn("TypDokumentu", SqlDbType.NVarChar, false, null, null, Columns.Undefined);
            this.AddColumn("InfoAPI", SqlDbType.Bit, false, null, null, Columns.Undefined);
        }

        #endregion Public Constructors

        #region Public Methods

        /// <summary>
        /// Pobiera definicje pola dodatkowego dla podanego dokumentu
        /// </summary>
        /// <returns>Pierwszy wiersz definicj pola dodatkowego </returns>
        public DataRow DajDefinicje(PolaDodatkoweTypDokumentu typDokumentu)
        {
            // The enum's ToString gives the member name, so TypDokumentu must hold that exact name
            // to match.
            this.SetUserParameter("@documentType", typDokumentu.ToString());
            this.SetFilter($@"TypDokumentu = @documentType");
            // Returns null when no row matches; when several match, the first row of the page is
            // returned.
            return this.FirstPage().Rows.OfType<DataRow>().FirstOrDefault();
        }

        #endregion Public Methods
    }
}
