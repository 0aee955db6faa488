/*
 * Maps the NavBDRemanentIlosci table and narrows its reads by an optional date, warehouse and
 * material taken from a CFiltrRemanent. IstniejeRemanentNaDzien answers whether any row exists for
 * a given day.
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
    public class NavBDRemanentIlosci : BaseNavigable
    {
        #region Konstruktor
        public NavBDRemanentIlosci()
            : base("NavBDRemanentIlosci", "nId", string.Empty)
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
            AddColumn("gIdTowaru", SqlDbType.UniqueIdentifier);
        }
        #endregion

        #region Metody publiczne
        public bool IstniejeRemanentNaDzien(DateTime dataRemanentu)
        {
            // The column is cut to its date part with convert(date, ...), so a row at any time of
            // that day matches. The count becomes true when at least one row exists.
            return DataGettingHelper.ToInt(ExecuteScalar(@"select count(*) from " + TableName + " where convert(date,dDataRemanentu) = @DataRemanentu", "@DataRemanentu", SqlDbType.DateTime, dataRemanentu), 0) > 0;
        }

        /// <summary>
        /// Each active part of the filter adds an " and ..." clause, and the leading " and" is cut
        /// off at the end. With only the warehouse active and IdMagazynu 3, " and
        /// NavBDRemanentIlosci.nMagazynID = 3" becomes " NavBDRemanentIlosci.nMagazynID = 3". With
        /// nothing active, an empty filter is passed on.
        /// </summary>
        public void SetFilter(CFiltrRemanent filtr)
        {
            string Filter = string.Empty;
            // usuwamy poprzednie parametry filtrowania
            ClearUserParameters();
            // czy filtrujemy po dacie?
            if (filtr.StatusData == Filtr.Status.Aktywny)
            {
                Filter += " and " + TableName + ".dDataRemanentu = @DataRemanentu";
                // Only the date part of the filter value is bound. It is compared with the column
                // as stored, without the convert(date, ...) used in IstniejeRemanentNaDzien.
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
                Filter = Filter.Substring(4);
            }
            base.SetFilter(Filter);
        }
        #endregion
    }
}
