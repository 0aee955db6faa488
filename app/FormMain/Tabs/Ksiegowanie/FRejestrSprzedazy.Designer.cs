using CommonControls;
using DevExpress.Utils;
namespace FormMain.Tabs.Ksiegowanie
{
    partial class FRejestrSprzedazy
    {
        private System.ComponentModel.IContainer components;
        private TortazoNavigableDataGridControl gridControl;
        private FinePanel leftColumnPanel;
        private TortazoLinkLabelIcon linkLabelIconDodaj;
        private TortazoLinkLabelIcon linkLabelIconEdytuj;
        private TortazoLinkLabelIcon linkLabelIconUsun;
        private ImageCollection _imageCollection;
        private TortazoLinkLabelIcon linkLabelIconDrukuj;
        private System.Windows.Forms.Timer timer1;
        private TortazoLinkLabelIcon linkLabelIconJpk;
        private ImageCollection _disabledImages;
        private TortazoLinkLabelIcon linkLabelIconEpp;
        private TortazoLinkLabelIcon linkLabelIcon1;

        /// <summary>
        /// Wyczyść wszystkie używane zasoby.
        /// </summary>
        /// <param name="disposing">prawda, jeżeli zarządzane zasoby powinny zostać zlikwidowane; Fałsz w przeciwnym wypadku.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kod generowany przez Projektanta składników

        /// <summary> 
        /// Metoda wymagana do obsługi projektanta — nie należy modyfikować 
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FRejestrSprzedazy));
            this.gridControl = new CommonControls.TortazoNavigableDataGridControl();
            this.leftColumnPanel = new CommonControls.FinePanel();
            this.linkLabelIcon1 = new TortazoLinkLabelIcon();
            this._imageCollection = new DevExpress.Utils.ImageCollection(this.components);
            this.linkLabelIconEpp = new TortazoLinkLabelIcon();
            this.linkLabelIconDodaj = new TortazoLinkLabelIcon();
            this.linkLabelIconDrukuj = new TortazoLinkLabelIcon();
            this.linkLabelIconUsun = new TortazoLinkLabelIcon();
            this.linkLabelIconEdytuj = new TortazoLinkLabelIcon();
            this.linkLabelIconJpk = new TortazoLinkLabelIcon();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this._disabledImages = new DevExpress.Utils.ImageCollection(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            this.leftColumnPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._imageCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._disabledImages)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControl
            // 
            this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl.Location = new System.Drawing.Point(215, 0);
            this.gridControl.Name = "gridControl";
            this.gridControl.Size = new System.Drawing.Size(685, 400);
            this.gridControl.TabIndex = 3;
            // 
            // leftColumnPanel
            // 
            this.leftColumnPanel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.leftColumnPanel.BorderMargin = 8;
            this.leftColumnPanel.ButtonVisible = false;
            this.leftColumnPanel.Controls.Add(this.linkLabelIcon1);
            this.leftColumnPanel.Controls.Add(this.linkLabelIconEpp);
            this.leftColumnPanel.Controls.Add(this.linkLabelIconDodaj);
            this.leftColumnPanel.Controls.Add(this.linkLabelIconJpk);
            this.leftColumnPanel.Controls.Add(this.linkLabelIconDrukuj);
            this.leftColumnPanel.Controls.Add(this.linkLabelIconUsun);
            this.leftColumnPanel.Controls.Add(this.linkLabelIconEdytuj);
            this.leftColumnPanel.Dock = System.Windows.Forms.DockStyle.Left;
            this.leftColumnPanel.HeaderText = "";
            this.leftColumnPanel.HeaderVisible = false;
            this.leftColumnPanel.Location = new System.Drawing.Point(0, 0);
            this.leftColumnPanel.Name = "leftColumnPanel";
            this.leftColumnPanel.Padding = new System.Windows.Forms.Padding(8, 8, 0, 0);
            this.leftColumnPanel.PanelType = CommonControls.EFinePanelType.StyleSheet;
            this.leftColumnPanel.Size = new System.Drawing.Size(215, 400);
            this.leftColumnPanel.TabIndex = 2;
            // 
            // linkLabelIcon1
            // 
            this.linkLabelIcon1.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkLabelIcon1.IconMargin = 0;
            this.linkLabelIcon1.ImageCollection = this._imageCollection;
            this.linkLabelIcon1.ImageIndex = 13;
            this.linkLabelIcon1.ImageList = null;
            this.linkLabelIcon1.LinkMargin = 6;
            this.linkLabelIcon1.LinkText = "Eksport pomocniczy";
            this.linkLabelIcon1.Location = new System.Drawing.Point(8, 167);
            this.linkLabelIcon1.Name = "linkLabelIcon1";
            this.linkLabelIcon1.Size = new System.Drawing.Size(207, 23);
            this.linkLabelIcon1.TabIndex = 34;
            this.linkLabelIcon1.Visible = false;
            this.linkLabelIcon1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OnLinkLabelEksportujLinkClicked);
            // 
            // _imageCollection
            // 
            this._imageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("_imageCollection.ImageStream")));
            this._imageCollection.InsertGalleryImage("add_16x16.png", "images/actions/add_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/actions/add_16x16.png"), 0);
            this._imageCollection.Images.SetKeyName(0, "add_16x16.png");
            this._imageCollection.InsertGalleryImage("editdocument_16x16.png", "images/edit/editdocument_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/edit/editdocument_16x16.png"), 1);
            this._imageCollection.Images.SetKeyName(1, "editdocument_16x16.png");
            this._imageCollection.InsertGalleryImage("print_16x16.png", "images/actions/print_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/actions/print_16x16.png"), 2);
            this._imageCollection.Images.SetKeyName(2, "print_16x16.png");
            this._imageCollection.InsertGalleryImage("remove_16x16.png", "images/actions/remove_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/actions/remove_16x16.png"), 3);
            this._imageCollection.Images.SetKeyName(3, "remove_16x16.png");
            this._imageCollection.InsertGalleryImage("deletetable_16x16.png", "images/edit/deletetable_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/edit/deletetable_16x16.png"), 4);
            this._imageCollection.Images.SetKeyName(4, "deletetable_16x16.png");
            this._imageCollection.InsertGalleryImage("create_16x16.png", "images/spreadsheet%20formatting/create_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/spreadsheet%20formatting/create_16x16.png"), 5);
            this._imageCollection.Images.SetKeyName(5, "create_16x16.png");
            this._imageCollection.InsertGalleryImage("updateallfields_16x16.png", "images/index/updateallfields_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/index/updateallfields_16x16.png"), 6);
            this._imageCollection.Images.SetKeyName(6, "updateallfields_16x16.png");
            this._imageCollection.InsertGalleryImage("group_16x16.png", "images/reports/group_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/reports/group_16x16.png"), 7);
            this._imageCollection.Images.SetKeyName(7, "group_16x16.png");
            this._imageCollection.InsertGalleryImage("purchase_16x16.png", "office2013/purchase/purchase_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("office2013/purchase/purchase_16x16.png"), 8);
            this._imageCollection.Images.SetKeyName(8, "purchase_16x16.png");
            this._imageCollection.InsertGalleryImage("electronicformrevocationstatus_32x32.png", "images/miscellaneous/electronicformrevocationstatus_32x32.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/miscellaneous/electronicformrevocationstatus_32x32.png"), 9);
            this._imageCollection.Images.SetKeyName(9, "electronicformrevocationstatus_32x32.png");
            this._imageCollection.InsertGalleryImage("advancedprint_16x16.png", "images/print/advancedprint_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/print/advancedprint_16x16.png"), 10);
            this._imageCollection.Images.SetKeyName(10, "advancedprint_16x16.png");
            this._imageCollection.InsertGalleryImage("executereportinteractively_16x16.png", "images/reports/executereportinteractively_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/reports/executereportinteractively_16x16.png"), 11);
            this._imageCollection.Images.SetKeyName(11, "executereportinteractively_16x16.png");
            this._imageCollection.InsertGalleryImage("sync_16x16.png", "images/actions/sync_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/actions/sync_16x16.png"), 12);
            this._imageCollection.Images.SetKeyName(12, "sync_16x16.png");
            this._imageCollection.InsertGalleryImage("show_16x16.png", "images/actions/show_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/actions/show_16x16.png"), 13);
            this._imageCollection.Images.SetKeyName(13, "show_16x16.png");
            this._imageCollection.Images.SetKeyName(14, "create_16x16_grayscale.png");
            // 
            // linkLabelIconEpp
            // 
            this.linkLabelIconEpp.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkLabelIconEpp.IconMargin = 0;
            this.linkLabelIconEpp.ImageCollection = this._imageCollection;
            this.linkLabelIconEpp.ImageIndex = 14;
            this.linkLabelIconEpp.ImageList = null;
            this.linkLabelIconEpp.LinkMargin = 6;
            this.linkLabelIconEpp.LinkText = "Eksport EPP";
            this.linkLabelIconEpp.Location = new System.Drawing.Point(8, 144);
            this.linkLabelIconEpp.Name = "linkLabelIconEpp";
            this.linkLabelIconEpp.Size = new System.Drawing.Size(207, 23);
            this.linkLabelIconEpp.TabIndex = 33;
            this.linkLabelIconEpp.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OnLinkLabelEppLinkClicked);
            // 
            // linkLabelIconDodaj
            // 
            this.linkLabelIconDodaj.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkLabelIconDodaj.IconMargin = 0;
            this.linkLabelIconDodaj.ImageCollection = this._imageCollection;
            this.linkLabelIconDodaj.ImageIndex = 7;
            this.linkLabelIconDodaj.ImageList = null;
            this.linkLabelIconDodaj.LinkMargin = 6;
            this.linkLabelIconDodaj.LinkText = "Deklaracja i JPK";
            this.linkLabelIconDodaj.Location = new System.Drawing.Point(8, 114);
            this.linkLabelIconDodaj.Name = "linkLabelIconDodaj";
            this.linkLabelIconDodaj.Size = new System.Drawing.Size(207, 30);
            this.linkLabelIconDodaj.TabIndex = 8;
            this.linkLabelIconDodaj.Visible = false;
            this.linkLabelIconDodaj.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OnLinkLabeiPodgladLinkClicked);
            // 
            // linkLabelIconDrukuj
            // 
            this.linkLabelIconDrukuj.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkLabelIconDrukuj.IconMargin = 0;
            this.linkLabelIconDrukuj.ImageCollection = this._imageCollection;
            this.linkLabelIconDrukuj.ImageIndex = 2;
            this.linkLabelIconDrukuj.ImageList = null;
            this.linkLabelIconDrukuj.LinkMargin = 6;
            this.linkLabelIconDrukuj.LinkText = "Drukuj";
            this.linkLabelIconDrukuj.Location = new System.Drawing.Point(8, 54);
            this.linkLabelIconDrukuj.Name = "linkLabelIconDrukuj";
            this.linkLabelIconDrukuj.Size = new System.Drawing.Size(207, 30);
            this.linkLabelIconDrukuj.TabIndex = 7;
            this.linkLabelIconDrukuj.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OnLinkLabelUsunLinkClicked);
            // 
            // linkLabelIconUsun
            // 
            this.linkLabelIconUsun.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkLabelIconUsun.IconMargin = 0;
            this.linkLabelIconUsun.ImageCollection = this._imageCollection;
            this.linkLabelIconUsun.ImageIndex = 1;
            this.linkLabelIconUsun.ImageList = null;
            this.linkLabelIconUsun.LinkMargin = 6;
            this.linkLabelIconUsun.LinkText = "Edycja";
            this.linkLabelIconUsun.Location = new System.Drawing.Point(8, 31);
            this.linkLabelIconUsun.Name = "linkLabelIconUsun";
            this.linkLabelIconUsun.Size = new System.Drawing.Size(207, 23);
            this.linkLabelIconUsun.TabIndex = 6;
            this.linkLabelIconUsun.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OnLinkLabelEdytujLinkClicked);
            // 
            // linkLabelIconEdytuj
            // 
            this.linkLabelIconEdytuj.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkLabelIconEdytuj.IconMargin = 0;
            this.linkLabelIconEdytuj.ImageCollection = this._imageCollection;
            this.linkLabelIconEdytuj.ImageIndex = 0;
            this.linkLabelIconEdytuj.ImageList = null;
            this.linkLabelIconEdytuj.LinkMargin = 6;
            this.linkLabelIconEdytuj.LinkText = "Nowy rejestr";
            this.linkLabelIconEdytuj.Location = new System.Drawing.Point(8, 8);
            this.linkLabelIconEdytuj.Name = "linkLabelIconEdytuj";
            this.linkLabelIconEdytuj.Size = new System.Drawing.Size(207, 23);
            this.linkLabelIconEdytuj.TabIndex = 5;
            this.linkLabelIconEdytuj.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OnLinkLabelDrukujLinkClicked);
            // 
            // linkLabelIconJpk
            // 
            this.linkLabelIconJpk.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkLabelIconJpk.IconMargin = 0;
            this.linkLabelIconJpk.ImageCollection = this._imageCollection;
            this.linkLabelIconJpk.ImageIndex = 4;
            this.linkLabelIconJpk.ImageList = null;
            this.linkLabelIconJpk.LinkMargin = 6;
            this.linkLabelIconJpk.LinkText = "Rejestr (PDF)";
            this.linkLabelIconJpk.Location = new System.Drawing.Point(8, 84);
            this.linkLabelIconJpk.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.linkLabelIconJpk.Name = "linkLabelIconJpk";
            this.linkLabelIconJpk.Size = new System.Drawing.Size(207, 30);
            this.linkLabelIconJpk.TabIndex = 32;
            this.linkLabelIconJpk.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OnLinkLabelDodajLinkClicked);
            // 
            // timer1
            // 
            this.timer1.Interval = 250;
            this.timer1.Tick += new System.EventHandler(this.OnTimerTick);
            // 
            // _disabledImages
            // 
            this._disabledImages.ImageSize = new System.Drawing.Size(32, 32);
            this._disabledImages.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("_disabledImages.ImageStream")));
            this._disabledImages.InsertGalleryImage("advancedsaveas_32x32.png", "images/save/advancedsaveas_32x32.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/save/advancedsaveas_32x32.png"), 0);
            this._disabledImages.Images.SetKeyName(0, "advancedsaveas_32x32.png");
            // 
            // FRejestrSprzedazy
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 400);
            this.Controls.Add(this.gridControl);
            this.Controls.Add(this.leftColumnPanel);
            this.Name = "FRejestrSprzedazy";
            this.Text = "Rejestr sprzedaży";
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            this.leftColumnPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._imageCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._disabledImages)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
