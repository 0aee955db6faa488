/*
 * Edits one PZ document: a header whose fields are mirrored in the form's controls, plus a list of
 * item rows bound to a grid, with custom fields, printing and barcode entry. An entry point
 * (OnDocumentEdit, OnDocumentNew, Kopiuj or Nowy) sets Dokument, and then FilDocument pushes the
 * header into the controls, binds the rows, validates them and recomputes the totals, while
 * LoadCustomFields builds the custom-field editors. Rows arrive from the material picker or a
 * scanned code and always pass through a DodajTowar overload, which prices the row, appends it,
 * revalidates and recomputes the totals. ValidateItems fills the shared _correctMagazyns cache and
 * sets two flags that drive the warning labels, the cell colours and the questions in IsFormValid.
 * DocumentSave writes the controls back into Dokument through SetDocument, stores the document and
 * refreshes stock levels.
 */
#region

using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BaseClasses;
using BaseClasses.Database;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Entities;
using BaseClasses.Interfaces.Functional;
using BaseClasses.PriceComputator;
using CommonClasses.BarCode;
using CommonClasses.Enums;
using CommonClasses.PolaDodatkowe;
using CommonClasses.PolaDodatkowe.Definitions;
using DatabaseLibraries;
using static DatabaseLibraries.CBDStanyMagazynowe;
using DatabaseLibraries.DatabaseObjectProvider.Cache;
using DatabaseLibraries.DatabaseObjectProvider.CenyTowarow;
using DatabaseLibraries.DatabaseObjectProvider.DokumentPZWZ;
using DatabaseLibraries.DatabaseObjectProvider.PolaDodatkowe;
using DatabaseLibraries.DatabaseObjectProvider.Towary;
using DatabaseLibraries.DatabaseObjectProvider.ZamowieniaTowarow;
using DatabaseLibraries.Helpers;
using DevExpress.XtraEditors.Controls;
using DialogsCommon;
using PolaDodatkowe;
using PolaDodatkowe.Forms;
using PolaDodatkowe.Helpers;

#endregion

namespace FormEditCommon
{
    public partial class FDocPZ : FDokumentPrzyjecia, IEdycjaPZ, IShowableDialog, IRefreshCustomFieldsForm
    {

        /// <summary>
        /// Wires keyboard and barcode handling, then fills the template, warehouse, GTU, currency
        /// and flag lists that the entry points read afterwards.
        /// </summary>
        public FDocPZ()
        {
            InitializeComponent();

            // With KeyPreview the form sees every key before the focused control does, so scanner
            // input and shortcuts work even while a grid cell is being edited.
            KeyPreview = true;
            KeyDown += OnKeyDown;
            // Builds a numeric mask from the configured quantity precision; for example, 3 decimal
            // places gives the mask "n3".
            repositoryItemTextEdit1.Mask.EditMask = $"n{CCommonSettings.MiejscPoPrzecinkuIlosc}";
            if (!DesignMode)
            {
                // This fills the warehouse combo and preselects a warehouse, which OnDocumentNew
                // later copies into IDMagazynu, so it must run before any entry point.
                FillPrintedTemplates();
                DocumentWydrukiItemsEtykiety();
                DocumentWydrukiItems();
                WczytajWaluty(comboBoxEditWalutaSymbol);
                WczytajFlagi(imageComboBoxFlaga, "Dokument_PZWZ");
            }

            // Each barcode type that is enabled in settings routes to the same handler; if no type
            // is enabled, scanning adds nothing.
            _barCodeResolver = new BarCodeResolver();
            if (CCommonSettings.BarCodeEnabledUPC)
                _barCodeResolver.RegisterForCode(BarCodeType.UPC, OnCodeScanned);
            if (CCommonSettings.BarCodeEnabledEAN8)
                _barCodeResolver.RegisterForCode(BarCodeType.Ean8, OnCodeScanned);
            if (CCommonSettings.BarCodeEnabledEAN13)
                _barCodeResolver.RegisterForCode(BarCodeType.Ean13, OnCodeScanned);
            if (CCommonSettings.BarCodeEnabledCode128)
                _barCodeResolver.RegisterForCode(BarCodeType.Code128, OnCodeScanned);

            if (!DesignMode)
            {
                // The same GTU permission is applied again in SetPermissionsForPricesVisibile
                // whenever a document is loaded.
                editLinkButton.Enabled = CCommonSettings.CurrentUserProfile.HasAccessTo("FCenyHistoria");
                obroRelZmianaGTU.Enabled = CCommonSettings.CurrentUserProfile.HasAccessTo("DokumentPZ_ZmianaKoduGTU");
            }
        }

        private NavBDMaterialy navBDMaterialy;
        /// <summary>
        /// Creates the material navigator on first use only; only OnCodeScanned uses it, to look up
        /// scanned codes.
        /// </summary>
        private NavBDMaterialy GetMaterials()
        {
            if (this.navBDMaterialy == null)
            {
                this.navBDMaterialy = new NavBDMaterialy(true, false);
            }
            return this.navBDMaterialy;
        }



        /// <summary>
        /// The document being edited; each entry point replaces it, and DocumentSave replaces it
        /// again with the object returned by the save.
        /// </summary>
        public DokumentPZ Dokument { get; set; }

        private readonly BarCodeResolver _barCodeResolver;

        /// <summary>
        /// Set by every entry point; until then the add and remove commands return at once, because
        /// there is no Dokument to change.
        /// </summary>
        private bool _documentWasLoaded;

        /// <summary>
        /// The document date as it was loaded; the stock check receives it next to the date
        /// currently in the form.
        /// </summary>
        private DateTime _oldDate;

        /// <summary>
        /// Set by ValidateItems when any row's net price is above the stored purchase net price of
        /// its material.
        /// </summary>
        private bool _illegalItemsPresent;

        /// <summary>
        /// Cleared by ValidateItems when any material group fails the stock check; IsFormValid asks
        /// before saving while it is false.
        /// </summary>
        private bool _magazynsCorrect;

        /// <summary>
        /// True while FilDocument is writing into the controls, so that the gross-pricing checkbox
        /// handler ignores the change it causes itself.
        /// </summary>
        private bool m_InProgressDocumentCreating;

        /// <summary>
        /// Cached stock-check results. The key holds day, warehouse, material and summed quantity,
        /// so a change to any of them produces a new key and a new check, while older entries stay
        /// in the dictionary.
        /// </summary>
        private Dictionary<DataIdIlosc, bool> _correctMagazyns;

        /// <summary>
        /// Custom field editors by name; null until LoadCustomFields has run, and the import and
        /// copy methods fill this dictionary.
        /// </summary>
        private Dictionary<string, CustomField> _customFields;

        /// <summary>
        /// Purchase net price per material id, loaded from the database once for each material and
        /// never reloaded while the form lives.
        /// </summary>
        private readonly Dictionary<int, decimal> _cachedTowarPurchasePrice = new Dictionary<int, decimal>();

        /// Oznaczanie wierszy
        private readonly System.Drawing.Color _illegalCellBackgroundColor = System.Drawing.Color.FromArgb(255, 194, 186);

        /// <summary>
        /// Creates the stock-check cache on first access, so every caller can index it without a
        /// null check.
        /// </summary>
        private Dictionary<DataIdIlosc, bool> CorrectMagazyns()
        {
            if (_correctMagazyns == null)
            {
                _correctMagazyns = new Dictionary<DataIdIlosc, bool>();
            }
            return _correctMagazyns;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void buttonZamknijOkno_Click(object sender, EventArgs e)
        {
            CommandCancel();
        }

        private void simpleButtonWybierzTowar_Click(object sender, EventArgs e)
        {
            CommandAddMaterialFromList();
        }

        private void simpleButtonUsuńTowar_Click(object sender, EventArgs e)
        {
            CommandRemoveRecord();
        }

        /// <summary>
        /// Without the template permission this does nothing; otherwise it opens the document
        /// template currently selected in comboBoxEditSzablon in the schema editor.
        /// </summary>
        private void imageComboBoxEditDrukujSzablony_EditValueChanged(object sender, EventArgs e)
        {
            if (!CCommonSettings.CurrentUserProfile.HasAccessTo("FWzorcowanieSzablonow"))
                return;
            int id = DataGettingHelper.ToInt(comboBoxEditSzablon.EditValue);
            Wydruki.Drukarnia.EditSchema(this, id);
        }

        /// <summary>
        /// Same as the document template handler, but it opens the selected label template.
        /// </summary>
        private void imageComboBoxEditEtykiety_EditValueChanged(object sender, EventArgs e)
        {
            if (!CCommonSettings.CurrentUserProfile.HasAccessTo("FWzorcowanieSzablonow"))
                return;
            int id = DataGettingHelper.ToInt(comboBoxEditSzablonEtykiety.EditValue);
            Wydruki.Drukarnia.EditSchema(this, id);
        }

        /// <summary>
        /// The permission is checked again here even though the constructor already sets the
        /// button's Enabled state from it.
        /// </summary>
        private void editLinkButton_Click(object sender, EventArgs e)
        {
            if (!CCommonSettings.CurrentUserProfile.HasAccessTo("FCenyHistoria"))
                return;

            using (var dialog = new FHistoriaCen())
            {
                dialog.PokazHistorie(FHistoriaCen.Historia.TowaruVenir);
                dialog.ShowDialog(this);
            }
        }

        private void simpleButtonKontrahent_Click(object sender, EventArgs e)
        {
            CommandChangeKontrahent();
        }

        /// <summary>
        /// Shows the price-copy dialog for the current document; the confirmation appears only when
        /// the dialog returns OK.
        /// </summary>
        private void kopiujCenyDoArchiwumToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var frmCopyPrices = new FKopiowanieCen();
            try
            {
                frmCopyPrices.LoadData(Dokument);
                if (frmCopyPrices.ShowDialog() == DialogResult.OK)
                    DH.ShowInfo("Skopiowano ceny do archiwum cen.");
            }
            finally
            {
                frmCopyPrices.Dispose();
            }
        }

        /// <summary>
        /// Re-enables the grid, the totals and the item buttons that FilDocument locks for a
        /// read-only document. This changes only the controls; the TylkoDoOdczytu flag on Dokument
        /// stays as it is.
        /// </summary>
        private void simpleButtonWyczyścDatę_Click(object sender, EventArgs e)
        {
            gridViewPZ.OptionsBehavior.ReadOnly = false;
            textEditWartoscBrutto.Enabled = true;
            textEditWartoscNetto.Enabled = true;
            simpleButtonWybierzTowar.Enabled = true;
            simpleButtonUsunTowar.Enabled = true;
            simpleButtonAnuluj.Enabled = false;

        }

        private void simpleButtonPracownik_Click(object sender, EventArgs e)
        {
            CommandChangePracownik();
        }

        /// <summary>
        /// Prints labels for the in-memory document with the label template selected in its combo;
        /// an unsaved document is accepted here.
        /// </summary>
        private void buttonWydrukPZ_Click(object sender, EventArgs e)
        {
            Wydruki.Drukarnia cDrukarnia = new Wydruki.Drukarnia();
            try
            {
                int id = DataGettingHelper.ToInt(comboBoxEditSzablonEtykiety.EditValue);
                cDrukarnia.WydrukEtykiet(Dokument, Wydruki.Drukarnia.PrintAction.PrintView, id);
            }
            finally
            {
                cDrukarnia.Dispose();
            }
        }

        private void buttonWydrukPrzyjecia_Click(object sender, EventArgs e)
        {
            // Document printing loads the document by id, so a new document without an Id is
            // refused here.
            if (IsDocumentNew)
            {
                DH.ShowInfo("Przed wydrukiem dokumentu należy go zapisać.");
                return;
            }
            Wydruki.Drukarnia cDrukarnia = new Wydruki.Drukarnia();
            try
            {
                int id = DataGettingHelper.ToInt(comboBoxEditSzablon.EditValue);
                cDrukarnia.WydrukPZ(Dokument.Dokument.Id.Value, Wydruki.Drukarnia.PrintAction.PrintView, id);
            }
            finally
            {
                cDrukarnia.Dispose();
            }
        }

        private void simpleButton2_Click(object sender, EventArgs e)
        {
            CommandSave();
        }

        /// <summary>
        /// Copies the checkbox value onto the header and onto every row, then recalculates;
        /// FilDocument's own change to the checkbox is skipped through
        /// m_InProgressDocumentCreating.
        /// </summary>
        private void checkEditLiczOdBrutto_CheckedChanged(object sender, EventArgs e)
        {
            if (m_InProgressDocumentCreating)
                return;

            Dokument.Dokument.LiczOdCenBrutto = DataGettingHelper.ToBool(checkEditLiczOdBrutto.EditValue, false);
            foreach (PozycjaPZ item in Dokument.Pozycje)
            {
                item.LiczOdCenBrutto = Dokument.Dokument.LiczOdCenBrutto;
            }
            Dokument.PrzeliczDokument();
            textEditWartoscNetto.EditValue = Dokument.Dokument.WartoscNetto;
            textEditWartoscBrutto.EditValue = Dokument.Dokument.WartoscBrutto;
            gridViewPZ.RefreshData();
        }

        /// <summary>
        /// RevalidateItems overwrites the cached check for every material group under the new date,
        /// and only then does ValidateItems read those results into the flags and labels.
        /// ValidateItems on its own would reuse a cached key and skip the fresh check.
        /// </summary>
        private void textEditPZData_EditValueChanged(object sender, EventArgs e)
        {
            RevalidateItems();
            ValidateItems();
        }

        /// <summary>
        /// Moves the copy-prices button into the place left by the hidden cancel button.
        /// </summary>
        private void FDocPZ_Shown(object sender, EventArgs e)
        {
            if (!simpleButtonAnuluj.Visible)
                simpleButtonKopiujCeny.Left = 477;
        }

        /// <summary>
        /// Only columns that affect quantity, price, VAT or discount trigger validation and
        /// recalculation; other edits change nothing else.
        /// </summary>
        private void gridViewPZ_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if (e.Column == gridColumnIlosc1 || e.Column == gridColumnCenaNettoZDokumentu || e.Column == gridColumnCenaBruttoZDokumentu || e.Column == gridColumnVAT || e.Column == gridColumnRabat)
            {
                ValidateItems();
                PrzeliczDokumentPZ();
            }
        }

        private void gridViewPZ_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            // Colours the quantity cell when the cached stock check for this row's key failed. The
            // lookup key uses the row's own quantity, while ValidateItems stores keys with
            // quantities summed per material. So a match needs the row to carry the whole sum, as
            // a single row of its material does; for example, rows of 2 and 3 of one material are
            // stored under 5 and neither row is coloured.
            if (e.Column == gridColumnIlosc1)
            {
                PozycjaPZ cPozPZ = gridViewPZ.GetRow(e.RowHandle) as PozycjaPZ;
                if (cPozPZ != null)
                {
                    int magazynId = DataGettingHelper.ToInt(comboBoxEditMagazyny.EditValue);
                    DataIdIlosc key = new DataIdIlosc(textEditPZData.DateTime.Date, magazynId, cPozPZ.IdMaterialu.Value, cPozPZ.Ilosc);
                    if (CorrectMagazyns().ContainsKey(key) && !CorrectMagazyns()[key])
                    {
                        e.Appearance.BackColor = _illegalCellBackgroundColor;
                        e.Appearance.Options.UseBackColor = true;
                        e.Appearance.Options.UseForeColor = true;
                    }
                }
            }
            else if (e.Column == gridColumnCenaNettoZDokumentu && IsDocumentNew)
            {
                var pozPZ = gridViewPZ.GetRow(e.RowHandle) as PozycjaPZ;
                if (pozPZ != null && pozPZ.CenaNetto > GetCenaZakupu(pozPZ.IdMaterialu.Value))
                {
                    e.Appearance.BackColor = System.Drawing.Color.Gold;
                    e.Appearance.Options.UseBackColor = true;
                }
            }
        }

        /// <summary>
        /// Converts the unbound VAT column between the row's numeric VAT code and display text;
        /// every other column is ignored.
        /// </summary>
        private void gridViewPZ_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            if (e.Column != gridColumnVAT)
                return;

            PozycjaPZ pozycja = e.Row as PozycjaPZ;
            if (pozycja == null)
                return;

            if (e.IsGetData)
            {
                // ToActualString turns the stored code into display text, which also gives the
                // special codes 251 to 255 their labels.
                e.Value = StawkiVATHelper.ToActualString(pozycja.VAT);
            }
            else if (e.IsSetData)
            {
                // Maps text back to a code: display texts of the special codes match
                // case-insensitively, blank becomes 252, any integer is taken as is, and any other
                // text falls back to 23. For example, "8" gives 8 and "abc" gives 23. The blank
                // test comes before the 251 test.
                string wartosc = e.Value.ToString().ToUpper();
                if (wartosc == StawkiVATHelper.ToActualString(255).ToUpper())
                    pozycja.VAT = 255;
                else if (wartosc == StawkiVATHelper.ToActualString(254).ToUpper())
                    pozycja.VAT = 254;
                else if (wartosc == StawkiVATHelper.ToActualString(253).ToUpper())
                    pozycja.VAT = 253;
                else if (wartosc.Trim() == string.Empty)
                    pozycja.VAT = 252;
                else if (wartosc.Trim() == StawkiVATHelper.ToActualString(251).ToUpper())
                    pozycja.VAT = 251;
                else if (int.TryParse(e.Value.ToString(), out int stawka))
                    pozycja.VAT = stawka;
                else
                    pozycja.VAT = 23;
            }
        }

        /// <summary>
        /// Saves the grid layout under the key that OnLoad uses to restore it.
        /// </summary>
        private void FDocPZ_FormClosing(object sender, FormClosingEventArgs e)
        {
            DialogsCommon.GridLayoutHelper.StoreLayout(gridViewPZ, "Dokumenty.FDocPZ");
        }

        /// <summary>
        /// Shows price history for the focused row's product name, narrowed to the chosen supplier
        /// when one is set.
        /// </summary>
        private void repositoryItemButtonEditNazwa_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            PozycjaMagazynowaBase pozycja = gridViewPZ.GetRow(gridViewPZ.FocusedRowHandle) as PozycjaMagazynowaBase;
            var dialog = new FHistoriaCen();
            try
            {
                if (Dokument.Dokument.IDKontrahenta > 0)
                {
                    dialog.PokazHistorie(Dokument.Dokument.IDKontrahenta, pozycja.NazwaTowaru, FHistoriaCen.Historia.TowaruVenir);
                }
                else
                {
                    dialog.PokazHistorie(pozycja.NazwaTowaru, FHistoriaCen.Historia.TowaruVenir);
                }
                dialog.ShowDialog(this);
            }
            finally
            {
                dialog.Dispose();
            }
        }

        /// <summary>
        /// The barcode resolver sees each key first; if it marks the key handled, the shortcuts
        /// below are skipped. F12 or Ctrl+numpad plus adds a material, Ctrl+numpad minus removes
        /// the focused row, Ctrl+K picks a supplier and Ctrl+P picks the issuing employee.
        /// </summary>
        private void OnKeyDown(object sender, KeyEventArgs e)
        {
            _barCodeResolver.ProcessKey(e);
            if (!(e.Handled))
            {
                if (e.KeyCode == Keys.F12 || (e.Control && e.KeyCode == Keys.Add))
                {
                    CommandAddMaterialFromList();
                }
                else if (e.Control && e.KeyCode == Keys.Subtract)
                {
                    CommandRemoveRecord();
                }
                else if (e.Control && e.KeyCode == Keys.K)
                {
                    CommandChangeKontrahent();
                }
                else if (e.Control && e.KeyCode == Keys.P)
                {
                    CommandChangePracownik();
                }
            }
        }

        /// <summary>
        /// Stores the supplier id and shows its name and address; the Tag keeps the address so that
        /// a cancelled later selection can restore it.
        /// </summary>
        private void WyborKontrahenta_WyborKontrahenta(object sender, WyborKontrahentaEventArgs e)
        {
            Dokument.Dokument.IDKontrahenta = e.Kontrahent.Id;
            textEdit_KontrahentNazwa.Text = e.Kontrahent.ImieNazwisko;
            memoEditKontrahentAdres.Text = e.Kontrahent.PelnyAdresFirmy;
            memoEditKontrahentAdres.Tag = memoEditKontrahentAdres.Text;
        }

        /// <summary>
        /// Turns the chosen material into a row template with quantity 1 and the material's
        /// purchase prices, VAT and pricing mode. The PozycjaMagazynowaBase overload then prices
        /// the row and may adopt the material's supplier.
        /// </summary>
        private void fWyborMaterialu_WyborMaterialu(object sender, WyborMaterialuEventArgs e)
        {
            PozycjaMagazynowaBase materialZListy = new PozycjaMagazynowaBase
            {
                IdDostawcy = e.Material.IdDostawcy,
                IdMaterialu = e.Material.Id,
                NazwaTowaru = e.Material.Nazwa,
                Format = e.Material.Format,
                Jednostka = e.Material.Jednostka,
                KodTowaru = e.Material.OznaczenieKodowe,
                KodGTU = e.Material.KodGTU,
                KodPKWiU = e.Material.KodPKWiU,
                KodCN = e.Material.KodCN,
                Ilosc = 1.0m,
                CenaNetto = e.Material.CenaZakupuNetto,
                VAT = e.Material.CenaZakupuVat,
                CenaBrutto = e.Material.CenaZakupuBrutto,
                LiczOdCenBrutto = e.Material.LiczOdCenBrutto
            };
            DodajTowar(materialZListy);
        }

        /// <summary>
        /// Stores the employee id and shows the name; the Tag is what CommandChangePracownik
        /// restores on cancel.
        /// </summary>
        private void WyborPracownika_WyborPracownika(object sender, WyborPracownikaEventArgs e)
        {
            Dokument.Dokument.IDPracownika = e.Pracownik.Id;
            textEdit_WystawilImieNazwisko.Text = e.Pracownik.ImieNazwisko;
            textEdit_WystawilImieNazwisko.Tag = textEdit_WystawilImieNazwisko.Text;
        }

        protected override IAuditableDocument GetAuditableDocument()
        {
            return Dokument;
        }

        /// <summary>
        /// Checks in this order: a new document needs a supplier, the user needs access to the
        /// selected warehouse, the user confirms when stock is short, and for a new document with
        /// over-priced rows the user is asked to update material prices. Yes updates the prices and
        /// continues, No continues without updating, and Cancel stops the save.
        /// </summary>
        protected override bool IsFormValid()
        {
            if (IsDocumentNew && Dokument.Dokument.IDKontrahenta <= 0)
            {
                this.xtraTabControlPZ.SelectedTabPage = this.xtraTabPageZakladka2;
                DH.ShowWarning("Należy wybrać kontrahenta.");
                return false;
            }
            else
            {
                int magazynId = DataGettingHelper.ToInt(comboBoxEditMagazyny.EditValue);
                var magazyn = DatabaseCache.Cache.Magazyny.FirstOrDefault(i => i.ID == magazynId);
                if (magazyn != null)
                {
                    // Warehouse access is checked against the warehouse Guid in upper case; a
                    // warehouse id missing from the cache skips the check.
                    if (!CCommonSettings.CurrentUserProfile.HasAccessTo(magazyn.Guid.ToString().ToUpper()))
                    {
                        DH.ShowInfo($"Nie można zapisać dokumentu do magazynu \"{magazyn.Nazwa}\". Brak uprawnień.");
                        return false;
                    }
                }
                if (!_magazynsCorrect && DH.ShowQuestion("Brakuje towarów w podanej ilości w podanej dacie w wybranym magazynie. Czy mimo to zapisać dokument?") != DialogResult.Yes)
                {
                    return false;
                }
                if (IsDocumentNew && _illegalItemsPresent)
                {
                    DialogResult result = DH.ShowQuestion("Na liście znajdują się towary, których cena zakupu netto jest wyższa niż cena zakupu netto zapisana w bazie materiałowej." +
                        "\nCzy chcesz zaktualizować ceny towarów w bazie materiałowej?");
                    if (result == DialogResult.Yes)
                    {
                        // Groups rows by material and takes the highest net price in each group;
                        // for example, rows of material 5 at 10.00 and 12.50 update material 5
                        // with 12.50.
                        var someMaterials = Dokument.Pozycje.GroupBy(x => x.IdMaterialu).Select(x => new { idMaterialu = x.First().IdMaterialu.Value, cenamaks = x.Max(y => y.CenaNetto) }).ToArray();
                        foreach (var oneOfMaterials in someMaterials)
                        {
                            CenyTowarow.AktualizujWgCenyZakupuNetto(oneOfMaterials.idMaterialu, oneOfMaterials.cenamaks);
                        }
                    }
                    else if (result == DialogResult.Cancel)
                        return false;
                }
            }
            return true;
        }

        /// <summary>
        /// SetDocument must run first so that the edits made in the controls reach Dokument; the
        /// stored document returned by Zapisz replaces the in-memory one before the stock levels
        /// are refreshed.
        /// </summary>
        protected override void DocumentSave()
        {
            SetDocument();
            Dokument = DokumentPZ.Zapisz(Dokument);
            StanyMagazynu.AktualizacjaStanow();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            DialogsCommon.GridLayoutHelper.RestoreLayout(gridViewPZ, "Dokumenty.FDocPZ");
        }

        /// <summary>
        /// Loads the document by id, fills the controls and builds the custom fields; for a
        /// read-only document it shows the read-only label and the cancel button.
        /// </summary>
        protected override void OnDocumentEdit(int documentId)
        {
            SetPermissionsForPricesVisibile();

            _documentWasLoaded = true;

            Dokument = DokumentPZ.WczytajDokument(documentId);
            FilDocument();
            LoadCustomFields();

            labelControlDocumentReadOnly.Visible = Dokument.Dokument.TylkoDoOdczytu;
            simpleButtonAnuluj.Visible = Dokument.Dokument.TylkoDoOdczytu;
        }

        /// <summary>
        /// Starts an empty document with the warehouse already chosen in the combo, today's date,
        /// the current user and the default template, pricing mode and flag from settings.
        /// </summary>
        protected override void OnDocumentNew()
        {
            SetPermissionsForPricesVisibile();
            _documentWasLoaded = true;
            Dokument = new DokumentPZ();
            Dokument.Dokument.IDMagazynu = DataGettingHelper.ToInt(comboBoxEditMagazyny.EditValue);
            Dokument.Dokument.Data = DateTime.Today;
            Dokument.Dokument.DataUtworzenia = DateTime.Today;
            Dokument.Dokument.KtoUtworzyl = CCommonSettings.CurrentUserProfile.Id;
            Dokument.Dokument.SzablonWydruku = CCommonSettings.DomyslnySzablonPZ;
            Dokument.Dokument.LiczOdCenBrutto = CCommonSettings.LiczOdCenBrutto;
            Dokument.Dokument.IDFlagi = CCommonSettings.DomyslnaFlaga;
            Dokument.Dokument.DCDate = DateTime.Now;
            Dokument.Dokument.DCUserID = CCommonSettings.CurrentUserProfile.Id;
            Dokument.Dokument.DCUserName = CCommonSettings.CurrentUserProfile.Nazwa;
            FilDocument();
            LoadCustomFields();

            this.Text = $"Edycja PZ - nowy dokument";
        }

        /// <summary>
        /// Enables GTU code changes and label template editing according to the current user's
        /// permissions.
        /// </summary>
        private void SetPermissionsForPricesVisibile()
        {
            this.obroRelZmianaGTU.Enabled = CCommonSettings.CurrentUserProfile.HasAccessTo("DokumentPZ_ZmianaKoduGTU");
            this.simpleButtonZmianaEtykiet.Enabled = CCommonSettings.CurrentUserProfile.HasAccessTo("FWzorcowanieSzablonow");
        }

        /// <summary>
        /// Otwiera formę w trybie edycji.
        /// </summary>
        /// <param name="idDokumentu">Id PZ-ta.</param>
        /// <returns>Wynik zwrócony przez okno dialogowe.</returns>
        public static DialogResult EditDocument(int idDokumentu)
        {
            // Loads the document into a new form, shows it modally and disposes the form
            // afterwards, returning the dialog result.
            FDocPZ dialog = new FDocPZ();
            try
            {
                dialog.DocumentEdit(idDokumentu);
                return dialog.ShowDialog();
            }
            finally
            {
                dialog.Dispose();
            }
        }

        /// <summary>
        /// Drukuje PZ.
        /// </summary>
        /// <param name="idDokumentu">Id PZ-ta.</param>
        public static void PrintDocument(int idDokumentu)
        {
            Wydruki.Drukarnia cDrukarnia = new Wydruki.Drukarnia();
            try
            {
                // Passes -1 as the template id, unlike the buttons, which pass the id selected in
                // their combos.
                cDrukarnia.WydrukPZ(idDokumentu, Wydruki.Drukarnia.PrintAction.PrintView, -1);
            }
            finally
            {
                cDrukarnia.Dispose();
            }
        }

        /// <summary>
        /// Kopiuje PZ.
        /// </summary>
        /// <param name="idPZ">Id kopiowanego PZ-tu.</param>
        public void Kopiuj(int idPZ)
        {
            // Loads the source document and turns it into a new one in place. Custom fields are
            // built before FilDocument here, so CopyCustomFields can fill the freshly created
            // dictionary.
            SetPermissionsForPricesVisibile();

            IsDocumentNew = true;
            _documentWasLoaded = true;

            Dokument = DokumentPZ.WczytajDokument(idPZ);
            LoadCustomFields();

            CopyCustomFields(Dokument);

            // A new Guid and a null Id, together with cleared links to invoices, receipts, bills
            // and orders, keep the copy from carrying the source's relations. Date, author, own
            // number and creation stamp are reset to the current user and day.
            Dokument.Dokument.Guid = GlobalHelper.GetNewGuidAsString();
            Dokument.Dokument.Id = null;
            Dokument.Dokument.DoFaktury = null;
            Dokument.Dokument.DoFakturyKoncowej = null;
            Dokument.Dokument.DoFakturyMarza = null;
            Dokument.Dokument.DoFakturyRR = null;
            Dokument.Dokument.DoFakturyZakupu = null;
            Dokument.Dokument.DoKorektyFakturySprzedazy = null;
            Dokument.Dokument.DoKorektyFakturyZakupu = null;
            Dokument.Dokument.DoParagonu = null;
            Dokument.Dokument.DoRachunku = null;
            Dokument.Dokument.DoZlecenia = null;
            Dokument.Dokument.Data = DateTime.Today;
            Dokument.Dokument.DataUtworzenia = DateTime.Today;
            Dokument.Dokument.KtoUtworzyl = CCommonSettings.CurrentUserProfile.Id;
            Dokument.Dokument.NumerWlasny = String.Empty;
            Dokument.Dokument.DCDate = DateTime.Now;
            Dokument.Dokument.DCUserID = CCommonSettings.CurrentUserProfile.Id;
            Dokument.Dokument.DCUserName = CCommonSettings.CurrentUserProfile.Nazwa;
            
            // Each copied row gets a new upper-case Guid so it does not share an identity with the
            // source row.
            foreach (PozycjaPZ poz in Dokument.Pozycje)
            {
                poz.Guid = Guid.NewGuid().ToString().ToUpper();
            }

            FilDocument();

            this.Text = $"Edycja PZ - nowy dokument";
        }

        /// <summary>
        /// Tworzy nowy PZ.
        /// </summary>
        /// <param name="dokument"></param>
        public void Nowy(DokumentPZ dokument)
        {
            // Takes a document prepared by the caller and marks the form as new; its date,
            // supplier and rows are used as they come. ValidateItems runs again after the custom
            // fields load, on top of the call inside FilDocument.
            SetPermissionsForPricesVisibile();

            IsDocumentNew = true;
            _documentWasLoaded = true;

            Dokument = dokument;
            Dokument.Dokument.DCDate = DateTime.Now;
            Dokument.Dokument.DCUserID = CCommonSettings.CurrentUserProfile.Id;
            Dokument.Dokument.DCUserName = CCommonSettings.CurrentUserProfile.Nazwa;
            Dokument.Dokument.SzablonWydruku = CCommonSettings.DomyslnySzablonPZ;
            FilDocument();
            LoadCustomFields();

            this.Text = $"Edycja PZ - nowy dokument";
            ValidateItems();
        }

        /// <summary>
        /// Przenosi do PZ pola dodatkowe ze wskazanego towaru.
        /// </summary>
        /// <param name="towar"></param>
        public void ImportCustomFieldsFromTowar(Towar towar)
        {
            // Copies custom field values from the product, located by its Guid, into the document,
            // then refreshes the editor dictionary; _customFields must already be built by an
            // entry point.
            DokumentPolaDodatkoweHelper.ImportCustomFieldsFrom(Dokument, PolaDodatkoweTypDokumentu.Towar, new Guid(towar.Dokument.Guid));
            DokumentPolaDodatkoweHelper.FillCustomFieldsDictionary(Dokument, _customFields);
        }

        /// <summary>
        /// Przenosi do PZ pola dodatkowe ze wskazanego zamówienia.
        /// </summary>
        /// <param name="zamowienie"></param>
        public void ImportCustomFieldsFromZamowienie(ZamowienieTowaru zamowienie)
        {
            // Same as the product import, but the source is the order's Guid.
            DokumentPolaDodatkoweHelper.ImportCustomFieldsFrom(Dokument, PolaDodatkoweTypDokumentu.ZamowienieTowaru, zamowienie.Dokument.Guid);
            DokumentPolaDodatkoweHelper.FillCustomFieldsDictionary(Dokument, _customFields);
        }

        /// <summary>
        /// Rebuilds the custom field editors on the tab control from the definition and the given
        /// values.
        /// </summary>
        public void RefreshCustomFields(CustomFieldsDefinition definition, Dictionary<string, CustomField> customFields)
        {
            PolaDodatkowe.Helpers.CustomFieldsDefinitionHelper.BuildCustomFields(definition, xtraTabControlPZ, Dokument, customFields);
        }

        /// <summary>
        /// Wczytuje do wskazanego comboBoxa kody walut.
        /// </summary>
        /// <param name="comboBoxEdit"></param>
        protected void WczytajWaluty(DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit)
        {
            // Clears the list and adds every cached currency symbol, so calling it again does not
            // duplicate entries.
            comboBoxEdit.Properties.Items.Clear();
            foreach (IWaluta _tempWaluta in DatabaseCache.Cache.Waluty)
            {
                _ = comboBoxEdit.Properties.Items.Add(_tempWaluta.Symbol);
            }
        }

        /// <summary>
        /// Queries the database only on the first request for a material id and answers later
        /// requests from the cache.
        /// </summary>
        private decimal GetCenaZakupu(int id)
        {
            if (!_cachedTowarPurchasePrice.ContainsKey(id))
            {
                _cachedTowarPurchasePrice.Add(id, CenyTowarow.DajCeneZakupuMaterialuNetto(id));
            }
            return _cachedTowarPurchasePrice[id];
        }

        /// <summary>
        /// Looks the code up in the EAN field for every registered code type. A known code loads
        /// the material and adds it through the CMaterial overload; an unknown code opens a
        /// new-material editor preset with the code, and its result is added only on OK.
        /// </summary>
        private void OnCodeScanned(string code)
        {
            if (GetMaterials().Exists("EAN", code))
            { 
                var material = Towar.WczytajTowar(this.GetMaterials().DajMaterialWedlugEAN(code).Id);
                DodajTowar(material.Dokument);
            }
            else
            { 
                using (FEdycjaTowaru dialog = new FEdycjaTowaru())
                { 
                    dialog.NowyIndeksTowaru(code);
                    if (dialog.ShowDialog() == DialogResult.OK)
                        DodajTowar(dialog.Material);
                }
            }
        }

        /// <summary>
        /// Refuses to open the picker when the user has no access to the selected warehouse;
        /// otherwise each material chosen in the multi-select dialog arrives through
        /// fWyborMaterialu_WyborMaterialu.
        /// </summary>
        private void CommandAddMaterialFromList()
        {
            if (!_documentWasLoaded)
            {
                return;
            }
            int magazynId = DataGettingHelper.ToInt(comboBoxEditMagazyny.EditValue);
            var magazyn = DatabaseCache.Cache.Magazyny.FirstOrDefault(i => i.ID == magazynId);
            if (magazyn != null)
            {
                if (!CCommonSettings.CurrentUserProfile.HasAccessTo(magazyn.Guid.ToString().ToUpper()))
                {
                    DH.ShowInfo($"Nie można zapisać dokumentu do magazynu \"{magazyn.Nazwa}\". Brak uprawnień.");
                    return;
                }
            }

            using (FWyborWieleMaterialow oForm = new FWyborWieleMaterialow())
            {
                oForm.WyborMaterialu += new EventHandler<WyborMaterialuEventArgs>(fWyborMaterialu_WyborMaterialu);
                oForm.ShowDialog();
            }
        }

        /// <summary>
        /// Deletes the focused row when the handle is a real row, then recalculates the totals.
        /// ValidateItems is not called here, so the warning flags and labels keep their earlier
        /// values until the next validation.
        /// </summary>
        private void CommandRemoveRecord()
        {
            if (!_documentWasLoaded)
            {
                return;
            }

            if (gridViewPZ.FocusedRowHandle >= 0)
                gridViewPZ.DeleteRow(gridViewPZ.FocusedRowHandle);
            PrzeliczDokumentPZ();
        }

        /// <summary>
        /// Seeds the search with the first address line. On cancel the address box returns to the
        /// last accepted address in its Tag, or to empty if none was accepted. The handler is
        /// detached before the dialog is disposed.
        /// </summary>
        private void CommandChangeKontrahent()
        {
            using (FWyborKontrahenta oForm = new FWyborKontrahenta())
            {
                oForm.Visible = false;
                oForm.WyborKontrahenta += WyborKontrahenta_WyborKontrahenta;
                if (this.memoEditKontrahentAdres.Lines.Length > 0)
                    oForm.SearchFor(this.memoEditKontrahentAdres.Lines[0]);
                if (oForm.ShowDialog(this) == DialogResult.Cancel)
                {
                    if (memoEditKontrahentAdres.Tag is string)
                    {
                        memoEditKontrahentAdres.Text = (string)memoEditKontrahentAdres.Tag;
                    }
                    else
                    {
                        memoEditKontrahentAdres.Text = string.Empty;
                    }
                }

                oForm.WyborKontrahenta -= WyborKontrahenta_WyborKontrahenta;
            }
        }

        /// <summary>
        /// Seeds the search with the current name; on cancel the name returns to the last accepted
        /// value in the Tag, or to empty.
        /// </summary>
        private void CommandChangePracownik()
        {
            using (FWyborPracownika oFormSearch = new FWyborPracownika())
            {
                oFormSearch.WyborPracownika += WyborPracownika_WyborPracownika;
                oFormSearch.SearchFor(textEdit_WystawilImieNazwisko.Text);

                if (oFormSearch.ShowDialog(this) == DialogResult.Cancel)
                {
                    if (textEdit_WystawilImieNazwisko.Tag is string)
                    {
                        textEdit_WystawilImieNazwisko.Text = (string)textEdit_WystawilImieNazwisko.Tag;
                    }
                    else
                    {
                        textEdit_WystawilImieNazwisko.Text = string.Empty;
                    }
                }
                oFormSearch.WyborPracownika -= WyborPracownika_WyborPracownika;
            }
        }




        /// <summary>
        /// Sprawdza czy wiersz na liście ma prawidłową ilość w wybranym magazynie w danym dniu
        /// </summary>
        /// <param name="e">Dane wiersza (dzień, magazyn, towar, ilość)</param>
        private void ValidateItem(DataIdIlosc e)
        {
            // New documents skip the stock check and always pass. For a saved document, the static
            // WykluczPZ is set to this document's id for the duration of the call, so its own rows
            // are left out of the stock, and it is reset to -1 straight after. The call uses both
            // the loaded date and the date shown now. The result is added to the cache or
            // overwrites an existing entry.
            bool result;
            if (IsDocumentNew)
            {
                result = true;
            }
            else
            {
                StanyMagazynowe.WykluczPZ = Dokument.Dokument.Id.Value;
                result = StanyMagazynowe.CzyMoznaWystawicPZ(e.IdMagazynu, e.IdMaterialu, e.Ilosc, _oldDate, textEditPZData.DateTime.Date);
                StanyMagazynowe.WykluczPZ = -1; // clear excluded PZ
            }

            if (CorrectMagazyns().ContainsKey(e))
            {
                CorrectMagazyns()[e] = result;
            }
            else
            {
                CorrectMagazyns().Add(e, result);
            }
        }

        /// <summary>
        ///     Dodaje towar do listy towarów przyjętych.
        /// </summary>
        /// <param name="material">Towar do dodania.</param>
        private void DodajTowar(CMaterial material)
        {
            // Builds a row from a full material record; the discount is 0 and the calculator mode
            // follows the material's gross-pricing flag.
            PozycjaPZ pozycja = new PozycjaPZ();

            LicznikCen cena = new LicznikCen(2, CCommonSettings.MiejscPoPrzecinkuIlosc)
            {
                SposobLiczenia = material.LiczOdCenBrutto ? SposobLiczenia.Brutto : SposobLiczenia.Netto
            };

            // Only the price that matches the mode is passed; the other is 0 for the calculator to
            // derive. For example, in gross mode with a gross price of 123 the inputs are net 0
            // and gross 123.
            decimal
                wejNetto = material.LiczOdCenBrutto ? 0 : material.CenaZakupuNetto,
                wejBrutto = material.LiczOdCenBrutto ? material.CenaZakupuBrutto : 0;

            // Unit prices, values and discounted values all come from one calculator pass; the two
            // discarded outputs are not used by the row.
            cena.PrzeliczWierszCenowy(wejNetto, wejBrutto, material.CenaZakupuVat, material.Ilosc, 0, out decimal cenaNetto, out decimal cenaBrutto, out _, out _, out decimal wartoscNetto, out decimal wartoscBrutto, out decimal wartoscNettoPoRabacie, out decimal wartoscBruttoPoRabacie);

            pozycja.IdPZ = Dokument.Dokument.Id;
            pozycja.Guid = Guid.NewGuid().ToString().ToUpper();
            pozycja.IdMaterialu = material.Id;
            pozycja.NazwaTowaru = material.Nazwa;
            pozycja.Format = material.Format;
            pozycja.KodTowaru = material.OznaczenieKodowe;
            pozycja.KodGTU = material.KodGTU;
            pozycja.KodPKWiU = material.KodPKWiU;
            pozycja.KodCN = material.KodCN;
            pozycja.Jednostka = material.Jednostka;
            // The row quantity is fixed at 1 here, while the calculator above was given
            // material.Ilosc.
            pozycja.Ilosc = 1.0m;
            pozycja.CenaNetto = cenaNetto;
            pozycja.CenaBrutto = cenaBrutto;
            pozycja.VAT = material.CenaZakupuVat;
            pozycja.Rabat = 0m;
            pozycja.WartoscNetto = wartoscNetto;
            pozycja.WartoscBrutto = wartoscBrutto;
            pozycja.WartoscNettoPoRabacie = wartoscNettoPoRabacie;
            pozycja.WartoscBruttoPoRabacie = wartoscBruttoPoRabacie;
            // The row takes the document's pricing mode; the material's own flag only chose how
            // the prices above were computed.
            pozycja.LiczOdCenBrutto = Dokument.Dokument.LiczOdCenBrutto;
            pozycja.DataUtworzenia = DateTime.Now;
            pozycja.KtoUtworzyl = CCommonSettings.CurrentUserProfile.Id;
            pozycja.Usuniety = false;

            // Adding to Dokument.Pozycje updates the grid through bindingSourcePZ, and the
            // validation and recalculation that follow refresh the flags and totals.
            Dokument.Pozycje.Add(pozycja);
            ValidateItems();
            PrzeliczDokumentPZ();
        }

        private void DodajTowar(PozycjaMagazynowaBase towar)
        {
            // If the document has no supplier yet and the incoming item names one, that supplier
            // is adopted just as if it had been picked in the dialog.
            if ((Dokument.Dokument.IDKontrahenta <= 0) && (towar.IdDostawcy > 0))
            {
                WyborKontrahenta_WyborKontrahenta(this, FWyborKontrahenta.CreateArgs(towar.IdDostawcy));
            }

            PozycjaPZ pozycja = new PozycjaPZ();

            // Unlike the CMaterial overload, this one keeps the item's own quantity and discount,
            // both in the calculation and on the row.
            LicznikCen cena = new LicznikCen(2, CCommonSettings.MiejscPoPrzecinkuIlosc)
            {
                SposobLiczenia = towar.LiczOdCenBrutto // czy są to ceny brutto czy netto
                ? SposobLiczenia.Brutto : SposobLiczenia.Netto
            };

            decimal
                wejNetto = towar.LiczOdCenBrutto ? 0 : towar.CenaNetto,
                wejBrutto = towar.LiczOdCenBrutto ? towar.CenaBrutto : 0;

            cena.PrzeliczWierszCenowy(wejNetto, wejBrutto, towar.VAT, towar.Ilosc, towar.Rabat, out decimal cenaNetto, out decimal cenaBrutto, out _, out _, out decimal wartoscNetto, out decimal wartoscBrutto, out decimal wartoscNettoPoRabacie, out decimal wartoscBruttoPoRabacie);

            pozycja.IdPZ = Dokument.Dokument.Id;
            pozycja.Guid = Guid.NewGuid().ToString().ToUpper();
            pozycja.IdMaterialu = towar.IdMaterialu;
            pozycja.NazwaTowaru = towar.NazwaTowaru;
            pozycja.Format = towar.Format;
            pozycja.KodTowaru = towar.KodTowaru;
            pozycja.KodGTU = towar.KodGTU;
            pozycja.KodPKWiU = towar.KodPKWiU;
            pozycja.KodCN = towar.KodCN;
            pozycja.Jednostka = towar.Jednostka;
            pozycja.Ilosc = towar.Ilosc;
            pozycja.CenaNetto = cenaNetto;
            pozycja.CenaBrutto = cenaBrutto;
            pozycja.VAT = towar.VAT;
            pozycja.Rabat = towar.Rabat;
            pozycja.WartoscNetto = wartoscNetto;
            pozycja.WartoscBrutto = wartoscBrutto;
            pozycja.WartoscNettoPoRabacie = wartoscNettoPoRabacie;
            pozycja.WartoscBruttoPoRabacie = wartoscBruttoPoRabacie;
            pozycja.LiczOdCenBrutto = Dokument.Dokument.LiczOdCenBrutto;
            // The creation stamp is today's date here, while the CMaterial overload uses the
            // current date and time.
            pozycja.DataUtworzenia = DateTime.Today;
            pozycja.KtoUtworzyl = CCommonSettings.CurrentUserProfile.Id;
            pozycja.Usuniety = false;

            Dokument.Pozycje.Add(pozycja);
            ValidateItems();
            PrzeliczDokumentPZ();
        }

        /// <summary>
        /// Przelicza dokument PZ.
        /// </summary>
        private void PrzeliczDokumentPZ()
        {
            Dokument.Dokument.LiczOdCenBrutto = DataGettingHelper.ToBool(checkEditLiczOdBrutto.EditValue, false);
            Dokument.PrzeliczDokument();
            textEditWartoscNetto.EditValue = Dokument.Dokument.WartoscNetto;
            textEditWartoscBrutto.EditValue = Dokument.Dokument.WartoscBrutto;
            gridViewPZ.RefreshData();
        }

        /// <summary>
        ///     Sprawdza ponownie stany wszystkich towarów na liście.
        /// </summary>
        private void RevalidateItems()
        {
            foreach (IGrouping<int, PozycjaPZ> iGrouping in Dokument.Pozycje.Where(x => x.IdMaterialu.HasValue).GroupBy(x => x.IdMaterialu.Value))
            {
                DateTime dzien = textEditPZData.DateTime.Date;
                int m = DataGettingHelper.ToInt(comboBoxEditMagazyny.EditValue);
                int id = iGrouping.Key;
                decimal iloscSum = iGrouping.Sum(x => x.Ilosc);
                ValidateItem(new DataIdIlosc(dzien, m, id, iloscSum));
            }
        }

        /// <summary>
        ///     Validates all items on the list.
        /// </summary>
        private void ValidateItems()
        {
            _magazynsCorrect = true;
            _illegalItemsPresent = false;

            foreach (IGrouping<int, PozycjaPZ> iGrouping in Dokument.Pozycje.Where(x => x.IdMaterialu.HasValue).GroupBy(x => x.IdMaterialu.Value))
            {
                DateTime dzien = textEditPZData.DateTime.Date;
                int m = DataGettingHelper.ToInt(comboBoxEditMagazyny.EditValue);
                int id = iGrouping.Key;
                decimal iloscSum = iGrouping.Sum(x => x.Ilosc);
                DataIdIlosc dataId = new DataIdIlosc(dzien, m, id, iloscSum);
                //fill the dictionary
                if (!CorrectMagazyns().ContainsKey(dataId))
                {
                    ValidateItem(dataId);
                }


                if (CorrectMagazyns()[dataId] == false)
                {
                    _magazynsCorrect = false;
                }

                if (iGrouping.Any(i => i.CenaNetto > GetCenaZakupu(i.IdMaterialu.Value)))
                {
                    _illegalItemsPresent = true;
                }
            }

            if (!_magazynsCorrect)
            {
                labelControlBrakTowarow.Text = "Wystawienie dokumentu spowoduje powstawanie ujemnych stanów magazynowych.";
                labelControlBrakTowarow.Visible = true;
            }
            else
            {
                labelControlBrakTowarow.Visible = false;
            }

            // The price warning is shown only for new documents, matching the question in
            // IsFormValid and the gold cell colouring.
            if (_illegalItemsPresent && IsDocumentNew)
            {
                labelControlCenyZakupuZPowiazan.Text = "Na liście znajdują się towary, których cena zakupu netto jest wyższa niż cena zakupu netto w bazie materiałowej. " +
                                                       "Wyróżnione wiersze wskazują te towary.";
                labelControlCenyZakupuZPowiazan.Visible = true;
            }
            else
            {
                labelControlCenyZakupuZPowiazan.Visible = false;
            }
        }

        /// <summary>
        ///     Wczytuje dodatkowe rzeczy do formatki, jak definicje uzupełnień, numerację etc.
        /// </summary>
        private void FilDocument()
        {
            // Keeps change handlers from reacting while the controls are loaded from the document.
            m_InProgressDocumentCreating = true;

            bindingSourcePZ.DataSource = Dokument.Pozycje;

            // Reloads the supplier's display data from its id. The name box is overwritten a few
            // lines below with the stored DokumentOdebral, while the address stays from the
            // supplier record.
            if (Dokument.Dokument.IDKontrahenta > 0)
            {
                WyborKontrahenta_WyborKontrahenta(this, FWyborKontrahenta.CreateArgs(Dokument.Dokument.IDKontrahenta));
            }

            // Captured before the date control changes, so the stock check can compare the stored
            // date with any new date the user enters.
            _oldDate = Dokument.Dokument.Data;

            comboBoxEditMagazyny.EditValue = Dokument.Dokument.IDMagazynu;
            this.textEditPZData.DateTime = this.Dokument.Dokument.Data;
            this.textEdit_WystawilImieNazwisko.Text = this.Dokument.Dokument.DokumentWystawil;
            this.textEdit_KontrahentNazwa.Text = this.Dokument.Dokument.DokumentOdebral;
            this.memoEdit_Tytul.Text = this.Dokument.Dokument.Tytul;
            this.memoEditUwagi.Text = this.Dokument.Dokument.Uwagi;
            // A template id of 0 or less falls back to the default from settings; the label
            // template follows the same rule.
            this.comboBoxEditSzablon.EditValue = this.Dokument.Dokument.SzablonWydruku > 0
                ? this.Dokument.Dokument.SzablonWydruku
                : CCommonSettings.DomyslnySzablonPZ;
            this.comboBoxEditSzablonEtykiety.EditValue = this.Dokument.Dokument.SzablonEtykietID > 0
                ? this.Dokument.Dokument.SzablonEtykietID
                : CCommonSettings.DomyslnySzablonListyEtykiet;

            // A read-only document locks the grid, the totals and the item buttons;
            // simpleButtonWyczyścDatę_Click unlocks them again.
            bool jestEdytowalny = !Dokument.Dokument.TylkoDoOdczytu;
            this.gridViewPZ.OptionsBehavior.ReadOnly = Dokument.Dokument.TylkoDoOdczytu;
            this.textEditWartoscBrutto.Enabled = jestEdytowalny;
            this.textEditWartoscNetto.Enabled = jestEdytowalny;
            this.simpleButtonWybierzTowar.Enabled = jestEdytowalny;
            this.simpleButtonUsunTowar.Enabled = jestEdytowalny;

            this.comboBoxEditWalutaSymbol.Text = Dokument.Dokument.WalutaSymbol;
            this.textEditWalutaKurs.EditValue = Dokument.Dokument.WalutaKurs;
            this.Text = $"Edycja PZ Nr {Dokument.Dokument.NumerWlasny}";
            this.tortazoNumerDokumentu.Text = Dokument.Dokument.NumerWlasny;
            this.checkEditLiczOdBrutto.EditValue = this.Dokument.Dokument.LiczOdCenBrutto;
            this.imageComboBoxFlaga.EditValue = Dokument.Dokument.IDFlagi;
            this.checkEditWidoczny.Checked = Dokument.Dokument.Widoczny;

            // Stock and price checks run only for editable documents; the totals are recomputed in
            // both cases.
            if (jestEdytowalny)
            {
                ValidateItems();
            }
            PrzeliczDokumentPZ();

            // Loads the numbering lines for the header into the number control, which SetDocument
            // later reads from.
            tortazoNumerDokumentu.WczytajNumeracje(Dokument.Dokument);

            m_InProgressDocumentCreating = false;
        }

        /// <summary>
        /// Document templates are appended in cache order. Label templates are taken in descending
        /// name order and each is inserted at index 0, so the list ends up ascending; for example,
        /// B then A gives A, B. Both combos then select the configured defaults.
        /// </summary>
        private void FillPrintedTemplates()
        {
            foreach (ISzablonWydruku _tempSzablon in DatabaseCache.Cache.SzablonyWydrukow.Where(i => i.Typ == "Dokument_PZWZ"))
            {
                comboBoxEditSzablon.Properties.Items.Add(new ImageComboBoxItem(_tempSzablon.Nazwa, _tempSzablon.Id, 0));
            }
            foreach (ISzablonWydruku _tempSzablon in DatabaseCache.Cache.SzablonyWydrukow.Where(i => i.Typ == "Etykiety").OrderByDescending(i => i.Nazwa))
            {
                comboBoxEditSzablonEtykiety.Properties.Items.Insert(0, new ImageComboBoxItem(_tempSzablon.Nazwa, _tempSzablon.Id, 0));
            }
            comboBoxEditSzablon.EditValue = CCommonSettings.DomyslnySzablonPZ;
            comboBoxEditSzablonEtykiety.EditValue = CCommonSettings.DomyslnySzablonListyEtykiet;
        }

        /// <summary>
        /// Fills the GTU code editor with an empty first entry, which allows no code, followed by
        /// every visible code; the stored value is the code's name.
        /// </summary>
        private void DocumentWydrukiItems()
        {
            templatesEditRepositoryImageComboBoxItem.Items.Clear();

            templatesEditRepositoryImageComboBoxItem.Items.Add(new ImageComboBoxItem(String.Empty, String.Empty, -1));

            foreach (ISlownik _tempSlownik in DatabaseCache.Cache.KodyGTU.Where(i => i.Widoczny))
            {
                templatesEditRepositoryImageComboBoxItem.Items.Add(new ImageComboBoxItem(_tempSlownik.Nazwa, _tempSlownik.Nazwa, -1));
            }
        }

        /// <summary>
        /// Lists active warehouses by name and selects the default one, or the first active one by
        /// name when none is the default. SingleOrDefault throws when more than one warehouse is
        /// marked default, and First throws when no warehouse is active.
        /// </summary>
        private void DocumentWydrukiItemsEtykiety()
        {
            var magazyny = DatabaseCache.Cache.Magazyny;

            comboBoxEditMagazyny.Properties.Items.Clear();
            foreach (var x in magazyny.Where(x => x.Aktywny).OrderBy(x => x.Nazwa))
            {
                comboBoxEditMagazyny.Properties.Items.Add(new ImageComboBoxItem(x.Nazwa, x.ID, -1));
            }
            var defaultMagazyn = magazyny.SingleOrDefault(x => x.Domyslny);
            this.comboBoxEditMagazyny.EditValue = defaultMagazyn == null
            ? magazyny.Where(x => x.Aktywny).OrderBy(x => x.Nazwa).First().ID
            : defaultMagazyn.ID;
        }

        /// <summary>
        /// Copies custom field values from the given document into Dokument, then reloads the
        /// editor dictionary from the result.
        /// </summary>
        private void CopyCustomFields(DokumentPZ zrodlo)
        {
            DokumentPolaDodatkoweHelper.CopyCustomFieldsFrom(Dokument, zrodlo);
            DokumentPolaDodatkoweHelper.FillCustomFieldsDictionary(Dokument, _customFields);
        }

        /// <summary>
        /// Takes the custom field definition for PZ documents, builds editors from the current
        /// document's values and lays them out on the tab control; Dokument must already be set.
        /// </summary>
        private void LoadCustomFields()
        {
            CustomFieldsDefinition definition = CustomFieldsCache.Cache.Definitions[PolaDodatkoweTypDokumentu.DokumentPZ];
            _customFields = CustomFieldDictionaryFactory.Instance.CreateCustomFields(Dokument.PolaDodatkowe, definition);
            RefreshCustomFields(definition, _customFields);
        }


        /// <summary>
        ///     Uzupełnia dokument danymi z formatki.
        /// </summary>
        private void SetDocument()
        {
            Dokument.Dokument.IDMagazynu = DataGettingHelper.ToInt(this.comboBoxEditMagazyny.EditValue);
            Dokument.Dokument.IDFlagi = DataGettingHelper.ToNullableInt(this.imageComboBoxFlaga.EditValue);
            Dokument.Dokument.Data = this.textEditPZData.DateTime;
            Dokument.Dokument.DokumentWystawil = this.textEdit_WystawilImieNazwisko.Text.Trim();
            Dokument.Dokument.DokumentOdebral = this.textEdit_KontrahentNazwa.Text.Trim();
            Dokument.Dokument.Tytul = this.memoEdit_Tytul.Text.Trim();
            Dokument.Dokument.NumerWlasny = this.tortazoNumerDokumentu.NumerDokumentu.Trim();
            Dokument.Dokument.GuidLiniiNumeracji =
                this.tortazoNumerDokumentu.GuidLiniiNumeracji;
            Dokument.Dokument.Uwagi = this.memoEditUwagi.Text.Trim();
            Dokument.Dokument.SzablonWydruku = DataGettingHelper.ToInt(comboBoxEditSzablon.EditValue, CCommonSettings.DomyslnySzablonPZ);
            Dokument.Dokument.SzablonEtykietID = DataGettingHelper.ToInt(comboBoxEditSzablonEtykiety.EditValue, CCommonSettings.DomyslnySzablonListyEtykiet);
            Dokument.Dokument.WalutaSymbol = this.comboBoxEditWalutaSymbol.Text;
            // A missing or unreadable exchange rate becomes 1.
            Dokument.Dokument.WalutaKurs = DataGettingHelper.ToDecimal(this.textEditWalutaKurs.EditValue, 1, 6);
            Dokument.Dokument.LiczOdCenBrutto = DataGettingHelper.ToBool(checkEditLiczOdBrutto.EditValue, false);
            Dokument.Dokument.Widoczny = DataGettingHelper.ToBool(this.checkEditWidoczny.Checked);
            Dokument.Dokument.DMDate = DateTime.Now;
            Dokument.Dokument.DMUserID = CCommonSettings.CurrentUserProfile.Id;
            Dokument.Dokument.DMUserName = CCommonSettings.CurrentUserProfile.Nazwa;

            DokumentPolaDodatkoweHelper.ZapiszPolaDodatkowe(Dokument, _customFields);

            ValidateItems();
            PrzeliczDokumentPZ();
        }
        
        /// <summary>
        /// Explicit interface members forward to the static printer and to the base class's edit
        /// and new-document methods.
        /// </summary>
        void IEdycjaPZ.PrintDocument(int idDokumentu)
        {
            PrintDocument(idDokumentu);
        }

        void IEdycjaPZ.DocumentEdit(int documentId)
        {
            base.DocumentEdit(documentId);
        }

        void IEdycjaPZ.DocumentNew()
        {
            base.DocumentNew();
        }

        /// <summary>
        /// Both ShowDialog overloads forward to the form's own modal display.
        /// </summary>
        DialogResult IShowableDialog.ShowDialog()
        {
            return ShowDialog();
        }

        DialogResult IShowableDialog.ShowDialog(IWin32Window owner)
        {
            return base.ShowDialog(owner);
        }
    }
}
