/*
 * Hosts a tab control in which each tab wraps a nested form. The constructor adds those forms only
 * when the current user profile has access to them. Data flows one way, from this form to the
 * nested forms. Refresh requests from tab switches, the document's first activation and
 * RefreshData all end in InternalRefresh, which reloads only the selected tab's form. LoadSettings
 * and SaveSettings first pass to every nested form, then restore or store the selected tab index
 * in the user's virtual registry. Search and ChangeTab are handed on to the tab control.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using BaseClasses;

using CommonClasses.Enums;
using CommonClasses.Interfaces;

using CommonControls;

using DevExpress.Utils;

using DevExpress.XtraTab;

using DocumentManager;
using DocumentManager.Interfaces;

using FormMain.TabManager;

using Registry;

namespace FormMain.Tabs.OchronaDanych
{
    [NestedableFormDescription("7FECCB2A-6DC6-4139-BB7A-A4D50CB6DACF", "RODO", "#FFF4A460", DocumentTextAlignment.Normal, false, false, false)]
    public class FOchronaDanych : BaseNestedableForm, INestedableForm, ISearchable, ITabManager, INestedableDocument
    {
        /// <summary>
        /// Set on the first DocumentActivated, so only that first activation asks for a data
        /// refresh.
        /// </summary>
        private bool m_nested_forms_initialized;
        /// <summary>
        /// Set once the base OnLoad has run. RefreshData does nothing until then, and requests made
        /// earlier are dropped, not queued.
        /// </summary>
        private bool m_loaded;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private ImageCollection imageCollection1;

        public FOchronaDanych() : base()
        {
            InitializeComponent();

            // Assigned after InitializeComponent, so this value replaces whatever the designer
            // code set.
            Guid = new Guid("7FECCB2A-6DC6-4139-BB7A-A4D50CB6DACF");
            Icon = Icon.FromHandle(Properties.Resources.MegaPhone_16x16_icon_1387422271.GetHicon());

            // Tabs are added in the order of these checks, so a tab's index depends on which
            // checks pass. With a different access set, the saved index restored in LoadSettings
            // can point at a different tab.
            if (CCommonSettings.CurrentUserProfile.HasAccessTo("{A82E327F-7750-4FFB-8785-E382E8B40AF5}"))
                NestForm(new FRejestrCzynnosci());

            if (CCommonSettings.CurrentUserProfile.HasAccessTo("{23C9C1FC-281E-4A1E-8EC2-CACA57F3633F}"))
                NestForm(new FEwidencjaZadan());

            if (CCommonSettings.CurrentUserProfile.HasAccessTo("{23C9C1FC-281E-4A1E-8EC2-CACA57F3633F}"))
                NestForm(new FEwidencjaNaruszen());
        }

        /// <summary>
        /// Only the selected tab is refreshed, so switching tabs is how the other nested forms get
        /// fresh data.
        /// </summary>
        private void xtraTabControl1_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {
            InternalRefresh();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            m_loaded = true;
        }

        /// <summary>
        /// The page keeps a reference to the form, and InternalRefresh, LoadSettings and
        /// SaveSettings reach the nested form through it. A negative ImageIndex leaves the page's
        /// own default image in place.
        /// </summary>
        private void NestForm(INestedableForm form)
        {
            TortazoTabPage tabPage = new TortazoTabPage();
            tabPage.Text = form.Text;
            tabPage.Guid = form.Guid;
            tabPage.NestedForm = form;

            if (form.ImageIndex >= 0)
                tabPage.ImageIndex = form.ImageIndex;

            BaseClasses.Helpers.NestingHelper.NestForm(form.Form, tabPage);

            xtraTabControl1.TabPages.Add(tabPage);
        }

        /// <summary>
        /// Pages that are not TortazoTabPage, or that have no nested form, are skipped quietly.
        /// This method checks DisableDataRefresh itself because the tab-change handler calls it
        /// directly.
        /// </summary>
        private void InternalRefresh()
        {
            if (CCommonSettings.DisableDataRefresh)
                return;

            if (xtraTabControl1.TabPages.Count > 0)
            {
                TortazoTabPage selected_page = xtraTabControl1.SelectedTabPage as TortazoTabPage;

                if (selected_page != null)
                    if (selected_page.NestedForm != null)
                        selected_page.NestedForm.RefreshData();
            }
        }

        #region INestedableDocument Members

        public Color Tint
        {
            get { return Color.SandyBrown; }
        }

        public DocumentTextAlignment TextAlignment
        {
            get { return DocumentTextAlignment.Normal; }
        }

        public void DocumentInitialized()
        {
            LoadSettings();
        }

        /// <summary>
        /// Later activations keep the data already shown.
        /// </summary>
        public void DocumentActivated()
        {
            if (!m_nested_forms_initialized)
            {
                RefreshData();

                m_nested_forms_initialized = true;
            }
        }

        public void DocumentClosed()
        {
            // Nic nie trzeba robić.
        }

        public void DocumentClosing(DocumentClosingEventArgs args)
        {
            // Nic nie trzeba robić.
        }

        public void DocumentDeactivated()
        {
            // Nic nie trzeba robić.
        }

        #endregion 

        #region ITabManager Members

        /// <summary>
        /// The nested forms load their settings first. Then the selected index is read with a
        /// default of 0. Changing the index this way can raise SelectedPageChanged and so refresh
        /// that tab.
        /// </summary>
        public void LoadSettings()
        {
            foreach (XtraTabPage page in xtraTabControl1.TabPages)
            {
                TortazoTabPage tabPage = page as TortazoTabPage;

                if (tabPage != null)
                    if (tabPage.NestedForm != null)
                        tabPage.NestedForm.LoadSettings();
            }

            // The finally block disposes the registry object even when the read throws.
            VirtualRegistry vr = new VirtualRegistry(RegistryLocation.User);
            try
            {
                xtraTabControl1.SelectedTabPageIndex = vr.GetInt("FOchronaDanych.SelectedTabPageIndex", 0);
            }
            finally
            {
                vr.Dispose();
            }
        }

        /// <summary>
        /// Both the global DisableDataRefresh switch and m_loaded must allow the refresh before
        /// anything reloads.
        /// </summary>
        public void RefreshData(object parameters = null)
        {
            if (CCommonSettings.DisableDataRefresh)
                return;

            if (m_loaded)
                InternalRefresh();
        }

        /// <summary>
        /// Writes the same registry key that LoadSettings reads, so the selected tab survives
        /// between sessions.
        /// </summary>
        public void SaveSettings()
        {
            foreach (XtraTabPage page in xtraTabControl1.TabPages)
            {
                TortazoTabPage tabPage = page as TortazoTabPage;

                if (tabPage != null)
                    if (tabPage.NestedForm != null)
                        tabPage.NestedForm.SaveSettings();
            }

            VirtualRegistry vr = new VirtualRegistry(RegistryLocation.User);
            try
            {
                vr.SetInt("FOchronaDanych.SelectedTabPageIndex", xtraTabControl1.SelectedTabPageIndex);
            }
            finally
            {
                vr.Dispose();
            }
        }

        #endregion

        #region ISearchable Members

        public void Search()
        {
            xtraTabControl1.CallSearch();
        }

        #endregion

        #region ITabControl Members

        /// <summary>
        /// Passes the path and parameters to the tab control, in the reverse order of this method's
        /// arguments.
        /// </summary>
        public void ChangeTab(object parameters, params ETabKind[] path)
        {
            xtraTabControl1.ChangeTab(path, parameters);
        }

        /// <summary>
        /// Calls the other overload with null parameters.
        /// </summary>
        public void ChangeTab(params ETabKind[] path)
        {
            ChangeTab(null, path);
        }

        #endregion

        #region Dispose

        /// <summary>
        /// Disposing components also releases imageCollection1, which was created inside that
        /// container.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        /// <summary>
        /// Besides the layout, this wires SelectedPageChanged, and the refresh-on-switch behaviour
        /// depends on that handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FOchronaDanych));
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            this.SuspendLayout();
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Images = this.imageCollection1;
            this.xtraTabControl1.Location = new System.Drawing.Point(10, 10);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.Size = new System.Drawing.Size(620, 460);
            this.xtraTabControl1.TabIndex = 1;
            this.xtraTabControl1.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControl1_SelectedPageChanged);
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "Image0");
            this.imageCollection1.Images.SetKeyName(1, "Image1");
            this.imageCollection1.Images.SetKeyName(2, "Image2");
            // 
            // FOchronaDanych
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 480);
            this.Controls.Add(this.xtraTabControl1);
            this.Guid = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.ImageIndex = 8;
            this.Name = "FOchronaDanych";
            this.Padding = new System.Windows.Forms.Padding(10);
            this.Text = "RODO";
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
