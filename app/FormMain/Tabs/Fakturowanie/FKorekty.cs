using System;
using System.Linq;
using System.Windows.Forms;
using BaseClasses;
using BaseClasses.Helpers;
using CommonClasses.Interfaces;
using CommonControls;

namespace FormMain.Tabs.Fakturowanie
{
    /// <summary>
    /// The corrections tab of FFakturowanie: the sales and the purchase corrections registers,
    /// each on its own page, nested the way FFakturowanie nests its registers.
    /// </summary>
    public class FKorekty : BaseNestedableForm, INestedableForm, INewDocument, ISearchable, IAfterSettingsChangeRefreshable
    {
        private readonly DevExpress.XtraTab.XtraTabControl xtraTabControl1;

        public FKorekty()
        {
            xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            xtraTabControl1.Dock = DockStyle.Fill;
            xtraTabControl1.SelectedPageChanged += (s, e) => RefreshData();
            Controls.Add(xtraTabControl1);

            Guid = new Guid("5A7E3C19-8D2F-4B60-A4E1-72C9F0B3D816");
            Text = "Korekty";

            NestForm(new FKorektySprzedazy());
            NestForm(new FKorektyZakupu());
        }

        private void NestForm(INestedableForm frm)
        {
            var newTabPage = new TortazoTabPage();
            newTabPage.Text = frm.Text;
            newTabPage.Guid = frm.Guid;
            newTabPage.NestedForm = frm;

            if (frm.ImageIndex >= 0)
                newTabPage.ImageIndex = frm.ImageIndex;

            NestingHelper.NestForm(frm.Form, newTabPage);
            xtraTabControl1.TabPages.Add(newTabPage);
        }

        private INestedableForm SelectedForm
        {
            get { return (xtraTabControl1.SelectedTabPage as TortazoTabPage)?.NestedForm; }
        }

        public void RefreshData(object parameters = null)
        {
            if (CCommonSettings.DisableDataRefresh)
                return;

            SelectedForm?.RefreshData(parameters);
        }

        public void LoadSettings()
        {
            foreach (var page in xtraTabControl1.TabPages.OfType<TortazoTabPage>())
                page.NestedForm?.LoadSettings();
        }

        public void SaveSettings()
        {
            foreach (var page in xtraTabControl1.TabPages.OfType<TortazoTabPage>())
                page.NestedForm?.SaveSettings();
        }

        public void SettingsChanged()
        {
            foreach (var page in xtraTabControl1.TabPages.OfType<TortazoTabPage>())
                (page.NestedForm as IAfterSettingsChangeRefreshable)?.SettingsChanged();
        }

        public void Search()
        {
            xtraTabControl1.CallSearch();
        }

        public void CallNewDocument()
        {
            xtraTabControl1.CallNewDocument();
        }
    }
}
