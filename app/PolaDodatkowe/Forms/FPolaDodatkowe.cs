/*
 * Lists the additional-field definitions, one row per document type, in a read-only grid and opens
 * an editor for the chosen row. On load, LoadData binds the grid to the definitions from
 * WczytajDefinicje, and CustomColumnDisplayText rewrites the type and status cells as they are
 * drawn. The edit button and a grid double-click both go through ShowEditForm. It checks the
 * current user's permission for the focused row's type, shows FEdycjaPolDodatkowych modally, and
 * reloads the list unless the editor was cancelled. The OK button only closes the form.
 */
using DatabaseLibraries.DatabaseObjectProvider.PolaDodatkowe;
using DevExpress.XtraGrid.Views.Base;
using System;
using System.Windows.Forms;

namespace PolaDodatkowe.Forms
{
    public class FPolaDodatkowe : BaseClasses.FBaseForm
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ErrorProvider error;
        private CommonControls.TortazoHeader tortazoHeader;
        private System.Windows.Forms.Panel panel2;
        private DevExpress.XtraEditors.LabelControl lbInfo;
        private CommonControls.TortazoPanel tortazoPanel1;
        /// <summary>
        /// Captioned "OK" and wired to butOk_Click.
        /// </summary>
        private CommonControls.TortazoButton obroRel1;
        private DevExpress.XtraGrid.GridControl dgPolaDodatkowe;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewPolaDodatkowe;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colRodzajDok;
        private System.Windows.Forms.Panel panel3;
        private CommonControls.TortazoButton butEdit;
        private DevExpress.XtraGrid.Columns.GridColumn colStatus;
        private DevExpress.Utils.Behaviors.BehaviorManager behaviorManager1;

        public FPolaDodatkowe()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Filling the grid here rather than in the constructor means the data is read only when
        /// the form is actually shown.
        /// </summary>
        private void FPolaDodatkowe_Load(object sender, EventArgs e)
        {
            this.LoadData();
        }

        private void butOk_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void butEdit_Click(object sender, EventArgs e)
        {
            ShowEditForm();
        }

        private void gridViewPolaDodatkowe_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // Only the Zawartosc branch uses this; sender is the grid view whose rows are bound to
            // CPolaDodatkoweDefinicja.
            var view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            // These strings must match the FieldName values set in InitializeComponent:
            // colRodzajDok uses "TypDokumentu" and colStatus uses "Zawartosc".
            if(e.Column.FieldName == "TypDokumentu")
            {
                // Shows the type's DisplayName instead of its default text. The cast assumes every
                // value in this column is a PolaDodatkoweTypDokumentu.
                e.DisplayText = ((PolaDodatkoweTypDokumentu)e.Value).DisplayName;
            }
            if (e.Column.FieldName == "Zawartosc")
            {
                // The status is looked up by the row's document type, so the raw Zawartosc value
                // is never displayed.
                var row = view.GetRow(view.GetRowHandle(e.ListSourceRowIndex)) as CPolaDodatkoweDefinicja;
                // Empty when the cache marks this type's definition as default, "Zmodyfikowany"
                // otherwise. The indexer needs an entry for every listed type.
                e.DisplayText = DatabaseLibraries.DatabaseObjectProvider.Cache.CustomFieldsCache.Cache.IsDefinitionDefault[row.TypDokumentu] ?  string.Empty : "Zmodyfikowany";
            }
        }

        /// <summary>
        /// Acts on the focused row, not on the exact cell that was clicked.
        /// </summary>
        private void dgPolaDodatkowe_DoubleClick(object sender, EventArgs e)
        {
            ShowEditForm();
        }

        /// <summary>
        /// Shared by the button and a grid double-click. Nothing happens when no row has focus.
        /// </summary>
        private void ShowEditForm()
        {
            // The as-cast yields null when the grid is empty or no data row is focused.
            var selected = this.gridViewPolaDodatkowe.GetFocusedRow() as CPolaDodatkoweDefinicja;
            if (selected != null)
            {
                // Permission is checked per document type, so users can open some types but not
                // others.
                if (!UserHasAccessToDocument(selected.TypDokumentu))
                {
                    BaseClasses.Helpers.DH.ShowInfo("Nie masz uprawnień do projektowania dodatkowych pól w dokumencie [" + selected.TypDokumentu.DisplayName + "].");
                    return;
                }

                // The using block disposes the editor once its modal loop returns.
                using (var frm = new FEdycjaPolDodatkowych())
                {
                    frm.SetData(selected);
                    // Any result other than Cancel reloads the list, so the status column reflects
                    // what the editor saved.
                    if (frm.ShowDialog(this) != DialogResult.Cancel)
                    {
                        this.LoadData();
                    }
                }
            }
        }

        private void LoadData()
        {
            // Each call re-reads every definition and rebinds the grid, which is how saved edits
            // reach the status column.
            this.dgPolaDodatkowe.DataSource = DatabaseLibraries.DatabaseObjectProvider.PolaDodatkowe.PolaDodatkoweDefinicja.WczytajDefinicje();
        }

        private bool UserHasAccessToDocument(PolaDodatkoweTypDokumentu type)
        {
            // Each document type carries its own PermissionGuid, which is checked against the
            // logged-in user's profile.
            return BaseClasses.CCommonSettings.CurrentUserProfile.HasAccessTo(type.PermissionGuid);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Docked controls are laid out in reverse order of addition. The header therefore takes
        /// the top, lbInfo sits below it, tortazoPanel1 takes the bottom, and panel2 fills the
        /// remaining space.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FPolaDodatkowe));
            this.error = new System.Windows.Forms.ErrorProvider(this.components);
            this.panel2 = new System.Windows.Forms.Panel();
            this.dgPolaDodatkowe = new DevExpress.XtraGrid.GridControl();
            this.gridViewPolaDodatkowe = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRodzajDok = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panel3 = new System.Windows.Forms.Panel();
            this.butEdit = new CommonControls.TortazoButton();
            this.tortazoPanel1 = new CommonControls.TortazoPanel();
            this.obroRel1 = new CommonControls.TortazoButton();
            this.lbInfo = new DevExpress.XtraEditors.LabelControl();
            this.tortazoHeader = new CommonControls.TortazoHeader();
            this.behaviorManager1 = new DevExpress.Utils.Behaviors.BehaviorManager(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.error)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgPolaDodatkowe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPolaDodatkowe)).BeginInit();
            this.panel3.SuspendLayout();
            this.tortazoPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.behaviorManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // error
            // 
            this.error.BlinkRate = 100;
            this.error.ContainerControl = this;
            this.error.Icon = ((System.Drawing.Icon)(resources.GetObject("error.Icon")));
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.dgPolaDodatkowe);
            this.panel2.Controls.Add(this.panel3);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 109);
            this.panel2.Name = "panel2";
            this.panel2.Padding = new System.Windows.Forms.Padding(6);
            this.panel2.Size = new System.Drawing.Size(784, 402);
            this.panel2.TabIndex = 6;
            // 
            // dgPolaDodatkowe
            // 
            this.dgPolaDodatkowe.Cursor = System.Windows.Forms.Cursors.Default;
            this.dgPolaDodatkowe.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgPolaDodatkowe.Location = new System.Drawing.Point(6, 6);
            this.dgPolaDodatkowe.MainView = this.gridViewPolaDodatkowe;
            this.dgPolaDodatkowe.Name = "dgPolaDodatkowe";
            this.dgPolaDodatkowe.Size = new System.Drawing.Size(772, 344);
            this.dgPolaDodatkowe.TabIndex = 8;
            this.dgPolaDodatkowe.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewPolaDodatkowe});
            this.dgPolaDodatkowe.DoubleClick += new System.EventHandler(this.dgPolaDodatkowe_DoubleClick);
            // 
            // gridViewPolaDodatkowe
            // 
            this.gridViewPolaDodatkowe.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId,
            this.colRodzajDok,
            this.colStatus});
            this.gridViewPolaDodatkowe.GridControl = this.dgPolaDodatkowe;
            this.gridViewPolaDodatkowe.Name = "gridViewPolaDodatkowe";
            this.gridViewPolaDodatkowe.OptionsBehavior.Editable = false;
            this.gridViewPolaDodatkowe.OptionsBehavior.ReadOnly = true;
            this.gridViewPolaDodatkowe.OptionsCustomization.AllowColumnMoving = false;
            this.gridViewPolaDodatkowe.OptionsCustomization.AllowFilter = false;
            this.gridViewPolaDodatkowe.OptionsCustomization.AllowGroup = false;
            this.gridViewPolaDodatkowe.OptionsFilter.AllowColumnMRUFilterList = false;
            this.gridViewPolaDodatkowe.OptionsFilter.AllowFilterEditor = false;
            this.gridViewPolaDodatkowe.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridViewPolaDodatkowe.OptionsView.ShowGroupPanel = false;
            this.gridViewPolaDodatkowe.RowHeight = 25;
            this.gridViewPolaDodatkowe.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridViewPolaDodatkowe_CustomColumnDisplayText);
            // 
            // colId
            // 
            this.colId.AppearanceCell.Options.UseTextOptions = true;
            this.colId.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colId.Caption = "ID";
            this.colId.FieldName = "Id";
            this.colId.Name = "colId";
            this.colId.OptionsColumn.FixedWidth = true;
            this.colId.Visible = true;
            this.colId.VisibleIndex = 0;
            this.colId.Width = 50;
            // 
            // colRodzajDok
            // 
            this.colRodzajDok.Caption = "Rodzaj dokumentu";
            this.colRodzajDok.FieldName = "TypDokumentu";
            this.colRodzajDok.Name = "colRodzajDok";
            this.colRodzajDok.Visible = true;
            this.colRodzajDok.VisibleIndex = 1;
            this.colRodzajDok.Width = 79;
            // 
            // colStatus
            // 
            this.colStatus.Caption = "Status";
            this.colStatus.FieldName = "Zawartosc";
            this.colStatus.Name = "colStatus";
            this.colStatus.Visible = true;
            this.colStatus.VisibleIndex = 2;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.butEdit);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(6, 350);
            this.panel3.Name = "panel3";
            this.panel3.Padding = new System.Windows.Forms.Padding(3);
            this.panel3.Size = new System.Drawing.Size(772, 46);
            this.panel3.TabIndex = 9;
            // 
            // butEdit
            // 
            this.butEdit.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("butEdit.ImageOptions.Image")));
            this.butEdit.Location = new System.Drawing.Point(0, 5);
            this.butEdit.Name = "butEdit";
            this.butEdit.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.True;
            this.butEdit.Size = new System.Drawing.Size(160, 40);
            this.butEdit.TabIndex = 2;
            this.butEdit.Text = "Edytuj pola dodatkowe";
            this.butEdit.Click += new System.EventHandler(this.butEdit_Click);
            // 
            // tortazoPanel1
            // 
            this.tortazoPanel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.tortazoPanel1.Controls.Add(this.obroRel1);
            this.tortazoPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tortazoPanel1.Location = new System.Drawing.Point(0, 511);
            this.tortazoPanel1.Name = "tortazoPanel1";
            this.tortazoPanel1.Size = new System.Drawing.Size(784, 50);
            this.tortazoPanel1.TabIndex = 6;
            // 
            // obroRel1
            // 
            this.obroRel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.obroRel1.Location = new System.Drawing.Point(697, 13);
            this.obroRel1.Name = "obroRel1";
            this.obroRel1.Size = new System.Drawing.Size(75, 25);
            this.obroRel1.TabIndex = 0;
            this.obroRel1.Text = "OK";
            this.obroRel1.Click += new System.EventHandler(this.butOk_Click);
            // 
            // lbInfo
            // 
            this.lbInfo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(204)))), ((int)(((byte)(229)))));
            this.lbInfo.Appearance.Options.UseBackColor = true;
            this.lbInfo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbInfo.Location = new System.Drawing.Point(0, 84);
            this.lbInfo.Name = "lbInfo";
            this.lbInfo.Padding = new System.Windows.Forms.Padding(12, 0, 8, 0);
            this.lbInfo.Size = new System.Drawing.Size(784, 25);
            this.lbInfo.TabIndex = 7;
            this.lbInfo.Text = "lbInfo";
            this.lbInfo.Visible = false;
            // 
            // tortazoHeader
            // 
            this.tortazoHeader.BackColor = System.Drawing.Color.Transparent;
            this.tortazoHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.tortazoHeader.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.tortazoHeader.Location = new System.Drawing.Point(0, 0);
            this.tortazoHeader.Name = "tortazoHeader";
            this.tortazoHeader.Size = new System.Drawing.Size(784, 84);
            this.tortazoHeader.TabIndex = 2;
            this.tortazoHeader.Text = "Ustawienia pól dodatkowych";
            // 
            // FPolaDodatkowe
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.tortazoPanel1);
            this.Controls.Add(this.lbInfo);
            this.Controls.Add(this.tortazoHeader);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FPolaDodatkowe";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Ustawienia pól dodatkowych";
            this.Load += new System.EventHandler(this.FPolaDodatkowe_Load);
            ((System.ComponentModel.ISupportInitialize)(this.error)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgPolaDodatkowe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPolaDodatkowe)).EndInit();
            this.panel3.ResumeLayout(false);
            this.tortazoPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.behaviorManager1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
