/*
 * This part of the contractor edit form holds the form's internal state, the designer-created
 * control fields, the constructor and the UI event handlers. Most buttons hand off to form or
 * base-class methods such as CommandSave, CommandCancel, EdytujDane, OtworzWybor and WyszukajDane.
 * The grid handlers edit the DataTable bound as each grid's DataSource directly, and the two
 * identifier grids renumber column 1 after every add or delete. The postal-code handlers share the
 * oTrwaUstawianiePodpowiedzi flag while they rebuild the autocomplete list of txtKodPocztowy. The
 * PDF export and print handlers work on the current DocumentID.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BaseClasses;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Functional;
using BaseClasses.Localization;
using CommonClasses.PolaDodatkowe;
using CommonControls;
using DatabaseLibraries;
using DatabaseLibraries.DatabaseObjectProvider.Kontrahenci;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using DialogsCommon;
using DialogsCommon.FileDialogs;
using DialogsCommon.Panels;
using PolaDodatkowe.Forms;
using Wydruki;

namespace FormEditCommon
{
	/// <summary>
	/// Formularz edycji kontrahenta
	/// </summary>
	public partial class FEdycjaKontrahenta : FExtendedForm, IEdycjaKontrahenta, IShowableDialog, IRefreshCustomFieldsForm
	{
		#region Zmienne wewnętrzne

		/// <summary>
		/// Set while the postal-code autocomplete list is being rebuilt.
		/// MiastoLubWojewodztwo_TextChanged returns at once while it is true, so text changes made
		/// during the rebuild do not start another one.
		/// </summary>
		private Boolean oTrwaUstawianiePodpowiedzi;
		private Boolean WlaczonaObslugaEtapowKrajowa;
		private Boolean WlaczonaObslugaKodPocztowy_Wojewodztwo;

		private Kontrahent kontrahent;
		private NavBDAdresyWysylek adresyWysylek;
		private NavBDNotatki notatki;
		private NavBDOdbiorcyDanych odbiorca;
		private NavBDOsobyKontaktowe osobaKontatkowa;
		private CBDPracownicy pracownicy;

		private Boolean czyDCWyswietlonyNaEkranie = false;
		private Boolean czyFormaKontaktuWyswietlonaNaEkranie = false;
		private Boolean czyNaEkranieZalacznikiDlaKontrahenta = false;
		/// <summary>
		/// Set to true by OknoPodrzedne_FormClosed when a child window closes.
		/// </summary>
		private Boolean czyWyswietlonyEkranZakupowy = false;
		private Boolean czyWyswietlonyEkranSprzedazowy = false;

		private IEnumerable<PrzetwarzanieDanych> listaPrzetwarzanieDanych;
		private List<TowarCenaKontrahenta> listaCenowa;

		// Pola dodatkowe
		/// <summary>Słownik obiektów <see cref="CustomField"/> edytowanych za pomocą formularza.</summary>
		private Dictionary<String, CustomField> _customFieldsDictionary;

		private readonly Color kolorTlaFioletowy = Color.FromArgb(229, 204, 229);
		private readonly Color kolorTlaZielony = Color.FromArgb(194, 234, 159);
		private readonly Color kolorTlaZolty = Color.FromArgb(255, 242, 186);
		#endregion Zmienne wewnętrzne
		#region Kontrolki

		private IContainer components;
		private TortazoButton obroRel1;
		private TortazoButton obroRel2;
		private TortazoButton obroRel3;
		private TortazoButton obroRel4;
		private CheckEdit checkEdit1;
		private CheckEdit checkEdit2;
		private ComboBoxEdit cmbWojewodztwo;
		private CheckEdit checkEdit3;
		private CheckedListBox checkedListBox1;
		private ImageComboBoxEdit imageComboBoxEdit1;
		private GridControl gridRejestrZatrudnienia;
		private GridView viewRejestrZatrudnienia;
		private GridControl gridRejestrPlac;
		private GridView viewRejestrPlac;
		private GridControl gridIdentyfikatory;
		private GridView viewIdentyfikatory;
		private DateEdit dateEdit1;
		private TortazoButton obroRel5;
		private TortazoButton obroRel6;
		private TortazoHeader tortazoHeader1;
		private TortazoLabel tortazoLabel1;
		private TortazoLabel tortazoLabel2;
		private TortazoLabel tortazoLabel3;
		private TortazoLabel tortazoLabel4;
		private ErrorProvider errorProvider1;
		private GridColumn gridColumn1;
		private GridColumn gridColumn2;
		private GridColumn gridColumn3;
		private GridColumn gridColumn4;
		private GridColumn gridColumn5;
		private GridColumn gridColumn6;
		private GridColumn gridColumn7;
		private GridColumn gridColumn8;
		private GridColumn gridColumn9;
		private GridColumn gridColumn10;
		private GridColumn gridColumn11;
		private GridColumn gridColumn12;
		private GridColumn gridColumn13;
		private GridColumn gridColumn14;
		private GridColumn gridColumn15;
		private GridColumn gridColumn16;
		private GridColumn gridColumn17;
		private GroupControl groupControl1;
		private GroupControl groupControl2;
		private GroupControl groupControl3;
		private GroupControl groupControl4;
		private GroupControl groupControl5;
		private GroupControl groupControl6;
		private GroupControl groupControl7;
		private GroupControl groupControl8;
		private GroupControl groupControl9;
		private GroupControl groupControl10;
		private GroupControl groupControl11;
		private GroupControl groupControl12;
		private TortazoLabel tortazoLabel5;
		private TortazoLabel tortazoLabel6;
		private TortazoLabel tortazoLabel7;
		private TortazoLabel tortazoLabel8;
		private TortazoLabel tortazoLabel9;
		private TortazoLabel tortazoLabel10;
		private TortazoLabel tortazoLabel11;
		private TortazoLabel tortazoLabel12;
		private TortazoLabel tortazoLabel13;
		private TortazoLabel tortazoLabel14;
		private TortazoLabel tortazoLabel15;
		private TortazoLabel tortazoLabel16;
		private TortazoLabel tortazoLabel17;
		private TortazoLabel tortazoLabel18;
		private TortazoLabel tortazoLabel19;
		private TortazoLabel tortazoLabel20;
		private TortazoLabel tortazoLabel21;
		private TortazoLabel tortazoLabel22;
		private TortazoLabel tortazoLabel23;
		private LabelControl labelControl1;
		private LabelControl labelControl2;
		private LabelControl labelControl3;
		private LabelControl labelControl4;
		private LabelControl labelControl5;
		private LabelControl labelControl6;
		private LabelControl labelControl7;
		private SpinEdit spinEdit1;
		private SpinEdit spinEdit2;
		private PanelControl panelControl1;
		private PanelControl panelControl2;
		private PanelControl panelControl3;
		private RepositoryItemComboBox repositoryItemComboBox1;
		private RepositoryItemDateEdit repositoryItemDateEdit1;
		private RepositoryItemMemoEdit repositoryItemMemoEdit1;
		private RepositoryItemTextEdit repositoryItemTextEdit1;
		private RepositoryItemTextEdit repositoryItemTextEdit2;
		private XtraTabControl xtraTabControl1;
		private XtraTabPage xtraTabPage1;
		private TextEdit textEdit1;
		private TextEdit textEdit2;
		private TextEdit textEdit3;
		private TextEdit textEdit4;
		private TextEdit textEdit5;
		private TextEdit txtKodPocztowy;
		private TextEdit textEdit6;
		private TextEdit txtMiasto;
		private TextEdit textEdit7;
		private TextEdit textEdit8;
		private ButtonEdit buttonEdit1;
		private TextEdit textEdit9;
		private TextEdit textEdit10;
		private TextEdit textEdit11;
		private MemoEdit memoEdit1;
		private TextEdit textEdit12;
		private TextEdit textEdit13;
		private TextEdit textEdit14;
		private TextEdit textEdit15;
		private TextEdit textEdit16;
		private TextEdit textEdit17;
		private MemoEdit memoEdit2;
		private ErrorProvider errorProvider2;
		private XtraTabPage xtraTabPage2;
		private XtraTabPage xtraTabPage3;
		private XtraTabPage xtraTabPage4;
		private XtraTabPage xtraTabPage5;
		private XtraTabPage xtraTabPage6;
		private XtraTabPage xtraTabPage7;
		private XtraTabPage xtraTabPage8;
		private PanelZalacznikow panelZalacznikow;
		private TortazoLabel tortazoLabel24;
		private TextEdit textEdit18;
		private TortazoLabel tortazoLabel25;
		private TextEdit textEdit19;
		private XtraTabPage xtraTabPage9;
		private TortazoLabel tortazoLabel26;
		private DateEdit dateEdit2;
		private DateEdit dateEdit3;
		private TortazoLabel tortazoLabel27;
		private TortazoLabel tortazoLabel28;
		private TextEdit textEdit20;
		private TortazoLabel tortazoLabel29;
		private TortazoLabel tortazoLabel30;
		private TextEdit textEdit21;
		private TortazoLabel tortazoLabel31;
		private TextEdit textEdit22;
		private ComboBoxEdit comboBoxEdit1;
		private TortazoLabel tortazoLabel32;
		private XtraTabPage xtraTabPage10;
		private SimpleButton simpleButton1;
		private SimpleButton simpleButton2;
		private TortazoLabel tortazoLabel33;
		private ComboBoxEdit comboBoxEdit2;
		private TortazoVATEdit tortazoVATEdit1;
		private ButtonEdit edtWyszukaj;
		private CheckEdit checkEdit4;
		private CheckEdit checkEdit5;
		private CheckEdit checkEdit6;
		private ImageComboBoxEdit imageComboBoxEdit2;
		private TortazoLabel tortazoLabel34;
		private GridColumn gridColumn18;
		private XtraTabPage xtraTabPage11;
		private TortazoLabel tortazoLabel35;
		private TextEdit textEdit23;
		private TextEdit textEdit24;
		private TortazoLabel tortazoLabel36;
		private DateEdit dateEdit4;
		private DateEdit dateEdit5;
		private DateEdit dateEdit6;
		private ImageComboBoxEdit imageComboBoxEdit3;
		private TortazoLabel tortazoLabel37;
		private ImageComboBoxEdit imageComboBoxEdit4;
		private TortazoLabel tortazoLabel38;
		private ImageComboBoxEdit imageComboBoxEdit5;
		private TortazoLabel tortazoLabel39;
		private DateEdit dateEdit7;
		private DateEdit dateEdit8;
		private DateEdit dateEdit9;
		private ImageComboBoxEdit imageComboBoxEdit6;
		private TortazoLabel tortazoLabel40;
		private ImageComboBoxEdit imageComboBoxEdit7;
		private TortazoLabel tortazoLabel41;
		private ImageComboBoxEdit imageComboBoxEdit8;
		private TortazoLabel tortazoLabel42;
		private TextEdit textEdit25;
		private TortazoLabel tortazoLabel43;
		private TextEdit textEdit26;
		private TortazoLabel tortazoLabel44;
		private TextEdit textEdit27;
		private TortazoLabel tortazoLabel45;
		private GridControl gridPozycje;
		private GridView viewPozycje;
		private GridColumn gridColumn19;
		private RepositoryItemTextEdit repositoryItemTextEdit3;
		private GridColumn gridColumn20;
		private RepositoryItemTextEdit repositoryItemTextEdit4;
		private GridColumn gridColumn21;
		private RepositoryItemComboBox repositoryItemComboBox2;
		private PanelControl panelControl4;
		private TortazoButton obroRel7;
		private TortazoButton obroRel8;
		private RepositoryItemTextEdit repositoryItemTextEdit5;
		private RepositoryItemDateEdit repositoryItemDateEdit2;
		private TortazoLabel tortazoLabel46;
		private ButtonEdit edtWyszukaj2;
		private GridColumn gridColumn22;
		private ImageComboBoxEdit imageComboBoxEdit9;
		private TortazoLabel tortazoLabel47;
		private ComboBoxEdit comboBoxEdit3;
		private SimpleButton simpleButton3;
		private SimpleButton simpleButton4;
		private ImageCollection imageCollection1;
		private ImageComboBoxEdit imageComboBoxEdit10;
		private LabelControl labelControl8;
		private XtraTabControl xtraTabControl2;
		private XtraTabPage xtraTabPage12;
		private XtraTabPage xtraTabPage13;
		private XtraTabPage xtraTabPage14;
		private Panel panel1;
		private Panel panel2;
		private LabelControl labelControl9;
		private GridControl gridPrzetwarzanieDanych;
		private GridView viewPrzetwarzanieDanych;
		private GridColumn colZaznaczenie;
		private RepositoryItemCheckEdit repositoryItemCheckEdit1;
		private GridColumn gridColumn23;
		private GridColumn gridColumn24;
		private RepositoryItemComboBox repositoryItemComboBox3;
		private RepositoryItemTextEdit repositoryItemTextEdit6;
		private RepositoryItemTextEdit repositoryItemTextEdit7;
		private RepositoryItemTextEdit repositoryItemTextEdit8;
		private RepositoryItemDateEdit repositoryItemDateEdit3;
		private SimpleButton simpleButton5;
		private BindingSource bindingSource1;
		private GridColumn gridColumn25;
		private Panel panel3;
		private SimpleButton simpleButton6;
		private SimpleButton simpleButton7;
		private GridColumn gridColumn26;
		private ImageComboBoxEdit imageComboBoxEdit11;
		private TortazoLabel tortazoLabel48;
		private RepositoryItemTextEdit repositoryItemTextEdit9;
		private RepositoryItemTextEdit repositoryItemTextEdit10;
		private RepositoryItemTextEdit repositoryItemTextEdit11;
		private RepositoryItemTextEdit repositoryItemTextEdit12;
		private RepositoryItemTextEdit repositoryItemTextEdit13;
		private RepositoryItemTextEdit repositoryItemTextEdit14;
		private RepositoryItemTextEdit repositoryItemTextEdit15;
		private RepositoryItemTextEdit repositoryItemTextEdit16;
		private RepositoryItemTextEdit repositoryItemTextEdit17;
		private RepositoryItemTextEdit repositoryItemTextEdit18;
		private TortazoLabel tortazoLabel49;
		private ImageComboBoxEdit imageComboBoxEdit12;
		private SimpleButton simpleButton8;
		private TortazoLabel tortazoLabel50;
		private ButtonEdit buttonEdit2;
		private XtraTabPage xtraTabPage15;
		private CheckEdit checkEdit7;
		private GridControl gridControl1;
		private GridView gridView1;
		private BindingSource bindingSource2;
		private GridColumn gridColumn27;
		private GridColumn gridColumn28;
		private GridColumn gridColumn29;
		private GridColumn gridColumn30;
		private GridColumn gridColumn31;
		private RepositoryItemImageComboBox repositoryItemImageComboBox1;
		private GridColumn gridColumn32;
		private GridColumn gridColumn33;
		private ToggleSwitch toggleSwitch1;
		private GridColumn gridColumn34;
		private TortazoLabel tortazoLabel51;
		private TextEdit textEdit28;
		private TortazoLabel tortazoLabel52;
		private TortazoProceduraPodatkowa tortazoProceduraPodatkowa1;
		private ImageComboBoxEdit imageComboBoxEdit13;
		private TortazoLabel tortazoLabel53;
		private GroupControl groupControl13;
		private CheckEdit checkEdit8;

		#endregion Kontrolki

		public FEdycjaKontrahenta()
		{
			InitializeComponent();
			// Runs after InitializeComponent so that every designer control already exists when
			// the form is set up.
			InicjalizujFormularz();
		}

		#region Własne zdarzenia

		public event ModyfikacjaKontrahentaDelegate ZmodyfikowanoKontrahenta;

		#endregion Własne zdarzenia
		#region Zdarzenia

		/// <summary>
		/// Naliczanie nowego identyfikatora rejestru zatrudnienia
		/// </summary>
		/// <param name="sSender"></param>
		/// <param name="oE"></param>
		private void DodajIdentyfikatorRejestruZatrudnienia_Click(Object sSender, EventArgs oE)
		{
			// Assumes the grid is bound to a DataTable whose column 1 holds an int sequence
			// number. Any other DataSource type makes this cast throw.
			DataTable dtRejestr = (DataTable)this.gridRejestrZatrudnienia.DataSource;
			DataRow row = dtRejestr.NewRow();

			// Rows.Count also counts rows marked Deleted, so the else branch can run even when no
			// live rows remain.
			if (dtRejestr.Rows.Count == 0)
			{
				// The first row of an empty table is numbered 1.
				row[1] = 1;
			}
			else
			{
				// The next number is the largest column-1 value among live rows plus one. Deleted
				// and Detached rows are filtered out because reading a Deleted row's current value
				// throws. For example, live rows 1 and 2 give 3. If only deleted rows remain,
				// DefaultIfEmpty(0) makes the new row 1.
				row[1] = dtRejestr.Rows.OfType<DataRow>().Where(x => x.RowState != DataRowState.Deleted && x.RowState != DataRowState.Detached).Select(x => (int)x[1]).DefaultIfEmpty(0).Max() + 1;
			}

			// NewRow only creates a detached row, and adding it is what puts it into the table and
			// the grid.
			dtRejestr.Rows.Add(row);
			this.viewRejestrZatrudnienia.RefreshData();
		}

		/// <summary>
		/// Usuwanie wybranego identyfikatora rejestru zatrudnienia
		/// </summary>
		/// <param name="sSender"></param>
		/// <param name="oE"></param>
		private void UsunIdentyfikatorRejestruZatrudnienia_Click(Object sSender, EventArgs oE)
		{
			// A negative handle means no data row is focused, for example a group row or nothing
			// at all, so there is nothing to delete.
			if (this.viewRejestrZatrudnienia.FocusedRowHandle >= 0)
			{
				this.viewRejestrZatrudnienia.DeleteRow(this.viewRejestrZatrudnienia.FocusedRowHandle);
				DataTable dt = (DataTable)this.gridRejestrZatrudnienia.DataSource;
				// Renumbers the surviving rows 1..n in table order so the sequence stays
				// contiguous. For example, deleting row 2 of 1, 2, 3 leaves 1 and 2. Rows still
				// kept as Deleted are skipped because writing to them throws.
				int numer = 1;
				foreach (DataRow dr in dt.Rows)
				{
					if (dr.RowState != DataRowState.Deleted && dr.RowState != DataRowState.Detached)
					{
						dr[1] = numer++;
					}
				}
				// Refreshes the grid so it shows the new numbers.
				viewRejestrZatrudnienia.RefreshData();
			}
		}

		private void Filtruj_Click(Object sSender, EventArgs oE)
		{
			Filtruj(String.Empty);
		}

		/// <summary>
		/// Usuwanie
		/// </summary>
		/// <param name="sSender"></param>
		/// <param name="oE"></param>
		private void UsunIdentyfikator_Click(Object sSender, EventArgs oE)
		{
			// Uses the same delete-and-renumber scheme as the employment register, here on the
			// identifiers grid.
			if (this.viewIdentyfikatory.FocusedRowHandle >= 0)
			{
				this.viewIdentyfikatory.DeleteRow(this.viewIdentyfikatory.FocusedRowHandle);
				DataTable dt = (DataTable)this.gridIdentyfikatory.DataSource;
				int numer = 1;
				foreach (DataRow dr in dt.Rows)
				{
					if (dr.RowState != DataRowState.Deleted && dr.RowState != DataRowState.Detached)
					{
						// Column 1 again holds the running number, rewritten from 1 for each live
						// row.
						dr[1] = numer++;
					}
				}
				viewIdentyfikatory.RefreshData();
			}
		}

		/// <summary>
		/// Anulowanie
		/// </summary>
		/// <param name="sSender"></param>
		/// <param name="oE"></param>
		private void btnAnuluj_Click(Object sSender, EventArgs oE)
		{
			// Cancelling goes through the base form's command handling.
			base.CommandCancel();
		}

		private void btnSzczegoly_Click(Object sSender, EventArgs oE)
		{
			this.PokazSzczegoly();
		}

		private void lnkPolitykaPrywatnosci_Click(Object sSender, EventArgs oE)
		{
			// Opens the privacy policy page whose address is held in the localization constants.
			GlobalHelper.OpenSite(CDefNag.oCONST_STRONAINTERNETOWA_KONTRAHENCICARTA_POLITYKAPRYWATNOSCILINK);
		}

		private void btnEksportPdf_Click(Object sSender, EventArgs oE)
		{
			// The dialog is disposed in the finally block even if building the report or writing
			// the file throws.
			var oDialog = new SavePdfFileDialog();
			try
			{
				// The suggested file name is the localized pattern with DocumentID inserted.
				oDialog.FileName = String.Format(CDefNag.oCONST_RAPORTODBIORCYDANYCH_NAZWAPLIKUPDF, this.DocumentID);
				if (oDialog.ShowDialog() == DialogResult.OK)
				{
					// The report is built only after the user confirms a path. WriteAllBytes then
					// replaces any existing file at that path.
					var zawartoscRaportu = WydrukiHelper.EksportRaportDanychOsobowychKontrahenta(this.DocumentID);
					System.IO.File.WriteAllBytes(oDialog.FileName, zawartoscRaportu);
				}
			}
			finally
			{
				if (oDialog != null)
					((IDisposable)oDialog).Dispose();
			}
		}

		/// <summary>
		/// Drukowanie raportu danych osobowych kontrahenta
		/// </summary>
		/// <param name="sSender"></param>
		/// <param name="oE"></param>
		private void btnDrukuj_Click(Object sSender, EventArgs oE)
		{
			// The print executor is disposed in the finally block whether or not printing
			// succeeds.
			var oExecutor = new Drukarnia();
			try
			{
				oExecutor.WydrukCzynnosciNaDanychOsobowychKontrahenta(this.DocumentID);
			}
			finally
			{
				if (oExecutor != null)
					((IDisposable)oExecutor).Dispose();
			}
		}

		/// <summary>
		/// Zapisywanie
		/// </summary>
		/// <param name="sSender"></param>
		/// <param name="oE"></param>
		private void btnZapisz_Click(Object sSender, EventArgs oE)
		{
			// Saving goes through the base form's command handling, which decides validation and
			// persistence.
			base.CommandSave();
		}

		private void btnEdytuj_Click(Object sSender, EventArgs oE)
		{
			EdytujDane();
		}

		private void btnWybierz_Click(Object sSender, EventArgs oE)
		{
			OtworzWybor();
		}

		/// <summary>
		/// The selection button inside the editor opens the same chooser as the separate button.
		/// </summary>
		private void edtWybor_ButtonClick(Object sSender, ButtonPressedEventArgs oE)
		{
			this.OtworzWybor();
		}

		/// <summary>
		/// Kliknięcie w dowolny przycisk
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="oE"></param>
		private void edtEdycja_ButtonClick(Object sender, ButtonPressedEventArgs oE)
		{
			// Only a button whose Tag reads "Edytuj" starts editing. A null Tag yields null
			// through ?. and does not match, so other buttons do nothing here.
			if (oE.Button.Tag?.ToString() == "Edytuj")
				this.EdytujDane();
		}

		/// <summary>
		/// Zdarzenie reagujące na zmiany w podstawowej siatce dziennika czynności
		/// </summary>
		/// <param name="sSender"></param>
		/// <param name="oE"></param>
		private void viewPrzetwarzanieDanych_CellValueChanged(Object sSender, CellValueChangedEventArgs oE)
		{
			// Only the checkbox column is handled, and changes to other cells are ignored.
			if (oE.Column == this.colZaznaczenie)
			{
				// GetRow returns the bound object. The as cast gives null for rows that are not
				// PrzetwarzanieDanych, and those are skipped.
				PrzetwarzanieDanych oObiekt = this.viewPrzetwarzanieDanych.GetRow(oE.RowHandle) as PrzetwarzanieDanych;
				if (oObiekt != null)
				{
					// The entry date is stamped only the first time. Toggling the box again keeps
					// the original date.
					if (!oObiekt.DataWpisu.HasValue)
						oObiekt.DataWpisu = DateTime.Now;

					// PostEditor pushes the editor value to the object, CloseEditor ends in-cell
					// editing, and RefreshRow redraws the row so the new date appears.
					this.viewPrzetwarzanieDanych.PostEditor();
					this.viewPrzetwarzanieDanych.CloseEditor();
					this.viewPrzetwarzanieDanych.RefreshRow(oE.RowHandle);
				}
			}
		}

		/// <summary>
		/// Usuwanie
		/// </summary>
		/// <param name="sSender"></param>
		/// <param name="oE"></param>
		private void UsunPozycje_Click(Object sSender, EventArgs oE)
		{
			// Unlike the identifier grids, deleting here does not renumber the remaining rows.
			if (this.viewPozycje.FocusedRowHandle >= 0)
			{
				this.viewPozycje.DeleteRow(this.viewPozycje.FocusedRowHandle);
				this.viewPozycje.RefreshData();
			}
		}

		/// <summary>
		/// Dodawanie
		/// </summary>
		/// <param name="sSender"></param>
		/// <param name="oE"></param>
		private void DodajPozycje_Click(Object sSender, EventArgs oE)
		{
			DataTable dt = (DataTable)this.gridPozycje.DataSource;
			DataRow row = dt.NewRow();
			// The new row is appended with no values set, so its columns hold the table's defaults
			// or DBNull until the user fills them.
			dt.Rows.Add(row);
			this.viewPozycje.RefreshData();
		}

		/// <summary>
		/// Usuwanie z rejestru plac
		/// </summary>
		/// <param name="sSender"></param>
		/// <param name="oE"></param>
		private void UsunZRejestruPlac_Click(Object sSender, EventArgs oE)
		{
			if (this.viewRejestrPlac.FocusedRowHandle >= 0)
			{
				this.viewRejestrPlac.DeleteRow(this.viewRejestrPlac.FocusedRowHandle);
				this.viewRejestrPlac.RefreshData();
			}
		}

		/// <summary>
		/// Dodawanie do rejestru plac
		/// </summary>
		/// <param name="sSender"></param>
		/// <param name="oE"></param>
		private void DodajDoRejestruPlac_Click(Object sSender, EventArgs oE)
		{
			DataTable dt = (DataTable)this.gridRejestrPlac.DataSource;
			DataRow row = dt.NewRow();
			// Column 1 of a new payment-register row starts with the current local date and time.
			row[1] = DateTime.Now;
			dt.Rows.Add(row);
			this.viewRejestrPlac.RefreshData();
		}

		private void OknoPodrzedne_FormClosed(Object sSender, FormClosedEventArgs oE)
		{
			this.czyWyswietlonyEkranZakupowy = true;
		}

		private void Kontrolka_Validating(Object sSender, CancelEventArgs oE)
		{
			// ZatwierdzZmiany runs on each validation. oE.Cancel is never set, so focus can always
			// leave the control.
			ZatwierdzZmiany();
		}

		private void PrzetwarzanieDanych_EditValueChanged(Object sSender, EventArgs oE)
		{
			// Posting on every edit commits the value to the row at once, so CellValueChanged
			// fires immediately instead of when the cell loses focus.
			this.viewPrzetwarzanieDanych.PostEditor();
		}

		private void Dane_Validating(Object sSender, CancelEventArgs oE)
		{
			// Validation result is not fed back into oE.Cancel, so leaving the control is never
			// blocked here.
			this.WalidujDane();
		}

		private void edtWyszukaj_ButtonClick(Object sSender, ButtonPressedEventArgs oE)
		{
			// Both search boxes pass their own text to the same WyszukajDane method.
			this.WyszukajDane(this.edtWyszukaj.Text);
		}

		private void edtWyszukaj2_ButtonClick(Object sSender, ButtonPressedEventArgs oE)
		{
			this.WyszukajDane(this.edtWyszukaj2.Text);
		}

		/// <summary>
		/// Ustawia podpowiedzi kodów pocztowych na podstawie miasta lub województwa
		/// </summary>
		/// <param name="sSender"></param>
		/// <param name="oE"></param>
		private void MiastoLubWojewodztwo_TextChanged(Object sSender, EventArgs oE)
		{
			// Skips the work while a rebuild is already in progress.
			if (oTrwaUstawianiePodpowiedzi)
				return;

			// Suggestions are built only when the common setting for postal-code address hints is
			// on.
			if (CCommonSettings.PodpowiadajAdresyPoKodachPocztowych)
			{
				// The flag is raised before txtKodPocztowy is changed so that nested TextChanged
				// events do not rebuild the list.
				this.oTrwaUstawianiePodpowiedzi = true;

				AutoCompleteStringCollection oPodpowiedzi = null;
				// The city takes precedence, and the voivodeship is consulted only when the city
				// field is empty.
				if (!String.IsNullOrEmpty(this.txtMiasto.Text))
				{
					oPodpowiedzi = CitiesDictionary.DajKodyZMiasta(this.txtMiasto.Text);
				}
				else
				{
					String oPodanaWartosc = this.cmbWojewodztwo.Text.Trim();
					// The placeholder text for no selection is treated like an empty value.
					if (!String.IsNullOrEmpty(oPodanaWartosc) && oPodanaWartosc != BaseClasses.Localization.CDefNag.oCONST_NIE_WYBRANO)
					{
						oPodpowiedzi = CitiesDictionary.DajKodyZWojewodztwa(oPodanaWartosc);
					}
				}

				if (oPodpowiedzi != null)
				{
					// An empty result switches autocomplete off on the postal-code box.
					if (oPodpowiedzi.Count == 0)
					{
						this.txtKodPocztowy.MaskBox.AutoCompleteSource = AutoCompleteSource.None;
						this.txtKodPocztowy.MaskBox.AutoCompleteCustomSource = null;
					}
					else if (oPodpowiedzi.Count == 1)
					{
						this.txtKodPocztowy.MaskBox.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
						this.txtKodPocztowy.MaskBox.AutoCompleteSource = AutoCompleteSource.CustomSource;
						this.txtKodPocztowy.MaskBox.AutoCompleteCustomSource = oPodpowiedzi;
						if (String.IsNullOrEmpty(this.txtKodPocztowy.Text))
						{
							this.txtKodPocztowy.Text = oPodpowiedzi[0];
						}
					}
					else
					{
						// With several matches, the codes are only offered as suggestions and
						// nothing is filled in.
						this.txtKodPocztowy.MaskBox.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
						this.txtKodPocztowy.MaskBox.AutoCompleteSource = AutoCompleteSource.CustomSource;
						this.txtKodPocztowy.MaskBox.AutoCompleteCustomSource = oPodpowiedzi;
					}
				}
				else
				{
					// With neither a city nor a real voivodeship, there is nothing to suggest, so
					// autocomplete is turned off.
					this.txtKodPocztowy.MaskBox.AutoCompleteSource = AutoCompleteSource.None;
					this.txtKodPocztowy.MaskBox.AutoCompleteCustomSource = null;
				}

				// The flag is cleared so that the next city or voivodeship edit rebuilds the list
				// again.
				this.oTrwaUstawianiePodpowiedzi = false;
			}
		}

		/// <summary>
		/// Ustawia podpowiedzi kodów pocztowych na podstawie wpisanego początku kodu
		/// </summary>
		/// <param name="sSender"></param>
		/// <param name="oE"></param>
		private void KodPocztowy_TextChanged(Object sSender, EventArgs oE)
		{
			if (CCommonSettings.PodpowiadajAdresyPoKodachPocztowych)
			{
				// The prefix list loads only at exactly two characters and only if no list was set
				// earlier from the city or voivodeship. For example, typing "0" then "05" loads
				// codes starting with "05", and a third character does not reload because the
				// source is no longer None.
				if (this.txtKodPocztowy.Text.Length == 2 && this.txtKodPocztowy.MaskBox.AutoCompleteSource == AutoCompleteSource.None)
				{
					var oPodpowiedzi = CitiesDictionary.DajKodyPoczynajacOd(this.txtKodPocztowy.Text);
					// The guard flag is held around the autocomplete changes, as in
					// MiastoLubWojewodztwo_TextChanged.
					oTrwaUstawianiePodpowiedzi = true;
					this.txtKodPocztowy.MaskBox.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
					this.txtKodPocztowy.MaskBox.AutoCompleteSource = AutoCompleteSource.CustomSource;
					this.txtKodPocztowy.MaskBox.AutoCompleteCustomSource = oPodpowiedzi;
					oTrwaUstawianiePodpowiedzi = false;
				}
				else if (this.txtKodPocztowy.Text.Length < 2 && this.txtMiasto.Text.Length == 0 && this.cmbWojewodztwo.Text.Length == 0)
				{
					oTrwaUstawianiePodpowiedzi = true;
					this.txtKodPocztowy.MaskBox.AutoCompleteMode = AutoCompleteMode.None;
					this.txtKodPocztowy.MaskBox.AutoCompleteSource = AutoCompleteSource.None;
					this.txtKodPocztowy.MaskBox.AutoCompleteCustomSource = null;
					oTrwaUstawianiePodpowiedzi = false;
				}
			}
		}

		#endregion Zdarzenia
	}
}
