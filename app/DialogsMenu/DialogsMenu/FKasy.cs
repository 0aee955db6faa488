/*
 * Shows the cash registers loaded through NavBDKasa in an editable grid. The user can add rows,
 * mark a register as active, and delete registers, with deletes of saved registers flagged rather
 * than removed. Every action edits the first table of one shared DataSet in place, and nothing is
 * sent to NavBDKasa until OK passes validation and calls UpdateData. activeKasa and activeSymbol
 * are shared by Select, Cancel and the OK handler. The unbound Active column reads them, so each
 * change is followed by RefreshData. The active register's ID is read from the registry when the
 * dialog opens and written back after a successful save.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DatabaseLibraries;
using CommonControls;     
using DevExpress.XtraEditors;
using Registry;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Helpers;
using Wydruki ;
using CommonClasses ;
using BaseClasses;
using BaseClasses.Helpers;

namespace DialogsMenu
{
    /// <summary>
    /// One DataSet is held for the whole life of the dialog, and every action works on
    /// table.Tables[0].
    /// </summary>
    public class FKasy : FBaseForm
    {      
        private DataSet table;
        /// <summary>
        /// Holds the active register's ID: 1 by default and after the active register is deleted,
        /// and -1 while the chosen row has no ID.
        /// </summary>
        private int activeKasa = 1;
        /// <summary>
        /// Stays null until Select runs, and is only compared against the symbols of rows that have
        /// no ID.
        /// </summary>
        private string activeSymbol;
        private NavBDKasa navigation;

        public FKasy()
        {
            InitializeComponent();

            navigation = new NavBDKasa();
            table = navigation.FirstPage().DataSet;

            string tableName = table.Tables[0].TableName;

            // DataMember names the first table, so the grid binds to that table and not to the
            // DataSet as a whole.
            gridControl.DataSource = table;
            gridControl.DataMember = tableName;

            // Registers flagged deleted stay in the table but are hidden from the list. The filter
            // editor is turned off so the user cannot lift this filter.
            gridView.ActiveFilterString = "[Deleted] = 0";
            gridView.OptionsFilter.AllowFilterEditor = false;

            using (VirtualRegistry registry = new VirtualRegistry(RegistryLocation.LocalMachine))
            {
                // Defaults to register 1 when the machine has no stored value.
                activeKasa = registry.GetInt("FKasy_activeKasa", 1);
            }              
        }

        #region Form events
        /// <summary>
        /// Closes without calling UpdateData, so edits made in the grid are not passed on.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        } 

        private void btnAdd_Click(object sender, EventArgs e)
        {
            this.AddNew();
        } 

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Only rows not marked deleted must have a symbol. A single empty symbol blocks the
            // whole save, and the dialog stays open.
            gridView.CloseEditor();
            // Commits the focused row first, so the symbol check below sees the value the user
            // just entered.
            gridView.UpdateCurrentRow();
            if (table.Tables[0].Rows.OfType<DataRow>().Where(row => !DataGettingHelper.ToBool(row[ColumnNames.Deleted])).Any(row => string.IsNullOrEmpty(DataGettingHelper.ToString(row[ColumnNames.Symbol]))))
            {
                lblInfo.Text = Locale.ValidatedIsRequired;
                lblInfo.Visible = true;

                return;
            }

            // A blank row is added before the focus loop and removed after it, so focus always has
            // a row to land on other than the edited one. Deleting a row that was only added
            // discards it, so it is never saved.
            DataRow newRow = table.Tables[0].NewRow();
            table.Tables[0].Rows.Add(newRow);

            // Moving focus across every visible row makes the grid close the open editor, so a
            // value still being typed into a cell is written to its row before saving.
            for (int weryfikacja = ((DataView)gridView.DataSource).Count, i = 0; i < weryfikacja; i++)
                gridView.FocusedRowHandle = i;

            newRow.Delete();

            // UpdateData runs before the lookup below, so the lookup searches the data as it
            // stands after the save.
            navigation.UpdateData();

            // -1 means the chosen register had no ID yet. Once it is saved, its ID is looked up by
            // symbol, and if no row matches, register 1 is used.
            if (activeKasa == -1)
            {
                // For example, if the user selected an unsaved row with symbol K2, activeKasa is
                // -1 and activeSymbol is K2. A match on K2 then supplies that row's KasaID as the
                // new active ID.
                DataRow newActiveRow = navigation.FindRow(ColumnNames.Symbol, activeSymbol);
                if (newActiveRow != null)
                    activeKasa = DataGettingHelper.ToInt(newActiveRow[ColumnNames.KasaID]);
                else
                    activeKasa = 1;
            }

            // The value is stored only when it is positive, so -1 is never written to the
            // registry.
            if (activeKasa > 0)
            {
                using (VirtualRegistry registry = new VirtualRegistry(RegistryLocation.LocalMachine))
                {
                    registry.SetInt("FKasy_activeKasa", activeKasa);
                }
            }               

            // This point is reached only when validation passed, so the dialog closes only after
            // UpdateData.
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Cancel();
        }

        /// <summary>
        /// Przełączanie aktywnej kasy
        /// </summary>
        private void btnSelect_Click(object sender, EventArgs e)
        {
            this.Select();
        }

        /// <summary>
        /// The grid asks for the Active value row by row. The value is computed here from the
        /// shared fields, so it is not stored in the table.
        /// </summary>
        private void gridView_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if (e.IsGetData && e.Column.FieldName == ColumnNames.Active)
            {
                DataRowView row = e.Row as DataRowView;

                if (row != null)
                {
                    // Rows that are not saved yet have no ID, so the active mark falls back to
                    // comparing symbols. Two unsaved rows with the same symbol would both show as
                    // active.
                    var kasaID = DataGettingHelper.ToNullableInt(row[ColumnNames.KasaID]);
                    if (kasaID.HasValue)
                        e.Value = kasaID == activeKasa;
                    else
                        e.Value = DataGettingHelper.ToString(row[ColumnNames.Symbol]) == activeSymbol;
                }
            }
        }

        /// <summary>
        /// Escape closes the dialog like btnClose, without saving.
        /// </summary>
        private void FKasy_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                this.Close();
        }
        #endregion Form events

        #region Actions
        /// <summary>
        /// Dodanie nowej kasy
        /// </summary>
        private void AddNew()
        {
            // KasaID is left unset; Select, Cancel and the Active column treat a row without an ID
            // as unsaved.
            DataRow newRow = table.Tables[0].NewRow();

            // Deleted must be 0 for the new row to pass the grid filter and show up in the list.
            newRow[ColumnNames.Deleted] = 0;
            newRow[ColumnNames.Usage] = DateTime.Now;
            table.Tables[0].Rows.Add(newRow);

            // Redraws the grid so the new row appears under the Deleted filter.
            gridView.RefreshData();
        }

        /// <summary>
        /// Przełączenie aktywnej kasy
        /// </summary>
        private void Select()
        {
            // A negative handle means no data row is focused, so the active register stays the
            // same.
            if (gridView.FocusedRowHandle >= 0)
            {
                // Converts the focused view handle into the underlying DataRow, so the ID and
                // symbol are read from the table.
                DataRow row = gridView.GetDataRow(gridView.FocusedRowHandle);

                if (DataGettingHelper.HasValue(row[ColumnNames.KasaID]))
                {
                    activeKasa = DataGettingHelper.ToInt(row[ColumnNames.KasaID]);
                    activeSymbol = DataGettingHelper.ToString(row[ColumnNames.Symbol]);
                }
                else
                {
                    // The new row has no ID until it is saved, so -1 marks the choice as pending
                    // and the symbol is kept for the lookup after saving.
                    activeKasa = -1;
                    activeSymbol = DataGettingHelper.ToString(row[ColumnNames.Symbol]);
                }
            }                

            // Runs even when nothing changed, so the Active column is redrawn from the current
            // fields.
            gridView.RefreshData();
        }

        /// <summary>
        /// Usunięcie kasy
        /// </summary>
        private void Cancel()
        {
            // With no data row focused, nothing is deleted and no message is shown.
            if (gridView.FocusedRowHandle >= 0)
            {
                DataRow row = gridView.GetDataRow(gridView.FocusedRowHandle);

                //W przypadku pierwszej kasy zabrania usunięcia
                if (DataGettingHelper.HasValue(row[ColumnNames.KasaID]) && DataGettingHelper.ToInt(row[ColumnNames.KasaID]) == 1)
                {
                    lblInfo.Text = Locale.SelectedCashRegister;
                    lblInfo.Visible = true;

                    return;
                }
                // The row changes only after the user answers Yes; any other answer leaves it
                // untouched.
                if (DH.ShowQuestion(Locale.AssignCashRegistry) == DialogResult.Yes)
                {
                    // A saved register is only flagged deleted, so the save keeps its row and the
                    // filter hides it. A row that was never saved is removed outright.
                    if (DataGettingHelper.HasValue(row[ColumnNames.KasaID]))
                    {
                        // Deleting the active register makes register 1 active again.
                        if (DataGettingHelper.ToInt(row[ColumnNames.KasaID]) == activeKasa)
                            activeKasa = 1;
                        // Setting Deleted to 1 makes the grid filter hide the row.
                        row[ColumnNames.Deleted] = 1;
                    }
                    else
                        gridView.DeleteRow(gridView.FocusedRowHandle);

                    // Hides any earlier message once a delete goes through.
                    lblInfo.Visible = false;
                }
            }
        }
        #endregion Actions

        #region Designer
        private IContainer components = null;
        private ErrorProvider errorProvider;
        private TortazoHeader header;
        private DevExpress.XtraGrid.GridControl gridControl;
        private GridView gridView;
        private GridColumn colKasaID;
        private GridColumn colSymbol;
        private GridColumn colDescription;
        private GridColumn colUsage;
        private GridColumn colDeleted;
        private RepositoryItemTextEdit repositoryItemSymbol;
        private RepositoryItemTextEdit repositoryItemDescription;
        private Panel panelButtons;
        private SimpleButton btnClose;
        private SimpleButton btnOK;
        private Panel panelMain;
        private TortazoButton btnAdd;
        private TortazoButton btnCancel;
        private TortazoButton btnSelect;
        private LabelControl lblInfo;
        private GridColumn colActive;

        /// <summary>
        /// Only the components container is disposed here before the base form's Dispose runs.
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
        /// Builds and lays out the controls and wires the grid and button events. colActive is
        /// declared as an unbound Boolean column, so its values come from
        /// gridView_CustomUnboundColumnData.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FKasy));
            this.errorProvider = new ErrorProvider();
            this.header = new TortazoHeader();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new GridView();
            this.colKasaID = new GridColumn();
            this.colSymbol = new GridColumn();
            this.repositoryItemSymbol = new RepositoryItemTextEdit();
            this.colDescription = new GridColumn();
            this.repositoryItemDescription = new RepositoryItemTextEdit();
            this.colUsage = new GridColumn();
            this.colDeleted = new GridColumn();
            this.colActive = new GridColumn();
            this.panelButtons = new Panel();
            this.btnClose = new SimpleButton();
            this.btnOK = new SimpleButton();
            this.panelMain = new Panel();
            this.btnSelect = new TortazoButton();
            this.btnAdd = new TortazoButton();
            this.btnCancel = new TortazoButton();
            this.lblInfo = new LabelControl();
            ((ISupportInitialize)this.errorProvider).BeginInit();
            ((ISupportInitialize)this.gridControl).BeginInit();
            ((ISupportInitialize)this.gridView).BeginInit();
            ((ISupportInitialize)this.repositoryItemSymbol).BeginInit();
            ((ISupportInitialize)this.repositoryItemDescription).BeginInit();
            this.panelButtons.SuspendLayout();
            this.panelMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // errorProvider
            // 
            this.errorProvider.BlinkRate = 100;
            this.errorProvider.ContainerControl = this;
            this.errorProvider.Icon = (Icon)resources.GetObject("errorProvider.Icon");
            // 
            // header
            // 
            this.header.Dock = DockStyle.Top;
            this.header.Location = new Point(0, 0);
            this.header.Name = "header";
            this.header.Size = new Size(684, 84);
            this.header.TabIndex = 2;
            this.header.Text = "Kasy";
            // 
            // gridControl
            // 
            this.gridControl.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.gridControl.Location = new Point(12, 12);
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.RepositoryItems.AddRange(new RepositoryItem[] { this.repositoryItemSymbol, this.repositoryItemDescription });
            this.gridControl.Size = new Size(660, 238);
            this.gridControl.TabIndex = 4;
            this.gridControl.ViewCollection.AddRange(new BaseView[] { this.gridView });
            // 
            // gridView
            // 
            this.gridView.Columns.AddRange(new GridColumn[] { this.colKasaID, this.colSymbol, this.colDescription, this.colUsage, this.colDeleted, this.colActive });
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            this.gridView.OptionsCustomization.AllowColumnMoving = false;
            this.gridView.OptionsCustomization.AllowFilter = false;
            this.gridView.OptionsCustomization.AllowGroup = false;
            this.gridView.OptionsFilter.AllowColumnMRUFilterList = false;
            this.gridView.OptionsFilter.AllowFilterEditor = false;
            this.gridView.OptionsView.ShowFilterPanelMode = ShowFilterPanelMode.Never;
            this.gridView.OptionsView.ShowGroupPanel = false;
            this.gridView.RowHeight = 25;
            this.gridView.CustomUnboundColumnData += new CustomColumnDataEventHandler(this.gridView_CustomUnboundColumnData);
            // 
            // colKasaID
            // 
            this.colKasaID.Caption = "ID";
            this.colKasaID.FieldName = ColumnNames.KasaID;
            this.colKasaID.Name = "colKasaID";
            this.colKasaID.OptionsColumn.AllowEdit = false;
            this.colKasaID.Visible = true;
            this.colKasaID.VisibleIndex = 0;
            this.colKasaID.Width = 25;
            // 
            // colSymbol
            // 
            this.colSymbol.Caption = "Symbol";
            this.colSymbol.ColumnEdit = this.repositoryItemSymbol;
            this.colSymbol.FieldName = ColumnNames.Symbol;
            this.colSymbol.Name = "colSymbol";
            this.colSymbol.Visible = true;
            this.colSymbol.VisibleIndex = 1;
            this.colSymbol.Width = 140;
            // 
            // repositoryItemSymbol
            // 
            this.repositoryItemSymbol.AutoHeight = false;
            this.repositoryItemSymbol.MaxLength = 100;
            this.repositoryItemSymbol.Name = "repositoryItemSymbol";
            // 
            // colDescription
            // 
            this.colDescription.Caption = ColumnNames.Description;
            this.colDescription.ColumnEdit = this.repositoryItemDescription;
            this.colDescription.FieldName = ColumnNames.Description;
            this.colDescription.Name = "colDescription";
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 2;
            this.colDescription.Width = 190;
            // 
            // repositoryItemDescription
            // 
            this.repositoryItemDescription.AutoHeight = false;
            this.repositoryItemDescription.MaxLength = 1000;
            this.repositoryItemDescription.Name = "repositoryItemDescription";
            // 
            // colUsage
            // 
            this.colUsage.AppearanceCell.Options.UseTextOptions = true;
            this.colUsage.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            this.colUsage.AppearanceHeader.Options.UseTextOptions = true;
            this.colUsage.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.colUsage.Caption = "Data";
            this.colUsage.FieldName = ColumnNames.Usage;
            this.colUsage.Name = "colUsage";
            this.colUsage.OptionsColumn.AllowEdit = false;
            this.colUsage.OptionsColumn.ReadOnly = true;
            this.colUsage.Visible = true;
            this.colUsage.VisibleIndex = 3;
            this.colUsage.Width = 88;
            // 
            // colDeleted
            // 
            this.colDeleted.Caption = ColumnNames.Deleted;
            this.colDeleted.FieldName = ColumnNames.Deleted;
            this.colDeleted.Name = "colDeleted";
            this.colDeleted.OptionsColumn.AllowEdit = false;
            // 
            // colActive
            // 
            this.colActive.AppearanceCell.Options.UseTextOptions = true;
            this.colActive.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            this.colActive.AppearanceHeader.Options.UseTextOptions = true;
            this.colActive.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.colActive.Caption = "Aktywna";
            this.colActive.FieldName = ColumnNames.Active;
            this.colActive.Name = "colActive";
            this.colActive.OptionsColumn.AllowEdit = false;
            this.colActive.OptionsColumn.ReadOnly = true;
            this.colActive.UnboundType = DevExpress.Data.UnboundColumnType.Boolean;
            // 
            // panelButtons
            // 
            this.panelButtons.BackColor = Color.FromArgb(235, 236, 239);
            this.panelButtons.Controls.Add(this.btnClose);
            this.panelButtons.Controls.Add(this.btnOK);
            this.panelButtons.Dock = DockStyle.Bottom;
            this.panelButtons.Location = new Point(0, 411);
            this.panelButtons.Name = "panelButtons";
            this.panelButtons.Size = new Size(684, 50);
            this.panelButtons.TabIndex = 5;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnClose.Location = new Point(597, 13);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(75, 25);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "Anuluj";
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // btnOK
            // 
            this.btnOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnOK.Location = new Point(516, 13);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(75, 25);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            // 
            // panelMain
            // 
            this.panelMain.Controls.Add(this.btnSelect);
            this.panelMain.Controls.Add(this.btnAdd);
            this.panelMain.Controls.Add(this.btnCancel);
            this.panelMain.Controls.Add(this.gridControl);
            this.panelMain.Dock = DockStyle.Fill;
            this.panelMain.Location = new Point(0, 109);
            this.panelMain.Name = "panelMain";
            this.panelMain.Size = new Size(684, 302);
            this.panelMain.TabIndex = 6;
            // 
            // btnSelect
            // 
            this.btnSelect.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btnSelect.Location = new Point(278, 256);
            this.btnSelect.Margin = new Padding(0, 0, 3, 3);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new Size(130, 40);
            this.btnSelect.TabIndex = 7;
            this.btnSelect.Text = "Wybierz";
            this.btnSelect.Visible = false;
            this.btnSelect.Click += new EventHandler(this.btnSelect_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btnAdd.Image = Resources2.GetBitmap06();
            this.btnAdd.Location = new Point(12, 256);
            this.btnAdd.Margin = new Padding(0, 3, 3, 3);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new Size(130, 40);
            this.btnAdd.TabIndex = 5;
            this.btnAdd.Text = "Dodaj";
            this.btnAdd.Click += new EventHandler(this.btnAdd_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btnCancel.Image = Resources2.GetBitmap07();
            this.btnCancel.Location = new Point(145, 256);
            this.btnCancel.Margin = new Padding(0, 0, 3, 3);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(130, 40);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "Usuń";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // lblInfo
            // 
            this.lblInfo.Appearance.BackColor = Color.FromArgb(229, 204, 229);
            this.lblInfo.Appearance.Options.UseBackColor = true;
            this.lblInfo.AutoSizeMode = LabelAutoSizeMode.None;
            this.lblInfo.Dock = DockStyle.Top;
            this.lblInfo.Location = new Point(0, 84);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Padding = new Padding(12, 0, 8, 0);
            this.lblInfo.Size = new Size(684, 25);
            this.lblInfo.TabIndex = 7;
            this.lblInfo.Text = "lblInfo";
            this.lblInfo.Visible = false;
            // 
            // FKasy
            // 
            this.Appearance.BackColor = Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(684, 461);
            this.Controls.Add(this.panelMain);
            this.Controls.Add(this.panelButtons);
            this.Controls.Add(this.lblInfo);
            this.Controls.Add(this.header);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FKasy";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Kasy";
            this.KeyDown += new KeyEventHandler(this.FKasy_KeyDown);
            ((ISupportInitialize)this.errorProvider).EndInit();
            ((ISupportInitialize)this.gridControl).EndInit();
            ((ISupportInitialize)this.gridView).EndInit();
            ((ISupportInitialize)this.repositoryItemSymbol).EndInit();
            ((ISupportInitialize)this.repositoryItemDescription).EndInit();
            this.panelButtons.ResumeLayout(false);
            this.panelMain.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion Designer
    }
}
