/*
 * Hosts the invoicing sub-forms as pages of one DevExpress tab control, adding a page only for
 * each sub-form the current user profile may access. NestForm wraps each sub-form in a
 * TortazoTabPage that holds the form and its Guid, and later operations walk those pages. A
 * refresh goes only to the selected page's form, while settings load, save and settings-changed
 * calls go to every page's form. The selected page index is kept in the current-user virtual
 * registry: it is read after the children load their settings and written after they save theirs.
 * ChangeTab finds a page by the Guid of the second-level tab kind, and search and new-document
 * calls are passed to the tab control.
 */
using System;
using System.Linq;
using System.Security.Principal;
using System.Windows.Forms;
using Registry;
using BaseClasses;
using System.Drawing;
using BaseClasses.Helpers;
using CommonClasses;
using CommonClasses.Interfaces;
using DocumentManager;
using DocumentManager.Interfaces;
using CommonClasses.Enums;
using FormMain.TabManager;

namespace FormMain.Tabs.Fakturowanie
{
    [NestedableFormDescription("458B5EDD-9E46-4AC5-87EC-92BDF1BBA462", "Fakturowanie", "#FF3CB371", DocumentTextAlignment.Center, false, false, false)]
    public partial class FFakturowanie : BaseNestedableForm, IAfterSettingsChangeRefreshable, INestedableForm, INewDocument, ISearchable, ITabManager, INestedableDocument
    {
        public FFakturowanie()
        {
            InitializeComponent();

            // Replaces the Guid assigned in InitializeComponent with the value from
            // CFormMainRegVals.
            this.Guid = new Guid(CFormMainRegVals.GuidFakturowanie);
            this.Icon = Icon.FromHandle(FormMain.Properties.Resources.Colorful_Steel_Invoice.GetHicon());

            // Pages are added in the order of these checks, so a page's index depends on which
            // earlier pages the profile allows. The index that SaveSettings stores is therefore a
            // position, not a page identity.
            if (CCommonSettings.CurrentUserProfile.HasAccessTo(CCommonUserActions.AccessFormFakturowanieFSprzedaży))
            {
                NestForm(new FFakturySprzedazy());
            }

            if (CCommonSettings.CurrentUserProfile.HasAccessTo(CCommonUserActions.AccessFormFakturowanieFZakupy))
            {
                NestForm(new FFakturyZakupu());
            }

            if (CCommonSettings.CurrentUserProfile.HasAccessTo(CCommonUserActions.AccessFormFakturowanieFProforma))
            {
                NestForm(new FFakturyProforma());
            }

            if (CCommonSettings.CurrentUserProfile.HasAccessTo(CCommonUserActions.AccessFormFakturowanieFMarza))
            {
                NestForm(new FFakturyMarza());
            }

            if (CCommonSettings.CurrentUserProfile.HasAccessTo(CCommonUserActions.AccessFormFakturowanieFZaliczkowe))
            {
                NestForm(new FFakturyZaliczkowe());
            }

            if (CCommonSettings.CurrentUserProfile.HasAccessTo(CCommonUserActions.AccessFormFakturowanieRachunki))
            {
                NestForm(new FRachunki());
            }

            if (CCommonSettings.CurrentUserProfile.HasAccessTo(CCommonUserActions.AccessFormFakturowanieParagony))
            {
                NestForm(new FParagony());
            }

            // A single corrections page is shown if the profile holds either of the two correction
            // rights.
            if (CCommonSettings.CurrentUserProfile.HasAccessTo(CCommonUserActions.AccessFormFakturowanieKorekty) ||
                CCommonSettings.CurrentUserProfile.HasAccessTo(CCommonUserActions.AccessFormFakturowanieKorektyVAT))
            {
                NestForm(new FKorekty());
            }

            if (CCommonSettings.CurrentUserProfile.HasAccessTo(CCommonUserActions.AccessFormFakturowanieDokumentyCykliczne))
            {
                NestForm(new FDokumentyCykliczne());
            }

            if (CCommonSettings.CurrentUserProfile.HasAccessTo(CCommonUserActions.AccessFormFakturowanieWezwaniaDoZaplaty))
            {
                NestForm(new FWezwania());
            }

            if (CCommonSettings.CurrentUserProfile.HasAccessTo(CCommonUserActions.AccessFormFakturowanieNotyOdsetkowe))
            {
                NestForm(new FNotyOdsetkowe());
            }

            if (CCommonSettings.CurrentUserProfile.HasAccessTo(CCommonUserActions.AccessFormFakturowanieNotyKsiegowe))
            {
                NestForm(new FNotyKsiegowe());
            }
        }

        /// <summary>
        /// Reloads a form's data each time its page becomes the selected one.
        /// </summary>
        private void xtraTabControl1_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            RefreshSelectedForm();
        }

        /// <summary>
        /// The page takes the form's text, Guid and the form itself. ChangeTab matches pages by
        /// that Guid, and the refresh and settings loops reach the form through NestedForm.
        /// </summary>
        private void NestForm(INestedableForm frm)
        {
            CommonControls.TortazoTabPage newTabPage = new CommonControls.TortazoTabPage();

            newTabPage.Text = frm.Text;
            newTabPage.Guid = frm.Guid;
            newTabPage.NestedForm = frm;

            // A negative ImageIndex is not copied, so the page keeps its default image setting.
            if (frm.ImageIndex >= 0)
                newTabPage.ImageIndex = frm.ImageIndex;

            NestingHelper.NestForm(frm.Form, newTabPage);

            xtraTabControl1.TabPages.Add(newTabPage);
        }

        private void RefreshSelectedForm()
        {
            // This global flag suppresses the refresh that comes from page changes, RefreshData
            // and DocumentActivated alike.
            if (CCommonSettings.DisableDataRefresh)
                return;

            if (xtraTabControl1.TabPages.Count > 0)
            {
                // Pages that are not TortazoTabPage, or that carry no form, are skipped without
                // error.
                var page = xtraTabControl1.SelectedTabPage as CommonControls.TortazoTabPage;
                if (page != null && page.NestedForm != null)
                {
                    page.NestedForm.RefreshData();
                }
            }
        }

        #region IAfterSettingsChangeRefreshable Members

        public void SettingsChanged()
        {
            // Takes all pages, not just the selected one. Forms that do not implement
            // IAfterSettingsChangeRefreshable are passed over.
            var visibleTabs = xtraTabControl1.TabPages
                .OfType<CommonControls.TortazoTabPage>();

            foreach (var tab in visibleTabs)
            {
                var refreshableForm = tab.NestedForm as IAfterSettingsChangeRefreshable;
                if (refreshableForm != null)
                {
                    refreshableForm.SettingsChanged();
                }
            }
        }

        #endregion

        public System.Drawing.Color Tint
        {
            get { return System.Drawing.Color.MediumSeaGreen; }
        }

        public DocumentTextAlignment TextAlignment
        {
            get { return DocumentTextAlignment.Center; }
        }

        #region INestedableDocument Members

        public void DocumentInitialized()
        {
            // Initialization restores the children's settings and the selected page; activation,
            // below, then refreshes only that page.
            this.LoadSettings();
        }

        public void DocumentActivated()
        {
            this.RefreshData();
        }

        /// <summary>
        /// Deactivation, closing and closed need no handling here.
        /// </summary>
        public void DocumentDeactivated()
        {
        }

        public void DocumentClosed()
        {
        }

        public void DocumentClosing(DocumentClosingEventArgs args)
        {
        }

        #endregion

        #region INestedableForm Members

        public void LoadSettings()
        {
            // Children load their settings before the saved index is applied. If that index
            // differs from the current one, the page-change handler refreshes a form that already
            // has its settings. When nothing is stored, the first page (index 0) is selected.
            foreach (var page in xtraTabControl1.TabPages)
            {
                var pg = page as CommonControls.TortazoTabPage;
                if (pg != null && pg.NestedForm != null)
                {
                    pg.NestedForm.LoadSettings();
                }
            }

            using (VirtualRegistry reg = new VirtualRegistry(RegistryLocation.CurrentUser))
            {
                xtraTabControl1.SelectedTabPageIndex = reg.GetInt(CFormMainRegVals.SelectedTabPage, 0);
            }
        }

        public void RefreshData(object parameters = null)
        {
            RefreshSelectedForm();
        }

        public void SaveSettings()
        {
            // Mirrors LoadSettings: children save first, then the selected index is written under
            // the same registry key.
            foreach (var page in xtraTabControl1.TabPages)
            {
                var pg = page as CommonControls.TortazoTabPage;
                if (pg != null && pg.NestedForm != null) 
                {
                    pg.NestedForm.SaveSettings();
                }
            }

            using (VirtualRegistry reg = new VirtualRegistry(RegistryLocation.CurrentUser))
            {
                reg.SetInt(CFormMainRegVals.SelectedTabPage, xtraTabControl1.SelectedTabPageIndex);
            }
        }

        #endregion

        #region ITabManager Members

        /// <summary>
        /// These one- and two-level overloads do nothing on this form.
        /// </summary>
        public void ChangeTab(ETabKind tabLevel1)
        {
        }

        public void ChangeTab(ETabKind tabLevel1, ETabKind tabLevel2)
        {
        }

        public void ChangeTab(ETabKind tabLevel1, ETabKind tabLevel2, Object parameters)
        {
            // Passes ZadnySzczegolnyTabTrzeciegoPoziomu as the third level so the four-argument
            // overload does the work.
            ChangeTab(tabLevel1, tabLevel2, ETabKind.ZadnySzczegolnyTabTrzeciegoPoziomu, parameters);
        }

        public void ChangeTab(ETabKind tabLevel1, ETabKind tabLevel2, ETabKind tabLevel3, Object parameters)
        {
            // Only tabLevel2 picks the page; tabLevel1 and tabLevel3 are not used.
            Guid tabGuid = TabKindHelper.GetGuidOf(tabLevel2);

            foreach (var tab in xtraTabControl1.TabPages.OfType<CommonControls.TortazoTabPage>())
            {
                if (tab != null && tab.NestedForm != null && tab.Guid == tabGuid)
                {
                    // Selecting the page can already refresh it through SelectedPageChanged,
                    // without parameters. The explicit call then refreshes it again with the
                    // caller's parameters. Only the first matching page is used. If no page
                    // matches, for example because the profile left that page out, nothing
                    // changes.
                    xtraTabControl1.SelectedTabPage = tab;
                    tab.NestedForm.RefreshData(parameters);

                    return;
                }
            }
        }

        public void ChangeTab(Object parameters, params ETabKind[] path)
        {
            // Path-based navigation is left to the tab control's own ChangeTab; the overload below
            // calls this one with null parameters.
            xtraTabControl1.ChangeTab(path, parameters);
        }

        public void ChangeTab(params ETabKind[] path)
        {
            ChangeTab(null, path);
        }

        #endregion

        #region ISearchable Members

        public void Search()
        {
            // The tab control carries out search and new-document requests.
            xtraTabControl1.CallSearch();
        }

        #endregion

        #region INewDocument Members

        public void CallNewDocument()
        {
            xtraTabControl1.CallNewDocument();
        }

        #endregion
    }
}
