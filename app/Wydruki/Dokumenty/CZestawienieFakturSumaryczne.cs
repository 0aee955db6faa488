/*
 * Builds a printable summary of invoices grouped by seller or buyer name. The constructor reads
 * every row of the invoice view through DajWierszOpisuFaktury(int), which also adds matching
 * corrections. It adds each row to the grand totals, puts it into a CZestawienieFakturKontrahenta
 * keyed by name, and then sorts the groups. A printing caller walks the groups with
 * BiezacyKontrahent and BiezacaFaktura and fetches the stored rows through the parameterless
 * DajWierszOpisuFaktury.
 */
using System;
using System.Collections.Generic;
using System.Data;
using BaseClasses.Filters;
using BaseClasses.Helpers;

namespace Wydruki.Dokumenty
{
    public class CZestawienieFakturSumaryczne : CDokument
    {
        /// <summary>
        /// Chooses which party's name keys the grouping; each CZestawienieFakturKontrahenta
        /// receives the same value.
        /// </summary>
        public enum KontrahentGrupujacy
        {
            Sprzedawca,
            Nabywca
        }

        /// <summary>
        /// Source invoice rows; indices passed to DajWierszOpisuFaktury(int) and
        /// CalkowitaLiczbaFaktur follow this view's current filter and sort.
        /// </summary>
        private readonly DataView wierszeFaktur;
        private readonly DataView wierszeKorekt;
        /// <summary>
        /// Groups in alphabetical order once the constructor finishes; BiezacyKontrahent indexes
        /// this list.
        /// </summary>
        private readonly List<CZestawienieFakturKontrahenta> zestawieniaKontrahentow;

        #region Property fields
        /// <summary>
        /// Nothing in this class reads the ...Wydrukowane flags; they only hold state for the
        /// printing caller.
        /// </summary>
        private bool adresyWydrukowane;
        private int biezacaFaktura;
        private int biezacyKontrahent;
        private CFiltrFaktur filtr;
        private bool podpisyWydrukowane;
        private double sumaBrutto;
        private double sumaDoZaplaty;
        private double sumaNetto;
        private bool sumyWydrukowane;
        private string tytulZestawienia;
        private bool wierszeWydrukowane;
        #endregion

        public CZestawienieFakturSumaryczne(DataView faktury, DataView korekty, CFiltrFaktur filtrFaktur,
                                            KontrahentGrupujacy kontrahentGrupujacy)
        {
            // Name-to-group map used only during construction; string keys compare ordinally and
            // case-sensitively, so "ABC" and "Abc" form separate groups.
            var zestawienieKontrahentow = new Dictionary<string, CZestawienieFakturKontrahenta>();

            TypDokumentu = ETypDokumentu.ZestawienieFaktur;
            zestawieniaKontrahentow = new List<CZestawienieFakturKontrahenta>();
            wierszeFaktur = faktury;
            wierszeKorekt = korekty;
            FiltrFaktur = filtrFaktur;

            SumaBrutto = 0;
            SumaNetto = 0;
            SumaDoZaplaty = 0;

            for (var idx = 0; idx < wierszeFaktur.Count; idx++)
            {
                var wierszOpisu = DajWierszOpisuFaktury(idx);

                // Totals are summed from rows that already include correction amounts.
                SumaBrutto += wierszOpisu.WartoscBrutto;
                SumaNetto += wierszOpisu.WartoscNetto;
                SumaDoZaplaty += wierszOpisu.DoZaplaty;

                // Grouping uses the name text alone, so parties with the same name but different
                // NIP share one group.
                var kontrahent = kontrahentGrupujacy == KontrahentGrupujacy.Nabywca
                                     ? wierszOpisu.NabywcaNazwa
                                     : wierszOpisu.SprzedawcaNazwa;

                if (!zestawienieKontrahentow.ContainsKey(kontrahent))
                    zestawienieKontrahentow.Add(kontrahent, new CZestawienieFakturKontrahenta(kontrahentGrupujacy));

                zestawienieKontrahentow[kontrahent].DodajWierszZestawienia(wierszOpisu);
            }

            // Dictionary order carries no meaning here, so the list is filled first and sorted
            // afterwards.
            foreach (var zestawienia in zestawienieKontrahentow)
                zestawieniaKontrahentow.Add(zestawienia.Value);

            // string.Compare uses the current culture, so group order follows that culture's
            // rules.
            zestawieniaKontrahentow.Sort(PorownajAlfabetycznie);

            // With no invoice rows the list is empty, and every member that indexes it at 0
            // throws.
            BiezacyKontrahent = 0;
            BiezacaFaktura = 0;
        }

        #region Properties

        public bool AdresyWydrukowane
        {
            get { return adresyWydrukowane; }
            set { adresyWydrukowane = value; }
        }

        public int BiezacaFaktura
        {
            get { return biezacaFaktura; }
            set { biezacaFaktura = value; }
        }

        public int BiezacyKontrahent
        {
            get { return biezacyKontrahent; }
            set { biezacyKontrahent = value; }
        }

        public int CalkowitaLiczbaFaktur
        {
            get { return wierszeFaktur.Count; }
        }

        public CFiltrFaktur FiltrFaktur
        {
            get { return filtr; }
            set { filtr = value; }
        }

        /// <summary>
        /// Row count of the group at BiezacyKontrahent; BiezacaFaktura must stay below it.
        /// </summary>
        public int LiczbaFakturKontrahenta
        {
            get { return zestawieniaKontrahentow[BiezacyKontrahent].WierszeZestawienia.Count; }
        }

        public int LiczbaKontrahentow
        {
            get { return zestawieniaKontrahentow.Count; }
        }

        public bool PodpisyWydrukowane
        {
            get { return podpisyWydrukowane; }
            set { podpisyWydrukowane = value; }
        }

        public double SumaBrutto
        {
            get { return sumaBrutto; }
            private set { sumaBrutto = value; }
        }

        public double SumaDoZaplaty
        {
            get { return sumaDoZaplaty; }
            private set { sumaDoZaplaty = value; }
        }

        public double SumaNetto
        {
            get { return sumaNetto; }
            private set { sumaNetto = value; }
        }

        /// <summary>
        /// Derived from unrounded totals, so it can differ from the sum of the per-row Vat values,
        /// which are each rounded to two places.
        /// </summary>
        public double SumaVat
        {
            get { return SumaBrutto - SumaNetto; }
        }

        public bool SumyWydrukowane
        {
            get { return sumyWydrukowane; }
            set { sumyWydrukowane = value; }
        }

        public string TytulZestawienia
        {
            get { return tytulZestawienia; }
            set { tytulZestawienia = value; }
        }

        public bool WierszeWydrukowane
        {
            get { return wierszeWydrukowane; }
            set { wierszeWydrukowane = value; }
        }

        public CZestawienieFakturKontrahenta ZestawienieFakturKontrahenta
        {
            get { return zestawieniaKontrahentow[BiezacyKontrahent]; }
        }

        #endregion

        /// <summary>
        /// Returns the row built during construction without rereading the view, so its
        /// DniDoZaplaty reflects the day the summary was created.
        /// </summary>
        public CWierszOpisuZestawieniaFaktur DajWierszOpisuFaktury()
        {
            return zestawieniaKontrahentow[BiezacyKontrahent].WierszeZestawienia[BiezacaFaktura];
        }

        /// <summary>
        /// Builds one description row from the invoice view at numerWiersza and adds its
        /// corrections; the constructor calls it once per row.
        /// </summary>
        public CWierszOpisuZestawieniaFaktur DajWierszOpisuFaktury(int numerWiersza)
        {
            var wierszOpisu = new CWierszOpisuZestawieniaFaktur();

            DataRowView wierszFaktury = wierszeFaktur[numerWiersza];

            // Direct cast, so a null issue date throws InvalidCastException.
            wierszOpisu.DataWystawienia = (DateTime) wierszFaktury["FA_DATAWYS"];
            wierszOpisu.NabywcaNazwa = wierszFaktury["FA_NABNAZ"].ToString();
            wierszOpisu.NabywcaNip = wierszFaktury["FA_NABNIP1"].ToString();
            wierszOpisu.NrFaktury = wierszFaktury["FA_NUMER"].ToString();

            // The check is on the table schema, so either every row uses FA_NUMSPR or every row
            // falls back to FA_NUMER.
            if (wierszeFaktur.Table.Columns.Contains("FA_NUMSPR"))
            {
                wierszOpisu.NrFakturySprzedawcy = wierszFaktury["FA_NUMSPR"].ToString();
            }
            else
            {
                wierszOpisu.NrFakturySprzedawcy = wierszFaktury["FA_NUMER"].ToString();
            }

            wierszOpisu.SprzedawcaNazwa = wierszFaktury["FA_SPRNAZ"].ToString();
            wierszOpisu.SprzedawcaNip = wierszFaktury["FA_SPRNIP1"].ToString();
            wierszOpisu.WartoscBrutto = DataGettingHelper.ToDouble(wierszFaktury["FA_WARTB"]);
            wierszOpisu.WartoscNetto = DataGettingHelper.ToDouble(wierszFaktury["FA_WARTN"]);
            wierszOpisu.Waluta = DataGettingHelper.ToString(wierszFaktury["FA_BILANSSYM"]);
            wierszOpisu.DoZaplaty = DataGettingHelper.ToDouble(wierszFaktury["FA_PZADWNAGLNowe"], 0.0);

            // Default banker's rounding: brutto 1.125 and netto 1.000 give 0.12, not 0.13.
            wierszOpisu.Vat = Math.Round(wierszOpisu.WartoscBrutto - wierszOpisu.WartoscNetto, 2);

            wierszOpisu.FakturaPoKorekcie = DataGettingHelper.ToBool(wierszFaktury["FA_KOREK"]);

            // This sets RowFilter on the shared corrections view, changing it for every other
            // reader; every matching correction is applied, and with no match nothing is added.
            if (wierszOpisu.FakturaPoKorekcie)
            {
                // Apostrophes are doubled, so the key AB'C becomes 'AB''C' and stays one literal
                // in the filter expression.
                wierszeKorekt.RowFilter = string.Format("KORE_FAKTURA = '{0}'",
                    Convert.ToString(wierszFaktury["FA_FAKTURAKorekty"]).Replace("'", "''"));

                foreach (DataRowView wierszKorekty in wierszeKorekt)
                {
                    var wartoscNettoKorekty = DataGettingHelper.ToDouble(wierszKorekty["FA_WARTN"]);
                    var wartoscBruttoKorekty = DataGettingHelper.ToDouble(wierszKorekty["FA_WARTB"]);
                    var doZaplatyKorekty = DataGettingHelper.ToDouble(wierszKorekty["FA_PZADWNAGLNowe"]);

                    wierszOpisu.WartoscNetto += wartoscNettoKorekty;
                    wierszOpisu.WartoscBrutto += wartoscBruttoKorekty;
                    // Each correction's VAT is rounded on its own before it is added, while the
                    // brutto and netto values add raw.
                    wierszOpisu.Vat += Math.Round(wartoscBruttoKorekty - wartoscNettoKorekty, 2);
                    wierszOpisu.DoZaplaty += doZaplatyKorekty;
                }
            }

            // Days are shown only when an amount is still due after corrections; a zero or
            // negative amount gives an empty string.
            if (wierszOpisu.DoZaplaty > 0)
            {
                Int32 dniPozostale;

                var terminPlatnosci = DataGettingHelper.ToDateTime(wierszFaktury["FA_PZADOST"]).Date;

                // Both sides are whole dates, so a term three days after today gives "3" and one
                // the day before gives "-1".
                dniPozostale = (terminPlatnosci - DateTime.Today).Days;

                wierszOpisu.DniDoZaplaty = dniPozostale.ToString();
            }
            else
            {
                wierszOpisu.DniDoZaplaty = string.Empty;
            }

            return wierszOpisu;
        }

        /// <summary>
        /// Comparison delegate for List.Sort that orders groups by their Kontrahent text.
        /// </summary>
        private static int PorownajAlfabetycznie(CZestawienieFakturKontrahenta pierwszy, CZestawienieFakturKontrahenta drugi)
        {
            return string.Compare(pierwszy.Kontrahent, drugi.Kontrahent);
        }
    }
}
