/*
 * Builds a printable sales VAT invoice from one CFaktura object. InitializeComponent first creates
 * the bands and controls with designer defaults. The CFaktura constructor then fills the header,
 * the party and date block, the item rows, the totals, the VAT-rate summary and the footer texts,
 * in a fixed order. IdPodmiotu and NIPFirmy are read first because later steps use them for
 * settings keys, the QR payload and GetCompany. The Initialized flag decides whether the
 * TitlePrint* setters redraw the ORYGINAŁ/KOPIA/DUPLIKAT label, so it is raised only after the
 * content is in place. The discount, payment-link, logo and QR steps then switch optional bands
 * and controls on or off.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using BaseClasses.Interfaces.Entities;
using DevExpress.XtraPrinting.BarCode;
using Wydruki.Helpers;
using BaseClasses.Helpers;
using DatabaseLibraries.DatabaseObjectProvider.Helpers;
using Wydruki.Dokumenty;
using DevExpress.XtraReports.UI;

namespace Wydruki.RaportyPDF.Nowe
{
    using System;
    using System.Drawing;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing.Printing;
    using System.Windows.Forms;
    using DevExpress.Utils;
    using DevExpress.XtraPrinting;
    using DevExpress.XtraReports.UI;
    using Wydruki.RaportyPDF;
    using System.Linq;
    using System.Collections.Generic;
    using Wydruki.Helpers;
    using Wydruki.Dokumenty;
    using DatabaseLibraries;
    using DatabaseLibraries.DatabaseObjectProvider.Helpers;
    using BaseClasses.Helpers;
    using BaseClasses.Interfaces.Entities;
    using BaseClasses.PriceComputator;
    using BaseClasses.Models;

    /// <summary>
    /// Report for a sales VAT invoice. Build it through the CFaktura constructor; the parameterless
    /// one only sets the title flags and the designer layout.
    /// </summary>
    public class XrFakturaSprzedazy1 : XtraBaseReport, IDrukPrzelewu, IOriginalCopy, IOriginalCopyDuplicate
    {
        #region Pola prywatne

        /// <summary>
        /// Backing fields for the three title flags. They are read only through the properties,
        /// which may redraw the label.
        /// </summary>
        private bool _titlePrintCopy;
        private bool _titlePrintDuplicate;
        private bool _titlePrintOriginal;
        /// <summary>
        /// Stays false through the parameterless constructor and most of the CFaktura constructor,
        /// so early flag assignments do not redraw the label.
        /// </summary>
        private bool _initialized;

        /// <summary>
        /// Set once in the CFaktura constructor before any content step. DodajOstatnieDaneFaktury
        /// builds its settings keys from it, so it must be set before that call.
        /// </summary>
        private int _idPodmiotu;
        /// <summary>
        /// Holds only the digits of the seller NIP. It is used both for the entity lookup and as
        /// the first field of the QR payload.
        /// </summary>
        private string _nipFirmy;

        #endregion

        #region Konstruktor

        /// <summary>
        /// Used by the designer and as the first step of the CFaktura constructor, which chains to
        /// it through this().
        /// </summary>
        public XrFakturaSprzedazy1()
        {
            // These run before InitializeComponent while Initialized is false, so the setters do
            // not touch lbl_CopyOriginal, which is still null at this point.
            TitlePrintOriginal = true;
            TitlePrintCopy = true;
            TitlePrintDuplicate = false;

            // Creates every band and control. Each fill method below writes to these controls, so
            // nothing may use them before this call.
            InitializeComponent();
        }

        /// <summary>
        /// The order of the steps matters. The content is filled in first. Initialized is set only
        /// after that, so the title flags below re-render the label, and the logo flag can show the
        /// footer band that DodajOstatnieDaneFaktury may have just hidden.
        /// </summary>
        public XrFakturaSprzedazy1(CFaktura faktura) : this()
        {
            // If the entity id cannot be read, it falls back to 1. Later, GetCompany and the
            // per-entity settings keys both use this id.
            IdPodmiotu = faktura.OpisFaktury[FieldsHolder.IDPODMIOTU].ToInt(1);
            // Only the digits of the seller NIP are kept, so separators never reach the QR payload
            // or the company lookup.
            NIPFirmy = faktura.OpisFaktury[FieldsHolder.NIP].ToString().ExtractDigits();
            
            // Runs before any content is added, with the same invoice object the later steps use.
            SetPageSizeAndMargins(faktura);
            
            // Besides the header and dates, this step sets TitlePrintDuplicate from
            // faktura.Duplikat and draws the title label once explicitly.
            DodajCzescZawartosciFaktury(faktura);
            DodajPozycjeFaktury(faktura);
            DodajOstatnieRzeczyDoWydruku(faktura);
            DodajStawki(faktura);
            // This can hide GroupFooter3. The logo branch further down may show it again.
            DodajOstatnieDaneFaktury(faktura);
            
            // Both values are read as plain strings. They fill the place-of-issue and remarks
            // labels and are then passed to the caption check.
            string miejsceWystawienia = faktura.OpisFaktury[FieldsHolder.MIEJSCEWYSTAWIENIA].ToString();
            string uwaga = faktura.OpisFaktury[FieldsHolder.UWAGI].ToString();

            mb_miejsceWystawienia.Text = miejsceWystawienia;
            lb_uwagi.Text = uwaga;

            // This must follow the two text assignments only because it receives the same strings.
            // It changes only the captions under the lines, not the values.
            ustawieniaWyswietlaniaZastrzezen(miejsceWystawienia, uwaga);
            
            // Only the sign of this result matters here. A value of zero or below leaves the
            // discount label hidden.
            decimal wartoscRabatuNetto = faktura.ObliczWartoscRabatuNetto();

            // The discount step runs before the payment-link step. Both can turn on
            // gb_stopkaRabat, and neither turns it off.
            DodajRabatJeslisaRabaty(wartoscRabatuNetto, faktura);
            DodajTekstRozliczonoParagonem(faktura);

            // The flags of this object decide whether obsluzPlatnoscInternetowa adds a payment
            // link.
            var integracjaPlatnosci = Payments.DajIntegracjePlatnosci();

            obsluzPlatnoscInternetowa(faktura, integracjaPlatnosci);

            // From here on, each TitlePrint* assignment calls ZachowanieDrukowaniaDuplikatu at
            // once. The last of the three assignments decides the label text.
            Initialized = true;

            // Each of these three lines redraws the label. For example, DrukujOryginal true,
            // DrukujKopia false and DrukujDuplikat false end with "ORYGINAŁ", after brief
            // intermediate states.
            TitlePrintOriginal = faktura.DrukujOryginal;
            TitlePrintCopy = faktura.DrukujKopia;
            // This overwrites the duplicate flag set from faktura.Duplikat inside
            // DodajCzescZawartosciFaktury.
            TitlePrintDuplicate = faktura.DrukujDuplikat;

            // A missing or unreadable logo flag counts as true, so the QR branch runs by default.
            var logotypChecked = faktura.OpisFaktury[FieldsHolder.DRUKUJLOGOTYP].ToBool(true);

            // When this flag is set, GroupFooter3 is shown even if both rich-text blocks were
            // empty and the band had been hidden.
            if (logotypChecked)
            {
                GroupFooter3.Visible = true;

                // Accepts three dash layouts of a serial number: 3-3-2-2, 3-2-2-3 or 7-3 digits.
                // Only the first match goes into the code.
                const string pattern = @"(\d{3}-\d{3}-\d{2}-\d{2}|\d{3}-\d{2}-\d{2}-\d{3}|\d{7}-\d{3})";

                // Line breaks and '|' are stripped before matching. This lets a number broken
                // across lines still match, and keeps '|' from adding a field separator to the
                // payload.
                var match  = Regex.Match(DataGettingHelper.ToString(faktura.OpisFaktury[FieldsHolder.NRSERIALIZACJI]).Replace(Environment.NewLine, string.Empty).Replace("|", string.Empty), pattern);

                // With no recognised serial number the QR code is hidden, even though the footer
                // band stays visible.
                if (match.Success)
                {
                    StringBuilder sb = new StringBuilder();

                    // If the NIP had no digits, the payload starts directly with "*".
                    sb.Append(NIPFirmy);
                    sb.Append("*");
                    // The matched value keeps its dashes. For example, "123-456-78-90" goes in
                    // unchanged.
                    sb.Append(match.Value);
                    sb.Append('|');

                    // The gross total is rounded to 2 places and sent as whole hundredths. For
                    // example, 123.456 becomes 123.46, then 12346, held in a 64-bit integer.
                    var wartoscBruttoPoRabacie = Convert.ToInt64(Zaokraglanie.DecimalRound(faktura.LicznikFaktury.SumaBruttoPoRabacie, 2) * 100).ToString("D");
                    sb.Append(wartoscBruttoPoRabacie);

                    sb.Append('|');

                    // This field holds the first line of the company name, not a city. The name,
                    // not the address, is read here.
                    var miasto = faktura.OpisFaktury["Nazwa firmy"].ToString();

                    // Only the first line of the company name goes into the code. A line break at
                    // position 0 fails the > 0 test, so the whole string is kept.
                    var indexEnter = miasto.IndexOf(Environment.NewLine);

                    if (indexEnter > 0)
                    {
                        miasto = miasto.Substring(0, indexEnter);
                    }

                    sb.Append(miasto);
                    sb.Append('|');
                    // A null document number is formatted as an empty string, so this field then
                    // holds just "*".
                    sb.AppendFormat("{0}*", faktura.OpisFaktury["NrDokumentu"]);
                    sb.Append('|');
                    // "D" writes the integer as plain digits with no group separators. For
                    // example, 42 becomes "42".
                    sb.AppendFormat("{0}*", faktura.OpisFaktury["Numer"].ToInt().ToString("D"));
                    // Together with the "*" appended on the line above, this gives "**" before the
                    // currency symbol.
                    sb.Append('*');
                    sb.Append(faktura.SymbolWaluty);

                    // Field order is NIP*serial|grosshundredths|name|docno*|number**currency.
                    // Whatever reads the code relies on this order.
                    xrBarCode1.Text = sb.ToString();
                    xrBarCode1.Visible = true;
                }
                else
                {
                    // This hides the code when the serial-number text does not match any of the
                    // three layouts.
                    xrBarCode1.Visible = false;
                }
            }
            else
            {
                // When the logo flag is off, both the QR code and its payload are skipped, and
                // GroupFooter3 keeps whatever visibility DodajOstatnieDaneFaktury gave it.
                xrBarCode1.Visible = false;
            }
        }

        /// <summary>
        /// Switches a caption to its alternative text when any non-empty line of the text is
        /// recognised by GlobalHelper.RozpoznajImie as TypImienia.Mezczyzna. Null or empty text
        /// leaves the designer caption unchanged.
        /// </summary>
        private void ustawieniaWyswietlaniaZastrzezen(string miejsceWystawienia, string uwaga)
        {
            if (!string.IsNullOrEmpty(miejsceWystawienia))
            {
                // Any stops at the first line that GlobalHelper.RozpoznajImie classifies as
                // Mezczyzna. Lines that are empty after splitting are never checked.
                if (miejsceWystawienia.Split(new[] {Environment.NewLine}, StringSplitOptions.RemoveEmptyEntries).Any(x => GlobalHelper.RozpoznajImie(x) == GlobalHelper.TypImienia.Mezczyzna))
                {
                    // Only the caption under the left signature line changes.
                    // mb_miejsceWystawienia keeps the text set in the constructor.
                    xrLabel13.Text = "Wystawiający:";
                }
            }

            if (!string.IsNullOrEmpty(uwaga))
            {
                if (uwaga.Split(new[] {Environment.NewLine}, StringSplitOptions.RemoveEmptyEntries).Any(x => GlobalHelper.RozpoznajImie(x) == GlobalHelper.TypImienia.Mezczyzna))
                {
                    // Only the caption under the right signature line changes. lb_uwagi keeps its
                    // text.
                    xrLabel17.Text = "Uwaga:";
                }
            }
        }

        /// <summary>
        /// The band is shared with the payment link and is never hidden here. It stays visible if
        /// either one turned it on.
        /// </summary>
        private void DodajRabatJeslisaRabaty(decimal wartoscRabatuNetto, CFaktura faktura)
        {
            // A discount of zero or below leaves the band as it was. The band starts hidden in the
            // designer.
            if (wartoscRabatuNetto > 0)
            {
                gb_stopkaRabat.Visible = true;

                // The amount uses the current culture's currency format ("C2"), and the currency
                // code is appended after it.
                lb_wartoscRabatuNetto.Text = $"Rabat ({wartoscRabatuNetto.ToString("C2")}), oszczędzasz: {faktura.OpisFaktury[FieldsHolder.WAL]}";

                lb_wartoscRabatuNetto.Visible = true;
            }
            else
            {
                // Only the label is hidden here. The band may still be shown by the payment link.
                lb_wartoscRabatuNetto.Visible = false;
            }
        }

        /// <summary>
        /// Hides the whole report footer when the invoice is marked as settled by receipt. That
        /// footer holds the place of issue, the remarks, both dashed signature lines and their
        /// captions. The method never shows the band, so it stays as the designer set it when the
        /// flag is false.
        /// </summary>
        private void DodajTekstRozliczonoParagonem(CFaktura faktura)
        {
            // A missing or unreadable flag counts as false, so the signature footer stays visible.
            if (DataGettingHelper.ToBool(faktura.OpisFaktury[FieldsHolder.FvParagonem], false))
            {
                gb_Ternier.Visible = false;
            }
        }

        /// <summary>
        /// The link is shown only when the payment integration is enabled for invoices, the invoice
        /// is in the home currency, and the amount due, rounded to 2 places, is above zero. For
        /// example, 0.004 rounds to 0.00 and shows no link.
        /// </summary>
        private void obsluzPlatnoscInternetowa(CFaktura faktura, IntegracjaPlatnosci integracjaPlatnosci)
        {
            // The && tests stop at the first false condition, so the amount due is rounded only
            // when the integration is on, is enabled for invoices, and the invoice is in the home
            // currency.
            if (integracjaPlatnosci.UzyjIntegracji && integracjaPlatnosci.UzyjWFakturach && !faktura.FakturaWWalucieObcej && DataGettingHelper.ToDecimalRounded(faktura.LicznikFaktury.DoZaplaty, 2) > 0)
            {
                // The label starts hidden in the designer, so both the band and the label must be
                // turned on here.
                gb_stopkaRabat.Visible = true;
                lb_platnoscInternetowa.Visible = true;
                // The amount passed is the same rounded value as the one tested above. The number
                // and document number are passed as strings.
                lb_platnoscInternetowa.NavigateUrl = Payments.GetLinkForPayment(
                    DataGettingHelper.ToDecimalRounded(faktura.LicznikFaktury.DoZaplaty, 2),
                    string.Format("{0}", faktura.OpisFaktury["Numer"].ToInt().ToString("D")),
                    string.Format("{0}", faktura.OpisFaktury["NrDokumentu"]),
                    faktura.DaneKontrahenta.NazwaFirmy,
                    faktura.DaneKontrahenta.Email1);
            }
        }

        #endregion

        #region Właściwości

        /// <summary>
        /// Gates the label redraw in the three TitlePrint* setters. The CFaktura constructor sets
        /// it to true.
        /// </summary>
        protected bool Initialized
        {
            get
            {
                return _initialized;
            }
            set
            {
                _initialized = value;
            }
        }

        /// <summary>
        /// Defaults to 0 when only the parameterless constructor has run. In that case the settings
        /// keys and GetCompany would use 0.
        /// </summary>
        protected int IdPodmiotu
        {
            get
            {
                return _idPodmiotu;
            }
            set
            {
                _idPodmiotu = value;
            }
        }
        /// <summary>
        /// Null until the CFaktura constructor runs, because the parameterless constructor never
        /// sets it.
        /// </summary>
        protected string NIPFirmy
        {
            get
            {
                return _nipFirmy;
            }
            set
            {
                _nipFirmy = value;
            }
        }
        /// <summary>
        /// The setters of the three title flags re-render the ORYGINAŁ/KOPIA/DUPLIKAT label only
        /// once Initialized is true. Before that, the label has to be refreshed explicitly.
        /// </summary>
        public bool TitlePrintCopy
        {
            get
            {
                return _titlePrintCopy;
            }
            set
            {
                _titlePrintCopy = value;
                if (Initialized)
                    ZachowanieDrukowaniaDuplikatu();
            }
        }
        /// <summary>
        /// When this flag is true, the label shows only "DUPLIKAT", whatever the other two flags
        /// hold.
        /// </summary>
        public bool TitlePrintDuplicate
        {
            get
            {
                return _titlePrintDuplicate;
            }
            set
            {
                _titlePrintDuplicate = value;
                if (Initialized)
                    ZachowanieDrukowaniaDuplikatu();
            }
        }
        public bool TitlePrintOriginal
        {
            get
            {
                return _titlePrintOriginal;
            }
            set
            {
                _titlePrintOriginal = value;
                if (Initialized)
                    ZachowanieDrukowaniaDuplikatu();
            }
        }

        #endregion

        #region Metody publiczne

        /// <summary>
        /// Looks up the entity from the digit-only NIP and the id read in the constructor.
        /// </summary>
        public override IPodmiot GetCompany()
        {
            // With only the parameterless constructor run, this passes a null NIP and the id 0.
            return PodmiotyHelper.DajPodmiot(NIPFirmy, IdPodmiotu);
        }

        #endregion

        #region Metody prywatne

        /// <summary>
        /// Binds the VAT rate summary. Each cell gets exactly one binding per branch, so calling
        /// this a second time would add duplicate bindings.
        /// </summary>
        private void DodajStawki(CFaktura fakturaSprzedazy)
        {
            // Each call builds a new data source. The bindings below refer to this same object
            // through dataSource.
            DetailReport.DataSource = new CFakturaStawkiDataSource(fakturaSprzedazy);

            var dataSource = DetailReport.DataSource;

            // Foreign-currency columns are used only when the invoice is in a foreign currency and
            // generation has not been turned off. A missing flag means it has not been turned off.
            if (fakturaSprzedazy.FakturaWWalucieObcej && !DataGettingHelper.ToBool(fakturaSprzedazy.OpisFaktury[FieldsHolder.WaluteObcaNieGeneruj], false))
            {
                // Both print flags default to true when missing.
                var drukujWWalucieObcej = DataGettingHelper.ToBool(fakturaSprzedazy.OpisFaktury[FieldsHolder.DrukujWBurcie], true);
                var drukujWPln = DataGettingHelper.ToBool(fakturaSprzedazy.OpisFaktury[FieldsHolder.DrukujWPLN], true);

                // This flag comes from the DrukujWBurcie key. When it is true, the net and gross
                // cells bind to the WPLN fields and the totals get two lines each.
                if (drukujWWalucieObcej)
                {
                    // No format string is given, so the bound value is shown with its own default
                    // text form.
                    xrTableCell31.DataBindings.Add("Text", dataSource, "NettoKowalskiWPLN");
                    xrTableCell32.DataBindings.Add("Text", dataSource, "BruttoKowalskiWPLN");

                    // The currency amount and its symbol go on the first line, and the PLN amount
                    // goes on a second line of the same cell.
                    xrTableCell43.Text = string.Format("{0}{1}{2}", fakturaSprzedazy.LicznikFaktury.SumaNettoPoRabacie.ToString("C2"), fakturaSprzedazy.SymbolWaluty, Environment.NewLine) + fakturaSprzedazy.LicznikFaktury.SumaNettoPoRabacieWPLN.ToString("C2");
                    xrTableCell45.Text = string.Format("{0}{1}{2}", fakturaSprzedazy.LicznikFaktury.SumaBruttoPoRabacie.ToString("C2"), fakturaSprzedazy.SymbolWaluty, Environment.NewLine) + fakturaSprzedazy.LicznikFaktury.SumaBruttoPoRabacieWPLN.ToString("C2");
                }
                else
                {
                    // In this branch the cells use the currency format "{0:C}", and the totals are
                    // single-line "C2" text.
                    xrTableCell31.DataBindings.Add("Text", dataSource, "NettoKowalski", "{0:C}");
                    xrTableCell32.DataBindings.Add("Text", dataSource, "BruttoKowalski", "{0:C}");

                    xrTableCell43.Text = fakturaSprzedazy.LicznikFaktury.SumaNettoPoRabacie.ToString("C2");
                    xrTableCell45.Text = fakturaSprzedazy.LicznikFaktury.SumaBruttoPoRabacie.ToString("C2");
                }

                if (drukujWPln)
                {
                    // This flag comes from the DrukujWPLN key. When it is true, the tax cell binds
                    // the foreign-currency field, and the tax total gets the currency line and the
                    // PLN line.
                    xrTableCell33.DataBindings.Add("Text", dataSource, "KowalskiWWalucieObcej");

                    xrTableCell34.Text = string.Format("{0}{1}{2}", fakturaSprzedazy.LicznikFaktury.SumaPodatek.ToString("C2"), fakturaSprzedazy.SymbolWaluty, Environment.NewLine) + fakturaSprzedazy.LicznikFaktury.SumaPodatekWPLN.ToString("C2");
                }
                else
                {
                    // When the flag is false, the tax cell binds the PLN sum with currency
                    // formatting, and the tax total is a single line.
                    xrTableCell33.DataBindings.Add("Text", dataSource, "SumaKowalskiWPLN", "{0:C}");

                    xrTableCell34.Text = fakturaSprzedazy.LicznikFaktury.SumaPodatek.ToString("C2");
                }

                // The rate column binds the same field in both layouts, with no format string.
                xrTableCell35.DataBindings.Add("Text", dataSource, "BruttoNaPozycji");

                xrLabel31.Visible = true;
                // Shows the exchange-rate text in the foreign-currency layout only. The else
                // branch hides the label and clears it.
                xrLabel31.Text = fakturaSprzedazy.OpisFaktury[FieldsHolder.WaluteObcaKurs].ToString();
            }
            else
            {
                // Without a foreign currency, the exchange-rate label is hidden and its designer
                // caption "Kurs waluty" is cleared.
                xrLabel31.Visible = false;
                xrLabel31.Text = string.Empty;

                // Four cells are bound. Net, tax and gross use "{0:C}" in the current culture, and
                // the rate cell has no format.
                xrTableCell31.DataBindings.Add("Text", dataSource, "NettoKowalski", "{0:C}");
                xrTableCell35.DataBindings.Add("Text", dataSource, "BruttoNaPozycji");
                xrTableCell33.DataBindings.Add("Text", dataSource, "SumaKowalskiWPLN", "{0:C}");
                xrTableCell32.DataBindings.Add("Text", dataSource, "BruttoKowalski", "{0:C}");

                // The three totals use "C2". For example, 1234.5 prints with two decimals and the
                // culture's currency symbol.
                xrTableCell43.Text = fakturaSprzedazy.LicznikFaktury.SumaNettoPoRabacie.ToString("C2");
                xrTableCell34.Text = fakturaSprzedazy.LicznikFaktury.SumaPodatek.ToString("C2");
                xrTableCell45.Text = fakturaSprzedazy.LicznikFaktury.SumaBruttoPoRabacie.ToString("C2");
            }
        }

        /// <summary>
        /// Binds the item rows. The price and quantity formats are built from the invoice's
        /// decimal-place settings as "{0:...}" patterns. Values are currency-formatted with
        /// "{0:C}".
        /// </summary>
        private void DodajPozycjeFaktury(CFaktura fakturaSprzedazy)
        {
            // The item table gets its own data source, separate from the one used for the VAT-rate
            // summary.
            DetailReport1.DataSource = new CFakturaDataSource(fakturaSprzedazy);

            // This single currency format is shared by both value columns, net and gross.
            const string typPodatku = "{0:C}";
            // The price pattern is used for both price cells, 7 and 8. The quantity pattern is
            // used only for cell 4.
            var liczbaMiejscPoPrzecinkuCena = "{0:" + DajFormatLiczby(fakturaSprzedazy.LiczbaMiejscPPCena) + "}";
            var liczbaMiejscPoPrzecinkuIlosci = "{0:" + DajFormatLiczby(fakturaSprzedazy.LiczbaMiejscPPIlosc) + "}";

            xrTableCell1.DataBindings.Add("Text", DetailReport1.DataSource, "Lp");
            xrTableCell2.DataBindings.Add("Text", DetailReport1.DataSource, "Nazwa");

            xrTableCell3.DataBindings.Add("Text", DetailReport1.DataSource, "SymbolJM");

            // In the row, xrTableCell5 comes before xrTableCell4, matching the header order SIlosc
            // then Ilosc.
            xrTableCell4.DataBindings.Add("Text", DetailReport1.DataSource, "Ilosc", liczbaMiejscPoPrzecinkuIlosci);
            // Cells 1, 2, 3, 5 and 6 are bound without a format string, so their values print as
            // they are.
            xrTableCell5.DataBindings.Add("Text", DetailReport1.DataSource, "SIlosc");

            xrTableCell6.DataBindings.Add("Text", DetailReport1.DataSource, "UstawKowalski");
            xrTableCell7.DataBindings.Add("Text", DetailReport1.DataSource, "Cena", liczbaMiejscPoPrzecinkuCena);
            xrTableCell8.DataBindings.Add("Text", DetailReport1.DataSource, "CenaKowalski", liczbaMiejscPoPrzecinkuCena);

            xrTableCell9.DataBindings.Add("Text", DetailReport1.DataSource, "WartNetto", typPodatku);
            xrTableCell10.DataBindings.Add("Text", DetailReport1.DataSource, "WartNettoKowalski", typPodatku);
        }

        /// <summary>
        /// Shows the footer text and the per-entity rich text, each only when it is non-empty. The
        /// band is hidden when both are empty.
        /// </summary>
        private void DodajOstatnieDaneFaktury(CFaktura fakturaSprzedazy)
        {
            // The footer text goes into xrRichText3.Text as plain text. The per-entity value below
            // goes into xrRichText1.Rtf as RTF markup.
            string stopka = DataGettingHelper.ToString(fakturaSprzedazy.OpisFaktury[FieldsHolder.STOPKA]);

            if (!string.IsNullOrEmpty(stopka))
            {
                xrRichText3.Text = stopka;
                xrRichText3.Visible = true;
            }
            else
            {
                xrRichText3.Visible = false;
            }

            // Per-entity RTF stored under the key "FakturaProsta" plus the entity id.
            var true2 = DatabaseLibraries.UstawieniaHelper.GetLargeStringValue("FakturaProsta" + IdPodmiotu);

            if (!string.IsNullOrEmpty(true2))
            {
                xrRichText1.Rtf = true2;
                xrRichText1.Visible = true;
            }
            else
            {
                xrRichText1.Visible = false;
            }

            // The band stays visible if at least one of the two texts is non-empty. For example,
            // an empty footer with a stored RTF still keeps the band.
            if (string.IsNullOrEmpty(stopka) && string.IsNullOrEmpty(true2))
            {
                GroupFooter3.Visible = false;
            }
            else
            {
                GroupFooter3.Visible = true;
            }

            // The bottom-margin RTF is read from the key "__dok_" plus the entity id.
            SetBottomMarginLineRtf(DatabaseLibraries.UstawieniaHelper.GetLargeStringValue(string.Format("__dok_{0}", IdPodmiotu)));
        }

        /// <summary>
        /// Fills the header, the party details and the dates, and applies the hide flags.
        /// </summary>
        private void DodajCzescZawartosciFaktury(CFaktura fakturaSprzedazy)
        {
            var pozycje = fakturaSprzedazy.OpisFaktury;

            // A null document number is formatted as an empty string, leaving "FAKTURA VAT " with
            // a trailing space.
            lbl_ReportHeader.Text = string.Format("FAKTURA VAT {0}", pozycje["NrDokumentu"]);

            // Trim means a name made only of whitespace also hides the form-name label.
            if (string.IsNullOrEmpty(pozycje["Pozycje_NazwaFormularza"].ToString().Trim()))
            {
                xrPageInfo1.Visible = false;
            }
            else
            {
                xrPageInfo1.Visible = true;
                xrPageInfo1.Text = DataGettingHelper.ToString(pozycje["Pozycje_NazwaFormularza"]);
            }

            // The designer caption "Zakupiono od:" is replaced by the same prefix followed by the
            // value.
            lbl_ZakupionoOd.Text = string.Format("Zakupiono od: {0}", DataGettingHelper.ToString(pozycje["ZakupionoOd"]));

            lbl_FirmaNazwa.Text = pozycje["Nazwa firmy"].ToString();
            lb_firmaNazwa2.Text = pozycje["Adres"].ToString();

            // The printed seller NIP is the raw value with its separators. Only NIPFirmy is
            // reduced to digits.
            lb_firmaNip2.Text = pozycje[FieldsHolder.NIP].ToString();
            lbl_NazwaKontrahenta.Text = pozycje["Pozycje_Kontrahent_Nazwa"].ToString();
            lbl_NazwaKontrahenta2.Text = pozycje["Pozycje_Kontrahent_Adres"].ToString();

            lbl_NipKontrahenta.Text = pozycje["Pozycje_Kontrahent_NIP"].ToString();
            // The issue date is the first part of this label. The weekday may be appended after
            // it.
            lbl_dataOperacji.Text = pozycje["DataWystawienia"].ToDateTimeShortString();

            string dataOperacjiDzienTygodnia = pozycje["DzienTygodniaOperacji"].ToString();
            // The weekday is appended in brackets only when it is non-empty.
            if (dataOperacjiDzienTygodnia.Length > 0)
            {
                lbl_dataOperacji.Text += $" ({dataOperacjiDzienTygodnia})";
            }

            // The sale date goes to lbl_DataPlatnosci, shown next to the "Data sprzedaży:"
            // caption, and the payment date goes to lbl_TerminPlatnosci.
            lbl_DataPlatnosci.Text = pozycje["DataSprzedazy"].ToDateTimeShortString();
            lbl_TerminPlatnosci.Text = pozycje["DataZaplaty"].ToDateTimeShortString();
            // label12 holds the payment method, shown next to the caption label8.
            label12.Text = DataGettingHelper.ToString(pozycje["SposobPlatnosci"]);

            // This reads the serial-number value. The QR step later matches the same value against
            // its pattern.
            var uwagi = DataGettingHelper.ToString(pozycje[FieldsHolder.NRSERIALIZACJI]);

            // The serial-number row, with its caption and value, is hidden when empty. Otherwise
            // the value replaces the designer placeholder.
            if (string.IsNullOrEmpty(uwagi))
            {
                xrLabel9.Visible = false;
                xrLabel10.Visible = false;
            }
            else
            {
                // Only the text changes here. Both labels keep their designer visibility, which is
                // visible.
                xrLabel9.Text = uwagi;
            }

            // FieldsHolder.WYMAGANEPODPISY is the fallback when the signature name is missing. It
            // is also the designer default text.
            lbl_przelewBank.Text = DataGettingHelper.ToString(pozycje["PodpisNazwiskiem"], FieldsHolder.WYMAGANEPODPISY);

            // Each hide flag defaults to false and hides a specific pair of controls.
            if (DataGettingHelper.ToBool(pozycje[FieldsHolder.UKRYJDATESPRZEDAZY], false))
            {
                // Hides the sale date value and its caption label11.
                lbl_DataPlatnosci.Visible = false;
                label11.Visible = false;
            }

            if (DataGettingHelper.ToBool(pozycje[FieldsHolder.UKRYJDATEZAPLATY], false))
            {
                // Hides the payment method value label12 and its caption label8.
                label12.Visible = false;
                label8.Visible = false;
            }

            if (DataGettingHelper.ToBool(pozycje[FieldsHolder.UKRYJDATEPLATNOSCI], false))
            {
                // Hides the payment date value and the "Zakupiono od" label.
                lbl_TerminPlatnosci.Visible = false;
                lbl_ZakupionoOd.Visible = false;
            }

            // Set while Initialized is false, so the setter does not redraw the label. The next
            // call does it.
            TitlePrintDuplicate = fakturaSprzedazy.Duplikat;

            // Called explicitly because Initialized is still false here, so the property setter
            // does not refresh the label.
            ZachowanieDrukowaniaDuplikatu();
        }

        /// <summary>
        /// Totals row, amount in words, paid and remaining. These use invariant "F2" formatting
        /// with no currency symbol, and the currency code is appended separately.
        /// </summary>
        private void DodajOstatnieRzeczyDoWydruku(CFaktura fakturaSprzedazy)
        {
            // All four amounts come from the invoice totals object. None is recomputed here.
            decimal sumaNetto = fakturaSprzedazy.LicznikFaktury.SumaNettoPoRabacie;
            decimal sumaBrutto = fakturaSprzedazy.LicznikFaktury.SumaBruttoPoRabacie;
            decimal zaplacono = fakturaSprzedazy.LicznikFaktury.Zaplacono;
            decimal doZaplaty = fakturaSprzedazy.LicznikFaktury.DoZaplaty;
            string waluta = fakturaSprzedazy.OpisFaktury[FieldsHolder.WAL].ToString();

            // For example, with the code "PLN" the cell reads "Netto [PLN]", replacing the
            // designer caption "Razem:".
            xrTableCell14.Text = $"Netto [{waluta}]";
            // "F2" gives two fixed decimals with no group separator. For example, 1234.5 becomes
            // "1234.50", with the decimal sign of the current culture.
            xrTableCell27.Text = sumaNetto.ToString("F2");
            xrTableCell28.Text = sumaBrutto.ToString("F2");

            // The amount in words is based on the gross total after discount, not on the amount
            // still due.
            string slownie = $"{Liczby.Slownie(sumaBrutto)} {waluta}";

            lb_ZaplacicSlownie.Text = slownie;
            // Despite the label name, this shows the paid amount in digits, not in words.
            lbl_ZaplaciliSlownie.Text = zaplacono.ToString("F2");
            lbl_PozostaloDoZaplaty.Text = doZaplaty.ToString("F2");
        }

        /// <summary>
        /// A duplicate takes priority over the other flags. It shows today's date as the duplicate
        /// issue date. Otherwise the label combines original and copy, or is blank when neither is
        /// set.
        /// </summary>
        private void ZachowanieDrukowaniaDuplikatu()
        {
            // The duplicate branch and the other branch each set the date label and lbl_Podpis, so
            // calling this again always brings them back in line with the flags.
            if (TitlePrintDuplicate)
            {
                lbl_CopyOriginal.Text = "DUPLIKAT";
                lbl_DatePrintDocument.Visible = true;
                // The date is taken when this method runs, that is, when the report is built. Time
                // of day is dropped.
                lbl_DatePrintDocument.Text = DateTime.Now.Date.ToDateTimeShortString();

                // lbl_Podpis holds the caption "Data wystawienia duplikatu:" for the date beside
                // it.
                lbl_Podpis.Visible = true;
            }
            else
            {
                lbl_DatePrintDocument.Visible = false;
                lbl_Podpis.Visible = false;

                // Cases: both flags true gives "ORYGINAŁ/KOPIA", only the original flag gives
                // "ORYGINAŁ", only the copy flag gives "KOPIA", and neither gives an empty label.
                if (TitlePrintOriginal && TitlePrintCopy)
                    lbl_CopyOriginal.Text = "ORYGINAŁ/KOPIA";
                else if (TitlePrintOriginal)
                    lbl_CopyOriginal.Text = "ORYGINAŁ";
                else if (TitlePrintCopy)
                    lbl_CopyOriginal.Text = "KOPIA";
                else
                    lbl_CopyOriginal.Text = string.Empty;
            }
        }

        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The null test lets Dispose run when no component container was created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        /// <summary>
        /// Creates all controls and sets their designer captions, which later code overwrites. The
        /// bands print by Level: DetailReport2 (0) holds the party tables and dates, DetailReport1
        /// (1) the items, and DetailReport (2) the VAT rates. The cross-band box frames the area
        /// from GroupHeader3 to GroupFooter4. gb_stopkaRabat and the payment label start hidden.
        /// The QR symbology is fixed at version 5 in byte mode, which limits how long the payload
        /// may be.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraPrinting.BarCode.QRCodeGenerator qrCodeGenerator1 = new DevExpress.XtraPrinting.BarCode.QRCodeGenerator();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XrFakturaSprzedazy1));
            this.Detail = new DetailBand();
            this.xrPageInfo1 = new XRLabel();
            this.lbl_przelewBank = new XRLabel();
            this.lbl_CopyOriginal = new XRLabel();
            this.lbl_ReportHeader = new XRLabel();
            this.xrLine1 = new XRLine();
            this.xrLine2 = new XRLine();
            this.lbl_TerminPlatnosci = new XRLabel();
            this.lbl_dataOperacji = new XRLabel();
            this.lbl_DataPlatnosci = new XRLabel();
            this.label12 = new XRLabel();
            this.label14 = new XRLabel();
            this.label11 = new XRLabel();
            this.label8 = new XRLabel();
            this.lbl_ZakupionoOd = new XRLabel();
            this.tbl_Nazwa = new XRTable();
            this.row_Nazwa = new XRTableRow();
            this.cell_SprzedawcaOpis = new XRTableCell();
            this.lbl_FirmaNazwa = new XRTableCell();
            this.cell_NabywcaOpis = new XRTableCell();
            this.lbl_NazwaKontrahenta = new XRTableCell();
            this.tbl_Adres = new XRTable();
            this.row_Adres = new XRTableRow();
            this.cell_AdresSprzedawcyOpis = new XRTableCell();
            this.lb_firmaNazwa2 = new XRTableCell();
            this.cell_AdresNabywcyOpis = new XRTableCell();
            this.lbl_NazwaKontrahenta2 = new XRTableCell();
            this.tbl_Nip = new XRTable();
            this.row_Nip = new XRTableRow();
            this.cell_NipSprzedawcyOpis = new XRTableCell();
            this.lb_firmaNip2 = new XRTableCell();
            this.cell_NipNabywcyOpis = new XRTableCell();
            this.lbl_NipKontrahenta = new XRTableCell();
            this.DetailReport1 = new DetailReportBand();
            this.Detail1 = new DetailBand();
            this.tbl_Pozycje = new XRTable();
            this.row_Pozycje = new XRTableRow();
            this.xrTableCell1 = new XRTableCell();
            this.xrTableCell2 = new XRTableCell();
            this.xrTableCell3 = new XRTableCell();
            this.xrTableCell5 = new XRTableCell();
            this.xrTableCell4 = new XRTableCell();
            this.xrTableCell7 = new XRTableCell();
            this.xrTableCell6 = new XRTableCell();
            this.xrTableCell8 = new XRTableCell();
            this.xrTableCell9 = new XRTableCell();
            this.xrTableCell10 = new XRTableCell();
            this.GroupHeader1 = new GroupHeaderBand();
            this.tbl_NaglowekPozycji = new XRTable();
            this.row_NaglowekPozycji = new XRTableRow();
            this.hdr_Lp = new XRTableCell();
            this.hdr_Nazwa = new XRTableCell();
            this.hdr_SymbolJM = new XRTableCell();
            this.hdr_SIlosc = new XRTableCell();
            this.hdr_Ilosc = new XRTableCell();
            this.hdr_Cena = new XRTableCell();
            this.hdr_Ustaw = new XRTableCell();
            this.hdr_Cena2 = new XRTableCell();
            this.hdr_WartNetto = new XRTableCell();
            this.hdr_WartNetto2 = new XRTableCell();
            this.GroupFooter1 = new GroupFooterBand();
            this.lbl_PozostaloDoZaplaty = new XRLabel();
            this.lbl_PozostaloDoZaplatyOpis = new XRLabel();
            this.lbl_ZaplaconoOpis = new XRLabel();
            this.lbl_ZaplaciliSlownie = new XRLabel();
            this.lb_ZaplacicSlownie = new XRLabel();
            this.tbl_Razem = new XRTable();
            this.row_Razem = new XRTableRow();
            this.xrTableCell14 = new XRTableCell();
            this.xrTableCell27 = new XRTableCell();
            this.xrTableCell28 = new XRTableCell();
            this.xrLabel13 = new XRLabel();
            this.xrLine3 = new XRLine();
            this.gb_Ternier = new ReportFooterBand();
            this.lb_uwagi = new XRLabel();
            this.mb_miejsceWystawienia = new XRLabel();
            this.xrLine4 = new XRLine();
            this.xrLabel17 = new XRLabel();
            this.DetailReport = new DetailReportBand();
            this.Detail2 = new DetailBand();
            this.tbl_Stawki = new XRTable();
            this.row_Stawki = new XRTableRow();
            this.xrTableCell31 = new XRTableCell();
            this.xrTableCell35 = new XRTableCell();
            this.xrTableCell33 = new XRTableCell();
            this.xrTableCell32 = new XRTableCell();
            this.GroupHeader2 = new GroupHeaderBand();
            this.xrLabel31 = new XRLabel();
            this.lbl_PodsumowanieStawek = new XRLabel();
            this.tbl_NaglowekStawek = new XRTable();
            this.row_NaglowekStawek = new XRTableRow();
            this.hdr_Netto = new XRTableCell();
            this.hdr_Stawka = new XRTableCell();
            this.hdr_Podatek = new XRTableCell();
            this.hdr_Brutto = new XRTableCell();
            this.GroupFooter2 = new GroupFooterBand();
            this.tbl_SumaStawek = new XRTable();
            this.row_SumaStawek = new XRTableRow();
            this.cell_Razem = new XRTableCell();
            this.xrTableCell43 = new XRTableCell();
            this.cell_SumaPusta = new XRTableCell();
            this.xrTableCell34 = new XRTableCell();
            this.xrTableCell45 = new XRTableCell();
            this.EvenStyle = new XRControlStyle();
            this.OddStyle = new XRControlStyle();
            this.GroupFooter3 = new GroupFooterBand();
            this.xrBarCode1 = new XRBarCode();
            this.xrRichText1 = new XRRichText();
            this.xrRichText3 = new XRRichText();
            this.DetailReport2 = new DetailReportBand();
            this.Detail3 = new DetailBand();
            this.GroupHeader3 = new GroupHeaderBand();
            this.GroupFooter4 = new GroupFooterBand();
            this.xrLabel9 = new XRLabel();
            this.xrLabel10 = new XRLabel();
            this.lbl_Podpis = new XRLabel();
            this.lbl_DatePrintDocument = new XRLabel();
            this.xrCrossBandBox1 = new XRCrossBandBox();
            this.gb_stopkaRabat = new GroupFooterBand();
            this.lb_wartoscRabatuNetto = new XRLabel();
            this.lb_platnoscInternetowa = new XRLabel();
            ((System.ComponentModel.ISupportInitialize)(this.tbl_Nazwa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbl_Adres)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbl_Nip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbl_Pozycje)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbl_NaglowekPozycji)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbl_Razem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbl_Stawki)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbl_NaglowekStawek)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbl_SumaStawek)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrRichText1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrRichText3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new XRControl[] {
            this.xrPageInfo1,
            this.lbl_przelewBank,
            this.lbl_CopyOriginal,
            this.lbl_ReportHeader,
            this.xrLine1,
            this.xrLine2});
            this.Detail.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.Detail.HeightF = 53.99998F;
            this.Detail.Name = "Detail";
            this.Detail.StylePriority.UseFont = false;
            // 
            // xrPageInfo1
            // 
            this.xrPageInfo1.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            this.xrPageInfo1.LocationFloat = new PointFloat(0.4168828F, 48.99999F);
            this.xrPageInfo1.Multiline = true;
            this.xrPageInfo1.Name = "xrPageInfo1";
            this.xrPageInfo1.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfo1.SizeF = new SizeF(726.5828F, 4.999989F);
            this.xrPageInfo1.StylePriority.UseFont = false;
            this.xrPageInfo1.StylePriority.UseTextAlignment = false;
            this.xrPageInfo1.Tag = "Tag1";
            this.xrPageInfo1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lbl_przelewBank
            // 
            this.lbl_przelewBank.Font = new Font("Tahoma", 12F, FontStyle.Bold);
            this.lbl_przelewBank.LocationFloat = new PointFloat(0F, 13.00001F);
            this.lbl_przelewBank.Name = "lbl_przelewBank";
            this.lbl_przelewBank.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.lbl_przelewBank.SizeF = new SizeF(223.6019F, 25F);
            this.lbl_przelewBank.StylePriority.UseFont = false;
            this.lbl_przelewBank.StylePriority.UseTextAlignment = false;
            this.lbl_przelewBank.Text = FieldsHolder.WYMAGANEPODPISY;
            this.lbl_przelewBank.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lbl_CopyOriginal
            // 
            this.lbl_CopyOriginal.Font = new Font("Tahoma", 12F);
            this.lbl_CopyOriginal.LocationFloat = new PointFloat(275F, 12.5F);
            this.lbl_CopyOriginal.Name = "lbl_CopyOriginal";
            this.lbl_CopyOriginal.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.lbl_CopyOriginal.SizeF = new SizeF(175.4167F, 25F);
            this.lbl_CopyOriginal.StylePriority.UseFont = false;
            this.lbl_CopyOriginal.StylePriority.UseTextAlignment = false;
            this.lbl_CopyOriginal.Tag = "Tag4";
            this.lbl_CopyOriginal.Text = "ORYGINAŁ/KOPIA";
            this.lbl_CopyOriginal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lbl_ReportHeader
            // 
            this.lbl_ReportHeader.Font = new Font("Tahoma", 12F, FontStyle.Bold);
            this.lbl_ReportHeader.LocationFloat = new PointFloat(487F, 13.00001F);
            this.lbl_ReportHeader.Name = "lbl_ReportHeader";
            this.lbl_ReportHeader.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.lbl_ReportHeader.SizeF = new SizeF(240F, 25F);
            this.lbl_ReportHeader.StylePriority.UseFont = false;
            this.lbl_ReportHeader.StylePriority.UseTextAlignment = false;
            this.lbl_ReportHeader.Tag = "Tag2";
            this.lbl_ReportHeader.Text = "FAKTURA VAT";
            this.lbl_ReportHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLine1
            // 
            this.xrLine1.ForeColor = Color.DimGray;
            this.xrLine1.LocationFloat = new PointFloat(0F, 2F);
            this.xrLine1.Name = "xrLine1";
            this.xrLine1.SizeF = new SizeF(727F, 6F);
            this.xrLine1.StylePriority.UseForeColor = false;
            this.xrLine1.Tag = "Tag1";
            // 
            // xrLine2
            // 
            this.xrLine2.ForeColor = Color.DimGray;
            this.xrLine2.LocationFloat = new PointFloat(0F, 43F);
            this.xrLine2.Name = "xrLine2";
            this.xrLine2.SizeF = new SizeF(727F, 6F);
            this.xrLine2.StylePriority.UseForeColor = false;
            this.xrLine2.Tag = "Tag1";
            // 
            // lbl_TerminPlatnosci
            // 
            this.lbl_TerminPlatnosci.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.lbl_TerminPlatnosci.LocationFloat = new PointFloat(624.9998F, 9.999974F);
            this.lbl_TerminPlatnosci.Name = "lbl_TerminPlatnosci";
            this.lbl_TerminPlatnosci.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.lbl_TerminPlatnosci.SizeF = new SizeF(102F, 25F);
            this.lbl_TerminPlatnosci.StylePriority.UseFont = false;
            this.lbl_TerminPlatnosci.StylePriority.UseTextAlignment = false;
            this.lbl_TerminPlatnosci.Tag = "Tag2";
            this.lbl_TerminPlatnosci.Text = "lbl_TerminPlatnosci";
            this.lbl_TerminPlatnosci.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lbl_dataOperacji
            // 
            this.lbl_dataOperacji.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.lbl_dataOperacji.LocationFloat = new PointFloat(120F, 9.999974F);
            this.lbl_dataOperacji.Name = "lbl_dataOperacji";
            this.lbl_dataOperacji.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.lbl_dataOperacji.SizeF = new SizeF(240.1019F, 25.00001F);
            this.lbl_dataOperacji.StylePriority.UseFont = false;
            this.lbl_dataOperacji.StylePriority.UseTextAlignment = false;
            this.lbl_dataOperacji.Text = "lbl_dataOperacji";
            this.lbl_dataOperacji.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lbl_DataPlatnosci
            // 
            this.lbl_DataPlatnosci.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.lbl_DataPlatnosci.LocationFloat = new PointFloat(120F, 34.99997F);
            this.lbl_DataPlatnosci.Name = "lbl_DataPlatnosci";
            this.lbl_DataPlatnosci.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.lbl_DataPlatnosci.SizeF = new SizeF(138.5417F, 25F);
            this.lbl_DataPlatnosci.StylePriority.UseFont = false;
            this.lbl_DataPlatnosci.StylePriority.UseTextAlignment = false;
            this.lbl_DataPlatnosci.Text = "lbl_DataPlatnosci";
            this.lbl_DataPlatnosci.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // label12
            // 
            this.label12.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.label12.LocationFloat = new PointFloat(120F, 59.99997F);
            this.label12.Name = "label12";
            this.label12.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.label12.SizeF = new SizeF(138.5417F, 25F);
            this.label12.StylePriority.UseFont = false;
            this.label12.StylePriority.UseTextAlignment = false;
            this.label12.Text = "label12";
            this.label12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // label14
            // 
            this.label14.LocationFloat = new PointFloat(0F, 9.999974F);
            this.label14.Name = "label14";
            this.label14.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.label14.SizeF = new SizeF(120F, 25.00001F);
            this.label14.StylePriority.UseTextAlignment = false;
            this.label14.Text = "Data wystawienia:";
            this.label14.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // label11
            // 
            this.label11.LocationFloat = new PointFloat(0F, 34.99997F);
            this.label11.Name = "label11";
            this.label11.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.label11.SizeF = new SizeF(120F, 25F);
            this.label11.StylePriority.UseTextAlignment = false;
            this.label11.Text = "Data sprzedaży:";
            this.label11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // label8
            // 
            this.label8.LocationFloat = new PointFloat(0F, 59.99997F);
            this.label8.Name = "label8";
            this.label8.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.label8.SizeF = new SizeF(120F, 25F);
            this.label8.StylePriority.UseTextAlignment = false;
            this.label8.Text = "Sposób płatności:";
            this.label8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lbl_ZakupionoOd
            // 
            this.lbl_ZakupionoOd.LocationFloat = new PointFloat(360.102F, 9.999974F);
            this.lbl_ZakupionoOd.Name = "lbl_ZakupionoOd";
            this.lbl_ZakupionoOd.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.lbl_ZakupionoOd.SizeF = new SizeF(264.8979F, 25F);
            this.lbl_ZakupionoOd.StylePriority.UseTextAlignment = false;
            this.lbl_ZakupionoOd.Tag = "Tag2";
            this.lbl_ZakupionoOd.Text = "Zakupiono od:";
            this.lbl_ZakupionoOd.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // tbl_Nazwa
            // 
            this.tbl_Nazwa.BorderWidth = 0F;
            this.tbl_Nazwa.LocationFloat = new PointFloat(10F, 0.9166718F);
            this.tbl_Nazwa.Name = "tbl_Nazwa";
            this.tbl_Nazwa.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.tbl_Nazwa.Rows.AddRange(new XRTableRow[] {
            this.row_Nazwa});
            this.tbl_Nazwa.SizeF = new SizeF(707F, 25F);
            this.tbl_Nazwa.StylePriority.UseBorders = false;
            this.tbl_Nazwa.StylePriority.UseBorderWidth = false;
            this.tbl_Nazwa.StylePriority.UsePadding = false;
            this.tbl_Nazwa.StylePriority.UseTextAlignment = false;
            this.tbl_Nazwa.Tag = "Tag1";
            this.tbl_Nazwa.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // row_Nazwa
            // 
            this.row_Nazwa.Cells.AddRange(new XRTableCell[] {
            this.cell_SprzedawcaOpis,
            this.lbl_FirmaNazwa,
            this.cell_NabywcaOpis,
            this.lbl_NazwaKontrahenta});
            this.row_Nazwa.Name = "row_Nazwa";
            this.row_Nazwa.Weight = 1D;
            // 
            // cell_SprzedawcaOpis
            // 
            this.cell_SprzedawcaOpis.CanGrow = false;
            this.cell_SprzedawcaOpis.Name = "cell_SprzedawcaOpis";
            this.cell_SprzedawcaOpis.Padding = new PaddingInfo(2, 0, 0, 0, 100F);
            this.cell_SprzedawcaOpis.StylePriority.UsePadding = false;
            this.cell_SprzedawcaOpis.StylePriority.UseTextAlignment = false;
            this.cell_SprzedawcaOpis.Text = "Sprzedawca:";
            this.cell_SprzedawcaOpis.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.cell_SprzedawcaOpis.Weight = 0.8082529393225361D;
            // 
            // lbl_FirmaNazwa
            // 
            this.lbl_FirmaNazwa.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            this.lbl_FirmaNazwa.Multiline = true;
            this.lbl_FirmaNazwa.Name = "lbl_FirmaNazwa";
            this.lbl_FirmaNazwa.Padding = new PaddingInfo(2, 5, 0, 0, 100F);
            this.lbl_FirmaNazwa.StylePriority.UseFont = false;
            this.lbl_FirmaNazwa.StylePriority.UsePadding = false;
            this.lbl_FirmaNazwa.StylePriority.UseTextAlignment = false;
            this.lbl_FirmaNazwa.Text = "lbl_FirmaNazwa";
            this.lbl_FirmaNazwa.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.lbl_FirmaNazwa.Weight = 2.400000242291828D;
            // 
            // cell_NabywcaOpis
            // 
            this.cell_NabywcaOpis.CanGrow = false;
            this.cell_NabywcaOpis.Name = "cell_NabywcaOpis";
            this.cell_NabywcaOpis.Padding = new PaddingInfo(2, 0, 0, 0, 100F);
            this.cell_NabywcaOpis.StylePriority.UsePadding = false;
            this.cell_NabywcaOpis.StylePriority.UseTextAlignment = false;
            this.cell_NabywcaOpis.Text = "Nabywca:";
            this.cell_NabywcaOpis.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.cell_NabywcaOpis.Weight = 0.8291664242609665D;
            // 
            // lbl_NazwaKontrahenta
            // 
            this.lbl_NazwaKontrahenta.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            this.lbl_NazwaKontrahenta.Multiline = true;
            this.lbl_NazwaKontrahenta.Name = "lbl_NazwaKontrahenta";
            this.lbl_NazwaKontrahenta.Padding = new PaddingInfo(2, 0, 0, 0, 100F);
            this.lbl_NazwaKontrahenta.StylePriority.UseFont = false;
            this.lbl_NazwaKontrahenta.StylePriority.UsePadding = false;
            this.lbl_NazwaKontrahenta.StylePriority.UseTextAlignment = false;
            this.lbl_NazwaKontrahenta.Text = "lbl_NazwaKontrahenta";
            this.lbl_NazwaKontrahenta.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.lbl_NazwaKontrahenta.Weight = 2.4490869425925608D;
            // 
            // tbl_Adres
            // 
            this.tbl_Adres.BorderWidth = 0F;
            this.tbl_Adres.LocationFloat = new PointFloat(9.999992F, 26.91669F);
            this.tbl_Adres.Name = "tbl_Adres";
            this.tbl_Adres.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.tbl_Adres.Rows.AddRange(new XRTableRow[] {
            this.row_Adres});
            this.tbl_Adres.SizeF = new SizeF(707F, 25F);
            this.tbl_Adres.StylePriority.UseBorders = false;
            this.tbl_Adres.StylePriority.UseBorderWidth = false;
            this.tbl_Adres.StylePriority.UsePadding = false;
            this.tbl_Adres.StylePriority.UseTextAlignment = false;
            this.tbl_Adres.Tag = "Tag1";
            this.tbl_Adres.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // row_Adres
            // 
            this.row_Adres.Cells.AddRange(new XRTableCell[] {
            this.cell_AdresSprzedawcyOpis,
            this.lb_firmaNazwa2,
            this.cell_AdresNabywcyOpis,
            this.lbl_NazwaKontrahenta2});
            this.row_Adres.Name = "row_Adres";
            this.row_Adres.Weight = 1D;
            // 
            // cell_AdresSprzedawcyOpis
            // 
            this.cell_AdresSprzedawcyOpis.CanGrow = false;
            this.cell_AdresSprzedawcyOpis.Name = "cell_AdresSprzedawcyOpis";
            this.cell_AdresSprzedawcyOpis.Padding = new PaddingInfo(2, 0, 0, 0, 100F);
            this.cell_AdresSprzedawcyOpis.StylePriority.UsePadding = false;
            this.cell_AdresSprzedawcyOpis.StylePriority.UseTextAlignment = false;
            this.cell_AdresSprzedawcyOpis.Text = "Adres:";
            this.cell_AdresSprzedawcyOpis.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.cell_AdresSprzedawcyOpis.Weight = 0.8082529542147086D;
            // 
            // lb_firmaNazwa2
            // 
            this.lb_firmaNazwa2.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            this.lb_firmaNazwa2.Multiline = true;
            this.lb_firmaNazwa2.Name = "lb_firmaNazwa2";
            this.lb_firmaNazwa2.Padding = new PaddingInfo(2, 5, 0, 0, 100F);
            this.lb_firmaNazwa2.StylePriority.UseFont = false;
            this.lb_firmaNazwa2.StylePriority.UsePadding = false;
            this.lb_firmaNazwa2.StylePriority.UseTextAlignment = false;
            this.lb_firmaNazwa2.Text = "lb_firmaNazwa2";
            this.lb_firmaNazwa2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.lb_firmaNazwa2.Weight = 2.400000242291817D;
            // 
            // cell_AdresNabywcyOpis
            // 
            this.cell_AdresNabywcyOpis.CanGrow = false;
            this.cell_AdresNabywcyOpis.Name = "cell_AdresNabywcyOpis";
            this.cell_AdresNabywcyOpis.Padding = new PaddingInfo(2, 0, 0, 0, 100F);
            this.cell_AdresNabywcyOpis.StylePriority.UsePadding = false;
            this.cell_AdresNabywcyOpis.StylePriority.UseTextAlignment = false;
            this.cell_AdresNabywcyOpis.Text = "Adres:";
            this.cell_AdresNabywcyOpis.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.cell_AdresNabywcyOpis.Weight = 0.8291664242609781D;
            // 
            // lbl_NazwaKontrahenta2
            // 
            this.lbl_NazwaKontrahenta2.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            this.lbl_NazwaKontrahenta2.Multiline = true;
            this.lbl_NazwaKontrahenta2.Name = "lbl_NazwaKontrahenta2";
            this.lbl_NazwaKontrahenta2.Padding = new PaddingInfo(2, 0, 0, 0, 100F);
            this.lbl_NazwaKontrahenta2.StylePriority.UseFont = false;
            this.lbl_NazwaKontrahenta2.StylePriority.UsePadding = false;
            this.lbl_NazwaKontrahenta2.StylePriority.UseTextAlignment = false;
            this.lbl_NazwaKontrahenta2.Text = "lbl_NazwaKontrahenta2";
            this.lbl_NazwaKontrahenta2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.lbl_NazwaKontrahenta2.Weight = 2.44908629285525D;
            // 
            // tbl_Nip
            // 
            this.tbl_Nip.BorderWidth = 0F;
            this.tbl_Nip.LocationFloat = new PointFloat(9.999992F, 52.91678F);
            this.tbl_Nip.Name = "tbl_Nip";
            this.tbl_Nip.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.tbl_Nip.Rows.AddRange(new XRTableRow[] {
            this.row_Nip});
            this.tbl_Nip.SizeF = new SizeF(707.0001F, 25.00001F);
            this.tbl_Nip.StylePriority.UseBorders = false;
            this.tbl_Nip.StylePriority.UseBorderWidth = false;
            this.tbl_Nip.StylePriority.UsePadding = false;
            this.tbl_Nip.StylePriority.UseTextAlignment = false;
            this.tbl_Nip.Tag = "Tag1";
            this.tbl_Nip.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // row_Nip
            // 
            this.row_Nip.Cells.AddRange(new XRTableCell[] {
            this.cell_NipSprzedawcyOpis,
            this.lb_firmaNip2,
            this.cell_NipNabywcyOpis,
            this.lbl_NipKontrahenta});
            this.row_Nip.Name = "row_Nip";
            this.row_Nip.Weight = 1D;
            // 
            // cell_NipSprzedawcyOpis
            // 
            this.cell_NipSprzedawcyOpis.CanGrow = false;
            this.cell_NipSprzedawcyOpis.Name = "cell_NipSprzedawcyOpis";
            this.cell_NipSprzedawcyOpis.Padding = new PaddingInfo(2, 0, 0, 0, 100F);
            this.cell_NipSprzedawcyOpis.StylePriority.UsePadding = false;
            this.cell_NipSprzedawcyOpis.StylePriority.UseTextAlignment = false;
            this.cell_NipSprzedawcyOpis.Text = "NIP:";
            this.cell_NipSprzedawcyOpis.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.cell_NipSprzedawcyOpis.Weight = 0.8120757952714796D;
            // 
            // lb_firmaNip2
            // 
            this.lb_firmaNip2.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            this.lb_firmaNip2.Multiline = true;
            this.lb_firmaNip2.Name = "lb_firmaNip2";
            this.lb_firmaNip2.Padding = new PaddingInfo(2, 5, 0, 0, 100F);
            this.lb_firmaNip2.StylePriority.UseFont = false;
            this.lb_firmaNip2.StylePriority.UsePadding = false;
            this.lb_firmaNip2.StylePriority.UseTextAlignment = false;
            this.lb_firmaNip2.Text = "lb_firmaNip2";
            this.lb_firmaNip2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.lb_firmaNip2.Weight = 2.4000001476964785D;
            // 
            // cell_NipNabywcyOpis
            // 
            this.cell_NipNabywcyOpis.CanGrow = false;
            this.cell_NipNabywcyOpis.Name = "cell_NipNabywcyOpis";
            this.cell_NipNabywcyOpis.Padding = new PaddingInfo(2, 0, 0, 0, 100F);
            this.cell_NipNabywcyOpis.StylePriority.UsePadding = false;
            this.cell_NipNabywcyOpis.StylePriority.UseTextAlignment = false;
            this.cell_NipNabywcyOpis.Text = "NIP:";
            this.cell_NipNabywcyOpis.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.cell_NipNabywcyOpis.Weight = 0.8291668957506935D;
            // 
            // lbl_NipKontrahenta
            // 
            this.lbl_NipKontrahenta.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            this.lbl_NipKontrahenta.Multiline = true;
            this.lbl_NipKontrahenta.Name = "lbl_NipKontrahenta";
            this.lbl_NipKontrahenta.Padding = new PaddingInfo(2, 0, 0, 0, 100F);
            this.lbl_NipKontrahenta.StylePriority.UseFont = false;
            this.lbl_NipKontrahenta.StylePriority.UsePadding = false;
            this.lbl_NipKontrahenta.StylePriority.UseTextAlignment = false;
            this.lbl_NipKontrahenta.Text = "lbl_NipKontrahenta";
            this.lbl_NipKontrahenta.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.lbl_NipKontrahenta.Weight = 2.445262996914784D;
            // 
            // DetailReport1
            // 
            this.DetailReport1.Bands.AddRange(new Band[] {
            this.Detail1,
            this.GroupHeader1,
            this.GroupFooter1});
            this.DetailReport1.Level = 1;
            this.DetailReport1.Name = "DetailReport1";
            // 
            // Detail1
            // 
            this.Detail1.Controls.AddRange(new XRControl[] {
            this.tbl_Pozycje});
            this.Detail1.Font = new Font("Tahoma", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.Detail1.HeightF = 25F;
            this.Detail1.Name = "Detail1";
            this.Detail1.StylePriority.UseFont = false;
            // 
            // tbl_Pozycje
            // 
            this.tbl_Pozycje.BorderColor = Color.DarkGray;
            this.tbl_Pozycje.Borders = BorderSide.None;
            this.tbl_Pozycje.EvenStyleName = "EvenStyle";
            this.tbl_Pozycje.LocationFloat = new PointFloat(0F, 0F);
            this.tbl_Pozycje.Name = "tbl_Pozycje";
            this.tbl_Pozycje.OddStyleName = "OddStyle";
            this.tbl_Pozycje.Rows.AddRange(new XRTableRow[] {
            this.row_Pozycje});
            this.tbl_Pozycje.SizeF = new SizeF(727F, 25F);
            this.tbl_Pozycje.Tag = "Tag1";
            this.tbl_Pozycje.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // row_Pozycje
            // 
            this.row_Pozycje.Cells.AddRange(new XRTableCell[] {
            this.xrTableCell1,
            this.xrTableCell2,
            this.xrTableCell3,
            this.xrTableCell5,
            this.xrTableCell4,
            this.xrTableCell7,
            this.xrTableCell6,
            this.xrTableCell8,
            this.xrTableCell9,
            this.xrTableCell10});
            this.row_Pozycje.Name = "row_Pozycje";
            this.row_Pozycje.Weight = 1D;
            // 
            // xrTableCell1
            // 
            this.xrTableCell1.Borders = ((BorderSide)((BorderSide.Left | BorderSide.Bottom)));
            this.xrTableCell1.Multiline = true;
            this.xrTableCell1.Name = "xrTableCell1";
            this.xrTableCell1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell1.Weight = 0.11244395410637992D;
            // 
            // xrTableCell2
            // 
            this.xrTableCell2.Borders = ((BorderSide)((BorderSide.Left | BorderSide.Bottom)));
            this.xrTableCell2.Multiline = true;
            this.xrTableCell2.Name = "xrTableCell2";
            this.xrTableCell2.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell2.Weight = 0.807494455709041D;
            // 
            // xrTableCell3
            // 
            this.xrTableCell3.Borders = ((BorderSide)((BorderSide.Left | BorderSide.Bottom)));
            this.xrTableCell3.Multiline = true;
            this.xrTableCell3.Name = "xrTableCell3";
            this.xrTableCell3.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell3.Weight = 0.2548676308571569D;
            // 
            // xrTableCell5
            // 
            this.xrTableCell5.Borders = ((BorderSide)((BorderSide.Left | BorderSide.Bottom)));
            this.xrTableCell5.Multiline = true;
            this.xrTableCell5.Name = "xrTableCell5";
            this.xrTableCell5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell5.Weight = 0.25786201070093706D;
            // 
            // xrTableCell4
            // 
            this.xrTableCell4.Borders = ((BorderSide)((BorderSide.Left | BorderSide.Bottom)));
            this.xrTableCell4.Multiline = true;
            this.xrTableCell4.Name = "xrTableCell4";
            this.xrTableCell4.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell4.Weight = 0.2661458209581384D;
            // 
            // xrTableCell7
            // 
            this.xrTableCell7.Borders = ((BorderSide)((BorderSide.Left | BorderSide.Bottom)));
            this.xrTableCell7.Multiline = true;
            this.xrTableCell7.Name = "xrTableCell7";
            this.xrTableCell7.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell7.Weight = 0.2468509634252251D;
            // 
            // xrTableCell6
            // 
            this.xrTableCell6.Borders = ((BorderSide)((BorderSide.Left | BorderSide.Bottom)));
            this.xrTableCell6.Multiline = true;
            this.xrTableCell6.Name = "xrTableCell6";
            this.xrTableCell6.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell6.Weight = 0.1851382566470744D;
            // 
            // xrTableCell8
            // 
            this.xrTableCell8.Borders = ((BorderSide)((BorderSide.Left | BorderSide.Bottom)));
            this.xrTableCell8.Multiline = true;
            this.xrTableCell8.Name = "xrTableCell8";
            this.xrTableCell8.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell8.Weight = 0.24685081931642866D;
            // 
            // xrTableCell9
            // 
            this.xrTableCell9.Borders = ((BorderSide)((BorderSide.Left | BorderSide.Bottom)));
            this.xrTableCell9.Multiline = true;
            this.xrTableCell9.Name = "xrTableCell9";
            this.xrTableCell9.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell9.Weight = 0.3085635522931143D;
            // 
            // xrTableCell10
            // 
            this.xrTableCell10.Borders = ((BorderSide)(((BorderSide.Left | BorderSide.Right) | BorderSide.Bottom)));
            this.xrTableCell10.Multiline = true;
            this.xrTableCell10.Name = "xrTableCell10";
            this.xrTableCell10.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell10.Weight = 0.30479177597363233D;
            // 
            // GroupHeader1
            // 
            this.GroupHeader1.Controls.AddRange(new XRControl[] {
            this.tbl_NaglowekPozycji});
            this.GroupHeader1.Font = new Font("Tahoma", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.GroupHeader1.HeightF = 30F;
            this.GroupHeader1.Name = "GroupHeader1";
            this.GroupHeader1.RepeatEveryPage = true;
            this.GroupHeader1.StylePriority.UseFont = false;
            // 
            // tbl_NaglowekPozycji
            // 
            this.tbl_NaglowekPozycji.BackColor = Color.Gainsboro;
            this.tbl_NaglowekPozycji.BorderColor = Color.DarkGray;
            this.tbl_NaglowekPozycji.LocationFloat = new PointFloat(0F, 0F);
            this.tbl_NaglowekPozycji.Name = "tbl_NaglowekPozycji";
            this.tbl_NaglowekPozycji.Rows.AddRange(new XRTableRow[] {
            this.row_NaglowekPozycji});
            this.tbl_NaglowekPozycji.SizeF = new SizeF(727F, 29.99999F);
            this.tbl_NaglowekPozycji.Tag = "Tag1";
            this.tbl_NaglowekPozycji.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // row_NaglowekPozycji
            // 
            this.row_NaglowekPozycji.Cells.AddRange(new XRTableCell[] {
            this.hdr_Lp,
            this.hdr_Nazwa,
            this.hdr_SymbolJM,
            this.hdr_SIlosc,
            this.hdr_Ilosc,
            this.hdr_Cena,
            this.hdr_Ustaw,
            this.hdr_Cena2,
            this.hdr_WartNetto,
            this.hdr_WartNetto2});
            this.row_NaglowekPozycji.Name = "row_NaglowekPozycji";
            this.row_NaglowekPozycji.Weight = 1D;
            // 
            // hdr_Lp
            // 
            this.hdr_Lp.Borders = ((BorderSide)(((BorderSide.Left | BorderSide.Top) | BorderSide.Bottom)));
            this.hdr_Lp.Name = "hdr_Lp";
            this.hdr_Lp.StylePriority.UseBorders = false;
            this.hdr_Lp.StylePriority.UseTextAlignment = false;
            this.hdr_Lp.Text = "Lp.";
            this.hdr_Lp.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.hdr_Lp.Weight = 0.11244395410637992D;
            // 
            // hdr_Nazwa
            // 
            this.hdr_Nazwa.Borders = ((BorderSide)(((BorderSide.Left | BorderSide.Top) | BorderSide.Bottom)));
            this.hdr_Nazwa.Multiline = true;
            this.hdr_Nazwa.Name = "hdr_Nazwa";
            this.hdr_Nazwa.StylePriority.UseBorders = false;
            this.hdr_Nazwa.StylePriority.UseTextAlignment = false;
            this.hdr_Nazwa.Text = "Nazwa";
            this.hdr_Nazwa.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.hdr_Nazwa.Weight = 0.8074944557090409D;
            // 
            // hdr_SymbolJM
            // 
            this.hdr_SymbolJM.Borders = ((BorderSide)(((BorderSide.Left | BorderSide.Top) | BorderSide.Bottom)));
            this.hdr_SymbolJM.Name = "hdr_SymbolJM";
            this.hdr_SymbolJM.StylePriority.UseBorders = false;
            this.hdr_SymbolJM.StylePriority.UseTextAlignment = false;
            this.hdr_SymbolJM.Text = "J.m.";
            this.hdr_SymbolJM.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.hdr_SymbolJM.Weight = 0.25486766224586327D;
            // 
            // hdr_SIlosc
            // 
            this.hdr_SIlosc.Borders = ((BorderSide)(((BorderSide.Left | BorderSide.Top) | BorderSide.Bottom)));
            this.hdr_SIlosc.Name = "hdr_SIlosc";
            this.hdr_SIlosc.StylePriority.UseBorders = false;
            this.hdr_SIlosc.StylePriority.UseTextAlignment = false;
            this.hdr_SIlosc.Text = "SIlosc";
            this.hdr_SIlosc.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.hdr_SIlosc.Weight = 0.2578618537574052D;
            // 
            // hdr_Ilosc
            // 
            this.hdr_Ilosc.Borders = ((BorderSide)(((BorderSide.Left | BorderSide.Top) | BorderSide.Bottom)));
            this.hdr_Ilosc.Name = "hdr_Ilosc";
            this.hdr_Ilosc.StylePriority.UseBorders = false;
            this.hdr_Ilosc.StylePriority.UseTextAlignment = false;
            this.hdr_Ilosc.Text = "Ilość";
            this.hdr_Ilosc.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.hdr_Ilosc.Weight = 0.26614594651296386D;
            // 
            // hdr_Cena
            // 
            this.hdr_Cena.Borders = ((BorderSide)(((BorderSide.Left | BorderSide.Top) | BorderSide.Bottom)));
            this.hdr_Cena.Multiline = true;
            this.hdr_Cena.Name = "hdr_Cena";
            this.hdr_Cena.StylePriority.UseBorders = false;
            this.hdr_Cena.StylePriority.UseTextAlignment = false;
            this.hdr_Cena.Text = "Cena netto";
            this.hdr_Cena.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.hdr_Cena.Weight = 0.2468508378703996D;
            // 
            // hdr_Ustaw
            // 
            this.hdr_Ustaw.Borders = ((BorderSide)(((BorderSide.Left | BorderSide.Top) | BorderSide.Bottom)));
            this.hdr_Ustaw.Name = "hdr_Ustaw";
            this.hdr_Ustaw.StylePriority.UseBorders = false;
            this.hdr_Ustaw.StylePriority.UseTextAlignment = false;
            this.hdr_Ustaw.Text = "VAT";
            this.hdr_Ustaw.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.hdr_Ustaw.Weight = 0.18513813109224886D;
            // 
            // hdr_Cena2
            // 
            this.hdr_Cena2.Borders = ((BorderSide)(((BorderSide.Left | BorderSide.Top) | BorderSide.Bottom)));
            this.hdr_Cena2.Multiline = true;
            this.hdr_Cena2.Name = "hdr_Cena2";
            this.hdr_Cena2.StylePriority.UseBorders = false;
            this.hdr_Cena2.StylePriority.UseTextAlignment = false;
            this.hdr_Cena2.Text = "Cena brutto";
            this.hdr_Cena2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.hdr_Cena2.Weight = 0.24685083501078187D;
            // 
            // hdr_WartNetto
            // 
            this.hdr_WartNetto.Borders = ((BorderSide)(((BorderSide.Left | BorderSide.Top) | BorderSide.Bottom)));
            this.hdr_WartNetto.Multiline = true;
            this.hdr_WartNetto.Name = "hdr_WartNetto";
            this.hdr_WartNetto.StylePriority.UseBorders = false;
            this.hdr_WartNetto.StylePriority.UseTextAlignment = false;
            this.hdr_WartNetto.Text = "Wartość netto";
            this.hdr_WartNetto.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.hdr_WartNetto.Weight = 0.3085635365987611D;
            // 
            // hdr_WartNetto2
            // 
            this.hdr_WartNetto2.Borders = BorderSide.All;
            this.hdr_WartNetto2.Multiline = true;
            this.hdr_WartNetto2.Name = "hdr_WartNetto2";
            this.hdr_WartNetto2.StylePriority.UseBorders = false;
            this.hdr_WartNetto2.StylePriority.UseTextAlignment = false;
            this.hdr_WartNetto2.Text = "Wartość brutto";
            this.hdr_WartNetto2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.hdr_WartNetto2.Weight = 0.3047920270832833D;
            // 
            // GroupFooter1
            // 
            this.GroupFooter1.Controls.AddRange(new XRControl[] {
            this.lbl_PozostaloDoZaplaty,
            this.lbl_PozostaloDoZaplatyOpis,
            this.lbl_ZaplaconoOpis,
            this.lbl_ZaplaciliSlownie,
            this.lb_ZaplacicSlownie,
            this.tbl_Razem});
            this.GroupFooter1.Font = new Font("Tahoma", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.GroupFooter1.HeightF = 108.3333F;
            this.GroupFooter1.Name = "GroupFooter1";
            this.GroupFooter1.StylePriority.UseFont = false;
            // 
            // lbl_PozostaloDoZaplaty
            // 
            this.lbl_PozostaloDoZaplaty.Font = new Font("Tahoma", 8F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.lbl_PozostaloDoZaplaty.LocationFloat = new PointFloat(625.7501F, 80F);
            this.lbl_PozostaloDoZaplaty.Name = "lbl_PozostaloDoZaplaty";
            this.lbl_PozostaloDoZaplaty.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.lbl_PozostaloDoZaplaty.SizeF = new SizeF(101.2499F, 19.99995F);
            this.lbl_PozostaloDoZaplaty.StylePriority.UseFont = false;
            this.lbl_PozostaloDoZaplaty.StylePriority.UseTextAlignment = false;
            this.lbl_PozostaloDoZaplaty.Tag = "Tag2";
            this.lbl_PozostaloDoZaplaty.Text = "lbl_PozostaloDoZaplaty";
            this.lbl_PozostaloDoZaplaty.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lbl_PozostaloDoZaplatyOpis
            // 
            this.lbl_PozostaloDoZaplatyOpis.LocationFloat = new PointFloat(506.3384F, 79.99994F);
            this.lbl_PozostaloDoZaplatyOpis.Name = "lbl_PozostaloDoZaplatyOpis";
            this.lbl_PozostaloDoZaplatyOpis.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.lbl_PozostaloDoZaplatyOpis.SizeF = new SizeF(119.4117F, 20.00002F);
            this.lbl_PozostaloDoZaplatyOpis.StylePriority.UseTextAlignment = false;
            this.lbl_PozostaloDoZaplatyOpis.Tag = "Tag2";
            this.lbl_PozostaloDoZaplatyOpis.Text = "Pozostało do zapłaty:";
            this.lbl_PozostaloDoZaplatyOpis.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lbl_ZaplaconoOpis
            // 
            this.lbl_ZaplaconoOpis.LocationFloat = new PointFloat(506.3384F, 59.99999F);
            this.lbl_ZaplaconoOpis.Name = "lbl_ZaplaconoOpis";
            this.lbl_ZaplaconoOpis.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.lbl_ZaplaconoOpis.SizeF = new SizeF(119.4116F, 20.00002F);
            this.lbl_ZaplaconoOpis.StylePriority.UseTextAlignment = false;
            this.lbl_ZaplaconoOpis.Tag = "Tag2";
            this.lbl_ZaplaconoOpis.Text = "Zapłacono:";
            this.lbl_ZaplaconoOpis.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lbl_ZaplaciliSlownie
            // 
            this.lbl_ZaplaciliSlownie.Font = new Font("Tahoma", 8F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.lbl_ZaplaciliSlownie.LocationFloat = new PointFloat(625.7501F, 59.99999F);
            this.lbl_ZaplaciliSlownie.Name = "lbl_ZaplaciliSlownie";
            this.lbl_ZaplaciliSlownie.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.lbl_ZaplaciliSlownie.SizeF = new SizeF(101.2499F, 20.00002F);
            this.lbl_ZaplaciliSlownie.StylePriority.UseFont = false;
            this.lbl_ZaplaciliSlownie.StylePriority.UseTextAlignment = false;
            this.lbl_ZaplaciliSlownie.Tag = "Tag2";
            this.lbl_ZaplaciliSlownie.Text = "lbl_ZaplaciliSlownie";
            this.lbl_ZaplaciliSlownie.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lb_ZaplacicSlownie
            // 
            this.lb_ZaplacicSlownie.BorderColor = Color.DarkGray;
            this.lb_ZaplacicSlownie.Borders = BorderSide.All;
            this.lb_ZaplacicSlownie.LocationFloat = new PointFloat(0F, 29.99999F);
            this.lb_ZaplacicSlownie.Name = "lb_ZaplacicSlownie";
            this.lb_ZaplacicSlownie.Padding = new PaddingInfo(2, 2, 2, 2, 100F);
            this.lb_ZaplacicSlownie.SizeF = new SizeF(727F, 25F);
            this.lb_ZaplacicSlownie.StylePriority.UseBorderColor = false;
            this.lb_ZaplacicSlownie.StylePriority.UseBorders = false;
            this.lb_ZaplacicSlownie.StylePriority.UsePadding = false;
            this.lb_ZaplacicSlownie.StylePriority.UseTextAlignment = false;
            this.lb_ZaplacicSlownie.Tag = "Tag1";
            this.lb_ZaplacicSlownie.Text = "Słownie:";
            this.lb_ZaplacicSlownie.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // tbl_Razem
            // 
            this.tbl_Razem.BorderColor = Color.DarkGray;
            this.tbl_Razem.Borders = BorderSide.None;
            this.tbl_Razem.LocationFloat = new PointFloat(0F, 0F);
            this.tbl_Razem.Name = "tbl_Razem";
            this.tbl_Razem.Rows.AddRange(new XRTableRow[] {
            this.row_Razem});
            this.tbl_Razem.SizeF = new SizeF(727F, 25F);
            this.tbl_Razem.StylePriority.UseFont = false;
            this.tbl_Razem.Tag = "Tag1";
            this.tbl_Razem.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // row_Razem
            // 
            this.row_Razem.Cells.AddRange(new XRTableCell[] {
            this.xrTableCell14,
            this.xrTableCell27,
            this.xrTableCell28});
            this.row_Razem.Name = "row_Razem";
            this.row_Razem.Weight = 1D;
            // 
            // xrTableCell14
            // 
            this.xrTableCell14.Borders = BorderSide.None;
            this.xrTableCell14.Multiline = true;
            this.xrTableCell14.Name = "xrTableCell14";
            this.xrTableCell14.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell14.StylePriority.UseBorders = false;
            this.xrTableCell14.StylePriority.UseTextAlignment = false;
            this.xrTableCell14.Text = "Razem:";
            this.xrTableCell14.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell14.Weight = 2.3776537901156183D;
            // 
            // xrTableCell27
            // 
            this.xrTableCell27.Borders = ((BorderSide)((BorderSide.Left | BorderSide.Bottom)));
            this.xrTableCell27.Font = new Font("Tahoma", 8F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.xrTableCell27.Multiline = true;
            this.xrTableCell27.Name = "xrTableCell27";
            this.xrTableCell27.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell27.StylePriority.UseBorders = false;
            this.xrTableCell27.StylePriority.UseFont = false;
            this.xrTableCell27.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell27.Weight = 0.30856354834305205D;
            // 
            // xrTableCell28
            // 
            this.xrTableCell28.Borders = ((BorderSide)(((BorderSide.Left | BorderSide.Right) | BorderSide.Bottom)));
            this.xrTableCell28.Font = new Font("Tahoma", 8F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.xrTableCell28.Multiline = true;
            this.xrTableCell28.Name = "xrTableCell28";
            this.xrTableCell28.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell28.StylePriority.UseBorders = false;
            this.xrTableCell28.StylePriority.UseFont = false;
            this.xrTableCell28.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell28.Weight = 0.30479190152845775D;
            // 
            // xrLabel13
            // 
            this.xrLabel13.AnchorVertical = VerticalAnchorStyles.Bottom;
            this.xrLabel13.CanGrow = false;
            this.xrLabel13.LocationFloat = new PointFloat(0.4168828F, 37.1624F);
            this.xrLabel13.Name = "xrLabel13";
            this.xrLabel13.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel13.SizeF = new SizeF(280F, 23.00003F);
            this.xrLabel13.StylePriority.UseTextAlignment = false;
            this.xrLabel13.Text = "Osoba upoważniona do wystawienia";
            this.xrLabel13.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrLine3
            // 
            this.xrLine3.AnchorVertical = VerticalAnchorStyles.Bottom;
            this.xrLine3.LineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.xrLine3.LocationFloat = new PointFloat(0.4168828F, 23.00008F);
            this.xrLine3.Name = "xrLine3";
            this.xrLine3.SizeF = new SizeF(280F, 14.16236F);
            this.xrLine3.StylePriority.UseBorderDashStyle = false;
            // 
            // gb_Ternier
            // 
            this.gb_Ternier.Controls.AddRange(new XRControl[] {
            this.lb_uwagi,
            this.mb_miejsceWystawienia,
            this.xrLine4,
            this.xrLabel17,
            this.xrLine3,
            this.xrLabel13});
            this.gb_Ternier.HeightF = 70.00002F;
            this.gb_Ternier.KeepTogether = true;
            this.gb_Ternier.Name = "gb_Ternier";
            this.gb_Ternier.PrintAtBottom = true;
            // 
            // lb_uwagi
            // 
            this.lb_uwagi.AnchorVertical = VerticalAnchorStyles.Bottom;
            this.lb_uwagi.CanGrow = false;
            this.lb_uwagi.LocationFloat = new PointFloat(446.9997F, 0F);
            this.lb_uwagi.Name = "lb_uwagi";
            this.lb_uwagi.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.lb_uwagi.SizeF = new SizeF(280F, 23F);
            this.lb_uwagi.StylePriority.UseTextAlignment = false;
            this.lb_uwagi.Tag = "Tag2";
            this.lb_uwagi.Text = " ";
            this.lb_uwagi.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            // 
            // mb_miejsceWystawienia
            // 
            this.mb_miejsceWystawienia.AnchorVertical = VerticalAnchorStyles.Bottom;
            this.mb_miejsceWystawienia.CanGrow = false;
            this.mb_miejsceWystawienia.LocationFloat = new PointFloat(0.4168828F, 0F);
            this.mb_miejsceWystawienia.Name = "mb_miejsceWystawienia";
            this.mb_miejsceWystawienia.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.mb_miejsceWystawienia.SizeF = new SizeF(280F, 23F);
            this.mb_miejsceWystawienia.StylePriority.UseTextAlignment = false;
            this.mb_miejsceWystawienia.Text = " ";
            this.mb_miejsceWystawienia.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            // 
            // xrLine4
            // 
            this.xrLine4.AnchorVertical = VerticalAnchorStyles.Bottom;
            this.xrLine4.LineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.xrLine4.LocationFloat = new PointFloat(446.9998F, 23.00008F);
            this.xrLine4.Name = "xrLine4";
            this.xrLine4.SizeF = new SizeF(279.9999F, 14.16236F);
            this.xrLine4.StylePriority.UseBorderDashStyle = false;
            this.xrLine4.Tag = "Tag2";
            // 
            // xrLabel17
            // 
            this.xrLabel17.AnchorVertical = VerticalAnchorStyles.Bottom;
            this.xrLabel17.CanGrow = false;
            this.xrLabel17.LocationFloat = new PointFloat(446.9998F, 37.1624F);
            this.xrLabel17.Name = "xrLabel17";
            this.xrLabel17.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel17.SizeF = new SizeF(279.9999F, 23.00003F);
            this.xrLabel17.StylePriority.UseTextAlignment = false;
            this.xrLabel17.Tag = "Tag2";
            this.xrLabel17.Text = "Osoba upoważniona do odbioru";
            this.xrLabel17.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // DetailReport
            // 
            this.DetailReport.Bands.AddRange(new Band[] {
            this.Detail2,
            this.GroupHeader2,
            this.GroupFooter2});
            this.DetailReport.Font = new Font("Tahoma", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.DetailReport.Level = 2;
            this.DetailReport.Name = "DetailReport";
            // 
            // Detail2
            // 
            this.Detail2.Controls.AddRange(new XRControl[] {
            this.tbl_Stawki});
            this.Detail2.HeightF = 20.00001F;
            this.Detail2.Name = "Detail2";
            // 
            // tbl_Stawki
            // 
            this.tbl_Stawki.BorderColor = Color.DarkGray;
            this.tbl_Stawki.LocationFloat = new PointFloat(391.9998F, 0F);
            this.tbl_Stawki.Name = "tbl_Stawki";
            this.tbl_Stawki.Rows.AddRange(new XRTableRow[] {
            this.row_Stawki});
            this.tbl_Stawki.SizeF = new SizeF(335F, 20.00001F);
            this.tbl_Stawki.StylePriority.UseBackColor = false;
            this.tbl_Stawki.Tag = "Tag2";
            this.tbl_Stawki.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // row_Stawki
            // 
            this.row_Stawki.Cells.AddRange(new XRTableCell[] {
            this.xrTableCell31,
            this.xrTableCell35,
            this.xrTableCell33,
            this.xrTableCell32});
            this.row_Stawki.Name = "row_Stawki";
            this.row_Stawki.Weight = 1D;
            // 
            // xrTableCell31
            // 
            this.xrTableCell31.Borders = ((BorderSide)((BorderSide.Left | BorderSide.Bottom)));
            this.xrTableCell31.Multiline = true;
            this.xrTableCell31.Name = "xrTableCell31";
            this.xrTableCell31.StylePriority.UseBorders = false;
            this.xrTableCell31.StylePriority.UseTextAlignment = false;
            this.xrTableCell31.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell31.Weight = 0.39048427872190133D;
            // 
            // xrTableCell35
            // 
            this.xrTableCell35.Borders = ((BorderSide)((BorderSide.Left | BorderSide.Bottom)));
            this.xrTableCell35.Multiline = true;
            this.xrTableCell35.Name = "xrTableCell35";
            this.xrTableCell35.StylePriority.UseBorders = false;
            this.xrTableCell35.StylePriority.UseTextAlignment = false;
            this.xrTableCell35.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell35.Weight = 0.278917342143852D;
            // 
            // xrTableCell33
            // 
            this.xrTableCell33.Borders = ((BorderSide)((BorderSide.Left | BorderSide.Bottom)));
            this.xrTableCell33.Multiline = true;
            this.xrTableCell33.Name = "xrTableCell33";
            this.xrTableCell33.StylePriority.UseBorders = false;
            this.xrTableCell33.StylePriority.UseTextAlignment = false;
            this.xrTableCell33.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell33.Weight = 0.390484267608453D;
            // 
            // xrTableCell32
            // 
            this.xrTableCell32.Borders = ((BorderSide)(((BorderSide.Left | BorderSide.Right) | BorderSide.Bottom)));
            this.xrTableCell32.Multiline = true;
            this.xrTableCell32.Name = "xrTableCell32";
            this.xrTableCell32.StylePriority.UseBorders = false;
            this.xrTableCell32.StylePriority.UseTextAlignment = false;
            this.xrTableCell32.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell32.Weight = 0.3904842658826945D;
            // 
            // GroupHeader2
            // 
            this.GroupHeader2.Controls.AddRange(new XRControl[] {
            this.xrLabel31,
            this.lbl_PodsumowanieStawek,
            this.tbl_NaglowekStawek});
            this.GroupHeader2.HeightF = 40.00003F;
            this.GroupHeader2.Name = "GroupHeader2";
            // 
            // xrLabel31
            // 
            this.xrLabel31.LocationFloat = new PointFloat(0F, 0F);
            this.xrLabel31.Multiline = true;
            this.xrLabel31.Name = "xrLabel31";
            this.xrLabel31.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel31.SizeF = new SizeF(347F, 40F);
            this.xrLabel31.StylePriority.UseFont = false;
            this.xrLabel31.Text = "Kurs waluty";
            // 
            // lbl_PodsumowanieStawek
            // 
            this.lbl_PodsumowanieStawek.LocationFloat = new PointFloat(391.9999F, 0F);
            this.lbl_PodsumowanieStawek.Name = "lbl_PodsumowanieStawek";
            this.lbl_PodsumowanieStawek.SizeF = new SizeF(334.8002F, 20F);
            this.lbl_PodsumowanieStawek.StylePriority.UsePadding = false;
            this.lbl_PodsumowanieStawek.StylePriority.UseTextAlignment = false;
            this.lbl_PodsumowanieStawek.Tag = "Tag2";
            this.lbl_PodsumowanieStawek.Text = "Podsumowanie stawek VAT";
            this.lbl_PodsumowanieStawek.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // tbl_NaglowekStawek
            // 
            this.tbl_NaglowekStawek.BackColor = Color.Gainsboro;
            this.tbl_NaglowekStawek.BorderColor = Color.DarkGray;
            this.tbl_NaglowekStawek.LocationFloat = new PointFloat(391.9998F, 20.00001F);
            this.tbl_NaglowekStawek.Name = "tbl_NaglowekStawek";
            this.tbl_NaglowekStawek.Rows.AddRange(new XRTableRow[] {
            this.row_NaglowekStawek});
            this.tbl_NaglowekStawek.SizeF = new SizeF(335F, 20.00001F);
            this.tbl_NaglowekStawek.Tag = "Tag2";
            this.tbl_NaglowekStawek.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // row_NaglowekStawek
            // 
            this.row_NaglowekStawek.Cells.AddRange(new XRTableCell[] {
            this.hdr_Netto,
            this.hdr_Stawka,
            this.hdr_Podatek,
            this.hdr_Brutto});
            this.row_NaglowekStawek.Name = "row_NaglowekStawek";
            this.row_NaglowekStawek.Weight = 1D;
            // 
            // hdr_Netto
            // 
            this.hdr_Netto.Borders = ((BorderSide)(((BorderSide.Left | BorderSide.Top) | BorderSide.Bottom)));
            this.hdr_Netto.Name = "hdr_Netto";
            this.hdr_Netto.StylePriority.UseBorders = false;
            this.hdr_Netto.StylePriority.UseTextAlignment = false;
            this.hdr_Netto.Text = "Netto";
            this.hdr_Netto.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.hdr_Netto.Weight = 0.39048427872190133D;
            // 
            // hdr_Stawka
            // 
            this.hdr_Stawka.Borders = ((BorderSide)(((BorderSide.Left | BorderSide.Top) | BorderSide.Bottom)));
            this.hdr_Stawka.Name = "hdr_Stawka";
            this.hdr_Stawka.StylePriority.UseBorders = false;
            this.hdr_Stawka.StylePriority.UseTextAlignment = false;
            this.hdr_Stawka.Text = "VAT";
            this.hdr_Stawka.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.hdr_Stawka.Weight = 0.278917342143852D;
            // 
            // hdr_Podatek
            // 
            this.hdr_Podatek.Borders = ((BorderSide)(((BorderSide.Left | BorderSide.Top) | BorderSide.Bottom)));
            this.hdr_Podatek.Multiline = true;
            this.hdr_Podatek.Name = "hdr_Podatek";
            this.hdr_Podatek.StylePriority.UseBorders = false;
            this.hdr_Podatek.StylePriority.UseTextAlignment = false;
            this.hdr_Podatek.Text = "Kwota VAT";
            this.hdr_Podatek.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.hdr_Podatek.Weight = 0.390484267608453D;
            // 
            // hdr_Brutto
            // 
            this.hdr_Brutto.Borders = BorderSide.All;
            this.hdr_Brutto.Multiline = true;
            this.hdr_Brutto.Name = "hdr_Brutto";
            this.hdr_Brutto.StylePriority.UseBorders = false;
            this.hdr_Brutto.StylePriority.UseTextAlignment = false;
            this.hdr_Brutto.Text = "Brutto";
            this.hdr_Brutto.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.hdr_Brutto.Weight = 0.3904842658826945D;
            // 
            // GroupFooter2
            // 
            this.GroupFooter2.Controls.AddRange(new XRControl[] {
            this.tbl_SumaStawek});
            this.GroupFooter2.HeightF = 20.00001F;
            this.GroupFooter2.Name = "GroupFooter2";
            // 
            // tbl_SumaStawek
            // 
            this.tbl_SumaStawek.BorderColor = Color.DarkGray;
            this.tbl_SumaStawek.LocationFloat = new PointFloat(290.92F, 0F);
            this.tbl_SumaStawek.Name = "tbl_SumaStawek";
            this.tbl_SumaStawek.Rows.AddRange(new XRTableRow[] {
            this.row_SumaStawek});
            this.tbl_SumaStawek.SizeF = new SizeF(436.0797F, 20.00001F);
            this.tbl_SumaStawek.StylePriority.UseBackColor = false;
            this.tbl_SumaStawek.Tag = "Tag2";
            this.tbl_SumaStawek.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // row_SumaStawek
            // 
            this.row_SumaStawek.Cells.AddRange(new XRTableCell[] {
            this.cell_Razem,
            this.xrTableCell43,
            this.cell_SumaPusta,
            this.xrTableCell34,
            this.xrTableCell45});
            this.row_SumaStawek.Name = "row_SumaStawek";
            this.row_SumaStawek.Weight = 1D;
            // 
            // cell_Razem
            // 
            this.cell_Razem.Name = "cell_Razem";
            this.cell_Razem.Padding = new PaddingInfo(0, 2, 0, 0, 100F);
            this.cell_Razem.StylePriority.UsePadding = false;
            this.cell_Razem.StylePriority.UseTextAlignment = false;
            this.cell_Razem.Text = "Razem:";
            this.cell_Razem.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cell_Razem.Weight = 0.4668955449223703D;
            // 
            // xrTableCell43
            // 
            this.xrTableCell43.Borders = ((BorderSide)((BorderSide.Left | BorderSide.Bottom)));
            this.xrTableCell43.Multiline = true;
            this.xrTableCell43.Name = "xrTableCell43";
            this.xrTableCell43.StylePriority.UseBorders = false;
            this.xrTableCell43.StylePriority.UseTextAlignment = false;
            this.xrTableCell43.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell43.Weight = 0.41659383146507123D;
            // 
            // cell_SumaPusta
            // 
            this.cell_SumaPusta.Borders = BorderSide.Left;
            this.cell_SumaPusta.Name = "cell_SumaPusta";
            this.cell_SumaPusta.StylePriority.UseBorders = false;
            this.cell_SumaPusta.StylePriority.UseTextAlignment = false;
            this.cell_SumaPusta.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.cell_SumaPusta.Weight = 0.2975670746759457D;
            // 
            // xrTableCell34
            // 
            this.xrTableCell34.Borders = ((BorderSide)((BorderSide.Left | BorderSide.Bottom)));
            this.xrTableCell34.Multiline = true;
            this.xrTableCell34.Name = "xrTableCell34";
            this.xrTableCell34.StylePriority.UseBorders = false;
            this.xrTableCell34.StylePriority.UseTextAlignment = false;
            this.xrTableCell34.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell34.Weight = 0.41659328925501804D;
            // 
            // xrTableCell45
            // 
            this.xrTableCell45.Borders = ((BorderSide)(((BorderSide.Left | BorderSide.Right) | BorderSide.Bottom)));
            this.xrTableCell45.Multiline = true;
            this.xrTableCell45.Name = "xrTableCell45";
            this.xrTableCell45.StylePriority.UseBorders = false;
            this.xrTableCell45.StylePriority.UseTextAlignment = false;
            this.xrTableCell45.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell45.Weight = 0.41658084841063003D;
            // 
            // EvenStyle
            // 
            this.EvenStyle.BackColor = Color.White;
            this.EvenStyle.Name = "EvenStyle";
            this.EvenStyle.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // OddStyle
            // 
            this.OddStyle.BackColor = Color.WhiteSmoke;
            this.OddStyle.Name = "OddStyle";
            this.OddStyle.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // GroupFooter3
            // 
            this.GroupFooter3.Controls.AddRange(new XRControl[] {
            this.xrBarCode1,
            this.xrRichText1,
            this.xrRichText3});
            this.GroupFooter3.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.GroupFooter3.HeightF = 110F;
            this.GroupFooter3.Level = 1;
            this.GroupFooter3.Name = "GroupFooter3";
            this.GroupFooter3.StylePriority.UseFont = false;
            // 
            // xrBarCode1
            // 
            this.xrBarCode1.Alignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.xrBarCode1.AutoModule = true;
            this.xrBarCode1.ForeColor = Color.FromArgb(40, 40, 40);
            this.xrBarCode1.LocationFloat = new PointFloat(616.9999F, 0F);
            this.xrBarCode1.Module = 3F;
            this.xrBarCode1.Name = "xrBarCode1";
            this.xrBarCode1.ShowText = false;
            this.xrBarCode1.SizeF = new SizeF(110F, 110F);
            this.xrBarCode1.StylePriority.UseForeColor = false;
            this.xrBarCode1.StylePriority.UsePadding = false;
            qrCodeGenerator1.CompactionMode = QRCodeCompactionMode.Byte;
            qrCodeGenerator1.Version = QRCodeVersion.Version5;
            this.xrBarCode1.Symbology = qrCodeGenerator1;
            this.xrBarCode1.Tag = "Tag2";
            this.xrBarCode1.Text = "QR";
            // 
            // xrRichText1
            // 
            this.xrRichText1.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.xrRichText1.LocationFloat = new PointFloat(0F, 29.16667F);
            this.xrRichText1.Name = "xrRichText1";
            this.xrRichText1.Padding = new PaddingInfo(5, 5, 5, 5, 100F);
            this.xrRichText1.SerializableRtfString = resources.GetString("xrRichText1.SerializableRtfString");
            this.xrRichText1.SizeF = new SizeF(607.0001F, 28.125F);
            this.xrRichText1.StylePriority.UseBorderColor = false;
            this.xrRichText1.StylePriority.UseBorders = false;
            this.xrRichText1.StylePriority.UseFont = false;
            this.xrRichText1.StylePriority.UsePadding = false;
            this.xrRichText1.Tag = "Tag1";
            // 
            // xrRichText3
            // 
            this.xrRichText3.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.xrRichText3.LocationFloat = new PointFloat(0F, 0F);
            this.xrRichText3.Name = "xrRichText3";
            this.xrRichText3.Padding = new PaddingInfo(5, 5, 5, 5, 100F);
            this.xrRichText3.SerializableRtfString = resources.GetString("xrRichText3.SerializableRtfString");
            this.xrRichText3.SizeF = new SizeF(607.0001F, 29.16666F);
            this.xrRichText3.StylePriority.UseBorderColor = false;
            this.xrRichText3.StylePriority.UseBorders = false;
            this.xrRichText3.StylePriority.UseFont = false;
            this.xrRichText3.StylePriority.UsePadding = false;
            this.xrRichText3.Tag = "Tag1";
            // 
            // DetailReport2
            // 
            this.DetailReport2.Bands.AddRange(new Band[] {
            this.Detail3,
            this.GroupHeader3,
            this.GroupFooter4});
            this.DetailReport2.Level = 0;
            this.DetailReport2.Name = "DetailReport2";
            // 
            // Detail3
            // 
            this.Detail3.Controls.AddRange(new XRControl[] {
            this.tbl_Adres,
            this.tbl_Nip,
            this.tbl_Nazwa});
            this.Detail3.HeightF = 78F;
            this.Detail3.Name = "Detail3";
            // 
            // GroupHeader3
            // 
            this.GroupHeader3.HeightF = 15F;
            this.GroupHeader3.Name = "GroupHeader3";
            // 
            // GroupFooter4
            // 
            this.GroupFooter4.Controls.AddRange(new XRControl[] {
            this.xrLabel9,
            this.xrLabel10,
            this.lbl_Podpis,
            this.lbl_DatePrintDocument,
            this.label14,
            this.label8,
            this.label11,
            this.lbl_ZakupionoOd,
            this.label12,
            this.lbl_DataPlatnosci,
            this.lbl_dataOperacji,
            this.lbl_TerminPlatnosci});
            this.GroupFooter4.HeightF = 110F;
            this.GroupFooter4.Name = "GroupFooter4";
            // 
            // xrLabel9
            // 
            this.xrLabel9.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.xrLabel9.LocationFloat = new PointFloat(119.9999F, 84.99998F);
            this.xrLabel9.Multiline = true;
            this.xrLabel9.Name = "xrLabel9";
            this.xrLabel9.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel9.SizeF = new SizeF(606.9999F, 25.00001F);
            this.xrLabel9.StylePriority.UseFont = false;
            this.xrLabel9.StylePriority.UseTextAlignment = false;
            this.xrLabel9.Tag = "Tag1";
            this.xrLabel9.Text = "xrLabel9";
            this.xrLabel9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel10
            // 
            this.xrLabel10.LocationFloat = new PointFloat(0F, 84.99998F);
            this.xrLabel10.Name = "xrLabel10";
            this.xrLabel10.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel10.SizeF = new SizeF(120F, 25F);
            this.xrLabel10.StylePriority.UseTextAlignment = false;
            this.xrLabel10.Text = "Uwagi:";
            this.xrLabel10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lbl_Podpis
            // 
            this.lbl_Podpis.LocationFloat = new PointFloat(435.3026F, 59.99997F);
            this.lbl_Podpis.Name = "lbl_Podpis";
            this.lbl_Podpis.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.lbl_Podpis.SizeF = new SizeF(189.6971F, 25F);
            this.lbl_Podpis.StylePriority.UseTextAlignment = false;
            this.lbl_Podpis.Tag = "Tag2";
            this.lbl_Podpis.Text = "Data wystawienia duplikatu:";
            this.lbl_Podpis.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lbl_DatePrintDocument
            // 
            this.lbl_DatePrintDocument.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.lbl_DatePrintDocument.LocationFloat = new PointFloat(624.9998F, 59.99997F);
            this.lbl_DatePrintDocument.Name = "lbl_DatePrintDocument";
            this.lbl_DatePrintDocument.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.lbl_DatePrintDocument.SizeF = new SizeF(102F, 25F);
            this.lbl_DatePrintDocument.StylePriority.UseFont = false;
            this.lbl_DatePrintDocument.StylePriority.UseTextAlignment = false;
            this.lbl_DatePrintDocument.Tag = "Tag2";
            this.lbl_DatePrintDocument.Text = "lbl_DatePrintDocument";
            this.lbl_DatePrintDocument.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrCrossBandBox1
            // 
            this.xrCrossBandBox1.AnchorVertical = VerticalAnchorStyles.None;
            this.xrCrossBandBox1.BorderColor = Color.DimGray;
            this.xrCrossBandBox1.BorderWidth = 1F;
            this.xrCrossBandBox1.EndBand = this.GroupFooter4;
            this.xrCrossBandBox1.EndPointFloat = new PointFloat(0F, 2F);
            this.xrCrossBandBox1.LocationFloat = new PointFloat(0F, 10F);
            this.xrCrossBandBox1.Name = "xrCrossBandBox1";
            this.xrCrossBandBox1.StartBand = this.GroupHeader3;
            this.xrCrossBandBox1.StartPointFloat = new PointFloat(0F, 10F);
            this.xrCrossBandBox1.Tag = "Tag1";
            this.xrCrossBandBox1.WidthF = 727F;
            // 
            // gb_stopkaRabat
            // 
            this.gb_stopkaRabat.Controls.AddRange(new XRControl[] {
            this.lb_wartoscRabatuNetto,
            this.lb_platnoscInternetowa});
            this.gb_stopkaRabat.HeightF = 46F;
            this.gb_stopkaRabat.Name = "gb_stopkaRabat";
            this.gb_stopkaRabat.Visible = false;
            // 
            // lb_wartoscRabatuNetto
            // 
            this.lb_wartoscRabatuNetto.Font = new Font("Tahoma", 8F);
            this.lb_wartoscRabatuNetto.LocationFloat = new PointFloat(0F, 1.999982F);
            this.lb_wartoscRabatuNetto.Name = "lb_wartoscRabatuNetto";
            this.lb_wartoscRabatuNetto.Padding = new PaddingInfo(2, 2, 2, 2, 100F);
            this.lb_wartoscRabatuNetto.SizeF = new SizeF(347F, 25F);
            this.lb_wartoscRabatuNetto.StylePriority.UseBorderColor = false;
            this.lb_wartoscRabatuNetto.StylePriority.UseBorders = false;
            this.lb_wartoscRabatuNetto.StylePriority.UseFont = false;
            this.lb_wartoscRabatuNetto.StylePriority.UsePadding = false;
            this.lb_wartoscRabatuNetto.StylePriority.UseTextAlignment = false;
            this.lb_wartoscRabatuNetto.Tag = "Tag3";
            this.lb_wartoscRabatuNetto.Text = "Rabat";
            this.lb_wartoscRabatuNetto.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lb_platnoscInternetowa
            // 
            this.lb_platnoscInternetowa.BackColor = Color.WhiteSmoke;
            this.lb_platnoscInternetowa.BorderColor = Color.RoyalBlue;
            this.lb_platnoscInternetowa.BorderDashStyle = BorderDashStyle.Solid;
            this.lb_platnoscInternetowa.Borders = BorderSide.All;
            this.lb_platnoscInternetowa.BorderWidth = 1F;
            this.lb_platnoscInternetowa.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.lb_platnoscInternetowa.ForeColor = Color.RoyalBlue;
            this.lb_platnoscInternetowa.LocationFloat = new PointFloat(392.0026F, 1.999982F);
            this.lb_platnoscInternetowa.Multiline = true;
            this.lb_platnoscInternetowa.Name = "lb_platnoscInternetowa";
            this.lb_platnoscInternetowa.SizeF = new SizeF(334.7974F, 42F);
            this.lb_platnoscInternetowa.StylePriority.UseBackColor = false;
            this.lb_platnoscInternetowa.StylePriority.UseBorderColor = false;
            this.lb_platnoscInternetowa.StylePriority.UseBorderDashStyle = false;
            this.lb_platnoscInternetowa.StylePriority.UseBorders = false;
            this.lb_platnoscInternetowa.StylePriority.UseBorderWidth = false;
            this.lb_platnoscInternetowa.StylePriority.UseFont = false;
            this.lb_platnoscInternetowa.StylePriority.UseForeColor = false;
            this.lb_platnoscInternetowa.StylePriority.UsePadding = false;
            this.lb_platnoscInternetowa.StylePriority.UseTextAlignment = false;
            this.lb_platnoscInternetowa.Tag = "Tag2";
            this.lb_platnoscInternetowa.Text = "Zapłać online";
            this.lb_platnoscInternetowa.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.lb_platnoscInternetowa.Visible = false;
            // 
            // XrFakturaSprzedazy1
            // 
            this.Bands.AddRange(new Band[] {
            this.DetailReport1,
            this.gb_Ternier,
            this.Detail,
            this.DetailReport,
            this.GroupFooter3,
            this.DetailReport2,
            this.gb_stopkaRabat});
            this.CrossBandControls.AddRange(new XRCrossBandControl[] {
            this.xrCrossBandBox1});
            this.StyleSheet.AddRange(new XRControlStyle[] {
            this.EvenStyle,
            this.OddStyle});
            this.Version = "18.1";
            this.Controls.SetChildIndex(this.gb_stopkaRabat, 0);
            this.Controls.SetChildIndex(this.DetailReport2, 0);
            this.Controls.SetChildIndex(this.GroupFooter3, 0);
            this.Controls.SetChildIndex(this.DetailReport, 0);
            this.Controls.SetChildIndex(this.Detail, 0);
            this.Controls.SetChildIndex(this.gb_Ternier, 0);
            this.Controls.SetChildIndex(this.DetailReport1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.tbl_Nazwa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbl_Adres)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbl_Nip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbl_Pozycje)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbl_NaglowekPozycji)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbl_Razem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbl_Stawki)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbl_NaglowekStawek)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbl_SumaStawek)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrRichText1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrRichText3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        #endregion

        #region Kontrolki

        /// <summary>
        /// Only Dispose reads this container.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DetailBand Detail;
        private XRLabel lbl_ReportHeader;
        /// <summary>
        /// Shows the signature name, or FieldsHolder.WYMAGANEPODPISY when that name is missing.
        /// </summary>
        private XRLabel lbl_przelewBank;
        /// <summary>
        /// Only ZachowanieDrukowaniaDuplikatu writes the text of this label after the designer
        /// default.
        /// </summary>
        private XRLabel lbl_CopyOriginal;
        private XRLine xrLine2;
        private XRTable tbl_Nazwa;
        private XRTableRow row_Nazwa;
        private XRTableCell cell_SprzedawcaOpis;
        private XRTableCell lbl_FirmaNazwa;
        private XRTableCell cell_NabywcaOpis;
        private XRTableCell lbl_NazwaKontrahenta;
        private XRTable tbl_Nip;
        private XRTableRow row_Nip;
        private XRTableCell cell_NipSprzedawcyOpis;
        private XRTableCell lb_firmaNip2;
        private XRTableCell cell_NipNabywcyOpis;
        private XRTableCell lbl_NipKontrahenta;
        private XRTable tbl_Adres;
        private XRTableRow row_Adres;
        private XRTableCell cell_AdresSprzedawcyOpis;
        private XRTableCell lb_firmaNazwa2;
        private XRTableCell cell_AdresNabywcyOpis;
        private XRTableCell lbl_NazwaKontrahenta2;
        private XRLabel label14;
        private XRLabel lbl_ZakupionoOd;
        private XRLabel label8;
        private XRLabel label11;
        private XRLabel label12;
        private XRLabel lbl_DataPlatnosci;
        private XRLabel lbl_dataOperacji;
        private XRLabel lbl_TerminPlatnosci;
        private DetailReportBand DetailReport1;
        private DetailBand Detail1;
        private GroupHeaderBand GroupHeader1;
        private GroupFooterBand GroupFooter1;
        private XRLabel xrLabel13;
        private XRLine xrLine3;
        /// <summary>
        /// Printed at the bottom of the page and kept together as one block. It is hidden entirely
        /// for invoices settled by receipt.
        /// </summary>
        private ReportFooterBand gb_Ternier;
        private XRLine xrLine4;
        private XRLabel xrLabel17;
        private XRTable tbl_NaglowekPozycji;
        private XRTableRow row_NaglowekPozycji;
        private XRTableCell hdr_Lp;
        private XRTableCell hdr_SymbolJM;
        private XRTableCell hdr_Ilosc;
        private XRTableCell hdr_Nazwa;
        private XRTableCell hdr_SIlosc;
        private XRTableCell hdr_Cena;
        private XRTableCell hdr_Ustaw;
        private XRTableCell hdr_Cena2;
        private XRTableCell hdr_WartNetto2;
        private XRTableCell hdr_WartNetto;
        private XRTable tbl_Pozycje;
        private XRTableRow row_Pozycje;
        private XRTableCell xrTableCell1;
        private XRTableCell xrTableCell2;
        private XRTableCell xrTableCell3;
        private XRTableCell xrTableCell5;
        private XRTableCell xrTableCell4;
        private XRTableCell xrTableCell7;
        private XRTableCell xrTableCell6;
        private XRTableCell xrTableCell8;
        private XRTableCell xrTableCell9;
        private XRTableCell xrTableCell10;
        private XRLine xrLine1;
        private XRTable tbl_Razem;
        private XRTableRow row_Razem;
        private XRTableCell xrTableCell14;
        private XRTableCell xrTableCell27;
        private XRTableCell xrTableCell28;
        private XRLabel lb_ZaplacicSlownie;
        private XRLabel lbl_PozostaloDoZaplaty;
        private XRLabel lbl_PozostaloDoZaplatyOpis;
        private XRLabel lbl_ZaplaconoOpis;
        private XRLabel lbl_ZaplaciliSlownie;
        private DetailReportBand DetailReport;
        private DetailBand Detail2;
        private GroupHeaderBand GroupHeader2;
        private GroupFooterBand GroupFooter2;
        private XRTable tbl_NaglowekStawek;
        private XRTableRow row_NaglowekStawek;
        private XRTableCell hdr_Netto;
        private XRTableCell hdr_Stawka;
        private XRTableCell hdr_Podatek;
        private XRTableCell hdr_Brutto;
        private XRLabel lbl_PodsumowanieStawek;
        private XRTable tbl_Stawki;
        private XRTableRow row_Stawki;
        private XRTableCell xrTableCell31;
        private XRTableCell xrTableCell35;
        private XRTableCell xrTableCell33;
        private XRTableCell xrTableCell32;
        private XRTable tbl_SumaStawek;
        private XRTableRow row_SumaStawek;
        private XRTableCell cell_Razem;
        private XRTableCell xrTableCell43;
        private XRTableCell cell_SumaPusta;
        private XRTableCell xrTableCell34;
        private XRTableCell xrTableCell45;
        private XRControlStyle EvenStyle;
        private XRControlStyle OddStyle;
        /// <summary>
        /// Its visibility is set first by the footer-text step and then possibly again by the logo
        /// flag.
        /// </summary>
        private GroupFooterBand GroupFooter3;
        private XRRichText xrRichText3;
        private DetailReportBand DetailReport2;
        private DetailBand Detail3;
        private GroupHeaderBand GroupHeader3;
        private GroupFooterBand GroupFooter4;
        private XRCrossBandBox xrCrossBandBox1;
        private XRLabel lb_uwagi;
        private XRLabel mb_miejsceWystawienia;
        private XRRichText xrRichText1;
        private XRLabel lbl_Podpis;
        private XRLabel lbl_DatePrintDocument;
        /// <summary>
        /// Shows the exchange-rate text only in the foreign-currency layout. Otherwise it is hidden
        /// and empty.
        /// </summary>
        private XRLabel xrLabel31;
        private XRLabel xrLabel9;
        private XRLabel xrLabel10;
        private XRLabel xrPageInfo1;
        /// <summary>
        /// Its text is replaced only when the serial number matches. Otherwise the control is
        /// hidden.
        /// </summary>
        private XRBarCode xrBarCode1;
        /// <summary>
        /// Shared by the discount label and the payment link. Either one can show the band, and
        /// neither hides it.
        /// </summary>
        private GroupFooterBand gb_stopkaRabat;
        private XRLabel lb_wartoscRabatuNetto;
        private XRLabel lb_platnoscInternetowa;

        #endregion
    }
}
