/*
 * Describes the PS_Materialy table of BD_Sklep as a navigable list with a large page size and, by
 * default, a permanent filter on IsDeleted and IDTypuMaterialu. SearchFor sets the filter to a
 * text match over the id and two concatenated column pairs. Unlike the customer navigator, it
 * keeps no user clause of its own between calls.
 */
using System;
using System.Text;

using System.Data;

using CommonClasses.Interfaces;

namespace DatabaseLibraries
{
    public class NavBDSklepPSMaterialy : BaseNavigable , IIncrementalSearchable
    {
        /// <summary>
        /// excludeHidden defaults to true, and passing false leaves out the permanent filter set at
        /// the end of the constructor. The connection string passed to the base is always empty
        /// here.
        /// </summary>
        public NavBDSklepPSMaterialy( bool excludeHidden = true)
            : base("BD_Sklep", "PS_Materialy", string.Empty)
        {
            PageSize = 100000;
            AddColumn("ID_Materialu", System.Data.SqlDbType.Int);
            AddColumn("Nazwa", System.Data.SqlDbType.VarChar);
            AddColumn("SymbolWewnetrzny", System.Data.SqlDbType.VarChar);
            AddColumn("DefaultNazwaElektroniczna", System.Data.SqlDbType.NVarChar);
            AddColumn("PrzedrostekKodKreskowy", System.Data.SqlDbType.VarChar);
            AddColumn("TypPozycji", System.Data.SqlDbType.VarChar);
            AddColumn("League", System.Data.SqlDbType.Decimal);
            AddColumn("KodSWW", System.Data.SqlDbType.VarChar);
            AddColumn("DefaultNazwaProducenta", System.Data.SqlDbType.VarChar);
            AddColumn("DefaultOpisWWW", System.Data.SqlDbType.VarChar);
            AddColumn("DefaultOpisWWWZagraniczny", System.Data.SqlDbType.VarChar);
            AddColumn("Stan", System.Data.SqlDbType.Bit);
            AddColumn("DataPowstania", System.Data.SqlDbType.DateTime);
            AddColumn("DefaultCenaSprzedazy", System.Data.SqlDbType.Float);
            AddColumn("Rabat", System.Data.SqlDbType.Float);
            AddColumn("SymbolDostawcy", System.Data.SqlDbType.VarChar);
            AddColumn("AccessNumber", System.Data.SqlDbType.VarChar);
            AddColumn("KodProducenta", System.Data.SqlDbType.VarChar);
            AddColumn("CenaLast", System.Data.SqlDbType.Decimal);
            AddColumn("ExciseDutyIndex", System.Data.SqlDbType.Int);
            AddColumn("LpMerge", System.Data.SqlDbType.Bit);
            AddColumn("IsDeleted", System.Data.SqlDbType.Bit);
            AddColumn("UTimeStamp", System.Data.SqlDbType.Bit);
            AddColumn("Vat", System.Data.SqlDbType.Float);
            AddColumn("SumaWagIloscPacji", System.Data.SqlDbType.Float);
            AddColumn("LpDecrim", System.Data.SqlDbType.Int);
            AddColumn("Pobranie", System.Data.SqlDbType.Float);
            AddColumn("Stan1", System.Data.SqlDbType.Float);
            AddColumn("Measurement", System.Data.SqlDbType.Int);
            AddColumn("Gauge", System.Data.SqlDbType.Int);
            AddColumn("ActionDefaultStaffServices", System.Data.SqlDbType.NVarChar);
            AddColumn("ActionDefaultStaffPricing", System.Data.SqlDbType.NVarChar);
            AddColumn("DefaultStaffProductDescription", System.Data.SqlDbType.NVarChar);
            AddColumn("DefaultStaffSmsDescription", System.Data.SqlDbType.NVarChar);
            AddColumn("SearchDescription", System.Data.SqlDbType.VarBinary);
            AddColumn("GrupaID", System.Data.SqlDbType.Int);
            AddColumn("StawkaVat", System.Data.SqlDbType.Bit);
            AddColumn("CzyKategoriaSiec", System.Data.SqlDbType.Bit);
            AddColumn("Sum", System.Data.SqlDbType.Float, true);
            AddColumn("DefaultCenaSredniaZakupu", System.Data.SqlDbType.Float, true);
            AddColumn("Unit", "Jednostka", SqlDbType.VarChar, false, null, null, false);
            AddColumn("Attohl", "Warianty", SqlDbType.Int, false, null, null, false);
            AddColumn("Attohl", "Warianty", SqlDbType.Int, false, null, null, false);

            AddJoinCondition("IsDeleted", false);
            AddJoinCondition("Stan1", false);

            // The permanent filter text begins with "and", so it is written to follow another
            // condition. It keeps rows whose IsDeleted is null and whose IDTypuMaterialu is 1 or
            // 3.
            if( excludeHidden )
                SetPermanentUserFilter("and IsDeleted is Null and IDTypuMaterialu in (1,3)");
        }

        /// <summary>
        /// Empty text sets match-all (1=1), since there is no stored user clause to fall back to in
        /// this class.
        /// </summary>
        public void SearchFor(string text)
        {
            if (string.IsNullOrEmpty(text))
            {
                SetFilter("(1=1)");
                return;
            }
            // Apostrophes are stripped because the text goes inside quoted LIKE patterns.
            text = text.Replace("'", string.Empty);
            // Text for which ContainsMonkeyKeywords returns true gives a match-all (1=1) instead
            // of a search clause.
            if (ContainsMonkeyKeywords(text))
            {
                SetFilter("(1=1)");
                return;
            }
            // Column pairs are concatenated before matching, so a hit may span both parts: Nazwa
            // "Drill" with ModelWspolny "X200" gives "DrillX200", which matches "lX2". If either
            // part is NULL, the sum is NULL under SQL Server's default setting and that OR branch
            // matches nothing. No IsDeleted test is added to this clause.
            var where = new StringBuilder();
            where.AppendLine(string.Format("((Convert(bigint, PS_Materialy.ID_Materialu) like '%{0}%')", text));
            where.AppendLine(string.Format(" OR (PS_Materialy.Nazwa+ModelWspolny like '%{0}%')", text)); // , dla nazwy
            where.AppendLine(string.Format(" OR (PS_Materialy.Producent+PS_Materialy.NazwaProducenta like '%{0}%'))", text));
            // The clause is applied on its own, with no earlier search or user clause combined
            // into it.
            SetFilter(where.ToString());
        }
    }
}
