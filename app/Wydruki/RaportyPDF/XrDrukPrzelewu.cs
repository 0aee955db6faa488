/*
 * Builds a DevExpress report that fills the boxes of a payment slip from a proforma invoice: the
 * document number, seller and buyer, the currency one letter per box, the gross amount one
 * character per box, the amount in words and the account number. The parameterless constructor
 * first creates the three bands and every label through InitializeComponents and NewLabel, which
 * puts each label into the detail band, and then hooks three printing handlers. The invoice
 * constructor chains to it, so every label exists before any text is written. It then fills the
 * first section's labels, passes the compacted account number to SplitTextIntoFields and ends with
 * CopyLabelTexts. The Copy labels are created alongside the first section's labels, but the
 * invoice constructor assigns them no text itself.
 */
namespace Wydruki.RaportyPDF
{
    using BaseClasses.Models;
    using DatabaseLibraries.DatabaseObjectProvider.FakturyProforma;
    using DevExpress.XtraReports.UI;
    using System;
    using System.ComponentModel;
    using System.Drawing.Printing;
    using Wydruki.Helpers;

    public partial class XrDrukPrzelewu : XtraReport
    {
        private bool isLayoutApplied = false;
        private IContainer components;
        /// <summary>
        /// The three bands are created in InitializeComponents and added to the report's Bands in
        /// the order top margin, detail, bottom margin. Every label made by NewLabel is placed in
        /// DetailBand.
        /// </summary>
        private TopMarginBand TopMarginBand;
        private BottomMarginBand BottomMarginBand;
        private DetailBand DetailBand;
        private XRLine RuleLine01;
        private XRLine RuleLine02;
        private XRLine RuleLine03;
        private XRLine RuleLine04;
        private XRLine RuleLine05;
        private XRLine RuleLine06;
        private XRLine RuleLine07;
        private XRLine RuleLine08;
        private XRLabel CaptionLabel01;
        private XRLine RuleLine09;
        private XRLine RuleLine10;
        private XRLine RuleLine11;
        private XRLine RuleLine12;
        private XRLine RuleLine13;
        private XRLine RuleLine14;
        private XRLine RuleLine15;
        private XRLine RuleLine16;
        private XRLine RuleLine17;
        private XRLine RuleLine18;
        private XRLine RuleLine19;
        private XRLine RuleLine20;
        private XRLine RuleLine21;
        private XRLine RuleLine22;
        private XRLine RuleLine23;
        private XRLine RuleLine24;
        private XRLine RuleLine25;
        private XRLine RuleLine26;
        private XRLine RuleLine27;
        private XRLine RuleLine28;
        private XRLine RuleLine29;
        private XRLine RuleLine30;
        private XRLine RuleLine31;
        private XRLine RuleLine32;
        private XRLine RuleLine33;
        private XRLine RuleLine34;
        private XRLine RuleLine35;
        private XRLine RuleLine36;
        private XRLine RuleLine37;
        private XRLine RuleLine38;
        private XRLine RuleLine39;
        private XRLine RuleLine40;
        private XRLine RuleLine41;
        private XRLine RuleLine42;
        private XRLine RuleLine43;
        private XRLine RuleLine44;
        private XRLine RuleLine45;
        private XRLine RuleLine46;
        private XRLine RuleLine47;
        private XRLine RuleLine48;
        private XRLine RuleLine49;
        private XRLine RuleLine50;
        private XRLine RuleLine51;
        private XRLine RuleLine52;
        private XRLine RuleLine53;
        private XRLine RuleLine54;
        private XRLine RuleLine55;
        private XRLine RuleLine56;
        private XRLine RuleLine57;
        private XRLine RuleLine58;
        private XRLine RuleLine59;
        private XRLine RuleLine60;
        private XRLine RuleLine61;
        private XRLine RuleLine62;
        /// <summary>
        /// These hold the three characters of the currency symbol, one per label. The invoice
        /// constructor fills them only when the symbol is exactly three characters long and blanks
        /// all three otherwise.
        /// </summary>
        private XRLabel CurrencyChar3Label;
        private XRLabel CurrencyChar2Label;
        private XRLabel CurrencyChar1Label;
        private XRLabel CaptionLabel02;
        private XRLabel CaptionLabel03;
        private XRLine RuleLine63;
        private XRLine RuleLine64;
        private XRLine RuleLine65;
        private XRLine RuleLine66;
        private XRLine RuleLine67;
        private XRLine RuleLine68;
        private XRLine RuleLine69;
        private XRLine RuleLine70;
        private XRLine RuleLine71;
        private XRLine RuleLine72;
        private XRLine RuleLine73;
        private XRLine RuleLine74;
        private XRLine RuleLine75;
        private XRLine RuleLine76;
        private XRLine RuleLine77;
        private XRLine RuleLine78;
        private XRLine RuleLine79;
        private XRLine RuleLine80;
        private XRLine RuleLine81;
        private XRLine RuleLine82;
        private XRLine RuleLine83;
        private XRLine RuleLine84;
        private XRLine RuleLine85;
        private XRLabel CaptionLabel04;
        private XRLine RuleLine86;
        private XRLine RuleLine87;
        private XRLine RuleLine88;
        private XRLine RuleLine89;
        private XRLine RuleLine90;
        private XRLine RuleLine91;
        private XRLine RuleLine92;
        private XRShape FrameShape01;
        private XRLine RuleLine93;
        private XRLine RuleLine94;
        private XRLine RuleLine95;
        private XRLine RuleLine96;
        private XRLine RuleLine97;
        private XRLine RuleLine98;
        private XRLine RuleLine99;
        private XRLine RuleLine100;
        private XRLine RuleLine101;
        private XRLine RuleLine102;
        private XRLine RuleLine103;
        private XRLine RuleLine104;
        private XRLine RuleLine105;
        private XRLabel CaptionLabel05;
        private XRLabel CaptionLabel06;
        private XRLabel CaptionLabel07;
        private XRLabel CaptionLabel08;
        private XRLabel CaptionLabel09;
        private XRLabel CaptionLabel10;
        private XRLabel CaptionLabel11;
        private XRLabel CaptionLabel12;
        private XRLabel CaptionLabel13;
        private XRLabel CaptionLabel14;
        private XRLine RuleLine106;
        private XRLine RuleLine107;
        private XRLine RuleLine108;
        private XRLine RuleLine109;
        private XRLine RuleLine110;
        private XRLine RuleLine111;
        private XRLine RuleLine112;
        private XRLine RuleLine113;
        private XRLine RuleLine114;
        private XRLine RuleLine115;
        private XRLine RuleLine116;
        private XRLine RuleLine117;
        private XRLine RuleLine118;
        private XRLine RuleLine119;
        private XRLine RuleLine120;
        private XRLine RuleLine121;
        private XRLine RuleLine122;
        private XRLine RuleLine123;
        private XRLine RuleLine124;
        /// <summary>
        /// These are the first section's place, document number, buyer and seller labels. The
        /// invoice constructor sets each of them, and PlaceLabel always gets an empty string.
        /// </summary>
        private XRLabel PlaceLabel;
        private XRLabel DocumentNumberLabel;
        private XRLabel BuyerAddressLabel;
        private XRLabel BuyerNameLabel;
        /// <summary>
        /// These are twelve single-character boxes for the gross amount. AmountDigit01Label takes
        /// the first character of the formatted amount string and AmountDigit12Label the twelfth,
        /// whatever order the fields are declared in.
        /// </summary>
        private XRLabel AmountDigit12Label;
        private XRLabel AmountDigit11Label;
        private XRLabel AmountDigit10Label;
        private XRLabel AmountDigit09Label;
        private XRLabel AmountDigit08Label;
        private XRLabel AmountDigit06Label;
        private XRLabel AmountDigit05Label;
        private XRLabel AmountDigit07Label;
        private XRLabel AmountDigit04Label;
        private XRLabel AmountDigit03Label;
        private XRLabel AmountDigit02Label;
        private XRLabel AmountDigit01Label;
        /// <summary>
        /// These are twenty-six single-character account boxes. The invoice constructor sets no
        /// text on them directly; it hands the account string, with dots and spaces removed, to
        /// SplitTextIntoFields.
        /// </summary>
        private XRLabel AccountDigit01Label;
        private XRLabel AccountDigit02Label;
        private XRLabel AccountDigit03Label;
        private XRLabel AccountDigit04Label;
        private XRLabel AccountDigit05Label;
        private XRLabel AccountDigit06Label;
        private XRLabel AccountDigit07Label;
        private XRLabel AccountDigit08Label;
        private XRLabel AccountDigit09Label;
        private XRLabel AccountDigit10Label;
        private XRLabel AccountDigit11Label;
        private XRLabel AccountDigit12Label;
        private XRLabel AccountDigit13Label;
        private XRLabel AccountDigit14Label;
        private XRLabel AccountDigit15Label;
        private XRLabel AccountDigit16Label;
        private XRLabel AccountDigit17Label;
        private XRLabel AccountDigit18Label;
        private XRLabel AccountDigit19Label;
        private XRLabel AccountDigit20Label;
        private XRLabel AccountDigit21Label;
        private XRLabel AccountDigit22Label;
        private XRLabel AccountDigit23Label;
        private XRLabel AccountDigit24Label;
        private XRLabel AccountDigit25Label;
        private XRLabel AccountDigit26Label;
        private XRLabel SellerAddressLabel;
        private XRLabel SellerNameLabel;
        /// <summary>
        /// This label receives the Liczby.Slownie text for the gross value, followed by a space and
        /// the raw currency symbol.
        /// </summary>
        private XRLabel AmountInWordsLabel;
        private XRLine RuleLine125;
        private XRLabel CaptionLabel15;
        private XRLabel CaptionLabel16;
        private XRLabel CaptionLabel17;
        private XRLabel CaptionLabel18;
        private XRLabel CaptionLabel19;
        private XRLabel CaptionLabel20;
        private XRLabel CaptionLabel21;
        private XRLabel CaptionLabel22;
        private XRLabel CaptionLabel23;
        private XRLabel CaptionLabel24;
        private XRLine RuleLine126;
        private XRLine RuleLine127;
        private XRLine RuleLine128;
        private XRLine RuleLine129;
        private XRLine RuleLine130;
        private XRLine RuleLine131;
        private XRLine RuleLine132;
        private XRLine RuleLine133;
        private XRLine RuleLine134;
        private XRLine RuleLine135;
        private XRLine RuleLine136;
        private XRLine RuleLine137;
        private XRShape FrameShape02;
        private XRLine RuleLine138;
        private XRLine RuleLine139;
        private XRLine RuleLine140;
        private XRLine RuleLine141;
        private XRLine RuleLine142;
        private XRLine RuleLine143;
        private XRLine RuleLine144;
        private XRLabel CaptionLabel25;
        private XRLine RuleLine145;
        private XRLine RuleLine146;
        private XRLine RuleLine147;
        private XRLine RuleLine148;
        private XRLine RuleLine149;
        private XRLine RuleLine150;
        private XRLine RuleLine151;
        private XRLine RuleLine152;
        private XRLine RuleLine153;
        private XRLine RuleLine154;
        private XRLine RuleLine155;
        private XRLabel CaptionLabel26;
        private XRLine RuleLine156;
        private XRLine RuleLine157;
        private XRLine RuleLine158;
        private XRLabel CaptionLabel27;
        private XRLabel CaptionLabel28;
        private XRLabel CaptionLabel29;
        private XRLabel CaptionLabel30;
        private XRLabel CaptionLabel31;
        private XRLabel CaptionLabel32;
        private XRLabel CaptionLabel33;
        private XRLabel CaptionLabel34;
        private XRLabel CaptionLabel35;
        private XRLabel CaptionLabel36;
        private XRLabel CaptionLabel37;
        private XRLabel CaptionLabel38;
        private XRLabel CaptionLabel39;
        private XRLabel CaptionLabel40;
        private XRLabel CaptionLabel41;
        private XRLabel CaptionLabel42;
        private XRLabel CaptionLabel43;
        private XRLabel CaptionLabel44;
        private XRLabel CaptionLabel45;
        private XRLabel CaptionLabel46;
        private XRLabel CaptionLabel47;
        private XRLabel CaptionLabel48;
        private XRLabel CaptionLabel49;
        private XRLine RuleLine159;
        private XRLine RuleLine160;
        private XRLine RuleLine161;
        private XRLine RuleLine162;
        private XRLine RuleLine163;
        private XRLine RuleLine164;
        private XRLabel CaptionLabel50;
        private XRLabel CaptionLabel51;
        private XRLabel CaptionLabel52;
        private XRLine RuleLine165;
        private XRLabel CaptionLabel53;
        private XRLabel CaptionLabel54;
        private XRLabel CaptionLabel55;
        private XRLabel CaptionLabel56;
        private XRLabel CaptionLabel57;
        private XRLabel CaptionLabel58;
        private XRLabel CaptionLabel59;
        private XRLabel CaptionLabel60;
        private XRLabel CaptionLabel61;
        private XRLabel CaptionLabel62;
        private XRLabel CaptionLabel63;
        private XRLabel CaptionLabel64;
        private XRLine RuleLine166;
        private XRLine RuleLine167;
        private XRLine RuleLine168;
        private XRLine RuleLine169;
        private XRLine RuleLine170;
        private XRLine RuleLine171;
        private XRLine RuleLine172;
        private XRLine RuleLine173;
        private XRLine RuleLine174;
        private XRLine RuleLine175;
        private XRLine RuleLine176;
        private XRLine RuleLine177;
        private XRLine RuleLine178;
        private XRLine RuleLine179;
        private XRLine RuleLine180;
        private XRLine RuleLine181;
        private XRLine RuleLine182;
        private XRLine RuleLine183;
        private XRLine RuleLine184;
        private XRLine RuleLine185;
        private XRLine RuleLine186;
        private XRLine RuleLine187;
        private XRLine RuleLine188;
        private XRLine RuleLine189;
        private XRLine RuleLine190;
        private XRLabel CaptionLabel65;
        private XRLabel CaptionLabel66;
        private XRLabel CaptionLabel67;
        private XRLabel CaptionLabel68;
        private XRLabel CaptionLabel69;
        private XRLabel CaptionLabel70;
        private XRLine RuleLine191;
        private XRLine RuleLine192;
        private XRLine RuleLine193;
        private XRLine RuleLine194;
        private XRLine RuleLine195;
        private XRLine RuleLine196;
        private XRLine RuleLine197;
        private XRLine RuleLine198;
        private XRLine RuleLine199;
        private XRLine RuleLine200;
        private XRLine RuleLine201;
        private XRLine RuleLine202;
        private XRLine RuleLine203;
        private XRLine RuleLine204;
        private XRLine RuleLine205;
        private XRLine RuleLine206;
        private XRLine RuleLine207;
        private XRLine RuleLine208;
        private XRLabel CaptionLabel71;
        private XRLabel CaptionLabel72;
        private XRLabel CaptionLabel73;
        private XRLine RuleLine209;
        private XRLine RuleLine210;
        private XRLine RuleLine211;
        private XRLine RuleLine212;
        private XRLine RuleLine213;
        private XRLine RuleLine214;
        private XRLine RuleLine215;
        private XRLine RuleLine216;
        private XRLine RuleLine217;
        private XRLine RuleLine218;
        private XRLine RuleLine219;
        private XRLine RuleLine220;
        private XRLine RuleLine221;
        private XRLine RuleLine222;
        private XRLine RuleLine223;
        private XRLine RuleLine224;
        private XRLabel CaptionLabel74;
        private XRLabel CaptionLabel75;
        private XRLine RuleLine225;
        private XRLine RuleLine226;
        private XRLine RuleLine227;
        private XRLine RuleLine228;
        private XRLine RuleLine229;
        private XRLine RuleLine230;
        private XRLine RuleLine231;
        private XRLine RuleLine232;
        private XRLine RuleLine233;
        private XRLine RuleLine234;
        private XRLine RuleLine235;
        private XRLine RuleLine236;
        private XRLine RuleLine237;
        private XRLine RuleLine238;
        private XRLine RuleLine239;
        private XRLine RuleLine240;
        private XRLine RuleLine241;
        private XRLine RuleLine242;
        private XRLine RuleLine243;
        private XRLine RuleLine244;
        private XRLine RuleLine245;
        private XRLine RuleLine246;
        private XRLine RuleLine247;
        private XRLabel CaptionLabel76;
        /// <summary>
        /// These are the second-section counterparts of the first section's labels, one for each
        /// original. They are created in InitializeComponents after all the originals. The invoice
        /// constructor writes no text to them before it calls CopyLabelTexts.
        /// </summary>
        private XRLabel DocumentNumberCopyLabel;
        private XRLabel PlaceCopyLabel;
        private XRLabel SellerNameCopyLabel;
        private XRLabel SellerAddressCopyLabel;
        private XRLabel BuyerNameCopyLabel;
        private XRLabel BuyerAddressCopyLabel;
        private XRLabel CurrencyChar1CopyLabel;
        private XRLabel CurrencyChar2CopyLabel;
        private XRLabel CurrencyChar3CopyLabel;
        private XRLabel AmountDigit01CopyLabel;
        private XRLabel AmountDigit02CopyLabel;
        private XRLabel AmountDigit03CopyLabel;
        private XRLabel AmountDigit04CopyLabel;
        private XRLabel AmountDigit05CopyLabel;
        private XRLabel AmountDigit06CopyLabel;
        private XRLabel AmountDigit07CopyLabel;
        private XRLabel AmountDigit08CopyLabel;
        private XRLabel AmountDigit09CopyLabel;
        private XRLabel AmountDigit10CopyLabel;
        private XRLabel AmountDigit11CopyLabel;
        private XRLabel AmountDigit12CopyLabel;
        private XRLabel AmountInWordsCopyLabel;
        private XRLabel AccountDigit01CopyLabel;
        private XRLabel AccountDigit02CopyLabel;
        private XRLabel AccountDigit03CopyLabel;
        private XRLabel AccountDigit04CopyLabel;
        private XRLabel AccountDigit05CopyLabel;
        private XRLabel AccountDigit06CopyLabel;
        private XRLabel AccountDigit07CopyLabel;
        private XRLabel AccountDigit08CopyLabel;
        private XRLabel AccountDigit09CopyLabel;
        private XRLabel AccountDigit10CopyLabel;
        private XRLabel AccountDigit11CopyLabel;
        private XRLabel AccountDigit12CopyLabel;
        private XRLabel AccountDigit13CopyLabel;
        private XRLabel AccountDigit14CopyLabel;
        private XRLabel AccountDigit15CopyLabel;
        private XRLabel AccountDigit16CopyLabel;
        private XRLabel AccountDigit17CopyLabel;
        private XRLabel AccountDigit18CopyLabel;
        private XRLabel AccountDigit19CopyLabel;
        private XRLabel AccountDigit20CopyLabel;
        private XRLabel AccountDigit21CopyLabel;
        private XRLabel AccountDigit22CopyLabel;
        private XRLabel AccountDigit23CopyLabel;
        private XRLabel AccountDigit24CopyLabel;
        private XRLabel AccountDigit25CopyLabel;
        private XRLabel AccountDigit26CopyLabel;

        /// <summary>
        /// Builds the empty layout, with every label present but without text. InitializeComponents
        /// runs first, so the bands and all label fields are assigned before the handlers are
        /// attached and before a chaining constructor sets any text.
        /// </summary>
        public XrDrukPrzelewu()
        {
            InitializeComponents();

            // AfterMarginsChange and PageSettingsChanged belong to the report's PrintingSystem.
            // HandleMarginsChanged and HandleCreatingDocument therefore run whenever the printing
            // system reports a margin or page-settings change, not only once at construction.
            PrintingSystem.AfterMarginsChange += HandleMarginsChanged;

            PrintingSystem.PageSettingsChanged += HandleCreatingDocument;

            // BeforePrint fires each time the report is about to be generated. HandleStartPrinting
            // therefore runs after the invoice constructor has finished setting every text.
            BeforePrint += HandleStartPrinting;
        }

        /// <summary>
        /// Fills the first section from a proforma invoice. The chained this() call runs before
        /// this body, so every label field is non-null when its Text is assigned; without it the
        /// first assignment would throw NullReferenceException. faktura and faktura.Dokument must
        /// not be null. The name, address, currency and account strings are also dereferenced
        /// without checks, so a null in any of them throws here.
        /// </summary>
        public XrDrukPrzelewu(FakturaProforma faktura) : this()
        {
            // For example, NrDokumentu "FP/7" produces "Faktura proforma nr FP/7". The number is
            // inserted as it is, without trimming or reformatting.
            DocumentNumberLabel.Text = string.Format("Faktura proforma nr {0}", faktura.Dokument.NrDokumentu);

            // The place box is always blank on this report, because no invoice field feeds it.
            PlaceLabel.Text = string.Empty;
            // Each exact Environment.NewLine sequence becomes one space, so a multi-line name or
            // address prints on one line: "Line A" + NewLine + "Line B" gives "Line A Line B".
            // Line breaks in any other form than Environment.NewLine are left in the text.
            SellerNameLabel.Text = faktura.Dokument.SprzedawcaNazwa.Replace(Environment.NewLine, " ");
            SellerAddressLabel.Text = faktura.Dokument.SprzedawcaAdres.Replace(Environment.NewLine, " ");
            BuyerNameLabel.Text = faktura.Dokument.NabywcaNazwa.Replace(Environment.NewLine, " ");
            BuyerAddressLabel.Text = faktura.Dokument.NabywcaAdres.Replace(Environment.NewLine, " ");

            // Only a symbol of exactly three characters is split across the boxes, so "PLN" gives
            // "P", "L" and "N". A two-character symbol such as "zł", a longer one or an empty one
            // leaves all three boxes blank rather than partly filled. A null symbol throws at the
            // Length check.
            if (faktura.Dokument.WalutaSymbol.Length == 3)
            {
                // Indexes 0, 1 and 2 are always in range here, because the length was just checked
                // to be exactly 3.
                CurrencyChar1Label.Text = faktura.Dokument.WalutaSymbol[0].ToString();
                CurrencyChar2Label.Text = faktura.Dokument.WalutaSymbol[1].ToString();
                CurrencyChar3Label.Text = faktura.Dokument.WalutaSymbol[2].ToString();
            }
            else
                CurrencyChar1Label.Text = CurrencyChar2Label.Text = CurrencyChar3Label.Text = string.Empty;

            // The custom format pads the integer part to at least ten digits and rounds to two
            // decimals. It uses the invariant culture, so the separator is always '.' and no group
            // separators appear. Removing the point leaves a run of digits: 1234.5 gives
            // "0000001234.50" and then "000000123450", twelve characters for the twelve boxes;
            // 1234.567 gives "000000123457". Any no-break space (U+00A0) is also stripped from the
            // string.
            var amount = faktura.Dokument.WartoscBrutto.ToString("0000000000.00", System.Globalization.CultureInfo.InvariantCulture).Replace(".", string.Empty).Replace(((char)0xa0).ToString(), string.Empty);
            // The character at index i goes to box i+1. For "000000123450", boxes 01 to 06 show
            // "0", 07 "1", 08 "2", 09 "3", 10 "4", 11 "5" and 12 "0". The length guard blanks a
            // box when the string has no character at its index, so no index can go out of range.
            if (amount.Length <= 0) AmountDigit01Label.Text = string.Empty; else { AmountDigit01Label.Text = amount[0].ToString(); }
            if (amount.Length <= 1) AmountDigit02Label.Text = string.Empty; else { AmountDigit02Label.Text = amount[1].ToString(); }
            if (amount.Length <= 2) AmountDigit03Label.Text = string.Empty; else { AmountDigit03Label.Text = amount[2].ToString(); }
            if (amount.Length <= 3) AmountDigit04Label.Text = string.Empty; else { AmountDigit04Label.Text = amount[3].ToString(); }
            if (amount.Length <= 4) AmountDigit05Label.Text = string.Empty; else { AmountDigit05Label.Text = amount[4].ToString(); }
            if (amount.Length <= 5) AmountDigit06Label.Text = string.Empty; else { AmountDigit06Label.Text = amount[5].ToString(); }
            if (amount.Length <= 6) AmountDigit07Label.Text = string.Empty; else { AmountDigit07Label.Text = amount[6].ToString(); }
            if (amount.Length <= 7) AmountDigit08Label.Text = string.Empty; else { AmountDigit08Label.Text = amount[7].ToString(); }
            if (amount.Length <= 8) AmountDigit09Label.Text = string.Empty; else { AmountDigit09Label.Text = amount[8].ToString(); }
            if (amount.Length <= 9) AmountDigit10Label.Text = string.Empty; else { AmountDigit10Label.Text = amount[9].ToString(); }
            if (amount.Length <= 10) AmountDigit11Label.Text = string.Empty; else { AmountDigit11Label.Text = amount[10].ToString(); }
            if (amount.Length <= 11) AmountDigit12Label.Text = string.Empty; else { AmountDigit12Label.Text = amount[11].ToString(); }

            // Liczby.Slownie receives the unformatted gross value, not the digit string. The
            // currency symbol is appended after one space even when it was not three characters
            // long and the currency boxes were blanked. With symbol "PLN" the label reads "<words>
            // PLN", and with an empty symbol it ends with a trailing space.
            AmountInWordsLabel.Text = string.Format("{0} {1}", Liczby.Slownie(faktura.Dokument.WartoscBrutto), faktura.Dokument.WalutaSymbol);

            // Dots and spaces are removed before splitting, so "12 3456.7890" becomes
            // "1234567890". A number written with or without those separators therefore yields the
            // same string, but other characters such as hyphens are kept. The result is handed to
            // SplitTextIntoFields unchanged, with no length check here against the twenty-six
            // account boxes.
            var Konto = faktura.Dokument.NumerKonta.Replace(".", string.Empty).Replace(" ", string.Empty);
            SplitTextIntoFields(Konto);

            // Called after every Text assignment above and after SplitTextIntoFields, so anything
            // it reads from the first section's labels already holds its final value. Moving it
            // earlier would make it run before those texts are set.
            CopyLabelTexts();
        }

        /// <summary>
        /// Creates the bands and the labels that the code fills: the slip's boxes and their twins in the
        /// second section.
        /// </summary>
        private void InitializeComponents()
        {
            // Creates a fresh container and fresh bands on every call, so this method is meant to
            // run once per instance, from the parameterless constructor.
            components = new Container();
            TopMarginBand = new TopMarginBand();
            BottomMarginBand = new BottomMarginBand();
            // DetailBand must be created before the first NewLabel call below, because NewLabel
            // adds each label to DetailBand.Controls. Moving this line after any NewLabel call
            // would throw NullReferenceException.
            DetailBand = new DetailBand();
            // Each label gets only a Name here; no text, position or size is set in this method.
            // Every field keeps the one instance created here, and the constructors write into
            // those same instances.
            DocumentNumberLabel = NewLabel("DocumentNumberLabel");
            PlaceLabel = NewLabel("PlaceLabel");
            SellerNameLabel = NewLabel("SellerNameLabel");
            SellerAddressLabel = NewLabel("SellerAddressLabel");
            BuyerNameLabel = NewLabel("BuyerNameLabel");
            BuyerAddressLabel = NewLabel("BuyerAddressLabel");
            CurrencyChar1Label = NewLabel("CurrencyChar1Label");
            CurrencyChar2Label = NewLabel("CurrencyChar2Label");
            CurrencyChar3Label = NewLabel("CurrencyChar3Label");
            AmountDigit01Label = NewLabel("AmountDigit01Label");
            AmountDigit02Label = NewLabel("AmountDigit02Label");
            AmountDigit03Label = NewLabel("AmountDigit03Label");
            AmountDigit04Label = NewLabel("AmountDigit04Label");
            AmountDigit05Label = NewLabel("AmountDigit05Label");
            AmountDigit06Label = NewLabel("AmountDigit06Label");
            AmountDigit07Label = NewLabel("AmountDigit07Label");
            AmountDigit08Label = NewLabel("AmountDigit08Label");
            AmountDigit09Label = NewLabel("AmountDigit09Label");
            AmountDigit10Label = NewLabel("AmountDigit10Label");
            AmountDigit11Label = NewLabel("AmountDigit11Label");
            AmountDigit12Label = NewLabel("AmountDigit12Label");
            AmountInWordsLabel = NewLabel("AmountInWordsLabel");
            AccountDigit01Label = NewLabel("AccountDigit01Label");
            AccountDigit02Label = NewLabel("AccountDigit02Label");
            AccountDigit03Label = NewLabel("AccountDigit03Label");
            AccountDigit04Label = NewLabel("AccountDigit04Label");
            AccountDigit05Label = NewLabel("AccountDigit05Label");
            AccountDigit06Label = NewLabel("AccountDigit06Label");
            AccountDigit07Label = NewLabel("AccountDigit07Label");
            AccountDigit08Label = NewLabel("AccountDigit08Label");
            AccountDigit09Label = NewLabel("AccountDigit09Label");
            AccountDigit10Label = NewLabel("AccountDigit10Label");
            AccountDigit11Label = NewLabel("AccountDigit11Label");
            AccountDigit12Label = NewLabel("AccountDigit12Label");
            AccountDigit13Label = NewLabel("AccountDigit13Label");
            AccountDigit14Label = NewLabel("AccountDigit14Label");
            AccountDigit15Label = NewLabel("AccountDigit15Label");
            AccountDigit16Label = NewLabel("AccountDigit16Label");
            AccountDigit17Label = NewLabel("AccountDigit17Label");
            AccountDigit18Label = NewLabel("AccountDigit18Label");
            AccountDigit19Label = NewLabel("AccountDigit19Label");
            AccountDigit20Label = NewLabel("AccountDigit20Label");
            AccountDigit21Label = NewLabel("AccountDigit21Label");
            AccountDigit22Label = NewLabel("AccountDigit22Label");
            AccountDigit23Label = NewLabel("AccountDigit23Label");
            AccountDigit24Label = NewLabel("AccountDigit24Label");
            AccountDigit25Label = NewLabel("AccountDigit25Label");
            AccountDigit26Label = NewLabel("AccountDigit26Label");
            // The Copy labels are created after all first-section labels, in the same order, and
            // are placed in the same DetailBand.
            DocumentNumberCopyLabel = NewLabel("DocumentNumberCopyLabel");
            PlaceCopyLabel = NewLabel("PlaceCopyLabel");
            SellerNameCopyLabel = NewLabel("SellerNameCopyLabel");
            SellerAddressCopyLabel = NewLabel("SellerAddressCopyLabel");
            BuyerNameCopyLabel = NewLabel("BuyerNameCopyLabel");
            BuyerAddressCopyLabel = NewLabel("BuyerAddressCopyLabel");
            CurrencyChar1CopyLabel = NewLabel("CurrencyChar1CopyLabel");
            CurrencyChar2CopyLabel = NewLabel("CurrencyChar2CopyLabel");
            CurrencyChar3CopyLabel = NewLabel("CurrencyChar3CopyLabel");
            AmountDigit01CopyLabel = NewLabel("AmountDigit01CopyLabel");
            AmountDigit02CopyLabel = NewLabel("AmountDigit02CopyLabel");
            AmountDigit03CopyLabel = NewLabel("AmountDigit03CopyLabel");
            AmountDigit04CopyLabel = NewLabel("AmountDigit04CopyLabel");
            AmountDigit05CopyLabel = NewLabel("AmountDigit05CopyLabel");
            AmountDigit06CopyLabel = NewLabel("AmountDigit06CopyLabel");
            AmountDigit07CopyLabel = NewLabel("AmountDigit07CopyLabel");
            AmountDigit08CopyLabel = NewLabel("AmountDigit08CopyLabel");
            AmountDigit09CopyLabel = NewLabel("AmountDigit09CopyLabel");
            AmountDigit10CopyLabel = NewLabel("AmountDigit10CopyLabel");
            AmountDigit11CopyLabel = NewLabel("AmountDigit11CopyLabel");
            AmountDigit12CopyLabel = NewLabel("AmountDigit12CopyLabel");
            AmountInWordsCopyLabel = NewLabel("AmountInWordsCopyLabel");
            AccountDigit01CopyLabel = NewLabel("AccountDigit01CopyLabel");
            AccountDigit02CopyLabel = NewLabel("AccountDigit02CopyLabel");
            AccountDigit03CopyLabel = NewLabel("AccountDigit03CopyLabel");
            AccountDigit04CopyLabel = NewLabel("AccountDigit04CopyLabel");
            AccountDigit05CopyLabel = NewLabel("AccountDigit05CopyLabel");
            AccountDigit06CopyLabel = NewLabel("AccountDigit06CopyLabel");
            AccountDigit07CopyLabel = NewLabel("AccountDigit07CopyLabel");
            AccountDigit08CopyLabel = NewLabel("AccountDigit08CopyLabel");
            AccountDigit09CopyLabel = NewLabel("AccountDigit09CopyLabel");
            AccountDigit10CopyLabel = NewLabel("AccountDigit10CopyLabel");
            AccountDigit11CopyLabel = NewLabel("AccountDigit11CopyLabel");
            AccountDigit12CopyLabel = NewLabel("AccountDigit12CopyLabel");
            AccountDigit13CopyLabel = NewLabel("AccountDigit13CopyLabel");
            AccountDigit14CopyLabel = NewLabel("AccountDigit14CopyLabel");
            AccountDigit15CopyLabel = NewLabel("AccountDigit15CopyLabel");
            AccountDigit16CopyLabel = NewLabel("AccountDigit16CopyLabel");
            AccountDigit17CopyLabel = NewLabel("AccountDigit17CopyLabel");
            AccountDigit18CopyLabel = NewLabel("AccountDigit18CopyLabel");
            AccountDigit19CopyLabel = NewLabel("AccountDigit19CopyLabel");
            AccountDigit20CopyLabel = NewLabel("AccountDigit20CopyLabel");
            AccountDigit21CopyLabel = NewLabel("AccountDigit21CopyLabel");
            AccountDigit22CopyLabel = NewLabel("AccountDigit22CopyLabel");
            AccountDigit23CopyLabel = NewLabel("AccountDigit23CopyLabel");
            AccountDigit24CopyLabel = NewLabel("AccountDigit24CopyLabel");
            AccountDigit25CopyLabel = NewLabel("AccountDigit25CopyLabel");
            AccountDigit26CopyLabel = NewLabel("AccountDigit26CopyLabel");
            // Bands are registered only after every label has been put into DetailBand. The array
            // order places the top margin, the detail and the bottom margin in the report's band
            // collection.
            Bands.AddRange(new Band[] { TopMarginBand, DetailBand, BottomMarginBand });
        }

        /// <summary>
        /// Creates one named XRLabel, adds it to DetailBand.Controls and returns it so the caller
        /// can keep it in a field. There is no check for an existing control with the same name, so
        /// calling it twice with one name adds two labels. DetailBand must already be assigned when
        /// this is called.
        /// </summary>
        private XRLabel NewLabel(string name)
        {
            // The object initializer sets Name before the label is added, so the control enters
            // the band already named.
            var label = new XRLabel { Name = name };
            DetailBand.Controls.Add(label);
            return label;
        }
    }
}
