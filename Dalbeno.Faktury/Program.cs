/*
 * Starts the desktop invoicing application: it reads command-line switches, installs process-wide
 * exception handlers, configures visual styles and TLS, then takes one of three paths. With
 * "/serdize" it only selects a connection configuration and creates the database if it is missing.
 * With "/Sdbs" it writes the database schema to a file. Otherwise it registers services in the
 * SimpleInjector container, sets up the auditor and session key, and runs the login dialog.
 * LoginToProgram owns the rest of the run: demo-period check, database session, company data
 * check, background managers and the main window. FinalizeSession closes the database session
 * after the window returns. Much of the state is shared through static CCommonSettings fields, so
 * the order of these calls matters.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.Skins;
using DevExpress.XtraEditors;
using Dalbeno.BaseClasses;
using Dalbeno.BaseClasses.DependencyResolver;
using Dalbeno.BaseClasses.Features;
using Dalbeno.BaseClasses.Helpers;
using Dalbeno.BaseClasses.Interfaces;
using Dalbeno.BaseClasses.Interfaces.Controls;
using Dalbeno.BaseClasses.Interfaces.Functional;
using Dalbeno.BaseClasses.Interfaces.StateHolder;
using Dalbeno.BaseClasses.Licencje;
using Dalbeno.CommonClasses;
using Dalbeno.DatabaseLibraries;
using Dalbeno.DatabaseLibraries.Auditor;
using Dalbeno.DatabaseLibraries.DatabaseObjectProvider;
using Dalbeno.DatabaseLibraries.DatabaseObjectProvider.Cache;
using Dalbeno.DatabaseLibraries.DatabaseObjectProvider.NumeryDokumentow;
using Dalbeno.DatabaseLibraries.DatabaseObjectProvider.Produkcja;
using Dalbeno.DatabaseLibraries.Helpers;
using Dalbeno.DialogsCommon;
using Dalbeno.DialogsMenu;
using Dalbeno.DialogsStarting;
using Dalbeno.DokumentyKSeF;
using Dalbeno.FormEditCommon;
using Dalbeno.FormEditCommon.Sklep.BaseLinker;
using Dalbeno.FormEditCommon.Sklep.PrestaShop;
using Dalbeno.FormEditCore;
using Dalbeno.FormEditInvoice;
using Dalbeno.FormEditOrder;
using Dalbeno.FormEditReceipt;
using Dalbeno.FormMain;
using Dalbeno.FormMain.Dialogi;
using Dalbeno.FormMain.StateHolder;
using Dalbeno.FormMain.TabManager;
using Dalbeno.FormMain.Tabs.Kalendarz;
using Dalbeno.FormMain.Tabs.Magazyn;
using Dalbeno.Mail;
using Dalbeno.Registry;
using Dalbeno.Validation;
using Dalbeno.Wydruki.ReportConverter;
using SimpleInjector;

namespace Dalbeno.Faktury
{
    /// <summary>
    /// Класс Программы
    /// </summary>
    public static class FakturyMain
    {
        /// <summary>
        /// Handles exceptions thrown on the UI thread while the message loop runs. Main subscribes
        /// it to Application.ThreadException, so these errors go to ErrorHelper.HandleException and
        /// do not show the default Windows Forms error dialog.
        /// </summary>
        private static void OnThreadException(
            object apSender,
            ThreadExceptionEventArgs apE)
        {
            ErrorHelper.HandleException(apE.Exception);
        }

        /// <summary>
        /// Входная точка приложения.
        /// </summary>
        [STAThread]
        public static void Main(string[] arrArgs)
        {
            // Exceptions from tasks that nobody awaited are logged here. SetObserved marks them as
            // handled, so the runtime does not escalate them. This also covers the fire-and-forget
            // task started by CompressMailContentsInBackground.
            TaskScheduler.UnobservedTaskException += (apSender, apE) =>
            {
                ErrorHelper.SaveErrorInformation(apE.Exception);

                apE.SetObserved();
            };

            // Switch matching goes through ArgsContainKey, so it ignores case and ignores anything
            // after "=". For example, "/LOG" or "/log=1" both enable the database operation
            // logger. Enabling the logger this early means database work done during startup is
            // recorded too.
            CCommonSettings.DisableWindowsFading = FakturyMain.ArgsContainKey(arrArgs, "/DisFad");
            DatabaseOperationLogger.Logger.Enabled = FakturyMain.ArgsContainKey(arrArgs, "/log");

            // Это включает визуальные стили приложения (так, можно как нормально работать с кнопками, выпадающими списками и т.д.).
            Application.EnableVisualStyles();

            // Так, текст компонентов будет отображаться по пиксельно.
            Application.SetCompatibleTextRenderingDefault(false);

            // These DevExpress and skin settings are process-wide and are set before any form
            // exists, so every form created later picks them up.
            DevExpress.XtraEditors.WindowsFormsSettings.AllowDefaultSvgImages = DevExpress.Utils.DefaultBoolean.False;
            DevExpress.XtraEditors.WindowsFormsSettings.UseAdvancedFilterEditorControl = DevExpress.Utils.DefaultBoolean.True;
            SkinManager.EnableFormSkins();
            SkinManager.EnableMdiFormSkins();

            ErrorHelper.ReportBugsViaWeb = false;

            try
            {
                // Subscribed inside the try block but before any form is shown, so exceptions from
                // every window's message loop reach OnThreadException.
                Application.ThreadException += OnThreadException;

                // Проверяем, не запущена ли программа с правами администратора.
                System.Security.Principal.WindowsIdentity objWI = System.Security.Principal.WindowsIdentity.GetCurrent();

                // The result is stored in CCommonSettings for use elsewhere. If GetCurrent returns
                // null, the flag keeps whatever value it already had.
                if (objWI != null)
                {
                    System.Security.Principal.WindowsPrincipal objWP = new System.Security.Principal.WindowsPrincipal(objWI);

                    CCommonSettings.IsApplicationRunWithAdministrativeRights =
                        objWP.IsInRole(System.Security.Principal.WindowsBuiltInRole.Administrator);
                }

                // Runs before any network code, because ServicePointManager.SecurityProtocol
                // applies to connections opened after it is set.
                FakturyMain.SetValidSslProtocolType();

                // Maintenance mode: it picks a connection configuration, makes sure the database
                // exists, and then returns without touching the registry, building the container
                // or showing any window.
                if (FakturyMain.ArgsContainKey(arrArgs, "/serdize"))
                {
                    // The registry file is switched only when exactly three arguments are given
                    // and the second one names an existing file. Otherwise the default registry
                    // location stays in effect.
                    if (arrArgs.Length == 3 && File.Exists(arrArgs[1]))
                    {
                        VirtualRegistry.SetGlobalRegistryFileLocation(arrArgs[1]);
                    }

                    // First throws when no available configuration has the name given in the third
                    // argument. The outer catch then records the error and the program exits.
                    CBDPolaczenie.CurrentConnectionParameters =
                        CBDPolaczenie.GetAvailableConfigurations().First(apX => apX.ConfigName == arrArgs[2]);

                    // ProcessDatabaseUpdates' true/false result is not used here; its failures
                    // show up only in the error log.
                    FakturyMain.ProcessDatabaseUpdates();

                    return;
                }
                else
                {
                    // Runs on every normal start, before "/RD", so the one-time cleanup steps are
                    // already marked as done even if "/RD" deletes the settings subtree straight
                    // after.
                    FakturyMain.ClearRegistry();

                    // Deletes the application's settings subtree under the machine-wide virtual
                    // registry.
                    if (FakturyMain.ArgsContainKey(arrArgs, "/RD"))
                    {
                        VirtualRegistry.DeleteSubKeyTree(Registry.RegistryLocation.LocalMachine, CCommon.strRejestrySubKeyFakturyUstawienia);
                    }

                    // Auto-login values come from arguments written as "/LOGIN=user /PASS=secret
                    // /CONFIG=name". For example, "/PASS=abc" yields "abc", keeping its original
                    // case. A switch given without "=" yields the whole argument text (see
                    // ExtractValueFromArgs), and a missing switch yields an empty string.
                    if (FakturyMain.ArgsContainKey(arrArgs, "/LOGIN"))
                    {
                        CCommonSettings.AutoLogin = true;
                        CCommonSettings.AutoLoginUser = FakturyMain.ExtractValueFromArgs(arrArgs, "/LOGIN");
                        CCommonSettings.AutoLoginPassword = FakturyMain.ExtractValueFromArgs(arrArgs, "/PASS");
                        CCommonSettings.AutoLoginConfig = FakturyMain.ExtractValueFromArgs(arrArgs, "/CONFIG");
                    }

                    // Only writes the schema file and shows a message; it skips dependency
                    // registration, login and the main window.
                    if (FakturyMain.ArgsContainKey(arrArgs, "/Sdbs"))
                    {
                        CBDInit.SaveDatabaseSchema($"{Application.StartupPath}{CCommon.strUstawieniaEkrwScriptFile}");
                        DH.ShowInfo("Иерархия базы данных создана.");
                    }
                    else
                    {
                        // This branch does a normal start. Every Register call must come before
                        // the first Resolve below, because SimpleInjector refuses new
                        // registrations once the container has resolved an instance.
                        TimeLogger.AddTimestampInfo("End logger.");

                        // Transient, so each resolve gets a new connection object and callers must
                        // not share it.
                        DependencyContainer.Container.Register<ISessionSQLConnection, SessionSQLConnection>(Lifestyle.Transient);

                        // Registrations without an explicit lifestyle take the container's default
                        // lifestyle.
                        DependencyContainer.Container.Register<IEdycjaKontrahenta, FEdycjaKontrahenta>();
                        DependencyContainer.Container.Register<IEdycjaPracownika, FEdycjaPracownika>();
                        DependencyContainer.Container.Register<IEdycjaTowaru, FEdycjaTowaru>();
                        DependencyContainer.Container.Register<IEdycjaUslugi, FEdycjaUslugi>();

                        DependencyContainer.Container.Register<IEdycjaKP, FDocKP>();
                        DependencyContainer.Container.Register<IEdycjaKW, FDocKW>();
                        DependencyContainer.Container.Register<IEdycjaPZ, FDocPZ>();
                        DependencyContainer.Container.Register<IEdycjaWZ, FDocWZ>();
                        DependencyContainer.Container.Register<IEdycjaPW, FDocPW>();
                        DependencyContainer.Container.Register<IEdycjaRW, FDocRW>();
                        DependencyContainer.Container.Register<IEdycjaMM, FDocMM>();
                        DependencyContainer.Container.Register<IEdycjaZamowieniaTowaru, FSupplyEdit>();

                        // Document editors are transient, so each resolve opens a fresh form
                        // instance and two documents never share one editor.
                        DependencyContainer.Container.Register<IEdycjaFakturySprzedazy, FEdycjaFakturySprzedazy>(Lifestyle.Transient);
                        DependencyContainer.Container.Register<IEdycjaFakturyZakupu, FEdycjaFakturyZakupu>(Lifestyle.Transient);
                        DependencyContainer.Container.Register<IEdycjaFakturyProforma, FEdycjaFakturyProforma>(Lifestyle.Transient);
                        DependencyContainer.Container.Register<IEdycjaFakturyMarza, FEdycjaFakturyMarza>(Lifestyle.Transient);
                        DependencyContainer.Container.Register<IEdycjaFakturyKoncowej, FEdycjaFakturyKoncowej>(Lifestyle.Transient);
                        DependencyContainer.Container.Register<IEdycjaFakturyZaliczkowej, FEdycjaFakturyZaliczkowej>(Lifestyle.Transient);
                        DependencyContainer.Container.Register<IEdycjaZamowieniaDoZaliczki, FEdycjaZamowienia>(Lifestyle.Transient);

                        DependencyContainer.Container.Register<IEdycjaKorektySprzedazy, FKorektaSprzedazy>(Lifestyle.Transient);
                        DependencyContainer.Container.Register<IEdycjaKorektyZakupu, FKorektaZakupu>(Lifestyle.Transient);
                        DependencyContainer.Container.Register<IEdycjaRachunku, FEdycjaRachunku>(Lifestyle.Transient);
                        DependencyContainer.Container.Register<IEdycjaParagonu, FEdycjaParagonu>(Lifestyle.Transient);

                        DependencyContainer.Container.Register<IEdycjaOferty, FOfferEdit>(Lifestyle.Transient);
                        DependencyContainer.Container.Register<IEdycjaProjektu, FProjectEdit>(Lifestyle.Transient);
                        DependencyContainer.Container.Register<IEdycjaZlecenia, FOrderEdit>(Lifestyle.Transient);
                        DependencyContainer.Container.Register<IEdycjaWezwania, FEdycjaWezwania>(Lifestyle.Transient);
                        DependencyContainer.Container.Register<IEdycjaSklepPSZamowienia, FEdycjaSklepPSZamowienia>(Lifestyle.Transient);
                        DependencyContainer.Container.Register<IEdycjaSklepBLZamowienia, FEdycjaSklepBLZamowienia>(Lifestyle.Transient);

                        // Singleton: every resolve of IUstawienia returns the same settings
                        // object. LoginToProgram resolves it inside a using block, so check what
                        // disposing that wrapper does before relying on the instance afterwards.
                        DependencyContainer.Container.Register<IUstawienia, Ustawienia>(Lifestyle.Singleton);
                        DependencyContainer.Container.Register<IMailEditor, FMailEdit>();
                        DependencyContainer.Container.Register<IDostawcaPodmiotu, DostawcaPodmiotu>();

                        DependencyContainer.Container.Register<IMailSenderFactory, MailSenderFactory>(Lifestyle.Singleton);
                        DependencyContainer.Container.Register<IMailManager, MailManager>(Lifestyle.Singleton);

                        DependencyContainer.Container.Register<ILicenceManager, LicenceManager>(Lifestyle.Singleton);

                        DependencyContainer.Container.Register<IFeaturesManager, FeaturesManager>(Lifestyle.Singleton);

                        // Factory registrations hand out objects that already live in static
                        // fields. Registering them as singletons keeps the instance read on the
                        // first resolve.
                        DependencyContainer.Container.Register<IDatabaseCache>(() => DatabaseCache.Cache, Lifestyle.Singleton);
                        // The holder is read only when IMainForm is first resolved and is then
                        // cached. Resolving it before the main form has filled
                        // MainFormHolder.MainFormInterface would fix whatever value was there at
                        // that time.
                        DependencyContainer.Container.Register<IMainForm>(
                            () => CommonClasses.MainFormHolder.MainFormInterface,
                            Lifestyle.Singleton);
                        DependencyContainer.Container.Register<IProdukcja, Producer>();
                        // Factory registrations with no lifestyle build a new object through the
                        // delegate on each resolve under the default lifestyle.
                        DependencyContainer.Container.Register<IStatusVATKontrahentaSaver>(
                            () => new StatusVATKontrahentaSaver());
                        DependencyContainer.Container.Register<IStatusVATKontrahenta>(
                            () => new FStatusVatKontrahenta());

                        DependencyContainer.Container.Register<IStatusKontaKontrahentaSaver>(
                            () => new StatusKontaKontrahentaSaver());
                        DependencyContainer.Container.Register<IStatusKontaKontrahenta>(
                            () => new StatusKontaKontrahenta());

                        DependencyContainer.Container.Register<IReportBindingsConverter, ReportBindingConverter>();

                        DependencyContainer.Container.Register<IBankAccountRecognition, BankAccountRecognition>(Lifestyle.Singleton);
                        DependencyContainer.Container.Register<ISaleInvoiceRowValidator, SplitPaymentValidator>(Lifestyle.Transient);
                        DependencyContainer.Container.Register<IParametryKonta, FParametryKonta>(Lifestyle.Transient);
                        DependencyContainer.Container.Register<IEdycjaNotyKsiegowej, FEdycjaNotyKsiegowej>(Lifestyle.Transient);
                        DependencyContainer.Container.Register<IEdycjaNotyOdsetkowej, FEdycjaNotyOdsetkowej>(Lifestyle.Transient);
                        DependencyContainer.Container.Register<IHistoriaTowaru, FHistoriaMaterialu>(Lifestyle.Transient);
                        DependencyContainer.Container.Register<IDodatkowePola, FDodatkowePola>(Lifestyle.Transient);
                        DependencyContainer.Container.Register<ITransakcjeVATProvider, TransakcjeVATProvider>(Lifestyle.Singleton);

                        DependencyContainer.Container.Register<IGoogleOAuthProvider, GoogleOAuth2Provider>(Lifestyle.Singleton);
                        DependencyContainer.Container.Register<IMsOAuthProvider, MsOAuth2Provider>(Lifestyle.Singleton);

                        DependencyContainer.Container.Register<IModuleIconProvider, ModuleIconProvider>(Lifestyle.Singleton);
                        DependencyContainer.Container.Register<IStateHolder, StateHolder>(Lifestyle.Singleton);

                        DependencyContainer.Container.Register<IEdycjaZdarzenia, FCustomAppointment>(Lifestyle.Transient);
                        DependencyContainer.Container.Register<IEdycjaSchedulerEvent, FEdycjaSchedulerEvent>(Lifestyle.Transient);
                        // The menu manager is built through a factory delegate, so the container
                        // does not inspect its constructor.
                        DependencyContainer.Container.Register<IMainMenuManager>(() => new FakturyMenuManager(), Lifestyle.Singleton);

                        DependencyContainer.Container.Register<IEdycjaZakladek, FEdycjaZakladek>(Lifestyle.Transient);

                        DependencyContainer.Container.Register<ILinieNumeracjiCache>(
                            () => LinieNumeracjiCache.Cache,
                            Lifestyle.Singleton);

                        // The auditor type is chosen once at startup from the "IAuditor" setting,
                        // which defaults to true when it is absent. True registers
                        // DatabaseAuditor; false registers DummyAuditor. A changed setting takes
                        // effect only on the next start.
                        if (new Ustawienia().GetBool(nameof(IAuditor), true))
                        {
                            DependencyContainer.Container.Register<IAuditor>(
                                () => new DatabaseAuditor());
                        }
                        else
                        {
                            DependencyContainer.Container.Register<IAuditor>(
                                () => new DummyAuditor());
                        }

                        // This is the first resolve, so no registrations may follow it. The
                        // resolved auditor is stored in the static AuditorHolder for code that
                        // does not use the container.
                        AuditorHolder.Auditor = DependencyContainer.Resolve<IAuditor>().Instance;

                        TimeLogger.AddTimestampInfo("Dependency services registered.");

                        // InitializeCache must run before login, because it fills
                        // CCommonSettings.FakturyGuid and FirstInstallation, which the login flow
                        // reads later.
                        FakturyMain.InitializeCache();
                        // Blocks until the login is cancelled or the main window closes, so the
                        // lines after it run only at shutdown.
                        FakturyMain.LoginToProgram();

                        // At shutdown, any database operations collected while the logger was
                        // enabled are written to a single XML file.
                        if (DatabaseOperationLogger.Logger.AnyEntryExists())
                        {
                            var UserAppDataPath = Application.UserAppDataPath;
                            var ProductName = Application.ProductName;

                            // The product-name and version folder is removed from the per-user
                            // data path, so the file is shared by all versions. For example,
                            // "…\Company\Product\1.0.0" becomes "…\Company\" joined with
                            // "dbOperationLogs.xml".
                            var path =
                                Path.Combine(
                                    UserAppDataPath.Replace(
                                        $"{ProductName}{System.IO.Path.DirectorySeparatorChar}{Application.ProductVersion}",
                                        string.Empty),
                                        "dbOperationLogs.xml");

                            DatabaseOperationLogger.Logger.SaveLogToFile(path);
                        }
                    }
                }
            }
            catch (Exception apExcept)
            {
                // Catches anything that escapes startup, login or the main window. The error is
                // logged, and Main then returns, which ends the process.
                ErrorHelper.SaveErrorInformation(apExcept);
            }
        }

        /// <summary>
        /// Sets the widest combination of TLS versions the runtime accepts. It tries TLS
        /// 1.0+1.1+1.2 first, then TLS 1.0+1.1, and falls back to TLS 1.0 alone. Each rejection
        /// (NotSupportedException) is logged, and the fallback assignment keeps a working value in
        /// place.
        /// </summary>
        private static void SetValidSslProtocolType()
        {
            bool saveOK = true;

            try
            {
                // Разрешаем TLS 1.0, 1.1 и 1.2.
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;
            }
            catch (NotSupportedException nsex)
            {
                // Clearing the flag starts the second attempt below.
                saveOK = false;

                ErrorHelper.SaveErrorInformation($"{Environment.NewLine}{nsex}");

                // Sets a baseline value right away, so the protocol is valid even if the second
                // attempt also fails.
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls;
            }

            if (!saveOK)
            {
                try
                {
                    // This second attempt succeeds when the runtime lacks only TLS 1.2.
                    ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11;
                }
                catch (NotSupportedException nsex)
                {
                    ErrorHelper.SaveErrorInformation(
                        $"{Environment.NewLine}{nsex}");

                    ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls;
                }
            }
        }
        
        /// <summary>
        /// Performs one-time cleanup of stored settings, mostly saved grid layouts, in the
        /// machine-wide virtual registry. Each block is guarded by its own "ClearRegistry_N" flag,
        /// which defaults to false when absent, and sets that flag to true after its work. So each
        /// block runs once per machine, and on a fresh registry all blocks run in order. A new
        /// cleanup needs a flag name that has not been used yet, or it will never run where the old
        /// flag is already set.
        /// </summary>
        private static void ClearRegistry()
        {
            // Регистрируем, что нужно не нужного программы в регистре.
            using (var objVirtualRegistry = new VirtualRegistry(Registry.RegistryLocation.LocalMachine))
            {
                // The first block wipes all settings in this registry location. The flag is
                // written afterwards, so the wipe does not remove its own marker.
                if (objVirtualRegistry.GetBool("ClearRegistry_1", false) == false)
                {
                    objVirtualRegistry.ClearAllSettings();
                    objVirtualRegistry.SetBool("ClearRegistry_1", true);
                }

                if (objVirtualRegistry.GetBool("ClearRegistry_5", false) == false)
                {
                    // Writing an empty string resets the stored layout instead of deleting the
                    // value, so the form falls back to its default layout on the next load.
                    objVirtualRegistry.SetString("FDisFakSprzedazy_DaneSEDI_v2.9_Stable", string.Empty);
                    objVirtualRegistry.SetString("FDisFakSprzedazyMarza_DaneSEDI_v2.9_Stable", string.Empty);
                    objVirtualRegistry.SetString("FDisFakSprzedazyZalicz_DaneSEDI_v2.9_Stable", string.Empty);
                    objVirtualRegistry.SetString("FDisFakSprzedazyKoncowa_DaneSEDI_v2.9_Stable", string.Empty);
                    objVirtualRegistry.SetBool("ClearRegistry_5", true);
                }

                if (objVirtualRegistry.GetBool("ClearRegistry_6", false) == false)
                {
                    objVirtualRegistry.SetString(nameof(CCommonSettings.DataGridViewStateTowar), string.Empty);
                    objVirtualRegistry.SetString(nameof(CCommonSettings.DataGridViewStateUsluga), string.Empty);
                    objVirtualRegistry.SetString(nameof(CCommonSettings.DataGridViewStateKategoria), string.Empty);
                    objVirtualRegistry.SetBool("ClearRegistry_6", true);
                }

                if (objVirtualRegistry.GetBool("ClearRegistry_7", false) == false)
                {
                    objVirtualRegistry.SetString(nameof(CCommonSettings.DataGridViewStateOpakowanie), string.Empty);
                    objVirtualRegistry.SetBool("ClearRegistry_7", true);
                }

                if (objVirtualRegistry.GetBool("ClearRegistry_8", false) == false)
                {
                    objVirtualRegistry.SetString(nameof(CCommonSettings.DataGridViewStateKategoria), string.Empty);
                    objVirtualRegistry.SetBool("ClearRegistry_8", true);
                }

                if (objVirtualRegistry.GetBool("ClearRegistry_9", false) == false)
                {
                    // Keys built as property name plus "_DrukForm" hold the layouts used by the
                    // print form, which are stored apart from the main grids.
                    objVirtualRegistry.SetString(nameof(CCommonSettings.DataGridViewStateTowar) + "_DrukForm", string.Empty);
                    objVirtualRegistry.SetString(nameof(CCommonSettings.DataGridViewStateUsluga) + "_DrukForm", string.Empty);
                    objVirtualRegistry.SetString(nameof(CCommonSettings.DataGridViewStateOpakowanie) + "_DrukForm", string.Empty);
                    objVirtualRegistry.SetString(nameof(CCommonSettings.DataGridViewStateKategoria) + "_DrukForm", string.Empty);
                    objVirtualRegistry.SetString(nameof(CCommonSettings.DataGridViewStateKategoria), string.Empty);
                    objVirtualRegistry.SetBool("ClearRegistry_9", true);
                }

                if (objVirtualRegistry.GetBool("ClearRegistry_10", false) == false)
                {
                    objVirtualRegistry.SetString(nameof(CCommonSettings.DataGridViewStateTowar) + "_DrukForm", string.Empty);
                    objVirtualRegistry.SetString(nameof(CCommonSettings.DataGridViewStateUsluga) + "_DrukForm", string.Empty);
                    objVirtualRegistry.SetString(nameof(CCommonSettings.DataGridViewStateOpakowanie) + "_DrukForm", string.Empty);
                    objVirtualRegistry.SetString(nameof(CCommonSettings.DataGridViewStateKategoria) + "_DrukForm", string.Empty);
                    objVirtualRegistry.SetBool("ClearRegistry_10", true);
                }

                if (objVirtualRegistry.GetBool("ClearRegistry_11", false) == false)
                {
                    objVirtualRegistry.SetString("FDisFakSprzedazy_DaneSEDI_v2.9_Stable", string.Empty);
                    objVirtualRegistry.SetString("FDisFakSprzedazyMarza_DaneSEDI_v2.9_Stable", string.Empty);
                    objVirtualRegistry.SetString("FDisFakSprzedazyZalicz_DaneSEDI_v2.9_Stable", string.Empty);
                    objVirtualRegistry.SetString("FDisFakSprzedazyKoncowa_DaneSEDI_v2.9_Stable", string.Empty);
                    objVirtualRegistry.SetBool("ClearRegistry_11", true);
                }

                if (objVirtualRegistry.GetBool("ClearRegistry_12", false) == false)
                {
                    objVirtualRegistry.SetString(nameof(CCommonSettings.DataGridViewStateTowarMagazyneWZ), string.Empty);
                    objVirtualRegistry.SetBool("ClearRegistry_12", true);
                }

                if (objVirtualRegistry.GetBool("ClearRegistry_13", false) == false)
                {
                    objVirtualRegistry.SetString(nameof(CCommonSettings.DataGridViewStateZlecenieSzczegoly), string.Empty);
                    objVirtualRegistry.SetBool("ClearRegistry_13", true);
                }

                if (objVirtualRegistry.GetBool("ClearRegistry_14", false) == false)
                {
                    objVirtualRegistry.SetString(nameof(CCommonSettings.DataGridViewStateZlecenieSzczegolyWykonana), string.Empty);
                    objVirtualRegistry.SetBool("ClearRegistry_14", true);
                }

                if (objVirtualRegistry.GetBool("ClearRegistry_15", false) == false)
                {
                    objVirtualRegistry.SetString(nameof(CCommonSettings.DataGridViewStateBenchmark), string.Empty);
                    objVirtualRegistry.SetBool("ClearRegistry_15", true);
                }

                if (objVirtualRegistry.GetBool("ClearRegistry_16", false) == false)
                {
                    objVirtualRegistry.SetString(nameof(CCommonSettings.DataGridViewStateNumeroMaili), string.Empty);
                    objVirtualRegistry.SetBool("ClearRegistry_16", true);
                }

                if (objVirtualRegistry.GetBool("ClearRegistry_17", false) == false)
                {
                    objVirtualRegistry.SetString(nameof(CCommonSettings.DataGridViewStateTrescMaili), string.Empty);
                    // This key is a literal string, not a nameof expression, so renaming a
                    // CCommonSettings property does not change it.
                    objVirtualRegistry.SetString("ModifiedDataGridViewStateTowarMagazyneWZ", string.Empty);
                    objVirtualRegistry.SetBool("ClearRegistry_17", true);
                }

                if (objVirtualRegistry.GetBool("ClearRegistry_18", false) == false)
                {
                    objVirtualRegistry.SetString("BenchmarkDataGridViewStateKColumnsInfo", string.Empty);
                    objVirtualRegistry.SetString("BenchmarkDataGridViewStateEColumnsInfo", string.Empty);
                    objVirtualRegistry.SetBool("ClearRegistry_18", true);
                }

                if (objVirtualRegistry.GetBool("ClearRegistry_19", false) == false)
                {
                    objVirtualRegistry.SetString("BenchmarkDataGridViewStateSzczColumnsInfo", string.Empty);
                    objVirtualRegistry.SetString("BenchmarkDataGridViewStateSzczEColumnsInfo", string.Empty);
                    objVirtualRegistry.SetString("BenchmarkDataGridViewStateEkrwColumnsInfo", string.Empty);
                    objVirtualRegistry.SetString("BenchmarkDataGridViewStateFakturaColumnsInfo", string.Empty);
                    objVirtualRegistry.SetString("BenchmarkDataGridViewStatePrefixColumnsInfo", string.Empty);
                    objVirtualRegistry.SetString("BenchmarkDataGridViewStateSufixColumnsInfo", string.Empty);
                    objVirtualRegistry.SetString("BenchmarkDataGridViewStateBenchmarkColumnsInfo", string.Empty);
                    objVirtualRegistry.SetString("BenchmarkDataGridViewStateStrukturaColumnsInfo", string.Empty);
                    objVirtualRegistry.SetString("BenchmarkDataGridViewStateGenerowanieColumnsInfo", string.Empty);
                    // Not every key here is a grid layout; this one holds a stored value that is
                    // likewise reset to an empty string once.
                    objVirtualRegistry.SetString("MagazynOErpCzasSzukania_v2.24", string.Empty);
                    objVirtualRegistry.SetString("BenchmarkDataGridViewStateMacierzDodatkowaColumnsInfo", string.Empty);
                    objVirtualRegistry.SetString("ErpImportSzczegolyDataGridSzczegolyState", string.Empty);
                    objVirtualRegistry.SetString("BenchmarkDataGridViewStateSzczDodatkowaColumnsInfo", string.Empty);
                    objVirtualRegistry.SetBool("ClearRegistry_19", true);
                }

                if (objVirtualRegistry.GetBool("ClearRegistry_20", false) == false)
                {
                    objVirtualRegistry.SetString("MaterialyWewnetrzneDataGridViewState", string.Empty);
                    objVirtualRegistry.SetString("DataGridViewStateMaterialyWszedlyZadrukowaneOgraniczoneDane", string.Empty);
                    objVirtualRegistry.SetBool("ClearRegistry_20", true);
                }

                if (objVirtualRegistry.GetBool("ClearRegistry_21", false) == false)
                {
                    objVirtualRegistry.SetString("ModifiedMaterialyWszedlyZadrukowaneOgraniczoneDane", string.Empty);
                    objVirtualRegistry.SetBool("ClearRegistry_21", true);
                }

                if (objVirtualRegistry.GetBool("ClearRegistry_22", false) == false)
                {
                    objVirtualRegistry.SetString("WyeksportujRwIRwzDialogMessageDataGridState", string.Empty);
                    objVirtualRegistry.SetBool("ClearRegistry_22", true);
                }

                if (objVirtualRegistry.GetBool("ClearRegistry_23", false) == false)
                {
                    objVirtualRegistry.SetString("ProductionProcessesDataGridViewStateSnippetColumnVisible", string.Empty);
                    objVirtualRegistry.SetBool("ClearRegistry_23", true);
                }

                if (objVirtualRegistry.GetBool("ClearRegistry_24", false) == false)
                {
                    objVirtualRegistry.SetString(nameof(CCommonSettings.DataGridViewStateKategoria), string.Empty);
                    objVirtualRegistry.SetBool("ClearRegistry_24", true);
                }
            }
        }

        /// <summary>
        /// Sets CCommonSettings.FakturyGuid to a per-installation identifier stored in a file under
        /// the shared program data folder. The first start writes a new dash-free GUID string to
        /// the file, and later starts read it back. The file's creation time becomes
        /// FirstInstallation, although CalculateNumberOfDaysAppWasUsed later overwrites that value
        /// from its own file.
        /// </summary>
        private static void InitializeCache()
        {
            // The fallback value is a new GUID with its dashes removed, for example 32 hex
            // characters. It is used when the file is missing or does not parse.
            var sessionHash = GlobalHelper.GetNewGuidAsString().Replace("-", string.Empty);

            // The product and version folder is removed from CommonAppDataPath, so every version
            // of the program reads the same file.
            var reg =
                Path.Combine(
                    Application.CommonAppDataPath.Replace(
                        $"{Application.ProductName}{Path.DirectorySeparatorChar}{Application.ProductVersion}",
                        string.Empty),
                    CCommon.strUstawieniaEkrwSessionRegName);

            if (File.Exists(reg))
            {
                // On an existing installation, FirstInstallation comes from the file's creation
                // time, not from its contents.
                CCommonSettings.FirstInstallation = new FileInfo(reg).CreationTime;

                using (var sr = new StreamReader(reg))
                {
                    // The text is trimmed and upper-cased before parsing. A valid GUID written
                    // with or without dashes is stored in that normalized form.
                    var text = sr.ReadToEnd().Trim().ToUpperInvariant();

                    try
                    {
                        #pragma warning disable CA1806
                        // The Guid constructor serves only as a format check: it throws
                        // FormatException for text that is not a GUID, and the parsed value itself
                        // is discarded.
                        new Guid(text);
                        #pragma warning restore CA1806

                        // Если это не исключение - значит GUID правильный.
                        sessionHash = text;
                    }
                    catch
                    {
                        // Invalid file content only triggers a warning. The new random value from
                        // above is used for this run, and the file is left unchanged.
                        DH.ShowInfo("Установлен поддельный ключ (session.vol), работа на свой страх и риск");
                    }
                }
            }
            else
            {
                CCommonSettings.FirstInstallation = DateTime.Now;

                // Runs only when the file is absent. If the folder is not writable, the exception
                // reaches Main's outer catch and startup stops.
                using (var sw = new StreamWriter(reg))
                {
                    sw.Write(sessionHash);
                }
            }

            // A session key read from the file is kept in its upper-cased form, while a newly
            // generated one keeps the lower-case form returned by GlobalHelper.
            CCommonSettings.FakturyGuid = sessionHash;
        }

        /// <summary>
        /// Used by the "/serdize" mode. If the database is missing, it creates it, then checks up
        /// to 8 times, 2 seconds apart, whether it has appeared. It returns true when the database
        /// exists, and false when creation threw (the exception is logged).
        /// </summary>
        private static bool ProcessDatabaseUpdates()
        {
            if (!CBDInit.FakturyDatabaseExists())
            {
                try
                {
                    // Если не существует базы данных - её нужно создать.
                    CBDInit.CreateDatabase();

                    // This allows a wait of up to 16 seconds (8 × 2000 ms) after CreateDatabase
                    // returns. The loop ends early as soon as the database is visible.
                    int tries = 8;
                    while (!CBDInit.FakturyDatabaseExists() && tries > 0)
                    {
                        --tries;

                        Thread.Sleep(2000);

                        // Processes pending window messages between sleeps, so any open window
                        // keeps repainting during the wait.
                        Application.DoEvents();
                    }
                }
                catch (Exception apExcept)
                {
                    ErrorHelper.SaveErrorInformation(apExcept);

                    return false;
                }
            }

            // Checks again instead of trusting the loop, so a database that appears after the last
            // retry still counts as success.
            return CBDInit.FakturyDatabaseExists();
        }

        /// <summary>
        /// Computes CCommonSettings.DemoDaysLeft from two stored dates. The last-use date only
        /// moves forward. The first-installation date is written once and protected by a stored
        /// hash. The result is 30 minus the days between them, never below 0. It also resets
        /// FirstInstallation from a separate marker file's creation time, or from today if that
        /// file is new.
        /// </summary>
        private static void CalculateNumberOfDaysAppWasUsed(IUstawienia settings)
        {
            var reg =
                Path.Combine(
                    Application.CommonAppDataPath.Replace(
                        $"{Application.ProductName}{Path.DirectorySeparatorChar}{Application.ProductVersion}",
                        string.Empty),
                    CCommon.strUstawieniaEkrwFirstUseFileName);

            if (File.Exists(reg))
            {
                // FirstInstallation is overwritten here with the creation time of the first-use
                // marker file, replacing the value InitializeCache set from the session file.
                CCommonSettings.FirstInstallation = new FileInfo(reg).CreationTime;

                using (TextReader objTextReader = new StreamReader(reg))
                {
                    // The file content is read and normalized but not used; only the file's
                    // creation time affects the result.
                    var text = objTextReader.ReadToEnd().Trim().ToUpperInvariant();
                }
            }
            else
            {
                // On a first run, today's date is written to the marker file in invariant date
                // form, and FirstInstallation becomes today.
                CCommonSettings.FirstInstallation = DateTime.Today;

                using (TextWriter objTextWriter = new StreamWriter(reg))
                {
                    objTextWriter.Write(DateTimeHelper.ToInvariantDateString(DateTime.Today));
                }
            }

            // Логируем последнюю дату использования программы.
            if (settings.Exists(CCommon.strUstawieniaEkrwLastUseDateFileKey))
            {
                // The stored last-use value is cast to int, so the setting must hold an integer
                // produced by DateTimeHelper.ToInt.
                var iCurrDate = (int)settings.GetValue(CCommon.strUstawieniaEkrwLastUseDateFileKey);
                var iToday = DateTimeHelper.ToInt(DateTime.Today);

                // The stored date is replaced only when today's integer is greater, so moving the
                // system clock backwards does not move the last-use date back.
                if (iToday > iCurrDate)
                {
                    settings.SetInt(CCommon.strUstawieniaEkrwLastUseDateFileKey, iToday);
                }
            }
            else
            {
                settings.SetInt(CCommon.strUstawieniaEkrwLastUseDateFileKey, DateTimeHelper.ToInt(DateTime.Today));
            }

            // This is read back from settings, so it is either today or a later date recorded on
            // an earlier run.
            var lastUseDate = DateTimeHelper.ToDate((int)settings.GetValue(CCommon.strUstawieniaEkrwLastUseDateFileKey));

            // Логируем первую дату установки программы.
            if (!settings.Exists(CCommon.strUstawieniaEkrwFirstInstallationFileKey))
            {
                // The first-installation date and its hash are written only when the key is
                // absent, so later runs keep the original value.
                settings.SetInt(
                    CCommon.strUstawieniaEkrwFirstInstallationFileKey,
                    DateTimeHelper.ToInt(CCommonSettings.FirstInstallation));

                // The hash is computed over the decimal text of the date integer. The check below
                // recomputes it the same way, so both places must keep the same input and
                // HashReturnType.
                var firstInstallHash =
                    GlobalHelper.HashString(DateTimeHelper.ToInt(CCommonSettings.FirstInstallation).ToString(), GlobalHelper.HashReturnType.String);

                settings.SetString(CCommon.strUstawieniaEkrwFirstInstallationUserVerification, firstInstallHash);
            }

            var firstInstallationDate =
                (int)settings.GetValue(CCommon.strUstawieniaEkrwFirstInstallationFileKey);

            var storedHash = settings.GetString(CCommon.strUstawieniaEkrwFirstInstallationUserVerification);
            var calculatedHash =
                GlobalHelper.HashString(firstInstallationDate.ToString(), GlobalHelper.HashReturnType.String);

            // If the stored hash does not match the stored date, for example because either value
            // was edited by hand, no demo days are left.
            if (storedHash != calculatedHash)
            {
                // Если хеши не совпали - значит кто-то подпилил файл.
                CCommonSettings.DemoDaysLeft = 0;

                return;
            }

            // The stored value is compared with FirstInstallation, which was just taken from the
            // marker file.
            var firstInstallationDateDT = DateTimeHelper.ToDate(firstInstallationDate);

            // Если первая инсталляция была предпринята в будущем - заменим её датой из CCommonSettings.FirstInstallation.
            if (firstInstallationDateDT > CCommonSettings.FirstInstallation)
            {
                firstInstallationDateDT = CCommonSettings.FirstInstallation;
            }

            // Считаем, сколько дней демонстрационного периода осталось.
            CCommonSettings.DemoDaysLeft = 30 - (lastUseDate - firstInstallationDateDT).Days;

            if (CCommonSettings.DemoDaysLeft < 0)
            {
                CCommonSettings.DemoDaysLeft = 0;
            }
        }

        /// <summary>
        /// Sets CCommonSettings.BrakDanychFirmy from the number of rows in BD_Firma. When the table
        /// is empty, it opens the new-company dialog. If that dialog returns OK, it clears the flag
        /// and reloads the shared database cache so the new company is visible. If the dialog is
        /// cancelled, the flag stays true and LoginToProgram does not open the main window.
        /// </summary>
        private static void CheckIfCompanyDataExists()
        {
            var count = 0;

            using (var db = new CBDBase())
            {
                // DataGettingHelper.ToInt is given 0 as its fallback value, so a missing result
                // counts as "no companies".
                count = DataGettingHelper.ToInt(db.ExecuteScalar("select COUNT(*) from BD_Firma"), 0);
            }

            // Если нет фирм.
            if (count == 0)
            {
                CCommonSettings.BrakDanychFirmy = true;
            }
            // Если есть фирмы.
            else
            {
                CCommonSettings.BrakDanychFirmy = false;
            }

            // Если нет данных о фирмах в базе данных.
            if (CCommonSettings.BrakDanychFirmy &&
                new FNowaFirma().ShowDialog() == DialogResult.OK)
            {
                // The cache was loaded before the company existed; reloading it lets later cache
                // reads see the row the dialog just saved.
                CCommonSettings.BrakDanychFirmy = false;

                // Перезагрузим кэш,
                // дабы получить данные из базы данных.
                DatabaseCache.Cache.Reload();
            }
        }

        /// <summary>
        /// Returns the text after the first "=" of the first argument whose part before "=" matches
        /// keyToFind, ignoring case. For example, with key "/CONFIG", "/config=Main" yields "Main".
        /// If no argument matches, it returns an empty string.
        /// </summary>
        private static string ExtractValueFromArgs(IEnumerable<string> args, string keyToFind)
        {
            foreach (string s in args)
            {
                // An "=" at position 0 counts as no separator (ix > 0 fails), so the whole
                // argument is compared as the key.
                var ix = s.IndexOf("=", StringComparison.Ordinal);
                string token;

                if (ix > 0)
                {
                    // Only the key part is upper-cased for the comparison; the value returned
                    // below keeps its original case.
                    token = s.ToUpper().Substring(0, ix);
                }
                else
                {
                    token = s.ToUpper();
                }

                if (token == keyToFind.ToUpper())
                {
                    // When the matching argument has no "=", ix is -1, so Substring(0) returns the
                    // whole argument. For example, a bare "/PASS" yields "/PASS".
                    return s.Substring(ix + 1);
                }
            }

            return string.Empty;
        }

        /// <summary>
        /// Reports whether any argument's part before "=" equals keyToFind, ignoring case. For
        /// example, "/serdize" matches both "/SERDIZE" and "/serdize=x". It uses the same splitting
        /// rule as ExtractValueFromArgs, so both methods agree on what counts as a key.
        /// </summary>
        private static bool ArgsContainKey(IEnumerable<string> args, string keyToFind)
        {
            foreach (string s in args)
            {
                var ix = s.IndexOf("=", StringComparison.Ordinal);
                var token = ix > 0 ? s.ToUpper().Substring(0, ix) : s.ToUpper();

                if (token == keyToFind.ToUpper())
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Starts mail compression on a thread-pool task and does not wait for it. The returned
        /// task is not kept, so its exceptions only reach the UnobservedTaskException handler
        /// registered in Main.
        /// </summary>
        private static void CompressMailContentsInBackground()
        {
            Task.Factory.StartNew(NavBDMaile.KompresujTrescMaili);
        }

        /// <summary>
        /// Runs the whole interactive session. Login dialog, connection selection, demo-period
        /// calculation, database session start, shared settings and company check come first. The
        /// main window opens only when company data exists, with the mail, cyclic and KSeF
        /// availability managers running around Application.Run. The database session is started
        /// after a successful login and is ended by FinalizeSession on every path that reaches the
        /// end.
        /// </summary>
        private static void LoginToProgram()
        {
            var form = new FLogging();

            // Cancelling, or closing the dialog without completed login, returns before any
            // session exists, so no session needs to be ended.
            if (form.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }

            if (!form.LoggingCompleted)
            {
                return;
            }

            TimeLogger.AddTimestampInfo("Program started.");

            TimeLogger.TotalStart();

            // The connection chosen in the login dialog becomes the global connection used by
            // everything that follows.
            CBDPolaczenie.CurrentConnectionParameters = form.Configuration;

            // BeginCacheData and EndCacheData surround the several settings reads and writes in
            // CalculateNumberOfDaysAppWasUsed as one cached batch.
            using (var ustawienia = DependencyContainer.Resolve<IUstawienia>())
            {
                ustawienia.Instance.BeginCacheData();

                FakturyMain.CalculateNumberOfDaysAppWasUsed(ustawienia.Instance);

                ustawienia.Instance.EndCacheData();
            }

            TimeLogger.AddTimestampInfo("Licence checked.");

            // The session must be started after the connection is set and before the company
            // check, and its ID is what FinalizeSession later ends.
            FakturyMain.InitializeSession();

            TimeLogger.AddTimestampInfo("Session initialized.");

            // Shared settings are loaded after the session starts and before the company check and
            // main form, which rely on them.
            SettingsManager.LoadCommonSettings();

            FakturyMain.CheckIfCompanyDataExists();

            TimeLogger.AddTimestampInfo("Ready to enter EKRW main.");

            // If the company dialog was cancelled, the main window is skipped and the code goes
            // straight to FinalizeSession.
            if (!CCommonSettings.BrakDanychFirmy)
            {
                // The progress window is visible only while the FMain constructor runs and is
                // hidden as soon as the form exists.
                FLoggingProgress.ShowProgress();

                using (var objMainForm = new FMain())
                {
                    FLoggingProgress.HideProgress();

                    try
                    {
                        // The font is set only when it is installed; otherwise the form keeps its
                        // designer font.
                        if (GlobalHelper.FontExists("Ms Sans Serif"))
                        {
                            objMainForm.Font =
                                new Font("Ms Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
                        }

                        using (var mailManager = DependencyContainer.Resolve<IMailManager>())
                        {
                            // Background managers start before the message loop. Application.Run
                            // then blocks until the main window closes.
                            mailManager.Instance.StartManager();
                            CyclicManager.Manager.StartManager();
                            KSeFServiceAvailabilityManager.Manager.StartManager();

                            // Приводим в порядок письма в фоновом режиме:
                            FakturyMain.CompressMailContentsInBackground();

                            Application.Run(objMainForm);

                            // These stop calls run only when Application.Run returns normally. If
                            // it throws, control jumps to the catch, and the using block still
                            // disposes the mail manager wrapper.
                            mailManager.Instance.StopManager();
                            CyclicManager.Manager.StopManager();
                            KSeFServiceAvailabilityManager.Manager.StopManager();
                        }
                    }
                    catch (Exception apExcept)
                    {
                        // The user is told about the error and the details are logged. The method
                        // then continues to FinalizeSession instead of rethrowing.
                        DH.ShowInfo("Foi detectado um erro no sistema. Relate esse erro ao desenvolvedor." + Environment.NewLine +
                                    "Você pode continuar trabalhando, porém pode encontrar conseqüências inesperadas.");

                        ErrorHelper.SaveErrorInformation(apExcept);
                    }
                }
            }

            // Reached after the main window closes, after an error in it, or when no company data
            // was entered, so the started session is always ended on these paths.
            FakturyMain.FinalizeSession();
        }

        /// <summary>
        /// Ends the database session recorded in CCommonSettings.IDSesji. A negative ID means no
        /// session to end. Any exception is swallowed, so shutdown is never blocked.
        /// </summary>
        private static void FinalizeSession()
        {
            try
            {
                if (CCommonSettings.IDSesji >= 0)
                {
                    CBDSesja.EndSession(CCommonSettings.IDSesji);
                }
            }
            catch
            {
                // Пропускаем исключения во время завершения сеанса.
                // Потому что в ответ никто не будет препятствовать приложению закрыться.
                // И всё-равно никто не сможет с ошибкой сдлеать ничего вразумительного.
            }
        }

        /// <summary>
        /// Prepares the session table and opens the next session. Its ID and object are stored in
        /// CCommonSettings, where FinalizeSession and the rest of the program read them.
        /// </summary>
        private static void InitializeSession()
        {
            CBDSesja.Init();
            var oSession = CBDSesja.BeginNextSession();
            CCommonSettings.IDSesji = oSession.ID;
            CCommonSettings.CurrentSession = oSession;
        }
    }
}
