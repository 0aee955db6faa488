using System;
using System.Drawing;
using System.Linq;
using BaseClasses;
using CommonClasses.Interfaces;
using CommonControls;
using DocumentManager;
using DocumentManager.Interfaces;
using FormMain.TabManager;
using Registry;

namespace FormMain.Tabs.Ksiegowanie
{
    /// <summary>
    /// The accounting module: the sales and purchase registers and the KSeF purchase documents,
    /// nested as tabs the way FFakturowanie nests its registers.
    /// </summary>
    [NestedableFormDescription(Constants.GUID_ACCOUNTING, "Księgowanie", "#FF708090", DocumentTextAlignment.Center, false, false, false)]
    public class FKsiegowanie : BaseNestedableForm, INestedableForm, ISearchable, INestedableDocument
    {
        const string SelectedTabPageKey = "FKsiegowanie_SelectedTabPage";

        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;

        public FKsiegowanie()
        {
            xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl { Dock = System.Windows.Forms.DockStyle.Fill, Name = "xtraTabControl1" };
            xtraTabControl1.SelectedPageChanged += (s, e) => RefreshSelectedForm();
            Controls.Add(xtraTabControl1);
            Padding = new System.Windows.Forms.Padding(10);
            Name = "FKsiegowanie";
            Text = "Księgowanie";
            Guid = new Guid(Constants.GUID_ACCOUNTING);
            Icon = Properties.Resources.Icon_Ksiegowanie;

            NestForm(new FRejestrSprzedazy());
            NestForm(new FRejestrZakupu());
        }

        private void NestForm(INestedableForm frm)
        {
            var newTabPage = new TortazoTabPage();
            newTabPage.Text = frm.Text;
            newTabPage.Guid = frm.Guid;
            newTabPage.NestedForm = frm;
            if (frm.ImageIndex >= 0)
                newTabPage.ImageIndex = frm.ImageIndex;
            BaseClasses.Helpers.NestingHelper.NestForm(frm.Form, newTabPage);
            xtraTabControl1.TabPages.Add(newTabPage);
        }

        private void RefreshSelectedForm()
        {
            if (CCommonSettings.DisableDataRefresh)
                return;
            var page = xtraTabControl1.SelectedTabPage as TortazoTabPage;
            if (page != null && page.NestedForm != null)
                page.NestedForm.RefreshData();
        }

        public Color Tint => Color.SlateGray;

        public DocumentTextAlignment TextAlignment => DocumentTextAlignment.Center;

        public void DocumentInitialized()
        {
            LoadSettings();
        }

        public void DocumentActivated()
        {
            RefreshData();
        }

        public void DocumentDeactivated()
        {
        }

        public void DocumentClosed()
        {
        }

        public void DocumentClosing(DocumentClosingEventArgs args)
        {
        }

        public void LoadSettings()
        {
            foreach (var pg in xtraTabControl1.TabPages.OfType<TortazoTabPage>().Where(p => p.NestedForm != null))
                pg.NestedForm.LoadSettings();

            using (var reg = new VirtualRegistry(RegistryLocation.CurrentUser))
                xtraTabControl1.SelectedTabPageIndex = reg.GetInt(SelectedTabPageKey, 0);
        }

        public void RefreshData(object parameters = null)
        {
            RefreshSelectedForm();
        }

        public void SaveSettings()
        {
            foreach (var pg in xtraTabControl1.TabPages.OfType<TortazoTabPage>().Where(p => p.NestedForm != null))
                pg.NestedForm.SaveSettings();

            using (var reg = new VirtualRegistry(RegistryLocation.CurrentUser))
                reg.SetInt(SelectedTabPageKey, xtraTabControl1.SelectedTabPageIndex);
        }

        public void Search()
        {
            xtraTabControl1.CallSearch();
        }
    }
}
