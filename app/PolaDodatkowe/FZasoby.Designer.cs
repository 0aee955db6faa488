namespace PolaDodatkowe
{
    partial class FZasoby
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FZasoby));
            this.error = new System.Windows.Forms.ErrorProvider(this.components);
            this.tortazoHeader = new CommonControls.TortazoHeader();
            this.panel1 = new System.Windows.Forms.Panel();
            this.butCancel = new DevExpress.XtraEditors.SimpleButton();
            this.butOk = new DevExpress.XtraEditors.SimpleButton();
            this.gridZasoby = new DevExpress.XtraGrid.GridControl();
            this.gridViewZasoby = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.butDodajDefinicje = new CommonControls.TortazoButton();
            this.butUsunDefinicje = new CommonControls.TortazoButton();
            this.butEdytujDefinicje = new CommonControls.TortazoButton();
            this.panel3 = new System.Windows.Forms.Panel();
            this.gridPozycje = new DevExpress.XtraGrid.GridControl();
            this.gridViewPozycje = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panel4 = new System.Windows.Forms.Panel();
            this.butDodajPozycje = new CommonControls.TortazoButton();
            this.butUsunPozycje = new CommonControls.TortazoButton();
            this.splitContainer = new DevExpress.XtraEditors.SplitContainerControl();
            ((System.ComponentModel.ISupportInitialize)(this.error)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridZasoby)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewZasoby)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridPozycje)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPozycje)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).BeginInit();
            this.splitContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // error
            // 
            this.error.BlinkRate = 100;
            this.error.ContainerControl = this;
            this.error.Icon = ((System.Drawing.Icon)(resources.GetObject("error.Icon")));
            // 
            // tortazoHeader
            // 
            this.tortazoHeader.BackColor = System.Drawing.Color.Transparent;
            this.tortazoHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.tortazoHeader.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.tortazoHeader.Location = new System.Drawing.Point(0, 0);
            this.tortazoHeader.Name = "tortazoHeader";
            this.tortazoHeader.Size = new System.Drawing.Size(984, 84);
            this.tortazoHeader.TabIndex = 0;
            this.tortazoHeader.Text = "Ustawienia zasobów";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.panel1.Controls.Add(this.butCancel);
            this.panel1.Controls.Add(this.butOk);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 511);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(984, 50);
            this.panel1.TabIndex = 2;
            // 
            // butCancel
            // 
            this.butCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.butCancel.Location = new System.Drawing.Point(897, 13);
            this.butCancel.Name = "butCancel";
            this.butCancel.Size = new System.Drawing.Size(75, 25);
            this.butCancel.TabIndex = 1;
            this.butCancel.Text = "Anuluj";
            this.butCancel.Click += new System.EventHandler(this.butAnuluj_Click);
            // 
            // butOk
            // 
            this.butOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.butOk.Location = new System.Drawing.Point(816, 13);
            this.butOk.Name = "butOk";
            this.butOk.Size = new System.Drawing.Size(75, 25);
            this.butOk.TabIndex = 0;
            this.butOk.Text = "OK";
            this.butOk.Click += new System.EventHandler(this.butOk_Click);
            // 
            // gridZasoby
            // 
            this.gridZasoby.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridZasoby.Location = new System.Drawing.Point(1, 1);
            this.gridZasoby.MainView = this.gridViewZasoby;
            this.gridZasoby.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            this.gridZasoby.Name = "gridZasoby";
            this.gridZasoby.Size = new System.Drawing.Size(474, 354);
            this.gridZasoby.TabIndex = 0;
            this.gridZasoby.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewZasoby});
            this.gridZasoby.DoubleClick += new System.EventHandler(this.gridZasoby_DoubleClick);
            // 
            // gridViewZasoby
            // 
            this.gridViewZasoby.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn6,
            this.gridColumn1});
            this.gridViewZasoby.GridControl = this.gridZasoby;
            this.gridViewZasoby.Name = "gridViewZasoby";
            this.gridViewZasoby.OptionsView.ShowGroupPanel = false;
            this.gridViewZasoby.RowHeight = 25;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "Nazwa";
            this.gridColumn6.FieldName = "Name";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 0;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Właściwości";
            this.gridColumn1.FieldName = "PropertiesDescription";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 1;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "TypZasobu";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 1;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "TypZasobu";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 1;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "TypZasobu";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 1;
            // 
            // butDodajDefinicje
            // 
            this.butDodajDefinicje.Image = global::PolaDodatkowe.Properties.Resources.ItemAdd;
            this.butDodajDefinicje.Location = new System.Drawing.Point(0, 5);
            this.butDodajDefinicje.Name = "butDodajDefinicje";
            this.butDodajDefinicje.Size = new System.Drawing.Size(130, 40);
            this.butDodajDefinicje.TabIndex = 0;
            this.butDodajDefinicje.Text = "Dodaj definicję";
            this.butDodajDefinicje.Click += new System.EventHandler(this.butDodajDefinicje_Click);
            // 
            // butUsunDefinicje
            // 
            this.butUsunDefinicje.Image = global::PolaDodatkowe.Properties.Resources.ItemDelete;
            this.butUsunDefinicje.Location = new System.Drawing.Point(133, 5);
            this.butUsunDefinicje.Name = "butUsunDefinicje";
            this.butUsunDefinicje.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.butUsunDefinicje.Size = new System.Drawing.Size(130, 40);
            this.butUsunDefinicje.TabIndex = 1;
            this.butUsunDefinicje.Text = "Usuń definicję";
            this.butUsunDefinicje.Click += new System.EventHandler(this.butUsunDefinicje_Click);
            // 
            // butEdytujDefinicje
            // 
            this.butEdytujDefinicje.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("butEdytujDefinicje.ImageOptions.Image")));
            this.butEdytujDefinicje.Location = new System.Drawing.Point(266, 5);
            this.butEdytujDefinicje.Name = "butEdytujDefinicje";
            this.butEdytujDefinicje.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.butEdytujDefinicje.Size = new System.Drawing.Size(130, 40);
            this.butEdytujDefinicje.TabIndex = 2;
            this.butEdytujDefinicje.Text = "Edytuj definicję";
            this.butEdytujDefinicje.Click += new System.EventHandler(this.butEdytujDefinicje_Click);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.butDodajDefinicje);
            this.panel3.Controls.Add(this.butEdytujDefinicje);
            this.panel3.Controls.Add(this.butUsunDefinicje);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(1, 355);
            this.panel3.Name = "panel3";
            this.panel3.Padding = new System.Windows.Forms.Padding(3);
            this.panel3.Size = new System.Drawing.Size(474, 46);
            this.panel3.TabIndex = 1;
            // 
            // gridPozycje
            // 
            this.gridPozycje.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridPozycje.Location = new System.Drawing.Point(1, 1);
            this.gridPozycje.MainView = this.gridViewPozycje;
            this.gridPozycje.Name = "gridPozycje";
            this.gridPozycje.Size = new System.Drawing.Size(487, 354);
            this.gridPozycje.TabIndex = 0;
            this.gridPozycje.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewPozycje,
            this.gridView1});
            // 
            // gridViewPozycje
            // 
            this.gridViewPozycje.GridControl = this.gridPozycje;
            this.gridViewPozycje.Name = "gridViewPozycje";
            this.gridViewPozycje.OptionsView.ShowGroupPanel = false;
            this.gridViewPozycje.RowHeight = 25;
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridPozycje;
            this.gridView1.Name = "gridView1";
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.butDodajPozycje);
            this.panel4.Controls.Add(this.butUsunPozycje);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel4.Location = new System.Drawing.Point(1, 355);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(487, 46);
            this.panel4.TabIndex = 1;
            // 
            // butDodajPozycje
            // 
            this.butDodajPozycje.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.butDodajPozycje.Image = global::PolaDodatkowe.Properties.Resources.ItemAdd;
            this.butDodajPozycje.Location = new System.Drawing.Point(224, 5);
            this.butDodajPozycje.Name = "butDodajPozycje";
            this.butDodajPozycje.Size = new System.Drawing.Size(130, 40);
            this.butDodajPozycje.TabIndex = 0;
            this.butDodajPozycje.Text = "Dodaj wartość";
            this.butDodajPozycje.Click += new System.EventHandler(this.butDodajPozycje_Click);
            // 
            // butUsunPozycje
            // 
            this.butUsunPozycje.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.butUsunPozycje.Image = global::PolaDodatkowe.Properties.Resources.ItemDelete;
            this.butUsunPozycje.Location = new System.Drawing.Point(357, 5);
            this.butUsunPozycje.Name = "butUsunPozycje";
            this.butUsunPozycje.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.butUsunPozycje.Size = new System.Drawing.Size(130, 40);
            this.butUsunPozycje.TabIndex = 1;
            this.butUsunPozycje.Text = "Usuń wartość";
            this.butUsunPozycje.Click += new System.EventHandler(this.butUsunPozycje_Click);
            // 
            // splitContainer
            // 
            this.splitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer.Location = new System.Drawing.Point(0, 84);
            this.splitContainer.Name = "splitContainer";
            this.splitContainer.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            // 
            // splitContainer.Panel1
            // 
            this.splitContainer.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.splitContainer.Panel1.Controls.Add(this.gridZasoby);
            this.splitContainer.Panel1.Controls.Add(this.panel3);
            this.splitContainer.Panel1.MinSize = 480;
            this.splitContainer.Panel1.Padding = new System.Windows.Forms.Padding(1);
            this.splitContainer.Panel1.ShowCaption = true;
            this.splitContainer.Panel1.Text = "Definicje zasobów";
            // 
            // splitContainer.Panel2
            // 
            this.splitContainer.Panel2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.splitContainer.Panel2.Controls.Add(this.gridPozycje);
            this.splitContainer.Panel2.Controls.Add(this.panel4);
            this.splitContainer.Panel2.MinSize = 480;
            this.splitContainer.Panel2.Padding = new System.Windows.Forms.Padding(1);
            this.splitContainer.Panel2.ShowCaption = true;
            this.splitContainer.Panel2.Text = "Wartości zasobu";
            this.splitContainer.Size = new System.Drawing.Size(984, 427);
            this.splitContainer.SplitterPosition = 300;
            this.splitContainer.TabIndex = 1;
            this.splitContainer.Text = "splitContainerControl1";
            // 
            // FZasoby
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 561);
            this.Controls.Add(this.splitContainer);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.tortazoHeader);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(800, 480);
            this.Name = "FZasoby";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Ustawienia zasobów";
            ((System.ComponentModel.ISupportInitialize)(this.error)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridZasoby)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewZasoby)).EndInit();
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridPozycje)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPozycje)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).EndInit();
            this.splitContainer.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.ErrorProvider error;
        private CommonControls.TortazoHeader tortazoHeader;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.SimpleButton butCancel;
        private DevExpress.XtraEditors.SimpleButton butOk;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.GridControl gridZasoby;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewZasoby;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private CommonControls.TortazoButton butUsunDefinicje;
        private CommonControls.TortazoButton butDodajDefinicje;
        private CommonControls.TortazoButton butEdytujDefinicje;
        private System.Windows.Forms.Panel panel4;
        private CommonControls.TortazoButton butDodajPozycje;
        private CommonControls.TortazoButton butUsunPozycje;
        private DevExpress.XtraGrid.GridControl gridPozycje;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewPozycje;
        private System.Windows.Forms.Panel panel3;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraEditors.SplitContainerControl splitContainer;
    }
}
