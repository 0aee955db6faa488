/*
 * Links KP records to a sales document (an invoice, receipt, bill or proforma) and totals them
 * against that document's value. Inicjalizuj must run first. It stores a document accessor, loads
 * the unlinked KPs into kpKandydaci and the linked ones into kpLista, and binds those collections
 * to the two grids. Moving a row between the collections or ticking its inclusion checkbox calls
 * AtualizujWyliczaniaKP. That method recomputes SumaKPCalkowita and SumaKPDoWyceny, sets HasErrors
 * and ErrorText, and raises change events only when a sum actually moves. ZapiszPowiazanieKP
 * writes the result: it deletes links dropped since loading, then creates or updates each
 * remaining KP row.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;

using BaseClasses;
using BaseClasses.DependencyResolver;
using BaseClasses.Enums;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Functional;
using BaseClasses.Models;

using CommonControls;

using DatabaseLibraries;
using DatabaseLibraries.DatabaseObjectProvider;
using DatabaseLibraries.DatabaseObjectProvider.DokumentKPKW;
using DatabaseLibraries.DatabaseObjectProvider.SklepPS;

using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraPrinting;

namespace CommonPanels
{
    public partial class PanelDokumentowKP : UserControl
    {
        #region Fields

        /// <summary>
        /// Backing value for AllowChangePricingStatus, which also toggles editing of the inclusion
        /// checkbox column.
        /// </summary>
        private bool allowChangingStatus;

        /// <summary>
        /// Database gateway used by ZapiszPowiazanieKP to delete links. _database() recreates it if
        /// it is ever null.
        /// </summary>
        private CBDDokumentKP database;

        /// <summary>
        /// kpKandydaci holds KPs not linked to any document and is bound to grdKPList. kpLista
        /// holds the KPs linked to this document and is bound to grdKPCandidates. Both stay null
        /// until ZaladujDokument runs, and code that reads kpLista assumes it has.
        /// </summary>
        private ObservableCollection<DokumentPaneluKP> kpKandydaci;
        private ObservableCollection<DokumentPaneluKP> kpLista;

        /// <summary>
        /// Backing delegates for the public events below. The add and remove accessors combine into
        /// these fields, and the internal On* methods invoke them.
        /// </summary>
        private EventHandler<EventArgs> kpPrzepisanePowiazanieZDokumentu;

        private EventHandler<EventArgs> kpZmianaSumyKP;
        private EventHandler<EventArgs> kpZmianaSumyDoWyceny;
        private EventHandler<EventArgs> kpZmianaDoWyceny;
        /// <summary>
        /// Raised once per item in ZapiszPowiazanieKP, before that item is written. Handlers
        /// receive the live DokumentPaneluKP, so changes they make are what gets saved.
        /// </summary>
        private EventHandler<PanelKPBeforeSaveEventArgs> beforeSave;

        public event EventHandler<EventArgs> ZmianaSumyCalkowitej
        {
            add { kpZmianaSumyKP += value; }
            remove { kpZmianaSumyKP -= value; }
        }

        public event EventHandler<EventArgs> ZmianaSumyDoWyceny
        {
            add { kpZmianaSumyDoWyceny += value; }
            remove { kpZmianaSumyDoWyceny -= value; }
        }

        /// <summary>
        /// Raised only from grvKPCandidates_CellValueChanging, after the inclusion flag and the
        /// sums have already been updated.
        /// </summary>
        public event EventHandler<EventArgs> ZmianaDoWyceny
        {
            add { kpZmianaDoWyceny += value; }
            remove { kpZmianaDoWyceny -= value; }
        }

        public event EventHandler<EventArgs> PrzepisanoPowiazanieZDokumentu
        {
            add { kpPrzepisanePowiazanieZDokumentu += value; }
            remove { kpPrzepisanePowiazanieZDokumentu -= value; }
        }

        public event EventHandler<PanelKPBeforeSaveEventArgs> BeforeSave
        {
            add { beforeSave += value; }
            remove { beforeSave -= value; }
        }

        /// <summary>
        /// Setting this also sets AllowEdit on the inclusion checkbox column. With false, the user
        /// cannot change which linked KPs count toward the valuation.
        /// </summary>
        [Browsable(false)]
        public bool AllowChangePricingStatus
        {
            get { return allowChangingStatus; }
            set
            {
                allowChangingStatus = value;
                colKPCandidates_WliczDoWyceny.OptionsColumn.AllowEdit = value;
            }
        }

        /// <summary>
        /// Decides whether the document's paid amount may drive a linked KP. It returns true when
        /// no linked KP is included, false when two or more are included, and false for a single
        /// included KP that is marked read-only or is linked to different documents. It reads
        /// kpLista, so it needs a loaded document. SingleOrDefault cannot throw here, because the
        /// count is at most one by that point.
        /// </summary>
        public bool CanEditZaplacono
        {
            get
            {
                var dokumentyUwzgledniane = kpLista.Where(kp => kp.WliczDoWyceny).ToList();

                if (dokumentyUwzgledniane.Count > 1)
                {
                    return false;
                }

                var dokument = dokumentyUwzgledniane.SingleOrDefault();

                if (dokument == null)
                {
                    return true;
                }

                if (dokument.ZaplaconoTylkoDoOdczytu)
                {
                    return false;
                }

                if (dokument.MaPowiazanieDoRoznychDokumentow)
                {
                    return false;
                }

                return true;
            }
        }

        /// <summary>
        /// Calls the accessor on each read, so it always reflects the host's current document. It
        /// returns null until Inicjalizuj replaces the default accessor.
        /// </summary>
        public DokumentKupnaSprzedazyBase Dokument { get => _dokumentAccessor(); }

        /// <summary>
        /// Set only through UstawTekstBledu. It is empty when HasErrors is false.
        /// </summary>
        [Browsable(false)]
        public string ErrorText { get; private set; }

        [Browsable(false)]
        public bool HasErrors { get; private set; }

        internal void SetHasErrorState(bool hasErrors)
        {
            HasErrors = hasErrors;
        }

        /// <summary>
        /// Affects only the add and remove buttons. The inclusion column and the open and print
        /// buttons are unaffected.
        /// </summary>
        public bool IsReadOnly
        {
            get
            {
                return isReadonly;
            }

            set
            {
                isReadonly = value;
                btnKP_Remove.Enabled = !value;
                btnKP_Add.Enabled = !value;
            }
        }

        /// <summary>
        /// Stays 0 until SetDocumentSum is called.
        /// </summary>
        [Browsable(false)]
        public Decimal SumaFaktury { get; private set; }

        [Browsable(false)]
        public decimal SumaKPCalkowita { get; private set; }

        [Browsable(false)]
        public Decimal SumaKPDoWyceny { get; private set; }
        /// <summary>
        /// Sets the contractor id to -1 and the pricing switch to true before any document is
        /// loaded. The open and print buttons are exempted from ReadOnlyHelper, so they stay usable
        /// when the host makes the panel read-only.
        /// </summary>
        public PanelDokumentowKP()
        {
            InitializeComponent();

            database = new CBDDokumentKP();

            PytajOPowiazanieKP(-1);

            isReadonly = false;

            AllowChangePricingStatus = true;

            ReadOnlyHelper.IgnoreMakeReadOnly(btnDokument_Edit);
            ReadOnlyHelper.IgnoreMakeReadOnly(btnDokument_Druk);
        }

        #region Events

        /// <summary>
        /// Each raiser copies the delegate to a local before the null check, so a handler removed
        /// in between cannot make the call hit null.
        /// </summary>
        internal virtual void OnDocumentLinkReassigned()
        {
            var callback = kpPrzepisanePowiazanieZDokumentu;

            if (callback != null)
            {
                callback(this, EventArgs.Empty);
            }
        }

        internal virtual void OnTotalSumChanged()
        {
            var callback = kpZmianaSumyKP;

            if (callback != null)
            {
                callback(this, EventArgs.Empty);
            }
        }

        internal virtual void OnValuationSumChanged()
        {
            var callback = kpZmianaSumyDoWyceny;

            if (callback != null)
            {
                callback(this, EventArgs.Empty);
            }
        }

        internal virtual void OnValuationChanged()
        {
            var callback = kpZmianaDoWyceny;

            if (callback != null)
            {
                callback(this, EventArgs.Empty);
            }
        }

        #endregion

        #region UI

        /// <summary>
        /// Handler for btnKP_Add. It moves the focused row of grvKPList (bound to kpKandydaci) into
        /// kpLista with its inclusion flag cleared, so a newly linked KP starts out excluded from
        /// SumaKPDoWyceny. A negative FocusedRowHandle (no row, or a special row) does nothing.
        /// </summary>
        private void PodajPowiazanieKP(object sender, EventArgs e)
        {
            if (grvKPList.FocusedRowHandle >= 0)
            {
                var paszport = grvKPList.GetFocusedRow() as DokumentPaneluKP;
                if (paszport != null)
                {
                    paszport.WliczDoWyceny = false;
                    kpKandydaci.Remove(paszport);
                    kpLista.Add(paszport);
                    grvKPCandidates.RefreshData();
                    grvKPList.RefreshData();

                    // Best-fitting measures every row, so it is skipped once the candidate list
                    // reaches 1000 entries.
                    if (kpKandydaci.Count < 1000)
                    {
                        grvKPCandidates.BestFitColumns();
                        grvKPList.BestFitColumns();
                    }

                    // Recomputes the sums before the error icon is updated, because
                    // UstawObsugeErroraKP reads the HasErrors and ErrorText that this call sets.
                    AtualizujWyliczaniaKP();
                    UstawObsugeErroraKP();
                }
            }
        }

        /// <summary>
        /// Handler for btnKP_Remove. It moves the focused row of grvKPCandidates (bound to kpLista)
        /// back to kpKandydaci. Once removed from kpLista, the row no longer counts in either sum,
        /// whatever its flag.
        /// </summary>
        private void ZerwijPowiazanieKP(object sender, EventArgs e)
        {
            if (grvKPCandidates.FocusedRowHandle >= 0)
            {
                var paszport = grvKPCandidates.GetFocusedRow() as DokumentPaneluKP;
                if (paszport != null)
                {
                    kpLista.Remove(paszport);
                    kpKandydaci.Add(paszport);
                    grvKPCandidates.RefreshData();
                    grvKPList.RefreshData();

                    paszport.WliczDoWyceny = false;

                    if (kpKandydaci.Count < 1000)
                    {
                        grvKPCandidates.BestFitColumns();
                        grvKPList.BestFitColumns();
                    }

                    AtualizujWyliczaniaKP();
                    UstawObsugeErroraKP();
                }
            }
        }

        /// <summary>
        /// Handler for btnDokument_Usun. It returns silently without the DokumentyKP_View right.
        /// Otherwise it opens the focused kpLista row in the KP editor through
        /// OtworzDokumentPowiazanyKP.
        /// </summary>
        private void EdytujKP(object sender, EventArgs e)
        {
            if (BaseClasses.CCommonSettings.CurrentUserProfile.HasAccessTo("DokumentyKP_View") == false)
            {
                return;
            }

            DokumentPaneluKP dokumentPaneluKP;

            if ((dokumentPaneluKP = grvKPCandidates.GetFocusedRow() as DokumentPaneluKP) != null)
            {
                OtworzDokumentPowiazanyKP(dokumentPaneluKP.ID);
            }
        }

        /// <summary>
        /// Handler for btnDokument_Druk. It exports the kpLista grid to an xlsx file chosen by the
        /// user, and does nothing if the dialog is cancelled.
        /// </summary>
        private void ExportujKP(object sender, EventArgs e)
        {
            using (var dlg = new SaveFileDialog())
            {
                dlg.AddExtension = true;
                dlg.DefaultExt = "xlsx";
                dlg.Filter = "Plik Excelu (*.xlsx)|*.xlsx";
                dlg.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                dlg.FileName = string.Empty;

                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    var masterLayout = new MemoryStream();
                    using (masterLayout)
                    {
                        // The layout is saved and the stream rewound first, because the export
                        // changes AutoWidth and the column widths. RestoreLayoutFromStream then
                        // puts the on-screen view back the way it was.
                        grvKPCandidates.SaveLayoutToStream(masterLayout);
                        masterLayout.Seek(0, SeekOrigin.Begin);

                        grvKPCandidates.OptionsPrint.AutoWidth = false;

                        grvKPCandidates.BestFitColumns();

                        var menuX = new XlsxExportOptions();
                        menuX.ShowGridLines = false;
                        // TextExportMode.Value writes the raw cell values rather than the
                        // display-formatted text.
                        menuX.TextExportMode = TextExportMode.Value;

                        grvKPCandidates.ExportToXlsx(dlg.FileName, menuX);

                        grvKPCandidates.RestoreLayoutFromStream(masterLayout);
                    }
                }
            }
        }

        /// <summary>
        /// Handler for btnDokument_Edit. Without the DokumentyKP_Print right it returns silently.
        /// Otherwise it prints the focused kpLista row through the IEdycjaKP service, which the
        /// using block disposes afterwards.
        /// </summary>
        private void DrukujKP(object sender, EventArgs e)
        {
            if (BaseClasses.CCommonSettings.CurrentUserProfile.HasAccessTo("DokumentyKP_Print") == false)
            {
                return;
            }
            DokumentPaneluKP dokumentPaneluKP;
            if ((dokumentPaneluKP = grvKPCandidates.GetFocusedRow() as DokumentPaneluKP) != null)
            {
                using (var dependency = BaseClasses.DependencyResolver.DependencyContainer.Resolve<IEdycjaKP>())
                {
                    dependency.Instance.PrintDocument(dokumentPaneluKP.ID);
                }
            }
        }

        /// <summary>
        /// Runs after a committed cell change in the kpLista grid. Unlike the move handlers, it
        /// always best-fits both grids, regardless of list size.
        /// </summary>
        private void KPKandydaciCellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            grvKPCandidates.RefreshData();
            grvKPList.RefreshData();

            grvKPCandidates.BestFitColumns();
            grvKPList.BestFitColumns();

            AtualizujWyliczaniaKP();
            UstawObsugeErroraKP();
        }

        /// <summary>
        /// Reacts while the inclusion checkbox is still being edited. It writes the new value
        /// straight onto the row object, then posts and closes the editor so the grid commits it.
        /// After that it recomputes the sums and only then raises ZmianaDoWyceny, so listeners see
        /// totals that already include the change. Edits to any other column are ignored here.
        /// </summary>
        private void grvKPCandidates_CellValueChanging(object sender, CellValueChangedEventArgs e)
        {
            if (e.Column == colKPCandidates_WliczDoWyceny)
            {
                var doc = (DokumentPaneluKP)grvKPCandidates.GetRow(e.RowHandle);

                if (DataGettingHelper.ToBool(e.Value))
                {
                    doc.WliczDoWyceny = true;
                }
                else
                {
                    doc.WliczDoWyceny = false;
                }

                grvKPCandidates.PostEditor();
                grvKPCandidates.CloseEditor();
                grvKPCandidates.RefreshData();

                AtualizujWyliczaniaKP();
                UstawObsugeErroraKP();

                OnValuationChanged();
            }
        }

        #endregion

        /// <summary>
        /// The accessor is stored before ZaladujDokument runs, because loading reads Dokument as
        /// well as the passed value. The initializer runs last, so it receives a panel whose lists,
        /// sums and captions are already populated.
        /// </summary>
        public void Inicjalizuj(Func<DokumentKupnaSprzedazyBase> dokument, IInicjalizatorPaneluDokumentowKP inicjalizator)
        {
            _dokumentAccessor = dokument;

            ZaladujDokument(Dokument);

            inicjalizator.Inicjalizuj(this, Dokument);
        }

        /// <summary>
        /// Replaces the linked list with the KPs found for another document's link column, each
        /// marked as included. Rows whose DoDokumentu points at a document other than this panel's
        /// are dropped by DajPowiazaneKP. The backup ids are replaced too, so a later
        /// ZapiszPowiazanieKP decides which links to delete against these ids instead of the ones
        /// loaded at start.
        /// </summary>
        public void PrzepiszPowiazanieZDokumentu(DokumentKupnaSprzedazyBase dokument)
        {
            var powiazaneKp = DajPowiazaneKP(dokument, true);

            powiazanieIDBackup = powiazaneKp.Select(kp => kp.ID).ToList();

            // wyczyścić listy informacyjne
            kpLista.Clear();

            // przepiszemy referencje w obserwowalnej kolekcji
            foreach (var kp in powiazaneKp)
            {
                // The existing ObservableCollection is refilled rather than replaced, because
                // grdKPCandidates stays bound to this instance.
                kpLista.Add(kp);
            }

            AtualizujWyliczaniaKP();
            OnDocumentLinkReassigned();
        }

        /// <summary>
        /// Persists the panel state. Example: the backup ids are 5, 7 and 9, and kpLista now holds
        /// 7 and 12. Ids 5 and 9 are then unlinked through the removal call that matches the
        /// document kind, and kinds not listed below skip removal altogether. Each remaining item
        /// is then stamped with its link type and document id, offered to BeforeSave, and written
        /// out.
        /// </summary>
        public void ZapiszPowiazanieKP()
        {
            var powiazaneIDNowe = kpLista.Select(kp => kp.ID).ToList();
            var powiazaneIDDoUsuniecia = powiazanieIDBackup.Where(id => !powiazaneIDNowe.Contains(id)).ToList();

            if (powiazaneIDDoUsuniecia.Count > 0)
            {
                if (Dokument.RodzajDokumentu == RodzajDokumentu.FakturaZaliczkowa)
                {
                    _database().PowiazanieZFakturaZaliczkowaUsun(powiazaneIDDoUsuniecia);
                }

                if (Dokument.RodzajDokumentu == RodzajDokumentu.FakturaKoncowa)
                {
                    _database().PowiazanieZFakturaKoncowaUsun(powiazaneIDDoUsuniecia);
                }

                if (Dokument.RodzajDokumentu == RodzajDokumentu.FakturaSprzedazy)
                {
                    _database().PowiazanieZFakturaUsun(powiazaneIDDoUsuniecia);
                }

                if (Dokument.RodzajDokumentu == RodzajDokumentu.Paragon)
                {
                    _database().PowiazanieZParagonemUsun(powiazaneIDDoUsuniecia);
                }

                if (Dokument.RodzajDokumentu == RodzajDokumentu.Rachunek)
                {
                    _database().PowiazanieZRachunkiemUsun(powiazaneIDDoUsuniecia);
                }

                if (Dokument.RodzajDokumentu == RodzajDokumentu.FakturaMarza)
                {
                    _database().PowiazanieZFakturaMarzaUsun(powiazaneIDDoUsuniecia);
                }

                if (Dokument.RodzajDokumentu == RodzajDokumentu.FakturaProforma)
                {
                    _database().PowiazanieZProformaUsun(powiazaneIDDoUsuniecia);
                }
            }

            foreach (var kp in kpLista)
            {
                // Included items are saved as ZeZrodla and the rest as ZRelacji.
                kp.Typ = kp.WliczDoWyceny ? PowiazanieKPTypeEnum.ZeZrodla : PowiazanieKPTypeEnum.ZRelacji;
                kp.DoDokumentu = Dokument.ID;

                beforeSave?.Invoke(this, new PanelKPBeforeSaveEventArgs() { DokumentPaneluKP = kp });

                // An id of -1 marks an item built by UtworzKP that has no database row yet. A new
                // KP row is inserted only when its value is positive, so a zero-value item is
                // never stored.
                if (kp.ID == -1)
                {
                    if (kp.Wartosc > 0.0M)
                    {
                        UtworzNoweKP(Dokument, kp);
                    }
                }

                else
                {
                    // When the single included KP may follow the document's paid amount, its row
                    // is rewritten from the document. Every other existing KP keeps its own value
                    // and has only its link columns and flags updated.
                    if (kp.WliczDoWyceny && CanEditZaplacono)
                    {
                        EdytujPowiazaneKPOtrzymujacKP(Dokument, kp);
                    }
                    else
                    {
                        EdytujPowiazaneKPPodajacKP(Dokument, kp);
                    }
                }
            }
        }

        /// <summary>
        /// Re-reads the currency from the current document and refreshes the texts, the sums and
        /// the error icon. It does not go through AtualizujWyliczaniaKP, so no change events are
        /// raised.
        /// </summary>
        internal void RefreshCurrencyAndTotals()
        {
            InicjalizujSymbolWaluty(Dokument.WalutaSymbol);
            InicjalizujKursWaluty(Dokument.WalutaKurs);

            AktualizujTxtSumaFaktury();
            AktualizujTxtSumaKP();
            AktualizujSumaKPCalkowita();

            UstawObsugeErroraKP();
        }

        /// <summary>
        /// Makes the linked KPs reflect the document's paid amount, and only while CanEditZaplacono
        /// allows it. Example: with WartoscZaplacona at 150 and nothing included, a new item with
        /// id -1, a value of 150 and the inclusion flag set is added. On a later call that item is
        /// the single included one, so EdytujKPDokumentu rebuilds it from the document. A zero paid
        /// amount with nothing included adds nothing.
        /// </summary>
        internal void SynchronizePayments()
        {
            if (!CanEditZaplacono)
            {
                return;
            }

            var count = kpLista.Count(kp => kp.WliczDoWyceny);

            if (count == 0)
            {
                if (Dokument.WartoscZaplacona > 0)
                {
                    UtworzKP(Dokument);
                }
            }
            else if (count == 1)
            {
                var dokuemnt = kpLista.First(kp => kp.WliczDoWyceny);
                EdytujKPDokumentu(Dokument, dokuemnt);
            }

            grvKPCandidates.RefreshData();
            grvKPList.RefreshData();

            grvKPCandidates.BestFitColumns();
            grvKPList.BestFitColumns();

            AtualizujWyliczaniaKP();
            UstawObsugeErroraKP();
        }

        /// <summary>
        /// Sets SumaFaktury, the value the KP total is checked against, and refreshes the currency,
        /// texts and error icon. It throws if Inicjalizuj has not supplied a document. No change
        /// events are raised.
        /// </summary>
        internal void SetDocumentSum(decimal sumaFaktury)
        {
            if (Dokument == null)
            {
                throw new InvalidOperationException("Load document first.");
            }

            InicjalizujSymbolWaluty(Dokument.WalutaSymbol);
            InicjalizujKursWaluty(Dokument.WalutaKurs);

            UstawSumeFaktury(sumaFaktury);

            AktualizujTxtSumaFaktury();
            AktualizujTxtSumaKP();
            AktualizujSumaKPCalkowita();

            UstawObsugeErroraKP();
        }

        #region Private

        /// <summary>
        /// Recomputes both sums only if every linked KP uses the panel currency (an empty list
        /// passes). Example: a document of 1000 with KPs of 600 (included) and 500 gives
        /// SumaKPDoWyceny 600 and SumaKPCalkowita 1100, which exceeds 1000 and sets the error. With
        /// a currency mismatch the sums keep their previous values and the currency error is set.
        /// SumaFaktury stays 0 until SetDocumentSum, so any positive total raises the overflow
        /// error before then.
        /// </summary>
        private void AktualizujSumaKPCalkowita()
        {
            if (kpLista == null)
            {
                return;
            }

            if (kpLista.All(AkceptujZaplaconoTeraz))
            {
                UstawSumeKPDoWyceny(kpLista.Where(kp => kp.WliczDoWyceny).Sum(kp => kp.Wartosc));
                UstawSumeCalkowitejKP(kpLista.Sum(kp => kp.Wartosc));

                if (SumaKPCalkowita > SumaFaktury)
                {
                    SetHasErrorState(true);
                    UstawTekstBledu("Suma wpłat przekracza wartość dokumentu.");
                    return;
                }
            }
            else
            {
                SetHasErrorState(true);
                UstawTekstBledu("Istnieje dokument w walucie innej niż waluta dokumentu.");
                return;
            }

            SetHasErrorState(false);
            UstawTekstBledu(String.Empty);
        }

        /// <summary>
        /// Writes SumaKPCalkowita, with grouped thousands, two decimals and the currency symbol,
        /// into txtSumaKPDoWyceny. That box is also where the error icon appears.
        /// </summary>
        private void AktualizujTxtSumaKP()
        {
            txtSumaKPDoWyceny.Text = String.Format("{0:#,#0.00} {1}", SumaKPCalkowita, WalutaKP);
        }

        /// <summary>
        /// Writes SumaFaktury into txtSumaKPCalkowita, using the same format.
        /// </summary>
        private void AktualizujTxtSumaFaktury()
        {
            txtSumaKPCalkowita.Text = String.Format("{0:#,#0.00} {1}", SumaFaktury, WalutaKP);
        }

        /// <summary>
        /// PageSize is set to int.MaxValue so that every unlinked KP comes back in one page. A row
        /// that fails to map is logged with its ID and skipped, so one bad row does not abort the
        /// load. Every candidate starts excluded.
        /// </summary>
        private List<DokumentPaneluKP> ZaladujKPKandydatow(DokumentKupnaSprzedazyBase @base)
        {
            var listaDokumentow = new List<DokumentPaneluKP>();

            using (var ds = new NavBDDokumentyKP { PageSize = int.MaxValue })
            {
                var dataSet = ds.DajNiezwiazaneKP();
                for (int i = 0; i < dataSet.Tables[0].Rows.Count; i++)
                {
                    var row = dataSet.Tables[0].Rows[i];
                    try
                    {
                        var paszport = new DokumentPaneluKP(@base.RodzajDokumentu);
                        Mapper.ReadRow(paszport, row, CDatabaseObjectProvider.PodmiotGlowny.ID);
                        paszport.WliczDoWyceny = false;

                        listaDokumentow.Add(paszport);
                    }
                    catch (Exception e)
                    {
                        ErrorHelper.SaveErrorInformation(String.Format("Wystąpił poniższy wyjątek we wczytywaniu danych z wiersza "
                                                                       + "o identyfikatorze dokumentu ID=\"{0}\":\n\n{1}", row["ID"], e));
                    }
                }
            }

            return listaDokumentow;
        }

        /// <summary>
        /// Queries the KPs whose link column for this document kind holds the document's id. When
        /// uwzgledniajDokumenty is true, each one is marked as included. Rows that fail to map are
        /// logged and skipped, as in ZaladujKPKandydatow.
        /// </summary>
        private List<DokumentPaneluKP> DajPowiazaneKP(DokumentKupnaSprzedazyBase @base, bool uwzgledniajDokumenty)
        {
            var listaDokumentow = new List<DokumentPaneluKP>();

            using (var ds = new NavBDDokumentyKP { PageSize = int.MaxValue })
            {
                var nazwaPolaPowiazania = DajNazwePolaPowiazania(@base.RodzajDokumentu);
                var dataSet = ds.DajPowiazaneKP(nazwaPolaPowiazania, @base.ID);
                for (int i = 0; i < dataSet.Tables[0].Rows.Count; i++)
                {
                    var row = dataSet.Tables[0].Rows[i];

                    try
                    {
                        var paszport = new DokumentPaneluKP(Dokument.RodzajDokumentu);
                        Mapper.ReadRow(paszport, row, CDatabaseObjectProvider.PodmiotGlowny.ID);

                        if (uwzgledniajDokumenty)
                        {
                            paszport.WliczDoWyceny = true;
                        }

                        // Keeps a row only if DoDokumentu is null or equals the panel's current
                        // Dokument.ID, and then points it at that id. Rows tied to any other
                        // document are left out.
                        if (!paszport.DoDokumentu.HasValue || // brak referencji = wskazuje nasz dokument
                            paszport.DoDokumentu.Value == Dokument.ID) // ta sama wartość = wskazuje nasz dokument
                        {
                            paszport.DoDokumentu = Dokument.ID;
                            listaDokumentow.Add(paszport);
                        }
                    }
                    catch (Exception e)
                    {
                        ErrorHelper.SaveErrorInformation(String.Format("Wystąpił poniższy wyjątek we wczytywaniu danych z wiersza "
                                                                     + "o identyfikatorze dokumentu ID=\"{0}\":\n\n{1}", row["ID"], e));
                    }
                }
            }

            return listaDokumentow;
        }

        /// <summary>
        /// Maps the seven supported document kinds to the KP column that holds their link. Both the
        /// query and the row updates use it, so any other kind throws ArgumentException before the
        /// database is touched.
        /// </summary>
        private string DajNazwePolaPowiazania(RodzajDokumentu type)
        {
            switch (type)
            {
                case RodzajDokumentu.FakturaZaliczkowa:
                    return "DoZaliczki";

                case RodzajDokumentu.FakturaKoncowa:
                    return "DoKoncowej";

                case RodzajDokumentu.FakturaSprzedazy:
                    return "DoFaktury";

                case RodzajDokumentu.Paragon:
                    return "DoParagonu";

                case RodzajDokumentu.Rachunek:
                    return "DoRachunku";

                case RodzajDokumentu.FakturaMarza:
                    return "DoFakturyMarza";

                case RodzajDokumentu.FakturaProforma:
                    return "DoProformy";
                default:
                    throw new ArgumentException(string.Format("Rodzaj dokumentu <i> {0} </i> nie jest zdefiniowany.", type));
            }
        }

        /// <summary>
        /// An item with id -1 has no stored row and is rebuilt from the document in full. An
        /// existing KP only takes over the document's paid amount as its value.
        /// </summary>
        private void EdytujKPDokumentu(DokumentKupnaSprzedazyBase @base, DokumentPaneluKP paszport)
        {
            if (paszport.ID == -1)
            {
                InicjalizujKP(@base, paszport);
                return;
            }

            paszport.Wartosc = @base.WartoscZaplacona;
        }

        /// <summary>
        /// The new item exists only in kpLista until ZapiszPowiazanieKP inserts it. Its -1 id is
        /// what routes it to UtworzNoweKP.
        /// </summary>
        private void UtworzKP(DokumentKupnaSprzedazyBase @base)
        {
            var paszport = new DokumentPaneluKP(@base.RodzajDokumentu);
            paszport.ID = -1;

            InicjalizujKP(@base, paszport);
            kpLista.Add(paszport);
        }

        /// <summary>
        /// Rewrites an existing KP row so that it is linked to this document alone. All ten link
        /// columns are cleared, then the one for this document kind is set. The currency, rate and
        /// value are taken from the document. The id must exist, because the code indexes Rows[0]
        /// directly.
        /// </summary>
        private void EdytujPowiazaneKPOtrzymujacKP(DokumentKupnaSprzedazyBase @base, DokumentPaneluKP paszport)
        {
            using (var ds = new NavBDDokumentyKP())
            {
                var row = ds.GetRow(paszport.ID).Tables[0].Rows[0];

                row["DoParagonu"] = DBNull.Value;
                row["DoRachunku"] = DBNull.Value;
                row["DoFaktury"] = DBNull.Value;
                row["DoKorekty"] = DBNull.Value;
                row["DoFakturyZakupu"] = DBNull.Value;
                row["DoKorektyZakupu"] = DBNull.Value;
                row["DoFakturyMarza"] = DBNull.Value;
                row["DoZaliczki"] = DBNull.Value;
                row["DoKoncowej"] = DBNull.Value;
                row["DoProformy"] = DBNull.Value;

                row["WalutaSymbol"] = @base.WalutaSymbol;
                row["WalutaKurs"] = @base.WalutaKurs;
                row["Wartosc"] = @base.WartoscZaplacona;
                row["Typ"] = paszport.Typ;
                row["WliczDoWycenyFaktury"] = paszport.WliczDoWycenyFaktury;
                row["WliczDoWycenyRachunku"] = paszport.WliczDoWycenyRachunku;
                row["WliczDoWycenyParagonu"] = paszport.WliczDoWycenyParagonu;
                row["WliczDoWycenyZaliczki"] = paszport.WliczDoWycenyZaliczki;
                row["WliczDoWycenyKoncowej"] = paszport.WliczDoWycenyKoncowej;
                row["WliczDoWycenyFakturyMarza"] = paszport.WliczDoWycenyFakturyMarza;
                row["WliczDoWycenyProformy"] = paszport.WliczDoWycenyProformy;

                var nazwaPolaPowiazania = DajNazwePolaPowiazania(@base.RodzajDokumentu);
                row[nazwaPolaPowiazania] = @base.ID;

                ds.UpdateData();
            }
        }

        /// <summary>
        /// Copies the item's own link columns back to its row, turning null values into DBNull,
        /// then sets the column for this document kind to the document id. The value and currency
        /// in the row are left as stored.
        /// </summary>
        private void EdytujPowiazaneKPPodajacKP(DokumentKupnaSprzedazyBase @base, DokumentPaneluKP paszport)
        {
            using (var ds = new NavBDDokumentyKP())
            {
                var row = ds.GetRow(paszport.ID).Tables[0].Rows[0];

                row["Typ"] = paszport.Typ;
                row["DoParagonu"] = DBNullHelpers.ValueOrDBNull(paszport.DoParagonu);
                row["DoRachunku"] = DBNullHelpers.ValueOrDBNull(paszport.DoRachunku);
                row["DoFaktury"] = DBNullHelpers.ValueOrDBNull(paszport.DoFaktury);
                row["DoKorekty"] = DBNullHelpers.ValueOrDBNull(paszport.DoKorekty);
                row["DoFakturyZakupu"] = DBNullHelpers.ValueOrDBNull(paszport.DoFakturyZakupu);
                row["DoKorektyZakupu"] = DBNullHelpers.ValueOrDBNull(paszport.DoKorektyZakupu);
                row["DoFakturyMarza"] = DBNullHelpers.ValueOrDBNull(paszport.DoFakturyMarza);
                row["DoZaliczki"] = DBNullHelpers.ValueOrDBNull(paszport.DoZaliczki);
                row["DoKoncowej"] = DBNullHelpers.ValueOrDBNull(paszport.DoKoncowej);
                row["WliczDoWycenyFaktury"] = paszport.WliczDoWycenyFaktury;
                row["WliczDoWycenyRachunku"] = paszport.WliczDoWycenyRachunku;
                row["WliczDoWycenyParagonu"] = paszport.WliczDoWycenyParagonu;
                row["WliczDoWycenyZaliczki"] = paszport.WliczDoWycenyZaliczki;
                row["WliczDoWycenyKoncowej"] = paszport.WliczDoWycenyKoncowej;
                row["WliczDoWycenyFakturyMarza"] = paszport.WliczDoWycenyFakturyMarza;
                row["WliczDoWycenyProformy"] = paszport.WliczDoWycenyProformy;

                var nazwaPolaPowiazania = DajNazwePolaPowiazania(@base.RodzajDokumentu);
                row[nazwaPolaPowiazania] = @base.ID;

                ds.UpdateData();
            }
        }

        /// <summary>
        /// Creates a KP row from the template returned by DajNowyKP, which is seeded with the
        /// document's contractor, cash register, entity and numbering line. The stored value is the
        /// document's WartoscZaplacona, not the item's Wartosc, which only decides whether this
        /// method is called. The payment title is the kind's prefix plus the document number. The
        /// id is read from the row before UpdateData and then returned.
        /// </summary>
        private int UtworzNoweKP(DokumentKupnaSprzedazyBase @base, DokumentPaneluKP paszport)
        {
            using (var ds = new NavBDDokumentyKP())
            {
                var dataSet = ds.DajNowyKP(@base.IDKontrahenta,
                                           @base.IDKasy,
                                           @base.IDPodmiotu,
                                           @base.GuidLiniiNumeracji);

                var row = dataSet.Tables[0].Rows[0];
                row["GuidLiniiNumeracji"] = @base.GuidLiniiNumeracji;
                row["GlownyPodmiot"] = DateTime.Now;
                row["DataWplaty"] = @base.DataWystawienia;
                row["CreatedByID"] = CCommonSettings.CurrentUserProfile.Id;
                row["CreatedBy"] = CCommonSettings.CurrentUserProfile.Nazwa;
                row["DataModyfikacji"] = DateTime.Now;
                row["ModifiedByID"] = CCommonSettings.CurrentUserProfile.Id;
                row["ModifiedBy"] = CCommonSettings.CurrentUserProfile.Nazwa;
                row["DataUtworzenia"] = DateTime.Now;
                row["DataWplaty"] = @base.DataWystawienia;
                row["Usuniety"] = 0;

                row["KtoWystawil"] = @base.DokumentWystawil;
                row["KtoWplacilID"] = @base.IDKontrahenta;
                row["KtoWplacil"] = @base.DokumentOdebral;

                row["Wartosc"] = @base.WartoscZaplacona;
                row["WalutaSymbol"] = @base.WalutaSymbol;
                row["WalutaKurs"] = @base.WalutaKurs;
                row["WartoscZaplacona"] = 0;
                row["Typ"] = paszport.Typ;
                row["WliczDoWycenyFaktury"] = paszport.WliczDoWycenyFaktury;
                row["WliczDoWycenyRachunku"] = paszport.WliczDoWycenyRachunku;
                row["WliczDoWycenyParagonu"] = paszport.WliczDoWycenyParagonu;
                row["WliczDoWycenyZaliczki"] = paszport.WliczDoWycenyZaliczki;
                row["WliczDoWycenyKoncowej"] = paszport.WliczDoWycenyKoncowej;
                row["WliczDoWycenyFakturyMarza"] = paszport.WliczDoWycenyFakturyMarza;
                row["WliczDoWycenyProformy"] = paszport.WliczDoWycenyProformy;
                row["IDPodmiotu"] = @base.IDPodmiotu;
                row["IDKasy"] = @base.IDKasy;

                if (@base.RodzajDokumentu == RodzajDokumentu.FakturaZaliczkowa)
                {
                    row["DoZaliczki"] = @base.ID;
                    row["TytulWplaty"] = "Zaliczka " + @base.NrDokumentu;
                }

                if (@base.RodzajDokumentu == RodzajDokumentu.FakturaKoncowa)
                {
                    row["DoKoncowej"] = @base.ID;
                    row["TytulWplaty"] = "Faktura Końcowa " + @base.NrDokumentu;
                }

                if (@base.RodzajDokumentu == RodzajDokumentu.FakturaSprzedazy)
                {
                    row["DoFaktury"] = @base.ID;
                    row["TytulWplaty"] = "Faktura " + @base.NrDokumentu;
                }

                if (@base.RodzajDokumentu == RodzajDokumentu.Paragon)
                {
                    row["DoParagonu"] = @base.ID;
                    row["TytulWplaty"] = "Paragon " + @base.NrDokumentu;
                }

                if (@base.RodzajDokumentu == RodzajDokumentu.Rachunek)
                {
                    row["DoRachunku"] = @base.ID;
                    row["TytulWplaty"] = "Rachunek " + @base.NrDokumentu;
                }

                if (@base.RodzajDokumentu == RodzajDokumentu.FakturaMarza)
                {
                    row["DoFakturyMarza"] = @base.ID;
                    row["TytulWplaty"] = "Faktura VAT Marża " + @base.NrDokumentu;
                }

                if (@base.RodzajDokumentu == RodzajDokumentu.FakturaProforma)
                {
                    row["DoProformy"] = @base.ID;
                    row["TytulWplaty"] = "Proforma " + @base.NrDokumentu;
                }

                var id = DataGettingHelper.ToInt(row["ID"]);

                ds.UpdateData(dataSet);

                return id;
            }
        }

        /// <summary>
        /// Opens the KP in the editor dialog. If the dialog returns OK, the matching item in either
        /// collection is refreshed from the stored KP, so both grids show the edited number, value,
        /// date and payer. A Cancel result, an id that is 0 or below, or an id found in neither
        /// list leaves the panel unchanged.
        /// </summary>
        private void OtworzDokumentPowiazanyKP(int dokumentPowiazanyKPID)
        {
            using (var dependency = BaseClasses.DependencyResolver.DependencyContainer.Resolve<IEdycjaKP>())
            {
                dependency.Instance.DocumentEdit(dokumentPowiazanyKPID);

                if (dependency.Instance.ShowDialog() == DialogResult.OK)
                {
                    var paszport = kpLista.Union(kpKandydaci).FirstOrDefault(kp => kp.ID == dokumentPowiazanyKPID);
                    if (paszport != null)
                    {
                        if (dokumentPowiazanyKPID > 0)
                        {
                            var document = DokumentKP.WczytajDokument(dokumentPowiazanyKPID);

                            paszport.Wartosc = document.Dokument.Wartosc;
                            paszport.SymbolWaluty = document.Dokument.SymbolWaluty;
                            paszport.NrDokumentu = document.Dokument.NrDokumentu;
                            paszport.DataWplaty = document.Dokument.DataWplaty;
                            paszport.KtoWplacil = document.Dokument.KtoWplacil;
                            paszport.TytulWplaty = document.Dokument.TytulWplaty;
                            paszport.KtoWystawil = document.Dokument.KtoWystawil;
                            paszport.IDKasy = document.Dokument.IDKasy;

                            grvKPCandidates.RefreshData();
                            grvKPList.RefreshData();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Fills a panel item from the document: the payment date, the issuer and the payer, the
        /// currency and rate, the paid amount as its value, and the ZeZrodla type with inclusion
        /// set. The cash register falls back to CCommonSettings.DomyslnaKasa when the document's
        /// IDKasy is 0 or below. The payment title is the kind-specific prefix followed by the
        /// document number.
        /// </summary>
        private static void InicjalizujKP(DokumentKupnaSprzedazyBase @base,
                                          DokumentPaneluKP paszport)
        {
            paszport.DataUtworzenia = DateTime.Now;
            paszport.DataWplaty = @base.DataWystawienia;
            paszport.KtoWystawilID = 0;
            paszport.KtoWystawil = @base.DokumentWystawil;
            paszport.KtoWplacilID = @base.IDKontrahenta;
            paszport.KtoWplacil = @base.DokumentOdebral;
            paszport.SymbolWaluty = @base.WalutaSymbol;
            paszport.KursWaluty = @base.WalutaKurs;
            paszport.Usuniety = false;
            paszport.Typ = PowiazanieKPTypeEnum.ZeZrodla;

            paszport.NazwaFirmy = @base.NabywcaNazwa;

            paszport.Wartosc = @base.WartoscZaplacona;

            paszport.IDKasy = @base.IDKasy > 0 ? @base.IDKasy : CCommonSettings.DomyslnaKasa;
            paszport.WliczDoWyceny = true;

            if (@base.RodzajDokumentu == RodzajDokumentu.FakturaZaliczkowa)
            {
                paszport.TytulWplaty = "Zaliczka " + @base.NrDokumentu;
                paszport.DoZaliczki = @base.ID;
            }

            if (@base.RodzajDokumentu == RodzajDokumentu.FakturaKoncowa)
            {
                paszport.TytulWplaty = "Faktura Końcowa " + @base.NrDokumentu;
                paszport.DoKoncowej = @base.ID;
            }

            if (@base.RodzajDokumentu == RodzajDokumentu.FakturaSprzedazy)
            {
                paszport.TytulWplaty = "Faktura " + @base.NrDokumentu;
                paszport.DoFaktury = @base.ID;
            }

            if (@base.RodzajDokumentu == RodzajDokumentu.Paragon)
            {
                paszport.TytulWplaty = "Paragon " + @base.NrDokumentu;
                paszport.DoParagonu = @base.ID;
            }

            if (@base.RodzajDokumentu == RodzajDokumentu.Rachunek)
            {
                paszport.TytulWplaty = "Rachunek " + @base.NrDokumentu;
                paszport.DoRachunku = @base.ID;
            }

            if (@base.RodzajDokumentu == RodzajDokumentu.FakturaMarza)
            {
                paszport.TytulWplaty = "Faktura VAT Marża " + @base.NrDokumentu;
                paszport.DoFakturyMarza = @base.ID;
            }

            if (@base.RodzajDokumentu == RodzajDokumentu.FakturaProforma)
            {
                paszport.TytulWplaty = "Proforma " + @base.NrDokumentu;
                paszport.DoFakturyMarza = @base.ID;
            }
        }

        /// <summary>
        /// Mirrors HasErrors and ErrorText onto the error icon of txtSumaKPDoWyceny. Setting an
        /// empty string clears the icon. It must run after the sums are recomputed, or it shows the
        /// previous state.
        /// </summary>
        private void UstawObsugeErroraKP()
        {
            if (HasErrors)
            {
                errorProvider.SetError(txtSumaKPDoWyceny, ErrorText);
            }
            else
            {
                errorProvider.SetError(txtSumaKPDoWyceny, string.Empty);
            }
        }

        /// <summary>
        /// Validates the document kind through the caption switch before any database access, so an
        /// unsupported kind throws early. Linked KPs are loaded unticked here, unlike in
        /// PrzepiszPowiazanieZDokumentu. Their ids become the backup that ZapiszPowiazanieKP
        /// compares against. The open and print buttons are enabled according to the user's rights.
        /// </summary>
        private void ZaladujDokument(DokumentKupnaSprzedazyBase @base)
        {
            PytajOPowiazanieKP(@base.IDKontrahenta);

            InicjalizujSymbolWaluty(@base.WalutaSymbol);
            InicjalizujKursWaluty(@base.WalutaKurs);

            var captions = new DocumentCaptions();

            switch (@base.RodzajDokumentu)
            {
                case RodzajDokumentu.FakturaZaliczkowa:
                    captions.SetFirstCaption("KP do wylistowania");
                    captions.SetSecondCaption("KP do wyceny");
                    break;
                case RodzajDokumentu.FakturaKoncowa:
                    captions.SetFirstCaption("KP do wylistowania");
                    captions.SetSecondCaption("KP do wyceny");
                    break;
                case RodzajDokumentu.FakturaSprzedazy:
                    captions.SetFirstCaption("KP do wylistowania");
                    captions.SetSecondCaption("KP do wyceny");
                    break;
                case RodzajDokumentu.Paragon:
                    captions.SetFirstCaption("KP do wylistowania");
                    captions.SetSecondCaption("KP do wyceny");
                    break;
                case RodzajDokumentu.Rachunek:
                    captions.SetFirstCaption("KP do wylistowania");
                    captions.SetSecondCaption("KP do wyceny");
                    break;
                case RodzajDokumentu.FakturaMarza:
                    captions.SetFirstCaption("KP do wylistowania");
                    captions.SetSecondCaption("KP do wyceny");
                    break;
                case RodzajDokumentu.FakturaProforma:
                    captions.SetFirstCaption("KP do wylistowania");
                    captions.SetSecondCaption("KP do wyceny");
                    break;
                default:
                    throw new ArgumentException(string.Format("Rodzaj dokumentu <i> {0} </i> nie jest zdefiniowany.", @base.RodzajDokumentu));
            }

            gcTytulKP.Text = captions.GetFirstCaption();
            gcWpisywaniaKP.Text = captions.GetSecondCaption();

            var listaKPKandydatow = ZaladujKPKandydatow(Dokument);
            var listaKPPowiazanych = DajPowiazaneKP(Dokument, false);

            powiazanieIDBackup = listaKPPowiazanych.Select(kp => kp.ID).ToList();

            kpLista = new ObservableCollection<DokumentPaneluKP>(listaKPPowiazanych);
            kpKandydaci = new ObservableCollection<DokumentPaneluKP>(listaKPKandydatow);

            // grdKPCandidates shows the linked list and grdKPList shows the unlinked candidates.
            // Every handler and save step in this class relies on that pairing.
            grdKPCandidates.DataSource = kpLista;
            grdKPList.DataSource = kpKandydaci;

            if (kpKandydaci.Count < 1000)
            {
                grvKPCandidates.BestFitColumns();
                grvKPList.BestFitColumns();
            }

            AtualizujWyliczaniaKP();

            btnDokument_Usun.Enabled = CCommonSettings.CurrentUserProfile.HasAccessTo("DokumentyKP_View");
            btnDokument_Edit.Enabled = CCommonSettings.CurrentUserProfile.HasAccessTo("DokumentyKP_Print");
        }

        /// <summary>
        /// Clears the error state, recomputes the sums and refreshes both texts, then raises each
        /// sum event only if its value changed. Example: DoWyceny goes from 600 to 800 when a 200
        /// KP is ticked, so ZmianaSumyDoWyceny fires, while ZmianaSumyCalkowitej stays silent
        /// because the total is unchanged. On a currency mismatch the sums are not updated, so no
        /// event fires.
        /// </summary>
        private void AtualizujWyliczaniaKP()
        {
            SetHasErrorState(false);
            UstawTekstBledu(string.Empty);

            var dotychczasSKP = SumaKPCalkowita;
            var dotychczasSDW = SumaKPDoWyceny;

            AktualizujSumaKPCalkowita();
            AktualizujTxtSumaKP();
            AktualizujTxtSumaFaktury();

            if (dotychczasSDW != SumaKPDoWyceny)
            {
                OnValuationSumChanged();
            }

            if (dotychczasSKP != SumaKPCalkowita)
            {
                OnTotalSumChanged();
            }
        }

        private void UstawTekstBledu(string text)
        {
            ErrorText = text;
        }

        private void UstawSumeFaktury(decimal value)
        {
            SumaFaktury = value;
        }

        private void UstawSumeCalkowitejKP(decimal value)
        {
            SumaKPCalkowita = value;
        }

        private void UstawSumeKPDoWyceny(decimal value)
        {
            SumaKPDoWyceny = value;
        }

        /// <summary>
        /// Returns the gateway, creating and caching it first if the field is null.
        /// </summary>
        private CBDDokumentKP _database()
        {
            return this.database ?? (this.database = new CBDDokumentKP());
        }

        /// <summary>
        /// Stores and returns the contractor id. The constructor sets it to -1 and ZaladujDokument
        /// sets it to the document's contractor.
        /// </summary>
        private int PytajOPowiazanieKP(int value)
        {
            return _idkontrahenta = value;
        }

        /// <summary>
        /// The default accessor returns null, which is why Dokument is null until Inicjalizuj runs.
        /// </summary>
        private Func<DokumentKupnaSprzedazyBase> _dokumentAccessor = () => null;

        private int _idkontrahenta { get; set; }

        private string InicjalizujSymbolWaluty(string value)
        {
            return this.WalutaKP = value;
        }

        /// <summary>
        /// Compares the currency symbols with the == operator, which in C# is exact and
        /// case-sensitive. This test decides whether AktualizujSumaKPCalkowita computes the sums or
        /// reports the currency error.
        /// </summary>
        private bool AkceptujZaplaconoTeraz(DokumentPaneluKP kp)
        {
            return kp.SymbolWaluty == WalutaKP;
        }

        /// <summary>
        /// The currency symbol of the loaded document. It is used to check each KP and is shown
        /// after both totals.
        /// </summary>
        private string WalutaKP { get; set; }

        private decimal InicjalizujKursWaluty(decimal value)
        {
            return this.KursWalutyKP = value;
        }

        private decimal KursWalutyKP { get; set; }

        private bool isReadonly { get; set; }

        /// <summary>
        /// The ids of the KPs linked when the document was loaded, or taken over by
        /// PrzepiszPowiazanieZDokumentu. Any of them missing from kpLista at save time gets
        /// unlinked.
        /// </summary>
        private List<int> powiazanieIDBackup { get; set; }

        /// <summary>
        /// Holds the two group captions chosen in ZaladujDokument before they are applied to the
        /// group controls.
        /// </summary>
        private sealed class DocumentCaptions
        {
            private string firstCaption;
            private string secondCaption;

            public string GetFirstCaption()
            {
                return firstCaption;
            }

            public void SetFirstCaption(string value)
            {
                firstCaption = value;
            }

            public string GetSecondCaption()
            {
                return secondCaption;
            }

            public void SetSecondCaption(string value)
            {
                secondCaption = value;
            }
        }

        #endregion

        #endregion
    }
}
