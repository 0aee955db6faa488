/*
 * Maps the BDFakZalFakturaKoncowaPlatnosci table onto BaseNavigable by declaring its key and
 * column types, and adds two lookups. One lookup filters rows by the final-invoice GUID in
 * PziIdDokFinale and returns them in payment-number order. The other reads a single
 * PziIdentyfikator by matching the external-document GUID.
 */
using System;
using System.Collections.Generic;
using System.Data;

using BaseClasses.Helpers;


using CommonClasses.Interfaces;

namespace DatabaseLibraries
{
    public class NavBDFakZalFakturaKoncowaPlatnosci : BaseNavigable
    {
        #region Konstruktory

        /// <summary>
        /// The table has no delete-flag column, so HasDeleteFlagColumn is switched off. The page
        /// size is set to int.MaxValue so that FirstPage is not held to a smaller page.
        /// </summary>
        public NavBDFakZalFakturaKoncowaPlatnosci() : base("BDFakZalFakturaKoncowaPlatnosci", "PziIdentyfikator", string.Empty)
        {
            HasDeleteFlagColumn = false;
            PageSize = int.MaxValue;

            AddColumn("PziIdentyfikator", SqlDbType.Int);
            AddColumn("PziIdDokZalFak", SqlDbType.UniqueIdentifier);
            AddColumn("PziIdDokFinale", SqlDbType.UniqueIdentifier);
            AddColumn("PziNumerPlatnosci", SqlDbType.Int);
            AddColumn("PziTyp", SqlDbType.NVarChar);
            AddColumn("PziNumerDokumentu", SqlDbType.NVarChar);
            AddColumn("PziOpis", SqlDbType.NVarChar);
            AddColumn("PziDataWystawienia", SqlDbType.DateTime);
            AddColumn("PziDataOperacji", SqlDbType.DateTime);
            AddColumn("PziIdentyfikatorPlatnika", SqlDbType.Int);
            AddColumn("PziWartoscWaluta", SqlDbType.Decimal);
            AddColumn("PziWartoscPLN", SqlDbType.Decimal);
            AddColumn("PziWalutaKod", SqlDbType.NVarChar);
            AddColumn("PziWalutaKurs", SqlDbType.Decimal);
            AddColumn("PziIdentyfikatorPlatnosci", SqlDbType.UniqueIdentifier);
            AddColumn("PziIdDokumentuZewnetrznego", SqlDbType.UniqueIdentifier);
        }
        #endregion

        /// <summary>
        /// Ustawia i wykonuje filtr, tak aby wyci±gn±ć pÅ‚atnoĹ›ci przypisane do Guid'a faktury koĹ„cowej.
        /// </summary>
        /// <param name="guidDokumentu">Guid faktury koĹ„cowej, dla ktĂłrej chcemy wyciĹ…gnÄ…Ä‡ pÅ‚atnoĹ›ci.</param>
        /// <returns>Tabelka zwracajÄ…ca posortowane rekordy (wg. PziNumerPlatnosci)</returns>
        public DataTable DajPlatnosciDoFakturyKoncowej(Guid guidDokumentu)
        {
            // Old user parameters are cleared first so a value from a previous call does not stay
            // bound. The parameter must be set before SetFilter names @PziIdDokFinale and
            // FirstPage runs the query.
            ClearUserParameters();
            SetUserParameter("@PziIdDokFinale", guidDokumentu);
            SetFilter("PziIdDokFinale = @PziIdDokFinale");
            return FirstPage("PziNumerPlatnosci", SortingDirection.Ascending);
        }

        public int DajId(Guid guid)
        {
            // The parameter is named @PziIdDokFinale, but the query compares it with
            // PziIdDokumentuZewnetrznego. The GUID is sent as VarChar text in upper-case
            // hyphenated "D" form, for example 8-4-4-4-12 hex digits with A-F in capitals.
            List<System.Data.SqlClient.SqlParameter> mListaParametrow = new List<System.Data.SqlClient.SqlParameter>()
            {
                new System.Data.SqlClient.SqlParameter("@PziIdDokFinale", System.Data.SqlDbType.VarChar) { Value = guid.ToString("D").ToUpper() }
            };
            string mZapytanie = "SELECT PziIdentyfikator FROM " + TableName + " WHERE PziIdDokumentuZewnetrznego = @PziIdDokFinale";
            // ExecuteScalar's single value is turned into the returned int by
            // DataGettingHelper.ToInt.
            return DataGettingHelper.ToInt(ExecuteScalar(mZapytanie, mListaParametrow));
        }
    }
}
