/*
 * Builds a transfer-form report from an invoice, a margin invoice or a bill, and adapts its layout
 * to the page and margins in use. Each constructor reads the document's description row and gross
 * total after discount. It writes them into fixed rows of one-character labels: three for the
 * currency, twelve for the amount and twenty-six extracted from the title text. It also fills
 * free-text labels and an amount in words. CopyLabelTexts then mirrors every value onto the
 * matching Copy labels. Layout code measures how much the printable width changed and moves,
 * centres or resizes each control according to its Tag, then adopts the new margins.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.Parameters;

using BaseClasses.Helpers;
using BaseClasses.Interfaces.Entities;
using DatabaseLibraries.DatabaseObjectProvider;
using Wydruki.Dokumenty;
using Wydruki.Helpers;

namespace Wydruki.RaportyPDF
{
    public partial class XrDrukPrzelewu : XtraReport
    {
        /// <summary>
        /// Fills the form from a regular invoice. It chains to the parameterless constructor first,
        /// because every label assigned below must already exist.
        /// </summary>
        public XrDrukPrzelewu(Wydruki.Dokumenty.CFaktura faktura)
            : this()
        {
            DataRow opisFaktury = faktura.OpisFaktury;

            // Uses a three-section custom format: positive, negative and zero. If the value is
            // numeric and zero, the literal text zero is printed; for a non-numeric value the
            // format is not applied.
            this.DocumentNumberLabel.Text = string.Format("sto {0: #;-#;zero}/100", opisFaktury["SWal"]);
            this.PlaceLabel.Text = string.Empty;

            // Each multi-line text is rewritten to use CRLF line breaks. On a platform where
            // Environment.NewLine is already CRLF, this changes nothing.
            this.SellerNameLabel.Text = opisFaktury["Bank"].ToString().Replace(Environment.NewLine, "\r\n");
            this.SellerAddressLabel.Text = opisFaktury["NumerKontaPodmiotu"].ToString().Replace(Environment.NewLine, "\r\n");

            this.BuyerNameLabel.Text = opisFaktury["NazwiskoWlasciciela"].ToString().Replace(Environment.NewLine, "\r\n");
            this.BuyerAddressLabel.Text = opisFaktury["AdresWlasciciela"].ToString().Replace(Environment.NewLine, "\r\n");

            // Only a symbol of exactly three characters is spread over the three cells, so PLN
            // gives P, L, N. Any other length, including empty, leaves all three cells blank
            // rather than showing a partial code.
            if (faktura.SymbolWaluty.Length == 3)
            {
                this.CurrencyChar1Label.Text = faktura.SymbolWaluty[0].ToString();
                this.CurrencyChar2Label.Text = faktura.SymbolWaluty[1].ToString();
                this.CurrencyChar3Label.Text = faktura.SymbolWaluty[2].ToString();
            }
            else
            {
                this.CurrencyChar1Label.Text = string.Empty;
                this.CurrencyChar2Label.Text = string.Empty;
                this.CurrencyChar3Label.Text = string.Empty;
            }

            // The total is formatted with two decimals using the current culture's separator. One
            // resource string and any non-breaking spaces are then removed, so only the characters
            // meant for the cells remain.
            string kwota = faktura.LicznikFaktury.SumaBruttoPoRabacie.ToString("0.00").Replace(global::ResourceStrings.a(1740408756), string.Empty).Replace('\u00A0'.ToString(), string.Empty);

            // Characters are placed left-aligned, one per cell. With a comma separator, 1234.5
            // becomes 1234,50 (seven characters): cells 01–07 are filled and 08–12 stay empty.
            // Characters past the twelfth are not shown.
            this.AmountDigit01Label.Text = kwota.Length > 0 ? kwota[0].ToString() : string.Empty;
            this.AmountDigit02Label.Text = kwota.Length > 1 ? kwota[1].ToString() : string.Empty;
            this.AmountDigit03Label.Text = kwota.Length > 2 ? kwota[2].ToString() : string.Empty;
            this.AmountDigit04Label.Text = kwota.Length > 3 ? kwota[3].ToString() : string.Empty;
            this.AmountDigit05Label.Text = kwota.Length > 4 ? kwota[4].ToString() : string.Empty;
            this.AmountDigit06Label.Text = kwota.Length > 5 ? kwota[5].ToString() : string.Empty;
            this.AmountDigit07Label.Text = kwota.Length > 6 ? kwota[6].ToString() : string.Empty;
            this.AmountDigit08Label.Text = kwota.Length > 7 ? kwota[7].ToString() : string.Empty;
            this.AmountDigit09Label.Text = kwota.Length > 8 ? kwota[8].ToString() : string.Empty;
            this.AmountDigit10Label.Text = kwota.Length > 9 ? kwota[9].ToString() : string.Empty;
            this.AmountDigit11Label.Text = kwota.Length > 10 ? kwota[10].ToString() : string.Empty;
            this.AmountDigit12Label.Text = kwota.Length > 11 ? kwota[11].ToString() : string.Empty;

            // The resource template receives the total spelled out by Liczby.Slownie and the
            // currency symbol taken from the invoice property.
            this.AmountInWordsLabel.Text = string.Format(global::ResourceStrings.a(1740437129), Liczby.Slownie(faktura.LicznikFaktury.SumaBruttoPoRabacie), faktura.SymbolWaluty);

            // The document text from the DokumentHanlowy column has two resource strings stripped
            // out. The result is the input for the 26 account cells.
            string tytulem = DataGettingHelper.ToString(opisFaktury["DokumentHanlowy"]).Replace(global::ResourceStrings.a(1740408756), string.Empty).Replace(global::ResourceStrings.a(1740382199), string.Empty);

            // Must run before CopyLabelTexts, which copies the account cells and would otherwise
            // mirror stale values.
            this.SplitTextIntoFields(tytulem);
            this.CopyLabelTexts();
        }

        /// <summary>
        /// Same filling sequence as the invoice constructor, applied to a margin invoice. Only the
        /// document-number format below differs.
        /// </summary>
        public XrDrukPrzelewu(Wydruki.Dokumenty.CFakturaMarza faktura)
            : this()
        {
            DataRow opisFaktury = faktura.OpisFaktury;

            // Puts the fixed text before the formatted SWal value, whereas the invoice variant
            // puts it around the value.
            this.DocumentNumberLabel.Text = string.Format("00/100 {0: #;-#;zero}", opisFaktury["SWal"]);
            this.PlaceLabel.Text = string.Empty;

            this.SellerNameLabel.Text = opisFaktury["Bank"].ToString().Replace(Environment.NewLine, "\r\n");
            this.SellerAddressLabel.Text = opisFaktury["NumerKontaPodmiotu"].ToString().Replace(Environment.NewLine, "\r\n");

            this.BuyerNameLabel.Text = opisFaktury["NazwiskoWlasciciela"].ToString().Replace(Environment.NewLine, "\r\n");
            this.BuyerAddressLabel.Text = opisFaktury["AdresWlasciciela"].ToString().Replace(Environment.NewLine, "\r\n");

            if (faktura.SymbolWaluty.Length == 3)
            {
                this.CurrencyChar1Label.Text = faktura.SymbolWaluty[0].ToString();
                this.CurrencyChar2Label.Text = faktura.SymbolWaluty[1].ToString();
                this.CurrencyChar3Label.Text = faktura.SymbolWaluty[2].ToString();
            }
            else
            {
                this.CurrencyChar1Label.Text = string.Empty;
                this.CurrencyChar2Label.Text = string.Empty;
                this.CurrencyChar3Label.Text = string.Empty;
            }

            string kwota = faktura.LicznikFaktury.SumaBruttoPoRabacie.ToString("0.00").Replace(global::ResourceStrings.a(1740408756), string.Empty).Replace('\u00A0'.ToString(), string.Empty);

            this.AmountDigit01Label.Text = kwota.Length > 0 ? kwota[0].ToString() : string.Empty;
            this.AmountDigit02Label.Text = kwota.Length > 1 ? kwota[1].ToString() : string.Empty;
            this.AmountDigit03Label.Text = kwota.Length > 2 ? kwota[2].ToString() : string.Empty;
            this.AmountDigit04Label.Text = kwota.Length > 3 ? kwota[3].ToString() : string.Empty;
            this.AmountDigit05Label.Text = kwota.Length > 4 ? kwota[4].ToString() : string.Empty;
            this.AmountDigit06Label.Text = kwota.Length > 5 ? kwota[5].ToString() : string.Empty;
            this.AmountDigit07Label.Text = kwota.Length > 6 ? kwota[6].ToString() : string.Empty;
            this.AmountDigit08Label.Text = kwota.Length > 7 ? kwota[7].ToString() : string.Empty;
            this.AmountDigit09Label.Text = kwota.Length > 8 ? kwota[8].ToString() : string.Empty;
            this.AmountDigit10Label.Text = kwota.Length > 9 ? kwota[9].ToString() : string.Empty;
            this.AmountDigit11Label.Text = kwota.Length > 10 ? kwota[10].ToString() : string.Empty;
            this.AmountDigit12Label.Text = kwota.Length > 11 ? kwota[11].ToString() : string.Empty;

            this.AmountInWordsLabel.Text = string.Format(global::ResourceStrings.a(1740437129), Liczby.Slownie(faktura.LicznikFaktury.SumaBruttoPoRabacie), faktura.SymbolWaluty);

            string tytulem = DataGettingHelper.ToString(opisFaktury["DokumentHanlowy"]).Replace(global::ResourceStrings.a(1740408756), string.Empty).Replace(global::ResourceStrings.a(1740382199), string.Empty);

            this.SplitTextIntoFields(tytulem);
            this.CopyLabelTexts();
        }

        /// <summary>
        /// Bill variant. It takes the number from the Symbol column and the currency from the row,
        /// not from an object property.
        /// </summary>
        public XrDrukPrzelewu(Wydruki.Dokumenty.CRachunek rachunek)
            : this()
        {
            DataRow opisRachunku = rachunek.OpisRachunku;

            this.DocumentNumberLabel.Text = string.Format("sto {0: #;-#;zero}/100", opisRachunku["Symbol"]);
            this.PlaceLabel.Text = string.Empty;

            this.SellerNameLabel.Text = opisRachunku["Bank"].ToString().Replace(Environment.NewLine, "\r\n");
            this.SellerAddressLabel.Text = opisRachunku["NumerKontaPodmiotu"].ToString().Replace(Environment.NewLine, "\r\n");

            this.BuyerNameLabel.Text = opisRachunku["NazwiskoWlasciciela"].ToString().Replace(Environment.NewLine, "\r\n");
            this.BuyerAddressLabel.Text = opisRachunku["AdresWlasciciela"].ToString().Replace(Environment.NewLine, "\r\n");

            // The currency comes from the SymbolWaluty column. It is used both for the three
            // currency cells and in the amount-in-words text below.
            string symbolWaluty = opisRachunku["SymbolWaluty"].ToString();

            if(symbolWaluty.Length == 3)
            {
                this.CurrencyChar1Label.Text = symbolWaluty[0].ToString();
                this.CurrencyChar2Label.Text = symbolWaluty[1].ToString();
                this.CurrencyChar3Label.Text = symbolWaluty[2].ToString();
            } else {
                this.CurrencyChar1Label.Text = string.Empty;
                this.CurrencyChar2Label.Text = string.Empty;
                this.CurrencyChar3Label.Text = string.Empty;
            }

            string kwota = rachunek.LicznikRachunku.SumaBruttoPoRabacie.ToString("0.00").Replace(global::ResourceStrings.a(1740408756), string.Empty).Replace('\u00A0'.ToString(), string.Empty);

            this.AmountDigit01Label.Text = kwota.Length > 0 ? kwota[0].ToString() : string.Empty;
            this.AmountDigit02Label.Text = kwota.Length > 1 ? kwota[1].ToString() : string.Empty;
            this.AmountDigit03Label.Text = kwota.Length > 2 ? kwota[2].ToString() : string.Empty;
            this.AmountDigit04Label.Text = kwota.Length > 3 ? kwota[3].ToString() : string.Empty;
            this.AmountDigit05Label.Text = kwota.Length > 4 ? kwota[4].ToString() : string.Empty;
            this.AmountDigit06Label.Text = kwota.Length > 5 ? kwota[5].ToString() : string.Empty;
            this.AmountDigit07Label.Text = kwota.Length > 6 ? kwota[6].ToString() : string.Empty;
            this.AmountDigit08Label.Text = kwota.Length > 7 ? kwota[7].ToString() : string.Empty;
            this.AmountDigit09Label.Text = kwota.Length > 8 ? kwota[8].ToString() : string.Empty;
            this.AmountDigit10Label.Text = kwota.Length > 9 ? kwota[9].ToString() : string.Empty;
            this.AmountDigit11Label.Text = kwota.Length > 10 ? kwota[10].ToString() : string.Empty;
            this.AmountDigit12Label.Text = kwota.Length > 11 ? kwota[11].ToString() : string.Empty;
            // Same template as the invoice constructors, but the currency argument is the string
            // read from the row.
            this.AmountInWordsLabel.Text = string.Format(global::ResourceStrings.a(1740437129), Liczby.Slownie(rachunek.LicznikRachunku.SumaBruttoPoRabacie), symbolWaluty);

            var tytulem = DataGettingHelper.ToString(opisRachunku["DokumentHanlowy"]).Replace(global::ResourceStrings.a(1740408756), string.Empty).Replace(global::ResourceStrings.a(1740382199), string.Empty);

            this.SplitTextIntoFields(tytulem);
            this.CopyLabelTexts();
        }

        /// <summary>
        /// Backed by the isLayoutApplied field. SetPageSizeAndMargins sets it from the document's
        /// DatujWydruk flag.
        /// </summary>
        public bool PrintDateTime
        {
            get { return this.isLayoutApplied; }
            set { this.isLayoutApplied = value; }
        }

        /// <summary>
        /// Re-applies the layout whenever a document is created, using the printing system passed
        /// as sender.
        /// </summary>
        private void HandleCreatingDocument(object sender, EventArgs e)
        {
            this.ApplyPrintingSystemPage(sender);
        }

        /// <summary>
        /// A margin change in the printing system triggers the same width recalculation and margin
        /// copy as document creation.
        /// </summary>
        private void HandleMarginsChanged(object sender, MarginsChangeEventArgs e)
        {
            this.ApplyPrintingSystemPage(sender);
        }

        private void HandleStartPrinting(object sender, PrintEventArgs e)
        {
        }

        /// <summary>
        /// Virtual, so a derived report can return a different entity than the provider's
        /// PodmiotGlowny.
        /// </summary>
        public virtual IPodmiot GetCompany()
        {
            return CDatabaseObjectProvider.PodmiotGlowny;
        }

        /// <summary>
        /// Ustawia drukarkę i marginesy wydruku według dokumentu oraz dopasowuje szerokość kontrolek.
        /// </summary>
        protected void SetPageSizeAndMargins(Wydruki.Dokumenty.CDokument dokument)
        {
            // Takes the date flag and printer from the document, then re-lays out the controls for
            // that document's margins.
            this.PrintDateTime = dokument.DatujWydruk;
            this.PrinterName = dokument.PrinterName;
            // The width difference must be computed before this.Margins is overwritten at the end.
            // Otherwise oldPageWidth would equal newPageWidth and dWidth would be zero. Example:
            // PageWidth 827 with old margins 50+50 gives 727; new margins 30+30 give 767, so
            // dWidth is 40.
            int newPageWidth = this.PageWidth - dokument.Margins.Left - dokument.Margins.Right;
            int oldPageWidth = this.PageWidth - this.Margins.Left - this.Margins.Right;
            int dWidth = newPageWidth - oldPageWidth;

            // Every band is walked recursively so that tagged controls move, centre or resize by
            // dWidth.
            foreach (Band band in this.Bands)
            {
                this.ApplyBandLayout(band, newPageWidth, dWidth);
            }

            // Controls spanning several bands are not inside any band's Controls, so they are
            // adjusted separately with the same tag rules.
            foreach (XRControl control in this.CrossBandControls)
            {
                this.ApplyTagLayout(control, newPageWidth, dWidth);
            }

            // Allowing the margin bands to grow and shrink lets their heights follow the new top
            // and bottom margins set below.
            this.TopMarginBand.CanGrow = true;
            this.TopMarginBand.CanShrink = true;
            this.BottomMarginBand.CanGrow = true;
            this.BottomMarginBand.CanShrink = true;
            this.TopMarginBand.Height = dokument.Margins.Top;
            this.BottomMarginBand.Height = dokument.Margins.Bottom;
            this.Margins.Top = dokument.Margins.Top;
            this.Margins.Bottom = dokument.Margins.Bottom;
            this.Margins.Left = dokument.Margins.Left;
            this.Margins.Right = dokument.Margins.Right;
        }

        /// <summary>
        /// Does nothing unless the sender is a PrintingSystemBase. In that case it applies that
        /// system's page size, margins, paper and orientation to the report, then regenerates the
        /// document.
        /// </summary>
        private void ApplyPrintingSystemPage(object a)
        {
            PrintingSystemBase p = a as PrintingSystemBase;
            if (p == null)
            {
                return;
            }

            //Pobierz wielkość strony wydruku w pixelach.
            var pageBounds = p.PageBounds;
            // The new printable width comes from the printing system's page bounds rather than
            // this.PageWidth. Paper changes are therefore reflected in the layout.
            int newPageWidth = pageBounds.Width - p.PageMargins.Left - p.PageMargins.Right;
            // Read before the margins are replaced below, so dWidth holds the real change in
            // printable width.
            int oldPageWidth = this.PageWidth - this.Margins.Left - this.Margins.Right;
            int dWidth = newPageWidth - oldPageWidth;

            foreach (Band band in this.Bands)
            {
                this.ApplyBandLayout(band, newPageWidth, dWidth);
            }

            foreach (XRControl control in this.CrossBandControls)
            {
                this.ApplyTagLayout(control, newPageWidth, dWidth);
            }

            this.TopMarginBand.CanGrow = true;
            this.TopMarginBand.CanShrink = true;
            this.BottomMarginBand.CanGrow = true;
            this.BottomMarginBand.CanShrink = true;
            this.TopMarginBand.Height = p.PageMargins.Top;
            this.BottomMarginBand.Height = p.PageMargins.Bottom;
            this.Margins.Top = p.PageMargins.Top;
            this.Margins.Bottom = p.PageMargins.Bottom;
            this.Margins.Left = p.PageMargins.Left;
            this.Margins.Right = p.PageMargins.Right;
            // Paper kind, name and orientation are copied so that the regenerated document matches
            // the page set in the printing system.
            this.PaperKind = p.PageSettings.PaperKind;
            this.PaperName = p.PageSettings.PaperName;
            this.Landscape = p.PageSettings.Landscape;
            // Rebuilds the printed pages with the adjusted controls and margins.
            this.CreateDocument();
        }

        /// <summary>
        /// Copies the current text of each primary label onto its Copy counterpart, so both halves
        /// of the form show identical data. It must be called after all primary labels, including
        /// the account cells, are set.
        /// </summary>
        private void CopyLabelTexts()
        {
            this.DocumentNumberCopyLabel.Text = this.DocumentNumberLabel.Text;
            this.PlaceCopyLabel.Text = this.PlaceLabel.Text;
            this.SellerNameCopyLabel.Text = this.SellerNameLabel.Text;
            this.SellerAddressCopyLabel.Text = this.SellerAddressLabel.Text;
            this.BuyerNameCopyLabel.Text = this.BuyerNameLabel.Text;
            this.BuyerAddressCopyLabel.Text = this.BuyerAddressLabel.Text;
            this.CurrencyChar1CopyLabel.Text = this.CurrencyChar1Label.Text;
            this.CurrencyChar2CopyLabel.Text = this.CurrencyChar2Label.Text;
            this.CurrencyChar3CopyLabel.Text = this.CurrencyChar3Label.Text;
            this.AmountDigit01CopyLabel.Text = this.AmountDigit01Label.Text;
            this.AmountDigit02CopyLabel.Text = this.AmountDigit02Label.Text;
            this.AmountDigit03CopyLabel.Text = this.AmountDigit03Label.Text;
            this.AmountDigit04CopyLabel.Text = this.AmountDigit04Label.Text;
            this.AmountDigit05CopyLabel.Text = this.AmountDigit05Label.Text;
            this.AmountDigit06CopyLabel.Text = this.AmountDigit06Label.Text;
            this.AmountDigit07CopyLabel.Text = this.AmountDigit07Label.Text;
            this.AmountDigit08CopyLabel.Text = this.AmountDigit08Label.Text;
            this.AmountDigit09CopyLabel.Text = this.AmountDigit09Label.Text;
            this.AmountDigit10CopyLabel.Text = this.AmountDigit10Label.Text;
            this.AmountDigit11CopyLabel.Text = this.AmountDigit11Label.Text;
            this.AmountDigit12CopyLabel.Text = this.AmountDigit12Label.Text;
            this.AmountInWordsCopyLabel.Text = this.AmountInWordsLabel.Text;
            this.AccountDigit01CopyLabel.Text = this.AccountDigit01Label.Text;
            this.AccountDigit02CopyLabel.Text = this.AccountDigit02Label.Text;
            this.AccountDigit03CopyLabel.Text = this.AccountDigit03Label.Text;
            this.AccountDigit04CopyLabel.Text = this.AccountDigit04Label.Text;
            this.AccountDigit05CopyLabel.Text = this.AccountDigit05Label.Text;
            this.AccountDigit06CopyLabel.Text = this.AccountDigit06Label.Text;
            this.AccountDigit07CopyLabel.Text = this.AccountDigit07Label.Text;
            this.AccountDigit08CopyLabel.Text = this.AccountDigit08Label.Text;
            this.AccountDigit09CopyLabel.Text = this.AccountDigit09Label.Text;
            this.AccountDigit10CopyLabel.Text = this.AccountDigit10Label.Text;
            this.AccountDigit11CopyLabel.Text = this.AccountDigit11Label.Text;
            this.AccountDigit12CopyLabel.Text = this.AccountDigit12Label.Text;
            this.AccountDigit13CopyLabel.Text = this.AccountDigit13Label.Text;
            this.AccountDigit14CopyLabel.Text = this.AccountDigit14Label.Text;
            this.AccountDigit15CopyLabel.Text = this.AccountDigit15Label.Text;
            this.AccountDigit16CopyLabel.Text = this.AccountDigit16Label.Text;
            this.AccountDigit17CopyLabel.Text = this.AccountDigit17Label.Text;
            this.AccountDigit18CopyLabel.Text = this.AccountDigit18Label.Text;
            this.AccountDigit19CopyLabel.Text = this.AccountDigit19Label.Text;
            this.AccountDigit20CopyLabel.Text = this.AccountDigit20Label.Text;
            this.AccountDigit21CopyLabel.Text = this.AccountDigit21Label.Text;
            this.AccountDigit22CopyLabel.Text = this.AccountDigit22Label.Text;
            this.AccountDigit23CopyLabel.Text = this.AccountDigit23Label.Text;
            this.AccountDigit24CopyLabel.Text = this.AccountDigit24Label.Text;
            this.AccountDigit25CopyLabel.Text = this.AccountDigit25Label.Text;
            this.AccountDigit26CopyLabel.Text = this.AccountDigit26Label.Text;
        }

        /// <summary>
        /// Extracts 26 characters with a resource regular expression and writes one per account
        /// cell. If there is no match, all 26 cells are cleared.
        /// </summary>
        private void SplitTextIntoFields(string tytulem)
        {
            // Only the first match in the text is used; any later matches are ignored.
            Match m = Regex.Match(tytulem, global::ResourceStrings.a(1740381967));
            if (m.Success)
            {
                // Relies on a successful match being at least 26 characters long. Characters after
                // the 26th are not shown.
                this.AccountDigit01Label.Text = m.Value[0].ToString();
                this.AccountDigit02Label.Text = m.Value[1].ToString();
                this.AccountDigit03Label.Text = m.Value[2].ToString();
                this.AccountDigit04Label.Text = m.Value[3].ToString();
                this.AccountDigit05Label.Text = m.Value[4].ToString();
                this.AccountDigit06Label.Text = m.Value[5].ToString();
                this.AccountDigit07Label.Text = m.Value[6].ToString();
                this.AccountDigit08Label.Text = m.Value[7].ToString();
                this.AccountDigit09Label.Text = m.Value[8].ToString();
                this.AccountDigit10Label.Text = m.Value[9].ToString();
                this.AccountDigit11Label.Text = m.Value[10].ToString();
                this.AccountDigit12Label.Text = m.Value[11].ToString();
                this.AccountDigit13Label.Text = m.Value[12].ToString();
                this.AccountDigit14Label.Text = m.Value[13].ToString();
                this.AccountDigit15Label.Text = m.Value[14].ToString();
                this.AccountDigit16Label.Text = m.Value[15].ToString();
                this.AccountDigit17Label.Text = m.Value[16].ToString();
                this.AccountDigit18Label.Text = m.Value[17].ToString();
                this.AccountDigit19Label.Text = m.Value[18].ToString();
                this.AccountDigit20Label.Text = m.Value[19].ToString();
                this.AccountDigit21Label.Text = m.Value[20].ToString();
                this.AccountDigit22Label.Text = m.Value[21].ToString();
                this.AccountDigit23Label.Text = m.Value[22].ToString();
                this.AccountDigit24Label.Text = m.Value[23].ToString();
                this.AccountDigit25Label.Text = m.Value[24].ToString();
                this.AccountDigit26Label.Text = m.Value[25].ToString();
            }
            else
            {
                // Clearing every cell on a failed match ensures nothing from designer defaults is
                // printed in the account row.
                this.AccountDigit01Label.Text = string.Empty;
                this.AccountDigit02Label.Text = string.Empty;
                this.AccountDigit03Label.Text = string.Empty;
                this.AccountDigit04Label.Text = string.Empty;
                this.AccountDigit05Label.Text = string.Empty;
                this.AccountDigit06Label.Text = string.Empty;
                this.AccountDigit07Label.Text = string.Empty;
                this.AccountDigit08Label.Text = string.Empty;
                this.AccountDigit09Label.Text = string.Empty;
                this.AccountDigit10Label.Text = string.Empty;
                this.AccountDigit11Label.Text = string.Empty;
                this.AccountDigit12Label.Text = string.Empty;
                this.AccountDigit13Label.Text = string.Empty;
                this.AccountDigit14Label.Text = string.Empty;
                this.AccountDigit15Label.Text = string.Empty;
                this.AccountDigit16Label.Text = string.Empty;
                this.AccountDigit17Label.Text = string.Empty;
                this.AccountDigit18Label.Text = string.Empty;
                this.AccountDigit19Label.Text = string.Empty;
                this.AccountDigit20Label.Text = string.Empty;
                this.AccountDigit21Label.Text = string.Empty;
                this.AccountDigit22Label.Text = string.Empty;
                this.AccountDigit23Label.Text = string.Empty;
                this.AccountDigit24Label.Text = string.Empty;
                this.AccountDigit25Label.Text = string.Empty;
                this.AccountDigit26Label.Text = string.Empty;
            }
        }

        /// <summary>
        /// Adjusts one control according to its Tag. The tag is upper-cased first, so matching is
        /// case-insensitive: MOVE shifts right by dw, CENTER recentres within width, and RESIZE
        /// widens by dw. Empty, NORESIZE and unrecognised tags leave the control unchanged.
        /// </summary>
        private void ApplyTagLayout(XRControl c, int width, int dw)
        {
            string sTag = c.Tag.ToString().ToUpperInvariant();

            if (!(string.IsNullOrEmpty(sTag) || sTag == "NORESIZE" || sTag == "NoResize"))
            {
                if (sTag == "MOVE" || sTag == "Move")
                {
                    c.Location = new Point(c.Location.X + dw, c.Location.Y);
                }
                else if (sTag == "CENTER" || sTag == "Center")
                {
                    // Centres within the printable width passed in, not the full page width.
                    // Example: width 767 and control width 200 give X = 283, with integer division
                    // truncating.
                    int locationX = (width - c.Width) / 2;
                    c.Location = new Point(locationX, c.Location.Y);
                }
                else if (sTag == "RESIZE" || sTag == "Resize")
                {
                    // A negative dw, when margins grow, narrows the control by the same amount.
                    c.Width = c.Width + dw;
                }
            }
        }

        /// <summary>
        /// Recurses into nested bands so that controls at any depth get their tag-based adjustment.
        /// </summary>
        private void ApplyBandLayout(Band b, int newWidth, int dw)
        {
            foreach (XRControl c in b.Controls)
            {
                if (c is Band)
                {
                    this.ApplyBandLayout((Band)c, newWidth, dw);
                }
                else
                {
                    ApplyTagLayout(c, newWidth, dw);
                }
            }
        }

        protected internal string DajFormatLiczby(int miejscPP)
        {
            // A decimal point and the zeros are appended after "# ##0". For example, miejscPP = 2
            // returns "# ##0.00", and 0 or a negative value returns "# ##0".
            StringBuilder format = new StringBuilder("# ##0");

            if (miejscPP > 0)
            {
                format.Append('.');
            }

            for (int i = 0; i < miejscPP; i++)
            {
                format.Append('0');
            }

            return format.ToString();
        }

        /// <summary>
        /// Computes where an image of the given size fits inside a destination box while keeping
        /// its aspect ratio. The result is left/top aligned, or centred when center is true.
        /// </summary>
        protected internal static Rectangle DopasujObrazek(
            int destWidth,
            int destHeight,
            int imageWidth,
            int imageHeight,
            bool center)
        {
            // rx and ry are the scale factors that would make the image fill the destination width
            // and height respectively.
            double rx = (double)destWidth / (double)imageWidth;
            double ry = (double)destHeight / (double)imageHeight;

            // First tries scaling to the full destination height; the width this produces is
            // checked next.
            int realBitmapWidth = (int)((double)imageWidth * ry);
            int realBitmapHeight = 0;

            // If the height-based width fits, the image takes the full height. Otherwise it is
            // limited by width and its height is scaled by rx.
            if (realBitmapWidth <= destWidth)
            {
                realBitmapHeight = destHeight;
            }
            else
            {
                // Example: destination 200x100 and image 400x100 give ry = 1 and width 400, which
                // is too wide. The image is therefore 200 wide and 400/400 × 100 × 0.5 = 50 high.
                realBitmapWidth = destWidth;
                realBitmapHeight = (int)((double)imageHeight * rx);
            }

            // Centring splits the leftover space equally. In the example above, X = (200 − 200) /
            // 2 = 0 and Y = (100 − 50) / 2 = 25.
            int imageLocationX = center ? (destWidth - realBitmapWidth) / 2 : 0;
            int imageLocationY = center ? (destHeight - realBitmapHeight) / 2 : 0;

            return new Rectangle(imageLocationX, imageLocationY, realBitmapWidth, realBitmapHeight);
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Container components are disposed only on an explicit Dispose call, not from a
            // finalizer. The base report is then always disposed.
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }
    }
}
