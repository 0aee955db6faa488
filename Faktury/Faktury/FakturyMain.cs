/*
 * Starts the desktop application from the command line, then either runs a one-off maintenance
 * task or opens a user session with the main window. Main reads the switches, sets up process-wide
 * error handlers, TLS and skinning, and runs the one-time per-user registry cleanups in Restart.
 * It then fills the dependency container that the rest of the program resolves its editors,
 * managers and caches from. WorkWithSessions shows the login dialog, sets the connection, computes
 * trial days, opens a database session, checks for company data and runs the main form. Settings
 * and results pass between these steps through static CCommonSettings properties, so the order of
 * calls matters.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

using BaseClasses;
using BaseClasses.Administracja;
using BaseClasses.Features;
using BaseClasses.Helpers;
using BaseClasses.Licencje;
using BaseClasses.DependencyResolver;
using BaseClasses.Interfaces;
using BaseClasses.Interfaces.Functional;
using BaseClasses.Interfaces.Controls;
using BaseClasses.Interfaces.StateHolder;

using CommonClasses;

using DatabaseLibraries;

using DatabaseLibraries.DatabaseObjectProvider;
using DatabaseLibraries.DatabaseObjectProvider.Cache;
using DatabaseLibraries.DatabaseObjectProvider.Produkcja;
using DatabaseLibraries.DatabaseObjectProvider.NumeryDokumentow;

using DevExpress.Skins;
using DevExpress.XtraEditors;

using DialogsCommon;
using DialogsStarting;

using DokumentyKSeF;

using FormEditCommon;
using FormEditCommon.Sklep.BaseLinker;
using FormEditCommon.Sklep.PrestaShop;

using FormEditCore;

using FormEditInvoice;

using FormEditOrder;

using FormEditReceipt;

using FormMain;
using FormMain.Dialogi;
using FormMain.TabManager;
using FormMain.StateHolder;
using FormMain.Tabs.Kalendarz;
using FormMain.Tabs.Magazyn;

using Mail;

using Registry;
using DialogsMenu;

using Validation;

using Wydruki.ReportConverter;

namespace Faktury
{
    /// <summary>
    /// Holds only static members; the private Contains extension below is in scope for every
    /// args.Contains call in this class.
    /// </summary>
    public static class FakturyMain
    {
        /// <summary>
        /// Windows Forms needs a single-threaded apartment for clipboard, drag and drop and the
        /// common dialogs, so the entry thread is marked STA.
        /// </summary>
        [System.STAThread]
        public static void Main( string[] args )
        {
            // Exceptions from tasks nobody awaits, such as the mail compression task started in
            // CompressMailsContent, are written to the error log here. SetObserved then keeps the
            // runtime's unobserved-exception policy from being applied.
            TaskScheduler.UnobservedTaskException += ( sender, e ) =>
            {
                ErrorHelper.SaveErrorInformation( e.Exception );
                e.SetObserved();
            };

            // Switch matching here goes through this class's Contains, so case is ignored and a
            // value after '=' is allowed, e.g. "/LOG" or "/log=1" both turn on the operation
            // logger.
            CCommonSettings.DisableWindowsFading = args.Contains( "-df" );
            DatabaseOperationLogger.Logger.Enabled = args.Contains( "/log" );

            // Both calls must run before the first window is created;
            // SetCompatibleTextRenderingDefault throws if any window already exists.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault( false );

            WindowsFormsSettings.AllowDefaultSvgImages = DevExpress.Utils.DefaultBoolean.True;
            WindowsFormsSettings.UseAdvancedFilterEditorControl = DevExpress.Utils.DefaultBoolean.False;

            // Skins are enabled before any form exists so every later form, the MDI children
            // included, picks them up.
            SkinManager.EnableFormSkins();
            SkinManager.EnableMdiFormSkins();

            ErrorHelper.ReportBugsViaWeb = false;
            try
            {
                // Catches unhandled exceptions raised on the UI thread while a message loop runs,
                // and hands them to ErrorHelper.HandleException.
                Application.ThreadException += new ThreadExceptionEventHandler( Application_ThreadException );

                // The administrator check only sets a flag for later code; a null identity leaves
                // the flag at its default.
                System.Security.Principal.WindowsIdentity identity = System.Security.Principal.WindowsIdentity.GetCurrent();

                if ( identity != null )
                {
                    CCommonSettings.IsApplicationRunWithAdministrativeRights = new System.Security.Principal.WindowsPrincipal( identity )
                                                                               .IsInRole( System.Security.Principal.WindowsBuiltInRole.Administrator );
                }

                // TLS versions are set before any network manager starts, because
                // ServicePointManager settings apply to connections made afterwards.
                SetProtocol();

                // Setup mode, e.g. "/cnf <registry file> <config name>". The arguments are read by
                // position, so the switch itself is expected first. The database is created if
                // needed and the program exits without login or any container registration.
                if ( args.Contains( "/cnf" ) )
                {
                    if ( args.Length == 3 && File.Exists( args[1] ) )
                    {
                        VirtualRegistry.SetGlobalRegistryFileLocation( args[1] );
                    }
                    // First throws when no configuration has the given name; the outer catch logs
                    // it and the program ends.
                    CBDPolaczenie.CurrentConnectionParameters = CBDPolaczenie.GetAvailableConfigurations().First( configuration => configuration.ConfigName == args[2] );
                    CreateDatabaseIfNotExists();

                    return;
                }

                // Runs the one-time registry cleanups before "/reset" and before anything reads
                // saved layouts or window positions.
                Restart();


                // Deletes the user's whole settings subtree for this application, after Restart
                // has already run for this start.
                if ( args.Contains( "/reset" ) )
                {
                    VirtualRegistry.DeleteSubKeyTree( RegistryLocation.LocalUser, FakturyRegPaths.RegPath );
                }

                // Values come from "name=value" switches, e.g. "/autologin=jan /password=x
                // /config=Main" gives user "jan", password "x" and configuration "Main". A missing
                // switch yields an empty string.
                if ( args.Contains( "/autologin" ) )
                {
                    CCommonSettings.AutoLogin = true;
                    CCommonSettings.AutoLoginUser = GetParamValue( args, "/autologin" );
                    CCommonSettings.AutoLoginPassword = GetParamValue( args, "/password" );
                    CCommonSettings.AutoLoginConfig = GetParamValue( args, "/config" );
                }

                // Schema-export mode: the database schema is written to Database.xsd beside the
                // executable, and no login or main window follows.
                if ( args.Contains( "/updateXSD" ) )
                {
                    CBDInit.SaveDatabaseSchema( Application.StartupPath + @"\Database.xsd" );
                    DH.ShowInfo( "Aktualizacja została wykonana prawidłowa." );
                }
                else
                {
                    // Timestamps mark startup phases for FormMain.TimeLogger.
                    FormMain.TimeLogger.AddTimestampInfo( FormMain.TimeLogger.STIMain );

                    // Registrations marked Transient give a new instance on every resolve and
                    // Singleton gives one shared instance. Registrations without a lifestyle use
                    // the container's default. All of them must be in place before the first
                    // Resolve below.
                    DependencyContainer.Container.Register<ISessionSQLConnection, SessionSQLConnection>( SimpleInjector.Lifestyle.Transient );
                    DependencyContainer.Container.Register<IEdycjaKontrahenta, FormEditCommon.FEdycjaKontrahenta>();
                    DependencyContainer.Container.Register<IEdycjaPracownika, FormEditCommon.FEdycjaPracownika>();
                    DependencyContainer.Container.Register<IEdycjaTowaru, FormEditCommon.FEdycjaTowaru>();
                    DependencyContainer.Container.Register<IEdycjaUslugi, FormMain.Dialogi.FEdycjaUslugi>();
                    DependencyContainer.Container.Register<IEdycjaKP, FormEditCommon.FDocKP>();
                    DependencyContainer.Container.Register<IEdycjaKW, FormEditCommon.FDocKW>();
                    DependencyContainer.Container.Register<IEdycjaPZ, FormEditCommon.FDocPZ>();
                    DependencyContainer.Container.Register<IEdycjaWZ, FormEditCommon.FDocWZ>();
                    DependencyContainer.Container.Register<IEdycjaPW, FormEditCommon.FDocPW>();
                    DependencyContainer.Container.Register<IEdycjaRW, FormEditCommon.FDocRW>();
                    DependencyContainer.Container.Register<IEdycjaMM, FormEditCommon.FDocMM>();
                    DependencyContainer.Container.Register<IEdycjaZamowieniaTowaru, FormEditOrder.FSupplyEdit>();
                    DependencyContainer.Container.Register<IEdycjaFakturySprzedazy, FormEditInvoice.FEdycjaFakturySprzedazy>( SimpleInjector.Lifestyle.Transient );
                    DependencyContainer.Container.Register<IEdycjaFakturyZakupu, FormEditInvoice.FEdycjaFakturyZakupu>( SimpleInjector.Lifestyle.Transient );
                    DependencyContainer.Container.Register<IEdycjaFakturyProforma, FormEditInvoice.FEdycjaFakturyProforma>( SimpleInjector.Lifestyle.Transient );
                    DependencyContainer.Container.Register<IEdycjaFakturyMarza, FormEditInvoice.FEdycjaFakturyMarza>( SimpleInjector.Lifestyle.Transient );
                    DependencyContainer.Container.Register<IEdycjaFakturyKoncowej, FormEditInvoice.FEdycjaFakturyKoncowej>( SimpleInjector.Lifestyle.Transient );
                    DependencyContainer.Container.Register<IEdycjaFakturyZaliczkowej, FormEditInvoice.FEdycjaFakturyZaliczkowej>( SimpleInjector.Lifestyle.Transient );
                    DependencyContainer.Container.Register<IEdycjaZamowieniaDoZaliczki, FormEditInvoice.FEdycjaZamowienia>( SimpleInjector.Lifestyle.Transient );
                    DependencyContainer.Container.Register<IEdycjaKorektySprzedazy, FormEditCore.FKorektaSprzedazy>( SimpleInjector.Lifestyle.Transient );
                    DependencyContainer.Container.Register<IEdycjaKorektyZakupu, FormEditCore.FKorektaZakupu>( SimpleInjector.Lifestyle.Transient );
                    DependencyContainer.Container.Register<IEdycjaRachunku, FormEditReceipt.FEdycjaRachunku>( SimpleInjector.Lifestyle.Transient );
                    DependencyContainer.Container.Register<IEdycjaParagonu, FormEditReceipt.FEdycjaParagonu>( SimpleInjector.Lifestyle.Transient );
                    DependencyContainer.Container.Register<IEdycjaOferty, FormEditOrder.FOfferEdit>( SimpleInjector.Lifestyle.Transient );
                    DependencyContainer.Container.Register<IEdycjaProjektu, FormEditOrder.FProjectEdit>( SimpleInjector.Lifestyle.Transient );
                    DependencyContainer.Container.Register<IEdycjaZlecenia, FormEditOrder.FOrderEdit>( SimpleInjector.Lifestyle.Transient );
                    DependencyContainer.Container.Register<IEdycjaWezwania, FormEditOrder.FEdycjaWezwania>( SimpleInjector.Lifestyle.Transient );
                    DependencyContainer.Container.Register<IEdycjaSklepPSZamowienia, FormEditCommon.Sklep.PrestaShop.FEdycjaSklepPSZamowienia>( SimpleInjector.Lifestyle.Transient );
                    DependencyContainer.Container.Register<IEdycjaSklepBLZamowienia, FormEditCommon.Sklep.BaseLinker.FEdycjaSklepBLZamowienia>( SimpleInjector.Lifestyle.Transient );
                    DependencyContainer.Container.Register<IUstawienia, Ustawienia>( SimpleInjector.Lifestyle.Singleton );
                    DependencyContainer.Container.Register<IMailEditor, FMailEdit>();
                    DependencyContainer.Container.Register<IDostawcaPodmiotu, DostawcaPodmiotu>();
                    DependencyContainer.Container.Register<IMailSenderFactory, MailSenderFactory>( SimpleInjector.Lifestyle.Singleton );
                    DependencyContainer.Container.Register<IMailManager, MailManager>( SimpleInjector.Lifestyle.Singleton );
                    DependencyContainer.Container.Register<ILicenceManager, LicenceManager>( SimpleInjector.Lifestyle.Singleton );
                    DependencyContainer.Container.Register<IFeaturesManager, FeaturesManager>( SimpleInjector.Lifestyle.Singleton );
                    // The database cache and the main-form interface are registered through
                    // delegates, so the container hands out the existing static objects instead of
                    // constructing new ones.
                    DependencyContainer.Container.Register<IDatabaseCache>( () => DatabaseCache.Cache, SimpleInjector.Lifestyle.Singleton );
                    DependencyContainer.Container.Register<IMainForm>( () => MainFormHolder.MainFormInterface, SimpleInjector.Lifestyle.Singleton );
                    DependencyContainer.Container.Register<IProdukcja, Producer>();
                    DependencyContainer.Container.Register<IStatusVATKontrahentaSaver>( () => new StatusVATKontrahentaSaver() );
                    DependencyContainer.Container.Register<IStatusVATKontrahenta>( () => new FStatusVatKontrahenta() );
                    DependencyContainer.Container.Register<IStatusKontaKontrahentaSaver>( () => new StatusKontaKontrahentaSaver() );
                    DependencyContainer.Container.Register<IStatusKontaKontrahenta>( () => new FormEditCommon.StatusKontaKontrahenta() );
                    DependencyContainer.Container.Register<IReportBindingsConverter, ReportBindingConverter>();
                    DependencyContainer.Container.Register<IBankAccountRecognition, DatabaseLibraries.Helpers.BankAccountRecognition>( SimpleInjector.Lifestyle.Singleton );
                    DependencyContainer.Container.Register<ISaleInvoiceRowValidator, SplitPaymentValidator>( SimpleInjector.Lifestyle.Transient );
                    DependencyContainer.Container.Register<IParametryKonta, FParametryKonta>( SimpleInjector.Lifestyle.Transient );
                    DependencyContainer.Container.Register<IEdycjaNotyKsiegowej, FormEditOrder.FEdycjaNotyKsiegowej>( SimpleInjector.Lifestyle.Transient );
                    DependencyContainer.Container.Register<IEdycjaNotyOdsetkowej, FormEditOrder.FEdycjaNotyOdsetkowej>( SimpleInjector.Lifestyle.Transient );
                    DependencyContainer.Container.Register<IHistoriaTowaru, FHistoriaMaterialu>( SimpleInjector.Lifestyle.Transient );
                    DependencyContainer.Container.Register<IDodatkowePola, FDodatkowePola>( SimpleInjector.Lifestyle.Transient );
                    DependencyContainer.Container.Register<ITransakcjeVATProvider, TransakcjeVATProvider>( SimpleInjector.Lifestyle.Singleton );
                    DependencyContainer.Container.Register<IGoogleOAuthProvider, GoogleOAuth2Provider>( SimpleInjector.Lifestyle.Singleton );
                    DependencyContainer.Container.Register<IMsOAuthProvider, MsOAuth2Provider>( SimpleInjector.Lifestyle.Singleton );
                    DependencyContainer.Container.Register<IModuleIconProvider, ModuleIconProvider>( SimpleInjector.Lifestyle.Singleton );
                    DependencyContainer.Container.Register<IStateHolder, FormMain.StateHolder.StateHolder>( SimpleInjector.Lifestyle.Singleton );
                    DependencyContainer.Container.Register<IEdycjaZdarzenia, FCustomAppointment>( SimpleInjector.Lifestyle.Transient );
                    DependencyContainer.Container.Register<IEdycjaSchedulerEvent, FEdycjaSchedulerEvent>( SimpleInjector.Lifestyle.Transient );
                    DependencyContainer.Container.Register<IMainMenuManager>( () => new MainMenuManager(), SimpleInjector.Lifestyle.Singleton );
                    DependencyContainer.Container.Register<IEdycjaZakladek, DialogsMenu.FEdycjaZakladek>( SimpleInjector.Lifestyle.Transient );
                    DependencyContainer.Container.Register<ILinieNumeracjiCache>( () => DatabaseLibraries.DatabaseObjectProvider.NumeryDokumentow.LinieNumeracjiCache.Cache, SimpleInjector.Lifestyle.Singleton );

                    // Auditing is read from settings directly with a fresh Ustawienia, because the
                    // IAuditor choice must be registered before anything is resolved. A missing
                    // setting counts as on.
                    if ( new Ustawienia().GetBool( FakturyParamPaths.IsDatabaseAuditingOn, true ) )
                    {
                        DependencyContainer.Container.Register<IAuditor>( () => new DatabaseAuditor() );
                    }
                    else
                    {
                        DependencyContainer.Container.Register<IAuditor>( () => new DummyAuditor() );
                    }

                    // First resolve from the container. SimpleInjector locks a container once it
                    // resolves, so any registration placed after this line would fail if Resolve
                    // uses the same container. The auditor is stored statically for code that does
                    // not use the container.
                    AuditorHolder.Auditor = DependencyContainer.Resolve<IAuditor>().Instance;

                    FormMain.TimeLogger.AddTimestampInfo( FormMain.TimeLogger.STILoader );

                    // Sets CCommonSettings.FakturyGuid and the first-installation date before
                    // login. GetLicenceInfo may later replace that date.
                    SaveApplicationGuid();

                    // Blocks until the user cancels login or closes the main window.
                    WorkWithSessions();

                    // The log goes to the user application-data folder with the product and
                    // version folders stripped, so every version writes to the same place.
                    if ( DatabaseOperationLogger.Logger.AnyEntryExists() )
                    {
                        string logPath = Path.Combine( Application.UserAppDataPath.Replace( $"{Application.ProductName}{Path.DirectorySeparatorChar}{Application.ProductVersion}", string.Empty ), "DatabaseOperations.log" );
                        DatabaseOperationLogger.Logger.SaveLogToFile( logPath );
                    }
                }
            }
            catch ( Exception ex )
            {
                // Anything escaping startup or the session is logged instead of crashing the
                // process.
                ErrorHelper.SaveErrorInformation( ex );
            }
        }

        /// <summary>
        /// Runs for exceptions thrown on the UI thread while a message loop is running.
        /// </summary>
        private static void Application_ThreadException( object sender, ThreadExceptionEventArgs e )
        {
            ErrorHelper.HandleException( e.Exception );
        }


        /// <summary>
        /// Tries TLS 1.0 to 1.2 together first. If the runtime rejects that combination, it retries
        /// with TLS 1.0 and 1.1, and as a last resort keeps TLS 1.0 alone. Each failure is logged.
        /// </summary>
        private static void SetProtocol()
        {
            bool success = true;

            try
            {
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;
            }
            catch ( NotSupportedException nEx )
            {
                success = false;
                ErrorHelper.SaveErrorInformation($"Nie można ustawić protokołu Tls 1.2.{Environment.NewLine}{nEx}");

                // TLS 1.0 is set at once so that a working protocol is in place even before the
                // second attempt below.
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls;
            }

            // The second attempt runs only when the first combination was rejected.
            if ( !success )
            {
                try
                {
                    ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11;
                }
                catch ( NotSupportedException nEx )
                {
                    ErrorHelper.SaveErrorInformation( $"Nie można ustawić protokołu Tls 1.1.{Environment.NewLine}{nEx}" );

                    ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls;
                }
            }
        }

        /// <summary>
        /// Applies per-user registry cleanups once each. Every block runs while its marker flag is
        /// false, empties the listed stored values, e.g. saved layouts, visible columns or window
        /// sizes and positions, and then sets the flag. A cleaned value is therefore reset once,
        /// and later saves by the user persist.
        /// </summary>
        private static void Restart()
        {
            VirtualRegistry vrRejestr = new VirtualRegistry( RegistryLocation.LocalUser );

            try
            {
                // The first block wipes all settings in this registry location, and only then sets
                // its own marker.
                if ( !vrRejestr.GetBool( FakturyRegPaths.RestartCleared, false ) )
                {
                    vrRejestr.ClearAllSettings();
                    vrRejestr.SetBool( FakturyRegPaths.RestartCleared, true );
                }

                // New cleanups go in as another flag-guarded block. A flag name that is already
                // set on users' machines would stop the block from running for them.
                if ( !vrRejestr.GetBool( FakturyRegPaths.RestartClearedResolutionChange, false ) )
                {
                    vrRejestr.SetString( FakturyRegPaths.LastPagesNarrowResolutionVisibleColumns, string.Empty );
                    vrRejestr.SetString( FakturyRegPaths.LastMainPageNarrowResolutionVisibleColumns, string.Empty );
                    vrRejestr.SetString( FakturyRegPaths.LastPagesResolutionVisibleColumns, string.Empty );
                    vrRejestr.SetString( FakturyRegPaths.LastMainPageResolutionVisibleColumns, string.Empty );

                    vrRejestr.SetBool( FakturyRegPaths.RestartClearedResolutionChange, true );
                }

                if ( !vrRejestr.GetBool( FakturyRegPaths.RestartWorksClearedClearResolven, false ) )
                {
                    vrRejestr.SetString( FakturyRegPaths.WorkerSelectedPrintPage, string.Empty );
                    vrRejestr.SetString( FakturyRegPaths.WorkerSelectedPrintPageNormal, string.Empty );
                    vrRejestr.SetString( FakturyRegPaths.WorkerLastPage, string.Empty );
                    vrRejestr.SetBool( FakturyRegPaths.RestartWorksClearedClearResolven, true );
                }

                if ( !vrRejestr.GetBool( FakturyRegPaths.RestartDefaultPrintChanged, false ) )
                {
                    vrRejestr.SetString( FakturyRegPaths.SelectedSaleDocumentPrintPage, string.Empty );
                    vrRejestr.SetBool( FakturyRegPaths.RestartDefaultPrintChanged, true );
                }

                if ( !vrRejestr.GetBool( FakturyRegPaths.RestartChangedAdditionalAttributes, false ) )
                {
                    vrRejestr.SetString( FakturyRegPaths.WorkerLastPage, string.Empty );
                    vrRejestr.SetBool( FakturyRegPaths.RestartChangedAdditionalAttributes, true );
                }

                if ( !vrRejestr.GetBool( FakturyRegPaths.RestartChangedPagesLayout, false ) )
                {
                    vrRejestr.SetString( FakturyRegPaths.LastPagesNarrowLayout, string.Empty );
                    vrRejestr.SetString( FakturyRegPaths.LastMainPageNarrowLayout, string.Empty );
                    vrRejestr.SetString( FakturyRegPaths.LastPagesLayout, string.Empty );
                    vrRejestr.SetString( FakturyRegPaths.LastMainPageLayout, string.Empty );
                    vrRejestr.SetString( FakturyRegPaths.WorkerLastPage, string.Empty );
                    vrRejestr.SetBool( FakturyRegPaths.RestartChangedPagesLayout, true );
                }

                if ( !vrRejestr.GetBool( FakturyRegPaths.RestartClearedPagesLayout, false ) )
                {
                    vrRejestr.SetString( FakturyRegPaths.LastPagesNarrowLayout, string.Empty );
                    vrRejestr.SetString( FakturyRegPaths.LastMainPageNarrowLayout, string.Empty );
                    vrRejestr.SetString( FakturyRegPaths.LastPagesLayout, string.Empty );
                    vrRejestr.SetString( FakturyRegPaths.LastMainPageLayout, string.Empty );
                    vrRejestr.SetBool( FakturyRegPaths.RestartClearedPagesLayout, true );
                }

                if ( !vrRejestr.GetBool( FakturyRegPaths.RestartClearedResolutionColumns, false ) )
                {
                    vrRejestr.SetString( FakturyRegPaths.LastPagesNarrowResolutionVisibleColumns, string.Empty );
                    vrRejestr.SetString( FakturyRegPaths.LastMainPageNarrowResolutionVisibleColumns, string.Empty );
                    vrRejestr.SetString( FakturyRegPaths.LastPagesResolutionVisibleColumns, string.Empty );
                    vrRejestr.SetString( FakturyRegPaths.LastMainPageResolutionVisibleColumns, string.Empty );
                    vrRejestr.SetBool( FakturyRegPaths.RestartClearedResolutionColumns, true );
                }

                if ( !vrRejestr.GetBool( FakturyRegPaths.RestartChangedLogging, false ) )
                {
                    vrRejestr.SetString( FakturyRegPaths.AppFilesPathNarrow, string.Empty );
                    vrRejestr.SetBool( FakturyRegPaths.RestartChangedLogging, true );
                }

                if ( !vrRejestr.GetBool( FakturyRegPaths.RestartDatabaseNameChange, false ) )
                {
                    vrRejestr.SetString( FakturyRegPaths.LastConfigurationName, string.Empty );
                    vrRejestr.SetBool( FakturyRegPaths.RestartDatabaseNameChange, true );
                }

                if ( !vrRejestr.GetBool( FakturyRegPaths.RestartClearedVersion11, false ) )
                {
                    vrRejestr.SetString( FakturyRegPaths.ResetValue11, string.Empty );
                    vrRejestr.SetBool( FakturyRegPaths.RestartClearedVersion11, true );
                }

                if ( !vrRejestr.GetBool( FakturyRegPaths.RestartClearedVersion12, false ) )
                {
                    vrRejestr.SetString( FakturyRegPaths.ResetValue12, string.Empty );
                    vrRejestr.SetBool( FakturyRegPaths.RestartClearedVersion12, true );
                }

                if ( !vrRejestr.GetBool( FakturyRegPaths.RestartClearedVersion13, false ) )
                {
                    vrRejestr.SetString( FakturyRegPaths.ResetValue13, string.Empty );
                    vrRejestr.SetBool( FakturyRegPaths.RestartClearedVersion13, true );
                }

                if ( !vrRejestr.GetBool( FakturyRegPaths.RestartClearedVersion14, false ) )
                {
                    vrRejestr.SetString( FakturyRegPaths.ResetValue14A, string.Empty );
                    vrRejestr.SetString( FakturyRegPaths.ResetValue14B, string.Empty );
                    vrRejestr.SetBool( FakturyRegPaths.RestartClearedVersion14, true );
                }

                if ( !vrRejestr.GetBool( FakturyRegPaths.RestartMailsWindowsSizePositionChanged, false ) )
                {
                    vrRejestr.SetString( FakturyRegPaths.MailsWindowsSizePositionWide, string.Empty );
                    vrRejestr.SetString( FakturyRegPaths.MailsWindowsSizePositionNarrow, string.Empty );

                    vrRejestr.SetBool( FakturyRegPaths.RestartMailsWindowsSizePositionChanged, true );
                }

                if ( !vrRejestr.GetBool( FakturyRegPaths.RestartChangedSettingName, false ) )
                {
                    vrRejestr.SetString( FakturyRegPaths.InvoiceProformaAvoirEditWindowsSizePosition, string.Empty );
                    vrRejestr.SetString( FakturyRegPaths.InvoiceNormalEditWindowsSizePosition, string.Empty );
                    vrRejestr.SetString( FakturyRegPaths.InvoiceAdvancedEditWindowsSizePosition, string.Empty );

                    vrRejestr.SetString( FakturyRegPaths.CorrectionSaleEditWindowsSizePosition, string.Empty );
                    vrRejestr.SetString( FakturyRegPaths.CorrectionPurchaseEditWindowsSizePosition, string.Empty );

                    vrRejestr.SetString( FakturyRegPaths.ReceiptEditWindowsSizePosition, string.Empty );
                    vrRejestr.SetString( FakturyRegPaths.ReceiptEditSalePointWindowsSizePosition, string.Empty );

                    vrRejestr.SetString( FakturyRegPaths.OfferEditWindowsSizePosition, string.Empty );
                    vrRejestr.SetString( FakturyRegPaths.ProjectEditWindowsSizePosition, string.Empty );
                    vrRejestr.SetString( FakturyRegPaths.OrderEditWindowsSizePosition, string.Empty );
                    vrRejestr.SetString( FakturyRegPaths.NoticeOfPayEditWindowsSizePosition, string.Empty );

                    vrRejestr.SetString( FakturyRegPaths.SearchDocumentWindowsSizePosition, string.Empty );
                    vrRejestr.SetString( FakturyRegPaths.SearchDocumentAdvancedWindowsSizePosition, string.Empty );
                    vrRejestr.SetBool( FakturyRegPaths.RestartChangedSettingName, true );
                }

                if ( !vrRejestr.GetBool( FakturyRegPaths.RestartSimpleMailEditPositionValuesZeroed, false ) )
                {
                    vrRejestr.SetString( FakturyRegPaths.SimpleMailEditWindowsSizePositionWide, string.Empty );
                    vrRejestr.SetString( FakturyRegPaths.SimpleMailEditWindowsSizePositionNormal, string.Empty );
                    vrRejestr.SetBool( FakturyRegPaths.RestartSimpleMailEditPositionValuesZeroed, true );
                }

                if ( !vrRejestr.GetBool( FakturyRegPaths.RestartClearedVersion18, false ) )
                {
                    vrRejestr.SetString( FakturyRegPaths.ResetValue18, string.Empty );
                    vrRejestr.SetBool( FakturyRegPaths.RestartClearedVersion18, true );
                }

                if ( !vrRejestr.GetBool( FakturyRegPaths.RestartClearedVersion19, false ) )
                {
                    vrRejestr.SetString( FakturyRegPaths.ResetValue19, string.Empty );
                    vrRejestr.SetBool( FakturyRegPaths.RestartClearedVersion19, true );
                }

                if ( !vrRejestr.GetBool( FakturyRegPaths.RestartClearedVersion20, false ) )
                {
                    vrRejestr.SetString( FakturyRegPaths.ResetValue20, string.Empty );
                    vrRejestr.SetBool( FakturyRegPaths.RestartClearedVersion20, true );
                }

                if ( !vrRejestr.GetBool( FakturyRegPaths.RestartClearedVersion21, false ) )
                {
                    vrRejestr.SetString( FakturyRegPaths.WorkerLastPage, string.Empty );
                    vrRejestr.SetBool( FakturyRegPaths.RestartClearedVersion21, true );
                }
            }
            finally
            {
                // The registry object is disposed even when a read or write throws partway. Blocks
                // that already set their flag stay done.
                vrRejestr.Dispose();
            }
        }

        /// <summary>
        /// Keeps one identifier for the installation in "Faktury.guid", in the common
        /// application-data folder one level above the product and version folders. For example,
        /// "&lt;CommonAppData&gt;\&lt;Company&gt;\&lt;Product&gt;\&lt;Version&gt;" becomes
        /// "&lt;CommonAppData&gt;\&lt;Company&gt;\Faktury.guid", so every version shares the file.
        /// </summary>
        private static void SaveApplicationGuid()
        {
            // A fresh GUID without dashes is kept ready; it is used when the file is missing or
            // its content does not parse.
            string guidString = GlobalHelper.GetNewGuidAsString().Replace( "-", string.Empty );
            string appFolder = $"{Application.ProductName}{Path.DirectorySeparatorChar}{Application.ProductVersion}";
            string configPath = Path.Combine( Application.CommonAppDataPath.Replace( appFolder, string.Empty ), "Faktury.guid" );

            // An existing file's creation time is used as the first-installation date.
            if ( File.Exists( configPath ) )
            {
                CCommonSettings.FirstInstallation = new FileInfo( configPath ).CreationTime;

                using ( StreamReader sr = new StreamReader( configPath ) )
                {
                    string readedGuid = sr.ReadToEnd().Trim().ToUpperInvariant();
                    try
                    {
                        // Parsing only validates the text. The 32-digit form without dashes
                        // written below parses as well.
                        Guid g = new Guid( readedGuid );

                        guidString = readedGuid;
                    }
                    catch
                    {
                        // The newly generated value is used for this run and the user is told.
                        DH.ShowInfo( "Program zainicjował plik nowym kodem GUID" );
                    }
                }
            }
            else
            {
                // On the first run, today becomes the installation date and the new GUID is
                // written to the file.
                CCommonSettings.FirstInstallation = DateTime.Now;
                using ( StreamWriter sw = new StreamWriter( configPath ) )
                {
                    sw.Write( guidString );
                }
            }

            // Other code reads the identifier from CCommonSettings.FakturyGuid.
            CCommonSettings.FakturyGuid = guidString;
        }

        /// <summary>
        /// Used only by the "/cnf" setup mode. It creates the database when it is missing and
        /// reports whether it exists afterwards.
        /// </summary>
        private static bool CreateDatabaseIfNotExists()
        {
            if ( !CBDInit.FakturyDatabaseExists() )
            {
                try
                {
                    CBDInit.CreateDatabase();

                    // Waits up to 8 rounds of 2 seconds, about 16 seconds, for the new database to
                    // appear.
                    int timeToWait = 8;
                    while ( !CBDInit.FakturyDatabaseExists() && timeToWait > 0 )
                    {
                        timeToWait--;
                        Thread.Sleep( 2000 );
                        // DoEvents keeps window messages flowing during the wait.
                        Application.DoEvents();
                    }
                }
                catch ( Exception ex )
                {
                    ErrorHelper.SaveErrorInformation( ex );
                    return false;
                }
            }

            // The final check decides the result, so a creation that is still in progress after
            // the wait returns false.
            return CBDInit.FakturyDatabaseExists();
        }

        /// <summary>
        /// Computes CCommonSettings.DemoDaysLeft from an installation date and the latest date the
        /// program has seen, both kept in the settings store. It runs inside the
        /// BeginCacheData/EndCacheData bracket set up by WorkWithSessions.
        /// </summary>
        private static void GetLicenceInfo( IUstawienia ustawienia )
        {
            string appFolder = $"{Application.ProductName}{Path.DirectorySeparatorChar}{Application.ProductVersion}";
            string appStartPath = Application.CommonAppDataPath.Replace( appFolder, string.Empty );
            DateTime serverDate;

            // "Faktury.acf" sits in the same version-independent folder as the GUID file. If it
            // exists, its creation time replaces the first-installation date set by
            // SaveApplicationGuid.
            string configPath = Path.Combine( appStartPath, "Faktury.acf" );
            if ( File.Exists( configPath ) )
            {
                CCommonSettings.FirstInstallation = new FileInfo( configPath ).CreationTime;

                using ( StreamReader sr = new StreamReader( configPath ) )
                {
                    string readedData = sr.ReadToEnd().Trim().ToUpperInvariant();
                }
            }
            else
            {
                // Without the file, today becomes the installation date and is written to the file
                // in invariant date form.
                CCommonSettings.FirstInstallation = DateTime.Today;

                using ( StreamWriter sw = new StreamWriter( configPath ) )
                {
                    sw.Write( DateTimeHelper.ToInvariantDateString( DateTime.Today ) );
                }
            }

            // Pobieranie i porównywanie daty serwerowej z daty lokalnej.
            if ( ustawienia.Exists( FakturyParamPaths.ServerDate ) )
            {
                // The stored date only moves forward. It is raised to today when today is later,
                // and otherwise keeps the later stored value.
                int ser = (int)ustawienia.GetValue( FakturyParamPaths.ServerDate );
                int local = DateTimeHelper.ToInt( DateTime.Today );

                if ( local > ser )
                {
                    ustawienia.SetInt( FakturyParamPaths.ServerDate, local );
                }
            }
            else
            {
                ustawienia.SetInt( FakturyParamPaths.ServerDate, DateTimeHelper.ToInt( DateTime.Today ) );
            }

            // Dates are stored as integers and turned back into DateTime with DateTimeHelper.
            serverDate = DateTimeHelper.ToDate( (int)ustawienia.GetValue( FakturyParamPaths.ServerDate ) );

            // On the first run, the installation date and a hash of it are saved together.
            if ( !ustawienia.Exists( FakturyParamPaths.ServerDateInstallation ) )
            {
                ustawienia.SetInt( FakturyParamPaths.ServerDateInstallation, DateTimeHelper.ToInt( CCommonSettings.FirstInstallation ) );
                ustawienia.SetString( FakturyParamPaths.ServerDateHash, GlobalHelper.HashString( DateTimeHelper.ToInt( CCommonSettings.FirstInstallation ).ToString(), GlobalHelper.HashReturnType.AsHexadecimalText ) );
            }

            int firstInstallation = (int)ustawienia.GetValue( FakturyParamPaths.ServerDateInstallation );

            // Sprawdzanie czy ciag daty jest prawidlowy
            string dateHash = ustawienia.GetString( FakturyParamPaths.ServerDateHash );

            // The stored hash must equal a hash recomputed from the stored installation date. When
            // they differ, no demo days are left.
            string computedHash = GlobalHelper.HashString( firstInstallation.ToString(), GlobalHelper.HashReturnType.AsHexadecimalText );

            if ( dateHash != computedHash )
            {
                CCommonSettings.DemoDaysLeft = 0;
                return;
            }

            DateTime firstInstallationDate = DateTimeHelper.ToDate( firstInstallation );

            // The earlier of the stored installation date and the file-based date is used.
            if ( firstInstallationDate > CCommonSettings.FirstInstallation )
            {
                firstInstallationDate = CCommonSettings.FirstInstallation;
            }

            // For example, an installation on day D and a stored date of D+12 give 30 - 12 = 18
            // days left. D+40 gives -10, which is clamped to 0.
            CCommonSettings.DemoDaysLeft = 30 - ( serverDate - firstInstallationDate ).Days;
            if ( CCommonSettings.DemoDaysLeft < 0 )
            {
                CCommonSettings.DemoDaysLeft = 0;
            }
        }



        /// <summary>
        /// Sets CCommonSettings.BrakDanychFirmy from the database and, when it is set, shows
        /// FNowaFirma. If that dialog ends with OK, the flag is cleared and the cache reloaded so
        /// later code sees the new data.
        /// </summary>
        private static void WhetherCheckCompanyInfoInDatabase()
        {
            int howMany = 0;
            using ( var con = new CBDBase() )
            {
                // When no row matches, the scalar is null and ToInt falls back to 0, which marks
                // company data as missing.
                howMany = DataGettingHelper.ToInt( con.ExecuteScalar( "select 1 from Tabela where Typ = 2" ), 0 );
            }

            if ( howMany == 0 )
            {
                CCommonSettings.BrakDanychFirmy = true;
            }
            else
            {
                CCommonSettings.BrakDanychFirmy = false;
            }

            // If the dialog is cancelled the flag stays set, and WorkWithSessions then skips the
            // main window.
            if ( CCommonSettings.BrakDanychFirmy )
            {
                var fn = new FNowaFirma();
                if ( fn.ShowDialog() == DialogResult.OK )
                {
                    CCommonSettings.BrakDanychFirmy = false;
                    DatabaseCache.Cache.Reload();
                }
            }
        }

        /// <summary>
        /// Returns the text after '=' in the first argument whose name, ignoring case, equals
        /// param. For example, "/Config=Main" with "/config" returns "Main". With no match it
        /// returns an empty string.
        /// </summary>
        private static string GetParamValue( IEnumerable<string> args, string param )
        {
            foreach ( string p in args )
            {
                string val;

                // Only an '=' after the first character splits name from value. For "/password"
                // with no '=', i is -1 and the whole argument is returned.
                int i = p.IndexOf( "=" );
                if ( i > 0 )
                    val = p.ToUpper().Substring( 0, i );
                else
                    val = p.ToUpper();

                if ( val == param.ToUpper() )
                    return p.Substring( i + 1 );
            }

            return string.Empty;
        }

        /// <summary>
        /// Starts mail-content compression on the thread pool and does not wait for it. Exceptions
        /// it throws reach the UnobservedTaskException handler in Main.
        /// </summary>
        private static void CompressMailsContent()
        {
            Task.Factory.StartNew( new Action( NavBDMaile.KompresujTrescMaili ) );
        }

        /// <summary>
        /// Runs one logged-in session. The steps are login, connection, trial days, database
        /// session, common settings, company check, main window with background managers, and
        /// session end.
        /// </summary>
        private static void WorkWithSessions()
        {

            var fl = new FLogging();
            // Cancelling or an incomplete login returns before any session is opened, so there is
            // nothing to end.
            if ( fl.ShowDialog() == DialogResult.Cancel ) return;
            if ( !fl.LoggingCompleted ) return;

            FormMain.TimeLogger.AddTimestampInfo( "Proces zainicjowany" );
            FormMain.TimeLogger.TotalStart();

            // The chosen configuration becomes the current connection before any step below uses
            // the database.
            DatabaseLibraries.CBDPolaczenie.CurrentConnectionParameters = fl.Configuration;

            // Settings reads and writes are cached between BeginCacheData and EndCacheData while
            // the trial days are computed. The resolved wrapper is disposed afterwards.
            using ( var ustawienia = DependencyContainer.Resolve<IUstawienia>() )
            {
                ustawienia.Instance.BeginCacheData();

                GetLicenceInfo( ustawienia.Instance );

                ustawienia.Instance.EndCacheData();
            }

            FormMain.TimeLogger.AddTimestampInfo( "Pobranie informacji o licencji" );

            // Stores the session ID in CCommonSettings.IDSesji, which EndUserSession needs at the
            // end.
            StartUserSessions();

            FormMain.TimeLogger.AddTimestampInfo( "Rozpoczeto sesje" );

            SettingsManager.LoadCommonSettings();

            // Must come after the session and common settings, because it queries the database and
            // may open the new-company dialog.
            WhetherCheckCompanyInfoInDatabase();

            FormMain.TimeLogger.AddTimestampInfo( "Załaadowano ustawienia ogólne" );

            // Without company data no main window is shown and control goes straight to ending the
            // session.
            if ( !CCommonSettings.BrakDanychFirmy )
            {
                // The progress window covers the construction of FMain and is hidden once the
                // constructor returns.
                FLoggingProgress.ShowProgress();
                using ( FMain fm = new FMain() )
                {
                    FLoggingProgress.HideProgress();

                    try
                    {
                        // The "Century" font is applied only when it is installed; otherwise the
                        // form keeps its default font.
                        if ( GlobalHelper.FontExists( "Century" ) )
                        {
                            fm.Font = new Font( "Century", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ( (byte)( 238 ) ) );
                        }

                        using ( var mailManager = DependencyContainer.Resolve<IMailManager>() )
                        {

                            // Mail, cyclic and KSeF availability managers start before the message
                            // loop and stop after it returns. Mail compression starts in the
                            // background.
                            mailManager.Instance.StartManager();
                            CyclicManager.Manager.StartManager();
                            KSeFServiceAvailabilityManager.Manager.StartManager();

                            CompressMailsContent();

                            // Blocks until the main form closes.
                            Application.Run( fm );

                            mailManager.Instance.StopManager();
                            CyclicManager.Manager.StopManager();
                            KSeFServiceAvailabilityManager.Manager.StopManager();
                        }
                    }
                    catch ( Exception err )
                    {
                        // Errors escaping the main form are shown to the user and logged, and the
                        // session is still ended below.
                        DH.ShowInfo( "Aplikacja została zamknięta z błędem, informacja o błędzie została zapisana w katalogu domowym użytkownika." );
                        ErrorHelper.SaveErrorInformation( err );
                    }
                }
            }

            // Runs after the main form closes, and also when company data is missing.
            EndUserSession();
        }

        /// <summary>
        /// Tests whether any argument's name, the part before the first '=', equals param ignoring
        /// case. For example, "/AUTOLOGIN=jan" matches "/autologin". Main's switch tests use this
        /// method.
        /// </summary>
        private static bool Contains( this IEnumerable<string> args, string param )
        {
            foreach ( string p in args )
            {
                string val;

                int i = p.IndexOf( "=" );
                if ( i > 0 )
                    val = p.ToUpper().Substring( 0, i );
                else
                    val = p.ToUpper();

                if ( val == param.ToUpper() )
                    return true;
            }

            return false;
        }

        /// <summary>
        /// Closes the session opened by StartUserSessions. Errors are swallowed so that shutdown
        /// continues.
        /// </summary>
        private static void EndUserSession()
        {
            try
            {
                // Only a non-negative ID is treated as an opened session.
                if ( CCommonSettings.IDSesji >= 0 )
                    CBDSesja.EndSession( CCommonSettings.IDSesji );
            }
            catch { /* ignored */ }
        }

        /// <summary>
        /// Initialises session handling and opens the next session. Its ID and object are stored in
        /// CCommonSettings for the rest of the program and for EndUserSession.
        /// </summary>
        private static void StartUserSessions()
        {
            CBDSesja.Init();
            var ses = CBDSesja.BeginNextSession();
            CCommonSettings.IDSesji = ses.ID;
            CCommonSettings.CurrentSession = ses;
        }
    }
}
