/*
 * Computes the stock left in one warehouse or in all warehouses on a date, from receipt rows and
 * issue rows fetched by CBDObliczeniaMagazynowe.DajPZiPWiWZiRW. Every DajRemanent* method runs the
 * same pipeline: receipt rows are grouped per product in table order, and issues are summed per
 * product. ObliczRestTowarow then subtracts each total from the front of that product's receipt
 * rows, and a PobierzRest* method turns the remainders into a DataTable. The DajStan* methods wrap
 * those tables into position objects, attaching products from a MaterialsDictionaryProvider and
 * warehouses from DatabaseCache. The fetched DataRows are overwritten in place with remainders and
 * recomputed values.
 */
using BaseClasses;
using BaseClasses.Database;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Entities;
using BaseClasses.PriceComputator;
using DatabaseLibraries.DatabaseObjectProvider;
using DatabaseLibraries.DatabaseObjectProvider.Cache;
using DatabaseLibraries.Model;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace DatabaseLibraries.Helpers
{
    /// <summary>
    /// Holds no state of its own; each public call opens its own CBDObliczeniaMagazynowe, disposed
    /// when the method returns, and works only on the rows it fetched.
    /// </summary>
    public static class RemanentMagazynu
    {
        public enum MetodaWyceny
        {
            OstatniaCenaZakupu,
            MetodaFIFO,
            MetodaLIFO
        }

        /// <summary>
        /// Shortcut covering every warehouse: null is passed as the warehouse ID, and no provider
        /// is passed, so PobierzRestPZIPW builds its own for all materials.
        /// </summary>
        public static DataTable DajRemanent(DateTime date)
        {
            return DajRemanent(null, date);
        }

        /// <summary>
        /// A null idMagazynu and a null product list both go to the query, so every product is
        /// covered; the result has one row per product and rounded net purchase price, as built by
        /// PobierzRestPZIPW.
        /// </summary>
        public static DataTable DajRemanent(int? idMagazynu, DateTime date, MaterialsDictionaryProvider materialsProvider = null)
        {
            using (CBDObliczeniaMagazynowe bd = new CBDObliczeniaMagazynowe())
            {
                // The DataSet must contain both named tables; the indexer returns null for an
                // absent name, and the grouping below then has no rows to read.
                DataSet dane = bd.DajPZiPWiWZiRW(date, null, idMagazynu);
                DataTable dtDokumentyPZiPW = dane.Tables["DataTableDokumentyPZiPW"];
                DataTable dtRozchody = dane.Tables["DataTableRozchody"];

                var daneTowarowPZiPW = GrupujPoTowarID(dtDokumentyPZiPW);
                var rozchodyZTowarow = GrupujRozchodyPoTowarID(dtRozchody);
                // Order matters: ObliczRestTowarow rewrites Ilosc and the value columns of the
                // grouped receipt rows, and PobierzRestPZIPW reads those rewritten columns and
                // drops rows brought to zero.
                ObliczRestTowarow(daneTowarowPZiPW, rozchodyZTowarow);
                return PobierzRestPZIPW(daneTowarowPZiPW, materialsProvider);
            }
        }

        /// <summary>
        /// Same pipeline, restricted to one product: the query receives a one-item product list,
        /// and the materials provider is built for that product ID only.
        /// </summary>
        public static DataTable DajRemanentDlaTowaru(int? idMagazynu, int idTowaru, DateTime date)
        {
            using (CBDObliczeniaMagazynowe bd = new CBDObliczeniaMagazynowe())
            {
                DataSet dane = bd.DajPZiPWiWZiRW(date, new List<int>() { idTowaru }, idMagazynu);
                DataTable dtDokumentyPZiPW = dane.Tables["DataTableDokumentyPZiPW"];
                DataTable dtRozchody = dane.Tables["DataTableRozchody"];

                var daneTowarowPZiPW = GrupujPoTowarID(dtDokumentyPZiPW);
                var rozchodyZTowarow = GrupujRozchodyPoTowarID(dtRozchody);
                ObliczRestTowarow(daneTowarowPZiPW, rozchodyZTowarow);

                var provider = CDatabaseObjectProvider.GetMaterialsProvider(new int[] { idTowaru }, true, true);
                return PobierzRestPZIPW(daneTowarowPZiPW, provider);
            }
        }

        /// <summary>
        /// Per-product detail: PobierzRestPZIPWSzczegolowo merges only neighbouring remaining rows
        /// with equal net price, so a product may appear on several rows. idTowarow is materialised
        /// with ToList here, so a null sequence throws ArgumentNullException.
        /// </summary>
        public static DataTable DajRemanentSzczegolowy(int? idMagazynu, IEnumerable<int> idTowarow, DateTime date, MaterialsDictionaryProvider materialsProvider)
        {
            using (CBDObliczeniaMagazynowe bd = new CBDObliczeniaMagazynowe())
            {
                DataSet dane = bd.DajPZiPWiWZiRW(date, idTowarow.ToList(), idMagazynu);
                DataTable dtDokumentyPZiPW = dane.Tables["DataTableDokumentyPZiPW"];
                DataTable dtRozchody = dane.Tables["DataTableRozchody"];

                var daneTowarowPZiPW = GrupujPoTowarID(dtDokumentyPZiPW);
                var rozchodyZTowarow = GrupujRozchodyPoTowarID(dtRozchody);
                ObliczRestTowarow(daneTowarowPZiPW, rozchodyZTowarow);
                return PobierzRestPZIPWSzczegolowo(daneTowarowPZiPW, materialsProvider);
            }
        }

        /// <summary>
        /// Covers every product and yields one output row per receipt row that still holds stock,
        /// together with the delivery document that row came from.
        /// </summary>
        public static DataTable DajRemanentSzczegolowyZDostawami(int? idMagazynu, DateTime date, MaterialsDictionaryProvider materialsProvider)
        {
            using (CBDObliczeniaMagazynowe bd = new CBDObliczeniaMagazynowe())
            {
                DataSet dane = bd.DajPZiPWiWZiRW(date, null, idMagazynu);
                DataTable dtDokumentyPZiPW = dane.Tables["DataTableDokumentyPZiPW"];
                DataTable dtRozchody = dane.Tables["DataTableRozchody"];

                var daneTowarowPZiPW = GrupujPoTowarID(dtDokumentyPZiPW);
                var rozchodyZTowarow = GrupujRozchodyPoTowarID(dtRozchody);
                ObliczRestTowarow(daneTowarowPZiPW, rozchodyZTowarow);
                return PobierzRestPZIPWSzczegolowoZDostawami(daneTowarowPZiPW, materialsProvider);
            }
        }


        /// <summary>
        /// Emits each receipt row whose remainder, rounded to 6 places, is nonzero, without
        /// merging, and copies the DokumentPZ_* columns so each remainder can be traced to its
        /// delivery. Name, code and unit are empty strings when the provider returns no material
        /// for the ID.
        /// </summary>
        private static DataTable PobierzRestPZIPWSzczegolowoZDostawami(Dictionary<int, List<DataRow>> dane, MaterialsDictionaryProvider materialsProvider)
        {
            var provider = materialsProvider ?? CDatabaseObjectProvider.GetMaterialsProvider(false, true);

            DataTable result = new DataTable("RemanentSzczegolowyZDostawami");
            result.Columns.Add("ID", typeof(int));
            result.Columns.Add("Towar_ID", typeof(int));
            result.Columns.Add("Dokument_Typ", typeof(string));
            result.Columns.Add("Dokument_ID", typeof(int));
            result.Columns.Add("Dokument_Numer", typeof(string));
            result.Columns.Add("Dokument_Data", typeof(DateTime));
            result.Columns.Add("Towar_Nazwa", typeof(string));
            result.Columns.Add("Towar_Oznaczenie", typeof(string));
            result.Columns.Add("Towar_Jednostka", typeof(string));
            result.Columns.Add("Ilosc", typeof(decimal));
            result.Columns.Add("CenaNetto", typeof(decimal));
            result.Columns.Add("CenaBrutto", typeof(decimal));
            result.Columns.Add("ZakupWartoscNetto", typeof(decimal));
            result.Columns.Add("WartoscNetto", typeof(decimal));
            result.Columns.Add("WartoscBrutto", typeof(decimal));
            result.Columns.Add("LiczOdCenBrutto", typeof(bool));
            result.Columns.Add("Stawka_VAT", typeof(int));

            foreach (var dokument in dane)
            {
                int idTowaru = dokument.Key;
                // Rows fully consumed by ObliczRestTowarow were set to 0 and are dropped here.
                List<DataRow> wierszeDokumentu = dokument.Value.Where(t => DataGettingHelper.ToDecimalRounded(t["Ilosc"], 6) != 0).ToList();

                var towar = provider.DajMaterial(idTowaru);

                foreach (var row in wierszeDokumentu)
                {
                    DataRow newRow = result.NewRow();
                    newRow["ID"] = DataGettingHelper.ToInt(row["ID"]);
                    newRow["Towar_ID"] = idTowaru;
                    newRow["Dokument_Typ"] = row["DokumentPZ_Typ"];
                    newRow["Dokument_ID"] = row["DokumentPZ_ID"];
                    newRow["Dokument_Numer"] = row["DokumentPZ_Numer"];
                    newRow["Dokument_Data"] = row["DokumentPZ_Data"];

                    newRow["Towar_Nazwa"] = towar?.Nazwa ?? string.Empty;
                    newRow["Towar_Oznaczenie"] = towar?.OznaczenieKodowe ?? string.Empty;
                    newRow["Towar_Jednostka"] = towar?.Jednostka ?? string.Empty;
                    // The output quantity uses CCommonSettings.MiejscPoPrzecinkuIlosc decimal
                    // places, while the filter above compared at 6 places.
                    newRow["Ilosc"] = DataGettingHelper.ToDecimal(row["Ilosc"], CCommonSettings.MiejscPoPrzecinkuIlosc);
                    // Prices are copied as stored, DBNull included, whereas the value columns go
                    // through DataGettingHelper conversions.
                    newRow["CenaNetto"] = row["CenaZakupuNetto"];
                    newRow["CenaBrutto"] = row["CenaZakupuBrutto"];
                    newRow["ZakupWartoscNetto"] = DataGettingHelper.ToDecimal(row["CenaZakupuWartoscNetto"]);
                    newRow["WartoscNetto"] = DataGettingHelper.ToDecimal(row["WartoscNetto"]);
                    newRow["WartoscBrutto"] = DataGettingHelper.ToDecimal(row["WartoscBrutto"]);
                    newRow["LiczOdCenBrutto"] = DataGettingHelper.ToBool(row["LiczOdCenBrutto"]);
                    newRow["Stawka_VAT"] = DataGettingHelper.ToInt(row["StawkaVAT"]);

                    result.Rows.Add(newRow);
                }
            }

            return result;
        }

        /// <summary>
        /// Needs a concrete warehouse ID. magazyny.First throws InvalidOperationException when no
        /// cached warehouse has that ID, but only once a row exists, because the lookup runs inside
        /// the loop. A single provider for all materials serves both the table's name columns and
        /// ustaw_Towar.
        /// </summary>
        public static List<PozycjaStanuTowaru> DajStanMagazynu(int idMagazynu, DateTime date)
        {
            var magazyny = DatabaseCache.Cache.WszystkieMagazyny;
            var materialsProvider = CDatabaseObjectProvider.GetMaterialsProvider(false, true);
            var tabelaStanuMagazynuWizualnie = DajRemanent(idMagazynu, date, materialsProvider);
            var wynik = new List<PozycjaStanuTowaru>();

            foreach (DataRow wiersz in tabelaStanuMagazynuWizualnie.Rows)
            {
                var pozycja = new PozycjaStanuTowaru();
                pozycja.ID = DataGettingHelper.ToInt(wiersz["Towar_ID"]);
                pozycja.Nazwa = DataGettingHelper.ToString(wiersz["Towar_Nazwa"]);
                // Only this method rounds Ilosc to 6 places on conversion; the other DajStan*
                // methods convert it without that argument.
                pozycja.Ilosc = DataGettingHelper.ToDecimal(wiersz["Ilosc"], 6);
                pozycja.CenaNetto = DataGettingHelper.ToDecimal(wiersz["CenaNetto"]);
                pozycja.CenaBrutto = DataGettingHelper.ToDecimal(wiersz["CenaBrutto"]);
                pozycja.WartoscNetto = DataGettingHelper.ToDecimal(wiersz["WartoscNetto"]);
                pozycja.WartoscBrutto = DataGettingHelper.ToDecimal(wiersz["WartoscBrutto"]);
                pozycja.ustaw_Towar(materialsProvider.DajMaterial(pozycja.ID));
                pozycja.Magazyn = magazyny.First(t => t.ID == idMagazynu);
                wynik.Add(pozycja);
            }

            return wynik;
        }

        /// <summary>
        /// Returns detailed positions for the given products, one per merged run of remaining
        /// receipt rows, as built by PobierzRestPZIPWSzczegolowo.
        /// </summary>
        public static List<PozycjaStanuTowaru> DajStanSzczegolowyTowarow(int? idMagazynu, IEnumerable<int> idTowarow, DateTime date)
        {
            // The same provider feeds both the table names and ustaw_Towar, so all requested
            // products are loaded once.
            var materialsProvider = CDatabaseObjectProvider.GetMaterialsProvider(idTowarow, true, true);
            var magazyny = DatabaseCache.Cache.WszystkieMagazyny;
            var tabelaStanuMagazynuWizualnie = DajRemanentSzczegolowy(idMagazynu, idTowarow, date, materialsProvider);
            var wynik = new List<PozycjaStanuTowaru>();

            foreach (DataRow wiersz in tabelaStanuMagazynuWizualnie.Rows)
            {
                var pozycja = new PozycjaStanuTowaru();
                pozycja.ID = DataGettingHelper.ToInt(wiersz["Towar_ID"]);
                pozycja.Nazwa = DataGettingHelper.ToString(wiersz["Towar_Nazwa"]);
                pozycja.Ilosc = DataGettingHelper.ToDecimal(wiersz["Ilosc"]);
                pozycja.CenaNetto = DataGettingHelper.ToDecimal(wiersz["CenaNetto"]);
                pozycja.CenaBrutto = DataGettingHelper.ToDecimal(wiersz["CenaBrutto"]);
                pozycja.WartoscNetto = DataGettingHelper.ToDecimal(wiersz["WartoscNetto"]);
                pozycja.WartoscBrutto = DataGettingHelper.ToDecimal(wiersz["WartoscBrutto"]);
                pozycja.ustaw_Towar(materialsProvider.DajMaterial(pozycja.ID));
                // With no warehouse given, the ID column, which was copied from a remaining
                // receipt row, is matched against warehouse IDs; First throws if nothing matches.
                pozycja.Magazyn = idMagazynu.HasValue
                                ? magazyny.First(t => t.ID == idMagazynu)
                                : magazyny.First(t => t.ID == DataGettingHelper.ToInt(wiersz["ID"]));
                wynik.Add(pozycja);
            }

            return wynik;
        }

        /// <summary>
        /// Builds one position per remaining receipt row, carrying the delivery document's type,
        /// ID, date and number, the VAT rate and the gross-pricing flag, for one warehouse or, when
        /// idMagazynu is null, for all of them.
        /// </summary>
        public static List<PozycjaStanuTowaruZDokumentemDostawy> DajStanMagazynuZDostawami(int? idMagazynu, DateTime date)
        {
            var materialsProvider = CDatabaseObjectProvider.GetMaterialsProvider(false, true);
            var magazyny = DatabaseCache.Cache.WszystkieMagazyny;
            var tabelaStanuMagazynuWizualnie = DajRemanentSzczegolowyZDostawami(idMagazynu, date, materialsProvider);
            var wynik = new List<PozycjaStanuTowaruZDokumentemDostawy>();

            foreach (DataRow wiersz in tabelaStanuMagazynuWizualnie.Rows)
            {
                var pozycja = new PozycjaStanuTowaruZDokumentemDostawy();
                pozycja.ID = DataGettingHelper.ToInt(wiersz["Towar_ID"]);
                pozycja.Nazwa = DataGettingHelper.ToString(wiersz["Towar_Nazwa"]);
                pozycja.Ilosc = DataGettingHelper.ToDecimal(wiersz["Ilosc"]);
                pozycja.LiczOdCenBrutto = DataGettingHelper.ToBool(wiersz["LiczOdCenBrutto"]);
                pozycja.StawkaVat = DataGettingHelper.ToInt(wiersz["Stawka_VAT"]);
                pozycja.DokumentDostawyID = DataGettingHelper.ToInt(wiersz["Dokument_ID"]);
                pozycja.DokumentDostawyTyp = DataGettingHelper.ToString(wiersz["Dokument_Typ"]);
                pozycja.DokumentDostawyData = DataGettingHelper.ToDateTime(wiersz["Dokument_Data"]);
                pozycja.DokumentDostawyNumer = DataGettingHelper.ToString(wiersz["Dokument_Numer"]);
                pozycja.CenaNetto = DataGettingHelper.ToDecimal(wiersz["CenaNetto"]);
                pozycja.CenaBrutto = DataGettingHelper.ToDecimal(wiersz["CenaBrutto"]);
                pozycja.WartoscNetto = DataGettingHelper.ToDecimal(wiersz["WartoscNetto"]);
                pozycja.WartoscBrutto = DataGettingHelper.ToDecimal(wiersz["WartoscBrutto"]);
                pozycja.ustaw_Towar(materialsProvider.DajMaterial(pozycja.ID));
                // Same warehouse resolution as in DajStanSzczegolowyTowarow: the given ID when
                // present, otherwise the row's ID column.
                pozycja.Magazyn = idMagazynu.HasValue
                                ? magazyny.First(t => t.ID == idMagazynu)
                                : magazyny.First(t => t.ID == DataGettingHelper.ToInt(wiersz["ID"]));
                wynik.Add(pozycja);
            }

            return wynik;
        }

        /// <summary>
        /// The product attached to every position is the Dokument of a single Towar.WczytajTowar
        /// load. The table's name columns come from the separate provider that DajRemanentDlaTowaru
        /// creates.
        /// </summary>
        public static List<PozycjaStanuTowaru> DajStanOgolnyTowaru(int? idMagazynu, int idTowaru, DateTime date)
        {
            var magazyny = DatabaseCache.Cache.WszystkieMagazyny;
            var tabelaStanuMagazynuWizualnie = DajRemanentDlaTowaru(idMagazynu, idTowaru, date);
            var towar = DatabaseObjectProvider.Towary.Towar.WczytajTowar(idTowaru);
            var wynik = new List<PozycjaStanuTowaru>();
            foreach (DataRow wiersz in tabelaStanuMagazynuWizualnie.Rows)
            {
                var pozycja = new PozycjaStanuTowaru();
                pozycja.ID = DataGettingHelper.ToInt(wiersz["Towar_ID"]);
                pozycja.Nazwa = DataGettingHelper.ToString(wiersz["Towar_Nazwa"]);
                pozycja.Ilosc = DataGettingHelper.ToDecimal(wiersz["Ilosc"]);
                pozycja.CenaNetto = DataGettingHelper.ToDecimal(wiersz["CenaNetto"]);
                pozycja.CenaBrutto = DataGettingHelper.ToDecimal(wiersz["CenaBrutto"]);
                pozycja.WartoscNetto = DataGettingHelper.ToDecimal(wiersz["WartoscNetto"]);
                pozycja.WartoscBrutto = DataGettingHelper.ToDecimal(wiersz["WartoscBrutto"]);
                pozycja.ustaw_Towar(towar.Dokument);
                pozycja.Magazyn = idMagazynu.HasValue
                                ? magazyny.First(t => t.ID == idMagazynu)
                                : magazyny.First(t => t.ID == DataGettingHelper.ToInt(wiersz["ID"]));
                wynik.Add(pozycja);
            }

            return wynik;
        }

        /// <summary>
        /// Recomputes a receipt row's value columns after its quantity changed. Prices are read
        /// rounded to 2 places, Ilosc to 4 and Przelicznik to 6, with Przelicznik defaulting to 1
        /// when empty. LicznikCen.PrzeliczWierszCenowy receives the prices, VAT rate, mnoznik and
        /// that quantity, and only its last two outputs, the net and gross values, are used.
        /// Callers write the new quantity into Ilosc first and also pass it as mnoznik.
        /// </summary>
        internal static void MnozWartosci(DataRow row, decimal mnoznik)
        {
            decimal cena = DataGettingHelper.ToDecimal(row["CenaZakupuNetto"], decimal.Zero, 2);
            decimal cenaBrutto = DataGettingHelper.ToDecimal(row["CenaZakupuBrutto"], decimal.Zero, 2);
            int stawkaVat = DataGettingHelper.ToInt(row["StawkaVAT"], 0);
            decimal ilosc = DataGettingHelper.ToDecimal(row["Ilosc"], decimal.Zero, 4);
            decimal przelicznik = DataGettingHelper.ToDecimal(row["Przelicznik"], decimal.One, 6);
            var liczOdCenBrutto = DataGettingHelper.ToBool(row["LiczOdCenBrutto"], false);

            // The flag chooses whether LicznikCen derives the values from gross prices or from net
            // prices.
            LicznikCen licznik = new LicznikCen(2, 6, liczOdCenBrutto ? SposobLiczenia.PoCenachBrutto : SposobLiczenia.PoCenachNetto);
            licznik.PrzeliczWierszCenowy(cena, cenaBrutto, stawkaVat, mnoznik, ilosc, out decimal cenaZakupuNettoPoRabacieIUpuscie,
                out decimal cenaZakupuBruttoPoRabacieIUpuscie,
                out decimal cenaZakupuUpustNetto, out decimal cenaZakupuUpustBrutto,
                out decimal doZaplaty, out decimal doZaplatyBrutto, out decimal wartosnetto, out decimal wartoscBrutto);

            // The gross-minus-net gap, rounded to 2 places, is what gets scaled by Przelicznik
            // below. All three columns written here are written again in both branches, so only
            // the local values carry forward.
            decimal wartoscUpustu = Zaokraglanie.DecimalRound(wartoscBrutto - wartosnetto, 2);
            row["CenaZakupuWartoscNetto"] = wartosnetto;
            row["WartoscBrutto"] = wartoscBrutto;
            row["WartoscNetto"] = wartoscUpustu;

            // Example: net 100.00, gross 123.00 and Przelicznik 1.5 give a gap of 23.00, which
            // scales to 34.50. Either branch then yields WartoscNetto 150.00 and WartoscBrutto
            // 184.50, and puts 34.50 into CenaZakupuWartoscNetto.
            decimal wartoscUpustuPrzeliczona = Zaokraglanie.DecimalRound(wartoscUpustu * przelicznik, 2);
            // Gross-priced rows scale the gross value and derive net by subtraction, and
            // net-priced rows scale net and derive gross by addition. That keeps the rounded
            // figure on the side the prices were entered on, and gross equals net plus the scaled
            // gap exactly.
            if (liczOdCenBrutto)
            {
                decimal wartoscBruttoPrzeliczona = Zaokraglanie.DecimalRound(wartoscBrutto * przelicznik, 2);
                row["CenaZakupuWartoscNetto"] = wartoscUpustuPrzeliczona;
                row["WartoscNetto"] = (wartoscBruttoPrzeliczona - wartoscUpustuPrzeliczona);
                row["WartoscBrutto"] = wartoscBruttoPrzeliczona;
            }
            else
            {
                decimal wartoscNettoPrzeliczona = Zaokraglanie.DecimalRound(wartosnetto * przelicznik, 2);
                row["CenaZakupuWartoscNetto"] = wartoscUpustuPrzeliczona;
                row["WartoscNetto"] = wartoscNettoPrzeliczona;
                row["WartoscBrutto"] = (wartoscNettoPrzeliczona + wartoscUpustuPrzeliczona);
            }
        }

        /// <summary>
        /// Line for line the same reads, LicznikCen call and column writes as MnozWartosci; the
        /// notes there apply here too.
        /// </summary>
        internal static void PrzemnozWartosci(DataRow row, decimal mnoznik)
        {
            decimal cena = DataGettingHelper.ToDecimal(row["CenaZakupuNetto"], decimal.Zero, 2);
            decimal cenaBrutto = DataGettingHelper.ToDecimal(row["CenaZakupuBrutto"], decimal.Zero, 2);
            int stawkaVat = DataGettingHelper.ToInt(row["StawkaVAT"], 0);
            decimal ilosc = DataGettingHelper.ToDecimal(row["Ilosc"], decimal.Zero, 4);
            decimal przelicznik = DataGettingHelper.ToDecimal(row["Przelicznik"], decimal.One, 6);
            var liczOdCenBrutto = DataGettingHelper.ToBool(row["LiczOdCenBrutto"], false);

            LicznikCen licznik = new LicznikCen(2, 6, liczOdCenBrutto ? SposobLiczenia.PoCenachBrutto : SposobLiczenia.PoCenachNetto);
            licznik.PrzeliczWierszCenowy(cena, cenaBrutto, stawkaVat, mnoznik, ilosc,
                out decimal cenaZakupuNettoPoRabacieIUpuscie,
                out decimal cenaZakupuBruttoPoRabacieIUpuscie,
                out decimal cenaZakupuUpustNetto, out decimal cenaZakupuUpustBrutto,
                out decimal doZaplaty, out decimal doZaplatyBrutto, out decimal wartosnetto, out decimal wartoscBrutto);

            decimal wartoscUpustu = Zaokraglanie.DecimalRound((wartoscBrutto - wartosnetto), 2);
            row["CenaZakupuWartoscNetto"] = wartosnetto;
            row["WartoscBrutto"] = wartoscBrutto;
            row["WartoscNetto"] = wartoscUpustu;

            decimal wartoscUpustuPrzeliczona = Zaokraglanie.DecimalRound((wartoscUpustu * przelicznik), 2);
            if (liczOdCenBrutto)
            {
                decimal wartoscBruttoPrzeliczona = Zaokraglanie.DecimalRound(wartoscBrutto * przelicznik, 2);
                row["CenaZakupuWartoscNetto"] = wartoscUpustuPrzeliczona;
                row["WartoscNetto"] = (wartoscBruttoPrzeliczona - wartoscUpustuPrzeliczona);
                row["WartoscBrutto"] = wartoscBruttoPrzeliczona;
            }
            else
            {
                decimal wartoscNettoPrzeliczona = Zaokraglanie.DecimalRound((wartosnetto * przelicznik), 2);
                row["CenaZakupuWartoscNetto"] = wartoscUpustuPrzeliczona;
                row["WartoscNetto"] = wartoscNettoPrzeliczona;
                row["WartoscBrutto"] = (wartoscNettoPrzeliczona + wartoscUpustuPrzeliczona);
            }
        }

        /// <summary>
        /// Collapses each product's remaining receipt rows into one row per net purchase price
        /// rounded to 8 places, adjacent or not. Quantities, each rounded to
        /// CCommonSettings.MiejscPoPrzecinkuIlosc places, and the three value columns are summed,
        /// while ID, both prices and LiczOdCenBrutto come from the group's first row. Example:
        /// remainders of 3 at 4.50, 2 at 5.00 and 8 at 4.50 give 11 at 4.50 and 2 at 5.00.
        /// </summary>
        private static DataTable PobierzRestPZIPW(Dictionary<int, List<DataRow>> dane, MaterialsDictionaryProvider materialsProvider)
        {
            // A null provider falls back to one covering all materials.
            var provider = materialsProvider ?? CDatabaseObjectProvider.GetMaterialsProvider(false, true);

            DataTable result = new DataTable("Remanent");
            result.Columns.Add("ID", typeof(int));
            result.Columns.Add("Towar_ID", typeof(int));
            result.Columns.Add("Towar_Nazwa", typeof(string));
            result.Columns.Add("Towar_Oznaczenie", typeof(string));
            result.Columns.Add("Towar_Jednostka", typeof(string));
            result.Columns.Add("Ilosc", typeof(decimal));
            result.Columns.Add("CenaNetto", typeof(decimal));
            result.Columns.Add("CenaBrutto", typeof(decimal));
            result.Columns.Add("ZakupWartoscNetto", typeof(decimal));
            result.Columns.Add("WartoscNetto", typeof(decimal));
            result.Columns.Add("WartoscBrutto", typeof(decimal));
            result.Columns.Add("LiczOdCenBrutto", typeof(bool));

            foreach (var dokument in dane)
            {
                int idTowaru = dokument.Key;
                // A lazy filter that skips rows consumed to 0 before grouping.
                IEnumerable<DataRow> wierszeDokumentu = dokument.Value.Where(t => DataGettingHelper.ToDecimalRounded(t["Ilosc"], 6) != 0);

                var towar = provider.DajMaterial(idTowaru);
                // Convert.ToDecimal throws on DBNull, so every remaining row needs a
                // CenaZakupuNetto value here, and likewise an Ilosc value for the sum below.
                foreach (var towarGroup in wierszeDokumentu.GroupBy(o => Zaokraglanie.DecimalRound(Convert.ToDecimal(o["CenaZakupuNetto"]), 8)))
                {
                    var row = towarGroup.First();

                    DataRow newRow = result.NewRow();
                    newRow["ID"] = DataGettingHelper.ToInt(row["ID"]);
                    newRow["Towar_ID"] = idTowaru;
                    newRow["Towar_Nazwa"] = towar?.Nazwa ?? string.Empty;
                    newRow["Towar_Oznaczenie"] = towar?.OznaczenieKodowe ?? string.Empty;
                    newRow["Towar_Jednostka"] = towar?.Jednostka ?? string.Empty;
                    newRow["Ilosc"] = towarGroup.Sum(o => Zaokraglanie.DecimalRound(Convert.ToDecimal(o["Ilosc"]), CCommonSettings.MiejscPoPrzecinkuIlosc));
                    newRow["CenaNetto"] = row["CenaZakupuNetto"];
                    newRow["CenaBrutto"] = row["CenaZakupuBrutto"];
                    newRow["ZakupWartoscNetto"] = towarGroup.Sum(o => DataGettingHelper.ToDecimal(o["CenaZakupuWartoscNetto"]));
                    newRow["WartoscNetto"] = towarGroup.Sum(o => DataGettingHelper.ToDecimal(o["WartoscNetto"]));
                    newRow["WartoscBrutto"] = towarGroup.Sum(o => DataGettingHelper.ToDecimal(o["WartoscBrutto"]));
                    newRow["LiczOdCenBrutto"] = DataGettingHelper.ToBool(row["LiczOdCenBrutto"]);
                    result.Rows.Add(newRow);
                }
            }

            return result;
        }

        /// <summary>
        /// Łączy kolejne wiersze towaru o tej samej cenie zakupu netto i zwraca pozostałości
        /// </summary>
        private static DataTable PobierzRestPZIPWSzczegolowo(Dictionary<int, List<DataRow>> dane, MaterialsDictionaryProvider materialsProvider)
        {
            // Falls back to a provider for all materials when none is passed.
            var provider = materialsProvider ?? CDatabaseObjectProvider.GetMaterialsProvider(false, true);

            DataTable result = new DataTable("RemanentSzczegolowy");
            result.Columns.Add("ID", typeof(int));
            result.Columns.Add("Towar_ID", typeof(int));
            result.Columns.Add("Towar_Nazwa", typeof(string));
            result.Columns.Add("Towar_Oznaczenie", typeof(string));
            result.Columns.Add("Towar_Jednostka", typeof(string));
            result.Columns.Add("Ilosc", typeof(decimal));
            result.Columns.Add("CenaNetto", typeof(decimal));
            result.Columns.Add("CenaBrutto", typeof(decimal));
            result.Columns.Add("ZakupWartoscNetto", typeof(decimal));
            result.Columns.Add("WartoscNetto", typeof(decimal));
            result.Columns.Add("WartoscBrutto", typeof(decimal));
            result.Columns.Add("LiczOdCenBrutto", typeof(bool));

            foreach (var dokument in dane)
            {
                int idTowaru = dokument.Key;
                List<DataRow> wierszeDokumentu = dokument.Value.Where(t => DataGettingHelper.ToDecimalRounded(t["Ilosc"], 6) != 0).ToList();

                // Compares row i with row i+1 in the filtered list. On an equal net price the pair
                // folds into i+1 and i is removed, so i stays put and the merged row meets its
                // next neighbour. Example: prices 5, 5, 7, 5 with quantities 2, 3, 1, 4 become 5
                // at 5, 1 at 7 and 4 at 5, because equal prices that are not neighbours stay
                // separate.
                int i = 0;
                while (i + 1 < wierszeDokumentu.Count)
                {
                    // Prices are compared exactly as converted, not rounded to 8 places as in
                    // PobierzRestPZIPW's grouping key.
                    decimal cenaZakupuNetto = DataGettingHelper.ToDecimal(wierszeDokumentu[i]["CenaZakupuNetto"]);
                    decimal cenaZakupuNetto1 = DataGettingHelper.ToDecimal(wierszeDokumentu[i + 1]["CenaZakupuNetto"]);

                    if (cenaZakupuNetto == cenaZakupuNetto1)
                    {
                        decimal ilosc = DataGettingHelper.ToDecimal(wierszeDokumentu[i]["Ilosc"], CCommonSettings.MiejscPoPrzecinkuIlosc);
                        decimal ilosc1 = DataGettingHelper.ToDecimal(wierszeDokumentu[i + 1]["Ilosc"], CCommonSettings.MiejscPoPrzecinkuIlosc);
                        // The sum goes into Ilosc before MnozWartosci, because that method reads
                        // the quantity from the row; the surviving row keeps the later row's ID
                        // and prices.
                        wierszeDokumentu[i + 1]["Ilosc"] = Zaokraglanie.DecimalRound((ilosc + ilosc1), CCommonSettings.MiejscPoPrzecinkuIlosc);
                        MnozWartosci(wierszeDokumentu[i + 1], ilosc + ilosc1);
                        wierszeDokumentu.RemoveAt(i);
                    }
                    else
                        i++;
                }

                var towar = provider.DajMaterial(idTowaru);
                foreach (var row in wierszeDokumentu)
                {
                    DataRow newRow = result.NewRow();
                    newRow["ID"] = DataGettingHelper.ToInt(row["ID"]);
                    newRow["Towar_ID"] = idTowaru;
                    newRow["Towar_Nazwa"] = towar?.Nazwa ?? string.Empty;
                    newRow["Towar_Oznaczenie"] = towar?.OznaczenieKodowe ?? string.Empty;
                    newRow["Towar_Jednostka"] = towar?.Jednostka ?? string.Empty;
                    newRow["Ilosc"] = DataGettingHelper.ToDecimal(row["Ilosc"], CCommonSettings.MiejscPoPrzecinkuIlosc);
                    newRow["CenaNetto"] = row["CenaZakupuNetto"];
                    newRow["CenaBrutto"] = row["CenaZakupuBrutto"];
                    newRow["ZakupWartoscNetto"] = DataGettingHelper.ToDecimal(row["CenaZakupuWartoscNetto"]);
                    newRow["WartoscNetto"] = DataGettingHelper.ToDecimal(row["WartoscNetto"]);
                    newRow["WartoscBrutto"] = DataGettingHelper.ToDecimal(row["WartoscBrutto"]);
                    newRow["LiczOdCenBrutto"] = DataGettingHelper.ToBool(row["LiczOdCenBrutto"]);
                    result.Rows.Add(newRow);
                }
            }

            return result;
        }

        /// <summary>
        /// Allocates each product's total issued quantity to its receipt rows in list order, which
        /// is the fetched table's order. A fully covered row gets Ilosc 0. The first row that is
        /// only partly covered keeps the difference, has its values recomputed by MnozWartosci and
        /// ends the loop, so later rows stay untouched. Products that have issues but no receipt
        /// rows are never visited.
        /// </summary>
        private static void ObliczRestTowarow(Dictionary<int, List<DataRow>> daneTowarowPZiPW, Dictionary<int, decimal> rozchodyZTowarow)
        {
            foreach (var daneTowaru in daneTowarowPZiPW)
            {
                int idTowaru = daneTowaru.Key;
                List<DataRow> wierszeDokumentu = daneTowaru.Value;
                // A product without issue rows starts at 0. Its first nonzero receipt row then
                // takes the else branch, so its quantity stays the same but MnozWartosci still
                // recomputes its values.
                decimal ilosc = rozchodyZTowarow.ContainsKey(idTowaru) ? rozchodyZTowarow[idTowaru] : decimal.Zero;

                // Example: receipts 10, 5 and 8 with 12 issued become 0, 3 and 8, leaving 11. If
                // issues exceed all receipts, every row ends at 0 and the excess is dropped.
                for (int index = 0; index < wierszeDokumentu.Count; index++)
                {
                    decimal iloscZPZ = DataGettingHelper.ToDecimalRounded(wierszeDokumentu[index]["Ilosc"], 6);
                    // Equality counts as fully consumed: an exact match zeroes the row and
                    // continues with a remainder of 0.
                    if (ilosc >= iloscZPZ)
                    {
                        ilosc = Zaokraglanie.DecimalRound((ilosc - iloscZPZ), 6);
                        wierszeDokumentu[index]["Ilosc"] = 0;
                    }
                    else
                    {
                        decimal ilosc2 = Zaokraglanie.DecimalRound((iloscZPZ - ilosc), 6);
                        wierszeDokumentu[index]["Ilosc"] = ilosc2;
                        MnozWartosci(wierszeDokumentu[index], ilosc2);
                        ilosc = decimal.Zero;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Sums issued quantities per product. Only the totals are kept, so the document an issue
        /// came from plays no part in the allocation.
        /// </summary>
        private static Dictionary<int, decimal> GrupujRozchodyPoTowarID(DataTable dt)
        {
            Dictionary<int, decimal> result = new Dictionary<int, decimal>();

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // The unboxing cast requires Towar_ID to hold a boxed int; DBNull or any other
                // numeric type throws InvalidCastException.
                int idTowaru = (int)dt.Rows[i]["Towar_ID"];
                if (result.ContainsKey(idTowaru) == false)
                {
                    // Each issue quantity is rounded to 6 places, with empty values counting as 0,
                    // and the running sum is rounded again so totals match the 6-place comparison
                    // in ObliczRestTowarow.
                    result.Add(idTowaru, DataGettingHelper.ToDecimalRounded(dt.Rows[i]["Ilosc"], decimal.Zero, 6));
                }
                else
                {
                    result[idTowaru] = Zaokraglanie.DecimalRound(result[idTowaru] + DataGettingHelper.ToDecimalRounded(dt.Rows[i]["Ilosc"], decimal.Zero, 6), 6);
                }
            }

            return result;
        }

        /// <summary>
        /// Groups receipt rows by product without sorting, so each list keeps table order.
        /// ObliczRestTowarow consumes from the front and PobierzRestPZIPWSzczegolowo merges
        /// neighbours, and both rely on that order. The lists hold the fetched DataRow objects
        /// themselves, so later writes change the fetched table.
        /// </summary>
        private static Dictionary<int, List<DataRow>> GrupujPoTowarID(DataTable dt)
        {
            var grupy = new Dictionary<int, List<DataRow>>();

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                int idTowaru = (int)dt.Rows[i]["Towar_ID"];
                if (grupy.ContainsKey(idTowaru) == false)
                {
                    grupy.Add(idTowaru, new List<DataRow>());
                }
                grupy[idTowaru].Add(dt.Rows[i]);
            }

            return grupy;
        }
    }
}
