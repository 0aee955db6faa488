/*
 * Runs the start-up login dialog as a state machine spread over header-less tab pages. The user
 * picks a stored SQL Server connection configuration and enters application credentials.
 * ChangePage then moves RunState from Start through server and database checks, optional database
 * creation or schema update, user validation and licence reading, and closes with DialogResult.OK
 * only at the end. OnLoad loads the configurations, binds them to the Advanced tab editors through
 * a BindingSource, and SaveConfiguration writes them back to the virtual registry. Choosing a
 * configuration restarts a 500 ms timer whose tick probes the server on a worker task and then
 * refreshes the status line through ParametersChanged. The State, _serverExists and _databaseInfo
 * fields are shared between that probe and the login flow.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Security.Principal;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using BaseClasses;
using BaseClasses.Helpers;
using CommonClasses.Enums;
using DatabaseLibraries;
using DatabaseLibraries.Helpers;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using DatabaseObjectProvider = DatabaseLibraries.DatabaseObjectProvider;

namespace DialogsStarting
{
	/// <summary>
	/// The caller reads the outcome through DialogResult, Configuration, UserName, Password, State
	/// and LoggingCompleted. DialogResult stays Cancel unless ChangePage reaches the
	/// licence-verification block.
	/// </summary>
	public class FLogging : BaseClasses.FBaseForm
	{
		#region enums

		/// <summary>
		/// OnLoad uses this to pick the first page. AsLogIn opens the login tab. AsServerConfig
		/// opens the Advanced tab and makes OK close the form after saving. AsLicenceChange has no
		/// branch here, so the designer's default login tab stays selected.
		/// </summary>
		public enum RunMode
		{
			AsLogIn,
			AsServerConfig,
			AsLicenceChange
		}

		/// <summary>
		/// Steps of ChangePage. Each if-block there tests one value and may advance State to a
		/// later value within the same call, so the order of those blocks decides the flow, not the
		/// order of the members here.
		/// </summary>
		public enum RunState
		{
			/// <summary>
			/// Appplication just started
			/// </summary>
			Start,
			ServerExists,
			/// <summary>
			/// Set by ChangePage when the server answers and the database check returned EXISTS,
			/// VIRGIN or NONEWBACKUP.
			/// </summary>
			ServerReady,
			/// <summary>
			/// TortazoKsiegowosc database exists
			/// </summary>
			DatabaseExists,
			/// <summary>
			/// TortazoKsiegowosc database is correct
			/// </summary>
			DatabaseIsUpdated,
			/// <summary>
			/// Użytkownik został zidentyfikowany poprawnie
			/// </summary>
			UserAccountValidated,
			/// <summary>
			/// Do database structure update
			/// </summary>
			DoDatabaseUpdate,
			/// <summary>
			/// Wyjście z aplikacji
			/// </summary>
			Exit,

			/// <summary>
			/// Chosen for VIRGIN or NONEWBACKUP databases when the application counts as having
			/// administrative rights; the database is then created in this process.
			/// </summary>
			CreateDatabase,
			/// <summary>
			/// Relaunches the executable elevated to create the database; reached from the
			/// backup-conflict page, by its link or by OK.
			/// </summary>
			CreateDatabaseAsAdmin,
			/// <summary>
			/// Weryfikacja licencji
			/// </summary>
			LicenceVerification,
			/// <summary>
			/// Uruchomienie w wersji demo
			/// </summary>
			RunInDemoMode
		}

		#endregion

		#region fields

		/// <summary>
		/// Its Position follows the selected index of _comboBoxEditConfigList, so the editors bound
		/// in FillConfigList show and edit that entry of _configuration in place.
		/// </summary>
		private BindingSource _bindingSource = new BindingSource();
		/// <summary>
		/// Fade-in percentage from 0 to 100, advanced by timerFormValueChanged; Opacity is this
		/// value divided by 100.
		/// </summary>
		private int _loadingProgress;
		/// <summary>
		/// Every stored connection configuration, loaded in OnLoad. First() calls in OnLoad and
		/// tabControl7_SelectedPageChanged throw if it is empty, and the forget-configuration
		/// handler adds a default entry when the last one is removed.
		/// </summary>
		private List<CommonClasses.ConnectionParameters> _configuration;
		/// <summary>
		/// Result of the last server and database probe. CheckServer writes it on a worker task,
		/// and the timer tick and ChangePage also write it. ParametersChanged and ChangePage read
		/// it.
		/// </summary>
		private DatabaseInfo _databaseInfo;
		private RunMode _runMode;
		/// <summary>
		/// Set by both CheckServer and ChangePage; ParametersChanged uses it to choose between the
		/// per-database texts and the unreachable-server texts.
		/// </summary>
		private bool _serverExists;
		/// <summary>
		/// Configuration chosen in the login-tab combo and exposed as Configuration; ChangePage
		/// copies it into CBDPolaczenie.CurrentConnectionParameters.
		/// </summary>
		private CommonClasses.ConnectionParameters _configParamsForLogon;
		private bool _loggingCompleted;
		/// <summary>
		/// Any edit to the credentials or the selected configuration resets this to Start, so the
		/// next OK probes the server again.
		/// </summary>
		private RunState _state;
		/// <summary>
		/// Pending probe. A new probe starts only when this is null or RanToCompletion; while one
		/// runs, further timer ticks only update the label.
		/// </summary>
		private Task<DatabaseInfo> _databaseCheckTask;
		/// <summary>
		/// Upper-cased "server,instance,database" text built when a configuration is chosen. It
		/// prefixes every status line and is tested for DOMYSLNY in ChangePage.
		/// </summary>
		private string _warningMessage;
		private System.ComponentModel.IContainer components;
		private CommonControls.TortazoHeader tortazoHeader1;
		private LabelControl label18;
		private LabelControl label19;
		private LabelControl label20;
		private TextEdit textEditPassword;
		private TextEdit textEditUserName;
		private CommonControls.TortazoPanelWithBorder tortazoPanel2;
		private CommonControls.TortazoButton obroRelOk;
		private CommonControls.TortazoButton obroRelCancel;
		private BackgroundWorker backgroundWorker;
		/// <summary>
		/// Status line on the login tab, written by the selection handler, the timer tick and
		/// ParametersChanged.
		/// </summary>
		private LabelControl _labelProgress;
		private DevExpress.XtraBars.BarAndDockingController barAndDockingController1;
		private DevExpress.XtraBars.Ribbon.BackstageViewTabItem backstageViewTabItemUserName;
		private DevExpress.XtraBars.Ribbon.BackstageViewTabItem backstageViewTabItemServerConfig;
		private CommonControls.TortazoBackstagePanel tortazoBackstagePanel1;
		private XtraTabControl tabControl7;
		private XtraTabPage tabPageLogin;
		private XtraTabPage tabPageConfig;
		private CommonControls.TortazoPanel tortazoPanel1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label1;
		private TextEdit _textEditComputerName;
		private CommonControls.FinePanel finePanel1;
		private CommonControls.TortazoLinkLabel linkLabel1;
		private CommonControls.TortazoLinkLabel linkLabel2;
		private CommonControls.TortazoLinkLabel linkLabel3;
		private CommonControls.TortazoLinkLabel linkLabel4;
		private CommonControls.TortazoLinkLabel linkLabel5;
		private CommonControls.TortazoLinkLabel linkLabel6;
		private CommonControls.TortazoButton obroRelConnectToServer;
		private XtraTabPage tabPageNoSqlServerFound;
		private CommonControls.TortazoLinkLabel _linkLabelConnectToSqlServer;
		private CommonControls.TortazoLinkLabel _linkLabelSearchSqlServers;
		private LabelControl _labelNoSqlServerFoundMessage;
		/// <summary>
		/// Hidden in the designer and forced on in OnLoad. Its state gates saving and restoring the
		/// user name.
		/// </summary>
		private CheckEdit _checkSaveAccesPassword;
		private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider _errorProvider;
		/// <summary>
		/// Shows the validation error icon beside the user-name or password box; cleared on each
		/// edit of either box.
		/// </summary>
		private ErrorProvider _errorProviderUser;
		private System.Windows.Forms.Panel _panelMain;
		/// <summary>
		/// Hidden in the designer and forced on in OnLoad. Its state gates saving and restoring the
		/// last configuration name.
		/// </summary>
		private CheckEdit _checkSaveUserName;
		private XtraTabPage _tabPageUpdateQuestion;
		private CommonControls.TortazoLinkLabel _linkLabelSkipUpdate;
		private CommonControls.TortazoLinkLabel _linkLabelDatabaseUpdate;
		private LabelControl _labelControlUpdateMessage;
		private XtraTabPage tabPageUpdateFailed;
		private LabelControl _labelControlUpdateFailed;
		private CommonControls.TortazoLinkLabel _linkLabelUpdateFailedClose;
		private CommonControls.TortazoLinkLabel _linkLabelUpdateFailedOpenErrorFolder;
		private System.Windows.Forms.PictureBox pictureBox7;
		private System.Windows.Forms.PictureBox pictureBox8;
		private System.Windows.Forms.PictureBox pictureBox11;
		private System.Windows.Forms.PictureBox pictureBox12;
		private System.Windows.Forms.PictureBox pictureBox13;
		private System.Windows.Forms.PictureBox pictureBox14;
		private XtraTabPage tabPageDatabaseIsNewer;
		private CommonControls.TortazoLinkLabel _linkLabelNewerDatabaseClose;
		private LabelControl _labelControlDatabaseIsNewer;
		private XtraTabPage tabPageDatabaseOlder;
		private System.Windows.Forms.PictureBox pictureBox9;
		private System.Windows.Forms.PictureBox pictureBox10;
		private CommonControls.TortazoLinkLabel _linkLabelDatabaseOlderClose;
		private CommonControls.TortazoLinkLabel _linkLabelDatabaseOlderOpenErrorFolder;
		private LabelControl _labelControlDatabaseOlder;
		private XtraTabPage tabPageServerBackupConflict;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.PictureBox pictureBox2;
		private CommonControls.TortazoLinkLabel _linkBackupConflictLogIn;
		private CommonControls.TortazoLinkLabel _linkLabelBackupConflict;
		private LabelControl _labelControlBackupConflict;
		private XtraTabPage tabPageCanNotCreateDatabase;
		private System.Windows.Forms.PictureBox pictureBox5;
		private System.Windows.Forms.PictureBox pictureBox6;
		private CommonControls.TortazoLinkLabel _linkLabelCloseApplication;
		private CommonControls.TortazoLinkLabel _linkLabelCanNotCreateOpenErrorFolder;
		private LabelControl _labelControlNoDatabase;
		private ErrorProvider errorUserAccountValidationResult;
		/// <summary>
		/// 10 ms fade-in timer, started in OnShown and stopped at 100 percent.
		/// </summary>
		private System.Windows.Forms.Timer timerFormValueChanged;
		/// <summary>
		/// Bottom-bar status label written by LoadingStatusMessage during ChangePage.
		/// </summary>
		private LabelControl _labelControlSearchResult;
		private CheckEdit _checkEncryptConnection;
		/// <summary>
		/// Login-tab combo; its items carry the ConnectionParameters objects themselves as values.
		/// </summary>
		private ImageComboBoxEdit _imgComboConfigList;
		private CommonControls.TortazoLinkLabel linkLabel12;
		/// <summary>
		/// Advanced-tab combo; its item values are indexes into _configuration, as built by
		/// FillConfigurations.
		/// </summary>
		private ImageComboBoxEdit _comboBoxEditConfigList;
		/// <summary>
		/// Index 0 is operating-system user authentication and index 1 is application user
		/// authentication; the index is bound to AuthenticationMode.
		/// </summary>
		private RadioGroup _radioGroupAuthentication;
		private System.Windows.Forms.Label labelAuthentication;
		private System.Windows.Forms.Label labelTimeout;
		private System.Windows.Forms.Label labelPassword;
		private System.Windows.Forms.Label labelUser;
		private System.Windows.Forms.Label labelProtocol;
		private TextEdit _textEditPassword;
		private TextEdit _textEditTimeout;
		private TextEdit _textEditUser;
		private TextEdit _textEditDataSource;
		/// <summary>
		/// 500 ms delay between choosing a configuration and probing its server; each tick stops
		/// it, so it fires once per restart.
		/// </summary>
		private System.Windows.Forms.Timer _timerShowLogin;
		private CommonControls.TortazoLinkLabel _linkLabelLicence;
		private CommonControls.TortazoLinkLabel _linkLabelRemindPassword;
		private System.Windows.Forms.Panel _panelLoginDetails;
		private LabelControl label12;
		private CommonControls.TortazoLinkLabel _linkLabelWww_UzyskajLicencje;
		private System.Windows.Forms.Panel _introductionSlidesPanel;
		private LabelControl _labelControlConfigurationHint;
		private ComboBoxEdit _comboBoxEditDatabases;
		private System.Windows.Forms.PictureBox pictureBox3;
		private System.Windows.Forms.PictureBox pictureBox4;
		private CommonControls.TortazoLinkLabel _linkLabelNewerDatabaseContactSupport;

		#endregion

		#region constructors

		/// <summary>
		/// The form starts fully transparent with a Cancel result, so any close other than a
		/// completed login reports Cancel. OnShown starts the fade-in.
		/// </summary>
		public FLogging()
		{
			InitializeComponent();
			DialogResult = DialogResult.Cancel;

			_labelProgress.Text = string.Empty;
			_labelControlSearchResult.Text = string.Empty;
			Opacity = 0;
		}

		/// <summary>
		/// Only stores the mode; OnLoad acts on it after the parameterless constructor has built
		/// the controls.
		/// </summary>
		public FLogging(RunMode runMode)
			: this()
		{
			_runMode = runMode;
		}

		#endregion

		#region properties

		public CommonClasses.ConnectionParameters Configuration
		{
			get { return _configParamsForLogon; }
			set { _configParamsForLogon = value; }
		}

		public bool LoggingCompleted
		{
			get { return _loggingCompleted; }
			set { _loggingCompleted = value; }
		}

		/// <summary>
		/// Trimmed, whereas ChangePage passes the untrimmed editor text to UserHelper.ValidateUser.
		/// </summary>
		public string Password => textEditPassword.Text.Trim();

		/// <summary>
		/// The caller can read where the flow stopped, for example Exit after a version mismatch or
		/// a failed creation.
		/// </summary>
		public RunState State
		{
			get { return _state; }
			set { _state = value; }
		}

		public string UserName => textEditUserName.Text.Trim();

		#endregion

		#region event handlers

		private void obroRelCancel_Click(object sender, EventArgs e)
		{
			CloseDialog();
		}

		/// <summary>
		/// Toggles between the login and Advanced tabs, with the button caption naming the other
		/// tab.
		/// </summary>
		private void switchTabLogin_Click(object sender, EventArgs e)
		{
			if (tabControl7.SelectedTabPage == tabPageLogin)
			{
				tabControl7.SelectedTabPage = tabPageConfig;
				obroRelConnectToServer.Text = "Dane logowania";
			}
			else
			{
				tabControl7.SelectedTabPage = tabPageLogin;
				obroRelConnectToServer.Text = "Zaawansowane";

				// Leaving the Advanced tab this way saves every configuration, so edits made there
				// persist without pressing OK.
				SaveConfiguration();
			}
		}

		/// <summary>
		/// When the button is visible the label moves right of it (Left 115); when hidden it moves
		/// to the edge (Left 11).
		/// </summary>
		private void _panelError_VisibleChanged(object sender, EventArgs e)
		{
			if (obroRelConnectToServer.Visible)
			{
				_labelControlSearchResult.Left = 115;
			}
			else
			{
				_labelControlSearchResult.Left = 11;
			}
		}

		private void obroRelOk_Click(object sender, EventArgs e)
		{
			ChangePage();
		}

		private void _comboBoxEditConfigList_SelectedIndexChanged(object sender, EventArgs e)
		{
			// SelectedIndex is -1 when the list is cleared; that value is ignored so the
			// BindingSource keeps a valid position.
			if (_comboBoxEditConfigList.SelectedIndex >= 0)
			{
				_bindingSource.Position = _comboBoxEditConfigList.SelectedIndex;
			}
		}

		private void _imgComboConfigList_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Only acts on the login tab. Resetting State makes the next OK re-probe the newly
			// chosen server.
			if (tabControl7.SelectedTabPage == tabPageLogin)
			{
				State = RunState.Start;
				_configParamsForLogon = _imgComboConfigList.EditValue as CommonClasses.ConnectionParameters;

				if (_configParamsForLogon != null)
				{
					// Example: Workstation PC1, an empty InstanceName and DatabaseName db@x give
					// "PC1,db@x", then "PC1,db,x", then "PC1,DB,X". Every @ becomes a comma before
					// upper-casing.
					_warningMessage = string.IsNullOrWhiteSpace(_configParamsForLogon.InstanceName) ?
					  string.Format("{0},{1}", _configParamsForLogon.Workstation, _configParamsForLogon.DatabaseName).Replace("@", ",").ToUpperInvariant() :
					  string.Format("{0},{1},{2}", _configParamsForLogon.Workstation, _configParamsForLogon.InstanceName, _configParamsForLogon.DatabaseName).Replace("@", ",").ToUpperInvariant();

					this._labelProgress.Text = _warningMessage;

					// Stopping before starting restarts the full 500 ms interval, so fast
					// successive selections lead to a single probe once the choice settles.
					_timerShowLogin.Stop();
					_timerShowLogin.Start();
				}
			}
		}

		private void _linkLabelErrorFolder_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			GlobalHelper.OpenErrorFileFolder();
		}

		private void _linkBackupConflictLogIn_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			CloseDialog();
		}

		private void _linkLabelBackupConflict_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			// ChangePage sees the conflict page and sets this same state, then runs only its
			// CreateDatabaseAsAdmin block and the steps after it.
			State = RunState.CreateDatabaseAsAdmin;

			ChangePage();
		}

		private void linkLabelLogin_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			CloseDialog();
		}

		private void _linkLabelUpdateFailedOpenErrorFile_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			GlobalHelper.OpenErrorFileFolder();
		}

		private void _linkLabelWww_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			GlobalHelper.OpenSite("https://aktualizacje.dalbeno.pl?from=UpdateFailed", null);
		}

		private void _linkLabelUpdateFailedLogIn_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			tabControl7.SelectedTabPage = tabPageLogin;
		}

		private void _linkLabelUpdateFailedWww_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			GlobalHelper.OpenSite("https://www.dalbeno.pl/contact/?from=UpdateFailed", null);
		}

		private void _linkLabelConnectToSqlServer_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			tabControl7.SelectedTabPage = tabPageConfig;
		}

		private void _linkLabelUpdateContactSupport_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			// If the link cannot be opened the exception is logged and the dialog still closes
			// with Cancel.
			try
			{
				Process.Start("https://www.dalbeno.pl/contact/?from=DatabaseNewer");
			}
			catch (Exception ex)
			{
				ErrorHelper.SaveErrorInformation(ex);
			}

			CloseDialog();
		}

		private void _linkLabelUpdateDatabase_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			// ChangePage on the update-question page also sets this state and then reaches the
			// DoDatabaseUpdate block, which runs UpdateDatabase.
			State = RunState.DoDatabaseUpdate;
			ChangePage();
		}

		private void _linkLabelUpdateFailedOpenErrorFolder_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			GlobalHelper.OpenErrorFileFolder();
		}

		private void _linkLabelSkipUpdate_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			CloseDialog();
		}

		private void _linkLabelFind_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			CloseDialog();
		}

		private void _linkLabelInfo_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			GlobalHelper.OpenSite("https://www.dalbeno.pl/baza/pomoc/weryfikacja_licencji_klienta", null);
			// Exit is set before closing so the caller can tell this close from a plain cancel.
			State = RunState.Exit;
			CloseDialog();
		}

		private void _buttonConnectToSqlServer_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			CloseDialog();
		}

		private void _linkLabelNewConfig_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			var dialog = new FAddConfig();
			try
			{
				// The proposed name is one past the current count; for example, with two entries
				// the dialog suggests "Połączenie 3".
				dialog.ConfigName = $"Połączenie {(_configuration.Count + 1).ToString()}";

				if (dialog.ShowDialog() == DialogResult.OK)
				{
					// The new entry copies the Advanced editors' current values, including unsaved
					// edits, with an empty licence number. Selecting the last index then moves the
					// BindingSource onto it.
					var parameters = CurrentParameters();
					parameters.ConfigName = dialog.ConfigName;
					parameters.LicenceNumber = string.Empty;

					_configuration.Add(parameters);

					FillConfigurations();

					_comboBoxEditConfigList.SelectedIndex = _configuration.Count - 1;
				}
			}
			finally
			{
				dialog.Dispose();
			}
		}

		private void _linkLabelForgetConfig_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			// Removes whichever entry the BindingSource is on. The list is changed only in memory
			// until SaveConfiguration runs.
			var parameters = _bindingSource.Current as CommonClasses.ConnectionParameters;

			if (parameters != null)
			{
				_configuration.Remove(parameters);

				if (_configuration.Count == 0)
				{
					//Na wszelki wypadek dodajemy nową domyślną konfigurację
					var newConfig = CurrentParameters();
					newConfig.ConfigName = "Domyślne";
					newConfig.Workstation = DatabaseLibraries.CBDPolaczenie.DEF_SERVER_NAME;
					newConfig.InstanceName = DatabaseLibraries.CBDPolaczenie.DEF_DATASOURCE;
					newConfig.DatabaseName = DatabaseLibraries.CBDPolaczenie.DEF_DATABASE;
					// 1 matches the second radio item, application user authentication, as in
					// RefreshDefaultValues.
					newConfig.AuthenticationMode = 1;
					newConfig.UserName = DatabaseLibraries.CBDPolaczenie.DEF_USERNAME;
					newConfig.Password = DatabaseLibraries.CBDPolaczenie.DEF_PASSWORD;
					newConfig.Timeout = DatabaseLibraries.CBDPolaczenie.DEF_TIMEOUT;
					newConfig.PacketSize = DatabaseLibraries.CBDPolaczenie.DEF_PACKET_SIZE;

					_configuration.Add(newConfig);
				}

				FillConfigurations();

				// Rebuilding the items and selecting index 0 puts the BindingSource back on the
				// first remaining entry.
				_comboBoxEditConfigList.SelectedIndex = 0;
			}
		}

		/// <summary>
		/// Wired to _linkLabelLicence, which ParametersChanged shows only for NONEWBACKUP and
		/// VIRGIN results.
		/// </summary>
		private void _linkLabelWwwUzyskajLicencje_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			GlobalHelper.OpenSite("https://www.dalbeno.pl/baza/pomoc/4773_zerowa-licencja", null);
		}

		private void _linkLabelRemindPassword_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			try
			{
				// Before the reset dialog is shown, the global connection parameters, the
				// connection and the settings helper are all built from the selected
				// Configuration, replacing any earlier CBDPolaczenie.Connection. A failure
				// anywhere here goes to ErrorHelper.HandleException.
				DatabaseLibraries.CBDPolaczenie.CurrentConnectionParameters = this.Configuration;
				DatabaseLibraries.CBDPolaczenie.Connection = new DatabaseLibraries.CBDPolaczenie();
				DatabaseLibraries.CBDPolaczenie.Connection.Initialize();
				DatabaseLibraries.UstawieniaHelper.Initialize();

				var dialog = new FPasswordResetConfirmation();
				try
				{
					dialog.TopMost = true;

					if (dialog.ShowDialog() == DialogResult.OK)
					{
						DH.ShowInfo("Jeżeli podany adres e-mail jest zarejestrowany, otrzymasz wiadomość z instrukcjami resetu hasła.");
					}
				}
				finally
				{
					dialog.Dispose();
				}
			}
			catch (Exception ex)
			{
				ErrorHelper.HandleException(ex);
			}
		}

		/// <summary>
		/// Wired to linkLabel2; resets the Advanced editors to the library defaults.
		/// </summary>
		private void _linkLabelInstall_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			RefreshDefaultValues();
		}

		/// <summary>
		/// Wired to linkLabel5; lists the databases on the server typed on the Advanced tab.
		/// </summary>
		private void obroRelTestConnection_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			ConnectToExistingServer();
		}

		private void linkLabelDatabases_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			// Probes the values typed on the Advanced tab, not the saved entry, and shows one
			// message per DatabaseInfo result. Results not listed below, such as CONNECTIONERROR
			// or SQLSERVEREXISTS, show nothing.
			var parameters = CurrentParameters();

			if (CBDInit.SQLServerExists(parameters, 0))
			{
				var dbInfo = CBDInit.FakturyDatabaseExists(parameters, 0);

				if (dbInfo == DatabaseInfo.NOTEXISTS)
				{
					DH.ShowWarning("Logowanie do bazy danych nie jest możliwe z poziomu serwera.\r\nW celu zmiany bazy logujemy się do SQL Servera.");
				}
				else if (dbInfo == DatabaseInfo.NONEWBACKUP)
				{
					DH.ShowWarning("Nie istnieją żadne bazy danych na serwerze.");
				}
				else if (dbInfo == DatabaseInfo.OTHERDATABASE)
				{
					DH.ShowWarning("Nie znaleziono bazy danych programu " + DH.ApplicationTitle + ".");
				}
				else if (dbInfo == DatabaseInfo.EXISTS)
				{
					DH.ShowInfo("Utworzona baza danych jest pustą bazą danych.");
				}
				else if (dbInfo == DatabaseInfo.VIRGIN)
				{
					DH.ShowInfo("Utworzona baza danych jest pustą bazą danych o nazwie \"WZORZEC\".");
				}
				else if (dbInfo == DatabaseInfo.INSUFFICIENTRIGHTS)
				{
					// Index 0 is operating-system authentication, so the message names the current
					// Windows identity.
					if (_radioGroupAuthentication.SelectedIndex == 0)
					{
						DH.ShowError(string.Format("Bieżący użytkownik ({0}) nie posiada wystarczających dostępów do SQL Servera w celu tworzenia bazy danych.\r\nZmień sposób uwierzytelniania w Zaawansowane.", WindowsIdentity.GetCurrent().Name));
					}
					else
					{
						DH.ShowError("Bieżący użytkownik nie posiada wystarczających dostępów do SQL Servera w celu tworzenia bazy danych.\r\nSkontaktuj się z administratorem systemu.");
					}
				}
			}
			else
			{
				ShowServerError();
			}
		}

		private void _linkLabelRefreshDatabases_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			// Checks only that the typed server answers; the database dropdown is filled by
			// ConnectToExistingServer.
			if (CBDInit.SQLServerExists(CurrentParameters(), 0))
			{
				DH.ShowInfo("Nazwa serwera jest poprawna. Odświeżam listę baz danych.");
			}
			else
			{
				ShowServerError();
			}
		}

		private void tabControl7_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
		{
			if (tabControl7.SelectedTabPage == tabPageLogin)
			{
				// The login combo is rebuilt from _configuration each time the login tab appears,
				// so entries added or removed on the Advanced tab show up.
				var browseConfig = _configuration.Select(x => new DevExpress.XtraEditors.Controls.ImageComboBoxItem(x.ToString(), x, -1)).ToList();

				_imgComboConfigList.Properties.Items.Clear();
				_imgComboConfigList.Properties.Items.AddRange(browseConfig);

				var registry = new Registry.VirtualRegistry(Registry.RegistryLocation.LocalUser, "Dane logowania");
				try
				{
					// Falls back to the first configuration's name when no "Database" value is
					// saved; First() throws on an empty list.
					var configName = registry.GetString("Database", _configuration.First().ConfigName);
					var autoConfig = _configuration.FirstOrDefault(x => x.ConfigName == configName);

					if (autoConfig != null)
					{
						// EditValue is set to null first so the selection changes even when the
						// same configuration is chosen again. That raises SelectedIndexChanged,
						// which resets State and restarts the probe timer.
						_imgComboConfigList.EditValue = null;
						_imgComboConfigList.EditValue = autoConfig;
					}
				}
				finally
				{
					registry.Dispose();
				}

				obroRelConnectToServer.Text = "Zaawansowane";
				obroRelConnectToServer.Visible = true;
			}
			else if (tabControl7.SelectedTabPage == tabPageConfig)
			{
				obroRelConnectToServer.Text = "Dane logowania";
				obroRelConnectToServer.Visible = true;
				_labelProgress.Text = string.Empty;
			}
			else
			{
				obroRelConnectToServer.Visible = false;
			}
		}

		private void textEditPassword_TextChanged(object sender, EventArgs e)
		{
			// Any change to the credentials resets State so ChangePage probes the server again
			// before validating.
			State = RunState.Start;
			_errorProviderUser.Clear();
		}

		private void _textEdit_KeyUp(object sender, KeyEventArgs e)
		{
			// Pressing Enter in either credential box acts like OK.
			if (e.KeyCode == Keys.Return)
			{
				ChangePage();
			}
		}

		private void textEditUserName_TextChanged(object sender, EventArgs e)
		{
			State = RunState.Start;
			_errorProviderUser.Clear();
			// Also refreshes the status line, because the remind-password link is shown only when
			// the user name is exactly "sa".
			ParametersChanged();
		}

		private void _timerShowLogin_Tick(object sender, EventArgs e)
		{
			// Stops itself so each restart of the timer yields exactly one tick.
			_timerShowLogin.Stop();

			// Workstations containing DEFAULT_SERVER skip the network probe and are reported as
			// SQLSERVEREXISTS right away.
			if (Configuration.Workstation.Contains("DEFAULT_SERVER"))
			{
				_databaseInfo = DatabaseInfo.SQLSERVEREXISTS;
				this.ParametersChanged();

				return;
			}

			_labelProgress.Text = string.Format("{0} - sprawdzam połączenie z serwerem", _warningMessage);

			if (_databaseCheckTask == null || _databaseCheckTask.Status == TaskStatus.RanToCompletion)
			{
				// CheckServer runs on a pool thread, and ParametersChanged is called once it
				// finishes, with this form passed to TaskHelper.
				_databaseCheckTask = TaskHelper.ThenExecuteActionWithTask(
				   Task.Factory.StartNew(new Func<DatabaseInfo>(CheckServer)),
				   this,
				   t => this.ParametersChanged(),
				   false);
			}
		}

		private void timerFormValueChanged_Tick(object sender, EventArgs e)
		{
			// With fading disabled the form becomes opaque on the first tick. Otherwise each 10 ms
			// tick adds 2, so the fade takes 50 ticks.
			if (CCommonSettings.DisableWindowsFading)
			{
				_loadingProgress = 100;
				Opacity = 1.0;
			}
			else
			{
				_loadingProgress += 2;
				Opacity = _loadingProgress / 100.0;
			}

			if (_loadingProgress >= 100)
			{
				timerFormValueChanged.Stop();
			}
		}

		/// <summary>
		/// Wywoływane jeżeli jest wciećnięty klawisz podczas używania formatki
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void Logging_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.Control && e.Shift && e.KeyCode == Keys.F12)
			{
				var databaseProvider = new DatabaseLibraries.CBDBase();
				try
				{
					databaseProvider.ExecuteQuery("UPDATE ustawienia SET tekst='BEATA' WHERE symbol = 'moduly' AND tekst NOT LIKE '%U%'");
					DH.ShowInfo("Wykonałem kod.");
				}
				finally
				{
					databaseProvider.Dispose();
				}

				e.Handled = true;
			}
		}

		#endregion

		#region protected methods

		protected override void OnLoad(EventArgs e)
		{
			// Order matters here. The combo is filled and set to the first configuration before
			// the registry-saved one replaces it, and FillConfigList binds the editors only after
			// _configuration is loaded.
			base.OnLoad(e);

			_configuration = CBDPolaczenie.GetAvailableConfigurations();

			var browseConfig =
				_configuration.Select(x => new DevExpress.XtraEditors.Controls.ImageComboBoxItem(x.ToString(), x, -1)).ToList();

			_imgComboConfigList.Properties.Items.Clear();
			_imgComboConfigList.Properties.Items.AddRange(browseConfig);

			_imgComboConfigList.EditValue = _configuration.First();

			var registry = new Registry.VirtualRegistry(Registry.RegistryLocation.LocalUser, "Dane logowania");
			try
			{
				// Both flags are forced on, so the saved user name and the last configuration are
				// always restored. The user-name read is gated by the password flag and the
				// configuration read by the user-name flag.
				_checkSaveAccesPassword.Checked = true;
				_checkSaveUserName.Checked = true;

				if (_checkSaveAccesPassword.Checked)
				{
					// Defaults to "sa" when nothing is saved.
					textEditUserName.Text = registry.GetString("UserName", "sa");
				}

				if (_checkSaveUserName.Checked)
				{
					var configName = registry.GetString("Database", _configuration.First().ConfigName);
					// A non-blank AutoLoginConfig overrides the saved configuration name.
					if (!string.IsNullOrWhiteSpace(CCommonSettings.AutoLoginConfig))
						configName = CCommonSettings.AutoLoginConfig;

					var autoConfig = _configuration.FirstOrDefault(x => x.ConfigName == configName);
					if (autoConfig != null)
					{
						_imgComboConfigList.EditValue = autoConfig;
					}
				}
			}
			finally
			{
				registry.Dispose();
			}

			FillConfigList();

			if (_runMode == RunMode.AsLogIn)
			{
				tabControl7.SelectedTabPage = tabPageLogin;
				textEditPassword.Focus();
			}
			else if (_runMode == RunMode.AsServerConfig)
			{
				tabControl7.SelectedTabPage = tabPageConfig;
				obroRelConnectToServer.Visible = false;
			}

			// Runs for every mode, so in AsServerConfig mode focus goes to the hidden login tab's
			// password box.
			textEditPassword.Focus();
		}

		protected override void OnShown(EventArgs e)
		{
			base.OnShown(e);
			timerFormValueChanged.Start();
			textEditPassword.Focus();

			// With AutoLogin, the credentials are filled in and locked. After a 6000 ms background
			// sleep, ChangePage runs as if OK had been pressed.
			if (CCommonSettings.AutoLogin)
			{
				textEditUserName.Text = CCommonSettings.AutoLoginUser;
				textEditPassword.Text = CCommonSettings.AutoLoginPassword;
				textEditUserName.Enabled = false;
				textEditPassword.Enabled = false;

				TaskHelper.ThenExecuteAction(
					TaskHelper.StartAndContinueTaskWithErrorHandling(() => { Thread.Sleep(6000); return 0; }),
				  this,
				  s => ChangePage(),
				  false);
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#endregion

		#region private static methods

		private static void GetMiejscaPoPrzecinkuIValues()
		{
			// Decimal places for price and quantity come from the database settings (default 2
			// each), and PortionSize comes from the per-user registry (default 40). This needs
			// UstawieniaHelper initialised, so ChangePage calls it only after setting up the
			// connection.
			CCommonSettings.MiejscPoPrzecinkuCena = (int)UstawieniaHelper.GetValue("liPowierzchniCena", 2);
			CCommonSettings.MiejscPoPrzecinkuIlosc = (int)UstawieniaHelper.GetValue("liPowierzchniIlosc", 2);

			var registry = new Registry.VirtualRegistry(Registry.RegistryLocation.LocalUser);
			try
			{
				CCommonSettings.PortionSize = registry.GetInt("PortionSize", 40);
			}
			finally
			{
				registry.Dispose();
			}
		}

		private static void GetSqlServerVersion()
		{
			CCommonSettings.SQLServerVersion = CBDInit.SQLServerVersion();
		}

		#endregion

		#region private methods

		private void AddDataBinding(Control control, string propertyName, object dataSource, string dataMemberName)
		{
			// OnPropertyChanged pushes every edit into the bound ConnectionParameters at once,
			// with formatting off. Adding a second binding for the same control property throws,
			// so FillConfigList runs only once, from OnLoad.
			control.DataBindings.Add(propertyName, dataSource, dataMemberName, false, DataSourceUpdateMode.OnPropertyChanged);
		}

		private DatabaseUpdateResult UpdateDatabase()
		{
			// Below 563, the schema is stepped one version at a time; from 560 it runs 560→561,
			// 561→562 and 562→563, then returns OK without rereading. Any exception in a step is
			// logged and the result is UpdateFailed.
			int version = CBDInit.BDWersja(DatabaseLibraries.CBDPolaczenie.Connection);

			if (version < 563)
			{
				LoadingStatusMessage(string.Format("Wykryto starszą wersję bazy danych ({0}).\r\nWymagana jest aktualizacja bazy danych do wersji {1}.\r\nTa operacja może trwać kilka minut.", version, 563));
				try
				{
					for (; version < 563; version++)
						CBDInit.BDAktualizuj(version, version + 1);

					LoadingStatusMessage(string.Format("Zaktualizowano bazę danych{0}. Wymagana aktualizacja programu.", version, 563));
					return new DatabaseUpdateResult(DatabaseUpdateResult.UpdateResult.OK);
				}
				catch (Exception exception2)
				{
					ErrorHelper.SaveErrorInformation(exception2);
					ErrorHelper.SaveErrorInformation(string.Format("Wystąpił błąd aktualizacji bazy danych z wersji {1} do {0}", version, 563));

					return new DatabaseUpdateResult(DatabaseUpdateResult.UpdateResult.UpdateFailed);
				}
			}

			// Reached only when the starting version was already 563 or more. The rereading gives
			// DatabaseIsNewer above 563 and OK at exactly 563.
			var currentVersion = CBDInit.BDWersja(DatabaseLibraries.CBDPolaczenie.Connection);
			if (currentVersion < 563)
			{
				ErrorHelper.SaveErrorInformation(string.Format("Wystąpił błąd aktualizacji bazy danych z wersji {1} do {0}", version, 563));
				return new DatabaseUpdateResult(DatabaseUpdateResult.UpdateResult.DatabaseIsOlder);
			}

			if (currentVersion > 563)
				return new DatabaseUpdateResult(DatabaseUpdateResult.UpdateResult.DatabaseIsNewer);

			return new DatabaseUpdateResult(DatabaseUpdateResult.UpdateResult.OK);
		}

		private void FillConfigList()
		{
			// Sets the data source and fills the database dropdown with each configuration's
			// database name. It then binds eight editors to ConnectionParameters properties and
			// fills the configuration combo.
			this._bindingSource.DataSource = _configuration;

			this._comboBoxEditDatabases.Properties.Items.Clear();

			foreach (var item in _configuration)
			{
				_comboBoxEditDatabases.Properties.Items.Add(
					new DevExpress.XtraEditors.Controls.ComboBoxItem(item.DatabaseName));
			}

			AddDataBinding(_textEditComputerName, "Text", _bindingSource, "Workstation");
			AddDataBinding(_textEditDataSource, "Text", _bindingSource, "InstanceName");
			AddDataBinding(_comboBoxEditDatabases, "EditValue", _bindingSource, "DatabaseName");
			AddDataBinding(_textEditUser, "Text", _bindingSource, "UserName");
			AddDataBinding(_textEditPassword, "Text", _bindingSource, "Password");
			AddDataBinding(_textEditTimeout, "Text", _bindingSource, "Timeout");
			// The radio index is stored as AuthenticationMode: 0 for operating-system user, 1 for
			// application user.
			AddDataBinding(_radioGroupAuthentication, "SelectedIndex", _bindingSource, "AuthenticationMode");
			AddDataBinding(this._checkEncryptConnection, "Checked", _bindingSource, "EncryptConnection");

			FillConfigurations();

			if (_configuration.Count > 0)
			{
				// Selecting index 0 positions the BindingSource on the first entry, so the bound
				// editors show it.
				_comboBoxEditConfigList.SelectedIndex = 0;
			}
		}

		private void CloseDialog()
		{
			// Always reports Cancel; callers that need Exit set State before calling this.
			DialogResult = DialogResult.Cancel;
			Close();
		}

		private void ChangePage()
		{
			// Runs on every call, before any page check, so the current server settings are added
			// to the service connections even if this call goes no further.
			new DokumentyKSeF.Common.Config.ServiceConnectionsManager().AddCurrentServerSettingsToServiceConnections();
			bool runStates = false;

			// On the update-failed page OK closes the dialog.
			if (tabControl7.SelectedTabPage == tabPageUpdateFailed)
			{
				CloseDialog();
			}

			if (tabControl7.SelectedTabPage == tabPageConfig)
			{
				// OK on the Advanced tab saves every configuration. In AsServerConfig mode it also
				// closes the form with a Cancel result; otherwise it returns to the login tab.
				SaveConfiguration();

				if (_runMode == RunMode.AsServerConfig)
				{
					Close();
				}

				tabControl7.SelectedTabPage = tabPageLogin;
				textEditPassword.Focus();
				return;
			}

			// The update question continues into the chain at the DoDatabaseUpdate block.
			if (tabControl7.SelectedTabPage == _tabPageUpdateQuestion)
			{
				State = RunState.DoDatabaseUpdate;
				runStates = true;
			}

			// On the newer-database, older-database and cannot-create pages, OK means exit.
			if (tabControl7.SelectedTabPage == tabPageDatabaseIsNewer)
			{
				State = RunState.Exit;
				CloseDialog();
			}

			if (tabControl7.SelectedTabPage == tabPageDatabaseOlder)
			{
				State = RunState.Exit;
				CloseDialog();
			}

			if (tabControl7.SelectedTabPage == tabPageServerBackupConflict)
			{
				// OK on the conflict page chooses elevated database creation.
				State = RunState.CreateDatabaseAsAdmin;
				runStates = true;
			}

			if (tabControl7.SelectedTabPage == tabPageCanNotCreateDatabase)
			{
				State = RunState.Exit;
				CloseDialog();
			}

			if (tabControl7.SelectedTabPage == tabPageLogin)
			{
				// Configurations whose server, instance or database text contains DOMYSLNY cannot
				// be used to log in.
				if (_warningMessage.ToUpperInvariant().Contains("DOMYSLNY"))
				{
					DH.ShowWarning("Logowanie do wybranej konfiguracji nie jest możliwe.");
					return;
				}

				// The save flags, the user name and the configuration name are stored per user,
				// then the virtual registry is saved.
				var registry = new Registry.VirtualRegistry(Registry.RegistryLocation.LocalUser, "Dane logowania");
				try
				{
					registry.SetBool("SaveAuthorization", _checkSaveAccesPassword.Checked);
					registry.SetBool("SaveUserName", _checkSaveUserName.Checked);
					if (_checkSaveAccesPassword.Checked)
					{
						registry.SetString("UserName", textEditUserName.Text);
					}

					if (_checkSaveUserName.Checked)
					{
						registry.SetString("Database", Configuration.ConfigName);
					}
				}
				finally
				{
					registry.Dispose();
				}

				Registry.VirtualRegistry.SaveRegistry();
				runStates = true;
			}

			// Only the login, update-question and conflict pages go on into the state chain below.
			if (!runStates)
			{
				return;
			}

			if (State == RunState.Start)
			{
				// Synchronous probe on the UI thread. Only EXISTS, VIRGIN and NONEWBACKUP let the
				// flow continue. An unreachable server, NOTEXISTS, OTHERDATABASE or
				// INSUFFICIENTRIGHTS all show the no-server page.
				_serverExists = CBDInit.SQLServerExists(Configuration, 0);

				if (_serverExists)
				{
					//Server istnieje sprawdzamy czy jest w nim baza
					_databaseInfo = CBDInit.FakturyDatabaseExists(Configuration, 0);
				}
				else
				{
					_databaseInfo = DatabaseInfo.NOTEXISTS;
				}

				if (_serverExists && (_databaseInfo == DatabaseInfo.EXISTS || _databaseInfo == DatabaseInfo.VIRGIN || _databaseInfo == DatabaseInfo.NONEWBACKUP))
				{
					State = RunState.ServerReady;
				}
				else
				{
					tabControl7.SelectedTabPage = tabPageNoSqlServerFound;
					return;
				}
			}

			// Set before the parameterless CBDInit calls below and before the global connection is
			// rebuilt.
			CBDPolaczenie.CurrentConnectionParameters = Configuration;
			if (State == RunState.ServerReady)
			{
				LoadingStatusMessage("Sprawdzam istnienie bazy danych.");

				// EXISTS goes straight to the version check; VIRGIN and NONEWBACKUP need the
				// database to be created first.
				if ((_databaseInfo != DatabaseInfo.VIRGIN) && (_databaseInfo != DatabaseInfo.NONEWBACKUP))
				{
					State = RunState.DatabaseExists;
				}
				else
				{
					LoadingStatusMessage("Weryfikuję dostęp administratora systemu.");

					// Workstation names containing LOCAL, which includes LOCALHOST, set the
					// application-wide administrative-rights flag. That flag stays set after this
					// dialog closes.
					if (CBDPolaczenie.CurrentConnectionParameters.Workstation.ToUpperInvariant().Contains("LOCAL") ||
						CBDPolaczenie.CurrentConnectionParameters.Workstation.ToUpperInvariant().Contains("LOCALHOST"))
					{
						CCommonSettings.IsApplicationRunWithAdministrativeRights = true;
					}

					if (CCommonSettings.IsApplicationRunWithAdministrativeRights)
					{
						//mamy uprawnienia administracyjne więc tworzymy bazę danych
						State = RunState.CreateDatabase;
					}
					else
					{
						//nie mamy uprawnień administracyjnych więc pytamy użytkownika co ma zrobić
						obroRelConnectToServer.Visible = false;
						// Without rights the user chooses on the conflict page; its link or OK
						// re-enters ChangePage with CreateDatabaseAsAdmin.
						tabControl7.SelectedTabPage = tabPageServerBackupConflict;
						return;
					}
				}
			}

			if (State == RunState.CreateDatabase)
			{
				LoadingStatusMessage("Weryfikuję dostęp administratora systemu.");

				try
				{
					CBDInit.CreateDatabase();

					// Polls up to four more times, 2 s apart, pumping messages so the window
					// repaints. A slow creation therefore gets about 8 s before the failure page
					// is shown.
					int retryCount = 4;
					while (!CBDInit.FakturyDatabaseExists() && retryCount > 0)
					{
						retryCount--;
						Thread.Sleep(2000);
						Application.DoEvents();
					}

					if (!CBDInit.FakturyDatabaseExists())
					{
						//nie udało się stworzyć bazy danych...
						State = RunState.Exit;
						obroRelConnectToServer.Visible = false;
						tabControl7.SelectedTabPage = tabPageCanNotCreateDatabase;
						return;
					}

					State = RunState.DatabaseExists;
				}
				catch (Exception exception3)
				{
					ErrorHelper.SaveErrorInformation(exception3);
					State = RunState.Exit;
					obroRelConnectToServer.Visible = false;
					tabControl7.SelectedTabPage = tabPageCanNotCreateDatabase;
				}
			}

			if (State == RunState.CreateDatabaseAsAdmin)
			{
				LoadingStatusMessage("Weryfikuję dostęp administratora systemu.");
				try
				{
					using (var newProcess = new System.Diagnostics.Process())
					{
						// Relaunches this executable with the runas verb and the /cnf switch, the
						// virtual registry file and the configuration name. The verb takes effect
						// only with UseShellExecute set to true.
						var startInfo = new System.Diagnostics.ProcessStartInfo(Application.ExecutablePath);
						startInfo.Verb = "runas";

						startInfo.Arguments = string.Format("/cnf \"{0}\" \"{1}\"", Registry.VirtualRegistry.GlobalRegistryFile, Configuration.ConfigName);

						startInfo.UseShellExecute = true;

						newProcess.StartInfo = startInfo;
						newProcess.Start();

						// Blocks until the elevated process exits, then polls for the database
						// exactly like the in-process branch.
						newProcess.WaitForExit();

						int retryCount = 4;
						while (!CBDInit.FakturyDatabaseExists() && retryCount > 0)
						{
							retryCount--;
							Thread.Sleep(2000);
							Application.DoEvents();
						}

						if (!CBDInit.FakturyDatabaseExists())
						{
							//nie udało się stworzyć bazy danych...
							State = RunState.Exit;
							obroRelConnectToServer.Visible = false;
							tabControl7.SelectedTabPage = tabPageCanNotCreateDatabase;
							return;
						}

						State = RunState.DatabaseExists;
					}
				}
				catch (Exception exception3)
				{
					ErrorHelper.SaveErrorInformation(exception3);
					State = RunState.Exit;
					obroRelConnectToServer.Visible = false;
					tabControl7.SelectedTabPage = tabPageCanNotCreateDatabase;
				}
			}

			// Runs for every State that reaches this point. It builds a fresh global connection,
			// then initialises the settings helper and the custom fields.
			CBDPolaczenie.Connection = new DatabaseLibraries.CBDPolaczenie();
			CBDPolaczenie.Connection.Initialize();
			DatabaseLibraries.UstawieniaHelper.Initialize();
			PolaDodatkowe.Init.CustomFieldsInitializer.EnsureInitialized();

			if (State == RunState.DatabaseExists)
			{
				LoadingStatusMessage("Wykryta baza danych, sprawdzam wersję bazy danych.");

				// Exactly 563 continues to login. A lower version shows the update question with
				// State left at DatabaseExists, and a higher one exits through the newer-database
				// page.
				var currentVersion = CBDInit.BDWersja(CBDPolaczenie.Connection);
				if (currentVersion < 563)
				{
					obroRelConnectToServer.Visible = false;
					tabControl7.SelectedTabPage = _tabPageUpdateQuestion;
				}
				else if (currentVersion > 563)
				{
					State = RunState.Exit;
					obroRelConnectToServer.Visible = false;
					tabControl7.SelectedTabPage = tabPageDatabaseIsNewer;
				}
				else
				{
					State = RunState.DatabaseIsUpdated;
				}
			}

			if (State == RunState.DoDatabaseUpdate)
			{
				var updateResult = UpdateDatabase();
				if (updateResult.Result == DatabaseUpdateResult.UpdateResult.OK)
				{
					State = RunState.DatabaseIsUpdated;
				}
				else if (updateResult.Result == DatabaseUpdateResult.UpdateResult.UpdateFailed)
				{
					State = RunState.Exit;
					obroRelConnectToServer.Visible = false;
					tabControl7.SelectedTabPage = tabPageUpdateFailed;
				}
				else if (updateResult.Result == DatabaseUpdateResult.UpdateResult.DatabaseIsNewer)
				{
					State = RunState.Exit;
					obroRelConnectToServer.Visible = false;
					tabControl7.SelectedTabPage = tabPageDatabaseIsNewer;
				}
				else if (updateResult.Result == DatabaseUpdateResult.UpdateResult.DatabaseIsOlder)
				{
					// Leaves State at DoDatabaseUpdate, so OK on this page simply closes the
					// dialog.
					obroRelConnectToServer.Visible = false;
					tabControl7.SelectedTabPage = tabPageDatabaseOlder;
				}
			}

			if (State == RunState.DatabaseIsUpdated)
			{
				LoadingStatusMessage(string.Empty);

				GetSqlServerVersion();
				GetMiejscaPoPrzecinkuIValues();

				// Validates the raw editor text, not the trimmed UserName and Password properties.
				var result = UserHelper.ValidateUser(textEditUserName.Text, textEditPassword.Text, null);

				if (result.Result == UserHelper.UserValidationResult.ValidationResult.OK)
				{
					// On success the user's plugin access rights are loaded and the profile
					// becomes the application-wide current user.
					result.User.SetCustomPluginAccessLevel(UserHelper.LoadAccessRightsForUser(result.User.Id));
					CCommonSettings.CurrentUserProfile = result.User;
					State = RunState.UserAccountValidated;

					_errorProvider.ClearErrors();
					_errorProviderUser.Clear();
				}
				else
				{
					_errorProvider.ClearErrors();
					_errorProviderUser.Clear();

					// Each failure kind puts an error icon left of the matching box; for example,
					// WrongPassword marks the password box and AccountExpired marks the user-name
					// box.
					if (result.Result == UserHelper.UserValidationResult.ValidationResult.WrongUserName)
					{
						_errorProviderUser.SetIconAlignment(textEditUserName, ErrorIconAlignment.MiddleLeft);
						_errorProviderUser.SetError(textEditUserName, result.Message);
					}

					if (result.Result == UserHelper.UserValidationResult.ValidationResult.WrongPassword)
					{
						_errorProviderUser.SetIconAlignment(textEditPassword, ErrorIconAlignment.MiddleLeft);
						_errorProviderUser.SetError(textEditPassword, result.Message);
					}

					if (result.Result == UserHelper.UserValidationResult.ValidationResult.AccountExpired)
					{
						_errorProviderUser.SetIconAlignment(textEditUserName, ErrorIconAlignment.MiddleLeft);
						_errorProviderUser.SetError(textEditUserName, result.Message);
					}
					if (result.Result == UserHelper.UserValidationResult.ValidationResult.AccountChanged)
					{
						_errorProviderUser.SetIconAlignment(textEditUserName, ErrorIconAlignment.MiddleLeft);
						_errorProviderUser.SetError(textEditUserName, result.Message);
					}

					tabControl7.SelectedTabPage = tabPageLogin;
				}
			}

			if (State == RunState.UserAccountValidated)
			{
				LoadingStatusMessage(string.Empty);

				// When no licence entries are stored yet, the digits of nip (from settings, else
				// the first non-deleted entity) and of the configuration's licence number are
				// joined as "nip|licence". The result is passed through PENHelper.E and stored;
				// nothing is stored if either part is empty.
				var wpisyLicencyjne = UstawieniaHelper.GetLargeStringValue("WpisyLicencyjne");
				if (string.IsNullOrWhiteSpace(wpisyLicencyjne))
				{
					var nip = BaseClasses.Helpers.ValidationHelper.ExtractDigits(UstawieniaHelper.GetString("firrmanr", string.Empty));
					var licenceNumber = BaseClasses.Helpers.ValidationHelper.ExtractDigits(this.Configuration.LicenceNumber);

					if (string.IsNullOrWhiteSpace(nip))
					{
						nip = BaseClasses.Helpers.ValidationHelper.ExtractDigits(DatabaseObjectProvider.Cache.DatabaseCache.Cache.Podmioty.FirstOrDefault(x => !x.Usuniety)?.Nip);
					}

					if (!string.IsNullOrWhiteSpace(nip) && !string.IsNullOrWhiteSpace(licenceNumber))
					{
						var nipNumer = BaseClasses.Helpers.PENHelper.E(nip + "|" + licenceNumber);
						UstawieniaHelper.SetLargeString("WpisyLicencyjne", nipNumer);
					}
				}

				CCommonSettings.OgraniczenieIPracownikow = int.MaxValue;
				CCommonSettings.OgraniczenieIKontrahentow = int.MaxValue;
				CCommonSettings.OgraniczenieIFaktur = int.MaxValue;
				CCommonSettings.TytulProgramu = "TortazoPackage";
				CCommonSettings.WersjaProgramu = "3.0";

				State = RunState.LicenceVerification;
			}

			if (State == RunState.LicenceVerification)
			{
				// With no stored "Licencje" JSON the application runs unlicensed with MinValue
				// validity and starts LicenceService.Licence in the background.
				CCommonSettings.WpisyLicencyjne = UstawieniaHelper.GetLargeStringValue("WpisyLicencyjne");
				var jsonLicences = UstawieniaHelper.GetLargeStringValue("Licencje");

				if (string.IsNullOrWhiteSpace(jsonLicences))
				{
					CCommonSettings.TrybLicencjonowany = false;
					CCommonSettings.LicenceValidDate = DateTime.MinValue;

					var liczbaKontrahentow = DatabaseObjectProvider.Cache.DatabaseCache.Cache.Podmioty.Count(x => !x.Usuniety);

					TaskHelper.StartNewTaskWithErrorHandling<string>(DialogsStarting.Helpers.LicenceService.Licence);
				}
				else
				{
					// The decoded licences are loaded into the resolved ILicenceManager. If any is
					// unexpired, the latest DataWaznosci becomes the validity date, or MinValue
					// when none has a date.
					var licences = FMojeLicencje.Decode(jsonLicences);
					using (var licenceManager = BaseClasses.DependencyResolver.DependencyContainer.Resolve<BaseClasses.Interfaces.Functional.ILicenceManager>())
					{
						licenceManager.Instance.Initialize(licences);

						if (licenceManager.Instance.AnyNotExpiredLicenceExists())
						{
							var expirationDates = licenceManager.Instance.GetLicences().Where(x => x.DataWaznosci.HasValue).Select(x => x.DataWaznosci.Value).ToList();
							var expirationDate = ((expirationDates.Any())) ? expirationDates.Max() : DateTime.MinValue;

							CCommonSettings.TrybLicencjonowany = true;
							CCommonSettings.LicenceValidDate = expirationDate;
						}
						else
						{
							CCommonSettings.TrybLicencjonowany = false;
							CCommonSettings.LicenceValidDate = DateTime.MinValue;
						}
					}
				}

				CCommonSettings.Autoryzowany = true;

				// CID is the comma-joined MD5 of the nip digits of each non-deleted entity, in
				// cache order.
				var nipList = DatabaseObjectProvider.Cache.DatabaseCache.Cache.Podmioty.Where(x => !x.Usuniety).Select(y => ValidationHelper.ExtractDigits(y.Nip));
				CCommonSettings.CID = String.Join(",", nipList.Select(x => GlobalHelper.CalculateMD5(x)));

				// The only path that sets LoggingCompleted and returns DialogResult.OK.
				_loggingCompleted = true;

				DialogResult = DialogResult.OK;
				Close();
			}
		}

		/// <summary>
		/// Tworzy nową instancję obiektu parametrów połączenia na podstawie aktualnie wybranych opcji.
		/// </summary>
		/// <returns></returns>
		private CommonClasses.ConnectionParameters CurrentParameters()
		{
			// Reads the Advanced editors directly, so the result reflects unsaved edits.
			// PacketSize is fixed at "8192", and ConfigName and LicenceNumber are left for the
			// caller to set.
			var current = new CommonClasses.ConnectionParameters()
			{
				Workstation = _textEditComputerName.Text,
				InstanceName = _textEditDataSource.Text,
				DatabaseName = DataGettingHelper.ToString(_comboBoxEditDatabases.EditValue),
				PacketSize = "8192",
				Timeout = _textEditTimeout.Text,
				UserName = _textEditUser.Text,
				Password = _textEditPassword.Text,
				AuthenticationMode = _radioGroupAuthentication.SelectedIndex,
				EncryptConnection = this._checkEncryptConnection.Checked,
			};
			return current;
		}

		/// <summary>
		/// Dopasowuje do popularnie używanych domyślnych wartości.
		/// </summary>
		private void RefreshDefaultValues()
		{
			// The database dropdown is reduced to the default name alone, and each editor gets the
			// CBDPolaczenie default. Because the editors are bound, these values flow into the
			// selected configuration.
			_comboBoxEditDatabases.Properties.Items.Clear();
			_comboBoxEditDatabases.Properties.Items.Add(
				new DevExpress.XtraEditors.Controls.ComboBoxItem(DatabaseLibraries.CBDPolaczenie.DEF_DATABASE));

			_comboBoxEditDatabases.EditValue = DatabaseLibraries.CBDPolaczenie.DEF_DATABASE;
			_textEditComputerName.Text = DatabaseLibraries.CBDPolaczenie.DEF_SERVER_NAME;
			_textEditDataSource.Text = DatabaseLibraries.CBDPolaczenie.DEF_DATASOURCE;
			_textEditUser.Text = DatabaseLibraries.CBDPolaczenie.DEF_USERNAME;
			_textEditPassword.Text = DatabaseLibraries.CBDPolaczenie.DEF_PASSWORD;
			_textEditTimeout.Text = DatabaseLibraries.CBDPolaczenie.DEF_TIMEOUT;
			_radioGroupAuthentication.SelectedIndex = 1;
			_checkEncryptConnection.Checked = false;
		}

		private void SaveConfiguration()
		{
			// Writes to the machine-wide virtual registry location, unlike the per-user login
			// values.
			var registry = new Registry.VirtualRegistry(Registry.RegistryLocation.LocalMachine);

			try
			{
				// Every configuration becomes one row of a "config" DataSet, password and licence
				// number (column Unk2) included, and the serialised set replaces the whole
				// "ParametryPolaczenia" value.
				var result = new System.Data.DataSet("config");
				result.Tables.Add("config");
				result.Tables[0].Columns.Add("configName", typeof(string));

				result.Tables[0].Columns.Add("WorkstationId", typeof(string));
				result.Tables[0].Columns.Add("DataSource", typeof(string));
				result.Tables[0].Columns.Add("Database", typeof(string));
				result.Tables[0].Columns.Add("User", typeof(string));
				result.Tables[0].Columns.Add("password", typeof(string));
				result.Tables[0].Columns.Add("authenticationMode", typeof(int));
				result.Tables[0].Columns.Add("packetSize", typeof(string));
				result.Tables[0].Columns.Add("timeout", typeof(string));
				result.Tables[0].Columns.Add("Unk2", typeof(string));

				result.Tables[0].Columns.Add("encryptConnection", typeof(bool));

				foreach (CommonClasses.ConnectionParameters conn in _configuration)
				{
					var tableRow = result.Tables[0].NewRow();
					tableRow["configName"] = conn.ConfigName;
					tableRow["WorkstationId"] = conn.Workstation;
					tableRow["DataSource"] = conn.InstanceName;
					tableRow["Database"] = conn.DatabaseName;
					tableRow["User"] = conn.UserName;
					tableRow["password"] = conn.Password;
					tableRow["authenticationMode"] = conn.AuthenticationMode;
					tableRow["packetSize"] = conn.PacketSize;
					tableRow["timeout"] = conn.Timeout;
					tableRow["Unk2"] = conn.LicenceNumber;
					tableRow["encryptConnection"] = conn.EncryptConnection;
					result.Tables[0].Rows.Add(tableRow);
				}

				registry.SetString("ParametryPolaczenia", BaseClasses.Helpers.SerializationHelper.SerializeDataSet(result));
			}
			finally
			{
				registry.Dispose();
			}

			Registry.VirtualRegistry.SaveRegistry();
		}

		private void ConnectToExistingServer()
		{
			// Lists databases using the typed values. The current database choice is kept if there
			// is one; otherwise the first listed database is picked.
			var dataBases = CBDInit.GetDatabases(CurrentParameters());

			_comboBoxEditDatabases.Properties.Items.Clear();
			foreach (var database in dataBases)
			{
				_comboBoxEditDatabases.Properties.Items.Add(
					new DevExpress.XtraEditors.Controls.ComboBoxItem(database));
			}
			if (string.IsNullOrEmpty(DataGettingHelper.ToString(_comboBoxEditDatabases.EditValue)) && _comboBoxEditDatabases.Properties.Items.Count > 0)
			{
				_comboBoxEditDatabases.SelectedIndex = 0;
			}
			if (dataBases.Count == 0)
			{
				DH.ShowInfo("Brak baz danych na serwerze.");
			}
			else
			{
				// Picks the Polish plural form. 1 gives "baza danych" and 5 to 19 give "baz
				// danych". Any other count whose last digit is 2 to 4 gives "bazy danych", and the
				// rest give "baz danych". For example, 3 and 23 give "bazy", while 12 and 25 give
				// "baz".
				var message = dataBases.Count == 1 ? "baza danych" :
					((dataBases.Count >= 5) && (dataBases.Count <= 19)) ? "baz danych" :
					((dataBases.Count % 10 >= 2) && (dataBases.Count % 10 <= 4)) ? "bazy danych" :
					"baz danych";

				DH.ShowInfo(string.Format("Na serwerze znaleziono {0} {1}. Wybierz bazę z listy i podaj dane uwierzytelniające.", dataBases.Count, message));
			}
		}

		private void ParametersChanged()
		{
			// Nothing is shown until a configuration has been chosen on the login tab.
			if (_configParamsForLogon == null)
			{
				return;
			}

			if (_serverExists)
			{
				// The remind-password link appears only for user "sa", and only for the results
				// where it is not hidden. The licence link and the configuration hint show only
				// for NONEWBACKUP and VIRGIN.
				switch (_databaseInfo)
				{
					case DatabaseInfo.NOTEXISTS:
						this._labelProgress.Text = $"{_warningMessage} - brak bazy w tym połączeniu";
						_linkLabelLicence.Visible = false;
						_linkLabelRemindPassword.Visible = textEditUserName.Text == "sa";
						_labelControlConfigurationHint.Visible = false;
						break;

					case DatabaseInfo.NONEWBACKUP:
						this._labelProgress.Text = $"{_warningMessage} - puste połączenie";
						_linkLabelLicence.Visible = true;
						_linkLabelRemindPassword.Visible = false;
						_labelControlConfigurationHint.Visible = true;
						break;

					case DatabaseInfo.VIRGIN:
						this._labelProgress.Text = $"{_warningMessage} - wykryta baza wzorcowa";
						_linkLabelLicence.Visible = true;
						_linkLabelRemindPassword.Visible = false;
						_labelControlConfigurationHint.Visible = true;
						break;

					case DatabaseInfo.EXISTS:
						this._labelProgress.Text = $"{_warningMessage} - wykryta baza";
						_linkLabelLicence.Visible = false;
						_linkLabelRemindPassword.Visible = textEditUserName.Text == "sa";
						_labelControlConfigurationHint.Visible = false;
						break;

					case DatabaseInfo.INSUFFICIENTRIGHTS:
						this._labelProgress.Text = $"{_warningMessage} - brak racj dostepu";
						_linkLabelLicence.Visible = false;
						_linkLabelRemindPassword.Visible = textEditUserName.Text == "sa";
						_labelControlConfigurationHint.Visible = false;
						break;

					case DatabaseInfo.OTHERDATABASE:
						this._labelProgress.Text = $"{_warningMessage} - inna baza danych";
						_linkLabelLicence.Visible = false;
						_linkLabelRemindPassword.Visible = textEditUserName.Text == "sa";
						_labelControlConfigurationHint.Visible = false;
						break;

					case DatabaseInfo.SQLSERVEREXISTS:
						this._labelProgress.Text = $"{_warningMessage} - serwer domyślny";
						_linkLabelLicence.Visible = false;
						_linkLabelRemindPassword.Visible = textEditUserName.Text == "sa";
						_labelControlConfigurationHint.Visible = false;
						break;
				}

				return;
			}

			// Reached when the DEFAULT_SERVER shortcut in the timer tick set this value without a
			// successful probe.
			if (_databaseInfo == DatabaseInfo.SQLSERVEREXISTS)
			{
				this._labelProgress.Text = $"{_warningMessage} - serwer domyślny";
				_linkLabelLicence.Visible = false;
				_linkLabelRemindPassword.Visible = textEditUserName.Text == "sa";
				_labelControlConfigurationHint.Visible = false;
				return;
			}

			if (_databaseInfo == DatabaseInfo.CONNECTIONERROR)
			{
				this._labelProgress.Text = $"{_warningMessage} - błąd połączenia";
				_linkLabelLicence.Visible = false;
				_linkLabelRemindPassword.Visible = textEditUserName.Text == "sa";
				_labelControlConfigurationHint.Visible = false;
				return;
			}

			// Any other result, such as NOTEXISTS from a failed probe, gets the no-connection
			// text; link visibility is left as it was.
			this._labelProgress.Text = $"{_warningMessage} brak połączenia z serwerem";
			_labelControlConfigurationHint.Visible = false;
		}

		private void ShowServerError()
		{
			string message;

			// Index 1 is application user authentication, so the message also asks the user to
			// check the authentication type.
			if (_radioGroupAuthentication.SelectedIndex == 1)
			{
				message = "Błąd połączenia z serwerem.\r\nNależy sprawdzić czy Microsoft SQL Service działa.\r\nNależy również sprawdzić czy używany typ uwierzytelnienia jest poprawny.";
			}
			else
			{
				message = "Błąd połączenia z serwerem. Proszę sprawdzić czy nazwa stacji i nazwa SQL Servera jest poprawna.";
			}

			message += "\r\n\r\nPodaj nazwę komputera, typ uwierzytelniania oraz nazwę SQL Servera a następnie wciśnij przycisk szukaj.";
			DH.ShowWarning(message);
		}

		/// <summary>
		/// Szuka serwerów oraz sprawdza istnienie potrzebnych baz danych na serwerze
		/// </summary>
		/// <returns></returns>
		private DatabaseInfo CheckServer()
		{
			// Runs on a worker task and writes both shared fields before returning. It passes 8
			// where ChangePage and the Advanced-tab checks pass 0.
			_serverExists = CBDInit.SQLServerExists(Configuration, 8);
			_databaseInfo = (_serverExists) ? CBDInit.FakturyDatabaseExists(Configuration, 8) : DatabaseInfo.NOTEXISTS;

			return _databaseInfo;
		}

		private void LoadingStatusMessage(string message)
		{
			// Writes the bottom-bar label, not the login tab's _labelProgress.
			this._labelControlSearchResult.Text = message;
		}

		private void FillConfigurations()
		{
			// Each item's value is its index in _configuration, which is how the selection handler
			// maps SelectedIndex to BindingSource.Position. It must be rerun after the list
			// changes.
			this._comboBoxEditConfigList.Properties.Items.Clear();
			for (var configId = 0; configId < _configuration.Count; configId++)
			{
				var config = _configuration[configId];
				this._comboBoxEditConfigList.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(config.ToString(), configId, -1));
			}
		}

		#endregion

		#region designer

		/// <summary>
		/// Builds nine header-less tab pages that only code switches between, along with the event
		/// wiring and the two timers (a 10 ms fade and a 500 ms probe delay). Which handler a link
		/// runs is set only by this wiring; for example, linkLabel6 runs
		/// _linkLabelNewConfig_LinkClicked.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FLogging));
			backgroundWorker = new BackgroundWorker();
			barAndDockingController1 = new DevExpress.XtraBars.BarAndDockingController();
			tortazoBackstagePanel1 = new CommonControls.TortazoBackstagePanel();
			_introductionSlidesPanel = new System.Windows.Forms.Panel();
			_labelControlConfigurationHint = new LabelControl();
			_labelProgress = new LabelControl();
			label19 = new LabelControl();
			textEditUserName = new TextEdit();
			_panelLoginDetails = new System.Windows.Forms.Panel();
			_linkLabelLicence = new CommonControls.TortazoLinkLabel();
			_linkLabelRemindPassword = new CommonControls.TortazoLinkLabel();
			textEditPassword = new TextEdit();
			_imgComboConfigList = new ImageComboBoxEdit();
			label18 = new LabelControl();
			label20 = new LabelControl();
			_checkSaveAccesPassword = new CheckEdit();
			_checkSaveUserName = new CheckEdit();
			backstageViewTabItemUserName = new DevExpress.XtraBars.Ribbon.BackstageViewTabItem();
			backstageViewTabItemServerConfig = new DevExpress.XtraBars.Ribbon.BackstageViewTabItem();
			tortazoPanel2 = new CommonControls.TortazoPanelWithBorder();
			_labelControlSearchResult = new LabelControl();
			obroRelConnectToServer = new CommonControls.TortazoButton();
			obroRelOk = new CommonControls.TortazoButton();
			obroRelCancel = new CommonControls.TortazoButton();
			tortazoHeader1 = new CommonControls.TortazoHeader();
			tabControl7 = new XtraTabControl();
			tabPageLogin = new XtraTabPage();
			tabPageConfig = new XtraTabPage();
			tortazoPanel1 = new CommonControls.TortazoPanel();
			_comboBoxEditConfigList = new ImageComboBoxEdit();
			_checkEncryptConnection = new CheckEdit();
			finePanel1 = new CommonControls.FinePanel();
			_linkLabelWww_UzyskajLicencje = new CommonControls.TortazoLinkLabel();
			linkLabel1 = new CommonControls.TortazoLinkLabel();
			linkLabel2 = new CommonControls.TortazoLinkLabel();
			linkLabel3 = new CommonControls.TortazoLinkLabel();
			linkLabel4 = new CommonControls.TortazoLinkLabel();
			linkLabel5 = new CommonControls.TortazoLinkLabel();
			linkLabel6 = new CommonControls.TortazoLinkLabel();
			_radioGroupAuthentication = new RadioGroup();
			label2 = new System.Windows.Forms.Label();
			labelAuthentication = new System.Windows.Forms.Label();
			labelTimeout = new System.Windows.Forms.Label();
			labelPassword = new System.Windows.Forms.Label();
			labelUser = new System.Windows.Forms.Label();
			labelProtocol = new System.Windows.Forms.Label();
			label1 = new System.Windows.Forms.Label();
			_textEditPassword = new TextEdit();
			_textEditTimeout = new TextEdit();
			_textEditUser = new TextEdit();
			_textEditDataSource = new TextEdit();
			_textEditComputerName = new TextEdit();
			label12 = new LabelControl();
			_comboBoxEditDatabases = new ComboBoxEdit();
			tabPageNoSqlServerFound = new XtraTabPage();
			linkLabel12 = new CommonControls.TortazoLinkLabel();
			pictureBox11 = new System.Windows.Forms.PictureBox();
			pictureBox12 = new System.Windows.Forms.PictureBox();
			_linkLabelConnectToSqlServer = new CommonControls.TortazoLinkLabel();
			_linkLabelSearchSqlServers = new CommonControls.TortazoLinkLabel();
			_labelNoSqlServerFoundMessage = new LabelControl();
			_tabPageUpdateQuestion = new XtraTabPage();
			pictureBox13 = new System.Windows.Forms.PictureBox();
			pictureBox14 = new System.Windows.Forms.PictureBox();
			_linkLabelSkipUpdate = new CommonControls.TortazoLinkLabel();
			_linkLabelDatabaseUpdate = new CommonControls.TortazoLinkLabel();
			_labelControlUpdateMessage = new LabelControl();
			tabPageUpdateFailed = new XtraTabPage();
			pictureBox7 = new System.Windows.Forms.PictureBox();
			pictureBox8 = new System.Windows.Forms.PictureBox();
			_linkLabelUpdateFailedClose = new CommonControls.TortazoLinkLabel();
			_linkLabelUpdateFailedOpenErrorFolder = new CommonControls.TortazoLinkLabel();
			_labelControlUpdateFailed = new LabelControl();
			tabPageDatabaseIsNewer = new XtraTabPage();
			pictureBox3 = new System.Windows.Forms.PictureBox();
			pictureBox4 = new System.Windows.Forms.PictureBox();
			_linkLabelNewerDatabaseClose = new CommonControls.TortazoLinkLabel();
			_linkLabelNewerDatabaseContactSupport = new CommonControls.TortazoLinkLabel();
			_labelControlDatabaseIsNewer = new LabelControl();
			tabPageDatabaseOlder = new XtraTabPage();
			pictureBox9 = new System.Windows.Forms.PictureBox();
			pictureBox10 = new System.Windows.Forms.PictureBox();
			_linkLabelDatabaseOlderClose = new CommonControls.TortazoLinkLabel();
			_linkLabelDatabaseOlderOpenErrorFolder = new CommonControls.TortazoLinkLabel();
			_labelControlDatabaseOlder = new LabelControl();
			tabPageServerBackupConflict = new XtraTabPage();
			pictureBox1 = new System.Windows.Forms.PictureBox();
			pictureBox2 = new System.Windows.Forms.PictureBox();
			_linkBackupConflictLogIn = new CommonControls.TortazoLinkLabel();
			_linkLabelBackupConflict = new CommonControls.TortazoLinkLabel();
			_labelControlBackupConflict = new LabelControl();
			tabPageCanNotCreateDatabase = new XtraTabPage();
			pictureBox5 = new System.Windows.Forms.PictureBox();
			pictureBox6 = new System.Windows.Forms.PictureBox();
			_linkLabelCloseApplication = new CommonControls.TortazoLinkLabel();
			_linkLabelCanNotCreateOpenErrorFolder = new CommonControls.TortazoLinkLabel();
			_labelControlNoDatabase = new LabelControl();
			_errorProvider = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider();
			_errorProviderUser = new ErrorProvider();
			_panelMain = new System.Windows.Forms.Panel();
			errorUserAccountValidationResult = new ErrorProvider();
			timerFormValueChanged = new System.Windows.Forms.Timer();
			_timerShowLogin = new System.Windows.Forms.Timer();
			((System.ComponentModel.ISupportInitialize)barAndDockingController1).BeginInit();
			tortazoBackstagePanel1.SuspendLayout();
			_introductionSlidesPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)textEditUserName.Properties).BeginInit();
			_panelLoginDetails.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)textEditPassword.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)_imgComboConfigList.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)_checkSaveAccesPassword.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)_checkSaveUserName.Properties).BeginInit();
			tortazoPanel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)tabControl7).BeginInit();
			tabControl7.SuspendLayout();
			tabPageLogin.SuspendLayout();
			tabPageConfig.SuspendLayout();
			tortazoPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)_comboBoxEditConfigList.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)_checkEncryptConnection.Properties).BeginInit();
			finePanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)_radioGroupAuthentication.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)_textEditPassword.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)_textEditTimeout.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)_textEditUser.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)_textEditDataSource.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)_textEditComputerName.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)_comboBoxEditDatabases.Properties).BeginInit();
			tabPageNoSqlServerFound.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)pictureBox11).BeginInit();
			((System.ComponentModel.ISupportInitialize)pictureBox12).BeginInit();
			_tabPageUpdateQuestion.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)pictureBox13).BeginInit();
			((System.ComponentModel.ISupportInitialize)pictureBox14).BeginInit();
			tabPageUpdateFailed.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)pictureBox7).BeginInit();
			((System.ComponentModel.ISupportInitialize)pictureBox8).BeginInit();
			tabPageDatabaseIsNewer.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)pictureBox3).BeginInit();
			((System.ComponentModel.ISupportInitialize)pictureBox4).BeginInit();
			tabPageDatabaseOlder.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)pictureBox9).BeginInit();
			((System.ComponentModel.ISupportInitialize)pictureBox10).BeginInit();
			tabPageServerBackupConflict.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)pictureBox1).BeginInit();
			((System.ComponentModel.ISupportInitialize)pictureBox2).BeginInit();
			tabPageCanNotCreateDatabase.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)pictureBox5).BeginInit();
			((System.ComponentModel.ISupportInitialize)pictureBox6).BeginInit();
			((System.ComponentModel.ISupportInitialize)_errorProvider).BeginInit();
			((System.ComponentModel.ISupportInitialize)_errorProviderUser).BeginInit();
			_panelMain.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)errorUserAccountValidationResult).BeginInit();
			SuspendLayout();
			barAndDockingController1.LookAndFeel.UseDefaultLookAndFeel = false;
			barAndDockingController1.PropertiesBar.AllowLinkLighting = false;
			tortazoBackstagePanel1.BackColor = System.Drawing.Color.White;
			tortazoBackstagePanel1.Controls.Add(_introductionSlidesPanel);
			tortazoBackstagePanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			tortazoBackstagePanel1.Location = new System.Drawing.Point(0, 0);
			tortazoBackstagePanel1.Name = "tortazoBackstagePanel1";
			tortazoBackstagePanel1.Size = new System.Drawing.Size(624, 319);
			tortazoBackstagePanel1.TabIndex = 0;
			_introductionSlidesPanel.Controls.Add(_labelControlConfigurationHint);
			_introductionSlidesPanel.Controls.Add(_labelProgress);
			_introductionSlidesPanel.Controls.Add(label19);
			_introductionSlidesPanel.Controls.Add(textEditUserName);
			_introductionSlidesPanel.Controls.Add(_panelLoginDetails);
			_introductionSlidesPanel.Controls.Add(textEditPassword);
			_introductionSlidesPanel.Controls.Add(_imgComboConfigList);
			_introductionSlidesPanel.Controls.Add(label18);
			_introductionSlidesPanel.Controls.Add(label20);
			_introductionSlidesPanel.Controls.Add(_checkSaveAccesPassword);
			_introductionSlidesPanel.Controls.Add(_checkSaveUserName);
			_introductionSlidesPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			_introductionSlidesPanel.Location = new System.Drawing.Point(0, 0);
			_introductionSlidesPanel.Name = "_introductionSlidesPanel";
			_introductionSlidesPanel.Size = new System.Drawing.Size(624, 319);
			_introductionSlidesPanel.TabIndex = 0;
			_labelControlConfigurationHint.Appearance.BackColor = System.Drawing.Color.FromArgb(221, 182, 239);
			_labelControlConfigurationHint.Appearance.Options.UseBackColor = true;
			_labelControlConfigurationHint.Appearance.Options.UseTextOptions = true;
			_labelControlConfigurationHint.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			_labelControlConfigurationHint.AutoSizeMode = LabelAutoSizeMode.None;
			_labelControlConfigurationHint.Dock = System.Windows.Forms.DockStyle.Top;
			_labelControlConfigurationHint.Location = new System.Drawing.Point(0, 0);
			_labelControlConfigurationHint.Name = "_labelControlConfigurationHint";
			_labelControlConfigurationHint.Padding = new System.Windows.Forms.Padding(8, 0, 8, 0);
			_labelControlConfigurationHint.Size = new System.Drawing.Size(624, 25);
			_labelControlConfigurationHint.TabIndex = 22;
			_labelControlConfigurationHint.Text = "Wybierz konfigurację połączenia do istniejącej bazy danych.";
			_labelControlConfigurationHint.Visible = false;
			_labelProgress.Appearance.ForeColor = System.Drawing.Color.Silver;
			_labelProgress.Appearance.Options.UseForeColor = true;
			_labelProgress.Location = new System.Drawing.Point(8, 300);
			_labelProgress.Name = "_labelProgress";
			_labelProgress.Size = new System.Drawing.Size(20, 13);
			_labelProgress.TabIndex = 13;
			_labelProgress.Text = "----";
			label19.Appearance.ForeColor = System.Drawing.Color.Gray;
			label19.Appearance.Options.UseForeColor = true;
			label19.Location = new System.Drawing.Point(121, 106);
			label19.Name = "label19";
			label19.Size = new System.Drawing.Size(60, 13);
			label19.TabIndex = 2;
			label19.Text = "Zaawansowane";
			textEditUserName.Location = new System.Drawing.Point(194, 149);
			textEditUserName.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
			textEditUserName.Name = "textEditUserName";
			textEditUserName.Properties.MaxLength = 256;
			textEditUserName.Size = new System.Drawing.Size(247, 20);
			textEditUserName.TabIndex = 5;
			textEditUserName.TextChanged += new System.EventHandler(textEditUserName_TextChanged);
			textEditUserName.KeyUp += new System.Windows.Forms.KeyEventHandler(_textEdit_KeyUp);
			_panelLoginDetails.Controls.Add(_linkLabelLicence);
			_panelLoginDetails.Controls.Add(_linkLabelRemindPassword);
			_panelLoginDetails.Location = new System.Drawing.Point(115, 201);
			_panelLoginDetails.Name = "_panelLoginDetails";
			_panelLoginDetails.Padding = new System.Windows.Forms.Padding(2);
			_panelLoginDetails.Size = new System.Drawing.Size(392, 90);
			_panelLoginDetails.TabIndex = 8;
			_linkLabelLicence.Dock = System.Windows.Forms.DockStyle.Top;
			_linkLabelLicence.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			_linkLabelLicence.Location = new System.Drawing.Point(2, 27);
			_linkLabelLicence.Margin = new System.Windows.Forms.Padding(3);
			_linkLabelLicence.Name = "_linkLabelLicence";
			_linkLabelLicence.Size = new System.Drawing.Size(388, 25);
			_linkLabelLicence.TabIndex = 2;
			_linkLabelLicence.TabStop = true;
			_linkLabelLicence.Text = "Dostępne bazy danych";
			_linkLabelLicence.Visible = false;
			_linkLabelLicence.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(_linkLabelWwwUzyskajLicencje_LinkClicked);
			_linkLabelRemindPassword.Dock = System.Windows.Forms.DockStyle.Top;
			_linkLabelRemindPassword.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			_linkLabelRemindPassword.Location = new System.Drawing.Point(2, 2);
			_linkLabelRemindPassword.Margin = new System.Windows.Forms.Padding(3);
			_linkLabelRemindPassword.Name = "_linkLabelRemindPassword";
			_linkLabelRemindPassword.Size = new System.Drawing.Size(388, 25);
			_linkLabelRemindPassword.TabIndex = 0;
			_linkLabelRemindPassword.TabStop = true;
			_linkLabelRemindPassword.Text = "Wybierz bazę danych";
			_linkLabelRemindPassword.Visible = false;
			_linkLabelRemindPassword.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(_linkLabelRemindPassword_LinkClicked);
			textEditPassword.Location = new System.Drawing.Point(194, 172);
			textEditPassword.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
			textEditPassword.Name = "textEditPassword";
			textEditPassword.Properties.MaxLength = 256;
			textEditPassword.Properties.PasswordChar = '●';
			textEditPassword.Size = new System.Drawing.Size(247, 20);
			textEditPassword.TabIndex = 7;
			textEditPassword.TextChanged += new System.EventHandler(textEditPassword_TextChanged);
			textEditPassword.KeyUp += new System.Windows.Forms.KeyEventHandler(_textEdit_KeyUp);
			_imgComboConfigList.Location = new System.Drawing.Point(194, 103);
			_imgComboConfigList.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
			_imgComboConfigList.Name = "_imgComboConfigList";
			_imgComboConfigList.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
			_imgComboConfigList.Properties.DropDownItemHeight = 20;
			_imgComboConfigList.Properties.DropDownRows = 10;
			_imgComboConfigList.Size = new System.Drawing.Size(247, 20);
			_imgComboConfigList.TabIndex = 3;
			_imgComboConfigList.SelectedIndexChanged += new System.EventHandler(_imgComboConfigList_SelectedIndexChanged);
			label18.Appearance.ForeColor = System.Drawing.Color.Gray;
			label18.Appearance.Options.UseForeColor = true;
			label18.Location = new System.Drawing.Point(121, 175);
			label18.Name = "label18";
			label18.Size = new System.Drawing.Size(27, 13);
			label18.TabIndex = 6;
			label18.Text = "Provider";
			label20.Appearance.ForeColor = System.Drawing.Color.Gray;
			label20.Appearance.Options.UseForeColor = true;
			label20.Location = new System.Drawing.Point(121, 152);
			label20.Name = "label20";
			label20.Size = new System.Drawing.Size(54, 13);
			label20.TabIndex = 4;
			label20.Text = "Nazwa SQL";
			_checkSaveAccesPassword.EditValue = true;
			_checkSaveAccesPassword.Location = new System.Drawing.Point(194, 78);
			_checkSaveAccesPassword.Name = "_checkSaveAccesPassword";
			_checkSaveAccesPassword.Properties.Caption = "Zapamiętaj hasło";
			_checkSaveAccesPassword.Size = new System.Drawing.Size(174, 19);
			_checkSaveAccesPassword.TabIndex = 1;
			_checkSaveAccesPassword.Visible = false;
			_checkSaveUserName.EditValue = true;
			_checkSaveUserName.Location = new System.Drawing.Point(194, 53);
			_checkSaveUserName.Name = "_checkSaveUserName";
			_checkSaveUserName.Properties.Caption = "Zapamiętaj ostatnie logowanie";
			_checkSaveUserName.Size = new System.Drawing.Size(174, 19);
			_checkSaveUserName.TabIndex = 0;
			_checkSaveUserName.Visible = false;
			backstageViewTabItemUserName.Appearance.ForeColor = System.Drawing.Color.DarkGray;
			backstageViewTabItemUserName.Appearance.Options.UseForeColor = true;
			backstageViewTabItemUserName.AppearanceSelected.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
			backstageViewTabItemUserName.AppearanceSelected.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
			backstageViewTabItemUserName.AppearanceSelected.Options.UseBackColor = true;
			backstageViewTabItemUserName.Caption = "Dane logowania";
			backstageViewTabItemUserName.Name = "backstageViewTabItemUserName";
			backstageViewTabItemServerConfig.Appearance.ForeColor = System.Drawing.Color.DarkGray;
			backstageViewTabItemServerConfig.Appearance.Options.UseForeColor = true;
			backstageViewTabItemServerConfig.AppearanceSelected.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
			backstageViewTabItemServerConfig.AppearanceSelected.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
			backstageViewTabItemServerConfig.AppearanceSelected.Options.UseBackColor = true;
			backstageViewTabItemServerConfig.Caption = "Konfiguracja";
			backstageViewTabItemServerConfig.Name = "backstageViewTabItemServerConfig";
			tortazoPanel2.BackColor = System.Drawing.Color.WhiteSmoke;
			tortazoPanel2.Controls.Add(_labelControlSearchResult);
			tortazoPanel2.Controls.Add(obroRelConnectToServer);
			tortazoPanel2.Controls.Add(obroRelOk);
			tortazoPanel2.Controls.Add(obroRelCancel);
			tortazoPanel2.Dock = System.Windows.Forms.DockStyle.Bottom;
			tortazoPanel2.LineColor = System.Drawing.Color.WhiteSmoke;
			tortazoPanel2.Location = new System.Drawing.Point(1, 404);
			tortazoPanel2.Name = "tortazoPanel2";
			tortazoPanel2.Size = new System.Drawing.Size(623, 45);
			tortazoPanel2.TabIndex = 1;
			_labelControlSearchResult.Appearance.ForeColor = System.Drawing.Color.Gray;
			_labelControlSearchResult.Appearance.Options.UseForeColor = true;
			_labelControlSearchResult.Location = new System.Drawing.Point(115, 16);
			_labelControlSearchResult.Name = "_labelControlSearchResult";
			_labelControlSearchResult.Size = new System.Drawing.Size(20, 13);
			_labelControlSearchResult.TabIndex = 3;
			_labelControlSearchResult.Text = "----";
			obroRelConnectToServer.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			obroRelConnectToServer.Location = new System.Drawing.Point(8, 10);
			obroRelConnectToServer.Name = "obroRelConnectToServer";
			obroRelConnectToServer.Size = new System.Drawing.Size(100, 25);
			obroRelConnectToServer.TabIndex = 2;
			obroRelConnectToServer.Text = "Zaawansowane";
			obroRelConnectToServer.VisibleChanged += new System.EventHandler(_panelError_VisibleChanged);
			obroRelConnectToServer.Click += new System.EventHandler(switchTabLogin_Click);
			obroRelOk.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			obroRelOk.Location = new System.Drawing.Point(459, 10);
			obroRelOk.Name = "obroRelOk";
			obroRelOk.Size = new System.Drawing.Size(75, 25);
			obroRelOk.TabIndex = 0;
			obroRelOk.Text = "OK";
			obroRelOk.Click += new System.EventHandler(obroRelOk_Click);
			obroRelCancel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			obroRelCancel.Location = new System.Drawing.Point(540, 10);
			obroRelCancel.Name = "obroRelCancel";
			obroRelCancel.Size = new System.Drawing.Size(75, 25);
			obroRelCancel.TabIndex = 1;
			obroRelCancel.Text = "Anuluj";
			obroRelCancel.Click += new System.EventHandler(obroRelCancel_Click);
			tortazoHeader1.BackColor = System.Drawing.Color.Transparent;
			tortazoHeader1.Dock = System.Windows.Forms.DockStyle.Top;
			tortazoHeader1.LineColor = System.Drawing.Color.LightGray;
			tortazoHeader1.Location = new System.Drawing.Point(1, 1);
			tortazoHeader1.Margin = new System.Windows.Forms.Padding(3, 3, 3, 10);
			tortazoHeader1.Name = "tortazoHeader1";
			tortazoHeader1.Size = new System.Drawing.Size(623, 84);
			tortazoHeader1.TabIndex = 0;
			tortazoHeader1.Text = "Logowanie";
			tabControl7.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			tabControl7.BorderStylePage = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			tabControl7.HeaderOrientation = DevExpress.XtraTab.TabOrientation.Horizontal;
			tabControl7.Location = new System.Drawing.Point(-1, -1);
			tabControl7.Name = "tabControl7";
			tabControl7.SelectedTabPage = tabPageLogin;
			tabControl7.ShowHeaderFocus = DevExpress.Utils.DefaultBoolean.False;
			tabControl7.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
			tabControl7.Size = new System.Drawing.Size(630, 325);
			tabControl7.TabIndex = 0;
			tabControl7.TabPages.AddRange(new XtraTabPage[]
			{
				tabPageLogin,
				tabPageConfig,
				tabPageNoSqlServerFound,
				_tabPageUpdateQuestion,
				tabPageUpdateFailed,
				tabPageDatabaseIsNewer,
				tabPageDatabaseOlder,
				tabPageServerBackupConflict,
				tabPageCanNotCreateDatabase
			});
			tabControl7.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(tabControl7_SelectedPageChanged);
			tabPageLogin.Controls.Add(tortazoBackstagePanel1);
			tabPageLogin.Name = "tabPageLogin";
			tabPageLogin.Size = new System.Drawing.Size(624, 319);
			tabPageLogin.Text = "Dane logowania";
			tabPageConfig.Controls.Add(tortazoPanel1);
			tabPageConfig.Name = "tabPageConfig";
			tabPageConfig.Size = new System.Drawing.Size(624, 319);
			tabPageConfig.Text = "Konfiguracja";
			tortazoPanel1.BackColor = System.Drawing.Color.White;
			tortazoPanel1.Controls.Add(_comboBoxEditConfigList);
			tortazoPanel1.Controls.Add(_checkEncryptConnection);
			tortazoPanel1.Controls.Add(finePanel1);
			tortazoPanel1.Controls.Add(_radioGroupAuthentication);
			tortazoPanel1.Controls.Add(label2);
			tortazoPanel1.Controls.Add(labelAuthentication);
			tortazoPanel1.Controls.Add(labelTimeout);
			tortazoPanel1.Controls.Add(labelPassword);
			tortazoPanel1.Controls.Add(labelUser);
			tortazoPanel1.Controls.Add(labelProtocol);
			tortazoPanel1.Controls.Add(label1);
			tortazoPanel1.Controls.Add(_textEditPassword);
			tortazoPanel1.Controls.Add(_textEditTimeout);
			tortazoPanel1.Controls.Add(_textEditUser);
			tortazoPanel1.Controls.Add(_textEditDataSource);
			tortazoPanel1.Controls.Add(_textEditComputerName);
			tortazoPanel1.Controls.Add(label12);
			tortazoPanel1.Controls.Add(_comboBoxEditDatabases);
			tortazoPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			tortazoPanel1.Location = new System.Drawing.Point(0, 0);
			tortazoPanel1.Name = "tortazoPanel1";
			tortazoPanel1.Size = new System.Drawing.Size(624, 319);
			tortazoPanel1.TabIndex = 0;
			_comboBoxEditConfigList.Location = new System.Drawing.Point(385, 37);
			_comboBoxEditConfigList.Name = "_comboBoxEditConfigList";
			_comboBoxEditConfigList.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
			_comboBoxEditConfigList.Properties.DropDownItemHeight = 20;
			_comboBoxEditConfigList.Properties.DropDownRows = 10;
			_comboBoxEditConfigList.Size = new System.Drawing.Size(218, 20);
			_comboBoxEditConfigList.TabIndex = 2;
			_comboBoxEditConfigList.SelectedIndexChanged += new System.EventHandler(_comboBoxEditConfigList_SelectedIndexChanged);
			_checkEncryptConnection.Location = new System.Drawing.Point(235, 277);
			_checkEncryptConnection.Name = "_checkEncryptConnection";
			_checkEncryptConnection.Properties.Caption = "Process the input in encrypted mode";
			_checkEncryptConnection.Size = new System.Drawing.Size(202, 19);
			_checkEncryptConnection.TabIndex = 16;
			finePanel1.BorderColor = System.Drawing.Color.FromArgb(127, 157, 185);
			finePanel1.Controls.Add(_linkLabelWww_UzyskajLicencje);
			finePanel1.Controls.Add(linkLabel1);
			finePanel1.Controls.Add(linkLabel2);
			finePanel1.Controls.Add(linkLabel3);
			finePanel1.Controls.Add(linkLabel4);
			finePanel1.Controls.Add(linkLabel5);
			finePanel1.Controls.Add(linkLabel6);
			finePanel1.Dock = System.Windows.Forms.DockStyle.Left;
			finePanel1.HeaderText = string.Empty;
			finePanel1.Location = new System.Drawing.Point(0, 25);
			finePanel1.Name = "finePanel1";
			finePanel1.PanelType = CommonControls.EFinePanelType.Green;
			finePanel1.Size = new System.Drawing.Size(220, 294);
			finePanel1.TabIndex = 0;
			_linkLabelWww_UzyskajLicencje.AutoSize = true;
			_linkLabelWww_UzyskajLicencje.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			_linkLabelWww_UzyskajLicencje.Location = new System.Drawing.Point(12, 256);
			_linkLabelWww_UzyskajLicencje.Name = "_linkLabelWww_UzyskajLicencje";
			_linkLabelWww_UzyskajLicencje.Size = new System.Drawing.Size(45, 15);
			_linkLabelWww_UzyskajLicencje.TabIndex = 6;
			_linkLabelWww_UzyskajLicencje.TabStop = true;
			_linkLabelWww_UzyskajLicencje.Text = "Więcej...";
			_linkLabelWww_UzyskajLicencje.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(_linkLabelUpdateFailedWww_LinkClicked);
			linkLabel1.AutoSize = true;
			linkLabel1.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			linkLabel1.Location = new System.Drawing.Point(12, 37);
			linkLabel1.Name = "linkLabel1";
			linkLabel1.Size = new System.Drawing.Size(103, 15);
			linkLabel1.TabIndex = 1;
			linkLabel1.TabStop = true;
			linkLabel1.Text = "Usuń duplikat konfiguracji";
			linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(_linkLabelForgetConfig_LinkClicked);
			linkLabel2.AutoSize = true;
			linkLabel2.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			linkLabel2.Location = new System.Drawing.Point(12, 164);
			linkLabel2.Name = "linkLabel2";
			linkLabel2.Size = new System.Drawing.Size(169, 15);
			linkLabel2.TabIndex = 5;
			linkLabel2.TabStop = true;
			linkLabel2.Text = "Zapomniałem hasła do programu";
			linkLabel2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(_linkLabelInstall_LinkClicked);
			linkLabel3.AutoSize = true;
			linkLabel3.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			linkLabel3.Location = new System.Drawing.Point(12, 101);
			linkLabel3.Name = "linkLabel3";
			linkLabel3.Size = new System.Drawing.Size(173, 15);
			linkLabel3.TabIndex = 3;
			linkLabel3.TabStop = true;
			linkLabel3.Text = "Sprawdź połączenie z serwerem";
			linkLabel3.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(linkLabelDatabases_LinkClicked);
			linkLabel4.AutoSize = true;
			linkLabel4.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			linkLabel4.Location = new System.Drawing.Point(12, 77);
			linkLabel4.Name = "linkLabel4";
			linkLabel4.Size = new System.Drawing.Size(158, 15);
			linkLabel4.TabIndex = 2;
			linkLabel4.TabStop = true;
			linkLabel4.Text = "Sprawdź bazy na serwerze";
			linkLabel4.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(_linkLabelRefreshDatabases_LinkClicked);
			linkLabel5.AutoSize = true;
			linkLabel5.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			linkLabel5.Location = new System.Drawing.Point(12, 140);
			linkLabel5.Name = "linkLabel5";
			linkLabel5.Size = new System.Drawing.Size(189, 15);
			linkLabel5.TabIndex = 4;
			linkLabel5.TabStop = true;
			linkLabel5.Text = "Tworzę konfigurację lokalną/serwera";
			linkLabel5.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(obroRelTestConnection_LinkClicked);
			linkLabel6.AutoSize = true;
			linkLabel6.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			linkLabel6.Location = new System.Drawing.Point(12, 13);
			linkLabel6.Name = "linkLabel6";
			linkLabel6.Size = new System.Drawing.Size(107, 15);
			linkLabel6.TabIndex = 0;
			linkLabel6.TabStop = true;
			linkLabel6.Text = "Moje licencje i raporty";
			linkLabel6.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(_linkLabelNewConfig_LinkClicked);
			_radioGroupAuthentication.EditValue = true;
			_radioGroupAuthentication.Location = new System.Drawing.Point(231, 164);
			_radioGroupAuthentication.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
			_radioGroupAuthentication.Name = "_radioGroupAuthentication";
			_radioGroupAuthentication.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			_radioGroupAuthentication.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[]
			{
				new DevExpress.XtraEditors.Controls.RadioGroupItem(false, "Użytkownik systemu operacyjnego"),
				new DevExpress.XtraEditors.Controls.RadioGroupItem(true, "Użytkownik aplikacji")
			});
			_radioGroupAuthentication.Size = new System.Drawing.Size(351, 56);
			_radioGroupAuthentication.TabIndex = 11;
			label2.AutoSize = true;
			label2.Location = new System.Drawing.Point(234, 40);
			label2.Name = "label2";
			label2.Size = new System.Drawing.Size(67, 13);
			label2.TabIndex = 1;
			label2.Text = "Zaawansowane";
			labelAuthentication.AutoSize = true;
			labelAuthentication.Location = new System.Drawing.Point(234, 144);
			labelAuthentication.Name = "labelAuthentication";
			labelAuthentication.Size = new System.Drawing.Size(117, 13);
			labelAuthentication.TabIndex = 9;
			labelAuthentication.Text = "Typ uwierzytelniania SQL";
			labelTimeout.AutoSize = true;
			labelTimeout.Location = new System.Drawing.Point(272, 249);
			labelTimeout.Name = "labelTimeout";
			labelTimeout.Size = new System.Drawing.Size(34, 13);
			labelTimeout.TabIndex = 14;
			labelTimeout.Text = "Provider";
			labelPassword.AutoSize = true;
			labelPassword.Location = new System.Drawing.Point(272, 226);
			labelPassword.Name = "labelPassword";
			labelPassword.Size = new System.Drawing.Size(61, 13);
			labelPassword.TabIndex = 12;
			labelPassword.Text = "Nazwa SQL";
			labelUser.AutoSize = true;
			labelUser.Location = new System.Drawing.Point(234, 120);
			labelUser.Name = "labelUser";
			labelUser.Size = new System.Drawing.Size(103, 13);
			labelUser.TabIndex = 7;
			labelUser.Text = "Nazwa użytkownika";
			labelProtocol.AutoSize = true;
			labelProtocol.Location = new System.Drawing.Point(234, 97);
			labelProtocol.Name = "labelProtocol";
			labelProtocol.Size = new System.Drawing.Size(145, 13);
			labelProtocol.TabIndex = 5;
			labelProtocol.Text = "Nr portu SQL na maszynie";
			label1.AutoSize = true;
			label1.Location = new System.Drawing.Point(234, 74);
			label1.Name = "label1";
			label1.Size = new System.Drawing.Size(141, 13);
			label1.TabIndex = 3;
			label1.Text = "Protokół i nazwa stacji SQL";
			_textEditPassword.Location = new System.Drawing.Point(385, 246);
			_textEditPassword.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
			_textEditPassword.Name = "_textEditPassword";
			_textEditPassword.Properties.MaxLength = 256;
			_textEditPassword.Properties.PasswordChar = '●';
			_textEditPassword.Size = new System.Drawing.Size(218, 20);
			_textEditPassword.TabIndex = 15;
			_textEditTimeout.Location = new System.Drawing.Point(385, 141);
			_textEditTimeout.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
			_textEditTimeout.Name = "_textEditTimeout";
			_textEditTimeout.Properties.MaxLength = 3;
			_textEditTimeout.Size = new System.Drawing.Size(75, 20);
			_textEditTimeout.TabIndex = 10;
			_textEditUser.Location = new System.Drawing.Point(385, 223);
			_textEditUser.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
			_textEditUser.Name = "_textEditUser";
			_textEditUser.Properties.MaxLength = 256;
			_textEditUser.Size = new System.Drawing.Size(218, 20);
			_textEditUser.TabIndex = 13;
			_textEditDataSource.Location = new System.Drawing.Point(385, 94);
			_textEditDataSource.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
			_textEditDataSource.Name = "_textEditDataSource";
			_textEditDataSource.Properties.MaxLength = 256;
			_textEditDataSource.Size = new System.Drawing.Size(218, 20);
			_textEditDataSource.TabIndex = 6;
			_textEditComputerName.Location = new System.Drawing.Point(385, 71);
			_textEditComputerName.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
			_textEditComputerName.Name = "_textEditComputerName";
			_textEditComputerName.Properties.MaxLength = 256;
			_textEditComputerName.Size = new System.Drawing.Size(218, 20);
			_textEditComputerName.TabIndex = 4;
			label12.Appearance.BackColor = System.Drawing.Color.FromArgb(221, 182, 239);
			label12.Appearance.Options.UseBackColor = true;
			label12.Appearance.Options.UseTextOptions = true;
			label12.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			label12.AutoSizeMode = LabelAutoSizeMode.None;
			label12.Dock = System.Windows.Forms.DockStyle.Top;
			label12.Location = new System.Drawing.Point(0, 0);
			label12.Name = "label12";
			label12.Padding = new System.Windows.Forms.Padding(8, 0, 8, 0);
			label12.Size = new System.Drawing.Size(624, 25);
			label12.TabIndex = 17;
			label12.Text = "Nie znaleziono połączenia z bazą danych. Wybierz istniejące lub stwórz nowe.";
			_comboBoxEditDatabases.Location = new System.Drawing.Point(385, 117);
			_comboBoxEditDatabases.Name = "_comboBoxEditDatabases";
			_comboBoxEditDatabases.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
			_comboBoxEditDatabases.Properties.DropDownItemHeight = 20;
			_comboBoxEditDatabases.Properties.DropDownRows = 10;
			_comboBoxEditDatabases.Size = new System.Drawing.Size(218, 20);
			_comboBoxEditDatabases.TabIndex = 8;
			tabPageNoSqlServerFound.Controls.Add(linkLabel12);
			tabPageNoSqlServerFound.Controls.Add(pictureBox11);
			tabPageNoSqlServerFound.Controls.Add(pictureBox12);
			tabPageNoSqlServerFound.Controls.Add(_linkLabelConnectToSqlServer);
			tabPageNoSqlServerFound.Controls.Add(_linkLabelSearchSqlServers);
			tabPageNoSqlServerFound.Controls.Add(_labelNoSqlServerFoundMessage);
			tabPageNoSqlServerFound.Name = "tabPageNoSqlServerFound";
			tabPageNoSqlServerFound.Size = new System.Drawing.Size(624, 319);
			linkLabel12.AutoSize = true;
			linkLabel12.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			linkLabel12.Location = new System.Drawing.Point(50, 205);
			linkLabel12.Name = "linkLabel12";
			linkLabel12.Size = new System.Drawing.Size(369, 15);
			linkLabel12.TabIndex = 5;
			linkLabel12.TabStop = true;
			linkLabel12.Text = "Uzupełnij dane serwera i nazwy bazy danych aby rozpocząć konfigurowanie połączenia";
			linkLabel12.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(_linkLabelWww_LinkClicked);
			pictureBox11.Image = Properties.Resources._3x4_ks_ramka;
			pictureBox11.Location = new System.Drawing.Point(30, 30);
			pictureBox11.Name = "pictureBox11";
			pictureBox11.Size = new System.Drawing.Size(120, 21);
			pictureBox11.TabIndex = 4;
			pictureBox11.TabStop = false;
			pictureBox12.Image = Properties.Resources.logoEliksiegowosc;
			pictureBox12.Location = new System.Drawing.Point(30, 170);
			pictureBox12.Name = "pictureBox12";
			pictureBox12.Size = new System.Drawing.Size(120, 21);
			pictureBox12.TabIndex = 3;
			pictureBox12.TabStop = false;
			_linkLabelConnectToSqlServer.AutoSize = true;
			_linkLabelConnectToSqlServer.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			_linkLabelConnectToSqlServer.Location = new System.Drawing.Point(50, 230);
			_linkLabelConnectToSqlServer.Name = "_linkLabelConnectToSqlServer";
			_linkLabelConnectToSqlServer.Size = new System.Drawing.Size(220, 15);
			_linkLabelConnectToSqlServer.TabIndex = 2;
			_linkLabelConnectToSqlServer.TabStop = true;
			_linkLabelConnectToSqlServer.Text = "Stwórz nowąbazę danych (zgodnie z instrukcją)";
			_linkLabelConnectToSqlServer.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(_linkLabelConnectToSqlServer_LinkClicked);
			_linkLabelSearchSqlServers.AutoSize = true;
			_linkLabelSearchSqlServers.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			_linkLabelSearchSqlServers.Location = new System.Drawing.Point(50, 255);
			_linkLabelSearchSqlServers.Name = "_linkLabelSearchSqlServers";
			_linkLabelSearchSqlServers.Size = new System.Drawing.Size(148, 15);
			_linkLabelSearchSqlServers.TabIndex = 1;
			_linkLabelSearchSqlServers.TabStop = true;
			_linkLabelSearchSqlServers.Text = "Połącz z istniejącą bazą danych";
			_linkLabelSearchSqlServers.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(_linkLabelUpdateFailedLogIn_LinkClicked);
			_labelNoSqlServerFoundMessage.Appearance.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
			_labelNoSqlServerFoundMessage.Appearance.Options.UseFont = true;
			_labelNoSqlServerFoundMessage.Appearance.Options.UseTextOptions = true;
			_labelNoSqlServerFoundMessage.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
			_labelNoSqlServerFoundMessage.AutoSizeMode = LabelAutoSizeMode.None;
			_labelNoSqlServerFoundMessage.Location = new System.Drawing.Point(50, 65);
			_labelNoSqlServerFoundMessage.Name = "_labelNoSqlServerFoundMessage";
			_labelNoSqlServerFoundMessage.Size = new System.Drawing.Size(534, 99);
			_labelNoSqlServerFoundMessage.TabIndex = 0;
			_labelNoSqlServerFoundMessage.Text = resources.GetString("labelControl3.Text");
			_tabPageUpdateQuestion.Controls.Add(pictureBox13);
			_tabPageUpdateQuestion.Controls.Add(pictureBox14);
			_tabPageUpdateQuestion.Controls.Add(_linkLabelSkipUpdate);
			_tabPageUpdateQuestion.Controls.Add(_linkLabelDatabaseUpdate);
			_tabPageUpdateQuestion.Controls.Add(_labelControlUpdateMessage);
			_tabPageUpdateQuestion.Name = "_tabPageUpdateQuestion";
			_tabPageUpdateQuestion.Size = new System.Drawing.Size(624, 319);
			pictureBox13.Image = Properties.Resources._3x4_ks_ramka;
			pictureBox13.Location = new System.Drawing.Point(30, 30);
			pictureBox13.Name = "pictureBox13";
			pictureBox13.Size = new System.Drawing.Size(120, 21);
			pictureBox13.TabIndex = 7;
			pictureBox13.TabStop = false;
			pictureBox14.Image = Properties.Resources.logoEliksiegowosc;
			pictureBox14.Location = new System.Drawing.Point(30, 170);
			pictureBox14.Name = "pictureBox14";
			pictureBox14.Size = new System.Drawing.Size(120, 21);
			pictureBox14.TabIndex = 6;
			pictureBox14.TabStop = false;
			_linkLabelSkipUpdate.AutoSize = true;
			_linkLabelSkipUpdate.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			_linkLabelSkipUpdate.Location = new System.Drawing.Point(50, 230);
			_linkLabelSkipUpdate.Name = "_linkLabelSkipUpdate";
			_linkLabelSkipUpdate.Size = new System.Drawing.Size(367, 15);
			_linkLabelSkipUpdate.TabIndex = 5;
			_linkLabelSkipUpdate.TabStop = true;
			_linkLabelSkipUpdate.Text = "Nie ponawiaj aktualizacji i skontaktuj się z supportem";
			_linkLabelSkipUpdate.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(_linkLabelUpdateContactSupport_LinkClicked);
			_linkLabelDatabaseUpdate.AutoSize = true;
			_linkLabelDatabaseUpdate.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			_linkLabelDatabaseUpdate.Location = new System.Drawing.Point(50, 205);
			_linkLabelDatabaseUpdate.Name = "_linkLabelDatabaseUpdate";
			_linkLabelDatabaseUpdate.Size = new System.Drawing.Size(293, 15);
			_linkLabelDatabaseUpdate.TabIndex = 4;
			_linkLabelDatabaseUpdate.TabStop = true;
			_linkLabelDatabaseUpdate.Text = "Przenieś dane do nowej struktury i uruchom program";
			_linkLabelDatabaseUpdate.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(_linkLabelUpdateDatabase_LinkClicked);
			_labelControlUpdateMessage.Appearance.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
			_labelControlUpdateMessage.Appearance.Options.UseFont = true;
			_labelControlUpdateMessage.Appearance.Options.UseTextOptions = true;
			_labelControlUpdateMessage.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
			_labelControlUpdateMessage.AutoSizeMode = LabelAutoSizeMode.None;
			_labelControlUpdateMessage.Location = new System.Drawing.Point(50, 65);
			_labelControlUpdateMessage.Name = "_labelControlUpdateMessage";
			_labelControlUpdateMessage.Size = new System.Drawing.Size(534, 99);
			_labelControlUpdateMessage.TabIndex = 3;
			_labelControlUpdateMessage.Text = "Wykryto starszą strukturę bazy danych z którą będziemy musieli dokonać niezbędnych zmian.\r\nPlanujając aktualizację zalecamy wykonanie backup-u danych.\r\n\r\nBaza danych bez zaktualizowanej struktury będzie dostępna w starej wersji programu.\r\nWykonaj backup ustaw przycisk: Wykonaj backup bazy danych\r\nOpcjonalnie, aby uruchomić jedną z wcześniejszych wersji baz danych skontaktuj się z supportem";
			tabPageUpdateFailed.Controls.Add(pictureBox7);
			tabPageUpdateFailed.Controls.Add(pictureBox8);
			tabPageUpdateFailed.Controls.Add(_linkLabelUpdateFailedClose);
			tabPageUpdateFailed.Controls.Add(_linkLabelUpdateFailedOpenErrorFolder);
			tabPageUpdateFailed.Controls.Add(_labelControlUpdateFailed);
			tabPageUpdateFailed.Name = "tabPageUpdateFailed";
			tabPageUpdateFailed.Size = new System.Drawing.Size(624, 319);
			pictureBox7.Image = Properties.Resources._3x4_ks_ramka;
			pictureBox7.Location = new System.Drawing.Point(30, 30);
			pictureBox7.Name = "pictureBox7";
			pictureBox7.Size = new System.Drawing.Size(120, 21);
			pictureBox7.TabIndex = 8;
			pictureBox7.TabStop = false;
			pictureBox8.Image = Properties.Resources.logoEliksiegowosc;
			pictureBox8.Location = new System.Drawing.Point(30, 170);
			pictureBox8.Name = "pictureBox8";
			pictureBox8.Size = new System.Drawing.Size(120, 21);
			pictureBox8.TabIndex = 7;
			pictureBox8.TabStop = false;
			_linkLabelUpdateFailedClose.AutoSize = true;
			_linkLabelUpdateFailedClose.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			_linkLabelUpdateFailedClose.Location = new System.Drawing.Point(50, 230);
			_linkLabelUpdateFailedClose.Name = "_linkLabelUpdateFailedClose";
			_linkLabelUpdateFailedClose.Size = new System.Drawing.Size(156, 15);
			_linkLabelUpdateFailedClose.TabIndex = 6;
			_linkLabelUpdateFailedClose.TabStop = true;
			_linkLabelUpdateFailedClose.Text = "Nie uruchamiaj więcej programu";
			_linkLabelUpdateFailedClose.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(_linkLabelSkipUpdate_LinkClicked);
			_linkLabelUpdateFailedOpenErrorFolder.AutoSize = true;
			_linkLabelUpdateFailedOpenErrorFolder.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			_linkLabelUpdateFailedOpenErrorFolder.Location = new System.Drawing.Point(50, 205);
			_linkLabelUpdateFailedOpenErrorFolder.Name = "_linkLabelUpdateFailedOpenErrorFolder";
			_linkLabelUpdateFailedOpenErrorFolder.Size = new System.Drawing.Size(173, 15);
			_linkLabelUpdateFailedOpenErrorFolder.TabIndex = 5;
			_linkLabelUpdateFailedOpenErrorFolder.TabStop = true;
			_linkLabelUpdateFailedOpenErrorFolder.Text = "Otwórz folder z plikiem ostatniego błędu";
			_linkLabelUpdateFailedOpenErrorFolder.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(_linkLabelUpdateFailedOpenErrorFolder_LinkClicked);
			_labelControlUpdateFailed.Appearance.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
			_labelControlUpdateFailed.Appearance.Options.UseFont = true;
			_labelControlUpdateFailed.Appearance.Options.UseTextOptions = true;
			_labelControlUpdateFailed.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
			_labelControlUpdateFailed.AutoSizeMode = LabelAutoSizeMode.None;
			_labelControlUpdateFailed.Location = new System.Drawing.Point(50, 65);
			_labelControlUpdateFailed.Name = "_labelControlUpdateFailed";
			_labelControlUpdateFailed.Size = new System.Drawing.Size(534, 40);
			_labelControlUpdateFailed.TabIndex = 4;
			_labelControlUpdateFailed.Text = "Wystąpił nieoczekiwany błąd podczas aktualizowania bazy danych do nowej wersji.\r\nZostanie utworzone zgłoszenie do naszego zespołu supportu oraz zostanie wysłany e-mail.";
			tabPageDatabaseIsNewer.Controls.Add(pictureBox3);
			tabPageDatabaseIsNewer.Controls.Add(pictureBox4);
			tabPageDatabaseIsNewer.Controls.Add(_linkLabelNewerDatabaseClose);
			tabPageDatabaseIsNewer.Controls.Add(_linkLabelNewerDatabaseContactSupport);
			tabPageDatabaseIsNewer.Controls.Add(_labelControlDatabaseIsNewer);
			tabPageDatabaseIsNewer.Name = "tabPageDatabaseIsNewer";
			tabPageDatabaseIsNewer.Size = new System.Drawing.Size(624, 319);
			pictureBox3.Image = Properties.Resources._3x4_ks_ramka;
			pictureBox3.Location = new System.Drawing.Point(30, 30);
			pictureBox3.Name = "pictureBox3";
			pictureBox3.Size = new System.Drawing.Size(120, 21);
			pictureBox3.TabIndex = 13;
			pictureBox3.TabStop = false;
			pictureBox4.Image = Properties.Resources.logoEliksiegowosc;
			pictureBox4.Location = new System.Drawing.Point(30, 170);
			pictureBox4.Name = "pictureBox4";
			pictureBox4.Size = new System.Drawing.Size(120, 21);
			pictureBox4.TabIndex = 12;
			pictureBox4.TabStop = false;
			_linkLabelNewerDatabaseClose.AutoSize = true;
			_linkLabelNewerDatabaseClose.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			_linkLabelNewerDatabaseClose.Location = new System.Drawing.Point(50, 230);
			_linkLabelNewerDatabaseClose.Name = "_linkLabelNewerDatabaseClose";
			_linkLabelNewerDatabaseClose.Size = new System.Drawing.Size(156, 15);
			_linkLabelNewerDatabaseClose.TabIndex = 11;
			_linkLabelNewerDatabaseClose.TabStop = true;
			_linkLabelNewerDatabaseClose.Text = "Nie uruchamiaj więcej programu";
			_linkLabelNewerDatabaseClose.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(_linkLabelFind_LinkClicked);
			_linkLabelNewerDatabaseContactSupport.AutoSize = true;
			_linkLabelNewerDatabaseContactSupport.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			_linkLabelNewerDatabaseContactSupport.Location = new System.Drawing.Point(50, 205);
			_linkLabelNewerDatabaseContactSupport.Name = "_linkLabelNewerDatabaseContactSupport";
			_linkLabelNewerDatabaseContactSupport.Size = new System.Drawing.Size(272, 15);
			_linkLabelNewerDatabaseContactSupport.TabIndex = 10;
			_linkLabelNewerDatabaseContactSupport.TabStop = true;
			_linkLabelNewerDatabaseContactSupport.Text = "Podłącz się do bazy tej wersji, skontaktuj się z supportem";
			_linkLabelNewerDatabaseContactSupport.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(_linkLabelInfo_LinkClicked);
			_labelControlDatabaseIsNewer.Appearance.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
			_labelControlDatabaseIsNewer.Appearance.Options.UseFont = true;
			_labelControlDatabaseIsNewer.Appearance.Options.UseTextOptions = true;
			_labelControlDatabaseIsNewer.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
			_labelControlDatabaseIsNewer.AutoSizeMode = LabelAutoSizeMode.None;
			_labelControlDatabaseIsNewer.Location = new System.Drawing.Point(50, 65);
			_labelControlDatabaseIsNewer.Name = "_labelControlDatabaseIsNewer";
			_labelControlDatabaseIsNewer.Size = new System.Drawing.Size(534, 90);
			_labelControlDatabaseIsNewer.TabIndex = 9;
			_labelControlDatabaseIsNewer.Text = "Dostęp do bazy danych nie jest możliwy ponieważ wskazywana baza danych ma nowszą wersję niż Twoja.\r\nZaloguj się do Programu w poprzedniej wersji lub skontaktuj się z supportem.";
			tabPageDatabaseOlder.Controls.Add(pictureBox9);
			tabPageDatabaseOlder.Controls.Add(pictureBox10);
			tabPageDatabaseOlder.Controls.Add(_linkLabelDatabaseOlderClose);
			tabPageDatabaseOlder.Controls.Add(_linkLabelDatabaseOlderOpenErrorFolder);
			tabPageDatabaseOlder.Controls.Add(_labelControlDatabaseOlder);
			tabPageDatabaseOlder.Name = "tabPageDatabaseOlder";
			tabPageDatabaseOlder.Size = new System.Drawing.Size(624, 319);
			pictureBox9.Image = Properties.Resources._3x4_ks_ramka;
			pictureBox9.Location = new System.Drawing.Point(30, 30);
			pictureBox9.Name = "pictureBox9";
			pictureBox9.Size = new System.Drawing.Size(120, 21);
			pictureBox9.TabIndex = 18;
			pictureBox9.TabStop = false;
			pictureBox10.Image = Properties.Resources.logoEliksiegowosc;
			pictureBox10.Location = new System.Drawing.Point(30, 170);
			pictureBox10.Name = "pictureBox10";
			pictureBox10.Size = new System.Drawing.Size(120, 21);
			pictureBox10.TabIndex = 17;
			pictureBox10.TabStop = false;
			_linkLabelDatabaseOlderClose.AutoSize = true;
			_linkLabelDatabaseOlderClose.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			_linkLabelDatabaseOlderClose.Location = new System.Drawing.Point(50, 230);
			_linkLabelDatabaseOlderClose.Name = "_linkLabelDatabaseOlderClose";
			_linkLabelDatabaseOlderClose.Size = new System.Drawing.Size(156, 15);
			_linkLabelDatabaseOlderClose.TabIndex = 16;
			_linkLabelDatabaseOlderClose.TabStop = true;
			_linkLabelDatabaseOlderClose.Text = "Nie uruchamiaj więcej programu";
			_linkLabelDatabaseOlderClose.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(_buttonConnectToSqlServer_LinkClicked);
			_linkLabelDatabaseOlderOpenErrorFolder.AutoSize = true;
			_linkLabelDatabaseOlderOpenErrorFolder.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			_linkLabelDatabaseOlderOpenErrorFolder.Location = new System.Drawing.Point(50, 205);
			_linkLabelDatabaseOlderOpenErrorFolder.Name = "_linkLabelDatabaseOlderOpenErrorFolder";
			_linkLabelDatabaseOlderOpenErrorFolder.Size = new System.Drawing.Size(173, 15);
			_linkLabelDatabaseOlderOpenErrorFolder.TabIndex = 15;
			_linkLabelDatabaseOlderOpenErrorFolder.TabStop = true;
			_linkLabelDatabaseOlderOpenErrorFolder.Text = "Otwórz folder z plikiem ostatniego błędu";
			_linkLabelDatabaseOlderOpenErrorFolder.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(_linkLabelErrorFolder_LinkClicked);
			_labelControlDatabaseOlder.Appearance.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
			_labelControlDatabaseOlder.Appearance.Options.UseFont = true;
			_labelControlDatabaseOlder.Appearance.Options.UseTextOptions = true;
			_labelControlDatabaseOlder.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
			_labelControlDatabaseOlder.AutoSizeMode = LabelAutoSizeMode.None;
			_labelControlDatabaseOlder.Location = new System.Drawing.Point(50, 65);
			_labelControlDatabaseOlder.Name = "_labelControlDatabaseOlder";
			_labelControlDatabaseOlder.Size = new System.Drawing.Size(534, 40);
			_labelControlDatabaseOlder.TabIndex = 14;
			_labelControlDatabaseOlder.Text = "Sprawdź czy połączenie z serwerem jest poprawne. Uruchom program ponownie a w okienku logowanie wybierz\r\nkonfigurację, która najlepiej odpowiada Twoim potrzebom.";
			tabPageServerBackupConflict.Controls.Add(pictureBox1);
			tabPageServerBackupConflict.Controls.Add(pictureBox2);
			tabPageServerBackupConflict.Controls.Add(_linkBackupConflictLogIn);
			tabPageServerBackupConflict.Controls.Add(_linkLabelBackupConflict);
			tabPageServerBackupConflict.Controls.Add(_labelControlBackupConflict);
			tabPageServerBackupConflict.Name = "tabPageServerBackupConflict";
			tabPageServerBackupConflict.Size = new System.Drawing.Size(624, 319);
			pictureBox1.Image = Properties.Resources._3x4_ks_ramka;
			pictureBox1.Location = new System.Drawing.Point(30, 30);
			pictureBox1.Name = "pictureBox1";
			pictureBox1.Size = new System.Drawing.Size(120, 21);
			pictureBox1.TabIndex = 18;
			pictureBox1.TabStop = false;
			pictureBox2.Image = Properties.Resources.logoEliksiegowosc;
			pictureBox2.Location = new System.Drawing.Point(30, 170);
			pictureBox2.Name = "pictureBox2";
			pictureBox2.Size = new System.Drawing.Size(120, 21);
			pictureBox2.TabIndex = 17;
			pictureBox2.TabStop = false;
			_linkBackupConflictLogIn.AutoSize = true;
			_linkBackupConflictLogIn.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			_linkBackupConflictLogIn.Location = new System.Drawing.Point(50, 230);
			_linkBackupConflictLogIn.Name = "_linkBackupConflictLogIn";
			_linkBackupConflictLogIn.Size = new System.Drawing.Size(156, 15);
			_linkBackupConflictLogIn.TabIndex = 16;
			_linkBackupConflictLogIn.TabStop = true;
			_linkBackupConflictLogIn.Text = "Nie uruchamiaj więcej programu";
			_linkBackupConflictLogIn.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(_linkBackupConflictLogIn_LinkClicked);
			_linkLabelBackupConflict.AutoSize = true;
			_linkLabelBackupConflict.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			_linkLabelBackupConflict.Location = new System.Drawing.Point(50, 205);
			_linkLabelBackupConflict.Name = "_linkLabelBackupConflict";
			_linkLabelBackupConflict.Size = new System.Drawing.Size(276, 15);
			_linkLabelBackupConflict.TabIndex = 15;
			_linkLabelBackupConflict.TabStop = true;
			_linkLabelBackupConflict.Text = "Zainstaluj nową bazę danych";
			_linkLabelBackupConflict.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(_linkLabelBackupConflict_LinkClicked);
			_labelControlBackupConflict.Appearance.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
			_labelControlBackupConflict.Appearance.Options.UseFont = true;
			_labelControlBackupConflict.Appearance.Options.UseTextOptions = true;
			_labelControlBackupConflict.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
			_labelControlBackupConflict.AutoSizeMode = LabelAutoSizeMode.None;
			_labelControlBackupConflict.Location = new System.Drawing.Point(50, 65);
			_labelControlBackupConflict.Name = "_labelControlBackupConflict";
			_labelControlBackupConflict.Size = new System.Drawing.Size(534, 40);
			_labelControlBackupConflict.TabIndex = 14;
			_labelControlBackupConflict.Text = "Wykryto uruchomienie programu TortazoFaktura KSeF wskazującego na tą bazę.\r\nMożesz użyć oryginalny program TortazoFaktura KSeF lub zmienić bazę danych programu do łączenia z ERP.";
			tabPageCanNotCreateDatabase.Controls.Add(pictureBox5);
			tabPageCanNotCreateDatabase.Controls.Add(pictureBox6);
			tabPageCanNotCreateDatabase.Controls.Add(_linkLabelCloseApplication);
			tabPageCanNotCreateDatabase.Controls.Add(_linkLabelCanNotCreateOpenErrorFolder);
			tabPageCanNotCreateDatabase.Controls.Add(_labelControlNoDatabase);
			tabPageCanNotCreateDatabase.Name = "tabPageCanNotCreateDatabase";
			tabPageCanNotCreateDatabase.Size = new System.Drawing.Size(624, 319);
			pictureBox5.Image = Properties.Resources._3x4_ks_ramka;
			pictureBox5.Location = new System.Drawing.Point(30, 30);
			pictureBox5.Name = "pictureBox5";
			pictureBox5.Size = new System.Drawing.Size(120, 21);
			pictureBox5.TabIndex = 23;
			pictureBox5.TabStop = false;
			pictureBox6.Image = Properties.Resources.logoEliksiegowosc;
			pictureBox6.Location = new System.Drawing.Point(30, 170);
			pictureBox6.Name = "pictureBox6";
			pictureBox6.Size = new System.Drawing.Size(120, 21);
			pictureBox6.TabIndex = 22;
			pictureBox6.TabStop = false;
			_linkLabelCloseApplication.AutoSize = true;
			_linkLabelCloseApplication.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			_linkLabelCloseApplication.Location = new System.Drawing.Point(50, 230);
			_linkLabelCloseApplication.Name = "_linkLabelCloseApplication";
			_linkLabelCloseApplication.Size = new System.Drawing.Size(156, 15);
			_linkLabelCloseApplication.TabIndex = 21;
			_linkLabelCloseApplication.TabStop = true;
			_linkLabelCloseApplication.Text = "Nie uruchamiaj więcej programu";
			_linkLabelCloseApplication.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(linkLabelLogin_LinkClicked);
			_linkLabelCanNotCreateOpenErrorFolder.AutoSize = true;
			_linkLabelCanNotCreateOpenErrorFolder.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			_linkLabelCanNotCreateOpenErrorFolder.Location = new System.Drawing.Point(50, 205);
			_linkLabelCanNotCreateOpenErrorFolder.Name = "_linkLabelCanNotCreateOpenErrorFolder";
			_linkLabelCanNotCreateOpenErrorFolder.Size = new System.Drawing.Size(173, 15);
			_linkLabelCanNotCreateOpenErrorFolder.TabIndex = 20;
			_linkLabelCanNotCreateOpenErrorFolder.TabStop = true;
			_linkLabelCanNotCreateOpenErrorFolder.Text = "Otwórz folder z plikiem ostatniego błędu";
			_linkLabelCanNotCreateOpenErrorFolder.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(_linkLabelUpdateFailedOpenErrorFile_LinkClicked);
			_labelControlNoDatabase.Appearance.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
			_labelControlNoDatabase.Appearance.Options.UseFont = true;
			_labelControlNoDatabase.Appearance.Options.UseTextOptions = true;
			_labelControlNoDatabase.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
			_labelControlNoDatabase.AutoSizeMode = LabelAutoSizeMode.None;
			_labelControlNoDatabase.Location = new System.Drawing.Point(50, 65);
			_labelControlNoDatabase.Name = "_labelControlNoDatabase";
			_labelControlNoDatabase.Size = new System.Drawing.Size(534, 40);
			_labelControlNoDatabase.TabIndex = 19;
			_labelControlNoDatabase.Text = "Nie udało się utworzyć bazy danych programu TortazoKsięgowość.\r\nWystąpił błąd związany z poprawnym utworzeniem bazy danych.";
			_errorProvider.ContainerControl = this;
			_errorProviderUser.BlinkRate = 100;
			_errorProviderUser.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
			_errorProviderUser.ContainerControl = this;
			_errorProviderUser.Icon = (System.Drawing.Icon)resources.GetObject("_errorProviderUser.Icon");
			_panelMain.Controls.Add(tabControl7);
			_panelMain.Dock = System.Windows.Forms.DockStyle.Fill;
			_panelMain.Location = new System.Drawing.Point(1, 85);
			_panelMain.Name = "_panelMain";
			_panelMain.Size = new System.Drawing.Size(623, 319);
			_panelMain.TabIndex = 0;
			errorUserAccountValidationResult.BlinkRate = 100;
			errorUserAccountValidationResult.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
			errorUserAccountValidationResult.ContainerControl = this;
			errorUserAccountValidationResult.Icon = (System.Drawing.Icon)resources.GetObject("errorUserAccountValidationResult.Icon");
			timerFormValueChanged.Interval = 10;
			timerFormValueChanged.Tick += new System.EventHandler(timerFormValueChanged_Tick);
			_timerShowLogin.Interval = 500;
			_timerShowLogin.Tick += new System.EventHandler(_timerShowLogin_Tick);
			Appearance.BackColor = System.Drawing.Color.White;
			Appearance.Options.UseBackColor = true;
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			BackgroundImageLayoutStore = System.Windows.Forms.ImageLayout.Center;
			BackgroundImageStore = (System.Drawing.Image)resources.GetObject("$this.BackgroundImageStore");
			ClientSize = new System.Drawing.Size(625, 450);
			Controls.Add(_panelMain);
			Controls.Add(tortazoPanel2);
			Controls.Add(tortazoHeader1);
			FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
			LookAndFeel.UseDefaultLookAndFeel = false;
			MaximizeBox = false;
			Name = "Logging";
			Padding = new System.Windows.Forms.Padding(1);
			StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			Text = "Dane logowania";
			KeyDown += new System.Windows.Forms.KeyEventHandler(Logging_KeyDown);
			((System.ComponentModel.ISupportInitialize)barAndDockingController1).EndInit();
			tortazoBackstagePanel1.ResumeLayout(false);
			_introductionSlidesPanel.ResumeLayout(false);
			_introductionSlidesPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)textEditUserName.Properties).EndInit();
			_panelLoginDetails.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)textEditPassword.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)_imgComboConfigList.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)_checkSaveAccesPassword.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)_checkSaveUserName.Properties).EndInit();
			tortazoPanel2.ResumeLayout(false);
			tortazoPanel2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)tabControl7).EndInit();
			tabControl7.ResumeLayout(false);
			tabPageLogin.ResumeLayout(false);
			tabPageConfig.ResumeLayout(false);
			tortazoPanel1.ResumeLayout(false);
			tortazoPanel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)_comboBoxEditConfigList.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)_checkEncryptConnection.Properties).EndInit();
			finePanel1.ResumeLayout(false);
			finePanel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)_radioGroupAuthentication.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)_textEditPassword.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)_textEditTimeout.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)_textEditUser.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)_textEditDataSource.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)_textEditComputerName.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)_comboBoxEditDatabases.Properties).EndInit();
			tabPageNoSqlServerFound.ResumeLayout(false);
			tabPageNoSqlServerFound.PerformLayout();
			((System.ComponentModel.ISupportInitialize)pictureBox11).EndInit();
			((System.ComponentModel.ISupportInitialize)pictureBox12).EndInit();
			_tabPageUpdateQuestion.ResumeLayout(false);
			_tabPageUpdateQuestion.PerformLayout();
			((System.ComponentModel.ISupportInitialize)pictureBox13).EndInit();
			((System.ComponentModel.ISupportInitialize)pictureBox14).EndInit();
			tabPageUpdateFailed.ResumeLayout(false);
			tabPageUpdateFailed.PerformLayout();
			((System.ComponentModel.ISupportInitialize)pictureBox7).EndInit();
			((System.ComponentModel.ISupportInitialize)pictureBox8).EndInit();
			tabPageDatabaseIsNewer.ResumeLayout(false);
			tabPageDatabaseIsNewer.PerformLayout();
			((System.ComponentModel.ISupportInitialize)pictureBox3).EndInit();
			((System.ComponentModel.ISupportInitialize)pictureBox4).EndInit();
			tabPageDatabaseOlder.ResumeLayout(false);
			tabPageDatabaseOlder.PerformLayout();
			((System.ComponentModel.ISupportInitialize)pictureBox9).EndInit();
			((System.ComponentModel.ISupportInitialize)pictureBox10).EndInit();
			tabPageServerBackupConflict.ResumeLayout(false);
			tabPageServerBackupConflict.PerformLayout();
			((System.ComponentModel.ISupportInitialize)pictureBox1).EndInit();
			((System.ComponentModel.ISupportInitialize)pictureBox2).EndInit();
			tabPageCanNotCreateDatabase.ResumeLayout(false);
			tabPageCanNotCreateDatabase.PerformLayout();
			((System.ComponentModel.ISupportInitialize)pictureBox5).EndInit();
			((System.ComponentModel.ISupportInitialize)pictureBox6).EndInit();
			((System.ComponentModel.ISupportInitialize)_errorProvider).EndInit();
			((System.ComponentModel.ISupportInitialize)_errorProviderUser).EndInit();
			_panelMain.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)errorUserAccountValidationResult).EndInit();
			ResumeLayout(false);
		}

		#endregion
	}
}
