/*
 * Builds a cash-register tab that hosts the FDokumentyKP and FDokumentyKW list forms as tab pages,
 * next to a side panel of filters (register, company, counterparty, date) and three small grids
 * with per-currency income, outgoings and balance. Every filter change goes through a 500 ms
 * restartable timer, which then refreshes the selected nested form and the summary grids. Each
 * refresh builds a fresh filter object from the current filter controls and the id fields.
 * Settings are read from and written to a per-user virtual registry, with ignoreRefresh raised
 * while they load so that restoring the filters schedules no refresh. Export reads the documents
 * on the UI thread, builds an xlsx workbook on a background task, and then offers to open the
 * file.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Threading.Tasks;
using System.Data;

using BaseClasses;
using BaseClasses.Database;
using BaseClasses.Filters;
using BaseClasses.PriceComputator;
using static BaseClasses.Enums.Filtr;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Entities;

using CommonClasses.Interfaces;

using CommonControls;

using DatabaseLibraries;
using DatabaseLibraries.DatabaseObjectProvider.Helpers;

using DevExpress.Images;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;

using DevExpress.Spreadsheet;

using DialogsCommon;

using DocumentManager;
using DocumentManager.Interfaces;

using FormMain.TabManager;

using Registry;

namespace FormMain.Tabs.Kasa
{
	/// <summary>
	/// The colour #FF1E90FF and the left alignment given here are the same values that the Tint and
	/// TextAlignment properties return below.
	/// </summary>
	[NestedableFormDescription("F80BC2AE-AB17-4992-8727-48CFFDCD225C", "Kasa", "#FF1E90FF", DocumentTextAlignment.Left, false, false, false)]
	public class FKasa :
		BaseNestedableForm, IAfterSettingsChangeRefreshable, INestedableForm, ISearchable, INestedableDocument
	{
		#region Pola prywatne

		/// <summary>
		/// Created on first use by DokumentyKasowe(), and used only by the Excel export.
		/// </summary>
		private CBDDokumentyKasowe dokumentyKasowe;
		
		/// <summary>
		/// Both data objects are created in the constructor and queried on every
		/// FillPanelZestawienie call: the KP object for income per currency, the KW object for
		/// payments per currency.
		/// </summary>
		private CBDDokumentKP bdDokumentKP;
		private CBDDokumentKW bdDokumentKW;

		/// <summary>
		/// Id taken from the selected ComboKasa item, where 0 is the "all registers" item. GetFiltr
		/// uses it only while FilterKasa is on.
		/// </summary>
		private int id_kasy;

		/// <summary>
		/// While true, the combo, filter and setter handlers schedule no refresh, and UpdateView
		/// returns at once. It is raised while the combo is filled and while settings load.
		/// </summary>
		private bool ignoreRefresh = false;

		private IContainer components;
		private XtraTabControl NestedFormsControl;
		private FinePanel PanelFiltry;
		private FinePanel PanelOtwarteDokumenty;
		private FinePanel PanelRozliczenia;
		private FinePanel PanelZestawienie;
		private ImageList ImageListKasa;
		private BorderedFilter FilterKasa;
		private System.Windows.Forms.Timer RefreshTimer;
		private GridControl GridControlPrzychody;
		private GridView GridViewPrzychody;
		private GridColumn ColumnPrzychodyWaluta;
		private GridColumn ColumnPrzychodyKwota;
		private GridControl GridControlRozchody;
		private GridView GridViewRozchody;
		private GridColumn ColumnRozchodyWaluta;
		private GridColumn ColumnRozchodyKwota;
		private GridControl GridControlSaldo;
		private GridView GridViewSaldo;
		private GridColumn ColumnSaldoWaluta;
		private GridColumn ColumnSaldoKwota;
		private ImageCollection ImageCollectionKasa;
		private BorderedFilter FilterFirma;
		private DateBorderedFilter FilterData;
		private ImageComboBoxEdit ComboKasa;
		private Panel PanelPrzyciski;
		private SimpleButton ButtonEksport;
		private BorderedFilter FilterKontrahent;
		private ButtonEdit EditKontrahent;
		private ButtonEdit EditFirma;

		/// <summary>
		/// -1 means no company or counterparty has been chosen. These values are saved to the
		/// registry as they are, and LoadSettings restores only positive ids.
		/// </summary>
		private int id_podmiot = -1;
		private int id_kontrahent = -1;

		#endregion

		#region Konstruktor

		/// <summary>
		/// The data objects must exist before any refresh can run. A nested tab is added only when
		/// the current user profile has access to it, and each tab calls FillPanelZestawienie back
		/// through RefreshParent so its own changes update the summary grids.
		/// </summary>
		public FKasa()
		{
			this.bdDokumentKP = new CBDDokumentKP();
			this.bdDokumentKW = new CBDDokumentKW();

			this.InitializeComponent();

			// Runs after InitializeComponent, so it replaces the Guid that the designer code
			// assigned.
			this.Guid = new Guid(r._F80BC2AE_AB17_4992_8727_48CFFDCD225C);
			this.Icon = Icon.FromHandle(i._Kasa.GetHicon());

			if (CCommonSettings.CurrentUserProfile.HasAccessTo(r._1F897D90_BB8C_4BB5_8907_99EC0269B807))
				this.InnerFormAdd(new FDokumentyKP {
					                                    RefreshParent = this.FillPanelZestawienie
				                                    });

			if (CCommonSettings.CurrentUserProfile.HasAccessTo(r._DD633BED_117F_4D0A_B0A4_9EDA1F4D3E0D))
				this.InnerFormAdd(new FDokumentyKW {
					                                    RefreshParent = this.FillPanelZestawienie
				                                    });

			// Filling the combo sets its value, which can raise SelectedValueChanged. The flag
			// stops that event from scheduling a refresh before settings have loaded.
			this.ignoreRefresh = true;
			this.FillKasaComboBox();
			this.ignoreRefresh = false;
		}

		/// <summary>
		/// Lazy accessor. The object is created on the first export and reused afterwards.
		/// </summary>
		private CBDDokumentyKasowe DokumentyKasowe()
		{
			if (this.dokumentyKasowe == null)
				this.dokumentyKasowe = new CBDDokumentyKasowe();

			return this.dokumentyKasowe;
		}

		/// <summary>
		/// Builds a new filter on every call from the on/off state of each filter. With the
		/// register filter off, IdKasy is 0. With the counterparty filter on but nobody picked (id
		/// -1), the filter asks for active counterparties only. A picked id such as 42 is passed
		/// with all statuses. With the company filter on but unset, IdPodmiotu receives -1. Date
		/// bounds keep only the date part, for example 2024-03-05 14:30 becomes 2024-03-05 00:00.
		/// </summary>
		private CFiltrKasowy GetFiltr()
		{
			CFiltrKasowy filtr = new CFiltrKasowy();
			
			if (this.FilterKasa.FilterOn)
				filtr.IdKasy = this.id_kasy;
			else
				filtr.IdKasy = 0;

			if (this.FilterFirma.FilterOn)
				filtr.IdPodmiotu = this.id_podmiot;

			if (this.FilterKontrahent.FilterOn)
				if (this.id_kontrahent > 0)
				{
					filtr.IdKontrahenta = this.id_kontrahent;
					filtr.StatusKontrahent = Status.Wszystkie;
				}
				else
				{
					filtr.IdKontrahenta = -1;
					filtr.StatusKontrahent = Status.Aktywny;
				}

			if (this.FilterData.FilterOn)
			{
				filtr.DataOd = this.FilterData.DateFrom.Date;
				filtr.DataDo = this.FilterData.DateTo.Date;
			}

			return filtr;
		}

		#endregion

		#region Zdarzenia

		#region Filtry

		/// <summary>
		/// Stores the value of the selected item, which is the register id that FillKasaComboBox
		/// put there, or 0 for "all".
		/// </summary>
		private void FilterKasa_EditValueChanged(object sender, EventArgs e)
		{
			if (this.ignoreRefresh)
				return;

			this.id_kasy = ((ImageComboBoxEdit) sender).EditValue.ToInt(1);
			this.DoPendingRefresh();
		}

		/// <summary>
		/// Shared by all four filters' FilterStateChanged events in InitializeComponent. It
		/// restacks the panels on every state change, but schedules a refresh only outside loading.
		/// </summary>
		private void FilterDate_FilterStateChanged(object sender, FilterStateChangedEventArgs e)
		{
			this.SetFilterFieldsPositions();
			
			if (!this.ignoreRefresh)
				this.DoPendingRefresh();
		}

		private void ButtonEksport_Click(object sender, EventArgs e)
		{
			this.ExportPagekasowy();
		}

		private void Panel_RollStateChanged(object sender, EventArgs e)
		{
			this.SetFilterFieldsPositions();
		}

		private void NestedFormsControl_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
		{
			this.UpdateView();
		}

		/// <summary>
		/// Button tags are set in InitializeComponent: 1 is the pick button and opens the
		/// counterparty dialog. Any other tag (2, clear) resets the text and id to "none" and
		/// schedules a refresh.
		/// </summary>
		private void Filter_ButtonClick(object sender, ButtonPressedEventArgs e)
		{
			if (e.Button.Tag.ToInt() == 1)
				this.FilterKontrahentPolaNadrzedne();
			else
			{
				this.EditKontrahent.Text = string.Empty;
				this.id_kontrahent = -1;
				this.DoPendingRefresh();
			}
		}

		/// <summary>
		/// Only letters, digits, space, backspace and delete open the picker, so arrow and modifier
		/// keys do not. The typed text becomes the picker's initial search.
		/// </summary>
		private void Filter_KeyUp(object sender, KeyEventArgs e)
		{
			if (!(char.IsLetterOrDigit((char) e.KeyValue) || (e.KeyCode == Keys.Space) || (e.KeyCode == Keys.Back) || (e.KeyCode == Keys.Delete)))
				return;

			this.FilterKontrahentPolaNadrzedne();
		}

		/// <summary>
		/// Same tag scheme as the counterparty edit: 1 opens the company dialog, and any other tag
		/// clears the company filter.
		/// </summary>
		private void FilterFirma_ButtonClick(object sender, ButtonPressedEventArgs e)
		{
			if (e.Button.Tag.ToInt() == 1)
				this.FilterFirmaPolaNadrzedne();
			else
			{
				this.EditFirma.Text = string.Empty;
				this.id_podmiot = -1;
				this.DoPendingRefresh();
			}
		}

		/// <summary>
		/// Opens the company picker on the same keys as the counterparty filter. The typed text is
		/// not passed on as a search.
		/// </summary>
		private void FilterFirma_KeyUp(object sender, KeyEventArgs e)
		{
			if (!(char.IsLetterOrDigit((char) e.KeyValue) || (e.KeyCode == Keys.Space) || (e.KeyCode == Keys.Back) || (e.KeyCode == Keys.Delete)))
				return;

			this.FilterFirmaPolaNadrzedne();
		}

		/// <summary>
		/// The timer is stopped first, so a burst of changes gives a single refresh. While the form
		/// is hidden nothing is refreshed, and DocumentActivated refreshes later. UpdateView
		/// already fills the summary when tabs exist, so in that case the summary is filled twice
		/// here.
		/// </summary>
		private void RefreshTimer_Tick(object sender, EventArgs e)
		{
			this.RefreshTimer.Stop();

			if (!this.ignoreRefresh && this.Visible)
			{
				this.UpdateView();
				this.FillPanelZestawienie();
			}
		}

		#endregion

		private void WyborFirmy_WyborFirmy(object s, WyborFirmyEventArgs e)
		{
			this.SetFiltrFirma(e.Podmiot);
		}

		private void WyborKontrahenta_WyborKontrahenta(object s, WyborKontrahentaEventArgs e)
		{
			this.SetFiltrKontrahent(e.Kontrahent);
		}

		#endregion
		
		#region Metody

		protected override void Dispose(bool disposing)
		{
			if (disposing && (this.components != null))
				this.components.Dispose();
			
			base.Dispose(disposing);
		}

		/// <summary>
		/// Wraps a nested form in a TortazoTabPage. The form's image index is copied only when it
		/// is non-negative, so -1 leaves the page without an icon.
		/// </summary>
		private void InnerFormAdd(INestedableForm form)
		{
			TortazoTabPage page = new TortazoTabPage
			                  	{
			                  		Text = form.Text,
			                  		Guid = form.Guid,
			                  		NestedForm = form
			                  	};

			if (form.ImageIndex >= 0)
				page.ImageIndex = form.ImageIndex;

			NestingHelper.NestForm(form.Form, page);
			this.NestedFormsControl.TabPages.Add(page);
		}

		/// <summary>
		/// Returns null when the filter covers all registers (IdKasy 0). Otherwise it returns the
		/// selected combo item's description with the register prefix, for use in the sheet title.
		/// </summary>
		private string SzczDoFiltrowPagekasowy(CFiltrKasowy filtr)
		{
			string result = null;

			if (filtr.IdKasy > 0)
				result = ((ImageComboBoxItem) this.ComboKasa.SelectedItem).Description;

			if (!string.IsNullOrEmpty(result))
				result = r.Kasa_ + result;

			return result;
		}

		/// <summary>
		/// Appending to a null string in C# yields just the appended text. With both dates set you
		/// get the date prefix, then the "from" part, then the "to" part. With neither set, the
		/// method returns null.
		/// </summary>
		private string SzczDoFiltrowPagekasowyDate(CFiltrKasowy filtr)
		{
			string result = null;

			if (filtr.DataOd != null)
				result += r.Od__ + filtr.DataOd.Value.Date.ToShortDateString();

			if (filtr.DataDo != null)
				result += r.Do_ + filtr.DataDo.Value.Date.ToShortDateString();

			if (!string.IsNullOrEmpty(result))
				result = r.Data_ + result;

			return result;
		}

		/// <summary>
		/// Stop then Start restarts the 500 ms interval, so each new change pushes the refresh
		/// further back.
		/// </summary>
		private void DoPendingRefresh()
		{
			this.RefreshTimer.Stop();
			this.RefreshTimer.Start();
		}

		#region Filtr - wybór firmy, kontrahenta

		/// <summary>
		/// Shows an info message and opens no dialog when there are no counterparties. The
		/// selection comes back through the WyborKontrahenta event into SetFiltrKontrahent.
		/// </summary>
		private void FilterKontrahentPolaNadrzedne()
		{
			if (KontrahenciHelper.DajLiczbeKontrahentow() <= 0)
			{
				DH.ShowInfo(r.Brak_dostepnych_Kontrahentow);
				return;
			}

			using (FWyborKontrahenta wybor = new FWyborKontrahenta())
			{
				wybor.WyborKontrahenta += this.WyborKontrahenta_WyborKontrahenta;

				if (this.EditKontrahent.Text.Length > 0)
					wybor.SearchFor(this.EditKontrahent.Text);
				
				wybor.ShowDialog(this);
			}
		}

		private void FilterFirmaPolaNadrzedne()
		{
			using (FWyborFirmy wybor = new FWyborFirmy())
			{
				wybor.WyborFirmy += this.WyborFirmy_WyborFirmy;

				wybor.ShowDialog(this);
			}
		}

		#endregion

		/// <summary>
		/// Stacks the filters and rolled panels top to bottom with 3 px gaps, so a resized or
		/// rolled control moves everything below it. Example: FilterKasa at top 11 with height 55
		/// ends at 66, so FilterFirma goes to 69.
		/// </summary>
		private void SetFilterFieldsPositions()
		{
			this.FilterFirma.Top = this.FilterKasa.Bottom + 3;
			this.FilterKontrahent.Top = this.FilterFirma.Bottom + 3;
			this.FilterData.Top = this.FilterKontrahent.Bottom + 3;

			this.PanelOtwarteDokumenty.Top = this.FilterData.Bottom + 3;
			this.PanelZestawienie.Top = this.PanelOtwarteDokumenty.Bottom + 3;
			this.PanelRozliczenia.Top = this.PanelZestawienie.Bottom + 3;
		}

		#region Kasa

		/// <summary>
		/// The first item is "all registers" with value 0. Each database row adds an item whose
		/// value is its id and whose caption is the id and name formatted together. The navigator
		/// is disposed even if reading fails, and value 0 then selects "all" again.
		/// </summary>
		private void FillKasaComboBox()
		{
			this.ComboKasa.Properties.Items.Clear();
			this.ComboKasa.Properties.Items.Add(new ImageComboBoxItem(r.Wszystkie_kasy, 0, -1));

			NavBDKasa nav = new NavBDKasa();

			try
			{
				DataTable dtKasa = nav.FirstPage();

				for (int i = 0; i < dtKasa.Rows.Count; i++)
				{
					int id = (dtKasa.Rows[i][r.id_kasy]).ToInt();

					this.ComboKasa.Properties.Items.Add(new ImageComboBoxItem(string.Format(r._0____1, id, dtKasa.Rows[i][r.nazwa].ToString()), id, -1));
				}
			}
			finally
			{
				nav.Dispose();
			}

			this.ComboKasa.EditValue = 0;
		}

		#endregion

		#region Odświeżanie

		/// <summary>
		/// Does nothing when data refresh is disabled globally or while the form is loading. Nested
		/// forms that implement IPagekasowyRefresh receive the current filter, and any other form
		/// refreshes with no arguments. With no tabs (no access to either), the summary is not
		/// filled either.
		/// </summary>
		private void UpdateView()
		{
			if (CCommonSettings.DisableDataRefresh)
				return;

			if (this.ignoreRefresh)
				return;

			if (this.NestedFormsControl.TabPages.Count > 0)
			{
				TortazoTabPage page = this.NestedFormsControl.SelectedTabPage as TortazoTabPage;

				if ((page != null) && (page.NestedForm != null))
				{
					IPagekasowyRefresh nestedPageKasowy = page.NestedForm as IPagekasowyRefresh;

					if (nestedPageKasowy != null)
						nestedPageKasowy.RefreshData(this.GetFiltr());
					else
						page.NestedForm.RefreshData();
				}

				this.FillPanelZestawienie();
			}
		}

		/// <summary>
		/// Both queries get their own freshly built filter. The first column (currency) becomes the
		/// primary key, so Contains and Find can look up rows by currency.
		/// </summary>
		private void FillPanelZestawienie()
		{
			DataTable wplaty = this.bdDokumentKP.DajPrzychody(this.GetFiltr());
			DataTable wyplaty = this.bdDokumentKW.DajZaplaty(this.GetFiltr());

			wplaty.PrimaryKey = new DataColumn[] { wplaty.Columns[0] };
			wyplaty.PrimaryKey = new DataColumn[] { wyplaty.Columns[0] };

			this.GridControlPrzychody.DataSource = wplaty;
			this.GridControlRozchody.DataSource = wyplaty;

			// Balance table keyed by upper-cased currency. A currency found in either query gets
			// one row, starting at 0.
			DataTable saldo = new DataTable(r.Dok_kasowe);

			saldo.Columns.Add(r.waluta, typeof(string));
			saldo.Columns.Add(r.saldo, typeof(double));

			DataColumn[] pk = new DataColumn[] { saldo.Columns[0] };
			saldo.PrimaryKey = pk;

			for (int i = 0; i < wplaty.Rows.Count; i++)
				if (!saldo.Rows.Contains(wplaty.Rows[i][r.waluta].ToString().ToUpper()))
				{
					DataRow newRow = saldo.NewRow();

					newRow[r.waluta] = wplaty.Rows[i][r.waluta].ToString().ToUpper();
					newRow[r.saldo] = 0.0;

					saldo.Rows.Add(newRow);
				}

			for (int i = 0; i < wyplaty.Rows.Count; i++)
				if (!saldo.Rows.Contains(wyplaty.Rows[i][r.waluta].ToString().ToUpper()))
				{
					DataRow newRow = saldo.NewRow();

					newRow[r.waluta] = wyplaty.Rows[i][r.waluta].ToString().ToUpper();
					newRow[r.saldo] = 0.0;

					saldo.Rows.Add(newRow);
				}

			// balance = income - outgoings per currency, rounded to 4 places. Example: PLN income
			// 100.5 and outgoings 40.25 give 60.25. A currency missing from one side counts 0
			// there. A failed lookup or double cast is swallowed and also leaves 0.
			for (int i = 0; i < saldo.Rows.Count; i++)
			{
				double przychod = 0;
				try
				{
					if (wplaty.Rows.Contains(saldo.Rows[i][0]))
						przychod = (double) wplaty.Rows.Find(saldo.Rows[i][0])[1];
				}
				catch
				{ }

				double rozchod = 0;
				try
				{
					if (wyplaty.Rows.Contains(saldo.Rows[i][0]))
						rozchod = (double) wyplaty.Rows.Find(saldo.Rows[i][0])[1];
				}
				catch
				{ }

				(saldo.Rows[i][1]) = Zaokraglanie.Round(przychod - rozchod, 4);
			}

			this.GridControlSaldo.DataSource = saldo;
		}

		#endregion

		#region Filtr - ustaw

		/// <summary>
		/// Sets the id and the edit text together. During LoadSettings the flag stops a refresh
		/// from being scheduled.
		/// </summary>
		private void SetFiltrKontrahent(CKontrahent kontrahent)
		{
			this.id_kontrahent = kontrahent.Id;
			this.EditKontrahent.Text = kontrahent.NazwaFirmy;

			if (!this.ignoreRefresh)
				this.DoPendingRefresh();
		}

		private void SetFiltrFirma(IPodmiot firma)
		{
			this.id_podmiot = firma.ID;
			this.EditFirma.Text = firma.NazwaFirmy;

			if (!this.ignoreRefresh)
				this.DoPendingRefresh();
		}

		#endregion

		/// <summary>
		/// Only a file name ending in .xlsx (checked without regard to case) is exported. Any other
		/// extension silently does nothing. The documents are read before the task starts, the
		/// workbook is built in the task, and the callback offers to open the file only when the
		/// task returned true.
		/// </summary>
		private void ExportPagekasowy()
		{
			SaveFileDialog dialog = new SaveFileDialog
				                        {
				                        	Filter		= r.Excel__xls__xlsx_____xls__xlsx______xls__xlsx_,
				                        	AddExtension = true,
											DefaultExt = r._xlsx
				                        };

			if (dialog.ShowDialog() == DialogResult.OK)
			{
				string fileName = dialog.FileName;

				if (Path.GetExtension(fileName).ToUpper() == ".XLSX")
				{
					DataSet data = this.DokumentyKasowe().DajDokumentyKPKW(this.GetFiltr());

					Task<bool> task = Task.Factory.StartNew(() => this.ZapiszPagekasowyDoExcela(fileName, data, this.GetFiltr()));

					task.ThenExecuteAction(this, (zapisano) => {
					                                     	if (zapisano)
					                                     		if (DH.ShowYesNoQuestion(string.Format(r.Czy_otworzyc_plik___0___w_programie_MS_Excel_, Path.GetFileName(fileName))) == DialogResult.Yes)
					                                     			GlobalHelper.OpenFile(fileName);
					                                     }, false);
				}
			}
		}
		
		/// <summary>
		/// A new workbook's existing sheets are trimmed down to one, then each table becomes its
		/// own sheet. Headers go in row 5 and data starts in row 6. After the loop the starting
		/// sheet is removed, but only if table sheets were added, so the file is never left without
		/// a sheet.
		/// </summary>
		private bool ZapiszPagekasowyDoExcela(string fileName, DataSet data, CFiltrKasowy filtr)
		{
			Workbook workbook = new Workbook();

			while (workbook.Worksheets.Count > 1)
				workbook.Worksheets.RemoveAt(0);

			foreach (DataTable t in data.Tables)
			{
				Worksheet worksheet = workbook.Worksheets.Add(t.TableName);
				string szczFiltrow = this.SzczDoFiltrowPagekasowy(filtr);
				string szczFiltrowDate = this.SzczDoFiltrowPagekasowyDate(filtr);

				worksheet.VisibilityType = WorksheetVisibilityType.Visible;
				worksheet.Visible = true;

				worksheet.Cells[r.A1].Value = string.Format(r.Dokumenty_Pagekasowy_, t.TableName, szczFiltrowDate, szczFiltrow);
				worksheet.Cells[r.B3].Value = string.Format(r._0___1, DateTime.Now.ToShortDateString(), DateTime.Now.ToShortTimeString());
				worksheet.Cells[r.A5].Value = r.data_dokumentu;
				worksheet.Cells[r.B5].Value = r.nazwa_dokumentu;
				worksheet.Cells[r.C5].Value = r.Rozliczenie;
				worksheet.Cells[r.D5].Value = r.nazwa_kontrahent;
				worksheet.Cells[r.E5].Value = r.WPLATA_zl_;
				worksheet.Cells[r.F5].Value = r.WYPLATA_zl_;
				worksheet.Cells[r.G5].Value = r.Dok_kasowe;

				worksheet.Cells[r.E5].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
				worksheet.Cells[r.F5].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
				worksheet.Cells[r.G5].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;

				worksheet.Range[r.A5_G5].FillColor = Color.LightGray;

				worksheet.Range[r.C6___C + t.Rows.Count + 5].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Right;
				worksheet.Range[r.F6___F + t.Rows.Count + 5].NumberFormat = r._0__00;
				worksheet.Range[r.H6___H + t.Rows.Count + 5].NumberFormat = r._0__00;
				worksheet.Range[r.G6___G + t.Rows.Count + 5].NumberFormat = r._0__00;

				worksheet.MergeCells(worksheet.Range[r.B3_C3]);

				int row = 6;

				// When the first row has a document date, a dateless row with 0 in the register
				// column is inserted at the top. It fills row 6 with only column G, which gives
				// the G formulas below a starting value.
				if ((t.Rows.Count > 0) && !t.Rows[0][r.data_dokumentu].IsNull())
				{
					DataRow emptyRow = t.NewRow();

					emptyRow[r.Dok_kasowe] = 0;

					t.Rows.InsertAt(emptyRow, 0);
				}

				// Dateless rows write only their numeric value into G. Dated rows write the
				// document fields, colour zero amounts grey and non-zero ones green or red, and
				// set G to a formula built from the previous and current row numbers.
				foreach (DataRow dr in t.Rows)
				{
					if (dr[r.data_dokumentu].IsNull())
						worksheet.Cells[r.G + row].Value = dr[r.Dok_kasowe].ToDouble(0.0);
					else
					{
						worksheet.Cells[r.A + row].Value = dr[r.data_dokumentu].ToDateTime().ToShortDateString();
						worksheet.Cells[r.B + row].Value = dr[r.nazwa_dokumentu].ToStr();
						worksheet.Cells[r.C + row].Value = dr[r.nazwa_rozliczenia].ToStr();
						worksheet.Cells[r.D + row].Value = dr[r.nazwa_kontrahent].ToStr();
						worksheet.Cells[r.E + row].Value = dr[r.wartosc_przychodu_cechy_dodatkowe].ToDouble(0.0);
						worksheet.Cells[r.F + row].Value = dr[r.wartosc_rozchodu_cechy_dodatkowe].ToDouble(0.0);
						worksheet.Cells[r.E + row].Font.Color = dr[r.wartosc_przychodu_cechy_dodatkowe].ToDecimal(0M, 2) == 0M ? Color.DarkGray : Color.ForestGreen;
						worksheet.Cells[r.F + row].Font.Color = dr[r.wartosc_rozchodu_cechy_dodatkowe].ToDecimal(0M, 2) == 0M ? Color.DarkGray : Color.Crimson;
						worksheet.Cells[r.G + row].Formula = string.Format(r.F0__G0, row - 1, row);
					}

					row++;
				}

				worksheet.Cells[r.D + row].Value = r.Razem;
				worksheet.Cells[r.D + row].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Right;
				worksheet.Cells[r.D + row].Font.Bold = true;
				worksheet.Cells[r.D + row].Font.Color = Color.Black;
				// The sum starts at row 7 because row 6 holds the opening row. Example: 3
				// documents fill rows 7 to 9, the totals land in row 10, and the formula sums
				// E7:E9.
				worksheet.Cells[r.E + row].Formula = string.Format("=SUM(E7:E{0})", row - 1);
				worksheet.Cells[r.E + row].Font.Bold = true;
				worksheet.Cells[r.E + row].Font.Color = Color.Black;
				worksheet.Cells[r.F + row].Formula = string.Format(r.SUM_F7_F0_, row - 1);
				worksheet.Cells[r.F + row].Font.Bold = true;
				worksheet.Cells[r.F + row].Font.Color = Color.Black;

				worksheet.Columns[r.A].WidthInPixels = 80;
				worksheet.Columns[r.C].WidthInPixels = 300;
				worksheet.Columns[r.D].WidthInPixels = 300;

				worksheet.Columns[r.B].AutoFit();
				worksheet.Columns[r.E].AutoFit();
				worksheet.Columns[r.F].AutoFit();
				worksheet.Columns[r.G].AutoFit();

				Range range = worksheet.Range[string.Format(r.A0_H0, row)];
				DevExpress.Spreadsheet.Formatting clone = range.BeginUpdateFormatting();
				clone.Borders.TopBorder.Color = Color.Black;
				clone.Borders.TopBorder.LineStyle = BorderLineStyle.Thin;
				range.EndUpdateFormatting(clone);
			}

			if (workbook.Worksheets.Count > 1)
				workbook.Worksheets.RemoveAt(0);

			// Always returns true once saved. An exception while building or saving leaves the
			// task faulted instead.
			workbook.SaveDocument(fileName, DocumentFormat.Xlsx);

			return true;
		}

		#endregion

		#region INestedableDocument

		public Color Tint
		{
			get
			{
				return Color.DodgerBlue;
			}
		}

		public DocumentTextAlignment TextAlignment
		{
			get
			{
				return DocumentTextAlignment.Left;
			}
		}

		/// <summary>
		/// Settings load when the document host initialises the tab, not in the constructor.
		/// </summary>
		public void DocumentInitialized()
		{
			this.LoadSettings();
		}

		/// <summary>
		/// Each activation refreshes at once, with no timer, which covers ticks skipped while the
		/// tab was hidden.
		/// </summary>
		public void DocumentActivated()
		{
			this.RefreshData(null);
		}

		public void DocumentDeactivated()
		{
		}

		public void DocumentClosed()
		{
		}

		public void DocumentClosing(DocumentClosingEventArgs args)
		{
		}

		#endregion

		#region IAfterSettingsChangeRefreshable

		/// <summary>
		/// Metoda powinna zostać wywołana po zapisaniu ustawień w menu ustawień ogólnych
		/// </summary>
		public void SettingsChanged()
		{
			// Rebuilding the list resets the selection to "all registers" (value 0). Afterwards,
			// every nested form that supports it is told about the settings change.
			this.FillKasaComboBox();

			IEnumerable<TortazoTabPage> result = this.NestedFormsControl.TabPages.OfType<TortazoTabPage>();

			foreach (TortazoTabPage page in result)
			{
				IAfterSettingsChangeRefreshable nested = page.NestedForm as IAfterSettingsChangeRefreshable;

				if (nested != null)
					nested.SettingsChanged();
			}
		}

		#endregion

		#region INestedableForm

		public void RefreshData(object parameters = null)
		{
			this.UpdateView();
		}

		/// <summary>
		/// Nested forms load their settings first, then the registry is read. A missing entry falls
		/// back to today's date, expanded panels, the first tab and filters off. The selected
		/// register id is not stored; only whether its filter is on.
		/// </summary>
		public void LoadSettings()
		{
			this.ignoreRefresh = true;

			foreach (XtraTabPage page in this.NestedFormsControl.TabPages)
			{
				TortazoTabPage tortazoPage = page as TortazoTabPage;

				if (tortazoPage != null)
					if (tortazoPage.NestedForm != null)
						tortazoPage.NestedForm.LoadSettings();
			}

			VirtualRegistry rejestr = new VirtualRegistry(RegistryLocation.User);

			try
			{
				this.FilterData.DateFrom = rejestr.GetDate(r.DataOd, DateTime.Today);
				this.FilterData.DateTo = rejestr.GetDate(r.DataDo, DateTime.Today);
				this.PanelOtwarteDokumenty.PanelRozwiniety = rejestr.GetBool(r.Otwarte_Dokumenty, true);
				this.PanelZestawienie.PanelRozwiniety = rejestr.GetBool(r.Panel_zestawienia_rozwiniety_, true);
				this.PanelRozliczenia.PanelRozwiniety = rejestr.GetBool(r.Panel_rozliczen_rozwiniety_, true);
				this.NestedFormsControl.SelectedTabPageIndex = rejestr.GetInt(r.ZakladkaKasa, 0);
				this.FilterKontrahent.FilterOn = rejestr.GetBool(r.FiltrKontrahenta, false);
				this.FilterKasa.FilterOn = rejestr.GetBool(r.FiltrKasy, false);
				this.FilterFirma.FilterOn = rejestr.GetBool(r.FiltrFirmy, false);
				this.FilterData.FilterOn = rejestr.GetBool(r.FiltrDaty, false);

				int idPodmiot = rejestr.GetInt(r.WybranyNadOkienkowyWybranegoPodmiotu, -1);

				// A saved company or counterparty is restored only when its id is positive and the
				// record still exists, so a deleted one leaves the filter empty.
				if ((idPodmiot > 0) && PodmiotyHelper.IstniejePodmiot(idPodmiot))
					this.SetFiltrFirma(FWyborFirmy.CreateArgs(idPodmiot).Podmiot);

				int idKontrahent = rejestr.GetInt(r.WybranyNadOkienkowyWybranegoKontrahenta, -1);

				if ((idKontrahent > 0) && KontrahenciHelper.IstniejeKontrahent(idKontrahent))
					this.SetFiltrKontrahent(FWyborKontrahenta.CreateArgs(idKontrahent).Kontrahent);
			}
			finally
			{
				rejestr.Dispose();
			}

			// UpdateState runs only after the flag is lowered, and positions are recalculated last
			// so that they reflect the restored filter states.
			this.ignoreRefresh = false;

			this.FilterKasa.UpdateState();
			this.FilterFirma.UpdateState();
			this.FilterKontrahent.UpdateState();
			this.FilterData.UpdateState();

			this.SetFilterFieldsPositions();
		}

		/// <summary>
		/// Mirror of LoadSettings, with nested forms saved first. The company and counterparty ids
		/// are written even when they are -1.
		/// </summary>
		public void SaveSettings()
		{
			foreach (XtraTabPage page in this.NestedFormsControl.TabPages)
			{
				TortazoTabPage tortazoPage = page as TortazoTabPage;

				if (tortazoPage != null)
					if (tortazoPage.NestedForm != null)
						tortazoPage.NestedForm.SaveSettings();
			}

			VirtualRegistry rejestr = new VirtualRegistry(RegistryLocation.User);

			try
			{
				rejestr.SetInt(r.ZakladkaKasa, this.NestedFormsControl.SelectedTabPageIndex);
				rejestr.SetDate(r.DataOd, this.FilterData.DateFrom.Date);
				rejestr.SetDate(r.DataDo, this.FilterData.DateTo.Date);
				rejestr.SetBool(r.FiltrKasy, this.FilterKasa.FilterOn);
				rejestr.SetBool(r.FiltrFirmy, this.FilterFirma.FilterOn);
				rejestr.SetBool(r.FiltrKontrahenta, this.FilterKontrahent.FilterOn);
				rejestr.SetBool(r.FiltrDaty, this.FilterData.FilterOn);
				rejestr.SetInt(r.WybranyNadOkienkowyWybranegoPodmiotu, this.id_podmiot);
				rejestr.SetInt(r.WybranyNadOkienkowyWybranegoKontrahenta, this.id_kontrahent);

				rejestr.SetBool(r.Otwarte_Dokumenty, this.PanelOtwarteDokumenty.PanelRozwiniety);
				rejestr.SetBool(r.Panel_zestawienia_rozwiniety_, this.PanelZestawienie.PanelRozwiniety);
				rejestr.SetBool(r.Panel_rozliczen_rozwiniety_, this.PanelRozliczenia.PanelRozwiniety);
			}
			finally
			{
				rejestr.Dispose();
			}
		}

		/// <summary>
		/// Searching is handed to the tab control, which presumably forwards it to the selected
		/// nested form.
		/// </summary>
		public void Search()
		{
			this.NestedFormsControl.CallSearch();
		}
		
		#endregion

		#region Component Designer generated code

		/// <summary>
		/// Designer code. All four filters' state events go to FilterDate_FilterStateChanged, the
		/// combo's SelectedValueChanged goes to FilterKasa_EditValueChanged, and the refresh timer
		/// interval is 500 ms. The Guid set here is replaced by the constructor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new Container();
			EditorButtonImageOptions editorButtonImageOptions1 = new EditorButtonImageOptions();
			SerializableAppearanceObject serializableAppearanceObject1 = new SerializableAppearanceObject();
			SerializableAppearanceObject serializableAppearanceObject2 = new SerializableAppearanceObject();
			SerializableAppearanceObject serializableAppearanceObject3 = new SerializableAppearanceObject();
			SerializableAppearanceObject serializableAppearanceObject4 = new SerializableAppearanceObject();
			EditorButtonImageOptions editorButtonImageOptions2 = new EditorButtonImageOptions();
			SerializableAppearanceObject serializableAppearanceObject5 = new SerializableAppearanceObject();
			SerializableAppearanceObject serializableAppearanceObject6 = new SerializableAppearanceObject();
			SerializableAppearanceObject serializableAppearanceObject7 = new SerializableAppearanceObject();
			SerializableAppearanceObject serializableAppearanceObject8 = new SerializableAppearanceObject();
			EditorButtonImageOptions editorButtonImageOptions3 = new EditorButtonImageOptions();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(FKasa));
			SerializableAppearanceObject serializableAppearanceObject9 = new SerializableAppearanceObject();
			SerializableAppearanceObject serializableAppearanceObject10 = new SerializableAppearanceObject();
			SerializableAppearanceObject serializableAppearanceObject11 = new SerializableAppearanceObject();
			SerializableAppearanceObject serializableAppearanceObject12 = new SerializableAppearanceObject();
			EditorButtonImageOptions editorButtonImageOptions4 = new EditorButtonImageOptions();
			SerializableAppearanceObject serializableAppearanceObject13 = new SerializableAppearanceObject();
			SerializableAppearanceObject serializableAppearanceObject14 = new SerializableAppearanceObject();
			SerializableAppearanceObject serializableAppearanceObject15 = new SerializableAppearanceObject();
			SerializableAppearanceObject serializableAppearanceObject16 = new SerializableAppearanceObject();
			this.NestedFormsControl = new XtraTabControl();
			this.PanelFiltry = new FinePanel();
			this.FilterKontrahent = new BorderedFilter();
			this.EditKontrahent = new ButtonEdit();
			this.FilterData = new DateBorderedFilter();
			this.FilterFirma = new BorderedFilter();
			this.EditFirma = new ButtonEdit();
			this.FilterKasa = new BorderedFilter();
			this.ComboKasa = new ImageComboBoxEdit();
			this.PanelOtwarteDokumenty = new FinePanel();
			this.GridControlPrzychody = new GridControl();
			this.GridViewPrzychody = new GridView();
			this.ColumnPrzychodyWaluta = new GridColumn();
			this.ColumnPrzychodyKwota = new GridColumn();
			this.PanelRozliczenia = new FinePanel();
			this.GridControlSaldo = new GridControl();
			this.GridViewSaldo = new GridView();
			this.ColumnSaldoWaluta = new GridColumn();
			this.ColumnSaldoKwota = new GridColumn();
			this.PanelZestawienie = new FinePanel();
			this.GridControlRozchody = new GridControl();
			this.GridViewRozchody = new GridView();
			this.ColumnRozchodyWaluta = new GridColumn();
			this.ColumnRozchodyKwota = new GridColumn();
			this.ImageListKasa = new ImageList(this.components);
			this.ImageCollectionKasa = new ImageCollection(this.components);
			this.RefreshTimer = new System.Windows.Forms.Timer(this.components);
			this.PanelPrzyciski = new Panel();
			this.ButtonEksport = new SimpleButton();
			((ISupportInitialize) this.NestedFormsControl).BeginInit();
			this.PanelFiltry.SuspendLayout();
			((ISupportInitialize) this.FilterKontrahent).BeginInit();
			this.FilterKontrahent.SuspendLayout();
			((ISupportInitialize) this.EditKontrahent.Properties).BeginInit();
			((ISupportInitialize) this.FilterData).BeginInit();
			((ISupportInitialize) this.FilterFirma).BeginInit();
			this.FilterFirma.SuspendLayout();
			((ISupportInitialize) this.EditFirma.Properties).BeginInit();
			((ISupportInitialize) this.FilterKasa).BeginInit();
			this.FilterKasa.SuspendLayout();
			((ISupportInitialize) this.ComboKasa.Properties).BeginInit();
			this.PanelOtwarteDokumenty.SuspendLayout();
			((ISupportInitialize) this.GridControlPrzychody).BeginInit();
			((ISupportInitialize) this.GridViewPrzychody).BeginInit();
			this.PanelRozliczenia.SuspendLayout();
			((ISupportInitialize) this.GridControlSaldo).BeginInit();
			((ISupportInitialize) this.GridViewSaldo).BeginInit();
			this.PanelZestawienie.SuspendLayout();
			((ISupportInitialize) this.GridControlRozchody).BeginInit();
			((ISupportInitialize) this.GridViewRozchody).BeginInit();
			((ISupportInitialize) this.ImageCollectionKasa).BeginInit();
			this.PanelPrzyciski.SuspendLayout();
			this.SuspendLayout();
			// 
			// NestedFormsControl
			// 
			this.NestedFormsControl.Dock = DockStyle.Fill;
			this.NestedFormsControl.Location = new Point(10, 10);
			this.NestedFormsControl.Name = r.NestedFormsControl;
			this.NestedFormsControl.Size = new Size(810, 675);
			this.NestedFormsControl.TabIndex = 1;
			this.NestedFormsControl.SelectedPageChanged += new TabPageChangedEventHandler(this.NestedFormsControl_SelectedPageChanged);
			// 
			// PanelFiltry
			// 
			this.PanelFiltry.BorderColor = Color.FromArgb(127, 157, 185);
			this.PanelFiltry.BorderMargin = 8;
			this.PanelFiltry.BorderVisibleLeft = true;
			this.PanelFiltry.BorderVisibleRight = false;
			this.PanelFiltry.ButtonVisible = false;
			this.PanelFiltry.Controls.Add(this.FilterKontrahent);
			this.PanelFiltry.Controls.Add(this.FilterData);
			this.PanelFiltry.Controls.Add(this.FilterFirma);
			this.PanelFiltry.Controls.Add(this.FilterKasa);
			this.PanelFiltry.Controls.Add(this.PanelOtwarteDokumenty);
			this.PanelFiltry.Controls.Add(this.PanelRozliczenia);
			this.PanelFiltry.Controls.Add(this.PanelZestawienie);
			this.PanelFiltry.Dock = DockStyle.Right;
			this.PanelFiltry.HeaderText = r.Filtry;
			this.PanelFiltry.HeaderVisible = false;
			this.PanelFiltry.Location = new Point(820, 10);
			this.PanelFiltry.Name = r.PanelFiltry;
			this.PanelFiltry.PanelType = EFinePanelType.Filter;
			this.PanelFiltry.Size = new Size(200, 719);
			this.PanelFiltry.TabIndex = 2;
			// 
			// FilterKontrahent
			// 
			this.FilterKontrahent.Controls.Add(this.EditKontrahent);
			this.FilterKontrahent.FilterName = r.Kontrahent;
			this.FilterKontrahent.Location = new Point(22, 133);
			this.FilterKontrahent.Name = r.FilterKontrahent;
			this.FilterKontrahent.OriginalHeight = 55;
			this.FilterKontrahent.Padding = new Padding(3, 2, 2, 2);
			this.FilterKontrahent.Size = new Size(168, 55);
			this.FilterKontrahent.TabIndex = 46;
			this.FilterKontrahent.FilterStateChanged += new EventHandler<FilterStateChangedEventArgs>(this.FilterDate_FilterStateChanged);
			// 
			// EditKontrahent
			// 
			this.EditKontrahent.Location = new Point(6, 26);
			this.EditKontrahent.Name = r.EditKontrahent;
			editorButtonImageOptions1.Image = i._Wybierz;
			editorButtonImageOptions2.Image = i._Wyczysc;
			this.EditKontrahent.Properties.Buttons.AddRange(new EditorButton[] {
				new EditorButton(ButtonPredefines.Glyph, string.Empty, -1, true, true, false, editorButtonImageOptions1, new KeyShortcut(Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, string.Empty, 1, null, ToolTipAnchor.Default),
				new EditorButton(ButtonPredefines.Glyph, string.Empty, -1, true, true, false, editorButtonImageOptions2, new KeyShortcut(Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, string.Empty, 2, null, ToolTipAnchor.Default)});
			this.EditKontrahent.Size = new Size(155, 22);
			this.EditKontrahent.TabIndex = 33;
			this.EditKontrahent.ButtonClick += new ButtonPressedEventHandler(this.Filter_ButtonClick);
			this.EditKontrahent.KeyUp += new KeyEventHandler(this.Filter_KeyUp);
			// 
			// FilterData
			// 
			this.FilterData.DateFrom = new DateTime(2017, 1, 1, 0, 0, 0, 0);
			this.FilterData.DateTo = new DateTime(2017, 12, 31, 0, 0, 0, 0);
			this.FilterData.FilterName = r.Data;
			this.FilterData.Location = new Point(22, 194);
			this.FilterData.Name = r.FilterData;
			this.FilterData.OriginalHeight = 198;
			this.FilterData.Padding = new Padding(3, 2, 2, 2);
			this.FilterData.Size = new Size(168, 198);
			this.FilterData.TabIndex = 45;
			this.FilterData.FilterStateChanged += new EventHandler<FilterStateChangedEventArgs>(this.FilterDate_FilterStateChanged);
			// 
			// FilterFirma
			// 
			this.FilterFirma.Controls.Add(this.EditFirma);
			this.FilterFirma.FilterName = r.Firma;
			this.FilterFirma.Location = new Point(22, 72);
			this.FilterFirma.Name = r.FilterFirma;
			this.FilterFirma.OriginalHeight = 55;
			this.FilterFirma.Padding = new Padding(3, 2, 2, 2);
			this.FilterFirma.Size = new Size(168, 55);
			this.FilterFirma.TabIndex = 44;
			this.FilterFirma.FilterStateChanged += new EventHandler<FilterStateChangedEventArgs>(this.FilterDate_FilterStateChanged);
			// 
			// EditFirma
			// 
			this.EditFirma.Location = new Point(6, 26);
			this.EditFirma.Name = r.EditFirma;
			editorButtonImageOptions3.Image = (Image) resources.GetObject(r.EditFirma_Image);
			editorButtonImageOptions4.Image = i._Wyczysc;
			this.EditFirma.Properties.Buttons.AddRange(new EditorButton[] {
				new EditorButton(ButtonPredefines.Glyph, string.Empty, -1, true, true, false, editorButtonImageOptions3, new KeyShortcut(Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, string.Empty, 1, null, ToolTipAnchor.Default),
				new EditorButton(ButtonPredefines.Glyph, string.Empty, -1, true, true, false, editorButtonImageOptions4, new KeyShortcut(Keys.None), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, string.Empty, 2, null, ToolTipAnchor.Default)});
			this.EditFirma.Size = new Size(155, 22);
			this.EditFirma.TabIndex = 35;
			this.EditFirma.ButtonClick += new ButtonPressedEventHandler(this.FilterFirma_ButtonClick);
			this.EditFirma.KeyUp += new KeyEventHandler(this.FilterFirma_KeyUp);
			// 
			// FilterKasa
			// 
			this.FilterKasa.Controls.Add(this.ComboKasa);
			this.FilterKasa.FilterName = r.Kasa;
			this.FilterKasa.Location = new Point(22, 11);
			this.FilterKasa.Name = r.FilterKasa;
			this.FilterKasa.OriginalHeight = 55;
			this.FilterKasa.Padding = new Padding(3, 2, 2, 2);
			this.FilterKasa.Size = new Size(168, 55);
			this.FilterKasa.TabIndex = 41;
			this.FilterKasa.FilterStateChanged += new EventHandler<FilterStateChangedEventArgs>(this.FilterDate_FilterStateChanged);
			// 
			// ComboKasa
			// 
			this.ComboKasa.Location = new Point(6, 28);
			this.ComboKasa.Name = r.ComboKasa;
			this.ComboKasa.Properties.Buttons.AddRange(new EditorButton[] {
				new EditorButton(ButtonPredefines.Combo)});
			this.ComboKasa.Properties.DropDownItemHeight = 20;
			this.ComboKasa.Properties.DropDownRows = 20;
			this.ComboKasa.Size = new Size(155, 20);
			this.ComboKasa.TabIndex = 2;
			this.ComboKasa.SelectedValueChanged += new EventHandler(this.FilterKasa_EditValueChanged);
			// 
			// PanelOtwarteDokumenty
			// 
			this.PanelOtwarteDokumenty.BorderColor = Color.FromArgb(127, 157, 185);
			this.PanelOtwarteDokumenty.BorderVisibleRight = false;
			this.PanelOtwarteDokumenty.Controls.Add(this.GridControlPrzychody);
			this.PanelOtwarteDokumenty.HeaderText = r.Przychody;
			this.PanelOtwarteDokumenty.Location = new Point(22, 398);
			this.PanelOtwarteDokumenty.Name = r.PanelOtwarteDokumenty;
			this.PanelOtwarteDokumenty.PanelType = EFinePanelType.Rollable;
			this.PanelOtwarteDokumenty.Size = new Size(168, 112);
			this.PanelOtwarteDokumenty.TabIndex = 4;
			this.PanelOtwarteDokumenty.RollStateChanged += new EventHandler(this.Panel_RollStateChanged);
			// 
			// GridControlPrzychody
			// 
			this.GridControlPrzychody.Dock = DockStyle.Fill;
			this.GridControlPrzychody.Location = new Point(2, 24);
			this.GridControlPrzychody.MainView = this.GridViewPrzychody;
			this.GridControlPrzychody.Name = r.GridControlPrzychody;
			this.GridControlPrzychody.Size = new Size(164, 85);
			this.GridControlPrzychody.TabIndex = 0;
			this.GridControlPrzychody.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
				this.GridViewPrzychody});
			// 
			// GridViewPrzychody
			// 
			this.GridViewPrzychody.Columns.AddRange(new GridColumn[] {
				this.ColumnPrzychodyWaluta,
				this.ColumnPrzychodyKwota});
			this.GridViewPrzychody.GridControl = this.GridControlPrzychody;
			this.GridViewPrzychody.Name = r.GridViewPrzychody;
			this.GridViewPrzychody.OptionsBehavior.Editable = false;
			this.GridViewPrzychody.OptionsBehavior.ReadOnly = true;
			this.GridViewPrzychody.OptionsCustomization.AllowColumnMoving = false;
			this.GridViewPrzychody.OptionsCustomization.AllowFilter = false;
			this.GridViewPrzychody.OptionsCustomization.AllowSort = false;
			this.GridViewPrzychody.OptionsFilter.AllowFilterEditor = false;
			this.GridViewPrzychody.OptionsFilter.AllowFilterIncrementalSearch = false;
			this.GridViewPrzychody.OptionsFind.AllowFindPanel = false;
			this.GridViewPrzychody.OptionsMenu.EnableColumnMenu = false;
			this.GridViewPrzychody.OptionsMenu.EnableFooterMenu = false;
			this.GridViewPrzychody.OptionsMenu.EnableGroupPanelMenu = false;
			this.GridViewPrzychody.OptionsMenu.ShowAutoFilterRowItem = false;
			this.GridViewPrzychody.OptionsView.ColumnAutoWidth = false;
			this.GridViewPrzychody.OptionsView.ShowGroupPanel = false;
			this.GridViewPrzychody.OptionsView.ShowIndicator = false;
			// 
			// ColumnPrzychodyWaluta
			// 
			this.ColumnPrzychodyWaluta.Caption = r.waluta;
			this.ColumnPrzychodyWaluta.FieldName = r.waluta;
			this.ColumnPrzychodyWaluta.Name = r.ColumnPrzychodyWaluta;
			this.ColumnPrzychodyWaluta.Visible = true;
			this.ColumnPrzychodyWaluta.VisibleIndex = 0;
			this.ColumnPrzychodyWaluta.Width = 60;
			// 
			// ColumnPrzychodyKwota
			// 
			this.ColumnPrzychodyKwota.Caption = r.Kwota;
			this.ColumnPrzychodyKwota.DisplayFormat.FormatString = r.FormatKwoty;
			this.ColumnPrzychodyKwota.DisplayFormat.FormatType = FormatType.Numeric;
			this.ColumnPrzychodyKwota.FieldName = r.saldo;
			this.ColumnPrzychodyKwota.Name = r.ColumnPrzychodyKwota;
			this.ColumnPrzychodyKwota.Visible = true;
			this.ColumnPrzychodyKwota.VisibleIndex = 1;
			// 
			// PanelRozliczenia
			// 
			this.PanelRozliczenia.BorderColor = Color.FromArgb(127, 157, 185);
			this.PanelRozliczenia.BorderVisibleRight = false;
			this.PanelRozliczenia.Controls.Add(this.GridControlSaldo);
			this.PanelRozliczenia.HeaderText = r.Dok_kasowe;
			this.PanelRozliczenia.Location = new Point(22, 634);
			this.PanelRozliczenia.Name = r.PanelRozliczenia;
			this.PanelRozliczenia.PanelType = EFinePanelType.Rollable;
			this.PanelRozliczenia.Size = new Size(168, 112);
			this.PanelRozliczenia.TabIndex = 6;
			this.PanelRozliczenia.RollStateChanged += new EventHandler(this.Panel_RollStateChanged);
			// 
			// GridControlSaldo
			// 
			this.GridControlSaldo.Dock = DockStyle.Fill;
			this.GridControlSaldo.Location = new Point(2, 24);
			this.GridControlSaldo.MainView = this.GridViewSaldo;
			this.GridControlSaldo.Name = r.GridControlSaldo;
			this.GridControlSaldo.Size = new Size(164, 85);
			this.GridControlSaldo.TabIndex = 1;
			this.GridControlSaldo.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
				this.GridViewSaldo});
			// 
			// GridViewSaldo
			// 
			this.GridViewSaldo.Columns.AddRange(new GridColumn[] {
				this.ColumnSaldoWaluta,
				this.ColumnSaldoKwota});
			this.GridViewSaldo.GridControl = this.GridControlSaldo;
			this.GridViewSaldo.Name = r.GridViewSaldo;
			this.GridViewSaldo.OptionsBehavior.Editable = false;
			this.GridViewSaldo.OptionsBehavior.ReadOnly = true;
			this.GridViewSaldo.OptionsCustomization.AllowColumnMoving = false;
			this.GridViewSaldo.OptionsCustomization.AllowFilter = false;
			this.GridViewSaldo.OptionsCustomization.AllowSort = false;
			this.GridViewSaldo.OptionsFilter.AllowFilterEditor = false;
			this.GridViewSaldo.OptionsFilter.AllowFilterIncrementalSearch = false;
			this.GridViewSaldo.OptionsFind.AllowFindPanel = false;
			this.GridViewSaldo.OptionsMenu.EnableColumnMenu = false;
			this.GridViewSaldo.OptionsMenu.EnableFooterMenu = false;
			this.GridViewSaldo.OptionsMenu.EnableGroupPanelMenu = false;
			this.GridViewSaldo.OptionsMenu.ShowAutoFilterRowItem = false;
			this.GridViewSaldo.OptionsView.ColumnAutoWidth = false;
			this.GridViewSaldo.OptionsView.ShowGroupPanel = false;
			this.GridViewSaldo.OptionsView.ShowIndicator = false;
			// 
			// ColumnSaldoWaluta
			// 
			this.ColumnSaldoWaluta.Caption = r.waluta;
			this.ColumnSaldoWaluta.FieldName = r.waluta;
			this.ColumnSaldoWaluta.Name = r.ColumnSaldoWaluta;
			this.ColumnSaldoWaluta.Visible = true;
			this.ColumnSaldoWaluta.VisibleIndex = 0;
			this.ColumnSaldoWaluta.Width = 60;
			// 
			// ColumnSaldoKwota
			// 
			this.ColumnSaldoKwota.Caption = r.Kwota;
			this.ColumnSaldoKwota.DisplayFormat.FormatString = r.FormatKwoty;
			this.ColumnSaldoKwota.DisplayFormat.FormatType = FormatType.Numeric;
			this.ColumnSaldoKwota.FieldName = r.saldo;
			this.ColumnSaldoKwota.Name = r.ColumnSaldoKwota;
			this.ColumnSaldoKwota.Visible = true;
			this.ColumnSaldoKwota.VisibleIndex = 1;
			// 
			// PanelZestawienie
			// 
			this.PanelZestawienie.BorderColor = Color.FromArgb(127, 157, 185);
			this.PanelZestawienie.BorderVisibleRight = false;
			this.PanelZestawienie.Controls.Add(this.GridControlRozchody);
			this.PanelZestawienie.HeaderText = r.Rozchody;
			this.PanelZestawienie.Location = new Point(22, 516);
			this.PanelZestawienie.Name = r.PanelZestawienie;
			this.PanelZestawienie.PanelType = EFinePanelType.Rollable;
			this.PanelZestawienie.Size = new Size(168, 112);
			this.PanelZestawienie.TabIndex = 5;
			this.PanelZestawienie.RollStateChanged += new EventHandler(this.Panel_RollStateChanged);
			// 
			// GridControlRozchody
			// 
			this.GridControlRozchody.Dock = DockStyle.Fill;
			this.GridControlRozchody.Location = new Point(2, 24);
			this.GridControlRozchody.MainView = this.GridViewRozchody;
			this.GridControlRozchody.Name = r.GridControlRozchody;
			this.GridControlRozchody.Size = new Size(164, 85);
			this.GridControlRozchody.TabIndex = 1;
			this.GridControlRozchody.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
				this.GridViewRozchody});
			// 
			// GridViewRozchody
			// 
			this.GridViewRozchody.Columns.AddRange(new GridColumn[] {
				this.ColumnRozchodyWaluta,
				this.ColumnRozchodyKwota});
			this.GridViewRozchody.GridControl = this.GridControlRozchody;
			this.GridViewRozchody.Name = r.GridViewRozchody;
			this.GridViewRozchody.OptionsBehavior.Editable = false;
			this.GridViewRozchody.OptionsBehavior.ReadOnly = true;
			this.GridViewRozchody.OptionsCustomization.AllowColumnMoving = false;
			this.GridViewRozchody.OptionsCustomization.AllowFilter = false;
			this.GridViewRozchody.OptionsCustomization.AllowSort = false;
			this.GridViewRozchody.OptionsFilter.AllowFilterEditor = false;
			this.GridViewRozchody.OptionsFilter.AllowFilterIncrementalSearch = false;
			this.GridViewRozchody.OptionsFind.AllowFindPanel = false;
			this.GridViewRozchody.OptionsMenu.EnableColumnMenu = false;
			this.GridViewRozchody.OptionsMenu.EnableFooterMenu = false;
			this.GridViewRozchody.OptionsMenu.EnableGroupPanelMenu = false;
			this.GridViewRozchody.OptionsMenu.ShowAutoFilterRowItem = false;
			this.GridViewRozchody.OptionsView.ColumnAutoWidth = false;
			this.GridViewRozchody.OptionsView.ShowGroupPanel = false;
			this.GridViewRozchody.OptionsView.ShowIndicator = false;
			// 
			// ColumnRozchodyWaluta
			// 
			this.ColumnRozchodyWaluta.Caption = r.waluta;
			this.ColumnRozchodyWaluta.FieldName = r.waluta;
			this.ColumnRozchodyWaluta.Name = r.ColumnRozchodyWaluta;
			this.ColumnRozchodyWaluta.Visible = true;
			this.ColumnRozchodyWaluta.VisibleIndex = 0;
			this.ColumnRozchodyWaluta.Width = 60;
			// 
			// ColumnRozchodyKwota
			// 
			this.ColumnRozchodyKwota.Caption = r.Kwota;
			this.ColumnRozchodyKwota.DisplayFormat.FormatString = r.FormatKwoty;
			this.ColumnRozchodyKwota.DisplayFormat.FormatType = FormatType.Numeric;
			this.ColumnRozchodyKwota.FieldName = r.saldo;
			this.ColumnRozchodyKwota.Name = r.ColumnRozchodyKwota;
			this.ColumnRozchodyKwota.Visible = true;
			this.ColumnRozchodyKwota.VisibleIndex = 1;
			// 
			// ImageListKasa
			// 
			this.ImageListKasa.ImageStream = (ImageListStreamer) resources.GetObject(r.ImageListKasa_ImageStream);
			this.ImageListKasa.TransparentColor = Color.Transparent;
			this.ImageListKasa.Images.SetKeyName(0, string.Empty);
			this.ImageListKasa.Images.SetKeyName(1, string.Empty);
			this.ImageListKasa.Images.SetKeyName(2, string.Empty);
			// 
			// ImageCollectionKasa
			// 
			this.ImageCollectionKasa.ImageStream = (ImageCollectionStreamer) resources.GetObject(r.ImageCollectionKasa_ImageStream);
			this.ImageCollectionKasa.InsertGalleryImage(r.ObrazKasaNazwa, r.ObrazKasaSciezka, ImageResourceCache.Default.GetImage(r.ObrazKasaSciezka), 0);
			this.ImageCollectionKasa.Images.SetKeyName(0, r.ObrazKasaNazwa);
			// 
			// RefreshTimer
			// 
			this.RefreshTimer.Interval = 500;
			this.RefreshTimer.Tick += new EventHandler(this.RefreshTimer_Tick);
			// 
			// PanelPrzyciski
			// 
			this.PanelPrzyciski.Controls.Add(this.ButtonEksport);
			this.PanelPrzyciski.Dock = DockStyle.Bottom;
			this.PanelPrzyciski.Location = new Point(10, 685);
			this.PanelPrzyciski.Name = r.PanelPrzyciski;
			this.PanelPrzyciski.Size = new Size(810, 44);
			this.PanelPrzyciski.TabIndex = 4;
			// 
			// ButtonEksport
			// 
			this.ButtonEksport.ImageOptions.Image = (Image) resources.GetObject(r.ButtonEksport_Image);
			this.ButtonEksport.Location = new Point(0, 3);
			this.ButtonEksport.Name = r.ButtonEksport;
			this.ButtonEksport.Size = new Size(160, 40);
			this.ButtonEksport.TabIndex = 3;
			this.ButtonEksport.Text = r.Eksport_do_Excela;
			this.ButtonEksport.Click += new EventHandler(this.ButtonEksport_Click);
			// 
			// FKasa
			// 
			this.Appearance.BackColor = Color.White;
			this.Appearance.Options.UseBackColor = true;
			this.Appearance.Options.UseFont = true;
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(1020, 739);
			this.Controls.Add(this.NestedFormsControl);
			this.Controls.Add(this.PanelPrzyciski);
			this.Controls.Add(this.PanelFiltry);
			this.Guid = new Guid(r.FKasa_Guid);
			this.ImageIndex = 9;
			this.Name = r.FKasa;
			this.Padding = new Padding(10, 10, 0, 10);
			this.Text = r.Kasa;
			((ISupportInitialize) this.NestedFormsControl).EndInit();
			this.PanelFiltry.ResumeLayout(false);
			((ISupportInitialize) this.FilterKontrahent).EndInit();
			this.FilterKontrahent.ResumeLayout(false);
			this.FilterKontrahent.PerformLayout();
			((ISupportInitialize) this.EditKontrahent.Properties).EndInit();
			((ISupportInitialize) this.FilterData).EndInit();
			((ISupportInitialize) this.FilterFirma).EndInit();
			this.FilterFirma.ResumeLayout(false);
			this.FilterFirma.PerformLayout();
			((ISupportInitialize) this.EditFirma.Properties).EndInit();
			((ISupportInitialize) this.FilterKasa).EndInit();
			this.FilterKasa.ResumeLayout(false);
			this.FilterKasa.PerformLayout();
			((ISupportInitialize) this.ComboKasa.Properties).EndInit();
			this.PanelOtwarteDokumenty.ResumeLayout(false);
			((ISupportInitialize) this.GridControlPrzychody).EndInit();
			((ISupportInitialize) this.GridViewPrzychody).EndInit();
			this.PanelRozliczenia.ResumeLayout(false);
			((ISupportInitialize) this.GridControlSaldo).EndInit();
			((ISupportInitialize) this.GridViewSaldo).EndInit();
			this.PanelZestawienie.ResumeLayout(false);
			((ISupportInitialize) this.GridControlRozchody).EndInit();
			((ISupportInitialize) this.GridViewRozchody).EndInit();
			((ISupportInitialize) this.ImageCollectionKasa).EndInit();
			this.PanelPrzyciski.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		#endregion
	}
}
