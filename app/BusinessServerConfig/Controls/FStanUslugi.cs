/*
 * Shows a grid of KSeF synchronization states, one row per database configuration and company, and
 * lets the user switch the local service on or off. A refresh first fills the bound collection
 * m_ServiceStates with one placeholder row per configuration, then starts one task per
 * configuration that opens the database, reads its companies and returns their rows. Each task's
 * result is marshalled back through SafeInvoke, which replaces that placeholder with the first row
 * and appends the rest. The grid's version column picks a per-version editor from m_RitWersja,
 * which those tasks fill. The log and settings buttons work on the focused row and go through
 * LogIn, which can reuse credentials saved in the virtual registry.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using BusinessServer.Service.Processing;
using BusinessServer.Service.Processing.Helpers;
using CommonClasses;
using DatabaseLibraries.Helpers;
using BaseClasses.Helpers;
using DokumentyKSeF.Helpers;
using DokumentyKSeF.Common.Config;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Linq;
using CommonControls;
using System.Collections.Concurrent;
using DatabaseLibraries.DatabaseObjectProvider.KSeF;
using DatabaseLibraries;

namespace BusinessServerConfig.Controls
{
    public partial class FStanUslugi : XtraForm
    {
        /// <summary>
        /// Only a database whose version equals this value exactly counts as supported in
        /// IsDbVersionSupported; for example 565 or 567 are both unsupported.
        /// </summary>
        private int m_CurrentDbVersion
        {
            get { return 566; }
        }
        /// <summary>
        /// Maps a database version to the text editor shown in the version column. It is concurrent
        /// because AddColumnEditIfNeeded is called from the per-configuration tasks while the
        /// grid's CustomRowCellEdit handler reads it.
        /// </summary>
        private readonly ConcurrentDictionary<int, DevExpress.XtraEditors.Repository.RepositoryItemTextEdit> m_RitWersja =
            new ConcurrentDictionary<int, DevExpress.XtraEditors.Repository.RepositoryItemTextEdit>();
        private readonly ServiceConnectionsManager m_ConnectionsManager;
        /// <summary>
        /// Bound to the grid in the constructor, so rows added, replaced or cleared here show up in
        /// the grid directly.
        /// </summary>
        private readonly ObservableCollection<StanUslugi> m_ServiceStates;
        /// <summary>
        /// Set once the form has closed, so SafeInvoke drops results from tasks that finish later.
        /// </summary>
        private bool m_Closed;

        public FStanUslugi()
        {
            m_ConnectionsManager = new ServiceConnectionsManager();
            m_ServiceStates = new ObservableCollection<StanUslugi>();
            // InitializeComponent has to run first, since InitializeDbVersionColumn and the lines
            // below use the grid, view and columns it creates.
            InitializeComponent();
            InitializeDbVersionColumn();

            gcStanUslug.DataSource = m_ServiceStates;
            gvStanUslug.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Auto;
            gvStanUslug.OptionsBehavior.Editable = false;
            gvStanUslug.FocusedRowChanged += GvStanUslug_FocusedRowChanged;
            gvStanUslug.CustomColumnDisplayText += GvStanUslug_CustomColumnDisplayText;
            // BeginSort and EndSort wrap the changes so the four-level sort is applied once.
            // Deleted configurations go last (false sorts before true), newer database versions
            // come first, then rows are ordered by configuration name and company id. colUsunieta
            // is never made visible but still takes part in sorting.
            gvStanUslug.BeginSort();
            try
            {
                gvStanUslug.ClearSorting();
                gvStanUslug.SortInfo.AddRange(new GridColumnSortInfo[]
                {
                    new GridColumnSortInfo(colUsunieta, DevExpress.Data.ColumnSortOrder.Ascending),
                    new GridColumnSortInfo(colWersja, DevExpress.Data.ColumnSortOrder.Descending),
                    new GridColumnSortInfo(colKonfiguracja, DevExpress.Data.ColumnSortOrder.Ascending),
                    new GridColumnSortInfo(colPodmiotId, DevExpress.Data.ColumnSortOrder.Ascending),
                });
            }
            finally
            {
                gvStanUslug.EndSort();
            }

            lblNazwaKomputera.Text = "Nazwa komputera: " + Environment.MachineName;
        }

        private void GvStanUslug_CustomColumnDisplayText(object sender,
            DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            DevExpress.XtraGrid.Views.Base.ColumnView view = sender as DevExpress.XtraGrid.Views.Base.ColumnView;

            // Calls with a ListSourceRowIndex of Int32.MinValue are skipped, so the row lookup
            // below only runs with a real source index. A company id of 0 is shown blank instead
            // of as "0".
            if (e.Column == colPodmiotId && e.ListSourceRowIndex != Int32.MinValue)
            {
                if (Convert.ToInt32(e.Value) == 0)
                {
                    e.DisplayText = String.Empty;
                }
            }

            // The sent-today count is blanked on rows whose company id is 0, reading that id from
            // the same source row.
            if (e.Column == colIleWyslanych && e.ListSourceRowIndex != Int32.MinValue)
            {
                if (Convert.ToInt32(view.GetListSourceRowCellValue(e.ListSourceRowIndex, colPodmiotId.FieldName)) == 0)
                {
                    e.DisplayText = String.Empty;
                }
            }
        }

        private void GvStanUslug_FocusedRowChanged(object sender,
            DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // With no row or several rows selected, the logs button is disabled and nothing else
            // changes.
            if (gvStanUslug.SelectedRowsCount != 1)
            {
                butLogs.Enabled = false;
                return;
            }

            StanUslugi stanUslugi;
            if ((stanUslugi = gvStanUslug.GetRow(gvStanUslug.FocusedRowHandle) as StanUslugi) != null)
            {
                // Both buttons follow IsConfigurationSupported, so rows for deleted
                // configurations, rows without parameters and rows on unsupported versions leave
                // them disabled.
                butConfiguration.Enabled = IsConfigurationSupported(stanUslugi);
                butLogs.Enabled = IsConfigurationSupported(stanUslugi);
            }    
        }

        private void GvStanUslug_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            StanUslugi stanUslugi;
            if ((stanUslugi = gvStanUslug.GetRow(e.RowHandle) as StanUslugi) != null)
            {
                // Rows of deleted configurations are drawn in grey but are still listed.
                if (stanUslugi.KonfiguracjaUsunieta)
                {
                    e.Appearance.ForeColor = System.Drawing.Color.Gray;
                }
            }
        }

        private void butClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Fires both on user clicks and whenever code sets cbEnabled.Checked, including at the end
        /// of this handler and in RefreshData.
        /// </summary>
        private void cbEnabled_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                var isChecked = cbEnabled.Checked;
                var isRunning = ServicesHelper.IsBusinessServerServiceRunning();
                // When the box already matches the service state there is nothing to do. This
                // early return also ends the second call caused by the assignment at the bottom of
                // this handler.
                if (isChecked == isRunning)
                {
                    return;
                }

                var message = isChecked
                    ? "Czy na pewno włączyć synchronizację dokumentów KSeF na tym komputerze?"
                    : "Czy na pewno wyłączyć synchronizację dokumentów KSeF na tym komputerze?";

                if (DH.ShowYesNoQuestion(message) == DialogResult.Yes)
                {
                    ServicesHelper.ToggleEnabledBusinessServer(isChecked);

                    var counter = 0;

                    // Polls the service state up to 30 times and pauses one second after each
                    // check that still disagrees, so the wait lasts about 30 seconds at most. The
                    // loop ends early as soon as the state matches the request.
                    do
                    {
                        isRunning = ServicesHelper.IsBusinessServerServiceRunning();
                        counter++;
                        if (isRunning != isChecked)
                        {
                            Thread.Sleep(TimeSpan.FromSeconds(1));
                        }

                        if (isRunning == isChecked)
                        {
                            break;
                        }

                        
                    } while (counter < 30);
                }
                else
                {
                    // The user declined, so the re-read state is used to put the box back.
                    isRunning = ServicesHelper.IsBusinessServerServiceRunning();
                }

                // The box always ends on the service's real state, whether or not the toggle took
                // effect in time.
                cbEnabled.Checked = isRunning;
            }
            catch (Exception exception)
            {
                ErrorHelper.HandleException(exception);
                // After an error the box is resynchronized with the real service state.
                cbEnabled.Checked = ServicesHelper.IsBusinessServerServiceRunning();
            }
        }

        private void FStanUslugi_FormClosed(object sender, FormClosedEventArgs e)
        {
            m_Closed = true;
        }

        private async void FStanUslugi_Load(object sender, EventArgs e)
        {
            // Data is loaded before SetEnabledFeatures, so the first RefreshData still sets the
            // box's checked state before the box may be disabled.
            await RefreshData();
            SetEnabledFeatures();
        }

        private async void butRefresh_ClickAsync(object sender, EventArgs e)
        {
            await RefreshData();
        }

        private void butConfiguration_Click(object sender, EventArgs e)
        {
            EditSettings();
        }

        private void butLogs_Click(object sender, EventArgs e)
        {
            ShowLogs();
        }

        private void toolTipController1_GetActiveObjectInfo(object sender,
            DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            // The tooltip appears only over data cells and shows the configuration file of that
            // row. The key, such as "RowCell3" for row handle 3, is different for each row, so
            // moving to another row replaces the tooltip.
            var info = gvStanUslug.CalcHitInfo(e.ControlMousePosition);
            if (info.HitTest == DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.RowCell)
            {
                StanUslugi stanUslugi;
                if ((stanUslugi = gvStanUslug.GetRow(info.RowHandle) as StanUslugi) != null)
                {
                    string cellKey = info.HitTest.ToString() + info.RowHandle;
                    e.Info = new DevExpress.Utils.ToolTipControlInfo(cellKey, stanUslugi.PlikKonfiguracji);
                }
            }
        }
        
        /// <summary>
        /// The service switch is disabled unless KSeF is enabled and synchronization is enabled
        /// too; the switch is never re-enabled here.
        /// </summary>
        private void SetEnabledFeatures()
        {
            if (!(KSeF.Enabled && KSeF.SynchronizationEnabled))
            {
                cbEnabled.Enabled = false;
            }
        }

        /// <summary>
        /// Runs synchronously up to the point where the per-configuration tasks start; it returns
        /// before those tasks finish. Setting the checkbox here triggers cbEnabled_CheckedChanged,
        /// which returns at once because the box then matches the service state.
        /// </summary>
        private async Task RefreshData()
        {
            try
            {
                cbEnabled.Checked = ServicesHelper.IsBusinessServerServiceRunning();

                ObservableCollection<StanUslugi> stanUslugi = GetServiceStates();
                // Placeholder rows replace whatever the grid showed before, so each configuration
                // shows "Trwa sprawdzanie..." until its task reports back.
                RefreshServiceStates(stanUslugi);
                StartGettingServiceStatesForEachCompany(stanUslugi);
            }
            catch (Exception exception)
            {
                ErrorHelper.HandleException(exception);
            }
        }

        private void RefreshServiceStates(ObservableCollection<StanUslugi> collection)
        {
            try
            {
                // The layout is suspended while the bound collection is rebuilt and resumed in
                // finally, even if an add throws.
                gcStanUslug.SuspendLayout();
                m_ServiceStates.Clear();
                foreach (var stan in collection)
                {
                    m_ServiceStates.Add(stan);
                }
            }
            finally
            {
                gcStanUslug.ResumeLayout(true);
            }
        }

        private void StartGettingServiceStatesForEachCompany(ObservableCollection<StanUslugi> collection)
        {
            for (int i = 0; i < collection.Count; ++i)
            {
                // The row is copied into a local so that each closure keeps its own placeholder
                // and not the loop index.
                StanUslugi serviceState = collection[i];

                TaskHelper.StartAndContinueTaskWithErrorHandling<List<StanUslugi>>(() =>
                {
                    return GetServiceStatesForEachCompany(serviceState);
                }).ContinueWith(task =>
                {
                    if (task.Result != null)
                    {
                        SafeInvoke(() =>
                        {
                            try
                            {
                                gcStanUslug.SuspendLayout();
                                if (task.Result.Any())
                                {
                                    // The placeholder is found by reference. If a newer refresh
                                    // has already cleared the collection, IndexOf returns -1 and
                                    // this result is dropped. For a placeholder at index 3 and a
                                    // result with three companies, index 3 gets the first company
                                    // and the other two are appended at the end; the grid's sort
                                    // then puts them in place.
                                    var index = m_ServiceStates.IndexOf(serviceState);
                                    if (index >= 0)
                                    {
                                        m_ServiceStates[index] = task.Result.First();
                                        foreach (var stan in task.Result.Skip(1))
                                        {
                                            m_ServiceStates.Add(stan);
                                        }
                                    }
                                }
                            }
                            finally
                            {
                                gcStanUslug.ResumeLayout(true);
                                // Focus moves back to the first row after each merge, which also
                                // runs the focused-row handler and updates the buttons.
                                gvStanUslug.FocusedRowHandle = 0;
                            }
                        });
                    }
                });
            }
        }

        private void SafeInvoke(Action action)
        {
            // Invoke on a closed or disposed form would throw, so late task results are ignored
            // instead.
            if (m_Closed || IsDisposed)
            {
                return;
            }

            Invoke(action);
        }

        private ObservableCollection<StanUslugi> GetServiceStates()
        {
            // Builds one placeholder row per configuration the connections manager returns,
            // deleted ones included. Only the connection fields are filled here; company data
            // comes later from GetServiceStatesForEachCompany.
            var oczekujaceUruchomienia = m_ConnectionsManager.GetDatabaseConnectionConfigurations(true);
            var serviceStates = new ObservableCollection<StanUslugi>();

            foreach (var item in oczekujaceUruchomienia)
            {
                serviceStates.Add(new StanUslugi
                {
                    Parametry = item.ConnectionParameters,
                    PlikKonfiguracji = item.Source,
                    Konfiguracja = item.ConnectionParameters.ConfigName,
                    KonfiguracjaUsunieta = item.IsDeleted,
                    Serwer = item.ConnectionParameters.WorkstationInstance,
                    Baza = item.ConnectionParameters.DatabaseName,
                    Aktywnosc = "Trwa sprawdzanie..."
                });
            }

            return serviceStates;
        }

        /// <summary>
        /// Runs inside a task per configuration and returns one row per company found in that
        /// database, ordered by company id. It can also return a single row describing an error, or
        /// a single row saying the database has no companies. The returned list is never empty.
        /// </summary>
        private List<StanUslugi> GetServiceStatesForEachCompany(StanUslugi serviceState)
        {
            var states = new List<StanUslugi>();
            var parameters = serviceState.Parametry;
            // The configured timeout is kept in source, the timeout is lowered to "5" for this
            // probe, and finally restores the old value. This matters because the same parameters
            // object stays on the placeholder and on every row built here.
            var source = parameters.Timeout;
            var dbVersion = ConnectionParametersHelper.SafeGetDbVersion(parameters);
            var isDbVersionSupported = IsDbVersionSupported(dbVersion);
            // Registers the version editor before connecting, so the version cell can show its
            // supported or not-supported image even when the connection fails.
            AddColumnEditIfNeeded(dbVersion, isDbVersionSupported);

            try
            {
                parameters.Timeout = "5";

                using (var context = ConnectionContext.Create(parameters))
                {
                    foreach (var row in context.BdPodmioty.AllDataRows())
                    {
                        int podmiotId = row["ID_Podmiotu"].ToInt();
                        var ustawieniaFirmy = context.UstawieniaKSeFManager.GetUstawieniaKSeF().UstawieniaFirm.FirstOrDefault(x => x.IdPodmiotu == podmiotId);
                        // On unsupported versions the sent count and last activity are not
                        // queried. The row then has a null sent count and an empty activity text.
                        var wyslaneDzisiaj = isDbVersionSupported 
                            ? context.BdKSeFDokumentySprzedazy.DajWyslaneDokumentyDlaPodmiotu(podmiotId, DateTime.Today) 
                            : null;
                        var ostatniaAktywnosc = isDbVersionSupported
                            ? context.BdStatusySynchronizacjiSprzedazy.DajOstatniaAktywnosc(podmiotId)
                            : null;

                        // UslugaAktywna has three values: null when the company has no KSeF
                        // settings entry, false when the entry has no service or no active
                        // computer id, and true otherwise.
                        states.Add(new StanUslugi
                        {
                            Konfiguracja = parameters.ConfigName,
                            KonfiguracjaUsunieta = serviceState.KonfiguracjaUsunieta,
                            PlikKonfiguracji = serviceState.PlikKonfiguracji,
                            Serwer = parameters.WorkstationInstance,
                            Baza = parameters.DatabaseName,
                            WersjaBazy = dbVersion,
                            PodmiotId = podmiotId,
                            PodmiotNazwa = DataGettingHelper.ToString(row["Nazwa_Firmy"]),
                            PodmiotNip = DataGettingHelper.ToString(row["Nip"]),
                            UslugaNaKomputerzeId = ustawieniaFirmy?.Usluga?.AktywnyKomputerId,
                            UslugaNaKomputerzeNazwa = ustawieniaFirmy?.Usluga?.AktywnyKomputerNazwa,
                            UslugaAktywna = ustawieniaFirmy == null
                                ? (bool?)null
                                : ustawieniaFirmy.Usluga != null && ustawieniaFirmy.Usluga.AktywnyKomputerId.IsNonEmptyString(),
                            CzasNastepnejSynchronizacji = ustawieniaFirmy?.CzasNastepnejSynchronizacji,
                            IleWyslanychDzisiaj = wyslaneDzisiaj?.Count,
                            Aktywnosc = ostatniaAktywnosc == null
                                ? String.Empty
                                : GetActivityDescription(CStatusSynchronizacjiSprzedazy.LoadFromRow(ostatniaAktywnosc)),
                            Parametry = parameters
                        });
                    }
                }
            }
            catch (Exception exception)
            {
                // A multi-line message is folded into one line for the grid. For example "Login
                // failed" followed by a line break and "  for user" becomes "Login failed for
                // user".
                string invalidConfigurationMessage = exception.Message;
                invalidConfigurationMessage = String.Join(" ", invalidConfigurationMessage
                    .Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries)
                    .Select(x => x.Trim()));
                states.Add(new StanUslugi
                {
                    Konfiguracja = parameters.ConfigName,
                    KonfiguracjaUsunieta = serviceState.KonfiguracjaUsunieta,
                    PlikKonfiguracji = serviceState.PlikKonfiguracji,
                    Parametry = serviceState.Parametry,
                    Serwer = parameters.WorkstationInstance,
                    Baza = parameters.DatabaseName,
                    WersjaBazy = dbVersion,
                    Aktywnosc = "Niepoprawna konfiguracja [" + invalidConfigurationMessage + "]"
                });

                ErrorHelper.SaveErrorInformation(exception);
            }
            finally
            {
                parameters.Timeout = source;
            }

            // Reached when the database opened but no company rows were read, so the configuration
            // still gets one row in the grid.
            if (states.Count == 0)
            {
                states.Add(new StanUslugi
                {
                    Konfiguracja = parameters.ConfigName,
                    KonfiguracjaUsunieta = serviceState.KonfiguracjaUsunieta,
                    PlikKonfiguracji = serviceState.PlikKonfiguracji,
                    Parametry = serviceState.Parametry,
                    Serwer = parameters.WorkstationInstance,
                    Baza = parameters.DatabaseName,
                    WersjaBazy = dbVersion,
                    Aktywnosc = "Brak podmiotów w bazie danych."
                });
            }

            return states.OrderBy(x => x.PodmiotId).ToList();
        }

        /// <summary>
        /// Creates at most one editor per version; later calls for the same version keep the first
        /// one. For version 560 the editor is named "ritWersja560" and carries the Supported image
        /// only if that version is supported.
        /// </summary>
        private void AddColumnEditIfNeeded(int dbVersion, bool isDbVersionSupported)
        {
            m_RitWersja.GetOrAdd(dbVersion, v =>
            {
                var result = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
                result.Name = $"ritWersja{dbVersion}";
                result.ContextImage = isDbVersionSupported ? Properties.Resources.Supported : Properties.Resources.NotSupported;

                return result;
            });
        }

        /// <summary>
        /// Versions -1 and 0 share one editor that shows empty text, so those values appear as a
        /// blank cell. The per-row handler below picks the editor from the row's WersjaBazy. When
        /// that version has no entry yet, temp stays null and null is assigned.
        /// </summary>
        private void InitializeDbVersionColumn()
        {
            var ritInvalid = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            ritInvalid.Name = "ritWersja0";
            ritInvalid.CustomDisplayText += (sender, args) =>
            {
                args.DisplayText = String.Empty;
            };

            m_RitWersja.GetOrAdd(-1, ritInvalid);
            m_RitWersja.GetOrAdd(0, ritInvalid);

            gvStanUslug.CustomRowCellEdit += (sender, args) =>
            {
                if (args.Column == colWersja)
                {
                    StanUslugi stanUslugi;
                    if ((stanUslugi = gvStanUslug.GetRow(args.RowHandle) as StanUslugi) != null)
                    {
                        m_RitWersja.TryGetValue(stanUslugi.WersjaBazy, out var temp);
                        args.RepositoryItem = temp;
                    }
                }
            };
        }
        
        /// <summary>
        /// Builds the activity text from the nonzero counters in a fixed order, prefixed with the
        /// start time. The time is shown as "HH:mm" for today and as "dd-MM-yyyy HH:mm" for other
        /// days. For a run started today at 14:05 with 2 sending errors and 5 accepted documents,
        /// the result is "[14:05] Błędy podczas wysyłki: [2]. Zaakceptowanych przez KSeF: [5]. ".
        /// When every counter is zero or less, it returns an empty string.
        /// </summary>
        private string GetActivityDescription(CStatusSynchronizacjiSprzedazy status)
        {
            var data = status.DataUruchomienia.Date == DateTime.Today ? status.DataUruchomienia.ToString("HH:mm") : status.DataUruchomienia.ToString("dd-MM-yyyy HH:mm");
            var description = String.Empty;
            if (status.WysylanieIleBledow > 0)
            {
                description += String.Format("Błędy podczas wysyłki: [{0}]. ", status.WysylanieIleBledow);
            }
            if (status.WysylanieIleDuplikatow > 0)
            {
                description += String.Format("Duplikaty numerów: [{0}]. ", status.WysylanieIleDuplikatow);
            }
            if (status.PrzetwarzanieIleZaakceptowanych > 0)
            {
                description += String.Format("Zaakceptowanych przez KSeF: [{0}]. ", status.PrzetwarzanieIleZaakceptowanych);
            }
            if (status.PrzetwarzanieIleNadalWTrakcie > 0)
            {
                description += String.Format("W trakcie przetwarzania: [{0}]. ", status.PrzetwarzanieIleNadalWTrakcie);
            }
            if (status.PrzetwarzanieIleBledow > 0)
            {
                description += String.Format("Błędy podczas przetwarzania: [{0}]. ", status.PrzetwarzanieIleBledow);
            }
            if (status.UpoIlePobranych > 0)
            {
                description += String.Format("Pobranych UPO: [{0}]. ", status.UpoIlePobranych);
            }
            if (status.UpoIleNadalOczekujacych > 0)
            {
                description += String.Format("Oczekujących na wygenerowanie UPO: [{0}]. ", status.UpoIleNadalOczekujacych);
            }
            if (description != String.Empty)
            {
                return "[" + data + "] " + description;
            }
            return String.Empty;
        }

        /// <summary>
        /// False for rows without connection parameters and for deleted configurations; otherwise
        /// the row's own WersjaBazyWspierana decides.
        /// </summary>
        private bool IsConfigurationSupported(StanUslugi stanUslugi)
        {
            if (stanUslugi.Parametry == null ||
                stanUslugi.KonfiguracjaUsunieta)
            {
                return false;
            }

            return stanUslugi.WersjaBazyWspierana;
        }

        /// <summary>
        /// Opens the KSeF settings dialog for the focused row's company. A connection context is
        /// created first, then support and login are checked. Errors are only saved through
        /// ErrorHelper, not shown here.
        /// </summary>
        private void EditSettings()
        {
            try
            {
                StanUslugi stanUslugi;
                if ((stanUslugi = gvStanUslug.GetRow(gvStanUslug.FocusedRowHandle) as StanUslugi) != null)
                {
                    using (var context = ConnectionContext.Create(stanUslugi.Parametry))
                    {
                        if (IsConfigurationSupported(stanUslugi) &&
                            LogIn(stanUslugi, context, "06312115-836F-4695-AAC4-4D4FE373BE0F", "Brak uprawnień do edycji ustawień KSeF"))
                        {
                            using (var fustawieniaksef = new DialogsMenu.FUstawieniaKSeF(context, stanUslugi.PodmiotId))
                            {
                                fustawieniaksef.ShowDialog();
                            }
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                ErrorHelper.SaveErrorInformation(exception);
            }
        }

        private void ShowLogs()
        {
            try
            {
                StanUslugi stanUslugi;
                if((stanUslugi = gvStanUslug.GetRow(gvStanUslug.FocusedRowHandle) as StanUslugi) != null)
                {
                    // Unlike EditSettings, support is checked before any connection is opened, and
                    // the user gets a message when it fails.
                    if (!IsConfigurationSupported(stanUslugi))
                    {
                        DH.ShowInfo("Nie można połączyć się ze wskazaną bazą danych.");
                        return;
                    }

                    using (var context = ConnectionContext.Create(stanUslugi.Parametry))
                    {
                        if (LogIn(stanUslugi, context, "A6E7E02B-3B17-4D28-B030-FC5C7568E6EE", "Brak uprawnień do dziennika operacji na dokumentach KSeF."))
                        {
                            // The log window gets the company id and a connection string built
                            // from the row's parameters rather than the open context. The context
                            // here is used only for login.
                            using (var flogi = new DokumentyKSeF.Controls.FLogi(stanUslugi.PodmiotId, stanUslugi.Parametry.CreateConnectionString()))
                            {
                                flogi.SetTitle(stanUslugi.PodmiotNazwa);
                                flogi.ShowDialog();
                            }
                        }
                    }
                }
            }
            catch(Exception exception)
            {
                ErrorHelper.SaveErrorInformation(exception);
            }
        }

        private bool IsDbVersionSupported(int dbVersion)
        {
            return dbVersion == m_CurrentDbVersion;
        }

        /// <summary>
        /// Saved credentials are stored per configuration file and name. For the file "a.xml" and
        /// the configuration "Main", the keys are "a.xml/Main/U" and "a.xml/Main/H". Reload reads
        /// the current stored values before they are used. A saved pair that validates and carries
        /// the required right skips the dialog. Otherwise the login dialog is shown, and it returns
        /// true on OK whether or not the credentials get saved.
        /// </summary>
        private bool LogIn(StanUslugi stanUslugi, ConnectionContext context, string requiredAccessRight = null, string noAccessRightMessage = null)
        {
            string source = stanUslugi.PlikKonfiguracji + "/" + stanUslugi.Konfiguracja;
            using (var vregistry = new Registry.VirtualRegistry(Registry.RegistryLocation.HKEY_CURRENT_USER, "Tray"))
            {
                vregistry.Reload();
                var savedLogin = vregistry.GetString(source + "/U", String.Empty);
                var savedHash = vregistry.GetString(source + "/H", String.Empty);
                if (savedLogin.IsNonEmptyString() && savedHash.IsNonEmptyString() &&
                    TryUseSavedLogin(context, savedLogin, savedHash, requiredAccessRight))
                {
                    return true;
                }
                using (var flogging = new FLogging(context))
                {
                    flogging.RequireAccessRight(requiredAccessRight, noAccessRightMessage);
                    if (flogging.ShowDialog() == DialogResult.OK)
                    {
                        if (flogging.SaveConfig)
                        {
                            vregistry.SetString(source + "/U", flogging.User.Nazwa);
                            vregistry.SetString(source + "/H", flogging.User.Haslo);
                            // SaveRegistry persists the two values just set; without it they would
                            // not be written out.
                            Registry.VirtualRegistry.SaveRegistry();
                        }
                        return true;
                    }

                    return false;
                }
            }
        }

        /// <summary>
        /// Succeeds only when the hash validates against this database and no access right is
        /// required or the user holds that right. Every other validation result returns false.
        /// </summary>
        private bool TryUseSavedLogin(ConnectionContext context, string userName, string hash, string requiredAccessRight)
        {
            var validationResult = UserHelper.ValidateUserHash(userName, hash, context.ConnectionString);
            if (validationResult.Result == UserHelper.UserValidationResult.ValidationResult.Success)
            {
                if (String.IsNullOrEmpty(requiredAccessRight) || validationResult.User.HasAccessTo(requiredAccessRight))
                {
                    return true;
                }
            }

            return false;
        }
    }
}
