/*
 * Wires the main form's menu items, tab navigation and quick-scan field to the forms and services
 * they open. ChangeTab walks a path of tab kinds, activating a top-level document and handing the
 * remaining path to that document's form when it is itself an ITabManager. Menu handlers mostly
 * check a setting or a permission of the current profile first, then either show a modal dialog or
 * create, activate and load a nested document in fineDocumentManager1. The quick-scan handlers
 * share timerAnaliz and tekstPomocniczy with TimerAnaliz_Tick.
 */
namespace FormMain
{
    using System;
    using System.Linq;
    using System.Threading.Tasks;
    using System.Windows.Forms;
    using BaseClasses;
    using BaseClasses.DependencyResolver;
    using BaseClasses.Helpers;
    using BaseClasses.Interfaces.Functional;
    using CommonClasses;
    using CommonClasses.Enums;
    using CommonClasses.Interfaces;
    using DatabaseLibraries;
    using DevExpress.XtraBars;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DialogsMenu;
    using DialogsStarting;
    using Dalbeno.Imports;
    using Dialogi;
    using Tabs.Firmy;
    using Tabs.Magazyn;
    using Tabs.WyciagiBankowe;
    using Properties;
    using Resources = Properties.Resources;
    using DatabaseObjectProvider = DatabaseLibraries.DatabaseObjectProvider;
    using r = BaseClasses.Helpers.GlobalHelper;
    using rr = BaseClasses.Helpers.ValidationHelper;

    public partial class FMain : XtraForm, IMainForm, IBarCodeResolver, IRefreshNeededNotifier, ITabController, ITabManager
    {
        /// <summary>
        /// Navigates one level per call and recurses through nested tab managers: for path [A, B,
        /// C] it activates A, then calls ChangeTab(parameters, [B, C]) on A's form, which continues
        /// with B and C. When the path has a single element, parameters is not used here.
        /// </summary>
        public void ChangeTab(object parameters, params ETabKind[] path)
        {
            // path.First() throws InvalidOperationException for an empty path, so callers must
            // pass at least one tab kind.
            var tabkind = TabKindHelper.GetGuidOf(path.First());

            fineDocumentManager1.ActivateDocument(tabkind);

            // Activation comes before the lookup. If no document has this Guid, mm is null and the
            // rest of the path is ignored without error.
            var mm = fineDocumentManager1.Documents.FirstOrDefault(liczba => liczba.Guid == tabkind);

            if (mm != null)
            {
                // Recursion stops when the activated form does not implement ITabManager or when
                // no further path remains.
                if (mm.Instance.Form is ITabManager obj && path.Length > 1)
                {
                    var rest = path.Skip(1).ToArray();
                    obj.ChangeTab(parameters, rest);
                }
            }
        }

        /// <summary>
        /// Same navigation with no parameters forwarded to nested managers.
        /// </summary>
        public void ChangeTab(params ETabKind[] path)
        {
            ChangeTab(null, path);
        }

        public void RefreshTabPanel()
        {
            fineDocumentManager1.RefreshTabPanel();
        }

        public void TabTintEnable()
        {
            fineDocumentManager1.TabTintEnable();
        }

        public void TabTintDisable()
        {
            fineDocumentManager1.TabTintDisable();
        }

        /// <summary>
        /// When the trial period has expired, only the end-of-trial info is shown and the dialog is
        /// never created.
        /// </summary>
        private void biComarchOptima_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (CCommonSettings.TestPeriodExpired)
            {
                GlobalHelper.ShowEndOfTrialInfo();
                return;
            }

            using (var okno = new FRejestrSprzedazy {Tryb = FRejestrSprzedazy.TrybDzialania.EksportComarchOptima})
                okno.ShowDialog(this);
        }

        #region Otwieranie okna FAktualizujSprzedaz po odczytaniu kodu kreskowego

        /// <summary>
        /// Stopping the timer before calling the tick handler directly means the analysis runs
        /// once, right away, and not again when a pending interval elapses.
        /// </summary>
        private void teSkan_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Przy czyszczeniu pola "Szybkie dodawanie" rejestra sprzedaży.
            timerAnaliz.Stop();
            TimerAnaliz_Tick(sender, e);
        }

        /// <summary>
        /// Each key stops timerAnaliz. It is started again only when the text qualifies, so typing that
        /// falls below the limit leaves it stopped.
        /// </summary>
        private void teSkan_KeyUp(object sender, KeyEventArgs e)
        {
            timerAnaliz.Stop();

            var textBox = (ButtonEdit) sender;
            var wpisanyTekst = textBox.Text;

            // The text qualifies only when it is not blank, does not start with
            // GlobalHelper.BrakDanychText and has at least four characters. For example, "1234"
            // starts the timer, while "123" leaves it stopped.
            if ((!string.IsNullOrWhiteSpace(wpisanyTekst)) && (!wpisanyTekst.StartsWith(GlobalHelper.BrakDanychText)) && (wpisanyTekst.Length > 3))
            {
                // Stores the text as it was at this key-up, so the timer tick can use it after the
                // interval.
                tekstPomocniczy = wpisanyTekst;
                timerAnaliz.Start();
            }
        }

        private void teSkan_Leave(object sender, System.EventArgs e)
        {
            // Sytuacja, kiedy użytkownik ręcznie wpisuje kod i natychmiast przechodzi do innego kontrolki.
            timerAnaliz.Stop();
            // The timer is stopped first, so the pending tick cannot fire again after this direct
            // call.
            TimerAnaliz_Tick(sender, e);
        }

        #endregion

        #region Biblioteki

        /// <summary>
        /// Only administrators may create the document when it is missing. Other users only get an
        /// activation attempt of an already open document.
        /// </summary>
        private void biBibliotekaInvoice_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (CCommonSettings.CurrentUserProfile.Admin && !fineDocumentManager1.ContainsDocument(Tabs.Ksiegowanie.FDokumentyJPK.NameId))
            {
                FindAndAddNestedDocument(typeof(Tabs.Ksiegowanie.FDokumentyJPK),
                    () => new Tabs.Ksiegowanie.FDokumentyJPK(), -1);
            }

            // LoadSettings is called each time the item is clicked, even if the document was
            // already open. The null-conditional skips it when the instance does not implement
            // INestedableForm.
            fineDocumentManager1.ActivateDocument(Tabs.Ksiegowanie.FDokumentyJPK.NameId);
            (fineDocumentManager1.ActiveDocument.Instance as CommonClasses.Interfaces.INestedableForm)?.LoadSettings();
        }

        #endregion

        #region Zarzadzanie

        /// <summary>
        /// Uses the same admin-gated create, activate and load pattern as the library item. The
        /// form receives this main form in its constructor.
        /// </summary>
        private void biFirma_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (CCommonSettings.CurrentUserProfile.Admin && !fineDocumentManager1.ContainsDocument(FFirma.NameId))
                FindAndAddNestedDocument(typeof(FFirma), () => new FFirma(this), -1);

            fineDocumentManager1.ActivateDocument(FFirma.NameId);
            (fineDocumentManager1.ActiveDocument.Instance as CommonClasses.Interfaces.INestedableForm)?.LoadSettings();
        }

        private void biImportFaktur_ItemClick(object sender, ItemClickEventArgs e)
        {
            using (FImportFaktur frm = new FImportFaktur())
                frm.ShowDialog();
        }

        /// <summary>
        /// With exactly one entity in the cache, the customer panel is opened in the browser,
        /// addressed by the digits taken from its NIP. With zero or several entities, the license
        /// dialog is shown instead, and its data is fetched before the dialog appears.
        /// </summary>
        private static void OtworzMojeLicencje()
        {
            if (DatabaseObjectProvider.Cache.DatabaseCache.Cache.Podmioty.Count == 1)
            {
                var nip = DatabaseObjectProvider.Cache.DatabaseCache.Cache.Podmioty.First().Nip;
                r.OpenSite(Resources.LinkPanelKlienta, Resources.PanelKlienta + rr.ExtractDigits(nip));
            }
            else
            {
                using (FMojeLicencje frm = new FMojeLicencje())
                {
                    frm.PobierzDaneLicencji();
                    frm.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Przejście do panelu klienta z poziomu programu.
        /// </summary>
        private static void OtworzPanelKlienta()
        {
            // Chooses between the browser panel and the license dialog using the same
            // single-entity test as OtworzMojeLicencje.
            if (DatabaseObjectProvider.Cache.DatabaseCache.Cache.Podmioty.Count == 1)
            {
                var nip = DatabaseObjectProvider.Cache.DatabaseCache.Cache.Podmioty.First().Nip;
                r.OpenSite(Resources.LinkPanelKlienta, Resources.PanelKlienta + rr.ExtractDigits(nip));
            }
            else
            {
                using (FMojeLicencje frm = new FMojeLicencje())
                {
                    frm.PobierzDaneLicencji();
                    frm.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Pobiera dane systemowe i zapisuje je w jednej paczce na serwerze.
        /// </summary>
        private void biDaneSysByte_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The wait form stays visible while the audit object saves its log. It is closed
            // before the error-file folder is opened.
            CommonClasses.MainFormHolder.MainFormInterface.ShowWaitForm(Resources.TrwaWysylanieInformacjiSystemowych, Resources.ProszeCzekac);

            // The auditor is disposed right after LogSave, before the wait form closes.
            using (NavBDAudit auditer = new NavBDAudit(true, false))
            {
                auditer.LogSave();
            }

            CommonClasses.MainFormHolder.MainFormInterface.CloseWaitForm();

            r.OpenErrorFileFolder();
        }

        private void biZasobyDodatkowe_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Without access to additional resources, the user is asked a yes/no question. Yes
            // opens two pages in the browser, and either answer returns without showing the
            // dialog.
            if (!CCommonSettings.PolaDodatkoweDostepneZasoby)
            {
                if (DH.ShowYesNoQuestion(Resources.BrakDostepuDoZasobowInfo) == DialogResult.Yes)
                {
                    r.OpenSite(Resources.Logowanie, null);
                    r.OpenSite(Resources.CennikModuluPolaDodatkowe, null);
                }

                return;
            }

            using (PolaDodatkowe.FZasoby frm = new PolaDodatkowe.FZasoby())
                frm.ShowDialog(this);
        }

        private void biWybierzProfil_ItemClick(object sender, ItemClickEventArgs e)
        {
            using (FWybieranieProfilu frm = new FWybieranieProfilu())
                frm.ShowDialog();
        }

        #endregion

        #region Import

        private void biImportWyciaguBankowego_ItemClick(object sender, ItemClickEventArgs e)
        {
            using (FImportWyciaguBankowego frm = new FImportWyciaguBankowego())
                frm.ShowDialog();
        }

        #endregion

        #region Operacje bankowe

        private void biOperacjeBankowe_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!fineDocumentManager1.ContainsDocument(FPozycjeWyciaguBankowego.NameId))
                FindAndAddNestedDocument(typeof(FPozycjeWyciaguBankowego),
                    () => new FPozycjeWyciaguBankowego(), -1);

            fineDocumentManager1.ActivateDocument(FPozycjeWyciaguBankowego.NameId);
            (fineDocumentManager1.ActiveDocument.Instance as CommonClasses.Interfaces.INestedableForm)?.LoadSettings();
        }

        #endregion

        #region Magazyn

        /// <summary>
        /// Without access to "MN", the click does nothing and shows no message. The handlers below
        /// use the same silent permission check.
        /// </summary>
        private void biWyswietlenie_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (CCommonSettings.CurrentUserProfile.HasAccessTo("MN"))
            {
                using (FRemanent frm = new FRemanent())
                    frm.ShowDialog();
            }
        }

        private void biWyswietleniePodzial_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (CCommonSettings.CurrentUserProfile.HasAccessTo("MN"))
            {
                using (FRemanentZDostawami frm = new FRemanentZDostawami())
                    frm.ShowDialog();
            }
        }

        #endregion

        #region Narzędzia

        private void biUstawieniaWysylkiMaili_ItemClick(object sender, ItemClickEventArgs e)
        {
            // This is a silent return, like the other permission checks in this region.
            if (!CCommonSettings.CurrentUserProfile.HasAccessTo("UPRAWNIENIE_USTAWIENIA"))
                return;

            //najpierw wymuszam cachowanie danych aby nie używać ich z bazy; dzięki temu i zmiany hasła nie zajdą w bazie a że podmiot w jakiś sposób został
            //jeszcze w pamięci aktualizowany to przy wyjściu bez zapisania dane też nie zmienią się w pamięci; podmiot był jedynym obiektem zapisywanym i dodatkowo
            //w tym oknie dane obsługiwane są inną niż formularz bazowy metodą czyli używa się do tego ponownie wczytywanego podmiotu
            DialogResult wynik;

            // The resolved wrapper is disposed after EndCacheData. Begin and End bracket only the
            // lifetime of the dialog.
            using (var pp = DependencyContainer.Resolve<IUstawienia>())
            {
                pp.Instance.BeginCacheData();
                using (FUstawieniaWysylkiMaili frm = new FUstawieniaWysylkiMaili())
                    wynik = frm.ShowDialog();
                pp.Instance.EndCacheData();
            }

            // Only OK reloads the common settings and then recomputes which functions are
            // available. Any other result skips both steps.
            if (wynik == DialogResult.OK)
            {
                SettingsManager.LoadCommonSettings();
                ZarzadzajDostepnoscaFunkcji();
            }
        }

        /// <summary>
        /// The dialog opens only for profiles with the "UPRAWNIENIE_BASELINKER" permission.
        /// </summary>
        private void biNarzedziaUstawieZwykle_Click(object sender, ItemClickEventArgs e)
        {
            if (CCommonSettings.CurrentUserProfile.HasAccessTo("UPRAWNIENIE_BASELINKER"))
            {
                using (FUstawieniaBaseLinker frm = new FUstawieniaBaseLinker())
                    frm.ShowDialog();
            }
        }

        /// <summary>
        /// The dialog opens only for profiles with the "UPRAWNIENIE_PRESTASHOP" permission.
        /// </summary>
        private void biNarzedziaUstawieDlaSklepu_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (CCommonSettings.CurrentUserProfile.HasAccessTo("UPRAWNIENIE_PRESTASHOP"))
            {
                using (FUstawieniaPrestaShop frm = new FUstawieniaPrestaShop())
                    frm.ShowDialog();
            }
        }

        /// <summary>
        /// The numbering settings share the "UPRAWNIENIE_USTAWIENIA" permission with the mail
        /// settings.
        /// </summary>
        private void biNarzedziaUstawieNumeracji_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (CCommonSettings.CurrentUserProfile.HasAccessTo("UPRAWNIENIE_USTAWIENIA"))
            {
                using (FUstawieniaNumeracji frm = new FUstawieniaNumeracji())
                    frm.ShowDialog();
            }
        }

        /// <summary>
        /// The document-saving dialog requires the "UPRAWNIENIE_KSEF" permission.
        /// </summary>
        private void biNarzedziaZapisJPK_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (CCommonSettings.CurrentUserProfile.HasAccessTo("UPRAWNIENIE_KSEF"))
            {
                using (FZapisDokumentowKSeF frm = new FZapisDokumentowKSeF())
                    frm.ShowDialog();
            }
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            // timerAutouzupelnianie is disposed only on an explicit dispose, not from the finalizer path. The null
            // check covers the case where it was never created.
            if (disposing && timerAutouzupelnianie != null)
            {
                timerAutouzupelnianie.Dispose();
            }
            // The base dispose runs in every case, including the finalizer path, so the form's own
            // resources are still released.
            base.Dispose(disposing);
        }
    }
}
