/*
 * Shows the documents of one customer in a dialog with nine tab pages, each pairing a data grid
 * with a panel of action links. The constructor creates one database navigator per document type,
 * limits each to the customer id (through a filter object or a fixed column condition), binds it
 * to its grid and wires the grid's edit and print events. Link clicks and grid events both go to
 * one private action method per document type and operation, which checks the row selection and
 * the user's permission again before calling a shared helper. A page loads its rows each time it
 * is selected, and the sales page loads once in OnLoad. The window position is saved and restored
 * under one registry key.
 */
#region Using Directives

using System;
using System.Threading.Tasks;
using System.Windows.Forms;

using DevExpress.XtraTab;
using BaseClasses;
using BaseClasses.Enums;
using BaseClasses.Filters;
using BaseClasses.Helpers;
using CommonClasses;
using CommonClasses.Interfaces;

using Registry;

using CommonControls;

using DatabaseLibraries;
using DatabaseLibraries.DatabaseObjectProvider.Helpers;

using FormEditCommon.Helpers;

using FormEditInvoice;

#endregion

namespace FormMain.Tabs.Kontrahenci
{
    public partial class FDokumentyKontrahenta : FBaseForm
    {
        #region Private Fields

        /// <summary>
        /// Sets DialogResult to OK and closes the form through btnZatwierdz_Click. The
        /// constructor's default is Cancel, so this is the only path shown here that returns OK.
        /// </summary>
        private CommonControls.TortazoButton btnZatwierdz;

        /// <summary>
        /// Sets DialogResult to Cancel and closes the form through btnAnuluj_Click. The result is
        /// the same as closing the window any other way.
        /// </summary>
        private CommonControls.TortazoButton btnAnuluj;

        private CommonControls.TortazoHeader tortazoHeader;

        /// <summary>
        /// Grid of the sales tab. The constructor binds it to navFakturySprzedazy. It is filled by
        /// OnLoad and again by WczytajFakturySprzedazy whenever its page is reselected.
        /// </summary>
        private CommonControls.TortazoNavigableDataGridControl gridFakturySprzedazy;

        /// <summary>
        /// Navigator for the margin-invoice grid, limited by the shared customer filter. Like the
        /// other eight navigators, it is created in the constructor and disposed and set to null in
        /// Dispose before the designer components.
        /// </summary>
        private DatabaseLibraries.NavBDFakturyMarza navFakturyMarza;

        /// <summary>
        /// Navigator for the proforma grid. It is built with no constructor argument, unlike most
        /// of the others, and receives the shared customer filter.
        /// </summary>
        private DatabaseLibraries.NavBDFakturyProforma navFakturyProforma;

        /// <summary>
        /// Navigator behind gridFakturySprzedazy. It receives the filter instance that six other
        /// navigators also get.
        /// </summary>
        private DatabaseLibraries.NavBDFakturySprzedazy navFakturySprzedazy;

        /// <summary>
        /// Navigator behind gridKorekty, limited by the same filter instance as the sales invoices.
        /// </summary>
        private DatabaseLibraries.NavBDKorektyFakturSprzedazy navKorektyFakturSprzedazy;

        /// <summary>
        /// Navigator behind gridFakturyKoncowe. Its tab is removed together with the
        /// advance-invoice tab when the user lacks the advance-invoice preview permission.
        /// </summary>
        private DatabaseLibraries.NavBDFakZalFakturaKoncowa navFakturyKoncowe;

        /// <summary>
        /// Navigator behind gridOferty. It is limited by a permanent user-filter string on a
        /// customer column, not by a filter object.
        /// </summary>
        private DatabaseLibraries.NavBDOferty navOferty;

        /// <summary>
        /// Navigator behind gridRachunki. It is the only one given its own filter instance,
        /// rachunekBaseFilter.
        /// </summary>
        private DatabaseLibraries.NavBDRachunki navRachunki;

        /// <summary>
        /// Navigator behind gridFakturyZaliczkowe, limited by the shared customer filter.
        /// </summary>
        private DatabaseLibraries.NavBDFakZalFakturaZaliczkowa navFakturyZaliczkowe;

        /// <summary>
        /// Navigator behind gridZlecenia. Like navOferty, it is restricted by a permanent
        /// user-filter string holding the customer id.
        /// </summary>
        private DatabaseLibraries.NavBDZlecenia navZlecenia;

        /// <summary>
        /// Read-only box that the constructor fills with the customer's company name. Nothing in
        /// this form writes back from it.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtKontrahent;

        private DevExpress.XtraEditors.LabelControl lblKontrahent;

        /// <summary>
        /// Holds the nine document pages in the designer's order, sales first. Init_FormAcces
        /// removes pages the user may not preview. SelectedPageChanged sends each newly selected
        /// page to its loader.
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl tabControl;

        private DevExpress.XtraTab.XtraTabPage tabFakturySprzedazy;

        private CommonControls.FinePanel panelFakturySprzedazy;

        /// <summary>
        /// Its click goes to tortazoLinkLabelIcon1_LinkClicked, which prints the current sales
        /// invoice. Init_UserPermissions enables it from the print permission.
        /// </summary>
        private CommonControls.TortazoLinkLabelIcon lnkFakturaDrukuj;

        /// <summary>
        /// Its click goes to tortazoLinkLabelIcon2_LinkClicked, which opens the current sales
        /// invoice for editing. It is enabled from the edit permission.
        /// </summary>
        private CommonControls.TortazoLinkLabelIcon lnkFakturaEdytuj;

        /// <summary>
        /// Icon set shared by every action link. The links use only indexes 1, 3, 4, 7 and 8, so
        /// reordering the collection changes their icons.
        /// </summary>
        private DevExpress.Utils.ImageCollection imageCollection;

        /// <summary>
        /// Its click goes to tortazoLinkLabelIcon6_LinkClicked, which can mail several selected
        /// sales invoices at once.
        /// </summary>
        private CommonControls.TortazoLinkLabelIcon lnkFakturaWyslij;

        /// <summary>
        /// Its click goes to tortazoLinkLabelIcon7_LinkClicked, which saves the current sales
        /// invoice as PDF.
        /// </summary>
        private CommonControls.TortazoLinkLabelIcon lnkFakturaPdf;

        private DevExpress.XtraTab.XtraTabPage tabFakturyProforma;

        private CommonControls.TortazoNavigableDataGridControl gridFakturyProforma;

        private CommonControls.FinePanel panelFakturyProforma;

        private CommonControls.TortazoLinkLabelIcon lnkProformaPdf;

        private CommonControls.TortazoLinkLabelIcon lnkProformaWyslij;

        private CommonControls.TortazoLinkLabelIcon lnkProformaDrukuj;

        private CommonControls.TortazoLinkLabelIcon lnkProformaEdytuj;

        private DevExpress.XtraTab.XtraTabPage tabRachunki;

        private CommonControls.TortazoNavigableDataGridControl gridRachunki;

        private CommonControls.FinePanel panelRachunki;

        private CommonControls.TortazoLinkLabelIcon lnkRachunekPdf;

        private CommonControls.TortazoLinkLabelIcon lnkRachunekWyslij;

        private CommonControls.TortazoLinkLabelIcon lnkRachunekDrukuj;

        private CommonControls.TortazoLinkLabelIcon lnkRachunekEdytuj;

        private DevExpress.XtraTab.XtraTabPage tabZlecenia;

        private CommonControls.TortazoNavigableDataGridControl gridZlecenia;

        private CommonControls.FinePanel panelZlecenia;

        private CommonControls.TortazoLinkLabelIcon lnkZleceniePdf;

        private CommonControls.TortazoLinkLabelIcon lnkZlecenieWyslij;

        private CommonControls.TortazoLinkLabelIcon lnkZlecenieDrukuj;

        private CommonControls.TortazoLinkLabelIcon lnkZlecenieEdytuj;

        private DevExpress.XtraTab.XtraTabPage tabFakturyMarza;

        private CommonControls.TortazoNavigableDataGridControl gridFakturyMarza;

        private CommonControls.FinePanel panelFakturyMarza;

        private CommonControls.TortazoLinkLabelIcon lnkMarzaPdf;

        private CommonControls.TortazoLinkLabelIcon lnkMarzaWyslij;

        private CommonControls.TortazoLinkLabelIcon lnkMarzaDrukuj;

        private CommonControls.TortazoLinkLabelIcon lnkMarzaEdytuj;

        /// <summary>
        /// Page for advance invoices. One preview permission check in Init_FormAcces removes it
        /// together with tabFakturyKoncowe.
        /// </summary>
        private DevExpress.XtraTab.XtraTabPage tabFakturyZaliczkowe;

        private CommonControls.TortazoNavigableDataGridControl gridFakturyZaliczkowe;

        private CommonControls.FinePanel panelFakturyZaliczkowe;

        private CommonControls.TortazoLinkLabelIcon lnkZaliczkowaPdf;

        private CommonControls.TortazoLinkLabelIcon lnkZaliczkowaWyslij;

        private CommonControls.TortazoLinkLabelIcon lnkZaliczkowaDrukuj;

        private CommonControls.TortazoLinkLabelIcon lnkZaliczkowaEdytuj;

        private DevExpress.XtraTab.XtraTabPage tabFakturyKoncowe;

        private CommonControls.TortazoNavigableDataGridControl gridFakturyKoncowe;

        private CommonControls.FinePanel panelFakturyKoncowe;

        private CommonControls.TortazoLinkLabelIcon lnkKoncowaPdf;

        private CommonControls.TortazoLinkLabelIcon lnkKoncowaWyslij;

        private CommonControls.TortazoLinkLabelIcon lnkKoncowaDrukuj;

        private CommonControls.TortazoLinkLabelIcon lnkKoncowaEdytuj;

        private DevExpress.XtraTab.XtraTabPage tabOferty;

        private CommonControls.TortazoNavigableDataGridControl gridOferty;

        private FinePanel panelOferty;

        private TortazoLinkLabelIcon lnkOfertaPdf;

        private TortazoLinkLabelIcon lnkOfertaWyslij;

        private CommonControls.TortazoLinkLabelIcon lnkOfertaDrukuj;

        /// <summary>
        /// Enabled from the offer-copy permission, but its handler,
        /// tortazoLinkLabelIcon44_LinkClicked, only shows the licence purchase information.
        /// </summary>
        private TortazoLinkLabelIcon lnkOfertaKopiuj;

        private TortazoLinkLabelIcon lnkOfertaEdytuj;

        /// <summary>
        /// Copy links exist only on the sales, proforma, bill, order and offer panels. The margin,
        /// advance, final and correction panels have no copy action.
        /// </summary>
        private TortazoLinkLabelIcon lnkFakturaKopiuj;

        private TortazoLinkLabelIcon lnkProformaKopiuj;

        private TortazoLinkLabelIcon lnkRachunekKopiuj;

        private TortazoLinkLabelIcon lnkZlecenieKopiuj;

        /// <summary>
        /// Correction page. It comes second in the page order even though its fields are declared
        /// last.
        /// </summary>
        private DevExpress.XtraTab.XtraTabPage tabKorekty;

        private CommonControls.TortazoNavigableDataGridControl gridKorekty;

        private CommonControls.FinePanel panelKorekty;

        private CommonControls.TortazoLinkLabelIcon lnkKorektaPdf;

        private CommonControls.TortazoLinkLabelIcon lnkKorektaWyslij;

        private CommonControls.TortazoLinkLabelIcon lnkKorektaDrukuj;

        private CommonControls.TortazoLinkLabelIcon lnkKorektaEdytuj;
        #endregion

        #region Constructor

        /// <summary>
        /// Domyślny konstruktor formy dokumentów kontrahenta.
        /// </summary>  
        /// <param name="idKontrahenta">Id kontrahenta, którego dokumenty mają być wyświetlnae.</param>
        public FDokumentyKontrahenta(int idKontrahenta)
        {
            // Must run first, because every grid, link and tab page used below is created here.
            InitializeComponent();

            // Sets the default result, so closing by any means other than btnZatwierdz reports
            // Cancel to the caller.
            DialogResult = DialogResult.Cancel;

            // One navigator per grid. Their arguments are used as they stand. The form owns them,
            // and Dispose releases each one explicitly.
            navFakturySprzedazy = new DatabaseLibraries.NavBDFakturySprzedazy(string.Empty);
            navKorektyFakturSprzedazy = new DatabaseLibraries.NavBDKorektyFakturSprzedazy(string.Empty);
            navFakturyProforma = new DatabaseLibraries.NavBDFakturyProforma();
            navRachunki = new DatabaseLibraries.NavBDRachunki(string.Empty);
            navZlecenia = new DatabaseLibraries.NavBDZlecenia(false);
            navOferty = new DatabaseLibraries.NavBDOferty(false, true);
            navFakturyMarza = new DatabaseLibraries.NavBDFakturyMarza(string.Empty);
            navFakturyZaliczkowe = new DatabaseLibraries.NavBDFakZalFakturaZaliczkowa(string.Empty);
            navFakturyKoncowe = new DatabaseLibraries.NavBDFakZalFakturaKoncowa(string.Empty);

            // Limits rows to the given customer and sets StatusKontrahent to Aktywny. One instance
            // is passed to the sales, correction, proforma, margin, advance and final navigators.
            CFiltrFaktur fakturaSprzedazyBaseFilter = new CFiltrFaktur()
            {
                IdKontrahenta = idKontrahenta,
                StatusKontrahent = Filtr.Status.Aktywny
            };

            // Same values as the sales filter, but a separate instance used only by navRachunki.
            CFiltrFaktur rachunekBaseFilter = new CFiltrFaktur()
            {
                IdKontrahenta = idKontrahenta,
                StatusKontrahent = Filtr.Status.Aktywny
            };

            // Filters must be set before the grids are bound and loaded; the first load happens in
            // OnLoad.
            navFakturySprzedazy.SetFilter(fakturaSprzedazyBaseFilter);
            navKorektyFakturSprzedazy.SetFilter(fakturaSprzedazyBaseFilter);
            navFakturyProforma.SetFilter(fakturaSprzedazyBaseFilter);
            navFakturyMarza.SetFilter(fakturaSprzedazyBaseFilter);
            navRachunki.SetFilter(rachunekBaseFilter);

            // Orders and offers take a column condition instead of a CFiltrFaktur. Because
            // idKontrahenta is an int, the formatted text holds only digits and an optional minus
            // sign; for example, id 42 gives "KS055_KONTRAHENT = 42".
            navZlecenia.SetPermanentUserFilter(string.Format("KS055_KONTRAHENT = {0}", idKontrahenta));
            // Same pattern on the offer customer column. For id 42 this gives "KS113_KONTRAHENT =
            // 42".
            navOferty.SetPermanentUserFilter(string.Format("KS113_KONTRAHENT = {0}", idKontrahenta));
            navFakturyZaliczkowe.SetFilter(fakturaSprzedazyBaseFilter);
            navFakturyKoncowe.SetFilter(fakturaSprzedazyBaseFilter);

            // Suspends form layout while nine sets of grid columns are built, so the form lays out
            // once at ResumeLayout.
            SuspendLayout();

            // Each grid gets its column set from the helper method named after its document type.
            // The grid-to-helper pairing must match the navigator bound to that grid below.
            GridColumnHelper.UtworzKolumnyDlaFakturSprzedazy(gridFakturySprzedazy);
            GridColumnHelper.UtworzKolumnyDlaKorektFakturSprzedazy(gridKorekty);
            GridColumnHelper.UtworzKolumnyDlaFakturProforma(gridFakturyProforma);
            GridColumnHelper.UtworzKolumnyDlaFakturMarza(gridFakturyMarza);
            GridColumnHelper.UtworzKolumnyDlaRachunkow(gridRachunki);
            GridColumnHelper.UtworzKolumnyDlaZlecen(gridZlecenia);
            GridColumnHelper.UtworzKolumnyDlaFakturZaliczkowych(gridFakturyZaliczkowe);
            GridColumnHelper.UtworzKolumnyDlaFakturKoncowych(gridFakturyKoncowe);
            GridColumnHelper.UtworzKolumnyDlaOfert(gridOferty);

            // Resumes layout after every grid has its columns.
            ResumeLayout();

            // Each grid is set up in the same four steps: edit and print events routed to the same
            // action methods the links use, navigator bound, DisablePortioning called, and
            // incremental search turned on. Because grid events bypass the links' Enabled state,
            // the permission checks inside the action methods are what guard these paths.
            gridFakturySprzedazy.RowEdit += new EventHandler<BaseClasses.RowEditEventArgs>(this.gridFakturySprzedazy_RowEdit);
            gridFakturySprzedazy.RowPrint += new System.EventHandler<BaseClasses.RowEditEventArgs>(this.gridFakturySprzedazy_RowPrint);
            // Binds the grid to its filtered navigator. No rows load until the page's Wczytaj
            // method calls FirstPortion.
            gridFakturySprzedazy.NavigableSource = navFakturySprzedazy;
            gridFakturySprzedazy.DisablePortioning();
            gridFakturySprzedazy.GridView.OptionsBehavior.AllowIncrementalSearch = true;

            // Correction grid, set up the same way with its own handlers and navigator.
            gridKorekty.RowEdit += new EventHandler<BaseClasses.RowEditEventArgs>(gridKorekty_RowEdit);
            gridKorekty.RowPrint += new System.EventHandler<BaseClasses.RowEditEventArgs>(this.gridKorekty_RowPrint);
            gridKorekty.NavigableSource = navKorektyFakturSprzedazy;
            gridKorekty.DisablePortioning();
            gridKorekty.GridView.OptionsBehavior.AllowIncrementalSearch = true;

            // Proforma grid, set up the same way.
            gridFakturyProforma.RowEdit += new EventHandler<BaseClasses.RowEditEventArgs>(gridFakturyProforma_RowEdit);
            gridFakturyProforma.RowPrint += new System.EventHandler<BaseClasses.RowEditEventArgs>(this.gridFakturyProforma_RowPrint);
            gridFakturyProforma.NavigableSource = navFakturyProforma;
            gridFakturyProforma.DisablePortioning();
            gridFakturyProforma.GridView.OptionsBehavior.AllowIncrementalSearch = true;

            // Bill grid, set up the same way.
            gridRachunki.RowEdit += new EventHandler<BaseClasses.RowEditEventArgs>(gridRachunki_RowEdit);
            gridRachunki.RowPrint += new System.EventHandler<BaseClasses.RowEditEventArgs>(this.gridRachunki_RowPrint);
            gridRachunki.NavigableSource = navRachunki;
            gridRachunki.DisablePortioning();
            gridRachunki.GridView.OptionsBehavior.AllowIncrementalSearch = true;

            // Order grid, set up the same way.
            gridZlecenia.RowEdit += new EventHandler<BaseClasses.RowEditEventArgs>(gridZlecenia_RowEdit);
            gridZlecenia.RowPrint += new System.EventHandler<BaseClasses.RowEditEventArgs>(this.gridZlecenia_RowPrint);
            gridZlecenia.NavigableSource = navZlecenia;
            gridZlecenia.DisablePortioning();
            gridZlecenia.GridView.OptionsBehavior.AllowIncrementalSearch = true;

            // Margin-invoice grid, set up the same way.
            gridFakturyMarza.RowEdit += new EventHandler<BaseClasses.RowEditEventArgs>(gridFakturyMarza_RowEdit);
            gridFakturyMarza.RowPrint += new System.EventHandler<BaseClasses.RowEditEventArgs>(this.gridFakturyMarza_RowPrint);
            gridFakturyMarza.NavigableSource = navFakturyMarza;
            gridFakturyMarza.DisablePortioning();
            gridFakturyMarza.GridView.OptionsBehavior.AllowIncrementalSearch = true;

            // Advance-invoice grid, set up the same way.
            gridFakturyZaliczkowe.RowEdit += new EventHandler<BaseClasses.RowEditEventArgs>(gridFakturyZaliczkowe_RowEdit);
            gridFakturyZaliczkowe.RowPrint += new System.EventHandler<BaseClasses.RowEditEventArgs>(this.gridFakturyZaliczkowe_RowPrint);
            gridFakturyZaliczkowe.NavigableSource = navFakturyZaliczkowe;
            gridFakturyZaliczkowe.DisablePortioning();
            gridFakturyZaliczkowe.GridView.OptionsBehavior.AllowIncrementalSearch = true;

            // Final-invoice grid, set up the same way.
            gridFakturyKoncowe.RowEdit += new EventHandler<BaseClasses.RowEditEventArgs>(gridFakturyKoncowe_RowEdit);
            gridFakturyKoncowe.RowPrint += new System.EventHandler<BaseClasses.RowEditEventArgs>(this.gridFakturyKoncowe_RowPrint);
            gridFakturyKoncowe.NavigableSource = navFakturyKoncowe;
            gridFakturyKoncowe.DisablePortioning();
            gridFakturyKoncowe.GridView.OptionsBehavior.AllowIncrementalSearch = true;

            // Offer grid, set up the same way.
            gridOferty.RowEdit += new EventHandler<BaseClasses.RowEditEventArgs>(gridOferty_RowEdit);
            gridOferty.RowPrint += new System.EventHandler<BaseClasses.RowEditEventArgs>(this.gridOferty_RowPrint);
            gridOferty.NavigableSource = navOferty;
            gridOferty.DisablePortioning();
            gridOferty.GridView.OptionsBehavior.AllowIncrementalSearch = true;

            // Looks up the customer once, by the same id used in the filters, and shows its
            // NazwaFirmy in the header field.
            this.txtKontrahent.Text = KontrahenciHelper.Kontrahent(idKontrahenta, false).NazwaFirmy;

            // Links are enabled first, then pages without preview rights are removed. Both steps
            // run after all grids are wired, so a removed page still has a fully set-up grid and
            // navigator.
            Init_UserPermissions();
            Init_FormAcces();
        }
        #endregion

        /// <summary>
        /// Obsługa zdarzenia kliknięcia przycisku Anuluj.  
        /// </summary>
        /// <param name="sender">Wysyłający zdarzenie.</param>
        /// <param name="e">Argumenty zdarzenia.</param>
        private void btnAnuluj_Click(object sender, EventArgs e)
        {
            // Setting the result before Close keeps it through FormClosing, where only the window
            // position is saved.
            DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Obsługa zdarzenia kliknięcia przycisku Zatwierdź.
        /// </summary>
        /// <param name="sender">Wysyłający zdarzenie.</param>
        /// <param name="e">Argumenty zdarzenia.</param>
        private void btnZatwierdz_Click(object sender, EventArgs e)
        {
            // The only shown path that sets OK. Close then raises FormClosing, which saves the
            // position.
            DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Zapisuje pozycję i rozmiar okna do rejestru na dysku.
        /// </summary>
        private void FDocTypeSelect_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs on every close, whatever the result. The key must match the one OnLoad restores
            // from, or the saved position is never read back.
            RegistryHelper.FormPositionSave(this, $@"{CommonVariables.Registry.MainKeyHKCU}\FormMain\Wszystkie\DokumentyKontrahenta");
        }

        /// <summary>
        /// Obsługa zdarzenia kliknięcia etykiety Wydrukuj Fakturę.
        /// </summary>
        /// <param name="sender">Wysyłający zdarzenie.</param>
        /// <param name="e">Argumenty zdarzenia.</param>
        private void tortazoLinkLabelIcon1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Handler of lnkFakturaDrukuj. The sales grid's RowPrint event reaches the same
            // method.
            WydrukujFakture();
        }

        /// <summary>
        /// Obsługa zdarzenia kliknięcia etykiety Edytuj Fakturę.
        /// </summary>
        /// <param name="sender">Wysyłający zdarzenie.</param>
        /// <param name="e">Argumenty zdarzenia.</param>
        private void tortazoLinkLabelIcon2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Handler of lnkFakturaEdytuj. The sales grid's RowEdit event reaches the same method.
            EdytujFakture();
        }

        /// <summary>
        /// Obsługa zdarzenia kliknięcia etykiety Kopiuj Fakturę.
        /// </summary>
        /// <param name="sender">Wysyłający zdarzenie.</param>
        /// <param name="e">Argumenty zdarzenia.</param>
        private void tortazoLinkLabelIcon5_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Handler of lnkFakturaKopiuj. No grid event leads to copying.
            KopiujFakture();
        }

        /// <summary>
        /// Obsługa zdarzenia kliknięcia etykiety Wyślij Fakturę.
        /// </summary>
        /// <param name="sender">Wysyłający zdarzenie.</param>
        /// <param name="e">Argumenty zdarzenia.</param>
        private void tortazoLinkLabelIcon6_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Handler of lnkFakturaWyslij. Unlike the print and edit actions, this one works on
            // all selected rows.
            WyslijMailemFakture();
        }

        /// <summary>
        /// Obsługa zdarzenia kliknięcia etykiety Zapisz Fakturę do pliku PDF.
        /// </summary>
        /// <param name="sender">Wysyłający zdarzenie.</param>
        /// <param name="e">Argumenty zdarzenia.</param>
        private void tortazoLinkLabelIcon7_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Handler of lnkFakturaPdf. It saves only the current row.
            ZapiszFaktureDoPlikuPDF();
        }

        /// <summary>
        /// Obsługa zdarzenia kliknięcia etykiety Wydrukuj Korektę.
        /// </summary>
        /// <param name="sender">Wysyłający zdarzenie.</param>
        /// <param name="e">Argumenty zdarzenia.</param>
        private void tortazoLinkLabelIcon10_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Handler of lnkKorektaDrukuj, which prints the current correction. gridKorekty's
            // RowPrint event calls the same method.
            WydrukujKorekte();
        }

        /// <summary>
        /// Obsługa zdarzenia kliknięcia etykiety Edytuj Korektę.
        /// </summary>
        /// <param name="sender">Wysyłający zdarzenie.</param>
        /// <param name="e">Argumenty zdarzenia.</param>
        private void tortazoLinkLabelIcon11_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Handler of lnkKorektaEdytuj, which edits the current correction. gridKorekty's
            // RowEdit event calls the same method.
            EdytujKorekte();
        }

        /// <summary>
        /// Obsługa zdarzenia kliknięcia etykiety Wyślij Korektę.
        /// </summary>
        /// <param name="sender">Wysyłający zdarzenie.</param>
        /// <param name="e">Argumenty zdarzenia.</param>
        private void tortazoLinkLabelIcon12_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Handler of lnkKorektaWyslij.
            WyslijMailemKorekte();
        }

        /// <summary>
        /// Obsługa zdarzenia kliknięcia etykiety Zapisz Korektę do pliku PDF.
        /// </summary>
        /// <param name="sender">Wysyłający zdarzenie.</param>
        /// <param name="e">Argumenty zdarzenia.</param>
        private void tortazoLinkLabelIcon13_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Handler of lnkKorektaPdf.
            ZapiszKorekteDoPlikuPDF();
        }

        /// <summary>
        /// Obsługa zdarzenia kliknięcia etykiety Wydrukuj Fakturę Proforma.
        /// </summary>
        /// <param name="sender">Wysyłający zdarzenie.</param>
        /// <param name="e">Argumenty zdarzenia.</param>
        private void tortazoLinkLabelIcon20_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {

            // Handler of lnkProformaDrukuj. The proforma grid's RowPrint event calls the same
            // method.
            WydrukujFakturaProforma();

        }

        /// <summary>
        /// Obsługa zdarzenia kliknięcia etykiety Edytuj Fakturę Proforma.
        /// </summary>
        /// <param name="sender">Wysyłający zdarzenie.</param>
        /// <param name="e">Argumenty zdarzenia.</param>
        private void tortazoLinkLabelIcon19_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Handler of lnkProformaEdytuj, which opens an edit dialog for the current proforma.
            EdytujFakturaProforma();
        }

        /// <summary>
        /// Obsługa zdarzenia kliknięcia etykiety Kopiuj Fakturę Proforma.
        /// </summary>
        /// <param name="sender">Wysyłający zdarzenie.</param>
        /// <param name="e">Argumenty zdarzenia.</param>
        private void tortazoLinkLabelIcon18_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Handler of lnkProformaKopiuj, which opens a copy dialog for the current proforma.
            KopiujFakturaProforma();
        }

        /// <summary>
        /// Obsługa zdarzenia kliknięcia etykiety Wyślij Fakturę Proforma.
        /// </summary>
        /// <param name="sender">Wysyłający zdarzenie.</param>
        /// <param name="e">Argumenty zdarzenia.</param>
        private void tortazoLinkLabelIcon17_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Handler of lnkProformaWyslij. It mails all selected proforma rows.
            WyslijMailemFaktureProforma();
        }

        /// <summary>
        /// Obsługa zdarzenia kliknięcia etykiety Zapisz Fakturę Proforma do pliku PDF.
        /// </summary>
        /// <param name="sender">Wysyłający zdarzenie.</param>
        /// <param name="e">Argumenty zdarzenia.</param>
        private void tortazoLinkLabelIcon16_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Handler of lnkProformaPdf.
            ZapiszDoPlikuPDFFakturaProforma();
        }

        /// <summary>
        /// Obsługa zdarzenia kliknięcia etykiety Wydrukuj Rachunek.
        /// </summary>
        /// <param name="sender">Wysyłający zdarzenie.</param>
        /// <param name="e">Argumenty zdarzenia.</param>
        private void tortazoLinkLabelIcon21_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Handler of lnkRachunekDrukuj. gridRachunki's RowPrint event calls the same method.
            WydrukujRachunek();
        }

        /// <summary>
        /// Obsługa zdarzenia kliknięcia etykiety Edytuj Rachunek.
        /// </summary>
        /// <param name="sender">Wysyłający zdarzenie.</param>
        /// <param name="e">Argumenty zdarzenia.</param>
        private void tortazoLinkLabelIcon22_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Handler of lnkRachunekEdytuj. gridRachunki's RowEdit event calls the same method.
            EdytujRachunek();
        }

        /// <summary>
        /// Obsługa zdarzenia kliknięcia etykiety Kopiuj Rachunek.
        /// </summary>
        /// <param name="sender">Wysyłający zdarzenie.</param>
        /// <param name="e">Argumenty zdarzenia.</param>
        private void tortazoLinkLabelIcon23_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Handler of lnkRachunekKopiuj.
            KopiujRachunek();
        }

        /// <summary>
        /// Obsługa zdarzenia kliknięcia etykiety Wyślij Rachunek.
        /// </summary>
        /// <param name="sender">Wysyłający zdarzenie.</param>
        /// <param name="e">Argumenty zdarzenia.</param>
        private void tortazoLinkLabelIcon24_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Handler of lnkRachunekWyslij. It mails all selected bill rows.
            WyslijMailemRachunek();
        }

        /// <summary>
        /// Obsługa zdarzenia kliknięcia etykiety Zapisz Rachunek do pliku PDF.
        /// </summary>
        /// <param name="sender">Wysyłający zdarzenie.</param>
        /// <param name="e">Argumenty zdarzenia.</param>
        private void tortazoLinkLabelIcon25_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Handler of lnkRachunekPdf. Do not confuse it with
            // tortazoLinkLabelIcon25_LinkClicked_1, which belongs to the advance-invoice panel.
            ZapiszRachunekDoPlikuPDF();
        }

        /// <summary>
        /// Obsługa zdarzenia kliknięcia etykiety Wydrukuj Fakturę Zaliczkową.
        /// </summary>
        /// <param name="sender">Wysyłający zdarzenie.</param>
        /// <param name="e">Argumenty zdarzenia.</param>
        private void tortazoLinkLabelIcon29_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Handler of lnkZaliczkowaDrukuj.
            WydrukujFakturaZaliczkowa();
        }

        /// <summary>
        /// Obsługa zdarzenia kliknięcia etykiety Edytuj Fakturę Zaliczkową.
        /// </summary>
        /// <param name="sender">Wysyłający zdarzenie.</param>
        /// <param name="e">Argumenty zdarzenia.</param>
        private void tortazoLinkLabelIcon28_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Handler of lnkZaliczkowaEdytuj.
            EdytujFakturaZaliczkowa();
        }

        /// <summary>
        /// Obsługa zdarzenia kliknięcia etykiety Wysyłanie Fakturę Zaliczkową.
        /// </summary>
        /// <param name="sender">Wysyłający zdarzenie.</param>
        /// <param name="e">Argumenty zdarzenia.</param>
        private void tortazoLinkLabelIcon26_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Handler of lnkZaliczkowaWyslij.
            WyslijMailemFakturaZaliczkowa();
        }

        /// <summary>
        /// Obsługa zdarzenia kliknięcia etykiety Zapisz Fakturę Zaliczkową do pliku PDF.
        /// </summary>
        /// <param name="sender">Wysyłający zdarzenie.</param>
        /// <param name="e">Argumenty zdarzenia.</param>
        private void tortazoLinkLabelIcon25_LinkClicked_1(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Handler of lnkZaliczkowaPdf. Its name differs from the bill PDF handler only by the
            // _1 suffix.
            ZapiszFaktureZaliczkowaDoPlikuPDF();
        }

        /// <summary>
        /// Obsługa zdarzenia kliknięcia etykiety Wydrukuj Zlecenie.
        /// </summary>
        /// <param name="sender">Wysyłający zdarzenie.</param>
        /// <param name="e">Argumenty zdarzenia.</param>
        private void tortazoLinkLabelIcon30_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Handler of lnkZlecenieDrukuj.
            WydrukujZlecenie();
        }

        /// <summary>
        /// Obsługa zdarzenia kliknięcia etykiety Edytuj Zlecenie.
        /// </summary>
        /// <param name="sender">Wysyłający zdarzenie.</param>
        /// <param name="e">Argumenty zdarzenia.</param>
        private void tortazoLinkLabelIcon31_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Handler of lnkZlecenieEdytuj.
            EdytujZlecenie();
        }

        /// <summary>
        /// Obsługa zdarzenia kliknięcia etykiety Kopiuj Zlecenie.
        /// </summary>
        /// <param name="sender">Wysyłający zdarzenie.</param>
        /// <param name="e">Argumenty zdarzenia.</param>
        private void tortazoLinkLabelIcon27_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Handler of lnkZlecenieKopiuj.
            KopiujZlecenie();
        }

        /// <summary>
        /// Obsługa zdarzenia kliknięcia etykiety Wyślij Zlecenie.
        /// </summary>
        /// <param name="sender">Wysyłający zdarzenie.</param>
        /// <param name="e">Argumenty zdarzenia.</param>
        private void tortazoLinkLabelIcon32_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Handler of lnkZlecenieWyslij.
            WyslijMailemZlecenie();
        }

        /// <summary>
        /// Obsługa zdarzenia kliknięcia etykiety Zapisz Zlecenie do pliku PDF.
        /// </summary>
        /// <param name="sender">Wysyłający zdarzenie.</param>
        /// <param name="e">Argumenty zdarzenia.</param>
        private void tortazoLinkLabelIcon33_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Handler of lnkZleceniePdf.
            ZapiszZlecenieDoPlikuPDF();
        }

        /// <summary>
        /// Obsługa zdarzenia kliknięcia etykiety Wydrukuj Fakturę Marża.
        /// </summary>
        /// <param name="sender">Wysyłający zdarzenie.</param>
        /// <param name="e">Argumenty zdarzenia.</param>
        private void tortazoLinkLabelIcon38_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Handler of lnkMarzaDrukuj.
            WydrukujFakturaMarza();
        }

        /// <summary>
        /// Obsługa zdarzenia kliknięcia etykiety Edytuj Fakturę Marża.
        /// </summary>
        /// <param name="sender">Wysyłający zdarzenie.</param>
        /// <param name="e">Argumenty zdarzenia.</param>
        private void tortazoLinkLabelIcon37_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Handler of lnkMarzaEdytuj, which opens FEdycjaFakturyMarza as a dialog.
            EdytujFakturaMarza();
        }

        /// <summary>
        /// Obsługa zdarzenia kliknięcia etykiety Wyślij Fakturę Marża.
        /// </summary>
        /// <param name="sender">Wysyłający zdarzenie.</param>
        /// <param name="e">Argumenty zdarzenia.</param>
        private void tortazoLinkLabelIcon36_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Handler of lnkMarzaWyslij.
            WyslijMailemFakturaMarza();
        }

        /// <summary>
        /// Obsługa zdarzenia kliknięcia etykiety Zapisz Fakturę Marża do pliku PDF.
        /// </summary>
        /// <param name="sender">Wysyłający zdarzenie.</param>
        /// <param name="e">Argumenty zdarzenia.</param>
        private void tortazoLinkLabelIcon35_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Handler of lnkMarzaPdf.
            ZapiszFaktureMarzaDoPlikuPDF();
        }

        /// <summary>
        /// Event handling method associated with "WydrukujOfertę".
        /// </summary>
        /// <param name="sender">Event sender.</param>
        /// <param name="e">Event argument.</param>
        private void tortazoLinkLabelIcon40_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Handler of lnkOfertaDrukuj. The offer grid's RowPrint event calls the same method.
            WydrukujOferte();
        }

        /// <summary>
        /// Event handling method associated with "EdytujOferte".
        /// </summary>
        /// <param name="sender">Event sender.</param>
        /// <param name="e">Event argument.</param>
        private void tortazoLinkLabelIcon39_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Handler of lnkOfertaEdytuj. The offer grid's RowEdit event calls the same method.
            EdytujOferte();
        }

        /// <summary>
        /// Event handling method associated with "Kopiuj Ofertę" - shows the licence purchase information.
        /// </summary>
        /// <param name="sender">Event sender.</param>
        /// <param name="e">Event argument.</param>
        private void tortazoLinkLabelIcon44_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Shows licence information and touches neither the grid nor the selected offer,
            // whatever permission enabled the link.
            GlobalHelper.ShowBuyLicenceInfo();
        }

        /// <summary>
        /// Event handling method associated with "Wyślij Ofertę mailem".
        /// </summary>
        /// <param name="sender">Event sender.</param>
        /// <param name="e">Event argument.</param>
        private void tortazoLinkLabelIcon43_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Handler of lnkOfertaWyslij.
            WyslijMailemOferte();
        }

        /// <summary>
        /// Event handling method associated with "Zapisz Ofertę jako PDF".
        /// </summary>
        /// <param name="sender">Event sender.</param>
        /// <param name="e">Event argument.</param>
        private void tortazoLinkLabelIcon42_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Handler of lnkOfertaPdf.
            ZapiszOferteDoPlikuPDF();
        }

        #region TabPages

        /// <summary>
        /// The grids raise these edit and print events themselves. Each handler calls the same
        /// method as the matching link, so an action behaves the same from the grid and from the
        /// panel.
        /// </summary>
        private void gridKorekty_RowEdit(object sender, RowEditEventArgs e)
        {
            EdytujKorekte();
        }

        private void gridKorekty_RowPrint(object sender, RowEditEventArgs e)
        {
            WydrukujKorekte();
        }

        private void gridFakturySprzedazy_RowEdit(object sender, RowEditEventArgs e)
        {
            EdytujFakture();
        }

        private void gridFakturySprzedazy_RowPrint(object sender, RowEditEventArgs e)
        {
            WydrukujFakture();
        }

        private void gridFakturyProforma_RowEdit(object sender, RowEditEventArgs e)
        {
            EdytujFakturaProforma();
        }

        private void gridFakturyProforma_RowPrint(object sender, RowEditEventArgs e)
        {
            WydrukujFakturaProforma();
        }

        private void gridRachunki_RowEdit(object sender, RowEditEventArgs e)
        {
            EdytujRachunek();
        }

        private void gridRachunki_RowPrint(object sender, RowEditEventArgs e)
        {
            WydrukujRachunek();
        }

        private void gridZlecenia_RowEdit(object sender, RowEditEventArgs e)
        {
            EdytujZlecenie();
        }

        private void gridZlecenia_RowPrint(object sender, RowEditEventArgs e)
        {
            WydrukujZlecenie();
        }

        private void gridFakturyMarza_RowEdit(object sender, RowEditEventArgs e)
        {
            EdytujFakturaMarza();
        }

        private void gridFakturyMarza_RowPrint(object sender, RowEditEventArgs e)
        {
            WydrukujFakturaMarza();
        }

        private void gridFakturyZaliczkowe_RowEdit(object sender, RowEditEventArgs e)
        {
            EdytujFakturaZaliczkowa();
        }

        private void gridFakturyZaliczkowe_RowPrint(object sender, RowEditEventArgs e)
        {
            WydrukujFakturaZaliczkowa();
        }

        /// <summary>
        /// The final-invoice grid's events are the only route into its edit and print, other than
        /// the tortazoLinkLabelIcon47 and 48 handlers further down.
        /// </summary>
        private void gridFakturyKoncowe_RowEdit(object sender, RowEditEventArgs e)
        {
            EdytujFakturaKoncowa();
        }

        private void gridFakturyKoncowe_RowPrint(object sender, RowEditEventArgs e)
        {
            WydrukujFakturaKoncowa();
        }

        private void gridOferty_RowEdit(object sender, RowEditEventArgs e)
        {
            EdytujOferte();
        }

        private void gridOferty_RowPrint(object sender, RowEditEventArgs e)
        {
            WydrukujOferte();
        }

        #endregion TabPages

        /// <summary>
        /// Obsługa zdarzenia zakończenia operacji zakładek.
        /// </summary>
        /// <param name="sender">Wysyłającu zdarzenie.</param>
        /// <param name="e">Argumenty zdarzenia.</param>
        private void xtraTabControl1_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {
            // Reloads the newly selected page on every switch; nothing is cached between visits. A
            // page removed by Init_FormAcces can never match. The first page is not loaded here,
            // because this handler is attached only after the designer sets it as the selected
            // page.
            if (tabControl.SelectedTabPage == tabFakturySprzedazy) WczytajFakturySprzedazy();
            else if (tabControl.SelectedTabPage == tabKorekty) WczytajKorekty();
            else if (tabControl.SelectedTabPage == tabFakturyProforma) WczytajFakturyProforma();
            else if (tabControl.SelectedTabPage == tabFakturyMarza) WczytajFakturyMarza();
            else if (tabControl.SelectedTabPage == tabRachunki) WczytajRachunki();
            else if (tabControl.SelectedTabPage == tabZlecenia) WczytajZlecenia();
            else if (tabControl.SelectedTabPage == tabFakturyZaliczkowe) WczytajFakturyZaliczkowe();
            else if (tabControl.SelectedTabPage == tabFakturyKoncowe) WczytajFakturyKoncowe();
            else if (tabControl.SelectedTabPage == tabOferty) WczytajOferty();
        }

        /// <summary>
        /// Base-class hook that cancels the form the same way as btnAnuluj.
        /// </summary>
        protected override void FormCancel()
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        protected override void OnLoad(EventArgs e)
        {
            // The base load runs first. The registry restore then sets position and size before
            // the grids recompute their layout.
            base.OnLoad(e);

            // Same key as the save in FDocTypeSelect_FormClosing.
            RegistryHelper.FormPositionRestore(this, $@"{CommonVariables.Registry.MainKeyHKCU}\FormMain\Wszystkie\DokumentyKontrahenta");
            // Refreshes every grid, including those on hidden or removed pages, after the restored
            // size is applied.
            gridFakturySprzedazy.RefreshLayout();
            gridKorekty.RefreshLayout();
            gridFakturyProforma.RefreshLayout();
            gridFakturyMarza.RefreshLayout();
            gridRachunki.RefreshLayout();
            gridZlecenia.RefreshLayout();
            gridFakturyZaliczkowe.RefreshLayout();
            gridFakturyKoncowe.RefreshLayout();
            gridOferty.RefreshLayout();

            // The initial load for the page the designer selects, since SelectedPageChanged has
            // not fired for it.
            WczytajFakturySprzedazy();
        }

        #region Virtuals

        /// <summary>
        /// Does nothing unless a row is current (index 0 or more) and the user has the print right.
        /// With no selection, the click is ignored silently.
        /// </summary>
        private void WydrukujFakture()
        {
            if (gridFakturySprzedazy.CurrentRowIndex >= 0 && CCommonSettings.CurrentUserProfile.HasAccessTo(CSecurityObject.FORM_TERMINAL_FAKTURYSPRZEDAZY_DRUKOWANIEFAKTURSPRZEDAZY))
                FakturySprzedazy.DrukujFakture(gridFakturySprzedazy.CurrentRowId, true);
        }

        /// <summary>
        /// Same guard as printing, but with the edit right. It also shows the end-of-trial notice
        /// instead of editing when the test period has expired.
        /// </summary>
        private void EdytujFakture()
        {
            if (gridFakturySprzedazy.CurrentRowIndex >= 0 && CCommonSettings.CurrentUserProfile.HasAccessTo(CSecurityObject.FORM_TERMINAL_FAKTURYSPRZEDAZY_EDYCJAFAKTURSPRZEDAZY))
            {
                if (CCommonSettings.TestPeriodExpired)
                {
                    GlobalHelper.ShowEndOfTrialInfo();
                }
                else
                {
                    FakturySprzedazy.Edytuj(gridFakturySprzedazy.CurrentRowId);
                }
            }
        }

        /// <summary>
        /// Copy follows the edit pattern: row check, copy permission, then the trial check before
        /// FakturySprzedazy.Kopiuj.
        /// </summary>
        private void KopiujFakture()
        {
            if (gridFakturySprzedazy.CurrentRowIndex >= 0 && CCommonSettings.CurrentUserProfile.HasAccessTo(CSecurityObject.FORM_TERMINAL_FAKTURYSPRZEDAZY_KOPIOWANIEFAKTURSPRZEDAZY))
            {
                if (CCommonSettings.TestPeriodExpired)
                {
                    GlobalHelper.ShowEndOfTrialInfo();
                }
                else
                {
                    FakturySprzedazy.Kopiuj(gridFakturySprzedazy.CurrentRowId);
                }
            }
        }

        /// <summary>
        /// Wysyła mailem wiele faktur
        /// </summary>   
        private void WyslijMailemFakture()
        {
            // The send-method dialog and the send itself both receive SelectedDataRows, so several
            // invoices go out in one call. The current-row check only requires that at least one
            // row is current.
            if (gridFakturySprzedazy.CurrentRowIndex >= 0 && CCommonSettings.CurrentUserProfile.HasAccessTo(CSecurityObject.FORM_TERMINAL_FAKTURYSPRZEDAZY_WYSYLANIEFAKTURSPRZEDAZYMAILEM))
            {
                var typAdresuDoFaktury = DialogsCommon.FPotwierdzenieWysylki.PobierzSposobWysylki(gridFakturySprzedazy.SelectedDataRows);

                FakturySprzedazy.WyslijMailem(gridFakturySprzedazy.SelectedDataRows, typAdresuDoFaktury);
            }
        }

        /// <summary>
        /// Saves only the current row; the extra true argument is passed as given.
        /// </summary>
        private void ZapiszFaktureDoPlikuPDF()
        {
            if (gridFakturySprzedazy.CurrentRowIndex >= 0 && CCommonSettings.CurrentUserProfile.HasAccessTo(CSecurityObject.FORM_TERMINAL_FAKTURYSPRZEDAZY_ZAPISYWANIEDOPLIKUPDF))
                FakturySprzedazy.ZapiszDoPDF(gridFakturySprzedazy.CurrentRowId, true);
        }

        /// <summary>
        /// No trial check here, unlike EdytujKorekte.
        /// </summary>
        private void WydrukujKorekte()
        {
            if (gridKorekty.CurrentRowIndex >= 0 && CCommonSettings.CurrentUserProfile.HasAccessTo(CSecurityObject.FORM_WPROWADZANIEKORKT_WYDRUKKOREKTFAKTURSPRZEDAZY))
                KorektySprzedazy.DrukujKorekte(gridKorekty.CurrentRowId);
        }

        /// <summary>
        /// Permission first, then the trial check, as for sales invoices.
        /// </summary>
        private void EdytujKorekte()
        {
            if (gridKorekty.CurrentRowIndex >= 0 && CCommonSettings.CurrentUserProfile.HasAccessTo(CSecurityObject.FORM_WPROWADZANIEKORKT_EDYCJAKORKTFAKTURSPRZEDAZY))
            {
                if (CCommonSettings.TestPeriodExpired)
                {
                    GlobalHelper.ShowEndOfTrialInfo();
                }
                else
                {
                    KorektySprzedazy.Edytuj(gridKorekty.CurrentRowId);
                }
            }
        }

        /// <summary>
        /// Wysyła mailem bieżącą korektę
        /// </summary>   
        private void WyslijMailemKorekte()
        {
            // The send-method dialog is shown all selected rows, but only the current row's id is
            // passed to KorektySprzedazy.WyslijMailem.
            if (gridKorekty.CurrentRowIndex >= 0 && CCommonSettings.CurrentUserProfile.HasAccessTo(CSecurityObject.FORM_WPROWADZANIEKORKT_WYSYLANIEKORKTFAKTURSPRZEDAZYMAILEM))
            {
                var typAdresuDoFaktury = DialogsCommon.FPotwierdzenieWysylki.PobierzSposobWysylki(gridKorekty.SelectedDataRows);

                KorektySprzedazy.WyslijMailem(gridKorekty.CurrentRowId, typAdresuDoFaktury);
            }
        }

        private void ZapiszKorekteDoPlikuPDF()
        {
            // Checked against a security object separate from the print, edit and mail rights.
            if (gridKorekty.CurrentRowIndex >= 0 && CCommonSettings.CurrentUserProfile.HasAccessTo(CSecurityObject.FORM_TERMINAL_KORKTYSPRZEDAZY_ZAPISYWANIEDOPLIKUPDF))
                KorektySprzedazy.ZapiszDoPDF(gridKorekty.CurrentRowId);
        }

        // Metoda wydrukowania faktury końcowej.
        private void WydrukujFakturaKoncowa()
        {
            // No trial check on any final-invoice action.
            if (gridFakturyKoncowe.CurrentRowIndex >= 0 && CCommonSettings.CurrentUserProfile.HasAccessTo(CSecurityObject.FORM_WPROWADZANIEFAKTUR_WYDRUKFAKTURYKONCOWEJ))
                FakturyKoncowe.Drukuj(gridFakturyKoncowe.CurrentRowId);
        }

        // Metoda edycji faktury końcowej.
        private void EdytujFakturaKoncowa()
        {
            if (gridFakturyKoncowe.CurrentRowIndex >= 0 && CCommonSettings.CurrentUserProfile.HasAccessTo(CSecurityObject.FORM_WPROWADZANIEFAKTUR_EDYCJAFAKTURYKONCOWEJ))
                FakturyKoncowe.Edytuj(gridFakturyKoncowe.CurrentRowId);
        }

        // Metoda wysłania mailem faktury końcowej.
        private void WyslijMailemFakturaKoncowa()
        {
            // As with corrections, the dialog gets the selection and the send gets only
            // CurrentRowId.
            if (gridFakturyKoncowe.CurrentRowIndex >= 0 && CCommonSettings.CurrentUserProfile.HasAccessTo(CSecurityObject.FORM_WPROWADZANIEFAKTUR_WYSYLANIEFAKTURYKONCOWEJMAILEM))
            {
                var typAdresuDoFaktury = DialogsCommon.FPotwierdzenieWysylki.PobierzSposobWysylki(gridFakturyKoncowe.SelectedDataRows);

                FakturyKoncowe.WyslijMailem(gridFakturyKoncowe.CurrentRowId, typAdresuDoFaktury);
            }
        }

        // Metoda zapisania faktury końcowej do pliku PDF.
        private void ZapiszFaktureKoncowaDoPlikuPDF()
        {
            // The same PDF security object guards the advance-invoice PDF action.
            if (gridFakturyKoncowe.CurrentRowIndex >= 0 && CCommonSettings.CurrentUserProfile.HasAccessTo(CSecurityObject.FORM_TERMINAL_FAKTURAKONCOWA_ZAPISYWANIEFAKTKONCDOPDF))
                FakturyKoncowe.ZapiszDoPDF(gridFakturyKoncowe.CurrentRowId);
        }

        private void WydrukujFakturaMarza()
        {
            // Prints only the current margin invoice.
            if (gridFakturyMarza.CurrentRowIndex >= 0 && CCommonSettings.CurrentUserProfile.HasAccessTo(CSecurityObject.FORM_TERMINAL_FAKTUROWANIEMARZA_DRUKOWANIEFAKTURMARZA))
                FakturyMarza.DrukujFakture(gridFakturyMarza.CurrentRowId);
        }

        private void EdytujFakturaMarza()
        {
            if (gridFakturyMarza.CurrentRowIndex >= 0 && CCommonSettings.CurrentUserProfile.HasAccessTo(CSecurityObject.FORM_TERMINAL_FAKTUROWANIEMARZA_EDYCJAFAKTURMARZA))
            {
                // Builds the edit dialog locally. DocumentEdit loads the row before ShowDialog,
                // and the using block disposes the form once the modal dialog closes.
                using (var form = new FEdycjaFakturyMarza())
                {
                    form.DocumentEdit(gridFakturyMarza.CurrentRowId);
                    form.ShowDialog();
                }
            }
        }

        private void WyslijMailemFakturaMarza()
        {
            if (gridFakturyMarza.CurrentRowIndex >= 0 && CCommonSettings.CurrentUserProfile.HasAccessTo(CSecurityObject.FORM_TERMINAL_FAKTUROWANIEMARZA_WYSYLANIEFAKTURMARZAMAILEM))
            {
                // The dialog sees all selected margin invoices, while the send uses only the
                // current row.
                var typAdresuDoFaktury = DialogsCommon.FPotwierdzenieWysylki.PobierzSposobWysylki(gridFakturyMarza.SelectedDataRows);

                FakturyMarza.WyslijMailem(gridFakturyMarza.CurrentRowId, typAdresuDoFaktury);
            }
        }

        private void ZapiszFaktureMarzaDoPlikuPDF()
        {
            if (gridFakturyMarza.CurrentRowIndex >= 0 && CCommonSettings.CurrentUserProfile.HasAccessTo(CSecurityObject.FORM_TERMINAL_FAKTUROWANIEMARZA_ZAPISYWANIEFAKTURMARZADOPLIKUPDF))
                FakturyMarza.ZapiszDoPDF(gridFakturyMarza.CurrentRowId);
        }

        // Metoda wydrukowania faktury zaliczkowej.
        private void WydrukujFakturaZaliczkowa()
        {
            // The advance-invoice actions check the final-invoice security objects, so one
            // permission change affects both tabs.
            if (gridFakturyZaliczkowe.CurrentRowIndex >= 0 && CCommonSettings.CurrentUserProfile.HasAccessTo(CSecurityObject.FORM_WPROWADZANIEFAKTUR_WYDRUKFAKTURYKONCOWEJ))
                FakturyZaliczkowe.Drukuj(gridFakturyZaliczkowe.CurrentRowId);
        }

        // Metoda edycji faktury zaliczkowej.
        private void EdytujFakturaZaliczkowa()
        {
            // Edit uses the final-invoice edit right; there is no trial check.
            if (gridFakturyZaliczkowe.CurrentRowIndex >= 0 && CCommonSettings.CurrentUserProfile.HasAccessTo(CSecurityObject.FORM_WPROWADZANIEFAKTUR_EDYCJAFAKTURYKONCOWEJ))
                FakturyZaliczkowe.Edytuj(gridFakturyZaliczkowe.CurrentRowId);
        }

        // Metoda wysłania mailem faktury zaliczkowej.
        private void WyslijMailemFakturaZaliczkowa()
        {
            if (gridFakturyZaliczkowe.CurrentRowIndex >= 0 && CCommonSettings.CurrentUserProfile.HasAccessTo(CSecurityObject.FORM_WPROWADZANIEFAKTUR_WYSYLANIEFAKTURYKONCOWEJMAILEM))
            {
                // Same split as the other single-document mail actions: the dialog gets the
                // selection, the send gets the current id.
                var typAdresuDoFaktury = DialogsCommon.FPotwierdzenieWysylki.PobierzSposobWysylki(gridFakturyZaliczkowe.SelectedDataRows);

                FakturyZaliczkowe.WyslijMailem(gridFakturyZaliczkowe.CurrentRowId, typAdresuDoFaktury);
            }
        }

        // Metoda zapisania faktury zaliczkowej do pliku PDF.
        private void ZapiszFaktureZaliczkowaDoPlikuPDF()
        {
            // Uses the final-invoice PDF security object.
            if (gridFakturyZaliczkowe.CurrentRowIndex >= 0 && CCommonSettings.CurrentUserProfile.HasAccessTo(CSecurityObject.FORM_TERMINAL_FAKTURAKONCOWA_ZAPISYWANIEFAKTKONCDOPDF))
                FakturyZaliczkowe.ZapiszDoPDF(gridFakturyZaliczkowe.CurrentRowId);
        }

        private void WydrukujZlecenie()
        {
            // Order actions call FormEditCommon.Helpers.Zlecenia by full name.
            if (gridZlecenia.CurrentRowIndex >= 0 && CCommonSettings.CurrentUserProfile.HasAccessTo(CSecurityObject.FORM_TERMINAL_ZLECENIA_DRUKOWANIEZLECEN))
                FormEditCommon.Helpers.Zlecenia.DrukujZlecenie(gridZlecenia.CurrentRowId);
        }

        private void EdytujZlecenie()
        {
            // Order edit has no trial check; only order copy has one.
            if (gridZlecenia.CurrentRowIndex >= 0 && CCommonSettings.CurrentUserProfile.HasAccessTo(CSecurityObject.FORM_TERMINAL_ZLECENIA_EDYCJAZLECENIA))
                FormEditCommon.Helpers.Zlecenia.Edytuj(gridZlecenia.CurrentRowId);
        }

        private void KopiujZlecenie()
        {
            if (gridZlecenia.CurrentRowIndex >= 0 && CCommonSettings.CurrentUserProfile.HasAccessTo(CSecurityObject.FORM_TERMINAL_ZLECENIA_KOPIOWANIEZLECENIA))
            {
                if (CCommonSettings.TestPeriodExpired)
                {
                    GlobalHelper.ShowEndOfTrialInfo();
                }
                else
                {
                    FormEditCommon.Helpers.Zlecenia.Kopiuj(gridZlecenia.CurrentRowId);
                }
            }
        }

        private void WyslijMailemZlecenie()
        {
            // Order mailing skips the send-method dialog and passes only the current id.
            if (gridZlecenia.CurrentRowIndex >= 0 && CCommonSettings.CurrentUserProfile.HasAccessTo(CSecurityObject.FORM_TERMINAL_ZLECENIA_WYSYLANIEZLECENIAMAILEM))
                FormEditCommon.Helpers.Zlecenia.WyslijMailem(gridZlecenia.CurrentRowId);
        }

        private void ZapiszZlecenieDoPlikuPDF()
        {
            if (gridZlecenia.CurrentRowIndex >= 0 && CCommonSettings.CurrentUserProfile.HasAccessTo(CSecurityObject.FORM_TERMINAL_ZLECENIA_ZAPISYWANIEZLECENIADOPLIKUPDF))
                FormEditCommon.Helpers.Zlecenia.ZapiszDoPDF(gridZlecenia.CurrentRowId);
        }

        private void WydrukujFakturaProforma()
        {
            // Prints only the current proforma.
            if (gridFakturyProforma.CurrentRowIndex >= 0 && CCommonSettings.CurrentUserProfile.HasAccessTo(CSecurityObject.FORM_TERMINAL_FAKTUROWANIEPROFORMA_WYDRUKFAKTURYPROFORMA))
                FakturyProforma.DrukujFakture(gridFakturyProforma.CurrentRowId);
        }

        private void EdytujFakturaProforma()
        {
            if (gridFakturyProforma.CurrentRowIndex >= 0 && CCommonSettings.CurrentUserProfile.HasAccessTo(CSecurityObject.FORM_TERMINAL_FAKTUROWANIEPROFORMA_WPROWADZANIEFAKTURYPROFORMA))
            {
                // Same local modal pattern as the margin invoice: load with DocumentEdit, show,
                // dispose.
                using (var form = new FEdycjaFakturyProforma())
                {
                    form.DocumentEdit(gridFakturyProforma.CurrentRowId);
                    form.ShowDialog();
                }
            }
        }

        private void KopiujFakturaProforma()
        {
            // The trial check comes before any dialog is created, so an expired trial opens
            // nothing.
            if (gridFakturyProforma.CurrentRowIndex >= 0 && CCommonSettings.CurrentUserProfile.HasAccessTo(CSecurityObject.FORM_TERMINAL_FAKTUROWANIEPROFORMA_KOPIOWANIEFAKTURYPROFORMA))
            {
                if (CCommonSettings.TestPeriodExpired)
                {
                    GlobalHelper.ShowEndOfTrialInfo();
                }
                else
                {
                    using (var form = new FEdycjaFakturyProforma())
                    {
                        // DocumentCopy replaces DocumentEdit; the dialog opens on a copy of the
                        // current proforma.
                        form.DocumentCopy(gridFakturyProforma.CurrentRowId);
                        form.ShowDialog();
                    }
                }
            }
        }

        private void WyslijMailemFaktureProforma()
        {
            if (gridFakturyProforma.CurrentRowIndex >= 0 && CCommonSettings.CurrentUserProfile.HasAccessTo(CSecurityObject.FORM_TERMINAL_FAKTUROWANIEPROFORMA_WYSYLANIEFAKTURYPROFORMAMAILEM))
            {
                var typAdresuDoFaktury = DialogsCommon.FPotwierdzenieWysylki.PobierzSposobWysylki(gridFakturyProforma.SelectedDataRows);

                // Like sales invoices, proformas are mailed as the full selection.
                FakturyProforma.WyslijMailem(gridFakturyProforma.SelectedDataRows, typAdresuDoFaktury);
            }
        }

        private void ZapiszDoPlikuPDFFakturaProforma()
        {
            if (gridFakturyProforma.CurrentRowIndex >= 0 && CCommonSettings.CurrentUserProfile.HasAccessTo(CSecurityObject.FORM_TERMINAL_FAKTUROWANIEPROFORMA_ZAPISYWANIEFAKTURYPROFORMADOPLIKUPDF))
                FakturyProforma.ZapiszDoPDF(gridFakturyProforma.CurrentRowId);
        }

        private void WydrukujRachunek()
        {
            // Prints only the current bill.
            if (gridRachunki.CurrentRowIndex >= 0 && CCommonSettings.CurrentUserProfile.HasAccessTo(CSecurityObject.FORM_TERMINAL_RACHUNKI_DRUKOWANIERACHUNKU))
                Rachunki.DrukujRachunek(gridRachunki.CurrentRowId);
        }

        private void EdytujRachunek()
        {
            // Edit needs the entry permission; there is no trial check.
            if (gridRachunki.CurrentRowIndex >= 0 && CCommonSettings.CurrentUserProfile.HasAccessTo(CSecurityObject.FORM_TERMINAL_RACHUNKI_WPROWADZANIERACHUNKU))
                Rachunki.Edytuj(gridRachunki.CurrentRowId);
        }

        private void KopiujRachunek()
        {
            // Copy adds the trial check after the permission.
            if (gridRachunki.CurrentRowIndex >= 0 && CCommonSettings.CurrentUserProfile.HasAccessTo(CSecurityObject.FORM_TERMINAL_RACHUNKI_KOPIOWANIERACHUNKU))
            {
                if (CCommonSettings.TestPeriodExpired)
                {
                    GlobalHelper.ShowEndOfTrialInfo();
                }
                else
                {
                    Rachunki.Kopiuj(gridRachunki.CurrentRowId);
                }
            }
        }

        private void WyslijMailemRachunek()
        {
            if (gridRachunki.CurrentRowIndex >= 0 && CCommonSettings.CurrentUserProfile.HasAccessTo(CSecurityObject.FORM_TERMINAL_RACHUNKI_WYSYLANIERACHUNKUMAILEM))
            {
                // Bills are mailed as the full selection, like sales invoices.
                var typAdresuDoFaktury = DialogsCommon.FPotwierdzenieWysylki.PobierzSposobWysylki(gridRachunki.SelectedDataRows);
                Rachunki.WyslijMailem(gridRachunki.SelectedDataRows, typAdresuDoFaktury);
            }
        }

        private void ZapiszRachunekDoPlikuPDF()
        {
            if (gridRachunki.CurrentRowIndex >= 0 && CCommonSettings.CurrentUserProfile.HasAccessTo(CSecurityObject.FORM_TERMINAL_RACHUNKI_ZAPISYWANIERACHUNKUDOPLIKUPDF))
                Rachunki.ZapiszDoPDF(gridRachunki.CurrentRowId);
        }

        /// <summary>
        /// Event handling method associated with "Zapisz Fakturę Końcową jako PDF".
        /// </summary>
        /// <param name="sender">Event sender.</param>
        /// <param name="e">Event argument.</param>
        private void tortazoLinkLabelIcon45_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Handler of lnkKoncowaPdf. These four final-invoice handlers sit among the action
            // methods rather than with the other link handlers.
            ZapiszFaktureKoncowaDoPlikuPDF();
        }

        /// <summary>
        /// Event handling method associated with "Wyślij Fakturę Końcową mailem".
        /// </summary>
        /// <param name="sender">Event sender.</param>
        /// <param name="e">Event argument.</param>
        private void tortazoLinkLabelIcon46_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Handler of lnkKoncowaWyslij.
            WyslijMailemFakturaKoncowa();
        }

        /// <summary>
        /// Event handling method associated with "Edytuj Fakturę Końcową".
        /// </summary>
        /// <param name="sender">Event sender.</param>
        /// <param name="e">Event argument.</param>
        private void tortazoLinkLabelIcon47_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Handler of lnkKoncowaEdytuj; the grid's RowEdit event also calls
            // EdytujFakturaKoncowa.
            EdytujFakturaKoncowa();
        }

        /// <summary>
        /// Event handling method associated with "Wydrukuj Fakturę Końcową".
        /// </summary>
        /// <param name="sender">Event sender.</param>
        /// <param name="e">Event argument.</param>
        private void tortazoLinkLabelIcon48_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Handler of lnkKoncowaDrukuj; the grid's RowPrint event also calls
            // WydrukujFakturaKoncowa.
            WydrukujFakturaKoncowa();
        }

        // Metoda wydrukowania oferty.
        private void WydrukujOferte()
        {
            // Offer print checks a different family of security objects from the other offer
            // actions, and Init_UserPermissions uses that same one for lnkOfertaDrukuj.
            if (gridOferty.CurrentRowIndex >= 0 && CCommonSettings.CurrentUserProfile.HasAccessTo(CSecurityObject.FORM_KARTACH_OFERTY_WYDRUKOFERTY))
            {
                FormEditCommon.Helpers.Oferty.DrukujOferte(gridOferty.CurrentRowId);
            }
        }

        // Metoda edycji oferty.
        private void EdytujOferte()
        {
            if (gridOferty.CurrentRowIndex >= 0 && CCommonSettings.CurrentUserProfile.HasAccessTo(CSecurityObject.FORM_CRM_OFERTY_EDYCJAOFERTY))
            {
                FormEditCommon.Helpers.Oferty.Edytuj(gridOferty.CurrentRowId);
            }
        }

        // Metoda wysłania oferty mailem.
        private void WyslijMailemOferte()
        {
            if (gridOferty.CurrentRowIndex >= 0 && CCommonSettings.CurrentUserProfile.HasAccessTo(CSecurityObject.FORM_CRM_OFERTY_WYSYLANIEOFERTYMAILEM))
            {
                // Like orders, offers are mailed without the send-method dialog, by current id
                // only.
                FormEditCommon.Helpers.Oferty.WyslijMailem(gridOferty.CurrentRowId);
            }
        }

        /// <summary>
        /// Zapisz ofertę do pliku PDF.
        /// </summary>
        private void ZapiszOferteDoPlikuPDF()
        {
            if (gridOferty.CurrentRowIndex >= 0 && CCommonSettings.CurrentUserProfile.HasAccessTo(CSecurityObject.FORM_CRM_OFERTY_ZAPISYWANIEOFERTYDOPLIKUPDF))
            {
                FormEditCommon.Helpers.Oferty.ZapiszDoPDF(gridOferty.CurrentRowId);
            }
        }

        private void WczytajFakturySprzedazy()
        {
            // StartNew queues a pool-thread task whose only work is Invoke, so FirstPortion and
            // FitColumns run on the UI thread after this handler returns. The pool thread waits
            // until they finish. Every loader below has this same shape, and each passes -1 to
            // FirstPortion.
            Task.Factory.StartNew(() => Invoke(new Action(() =>
            {
                gridFakturySprzedazy.FirstPortion(-1);
                gridFakturySprzedazy.FitColumns();
            })));
        }

        /// <summary>
        /// Same asynchronous pattern for the correction grid.
        /// </summary>
        private void WczytajKorekty()
        {
            Task.Factory.StartNew(() => Invoke(new Action(() =>
            {
                gridKorekty.FirstPortion(-1);
                gridKorekty.FitColumns();
            })));
        }

        /// <summary>
        /// Same pattern for the proforma grid.
        /// </summary>
        private void WczytajFakturyProforma()
        {
            Task.Factory.StartNew(() => Invoke(new Action(() =>
            {
                gridFakturyProforma.FirstPortion(-1);
                gridFakturyProforma.FitColumns();
            })));
        }

        /// <summary>
        /// Same pattern for the margin-invoice grid.
        /// </summary>
        private void WczytajFakturyMarza()
        {
            Task.Factory.StartNew(() => Invoke(new Action(() =>
            {
                gridFakturyMarza.FirstPortion(-1);
                gridFakturyMarza.FitColumns();
            })));
        }

        /// <summary>
        /// Same pattern for the bill grid.
        /// </summary>
        private void WczytajRachunki()
        {
            Task.Factory.StartNew(() => Invoke(new Action(() =>
            {
                gridRachunki.FirstPortion(-1);
                gridRachunki.FitColumns();
            })));
        }

        /// <summary>
        /// Same pattern for the order grid.
        /// </summary>
        private void WczytajZlecenia()
        {
            Task.Factory.StartNew(() => Invoke(new Action(() =>
            {
                gridZlecenia.FirstPortion(-1);
                gridZlecenia.FitColumns();
            })));
        }

        /// <summary>
        /// Same pattern for the advance-invoice grid.
        /// </summary>
        private void WczytajFakturyZaliczkowe()
        {
            Task.Factory.StartNew(() => Invoke(new Action(() =>
            {
                gridFakturyZaliczkowe.FirstPortion(-1);
                gridFakturyZaliczkowe.FitColumns();
            })));
        }

        /// <summary>
        /// Same pattern for the final-invoice grid.
        /// </summary>
        private void WczytajFakturyKoncowe()
        {
            Task.Factory.StartNew(() => Invoke(new Action(() =>
            {
                gridFakturyKoncowe.FirstPortion(-1);
                gridFakturyKoncowe.FitColumns();
            })));
        }

        /// <summary>
        /// Same pattern for the offer grid.
        /// </summary>
        private void WczytajOferty()
        {
            Task.Factory.StartNew(() => Invoke(new Action(() =>
            {
                gridOferty.FirstPortion(-1);
                gridOferty.FitColumns();
            })));
        }
        #endregion Virtuals

        #region Init methods

        /// <summary>
        /// Metoda inicjalizująca uprawnienia do akcji w przypływe użytkownika na formatce
        /// </summary>
        private void Init_UserPermissions()
        {
            // Each link is enabled by the same security object that its click target checks, so a
            // disabled link and a refused grid event agree. The offer copy link is the exception:
            // its click shows licence info rather than calling a checked action.
            lnkFakturaKopiuj.Enabled = CCommonSettings.CurrentUserProfile.HasAccessTo(CSecurityObject.FORM_TERMINAL_FAKTURYSPRZEDAZY_KOPIOWANIEFAKTURSPRZEDAZY);
            lnkFakturaEdytuj.Enabled = CCommonSettings.CurrentUserProfile.HasAccessTo(CSecurityObject.FORM_TERMINAL_FAKTURYSPRZEDAZY_EDYCJAFAKTURSPRZEDAZY);
            lnkFakturaDrukuj.Enabled = CCommonSettings.CurrentUserProfile.HasAccessTo(CSecurityObject.FORM_TERMINAL_FAKTURYSPRZEDAZY_DRUKOWANIEFAKTURSPRZEDAZY);
            lnkFakturaWyslij.Enabled = CCommonSettings.CurrentUserProfile.HasAccessTo(CSecurityObject.FORM_TERMINAL_FAKTURYSPRZEDAZY_WYSYLANIEFAKTURSPRZEDAZYMAILEM);
            lnkFakturaPdf.Enabled = CCommonSettings.CurrentUserProfile.HasAccessTo(CSecurityObject.FORM_TERMINAL_FAKTURYSPRZEDAZY_ZAPISYWANIEDOPLIKUPDF);

            // Correction links; the PDF link uses the terminal-family object, as
            // ZapiszKorekteDoPlikuPDF does.
            lnkKorektaDrukuj.Enabled = CCommonSettings.CurrentUserProfile.HasAccessTo(CSecurityObject.FORM_WPROWADZANIEKORKT_WYDRUKKOREKTFAKTURSPRZEDAZY);
            lnkKorektaEdytuj.Enabled = CCommonSettings.CurrentUserProfile.HasAccessTo(CSecurityObject.FORM_WPROWADZANIEKORKT_EDYCJAKORKTFAKTURSPRZEDAZY);
            lnkKorektaWyslij.Enabled = CCommonSettings.CurrentUserProfile.HasAccessTo(CSecurityObject.FORM_WPROWADZANIEKORKT_WYSYLANIEKORKTFAKTURSPRZEDAZYMAILEM);
            lnkKorektaPdf.Enabled = CCommonSettings.CurrentUserProfile.HasAccessTo(CSecurityObject.FORM_TERMINAL_KORKTYSPRZEDAZY_ZAPISYWANIEDOPLIKUPDF);

            // Proforma edit is tied to the entry object, matching EdytujFakturaProforma.
            lnkProformaKopiuj.Enabled = CCommonSettings.CurrentUserProfile.HasAccessTo(CSecurityObject.FORM_TERMINAL_FAKTUROWANIEPROFORMA_KOPIOWANIEFAKTURYPROFORMA);
            lnkProformaEdytuj.Enabled = CCommonSettings.CurrentUserProfile.HasAccessTo(CSecurityObject.FORM_TERMINAL_FAKTUROWANIEPROFORMA_WPROWADZANIEFAKTURYPROFORMA);
            lnkProformaDrukuj.Enabled = CCommonSettings.CurrentUserProfile.HasAccessTo(CSecurityObject.FORM_TERMINAL_FAKTUROWANIEPROFORMA_WYDRUKFAKTURYPROFORMA);
            lnkProformaWyslij.Enabled = CCommonSettings.CurrentUserProfile.HasAccessTo(CSecurityObject.FORM_TERMINAL_FAKTUROWANIEPROFORMA_WYSYLANIEFAKTURYPROFORMAMAILEM);
            lnkProformaPdf.Enabled = CCommonSettings.CurrentUserProfile.HasAccessTo(CSecurityObject.FORM_TERMINAL_FAKTUROWANIEPROFORMA_ZAPISYWANIEFAKTURYPROFORMADOPLIKUPDF);

            lnkMarzaEdytuj.Enabled = CCommonSettings.CurrentUserProfile.HasAccessTo(CSecurityObject.FORM_TERMINAL_FAKTUROWANIEMARZA_EDYCJAFAKTURMARZA);
            lnkMarzaDrukuj.Enabled = CCommonSettings.CurrentUserProfile.HasAccessTo(CSecurityObject.FORM_TERMINAL_FAKTUROWANIEMARZA_DRUKOWANIEFAKTURMARZA);
            lnkMarzaWyslij.Enabled = CCommonSettings.CurrentUserProfile.HasAccessTo(CSecurityObject.FORM_TERMINAL_FAKTUROWANIEMARZA_WYSYLANIEFAKTURMARZAMAILEM);
            lnkMarzaPdf.Enabled = CCommonSettings.CurrentUserProfile.HasAccessTo(CSecurityObject.FORM_TERMINAL_FAKTUROWANIEMARZA_ZAPISYWANIEFAKTURMARZADOPLIKUPDF);

            // Advance-invoice links reuse the final-invoice objects, matching the advance-invoice
            // action methods.
            lnkZaliczkowaEdytuj.Enabled = CCommonSettings.CurrentUserProfile.HasAccessTo(CSecurityObject.FORM_WPROWADZANIEFAKTUR_EDYCJAFAKTURYKONCOWEJ);
            lnkZaliczkowaDrukuj.Enabled = CCommonSettings.CurrentUserProfile.HasAccessTo(CSecurityObject.FORM_WPROWADZANIEFAKTUR_WYDRUKFAKTURYKONCOWEJ);
            lnkZaliczkowaWyslij.Enabled = CCommonSettings.CurrentUserProfile.HasAccessTo(CSecurityObject.FORM_WPROWADZANIEFAKTUR_WYSYLANIEFAKTURYKONCOWEJMAILEM);
            lnkZaliczkowaPdf.Enabled = CCommonSettings.CurrentUserProfile.HasAccessTo(CSecurityObject.FORM_TERMINAL_FAKTURAKONCOWA_ZAPISYWANIEFAKTKONCDOPDF);

            lnkKoncowaEdytuj.Enabled = CCommonSettings.CurrentUserProfile.HasAccessTo(CSecurityObject.FORM_WPROWADZANIEFAKTUR_EDYCJAFAKTURYKONCOWEJ);
            lnkKoncowaDrukuj.Enabled = CCommonSettings.CurrentUserProfile.HasAccessTo(CSecurityObject.FORM_WPROWADZANIEFAKTUR_WYDRUKFAKTURYKONCOWEJ);
            lnkKoncowaWyslij.Enabled = CCommonSettings.CurrentUserProfile.HasAccessTo(CSecurityObject.FORM_WPROWADZANIEFAKTUR_WYSYLANIEFAKTURYKONCOWEJMAILEM);
            lnkKoncowaPdf.Enabled = CCommonSettings.CurrentUserProfile.HasAccessTo(CSecurityObject.FORM_TERMINAL_FAKTURAKONCOWA_ZAPISYWANIEFAKTKONCDOPDF);

            // Bill links; the edit link uses the entry object, as EdytujRachunek does.
            lnkRachunekKopiuj.Enabled = CCommonSettings.CurrentUserProfile.HasAccessTo(CSecurityObject.FORM_TERMINAL_RACHUNKI_KOPIOWANIERACHUNKU);
            lnkRachunekEdytuj.Enabled = CCommonSettings.CurrentUserProfile.HasAccessTo(CSecurityObject.FORM_TERMINAL_RACHUNKI_WPROWADZANIERACHUNKU);
            lnkRachunekDrukuj.Enabled = CCommonSettings.CurrentUserProfile.HasAccessTo(CSecurityObject.FORM_TERMINAL_RACHUNKI_DRUKOWANIERACHUNKU);
            lnkRachunekWyslij.Enabled = CCommonSettings.CurrentUserProfile.HasAccessTo(CSecurityObject.FORM_TERMINAL_RACHUNKI_WYSYLANIERACHUNKUMAILEM);
            lnkRachunekPdf.Enabled = CCommonSettings.CurrentUserProfile.HasAccessTo(CSecurityObject.FORM_TERMINAL_RACHUNKI_ZAPISYWANIERACHUNKUDOPLIKUPDF);

            lnkZlecenieKopiuj.Enabled = CCommonSettings.CurrentUserProfile.HasAccessTo(CSecurityObject.FORM_TERMINAL_ZLECENIA_KOPIOWANIEZLECENIA);
            lnkZlecenieEdytuj.Enabled = CCommonSettings.CurrentUserProfile.HasAccessTo(CSecurityObject.FORM_TERMINAL_ZLECENIA_EDYCJAZLECENIA);
            lnkZlecenieDrukuj.Enabled = CCommonSettings.CurrentUserProfile.HasAccessTo(CSecurityObject.FORM_TERMINAL_ZLECENIA_DRUKOWANIEZLECEN);
            lnkZlecenieWyslij.Enabled = CCommonSettings.CurrentUserProfile.HasAccessTo(CSecurityObject.FORM_TERMINAL_ZLECENIA_WYSYLANIEZLECENIAMAILEM);
            lnkZleceniePdf.Enabled = CCommonSettings.CurrentUserProfile.HasAccessTo(CSecurityObject.FORM_TERMINAL_ZLECENIA_ZAPISYWANIEZLECENIADOPLIKUPDF);

            // The offer copy link is governed by the copy object, although its handler only shows
            // licence info.
            lnkOfertaKopiuj.Enabled = CCommonSettings.CurrentUserProfile.HasAccessTo(CSecurityObject.FORM_CRM_OFERTY_KOPIOWANIEOFERTY);
            lnkOfertaEdytuj.Enabled = CCommonSettings.CurrentUserProfile.HasAccessTo(CSecurityObject.FORM_CRM_OFERTY_EDYCJAOFERTY);
            lnkOfertaDrukuj.Enabled = CCommonSettings.CurrentUserProfile.HasAccessTo(CSecurityObject.FORM_KARTACH_OFERTY_WYDRUKOFERTY);
            lnkOfertaWyslij.Enabled = CCommonSettings.CurrentUserProfile.HasAccessTo(CSecurityObject.FORM_CRM_OFERTY_WYSYLANIEOFERTYMAILEM);
            lnkOfertaPdf.Enabled = CCommonSettings.CurrentUserProfile.HasAccessTo(CSecurityObject.FORM_CRM_OFERTY_ZAPISYWANIEOFERTYDOPLIKUPDF);
        }

        /// <summary>
        /// Formatuje notatnik w zaleznosci od uprawnień użykownika.
        /// </summary>
        private void Init_FormAcces()
        {
            // Pages are removed, not hidden. Their grids and navigators stay alive and are
            // disposed with the form, and SelectedPageChanged can no longer pick them.
            if (!CCommonSettings.CurrentUserProfile.HasAccessTo(CSecurityObject.FORM_TERMINAL_FAKTURYSPRZEDAZY_PODGLADFAKTURSPRZEDAZY))
                tabControl.TabPages.Remove(tabFakturySprzedazy);

            if (!CCommonSettings.CurrentUserProfile.HasAccessTo(CSecurityObject.FORM_WPROWADZANIEKORKT_PODGLADKORKTFAKTURSPRZEDAZY))
                tabControl.TabPages.Remove(tabKorekty);

            if (!CCommonSettings.CurrentUserProfile.HasAccessTo(CSecurityObject.FORM_TERMINAL_FAKTUROWANIEPROFORMA_PODGLADFAKTURYPROFORMA))
                tabControl.TabPages.Remove(tabFakturyProforma);

            if (!CCommonSettings.CurrentUserProfile.HasAccessTo(CSecurityObject.FORM_TERMINAL_FAKTUROWANIEMARZA_PODGLADFAKTURMARZY))
                tabControl.TabPages.Remove(tabFakturyMarza);

            if (!CCommonSettings.CurrentUserProfile.HasAccessTo(CSecurityObject.FORM_TERMINAL_RACHUNKI_PODGLADRACHUNKOW))
                tabControl.TabPages.Remove(tabRachunki);

            if (!CCommonSettings.CurrentUserProfile.HasAccessTo(CSecurityObject.FORM_TERMINAL_ZLECENIA_PODGLADZLECENIA))
                tabControl.TabPages.Remove(tabZlecenia);

            // One preview right governs two pages, advance and final invoices.
            if (!CCommonSettings.CurrentUserProfile.HasAccessTo(CSecurityObject.FORM_TERMINAL_FAKTURYZALICZKOWE_PODGLADFAKTURZALICZKOWYCH))
            {
                tabControl.TabPages.Remove(tabFakturyZaliczkowe);
                tabControl.TabPages.Remove(tabFakturyKoncowe);
            }

            // After removal, tabControl may be left with fewer pages, or none, depending on the
            // user's rights.
            if (!CCommonSettings.CurrentUserProfile.HasAccessTo(CSecurityObject.FORM_CRM_OFERTY_PODGLADOFERTY))
                tabControl.TabPages.Remove(tabOferty);
        }
        #endregion Init methods
    }
}
