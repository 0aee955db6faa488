/*
 * Edits one DokumentRW in a WinForms dialog: the header is copied into editors, the line list is
 * bound to the grid, and the editors are copied back into the object on save. Stock batches per
 * material are cached for the selected warehouse and the document date. From that cache the form
 * derives per-material availability flags, which drive the red quantity cells and the shortage
 * warning. Lines enter through the material picker or a barcode scan, and both go through
 * UzupelnijPozycje. Grouping splits lines across stock batches and merges the pieces. Dokument
 * must be assigned before the form is filled, and two loading flags keep combo handlers from
 * recomputing while controls are filled in code.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

using BaseClasses;
using BaseClasses.Database;
using BaseClasses.Helpers;
using BaseClasses.Interfaces;
using BaseClasses.Interfaces.Entities;
using BaseClasses.Interfaces.Functional;
using BaseClasses.PriceComputator;
using CommonClasses.BarCode;
using CommonClasses.Enums;
using DatabaseLibraries;
using DatabaseLibraries.DatabaseObjectProvider.Cache;
using DatabaseLibraries.DatabaseObjectProvider.DokumentPWRW;
using DatabaseLibraries.DatabaseObjectProvider.PolaDodatkowe;
using DatabaseLibraries.DatabaseObjectProvider.Towary;
using DatabaseLibraries.Helpers;
using DatabaseLibraries.Model;
using DialogsCommon;
using FormEditCommon.Helpers;
using PolaDodatkowe;
using PolaDodatkowe.Forms;
using PolaDodatkowe.Helpers;
using Wydruki;

namespace FormEditCommon
{
    public partial class FDocRW : FDokumentWydania, IEdycjaRW, IShowableDialog, IRefreshCustomFieldsForm
    {
        #region VARIABLES

        /// <summary>
        /// Built once in the constructor and fed every key in Form_KeyDown; a recognized code calls
        /// KodKreskowyRozpoznany.
        /// </summary>
        private readonly BarCodeResolver m_IdentyfikatorKodowKreskowych;
        /// <summary>
        /// Lazily created by GetNavigatorDokumentu and used only to look materials up by EAN.
        /// </summary>
        private NavBDMaterialy m_Navigator;

        /// <summary>
        /// Set for the whole of WczytajDaneFormularza, so BruttoNetto_Changed and
        /// LiczOdBruttoNetto_Changed ignore combo values that code assigns rather than the user.
        /// </summary>
        private Boolean m_DuringMagValueChanged = false;
        /// <summary>
        /// True only when every material on a new document is covered by stock.
        /// </summary>
        private Boolean m_WszystkieTowaryDostepneNaMagazyniach = false;
        /// <summary>
        /// Per-material availability flags, written only by DodajInformacjeoBrakachWKluczu and only
        /// for new documents. The cell painter and WyliczWartoscDokumentu read them, and
        /// SprawdzBraki clears them together with the stock cache.
        /// </summary>
        private Dictionary<int, Boolean> m_WszystkieTowaryDostepneNaMagazynieDlaPozycji = new Dictionary<Int32, Boolean>();
        /// <summary>
        /// Stock batch lists keyed by material id, read for the current warehouse and date.
        /// </summary>
        private Dictionary<int, List<PozycjaStanuTowaru>> m_StanyMagazynuDlaPozycji = new Dictionary<Int32, List<PozycjaStanuTowaru>>();
        /// <summary>
        /// Background for quantity cells whose material has a false availability flag.
        /// </summary>
        private readonly Color m_KolorKomorkiBrakTowaru = Color.FromArgb(255, 194, 186);
        private Dictionary<DataIdIlosc, bool> m_ProdukcjaTowarow;
        /// <summary>
        /// Custom field values for the document. WczytajPolaDodatkowe builds them,
        /// KopiujCustomFields refills them, and AktualizujObiektDokumentuRW writes them back before
        /// the save.
        /// </summary>
        private Dictionary<String, CommonClasses.PolaDodatkowe.CustomField> m_CustomFieldsCache;

        /// <summary>
        /// Returns the editor value as is, time part included, whereas the stock queries in this
        /// form use only its Date part.
        /// </summary>
        protected override DateTime DataWydania
        {
            get
            {
                return dateRW.DateTime;
            }
        }

        /// <summary>
        /// Replaced when a document is loaded, created, copied or saved. WczytajDaneFormularza
        /// binds the grid to this object's Pozycje list, so the property must be set before that
        /// call.
        /// </summary>
        public DokumentRW Dokument { get; set; }

        /// <summary>
        /// Falls back to a fixed id when the combo value cannot be converted.
        /// </summary>
        protected override int IdMagazynu
        {
            get
            {
                return DataGettingHelper.ToInt(cbMagazyn.EditValue, 1);
            }
        }

        /// <summary>
        /// Hands the same line list the grid edits to the base class as recomputable rows.
        /// </summary>
        protected override IEnumerable<IWierszPrzeliczalny> Pozycje
        {
            get
            {
                return Dokument.Pozycje;
            }
        }

        /// <summary>
        /// Shortage checking applies to new documents only, matching the IsDocumentNew guards
        /// below.
        /// </summary>
        protected override bool SprawdzajBrakiTowaru
        {
            get { return IsDocumentNew; }
        }

        #endregion

        #region PROPERTIES

        /// <summary>
        /// Creates the dictionary on first read, so this property never returns null.
        /// </summary>
        private Dictionary<DataIdIlosc, Boolean> ProdukcjaTowarow
        {
            get
            {
                if (null == m_ProdukcjaTowarow) m_ProdukcjaTowarow = new Dictionary<DataIdIlosc, bool>();
                return m_ProdukcjaTowarow;
            }
        }

        #endregion

        /// <summary>
        /// InitializeComponent must run first: the controls it creates are needed by the key hook
        /// and by the permission check on wysSaldo below.
        /// </summary>
        public FDocRW()
        {
            InitializeComponent();

            // With KeyPreview on, the form receives keys before the focused control, which lets
            // scans and shortcuts work from inside the grid.
            KeyPreview = true;
            KeyDown += Form_KeyDown;

            // The same callback is registered for each enabled symbology. With none enabled, scans
            // are never recognized as codes.
            m_IdentyfikatorKodowKreskowych = new BarCodeResolver(null);
            if (CCommonSettings.BarCodeEnabledUPC)
                m_IdentyfikatorKodowKreskowych.RegisterForCode(BarCodeType.Upc, KodKreskowyRozpoznany);
            if (CCommonSettings.BarCodeEnabledEAN8)
                m_IdentyfikatorKodowKreskowych.RegisterForCode(BarCodeType.Ean8, KodKreskowyRozpoznany);
            if (CCommonSettings.BarCodeEnabledEAN13)
                m_IdentyfikatorKodowKreskowych.RegisterForCode(BarCodeType.Ean13, KodKreskowyRozpoznany);
            if (CCommonSettings.BarCodeEnabledCode128)
                m_IdentyfikatorKodowKreskowych.RegisterForCode(BarCodeType.Code128, KodKreskowyRozpoznany);

            if (!DesignMode)
            {
                // The print button needs the warehouse quantity permission; Inicjalizacja applies
                // the same check again.
                wysSaldo.Enabled = CCommonSettings.CurrentUserProfile.HasAccessTo(SecAccess.Transaction.DocumentsWarehouseQuantity);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // components holds designer-created components; the form's own fields, such as the
            // barcode resolver, are not disposed here.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region PRIVATE

        /// <summary>
        /// Created on first use and shared by all later scans.
        /// </summary>
        private NavBDMaterialy GetNavigatorDokumentu()
        {
            if (null == m_Navigator) m_Navigator = new NavBDMaterialy(true, false);
            return m_Navigator;
        }

        /// <summary>
        /// Wired to the add button; it always adds through the picker and never removes.
        /// </summary>
        private void AddOrRemovePozycja_Click(object sender, EventArgs e)
        {
            DodajPozycje();
        }

        private void AnulujZmany_Click(object sender, EventArgs e)
        {
            CommandCancel();
        }

        /// <summary>
        /// Wired to the delete button; removes the focused grid row.
        /// </summary>
        private void UsunPozycje_Click(object sender, EventArgs e)
        {
            UsunPozycje();
        }

        /// <summary>
        /// KeyPreview routes every key here first. The barcode resolver sees it before the
        /// shortcuts and may mark it handled, in which case no shortcut runs. F12 or Ctrl with
        /// keypad plus adds lines, and Ctrl with keypad minus removes the focused line.
        /// </summary>
        private void Form_KeyDown(object sender, KeyEventArgs e)
        {
            m_IdentyfikatorKodowKreskowych.ProcessKey(e);
            if (!e.Handled)
            {
                if ((e.KeyCode == Keys.F12) || (e.Control && e.KeyCode == Keys.Add))
                {
                    DodajPozycje();
                }
                else if (e.Control && e.KeyCode == Keys.Subtract)
                {
                    UsunPozycje();
                }
            }
        }

        /// <summary>
        /// Without the template permission the click does nothing.
        /// </summary>
        private void EditSzablon_Click(object sender, EventArgs e)
        {
            if (!CCommonSettings.CurrentUserProfile.HasAccessTo(SecAccess.Transaction.DocumentsWarehouseEditTemplates)) return;

            Int32 idSzablon = DataGettingHelper.ToInt(cbDrukRW.EditValue);
            Drukarnia.EditSchema(this, idSzablon);
        }

        private void EditSzablon2_Click(object sender, EventArgs e)
        {
            // Same permission gate as EditSzablon_Click, but it edits the template chosen in the
            // label template combo.
            if (!CCommonSettings.CurrentUserProfile.HasAccessTo(SecAccess.Transaction.DocumentsWarehouseEditTemplates)) return;

            Int32 idSzablon = DataGettingHelper.ToInt(cbDrukEtykiet.EditValue);
            Drukarnia.EditSchema(this, idSzablon);
        }

        private void btnGO_Click(object sender, EventArgs e)
        {
            // Opens the help address kept in DokumentHelper; the second argument is passed as
            // null.
            GlobalHelper.OpenSite(DokumentHelper.UrlOdpowiedzFiskalna, null);
        }

        /// <summary>
        /// The label preview works on the document in memory, so it does not need a saved Id. The
        /// printer is disposed even if the preview throws.
        /// </summary>
        private void BPodgladEtykiet_Click(object sender, EventArgs e)
        {
            // The printer object is given WaitMessage.Show as its constructor argument.
            Drukarnia druk = new Drukarnia(WaitMessage.Show);
            try
            {
                Int32 id = DataGettingHelper.ToInt(cbDrukEtykiet.EditValue);
                druk.WydrukEtykiet(Dokument, Drukarnia.PrintAction.Preview, id);
            }
            finally
            {
                druk.Dispose();
            }
        }

        /// <summary>
        /// Printing goes by the saved document's Id, so new documents are refused until saved.
        /// </summary>
        private void PrintRW_Click(object sender, EventArgs e)
        {
            if (IsDocumentNew)
            {
                DH.ShowInfo(Resources.MwPrzedWydrukiem);
                return;
            }

            Drukarnia druk = new Drukarnia(WaitMessage.Show);
            try
            {
                Int32 id = DataGettingHelper.ToInt(cbDrukRW.EditValue);
                // Id.Value is safe here because the IsDocumentNew guard above has already returned
                // for unsaved documents.
                druk.WydrukRW(Dokument.Dokument.Id.Value, Drukarnia.PrintAction.Preview, id);
            }
            finally
            {
                druk.Dispose();
            }
        }

        private void Grupuj_Click(object sender, EventArgs e)
        {
            // The stock cache is refreshed first so the split below uses batches for the current
            // warehouse and date. Example: lines of 2 and 3 of one material against batches of 4
            // at 10.00 and 5 at 12.00 sum to 5, which gives a piece of 4 at 10.00 and a piece of 1
            // at 12.00.
            SprawdzBraki();
            List<PozycjaRW> listaPozycji = new List<PozycjaRW>();
            var grupy = Dokument.Pozycje.GroupBy(x => x.IdMaterialu.Value);
            foreach (IGrouping<Int32, PozycjaRW> grupa in grupy)
            {
                // The first line of each material supplies name, codes, unit, VAT and pricing mode
                // to every piece, so differing values on later lines of that material are not
                // carried over.
                PozycjaRW pozycja = grupa.First();
                Int32 idMaterialu = grupa.Key;
                // Quantities are summed and rounded to six places before splitting, the same
                // precision SprawdzBraki uses when it flags shortages.
                Decimal suma = Zaokraglanie.DecimalRound(grupa.Sum(x => x.Ilosc), 6);
                // Every material here has a stock list, because SprawdzBraki just filled the cache
                // for all materials on the document; the indexer throws KeyNotFoundException for a
                // missing key. Lines must have IdMaterialu set, as the grouping above reads
                // .Value.
                List<PozycjaStanuTowaru> listaMaterialow = m_StanyMagazynuDlaPozycji[idMaterialu];
                // Index into the batch list, advanced once per piece, so each batch is used at
                // most once per material.
                int magazynI = 0;
                // Splits the summed quantity across stock batches in list order, each piece taking
                // that batch's prices. Example: quantity 10 with batches of 4 and 3 gives lines of
                // 4 and 3, then 3 left over with no batch, which gets prices of zero. A material
                // whose quantities sum to zero or less produces no lines and drops out of the
                // document.
                while (suma > 0)
                {
                    // All batches are used up, so the whole remainder becomes one piece with no
                    // batch; CreatePozycjaRW then sets its prices to zero.
                    if (magazynI >= listaMaterialow.Count)
                    {
                        PozycjaRW nowaPozycja = CreatePozycjaRW(pozycja, suma, null);
                        listaPozycji.Add(nowaPozycja);
                        suma = 0;
                        continue;
                    }
                    // The remainder fits in the current batch, so it takes all of it at this
                    // batch's prices and the loop ends.
                    if (suma <= listaMaterialow[magazynI].Ilosc)
                    {
                        PozycjaRW nowaPozycja = CreatePozycjaRW(pozycja, suma, listaMaterialow[magazynI]);
                        listaPozycji.Add(nowaPozycja);
                        suma = 0;
                    }
                    else
                    {
                        PozycjaRW nowaPozycja = CreatePozycjaRW(pozycja, listaMaterialow[magazynI].Ilosc, listaMaterialow[magazynI]);
                        listaPozycji.Add(nowaPozycja);
                        // Rounded to six places, the same precision as the summed quantity, so the
                        // remainder compares consistently against the next batch.
                        suma = Zaokraglanie.DecimalRound(suma - listaMaterialow[magazynI].Ilosc, 6);
                    }
                    // Moves on to the next batch after each piece.
                    magazynI++;
                }
            }
            // Merges pieces whose material, codes, unit, prices, discount and VAT all match. Two
            // batches at the same price become one line; batches at different prices stay as
            // separate lines. The name is taken from the first piece of each group.
            var listaPogrupowana = listaPozycji.GroupBy(x => new
            {
                x.IdMaterialu,
                KodTowaru = x.KodTowaru,
                KodGTU = x.KodGTU,
                KodPKWiU = x.KodPKWiU,
                KodCN = x.KodCN,
                Format = x.Format,
                Jednostka = x.Jednostka,
                CenaNetto = x.CenaNetto,
                CenaBrutto = x.CenaBrutto,
                Rabat = x.Rabat,
                VAT = x.VAT,
            }).Select(x => new PozycjaRW()
            {
                DataUtworzenia = DateTime.Now,
                IdMaterialu = x.Key.IdMaterialu,
                KodTowaru = x.Key.KodTowaru,
                KodGTU = x.Key.KodGTU,
                KodPKWiU = x.Key.KodPKWiU,
                KodCN = x.Key.KodCN,
                Format = x.Key.Format,
                Jednostka = x.Key.Jednostka,
                CenaNetto = x.Key.CenaNetto,
                CenaBrutto = x.Key.CenaNetto, // nie pomyłka
                Rabat = x.Key.Rabat,
                VAT = x.Key.VAT,
                Ilosc = x.Sum(y => y.Ilosc),
                NazwaTowaru = x.First().NazwaTowaru,
            }).ToList();
            // The list is refilled in place rather than replaced, so the binding source set up in
            // WczytajDaneFormularza keeps showing it.
            Dokument.Pozycje.Clear();
            Dokument.Pozycje.AddRange(listaPogrupowana);
            // Totals are recomputed before the flags, and both read the new merged lines; the
            // flags reuse the cache SprawdzBraki filled at the start.
            WyliczWartoscRW();
            WyliczWartoscDokumentu();
        }

        private void ZapiszRW_Click(object sender, EventArgs e)
        {
            CommandSave();
        }

        /// <summary>
        /// Ignored during loading and while the form is being filled. The mode is pushed to every
        /// line before the document is recomputed, so all lines use the same basis.
        /// </summary>
        private void BruttoNetto_Changed(object sender, EventArgs e)
        {
            if (!m_DuringMagValueChanged && !base.DuringDataLoading)
            {
                // An empty or unconvertible combo value counts as false, which selects computing
                // from netto prices.
                Dokument.Dokument.LiczOdCenBrutto = DataGettingHelper.ToBool(cbBruttoNetto.EditValue, false);
                foreach (PozycjaRW rw in Dokument.Pozycje)
                {
                    rw.LiczOdCenBrutto = Dokument.Dokument.LiczOdCenBrutto;
                }
                // After this recompute the totals boxes are refreshed and the grid repainted so
                // the value columns match the new mode.
                Dokument.PrzeliczDokument();
                tbWartoscNetto.EditValue = Dokument.Dokument.WartoscNetto;
                tbWartoscBrutto.EditValue = Dokument.Dokument.WartoscBrutto;
                gridView.RefreshData();
            }
        }

        /// <summary>
        /// Wired to the date editor's change event. Stock is read as of the date, so shortages are
        /// recomputed.
        /// </summary>
        private void PickMagazyn_EditValueChanged(object sender, EventArgs e)
        {
            // Unlike the warehouse handler it does not check m_DuringMagValueChanged, so a date
            // assigned by WczytajDaneFormularza triggers it unless data loading is active.
            if (DuringDataLoading) return;

            SprawdzBraki();
            WyliczWartoscDokumentu();
        }

        /// <summary>
        /// Only columns that affect quantity or price trigger recomputation. Flags are updated
        /// before totals.
        /// </summary>
        private void View_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            if (e.Column == colNazwa
                || e.Column == colIlosc
                || e.Column == colCenaNetto
                || e.Column == colCenaBrutto
                || e.Column == colVat
                || e.Column == colRabat)
            {
                WyliczWartoscDokumentu();
                // WyliczWartoscRW ends with a grid refresh, so the cell highlights reflect the
                // flags computed just before it.
                WyliczWartoscRW();
            }
        }

        private void View_RowCellCustomDrawEventHandler(object sender, RowCellCustomDrawEventArgs e)
        {
            // Only the quantity column is painted; the cast guards against handles that do not map
            // to a line object.
            if (e.Column == colIlosc)
            {
                IWierszPrzeliczalny pozycja = gridView.GetRow(e.RowHandle) as IWierszPrzeliczalny;
                if (null != pozycja)
                {
                    // Materials without a flag entry, as on edited documents, are drawn normally;
                    // only a false flag paints the cell.
                    if (m_WszystkieTowaryDostepneNaMagazynieDlaPozycji.ContainsKey(pozycja.IdMaterialu.Value))
                    {
                        if (!m_WszystkieTowaryDostepneNaMagazynieDlaPozycji[pozycja.IdMaterialu.Value])
                        {
                            e.Appearance.BackColor = m_KolorKomorkiBrakTowaru;
                            e.Appearance.Options.UseBackColor = true;
                            e.Appearance.Options.UseForeColor = true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The VAT column is unbound; getting shows the stored code as text, and setting maps the
        /// text back to a code on the line.
        /// </summary>
        private void View_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if (e.Column == colVat)
            {
                PozycjaRW poz = e.Row as PozycjaRW;
                if (null != poz)
                {
                    if (e.IsGetData)
                    {
                        // The stored numeric code is turned back into display text, including the
                        // reserved codes set below.
                        e.Value = StawkiVATHelper.ToActualString(poz.VAT);
                    }
                    else if (e.IsSetData)
                    {
                        // Marker texts are matched before the integer parse and are stored as
                        // reserved codes. Text that matches no marker and is not an integer falls
                        // back to a fixed rate.
                        if (e.Value.ToString().ToUpper() == DocumentLibrariesVat.Helpers.Constants.BrakPodatku) { poz.VAT = 255; return; }
                        if (e.Value.ToString().ToUpper() == DocumentLibrariesVat.Helpers.Constants.PoleD) { poz.VAT = 254; return; }
                        if (e.Value.ToString().ToUpper() == DocumentLibrariesVat.Helpers.Constants.NP) { poz.VAT = 253; return; }
                        if (e.Value.ToString().ToUpper().Trim() == String.Empty) { poz.VAT = 252; return; }
                        if (e.Value.ToString().ToUpper().Trim() == DocumentLibrariesVat.Helpers.Constants.OO) { poz.VAT = 251; return; }

                        Int32 tmp;
                        // A plain integer is stored unchanged; for example, text 8 stores 8.
                        if (Int32.TryParse(e.Value.ToString(), out tmp))
                        {
                            poz.VAT = tmp; return;
                        }
                        poz.VAT = 23;
                    }
                }
            }
        }

        /// <summary>
        /// Wired to the warehouse combo's change event. Stock is re-read for the newly chosen
        /// warehouse.
        /// </summary>
        private void LiczOdBruttoNetto_Changed(object sender, EventArgs e)
        {
            // Both flags are checked because WczytajDaneFormularza assigns the warehouse inside
            // its own guard while data loading may also be active.
            if (DuringDataLoading || m_DuringMagValueChanged) return;

            SprawdzBraki();
            WyliczWartoscDokumentu();
        }

        private void WyborOdbiorca_WyborPracownika(object sender, WyborPracownikaEventArgs e)
        {
            // The text box is also filled because AktualizujObiektDokumentuRW reads the text box
            // on save, and that value then overwrites this one.
            Dokument.Dokument.DokumentOdebral = e.Pracownik.ImieNazwisko;
            tbOdbiorca.Text = e.Pracownik.ImieNazwisko;
        }

        private void WyborWydawca_WyborPracownika(object sender, WyborPracownikaEventArgs e)
        {
            // Same pattern as the receiver: the text box value is what the save writes back.
            Dokument.Dokument.DokumentWystawil = e.Pracownik.ImieNazwisko;
            tbWydajacy.Text = e.Pracownik.ImieNazwisko;
        }

        protected override IAuditableDocument GetAuditableDocument()
        {
            // The whole DokumentRW, header and lines together, is handed to the base class as the
            // auditable object.
            return Dokument;
        }

        protected override void Inicjalizacja()
        {
            // The base runs first; the lists loaded below then fill the combos before any document
            // values are assigned to them.
            base.Inicjalizacja();

            // The quantity editor mask takes its decimal places from the configured quantity
            // precision.
            repoMask.Mask.EditMask = String.Format(Resources.NumberRPattern, CCommonSettings.MiejscPoPrzecinkuIlosc);

            if (!DesignMode)
            {
                WczytajSzablonyWydruku();
                PopulateMagazyny(cbMagazyn);
                PopulateWaluty(txbWaluta);
                // Flags are limited to those of the template type shared by receipt, release and
                // RW documents.
                WczytajFlagi(cbFlaga, SzablonWydruku.TypSzablonuPrzyjecieWydanieRW);
            }

            wysSaldo.Enabled = CCommonSettings.CurrentUserProfile.HasAccessTo(SecAccess.Transaction.DocumentsWarehouseQuantity);
            // The template edit button is enabled by the same permission that EditSzablon_Click
            // checks again on click.
            wysKopiujSzablon.Enabled = CCommonSettings.CurrentUserProfile.HasAccessTo(SecAccess.Transaction.DocumentsWarehouseEditTemplates);
        }

        /// <summary>
        /// Access is checked by the warehouse Guid in upper-case text form. A warehouse id missing
        /// from the cache skips the check.
        /// </summary>
        protected override bool IsFormValid()
        {
            // No fallback is given here, unlike IdMagazynu, so an unconvertible value is looked up
            // as whatever ToInt returns by default.
            Int32 idMagazynu = DataGettingHelper.ToInt(cbMagazyn.EditValue);
            IMagazyn mag = DatabaseCache.Cache.Magazyny.FirstOrDefault(x => x.ID == idMagazynu);

            if (null != mag)
            {
                if (!CCommonSettings.CurrentUserProfile.HasAccessTo(mag.Guid.ToString(Resources.MagazynGuidFormatText).ToUpper()))
                {
                    DH.ShowInfo(Resources.RwDocumentPrzyjeciaWydaniaNazwaMagazynu + mag.Nazwa + Resources.WfNiePosiadaszUprawnienMagazynu);
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// The form values are copied into the object before anything else, which also recomputes
        /// totals. Producing missing goods runs only for new documents and before the save, on the
        /// lines, warehouse and date just copied. The saved object replaces the current one, and
        /// stock levels are refreshed after the save.
        /// </summary>
        protected override void DocumentSave()
        {
            AktualizujObiektDokumentuRW();
            if (IsDocumentNew)
            {
                ProdukcjaTowarowHelper.ProdukujBrakujaceTowary(Dokument.Pozycje, Dokument.Dokument.IDMagazynu, Dokument.Dokument.Data);
            }
            Dokument = DokumentRW.Zapisz(Dokument);
            StanyMagazynu.AktualizacjaStanow();
        }

        /// <summary>
        /// Data loading brackets the load so handlers that check DuringDataLoading skip.
        /// SprawdzBraki fills the stock cache that grouping needs, though flags are not set for
        /// edited documents. Grouping is disabled for them.
        /// </summary>
        protected override void OnDocumentEdit(int documentId)
        {
            BeginDataLoading();

            Dokument = DokumentRW.WczytajDokument(documentId);
            WczytajDaneFormularza();
            WczytajPolaDodatkowe();
            SprawdzBraki();
            ileCB.Enabled = false;

            EndDataLoading();
        }

        /// <summary>
        /// The warehouse is read from the combo before the new document is made, so the new
        /// document keeps the current selection.
        /// </summary>
        protected override void OnDocumentNew()
        {
            Int32 idMagazynu = DataGettingHelper.ToInt(cbMagazyn.EditValue);

            Dokument = new DokumentRW();
            Dokument.Dokument.IDMagazynu = idMagazynu;
            // Document and creation dates are set to today without a time part, while the change
            // stamp below keeps the current time.
            Dokument.Dokument.Data = DateTime.Today;
            Dokument.Dokument.DataUtworzenia = DateTime.Today;
            Dokument.Dokument.KtoUtworzyl = CCommonSettings.CurrentUserProfile.Id;
            Dokument.Dokument.SzablonWydruku = CCommonSettings.DomyslnySzablonRW;
            Dokument.Dokument.LiczOdCenBrutto = CCommonSettings.LiczOdCenBrutto;
            Dokument.Dokument.IDFlagi = CCommonSettings.DomyslnaFlaga;
            Dokument.Dokument.DCDate = DateTime.Now;
            Dokument.Dokument.DCUserID = CCommonSettings.CurrentUserProfile.Id;
            Dokument.Dokument.DCUserName = CCommonSettings.CurrentUserProfile.Nazwa;

            // The stock cache is not filled here, so flags appear once a line is added or the
            // warehouse or date changes.
            WczytajDaneFormularza();
            WczytajPolaDodatkowe();
            Text = Resources.RwDocumentPrzyjeciaNowyTytulFormularza;
        }

        /// <summary>
        /// The form is disposed when the dialog closes, and its result is returned.
        /// </summary>
        public static DialogResult EditDocument(int idDokumentu)
        {
            using (FDocRW form = new FDocRW())
            {
                form.DocumentEdit(idDokumentu);
                return form.ShowDialog();
            }
        }

        /// <summary>
        /// Loads an existing document and marks it new so shortage checks apply. The Id is cleared
        /// and fresh document and line Guids are assigned, so nothing in the copy shares an
        /// identity with the source. The own number is cleared, and date, creator and change stamps
        /// are reset to today and the current user.
        /// </summary>
        public void Kopiuj(int idRW)
        {
            Inicjalizacja();
            IsDocumentNew = true;
            // IsDocumentNew is already true when the source is loaded, so later flag computations
            // treat the copy as new.
            Dokument = DokumentRW.WczytajDokument(idRW);
            WczytajPolaDodatkowe();
            KopiujCustomFields(Dokument);
            Dokument.Dokument.Guid = GlobalHelper.GetNewGuidAsString();
            Dokument.Dokument.Id = null;
            Dokument.Dokument.Data = DateTime.Today;
            Dokument.Dokument.DataUtworzenia = DateTime.Today;
            Dokument.Dokument.KtoUtworzyl = CCommonSettings.CurrentUserProfile.Id;
            Dokument.Dokument.NumerWlasny = String.Empty;
            Dokument.Dokument.DCDate = DateTime.Now;
            Dokument.Dokument.DCUserID = CCommonSettings.CurrentUserProfile.Id;
            Dokument.Dokument.DCUserName = CCommonSettings.CurrentUserProfile.Nazwa;

            foreach (PozycjaRW pozycja in Dokument.Pozycje)
            {
                // Line Guids use the same format and upper-casing as lines created in
                // UzupelnijPozycje.
                pozycja.Guid = Guid.NewGuid().ToString(Resources.GuidFormat).ToUpper();
            }
            // The form is refilled after the identity reset, so the cleared number is what the
            // title and number editor show; the title is then replaced with the new-document
            // title.
            WczytajDaneFormularza();
            Text = Resources.RwDocumentPrzyjeciaNowyTytulFormularza;
        }

        public void RefreshCustomFields(CommonClasses.PolaDodatkowe.Definitions.CustomFieldsDefinition definition,
            Dictionary<String, CommonClasses.PolaDodatkowe.CustomField> customFields)
        {
            // Builds the custom field controls on the document tab from the definition and the
            // current values.
            PolaDodatkowe.Helpers.CustomFieldsDefinitionHelper.BuildCustomFields<CDokumentPWRW>(definition, tabDokument, Dokument, customFields);
        }

        /// <summary>
        ///  Uproszczona obsługa skanera kodu kreskowego.
        /// </summary>
        private void KodKreskowyRozpoznany(string kod)
        {
            // The navigator is queried twice, once to test the code and once to fetch the match;
            // the full material is then loaded by id and its CMaterial is passed on.
            if (GetNavigatorDokumentu().Exists(Resources.nav_bd_materiałyZnajdźPoKodzieEan, kod))
            {
                // gdy EAN istnieje dodaj pozycję z materiałem o tym EANie
                Towar t = Towar.WczytajTowar(GetNavigatorDokumentu().DajMaterialWedlugEAN(kod).Id);
                UzupelnijPozycje(t.Dokument);
            }
            else
            {
                // gdy EAN nie istnieje otwórz okno z nowym materiałem i wpisanym EANem
                using (FEdycjaTowaru frm = new FEdycjaTowaru())
                {
                    frm.NowyIndeksTowaru(kod);
                    // A line is added only when the new material dialog closes with OK, using the
                    // material it created.
                    if (frm.ShowDialog() == DialogResult.OK) UzupelnijPozycje(frm.Material);
                }
            }
        }

        /// <summary>
        /// Same warehouse access check as IsFormValid, but before opening the picker. An id missing
        /// from the cache skips it.
        /// </summary>
        private void DodajPozycje()
        {
            Int32 idMagazynu = DataGettingHelper.ToInt(cbMagazyn.EditValue);
            IMagazyn mag = DatabaseCache.Cache.Magazyny.FirstOrDefault(x => x.ID == idMagazynu);

            if (null != mag)
            {
                if (!CCommonSettings.CurrentUserProfile.HasAccessTo(mag.Guid.ToString(Resources.MagazynGuidFormatText).ToUpper()))
                {
                    DH.ShowInfo(Resources.RwDocumentPrzyjeciaWydaniaNazwaMagazynu + mag.Nazwa + Resources.WfNiePosiadaszUprawnienMagazynu);
                    return;
                }
            }

            // Each selection in the picker raises WyborMaterialu, which adds one line per material
            // chosen.
            using (FWyborWieleMaterialow frm = new FWyborWieleMaterialow(DataGettingHelper.ToInt(cbMagazyn.EditValue)))
            {
                frm.WyborMaterialu += Material_WyborMaterialu;
                frm.ShowDialog();
            }
        }

        private void UsunPozycje()
        {
            // A negative handle means no data row is focused, so nothing is deleted but totals are
            // still recomputed.
            if (gridView.FocusedRowHandle >= 0)
            {
                gridView.DeleteRow(gridView.FocusedRowHandle);
            }
            // Only totals are recomputed here; the availability flags and the warning keep their
            // earlier state until WyliczWartoscDokumentu runs again.
            WyliczWartoscRW();
        }

        private void Material_WyborMaterialu(object sender, WyborMaterialuEventArgs e)
        {
            // Adds a quantity-1 line for each material the picker reports.
            UzupelnijPozycje(e.Material);
        }

        /// <summary>
        /// Adds one line for the material with quantity 1. Stock for it is queried first because
        /// the indexer below needs the cache entry.
        /// </summary>
        private void UzupelnijPozycje(CMaterial t)
        {
            Int32 idMag = DataGettingHelper.ToInt(cbMagazyn.EditValue);
            // The stock query uses the combo warehouse and the date part of the editor, the same
            // keys SprawdzBraki uses.
            PobierzStanyMagazynu(idMag, t.Id, dateRW.DateTime.Date);
            List<PozycjaStanuTowaru> lista = m_StanyMagazynuDlaPozycji[t.Id];

            // Sprawdzenie ceny 
            PozycjaRW pozycja = new PozycjaRW();

            // The pricing mode follows the material's own netto or brutto setting, not the
            // document's combo.
            LicznikCen lc = new LicznikCen(2, CCommonSettings.MiejscPoPrzecinkuIlosc);
            lc.SposobLiczenia = t.LiczOdCenBrutto ? SposobLiczenia.OdCenyBrutto : SposobLiczenia.OdCenyNetto;

            Decimal cenaNetto, cenaBrutto;
            cenaNetto = 0;
            cenaBrutto = 0;
            // The first stock batch in the order returned supplies the price; with no stock the
            // material's purchase price is used.
            if (lista.Any()) // jeżeli mamy towar na magazynie, biezemy cenę z magazynu
            {
                PozycjaStanuTowaru p = lista.First();
                cenaNetto = p.CenaNetto;
                cenaBrutto = p.CenaBrutto;
            }
            else // bierzemy cenę zakupu
            {
                cenaNetto = t.CenaZakupuNetto;
                cenaBrutto = t.CenaZakupuBrutto;
            }
            // Only the price on the side the material computes from is passed in, and the other is
            // zero, so the calculator derives it.
            Decimal wejscieCenaNetto = (t.LiczOdCenBrutto) ? 0 : cenaNetto;
            Decimal wejscieCenaBrutto = (t.LiczOdCenBrutto) ? cenaBrutto : 0;

            lc.PrzeliczWierszCenowy(wejscieCenaNetto, wejscieCenaBrutto, t.CenaZakupuVat, t.Ilosc,
                0, out cenaNetto, out cenaBrutto, out _, out _, out var wartoscNetto, out var wartoscBrutto,
                out var wartoscNettoPoRabacie, out var wartoscBruttoPoRabacie);

            // For a new document the Id is still null, so new lines carry no parent id until the
            // save.
            pozycja.IdRW = Dokument.Dokument.Id;
            pozycja.Guid = Guid.NewGuid().ToString(Resources.GuidFormat).ToUpper();
            pozycja.DataUtworzenia = DateTime.Today;
            pozycja.IdMaterialu = t.Id;
            pozycja.NazwaTowaru = t.Nazwa;

            pozycja.Format = t.Format;
            pozycja.KodTowaru = t.OznaczenieKodowe;
            pozycja.KodGTU = t.KodGTU;
            pozycja.KodPKWiU = t.KodPKWiU;
            pozycja.KodCN = t.KodCN;
            pozycja.Jednostka = t.Jednostka;
            pozycja.Ilosc = 1;
            pozycja.CenaNetto = cenaNetto;
            pozycja.CenaBrutto = cenaBrutto;
            // The line VAT is the material's purchase VAT code, the same code passed to the price
            // calculation above.
            pozycja.VAT = t.CenaZakupuVat;
            pozycja.Rabat = 0;
            pozycja.WartoscNetto = wartoscNetto;
            pozycja.WartoscBrutto = wartoscBrutto;
            pozycja.WartoscNettoPoRabacie = wartoscNettoPoRabacie;
            pozycja.WartoscBruttoPoRabacie = wartoscBruttoPoRabacie;
            // The line takes the material's pricing mode; a later change in the document mode
            // combo overwrites it on every line.
            pozycja.LiczOdCenBrutto = t.LiczOdCenBrutto;
            pozycja.Usuniety = false;

            Dokument.Pozycje.Add(pozycja);
            // Flags are computed against the cache entry just refreshed for this material, then
            // totals and the grid follow.
            WyliczWartoscDokumentu();
            WyliczWartoscRW();
        }

        /// <summary>
        /// The netto or brutto mode is taken from the combo on every recompute. The grid is
        /// refreshed so computed value columns show the new totals.
        /// </summary>
        private void WyliczWartoscRW()
        {
            // Reading the mode on every call keeps the document in step with the combo even when
            // the combo handler was skipped during loading.
            Dokument.Dokument.LiczOdCenBrutto = DataGettingHelper.ToBool(cbBruttoNetto.EditValue, false);
            Dokument.PrzeliczDokument();

            tbWartoscNetto.EditValue = Dokument.Dokument.WartoscNetto;
            tbWartoscBrutto.EditValue = Dokument.Dokument.WartoscBrutto;
            gridView.RefreshData();
        }

        /// <summary>
        /// Clears both caches first so materials no longer on the document lose their stock lists
        /// and flags. Demand is summed per material across lines: two lines of 3 against stock of 5
        /// are both flagged, even though each fits alone. Stock is read as of the document date,
        /// with the time part dropped.
        /// </summary>
        private void SprawdzBraki()
        {
            m_StanyMagazynuDlaPozycji.Clear();
            m_WszystkieTowaryDostepneNaMagazynieDlaPozycji.Clear();
            Int32 magazyn = DataGettingHelper.ToInt(cbMagazyn.EditValue);

            // Lines without a material are left out, so they never get a stock list or a flag.
            var grupy = Dokument.Pozycje.Where(x => x.IdMaterialu != null).GroupBy(x => x.IdMaterialu);
            foreach (IGrouping<Int32?, PozycjaRW> grupa in grupy)
            {
                DateTime data = dateRW.DateTime.Date;
                Int32 idMaterialu = grupa.Key.Value;
                Decimal suma = Zaokraglanie.DecimalRound(grupa.Sum(x => x.Ilosc), 6);

                // One stock query is made per distinct material on the document.
                PobierzStanyMagazynu(magazyn, idMaterialu, data);
                DodajInformacjeoBrakachWKluczu(idMaterialu, suma);
            }
        }

        private void PobierzStanyMagazynu(int magazyn, int idMaterialu, DateTime data)
        {
            // The batch order returned here decides which batch Grupuj_Click fills first and whose
            // price UzupelnijPozycje takes.
            List<PozycjaStanuTowaru> listaMaterialow = RemanentMagazynu.DajStanSzczegolowyTowarow(magazyn,
                new[] { idMaterialu }, data);

            if (!m_StanyMagazynuDlaPozycji.ContainsKey(idMaterialu))
            {
                m_StanyMagazynuDlaPozycji.Add(idMaterialu, new List<PozycjaStanuTowaru>());
            }

            // Always stores the fresh query result, so a list read for an earlier warehouse or
            // date is never kept.
            m_StanyMagazynuDlaPozycji[idMaterialu] = listaMaterialow;
        }

        private void WczytajSzablonyWydruku()
        {
            List<ISzablonWydruku> filtr = DatabaseCache.Cache.SzablonyWydrukow.Where(x => x.Typ == SzablonWydruku.TypSzablonuPrzyjecieWydanieRW).ToList();
            foreach (ISzablonWydruku item in filtr)
            {
                // RW templates are appended in the order the cache holds them.
                cbDrukRW.Properties.Items.Add(new ImageComboBoxItem(item.Nazwa, item.Id, 0));
            }

            // Sorted descending and each one inserted at index 0, so the final order is ascending.
            // Example: C, B, A are inserted as C, then B before it, then A, giving A, B, C ahead
            // of any items already present.
            var filtr2 = DatabaseCache.Cache.SzablonyWydrukow.Where(x => x.Typ == SzablonWydruku.TypSzablonuListaEtykiet).OrderByDescending(x => x.Nazwa).ToList();
            foreach (ISzablonWydruku item in filtr2)
            {
                cbDrukEtykiet.Properties.Items.Insert(0, new ImageComboBoxItem(item.Nazwa, item.Id, 0));
            }

            // These defaults are overwritten by the document's own template ids once
            // WczytajDaneFormularza runs.
            cbDrukRW.EditValue = CCommonSettings.DomyslnySzablonRW;
            cbDrukEtykiet.EditValue = CCommonSettings.DomyslnySzablonListyEtykiet;
        }

        private PozycjaRW CreatePozycjaRW(PozycjaRW pozycja, Decimal ilosc, PozycjaStanuTowaru stanyMagazynu)
        {
            // Descriptive fields and VAT come from the source line and the quantity is given.
            // Prices and after-discount prices come from the batch or are zero, with a discount of
            // zero, so both price pairs are equal.
            return new PozycjaRW
            {
                IdMaterialu = pozycja.IdMaterialu,
                NazwaTowaru = pozycja.NazwaTowaru,
                KodTowaru = pozycja.KodTowaru,
                KodGTU = pozycja.KodGTU,
                KodPKWiU = pozycja.KodPKWiU,
                KodCN = pozycja.KodCN,
                Format = pozycja.Format,
                Jednostka = pozycja.Jednostka,
                LiczOdCenBrutto = pozycja.LiczOdCenBrutto,
                Ilosc = ilosc,
                CenaNetto = stanyMagazynu?.CenaNetto ?? 0,
                CenaBrutto = stanyMagazynu?.CenaBrutto ?? 0,
                Rabat = 0,
                CenaNettoPoRabacie = stanyMagazynu?.CenaNetto ?? 0,
                CenaBruttoPoRabacie = stanyMagazynu?.CenaBrutto ?? 0,
                VAT = pozycja.VAT
            };
        }

        /// <summary>
        /// Writes the per-material availability flag, only for new documents, so edited documents
        /// never get a flag and none of their cells are highlighted. A non-positive demand counts
        /// as available. A material with no cached stock counts as a shortage. Example: batches of
        /// 2.5 and 1.5 cover a demand of 4 but not 4.000001.
        /// </summary>
        private void DodajInformacjeoBrakachWKluczu(int idMaterialu, Decimal suma)
        {
            if (!IsDocumentNew) return;

            Boolean wynik;
            if (suma <= 0)
            {
                wynik = true;
            }
            else if (m_StanyMagazynuDlaPozycji.ContainsKey(idMaterialu))
            {
                wynik = Zaokraglanie.DecimalRound(m_StanyMagazynuDlaPozycji[idMaterialu].Sum(x => x.Ilosc), 6) >= Zaokraglanie.DecimalRound(suma, 6);
            }
            else
            {
                wynik = false;
            }

            // Overwrites or adds, so repeated calls for one material keep a single entry.
            if (m_WszystkieTowaryDostepneNaMagazynieDlaPozycji.ContainsKey(idMaterialu))
            {
                m_WszystkieTowaryDostepneNaMagazynieDlaPozycji[idMaterialu] = wynik;
            }
            else
            {
                m_WszystkieTowaryDostepneNaMagazynieDlaPozycji.Add(idMaterialu, wynik);
            }
        }

        private void KopiujCustomFields(DokumentRW dokument)
        {
            // The custom fields are copied and then the form's dictionary is refreshed from the
            // document.
            DokumentPolaDodatkoweHelper.CopyCustomFieldsFrom(this.Dokument, dokument);
            DokumentPolaDodatkoweHelper.FillCustomFieldsDictionary(this.Dokument, m_CustomFieldsCache);
        }

        /// <summary>
        /// Recomputes the shortage flags from the cached stock lists without querying stock again,
        /// so quantity edits are judged against the stock last read by SprawdzBraki or
        /// UzupelnijPozycje. With no lines the overall flag stays true and the warning is hidden.
        /// </summary>
        private void WyliczWartoscDokumentu()
        {
            if (!IsDocumentNew) return;

            // The overall flag is reset each call and falls to false as soon as any material is
            // short.
            m_WszystkieTowaryDostepneNaMagazyniach = true;
            foreach (IGrouping<Int32?, PozycjaRW> grupa in Dokument.Pozycje.Where(x => x.IdMaterialu != null).GroupBy(x => x.IdMaterialu))
            {
                Int32 idMaterialu = grupa.Key.Value;
                Decimal suma = Zaokraglanie.DecimalRound(grupa.Sum(x => x.Ilosc), 6);

                DodajInformacjeoBrakachWKluczu(idMaterialu, suma);

                // The key exists here because the call above adds it, and both methods return
                // early under the same IsDocumentNew condition.
                if (!m_WszystkieTowaryDostepneNaMagazynieDlaPozycji[idMaterialu])
                {
                    m_WszystkieTowaryDostepneNaMagazyniach = false;
                }
            }

            if (!m_WszystkieTowaryDostepneNaMagazyniach)
            {
                // The warning text comes from resources and the label stays docked above the tabs.
                showWarningsLayout.Text = Resources.MwBrakTowarow;
                showWarningsLayout.Visible = true;
                return;
            }
            showWarningsLayout.Visible = false;
        }

        private void WczytajDaneFormularza()
        {
            // The flag stays set for the whole load so the combo change handlers do not recompute
            // while fields are only partly filled.
            m_DuringMagValueChanged = true;
            // The grid is bound to the list object itself, so code that refills that list in place
            // is shown without rebinding.
            bindingSource.DataSource = Dokument.Pozycje;

            // The warehouse and date assignments can raise their change handlers, which the
            // surrounding flag and the data loading state guard against.
            cbMagazyn.EditValue = Dokument.Dokument.IDMagazynu;
            dateRW.DateTime = Dokument.Dokument.Data;
            tbWydajacy.Text = Dokument.Dokument.DokumentWystawil;
            tbOdbiorca.Text = Dokument.Dokument.DokumentOdebral;
            txbTytul.Text = Dokument.Dokument.Tytul;
            txbUwagi.Text = Dokument.Dokument.Uwagi;

            // Stored template ids of zero or less fall back to the configured defaults.
            cbDrukRW.EditValue = Dokument.Dokument.SzablonWydruku > 0 ? Dokument.Dokument.SzablonWydruku : CCommonSettings.DomyslnySzablonRW;
            cbDrukEtykiet.EditValue = Dokument.Dokument.SzablonEtykietID > 0 ? Dokument.Dokument.SzablonEtykietID : CCommonSettings.DomyslnySzablonListyEtykiet;

            // Read-only documents get a read-only grid and lose the add and delete buttons.
            Boolean cs = !Dokument.Dokument.TylkoDoOdczytu;

            // The grid's read-only state follows the document flag directly; cs is its negation
            // for the controls below.
            gridView.OptionsBehavior.ReadOnly = Dokument.Dokument.TylkoDoOdczytu;

            tbWartoscBrutto.Enabled = cs;
            tbWartoscNetto.Enabled = cs;
            wysAddPozycja.Enabled = cs;
            wysDelPozycja.Enabled = cs;

            txbWaluta.Text = Dokument.Dokument.WalutaSymbol;
            wsRozliczCena.EditValue = Dokument.Dokument.WalutaKurs;

            // The title shows the own number through a resource format string.
            this.Text = string.Format(Resources.RwDocumentPrzyjeciaWydaniaNumerFormatText, Dokument.Dokument.NumerWlasny);
            ileNV.Text = Dokument.Dokument.NumerWlasny;

            // With the flag still set, BruttoNetto_Changed ignores this assignment;
            // WyliczWartoscRW just below reads the combo and applies it.
            cbBruttoNetto.EditValue = Dokument.Dokument.LiczOdCenBrutto;
            cbFlaga.EditValue = Dokument.Dokument.IDFlagi;

            WyliczWartoscRW();

            // The numbering control is loaded from the header object after its text has been set
            // from NumerWlasny.
            ileNV.WczytajNumeracje<CDokumentPWRW>(Dokument.Dokument);
            m_DuringMagValueChanged = false;
        }

        /// <summary>
        /// Builds the custom field dictionary that the save later writes back. Dokument must
        /// already be assigned.
        /// </summary>
        private void WczytajPolaDodatkowe()
        {
            // The definition is looked up by document type in the custom fields cache; Dokument
            // must already hold the loaded or new document.
            CommonClasses.PolaDodatkowe.Definitions.CustomFieldsDefinition definition = CustomFieldsCache.Cache.Definitions[PolaDodatkoweTypDokumentu.DokumentRW];
            m_CustomFieldsCache = CustomFieldDictionaryFactory.Instance.CreateCustomFields(Dokument.PolaDodatkowe, definition);
            RefreshCustomFields(definition, m_CustomFieldsCache);
        }

        private void WyborOdbiorcy_Click(object sender, EventArgs e)
        {
            // The picker reports its choice through WyborPracownika while the dialog is open and
            // is disposed when it closes.
            using (FWyborPracownika form = new FWyborPracownika())
            {
                form.WyborPracownika += WyborOdbiorca_WyborPracownika;
                form.ShowDialog();
            }
        }

        private void WyborWydajacego_Click(object sender, EventArgs e)
        {
            using (FWyborPracownika form = new FWyborPracownika())
            {
                form.WyborPracownika += WyborWydawca_WyborPracownika;
                form.ShowDialog();
            }
        }

        /// <summary>
        /// Text fields are trimmed. The exchange rate defaults to 1 and is rounded to six places.
        /// Modification stamps record the current user. The recompute at the end keeps the saved
        /// totals in line with the lines.
        /// </summary>
        private void AktualizujObiektDokumentuRW()
        {
            // No fallback is given here, unlike the IdMagazynu property, which falls back to 1.
            Dokument.Dokument.IDMagazynu = DataGettingHelper.ToInt(cbMagazyn.EditValue);
            // No selection in the flag combo is stored as null.
            Dokument.Dokument.IDFlagi = DataGettingHelper.ToNullableInt(cbFlaga.EditValue);
            // The full editor value, time part included, is stored as the document date.
            Dokument.Dokument.Data = dateRW.DateTime;
            Dokument.Dokument.DokumentWystawil = tbWydajacy.Text.Trim();
            Dokument.Dokument.DokumentOdebral = tbOdbiorca.Text.Trim();
            Dokument.Dokument.Tytul = txbTytul.Text.Trim();
            // Number and numbering line Guid both come from the numbering control.
            Dokument.Dokument.NumerWlasny = ileNV.NumerDokumentu.Trim();
            Dokument.Dokument.GuidLiniiNumeracji = ileNV.GuidLiniiNumeracji;
            Dokument.Dokument.Uwagi = txbUwagi.Text.Trim();
            // Template ids that cannot be converted fall back to the configured defaults, as they
            // do when the form is filled.
            Dokument.Dokument.SzablonWydruku = DataGettingHelper.ToInt(cbDrukRW.EditValue, CCommonSettings.DomyslnySzablonRW);
            Dokument.Dokument.SzablonEtykietID = DataGettingHelper.ToInt(cbDrukEtykiet.EditValue, CCommonSettings.DomyslnySzablonListyEtykiet);
            Dokument.Dokument.WalutaSymbol = txbWaluta.Text;
            Dokument.Dokument.WalutaKurs = DataGettingHelper.ToDecimal(wsRozliczCena.EditValue, 1m, 6);
            Dokument.Dokument.DMDate = DateTime.Now;
            Dokument.Dokument.DMUserID = CCommonSettings.CurrentUserProfile.Id;
            Dokument.Dokument.DMUserName = CCommonSettings.CurrentUserProfile.Nazwa;
            // Custom fields are written before the final recompute, so the object is complete when
            // DocumentSave passes it on.
            DokumentPolaDodatkoweHelper.ZapiszPolaDodatkowe(Dokument, m_CustomFieldsCache);
            WyliczWartoscRW();
        }
        #endregion

        #region DESIGNER

        /// <summary>
        /// Holds designer components that Dispose releases.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.TextEdit tbWydajacy;
        private CommonControls.TortazoLabel lblData;
        private CommonControls.TortazoLabel lblWydajacy;
        private DevExpress.XtraEditors.MemoEdit txbTytul;
        private CommonControls.TortazoLabel lblTytul;
        private DevExpress.XtraEditors.TextEdit tbOdbiorca;
        private CommonControls.TortazoLabel lblOdbiorca;
        private System.Windows.Forms.ErrorProvider errorProvider;
        private System.Windows.Forms.ErrorProvider warningProvider;
        private CommonControls.TortazoButton btnZapisz;
        private CommonControls.TortazoButton btnAnuluj;
        private CommonControls.TortazoLabel lblPozycje;
        private CommonControls.TortazoButton wysDelPozycja;
        private CommonControls.TortazoLabel lblWartoscNetto;
        private DevExpress.XtraEditors.TextEdit tbWartoscNetto;
        private CommonControls.TortazoButton btnWyborWydajacego;
        private CommonControls.TortazoLabel lblWartoscBrutto;
        private DevExpress.XtraEditors.TextEdit tbWartoscBrutto;
        private CommonControls.TortazoButton wysAddPozycja;
        private DevExpress.XtraGrid.GridControl gridControl;
        /// <summary>
        /// Main view of the line grid; its CustomDrawCell, CellValueChanged and
        /// CustomUnboundColumnData events are handled above.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repoCena;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repoMask;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repoRabat;
        private DevExpress.XtraEditors.DateEdit dateRW;
        /// <summary>
        /// Shortage warning bar, shown and hidden by WyliczWartoscDokumentu.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl showWarningsLayout;
        private System.Windows.Forms.Panel panelPozycje;
        private System.Windows.Forms.Panel panelNaglowek;
        private CommonControls.TortazoButton btnWyborOdbiorcy;
        private CommonControls.TortazoLabel lblNumer;
        /// <summary>
        /// Warehouse combo; its selection change is handled by LiczOdBruttoNetto_Changed.
        /// </summary>
        private DevExpress.XtraEditors.ImageComboBoxEdit cbMagazyn;
        private DevExpress.XtraEditors.LabelControl lblMagazyn;
        private DevExpress.XtraTab.XtraTabControl tabDokument;
        private DevExpress.XtraTab.XtraTabPage tabPageDokument;
        private DevExpress.XtraTab.XtraTabPage tabPageWydruki;
        private System.Windows.Forms.Panel panelPrzyciski;
        private System.Windows.Forms.Panel panelZawartosc;
        private CommonControls.TortazoLabel lblUwagi;
        private DevExpress.XtraEditors.MemoEdit txbUwagi;
        /// <summary>
        /// Print button, wired to PrintRW_Click and enabled only with the quantity permission.
        /// </summary>
        private CommonControls.TortazoButton wysSaldo;
        /// <summary>
        /// Template edit button, wired to EditSzablon_Click.
        /// </summary>
        private CommonControls.TortazoButton wysKopiujSzablon;
        private CommonControls.TortazoLabel lblSzablonRW;
        private DevExpress.XtraEditors.ImageComboBoxEdit cbDrukRW;
        /// <summary>
        /// Binding source between the grid and Dokument.Pozycje; its data source is replaced in
        /// WczytajDaneFormularza.
        /// </summary>
        private System.Windows.Forms.BindingSource bindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colLp;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwa;
        private DevExpress.XtraGrid.Columns.GridColumn colKod;
        private DevExpress.XtraGrid.Columns.GridColumn colJednostka;
        private DevExpress.XtraGrid.Columns.GridColumn colIlosc;
        private DevExpress.XtraGrid.Columns.GridColumn colCenaNetto;
        private DevExpress.XtraGrid.Columns.GridColumn colVat;
        private DevExpress.XtraGrid.Columns.GridColumn colCenaBrutto;
        private DevExpress.XtraGrid.Columns.GridColumn colWartoscNetto;
        private DevExpress.XtraGrid.Columns.GridColumn colWartoscBrutto;
        private DevExpress.XtraGrid.Columns.GridColumn colRabat;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repoVat;
        private DevExpress.XtraEditors.TextEdit wsRozliczCena;
        private DevExpress.XtraEditors.ComboBoxEdit txbWaluta;
        private CommonControls.TortazoLabel lblWaluta;
        private CommonControls.TortazoLabel lblKurs;
        private CommonControls.TortazoLabel lblLiczOd;
        private DevExpress.XtraEditors.ImageComboBoxEdit cbBruttoNetto;
        private CommonControls.TortazoButton btnPodgladEtykiet;
        private CommonControls.TortazoButton btnEdytujSzablonEtykiet;
        private DevExpress.XtraEditors.ImageComboBoxEdit cbDrukEtykiet;
        private CommonControls.TortazoLabel lblSzablonEtykiet;
        private DevExpress.XtraEditors.LabelControl lblInformacja;
        private DevExpress.XtraEditors.ImageComboBoxEdit cbFlaga;
        private CommonControls.TortazoLabel lblFlaga;
        /// <summary>
        /// Grouping button, wired to Grupuj_Click and disabled for edited documents.
        /// </summary>
        private CommonControls.TortazoButton ileCB;
        private DevExpress.XtraEditors.SimpleButton btnPomoc;
        /// <summary>
        /// Numbering control that shows the own number and provides the number and numbering line
        /// Guid on save.
        /// </summary>
        private CommonControls.TortazoNumerDokumentu ileNV;

        /// <summary>
        /// Builds the controls and wires their events. The warehouse combo's selection change goes
        /// to LiczOdBruttoNetto_Changed, the date editor's change to PickMagazyn_EditValueChanged
        /// and the mode combo to BruttoNetto_Changed. The warehouse combo starts with one item of
        /// value 1, and the VAT column is an unbound string column fed by
        /// View_CustomUnboundColumnData.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FDocRW));
            this.panelPozycje = new System.Windows.Forms.Panel();
            this.ileCB = new CommonControls.TortazoButton();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.bindingSource = new System.Windows.Forms.BindingSource();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colLp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNazwa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKod = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colJednostka = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIlosc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repoMask = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colCenaNetto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repoCena = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colVat = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repoVat = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colCenaBrutto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRabat = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repoRabat = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colWartoscNetto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWartoscBrutto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.wysAddPozycja = new CommonControls.TortazoButton();
            this.wysDelPozycja = new CommonControls.TortazoButton();
            this.lblPozycje = new CommonControls.TortazoLabel();
            this.panelNaglowek = new System.Windows.Forms.Panel();
            this.cbFlaga = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.lblFlaga = new CommonControls.TortazoLabel();
            this.lblLiczOd = new CommonControls.TortazoLabel();
            this.cbBruttoNetto = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.wsRozliczCena = new DevExpress.XtraEditors.TextEdit();
            this.txbWaluta = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblWaluta = new CommonControls.TortazoLabel();
            this.lblKurs = new CommonControls.TortazoLabel();
            this.lblUwagi = new CommonControls.TortazoLabel();
            this.txbUwagi = new DevExpress.XtraEditors.MemoEdit();
            this.cbMagazyn = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.lblMagazyn = new DevExpress.XtraEditors.LabelControl();
            this.lblNumer = new CommonControls.TortazoLabel();
            this.btnWyborOdbiorcy = new CommonControls.TortazoButton();
            this.dateRW = new DevExpress.XtraEditors.DateEdit();
            this.lblWydajacy = new CommonControls.TortazoLabel();
            this.lblData = new CommonControls.TortazoLabel();
            this.tbWydajacy = new DevExpress.XtraEditors.TextEdit();
            this.lblWartoscBrutto = new CommonControls.TortazoLabel();
            this.lblOdbiorca = new CommonControls.TortazoLabel();
            this.tbWartoscBrutto = new DevExpress.XtraEditors.TextEdit();
            this.tbOdbiorca = new DevExpress.XtraEditors.TextEdit();
            this.lblTytul = new CommonControls.TortazoLabel();
            this.btnWyborWydajacego = new CommonControls.TortazoButton();
            this.txbTytul = new DevExpress.XtraEditors.MemoEdit();
            this.lblWartoscNetto = new CommonControls.TortazoLabel();
            this.tbWartoscNetto = new DevExpress.XtraEditors.TextEdit();
            this.showWarningsLayout = new DevExpress.XtraEditors.LabelControl();
            this.btnZapisz = new CommonControls.TortazoButton();
            this.btnAnuluj = new CommonControls.TortazoButton();
            this.errorProvider = new System.Windows.Forms.ErrorProvider();
            this.warningProvider = new System.Windows.Forms.ErrorProvider();
            this.tabDokument = new DevExpress.XtraTab.XtraTabControl();
            this.tabPageDokument = new DevExpress.XtraTab.XtraTabPage();
            this.tabPageWydruki = new DevExpress.XtraTab.XtraTabPage();
            this.btnPodgladEtykiet = new CommonControls.TortazoButton();
            this.btnEdytujSzablonEtykiet = new CommonControls.TortazoButton();
            this.cbDrukEtykiet = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.lblSzablonEtykiet = new CommonControls.TortazoLabel();
            this.wysSaldo = new CommonControls.TortazoButton();
            this.wysKopiujSzablon = new CommonControls.TortazoButton();
            this.lblSzablonRW = new CommonControls.TortazoLabel();
            this.cbDrukRW = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.panelZawartosc = new System.Windows.Forms.Panel();
            this.panelPrzyciski = new System.Windows.Forms.Panel();
            this.btnPomoc = new DevExpress.XtraEditors.SimpleButton();
            this.lblInformacja = new DevExpress.XtraEditors.LabelControl();
            this.ileNV = new CommonControls.TortazoNumerDokumentu();
            this.panelPozycje.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoMask)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoCena)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoVat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoRabat)).BeginInit();
            this.panelNaglowek.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbFlaga.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbBruttoNetto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wsRozliczCena.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txbWaluta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txbUwagi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbMagazyn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateRW.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateRW.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbWydajacy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbWartoscBrutto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbOdbiorca.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txbTytul.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbWartoscNetto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.warningProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabDokument)).BeginInit();
            this.tabDokument.SuspendLayout();
            this.tabPageDokument.SuspendLayout();
            this.tabPageWydruki.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbDrukEtykiet.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbDrukRW.Properties)).BeginInit();
            this.panelZawartosc.SuspendLayout();
            this.panelPrzyciski.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelPozycje
            // 
            this.panelPozycje.Controls.Add(this.ileCB);
            this.panelPozycje.Controls.Add(this.gridControl);
            this.panelPozycje.Controls.Add(this.wysAddPozycja);
            this.panelPozycje.Controls.Add(this.wysDelPozycja);
            this.panelPozycje.Controls.Add(this.lblPozycje);
            this.panelPozycje.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelPozycje.Location = new System.Drawing.Point(0, 210);
            this.panelPozycje.Name = StringResolver.js(447820667);
            this.panelPozycje.Size = new System.Drawing.Size(1054, 309);
            this.panelPozycje.TabIndex = 1;
            // 
            // ileCB
            // 
            this.ileCB.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ileCB.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject(StringResolver.js(447820648))));
            this.ileCB.Location = new System.Drawing.Point(321, 259);
            this.ileCB.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.ileCB.Name = StringResolver.js(447820597);
            this.ileCB.Size = new System.Drawing.Size(200, 40);
            this.ileCB.TabIndex = 4;
            this.ileCB.Text = StringResolver.js(447820583);
            this.ileCB.Click += new System.EventHandler(this.Grupuj_Click);
            // 
            // gridControl
            // 
            this.gridControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControl.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridControl.DataSource = this.bindingSource;
            this.gridControl.Location = new System.Drawing.Point(9, 25);
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = StringResolver.js(447820538);
            this.gridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repoCena,
            this.repoMask,
            this.repoRabat,
            this.repoVat});
            this.gridControl.Size = new System.Drawing.Size(1036, 228);
            this.gridControl.TabIndex = 1;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // bindingSource
            // 
            this.bindingSource.DataSource = typeof(BaseClasses.Database.PozycjaRW);
            // 
            // gridView
            // 
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colLp,
            this.colNazwa,
            this.colKod,
            this.colJednostka,
            this.colIlosc,
            this.colCenaNetto,
            this.colVat,
            this.colCenaBrutto,
            this.colRabat,
            this.colWartoscNetto,
            this.colWartoscBrutto});
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = StringResolver.js(447820436);
            this.gridView.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseDownFocused;
            this.gridView.OptionsCustomization.AllowGroup = false;
            this.gridView.OptionsView.ShowGroupPanel = false;
            this.gridView.RowHeight = 25;
            this.gridView.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.View_RowCellCustomDrawEventHandler);
            this.gridView.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.View_CellValueChanged);
            this.gridView.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.View_CustomUnboundColumnData);
            // 
            // colLp
            // 
            this.colLp.AppearanceCell.Options.UseTextOptions = true;
            this.colLp.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colLp.AppearanceHeader.Options.UseTextOptions = true;
            this.colLp.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colLp.Caption = StringResolver.js(447820418);
            this.colLp.DisplayFormat.FormatString = StringResolver.js(447820427);
            this.colLp.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colLp.FieldName = StringResolver.js(447820476);
            this.colLp.Name = StringResolver.js(447816204);
            this.colLp.OptionsColumn.AllowEdit = false;
            this.colLp.OptionsColumn.ReadOnly = true;
            this.colLp.Visible = true;
            this.colLp.VisibleIndex = 0;
            this.colLp.Width = 44;
            // 
            // colNazwa
            // 
            this.colNazwa.Caption = StringResolver.js(447820379);
            this.colNazwa.FieldName = StringResolver.js(447820367);
            this.colNazwa.Name = StringResolver.js(447820409);
            this.colNazwa.Visible = true;
            this.colNazwa.VisibleIndex = 1;
            this.colNazwa.Width = 183;
            // 
            // colKod
            // 
            this.colKod.Caption = StringResolver.js(447820310);
            this.colKod.FieldName = StringResolver.js(447820312);
            this.colKod.Name = StringResolver.js(447820296);
            this.colKod.Visible = true;
            this.colKod.VisibleIndex = 2;
            this.colKod.Width = 55;
            // 
            // colJednostka
            // 
            this.colJednostka.Caption = StringResolver.js(447819214);
            this.colJednostka.FieldName = StringResolver.js(447819214);
            this.colJednostka.Name = StringResolver.js(447819262);
            this.colJednostka.Visible = true;
            this.colJednostka.VisibleIndex = 3;
            this.colJednostka.Width = 55;
            // 
            // colIlosc
            // 
            this.colIlosc.Caption = StringResolver.js(447819183);
            this.colIlosc.ColumnEdit = this.repoMask;
            this.colIlosc.DisplayFormat.FormatString = StringResolver.js(447809804);
            this.colIlosc.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colIlosc.FieldName = StringResolver.js(447819096);
            this.colIlosc.Name = StringResolver.js(447819084);
            this.colIlosc.Visible = true;
            this.colIlosc.VisibleIndex = 4;
            this.colIlosc.Width = 55;
            // 
            // repoMask
            // 
            this.repoMask.Appearance.Options.UseTextOptions = true;
            this.repoMask.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.repoMask.AutoHeight = false;
            this.repoMask.Mask.EditMask = StringResolver.js(447809804);
            this.repoMask.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.repoMask.Mask.UseMaskAsDisplayFormat = true;
            this.repoMask.Name = StringResolver.js(447819123);
            // 
            // colCenaNetto
            // 
            this.colCenaNetto.Caption = StringResolver.js(447819106);
            this.colCenaNetto.ColumnEdit = this.repoCena;
            this.colCenaNetto.DisplayFormat.FormatString = StringResolver.js(447809804);
            this.colCenaNetto.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCenaNetto.FieldName = StringResolver.js(447819027);
            this.colCenaNetto.Name = StringResolver.js(447819011);
            this.colCenaNetto.Visible = true;
            this.colCenaNetto.VisibleIndex = 5;
            this.colCenaNetto.Width = 64;
            // 
            // repoCena
            // 
            this.repoCena.Appearance.Options.UseTextOptions = true;
            this.repoCena.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.repoCena.AutoHeight = false;
            this.repoCena.Mask.EditMask = StringResolver.js(447809804);
            this.repoCena.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.repoCena.Mask.UseMaskAsDisplayFormat = true;
            this.repoCena.Name = StringResolver.js(447819070);
            // 
            // colVat
            // 
            this.colVat.AppearanceCell.Options.UseTextOptions = true;
            this.colVat.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colVat.Caption = StringResolver.js(447809452);
            this.colVat.ColumnEdit = this.repoVat;
            this.colVat.FieldName = StringResolver.js(447819052);
            this.colVat.Name = StringResolver.js(447818973);
            this.colVat.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.colVat.Visible = true;
            this.colVat.VisibleIndex = 6;
            this.colVat.Width = 46;
            // 
            // repoVat
            // 
            this.repoVat.AutoHeight = false;
            this.repoVat.Mask.EditMask = StringResolver.js(447819671);
            this.repoVat.Name = StringResolver.js(447819706);
            // 
            // colCenaBrutto
            // 
            this.colCenaBrutto.Caption = StringResolver.js(447818884);
            this.colCenaBrutto.ColumnEdit = this.repoCena;
            this.colCenaBrutto.DisplayFormat.FormatString = StringResolver.js(447809804);
            this.colCenaBrutto.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCenaBrutto.FieldName = StringResolver.js(447818934);
            this.colCenaBrutto.Name = StringResolver.js(447818919);
            this.colCenaBrutto.Visible = true;
            this.colCenaBrutto.VisibleIndex = 7;
            this.colCenaBrutto.Width = 78;
            // 
            // colRabat
            // 
            this.colRabat.ColumnEdit = this.repoRabat;
            this.colRabat.DisplayFormat.FormatString = StringResolver.js(447818981);
            this.colRabat.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colRabat.FieldName = StringResolver.js(447818946);
            this.colRabat.Name = StringResolver.js(447818998);
            this.colRabat.Visible = true;
            this.colRabat.VisibleIndex = 8;
            this.colRabat.Width = 50;
            // 
            // repoRabat
            // 
            this.repoRabat.Appearance.Options.UseTextOptions = true;
            this.repoRabat.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.repoRabat.AutoHeight = false;
            this.repoRabat.DisplayFormat.FormatString = StringResolver.js(447818981);
            this.repoRabat.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repoRabat.Mask.EditMask = StringResolver.js(447809804);
            this.repoRabat.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.repoRabat.Mask.UseMaskAsDisplayFormat = true;
            this.repoRabat.Name = StringResolver.js(447818987);
            // 
            // colWartoscNetto
            // 
            this.colWartoscNetto.Caption = StringResolver.js(447818835);
            this.colWartoscNetto.DisplayFormat.FormatString = StringResolver.js(447809804);
            this.colWartoscNetto.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colWartoscNetto.FieldName = StringResolver.js(447818876);
            this.colWartoscNetto.Name = StringResolver.js(447818768);
            this.colWartoscNetto.Visible = true;
            this.colWartoscNetto.VisibleIndex = 9;
            this.colWartoscNetto.Width = 80;
            // 
            // colWartoscBrutto
            // 
            this.colWartoscBrutto.Caption = StringResolver.js(447818807);
            this.colWartoscBrutto.DisplayFormat.FormatString = StringResolver.js(447809804);
            this.colWartoscBrutto.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colWartoscBrutto.FieldName = StringResolver.js(447819730);
            this.colWartoscBrutto.Name = StringResolver.js(447819767);
            this.colWartoscBrutto.Visible = true;
            this.colWartoscBrutto.VisibleIndex = 10;
            this.colWartoscBrutto.Width = 80;
            // 
            // wysAddPozycja
            // 
            this.wysAddPozycja.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.wysAddPozycja.ImageOptions.Image = ImageProvider.jd();
            this.wysAddPozycja.Location = new System.Drawing.Point(9, 259);
            this.wysAddPozycja.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.wysAddPozycja.Name = StringResolver.js(447819695);
            this.wysAddPozycja.Size = new System.Drawing.Size(150, 40);
            this.wysAddPozycja.TabIndex = 2;
            this.wysAddPozycja.Text = StringResolver.js(447819608);
            this.wysAddPozycja.Click += new System.EventHandler(this.AddOrRemovePozycja_Click);
            // 
            // wysDelPozycja
            // 
            this.wysDelPozycja.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.wysDelPozycja.ImageOptions.Image = ImageProvider.je();
            this.wysDelPozycja.Location = new System.Drawing.Point(165, 259);
            this.wysDelPozycja.Name = StringResolver.js(447819641);
            this.wysDelPozycja.Size = new System.Drawing.Size(150, 40);
            this.wysDelPozycja.TabIndex = 3;
            this.wysDelPozycja.Text = StringResolver.js(447819625);
            this.wysDelPozycja.Click += new System.EventHandler(this.UsunPozycje_Click);
            // 
            // lblPozycje
            // 
            this.lblPozycje.Location = new System.Drawing.Point(9, 6);
            this.lblPozycje.Name = StringResolver.js(447821299);
            this.lblPozycje.Size = new System.Drawing.Size(125, 13);
            this.lblPozycje.TabIndex = 0;
            this.lblPozycje.Text = StringResolver.js(447816240);
            // 
            // panelNaglowek
            // 
            this.panelNaglowek.Controls.Add(this.ileNV);
            this.panelNaglowek.Controls.Add(this.cbFlaga);
            this.panelNaglowek.Controls.Add(this.lblFlaga);
            this.panelNaglowek.Controls.Add(this.lblLiczOd);
            this.panelNaglowek.Controls.Add(this.cbBruttoNetto);
            this.panelNaglowek.Controls.Add(this.wsRozliczCena);
            this.panelNaglowek.Controls.Add(this.txbWaluta);
            this.panelNaglowek.Controls.Add(this.lblWaluta);
            this.panelNaglowek.Controls.Add(this.lblKurs);
            this.panelNaglowek.Controls.Add(this.lblUwagi);
            this.panelNaglowek.Controls.Add(this.txbUwagi);
            this.panelNaglowek.Controls.Add(this.cbMagazyn);
            this.panelNaglowek.Controls.Add(this.lblMagazyn);
            this.panelNaglowek.Controls.Add(this.lblNumer);
            this.panelNaglowek.Controls.Add(this.btnWyborOdbiorcy);
            this.panelNaglowek.Controls.Add(this.dateRW);
            this.panelNaglowek.Controls.Add(this.lblWydajacy);
            this.panelNaglowek.Controls.Add(this.lblData);
            this.panelNaglowek.Controls.Add(this.tbWydajacy);
            this.panelNaglowek.Controls.Add(this.lblWartoscBrutto);
            this.panelNaglowek.Controls.Add(this.lblOdbiorca);
            this.panelNaglowek.Controls.Add(this.tbWartoscBrutto);
            this.panelNaglowek.Controls.Add(this.tbOdbiorca);
            this.panelNaglowek.Controls.Add(this.lblTytul);
            this.panelNaglowek.Controls.Add(this.btnWyborWydajacego);
            this.panelNaglowek.Controls.Add(this.txbTytul);
            this.panelNaglowek.Controls.Add(this.lblWartoscNetto);
            this.panelNaglowek.Controls.Add(this.tbWartoscNetto);
            this.panelNaglowek.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelNaglowek.Location = new System.Drawing.Point(0, 0);
            this.panelNaglowek.Name = StringResolver.js(447808955);
            this.panelNaglowek.Size = new System.Drawing.Size(1054, 210);
            this.panelNaglowek.TabIndex = 0;
            // 
            // cbFlaga
            // 
            this.cbFlaga.Location = new System.Drawing.Point(122, 185);
            this.cbFlaga.Name = StringResolver.js(447821016);
            this.cbFlaga.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbFlaga.Properties.DropDownItemHeight = 20;
            this.cbFlaga.Properties.DropDownRows = 10;
            this.cbFlaga.Size = new System.Drawing.Size(240, 20);
            this.cbFlaga.TabIndex = 13;
            // 
            // lblFlaga
            // 
            this.lblFlaga.Location = new System.Drawing.Point(9, 188);
            this.lblFlaga.Name = StringResolver.js(447818410);
            this.lblFlaga.Size = new System.Drawing.Size(26, 13);
            this.lblFlaga.TabIndex = 12;
            this.lblFlaga.Text = StringResolver.js(447821012);
            // 
            // lblLiczOd
            // 
            this.lblLiczOd.Location = new System.Drawing.Point(715, 127);
            this.lblLiczOd.Name = StringResolver.js(447821092);
            this.lblLiczOd.Size = new System.Drawing.Size(72, 13);
            this.lblLiczOd.TabIndex = 26;
            this.lblLiczOd.Text = StringResolver.js(447818330);
            // 
            // cbBruttoNetto
            // 
            this.cbBruttoNetto.EditValue = false;
            this.cbBruttoNetto.Location = new System.Drawing.Point(801, 124);
            this.cbBruttoNetto.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.cbBruttoNetto.Name = StringResolver.js(447818352);
            this.cbBruttoNetto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbBruttoNetto.Properties.DropDownItemHeight = 20;
            this.cbBruttoNetto.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(StringResolver.js(447818343), false, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(StringResolver.js(447818258), true, -1)});
            this.cbBruttoNetto.Size = new System.Drawing.Size(200, 20);
            this.cbBruttoNetto.TabIndex = 27;
            this.cbBruttoNetto.SelectedIndexChanged += new System.EventHandler(this.BruttoNetto_Changed);
            // 
            // wsRozliczCena
            // 
            this.wsRozliczCena.Location = new System.Drawing.Point(801, 101);
            this.wsRozliczCena.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.wsRozliczCena.Name = StringResolver.js(447821026);
            this.wsRozliczCena.Properties.Appearance.Options.UseTextOptions = true;
            this.wsRozliczCena.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.wsRozliczCena.Properties.Mask.EditMask = StringResolver.js(447818254);
            this.wsRozliczCena.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.wsRozliczCena.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.wsRozliczCena.Properties.MaxLength = 20;
            this.wsRozliczCena.Size = new System.Drawing.Size(200, 20);
            this.wsRozliczCena.TabIndex = 25;
            // 
            // txbWaluta
            // 
            this.txbWaluta.Location = new System.Drawing.Point(801, 78);
            this.txbWaluta.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.txbWaluta.Name = StringResolver.js(447818295);
            this.txbWaluta.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txbWaluta.Properties.DropDownItemHeight = 20;
            this.txbWaluta.Properties.DropDownRows = 20;
            this.txbWaluta.Properties.MaxLength = 4;
            this.txbWaluta.Size = new System.Drawing.Size(200, 20);
            this.txbWaluta.TabIndex = 23;
            // 
            // lblWaluta
            // 
            this.lblWaluta.Location = new System.Drawing.Point(715, 81);
            this.lblWaluta.Name = StringResolver.js(447818273);
            this.lblWaluta.Size = new System.Drawing.Size(69, 13);
            this.lblWaluta.TabIndex = 22;
            this.lblWaluta.Text = StringResolver.js(447817169);
            // 
            // lblKurs
            // 
            this.lblKurs.Location = new System.Drawing.Point(715, 104);
            this.lblKurs.Name = StringResolver.js(447817165);
            this.lblKurs.Size = new System.Drawing.Size(56, 13);
            this.lblKurs.TabIndex = 24;
            this.lblKurs.Text = StringResolver.js(447817213);
            // 
            // lblUwagi
            // 
            this.lblUwagi.Location = new System.Drawing.Point(403, 10);
            this.lblUwagi.Name = StringResolver.js(447821007);
            this.lblUwagi.Size = new System.Drawing.Size(29, 13);
            this.lblUwagi.TabIndex = 14;
            this.lblUwagi.Text = StringResolver.js(447820964);
            // 
            // txbUwagi
            // 
            this.txbUwagi.Location = new System.Drawing.Point(438, 7);
            this.txbUwagi.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.txbUwagi.Name = StringResolver.js(447820934);
            this.txbUwagi.Properties.MaxLength = 20000;
            this.txbUwagi.Size = new System.Drawing.Size(257, 198);
            this.txbUwagi.TabIndex = 15;
            // 
            // cbMagazyn
            // 
            this.cbMagazyn.EditValue = 1;
            this.cbMagazyn.Location = new System.Drawing.Point(122, 7);
            this.cbMagazyn.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.cbMagazyn.Name = StringResolver.js(447817199);
            this.cbMagazyn.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbMagazyn.Properties.DropDownItemHeight = 20;
            this.cbMagazyn.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(StringResolver.js(447819492), 1, -1)});
            this.cbMagazyn.Size = new System.Drawing.Size(240, 20);
            this.cbMagazyn.TabIndex = 1;
            this.cbMagazyn.SelectedIndexChanged += new System.EventHandler(this.LiczOdBruttoNetto_Changed);
            // 
            // lblMagazyn
            // 
            this.lblMagazyn.Location = new System.Drawing.Point(9, 10);
            this.lblMagazyn.Name = StringResolver.js(447812041);
            this.lblMagazyn.Size = new System.Drawing.Size(43, 13);
            this.lblMagazyn.TabIndex = 0;
            this.lblMagazyn.Text = StringResolver.js(447817112);
            // 
            // lblNumer
            // 
            this.lblNumer.Location = new System.Drawing.Point(715, 12);
            this.lblNumer.Name = StringResolver.js(447820980);
            this.lblNumer.Size = new System.Drawing.Size(31, 13);
            this.lblNumer.TabIndex = 16;
            this.lblNumer.Text = StringResolver.js(447822771);
            // 
            // btnWyborOdbiorcy
            // 
            this.btnWyborOdbiorcy.ImageOptions.Image = ImageProvider.jg();
            this.btnWyborOdbiorcy.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnWyborOdbiorcy.Location = new System.Drawing.Point(366, 76);
            this.btnWyborOdbiorcy.Name = StringResolver.js(447817102);
            this.btnWyborOdbiorcy.Size = new System.Drawing.Size(24, 24);
            this.btnWyborOdbiorcy.TabIndex = 9;
            this.btnWyborOdbiorcy.ToolTip = StringResolver.js(447822460);
            this.btnWyborOdbiorcy.Click += new System.EventHandler(this.WyborOdbiorcy_Click);
            // 
            // dateRW
            // 
            this.dateRW.EditValue = null;
            this.dateRW.Location = new System.Drawing.Point(122, 30);
            this.dateRW.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.dateRW.Name = StringResolver.js(447819379);
            this.dateRW.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dateRW.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateRW.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateRW.Size = new System.Drawing.Size(240, 20);
            this.dateRW.TabIndex = 3;
            this.dateRW.EditValueChanged += new System.EventHandler(this.PickMagazyn_EditValueChanged);
            // 
            // lblWydajacy
            // 
            this.lblWydajacy.Location = new System.Drawing.Point(9, 56);
            this.lblWydajacy.Name = StringResolver.js(447822547);
            this.lblWydajacy.Size = new System.Drawing.Size(93, 13);
            this.lblWydajacy.TabIndex = 4;
            this.lblWydajacy.Text = StringResolver.js(447822528);
            // 
            // lblData
            // 
            this.lblData.Location = new System.Drawing.Point(9, 33);
            this.lblData.Name = StringResolver.js(447822527);
            this.lblData.Size = new System.Drawing.Size(66, 13);
            this.lblData.TabIndex = 2;
            this.lblData.Text = StringResolver.js(447831510);
            // 
            // tbWydajacy
            // 
            this.tbWydajacy.Location = new System.Drawing.Point(122, 53);
            this.tbWydajacy.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.tbWydajacy.Name = StringResolver.js(447821951);
            this.tbWydajacy.Properties.MaxLength = 50;
            this.tbWydajacy.Size = new System.Drawing.Size(240, 20);
            this.tbWydajacy.TabIndex = 5;
            // 
            // lblWartoscBrutto
            // 
            this.lblWartoscBrutto.Location = new System.Drawing.Point(715, 58);
            this.lblWartoscBrutto.Name = StringResolver.js(447822723);
            this.lblWartoscBrutto.Size = new System.Drawing.Size(73, 13);
            this.lblWartoscBrutto.TabIndex = 20;
            this.lblWartoscBrutto.Text = StringResolver.js(447818807);
            // 
            // lblOdbiorca
            // 
            this.lblOdbiorca.Location = new System.Drawing.Point(9, 79);
            this.lblOdbiorca.Name = StringResolver.js(447822375);
            this.lblOdbiorca.Size = new System.Drawing.Size(88, 13);
            this.lblOdbiorca.TabIndex = 7;
            this.lblOdbiorca.Text = StringResolver.js(447821268);
            // 
            // tbWartoscBrutto
            // 
            this.tbWartoscBrutto.Enabled = false;
            this.tbWartoscBrutto.Location = new System.Drawing.Point(801, 55);
            this.tbWartoscBrutto.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.tbWartoscBrutto.Name = StringResolver.js(447817050);
            this.tbWartoscBrutto.Properties.Appearance.Options.UseTextOptions = true;
            this.tbWartoscBrutto.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.tbWartoscBrutto.Properties.Mask.EditMask = StringResolver.js(447809804);
            this.tbWartoscBrutto.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.tbWartoscBrutto.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.tbWartoscBrutto.Properties.MaxLength = 50;
            this.tbWartoscBrutto.Properties.ReadOnly = true;
            this.tbWartoscBrutto.Size = new System.Drawing.Size(200, 20);
            this.tbWartoscBrutto.TabIndex = 21;
            // 
            // tbOdbiorca
            // 
            this.tbOdbiorca.Location = new System.Drawing.Point(122, 76);
            this.tbOdbiorca.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.tbOdbiorca.Name = StringResolver.js(447819323);
            this.tbOdbiorca.Properties.MaxLength = 50;
            this.tbOdbiorca.Size = new System.Drawing.Size(240, 20);
            this.tbOdbiorca.TabIndex = 8;
            // 
            // lblTytul
            // 
            this.lblTytul.Location = new System.Drawing.Point(9, 102);
            this.lblTytul.Name = StringResolver.js(447821205);
            this.lblTytul.Size = new System.Drawing.Size(25, 13);
            this.lblTytul.TabIndex = 10;
            this.lblTytul.Text = StringResolver.js(447819274);
            // 
            // btnWyborWydajacego
            // 
            this.btnWyborWydajacego.ImageOptions.Image = ImageProvider.jg();
            this.btnWyborWydajacego.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnWyborWydajacego.Location = new System.Drawing.Point(366, 49);
            this.btnWyborWydajacego.Name = StringResolver.js(447817072);
            this.btnWyborWydajacego.Size = new System.Drawing.Size(24, 24);
            this.btnWyborWydajacego.TabIndex = 6;
            this.btnWyborWydajacego.ToolTip = StringResolver.js(447822460);
            this.btnWyborWydajacego.Click += new System.EventHandler(this.WyborWydajacego_Click);
            // 
            // txbTytul
            // 
            this.txbTytul.Location = new System.Drawing.Point(122, 99);
            this.txbTytul.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.txbTytul.Name = StringResolver.js(447821913);
            this.txbTytul.Properties.MaxLength = 1000;
            this.txbTytul.Size = new System.Drawing.Size(240, 83);
            this.txbTytul.TabIndex = 11;
            // 
            // lblWartoscNetto
            // 
            this.lblWartoscNetto.Location = new System.Drawing.Point(715, 35);
            this.lblWartoscNetto.Name = StringResolver.js(447821241);
            this.lblWartoscNetto.Size = new System.Drawing.Size(69, 13);
            this.lblWartoscNetto.TabIndex = 18;
            this.lblWartoscNetto.Text = StringResolver.js(447818835);
            // 
            // tbWartoscNetto
            // 
            this.tbWartoscNetto.Enabled = false;
            this.tbWartoscNetto.Location = new System.Drawing.Point(801, 32);
            this.tbWartoscNetto.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.tbWartoscNetto.Name = StringResolver.js(447817058);
            this.tbWartoscNetto.Properties.Appearance.Options.UseTextOptions = true;
            this.tbWartoscNetto.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.tbWartoscNetto.Properties.Mask.EditMask = StringResolver.js(447809804);
            this.tbWartoscNetto.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.tbWartoscNetto.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.tbWartoscNetto.Properties.MaxLength = 50;
            this.tbWartoscNetto.Properties.ReadOnly = true;
            this.tbWartoscNetto.Size = new System.Drawing.Size(200, 20);
            this.tbWartoscNetto.TabIndex = 19;
            // 
            // showWarningsLayout
            // 
            this.showWarningsLayout.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(204)))), ((int)(((byte)(229)))));
            this.showWarningsLayout.Appearance.Options.UseBackColor = true;
            this.showWarningsLayout.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.showWarningsLayout.Dock = System.Windows.Forms.DockStyle.Top;
            this.showWarningsLayout.Location = new System.Drawing.Point(0, 0);
            this.showWarningsLayout.Name = StringResolver.js(447819307);
            this.showWarningsLayout.Padding = new System.Windows.Forms.Padding(12, 0, 8, 0);
            this.showWarningsLayout.Size = new System.Drawing.Size(1084, 25);
            this.showWarningsLayout.TabIndex = 2;
            this.showWarningsLayout.Visible = false;
            // 
            // btnZapisz
            // 
            this.btnZapisz.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnZapisz.Location = new System.Drawing.Point(916, 3);
            this.btnZapisz.Name = StringResolver.js(447821133);
            this.btnZapisz.Size = new System.Drawing.Size(75, 25);
            this.btnZapisz.TabIndex = 0;
            this.btnZapisz.Text = StringResolver.js(447823092);
            this.btnZapisz.Click += new System.EventHandler(this.ZapiszRW_Click);
            // 
            // btnAnuluj
            // 
            this.btnAnuluj.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAnuluj.Location = new System.Drawing.Point(997, 3);
            this.btnAnuluj.Name = StringResolver.js(447821181);
            this.btnAnuluj.Size = new System.Drawing.Size(75, 25);
            this.btnAnuluj.TabIndex = 1;
            this.btnAnuluj.Text = StringResolver.js(447810102);
            this.btnAnuluj.Click += new System.EventHandler(this.AnulujZmany_Click);
            // 
            // errorProvider
            // 
            this.errorProvider.BlinkRate = 100;
            this.errorProvider.ContainerControl = this;
            this.errorProvider.Icon = ((System.Drawing.Icon)(resources.GetObject(StringResolver.js(447821928))));
            // 
            // warningProvider
            // 
            this.warningProvider.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
            this.warningProvider.ContainerControl = this;
            this.warningProvider.Icon = ((System.Drawing.Icon)(resources.GetObject(StringResolver.js(447821849))));
            // 
            // tabDokument
            // 
            this.tabDokument.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabDokument.Location = new System.Drawing.Point(12, 12);
            this.tabDokument.Name = StringResolver.js(447821165);
            this.tabDokument.SelectedTabPage = this.tabPageDokument;
            this.tabDokument.Size = new System.Drawing.Size(1060, 547);
            this.tabDokument.TabIndex = 0;
            this.tabDokument.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabPageDokument,
            this.tabPageWydruki});
            // 
            // tabPageDokument
            // 
            this.tabPageDokument.Controls.Add(this.panelPozycje);
            this.tabPageDokument.Controls.Add(this.panelNaglowek);
            this.tabPageDokument.Name = StringResolver.js(447821083);
            this.tabPageDokument.Size = new System.Drawing.Size(1054, 519);
            this.tabPageDokument.Text = StringResolver.js(447831489);
            // 
            // tabPageWydruki
            // 
            this.tabPageWydruki.Controls.Add(this.btnPodgladEtykiet);
            this.tabPageWydruki.Controls.Add(this.btnEdytujSzablonEtykiet);
            this.tabPageWydruki.Controls.Add(this.cbDrukEtykiet);
            this.tabPageWydruki.Controls.Add(this.lblSzablonEtykiet);
            this.tabPageWydruki.Controls.Add(this.wysSaldo);
            this.tabPageWydruki.Controls.Add(this.wysKopiujSzablon);
            this.tabPageWydruki.Controls.Add(this.lblSzablonRW);
            this.tabPageWydruki.Controls.Add(this.cbDrukRW);
            this.tabPageWydruki.Name = StringResolver.js(447820968);
            this.tabPageWydruki.Size = new System.Drawing.Size(1054, 519);
            this.tabPageWydruki.Text = StringResolver.js(447820891);
            // 
            // btnPodgladEtykiet
            // 
            this.btnPodgladEtykiet.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject(StringResolver.js(447818114))));
            this.btnPodgladEtykiet.Location = new System.Drawing.Point(9, 202);
            this.btnPodgladEtykiet.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.btnPodgladEtykiet.Name = StringResolver.js(447818152);
            this.btnPodgladEtykiet.Size = new System.Drawing.Size(158, 24);
            this.btnPodgladEtykiet.TabIndex = 31;
            this.btnPodgladEtykiet.Text = StringResolver.js(447820854);
            this.btnPodgladEtykiet.Click += new System.EventHandler(this.BPodgladEtykiet_Click);
            // 
            // btnEdytujSzablonEtykiet
            // 
            this.btnEdytujSzablonEtykiet.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject(StringResolver.js(447818075))));
            this.btnEdytujSzablonEtykiet.Location = new System.Drawing.Point(9, 175);
            this.btnEdytujSzablonEtykiet.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.btnEdytujSzablonEtykiet.Name = StringResolver.js(447818080);
            this.btnEdytujSzablonEtykiet.Size = new System.Drawing.Size(158, 24);
            this.btnEdytujSzablonEtykiet.TabIndex = 30;
            this.btnEdytujSzablonEtykiet.Text = StringResolver.js(447821718);
            this.btnEdytujSzablonEtykiet.Click += new System.EventHandler(this.EditSzablon2_Click);
            // 
            // cbDrukEtykiet
            // 
            this.cbDrukEtykiet.Location = new System.Drawing.Point(9, 152);
            this.cbDrukEtykiet.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.cbDrukEtykiet.Name = StringResolver.js(447818002);
            this.cbDrukEtykiet.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbDrukEtykiet.Properties.DropDownItemHeight = 20;
            this.cbDrukEtykiet.Properties.DropDownRows = 20;
            this.cbDrukEtykiet.Size = new System.Drawing.Size(322, 20);
            this.cbDrukEtykiet.TabIndex = 29;
            // 
            // lblSzablonEtykiet
            // 
            this.lblSzablonEtykiet.Location = new System.Drawing.Point(9, 133);
            this.lblSzablonEtykiet.Name = StringResolver.js(447822595);
            this.lblSzablonEtykiet.Size = new System.Drawing.Size(174, 13);
            this.lblSzablonEtykiet.TabIndex = 28;
            this.lblSzablonEtykiet.Text = StringResolver.js(447817919);
            // 
            // wysSaldo
            // 
            this.wysSaldo.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject(StringResolver.js(447820919))));
            this.wysSaldo.Location = new System.Drawing.Point(9, 79);
            this.wysSaldo.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.wysSaldo.Name = StringResolver.js(447820824);
            this.wysSaldo.Size = new System.Drawing.Size(158, 24);
            this.wysSaldo.TabIndex = 25;
            this.wysSaldo.Text = StringResolver.js(447820854);
            this.wysSaldo.Click += new System.EventHandler(this.PrintRW_Click);
            // 
            // wysKopiujSzablon
            // 
            this.wysKopiujSzablon.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject(StringResolver.js(447821779))));
            this.wysKopiujSzablon.Location = new System.Drawing.Point(9, 52);
            this.wysKopiujSzablon.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.wysKopiujSzablon.Name = StringResolver.js(447821818);
            this.wysKopiujSzablon.Size = new System.Drawing.Size(158, 24);
            this.wysKopiujSzablon.TabIndex = 24;
            this.wysKopiujSzablon.Text = StringResolver.js(447821718);
            this.wysKopiujSzablon.Click += new System.EventHandler(this.EditSzablon_Click);
            // 
            // lblSzablonRW
            // 
            this.lblSzablonRW.Location = new System.Drawing.Point(9, 10);
            this.lblSzablonRW.Name = StringResolver.js(447821707);
            this.lblSzablonRW.Size = new System.Drawing.Size(137, 13);
            this.lblSzablonRW.TabIndex = 23;
            this.lblSzablonRW.Text = StringResolver.js(447817798);
            // 
            // cbDrukRW
            // 
            this.cbDrukRW.EditValue = 2;
            this.cbDrukRW.Location = new System.Drawing.Point(9, 29);
            this.cbDrukRW.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.cbDrukRW.Name = StringResolver.js(447821650);
            this.cbDrukRW.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbDrukRW.Properties.DropDownItemHeight = 20;
            this.cbDrukRW.Properties.DropDownRows = 20;
            this.cbDrukRW.Size = new System.Drawing.Size(320, 20);
            this.cbDrukRW.TabIndex = 22;
            // 
            // panelZawartosc
            // 
            this.panelZawartosc.Controls.Add(this.tabDokument);
            this.panelZawartosc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelZawartosc.Location = new System.Drawing.Point(0, 50);
            this.panelZawartosc.Name = StringResolver.js(447815344);
            this.panelZawartosc.Padding = new System.Windows.Forms.Padding(12);
            this.panelZawartosc.Size = new System.Drawing.Size(1084, 571);
            this.panelZawartosc.TabIndex = 0;
            // 
            // panelPrzyciski
            // 
            this.panelPrzyciski.Controls.Add(this.btnPomoc);
            this.panelPrzyciski.Controls.Add(this.btnAnuluj);
            this.panelPrzyciski.Controls.Add(this.btnZapisz);
            this.panelPrzyciski.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelPrzyciski.Location = new System.Drawing.Point(0, 621);
            this.panelPrzyciski.Name = StringResolver.js(447807993);
            this.panelPrzyciski.Size = new System.Drawing.Size(1084, 40);
            this.panelPrzyciski.TabIndex = 1;
            // 
            // btnPomoc
            // 
            this.btnPomoc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnPomoc.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject(StringResolver.js(447818203))));
            this.btnPomoc.Location = new System.Drawing.Point(13, 3);
            this.btnPomoc.Name = StringResolver.js(447818212);
            this.btnPomoc.Size = new System.Drawing.Size(165, 25);
            this.btnPomoc.TabIndex = 3;
            this.btnPomoc.Text = StringResolver.js(447810255);
            this.btnPomoc.Click += new System.EventHandler(this.btnGO_Click);
            // 
            // lblInformacja
            // 
            this.lblInformacja.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(204)))), ((int)(((byte)(229)))));
            this.lblInformacja.Appearance.Options.UseBackColor = true;
            this.lblInformacja.Appearance.Options.UseTextOptions = true;
            this.lblInformacja.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblInformacja.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblInformacja.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblInformacja.Location = new System.Drawing.Point(0, 25);
            this.lblInformacja.Name = StringResolver.js(447831545);
            this.lblInformacja.Padding = new System.Windows.Forms.Padding(12, 0, 8, 0);
            this.lblInformacja.Size = new System.Drawing.Size(1084, 25);
            this.lblInformacja.TabIndex = 3;
            this.lblInformacja.Text = StringResolver.js(447831446);
            this.lblInformacja.Visible = false;
            // 
            // ileNV
            // 
            this.ileNV.Location = new System.Drawing.Point(801, 7);
            this.ileNV.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.ileNV.Name = StringResolver.js(447821646);
            this.ileNV.Size = new System.Drawing.Size(200, 22);
            this.ileNV.TabIndex = 39;
            // 
            // FDocRW
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1084, 661);
            this.Controls.Add(this.panelZawartosc);
            this.Controls.Add(this.panelPrzyciski);
            this.Controls.Add(this.lblInformacja);
            this.Controls.Add(this.showWarningsLayout);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(1000, 600);
            this.Name = StringResolver.js(447831303);
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = StringResolver.js(447831348);
            this.panelPozycje.ResumeLayout(false);
            this.panelPozycje.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoMask)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoCena)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoVat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoRabat)).EndInit();
            this.panelNaglowek.ResumeLayout(false);
            this.panelNaglowek.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbFlaga.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbBruttoNetto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wsRozliczCena.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txbWaluta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txbUwagi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbMagazyn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateRW.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateRW.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbWydajacy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbWartoscBrutto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbOdbiorca.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txbTytul.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbWartoscNetto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.warningProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabDokument)).EndInit();
            this.tabDokument.ResumeLayout(false);
            this.tabPageDokument.ResumeLayout(false);
            this.tabPageWydruki.ResumeLayout(false);
            this.tabPageWydruki.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbDrukEtykiet.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbDrukRW.Properties)).EndInit();
            this.panelZawartosc.ResumeLayout(false);
            this.panelPrzyciski.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
