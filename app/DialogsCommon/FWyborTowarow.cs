/*
 * A product-picking dialog: the caller's product table is bound to a banded grid with an added
 * ZAZNACZ checkbox column, and every stored price is loaded into a dictionary keyed by product ID.
 * Choosing a price type rewrites the CENANETTO, CENABRUTTO and ZAKUPNETTO cells of every row from
 * that dictionary. Confirming with Dodaj, a double-click on a cell or Return raises WyborMaterialu
 * once per chosen row, then WyborMaterialow once for all of them, and closes with OK. Window size
 * and grid layout are saved to the registry on closing and restored on load.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BaseClasses;
using BaseClasses.Database;
using BaseClasses.DependencyResolver;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Entities;
using BaseClasses.Interfaces.Functional;
using CommonClasses.Helpers;
using CommonControls;
using DatabaseLibraries;
using DatabaseLibraries.DatabaseObjectProvider.Cache;
using DatabaseLibraries.Helpers;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using DialogsCommon.Helpers;
using Registry;

namespace DialogsCommon
{
	public partial class FWyborTowarow : BaseClasses.FBaseForm
	{
		/// <summary>
		/// Set only by the ShowDialog overload; OnLoad clears the find filter and active filter
		/// only when this is null or empty.
		/// </summary>
		private string searchFor;
		/// <summary>
		/// Raw price table from the last WczytajCeny call; ceny is built from its rows.
		/// </summary>
		private DataTable cenyy;
		/// <summary>
		/// The caller's table itself, not a copy: columns are renamed to upper case, ZAZNACZ is
		/// added and price cells are overwritten in place.
		/// </summary>
		private DataTable towary;
		/// <summary>
		/// Product ID to all its prices; WczytajCeny fills it and WczytajCenyWgRodzajuCeny adds
		/// zero placeholders for products that have none.
		/// </summary>
		private Dictionary<int, List<CenaTowaru>> ceny = new Dictionary<int, List<CenaTowaru>>();

		/// <summary>
		/// Builds only the controls; no products, prices, warehouses or price types are loaded.
		/// </summary>
		public FWyborTowarow()
		{
			InitializeComponent();
		}

		public FWyborTowarow(DataTable towary)
		{
			InitializeComponent();

			// The column editor is created at run time and must also be registered in
			// RepositoryItems for the grid to use it.
			colRodzaj.ColumnEdit = RepositoryHelper.CreateRodzajMaterialuRepositoryItem();
			gridControl.RepositoryItems.Add(colRodzaj.ColumnEdit);

			this.towary = towary;

			// Prices and products must be loaded before LadujRodzajeCen, because setting
			// cbRodzajCeny.EditValue there raises cbRodzajCeny_EditValueChanged, which reads ceny
			// and towary.
			WczytajCeny();
			WczytajTowary();

			// Closing by any path other than Zatwierdz therefore reports Cancel.
			DialogResult = DialogResult.Cancel;
			// Quantity decimals come from settings, e.g. MiejscPoPrzecinkuIlosc = 3 gives "N3", so
			// 1.5 is shown with three decimals.
			colIlosc.DisplayFormat.FormatString = string.Format("N{0}", CCommonSettings.MiejscPoPrzecinkuIlosc);

			LadujMagazyny();
			LadujRodzajeCen();
		}

		public event EventHandler<WyborMaterialowEventArgs> WyborMaterialow;
		public event EventHandler<WyborMaterialuEventArgs> WyborMaterialu;

		/// <summary>
		/// Releases the unmanaged resources used by the <see cref="T:System.Windows.Forms.Form" /> and optionally releases the managed resources.
		/// </summary>
		/// <param name="disposing">true to release both managed and unmanaged resources; false to release only unmanaged resources.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void Powiadom(DataRow wiersz)
		{
			Powiadom(new [] { wiersz });
		}

		/// <summary>
		/// Builds one argument object for all rows; each row becomes a CMaterial carrying its
		/// prices from ceny, so every row's ID must already have an entry there or the indexer
		/// throws. Nothing is built when no one subscribes.
		/// </summary>
		private void Powiadom(IEnumerable<DataRow> wiersze)
		{
			if (WyborMaterialow == null) return;

			WyborMaterialowEventArgs args = new WyborMaterialowEventArgs();
			// Null when the combo holds something other than an IRodzajCeny.
			args.RodzajCeny = cbRodzajCeny.EditValue as IRodzajCeny;

			foreach (DataRow wiersz in wiersze)
			{
				CMaterial material = CMaterial.UtworzDokument(wiersz);
				material.Ceny.AddRange(ceny[material.Id]);

				args.Materialy.Add(material);
			}

			WyborMaterialow(this, args);
		}

		/// <summary>
		/// Raises one event per row with Key set to Return, after the same price lookup by ID as
		/// Powiadom.
		/// </summary>
		private void PowiadomPojedynczy(DataRow wiersz)
		{
			if (WyborMaterialu == null) return;

			CMaterial material = CMaterial.UtworzDokument(wiersz);
			material.Ceny.AddRange(ceny[material.Id]);

			WyborMaterialuEventArgs args = new WyborMaterialuEventArgs(material);
			args.RodzajCeny = cbRodzajCeny.EditValue as IRodzajCeny;
			args.Key = Keys.Return;

			WyborMaterialu(this, args);
		}

		private void bAnuluj_Click(object sender, EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
			Close();
		}

		/// <summary>
		/// Edits the focused product; after OK it reloads prices and products, keeps the checkmarks
		/// by ID and refocuses the edited product.
		/// </summary>
		private void bSzczegoly_Click(object sender, EventArgs e)
		{
			if (gridView.FocusedRowHandle < 0)
			{
				return;
			}

			using (Resolvable<IEdycjaTowaru> edycjaTowaruForm = DependencyContainer.Resolve<IEdycjaTowaru>())
			{
				int id = (int)gridView.GetDataRow(gridView.FocusedRowHandle)["ID"];
				edycjaTowaruForm.Instance.EdytujTowar(id, false);
				if (edycjaTowaruForm.Instance.ShowDialog(this) == DialogResult.OK)
				{
					WczytajCeny();
					// IDs are captured before WczytajTowary because that call resets every ZAZNACZ
					// to false.
					List<int> idsChecked = towary.Rows.OfType<DataRow>().Where(r => (bool)r["ZAZNACZ"]).Select(r => (int)r["ID"]).ToList();
					WczytajTowary();
					foreach (DataRow row in towary.Rows)
					{
						if (idsChecked.Contains((int)row["ID"]))
						{
							row["ZAZNACZ"] = true;
						}
					}
					// Price cells must be rewritten because WczytajCeny replaced the dictionary
					// they were taken from.
					WczytajCenyWgRodzajuCeny();

					// Walks rows in visible order, so sorting and filtering are respected;
					// int.MinValue marks the end, and negative handles such as group rows are
					// skipped.
					for (int visibleRow = 0, rowHandle = gridView.GetVisibleRowHandle(visibleRow); rowHandle != int.MinValue; visibleRow = visibleRow = gridView.GetNextVisibleRow(visibleRow), rowHandle = gridView.GetVisibleRowHandle(visibleRow))
					{
						if (rowHandle >= 0 && (int)gridView.GetDataRow(rowHandle)["ID"] == id)
						{
							gridView.FocusedRowHandle = rowHandle;

							break;
						}
					}
				}
			}
		}

		private void bNowyTowar_Click(object sender, EventArgs e)
		{
			using (Resolvable<IEdycjaTowaru> edycjaTowaruForm = DependencyContainer.Resolve<IEdycjaTowaru>())
			{
				edycjaTowaruForm.Instance.NowyIndeksTowaru(null);
				if (edycjaTowaruForm.Instance.ShowDialog(this) == DialogResult.OK)
				{
					// Checked IDs are kept across WczytajTowary, which clears every checkbox.
					List<int> idsChecked = new List<int>();
					foreach (DataRow row in ((DataTable)gridControl.DataSource).Rows)
					{
						if ((bool)row["ZAZNACZ"])
						{
							idsChecked.Add((int)row["ID"]);
						}
					}

					WczytajTowary();

					foreach (DataRow row in ((DataTable)gridControl.DataSource).Rows)
					{
						int rowId = (int)row["ID"];
						if (idsChecked.Contains(rowId))
						{
							row["ZAZNACZ"] = true;
						}
					}

					gridView.ApplyFindFilter($"NAZWA {edycjaTowaruForm.Instance.Material.Nazwa}"); //Filtrowanie materiałów po nazwie
				}
			}
		}

		private void bDodaj_Click(object sender, EventArgs e)
		{
			Zatwierdz();
		}

		/// <summary>
		/// Confirms only when the double-click lands on a row cell, so clicks on headers or empty
		/// grid space do nothing.
		/// </summary>
		private void gridView_DoubleClick(object sender, EventArgs e)
		{
			GridView view = sender as GridView;
			if (view != null)
			{
				System.Drawing.Point point = view.GridControl.PointToClient(Control.MousePosition);
				if (view.CalcHitInfo(new System.Drawing.Point(point.X, point.Y)).InRowCell)
				{
					Zatwierdz();
				}
			}
		}

		/// <summary>
		/// Details needs both a focused data row and the edit permission.
		/// </summary>
		private void GridView_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
		{
			if (gridView.FocusedRowHandle >= 0)
			{
				bSzczegoly.Enabled = CCommonSettings.CurrentUserProfile.HasAccessTo("BazaTowarow/EdytujTowar");
			}
			else
			{
				bSzczegoly.Enabled = false;
			}
		}

		private void FWyborTowarow_KeyDown(object sender, KeyEventArgs e)
		{
		}

		/// <summary>
		/// Return confirms the selection and Escape closes with Cancel.
		/// </summary>
		private void FWyborTowarow_KeyUp(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				Zatwierdz();
			}
			if (e.KeyCode == Keys.Escape)
			{
				DialogResult = DialogResult.Cancel;
				Close();
			}
		}

		private void cbRodzajCeny_EditValueChanged(object sender, EventArgs e)
		{
			WczytajCenyWgRodzajuCeny();
		}

		/// <summary>
		/// Filters on ILOSC: index 0 removes the filter, 1 keeps quantities above zero, 2 keeps
		/// zero and negative ones.
		/// </summary>
		private void cFiltr_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (cFiltr.SelectedIndex == 0)
			{
				gridView.Columns[colIlosc.FieldName].ClearFilter();
			}
			else if (cFiltr.SelectedIndex == 1)
			{
				gridView.Columns[colIlosc.FieldName].FilterInfo = new DevExpress.XtraGrid.Columns.ColumnFilterInfo("[ILOSC] > 0");
			}
			else if (cFiltr.SelectedIndex == 2)
			{
				gridView.Columns[colIlosc.FieldName].FilterInfo = new DevExpress.XtraGrid.Columns.ColumnFilterInfo("[ILOSC] <= 0");
			}
		}

		protected override void OnClosing(CancelEventArgs e)
		{
			// Size and layout are saved before the base handler runs.
			ZapiszUstawienia();
			base.OnClosing(e);
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);

			bNowyTowar.Enabled = CCommonSettings.CurrentUserProfile.HasAccessTo("BazaTowarow/DodajMaterial");
			bSzczegoly.Enabled = CCommonSettings.CurrentUserProfile.HasAccessTo("BazaTowarow/EdytujTowar");

			using (VirtualRegistry registry = new VirtualRegistry(RegistryLocation.LocalUser))
			{
				Width = registry.GetInt("FWyborTowarow.Width", Width);
				Height = registry.GetInt("FWyborTowarow.Height", Height);
			}

			// The restored layout may carry a saved filter, so without search text both the find
			// filter and the active filter are cleared.
			GridLayoutHelper.RestoreLayout(gridView, "FWyborTowarow.Layout", null);
			if (string.IsNullOrEmpty(searchFor))
			{
				gridView.ApplyFindFilter(null);
				gridView.ActiveFilter.Clear();
			}

			// Centres on the primary screen's working area, e.g. 1920x1040 with a 1155x441 window
			// gives (382, 299) after integer division.
			Size screenSize = Screen.PrimaryScreen.WorkingArea.Size;
			Location = new System.Drawing.Point((screenSize.Width - Width) / 2, (screenSize.Height - Height) / 2);
		}

		protected override void OnShown(EventArgs e)
		{
			base.OnShown(e);

			gridView.ShowFindPanel();
			gridView.OptionsFind.AlwaysVisible = true;
			GridSearchPanelHelper.FixSearchPanel(this, gridView);
		}

		/// <summary>
		/// Applies the search text before showing, so the grid opens already narrowed and OnLoad
		/// keeps that filter.
		/// </summary>
		public DialogResult ShowDialog(IWin32Window window, string searchFor)
		{
			this.searchFor = searchFor;
			gridView.ApplyFindFilter(searchFor);
			return ShowDialog(window);
		}

		/// <summary>
		/// Wykonuje wszystkie niezbędne operacje na danych które wyświetlane są w kontrolce.
		/// </summary>
		private void WczytajTowary()
		{
			//przygotowuje kolumnę ZAZNACZ
			if (towary.Columns.Contains("ZAZNACZ") == false)
			{
				// Added only once; later reloads reuse the column.
				towary.Columns.Add("ZAZNACZ", typeof(bool));
			}

			foreach (DataRow row in towary.Rows)
			{
				row["ZAZNACZ"] = false;
			}

			//Poniewaz jest dodowawana nowa kolumna z ustawieniem wartosci = false, pozmieniam ustawienie
			//na wielkie litery, bo przy przypisywaniu wartosci na gridcontrol nie przyjmuje wartosci
			WielkieLitery(towary);

			// Rebinding the same table refreshes the grid with the reset checkboxes.
			gridControl.DataSource = towary;
		}

		/// <summary>
		/// Zmienia wszystkie nazwy kolumn na wielkie litery.
		/// </summary>
		/// <param name="tabela">Tabela w której mają zostać zmienione nazwy kolumn.</param>
		private void WielkieLitery(DataTable tabela)
		{
			foreach (DataColumn kolumna in tabela.Columns)
			{
				// For example "Nazwa" becomes "NAZWA", matching the FieldName values set on the
				// grid columns.
				kolumna.ColumnName = kolumna.ColumnName.ToUpperInvariant();
			}
		}

		private void WczytajCeny()
		{
			using (var provider = new NavBDMaterialyCeny())
			{
				// Rebuilt from scratch; three price rows for product 7 end up as three entries in
				// ceny[7].
				ceny.Clear();
				cenyy = provider.DajCeny();
				foreach (CenaTowaru cena in cenyy.Rows.OfType<DataRow>().Select(CenaTowaru.UtworzDokument))
				{
					if (!ceny.ContainsKey(cena.IdTowaru))
					{
						ceny.Add(cena.IdTowaru, new List<CenaTowaru>());
					}
					ceny[cena.IdTowaru].Add(cena);
				}
			}
		}

		private void LadujMagazyny()
		{
			var magazyny = DatabaseCache.Cache.Magazyny;
			cbMagazyn.Properties.Items.Clear();
			foreach (var magazyn in magazyny.Where(a => a.Aktywny).OrderBy(m => m.Nazwa))
			{
				this.cbMagazyn.Properties.Items.Add(new ImageComboBoxItem(magazyn.Nazwa, magazyn.ID));
			}

			// SingleOrDefault throws if more than one warehouse is marked default.
			IMagazyn domyslny = magazyny.SingleOrDefault(d => d.Domyslny);
			// Without a default, the first active warehouse by name is chosen; First throws when
			// none is active.
			cbMagazyn.EditValue = (domyslny != null) ? domyslny.ID : magazyny.Where(a => a.Aktywny).OrderBy(a => a.Nazwa).First().ID;
		}

		private void LadujRodzajeCen()
		{
			var cenniki = DatabaseCache.Cache.RodzajeCen;
			cbRodzajCeny.Properties.Items.Clear();
			// Each item's value is the IRodzajCeny object itself, so EditValue holds that object
			// and the handlers type-check or cast it.
			foreach (var cennik in cenniki.Where(rodzajCeny => rodzajCeny.Grupa == "Sprzedaz" && rodzajCeny.Aktywny).OrderBy(r => r.LP))
			{
				this.cbRodzajCeny.Properties.Items.Add(new ImageComboBoxItem(cennik.Nazwa, cennik));
			}

			// The default comes from settings. Otherwise the first active sale type by LP is used, and
			// First throws if there is none.
			IRodzajCeny domyslny = cenniki.SingleOrDefault(r => r.Guid == CCommonSettings.DomyslnyRodzajCenySprzedazy);
			cbRodzajCeny.EditValue = (domyslny != null) ? domyslny : cenniki.Where(c => c.Grupa == "Sprzedaz" && c.Aktywny).OrderBy(c => c.LP).First();
		}

		private void ZapiszUstawienia()
		{
			using (VirtualRegistry registry = new VirtualRegistry(RegistryLocation.LocalUser))
			{
				registry.SetInt("FWyborTowarow.Width", Width);
				registry.SetInt("FWyborTowarow.Height", Height);
			}

			GridLayoutHelper.StoreLayout(gridView, "FWyborTowarow.Layout");
		}

		private void Zatwierdz()
		{
			// Subscribers are notified while the dialog is still open; OK is set even when no row
			// was chosen.
			AktualizujCeny();

			DialogResult = DialogResult.OK;
			Close();
		}

		/// <summary>
		/// Needs CENANETTO, CENABRUTTO and ZAKUPNETTO columns in towary; does nothing until the
		/// combo holds an IRodzajCeny, such as the designer's initial 0.
		/// </summary>
		private void WczytajCenyWgRodzajuCeny()
		{
			if (cbRodzajCeny.EditValue is IRodzajCeny)
			{
				foreach (DataRow row in towary.Rows)
				{
					int id = DataGettingHelper.ToInt(row["ID"]);
					// A product without prices gets two zero placeholders, default purchase then
					// default sale type, at VAT 23, which also keeps the ceny lookups in Powiadom
					// from failing.
					if (!ceny.ContainsKey(id))
					{
						CenaTowaru item = new CenaTowaru();
						item.GuidRodzajuCeny = CCommonSettings.DomyslnyRodzajCenySprzedazy;
						item.Netto = Decimal.Zero;
						item.Brutto = Decimal.Zero;
						item.StawkaVat = 23;
						item.IdTowaru = id;
						CenaTowaru item2 = new CenaTowaru();
						item2.GuidRodzajuCeny = CCommonSettings.DomyslnyRodzajCenyZakupu;
						item2.Netto = Decimal.Zero;
						item2.Brutto = Decimal.Zero;
						item2.StawkaVat = 23;
						item2.IdTowaru = id;
						ceny.Add(id, new List<CenaTowaru>
						{
							item2,
							item
						});
					}

					IRodzajCeny select = (IRodzajCeny)cbRodzajCeny.EditValue;
					CenaTowaru cenaTowaru = ceny[id].FirstOrDefault(c => c.GuidRodzajuCeny == select.Guid);
					// A missing price of the selected type shows as 0 in both sale columns,
					// without being stored in ceny.
					if (cenaTowaru == null)
					{
						cenaTowaru = new CenaTowaru();
						cenaTowaru.GuidRodzajuCeny = CCommonSettings.DomyslnyRodzajCenySprzedazy;
						cenaTowaru.Netto = Decimal.Zero;
						cenaTowaru.Brutto = Decimal.Zero;
						cenaTowaru.StawkaVat = 23;
						cenaTowaru.IdTowaru = id;
					}

					row["CENANETTO"] = cenaTowaru.Netto;
					row["CENABRUTTO"] = cenaTowaru.Brutto;

					// The purchase column always shows the default purchase type, whatever type is
					// selected.
					CenaTowaru cenaTowaru2 = ceny[id].FirstOrDefault(c => c.GuidRodzajuCeny == CCommonSettings.DomyslnyRodzajCenyZakupu);
					if (cenaTowaru2 == null)
					{
						cenaTowaru2 = new CenaTowaru();
						cenaTowaru2.GuidRodzajuCeny = CCommonSettings.DomyslnyRodzajCenyZakupu;
						cenaTowaru2.Netto = Decimal.Zero;
						cenaTowaru2.Brutto = Decimal.Zero;
						cenaTowaru2.StawkaVat = 23;
						cenaTowaru2.IdTowaru = id;
					}

					row["ZAKUPNETTO"] = cenaTowaru2.Netto;
				}
			}
		}

		private void AktualizujCeny()
		{
			// Checked rows are read from the bound table, so rows hidden by a filter still count.
			var m = ((DataTable)gridControl.DataSource).Rows.OfType<DataRow>().Where(w => DataGettingHelper.ToBool(w["ZAZNACZ"])).ToList();

			// jesli nie ma odpowiednich rekordow dodajemy ten na ktorym jest focus
			if (m.Count == 0)
			{
				// With nothing checked, the focused data row is used; a group row or no focus
				// sends nothing.
				if (gridView.FocusedRowHandle >= 0)
				{
					DataRow row = gridView.GetDataRow(gridView.FocusedRowHandle);
					PowiadomPojedynczy(row);

					Powiadom(row);
				}
			}
			else
			{
				// Each checked row gets its own single-item event, then all of them go out
				// together in one event.
				foreach (DataRow materialy in m)
				{
					PowiadomPojedynczy(materialy);
				}

				Powiadom(m);
			}
		}
	}
}
