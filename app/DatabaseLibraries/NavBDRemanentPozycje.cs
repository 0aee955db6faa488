/*
 * Maps the NavBDRemanentPozycje table and narrows its reads with a CFiltrRemanent. The filter is
 * built the same way as in NavBDRemanentIlosci.SetFilter: optional date, warehouse and material
 * clauses joined by " and", with the leading one removed.
 */
using System;
using System.Data;
using System.Data.SqlClient;

using BaseClasses.Consts;
using BaseClasses.Filters;
using BaseClasses.Helpers;
using BaseClasses.Enums;

namespace DatabaseLibraries
{
    public class NavBDRemanentPozycje : BaseNavigable
    {
        #region Konstruktor
        public NavBDRemanentPozycje()
            : base("NavBDRemanentPozycje", "nId", string.Empty)
        {
            HasDeleteFlagColumn = false;
            AddColumn("nId", SqlDbType.Int);
            AddColumn("dDataRemanentu", SqlDbType.DateTime);
            AddColumn("nIdPracownika", SqlDbType.Int);
            AddColumn("nMagazynID", SqlDbType.Int);
            AddColumn("cNazwaTowaru", SqlDbType.NVarChar);
            AddColumn("cKodTowaru", SqlDbType.NVarChar);
            AddColumn("cSymbol", SqlDbType.NVarChar);
            AddColumn("mKosztMagazynowyZakup", SqlDbType.Decimal);
            AddColumn("mKosztMagazynowyWartosc", SqlDbType.Decimal);
            AddColumn("mKosztMagazynowyCena", SqlDbType.Decimal);
            AddColumn("nTypWyceny", SqlDbType.Int);
            AddColumn("mIloscRemanentu", SqlDbType.Decimal);
            AddColumn("mIloscPrzedRemanentem", SqlDbType.Decimal);
            AddColumn("bPrzyjieteNaStan", SqlDbType.Bit);
        }
        #endregion

        #region Metody publiczne
        public void SetFilter(CFiltrRemanent filtr)
        {
            // Parameters are cleared before building, so a @DataRemanentu from an earlier call is
            // not left bound when the date part is inactive. With date and warehouse 3 active, "
            // and T.dDataRemanentu = @DataRemanentu and T.nMagazynID = 3" loses its first " and"
            // before reaching base.SetFilter.
            string Filter = string.Empty;
            // usuwamy poprzednie parametry filtrowania
            ClearUserParameters();
            // czy filtrujemy po dacie?
            if (filtr.StatusData == Filtr.Status.Aktywny)
            {
                Filter += " and " + TableName + ".dDataRemanentu = @DataRemanentu";
                SetUserParameter("@DataRemanentu", filtr.Data.Date);
            }
            // czy filtrujemy po magazynie?
            if (filtr.StatusMagazyn == Filtr.Status.Aktywny)
            {
                Filter += string.Format(" and {0}.nMagazynID = {1}", TableName, filtr.IdMagazynu);
            }
            // czy filtrujemy po materiale?
            if (filtr.StatusMaterial == Filtr.Status.Aktywny)
            {
                // The material guid is written into the text inside quotes rather than bound as a
                // parameter.
                Filter += string.Format(" and {0}.gIdTowaru = '{1}'", TableName, filtr.IdMaterialu);
            }
            // usun tak na koniec and
            if (Filter.StartsWith(" and"))
            {
                // Substring(4) removes exactly the four characters of " and", leaving the
                // following space in place.
                Filter = Filter.Substring(4);
            }
            base.SetFilter(Filter);
        }
        #endregion
    }
}
