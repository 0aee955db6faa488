/*
 * Shows a warehouse area as one tab control, with one page for each child form the current user
 * profile grants access to; the pages appear in the order the constructor adds them. Each page
 * keeps a reference to its nested form, so settings, refresh and search can be passed down to it.
 * The document manager drives the order: DocumentInitialized loads each child's settings and
 * restores the saved page index, and the first DocumentActivated triggers one refresh. A refresh
 * reaches only the selected page's form, and only after OnLoad has set fInitialized and while
 * CCommonSettings.DisableDataRefresh is false. SaveSettings mirrors LoadSettings by writing each
 * child's settings and the selected index.
 */
using System;
using System.Drawing;
using CommonClasses;
using CommonClasses.Enums;
using DocumentManager;
using CommonControls;
using FormMain.TabManager;
using CommonClasses.Interfaces;
using BaseClasses;
using BaseClasses.Helpers;
using Registry;
using System.ComponentModel;

namespace FormMain.Tabs.Magazyn
{
    [NestedableFormDescription("24ACF425-8C84-40DC-8A5C-1B095B61AD4B", "Magazyn", "#FFCD5C5C", DocumentTextAlignment.Left)]
    public class FMagazyn : BaseNestedableForm, INestedableForm, ISearchable, ITabManager, DocumentManager.Interfaces.INestedableDocument
    {
        /// <summary>
        /// Set after the first activation so later activations do not reload; after that, switching
        /// pages drives refreshes.
        /// </summary>
        private bool fDataLoaded = false;
        /// <summary>
        /// Stays false until OnLoad runs, so RefreshData called before the form loads does nothing.
        /// </summary>
        private bool fInitialized = false;

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl;
        private DevExpress.Utils.ImageCollection imageCollection;

        public FMagazyn()
        {
            // InitializeComponent must run first, because AddNestedForm adds pages to
            // xtraTabControl, which it creates.
            InitializeComponent();
            
            Guid = new Guid("C3AD9F31-E7A8-48B0-A316-212B450D063F");
            Icon = Icon.FromHandle(FormMain.WysylanieEmaili.Resources.GetHicon());

            // Each access check is independent, so a user may get any subset of pages, including
            // none; the page count check in RefreshSelectedTabInternal covers the empty case.
            if (CCommonSettings.CurrentUserProfile.HasAccessTo("{17C18E22-F1BD-47FD-9F67-E3FC2341AF96}"))
                AddNestedForm(new FUslugi());

            if (CCommonSettings.CurrentUserProfile.HasAccessTo("{17C224BD-2536-4A8B-B67E-B2C481D24244}"))
                AddNestedForm(new FMaterialy());

            if (CCommonSettings.CurrentUserProfile.HasAccessTo("{479DD1A5-6A19-4C82-A760-0292BB68C53D}"))
                AddNestedForm(new FZamowienia());

            if (CCommonSettings.CurrentUserProfile.HasAccessTo("{86AA016B-8BA3-4D94-9AEA-9253BA91DEB9}"))
                AddNestedForm(new FDokumentyPZ());

            if (CCommonSettings.CurrentUserProfile.HasAccessTo("{17C22110-1BB3-4AF1-AB0B-09AC274B280F}"))
                AddNestedForm(new FDokumentyWZ());

            if (CCommonSettings.CurrentUserProfile.HasAccessTo("{320vAAA3-2191-42AC-AB7A-CD23D19469DE}"))
                AddNestedForm(new FDokumentyPW());

            if (CCommonSettings.CurrentUserProfile.HasAccessTo("{867AA003-5E70-4D2A-877D-54CF5CFFBB06}"))
                AddNestedForm(new FDokumentyRW());

            if (CCommonSettings.CurrentUserProfile.HasAccessTo("{17C4FA31-891B-4F46-9612-7D08566E1EEA}"))
                AddNestedForm(new FDokumentyMM());

            if (CCommonSettings.CurrentUserProfile.HasAccessTo("{4BA737E7-0946-4BD1-B965-524D15136F0C}"))
                AddNestedForm(new FInwentaryzacja());
        }

        #region Zdarzenia filtru
        /// <summary>
        /// Also raised when LoadSettings changes SelectedTabPageIndex, so restoring the saved page
        /// can refresh that page too.
        /// </summary>
        private void TabControl_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            RefreshSelectedTabInternal();
        }
        #endregion
        #region Funkcje pomocnicze

        /// <summary>
        /// Uchwyt zdarzenia OnLoad.
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            fInitialized = true;
        }

        /// <summary>
        /// Funkcja dodaje do okna głównego zakładkę z formularzem podrzędnym.
        /// </summary>
        /// <param name="NestedForm"></param>
        private void AddNestedForm(INestedableForm NestedForm)
        {
            // Storing NestedForm on the page is what lets LoadSettings, SaveSettings and
            // RefreshSelectedTabInternal reach the child form later.
            TortazoTabPage page = new TortazoTabPage();
            page.Text = NestedForm.Text;
            page.Guid = NestedForm.Guid;
            page.NestedForm = NestedForm;

            // A negative ImageIndex leaves the page with no image from imageCollection.
            if (NestedForm.ImageIndex >= 0)
                page.ImageIndex = NestedForm.ImageIndex;

            // The form is embedded into the page before the page joins the tab control.
            NestingHelper.NestForm(NestedForm.Form, page);

            xtraTabControl.TabPages.Add(page);
        }

        private void RefreshSelectedTabInternal()
        {
            // The global switch overrides everything, including page changes made by the user.
            if (CCommonSettings.DisableDataRefresh) return;
            if (xtraTabControl.TabPages.Count > 0)
            {
                // The selected page can be null or not an TortazoTabPage; either case is skipped.
                TortazoTabPage etp = xtraTabControl.SelectedTabPage as TortazoTabPage;
                if (etp != null)
                    if (etp.NestedForm != null)
                        etp.NestedForm.RefreshData();
            }
        }

        #endregion
        #region INestedableDocument implementation

        public Color Tint
        {
            get { return Color.IndianRed; }
        }

        public DocumentTextAlignment TextAlignment
        {
            get { return DocumentTextAlignment.Left; }
        }

        public void DocumentInitialized()
        {
            // Runs each child's LoadSettings before the selected index is restored.
            LoadSettings();
        }

        public void DocumentActivated()
        {
            // With two activations, only the first calls RefreshData; the second finds fDataLoaded
            // true.
            if (!fDataLoaded)
            {
                RefreshData();
                fDataLoaded = true;
            }
        }

        public void DocumentClosed()
        {
        }

        public void DocumentClosing(DocumentManager.DocumentClosingEventArgs args)
        {
        }

        public void DocumentDeactivated()
        {
        }

        /// <summary>
        /// Funkcja wczytuje ustawienia formularza.
        /// </summary>
        public void LoadSettings()
        {
            // Pages that are not TortazoTabPage, or that have no nested form, are skipped.
            foreach (DevExpress.XtraTab.XtraTabPage page in xtraTabControl.TabPages)
            {
                TortazoTabPage tabPage = page as TortazoTabPage;
                if (tabPage != null && tabPage.NestedForm != null)
                    tabPage.NestedForm.LoadSettings();
            }

            using (var Registry = new VirtualRegistry(RegistryLocation.User))
            {
                // The stored value is a position, not a page identity, so it depends on which
                // pages the user can access. For example, with access to only the first and third
                // forms, a saved 1 selects the third form. When nothing is stored, 0 selects the
                // first page.
                xtraTabControl.SelectedTabPageIndex = Registry.GetInt(RegPaths.currDocumentPages, 0);
            }
        }

        /// <summary>
        /// Funkcja wczytuje dane do formularza.
        /// </summary>
        /// <param name="parameters"></param>
        public void RefreshData(object parameters = null)
        {
            if (CCommonSettings.DisableDataRefresh) return;

            // Before OnLoad, this returns silently and does not set any retry.
            if (fInitialized)
            {
                RefreshSelectedTabInternal();
            }
        }

        /// <summary>
        /// Funkcja zapisuje ustawienia formularza.
        /// </summary>
        public void SaveSettings()
        {
            // Same traversal as LoadSettings, so each child saves what it loads.
            foreach (DevExpress.XtraTab.XtraTabPage page in xtraTabControl.TabPages)
            {
                TortazoTabPage tabPage = page as TortazoTabPage;
                if (tabPage != null && tabPage.NestedForm != null)
                    tabPage.NestedForm.SaveSettings();
            }

            using (var Registry = new VirtualRegistry(RegistryLocation.User))
            {
                // Saves the current position in the same per-user entry that LoadSettings reads.
                Registry.SetInt(RegPaths.currDocumentPages, xtraTabControl.SelectedTabPageIndex);
            }
        }

        /// <summary>
        /// Funkcja szukająca.
        /// </summary>
        public void Search()
        {
            // The tab control decides which page receives the search.
            xtraTabControl.CallSearch();
        }

        public void ChangeTab(object parameters, params ETabKind[] path)
        {
            // The path of ETabKind values and the parameters go to the tab control unchanged.
            xtraTabControl.ChangeTab(path, parameters);
        }

        public void ChangeTab(params ETabKind[] path)
        {
            ChangeTab(null, path);
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            // components is null unless the designer created container-owned components.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kod generowany przez projektanta

        /// <summary>
        /// Sets ImageIndex to 8, which selects the ninth of the nine named images in
        /// imageCollection as this form's own icon.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FMagazyn));
            this.xtraTabControl = new DevExpress.XtraTab.XtraTabControl();
            this.imageCollection = new DevExpress.Utils.ImageCollection();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection)).BeginInit();
            this.SuspendLayout();
            // 
            // xtraTabControl
            // 
            this.xtraTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl.Images = this.imageCollection;
            this.xtraTabControl.Location = new System.Drawing.Point(10, 10);
            this.xtraTabControl.Name = "xtraTabControl";
            this.xtraTabControl.Size = new System.Drawing.Size(620, 460);
            this.xtraTabControl.TabIndex = 1;
            this.xtraTabControl.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.TabControl_SelectedPageChanged);
            // 
            // imageCollection
            // 
            this.imageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection.ImageStream")));
            this.imageCollection.Images.SetKeyName(0, "image_0");
            this.imageCollection.Images.SetKeyName(1, "image_1");
            this.imageCollection.Images.SetKeyName(2, "image_2");
            this.imageCollection.Images.SetKeyName(3, "image_3");
            this.imageCollection.Images.SetKeyName(4, "image_4");
            this.imageCollection.Images.SetKeyName(5, "image_5");
            this.imageCollection.Images.SetKeyName(6, "image_6");
            this.imageCollection.Images.SetKeyName(7, "image_7");
            this.imageCollection.Images.SetKeyName(8, "image_8");
            // 
            // FMagazyn
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 480);
            this.Controls.Add(this.xtraTabControl);
            this.ImageIndex = 8;
            this.Name = "FMagazyn";
            this.Padding = new System.Windows.Forms.Padding(10);
            this.Text = "Magazyn";
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
