/*
 * The main application window. The constructor builds the menu for the logged-in user, shows or
 * hides items by rights, settings and licence mode, adds skin and dictionary items, and sets up
 * the delayed search box. The form is published through MainFormHolder, so other code uses it for
 * status-bar text, the wait form, popups, barcodes and refreshes. Tabs live in
 * fineDocumentManager1, where OpenTab adds one tab per form type that carries
 * NestedableFormDescription, keyed by Guid, together with a factory that builds the form. Menu
 * handlers mostly open modal dialogs or switch tabs, and several reload DatabaseCache afterwards
 * so that enabled states and other views read current data. Work started off the UI thread, such
 * as the licence download and the startup alerts, comes back through BeginInvoke before it touches
 * controls.
 */
using BaseClasses;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Functional;
using CommonClasses;
using CommonClasses.BarCode;
using CommonClasses.Interfaces;
using DatabaseLibraries;
using DatabaseLibraries.DatabaseObjectProvider.Cache;
using DatabaseLibraries.Helpers;
using DevExpress.XtraBars;
using FormMain.Dialogi;
using System;
using System.Linq;
using System.Windows.Forms;
using Wydruki;

namespace FormMain
{

    /// <summary>
    /// Opisuje formę główną programu.
    /// </summary>
    public partial class FMain : DevExpress.XtraEditors.XtraForm, IMainForm, IBarCodeResolver, IRefreshNeededNotifier, ITabController, ITabManager
    {
        /// <summary>
        /// Built in the constructor with this form. Both RegisterForCode overloads pass their
        /// arguments straight to it, so callers never handle the resolver directly.
        /// </summary>
        private BarCodeResolver barCodeResolver;
        /// <summary>
        /// This flag and modulPozycjiMenu decide what skinBarButtonItem_ItemClick does.
        /// modulPozycjiMenu is checked first and wins when both are true; with neither set, the
        /// click does nothing.
        /// </summary>
        private bool modulPrintera;
        private bool modulPozycjiMenu;
        /// <summary>
        /// Text for the global search. TimerAnaliz_Tick returns at once when it is null, empty or
        /// only white space.
        /// </summary>
        private string tekstPomocniczy;
        /// <summary>
        /// TimerAnaliz_Tick sets this before it starts a search task; while it is true, later ticks
        /// start no second search.
        /// </summary>
        private bool flagaPomocnicza;
        /// <summary>
        /// Created in the constructor only for users who hold the search right, so it stays null
        /// for everyone else. It starts disabled with a one-second interval, and its Tick runs
        /// TimerAnaliz_Tick.
        /// </summary>
        private System.Windows.Forms.Timer timerAnaliz;
        private bool brakAutoryzacji;
        private BarItemVisibility widocznosc1;
        private BarItemVisibility widocznosc2;
        private BarItemVisibility widocznosc3;
        private bool flagaZmian;
        /// <summary>
        /// ShowStartupMessages shows this in the status bar; a null or empty value shows nothing.
        /// </summary>
        private string ostatniKomunikat;
        /// <summary>
        /// Set to the current local time by RunBackgroundStartup.
        /// </summary>
        private DateTime czasKomunikatu;
        private DocumentManager.FineDocumentManager documentManager;
        private BarManager barManager;
        private Bar barMenu;
        private BarAndDockingController barAndDockingController;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private DevExpress.LookAndFeel.DefaultLookAndFeel defaultLookAndFeel;
        private BarSubItem barSubItem1;
        private BarButtonItem barButtonItem1;
        private BarSubItem barSubItem2;
        private BarSubItem barSubItemStart;
        private BarSubItem barSubItemDane;
        private BarButtonItem barButtonItem2;
        private BarButtonItem barButtonItem3;
        private BarButtonItem barButtonItem4;
        private BarButtonItem barButtonItem5;
        private BarButtonItem barButtonItem6;
        private BarButtonItem barButtonItem7;
        private BarButtonItem barButtonItem8;
        private BarButtonItem barButtonItem9;
        private BarButtonItem barButtonItem10;
        private BarSubItem barSubItemProgram;
        private BarButtonItem barButtonItem11;
        private BarSubItem barSubItem3;
        private BarButtonItem barButtonItem12;
        private BarButtonItem barButtonItem13;
        private BarButtonItem barButtonItem14;
        private BarButtonItem barButtonItem15;
        private BarButtonItem barButtonItem16;
        private BarButtonItem barButtonItem17;
        private BarButtonItem barButtonItem18;
        private BarButtonItem barButtonItem19;
        private BarButtonItem barButtonItem20;
        private DevExpress.Utils.ImageCollection imageCollection;
        private BarSubItem barSubItem4;
        private BarSubItem barSubItemSkorki;
        private System.Windows.Forms.Timer timer1;
        private BarButtonItem barButtonItem21;
        private BarButtonItem barButtonItem22;
        private Bar barStatus;
        private BarStaticItem barStaticItem1;
        private System.Windows.Forms.Timer timer2;
        private BarStaticItem barStaticItem2;
        private BarButtonItem barButtonItem23;
        private BarButtonItem barButtonItem24;
        private BarButtonItem barButtonItem25;
        private BarButtonItem barButtonItem26;
        private BarButtonItem barButtonItem27;
        private BarButtonItem barButtonItem28;
        private BarButtonItem barButtonItem29;
        private BarButtonItem barButtonItem30;
        private BarButtonItem barButtonItem31;
        private BarButtonItem barButtonItem32;
        private BarButtonItem barButtonItem33;
        private BarButtonItem barButtonItem34;
        private BarButtonItem barButtonItem35;
        private BarSubItem barSubItemAdministracja;
        private BarButtonItem barButtonItem36;
        private BarButtonItem barButtonItem37;
        private BarButtonItem barButtonItem38;
        private BarButtonItem barButtonItem39;
        private BarButtonItem barButtonItem40;
        private BarButtonItem barButtonItem41;
        private BarButtonItem barButtonItem42;
        private BarButtonItem barButtonItem43;
        private BarButtonItem barButtonItem44;
        private BarLinkContainerItem barLinkContainerItem1;
        private BarButtonItem barButtonItem45;
        private Panel panelGlowny;
        private BarButtonItem barButtonItem46;
        private BarStaticItem barStaticItem3;
        private BarButtonItem barButtonItem47;
        private DevExpress.Utils.SharedImageCollection sharedImageCollection;
        private BarButtonItem barButtonItem48;
        private FormAssistant formAssistant;
        private BarButtonItem barButtonItem49;
        private BarButtonItem barButtonItem50;
        private BarButtonItem barButtonItem51;
        private BarButtonItem barButtonItem52;
        private BarButtonItem barButtonItem53;
        private BarButtonItem barButtonItem54;
        private BarButtonItem barButtonItem55;
        private BarButtonItem barButtonItem56;
        private BarSubItem barSubItem5;
        private BarCheckItem barCheckItem1;
        private BarSubItem barSubItem6;
        private BarButtonItem barButtonItem57;
        private BarButtonItem barButtonItem58;
        private BarButtonItem barButtonItem59;
        private BarButtonItem barButtonItem60;
        private BarButtonItem barButtonItem61;
        private BarButtonItem barButtonItem62;
        private BarButtonItem barButtonItem63;
        private BarButtonItem barButtonItem64;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private BarEditItem barEditItemInterwal;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private BarCheckItem barCheckItem2;
        private BarCheckItem barCheckItem3;
        private BarButtonItem barButtonItem65;
        private BarButtonItem barButtonItem66;
        private BarButtonItem barButtonItem67;
        private BarButtonItem barButtonItem68;
        private BarButtonItem barButtonItem69;
        private BarButtonItem barButtonItem70;
        private BarButtonItem barButtonItem71;
        private BarButtonItem barButtonItem72;
        private BarButtonItem barButtonItem73;
        private BarButtonItem barButtonItem74;
        private BarButtonItem barButtonItem75;
        private BarButtonItem barButtonItem76;
        private BarCheckItem barCheckItem4;
        private BarButtonItem barButtonItem77;
        private BarButtonItem barButtonItem78;
        private BarButtonItem barButtonItem79;
        private BarButtonItem barButtonItem80;
        private BarButtonItem barButtonItem81;
        private BarButtonItem barButtonItem82;
        private BarButtonItem barButtonItem83;
        private BarButtonItem barButtonItem84;
        private BarButtonItem barButtonItem85;
        private BarSubItem barSubItem7;
        private BarButtonItem barButtonItem86;
        private BarButtonItem barButtonItem87;
        private BarButtonItem barButtonItem88;
        private BarButtonItem barButtonItem89;
        private BarSubItem barSubItem8;
        private BarButtonItem barButtonItem90;
        private BarButtonItem barButtonItem91;
        private BarButtonItem barButtonItem92;
        private BarButtonItem barButtonItem93;
        private BarButtonItem barButtonItem94;
        private BarSubItem barSubItem9;
        private BarButtonItem barButtonItem95;
        private BarButtonItem barButtonItem96;
        private BarButtonItem barButtonItem97;
        /// <summary>
        /// A System.Timers timer created in StartBackgroundServices with this form as its
        /// SynchronizingObject, so its Elapsed event is raised on the form's thread.
        /// </summary>
        private System.Timers.Timer timerAutouzupelnianie;

        /// <summary>
        /// Each Visibility assignment later in this body overrides an earlier one for the same
        /// item, so the order of the blocks below decides what the user finally sees. Rights are
        /// applied first, then fixed rules, then the search box and KSeF switches.
        /// </summary>
        public FMain()
        {
            InitializeComponent();
            // The designer controls must exist before the form and barManager1 are published.
            // Publishing them here lets code that runs during the rest of setup reach the status
            // and wait methods through MainFormHolder.
            MainFormHolder.MainForm = this;
            MainFormHolder.MenuManager = barManager1;

            // Data refresh is held off while the menu is assembled and switched back on once the
            // skin list is built further down.
            CCommonSettings.DisableDataRefresh = true;

            barStaticItem1.Caption = string.Empty;
            barStaticItem2.Caption = string.Empty;

            // The resolver needs this form, so it is created after InitializeComponent.
            // Inicjalizacja then restores the saved skin and window position, before the
            // authorisation check.
            barCodeResolver = new BarCodeResolver(this);
            Inicjalizacja();

            // An unauthorised session closes the form and returns, so none of the menu, skin,
            // search or KSeF setup below runs.
            if (!CCommonSettings.Autoryzowany)
            {
                Close();
                return;
            }

            InicjalizacjaMenu();

            TimeLogger.AddTimestampInfo("MENU-KOLORYSTYKA");

            // Administrators skip this block and keep every item as designed. Everyone else needs
            // the general menu right (menuAccess) and also each sub menu's own right before Dane,
            // Program or Administracja is shown. For example, with menuAccess true but no Program
            // right, the Program sub menu is hidden even if PrzygotujMenu marks its items visible.
            if (!CCommonSettings.CurrentUserProfile.Admin)
            {
                bool menuAccess = CCommonSettings.CurrentUserProfile.HasAccessTo(r.a(-1386792504));
                barSubItemDane.Visibility = (menuAccess && CCommonSettings.CurrentUserProfile.HasAccessTo(r.a(-1386792681))) ? BarItemVisibility.Always : BarItemVisibility.Never;
                barSubItemProgram.Visibility = (menuAccess && CCommonSettings.CurrentUserProfile.HasAccessTo(r.a(-1386792670))) ? BarItemVisibility.Always : BarItemVisibility.Never;
                barSubItemAdministracja.Visibility = (menuAccess && CCommonSettings.CurrentUserProfile.HasAccessTo(r.a(-1386792631))) ? BarItemVisibility.Always : BarItemVisibility.Never;

                // Each call shows or hides one item according to one right. Several items share a
                // right, so granting that right reveals the whole group at once. Without
                // menuAccess these calls are skipped, and the items keep their designer visibility
                // inside sub menus that are already hidden.
                if (menuAccess)
                {
                    PrzygotujMenu(barSubItemStart, barSubItemStart, r.a(-1386792812));
                    PrzygotujMenu(barSubItemDane, barCheckItem2, r.a(-1386792797));
                    PrzygotujMenu(barSubItemDane, barButtonItem2, r.a(-1386792754));
                    PrzygotujMenu(barSubItemDane, barButtonItem45, r.a(-1386792939));
                    PrzygotujMenu(barSubItemDane, barButtonItem87, r.a(-1386792928));
                    PrzygotujMenu(barSubItemDane, barButtonItem3, r.a(-1386792754));
                    PrzygotujMenu(barSubItemDane, barButtonItem5, r.a(-1386792881));
                    PrzygotujMenu(barSubItemDane, barButtonItem6, r.a(-1386792038));
                    PrzygotujMenu(barSubItemDane, barButtonItem29, r.a(-1386792031));
                    PrzygotujMenu(barSubItemDane, barButtonItem41, r.a(-1386791988));
                    PrzygotujMenu(barSubItemDane, barButtonItem49, r.a(-1386792165));
                    PrzygotujMenu(barSubItemDane, barButtonItem26, r.a(-1386792154));
                    PrzygotujMenu(barSubItemDane, barButtonItem65, r.a(-1386792115));
                    PrzygotujMenu(barSubItemDane, barButtonItem83, r.a(-1386792296));
                    PrzygotujMenu(barSubItemDane, barButtonItem84, r.a(-1386792296));
                    PrzygotujMenu(barSubItemDane, barButtonItem71, r.a(-1386792281));
                    PrzygotujMenu(barSubItemDane, barButtonItem9, r.a(-1386792206));
                    PrzygotujMenu(barSubItemDane, barButtonItem42, r.a(-1386792206));
                    PrzygotujMenu(barSubItemDane, barSubItem8, r.a(-1386792423));
                    PrzygotujMenu(barSubItemDane, barButtonItem8, r.a(-1386792423));
                    PrzygotujMenu(barSubItemDane, barButtonItem90, r.a(-1386792412));
                    PrzygotujMenu(barSubItemDane, barButtonItem91, r.a(-1386792333));
                    PrzygotujMenu(barSubItemDane, barButtonItem92, r.a(-1386791522));
                    PrzygotujMenu(barSubItemDane, barButtonItem81, r.a(-1386791515));
                    PrzygotujMenu(barSubItemDane, barButtonItem10, r.a(-1386791440));

                    PrzygotujMenu(barSubItemProgram, barButtonItem62, r.a(-1386791649));
                    PrzygotujMenu(barSubItemProgram, barButtonItem97, r.a(-1386791638));
                    PrzygotujMenu(barSubItemProgram, barButtonItem38, r.a(-1386791567));
                    PrzygotujMenu(barSubItemProgram, barButtonItem43, r.a(-1386791780));
                    PrzygotujMenu(barSubItemProgram, barButtonItem40, r.a(-1386791765));
                    PrzygotujMenu(barSubItemProgram, barButtonItem86, r.a(-1386791690));

                    PrzygotujMenu(barSubItemAdministracja, barButtonItem39, r.a(-1386791907));
                    PrzygotujMenu(barSubItemAdministracja, barButtonItem46, r.a(-1386791896));
                    PrzygotujMenu(barSubItemAdministracja, barButtonItem79, r.a(-1386791896));
                    PrzygotujMenu(barSubItemAdministracja, barButtonItem67, r.a(-1386791817));
                    PrzygotujMenu(barSubItemAdministracja, barButtonItem36, r.a(-1386791817));
                    PrzygotujMenu(barSubItemAdministracja, barButtonItem52, r.a(-1386791817));
                    PrzygotujMenu(barSubItemAdministracja, barButtonItem54, r.a(-1386791817));
                    PrzygotujMenu(barSubItemAdministracja, barButtonItem53, r.a(-1386791817));
                    PrzygotujMenu(barSubItemAdministracja, barButtonItem75, r.a(-1386791817));
                    PrzygotujMenu(barSubItemAdministracja, barButtonItem69, r.a(-1386791817));
                    PrzygotujMenu(barSubItemAdministracja, barButtonItem72, r.a(-1386791817));
                    PrzygotujMenu(barSubItemAdministracja, barButtonItem76, r.a(-1386791817));
                    PrzygotujMenu(barSubItemAdministracja, barButtonItem78, r.a(-1386791817));
                    PrzygotujMenu(barSubItemAdministracja, barButtonItem82, r.a(-1386791817));
                    PrzygotujMenu(barSubItemAdministracja, barButtonItem51, r.a(-1386791817));
                    PrzygotujMenu(barSubItemAdministracja, barButtonItem95, r.a(-1386791817));
                    PrzygotujMenu(barSubItemAdministracja, barButtonItem96, r.a(-1386791817));
                    PrzygotujMenu(barSubItemAdministracja, barButtonItem64, r.a(-1386791896));
                    PrzygotujMenu(barSubItemAdministracja, barSubItem6, r.a(-1386791038));
                    PrzygotujMenu(barSubItemAdministracja, barButtonItem66, r.a(-1386790999));
                    PrzygotujMenu(barSubItemAdministracja, barButtonItem73, r.a(-1386790999));
                    PrzygotujMenu(barSubItemAdministracja, barButtonItem74, r.a(-1386790999));
                    PrzygotujMenu(barSubItemAdministracja, barButtonItem88, r.a(-1386790924));
                    PrzygotujMenu(barSubItemAdministracja, barButtonItem89, r.a(-1386790924));
                    PrzygotujMenu(barSubItemAdministracja, barButtonItem94, r.a(-1386791165));
                }

                // These two items are hidden for every non-administrator, whatever rights the user
                // holds.
                barButtonItem77.Visibility = BarItemVisibility.Never;
                barButtonItem37.Visibility = BarItemVisibility.Never;
            }

            // The item needs both the stored boolean setting and administrator rights; if either
            // is missing, it is hidden.
            barButtonItem68.Visibility = DatabaseLibraries.UstawieniaHelper.GetBool(r.a(-1386791122)) && CCommonSettings.CurrentUserProfile.Admin ? BarItemVisibility.Always : BarItemVisibility.Never;

            // Shown only when the program runs in licensed mode.
            barButtonItem50.Visibility = CCommonSettings.TrybLicencjonowany ? BarItemVisibility.Always : BarItemVisibility.Never;

            TimeLogger.AddTimestampInfo("MENU-KOLORYSTYKA-1");
            TimeLogger.AddTimestampInfo(r.a(-1386791289));

            // skórki 
            DevExpress.Skins.SkinContainerCollection skiny = DevExpress.Skins.SkinManager.Default.Skins;
            // If the skin collection is null, the Skórki sub menu keeps only its designer items.
            if (skiny != null)
            {
                // Each installed skin gets one item, sorted by skin name. Passing i == 0 as the
                // begin-group flag puts a separator before the first skin item only. These items
                // are attached through the BarManager property and all share the OnSkinItemClick
                // handler.
                var skins = skiny.OfType<DevExpress.Skins.SkinContainer>().OrderBy(skin => skin.SkinName).ToList();
                for (int i = 0; i < skins.Count; i++)
                {
                    var barItem = new BarButtonItem(BarManager, skins[i].SkinName);
                    barItem.Tag = r.a(-1386791232);
                    barItem.ItemClick += OnSkinItemClick;
                    barSubItemSkorki.ItemLinks.Add(barItem, i == 0);
                }
            }

            // The link container and the Skórki sub menu are forced visible, and barButtonItem27
            // hidden, for every user, after the rights checks above.
            barLinkContainerItem1.Visibility = BarItemVisibility.Always;

            barSubItemSkorki.Visibility = BarItemVisibility.Always;
            barButtonItem27.Visibility = BarItemVisibility.Never;

            TimeLogger.AddTimestampInfo("MENU-KOLORYSTYKA-2");

            // Data refresh is allowed again from here on.
            CCommonSettings.DisableDataRefresh = false;

            TimeLogger.AddTimestampInfo("MENU-KOLORYSTYKA-3");

            // Only users with this right get the search box. It gets its starting text, its show
            // and hide editor events are hooked, and timerAnaliz is created stopped. For everyone
            // else the box is hidden and timerAnaliz stays null.
            if (CCommonSettings.CurrentUserProfile.HasAccessTo(r.a(-1386791353)))
            {
                barEditItemInterwal.Visibility = BarItemVisibility.Always;

                barEditItemInterwal.EditValue = r.a(-1386794606);
                barEditItemInterwal.ShownEditor += OnSearchItemClick;
                barEditItemInterwal.HiddenEditor += OnSearchCloseClick;

                timerAnaliz = new System.Windows.Forms.Timer();
                timerAnaliz.Interval = 1000;
                timerAnaliz.Enabled = false;
                timerAnaliz.Tick += TimerAnaliz_Tick;
            }
            else
            {
                barEditItemInterwal.Visibility = BarItemVisibility.Never;
            }

            TimeLogger.AddTimestampInfo("MENU-KOLORYSTYKA-PREKALKULACJE");

            // Runs after all the visibility decisions above, so it only changes Enabled on items
            // whose Visibility is already set.
            ProcessMenuEntryAvailability();

            // These two items are hidden unconditionally. This overrides PrzygotujMenu above,
            // which may have shown barButtonItem64 to an Administracja user.
            barButtonItem64.Visibility = BarItemVisibility.Never;
            barButtonItem85.Visibility = BarItemVisibility.Never;

            // The KSeF synchronisation switch comes from a stored setting read with a default of
            // false. When KSeF is not enabled, barButtonItem81 is hidden even if PrzygotujMenu
            // showed it.
            KSeF.SynchronizationEnabled = DatabaseLibraries.UstawieniaHelper.GetBool(r.a(-1386794545), false);
            if (!KSeF.Enabled)
            {
                barButtonItem81.Visibility = BarItemVisibility.Never;
            }
        }

        /// <summary>
        /// Returns the barManager field. The skin items built in the constructor are attached
        /// through it, while the dictionary items use barManager1.
        /// </summary>
        public BarManager BarManager
        {
            get { return barManager; }
        }

        public bool BrakAutoryzacji
        {
            get { return brakAutoryzacji; }
            set { brakAutoryzacji = value; }
        }


        #region PRIVATE

        #region EVENTS


        /// <summary>
        /// Runs every registered periodic action synchronously on the UI thread, then reports in
        /// the status bar. The status message is cleared later by systemTimer.
        /// </summary>
        private void InformationBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            CommonClasses.PeriodicActionManager.PeriodicActionManager.ExecuteAllActions();
            ShowStatusMessage("Wykonano operację raportów okresowych (jeżeli są ku temu przesłanki).");
        }


        /// <summary>
        /// Opens the SQL module modally; the using block disposes the dialog once it closes.
        /// </summary>
        private void SQLbarButtonItem1_ItemClick(object sender, ItemClickEventArgs e)
        {
            using (FSqlModule dlg = new FSqlModule())
            {
                dlg.ShowDialog();
            }
        }


        private void DododajDaneToolStripMenuItem1_Click(object sender, ItemClickEventArgs e)
        {
        }


        /// <summary>
        /// The stock update runs only after the user answers Yes. Any other answer leaves the
        /// database untouched.
        /// </summary>
        private void OdswierzBazeBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (DH.ShowQuestion("Potwierdź wykonanie operacji aktualizacji stanów magazynowych.\n\nOsoby nie znające modułu nie powinny wykonywać operacji aktualizacji.\n\nOperację należy traktować jako procedurę redukcyjną i wspomagającą.") == DialogResult.Yes)
            {
                StanyMagazynu.AktualizujStanyMagazynu();

                DH.ShowInfo("Dokonano serwisowania bazy danych: aktualizacji stanów magazynowych.");
            }
        }


        /// <summary>
        /// modulPozycjiMenu takes precedence over modulPrintera. When neither flag is set, the
        /// click has no effect.
        /// </summary>
        private void skinBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (modulPozycjiMenu)
            {
                ZmianaPozycjiMenu();
            }
            else if (modulPrintera)
            {
                ZmianaUstawieniaPlanisty();
            }
        }

        /// <summary>
        /// Each fixed skin item sets one named skin on the shared default look-and-feel.
        /// Inicjalizacja reads back the stored skin at the next start.
        /// </summary>
        private void BarButtonItemNormalny_ItemClick(object sender, ItemClickEventArgs e)
        {
            defaultLookAndFeel.LookAndFeel.SetSkinStyle("Office 2013");
        }

        private void barButtonItem_Clasic_ItemClick(object sender, ItemClickEventArgs e)
        {
            defaultLookAndFeel.LookAndFeel.SetSkinStyle("Darkroom");
        }

        private void barButtonItem_Ultra_Dark_ItemClick(object sender, ItemClickEventArgs e)
        {
            defaultLookAndFeel.LookAndFeel.SetSkinStyle("Office 2016 Dark");
        }

        private void barButtonItem11_ItemClick(object sender, ItemClickEventArgs e)
        {
            defaultLookAndFeel.LookAndFeel.SetSkinStyle("Black");
        }

        private void barButtonItem_Ultra_Light_ItemClick(object sender, ItemClickEventArgs e)
        {
            defaultLookAndFeel.LookAndFeel.SetSkinStyle("Office 2016 Colorful");
        }

        private void barButtonItem_Bordowy_ItemClick(object sender, ItemClickEventArgs e)
        {
            defaultLookAndFeel.LookAndFeel.SetSkinStyle("Office 2016 Black");
        }

        private void AktualizacjaCen_ItemClick(object sender, ItemClickEventArgs e)
        {
            using (FAktualizacjaCen dlg = new FAktualizacjaCen())
            {
                dlg.ShowDialog(this);
            }
        }

        private void AktualizujMarzeTowarow_ItemClick(object sender, ItemClickEventArgs e)
        {
            // On Yes, the margin update runs with a progress callback. Each step passes two
            // numbers to WriteLaunchState, which shows them as position/count with an empty
            // prefix.
            if (DH.ShowQuestion("Potwierdź wykonanie operacji aktualizacji ceny zakupu towaru na podstawie określonej marży i ceny sprzedaży.\n\nOsoby nie znające modułu nie powinny wykonywać operacji aktualizacji.\n\nOperację należy traktować jako operację pomocniczą i redukcyjną.\n Operację należy wykonywać przy każdej aktualizacji ceny zakupu towarów.") == DialogResult.Yes)
            {
                MainFormHolder.MainFormInterface.ShowStatusMessage("WYKONUJĘ OPERACJĘ AKTUALIZACJI MARŻ TOWARÓW");
                DatabaseLibraries.DatabaseObjectProvider.CenyTowarow.CenyTowarow.AktualizujMarzeTowarow((idt, seria) => { WriteLaunchState("", idt, seria); });
                MainFormHolder.MainFormInterface.ShowStatusMessage("ZAKOŃCZYŁEM OPERACJĘ AKTUALIZACJI MARŻ TOWARÓW");
            }
        }

        private void barButtonItem_cennik_ItemClick(object sender, ItemClickEventArgs e)
        {
            using (FCennik dlg = new FCennik())
            {
                dlg.ShowDialog();
            }
        }

        private void OdswierzCacheBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The cache is reloaded first. Then the stored menu colour value under its settings
            // key is deleted, and the status bar confirms both.
            DatabaseCache.Cache.Reload();

            DatabaseLibraries.UstawieniaHelper.DeleteValue("FGlowne/MenuColors");

            ShowStatusMessage("ODŚWIEŻYŁEM BAZĘ DANYCH, ZARÓWNO CACHE JAK I KOLORYSTYKĘ MENU!!!");
        }


        private void PrintPeronalDataBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Prints the personal data printout; Drukarnia is disposed when the call returns.
            using (Drukarnia dlg = new Drukarnia())
            {
                dlg.WydrukDaneOsobowe();
            }
        }

        private void barButtonItem5_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Runs one cycle of the mail cyclic manager immediately, on the UI thread.
            Mail.CyclicManager.Manager.DoCycle();
        }

        private void barButtonItem6_ItemClick(object sender, ItemClickEventArgs e)
        {
            DialogsMenu.FKursyWalut.Start();
        }

        #endregion

        #endregion


        private void CCWarunkiLicencji(object sender, ItemClickEventArgs e)
        {
            // This handler and the next three ask the same yes/no question and, only on Yes, open
            // the same site. The second argument is passed as null.
            if (BaseClasses.Helpers.DH.ShowYesNoQuestion(r.a(-1386794494)) == DialogResult.Yes)
            {
                BaseClasses.Helpers.GlobalHelper.OpenSite(r.a(-1386838500), (string)null);
            }
        }

        private void CCWarunkiLicencji1(object sender, ItemClickEventArgs e)
        {
            if (BaseClasses.Helpers.DH.ShowYesNoQuestion(r.a(-1386794494)) == DialogResult.Yes)
            {
                BaseClasses.Helpers.GlobalHelper.OpenSite(r.a(-1386838500), (string)null);
            }
        }

        private void CCWarunkiLicencji2(object sender, ItemClickEventArgs e)
        {
            if (BaseClasses.Helpers.DH.ShowYesNoQuestion(r.a(-1386794494)) == DialogResult.Yes)
            {
                BaseClasses.Helpers.GlobalHelper.OpenSite(r.a(-1386838500), (string)null);
            }
        }

        private void CCWarunkiLicencji3(object sender, ItemClickEventArgs e)
        {
            if (BaseClasses.Helpers.DH.ShowYesNoQuestion(r.a(-1386794494)) == DialogResult.Yes)
            {
                BaseClasses.Helpers.GlobalHelper.OpenSite(r.a(-1386838500), (string)null);
            }
        }

        private void WgOPradzieWdr(object sender, ItemClickEventArgs e)
        {
            using (FFlagi dlg = new FFlagi())
            {
                // Only an OK result reloads the cache and then recomputes the enabled items. The
                // reload must come first because VectorInit reads the cache.
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    DatabaseLibraries.DatabaseObjectProvider.Cache.DatabaseCache.Cache.Reload();

                    this.VectorInit();
                }
            }
        }

        private void WgOPradzie(object sender, ItemClickEventArgs e)
        {
            // The licence download runs as a task off the UI thread. ObsluzPobranaLicencje runs
            // after it whatever the outcome, including failure or cancellation.
            System.Threading.Tasks.Task.Factory
                .StartNew<string>(DialogsStarting.Helpers.LicenceService.Licence)
                .ContinueWith(ObsluzPobranaLicencje);
        }

        private void BKategorieTowarow_ItemClick(object sender, ItemClickEventArgs e)
        {
            using (FormMain.Dialogi.FKategorieTowarow dlg = new FormMain.Dialogi.FKategorieTowarow())
            {
                dlg.ShowDialog();
            }
        }

        private void BGrupyUslug_ItemClick(object sender, ItemClickEventArgs e)
        {
            using (FormMain.Dialogi.FGrupyUslug dlg = new FormMain.Dialogi.FGrupyUslug())
            {
                dlg.ShowDialog();
            }
        }

        private void bKontrahenci6_Click(object sender, ItemClickEventArgs e)
        {
            using (FImportKontrahentow dlg = new FImportKontrahentow())
            {
                // The confirmation appears only when the import dialog returns OK.
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    DH.ShowInfo("ZAKOŃCZYŁEM POWTÓRNĄ METODĘ IMPORTOWANIA KONTRAHENTÓW");
                }
            }
        }

        private void BTowar6_Click(object sender, ItemClickEventArgs e)
        {
            using (FImportTowarow dlg = new FImportTowarow())
            {
                // After a successful product import, the stock levels are recalculated; a
                // cancelled import skips this.
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    StanyMagazynu.AktualizacjaStanow();
                }
            }
        }

        private void BUslugi6_Click(object sender, ItemClickEventArgs e)
        {
            using (FImportUslug dlg = new FImportUslug())
            {
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    DH.ShowInfo("ZAKOŃCZYŁEM POWTÓRNĄ METODĘ IMPORTOWANIA USŁUG");
                }
            }
        }

        private void AgEksportKontrahenta_Click(object sender, ItemClickEventArgs e)
        {
            // This handler and BEksportFirmy_ItemClick both switch to the Analizy tab.
            AnalizyKalendarzowe();
        }

        private void barButtonItem15_ItemClick(object sender, ItemClickEventArgs e)
        {
            using (FKontaBankowe dlg = new FKontaBankowe())
            {
                dlg.ShowDialog();

                // The cache is reloaded after the dialog closes, whatever its result, so later
                // readers get the bank accounts from a fresh cache.
                DatabaseCache.Cache.Reload();
            }
        }

        private void UstawieniaKSeFbarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            using (DialogsMenu.FUstawieniaKSeF dlg = new DialogsMenu.FUstawieniaKSeF())
            {
                dlg.ShowDialog();

                // As with bank accounts, the cache is reloaded after the KSeF settings dialog
                // closes, whether or not anything changed.
                DatabaseCache.Cache.Reload();
            }
        }

        #region IMainForm, IBarCodeResolver, IRefreshNeededNotifier

        public void ShowStatusMessage(string message)
        {
            // Messages sent through this overload are cleared once the status timer fires.
            ShowStatusMessage(message, true);
        }

        /// <summary>
        /// With clearLater the status timer (systemTimer) clears the message a few seconds on.
        /// </summary>
        public void ShowStatusMessage(string message, bool clearLater)
        {
            // Stopping the timer first restarts the countdown, so a message that replaces an
            // earlier one gets the full time. With clearLater false, the timer stays stopped and
            // the text stays until it is replaced.
            systemTimer.Stop();
            barStatusInfoItem.Caption = message;
            if (clearLater)
            {
                systemTimer.Start();
            }
        }

        private void HideInstantMessage()
        {
            // Clears only the caption; the fore colour set by ShowInstantMessage is kept.
            barStatusInfoItem.Caption = string.Empty;
        }

        public void ShowInstantMessage(string message)
        {
            // Instant messages never start systemTimer, so they stay until another message
            // replaces them. This overload uses the form's ForeColor.
            ShowInstantMessage(message, ForeColor);
        }

        public void ShowInstantMessage(string message, System.Drawing.Color color)
        {
            barStatusInfoItem.Caption = message;
            barStatusInfoItem.Appearance.ForeColor = color;
        }

        public void ShowPopupNotification(string message, PopupInfoType infoType)
        {
            ShowPopupNotification(message, infoType, null);
        }

        public void ShowPopupNotification(string message, PopupInfoType infoType, BaseClasses.Interfaces.Entities.IIdentifiableDocument dokument)
        {
            // infoType and dokument do not affect the outcome: every popup request becomes an
            // instant status-bar message in the default colour.
            ShowInstantMessage(message);
        }

        public void ShowDialog(string message)
        {
            DH.ShowInfo(message);
        }

        public void ShowWaitForm()
        {
            // The wait form is positioned from this form's Bounds; CloseWaitForm hides it again.
            FWait.ShowProgress(Bounds);
        }

        public void ShowWaitForm(string messageTitle, string messageText)
        {
            FWait.ShowProgress(Bounds, messageTitle, messageText);
        }

        public void CloseWaitForm()
        {
            FWait.HideProgress();
        }

        public void ShowWaitMessage(string message)
        {
            // Wait messages are ordinary status messages, so they are cleared by the status timer.
            ShowStatusMessage(message);
        }

        public void NoLicenceInfo(BaseClasses.Interfaces.Entities.IPodmiot podmiot)
        {
            // podmiot must not be null; its print name and NIP are placed in the message.
            DH.ShowInfo(string.Format("Firma {0} (NIP {1}) nie ma ważnej licencji programu.", podmiot.DoDrukuNazwa, podmiot.DoDrukuNip));
        }

        public void ShowKSEFStatus(bool isServiceActive, string message)
        {
            // An inactive service shows its message in red, an active one in the form's ForeColor.
            ShowInstantMessage(message, isServiceActive ? ForeColor : System.Drawing.Color.Red);
        }

        public void RegisterForCode(CommonClasses.Enums.BarCodeType acceptedCodeType, Action<string> callBackDelegate, string message = null)
        {
            barCodeResolver.RegisterForCode(acceptedCodeType, callBackDelegate, message);
        }

        public void RegisterForCode(CommonClasses.Enums.BarCodeType acceptedCodeType, string codePrefix, string codeSuffix, Action<string> callBackDelegate, string message = null)
        {
            barCodeResolver.RegisterForCode(acceptedCodeType, codePrefix, codeSuffix, callBackDelegate, message);
        }

        public void RefreshNeeded()
        {
            // Only the active tab is refreshed; other tabs are not touched.
            fineDocumentManager1.RefreshActiveDocument();
        }

        private void ShowAboutForm()
        {
            using (var dlg = new DialogsStarting.FAbout())
            {
                dlg.ShowDialog(this);
            }
        }

        /// <summary>
        /// Full screen hides the window's frame and fills the screen; a second call restores both.
        /// </summary>
        private void SwitchFullScreen()
        {
            // A borderless form counts as full screen, so a window made borderless some other way
            // is also restored by this call.
            if (FormBorderStyle == FormBorderStyle.None)
            {
                FormBorderStyle = FormBorderStyle.Sizable;
                WindowState = FormWindowState.Normal;
            }
            else
            {
                FormBorderStyle = FormBorderStyle.None;
                WindowState = FormWindowState.Maximized;
            }
        }

        /// <summary>
        /// Runs the system calculator and waits for it to close; a missing calculator is logged.
        /// </summary>
        private void StartCalculator()
        {
            try
            {
                // Process.Start can return null, which the null-conditional call covers. While
                // WaitForExit blocks, the main window processes no input.
                using (var process = System.Diagnostics.Process.Start("calc.exe"))
                {
                    process?.WaitForExit();
                }
            }
            catch (Exception ex)
            {
                ErrorHelper.SaveErrorInformation(ex);
            }
        }

        #endregion

        private void BEksportFirmy_ItemClick(object sender, ItemClickEventArgs e)
        {
            AnalizyKalendarzowe();
        }

        #region Menu, zakładki i start

        /// <summary>
        /// Shows the item only to a user holding the given right; the sub menu it sits in is not
        /// changed (Dane, Program and Administracja are set by their own rights above).
        /// </summary>
        private void PrzygotujMenu(BarSubItem menu, BarItem item, string uprawnienie)
        {
            // For example, barButtonItem83 and barButtonItem84 share one right, so a single
            // HasAccessTo answer shows or hides both.
            item.Visibility = CCommonSettings.CurrentUserProfile.HasAccessTo(uprawnienie) ? BarItemVisibility.Always : BarItemVisibility.Never;
        }

        /// <summary>
        /// Restores the saved skin and window position (OnMainFormClosing saves both).
        /// </summary>
        private void Inicjalizacja()
        {
            TimeLogger.AddTimestampInfo("INICJALIZACJA");
            using (var R = new Registry.VirtualRegistry(Registry.RegistryLocation.LocalUser))
            {
                string skin = R.GetString(r.a(-1386804940), string.Empty);
                // An empty stored skin name keeps the skin set by the designer.
                if (!string.IsNullOrEmpty(skin))
                    defaultLookAndFeel.LookAndFeel.SetSkinStyle(skin);
            }
            // The window position is restored under its own registry key, separate from the skin
            // value.
            Registry.RegistryHelper.FormPositionRestore(this, r.a(-1386804953));
        }

        /// <summary>
        /// The logger items show the loggers' state; each dictionary definition (006, marked with
        /// DictionaryDescription) gets an item in Dane that OnDictionaryItemClick opens; the items
        /// of the other variant's layout, which open nothing in this program, stay hidden.
        /// </summary>
        private void InicjalizacjaMenu()
        {
            barCheckItem3.Checked = DatabaseLibraries.DatabaseOperationLogger.Logger.Enabled;
            barCheckItem4.Checked = Sklepy.BaseLinker.BaseLinkerLoggerFactory.Instance.Enabled;
            // Scans the assembly that defines DictionaryDescriptionAttribute for types carrying
            // that attribute, sorted by Title. Types without the attribute are dropped by the null
            // check.
            var slowniki = typeof(Dictionaries.DictionaryDescriptionAttribute).Assembly.GetTypes()
                .Select(t => new { Typ = t, Opis = (Dictionaries.DictionaryDescriptionAttribute)Attribute.GetCustomAttribute(t, typeof(Dictionaries.DictionaryDescriptionAttribute)) })
                .Where(x => x.Opis != null).OrderBy(x => x.Opis.Title).ToList();
            for (int i = 0; i < slowniki.Count; i++)
            {
                var item = new BarButtonItem(barManager1, slowniki[i].Opis.Title);
                // The tag keeps only the assembly name and full type name, and
                // OnDictionaryItemClick reads them from the clicked item. Passing i == 0 starts a
                // group before the first dictionary item.
                item.Tag = new DictionaryDescription { Assembly = slowniki[i].Typ.Assembly.GetName().Name, FullTypeName = slowniki[i].Typ.FullName };
                item.ItemClick += OnDictionaryItemClick;
                barSubItemDane.ItemLinks.Add(item, i == 0);
            }
            // Only items without a Tag are checked, so the dictionary items added just above,
            // whose Tag is set, are never hidden here.
            foreach (BarItem item in barManager1.Items)
            {
                if (item.Tag == null && IsOtherVariantItem(item))
                    item.Visibility = BarItemVisibility.Never;
            }
            // Runs once the items exist, enabling the company items according to what the cache
            // holds.
            InitMenuButtonsEnabledState();
        }

        private bool IsOtherVariantItem(BarItem item)
        {
            // Compares references against a fixed list of designer items; any item not listed is
            // left unchanged.
            return item == barAddHandlingUnit || item == barButtonItem17 || item == barButtonItem21 || item == barCashFlowSheet || item == barCostAccounting
                || item == barCustomerSatisfaction || item == barDocumentsPlanning || item == barFreightCost || item == barHandlingUnits || item == barIntrum
                || item == barItem100 || item == barItem101 || item == barItem102 || item == barItem103 || item == barItem104 || item == barItem105
                || item == barItem107 || item == barItem108B || item == barItem108 || item == barItem116 || item == barItem118 || item == barItem120
                || item == barItem121 || item == barItem122 || item == barItem123 || item == barItem125 || item == barItem126 || item == barItem127
                || item == barItem16 || item == barItem21 || item == barItem98 || item == barItem99 || item == barPermissionsGroups || item == barPhotoEditor
                || item == barPrefixes || item == barProductionTasks || item == barRPO || item == barReminders || item == barUsers;
        }

        /// <summary>
        /// Items of the other variant's layout with no form in this program (IsOtherVariantItem):
        /// they are hidden, so this is never reached from the menu.
        /// </summary>
        private void OnOtherVariantItemClick(object sender, ItemClickEventArgs e)
        {
        }

        /// <summary>
        /// Items that need settings or modules the company has switched off are hidden.
        /// </summary>
        private void ProcessMenuEntryAvailability()
        {
            ZarzadzajDostepnoscaFunkcji();
        }

        private void ZarzadzajDostepnoscaFunkcji()
        {
            // Enabled by the shared-resource setting or by administrator rights. This is
            // independent of the Visibility that PrzygotujMenu sets on the same item.
            barButtonItem86.Enabled = CCommonSettings.PolaDodatkoweDostepneZasoby || CCommonSettings.CurrentUserProfile.Admin;
            InitMenuButtonsEnabledState();
        }

        /// <summary>
        /// The items that work on cash desks or companies are enabled only when the cache holds any.
        /// </summary>
        private void InitMenuButtonsEnabledState()
        {
            // With zero entries in the cache's Podmioty both items are disabled; one or more
            // entries enables both.
            bool podmioty = DatabaseCache.Cache.Podmioty.Count > 0;
            barButtonItem39.Enabled = podmioty;
            barButtonItem46.Enabled = podmioty;
        }

        /// <summary>
        /// Flags changed: the menu state is worked out again from the reloaded cache.
        /// </summary>
        private void VectorInit()
        {
            InitMenuButtonsEnabledState();
        }

        private void InitializeMainForm()
        {
            TimeLogger.AddTimestampInfo("INITIALIZE-MAIN-FORM");
            // SprawdzenieLicencjiPolOsobowych and ObsluzPobranaLicencje call the same status
            // method with true.
            SetIncompleteTrialLicenceStatus(true);
        }

        /// <summary>
        /// Runs on a thread-pool thread (OnLoad): the alerts are refreshed once at start.
        /// </summary>
        private void RunBackgroundStartup()
        {
            // The time is stored on the pool thread. The refresh itself is posted with BeginInvoke
            // because it touches controls.
            czasKomunikatu = DateTime.Now;
            BeginInvoke(new Action(UpdateAlertInformation));
        }

        /// <summary>
        /// Adds a tab for each entry of the tab menu whose form this program has, then activates the
        /// tab that was active at the last close (OnMainFormClosing saves its Guid).
        /// </summary>
        private void LoadStartupDocuments()
        {
            // Candidate tab forms are found by reflection: non-abstract types that implement
            // INestedableDocument and carry NestedableFormDescription.
            var typy = typeof(FMain).Assembly.GetTypes().Where(t => typeof(DocumentManager.Interfaces.INestedableDocument).IsAssignableFrom(t) && !t.IsAbstract && OpisZakladki(t) != null).ToList();
            using (var menu = BaseClasses.DependencyResolver.DependencyContainer.Resolve<BaseClasses.Interfaces.Controls.IMainMenuManager>())
            {
                // Menu entries are visited in menu order and matched to form types by Guid. An
                // entry with no matching type is skipped. Each match is appended with a factory
                // passed as Initialize rather than a built form.
                foreach (var tab in menu.Instance.Menu)
                {
                    var typ = typy.FirstOrDefault(t => OpisZakladki(t)?.Guid == tab.Guid);
                    if (typ != null)
                        OpenTab(typ, () => UtworzZakladke(typ), -1);
                }
            }
            using (var R = new Registry.VirtualRegistry(Registry.RegistryLocation.LocalUser))
            {
                string guid = R.GetString(r.a(-1386804992), string.Empty);
                // The saved Guid is used if it parses and names an open tab. Otherwise the first
                // tab is activated, and with no tabs, nothing is.
                if (Guid.TryParse(guid, out Guid g) && fineDocumentManager1.Documents.Any(d => d.Guid == g))
                    fineDocumentManager1.ActivateDocument(g);
                else if (fineDocumentManager1.DocumentCount > 0)
                    fineDocumentManager1.ActivateDocument(0);
            }
        }

        /// <summary>
        /// A tab form whose constructor takes one of this form's interfaces (ITabController,
        /// IRefreshNeededNotifier ...) gets this form; the others are built without one.
        /// </summary>
        private DocumentManager.Interfaces.INestedableDocument UtworzZakladke(Type typ)
        {
            // Looks for a one-parameter constructor whose parameter type this form can be assigned
            // to; a constructor taking ITabController qualifies because FMain implements it.
            // Otherwise Activator needs a public parameterless constructor, or it throws. If
            // several constructors qualify, the first one returned by GetConstructors is used.
            var konstruktor = typ.GetConstructors().FirstOrDefault(c => c.GetParameters().Length == 1 && c.GetParameters()[0].ParameterType.IsAssignableFrom(typeof(FMain)));
            return (DocumentManager.Interfaces.INestedableDocument)(konstruktor != null ? konstruktor.Invoke(new object[] { this }) : Activator.CreateInstance(typ));
        }

        private static TabManager.NestedableFormDescriptionAttribute OpisZakladki(Type typ)
        {
            return (TabManager.NestedableFormDescriptionAttribute)Attribute.GetCustomAttribute(typ, typeof(TabManager.NestedableFormDescriptionAttribute));
        }

        /// <summary>
        /// Adds the tab of a form described by its NestedableFormDescription at the given position
        /// (-1: at the end); a tab already there is left as it is.
        /// </summary>
        private void OpenTab(Type typ, Func<DocumentManager.Interfaces.INestedableDocument> utworz, int pozycja)
        {
            var opis = OpisZakladki(typ);
            // A type without the attribute, or a tab whose Guid is already open, returns without
            // adding anything, so repeated calls add no duplicates.
            if (opis == null || fineDocumentManager1.Documents.Any(d => d.Guid == opis.Guid))
                return;
            // A negative position becomes DocumentCount. With three tabs open, the new tab goes to
            // index 3, which is the end.
            fineDocumentManager1.AddDocument(new DocumentManager.Interfaces.NestedableDocumentDescription
            {
                Guid = opis.Guid, Name = opis.Name, Tint = opis.Tint, TextAlignment = opis.TextAlignment, IsMainMenu = opis.IsMainMenu,
                CanClose = opis.CanClose, HideButton = opis.HideButton, BeginGroup = opis.BeginGroup, Initialize = utworz
            }, pozycja < 0 ? fineDocumentManager1.DocumentCount : pozycja);
        }

        private void ShowUpdatabelTabDocument(Type typ, Func<DocumentManager.Interfaces.INestedableDocument> utworz, int pozycja)
        {
            // This wrapper and FindAndAddNestedDocument behave exactly as OpenTab.
            OpenTab(typ, utworz, pozycja);
        }

        private void FindAndAddNestedDocument(Type typ, Func<DocumentManager.Interfaces.INestedableDocument> utworz, int pozycja)
        {
            OpenTab(typ, utworz, pozycja);
        }

        /// <summary>
        /// The form's own background job: the alerts, refreshed every six hours
        /// (OnTimerAutouzupelnianieElapsed). Mail, cyclic and KSeF managers are started by FakturyMain.
        /// </summary>
        private void StartBackgroundServices()
        {
            // The interval is in milliseconds. SynchronizingObject makes Elapsed run on this
            // form's thread, so the handler can use controls.
            timerAutouzupelnianie = new System.Timers.Timer(60000) { SynchronizingObject = this };
            timerAutouzupelnianie.Elapsed += OnTimerAutouzupelnianieElapsed;
            timerAutouzupelnianie.Start();
        }

        private void RunStartupChecks()
        {
            // The end-of-trial info is shown only when the test period has expired.
            if (CCommonSettings.TestPeriodExpired)
                GlobalHelper.ShowEndOfTrialInfo();
        }

        private void ShowStartupMessages()
        {
            // Startup messages go through the clearing overload, so they disappear after the
            // status timer's interval.
            if (!string.IsNullOrEmpty(ostatniKomunikat))
                ShowStatusMessage(ostatniKomunikat);
        }

        /// <summary>
        /// The licence state is read again from the stored licence entries.
        /// </summary>
        private void SprawdzenieLicencjiPolOsobowych()
        {
            SetIncompleteTrialLicenceStatus(true);
        }

        /// <summary>
        /// The downloaded licence entries are applied on the UI thread; a failed download changes
        /// nothing.
        /// </summary>
        private void ObsluzPobranaLicencje(System.Threading.Tasks.Task<string> zadanie)
        {
            // ContinueWith runs on a pool thread, hence BeginInvoke. Faulted or cancelled tasks
            // and blank results are ignored. Result is read only after RanToCompletion, so a
            // failed download's exception is not rethrown here.
            if (zadanie.Status == System.Threading.Tasks.TaskStatus.RanToCompletion && !string.IsNullOrWhiteSpace(zadanie.Result))
                BeginInvoke(new Action(() => SetIncompleteTrialLicenceStatus(true)));
        }

        /// <summary>
        /// Licensed: the licence window; otherwise the client panel where a licence is bought.
        /// </summary>
        private void ZmianaPozycjiMenu()
        {
            OtworzMojeLicencje();
        }

        private void ZmianaUstawieniaPlanisty()
        {
            OtworzPanelKlienta();
        }

        private void UpdateAlertInformation()
        {
            // Refreshing alerts amounts to refreshing the active tab.
            fineDocumentManager1.RefreshActiveDocument();
        }

        private void WriteLaunchState(string tekst, int pozycja, int liczba)
        {
            // Used as a progress callback: ("", 5, 20) shows " 5/20". clearLater false keeps the
            // text shown, and DoEvents lets the status bar repaint while the caller's loop holds
            // the UI thread.
            ShowStatusMessage(string.Format("{0} {1}/{2}", tekst, pozycja, liczba), false);
            Application.DoEvents();
        }

        /// <summary>
        /// The search box's pause ended: the typed text is searched on a background task and the
        /// results go to the global search tab.
        /// </summary>
        private void TimerAnaliz_Tick(object sender, EventArgs e)
        {
            // Stopping the timer makes each tick one-shot, so a search starts only once per pause.
            timerAnaliz.Stop();
            if (flagaPomocnicza || string.IsNullOrWhiteSpace(tekstPomocniczy))
                return;
            // The flag is set before the task starts, so a tick that arrives during the search
            // returns at once. SearchFirstPage runs on a task, and DisplayGlobalSearchResults is
            // handed to ThenExecuteAction together with this form.
            flagaPomocnicza = true;
            System.Threading.Tasks.Task.Factory.StartNew(SearchFirstPage).ThenExecuteAction(this, DisplayGlobalSearchResults, false);
        }

        private void KatalogTowarow()
        {
            ChangeTab(CommonClasses.Enums.ETabKind.Magazyn);
        }

        private void KatalogKontrahentow()
        {
            ChangeTab(CommonClasses.Enums.ETabKind.Kontrahenci);
        }

        private void KatalogOpiekunow()
        {
            // OpenTab adds the Pracownicy tab if it is missing, so ChangeTab has a tab to switch
            // to; if the tab is already open, nothing is added.
            OpenTab(typeof(Tabs.Pracownicy.FPracownicy), CreatePracownicyDocument, -1);
            ChangeTab(CommonClasses.Enums.ETabKind.Pracownicy);
        }

        private void AnalizyKalendarzowe()
        {
            ChangeTab(CommonClasses.Enums.ETabKind.Analizy);
        }

        private void Backup()
        {
            // The dialog offers only .bak files and proposes the database name plus .bak as the
            // file name.
            using (var dlg = new SaveFileDialog { Filter = "*.bak|*.bak", FileName = CBDPolaczenie.DatabaseName + ".bak" })
            {
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    using (var polaczenie = CBDPolaczenie.GetNewConnection())
                    using (var polecenie = CBDPolaczenie.GetNewCommand(polaczenie))
                    {
                        polaczenie.Open();
                        // The database name goes into the statement text, and the chosen path is
                        // passed as @plik. SQL Server writes the backup to that path as the server
                        // machine sees it.
                        polecenie.CommandText = "BACKUP DATABASE [" + CBDPolaczenie.DatabaseName + "] TO DISK = @plik";
                        polecenie.Parameters.AddWithValue("@plik", dlg.FileName);
                        polecenie.ExecuteNonQuery();
                    }
                    // After a successful backup the file path is shown in the status bar. A
                    // cancelled dialog runs no backup at all.
                    ShowStatusMessage(dlg.FileName);
                }
            }
        }

        private static int SzablonIdFromRow(System.Data.DataRow wiersz)
        {
            // Reads the first column of the row as an int. A DBNull or non-numeric value makes
            // Convert throw.
            return Convert.ToInt32(wiersz[0]);
        }

        /// <summary>
        /// Opens a tab and starts a new document in it, as Ctrl+N does in the active tab.
        /// </summary>
        private void NowyDokument(params CommonClasses.Enums.ETabKind[] sciezka)
        {
            // ChangeTab takes the tab path, for example Fakturowanie then FakturySprzedazy. A new
            // document is started only when the form in the now-active tab implements
            // INewDocument; with no active tab, nothing happens.
            ChangeTab(sciezka);
            if (fineDocumentManager1.ActiveDocument?.Instance.Form is INewDocument nowy)
                nowy.CallNewDocument();
        }

        private void newInvoice_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The add handlers go through NowyDokument, while the list handlers such as
            // invoiceEdit_ItemClick only switch tabs.
            NowyDokument(CommonClasses.Enums.ETabKind.Fakturowanie, CommonClasses.Enums.ETabKind.FakturySprzedazy);
        }

        private void invoiceEdit_ItemClick(object sender, ItemClickEventArgs e)
        {
            ChangeTab(CommonClasses.Enums.ETabKind.Fakturowanie, CommonClasses.Enums.ETabKind.FakturySprzedazy);
        }

        private void barOrderAdd_ItemClick(object sender, ItemClickEventArgs e)
        {
            NowyDokument(CommonClasses.Enums.ETabKind.Zlecenia);
        }

        private void barButtonItemTradeOrders_ItemClick(object sender, ItemClickEventArgs e)
        {
            ChangeTab(CommonClasses.Enums.ETabKind.Zlecenia);
        }

        private void barReceiptAdd_ItemClick(object sender, ItemClickEventArgs e)
        {
            NowyDokument(CommonClasses.Enums.ETabKind.Fakturowanie, CommonClasses.Enums.ETabKind.Rachunki);
        }

        #endregion
    }
}
