namespace Wydruki.RaportyPDF
{
  using System;
  using System.Collections.Generic;
  using System.Drawing.Printing;

  using BaseClasses.Interfaces.Entities;

  using DatabaseLibraries.DatabaseObjectProvider;

  using DevExpress.XtraPrinting;
  using DevExpress.XtraReports.UI;

  using Dalbeno;

  using Wydruki.Dokumenty;

  /// <summary>
  /// Bazowa klasa szablonu raportu.
  /// </summary>
  public class XtraBaseReport : XtraReport
  {
    /// <summary>
    /// Określa czy należy pokazać datę i czas wydruku.
    /// </summary>
    private bool pokazuj_date_wydruku;

    /// <summary>
    /// Określa czy dokument pozwala drukować logotyp.
    /// </summary>
    private bool drukuj_logo = true;

    /// <summary>
    /// Kontener komponentów.
    /// </summary>
    private System.ComponentModel.IContainer components;

    private DevExpress.XtraReports.UI.TopMarginBand topMarginBand1;
    private DevExpress.XtraReports.UI.BottomMarginBand bottomMarginBand1;
    private DevExpress.XtraReports.UI.ReportHeaderBand topMarginBand2;
    private DevExpress.XtraReports.UI.PageFooterBand bottomMarginBand2;
    private DevExpress.XtraReports.UI.XRPageInfo pageInfoNumerStrony;
    private DevExpress.XtraReports.UI.XRPageInfo labelDataWydruku;
    private DevExpress.XtraReports.UI.XRPictureBox logotypXRPictureBox;
    private DevExpress.XtraReports.UI.XRRichText naglowekXRRichText;
    private DevExpress.XtraReports.UI.XRRichText stopkaXRRichText;

    /// <summary>
    /// Inicjalizuje nową instancję klasy.
    /// </summary>
    public XtraBaseReport()
    {
      // The same handler runs on margin changes, page-setting changes and BeforePrint, so the
      // layout follows the current printing system settings whichever way they were changed.
      this.InitializeComponent();

      this.PrintingSystem.AfterMarginsChange += this.UstawParametryWydruku;
      this.PrintingSystem.PageSettingsChanged += this.UstawParametryWydruku;
      this.BeforePrint += this.UstawParametryWydruku;
    }

    /// <summary>
    /// Pobiera kontrolkę <see cref="XRRichText"/> w której wyświetlana jest stopka wydruku.
    /// </summary>
    protected XRControl BaseControlBottomMarginLine
    {
      get
      {
        return this.stopkaXRRichText;
      }
    }

    /// <summary>
    /// Pobiera kontrolkę <see cref="XRRichText"/> w której wyświetlany jest adres firmy.
    /// </summary>
    protected XRControl BaseControlCompanyHeader
    {
      get
      {
        return this.naglowekXRRichText;
      }
    }

    /// <summary>
    /// Pobiera kontrolkę <see cref="XRPictureBox"/> w której wyświetlany jest logotyp firmy.
    /// </summary>
    protected XRControl BaseControlCompanyLogo
    {
      get
      {
        return this.logotypXRPictureBox;
      }
    }

    /// <summary>
    /// Pobiera lub ustawia format numeru strony.
    /// </summary>
    protected string BaseControlLabelPageNumberFormat
    {
      get
      {
        return pageInfoNumerStrony.Format;
      }

      set
      {
        this.pageInfoNumerStrony.Format = value;
      }
    }

    /// <summary>
    /// Pobiera kontrolkę <see cref="XRPageInfo"/> w której wyświetlany jest numer strony.
    /// </summary>
    protected XRControl BaseControlPageNumber
    {
      get
      {
        return this.pageInfoNumerStrony;
      }
    }

    /// <summary>
    /// Pobiera kontrolkę <see cref="XRPageInfo"/> w której wyświetlany jest czas wydruku.
    /// </summary>
    protected XRControl BaseControlPrintDateTimeLabel
    {
      get
      {
        return this.labelDataWydruku;
      }
    }

    /// <summary>
    /// Pobiera wartość określającą czy należy pokazać datę wydruku.
    /// </summary>
    public bool PrintDateTime
    {
      get
      {
        return pokazuj_date_wydruku;
      }

      set
      {
        pokazuj_date_wydruku = value;
      }
    }

    /// <summary>
    /// Formatuje stopkę wydruku.
    /// </summary>
    /// <param name="stopka">Stopka raportu w formacie rtf.</param>
    internal void SetBottomMarginLineRtf(string stopka)
    {
      if (!string.IsNullOrEmpty(stopka))
      {
        this.stopkaXRRichText.Rtf = stopka;
        this.stopkaXRRichText.Borders = BorderSide.Top;
      }
      else
      {
        this.stopkaXRRichText.Borders = BorderSide.Bottom;
      }
    }

    /// <summary>
    /// Obsługa zdarzenia AfterMarginsChange.
    /// </summary>
    /// <param name="sender">Instancja klasy PrintingSystem.</param>
    /// <param name="e">Argumenty zdarzenia.</param>
    private void UstawParametryWydruku(object sender, MarginsChangeEventArgs e)
    {
      this.UstawParametryWydruku(sender);
    }

    /// <summary>
    /// Obsługa zdarzenia PageSettingsChanged.
    /// </summary>
    /// <param name="sender">Instancja klasy PrintingSystem.</param>
    /// <param name="e">Argumenty zdarzenia.</param>
    private void UstawParametryWydruku(object sender, EventArgs e)
    {
      this.UstawParametryWydruku(sender);
    }

    /// <summary>
    /// Obsługa zdarzenia BeforePrint.
    /// </summary>
    /// <param name="sender">Obiekt wywołujący zdarzenie.</param>
    /// <param name="e">Argumenty zdarzenia.</param>
    private void UstawParametryWydruku(object sender, System.Drawing.Printing.PrintEventArgs e)
    {
      // Skipped in the designer so the designer view does not load the company or its logo; only
      // the print-date flag below applies there.
      if (!this.DesignMode)
      {
        IPodmiot podmiot = GetCompany();

        if (podmiot.LogoExists)
        {
          // The logo is fitted into a 300 x 120 area keeping its aspect ratio and aligned
          // top-left, e.g. a 600 x 200 image becomes 300 x 100.
          System.Drawing.Bitmap bmp = new System.Drawing.Bitmap(podmiot.Logo);
          logotypXRPictureBox.Bounds = DopasujObrazek(300, 120, bmp.Width, bmp.Height, false);
          logotypXRPictureBox.CanGrow = false;
          logotypXRPictureBox.Image = bmp;
          logotypXRPictureBox.Sizing = DevExpress.XtraPrinting.ImageSizeMode.Squeeze;
          logotypXRPictureBox.Visible = drukuj_logo;
        }
        else
        {
          logotypXRPictureBox.Image = null;
          logotypXRPictureBox.Visible = false;
        }

        this.naglowekXRRichText.Rtf = podmiot.NaglowekWydrukuRtf;

        // The header band is hidden when there is no logo and the plain-text header is empty or
        // whitespace; this throws if NaglowekWydruku is null.
        this.topMarginBand2.Visible = logotypXRPictureBox.Visible || !string.IsNullOrEmpty(podmiot.NaglowekWydruku.Trim());
      }

      this.labelDataWydruku.Visible = PrintDateTime;
    }

    /// <summary>
    /// Metoda zwraca zarejestrowany w bazie danych podmiot główny.
    /// </summary>
    /// <returns>Zarejestrowana w bazie danych firma.</returns>
    public virtual IPodmiot GetCompany()
    {
      return CDatabaseObjectProvider.PodmiotGlowny;
    }

    /// <summary>
    /// Ustawia marginesy i szerokość strony w zależności od ustawień w podmiocie.
    /// </summary>
    /// <param name="dokument">Drukowany dokument.</param>
    protected void SetPageSizeAndMargins(CDokument dokument)
    {
      this.PrintDateTime = dokument.DatujWydruk;
      this.drukuj_logo = dokument.DrukujLogo;
      // The logo shows only when the document asks for it and BeforePrint has already loaded an
      // image.
      this.BaseControlCompanyLogo.Visible = dokument.DrukujLogo && this.logotypXRPictureBox.Image != null;
      this.BaseControlCompanyHeader.Visible = dokument.DrukujAdres;

      // With neither logo nor header the header band collapses to zero height; with only the
      // header it is cut to 10, while a visible logo keeps the band height as it is.
      if (!this.BaseControlCompanyLogo.Visible && !this.BaseControlCompanyHeader.Visible)
      {
        this.topMarginBand2.Height = 0;
      }
      else if (!this.BaseControlCompanyLogo.Visible)
      {
        this.topMarginBand2.Height = 10;
      }

      this.PrinterName = dokument.PrinterName;
      // Width is in report units; e.g. page 827 with document margins 30/30 gives 767, against 727
      // for the default 50/50 margins, so horizontalDelta is 40.
      int printablePageWidth = this.PageWidth - dokument.Margins.Left - dokument.Margins.Right;
      int screenPageWidth = this.PageWidth - this.Margins.Left - this.Margins.Right;
      int horizontalDelta = printablePageWidth - screenPageWidth;
      // Bands are processed before cross-band controls, and each control moves or stretches by the
      // delta according to its tag.
      foreach (Band band in this.Bands)
      {
        this.PrzeliczSzerokosciKontrolek(band, printablePageWidth, horizontalDelta);
      }

      foreach (XRControl crossBandControl in this.CrossBandControls)
      {
        this.PrzeliczSzerokosciKontrolek(crossBandControl, printablePageWidth, horizontalDelta);
      }

      this.topMarginBand1.CanGrow = true;
      this.topMarginBand1.CanShrink = true;
      this.bottomMarginBand1.CanGrow = true;
      this.bottomMarginBand1.CanShrink = true;
      // Margin bands get their height from the document margins, and CanGrow and CanShrink let
      // them follow that height.
      this.topMarginBand1.Height = dokument.Margins.Top;
      this.bottomMarginBand1.Height = dokument.Margins.Bottom;
      this.Margins.Top = dokument.Margins.Top;
      this.Margins.Bottom = dokument.Margins.Bottom;
      this.Margins.Left = dokument.Margins.Left;
      this.Margins.Right = dokument.Margins.Right;
    }

    /// <summary>
    /// Dopasowuje obrazek do dostępnego obszaru.
    /// </summary>
    /// <param name="destWidth">Szerokość obszaru.</param>
    /// <param name="destHeight">Wysokość obszaru.</param>
    /// <param name="imageWidth">Szerokość oryginalnego obrazka.</param>
    /// <param name="imageHeight">Wysokość oryginalnego obrazka.</param>
    /// <param name="center">Określa czy ustawic obrazek na środku obszaru.</param>
    /// <returns>Dopasowany rozmiar obrazka.</returns>
    protected internal static System.Drawing.Rectangle DopasujObrazek(int destWidth, int destHeight, int imageWidth, int imageHeight, bool center)
    {
      // The image is scaled to the area's height first; only if that makes it too wide is it
      // scaled to the width instead. Zero image width or height gives an infinite scale.
      double xScale = (double)destWidth / imageWidth;
      double yScale = (double)destHeight / imageHeight;
      // e.g. area 300 x 120 and image 100 x 100: yScale 1.2 gives width 120, which fits, so the
      // result is 120 x 120.
      int newWidth = (int)(imageWidth * yScale);
      int newHeight;
      if (newWidth <= destWidth)
      {
        newHeight = destHeight;
      }
      else
      {
        newWidth = destWidth;
        newHeight = (int)(imageHeight * xScale);
      }

      // When centred, the leftover space is split evenly; without centring the image sits at the
      // top-left corner.
      int left = center ? (destWidth - newWidth) / 2 : 0;
      int top = center ? (destHeight - newHeight) / 2 : 0;
      return new System.Drawing.Rectangle(left, top, newWidth, newHeight);
    }

    /// <summary>
    /// Zwraca format do wyświetlania liczby.
    /// </summary>
    /// <param name="miejscPP">Liczba miejsc po przecinku.</param>
    /// <returns>Format do wyświetlania liczby.</returns>
    protected internal string DajFormatLiczby(int miejscPP)
    {
      // e.g. 2 gives "{0:f2}", a fixed-point format with two decimals.
      return "{0:f" + miejscPP + "}";
    }

    /// <summary>
    /// Dostosowuje układ raportu do ustawień strony systemu drukowania.
    /// </summary>
    /// <param name="sender">Klasa wysłająca zdarzenie.</param>
    private void UstawParametryWydruku(object sender)
    {
      PrintingSystemBase printingSystem = sender as PrintingSystemBase;
      // Only events raised by a printing system carry page settings; for other senders the layout
      // is left as it is. BeforePrint never reaches this method.
      if (printingSystem == null)
      {
        return;
      }

      int printablePageWidth, screenPageWidth, horizontalDelta;

      System.Drawing.Rectangle printablePageBounds = printingSystem.PageBounds;
      // The printable width from the printing system is compared with the width the layout was
      // designed for; the difference moves or stretches tagged controls.
      printablePageWidth = printablePageBounds.Width - printingSystem.PageMargins.Left - printingSystem.PageMargins.Right;
      screenPageWidth = this.PageWidth - this.Margins.Left - this.Margins.Right;
      horizontalDelta = printablePageWidth - screenPageWidth;
      foreach (Band band in this.Bands)
      {
        this.PrzeliczSzerokosciKontrolek(band, printablePageWidth, horizontalDelta);
      }

      foreach (XRControl crossBandControl in this.CrossBandControls)
      {
        this.PrzeliczSzerokosciKontrolek(crossBandControl, printablePageWidth, horizontalDelta);
      }

      this.topMarginBand1.CanGrow = true;
      this.topMarginBand1.CanShrink = true;
      this.bottomMarginBand1.CanGrow = true;
      this.bottomMarginBand1.CanShrink = true;
      this.topMarginBand1.Height = printingSystem.PageMargins.Top;
      this.bottomMarginBand1.Height = printingSystem.PageMargins.Bottom;
      this.Margins.Top = printingSystem.PageMargins.Top;
      this.Margins.Bottom = printingSystem.PageMargins.Bottom;
      this.Margins.Left = printingSystem.PageMargins.Left;
      this.Margins.Right = printingSystem.PageMargins.Right;
      this.PaperKind = printingSystem.PageSettings.PaperKind;
      this.PaperName = printingSystem.PageSettings.PaperName;
      this.Landscape = printingSystem.PageSettings.Landscape;

      // generujemy dokument ponownie, aby uwzględnić zmiany w wyglądzie strony i marginesach
      this.CreateDocument();
    }

    /// <summary>
    /// Poprawia pozycję lub szerokość kontrolki zgodnie z jej znacznikiem.
    /// </summary>
    /// <param name="xRControl">Kontrolka do zmiany rozmiaru.</param>
    /// <param name="printablePageWidth">Szerokość strony.</param>
    /// <param name="horizontalDelta">Różnica szerokości obszaru wydruku.</param>
    private void PrzeliczSzerokosciKontrolek(XRControl xRControl, int printablePageWidth, int horizontalDelta)
    {
      // A control with a null Tag throws here; an empty tag means no recalculation.
      string tag = xRControl.Tag.ToString().ToUpperInvariant();
      if (!string.IsNullOrEmpty(tag) && tag != DefinicjaTaga.PrzelicznikBrakTag && tag != DefinicjaTaga.PrzelicznikRozciagnijGoraTag) // jeżeli tag wyklucza przeliczanie lub nie ma go wcale - nie rozciągamy
      {
        if (tag == DefinicjaTaga.PrzelicznikPrzesunLewaStronaTag || tag == DefinicjaTaga.PrzelicznikPrzesunTag)
        {
          xRControl.Location = new System.Drawing.Point(xRControl.Location.X + horizontalDelta, xRControl.Location.Y); // przesuwamy kontrolkę o różnicę szerokości
        }
        else if (tag == DefinicjaTaga.PrzelicznikWysrodkujTag || tag == DefinicjaTaga.PrzelicznikRozciagnijSrodekTag)
        {
          // Centring uses the full printable width, not the delta, so running it again gives the
          // same position.
          int left = (printablePageWidth - xRControl.Width) / 2;
          xRControl.Location = new System.Drawing.Point(left, xRControl.Location.Y); // przesuwamy nagłówek, aby zawsze był wyśrodkowany
        }
        else if (tag == DefinicjaTaga.PrzelicznikRozciagnijPrawaStronaTag || tag == DefinicjaTaga.PrzelicznikRozciagnijTag)
        {
          // Stretching adds the delta to the current width, so each run widens the control again.
          xRControl.Width += horizontalDelta;
        }
      }
    }

    /// <summary>
    /// Poprawia pozycje kontrolek w linii i wewnątrz ze znacznikami "WYSRODKUJ" i "PRZESUN".
    /// </summary>
    /// <param name="band">Band do zmiany rozmiaru wszystkich kontrolek.</param>
    /// <param name="printablePageWidth">Szerokość strony.</param>
    /// <param name="horizontalDelta">Różnica szerokości obszaru wydruku.</param>
    private void PrzeliczSzerokosciKontrolek(Band band, int printablePageWidth, int horizontalDelta)
    {
      foreach (XRControl control in band.Controls)
      {
        if (control is Band)
        {
          // Nested bands are walked recursively so controls at every level are recalculated.
          this.PrzeliczSzerokosciKontrolek((Band)control, printablePageWidth, horizontalDelta);
        }
        else
        {
          this.PrzeliczSzerokosciKontrolek(control, printablePageWidth, horizontalDelta);
        }
      }
    }

    /// <summary>
    /// Zwalnia zasoby zarządzane używane przez tą instancję klasy.
    /// </summary>
    /// <param name="disposing">Wartość określająca czy zwolnić zarówno zarządzane jak i niezarządzane zasoby, czy tylko zasoby niezarządzane.</param>
    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
      {
        components.Dispose();
      }

      base.Dispose(disposing);
    }

    #region Winform Designer generated code
    /// <summary>
    /// Metoda wymagana do obsługi projektanta - nie należy modyfi kować jej
    /// zawartość w edytorze kodu.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XtraBaseReport));
      this.topMarginBand1 = new DevExpress.XtraReports.UI.TopMarginBand();
      this.bottomMarginBand1 = new DevExpress.XtraReports.UI.BottomMarginBand();
      this.topMarginBand2 = new DevExpress.XtraReports.UI.ReportHeaderBand();
      this.naglowekXRRichText = new DevExpress.XtraReports.UI.XRRichText();
      this.logotypXRPictureBox = new DevExpress.XtraReports.UI.XRPictureBox();
      this.bottomMarginBand2 = new DevExpress.XtraReports.UI.PageFooterBand();
      this.stopkaXRRichText = new DevExpress.XtraReports.UI.XRRichText();
      this.pageInfoNumerStrony = new DevExpress.XtraReports.UI.XRPageInfo();
      this.labelDataWydruku = new DevExpress.XtraReports.UI.XRPageInfo();
      ((System.ComponentModel.ISupportInitialize)(this.naglowekXRRichText)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.stopkaXRRichText)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
      // 
      // topMarginBand1
      // 
      this.topMarginBand1.HeightF = 50F;
      this.topMarginBand1.Name = "topMarginBand1";
      this.topMarginBand1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
      this.topMarginBand1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
      // 
      // bottomMarginBand1
      // 
      this.bottomMarginBand1.HeightF = 50F;
      this.bottomMarginBand1.Name = "bottomMarginBand1";
      this.bottomMarginBand1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
      this.bottomMarginBand1.StylePriority.UseTextAlignment = false;
      // 
      // topMarginBand2
      // 
      this.topMarginBand2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.naglowekXRRichText,
            this.logotypXRPictureBox});
      this.topMarginBand2.HeightF = 10F;
      this.topMarginBand2.Name = "topMarginBand2";
      // 
      // naglowekXRRichText
      // 
      this.naglowekXRRichText.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.naglowekXRRichText.LocationFloat = new DevExpress.Utils.PointFloat(347F, 0F);
      this.naglowekXRRichText.Name = "naglowekXRRichText";
      this.naglowekXRRichText.SerializableRtfString = ((string)(resources.GetObject("naglowekXRRichText.SerializableRtfString")));
      this.naglowekXRRichText.SizeF = new System.Drawing.SizeF(380F, 10F);
      this.naglowekXRRichText.StylePriority.UseFont = false;
      this.naglowekXRRichText.Tag = "PRZESUN";
      // 
      // logotypXRPictureBox
      // 
      this.logotypXRPictureBox.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
      this.logotypXRPictureBox.Name = "logotypXRPictureBox";
      this.logotypXRPictureBox.SizeF = new System.Drawing.SizeF(300F, 9.999994F);
      // 
      // bottomMarginBand2
      // 
      this.bottomMarginBand2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.stopkaXRRichText,
            this.pageInfoNumerStrony,
            this.labelDataWydruku});
      this.bottomMarginBand2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.bottomMarginBand2.HeightF = 27.99997F;
      this.bottomMarginBand2.Name = "bottomMarginBand2";
      this.bottomMarginBand2.StylePriority.UseFont = false;
      // 
      // stopkaXRRichText
      // 
      this.stopkaXRRichText.BorderColor = System.Drawing.Color.DimGray;
      this.stopkaXRRichText.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
      this.stopkaXRRichText.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
      this.stopkaXRRichText.Name = "stopkaXRRichText";
      this.stopkaXRRichText.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 5, 5, 100F);
      this.stopkaXRRichText.SerializableRtfString = ((string)(resources.GetObject("stopkaXRRichText.SerializableRtfString")));
      this.stopkaXRRichText.SizeF = new System.Drawing.SizeF(727F, 5F);
      this.stopkaXRRichText.StylePriority.UseBorderColor = false;
      this.stopkaXRRichText.StylePriority.UseBorders = false;
      this.stopkaXRRichText.StylePriority.UseFont = false;
      this.stopkaXRRichText.StylePriority.UsePadding = false;
      this.stopkaXRRichText.Tag = "ROZCIAGNIJ";
      // 
      // pageInfoNumerStrony
      // 
      this.pageInfoNumerStrony.Format = "Strona {0} z {1}";
      this.pageInfoNumerStrony.LocationFloat = new DevExpress.Utils.PointFloat(0F, 4.999956F);
      this.pageInfoNumerStrony.Name = "pageInfoNumerStrony";
      this.pageInfoNumerStrony.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      this.pageInfoNumerStrony.SizeF = new System.Drawing.SizeF(151.0417F, 23F);
      this.pageInfoNumerStrony.StylePriority.UseTextAlignment = false;
      this.pageInfoNumerStrony.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
      // 
      // labelDataWydruku
      // 
      this.labelDataWydruku.Format = "{0:g}";
      this.labelDataWydruku.LocationFloat = new DevExpress.Utils.PointFloat(536.375F, 4.999969F);
      this.labelDataWydruku.Name = "labelDataWydruku";
      this.labelDataWydruku.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      this.labelDataWydruku.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
      this.labelDataWydruku.SizeF = new System.Drawing.SizeF(190.625F, 23F);
      this.labelDataWydruku.StylePriority.UseTextAlignment = false;
      this.labelDataWydruku.Tag = "PRZESUN";
      this.labelDataWydruku.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
      // 
      // XtraBaseReport
      // 
      this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.topMarginBand1,
            this.bottomMarginBand1,
            this.topMarginBand2,
            this.bottomMarginBand2});
      this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.Margins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
      this.PageHeight = 1169;
      this.PageWidth = 827;
      this.PaperKind = System.Drawing.Printing.PaperKind.A4;
      this.Version = "20.1";
      ((System.ComponentModel.ISupportInitialize)(this.naglowekXRRichText)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.stopkaXRRichText)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

    }
    #endregion
  }
}
