/*
 * Builds a DevExpress report for a KP document and fills its labels from the document's OpisKP
 * values, the issuing company, the contractor and the employee. The constructor fills the labels
 * once. Margin and page-setting changes raised by the printing system then re-lay out the controls
 * and regenerate the document. The layout step reads each control's Tag: stretched controls widen,
 * right-moving controls shift, and centred controls are re-centred. Each of these uses the
 * difference between the new printable width and the current one. The protected
 * SetPageSizeAndMargins(CDokument) applies the same layout from a document's own margins and
 * printer.
 */
using BaseClasses.Database;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Entities;
using DatabaseLibraries.DatabaseObjectProvider;
using DatabaseLibraries.DatabaseObjectProvider.Helpers;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using Wydruki.Dokumenty;
using Wydruki.Helpers;
using System;
using System.Collections.Generic;
using System.Text;

using System.Drawing;
using System.Drawing.Printing;

namespace Wydruki.RaportyPDF
{
    public class CashReceiptReport : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Backs PrintDateTime; stays false until SetPageSizeAndMargins(CDokument) copies
        /// dokument.DatujWydruk into it.
        /// </summary>
        private bool _PrintDateTime = false;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        private DevExpress.XtraReports.UI.TopMarginBand topMarginBand1;
        private DevExpress.XtraReports.UI.BottomMarginBand bottomMarginBand1;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        private DevExpress.XtraReports.UI.PageFooterBand pageFooter;
        private DevExpress.XtraReports.UI.DetailBand detailBand1;
        private DevExpress.XtraReports.UI.XRLabel label21;
        private DevExpress.XtraReports.UI.XRLabel label20;
        private DevExpress.XtraReports.UI.XRLine line2;
        private DevExpress.XtraReports.UI.XRLabel firmaSprzedajaca;
        private DevExpress.XtraReports.UI.XRLabel firmaKupujaca;
        private DevExpress.XtraReports.UI.XRLabel label15;
        private DevExpress.XtraReports.UI.XRLabel label14;
        private DevExpress.XtraReports.UI.XRLabel label13;
        private DevExpress.XtraReports.UI.XRLabel label12;
        private DevExpress.XtraReports.UI.XRLabel label11;
        private DevExpress.XtraReports.UI.XRLabel label10;
        private DevExpress.XtraReports.UI.XRLine line1;
        private DevExpress.XtraReports.UI.XRLine label8;
        private DevExpress.XtraReports.UI.XRLabel label7;
        private DevExpress.XtraReports.UI.XRLabel label6;
        private DevExpress.XtraReports.UI.XRLabel label;
        private DevExpress.XtraReports.UI.XRLabel label1;
        private DevExpress.XtraReports.UI.XRLabel label5;
        private DevExpress.XtraReports.UI.XRLabel labelingPerson;
        private DevExpress.XtraReports.UI.XRLabel reason;
        private DevExpress.XtraReports.UI.XRLabel label1x;
        private DevExpress.XtraReports.UI.XRLabel xrLabel5;
        private DevExpress.XtraReports.UI.XRLine xrLine1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel7;
        private DevExpress.XtraReports.UI.XRLine line5;
        private DevExpress.XtraReports.UI.XRLabel xrLabel9;
        private DevExpress.XtraReports.UI.XRLabel label22;
        private DevExpress.XtraReports.UI.XRLabel label23;

        /// <summary>
        /// InitializeComponent must run before the handlers are attached, because the layout
        /// handlers use topMarginBand1, bottomMarginBand1 and the tagged controls it creates.
        /// </summary>
        public CashReceiptReport()
        {
            InitializeComponent();

            this.PrintingSystem.AfterMarginsChange += new MarginsChangeEventHandler(PrintingSystem_AfterMarginsChange);
            this.PrintingSystem.PageSettingsChanged += new EventHandler(PrintingSystem_PageSettingsChanged);
            this.BeforePrint += new System.Drawing.Printing.PrintEventHandler(CashReceiptReport_BeforePrint);
        }

        /// <summary>
        /// Chains to this() so every label exists before its Text is assigned.
        /// </summary>
        public CashReceiptReport(CDokumentKP kp) : this()
        {
            label6.Text = String.Format("KP nr {0}", DataGettingHelper.ToString(kp.OpisKP["Numer"]));

            // ToInt is given 1 as a second argument here, unlike the contractor id below.
            int idPodmiotu = DataGettingHelper.ToInt(kp.OpisKP["IDPodmiotu"], 1);

            int idKontrahenta = DataGettingHelper.ToInt(kp.OpisKP["IDKontrahenta"]);

            IPodmiot podmiot = PodmiotyHelper.DajPodmiot(idPodmiotu);
            CKontrahent kontrahent = KontrahenciHelper.Kontrahent(idKontrahenta, false);


            // The company's address and NIP go to the left column at x=100. The contractor's
            // values go to the right-column labels tagged M-R, whatever their field names suggest.
            label12.Text = podmiot.PelnyAdresFirmyDoWydruku;
            label13.Text = podmiot.DoDrukuNip;
            firmaSprzedajaca.Text = kontrahent.PelnyAdresFirmyDoWydruku;
            firmaKupujaca.Text = kontrahent.DoDrukuNip;

            // The label named reason receives the issue date.
            reason.Text = DataGettingHelper.ToDateTimeShortString(kp.OpisKP["DataWystawienia"]);
            label23.Text = DataGettingHelper.ToString(kp.OpisKP["Symbol kursu"]);
            // Rounds to 4 places and passes 0 as the second argument; the printed text then uses
            // two decimals, so 12.3456 becomes "12.35" followed by the currency symbol.
            var wkp = DataGettingHelper.ToDoubleRounded(kp.OpisKP["WartoscKP"], 0d, 4);
            var symbolWaluty = DataGettingHelper.ToString(kp.OpisKP["Symbol waluty"]);

            label21.Text = String.Format("{0} {1}", wkp.ToString("0.00"), symbolWaluty);
			// Puts the text from Liczby.Slownie for the same rounded amount into label20, followed
			// by the currency symbol.
			label20.Text = String.Format("{0} {1}", Liczby.Slownie(wkp), symbolWaluty);


            // With no employee the label is emptied. Otherwise the first and last names are joined
            // by a space and trimmed, so a missing part leaves no stray space.
            if(kp.Pracownik != null)
            label1x.Text = String.Format("{0} {1}", kp.Pracownik["Imie"], kp.Pracownik["Nazwisko"]).Trim();
            else label1x.Text = string.Empty;

            labelingPerson.Text = DataGettingHelper.ToString(kp.OpisKP["Tytul"]);
        }

        public bool PrintDateTime
        {
            get
            {
                return _PrintDateTime;
            }
            set
            {
                _PrintDateTime = value;
            }
        }

        /// <summary>
        /// The sender is the printing system; the object overload reads its new margins and page
        /// settings.
        /// </summary>
        void PrintingSystem_AfterMarginsChange(object sender, MarginsChangeEventArgs e)
        {
            SetPageSizeAndMargins(sender);
        }

        void PrintingSystem_PageSettingsChanged(object sender, EventArgs e)
        {
            SetPageSizeAndMargins(sender);
        }

        void CashReceiptReport_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
        }

        /// <summary>
        /// The constructor does not use this; it looks up the company by IDPodmiotu instead.
        /// </summary>
        public virtual IPodmiot GetCompany()
        {
            return CDatabaseObjectProvider.PodmiotGlowny;
        }

        /// <summary>
        /// Applies a document's margins and printer to the layout, but unlike the event path it
        /// changes no paper settings and does not call CreateDocument.
        /// </summary>
        protected void SetPageSizeAndMargins(Dokumenty.CDokument dokument)
        {
            PrintDateTime = dokument.DatujWydruk;


            this.PrinterName = dokument.PrinterName;

            int newWidthdokument = PageWidth - dokument.Margins.Left - dokument.Margins.Right;

            int newWidth = PageWidth - Margins.Left - Margins.Right;

            // Example: a page 827 wide with designed margins 50/50 gives 727; document margins
            // 30/30 give 767, so offsetX is 40. STRETCH controls grow by 40, M-R controls move 40
            // right, and CENTER controls centre within 767.
            int offsetX = newWidthdokument - newWidth;

            foreach (Band band in Bands)
            {
                // The static type is Band, so the Band overload runs and only the band's children
                // are adjusted, never the band itself.
                AddAndMoveBands(band, newWidthdokument, offsetX);
            }

            foreach (XRControl cntrl in CrossBandControls)
            {
                AddAndMoveBands(cntrl, newWidthdokument, offsetX);
            }

            topMarginBand1.CanGrow = true;
            topMarginBand1.CanShrink = true;
            bottomMarginBand1.CanGrow = true;
            bottomMarginBand1.CanShrink = true;

            topMarginBand1.Height = dokument.Margins.Top;
            bottomMarginBand1.Height = dokument.Margins.Bottom;

            // Margins must be overwritten only after offsetX is computed. Otherwise the difference
            // would be measured against the new margins and come out as zero.
            this.Margins.Top = dokument.Margins.Top;
            this.Margins.Bottom = dokument.Margins.Bottom;
            this.Margins.Left = dokument.Margins.Left;
            this.Margins.Right = dokument.Margins.Right;
        }

        /// <summary>
        /// Fits an image into the destination box while keeping its aspect ratio. It scales to the
        /// full height first and falls back to the full width when that is too wide. Example: box
        /// 200x100 and image 400x100 give a height scale of 1 and a width of 400, which is over
        /// 200. The result is then 200x50, placed at (0,25) when centred.
        /// </summary>
        protected internal static Rectangle DopasujObrazek(int destWidth, int destHeight, int imageWidth, int imageHeight, bool center)
        {
            var wRatio = (double)destWidth / imageWidth;
            var hRatio = (double)destHeight / imageHeight;

            var newWidth = (int)(imageWidth * hRatio);
            int newHeight;

            if (newWidth <= destWidth)
            {
                newHeight = destHeight;
            }
            else
            {
                newWidth = destWidth;
                newHeight = (int)(imageHeight * wRatio);
            }

            var startX = center ? (destWidth - newWidth) / 2 : 0;
            var startY = center ? (destHeight - newHeight) / 2 : 0;

            return new Rectangle(startX, startY, newWidth, newHeight);
        }

        /// <summary>
        /// Returns "0." followed by miejscPP zeros, so 2 gives "0.00" and 0 gives "0." with nothing
        /// after the point.
        /// </summary>
        protected internal string DajFormatLiczby(int miejscPP)
        {
            StringBuilder s = new StringBuilder("0.");

            for (int i = 0; i < miejscPP; i++)
            {
                s.Append('0');
            }

            return s.ToString();
        }

        /// <summary>
        /// Senders that are not a PrintingSystemBase are ignored. Because Margins is updated at the
        /// end, the next call measures its offset from this layout, so repeated changes do not
        /// shift the controls twice.
        /// </summary>
        void SetPageSizeAndMargins(object o)
        {
            PrintingSystemBase printingSystem = o as PrintingSystemBase;
            if (printingSystem == null)
                return;
            var pageWidth = System.Convert.ToInt32(printingSystem.PageBounds.Width);
            int newWidthdokument = pageWidth - printingSystem.PageMargins.Left - printingSystem.PageMargins.Right;

            int newWidth = PageWidth - Margins.Left - Margins.Right;

            int offsetX = newWidthdokument - newWidth;

            foreach (Band band in Bands)
            {
                AddAndMoveBands(band, newWidthdokument, offsetX);
            }

            foreach (XRControl cntrl in CrossBandControls)
            {
                AddAndMoveBands(cntrl, newWidthdokument, offsetX);
            }

            topMarginBand1.CanGrow = true;
            topMarginBand1.CanShrink = true;
            bottomMarginBand1.CanGrow = true;
            bottomMarginBand1.CanShrink = true;

            topMarginBand1.Height = printingSystem.PageMargins.Top;
            bottomMarginBand1.Height = printingSystem.PageMargins.Bottom;

            this.Margins.Top = printingSystem.PageMargins.Top;
            this.Margins.Bottom = printingSystem.PageMargins.Bottom;
            this.Margins.Left = printingSystem.PageMargins.Left;
            this.Margins.Right = printingSystem.PageMargins.Right;
            this.PaperKind = printingSystem.PageSettings.PaperKind;
            this.PaperName = printingSystem.PageSettings.PaperName;
            this.Landscape = printingSystem.PageSettings.Landscape;
            // Regenerates the pages so the moved controls and new paper settings appear in the
            // output.
            this.CreateDocument();
        }

        private void AddAndMoveBands(XRControl band, int width, int diff)
        {
            // Upper-casing makes the tag match case-insensitive.
            var atag = band.Tag.ToString().ToUpperInvariant();

            if (String.IsNullOrEmpty(atag))
                return;

            // Any tag that is not listed in these branches leaves the control untouched, like
            // NO-MOVE.
            if (atag == "NO-MOVE" || atag == "W") return;

            if (atag == "STRETCH" || atag == "S")
            {
                band.Width = band.Width + diff;
            }
            else
                if (atag == "CENTER" || atag == "C")
                {
                    // Centres horizontally within the new printable width and keeps Y; label7, 179
                    // wide in a width of 767, gets X=294.
                    int newX = (width - band.Width) / 2;
                    band.Location = new System.Drawing.Point(newX, band.Location.Y);
                }
                else
                    if (atag == "MOVE-RIGHT" || atag == "M-R")
                    {
                        band.Location = new System.Drawing.Point(band.Location.X + diff, band.Location.Y);
                    }
        }

        /// <summary>
        /// Walks the band's controls, recursing into nested bands and applying the Tag rules to
        /// every other control.
        /// </summary>
        private void AddAndMoveBands(Band band, int width, int diff)
        {
            foreach (XRControl ctrl in band.Controls)
            {
                if (ctrl is Band)
                    AddAndMoveBands((Band)ctrl, width, diff);
                else
                    AddAndMoveBands(ctrl, width, diff);
            }
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only disposes the container when called from Dispose(), not from a finalizer, and
            // only when a container was created.
            if (disposing && (components != null))
            {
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
            this.topMarginBand1 = new DevExpress.XtraReports.UI.TopMarginBand();
            this.bottomMarginBand1 = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.line1 = new DevExpress.XtraReports.UI.XRLine();
            this.line2 = new DevExpress.XtraReports.UI.XRLine();
            this.firmaSprzedajaca = new DevExpress.XtraReports.UI.XRLabel();
            this.firmaKupujaca = new DevExpress.XtraReports.UI.XRLabel();
            this.label15 = new DevExpress.XtraReports.UI.XRLabel();
            this.label14 = new DevExpress.XtraReports.UI.XRLabel();
            this.label13 = new DevExpress.XtraReports.UI.XRLabel();
            this.label12 = new DevExpress.XtraReports.UI.XRLabel();
            this.label11 = new DevExpress.XtraReports.UI.XRLabel();
            this.label10 = new DevExpress.XtraReports.UI.XRLabel();
            this.label8 = new DevExpress.XtraReports.UI.XRLine();
            this.label7 = new DevExpress.XtraReports.UI.XRLabel();
            this.label6 = new DevExpress.XtraReports.UI.XRLabel();
            this.label = new DevExpress.XtraReports.UI.XRLabel();
            this.label1 = new DevExpress.XtraReports.UI.XRLabel();
            this.label5 = new DevExpress.XtraReports.UI.XRLabel();
            this.pageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.detailBand1 = new DevExpress.XtraReports.UI.DetailBand();
            this.labelingPerson = new DevExpress.XtraReports.UI.XRLabel();
            this.label1x = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine1 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLabel7 = new DevExpress.XtraReports.UI.XRLabel();
            this.line5 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLabel9 = new DevExpress.XtraReports.UI.XRLabel();
            this.label20 = new DevExpress.XtraReports.UI.XRLabel();
            this.label21 = new DevExpress.XtraReports.UI.XRLabel();
            this.label22 = new DevExpress.XtraReports.UI.XRLabel();
            this.label23 = new DevExpress.XtraReports.UI.XRLabel();
            this.reason = new DevExpress.XtraReports.UI.XRLabel();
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
            // ReportHeader
            // 
            this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.line1,
            this.label15,
            this.label14,
            this.line2,
            this.firmaSprzedajaca,
            this.firmaKupujaca,
            this.label13,
            this.label12,
            this.label11,
            this.label10,
            this.label8,
            this.label7,
            this.label6,
            this.label});
            this.ReportHeader.HeightF = 125.658F;
            this.ReportHeader.Name = "ReportHeader";
            // 
            // line1
            // 
            this.line1.ForeColor = System.Drawing.Color.DimGray;
            this.line1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.line1.Name = "line1";
            this.line1.SizeF = new System.Drawing.SizeF(727F, 6F);
            this.line1.StylePriority.UseForeColor = false;
            this.line1.Tag = "STRETCH";
            // 
            // line2
            // 
            this.line2.ForeColor = System.Drawing.Color.DimGray;
            this.line2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 109.9167F);
            this.line2.Name = "line2";
            this.line2.SizeF = new System.Drawing.SizeF(727F, 6F);
            this.line2.StylePriority.UseForeColor = false;
            this.line2.Tag = "STRETCH";
            // 
            // firmaSprzedajaca
            // 
            this.firmaSprzedajaca.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.firmaSprzedajaca.LocationFloat = new DevExpress.Utils.PointFloat(475.9583F, 57.91667F);
            this.firmaSprzedajaca.Multiline = true;
            this.firmaSprzedajaca.Name = "firmaSprzedajaca";
            this.firmaSprzedajaca.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0F, 0F, 100F);
            this.firmaSprzedajaca.SizeF = new System.Drawing.SizeF(251.0417F, 23F);
            this.firmaSprzedajaca.StylePriority.UseFont = false;
            this.firmaSprzedajaca.Tag = "M-R";
            this.firmaSprzedajaca.Text = " Adres firmy wystawienia KP.";
            // 
            // firmaKupujaca
            // 
            this.firmaKupujaca.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.firmaKupujaca.LocationFloat = new DevExpress.Utils.PointFloat(475.9583F, 80.91669F);
            this.firmaKupujaca.Name = "firmaKupujaca";
            this.firmaKupujaca.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0F, 0F, 100F);
            this.firmaKupujaca.SizeF = new System.Drawing.SizeF(251.0417F, 23F);
            this.firmaKupujaca.StylePriority.UseFont = false;
            this.firmaKupujaca.Tag = "M-R";
            this.firmaKupujaca.Text = "*";
            // 
            // label15
            // 
            this.label15.LocationFloat = new DevExpress.Utils.PointFloat(375.9583F, 57.91667F);
            this.label15.Name = "label15";
            this.label15.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0F, 0F, 100F);
            this.label15.SizeF = new System.Drawing.SizeF(100F, 23F);
            this.label15.Tag = "M-R";
            this.label15.Text = "Wystawił";
            // 
            // label14
            // 
            this.label14.LocationFloat = new DevExpress.Utils.PointFloat(375.9583F, 80.91669F);
            this.label14.Name = "label14";
            this.label14.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0F, 0F, 100F);
            this.label14.SizeF = new System.Drawing.SizeF(100F, 23F);
            this.label14.Tag = "M-R";
            this.label14.Text = "Kupujący";
            // 
            // label13
            // 
            this.label13.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.label13.LocationFloat = new DevExpress.Utils.PointFloat(100F, 80.91669F);
            this.label13.Name = "label13";
            this.label13.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0F, 0F, 100F);
            this.label13.SizeF = new System.Drawing.SizeF(251.0417F, 23F);
            this.label13.StylePriority.UseFont = false;
            this.label13.Text = "*";
            // 
            // label12
            // 
            this.label12.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.label12.LocationFloat = new DevExpress.Utils.PointFloat(100F, 57.91667F);
            this.label12.Multiline = true;
            this.label12.Name = "label12";
            this.label12.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0F, 0F, 100F);
            this.label12.SizeF = new System.Drawing.SizeF(251.0417F, 23F);
            this.label12.StylePriority.UseFont = false;
            this.label12.Text = "label12";
            // 
            // label11
            // 
            this.label11.LocationFloat = new DevExpress.Utils.PointFloat(0F, 80.91669F);
            this.label11.Name = "label11";
            this.label11.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0F, 0F, 100F);
            this.label11.SizeF = new System.Drawing.SizeF(100F, 23F);
            this.label11.Text = "Kupujący";
            // 
            // label10
            // 
            this.label10.LocationFloat = new DevExpress.Utils.PointFloat(0F, 57.91667F);
            this.label10.Name = "label10";
            this.label10.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0F, 0F, 100F);
            this.label10.SizeF = new System.Drawing.SizeF(100F, 23F);
            this.label10.Text = "Z Dnia";
            // 
            // label8
            // 
            this.label8.ForeColor = System.Drawing.Color.DimGray;
            this.label8.LocationFloat = new DevExpress.Utils.PointFloat(0F, 37F);
            this.label8.Name = "label8";
            this.label8.SizeF = new System.Drawing.SizeF(727F, 6F);
            this.label8.StylePriority.UseForeColor = false;
            this.label8.Tag = "STRETCH";
            // 
            // label7
            // 
            this.label7.Font = new System.Drawing.Font("Arial", 12F);
            this.label7.LocationFloat = new DevExpress.Utils.PointFloat(275F, 10F);
            this.label7.Name = "label7";
            this.label7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0F, 0F, 100F);
            this.label7.SizeF = new System.Drawing.SizeF(179.1667F, 23F);
            this.label7.StylePriority.UseFont = false;
            this.label7.StylePriority.UseTextAlignment = false;
            this.label7.Tag = "CENTER";
            this.label7.Text = "KP Nr";
            this.label7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // label6
            // 
            this.label6.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.label6.LocationFloat = new DevExpress.Utils.PointFloat(512.5F, 10.00001F);
            this.label6.Name = "label6";
            this.label6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0F, 0F, 100F);
            this.label6.SizeF = new System.Drawing.SizeF(214.4999F, 23F);
            this.label6.StylePriority.UseFont = false;
            this.label6.StylePriority.UseTextAlignment = false;
            this.label6.Tag = "M-R";
            this.label6.Text = "label6";
            this.label6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // label
            // 
            this.label.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.label.LocationFloat = new DevExpress.Utils.PointFloat(0F, 10F);
            this.label.Name = "label";
            this.label.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0F, 0F, 100F);
            this.label.SizeF = new System.Drawing.SizeF(150F, 23F);
            this.label.StylePriority.UseFont = false;
            this.label.Text = "KASA PRZYJMIE";
            // 
            // label1
            // 
            this.label1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 28.99999F);
            this.label1.Name = "label1";
            this.label1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0F, 0F, 100F);
            this.label1.SizeF = new System.Drawing.SizeF(100F, 23F);
            this.label1.Text = "Tytuł";
            // 
            // label5
            // 
            this.label5.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.label5.Name = "label5";
            this.label5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0F, 0F, 100F);
            this.label5.SizeF = new System.Drawing.SizeF(100F, 23F);
            this.label5.Text = "Dołączone:";
            // 
            // pageFooter
            // 
            this.pageFooter.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.pageFooter.HeightF = 30F;
            this.pageFooter.Name = "pageFooter";
            this.pageFooter.StylePriority.UseFont = false;
            // 
            // detailBand1
            // 
            this.detailBand1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.labelingPerson,
            this.label1x,
            this.xrLabel5,
            this.xrLine1,
            this.xrLabel7,
            this.line5,
            this.label20,
            this.xrLabel9,
            this.label21,
            this.label22,
            this.label23,
            this.reason,
            this.label1,
            this.label5});
            this.detailBand1.HeightF = 197.9167F;
            this.detailBand1.Name = "detailBand1";
            // 
            // labelingPerson
            // 
            this.labelingPerson.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
            this.labelingPerson.CanGrow = false;
            this.labelingPerson.LocationFloat = new DevExpress.Utils.PointFloat(512.5F, 125.3376F);
            this.labelingPerson.Name = "labelingPerson";
            this.labelingPerson.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0F, 0F, 100F);
            this.labelingPerson.SizeF = new System.Drawing.SizeF(187.1435F, 23.00003F);
            this.labelingPerson.StylePriority.UseTextAlignment = false;
            this.labelingPerson.Text = "Osoba II";
            this.labelingPerson.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            // 
            // label1x
            // 
            this.label1x.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
            this.label1x.CanGrow = false;
            this.label1x.LocationFloat = new DevExpress.Utils.PointFloat(25F, 125.3376F);
            this.label1x.Name = "label1x";
            this.label1x.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0F, 0F, 100F);
            this.label1x.SizeF = new System.Drawing.SizeF(187.1435F, 23.00003F);
            this.label1x.StylePriority.UseTextAlignment = false;
            this.label1x.Text = "OSOBA I";
            this.label1x.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            // 
            // xrLabel5
            // 
            this.xrLabel5.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
            this.xrLabel5.CanGrow = false;
            this.xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(512.5F, 162.5F);
            this.xrLabel5.Name = "xrLabel5";
            this.xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0F, 0F, 100F);
            this.xrLabel5.SizeF = new System.Drawing.SizeF(187.1435F, 23.00003F);
            this.xrLabel5.StylePriority.UseTextAlignment = false;
            this.xrLabel5.Tag = "M-R";
            this.xrLabel5.Text = "podpis";
            this.xrLabel5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrLine1
            // 
            this.xrLine1.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
            this.xrLine1.LineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(512.5F, 148.3376F);
            this.xrLine1.Name = "xrLine1";
            this.xrLine1.SizeF = new System.Drawing.SizeF(187.1435F, 14.16236F);
            this.xrLine1.StylePriority.UseBorderDashStyle = false;
            this.xrLine1.Tag = "M-R";
            // 
            // xrLabel7
            // 
            this.xrLabel7.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
            this.xrLabel7.CanGrow = false;
            this.xrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(25F, 162.5F);
            this.xrLabel7.Name = "xrLabel7";
            this.xrLabel7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0F, 0F, 100F);
            this.xrLabel7.SizeF = new System.Drawing.SizeF(187.1435F, 23.00003F);
            this.xrLabel7.StylePriority.UseTextAlignment = false;
            this.xrLabel7.Text = "podpis";
            this.xrLabel7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // line5
            // 
            this.line5.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
            this.line5.LineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.line5.LocationFloat = new DevExpress.Utils.PointFloat(25F, 148.3376F);
            this.line5.Name = "line5";
            this.line5.SizeF = new System.Drawing.SizeF(187.1435F, 14.16236F);
            this.line5.StylePriority.UseBorderDashStyle = false;
            // 
            // xrLabel9
            // 
            this.xrLabel9.LocationFloat = new DevExpress.Utils.PointFloat(0F, 86.99995F);
            this.xrLabel9.Name = "xrLabel9";
            this.xrLabel9.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0F, 0F, 100F);
            this.xrLabel9.SizeF = new System.Drawing.SizeF(100F, 23F);
            this.xrLabel9.Text = "xrLabel9";
            // 
            // label20
            // 
            this.label20.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.label20.LocationFloat = new DevExpress.Utils.PointFloat(100F, 86.99995F);
            this.label20.Name = "label20";
            this.label20.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0F, 0F, 100F);
            this.label20.SizeF = new System.Drawing.SizeF(627F, 23F);
            this.label20.StylePriority.UseFont = false;
            this.label20.Tag = "STRETCH";
            this.label20.Text = "słownie";
            // 
            // label21
            // 
            this.label21.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.label21.LocationFloat = new DevExpress.Utils.PointFloat(99.99996F, 57.99998F);
            this.label21.Name = "label21";
            this.label21.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0F, 0F, 100F);
            this.label21.SizeF = new System.Drawing.SizeF(251.0417F, 23F);
            this.label21.StylePriority.UseFont = false;
            this.label21.Text = "NrKP";
            // 
            // label22
            // 
            this.label22.LocationFloat = new DevExpress.Utils.PointFloat(0F, 57.99997F);
            this.label22.Name = "label22";
            this.label22.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0F, 0F, 100F);
            this.label22.SizeF = new System.Drawing.SizeF(100F, 23F);
            this.label22.Text = "Pokwitowanie nr";
            // 
            // label23
            // 
            this.label23.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.label23.LocationFloat = new DevExpress.Utils.PointFloat(100F, 28.99999F);
            this.label23.Name = "label23";
            this.label23.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0F, 0F, 100F);
            this.label23.SizeF = new System.Drawing.SizeF(626.9999F, 23F);
            this.label23.StylePriority.UseFont = false;
            this.label23.Tag = "STRETCH";
            this.label23.Text = "Kasjer";
            // 
            // reason
            // 
            this.reason.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.reason.LocationFloat = new DevExpress.Utils.PointFloat(99.99996F, 0F);
            this.reason.Name = "reason";
            this.reason.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0F, 0F, 100F);
            this.reason.SizeF = new System.Drawing.SizeF(251.0417F, 23F);
            this.reason.StylePriority.UseFont = false;
            this.reason.Text = "Nazwisko";
            // 
            // CashReceiptReport
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.topMarginBand1,
            this.bottomMarginBand1,
            this.ReportHeader,
            this.pageFooter,
            this.detailBand1});
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Margins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
            this.PageHeight = 1169;
            this.PageWidth = 827;
            this.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.Version = "10.1";
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion
    }
}
