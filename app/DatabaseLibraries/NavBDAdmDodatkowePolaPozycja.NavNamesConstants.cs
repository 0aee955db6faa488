/*
 * Reads position rows of the additional-fields tables for one document kind. The constructor
 * registers seven columns of its own table and two from the document table. It then adds a join
 * condition, so each row also carries the document's kind and value. DajTabelePozycji sets the
 * kind as a user parameter, applies a named filter, then returns FirstPage; this order is needed
 * so the filter sees the parameter.
 */
using BaseClasses.Enums;
using BaseClasses.Helpers;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using static DatabaseLibraries.DatabaseObjectProvider;

namespace DatabaseLibraries
{
    public class NavBDAdmDodatkowePolaPozycja : BaseNavigable
    {
        public NavBDAdmDodatkowePolaPozycja()
            : base(NavNames.BD_ADM_DODATKOWE_POLA_POZYCJA, NavNames.BD_ADM_DODATKOWE_POLA_DOKUMENT_ClmId, string.Empty)
        {
            PageSize = int.MaxValue;
            HasDeleteFlagColumn = false;
            AddColumn(NavNames.BD_ADM_DODATKOWE_POLA_DOKUMENT_ClmId, SqlDbType.Int);
            AddColumn(NavNames.BD_ADM_DODATKOWE_POLA_POZYCJA_ClmGuid, SqlDbType.UniqueIdentifier);
            AddColumn(NavNames.BD_ADM_DODATKOWE_POLA_POZYCJA_ClmNumerPozycji, SqlDbType.Int);
            AddColumn(NavNames.MAGAZYN_TRANSAKCJE_POZYCJE_Cln_GuidTransakcji, SqlDbType.NVarChar);
            AddColumn(NavNames.ARCHIWUM_DOKUMENTY_HANDLOWE_POZYCJE_Cln_GuidDokumentu, SqlDbType.NVarChar);
            AddColumn(NavNames.BD_ADM_DODATKOWE_POLA_POZYCJA_ClmRodzajPozycji, SqlDbType.NVarChar);
            AddColumn(NavNames.BD_ADM_DODATKOWE_POLA_POZYCJA_ClmWartoscPozycji, SqlDbType.NVarChar);
            // These two columns come from the document table, not this one. They rely on the join
            // condition added below.
            AddColumn(NavNames.BD_ADM_DODATKOWE_POLA_DOKUMENT, NavNames.BD_ADM_DODATKOWE_POLA_DOKUMENT_ClmRodzajDokumentu, SqlDbType.NVarChar);
            AddColumn(NavNames.BD_ADM_DODATKOWE_POLA_DOKUMENT, NavNames.BD_ADM_DODATKOWE_POLA_DOKUMENT_ClmWartosc, SqlDbType.NVarChar);
            AddJoinCondition(NavNames.BD_ADM_DODATKOWE_POLA_POZYCJA_JoinDokument, false);
        }

        public List<DataRow> DajPozycje(RodzajDokumentu rodzajDokumentu)
        {
            return DajTabelePozycji(rodzajDokumentu).Rows.OfType<DataRow>().ToList();
        }

        public DataTable DajTabelePozycji(RodzajDokumentu rodzajDokumentu)
        {
            PageSize = int.MaxValue;
            // The kind is converted to its string form and set before SetFilter and FirstPage.
            // This way each call queries with the kind it was given.
            SetUserParameter(NavNames.VW_BD_ADM_DODATKOWE_POLA_POZYCJA_GET_INFO_RodzajDokumentu, RodzajDokumentuHelper.RodzajToString(rodzajDokumentu));
            SetFilter(NavNames.VW_BD_ADM_DODATKOWE_POLA_POZYCJA_GET_INFO);
            // Unlike the GetRows lookups in the sibling classes, this reads through FirstPage,
            // after PageSize has been set to int.MaxValue above.
            return FirstPage();
        }
    }
}
