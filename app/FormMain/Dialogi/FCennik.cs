/*
 * Edits a two-level price list: groups in the left grid and their entries in the right grid, each
 * bound to a table taken from one of two navigator fields. Focusing a group filters the entries
 * table by that group's key, and new entries copy the key, so the right grid shows only the
 * focused group's entries. A product is picked through a dictionary selector opened from a cell
 * button, and its callback writes into the focused entry. All edits stay in the in-memory tables
 * until OK, which drops incomplete entries and then saves through both navigators. On load, a
 * separate full copy of the group definitions is read into lstGruty.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DatabaseLibraries;
using DevExpress.XtraEditors;
using DialogsCommon;
using BaseClasses;
using BaseClasses.Database;
using BaseClasses.Helpers;

namespace FormMain.Dialogi
{
	public class FCennik : Form
	{
		/// <summary>
		/// The entries grid gets bdGrp's first page and the groups grid gets bdNav's; btnOK later
		/// saves through these same two navigators.
		/// </summary>
		public FCennik()
		{
			InitializeComponent();

			gcTowary.DataSource = ((BaseNavigable)bdGrp).FirstPage();
			gcGrupyTowarow.DataSource = ((BaseNavigable)bdNav).FirstPage();
		}

		/// <summary>
		/// Closes without calling UpdateData, so changes made in either grid are not saved through
		/// the navigators.
		/// </summary>
		void cbAnuluj_Click(Object a, EventArgs b)
		{
			Close();
		}

		/// <summary>
		/// Kopia definicji grup pobrana na czas wyświetlania formularza.
		/// </summary>
		List<CGrupaTowaru> lstGruty;

		void btnOK_Click(Object a, EventArgs b)
		{
			var lstToDelete = new List<DataRow>();
			// Rows are only collected here, because removing them inside this foreach would change
			// the collection being enumerated and throw.
			foreach (DataRow r in ((DataTable)gcTowary.DataSource).Rows)
			{
				// Fields of a deleted or detached row can't be read, so those rows are skipped
				// before the empty-field check.
				if ((r.RowState == DataRowState.Deleted) || (r.RowState == DataRowState.Detached)) continue;
				// Both fields go through ToString, so a DBNull value counts as empty too. One
				// field holds the group key copied in btnTableAdd and the other holds the product
				// key set by the picker callback, so an entry added but never given a product is
				// dropped.
				if (String.IsNullOrEmpty(r[global::r.a(-1386862638)].ToString()) || String.IsNullOrEmpty(r[global::r.a(-1386862656)].ToString()))
				{
					lstToDelete.Add(r);
					continue;
				}
			}

			// Incomplete rows are removed from the table rather than marked deleted, so they are
			// simply left out of the save. This must happen before UpdateData below.
			foreach (DataRow r in lstToDelete.ToArray())
			{
				((DataTable)gcTowary.DataSource).Rows.Remove(r);
			}

			((BaseNavigable)bdNav).UpdateData();
			((BaseNavigable)bdGrp).UpdateData();

			Close();
		}

		/// <summary>
		/// Rows.Add puts the new group straight into the bound table, so it appears in the left
		/// grid at once.
		/// </summary>
		void btnSubTableAdd_Click(Object a, EventArgs b)
		{
			var parentTable = (DataTable)gcGrupyTowarow.DataSource;
			var childDataRow = parentTable.NewRow();
			var parentCollection = parentTable.Rows;

			// A new group gets a fresh uppercase GUID string as its key and an order value of 0.
			childDataRow[global::r.a(-1386862607)] = Guid.NewGuid().ToString(global::r.a(-1386862596)).ToUpper();
			childDataRow[global::r.a(-1386862620)] = 0;
            parentCollection.Add(childDataRow);
		}

		/// <summary>
		/// Only the group row is deleted; entries carrying its key in the other table are left as
		/// they are.
		/// </summary>
		void btnSubTableDelete_Click(Object a, EventArgs b)
		{
			gvGrupyTowarow.DeleteRow(gvGrupyTowarow.FocusedRowHandle);
		}

		void btnTableAdd_Click(Object a, EventArgs b)
		{
			// A new entry needs a group to copy its key from; a negative handle means no data row
			// is focused.
			if (gvGrupyTowarow.FocusedRowHandle < 0)
				return;
            // The focused group's row view supplies the key copied below.
            var grow = gvGrupyTowarow.GetRow(gvGrupyTowarow.FocusedRowHandle) as DataRowView;
			var parentTable = (DataTable)gcTowary.DataSource;
			var childDataRow = parentTable.NewRow();
			var parentCollection = parentTable.Rows;

			// The group key is copied so the new entry matches the current row filter and stays
			// visible.
			childDataRow[global::r.a(-1386862638)] = grow[global::r.a(-1386862607)];
            parentCollection.Add(childDataRow);
		}

		void btnTableDelete_Click(Object a, EventArgs b)
		{
			gvTowary.DeleteRow(gvTowary.FocusedRowHandle);
		}

		/// <summary>
		/// Moves the focused entry one place down by swapping its order value with the next visible
		/// row's value; RefreshData then makes the grid show the new values.
		/// </summary>
		void BtnGroupDown_Click(Object sender, EventArgs e)
		{
			// Handles follow the filtered view, so the neighbour is always in the same group. It
			// is null past the first or last row, and then nothing changes.
			if (gvTowary.FocusedRowHandle < 0)
				return;
			var rcur = gvTowary.GetDataRow(gvTowary.FocusedRowHandle);
			var rnext = gvTowary.GetDataRow(gvTowary.FocusedRowHandle + 1);
            if (rcur == null || rnext == null)
                return;

            // The order values are swapped rather than the rows moved. For example, values 3 and 5
            // become 5 and 3.
            var vcur = DataGettingHelper.ToInt(rcur[global::r.a(-1386862832)]);
            var vnext = DataGettingHelper.ToInt(rnext[global::r.a(-1386862832)]);

            rcur[global::r.a(-1386862832)] = vnext;
            rnext[global::r.a(-1386862832)] = vcur;
            gvTowary.RefreshData();
        }

		/// <summary>
		/// Mirror of BtnGroupDown_Click that uses the previous handle (focused − 1) instead of the
		/// next one.
		/// </summary>
		void BtnGroupUp_Click(Object sender, EventArgs e)
		{
			if (gvTowary.FocusedRowHandle < 0)
				return;
			var rcur = gvTowary.GetDataRow(gvTowary.FocusedRowHandle);
			var rnext = gvTowary.GetDataRow(gvTowary.FocusedRowHandle - 1);
            if (rcur == null || rnext == null)
                return;

            var vcur = DataGettingHelper.ToInt(rcur[global::r.a(-1386862832)]);
            var vnext = DataGettingHelper.ToInt(rnext[global::r.a(-1386862832)]);
            rcur[global::r.a(-1386862832)] = vnext;
            rnext[global::r.a(-1386862832)] = vcur;
            gvTowary.RefreshData();
        }

		void gvGrupyTowarow_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
		{
			// A negative handle leaves the previous filter in place.
			if (e.FocusedRowHandle < 0)
				return;
            var drv = gvGrupyTowarow.GetRow(e.FocusedRowHandle) as DataRowView;
			var dv = ((DataTable)gcTowary.DataSource).DefaultView;

            // The focused group's key is put into a row-filter expression, so gcTowary shows only
            // entries carrying that key until another group gets focus.
            dv.RowFilter = String.Format(global::r.a(-1386862845), drv[global::r.a(-1386862607)]);
        }

		void RepositoryItemButtonEdit1_ButtonClick(Object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			// The selector calls the handler below when a dictionary row is chosen; the grid is
			// not changed until then.
			FDictionaryContentSelector.OpenDictionary
            (
                new DictionaryDescription() { Assembly = global::r.a(-1386862791), FullTypeName = global::r.a(-1386862764) },
                gvGrupyTowarowSearchLookupEdit1_Popup_onClosePopUpRowSelected
            );
		}

		/// <summary>
		/// Copies the chosen row's key and its other shown field into the focused entry. If no
		/// entry is focused, nothing is written, but UpdateCurrentRow still runs.
		/// </summary>
		void gvGrupyTowarowSearchLookupEdit1_Popup_onClosePopUpRowSelected(Object sender, DictionaryRowSelectedEventArgs e)
		{
            var frow = gvTowary.GetFocusedDataRow();
            if (frow != null)
            {
                // The order value is reset to 0 whenever a product is picked. UpdateCurrentRow
                // below commits the edit to the bound row.
                frow[global::r.a(-1386862656)] = e.SelectedRow[global::r.a(-1386862607)];
                frow[global::r.a(-1386863977)] = e.SelectedRow[global::r.a(-1386863977)];
                frow[global::r.a(-1386862620)] = 0;
            }

			gvTowary.UpdateCurrentRow();
		}

        protected override void OnLoad(EventArgs e)
        {
            // base.OnLoad raises the Load event first, and then the group copy is read.
            base.OnLoad(e);
            Initialize();
        }

        /// <summary>
        /// The navigators are created with the form itself rather than added to components, so they
        /// are disposed here on their own.
        /// </summary>
        protected override void Dispose(Boolean disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			if (bdNav != null)
			{
				bdNav.Dispose();
				// The navigators are set to null so a second Dispose call doesn't dispose them
				// again.
				bdNav = null;
			}
			if (bdGrp != null)
			{
				bdGrp.Dispose();
				bdGrp = null;
			}

			base.Dispose(disposing);
		}

        /// <summary>
        /// A temporary navigator is used and disposed by the using block, so bdNav and bdGrp are
        /// left untouched; each group row becomes a document through CGrupaTowaru.UtworzDokument.
        /// </summary>
        void Initialize()
		{
			using (var gro = new NavBDGrupyTowarow())
			{
				// Int32.MaxValue makes the first page hold every group, so the copy is complete.
				gro.PageSize = Int32.MaxValue;
				lstGruty = gro.FirstPage().Rows.Cast<DataRow>().Select(CGrupaTowaru.UtworzDokument).ToList();
			}
        }

		#region GUI

		/// <summary>
		/// Its first page feeds the groups grid, and its UpdateData is the first of the two calls
		/// in btnOK.
		/// </summary>
		private NavBDCennik bdNav = new NavBDCennik();
        /// <summary>
        /// Its first page feeds the entries grid, and it is saved second in btnOK.
        /// </summary>
        private NavBDCennikGrupa bdGrp = new NavBDCennikGrupa();
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraGrid.GridControl gcGrupyTowarow;
        private DevExpress.XtraGrid.Views.Grid.GridView gvGrupyTowarow;
        private DevExpress.XtraGrid.Columns.GridColumn gvGrupyTowarowEtykieta;
        private DevExpress.XtraGrid.Columns.GridColumn gvGrupyTowarowNazwa;
        private DevExpress.XtraGrid.GridControl gcTowary;
        private DevExpress.XtraGrid.Views.Grid.GridView gvTowary;
        private DevExpress.XtraGrid.Columns.GridColumn gvTowaryNazwa;
		private CommonControls.TortazoButton btnOK;
		private CommonControls.TortazoButton btnAnuluj;
		private CommonControls.TortazoHeader tortazoHeader1;
		private CommonControls.TortazoButton btnSubAdd;
		private CommonControls.TortazoButton btnSubDelete;
		private CommonControls.TortazoButton btnTableAdd;
		private CommonControls.TortazoButton btnTableDelete;
		private DevExpress.XtraGrid.Columns.GridColumn gvTowaryIdKatalog;
		private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit gvGrupyTowarowSearchLookupEdit1;
		private CommonControls.TortazoButton btnChangeRow1;
		private CommonControls.TortazoButton btnChangeRow2;
		private DevExpress.XtraGrid.Columns.GridColumn gvGrupyTowarowKolejnosc;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		private DevExpress.XtraEditors.LabelControl labelControl2;
		private DevExpress.XtraEditors.LabelControl lblRodzicProdukty;

		/// <summary>
		/// Lays out the header, the two grids with add and delete buttons under each, and OK and
		/// Cancel. It also wires every handler above: the picker button sits in the entries column
		/// whose field the callback fills, and the order-value column uses the field swapped by the
		/// up and down buttons.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FCennik));
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
			this.gcGrupyTowarow = new DevExpress.XtraGrid.GridControl();
			this.gvGrupyTowarow = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.gvGrupyTowarowEtykieta = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gvGrupyTowarowNazwa = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gvGrupyTowarowKolejnosc = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcTowary = new DevExpress.XtraGrid.GridControl();
			this.gvTowary = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.gvTowaryIdKatalog = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gvGrupyTowarowSearchLookupEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
			this.gvTowaryNazwa = new DevExpress.XtraGrid.Columns.GridColumn();
			this.btnOK = new CommonControls.TortazoButton();
			this.btnAnuluj = new CommonControls.TortazoButton();
			this.tortazoHeader1 = new CommonControls.TortazoHeader();
			this.btnSubDelete = new CommonControls.TortazoButton();
			this.btnSubAdd = new CommonControls.TortazoButton();
			this.btnChangeRow1 = new CommonControls.TortazoButton();
			this.btnChangeRow2 = new CommonControls.TortazoButton();
			this.btnTableDelete = new CommonControls.TortazoButton();
			this.btnTableAdd = new CommonControls.TortazoButton();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
			this.lblRodzicProdukty = new DevExpress.XtraEditors.LabelControl();
			((System.ComponentModel.ISupportInitialize)(this.gcGrupyTowarow)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gvGrupyTowarow)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gcTowary)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gvTowary)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gvGrupyTowarowSearchLookupEdit1)).BeginInit();
			this.SuspendLayout();
			// 
			// gcGrupyTowarow
			// 
			this.gcGrupyTowarow.Location = new System.Drawing.Point(12, 134);
			this.gcGrupyTowarow.MainView = this.gvGrupyTowarow;
			this.gcGrupyTowarow.Name = global::r.a(-1386862727);
			this.gcGrupyTowarow.Size = new System.Drawing.Size(385, 269);
			this.gcGrupyTowarow.TabIndex = 1;
			this.gcGrupyTowarow.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.gvGrupyTowarow});
			// 
			// gvGrupyTowarow
			// 
			this.gvGrupyTowarow.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
			this.gvGrupyTowarowEtykieta,
			this.gvGrupyTowarowNazwa,
			this.gvGrupyTowarowKolejnosc});
			this.gvGrupyTowarow.GridControl = this.gcGrupyTowarow;
			this.gvGrupyTowarow.Name = global::r.a(-1386862744);
			this.gvGrupyTowarow.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseDownFocused;
			this.gvGrupyTowarow.OptionsCustomization.AllowColumnMoving = false;
			this.gvGrupyTowarow.OptionsCustomization.AllowFilter = false;
			this.gvGrupyTowarow.OptionsCustomization.AllowGroup = false;
			this.gvGrupyTowarow.OptionsCustomization.AllowQuickHideColumns = false;
			this.gvGrupyTowarow.OptionsFilter.AllowFilterEditor = false;
			this.gvGrupyTowarow.OptionsFilter.AllowFilterIncrementalSearch = false;
			this.gvGrupyTowarow.OptionsFilter.AllowMRUFilterList = false;
			this.gvGrupyTowarow.OptionsMenu.EnableGroupPanelMenu = false;
			this.gvGrupyTowarow.OptionsMenu.ShowAutoFilterRowItem = false;
			this.gvGrupyTowarow.OptionsView.ShowDetailButtons = false;
			this.gvGrupyTowarow.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
			this.gvGrupyTowarow.OptionsView.ShowGroupPanel = false;
			this.gvGrupyTowarow.RowHeight = 25;
			this.gvGrupyTowarow.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvGrupyTowarow_FocusedRowChanged);
			// 
			// gvGrupyTowarowEtykieta
			// 
			this.gvGrupyTowarowEtykieta.AppearanceCell.Options.UseTextOptions = true;
			this.gvGrupyTowarowEtykieta.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gvGrupyTowarowEtykieta.Caption = global::r.a(-1386862945);
			this.gvGrupyTowarowEtykieta.FieldName = global::r.a(-1386862945);
			this.gvGrupyTowarowEtykieta.Name = global::r.a(-1386862972);
			this.gvGrupyTowarowEtykieta.OptionsColumn.AllowEdit = false;
			this.gvGrupyTowarowEtykieta.OptionsColumn.ReadOnly = true;
			this.gvGrupyTowarowEtykieta.Width = 50;
			// 
			// gvGrupyTowarowNazwa
			// 
			this.gvGrupyTowarowNazwa.Caption = global::r.a(-1386862918);
			this.gvGrupyTowarowNazwa.FieldName = global::r.a(-1386863977);
			this.gvGrupyTowarowNazwa.Name = global::r.a(-1386863255);
			this.gvGrupyTowarowNazwa.Visible = true;
			this.gvGrupyTowarowNazwa.VisibleIndex = 0;
			this.gvGrupyTowarowNazwa.Width = 220;
			// 
			// gvGrupyTowarowKolejnosc
			// 
			this.gvGrupyTowarowKolejnosc.AppearanceCell.Options.UseTextOptions = true;
			this.gvGrupyTowarowKolejnosc.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gvGrupyTowarowKolejnosc.Caption = global::r.a(-1386862930);
			this.gvGrupyTowarowKolejnosc.DisplayFormat.FormatString = global::r.a(-1386862859);
			this.gvGrupyTowarowKolejnosc.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.gvGrupyTowarowKolejnosc.FieldName = global::r.a(-1386862620);
			this.gvGrupyTowarowKolejnosc.Name = global::r.a(-1386863457);
			this.gvGrupyTowarowKolejnosc.Visible = true;
			this.gvGrupyTowarowKolejnosc.VisibleIndex = 1;
			this.gvGrupyTowarowKolejnosc.Width = 120;
			// 
			// gcTowary
			// 
			this.gcTowary.Location = new System.Drawing.Point(403, 134);
			this.gcTowary.MainView = this.gvTowary;
			this.gcTowary.Name = global::r.a(-1386862878);
			this.gcTowary.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
			this.gvGrupyTowarowSearchLookupEdit1});
			this.gcTowary.Size = new System.Drawing.Size(502, 269);
			this.gcTowary.TabIndex = 2;
			this.gcTowary.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.gvTowary});
			// 
			// gvTowary
			// 
			this.gvTowary.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
			this.gvTowaryIdKatalog,
			this.gvTowaryNazwa});
			this.gvTowary.GridControl = this.gcTowary;
			this.gvTowary.Name = global::r.a(-1386863082);
			this.gvTowary.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseDownFocused;
			this.gvTowary.OptionsCustomization.AllowColumnMoving = false;
			this.gvTowary.OptionsCustomization.AllowFilter = false;
			this.gvTowary.OptionsCustomization.AllowGroup = false;
			this.gvTowary.OptionsCustomization.AllowQuickHideColumns = false;
			this.gvTowary.OptionsFilter.AllowFilterEditor = false;
			this.gvTowary.OptionsFilter.AllowFilterIncrementalSearch = false;
			this.gvTowary.OptionsFilter.AllowMRUFilterList = false;
			this.gvTowary.OptionsMenu.EnableGroupPanelMenu = false;
			this.gvTowary.OptionsMenu.ShowAutoFilterRowItem = false;
			this.gvTowary.OptionsView.ShowDetailButtons = false;
			this.gvTowary.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
			this.gvTowary.OptionsView.ShowGroupPanel = false;
			this.gvTowary.RowHeight = 25;
			// 
			// gvTowaryIdKatalog
			// 
			this.gvTowaryIdKatalog.Caption = global::r.a(-1386863090);
			this.gvTowaryIdKatalog.ColumnEdit = this.gvGrupyTowarowSearchLookupEdit1;
			this.gvTowaryIdKatalog.FieldName = global::r.a(-1386863977);
			this.gvTowaryIdKatalog.Name = global::r.a(-1386863368);
			this.gvTowaryIdKatalog.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.gvTowaryIdKatalog.Visible = true;
			this.gvTowaryIdKatalog.VisibleIndex = 0;
			this.gvTowaryIdKatalog.Width = 295;
			// 
			// gvGrupyTowarowSearchLookupEdit1
			// 
			this.gvGrupyTowarowSearchLookupEdit1.AutoHeight = false;
			this.gvGrupyTowarowSearchLookupEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, String.Empty, -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject(global::r.a(-1386863070)))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, String.Empty, null, null, true)});
			this.gvGrupyTowarowSearchLookupEdit1.Name = global::r.a(-1386863019);
			this.gvGrupyTowarowSearchLookupEdit1.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.RepositoryItemButtonEdit1_ButtonClick);
			// 
			// gvTowaryNazwa
			// 
			this.gvTowaryNazwa.AppearanceCell.Options.UseTextOptions = true;
			this.gvTowaryNazwa.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gvTowaryNazwa.Caption = global::r.a(-1386863036);
			this.gvTowaryNazwa.DisplayFormat.FormatString = global::r.a(-1386862859);
			this.gvTowaryNazwa.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.gvTowaryNazwa.FieldName = global::r.a(-1386862620);
			this.gvTowaryNazwa.Name = global::r.a(-1386863414);
			this.gvTowaryNazwa.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.gvTowaryNazwa.Visible = true;
			this.gvTowaryNazwa.VisibleIndex = 1;
			this.gvTowaryNazwa.Width = 124;
			// 
			// btnOK
			// 
			this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnOK.Location = new System.Drawing.Point(749, 466);
			this.btnOK.Name = global::r.a(-1386862988);
			this.btnOK.Size = new System.Drawing.Size(75, 25);
			this.btnOK.TabIndex = 5;
			this.btnOK.Text = global::r.a(-1386863004);
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// btnAnuluj
			// 
			this.btnAnuluj.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnAnuluj.Location = new System.Drawing.Point(830, 466);
			this.btnAnuluj.Name = global::r.a(-1386862995);
			this.btnAnuluj.Size = new System.Drawing.Size(75, 25);
			this.btnAnuluj.TabIndex = 6;
			this.btnAnuluj.Text = global::r.a(-1386858083);
			this.btnAnuluj.Click += new System.EventHandler(this.cbAnuluj_Click);
			// 
			// tortazoHeader1
			// 
			this.tortazoHeader1.Dock = System.Windows.Forms.DockStyle.Top;
			this.tortazoHeader1.Location = new System.Drawing.Point(0, 0);
			this.tortazoHeader1.Margin = new System.Windows.Forms.Padding(3, 3, 3, 10);
			this.tortazoHeader1.Name = global::r.a(-1386860787);
			this.tortazoHeader1.Size = new System.Drawing.Size(917, 84);
			this.tortazoHeader1.TabIndex = 22;
			this.tortazoHeader1.Text = global::r.a(-1386858098);
			// 
			// btnSubDelete
			// 
			this.btnSubDelete.Image = ((System.Drawing.Image)(resources.GetObject(global::r.a(-1386858056))));
			this.btnSubDelete.Location = new System.Drawing.Point(297, 406);
			this.btnSubDelete.Margin = new System.Windows.Forms.Padding(3, 0, 0, 3);
			this.btnSubDelete.Name = global::r.a(-1386858031);
			this.btnSubDelete.Size = new System.Drawing.Size(100, 24);
			this.btnSubDelete.TabIndex = 2;
			this.btnSubDelete.Text = global::r.a(-1386858044);
			this.btnSubDelete.Click += new System.EventHandler(this.btnSubTableDelete_Click);
			// 
			// btnSubAdd
			// 
			this.btnSubAdd.Image = ((System.Drawing.Image)(resources.GetObject(global::r.a(-1386857993))));
			this.btnSubAdd.Location = new System.Drawing.Point(194, 406);
			this.btnSubAdd.Margin = new System.Windows.Forms.Padding(3, 0, 0, 3);
			this.btnSubAdd.Name = global::r.a(-1386858007);
			this.btnSubAdd.Size = new System.Drawing.Size(100, 24);
			this.btnSubAdd.TabIndex = 1;
			this.btnSubAdd.Text = global::r.a(-1386858215);
			this.btnSubAdd.Click += new System.EventHandler(this.btnSubTableAdd_Click);
			// 
			// btnChangeRow1
			// 
			this.btnChangeRow1.Image = ((System.Drawing.Image)(resources.GetObject(global::r.a(-1386858235))));
			this.btnChangeRow1.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
			this.btnChangeRow1.Location = new System.Drawing.Point(675, 406);
			this.btnChangeRow1.Margin = new System.Windows.Forms.Padding(3, 0, 0, 3);
			this.btnChangeRow1.Name = global::r.a(-1386858181);
			this.btnChangeRow1.Size = new System.Drawing.Size(24, 24);
			this.btnChangeRow1.TabIndex = 4;
			this.btnChangeRow1.Visible = false;
			this.btnChangeRow1.Click += new System.EventHandler(this.BtnGroupUp_Click);
			// 
			// btnChangeRow2
			// 
			this.btnChangeRow2.Image = ((System.Drawing.Image)(resources.GetObject(global::r.a(-1386858201))));
			this.btnChangeRow2.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
			this.btnChangeRow2.Location = new System.Drawing.Point(648, 406);
			this.btnChangeRow2.Margin = new System.Windows.Forms.Padding(3, 0, 0, 3);
			this.btnChangeRow2.Name = global::r.a(-1386858155);
			this.btnChangeRow2.Size = new System.Drawing.Size(24, 24);
			this.btnChangeRow2.TabIndex = 3;
			this.btnChangeRow2.Visible = false;
			this.btnChangeRow2.Click += new System.EventHandler(this.BtnGroupDown_Click);
			// 
			// btnTableDelete
			// 
			this.btnTableDelete.Image = ((System.Drawing.Image)(resources.GetObject(global::r.a(-1386858175))));
			this.btnTableDelete.Location = new System.Drawing.Point(805, 406);
			this.btnTableDelete.Margin = new System.Windows.Forms.Padding(3, 0, 0, 3);
			this.btnTableDelete.Name = global::r.a(-1386858114);
			this.btnTableDelete.Size = new System.Drawing.Size(100, 24);
			this.btnTableDelete.TabIndex = 2;
			this.btnTableDelete.Text = global::r.a(-1386858044);
			this.btnTableDelete.Click += new System.EventHandler(this.btnTableDelete_Click);
			// 
			// btnTableAdd
			// 
			this.btnTableAdd.Image = ((System.Drawing.Image)(resources.GetObject(global::r.a(-1386858131))));
			this.btnTableAdd.Location = new System.Drawing.Point(702, 406);
			this.btnTableAdd.Margin = new System.Windows.Forms.Padding(3, 0, 0, 3);
			this.btnTableAdd.Name = global::r.a(-1386858361);
			this.btnTableAdd.Size = new System.Drawing.Size(100, 24);
			this.btnTableAdd.TabIndex = 1;
			this.btnTableAdd.Text = global::r.a(-1386858215);
			this.btnTableAdd.Click += new System.EventHandler(this.btnTableAdd_Click);
			// 
			// labelControl1
			// 
			this.labelControl1.Location = new System.Drawing.Point(12, 115);
			this.labelControl1.Name = global::r.a(-1386861224);
			this.labelControl1.Size = new System.Drawing.Size(34, 13);
			this.labelControl1.TabIndex = 27;
			this.labelControl1.Text = global::r.a(-1386858098);
			// 
			// labelControl2
			// 
			this.labelControl2.Appearance.BackColor = System.Drawing.Color.FromArgb(229, 204, 229);
			this.labelControl2.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl2.Dock = System.Windows.Forms.DockStyle.Top;
			this.labelControl2.Location = new System.Drawing.Point(0, 84);
			this.labelControl2.Name = global::r.a(-1386858313);
			this.labelControl2.Padding = new System.Windows.Forms.Padding(12, 0, 8, 0);
			this.labelControl2.Size = new System.Drawing.Size(917, 25);
			this.labelControl2.TabIndex = 28;
			this.labelControl2.Text = global::r.a(-1386858327);
			this.labelControl2.Visible = false;
			// 
			// lblRodzicProdukty
			// 
			this.lblRodzicProdukty.Location = new System.Drawing.Point(403, 115);
			this.lblRodzicProdukty.Name = global::r.a(-1386861403);
			this.lblRodzicProdukty.Size = new System.Drawing.Size(124, 13);
			this.lblRodzicProdukty.TabIndex = 29;
			this.lblRodzicProdukty.Text = global::r.a(-1386857547);
			// 
			// FCennik
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(917, 503);
			this.Controls.Add(this.btnChangeRow1);
			this.Controls.Add(this.lblRodzicProdukty);
			this.Controls.Add(this.btnChangeRow2);
			this.Controls.Add(this.labelControl2);
			this.Controls.Add(this.btnTableDelete);
			this.Controls.Add(this.btnSubDelete);
			this.Controls.Add(this.btnTableAdd);
			this.Controls.Add(this.btnSubAdd);
			this.Controls.Add(this.gcTowary);
			this.Controls.Add(this.labelControl1);
			this.Controls.Add(this.gcGrupyTowarow);
			this.Controls.Add(this.tortazoHeader1);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.btnAnuluj);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject(global::r.a(-1386857513))));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = global::r.a(-1386857532);
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = global::r.a(-1386858098);
			((System.ComponentModel.ISupportInitialize)(this.gcGrupyTowarow)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gvGrupyTowarow)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gcTowary)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gvTowary)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gvGrupyTowarowSearchLookupEdit1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
