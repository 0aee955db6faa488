/*
 * Loads a spreadsheet of contractors into a dialog and lets the user check the recognized columns,
 * preview the parsed rows and import them. Opening a file raises the spreadsheet's DocumentLoaded
 * event, which runs FImportKontrahentow_Load. That handler strips formatting, colors the header
 * cells, counts importable rows and enables the Import button. Each header is normalized and
 * mapped to a property of CKontrahentImportowany. Rows whose country code plus NIP digits already
 * appear in a lazily loaded database list are dropped. The parsed list is cached in kontrahenci
 * while the preview tab is shown, and it is reset to null whenever the sheet may have changed.
 */
using BaseClasses;
using BaseClasses.Database;
using BaseClasses.Helpers;
using DatabaseLibraries;
using DevExpress.Spreadsheet;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraSpreadsheet;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace FormMain.Dialogi
{
	public class FImportKontrahentow : FBaseForm
	{
		/// <summary>
		/// Becomes true only after the first document has loaded; until then, tab switches do not
		/// parse the sheet.
		/// </summary>
		private bool czyWwypelniono;
		/// <summary>
		/// Cached parse result shared by the preview grid and the Import button; null means it must
		/// be rebuilt from the sheet.
		/// </summary>
		private List<CKontrahentImportowany> kontrahenci;

		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Panel panel1;
		private DevExpress.XtraEditors.SimpleButton btNowyPlik;
		private DevExpress.XtraSpreadsheet.SpreadsheetControl spreadsheetControl1;
		private CommonControls.TortazoHeader tortazoHeader1;
		private DevExpress.XtraEditors.LabelControl lInformacja;
		private DevExpress.XtraEditors.SimpleButton btPomoc;
		private CommonControls.TortazoPanel tortazoPanel1;
		private CommonControls.TortazoButton btAnuluj;
		private CommonControls.TortazoButton btImportuj;
		private DevExpress.XtraBars.Navigation.TabPane tabPane1;
		private DevExpress.XtraBars.Navigation.TabNavigationPage xtraTabPage1;
		private DevExpress.XtraBars.Navigation.TabNavigationPage xtraTabPage2;
		private DevExpress.XtraGrid.GridControl gridControl1;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
		private DevExpress.XtraGrid.Columns.GridColumn colId;
		private DevExpress.XtraGrid.Columns.GridColumn colSymbol;
		private DevExpress.XtraGrid.Columns.GridColumn colNazwaFirmy;
		private DevExpress.XtraGrid.Columns.GridColumn colNazwaFirmyPelna;
		private DevExpress.XtraGrid.Columns.GridColumn colDrukujPelnaNazwe;
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
		private DevExpress.XtraGrid.Columns.GridColumn colBankNazwa;
		private DevExpress.XtraGrid.Columns.GridColumn colBankNrRachunku;
		private DevExpress.XtraGrid.Columns.GridColumn colNip;
		private DevExpress.XtraGrid.Columns.GridColumn colWww;
		private DevExpress.XtraGrid.Columns.GridColumn colUlica;
		private DevExpress.XtraGrid.Columns.GridColumn colPanstwo;
		private DevExpress.XtraGrid.Columns.GridColumn colNipKraj;
		private DevExpress.XtraGrid.Columns.GridColumn colTelefon;
		private DevExpress.XtraGrid.Columns.GridColumn colTelKomorkowy;
		private DevExpress.XtraGrid.Columns.GridColumn colFaks;
		private DevExpress.XtraGrid.Columns.GridColumn colNumer;
		private DevExpress.XtraGrid.Columns.GridColumn colKod;
		private DevExpress.XtraGrid.Columns.GridColumn colMiejscowosc;
		private DevExpress.XtraGrid.Columns.GridColumn colWojewodztwo;
		private DevExpress.XtraGrid.Columns.GridColumn colEmail;
		private DevExpress.XtraGrid.Columns.GridColumn colImie;
		private DevExpress.XtraGrid.Columns.GridColumn colRegon;
		private DevExpress.XtraGrid.Columns.GridColumn colNazwisko;
		private DevExpress.XtraGrid.Columns.GridColumn colPesel;
		private DevExpress.XtraGrid.Columns.GridColumn colPlatnoscDni;
		private DevExpress.XtraGrid.Columns.GridColumn colPlatnoscOpis;
		private DevExpress.XtraGrid.Columns.GridColumn colRabatProcent;

		/// <summary>
		/// The top row of the used range is the header row, and every later row up to the last used
		/// row becomes one contractor, blank rows included. Cells under unrecognized headers are
		/// ignored. If two columns map to the same property, the rightmost one wins because it is
		/// assigned last.
		/// </summary>
		private List<CKontrahentImportowany> WczytajKontrahentowZExceli()
		{
			var dane = spreadsheetControl1.ActiveWorksheet.GetUsedRange();
			var ostatniaKolumna = spreadsheetControl1.ActiveWorksheet.Columns.LastUsedIndex;
			var ostatniWiersz = spreadsheetControl1.ActiveWorksheet.Rows.LastUsedIndex;
			var uzupelnionyKontrahenci = new List<CKontrahentImportowany>();
			for ( int i = dane.TopRowIndex + 1; i <= ostatniWiersz; i++ )
			{
				var kontrahent = new CKontrahentImportowany();
				uzupelnionyKontrahenci.Add(kontrahent);
				for ( int j = dane.LeftColumnIndex; j <= ostatniaKolumna; j++ )
				{
					var wartosc = spreadsheetControl1.ActiveWorksheet.Cells[i, j].Value.ToString();
					// The header is re-read and normalized for every cell, so each column's
					// meaning comes only from its text in the header row.
					var naglowek = spreadsheetControl1.ActiveWorksheet.Cells[dane.TopRowIndex, j].Value.TextValue;

					var naglowekBezSpacji = PrzetworzNaglowek(naglowek);

					switch ( naglowekBezSpacji )
					{
						case "ID":
							kontrahent.Id = wartosc; break;
						case "SYMBOL":
							kontrahent.Symbol = wartosc; break;
						case "IMIE":
						case "IMIĘ":
							kontrahent.Imie = wartosc; break;
						case "NAZWISKO":
							kontrahent.Nazwisko = wartosc; break;
						case "NAZWAKRÓTKA":
						case "NAZWASKRÓCONA":
						case "NAZWA":
							kontrahent.NazwaFirmy = wartosc; break;
						case "NAZWAPEŁNA":
						case "NAZWAPELNA":
						case "NAZWA2":
						case "PELNANAZWA":
							kontrahent.NazwaFirmyPelna = wartosc; break;
						case "DRUKUJPEŁNĄNAZWĘ":
						case "DRUKUJPELNANAZWE":
							kontrahent.DrukujPelnaNazwe = DataGettingHelper.SafeToBool(wartosc, false); break;
						case "NAZWABANKU":
						case "BANK":
						case "NAZWABANKOWA":
							kontrahent.BankNazwa = wartosc; break;
						case "NRRACHUNKU":
						case "NRRACHUNKUBANKOWEGO":
						case "RACHUNEKBANKOWY":
						case "RACHUNEK":
						case "KONTO":
						case "NRKONTA":
						case "KONTOBANKOWE":
							kontrahent.BankNrRachunku = wartosc; break;
						case "NIP":
						case "NRNIP":
							kontrahent.Nip = wartosc; break;
						case "NIPKRAJ":
							kontrahent.NipKraj = wartosc; break;
						case "REGON":
							kontrahent.Regon = wartosc; break;
						case "EMAIL":
						case "E-MAIL":
							kontrahent.Email = wartosc; break;
						case "WWW":
							kontrahent.Www = wartosc; break;
						case "TELEFON":
							kontrahent.Telefon = wartosc; break;
						case "TELKOMORKOWY":
						case "TELEFONKOMORKOWY":
						case "KOMÓRKOWY":
						case "KOMORKOWY":
						case "TELKOMÓRKOWY":
						case "TELEFONKOMÓRKOWY":
						case "KOMORKA":
							kontrahent.TelKomorkowy = wartosc; break;
						case "FAKS":
						case "FAX":
							kontrahent.Faks = wartosc; break;
						case "PESEL":
							kontrahent.Pesel = wartosc; break;
						case "ULICA":
							kontrahent.Ulica = wartosc; break;
						case "NR":
						case "NUMER":
							kontrahent.Numer = wartosc; break;
						case "KODPOCZTOWY":
						case "KOD":
							kontrahent.Kod = wartosc; break;
						case "MIEJSCOWOŚĆ":
						case "MIEJSCOWOSC":
						case "MIASTO":
							kontrahent.Miejscowosc = wartosc; break;
						case "WOJEWODZTWO": 
						case "WOJEWÓDZTWO":
							kontrahent.Wojewodztwo = wartosc; break;
						case "PANSTWO":
						case "KRAJ":
							kontrahent.Panstwo = wartosc; break;
						case "RABAT":
							// Strips spaces, percent signs and empty bracket pairs, then keeps at
							// most the first two characters. For example, "15 %" becomes "15" and
							// then 15.
							string wartoscRabatu = wartosc.Replace(" ", "").Replace("%", "").Replace("[]", "").Replace("()", "");
							if ( wartoscRabatu.Length > 2 )
							{
								wartoscRabatu = wartoscRabatu.Substring(0, 2);
							}
							kontrahent.RabatProcent = wartoscRabatu.ToInt();
							break;
						case "TERMINPLATNOSCI":
						case "TERMINPŁATNOŚCI":
						case "TERMIN":
						case "TERMINDNI":
						case "DNIPLATNOSCI":
						case "PLATNOSCIDNI":
							kontrahent.PlatnoscDni = wartosc.ToInt();
							break;
						case "PLATNOSCI":
						case "PŁATNOŚCI":
						case "OPISPLATNOSCI":
						case "OPISPŁATNOŚCI":
							// An empty or whitespace-only description falls back to "Przelew".
							kontrahent.PlatnoscOpis = string.IsNullOrWhiteSpace(wartosc) ? "Przelew" : wartosc;
							break;
					}
				}
			}
			// The database filter runs last, so the count label, the preview grid and the import
			// all see only contractors not already stored.
			return uzupelnionyKontrahenci
				.Where(KontrahentNieIstniejeWBazie)
				.ToList();
		}

		/// <summary>
		/// Built at most once per form instance. It reads the first page of the NIP view, turns the
		/// NipKraj column into strings and disposes the reader even if the query throws. With
		/// Lazy's default mode, a thrown exception is cached and rethrown on every later access.
		/// </summary>
		private Lazy<List<string>> sprawdzenieCzyFirmaJuzJestWBazie = new Lazy<List<string>>(() =>
		{
			var bd = new NavBDNipyKontrahentow();
			try
			{
				return bd.FirstPage().Rows.Cast<System.Data.DataRow>().Select(r => r["NipKraj"].ToString()).ToList();
			}
			finally
			{
				bd.Dispose();
			}
		});

		private bool KontrahentNieIstniejeWBazie(CKontrahentImportowany kH)
		{
			return !KontrahentIstniejeWBazie(kH.NipKraj, kH.Nip);
		}

		/// <summary>
		/// An empty or whitespace NIP counts as not existing, so such rows are always importable.
		/// Otherwise only the NIP digits are appended to the country code, e.g. "PL" and
		/// "123-456-32-18" give "PL1234563218", and that string is looked up in the cached list.
		/// </summary>
		private bool KontrahentIstniejeWBazie(string kodKraju, string nip)
		{
			if ( !string.IsNullOrWhiteSpace(nip) )
			{
				nip = ValidationHelper.ExtractDigits(nip);
				return sprawdzenieCzyFirmaJuzJestWBazie.Value.Contains(kodKraju+nip);
			}
			return false;
		}

		/// <summary>
		/// Produces the key used by both the parser switch and the header coloring. For example,
		/// "Nazwa pełna" becomes "NAZWAPEŁNA". A blank header becomes an empty string, which
		/// matches no known name.
		/// </summary>
		private string PrzetworzNaglowek(string naglowek)
		{
			if ( string.IsNullOrWhiteSpace(naglowek) ) { return string.Empty; }

			return naglowek
				.ToUpperInvariant()
				.Replace(" ", string.Empty)
				.Replace("[]", string.Empty)
				.Replace("()", string.Empty)
				.Replace("{}", string.Empty);
		}

		public FImportKontrahentow()
		{
			InitializeComponent();
			tabPane1.SelectedPage = xtraTabPage2;
		}

		private void btAnuluj_Click(object sender, EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
			Close();
		}

		private void btPomoc_Click(object sender, EventArgs e)
		{
			GlobalHelper.OpenSite("http://www.program-vendor.example/program-magazynowy,import-kontrahentow-dostawcow,21.html");
		}

		/// <summary>
		/// LoadDocument without arguments shows the open-file dialog. A successful load raises
		/// DocumentLoaded, which is handled by FImportKontrahentow_Load.
		/// </summary>
		private void btNowyPlik_Click(object sender, EventArgs e)
		{
			spreadsheetControl1.LoadDocument();
		}

		/// <summary>
		/// Reuses the list built for the preview tab when it exists; otherwise it parses the sheet
		/// now. On failure the exception is handled, and the dialog stays open with no result set.
		/// </summary>
		private void btImportuj_Click(object sender, EventArgs e)
		{
			try
			{
				if ( kontrahenci == null )
				{
					kontrahenci = WczytajKontrahentowZExceli();
				}
				NavBDKontrahenci.ImportKontrahentow(kontrahenci);
				DialogResult = DialogResult.OK;
				Close();
			}
			catch ( Exception ex )
			{
				ErrorHelper.HandleException(ex);
			}
		}

		/// <summary>
		/// Wired to CellValueChanged. Edits that touch a multi-cell selection, such as a pasted
		/// block, skip re-validation. A single-cell edit recolors the headers and rebuilds the
		/// count text, in that order.
		/// </summary>
		private void cc_selectedCellsChanged(object sender, SpreadsheetCellEventArgs e)
		{
			foreach ( var range in spreadsheetControl1.ActiveWorksheet.GetSelectedRanges() )
			{
				if ( range.RowCount > 1 || range.ColumnCount > 1 )
				{
					return;
				}
			}
			OznaczPolaPttedankiJakoNiepoprawne();
			PodliczWpisy();
		}

		/// <summary>
		/// Wired to DocumentLoaded, so it runs once for every file opened. FreezeRows(0) keeps the
		/// first row visible while scrolling.
		/// </summary>
		private void FImportKontrahentow_Load(object sender, EventArgs e)
		{
			spreadsheetControl1.ActiveWorksheet.FreezeRows(0);
			{//Usuniecie kosmetycznych zmian.
				var range = spreadsheetControl1.ActiveWorksheet.GetUsedRange();
				// Removing the file's own formatting lets the green or red header fills set below
				// stand out.
				range.ClearFormats();
				range.ClearHyperlinks();
				range.ClearOutline(true, true);
			}
			KonkretnyRozmiarKolumn();
			// Must run before PodliczWpisy, because it replaces the label text and PodliczWpisy
			// then appends to it.
			OznaczPolaPttedankiJakoNiepoprawne();
			PodliczWpisy();
			// A newly loaded document invalidates any list parsed from the previous one.
			kontrahenci = null;
			czyWwypelniono = true;
			btImportuj.Enabled = true;
			tabPane1.SelectedPage = xtraTabPage2;
		}


		/// <summary>
		/// Paints a preview cell red when its contractor's country code and NIP are found in the
		/// cached database list.
		/// </summary>
		private void gridView1_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
		{
			var kontrahent = gridView1.GetRow(e.RowHandle) as CKontrahentImportowany;
			if ( kontrahent != null && KontrahentIstniejeWBazie(kontrahent.NipKraj, kontrahent.Nip) )
			{
				e.Appearance.BackColor = Color.PaleVioletRed;
				e.Appearance.Options.UseBackColor = true;
			}
		}

		/// <summary>
		/// Entering the preview tab parses the sheet and binds the grid. Leaving it clears the
		/// cache so that sheet edits are picked up by the next import.
		/// </summary>
		private void tabPane1_SelectedPageChanged(object sender, DevExpress.XtraBars.Navigation.SelectedPageChangedEventArgs e)
		{
			if ( !czyWwypelniono )
			{
				return;
			}
			if ( e.Page == xtraTabPage1 )
			{
				kontrahenci = WczytajKontrahentowZExceli();
				gridControl1.DataSource = kontrahenci;
			}
			else
			{
				kontrahenci = null;
			}
		}



		/// <summary>
		/// Limits each used column to 180 pixels; narrower columns keep their width.
		/// </summary>
		private void KonkretnyRozmiarKolumn()
		{
			var ostatniaKolumna = spreadsheetControl1.ActiveWorksheet.Columns.LastUsedIndex;
			for ( int j = 0; j <= ostatniaKolumna; j++ )
			{
				if ( spreadsheetControl1.ActiveWorksheet.Columns[j].WidthInPixels > 180 )
				{
					spreadsheetControl1.ActiveWorksheet.Columns[j].WidthInPixels = 180;
				}
			}
		}

		/// <summary>
		/// Parses the whole sheet again just to count it. The count excludes contractors already in
		/// the database, and the text is appended to the message set by
		/// OznaczPolaPttedankiJakoNiepoprawne.
		/// </summary>
		private void PodliczWpisy()
		{
			var kontrahenci = WczytajKontrahentowZExceli();
			lInformacja.Text += $", available to import {kontrahenci.Count}";
		}

		/// <summary>
		/// Colors each used cell of the first worksheet row green if its normalized text is in
		/// naglowkiKolumn, otherwise red. It then picks one of four messages: some columns wrong,
		/// all recognized, none recognized, or no columns at all. BeginUpdate and EndUpdate batch
		/// the fill changes into one redraw.
		/// </summary>
		private void OznaczPolaPttedankiJakoNiepoprawne()
		{
			bool czySciezkaPoprawna = false;
			bool czyJakasKolumnaBledna = false;
			spreadsheetControl1.BeginUpdate();
			var ostatniaKolumna = spreadsheetControl1.ActiveWorksheet.Columns.LastUsedIndex;
			var wiersz = spreadsheetControl1.ActiveWorksheet.Rows[0];
			for ( int j = 0; j <= ostatniaKolumna; j++ )
			{
				if ( naglowkiKolumn.Any(naglowek => naglowek == PrzetworzNaglowek(wiersz[j].Value.ToString())) )
				{
					wiersz[j].FillColor = Color.LightGreen;
					czySciezkaPoprawna = true;
				}
				else
				{
					wiersz[j].FillColor = Color.LightCoral;
					czyJakasKolumnaBledna = true;
				}
			}
			spreadsheetControl1.EndUpdate();
			if ( czySciezkaPoprawna & czyJakasKolumnaBledna )
			{
				lInformacja.Text = "Some columns are incorrect and will not be visible. The correct ones are color ";
				return;
			}
			if ( czySciezkaPoprawna )
			{
				lInformacja.Text = "All data has been recognized correctly. All names and placeholders that will be imported are in color ";
				return;
			}

			if ( czyJakasKolumnaBledna )
			{
				lInformacja.Text = "None of the names has been recognized correctly. Nothing will be imported. Incorrect names in color ";
				return;
			}
			// Reached only when the loop saw no columns, for example on an empty sheet.
			lInformacja.Text = "Nothing has been imported";
		}

		/// <summary>
		/// Header names shown as recognized (green). They are compared with the output of
		/// PrzetworzNaglowek, so entries must be uppercase with no spaces. Only the switch in
		/// WczytajKontrahentowZExceli decides which values are actually read.
		/// </summary>
		private string[] naglowkiKolumn = new[]
		{
			"ID",
			"SYMBOL",
			"NAZWAKRÓTKA",
			"NAZWASKRÓCONA",
			"NAZWA",
			"NAZWAPEŁNA",
			"NAZWAPELNA",
			"NAZWA2",
			"PELNANAZWA",
			"DRUKUJPEŁNĄNAZWĘ",
			"DRUKUJPELNANAZWE",
			"TELEFON",
			"TELKOMORKOWY",
			"TELEFONKOMORKOWY",
			"KOMÓRKOWY",
			"KOMORKOWY",
			"TELKOMÓRKOWY",
			"TELEFONKOMÓRKOWY",
			"KOMORKA",
			"FAKS",
			"FAX",
			"EMAIL",
			"E-MAIL",
			"WWW",
			"NIP",
			"NRNIP",
			"NIPKRAJ",
			"REGON",
			"PESEL",
			"WOJEWODZTWO",
			"WOJEWÓDZTWO",
			"PANSTWO",
			"KRAJ",
			"KODPOCZTOWY",
			"KOD",
			"MIEJSCOWOŚĆ",
			"MIEJSCOWOSC",
			"MIASTO",
			"ULICA",
			"NR",
			"NUMER",
			"NRLOKALU",
			"NAZWABANKU",
			"BANK",
			"NAZWABANKOWA",
			"NRRACHUNKU",
			"NRRACHUNKUBANKOWEGO",
			"RACHUNEKBANKOWY",
			"RACHUNEK",
			"KONTO",
			"NRKONTA",
			"KONTOBANKOWE",
			"IMIE",
			"IMIĘ",
			"NAZWISKO",
			"RABAT",
			"TERMINPLATNOSCI",
			"TERMINPŁATNOŚCI",
			"TERMIN",
			"TERMINDNI",
			"DNIPLATNOSCI",
			"PLATNOSCIDNI",
			"PLATNOSCI",
			"PŁATNOŚCI",
			"OPISPLATNOSCI",
			"OPISPŁATNOŚCI",
		};

		/// <summary>
		/// Disposes designer components only when called from Dispose(), not from a finalizer.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if ( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout and event wiring. btImportuj starts disabled and is enabled only by the
		/// document-loaded handler. Grid columns bind by FieldName to CKontrahentImportowany
		/// properties.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FImportKontrahentow));
			this.panel1 = new System.Windows.Forms.Panel();
			this.btPomoc = new DevExpress.XtraEditors.SimpleButton();
			this.btNowyPlik = new DevExpress.XtraEditors.SimpleButton();
			this.spreadsheetControl1 = new DevExpress.XtraSpreadsheet.SpreadsheetControl();
			this.tortazoHeader1 = new CommonControls.TortazoHeader();
			this.lInformacja = new DevExpress.XtraEditors.LabelControl();
			this.tortazoPanel1 = new CommonControls.TortazoPanel();
			this.btAnuluj = new CommonControls.TortazoButton();
			this.btImportuj = new CommonControls.TortazoButton();
			this.tabPane1 = new DevExpress.XtraBars.Navigation.TabPane();
			this.xtraTabPage1 = new DevExpress.XtraBars.Navigation.TabNavigationPage();
			this.gridControl1 = new DevExpress.XtraGrid.GridControl();
			this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colSymbol = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colNazwaFirmy = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colNazwaFirmyPelna = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colDrukujPelnaNazwe = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			this.colBankNazwa = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colBankNrRachunku = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colNip = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colWww = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colUlica = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colPanstwo = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colNipKraj = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colTelefon = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colTelKomorkowy = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colFaks = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colNumer = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colKod = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colMiejscowosc = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colWojewodztwo = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colEmail = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colImie = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colRegon = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colNazwisko = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colPesel = new DevExpress.XtraGrid.Columns.GridColumn();
			this.xtraTabPage2 = new DevExpress.XtraBars.Navigation.TabNavigationPage();
			this.colPlatnoscDni = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colPlatnoscOpis = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colRabatProcent = new DevExpress.XtraGrid.Columns.GridColumn();
			this.panel1.SuspendLayout();
			this.tortazoPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.tabPane1)).BeginInit();
			this.tabPane1.SuspendLayout();
			this.xtraTabPage1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
			this.xtraTabPage2.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.btPomoc);
			this.panel1.Controls.Add(this.btNowyPlik);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Location = new System.Drawing.Point(0, 109);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(1084, 54);
			this.panel1.TabIndex = 3;
			// 
			// btPomoc
			// 
			this.btPomoc.Image = ((System.Drawing.Image)(resources.GetObject("btPomoc.Image")));
			this.btPomoc.Location = new System.Drawing.Point(132, 6);
			this.btPomoc.Name = "btPomoc";
			this.btPomoc.Size = new System.Drawing.Size(120, 40);
			this.btPomoc.TabIndex = 2;
			this.btPomoc.Text = "Pomoc";
			this.btPomoc.Click += new System.EventHandler(this.btPomoc_Click);
			// 
			// btNowyPlik
			// 
			this.btNowyPlik.Image = ((System.Drawing.Image)(resources.GetObject("btNowyPlik.Image")));
			this.btNowyPlik.Location = new System.Drawing.Point(6, 6);
			this.btNowyPlik.Name = "btNowyPlik";
			this.btNowyPlik.Size = new System.Drawing.Size(120, 40);
			this.btNowyPlik.TabIndex = 1;
			this.btNowyPlik.Text = "Wczytaj plik";
			this.btNowyPlik.Click += new System.EventHandler(this.btNowyPlik_Click);
			// 
			// spreadsheetControl1
			// 
			this.spreadsheetControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.spreadsheetControl1.Location = new System.Drawing.Point(0, 0);
			this.spreadsheetControl1.Name = "spreadsheetControl1";
			this.spreadsheetControl1.Options.TabSelector.Visibility = DevExpress.XtraSpreadsheet.SpreadsheetElementVisibility.Hidden;
			this.spreadsheetControl1.Size = new System.Drawing.Size(1066, 513);
			this.spreadsheetControl1.TabIndex = 4;
			this.spreadsheetControl1.DocumentLoaded += new System.EventHandler(this.FImportKontrahentow_Load);
			this.spreadsheetControl1.CellValueChanged += new DevExpress.XtraSpreadsheet.CellValueChangedEventHandler(this.cc_selectedCellsChanged);
			// 
			// tortazoHeader1
			// 
			this.tortazoHeader1.Dock = System.Windows.Forms.DockStyle.Top;
			this.tortazoHeader1.Location = new System.Drawing.Point(0, 0);
			this.tortazoHeader1.Name = "tortazoHeader1";
			this.tortazoHeader1.Size = new System.Drawing.Size(1084, 84);
			this.tortazoHeader1.TabIndex = 8;
			this.tortazoHeader1.Text = "Import kontrahentów";
			// 
			// lInformacja
			// 
			this.lInformacja.Appearance.BackColor = System.Drawing.Color.FromArgb(229, 204, 229);
			this.lInformacja.Appearance.Options.UseBackColor = true;
			this.lInformacja.Appearance.Options.UseTextOptions = true;
			this.lInformacja.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.lInformacja.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.lInformacja.Dock = System.Windows.Forms.DockStyle.Top;
			this.lInformacja.Location = new System.Drawing.Point(0, 84);
			this.lInformacja.Name = "lInformacja";
			this.lInformacja.Padding = new System.Windows.Forms.Padding(8, 0, 8, 0);
			this.lInformacja.Size = new System.Drawing.Size(1084, 25);
			this.lInformacja.TabIndex = 23;
			this.lInformacja.Text = "Wczytaj plik z danymi kontrahentów";
			// 
			// tortazoPanel1
			// 
			this.tortazoPanel1.Controls.Add(this.btAnuluj);
			this.tortazoPanel1.Controls.Add(this.btImportuj);
			this.tortazoPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.tortazoPanel1.Location = new System.Drawing.Point(0, 721);
			this.tortazoPanel1.Name = "tortazoPanel1";
			this.tortazoPanel1.Size = new System.Drawing.Size(1084, 40);
			this.tortazoPanel1.TabIndex = 24;
			// 
			// btAnuluj
			// 
			this.btAnuluj.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btAnuluj.Location = new System.Drawing.Point(997, 3);
			this.btAnuluj.Name = "btAnuluj";
			this.btAnuluj.Size = new System.Drawing.Size(75, 25);
			this.btAnuluj.TabIndex = 1;
			this.btAnuluj.Text = "Anuluj";
			this.btAnuluj.Click += new System.EventHandler(this.btAnuluj_Click);
			// 
			// btImportuj
			// 
			this.btImportuj.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btImportuj.Enabled = false;
			this.btImportuj.Location = new System.Drawing.Point(916, 3);
			this.btImportuj.Name = "btImportuj";
			this.btImportuj.Size = new System.Drawing.Size(75, 25);
			this.btImportuj.TabIndex = 0;
			this.btImportuj.Text = "Importuj";
			this.btImportuj.Click += new System.EventHandler(this.btImportuj_Click);
			// 
			// tabPane1
			// 
			this.tabPane1.Controls.Add(this.xtraTabPage1);
			this.tabPane1.Controls.Add(this.xtraTabPage2);
			this.tabPane1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabPane1.Location = new System.Drawing.Point(0, 163);
			this.tabPane1.Name = "tabPane1";
			this.tabPane1.PageProperties.ShowMode = DevExpress.XtraBars.Navigation.ItemShowMode.ImageAndText;
			this.tabPane1.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
			this.xtraTabPage2,
			this.xtraTabPage1});
			this.tabPane1.RegularSize = new System.Drawing.Size(1084, 558);
			this.tabPane1.SelectedPage = this.xtraTabPage2;
			this.tabPane1.Size = new System.Drawing.Size(1084, 558);
			this.tabPane1.TabIndex = 25;
			this.tabPane1.SelectedPageChanged += new DevExpress.XtraBars.Navigation.SelectedPageChangedEventHandler(this.tabPane1_SelectedPageChanged);
			// 
			// xtraTabPage1
			// 
			this.xtraTabPage1.Caption = "Podgląd kontrahentów";
			this.xtraTabPage1.Controls.Add(this.gridControl1);
			this.xtraTabPage1.ImageUri.Uri = "Table";
			this.xtraTabPage1.Name = "xtraTabPage1";
			this.xtraTabPage1.PageText = "Podgląd kontrahentów";
			this.xtraTabPage1.Size = new System.Drawing.Size(1066, 513);
			// 
			// gridControl1
			// 
			this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridControl1.Location = new System.Drawing.Point(0, 0);
			this.gridControl1.MainView = this.gridView1;
			this.gridControl1.Name = "gridControl1";
			this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
			this.repositoryItemCheckEdit1});
			this.gridControl1.Size = new System.Drawing.Size(1066, 513);
			this.gridControl1.TabIndex = 1;
			this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.gridView1});
			// 
			// gridView1
			// 
			this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
			this.colId,
			this.colSymbol,
			this.colNazwaFirmy,
			this.colNazwaFirmyPelna,
			this.colDrukujPelnaNazwe,
			this.colBankNazwa,
			this.colBankNrRachunku,
			this.colNip,
			this.colWww,
			this.colUlica,
			this.colPanstwo,
			this.colNipKraj,
			this.colTelefon,
			this.colTelKomorkowy,
			this.colFaks,
			this.colNumer,
			this.colKod,
			this.colMiejscowosc,
			this.colWojewodztwo,
			this.colEmail,
			this.colImie,
			this.colRegon,
			this.colNazwisko,
			this.colPesel,
			this.colPlatnoscDni,
			this.colPlatnoscOpis,
			this.colRabatProcent});
			this.gridView1.GridControl = this.gridControl1;
			this.gridView1.Name = "gridView1";
			this.gridView1.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
			this.gridView1.OptionsBehavior.AllowPixelScrolling = DevExpress.Utils.DefaultBoolean.True;
			this.gridView1.OptionsCustomization.AllowFilter = false;
			this.gridView1.OptionsCustomization.AllowGroup = false;
			this.gridView1.OptionsCustomization.AllowSort = false;
			this.gridView1.OptionsDetail.EnableMasterViewMode = false;
			this.gridView1.OptionsMenu.EnableColumnMenu = false;
			this.gridView1.OptionsMenu.EnableFooterMenu = false;
			this.gridView1.OptionsMenu.EnableGroupPanelMenu = false;
			this.gridView1.OptionsView.ColumnAutoWidth = false;
			this.gridView1.OptionsView.ShowGroupPanel = false;
			this.gridView1.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView1_CustomDrawCell);
			// 
			// colId
			// 
			this.colId.FieldName = "Id";
			this.colId.Name = "colId";
			// 
			// colSymbol
			// 
			this.colSymbol.FieldName = "Symbol";
			this.colSymbol.Name = "colSymbol";
			this.colSymbol.Visible = true;
			this.colSymbol.VisibleIndex = 2;
			// 
			// colNazwaFirmy
			// 
			this.colNazwaFirmy.Caption = "Nazwa";
			this.colNazwaFirmy.FieldName = "NazwaFirmy";
			this.colNazwaFirmy.Name = "colNazwaFirmy";
			this.colNazwaFirmy.Visible = true;
			this.colNazwaFirmy.VisibleIndex = 0;
			// 
			// colNazwaFirmyPelna
			// 
			this.colNazwaFirmyPelna.Caption = "Nazwa pełna";
			this.colNazwaFirmyPelna.FieldName = "NazwaFirmyPelna";
			this.colNazwaFirmyPelna.Name = "colNazwaFirmyPelna";
			this.colNazwaFirmyPelna.Visible = true;
			this.colNazwaFirmyPelna.VisibleIndex = 1;
			// 
			// colDrukujPelnaNazwe
			// 
			this.colDrukujPelnaNazwe.Caption = "Drukuj pełną nazwę";
			this.colDrukujPelnaNazwe.ColumnEdit = this.repositoryItemCheckEdit1;
			this.colDrukujPelnaNazwe.FieldName = "DrukujPelnaNazwe";
			this.colDrukujPelnaNazwe.Name = "colDrukujPelnaNazwe";
			this.colDrukujPelnaNazwe.Visible = true;
			this.colDrukujPelnaNazwe.VisibleIndex = 22;
			// 
			// repositoryItemCheckEdit1
			// 
			this.repositoryItemCheckEdit1.AutoHeight = false;
			this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
			// 
			// colBankNazwa
			// 
			this.colBankNazwa.Caption = "Nazwa banku";
			this.colBankNazwa.FieldName = "BankNazwa";
			this.colBankNazwa.Name = "colBankNazwa";
			this.colBankNazwa.Visible = true;
			this.colBankNazwa.VisibleIndex = 11;
			// 
			// colBankNrRachunku
			// 
			this.colBankNrRachunku.FieldName = "BankNrRachunku";
			this.colBankNrRachunku.Name = "colBankNrRachunku";
			this.colBankNrRachunku.Visible = true;
			this.colBankNrRachunku.VisibleIndex = 12;
			// 
			// colNip
			// 
			this.colNip.Caption = "NIP";
			this.colNip.FieldName = "Nip";
			this.colNip.Name = "colNip";
			this.colNip.Visible = true;
			this.colNip.VisibleIndex = 3;
			// 
			// colWww
			// 
			this.colWww.Caption = "Strona WWW";
			this.colWww.FieldName = "Www";
			this.colWww.Name = "colWww";
			this.colWww.Visible = true;
			this.colWww.VisibleIndex = 17;
			// 
			// colUlica
			// 
			this.colUlica.Caption = "Ulica";
			this.colUlica.FieldName = "Ulica";
			this.colUlica.Name = "colUlica";
			this.colUlica.Visible = true;
			this.colUlica.VisibleIndex = 4;
			// 
			// colPanstwo
			// 
			this.colPanstwo.Caption = "Panstwo";
			this.colPanstwo.FieldName = "Panstwo";
			this.colPanstwo.Name = "colPanstwo";
			this.colPanstwo.Visible = true;
			this.colPanstwo.VisibleIndex = 9;
			// 
			// colNipKraj
			// 
			this.colNipKraj.Caption = "Kod kraju";
			this.colNipKraj.FieldName = "NipKraj";
			this.colNipKraj.Name = "colNipKraj";
			this.colNipKraj.Visible = true;
			this.colNipKraj.VisibleIndex = 10;
			// 
			// colTelefon
			// 
			this.colTelefon.Caption = "Telefon";
			this.colTelefon.FieldName = "Telefon";
			this.colTelefon.Name = "colTelefon";
			this.colTelefon.Visible = true;
			this.colTelefon.VisibleIndex = 13;
			// 
			// colTelKomorkowy
			// 
			this.colTelKomorkowy.Caption = "Tel. komórkowy";
			this.colTelKomorkowy.FieldName = "TelKomorkowy";
			this.colTelKomorkowy.Name = "colTelKomorkowy";
			this.colTelKomorkowy.Visible = true;
			this.colTelKomorkowy.VisibleIndex = 14;
			// 
			// colFaks
			// 
			this.colFaks.Caption = "Faks";
			this.colFaks.FieldName = "Faks";
			this.colFaks.Name = "colFaks";
			this.colFaks.Visible = true;
			this.colFaks.VisibleIndex = 15;
			// 
			// colNumer
			// 
			this.colNumer.Caption = "Nr";
			this.colNumer.FieldName = "Numer";
			this.colNumer.Name = "colNumer";
			this.colNumer.Visible = true;
			this.colNumer.VisibleIndex = 5;
			// 
			// colKod
			// 
			this.colKod.Caption = "Kod pocztowy";
			this.colKod.FieldName = "Kod";
			this.colKod.Name = "colKod";
			this.colKod.Visible = true;
			this.colKod.VisibleIndex = 6;
			// 
			// colMiejscowosc
			// 
			this.colMiejscowosc.Caption = "Miejscowosc";
			this.colMiejscowosc.FieldName = "Miejscowosc";
			this.colMiejscowosc.Name = "colMiejscowosc";
			this.colMiejscowosc.Visible = true;
			this.colMiejscowosc.VisibleIndex = 7;
			// 
			// colWojewodztwo
			// 
			this.colWojewodztwo.Caption = "Wojewodztwo";
			this.colWojewodztwo.FieldName = "Wojewodztwo";
			this.colWojewodztwo.Name = "colWojewodztwo";
			this.colWojewodztwo.Visible = true;
			this.colWojewodztwo.VisibleIndex = 8;
			// 
			// colEmail
			// 
			this.colEmail.Caption = "E-mail";
			this.colEmail.FieldName = "Email";
			this.colEmail.Name = "colEmail";
			this.colEmail.Visible = true;
			this.colEmail.VisibleIndex = 16;
			// 
			// colImie
			// 
			this.colImie.Caption = "Imię";
			this.colImie.FieldName = "Imie";
			this.colImie.Name = "colImie";
			this.colImie.Visible = true;
			this.colImie.VisibleIndex = 18;
			// 
			// colRegon
			// 
			this.colRegon.Caption = "REGON";
			this.colRegon.FieldName = "Regon";
			this.colRegon.Name = "colRegon";
			this.colRegon.Visible = true;
			this.colRegon.VisibleIndex = 19;
			// 
			// colNazwisko
			// 
			this.colNazwisko.Caption = "Nazwisko";
			this.colNazwisko.FieldName = "Nazwisko";
			this.colNazwisko.Name = "colNazwisko";
			this.colNazwisko.Visible = true;
			this.colNazwisko.VisibleIndex = 20;
			// 
			// colPesel
			// 
			this.colPesel.Caption = "PESEL";
			this.colPesel.FieldName = "Pesel";
			this.colPesel.Name = "colPesel";
			this.colPesel.Visible = true;
			this.colPesel.VisibleIndex = 21;
			// 
			// xtraTabPage2
			// 
			this.xtraTabPage2.Caption = "Arkusz";
			this.xtraTabPage2.Controls.Add(this.spreadsheetControl1);
			this.xtraTabPage2.ImageUri.Uri = "Table";
			this.xtraTabPage2.Name = "xtraTabPage2";
			this.xtraTabPage2.PageText = "Arkusz";
			this.xtraTabPage2.Size = new System.Drawing.Size(1066, 513);
			// 
			// colPlatnoscDni
			// 
			this.colPlatnoscDni.Caption = "Termin płatności (dni)";
			this.colPlatnoscDni.FieldName = "PlatnoscDni";
			this.colPlatnoscDni.Name = "colPlatnoscDni";
			this.colPlatnoscDni.Visible = true;
			this.colPlatnoscDni.VisibleIndex = 23;
			// 
			// colPlatnoscOpis
			// 
			this.colPlatnoscOpis.Caption = "Opis płatności";
			this.colPlatnoscOpis.FieldName = "PlatnoscOpis";
			this.colPlatnoscOpis.Name = "colPlatnoscOpis";
			this.colPlatnoscOpis.Visible = true;
			this.colPlatnoscOpis.VisibleIndex = 24;
			// 
			// colRabatProcent
			// 
			this.colRabatProcent.Caption = "RabatProcent";
			this.colRabatProcent.DisplayFormat.FormatString = "n0";
			this.colRabatProcent.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colRabatProcent.FieldName = "RabatProcent";
			this.colRabatProcent.Name = "colRabatProcent";
			this.colRabatProcent.Visible = true;
			this.colRabatProcent.VisibleIndex = 25;
			// 
			// FImportKontrahentow
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1084, 761);
			this.Controls.Add(this.tabPane1);
			this.Controls.Add(this.tortazoPanel1);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.lInformacja);
			this.Controls.Add(this.tortazoHeader1);
			this.MinimumSize = new System.Drawing.Size(800, 600);
			this.Name = "FImportKontrahentow";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Import kontrahentów";
			this.panel1.ResumeLayout(false);
			this.tortazoPanel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.tabPane1)).EndInit();
			this.tabPane1.ResumeLayout(false);
			this.xtraTabPage1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
			this.xtraTabPage2.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
