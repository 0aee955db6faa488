/*
 * Shows the list of services in a grid tab, with add, edit, copy and delete actions that can start
 * from the side link labels or from the grid's own row events. Every action checks the current
 * user's access right and then opens FEdycjaUslugi or a confirmation dialog. Afterwards it reloads
 * the grid through OdswiezListe. The grid reads its rows from the shared NavBDUslugi object, and
 * each reload gives that object a fresh filter limited to the warehouses the user has rights to.
 * The grid also fills a computed VAT text column and colours validity-date cells by how close the
 * date is. Reloads asked for by the host tab through RefreshData take effect only after OnLoad has
 * run.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BaseClasses;
using BaseClasses.Enums;
using static BaseClasses.Enums.Filtr;
using BaseClasses.Filters;
using BaseClasses.Helpers;
using CommonClasses.Interfaces;
using CommonControls;
using DatabaseLibraries;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using FormMain.Dialogi;
using FormEditCommon.Helpers;
using DatabaseObjectProvider = DatabaseLibraries.DatabaseObjectProvider;

namespace FormMain.Tabs.Magazyn
{
    /// <summary>
    /// Okno związane z usługami.
    /// </summary>
    public class FUslugi : BaseNestedableForm, INestedableForm, ISearchable
    {                
        /// <summary>
        /// Set in OnLoad; RefreshData ignores calls until then, so the host cannot trigger a
        /// database reload before the form has loaded.
        /// </summary>
        private bool _formLoaded;

        /// <summary>
        /// <see cref="NavBDUslugi"/> do pobierania danych i operowania bazą danych usług.
        /// </summary>
        private NavBDUslugi _db;

        /// <summary>
        /// Set only after the copy dialog. OdswiezListe reads it: when it is true and portioning is
        /// enabled, the grid's own RefreshData is used instead of reloading the first portion, and
        /// the flag is reset to false.
        /// </summary>
        private bool _zmiany;

        #region Konstruktory

        /// <summary>
        /// Konstruktor domyślny.
        /// </summary>
        public FUslugi()
        {
            // Order matters: InicjujKomponenty creates gridUslugi, and UtworzKolumny and all the
            // handler wiring below need that grid to exist.
            InicjujKomponenty();
            UtworzKolumny();

            // Must come after InicjujKomponenty, which sets Guid to Guid.Empty; this assignment
            // gives the tab its real identifier.
            Guid = new Guid(TabGUID.Uslugi);
            _db = new NavBDUslugi();
            // Multi-selection is used only by delete; edit and copy return early when more than
            // one row is selected.
            gridUslugi.AllowMultiSelect = true;

            gridUslugi.Grid.Name = "FUslugi.gridUslugi.Grid";

            // The grid pulls its data from _db, and OdswiezListe sets the filter on this same
            // object before each reload, so both must stay the same instance.
            gridUslugi.NavigableSource = _db;
            gridUslugi.RowNew += OnRowNewHandler;
            gridUslugi.RowEdit += OnRowEditHandler;
            gridUslugi.RowDelete += OnRowDeleteHandler;
            gridUslugi.GridView.RowCellStyle += OnRowCellStyleHandler;
            gridUslugi.GridView.CustomUnboundColumnData += OnCustomUnboundColumnDataHandler;
            gridUslugi.GridView.OptionsBehavior.AllowIncrementalSearch = true;

            // The enabled states are computed once, at construction, from the current profile.
            // Each action method checks the right again, because the grid's row events reach those
            // methods without going through the links.
            linkLabelDodaj.Enabled = CCommonSettings.CurrentUserProfile.HasAccessTo(AccessRightsCodes.UsDodaj);
            linkLabelEdytuj.Enabled = CCommonSettings.CurrentUserProfile.HasAccessTo(AccessRightsCodes.UsEdytuj);
            linkLabelUsun.Enabled = CCommonSettings.CurrentUserProfile.HasAccessTo(AccessRightsCodes.UsUsun);
            // The copy link follows the add right, while KopiujWybranaUsluge checks the edit
            // right, so copying from the link needs both rights.
            linkLabelKopiuj.Enabled = CCommonSettings.CurrentUserProfile.HasAccessTo(AccessRightsCodes.UsDodaj);
        }

        

        /// <summary>
        /// Supplies values for the unbound VAT column. It reads the integer StawkaVAT field of the
        /// underlying row and turns it into display text with StawkiVATHelper. Only get requests
        /// are handled, and set requests are left untouched.
        /// </summary>
        private void OnCustomUnboundColumnDataHandler(object sender, CustomColumnDataEventArgs e)
        {
            if (e.Column.Name == "colVATString" && e.IsGetData)
            {
                // The row is cast to DataRowView, so this handler depends on the grid being bound
                // to a DataView-based source.
                int stawkaVATInt = DataGettingHelper.ToInt(((DataRowView)e.Row)["StawkaVAT"]);

                e.Value = StawkiVATHelper.ToActualString(stawkaVATInt);
            }
        }

        private void OnRowCellStyleHandler(object sender, RowCellStyleEventArgs e)
        {
            // Negative handles are not data rows in a DevExpress grid view, so they keep their
            // default look.
            if (e.RowHandle < 0)
            {
                return;
            }

            // Only the validity-date column with a non-empty value is coloured. Each branch
            // returns, so only the first matching band applies.
            if (e.Column.Name == "colDataWaznoscOd" && DataGettingHelper.HasValue(e.CellValue))
            {
                DateTime value = DataGettingHelper.ToDateTime(e.CellValue);
                // The cell is compared with today's date at midnight, so any date before today is
                // shown red.
                if (value < DateTime.Now.Date)
                {
                    e.Appearance.BackColor = Color.Red;
                    e.Appearance.ForeColor = Color.White;
                    e.Appearance.Options.UseBackColor = true;
                    e.Appearance.Options.UseForeColor = true;
                    return;
                }

                // This matches only a value with no time part; a value of today at 10:00 is
                // greater than today's midnight and falls through to the orange band below.
                if (value == DateTime.Now.Date)
                {
                    e.Appearance.BackColor = Color.OrangeRed;
                    e.Appearance.ForeColor = Color.White;
                    e.Appearance.Options.UseBackColor = true;
                    e.Appearance.Options.UseForeColor = true;
                    return;
                }

                // This covers the next six days. If today is day D, then D+6 is orange and D+7
                // gets no colour. The upper bound is today plus seven at midnight, and it is
                // exclusive.
                if (value < DateTime.Now.Date.AddDays(7))
                {
                    e.Appearance.BackColor = Color.Orange;
                    e.Appearance.ForeColor = Color.Black;
                    e.Appearance.Options.UseBackColor = true;
                    e.Appearance.Options.UseForeColor = true;
                    return;
                }

            }

        }

        #region Eventy linki

        /// <summary>
        /// The link handlers only delegate to the same methods that the grid's row events call, so
        /// both entry points behave the same.
        /// </summary>
        private void OnEdytujClickHandler(object sender, LinkLabelLinkClickedEventArgs e)
        {
            EdytujWybranaUsluge();
        }

        private void OnUsunClickHandler(object sender, LinkLabelLinkClickedEventArgs e)
        {
            UsunWybranaUsluge();
        }

        private void OnKopiujClickHandler(object sender, LinkLabelLinkClickedEventArgs e)
        {
            KopiujWybranaUsluge();
        }

        private void OnDodajClickHandler(object sender, LinkLabelLinkClickedEventArgs e)
        {
            DodajUsluge();
        }

        #endregion

        #endregion

        #region Obsługa zdarzeń okna

        /// <inheritdoc />
        protected override void OnLoad(EventArgs e)
        {
            // The flag is set after base.OnLoad, so RefreshData calls made while the base load
            // runs are still ignored.
            base.OnLoad(e);

            _formLoaded = true;
        }
        
        #endregion

        #region Metody prywatne

        /// <summary>
        /// Zażąda przez bazę usunięcia usługi o zaznaczonym id.
        /// Użytkownik wcześniej musi potwierdzić czy usługa ma być usunięta.
        /// </summary>
        private void UsunWybranaUsluge()
        {
            // Checked here as well as on the link's enabled state, because the grid's RowDelete
            // event calls this method directly.
            if (!CCommonSettings.CurrentUserProfile.HasAccessTo(AccessRightsCodes.UsUsun))
            {
                return;
            }

            try
            {                
                // A negative index means there is no current row, so there is nothing to delete.
                if (gridUslugi.CurrentRowIndex < 0)
                {
                    return;
                }

                int selectedRowsCount = gridUslugi.SelectedRowsCount;
                // With several rows selected, the prompt states how many services will be removed;
                // otherwise a single-item question is shown.
                string message = gridUslugi.AreMultipleRowsSelected ? 
                    $"Usunięcie spowoduje usunięcie wszystkich zaznaczonych usług w liczbie: {selectedRowsCount}. Czy potwierdzić?" : 
                    "Czy potwierdzić usunięcie usługi?";
                using (FUsuwanieDokumentu f = new FUsuwanieDokumentu(message, true, true))
                {
                    // Any result other than Yes, including closing the dialog, cancels the
                    // deletion.
                    if (f.ShowDialog() != DialogResult.Yes)
                        return;               

                    // Each selected id is deleted, and a history entry is written for it under the
                    // Produkt table type. If one deletion throws, the rows already deleted stay
                    // deleted, the list is not refreshed, and the exception goes to the catch
                    // below.
                    var selectedIds = gridUslugi.SelectedRowsId;
                    foreach (int iterId in selectedIds)
                    {
                        _db.Usun(iterId);
                        AuditorHolder.Auditor.SaveHistory(iterId, TableClassType.Produkt, HistoryOfChangesOperation.Delete);
                    }

                    // The refresh happens inside the using block, so the grid is reloaded before
                    // the confirmation dialog is disposed.
                    OdswiezListe();
                }
            }
            catch (Exception ex)
            {
                // Any failure in the lookup, the dialog or the deletion ends up here and is
                // reported through ErrorHelper instead of propagating.
                BaseClasses.Helpers.ErrorHelper.HandleException(ex);
            }
        }

        private void EdytujWybranaUsluge()
        {
            if (!CCommonSettings.CurrentUserProfile.HasAccessTo(AccessRightsCodes.UsEdytuj))
            {
                return;
            }

            if (gridUslugi.CurrentRowIndex < 0)
            {
                return;
            }

            // Editing works on a single record, so a multi-row selection is ignored rather than
            // editing only the focused row.
            if (gridUslugi.AreMultipleRowsSelected)
            {
                return;
            }


            using (FEdycjaUslugi fEdycjaUslugi = new FEdycjaUslugi())
            {
                // DocumentEdit loads the focused record by its id before the dialog is shown.
                fEdycjaUslugi.DocumentEdit(gridUslugi.CurrentRowId);

                fEdycjaUslugi.ShowDialog();
            }

            // The list is reloaded whatever the dialog result is, so any saved changes show up
            // even when the dialog was not closed with OK.
            OdswiezListe();
        }

        /// <summary>
        /// Tworzy okno dodawania usługi
        /// </summary>
        private void DodajUsluge()
        {
            if (!CCommonSettings.CurrentUserProfile.HasAccessTo(AccessRightsCodes.UsDodaj))
            {
                return;
            }

            #region Sprawdzanie testu. Wyświetla komunikat po zakończeniu okresu próbnego

            // Once the trial period has ended, adding is blocked after the information message,
            // even for users with the add right.
            if (CCommonSettings.TestPeriodExpired)
            {
                GlobalHelper.ShowEndOfTrialInfo();
                return;
            }

            #endregion

            using (FEdycjaUslugi fEdycjaUslugi = new FEdycjaUslugi())
            {
                fEdycjaUslugi.DocumentNew();

                // Unlike edit and copy, adding reloads the list only when the dialog returns OK.
                if (fEdycjaUslugi.ShowDialog() == DialogResult.OK)
                {
                    OdswiezListe();
                }
            }
        }

        /// <summary>
        /// Kopiuje wszystkie dane wybranej usługi i otwiera okno dialogowe umożliwiające edycję.
        /// </summary>
        private void KopiujWybranaUsluge()
        {
            // Copy is gated by the edit right here, although the link's enabled state uses the add
            // right.
            if (!CCommonSettings.CurrentUserProfile.HasAccessTo(AccessRightsCodes.UsEdytuj))
            {
                return;
            }

            if (gridUslugi.CurrentRowIndex < 0)
            {
                return;
            }

            if (gridUslugi.AreMultipleRowsSelected)
            {
                return;
            }


            using (FEdycjaUslugi fEdycjaUslugi = new FEdycjaUslugi())
            {
                // KopiujUsluge fills the dialog with the data of the focused service as a new
                // record.
                fEdycjaUslugi.KopiujUsluge(gridUslugi.CurrentRowId);

                fEdycjaUslugi.ShowDialog();

                // The flag is set whatever the dialog result is, so the next OdswiezListe takes
                // the RefreshData path whenever portioning is enabled.
                _zmiany = true;
            }

            OdswiezListe();
        }
       
        #endregion

        #region Implementacja INestedableForm

        /// <summary>
        /// Metoda ładuje ustawienia.
        /// </summary>
        public void LoadSettings()
        {
            // The saved grid layout is restored first, then portioning is turned off; that setting
            // decides which branch OdswiezListe takes.
            gridUslugi.LoadSettings();

            gridUslugi.DisablePortioning();

            // Export to Excel is enabled only for profiles that hold this access code.
            if (CCommonSettings.CurrentUserProfile.HasAccessTo("exportToExcel"))
            {
                gridUslugi.EnableExportToXlsx();
            }
        }

        /// <summary>
        /// Metoda odświeża dane.
        /// </summary>
        public void RefreshData(object parameters = null)
        {
            // A global switch that suppresses all reloads; OdswiezListe checks it again for its
            // other callers.
            if (CCommonSettings.DisableDataRefresh)
            {
                return;
            }

            if (_formLoaded)
            {
                OdswiezListe();
            }
        }

        /// <summary>
        /// Metoda zapisuje ustawienia.
        /// </summary>
        public void SaveSettings()
        {
            gridUslugi.SaveSettings();
        }

        #endregion

        #region Metody prywatne

        /// <summary>
        /// Metoda odświeża listę.
        /// </summary>
        private void OdswiezListe()
        {
            // Checked here too, because the action methods call this method directly rather than
            // through RefreshData.
            if (CCommonSettings.DisableDataRefresh)
            {
                return;
            }

            try
            {
                // The filter is rebuilt on every reload, so changes to the user's warehouse rights
                // or to the cached warehouse list take effect at once.
                _db.SetFilter(CreateFiltrUslug());
                // The wait cursor is always restored in the finally block, even when loading
                // throws.
                this.Cursor = Cursors.WaitCursor;

                if (_zmiany && gridUslugi.IsPortioningEnabled)
                {
                    _zmiany = false;
                    gridUslugi.RefreshData();
                }
                else
                {
                    // The focused row's id is saved before the reload and searched for afterwards,
                    // so the selection stays on the same service when it is still in the list.
                    int currentRowId = gridUslugi.CurrentRowId;
                    gridUslugi.FirstPortion(-1);
                    gridUslugi.FindRow(currentRowId);
                }
            }
            catch (Exception ex)
            {
                ErrorHelper.HandleException(ex);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }

        }

        /// <summary>
        /// Zwraca filtr danych.
        /// </summary>
        private CFiltrUslug CreateFiltrUslug()
        {
            // All warehouse statuses are included, and the warehouse set is narrowed below to
            // those the user may access.
            CFiltrUslug filtr = new CFiltrUslug();
            filtr.StatusIdMagazynow = Status.Wszystkie;

            foreach (var magazyn in DatabaseObjectProvider.Cache.DatabaseCache.Cache.Magazyny)
            {
                // The access code for a warehouse is its Guid written as 32 uppercase hexadecimal
                // digits with no hyphens (the "N" format), so rights are stored per warehouse.
                if (CCommonSettings.CurrentUserProfile.HasAccessTo(magazyn.Guid.ToString("N").ToUpper()))
                {
                    filtr.IdMagazynow.Add(magazyn.ID);
                }
            }


            return filtr;
        }

        private void UtworzKolumny()
        {
            // Layout is suspended while the helper adds the service columns, so the form is laid
            // out once, when it resumes.
            SuspendLayout();

            GridColumnHelper.UtworzKolumnyDlaUslug(gridUslugi);

            ResumeLayout();
        }

        #endregion

        #region Obsługa zdarzeń komponentów

        /// <see cref="ISearchable.Search"/>
        public void Search()
        {
            // The search command only shows or hides the grid's built-in search panel; it does not
            // query the database.
            gridUslugi.ToggleSearchPanel();
        }

        #endregion

        #region Zdarzenia okna

        

        /// <summary>
        /// Row events raised by the grid go to the same action methods as the links, including
        /// their rights and selection checks.
        /// </summary>
        private void OnRowNewHandler(object sender, EventArgs e)
        {
            DodajUsluge();
        }

        private void OnRowEditHandler(object sender, BaseClasses.RowEditEventArgs e)
        {
            EdytujWybranaUsluge();
        }

        private void OnRowDeleteHandler(object sender, BaseClasses.RowEditEventArgs e)
        {
            UsunWybranaUsluge();
        }
        #endregion

        #region Kod projektanta

        private System.ComponentModel.IContainer components = null;
        private FinePanel finePanelMenu;
        private TortazoNavigableDataGridControl gridUslugi;
        private TortazoLinkLabelIcon linkLabelDodaj;
        private TortazoLinkLabelIcon linkLabelEdytuj;
        private TortazoLinkLabelIcon linkLabelUsun;
        private DevExpress.Utils.ImageCollection imageCollectionMenu;
        private TortazoLinkLabelIcon linkLabelKopiuj;

        /// <inheritdoc />
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the left menu panel with four link labels and the grid that fills the rest of the
        /// form.
        /// </summary>
        private void InicjujKomponenty()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FUslugi));
            this.finePanelMenu = new FinePanel();
            this.linkLabelDodaj = new TortazoLinkLabelIcon();
            this.imageCollectionMenu = new DevExpress.Utils.ImageCollection();
            this.linkLabelEdytuj = new TortazoLinkLabelIcon();
            this.linkLabelUsun = new TortazoLinkLabelIcon();
            this.gridUslugi = new TortazoNavigableDataGridControl();
            this.linkLabelKopiuj = new TortazoLinkLabelIcon();
            this.finePanelMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollectionMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridUslugi)).BeginInit();
            this.SuspendLayout();
            // 
            // finePanelMenu
            // 
            this.finePanelMenu.BorderColor = Color.FromArgb(127, 157, 185);
            this.finePanelMenu.BorderMargin = 8;
            this.finePanelMenu.ButtonVisible = false;
            // With DockStyle.Top, the control added last docks first, so adding the links in
            // reverse order puts Dodaj at the top and Kopiuj at the bottom.
            this.finePanelMenu.Controls.Add(this.linkLabelKopiuj);
            this.finePanelMenu.Controls.Add(this.linkLabelUsun);
            this.finePanelMenu.Controls.Add(this.linkLabelEdytuj);
            this.finePanelMenu.Controls.Add(this.linkLabelDodaj);
            this.finePanelMenu.Dock = DockStyle.Left;
            this.finePanelMenu.HeaderText = string.Empty;
            this.finePanelMenu.HeaderVisible = false;
            this.finePanelMenu.Location = new Point(0, 0);
            this.finePanelMenu.Name = "finePanelMenu";
            this.finePanelMenu.Padding = new Padding(8, 8, 0, 0);
            this.finePanelMenu.PanelType = EFinePanelType.Menu;
            this.finePanelMenu.Size = new Size(200, 480);
            this.finePanelMenu.TabIndex = 0;
            // 
            // linkLabelDodaj
            // 
            this.linkLabelDodaj.Dock = DockStyle.Top;
            this.linkLabelDodaj.IconMargin = 0;
            this.linkLabelDodaj.ImageCollection = this.imageCollectionMenu;
            this.linkLabelDodaj.ImageIndex = 0;
            this.linkLabelDodaj.ImageList = null;
            this.linkLabelDodaj.LinkMargin = 6;
            this.linkLabelDodaj.LinkText = "Dodaj usługę";
            this.linkLabelDodaj.Location = new Point(8, 8);
            this.linkLabelDodaj.Margin = new Padding(3, 3, 3, 0);
            this.linkLabelDodaj.Name = "linkLabelDodaj";
            this.linkLabelDodaj.Size = new Size(192, 23);
            this.linkLabelDodaj.TabIndex = 5;
            this.linkLabelDodaj.LinkClicked += new LinkLabelLinkClickedEventHandler(this.OnDodajClickHandler);
            // 
            // imageCollectionMenu
            // 
            this.imageCollectionMenu.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollectionMenu.ImageStream")));
            // Image keys 0 to 3 match the ImageIndex values of the Dodaj, Edytuj, Usun and Kopiuj
            // links.
            this.imageCollectionMenu.Images.SetKeyName(0, "dodaj");
            this.imageCollectionMenu.Images.SetKeyName(1, "edytuj");
            this.imageCollectionMenu.Images.SetKeyName(2, "usun");
            // The copy icon is taken from the DevExpress image gallery and inserted at index 3,
            // next to the three images streamed from resources.
            this.imageCollectionMenu.InsertGalleryImage("copy_16x16.png", "images/edit/copy_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/edit/copy_16x16.png"), 3);
            this.imageCollectionMenu.Images.SetKeyName(3, "copy_16x16.png");
            // 
            // linkLabelEdytuj
            // 
            this.linkLabelEdytuj.Dock = DockStyle.Top;
            this.linkLabelEdytuj.IconMargin = 0;
            this.linkLabelEdytuj.ImageCollection = this.imageCollectionMenu;
            this.linkLabelEdytuj.ImageIndex = 1;
            this.linkLabelEdytuj.ImageList = null;
            this.linkLabelEdytuj.LinkMargin = 6;
            this.linkLabelEdytuj.LinkText = "Edytuj usługę";
            this.linkLabelEdytuj.Location = new Point(8, 31);
            this.linkLabelEdytuj.Margin = new Padding(3, 3, 3, 0);
            this.linkLabelEdytuj.Name = "linkLabelEdytuj";
            this.linkLabelEdytuj.Size = new Size(192, 23);
            this.linkLabelEdytuj.TabIndex = 7;
            this.linkLabelEdytuj.LinkClicked += new LinkLabelLinkClickedEventHandler(this.OnEdytujClickHandler);
            // 
            // linkLabelUsun
            // 
            this.linkLabelUsun.Dock = DockStyle.Top;
            this.linkLabelUsun.IconMargin = 0;
            this.linkLabelUsun.ImageCollection = this.imageCollectionMenu;
            this.linkLabelUsun.ImageIndex = 2;
            this.linkLabelUsun.ImageList = null;
            this.linkLabelUsun.LinkMargin = 6;
            this.linkLabelUsun.LinkText = "Usuń usługę";
            this.linkLabelUsun.Location = new Point(8, 54);
            this.linkLabelUsun.Margin = new Padding(3, 3, 3, 0);
            this.linkLabelUsun.Name = "linkLabelUsun";
            this.linkLabelUsun.Size = new Size(192, 30);
            this.linkLabelUsun.TabIndex = 6;
            this.linkLabelUsun.LinkClicked += new LinkLabelLinkClickedEventHandler(this.OnUsunClickHandler);
            // 
            // gridUslugi
            // 
            this.gridUslugi.Dock = DockStyle.Fill;
            this.gridUslugi.Location = new Point(200, 0);
            this.gridUslugi.Name = "FUslugi.gridUslugi.Grid";
            this.gridUslugi.Size = new Size(440, 480);
            this.gridUslugi.TabIndex = 1;
            // 
            // linkLabelKopiuj
            // 
            this.linkLabelKopiuj.Dock = DockStyle.Top;
            this.linkLabelKopiuj.IconMargin = 0;
            this.linkLabelKopiuj.ImageCollection = this.imageCollectionMenu;
            this.linkLabelKopiuj.ImageIndex = 3;
            this.linkLabelKopiuj.ImageList = null;
            this.linkLabelKopiuj.LinkMargin = 6;
            this.linkLabelKopiuj.LinkText = "Kopiuj usługę";
            this.linkLabelKopiuj.Location = new Point(8, 84);
            this.linkLabelKopiuj.Name = "linkLabelKopiuj";
            this.linkLabelKopiuj.Size = new Size(192, 30);
            this.linkLabelKopiuj.TabIndex = 24;
            this.linkLabelKopiuj.LinkClicked += new LinkLabelLinkClickedEventHandler(this.OnKopiujClickHandler);
            // 
            // FUslugi
            // 
            this.Appearance.BackColor = Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(640, 480);
            // The grid is added before the panel, so the panel docks to the left first and the
            // Fill-docked grid takes the remaining width.
            this.Controls.Add(this.gridUslugi);
            this.Controls.Add(this.finePanelMenu);
            // The constructor replaces this empty value with the tab's own Guid after
            // InicjujKomponenty returns.
            this.Guid = System.Guid.Empty;
            this.Name = "FUslugi";
            this.Text = "Usługi";
            this.finePanelMenu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imageCollectionMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridUslugi)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
