/*
 * Builds a DevExpress report for one CDokumentWydrukuPZWZ document. The parameterless constructor
 * only creates the layout. The constructor that takes a document also fills it: the header gets
 * the number, the counterparty and own-company details, the date and the title text; a table lists
 * the item rows from a data source; the footer gets the issuer and receiver names. The fill
 * methods write into controls that InitializeComponent creates, so the layout must be built before
 * any of them runs.
 */
using System;
using System.Drawing;
using DevExpress.XtraReports.UI;
using BaseClasses.Helpers;
using Wydruki.Dokumenty;
using Wydruki;


namespace Wydruki.RaportyPDF
{
	public class XrDokumentPZ2 : XtraBaseReport
	{
		public XrDokumentPZ2()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Chaining to this() runs InitializeComponent first. Without it, every control field used
		/// by the setter methods below would still be null.
		/// </summary>
		public XrDokumentPZ2(Wydruki.Dokumenty.CDokumentWydrukuPZWZ dokumentPZ) : this()
		{
			SetPageSizeAndMargins(dokumentPZ);

			ustawNaglowek(dokumentPZ);
			ustawDaneTablicy(dokumentPZ);
			ustawPodsumowanie(dokumentPZ);
			
			lAutor.Text = dokumentPZ.OpisDokumentu.DokumentWystawil;
			lOdbiorca.Text = dokumentPZ.OpisDokumentu.DokumentOdebral;
		}

		/// <summary>
		/// Binds the four item cells to a CDokumentPZWZDataSource built from the document. The
		/// quantity format wraps whatever DajFormatLiczby returns for the document's decimal-place
		/// setting; if it returned N2, the pattern would be {0:N2}.
		/// </summary>
		private void ustawDaneTablicy(CDokumentWydrukuPZWZ dp)
		{
			// The data source has to be assigned before the bindings below, because each binding
			// takes report.DataSource as its source object.
			report.DataSource = new CDokumentPZWZDataSource(dp);

			string formatIlosci = "{0:" + DajFormatLiczby(dp.LiczbaMiejscPPIlosc) + "}";

			tdLp.DataBindings.Add("Text", report.DataSource, global::ResourceStrings.a(1740383050));
			tdNazwa.DataBindings.Add("Text", report.DataSource, global::ResourceStrings.a(1740409733));
			tdJm.DataBindings.Add("Text", report.DataSource, global::ResourceStrings.a(1740409782));
			tdIlosc.DataBindings.Add("Text", report.DataSource, global::ResourceStrings.a(1740409398), formatIlosci);
		}

		/// <summary>
		/// GetCompany is called once for each of the three company labels. Both title labels insert
		/// the same NumerWlasny value into their own format strings.
		/// </summary>
		private void ustawNaglowek(Wydruki.Dokumenty.CDokumentWydrukuPZWZ dokument)
		{
			BaseClasses.Database.CDokumentPZWZ opis = dokument.OpisDokumentu;
			lblNaglowekTytulDokumentu.Text = String.Format(global::ResourceStrings.a(1740398054), opis.NumerWlasny);
			lblTytulNaglowkaDokumentu.Text = String.Format(global::ResourceStrings.a(1740382419), opis.NumerWlasny);

			lblNaglowekNazwaKontrahenta.Text = dokument.Kontrahent.DoDrukuNazwa;
			lblNaglowekAdresKontrahenta.Text = dokument.Kontrahent.DoDrukuAdres;
			lblNaglowekNipKontrahenta.Text = dokument.Kontrahent.DoDrukuNip;

			lblNaglowekNazwaFirmy.Text = this.GetCompany().DoDrukuNazwa;
			lblNaglowekAdresFirmy.Text = this.GetCompany().DoDrukuAdres;
			lblNaglowekNipFirmy.Text = this.GetCompany().DoDrukuNip;
			
			lblData.Text = DataGettingHelper.ToDateTimeShortString(opis.Data);
			lblSlowny.Text = opis.Tytul;		
		}
		
		private void ustawPodsumowanie(Wydruki.Dokumenty.CDokumentWydrukuPZWZ dp)
		{
			
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Band layout notes. The item header band repeats on every page. The tdX and thX weights
		/// match, so the columns line up. Alternate rows take the white or WhiteSmoke style. The
		/// signature footer is kept together and printed at the page bottom. The page header is
		/// left off the page that holds the report footer. The two cross-band boxes frame the
		/// counterparty (x=0) and company (x=380) columns from the section header down into the
		/// section footer.
		/// </summary>
		private void InitializeComponent()
		{
			this.bandTytul = new DevExpress.XtraReports.UI.DetailBand();
			this.lblNazwaDokumentu = new DevExpress.XtraReports.UI.XRLabel();
			this.lblNumerOpis = new DevExpress.XtraReports.UI.XRLabel();
			this.lblTytulNaglowkaDokumentu = new DevExpress.XtraReports.UI.XRLabel();
			this.lineGorna = new DevExpress.XtraReports.UI.XRLine();
			this.lineDolna = new DevExpress.XtraReports.UI.XRLine();
			this.lblData = new DevExpress.XtraReports.UI.XRLabel();
			this.lblDataOpis = new DevExpress.XtraReports.UI.XRLabel();
			this.report = new DevExpress.XtraReports.UI.DetailReportBand();
			this.detailPozycje = new DevExpress.XtraReports.UI.DetailBand();
			this.tablePozycje = new DevExpress.XtraReports.UI.XRTable();
			this.rowPozycje = new DevExpress.XtraReports.UI.XRTableRow();
			this.tdLp = new DevExpress.XtraReports.UI.XRTableCell();
			this.tdNazwa = new DevExpress.XtraReports.UI.XRTableCell();
			this.tdJm = new DevExpress.XtraReports.UI.XRTableCell();
			this.tdIlosc = new DevExpress.XtraReports.UI.XRTableCell();
			this.groupHeaderPozycje = new DevExpress.XtraReports.UI.GroupHeaderBand();
			this.tableNaglowek = new DevExpress.XtraReports.UI.XRTable();
			this.rowNaglowek = new DevExpress.XtraReports.UI.XRTableRow();
			this.thLp = new DevExpress.XtraReports.UI.XRTableCell();
			this.thNazwa = new DevExpress.XtraReports.UI.XRTableCell();
			this.thJm = new DevExpress.XtraReports.UI.XRTableCell();
			this.thIlosc = new DevExpress.XtraReports.UI.XRTableCell();
			this.groupFooterPozycje = new DevExpress.XtraReports.UI.GroupFooterBand();
			this.lblWystawilOpis = new DevExpress.XtraReports.UI.XRLabel();
			this.lineWystawil = new DevExpress.XtraReports.UI.XRLine();
			this.reportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
			this.lAutor = new DevExpress.XtraReports.UI.XRLabel();
			this.lOdbiorca = new DevExpress.XtraReports.UI.XRLabel();
			this.lineOdebral = new DevExpress.XtraReports.UI.XRLine();
			this.lblOdebralOpis = new DevExpress.XtraReports.UI.XRLabel();
			this.styleParzysty = new DevExpress.XtraReports.UI.XRControlStyle();
			this.styleNieparzysty = new DevExpress.XtraReports.UI.XRControlStyle();
			this.detailReportStrony = new DevExpress.XtraReports.UI.DetailReportBand();
			this.detailStrony = new DevExpress.XtraReports.UI.DetailBand();
			this.lblNaglowekNazwaFirmy = new DevExpress.XtraReports.UI.XRLabel();
			this.lblNaglowekAdresFirmy = new DevExpress.XtraReports.UI.XRLabel();
			this.lblNaglowekNipFirmy = new DevExpress.XtraReports.UI.XRLabel();
			this.lblNaglowekNazwaKontrahenta = new DevExpress.XtraReports.UI.XRLabel();
			this.lblNaglowekAdresKontrahenta = new DevExpress.XtraReports.UI.XRLabel();
			this.lblNaglowekNipKontrahenta = new DevExpress.XtraReports.UI.XRLabel();
			this.groupHeaderStrony = new DevExpress.XtraReports.UI.GroupHeaderBand();
			this.lblSekcjaKontrahent = new DevExpress.XtraReports.UI.XRLabel();
			this.lblSekcjaFirma = new DevExpress.XtraReports.UI.XRLabel();
			this.groupFooterStrony = new DevExpress.XtraReports.UI.GroupFooterBand();
			this.lblTytulOpis = new DevExpress.XtraReports.UI.XRLabel();
			this.lblSlowny = new DevExpress.XtraReports.UI.XRLabel();
			this.pageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
			this.linePageHeader = new DevExpress.XtraReports.UI.XRLine();
			this.lblNaglowekTytulDokumentu = new DevExpress.XtraReports.UI.XRLabel();
			this.crossBandBoxKontrahent = new DevExpress.XtraReports.UI.XRCrossBandBox();
			this.crossBandBoxFirma = new DevExpress.XtraReports.UI.XRCrossBandBox();
			((System.ComponentModel.ISupportInitialize)(this.tablePozycje)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tableNaglowek)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// bandTytul
			// 
			this.bandTytul.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
				this.lblNazwaDokumentu,
				this.lblNumerOpis,
				this.lblTytulNaglowkaDokumentu,
				this.lineGorna,
				this.lineDolna});
			this.bandTytul.HeightF = 50F;
			this.bandTytul.Name = global::ResourceStrings.a(1740382642);
			this.bandTytul.StylePriority.UseFont = false;
			// 
			// lblNazwaDokumentu
			// 
			this.lblNazwaDokumentu.Font = new System.Drawing.Font(global::ResourceStrings.a(1740382703), 12F, System.Drawing.FontStyle.Bold);
			this.lblNazwaDokumentu.LocationFloat = new DevExpress.Utils.PointFloat(0F, 13.00001F);
			this.lblNazwaDokumentu.Name = global::ResourceStrings.a(1740382715);
			this.lblNazwaDokumentu.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.lblNazwaDokumentu.SizeF = new System.Drawing.SizeF(212.1435F, 25F);
			this.lblNazwaDokumentu.StylePriority.UseFont = false;
			this.lblNazwaDokumentu.StylePriority.UseTextAlignment = false;
			this.lblNazwaDokumentu.Text = global::ResourceStrings.a(1740397836);
			this.lblNazwaDokumentu.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// lblNumerOpis
			// 
			this.lblNumerOpis.Font = new System.Drawing.Font(global::ResourceStrings.a(1740382703), 12F);
			this.lblNumerOpis.LocationFloat = new DevExpress.Utils.PointFloat(275F, 12.5F);
			this.lblNumerOpis.Name = global::ResourceStrings.a(1740382478);
			this.lblNumerOpis.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.lblNumerOpis.SizeF = new System.Drawing.SizeF(175.4167F, 25F);
			this.lblNumerOpis.StylePriority.UseFont = false;
			this.lblNumerOpis.StylePriority.UseTextAlignment = false;
			this.lblNumerOpis.Tag = global::ResourceStrings.a(1740382495);
			this.lblNumerOpis.Text = global::ResourceStrings.a(1740382324);
			this.lblNumerOpis.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			// 
			// lblTytulNaglowkaDokumentu
			// 
			this.lblTytulNaglowkaDokumentu.Font = new System.Drawing.Font(global::ResourceStrings.a(1740382703), 12F, System.Drawing.FontStyle.Bold);
			this.lblTytulNaglowkaDokumentu.LocationFloat = new DevExpress.Utils.PointFloat(487F, 13.00001F);
			this.lblTytulNaglowkaDokumentu.Name = global::ResourceStrings.a(1740382487);
			this.lblTytulNaglowkaDokumentu.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.lblTytulNaglowkaDokumentu.SizeF = new System.Drawing.SizeF(240F, 25F);
			this.lblTytulNaglowkaDokumentu.StylePriority.UseFont = false;
			this.lblTytulNaglowkaDokumentu.StylePriority.UseTextAlignment = false;
			this.lblTytulNaglowkaDokumentu.Tag = global::ResourceStrings.a(1740408860);
			this.lblTytulNaglowkaDokumentu.Text = global::ResourceStrings.a(1740382501);
			this.lblTytulNaglowkaDokumentu.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			// 
			// lineGorna
			// 
			this.lineGorna.ForeColor = System.Drawing.Color.DimGray;
			this.lineGorna.LocationFloat = new DevExpress.Utils.PointFloat(0F, 2F);
			this.lineGorna.Name = global::ResourceStrings.a(1740382518);
			this.lineGorna.SizeF = new System.Drawing.SizeF(727F, 6F);
			this.lineGorna.StylePriority.UseForeColor = false;
			this.lineGorna.Tag = global::ResourceStrings.a(1740382678);
			// 
			// lineDolna
			// 
			this.lineDolna.ForeColor = System.Drawing.Color.DimGray;
			this.lineDolna.LocationFloat = new DevExpress.Utils.PointFloat(0F, 43F);
			this.lineDolna.Name = global::ResourceStrings.a(1740382557);
			this.lineDolna.SizeF = new System.Drawing.SizeF(727F, 6F);
			this.lineDolna.StylePriority.UseForeColor = false;
			this.lineDolna.Tag = global::ResourceStrings.a(1740382678);
			// 
			// lblData
			// 
			this.lblData.Font = new System.Drawing.Font(global::ResourceStrings.a(1740382703), 9F, System.Drawing.FontStyle.Bold);
			this.lblData.LocationFloat = new DevExpress.Utils.PointFloat(120F, 10.00002F);
			this.lblData.Name = global::ResourceStrings.a(1740383885);
			this.lblData.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.lblData.SizeF = new System.Drawing.SizeF(292.9167F, 25.00001F);
			this.lblData.StylePriority.UseFont = false;
			this.lblData.StylePriority.UseTextAlignment = false;
			this.lblData.Text = global::ResourceStrings.a(1740383885);
			this.lblData.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// lblDataOpis
			// 
			this.lblDataOpis.LocationFloat = new DevExpress.Utils.PointFloat(0F, 10.00002F);
			this.lblDataOpis.Name = global::ResourceStrings.a(1740383938);
			this.lblDataOpis.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.lblDataOpis.SizeF = new System.Drawing.SizeF(120F, 25.00001F);
			this.lblDataOpis.StylePriority.UseTextAlignment = false;
			this.lblDataOpis.Text = global::ResourceStrings.a(1740383978);
			this.lblDataOpis.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// report
			// 
			this.report.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
				this.detailPozycje,
				this.groupHeaderPozycje,
				this.groupFooterPozycje});
			this.report.Level = 1;
			this.report.Name = global::ResourceStrings.a(1740384253);
			// 
			// detailPozycje
			// 
			this.detailPozycje.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
				this.tablePozycje});
			this.detailPozycje.Font = new System.Drawing.Font(global::ResourceStrings.a(1740382703), 8F);
			this.detailPozycje.HeightF = 25F;
			this.detailPozycje.Name = global::ResourceStrings.a(1740384006);
			this.detailPozycje.StylePriority.UseFont = false;
			// 
			// tablePozycje
			// 
			this.tablePozycje.BorderColor = System.Drawing.Color.DarkGray;
			this.tablePozycje.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Dot;
			this.tablePozycje.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.tablePozycje.EvenStyleName = global::ResourceStrings.a(1740388658);
			this.tablePozycje.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
			this.tablePozycje.Name = global::ResourceStrings.a(1740384037);
			this.tablePozycje.OddStyleName = global::ResourceStrings.a(1740388696);
			this.tablePozycje.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
				this.rowPozycje});
			this.tablePozycje.SizeF = new System.Drawing.SizeF(727F, 25F);
			this.tablePozycje.StylePriority.UseBackColor = false;
			this.tablePozycje.StylePriority.UseBorderDashStyle = false;
			this.tablePozycje.Tag = global::ResourceStrings.a(1740382678);
			this.tablePozycje.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// rowPozycje
			// 
			this.rowPozycje.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
				this.tdLp,
				this.tdNazwa,
				this.tdJm,
				this.tdIlosc});
			this.rowPozycje.Name = global::ResourceStrings.a(1740384055);
			this.rowPozycje.Weight = 1D;
			// 
			// tdLp
			// 
			this.tdLp.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.tdLp.Multiline = true;
			this.tdLp.Name = global::ResourceStrings.a(1740384089);
			this.tdLp.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.tdLp.Weight = 0.11600132852716241D;
			// 
			// tdNazwa
			// 
			this.tdNazwa.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.tdNazwa.Multiline = true;
			this.tdNazwa.Name = global::ResourceStrings.a(1740384084);
			this.tdNazwa.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.tdNazwa.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.tdNazwa.Weight = 2.088024033078044D;
			// 
			// tdJm
			// 
			this.tdJm.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.tdJm.Multiline = true;
			this.tdJm.Name = global::ResourceStrings.a(1740384098);
			this.tdJm.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.tdJm.Weight = 0.30160322630417585D;
			// 
			// tdIlosc
			// 
			this.tdIlosc.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.tdIlosc.Multiline = true;
			this.tdIlosc.Name = global::ResourceStrings.a(1740384116);
			this.tdIlosc.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.tdIlosc.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.tdIlosc.Weight = 0.3054703136547976D;
			// 
			// groupHeaderPozycje
			// 
			this.groupHeaderPozycje.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
				this.tableNaglowek});
			this.groupHeaderPozycje.Font = new System.Drawing.Font(global::ResourceStrings.a(1740382703), 8F);
			this.groupHeaderPozycje.HeightF = 30F;
			this.groupHeaderPozycje.Name = global::ResourceStrings.a(1740383445);
			this.groupHeaderPozycje.RepeatEveryPage = true;
			this.groupHeaderPozycje.StylePriority.UseFont = false;
			// 
			// tableNaglowek
			// 
			this.tableNaglowek.BackColor = System.Drawing.Color.LightGray;
			this.tableNaglowek.BorderColor = System.Drawing.Color.DarkGray;
			this.tableNaglowek.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Dot;
			this.tableNaglowek.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
			this.tableNaglowek.Name = global::ResourceStrings.a(1740383241);
			this.tableNaglowek.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
				this.rowNaglowek});
			this.tableNaglowek.SizeF = new System.Drawing.SizeF(727F, 29.99999F);
			this.tableNaglowek.StylePriority.UseBackColor = false;
			this.tableNaglowek.StylePriority.UseBorderDashStyle = false;
			this.tableNaglowek.Tag = global::ResourceStrings.a(1740382678);
			this.tableNaglowek.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// rowNaglowek
			// 
			this.rowNaglowek.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
				this.thLp,
				this.thNazwa,
				this.thJm,
				this.thIlosc});
			this.rowNaglowek.Name = global::ResourceStrings.a(1740383261);
			this.rowNaglowek.Weight = 1D;
			// 
			// thLp
			// 
			this.thLp.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.thLp.Name = global::ResourceStrings.a(1740383279);
			this.thLp.StylePriority.UseBorders = false;
			this.thLp.StylePriority.UseTextAlignment = false;
			this.thLp.Text = global::ResourceStrings.a(1740383280);
			this.thLp.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.thLp.Weight = 0.11600132852716241D;
			// 
			// thNazwa
			// 
			this.thNazwa.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.thNazwa.Multiline = true;
			this.thNazwa.Name = global::ResourceStrings.a(1740383306);
			this.thNazwa.StylePriority.UseBorders = false;
			this.thNazwa.StylePriority.UseTextAlignment = false;
			this.thNazwa.Text = global::ResourceStrings.a(1740410027);
			this.thNazwa.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.thNazwa.Weight = 2.0880240330780446D;
			// 
			// thJm
			// 
			this.thJm.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.thJm.Name = global::ResourceStrings.a(1740383345);
			this.thJm.StylePriority.UseBorders = false;
			this.thJm.StylePriority.UseTextAlignment = false;
			this.thJm.Text = global::ResourceStrings.a(1740387829);
			this.thJm.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.thJm.Weight = 0.30160346230948637D;
			// 
			// thIlosc
			// 
			this.thIlosc.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.thIlosc.Name = global::ResourceStrings.a(1740383641);
			this.thIlosc.StylePriority.UseBorders = false;
			this.thIlosc.StylePriority.UseTextAlignment = false;
			this.thIlosc.Text = global::ResourceStrings.a(1740383661);
			this.thIlosc.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.thIlosc.Weight = 0.3054700776494871D;
			// 
			// groupFooterPozycje
			// 
			this.groupFooterPozycje.Font = new System.Drawing.Font(global::ResourceStrings.a(1740429891), 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
			this.groupFooterPozycje.HeightF = 20F;
			this.groupFooterPozycje.Name = global::ResourceStrings.a(1740383585);
			this.groupFooterPozycje.StylePriority.UseFont = false;
			// 
			// lblWystawilOpis
			// 
			this.lblWystawilOpis.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
			this.lblWystawilOpis.CanGrow = false;
			this.lblWystawilOpis.LocationFloat = new DevExpress.Utils.PointFloat(25F, 37.1624F);
			this.lblWystawilOpis.Name = global::ResourceStrings.a(1740389159);
			this.lblWystawilOpis.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.lblWystawilOpis.SizeF = new System.Drawing.SizeF(187.1435F, 23.00003F);
			this.lblWystawilOpis.StylePriority.UseTextAlignment = false;
			this.lblWystawilOpis.Text = global::ResourceStrings.a(1740397635);
			this.lblWystawilOpis.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
			// 
			// lineWystawil
			// 
			this.lineWystawil.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
			this.lineWystawil.LineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
			this.lineWystawil.LocationFloat = new DevExpress.Utils.PointFloat(25F, 23.00002F);
			this.lineWystawil.Name = global::ResourceStrings.a(1740389222);
			this.lineWystawil.SizeF = new System.Drawing.SizeF(187.1435F, 14.16236F);
			this.lineWystawil.StylePriority.UseBorderDashStyle = false;
			// 
			// reportFooter
			// 
			this.reportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
				this.lAutor,
				this.lOdbiorca,
				this.lineOdebral,
				this.lblOdebralOpis,
				this.lineWystawil,
				this.lblWystawilOpis});
			this.reportFooter.HeightF = 70F;
			this.reportFooter.KeepTogether = true;
			this.reportFooter.Name = global::ResourceStrings.a(1740388491);
			this.reportFooter.PrintAtBottom = true;
			// 
			// lAutor
			// 
			this.lAutor.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
			this.lAutor.CanGrow = false;
			this.lAutor.LocationFloat = new DevExpress.Utils.PointFloat(25F, 0F);
			this.lAutor.Name = global::ResourceStrings.a(1740388535);
			this.lAutor.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.lAutor.SizeF = new System.Drawing.SizeF(187.1435F, 23.00003F);
			this.lAutor.StylePriority.UseTextAlignment = false;
			this.lAutor.Text = global::ResourceStrings.a(1740388518);
			this.lAutor.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
			// 
			// lOdbiorca
			// 
			this.lOdbiorca.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
			this.lOdbiorca.CanGrow = false;
			this.lOdbiorca.LocationFloat = new DevExpress.Utils.PointFloat(514.9999F, 0F);
			this.lOdbiorca.Name = global::ResourceStrings.a(1740388510);
			this.lOdbiorca.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.lOdbiorca.SizeF = new System.Drawing.SizeF(187.1436F, 23.00003F);
			this.lOdbiorca.StylePriority.UseTextAlignment = false;
			this.lOdbiorca.Tag = global::ResourceStrings.a(1740408860);
			this.lOdbiorca.Text = global::ResourceStrings.a(1740388518);
			this.lOdbiorca.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
			// 
			// lineOdebral
			// 
			this.lineOdebral.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
			this.lineOdebral.LineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
			this.lineOdebral.LocationFloat = new DevExpress.Utils.PointFloat(514.9999F, 23.00002F);
			this.lineOdebral.Name = global::ResourceStrings.a(1740388560);
			this.lineOdebral.SizeF = new System.Drawing.SizeF(187.1435F, 14.16236F);
			this.lineOdebral.StylePriority.UseBorderDashStyle = false;
			this.lineOdebral.Tag = global::ResourceStrings.a(1740408860);
			// 
			// lblOdebralOpis
			// 
			this.lblOdebralOpis.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
			this.lblOdebralOpis.CanGrow = false;
			this.lblOdebralOpis.LocationFloat = new DevExpress.Utils.PointFloat(515F, 37.1624F);
			this.lblOdebralOpis.Name = global::ResourceStrings.a(1740388580);
			this.lblOdebralOpis.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.lblOdebralOpis.SizeF = new System.Drawing.SizeF(187.1435F, 23.00003F);
			this.lblOdebralOpis.StylePriority.UseTextAlignment = false;
			this.lblOdebralOpis.Tag = global::ResourceStrings.a(1740408860);
			this.lblOdebralOpis.Text = global::ResourceStrings.a(1740397692);
			this.lblOdebralOpis.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
			// 
			// styleParzysty
			// 
			this.styleParzysty.BackColor = System.Drawing.Color.White;
			this.styleParzysty.Name = global::ResourceStrings.a(1740388658);
			this.styleParzysty.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
			// 
			// styleNieparzysty
			// 
			this.styleNieparzysty.BackColor = System.Drawing.Color.WhiteSmoke;
			this.styleNieparzysty.Name = global::ResourceStrings.a(1740388696);
			this.styleNieparzysty.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
			// 
			// detailReportStrony
			// 
			this.detailReportStrony.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
				this.detailStrony,
				this.groupHeaderStrony,
				this.groupFooterStrony});
			this.detailReportStrony.Level = 0;
			this.detailReportStrony.Name = global::ResourceStrings.a(1740389960);
			// 
			// detailStrony
			// 
			this.detailStrony.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
				this.lblNaglowekNazwaFirmy,
				this.lblNaglowekAdresFirmy,
				this.lblNaglowekNipFirmy,
				this.lblNaglowekNazwaKontrahenta,
				this.lblNaglowekAdresKontrahenta,
				this.lblNaglowekNipKontrahenta});
			this.detailStrony.HeightF = 62F;
			this.detailStrony.Name = global::ResourceStrings.a(1740389969);
			// 
			// lblNaglowekNazwaFirmy
			// 
			this.lblNaglowekNazwaFirmy.Font = new System.Drawing.Font(global::ResourceStrings.a(1740382703), 9F, System.Drawing.FontStyle.Bold);
			this.lblNaglowekNazwaFirmy.LocationFloat = new DevExpress.Utils.PointFloat(381.9999F, 0F);
			this.lblNaglowekNazwaFirmy.Multiline = true;
			this.lblNaglowekNazwaFirmy.Name = global::ResourceStrings.a(1740390337);
			this.lblNaglowekNazwaFirmy.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.lblNaglowekNazwaFirmy.SizeF = new System.Drawing.SizeF(343F, 20F);
			this.lblNaglowekNazwaFirmy.StylePriority.UseFont = false;
			this.lblNaglowekNazwaFirmy.Text = global::ResourceStrings.a(1740390337);
			// 
			// lblNaglowekAdresFirmy
			// 
			this.lblNaglowekAdresFirmy.Font = new System.Drawing.Font(global::ResourceStrings.a(1740382703), 9F, System.Drawing.FontStyle.Bold);
			this.lblNaglowekAdresFirmy.LocationFloat = new DevExpress.Utils.PointFloat(381.9999F, 19.99999F);
			this.lblNaglowekAdresFirmy.Multiline = true;
			this.lblNaglowekAdresFirmy.Name = global::ResourceStrings.a(1740390292);
			this.lblNaglowekAdresFirmy.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.lblNaglowekAdresFirmy.SizeF = new System.Drawing.SizeF(343F, 20F);
			this.lblNaglowekAdresFirmy.StylePriority.UseFont = false;
			this.lblNaglowekAdresFirmy.Text = global::ResourceStrings.a(1740390292);
			// 
			// lblNaglowekNipFirmy
			// 
			this.lblNaglowekNipFirmy.Font = new System.Drawing.Font(global::ResourceStrings.a(1740382703), 9F, System.Drawing.FontStyle.Bold);
			this.lblNaglowekNipFirmy.LocationFloat = new DevExpress.Utils.PointFloat(381.9999F, 40F);
			this.lblNaglowekNipFirmy.Multiline = true;
			this.lblNaglowekNipFirmy.Name = global::ResourceStrings.a(1740390011);
			this.lblNaglowekNipFirmy.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.lblNaglowekNipFirmy.SizeF = new System.Drawing.SizeF(343F, 20F);
			this.lblNaglowekNipFirmy.StylePriority.UseFont = false;
			this.lblNaglowekNipFirmy.Text = global::ResourceStrings.a(1740390011);
			// 
			// lblNaglowekNazwaKontrahenta
			// 
			this.lblNaglowekNazwaKontrahenta.Font = new System.Drawing.Font(global::ResourceStrings.a(1740382703), 9F, System.Drawing.FontStyle.Bold);
			this.lblNaglowekNazwaKontrahenta.LocationFloat = new DevExpress.Utils.PointFloat(2F, 0F);
			this.lblNaglowekNazwaKontrahenta.Multiline = true;
			this.lblNaglowekNazwaKontrahenta.Name = global::ResourceStrings.a(1740390358);
			this.lblNaglowekNazwaKontrahenta.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.lblNaglowekNazwaKontrahenta.SizeF = new System.Drawing.SizeF(343F, 20F);
			this.lblNaglowekNazwaKontrahenta.StylePriority.UseFont = false;
			this.lblNaglowekNazwaKontrahenta.Text = global::ResourceStrings.a(1740390358);
			// 
			// lblNaglowekAdresKontrahenta
			// 
			this.lblNaglowekAdresKontrahenta.Font = new System.Drawing.Font(global::ResourceStrings.a(1740382703), 9F, System.Drawing.FontStyle.Bold);
			this.lblNaglowekAdresKontrahenta.LocationFloat = new DevExpress.Utils.PointFloat(2F, 20.00001F);
			this.lblNaglowekAdresKontrahenta.Multiline = true;
			this.lblNaglowekAdresKontrahenta.Name = global::ResourceStrings.a(1740390329);
			this.lblNaglowekAdresKontrahenta.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.lblNaglowekAdresKontrahenta.SizeF = new System.Drawing.SizeF(343F, 20F);
			this.lblNaglowekAdresKontrahenta.StylePriority.UseFont = false;
			this.lblNaglowekAdresKontrahenta.Text = global::ResourceStrings.a(1740390329);
			// 
			// lblNaglowekNipKontrahenta
			// 
			this.lblNaglowekNipKontrahenta.Font = new System.Drawing.Font(global::ResourceStrings.a(1740382703), 9F, System.Drawing.FontStyle.Bold);
			this.lblNaglowekNipKontrahenta.LocationFloat = new DevExpress.Utils.PointFloat(2F, 40F);
			this.lblNaglowekNipKontrahenta.Multiline = true;
			this.lblNaglowekNipKontrahenta.Name = global::ResourceStrings.a(1740390286);
			this.lblNaglowekNipKontrahenta.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.lblNaglowekNipKontrahenta.SizeF = new System.Drawing.SizeF(343F, 20F);
			this.lblNaglowekNipKontrahenta.StylePriority.UseFont = false;
			this.lblNaglowekNipKontrahenta.Text = global::ResourceStrings.a(1740390286);
			// 
			// groupHeaderStrony
			// 
			this.groupHeaderStrony.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
				this.lblSekcjaKontrahent,
				this.lblSekcjaFirma});
			this.groupHeaderStrony.HeightF = 26F;
			this.groupHeaderStrony.Name = global::ResourceStrings.a(1740390398);
			// 
			// lblSekcjaKontrahent
			// 
			this.lblSekcjaKontrahent.BackColor = System.Drawing.Color.LightGray;
			this.lblSekcjaKontrahent.BorderColor = System.Drawing.Color.DimGray;
			this.lblSekcjaKontrahent.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Dot;
			this.lblSekcjaKontrahent.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.lblSekcjaKontrahent.Font = new System.Drawing.Font(global::ResourceStrings.a(1740382703), 8F, System.Drawing.FontStyle.Bold);
			this.lblSekcjaKontrahent.ForeColor = System.Drawing.Color.Black;
			this.lblSekcjaKontrahent.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
			this.lblSekcjaKontrahent.Name = global::ResourceStrings.a(1740390179);
			this.lblSekcjaKontrahent.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.lblSekcjaKontrahent.SizeF = new System.Drawing.SizeF(347F, 23F);
			this.lblSekcjaKontrahent.StylePriority.UseBackColor = false;
			this.lblSekcjaKontrahent.StylePriority.UseBorderColor = false;
			this.lblSekcjaKontrahent.StylePriority.UseBorderDashStyle = false;
			this.lblSekcjaKontrahent.StylePriority.UseBorders = false;
			this.lblSekcjaKontrahent.StylePriority.UseFont = false;
			this.lblSekcjaKontrahent.StylePriority.UseForeColor = false;
			this.lblSekcjaKontrahent.StylePriority.UseTextAlignment = false;
			this.lblSekcjaKontrahent.Tag = global::ResourceStrings.a(1740382678);
			this.lblSekcjaKontrahent.Text = global::ResourceStrings.a(1740390194);
			this.lblSekcjaKontrahent.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			// 
			// lblSekcjaFirma
			// 
			this.lblSekcjaFirma.BackColor = System.Drawing.Color.LightGray;
			this.lblSekcjaFirma.BorderColor = System.Drawing.Color.DimGray;
			this.lblSekcjaFirma.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Dot;
			this.lblSekcjaFirma.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.lblSekcjaFirma.Font = new System.Drawing.Font(global::ResourceStrings.a(1740382703), 8F, System.Drawing.FontStyle.Bold);
			this.lblSekcjaFirma.ForeColor = System.Drawing.Color.Black;
			this.lblSekcjaFirma.LocationFloat = new DevExpress.Utils.PointFloat(380F, 0F);
			this.lblSekcjaFirma.Name = global::ResourceStrings.a(1740389101);
			this.lblSekcjaFirma.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.lblSekcjaFirma.SizeF = new System.Drawing.SizeF(347F, 23F);
			this.lblSekcjaFirma.StylePriority.UseBackColor = false;
			this.lblSekcjaFirma.StylePriority.UseBorderColor = false;
			this.lblSekcjaFirma.StylePriority.UseBorderDashStyle = false;
			this.lblSekcjaFirma.StylePriority.UseBorders = false;
			this.lblSekcjaFirma.StylePriority.UseFont = false;
			this.lblSekcjaFirma.StylePriority.UseForeColor = false;
			this.lblSekcjaFirma.StylePriority.UseTextAlignment = false;
			this.lblSekcjaFirma.Tag = global::ResourceStrings.a(1740382678);
			this.lblSekcjaFirma.Text = global::ResourceStrings.a(1740390165);
			this.lblSekcjaFirma.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			// 
			// groupFooterStrony
			// 
			this.groupFooterStrony.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
				this.lblTytulOpis,
				this.lblSlowny,
				this.lblDataOpis,
				this.lblData});
			this.groupFooterStrony.HeightF = 67.08336F;
			this.groupFooterStrony.Name = global::ResourceStrings.a(1740390211);
			// 
			// lblTytulOpis
			// 
			this.lblTytulOpis.LocationFloat = new DevExpress.Utils.PointFloat(0F, 35.00002F);
			this.lblTytulOpis.Name = global::ResourceStrings.a(1740390150);
			this.lblTytulOpis.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.lblTytulOpis.SizeF = new System.Drawing.SizeF(120F, 25.00001F);
			this.lblTytulOpis.StylePriority.UseTextAlignment = false;
			this.lblTytulOpis.Text = global::ResourceStrings.a(1740397971);
			this.lblTytulOpis.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// lblSlowny
			// 
			this.lblSlowny.Font = new System.Drawing.Font(global::ResourceStrings.a(1740382703), 9F, System.Drawing.FontStyle.Bold);
			this.lblSlowny.LocationFloat = new DevExpress.Utils.PointFloat(119.9999F, 35.00002F);
			this.lblSlowny.Name = global::ResourceStrings.a(1740391561);
			this.lblSlowny.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.lblSlowny.SizeF = new System.Drawing.SizeF(606F, 25F);
			this.lblSlowny.StylePriority.UseFont = false;
			this.lblSlowny.StylePriority.UseTextAlignment = false;
			this.lblSlowny.Tag = global::ResourceStrings.a(1740382678);
			this.lblSlowny.Text = global::ResourceStrings.a(1740391561);
			this.lblSlowny.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// pageHeader
			// 
			this.pageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
				this.linePageHeader,
				this.lblNaglowekTytulDokumentu});
			this.pageHeader.HeightF = 40F;
			this.pageHeader.Name = global::ResourceStrings.a(1740397990);
			this.pageHeader.PrintOn = DevExpress.XtraReports.UI.PrintOnPages.NotWithReportFooter;
			// 
			// linePageHeader
			// 
			this.linePageHeader.ForeColor = System.Drawing.Color.DimGray;
			this.linePageHeader.LocationFloat = new DevExpress.Utils.PointFloat(0F, 21.33335F);
			this.linePageHeader.Name = global::ResourceStrings.a(1740398007);
			this.linePageHeader.SizeF = new System.Drawing.SizeF(727F, 6F);
			this.linePageHeader.StylePriority.UseForeColor = false;
			this.linePageHeader.Tag = global::ResourceStrings.a(1740382678);
			// 
			// lblNaglowekTytulDokumentu
			// 
			this.lblNaglowekTytulDokumentu.Font = new System.Drawing.Font(global::ResourceStrings.a(1740382703), 8F, System.Drawing.FontStyle.Bold);
			this.lblNaglowekTytulDokumentu.ForeColor = System.Drawing.Color.DimGray;
			this.lblNaglowekTytulDokumentu.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
			this.lblNaglowekTytulDokumentu.Name = global::ResourceStrings.a(1740398021);
			this.lblNaglowekTytulDokumentu.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.lblNaglowekTytulDokumentu.SizeF = new System.Drawing.SizeF(360.1019F, 21.33333F);
			this.lblNaglowekTytulDokumentu.StylePriority.UseBackColor = false;
			this.lblNaglowekTytulDokumentu.StylePriority.UseFont = false;
			this.lblNaglowekTytulDokumentu.StylePriority.UseForeColor = false;
			this.lblNaglowekTytulDokumentu.StylePriority.UseTextAlignment = false;
			this.lblNaglowekTytulDokumentu.Text = global::ResourceStrings.a(1740397854);
			this.lblNaglowekTytulDokumentu.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
			// 
			// crossBandBoxKontrahent
			// 
			this.crossBandBoxKontrahent.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.None;
			this.crossBandBoxKontrahent.BorderColor = System.Drawing.Color.DimGray;
			this.crossBandBoxKontrahent.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Dot;
			this.crossBandBoxKontrahent.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.crossBandBoxKontrahent.BorderWidth = 1F;
			this.crossBandBoxKontrahent.EndBand = this.groupFooterStrony;
			this.crossBandBoxKontrahent.EndPointFloat = new DevExpress.Utils.PointFloat(0F, 2.000003F);
			this.crossBandBoxKontrahent.LocationFloat = new DevExpress.Utils.PointFloat(0F, 23F);
			this.crossBandBoxKontrahent.Name = global::ResourceStrings.a(1740389566);
			this.crossBandBoxKontrahent.StartBand = this.groupHeaderStrony;
			this.crossBandBoxKontrahent.StartPointFloat = new DevExpress.Utils.PointFloat(0F, 23F);
			this.crossBandBoxKontrahent.Tag = global::ResourceStrings.a(1740382678);
			this.crossBandBoxKontrahent.WidthF = 347F;
			// 
			// crossBandBoxFirma
			// 
			this.crossBandBoxFirma.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.None;
			this.crossBandBoxFirma.BorderColor = System.Drawing.Color.DimGray;
			this.crossBandBoxFirma.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Dot;
			this.crossBandBoxFirma.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.crossBandBoxFirma.BorderWidth = 1F;
			this.crossBandBoxFirma.EndBand = this.groupFooterStrony;
			this.crossBandBoxFirma.EndPointFloat = new DevExpress.Utils.PointFloat(380F, 2.000003F);
			this.crossBandBoxFirma.LocationFloat = new DevExpress.Utils.PointFloat(380F, 23F);
			this.crossBandBoxFirma.Name = global::ResourceStrings.a(1740389574);
			this.crossBandBoxFirma.StartBand = this.groupHeaderStrony;
			this.crossBandBoxFirma.StartPointFloat = new DevExpress.Utils.PointFloat(380F, 23F);
			this.crossBandBoxFirma.Tag = global::ResourceStrings.a(1740382678);
			this.crossBandBoxFirma.WidthF = 346.9999F;
			// 
			// XrDokumentPZ2
			// 
			this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
				this.report,
				this.reportFooter,
				this.bandTytul,
				this.detailReportStrony,
				this.pageHeader});
			this.CrossBandControls.AddRange(new DevExpress.XtraReports.UI.XRCrossBandControl[] {
				this.crossBandBoxFirma,
				this.crossBandBoxKontrahent});
			this.Font = new System.Drawing.Font(global::ResourceStrings.a(1740382703), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
			this.StyleSheet.AddRange(new DevExpress.XtraReports.UI.XRControlStyle[] {
				this.styleParzysty,
				this.styleNieparzysty});
			this.Version = global::ResourceStrings.a(1740397856);
			this.Controls.SetChildIndex(this.pageHeader, 0);
			this.Controls.SetChildIndex(this.detailReportStrony, 0);
			this.Controls.SetChildIndex(this.bandTytul, 0);
			this.Controls.SetChildIndex(this.reportFooter, 0);
			this.Controls.SetChildIndex(this.report, 0);
			((System.ComponentModel.ISupportInitialize)(this.tablePozycje)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tableNaglowek)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
		}

		/// <summary>
		/// InitializeComponent never assigns this field, so it stays null and Dispose skips
		/// disposing it.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private DevExpress.XtraReports.UI.DetailBand bandTytul;
		private DevExpress.XtraReports.UI.XRLabel lblTytulNaglowkaDokumentu;
		private DevExpress.XtraReports.UI.XRLabel lblNazwaDokumentu;
		private DevExpress.XtraReports.UI.XRLabel lblNumerOpis;
		private DevExpress.XtraReports.UI.XRLine lineDolna;
		private DevExpress.XtraReports.UI.XRLabel lblDataOpis;
		private DevExpress.XtraReports.UI.XRLabel lblData;
		/// <summary>
		/// Level-1 detail band that prints one item row per data source record; its DataSource is
		/// set in ustawDaneTablicy.
		/// </summary>
		private DevExpress.XtraReports.UI.DetailReportBand report;
		private DevExpress.XtraReports.UI.DetailBand detailPozycje;
		private DevExpress.XtraReports.UI.GroupHeaderBand groupHeaderPozycje;
		private DevExpress.XtraReports.UI.GroupFooterBand groupFooterPozycje;
		private DevExpress.XtraReports.UI.XRLabel lblWystawilOpis;
		private DevExpress.XtraReports.UI.XRLine lineWystawil;
		private DevExpress.XtraReports.UI.ReportFooterBand reportFooter;
		private DevExpress.XtraReports.UI.XRLine lineOdebral;
		private DevExpress.XtraReports.UI.XRLabel lblOdebralOpis;
		private DevExpress.XtraReports.UI.XRTable tableNaglowek;
		private DevExpress.XtraReports.UI.XRTableRow rowNaglowek;
		private DevExpress.XtraReports.UI.XRTableCell thLp;
		private DevExpress.XtraReports.UI.XRTableCell thIlosc;
		private DevExpress.XtraReports.UI.XRTableCell thNazwa;
		private DevExpress.XtraReports.UI.XRTableCell thJm;
		private DevExpress.XtraReports.UI.XRTable tablePozycje;
		private DevExpress.XtraReports.UI.XRTableRow rowPozycje;
		private DevExpress.XtraReports.UI.XRTableCell tdLp;
		private DevExpress.XtraReports.UI.XRTableCell tdNazwa;
		private DevExpress.XtraReports.UI.XRTableCell tdJm;
		private DevExpress.XtraReports.UI.XRTableCell tdIlosc;
		private DevExpress.XtraReports.UI.XRLine lineGorna;
		private DevExpress.XtraReports.UI.XRControlStyle styleParzysty;
		private DevExpress.XtraReports.UI.XRControlStyle styleNieparzysty;
		/// <summary>
		/// Level-0 detail band that holds the counterparty and company labels. Because its level is
		/// lower than report's, it prints before the item table.
		/// </summary>
		private DevExpress.XtraReports.UI.DetailReportBand detailReportStrony;
		private DevExpress.XtraReports.UI.DetailBand detailStrony;
		private DevExpress.XtraReports.UI.GroupHeaderBand groupHeaderStrony;
		private DevExpress.XtraReports.UI.GroupFooterBand groupFooterStrony;
		private DevExpress.XtraReports.UI.XRLabel lAutor;
		private DevExpress.XtraReports.UI.XRLabel lOdbiorca;
		private DevExpress.XtraReports.UI.PageHeaderBand pageHeader;
		private DevExpress.XtraReports.UI.XRLabel lblNaglowekTytulDokumentu;
		private DevExpress.XtraReports.UI.XRLine linePageHeader;
		private DevExpress.XtraReports.UI.XRLabel lblTytulOpis;
		private DevExpress.XtraReports.UI.XRLabel lblSlowny;
		private DevExpress.XtraReports.UI.XRLabel lblSekcjaKontrahent;
		private DevExpress.XtraReports.UI.XRLabel lblSekcjaFirma;
		private DevExpress.XtraReports.UI.XRCrossBandBox crossBandBoxKontrahent;
		private DevExpress.XtraReports.UI.XRCrossBandBox crossBandBoxFirma;
		private DevExpress.XtraReports.UI.XRLabel lblNaglowekNazwaKontrahenta;
		private DevExpress.XtraReports.UI.XRLabel lblNaglowekAdresKontrahenta;
		private DevExpress.XtraReports.UI.XRLabel lblNaglowekNipKontrahenta;
		private DevExpress.XtraReports.UI.XRLabel lblNaglowekNazwaFirmy;
		private DevExpress.XtraReports.UI.XRLabel lblNaglowekAdresFirmy;
		private DevExpress.XtraReports.UI.XRLabel lblNaglowekNipFirmy;
	}
}
