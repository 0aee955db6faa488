namespace FormMain.Dialogi
{
    partial class FGrupyUslug
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FGrupyUslug));
            this.gcGrupy = new DevExpress.XtraGrid.GridControl();
            this.gvGrupy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNazwa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ritNazwa = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colGuidGrupyWorkSheet = new DevExpress.XtraGrid.Columns.GridColumn();
            this.obroRel1 = new CommonControls.TortazoButton();
            this.btAnuluj = new CommonControls.TortazoButton();
            this.tortazoHeader1 = new CommonControls.TortazoHeader();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btAddGroup = new CommonControls.TortazoButton();
            this.btDeleteGroup = new CommonControls.TortazoButton();
            ((System.ComponentModel.ISupportInitialize)(this.gcGrupy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvGrupy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ritNazwa)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gcGrupy
            // 
            this.gcGrupy.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gcGrupy.Location = new System.Drawing.Point(12, 97);
            this.gcGrupy.MainView = this.gvGrupy;
            this.gcGrupy.Name = "gcGrupy";
            this.gcGrupy.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.ritNazwa});
            this.gcGrupy.Size = new System.Drawing.Size(660, 262);
            this.gcGrupy.TabIndex = 1;
            this.gcGrupy.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvGrupy});
            // 
            // gvGrupy
            // 
            this.gvGrupy.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.colNazwa,
            this.colGuidGrupyWorkSheet});
            this.gvGrupy.GridControl = this.gcGrupy;
            this.gvGrupy.Name = "gvGrupy";
            this.gvGrupy.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseDownFocused;
            this.gvGrupy.OptionsCustomization.AllowColumnMoving = false;
            this.gvGrupy.OptionsCustomization.AllowFilter = false;
            this.gvGrupy.OptionsCustomization.AllowGroup = false;
            this.gvGrupy.OptionsCustomization.AllowQuickHideColumns = false;
            this.gvGrupy.OptionsFilter.AllowFilterEditor = false;
            this.gvGrupy.OptionsFilter.AllowFilterIncrementalSearch = false;
            this.gvGrupy.OptionsFilter.AllowMRUFilterList = false;
            this.gvGrupy.OptionsMenu.EnableGroupPanelMenu = false;
            this.gvGrupy.OptionsMenu.ShowAutoFilterRowItem = false;
            this.gvGrupy.OptionsView.ShowDetailButtons = false;
            this.gvGrupy.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gvGrupy.OptionsView.ShowGroupPanel = false;
            this.gvGrupy.RowHeight = 25;
            this.gvGrupy.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(this.gvGrupy_InitNewRow);
            // 
            // gridColumn1
            // 
            this.gridColumn1.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn1.Caption = "lp";
            this.gridColumn1.FieldName = "lp";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.OptionsColumn.ReadOnly = true;
            this.gridColumn1.Width = 50;
            // 
            // colNazwa
            // 
            this.colNazwa.Caption = "Nazwa";
            this.colNazwa.ColumnEdit = this.ritNazwa;
            this.colNazwa.FieldName = "Nazwa";
            this.colNazwa.Name = "colNazwa";
            this.colNazwa.Visible = true;
            this.colNazwa.VisibleIndex = 0;
            this.colNazwa.Width = 309;
            // 
            // ritNazwa
            // 
            this.ritNazwa.AutoHeight = false;
            this.ritNazwa.MaxLength = 100;
            this.ritNazwa.Name = "ritNazwa";
            // 
            // colGuidGrupyWorkSheet
            // 
            this.colGuidGrupyWorkSheet.Caption = "GuidGrupyWorkSheet";
            this.colGuidGrupyWorkSheet.FieldName = "GuidGrupyWorkSheet";
            this.colGuidGrupyWorkSheet.Name = "colGuidGrupyWorkSheet";
            this.colGuidGrupyWorkSheet.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colGuidGrupyWorkSheet.Width = 312;
            // 
            // obroRel1
            // 
            this.obroRel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.obroRel1.Location = new System.Drawing.Point(516, 13);
            this.obroRel1.Name = "obroRel1";
            this.obroRel1.Size = new System.Drawing.Size(75, 25);
            this.obroRel1.TabIndex = 5;
            this.obroRel1.Text = "Zapisz";
            this.obroRel1.Click += new System.EventHandler(this.btOK_Click);
            // 
            // btAnuluj
            // 
            this.btAnuluj.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btAnuluj.Location = new System.Drawing.Point(597, 13);
            this.btAnuluj.Name = "btAnuluj";
            this.btAnuluj.Size = new System.Drawing.Size(75, 25);
            this.btAnuluj.TabIndex = 6;
            this.btAnuluj.Text = "Anuluj";
            this.btAnuluj.Click += new System.EventHandler(this.btAnuluj_Click);
            // 
            // tortazoHeader1
            // 
            this.tortazoHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tortazoHeader1.Location = new System.Drawing.Point(0, 0);
            this.tortazoHeader1.Margin = new System.Windows.Forms.Padding(3, 3, 3, 10);
            this.tortazoHeader1.Name = "tortazoHeader1";
            this.tortazoHeader1.Size = new System.Drawing.Size(684, 84);
            this.tortazoHeader1.TabIndex = 22;
            this.tortazoHeader1.Text = "Przypisanie grup usług do grup usług z programu WorkSheet";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.panel1.Controls.Add(this.obroRel1);
            this.panel1.Controls.Add(this.btAnuluj);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 411);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(684, 50);
            this.panel1.TabIndex = 23;
            // 
            // btAddGroup
            // 
            this.btAddGroup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btAddGroup.Image = global::FormMain.Properties.Resources.NowaGrupa;
            this.btAddGroup.Location = new System.Drawing.Point(12, 365);
            this.btAddGroup.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.btAddGroup.Name = "btAddGroup";
            this.btAddGroup.Size = new System.Drawing.Size(130, 40);
            this.btAddGroup.TabIndex = 62;
            this.btAddGroup.Text = "Nowa grupa";
            this.btAddGroup.Click += new System.EventHandler(this.btAddGroup_Click);
            // 
            // btDeleteGroup
            // 
            this.btDeleteGroup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btDeleteGroup.Image = global::FormMain.Properties.Resources.UsunGrupe;
            this.btDeleteGroup.Location = new System.Drawing.Point(145, 365);
            this.btDeleteGroup.Margin = new System.Windows.Forms.Padding(0, 0, 3, 3);
            this.btDeleteGroup.Name = "btDeleteGroup";
            this.btDeleteGroup.Size = new System.Drawing.Size(130, 40);
            this.btDeleteGroup.TabIndex = 61;
            this.btDeleteGroup.Text = "Usuń grupę";
            this.btDeleteGroup.Click += new System.EventHandler(this.btDeleteGroup_Click);
            // 
            // FGrupyUslug
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(684, 461);
            this.Controls.Add(this.btAddGroup);
            this.Controls.Add(this.btDeleteGroup);
            this.Controls.Add(this.tortazoHeader1);
            this.Controls.Add(this.gcGrupy);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(700, 500);
            this.Name = "FGrupyUslug";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Przypisanie grup usług do grup usług z programu WorkSheet";
            ((System.ComponentModel.ISupportInitialize)(this.gcGrupy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvGrupy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ritNazwa)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl gcGrupy;
        private DevExpress.XtraGrid.Views.Grid.GridView gvGrupy;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwa;
        private DevExpress.XtraGrid.Columns.GridColumn colGuidGrupyWorkSheet;
        private CommonControls.TortazoButton obroRel1;
        private CommonControls.TortazoButton btAnuluj;
        private CommonControls.TortazoHeader tortazoHeader1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit ritNazwa;
        private System.Windows.Forms.Panel panel1;
        private CommonControls.TortazoButton btAddGroup;
        private CommonControls.TortazoButton btDeleteGroup;
    }
}
