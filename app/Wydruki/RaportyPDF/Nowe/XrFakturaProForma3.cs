/*
 * Builds a printable pro-forma invoice from one CFaktura. The invoice constructor reads the
 * invoice's description row, its totals and two data sources, and pushes them into label texts,
 * data bindings and band visibility on the layout that InitializeComponent creates. The Prepare
 * steps each fill one region and run in a fixed order. Later steps read IdPodmiotu and NIPFirmy,
 * which are set first, and can override visibility that earlier steps chose. Title text is driven
 * by two print flags and is recomputed only once Initialized is true. GetCompany resolves the
 * issuing entity from the same tax digits and id.
 */
using BaseClasses.Helpers;
using System;
using System.ComponentModel;
using System.Drawing;
using BaseClasses.Interfaces.Entities;
using DatabaseLibraries.DatabaseObjectProvider.Helpers;
using System.Linq;
using BaseClasses.Enums;
using System.Data;
using DevExpress.XtraReports.UI;
using System.Text.RegularExpressions;
using System.Text;
using DevExpress.XtraPrinting.BarCode;
using BaseClasses.PriceComputator;
using Wydruki.Helpers;
using BaseClasses.Models;

namespace Wydruki.RaportyPDF.Nowe {
    /// <summary>
    /// Pro-forma invoice report filled entirely from one CFaktura in the constructor. The
    /// parameterless constructor only builds the empty layout.
    /// </summary>
    public class XrFakturaProForma3 : XtraBaseReport, IOriginalCopy {
        /// <summary>
        /// Backing field of TitlePrintCopy. Writing it directly skips the title refresh that the
        /// property setter performs.
        /// </summary>
        bool _titlePrintCopy;

        /// <summary>
        /// Backing field of TitlePrintOriginal. Like the copy flag, it is read by RefreshTitleText.
        /// </summary>
        bool _titlePrintOriginal;

        /// <summary>
        /// Stays false until the invoice constructor has loaded all data. Both title setters read
        /// it through Initialized.
        /// </summary>
        bool _initialized = false;

        /// <summary>
        /// Entity id from the invoice row, with 1 as the fallback. It keys two settings lookups in
        /// PrepareBottomData and the company lookup in GetCompany. It stays 0 when only the
        /// parameterless constructor ran.
        /// </summary>
        int _idPodmiotu;

        /// <summary>
        /// Tax number after ExtractDigits. It starts the QR payload and is the first argument of
        /// GetCompany, so a change to its cleaning affects both.
        /// </summary>
        string _nipFirmy;

        System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Initialized is still false here, so these setters only store the flags. The title text
        /// is not refreshed until the data is loaded.
        /// </summary>
        public XrFakturaProForma3() {
            // Both flags start true. If no invoice is loaded, RefreshTitleText is never reached
            // and DuplikatLabel keeps its designer text, which is the same resource string
            // RefreshTitleText picks when both flags are true.
            TitlePrintOriginal = true;
            TitlePrintCopy = true;
            // The controls are created only here, after the flag setters have run. This works
            // because Initialized is still false. Otherwise RefreshTitleText would touch Pb2_6
            // before it exists.
            this.InitializeComponent();
        }

        /// <summary>
        /// Chaining to this() first builds the layout and default flags, so every step below can
        /// assume all controls exist.
        /// </summary>
        public XrFakturaProForma3(Wydruki.Dokumenty.CFaktura faktura) : this() {
            // A missing or unreadable entity id falls back to 1. That id also picks the per-entity
            // footer settings in PrepareBottomData.
            this.IdPodmiotu = DataGettingHelper.ToInt(faktura.OpisFaktury[ResourceStrings.a(1740410587)], 1);
            // ToString on a DBNull cell gives an empty string, so an absent tax number reaches
            // ExtractDigits as empty text.
            this.NIPFirmy = ValidationHelper.ExtractDigits(faktura.OpisFaktury[ResourceStrings.a(1740410676)].ToString());
            // PrepareBottomData sets GrupTopAndQrBand visibility from the remarks. The QR step
            // below runs later and can switch that band back on, so keep the QR step last.
            this.SetPageSizeAndMargins(faktura);
            // Besides the header texts, this step sets Ld2 and LdStopka from the same description
            // field that the QR step later matches against its pattern.
            this.PrepareMainData(faktura);
            // Binds the item table to its own CFakturaDataSource. The rate table gets a separate
            // source in PrepareRightSideData, so the two detail reports iterate independently.
            this.PrepareDataGrid(faktura);
            // Reads only LicznikFaktury and the currency symbol, not the data sources bound above.
            this.PrepareMiddleData(faktura);
            // Must run exactly once, because it adds bindings instead of replacing them.
            this.PrepareRightSideData(faktura);
            // Relies on IdPodmiotu, which is already assigned at the top of this constructor.
            this.PrepareBottomData(faktura);
            // A missing place value prints as a blank label, since ToString on DBNull yields an
            // empty string.
            var stringMiescoWystawienia = faktura.OpisFaktury[ResourceStrings.a(1740385653)].ToString();
            var stringMiescoTransakcji = faktura.OpisFaktury[ResourceStrings.a(1740407510)].ToString();
            // Pb1_2 and Pb1_4 sit in ReportFooter. A flag below can hide that whole band, but the
            // texts are set either way.
            this.Pb1_2.Text = stringMiescoWystawienia;
            this.Pb1_4.Text = stringMiescoTransakcji;
            // Only a strictly positive discount shows the discount line. Zero or a negative result
            // hides Pb1_skonto.
            decimal rabatWartoscNettoOgolem = faktura.ObliczWartoscRabatuNetto();
            // GroupFooterBand starts hidden. It is shown only when there is a discount or a
            // payment link, and both checks only ever turn it on.
            if (rabatWartoscNettoOgolem > decimal.Zero) {
                this.GroupFooterBand.Visible = true;
                // The discount is formatted with the shared price format and joined with the
                // currency symbol from the description row, the same field PrepareMiddleData uses.
                this.Pb1_skonto.Text = String.Format(ResourceStrings.a(1740389607),
                                                                                          rabatWartoscNettoOgolem.ToString(ResourceStrings.a(1740408992)),
                                                                                          faktura.OpisFaktury[ResourceStrings.a(1740409358)]);
                this.Pb1_skonto.Visible = true;
            } else
                this.Pb1_skonto.Visible = false;
            // Each flag falls back to false when absent, so the sections show unless the invoice
            // data asks to hide them.
            if (DataGettingHelper.ToBool(faktura.OpisFaktury[ResourceStrings.a(1740382824)], false)) {
                // Hides the whole bottom band, including both place labels filled above and the
                // signature lines.
                this.ReportFooter.Visible = false;
            }
            if (DataGettingHelper.ToBool(faktura.OpisFaktury[ResourceStrings.a(1740389397)], false)) {
                // The same flag is read in PrepareRightSideData. When it is set, that method also
                // skips the foreign-currency bindings and the exchange-rate label.
                this.Detail3.Visible = false;
                this.TopHeaderTabelaStawek.Visible = false;
                this.FooterTable1.Visible = false;
            }
            if (DataGettingHelper.ToBool(faktura.OpisFaktury[ResourceStrings.a(1740389435)], false)) {
                // LdLb carries the formatted tax-number text set in PrepareMainData.
                this.LdLb.Visible = false;
            }
            // The integration settings gate only the payment link. The QR step below does not read
            // them.
            IntegracjaPlatnosci integracja = Payments.DajIntegracjePlatnosci();
            // The online payment link is built only when integration is enabled for pro-formas,
            // the invoice is in domestic currency, and the amount due after rounding to 2 places
            // is above zero. For example, 0.004 rounds to 0.00 and gets no link.
            if (integracja.UzyjIntegracji && integracja.UzyjWProformach && !faktura.FakturaWWalucieObcej && DataGettingHelper.ToDecimalRounded(faktura.LicznikFaktury.DoZaplaty, 2) > decimal.Zero) {
                // Shows the band even if no discount turned it on earlier.
                this.GroupFooterBand.Visible = true;
                Pb3Payment.Visible = true;
                // The same rounded amount due is passed to the link, so the link and the
                // visibility check always agree.
                Pb3Payment.NavigateUrl = Payments.GetLinkForPayment(DataGettingHelper.ToDecimalRounded(faktura.LicznikFaktury.DoZaplaty, 2),
                                                                                                               String.Format(ResourceStrings.a(1740389454), DataGettingHelper.ToInt(faktura.OpisFaktury[ResourceStrings.a(1740410570)]).ToString(ResourceStrings.a(1740382044))),
                                                                                                               String.Format(ResourceStrings.a(1740380160), faktura.OpisFaktury[ResourceStrings.a(1740410605)]),
                                                                                                               faktura.DaneKontrahenta.NazwaFirmy,
                                                                                                               faktura.DaneKontrahenta.Email1);
            }
            // Set Initialized before assigning the print flags. The setters refresh the title text
            // only after this point.
            this.Initialized = true;
            this.TitlePrintOriginal = faktura.DrukujOryginal;
            // Each assignment refreshes the title. The first refresh combines the invoice's
            // original flag with the default copy flag, and only after this second line does the
            // title match the invoice's pair.
            this.TitlePrintCopy = faktura.DrukujKopia;
            // The duplicate marker replaces the title text set by the flags above.
            if (faktura.Duplikat)
                this.DuplikatLabel.Text = ResourceStrings.a(1740385740);
            // The QR flag defaults to true, so the QR code is attempted unless the invoice data
            // turns it off.
            if (DataGettingHelper.ToBool(faktura.OpisFaktury[ResourceStrings.a(1740383116)], true)) {
                // From here the band stays visible. The failed-match branch and the QR-off branch
                // hide only Pb4_QR, not the band.
                this.GrupTopAndQrBand.Visible = true;
                // The QR code is shown only when the cleaned value matches the pattern. Otherwise
                // it is hidden and the band keeps whatever visibility was set earlier.
                var match = Regex.Match(DataGettingHelper.ToString(faktura.OpisFaktury[ResourceStrings.a(1740383125)]).Replace(ResourceStrings.a(1740408756), string.Empty)
                                                                                                       .Replace(ResourceStrings.a(1740382199), string.Empty),
                                                                                                       ResourceStrings.a(1740381967));
                // match.Value holds only the matched part, so any text around the pattern is left
                // out of the payload.
                if (match.Success) {
                    var qrBuilder = new StringBuilder();
                    // Fields after the account number are separated by '|'. Changing their order
                    // or the separator changes what a scanner reads.
                    qrBuilder.Append(this.NIPFirmy);
                    // The separator between the tax digits and the matched value comes from a
                    // resource string, not from the literal '|' used between the later fields.
                    qrBuilder.Append(ResourceStrings.a(1740381980));
                    qrBuilder.Append(match.Value);
                    qrBuilder.Append('|');
                    // The gross total after discount goes in as whole hundredths: 1234.565 rounds
                    // to 1234.57 and becomes 123457, held in a 64-bit integer.
                    string qrBrutto = Convert.ToInt64((Zaokraglanie.DecimalRound(faktura.LicznikFaktury.SumaBruttoPoRabacie, 2)) * 100).ToString(ResourceStrings.a(1740381975));
                    qrBuilder.Append(qrBrutto);
                    qrBuilder.Append('|');
                    // The same description field fills Pb1_1 in PrepareMainData.
                    string name = faktura.OpisFaktury[ResourceStrings.a(1740410669)].ToString();
                    // Only the first line of a multi-line name is kept. The check uses index > 0,
                    // so a name that starts with a newline is kept whole.
                    int index = name.IndexOf(Environment.NewLine);
                    if (index > 0) {
                        name = name.Substring(0, index);
                    }
                    qrBuilder.Append(name);
                    qrBuilder.Append('|');
                    // Uses the same field that titles the document in Pb1_0 and that goes into the
                    // payment link.
                    qrBuilder.AppendFormat(ResourceStrings.a(1740389468), faktura.OpisFaktury[ResourceStrings.a(1740410605)]);
                    qrBuilder.Append('|');
                    // Same integer field and number format as the payment link's reference, so the
                    // QR code and the link carry the same number text.
                    qrBuilder.AppendFormat(ResourceStrings.a(1740382016), DataGettingHelper.ToInt(faktura.OpisFaktury[ResourceStrings.a(1740410570)]).ToString(ResourceStrings.a(1740382044)));
                    qrBuilder.Append(ResourceStrings.a(1740382037));
                    // The payload ends with faktura.SymbolWaluty. The totals under the amount in
                    // words use the description-row symbol instead.
                    qrBuilder.Append(faktura.SymbolWaluty);
                    // The designer fixes this barcode to QR version 5 with byte compaction, so the
                    // payload length is bounded by that version's capacity.
                    this.Pb4_QR.Text = qrBuilder.ToString();
                    this.Pb4_QR.Visible = true;
                } else
                    this.Pb4_QR.Visible = false;
            } else
                this.Pb4_QR.Visible = false;
        }

        /// <summary>
        /// Guards the title setters so that setting them during construction does not touch the
        /// label too early.
        /// </summary>
        protected bool Initialized {
            get {
                return _initialized;
            }
            set {
                _initialized = value;
            }
        }

        /// <summary>
        /// Plain wrapper with no validation. Any int, including the fallback 1, is used as it is by
        /// the settings and company lookups.
        /// </summary>
        protected int IdPodmiotu {
            get {
                return _idPodmiotu;
            }
            set {
                _idPodmiotu = value;
            }
        }

        /// <summary>
        /// Null until the invoice constructor sets it. The QR payload and GetCompany both read it.
        /// </summary>
        protected string NIPFirmy {
            get {
                return _nipFirmy;
            }
            set {
                _nipFirmy = value;
            }
        }

        /// <summary>
        /// After Initialized is set, each change rewrites DuplikatLabel through RefreshTitleText.
        /// </summary>
        public bool TitlePrintCopy {
            get {
                return _titlePrintCopy;
            }
            set {
                _titlePrintCopy = value;
                // Before Initialized is true, only the field changes. This lets the constructors
                // set flags before the controls or the data exist.
                if (this.Initialized) {
                    this.RefreshTitleText();
                }
            }
        }

        /// <summary>
        /// Same guard as TitlePrintCopy. RefreshTitleText reads both flags, so the order of the two
        /// assignments changes only the intermediate title.
        /// </summary>
        public bool TitlePrintOriginal {
            get {
                return _titlePrintOriginal;
            }
            set {
                _titlePrintOriginal = value;
                if (this.Initialized) {
                    this.RefreshTitleText();
                }
            }
        }

        /// <summary>
        /// The company is looked up by both the digits-only tax number and the entity id, which the
        /// constructor sets.
        /// </summary>
        public override IPodmiot GetCompany() {
            // With only the parameterless constructor run, this passes null and 0.
            return PodmiotyHelper.DajPodmiot(this.NIPFirmy, this.IdPodmiotu);
        }

        /// <summary>
        /// Fills the VAT-rate breakdown and its totals row. Each cell gets exactly one text binding
        /// on every path. Calling this twice would add a second binding to the same cells.
        /// </summary>
        void PrepareRightSideData(Wydruki.Dokumenty.CFaktura faktura) {
            // A new source on each call. The local dataSource below is that same object, reused
            // for every binding.
            this.DetailReport.DataSource = new Wydruki.Dokumenty.CFakturaStawkiDataSource(faktura);
            object dataSource = this.DetailReport.DataSource;
            // The domestic-currency variants apply only to foreign-currency invoices that have not
            // hidden the rate table. Every other case uses the plain bindings in the else branch.
            if (faktura.FakturaWWalucieObcej == true && DataGettingHelper.ToBool(faktura.OpisFaktury[ResourceStrings.a(1740389397)], false) == false) {
                bool keepOldCalc = DataGettingHelper.ToBool(faktura.OpisFaktury[ResourceStrings.a(1740389493)], true);
                bool showCurrencyWplnRates = DataGettingHelper.ToBool(faktura.OpisFaktury[ResourceStrings.a(1740389776)], true);
                // Both flags below default to true, so the combined foreign and domestic amounts
                // are shown unless the invoice data turns them off.
                if (keepOldCalc) {
                    // Bound without a format string, unlike the plain bindings in the inner else,
                    // which pass the price format.
                    this.Pb5RazemNetto.DataBindings.Add(ResourceStrings.a(1740383039), dataSource, ResourceStrings.a(1740389820));
                    this.Pb5RazemBrutto.DataBindings.Add(ResourceStrings.a(1740383039), dataSource, ResourceStrings.a(1740389848));
                    // The totals cells show the foreign amount, the currency symbol and a line
                    // break, then the domestic amount, all in one multiline cell.
                    this.Pb5RazemNetto1W.Text = String.Format(ResourceStrings.a(1740381240), faktura.LicznikFaktury.SumaNettoPoRabacie.ToString(ResourceStrings.a(1740408992)), faktura.SymbolWaluty, Environment.NewLine, faktura.LicznikFaktury.SumaNettoPoRabacieWPLN.ToString(ResourceStrings.a(1740408992)));
                    this.Pb5RazemBrutto1W.Text = String.Format(ResourceStrings.a(1740381240), faktura.LicznikFaktury.SumaBruttoPoRabacie.ToString(ResourceStrings.a(1740408992)), faktura.SymbolWaluty, Environment.NewLine, faktura.LicznikFaktury.SumaBruttoPoRabacieWPLN.ToString(ResourceStrings.a(1740408992)));
                } else {
                    // Same members and price format as the domestic path, so only the totals row
                    // differs.
                    this.Pb5RazemNetto.DataBindings.Add(ResourceStrings.a(1740383039), dataSource, ResourceStrings.a(1740410450), ResourceStrings.a(1740382992));
                    this.Pb5RazemBrutto.DataBindings.Add(ResourceStrings.a(1740383039), dataSource, ResourceStrings.a(1740410469), ResourceStrings.a(1740382992));
                    // Only the foreign amount is shown, with no domestic line.
                    this.Pb5RazemNetto1W.Text = faktura.LicznikFaktury.SumaNettoPoRabacie.ToString(ResourceStrings.a(1740408992));
                    this.Pb5RazemBrutto1W.Text = faktura.LicznikFaktury.SumaBruttoPoRabacie.ToString(ResourceStrings.a(1740408992));
                }
                // The VAT column is switched separately from net and gross, so it can show
                // domestic amounts while net and gross do not, or the other way round.
                if (showCurrencyWplnRates) {
                    // Uses a different member from the plain VAT binding, and no format string.
                    this.Pb5RazemVAT.DataBindings.Add(ResourceStrings.a(1740383039), dataSource, ResourceStrings.a(1740389861));
                    this.Pb5RazemVAT1W.Text = String.Format(ResourceStrings.a(1740381240), faktura.LicznikFaktury.SumaPodatek.ToString(ResourceStrings.a(1740408992)), faktura.SymbolWaluty, Environment.NewLine, faktura.LicznikFaktury.SumaPodatekWPLN.ToString(ResourceStrings.a(1740408992)));
                } else {
                    this.Pb5RazemVAT.DataBindings.Add(ResourceStrings.a(1740383039), dataSource, ResourceStrings.a(1740389645), ResourceStrings.a(1740382992));
                    this.Pb5RazemVAT1W.Text = faktura.LicznikFaktury.SumaPodatek.ToString(ResourceStrings.a(1740408992));
                }
                // The rate-column binding is identical in both outer branches.
                this.Piernaszka5.DataBindings.Add(ResourceStrings.a(1740383039), dataSource, ResourceStrings.a(1740389660));
                this.Pb4CurrencyRate.Visible = true;
                // The exchange-rate label appears only on this path. The else branch hides it and
                // clears its text.
                this.Pb4CurrencyRate.Text = faktura.OpisFaktury[ResourceStrings.a(1740382991)].ToString();
            } else {
                this.Pb4CurrencyRate.Visible = false;
                // The text is cleared too, so the label stays blank even if another step later
                // makes it visible.
                this.Pb4CurrencyRate.Text = String.Empty;
                // The same members and format as the foreign path with both flags off. Domestic
                // invoices therefore print the same rate cells, but without the exchange-rate
                // label.
                this.Pb5RazemNetto.DataBindings.Add(ResourceStrings.a(1740383039), dataSource, ResourceStrings.a(1740410450), ResourceStrings.a(1740382992));
                this.Piernaszka5.DataBindings.Add(ResourceStrings.a(1740383039), dataSource, ResourceStrings.a(1740389660));
                this.Pb5RazemVAT.DataBindings.Add(ResourceStrings.a(1740383039), dataSource, ResourceStrings.a(1740389645), ResourceStrings.a(1740382992));
                this.Pb5RazemBrutto.DataBindings.Add(ResourceStrings.a(1740383039), dataSource, ResourceStrings.a(1740410469), ResourceStrings.a(1740382992));
                // Totals use the foreign-currency fields only, here equal to the invoice currency.
                this.Pb5RazemNetto1W.Text = faktura.LicznikFaktury.SumaNettoPoRabacie.ToString(ResourceStrings.a(1740408992));
                this.Pb5RazemVAT1W.Text = faktura.LicznikFaktury.SumaPodatek.ToString(ResourceStrings.a(1740408992));
                this.Pb5RazemBrutto1W.Text = faktura.LicznikFaktury.SumaBruttoPoRabacie.ToString(ResourceStrings.a(1740408992));
            }
        }

        /// <summary>
        /// Fills the line-item table. The price and quantity formats are built from the invoice's
        /// own decimal-place settings, while discount and value use the fixed price format.
        /// </summary>
        void PrepareDataGrid(Wydruki.Dokumenty.CFaktura faktura) {
            // The members named in the bindings below are resolved against this source at print
            // time.
            this.DetailReport1.DataSource = new Wydruki.Dokumenty.CFakturaDataSource(faktura);
            // The fixed price format is also used by the rate table's plain bindings and by the
            // discount and value columns here.
            var formatCena = ResourceStrings.a(1740382992);
            // The prefix and suffix wrap whatever DajFormatLiczby returns for the invoice's price
            // decimal places.
            var formatCenaPP = ResourceStrings.a(1740383021) + DajFormatLiczby(faktura.LiczbaMiejscPPCena) + ResourceStrings.a(1740383015);
            // Same wrapping, built from the quantity decimal places instead.
            var formatIloscPP = ResourceStrings.a(1740383021) + DajFormatLiczby(faktura.LiczbaMiejscPPIlosc) + ResourceStrings.a(1740383015);
            // These four columns are bound with no format string, so values print in their default
            // string form.
            this.P1_1.DataBindings.Add(ResourceStrings.a(1740383039), this.DetailReport1.DataSource, ResourceStrings.a(1740383050));
            this.P1_2.DataBindings.Add(ResourceStrings.a(1740383039), this.DetailReport1.DataSource, ResourceStrings.a(1740409733));
            this.P1_3Cena.DataBindings.Add(ResourceStrings.a(1740383039), this.DetailReport1.DataSource, ResourceStrings.a(1740409782));
            this.P1_4Vat.DataBindings.Add(ResourceStrings.a(1740383039), this.DetailReport1.DataSource, ResourceStrings.a(1740389688));
            // Quantity uses its own per-invoice format, separate from price.
            this.P1_5Ilosc.DataBindings.Add(ResourceStrings.a(1740383039), this.DetailReport1.DataSource, ResourceStrings.a(1740409398), formatIloscPP);
            // Net price uses the per-invoice price format, while P1_3Cena above has none.
            this.P1_6NettoCena.DataBindings.Add(ResourceStrings.a(1740383039), this.DetailReport1.DataSource, ResourceStrings.a(1740389710), formatCenaPP);
            this.P1_7Rabat.DataBindings.Add(ResourceStrings.a(1740383039), this.DetailReport1.DataSource, ResourceStrings.a(1740389719), formatCena);
            this.P1_8Wartosc.DataBindings.Add(ResourceStrings.a(1740383039), this.DetailReport1.DataSource, ResourceStrings.a(1740382352), formatCena);
        }

        /// <summary>
        /// Fills the remarks and the per-entity footer text. When both are empty the remarks/QR
        /// band is hidden, but the constructor may show it again for the QR code.
        /// </summary>
        void PrepareBottomData(Wydruki.Dokumenty.CFaktura faktura) {
            string uwagi = DataGettingHelper.ToString(faktura.OpisFaktury[ResourceStrings.a(1740382375)]);
            // Null and empty are treated alike, so a missing remark hides Pb2_8.
            if (!string.IsNullOrEmpty(uwagi)) {
                // Pb2_8 is a rich text control, but it gets plain Text. Pb4RichInfo below receives
                // its value as Rtf.
                this.Pb2_8.Text = uwagi;
                this.Pb2_8.Visible = true;
            } else {
                this.Pb2_8.Visible = false;
            }
            // The footer text is a per-entity setting keyed by IdPodmiotu, so IdPodmiotu must be
            // set before this runs.
            string uwagiWStopce = DatabaseLibraries.UstawieniaHelper.GetLargeStringValue(ResourceStrings.a(1740389757) + this.IdPodmiotu);
            if (!string.IsNullOrEmpty(uwagiWStopce)) {
                // The stored setting is assigned as RTF markup, so it must be valid RTF.
                this.Pb4RichInfo.Rtf = uwagiWStopce;
                this.Pb4RichInfo.Visible = true;
            } else {
                this.Pb4RichInfo.Visible = false;
            }
            if (string.IsNullOrEmpty(uwagi) && string.IsNullOrEmpty(uwagiWStopce)) {
                // Hidden only when both are empty. For example, empty remarks with a footer text
                // set keep the band visible.
                this.GrupTopAndQrBand.Visible = false;
            } else {
                this.GrupTopAndQrBand.Visible = true;
            }
            // A second per-entity setting, keyed by a format string with IdPodmiotu, is passed to
            // SetBottomMarginLineRtf even when it is empty.
            this.SetBottomMarginLineRtf(DatabaseLibraries.UstawieniaHelper.GetLargeStringValue(String.Format(ResourceStrings.a(1740375386), this.IdPodmiotu)));
        }

        /// <summary>
        /// Fills the header, parties and dates. Optional fields are hidden when the invoice data
        /// flags them, and each flag defaults to showing the field.
        /// </summary>
        void PrepareMainData(Wydruki.Dokumenty.CFaktura faktura) {
            // Every lookup in this method reads this one description row.
            DataRow drFaktura = faktura.OpisFaktury;
            this.Pb1_0.Text = String.Format(ResourceStrings.a(1740382419), drFaktura[ResourceStrings.a(1740410605)]);
            // The style line is hidden when the value is blank or only whitespace.
            if (string.IsNullOrEmpty(drFaktura[ResourceStrings.a(1740408710)].ToString().Trim())) {
                this.Pb1_style.Visible = false;
            } else {
                this.Pb1_style.Visible = true;
                // The text comes through DataGettingHelper, while the emptiness check above used
                // the raw cell's ToString.
                this.Pb1_style.Text = DataGettingHelper.ToString(drFaktura[ResourceStrings.a(1740408710)]);
            }
            // A flag further down can hide this label together with Pb2_8_1.
            this.Pb1_3.Text = String.Format(ResourceStrings.a(1740380332), DataGettingHelper.ToString(drFaktura[ResourceStrings.a(1740382433)]));
            this.Pb1_1.Text = DataGettingHelper.ToString(drFaktura[ResourceStrings.a(1740410669)]);
            this.Pb1_6Z.Text = DataGettingHelper.ToString(drFaktura[ResourceStrings.a(1740381825)]);
            // Same tax-number field as NIPFirmy, but here it is formatted for display and not
            // reduced to digits.
            this.LdLb.Text = String.Format(ResourceStrings.a(1740382221), DataGettingHelper.ToString(drFaktura[ResourceStrings.a(1740410676)]));
            this.Pb2_10.Text = DataGettingHelper.ToString(drFaktura[ResourceStrings.a(1740410777)]);
            this.Pb1_6T.Text = DataGettingHelper.ToString(drFaktura[ResourceStrings.a(1740410797)]);
            this.Pb1_6_3.Text = String.Format(ResourceStrings.a(1740382221), DataGettingHelper.ToString(drFaktura[ResourceStrings.a(1740410801)]));
            // Dates are printed through the helper's short date string.
            this.Pb2_3.Text = DataGettingHelper.ToDateTimeShortString(drFaktura[ResourceStrings.a(1740410368)]);
            string dostarczonn = drFaktura[ResourceStrings.a(1740382235)].ToString();
            // The extra delivery text is appended to the date only when it is non-empty.
            if (dostarczonn.Length > 0) {
                this.Pb2_3.Text += String.Format(ResourceStrings.a(1740382244), dostarczonn);
            }
            this.Pb2_2.Text = DataGettingHelper.ToDateTimeShortString(drFaktura[ResourceStrings.a(1740410426)]);
            this.Pb2_8_1.Text = DataGettingHelper.ToDateTimeShortString(drFaktura[ResourceStrings.a(1740410390)]);
            this.Pb2_7.Text = DataGettingHelper.ToString(drFaktura[ResourceStrings.a(1740410446)]);
            string zamn = DataGettingHelper.ToString(drFaktura[ResourceStrings.a(1740383125)]);
            // With no value here, both the value box and its caption are hidden together.
            if (string.IsNullOrEmpty(zamn)) {
                this.Ld2.Visible = false;
                this.LdStopka.Visible = false;
            } else {
                // When a value exists, only the text changes and Ld2 keeps its designer
                // visibility.
                this.Ld2.Text = zamn;
            }
            if (faktura.Duplikat)
                this.DuplikatLabel.Text = ResourceStrings.a(1740385740);
            // Falls back to the same resource string that the designer gives Pb3InfoLabel.
            this.Pb3InfoLabel.Text = DataGettingHelper.ToString(drFaktura[ResourceStrings.a(1740382256)], ResourceStrings.a(1740437273));
            // Each of these three flags hides a value label and its caption as a pair. They
            // default to false, so nothing is hidden unless the row sets them.
            if (DataGettingHelper.ToBool(drFaktura[ResourceStrings.a(1740382726)], false)) {
                this.Pb2_2.Visible = false;
                this.Pb2_4Title.Visible = false;
            }
            if (DataGettingHelper.ToBool(drFaktura[ResourceStrings.a(1740382753)], false)) {
                this.Pb2_7.Visible = false;
                this.Pb2_5Title.Visible = false;
            }
            if (DataGettingHelper.ToBool(drFaktura[ResourceStrings.a(1740382797)], false)) {
                this.Pb2_8_1.Visible = false;
                this.Pb1_3.Visible = false;
            }
            // Sets the title from the constructor-default flags. The constructor later applies the
            // invoice's own flags, which refreshes the title again.
            this.RefreshTitleText();
        }

        /// <summary>
        /// The amount in words is based on the gross total after discount, not on the amount due,
        /// so partial payments do not change it.
        /// </summary>
        void PrepareMiddleData(Wydruki.Dokumenty.CFaktura faktura) {
            // All amounts are read precomputed from LicznikFaktury, and nothing is recalculated
            // here.
            decimal wartoscNetto = faktura.LicznikFaktury.SumaNettoPoRabacie;
            decimal wartoscBrutto = faktura.LicznikFaktury.SumaBruttoPoRabacie;
            decimal zaplacono = faktura.LicznikFaktury.Zaplacono;
            decimal doZaplaty = faktura.LicznikFaktury.DoZaplaty;
            // Currency symbol from the description row, not faktura.SymbolWaluty used by the QR
            // and rate totals.
            string symbolWaluty = faktura.OpisFaktury[ResourceStrings.a(1740409358)].ToString();
            this.PbSymbolWaluty1.Text = symbolWaluty;
            this.Pb5WszystkoWWalucie.Text = String.Format(ResourceStrings.a(1740380327), symbolWaluty);
            this.Piernaszka5Netto.Text = wartoscNetto.ToString(ResourceStrings.a(1740408992));
            this.Piernaszka5Brtto.Text = wartoscBrutto.ToString(ResourceStrings.a(1740408992));
            // Liczby.Slownie spells out the gross amount, and the format appends the currency
            // symbol.
            string slownie = String.Format(ResourceStrings.a(1740382273), Liczby.Slownie(wartoscBrutto), symbolWaluty);
            PbDoZaplaty.Text = slownie;
            // Paid and due amounts use the shared price format. Partial payment changes these two
            // figures but not the words above.
            this.Pb5_4_1.Text = zaplacono.ToString(ResourceStrings.a(1740408992));
            this.Pb5_3_1.Text = doZaplaty.ToString(ResourceStrings.a(1740408992));
        }

        /// <summary>
        /// The Pb2_6 pair is always hidden here, whatever the flags are. Both flags true gives one
        /// text, either flag alone gives its own text, and neither gives an empty title.
        /// </summary>
        void RefreshTitleText() {
            this.Pb2_6.Visible = false;
            this.Pb2_6Title.Visible = false;
            if (this.TitlePrintOriginal && this.TitlePrintCopy) {
                this.DuplikatLabel.Text = ResourceStrings.a(1740382324);
            } else if (this.TitlePrintOriginal) {
                this.DuplikatLabel.Text = ResourceStrings.a(1740385778);
            } else if (this.TitlePrintCopy) {
                this.DuplikatLabel.Text = ResourceStrings.a(1740385561);
            } else {
                this.DuplikatLabel.Text = string.Empty;
            }
        }

        /// <summary>
        /// Standard designer disposal. The components field is never assigned here, so only base
        /// disposal does real work.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraPrinting.BarCode.QRCodeGenerator qrCodeGenerator1 = new DevExpress.XtraPrinting.BarCode.QRCodeGenerator();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XrFakturaProForma3));
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.Pb1_style = new DevExpress.XtraReports.UI.XRLabel();
            this.Pb3InfoLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.DuplikatLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.Pb1_0 = new DevExpress.XtraReports.UI.XRLabel();
            this.LdLine = new DevExpress.XtraReports.UI.XRLine();
            this.Line3 = new DevExpress.XtraReports.UI.XRLine();
            this.Pb2_8_1 = new DevExpress.XtraReports.UI.XRLabel();
            this.Pb2_3 = new DevExpress.XtraReports.UI.XRLabel();
            this.Pb2_2 = new DevExpress.XtraReports.UI.XRLabel();
            this.Pb2_7 = new DevExpress.XtraReports.UI.XRLabel();
            this.Pb2_3Title = new DevExpress.XtraReports.UI.XRLabel();
            this.Pb2_4Title = new DevExpress.XtraReports.UI.XRLabel();
            this.Pb2_5Title = new DevExpress.XtraReports.UI.XRLabel();
            this.Pb1_3 = new DevExpress.XtraReports.UI.XRLabel();
            this.DetailReport1 = new DevExpress.XtraReports.UI.DetailReportBand();
            this.Detail1 = new DevExpress.XtraReports.UI.DetailBand();
            this.T1 = new DevExpress.XtraReports.UI.XRTable();
            this.T1R1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.P1_1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.P1_2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.P1_3Cena = new DevExpress.XtraReports.UI.XRTableCell();
            this.P1_5Ilosc = new DevExpress.XtraReports.UI.XRTableCell();
            this.P1_6NettoCena = new DevExpress.XtraReports.UI.XRTableCell();
            this.P1_4Vat = new DevExpress.XtraReports.UI.XRTableCell();
            this.P1_7Rabat = new DevExpress.XtraReports.UI.XRTableCell();
            this.P1_8Wartosc = new DevExpress.XtraReports.UI.XRTableCell();
            this.TopHeader = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.Tableheader = new DevExpress.XtraReports.UI.XRTable();
            this.TH1R1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.TH1c1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.Th1c3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.Th1c4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.Th1c2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.Th1c5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.Th1c6 = new DevExpress.XtraReports.UI.XRTableCell();
            this.Th1c8 = new DevExpress.XtraReports.UI.XRTableCell();
            this.Th1c7 = new DevExpress.XtraReports.UI.XRTableCell();
            this.TotalsFooter = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.FooterTable = new DevExpress.XtraReports.UI.XRTable();
            this.FT1R1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.PbDoZaplaty = new DevExpress.XtraReports.UI.XRTableCell();
            this.Pb5WszystkoWWalucie = new DevExpress.XtraReports.UI.XRTableCell();
            this.Piernaszka5Netto = new DevExpress.XtraReports.UI.XRTableCell();
            this.Piernaszka5Brtto = new DevExpress.XtraReports.UI.XRTableCell();
            this.PbSymbolWaluty1 = new DevExpress.XtraReports.UI.XRLabel();
            this.Pb5_3_1 = new DevExpress.XtraReports.UI.XRLabel();
            this.Pb2STOP = new DevExpress.XtraReports.UI.XRLabel();
            this.Pb2ForPayment = new DevExpress.XtraReports.UI.XRLabel();
            this.Pb5_4_1 = new DevExpress.XtraReports.UI.XRLabel();
            this.StopkaLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.LdStopka1Line = new DevExpress.XtraReports.UI.XRLine();
            this.ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            this.Pb1_4 = new DevExpress.XtraReports.UI.XRLabel();
            this.Pb1_2 = new DevExpress.XtraReports.UI.XRLabel();
            this.LdStopka2Line = new DevExpress.XtraReports.UI.XRLine();
            this.StopkaLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.DetailReport = new DevExpress.XtraReports.UI.DetailReportBand();
            this.Detail3 = new DevExpress.XtraReports.UI.DetailBand();
            this.T1_StawkiTable = new DevExpress.XtraReports.UI.XRTable();
            this.T1_StawkiTable_R1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.Pb5RazemNetto = new DevExpress.XtraReports.UI.XRTableCell();
            this.Piernaszka5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.Pb5RazemVAT = new DevExpress.XtraReports.UI.XRTableCell();
            this.Pb5RazemBrutto = new DevExpress.XtraReports.UI.XRTableCell();
            this.TopHeaderTabelaStawek = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.Pb4CurrencyRate = new DevExpress.XtraReports.UI.XRLabel();
            this.Pb4White = new DevExpress.XtraReports.UI.XRLabel();
            this.TableHeader1 = new DevExpress.XtraReports.UI.XRTable();
            this.TH1R2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.Th2c1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.Th2c2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.Th2c3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.Th2c4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.FooterGroupTabelaStawek = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.Pb2_5 = new DevExpress.XtraReports.UI.XRLabel();
            this.FooterTable1 = new DevExpress.XtraReports.UI.XRTable();
            this.FT1R2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.Piernaszka1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.Pb5RazemNetto1W = new DevExpress.XtraReports.UI.XRTableCell();
            this.Piernaszka3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.Pb5RazemVAT1W = new DevExpress.XtraReports.UI.XRTableCell();
            this.Pb5RazemBrutto1W = new DevExpress.XtraReports.UI.XRTableCell();
            this.Ld2 = new DevExpress.XtraReports.UI.XRLabel();
            this.LdStopka = new DevExpress.XtraReports.UI.XRLabel();
            this.Title = new DevExpress.XtraReports.UI.XRControlStyle();
            this.DetailCaption1 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.GrupTopAndQrBand = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.Pb4_QR = new DevExpress.XtraReports.UI.XRBarCode();
            this.Pb4RichInfo = new DevExpress.XtraReports.UI.XRRichText();
            this.Pb2_8 = new DevExpress.XtraReports.UI.XRRichText();
            this.DetailReport2 = new DevExpress.XtraReports.UI.DetailReportBand();
            this.Detail2 = new DevExpress.XtraReports.UI.DetailBand();
            this.Pb1_6_3 = new DevExpress.XtraReports.UI.XRLabel();
            this.LdLb = new DevExpress.XtraReports.UI.XRLabel();
            this.Pb1_6T = new DevExpress.XtraReports.UI.XRLabel();
            this.Pb1_6Z = new DevExpress.XtraReports.UI.XRLabel();
            this.Pb2_10 = new DevExpress.XtraReports.UI.XRLabel();
            this.Pb1_1 = new DevExpress.XtraReports.UI.XRLabel();
            this.TopHeader2 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.LdStopkaLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.LDlbLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.FooterGroup2 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.Pb2_6Title = new DevExpress.XtraReports.UI.XRLabel();
            this.Pb2_6 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrCrossBandBox1 = new DevExpress.XtraReports.UI.XRCrossBandBox();
            this.xrCrossBandBox2 = new DevExpress.XtraReports.UI.XRCrossBandBox();
            this.GroupFooterBand = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.Pb1_skonto = new DevExpress.XtraReports.UI.XRLabel();
            this.Pb3Payment = new DevExpress.XtraReports.UI.XRLabel();
            ((System.ComponentModel.ISupportInitialize)(this.T1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Tableheader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FooterTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.T1_StawkiTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TableHeader1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FooterTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pb4RichInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pb2_8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.Pb1_style,
            this.Pb3InfoLabel,
            this.DuplikatLabel,
            this.Pb1_0,
            this.LdLine,
            this.Line3});
            this.Detail.Font = new System.Drawing.Font(ResourceStrings.a(1740382703), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Detail.HeightF = 60F;
            this.Detail.Name = ResourceStrings.a(1740382642);
            this.Detail.StylePriority.UseFont = false;
            // 
            // Pb1_style
            // 
            this.Pb1_style.Font = new System.Drawing.Font(ResourceStrings.a(1740429891), 9F, System.Drawing.FontStyle.Bold);
            this.Pb1_style.LocationFloat = new DevExpress.Utils.PointFloat(0F, 49F);
            this.Pb1_style.Multiline = true;
            this.Pb1_style.Name = ResourceStrings.a(1740382659);
            this.Pb1_style.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.Pb1_style.SizeF = new System.Drawing.SizeF(726.5828F, 4.999989F);
            this.Pb1_style.StylePriority.UseFont = false;
            this.Pb1_style.StylePriority.UseTextAlignment = false;
            this.Pb1_style.Tag = ResourceStrings.a(1740382678);
            this.Pb1_style.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // Pb3InfoLabel
            // 
            this.Pb3InfoLabel.Font = new System.Drawing.Font(ResourceStrings.a(1740382703), 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Pb3InfoLabel.LocationFloat = new DevExpress.Utils.PointFloat(0F, 13.00001F);
            this.Pb3InfoLabel.Name = ResourceStrings.a(1740382715);
            this.Pb3InfoLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.Pb3InfoLabel.SizeF = new System.Drawing.SizeF(258.5417F, 25F);
            this.Pb3InfoLabel.StylePriority.UseFont = false;
            this.Pb3InfoLabel.StylePriority.UseTextAlignment = false;
            this.Pb3InfoLabel.Text = ResourceStrings.a(1740437273);
            this.Pb3InfoLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // DuplikatLabel
            // 
            this.DuplikatLabel.Font = new System.Drawing.Font(ResourceStrings.a(1740382703), 12F);
            this.DuplikatLabel.LocationFloat = new DevExpress.Utils.PointFloat(275F, 12.5F);
            this.DuplikatLabel.Name = ResourceStrings.a(1740382478);
            this.DuplikatLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.DuplikatLabel.SizeF = new System.Drawing.SizeF(175.4167F, 25F);
            this.DuplikatLabel.StylePriority.UseFont = false;
            this.DuplikatLabel.StylePriority.UseTextAlignment = false;
            this.DuplikatLabel.Tag = ResourceStrings.a(1740382495);
            this.DuplikatLabel.Text = ResourceStrings.a(1740382324);
            this.DuplikatLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // Pb1_0
            // 
            this.Pb1_0.Font = new System.Drawing.Font(ResourceStrings.a(1740382703), 12F, System.Drawing.FontStyle.Bold);
            this.Pb1_0.LocationFloat = new DevExpress.Utils.PointFloat(487F, 13.00001F);
            this.Pb1_0.Name = ResourceStrings.a(1740382487);
            this.Pb1_0.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.Pb1_0.SizeF = new System.Drawing.SizeF(240F, 25F);
            this.Pb1_0.StylePriority.UseFont = false;
            this.Pb1_0.StylePriority.UseTextAlignment = false;
            this.Pb1_0.Tag = ResourceStrings.a(1740408860);
            this.Pb1_0.Text = ResourceStrings.a(1740382501);
            this.Pb1_0.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // LdLine
            // 
            this.LdLine.ForeColor = System.Drawing.Color.DimGray;
            this.LdLine.LocationFloat = new DevExpress.Utils.PointFloat(0F, 2F);
            this.LdLine.Name = ResourceStrings.a(1740382518);
            this.LdLine.SizeF = new System.Drawing.SizeF(727F, 6F);
            this.LdLine.StylePriority.UseForeColor = false;
            this.LdLine.Tag = ResourceStrings.a(1740382678);
            // 
            // Line3
            // 
            this.Line3.ForeColor = System.Drawing.Color.DimGray;
            this.Line3.LocationFloat = new DevExpress.Utils.PointFloat(0F, 43F);
            this.Line3.Name = ResourceStrings.a(1740382557);
            this.Line3.SizeF = new System.Drawing.SizeF(727F, 6F);
            this.Line3.StylePriority.UseForeColor = false;
            this.Line3.Tag = ResourceStrings.a(1740382678);
            // 
            // Pb2_8_1
            // 
            this.Pb2_8_1.Font = new System.Drawing.Font(ResourceStrings.a(1740382703), 9F, System.Drawing.FontStyle.Bold);
            this.Pb2_8_1.LocationFloat = new DevExpress.Utils.PointFloat(641.5828F, 9.999974F);
            this.Pb2_8_1.Name = ResourceStrings.a(1740382567);
            this.Pb2_8_1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.Pb2_8_1.SizeF = new System.Drawing.SizeF(85F, 25F);
            this.Pb2_8_1.StylePriority.UseFont = false;
            this.Pb2_8_1.StylePriority.UseTextAlignment = false;
            this.Pb2_8_1.Tag = ResourceStrings.a(1740408860);
            this.Pb2_8_1.Text = ResourceStrings.a(1740382567);
            this.Pb2_8_1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // Pb2_3
            // 
            this.Pb2_3.Font = new System.Drawing.Font(ResourceStrings.a(1740382703), 9F, System.Drawing.FontStyle.Bold);
            this.Pb2_3.LocationFloat = new DevExpress.Utils.PointFloat(120F, 9.999974F);
            this.Pb2_3.Name = ResourceStrings.a(1740383885);
            this.Pb2_3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.Pb2_3.SizeF = new System.Drawing.SizeF(224.9999F, 25.00001F);
            this.Pb2_3.StylePriority.UseFont = false;
            this.Pb2_3.StylePriority.UseTextAlignment = false;
            this.Pb2_3.Text = ResourceStrings.a(1740383885);
            this.Pb2_3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // Pb2_2
            // 
            this.Pb2_2.Font = new System.Drawing.Font(ResourceStrings.a(1740382703), 9F, System.Drawing.FontStyle.Bold);
            this.Pb2_2.LocationFloat = new DevExpress.Utils.PointFloat(120F, 34.99997F);
            this.Pb2_2.Name = ResourceStrings.a(1740383893);
            this.Pb2_2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.Pb2_2.SizeF = new System.Drawing.SizeF(224.9999F, 25F);
            this.Pb2_2.StylePriority.UseFont = false;
            this.Pb2_2.StylePriority.UseTextAlignment = false;
            this.Pb2_2.Text = ResourceStrings.a(1740383893);
            this.Pb2_2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // Pb2_7
            // 
            this.Pb2_7.Font = new System.Drawing.Font(ResourceStrings.a(1740382703), 9F, System.Drawing.FontStyle.Bold);
            this.Pb2_7.LocationFloat = new DevExpress.Utils.PointFloat(120F, 59.99997F);
            this.Pb2_7.Name = ResourceStrings.a(1740383931);
            this.Pb2_7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.Pb2_7.SizeF = new System.Drawing.SizeF(224.9999F, 25F);
            this.Pb2_7.StylePriority.UseFont = false;
            this.Pb2_7.StylePriority.UseTextAlignment = false;
            this.Pb2_7.Text = ResourceStrings.a(1740383931);
            this.Pb2_7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // Pb2_3Title
            // 
            this.Pb2_3Title.LocationFloat = new DevExpress.Utils.PointFloat(0F, 9.999974F);
            this.Pb2_3Title.Name = ResourceStrings.a(1740383938);
            this.Pb2_3Title.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.Pb2_3Title.SizeF = new System.Drawing.SizeF(120F, 25.00001F);
            this.Pb2_3Title.StylePriority.UseTextAlignment = false;
            this.Pb2_3Title.Text = ResourceStrings.a(1740383978);
            this.Pb2_3Title.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // Pb2_4Title
            // 
            this.Pb2_4Title.LocationFloat = new DevExpress.Utils.PointFloat(0F, 34.99997F);
            this.Pb2_4Title.Name = ResourceStrings.a(1740383986);
            this.Pb2_4Title.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.Pb2_4Title.SizeF = new System.Drawing.SizeF(120F, 25F);
            this.Pb2_4Title.StylePriority.UseTextAlignment = false;
            this.Pb2_4Title.Text = ResourceStrings.a(1740383773);
            this.Pb2_4Title.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // Pb2_5Title
            // 
            this.Pb2_5Title.LocationFloat = new DevExpress.Utils.PointFloat(0F, 59.99997F);
            this.Pb2_5Title.Name = ResourceStrings.a(1740383798);
            this.Pb2_5Title.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.Pb2_5Title.SizeF = new System.Drawing.SizeF(120F, 25F);
            this.Pb2_5Title.StylePriority.UseTextAlignment = false;
            this.Pb2_5Title.Text = ResourceStrings.a(1740383826);
            this.Pb2_5Title.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // Pb1_3
            // 
            this.Pb1_3.LocationFloat = new DevExpress.Utils.PointFloat(380F, 9.999974F);
            this.Pb1_3.Name = ResourceStrings.a(1740384137);
            this.Pb1_3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.Pb1_3.SizeF = new System.Drawing.SizeF(261.5827F, 25F);
            this.Pb1_3.StylePriority.UseTextAlignment = false;
            this.Pb1_3.Tag = ResourceStrings.a(1740408860);
            this.Pb1_3.Text = ResourceStrings.a(1740384148);
            this.Pb1_3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // DetailReport1
            // 
            this.DetailReport1.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail1,
            this.TopHeader,
            this.TotalsFooter});
            this.DetailReport1.Level = 1;
            this.DetailReport1.Name = ResourceStrings.a(1740384253);
            // 
            // Detail1
            // 
            this.Detail1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.T1});
            this.Detail1.Font = new System.Drawing.Font(ResourceStrings.a(1740382703), 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Detail1.HeightF = 25F;
            this.Detail1.Name = ResourceStrings.a(1740384006);
            this.Detail1.StylePriority.UseFont = false;
            // 
            // T1
            // 
            this.T1.BorderColor = System.Drawing.Color.DarkGray;
            this.T1.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Dot;
            this.T1.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.T1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.T1.Name = ResourceStrings.a(1740384037);
            this.T1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.T1R1});
            this.T1.SizeF = new System.Drawing.SizeF(727F, 25F);
            this.T1.StylePriority.UseBorderDashStyle = false;
            this.T1.Tag = ResourceStrings.a(1740382678);
            this.T1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // T1R1
            // 
            this.T1R1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.P1_1,
            this.P1_2,
            this.P1_3Cena,
            this.P1_5Ilosc,
            this.P1_6NettoCena,
            this.P1_4Vat,
            this.P1_7Rabat,
            this.P1_8Wartosc});
            this.T1R1.Name = ResourceStrings.a(1740384055);
            this.T1R1.Weight = 1D;
            // 
            // P1_1
            // 
            this.P1_1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.P1_1.Multiline = true;
            this.P1_1.Name = ResourceStrings.a(1740384089);
            this.P1_1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.P1_1.Weight = 0.11244395410637992D;
            // 
            // P1_2
            // 
            this.P1_2.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.P1_2.Multiline = true;
            this.P1_2.Name = ResourceStrings.a(1740384084);
            this.P1_2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.P1_2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.P1_2.Weight = 1.3133270844231162D;
            // 
            // P1_3Cena
            // 
            this.P1_3Cena.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.P1_3Cena.Multiline = true;
            this.P1_3Cena.Name = ResourceStrings.a(1740384098);
            this.P1_3Cena.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.P1_3Cena.Weight = 0.24685070958565522D;
            // 
            // P1_5Ilosc
            // 
            this.P1_5Ilosc.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.P1_5Ilosc.Multiline = true;
            this.P1_5Ilosc.Name = ResourceStrings.a(1740384116);
            this.P1_5Ilosc.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.P1_5Ilosc.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.P1_5Ilosc.Weight = 0.2674217404837911D;
            // 
            // P1_6NettoCena
            // 
            this.P1_6NettoCena.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.P1_6NettoCena.Multiline = true;
            this.P1_6NettoCena.Name = ResourceStrings.a(1740387124);
            this.P1_6NettoCena.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.P1_6NettoCena.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.P1_6NettoCena.Weight = 0.2674221171482677D;
            // 
            // P1_4Vat
            // 
            this.P1_4Vat.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.P1_4Vat.Multiline = true;
            this.P1_4Vat.Name = ResourceStrings.a(1740387142);
            this.P1_4Vat.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.P1_4Vat.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.P1_4Vat.Weight = 0.16456672625955523D;
            // 
            // P1_7Rabat
            // 
            this.P1_7Rabat.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.P1_7Rabat.Multiline = true;
            this.P1_7Rabat.Name = ResourceStrings.a(1740387173);
            this.P1_7Rabat.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.P1_7Rabat.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.P1_7Rabat.Weight = 0.30856379135849576D;
            // 
            // P1_8Wartosc
            // 
            this.P1_8Wartosc.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.P1_8Wartosc.Multiline = true;
            this.P1_8Wartosc.Name = ResourceStrings.a(1740383439);
            this.P1_8Wartosc.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.P1_8Wartosc.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.P1_8Wartosc.Weight = 0.310413116621867D;
            // 
            // TopHeader
            // 
            this.TopHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.Tableheader});
            this.TopHeader.Font = new System.Drawing.Font(ResourceStrings.a(1740382703), 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.TopHeader.HeightF = 30F;
            this.TopHeader.Name = ResourceStrings.a(1740383445);
            this.TopHeader.RepeatEveryPage = true;
            this.TopHeader.StylePriority.UseFont = false;
            // 
            // Tableheader
            // 
            this.Tableheader.BackColor = System.Drawing.Color.LightGray;
            this.Tableheader.BorderColor = System.Drawing.Color.DarkGray;
            this.Tableheader.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Dot;
            this.Tableheader.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.Tableheader.Name = ResourceStrings.a(1740383241);
            this.Tableheader.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.TH1R1});
            this.Tableheader.SizeF = new System.Drawing.SizeF(727F, 29.99999F);
            this.Tableheader.StylePriority.UseBackColor = false;
            this.Tableheader.StylePriority.UseBorderDashStyle = false;
            this.Tableheader.Tag = ResourceStrings.a(1740382678);
            this.Tableheader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // TH1R1
            // 
            this.TH1R1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.TH1c1,
            this.Th1c3,
            this.Th1c4,
            this.Th1c2,
            this.Th1c5,
            this.Th1c6,
            this.Th1c8,
            this.Th1c7});
            this.TH1R1.Name = ResourceStrings.a(1740383261);
            this.TH1R1.Weight = 1D;
            // 
            // TH1c1
            // 
            this.TH1c1.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.TH1c1.Name = ResourceStrings.a(1740383279);
            this.TH1c1.StylePriority.UseBorders = false;
            this.TH1c1.StylePriority.UseTextAlignment = false;
            this.TH1c1.Text = ResourceStrings.a(1740383280);
            this.TH1c1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.TH1c1.Weight = 0.11244395410637992D;
            // 
            // Th1c3
            // 
            this.Th1c3.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.Th1c3.Multiline = true;
            this.Th1c3.Name = ResourceStrings.a(1740383306);
            this.Th1c3.StylePriority.UseBorders = false;
            this.Th1c3.StylePriority.UseTextAlignment = false;
            this.Th1c3.Text = ResourceStrings.a(1740383326);
            this.Th1c3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.Th1c3.Weight = 1.31332700595135D;
            // 
            // Th1c4
            // 
            this.Th1c4.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.Th1c4.Name = ResourceStrings.a(1740383345);
            this.Th1c4.StylePriority.UseBorders = false;
            this.Th1c4.StylePriority.UseTextAlignment = false;
            this.Th1c4.Text = ResourceStrings.a(1740409782);
            this.Th1c4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.Th1c4.Weight = 0.24685081944612772D;
            // 
            // Th1c2
            // 
            this.Th1c2.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.Th1c2.Name = ResourceStrings.a(1740383641);
            this.Th1c2.StylePriority.UseBorders = false;
            this.Th1c2.StylePriority.UseTextAlignment = false;
            this.Th1c2.Text = ResourceStrings.a(1740383661);
            this.Th1c2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.Th1c2.Weight = 0.26742174048379086D;
            // 
            // Th1c5
            // 
            this.Th1c5.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.Th1c5.Multiline = true;
            this.Th1c5.Name = ResourceStrings.a(1740383678);
            this.Th1c5.StylePriority.UseBorders = false;
            this.Th1c5.StylePriority.UseTextAlignment = false;
            this.Th1c5.Text = ResourceStrings.a(1740386474);
            this.Th1c5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.Th1c5.Weight = 0.2674217404837912D;
            // 
            // Th1c6
            // 
            this.Th1c6.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.Th1c6.Name = ResourceStrings.a(1740383712);
            this.Th1c6.StylePriority.UseBorders = false;
            this.Th1c6.StylePriority.UseTextAlignment = false;
            this.Th1c6.Text = ResourceStrings.a(1740409444);
            this.Th1c6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.Th1c6.Weight = 0.16456722847885735D;
            // 
            // Th1c8
            // 
            this.Th1c8.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.Th1c8.Multiline = true;
            this.Th1c8.Name = ResourceStrings.a(1740383502);
            this.Th1c8.StylePriority.UseBorders = false;
            this.Th1c8.StylePriority.UseTextAlignment = false;
            this.Th1c8.Text = ResourceStrings.a(1740386536);
            this.Th1c8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.Th1c8.Weight = 0.3085635402488447D;
            // 
            // Th1c7
            // 
            this.Th1c7.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.Th1c7.Multiline = true;
            this.Th1c7.Name = ResourceStrings.a(1740383536);
            this.Th1c7.StylePriority.UseBorders = false;
            this.Th1c7.StylePriority.UseTextAlignment = false;
            this.Th1c7.Text = ResourceStrings.a(1740386315);
            this.Th1c7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.Th1c7.Weight = 0.31041321078798606D;
            // 
            // TotalsFooter
            // 
            this.TotalsFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.FooterTable});
            this.TotalsFooter.Font = new System.Drawing.Font(ResourceStrings.a(1740382703), 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.TotalsFooter.HeightF = 36.14585F;
            this.TotalsFooter.Name = ResourceStrings.a(1740383585);
            this.TotalsFooter.StylePriority.UseFont = false;
            // 
            // FooterTable
            // 
            this.FooterTable.BorderColor = System.Drawing.Color.DarkGray;
            this.FooterTable.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Dot;
            this.FooterTable.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.FooterTable.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.FooterTable.Name = ResourceStrings.a(1740388997);
            this.FooterTable.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.FT1R1});
            this.FooterTable.SizeF = new System.Drawing.SizeF(727F, 25F);
            this.FooterTable.StylePriority.UseBorderDashStyle = false;
            this.FooterTable.StylePriority.UseFont = false;
            this.FooterTable.Tag = ResourceStrings.a(1740382678);
            this.FooterTable.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // FT1R1
            // 
            this.FT1R1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.PbDoZaplaty,
            this.Pb5WszystkoWWalucie,
            this.Piernaszka5Netto,
            this.Piernaszka5Brtto});
            this.FT1R1.Name = ResourceStrings.a(1740389012);
            this.FT1R1.Weight = 1D;
            // 
            // PbDoZaplaty
            // 
            this.PbDoZaplaty.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.PbDoZaplaty.Font = new System.Drawing.Font(ResourceStrings.a(1740382703), 8F, System.Drawing.FontStyle.Bold);
            this.PbDoZaplaty.Multiline = true;
            this.PbDoZaplaty.Name = ResourceStrings.a(1740389030);
            this.PbDoZaplaty.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.PbDoZaplaty.StylePriority.UseBorders = false;
            this.PbDoZaplaty.StylePriority.UseFont = false;
            this.PbDoZaplaty.StylePriority.UsePadding = false;
            this.PbDoZaplaty.Text = ResourceStrings.a(1740389030);
            this.PbDoZaplaty.Weight = 1.9400435138003718D;
            // 
            // Pb5WszystkoWWalucie
            // 
            this.Pb5WszystkoWWalucie.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.Pb5WszystkoWWalucie.Font = new System.Drawing.Font(ResourceStrings.a(1740382703), 8F, System.Drawing.FontStyle.Bold);
            this.Pb5WszystkoWWalucie.Multiline = true;
            this.Pb5WszystkoWWalucie.Name = ResourceStrings.a(1740389067);
            this.Pb5WszystkoWWalucie.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.Pb5WszystkoWWalucie.StylePriority.UseBorders = false;
            this.Pb5WszystkoWWalucie.StylePriority.UseFont = false;
            this.Pb5WszystkoWWalucie.StylePriority.UseTextAlignment = false;
            this.Pb5WszystkoWWalucie.Text = ResourceStrings.a(1740436873);
            this.Pb5WszystkoWWalucie.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.Pb5WszystkoWWalucie.Weight = 0.43198843344770965D;
            // 
            // Piernaszka5Netto
            // 
            this.Piernaszka5Netto.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.Piernaszka5Netto.Font = new System.Drawing.Font(ResourceStrings.a(1740382703), 8F, System.Drawing.FontStyle.Bold);
            this.Piernaszka5Netto.Multiline = true;
            this.Piernaszka5Netto.Name = ResourceStrings.a(1740386725);
            this.Piernaszka5Netto.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.Piernaszka5Netto.StylePriority.UseBorders = false;
            this.Piernaszka5Netto.StylePriority.UseFont = false;
            this.Piernaszka5Netto.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.Piernaszka5Netto.Weight = 0.3085637994527031D;
            // 
            // Piernaszka5Brtto
            // 
            this.Piernaszka5Brtto.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.Piernaszka5Brtto.Font = new System.Drawing.Font(ResourceStrings.a(1740382703), 8F, System.Drawing.FontStyle.Bold);
            this.Piernaszka5Brtto.Multiline = true;
            this.Piernaszka5Brtto.Name = ResourceStrings.a(1740389081);
            this.Piernaszka5Brtto.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.Piernaszka5Brtto.StylePriority.UseBorders = false;
            this.Piernaszka5Brtto.StylePriority.UseFont = false;
            this.Piernaszka5Brtto.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.Piernaszka5Brtto.Weight = 0.31041349328634343D;
            // 
            // PbSymbolWaluty1
            // 
            this.PbSymbolWaluty1.BorderColor = System.Drawing.Color.DarkGray;
            this.PbSymbolWaluty1.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Dot;
            this.PbSymbolWaluty1.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.PbSymbolWaluty1.Font = new System.Drawing.Font(ResourceStrings.a(1740382703), 12F, System.Drawing.FontStyle.Bold);
            this.PbSymbolWaluty1.LocationFloat = new DevExpress.Utils.PointFloat(662.0026F, 62.00002F);
            this.PbSymbolWaluty1.Name = ResourceStrings.a(1740388946);
            this.PbSymbolWaluty1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.PbSymbolWaluty1.SizeF = new System.Drawing.SizeF(64.58014F, 30F);
            this.PbSymbolWaluty1.StylePriority.UseBorderColor = false;
            this.PbSymbolWaluty1.StylePriority.UseBorderDashStyle = false;
            this.PbSymbolWaluty1.StylePriority.UseBorders = false;
            this.PbSymbolWaluty1.StylePriority.UseFont = false;
            this.PbSymbolWaluty1.StylePriority.UseForeColor = false;
            this.PbSymbolWaluty1.StylePriority.UseTextAlignment = false;
            this.PbSymbolWaluty1.Tag = ResourceStrings.a(1740408860);
            this.PbSymbolWaluty1.Text = ResourceStrings.a(1740409561);
            this.PbSymbolWaluty1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // Pb5_3_1
            // 
            this.Pb5_3_1.BorderColor = System.Drawing.Color.DarkGray;
            this.Pb5_3_1.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Dot;
            this.Pb5_3_1.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.Pb5_3_1.Font = new System.Drawing.Font(ResourceStrings.a(1740382703), 12F, System.Drawing.FontStyle.Bold);
            this.Pb5_3_1.LocationFloat = new DevExpress.Utils.PointFloat(527.0026F, 62.00006F);
            this.Pb5_3_1.Name = ResourceStrings.a(1740388962);
            this.Pb5_3_1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.Pb5_3_1.SizeF = new System.Drawing.SizeF(135F, 30F);
            this.Pb5_3_1.StylePriority.UseBackColor = false;
            this.Pb5_3_1.StylePriority.UseBorderColor = false;
            this.Pb5_3_1.StylePriority.UseBorderDashStyle = false;
            this.Pb5_3_1.StylePriority.UseBorders = false;
            this.Pb5_3_1.StylePriority.UseFont = false;
            this.Pb5_3_1.StylePriority.UseForeColor = false;
            this.Pb5_3_1.StylePriority.UseTextAlignment = false;
            this.Pb5_3_1.Tag = ResourceStrings.a(1740408860);
            this.Pb5_3_1.Text = ResourceStrings.a(1740388962);
            this.Pb5_3_1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // Pb2STOP
            // 
            this.Pb2STOP.BackColor = System.Drawing.Color.LightGray;
            this.Pb2STOP.BorderColor = System.Drawing.Color.DarkGray;
            this.Pb2STOP.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Dot;
            this.Pb2STOP.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.Pb2STOP.Font = new System.Drawing.Font(ResourceStrings.a(1740382703), 8F, System.Drawing.FontStyle.Bold);
            this.Pb2STOP.LocationFloat = new DevExpress.Utils.PointFloat(527.0026F, 32.00005F);
            this.Pb2STOP.Name = ResourceStrings.a(1740388873);
            this.Pb2STOP.SizeF = new System.Drawing.SizeF(135F, 30F);
            this.Pb2STOP.StylePriority.UseBackColor = false;
            this.Pb2STOP.StylePriority.UseBorderColor = false;
            this.Pb2STOP.StylePriority.UseBorderDashStyle = false;
            this.Pb2STOP.StylePriority.UseBorders = false;
            this.Pb2STOP.StylePriority.UseFont = false;
            this.Pb2STOP.StylePriority.UsePadding = false;
            this.Pb2STOP.StylePriority.UseTextAlignment = false;
            this.Pb2STOP.Tag = ResourceStrings.a(1740408860);
            this.Pb2STOP.Text = ResourceStrings.a(1740380848);
            this.Pb2STOP.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // Pb2ForPayment
            // 
            this.Pb2ForPayment.BackColor = System.Drawing.Color.LightGray;
            this.Pb2ForPayment.BorderColor = System.Drawing.Color.DarkGray;
            this.Pb2ForPayment.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Dot;
            this.Pb2ForPayment.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.Pb2ForPayment.Font = new System.Drawing.Font(ResourceStrings.a(1740382703), 8F, System.Drawing.FontStyle.Bold);
            this.Pb2ForPayment.LocationFloat = new DevExpress.Utils.PointFloat(392.0026F, 32.00005F);
            this.Pb2ForPayment.Name = ResourceStrings.a(1740388880);
            this.Pb2ForPayment.SizeF = new System.Drawing.SizeF(135F, 30F);
            this.Pb2ForPayment.StylePriority.UseBackColor = false;
            this.Pb2ForPayment.StylePriority.UseBorderColor = false;
            this.Pb2ForPayment.StylePriority.UseBorderDashStyle = false;
            this.Pb2ForPayment.StylePriority.UseBorders = false;
            this.Pb2ForPayment.StylePriority.UseFont = false;
            this.Pb2ForPayment.StylePriority.UseForeColor = false;
            this.Pb2ForPayment.StylePriority.UsePadding = false;
            this.Pb2ForPayment.StylePriority.UseTextAlignment = false;
            this.Pb2ForPayment.Tag = ResourceStrings.a(1740408860);
            this.Pb2ForPayment.Text = ResourceStrings.a(1740388903);
            this.Pb2ForPayment.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // Pb5_4_1
            // 
            this.Pb5_4_1.BorderColor = System.Drawing.Color.DarkGray;
            this.Pb5_4_1.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Dot;
            this.Pb5_4_1.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.Pb5_4_1.Font = new System.Drawing.Font(ResourceStrings.a(1740382703), 12F, System.Drawing.FontStyle.Bold);
            this.Pb5_4_1.ForeColor = System.Drawing.Color.DimGray;
            this.Pb5_4_1.LocationFloat = new DevExpress.Utils.PointFloat(392.0026F, 62.00002F);
            this.Pb5_4_1.Name = ResourceStrings.a(1740388928);
            this.Pb5_4_1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.Pb5_4_1.SizeF = new System.Drawing.SizeF(134.9999F, 30F);
            this.Pb5_4_1.StylePriority.UseBorderColor = false;
            this.Pb5_4_1.StylePriority.UseBorderDashStyle = false;
            this.Pb5_4_1.StylePriority.UseBorders = false;
            this.Pb5_4_1.StylePriority.UseFont = false;
            this.Pb5_4_1.StylePriority.UseForeColor = false;
            this.Pb5_4_1.StylePriority.UseTextAlignment = false;
            this.Pb5_4_1.Tag = ResourceStrings.a(1740408860);
            this.Pb5_4_1.Text = ResourceStrings.a(1740388928);
            this.Pb5_4_1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // StopkaLabel1
            // 
            this.StopkaLabel1.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
            this.StopkaLabel1.CanGrow = false;
            this.StopkaLabel1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 37.1624F);
            this.StopkaLabel1.Name = ResourceStrings.a(1740389159);
            this.StopkaLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.StopkaLabel1.SizeF = new System.Drawing.SizeF(280F, 23.00003F);
            this.StopkaLabel1.StylePriority.UseTextAlignment = false;
            this.StopkaLabel1.Text = ResourceStrings.a(1740387520);
            this.StopkaLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // LdStopka1Line
            // 
            this.LdStopka1Line.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
            this.LdStopka1Line.LineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.LdStopka1Line.LocationFloat = new DevExpress.Utils.PointFloat(0F, 23.00008F);
            this.LdStopka1Line.Name = ResourceStrings.a(1740389222);
            this.LdStopka1Line.SizeF = new System.Drawing.SizeF(280F, 14.16236F);
            this.LdStopka1Line.StylePriority.UseBorderDashStyle = false;
            // 
            // ReportFooter
            // 
            this.ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.Pb1_4,
            this.Pb1_2,
            this.LdStopka2Line,
            this.StopkaLabel2,
            this.LdStopka1Line,
            this.StopkaLabel1});
            this.ReportFooter.HeightF = 70.00002F;
            this.ReportFooter.KeepTogether = true;
            this.ReportFooter.Name = ResourceStrings.a(1740388491);
            this.ReportFooter.PrintAtBottom = true;
            // 
            // Pb1_4
            // 
            this.Pb1_4.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
            this.Pb1_4.CanGrow = false;
            this.Pb1_4.LocationFloat = new DevExpress.Utils.PointFloat(447F, 0F);
            this.Pb1_4.Name = ResourceStrings.a(1740388510);
            this.Pb1_4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.Pb1_4.SizeF = new System.Drawing.SizeF(280F, 23F);
            this.Pb1_4.StylePriority.UseTextAlignment = false;
            this.Pb1_4.Tag = ResourceStrings.a(1740408860);
            this.Pb1_4.Text = ResourceStrings.a(1740388518);
            this.Pb1_4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            // 
            // Pb1_2
            // 
            this.Pb1_2.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
            this.Pb1_2.CanGrow = false;
            this.Pb1_2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 6.357829E-05F);
            this.Pb1_2.Name = ResourceStrings.a(1740388535);
            this.Pb1_2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.Pb1_2.SizeF = new System.Drawing.SizeF(280F, 23F);
            this.Pb1_2.StylePriority.UseTextAlignment = false;
            this.Pb1_2.Text = ResourceStrings.a(1740388518);
            this.Pb1_2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            // 
            // LdStopka2Line
            // 
            this.LdStopka2Line.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
            this.LdStopka2Line.LineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.LdStopka2Line.LocationFloat = new DevExpress.Utils.PointFloat(447F, 23.00008F);
            this.LdStopka2Line.Name = ResourceStrings.a(1740388560);
            this.LdStopka2Line.SizeF = new System.Drawing.SizeF(280F, 14.16236F);
            this.LdStopka2Line.StylePriority.UseBorderDashStyle = false;
            this.LdStopka2Line.Tag = ResourceStrings.a(1740408860);
            // 
            // StopkaLabel2
            // 
            this.StopkaLabel2.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
            this.StopkaLabel2.CanGrow = false;
            this.StopkaLabel2.LocationFloat = new DevExpress.Utils.PointFloat(447.0001F, 37.1624F);
            this.StopkaLabel2.Name = ResourceStrings.a(1740388580);
            this.StopkaLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.StopkaLabel2.SizeF = new System.Drawing.SizeF(279.5828F, 23.00003F);
            this.StopkaLabel2.StylePriority.UseTextAlignment = false;
            this.StopkaLabel2.Tag = ResourceStrings.a(1740408860);
            this.StopkaLabel2.Text = ResourceStrings.a(1740387565);
            this.StopkaLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // DetailReport
            // 
            this.DetailReport.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail3,
            this.TopHeaderTabelaStawek,
            this.FooterGroupTabelaStawek});
            this.DetailReport.Level = 2;
            this.DetailReport.Name = ResourceStrings.a(1740386760);
            // 
            // Detail3
            // 
            this.Detail3.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.T1_StawkiTable});
            this.Detail3.HeightF = 20.00001F;
            this.Detail3.Name = ResourceStrings.a(1740386769);
            // 
            // T1_StawkiTable
            // 
            this.T1_StawkiTable.BorderColor = System.Drawing.Color.DarkGray;
            this.T1_StawkiTable.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Dot;
            this.T1_StawkiTable.Font = new System.Drawing.Font(ResourceStrings.a(1740382703), 8F);
            this.T1_StawkiTable.LocationFloat = new DevExpress.Utils.PointFloat(391.9998F, 0F);
            this.T1_StawkiTable.Name = ResourceStrings.a(1740386800);
            this.T1_StawkiTable.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.T1_StawkiTable_R1});
            this.T1_StawkiTable.SizeF = new System.Drawing.SizeF(334.5829F, 20.00001F);
            this.T1_StawkiTable.StylePriority.UseBackColor = false;
            this.T1_StawkiTable.StylePriority.UseBorderDashStyle = false;
            this.T1_StawkiTable.StylePriority.UseFont = false;
            this.T1_StawkiTable.Tag = ResourceStrings.a(1740408860);
            this.T1_StawkiTable.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // T1_StawkiTable_R1
            // 
            this.T1_StawkiTable_R1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.Pb5RazemNetto,
            this.Piernaszka5,
            this.Pb5RazemVAT,
            this.Pb5RazemBrutto});
            this.T1_StawkiTable_R1.Name = ResourceStrings.a(1740386575);
            this.T1_StawkiTable_R1.Weight = 1D;
            // 
            // Pb5RazemNetto
            // 
            this.Pb5RazemNetto.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.Pb5RazemNetto.Multiline = true;
            this.Pb5RazemNetto.Name = ResourceStrings.a(1740386577);
            this.Pb5RazemNetto.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.Pb5RazemNetto.StylePriority.UseBorders = false;
            this.Pb5RazemNetto.StylePriority.UsePadding = false;
            this.Pb5RazemNetto.StylePriority.UseTextAlignment = false;
            this.Pb5RazemNetto.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.Pb5RazemNetto.Weight = 0.39048427872190133D;
            // 
            // Piernaszka5
            // 
            this.Piernaszka5.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.Piernaszka5.Multiline = true;
            this.Piernaszka5.Name = ResourceStrings.a(1740386617);
            this.Piernaszka5.StylePriority.UseBorders = false;
            this.Piernaszka5.StylePriority.UseTextAlignment = false;
            this.Piernaszka5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.Piernaszka5.Weight = 0.278917342143852D;
            // 
            // Pb5RazemVAT
            // 
            this.Pb5RazemVAT.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.Pb5RazemVAT.Multiline = true;
            this.Pb5RazemVAT.Name = ResourceStrings.a(1740386639);
            this.Pb5RazemVAT.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.Pb5RazemVAT.StylePriority.UseBorders = false;
            this.Pb5RazemVAT.StylePriority.UsePadding = false;
            this.Pb5RazemVAT.StylePriority.UseTextAlignment = false;
            this.Pb5RazemVAT.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.Pb5RazemVAT.Weight = 0.390484267608453D;
            // 
            // Pb5RazemBrutto
            // 
            this.Pb5RazemBrutto.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.Pb5RazemBrutto.Multiline = true;
            this.Pb5RazemBrutto.Name = ResourceStrings.a(1740386647);
            this.Pb5RazemBrutto.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.Pb5RazemBrutto.StylePriority.UseBorders = false;
            this.Pb5RazemBrutto.StylePriority.UsePadding = false;
            this.Pb5RazemBrutto.StylePriority.UseTextAlignment = false;
            this.Pb5RazemBrutto.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.Pb5RazemBrutto.Weight = 0.3886787153870923D;
            // 
            // TopHeaderTabelaStawek
            // 
            this.TopHeaderTabelaStawek.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.Pb4CurrencyRate,
            this.Pb4White,
            this.TableHeader1});
            this.TopHeaderTabelaStawek.HeightF = 40.00003F;
            this.TopHeaderTabelaStawek.Name = ResourceStrings.a(1740386672);
            // 
            // Pb4CurrencyRate
            // 
            this.Pb4CurrencyRate.Font = new System.Drawing.Font(ResourceStrings.a(1740382703), 8F);
            this.Pb4CurrencyRate.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.Pb4CurrencyRate.Multiline = true;
            this.Pb4CurrencyRate.Name = ResourceStrings.a(1740388825);
            this.Pb4CurrencyRate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.Pb4CurrencyRate.SizeF = new System.Drawing.SizeF(348.2268F, 40.00002F);
            this.Pb4CurrencyRate.StylePriority.UseFont = false;
            this.Pb4CurrencyRate.Text = ResourceStrings.a(1740388844);
            // 
            // Pb4White
            // 
            this.Pb4White.BackColor = System.Drawing.Color.Transparent;
            this.Pb4White.BorderColor = System.Drawing.Color.DarkGray;
            this.Pb4White.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Dot;
            this.Pb4White.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.Pb4White.Font = new System.Drawing.Font(ResourceStrings.a(1740382703), 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Pb4White.LocationFloat = new DevExpress.Utils.PointFloat(391.9999F, 0F);
            this.Pb4White.Name = ResourceStrings.a(1740387988);
            this.Pb4White.SizeF = new System.Drawing.SizeF(334.5828F, 20F);
            this.Pb4White.StylePriority.UseBackColor = false;
            this.Pb4White.StylePriority.UseBorderColor = false;
            this.Pb4White.StylePriority.UseBorderDashStyle = false;
            this.Pb4White.StylePriority.UseBorders = false;
            this.Pb4White.StylePriority.UseFont = false;
            this.Pb4White.StylePriority.UsePadding = false;
            this.Pb4White.StylePriority.UseTextAlignment = false;
            this.Pb4White.Tag = ResourceStrings.a(1740408860);
            this.Pb4White.Text = ResourceStrings.a(1740387336);
            this.Pb4White.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // TableHeader1
            // 
            this.TableHeader1.BackColor = System.Drawing.Color.LightGray;
            this.TableHeader1.BorderColor = System.Drawing.Color.DarkGray;
            this.TableHeader1.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Dot;
            this.TableHeader1.Font = new System.Drawing.Font(ResourceStrings.a(1740382703), 8F);
            this.TableHeader1.LocationFloat = new DevExpress.Utils.PointFloat(391.9998F, 20.00001F);
            this.TableHeader1.Name = ResourceStrings.a(1740388065);
            this.TableHeader1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.TH1R2});
            this.TableHeader1.SizeF = new System.Drawing.SizeF(334.5829F, 20.00001F);
            this.TableHeader1.StylePriority.UseBackColor = false;
            this.TableHeader1.StylePriority.UseBorderDashStyle = false;
            this.TableHeader1.StylePriority.UseFont = false;
            this.TableHeader1.Tag = ResourceStrings.a(1740408860);
            this.TableHeader1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // TH1R2
            // 
            this.TH1R2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.Th2c1,
            this.Th2c2,
            this.Th2c3,
            this.Th2c4});
            this.TH1R2.Name = ResourceStrings.a(1740388080);
            this.TH1R2.Weight = 1D;
            // 
            // Th2c1
            // 
            this.Th2c1.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.Th2c1.Name = ResourceStrings.a(1740387842);
            this.Th2c1.StylePriority.UseBorders = false;
            this.Th2c1.StylePriority.UseTextAlignment = false;
            this.Th2c1.Text = ResourceStrings.a(1740382090);
            this.Th2c1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.Th2c1.Weight = 0.39048427872190133D;
            // 
            // Th2c2
            // 
            this.Th2c2.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.Th2c2.Name = ResourceStrings.a(1740387884);
            this.Th2c2.StylePriority.UseBorders = false;
            this.Th2c2.StylePriority.UseTextAlignment = false;
            this.Th2c2.Text = ResourceStrings.a(1740409444);
            this.Th2c2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.Th2c2.Weight = 0.278917342143852D;
            // 
            // Th2c3
            // 
            this.Th2c3.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.Th2c3.Multiline = true;
            this.Th2c3.Name = ResourceStrings.a(1740387892);
            this.Th2c3.StylePriority.UseBorders = false;
            this.Th2c3.StylePriority.UseTextAlignment = false;
            this.Th2c3.Text = ResourceStrings.a(1740387934);
            this.Th2c3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.Th2c3.Weight = 0.390484267608453D;
            // 
            // Th2c4
            // 
            this.Th2c4.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.Th2c4.Multiline = true;
            this.Th2c4.Name = ResourceStrings.a(1740387950);
            this.Th2c4.StylePriority.UseBorders = false;
            this.Th2c4.StylePriority.UseTextAlignment = false;
            this.Th2c4.Text = ResourceStrings.a(1740382086);
            this.Th2c4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.Th2c4.Weight = 0.3886787153870923D;
            // 
            // FooterGroupTabelaStawek
            // 
            this.FooterGroupTabelaStawek.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.Pb2_5,
            this.FooterTable1,
            this.PbSymbolWaluty1,
            this.Pb5_4_1,
            this.Pb2ForPayment,
            this.Pb2STOP,
            this.Pb5_3_1,
            this.Ld2,
            this.LdStopka});
            this.FooterGroupTabelaStawek.HeightF = 92.00006F;
            this.FooterGroupTabelaStawek.Name = ResourceStrings.a(1740388233);
            // 
            // Pb2_5
            // 
            this.Pb2_5.BackColor = System.Drawing.Color.LightGray;
            this.Pb2_5.BorderColor = System.Drawing.Color.DarkGray;
            this.Pb2_5.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Dot;
            this.Pb2_5.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.Pb2_5.Font = new System.Drawing.Font(ResourceStrings.a(1740382703), 8F, System.Drawing.FontStyle.Bold);
            this.Pb2_5.LocationFloat = new DevExpress.Utils.PointFloat(662.0026F, 32.00005F);
            this.Pb2_5.Name = ResourceStrings.a(1740389101);
            this.Pb2_5.SizeF = new System.Drawing.SizeF(64.5802F, 30F);
            this.Pb2_5.StylePriority.UseBackColor = false;
            this.Pb2_5.StylePriority.UseBorderColor = false;
            this.Pb2_5.StylePriority.UseBorderDashStyle = false;
            this.Pb2_5.StylePriority.UseBorders = false;
            this.Pb2_5.StylePriority.UseFont = false;
            this.Pb2_5.StylePriority.UsePadding = false;
            this.Pb2_5.StylePriority.UseTextAlignment = false;
            this.Pb2_5.Tag = ResourceStrings.a(1740408860);
            this.Pb2_5.Text = ResourceStrings.a(1740389116);
            this.Pb2_5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // FooterTable1
            // 
            this.FooterTable1.BorderColor = System.Drawing.Color.DarkGray;
            this.FooterTable1.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Dot;
            this.FooterTable1.Font = new System.Drawing.Font(ResourceStrings.a(1740382703), 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FooterTable1.LocationFloat = new DevExpress.Utils.PointFloat(336F, 0F);
            this.FooterTable1.Name = ResourceStrings.a(1740387387);
            this.FooterTable1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.FT1R2});
            this.FooterTable1.SizeF = new System.Drawing.SizeF(390.5829F, 20F);
            this.FooterTable1.StylePriority.UseBackColor = false;
            this.FooterTable1.StylePriority.UseBorderDashStyle = false;
            this.FooterTable1.StylePriority.UseFont = false;
            this.FooterTable1.Tag = ResourceStrings.a(1740408860);
            this.FooterTable1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // FT1R2
            // 
            this.FT1R2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.Piernaszka1,
            this.Pb5RazemNetto1W,
            this.Piernaszka3,
            this.Pb5RazemVAT1W,
            this.Pb5RazemBrutto1W});
            this.FT1R2.Name = ResourceStrings.a(1740388284);
            this.FT1R2.Weight = 1D;
            // 
            // Piernaszka1
            // 
            this.Piernaszka1.Font = new System.Drawing.Font(ResourceStrings.a(1740382703), 8F, System.Drawing.FontStyle.Bold);
            this.Piernaszka1.Name = ResourceStrings.a(1740388302);
            this.Piernaszka1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.Piernaszka1.StylePriority.UseFont = false;
            this.Piernaszka1.StylePriority.UsePadding = false;
            this.Piernaszka1.StylePriority.UseTextAlignment = false;
            this.Piernaszka1.Text = ResourceStrings.a(1740388310);
            this.Piernaszka1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.Piernaszka1.Weight = 0.2588235710766257D;
            // 
            // Pb5RazemNetto1W
            // 
            this.Pb5RazemNetto1W.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.Pb5RazemNetto1W.Font = new System.Drawing.Font(ResourceStrings.a(1740382703), 8F, System.Drawing.FontStyle.Bold);
            this.Pb5RazemNetto1W.Multiline = true;
            this.Pb5RazemNetto1W.Name = ResourceStrings.a(1740388323);
            this.Pb5RazemNetto1W.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.Pb5RazemNetto1W.StylePriority.UseBorders = false;
            this.Pb5RazemNetto1W.StylePriority.UseFont = false;
            this.Pb5RazemNetto1W.StylePriority.UsePadding = false;
            this.Pb5RazemNetto1W.StylePriority.UseTextAlignment = false;
            this.Pb5RazemNetto1W.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.Pb5RazemNetto1W.Weight = 0.41685734774926864D;
            // 
            // Piernaszka3
            // 
            this.Piernaszka3.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.Piernaszka3.Name = ResourceStrings.a(1740388096);
            this.Piernaszka3.StylePriority.UseBorders = false;
            this.Piernaszka3.StylePriority.UseTextAlignment = false;
            this.Piernaszka3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.Piernaszka3.Weight = 0.2977554095450719D;
            // 
            // Pb5RazemVAT1W
            // 
            this.Pb5RazemVAT1W.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.Pb5RazemVAT1W.Multiline = true;
            this.Pb5RazemVAT1W.Name = ResourceStrings.a(1740388139);
            this.Pb5RazemVAT1W.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.Pb5RazemVAT1W.StylePriority.UseBorders = false;
            this.Pb5RazemVAT1W.StylePriority.UsePadding = false;
            this.Pb5RazemVAT1W.StylePriority.UseTextAlignment = false;
            this.Pb5RazemVAT1W.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.Pb5RazemVAT1W.Weight = 0.41685733101188877D;
            // 
            // Pb5RazemBrutto1W
            // 
            this.Pb5RazemBrutto1W.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.Pb5RazemBrutto1W.Multiline = true;
            this.Pb5RazemBrutto1W.Name = ResourceStrings.a(1740388171);
            this.Pb5RazemBrutto1W.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.Pb5RazemBrutto1W.StylePriority.UseBorders = false;
            this.Pb5RazemBrutto1W.StylePriority.UsePadding = false;
            this.Pb5RazemBrutto1W.StylePriority.UseTextAlignment = false;
            this.Pb5RazemBrutto1W.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.Pb5RazemBrutto1W.Weight = 0.4149302924964646D;
            // 
            // Ld2
            // 
            this.Ld2.BorderColor = System.Drawing.Color.DarkGray;
            this.Ld2.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Dot;
            this.Ld2.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.Ld2.Font = new System.Drawing.Font(ResourceStrings.a(1740382703), 9F, System.Drawing.FontStyle.Bold);
            this.Ld2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 20.00003F);
            this.Ld2.Multiline = true;
            this.Ld2.Name = ResourceStrings.a(1740388655);
            this.Ld2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 2, 2, 100F);
            this.Ld2.SizeF = new System.Drawing.SizeF(326.7248F, 72.00003F);
            this.Ld2.StylePriority.UseBorderColor = false;
            this.Ld2.StylePriority.UseBorderDashStyle = false;
            this.Ld2.StylePriority.UseBorders = false;
            this.Ld2.StylePriority.UseFont = false;
            this.Ld2.StylePriority.UsePadding = false;
            this.Ld2.StylePriority.UseTextAlignment = false;
            this.Ld2.Tag = ResourceStrings.a(1740382678);
            this.Ld2.Text = ResourceStrings.a(1740388655);
            // 
            // LdStopka
            // 
            this.LdStopka.BorderColor = System.Drawing.Color.DarkGray;
            this.LdStopka.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Dot;
            this.LdStopka.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.LdStopka.Font = new System.Drawing.Font(ResourceStrings.a(1740382703), 8F);
            this.LdStopka.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.LdStopka.Name = ResourceStrings.a(1740388764);
            this.LdStopka.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.LdStopka.SizeF = new System.Drawing.SizeF(326.7248F, 20.00001F);
            this.LdStopka.StylePriority.UseBorderColor = false;
            this.LdStopka.StylePriority.UseBorderDashStyle = false;
            this.LdStopka.StylePriority.UseBorders = false;
            this.LdStopka.StylePriority.UseFont = false;
            this.LdStopka.StylePriority.UseTextAlignment = false;
            this.LdStopka.Tag = ResourceStrings.a(1740382678);
            this.LdStopka.Text = ResourceStrings.a(1740388772);
            this.LdStopka.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // Title
            // 
            this.Title.Name = ResourceStrings.a(1740388658);
            this.Title.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // DetailCaption1
            // 
            this.DetailCaption1.Name = ResourceStrings.a(1740388696);
            this.DetailCaption1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // GrupTopAndQrBand
            // 
            this.GrupTopAndQrBand.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.Pb4_QR,
            this.Pb4RichInfo,
            this.Pb2_8});
            this.GrupTopAndQrBand.HeightF = 110F;
            this.GrupTopAndQrBand.Level = 1;
            this.GrupTopAndQrBand.Name = ResourceStrings.a(1740388718);
            this.GrupTopAndQrBand.StylePriority.UseFont = false;
            // 
            // Pb4_QR
            // 
            this.Pb4_QR.Alignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.Pb4_QR.AutoModule = true;
            this.Pb4_QR.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(40)))));
            this.Pb4_QR.LocationFloat = new DevExpress.Utils.PointFloat(617F, 0F);
            this.Pb4_QR.Module = 3F;
            this.Pb4_QR.Name = ResourceStrings.a(1740388724);
            this.Pb4_QR.ShowText = false;
            this.Pb4_QR.SizeF = new System.Drawing.SizeF(110F, 110F);
            this.Pb4_QR.StylePriority.UseForeColor = false;
            this.Pb4_QR.StylePriority.UsePadding = false;
            qrCodeGenerator1.CompactionMode = DevExpress.XtraPrinting.BarCode.QRCodeCompactionMode.Byte;
            qrCodeGenerator1.Version = DevExpress.XtraPrinting.BarCode.QRCodeVersion.Version5;
            this.Pb4_QR.Symbology = qrCodeGenerator1;
            this.Pb4_QR.Tag = ResourceStrings.a(1740408860);
            this.Pb4_QR.Text = ResourceStrings.a(1740390019);
            // 
            // Pb4RichInfo
            // 
            this.Pb4RichInfo.LocationFloat = new DevExpress.Utils.PointFloat(0F, 29.16667F);
            this.Pb4RichInfo.Name = ResourceStrings.a(1740390068);
            this.Pb4RichInfo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 2, 2, 100F);
            this.Pb4RichInfo.SerializableRtfString = resources.GetString(ResourceStrings.a(1740390106));
            this.Pb4RichInfo.SizeF = new System.Drawing.SizeF(606.5826F, 28.125F);
            this.Pb4RichInfo.StylePriority.UseBorderColor = false;
            this.Pb4RichInfo.StylePriority.UseBorders = false;
            this.Pb4RichInfo.StylePriority.UseFont = false;
            this.Pb4RichInfo.StylePriority.UsePadding = false;
            this.Pb4RichInfo.Tag = ResourceStrings.a(1740382678);
            // 
            // Pb2_8
            // 
            this.Pb2_8.Font = new System.Drawing.Font(ResourceStrings.a(1740382703), 9F);
            this.Pb2_8.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.Pb2_8.Name = ResourceStrings.a(1740390134);
            this.Pb2_8.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 2, 2, 100F);
            this.Pb2_8.SerializableRtfString = resources.GetString(ResourceStrings.a(1740389916));
            this.Pb2_8.SizeF = new System.Drawing.SizeF(606.5826F, 29.16666F);
            this.Pb2_8.StylePriority.UseBorderColor = false;
            this.Pb2_8.StylePriority.UseBorders = false;
            this.Pb2_8.StylePriority.UseFont = false;
            this.Pb2_8.StylePriority.UsePadding = false;
            this.Pb2_8.Tag = ResourceStrings.a(1740382678);
            // 
            // DetailReport2
            // 
            this.DetailReport2.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail2,
            this.TopHeader2,
            this.FooterGroup2});
            this.DetailReport2.Level = 0;
            this.DetailReport2.Name = ResourceStrings.a(1740389960);
            // 
            // Detail2
            // 
            this.Detail2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.Pb1_6_3,
            this.LdLb,
            this.Pb1_6T,
            this.Pb1_6Z,
            this.Pb2_10,
            this.Pb1_1});
            this.Detail2.HeightF = 61.75024F;
            this.Detail2.Name = ResourceStrings.a(1740389969);
            // 
            // Pb1_6_3
            // 
            this.Pb1_6_3.Font = new System.Drawing.Font(ResourceStrings.a(1740382703), 9F, System.Drawing.FontStyle.Bold);
            this.Pb1_6_3.LocationFloat = new DevExpress.Utils.PointFloat(382F, 40F);
            this.Pb1_6_3.Multiline = true;
            this.Pb1_6_3.Name = ResourceStrings.a(1740390011);
            this.Pb1_6_3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.Pb1_6_3.SizeF = new System.Drawing.SizeF(343F, 20F);
            this.Pb1_6_3.StylePriority.UseFont = false;
            this.Pb1_6_3.Text = ResourceStrings.a(1740390011);
            // 
            // LdLb
            // 
            this.LdLb.Font = new System.Drawing.Font(ResourceStrings.a(1740382703), 9F, System.Drawing.FontStyle.Bold);
            this.LdLb.LocationFloat = new DevExpress.Utils.PointFloat(2.000013F, 40F);
            this.LdLb.Multiline = true;
            this.LdLb.Name = ResourceStrings.a(1740390286);
            this.LdLb.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.LdLb.SizeF = new System.Drawing.SizeF(343F, 20F);
            this.LdLb.StylePriority.UseFont = false;
            this.LdLb.Text = ResourceStrings.a(1740390286);
            // 
            // Pb1_6T
            // 
            this.Pb1_6T.Font = new System.Drawing.Font(ResourceStrings.a(1740382703), 9F, System.Drawing.FontStyle.Bold);
            this.Pb1_6T.LocationFloat = new DevExpress.Utils.PointFloat(382F, 20F);
            this.Pb1_6T.Multiline = true;
            this.Pb1_6T.Name = ResourceStrings.a(1740390292);
            this.Pb1_6T.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.Pb1_6T.SizeF = new System.Drawing.SizeF(343F, 20F);
            this.Pb1_6T.StylePriority.UseFont = false;
            this.Pb1_6T.Text = ResourceStrings.a(1740390292);
            // 
            // Pb1_6Z
            // 
            this.Pb1_6Z.Font = new System.Drawing.Font(ResourceStrings.a(1740382703), 9F, System.Drawing.FontStyle.Bold);
            this.Pb1_6Z.LocationFloat = new DevExpress.Utils.PointFloat(2.000013F, 20F);
            this.Pb1_6Z.Multiline = true;
            this.Pb1_6Z.Name = ResourceStrings.a(1740390329);
            this.Pb1_6Z.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.Pb1_6Z.SizeF = new System.Drawing.SizeF(343F, 20F);
            this.Pb1_6Z.StylePriority.UseFont = false;
            this.Pb1_6Z.Text = ResourceStrings.a(1740390329);
            // 
            // Pb2_10
            // 
            this.Pb2_10.Font = new System.Drawing.Font(ResourceStrings.a(1740382703), 9F, System.Drawing.FontStyle.Bold);
            this.Pb2_10.LocationFloat = new DevExpress.Utils.PointFloat(382F, 0F);
            this.Pb2_10.Multiline = true;
            this.Pb2_10.Name = ResourceStrings.a(1740390337);
            this.Pb2_10.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.Pb2_10.SizeF = new System.Drawing.SizeF(343F, 20F);
            this.Pb2_10.StylePriority.UseFont = false;
            this.Pb2_10.Text = ResourceStrings.a(1740390337);
            // 
            // Pb1_1
            // 
            this.Pb1_1.Font = new System.Drawing.Font(ResourceStrings.a(1740382703), 9F, System.Drawing.FontStyle.Bold);
            this.Pb1_1.LocationFloat = new DevExpress.Utils.PointFloat(2.000013F, 0F);
            this.Pb1_1.Multiline = true;
            this.Pb1_1.Name = ResourceStrings.a(1740390358);
            this.Pb1_1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.Pb1_1.SizeF = new System.Drawing.SizeF(343F, 20F);
            this.Pb1_1.StylePriority.UseFont = false;
            this.Pb1_1.Text = ResourceStrings.a(1740390358);
            // 
            // TopHeader2
            // 
            this.TopHeader2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.LdStopkaLabel,
            this.LDlbLabel});
            this.TopHeader2.HeightF = 26.80554F;
            this.TopHeader2.Name = ResourceStrings.a(1740390398);
            // 
            // LdStopkaLabel
            // 
            this.LdStopkaLabel.BackColor = System.Drawing.Color.LightGray;
            this.LdStopkaLabel.BorderColor = System.Drawing.Color.DimGray;
            this.LdStopkaLabel.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Dot;
            this.LdStopkaLabel.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.LdStopkaLabel.Font = new System.Drawing.Font(ResourceStrings.a(1740382703), 8F, System.Drawing.FontStyle.Bold);
            this.LdStopkaLabel.ForeColor = System.Drawing.Color.Black;
            this.LdStopkaLabel.LocationFloat = new DevExpress.Utils.PointFloat(380F, 0F);
            this.LdStopkaLabel.Name = ResourceStrings.a(1740390150);
            this.LdStopkaLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.LdStopkaLabel.SizeF = new System.Drawing.SizeF(347F, 23F);
            this.LdStopkaLabel.StylePriority.UseBackColor = false;
            this.LdStopkaLabel.StylePriority.UseBorderColor = false;
            this.LdStopkaLabel.StylePriority.UseBorderDashStyle = false;
            this.LdStopkaLabel.StylePriority.UseBorders = false;
            this.LdStopkaLabel.StylePriority.UseFont = false;
            this.LdStopkaLabel.StylePriority.UseForeColor = false;
            this.LdStopkaLabel.StylePriority.UseTextAlignment = false;
            this.LdStopkaLabel.Tag = ResourceStrings.a(1740382678);
            this.LdStopkaLabel.Text = ResourceStrings.a(1740390165);
            this.LdStopkaLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // LDlbLabel
            // 
            this.LDlbLabel.BackColor = System.Drawing.Color.LightGray;
            this.LDlbLabel.BorderColor = System.Drawing.Color.DimGray;
            this.LDlbLabel.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Dot;
            this.LDlbLabel.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.LDlbLabel.Font = new System.Drawing.Font(ResourceStrings.a(1740382703), 8F, System.Drawing.FontStyle.Bold);
            this.LDlbLabel.ForeColor = System.Drawing.Color.Black;
            this.LDlbLabel.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.LDlbLabel.Name = ResourceStrings.a(1740390179);
            this.LDlbLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.LDlbLabel.SizeF = new System.Drawing.SizeF(347F, 23F);
            this.LDlbLabel.StylePriority.UseBackColor = false;
            this.LDlbLabel.StylePriority.UseBorderColor = false;
            this.LDlbLabel.StylePriority.UseBorderDashStyle = false;
            this.LDlbLabel.StylePriority.UseBorders = false;
            this.LDlbLabel.StylePriority.UseFont = false;
            this.LDlbLabel.StylePriority.UseForeColor = false;
            this.LDlbLabel.StylePriority.UseTextAlignment = false;
            this.LDlbLabel.Tag = ResourceStrings.a(1740382678);
            this.LDlbLabel.Text = ResourceStrings.a(1740390194);
            this.LDlbLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // FooterGroup2
            // 
            this.FooterGroup2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.Pb2_6Title,
            this.Pb2_6,
            this.Pb2_3Title,
            this.Pb2_5Title,
            this.Pb2_4Title,
            this.Pb1_3,
            this.Pb2_7,
            this.Pb2_2,
            this.Pb2_3,
            this.Pb2_8_1});
            this.FooterGroup2.HeightF = 84.99997F;
            this.FooterGroup2.Name = ResourceStrings.a(1740390211);
            // 
            // Pb2_6Title
            // 
            this.Pb2_6Title.LocationFloat = new DevExpress.Utils.PointFloat(380F, 59.99997F);
            this.Pb2_6Title.Name = ResourceStrings.a(1740390251);
            this.Pb2_6Title.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.Pb2_6Title.SizeF = new System.Drawing.SizeF(261.5828F, 25F);
            this.Pb2_6Title.StylePriority.UseTextAlignment = false;
            this.Pb2_6Title.Tag = ResourceStrings.a(1740408860);
            this.Pb2_6Title.Text = ResourceStrings.a(1740390262);
            this.Pb2_6Title.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // Pb2_6
            // 
            this.Pb2_6.Font = new System.Drawing.Font(ResourceStrings.a(1740382703), 9F, System.Drawing.FontStyle.Bold);
            this.Pb2_6.LocationFloat = new DevExpress.Utils.PointFloat(641.5828F, 59.99997F);
            this.Pb2_6.Name = ResourceStrings.a(1740389544);
            this.Pb2_6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.Pb2_6.SizeF = new System.Drawing.SizeF(85.41693F, 25F);
            this.Pb2_6.StylePriority.UseFont = false;
            this.Pb2_6.StylePriority.UseTextAlignment = false;
            this.Pb2_6.Tag = ResourceStrings.a(1740408860);
            this.Pb2_6.Text = ResourceStrings.a(1740389544);
            this.Pb2_6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrCrossBandBox1
            // 
            this.xrCrossBandBox1.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.None;
            this.xrCrossBandBox1.BorderColor = System.Drawing.Color.DimGray;
            this.xrCrossBandBox1.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Dot;
            this.xrCrossBandBox1.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrCrossBandBox1.BorderWidth = 1F;
            this.xrCrossBandBox1.EndBand = this.FooterGroup2;
            this.xrCrossBandBox1.EndPointFloat = new DevExpress.Utils.PointFloat(0F, 2F);
            this.xrCrossBandBox1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 23F);
            this.xrCrossBandBox1.Name = ResourceStrings.a(1740389566);
            this.xrCrossBandBox1.StartBand = this.TopHeader2;
            this.xrCrossBandBox1.StartPointFloat = new DevExpress.Utils.PointFloat(0F, 23F);
            this.xrCrossBandBox1.Tag = ResourceStrings.a(1740382678);
            this.xrCrossBandBox1.WidthF = 347F;
            // 
            // xrCrossBandBox2
            // 
            this.xrCrossBandBox2.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.None;
            this.xrCrossBandBox2.BorderColor = System.Drawing.Color.DimGray;
            this.xrCrossBandBox2.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Dot;
            this.xrCrossBandBox2.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrCrossBandBox2.BorderWidth = 1F;
            this.xrCrossBandBox2.EndBand = this.FooterGroup2;
            this.xrCrossBandBox2.EndPointFloat = new DevExpress.Utils.PointFloat(380F, 2F);
            this.xrCrossBandBox2.LocationFloat = new DevExpress.Utils.PointFloat(380F, 23F);
            this.xrCrossBandBox2.Name = ResourceStrings.a(1740389574);
            this.xrCrossBandBox2.StartBand = this.TopHeader2;
            this.xrCrossBandBox2.StartPointFloat = new DevExpress.Utils.PointFloat(380F, 23F);
            this.xrCrossBandBox2.Tag = ResourceStrings.a(1740382678);
            this.xrCrossBandBox2.WidthF = 347F;
            // 
            // GroupFooterBand
            // 
            this.GroupFooterBand.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.Pb1_skonto,
            this.Pb3Payment});
            this.GroupFooterBand.HeightF = 46F;
            this.GroupFooterBand.Name = ResourceStrings.a(1740388980);
            this.GroupFooterBand.Visible = false;
            // 
            // Pb1_skonto
            // 
            this.Pb1_skonto.Font = new System.Drawing.Font(ResourceStrings.a(1740382703), 8F);
            this.Pb1_skonto.LocationFloat = new DevExpress.Utils.PointFloat(0F, 1.999982F);
            this.Pb1_skonto.Name = ResourceStrings.a(1740389371);
            this.Pb1_skonto.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 2, 2, 100F);
            this.Pb1_skonto.SizeF = new System.Drawing.SizeF(326.7248F, 25F);
            this.Pb1_skonto.StylePriority.UseBorderColor = false;
            this.Pb1_skonto.StylePriority.UseBorders = false;
            this.Pb1_skonto.StylePriority.UseFont = false;
            this.Pb1_skonto.StylePriority.UsePadding = false;
            this.Pb1_skonto.StylePriority.UseTextAlignment = false;
            this.Pb1_skonto.Tag = ResourceStrings.a(1740389134);
            this.Pb1_skonto.Text = ResourceStrings.a(1740389126);
            this.Pb1_skonto.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // Pb3Payment
            // 
            this.Pb3Payment.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Pb3Payment.BorderColor = System.Drawing.Color.RoyalBlue;
            this.Pb3Payment.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            this.Pb3Payment.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.Pb3Payment.BorderWidth = 1F;
            this.Pb3Payment.Font = new System.Drawing.Font(ResourceStrings.a(1740382703), 9F, System.Drawing.FontStyle.Bold);
            this.Pb3Payment.ForeColor = System.Drawing.Color.RoyalBlue;
            this.Pb3Payment.LocationFloat = new DevExpress.Utils.PointFloat(392.0026F, 1.999982F);
            this.Pb3Payment.Multiline = true;
            this.Pb3Payment.Name = ResourceStrings.a(1740389277);
            this.Pb3Payment.SizeF = new System.Drawing.SizeF(334.7974F, 42F);
            this.Pb3Payment.StylePriority.UseBackColor = false;
            this.Pb3Payment.StylePriority.UseBorderColor = false;
            this.Pb3Payment.StylePriority.UseBorderDashStyle = false;
            this.Pb3Payment.StylePriority.UseBorders = false;
            this.Pb3Payment.StylePriority.UseBorderWidth = false;
            this.Pb3Payment.StylePriority.UseFont = false;
            this.Pb3Payment.StylePriority.UseForeColor = false;
            this.Pb3Payment.StylePriority.UsePadding = false;
            this.Pb3Payment.StylePriority.UseTextAlignment = false;
            this.Pb3Payment.Tag = ResourceStrings.a(1740408860);
            this.Pb3Payment.Text = ResourceStrings.a(1740389292);
            this.Pb3Payment.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.Pb3Payment.Visible = false;
            // 
            // XrFakturaProForma3
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.DetailReport1,
            this.ReportFooter,
            this.Detail,
            this.DetailReport,
            this.GrupTopAndQrBand,
            this.DetailReport2,
            this.GroupFooterBand});
            this.CrossBandControls.AddRange(new DevExpress.XtraReports.UI.XRCrossBandControl[] {
            this.xrCrossBandBox2,
            this.xrCrossBandBox1});
            this.Font = new System.Drawing.Font(ResourceStrings.a(1740382703), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.StyleSheet.AddRange(new DevExpress.XtraReports.UI.XRControlStyle[] {
            this.Title,
            this.DetailCaption1});
            this.Version = ResourceStrings.a(1740389612);
            this.Controls.SetChildIndex(this.GroupFooterBand, 0);
            this.Controls.SetChildIndex(this.DetailReport2, 0);
            this.Controls.SetChildIndex(this.GrupTopAndQrBand, 0);
            this.Controls.SetChildIndex(this.DetailReport, 0);
            this.Controls.SetChildIndex(this.Detail, 0);
            this.Controls.SetChildIndex(this.ReportFooter, 0);
            this.Controls.SetChildIndex(this.DetailReport1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.T1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Tableheader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FooterTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.T1_StawkiTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TableHeader1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FooterTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pb4RichInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pb2_8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion

        DevExpress.XtraReports.UI.DetailBand Detail;
        DevExpress.XtraReports.UI.XRLabel Pb1_style;
        DevExpress.XtraReports.UI.XRLabel Pb3InfoLabel;
        /// <summary>
        /// Title label. It is rewritten by RefreshTitleText and by the duplicate checks, and its
        /// designer text equals the both-flags text.
        /// </summary>
        DevExpress.XtraReports.UI.XRLabel DuplikatLabel;
        DevExpress.XtraReports.UI.XRLabel Pb1_0;
        DevExpress.XtraReports.UI.XRLine LdLine;
        DevExpress.XtraReports.UI.XRLine Line3;
        DevExpress.XtraReports.UI.XRLabel Pb2_8_1;
        DevExpress.XtraReports.UI.XRLabel Pb2_3;
        DevExpress.XtraReports.UI.XRLabel Pb2_2;
        DevExpress.XtraReports.UI.XRLabel Pb2_7;
        DevExpress.XtraReports.UI.XRLabel Pb2_3Title;
        DevExpress.XtraReports.UI.XRLabel Pb2_4Title;
        DevExpress.XtraReports.UI.XRLabel Pb2_5Title;
        DevExpress.XtraReports.UI.XRLabel Pb1_3;
        /// <summary>
        /// Line-item detail report at level 1, bound in PrepareDataGrid.
        /// </summary>
        DevExpress.XtraReports.UI.DetailReportBand DetailReport1;
        DevExpress.XtraReports.UI.DetailBand Detail1;
        DevExpress.XtraReports.UI.XRTable T1;
        DevExpress.XtraReports.UI.XRTableRow T1R1;
        DevExpress.XtraReports.UI.XRTableCell P1_1;
        DevExpress.XtraReports.UI.XRTableCell P1_2;
        DevExpress.XtraReports.UI.XRTableCell P1_3Cena;
        DevExpress.XtraReports.UI.XRTableCell P1_5Ilosc;
        DevExpress.XtraReports.UI.XRTableCell P1_6NettoCena;
        DevExpress.XtraReports.UI.XRTableCell P1_4Vat;
        DevExpress.XtraReports.UI.XRTableCell P1_7Rabat;
        DevExpress.XtraReports.UI.XRTableCell P1_8Wartosc;
        /// <summary>
        /// RepeatEveryPage is set, so the column captions repeat when the items span pages.
        /// </summary>
        DevExpress.XtraReports.UI.GroupHeaderBand TopHeader;
        DevExpress.XtraReports.UI.XRTable Tableheader;
        DevExpress.XtraReports.UI.XRTableRow TH1R1;
        DevExpress.XtraReports.UI.XRTableCell TH1c1;
        DevExpress.XtraReports.UI.XRTableCell Th1c3;
        DevExpress.XtraReports.UI.XRTableCell Th1c4;
        DevExpress.XtraReports.UI.XRTableCell Th1c2;
        DevExpress.XtraReports.UI.XRTableCell Th1c5;
        DevExpress.XtraReports.UI.XRTableCell Th1c6;
        DevExpress.XtraReports.UI.XRTableCell Th1c8;
        DevExpress.XtraReports.UI.XRTableCell Th1c7;
        DevExpress.XtraReports.UI.GroupFooterBand TotalsFooter;
        DevExpress.XtraReports.UI.XRTable FooterTable;
        DevExpress.XtraReports.UI.XRTableRow FT1R1;
        /// <summary>
        /// Receives the amount in words from PrepareMiddleData.
        /// </summary>
        DevExpress.XtraReports.UI.XRTableCell PbDoZaplaty;
        DevExpress.XtraReports.UI.XRTableCell Pb5WszystkoWWalucie;
        DevExpress.XtraReports.UI.XRTableCell Piernaszka5Netto;
        DevExpress.XtraReports.UI.XRTableCell Piernaszka5Brtto;
        DevExpress.XtraReports.UI.XRLabel PbSymbolWaluty1;
        /// <summary>
        /// Shows the amount due. Pb5_4_1 shows the amount paid.
        /// </summary>
        DevExpress.XtraReports.UI.XRLabel Pb5_3_1;
        DevExpress.XtraReports.UI.XRLabel Pb2STOP;
        DevExpress.XtraReports.UI.XRLabel Pb2ForPayment;
        DevExpress.XtraReports.UI.XRLabel Pb5_4_1;
        DevExpress.XtraReports.UI.XRLabel StopkaLabel1;
        DevExpress.XtraReports.UI.XRLine LdStopka1Line;
        /// <summary>
        /// PrintAtBottom and KeepTogether keep the place and signature block together at the page
        /// bottom.
        /// </summary>
        DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
        DevExpress.XtraReports.UI.XRLabel Pb1_4;
        DevExpress.XtraReports.UI.XRLabel Pb1_2;
        DevExpress.XtraReports.UI.XRLine LdStopka2Line;
        DevExpress.XtraReports.UI.XRLabel StopkaLabel2;
        /// <summary>
        /// Rate-breakdown detail report at level 2, bound in PrepareRightSideData.
        /// </summary>
        DevExpress.XtraReports.UI.DetailReportBand DetailReport;
        DevExpress.XtraReports.UI.DetailBand Detail3;
        DevExpress.XtraReports.UI.XRTable T1_StawkiTable;
        DevExpress.XtraReports.UI.XRTableRow T1_StawkiTable_R1;
        /// <summary>
        /// Bound once in PrepareRightSideData. The member and format depend on the currency and two
        /// flags.
        /// </summary>
        DevExpress.XtraReports.UI.XRTableCell Pb5RazemNetto;
        DevExpress.XtraReports.UI.XRTableCell Piernaszka5;
        DevExpress.XtraReports.UI.XRTableCell Pb5RazemVAT;
        DevExpress.XtraReports.UI.XRTableCell Pb5RazemBrutto;
        DevExpress.XtraReports.UI.GroupHeaderBand TopHeaderTabelaStawek;
        /// <summary>
        /// Visible only on the foreign-currency path with the rate table shown.
        /// </summary>
        DevExpress.XtraReports.UI.XRLabel Pb4CurrencyRate;
        DevExpress.XtraReports.UI.XRLabel Pb4White;
        DevExpress.XtraReports.UI.XRTable TableHeader1;
        DevExpress.XtraReports.UI.XRTableRow TH1R2;
        DevExpress.XtraReports.UI.XRTableCell Th2c1;
        DevExpress.XtraReports.UI.XRTableCell Th2c2;
        DevExpress.XtraReports.UI.XRTableCell Th2c3;
        DevExpress.XtraReports.UI.XRTableCell Th2c4;
        DevExpress.XtraReports.UI.GroupFooterBand FooterGroupTabelaStawek;
        DevExpress.XtraReports.UI.XRLabel Pb2_5;
        DevExpress.XtraReports.UI.XRTable FooterTable1;
        DevExpress.XtraReports.UI.XRTableRow FT1R2;
        DevExpress.XtraReports.UI.XRTableCell Piernaszka1;
        /// <summary>
        /// Multiline, so the foreign and domestic pair on two lines fits in one cell.
        /// </summary>
        DevExpress.XtraReports.UI.XRTableCell Pb5RazemNetto1W;
        DevExpress.XtraReports.UI.XRTableCell Piernaszka3;
        DevExpress.XtraReports.UI.XRTableCell Pb5RazemVAT1W;
        DevExpress.XtraReports.UI.XRTableCell Pb5RazemBrutto1W;
        DevExpress.XtraReports.UI.XRLabel Ld2;
        DevExpress.XtraReports.UI.XRLabel LdStopka;
        DevExpress.XtraReports.UI.XRControlStyle Title;
        DevExpress.XtraReports.UI.XRControlStyle DetailCaption1;
        /// <summary>
        /// Level 1 footer holding the remarks, the per-entity rich text and the QR code.
        /// PrepareBottomData sets its visibility first, then the QR step.
        /// </summary>
        DevExpress.XtraReports.UI.GroupFooterBand GrupTopAndQrBand;
        /// <summary>
        /// ShowText is off, so the payload is encoded but not printed as text.
        /// </summary>
        DevExpress.XtraReports.UI.XRBarCode Pb4_QR;
        DevExpress.XtraReports.UI.XRRichText Pb4RichInfo;
        DevExpress.XtraReports.UI.XRRichText Pb2_8;
        /// <summary>
        /// Level 0, so the party blocks print before the item and rate reports.
        /// </summary>
        DevExpress.XtraReports.UI.DetailReportBand DetailReport2;
        DevExpress.XtraReports.UI.DetailBand Detail2;
        DevExpress.XtraReports.UI.XRLabel Pb1_6_3;
        DevExpress.XtraReports.UI.XRLabel LdLb;
        DevExpress.XtraReports.UI.XRLabel Pb1_6T;
        DevExpress.XtraReports.UI.XRLabel Pb1_6Z;
        DevExpress.XtraReports.UI.XRLabel Pb2_10;
        DevExpress.XtraReports.UI.XRLabel Pb1_1;
        DevExpress.XtraReports.UI.GroupHeaderBand TopHeader2;
        DevExpress.XtraReports.UI.XRLabel LdStopkaLabel;
        DevExpress.XtraReports.UI.XRLabel LDlbLabel;
        DevExpress.XtraReports.UI.GroupFooterBand FooterGroup2;
        DevExpress.XtraReports.UI.XRLabel Pb2_6Title;
        /// <summary>
        /// Hidden together with Pb2_6Title on every RefreshTitleText call.
        /// </summary>
        DevExpress.XtraReports.UI.XRLabel Pb2_6;
        /// <summary>
        /// Frames the left party block from TopHeader2 down to FooterGroup2. The second box does
        /// the same at x 380.
        /// </summary>
        DevExpress.XtraReports.UI.XRCrossBandBox xrCrossBandBox1;
        DevExpress.XtraReports.UI.XRCrossBandBox xrCrossBandBox2;
        /// <summary>
        /// Hidden in the designer. Only the discount or the payment-link branch shows it.
        /// </summary>
        DevExpress.XtraReports.UI.GroupFooterBand GroupFooterBand;
        DevExpress.XtraReports.UI.XRLabel Pb1_skonto;
        /// <summary>
        /// Hidden in the designer. It gets a NavigateUrl and becomes visible only in the
        /// payment-link branch.
        /// </summary>
        DevExpress.XtraReports.UI.XRLabel Pb3Payment;
    }
}
