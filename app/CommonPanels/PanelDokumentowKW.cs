/*
 * Links KW documents to a FakturaZakupu or FakturaRR invoice through two DevExpress grids.
 * WczytajPowiazanieDokumentu fetches the unlinked and the linked documents through
 * NavBDDokumentyKW, wraps them in two ObservableCollections bound to the grids, and snapshots the
 * linked IDs. The add and remove buttons move the same objects between the collections, and the
 * checkbox in the linked grid marks documents as counted toward the invoice valuation. After each
 * change UpdateSum totals the linked values, checks them against the invoice total and the panel
 * currency, refreshes the read-only totals and raises the sum events, and UpdateValidationStatus
 * then shows any error on the KW total box. ZmienSkojarzonyKW creates or refreshes the counted
 * document from the invoice's paid amount in memory only, and ZapiszPowiazanieKW writes the links
 * to the database using the snapshot taken at load.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BaseClasses;
using BaseClasses.DependencyResolver;
using BaseClasses.Enums;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Functional;
using BaseClasses.Models;
using CommonControls;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DatabaseLibraries;
using DatabaseLibraries.DatabaseObjectProvider;
using DatabaseLibraries.DatabaseObjectProvider.DokumentKPKW;
using DokumentKW = DatabaseLibraries.DatabaseObjectProvider.DokumentKPKW.DokumentKW;

namespace CommonPanels
{
	/// <summary>
	/// Panel with two grids. The top grid (gridControlPowiazane, view gridViewWybrane) shows
	/// DBKwWPowiazaneLista, the documents linked to the invoice. The bottom grid
	/// (gridControlWyszukane, view gridViewPowiazane) shows DBKwPowiazaneLista, the unlinked ones.
	/// WczytajPowiazanieDokumentu must run before any other member touches the lists, because they
	/// stay null until then.
	/// </summary>
	public class PanelDokumentowKW : UserControl
	{
		/// <summary>
		/// Backing field for AllowChangePricingStatus; the setter keeps it in step with the
		/// editability of the linked grid's checkbox column.
		/// </summary>
		private bool allowChangePricingStatus;

		/// <summary>
		/// Created in the constructor and again lazily by DBDokumentKW if it is ever null; used
		/// only to delete links in ZapiszPowiazanieKW.
		/// </summary>
		private CBDDokumentKW cdbKW;

		/// <summary>
		/// Null until WczytajPowiazanieDokumentu, so ZapiszPowiazanieKW called before a load throws
		/// on it.
		/// </summary>
		private List<int> wczytaneKWIDs;

		private bool isReadOnly;

		/// <summary>
		/// The only list that UpdateSum totals and validates and that ZapiszPowiazanieKW saves.
		/// Documents move between it and DBKwPowiazaneLista by reference, so one object sits in at
		/// most one of them.
		/// </summary>
		private ObservableCollection<DokumentPaneluKW> DBKwWPowiazaneLista;

		/// <summary>
		/// Its count, not the linked list's, decides whether columns are best-fitted after moves
		/// and loads.
		/// </summary>
		private ObservableCollection<DokumentPaneluKW> DBKwPowiazaneLista;

		private IContainer components;

		private TortazoButton btnRemoveKW;

		private TortazoButton btnAddKW;

		private Panel panelPrzyciski;

		private TextEdit textEditFaktura;

		private TortazoLabel labelFaktura;

		private TextEdit textEditKW;

		private TortazoLabel labelKW;

		private ErrorProvider errorProvider;

		private GridControl gridControlPowiazane;

		private GridView gridViewWybrane;

		private GridColumn col_Numer;

		private GridColumn col_Data;

		private GridColumn col_Firma;

		private GridColumn col_Kontrahent;

		private GridColumn col_Wartosc;

		private GridColumn col_Waluta;

		private GridColumn col_Tytul;

		private GridColumn col_Wystawil;

		private GridColumn col_Kasa;

		private GridColumn col_WliczVDoWyceny;

		private RepositoryItemCheckEdit repositoryItemCheckEditWybrane;

		private GridControl gridControlWyszukane;

		private GridView gridViewPowiazane;

		private GridColumn col_PowiazaneNumer;

		private GridColumn col_PowiazaneData;

		private GridColumn col_PowiazaneFirma;

		private GridColumn col_PowiazaneKontrahent;

		private GridColumn col_PowiazaneWartosc;

		private GridColumn col_PowiazaneWaluta;

		private GridColumn col_PowiazaneTytul;

		private GridColumn col_PowiazaneWystawil;

		private GridColumn col_PowiazaneKasa;

		private GridColumn col_PowiazaneWliczDoWyceny;

		private RepositoryItemCheckEdit repositoryItemCheckEditPowiazane;

		private TableLayoutPanel tableLayoutPanel;

		private GroupControl panelKWWliczoneDoWyceny;

		private GroupControl panelKWNiewliczoneDoWyceny;

		private TortazoButton btnPrintKW;

		private TortazoButton btnEditKW;

		/// <summary>
		/// Raised by UpdateSum only when SumaKWCalkowita differs from its value before the
		/// recalculation.
		/// </summary>
		public event EventHandler<EventArgs> ZmianaSumyCalkowitej;

		/// <summary>
		/// Raised by UpdateSum under the same rule for SumaKWDoWyceny, and before
		/// ZmianaSumyCalkowitej when both sums change.
		/// </summary>
		public event EventHandler<EventArgs> ZmianaSumyDoWyceny;

		[Browsable(false)]
		public bool AllowChangePricingStatus
		{
			get
			{
				return allowChangePricingStatus;
			}
			set
			{
				// Controls only the checkbox in the linked grid; the unlinked grid's checkbox is
				// never editable.
				allowChangePricingStatus = value;
				col_WliczVDoWyceny.OptionsColumn.AllowEdit = value;
			}
		}

		[Browsable(false)]
		public bool AllowMultiplePricing { get; set; }

		/// <summary>
		/// Holds the message of the last failed check in UpdateSum, or an empty string when both
		/// checks pass.
		/// </summary>
		[Browsable(false)]
		public string ErrorText { get; private set; }

		/// <summary>
		/// Reset to false at the start of every UpdateSum, so a value set through SetHasErrors
		/// lasts only until the next recalculation.
		/// </summary>
		[Browsable(false)]
		public bool HasErrors { get; private set; }

		public bool IsReadOnly
		{
			get
			{
				return isReadOnly;
			}
			set
			{
				isReadOnly = value;
				// Affects only moving between lists. Editing, printing and the counted checkbox
				// are governed separately.
				btnAddKW.Enabled = !value;
				btnRemoveKW.Enabled = !value;
			}
		}

		/// <summary>
		/// Stays 0 until ZmienSumeFaktury sets it; UpdateSum compares the counted sum against it.
		/// </summary>
		[Browsable(false)]
		public decimal SumaFaktury { get; private set; }

		/// <summary>
		/// Sum of Wartosc over every linked document, counted or not, added as stored with no rate
		/// conversion.
		/// </summary>
		[Browsable(false)]
		public decimal SumaKWCalkowita { get; private set; }

		/// <summary>
		/// Sum of Wartosc over the linked documents whose WliczDoWyceny is set.
		/// </summary>
		[Browsable(false)]
		public decimal SumaKWDoWyceny { get; private set; }

		/// <summary>
		/// Returns cdbKW, creating it first if the field is null; since the constructor fills it,
		/// the getter normally returns that same instance.
		/// </summary>
		private CBDDokumentKW DBDokumentKW
		{
			get
			{
				CBDDokumentKW result;
				if ((result = cdbKW) == null)
				{
					result = (cdbKW = new CBDDokumentKW());
				}
				return result;
			}
		}

		/// <summary>
		/// Set from the invoice's IDKontrahenta on each load; starts as -1.
		/// </summary>
		private int WalutaMiana { get; set; }

		/// <summary>
		/// Compared with every linked document's SymbolWaluty in UpdateSum and appended to both
		/// totals.
		/// </summary>
		private string WalutaSymbol { get; set; }

		/// <summary>
		/// Stores the invoice's exchange rate; the sums use Wartosc as stored and never multiply by
		/// it.
		/// </summary>
		private decimal WalutaKurs { get; set; }

		public PanelDokumentowKW()
		{
			InitializeComponent();
			cdbKW = new CBDDokumentKW();
			WalutaMiana = -1;
			isReadOnly = false;
			// Both flags end up true: AllowMultiplePricing directly, AllowChangePricingStatus
			// through its setter, which makes the checkbox column editable.
			AllowMultiplePricing = true;
			// The setter touches a grid column, so this must follow InitializeComponent.
			AllowChangePricingStatus = true;
		}

		/// <summary>
		/// Internal so other code in the assembly can flag the panel; UpdateSum clears the flag
		/// again at its start.
		/// </summary>
		internal void SetHasErrors(bool hasErrors)
		{
			HasErrors = hasErrors;
		}

		/// <summary>
		/// Copies the delegate to a local first, so a handler removed between the null check and
		/// the call cannot cause a NullReferenceException.
		/// </summary>
		internal virtual void OnZmianaSumyDoWyceny()
		{
			EventHandler<EventArgs> eventHandler = this.ZmianaSumyDoWyceny;
			if (eventHandler != null)
			{
				eventHandler(this, EventArgs.Empty);
			}
		}

		/// <summary>
		/// Same copy-then-invoke pattern for the total-sum event.
		/// </summary>
		internal virtual void OnZmianaSumyCalkowitej()
		{
			EventHandler<EventArgs> eventHandler = this.ZmianaSumyCalkowitej;
			if (eventHandler != null)
			{
				eventHandler(this, EventArgs.Empty);
			}
		}

		/// <summary>
		/// Moves the focused row of the bottom grid into the linked list. A negative
		/// FocusedRowHandle, as when no data row is focused or the grid is empty, does nothing.
		/// </summary>
		private void btnAddKW_Click(object sender, EventArgs e)
		{
			DokumentPaneluKW dokumentPaneluKW = (gridViewPowiazane.FocusedRowHandle >= 0) ? (gridViewPowiazane.GetFocusedRow() as DokumentPaneluKW) : null;
			if (dokumentPaneluKW != null)
			{
				// A document entering the linked list never starts counted; the user must tick it.
				dokumentPaneluKW.WliczDoWyceny = false;
				// The same object is moved, not copied, so any in-memory changes to it travel with
				// it.
				DBKwPowiazaneLista.Remove(dokumentPaneluKW);
				DBKwWPowiazaneLista.Add(dokumentPaneluKW);
				gridViewWybrane.RefreshData();
				gridViewPowiazane.RefreshData();
				// Column best-fit runs only while the unlinked list has fewer than 1000 rows,
				// keeping moves fast with long lists.
				if (DBKwPowiazaneLista.Count < 1000)
				{
					gridViewWybrane.BestFitColumns();
					gridViewPowiazane.BestFitColumns();
				}
				UpdateSum();
				UpdateValidationStatus();
			}
		}

		/// <summary>
		/// Mirror of btnAddKW_Click for the focused row of the top grid.
		/// </summary>
		private void btnRemoveKW_Click(object sender, EventArgs e)
		{
			DokumentPaneluKW dokumentPaneluKW = (gridViewWybrane.FocusedRowHandle >= 0) ? (gridViewWybrane.GetFocusedRow() as DokumentPaneluKW) : null;
			if (dokumentPaneluKW != null)
			{
				DBKwWPowiazaneLista.Remove(dokumentPaneluKW);
				DBKwPowiazaneLista.Add(dokumentPaneluKW);
				gridViewWybrane.RefreshData();
				gridViewPowiazane.RefreshData();
				// Cleared after the move, so a document returned to the unlinked list carries no
				// counted flag if it is added back.
				dokumentPaneluKW.WliczDoWyceny = false;
				if (DBKwPowiazaneLista.Count < 1000)
				{
					gridViewWybrane.BestFitColumns();
					gridViewPowiazane.BestFitColumns();
				}
				UpdateSum();
				UpdateValidationStatus();
			}
		}

		/// <summary>
		/// Only documents in the linked grid can be edited; with no focused row GetFocusedRow gives
		/// null and no dialog opens.
		/// </summary>
		private void btnEditKW_Click(object sender, EventArgs e)
		{
			// The same access right that enables the button at load is checked again at click
			// time.
			if (CCommonSettings.CurrentUserProfile.HasAccessTo(15083))
			{
				DokumentPaneluKW dokumentPaneluKW = gridViewWybrane.GetFocusedRow() as DokumentPaneluKW;
				if (dokumentPaneluKW != null)
				{
					EditAndValidateKW(dokumentPaneluKW.ID);
				}
			}
		}

		/// <summary>
		/// Prints the focused linked document through IEdycjaKW. The Resolvable is disposed right
		/// after, so no instance is kept between clicks, and an unsaved document's ID of -1 is
		/// passed unchanged.
		/// </summary>
		private void btnPrintKW_Click(object sender, EventArgs e)
		{
			if (!CCommonSettings.CurrentUserProfile.HasAccessTo(15084))
			{
				return;
			}
			DokumentPaneluKW dokumentPaneluKW = gridViewWybrane.GetFocusedRow() as DokumentPaneluKW;
			if (dokumentPaneluKW != null)
			{
				using (Resolvable<IEdycjaKW> resolvable = DependencyContainer.Resolve<IEdycjaKW>())
				{
					resolvable.Instance.PrintDocument(dokumentPaneluKW.ID);
				}
			}
		}
		/// <summary>
		/// Fires after a cell value is committed. It recomputes sums and error state for both
		/// grids.
		/// </summary>
		private void gridViewWybrane_CellValueChanged(object sender, CellValueChangedEventArgs e)
		{
			gridViewWybrane.RefreshData();
			gridViewPowiazane.RefreshData();
			// Unlike the button handlers, this always best-fits both grids, whatever the size of
			// the unlinked list.
			gridViewWybrane.BestFitColumns();
			gridViewPowiazane.BestFitColumns();
			UpdateSum();
			UpdateValidationStatus();
		}

		/// <summary>
		/// Runs while the checkbox is toggled, before the grid commits the value; e.Value is the
		/// new state, so the handler writes the flag to the row object itself instead of waiting
		/// for CellValueChanged.
		/// </summary>
		private void gridViewWybrane_CellValueChanging(object sender, CellValueChangedEventArgs e)
		{
			if (e.Column == col_WliczVDoWyceny)
			{
				DokumentPaneluKW dokumentPaneluKW = (DokumentPaneluKW)gridViewWybrane.GetRow(e.RowHandle);
				// Example: ticking row B while row A is counted sets B true, the loop clears A,
				// and SumaKWDoWyceny becomes B's Wartosc. Unticking B leaves no document counted
				// and the sum drops to 0.
				if (DataGettingHelper.ToBool(e.Value))
				{
					dokumentPaneluKW.WliczDoWyceny = true;
					// Ticking one document clears all others in the linked list, so at most one
					// ever counts toward the valuation.
					foreach (DokumentPaneluKW item in DBKwWPowiazaneLista)
					{
						if (item != dokumentPaneluKW)
						{
							item.WliczDoWyceny = false;
						}
					}
				}
				else
				{
					dokumentPaneluKW.WliczDoWyceny = false;
				}
				// Commits the checkbox to the row at once and closes the editor. RefreshData then
				// repaints the rows whose flag was cleared above, so UpdateSum sees the new state.
				gridViewWybrane.PostEditor();
				gridViewWybrane.CloseEditor();
				gridViewWybrane.RefreshData();
				UpdateSum();
				UpdateValidationStatus();
			}
		}

		/// <summary>
		/// Only refreshes the texts. The currency consistency check in UpdateSum runs on the next
		/// change to the lists.
		/// </summary>
		public void AktualizujWalute(DokumentKupnaSprzedazyBase dokument)
		{
			UpdateWalutaSymbol(dokument.WalutaSymbol);
			UpdateKursWaluty(dokument.WalutaKurs);
			UpdateFakturaSum();
			UpdateKWSum();
		}

		/// <summary>
		/// Loads both lists for the invoice and rebinds the grids. The currency is stored first so
		/// that UpdateSum at the end compares the documents against the new symbol. The group
		/// captions are reassigned to the same texts for both supported kinds.
		/// </summary>
		public void WczytajPowiazanieDokumentu(DokumentKupnaSprzedazyBase dokument)
		{
			WalutaMiana = dokument.IDKontrahenta;
			UpdateWalutaSymbol(dokument.WalutaSymbol);
			UpdateKursWaluty(dokument.WalutaKurs);
			List<DokumentPaneluKW> list = new List<DokumentPaneluKW>();
			List<DokumentPaneluKW> list2 = new List<DokumentPaneluKW>();
			// Passed to Mapper.ReadRow for linked rows only; unlinked rows are mapped with -1.
			int iD = CDatabaseObjectProvider.PodmiotGlowny.ID;
			DataSet dataSet;
			// The navigator serves both queries and is disposed at the end of the using block.
			using (NavBDDokumentyKW navBDDokumentyKW = new NavBDDokumentyKW
			{
				PageSize = int.MaxValue
			})
			{
				// One page of int.MaxValue rows fetches all unlinked documents at once. A row that
				// fails to map is logged and skipped, so one bad row does not stop the load.
				DataSet dataSet2 = navBDDokumentyKW.DajNiezwiazaneKW();
				for (int i = 0; i < dataSet2.Tables[0].Rows.Count; i++)
				{
					DataRow dataRow = dataSet2.Tables[0].Rows[i];
					try
					{
						DokumentPaneluKW dokumentPaneluKW = new DokumentPaneluKW();
						Mapper.ReadRow(dokumentPaneluKW, dataRow, -1);
						list.Add(dokumentPaneluKW);
					}
					catch (Exception arg)
					{
						ErrorHelper.SaveErrorInformation($"Nie można załadować KW ID = {dataRow["IDKW"]}: {arg}");
					}
				}
				dataSet = null;
				if (dokument.RodzajDokumentu == RodzajDokumentu.FakturaZakupu)
				{
					// Linked documents are those whose IDFakturyZakupu column holds this invoice's
					// ID.
					dataSet = navBDDokumentyKW.DajPowiazaneKW("IDFakturyZakupu", dokument.ID);
					panelKWNiewliczoneDoWyceny.Text = "Dokumenty kasowe powiązane";
					panelKWWliczoneDoWyceny.Text = "Dokumenty kasowe z faktur powiązanych";
				}
				else
				{
					// Only purchase and RR purchase invoices are supported. For any other
					// kind, the method throws before the lists and grids are replaced, though the
					// currency has already been updated.
					if (dokument.RodzajDokumentu != RodzajDokumentu.FakturaRR)
					{
						throw new ArgumentException($"Podana ścieżka nie powinna zostać uruchomiona dla RodzajDokumentu: {dokument.RodzajDokumentu}");
					}
					// For FakturaRR the link is looked up through IDFakturyRRZakupu.
					dataSet = navBDDokumentyKW.DajPowiazaneKW("IDFakturyRRZakupu", dokument.ID);
					panelKWNiewliczoneDoWyceny.Text = "Dokumenty kasowe powiązane";
					panelKWWliczoneDoWyceny.Text = "Dokumenty kasowe z faktur powiązanych";
				}
				for (int j = 0; j < dataSet.Tables[0].Rows.Count; j++)
				{
					DataRow dataRow2 = dataSet.Tables[0].Rows[j];
					try
					{
						DokumentPaneluKW dokumentPaneluKW2 = new DokumentPaneluKW();
						Mapper.ReadRow(dokumentPaneluKW2, dataRow2, iD);
						list2.Add(dokumentPaneluKW2);
					}
					catch (Exception arg2)
					{
						ErrorHelper.SaveErrorInformation($"Nie można załadować KW ID = {dataRow2["IDKW"]}: {arg2}");
					}
				}
			}
			// Snapshot of the IDs linked at load time. On save it is compared with the current
			// list to find links to drop, so it must not be refreshed between load and save.
			wczytaneKWIDs = list2.Select((DokumentPaneluKW x) => x.ID).ToList();
			// Only the first linked document with Typ 0 is marked as counted, so at most one
			// starts ticked. ZapiszPowiazanieKW writes Typ back as 0 for counted and 1 for the
			// rest, keeping the mapping symmetric.
			DokumentPaneluKW dokumentPaneluKW3 = list2.FirstOrDefault((DokumentPaneluKW x) => x.Typ == 0);
			if (dokumentPaneluKW3 != null)
			{
				dokumentPaneluKW3.WliczDoWyceny = true;
			}
			// New collections replace any earlier ones, so loading again discards unsaved moves
			// and in-memory documents with ID -1.
			DBKwWPowiazaneLista = new ObservableCollection<DokumentPaneluKW>(list2);
			DBKwPowiazaneLista = new ObservableCollection<DokumentPaneluKW>(list);
			gridControlPowiazane.DataSource = DBKwWPowiazaneLista;
			gridControlWyszukane.DataSource = DBKwPowiazaneLista;
			if (DBKwPowiazaneLista.Count < 1000)
			{
				gridViewWybrane.BestFitColumns();
				gridViewPowiazane.BestFitColumns();
			}
			// The sum events fire here if the totals differ from before the load.
			// UpdateValidationStatus is not called, so the error icon keeps its previous state
			// until the next edit or move.
			UpdateSum();
			// Evaluated on every load, so a change in the user's access rights takes effect at the
			// next load.
			btnEditKW.Enabled = CCommonSettings.CurrentUserProfile.HasAccessTo(15083);
			btnPrintKW.Enabled = CCommonSettings.CurrentUserProfile.HasAccessTo(15084);
		}

		/// <summary>
		/// Persists the linked list for the given invoice. It must follow
		/// WczytajPowiazanieDokumentu for the same invoice, because the deletion diff uses that
		/// load's snapshot. Example: loaded IDs {5, 7} and current list {7, -1}: link 5 is deleted,
		/// the new document is inserted by AddKW, and 7 is rewritten by UpdateKW or ResetKW
		/// depending on its tick.
		/// </summary>
		public void ZapiszPowiazanieKW(DokumentKupnaSprzedazyBase dokument)
		{
			List<int> list = DBKwWPowiazaneLista.Select((DokumentPaneluKW x) => x.ID).ToList();
			// IDs that were linked at load but are no longer in the top list. New documents (ID
			// -1) are never in the snapshot. Invoice kinds other than the two handled here drop
			// nothing.
			List<int> list2 = wczytaneKWIDs.Where((int x) => !list.Contains(x)).ToList();
			if (list2.Count > 0)
			{
				if (dokument.RodzajDokumentu == RodzajDokumentu.FakturaZakupu)
				{
					DBDokumentKW.PowiazanieZFakturaZakupuUsun(list2);
				}
				else if (dokument.RodzajDokumentu == RodzajDokumentu.FakturaRR)
				{
					DBDokumentKW.PowiazanieZFakturaRRUsun(list2);
				}
			}
			foreach (DokumentPaneluKW dokumentPaneluKW in DBKwWPowiazaneLista)
			{
				// Typ must be set before the calls below, since AddKW, UpdateKW and ResetKW all
				// write it to the "Typ" column.
				dokumentPaneluKW.Typ = (dokumentPaneluKW.WliczDoWyceny ? 0 : 1);
				if (dokumentPaneluKW.ID == -1)
				{
					AddKW(dokument, dokumentPaneluKW);
				}
				else if (dokumentPaneluKW.WliczDoWyceny)
				{
					UpdateKW(dokument, dokumentPaneluKW);
				}
				else
				{
					ResetKW(dokument, dokumentPaneluKW);
				}
			}
		}

		/// <summary>
		/// Called when the invoice's payment changes. It changes only the in-memory list and saves
		/// nothing, then runs the same refresh, sum and validation sequence as a cell edit.
		/// </summary>
		public void ZmienSkojarzonyKW(DokumentKupnaSprzedazyBase dokument)
		{
			// No counted document and a positive paid amount adds a new unsaved one (ID -1).
			// Exactly one counted gets updated. Two or more are left as they are. A paid amount of
			// zero creates nothing.
			switch (DBKwWPowiazaneLista.Count((DokumentPaneluKW x) => x.WliczDoWyceny))
			{
			case 0:
				// Negative paid amounts are skipped too, since the test is strictly greater than
				// zero.
				if (dokument.WartoscZaplacona > decimal.Zero)
				{
					AddOrUpdateKW(dokument);
				}
				break;
			case 1:
				UpdateKW(dokument);
				break;
			}
			gridViewWybrane.RefreshData();
			gridViewPowiazane.RefreshData();
			gridViewWybrane.BestFitColumns();
			gridViewPowiazane.BestFitColumns();
			UpdateSum();
			UpdateValidationStatus();
		}

		/// <summary>
		/// Refreshes the totals text only. The new SumaFaktury is checked against the counted sum
		/// on the next UpdateSum call, not here.
		/// </summary>
		public void ZmienSumeFaktury(DokumentKupnaSprzedazyBase dokument, decimal sumaBruttoDokumentu)
		{
			UpdateWalutaSymbol(dokument.WalutaSymbol);
			UpdateKursWaluty(dokument.WalutaKurs);
			SumaFaktury = sumaBruttoDokumentu;
			UpdateFakturaSum();
			UpdateKWSum();
		}

		/// <summary>
		/// Uses decimal's default formatting under the current culture; for example 1200.50 with
		/// "EUR" shows "1200.50 EUR", or "1200,50 EUR" where the decimal separator is a comma.
		/// </summary>
		private void UpdateKWSum()
		{
			textEditKW.Text = $"{SumaKWDoWyceny} {WalutaSymbol}";
		}

		private void UpdateFakturaSum()
		{
			textEditFaktura.Text = $"{SumaFaktury} {WalutaSymbol}";
		}

		private void UpdateKW(DokumentKupnaSprzedazyBase aktualnyDokument)
		{
			// Throws if no document is counted, so callers must ensure exactly one is. An unsaved
			// document is refilled from the invoice. A saved one changes only its title and value
			// in memory until ZapiszPowiazanieKW.
			DokumentPaneluKW dokumentPaneluKW = DBKwWPowiazaneLista.First((DokumentPaneluKW x) => x.WliczDoWyceny);
			if (dokumentPaneluKW.ID == -1)
			{
				CopyDocInformationToKW(aktualnyDokument, dokumentPaneluKW);
				return;
			}
			// For any other invoice kind the title is left as it was, but the value on the next
			// line is still replaced.
			switch (aktualnyDokument.RodzajDokumentu)
			{
			case RodzajDokumentu.FakturaZakupu:
				dokumentPaneluKW.TytulWyplaty = TextResources.a(2084358064) + aktualnyDokument.NrDokumentu;
				break;
			case RodzajDokumentu.FakturaRR:
				dokumentPaneluKW.TytulWyplaty = TextResources.a(2084358131) + aktualnyDokument.NrDokumentu;
				break;
			}
			dokumentPaneluKW.Wartosc = aktualnyDokument.WartoscZaplacona;
		}

		/// <summary>
		/// Always appends a new document; nothing is updated.
		/// </summary>
		private void AddOrUpdateKW(DokumentKupnaSprzedazyBase aktualnyDokument)
		{
			DokumentPaneluKW dokumentPaneluKW = new DokumentPaneluKW
			{
				ID = -1
			};
			// The copy marks the new document counted, which is why ZmienSkojarzonyKW calls this
			// only when none is counted.
			CopyDocInformationToKW(aktualnyDokument, dokumentPaneluKW);
			DBKwWPowiazaneLista.Add(dokumentPaneluKW);
		}

		/// <summary>
		/// Writes a stored, counted document at once, unlike the one-argument overload, which
		/// changes only memory. Currency, rate and value come from the invoice, not from the
		/// in-memory document, and the invoice link and title are set for the invoice kind before
		/// UpdateData saves the loaded row.
		/// </summary>
		private void UpdateKW(DokumentKupnaSprzedazyBase aktualnyDokument, DokumentPaneluKW powiazanyDokument)
		{
			NavBDDokumentyKW navBDDokumentyKW = new NavBDDokumentyKW();
			try
			{
				// An ID with no stored row throws on Rows[0]. All link columns are cleared before
				// the link for the current invoice kind is set.
				DataRow obj = navBDDokumentyKW.GetRow(powiazanyDokument.ID).Tables[0].Rows[0];
				obj[TextResources.a(2084369569)] = DBNull.Value;
				obj[TextResources.a(2084369553)] = DBNull.Value;
				obj["IDFakturyRRZakupu"] = DBNull.Value;
				obj[TextResources.a(2084358970)] = DBNull.Value;
				obj["IDFakturyZakupu"] = DBNull.Value;
				obj[TextResources.a(2084359012)] = DBNull.Value;
				obj[TextResources.a(2084369615)] = DBNull.Value;
				obj[TextResources.a(2084369523)] = DBNull.Value;
				obj[TextResources.a(2084369536)] = DBNull.Value;
				obj[TextResources.a(2084359038)] = aktualnyDokument.WalutaSymbol;
				obj[TextResources.a(2084359053)] = aktualnyDokument.WalutaKurs;
				obj[TextResources.a(2084359066)] = aktualnyDokument.WartoscZaplacona;
				obj["Typ"] = powiazanyDokument.Typ;
				switch (aktualnyDokument.RodzajDokumentu)
				{
				case RodzajDokumentu.FakturaZakupu:
					obj["IDFakturyZakupu"] = aktualnyDokument.ID;
					obj[TextResources.a(2084357674)] = TextResources.a(2084358064) + aktualnyDokument.NrDokumentu;
					break;
				case RodzajDokumentu.FakturaRR:
					obj["IDFakturyRRZakupu"] = aktualnyDokument.ID;
					obj[TextResources.a(2084357674)] = TextResources.a(2084358131) + aktualnyDokument.NrDokumentu;
					break;
				}
				navBDDokumentyKW.UpdateData();
			}
			finally
			{
				((IDisposable)navBDDokumentyKW)?.Dispose();
			}
		}

		/// <summary>
		/// Rewrites a stored, uncounted document with the same load-and-save steps as UpdateKW,
		/// including the throw when no row exists. Currency, rate, value and title keep their
		/// stored values; only the cleared columns, Typ and the invoice link change.
		/// </summary>
		private void ResetKW(DokumentKupnaSprzedazyBase aktualnyDokument, DokumentPaneluKW powiazanyDokument)
		{
			NavBDDokumentyKW navBDDokumentyKW = new NavBDDokumentyKW();
			try
			{
				DataRow obj = navBDDokumentyKW.GetRow(powiazanyDokument.ID).Tables[0].Rows[0];
				obj[TextResources.a(2084369569)] = DBNull.Value;
				obj[TextResources.a(2084369553)] = DBNull.Value;
				obj[TextResources.a(2084358970)] = DBNull.Value;
				obj["IDFakturyZakupu"] = DBNull.Value;
				obj[TextResources.a(2084359012)] = DBNull.Value;
				obj[TextResources.a(2084369615)] = DBNull.Value;
				obj[TextResources.a(2084369523)] = DBNull.Value;
				obj[TextResources.a(2084369536)] = DBNull.Value;
				obj["Typ"] = powiazanyDokument.Typ;
				// For an invoice kind other than the two handled, the row is saved with its
				// cleared columns and no invoice link set.
				switch (aktualnyDokument.RodzajDokumentu)
				{
				case RodzajDokumentu.FakturaZakupu:
					obj["IDFakturyZakupu"] = aktualnyDokument.ID;
					break;
				case RodzajDokumentu.FakturaRR:
					obj["IDFakturyRRZakupu"] = aktualnyDokument.ID;
					break;
				}
				navBDDokumentyKW.UpdateData();
			}
			finally
			{
				((IDisposable)navBDDokumentyKW)?.Dispose();
			}
		}

		/// <summary>
		/// Inserts an unsaved document as a new row. DajNowyKW supplies a row for the invoice's
		/// IDKontrahenta, IDKasy, IDPodmiotu and GuidLiniiNumeracji. Every field is filled from the
		/// invoice except Typ, which comes from the in-memory document, and UpdateData(newRow)
		/// saves it.
		/// </summary>
		private int AddKW(DokumentKupnaSprzedazyBase aktualnyDokument, DokumentPaneluKW noweKWDoSkojarzenia)
		{
			using (NavBDDokumentyKW navBDDokumentyKW = new NavBDDokumentyKW())
			{
				DataSet newRow = navBDDokumentyKW.DajNowyKW(aktualnyDokument.IDKontrahenta, aktualnyDokument.IDKasy, aktualnyDokument.IDPodmiotu, aktualnyDokument.GuidLiniiNumeracji);
				DataRow wierszKW = newRow.Tables[0].Rows[0];
				wierszKW[TextResources.a(2084358781)] = aktualnyDokument.GuidLiniiNumeracji;
				wierszKW[TextResources.a(2084358803)] = DateTime.Now;
				wierszKW[TextResources.a(2084357689)] = aktualnyDokument.DataWystawienia;
				wierszKW[TextResources.a(2084358429)] = 0;
				wierszKW["KtoWystawil"] = aktualnyDokument.DokumentWystawil;
				wierszKW["IDKontrahenta"] = aktualnyDokument.IDKontrahenta;
				wierszKW["KtoOtrzymal"] = aktualnyDokument.DokumentOdebral;
				wierszKW[TextResources.a(2084359066)] = aktualnyDokument.WartoscZaplacona;
				wierszKW[TextResources.a(2084359038)] = aktualnyDokument.WalutaSymbol;
				wierszKW[TextResources.a(2084359053)] = aktualnyDokument.WalutaKurs;
				wierszKW[TextResources.a(2084358497)] = 0;
				wierszKW["Typ"] = noweKWDoSkojarzenia.Typ;
				wierszKW["IDPodmiotu"] = aktualnyDokument.IDPodmiotu;
				wierszKW["IDKasy"] = aktualnyDokument.IDKasy;
				switch (aktualnyDokument.RodzajDokumentu)
				{
				case RodzajDokumentu.FakturaZakupu:
					wierszKW["IDFakturyZakupu"] = aktualnyDokument.ID;
					wierszKW[TextResources.a(2084357674)] = TextResources.a(2084358064) + aktualnyDokument.NrDokumentu;
					break;
				case RodzajDokumentu.FakturaRR:
					wierszKW["IDFakturyRRZakupu"] = aktualnyDokument.ID;
					wierszKW[TextResources.a(2084357674)] = TextResources.a(2084358131) + aktualnyDokument.NrDokumentu;
					break;
				}
				// The ID is read from the new row before UpdateData writes it.
				int result = DataGettingHelper.ToInt(wierszKW["IDKW"]);
				navBDDokumentyKW.UpdateData(newRow);
				return result;
			}
		}

		/// <summary>
		/// Opens the edit dialog modally for one ID. Only on OK is the in-memory copy refreshed
		/// from the database; Cancel leaves the row as it was.
		/// </summary>
		private void EditAndValidateKW(int idKW)
		{
			using (Resolvable<IEdycjaKW> resolvable = DependencyContainer.Resolve<IEdycjaKW>())
			{
				resolvable.Instance.DocumentEdit(idKW);
				if (resolvable.Instance.ShowDialog() == DialogResult.OK)
				{
					// A document sits in only one of the two lists, so searching their union finds
					// it wherever it is. Unsaved documents (ID -1) are not reloaded.
					DokumentPaneluKW dokumentPaneluKW = DBKwWPowiazaneLista.Union(DBKwPowiazaneLista).FirstOrDefault((DokumentPaneluKW x) => x.ID == idKW);
					if (dokumentPaneluKW != null && idKW > 0)
					{
						// Only display fields are copied back; WliczDoWyceny and Typ keep their
						// in-memory values, so the counted tick survives an edit.
						DokumentKW dokumentKW = DokumentKW.WczytajDokument(idKW);
						dokumentPaneluKW.Wartosc = dokumentKW.Dokument.Wartosc;
						dokumentPaneluKW.SymbolWaluty = dokumentKW.Dokument.SymbolWaluty;
						dokumentPaneluKW.NrDokumentu = dokumentKW.Dokument.NrDokumentu;
						dokumentPaneluKW.DataWyplaty = dokumentKW.Dokument.DataWyplaty;
						dokumentPaneluKW.KtoWystawil = dokumentKW.Dokument.KtoWystawil;
						dokumentPaneluKW.KtoOtrzymal = dokumentKW.Dokument.KtoOtrzymal;
						dokumentPaneluKW.TytulWyplaty = dokumentKW.Dokument.TytulWyplaty;
						dokumentPaneluKW.IDKasy = dokumentKW.Dokument.IDKasy;
						// UpdateSum is not run, so a changed value or currency reaches the totals
						// and error state only on the next change to the lists.
						gridViewWybrane.RefreshData();
						gridViewPowiazane.RefreshData();
					}
				}
			}
		}

		/// <summary>
		/// Both invoice kinds store the invoice ID in DoFakturyZakupu. The copy is marked counted
		/// with Typ 0, matching the save mapping.
		/// </summary>
		private static void CopyDocInformationToKW(DokumentKupnaSprzedazyBase aktualnyDokument, DokumentPaneluKW noweKWDoSkojarzenia)
		{
			noweKWDoSkojarzenia.DataUtworzenia = DateTime.Now;
			noweKWDoSkojarzenia.DataWyplaty = aktualnyDokument.DataWystawienia;
			noweKWDoSkojarzenia.KtoWystawilID = 0;
			noweKWDoSkojarzenia.KtoWystawil = aktualnyDokument.DokumentWystawil;
			noweKWDoSkojarzenia.KtoOtrzymalID = aktualnyDokument.IDKontrahenta;
			noweKWDoSkojarzenia.KtoOtrzymal = aktualnyDokument.DokumentOdebral;
			noweKWDoSkojarzenia.SymbolWaluty = aktualnyDokument.WalutaSymbol;
			noweKWDoSkojarzenia.KursWaluty = aktualnyDokument.WalutaKurs;
			noweKWDoSkojarzenia.Usuniety = false;
			noweKWDoSkojarzenia.Typ = 0;
			noweKWDoSkojarzenia.NazwaFirmy = aktualnyDokument.NabywcaNazwa;
			noweKWDoSkojarzenia.Wartosc = aktualnyDokument.WartoscZaplacona;
			noweKWDoSkojarzenia.IDKasy = aktualnyDokument.IDKasy;
			noweKWDoSkojarzenia.WliczDoWyceny = true;
			// For any other invoice kind TytulWyplaty and DoFakturyZakupu are left unset.
			switch (aktualnyDokument.RodzajDokumentu)
			{
			case RodzajDokumentu.FakturaZakupu:
				noweKWDoSkojarzenia.TytulWyplaty = TextResources.a(2084358064) + aktualnyDokument.NrDokumentu;
				noweKWDoSkojarzenia.DoFakturyZakupu = aktualnyDokument.ID;
				break;
			case RodzajDokumentu.FakturaRR:
				noweKWDoSkojarzenia.TytulWyplaty = TextResources.a(2084358131) + aktualnyDokument.NrDokumentu;
				noweKWDoSkojarzenia.DoFakturyZakupu = aktualnyDokument.ID;
				break;
			}
		}

		/// <summary>
		/// Reads HasErrors and ErrorText, so it must run after UpdateSum.
		/// </summary>
		private void UpdateValidationStatus()
		{
			if (HasErrors)
			{
				errorProvider.SetError(textEditKW, ErrorText);
			}
			else
			{
				// An empty string removes the error icon from textEditKW.
				errorProvider.SetError(textEditKW, string.Empty);
			}
		}

		/// <summary>
		/// Example with WalutaSymbol "EUR" and SumaFaktury 500: linked documents of 400 EUR counted
		/// and 300 EUR uncounted give SumaKWDoWyceny 400 and SumaKWCalkowita 700, with no error. If
		/// the 300 were in "USD", the currency error is set and both sums keep their earlier
		/// values.
		/// </summary>
		private void UpdateSum()
		{
			// Cleared first, so the flag and text reflect only this pass.
			SetHasErrors(false);
			ErrorText = string.Empty;
			// Previous values, kept for the change test before the events are raised.
			decimal sumaKWDoWyceny = SumaKWDoWyceny;
			decimal sumaKWCalkowita = SumaKWCalkowita;
			// Every linked document must carry the panel's currency symbol. If one differs, the
			// error is set and both sums keep their previous values instead of being recomputed.
			// An empty list passes and yields 0.
			if (DBKwWPowiazaneLista.All((DokumentPaneluKW x) => x.SymbolWaluty == WalutaSymbol))
			{
				SumaKWDoWyceny = DBKwWPowiazaneLista.Where((DokumentPaneluKW x) => x.WliczDoWyceny).Sum((DokumentPaneluKW x) => x.Wartosc);
				SumaKWCalkowita = DBKwWPowiazaneLista.Sum((DokumentPaneluKW x) => x.Wartosc);
				// Equal is allowed. Example: invoice 1000.00 with a counted document of 1200.00 is
				// an error. A second, uncounted 300.00 raises only SumaKWCalkowita. Until
				// ZmienSumeFaktury runs, SumaFaktury is 0, so any positive counted value fails.
				if (SumaKWDoWyceny > SumaFaktury)
				{
					SetHasErrors(true);
					ErrorText = "Wartość KW do wyceny faktury nie jest dopuszczalna";
				}
			}
			else
			{
				SetHasErrors(true);
				ErrorText = "Wszystkie dokumenty KW powinny posiadać spójną walutę";
			}
			// The totals are refreshed even on a currency error, and then show the kept sums.
			UpdateKWSum();
			UpdateFakturaSum();
			// Events fire only when a sum actually changed, compared with the values captured
			// before recalculation.
			if (sumaKWDoWyceny != SumaKWDoWyceny)
			{
				OnZmianaSumyDoWyceny();
			}
			if (sumaKWCalkowita != SumaKWCalkowita)
			{
				OnZmianaSumyCalkowitej();
			}
		}

		/// <summary>
		/// The only setter of WalutaSymbol; a new symbol is checked against the documents at the
		/// next UpdateSum.
		/// </summary>
		private void UpdateWalutaSymbol(string symbolWaluty)
		{
			WalutaSymbol = symbolWaluty;
		}

		private void UpdateKursWaluty(decimal kursWaluty)
		{
			WalutaKurs = kursWaluty;
		}

		/// <summary>
		/// Disposes the designer container, which owns the ErrorProvider; the base call disposes
		/// the child controls.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Layout is three rows: the linked grid takes 50%, the buttons and totals a fixed 60 px,
		/// and the unlinked grid the other 50%.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(PanelDokumentowKW));
			btnRemoveKW = new TortazoButton();
			btnAddKW = new TortazoButton();
			panelPrzyciski = new Panel();
			btnPrintKW = new TortazoButton();
			btnEditKW = new TortazoButton();
			textEditFaktura = new TextEdit();
			labelFaktura = new TortazoLabel();
			textEditKW = new TextEdit();
			labelKW = new TortazoLabel();
			gridControlPowiazane = new GridControl();
			gridViewWybrane = new GridView();
			col_Numer = new GridColumn();
			col_Data = new GridColumn();
			col_Firma = new GridColumn();
			col_Kontrahent = new GridColumn();
			col_Wartosc = new GridColumn();
			col_Waluta = new GridColumn();
			col_Tytul = new GridColumn();
			col_Wystawil = new GridColumn();
			col_Kasa = new GridColumn();
			col_WliczVDoWyceny = new GridColumn();
			repositoryItemCheckEditWybrane = new RepositoryItemCheckEdit();
			gridControlWyszukane = new GridControl();
			gridViewPowiazane = new GridView();
			col_PowiazaneNumer = new GridColumn();
			col_PowiazaneData = new GridColumn();
			col_PowiazaneFirma = new GridColumn();
			col_PowiazaneKontrahent = new GridColumn();
			col_PowiazaneWartosc = new GridColumn();
			col_PowiazaneWaluta = new GridColumn();
			col_PowiazaneTytul = new GridColumn();
			col_PowiazaneWystawil = new GridColumn();
			col_PowiazaneKasa = new GridColumn();
			col_PowiazaneWliczDoWyceny = new GridColumn();
			repositoryItemCheckEditPowiazane = new RepositoryItemCheckEdit();
			errorProvider = new ErrorProvider(components);
			panelKWNiewliczoneDoWyceny = new GroupControl();
			panelKWWliczoneDoWyceny = new GroupControl();
			tableLayoutPanel = new TableLayoutPanel();
			panelPrzyciski.SuspendLayout();
			((ISupportInitialize)textEditFaktura.Properties).BeginInit();
			((ISupportInitialize)textEditKW.Properties).BeginInit();
			((ISupportInitialize)gridControlPowiazane).BeginInit();
			((ISupportInitialize)gridViewWybrane).BeginInit();
			((ISupportInitialize)repositoryItemCheckEditWybrane).BeginInit();
			((ISupportInitialize)gridControlWyszukane).BeginInit();
			((ISupportInitialize)gridViewPowiazane).BeginInit();
			((ISupportInitialize)repositoryItemCheckEditPowiazane).BeginInit();
			((ISupportInitialize)errorProvider).BeginInit();
			((ISupportInitialize)panelKWNiewliczoneDoWyceny).BeginInit();
			panelKWNiewliczoneDoWyceny.SuspendLayout();
			((ISupportInitialize)panelKWWliczoneDoWyceny).BeginInit();
			panelKWWliczoneDoWyceny.SuspendLayout();
			tableLayoutPanel.SuspendLayout();
			SuspendLayout();
			btnRemoveKW.Image = (Image)resources.GetObject(TextResources.a(2084357424));
			btnRemoveKW.Location = new Point(0, 28);
			btnRemoveKW.Name = TextResources.a(2084357448);
			btnRemoveKW.Size = new Size(180, 25);
			btnRemoveKW.TabIndex = 6;
			btnRemoveKW.Text = TextResources.a(2084359589);
			btnRemoveKW.Click += btnRemoveKW_Click;
			btnAddKW.Image = (Image)resources.GetObject(TextResources.a(2084357478));
			btnAddKW.Location = new Point(0, 0);
			btnAddKW.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
			btnAddKW.Name = TextResources.a(2084357500);
			btnAddKW.Size = new Size(180, 25);
			btnAddKW.TabIndex = 5;
			btnAddKW.Text = TextResources.a(2084359176);
			btnAddKW.Click += btnAddKW_Click;
			panelPrzyciski.Controls.Add(btnPrintKW);
			panelPrzyciski.Controls.Add(btnEditKW);
			panelPrzyciski.Controls.Add(textEditFaktura);
			panelPrzyciski.Controls.Add(btnAddKW);
			panelPrzyciski.Controls.Add(btnRemoveKW);
			panelPrzyciski.Controls.Add(labelFaktura);
			panelPrzyciski.Controls.Add(textEditKW);
			panelPrzyciski.Controls.Add(labelKW);
			panelPrzyciski.Dock = DockStyle.Fill;
			panelPrzyciski.Location = new Point(3, 213);
			panelPrzyciski.Name = TextResources.a(2084359235);
			panelPrzyciski.Size = new Size(806, 54);
			panelPrzyciski.TabIndex = 7;
			btnPrintKW.Image = (Image)resources.GetObject(TextResources.a(2084357512));
			btnPrintKW.Location = new Point(316, 0);
			btnPrintKW.Name = TextResources.a(2084357539);
			btnPrintKW.Size = new Size(130, 25);
			btnPrintKW.TabIndex = 40;
			btnPrintKW.Text = TextResources.a(2084359347);
			btnPrintKW.Click += btnPrintKW_Click;
			btnEditKW.Image = (Image)resources.GetObject(TextResources.a(2084357552));
			btnEditKW.Location = new Point(183, 0);
			btnEditKW.Name = TextResources.a(2084357578);
			btnEditKW.Size = new Size(130, 25);
			btnEditKW.TabIndex = 39;
			btnEditKW.Text = TextResources.a(2084359415);
			btnEditKW.Click += btnEditKW_Click;
			textEditFaktura.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			errorProvider.SetIconAlignment(textEditFaktura, ErrorIconAlignment.MiddleLeft);
			textEditFaktura.Location = new Point(691, 25);
			textEditFaktura.Name = TextResources.a(2084356865);
			textEditFaktura.Properties.Appearance.Options.UseTextOptions = true;
			textEditFaktura.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
			textEditFaktura.Properties.ReadOnly = true;
			textEditFaktura.Size = new Size(115, 20);
			textEditFaktura.TabIndex = 8;
			labelFaktura.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			labelFaktura.Appearance.Options.UseTextOptions = true;
			labelFaktura.Appearance.TextOptions.HAlignment = HorzAlignment.Near;
			labelFaktura.Appearance.TextOptions.VAlignment = VertAlignment.Center;
			labelFaktura.Location = new Point(557, 28);
			labelFaktura.Name = TextResources.a(2084356892);
			labelFaktura.Size = new Size(96, 13);
			labelFaktura.TabIndex = 7;
			labelFaktura.Text = TextResources.a(2084356908);
			textEditKW.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			errorProvider.SetIconAlignment(textEditKW, ErrorIconAlignment.MiddleLeft);
			textEditKW.Location = new Point(691, 2);
			textEditKW.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
			textEditKW.Name = TextResources.a(2084357594);
			textEditKW.Properties.Appearance.Options.UseTextOptions = true;
			textEditKW.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
			textEditKW.Properties.ReadOnly = true;
			textEditKW.Size = new Size(115, 20);
			textEditKW.TabIndex = 6;
			labelKW.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			labelKW.Appearance.Options.UseTextOptions = true;
			labelKW.Appearance.TextOptions.HAlignment = HorzAlignment.Near;
			labelKW.Appearance.TextOptions.VAlignment = VertAlignment.Center;
			labelKW.Location = new Point(557, 5);
			labelKW.Name = TextResources.a(2084356965);
			labelKW.Size = new Size(109, 13);
			labelKW.TabIndex = 5;
			labelKW.Text = TextResources.a(2084357610);
			gridControlPowiazane.Dock = DockStyle.Fill;
			gridControlPowiazane.Location = new Point(2, 20);
			gridControlPowiazane.MainView = gridViewWybrane;
			gridControlPowiazane.Name = TextResources.a(2084357002);
			gridControlPowiazane.RepositoryItems.AddRange(new RepositoryItem[] { repositoryItemCheckEditWybrane });
			gridControlPowiazane.Size = new Size(802, 182);
			gridControlPowiazane.TabIndex = 8;
			gridControlPowiazane.ViewCollection.AddRange(new BaseView[] { gridViewWybrane });
			gridViewWybrane.Columns.AddRange(new GridColumn[] { col_Numer, col_Data, col_Firma, col_Kontrahent, col_Wartosc, col_Waluta, col_Tytul, col_Wystawil, col_Kasa, col_WliczVDoWyceny });
			gridViewWybrane.GridControl = gridControlPowiazane;
			gridViewWybrane.Name = TextResources.a(2084357017);
			gridViewWybrane.OptionsBehavior.AllowPixelScrolling = DefaultBoolean.True;
			gridViewWybrane.OptionsBehavior.AutoPopulateColumns = false;
			gridViewWybrane.OptionsCustomization.AllowColumnMoving = false;
			gridViewWybrane.OptionsCustomization.AllowFilter = false;
			gridViewWybrane.OptionsCustomization.AllowGroup = false;
			gridViewWybrane.OptionsCustomization.AllowQuickHideColumns = false;
			gridViewWybrane.OptionsCustomization.AllowSort = false;
			gridViewWybrane.OptionsDetail.EnableMasterViewMode = false;
			gridViewWybrane.OptionsFilter.AllowColumnMRUFilterList = false;
			gridViewWybrane.OptionsFilter.AllowFilterEditor = false;
			gridViewWybrane.OptionsFilter.AllowFilterIncrementalSearch = false;
			gridViewWybrane.OptionsFilter.AllowMRUFilterList = false;
			gridViewWybrane.OptionsFilter.AllowMultiSelectInCheckedFilterPopup = false;
			gridViewWybrane.OptionsFind.AllowFindPanel = false;
			gridViewWybrane.OptionsMenu.EnableColumnMenu = false;
			gridViewWybrane.OptionsMenu.EnableFooterMenu = false;
			gridViewWybrane.OptionsMenu.EnableGroupPanelMenu = false;
			gridViewWybrane.OptionsMenu.ShowAutoFilterRowItem = false;
			gridViewWybrane.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
			gridViewWybrane.OptionsMenu.ShowGroupSortSummaryItems = false;
			gridViewWybrane.OptionsView.ShowGroupPanel = false;
			gridViewWybrane.RowHeight = 25;
			gridViewWybrane.CellValueChanged += gridViewWybrane_CellValueChanged;
			gridViewWybrane.CellValueChanging += gridViewWybrane_CellValueChanging;
			col_Numer.AppearanceCell.Options.UseTextOptions = true;
			col_Numer.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
			col_Numer.Caption = TextResources.a(2084357033);
			col_Numer.FieldName = TextResources.a(2084357054);
			col_Numer.Name = TextResources.a(2084365069);
			col_Numer.OptionsColumn.AllowEdit = false;
			col_Numer.OptionsColumn.ReadOnly = true;
			col_Numer.Visible = true;
			col_Numer.VisibleIndex = 1;
			col_Numer.Width = 80;
			col_Data.AppearanceCell.Options.UseTextOptions = true;
			col_Data.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
			col_Data.Caption = TextResources.a(2084357123);
			col_Data.DisplayFormat.FormatString = TextResources.a(2084357089);
			col_Data.DisplayFormat.FormatType = FormatType.DateTime;
			col_Data.FieldName = TextResources.a(2084357689);
			col_Data.MaxWidth = 80;
			col_Data.MinWidth = 80;
			col_Data.Name = TextResources.a(2084371886);
			col_Data.OptionsColumn.AllowEdit = false;
			col_Data.OptionsColumn.ReadOnly = true;
			col_Data.Visible = true;
			col_Data.VisibleIndex = 2;
			col_Data.Width = 80;
			col_Firma.Caption = TextResources.a(2084357097);
			col_Firma.FieldName = TextResources.a(2084357117);
			col_Firma.Name = TextResources.a(2084371900);
			col_Firma.OptionsColumn.AllowEdit = false;
			col_Firma.OptionsColumn.ReadOnly = true;
			col_Firma.Visible = true;
			col_Firma.VisibleIndex = 3;
			col_Firma.Width = 83;
			col_Kontrahent.Caption = TextResources.a(2084357154);
			col_Kontrahent.FieldName = "IDKontrahenta";
			col_Kontrahent.Name = TextResources.a(2084371914);
			col_Kontrahent.OptionsColumn.AllowEdit = false;
			col_Kontrahent.OptionsColumn.ReadOnly = true;
			col_Kontrahent.Visible = true;
			col_Kontrahent.VisibleIndex = 4;
			col_Kontrahent.Width = 81;
			col_Wartosc.AppearanceCell.Options.UseTextOptions = true;
			col_Wartosc.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
			col_Wartosc.Caption = TextResources.a(2084366038);
			col_Wartosc.DisplayFormat.FormatString = TextResources.a(2084368180);
			col_Wartosc.DisplayFormat.FormatType = FormatType.Numeric;
			col_Wartosc.FieldName = TextResources.a(2084359066);
			col_Wartosc.MaxWidth = 80;
			col_Wartosc.MinWidth = 80;
			col_Wartosc.Name = TextResources.a(2084356641);
			col_Wartosc.OptionsColumn.AllowEdit = false;
			col_Wartosc.OptionsColumn.ReadOnly = true;
			col_Wartosc.Visible = true;
			col_Wartosc.VisibleIndex = 5;
			col_Wartosc.Width = 80;
			col_Waluta.AppearanceCell.Options.UseTextOptions = true;
			col_Waluta.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
			col_Waluta.Caption = TextResources.a(2084366656);
			col_Waluta.FieldName = TextResources.a(2084359038);
			col_Waluta.MaxWidth = 50;
			col_Waluta.MinWidth = 50;
			col_Waluta.Name = TextResources.a(2084356671);
			col_Waluta.OptionsColumn.AllowEdit = false;
			col_Waluta.OptionsColumn.ReadOnly = true;
			col_Waluta.Visible = true;
			col_Waluta.VisibleIndex = 6;
			col_Waluta.Width = 50;
			col_Tytul.Caption = TextResources.a(2084356685);
			col_Tytul.FieldName = TextResources.a(2084357674);
			col_Tytul.Name = TextResources.a(2084356698);
			col_Tytul.OptionsColumn.AllowEdit = false;
			col_Tytul.OptionsColumn.ReadOnly = true;
			col_Tytul.Visible = true;
			col_Tytul.VisibleIndex = 7;
			col_Tytul.Width = 120;
			col_Wystawil.Caption = TextResources.a(2084356712);
			col_Wystawil.FieldName = TextResources.a(2084358429);
			col_Wystawil.Name = TextResources.a(2084356739);
			col_Wystawil.OptionsColumn.AllowEdit = false;
			col_Wystawil.OptionsColumn.ReadOnly = true;
			col_Wystawil.Visible = true;
			col_Wystawil.VisibleIndex = 8;
			col_Wystawil.Width = 92;
			col_Kasa.AppearanceCell.Options.UseTextOptions = true;
			col_Kasa.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
			col_Kasa.Caption = "IDKasy";
			col_Kasa.FieldName = TextResources.a(2084356753);
			col_Kasa.MaxWidth = 50;
			col_Kasa.MinWidth = 50;
			col_Kasa.Name = TextResources.a(2084356770);
			col_Kasa.OptionsColumn.AllowEdit = false;
			col_Kasa.OptionsColumn.ReadOnly = true;
			col_Kasa.Visible = true;
			col_Kasa.VisibleIndex = 9;
			col_Kasa.Width = 50;
			col_WliczVDoWyceny.Caption = TextResources.a(2084356784);
			col_WliczVDoWyceny.ColumnEdit = repositoryItemCheckEditWybrane;
			col_WliczVDoWyceny.FieldName = TextResources.a(2084356800);
			col_WliczVDoWyceny.MaxWidth = 70;
			col_WliczVDoWyceny.MinWidth = 70;
			col_WliczVDoWyceny.Name = TextResources.a(2084356828);
			col_WliczVDoWyceny.Visible = true;
			col_WliczVDoWyceny.VisibleIndex = 0;
			col_WliczVDoWyceny.Width = 70;
			repositoryItemCheckEditWybrane.AutoHeight = false;
			repositoryItemCheckEditWybrane.Caption = TextResources.a(2084356853);
			repositoryItemCheckEditWybrane.Name = TextResources.a(2084356857);
			gridControlWyszukane.Cursor = Cursors.Default;
			gridControlWyszukane.Dock = DockStyle.Fill;
			gridControlWyszukane.Location = new Point(2, 20);
			gridControlWyszukane.MainView = gridViewPowiazane;
			gridControlWyszukane.Name = TextResources.a(2084356376);
			gridControlWyszukane.RepositoryItems.AddRange(new RepositoryItem[] { repositoryItemCheckEditPowiazane });
			gridControlWyszukane.Size = new Size(802, 182);
			gridControlWyszukane.TabIndex = 9;
			gridControlWyszukane.ViewCollection.AddRange(new BaseView[] { gridViewPowiazane });
			gridViewPowiazane.Columns.AddRange(new GridColumn[] { col_PowiazaneNumer, col_PowiazaneData, col_PowiazaneFirma, col_PowiazaneKontrahent, col_PowiazaneWartosc, col_PowiazaneWaluta, col_PowiazaneTytul, col_PowiazaneWystawil, col_PowiazaneKasa, col_PowiazaneWliczDoWyceny });
			gridViewPowiazane.GridControl = gridControlWyszukane;
			gridViewPowiazane.Name = TextResources.a(2084356407);
			gridViewPowiazane.OptionsBehavior.AllowPixelScrolling = DefaultBoolean.True;
			gridViewPowiazane.OptionsBehavior.AutoPopulateColumns = false;
			gridViewPowiazane.OptionsCustomization.AllowColumnMoving = false;
			gridViewPowiazane.OptionsCustomization.AllowFilter = false;
			gridViewPowiazane.OptionsCustomization.AllowGroup = false;
			gridViewPowiazane.OptionsCustomization.AllowQuickHideColumns = false;
			gridViewPowiazane.OptionsDetail.EnableMasterViewMode = false;
			gridViewPowiazane.OptionsFilter.AllowColumnMRUFilterList = false;
			gridViewPowiazane.OptionsFilter.AllowFilterEditor = false;
			gridViewPowiazane.OptionsFilter.AllowFilterIncrementalSearch = false;
			gridViewPowiazane.OptionsFilter.AllowMRUFilterList = false;
			gridViewPowiazane.OptionsFilter.AllowMultiSelectInCheckedFilterPopup = false;
			gridViewPowiazane.OptionsFind.AllowFindPanel = false;
			gridViewPowiazane.OptionsMenu.EnableColumnMenu = false;
			gridViewPowiazane.OptionsMenu.EnableFooterMenu = false;
			gridViewPowiazane.OptionsMenu.EnableGroupPanelMenu = false;
			gridViewPowiazane.OptionsMenu.ShowAutoFilterRowItem = false;
			gridViewPowiazane.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
			gridViewPowiazane.OptionsMenu.ShowGroupSortSummaryItems = false;
			gridViewPowiazane.OptionsView.ShowGroupPanel = false;
			gridViewPowiazane.RowHeight = 25;
			col_PowiazaneNumer.AppearanceCell.Options.UseTextOptions = true;
			col_PowiazaneNumer.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
			col_PowiazaneNumer.Caption = TextResources.a(2084357033);
			col_PowiazaneNumer.FieldName = TextResources.a(2084357054);
			col_PowiazaneNumer.MinWidth = 50;
			col_PowiazaneNumer.Name = TextResources.a(2084356469);
			col_PowiazaneNumer.OptionsColumn.AllowEdit = false;
			col_PowiazaneNumer.OptionsColumn.ReadOnly = true;
			col_PowiazaneNumer.Visible = true;
			col_PowiazaneNumer.VisibleIndex = 1;
			col_PowiazaneNumer.Width = 80;
			col_PowiazaneData.AppearanceCell.Options.UseTextOptions = true;
			col_PowiazaneData.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
			col_PowiazaneData.Caption = TextResources.a(2084357123);
			col_PowiazaneData.DisplayFormat.FormatString = TextResources.a(2084357089);
			col_PowiazaneData.DisplayFormat.FormatType = FormatType.DateTime;
			col_PowiazaneData.FieldName = TextResources.a(2084357689);
			col_PowiazaneData.MaxWidth = 80;
			col_PowiazaneData.MinWidth = 80;
			col_PowiazaneData.Name = TextResources.a(2084356480);
			col_PowiazaneData.OptionsColumn.AllowEdit = false;
			col_PowiazaneData.OptionsColumn.ReadOnly = true;
			col_PowiazaneData.Visible = true;
			col_PowiazaneData.VisibleIndex = 2;
			col_PowiazaneData.Width = 80;
			col_PowiazaneFirma.Caption = TextResources.a(2084357097);
			col_PowiazaneFirma.FieldName = TextResources.a(2084357117);
			col_PowiazaneFirma.Name = TextResources.a(2084356511);
			col_PowiazaneFirma.OptionsColumn.AllowEdit = false;
			col_PowiazaneFirma.OptionsColumn.ReadOnly = true;
			col_PowiazaneFirma.Visible = true;
			col_PowiazaneFirma.VisibleIndex = 3;
			col_PowiazaneFirma.Width = 82;
			col_PowiazaneKontrahent.Caption = TextResources.a(2084357154);
			col_PowiazaneKontrahent.FieldName = "IDKontrahenta";
			col_PowiazaneKontrahent.Name = TextResources.a(2084356522);
			col_PowiazaneKontrahent.OptionsColumn.AllowEdit = false;
			col_PowiazaneKontrahent.OptionsColumn.ReadOnly = true;
			col_PowiazaneKontrahent.Visible = true;
			col_PowiazaneKontrahent.VisibleIndex = 4;
			col_PowiazaneKontrahent.Width = 80;
			col_PowiazaneWartosc.AppearanceCell.Options.UseTextOptions = true;
			col_PowiazaneWartosc.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
			col_PowiazaneWartosc.Caption = TextResources.a(2084366038);
			col_PowiazaneWartosc.DisplayFormat.FormatString = TextResources.a(2084368180);
			col_PowiazaneWartosc.DisplayFormat.FormatType = FormatType.Numeric;
			col_PowiazaneWartosc.FieldName = TextResources.a(2084359066);
			col_PowiazaneWartosc.MaxWidth = 80;
			col_PowiazaneWartosc.MinWidth = 80;
			col_PowiazaneWartosc.Name = TextResources.a(2084356537);
			col_PowiazaneWartosc.OptionsColumn.AllowEdit = false;
			col_PowiazaneWartosc.OptionsColumn.ReadOnly = true;
			col_PowiazaneWartosc.Visible = true;
			col_PowiazaneWartosc.VisibleIndex = 5;
			col_PowiazaneWartosc.Width = 80;
			col_PowiazaneWaluta.AppearanceCell.Options.UseTextOptions = true;
			col_PowiazaneWaluta.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
			col_PowiazaneWaluta.Caption = TextResources.a(2084366656);
			col_PowiazaneWaluta.FieldName = TextResources.a(2084359038);
			col_PowiazaneWaluta.MaxWidth = 50;
			col_PowiazaneWaluta.MinWidth = 50;
			col_PowiazaneWaluta.Name = TextResources.a(2084356564);
			col_PowiazaneWaluta.OptionsColumn.AllowEdit = false;
			col_PowiazaneWaluta.OptionsColumn.ReadOnly = true;
			col_PowiazaneWaluta.Visible = true;
			col_PowiazaneWaluta.VisibleIndex = 6;
			col_PowiazaneWaluta.Width = 50;
			col_PowiazaneTytul.Caption = TextResources.a(2084356685);
			col_PowiazaneTytul.FieldName = TextResources.a(2084357674);
			col_PowiazaneTytul.Name = TextResources.a(2084356579);
			col_PowiazaneTytul.OptionsColumn.AllowEdit = false;
			col_PowiazaneTytul.OptionsColumn.ReadOnly = true;
			col_PowiazaneTytul.Visible = true;
			col_PowiazaneTytul.VisibleIndex = 7;
			col_PowiazaneTytul.Width = 120;
			col_PowiazaneWystawil.Caption = TextResources.a(2084356712);
			col_PowiazaneWystawil.FieldName = TextResources.a(2084358429);
			col_PowiazaneWystawil.Name = TextResources.a(2084356606);
			col_PowiazaneWystawil.OptionsColumn.AllowEdit = false;
			col_PowiazaneWystawil.OptionsColumn.ReadOnly = true;
			col_PowiazaneWystawil.Visible = true;
			col_PowiazaneWystawil.VisibleIndex = 8;
			col_PowiazaneWystawil.Width = 80;
			col_PowiazaneKasa.AppearanceCell.Options.UseTextOptions = true;
			col_PowiazaneKasa.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
			col_PowiazaneKasa.Caption = "IDKasy";
			col_PowiazaneKasa.FieldName = TextResources.a(2084356753);
			col_PowiazaneKasa.MaxWidth = 50;
			col_PowiazaneKasa.MinWidth = 50;
			col_PowiazaneKasa.Name = TextResources.a(2084356109);
			col_PowiazaneKasa.OptionsColumn.AllowEdit = false;
			col_PowiazaneKasa.OptionsColumn.ReadOnly = true;
			col_PowiazaneKasa.Visible = true;
			col_PowiazaneKasa.VisibleIndex = 9;
			col_PowiazaneKasa.Width = 50;
			col_PowiazaneWliczDoWyceny.Caption = TextResources.a(2084356784);
			col_PowiazaneWliczDoWyceny.ColumnEdit = repositoryItemCheckEditPowiazane;
			col_PowiazaneWliczDoWyceny.FieldName = TextResources.a(2084356800);
			col_PowiazaneWliczDoWyceny.MaxWidth = 70;
			col_PowiazaneWliczDoWyceny.MinWidth = 70;
			col_PowiazaneWliczDoWyceny.Name = TextResources.a(2084356423);
			col_PowiazaneWliczDoWyceny.OptionsColumn.AllowEdit = false;
			col_PowiazaneWliczDoWyceny.Visible = true;
			col_PowiazaneWliczDoWyceny.VisibleIndex = 0;
			col_PowiazaneWliczDoWyceny.Width = 70;
			repositoryItemCheckEditPowiazane.AutoHeight = false;
			repositoryItemCheckEditPowiazane.Caption = TextResources.a(2084356853);
			repositoryItemCheckEditPowiazane.Name = TextResources.a(2084356434);
			errorProvider.ContainerControl = this;
			errorProvider.Icon = (Icon)resources.GetObject(TextResources.a(2084356120));
			panelKWNiewliczoneDoWyceny.AppearanceCaption.Font = new Font(TextResources.a(2084365796), 8.25f, FontStyle.Bold);
			panelKWNiewliczoneDoWyceny.AppearanceCaption.Options.UseFont = true;
			panelKWNiewliczoneDoWyceny.Controls.Add(gridControlPowiazane);
			panelKWNiewliczoneDoWyceny.Dock = DockStyle.Fill;
			panelKWNiewliczoneDoWyceny.Location = new Point(3, 3);
			panelKWNiewliczoneDoWyceny.Name = TextResources.a(2084356145);
			panelKWNiewliczoneDoWyceny.Size = new Size(806, 204);
			panelKWNiewliczoneDoWyceny.TabIndex = 2;
			panelKWNiewliczoneDoWyceny.Text = "Dokumenty kasowe powiązane";
			panelKWWliczoneDoWyceny.AppearanceCaption.Font = new Font(TextResources.a(2084365796), 8.25f, FontStyle.Bold);
			panelKWWliczoneDoWyceny.AppearanceCaption.Options.UseFont = true;
			panelKWWliczoneDoWyceny.Controls.Add(gridControlWyszukane);
			panelKWWliczoneDoWyceny.Dock = DockStyle.Fill;
			panelKWWliczoneDoWyceny.Location = new Point(3, 273);
			panelKWWliczoneDoWyceny.Name = TextResources.a(2084356173);
			panelKWWliczoneDoWyceny.Size = new Size(806, 204);
			panelKWWliczoneDoWyceny.TabIndex = 3;
			panelKWWliczoneDoWyceny.Text = "Dokumenty kasowe z faktur powiązanych";
			tableLayoutPanel.ColumnCount = 1;
			tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(SizeType.Percent, 100f));
			tableLayoutPanel.Controls.Add(panelKWWliczoneDoWyceny, 0, 2);
			tableLayoutPanel.Controls.Add(panelPrzyciski, 0, 1);
			tableLayoutPanel.Controls.Add(panelKWNiewliczoneDoWyceny, 0, 0);
			tableLayoutPanel.Dock = DockStyle.Fill;
			tableLayoutPanel.Location = new Point(0, 0);
			tableLayoutPanel.Name = TextResources.a(2084356185);
			tableLayoutPanel.RowCount = 3;
			tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Percent, 50f));
			tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 60f));
			tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Percent, 50f));
			tableLayoutPanel.Size = new Size(812, 480);
			tableLayoutPanel.TabIndex = 8;
			AutoScaleDimensions = new SizeF(6f, 13f);
			AutoScaleMode = AutoScaleMode.Font;
			Controls.Add(tableLayoutPanel);
			Name = TextResources.a(2084357183);
			Size = new Size(812, 480);
			panelPrzyciski.ResumeLayout(false);
			panelPrzyciski.PerformLayout();
			((ISupportInitialize)textEditFaktura.Properties).EndInit();
			((ISupportInitialize)textEditKW.Properties).EndInit();
			((ISupportInitialize)gridControlPowiazane).EndInit();
			((ISupportInitialize)gridViewWybrane).EndInit();
			((ISupportInitialize)repositoryItemCheckEditWybrane).EndInit();
			((ISupportInitialize)gridControlWyszukane).EndInit();
			((ISupportInitialize)gridViewPowiazane).EndInit();
			((ISupportInitialize)repositoryItemCheckEditPowiazane).EndInit();
			((ISupportInitialize)errorProvider).EndInit();
			((ISupportInitialize)panelKWNiewliczoneDoWyceny).EndInit();
			panelKWNiewliczoneDoWyceny.ResumeLayout(false);
			((ISupportInitialize)panelKWWliczoneDoWyceny).EndInit();
			panelKWWliczoneDoWyceny.ResumeLayout(false);
			tableLayoutPanel.ResumeLayout(false);
			ResumeLayout(false);
		}
	}
}
