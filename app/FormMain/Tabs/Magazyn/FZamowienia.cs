/*
 * Lists goods orders in a grid, filters them by order date and contractor, and starts the actions
 * on an order: editing, deleting, printing, locking, invoicing, warehouse receipts and issues, and
 * schedule events. Every change to filters or data goes through Grid_RefreshData, which restarts a
 * short timer. The timer's tick calls RefreshListing, which builds the criteria with
 * ZbudujFiltrZamowien, hands them to m_dane and reloads the grid while keeping the selected row.
 * Filter states, dates and the chosen contractor are written by SaveSettings and read back by
 * LoadSettings under one registry key, and trwaWczytywanieUstawien holds off refreshes during that
 * load. Most actions work on the grid's current row and return early when no row is selected.
 */
using BaseClasses;
using BaseClasses.Database;
using BaseClasses.Enums;
using static BaseClasses.Enums.Filtr;
using BaseClasses.Filters;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Functional;
using BaseClasses.DependencyResolver;
using CommonClasses;
using CommonClasses.Enums;
using CommonClasses.Interfaces;
using CommonControls;
using DatabaseLibraries;
using DatabaseLibraries.DatabaseObjectProvider.Zamowienia;
using DatabaseLibraries.DatabaseObjectProvider.ZamowieniaTowarow;
using DatabaseLibraries.DatabaseObjectProvider.Helpers;
using DatabaseLibraries.DatabaseObjectProvider.DokumentPZWZ;
using DatabaseLibraries.DatabaseObjectProvider.PolaDodatkowe;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DocumentManager;
using DocumentManager.Interfaces;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using FormEditCommon;
using FormEditCommon.Helpers;
using DialogsCommon;
using Registry;

namespace FormMain.Tabs.Magazyn
{
    /// <summary>
    /// Okno zamówień towarów
    /// </summary>
    public class FZamowienia : BaseNestedableForm, INestedableForm, ISearchable, INestedableDocument
    {
        /// <summary>
        /// Set only while LoadSettings restores the filters; Filtr_Polozenie_Ustaw reads it to
        /// decide whether to schedule a refresh.
        /// </summary>
        bool trwaWczytywanieUstawien;
        /// <summary>
        /// Set by btnOdswiez_LinkClicked and cleared by RefreshListing only in its portioned
        /// branch. With portioning off it stays true once it has been set.
        /// </summary>
        bool z_bd;
        /// <summary>
        /// Data provider behind the grid. RefreshListing gives it the filter before each reload,
        /// and Dokument_Usun deletes orders through it.
        /// </summary>
        private readonly NavBDZamowienia m_dane = new NavBDZamowienia(false);

        /// <summary>
        /// Contractor id read by ZbudujFiltrZamowien; -1 means no choice. The picker handler sets
        /// it, including when LoadSettings restores a saved contractor, and SaveSettings stores it
        /// as it is.
        /// </summary>
        int FilterIDKontrahenta = -1;

        public Color Tint { get { return Color.LightSeaGreen; } }

        public DocumentTextAlignment TextAlignment { get { return DocumentTextAlignment.Default; } }

        /// <summary>
        /// InitializeComponent runs first because every later step uses the controls it creates.
        /// The standard columns are then built before the custom-field columns, so the custom-field
        /// columns follow them.
        /// </summary>
        public FZamowienia()
        {
            InitializeComponent();
            // The same Guid is set in InitializeComponent.
            Guid = new Guid("ed0902ce-518a-457d-a5bf-29240bfa0299");
            Icon = Icon.FromHandle(Properties.Resources.ZamowieniaTowarow.GetHicon());
            Wygeneruj_Kolumny();

            // Replaces the name "m_navDataGrid" given in InitializeComponent.
            m_navDataGrid.Name = "Dostaww";
            // Binds the grid to m_dane, the same object whose filter RefreshListing sets before
            // each reload.
            m_navDataGrid.NavigableSource = m_dane;
            // The grid's own row commands call the same methods as the menu links, so permission
            // checks and refresh rules are the same from either place.
            m_navDataGrid.RowNew += grid_RowNew;
            m_navDataGrid.RowEdit += grid_RowEdit;
            m_navDataGrid.RowPrint += grid_RowPrint;
            m_navDataGrid.RowDelete += grid_RowDelete;
            m_navDataGrid.GridView.OptionsBehavior.AllowIncrementalSearch = true;
            // With portioning off, RefreshListing always takes its FirstPortion and FindRow
            // branch.
            m_navDataGrid.DisablePortioning();

            // Links are enabled by permission, and the handlers check the same permissions again.
            linkNew.Enabled = CCommonSettings.CurrentUserProfile.HasAccessTo("Tab.Zamowienia.New");
            linkNewWindow.Enabled = CCommonSettings.CurrentUserProfile.HasAccessTo("Tab.Zamowienia.New");
            linkEdit.Enabled = CCommonSettings.CurrentUserProfile.HasAccessTo("Tab.Zamowienia.Edit");
            linkDelete.Enabled = CCommonSettings.CurrentUserProfile.HasAccessTo("Tab.Zamowienia.Delete");
            lblDrukuj.Enabled = CCommonSettings.CurrentUserProfile.HasAccessTo("Tab.Zamowienia.Print");
            linkPdf.Enabled = CCommonSettings.CurrentUserProfile.HasAccessTo("Tab.Zamowienia.Print");
            lblDodajHarmonogram.Enabled = CCommonSettings.CurrentUserProfile.HasAccessTo("Tab.Harmonogram");
            linkPZ.Enabled = CCommonSettings.CurrentUserProfile.HasAccessTo("Tab.Przyjecia.Edit");
            linkWZ.Enabled = CCommonSettings.CurrentUserProfile.HasAccessTo("Tab.Wydania.Edit");
            linkFakturaZakup.Enabled = CCommonSettings.CurrentUserProfile.HasAccessTo("Tab.Faktury.Zakup.Edit");
            // Links not set here, such as related documents, labels, e-mail, lock and unlock, keep
            // the enabled state given in InitializeComponent.
            linkFakturaSprzedaz.Enabled = CCommonSettings.CurrentUserProfile.HasAccessTo("Tab.Faktury.Sprzedaz.Edit");

            // Custom-field columns are added after the standard columns built by
            // Wygeneruj_Kolumny.
            CustomFieldGridColumHelper.LoadCustomFieldGridColumns(PolaDodatkoweTypDokumentu.ZamowienieTowaru, m_dane, m_navDataGrid);

            // Registers a handler for scanned document codes under the key "FZamowienia". The
            // handler opens the order editor and schedules no refresh of this list itself.
            MainFormHolder.BarCodeInterface.RegisterForCode(BarCodeType.Document, "FZamowienia",
                "Edycję dokumentu (zamówienia towarów)", (code) =>
                {
                    // The scanned code must be a decimal order id; Convert.ToInt32 throws
                    // FormatException otherwise.
                    int _id = Convert.ToInt32(code);
                    // Codes for orders that no longer exist are ignored silently.
                    if (ZamowieniaTowaru.CzyIstnieje(_id))
                        ZamowieniaTowaru.Edytuj(_id);
                }, "FormMain.zamowienia");
        }
        #region Tworzenie kontrolek

        /// <summary>
        /// Builds the list criteria from the date and contractor filters; a filter that is off adds
        /// no criterion.
        /// </summary>
        BaseClasses.Filters.CFiltrZamowien ZbudujFiltrZamowien()
        {
            // Starts from the defaults of CFiltrZamowien; only the filters that are on replace
            // those defaults.
            var result = new CFiltrZamowien();

            // Both date bounds are set together; with the filter off the CFiltrZamowien defaults
            // are used.
            if (m_daty_zamowienia.FilterOn)
            {
                result.StatusDataOd = Status.Wybrany;
                result.StatusDataDo = Status.Wybrany;

                result.DataOd = m_daty_zamowienia.DateFrom;
                result.DataDo = m_daty_zamowienia.DateTo;
            }

            // The contractor criterion is applied only when the filter is on and a contractor was
            // picked; -1 means none. Switching the filter on without a choice filters nothing.
            if (m_kontrahent.FilterOn && FilterIDKontrahenta >= 0)
            {
                result.StatusKontrahent = Status.Wybrany;
                result.IdKontrahenta = FilterIDKontrahenta;
            }

            return result;
        }

        /// <summary>
        /// Every filter toggle goes through repositioning, which also schedules the refresh.
        /// </summary>
        private void Filter_FilterStateChanged(object sender, FilterStateChangedEventArgs e)
        {
            Filtr_Polozenie_Ustaw();
        }

        #region Procedury obsługi menu
        /// <summary>
        /// Shows the documents linked to the current order in a modal dialog, which is disposed
        /// when it closes; the list is not refreshed afterwards.
        /// </summary>
        private void lnkDocuments_Click(object sender, LinkLabelLinkClickedEventArgs e)
        {
            using (var frm = new FDokumentyDoZamowienia())
            {
                frm.UstawZamowienie(m_navDataGrid.CurrentRowId);
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// Loads the whole order by id and passes it to Drukarnia with PrintAction.Print. The
        /// printing object is disposed right after the call, and no refresh follows.
        /// </summary>
        private void LinkPrintEtykiety_Click(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (m_navDataGrid.CurrentRowIndex >= 0)
            {
                var zamowienie = ZamowienieTowaru.WczytajZamowienie(m_navDataGrid.CurrentRowId);

                using (var p = new Wydruki.Drukarnia())
                    p.WydrukEtykiet(zamowienie, Wydruki.Drukarnia.PrintAction.Print, -1);
            }
        }

        private void linkFakturaSprzedaz_Click(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (m_navDataGrid.CurrentRowIndex < 0)
                return;

            // The trial check comes before the permission check, so an expired trial shows its
            // notice even to a user without invoice rights.
            if (CCommonSettings.TestPeriodExpired)
            {
                GlobalHelper.ShowEndOfTrialInfo();
                return;
            }

            // Without permission the click does nothing and shows no message, even if the link is
            // enabled.
            if (!CCommonSettings.CurrentUserProfile.HasAccessTo("Tab.Faktury.Sprzedaz.Edit"))
                return;

            // One sales invoice per order. The check reads the grid row, so it reflects the data
            // as of the last refresh.
            if (m_navDataGrid.CurrentRow["ID_FakturySprzedazy"].IsNotNull())
            {
                DH.ShowInfo("Dla zamówienia została już wystawiona Faktura Sprzedaży!");

                return;
            }

            using (var form = new FormEditInvoice.FEdycjaFakturySprzedazy())
            {
                // The order is read again by id, so the invoice is built from the stored order and
                // not from the grid row.
                var zamowienie = ZamowienieTowaru.WczytajZamowienie(m_navDataGrid.CurrentRowId);

                form.UtworzFaktureDoZamowienia(zamowienie);

                form.ShowDialog();
            }

            // The list is refreshed whatever the dialog result, since the invoice may have been
            // saved.
            Grid_RefreshData();
        }

        /// <summary>
        /// Works like linkFakturaSprzedaz_Click, with the purchase invoice column, permission and
        /// form.
        /// </summary>
        private void linkFakturaZakup_Click(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (m_navDataGrid.CurrentRowIndex < 0)
                return;

            if (CCommonSettings.TestPeriodExpired)
            {
                GlobalHelper.ShowEndOfTrialInfo();
                return;
            }

            if (!CCommonSettings.CurrentUserProfile.HasAccessTo("Tab.Faktury.Zakup.Edit"))
                return;

            // One purchase invoice per order, checked against the grid row as loaded.
            if (m_navDataGrid.CurrentRow["ID_FakturyZakupu"].IsNotNull())
            {
                DH.ShowInfo("Dla zamówienia została już wystawiona Faktura Zakupu!");
                return;
            }

            using (var form = new FormEditInvoice.FEdycjaFakturyZakupu())
            {
                var zamowienie = ZamowienieTowaru.WczytajZamowienie(m_navDataGrid.CurrentRowId);

                form.UtworzFaktureDoZamowienia(zamowienie);

                form.ShowDialog();
            }

            Grid_RefreshData();
        }

        /// <summary>
        /// Unlike the invoice links, this checks for an earlier receipt through DokumentyMagazynowe
        /// on each click instead of reading the grid row. It only asks before going on and does not
        /// block.
        /// </summary>
        private void linkPZrozchod_Click(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (m_navDataGrid.CurrentRowIndex >= 0)
            {
                // A second receipt for the same order is allowed after the user confirms.
                if (DokumentyMagazynowe.CzyIstniejePZDoZamowienia(m_navDataGrid.CurrentRowId))
                    if (DH.ShowYesNoQuestion("Dla wybranego zamówienia został już wystawiony dokument PZ." + Environment.NewLine + Environment.NewLine + "Wystawić kolejny dokument PZ?") == DialogResult.No)
                        return;

                UtworzDokumentPZ();
            }
        }

        private void linkWZ_Click(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (m_navDataGrid.CurrentRowIndex >= 0)
            {
                // A second issue for the same order is allowed after the user confirms.
                if (DokumentyMagazynowe.CzyIstniejeWZDoZamowienia(m_navDataGrid.CurrentRowId))
                    if (DH.ShowYesNoQuestion("Dla wybranego zamówienia został już wystawiony dokument WZ." + Environment.NewLine + Environment.NewLine + "Wystawić kolejny dokument WZ?") == DialogResult.No)
                        return;

                UtworzDokumentWZ();
            }
        }

        /// <summary>
        /// This handler and the ones below only forward to the shared methods, which hold the
        /// checks.
        /// </summary>
        private void lblOdblokuj_Click(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Dokument_Odblokuj();
        }

        private void linkPrint_Click(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Link_Print();
        }

        private void linkEdit_Click(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Dokument_Edit();
        }

        private void linkNewWindow_Click(object sender, LinkLabelLinkClickedEventArgs e)
        {
            NowyDocumentZZamowienia();
        }

        private void lblNew_Click(object sender, LinkLabelLinkClickedEventArgs e)
        {
            NowyDocument();
        }

        private void linkDelete_Click(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Dokument_Usun();
        }

        private void linkWyslijMailem_Click(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Link_WyslijMailem();
        }

        private void lblZablokuj_Click(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Dokument_Zablokuj();
        }

        private void linkPdf_Click(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Link_PDF();
        }

        private void btnWyborKontrahenta_Click(object sender, ButtonPressedEventArgs e)
        {
            btnWyborKontrahenta_Click_1();
        }

        private void grid_RowNew(object sender, EventArgs e)
        {
            NowyDocument();
        }

        private void grid_RowEdit(object sender, RowEditEventArgs e)
        {
            Dokument_Edit();
        }

        private void grid_RowPrint(object sender, RowEditEventArgs e)
        {
            Link_Print();
        }

        private void grid_RowDelete(object sender, RowEditEventArgs e)
        {
            Dokument_Usun();
        }
        #endregion

        private void timerRefresh_Tick(object sender, EventArgs e)
        {
            // Stopping first makes the timer one-shot; it runs again only when Grid_RefreshData
            // restarts it.
            timerRefresh.Stop();
            RefreshListing();
        }

        /// <summary>
        /// Creates a new order prefilled from the selected one through FSupplyEdit, shown with this
        /// form as owner; the list is refreshed only when the dialog returns OK.
        /// </summary>
        private void NowyDocumentZZamowienia()
        {
            if (CCommonSettings.TestPeriodExpired)
            {
                GlobalHelper.ShowEndOfTrialInfo();
                return;
            }

            if (m_navDataGrid.CurrentRowIndex < 0)
                return;

            using (var form = new FormEditOrder.FSupplyEdit())
            {
                form.UtworzZamowienieZZamowienia(m_navDataGrid.CurrentRowId);

                if (form.ShowDialog(this) == DialogResult.OK)
                    Grid_RefreshData();
            }
        }

        /// <summary>
        /// Prefills a receipt with header data and all lines of the order and, after the user
        /// confirms, links it to the order and updates the fulfilment status.
        /// </summary>
        private void UtworzDokumentPZ()
        {
            // The row and permission checks are repeated here, so the method returns without a
            // message even after the duplicate prompt in linkPZrozchod_Click has been answered.
            if (m_navDataGrid.CurrentRowIndex < 0)
                return;

            if (!CCommonSettings.CurrentUserProfile.HasAccessTo("Tab.Przyjecia.Edit"))
                return;

            var zamowienie = ZamowienieTowaru.WczytajZamowienie(m_navDataGrid.CurrentRowId);
            // zamowienie holds the header, lines and employee of the order; TowarZamowienia is its
            // header and the source of the copied header fields.
            var TowarZamowienia = zamowienie.Dokument;
            using (var form = new FDocPZ())
            {
                var dokument = new DatabaseLibraries.DatabaseObjectProvider.DokumentPZWZ.DokumentPZ();

                // The document date and the creation date are both today at midnight, not the
                // order date.
                dokument.Dokument.Data = DateTime.Today;
                dokument.Dokument.GuidLiniiNumeracji = TowarZamowienia.GuidLiniiNumeracji;
                dokument.Dokument.DataUtworzenia = DateTime.Today;
                dokument.Dokument.IDKontrahenta = TowarZamowienia.IDKontrahenta;
                // A missing or non-positive employee id becomes -1 on the new document.
                dokument.Dokument.IDPracownika = (TowarZamowienia.IDPracownika == null || TowarZamowienia.IDPracownika <= 0) ? -1 : TowarZamowienia.IDPracownika.Value;
                dokument.Dokument.IDMagazynu = TowarZamowienia.IDMagazynu;
                dokument.Dokument.Tytul = string.Format("Przyjęcie do zamówienia {0}", TowarZamowienia.NrDokumentu);
                dokument.Dokument.WalutaSymbol = TowarZamowienia.WalutaSymbol;
                dokument.Dokument.WalutaKurs = TowarZamowienia.WalutaKurs;
                // The issuer is the name of the order's employee, or null when the order has no
                // employee.
                dokument.Dokument.DokumentWystawil = zamowienie.Pracownik != null ? zamowienie.Pracownik.ImieNazwisko : null;
                // The gross-price flag is copied to the header here and to every copied line
                // below, so the header and the lines share the order's setting.
                dokument.Dokument.LiczOdCenBrutto = zamowienie.Dokument.LiczOdCenBrutto;

                // One timestamp is shared by all copied lines, so they carry the same creation
                // time.
                var t = DateTime.Now;
                // Order lines without a material are not copied; the status calculation below
                // leaves such lines out as well.
                foreach (var item in zamowienie.Pozycje.Where(x => x.IdMaterialu.HasValue))
                    dokument.Pozycje.Add(new PozycjaPZ
                    {
                        IdMaterialu = item.IdMaterialu.Value,
                        NazwaTowaru = item.NazwaTowaru,
                        KodTowaru = item.KodTowaru,
                        KodGTU = item.KodGTU,
                        KodPKWiU = item.KodPKWiU,
                        KodCN = item.KodCN,
                        Jednostka = item.Jednostka,
                        Ilosc = item.Ilosc,
                        VAT = item.VAT,
                        Rabat = item.Rabat,
                        CenaNetto = item.CenaNetto,
                        CenaBrutto = item.CenaBrutto,
                        CenaNettoPoRabacie = item.CenaNettoPoRabacie,
                        CenaBruttoPoRabacie = item.CenaBruttoPoRabacie,
                        LiczOdCenBrutto = dokument.Dokument.LiczOdCenBrutto,
                        DataUtworzenia = t
                    });

                // The prefilled document is handed to the form first, and the order's custom
                // fields are imported onto the form after it.
                form.Nowy(dokument);
                form.ImportCustomFieldsFromZamowienie(zamowienie);

                // Nothing is linked or recalculated unless the dialog returns OK.
                if (form.ShowDialog() == DialogResult.OK)
                {
                    //powiązanie nagłówków PZ i Zamówienia Towarów
                    using (var mgr = new NavBDDokumentPZ())
                        mgr.PowiazanieZZamowieniemDodaj(dokument.Dokument.Guid, zamowienie.Dokument.ID);

                    // Remaining quantity per material is the sum of all order lines for that
                    // material minus the quantities on the receipt just confirmed. Order lines
                    // without a material are left out. Example: lines of 10 and 5 for material 7
                    // give 15; a receipt of 12 leaves 3.
                    var SumyIlosciPodlegajacychRealizacjiPozycjiZamowienia = zamowienie.Pozycje
                        .Where(x => x.IdMaterialu.HasValue).GroupBy(x => x.IdMaterialu)
                        .Select(x => new { IdMaterialu = x.Key.Value, IloscPodlegajacaRealizacji = x.Sum(y => y.Ilosc) })
                        .ToDictionary(x => x.IdMaterialu, y => y.IloscPodlegajacaRealizacji);

                    // Receipt lines whose material is not on the order are skipped by ContainsKey,
                    // so extra goods never change the status.
                    foreach (var item in form.Dokument.Pozycje)
                        if (SumyIlosciPodlegajacychRealizacjiPozycjiZamowienia.ContainsKey(item.IdMaterialu.Value))
                            SumyIlosciPodlegajacychRealizacjiPozycjiZamowienia[item.IdMaterialu.Value] -= item.Ilosc;

                    //identyfikatory towarów zamówienia
                    var idSkladnikow_zamowienia = SumyIlosciPodlegajacychRealizacjiPozycjiZamowienia.Select(x => x.Key);

                    //identyfikatory towarów występujących w dokumencie
                    var id_skladnikow_dokument = form.Dokument.Pozycje.Select(x => x.IdMaterialu.Value).Distinct();

                    // Materials present on both the order and the receipt. The query is lazy and
                    // is run by the check below. For one material ordered at 15: a receipt of 12
                    // leaves 3 and gives Realizowane, 15 leaves 0 and gives Zrealizowane, and 20
                    // leaves -5 and gives UzupelnionoDoStanuZamownienia. A positive remainder
                    // takes priority, so remainders of 2 and -3 on two materials give Realizowane.
                    var skladniki_wspolne_dwoch_dokumentow = idSkladnikow_zamowienia.Intersect(id_skladnikow_dokument);

                    // The status is rewritten only when the receipt shares at least one material
                    // with the order and one of those shared lines has a positive quantity. A
                    // receipt of zeros or of unrelated goods leaves the order untouched.
                    if (skladniki_wspolne_dwoch_dokumentow.Any() && form.Dokument.Pozycje.Where(x => skladniki_wspolne_dwoch_dokumentow.Contains(x.IdMaterialu.Value)).Any(x => x.Ilosc > 0))
                    {
                        //uwzględniając, ile towarów dostarczono zmieniamy status zamówienia
                        if (SumyIlosciPodlegajacychRealizacjiPozycjiZamowienia.Any(x => x.Value > 0))
                            zamowienie.Dokument.StanRealizacji = (int)StanRealizacjiZamowienia.Realizowane;
                        else if (SumyIlosciPodlegajacychRealizacjiPozycjiZamowienia.All(x => x.Value == 0))
                            zamowienie.Dokument.StanRealizacji = (int)StanRealizacjiZamowienia.Zrealizowane;
                        else if (SumyIlosciPodlegajacychRealizacjiPozycjiZamowienia.Any(x => x.Value < 0))
                            zamowienie.Dokument.StanRealizacji = (int)StanRealizacjiZamowienia.UzupelnionoDoStanuZamownienia;

                        // The status is saved on the order loaded before the dialog opened, so
                        // changes made to that order meanwhile in another window are overwritten.
                        ZamowienieTowaru.ZapiszZamowienie(zamowienie);

                        // The refresh goes through btnOdswiez_LinkClicked, which also sets z_bd.
                        btnOdswiez_LinkClicked();
                    }
                }
            }
        }

        /// <summary>
        /// Prefills an issue from the order and links it after the user confirms.
        /// </summary>
        private void UtworzDokumentWZ()
        {
            // Same checks as in UtworzDokumentPZ, with the issue permission.
            if (m_navDataGrid.CurrentRowIndex < 0)
                return;

            if (!CCommonSettings.CurrentUserProfile.HasAccessTo("Tab.Wydania.Edit"))
                return;

            var zamowienie = ZamowienieTowaru.WczytajZamowienie(m_navDataGrid.CurrentRowId);
            var zam = zamowienie.Dokument;
            using (var form = new FDocWZ())
            {
                var dokument = new DatabaseLibraries.DatabaseObjectProvider.DokumentPZWZ.DokumentWZ();

                dokument.Dokument.GuidLiniiNumeracji = zam.GuidLiniiNumeracji;
                dokument.Dokument.Data = DateTime.Today;
                dokument.Dokument.DataUtworzenia = DateTime.Today;
                // The contractor is not taken from the order for an issue; 0 is set here, unlike
                // the receipt, which copies IDKontrahenta.
                dokument.Dokument.IDKontrahenta = 0;
                dokument.Dokument.IDPracownika = (zam.IDPracownika == null || zam.IDPracownika <= 0) ? -1 : zam.IDPracownika.Value;
                dokument.Dokument.IDMagazynu = zam.IDMagazynu;
                dokument.Dokument.Tytul = "Wydanie do zamowienia " + zam.NrDokumentu;
                dokument.Dokument.WalutaSymbol = zam.WalutaSymbol;
                dokument.Dokument.WalutaKurs = zam.WalutaKurs;
                dokument.Dokument.DokumentWystawil = zamowienie.Pracownik != null ? zamowienie.Pracownik.ImieNazwisko : null;
                dokument.Dokument.LiczOdCenBrutto = zamowienie.Dokument.LiczOdCenBrutto;

                // As in the receipt, all copied lines share one creation time, and order lines
                // without a material are skipped.
                var t = DateTime.Now;
                foreach (var item in zamowienie.Pozycje.Where(x => x.IdMaterialu.HasValue))
                    dokument.Pozycje.Add(new PozycjaWZ
                    {
                        IdMaterialu = item.IdMaterialu.Value,
                        NazwaTowaru = item.NazwaTowaru,
                        KodTowaru = item.KodTowaru,
                        KodGTU = item.KodGTU,
                        KodPKWiU = item.KodPKWiU,
                        KodCN = item.KodCN,
                        Jednostka = item.Jednostka,
                        Ilosc = item.Ilosc,
                        VAT = item.VAT,
                        Rabat = item.Rabat,
                        CenaNetto = item.CenaNetto,
                        CenaBrutto = item.CenaBrutto,
                        CenaNettoPoRabacie = item.CenaNettoPoRabacie,
                        CenaBruttoPoRabacie = item.CenaBruttoPoRabacie,
                        LiczOdCenBrutto = dokument.Dokument.LiczOdCenBrutto,
                        DataUtworzenia = t
                    });

                // The prefilled issue is handed to the form before the order's custom fields are
                // imported, in the same order as for the receipt.
                form.Nowy(dokument);
                form.ImportCustomFieldsFromZamowienie(zamowienie);

                if (form.ShowDialog() == DialogResult.OK)
                {
                    //powiązanie nagłówków WZ i Zamówienia Towarów
                    using (var mgr = new NavBDDokumentWZ())
                        mgr.PowiazanieZZamowieniemDodaj(dokument.Dokument.Guid, zamowienie.Dokument.ID);

                    // Issues are linked to the order but never change its fulfilment status.
                    Grid_RefreshData();
                }
            }
        }

        /// <summary>
        /// Permission is checked before the row, so a user without delete rights gets no prompt
        /// even when a row is selected.
        /// </summary>
        private void Dokument_Usun()
        {
            if (!CCommonSettings.CurrentUserProfile.HasAccessTo("Tab.Zamowienia.Delete"))
                return;

            if (m_navDataGrid.CurrentRowIndex < 0)
                return;

            // Only a Yes result from the dialog deletes; any other result leaves the order and its
            // links untouched.
            using (FormMain.Dialogi.FUsuwanieDokumentu f = new FormMain.Dialogi.FUsuwanieDokumentu("Zamówienie towarów", false, false))
                if (f.ShowDialog() == DialogResult.Yes)
                {
                    // The id is read before anything is deleted, because the refresh below changes
                    // the current row.
                    var idZamowienia = m_navDataGrid.CurrentRowId;

                    // The order is removed first, then its links to shop orders and to orders in
                    // NavBDZlecenia, then the history entry is written with the same id.
                    m_dane.UsunZamowienie(idZamowienia);

                    // Each helper object is disposed right after its single call.
                    using (var x = new NavBDSklepBLZamowienia())
                        x.UsunPowiazanieZamowienia(idZamowienia);

                    using (var bd = new NavBDZlecenia(true))
                        bd.UsunPowiazanieZamowieniaTowaru(idZamowienia);

                    AuditorHolder.Auditor.SaveHistory(idZamowienia, "Usunięcie zamówienia towarów", HistoryOfChangesOperation.Delete);

                    btnOdswiez_LinkClicked();
                }

        }

        /// <summary>
        /// Edits through the shared helper; the list is refreshed only when the editor returns OK.
        /// </summary>
        private void Dokument_Edit()
        {
            if (!CCommonSettings.CurrentUserProfile.HasAccessTo("Tab.Zamowienia.Edit"))
                return;

            if (m_navDataGrid.CurrentRowIndex < 0)
                return;

            if (FormEditCommon.Helpers.ZamowieniaTowaru.Edytuj(m_navDataGrid.CurrentRowId) == DialogResult.OK)
                Grid_RefreshData();
        }

        /// <summary>
        /// Locks the current order and then always schedules a full refresh, whatever the helper
        /// did.
        /// </summary>
        private void Dokument_Zablokuj()
        {
            if (m_navDataGrid.CurrentRowIndex < 0)
                return;

            FormEditCommon.Helpers.ZamowieniaTowaru.ZablokujZamowienie(m_navDataGrid.CurrentRowId);

            btnOdswiez_LinkClicked();
        }

        /// <summary>
        /// The trial check runs before the permission check, as in the invoice handlers.
        /// </summary>
        private void NowyDocument()
        {
            if (CCommonSettings.TestPeriodExpired)
            {
                GlobalHelper.ShowEndOfTrialInfo();
                return;
            }
            if (!CCommonSettings.CurrentUserProfile.HasAccessTo("Tab.Zamowienia.New"))
                return;

            using (var form = new FormEditOrder.FSupplyEdit())
            {
                // DocumentNew prepares an empty order in the form before the dialog is shown.
                form.DocumentNew();

                if (form.ShowDialog(this) == DialogResult.OK)
                    Grid_RefreshData();
            }
        }

        /// <summary>
        /// A refresh is scheduled only when DrukujZamowienie returns true.
        /// </summary>
        private void Link_Print()
        {
            if (!CCommonSettings.CurrentUserProfile.HasAccessTo("Tab.Zamowienia.Print"))
                return;

            if (m_navDataGrid.CurrentRowIndex >= 0)
                if (ZamowieniaTowaru.DrukujZamowienie(m_navDataGrid.CurrentRowId))
                    btnOdswiez_LinkClicked();
        }

        /// <summary>
        /// Saving to PDF schedules no refresh.
        /// </summary>
        private void Link_PDF()
        {
            if (!CCommonSettings.CurrentUserProfile.HasAccessTo("Tab.Zamowienia.Print"))
                return;
            if (m_navDataGrid.CurrentRowIndex >= 0)
                ZamowieniaTowaru.ZapiszDoPDF(m_navDataGrid.CurrentRowId);
        }

        /// <summary>
        /// Uses the print permission; the list is refreshed only when WyslijMailem returns true.
        /// </summary>
        private void Link_WyslijMailem()
        {
            if (!CCommonSettings.CurrentUserProfile.HasAccessTo("Tab.Zamowienia.Print"))
                return;
            if (m_navDataGrid.CurrentRowIndex >= 0)
                if (ZamowieniaTowaru.WyslijMailem(m_navDataGrid.CurrentRowId))
                    btnOdswiez_LinkClicked();
        }

        /// <summary>
        /// Passes CurrentRowId straight to the helper and always schedules a full refresh
        /// afterwards.
        /// </summary>
        private void Dokument_Odblokuj()
        {
            FormEditCommon.Helpers.ZamowieniaTowaru.OdblokujZamowienie(m_navDataGrid.CurrentRowId);

            btnOdswiez_LinkClicked();
        }

        /// <summary>
        /// Layout is suspended while the columns are created and resumed once at the end.
        /// </summary>
        private void Wygeneruj_Kolumny()
        {
            SuspendLayout();

            FormEditCommon.Helpers.GridColumnHelper.UtworzKolumnyDlaZamowien(m_navDataGrid);

            ResumeLayout();
        }

        /// <summary>
        /// Opens the contractor picker. The choice reaches FWyborKontrahenta_WyborKontrahenta
        /// through the event, which is attached before ShowDialog so a pick made in the dialog is
        /// not missed.
        /// </summary>
        private void btnWyborKontrahenta_Click_1()
        {
            // With no contractors the picker is not opened at all.
            if (KontrahenciHelper.DajLiczbeKontrahentow() <= 0)
            {
                DH.ShowInfo("Brak kontrahentów do wyboru.");

                return;
            }

            using (var frm = new FWyborKontrahenta())
            {
                frm.WyborKontrahenta += FWyborKontrahenta_WyborKontrahenta;

                // Typed text is passed to the picker as the initial search.
                if (_m_kontrahenci.Text.Length > 0)
                    frm.SearchFor(_m_kontrahenci.Text);

                frm.ShowDialog(this);
            }
        }

        private void btnOdswiez_LinkClicked()
        {
            // Marks the next refresh as a full reload from the database; it only affects
            // RefreshListing when portioning is enabled.
            z_bd = true;

            Grid_RefreshData();
        }

        private void FWyborKontrahenta_WyborKontrahenta(object sender, WyborKontrahentaEventArgs e)
        {
            // Picking a contractor always schedules a refresh, even when the contractor filter is
            // off; the id is used only once the filter is on.
            FilterIDKontrahenta = e.Kontrahent.Id;

            // The text box shows the company name, but filtering uses FilterIDKontrahenta and not
            // this text.
            _m_kontrahenci.Text = e.Kontrahent.NazwaFirmy;

            Grid_RefreshData();
        }

        /// <summary>
        /// Runs on each timer tick. The finally block restores the default cursor even when
        /// building the filter or reloading throws.
        /// </summary>
        private void RefreshListing()
        {
            // A global switch; when set, nothing is reloaded and the timer is not restarted.
            if (CCommonSettings.DisableDataRefresh)
                return;

            try
            {
                Cursor = Cursors.WaitCursor;

                var filtr = ZbudujFiltrZamowien();

                // The filter must be set before the reload, or the grid would load with the
                // previous criteria.
                m_dane.SetFilter(filtr);

                // Portioning is disabled in the constructor and in LoadSettings, so normally the
                // else branch runs. z_bd is cleared only in the first branch.
                if (z_bd && m_navDataGrid.IsPortioningEnabled)
                {
                    z_bd = false;
                    m_navDataGrid.RefreshData();
                }
                else
                {
                    // The current row id is taken before reloading, so the same order stays
                    // selected afterwards if it still matches the filter.
                    var handle = m_navDataGrid.CurrentRowId;
                    m_navDataGrid.FirstPortion(-1);
                    m_navDataGrid.FindRow(handle);
                }
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }


        /// <summary>
        /// Restarting the 250 ms timer debounces refreshes. Several calls within that window, for
        /// example a filter change followed by a contractor pick, end in a single RefreshListing.
        /// </summary>
        private void Grid_RefreshData()
        {
            // While refreshes are disabled the timer is not touched; a countdown already running
            // still ticks, and RefreshListing then returns at its own check.
            if (CCommonSettings.DisableDataRefresh)
                return;

            timerRefresh.Stop();
            timerRefresh.Start();
        }
        #endregion

        #region Położenie filtrów
        private void Filtr_Polozenie_Ustaw()
        {
            // The contractor filter is placed 3 px under the date filter, because the date filter
            // changes its height when its state changes.
            m_kontrahent.Top = m_daty_zamowienia.Bottom + 3;

            if (!trwaWczytywanieUstawien)
                Grid_RefreshData();
        }
        #endregion

        #region Harmonogram
        /// <summary>
        /// Creates a schedule event linked to the current order, using an editor resolved from
        /// DependencyContainer; the editor is disposed when the using block ends.
        /// </summary>
        private void lblDodajHarmonogram_Click(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (m_navDataGrid.CurrentRowIndex >= 0)
                using (var frm = DependencyContainer.Resolve<IEdycjaSchedulerEvent>())
                {
                    var z = new CSchedulerEvent();
                    z.ID_ZamowieniaTowarow = m_navDataGrid.CurrentRowId;
                    // The event title is the order number read from the grid row.
                    z.TytulDokumentu = DataGettingHelper.ToString(m_navDataGrid.CurrentRow[NavBDZamowienia.kol_Nr_Dokument_Zamowienia]);
                    // The event starts at the next full hour today and lasts 15 minutes. At 14:37
                    // that is 15:00–15:15; at 23:10 AddHours(24) moves it to 00:00 the next day.
                    z.StartTime = DateTime.Today.AddHours(DateTime.Now.Hour + 1);
                    z.EndTime = DateTime.Today.AddHours(DateTime.Now.Hour + 1).AddMinutes(15);
                    // The event belongs to the default entity from the settings and to the current
                    // user.
                    z.ID_Podmiotu = CCommonSettings.PodmiotDomyslny;
                    z.ID_Uzytkownika = CCommonSettings.CurrentUserProfile.Id;
                    // Status and label are stored as the integer values of their enums.
                    z.Status = (int)StatusHarmonogramu.Nowy;
                    z.Label = (int)LabelHarmonogramu.Specjal;

                    // The event is loaded into the editor before it is shown. The callback passed
                    // to ShowDialog puts a status message on the main form.
                    frm.Instance.DocumentEdit(z);

                    ((IShowableDialog)frm.Instance).ShowDialog(this, (x) => MainFormHolder.MainFormInterface.ShowStatusMessage("Utworzono nowy harmonogram do zamówienia towarów"));
                }
        }
        #endregion

        #region Implementacja wymaganych interfejsów
        /// <summary>
        /// Settings are loaded once on initialization, and each activation schedules a refresh.
        /// </summary>
        public void DocumentInitialized() { LoadSettings(); }
        public void DocumentActivated() { RefreshData(); }
        /// <summary>
        /// Deactivation, closing and close need no work here.
        /// </summary>
        public void DocumentDeactivated() { }
        public void DocumentClosed() { }
        public void DocumentClosing(DocumentClosingEventArgs args) { }
        public void LoadSettings()
        {
            m_navDataGrid.LoadSettings();
            // Portioning is switched off again after the grid settings are loaded, as in the
            // constructor.
            m_navDataGrid.DisablePortioning();

            // XLSX export is offered only with its own permission.
            if (CCommonSettings.CurrentUserProfile.HasAccessTo("Tab.Zamowienia.ExportXLSX"))
            {
                m_navDataGrid.EnableExportToXlsx();
            }

            // This column move runs after the saved grid layout has been loaded, so it is applied
            // on top of that layout.
            GridColumnHelper.SafeMoveColumn(m_navDataGrid, "LogicalStatus", NavBDZamowienia.kol_Ilosc_Zamowiona);

            // While this flag is set, Filtr_Polozenie_Ustaw only repositions the filters and
            // schedules no refresh, including the call at the end. A refresh is still scheduled
            // when a saved contractor is restored, because that handler calls Grid_RefreshData
            // directly.
            trwaWczytywanieUstawien = true;

            // The key names read here must match those written by SaveSettings under the same
            // TabSettings key "FZamowienia".
            using (VirtualRegistry v = new VirtualRegistry(RegistryLocation.TabSettings, "FZamowienia"))
            {
                // Both filters default to off when nothing was saved.
                m_daty_zamowienia.FilterOn = v.GetBool("PokazTylkoZZakresuZamowien", false);
                m_kontrahent.FilterOn = v.GetBool("FiltrNazwaKontrahenta_NaglowekWlaczony", false);

                var id = v.GetInt("FiltrNazwaKontrahenta_ID", -1);
                // -1 is stored when no contractor was chosen. The id is restored only when it is
                // positive and the contractor still exists, so a deleted contractor leaves the
                // filter empty.
                if (id > 0 && KontrahenciHelper.IstniejeKontrahent(id))
                    FWyborKontrahenta_WyborKontrahenta(this, FWyborKontrahenta.CreateArgs(id));

                // Dates are cut to midnight, and today is used when nothing was saved.
                m_daty_zamowienia.DateFrom = v.GetDate("DataOd", DateTime.Today).Date;
                m_daty_zamowienia.DateTo = v.GetDate("DataDo", DateTime.Today).Date;
            }

            // The filters are told to update only after their FilterOn values and dates have been
            // set.
            m_daty_zamowienia.UpdateState();
            m_kontrahent.UpdateState();

            Filtr_Polozenie_Ustaw();
            // The flag is cleared only after positioning. The first refresh therefore comes from a
            // restored contractor or from the next activation.
            trwaWczytywanieUstawien = false;
        }

        /// <summary>
        /// parameters is ignored; every call only restarts the refresh timer.
        /// </summary>
        public void RefreshData(object parameters = null)
        {
            Grid_RefreshData();
        }

        /// <summary>
        /// Writes the keys that LoadSettings reads. The dates are written whether or not the date
        /// filter is on.
        /// </summary>
        public void SaveSettings()
        {
            m_navDataGrid.SaveSettings();

            using (VirtualRegistry v = new VirtualRegistry(RegistryLocation.TabSettings, "FZamowienia"))
            {
                v.SetBool("PokazTylkoZZakresuZamowien", m_daty_zamowienia.FilterOn);
                v.SetBool("FiltrNazwaKontrahenta_NaglowekWlaczony", m_kontrahent.FilterOn);
                // FilterIDKontrahenta is stored even when the contractor filter is off, so the
                // choice survives a restart.
                v.SetInt("FiltrNazwaKontrahenta_ID", FilterIDKontrahenta);
                v.SetDate("DataOd", m_daty_zamowienia.DateFrom);
                v.SetDate("DataDo", m_daty_zamowienia.DateTo);
            }
        }

        /// <summary>
        /// Shows or hides the grid's search panel instead of running a search.
        /// </summary>
        public void Search()
        {
            m_navDataGrid.ToggleSearchPanel();
        }
        #endregion

        #region Kod projektanta formularza
        /// <summary>
        /// Owns the image collection, bar manager and refresh timer, which are created with it in
        /// InitializeComponent and released through it in Dispose.
        /// </summary>
        private IContainer components;
        private TortazoNavigableDataGridControl m_navDataGrid;
        private ImageCollection imageCollection;
        private BarManager barManager;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private FinePanel panelMenu;
        private TortazoLinkLabelIcon linkPdf;
        private TortazoLinkLabelIcon linkWyslijMailem;
        private TortazoLinkLabelIcon lblDrukuj;
        private TortazoLinkLabelIcon linkNewWindow;
        private TortazoLinkLabelIcon linkDelete;
        private TortazoLinkLabelIcon linkEdit;
        private TortazoLinkLabelIcon linkNew;
        /// <summary>
        /// A Windows Forms timer, so each tick, and with it RefreshListing, runs on the UI thread.
        /// </summary>
        private Timer timerRefresh;
        private TortazoLinkLabelIcon linkFakturaZakup;
        private TortazoLinkLabelIcon linkPZ;
        private TortazoLinkLabelIcon lblOdblokuj;
        private TortazoLinkLabelIcon lblZablokuj;
        private TortazoLinkLabelIcon linkPrintEtykiety;
        private TortazoLinkLabelIcon linkFakturaSprzedaz;
        private TortazoLinkLabelIcon linkWZ;
        private TortazoLinkLabelIcon lnkDocuments;
        private FinePanel panelFiltry;
        /// <summary>
        /// Order date range filter; its FilterStateChanged goes to Filter_FilterStateChanged, and
        /// Filtr_Polozenie_Ustaw places the contractor filter under it.
        /// </summary>
        private DateBorderedFilter m_daty_zamowienia;
        /// <summary>
        /// Contractor filter panel that holds _m_kontrahenci; its state changes are handled like
        /// those of the date filter.
        /// </summary>
        private BorderedFilter m_kontrahent;
        /// <summary>
        /// Text box whose glyph button opens the contractor picker; the typed text only seeds the
        /// picker's search.
        /// </summary>
        private ButtonEdit _m_kontrahenci;
        private TortazoLinkLabelIcon lblDodajHarmonogram;

        /// <summary>
        /// Disposing components also disposes the image collection, bar manager and timer, before
        /// the base form disposes itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();

            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the controls, images and layout. The fixed DateFrom and DateTo set here are
        /// replaced by LoadSettings. The grid is added to Controls first, and Windows Forms docks
        /// controls starting from the last one added, so the bar docks and side panels take their
        /// edges before the Fill-docked grid takes the remaining space.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FZamowienia));
            EditorButtonImageOptions editorButtonImageOptions1 = new EditorButtonImageOptions();
            SerializableAppearanceObject serializableAppearanceObject1 = new SerializableAppearanceObject();
            SerializableAppearanceObject serializableAppearanceObject2 = new SerializableAppearanceObject();
            SerializableAppearanceObject serializableAppearanceObject3 = new SerializableAppearanceObject();
            SerializableAppearanceObject serializableAppearanceObject4 = new SerializableAppearanceObject();
            m_navDataGrid = new TortazoNavigableDataGridControl();
            imageCollection = new ImageCollection(components);
            barManager = new BarManager(components);
            barDockControlTop = new BarDockControl();
            barDockControlBottom = new BarDockControl();
            barDockControlLeft = new BarDockControl();
            barDockControlRight = new BarDockControl();
            panelMenu = new FinePanel();
            linkPdf = new TortazoLinkLabelIcon();
            linkWyslijMailem = new TortazoLinkLabelIcon();
            lblOdblokuj = new TortazoLinkLabelIcon();
            lblZablokuj = new TortazoLinkLabelIcon();
            linkPrintEtykiety = new TortazoLinkLabelIcon();
            lblDrukuj = new TortazoLinkLabelIcon();
            lnkDocuments = new TortazoLinkLabelIcon();
            linkFakturaSprzedaz = new TortazoLinkLabelIcon();
            linkWZ = new TortazoLinkLabelIcon();
            linkFakturaZakup = new TortazoLinkLabelIcon();
            linkPZ = new TortazoLinkLabelIcon();
            linkNewWindow = new TortazoLinkLabelIcon();
            linkDelete = new TortazoLinkLabelIcon();
            linkEdit = new TortazoLinkLabelIcon();
            linkNew = new TortazoLinkLabelIcon();
            timerRefresh = new Timer(components);
            panelFiltry = new FinePanel();
            m_daty_zamowienia = new DateBorderedFilter();
            m_kontrahent = new BorderedFilter();
            _m_kontrahenci = new ButtonEdit();
            lblDodajHarmonogram = new TortazoLinkLabelIcon();
            ((ISupportInitialize)m_navDataGrid).BeginInit();
            ((ISupportInitialize)imageCollection).BeginInit();
            ((ISupportInitialize)barManager).BeginInit();
            panelMenu.SuspendLayout();
            panelFiltry.SuspendLayout();
            ((ISupportInitialize)m_daty_zamowienia).BeginInit();
            ((ISupportInitialize)m_kontrahent).BeginInit();
            m_kontrahent.SuspendLayout();
            ((ISupportInitialize)_m_kontrahenci.Properties).BeginInit();
            SuspendLayout();
            // 
            // m_navDataGrid
            // 
            m_navDataGrid.Dock = DockStyle.Fill;
            m_navDataGrid.Location = new Point(215, 0);
            m_navDataGrid.Name = "m_navDataGrid";
            m_navDataGrid.Size = new Size(405, 523);
            m_navDataGrid.TabIndex = 0;
            // 
            // imageCollection
            // 
            imageCollection.ImageStream = (ImageCollectionStreamer)resources.GetObject("imageCollection.ImageStream");
            imageCollection.InsertGalleryImage("add_16x16.png", "images/actions/add_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/actions/add_16x16.png"), 0);
            imageCollection.Images.SetKeyName(0, "add_16x16.png");
            imageCollection.InsertGalleryImage("edit_16x16.png", "images/edit/edit_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/edit/edit_16x16.png"), 1);
            imageCollection.Images.SetKeyName(1, "edit_16x16.png");
            imageCollection.InsertGalleryImage("delete_16x16.png", "images/edit/delete_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/edit/delete_16x16.png"), 2);
            imageCollection.Images.SetKeyName(2, "delete_16x16.png");
            imageCollection.InsertGalleryImage("new_16x16.png", "images/actions/new_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/actions/new_16x16.png"), 3);
            imageCollection.Images.SetKeyName(3, "new_16x16.png");
            imageCollection.InsertGalleryImage("print_16x16.png", "images/print/print_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/print/print_16x16.png"), 4);
            imageCollection.Images.SetKeyName(4, "print_16x16.png");
            imageCollection.InsertGalleryImage("preview_16x16.png", "images/print/preview_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/print/preview_16x16.png"), 5);
            imageCollection.Images.SetKeyName(5, "preview_16x16.png");
            imageCollection.InsertGalleryImage("refresh_16x16.png", "images/actions/refresh_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/actions/refresh_16x16.png"), 6);
            imageCollection.Images.SetKeyName(6, "refresh_16x16.png");
            imageCollection.InsertGalleryImage("mail_16x16.png", "images/mail/mail_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/mail/mail_16x16.png"), 7);
            imageCollection.Images.SetKeyName(7, "mail_16x16.png");
            imageCollection.InsertGalleryImage("exporttopdf_16x16.png", "images/export/exporttopdf_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/export/exporttopdf_16x16.png"), 8);
            imageCollection.Images.SetKeyName(8, "exporttopdf_16x16.png");
            imageCollection.InsertGalleryImage("open_16x16.png", "images/actions/open_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/actions/open_16x16.png"), 9);
            imageCollection.Images.SetKeyName(9, "open_16x16.png");
            imageCollection.Images.SetKeyName(10, "pusty.png");
            imageCollection.Images.SetKeyName(11, "odblokuj.png");
            imageCollection.Images.SetKeyName(12, "zablokuj.png");
            imageCollection.InsertGalleryImage("copy_16x16.png", "images/edit/copy_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/edit/copy_16x16.png"), 13);
            imageCollection.Images.SetKeyName(13, "copy_16x16.png");
            imageCollection.InsertGalleryImage("paste_16x16.png", "images/edit/paste_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/edit/paste_16x16.png"), 14);
            imageCollection.Images.SetKeyName(14, "paste_16x16.png");
            imageCollection.InsertGalleryImage("barcode_16x16.png", "images/content/barcode_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/content/barcode_16x16.png"), 15);
            imageCollection.Images.SetKeyName(15, "barcode_16x16.png");
            imageCollection.Images.SetKeyName(16, "harmonogram.png");
            // 
            // barManager
            // 
            barManager.DockControls.Add(barDockControlTop);
            barManager.DockControls.Add(barDockControlBottom);
            barManager.DockControls.Add(barDockControlLeft);
            barManager.DockControls.Add(barDockControlRight);
            barManager.Form = this;
            barManager.MaxItemId = 1;
            // 
            // barDockControlTop
            // 
            barDockControlTop.CausesValidation = false;
            barDockControlTop.Dock = DockStyle.Top;
            barDockControlTop.Location = new Point(0, 0);
            barDockControlTop.Manager = barManager;
            barDockControlTop.Size = new Size(800, 0);
            // 
            // barDockControlBottom
            // 
            barDockControlBottom.CausesValidation = false;
            barDockControlBottom.Dock = DockStyle.Bottom;
            barDockControlBottom.Location = new Point(0, 523);
            barDockControlBottom.Manager = barManager;
            barDockControlBottom.Size = new Size(800, 0);
            // 
            // barDockControlLeft
            // 
            barDockControlLeft.CausesValidation = false;
            barDockControlLeft.Dock = DockStyle.Left;
            barDockControlLeft.Location = new Point(0, 0);
            barDockControlLeft.Manager = barManager;
            barDockControlLeft.Size = new Size(0, 523);
            // 
            // barDockControlRight
            // 
            barDockControlRight.CausesValidation = false;
            barDockControlRight.Dock = DockStyle.Right;
            barDockControlRight.Location = new Point(800, 0);
            barDockControlRight.Manager = barManager;
            barDockControlRight.Size = new Size(0, 523);
            // 
            // panelMenu
            // 
            panelMenu.BorderColor = Color.FromArgb(127, 157, 185);
            panelMenu.BorderMargin = 8;
            panelMenu.ButtonVisible = false;
            panelMenu.Controls.Add(linkPdf);
            panelMenu.Controls.Add(linkWyslijMailem);
            panelMenu.Controls.Add(lblOdblokuj);
            panelMenu.Controls.Add(lblZablokuj);
            panelMenu.Controls.Add(linkPrintEtykiety);
            panelMenu.Controls.Add(lblDrukuj);
            panelMenu.Controls.Add(lnkDocuments);
            panelMenu.Controls.Add(linkFakturaSprzedaz);
            panelMenu.Controls.Add(linkWZ);
            panelMenu.Controls.Add(linkFakturaZakup);
            panelMenu.Controls.Add(linkPZ);
            panelMenu.Controls.Add(linkNewWindow);
            panelMenu.Controls.Add(lblDodajHarmonogram);
            panelMenu.Controls.Add(linkDelete);
            panelMenu.Controls.Add(linkEdit);
            panelMenu.Controls.Add(linkNew);
            panelMenu.Dock = DockStyle.Left;
            panelMenu.HeaderText = string.Empty;
            panelMenu.HeaderVisible = false;
            panelMenu.Location = new Point(0, 0);
            panelMenu.Name = "panelMenu";
            panelMenu.Padding = new Padding(8, 8, 0, 0);
            panelMenu.PanelType = EFinePanelType.Flat;
            panelMenu.Size = new Size(215, 523);
            panelMenu.TabIndex = 16;
            // 
            // linkPdf
            // 
            linkPdf.Dock = DockStyle.Top;
            linkPdf.IconMargin = 0;
            linkPdf.ImageCollection = imageCollection;
            linkPdf.ImageIndex = 8;
            linkPdf.ImageList = null;
            linkPdf.LinkMargin = 6;
            linkPdf.LinkText = "Zapisz do PDF";
            linkPdf.Location = new Point(8, 423);
            linkPdf.Name = "linkPdf";
            linkPdf.Size = new Size(207, 23);
            linkPdf.TabIndex = 21;
            linkPdf.LinkClicked += new LinkLabelLinkClickedEventHandler(linkPdf_Click);
            // 
            // linkWyslijMailem
            // 
            linkWyslijMailem.Dock = DockStyle.Top;
            linkWyslijMailem.IconMargin = 0;
            linkWyslijMailem.ImageCollection = imageCollection;
            linkWyslijMailem.ImageIndex = 7;
            linkWyslijMailem.ImageList = null;
            linkWyslijMailem.LinkMargin = 6;
            linkWyslijMailem.LinkText = "Wyślij e-mailem";
            linkWyslijMailem.Location = new Point(8, 393);
            linkWyslijMailem.Name = "linkWyslijMailem";
            linkWyslijMailem.Size = new Size(207, 30);
            linkWyslijMailem.TabIndex = 20;
            linkWyslijMailem.LinkClicked += new LinkLabelLinkClickedEventHandler(linkWyslijMailem_Click);
            // 
            // lblOdblokuj
            // 
            lblOdblokuj.Dock = DockStyle.Top;
            lblOdblokuj.IconMargin = 2;
            lblOdblokuj.ImageCollection = imageCollection;
            lblOdblokuj.ImageIndex = 11;
            lblOdblokuj.ImageList = null;
            lblOdblokuj.LinkMargin = 6;
            lblOdblokuj.LinkText = "Odblokuj zamówienie";
            lblOdblokuj.Location = new Point(8, 363);
            lblOdblokuj.Name = "lblOdblokuj";
            lblOdblokuj.Size = new Size(207, 30);
            lblOdblokuj.TabIndex = 30;
            lblOdblokuj.LinkClicked += new LinkLabelLinkClickedEventHandler(lblOdblokuj_Click);
            // 
            // lblZablokuj
            // 
            lblZablokuj.Dock = DockStyle.Top;
            lblZablokuj.IconMargin = 2;
            lblZablokuj.ImageCollection = imageCollection;
            lblZablokuj.ImageIndex = 12;
            lblZablokuj.ImageList = null;
            lblZablokuj.LinkMargin = 6;
            lblZablokuj.LinkText = "Zablokuj zamówienie";
            lblZablokuj.Location = new Point(8, 340);
            lblZablokuj.Name = "lblZablokuj";
            lblZablokuj.Size = new Size(207, 23);
            lblZablokuj.TabIndex = 29;
            lblZablokuj.LinkClicked += new LinkLabelLinkClickedEventHandler(lblZablokuj_Click);
            // 
            // linkPrintEtykiety
            // 
            linkPrintEtykiety.Dock = DockStyle.Top;
            linkPrintEtykiety.IconMargin = 0;
            linkPrintEtykiety.ImageCollection = imageCollection;
            linkPrintEtykiety.ImageIndex = 15;
            linkPrintEtykiety.ImageList = null;
            linkPrintEtykiety.LinkMargin = 6;
            linkPrintEtykiety.LinkText = "Drukuj etykiety";
            linkPrintEtykiety.Location = new Point(8, 310);
            linkPrintEtykiety.Name = "linkPrintEtykiety";
            linkPrintEtykiety.Size = new Size(207, 30);
            linkPrintEtykiety.TabIndex = 38;
            linkPrintEtykiety.LinkClicked += new LinkLabelLinkClickedEventHandler(LinkPrintEtykiety_Click);
            // 
            // lblDrukuj
            // 
            lblDrukuj.Dock = DockStyle.Top;
            lblDrukuj.IconMargin = 0;
            lblDrukuj.ImageCollection = imageCollection;
            lblDrukuj.ImageIndex = 4;
            lblDrukuj.ImageList = null;
            lblDrukuj.LinkMargin = 6;
            lblDrukuj.LinkText = "Drukuj zamówienie";
            lblDrukuj.Location = new Point(8, 280);
            lblDrukuj.Name = "lblDrukuj";
            lblDrukuj.Size = new Size(207, 30);
            lblDrukuj.TabIndex = 7;
            lblDrukuj.LinkClicked += new LinkLabelLinkClickedEventHandler(linkPrint_Click);
            // 
            // lnkDocuments
            // 
            lnkDocuments.Dock = DockStyle.Top;
            lnkDocuments.IconMargin = 0;
            lnkDocuments.ImageCollection = null;
            lnkDocuments.ImageList = null;
            lnkDocuments.LinkMargin = 6;
            lnkDocuments.LinkText = "Dokumenty powiązane";
            lnkDocuments.Location = new Point(8, 250);
            lnkDocuments.Name = "lnkDocuments";
            lnkDocuments.Size = new Size(207, 30);
            lnkDocuments.TabIndex = 41;
            lnkDocuments.LinkClicked += new LinkLabelLinkClickedEventHandler(lnkDocuments_Click);
            // 
            // linkFakturaSprzedaz
            // 
            linkFakturaSprzedaz.Dock = DockStyle.Top;
            linkFakturaSprzedaz.IconMargin = 0;
            linkFakturaSprzedaz.ImageCollection = imageCollection;
            linkFakturaSprzedaz.ImageIndex = 3;
            linkFakturaSprzedaz.ImageList = null;
            linkFakturaSprzedaz.LinkMargin = 6;
            linkFakturaSprzedaz.LinkText = "Wystaw fakturę sprzedaży";
            linkFakturaSprzedaz.Location = new Point(8, 220);
            linkFakturaSprzedaz.Name = "linkFakturaSprzedaz";
            linkFakturaSprzedaz.Size = new Size(207, 30);
            linkFakturaSprzedaz.TabIndex = 39;
            linkFakturaSprzedaz.LinkClicked += new LinkLabelLinkClickedEventHandler(linkFakturaSprzedaz_Click);
            // 
            // linkWZ
            // 
            linkWZ.Dock = DockStyle.Top;
            linkWZ.IconMargin = 0;
            linkWZ.ImageCollection = imageCollection;
            linkWZ.ImageIndex = 3;
            linkWZ.ImageList = null;
            linkWZ.LinkMargin = 6;
            linkWZ.LinkText = "Wystaw dokument WZ";
            linkWZ.Location = new Point(8, 197);
            linkWZ.Name = "linkWZ";
            linkWZ.Size = new Size(207, 23);
            linkWZ.TabIndex = 40;
            linkWZ.LinkClicked += new LinkLabelLinkClickedEventHandler(linkWZ_Click);
            // 
            // linkFakturaZakup
            // 
            linkFakturaZakup.Dock = DockStyle.Top;
            linkFakturaZakup.IconMargin = 0;
            linkFakturaZakup.ImageCollection = imageCollection;
            linkFakturaZakup.ImageIndex = 3;
            linkFakturaZakup.ImageList = null;
            linkFakturaZakup.LinkMargin = 6;
            linkFakturaZakup.LinkText = "Wystaw fakturę zakupu";
            linkFakturaZakup.Location = new Point(8, 167);
            linkFakturaZakup.Name = "linkFakturaZakup";
            linkFakturaZakup.Size = new Size(207, 30);
            linkFakturaZakup.TabIndex = 24;
            linkFakturaZakup.LinkClicked += new LinkLabelLinkClickedEventHandler(linkFakturaZakup_Click);
            // 
            // linkPZ
            // 
            linkPZ.Dock = DockStyle.Top;
            linkPZ.IconMargin = 0;
            linkPZ.ImageCollection = imageCollection;
            linkPZ.ImageIndex = 3;
            linkPZ.ImageList = null;
            linkPZ.LinkMargin = 6;
            linkPZ.LinkText = "Wystaw dokument PZ";
            linkPZ.Location = new Point(8, 144);
            linkPZ.Name = "linkPZ";
            linkPZ.Size = new Size(207, 23);
            linkPZ.TabIndex = 28;
            linkPZ.LinkClicked += new LinkLabelLinkClickedEventHandler(linkPZrozchod_Click);
            // 
            // linkNewWindow
            // 
            linkNewWindow.Dock = DockStyle.Top;
            linkNewWindow.IconMargin = 0;
            linkNewWindow.ImageCollection = imageCollection;
            linkNewWindow.ImageIndex = 3;
            linkNewWindow.ImageList = null;
            linkNewWindow.LinkMargin = 6;
            linkNewWindow.LinkText = "Nowe zamówienie na podstawie wybranego";
            linkNewWindow.Location = new Point(8, 114);
            linkNewWindow.Name = "linkNewWindow";
            linkNewWindow.Size = new Size(207, 30);
            linkNewWindow.TabIndex = 23;
            linkNewWindow.LinkClicked += new LinkLabelLinkClickedEventHandler(linkNewWindow_Click);
            // 
            // linkDelete
            // 
            linkDelete.Dock = DockStyle.Top;
            linkDelete.IconMargin = 0;
            linkDelete.ImageCollection = imageCollection;
            linkDelete.ImageIndex = 2;
            linkDelete.ImageList = null;
            linkDelete.LinkMargin = 6;
            linkDelete.LinkText = "Usuń zamówienie";
            linkDelete.Location = new Point(8, 54);
            linkDelete.Name = "linkDelete";
            linkDelete.Size = new Size(207, 30);
            linkDelete.TabIndex = 4;
            linkDelete.LinkClicked += new LinkLabelLinkClickedEventHandler(linkDelete_Click);
            // 
            // linkEdit
            // 
            linkEdit.Dock = DockStyle.Top;
            linkEdit.IconMargin = 0;
            linkEdit.ImageCollection = imageCollection;
            linkEdit.ImageIndex = 1;
            linkEdit.ImageList = null;
            linkEdit.LinkMargin = 6;
            linkEdit.LinkText = "Edytuj zamówienie";
            linkEdit.Location = new Point(8, 31);
            linkEdit.Name = "linkEdit";
            linkEdit.Size = new Size(207, 23);
            linkEdit.TabIndex = 3;
            linkEdit.LinkClicked += new LinkLabelLinkClickedEventHandler(linkEdit_Click);
            // 
            // linkNew
            // 
            linkNew.Dock = DockStyle.Top;
            linkNew.IconMargin = 0;
            linkNew.ImageCollection = imageCollection;
            linkNew.ImageIndex = 0;
            linkNew.ImageList = null;
            linkNew.LinkMargin = 6;
            linkNew.LinkText = "Nowe zamówienie";
            linkNew.Location = new Point(8, 8);
            linkNew.Name = "linkNew";
            linkNew.Size = new Size(207, 23);
            linkNew.TabIndex = 2;
            linkNew.LinkClicked += new LinkLabelLinkClickedEventHandler(lblNew_Click);
            // 
            // timerRefresh
            // 
            timerRefresh.Interval = 250;
            timerRefresh.Tick += new EventHandler(timerRefresh_Tick);
            // 
            // panelFiltry
            // 
            panelFiltry.BorderColor = Color.FromArgb(127, 157, 185);
            panelFiltry.BorderVisibleRight = false;
            panelFiltry.ButtonVisible = false;
            panelFiltry.Controls.Add(m_daty_zamowienia);
            panelFiltry.Controls.Add(m_kontrahent);
            panelFiltry.Dock = DockStyle.Right;
            panelFiltry.HeaderText = "Filtry";
            panelFiltry.Location = new Point(620, 0);
            panelFiltry.Name = "panelFiltry";
            panelFiltry.PanelType = EFinePanelType.Flat;
            panelFiltry.Size = new Size(180, 523);
            panelFiltry.TabIndex = 22;
            // 
            // m_daty_zamowienia
            // 
            m_daty_zamowienia.DateFrom = new DateTime(2021, 1, 1, 0, 0, 0, 0);
            m_daty_zamowienia.DateTo = new DateTime(2021, 12, 31, 0, 0, 0, 0);
            m_daty_zamowienia.FilterName = "Data zamówienia";
            m_daty_zamowienia.Location = new Point(13, 3);
            m_daty_zamowienia.Name = "m_daty_zamowienia";
            m_daty_zamowienia.OriginalHeight = 198;
            m_daty_zamowienia.Padding = new Padding(3, 2, 2, 2);
            m_daty_zamowienia.Size = new Size(163, 198);
            m_daty_zamowienia.TabIndex = 39;
            m_daty_zamowienia.FilterStateChanged += new EventHandler<FilterStateChangedEventArgs>(Filter_FilterStateChanged);
            // 
            // m_kontrahent
            // 
            m_kontrahent.Controls.Add(_m_kontrahenci);
            m_kontrahent.FilterName = "Kontrahent";
            m_kontrahent.Location = new Point(13, 207);
            m_kontrahent.Name = "m_kontrahent";
            m_kontrahent.OriginalHeight = 55;
            m_kontrahent.Padding = new Padding(3, 2, 2, 2);
            m_kontrahent.Size = new Size(163, 55);
            m_kontrahent.TabIndex = 42;
            m_kontrahent.FilterStateChanged += new EventHandler<FilterStateChangedEventArgs>(Filter_FilterStateChanged);
            // 
            // _m_kontrahenci
            // 
            _m_kontrahenci.Location = new Point(8, 26);
            _m_kontrahenci.MenuManager = barManager;
            _m_kontrahenci.Name = "_m_kontrahenci";
            editorButtonImageOptions1.Image = Properties.Resources.WyborKontrahenta;
            _m_kontrahenci.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Glyph, string.Empty, -1, true, true, false, editorButtonImageOptions1, new KeyShortcut(Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, string.Empty, null, null, ToolTipAnchor.Default)});
            _m_kontrahenci.Size = new Size(148, 22);
            _m_kontrahenci.TabIndex = 33;
            _m_kontrahenci.ButtonClick += new ButtonPressedEventHandler(btnWyborKontrahenta_Click);
            // 
            // lblDodajHarmonogram
            // 
            lblDodajHarmonogram.Dock = DockStyle.Top;
            lblDodajHarmonogram.IconMargin = 0;
            lblDodajHarmonogram.ImageCollection = imageCollection;
            lblDodajHarmonogram.ImageIndex = 16;
            lblDodajHarmonogram.ImageList = null;
            lblDodajHarmonogram.LinkMargin = 6;
            lblDodajHarmonogram.LinkText = "Dodaj harmonogram";
            lblDodajHarmonogram.Location = new Point(8, 84);
            lblDodajHarmonogram.Margin = new Padding(3, 3, 3, 0);
            lblDodajHarmonogram.Name = "lblDodajHarmonogram";
            lblDodajHarmonogram.Size = new Size(207, 30);
            lblDodajHarmonogram.TabIndex = 43;
            lblDodajHarmonogram.LinkClicked += new LinkLabelLinkClickedEventHandler(lblDodajHarmonogram_Click);
            // 
            // FZamowienia
            // 
            Appearance.BackColor = Color.White;
            Appearance.Options.UseBackColor = true;
            Appearance.Options.UseFont = true;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(800, 523);
            Controls.Add(m_navDataGrid);
            Controls.Add(panelFiltry);
            Controls.Add(panelMenu);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            Guid = new Guid("ed0902ce-518a-457d-a5bf-29240bfa0299");
            ImageIndex = 2;
            Name = "FZamowienia";
            Text = "Zamówienia towarów";
            ((ISupportInitialize)m_navDataGrid).EndInit();
            ((ISupportInitialize)imageCollection).EndInit();
            ((ISupportInitialize)barManager).EndInit();
            panelMenu.ResumeLayout(false);
            panelFiltry.ResumeLayout(false);
            ((ISupportInitialize)m_daty_zamowienia).EndInit();
            ((ISupportInitialize)m_kontrahent).EndInit();
            m_kontrahent.ResumeLayout(false);
            m_kontrahent.PerformLayout();
            ((ISupportInitialize)_m_kontrahenci.Properties).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
        #endregion
    }
}
