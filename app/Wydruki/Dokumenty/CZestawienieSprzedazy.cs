/*
 * Supplies rows for a sales summary in which invoices and receipts share one row type. The two
 * kinds come from separate DataViews. Every call rebuilds the row from the view at the given
 * index. The parameterless overloads use the NumerWierszaFaktury and NumerWierszaParagonu cursors,
 * which the caller advances. Invoice rows marked as corrected pull an amount from the corrections
 * view, whose RowFilter is rewritten on each such call.
 */
using System;
using System.Data;
using BaseClasses.Filters;
using BaseClasses.Helpers;

namespace Wydruki.Dokumenty
{
    /// <summary>
    ///   Klasa opisuj¹ca model zestawienia sprzeda¿y
    /// </summary>
    public class CZestawienieSprzedazy : CDokument
    {
        #region Pola

        private readonly DataView faktury;
        private readonly DataView korekty;
        private readonly DataView paragony;
        private CFiltrFaktur filtrFaktur;
        /// <summary>
        /// Independent cursors for the invoice and receipt views; both start at 0, and nothing here
        /// checks them against LiczbaFaktur or LiczbaParagonow.
        /// </summary>
        private int numerWierszaFaktury;
        private int numerWierszaParagonu;
        private string tytulZestawienia;

        #endregion

        #region Konstruktor

        public CZestawienieSprzedazy(DataView faktury, DataView korekty, DataView paragony, CFiltrFaktur filtrFaktur)
        {
            TypDokumentu = ETypDokumentu.ZestawienieSprzedazy;

            this.faktury = faktury;
            this.korekty = korekty;
            this.paragony = paragony;

            FiltrFaktur = filtrFaktur;
            NumerWierszaFaktury = 0;
            NumerWierszaParagonu = 0;
        }

        #endregion

        #region W³aœciwoœci

        public CFiltrFaktur FiltrFaktur
        {
            get { return filtrFaktur; }
            set { filtrFaktur = value; }
        }

        /// <summary>
        /// Counts follow each view's current filter, so they match the indices the Daj... methods
        /// accept.
        /// </summary>
        public int LiczbaFaktur
        {
            get { return faktury.Count; }
        }

        public int LiczbaParagonow
        {
            get { return paragony.Count; }
        }

        public int NumerWierszaFaktury
        {
            get { return numerWierszaFaktury; }
            set { numerWierszaFaktury = value; }
        }

        public int NumerWierszaParagonu
        {
            get { return numerWierszaParagonu; }
            set { numerWierszaParagonu = value; }
        }

        public string TytulZestawienia
        {
            get { return tytulZestawienia; }
            set { tytulZestawienia = value; }
        }

        #endregion

        #region Metody pozyskuj¹ce dane

        public CWierszOpisuZestawieniaSprzedazy DajWierszOpisuFaktury()
        {
            return DajWierszOpisuFaktury(NumerWierszaFaktury);
        }

        public CWierszOpisuZestawieniaSprzedazy DajWierszOpisuFaktury(int numerWiersza)
        {
            var wierszOpisu = new CWierszOpisuZestawieniaSprzedazy();

            var wierszFaktury = faktury[numerWiersza];

            // Fixed label that lets one row type carry both invoices and receipts.
            wierszOpisu.RodzajDokumentu = "Faktura";

            wierszOpisu.DataWystawienia = (DateTime) wierszFaktury["FA_DATAWYS"];
            wierszOpisu.NabywcaNazwa = wierszFaktury["FA_NABNAZ"].ToString();
            wierszOpisu.NabywcaNip = wierszFaktury["FA_NABNIP1"].ToString();
            wierszOpisu.NrDokumentu = wierszFaktury["FA_NUMER"].ToString();
            wierszOpisu.SprzedawcaNazwa = wierszFaktury["FA_SPRNAZ"].ToString();
            wierszOpisu.SprzedawcaNip = wierszFaktury["FA_SPRNIP1"].ToString();
            wierszOpisu.WartoscBrutto = DataGettingHelper.ToDouble(wierszFaktury["FA_WARTB"]);
            wierszOpisu.WartoscNetto = DataGettingHelper.ToDouble(wierszFaktury["FA_WARTN"]);
            wierszOpisu.DoZaplaty = DataGettingHelper.ToDouble(wierszFaktury["FA_PZADWNAGLNowe"], 0.0);
            wierszOpisu.Waluta = DataGettingHelper.ToString(wierszFaktury["FA_BILANSSYM"]);
            // AwayFromZero rounding: brutto 1.125 and netto 1.000 give 0.13, where the default
            // would give 0.12.
            wierszOpisu.Vat = Math.Round(wierszOpisu.WartoscBrutto - wierszOpisu.WartoscNetto, 2, MidpointRounding.AwayFromZero);
            wierszOpisu.FakturaPoKorekcie = DataGettingHelper.ToBool(wierszFaktury["FA_KOREK"]);

            if (wierszOpisu.FakturaPoKorekcie)
            {
                // Rewriting the filter changes the view for anyone else holding it; apostrophes
                // are doubled so the key stays one string literal.
                korekty.RowFilter = $"KORE_FAKTURA = '{Convert.ToString(wierszFaktury["FA_FAKTURAKorekty"]).Replace("'", "''")}'";

                // Only row 0 of the filtered view is read, so one correction is added even when
                // several match, and at least one match must exist for this index.
                var wartoscNettoKorekty = DataGettingHelper.ToDouble(korekty[0]["FA_WARTN"]);
                var wartoscBruttoKorekty = DataGettingHelper.ToDouble(korekty[0]["FA_WARTB"]);
                var doZaplatyKorekty = DataGettingHelper.ToDouble(korekty[0]["FA_PZADWNAGLNowe"]);

                wierszOpisu.WartoscNetto += wartoscNettoKorekty;
                wierszOpisu.WartoscBrutto += wartoscBruttoKorekty;
                // The correction's VAT is rounded separately and added, so Vat is the sum of two
                // rounded values.
                wierszOpisu.Vat += Math.Round(wartoscBruttoKorekty - wartoscNettoKorekty, 2, MidpointRounding.AwayFromZero);
                wierszOpisu.DoZaplaty += doZaplatyKorekty;
            }

            return wierszOpisu;
        }

        public CWierszOpisuZestawieniaSprzedazy DajWierszOpisuParagonu()
        {
            return DajWierszOpisuParagonu(NumerWierszaParagonu);
        }

        public CWierszOpisuZestawieniaSprzedazy DajWierszOpisuParagonu(int numerWiersza)
        {
            var wierszOpisu = new CWierszOpisuZestawieniaSprzedazy();

            var wierszParagonu = paragony[numerWiersza];

            wierszOpisu.RodzajDokumentu = "Paragon";
            wierszOpisu.DataWystawienia = (DateTime) wierszParagonu["FA_DATAWYS"];
            // A receipt has no buyer, so the buyer fields are left blank and not read from the
            // row.
            wierszOpisu.NabywcaNazwa = string.Empty;
            wierszOpisu.NabywcaNip = string.Empty;
            // Receipts take their number from PAR_NUMERZRODLOWY and their currency from
            // PAR_BILANSZL instead of the FA_ columns that invoices use.
            wierszOpisu.NrDokumentu = wierszParagonu["PAR_NUMERZRODLOWY"].ToString();
            wierszOpisu.SprzedawcaNazwa = wierszParagonu["FA_SPRNAZ"].ToString();
            wierszOpisu.SprzedawcaNip = wierszParagonu["FA_SPRNIP1"].ToString();
            wierszOpisu.WartoscBrutto = DataGettingHelper.ToDouble(wierszParagonu["FA_WARTB"]);
            wierszOpisu.WartoscNetto = DataGettingHelper.ToDouble(wierszParagonu["FA_WARTN"]);
            // No amount due is recorded, and the row is never marked as corrected, so no
            // correction lookup takes place.
            wierszOpisu.DoZaplaty = 0;
            wierszOpisu.Waluta = DataGettingHelper.ToString(wierszParagonu["PAR_BILANSZL"]);
            wierszOpisu.Vat = Math.Round(wierszOpisu.WartoscBrutto - wierszOpisu.WartoscNetto, 2, MidpointRounding.AwayFromZero);
            wierszOpisu.FakturaPoKorekcie = false;

            return wierszOpisu;
        }

        #endregion
    }
}
