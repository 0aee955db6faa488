/*
 * Shows a filterable list of orders in a tab and runs actions on the selected row: create, edit,
 * copy, delete, print, PDF, e-mail, follow-up sales documents, purchase orders and calendar
 * events. Every change that should reload the list calls RefreshData, which restarts a 250 ms
 * timer. The timer's tick calls SilentRefreshData, which builds a filter from the date, contractor
 * and company panels and the user's permissions, then reloads the grid through the shared
 * _bdZlecenia source. LoadSettings and SaveSettings keep the filter state under one per-user
 * registry key between sessions, and the _blokada_dzialania flag stops panel layout from queuing
 * reloads while state is being restored. Row actions read the current grid row, return silently
 * when none is selected, and queue a reload after the dialogs they open.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using DatabaseLibraries;
using CommonControls;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.Utils;
using Registry;
using FormMain.TabManager;
using CommonClasses;
using CommonClasses.Enums;
using CommonClasses.Interfaces;
using DocumentManager;
using DocumentManager.Interfaces;
using DialogsCommon;
using BaseClasses;
using BaseClasses.Enums;
using BaseClasses.Helpers;
using BaseClasses.DependencyResolver;
using BaseClasses.Interfaces.Functional;
using BaseClasses.Models;
using BaseClasses.Filters;
using FormEditCommon.Helpers;
using FormMain.Dialogi;
using FormEditInvoice;
using FormEditReceipt;
using FormEditOrder;

namespace FormMain.Tabs.Zlecenia
{
    #region FZlecenia
    /// <summary>
    /// The description gives the tab's id, caption, colour and text alignment; the alignment
    /// matches what the TextAlignment property returns.
    /// </summary>
    [NestedableFormDescription("2C394861-D78B-4F78-BF37-962BE2028B6F", "Zlecenia", "#FF4169E1", DocumentTextAlignment.Default)]
    public class FZlecenia : BaseNestedableForm, INestedableForm, INewDocument, ISearchable, INestedableDocument
    {
        #region Zmienne prywatne

        /// <summary>
        /// Set by RefreshDataEx and read by SilentRefreshData, where it selects grid.RefreshData
        /// over a first-portion reload, but only while the grid has portioning switched on.
        /// </summary>
        private bool _wymuszPelnaAktualizacje = false;

        /// <summary>
        /// True only while LoadSettings is restoring filter state; FixFilterPanels checks it before
        /// queuing a reload.
        /// </summary>
        private bool _blokada_dzialania = false;
        /// <summary>
        /// The data source that the grid, the custom-field column loader and the filter all share;
        /// SilentRefreshData replaces its filter before every reload.
        /// </summary>
        private NavBDZlecenia _bdZlecenia = new NavBDZlecenia(false);
        /// <summary>
        /// -1 means no contractor has been chosen. PrzygotujFiltr ignores negative values, and
        /// SaveSettings stores the value unchanged.
        /// </summary>
        private int _idKontrahenta = -1;
        /// <summary>
        /// Same convention for the company: -1 until a company is picked, set only by
        /// OnFirmaZmienionoState.
        /// </summary>
        private int _idPodmiotu = -1;

        #endregion

        #region Konstruktor
        /// <summary>
        /// 
        /// </summary>
        public FZlecenia()
        {
            //
            // Wymagane dla obsługi Projektanta formularzy systemu Windows
            //
            InitializeComponent();

            // This runs after InitializeComponent, so it replaces the Guid the designer code
            // assigned.
            Guid = new System.Guid(r.a(-1386804293));

            this.Icon = Icon.FromHandle(i.x().GetHicon());

            /*siatka danych*/
            this.UstawKolumnyGridaZamowien();

            // The grid reads and reloads its rows through _bdZlecenia, the same object whose
            // filter SilentRefreshData replaces on each tick.
            grid.NavigableSource = _bdZlecenia;

            // Grid row gestures go to the same action methods as the side links, so the permission
            // and selection checks in those methods cover both routes.
            grid.RowNew += grid_RowNew;
            grid.RowEdit += grid_RowEdit;
            grid.RowPrint += grid_RowPrint;
            grid.RowDelete += grid_RowDelete;

            // Lets the user type in the grid to jump to a matching row in the focused column.
            grid.GridView.OptionsBehavior.AllowIncrementalSearch = true;

            // Portioning is turned off before the custom-field columns and the data source are
            // used, so SilentRefreshData reloads through FirstPortion.
            grid.DisablePortioning();

            // Custom-field columns are added after the standard order columns created above.
            FormEditCommon.Helpers.CustomFieldGridColumHelper.LoadCustomFieldGridColumns(DatabaseLibraries.DatabaseObjectProvider.PolaDodatkowe.PolaDodatkoweTypDokumentu.Zlecenie, _bdZlecenia, grid);

            // Links are only enabled or disabled here. The action methods check the same
            // permissions again, because grid events (new, edit, print, delete) reach them without
            // going through the links.
            lnk_nowe.Enabled = CCommonSettings.CurrentUserProfile.HasAccessTo(r.a(-1386987605));
            // Copying an order requires the same permission as creating one.
            lnk_kopia_zlecenia.Enabled = CCommonSettings.CurrentUserProfile.HasAccessTo(r.a(-1386987605));
            // The edit, delete and print links each use their own permission key, and Edytuj,
            // SafeUsun and Drukuj check those same keys again.
            lnk_edytuj.Enabled = CCommonSettings.CurrentUserProfile.HasAccessTo(r.a(-1386751051));
            lnk_usun.Enabled = CCommonSettings.CurrentUserProfile.HasAccessTo(r.a(-1386929437));
            // ZapiszDoPDF checks this same print key.
            lnk_drukuj.Enabled = CCommonSettings.CurrentUserProfile.HasAccessTo(r.a(-1386987620));
            // PDF export uses the print permission.
            lnk_pdf.Enabled = CCommonSettings.CurrentUserProfile.HasAccessTo(r.a(-1386987620));

            // Each of the five sales-document links is enabled by its own separate permission key.
            lnk_wystaw_fs_do_zamowienia.Enabled = CCommonSettings.CurrentUserProfile.HasAccessTo(r.a(-1386764397));
            lnk_utworz_rachunek.Enabled = CCommonSettings.CurrentUserProfile.HasAccessTo(r.a(-1386755973));
            lnk_utworz_paragon.Enabled = CCommonSettings.CurrentUserProfile.HasAccessTo(r.a(-1386764347));
            lnk_utworz_fp.Enabled = CCommonSettings.CurrentUserProfile.HasAccessTo(r.a(-1386765294));
            lnk_wystaw_fv_zaliczkowa.Enabled = CCommonSettings.CurrentUserProfile.HasAccessTo(r.a(-1386764354));

            // The purchase-order and calendar links also have separate keys; UtworzZamowienie
            // checks its key again before it opens any dialog.
            lnk_utworz_zlecenie_zakupu.Enabled = CCommonSettings.CurrentUserProfile.HasAccessTo(r.a(-1386979764));
            lnk_wprowadz_spotkanie.Enabled = CCommonSettings.CurrentUserProfile.HasAccessTo(r.a(-1386785540));

            // The scanned value goes through Convert.ToInt32, so non-numeric text throws instead
            // of being skipped. The editor opens only for an order id that exists.
            MainFormHolder.BarCodeInterface.RegisterForCode(BarCodeType.Zlecenia, r.a(-1386929650), r.a(-1386785700), (val) =>
            {
                // Convert.ToInt32 turns a null value into 0, and that 0 is passed to CzyIstnieje
                // like any other id.
                int idZlecenia = Convert.ToInt32(val);

                // No list reload follows this editor, unlike the Edytuj path, which queues one
                // when the dialog returns OK.
                if (FormEditCommon.Helpers.Zlecenia.CzyIstnieje(idZlecenia))
                    FormEditCommon.Helpers.Zlecenia.Edytuj(idZlecenia);
            }, r.a(-1386929612));
        }
        #endregion
        #region Metody prywatne

        /// <summary>
        /// A new filter object is built on every reload from the current panel state, so nothing
        /// carries over from the previous call. A panel that is switched off leaves its condition
        /// as CFiltrZlecen's constructor sets it.
        /// </summary>
        private BaseClasses.Filters.CFiltrZlecen PrzygotujFiltr()
        {
            BaseClasses.Filters.CFiltrZlecen filtr = new BaseClasses.Filters.CFiltrZlecen();

            // The date range applies only while the date panel is switched on, and its From and To
            // values are copied without adjustment.
            if (datefilter.FilterOn)
            {
                filtr.StatusDatyOdDo = Filtr.Status.Wlacz;
                filtr.DataOd = datefilter.DateFrom;
                filtr.DataDo = datefilter.DateTo;
            }

            // Both conditions must hold. A panel that is switched on while its id is still -1
            // (nothing picked yet) adds no contractor condition.
            if (filterContrahent.FilterOn && _idKontrahenta >= 0)
            {
                filtr.StatusKontrahent = Filtr.Status.Wlacz;
                filtr.IdKontrahenta = _idKontrahenta;
            }

            // Same rule as for the contractor: the company condition needs the panel on and an id
            // of at least 0.
            if (filterCompany.FilterOn && _idPodmiotu >= 0)
            {
                filtr.StatusPodmiot = Filtr.Status.Wlacz;
                filtr.IdPodmiotu = _idPodmiotu;
            }

            // Users without this permission see only their own orders. With it, the user condition
            // is switched off and the id is reset to 0.
            if (!CCommonSettings.CurrentUserProfile.HasAccessTo(r.a(-1386929572)))
            {
                // The id is read from the logged-in profile at reload time, so it always matches
                // the current profile when the filter is built.
                filtr.StatusUzytkownik = Filtr.Status.Wlacz;
                filtr.IdUzytkownika = CCommonSettings.CurrentUserProfile.Id;
            }
            else
            {
                filtr.StatusUzytkownik = Filtr.Status.Wylacz;
                filtr.IdUzytkownika = 0;
            }

            return filtr;
        }

        /// <summary>
        /// Issues a sales invoice for the selected order. It chooses between a final invoice for an
        /// advance chain and an ordinary invoice created straight from the order row.
        /// </summary>
        private void lnk_wystaw_fs_do_zamowienia_Click(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // A negative index means no row is selected. All row actions return silently in that
            // case.
            if (grid.CurrentRowIndex < 0)
                return;

            // The trial check comes after the row check, so with no row selected the end-of-trial
            // message is not shown.
            if (CCommonSettings.TestPeriodExpired)
            {
                GlobalHelper.ShowEndOfTrialInfo();
                return;
            }

            // An order whose row already has this column filled is refused before any invoice path
            // is considered.
            if (DataGettingHelper.IsNotNull(grid.CurrentRow[r.a(-1386810615)]))
            {
                DH.ShowInfo(r.a(-1386929557));
                return;
            }

            // When this column is set, the order is tied to an advance chain. The final-invoice
            // path is taken, and it is refused if a final invoice already exists for that chain.
            int? id_zamowienia = DataGettingHelper.ToNullableInt(grid.CurrentRow[r.a(-1386760059)]);

            if (id_zamowienia != null)
            {
                // The advance-invoice chain is keyed by the order's Guid, not its int id. The
                // existence check and the final-invoice form both take this Guid.
                Guid k = ZamowieniaDoZaliczki.DajGuidZamowienia(id_zamowienia.Value);

                if(FakturyKoncowe.IstniejeFakturaKoncowaDoZamowienia(k))
                {
                    DH.ShowInfo(r.a(-1386928702));
                    return;
                }

                // Answering No returns before the refresh at the end of the method, since no
                // document was created.
                if (DH.ShowYesNoQuestion(r.a(-1386928859)) == System.Windows.Forms.DialogResult.Yes)
                {
                    using (FEdycjaFakturyKoncowej form = new FEdycjaFakturyKoncowej())
                    {
                        form.NowaKoncowaDoZamowienia(k);
                        form.ShowDialog();
                    }
                }
                else return;
            }
            else
            {
                // Without a linked id, an ordinary sales invoice is created straight from the
                // order row.
                using (FEdycjaFakturySprzedazy form = new FEdycjaFakturySprzedazy())
                {
                    // The form receives the order's own row id, grid.CurrentRowId, not the linked
                    // id read above.
                    form.UtworzFaktureDoZlecenia(grid.CurrentRowId);
                    form.ShowDialog();
                }
            }

            // A full refresh is requested because issuing an invoice changes the order row's
            // linked-document columns.
            this.RefreshDataEx();
        }

        private void lnk_utworz_paragon_Click(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (grid.CurrentRowIndex < 0)
                return;

            if (CCommonSettings.TestPeriodExpired)
            {
                GlobalHelper.ShowEndOfTrialInfo();
                return;
            }

            // Each document kind checks its own column of the current row; any non-null value
            // there refuses the action with an info message.
            if (DataGettingHelper.IsNotNull(grid.CurrentRow[r.a(-1386945398)]))
            {
                DH.ShowInfo(r.a(-1386928950));
                return;
            }

            // For a linked order the user is asked to confirm, and the question wording depends on
            // whether a final invoice already exists. Only "No" cancels; otherwise the receipt is
            // created anyway.
            if (DataGettingHelper.IsNotNull(grid.CurrentRow[r.a(-1386760059)]))
            {
                // Here the linked column is read twice and converted with ToInt, while the invoice
                // path uses ToNullableInt; both lead to the same Guid lookup.
                if (DH.ShowYesNoQuestion(FakturyKoncowe.IstniejeFakturaKoncowaDoZamowienia(ZamowieniaDoZaliczki.DajGuidZamowienia(DataGettingHelper.ToInt(grid.CurrentRow[r.a(-1386760059)]))) ?
                    r.a(-1386928184) :
                    r.a(-1386929091)) ==
                    System.Windows.Forms.DialogResult.No)
                    return;
            }
            
            using (FEdycjaParagonu form = new FEdycjaParagonu())
            {
                form.UtworzParagonDoZlecenia(grid.CurrentRowId);
                form.ShowDialog();
            }

            // This queues a plain debounced reload without the full-refresh flag, and it runs
            // however the receipt dialog was closed.
            this.RefreshData();
        }

        private void lnk_utworz_rachunek_Click(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (grid.CurrentRowIndex < 0)
                return;

            if (CCommonSettings.TestPeriodExpired)
            {
                GlobalHelper.ShowEndOfTrialInfo();
                return;
            }

            if (DataGettingHelper.IsNotNull(grid.CurrentRow[r.a(-1386750953)]))
            {
                DH.ShowInfo(r.a(-1386923714));
                return;
            }

            // Same confirmation rule as for receipts: the wording depends on whether a final
            // invoice exists, and only "No" cancels.
            if (DataGettingHelper.IsNotNull(grid.CurrentRow[r.a(-1386760059)]))
            {
                if (DH.ShowYesNoQuestion(FakturyKoncowe.IstniejeFakturaKoncowaDoZamowienia(ZamowieniaDoZaliczki.DajGuidZamowienia(DataGettingHelper.ToInt(grid.CurrentRow[r.a(-1386760059)]))) ?
                    r.a(-1386924000) :
                    r.a(-1386923881)) ==
                    System.Windows.Forms.DialogResult.No)
                    return;
            }

            // The dialog result is not checked, so the list reloads after Cancel as well.
            using (FEdycjaRachunku form = new FEdycjaRachunku())
            {
                form.UtworzRachunekDoZlecenia(grid.CurrentRowId);
                form.ShowDialog();
            }

            this.RefreshData();
        }

        private void lnk_utworz_zlecenie_zakupu_Click(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.UtworzZamowienie();
        }

        private void lnk_kopia_zlecenia_Click(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.Kopiuj();
        }

        private void lnk_usun_Click(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.SafeUsun();
        }

        private void lnk_edytuj_Click(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.Edytuj();
        }

        private void lnk_nowe_Click(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.UtworzNoweZlecenie();
        }

        private void lnk_wystaw_fv_zaliczkowa_Click(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (grid.CurrentRowIndex < 0)
                return;

            if (CCommonSettings.TestPeriodExpired)
            {
                GlobalHelper.ShowEndOfTrialInfo();
                return;
            }

            // For a linked order, a further advance invoice is added to the existing chain unless
            // a final invoice has already closed it.
            if (DataGettingHelper.IsNotNull(grid.CurrentRow[r.a(-1386760059)]))
            {
                // No row column blocks a further advance invoice here; only an existing final
                // invoice for the chain does.
                Guid k = ZamowieniaDoZaliczki.DajGuidZamowienia(DataGettingHelper.ToInt(grid.CurrentRow[r.a(-1386760059)]));

                // Once a final invoice exists for the chain, both a further advance invoice and a
                // second final invoice are refused with the same message.
                if (FakturyKoncowe.IstniejeFakturaKoncowaDoZamowienia(k))
                {
                    DH.ShowInfo(r.a(-1386928702));
                    return;
                }

                // Answering No falls through to the end of the method without refreshing.
                if (DH.ShowYesNoQuestion(r.a(-1386923061)) == System.Windows.Forms.DialogResult.Yes)
                {
                    using (FEdycjaFakturyZaliczkowej form = new FEdycjaFakturyZaliczkowej())
                    {
                        form.NowaZaliczkaDoZamowienia(k);
                        form.ShowDialog();

                        // The refresh sits inside the using block, so it runs only when the dialog
                        // was actually shown, not when the user answers "No".
                        this.RefreshDataEx();
                    }
                }
            }
            else
            {
                using (FEdycjaFakturyZaliczkowej form = new FEdycjaFakturyZaliczkowej())
                {
                    // Without a linked chain, the first advance invoice is built straight from the
                    // order row.
                    form.UtworzFaktureDoZlecenia(grid.CurrentRowId);
                    form.ShowDialog();

                    this.RefreshDataEx();
                }
            }
        }

        private void lnk_drukuj_Click(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.Drukuj();
        }

        private void lnk_pdf_Click(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.ZapiszDoPDF();
        }

        private void lnk_wyslij_mailem_Clicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.WyslijEmail();
        }

        private void grid_RowNew(object sender, EventArgs e)
        {
            this.UtworzNoweZlecenie();
        }

        private void grid_RowEdit(object sender, RowEditEventArgs e)
        {
            this.Edytuj();
        }

        private void grid_RowPrint(object sender, RowEditEventArgs e)
        {
            this.Drukuj();
        }

        private void grid_RowDelete(object sender, RowEditEventArgs e)
        {
            this.SafeUsun();
        }

        private void timer_Tick(object sender, EventArgs e)
        {
            // The timer is stopped first so each debounced request causes exactly one reload, not
            // one every 250 ms.
            timer.Stop();
            this.SilentRefreshData();
        }

        /// <summary>
        /// UstawKolumnyGridaZamowien
        /// </summary>
        private void UstawKolumnyGridaZamowien()
        {
            // Layout is suspended while the columns are created, so the form lays out once at
            // ResumeLayout rather than once per column.
            this.SuspendLayout();

            GridColumnHelper.UtworzKolumnyDlaZlecen(grid);

            this.ResumeLayout();
        }

        /// <summary>
        /// All three filter panels are wired to this handler in InitializeComponent, so switching
        /// any of them re-stacks the panels and queues a reload.
        /// </summary>
        private void UpdatedFilterState(object sender, FilterStateChangedEventArgs e)
        {
            FixFilterPanels();
        }

        /// <summary>
        /// Ułożenie paneli filtrów jeden pod drugim
        /// </summary>
        private void FixFilterPanels()
        {
            // Order matters here. Each panel is placed 3 px below the one above it, so the
            // contractor panel must be moved before the company panel.
            filterContrahent.Top = datefilter.Bottom + 3;
            filterCompany.Top = filterContrahent.Bottom + 3;

            // While LoadSettings is restoring state, the flag suppresses the refresh that each
            // restored filter would trigger.
            if (!_blokada_dzialania)
                RefreshData();
        }

        private void lnk_wystaw_fp_Click(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (grid.CurrentRowIndex < 0)
                return;

            if (DataGettingHelper.IsNotNull(grid.CurrentRow[r.a(-1386750971)]))
            {
                DH.ShowInfo(r.a(-1386928275));
                return;
            }

            // Same confirmation rule as for receipts and bills, applied to the pro-forma.
            if (DataGettingHelper.IsNotNull(grid.CurrentRow[r.a(-1386760059)]))
            {
                if (DH.ShowYesNoQuestion(FakturyKoncowe.IstniejeFakturaKoncowaDoZamowienia(ZamowieniaDoZaliczki.DajGuidZamowienia(DataGettingHelper.ToInt(grid.CurrentRow[r.a(-1386760059)]))) ?
                    r.a(-1386923625) :
                    r.a(-1386928438)) ==
                    System.Windows.Forms.DialogResult.No)
                    return;
            }

            // As with receipts and bills, the list reloads however the pro-forma form was closed.
            using (FEdycjaFakturyProforma form = new FEdycjaFakturyProforma())
            {
                form.UtworzProformeDoZlecenia(grid.CurrentRowId);
                form.ShowDialog();
            }

            this.RefreshData();
        }

        #region Wybór kontrahenta / firmy
        private void OnKontrahentZmienionoState(object sender, WyborKontrahentaEventArgs e)
        {
            // Any source of the selection (the picker or LoadSettings) updates the id and the text
            // box together, so the saved id always matches the shown name.
            _idKontrahenta = e.Kontrahent.Id;
            editContrahent.Text = e.Kontrahent.NazwaFirmy;

            // This reloads even when the contractor panel is switched off; in that case
            // PrzygotujFiltr ignores the id.
            RefreshData();
        }

        private void OnFirmaZmienionoState(object sender, WyborFirmyEventArgs e)
        {
            // The company id comes from the ID property and the contractor id from Id, because the
            // two event-argument types are separate.
            _idPodmiotu = e.Podmiot.ID;
            editCompany.Text = e.Podmiot.NazwaFirmy;

            RefreshData();
        }

        private void btnZmienKontrahenta_Click(object sender, ButtonPressedEventArgs e)
        {
            this.WyszukajKontrahenta();
        }

        private void btnZmienFirma_Click(object sender, ButtonPressedEventArgs e)
        {
            this.WyszukajPodmiot();
        }

        #endregion

        /// <summary>
        /// Wymuszenie całkowitego odświeżenia danych z uwzględnionym sortowaniem i uporządkowaniem
        /// </summary>
        private void RefreshDataEx()
        {
            // The flag is picked up by the next SilentRefreshData, which runs after the debounce
            // delay, not right away.
            _wymuszPelnaAktualizacje = true;

            RefreshData();
        }

        /// <summary>
        /// Odświeżenie danych. Odświeżenie danych nastepuje z pewnem opoźnieniem celem optymalizacji wydajności.
        /// </summary>
        private void RefreshData()
        {
            // When refreshing is globally disabled, the timer is never started, so no reload is
            // queued.
            if (CCommonSettings.DisableDataRefresh)
                return;

            // Stopping before starting restarts the 250 ms countdown, so a burst of calls (filter
            // toggles, contractor and company restored together) ends in a single reload once the
            // calls stop.
            timer.Stop();
            timer.Start();
        }

        /// <summary>
        /// Bezpośrednie odświeżenie danych (rzadziej stosowane)
        /// </summary>
        private void SilentRefreshData()
        {
            // Checked again at tick time because the setting can change during the 250 ms wait
            // after RefreshData queued the reload.
            if (CCommonSettings.DisableDataRefresh)
                return;
            
            // The finally block restores the default cursor even when setting the filter or
            // reloading throws.
            try
            {
                Cursor = Cursors.WaitCursor;

                // The filter is rebuilt on each tick, so all panel changes made since the last
                // reload take effect together.
                _bdZlecenia.SetFilter(this.PrzygotujFiltr());

                // The full-refresh flag is cleared only on this branch. While portioning is off,
                // as the constructor sets it, the else branch runs and the flag stays set.
                if (_wymuszPelnaAktualizacje && grid.IsPortioningEnabled)
                {
                    _wymuszPelnaAktualizacje = false;

                    grid.RefreshData();
                }
                else
                {
                    // The row id is taken before the reload because reloading the first portion
                    // resets the current row. FindRow then puts the selection back on the same
                    // order if it still matches the filter.
                    int zapamietane = grid.CurrentRowId;

                    grid.FirstPortion(-1);
                    grid.FindRow(zapamietane);
                }
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }
        #endregion


        #region operacje na zamowieniach

        /// <summary>
        /// Utwórz zamówienie do aktualnego zlecenia
        /// </summary>
        private void UtworzZamowienie()
        {
            // The checks run in this order: permission, then trial, then selection. A user without
            // the key therefore gets no message at all, even when the trial has expired.
            if (!CCommonSettings.CurrentUserProfile.HasAccessTo(r.a(-1386979764)))
                return;

            if (CCommonSettings.TestPeriodExpired)
            {
                GlobalHelper.ShowEndOfTrialInfo();
                return;
            }

            if (grid.CurrentRowIndex < 0)
                return;

            // Assigned only on the OK branch. The other branch returns, so the variable is always
            // assigned when it is used below.
            ParametryZamowieniaTowarow parametry;
            // The price-selection dialog comes first. Cancelling it returns before the
            // purchase-order form is even created.
            using(FWyborCen wybor = new FWyborCen())
            {
                if(wybor.ShowDialog()== DialogResult.OK)
                {
                    parametry = wybor.ParametryCen;
                }
                else
                {
                    return;
                }
            }

            using (FSupplyEdit form = new FSupplyEdit())
            {
                // The chosen price parameters travel with the order's row id into the
                // purchase-order form.
                form.UtworzZamowienieDoZlecenia(grid.CurrentRowId, parametry);

                // Only OK queues a reload; cancelling the purchase-order form leaves the list as
                // it is.
                if (form.ShowDialog(this) == DialogResult.OK)
                {
                    this.RefreshData();
                }
            }
        }

        /// <summary>
        /// Kopiuj
        /// </summary>
        private void Kopiuj()
        {
            if (!CCommonSettings.CurrentUserProfile.HasAccessTo(r.a(-1386987605)))
                return;

            if (CCommonSettings.TestPeriodExpired)
            {
                GlobalHelper.ShowEndOfTrialInfo();
                return;
            }

            if (grid.CurrentRowIndex < 0)
                return;

            // The helper owns the copy dialog and returns its result; the list reloads only on OK.
            if (FormEditCommon.Helpers.Zlecenia.Kopiuj(grid.CurrentRowId) == DialogResult.OK)
            {
                this.RefreshData();
            }
        }

        /// <summary>
        /// Usun
        /// </summary>
        private void SafeUsun()
        {
            if (!CCommonSettings.CurrentUserProfile.HasAccessTo(r.a(-1386929437)))
                return;

            if (grid.CurrentRowIndex < 0)
                return;

            // After the dialog closes, its UsunDokumentyKasowe and UsunDokumentyMagazynowe flags
            // carry the user's choices about related documents.
            using (FUsuwanieDokumentu fUsuwanie = new FUsuwanieDokumentu(r.a(-1386923370), true, false))
            {
                if (fUsuwanie.ShowDialog() == DialogResult.Yes)
                {
                    // The id must be read before DeleteCurrentRow, because afterwards the current
                    // row is a different order or none.
                    var zamId = grid.CurrentRowId;

                    // The row is removed through the grid before any related data is processed. No
                    // reload is queued afterwards, because the grid has already dropped the row.
                    grid.DeleteCurrentRow();

                    // Related cash and warehouse documents are removed only as far as the user
                    // chose in the delete dialog.
                    FormEditCommon.Helpers.DokumentyKasowe.Usun(RodzajDokumentu.Zlecenie, zamId, fUsuwanie.UsunDokumentyKasowe);
                    FormEditCommon.Helpers.DokumentyMagazynowe.Usun(RodzajDokumentu.Zlecenie, zamId, fUsuwanie.UsunDokumentyMagazynowe);

                    // The history entry is written with the saved id after the related cash and
                    // warehouse documents have been handled.
                    AuditorHolder.Auditor.SaveHistory(zamId, r.a(-1386844818), HistoryOfChangesOperation.Delete);

                    // Stock levels are recalculated only when warehouse documents were removed,
                    // since only those change them.
                    if (fUsuwanie.UsunDokumentyMagazynowe)
                        DatabaseLibraries.Helpers.StanyMagazynu.AktualizacjaStanow();

                    // Offers that referenced the deleted order are unlinked so they do not point
                    // at a missing order.
                    using (NavBDOferty oferty = new NavBDOferty(true, true))
                    {
                        oferty.UsunPowiazanieZeZleceniem(zamId);
                    }
                }
            }
        }

        /// <summary>
        /// Edytuj
        /// </summary>
        private void Edytuj()
        {
            if (!CCommonSettings.CurrentUserProfile.HasAccessTo(r.a(-1386751051)))
                return;

            if (grid.CurrentRowIndex < 0)
                return;

            // The helper runs the editor and returns its dialog result; only OK queues a reload.
            if (FormEditCommon.Helpers.Zlecenia.Edytuj(grid.CurrentRowId) == DialogResult.OK)
            {
                this.RefreshData();
            }
        }

        /// <summary>
        /// Utwórz nowe zlecenie
        /// </summary>
        private void UtworzNoweZlecenie()
        {
            if (!CCommonSettings.CurrentUserProfile.HasAccessTo(r.a(-1386987605)))
                return;

            if (CCommonSettings.TestPeriodExpired)
            {
                GlobalHelper.ShowEndOfTrialInfo();
                return;
            }

            using (FOrderEdit form = new FOrderEdit())
            {
                // DocumentNew prepares the form for a blank order before it is shown;
                // ShowDialog(this) makes this tab the owner of the dialog.
                form.DocumentNew();
                if (form.ShowDialog(this) == DialogResult.OK)
                {
                    this.RefreshData();
                }
            }
        }
        #endregion


        #region operacje na dokumentacji

        /// <summary>
        /// Metoda umozliwiajaca wydrukowanie okreslonego zlecenia
        /// </summary>
        private void Drukuj()
        {
            if (!CCommonSettings.CurrentUserProfile.HasAccessTo(r.a(-1386987620)))
                return;

            if (grid.CurrentRowIndex < 0)
                return;

            // A full refresh happens only when the print helper returns true. Otherwise the list
            // is left as it is.
            if (FormEditCommon.Helpers.Zlecenia.DrukujZlecenie(grid.CurrentRowId))
            {
                this.RefreshDataEx();
            }
        }

        /// <summary>
        /// Metoda umożliwiająca wygenerowanie pliku PDF ze zlecenia
        /// </summary>
        private void ZapiszDoPDF()
        {
            if (!CCommonSettings.CurrentUserProfile.HasAccessTo(r.a(-1386987620)))
                return;

            if (grid.CurrentRowIndex < 0)
                return;

            // No refresh follows the PDF export, unlike print and e-mail, which request a full
            // refresh when their helper returns true.
            FormEditCommon.Helpers.Zlecenia.ZapiszDoPDF(grid.CurrentRowId);
        }

        /// <summary>
        /// Wysłanie zlecenia pocztą e-mail
        /// </summary>
        private void WyslijEmail()
        {
            if (grid.CurrentRowIndex < 0)
                return;

            // A full refresh happens only when the helper returns true.
            bool zwiekszLicznik = FormEditCommon.Helpers.Zlecenia.WyslijMailem(grid.CurrentRowId);

            if (zwiekszLicznik)
            {
                this.RefreshDataEx();
            }
        }

        /// <summary>
        /// WyszukajFirme
        /// </summary>
        private void WyszukajPodmiot()
        {
            // The picker reports a choice through WyborFirmy, which runs OnFirmaZmienionoState.
            // The handler is attached to a picker that the using block disposes right after the
            // dialog closes.
            using (FWyborFirmy fWybor = new FWyborFirmy())
            {
                fWybor.WyborFirmy += new EventHandler<WyborFirmyEventArgs>(this.OnFirmaZmienionoState);
                fWybor.ShowDialog(this);
            }
        }

        /// <summary>
        /// WyszukajKontrahenta
        /// </summary>
        private void WyszukajKontrahenta()
        {
            // The count is read on each call, so a contractor added in another tab is seen the
            // next time the picker is opened.
            int liczbaKontrahentow = DatabaseLibraries.DatabaseObjectProvider.Helpers.KontrahenciHelper.DajLiczbeKontrahentow();
            // The picker opens only when at least one contractor exists; otherwise the user gets a
            // message instead of an empty list.
            if (liczbaKontrahentow > 0)
            {
                using (FWyborKontrahenta fWybor = new FWyborKontrahenta())
                {
                    fWybor.WyborKontrahenta += new EventHandler<WyborKontrahentaEventArgs>(this.OnKontrahentZmienionoState);

                    // Any text already in the box is used to prefill the picker's search.
                    if (editContrahent.Text.Length > 0)
                        fWybor.SearchFor(editContrahent.Text);

                    fWybor.ShowDialog(this);
                }
            }
            else DH.ShowInfo(r.a(-1386762836));
        }
        #endregion

        #region IDocument

        /// <summary>
        /// Zwraca biezacy odcien
        /// </summary>
        public Color Tint
        {
            // A fixed tab colour that does not depend on the data or the selection.
            get { return Color.RoyalBlue; }
        }

        /// <summary>
        /// Ustawienie okreslajace wyrownanie tekstu zakladki dokumentu
        /// </summary>
        public DocumentTextAlignment TextAlignment
        {
            get { return DocumentTextAlignment.Default; }
        }

        /// <summary>
        /// Zdarzenie wystepuje gdy dokument jest po raz pierwszy inicjalizowany
        /// </summary>
        public void DocumentInitialized()
        {
            // Settings are restored once, on first initialization, and the reloads this queues are
            // debounced like any other.
            this.LoadSettings();
        }

        /// <summary>
        /// Zdarzenie wystepuje gdy dokument staje sie dokumentem aktywnym
        /// </summary>
        public void DocumentActivated()
        {
            // Every activation of the tab queues a debounced reload, so the list catches up with
            // changes made in other tabs.
            RefreshData(null);
        }

        /// <summary>
        /// Zdarzenie wystepuje gdy dokument przestaje byc dokumentem aktywnym
        /// </summary>
        public void DocumentDeactivated()
        {
        }

        /// <summary>
        /// Zdarzenie wystepuje gdy dokument jest zamykany
        /// </summary>
        public void DocumentClosed()
        {
        }

        /// <summary>
        /// Zdarzenie wystepuje gdy dokument jest zamykany..
        /// </summary>
        /// <param name="args">Parametry wystapienia zdarzenia</param>
        public void DocumentClosing(DocumentClosingEventArgs args)
        {
        }



        /// <summary>
        /// Wczytuje ustawienia siatki oraz filtrów zapamiętane w rejestrze
        /// </summary>
        public void LoadSettings()
        {
            // The saved grid layout is restored first. The XLSX export option is switched on only
            // for users holding a separate permission.
            grid.LoadSettings();

            if (CCommonSettings.CurrentUserProfile.HasAccessTo(r.a(-1386923269)))
                grid.EnableExportToXlsx();

            // The column move runs after the saved grid layout is restored, so the saved layout
            // does not override it.
            GridColumnHelper.SafeMoveColumn(grid, r.a(-1386763039), r.a(-1386848063));

            // The guard is raised before the FilterOn setters run, because their state-change
            // events lead to FixFilterPanels and would refresh with a half-restored filter.
            _blokada_dzialania = true;

            // The same key name is used in SaveSettings under the current user, so the values
            // round-trip between sessions.
            VirtualRegistry config = new VirtualRegistry(RegistryLocation.OnCurrentUser, r.a(-1386923514));

            try
            {

                // When a value is missing, each of the three panels defaults to switched off.
                datefilter.FilterOn = config.GetBool(r.a(-1386923466), false);
                this.filterContrahent.FilterOn = config.GetBool(r.a(-1386923478), false);
                this.filterCompany.FilterOn = config.GetBool(r.a(-1386923426), false);

                // A stored id of 0 or below, including the -1 that SaveSettings writes when
                // nothing was picked, is ignored. An id whose record no longer exists is ignored
                // too, so the filter never points at a deleted entity.
                int kontrahentId = config.GetInt(r.a(-1386923405), -1);
                if (kontrahentId > 0 && DatabaseLibraries.DatabaseObjectProvider.Helpers.KontrahenciHelper.IstniejeKontrahent(kontrahentId))
                {
                    // This handler calls RefreshData directly rather than through FixFilterPanels,
                    // so restoring a saved contractor or company queues a debounced reload even
                    // while the guard is raised. The timer merges it with any later reloads.
                    this.OnKontrahentZmienionoState(this, FWyborKontrahenta.CreateArgs(kontrahentId));
                }

                int podmiotId = config.GetInt(r.a(-1386923414), -1);
                if (podmiotId > 0 && DatabaseLibraries.DatabaseObjectProvider.Helpers.PodmiotyHelper.IstniejePodmiot(podmiotId))
                {
                    this.OnFirmaZmienionoState(this, FWyborFirmy.CreateArgs(podmiotId));
                }

                // A missing date defaults to today. The time part is dropped so the range starts
                // at midnight.
                datefilter.DateFrom = config.GetDate(r.a(-1386922595), DateTime.Today).Date;
                datefilter.DateTo = config.GetDate(r.a(-1386922611), DateTime.Today).Date;
            }
            finally
            {
                // Dispose runs even when a registry read or a restore handler throws.
                config.Dispose();
            }

            // Each panel is updated only after every stored value, including both dates, has been
            // applied.
            datefilter.UpdateState();
            filterContrahent.UpdateState();
            filterCompany.UpdateState();

            // This runs while the guard is still raised, so it only lays out the panels and does
            // not reload.
            FixFilterPanels();



            // From here on, filter panel changes queue reloads again through FixFilterPanels.
            _blokada_dzialania = false;
        }

        /// <summary>
        /// Odświeżenie danych.
        /// </summary>
        public void RefreshData(object parameters = null)
        {
            // The parameter is ignored. This overload only routes the interface call into the
            // debounced refresh.
            RefreshData();            
        }

        /// <summary>
        /// Zapisuje ustawienia siatki oraz filtrów w rejestrze
        /// </summary>
        public void SaveSettings()
        {
            // The grid layout is saved separately from the filter values below.
            grid.SaveSettings();

            VirtualRegistry config = new VirtualRegistry(RegistryLocation.OnCurrentUser, r.a(-1386923514));

            try
            {
                config.SetBool(r.a(-1386923466), datefilter.FilterOn);
                config.SetBool(r.a(-1386923478), filterContrahent.FilterOn);
                config.SetBool(r.a(-1386923426), filterCompany.FilterOn);

                // An id of -1 is stored when nothing was picked. LoadSettings treats every value
                // of 0 or below as no selection.
                config.SetInt(r.a(-1386923405), _idKontrahenta);
                config.SetInt(r.a(-1386923414), _idPodmiotu);

                // Dates are saved with whatever time part they carry; LoadSettings drops the time
                // part when reading them back.
                config.SetDate(r.a(-1386922595), datefilter.DateFrom);
                config.SetDate(r.a(-1386922611), datefilter.DateTo);
            }
            finally
            {
                config.Dispose();
            }
        }

        #region ISearchable
        public void Search()
        {
            // Each call toggles the grid's search panel, so a second call hides it again.
            grid.ToggleSearchPanel();
        }
        #endregion ISearchable
        #region INewDocument
        public void CallNewDocument()
        {
            // The app-wide new-document command goes through the same permission and trial checks
            // as the New link.
            UtworzNoweZlecenie();
        }
        #endregion INewDocument
        #endregion

        private void lnk_wprowadz_spotkanie_Click(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            if (grid.CurrentRowIndex < 0)
                return;

            // The editor is resolved from the dependency container and disposed by the using block
            // once its dialog closes.
            using (var fKalendarzEdycja = DependencyContainer.Resolve<IEdycjaSchedulerEvent>())
            {
                // The start time is the next full hour today. At 14:35, Now.Hour is 14, so the
                // event runs from 15:00 to 15:15. At 23:10, Hour + 1 is 24, and Today.AddHours(24)
                // gives midnight of the next day.
                var wydarzenie = new CSchedulerEvent
                {
                    ID_Zlecenia = grid.CurrentRowId,
                    TytulDokumentu = DataGettingHelper.ToString(grid.CurrentRow[r.a(-1386865737)]),
                    StartTime = DateTime.Today.AddHours(DateTime.Now.Hour + 1),
                    EndTime = DateTime.Today.AddHours(DateTime.Now.Hour + 1).AddMinutes(15),
                    ID_Podmiotu = CCommonSettings.PodmiotDomyslny,
                    ID_Uzytkownika = CCommonSettings.CurrentUserProfile.Id,
                    Status = 2,
                    Label = 11
                };

                // The prepared event is loaded into the editor before it is shown. The callback
                // passed to ShowDialog shows a status message and does not use its id argument.
                fKalendarzEdycja.Instance.DocumentEdit(wydarzenie);
                fKalendarzEdycja.Instance.ShowDialog(this, id => MainFormHolder.MainFormInterface.ShowStatusMessage(r.a(-1386786180)));
            }
        }

        #region Projektant formularzy

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The order list. Every row action reads CurrentRowIndex, CurrentRowId or CurrentRow from
        /// it.
        /// </summary>
        private TortazoNavigableDataGridControl grid;
        private DevExpress.Utils.ImageCollection imageCollection;
        private BarManager barManager;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private FinePanel panelLinks;
        private TortazoLinkLabelIcon lnk_pdf;
        private TortazoLinkLabelIcon lnk_wyslij_mailem;
        private TortazoLinkLabelIcon lnk_drukuj;
        private TortazoLinkLabelIcon lnk_kopia_zlecenia;
        private TortazoLinkLabelIcon lnk_usun;
        private TortazoLinkLabelIcon lnk_edytuj;
        private TortazoLinkLabelIcon lnk_nowe;
        /// <summary>
        /// The debounce timer for reloads, with its 250 ms interval set in InitializeComponent.
        /// RefreshData restarts it and timer_Tick stops it.
        /// </summary>
        private System.Windows.Forms.Timer timer;
        private TortazoLinkLabelIcon lnk_wystaw_fs_do_zamowienia;
        private TortazoLinkLabelIcon lnk_utworz_rachunek;
        private TortazoLinkLabelIcon lnk_wystaw_fv_zaliczkowa;
        private TortazoLinkLabelIcon lnk_utworz_fp;
        private TortazoLinkLabelIcon lnk_utworz_paragon;
        private TortazoLinkLabelIcon lnk_utworz_zlecenie_zakupu;
        private FinePanel panelFilters;
        /// <summary>
        /// The dates set for it in InitializeComponent are replaced by LoadSettings, which falls
        /// back to today when a stored date is missing.
        /// </summary>
        private DateBorderedFilter datefilter;
        private BorderedFilter filterCompany;
        private ButtonEdit editCompany;
        private BorderedFilter filterContrahent;
        private ButtonEdit editContrahent;
        private TortazoLinkLabelIcon lnk_wprowadz_spotkanie;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                // The container owns the timer and the image collection, so disposing it also
                // stops the refresh timer.
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the tab with the link panel docked left, the filter panel docked right and the
        /// grid filling the rest, and wires every link and all three filter panels to their
        /// handlers. The company panel starts hidden. The Guid assigned at the end is replaced by
        /// the constructor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FZlecenia));
            EditorButtonImageOptions editorButtonImageOptions1 = new EditorButtonImageOptions();
            SerializableAppearanceObject serializableAppearanceObject1 = new SerializableAppearanceObject();
            SerializableAppearanceObject serializableAppearanceObject2 = new SerializableAppearanceObject();
            SerializableAppearanceObject serializableAppearanceObject3 = new SerializableAppearanceObject();
            SerializableAppearanceObject serializableAppearanceObject4 = new SerializableAppearanceObject();
            EditorButtonImageOptions editorButtonImageOptions2 = new EditorButtonImageOptions();
            SerializableAppearanceObject serializableAppearanceObject5 = new SerializableAppearanceObject();
            SerializableAppearanceObject serializableAppearanceObject6 = new SerializableAppearanceObject();
            SerializableAppearanceObject serializableAppearanceObject7 = new SerializableAppearanceObject();
            SerializableAppearanceObject serializableAppearanceObject8 = new SerializableAppearanceObject();
            this.grid = new TortazoNavigableDataGridControl();
            this.imageCollection = new DevExpress.Utils.ImageCollection(this.components);
            this.barManager = new BarManager(this.components);
            this.barDockControlTop = new BarDockControl();
            this.barDockControlBottom = new BarDockControl();
            this.barDockControlLeft = new BarDockControl();
            this.barDockControlRight = new BarDockControl();
            this.panelLinks = new FinePanel();
            this.lnk_pdf = new TortazoLinkLabelIcon();
            this.lnk_wyslij_mailem = new TortazoLinkLabelIcon();
            this.lnk_drukuj = new TortazoLinkLabelIcon();
            this.lnk_utworz_zlecenie_zakupu = new TortazoLinkLabelIcon();
            this.lnk_wystaw_fv_zaliczkowa = new TortazoLinkLabelIcon();
            this.lnk_utworz_fp = new TortazoLinkLabelIcon();
            this.lnk_utworz_paragon = new TortazoLinkLabelIcon();
            this.lnk_utworz_rachunek = new TortazoLinkLabelIcon();
            this.lnk_wystaw_fs_do_zamowienia = new TortazoLinkLabelIcon();
            this.lnk_kopia_zlecenia = new TortazoLinkLabelIcon();
            this.lnk_usun = new TortazoLinkLabelIcon();
            this.lnk_edytuj = new TortazoLinkLabelIcon();
            this.lnk_nowe = new TortazoLinkLabelIcon();
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.panelFilters = new FinePanel();
            this.datefilter = new DateBorderedFilter();
            this.filterCompany = new BorderedFilter();
            this.editCompany = new ButtonEdit();
            this.filterContrahent = new BorderedFilter();
            this.editContrahent = new ButtonEdit();
            this.lnk_wprowadz_spotkanie = new TortazoLinkLabelIcon();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            this.panelLinks.SuspendLayout();
            this.panelFilters.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.datefilter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.filterCompany)).BeginInit();
            this.filterCompany.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.editCompany.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.filterContrahent)).BeginInit();
            this.filterContrahent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.editContrahent.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // grid
            // 
            this.grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid.Location = new System.Drawing.Point(215, 0);
            this.grid.Name = r.a(-1386922563);
            this.grid.Size = new System.Drawing.Size(405, 490);
            this.grid.TabIndex = 0;
            // 
            // imageCollection
            // 
            this.imageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject(r.a(-1386870957))));
            this.imageCollection.InsertGalleryImage(r.a(-1386790128), r.a(-1386790136), DevExpress.Images.ImageResourceCache.Default.GetImage(r.a(-1386790136)), 0);
            this.imageCollection.Images.SetKeyName(0, r.a(-1386790128));
            this.imageCollection.InsertGalleryImage(r.a(-1386790061), r.a(-1386790076), DevExpress.Images.ImageResourceCache.Default.GetImage(r.a(-1386790076)), 1);
            this.imageCollection.Images.SetKeyName(1, r.a(-1386790061));
            this.imageCollection.InsertGalleryImage(r.a(-1386790043), r.a(-1386790272), DevExpress.Images.ImageResourceCache.Default.GetImage(r.a(-1386790272)), 2);
            this.imageCollection.Images.SetKeyName(2, r.a(-1386790043));
            this.imageCollection.InsertGalleryImage(r.a(-1386790226), r.a(-1386790205), DevExpress.Images.ImageResourceCache.Default.GetImage(r.a(-1386790205)), 3);
            this.imageCollection.Images.SetKeyName(3, r.a(-1386790226));
            this.imageCollection.InsertGalleryImage(r.a(-1386790176), r.a(-1386790374), DevExpress.Images.ImageResourceCache.Default.GetImage(r.a(-1386790374)), 4);
            this.imageCollection.Images.SetKeyName(4, r.a(-1386790176));
            this.imageCollection.InsertGalleryImage(r.a(-1386790343), r.a(-1386790319), DevExpress.Images.ImageResourceCache.Default.GetImage(r.a(-1386790319)), 5);
            this.imageCollection.Images.SetKeyName(5, r.a(-1386790343));
            this.imageCollection.InsertGalleryImage(r.a(-1386778735), r.a(-1386778738), DevExpress.Images.ImageResourceCache.Default.GetImage(r.a(-1386778738)), 6);
            this.imageCollection.Images.SetKeyName(6, r.a(-1386778735));
            this.imageCollection.InsertGalleryImage(r.a(-1386790278), r.a(-1386790289), DevExpress.Images.ImageResourceCache.Default.GetImage(r.a(-1386790289)), 7);
            this.imageCollection.Images.SetKeyName(7, r.a(-1386790278));
            this.imageCollection.InsertGalleryImage(r.a(-1386789492), r.a(-1386789464), DevExpress.Images.ImageResourceCache.Default.GetImage(r.a(-1386789464)), 8);
            this.imageCollection.Images.SetKeyName(8, r.a(-1386789492));
            this.imageCollection.InsertGalleryImage(r.a(-1386789386), r.a(-1386789397), DevExpress.Images.ImageResourceCache.Default.GetImage(r.a(-1386789397)), 9);
            this.imageCollection.Images.SetKeyName(9, r.a(-1386789386));
            this.imageCollection.Images.SetKeyName(10, r.a(-1386789624));
            this.imageCollection.Images.SetKeyName(11, r.a(-1386790795));
            this.imageCollection.Images.SetKeyName(12, r.a(-1386790012));
            this.imageCollection.InsertGalleryImage(r.a(-1386789571), r.a(-1386789545), DevExpress.Images.ImageResourceCache.Default.GetImage(r.a(-1386789545)), 13);
            this.imageCollection.Images.SetKeyName(13, r.a(-1386789571));
            this.imageCollection.InsertGalleryImage(r.a(-1386789512), r.a(-1386789744), DevExpress.Images.ImageResourceCache.Default.GetImage(r.a(-1386789744)), 14);
            this.imageCollection.Images.SetKeyName(14, r.a(-1386789512));
            this.imageCollection.InsertGalleryImage(r.a(-1386766116), r.a(-1386766091), DevExpress.Images.ImageResourceCache.Default.GetImage(r.a(-1386766091)), 15);
            this.imageCollection.Images.SetKeyName(15, r.a(-1386766116));
            this.imageCollection.Images.SetKeyName(16, r.a(-1386766331));
            // 
            // barManager
            // 
            this.barManager.DockControls.Add(this.barDockControlTop);
            this.barManager.DockControls.Add(this.barDockControlBottom);
            this.barManager.DockControls.Add(this.barDockControlLeft);
            this.barManager.DockControls.Add(this.barDockControlRight);
            this.barManager.Form = this;
            this.barManager.MaxItemId = 1;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager;
            this.barDockControlTop.Size = new System.Drawing.Size(800, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 490);
            this.barDockControlBottom.Manager = this.barManager;
            this.barDockControlBottom.Size = new System.Drawing.Size(800, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManager;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 490);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(800, 0);
            this.barDockControlRight.Manager = this.barManager;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 490);
            // 
            // panelLinks
            // 
            this.panelLinks.BorderColor = System.Drawing.Color.FromArgb(127, 157, 185);
            this.panelLinks.BorderMargin = 8;
            this.panelLinks.ButtonVisible = false;
            this.panelLinks.Controls.Add(this.lnk_pdf);
            this.panelLinks.Controls.Add(this.lnk_wyslij_mailem);
            this.panelLinks.Controls.Add(this.lnk_drukuj);
            this.panelLinks.Controls.Add(this.lnk_utworz_zlecenie_zakupu);
            this.panelLinks.Controls.Add(this.lnk_wystaw_fv_zaliczkowa);
            this.panelLinks.Controls.Add(this.lnk_utworz_fp);
            this.panelLinks.Controls.Add(this.lnk_utworz_paragon);
            this.panelLinks.Controls.Add(this.lnk_utworz_rachunek);
            this.panelLinks.Controls.Add(this.lnk_wystaw_fs_do_zamowienia);
            this.panelLinks.Controls.Add(this.lnk_kopia_zlecenia);
            this.panelLinks.Controls.Add(this.lnk_wprowadz_spotkanie);
            this.panelLinks.Controls.Add(this.lnk_usun);
            this.panelLinks.Controls.Add(this.lnk_edytuj);
            this.panelLinks.Controls.Add(this.lnk_nowe);
            this.panelLinks.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelLinks.HeaderText = string.Empty;
            this.panelLinks.HeaderVisible = false;
            this.panelLinks.Location = new System.Drawing.Point(0, 0);
            this.panelLinks.Name = r.a(-1386789826);
            this.panelLinks.Padding = new System.Windows.Forms.Padding(8, 8, 0, 0);
            this.panelLinks.PanelType = EFinePanelType.Side;
            this.panelLinks.Size = new System.Drawing.Size(215, 490);
            this.panelLinks.TabIndex = 16;
            // 
            // lnk_pdf
            // 
            this.lnk_pdf.Dock = System.Windows.Forms.DockStyle.Top;
            this.lnk_pdf.IconMargin = 0;
            this.lnk_pdf.ImageCollection = this.imageCollection;
            this.lnk_pdf.ImageIndex = 8;
            this.lnk_pdf.ImageList = null;
            this.lnk_pdf.LinkMargin = 6;
            this.lnk_pdf.LinkText = r.a(-1386991510);
            this.lnk_pdf.Location = new System.Drawing.Point(8, 342);
            this.lnk_pdf.Name = r.a(-1386961725);
            this.lnk_pdf.Size = new System.Drawing.Size(207, 23);
            this.lnk_pdf.TabIndex = 21;
            this.lnk_pdf.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnk_pdf_Click);
            // 
            // lnk_wyslij_mailem
            // 
            this.lnk_wyslij_mailem.Dock = System.Windows.Forms.DockStyle.Top;
            this.lnk_wyslij_mailem.IconMargin = 0;
            this.lnk_wyslij_mailem.ImageCollection = this.imageCollection;
            this.lnk_wyslij_mailem.ImageIndex = 7;
            this.lnk_wyslij_mailem.ImageList = null;
            this.lnk_wyslij_mailem.LinkMargin = 6;
            this.lnk_wyslij_mailem.LinkText = r.a(-1386990687);
            this.lnk_wyslij_mailem.Location = new System.Drawing.Point(8, 312);
            this.lnk_wyslij_mailem.Name = r.a(-1386990624);
            this.lnk_wyslij_mailem.Size = new System.Drawing.Size(207, 30);
            this.lnk_wyslij_mailem.TabIndex = 20;
            this.lnk_wyslij_mailem.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnk_wyslij_mailem_Clicked);
            // 
            // lnk_drukuj
            // 
            this.lnk_drukuj.Dock = System.Windows.Forms.DockStyle.Top;
            this.lnk_drukuj.IconMargin = 0;
            this.lnk_drukuj.ImageCollection = this.imageCollection;
            this.lnk_drukuj.ImageIndex = 4;
            this.lnk_drukuj.ImageList = null;
            this.lnk_drukuj.LinkMargin = 6;
            this.lnk_drukuj.LinkText = r.a(-1386990824);
            this.lnk_drukuj.Location = new System.Drawing.Point(8, 282);
            this.lnk_drukuj.Name = r.a(-1386990798);
            this.lnk_drukuj.Size = new System.Drawing.Size(207, 30);
            this.lnk_drukuj.TabIndex = 7;
            this.lnk_drukuj.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnk_drukuj_Click);
            // 
            // lnk_utworz_zlecenie_zakupu
            // 
            this.lnk_utworz_zlecenie_zakupu.Dock = System.Windows.Forms.DockStyle.Top;
            this.lnk_utworz_zlecenie_zakupu.IconMargin = 0;
            this.lnk_utworz_zlecenie_zakupu.ImageCollection = this.imageCollection;
            this.lnk_utworz_zlecenie_zakupu.ImageIndex = 3;
            this.lnk_utworz_zlecenie_zakupu.ImageList = null;
            this.lnk_utworz_zlecenie_zakupu.LinkMargin = 6;
            this.lnk_utworz_zlecenie_zakupu.LinkText = r.a(-1386922542);
            this.lnk_utworz_zlecenie_zakupu.Location = new System.Drawing.Point(8, 252);
            this.lnk_utworz_zlecenie_zakupu.Name = r.a(-1386968853);
            this.lnk_utworz_zlecenie_zakupu.Size = new System.Drawing.Size(207, 30);
            this.lnk_utworz_zlecenie_zakupu.TabIndex = 29;
            this.lnk_utworz_zlecenie_zakupu.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnk_utworz_zlecenie_zakupu_Click);
            // 
            // lnk_wystaw_fv_zaliczkowa
            // 
            this.lnk_wystaw_fv_zaliczkowa.Dock = System.Windows.Forms.DockStyle.Top;
            this.lnk_wystaw_fv_zaliczkowa.IconMargin = 0;
            this.lnk_wystaw_fv_zaliczkowa.ImageCollection = this.imageCollection;
            this.lnk_wystaw_fv_zaliczkowa.ImageIndex = 3;
            this.lnk_wystaw_fv_zaliczkowa.ImageList = null;
            this.lnk_wystaw_fv_zaliczkowa.LinkMargin = 6;
            this.lnk_wystaw_fv_zaliczkowa.LinkText = r.a(-1386922547);
            this.lnk_wystaw_fv_zaliczkowa.Location = new System.Drawing.Point(8, 229);
            this.lnk_wystaw_fv_zaliczkowa.Name = r.a(-1386922738);
            this.lnk_wystaw_fv_zaliczkowa.Size = new System.Drawing.Size(207, 23);
            this.lnk_wystaw_fv_zaliczkowa.TabIndex = 26;
            this.lnk_wystaw_fv_zaliczkowa.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnk_wystaw_fv_zaliczkowa_Click);
            // 
            // lnk_utworz_fp
            // 
            this.lnk_utworz_fp.Dock = System.Windows.Forms.DockStyle.Top;
            this.lnk_utworz_fp.IconMargin = 0;
            this.lnk_utworz_fp.ImageCollection = this.imageCollection;
            this.lnk_utworz_fp.ImageIndex = 3;
            this.lnk_utworz_fp.ImageList = null;
            this.lnk_utworz_fp.LinkMargin = 6;
            this.lnk_utworz_fp.LinkText = r.a(-1386922714);
            this.lnk_utworz_fp.Location = new System.Drawing.Point(8, 206);
            this.lnk_utworz_fp.Name = r.a(-1386939998);
            this.lnk_utworz_fp.Size = new System.Drawing.Size(207, 23);
            this.lnk_utworz_fp.TabIndex = 27;
            this.lnk_utworz_fp.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnk_wystaw_fp_Click);
            // 
            // lnk_utworz_paragon
            // 
            this.lnk_utworz_paragon.Dock = System.Windows.Forms.DockStyle.Top;
            this.lnk_utworz_paragon.IconMargin = 0;
            this.lnk_utworz_paragon.ImageCollection = this.imageCollection;
            this.lnk_utworz_paragon.ImageIndex = 3;
            this.lnk_utworz_paragon.ImageList = null;
            this.lnk_utworz_paragon.LinkMargin = 6;
            this.lnk_utworz_paragon.LinkText = r.a(-1386922653);
            this.lnk_utworz_paragon.Location = new System.Drawing.Point(8, 183);
            this.lnk_utworz_paragon.Name = r.a(-1386986732);
            this.lnk_utworz_paragon.Size = new System.Drawing.Size(207, 23);
            this.lnk_utworz_paragon.TabIndex = 28;
            this.lnk_utworz_paragon.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnk_utworz_paragon_Click);
            // 
            // lnk_utworz_rachunek
            // 
            this.lnk_utworz_rachunek.Dock = System.Windows.Forms.DockStyle.Top;
            this.lnk_utworz_rachunek.IconMargin = 0;
            this.lnk_utworz_rachunek.ImageCollection = this.imageCollection;
            this.lnk_utworz_rachunek.ImageIndex = 3;
            this.lnk_utworz_rachunek.ImageList = null;
            this.lnk_utworz_rachunek.LinkMargin = 6;
            this.lnk_utworz_rachunek.LinkText = r.a(-1386922880);
            this.lnk_utworz_rachunek.Location = new System.Drawing.Point(8, 160);
            this.lnk_utworz_rachunek.Name = r.a(-1386986559);
            this.lnk_utworz_rachunek.Size = new System.Drawing.Size(207, 23);
            this.lnk_utworz_rachunek.TabIndex = 25;
            this.lnk_utworz_rachunek.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnk_utworz_rachunek_Click);
            // 
            // lnk_wystaw_fs_do_zamowienia
            // 
            this.lnk_wystaw_fs_do_zamowienia.Dock = System.Windows.Forms.DockStyle.Top;
            this.lnk_wystaw_fs_do_zamowienia.IconMargin = 0;
            this.lnk_wystaw_fs_do_zamowienia.ImageCollection = this.imageCollection;
            this.lnk_wystaw_fs_do_zamowienia.ImageIndex = 3;
            this.lnk_wystaw_fs_do_zamowienia.ImageList = null;
            this.lnk_wystaw_fs_do_zamowienia.LinkMargin = 6;
            this.lnk_wystaw_fs_do_zamowienia.LinkText = r.a(-1386922842);
            this.lnk_wystaw_fs_do_zamowienia.Location = new System.Drawing.Point(8, 137);
            this.lnk_wystaw_fs_do_zamowienia.Name = r.a(-1386986658);
            this.lnk_wystaw_fs_do_zamowienia.Size = new System.Drawing.Size(207, 23);
            this.lnk_wystaw_fs_do_zamowienia.TabIndex = 24;
            this.lnk_wystaw_fs_do_zamowienia.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnk_wystaw_fs_do_zamowienia_Click);
            // 
            // lnk_kopia_zlecenia
            // 
            this.lnk_kopia_zlecenia.Dock = System.Windows.Forms.DockStyle.Top;
            this.lnk_kopia_zlecenia.IconMargin = 0;
            this.lnk_kopia_zlecenia.ImageCollection = this.imageCollection;
            this.lnk_kopia_zlecenia.ImageIndex = 3;
            this.lnk_kopia_zlecenia.ImageList = null;
            this.lnk_kopia_zlecenia.LinkMargin = 6;
            this.lnk_kopia_zlecenia.LinkText = r.a(-1386990806);
            this.lnk_kopia_zlecenia.Location = new System.Drawing.Point(8, 114);
            this.lnk_kopia_zlecenia.Name = r.a(-1386990756);
            this.lnk_kopia_zlecenia.Size = new System.Drawing.Size(207, 23);
            this.lnk_kopia_zlecenia.TabIndex = 23;
            this.lnk_kopia_zlecenia.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnk_kopia_zlecenia_Click);
            // 
            // lnk_usun
            // 
            this.lnk_usun.Dock = System.Windows.Forms.DockStyle.Top;
            this.lnk_usun.IconMargin = 0;
            this.lnk_usun.ImageCollection = this.imageCollection;
            this.lnk_usun.ImageIndex = 2;
            this.lnk_usun.ImageList = null;
            this.lnk_usun.LinkMargin = 6;
            this.lnk_usun.LinkText = r.a(-1386922755);
            this.lnk_usun.Location = new System.Drawing.Point(8, 54);
            this.lnk_usun.Name = r.a(-1386960931);
            this.lnk_usun.Size = new System.Drawing.Size(207, 30);
            this.lnk_usun.TabIndex = 4;
            this.lnk_usun.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnk_usun_Click);
            // 
            // lnk_edytuj
            // 
            this.lnk_edytuj.Dock = System.Windows.Forms.DockStyle.Top;
            this.lnk_edytuj.IconMargin = 0;
            this.lnk_edytuj.ImageCollection = this.imageCollection;
            this.lnk_edytuj.ImageIndex = 1;
            this.lnk_edytuj.ImageList = null;
            this.lnk_edytuj.LinkMargin = 6;
            this.lnk_edytuj.LinkText = r.a(-1386990732);
            this.lnk_edytuj.Location = new System.Drawing.Point(8, 31);
            this.lnk_edytuj.Name = r.a(-1386990738);
            this.lnk_edytuj.Size = new System.Drawing.Size(207, 23);
            this.lnk_edytuj.TabIndex = 3;
            this.lnk_edytuj.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnk_edytuj_Click);
            // 
            // lnk_nowe
            // 
            this.lnk_nowe.Dock = System.Windows.Forms.DockStyle.Top;
            this.lnk_nowe.IconMargin = 0;
            this.lnk_nowe.ImageCollection = this.imageCollection;
            this.lnk_nowe.ImageIndex = 0;
            this.lnk_nowe.ImageList = null;
            this.lnk_nowe.LinkMargin = 6;
            this.lnk_nowe.LinkText = r.a(-1386923006);
            this.lnk_nowe.Location = new System.Drawing.Point(8, 8);
            this.lnk_nowe.Name = r.a(-1386922954);
            this.lnk_nowe.Size = new System.Drawing.Size(207, 23);
            this.lnk_nowe.TabIndex = 2;
            this.lnk_nowe.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnk_nowe_Click);
            // 
            // timer
            // 
            this.timer.Interval = 250;
            this.timer.Tick += new System.EventHandler(this.timer_Tick);
            // 
            // panelFilters
            // 
            this.panelFilters.BorderColor = System.Drawing.Color.FromArgb(127, 157, 185);
            this.panelFilters.BorderVisibleRight = false;
            this.panelFilters.ButtonVisible = false;
            this.panelFilters.Controls.Add(this.datefilter);
            this.panelFilters.Controls.Add(this.filterCompany);
            this.panelFilters.Controls.Add(this.filterContrahent);
            this.panelFilters.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelFilters.HeaderText = r.a(-1386821038);
            this.panelFilters.Location = new System.Drawing.Point(620, 0);
            this.panelFilters.Name = r.a(-1386762389);
            this.panelFilters.PanelType = EFinePanelType.Side;
            this.panelFilters.Size = new System.Drawing.Size(180, 490);
            this.panelFilters.TabIndex = 21;
            // 
            // datefilter
            // 
            this.datefilter.DateFrom = new System.DateTime(2021, 1, 1, 0, 0, 0, 0);
            this.datefilter.DateTo = new System.DateTime(2021, 12, 31, 0, 0, 0, 0);
            this.datefilter.FilterName = r.a(-1386855314);
            this.datefilter.Location = new System.Drawing.Point(13, 3);
            this.datefilter.Name = r.a(-1386820427);
            this.datefilter.OriginalHeight = 198;
            this.datefilter.Padding = new System.Windows.Forms.Padding(3, 2, 2, 2);
            this.datefilter.Size = new System.Drawing.Size(163, 198);
            this.datefilter.TabIndex = 39;
            this.datefilter.FilterStateChanged += new System.EventHandler<FilterStateChangedEventArgs>(this.UpdatedFilterState);
            // 
            // filterCompany
            // 
            this.filterCompany.Controls.Add(this.editCompany);
            this.filterCompany.FilterName = r.a(-1386783713);
            this.filterCompany.Location = new System.Drawing.Point(13, 265);
            this.filterCompany.Name = r.a(-1386762654);
            this.filterCompany.OriginalHeight = 55;
            this.filterCompany.Padding = new System.Windows.Forms.Padding(3, 2, 2, 2);
            this.filterCompany.Size = new System.Drawing.Size(163, 55);
            this.filterCompany.TabIndex = 43;
            this.filterCompany.Visible = false;
            this.filterCompany.FilterStateChanged += new System.EventHandler<FilterStateChangedEventArgs>(this.UpdatedFilterState);
            // 
            // editCompany
            // 
            this.editCompany.Location = new System.Drawing.Point(8, 26);
            this.editCompany.MenuManager = this.barManager;
            this.editCompany.Name = r.a(-1386762553);
            editorButtonImageOptions1.Image = ((System.Drawing.Image)(resources.GetObject(r.a(-1386837166))));
            this.editCompany.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Glyph, string.Empty, -1, true, true, false, editorButtonImageOptions1, new KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, string.Empty, null, null, ToolTipAnchor.Default)});
            this.editCompany.Size = new System.Drawing.Size(148, 22);
            this.editCompany.TabIndex = 34;
            this.editCompany.ButtonClick += new ButtonPressedEventHandler(this.btnZmienFirma_Click);
            // 
            // filterContrahent
            // 
            this.filterContrahent.Controls.Add(this.editContrahent);
            this.filterContrahent.FilterName = r.a(-1386822472);
            this.filterContrahent.Location = new System.Drawing.Point(13, 207);
            this.filterContrahent.Name = r.a(-1386796256);
            this.filterContrahent.OriginalHeight = 55;
            this.filterContrahent.Padding = new System.Windows.Forms.Padding(3, 2, 2, 2);
            this.filterContrahent.Size = new System.Drawing.Size(163, 55);
            this.filterContrahent.TabIndex = 42;
            this.filterContrahent.FilterStateChanged += new System.EventHandler<FilterStateChangedEventArgs>(this.UpdatedFilterState);
            // 
            // editContrahent
            // 
            this.editContrahent.Location = new System.Drawing.Point(8, 26);
            this.editContrahent.MenuManager = this.barManager;
            this.editContrahent.Name = r.a(-1386823968);
            editorButtonImageOptions2.Image = i.ea();
            this.editContrahent.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Glyph, string.Empty, -1, true, true, false, editorButtonImageOptions2, new KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, string.Empty, null, null, ToolTipAnchor.Default)});
            this.editContrahent.Size = new System.Drawing.Size(148, 22);
            this.editContrahent.TabIndex = 33;
            this.editContrahent.ButtonClick += new ButtonPressedEventHandler(this.btnZmienKontrahenta_Click);
            // 
            // lnk_wprowadz_spotkanie
            // 
            this.lnk_wprowadz_spotkanie.Dock = System.Windows.Forms.DockStyle.Top;
            this.lnk_wprowadz_spotkanie.IconMargin = 0;
            this.lnk_wprowadz_spotkanie.ImageCollection = this.imageCollection;
            this.lnk_wprowadz_spotkanie.ImageIndex = 16;
            this.lnk_wprowadz_spotkanie.ImageList = null;
            this.lnk_wprowadz_spotkanie.LinkMargin = 6;
            this.lnk_wprowadz_spotkanie.LinkText = r.a(-1386764895);
            this.lnk_wprowadz_spotkanie.Location = new System.Drawing.Point(8, 84);
            this.lnk_wprowadz_spotkanie.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.lnk_wprowadz_spotkanie.Name = r.a(-1386764858);
            this.lnk_wprowadz_spotkanie.Size = new System.Drawing.Size(207, 30);
            this.lnk_wprowadz_spotkanie.TabIndex = 35;
            this.lnk_wprowadz_spotkanie.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnk_wprowadz_spotkanie_Click);
            // 
            // FZlecenia
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 490);
            this.Controls.Add(this.grid);
            this.Controls.Add(this.panelFilters);
            this.Controls.Add(this.panelLinks);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Guid = new System.Guid(r.a(-1386960905));
            this.Name = r.a(-1386922968);
            this.Text = r.a(-1386991545);
            ((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            this.panelLinks.ResumeLayout(false);
            this.panelFilters.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.datefilter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.filterCompany)).EndInit();
            this.filterCompany.ResumeLayout(false);
            this.filterCompany.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.editCompany.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.filterContrahent)).EndInit();
            this.filterContrahent.ResumeLayout(false);
            this.filterContrahent.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.editContrahent.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
    #endregion
}
