/*
 * Looks up the single definition row for one PolaDodatkoweTypDokumentu. It sets the type as a user
 * parameter, applies a named filter, and returns the first row of FirstPage. Unlike the sibling
 * classes, its constructor does not set HasDeleteFlagColumn. It also registers a Bit column for
 * ClmCzyZasob.
 */
using System.Data;
using System.Linq;
using static DatabaseLibraries.DatabaseObjectProvider;
using static DatabaseLibraries.DatabaseObjectProvider.PolaDodatkowe;

namespace DatabaseLibraries
{
    public class NavBDAdmPolaDodatkoweDefinicje : BaseDescriptiveNavigable
    {
        public NavBDAdmPolaDodatkoweDefinicje()
            : base(NavNames.BD_ADM_POLA_DODATKOWE_DEFINICJE, NavNames.BD_ADM_DODATKOWE_POLA_DOKUMENT_ClmId, string.Empty)
        {
            PageSize = int.MaxValue;
            AddColumn(NavNames.BD_ADM_DODATKOWE_POLA_DOKUMENT_ClmId, SqlDbType.Int);
            AddColumn(NavNames.BD_ADM_DODATKOWE_POLA_DOKUMENT_ClmGuid, SqlDbType.UniqueIdentifier);
            AddColumn(NavNames.BD_ADM_POLA_DODATKOWE_DEFINICJE_ClmNazwa, SqlDbType.NVarChar);
            AddColumn(NavNames.BD_ADM_POLA_DODATKOWE_DEFINICJE_ClmTypDokumentu, SqlDbType.NVarChar);
            AddColumn(NavNames.BD_ADM_POLA_DODATKOWE_DEFINICJE_ClmCzyZasob, SqlDbType.Bit);
        }

        /// <summary>
        /// Zwraca grid z definicjami pojedynczego, wybranego dokumentu/transakcji.
        /// </summary>
        /// <returns></returns>
        public DataRow DajDefinicje(PolaDodatkoweTypDokumentu typDokumentu)
        {
            // ToString passes the enum member's name, not its number. Renaming an enum member
            // therefore changes the value the filter matches.
            SetUserParameter(VwBdAdmPolaDodatkoweDefinicje_ClmTypDokumentu, typDokumentu.ToString());
            ((BaseNavigable)this).SetFilter(VwBdAdmPolaDodatkoweDefinicje_Nazwa);
            // FirstOrDefault returns null when no definition matches. If several match, only the
            // first row is returned.
            return FirstPage().Rows.Cast<DataRow>().FirstOrDefault();
        }
    }
}
