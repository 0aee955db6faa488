/*
 * Prints a sales-invoice correction as a DevExpress report built from one CKorekta. The
 * constructor first fills the header, seller and buyer blocks and the dates. It then binds the
 * item band so that each item prints as three rows, fills the difference row, shows one of two VAT
 * summary bands, and sets the description and footer texts. IdPodmiotu and NIPFirmy are set during
 * construction and read later by InitOpis and GetCompany. The title text depends on two flags that
 * the IOriginalCopy setters change; the setters redraw the title only after Initialized is set at
 * the end of construction.
 */
namespace Wydruki.RaportyPDF.Nowe
{
   using System;
   using System.ComponentModel;
   using System.Data;
   using System.Drawing;
   using BaseClasses.Helpers;
   using DatabaseLibraries;
   using DevExpress.XtraReports.UI;
   using Wydruki.Dokumenty;
   using Wydruki.Helpers;

   public partial class XrKorektaFakturySprzedazy4 : XtraBaseReport, IOriginalCopy
   {
      /// <summary>
      /// Backing flag for TitlePrintCopy, which ShowHideTitle reads directly. It starts false, so
      /// the first title draw during construction sees no copy flag.
      /// </summary>
      private bool titlePrintCopy;

      /// <summary>
      /// Backing flag for TitlePrintOriginal. Together with titlePrintCopy it selects one of four
      /// title texts.
      /// </summary>
      private bool titlePrintOriginal;

      /// <summary>
      /// Entity id read in the constructor, with 1 as the fallback. It is used for the company
      /// lookup and for the footer setting key.
      /// </summary>
      private int idPodmiotu;

      /// <summary>
      /// Stays false until the parameterised constructor finishes. An instance built only with the
      /// parameterless constructor therefore never redraws its title from the setters.
      /// </summary>
      private bool initialized;

      /// <summary>
      /// Seller tax number after ValidationHelper.ExtractDigits. It is read from the same row field
      /// that fills lbSprzedawcaNIP.
      /// </summary>
      private string nipFirmy;

      /// <summary>
      /// Disposed in Dispose only when it is non-null.
      /// </summary>
      private IContainer components;

      /// <summary>
      /// Top band holding the title, the corrected-document reference and the two company rows. Its
      /// layout height is 108, and InitOpisyDokumentu can cut it to 83.
      /// </summary>
      private DetailBand detailBand;

      private XRLabel xrLabel_KorektaDotDok;

      private XRLabel xrLabel_NIPSprzedajacy;

      /// <summary>
      /// Title label that ShowHideTitle overwrites. Its layout text uses the same key that
      /// ShowHideTitle uses when both flags are set.
      /// </summary>
      private XRLabel xrLabel_typ;

      private XRLine line4;

      private XRLabel lbNumerKorekty;

      private XRLabel label2;

      private XRLabel label18;

      private XRLabel lbMiejsceWystawienia;

      private XRLabel lbDataOperacji;

      private XRLabel lbDataKorekty;

      /// <summary>
      /// Item band at level 1. Its DataSource is the single CKorektaDataSource that every item cell
      /// binds to.
      /// </summary>
      private DetailReportBand detailReportBandPozycjeFaktury;

      private DetailBand detailBand8;

      private GroupHeaderBand groupHeaderBand2;

      /// <summary>
      /// Footer under the items that holds the difference row filled by InitNaglowekDokumentu.
      /// </summary>
      private GroupFooterBand groupFooterBand2;

      /// <summary>
      /// Left caption under the dashed line in the report footer. It is anchored to the bottom and
      /// cannot grow, so long text is clipped.
      /// </summary>
      private XRLabel lbPlatnoscPoZaplacie;

      private XRLine linePageBreak;

      /// <summary>
      /// Report footer with PrintAtBottom and KeepTogether set, so the signature lines and captions
      /// print as one block at the bottom of the page.
      /// </summary>
      private ReportFooterBand ReportFooter;

      private XRLine linePodsumowanie;

      private XRLabel lbPodpisOdbiorcy;

      /// <summary>
      /// Grey column-header row for the items. It sits in groupHeaderBand2, which repeats on every
      /// page.
      /// </summary>
      private XRTable table;

      private XRTableRow tableRow;

      private XRTableCell cellHLP;

      private XRTableCell cellHKod;

      private XRTableCell cellHIlosc;

      private XRTableCell cellHNazwa;

      private XRTableCell cellHJm;

      private XRTableCell cellHCena;

      private XRTableCell cellHVatStawka;

      private XRTableCell cellHCenaBrutto;

      private XRTableCell cellHBrutto;

      private XRTableCell cellHNetto;

      /// <summary>
      /// General item row at y 0. The before row follows at y 23 and the after row at y 46, and the
      /// after row's bottom borders close each item's group of three.
      /// </summary>
      private XRTable table2;

      private XRTableRow tableRow2;

      private XRTableCell xrTableCell_wykG_LP;

      private XRTableCell xrTableCell_wykG_Nazwa;

      private XRTableCell xrTableCell_wykG_Kod;

      private XRTableCell xrTableCell_wykG_Jm;

      private XRTableCell xrTableCell_wykG_Ilosc;

      private XRTableCell xrTableCell_wykG_Cena;

      private XRTableCell xrTableCell_wykG_VatStawka;

      private XRTableCell xrTableCell_wykG_CenaBrutto;

      private XRTableCell xrTableCell_wykG_Netto;

      private XRTableCell xrTableCell_wykG_Brutto;

      private XRLine line1;

      private XRTable table4;

      private XRTableRow tableRow5;

      /// <summary>
      /// Receives one of two direction texts chosen by the sign of the gross difference.
      /// </summary>
      private XRTableCell cellOpis;

      /// <summary>
      /// cell_Netto and cell_Brutto hold magnitudes only, because the sign is carried by the texts
      /// in cellOpis and cellSumaDoPlatyText.
      /// </summary>
      private XRTableCell cell_Netto;

      private XRTableCell cell_Brutto;

      /// <summary>
      /// Local-currency VAT summary band at level 2. InitStawki hides it when the invoice is in a
      /// foreign currency.
      /// </summary>
      private DetailReportBand detailReportBand1;

      private DetailBand detailBand9;

      private GroupHeaderBand groupHeaderBand5;

      private GroupFooterBand groupFooterBand5;

      private XRTable table11;

      private XRTableRow tableRow14;

      private XRTableCell cellStawkiHNetto;

      private XRTableCell cellStawkiHStawka;

      private XRTableCell cellStawkiHVat;

      private XRTableCell cellStawkiHBrutto;

      /// <summary>
      /// Title above the local rate header. Its text is fixed in the layout and is not changed by
      /// the code.
      /// </summary>
      private XRLabel lbStawkiTytul;

      private XRTable table15;

      private XRTableRow tableRow17;

      private XRTableCell cellStawkiNetto;

      private XRTableCell cellStawkiStawka;

      private XRTableCell cellStawkiVat;

      private XRTableCell cellStawkiBrutto;

      /// <summary>
      /// Totals row of the local summary. InitStawki fills three of its cells as plain text.
      /// </summary>
      private XRTable table13;

      private XRTableRow tableRow13;

      private XRTableCell cellStawkiSumaTytul;

      private XRTableCell cellStawkiSumaNetto;

      private XRTableCell cellStawkiSumaStawka;

      private XRTableCell cellStawkiSumaVat;

      private XRTableCell cellStawkiSumaBrutto;

      /// <summary>
      /// Registered under the name "EvenStyle", which the three item tables use for even rows.
      /// HeaderAlternateRow is registered as "OddStyle" for odd rows.
      /// </summary>
      private XRControlStyle Header;

      private XRControlStyle HeaderAlternateRow;

      /// <summary>
      /// Description footer. InitOpis sets its visibility and writes the text into richText6.
      /// </summary>
      private GroupFooterBand groupFooterBand3;

      private XRRichText richText6;

      private XRLabel lbOpisTytul;

      private DetailReportBand detailReportBand2;

      private DetailBand detailBand5;

      private GroupHeaderBand groupHeaderBand4;

      private GroupFooterBand groupFooterBand4;

      private XRTable table3;

      private XRTableRow tableRow3;

      private XRTableCell xrTableCell_wykPrzed_LP;

      private XRTableCell xrTableCell_wykPrzed_Opis;

      private XRTableCell xrTableCell_wykPrzed_Kod;

      private XRTableCell xrTableCell_wykPrzed_Jm;

      private XRTableCell xrTableCell_wykPrzed_Ilosc;

      private XRTableCell xrTableCell_wykPrzed_Cena;

      private XRTableCell xrTableCell_wykPrzed_VatStawka;

      private XRTableCell xrTableCell_wykPrzed_CenaBrutto;

      private XRTableCell xrTableCell_wykPrzed_Netto;

      private XRTableCell xrTableCell_wykPrzed_Brutto;

      private XRTable table7;

      private XRTableRow tableRow7;

      private XRTableCell xrTableCell_wykPo_LP;

      private XRTableCell xrTableCell_wykPo_Opis;

      private XRTableCell xrTableCell_wykPo_Kod;

      private XRTableCell xrTableCell_wykPo_Jm;

      private XRTableCell xrTableCell_wykPo_Ilosc;

      private XRTableCell xrTableCell_wykPo_Cena;

      private XRTableCell xrTableCell_wykPo_VatStawka;

      private XRTableCell xrTableCell_wykPo_CenaBrutto;

      private XRTableCell xrTableCell_wykPo_Netto;

      private XRTableCell xrTableCell_wykPo_Brutto;

      private XRLabel lbNazwaFirmy;

      private XRLabel xrLabel_NIPKupujacy;

      /// <summary>
      /// Second company row in the top band. When it is empty, InitOpisyDokumentu hides it together
      /// with lbNipFirmy and shortens detailBand.
      /// </summary>
      private XRLabel lbOpleFirmy;

      private XRLabel lbNipFirmy;

      private XRTableCell cellStawkiOpis;

      /// <summary>
      /// Left footer caption. The constructor replaces its layout text with a field of the
      /// correction; label1 at x 447 is the right-hand counterpart.
      /// </summary>
      private XRLabel xrLabel1;

      private XRLabel label1;

      /// <summary>
      /// Currency note placed in the header of detailReportBand3, so it can print only while that
      /// band is shown.
      /// </summary>
      private XRLabel lbWalutaUwagi;

      /// <summary>
      /// Foreign-currency VAT summary band at level 3, with an extra VAT column bound to a separate
      /// field. It is hidden when the invoice is in local currency.
      /// </summary>
      private DetailReportBand detailReportBand3;

      private DetailBand detailBand11;

      private GroupHeaderBand groupHeaderBand6;

      private XRTable table16;

      private XRTableRow tableRow18;

      private XRTableCell cellWalOpis;

      private XRTableCell cellWalNetto;

      private XRTableCell cellWalStawka;

      private XRTableCell cellWalVat;

      private XRTableCell cellWalVatPLN;

      private XRTableCell cellWalBrutto;

      /// <summary>
      /// Header of the foreign summary. InitStawki rewrites three of its five cells with the
      /// currency symbol, while the rate and second VAT headers keep their layout text.
      /// </summary>
      private XRTable table9;

      private XRTableRow tableRow9;

      private XRTableCell xrTableCell_pozHNetto;

      private XRTableCell xrTableCell_pozHStawkaVat;

      private XRTableCell xrTableCell_pozHVat;

      private XRTableCell xrTableCell_pozHVatPLN;

      private XRTableCell xrTableCell_pozHBrutto;

      private XRLabel xrLabel33;

      private GroupFooterBand groupFooterBand6;

      private XRTable table14;

      private XRTableRow tableRow16;

      private XRTableCell cellWalSumaTytul;

      private XRTableCell cell_NettoTytul;

      private XRTableCell cellWalSumaStawka;

      private XRTableCell cell_VatTytul;

      private XRTableCell cell_Vat_PLN;

      private XRTableCell cell_BruttoTytul;

      private XRLabel lbSprzedawcaTytul;

      private XRLabel lbNabywcaTytul;

      /// <summary>
      /// Dotted frame from the seller and buyer title band down to the dates band, around the left
      /// column at x 0 and 347 wide. xrCrossBandBox2 draws the same frame at x 380.
      /// </summary>
      private XRCrossBandBox xrCrossBandBox3;

      private XRCrossBandBox xrCrossBandBox2;

      /// <summary>
      /// Buyer column at x 382, beside the seller column at x 2. All six labels are multiline, so
      /// long names and addresses wrap.
      /// </summary>
      private XRLabel lbNabywcaNazwa;

      private XRLabel lbNabywcaAdres;

      private XRLabel lbNabywcaNIP;

      private XRLabel lbSprzedawcaNIP;

      private XRLabel lbSprzedawcaAdres;

      private XRLabel lbSprzedawcaNazwa;

      /// <summary>
      /// Sale date label. InitOpisyDokumentu always makes it visible and ties its title's
      /// visibility to it.
      /// </summary>
      private XRLabel lbDataSprzedazy;

      private XRLabel lbDataSprzedazyTytul;

      /// <summary>
      /// Leftmost cell of the difference row. It receives the payable text that contains the gross
      /// amount in words.
      /// </summary>
      private XRTableCell cellSumaDoPlatyText;

      /// <summary>
      /// Reason box, 80 high and multiline, filled by InitOpisyDokumentu under its bordered title.
      /// </summary>
      private XRLabel lbPrzyczynaKorekty;

      private XRLabel lbPrzyczynaKorektyTytul;

      #region Konstruktory

      /// <summary>
      /// Builds only the layout. The content labels keep their placeholder text and Initialized
      /// stays false.
      /// </summary>
      public XrKorektaFakturySprzedazy4()
      {
         this.InitializeComponent();
      }

      public XrKorektaFakturySprzedazy4(CKorekta korekta)
         : this()
      {
         // Page setup runs first. The descriptive labels, item bindings, header totals, VAT
         // summary and description are filled next, each reading from the same correction.
         this.SetPageSizeAndMargins(korekta);
         // InitOpisyDokumentu finishes with ShowHideTitle. Both flags are still false at this
         // point, so the title becomes empty and stays blank until a caller sets
         // TitlePrintOriginal or TitlePrintCopy.
         this.InitOpisyDokumentu(korekta);
         this.InitCeny(korekta);
         this.InitNaglowekDokumentu(korekta);
         this.InitStawki(korekta);

         // The entity id falls back to 1 when the value cannot be read as an integer. It is set
         // before InitOpis, which builds the footer setting key from it.
         this.IdPodmiotu = DataGettingHelper.ToInt(korekta.OpisKorekty[ResourceStrings.a(1740410587)], 1);
         this.InitOpis(korekta);

         //w celu uniknięcia problemów z formatowaniem
         this.NIPFirmy = ValidationHelper.ExtractDigits(korekta.OpisKorekty[ResourceStrings.a(1740410676)].ToString());

         // The two footer captions share one layout text. These lines replace each with its own
         // field, read through DataGettingHelper.ToString.
         this.xrLabel1.Text = DataGettingHelper.ToString(korekta.OpisKorekty[ResourceStrings.a(1740391276)]);
         this.label1.Text = DataGettingHelper.ToString(korekta.OpisKorekty[ResourceStrings.a(1740391283)]);
         // Initialized is set last. Until then, the TitlePrintCopy and TitlePrintOriginal setters
         // store the flag without redrawing the title, and InitOpisyDokumentu has already drawn it
         // once.
         this.Initialized = true;
      }

      #endregion

      #region Zmienne i własności

      /// <summary>
      /// Plain wrapper with no check. A zero or negative id is stored as given and passed on to the
      /// lookup and the setting key.
      /// </summary>
      protected int IdPodmiotu
      {
         get
         {
            return this.idPodmiotu;
         }

         set
         {
            this.idPodmiotu = value;
         }
      }

      /// <summary>
      /// In the shown code this is set only once, at the end of the parameterised constructor.
      /// </summary>
      protected bool Initialized
      {
         get
         {
            return this.initialized;
         }

         set
         {
            this.initialized = value;
         }
      }

      /// <summary>
      /// Stored without validation. GetCompany passes it on exactly as ExtractDigits returned it.
      /// </summary>
      protected string NIPFirmy
      {
         get
         {
            return this.nipFirmy;
         }

         set
         {
            this.nipFirmy = value;
         }
      }

      #endregion

      public override BaseClasses.Interfaces.Entities.IPodmiot GetCompany()
      {
         // The company is looked up by the digits-only tax number together with the entity id, so
         // both must be set before this is called.
         return DatabaseLibraries.DatabaseObjectProvider.Helpers.PodmiotyHelper.DajPodmiot(this.NIPFirmy, this.IdPodmiotu);
      }

      /// <summary>
      /// Shows exactly one VAT summary band. The local one is used when the invoice is not in a
      /// foreign currency; otherwise the foreign-currency one is used, which adds a VAT column in
      /// local currency and a currency note. The other band is hidden rather than removed.
      /// </summary>
      private void InitStawki(CKorekta korekta)
      {
         // Points to the data source of whichever band stays visible, so the bindings below follow
         // the rows that band iterates.
         object dataSource;

         // Both branches bind to a new CKorektaStawkiDataSource. The bindings must use the same
         // object that was assigned to the visible band, so the local variable is read back from
         // DataSource.
         var isForeignBand = korekta.FakturaWWalucieObcej;

         if (!isForeignBand)
         {
            // The local branch leaves lbWalutaUwagi untouched, and the label sits inside the band
            // hidden here.
            this.detailReportBand3.Visible = false;
            this.detailReportBand1.DataSource = new CKorektaStawkiDataSource(korekta);
            dataSource = this.detailReportBand1.DataSource;

            // Each binding targets the same property key. The net, rate, VAT and gross field keys
            // match those in the foreign branch, which adds only the second VAT field.
            this.cellStawkiNetto.DataBindings.Add(ResourceStrings.a(1740383039), dataSource, ResourceStrings.a(1740410450));
            this.cellStawkiStawka.DataBindings.Add(ResourceStrings.a(1740383039), dataSource, ResourceStrings.a(1740390563));
            this.cellStawkiVat.DataBindings.Add(ResourceStrings.a(1740383039), dataSource, ResourceStrings.a(1740389645));
            this.cellStawkiBrutto.DataBindings.Add(ResourceStrings.a(1740383039), dataSource, ResourceStrings.a(1740410469));

            // The summary row totals are plain text taken from the correction's sums, not bound to
            // the rate rows, so they do not recompute from what the rows show.
            this.cellStawkiSumaNetto.Text = korekta.sumaVatNetto.ToString(ResourceStrings.a(1740408992));
            this.cellStawkiSumaVat.Text = korekta.sumaVatKwota.ToString(ResourceStrings.a(1740408992));
            this.cellStawkiSumaBrutto.Text = korekta.sumaVatBrutto.ToString(ResourceStrings.a(1740408992));
         }
         else
         {
            this.detailReportBand1.Visible = false;
            this.detailReportBand3.DataSource = new CKorektaStawkiDataSource(korekta);
            dataSource = this.detailReportBand3.DataSource;

            this.lbWalutaUwagi.Visible = true;
            // Converted with ToString directly, so a DBNull value leaves the note empty while the
            // label is still visible.
            this.lbWalutaUwagi.Text = korekta.OpisKorekty[ResourceStrings.a(1740390553)].ToString();

            this.cellWalNetto.DataBindings.Add(ResourceStrings.a(1740383039), dataSource, ResourceStrings.a(1740410450));
            this.cellWalStawka.DataBindings.Add(ResourceStrings.a(1740383039), dataSource, ResourceStrings.a(1740390563));
            this.cellWalVat.DataBindings.Add(ResourceStrings.a(1740383039), dataSource, ResourceStrings.a(1740389645));
            this.cellWalVatPLN.DataBindings.Add(ResourceStrings.a(1740383039), dataSource, ResourceStrings.a(1740390576));
            this.cellWalBrutto.DataBindings.Add(ResourceStrings.a(1740383039), dataSource, ResourceStrings.a(1740410469));

            // Uses the same three sums as the local branch plus sumaVatKwotaWPLN, all with one
            // shared format key.
            this.cell_NettoTytul.Text = korekta.sumaVatNetto.ToString(ResourceStrings.a(1740408992));
            this.cell_VatTytul.Text = korekta.sumaVatKwota.ToString(ResourceStrings.a(1740408992));
            this.cell_Vat_PLN.Text = korekta.sumaVatKwotaWPLN.ToString(ResourceStrings.a(1740408992));
            this.cell_BruttoTytul.Text = korekta.sumaVatBrutto.ToString(ResourceStrings.a(1740408992));

            // The column headers are built at run time with a line break and the currency symbol,
            // so the foreign-currency code is printed in the header cells.
            this.xrTableCell_pozHNetto.Text = string.Format(ResourceStrings.a(1740390595), Environment.NewLine, korekta.SymbolWaluty);
            this.xrTableCell_pozHBrutto.Text = string.Format(ResourceStrings.a(1740390615), Environment.NewLine, korekta.SymbolWaluty);
            this.xrTableCell_pozHVat.Text = string.Format(ResourceStrings.a(1740390652), Environment.NewLine, korekta.SymbolWaluty);
         }
      }

      /// <summary>
      /// Binds the three rows printed for each item to one CKorektaDataSource: the general row, the
      /// row before correction and the row after correction. All three tables sit in the same
      /// detail band, so each item always prints as a group of three rows.
      /// </summary>
      private void InitCeny(CKorekta korekta)
      {
         // The band is the only owner of this source. Every binding below reads it back from the
         // band, so all three rows walk the same records.
         this.detailReportBandPozycjeFaktury.DataSource = new CKorektaDataSource(korekta);
         // Fixed format for net and gross amounts, independent of the configured decimal places.
         string numberFormat = ResourceStrings.a(1740382992);
         // The price and quantity formats are assembled around a pattern for the number of decimal
         // places configured on the correction, so prices and quantities can show different
         // precision. Money columns use the fixed numberFormat.
         string cenaFormat = ResourceStrings.a(1740383021) + this.DajFormatLiczby(korekta.LiczbaMiejscPPCena) + ResourceStrings.a(1740383015);
         string ilosciFormat = ResourceStrings.a(1740383021) + this.DajFormatLiczby(korekta.LiczbaMiejscPPIlosc) + ResourceStrings.a(1740383015);

         // The general row binds number, name, code, unit and rate without a format; quantity,
         // prices and amounts get their formats below.
         this.xrTableCell_wykG_LP.DataBindings.Add(ResourceStrings.a(1740383039), this.detailReportBandPozycjeFaktury.DataSource, ResourceStrings.a(1740390404));
         this.xrTableCell_wykG_Nazwa.DataBindings.Add(ResourceStrings.a(1740383039), this.detailReportBandPozycjeFaktury.DataSource, ResourceStrings.a(1740390447));
         this.xrTableCell_wykG_Kod.DataBindings.Add(ResourceStrings.a(1740383039), this.detailReportBandPozycjeFaktury.DataSource, ResourceStrings.a(1740390473));
         this.xrTableCell_wykG_Jm.DataBindings.Add(ResourceStrings.a(1740383039), this.detailReportBandPozycjeFaktury.DataSource, ResourceStrings.a(1740390480));
         this.xrTableCell_wykG_VatStawka.DataBindings.Add(ResourceStrings.a(1740383039), this.detailReportBandPozycjeFaktury.DataSource, ResourceStrings.a(1740390520));

         this.xrTableCell_wykG_Ilosc.DataBindings.Add(ResourceStrings.a(1740383039), this.detailReportBandPozycjeFaktury.DataSource, ResourceStrings.a(1740390790), ilosciFormat);
         this.xrTableCell_wykG_Cena.DataBindings.Add(ResourceStrings.a(1740383039), this.detailReportBandPozycjeFaktury.DataSource, ResourceStrings.a(1740390826), cenaFormat);
         this.xrTableCell_wykG_CenaBrutto.DataBindings.Add(ResourceStrings.a(1740383039), this.detailReportBandPozycjeFaktury.DataSource, ResourceStrings.a(1740390859), cenaFormat);
         this.xrTableCell_wykG_Netto.DataBindings.Add(ResourceStrings.a(1740383039), this.detailReportBandPozycjeFaktury.DataSource, ResourceStrings.a(1740390893), numberFormat);
         this.xrTableCell_wykG_Brutto.DataBindings.Add(ResourceStrings.a(1740383039), this.detailReportBandPozycjeFaktury.DataSource, ResourceStrings.a(1740390667), numberFormat);

         // The after row binds code, rate, quantity, prices and amounts. Its number and
         // description cells are not bound, so the description cell prints its fixed layout text.
         this.xrTableCell_wykPo_Kod.DataBindings.Add(ResourceStrings.a(1740383039), this.detailReportBandPozycjeFaktury.DataSource, ResourceStrings.a(1740390698));
         this.xrTableCell_wykPo_VatStawka.DataBindings.Add(ResourceStrings.a(1740383039), this.detailReportBandPozycjeFaktury.DataSource, ResourceStrings.a(1740390705));
         this.xrTableCell_wykPo_Ilosc.DataBindings.Add(ResourceStrings.a(1740383039), this.detailReportBandPozycjeFaktury.DataSource, ResourceStrings.a(1740390751), ilosciFormat);
         this.xrTableCell_wykPo_Cena.DataBindings.Add(ResourceStrings.a(1740383039), this.detailReportBandPozycjeFaktury.DataSource, ResourceStrings.a(1740390755), cenaFormat);
         this.xrTableCell_wykPo_CenaBrutto.DataBindings.Add(ResourceStrings.a(1740383039), this.detailReportBandPozycjeFaktury.DataSource, ResourceStrings.a(1740392068), cenaFormat);
         this.xrTableCell_wykPo_Netto.DataBindings.Add(ResourceStrings.a(1740383039), this.detailReportBandPozycjeFaktury.DataSource, ResourceStrings.a(1740392102), numberFormat);
         this.xrTableCell_wykPo_Brutto.DataBindings.Add(ResourceStrings.a(1740383039), this.detailReportBandPozycjeFaktury.DataSource, ResourceStrings.a(1740392132), numberFormat);

         // The before row binds code, unit, quantity, prices and amounts with the same formats, so
         // the three rows show matching precision column by column.
         this.xrTableCell_wykPrzed_Kod.DataBindings.Add(ResourceStrings.a(1740383039), this.detailReportBandPozycjeFaktury.DataSource, ResourceStrings.a(1740392163));
         this.xrTableCell_wykPrzed_Jm.DataBindings.Add(ResourceStrings.a(1740383039), this.detailReportBandPozycjeFaktury.DataSource, ResourceStrings.a(1740391946));
         this.xrTableCell_wykPrzed_Ilosc.DataBindings.Add(ResourceStrings.a(1740383039), this.detailReportBandPozycjeFaktury.DataSource, ResourceStrings.a(1740391954), ilosciFormat);
         this.xrTableCell_wykPrzed_Cena.DataBindings.Add(ResourceStrings.a(1740383039), this.detailReportBandPozycjeFaktury.DataSource, ResourceStrings.a(1740391974), cenaFormat);
         this.xrTableCell_wykPrzed_CenaBrutto.DataBindings.Add(ResourceStrings.a(1740383039), this.detailReportBandPozycjeFaktury.DataSource, ResourceStrings.a(1740392007), cenaFormat);
         this.xrTableCell_wykPrzed_Netto.DataBindings.Add(ResourceStrings.a(1740383039), this.detailReportBandPozycjeFaktury.DataSource, ResourceStrings.a(1740392057), numberFormat);
         this.xrTableCell_wykPrzed_Brutto.DataBindings.Add(ResourceStrings.a(1740383039), this.detailReportBandPozycjeFaktury.DataSource, ResourceStrings.a(1740392327), numberFormat);
      }

      /// <summary>
      /// The description footer is shown only when the description text is non-empty. When it is
      /// empty, its title is hidden too, so no empty heading prints.
      /// </summary>
      private void InitOpis(CKorekta korekta)
      {
         // IsNullOrEmpty is the only check, so a description made only of spaces still shows the
         // footer and its title.
         string opis = DataGettingHelper.ToString(korekta.OpisKorekty[ResourceStrings.a(1740382375)]);

         if (!string.IsNullOrEmpty(opis))
         {
            this.richText6.Text = opis;
            this.groupFooterBand3.Visible = true;
         }
         else
         {
            this.groupFooterBand3.Visible = false;
            this.lbOpisTytul.Visible = false;
         }

         // The footer setting is read under a key built from IdPodmiotu, so the value
         // the entity id holds at this point decides which setting is used.
         string pytanie = UstawieniaHelper.GetLargeStringValue(string.Format(ResourceStrings.a(1740375386), this.IdPodmiotu));
         // The setting text is passed on as read, whether or not the description footer is
         // visible.
         this.SetBottomMarginLineRtf(pytanie);
      }

      /// <summary>
      /// Fills the header, the seller and buyer blocks, and the dates. It ends by redrawing the
      /// title from the current original and copy flags.
      /// </summary>
      private void InitOpisyDokumentu(CKorekta korekta)
      {
         // dane and korekta.OpisKorekty are the same row, and both names are used below.
         DataRow dane = korekta.OpisKorekty;

         // The referenced-document template receives the raw row value, so its printed form
         // follows that value's own ToString.
         this.xrLabel_KorektaDotDok.Text = string.Format(ResourceStrings.a(1740382419), dane[ResourceStrings.a(1740392358)]);
         // The company-name label combines a text field and a short date in one template.
         this.lbNazwaFirmy.Text = string.Format(
            ResourceStrings.a(1740398300),
            DataGettingHelper.ToString(dane[ResourceStrings.a(1740392374)]),
            DataGettingHelper.ToDateTimeShortString(korekta.OpisKorekty[ResourceStrings.a(1740398306)]));
         this.lbOpleFirmy.Text = DataGettingHelper.ToString(dane[ResourceStrings.a(1740392408)]);

         // When this field is empty, it and its neighbouring label are hidden and the band is
         // shortened to 83. That height drops most of the row that starts at 82.29, so the blank
         // line takes almost no space.
         if (string.IsNullOrEmpty(this.lbOpleFirmy.Text))
         {
            this.lbOpleFirmy.Visible = false;
            this.lbNipFirmy.Visible = false;
            this.detailBand.Height = 83;
         }

         // These fields are converted with ToString directly rather than through
         // DataGettingHelper, so a DBNull prints as an empty string.
         this.lbSprzedawcaNazwa.Text = korekta.OpisKorekty[ResourceStrings.a(1740410669)].ToString();
         this.lbSprzedawcaAdres.Text = korekta.OpisKorekty[ResourceStrings.a(1740381825)].ToString();
         this.lbSprzedawcaNIP.Text = korekta.OpisKorekty[ResourceStrings.a(1740410676)].ToString();
         this.lbNabywcaNazwa.Text = korekta.OpisKorekty[ResourceStrings.a(1740410777)].ToString();
         this.lbNabywcaAdres.Text = korekta.OpisKorekty[ResourceStrings.a(1740410797)].ToString();
         this.lbNabywcaNIP.Text = korekta.OpisKorekty[ResourceStrings.a(1740410801)].ToString();

         // Both dates go through ToDateTimeShortString; the correction date label may get the
         // payment term appended next.
         this.lbDataKorekty.Text = DataGettingHelper.ToDateTimeShortString(dane[ResourceStrings.a(1740410368)]);
         this.lbDataSprzedazy.Text = DataGettingHelper.ToDateTimeShortString(dane[ResourceStrings.a(1740410390)]);

         // The payment term is appended to the correction date text only when it is non-empty.
         string termin = dane[ResourceStrings.a(1740382235)].ToString();
         if (termin.Length > 0)
         {
            this.lbDataKorekty.Text += string.Format(ResourceStrings.a(1740382244), termin);
         }

         this.lbDataOperacji.Text = DataGettingHelper.ToDateTimeShortString(dane[ResourceStrings.a(1740410426)]);
         this.lbMiejsceWystawienia.Text = DataGettingHelper.ToString(dane[ResourceStrings.a(1740410446)]);

         // The sale date and its title are always shown; the title's visibility is tied to the
         // label's.
         this.lbDataSprzedazy.Visible = true;
         this.lbDataSprzedazyTytul.Visible = this.lbDataSprzedazy.Visible;
         // The reason is read through DataGettingHelper and can wrap over several lines in its
         // multiline box.
         this.lbPrzyczynaKorekty.Text = DataGettingHelper.ToString(dane[ResourceStrings.a(1740383125)]);

         this.ShowHideTitle();
      }

      /// <summary>
      /// Fills the summary row with the net and gross differences between the correction and the
      /// invoice, the direction text and the amount in words.
      /// </summary>
      private void InitNaglowekDokumentu(CKorekta korekta)
      {
         // Converted with ToString directly, so a DBNull value leaves the currency name empty in
         // every template that uses it.
         string walutaNazwa = korekta.OpisKorekty[ResourceStrings.a(1740409689)].ToString();
         // The difference is the corrected totals minus the original invoice totals, so a
         // reduction comes out negative. For example, a correction of 80.00 against an invoice of
         // 100.00 gives -20.00.
         decimal suma = korekta.LicznikKorekty.SumaNettoPoRabacie - korekta.LicznikFaktury.SumaNettoPoRabacie;
         decimal sumaBrutto = korekta.LicznikKorekty.SumaBruttoPoRabacie - korekta.LicznikFaktury.SumaBruttoPoRabacie;
         // The sign is taken from the gross difference only and is captured before the amounts are
         // made absolute. The net and gross cells then show magnitudes, while the wording chosen
         // from sgn carries the direction. A zero difference counts as positive.
         int sgn = sumaBrutto < 0 ? -1 : 1;

         // The amounts are rounded to two places with midpoints away from zero, then made
         // absolute. For example, -20.005 becomes 20.01.
         suma = Math.Abs(Math.Round(suma, 2, MidpointRounding.AwayFromZero));
         sumaBrutto = Math.Abs(Math.Round(sumaBrutto, 2, MidpointRounding.AwayFromZero));

         // The description cell gets one of two texts depending on the direction of the gross
         // difference. Both texts include the currency name.
         if (sgn > 0)
         {
            this.cellOpis.Text = string.Format(ResourceStrings.a(1740392427), walutaNazwa);
         }
         else
         {
            this.cellOpis.Text = string.Format(ResourceStrings.a(1740392208), walutaNazwa);
         }

         // Example: a gross difference of -24.60 gives sgn -1, so cell_Brutto shows 24.60 and both
         // cellOpis and cellSumaDoPlatyText take their second templates.
         this.cell_Netto.Text = suma.ToString(ResourceStrings.a(1740408992));
         this.cell_Brutto.Text = sumaBrutto.ToString(ResourceStrings.a(1740408992));

         string sumaBruttoTxt;
         if (sumaBrutto >= 0)
         {
            // The gross amount is spelled out in words together with the currency name.
            sumaBruttoTxt = string.Format(ResourceStrings.a(1740437129), Liczby.Slownie(sumaBrutto), walutaNazwa);
         }
         else
         {
            sumaBruttoTxt = string.Format(ResourceStrings.a(1740437129), Liczby.Slownie(-sumaBrutto), walutaNazwa);
         }

         // The payable line picks one of two templates by the same sign, so the amount in words is
         // always spoken as a positive number.
         if (sgn > 0)
         {
            this.cellSumaDoPlatyText.Text = string.Format(ResourceStrings.a(1740392253), sumaBruttoTxt);
         }
         else
         {
            this.cellSumaDoPlatyText.Text = string.Format(ResourceStrings.a(1740392302), sumaBruttoTxt);
         }
      }

      /// <summary>
      /// Picks the title text from the two flags. Both set, only original, only copy and neither
      /// each give a different text, and neither leaves the title blank.
      /// </summary>
      private void ShowHideTitle()
      {
         if (this.titlePrintOriginal && this.titlePrintCopy)
         {
            this.xrLabel_typ.Text = ResourceStrings.a(1740382324);
         }
         else if (this.titlePrintOriginal)
         {
            this.xrLabel_typ.Text = ResourceStrings.a(1740385778);
         }
         else if (this.titlePrintCopy)
         {
            this.xrLabel_typ.Text = ResourceStrings.a(1740385561);
         }
         else
         {
            // Clears the layout's default title, which is the same text as the both-flags case.
            this.xrLabel_typ.Text = string.Empty;
         }
      }

      #region IOriginalCopy Members

      /// <summary>
      /// Implements IOriginalCopy. When both flags are set in turn, the title is redrawn twice, and
      /// the final text depends only on the final pair of values.
      /// </summary>
      public bool TitlePrintCopy
      {
         get
         {
            return this.titlePrintCopy;
         }

         set
         {
            this.titlePrintCopy = value;
            // Redraws the title only after construction has finished, so setting the flag earlier
            // does not touch labels that are not yet filled.
            if (this.Initialized)
            {
               this.ShowHideTitle();
            }
         }
      }

      /// <summary>
      /// Counterpart of TitlePrintCopy for the original flag, with the same Initialized check.
      /// </summary>
      public bool TitlePrintOriginal
      {
         get
         {
            return this.titlePrintOriginal;
         }

         set
         {
            this.titlePrintOriginal = value;
            if (this.Initialized)
            {
               this.ShowHideTitle();
            }
         }
      }

      #endregion

      /// <summary>
      /// Disposes the designer container only on an explicit dispose, then always calls the base.
      /// </summary>
      protected override void Dispose(bool disposing)
      {
         if (disposing && (this.components != null))
         {
            this.components.Dispose();
         }

         base.Dispose(disposing);
      }

      /// <summary>
      /// Creates every band and control, sets their layout and adds the bands to the report. It
      /// must run before any Init method, which is why the parameterised constructor chains to
      /// this(). The Level values order the detail reports: seller and buyer at 0, items at 1,
      /// local VAT summary at 2 and foreign VAT summary at 3. BeginInit and EndInit bracket the
      /// tables and the report so that their settings are applied together.
      /// </summary>
      private void InitializeComponent()
      {
         System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XrKorektaFakturySprzedazy4));
         this.detailBand = new DevExpress.XtraReports.UI.DetailBand();
         this.lbOpleFirmy = new DevExpress.XtraReports.UI.XRLabel();
         this.lbNipFirmy = new DevExpress.XtraReports.UI.XRLabel();
         this.lbNazwaFirmy = new DevExpress.XtraReports.UI.XRLabel();
         this.xrLabel_NIPKupujacy = new DevExpress.XtraReports.UI.XRLabel();
         this.xrLabel_NIPSprzedajacy = new DevExpress.XtraReports.UI.XRLabel();
         this.xrLabel_typ = new DevExpress.XtraReports.UI.XRLabel();
         this.xrLabel_KorektaDotDok = new DevExpress.XtraReports.UI.XRLabel();
         this.line1 = new DevExpress.XtraReports.UI.XRLine();
         this.line4 = new DevExpress.XtraReports.UI.XRLine();
         this.lbDataKorekty = new DevExpress.XtraReports.UI.XRLabel();
         this.lbDataOperacji = new DevExpress.XtraReports.UI.XRLabel();
         this.lbMiejsceWystawienia = new DevExpress.XtraReports.UI.XRLabel();
         this.lbNumerKorekty = new DevExpress.XtraReports.UI.XRLabel();
         this.label18 = new DevExpress.XtraReports.UI.XRLabel();
         this.label2 = new DevExpress.XtraReports.UI.XRLabel();
         this.detailReportBandPozycjeFaktury = new DevExpress.XtraReports.UI.DetailReportBand();
         this.detailBand8 = new DevExpress.XtraReports.UI.DetailBand();
         this.table3 = new DevExpress.XtraReports.UI.XRTable();
         this.tableRow3 = new DevExpress.XtraReports.UI.XRTableRow();
         this.xrTableCell_wykPrzed_LP = new DevExpress.XtraReports.UI.XRTableCell();
         this.xrTableCell_wykPrzed_Opis = new DevExpress.XtraReports.UI.XRTableCell();
         this.xrTableCell_wykPrzed_Kod = new DevExpress.XtraReports.UI.XRTableCell();
         this.xrTableCell_wykPrzed_Jm = new DevExpress.XtraReports.UI.XRTableCell();
         this.xrTableCell_wykPrzed_Ilosc = new DevExpress.XtraReports.UI.XRTableCell();
         this.xrTableCell_wykPrzed_Cena = new DevExpress.XtraReports.UI.XRTableCell();
         this.xrTableCell_wykPrzed_VatStawka = new DevExpress.XtraReports.UI.XRTableCell();
         this.xrTableCell_wykPrzed_CenaBrutto = new DevExpress.XtraReports.UI.XRTableCell();
         this.xrTableCell_wykPrzed_Netto = new DevExpress.XtraReports.UI.XRTableCell();
         this.xrTableCell_wykPrzed_Brutto = new DevExpress.XtraReports.UI.XRTableCell();
         this.table7 = new DevExpress.XtraReports.UI.XRTable();
         this.tableRow7 = new DevExpress.XtraReports.UI.XRTableRow();
         this.xrTableCell_wykPo_LP = new DevExpress.XtraReports.UI.XRTableCell();
         this.xrTableCell_wykPo_Opis = new DevExpress.XtraReports.UI.XRTableCell();
         this.xrTableCell_wykPo_Kod = new DevExpress.XtraReports.UI.XRTableCell();
         this.xrTableCell_wykPo_Jm = new DevExpress.XtraReports.UI.XRTableCell();
         this.xrTableCell_wykPo_Ilosc = new DevExpress.XtraReports.UI.XRTableCell();
         this.xrTableCell_wykPo_Cena = new DevExpress.XtraReports.UI.XRTableCell();
         this.xrTableCell_wykPo_VatStawka = new DevExpress.XtraReports.UI.XRTableCell();
         this.xrTableCell_wykPo_CenaBrutto = new DevExpress.XtraReports.UI.XRTableCell();
         this.xrTableCell_wykPo_Netto = new DevExpress.XtraReports.UI.XRTableCell();
         this.xrTableCell_wykPo_Brutto = new DevExpress.XtraReports.UI.XRTableCell();
         this.table2 = new DevExpress.XtraReports.UI.XRTable();
         this.tableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
         this.xrTableCell_wykG_LP = new DevExpress.XtraReports.UI.XRTableCell();
         this.xrTableCell_wykG_Nazwa = new DevExpress.XtraReports.UI.XRTableCell();
         this.xrTableCell_wykG_Kod = new DevExpress.XtraReports.UI.XRTableCell();
         this.xrTableCell_wykG_Jm = new DevExpress.XtraReports.UI.XRTableCell();
         this.xrTableCell_wykG_Ilosc = new DevExpress.XtraReports.UI.XRTableCell();
         this.xrTableCell_wykG_Cena = new DevExpress.XtraReports.UI.XRTableCell();
         this.xrTableCell_wykG_VatStawka = new DevExpress.XtraReports.UI.XRTableCell();
         this.xrTableCell_wykG_CenaBrutto = new DevExpress.XtraReports.UI.XRTableCell();
         this.xrTableCell_wykG_Netto = new DevExpress.XtraReports.UI.XRTableCell();
         this.xrTableCell_wykG_Brutto = new DevExpress.XtraReports.UI.XRTableCell();
         this.groupHeaderBand2 = new DevExpress.XtraReports.UI.GroupHeaderBand();
         this.table = new DevExpress.XtraReports.UI.XRTable();
         this.tableRow = new DevExpress.XtraReports.UI.XRTableRow();
         this.cellHLP = new DevExpress.XtraReports.UI.XRTableCell();
         this.cellHNazwa = new DevExpress.XtraReports.UI.XRTableCell();
         this.cellHKod = new DevExpress.XtraReports.UI.XRTableCell();
         this.cellHJm = new DevExpress.XtraReports.UI.XRTableCell();
         this.cellHIlosc = new DevExpress.XtraReports.UI.XRTableCell();
         this.cellHCena = new DevExpress.XtraReports.UI.XRTableCell();
         this.cellHVatStawka = new DevExpress.XtraReports.UI.XRTableCell();
         this.cellHCenaBrutto = new DevExpress.XtraReports.UI.XRTableCell();
         this.cellHNetto = new DevExpress.XtraReports.UI.XRTableCell();
         this.cellHBrutto = new DevExpress.XtraReports.UI.XRTableCell();
         this.groupFooterBand2 = new DevExpress.XtraReports.UI.GroupFooterBand();
         this.table4 = new DevExpress.XtraReports.UI.XRTable();
         this.tableRow5 = new DevExpress.XtraReports.UI.XRTableRow();
         this.cellSumaDoPlatyText = new DevExpress.XtraReports.UI.XRTableCell();
         this.cellOpis = new DevExpress.XtraReports.UI.XRTableCell();
         this.cell_Netto = new DevExpress.XtraReports.UI.XRTableCell();
         this.cell_Brutto = new DevExpress.XtraReports.UI.XRTableCell();
         this.lbPlatnoscPoZaplacie = new DevExpress.XtraReports.UI.XRLabel();
         this.linePageBreak = new DevExpress.XtraReports.UI.XRLine();
         this.ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
         this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
         this.label1 = new DevExpress.XtraReports.UI.XRLabel();
         this.linePodsumowanie = new DevExpress.XtraReports.UI.XRLine();
         this.lbPodpisOdbiorcy = new DevExpress.XtraReports.UI.XRLabel();
         this.detailReportBand1 = new DevExpress.XtraReports.UI.DetailReportBand();
         this.detailBand9 = new DevExpress.XtraReports.UI.DetailBand();
         this.table15 = new DevExpress.XtraReports.UI.XRTable();
         this.tableRow17 = new DevExpress.XtraReports.UI.XRTableRow();
         this.cellStawkiOpis = new DevExpress.XtraReports.UI.XRTableCell();
         this.cellStawkiNetto = new DevExpress.XtraReports.UI.XRTableCell();
         this.cellStawkiStawka = new DevExpress.XtraReports.UI.XRTableCell();
         this.cellStawkiVat = new DevExpress.XtraReports.UI.XRTableCell();
         this.cellStawkiBrutto = new DevExpress.XtraReports.UI.XRTableCell();
         this.groupHeaderBand5 = new DevExpress.XtraReports.UI.GroupHeaderBand();
         this.lbStawkiTytul = new DevExpress.XtraReports.UI.XRLabel();
         this.table11 = new DevExpress.XtraReports.UI.XRTable();
         this.tableRow14 = new DevExpress.XtraReports.UI.XRTableRow();
         this.cellStawkiHNetto = new DevExpress.XtraReports.UI.XRTableCell();
         this.cellStawkiHStawka = new DevExpress.XtraReports.UI.XRTableCell();
         this.cellStawkiHVat = new DevExpress.XtraReports.UI.XRTableCell();
         this.cellStawkiHBrutto = new DevExpress.XtraReports.UI.XRTableCell();
         this.groupFooterBand5 = new DevExpress.XtraReports.UI.GroupFooterBand();
         this.table13 = new DevExpress.XtraReports.UI.XRTable();
         this.tableRow13 = new DevExpress.XtraReports.UI.XRTableRow();
         this.cellStawkiSumaTytul = new DevExpress.XtraReports.UI.XRTableCell();
         this.cellStawkiSumaNetto = new DevExpress.XtraReports.UI.XRTableCell();
         this.cellStawkiSumaStawka = new DevExpress.XtraReports.UI.XRTableCell();
         this.cellStawkiSumaVat = new DevExpress.XtraReports.UI.XRTableCell();
         this.cellStawkiSumaBrutto = new DevExpress.XtraReports.UI.XRTableCell();
         this.lbWalutaUwagi = new DevExpress.XtraReports.UI.XRLabel();
         this.Header = new DevExpress.XtraReports.UI.XRControlStyle();
         this.HeaderAlternateRow = new DevExpress.XtraReports.UI.XRControlStyle();
         this.groupFooterBand3 = new DevExpress.XtraReports.UI.GroupFooterBand();
         this.lbOpisTytul = new DevExpress.XtraReports.UI.XRLabel();
         this.richText6 = new DevExpress.XtraReports.UI.XRRichText();
         this.detailReportBand2 = new DevExpress.XtraReports.UI.DetailReportBand();
         this.detailBand5 = new DevExpress.XtraReports.UI.DetailBand();
         this.lbNabywcaNazwa = new DevExpress.XtraReports.UI.XRLabel();
         this.lbNabywcaAdres = new DevExpress.XtraReports.UI.XRLabel();
         this.lbNabywcaNIP = new DevExpress.XtraReports.UI.XRLabel();
         this.lbSprzedawcaNIP = new DevExpress.XtraReports.UI.XRLabel();
         this.lbSprzedawcaAdres = new DevExpress.XtraReports.UI.XRLabel();
         this.lbSprzedawcaNazwa = new DevExpress.XtraReports.UI.XRLabel();
         this.groupHeaderBand4 = new DevExpress.XtraReports.UI.GroupHeaderBand();
         this.lbSprzedawcaTytul = new DevExpress.XtraReports.UI.XRLabel();
         this.lbNabywcaTytul = new DevExpress.XtraReports.UI.XRLabel();
         this.groupFooterBand4 = new DevExpress.XtraReports.UI.GroupFooterBand();
         this.lbPrzyczynaKorekty = new DevExpress.XtraReports.UI.XRLabel();
         this.lbPrzyczynaKorektyTytul = new DevExpress.XtraReports.UI.XRLabel();
         this.lbDataSprzedazy = new DevExpress.XtraReports.UI.XRLabel();
         this.lbDataSprzedazyTytul = new DevExpress.XtraReports.UI.XRLabel();
         this.detailReportBand3 = new DevExpress.XtraReports.UI.DetailReportBand();
         this.detailBand11 = new DevExpress.XtraReports.UI.DetailBand();
         this.table16 = new DevExpress.XtraReports.UI.XRTable();
         this.tableRow18 = new DevExpress.XtraReports.UI.XRTableRow();
         this.cellWalOpis = new DevExpress.XtraReports.UI.XRTableCell();
         this.cellWalNetto = new DevExpress.XtraReports.UI.XRTableCell();
         this.cellWalStawka = new DevExpress.XtraReports.UI.XRTableCell();
         this.cellWalVat = new DevExpress.XtraReports.UI.XRTableCell();
         this.cellWalVatPLN = new DevExpress.XtraReports.UI.XRTableCell();
         this.cellWalBrutto = new DevExpress.XtraReports.UI.XRTableCell();
         this.groupHeaderBand6 = new DevExpress.XtraReports.UI.GroupHeaderBand();
         this.table9 = new DevExpress.XtraReports.UI.XRTable();
         this.tableRow9 = new DevExpress.XtraReports.UI.XRTableRow();
         this.xrTableCell_pozHNetto = new DevExpress.XtraReports.UI.XRTableCell();
         this.xrTableCell_pozHStawkaVat = new DevExpress.XtraReports.UI.XRTableCell();
         this.xrTableCell_pozHVat = new DevExpress.XtraReports.UI.XRTableCell();
         this.xrTableCell_pozHVatPLN = new DevExpress.XtraReports.UI.XRTableCell();
         this.xrTableCell_pozHBrutto = new DevExpress.XtraReports.UI.XRTableCell();
         this.xrLabel33 = new DevExpress.XtraReports.UI.XRLabel();
         this.groupFooterBand6 = new DevExpress.XtraReports.UI.GroupFooterBand();
         this.table14 = new DevExpress.XtraReports.UI.XRTable();
         this.tableRow16 = new DevExpress.XtraReports.UI.XRTableRow();
         this.cellWalSumaTytul = new DevExpress.XtraReports.UI.XRTableCell();
         this.cell_NettoTytul = new DevExpress.XtraReports.UI.XRTableCell();
         this.cellWalSumaStawka = new DevExpress.XtraReports.UI.XRTableCell();
         this.cell_VatTytul = new DevExpress.XtraReports.UI.XRTableCell();
         this.cell_Vat_PLN = new DevExpress.XtraReports.UI.XRTableCell();
         this.cell_BruttoTytul = new DevExpress.XtraReports.UI.XRTableCell();
         this.xrCrossBandBox3 = new DevExpress.XtraReports.UI.XRCrossBandBox();
         this.xrCrossBandBox2 = new DevExpress.XtraReports.UI.XRCrossBandBox();
         ((System.ComponentModel.ISupportInitialize)(this.table3)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.table7)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.table2)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.table)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.table4)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.table15)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.table11)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.table13)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.richText6)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.table16)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.table9)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.table14)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
         // 
         // detailBand
         // 
         this.detailBand.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lbOpleFirmy,
            this.lbNipFirmy,
            this.lbNazwaFirmy,
            this.xrLabel_NIPKupujacy,
            this.xrLabel_NIPSprzedajacy,
            this.xrLabel_typ,
            this.xrLabel_KorektaDotDok,
            this.line1,
            this.line4});
         this.detailBand.Font = new System.Drawing.Font("Tahoma", 9F);
         this.detailBand.HeightF = 108F;
         this.detailBand.Name = "detailBand";
         this.detailBand.StylePriority.UseFont = false;
         // 
         // lbOpleFirmy
         // 
         this.lbOpleFirmy.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
         this.lbOpleFirmy.LocationFloat = new DevExpress.Utils.PointFloat(186.1019F, 82.29166F);
         this.lbOpleFirmy.Name = "lbOpleFirmy";
         this.lbOpleFirmy.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
         this.lbOpleFirmy.SizeF = new System.Drawing.SizeF(538.898F, 25F);
         this.lbOpleFirmy.StylePriority.UseFont = false;
         this.lbOpleFirmy.StylePriority.UseTextAlignment = false;
         this.lbOpleFirmy.Tag = "koryg";
         this.lbOpleFirmy.Text = "lbOpleFirmy";
         this.lbOpleFirmy.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
         // 
         // lbNipFirmy
         // 
         this.lbNipFirmy.LocationFloat = new DevExpress.Utils.PointFloat(0F, 82.29166F);
         this.lbNipFirmy.Name = "lbNipFirmy";
         this.lbNipFirmy.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
         this.lbNipFirmy.SizeF = new System.Drawing.SizeF(186.1018F, 25F);
         this.lbNipFirmy.StylePriority.UseTextAlignment = false;
         this.lbNipFirmy.Text = "lbNipFirmyKupujacy";
         this.lbNipFirmy.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
         // 
         // lbNazwaFirmy
         // 
         this.lbNazwaFirmy.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
         this.lbNazwaFirmy.LocationFloat = new DevExpress.Utils.PointFloat(186.1019F, 57.29167F);
         this.lbNazwaFirmy.Name = "lbNazwaFirmy";
         this.lbNazwaFirmy.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
         this.lbNazwaFirmy.SizeF = new System.Drawing.SizeF(538.8981F, 25F);
         this.lbNazwaFirmy.StylePriority.UseFont = false;
         this.lbNazwaFirmy.StylePriority.UseTextAlignment = false;
         this.lbNazwaFirmy.Tag = "koryg";
         this.lbNazwaFirmy.Text = "lbNazwaFirmy";
         this.lbNazwaFirmy.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
         // 
         // xrLabel_NIPKupujacy
         // 
         this.xrLabel_NIPKupujacy.LocationFloat = new DevExpress.Utils.PointFloat(0F, 57.29167F);
         this.xrLabel_NIPKupujacy.Name = "xrLabel_NIPKupujacy";
         this.xrLabel_NIPKupujacy.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
         this.xrLabel_NIPKupujacy.SizeF = new System.Drawing.SizeF(186.1018F, 25F);
         this.xrLabel_NIPKupujacy.StylePriority.UseTextAlignment = false;
         this.xrLabel_NIPKupujacy.Text = "NIP :";
         this.xrLabel_NIPKupujacy.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
         // 
         // xrLabel_NIPSprzedajacy
         // 
         this.xrLabel_NIPSprzedajacy.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
         this.xrLabel_NIPSprzedajacy.LocationFloat = new DevExpress.Utils.PointFloat(0F, 13.00001F);
         this.xrLabel_NIPSprzedajacy.Name = "xrLabel_NIPSprzedajacy";
         this.xrLabel_NIPSprzedajacy.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
         this.xrLabel_NIPSprzedajacy.SizeF = new System.Drawing.SizeF(258.5417F, 25F);
         this.xrLabel_NIPSprzedajacy.StylePriority.UseFont = false;
         this.xrLabel_NIPSprzedajacy.StylePriority.UseTextAlignment = false;
         this.xrLabel_NIPSprzedajacy.Text = "NIP WYSTAWCY :";
         this.xrLabel_NIPSprzedajacy.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
         // 
         // xrLabel_typ
         // 
         this.xrLabel_typ.Font = new System.Drawing.Font("Tahoma", 12F);
         this.xrLabel_typ.LocationFloat = new DevExpress.Utils.PointFloat(287.5F, 13F);
         this.xrLabel_typ.Name = "xrLabel_typ";
         this.xrLabel_typ.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
         this.xrLabel_typ.SizeF = new System.Drawing.SizeF(160F, 25F);
         this.xrLabel_typ.StylePriority.UseFont = false;
         this.xrLabel_typ.StylePriority.UseTextAlignment = false;
         this.xrLabel_typ.Tag = "";
         this.xrLabel_typ.Text = ResourceStrings.a(1740382324);
         this.xrLabel_typ.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
         // 
         // xrLabel_KorektaDotDok
         // 
         this.xrLabel_KorektaDotDok.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
         this.xrLabel_KorektaDotDok.LocationFloat = new DevExpress.Utils.PointFloat(487F, 13.00001F);
         this.xrLabel_KorektaDotDok.Name = "xrLabel_KorektaDotDok";
         this.xrLabel_KorektaDotDok.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
         this.xrLabel_KorektaDotDok.SizeF = new System.Drawing.SizeF(240F, 25F);
         this.xrLabel_KorektaDotDok.StylePriority.UseFont = false;
         this.xrLabel_KorektaDotDok.StylePriority.UseTextAlignment = false;
         this.xrLabel_KorektaDotDok.Tag = "koryg";
         this.xrLabel_KorektaDotDok.Text = "lbDostawyFaktury";
         this.xrLabel_KorektaDotDok.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
         // 
         // line1
         // 
         this.line1.ForeColor = System.Drawing.Color.DimGray;
         this.line1.LineStyle = System.Drawing.Drawing2D.DashStyle.Dot;
         this.line1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 2F);
         this.line1.Name = "line1";
         this.line1.SizeF = new System.Drawing.SizeF(727F, 6F);
         this.line1.StylePriority.UseBorderDashStyle = false;
         this.line1.StylePriority.UseForeColor = false;
         this.line1.Tag = "koryg";
         // 
         // line4
         // 
         this.line4.ForeColor = System.Drawing.Color.DimGray;
         this.line4.LineStyle = System.Drawing.Drawing2D.DashStyle.Dot;
         this.line4.LocationFloat = new DevExpress.Utils.PointFloat(0F, 43F);
         this.line4.Name = "line4";
         this.line4.SizeF = new System.Drawing.SizeF(727F, 6F);
         this.line4.StylePriority.UseForeColor = false;
         this.line4.Tag = "koryg";
         // 
         // lbDataKorekty
         // 
         this.lbDataKorekty.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
         this.lbDataKorekty.LocationFloat = new DevExpress.Utils.PointFloat(120F, 35.00001F);
         this.lbDataKorekty.Name = "lbDataKorekty";
         this.lbDataKorekty.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
         this.lbDataKorekty.SizeF = new System.Drawing.SizeF(248.8043F, 25.00001F);
         this.lbDataKorekty.StylePriority.UseFont = false;
         this.lbDataKorekty.StylePriority.UseTextAlignment = false;
         this.lbDataKorekty.Text = "lbDataKorekty";
         this.lbDataKorekty.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
         // 
         // lbDataOperacji
         // 
         this.lbDataOperacji.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
         this.lbDataOperacji.LocationFloat = new DevExpress.Utils.PointFloat(120F, 60.00004F);
         this.lbDataOperacji.Name = "lbDataOperacji";
         this.lbDataOperacji.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
         this.lbDataOperacji.SizeF = new System.Drawing.SizeF(138.5417F, 25F);
         this.lbDataOperacji.StylePriority.UseFont = false;
         this.lbDataOperacji.StylePriority.UseTextAlignment = false;
         this.lbDataOperacji.Text = "lbDataOperacji";
         this.lbDataOperacji.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
         // 
         // lbMiejsceWystawienia
         // 
         this.lbMiejsceWystawienia.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
         this.lbMiejsceWystawienia.LocationFloat = new DevExpress.Utils.PointFloat(120F, 85.00004F);
         this.lbMiejsceWystawienia.Name = "lbMiejsceWystawienia";
         this.lbMiejsceWystawienia.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
         this.lbMiejsceWystawienia.SizeF = new System.Drawing.SizeF(138.5417F, 25F);
         this.lbMiejsceWystawienia.StylePriority.UseFont = false;
         this.lbMiejsceWystawienia.StylePriority.UseTextAlignment = false;
         this.lbMiejsceWystawienia.Text = "lbMiejsceWystawienia";
         this.lbMiejsceWystawienia.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
         // 
         // lbNumerKorekty
         // 
         this.lbNumerKorekty.LocationFloat = new DevExpress.Utils.PointFloat(0F, 35.00001F);
         this.lbNumerKorekty.Name = "lbNumerKorekty";
         this.lbNumerKorekty.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
         this.lbNumerKorekty.SizeF = new System.Drawing.SizeF(120F, 25.00001F);
         this.lbNumerKorekty.StylePriority.UseTextAlignment = false;
         this.lbNumerKorekty.Text = "Numer korekty :";
         this.lbNumerKorekty.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
         // 
         // label18
         // 
         this.label18.LocationFloat = new DevExpress.Utils.PointFloat(0F, 60.00004F);
         this.label18.Name = "label18";
         this.label18.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
         this.label18.SizeF = new System.Drawing.SizeF(120F, 25F);
         this.label18.StylePriority.UseTextAlignment = false;
         this.label18.Text = "Data wystawienia :";
         this.label18.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
         // 
         // label2
         // 
         this.label2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 85.00004F);
         this.label2.Name = "label2";
         this.label2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
         this.label2.SizeF = new System.Drawing.SizeF(120F, 25F);
         this.label2.StylePriority.UseTextAlignment = false;
         this.label2.Text = "Miejsce wystawienia :";
         this.label2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
         // 
         // detailReportBandPozycjeFaktury
         // 
         this.detailReportBandPozycjeFaktury.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.detailBand8,
            this.groupHeaderBand2,
            this.groupFooterBand2});
         this.detailReportBandPozycjeFaktury.Level = 1;
         this.detailReportBandPozycjeFaktury.Name = "detailReportBandPozycjeFaktury";
         // 
         // detailBand8
         // 
         this.detailBand8.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.table3,
            this.table7,
            this.table2});
         this.detailBand8.Font = new System.Drawing.Font("Tahoma", 8F);
         this.detailBand8.HeightF = 69F;
         this.detailBand8.Name = "detailBand8";
         this.detailBand8.StylePriority.UseFont = false;
         // 
         // table3
         // 
         this.table3.BorderColor = System.Drawing.Color.DarkGray;
         this.table3.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Dot;
         this.table3.Borders = DevExpress.XtraPrinting.BorderSide.None;
         this.table3.EvenStyleName = "EvenStyle";
         this.table3.LocationFloat = new DevExpress.Utils.PointFloat(0F, 23F);
         this.table3.Name = "table3";
         this.table3.OddStyleName = "OddStyle";
         this.table3.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.tableRow3});
         this.table3.SizeF = new System.Drawing.SizeF(727F, 23F);
         this.table3.StylePriority.UseBorderDashStyle = false;
         this.table3.Tag = "koryg";
         this.table3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
         // 
         // tableRow3
         // 
         this.tableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell_wykPrzed_LP,
            this.xrTableCell_wykPrzed_Opis,
            this.xrTableCell_wykPrzed_Kod,
            this.xrTableCell_wykPrzed_Jm,
            this.xrTableCell_wykPrzed_Ilosc,
            this.xrTableCell_wykPrzed_Cena,
            this.xrTableCell_wykPrzed_VatStawka,
            this.xrTableCell_wykPrzed_CenaBrutto,
            this.xrTableCell_wykPrzed_Netto,
            this.xrTableCell_wykPrzed_Brutto});
         this.tableRow3.Name = "tableRow3";
         this.tableRow3.Weight = 1D;
         // 
         // xrTableCell_wykPrzed_LP
         // 
         this.xrTableCell_wykPrzed_LP.Borders = DevExpress.XtraPrinting.BorderSide.Left;
         this.xrTableCell_wykPrzed_LP.Multiline = true;
         this.xrTableCell_wykPrzed_LP.Name = "xrTableCell_wykPrzed_LP";
         this.xrTableCell_wykPrzed_LP.StylePriority.UseBorders = false;
         this.xrTableCell_wykPrzed_LP.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
         this.xrTableCell_wykPrzed_LP.Weight = 0.11244395410638D;
         // 
         // xrTableCell_wykPrzed_Opis
         // 
         this.xrTableCell_wykPrzed_Opis.Borders = DevExpress.XtraPrinting.BorderSide.Left;
         this.xrTableCell_wykPrzed_Opis.Multiline = true;
         this.xrTableCell_wykPrzed_Opis.Name = "xrTableCell_wykPrzed_Opis";
         this.xrTableCell_wykPrzed_Opis.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
         this.xrTableCell_wykPrzed_Opis.StylePriority.UseBorders = false;
         this.xrTableCell_wykPrzed_Opis.StylePriority.UseTextAlignment = false;
         this.xrTableCell_wykPrzed_Opis.Text = ResourceStrings.a(1740391512);
         this.xrTableCell_wykPrzed_Opis.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
         this.xrTableCell_wykPrzed_Opis.Weight = 0.719641295972768D;
         // 
         // xrTableCell_wykPrzed_Kod
         // 
         this.xrTableCell_wykPrzed_Kod.Borders = DevExpress.XtraPrinting.BorderSide.Left;
         this.xrTableCell_wykPrzed_Kod.Multiline = true;
         this.xrTableCell_wykPrzed_Kod.Name = "xrTableCell_wykPrzed_Kod";
         this.xrTableCell_wykPrzed_Kod.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
         this.xrTableCell_wykPrzed_Kod.StylePriority.UseBorders = false;
         this.xrTableCell_wykPrzed_Kod.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
         this.xrTableCell_wykPrzed_Kod.Weight = 0.269865500041433D;
         // 
         // xrTableCell_wykPrzed_Jm
         // 
         this.xrTableCell_wykPrzed_Jm.Borders = DevExpress.XtraPrinting.BorderSide.Left;
         this.xrTableCell_wykPrzed_Jm.Multiline = true;
         this.xrTableCell_wykPrzed_Jm.Name = "xrTableCell_wykPrzed_Jm";
         this.xrTableCell_wykPrzed_Jm.StylePriority.UseBorders = false;
         this.xrTableCell_wykPrzed_Jm.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
         this.xrTableCell_wykPrzed_Jm.Weight = 0.269865491462652D;
         // 
         // xrTableCell_wykPrzed_Ilosc
         // 
         this.xrTableCell_wykPrzed_Ilosc.Borders = DevExpress.XtraPrinting.BorderSide.Left;
         this.xrTableCell_wykPrzed_Ilosc.Multiline = true;
         this.xrTableCell_wykPrzed_Ilosc.Name = "xrTableCell_wykPrzed_Ilosc";
         this.xrTableCell_wykPrzed_Ilosc.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
         this.xrTableCell_wykPrzed_Ilosc.StylePriority.UseBorders = false;
         this.xrTableCell_wykPrzed_Ilosc.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
         this.xrTableCell_wykPrzed_Ilosc.Weight = 0.279855434855154D;
         // 
         // xrTableCell_wykPrzed_Cena
         // 
         this.xrTableCell_wykPrzed_Cena.Borders = DevExpress.XtraPrinting.BorderSide.Left;
         this.xrTableCell_wykPrzed_Cena.Multiline = true;
         this.xrTableCell_wykPrzed_Cena.Name = "xrTableCell_wykPrzed_Cena";
         this.xrTableCell_wykPrzed_Cena.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
         this.xrTableCell_wykPrzed_Cena.StylePriority.UseBorders = false;
         this.xrTableCell_wykPrzed_Cena.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
         this.xrTableCell_wykPrzed_Cena.Weight = 0.269647074211329D;
         // 
         // xrTableCell_wykPrzed_VatStawka
         // 
         this.xrTableCell_wykPrzed_VatStawka.Borders = DevExpress.XtraPrinting.BorderSide.Left;
         this.xrTableCell_wykPrzed_VatStawka.Multiline = true;
         this.xrTableCell_wykPrzed_VatStawka.Name = "xrTableCell_wykPrzed_VatStawka";
         this.xrTableCell_wykPrzed_VatStawka.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
         this.xrTableCell_wykPrzed_VatStawka.StylePriority.UseBorders = false;
         this.xrTableCell_wykPrzed_VatStawka.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
         this.xrTableCell_wykPrzed_VatStawka.Weight = 0.208836604409373D;
         // 
         // xrTableCell_wykPrzed_CenaBrutto
         // 
         this.xrTableCell_wykPrzed_CenaBrutto.Borders = DevExpress.XtraPrinting.BorderSide.Left;
         this.xrTableCell_wykPrzed_CenaBrutto.Multiline = true;
         this.xrTableCell_wykPrzed_CenaBrutto.Name = "xrTableCell_wykPrzed_CenaBrutto";
         this.xrTableCell_wykPrzed_CenaBrutto.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
         this.xrTableCell_wykPrzed_CenaBrutto.StylePriority.UseBorders = false;
         this.xrTableCell_wykPrzed_CenaBrutto.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
         this.xrTableCell_wykPrzed_CenaBrutto.Weight = 0.276145459539271D;
         // 
         // xrTableCell_wykPrzed_Netto
         // 
         this.xrTableCell_wykPrzed_Netto.Borders = DevExpress.XtraPrinting.BorderSide.Left;
         this.xrTableCell_wykPrzed_Netto.Multiline = true;
         this.xrTableCell_wykPrzed_Netto.Name = "xrTableCell_wykPrzed_Netto";
         this.xrTableCell_wykPrzed_Netto.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
         this.xrTableCell_wykPrzed_Netto.StylePriority.UseBorders = false;
         this.xrTableCell_wykPrzed_Netto.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
         this.xrTableCell_wykPrzed_Netto.Weight = 0.292354110431265D;
         // 
         // xrTableCell_wykPrzed_Brutto
         // 
         this.xrTableCell_wykPrzed_Brutto.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
         this.xrTableCell_wykPrzed_Brutto.Multiline = true;
         this.xrTableCell_wykPrzed_Brutto.Name = "xrTableCell_wykPrzed_Brutto";
         this.xrTableCell_wykPrzed_Brutto.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
         this.xrTableCell_wykPrzed_Brutto.StylePriority.UseBorders = false;
         this.xrTableCell_wykPrzed_Brutto.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
         this.xrTableCell_wykPrzed_Brutto.Weight = 0.292354314957503D;
         // 
         // table7
         // 
         this.table7.BorderColor = System.Drawing.Color.DarkGray;
         this.table7.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Dot;
         this.table7.Borders = DevExpress.XtraPrinting.BorderSide.None;
         this.table7.EvenStyleName = "EvenStyle";
         this.table7.LocationFloat = new DevExpress.Utils.PointFloat(0F, 46F);
         this.table7.Name = "table7";
         this.table7.OddStyleName = "OddStyle";
         this.table7.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.tableRow7});
         this.table7.SizeF = new System.Drawing.SizeF(727F, 23F);
         this.table7.StylePriority.UseBorderDashStyle = false;
         this.table7.Tag = "koryg";
         this.table7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
         // 
         // tableRow7
         // 
         this.tableRow7.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell_wykPo_LP,
            this.xrTableCell_wykPo_Opis,
            this.xrTableCell_wykPo_Kod,
            this.xrTableCell_wykPo_Jm,
            this.xrTableCell_wykPo_Ilosc,
            this.xrTableCell_wykPo_Cena,
            this.xrTableCell_wykPo_VatStawka,
            this.xrTableCell_wykPo_CenaBrutto,
            this.xrTableCell_wykPo_Netto,
            this.xrTableCell_wykPo_Brutto});
         this.tableRow7.Name = "tableRow7";
         this.tableRow7.Weight = 1D;
         // 
         // xrTableCell_wykPo_LP
         // 
         this.xrTableCell_wykPo_LP.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
         this.xrTableCell_wykPo_LP.Multiline = true;
         this.xrTableCell_wykPo_LP.Name = "xrTableCell_wykPo_LP";
         this.xrTableCell_wykPo_LP.StylePriority.UseBorders = false;
         this.xrTableCell_wykPo_LP.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
         this.xrTableCell_wykPo_LP.Weight = 0.11244395410638D;
         // 
         // xrTableCell_wykPo_Opis
         // 
         this.xrTableCell_wykPo_Opis.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
         this.xrTableCell_wykPo_Opis.Multiline = true;
         this.xrTableCell_wykPo_Opis.Name = "xrTableCell_wykPo_Opis";
         this.xrTableCell_wykPo_Opis.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
         this.xrTableCell_wykPo_Opis.StylePriority.UseBorders = false;
         this.xrTableCell_wykPo_Opis.StylePriority.UseTextAlignment = false;
         this.xrTableCell_wykPo_Opis.Text = ResourceStrings.a(1740391706);
         this.xrTableCell_wykPo_Opis.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
         this.xrTableCell_wykPo_Opis.Weight = 0.719641295972768D;
         // 
         // xrTableCell_wykPo_Kod
         // 
         this.xrTableCell_wykPo_Kod.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
         this.xrTableCell_wykPo_Kod.Multiline = true;
         this.xrTableCell_wykPo_Kod.Name = "xrTableCell_wykPo_Kod";
         this.xrTableCell_wykPo_Kod.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
         this.xrTableCell_wykPo_Kod.StylePriority.UseBorders = false;
         this.xrTableCell_wykPo_Kod.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
         this.xrTableCell_wykPo_Kod.Weight = 0.269865500041433D;
         // 
         // xrTableCell_wykPo_Jm
         // 
         this.xrTableCell_wykPo_Jm.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
         this.xrTableCell_wykPo_Jm.Multiline = true;
         this.xrTableCell_wykPo_Jm.Name = "xrTableCell_wykPo_Jm";
         this.xrTableCell_wykPo_Jm.StylePriority.UseBorders = false;
         this.xrTableCell_wykPo_Jm.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
         this.xrTableCell_wykPo_Jm.Weight = 0.269865491462652D;
         // 
         // xrTableCell_wykPo_Ilosc
         // 
         this.xrTableCell_wykPo_Ilosc.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
         this.xrTableCell_wykPo_Ilosc.Multiline = true;
         this.xrTableCell_wykPo_Ilosc.Name = "xrTableCell_wykPo_Ilosc";
         this.xrTableCell_wykPo_Ilosc.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
         this.xrTableCell_wykPo_Ilosc.StylePriority.UseBorders = false;
         this.xrTableCell_wykPo_Ilosc.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
         this.xrTableCell_wykPo_Ilosc.Weight = 0.279855434855154D;
         // 
         // xrTableCell_wykPo_Cena
         // 
         this.xrTableCell_wykPo_Cena.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
         this.xrTableCell_wykPo_Cena.Multiline = true;
         this.xrTableCell_wykPo_Cena.Name = "xrTableCell_wykPo_Cena";
         this.xrTableCell_wykPo_Cena.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
         this.xrTableCell_wykPo_Cena.StylePriority.UseBorders = false;
         this.xrTableCell_wykPo_Cena.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
         this.xrTableCell_wykPo_Cena.Weight = 0.269646823101678D;
         // 
         // xrTableCell_wykPo_VatStawka
         // 
         this.xrTableCell_wykPo_VatStawka.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
         this.xrTableCell_wykPo_VatStawka.Multiline = true;
         this.xrTableCell_wykPo_VatStawka.Name = "xrTableCell_wykPo_VatStawka";
         this.xrTableCell_wykPo_VatStawka.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
         this.xrTableCell_wykPo_VatStawka.StylePriority.UseBorders = false;
         this.xrTableCell_wykPo_VatStawka.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
         this.xrTableCell_wykPo_VatStawka.Weight = 0.208837106628675D;
         // 
         // xrTableCell_wykPo_CenaBrutto
         // 
         this.xrTableCell_wykPo_CenaBrutto.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
         this.xrTableCell_wykPo_CenaBrutto.Multiline = true;
         this.xrTableCell_wykPo_CenaBrutto.Name = "xrTableCell_wykPo_CenaBrutto";
         this.xrTableCell_wykPo_CenaBrutto.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
         this.xrTableCell_wykPo_CenaBrutto.StylePriority.UseBorders = false;
         this.xrTableCell_wykPo_CenaBrutto.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
         this.xrTableCell_wykPo_CenaBrutto.Weight = 0.276145459539271D;
         // 
         // xrTableCell_wykPo_Netto
         // 
         this.xrTableCell_wykPo_Netto.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
         this.xrTableCell_wykPo_Netto.Multiline = true;
         this.xrTableCell_wykPo_Netto.Name = "xrTableCell_wykPo_Netto";
         this.xrTableCell_wykPo_Netto.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
         this.xrTableCell_wykPo_Netto.StylePriority.UseBorders = false;
         this.xrTableCell_wykPo_Netto.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
         this.xrTableCell_wykPo_Netto.Weight = 0.292353859321614D;
         // 
         // xrTableCell_wykPo_Brutto
         // 
         this.xrTableCell_wykPo_Brutto.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
         this.xrTableCell_wykPo_Brutto.Multiline = true;
         this.xrTableCell_wykPo_Brutto.Name = "xrTableCell_wykPo_Brutto";
         this.xrTableCell_wykPo_Brutto.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
         this.xrTableCell_wykPo_Brutto.StylePriority.UseBorders = false;
         this.xrTableCell_wykPo_Brutto.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
         this.xrTableCell_wykPo_Brutto.Weight = 0.292354314957503D;
         // 
         // table2
         // 
         this.table2.BorderColor = System.Drawing.Color.DarkGray;
         this.table2.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Dot;
         this.table2.Borders = DevExpress.XtraPrinting.BorderSide.None;
         this.table2.EvenStyleName = "EvenStyle";
         this.table2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
         this.table2.Name = "table2";
         this.table2.OddStyleName = "OddStyle";
         this.table2.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.tableRow2});
         this.table2.SizeF = new System.Drawing.SizeF(727F, 23F);
         this.table2.StylePriority.UseBorderDashStyle = false;
         this.table2.Tag = "koryg";
         this.table2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
         // 
         // tableRow2
         // 
         this.tableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell_wykG_LP,
            this.xrTableCell_wykG_Nazwa,
            this.xrTableCell_wykG_Kod,
            this.xrTableCell_wykG_Jm,
            this.xrTableCell_wykG_Ilosc,
            this.xrTableCell_wykG_Cena,
            this.xrTableCell_wykG_VatStawka,
            this.xrTableCell_wykG_CenaBrutto,
            this.xrTableCell_wykG_Netto,
            this.xrTableCell_wykG_Brutto});
         this.tableRow2.Name = "tableRow2";
         this.tableRow2.Weight = 1D;
         // 
         // xrTableCell_wykG_LP
         // 
         this.xrTableCell_wykG_LP.Borders = DevExpress.XtraPrinting.BorderSide.Left;
         this.xrTableCell_wykG_LP.Multiline = true;
         this.xrTableCell_wykG_LP.Name = "xrTableCell_wykG_LP";
         this.xrTableCell_wykG_LP.StylePriority.UseBorders = false;
         this.xrTableCell_wykG_LP.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
         this.xrTableCell_wykG_LP.Weight = 0.11244395410638D;
         // 
         // xrTableCell_wykG_Nazwa
         // 
         this.xrTableCell_wykG_Nazwa.Borders = DevExpress.XtraPrinting.BorderSide.Left;
         this.xrTableCell_wykG_Nazwa.Multiline = true;
         this.xrTableCell_wykG_Nazwa.Name = "xrTableCell_wykG_Nazwa";
         this.xrTableCell_wykG_Nazwa.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
         this.xrTableCell_wykG_Nazwa.StylePriority.UseBorders = false;
         this.xrTableCell_wykG_Nazwa.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
         this.xrTableCell_wykG_Nazwa.Weight = 0.719641295972768D;
         // 
         // xrTableCell_wykG_Kod
         // 
         this.xrTableCell_wykG_Kod.Borders = DevExpress.XtraPrinting.BorderSide.Left;
         this.xrTableCell_wykG_Kod.Multiline = true;
         this.xrTableCell_wykG_Kod.Name = "xrTableCell_wykG_Kod";
         this.xrTableCell_wykG_Kod.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
         this.xrTableCell_wykG_Kod.StylePriority.UseBorders = false;
         this.xrTableCell_wykG_Kod.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
         this.xrTableCell_wykG_Kod.Weight = 0.269865500041433D;
         // 
         // xrTableCell_wykG_Jm
         // 
         this.xrTableCell_wykG_Jm.Borders = DevExpress.XtraPrinting.BorderSide.Left;
         this.xrTableCell_wykG_Jm.Multiline = true;
         this.xrTableCell_wykG_Jm.Name = "xrTableCell_wykG_Jm";
         this.xrTableCell_wykG_Jm.StylePriority.UseBorders = false;
         this.xrTableCell_wykG_Jm.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
         this.xrTableCell_wykG_Jm.Weight = 0.269865491462652D;
         // 
         // xrTableCell_wykG_Ilosc
         // 
         this.xrTableCell_wykG_Ilosc.Borders = DevExpress.XtraPrinting.BorderSide.Left;
         this.xrTableCell_wykG_Ilosc.Multiline = true;
         this.xrTableCell_wykG_Ilosc.Name = "xrTableCell_wykG_Ilosc";
         this.xrTableCell_wykG_Ilosc.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
         this.xrTableCell_wykG_Ilosc.StylePriority.UseBorders = false;
         this.xrTableCell_wykG_Ilosc.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
         this.xrTableCell_wykG_Ilosc.Weight = 0.279855434855154D;
         // 
         // xrTableCell_wykG_Cena
         // 
         this.xrTableCell_wykG_Cena.Borders = DevExpress.XtraPrinting.BorderSide.Left;
         this.xrTableCell_wykG_Cena.Multiline = true;
         this.xrTableCell_wykG_Cena.Name = "xrTableCell_wykG_Cena";
         this.xrTableCell_wykG_Cena.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
         this.xrTableCell_wykG_Cena.StylePriority.UseBorders = false;
         this.xrTableCell_wykG_Cena.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
         this.xrTableCell_wykG_Cena.Weight = 0.269647199766154D;
         // 
         // xrTableCell_wykG_VatStawka
         // 
         this.xrTableCell_wykG_VatStawka.Borders = DevExpress.XtraPrinting.BorderSide.Left;
         this.xrTableCell_wykG_VatStawka.Multiline = true;
         this.xrTableCell_wykG_VatStawka.Name = "xrTableCell_wykG_VatStawka";
         this.xrTableCell_wykG_VatStawka.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
         this.xrTableCell_wykG_VatStawka.StylePriority.UseBorders = false;
         this.xrTableCell_wykG_VatStawka.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
         this.xrTableCell_wykG_VatStawka.Weight = 0.208836478854548D;
         // 
         // xrTableCell_wykG_CenaBrutto
         // 
         this.xrTableCell_wykG_CenaBrutto.Borders = DevExpress.XtraPrinting.BorderSide.Left;
         this.xrTableCell_wykG_CenaBrutto.Multiline = true;
         this.xrTableCell_wykG_CenaBrutto.Name = "xrTableCell_wykG_CenaBrutto";
         this.xrTableCell_wykG_CenaBrutto.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
         this.xrTableCell_wykG_CenaBrutto.StylePriority.UseBorders = false;
         this.xrTableCell_wykG_CenaBrutto.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
         this.xrTableCell_wykG_CenaBrutto.Weight = 0.276145459539271D;
         // 
         // xrTableCell_wykG_Netto
         // 
         this.xrTableCell_wykG_Netto.Borders = DevExpress.XtraPrinting.BorderSide.Left;
         this.xrTableCell_wykG_Netto.Multiline = true;
         this.xrTableCell_wykG_Netto.Name = "xrTableCell_wykG_Netto";
         this.xrTableCell_wykG_Netto.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
         this.xrTableCell_wykG_Netto.StylePriority.UseBorders = false;
         this.xrTableCell_wykG_Netto.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
         this.xrTableCell_wykG_Netto.Weight = 0.292354110431265D;
         // 
         // xrTableCell_wykG_Brutto
         // 
         this.xrTableCell_wykG_Brutto.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
         this.xrTableCell_wykG_Brutto.Multiline = true;
         this.xrTableCell_wykG_Brutto.Name = "xrTableCell_wykG_Brutto";
         this.xrTableCell_wykG_Brutto.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
         this.xrTableCell_wykG_Brutto.StylePriority.UseBorders = false;
         this.xrTableCell_wykG_Brutto.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
         this.xrTableCell_wykG_Brutto.Weight = 0.292354314957503D;
         // 
         // groupHeaderBand2
         // 
         this.groupHeaderBand2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.table});
         this.groupHeaderBand2.Font = new System.Drawing.Font("Tahoma", 8F);
         this.groupHeaderBand2.HeightF = 30F;
         this.groupHeaderBand2.Name = "groupHeaderBand2";
         this.groupHeaderBand2.RepeatEveryPage = true;
         this.groupHeaderBand2.StylePriority.UseFont = false;
         // 
         // table
         // 
         this.table.BackColor = System.Drawing.Color.LightGray;
         this.table.BorderColor = System.Drawing.Color.DarkGray;
         this.table.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Dot;
         this.table.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
         this.table.Name = "table";
         this.table.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.tableRow});
         this.table.SizeF = new System.Drawing.SizeF(727F, 29.99999F);
         this.table.StylePriority.UseBackColor = false;
         this.table.StylePriority.UseBorderDashStyle = false;
         this.table.Tag = "koryg";
         this.table.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
         // 
         // tableRow
         // 
         this.tableRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellHLP,
            this.cellHNazwa,
            this.cellHKod,
            this.cellHJm,
            this.cellHIlosc,
            this.cellHCena,
            this.cellHVatStawka,
            this.cellHCenaBrutto,
            this.cellHNetto,
            this.cellHBrutto});
         this.tableRow.Name = "tableRow";
         this.tableRow.Weight = 1D;
         // 
         // cellHLP
         // 
         this.cellHLP.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
         this.cellHLP.Name = "cellHLP";
         this.cellHLP.StylePriority.UseBorders = false;
         this.cellHLP.StylePriority.UseTextAlignment = false;
         this.cellHLP.Text = ResourceStrings.a(1740383280);
         this.cellHLP.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
         this.cellHLP.Weight = 0.11244395410638D;
         // 
         // cellHNazwa
         // 
         this.cellHNazwa.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
         this.cellHNazwa.Multiline = true;
         this.cellHNazwa.Name = "cellHNazwa";
         this.cellHNazwa.StylePriority.UseBorders = false;
         this.cellHNazwa.StylePriority.UseTextAlignment = false;
         this.cellHNazwa.Text = ResourceStrings.a(1740383326);
         this.cellHNazwa.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
         this.cellHNazwa.Weight = 0.719641295972768D;
         // 
         // cellHKod
         // 
         this.cellHKod.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
         this.cellHKod.Name = "cellHKod";
         this.cellHKod.StylePriority.UseBorders = false;
         this.cellHKod.StylePriority.UseTextAlignment = false;
         this.cellHKod.Text = ResourceStrings.a(1740386462);
         this.cellHKod.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
         this.cellHKod.Weight = 0.269865500041433D;
         // 
         // cellHJm
         // 
         this.cellHJm.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
         this.cellHJm.Name = "cellHJm";
         this.cellHJm.StylePriority.UseBorders = false;
         this.cellHJm.StylePriority.UseTextAlignment = false;
         this.cellHJm.Text = ResourceStrings.a(1740409782);
         this.cellHJm.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
         this.cellHJm.Weight = 0.269865491462652D;
         // 
         // cellHIlosc
         // 
         this.cellHIlosc.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
         this.cellHIlosc.Name = "cellHIlosc";
         this.cellHIlosc.StylePriority.UseBorders = false;
         this.cellHIlosc.StylePriority.UseTextAlignment = false;
         this.cellHIlosc.Text = ResourceStrings.a(1740383661);
         this.cellHIlosc.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
         this.cellHIlosc.Weight = 0.279855434855154D;
         // 
         // cellHCena
         // 
         this.cellHCena.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
         this.cellHCena.Multiline = true;
         this.cellHCena.Name = "cellHCena";
         this.cellHCena.StylePriority.UseBorders = false;
         this.cellHCena.StylePriority.UseTextAlignment = false;
         this.cellHCena.Text = ResourceStrings.a(1740386474);
         this.cellHCena.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
         this.cellHCena.Weight = 0.269650464191618D;
         // 
         // cellHVatStawka
         // 
         this.cellHVatStawka.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
         this.cellHVatStawka.Name = "cellHVatStawka";
         this.cellHVatStawka.StylePriority.UseBorders = false;
         this.cellHVatStawka.StylePriority.UseTextAlignment = false;
         this.cellHVatStawka.Text = ResourceStrings.a(1740409444);
         this.cellHVatStawka.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
         this.cellHVatStawka.Weight = 0.208833465538735D;
         // 
         // cellHCenaBrutto
         // 
         this.cellHCenaBrutto.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
         this.cellHCenaBrutto.Multiline = true;
         this.cellHCenaBrutto.Name = "cellHCenaBrutto";
         this.cellHCenaBrutto.StylePriority.UseBorders = false;
         this.cellHCenaBrutto.StylePriority.UseTextAlignment = false;
         this.cellHCenaBrutto.Text = ResourceStrings.a(1740386501);
         this.cellHCenaBrutto.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
         this.cellHCenaBrutto.Weight = 0.27614520842962D;
         // 
         // cellHNetto
         // 
         this.cellHNetto.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
         this.cellHNetto.Multiline = true;
         this.cellHNetto.Name = "cellHNetto";
         this.cellHNetto.StylePriority.UseBorders = false;
         this.cellHNetto.StylePriority.UseTextAlignment = false;
         this.cellHNetto.Text = ResourceStrings.a(1740386536);
         this.cellHNetto.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
         this.cellHNetto.Weight = 0.292354110431265D;
         // 
         // cellHBrutto
         // 
         this.cellHBrutto.Borders = DevExpress.XtraPrinting.BorderSide.All;
         this.cellHBrutto.Multiline = true;
         this.cellHBrutto.Name = "cellHBrutto";
         this.cellHBrutto.StylePriority.UseBorders = false;
         this.cellHBrutto.StylePriority.UseTextAlignment = false;
         this.cellHBrutto.Text = ResourceStrings.a(1740386315);
         this.cellHBrutto.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
         this.cellHBrutto.Weight = 0.292354314957503D;
         // 
         // groupFooterBand2
         // 
         this.groupFooterBand2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.table4});
         this.groupFooterBand2.Font = new System.Drawing.Font("Tahoma", 8F);
         this.groupFooterBand2.HeightF = 35.52084F;
         this.groupFooterBand2.Name = "groupFooterBand2";
         this.groupFooterBand2.StylePriority.UseFont = false;
         // 
         // table4
         // 
         this.table4.BorderColor = System.Drawing.Color.DarkGray;
         this.table4.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Dot;
         this.table4.Borders = DevExpress.XtraPrinting.BorderSide.None;
         this.table4.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
         this.table4.Name = "table4";
         this.table4.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.tableRow5});
         this.table4.SizeF = new System.Drawing.SizeF(727F, 25F);
         this.table4.StylePriority.UseBorderDashStyle = false;
         this.table4.StylePriority.UseFont = false;
         this.table4.Tag = "koryg";
         this.table4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
         // 
         // tableRow5
         // 
         this.tableRow5.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellSumaDoPlatyText,
            this.cellOpis,
            this.cell_Netto,
            this.cell_Brutto});
         this.tableRow5.Name = "tableRow5";
         this.tableRow5.Weight = 1D;
         // 
         // cellSumaDoPlatyText
         // 
         this.cellSumaDoPlatyText.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
         this.cellSumaDoPlatyText.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
         this.cellSumaDoPlatyText.Name = "cellSumaDoPlatyText";
         this.cellSumaDoPlatyText.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
         this.cellSumaDoPlatyText.StylePriority.UseBorders = false;
         this.cellSumaDoPlatyText.StylePriority.UseFont = false;
         this.cellSumaDoPlatyText.StylePriority.UsePadding = false;
         this.cellSumaDoPlatyText.Text = "cellSumaDoPlatyText";
         this.cellSumaDoPlatyText.Weight = 1.65167170163982D;
         // 
         // cellOpis
         // 
         this.cellOpis.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Dot;
         this.cellOpis.Borders = DevExpress.XtraPrinting.BorderSide.Left;
         this.cellOpis.Multiline = true;
         this.cellOpis.Name = "cellOpis";
         this.cellOpis.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
         this.cellOpis.StylePriority.UseBorderDashStyle = false;
         this.cellOpis.StylePriority.UseBorders = false;
         this.cellOpis.StylePriority.UseTextAlignment = false;
         this.cellOpis.Text = ResourceStrings.a(1740436873);
         this.cellOpis.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
         this.cellOpis.Weight = 0.754628928576367D;
         // 
         // cell_Netto
         // 
         this.cell_Netto.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
         this.cell_Netto.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
         this.cell_Netto.Multiline = true;
         this.cell_Netto.Name = "cell_Netto";
         this.cell_Netto.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
         this.cell_Netto.StylePriority.UseBorders = false;
         this.cell_Netto.StylePriority.UseFont = false;
         this.cell_Netto.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
         this.cell_Netto.Weight = 0.292354294813441D;
         // 
         // cell_Brutto
         // 
         this.cell_Brutto.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
         this.cell_Brutto.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
         this.cell_Brutto.Multiline = true;
         this.cell_Brutto.Name = "cell_Brutto";
         this.cell_Brutto.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
         this.cell_Brutto.StylePriority.UseBorders = false;
         this.cell_Brutto.StylePriority.UseFont = false;
         this.cell_Brutto.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
         this.cell_Brutto.Weight = 0.292354314957503D;
         // 
         // lbPlatnoscPoZaplacie
         // 
         this.lbPlatnoscPoZaplacie.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
         this.lbPlatnoscPoZaplacie.CanGrow = false;
         this.lbPlatnoscPoZaplacie.LocationFloat = new DevExpress.Utils.PointFloat(0.07165273F, 42.00223F);
         this.lbPlatnoscPoZaplacie.Name = "lbPlatnoscPoZaplacie";
         this.lbPlatnoscPoZaplacie.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
         this.lbPlatnoscPoZaplacie.SizeF = new System.Drawing.SizeF(279.9283F, 23.00003F);
         this.lbPlatnoscPoZaplacie.StylePriority.UseTextAlignment = false;
         this.lbPlatnoscPoZaplacie.Text = ResourceStrings.a(1740397163);
         this.lbPlatnoscPoZaplacie.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
         // 
         // linePageBreak
         // 
         this.linePageBreak.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
         this.linePageBreak.LineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
         this.linePageBreak.LocationFloat = new DevExpress.Utils.PointFloat(0.07165273F, 27.84004F);
         this.linePageBreak.Name = "linePageBreak";
         this.linePageBreak.SizeF = new System.Drawing.SizeF(279.9283F, 14.16236F);
         this.linePageBreak.StylePriority.UseBorderDashStyle = false;
         // 
         // ReportFooter
         // 
         this.ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel1,
            this.label1,
            this.linePodsumowanie,
            this.lbPodpisOdbiorcy,
            this.linePageBreak,
            this.lbPlatnoscPoZaplacie});
         this.ReportFooter.Font = new System.Drawing.Font("Tahoma", 9F);
         this.ReportFooter.HeightF = 75.00002F;
         this.ReportFooter.KeepTogether = true;
         this.ReportFooter.Name = "ReportFooter";
         this.ReportFooter.PrintAtBottom = true;
         this.ReportFooter.StylePriority.UseFont = false;
         // 
         // xrLabel1
         // 
         this.xrLabel1.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
         this.xrLabel1.CanGrow = false;
         this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 4.840015F);
         this.xrLabel1.Name = "xrLabel1";
         this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
         this.xrLabel1.SizeF = new System.Drawing.SizeF(280F, 23F);
         this.xrLabel1.StylePriority.UseTextAlignment = false;
         this.xrLabel1.Text = ResourceStrings.a(1740388518);
         this.xrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
         // 
         // label1
         // 
         this.label1.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
         this.label1.CanGrow = false;
         this.label1.LocationFloat = new DevExpress.Utils.PointFloat(446.9973F, 4.840024F);
         this.label1.Name = "label1";
         this.label1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
         this.label1.SizeF = new System.Drawing.SizeF(280F, 23F);
         this.label1.StylePriority.UseTextAlignment = false;
         this.label1.Tag = "koryg";
         this.label1.Text = ResourceStrings.a(1740388518);
         this.label1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
         // 
         // linePodsumowanie
         // 
         this.linePodsumowanie.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
         this.linePodsumowanie.LineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
         this.linePodsumowanie.LocationFloat = new DevExpress.Utils.PointFloat(447.0691F, 27.83998F);
         this.linePodsumowanie.Name = "linePodsumowanie";
         this.linePodsumowanie.SizeF = new System.Drawing.SizeF(279.928F, 14.16236F);
         this.linePodsumowanie.StylePriority.UseBorderDashStyle = false;
         this.linePodsumowanie.Tag = "koryg";
         // 
         // lbPodpisOdbiorcy
         // 
         this.lbPodpisOdbiorcy.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
         this.lbPodpisOdbiorcy.CanGrow = false;
         this.lbPodpisOdbiorcy.LocationFloat = new DevExpress.Utils.PointFloat(447.0691F, 42.0023F);
         this.lbPodpisOdbiorcy.Name = "lbPodpisOdbiorcy";
         this.lbPodpisOdbiorcy.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
         this.lbPodpisOdbiorcy.SizeF = new System.Drawing.SizeF(279.928F, 23.00003F);
         this.lbPodpisOdbiorcy.StylePriority.UseTextAlignment = false;
         this.lbPodpisOdbiorcy.Tag = "koryg";
         this.lbPodpisOdbiorcy.Text = ResourceStrings.a(1740397442);
         this.lbPodpisOdbiorcy.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
         // 
         // detailReportBand1
         // 
         this.detailReportBand1.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.detailBand9,
            this.groupHeaderBand5,
            this.groupFooterBand5});
         this.detailReportBand1.Font = new System.Drawing.Font("Times New Roman", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
         this.detailReportBand1.Level = 2;
         this.detailReportBand1.Name = "detailReportBand1";
         // 
         // detailBand9
         // 
         this.detailBand9.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.table15});
         this.detailBand9.Font = new System.Drawing.Font("Tahoma", 8F);
         this.detailBand9.HeightF = 50F;
         this.detailBand9.Name = "detailBand9";
         this.detailBand9.StylePriority.UseFont = false;
         // 
         // table15
         // 
         this.table15.BorderColor = System.Drawing.Color.DarkGray;
         this.table15.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Dot;
         this.table15.LocationFloat = new DevExpress.Utils.PointFloat(355.9999F, 0F);
         this.table15.Name = "table15";
         this.table15.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.tableRow17});
         this.table15.SizeF = new System.Drawing.SizeF(370.9174F, 50F);
         this.table15.StylePriority.UseBackColor = false;
         this.table15.StylePriority.UseBorderDashStyle = false;
         this.table15.Tag = "koryg";
         this.table15.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
         // 
         // tableRow17
         // 
         this.tableRow17.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellStawkiOpis,
            this.cellStawkiNetto,
            this.cellStawkiStawka,
            this.cellStawkiVat,
            this.cellStawkiBrutto});
         this.tableRow17.Name = "tableRow17";
         this.tableRow17.Weight = 1D;
         // 
         // cellStawkiOpis
         // 
         this.cellStawkiOpis.Multiline = true;
         this.cellStawkiOpis.Name = "cellStawkiOpis";
         this.cellStawkiOpis.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
         this.cellStawkiOpis.StylePriority.UsePadding = false;
         this.cellStawkiOpis.StylePriority.UseTextAlignment = false;
         this.cellStawkiOpis.Text = ResourceStrings.a(1740397479);
         this.cellStawkiOpis.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
         this.cellStawkiOpis.Weight = 0.619209402840881D;
         // 
         // cellStawkiNetto
         // 
         this.cellStawkiNetto.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
         this.cellStawkiNetto.Multiline = true;
         this.cellStawkiNetto.Name = "cellStawkiNetto";
         this.cellStawkiNetto.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
         this.cellStawkiNetto.StylePriority.UseBorders = false;
         this.cellStawkiNetto.StylePriority.UsePadding = false;
         this.cellStawkiNetto.StylePriority.UseTextAlignment = false;
         this.cellStawkiNetto.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
         this.cellStawkiNetto.Weight = 0.390483764811482D;
         // 
         // cellStawkiStawka
         // 
         this.cellStawkiStawka.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
         this.cellStawkiStawka.Multiline = true;
         this.cellStawkiStawka.Name = "cellStawkiStawka";
         this.cellStawkiStawka.StylePriority.UseBorders = false;
         this.cellStawkiStawka.StylePriority.UseTextAlignment = false;
         this.cellStawkiStawka.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
         this.cellStawkiStawka.Weight = 0.278917342143852D;
         // 
         // cellStawkiVat
         // 
         this.cellStawkiVat.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
         this.cellStawkiVat.Multiline = true;
         this.cellStawkiVat.Name = "cellStawkiVat";
         this.cellStawkiVat.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
         this.cellStawkiVat.StylePriority.UseBorders = false;
         this.cellStawkiVat.StylePriority.UsePadding = false;
         this.cellStawkiVat.StylePriority.UseTextAlignment = false;
         this.cellStawkiVat.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
         this.cellStawkiVat.Weight = 0.390484267608453D;
         // 
         // cellStawkiBrutto
         // 
         this.cellStawkiBrutto.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
         this.cellStawkiBrutto.Multiline = true;
         this.cellStawkiBrutto.Name = "cellStawkiBrutto";
         this.cellStawkiBrutto.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
         this.cellStawkiBrutto.StylePriority.UseBorders = false;
         this.cellStawkiBrutto.StylePriority.UsePadding = false;
         this.cellStawkiBrutto.StylePriority.UseTextAlignment = false;
         this.cellStawkiBrutto.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
         this.cellStawkiBrutto.Weight = 0.390484265882695D;
         // 
         // groupHeaderBand5
         // 
         this.groupHeaderBand5.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lbStawkiTytul,
            this.table11});
         this.groupHeaderBand5.Font = new System.Drawing.Font("Tahoma", 8F);
         this.groupHeaderBand5.HeightF = 40.00003F;
         this.groupHeaderBand5.Name = "groupHeaderBand5";
         this.groupHeaderBand5.StylePriority.UseFont = false;
         // 
         // lbStawkiTytul
         // 
         this.lbStawkiTytul.BorderColor = System.Drawing.Color.DarkGray;
         this.lbStawkiTytul.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Dot;
         this.lbStawkiTytul.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
         this.lbStawkiTytul.LocationFloat = new DevExpress.Utils.PointFloat(466.9999F, 0F);
         this.lbStawkiTytul.Name = "lbStawkiTytul";
         this.lbStawkiTytul.SizeF = new System.Drawing.SizeF(260F, 20F);
         this.lbStawkiTytul.StylePriority.UseBorderColor = false;
         this.lbStawkiTytul.StylePriority.UseBorderDashStyle = false;
         this.lbStawkiTytul.StylePriority.UseBorders = false;
         this.lbStawkiTytul.StylePriority.UsePadding = false;
         this.lbStawkiTytul.StylePriority.UseTextAlignment = false;
         this.lbStawkiTytul.Tag = "koryg";
         this.lbStawkiTytul.Text = "Przed korektą";
         this.lbStawkiTytul.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
         // 
         // table11
         // 
         this.table11.BackColor = System.Drawing.Color.LightGray;
         this.table11.BorderColor = System.Drawing.Color.DarkGray;
         this.table11.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Dot;
         this.table11.LocationFloat = new DevExpress.Utils.PointFloat(466.9999F, 20.00001F);
         this.table11.Name = "table11";
         this.table11.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.tableRow14});
         this.table11.SizeF = new System.Drawing.SizeF(260F, 20.00001F);
         this.table11.StylePriority.UseBackColor = false;
         this.table11.StylePriority.UseBorderDashStyle = false;
         this.table11.Tag = "koryg";
         this.table11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
         // 
         // tableRow14
         // 
         this.tableRow14.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellStawkiHNetto,
            this.cellStawkiHStawka,
            this.cellStawkiHVat,
            this.cellStawkiHBrutto});
         this.tableRow14.Name = "tableRow14";
         this.tableRow14.Weight = 1D;
         // 
         // cellStawkiHNetto
         // 
         this.cellStawkiHNetto.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
         this.cellStawkiHNetto.Name = "cellStawkiHNetto";
         this.cellStawkiHNetto.StylePriority.UseBorders = false;
         this.cellStawkiHNetto.StylePriority.UseTextAlignment = false;
         this.cellStawkiHNetto.Text = ResourceStrings.a(1740382090);
         this.cellStawkiHNetto.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
         this.cellStawkiHNetto.Weight = 0.390484278721901D;
         // 
         // cellStawkiHStawka
         // 
         this.cellStawkiHStawka.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
         this.cellStawkiHStawka.Name = "cellStawkiHStawka";
         this.cellStawkiHStawka.StylePriority.UseBorders = false;
         this.cellStawkiHStawka.StylePriority.UseTextAlignment = false;
         this.cellStawkiHStawka.Text = ResourceStrings.a(1740409444);
         this.cellStawkiHStawka.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
         this.cellStawkiHStawka.Weight = 0.278917342143852D;
         // 
         // cellStawkiHVat
         // 
         this.cellStawkiHVat.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
         this.cellStawkiHVat.Multiline = true;
         this.cellStawkiHVat.Name = "cellStawkiHVat";
         this.cellStawkiHVat.StylePriority.UseBorders = false;
         this.cellStawkiHVat.StylePriority.UseTextAlignment = false;
         this.cellStawkiHVat.Text = ResourceStrings.a(1740387934);
         this.cellStawkiHVat.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
         this.cellStawkiHVat.Weight = 0.390484267608453D;
         // 
         // cellStawkiHBrutto
         // 
         this.cellStawkiHBrutto.Borders = DevExpress.XtraPrinting.BorderSide.All;
         this.cellStawkiHBrutto.Multiline = true;
         this.cellStawkiHBrutto.Name = "cellStawkiHBrutto";
         this.cellStawkiHBrutto.StylePriority.UseBorders = false;
         this.cellStawkiHBrutto.StylePriority.UseTextAlignment = false;
         this.cellStawkiHBrutto.Text = ResourceStrings.a(1740382086);
         this.cellStawkiHBrutto.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
         this.cellStawkiHBrutto.Weight = 0.390484265882695D;
         // 
         // groupFooterBand5
         // 
         this.groupFooterBand5.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.table13});
         this.groupFooterBand5.Font = new System.Drawing.Font("Tahoma", 8F);
         this.groupFooterBand5.HeightF = 31.04165F;
         this.groupFooterBand5.Name = "groupFooterBand5";
         this.groupFooterBand5.StylePriority.UseFont = false;
         // 
         // table13
         // 
         this.table13.BorderColor = System.Drawing.Color.DarkGray;
         this.table13.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Dot;
         this.table13.LocationFloat = new DevExpress.Utils.PointFloat(355.9999F, 0F);
         this.table13.Name = "table13";
         this.table13.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.tableRow13});
         this.table13.SizeF = new System.Drawing.SizeF(370.92F, 20F);
         this.table13.StylePriority.UseBackColor = false;
         this.table13.StylePriority.UseBorderDashStyle = false;
         this.table13.Tag = "koryg";
         this.table13.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
         // 
         // tableRow13
         // 
         this.tableRow13.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellStawkiSumaTytul,
            this.cellStawkiSumaNetto,
            this.cellStawkiSumaStawka,
            this.cellStawkiSumaVat,
            this.cellStawkiSumaBrutto});
         this.tableRow13.Name = "tableRow13";
         this.tableRow13.Weight = 1D;
         // 
         // cellStawkiSumaTytul
         // 
         this.cellStawkiSumaTytul.Name = "cellStawkiSumaTytul";
         this.cellStawkiSumaTytul.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
         this.cellStawkiSumaTytul.StylePriority.UsePadding = false;
         this.cellStawkiSumaTytul.StylePriority.UseTextAlignment = false;
         this.cellStawkiSumaTytul.Text = ResourceStrings.a(1740388310);
         this.cellStawkiSumaTytul.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
         this.cellStawkiSumaTytul.Weight = 0.619224727654783D;
         // 
         // cellStawkiSumaNetto
         // 
         this.cellStawkiSumaNetto.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
         this.cellStawkiSumaNetto.Multiline = true;
         this.cellStawkiSumaNetto.Name = "cellStawkiSumaNetto";
         this.cellStawkiSumaNetto.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
         this.cellStawkiSumaNetto.StylePriority.UseBorders = false;
         this.cellStawkiSumaNetto.StylePriority.UsePadding = false;
         this.cellStawkiSumaNetto.StylePriority.UseTextAlignment = false;
         this.cellStawkiSumaNetto.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
         this.cellStawkiSumaNetto.Weight = 0.390484615999645D;
         // 
         // cellStawkiSumaStawka
         // 
         this.cellStawkiSumaStawka.Borders = DevExpress.XtraPrinting.BorderSide.Left;
         this.cellStawkiSumaStawka.Name = "cellStawkiSumaStawka";
         this.cellStawkiSumaStawka.StylePriority.UseBorders = false;
         this.cellStawkiSumaStawka.StylePriority.UseTextAlignment = false;
         this.cellStawkiSumaStawka.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
         this.cellStawkiSumaStawka.Weight = 0.278917171906219D;
         // 
         // cellStawkiSumaVat
         // 
         this.cellStawkiSumaVat.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
         this.cellStawkiSumaVat.Multiline = true;
         this.cellStawkiSumaVat.Name = "cellStawkiSumaVat";
         this.cellStawkiSumaVat.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
         this.cellStawkiSumaVat.StylePriority.UseBorders = false;
         this.cellStawkiSumaVat.StylePriority.UsePadding = false;
         this.cellStawkiSumaVat.StylePriority.UseTextAlignment = false;
         this.cellStawkiSumaVat.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
         this.cellStawkiSumaVat.Weight = 0.390484267608453D;
         // 
         // cellStawkiSumaBrutto
         // 
         this.cellStawkiSumaBrutto.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
         this.cellStawkiSumaBrutto.Multiline = true;
         this.cellStawkiSumaBrutto.Name = "cellStawkiSumaBrutto";
         this.cellStawkiSumaBrutto.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
         this.cellStawkiSumaBrutto.StylePriority.UseBorders = false;
         this.cellStawkiSumaBrutto.StylePriority.UsePadding = false;
         this.cellStawkiSumaBrutto.StylePriority.UseTextAlignment = false;
         this.cellStawkiSumaBrutto.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
         this.cellStawkiSumaBrutto.Weight = 0.390483244456985D;
         // 
         // lbWalutaUwagi
         // 
         this.lbWalutaUwagi.BorderColor = System.Drawing.Color.DarkGray;
         this.lbWalutaUwagi.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Dot;
         this.lbWalutaUwagi.Borders = DevExpress.XtraPrinting.BorderSide.All;
         this.lbWalutaUwagi.Font = new System.Drawing.Font("Times New Roman", 8F);
         this.lbWalutaUwagi.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
         this.lbWalutaUwagi.Multiline = true;
         this.lbWalutaUwagi.Name = "lbWalutaUwagi";
         this.lbWalutaUwagi.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
         this.lbWalutaUwagi.SizeF = new System.Drawing.SizeF(320.2083F, 55F);
         this.lbWalutaUwagi.StylePriority.UseBorderColor = false;
         this.lbWalutaUwagi.StylePriority.UseBorderDashStyle = false;
         this.lbWalutaUwagi.StylePriority.UseBorders = false;
         this.lbWalutaUwagi.StylePriority.UseFont = false;
         this.lbWalutaUwagi.Tag = "koryg";
         this.lbWalutaUwagi.Text = "Waluta uwagi";
         // 
         // Header
         // 
         this.Header.BackColor = System.Drawing.Color.White;
         this.Header.Name = "EvenStyle";
         this.Header.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
         // 
         // HeaderAlternateRow
         // 
         this.HeaderAlternateRow.BackColor = System.Drawing.Color.WhiteSmoke;
         this.HeaderAlternateRow.Name = "OddStyle";
         this.HeaderAlternateRow.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
         // 
         // groupFooterBand3
         // 
         this.groupFooterBand3.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lbOpisTytul,
            this.richText6});
         this.groupFooterBand3.Font = new System.Drawing.Font("Tahoma", 8F);
         this.groupFooterBand3.HeightF = 70F;
         this.groupFooterBand3.Name = "groupFooterBand3";
         this.groupFooterBand3.StylePriority.UseFont = false;
         // 
         // lbOpisTytul
         // 
         this.lbOpisTytul.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
         this.lbOpisTytul.Name = "lbOpisTytul";
         this.lbOpisTytul.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
         this.lbOpisTytul.SizeF = new System.Drawing.SizeF(100F, 20F);
         this.lbOpisTytul.StylePriority.UseTextAlignment = false;
         this.lbOpisTytul.Text = ResourceStrings.a(1740391248);
         this.lbOpisTytul.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
         // 
         // richText6
         // 
         this.richText6.BorderColor = System.Drawing.Color.DarkGray;
         this.richText6.Font = new System.Drawing.Font("Times New Roman", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
         this.richText6.LocationFloat = new DevExpress.Utils.PointFloat(0F, 20F);
         this.richText6.Name = "richText6";
         this.richText6.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 5, 5, 100F);
         this.richText6.SerializableRtfString = resources.GetString("richText6.SerializableRtfString");
         this.richText6.SizeF = new System.Drawing.SizeF(727F, 50F);
         this.richText6.StylePriority.UseBorderColor = false;
         this.richText6.StylePriority.UseBorders = false;
         this.richText6.StylePriority.UseFont = false;
         this.richText6.StylePriority.UsePadding = false;
         // 
         // detailReportBand2
         // 
         this.detailReportBand2.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.detailBand5,
            this.groupHeaderBand4,
            this.groupFooterBand4});
         this.detailReportBand2.Level = 0;
         this.detailReportBand2.Name = "detailReportBand2";
         // 
         // detailBand5
         // 
         this.detailBand5.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lbNabywcaNazwa,
            this.lbNabywcaAdres,
            this.lbNabywcaNIP,
            this.lbSprzedawcaNIP,
            this.lbSprzedawcaAdres,
            this.lbSprzedawcaNazwa});
         this.detailBand5.Font = new System.Drawing.Font("Tahoma", 9F);
         this.detailBand5.HeightF = 63.06945F;
         this.detailBand5.Name = "detailBand5";
         this.detailBand5.StylePriority.UseFont = false;
         // 
         // lbNabywcaNazwa
         // 
         this.lbNabywcaNazwa.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
         this.lbNabywcaNazwa.LocationFloat = new DevExpress.Utils.PointFloat(382F, 1.500019F);
         this.lbNabywcaNazwa.Multiline = true;
         this.lbNabywcaNazwa.Name = "lbNabywcaNazwa";
         this.lbNabywcaNazwa.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
         this.lbNabywcaNazwa.SizeF = new System.Drawing.SizeF(343F, 20.00001F);
         this.lbNabywcaNazwa.StylePriority.UseFont = false;
         this.lbNabywcaNazwa.Text = "lbNabywcaNazwa";
         // 
         // lbNabywcaAdres
         // 
         this.lbNabywcaAdres.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
         this.lbNabywcaAdres.LocationFloat = new DevExpress.Utils.PointFloat(382F, 21.50002F);
         this.lbNabywcaAdres.Multiline = true;
         this.lbNabywcaAdres.Name = "lbNabywcaAdres";
         this.lbNabywcaAdres.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
         this.lbNabywcaAdres.SizeF = new System.Drawing.SizeF(343F, 20.00001F);
         this.lbNabywcaAdres.StylePriority.UseFont = false;
         this.lbNabywcaAdres.Text = "lbNabywcaAdres";
         // 
         // lbNabywcaNIP
         // 
         this.lbNabywcaNIP.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
         this.lbNabywcaNIP.LocationFloat = new DevExpress.Utils.PointFloat(382F, 41.50002F);
         this.lbNabywcaNIP.Multiline = true;
         this.lbNabywcaNIP.Name = "lbNabywcaNIP";
         this.lbNabywcaNIP.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
         this.lbNabywcaNIP.SizeF = new System.Drawing.SizeF(343F, 20.99996F);
         this.lbNabywcaNIP.StylePriority.UseFont = false;
         this.lbNabywcaNIP.Text = "lbNabywcaNIP";
         // 
         // lbSprzedawcaNIP
         // 
         this.lbSprzedawcaNIP.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
         this.lbSprzedawcaNIP.LocationFloat = new DevExpress.Utils.PointFloat(2F, 41.5F);
         this.lbSprzedawcaNIP.Multiline = true;
         this.lbSprzedawcaNIP.Name = "lbSprzedawcaNIP";
         this.lbSprzedawcaNIP.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
         this.lbSprzedawcaNIP.SizeF = new System.Drawing.SizeF(343F, 20F);
         this.lbSprzedawcaNIP.StylePriority.UseFont = false;
         this.lbSprzedawcaNIP.Text = "lbSprzedawcaNIP";
         // 
         // lbSprzedawcaAdres
         // 
         this.lbSprzedawcaAdres.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
         this.lbSprzedawcaAdres.LocationFloat = new DevExpress.Utils.PointFloat(2F, 21.50001F);
         this.lbSprzedawcaAdres.Multiline = true;
         this.lbSprzedawcaAdres.Name = "lbSprzedawcaAdres";
         this.lbSprzedawcaAdres.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
         this.lbSprzedawcaAdres.SizeF = new System.Drawing.SizeF(343F, 20F);
         this.lbSprzedawcaAdres.StylePriority.UseFont = false;
         this.lbSprzedawcaAdres.Text = "lbSprzedawcaAdres";
         // 
         // lbSprzedawcaNazwa
         // 
         this.lbSprzedawcaNazwa.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
         this.lbSprzedawcaNazwa.LocationFloat = new DevExpress.Utils.PointFloat(2F, 1.500019F);
         this.lbSprzedawcaNazwa.Multiline = true;
         this.lbSprzedawcaNazwa.Name = "lbSprzedawcaNazwa";
         this.lbSprzedawcaNazwa.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
         this.lbSprzedawcaNazwa.SizeF = new System.Drawing.SizeF(343F, 20F);
         this.lbSprzedawcaNazwa.StylePriority.UseFont = false;
         this.lbSprzedawcaNazwa.Text = "lbSprzedawcaNazwa";
         // 
         // groupHeaderBand4
         // 
         this.groupHeaderBand4.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lbSprzedawcaTytul,
            this.lbNabywcaTytul});
         this.groupHeaderBand4.Font = new System.Drawing.Font("Tahoma", 9F);
         this.groupHeaderBand4.HeightF = 24F;
         this.groupHeaderBand4.Name = "groupHeaderBand4";
         this.groupHeaderBand4.StylePriority.UseFont = false;
         // 
         // lbSprzedawcaTytul
         // 
         this.lbSprzedawcaTytul.BackColor = System.Drawing.Color.LightGray;
         this.lbSprzedawcaTytul.BorderColor = System.Drawing.Color.DimGray;
         this.lbSprzedawcaTytul.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Dot;
         this.lbSprzedawcaTytul.Borders = DevExpress.XtraPrinting.BorderSide.All;
         this.lbSprzedawcaTytul.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
         this.lbSprzedawcaTytul.ForeColor = System.Drawing.Color.Black;
         this.lbSprzedawcaTytul.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
         this.lbSprzedawcaTytul.Name = "lbSprzedawcaTytul";
         this.lbSprzedawcaTytul.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
         this.lbSprzedawcaTytul.SizeF = new System.Drawing.SizeF(347F, 23F);
         this.lbSprzedawcaTytul.StylePriority.UseBackColor = false;
         this.lbSprzedawcaTytul.StylePriority.UseBorderColor = false;
         this.lbSprzedawcaTytul.StylePriority.UseBorderDashStyle = false;
         this.lbSprzedawcaTytul.StylePriority.UseBorders = false;
         this.lbSprzedawcaTytul.StylePriority.UseFont = false;
         this.lbSprzedawcaTytul.StylePriority.UseForeColor = false;
         this.lbSprzedawcaTytul.StylePriority.UseTextAlignment = false;
         this.lbSprzedawcaTytul.Tag = "koryg";
         this.lbSprzedawcaTytul.Text = ResourceStrings.a(1740390194);
         this.lbSprzedawcaTytul.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
         // 
         // lbNabywcaTytul
         // 
         this.lbNabywcaTytul.BackColor = System.Drawing.Color.LightGray;
         this.lbNabywcaTytul.BorderColor = System.Drawing.Color.DimGray;
         this.lbNabywcaTytul.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Dot;
         this.lbNabywcaTytul.Borders = DevExpress.XtraPrinting.BorderSide.All;
         this.lbNabywcaTytul.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
         this.lbNabywcaTytul.ForeColor = System.Drawing.Color.Black;
         this.lbNabywcaTytul.LocationFloat = new DevExpress.Utils.PointFloat(380F, 0F);
         this.lbNabywcaTytul.Name = "lbNabywcaTytul";
         this.lbNabywcaTytul.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
         this.lbNabywcaTytul.SizeF = new System.Drawing.SizeF(347F, 23F);
         this.lbNabywcaTytul.StylePriority.UseBackColor = false;
         this.lbNabywcaTytul.StylePriority.UseBorderColor = false;
         this.lbNabywcaTytul.StylePriority.UseBorderDashStyle = false;
         this.lbNabywcaTytul.StylePriority.UseBorders = false;
         this.lbNabywcaTytul.StylePriority.UseFont = false;
         this.lbNabywcaTytul.StylePriority.UseForeColor = false;
         this.lbNabywcaTytul.StylePriority.UseTextAlignment = false;
         this.lbNabywcaTytul.Tag = "koryg";
         this.lbNabywcaTytul.Text = ResourceStrings.a(1740390165);
         this.lbNabywcaTytul.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
         // 
         // groupFooterBand4
         // 
         this.groupFooterBand4.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lbPrzyczynaKorekty,
            this.lbPrzyczynaKorektyTytul,
            this.lbDataSprzedazy,
            this.lbDataSprzedazyTytul,
            this.lbNumerKorekty,
            this.label2,
            this.label18,
            this.lbMiejsceWystawienia,
            this.lbDataOperacji,
            this.lbDataKorekty});
         this.groupFooterBand4.Font = new System.Drawing.Font("Tahoma", 9F);
         this.groupFooterBand4.HeightF = 116.25F;
         this.groupFooterBand4.Name = "groupFooterBand4";
         this.groupFooterBand4.StylePriority.UseFont = false;
         // 
         // lbPrzyczynaKorekty
         // 
         this.lbPrzyczynaKorekty.BorderColor = System.Drawing.Color.DarkGray;
         this.lbPrzyczynaKorekty.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Dot;
         this.lbPrzyczynaKorekty.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
         this.lbPrzyczynaKorekty.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
         this.lbPrzyczynaKorekty.LocationFloat = new DevExpress.Utils.PointFloat(379.9172F, 30.00002F);
         this.lbPrzyczynaKorekty.Multiline = true;
         this.lbPrzyczynaKorekty.Name = "lbPrzyczynaKorekty";
         this.lbPrzyczynaKorekty.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 2, 2, 100F);
         this.lbPrzyczynaKorekty.SizeF = new System.Drawing.SizeF(347F, 80.00002F);
         this.lbPrzyczynaKorekty.StylePriority.UseBorderColor = false;
         this.lbPrzyczynaKorekty.StylePriority.UseBorderDashStyle = false;
         this.lbPrzyczynaKorekty.StylePriority.UseBorders = false;
         this.lbPrzyczynaKorekty.StylePriority.UseFont = false;
         this.lbPrzyczynaKorekty.StylePriority.UsePadding = false;
         this.lbPrzyczynaKorekty.StylePriority.UseTextAlignment = false;
         this.lbPrzyczynaKorekty.Tag = "koryg";
         this.lbPrzyczynaKorekty.Text = "lbPrzyczynaKorekty";
         // 
         // lbPrzyczynaKorektyTytul
         // 
         this.lbPrzyczynaKorektyTytul.BorderColor = System.Drawing.Color.DarkGray;
         this.lbPrzyczynaKorektyTytul.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Dot;
         this.lbPrzyczynaKorektyTytul.Borders = DevExpress.XtraPrinting.BorderSide.All;
         this.lbPrzyczynaKorektyTytul.Font = new System.Drawing.Font("Tahoma", 8F);
         this.lbPrzyczynaKorektyTytul.LocationFloat = new DevExpress.Utils.PointFloat(379.9172F, 10.00001F);
         this.lbPrzyczynaKorektyTytul.Name = "lbPrzyczynaKorektyTytul";
         this.lbPrzyczynaKorektyTytul.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
         this.lbPrzyczynaKorektyTytul.SizeF = new System.Drawing.SizeF(347F, 20.00001F);
         this.lbPrzyczynaKorektyTytul.StylePriority.UseBorderColor = false;
         this.lbPrzyczynaKorektyTytul.StylePriority.UseBorderDashStyle = false;
         this.lbPrzyczynaKorektyTytul.StylePriority.UseBorders = false;
         this.lbPrzyczynaKorektyTytul.StylePriority.UseFont = false;
         this.lbPrzyczynaKorektyTytul.StylePriority.UseTextAlignment = false;
         this.lbPrzyczynaKorektyTytul.Tag = "koryg";
         this.lbPrzyczynaKorektyTytul.Text = ResourceStrings.a(1740388772);
         this.lbPrzyczynaKorektyTytul.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
         // 
         // lbDataSprzedazy
         // 
         this.lbDataSprzedazy.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
         this.lbDataSprzedazy.LocationFloat = new DevExpress.Utils.PointFloat(261.5827F, 10.00001F);
         this.lbDataSprzedazy.Name = "lbDataSprzedazy";
         this.lbDataSprzedazy.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
         this.lbDataSprzedazy.SizeF = new System.Drawing.SizeF(107.2216F, 25F);
         this.lbDataSprzedazy.StylePriority.UseFont = false;
         this.lbDataSprzedazy.StylePriority.UseTextAlignment = false;
         this.lbDataSprzedazy.Tag = "koryg";
         this.lbDataSprzedazy.Text = "lbDataSprzedazy";
         this.lbDataSprzedazy.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
         // 
         // lbDataSprzedazyTytul
         // 
         this.lbDataSprzedazyTytul.LocationFloat = new DevExpress.Utils.PointFloat(0F, 10F);
         this.lbDataSprzedazyTytul.Name = "lbDataSprzedazyTytul";
         this.lbDataSprzedazyTytul.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
         this.lbDataSprzedazyTytul.SizeF = new System.Drawing.SizeF(261.5827F, 25F);
         this.lbDataSprzedazyTytul.StylePriority.UseTextAlignment = false;
         this.lbDataSprzedazyTytul.Tag = "koryg";
         this.lbDataSprzedazyTytul.Text = ResourceStrings.a(1740384148);
         this.lbDataSprzedazyTytul.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
         // 
         // detailReportBand3
         // 
         this.detailReportBand3.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.detailBand11,
            this.groupHeaderBand6,
            this.groupFooterBand6});
         this.detailReportBand3.Level = 3;
         this.detailReportBand3.Name = "detailReportBand3";
         // 
         // detailBand11
         // 
         this.detailBand11.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.table16});
         this.detailBand11.Font = new System.Drawing.Font("Tahoma", 8F);
         this.detailBand11.HeightF = 50F;
         this.detailBand11.Name = "detailBand11";
         this.detailBand11.StylePriority.UseFont = false;
         // 
         // table16
         // 
         this.table16.BorderColor = System.Drawing.Color.DarkGray;
         this.table16.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Dot;
         this.table16.Font = new System.Drawing.Font("Times New Roman", 8F);
         this.table16.LocationFloat = new DevExpress.Utils.PointFloat(276F, 0F);
         this.table16.Name = "table16";
         this.table16.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.tableRow18});
         this.table16.SizeF = new System.Drawing.SizeF(450.9172F, 50F);
         this.table16.StylePriority.UseBackColor = false;
         this.table16.StylePriority.UseBorderDashStyle = false;
         this.table16.StylePriority.UseFont = false;
         this.table16.Tag = "koryg";
         this.table16.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
         // 
         // tableRow18
         // 
         this.tableRow18.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellWalOpis,
            this.cellWalNetto,
            this.cellWalStawka,
            this.cellWalVat,
            this.cellWalVatPLN,
            this.cellWalBrutto});
         this.tableRow18.Name = "tableRow18";
         this.tableRow18.Weight = 1D;
         // 
         // cellWalOpis
         // 
         this.cellWalOpis.Multiline = true;
         this.cellWalOpis.Name = "cellWalOpis";
         this.cellWalOpis.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
         this.cellWalOpis.StylePriority.UsePadding = false;
         this.cellWalOpis.StylePriority.UseTextAlignment = false;
         this.cellWalOpis.Text = ResourceStrings.a(1740397479);
         this.cellWalOpis.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
         this.cellWalOpis.Weight = 0.446369838090577D;
         // 
         // cellWalNetto
         // 
         this.cellWalNetto.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
         this.cellWalNetto.Multiline = true;
         this.cellWalNetto.Name = "cellWalNetto";
         this.cellWalNetto.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
         this.cellWalNetto.StylePriority.UseBorders = false;
         this.cellWalNetto.StylePriority.UsePadding = false;
         this.cellWalNetto.StylePriority.UseTextAlignment = false;
         this.cellWalNetto.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
         this.cellWalNetto.Weight = 0.418471743215822D;
         // 
         // cellWalStawka
         // 
         this.cellWalStawka.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
         this.cellWalStawka.Multiline = true;
         this.cellWalStawka.Name = "cellWalStawka";
         this.cellWalStawka.StylePriority.UseBorders = false;
         this.cellWalStawka.StylePriority.UseTextAlignment = false;
         this.cellWalStawka.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
         this.cellWalStawka.Weight = 0.390573613048426D;
         // 
         // cellWalVat
         // 
         this.cellWalVat.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
         this.cellWalVat.Multiline = true;
         this.cellWalVat.Name = "cellWalVat";
         this.cellWalVat.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
         this.cellWalVat.StylePriority.UseBorders = false;
         this.cellWalVat.StylePriority.UsePadding = false;
         this.cellWalVat.StylePriority.UseTextAlignment = false;
         this.cellWalVat.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
         this.cellWalVat.Weight = 0.418471735183052D;
         // 
         // cellWalVatPLN
         // 
         this.cellWalVatPLN.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
         this.cellWalVatPLN.Multiline = true;
         this.cellWalVatPLN.Name = "cellWalVatPLN";
         this.cellWalVatPLN.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
         this.cellWalVatPLN.StylePriority.UseBorders = false;
         this.cellWalVatPLN.StylePriority.UsePadding = false;
         this.cellWalVatPLN.StylePriority.UseTextAlignment = false;
         this.cellWalVatPLN.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
         this.cellWalVatPLN.Weight = 0.418471707486677D;
         // 
         // cellWalBrutto
         // 
         this.cellWalBrutto.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
         this.cellWalBrutto.Multiline = true;
         this.cellWalBrutto.Name = "cellWalBrutto";
         this.cellWalBrutto.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
         this.cellWalBrutto.StylePriority.UseBorders = false;
         this.cellWalBrutto.StylePriority.UsePadding = false;
         this.cellWalBrutto.StylePriority.UseTextAlignment = false;
         this.cellWalBrutto.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
         this.cellWalBrutto.Weight = 0.42358954038833D;
         // 
         // groupHeaderBand6
         // 
         this.groupHeaderBand6.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.table9,
            this.xrLabel33,
            this.lbWalutaUwagi});
         this.groupHeaderBand6.Font = new System.Drawing.Font("Tahoma", 8F);
         this.groupHeaderBand6.HeightF = 55.00002F;
         this.groupHeaderBand6.Name = "groupHeaderBand6";
         this.groupHeaderBand6.StylePriority.UseFont = false;
         // 
         // table9
         // 
         this.table9.BackColor = System.Drawing.Color.LightGray;
         this.table9.BorderColor = System.Drawing.Color.DarkGray;
         this.table9.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Dot;
         this.table9.Font = new System.Drawing.Font("Times New Roman", 8F);
         this.table9.LocationFloat = new DevExpress.Utils.PointFloat(356F, 20.00001F);
         this.table9.Name = "table9";
         this.table9.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.tableRow9});
         this.table9.SizeF = new System.Drawing.SizeF(370.9173F, 35F);
         this.table9.StylePriority.UseBackColor = false;
         this.table9.StylePriority.UseBorderDashStyle = false;
         this.table9.StylePriority.UseFont = false;
         this.table9.Tag = "koryg";
         this.table9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
         // 
         // tableRow9
         // 
         this.tableRow9.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell_pozHNetto,
            this.xrTableCell_pozHStawkaVat,
            this.xrTableCell_pozHVat,
            this.xrTableCell_pozHVatPLN,
            this.xrTableCell_pozHBrutto});
         this.tableRow9.Name = "tableRow9";
         this.tableRow9.Weight = 1D;
         // 
         // xrTableCell_pozHNetto
         // 
         this.xrTableCell_pozHNetto.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
         this.xrTableCell_pozHNetto.Multiline = true;
         this.xrTableCell_pozHNetto.Name = "xrTableCell_pozHNetto";
         this.xrTableCell_pozHNetto.StylePriority.UseBorders = false;
         this.xrTableCell_pozHNetto.StylePriority.UseTextAlignment = false;
         this.xrTableCell_pozHNetto.Text = ResourceStrings.a(1740396574);
         this.xrTableCell_pozHNetto.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
         this.xrTableCell_pozHNetto.Weight = 0.204238809189161D;
         // 
         // xrTableCell_pozHStawkaVat
         // 
         this.xrTableCell_pozHStawkaVat.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
         this.xrTableCell_pozHStawkaVat.Name = "xrTableCell_pozHStawkaVat";
         this.xrTableCell_pozHStawkaVat.StylePriority.UseBorders = false;
         this.xrTableCell_pozHStawkaVat.StylePriority.UseTextAlignment = false;
         this.xrTableCell_pozHStawkaVat.Text = ResourceStrings.a(1740409444);
         this.xrTableCell_pozHStawkaVat.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
         this.xrTableCell_pozHStawkaVat.Weight = 0.190622972837481D;
         // 
         // xrTableCell_pozHVat
         // 
         this.xrTableCell_pozHVat.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
         this.xrTableCell_pozHVat.Multiline = true;
         this.xrTableCell_pozHVat.Name = "xrTableCell_pozHVat";
         this.xrTableCell_pozHVat.StylePriority.UseBorders = false;
         this.xrTableCell_pozHVat.StylePriority.UseTextAlignment = false;
         this.xrTableCell_pozHVat.Text = ResourceStrings.a(1740396653);
         this.xrTableCell_pozHVat.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
         this.xrTableCell_pozHVat.Weight = 0.204238649581115D;
         // 
         // xrTableCell_pozHVatPLN
         // 
         this.xrTableCell_pozHVatPLN.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
         this.xrTableCell_pozHVatPLN.Multiline = true;
         this.xrTableCell_pozHVatPLN.Name = "xrTableCell_pozHVatPLN";
         this.xrTableCell_pozHVatPLN.StylePriority.UseBorders = false;
         this.xrTableCell_pozHVatPLN.StylePriority.UseTextAlignment = false;
         this.xrTableCell_pozHVatPLN.Text = ResourceStrings.a(1740396947);
         this.xrTableCell_pozHVatPLN.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
         this.xrTableCell_pozHVatPLN.Weight = 0.204239146915986D;
         // 
         // xrTableCell_pozHBrutto
         // 
         this.xrTableCell_pozHBrutto.Borders = DevExpress.XtraPrinting.BorderSide.All;
         this.xrTableCell_pozHBrutto.Multiline = true;
         this.xrTableCell_pozHBrutto.Name = "xrTableCell_pozHBrutto";
         this.xrTableCell_pozHBrutto.StylePriority.UseBorders = false;
         this.xrTableCell_pozHBrutto.StylePriority.UseTextAlignment = false;
         this.xrTableCell_pozHBrutto.Text = ResourceStrings.a(1740397018);
         this.xrTableCell_pozHBrutto.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
         this.xrTableCell_pozHBrutto.Weight = 0.206736419012566D;
         // 
         // xrLabel33
         // 
         this.xrLabel33.BorderColor = System.Drawing.Color.DarkGray;
         this.xrLabel33.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Dot;
         this.xrLabel33.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
         this.xrLabel33.Font = new System.Drawing.Font("Times New Roman", 8F);
         this.xrLabel33.LocationFloat = new DevExpress.Utils.PointFloat(356F, 0F);
         this.xrLabel33.Name = "xrLabel33";
         this.xrLabel33.SizeF = new System.Drawing.SizeF(370.9172F, 20F);
         this.xrLabel33.StylePriority.UseBorderColor = false;
         this.xrLabel33.StylePriority.UseBorderDashStyle = false;
         this.xrLabel33.StylePriority.UseBorders = false;
         this.xrLabel33.StylePriority.UseFont = false;
         this.xrLabel33.StylePriority.UsePadding = false;
         this.xrLabel33.StylePriority.UseTextAlignment = false;
         this.xrLabel33.Tag = "koryg";
         this.xrLabel33.Text = "Przed korektą";
         this.xrLabel33.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
         // 
         // groupFooterBand6
         // 
         this.groupFooterBand6.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.table14});
         this.groupFooterBand6.Font = new System.Drawing.Font("Tahoma", 8F);
         this.groupFooterBand6.HeightF = 20F;
         this.groupFooterBand6.Name = "groupFooterBand6";
         this.groupFooterBand6.StylePriority.UseFont = false;
         // 
         // table14
         // 
         this.table14.BorderColor = System.Drawing.Color.DarkGray;
         this.table14.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Dot;
         this.table14.Font = new System.Drawing.Font("Times New Roman", 8F);
         this.table14.LocationFloat = new DevExpress.Utils.PointFloat(276F, 0F);
         this.table14.Name = "table14";
         this.table14.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.tableRow16});
         this.table14.SizeF = new System.Drawing.SizeF(450.9172F, 20F);
         this.table14.StylePriority.UseBackColor = false;
         this.table14.StylePriority.UseBorderDashStyle = false;
         this.table14.StylePriority.UseFont = false;
         this.table14.Tag = "koryg";
         this.table14.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
         // 
         // tableRow16
         // 
         this.tableRow16.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellWalSumaTytul,
            this.cell_NettoTytul,
            this.cellWalSumaStawka,
            this.cell_VatTytul,
            this.cell_Vat_PLN,
            this.cell_BruttoTytul});
         this.tableRow16.Name = "tableRow16";
         this.tableRow16.Weight = 1D;
         // 
         // cellWalSumaTytul
         // 
         this.cellWalSumaTytul.Name = "cellWalSumaTytul";
         this.cellWalSumaTytul.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
         this.cellWalSumaTytul.StylePriority.UsePadding = false;
         this.cellWalSumaTytul.StylePriority.UseTextAlignment = false;
         this.cellWalSumaTytul.Text = ResourceStrings.a(1740388310);
         this.cellWalSumaTytul.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
         this.cellWalSumaTytul.Weight = 0.313029588615746D;
         // 
         // cell_NettoTytul
         // 
         this.cell_NettoTytul.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
         this.cell_NettoTytul.Multiline = true;
         this.cell_NettoTytul.Name = "cell_NettoTytul";
         this.cell_NettoTytul.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
         this.cell_NettoTytul.StylePriority.UseBorders = false;
         this.cell_NettoTytul.StylePriority.UsePadding = false;
         this.cell_NettoTytul.StylePriority.UseTextAlignment = false;
         this.cell_NettoTytul.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
         this.cell_NettoTytul.Weight = 0.293465478578734D;
         // 
         // cellWalSumaStawka
         // 
         this.cellWalSumaStawka.Borders = DevExpress.XtraPrinting.BorderSide.Left;
         this.cellWalSumaStawka.Name = "cellWalSumaStawka";
         this.cellWalSumaStawka.StylePriority.UseBorders = false;
         this.cellWalSumaStawka.StylePriority.UseTextAlignment = false;
         this.cellWalSumaStawka.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
         this.cellWalSumaStawka.Weight = 0.27390099889723D;
         // 
         // cell_VatTytul
         // 
         this.cell_VatTytul.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
         this.cell_VatTytul.Multiline = true;
         this.cell_VatTytul.Name = "cell_VatTytul";
         this.cell_VatTytul.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
         this.cell_VatTytul.StylePriority.UseBorders = false;
         this.cell_VatTytul.StylePriority.UsePadding = false;
         this.cell_VatTytul.StylePriority.UseTextAlignment = false;
         this.cell_VatTytul.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
         this.cell_VatTytul.Weight = 0.293465369010274D;
         // 
         // cell_Vat_PLN
         // 
         this.cell_Vat_PLN.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
         this.cell_Vat_PLN.Name = "cell_Vat_PLN";
         this.cell_Vat_PLN.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
         this.cell_Vat_PLN.StylePriority.UseBorders = false;
         this.cell_Vat_PLN.StylePriority.UsePadding = false;
         this.cell_Vat_PLN.StylePriority.UseTextAlignment = false;
         this.cell_Vat_PLN.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
         this.cell_Vat_PLN.Weight = 0.293465354184342D;
         // 
         // cell_BruttoTytul
         // 
         this.cell_BruttoTytul.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
         this.cell_BruttoTytul.Multiline = true;
         this.cell_BruttoTytul.Name = "cell_BruttoTytul";
         this.cell_BruttoTytul.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
         this.cell_BruttoTytul.StylePriority.UseBorders = false;
         this.cell_BruttoTytul.StylePriority.UsePadding = false;
         this.cell_BruttoTytul.StylePriority.UseTextAlignment = false;
         this.cell_BruttoTytul.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
         this.cell_BruttoTytul.Weight = 0.297054352154286D;
         // 
         // xrCrossBandBox3
         // 
         this.xrCrossBandBox3.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.None;
         this.xrCrossBandBox3.BorderColor = System.Drawing.Color.DimGray;
         this.xrCrossBandBox3.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Dot;
         this.xrCrossBandBox3.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
         this.xrCrossBandBox3.BorderWidth = 1F;
         this.xrCrossBandBox3.EndBand = this.groupFooterBand4;
         this.xrCrossBandBox3.EndPointFloat = new DevExpress.Utils.PointFloat(0F, 2F);
         this.xrCrossBandBox3.LocationFloat = new DevExpress.Utils.PointFloat(0F, 23F);
         this.xrCrossBandBox3.Name = "xrCrossBandBox3";
         this.xrCrossBandBox3.StartBand = this.groupHeaderBand4;
         this.xrCrossBandBox3.StartPointFloat = new DevExpress.Utils.PointFloat(0F, 23F);
         this.xrCrossBandBox3.Tag = "koryg";
         this.xrCrossBandBox3.WidthF = 347F;
         // 
         // xrCrossBandBox2
         // 
         this.xrCrossBandBox2.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.None;
         this.xrCrossBandBox2.BorderColor = System.Drawing.Color.DimGray;
         this.xrCrossBandBox2.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Dot;
         this.xrCrossBandBox2.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
         this.xrCrossBandBox2.BorderWidth = 1F;
         this.xrCrossBandBox2.EndBand = this.groupFooterBand4;
         this.xrCrossBandBox2.EndPointFloat = new DevExpress.Utils.PointFloat(380F, 2F);
         this.xrCrossBandBox2.LocationFloat = new DevExpress.Utils.PointFloat(380F, 23F);
         this.xrCrossBandBox2.Name = "xrCrossBandBox2";
         this.xrCrossBandBox2.StartBand = this.groupHeaderBand4;
         this.xrCrossBandBox2.StartPointFloat = new DevExpress.Utils.PointFloat(380F, 23F);
         this.xrCrossBandBox2.Tag = "koryg";
         this.xrCrossBandBox2.WidthF = 347F;
         // 
         // XrKorektaFakturySprzedazy4
         // 
         this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.detailReportBandPozycjeFaktury,
            this.ReportFooter,
            this.detailBand,
            this.detailReportBand1,
            this.groupFooterBand3,
            this.detailReportBand2,
            this.detailReportBand3});
         this.CrossBandControls.AddRange(new DevExpress.XtraReports.UI.XRCrossBandControl[] {
            this.xrCrossBandBox2,
            this.xrCrossBandBox3});
         this.StyleSheet.AddRange(new DevExpress.XtraReports.UI.XRControlStyle[] {
            this.Header,
            this.HeaderAlternateRow});
         this.Version = ResourceStrings.a(1740398135);
         this.Controls.SetChildIndex(this.detailReportBand3, 0);
         this.Controls.SetChildIndex(this.detailReportBand2, 0);
         this.Controls.SetChildIndex(this.groupFooterBand3, 0);
         this.Controls.SetChildIndex(this.detailReportBand1, 0);
         this.Controls.SetChildIndex(this.detailBand, 0);
         this.Controls.SetChildIndex(this.ReportFooter, 0);
         this.Controls.SetChildIndex(this.detailReportBandPozycjeFaktury, 0);
         ((System.ComponentModel.ISupportInitialize)(this.table3)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.table7)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.table2)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.table)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.table4)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.table15)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.table11)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.table13)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.richText6)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.table16)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.table9)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.table14)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
      }
   }
}
