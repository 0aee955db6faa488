/*
 * Handles the main form's menu clicks, keyboard shortcuts, skin preview and load, show and close
 * events. Most menu handlers create a dialog in a using block, show it modally and dispose it when
 * it returns. Handlers that change shared data call DatabaseCache.Cache.Reload afterwards, and
 * some also rerun InitMenuButtonsEnabledState. Tab screens go through fineDocumentManager1: the
 * tab is created only when its key is missing, then activated by that key, and LoadSettings is
 * called on it. Closing saves per-tab settings, the active tab, the skin and the window position
 * to VirtualRegistry, while OnClosing can cancel the close while mail is still being sent.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

using BaseClasses;
using BaseClasses.DependencyResolver;
using static BaseClasses.Enums.Filtr;
using BaseClasses.Filters;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Functional;

using DatabaseLibraries;
using DatabaseLibraries.DatabaseObjectProvider.WeryfikacjeKontrahenta;

using DocumentManager;

using Registry;

using Wydruki;

namespace FormMain
{
    public partial class FMain : DevExpress.XtraEditors.XtraForm, BaseClasses.Interfaces.Functional.IMainForm, CommonClasses.Interfaces.IBarCodeResolver, CommonClasses.Interfaces.IRefreshNeededNotifier, CommonClasses.Interfaces.ITabController, CommonClasses.Interfaces.ITabManager
    {
        private void OnDatabaseLoggerItemClick (object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Copies barCheckItem3's Checked state into the logger's Enabled flag, so logging
            // follows the check mark shown in the menu.
            DatabaseLibraries.DatabaseOperationLogger.Logger.Enabled = barCheckItem3.Checked;
        }

        private void OnBaseLinkerLoggerItemClick (object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Same pattern as the database logger, tied to barCheckItem4.
            Sklepy.BaseLinker.BaseLinkerLoggerFactory.Instance.Enabled = barCheckItem4.Checked;
        }

        private void OnConfirmOpenSiteItemClick (object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The site opens only on a Yes answer. Any other answer does nothing.
            if (BaseClasses.Helpers.DH.ShowYesNoQuestion (r.a (-1386793909)) == DialogResult.Yes) BaseClasses.Helpers.GlobalHelper.OpenSite (r.a (-1386838500));
        }

        private void OnZestawienieMarzyGrupyTowarowItemClick (object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Passing this makes the main form the owner of the modal dialog. The using block
            // disposes the dialog once ShowDialog returns, whatever the result was. The report
            // handlers below follow the same pattern.
            using (FormMain.Dialogi.FZestawienieMarzyGrupyTowarow F = new FormMain.Dialogi.FZestawienieMarzyGrupyTowarow ())
            {
                F.ShowDialog (this);
            }
        }

        private void OnZestawienieMarzyKontrahenciItemClick (object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            using (FormMain.Dialogi.FZestawienieMarzyKontrahenci F = new FormMain.Dialogi.FZestawienieMarzyKontrahenci ())
            {
                F.ShowDialog (this);
            }
        }

        private void OnZestawienieMarzyOpiekunowieItemClick (object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            using (FormMain.Dialogi.FZestawienieMarzyOpiekunowie F = new FormMain.Dialogi.FZestawienieMarzyOpiekunowie ())
            {
                F.ShowDialog (this);
            }
        }

        private void OnZestawienieMarzyTowaryItemClick (object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            using (FormMain.Dialogi.FZestawienieMarzyTowary F = new FormMain.Dialogi.FZestawienieMarzyTowary ())
            {
                F.ShowDialog (this);
            }
        }

        private void OnSwitchModeItemClick (object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // modulPozycjiMenu is tested first, so when both are true only ZmianaPozycjiMenu runs. When neither is
            // true, nothing happens.
            if (modulPozycjiMenu) ZmianaPozycjiMenu ();
            else if (modulPrintera) ZmianaUstawieniaPlanisty ();
        }

        private void OnZestawienieOperacjiMagazynowychItemClick (object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            using (FormMain.Dialogi.FZestawienieOperacjiMagazynowych F = new FormMain.Dialogi.FZestawienieOperacjiMagazynowych ())
            {
                F.ShowDialog (this);
            }
        }

        private void OnPasswordResetConfigurationItemClick (object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            using (DialogsStarting.FPasswordResetConfiguration F = new DialogsStarting.FPasswordResetConfiguration ())
            {
                // The confirmation message appears only when the dialog returns OK. Cancelling
                // shows nothing.
                if (F.ShowDialog (this) == DialogResult.OK) BaseClasses.Helpers.DH.ShowInfo (r.a (-1386793116));
            }
        }

        private void OnCloseItemClick (object sender, DevExpress.XtraBars.ItemClickEventArgs e) { Close (); }

        private void OnPolaDodatkoweItemClick (object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            using (PolaDodatkowe.Forms.FPolaDodatkowe F = new PolaDodatkowe.Forms.FPolaDodatkowe ())
            {
                F.ShowDialog (this);
            }
        }

        private void OnFullScreenItemClick (object sender, DevExpress.XtraBars.ItemClickEventArgs e) { SwitchFullScreen (); }

        private void OnCalculatorItemClick (object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // StartCalculator runs on a new thread, so the click handler returns at once and the
            // UI keeps responding. The thread is not kept after it starts.
            var T = new System.Threading.Thread (StartCalculator);
            T.Start ();
        }

        private void OnErrorFolderItemClick (object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Run-time info is written before the folder is opened, so the file saved here is
            // already in the folder the user sees.
            BaseClasses.Helpers.ErrorHelper.SaveRunTime (TimeLogger.GetInfo ());
            BaseClasses.Helpers.GlobalHelper.OpenErrorFileFolder ();
        }

        /// <summary>
        /// Each link handler opens one fixed site from r.a with no confirmation, unlike
        /// OnConfirmOpenSiteItemClick.
        /// </summary>
        private void OnLink1ItemClick (object sender, DevExpress.XtraBars.ItemClickEventArgs e) { BaseClasses.Helpers.GlobalHelper.OpenSite (r.a (-1386793359)); }

        private void OnLink2ItemClick (object sender, DevExpress.XtraBars.ItemClickEventArgs e) { BaseClasses.Helpers.GlobalHelper.OpenSite (r.a (-1386793348)); }

        private void OnLink3ItemClick (object sender, DevExpress.XtraBars.ItemClickEventArgs e) { BaseClasses.Helpers.GlobalHelper.OpenSite (r.a (-1386851148)); }

        private void OnAboutItemClick (object sender, DevExpress.XtraBars.ItemClickEventArgs e) { ShowAboutForm (); }

        private void OnTimeLoggerItemClick (object sender, DevExpress.XtraBars.ItemClickEventArgs e) { }

        private void OnLink4ItemClick (object sender, DevExpress.XtraBars.ItemClickEventArgs e) { BaseClasses.Helpers.GlobalHelper.OpenSite (r.a (-1386814296)); }

        private void OnZestawieniePozycjiFakturSprzedazyItemClick (object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            using (FormMain.Dialogi.FZestawieniePozycjiFakturSprzedazy F = new FormMain.Dialogi.FZestawieniePozycjiFakturSprzedazy ())
            {
                F.ShowDialog (this);
            }
        }

        private void OnZestawieniePozycjiFakturZakupuItemClick (object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            using (FormMain.Dialogi.FZestawieniePozycjiFakturZakupu F = new FormMain.Dialogi.FZestawieniePozycjiFakturZakupu ())
            {
                F.ShowDialog (this);
            }
        }

        private void OnZestawieniePozycjiZlecenItemClick (object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            using (FormMain.Dialogi.FZestawieniePozycjiZlecen F = new FormMain.Dialogi.FZestawieniePozycjiZlecen ())
            {
                F.ShowDialog (this);
            }
        }

        private void OnZestawieniePozycjiOfertItemClick (object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            using (FormMain.Dialogi.FZestawieniePozycjiOfert F = new FormMain.Dialogi.FZestawieniePozycjiOfert ())
            {
                F.ShowDialog (this);
            }
        }

        private void OnZestawieniePozycjiPWItemClick (object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            using (FormMain.Dialogi.FZestawienieOperacjiMagazynowych F = new FormMain.Dialogi.FZestawienieOperacjiMagazynowych ())
            {
                F.ShowDialog (this);
            }
        }

        private void OnZestawieniePozycjiRWItemClick (object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            using (FormMain.Dialogi.FZestawienieOperacjiMagazynowych F = new FormMain.Dialogi.FZestawienieOperacjiMagazynowych ())
            {
                F.ShowDialog (this);
            }
        }

        private void OnRejestrSprzedazyItemClick (object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The trial check comes before the dialog is created, so after expiry only the
            // end-of-trial info appears and the register never opens.
            if (BaseClasses.CCommonSettings.TestPeriodExpired)
            {
                BaseClasses.Helpers.GlobalHelper.ShowEndOfTrialInfo ();
                return;
            }

            using (FormMain.Dialogi.FRejestrSprzedazy F = new FormMain.Dialogi.FRejestrSprzedazy ())
            {
                F.ShowDialog (this);
            }
        }

        private void OnRejestrSprzedazyOSSItemClick (object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (BaseClasses.CCommonSettings.TestPeriodExpired)
            {
                BaseClasses.Helpers.GlobalHelper.ShowEndOfTrialInfo ();
                return;
            }

            using (FormMain.Dialogi.FRejestrSprzedazyOSS F = new FormMain.Dialogi.FRejestrSprzedazyOSS ())
            {
                F.ShowDialog (this);
            }
        }

        private void OnRodzajeCenItemClick (object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            using (FormMain.Dialogi.FRodzajeCen F = new FormMain.Dialogi.FRodzajeCen ())
            {
                // Only an OK result triggers the cache reload. A cancelled dialog leaves the cache
                // as it was.
                if (F.ShowDialog () == System.Windows.Forms.DialogResult.OK)
                {
                    // Reload runs on the UI thread between ShowWaitForm and CloseWaitForm, so the
                    // wait form stays up for exactly its duration.
                    CommonClasses.MainFormHolder.MainFormInterface.ShowWaitForm (r.a (-1386804848), r.a (-1386804856));
                    // After the reload, code that reads DatabaseCache sees the changes saved in
                    // the dialog.
                    DatabaseLibraries.DatabaseObjectProvider.Cache.DatabaseCache.Cache.Reload ();
                    CommonClasses.MainFormHolder.MainFormInterface.CloseWaitForm ();
                }
            }
        }

        private void OnZestawienieSprzedazyTowarowItemClick (object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            using (FormMain.Dialogi.FZestawienieSprzedazyTowarow F = new FormMain.Dialogi.FZestawienieSprzedazyTowarow ())
            {
                F.ShowDialog (this);
            }
        }

        private void OnTestItemClick (object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void OnSzablonyWydrukowItemClick (object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The key identifies this one tab. It is created only when missing, so repeated clicks
            // reuse the same tab instead of opening duplicates.
            string key = r.a (-1386792939);
            if (!fineDocumentManager1.ContainsDocument (key))
                ShowUpdatabelTabDocument (typeof (FormMain.Tabs.SzablonyWydrukow.FSzablonyWydrukow), CreateSzablonyWydrukowDocument, -1);
            // LoadSettings runs on every activation, not only on creation, so an existing tab
            // reloads its settings each time it is brought forward.
            fineDocumentManager1.ActivateDocument (key);
            if (fineDocumentManager1.ActiveDocument.Instance is CommonClasses.Interfaces.INestedableForm instance)
                instance.LoadSettings ();
        }

        private void OnLicencjaItemClick (object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The order matters: the licence check runs first, the cache reload picks up its
            // effects, and the menu enabled state is computed from the reloaded data.
            SprawdzenieLicencjiPolOsobowych ();
            DatabaseLibraries.DatabaseObjectProvider.Cache.DatabaseCache.Cache.Reload ();
            InitMenuButtonsEnabledState ();
        }

        private void OnBackupItemClick (object sender, DevExpress.XtraBars.ItemClickEventArgs e) { Backup (); }

        private void OnFirmaItemClick (object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string key = r.a (-1386804747);
            // Only admins cause the tab to be created. For non-admins creation is skipped, but
            // activation by key and LoadSettings below still run.
            if (BaseClasses.CCommonSettings.CurrentUserProfile.Admin && !fineDocumentManager1.ContainsDocument (key))
                ShowUpdatabelTabDocument (typeof (FormMain.Tabs.Firmy.FFirma), CreateFirmaDocument, -1);
            fineDocumentManager1.ActivateDocument (key);
            if (fineDocumentManager1.ActiveDocument.Instance is CommonClasses.Interfaces.INestedableForm instance)
                instance.LoadSettings ();
        }

        private void OnGrupyKontrahentowItemClick (object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            using (DialogsMenu.FGrupyKontrahentow F = new DialogsMenu.FGrupyKontrahentow ())
            {
                F.ShowDialog (this);
            }
        }

        private void OnKatalogTowarowItemClick (object sender, DevExpress.XtraBars.ItemClickEventArgs e) { KatalogTowarow (); }

        private void OnKasyItemClick (object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            using (DialogsMenu.FKasy F = new DialogsMenu.FKasy ())
            {
                F.ShowDialog ();
                // The reload runs after the dialog closes, whatever its result, and while it is
                // still undisposed. The menu state is recomputed after disposal.
                DatabaseLibraries.DatabaseObjectProvider.Cache.DatabaseCache.Cache.Reload ();
            }
            InitMenuButtonsEnabledState ();
        }

        private void OnKatalogKontrahentowItemClick (object sender, DevExpress.XtraBars.ItemClickEventArgs e) { KatalogKontrahentow (); }

        private void OnKatalogOpiekunowItemClick (object sender, DevExpress.XtraBars.ItemClickEventArgs e) { KatalogOpiekunow (); }

        private void OnZnajdzKontrahentaItemClick (object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            using (DialogsCommon.FZnajdzKontrahenta F = new DialogsCommon.FZnajdzKontrahenta ())
            {
                F.ShowDialog (this);
            }
        }

        private void OnRaportStatusowVatItemClick (object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            using (FormMain.Dialogi.FParametryRaportuStatusow F = new FormMain.Dialogi.FParametryRaportuStatusow ())
            {
                if (F.ShowDialog () == System.Windows.Forms.DialogResult.OK)
                {
                    using (Drukarnia D = new Drukarnia ())
                    {
                        CFiltrPodstawowy X = new CFiltrPodstawowy ();
                        // The date filter is switched on only when at least one bound is given,
                        // and a missing bound is widened. For example, with only DataDo set the
                        // range runs from 2000-01-01 to DataDo. With both bounds null,
                        // StatusDatyOdDo keeps its default and no date range applies.
                        if (F.DataOd != null || F.DataDo != null)
                        {
                            X.StatusDatyOdDo = Status.Aktywny;
                            X.DataOd = F.DataOd ?? new DateTime (2000, 01, 01);
                            X.DataDo = F.DataDo ?? new DateTime (2099, 12, 31);
                        }
                        // The loaded verifications and the same filter go to Print, so the preview
                        // shows the filter it was built from. Drukarnia is disposed after the
                        // preview call returns.
                        System.Collections.Generic.List<WeryfikacjaStatusuVat> W = WeryfikacjaStatusuVat.WczytajWeryfikacje (X);
                        D.Print (W, X, Drukarnia.PrintAction.PodgladEkran);
                    }
                }
            }
        }

        private void OnRaportNumerowKontItemClick (object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            using (FormMain.Dialogi.FParametryRaportuStatusow F = new FormMain.Dialogi.FParametryRaportuStatusow ())
            {
                if (F.ShowDialog () == System.Windows.Forms.DialogResult.OK)
                {
                    using (Drukarnia D = new Drukarnia ())
                    {
                        CFiltrPodstawowy X = new CFiltrPodstawowy ();
                        if (F.DataOd != null || F.DataDo != null)
                        {
                            X.StatusDatyOdDo = Status.Aktywny;
                            X.DataOd = F.DataOd ?? new DateTime (2000, 01, 01);
                            X.DataDo = F.DataDo ?? new DateTime (2099, 12, 31);
                        }
                        // The steps and date defaults match the VAT status report. Only the loaded
                        // type differs: WeryfikacjaNumeruKonta.
                        System.Collections.Generic.List<WeryfikacjaNumeruKonta> W = WeryfikacjaNumeruKonta.WczytajWeryfikacje (X);
                        D.Print (W, X, Drukarnia.PrintAction.PodgladEkran);
                    }
                }
            }
        }

        private void OnWydrukDokumentowSprzedazyItemClick (object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            using (FormMain.Dialogi.FWydrukDokumentowSprzedazy F = new FormMain.Dialogi.FWydrukDokumentowSprzedazy ())
            {
                F.ShowDialog ();
            }
        }

        private void OnWydrukDokumentowSprzedazy2ItemClick (object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            using (FormMain.Dialogi.FWydrukDokumentowSprzedazy F = new FormMain.Dialogi.FWydrukDokumentowSprzedazy ())
            {
                F.ShowDialog ();
            }
        }

        private void OnZestawienieDokumentowWZItemClick (object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            using (FormMain.Dialogi.FZestawienieWZ F = new FormMain.Dialogi.FZestawienieWZ ())
            {
                F.ShowDialog ();
            }
        }

        private void OnZestawienieSprzedazyItemClick (object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            using (FormMain.Dialogi.FZestawienieSprzedazyTowarow Z = new FormMain.Dialogi.FZestawienieSprzedazyTowarow ())
            {
                Z.ShowDialog ();
            }
        }

        private void OnSchematEksportuEppItemClick (object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            using (FormMain.Dialogi.FSchematEksportuEpp F = new FormMain.Dialogi.FSchematEksportuEpp ())
            {
                F.ShowDialog ();
            }
        }

        private void OnHistoriaCenItemClick (object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            using (DialogsCommon.FHistoriaCen f = new DialogsCommon.FHistoriaCen ())
            {
                // PokazHistorie is called before ShowDialog, so the dialog opens with
                // WszystkieHistorie already loaded.
                f.PokazHistorie (DialogsCommon.FHistoriaCen.Historia.WszystkieHistorie);
                f.ShowDialog (this);
            }
        }

        private void OnDictionaryItemClick (object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Items whose Tag is not a DictionaryDescription do nothing. For the others, the cache
            // is reloaded after the dictionary closes, so edits reach cached lookups.
            if (e.Item.Tag is BaseClasses.DictionaryDescription dicDesc)
            {
                DialogsCommon.FDictionaryContentSelector.OpenDictionary (dicDesc, null);
                DatabaseLibraries.DatabaseObjectProvider.Cache.DatabaseCache.Cache.Reload ();
            }
        }

        private void OnDocumentActionHideMessage (object sender, DocumentManager.DocumentActionEventArgs e)
        {
            // The message is cleared by hiding it and then showing an empty string.
            HideInstantMessage ();
            ShowInstantMessage (string.Empty);
        }

        private void OnDocumentActionDisableMenuItem (object sender, DocumentManager.DocumentActionEventArgs e)
        {
            // Finds the first check link under barSubItem1 whose Tag equals the document's name. A
            // null document matches a link tagged with an empty string. Only that first match is
            // disabled, and no match leaves the menu unchanged.
            DevExpress.XtraBars.BarCheckItemLink wm = (barSubItem1.ItemLinks.OfType<DevExpress.XtraBars.BarCheckItemLink> ().FirstOrDefault (x => (string)x.Item.Tag == (e.Document?.Name ?? string.Empty)));
            if (wm != null) wm.Item.Enabled = false;
        }

        private void OnMainFormClosing (object sender, CancelEventArgs e)
        {
            // FKursyWalut is stopped before the BrakDanychFirmy check, so it stops even when
            // nothing else is saved.
            DialogsMenu.FKursyWalut.Stop ();
            if (!CCommonSettings.BrakDanychFirmy)
            {
                foreach (DocumentManager.Interfaces.NestedableDocumentDescription item in fineDocumentManager1.Documents)
                {
                    // Only initialized documents save settings, so tabs that were listed but never
                    // built are skipped.
                    if (item.IsInitialized ())
                    {
                        if (item.Instance is CommonClasses.Interfaces.INestedableForm instance)
                            instance.SaveSettings ();
                    }
                }
                var R = new Registry.VirtualRegistry (Registry.RegistryLocation.LocalUser);
                using (R)
                {
                    // The active tab's Guid is stored only when a tab is active. The skin name is
                    // always stored.
                    if (fineDocumentManager1.ActiveDocument != null)
                        R.SetString (r.a (-1386804992), fineDocumentManager1.ActiveDocument.Guid.ToString ());
                    R.SetString (r.a (-1386804940), DevExpress.LookAndFeel.UserLookAndFeel.Default.SkinName);
                }
                RegistryHelper.FormPositionSave (this, r.a (-1386804953));
                // SaveRegistry runs after R is disposed and after the form position is saved, so
                // it persists every value set above.
                Registry.VirtualRegistry.SaveRegistry ();
            }
        }

        private void OnMainFormKeyDown (object sender, KeyEventArgs e)
        {
            // The barcode resolver sees every key first. If it marks the key handled, none of the
            // shortcuts below run.
            barCodeResolver.ProcessKey (e);
            if (!e.Handled)
            {
                // Ctrl+F9, F, N and G require that Alt is not held. The digit shortcuts don't
                // check Alt, so Ctrl+Alt+digit also switches tabs.
                if (e.Control && !e.Alt && e.KeyCode == Keys.F9)
                {
                    using (FormMain.Dialogi.FAktualizacjaCen F = new FormMain.Dialogi.FAktualizacjaCen ())
                    {
                        F.ShowDialog (this);
                    }
                }
                else if (e.Control && !e.Alt && e.KeyCode == Keys.F)
                {
                    // Search runs only when the active tab's form implements ISearchable. The ?.
                    // leaves a missing active document doing nothing.
                    if (fineDocumentManager1.ActiveDocument?.Instance.Form is CommonClasses.Interfaces.ISearchable SB)
                        SB.Search ();
                }
                else if (e.Control && !e.Alt && e.KeyCode == Keys.N)
                {
                    if (fineDocumentManager1.ActiveDocument?.Instance.Form is CommonClasses.Interfaces.INewDocument ND)
                        ND.CallNewDocument ();
                }
                else if (e.Control && !e.Alt && e.KeyCode == Keys.G)
                {
                    // Ctrl+G clicks the interval item only for users who have this access right.
                    // For others the key is ignored.
                    if (CCommonSettings.CurrentUserProfile.HasAccessTo (r.a (-1386791353)))
                        barEditItemInterwal.PerformClick ();
                }
                else if (e.Control && e.KeyCode == Keys.D1)
                {
                    // Ctrl+1 through Ctrl+9 pass their digit as the document number, so Ctrl+3
                    // activates document 3.
                    fineDocumentManager1.ActivateDocument (1);
                }
                else if (e.Control && e.KeyCode == Keys.D2)
                {
                    fineDocumentManager1.ActivateDocument (2);
                }
                else if (e.Control && e.KeyCode == Keys.D3)
                {
                    fineDocumentManager1.ActivateDocument (3);
                }
                else if (e.Control && e.KeyCode == Keys.D4)
                {
                    fineDocumentManager1.ActivateDocument (4);
                }
                else if (e.Control && e.KeyCode == Keys.D5)
                {
                    fineDocumentManager1.ActivateDocument (5);
                }
                else if (e.Control && e.KeyCode == Keys.D6)
                {
                    fineDocumentManager1.ActivateDocument (6);
                }
                else if (e.Control && e.KeyCode == Keys.D7)
                {
                    fineDocumentManager1.ActivateDocument (7);
                }
                else if (e.Control && e.KeyCode == Keys.D8)
                {
                    fineDocumentManager1.ActivateDocument (8);
                }
                else if (e.Control && e.KeyCode == Keys.D9)
                {
                    fineDocumentManager1.ActivateDocument (9);
                }
                else if (e.Control && e.KeyCode == Keys.D0)
                {
                    // Ctrl+0 maps to 10, following the keyboard row where 0 comes after 9.
                    fineDocumentManager1.ActivateDocument (10);
                }
            }
        }

        /// <summary>
        /// The skin highlighted in the skins menu, applied when timer1 ticks.
        /// </summary>
        private string apw;

        private void OnSkinMenuHighlightedLinkChanged (object sender, DevExpress.XtraBars.HighlightedLinkChangedEventArgs e)
        {
            // Only links whose Tag matches this value start a preview. Stop followed by Start
            // restarts the interval. For example, if skin A and then skin B are highlighted within
            // one interval, only B is applied when the timer ticks.
            if (e.Link != null && e.Link.Item.Tag != null && e.Link.Item.Tag.ToString () == r.a (-1386791232))
            {
                timer1.Stop ();
                apw = e.Link.Item.Caption;
                timer1.Start ();
            }
        }

        private void OnSkinPreviewTimerTick (object sender, EventArgs e)
        {
            // The timer stops itself, so each highlight applies the skin at most once. The skin is
            // set through the form's defaultLookAndFeel.
            timer1.Stop ();
            defaultLookAndFeel.LookAndFeel.SkinName = apw;
        }

        private void OnStatusTimerTick (object sender, EventArgs e)
        {
            // The timer stops itself, so the caption is cleared once per start. The color set by
            // ShowInstant is left as it is.
            systemTimer.Stop ();
            barStatusInfoItem.Caption = string.Empty;
        }

        protected override void OnClosing (CancelEventArgs e)
        {
            // base.OnClosing runs first. The mail manager is resolved in a using block, so the
            // Resolvable is disposed right after the flag is read.
            base.OnClosing (e);
            bool sending;
            using (Resolvable<IMailManager> M = DependencyContainer.Resolve<IMailManager> ())
            {
                sending = M.Instance.MailSendingInProgress;
            }
            // The question is asked only while mail is being sent. Any answer other than Yes
            // cancels the close.
            if (sending && DH.ShowYesNoQuestion (r.a (-1386804905)) != DialogResult.Yes)
                e.Cancel = true;
        }

        protected override void OnLoad (EventArgs e)
        {
            base.OnLoad (e);
            // InitializeMainForm runs before the BrakDanychFirmy check. When company data is
            // missing the form closes and no background work or documents start.
            InitializeMainForm ();
            if (CCommonSettings.BrakDanychFirmy)
            {
                Close ();
                return;
            }
            // RunBackgroundStartup runs on a pool thread and is not awaited, so
            // LoadStartupDocuments and StartBackgroundServices proceed alongside it.
            Task.Factory.StartNew (RunBackgroundStartup);
            LoadStartupDocuments ();
            StartBackgroundServices ();
        }

        protected override void OnShown (EventArgs e)
        {
            base.OnShown (e);
            // The first-run info appears only while this setting is absent and the contractor
            // query returns at most one row.
            if (!UstawieniaHelper.Exists (r.a (-1386851153)))
            {
                using (NavBDKontrahenci K = new NavBDKontrahenci (string.Empty))
                {
                    if (K.TotalRows <= 1)
                    {
                        using (FormMain.Dialogi.FInfoFirstRun F = new FormMain.Dialogi.FInfoFirstRun ())
                        {
                            F.ShowDialog (this);
                        }
                    }
                }
            }

            // This runs only for admins while the setting read here is blank or whitespace.
            if (CCommonSettings.CurrentUserProfile.Admin && string.IsNullOrWhiteSpace (UstawieniaHelper.ReadOrDefault (r.a (-1386805044), string.Empty)))
            {
                using (Registry.VirtualRegistry R = new Registry.VirtualRegistry (Registry.RegistryLocation.LocalMachine))
                {
                    // When the flag is false, it is set, today's date is stored and the dialog is
                    // shown.
                    if (!R.GetBool (r.a (-1386805021), false))
                    {
                        R.SetBool (r.a (-1386805021), true);
                        R.SetDate (r.a (-1386805220), DateTime.Today);
                        using (DialogsStarting.FPasswordResetConfiguration F = new DialogsStarting.FPasswordResetConfiguration ())
                        {
                            if (F.ShowDialog (this) == DialogResult.OK) DH.ShowInfo (r.a (-1386793116));
                        }
                    }
                    else
                    {
                        // Otherwise the stored date is checked. With no date stored, the default
                        // is today, so the difference is 0.
                        DateTime last = R.GetDate (r.a (-1386805220), DateTime.Today);
                        // For example, a date stored 10 days ago gives 10 > 7, so the flag is
                        // cleared and the dialog appears on the next start. At exactly 7 days it
                        // stays set.
                        if ((DateTime.Today - last).Days > 7)
                            R.SetBool (r.a (-1386805021), false);
                    }
                }
            }

            if (!UstawieniaHelper.Exists (r.a (-1386805192)))
            {
                using (NavBDSzablonyWydrukow S = new NavBDSzablonyWydrukow (true))
                {
                    // An int.MaxValue page size puts every row matching the filter on the first
                    // page.
                    S.PageSize = int.MaxValue;
                    S.SetPermanentUserFilter (r.a (-1386805165));
                    // The id comes from the first row. With no rows, FirstOrDefault gives 0, and 0
                    // is stored.
                    int id = S.FirstPage ().Rows.OfType<DataRow> ().Select (SzablonIdFromRow).FirstOrDefault ();
                    UstawieniaHelper.SetInt (r.a (-1386826596), id);
                }
                // The marker is set after the lookup, so the lookup runs only while this setting
                // is absent.
                UstawieniaHelper.SetInt (r.a (-1386805192), 1);
            }
            // The active document is refreshed only after the setup above has written its
            // settings. The startup checks and messages follow it.
            fineDocumentManager1.RefreshActiveDocument ();
            RunStartupChecks ();
            ShowStartupMessages ();
        }

        public void ShowInstant (string message, Color color)
        {
            // The caption and color stay until the next call. OnStatusTimerTick clears only the
            // caption.
            barStatusInfoItem.Caption = message;
            barStatusInfoItem.Appearance.ForeColor = color;
        }
    }
}
