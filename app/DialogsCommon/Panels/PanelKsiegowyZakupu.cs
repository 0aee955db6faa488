/*
 * A WinForms panel that turns a purchase invoice or correction into a purchase VAT register entry
 * and, for rows that carry a mirrored code, a paired sales entry. The host calls Inicjalizuj with
 * functions that return the source document and its VAT rate summary, then WczytajDokument to load
 * saved entries, and finally ZapiszDokument to run queued deletes, refresh headers, add each entry
 * to its monthly register and write it. In between, button and grid handlers edit the two
 * in-memory documents. OdswiezDokument rebuilds rows from the rate summary, PrzeliczKwoty
 * recalculates amounts, and TworzLustrzane with UzupelnijPoleLustrzanej keeps each mirror in step
 * with its purchase row. The add, remove, unpost, refresh, post, cell-edit and exchange-rate
 * handlers end with SprawdzZgodnoscKwot, SprawdzBrakKoduTransakcji and then AktualizujKontrolki,
 * which turn the resulting flags and both documents into grid bindings, column locks and label
 * visibility.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BaseClasses;
using BaseClasses.DependencyResolver;
using BaseClasses.Enums;
using BaseClasses.Helpers;
using BaseClasses.Interfaces;
using BaseClasses.Interfaces.Entities;
using BaseClasses.Models;
using BaseClasses.PriceComputator;
using CommonControls;
using DatabaseLibraries.DatabaseObjectProvider.Cache;
using DatabaseLibraries.DatabaseObjectProvider.FakturyZakupu;
using DatabaseLibraries.DatabaseObjectProvider.Korekty;
using DatabaseLibraries.DatabaseObjectProvider.RejestrVAT;
using DatabaseLibraries.DatabaseObjectProvider.RejestrVAT.RejestrVATSprzedaz;
using DatabaseLibraries.DatabaseObjectProvider.RejestrVAT.RejestrVATZakup;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DialogsCommon.Panels
{
    /// <summary>
    /// Edits the purchase VAT entry for one source invoice or correction. Rows whose code contains
    /// the purchase code with 'K' swapped for 'S' get a mirrored row in a sales VAT entry, linked
    /// both ways through TransakcjaLustrzana GUIDs. Documents are changed in memory only; nothing
    /// reaches the database until ZapiszDokument is called.
    /// </summary>
    public class PanelKsiegowyZakupu : UserControl
    {
        #region pola

        /// <summary>
        /// GUIDs of saved sales entries dropped by the unposting button. Entries that never got an
        /// ID are not queued. ZapiszDokument deletes each listed GUID from the database, and while
        /// the list holds anything WczytajDokument does not load a sales entry.
        /// </summary>
        private readonly List<Guid> _pozycjeDokumentSprzedazyDoUsuniecia = new List<Guid>();
        /// <summary>
        /// Same queue for the purchase entry. Its count, not its contents, is what WczytajDokument
        /// tests before loading a purchase entry.
        /// </summary>
        private readonly List<Guid> _pozycjeDokumentZakupuDoUsuniecia = new List<Guid>();
        private readonly Color _grupa1Kolor = Color.FromArgb(194, 234, 159);
        /// <summary>
        /// Background for purchase cells that need attention: a blank transaction code, or a rate
        /// outside the usual set. It is the same colour the designer gives RecznePrzeliczenieLabel.
        /// </summary>
        private readonly Color _grupa2Kolor = Color.FromArgb(255, 242, 186);
        private readonly Color _grupa3Kolor = Color.FromArgb(255, 218, 186);
        /// <summary>
        /// These three flags are written by AktualizujKontrolki and the two Sprawdz methods and are
        /// read only by AktualizujKontrolki when it sets label and panel visibility. That is why
        /// every handler calls the Sprawdz methods before AktualizujKontrolki; the other order
        /// would show the previous state.
        /// </summary>
        private bool _brakDokumentu;
        private bool _niezgodneKwoty;
        private bool _brakKoduTransakcji;
        /// <summary>
        /// True only between the start and the end of AktualizujKontrolki. The exchange-rate
        /// handler also reads it, so values written into the editors during a refresh are not
        /// treated as user input.
        /// </summary>
        private bool _aktualizacjaKontrolek;
        private DokumentSprzedazyVAT _dokumentKsiegowySprzedazy;
        private DokumentZakupuVAT _dokumentKsiegowyZakupu;
        /// <summary>
        /// Called afresh each time it is needed rather than stored as a document, so every handler
        /// reads the source as the host holds it at that moment.
        /// </summary>
        private Func<IDokumentKupnaSprzedazy> _returnSourceDocumentFunc;
        /// <summary>
        /// Returns the provider of the source's VAT rate summary. OdswiezDokument builds rows from
        /// it and SprawdzZgodnoscKwot compares totals against it, each calling it again.
        /// </summary>
        private Func<IStawkiVATProvider> _stawkiVAT;
        /// <summary>
        /// Backing delegates for the three public events. Every raise uses the null-conditional
        /// operator, so having no subscribers is harmless.
        /// </summary>
        private EventHandler<EventArgs> _wyksiegowanie;
        private EventHandler<EventArgs> _zaksiegowanieAfter;
        private EventHandler<EventArgs> _zaksiegowanieBefore;

        /// <summary>
        /// Owns components such as the image collection, which is constructed with this container,
        /// so Dispose releases them together.
        /// </summary>
        private IContainer components;
        private Panel GridTransakcjiZakupuPanel;
        private TortazoButton DodajPozycjeButton;
        private TortazoButton UsunPozycjeButton;
        private LabelControl KursLabel;
        private ComboBoxEdit WalutaComboBox;
        private TextEdit KursWalutyTextEdit;
        private ImageComboBoxEdit SposobLiczeniaComboBox;
        private LabelControl SposobLiczeniaLabel;
        private TortazoButton OdswiezButton;
        private GridControl TransakcjeDataGrid;
        private BandedGridView TransakcjeGridView;
        private GridBand TransakcjaBand;
        private BandedGridColumn TransakcjaRodzajColumn;
        private RepositoryItemImageComboBox KodyTransakcjiZakupuRepository;
        private BandedGridColumn StawkaColumn;
        private RepositoryItemImageComboBox StawkiRepository;
        private GridBand KwotyBand;
        private BandedGridColumn NettoColumn;
        private RepositoryItemTextEdit KwotaRepository;
        private BandedGridColumn VatColumn;
        private BandedGridColumn BruttoColumn;
        private GridBand KwotyPlnBand;
        private BandedGridColumn NettoPlnColumn;
        private BandedGridColumn VatPlnColumn;
        private BandedGridColumn BruttoPlnColumn;
        private GridBand UwzglednijBand;
        private BandedGridColumn UwzglednijColumn;
        private LabelControl WalutaLabel;
        private DateEdit DataEdit;
        private ImageComboBoxEdit SposobUjeciaComboBox;
        private LabelControl SposobUjeciaLabel;
        private LabelControl BrakZaksiegowaniaLabel;
        private LabelControl NiezgodneKwotyLabel;
        private Panel ZaksiegujPanel;
        private TortazoButton ZaksiegujButton;
        private LabelControl NiezapisanyLabel;
        private TortazoButton WyksiegujButton;
        private TortazoButton InformacjaButton;
        private LabelControl BrakKoduTransakcjiLabel;
        private TortazoButton PodzielButton;
        private Panel GridTransakcjiSprzedazyPanel;
        private GridControl TransakcjeSprzedazyDataGrid;
        private BandedGridView TransakcjeSprzedazyGridView;
        private GridBand TransakcjaSprzedazyBand;
        private BandedGridColumn TransakcjaRodzajSprzedazyColumn;
        private RepositoryItemImageComboBox KodyTransakcjiSprzedazyRepository;
        private BandedGridColumn StawkaSprzedazyColumn;
        private RepositoryItemImageComboBox StawkiSprzedazyRepository;
        private GridBand KwotySprzedazyBand;
        private BandedGridColumn NettoSprzedazyColumn;
        private RepositoryItemTextEdit KwotaSprzedazyRepository;
        private BandedGridColumn VatSprzedazyColumn;
        private BandedGridColumn BruttoSprzedazyColumn;
        private GridBand KwotyPlnSprzedazyBand;
        private BandedGridColumn NettoPlnSprzedazyColumn;
        private BandedGridColumn VatPlnSprzedazyColumn;
        private BandedGridColumn BruttoPlnSprzedazyColumn;
        private GridBand UwzglednijSprzedazyBand;
        private BandedGridColumn UwzglednijSprzedazyColumn;
        private Panel NaglowekPanel;
        private Panel TransakcjeZakupuPanel;
        private Panel PrzyciskiPanel;
        private LabelControl DodatkowaInformacjaLabel;
        private Panel LustrzanePanel;
        private TortazoButton RozwinGridButton;
        private LabelControl LustrzaneLabel;
        private ImageCollection TransakcjeDataGridImageCollection;
        private LabelControl RecznePrzeliczenieLabel;

        #endregion

        #region właściwości

        /// <summary>
        /// A plain setter: assigning a document here does not rebind or redraw anything. The grids
        /// change only when AktualizujKontrolki runs.
        /// </summary>
        public DokumentSprzedazyVAT DokumentKsiegowySprzedazy
        {
            get { return _dokumentKsiegowySprzedazy; }
            set { _dokumentKsiegowySprzedazy = value; }
        }

        /// <summary>
        /// Null means nothing is posted. AktualizujKontrolki then hides GridTransakcjiZakupuPanel,
        /// the panel that holds the header editors, the grids and the row buttons whose handlers
        /// dereference this property.
        /// </summary>
        public DokumentZakupuVAT DokumentKsiegowyZakupu
        {
            get { return _dokumentKsiegowyZakupu; }
            set { _dokumentKsiegowyZakupu = value; }
        }

        /// <summary>
        /// True when a purchase entry is held in memory. Otherwise the database is checked for a
        /// sales entry of the source document. The source function must have been set by
        /// Inicjalizuj.
        /// </summary>
        public bool DokumentZaksiegowany
        {
            get
            {
                // A purchase entry in memory counts as posted even if it has never been written to
                // the database.
                if (DokumentKsiegowyZakupu != null)
                {
                    return true;
                }

                // The fallback looks only at the sales register, matching by the source's type
                // abbreviation and ID.
                IDokumentKupnaSprzedazy sourceDocument = _returnSourceDocumentFunc();
                return DokumentSprzedazyVAT.IstniejeDokument(sourceDocument.RodzajDokumentuSkrot, sourceDocument.ID);
            }
        }

        #endregion

        /// <summary>
        /// Raised once both entries have been cleared from memory and the panel has switched back
        /// to the posting prompt.
        /// </summary>
        public event EventHandler<EventArgs> Wyksiegowanie
        {
            add { _wyksiegowanie += value; }
            remove { _wyksiegowanie -= value; }
        }

        /// <summary>
        /// ZaksiegowanieBefore and ZaksiegowanieAfter surround every rebuild, whether it comes from
        /// the refresh button or from the posting button.
        /// </summary>
        public event EventHandler<EventArgs> ZaksiegowanieAfter
        {
            add { _zaksiegowanieAfter += value; }
            remove { _zaksiegowanieAfter -= value; }
        }

        public event EventHandler<EventArgs> ZaksiegowanieBefore
        {
            add { _zaksiegowanieBefore += value; }
            remove { _zaksiegowanieBefore -= value; }
        }

        public PanelKsiegowyZakupu()
        {
            // The date-rule combo stays empty after this; its items are added only by Inicjalizuj.
            InitializeComponent();
        }

        #region eventy

        /// <summary>
        /// New rows start at rate 23 with the mirrored code. No mirror is created until a cell of
        /// the row is edited, so CellValueChanged builds it then.
        /// </summary>
        private void DodajPozycjeButton_Click(object sender, EventArgs e)
        {
            // The row gets its Dokument back-reference like the rows built by OdswiezDokument. No
            // amounts are set, and TransakcjaLustrzana stays empty until the first cell edit.
            DokumentKsiegowyZakupu.Pozycje.Add(new TransakcjaVAT
                                               {
                                                   Dokument = DokumentKsiegowyZakupu,
                                                   Stawka = 23,
                                                   UwzglednijPozycje = true,
                                                   TransakcjaRodzaj = CodesTransactionsVAT.Purchase_Zakupy.Replace('K', 'S')
                                               });
            // Pozycje is the bound list, so RefreshDataSource is what makes the new row appear.
            // The checks that follow see it as well.
            TransakcjeDataGrid.RefreshDataSource();
            SprawdzZgodnoscKwot();
            SprawdzBrakKoduTransakcji();
            AktualizujKontrolki();
        }

        /// <summary>
        /// Only entries that were already saved (have an ID) are queued for deletion; unsaved ones
        /// are simply dropped. Both documents are cleared even when the user removed only the
        /// purchase side.
        /// </summary>
        private void WyksiegujButton_Click(object sender, EventArgs e)
        {
            // Only the Yes answer to the confirmation changes anything. Any other result leaves
            // both documents and both queues untouched.
            if (DH.ShowYesNoQuestion(MessagesResources.MessageRemovePositions) == DialogResult.Yes)
            {
                if (DokumentKsiegowyZakupu != null)
                {
                    if (DokumentKsiegowyZakupu.ID.HasValue)
                    {
                        // The GUID is queued because that is what ZapiszDokument later passes to
                        // UsunDokument.
                        _pozycjeDokumentZakupuDoUsuniecia.Add(DokumentKsiegowyZakupu.GUID);
                    }
                }

                if (DokumentKsiegowySprzedazy != null)
                {
                    if (DokumentKsiegowySprzedazy.ID.HasValue)
                    {
                        _pozycjeDokumentSprzedazyDoUsuniecia.Add(DokumentKsiegowySprzedazy.GUID);
                    }
                }

                // With both references null, DokumentZaksiegowany falls back to its database
                // check. WczytajDokument will not reload an entry while a GUID is queued for it.
                DokumentKsiegowyZakupu = null;
                DokumentKsiegowySprzedazy = null;
                SprawdzZgodnoscKwot();
                SprawdzBrakKoduTransakcji();
                AktualizujKontrolki();
                // Subscribers are notified only after the panel already shows the posting prompt
                // again.
                _wyksiegowanie?.Invoke(this, new EventArgs());
            }
        }

        /// <summary>
        /// Regenerating replaces all purchase rows and rebuilds the mirrors, so the user must
        /// confirm when an entry already exists. The Before/After events surround the rebuild for
        /// the host form.
        /// </summary>
        private void OdswiezButton_Click(object sender, EventArgs e)
        {
            // With no purchase entry there is nothing to overwrite, so no question is asked.
            // Answering No returns before the Before event is raised, so subscribers see no
            // half-finished rebuild.
            if (DokumentKsiegowyZakupu != null && DH.ShowYesNoQuestion(MessagesResources.MessageRemovePosSaleReg) == DialogResult.No)
            {
                return;
            }

            _zaksiegowanieBefore?.Invoke(this, new EventArgs());
            // OdswiezDokument resets the date rule to the sale date and copies the rate from the
            // source. AktualizujKontrolki below writes these back into the header editors.
            OdswiezDokument();
            SprawdzZgodnoscKwot();
            SprawdzBrakKoduTransakcji();
            AktualizujKontrolki();
            _zaksiegowanieAfter?.Invoke(this, new EventArgs());
        }

        /// <summary>
        /// Replaces the focused row with the two parts returned by FPodzial at the same position.
        /// Transakcja2 is inserted first and Transakcja1 at the same index afterwards, so
        /// Transakcja1 ends up above Transakcja2. Swapping the inserts would reverse their order.
        /// </summary>
        private void PodzielButton_Click(object sender, EventArgs e)
        {
            // Nothing happens when no row is focused or the focused row is not a TransakcjaVAT.
            if (TransakcjeGridView.GetFocusedRow() is TransakcjaVAT transakcjaVAT)
            {
                using (FPodzial podzielTransakcje = new FPodzial())
                {
                    // FPodzial receives the row and the purchase document before it is shown. Its
                    // two result rows are read only after it closes with OK, so cancelling leaves
                    // Pozycje unchanged.
                    podzielTransakcje.PodzielTransakcje(transakcjaVAT, DokumentKsiegowyZakupu);
                    if (podzielTransakcje.ShowDialog(this) == DialogResult.OK)
                    {
                        // The index is taken before Remove; after Remove it would be -1 and Insert
                        // would throw.
                        int oldIndex = DokumentKsiegowyZakupu.Pozycje.IndexOf(transakcjaVAT);
                        DokumentKsiegowyZakupu.Pozycje.Remove(transakcjaVAT);
                        DokumentKsiegowyZakupu.Pozycje.Insert(oldIndex, podzielTransakcje.Transakcja2);
                        DokumentKsiegowyZakupu.Pozycje.Insert(oldIndex, podzielTransakcje.Transakcja1);
                        TransakcjeDataGrid.RefreshDataSource();
                        AktualizujKontrolki();
                    }
                }
            }
        }

        private void RozwinGridButton_Click(object sender, EventArgs e)
        {
            // Toggled by hand and independent of LustrzanePanel. The button text and image follow
            // the new state: image index 1 while expanded and 0 while collapsed, both from
            // TransakcjeDataGridImageCollection.
            GridTransakcjiSprzedazyPanel.Visible = !GridTransakcjiSprzedazyPanel.Visible;
            RozwinGridButton.Text = GridTransakcjiSprzedazyPanel.Visible
                ? MessagesResources.DocumentUtilCollapse
                : MessagesResources.DocumentUtilExpand;
            RozwinGridButton.ImageIndex = GridTransakcjiSprzedazyPanel.Visible
                ? 1
                : 0;
        }

        private void InformacjaButton_Click(object sender, EventArgs e)
        {
            GlobalHelper.OpenSite(AplicationLinks.DalbenoMZSite, null);
        }

        /// <summary>
        /// The mirror is removed together with the purchase row so no sales row is left pointing at
        /// a missing purchase row.
        /// </summary>
        private void UsunPozycjeButton_Click(object sender, EventArgs e)
        {
            TransakcjaVAT transakcjaVAT = TransakcjeGridView.GetFocusedRow() as TransakcjaVAT;
            // A missing or non-TransakcjaVAT focused row leaves both documents untouched.
            if (transakcjaVAT == null)
            {
                return;
            }

            if (transakcjaVAT.TransakcjaLustrzana.HasValue)
            {
                // Assumes the sales document exists whenever the row carries a mirror link.
                TransakcjaVAT lustrzana = DokumentKsiegowySprzedazy.Pozycje.FirstOrDefault(trans => trans.GUID == transakcjaVAT.TransakcjaLustrzana);
                if (lustrzana != null)
                {
                    DokumentKsiegowySprzedazy.Pozycje.Remove(lustrzana);
                }
            }

            DokumentKsiegowyZakupu.Pozycje.Remove(transakcjaVAT);

            // Both grids are refreshed because the sales list may have lost a row as well.
            TransakcjeDataGrid.RefreshDataSource();
            TransakcjeSprzedazyDataGrid.RefreshDataSource();
            SprawdzZgodnoscKwot();
            SprawdzBrakKoduTransakcji();
            AktualizujKontrolki();
        }

        /// <summary>
        /// Codes are reloaded for the source's sale date first because OdswiezDokument asks the
        /// provider for codes valid at that date.
        /// </summary>
        private void ZaksiegujButton_Click(object sender, EventArgs e)
        {
            // The posting button sits on ZaksiegujPanel, which is shown only when there is no
            // purchase entry, so OdswiezDokument below normally creates a new one. The source is
            // fetched here only for its sale date.
            IDokumentKupnaSprzedazy sourceDokument = _returnSourceDocumentFunc();
            WczytajKodyTransakcji(sourceDokument.DataSprzedazy);
            _zaksiegowanieBefore?.Invoke(this, new EventArgs());
            OdswiezDokument();
            SprawdzZgodnoscKwot();
            SprawdzBrakKoduTransakcji();
            AktualizujKontrolki();
            _zaksiegowanieAfter?.Invoke(this, new EventArgs());
        }

        /// <summary>
        /// Changing the register date reloads the codes valid at that date.
        /// </summary>
        private void DataEdit_EditValueChanged(object sender, EventArgs e)
        {
            // A cleared editor leaves the code lists as they were last loaded.
            if (DataEdit.EditValue != null)
            {
                WczytajKodyTransakcji(DataEdit.DateTime);
            }
        }

        /// <summary>
        /// Sales rows are drawn plain white whatever the column's read-only state, since that grid
        /// is never editable.
        /// </summary>
        private void TransakcjeSprzedazyGridView_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            e.Appearance.BackColor = Color.White;
        }

        private void TransakcjeGridView_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // The PLN columns, editable only in Pln mode, are not in this list. A hand-typed PLN
            // amount therefore skips recalculation and mirror sync but still gets the refresh at
            // the end.
            if (e.Column == TransakcjaRodzajColumn || e.Column == NettoColumn || e.Column == VatColumn || e.Column == BruttoColumn || e.Column == StawkaColumn || e.Column == UwzglednijColumn)
            {
                TransakcjaVAT transakcjaVAT = TransakcjeGridView.GetRow(e.RowHandle) as TransakcjaVAT;
                if (transakcjaVAT != null)
                {
                    // Recalculation comes first so the mirror below is filled from the row's
                    // updated net, VAT and gross.
                    PrzeliczKwoty(transakcjaVAT);
                    // A code containing the purchase code with 'K' replaced by 'S' marks a row
                    // that needs a mirror in the sales register. Edits to such a row are pushed to
                    // its existing mirror, or a new mirror is created.
                    if (!string.IsNullOrEmpty(transakcjaVAT.TransakcjaRodzaj) && transakcjaVAT.TransakcjaRodzaj.Contains(CodesTransactionsVAT.Purchase_Zakupy.Replace('K', 'S')))
                    {
                        if (transakcjaVAT.TransakcjaLustrzana.HasValue)
                        {
                            UzupelnijPoleLustrzanej(transakcjaVAT);
                        }
                        else
                        {
                            TworzLustrzane(transakcjaVAT);
                        }
                    }
                    else
                    {
                        // The row no longer carries the mirrored code, so its mirror is removed
                        // and the link cleared. Without clearing it, the next edit would look for
                        // a sales row that is gone and First would throw in
                        // UzupelnijPoleLustrzanej.
                        if (transakcjaVAT.TransakcjaLustrzana.HasValue)
                        {
                            // FirstOrDefault tolerates a link whose sales row is already gone; the
                            // link is cleared either way.
                            TransakcjaVAT transakcja1 = DokumentKsiegowySprzedazy.Pozycje.FirstOrDefault(trans => trans.GUID == transakcjaVAT.TransakcjaLustrzana);
                            if (transakcja1 != null)
                            {
                                DokumentKsiegowySprzedazy.Pozycje.Remove(transakcja1);
                            }

                            transakcjaVAT.TransakcjaLustrzana = null;
                            // Once the last mirror is gone the sales grid is hidden. The empty
                            // sales document object stays in place and is still saved by
                            // ZapiszDokument.
                            if (DokumentKsiegowySprzedazy.Pozycje.Count == 0)
                            {
                                GridTransakcjiSprzedazyPanel.Visible = false;
                            }
                        }
                    }
                }
            }

            // The whole refresh runs for every edited column, not only the amount-related ones, so
            // warnings and panel state always reflect the current rows.
            TransakcjeGridView.PostEditor();
            // PostEditor commits the active editor's value to the row and CloseEditor ends
            // editing, so RefreshRow redraws the focused row with the recalculated amounts rather
            // than the editor's text.
            TransakcjeGridView.CloseEditor();
            TransakcjeGridView.RefreshRow(TransakcjeGridView.FocusedRowHandle);
            TransakcjeDataGrid.RefreshDataSource();
            TransakcjeSprzedazyDataGrid.RefreshDataSource();
            SprawdzZgodnoscKwot();
            SprawdzBrakKoduTransakcji();
            AktualizujKontrolki();
        }

        private void TransakcjeGridView_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            if (!(TransakcjeGridView.GetRow(e.RowHandle) is TransakcjaVAT transakcjaVAT))
            {
                return;
            }

            // The third image of the collection marks a row that has a mirror.
            if (transakcjaVAT.TransakcjaLustrzana.HasValue && e.Column == TransakcjaRodzajColumn)
            {
                // Drawn at a fixed offset, 17 pixels left of the cell's right edge and 3 below its
                // top, so the marker sits at the right end of the code cell.
                e.Graphics.DrawImage(TransakcjeDataGridImageCollection.Images[2], e.Bounds.Right - 17, e.Bounds.Y + 3);
            }
        }

        private void TransakcjeGridView_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            // Read-only cells are greyed except on the focused row.
            if (e.Column.OptionsColumn.ReadOnly && TransakcjeGridView.FocusedRowHandle != e.RowHandle)
            {
                e.Appearance.BackColor = Color.WhiteSmoke;
            }

            if (e.Column == TransakcjaRodzajColumn && TransakcjeGridView.GetRow(e.RowHandle) is TransakcjaVAT transVerKol1 && string.IsNullOrWhiteSpace(transVerKol1.TransakcjaRodzaj))
            {
                // Highlighted on the same condition SprawdzBrakKoduTransakcji uses for the
                // missing-code warning: a null, empty or whitespace code.
                e.Appearance.BackColor = _grupa2Kolor;
            }

            // Any rate other than 0, 5, 8, 23, ZW or NP is highlighted, including 7 and 22, which
            // the rate list still offers.
            if (e.Column == StawkaColumn && TransakcjeGridView.GetRow(e.RowHandle) is TransakcjaVAT stawkaVerKol1 && stawkaVerKol1.Stawka != 0 && stawkaVerKol1.Stawka != 5 && stawkaVerKol1.Stawka != 8 && stawkaVerKol1.Stawka != 23 && stawkaVerKol1.Stawka != StawkiVATHelper.ToInt(StawkiVAT.ZW) && stawkaVerKol1.Stawka != StawkiVATHelper.ToInt(StawkiVAT.NP))
            {
                // ZW and NP are compared through StawkiVATHelper.ToInt, the same conversion
                // OdswiezDokument uses to leave those rows out of the totals.
                e.Appearance.BackColor = _grupa2Kolor;
            }

            if (DokumentKsiegowyZakupu != null)
            {
                // Only the text colour changes, so the grey and highlight backgrounds set above
                // still apply in Pln mode.
                if (DokumentKsiegowyZakupu.SposobLiczenia == SposobPrzeliczenia.Recznie)
                {
                    // In Pln mode amount columns turn red to show the values are typed by hand.
                    // The sales block below tests sales columns, which never occur in this view's
                    // events.
                    if (new[]
                        {
                            NettoColumn,
                            VatColumn,
                            BruttoColumn,
                            NettoPlnColumn,
                            VatPlnColumn,
                            BruttoPlnColumn
                        }.Contains(e.Column))
                    {
                        e.Appearance.ForeColor = Color.MediumVioletRed;
                    }
                }
            }

            if (DokumentKsiegowySprzedazy != null)
            {
                if (DokumentKsiegowySprzedazy.SposobLiczenia == SposobPrzeliczenia.Recznie)
                {
                    if (new[]
                        {
                            NettoSprzedazyColumn,
                            VatSprzedazyColumn,
                            BruttoSprzedazyColumn,
                            NettoPlnSprzedazyColumn,
                            VatPlnSprzedazyColumn,
                            BruttoPlnSprzedazyColumn
                        }.Contains(e.Column))
                    {
                        e.Appearance.ForeColor = Color.MediumVioletRed;
                    }
                }
            }
        }

        /// <summary>
        /// Sets the register date from the chosen rule. Otrzymania falls back to Wystawienia when
        /// the source is not a purchase invoice or has no receipt date, and the combo then shows
        /// Wystawienia on the next refresh. Wlasna keeps the current date and unlocks the editor.
        /// </summary>
        private void SposobUjeciaComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (SposobUjeciaComboBox.EditValue is SposobUjeciaDaty)
            {
                // The is test guarantees the unboxing succeeds. An EditValue of another type, such
                // as the int 0 the designer assigns, skips the whole handler, so the document
                // keeps its rule and date.
                SposobUjeciaDaty sposobUjeciaDaty = (SposobUjeciaDaty) SposobUjeciaComboBox.EditValue;
                IDokumentKupnaSprzedazy sourceDoc = _returnSourceDocumentFunc();
                if (sposobUjeciaDaty == SposobUjeciaDaty.DataSprzedazy)
                {
                    // The item shown as Automatycznie carries DataSprzedazy, so both the rule and
                    // the date come from the source's sale date.
                    DokumentKsiegowyZakupu.DataUjeciaSposob = SposobUjeciaDaty.DataSprzedazy;
                    DokumentKsiegowyZakupu.DataUjeciaWRejestrze = sourceDoc.DataSprzedazy;
                }
                else if (sposobUjeciaDaty == SposobUjeciaDaty.DataWystawienia)
                {
                    DokumentKsiegowyZakupu.DataUjeciaSposob = SposobUjeciaDaty.DataWystawienia;
                    DokumentKsiegowyZakupu.DataUjeciaWRejestrze = sourceDoc.DataWystawienia;
                }
                else if (sposobUjeciaDaty == SposobUjeciaDaty.DataOtrzymania)
                {
                    if (sourceDoc is CFakturaZakupu fakturaZakupu)
                    {
                        if (fakturaZakupu.DataOtrzymania.HasValue)
                        {
                            DokumentKsiegowyZakupu.DataUjeciaSposob = SposobUjeciaDaty.DataOtrzymania;
                            DokumentKsiegowyZakupu.DataUjeciaWRejestrze = fakturaZakupu.DataOtrzymania.Value;
                        }
                        else
                        {
                            DokumentKsiegowyZakupu.DataUjeciaSposob = SposobUjeciaDaty.DataWystawienia;
                            DokumentKsiegowyZakupu.DataUjeciaWRejestrze = sourceDoc.DataWystawienia;
                        }
                    }
                    else
                    {
                        DokumentKsiegowyZakupu.DataUjeciaSposob = SposobUjeciaDaty.DataWystawienia;
                        DokumentKsiegowyZakupu.DataUjeciaWRejestrze = sourceDoc.DataWystawienia;
                    }
                }
                else
                {
                    DokumentKsiegowyZakupu.DataUjeciaSposob = SposobUjeciaDaty.WskazanaData;
                }

                // Writing DataEdit fires DataEdit_EditValueChanged, which reloads the code lists
                // for the new date.
                DataEdit.DateTime = DokumentKsiegowyZakupu.DataUjeciaWRejestrze;
                DataEdit.Properties.ReadOnly = DokumentKsiegowyZakupu.DataUjeciaSposob != SposobUjeciaDaty.WskazanaData;
            }
        }

        /// <summary>
        /// The selected value is turned into an int and back so the enum is parsed whatever type
        /// the combo returns. In Pln mode all amounts become editable and splitting is disabled.
        /// </summary>
        private void SposobLiczeniaComboBox_SelectedValueChanged(object sender, EventArgs e)
        {
            DokumentKsiegowyZakupu.SposobLiczenia = (SposobPrzeliczenia) Enum.Parse(typeof(SposobPrzeliczenia), DataGettingHelper.ToInt(SposobLiczeniaComboBox.EditValue).ToString());
            // Every branch sets all six net, VAT and gross columns of both grids plus the split
            // button and the Pln label, so the last mode chosen fully decides their state.
            // Existing rows are not recalculated here; the new mode applies from the next edit or
            // exchange-rate change.
            if (DokumentKsiegowyZakupu.SposobLiczenia == SposobPrzeliczenia.OdBrutto)
            {
                NettoColumn.OptionsColumn.ReadOnly = true;
                VatColumn.OptionsColumn.ReadOnly = true;
                BruttoColumn.OptionsColumn.ReadOnly = false;
                NettoSprzedazyColumn.OptionsColumn.ReadOnly = true;
                VatSprzedazyColumn.OptionsColumn.ReadOnly = true;
                BruttoSprzedazyColumn.OptionsColumn.ReadOnly = false;
                PodzielButton.Enabled = true;
                RecznePrzeliczenieLabel.Visible = false;
            }
            else if (DokumentKsiegowyZakupu.SposobLiczenia == SposobPrzeliczenia.OdNetto)
            {
                NettoColumn.OptionsColumn.ReadOnly = false;
                VatColumn.OptionsColumn.ReadOnly = true;
                BruttoColumn.OptionsColumn.ReadOnly = true;
                NettoSprzedazyColumn.OptionsColumn.ReadOnly = false;
                VatSprzedazyColumn.OptionsColumn.ReadOnly = true;
                BruttoSprzedazyColumn.OptionsColumn.ReadOnly = true;
                PodzielButton.Enabled = true;
                RecznePrzeliczenieLabel.Visible = false;
            }
            else
            {
                NettoColumn.OptionsColumn.ReadOnly = false;
                VatColumn.OptionsColumn.ReadOnly = false;
                BruttoColumn.OptionsColumn.ReadOnly = false;
                NettoSprzedazyColumn.OptionsColumn.ReadOnly = false;
                VatSprzedazyColumn.OptionsColumn.ReadOnly = false;
                BruttoSprzedazyColumn.OptionsColumn.ReadOnly = false;
                PodzielButton.Enabled = false;
                RecznePrzeliczenieLabel.Visible = true;
            }
        }

        /// <summary>
        /// Posting at once raises CellValueChanged while the dropdown is still open, so rows and
        /// mirrors update immediately.
        /// </summary>
        private void StawkiRepository_EditValueChanged(object sender, EventArgs e)
        {
            TransakcjeGridView.PostEditor();
        }

        private void KodyTransakcjiSprzedazyRepository_EditValueChanged(object sender, EventArgs e)
        {
            TransakcjeSprzedazyGridView.PostEditor();
        }

        private void KodyTransakcjiZakupuRepository_EditValueChanged(object sender, EventArgs e)
        {
            TransakcjeGridView.PostEditor();
        }

        /// <summary>
        /// A new rate recalculates every purchase and sales row. An empty or unreadable value
        /// counts as 1.
        /// </summary>
        private void KursWalutyTextEdit_EditValueChanged(object sender, EventArgs e)
        {
            if (!_aktualizacjaKontrolek)
            {
                DokumentKsiegowyZakupu.WalutaKurs = DataGettingHelper.ToDecimal(KursWalutyTextEdit.EditValue, 1m, 6);

                // Every purchase row is recalculated with the new rate, then every sales row. Each
                // sales row is recalculated on its own amounts, not re-copied from its purchase
                // row.
                foreach (TransakcjaVAT transakcjaVAT in DokumentKsiegowyZakupu.Pozycje)
                {
                    PrzeliczKwoty(transakcjaVAT);
                }

                // The sales document exists only when at least one row carries, or carried, the
                // mirrored code.
                if (DokumentKsiegowySprzedazy != null)
                {
                    foreach (TransakcjaVAT transakcjaVAT in DokumentKsiegowySprzedazy.Pozycje)
                    {
                        PrzeliczKwoty(transakcjaVAT);
                    }
                }

                TransakcjeDataGrid.RefreshDataSource();
                TransakcjeSprzedazyDataGrid.RefreshDataSource();
                SprawdzZgodnoscKwot();
                SprawdzBrakKoduTransakcji();
                AktualizujKontrolki();
            }
        }

        #endregion

        #region metody

        /// <summary>
        /// Must run before any other call: the handlers call both functions without a null check.
        /// Calling it twice adds the date rule items again.
        /// </summary>
        public void Inicjalizuj(Func<IDokumentKupnaSprzedazy> returnSourceDocument, Func<IStawkiVATProvider> stawkiVAT)
        {
            // Only the display texts are set here. Each item's value is the SposobUjeciaDaty
            // member that SposobUjeciaComboBox_SelectedIndexChanged switches on; the item shown as
            // Automatycznie carries DataSprzedazy and the one shown as Ręcznie carries
            // WskazanaData.
            SposobUjeciaComboBox.Properties.Items.AddRange(new[]
                                                        {
                                                            new ImageComboBoxItem("Automatycznie", SposobUjeciaDaty.DataSprzedazy, -1),
                                                            new ImageComboBoxItem("Data Wystawienia", SposobUjeciaDaty.DataWystawienia, -1),
                                                            new ImageComboBoxItem("Data Otrzymania", SposobUjeciaDaty.DataOtrzymania, -1),
                                                            new ImageComboBoxItem("Ręcznie", SposobUjeciaDaty.WskazanaData, -1)
                                                        });
            // Both functions are stored, not called. They are invoked later each time a handler
            // needs the source or the rate summary.
            _returnSourceDocumentFunc = returnSourceDocument;
            _stawkiVAT = stawkiVAT;
        }

        /// <summary>
        /// Loads the saved entries for the source document only if it already has an ID and nothing
        /// is held in memory. A pending delete blocks reloading, so a just-removed entry does not
        /// come back before saving.
        /// </summary>
        public void WczytajDokument()
        {
            IDokumentKupnaSprzedazy sourceDokument = _returnSourceDocumentFunc();
            // A source whose ID is not greater than zero skips both database lookups. Each entry
            // is then loaded independently of the other.
            if (sourceDokument.ID > 0)
            {
                if (DokumentKsiegowyZakupu == null && _pozycjeDokumentZakupuDoUsuniecia.Count == 0)
                {
                    // The lookup key is the source's type abbreviation plus its ID, the same pair
                    // DokumentZaksiegowany uses for its sales check.
                    DokumentKsiegowyZakupu = DokumentZakupuVAT.WczytajDokument(sourceDokument.RodzajDokumentuSkrot, sourceDokument.ID);
                }

                if (DokumentKsiegowySprzedazy == null && _pozycjeDokumentSprzedazyDoUsuniecia.Count == 0)
                {
                    DokumentKsiegowySprzedazy = DokumentSprzedazyVAT.WczytajDokument(sourceDokument.RodzajDokumentuSkrot, sourceDokument.ID);
                }
            }

            // Transaction code lists depend on the entry date, so they are filled only when there
            // is a purchase document to take the date from.
            if (DokumentKsiegowyZakupu != null)
            {
                WczytajKodyTransakcji(DokumentKsiegowyZakupu.DataUjeciaWRejestrze);
            }

            // The checks and refresh run even when nothing was loaded, so a source with no entry
            // ends up showing the posting prompt.
            SprawdzZgodnoscKwot();
            SprawdzBrakKoduTransakcji();
            AktualizujKontrolki();
        }

        /// <summary>
        /// Deletes run before saves so a removed entry is gone before its replacement is written.
        /// Header fields are then copied from the source document and the editors, and each
        /// document is added to its month's register before being written. The delete lists are not
        /// cleared here, so a second call deletes the same GUIDs again.
        /// </summary>
        public void ZapiszDokument()
        {
            foreach (Guid guid in _pozycjeDokumentZakupuDoUsuniecia)
            {
                DokumentZakupuVAT.UsunDokument(guid);
            }

            foreach (Guid guid in _pozycjeDokumentSprzedazyDoUsuniecia)
            {
                DokumentSprzedazyVAT.UsunDokument(guid);
            }

            if (DokumentKsiegowyZakupu != null || DokumentKsiegowySprzedazy != null)
            {
                // Header data is refreshed only when there is something to write. With both
                // documents null, only the queued deletes run.
                AktualizujDaneDokumentow();
            }

            if (DokumentKsiegowyZakupu != null)
            {
                // The register row is added before the document itself is written, and it refers
                // to the document only by GUID.
                AktualizujRejestrZakupu(DokumentKsiegowyZakupu);
                DokumentZakupuVAT.ZapiszDokument(DokumentKsiegowyZakupu);
            }

            if (DokumentKsiegowySprzedazy != null)
            {
                AktualizujRejestrSprzedazy(DokumentKsiegowySprzedazy);
                DokumentSprzedazyVAT.ZapiszDokument(DokumentKsiegowySprzedazy);
            }
        }

        /// <summary>
        /// Builds or overwrites the purchase entry from the source document and its VAT summary.
        /// The date rule is reset to Transakcja, so the register date becomes the sale date.
        /// Existing rows are cleared and one row per VAT rate is created, with ZW and NP rows
        /// excluded from the totals by default.
        /// </summary>
        private void OdswiezDokument()
        {
            // Each function is called once, so the whole rebuild reads a single source object and
            // a single provider.
            IDokumentKupnaSprzedazy sourceDokument = _returnSourceDocumentFunc();
            IStawkiVATProvider stawkiVATProvider = _stawkiVAT();
            if (DokumentKsiegowyZakupu == null)
            {
                // An existing entry is reused, so its GUID and ID are kept and a register row
                // already added for that GUID still matches on the next save.
                DokumentKsiegowyZakupu = new DokumentZakupuVAT();
            }

            // The number is taken from the invoice when the source is a CFakturaZakupu, otherwise
            // from the correction, and is null for any other source type.
            CFakturaZakupu fakturaZakupu = sourceDokument as CFakturaZakupu;
            CKorektaZakupu korektaZakupu = sourceDokument as CKorektaZakupu;
            IOznaczeniaJPK oznaczeniaJpk = sourceDokument as IOznaczeniaJPK;

            // Every header field below is overwritten from the source on each rebuild, so earlier
            // hand changes such as a chosen date rule do not survive it.
            DokumentKsiegowyZakupu.PodmiotID = sourceDokument.IDPodmiotu;
            DokumentKsiegowyZakupu.DataOtrzymania = fakturaZakupu?.DataOtrzymania;
            DokumentKsiegowyZakupu.DataUjeciaSposob = SposobUjeciaDaty.DataSprzedazy;
            DokumentKsiegowyZakupu.DataDostawy = sourceDokument.DataSprzedazy;
            DokumentKsiegowyZakupu.DataWystawienia = sourceDokument.DataWystawienia;
            DokumentKsiegowyZakupu.DataUjeciaWRejestrze = sourceDokument.DataSprzedazy;
            DokumentKsiegowyZakupu.DokumentGuid = sourceDokument.Guid;
            DokumentKsiegowyZakupu.DokumentId = sourceDokument.ID;
            DokumentKsiegowyZakupu.DokumentNumer = fakturaZakupu != null
                ? fakturaZakupu.NrDokumentuSprzedawcy
                : korektaZakupu?.NrKorektySprzedawcy;
            DokumentKsiegowyZakupu.DokumentTyp = sourceDokument.RodzajDokumentuSkrot;
            // Line breaks in the address are replaced by two non-breaking spaces so it is stored
            // as a single line.
            DokumentKsiegowyZakupu.KontrahentAdres = sourceDokument.SprzedawcaAdres?.Replace(Environment.NewLine, string.Format("{0}{0}", '\u00A0'));
            DokumentKsiegowyZakupu.KontrahentNazwa = sourceDokument.SprzedawcaNazwa;
            DokumentKsiegowyZakupu.KontrahentNIP = sourceDokument.SprzedawcaNIP;
            DokumentKsiegowyZakupu.WalutaSymbol = sourceDokument.WalutaSymbol;
            DokumentKsiegowyZakupu.WalutaInfo = sourceDokument.WalutaInfo;
            // The rate comes from the source here, while AktualizujDaneDokumentow later takes it
            // from the rate editor when saving.
            DokumentKsiegowyZakupu.WalutaKurs = sourceDokument.WalutaKurs;
            DokumentKsiegowyZakupu.JPKKodyGTU = oznaczeniaJpk?.JpkKodyGTU;
            DokumentKsiegowyZakupu.JPKKodyProcedur = oznaczeniaJpk?.JpkKodyProcedur;
            // The comparison is case-sensitive, and JPKOznaczenieDowodu is only ever set here,
            // never reset to empty.
            if (sourceDokument is CFakturaZakupu faktura && faktura.Oznaczenie == "czyste")
            {
                DokumentKsiegowyZakupu.JPKOznaczenieDowodu = "CZYSTE";
            }

            // The calculation mode follows the provider's pricing mode. A rebuild never chooses
            // Pln mode, so a rebuild after hand entry returns to automatic recalculation.
            DokumentKsiegowyZakupu.SposobLiczenia = stawkiVATProvider.SposobLiczenia == SposobLiczenia.PoCenachNetto
                ? SposobPrzeliczenia.OdNetto
                : SposobPrzeliczenia.OdBrutto;
            // Clearing drops the old rows together with their mirror links.
            // UstawTransakcjeSprzedazy below then replaces the sales document as well.
            DokumentKsiegowyZakupu.Pozycje.Clear();
            foreach (PozycjaStawkiVAT pozycja in stawkiVATProvider.PobierzStawki())
            {
                TransakcjaVAT transakcjaVAT = new TransakcjaVAT();
                transakcjaVAT.Stawka = pozycja.StopaProcentowa;
                // UstawKodTransakcjiZakupu reads DataUjeciaWRejestrze, so that date has to be
                // assigned above before the rows are built.
                transakcjaVAT.TransakcjaRodzaj = UstawKodTransakcjiZakupu(pozycja.StopaProcentowa);
                transakcjaVAT.UwzglednijPozycje = pozycja.StopaProcentowa != StawkiVATHelper.ToInt(StawkiVAT.ZW) && pozycja.StopaProcentowa != StawkiVATHelper.ToInt(StawkiVAT.NP);
                // Amounts are copied as the provider gives them, without PrzeliczKwoty, so the row
                // totals come from the same figures that SprawdzZgodnoscKwot compares against.
                transakcjaVAT.WartoscNetto = pozycja.KwotaNetto;
                transakcjaVAT.WartoscVat = pozycja.KwotaVAT;
                transakcjaVAT.WartoscBrutto = pozycja.KwotaBrutto;
                transakcjaVAT.WartoscNettoPLN = pozycja.KwotaNettoPLN;
                transakcjaVAT.WartoscVatPLN = pozycja.KwotaVATPLN;
                transakcjaVAT.WartoscBruttoPLN = pozycja.KwotaBruttoPLN;
                transakcjaVAT.Dokument = DokumentKsiegowyZakupu;
                DokumentKsiegowyZakupu.Pozycje.Add(transakcjaVAT);
            }

            // The sales side is rebuilt only after all purchase rows exist, because it scans them
            // for the mirrored code.
            UstawTransakcjeSprzedazy();
        }

        /// <summary>
        /// Copies the purchase row's code, flag, amounts and rate to its mirror, then recalculates
        /// the mirror. The mirror must already exist and be linked: First throws if the GUID is not
        /// in the sales document.
        /// </summary>
        private void UzupelnijPoleLustrzanej(TransakcjaVAT transakcjaVAT)
        {
            // The mirror code is the tail of the purchase code from the first ordinal match, with
            // every 'S' in that tail turned into 'K'. Any prefix before the match is dropped.
            int index = transakcjaVAT.TransakcjaRodzaj.IndexOf(CodesTransactionsVAT.Purchase_Zakupy.Replace('K', 'S'), StringComparison.Ordinal);
            // For example, if the searched code were XS and the row code AXS1, index is 1, the
            // tail is XS1 and the mirror code becomes XK1.
            string kodLustrzanej = transakcjaVAT.TransakcjaRodzaj.Substring(index).Replace('S', 'K');
            TransakcjaVAT transakcjaVATSprzedaz = DokumentKsiegowySprzedazy.Pozycje.First(transakcja => transakcja.GUID == transakcjaVAT.TransakcjaLustrzana);
            // The back link is written on every sync, so a mirror created empty by TworzLustrzane
            // points at its purchase row after the first fill.
            transakcjaVATSprzedaz.TransakcjaLustrzana = transakcjaVAT.GUID;
            transakcjaVATSprzedaz.TransakcjaRodzaj = kodLustrzanej;
            transakcjaVATSprzedaz.UwzglednijPozycje = transakcjaVAT.UwzglednijPozycje;
            transakcjaVATSprzedaz.WartoscNetto = transakcjaVAT.WartoscNetto;
            transakcjaVATSprzedaz.WartoscVat = transakcjaVAT.WartoscVat;
            transakcjaVATSprzedaz.WartoscBrutto = transakcjaVAT.WartoscBrutto;
            transakcjaVATSprzedaz.Stawka = transakcjaVAT.Stawka;
            // The recalculation uses the purchase document's mode and exchange rate and fills the
            // mirror's PLN amounts, which are not copied above.
            PrzeliczKwoty(transakcjaVATSprzedaz);
        }

        /// <summary>
        /// Creates an empty sales row, links it before filling it, and lazily creates the sales
        /// document from the purchase header. The link must be set before UzupelnijPoleLustrzanej,
        /// which looks the mirror up by that GUID.
        /// </summary>
        private void TworzLustrzane(TransakcjaVAT transakcjaVAT)
        {
            TransakcjaVAT transakcjaVATSprzedaz = new TransakcjaVAT();
            if (DokumentKsiegowySprzedazy == null)
            {
                UtworzDokumentSprzedazy();
            }

            transakcjaVATSprzedaz.Dokument = DokumentKsiegowySprzedazy;
            // The empty row is added to Pozycje before the link is set, so it is already in the
            // list when UzupelnijPoleLustrzanej searches it.
            DokumentKsiegowySprzedazy.Pozycje.Add(transakcjaVATSprzedaz);
            transakcjaVAT.TransakcjaLustrzana = transakcjaVATSprzedaz.GUID;
            UzupelnijPoleLustrzanej(transakcjaVAT);
        }

        /// <summary>
        /// Resolves the provider per call and disposes it. Throws if the provider returns no
        /// transaction for the rate, because .Kod is read directly.
        /// </summary>
        private string UstawKodTransakcjiZakupu(int stawka)
        {
            using (Resolvable<ITransakcjeVATProvider> resolver = DependencyContainer.Resolve<ITransakcjeVATProvider>())
            {
                return resolver.Instance.PobierzTransakcjeZakupuDlaStawki(DokumentKsiegowyZakupu.DataUjeciaWRejestrze, stawka).Kod;
            }
        }

        /// <summary>
        /// Recalculates one row in place from the purchase document's calculation mode, rate and
        /// exchange rate. It is also used for mirrored sales rows, so both grids follow the
        /// purchase document's settings, not the sales document's own SposobLiczenia.
        /// </summary>
        private void PrzeliczKwoty(TransakcjaVAT transakcjaVAT)
        {
            // In Pln mode the user types every amount by hand, so nothing is recalculated. For a
            // non-foreign currency the PLN columns just copy the typed values; for a foreign
            // currency the PLN amounts stay exactly as entered.
            if (DokumentKsiegowyZakupu.SposobLiczenia == SposobPrzeliczenia.Recznie)
            {
                if (!Waluty.WalutaObca(DokumentKsiegowyZakupu.WalutaSymbol))
                {
                    transakcjaVAT.WartoscNettoPLN = transakcjaVAT.WartoscNetto;
                    transakcjaVAT.WartoscBruttoPLN = transakcjaVAT.WartoscBrutto;
                    transakcjaVAT.WartoscVatPLN = transakcjaVAT.WartoscVat;
                }

                return;
            }

            // Brutto mode keeps the gross amount and derives net, Netto mode keeps net and derives
            // gross. The trailing 0 is passed unchanged on every call here.
            Cena rezultat = LicznikCen.PrzeliczCeny(DokumentKsiegowyZakupu.SposobLiczenia == SposobPrzeliczenia.OdBrutto
                    ? SposobLiczenia.PoCenachBrutto
                    : SposobLiczenia.PoCenachNetto
                , transakcjaVAT.WartoscNetto
                , transakcjaVAT.WartoscBrutto
                , transakcjaVAT.Stawka
                , 0
            );
            // Only net and gross come from PrzeliczCeny; the VAT it may return is not used.
            transakcjaVAT.WartoscNetto = rezultat.Netto;
            transakcjaVAT.WartoscBrutto = rezultat.Brutto;
            // VAT is always the rounded difference gross minus net, never rate times net. This
            // keeps netto + vat = brutto exact to the grosz on every row.
            transakcjaVAT.WartoscVat = Zaokraglanie.DecimalRound(transakcjaVAT.WartoscBrutto - transakcjaVAT.WartoscNetto, 2);

            // The document's currency symbol decides the path. For a non-foreign currency the PLN
            // columns simply equal the document amounts, as in the branch at the end.
            if (Waluty.WalutaObca(DokumentKsiegowyZakupu.WalutaSymbol))
            {
                // Under PrzemnozonePoZaokrągleniu the currency amounts are converted first and
                // then run through the same net/gross split again in PLN. So PLN VAT is again
                // gross minus net and not converted VAT.
                if (CCommonSettings.SposobPrzeliczeniaNaPLN == SposobPrzeliczeniaNaPLN.PrzeliczeniePodstawyOpodatkowania)
                {
                    // Example at an exchange rate of 4.0000 with net 100.00 and gross 123.00:
                    // 400.00 and 492.00 are passed to PrzeliczCeny, and PLN VAT is whatever gross
                    // minus net it yields.
                    decimal waNZ4 = DataGettingHelper.ToDecimalRounded(transakcjaVAT.WartoscNetto * DokumentKsiegowyZakupu.WalutaKurs, 2);
                    decimal waBZ4 = DataGettingHelper.ToDecimalRounded(transakcjaVAT.WartoscBrutto * DokumentKsiegowyZakupu.WalutaKurs, 2);
                    Cena result =
                        LicznikCen.PrzeliczCeny(DokumentKsiegowyZakupu.SposobLiczenia == SposobPrzeliczenia.OdBrutto ? SposobLiczenia.PoCenachBrutto : SposobLiczenia.PoCenachNetto, waNZ4, waBZ4,
                                                transakcjaVAT.Stawka, 0);
                    transakcjaVAT.WartoscNettoPLN = result.Netto;
                    transakcjaVAT.WartoscBruttoPLN = result.Brutto;
                    transakcjaVAT.WartoscVatPLN = Zaokraglanie.DecimalRound(transakcjaVAT.WartoscBruttoPLN - transakcjaVAT.WartoscNettoPLN, 2);
                }
                else
                {
                    // Each amount is converted and rounded separately, and the figure the mode
                    // does not keep is derived. Example at 4.1234 with net 10.00, VAT 2.30, gross
                    // 12.30: 41.23, 9.48 and 50.72. Netto mode then gives gross 41.23 + 9.48 =
                    // 50.71, and Brutto mode gives net 50.72 - 9.48 = 41.24.
                    decimal waNZ4 = DataGettingHelper.ToDecimalRounded(transakcjaVAT.WartoscNetto * DokumentKsiegowyZakupu.WalutaKurs, 2);
                    decimal waBZ4 = DataGettingHelper.ToDecimalRounded(transakcjaVAT.WartoscBrutto * DokumentKsiegowyZakupu.WalutaKurs, 2);
                    decimal waVATZK = DataGettingHelper.ToDecimalRounded(transakcjaVAT.WartoscVat * DokumentKsiegowyZakupu.WalutaKurs, 2);
                    if (DokumentKsiegowyZakupu.SposobLiczenia == SposobPrzeliczenia.OdBrutto)
                    {
                        transakcjaVAT.WartoscBruttoPLN = waBZ4;
                        transakcjaVAT.WartoscVatPLN = waVATZK;
                        transakcjaVAT.WartoscNettoPLN = Zaokraglanie.DecimalRound(waBZ4 - waVATZK, 2);
                    }
                    else
                    {
                        transakcjaVAT.WartoscNettoPLN = waNZ4;
                        transakcjaVAT.WartoscVatPLN = waVATZK;
                        transakcjaVAT.WartoscBruttoPLN = Zaokraglanie.DecimalRound(waNZ4 + waVATZK, 2);
                    }
                }
            }
            else
            {
                // In the home currency the PLN columns mirror the recalculated document amounts
                // one for one.
                transakcjaVAT.WartoscNettoPLN = transakcjaVAT.WartoscNetto;
                transakcjaVAT.WartoscBruttoPLN = transakcjaVAT.WartoscBrutto;
                transakcjaVAT.WartoscVatPLN = transakcjaVAT.WartoscVat;
            }
        }

        /// <summary>
        /// Both code lists are rebuilt from codes valid at the given date and flagged FZ. Rows
        /// whose stored code is no longer in the list keep their value, but the combo has no item
        /// for it.
        /// </summary>
        private void WczytajKodyTransakcji(DateTime dataDo)
        {
            using (Resolvable<ITransakcjeVATProvider> resolver = DependencyContainer.Resolve<ITransakcjeVATProvider>())
            {
                // Clearing also removes the blank placeholder items added in InitializeComponent,
                // including the one that carries the mirrored code.
                KodyTransakcjiZakupuRepository.Items.Clear();
                foreach (ITransakcjaVATOpis kodKsięgowy in resolver.Instance.PobierzKodyTransakcjiZakupu(dataDo).Where(opis => opis.FZ))
                {
                    // Each item displays Opis and stores Kod, the value bound to TransakcjaRodzaj.
                    KodyTransakcjiZakupuRepository.Items.Add(new ImageComboBoxItem(kodKsięgowy.Opis, kodKsięgowy.Kod, -1));
                }

                KodyTransakcjiSprzedazyRepository.Items.Clear();
                foreach (ITransakcjaVATOpis kodKsięgowy in resolver.Instance.PobierzKodyTransakcjiSprzedazy(dataDo).Where(opis => opis.FZ))
                {
                    KodyTransakcjiSprzedazyRepository.Items.Add(new ImageComboBoxItem(kodKsięgowy.Opis, kodKsięgowy.Kod, -1));
                }
            }
        }

        private void UtworzDokumentSprzedazy()
        {
            // The sales header is copied from the purchase header as it stands now. Later changes
            // reach it only through the fields AktualizujDaneDokumentow sets when saving.
            DokumentKsiegowySprzedazy = new DokumentSprzedazyVAT();
            DokumentKsiegowySprzedazy.PodmiotID = DokumentKsiegowyZakupu.PodmiotID;
            DokumentKsiegowySprzedazy.DataUjeciaSposob = DokumentKsiegowyZakupu.DataUjeciaSposob;
            DokumentKsiegowySprzedazy.DataWystawienia = DokumentKsiegowyZakupu.DataWystawienia;
            DokumentKsiegowySprzedazy.DataDostawy = DokumentKsiegowyZakupu.DataDostawy;
            DokumentKsiegowySprzedazy.DataOtrzymania = DokumentKsiegowyZakupu.DataOtrzymania;
            DokumentKsiegowySprzedazy.DataUjeciaWRejestrze = DokumentKsiegowyZakupu.DataUjeciaWRejestrze;
            DokumentKsiegowySprzedazy.DokumentNumer = DokumentKsiegowyZakupu.DokumentNumer;
            DokumentKsiegowySprzedazy.DokumentId = DokumentKsiegowyZakupu.DokumentId;
            DokumentKsiegowySprzedazy.DokumentTyp = DokumentKsiegowyZakupu.DokumentTyp;
            DokumentKsiegowySprzedazy.DokumentGuid = DokumentKsiegowyZakupu.DokumentGuid;
            // The mode is copied once. PrzeliczKwoty reads only the purchase document's mode,
            // while the cell styling tests this copy.
            DokumentKsiegowySprzedazy.SposobLiczenia = DokumentKsiegowyZakupu.SposobLiczenia;
            DokumentKsiegowySprzedazy.KontrahentNazwa = DokumentKsiegowyZakupu.KontrahentNazwa;
            DokumentKsiegowySprzedazy.KontrahentAdres = DokumentKsiegowyZakupu.KontrahentAdres?.Replace(Environment.NewLine, string.Format("{0}{0}", '\u00A0'));
            DokumentKsiegowySprzedazy.KontrahentNIP = DokumentKsiegowyZakupu.KontrahentNIP;
            DokumentKsiegowySprzedazy.WalutaInfo = DokumentKsiegowyZakupu.WalutaInfo;
            DokumentKsiegowySprzedazy.WalutaSymbol = DokumentKsiegowyZakupu.WalutaSymbol;
            // Currency and rate come from the purchase entry, so both entries convert at the same
            // rate until saving overwrites both from the editors.
            DokumentKsiegowySprzedazy.WalutaKurs = DokumentKsiegowyZakupu.WalutaKurs;
        }

        /// <summary>
        /// Compares the grid totals with the source document's VAT summary, each rounded to two
        /// decimals. Brutto mode compares gross totals and Netto mode compares net totals. Pln mode
        /// never reports a mismatch.
        /// </summary>
        private void SprawdzZgodnoscKwot()
        {
            if (DokumentKsiegowyZakupu != null)
            {
                // The provider is asked afresh on every check. ToList fetches the rates once, so
                // they are summed twice without a second fetch.
                List<PozycjaStawkiVAT> pozycjeStawkiVATList = _stawkiVAT().PobierzStawki().ToList();
                decimal netto4 = Zaokraglanie.DecimalRound(DokumentKsiegowyZakupu.Pozycje.Sum(x => x.WartoscNetto), 2);
                decimal brutto = Zaokraglanie.DecimalRound(DokumentKsiegowyZakupu.Pozycje.Sum(x => x.WartoscBrutto), 2);
                decimal netto3 = Zaokraglanie.DecimalRound(pozycjeStawkiVATList.Sum(x => x.KwotaNetto), 2);
                decimal brutto2 = Zaokraglanie.DecimalRound(pozycjeStawkiVATList.Sum(x => x.KwotaBrutto), 2);
                // && binds tighter than ||, so each mode is paired with its own comparison.
                // Example in Netto mode: grid nets 100.00 and 23.45 sum to 123.45; if the source
                // nets also sum to 123.45, the flag clears even when the gross totals differ.
                if (DokumentKsiegowyZakupu.SposobLiczenia == SposobPrzeliczenia.OdBrutto && brutto != brutto2 || DokumentKsiegowyZakupu.SposobLiczenia == SposobPrzeliczenia.OdNetto && netto4 != netto3)
                {
                    _niezgodneKwoty = true;
                }
                else
                {
                    _niezgodneKwoty = false;
                }
            }
            else
            {
                _niezgodneKwoty = false;
            }
        }

        /// <summary>
        /// An empty or whitespace code on any purchase row raises the missing-code warning. No
        /// document at all clears it.
        /// </summary>
        private void SprawdzBrakKoduTransakcji()
        {
            if (DokumentKsiegowyZakupu != null)
            {
                // UwzglednijPozycje is ignored here, so a row left out of the totals still raises
                // the warning when its code is blank.
                _brakKoduTransakcji = DokumentKsiegowyZakupu.Pozycje.Any(t => string.IsNullOrWhiteSpace(t.TransakcjaRodzaj));
            }
            else
            {
                _brakKoduTransakcji = false;
            }
        }

        /// <summary>
        /// Rebuilds the sales side from scratch after the purchase rows were regenerated. A fresh
        /// sales document replaces any loaded one, so earlier mirrors are discarded along with
        /// their GUIDs. Every row with the mirrored code gets a new mirror.
        /// </summary>
        private void UstawTransakcjeSprzedazy()
        {
            if (DokumentKsiegowyZakupu.Pozycje.Any(x => x.TransakcjaRodzaj != null && x.TransakcjaRodzaj.Contains(CodesTransactionsVAT.Purchase_Zakupy.Replace('K', 'S'))))
            {
                // At least one row carries the mirrored code, so a fresh sales header is built
                // from the purchase header just rebuilt; otherwise the reference is cleared.
                UtworzDokumentSprzedazy();
            }
            else
            {
                DokumentKsiegowySprzedazy = null;
            }

            // UtworzDokumentSprzedazy has already run when this loop starts, so every mirror is
            // added to the fresh document and copies the new header data.
            foreach (TransakcjaVAT transakcjaVAT in DokumentKsiegowyZakupu.Pozycje)
            {
                if (!string.IsNullOrEmpty(transakcjaVAT.TransakcjaRodzaj) && transakcjaVAT.TransakcjaRodzaj.Contains(CodesTransactionsVAT.Purchase_Zakupy.Replace('K', 'S')))
                {
                    TworzLustrzane(transakcjaVAT);
                }
            }
        }

        #endregion // metody

        #region metody

        /// <summary>
        /// The flag stops re-entry: setting editor values below fires their change events, which
        /// would recurse into this method. KursWalutyTextEdit_EditValueChanged checks the same flag
        /// so that showing the stored rate does not recalculate every row.
        /// </summary>
        private void AktualizujKontrolki()
        {
            if (_aktualizacjaKontrolek)
            {
                return;
            }

            _aktualizacjaKontrolek = true;
            if (DokumentKsiegowyZakupu == null)
            {
                _brakDokumentu = true;
            }
            else
            {
                _brakDokumentu = false;
                // Setting these combos can raise their change handlers, which write into the
                // document. DataEdit is set afterwards from the document's current register date.
                SposobLiczeniaComboBox.EditValue = DokumentKsiegowyZakupu.SposobLiczenia;
                SposobUjeciaComboBox.EditValue = DokumentKsiegowyZakupu.DataUjeciaSposob;
                DataEdit.DateTime = DokumentKsiegowyZakupu.DataUjeciaWRejestrze;
                WalutaComboBox.Text = DokumentKsiegowyZakupu.WalutaSymbol;
                KursWalutyTextEdit.EditValue = DokumentKsiegowyZakupu.WalutaKurs;
                // Both band captions use the purchase currency symbol, since the sales entry
                // carries the same currency.
                KwotyBand.Caption = "Brutto w " + DokumentKsiegowyZakupu.WalutaSymbol;
                KwotySprzedazyBand.Caption = "Brutto w " + DokumentKsiegowyZakupu.WalutaSymbol;
                if (Waluty.WalutaObca(DokumentKsiegowyZakupu.WalutaSymbol))
                {
                    KwotyPlnBand.Visible = true;
                    KwotyPlnSprzedazyBand.Visible = true;
                    // When the PLN bands are shown, the summaries of their columns are removed, so
                    // no totals appear under them. Nothing here adds them back.
                    NettoPlnColumn.Summary.Clear();
                    VatPlnColumn.Summary.Clear();
                    BruttoPlnColumn.Summary.Clear();
                    NettoPlnSprzedazyColumn.Summary.Clear();
                    VatPlnSprzedazyColumn.Summary.Clear();
                    BruttoPlnSprzedazyColumn.Summary.Clear();
                }
                else
                {
                    KwotyPlnBand.Visible = false;
                    KwotyPlnSprzedazyBand.Visible = false;
                    // ShowBands is only ever turned off, never back on here. A document switched
                    // to a foreign currency in the same panel keeps bands hidden.
                    TransakcjeGridView.OptionsView.ShowBands = false;
                    TransakcjeSprzedazyGridView.OptionsView.ShowBands = false;
                }

                // Only net/gross editability is set here; VAT columns and the sales grid keep the
                // state set by SposobLiczeniaComboBox_SelectedValueChanged.
                if (DokumentKsiegowyZakupu.SposobLiczenia == SposobPrzeliczenia.OdBrutto)
                {
                    NettoColumn.OptionsColumn.ReadOnly = true;
                    BruttoColumn.OptionsColumn.ReadOnly = false;
                }
                else if (DokumentKsiegowyZakupu.SposobLiczenia == SposobPrzeliczenia.OdNetto)
                {
                    NettoColumn.OptionsColumn.ReadOnly = false;
                    BruttoColumn.OptionsColumn.ReadOnly = true;
                }
                else
                {
                    NettoColumn.OptionsColumn.ReadOnly = false;
                    BruttoColumn.OptionsColumn.ReadOnly = false;
                    // In Pln mode the net and gross PLN columns open for typing. VAT PLN keeps the
                    // read-only state the designer gave it.
                    NettoPlnColumn.OptionsColumn.ReadOnly = false;
                    BruttoPlnColumn.OptionsColumn.ReadOnly = false;
                }

                // The grid binds the live Pozycje list, so cell edits write straight into the
                // document rows.
                TransakcjeDataGrid.DataSource = DokumentKsiegowyZakupu.Pozycje;
                TransakcjeDataGrid.RefreshDataSource();
            }

            if (DokumentKsiegowySprzedazy != null)
            {
                TransakcjeSprzedazyDataGrid.DataSource = DokumentKsiegowySprzedazy.Pozycje;
                TransakcjeSprzedazyDataGrid.RefreshDataSource();
            }

            if (DokumentKsiegowyZakupu != null)
            {
                // The mirror banner shows whenever at least one purchase row is linked, whether or
                // not the sales grid itself is expanded.
                if (DokumentKsiegowyZakupu.Pozycje.Any(x => x.TransakcjaLustrzana.HasValue))
                {
                    LustrzanePanel.Visible = true;
                }
                else
                {
                    LustrzanePanel.Visible = false;
                }
            }
            else
            {
                LustrzanePanel.Visible = false;
            }

            BrakKoduTransakcjiLabel.Visible = _brakKoduTransakcji;
            NiezgodneKwotyLabel.Visible = _niezgodneKwoty;
            // With no purchase document only the posting prompt is shown; the grid panel is
            // hidden.
            if (_brakDokumentu)
            {
                NiezapisanyLabel.Visible = false;
                BrakZaksiegowaniaLabel.Visible = true;
                ZaksiegujPanel.Visible = true;
                GridTransakcjiZakupuPanel.Visible = false;
            }
            else
            {
                // An unsaved marker is shown while the purchase entry has no database ID.
                NiezapisanyLabel.Visible = DokumentKsiegowyZakupu != null && !DokumentKsiegowyZakupu.ID.HasValue;
                BrakZaksiegowaniaLabel.Visible = false;
                ZaksiegujPanel.Visible = false;
                GridTransakcjiZakupuPanel.Visible = true;
            }

            _aktualizacjaKontrolek = false;
        }

        /// <summary>
        /// Called just before saving. Dates and the date rule come from the editors, while party
        /// and number data come from the current source document. The rate is rounded to six places
        /// with 1 as the fallback for an empty or unreadable value.
        /// </summary>
        private void AktualizujDaneDokumentow()
        {
            IDokumentKupnaSprzedazy sourceDokument = _returnSourceDocumentFunc();
            CFakturaZakupu fakturaZakupu = sourceDokument as CFakturaZakupu;
            CKorektaZakupu korektaZakupu = sourceDokument as CKorektaZakupu;

            if (DokumentKsiegowyZakupu != null)
            {
                DokumentKsiegowyZakupu.PodmiotID = sourceDokument.IDPodmiotu;
                DokumentKsiegowyZakupu.DokumentId = sourceDokument.ID;
                // The receipt date is cleared for any source that is not a purchase invoice.
                DokumentKsiegowyZakupu.DataOtrzymania = fakturaZakupu?.DataOtrzymania;
                // Direct unboxing of EditValue throws if the combo holds anything other than a
                // SposobUjeciaDaty.
                DokumentKsiegowyZakupu.DataUjeciaSposob = (SposobUjeciaDaty) SposobUjeciaComboBox.EditValue;
                DokumentKsiegowyZakupu.DataDostawy = sourceDokument.DataSprzedazy;
                DokumentKsiegowyZakupu.DataWystawienia = sourceDokument.DataWystawienia;
                // The register date comes from DataEdit, so a date picked under the hand-entry
                // rule reaches the saved entries here.
                DokumentKsiegowyZakupu.DataUjeciaWRejestrze = DataEdit.DateTime;
                DokumentKsiegowyZakupu.DokumentNumer = fakturaZakupu != null
                    ? fakturaZakupu.NrDokumentuSprzedawcy
                    : korektaZakupu?.NrKorektySprzedawcy;
                DokumentKsiegowyZakupu.DokumentTyp = sourceDokument.RodzajDokumentuSkrot;
                DokumentKsiegowyZakupu.KontrahentAdres = sourceDokument.SprzedawcaAdres?.Replace(Environment.NewLine, string.Format("{0}{0}", '\u00A0'));
                DokumentKsiegowyZakupu.KontrahentNazwa = sourceDokument.SprzedawcaNazwa;
                DokumentKsiegowyZakupu.KontrahentNIP = sourceDokument.SprzedawcaNIP;
                // The symbol is read back from the combo text, which AktualizujKontrolki filled
                // from the document. The designer makes that combo read-only.
                DokumentKsiegowyZakupu.WalutaSymbol = WalutaComboBox.Text;
                DokumentKsiegowyZakupu.WalutaKurs = DataGettingHelper.ToDecimalRounded(KursWalutyTextEdit.EditValue, 1m, 6);
            }

            if (DokumentKsiegowySprzedazy != null)
            {
                DokumentKsiegowySprzedazy.PodmiotID = sourceDokument.IDPodmiotu;
                DokumentKsiegowySprzedazy.DokumentId = sourceDokument.ID;
                // The sales entry gets the same rule, dates, currency and rate as the purchase
                // entry. Its contractor name, NIP and address stay as UtworzDokumentSprzedazy
                // copied them.
                DokumentKsiegowySprzedazy.DataUjeciaSposob = (SposobUjeciaDaty) SposobUjeciaComboBox.EditValue;
                DokumentKsiegowySprzedazy.DataDostawy = sourceDokument.DataSprzedazy;
                DokumentKsiegowySprzedazy.DataWystawienia = sourceDokument.DataWystawienia;
                DokumentKsiegowySprzedazy.DataUjeciaWRejestrze = DataEdit.DateTime;
                DokumentKsiegowySprzedazy.DokumentNumer = fakturaZakupu != null
                    ? fakturaZakupu.NrDokumentuSprzedawcy
                    : korektaZakupu?.NrKorektySprzedawcy;
                DokumentKsiegowySprzedazy.DokumentTyp = sourceDokument.RodzajDokumentuSkrot;
                DokumentKsiegowySprzedazy.WalutaSymbol = WalutaComboBox.Text;
                DokumentKsiegowySprzedazy.WalutaKurs = DataGettingHelper.ToDecimalRounded(KursWalutyTextEdit.EditValue, 1m, 6);
            }
        }

        /// <summary>
        /// Finds or creates the register of the entity for the month of the entry date, and adds
        /// the document once. The GUID check keeps repeated saves from adding duplicate rows.
        /// </summary>
        private void AktualizujRejestrSprzedazy(DokumentSprzedazyVAT dokumentSprzedazyVAT)
        {
            // The year and month of the register date pick the register. Moving the date into
            // another month places the entry in that month's register on the next save.
            int rok = dokumentSprzedazyVAT.DataUjeciaWRejestrze.Year;
            int miesiac = dokumentSprzedazyVAT.DataUjeciaWRejestrze.Month;
            int idPodmiotu = dokumentSprzedazyVAT.PodmiotID;
            RejestrSprzedazyVAT rejestr;

            // A new register covers the whole month: DataDo is the first of the next month minus
            // one day, so it lands on the 28th to 31st. Okres is rok * 100 + miesiac, so month 3
            // is stored with 03 as the last two digits. Creator and last modifier start as the
            // same user and time.
            if (RejestrSprzedazyVAT.IstniejeRejestr(idPodmiotu, rok, miesiac) == false)
            {
                // The entity must be in the cache; First throws otherwise.
                IPodmiot podmiot = DatabaseCache.Cache.Podmioty.First(x => x.ID == idPodmiotu);
                rejestr = new RejestrSprzedazyVAT
                {
                    PodmiotID = idPodmiotu
                    , PodmiotNazwa = podmiot.DoDrukuNazwa
                    , PodmiotAdres = podmiot.DoDrukuAdres?.Replace(Environment.NewLine, string.Format("{0}{0}", '\u00A0'))
                    , PodmiotNip = podmiot.DoDrukuNip
                    , Okres = rok * 100 + miesiac
                    , DataOd = new DateTime(rok, miesiac, 1)
                    , DataDo = new DateTime(rok, miesiac, 1).AddMonths(1).AddDays(-1)
                    , DCUserID = CCommonSettings.CurrentUserProfile.Id
                    , DCUserName = CCommonSettings.CurrentUserProfile.Nazwa
                    , DCDate = DateTime.Now
                };
                rejestr.DMUserID = rejestr.DCUserID;
                rejestr.DMUserName = rejestr.DCUserName;
                rejestr.DMDate = rejestr.DCDate;
                // The saved register is reassigned because its result is used for the GUID on the
                // new row below.
                rejestr = RejestrSprzedazyVAT.ZapiszRejestr(rejestr);
            }
            else
            {
                rejestr = RejestrSprzedazyVAT.WczytajRejestr(idPodmiotu, rok, miesiac);
            }

            if (rejestr.Pozycje.Any(x => x.GuidDokumentu == dokumentSprzedazyVAT.GUID) == false)
            {
                // LP continues after the current highest number, or starts at 1 for an empty
                // register. Gaps left by removed rows are not reused.
                rejestr.Pozycje.Add(new RejestrDokument
                {
                    LP = rejestr.Pozycje.Any() ? rejestr.Pozycje.Max(p => p.LP) + 1 : 1
                    , GuidRejestru = rejestr.GUID
                    , GuidDokumentu = dokumentSprzedazyVAT.GUID
                    , Dokument = null
                });
                // The register is written a second time only when a row was added; an entry
                // already listed leaves it untouched. Example: with rows numbered 1, 2 and 5, the
                // new row got LP 6.
                RejestrSprzedazyVAT.ZapiszRejestr(rejestr);
            }
        }

        /// <summary>
        /// Same register handling as AktualizujRejestrSprzedazy, for the purchase register.
        /// </summary>
        private void AktualizujRejestrZakupu(DokumentZakupuVAT dokumentZakupuVAT)
        {
            int rok = dokumentZakupuVAT.DataUjeciaWRejestrze.Year;
            int miesiac = dokumentZakupuVAT.DataUjeciaWRejestrze.Month;
            int idPodmiotu = dokumentZakupuVAT.PodmiotID;
            RejestrZakupuVAT rejestr;

            if (RejestrZakupuVAT.IstniejeRejestr(idPodmiotu, rok, miesiac) == false)
            {
                // The entity is looked up in the shared cache by PodmiotID. The register's print
                // name, address and NIP come from it, with the address flattened like contractor
                // addresses.
                IPodmiot podmiot = DatabaseCache.Cache.Podmioty.First(x => x.ID == idPodmiotu);
                rejestr = new RejestrZakupuVAT
                {
                    PodmiotID = idPodmiotu
                    , PodmiotNazwa = podmiot.DoDrukuNazwa
                    , PodmiotAdres = podmiot.DoDrukuAdres?.Replace(Environment.NewLine, string.Format("{0}{0}", '\u00A0'))
                    , PodmiotNip = podmiot.DoDrukuNip
                    , Okres = rok * 100 + miesiac
                    , DataOd = new DateTime(rok, miesiac, 1)
                    , DataDo = new DateTime(rok, miesiac, 1).AddMonths(1).AddDays(-1)
                    , DCUserID = CCommonSettings.CurrentUserProfile.Id
                    , DCUserName = CCommonSettings.CurrentUserProfile.Nazwa
                    , DCDate = DateTime.Now
                };
                // Example for miesiac 11: Okres ends in 11, DataOd is the 1st of November and
                // DataDo is the 30th, the 1st of December minus one day.
                rejestr.DMUserID = rejestr.DCUserID;
                rejestr.DMUserName = rejestr.DCUserName;
                rejestr.DMDate = rejestr.DCDate;
                rejestr = RejestrZakupuVAT.ZapiszRejestr(rejestr);
            }
            else
            {
                // The existing register is loaded with its rows, so the GUID check below sees
                // entries added earlier.
                rejestr = RejestrZakupuVAT.WczytajRejestr(idPodmiotu, rok, miesiac);
            }

            if (rejestr.Pozycje.Any(x => x.GuidDokumentu == dokumentZakupuVAT.GUID) == false)
            {
                rejestr.Pozycje.Add(new RejestrDokument
                {
                    LP = rejestr.Pozycje.Any() ? rejestr.Pozycje.Max(p => p.LP) + 1 : 1
                    , GuidRejestru = rejestr.GUID
                    , GuidDokumentu = dokumentZakupuVAT.GUID
                    , Dokument = null
                });
                RejestrZakupuVAT.ZapiszRejestr(rejestr);
            }
        }

        #endregion

        #region designer

        /// <summary>
        /// Only the components container is disposed here; the child controls are released by
        /// base.Dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the control tree and wires every handler in this class. The top-docked labels and
        /// panels stack in reverse order of addition, so BrakZaksiegowaniaLabel, added last, sits
        /// at the top and the purchase grid panel fills the rest. The purchase grid panel, the
        /// sales grid panel and most warning labels start hidden until AktualizujKontrolki or the
        /// expand button shows them. The sales view is set non-editable, DataEdit starts read-only,
        /// and the date-rule combo starts with an int 0 and no items.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(PanelKsiegowyZakupu));
            this.GridTransakcjiZakupuPanel = new Panel();
            this.TransakcjeZakupuPanel = new Panel();
            this.TransakcjeDataGrid = new GridControl();
            this.TransakcjeGridView = new BandedGridView();
            this.TransakcjaBand = new GridBand();
            this.TransakcjaRodzajColumn = new BandedGridColumn();
            this.KodyTransakcjiZakupuRepository = new RepositoryItemImageComboBox();
            this.StawkaColumn = new BandedGridColumn();
            this.StawkiRepository = new RepositoryItemImageComboBox();
            this.KwotyBand = new GridBand();
            this.NettoColumn = new BandedGridColumn();
            this.KwotaRepository = new RepositoryItemTextEdit();
            this.VatColumn = new BandedGridColumn();
            this.BruttoColumn = new BandedGridColumn();
            this.KwotyPlnBand = new GridBand();
            this.NettoPlnColumn = new BandedGridColumn();
            this.VatPlnColumn = new BandedGridColumn();
            this.BruttoPlnColumn = new BandedGridColumn();
            this.UwzglednijBand = new GridBand();
            this.UwzglednijColumn = new BandedGridColumn();
            this.PrzyciskiPanel = new Panel();
            this.DodajPozycjeButton = new TortazoButton();
            this.UsunPozycjeButton = new TortazoButton();
            this.PodzielButton = new TortazoButton();
            this.WyksiegujButton = new TortazoButton();
            this.OdswiezButton = new TortazoButton();
            this.GridTransakcjiSprzedazyPanel = new Panel();
            this.TransakcjeSprzedazyDataGrid = new GridControl();
            this.TransakcjeSprzedazyGridView = new BandedGridView();
            this.TransakcjaSprzedazyBand = new GridBand();
            this.TransakcjaRodzajSprzedazyColumn = new BandedGridColumn();
            this.KodyTransakcjiSprzedazyRepository = new RepositoryItemImageComboBox();
            this.StawkaSprzedazyColumn = new BandedGridColumn();
            this.StawkiSprzedazyRepository = new RepositoryItemImageComboBox();
            this.KwotySprzedazyBand = new GridBand();
            this.NettoSprzedazyColumn = new BandedGridColumn();
            this.KwotaSprzedazyRepository = new RepositoryItemTextEdit();
            this.VatSprzedazyColumn = new BandedGridColumn();
            this.BruttoSprzedazyColumn = new BandedGridColumn();
            this.KwotyPlnSprzedazyBand = new GridBand();
            this.NettoPlnSprzedazyColumn = new BandedGridColumn();
            this.VatPlnSprzedazyColumn = new BandedGridColumn();
            this.BruttoPlnSprzedazyColumn = new BandedGridColumn();
            this.UwzglednijSprzedazyBand = new GridBand();
            this.UwzglednijSprzedazyColumn = new BandedGridColumn();
            this.NaglowekPanel = new Panel();
            this.KursLabel = new LabelControl();
            this.WalutaComboBox = new ComboBoxEdit();
            this.KursWalutyTextEdit = new TextEdit();
            this.SposobLiczeniaComboBox = new ImageComboBoxEdit();
            this.SposobLiczeniaLabel = new LabelControl();
            this.WalutaLabel = new LabelControl();
            this.DataEdit = new DateEdit();
            this.SposobUjeciaComboBox = new ImageComboBoxEdit();
            this.SposobUjeciaLabel = new LabelControl();
            this.BrakZaksiegowaniaLabel = new LabelControl();
            this.NiezgodneKwotyLabel = new LabelControl();
            this.ZaksiegujPanel = new Panel();
            this.InformacjaButton = new TortazoButton();
            this.ZaksiegujButton = new TortazoButton();
            this.NiezapisanyLabel = new LabelControl();
            this.BrakKoduTransakcjiLabel = new LabelControl();
            this.DodatkowaInformacjaLabel = new LabelControl();
            this.LustrzanePanel = new Panel();
            this.RozwinGridButton = new TortazoButton();
            this.TransakcjeDataGridImageCollection = new ImageCollection(this.components);
            this.LustrzaneLabel = new LabelControl();
            this.RecznePrzeliczenieLabel = new LabelControl();
            this.GridTransakcjiZakupuPanel.SuspendLayout();
            this.TransakcjeZakupuPanel.SuspendLayout();
            ((ISupportInitialize) this.TransakcjeDataGrid).BeginInit();
            ((ISupportInitialize) this.TransakcjeGridView).BeginInit();
            ((ISupportInitialize) this.KodyTransakcjiZakupuRepository).BeginInit();
            ((ISupportInitialize) this.StawkiRepository).BeginInit();
            ((ISupportInitialize) this.KwotaRepository).BeginInit();
            this.PrzyciskiPanel.SuspendLayout();
            this.GridTransakcjiSprzedazyPanel.SuspendLayout();
            ((ISupportInitialize) this.TransakcjeSprzedazyDataGrid).BeginInit();
            ((ISupportInitialize) this.TransakcjeSprzedazyGridView).BeginInit();
            ((ISupportInitialize) this.KodyTransakcjiSprzedazyRepository).BeginInit();
            ((ISupportInitialize) this.StawkiSprzedazyRepository).BeginInit();
            ((ISupportInitialize) this.KwotaSprzedazyRepository).BeginInit();
            this.NaglowekPanel.SuspendLayout();
            ((ISupportInitialize) this.WalutaComboBox.Properties).BeginInit();
            ((ISupportInitialize) this.KursWalutyTextEdit.Properties).BeginInit();
            ((ISupportInitialize) this.SposobLiczeniaComboBox.Properties).BeginInit();
            ((ISupportInitialize) this.DataEdit.Properties.CalendarTimeProperties).BeginInit();
            ((ISupportInitialize) this.DataEdit.Properties).BeginInit();
            ((ISupportInitialize) this.SposobUjeciaComboBox.Properties).BeginInit();
            this.ZaksiegujPanel.SuspendLayout();
            this.LustrzanePanel.SuspendLayout();
            ((ISupportInitialize) this.TransakcjeDataGridImageCollection).BeginInit();
            this.SuspendLayout();
            // 
            // GridTransakcjiZakupuPanel
            // 
            this.GridTransakcjiZakupuPanel.Controls.Add(this.TransakcjeZakupuPanel);
            this.GridTransakcjiZakupuPanel.Controls.Add(this.PrzyciskiPanel);
            this.GridTransakcjiZakupuPanel.Controls.Add(this.GridTransakcjiSprzedazyPanel);
            this.GridTransakcjiZakupuPanel.Controls.Add(this.NaglowekPanel);
            this.GridTransakcjiZakupuPanel.Dock = DockStyle.Fill;
            this.GridTransakcjiZakupuPanel.Location = new Point(0, 274);
            this.GridTransakcjiZakupuPanel.Name = "GridTransakcjiZakupuPanel";
            this.GridTransakcjiZakupuPanel.Size = new Size(900, 438);
            this.GridTransakcjiZakupuPanel.TabIndex = 8;
            this.GridTransakcjiZakupuPanel.Visible = false;
            // 
            // TransakcjeZakupuPanel
            // 
            this.TransakcjeZakupuPanel.Controls.Add(this.TransakcjeDataGrid);
            this.TransakcjeZakupuPanel.Dock = DockStyle.Fill;
            this.TransakcjeZakupuPanel.Location = new Point(0, 220);
            this.TransakcjeZakupuPanel.Name = "TransakcjeZakupuPanel";
            this.TransakcjeZakupuPanel.Padding = new Padding(0, 0, 0, 6);
            this.TransakcjeZakupuPanel.Size = new Size(900, 178);
            this.TransakcjeZakupuPanel.TabIndex = 1;
            // 
            // TransakcjeDataGrid
            // 
            this.TransakcjeDataGrid.Dock = DockStyle.Fill;
            this.TransakcjeDataGrid.Location = new Point(0, 0);
            this.TransakcjeDataGrid.MainView = this.TransakcjeGridView;
            this.TransakcjeDataGrid.Name = "TransakcjeDataGrid";
            this.TransakcjeDataGrid.RepositoryItems.AddRange(new RepositoryItem[]
                                                             {
                                                                 this.StawkiRepository,
                                                                 this.KwotaRepository,
                                                                 this.KodyTransakcjiZakupuRepository
                                                             });
            this.TransakcjeDataGrid.Size = new Size(900, 172);
            this.TransakcjeDataGrid.TabIndex = 0;
            this.TransakcjeDataGrid.ViewCollection.AddRange(new BaseView[] { this.TransakcjeGridView });
            // 
            // TransakcjeGridView
            // 
            this.TransakcjeGridView.Appearance.ViewCaption.Options.UseTextOptions = true;
            this.TransakcjeGridView.Appearance.ViewCaption.TextOptions.HAlignment = HorzAlignment.Near;
            this.TransakcjeGridView.Bands.AddRange(new GridBand[]
                                                   {
                                                       this.TransakcjaBand,
                                                       this.KwotyBand,
                                                       this.KwotyPlnBand,
                                                       this.UwzglednijBand
                                                   });
            this.TransakcjeGridView.Columns.AddRange(new BandedGridColumn[]
                                                     {
                                                         this.TransakcjaRodzajColumn,
                                                         this.StawkaColumn,
                                                         this.NettoColumn,
                                                         this.VatColumn,
                                                         this.BruttoColumn,
                                                         this.NettoPlnColumn,
                                                         this.VatPlnColumn,
                                                         this.BruttoPlnColumn,
                                                         this.UwzglednijColumn
                                                     });
            this.TransakcjeGridView.GridControl = this.TransakcjeDataGrid;
            this.TransakcjeGridView.Name = "TransakcjeGridView";
            this.TransakcjeGridView.OptionsBehavior.EditorShowMode = EditorShowMode.MouseDownFocused;
            this.TransakcjeGridView.OptionsCustomization.AllowColumnMoving = false;
            this.TransakcjeGridView.OptionsCustomization.AllowGroup = false;
            this.TransakcjeGridView.OptionsFilter.AllowFilterEditor = false;
            this.TransakcjeGridView.OptionsFilter.AllowFilterIncrementalSearch = false;
            this.TransakcjeGridView.OptionsFilter.AllowMRUFilterList = false;
            this.TransakcjeGridView.OptionsFind.AllowFindPanel = false;
            this.TransakcjeGridView.OptionsMenu.EnableColumnMenu = false;
            this.TransakcjeGridView.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CellSelect;
            this.TransakcjeGridView.OptionsView.ShowFooter = true;
            this.TransakcjeGridView.OptionsView.ShowGroupPanel = false;
            this.TransakcjeGridView.OptionsView.ShowIndicator = false;
            this.TransakcjeGridView.OptionsView.ShowViewCaption = true;
            this.TransakcjeGridView.RowHeight = 25;
            this.TransakcjeGridView.ViewCaption = "";
            this.TransakcjeGridView.CustomDrawCell += new RowCellCustomDrawEventHandler(this.TransakcjeGridView_CustomDrawCell);
            this.TransakcjeGridView.RowCellStyle += new RowCellStyleEventHandler(this.TransakcjeGridView_RowCellStyle);
            this.TransakcjeGridView.CellValueChanged += new CellValueChangedEventHandler(this.TransakcjeGridView_CellValueChanged);
            // 
            // TransakcjaBand
            // 
            this.TransakcjaBand.Columns.Add(this.TransakcjaRodzajColumn);
            this.TransakcjaBand.Columns.Add(this.StawkaColumn);
            this.TransakcjaBand.Name = "TransakcjaBand";
            this.TransakcjaBand.VisibleIndex = 0;
            this.TransakcjaBand.Width = 150;
            // 
            // TransakcjaRodzajColumn
            // 
            this.TransakcjaRodzajColumn.AppearanceHeader.Options.UseTextOptions = true;
            this.TransakcjaRodzajColumn.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.TransakcjaRodzajColumn.Caption = "";
            this.TransakcjaRodzajColumn.ColumnEdit = this.KodyTransakcjiZakupuRepository;
            this.TransakcjaRodzajColumn.FieldName = "TransakcjaRodzaj";
            this.TransakcjaRodzajColumn.Name = "TransakcjaRodzajColumn";
            this.TransakcjaRodzajColumn.OptionsFilter.AllowFilter = false;
            this.TransakcjaRodzajColumn.Visible = true;
            // 
            // KodyTransakcjiZakupuRepository
            // 
            this.KodyTransakcjiZakupuRepository.AutoHeight = false;
            this.KodyTransakcjiZakupuRepository.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.KodyTransakcjiZakupuRepository.DropDownItemHeight = 20;
            this.KodyTransakcjiZakupuRepository.DropDownRows = 20;
            this.KodyTransakcjiZakupuRepository.Items.AddRange(new ImageComboBoxItem[]
                                                               {
                                                                   new ImageComboBoxItem("", "", -1),
                                                                   new ImageComboBoxItem("", "", -1),
                                                                   new ImageComboBoxItem("", "", -1),
                                                                   new ImageComboBoxItem("", "", -1),
                                                                   new ImageComboBoxItem("", "", -1),
                                                                   new ImageComboBoxItem("", "", -1),
                                                                   new ImageComboBoxItem("", "", -1),
                                                                   new ImageComboBoxItem("", CodesTransactionsVAT.Purchase_Zakupy.Replace('K', 'S'), -1),
                                                                   new ImageComboBoxItem("", "", -1),
                                                                   new ImageComboBoxItem("", "", -1),
                                                                   new ImageComboBoxItem("", "", -1),
                                                                   new ImageComboBoxItem("", "", -1),
                                                                   new ImageComboBoxItem("", "", -1),
                                                                   new ImageComboBoxItem("", "", -1),
                                                                   new ImageComboBoxItem("", "", -1)
                                                               });
            this.KodyTransakcjiZakupuRepository.Name = "KodyTransakcjiZakupuRepository";
            this.KodyTransakcjiZakupuRepository.EditValueChanged += new EventHandler(this.KodyTransakcjiZakupuRepository_EditValueChanged);
            // 
            // StawkaColumn
            // 
            this.StawkaColumn.AppearanceCell.Options.UseTextOptions = true;
            this.StawkaColumn.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            this.StawkaColumn.AppearanceHeader.Options.UseTextOptions = true;
            this.StawkaColumn.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.StawkaColumn.Caption = "Stawka";
            this.StawkaColumn.ColumnEdit = this.StawkiRepository;
            this.StawkaColumn.FieldName = "Stawka";
            this.StawkaColumn.Name = "StawkaColumn";
            this.StawkaColumn.OptionsColumn.FixedWidth = true;
            this.StawkaColumn.OptionsFilter.AllowFilter = false;
            this.StawkaColumn.Visible = true;
            // 
            // StawkiRepository
            // 
            this.StawkiRepository.Appearance.Options.UseTextOptions = true;
            this.StawkiRepository.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            this.StawkiRepository.AutoHeight = false;
            this.StawkiRepository.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.StawkiRepository.DropDownItemHeight = 20;
            this.StawkiRepository.DropDownRows = 20;
            this.StawkiRepository.Items.AddRange(new ImageComboBoxItem[]
                                                 {
                                                     new ImageComboBoxItem("", 23, -1),
                                                     new ImageComboBoxItem("", 22, -1),
                                                     new ImageComboBoxItem("", 8, -1),
                                                     new ImageComboBoxItem("", 7, -1),
                                                     new ImageComboBoxItem("", 5, -1),
                                                     new ImageComboBoxItem("", 0, -1),
                                                     new ImageComboBoxItem("", 254, -1),
                                                     new ImageComboBoxItem("", 253, -1)
                                                 });
            this.StawkiRepository.Name = "StawkiRepository";
            this.StawkiRepository.EditValueChanged += new EventHandler(this.StawkiRepository_EditValueChanged);
            // 
            // KwotyBand
            // 
            this.KwotyBand.AppearanceHeader.Options.UseTextOptions = true;
            this.KwotyBand.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.KwotyBand.Caption = "";
            this.KwotyBand.Columns.Add(this.NettoColumn);
            this.KwotyBand.Columns.Add(this.VatColumn);
            this.KwotyBand.Columns.Add(this.BruttoColumn);
            this.KwotyBand.MinWidth = 150;
            this.KwotyBand.Name = "KwotyBand";
            this.KwotyBand.OptionsBand.FixedWidth = true;
            this.KwotyBand.VisibleIndex = 1;
            this.KwotyBand.Width = 225;
            // 
            // NettoColumn
            // 
            this.NettoColumn.AppearanceHeader.Options.UseTextOptions = true;
            this.NettoColumn.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.NettoColumn.Caption = "";
            this.NettoColumn.ColumnEdit = this.KwotaRepository;
            this.NettoColumn.FieldName = "WartoscNetto";
            this.NettoColumn.MinWidth = 50;
            this.NettoColumn.Name = "NettoColumn";
            this.NettoColumn.OptionsFilter.AllowFilter = false;
            this.NettoColumn.Summary.AddRange(new GridSummaryItem[] { new GridColumnSummaryItem(SummaryItemType.Sum, "WartoscNetto", "") });
            this.NettoColumn.Visible = true;
            // 
            // KwotaRepository
            // 
            this.KwotaRepository.AutoHeight = false;
            this.KwotaRepository.Mask.EditMask = "";
            this.KwotaRepository.Mask.MaskType = MaskType.Numeric;
            this.KwotaRepository.Mask.UseMaskAsDisplayFormat = true;
            this.KwotaRepository.Name = "KwotaRepository";
            // 
            // VatColumn
            // 
            this.VatColumn.AppearanceHeader.Options.UseTextOptions = true;
            this.VatColumn.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.VatColumn.Caption = "";
            this.VatColumn.ColumnEdit = this.KwotaRepository;
            this.VatColumn.FieldName = "WartoscVat";
            this.VatColumn.MinWidth = 50;
            this.VatColumn.Name = "VatColumn";
            this.VatColumn.OptionsColumn.ReadOnly = true;
            this.VatColumn.OptionsFilter.AllowFilter = false;
            this.VatColumn.Summary.AddRange(new GridSummaryItem[] { new GridColumnSummaryItem(SummaryItemType.Sum, "WartoscVat", "") });
            this.VatColumn.Visible = true;
            // 
            // BruttoColumn
            // 
            this.BruttoColumn.AppearanceHeader.Options.UseTextOptions = true;
            this.BruttoColumn.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.BruttoColumn.Caption = "";
            this.BruttoColumn.ColumnEdit = this.KwotaRepository;
            this.BruttoColumn.FieldName = "WartoscBrutto";
            this.BruttoColumn.MinWidth = 50;
            this.BruttoColumn.Name = "BruttoColumn";
            this.BruttoColumn.OptionsFilter.AllowFilter = false;
            this.BruttoColumn.Summary.AddRange(new GridSummaryItem[] { new GridColumnSummaryItem(SummaryItemType.Sum, "WartoscBrutto", "") });
            this.BruttoColumn.Visible = true;
            // 
            // KwotyPlnBand
            // 
            this.KwotyPlnBand.AppearanceHeader.Options.UseTextOptions = true;
            this.KwotyPlnBand.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.KwotyPlnBand.Caption = "";
            this.KwotyPlnBand.Columns.Add(this.NettoPlnColumn);
            this.KwotyPlnBand.Columns.Add(this.VatPlnColumn);
            this.KwotyPlnBand.Columns.Add(this.BruttoPlnColumn);
            this.KwotyPlnBand.MinWidth = 150;
            this.KwotyPlnBand.Name = "KwotyPlnBand";
            this.KwotyPlnBand.OptionsBand.FixedWidth = true;
            this.KwotyPlnBand.VisibleIndex = 2;
            this.KwotyPlnBand.Width = 225;
            // 
            // NettoPlnColumn
            // 
            this.NettoPlnColumn.AppearanceHeader.Options.UseTextOptions = true;
            this.NettoPlnColumn.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.NettoPlnColumn.Caption = "";
            this.NettoPlnColumn.ColumnEdit = this.KwotaRepository;
            this.NettoPlnColumn.FieldName = "WartoscNettoPLN";
            this.NettoPlnColumn.MinWidth = 50;
            this.NettoPlnColumn.Name = "NettoPlnColumn";
            this.NettoPlnColumn.OptionsColumn.ReadOnly = true;
            this.NettoPlnColumn.OptionsFilter.AllowFilter = false;
            this.NettoPlnColumn.Summary.AddRange(new GridSummaryItem[] { new GridColumnSummaryItem(SummaryItemType.Sum, "WartoscNettoPLN", "") });
            this.NettoPlnColumn.Visible = true;
            // 
            // VatPlnColumn
            // 
            this.VatPlnColumn.AppearanceHeader.Options.UseTextOptions = true;
            this.VatPlnColumn.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.VatPlnColumn.Caption = "";
            this.VatPlnColumn.ColumnEdit = this.KwotaRepository;
            this.VatPlnColumn.FieldName = "WartoscVatPLN";
            this.VatPlnColumn.MinWidth = 50;
            this.VatPlnColumn.Name = "VatPlnColumn";
            this.VatPlnColumn.OptionsColumn.ReadOnly = true;
            this.VatPlnColumn.OptionsFilter.AllowFilter = false;
            this.VatPlnColumn.Summary.AddRange(new GridSummaryItem[] { new GridColumnSummaryItem(SummaryItemType.Sum, "WartoscVatPLN", "") });
            this.VatPlnColumn.Visible = true;
            // 
            // BruttoPlnColumn
            // 
            this.BruttoPlnColumn.AppearanceHeader.Options.UseTextOptions = true;
            this.BruttoPlnColumn.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.BruttoPlnColumn.Caption = "";
            this.BruttoPlnColumn.ColumnEdit = this.KwotaRepository;
            this.BruttoPlnColumn.FieldName = "WartoscBruttoPLN";
            this.BruttoPlnColumn.MinWidth = 50;
            this.BruttoPlnColumn.Name = "BruttoPlnColumn";
            this.BruttoPlnColumn.OptionsColumn.ReadOnly = true;
            this.BruttoPlnColumn.OptionsFilter.AllowFilter = false;
            this.BruttoPlnColumn.Summary.AddRange(new GridSummaryItem[] { new GridColumnSummaryItem(SummaryItemType.Sum, "WartoscBruttoPLN", "") });
            this.BruttoPlnColumn.Visible = true;
            // 
            // UwzglednijBand
            // 
            this.UwzglednijBand.Columns.Add(this.UwzglednijColumn);
            this.UwzglednijBand.Name = "UwzglednijBand";
            this.UwzglednijBand.OptionsBand.FixedWidth = true;
            this.UwzglednijBand.VisibleIndex = 3;
            this.UwzglednijBand.Width = 75;
            // 
            // UwzglednijColumn
            // 
            this.UwzglednijColumn.AppearanceHeader.Options.UseTextOptions = true;
            this.UwzglednijColumn.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.UwzglednijColumn.Caption = "";
            this.UwzglednijColumn.FieldName = "UwzglednijPozycje";
            this.UwzglednijColumn.Name = "UwzglednijColumn";
            this.UwzglednijColumn.OptionsFilter.AllowFilter = false;
            this.UwzglednijColumn.Visible = true;
            // 
            // PrzyciskiPanel
            // 
            this.PrzyciskiPanel.Controls.Add(this.DodajPozycjeButton);
            this.PrzyciskiPanel.Controls.Add(this.UsunPozycjeButton);
            this.PrzyciskiPanel.Controls.Add(this.PodzielButton);
            this.PrzyciskiPanel.Controls.Add(this.WyksiegujButton);
            this.PrzyciskiPanel.Controls.Add(this.OdswiezButton);
            this.PrzyciskiPanel.Dock = DockStyle.Bottom;
            this.PrzyciskiPanel.Location = new Point(0, 398);
            this.PrzyciskiPanel.Name = "PrzyciskiPanel";
            this.PrzyciskiPanel.Size = new Size(900, 40);
            this.PrzyciskiPanel.TabIndex = 1;
            // 
            // DodajPozycjeButton
            // 
            this.DodajPozycjeButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.DodajPozycjeButton.ImageOptions.Image = (Image) resources.GetObject("DodajPozycjeButton.ImageOptions.Image");
            this.DodajPozycjeButton.Location = new Point(0, 0);
            this.DodajPozycjeButton.Margin = new Padding(0, 3, 3, 3);
            this.DodajPozycjeButton.Name = "DodajPozycjeButton";
            this.DodajPozycjeButton.Size = new Size(140, 40);
            this.DodajPozycjeButton.TabIndex = 0;
            this.DodajPozycjeButton.Text = "";
            this.DodajPozycjeButton.Click += new EventHandler(this.DodajPozycjeButton_Click);
            // 
            // UsunPozycjeButton
            // 
            this.UsunPozycjeButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.UsunPozycjeButton.ImageOptions.Image = (Image) resources.GetObject("UsunPozycjeButton.ImageOptions.Image");
            this.UsunPozycjeButton.Location = new Point(143, 0);
            this.UsunPozycjeButton.Margin = new Padding(0, 0, 3, 3);
            this.UsunPozycjeButton.Name = "UsunPozycjeButton";
            this.UsunPozycjeButton.Size = new Size(140, 40);
            this.UsunPozycjeButton.TabIndex = 1;
            this.UsunPozycjeButton.Text = "";
            this.UsunPozycjeButton.Click += new EventHandler(this.UsunPozycjeButton_Click);
            // 
            // PodzielButton
            // 
            this.PodzielButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.PodzielButton.ImageOptions.Image = (Image) resources.GetObject("PodzielButton.ImageOptions.Image");
            this.PodzielButton.Location = new Point(286, 0);
            this.PodzielButton.Margin = new Padding(0, 3, 3, 3);
            this.PodzielButton.Name = "PodzielButton";
            this.PodzielButton.Size = new Size(140, 40);
            this.PodzielButton.TabIndex = 2;
            this.PodzielButton.Text = "";
            this.PodzielButton.Click += new EventHandler(this.PodzielButton_Click);
            // 
            // WyksiegujButton
            // 
            this.WyksiegujButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.WyksiegujButton.ImageOptions.Image = (Image) resources.GetObject("WyksiegujButton.ImageOptions.Image");
            this.WyksiegujButton.Location = new Point(760, 0);
            this.WyksiegujButton.Margin = new Padding(3, 3, 3, 0);
            this.WyksiegujButton.Name = "WyksiegujButton";
            this.WyksiegujButton.Size = new Size(140, 40);
            this.WyksiegujButton.TabIndex = 4;
            this.WyksiegujButton.Text = "";
            this.WyksiegujButton.Click += new EventHandler(this.WyksiegujButton_Click);
            // 
            // OdswiezButton
            // 
            this.OdswiezButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.OdswiezButton.ImageOptions.Image = (Image) resources.GetObject("OdswiezButton.ImageOptions.Image");
            this.OdswiezButton.Location = new Point(617, 0);
            this.OdswiezButton.Margin = new Padding(3, 3, 0, 0);
            this.OdswiezButton.Name = "OdswiezButton";
            this.OdswiezButton.Size = new Size(140, 40);
            this.OdswiezButton.TabIndex = 3;
            this.OdswiezButton.Text = "";
            this.OdswiezButton.Click += new EventHandler(this.OdswiezButton_Click);
            // 
            // GridTransakcjiSprzedazyPanel
            // 
            this.GridTransakcjiSprzedazyPanel.Controls.Add(this.TransakcjeSprzedazyDataGrid);
            this.GridTransakcjiSprzedazyPanel.Dock = DockStyle.Top;
            this.GridTransakcjiSprzedazyPanel.Location = new Point(0, 80);
            this.GridTransakcjiSprzedazyPanel.Name = "GridTransakcjiSprzedazyPanel";
            this.GridTransakcjiSprzedazyPanel.Padding = new Padding(0, 0, 0, 6);
            this.GridTransakcjiSprzedazyPanel.Size = new Size(900, 140);
            this.GridTransakcjiSprzedazyPanel.TabIndex = 0;
            this.GridTransakcjiSprzedazyPanel.Visible = false;
            // 
            // TransakcjeSprzedazyDataGrid
            // 
            this.TransakcjeSprzedazyDataGrid.Dock = DockStyle.Fill;
            this.TransakcjeSprzedazyDataGrid.Location = new Point(0, 0);
            this.TransakcjeSprzedazyDataGrid.MainView = this.TransakcjeSprzedazyGridView;
            this.TransakcjeSprzedazyDataGrid.Name = "TransakcjeSprzedazyDataGrid";
            this.TransakcjeSprzedazyDataGrid.RepositoryItems.AddRange(new RepositoryItem[]
                                                                      {
                                                                          this.StawkiSprzedazyRepository,
                                                                          this.KwotaSprzedazyRepository,
                                                                          this.KodyTransakcjiSprzedazyRepository
                                                                      });
            this.TransakcjeSprzedazyDataGrid.Size = new Size(900, 134);
            this.TransakcjeSprzedazyDataGrid.TabIndex = 0;
            this.TransakcjeSprzedazyDataGrid.ViewCollection.AddRange(new BaseView[] { this.TransakcjeSprzedazyGridView });
            // 
            // TransakcjeSprzedazyGridView
            // 
            this.TransakcjeSprzedazyGridView.Appearance.ViewCaption.BackColor = Color.FromArgb(194, 234, 159);
            this.TransakcjeSprzedazyGridView.Appearance.ViewCaption.BackColor2 = Color.FromArgb(194, 234, 159);
            this.TransakcjeSprzedazyGridView.Appearance.ViewCaption.Options.UseBackColor = true;
            this.TransakcjeSprzedazyGridView.Appearance.ViewCaption.Options.UseTextOptions = true;
            this.TransakcjeSprzedazyGridView.Appearance.ViewCaption.TextOptions.HAlignment = HorzAlignment.Near;
            this.TransakcjeSprzedazyGridView.Bands.AddRange(new GridBand[]
                                                            {
                                                                this.TransakcjaSprzedazyBand,
                                                                this.KwotySprzedazyBand,
                                                                this.KwotyPlnSprzedazyBand,
                                                                this.UwzglednijSprzedazyBand
                                                            });
            this.TransakcjeSprzedazyGridView.Columns.AddRange(new BandedGridColumn[]
                                                              {
                                                                  this.TransakcjaRodzajSprzedazyColumn,
                                                                  this.StawkaSprzedazyColumn,
                                                                  this.NettoSprzedazyColumn,
                                                                  this.VatSprzedazyColumn,
                                                                  this.BruttoSprzedazyColumn,
                                                                  this.NettoPlnSprzedazyColumn,
                                                                  this.VatPlnSprzedazyColumn,
                                                                  this.BruttoPlnSprzedazyColumn,
                                                                  this.UwzglednijSprzedazyColumn
                                                              });
            this.TransakcjeSprzedazyGridView.GridControl = this.TransakcjeSprzedazyDataGrid;
            this.TransakcjeSprzedazyGridView.Name = "TransakcjeSprzedazyGridView";
            this.TransakcjeSprzedazyGridView.OptionsBehavior.Editable = false;
            this.TransakcjeSprzedazyGridView.OptionsBehavior.EditorShowMode = EditorShowMode.MouseDownFocused;
            this.TransakcjeSprzedazyGridView.OptionsBehavior.ReadOnly = true;
            this.TransakcjeSprzedazyGridView.OptionsCustomization.AllowColumnMoving = false;
            this.TransakcjeSprzedazyGridView.OptionsCustomization.AllowGroup = false;
            this.TransakcjeSprzedazyGridView.OptionsFilter.AllowFilterEditor = false;
            this.TransakcjeSprzedazyGridView.OptionsFilter.AllowFilterIncrementalSearch = false;
            this.TransakcjeSprzedazyGridView.OptionsFilter.AllowMRUFilterList = false;
            this.TransakcjeSprzedazyGridView.OptionsFind.AllowFindPanel = false;
            this.TransakcjeSprzedazyGridView.OptionsMenu.EnableColumnMenu = false;
            this.TransakcjeSprzedazyGridView.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CellSelect;
            this.TransakcjeSprzedazyGridView.OptionsView.ShowGroupPanel = false;
            this.TransakcjeSprzedazyGridView.OptionsView.ShowIndicator = false;
            this.TransakcjeSprzedazyGridView.OptionsView.ShowViewCaption = true;
            this.TransakcjeSprzedazyGridView.RowHeight = 25;
            this.TransakcjeSprzedazyGridView.ViewCaption = "";
            this.TransakcjeSprzedazyGridView.RowCellStyle += new RowCellStyleEventHandler(this.TransakcjeSprzedazyGridView_RowCellStyle);
            // 
            // TransakcjaSprzedazyBand
            // 
            this.TransakcjaSprzedazyBand.Columns.Add(this.TransakcjaRodzajSprzedazyColumn);
            this.TransakcjaSprzedazyBand.Columns.Add(this.StawkaSprzedazyColumn);
            this.TransakcjaSprzedazyBand.Name = "TransakcjaSprzedazyBand";
            this.TransakcjaSprzedazyBand.VisibleIndex = 0;
            this.TransakcjaSprzedazyBand.Width = 150;
            // 
            // TransakcjaRodzajSprzedazyColumn
            // 
            this.TransakcjaRodzajSprzedazyColumn.AppearanceHeader.Options.UseTextOptions = true;
            this.TransakcjaRodzajSprzedazyColumn.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.TransakcjaRodzajSprzedazyColumn.Caption = "";
            this.TransakcjaRodzajSprzedazyColumn.ColumnEdit = this.KodyTransakcjiSprzedazyRepository;
            this.TransakcjaRodzajSprzedazyColumn.FieldName = "TransakcjaRodzaj";
            this.TransakcjaRodzajSprzedazyColumn.Name = "TransakcjaRodzajSprzedazyColumn";
            this.TransakcjaRodzajSprzedazyColumn.OptionsFilter.AllowFilter = false;
            this.TransakcjaRodzajSprzedazyColumn.Visible = true;
            // 
            // KodyTransakcjiSprzedazyRepository
            // 
            this.KodyTransakcjiSprzedazyRepository.AutoHeight = false;
            this.KodyTransakcjiSprzedazyRepository.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.KodyTransakcjiSprzedazyRepository.DropDownItemHeight = 20;
            this.KodyTransakcjiSprzedazyRepository.DropDownRows = 20;
            this.KodyTransakcjiSprzedazyRepository.Items.AddRange(new ImageComboBoxItem[]
                                                                  {
                                                                      new ImageComboBoxItem("", "", -1),
                                                                      new ImageComboBoxItem("", "", -1),
                                                                      new ImageComboBoxItem("", "", -1),
                                                                      new ImageComboBoxItem("", "", -1),
                                                                      new ImageComboBoxItem("", "", -1),
                                                                      new ImageComboBoxItem("", "", -1)
                                                                  });
            this.KodyTransakcjiSprzedazyRepository.Name = "KodyTransakcjiSprzedazyRepository";
            this.KodyTransakcjiSprzedazyRepository.EditValueChanged += new EventHandler(this.KodyTransakcjiSprzedazyRepository_EditValueChanged);
            // 
            // StawkaSprzedazyColumn
            // 
            this.StawkaSprzedazyColumn.AppearanceCell.Options.UseTextOptions = true;
            this.StawkaSprzedazyColumn.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            this.StawkaSprzedazyColumn.AppearanceHeader.Options.UseTextOptions = true;
            this.StawkaSprzedazyColumn.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.StawkaSprzedazyColumn.Caption = "Stawka";
            this.StawkaSprzedazyColumn.ColumnEdit = this.StawkiSprzedazyRepository;
            this.StawkaSprzedazyColumn.FieldName = "Stawka";
            this.StawkaSprzedazyColumn.Name = "StawkaSprzedazyColumn";
            this.StawkaSprzedazyColumn.OptionsColumn.FixedWidth = true;
            this.StawkaSprzedazyColumn.OptionsFilter.AllowFilter = false;
            this.StawkaSprzedazyColumn.Visible = true;
            // 
            // StawkiSprzedazyRepository
            // 
            this.StawkiSprzedazyRepository.Appearance.Options.UseTextOptions = true;
            this.StawkiSprzedazyRepository.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            this.StawkiSprzedazyRepository.AutoHeight = false;
            this.StawkiSprzedazyRepository.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.StawkiSprzedazyRepository.DropDownItemHeight = 20;
            this.StawkiSprzedazyRepository.DropDownRows = 20;
            this.StawkiSprzedazyRepository.Items.AddRange(new ImageComboBoxItem[]
                                                          {
                                                              new ImageComboBoxItem("", 23, -1),
                                                              new ImageComboBoxItem("", 22, -1),
                                                              new ImageComboBoxItem("", 8, -1),
                                                              new ImageComboBoxItem("", 7, -1),
                                                              new ImageComboBoxItem("", 5, -1),
                                                              new ImageComboBoxItem("", 0, -1),
                                                              new ImageComboBoxItem("", 254, -1),
                                                              new ImageComboBoxItem("", 253, -1)
                                                          });
            this.StawkiSprzedazyRepository.Name = "StawkiSprzedazyRepository";
            // 
            // KwotySprzedazyBand
            // 
            this.KwotySprzedazyBand.AppearanceHeader.Options.UseTextOptions = true;
            this.KwotySprzedazyBand.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.KwotySprzedazyBand.Caption = "";
            this.KwotySprzedazyBand.Columns.Add(this.NettoSprzedazyColumn);
            this.KwotySprzedazyBand.Columns.Add(this.VatSprzedazyColumn);
            this.KwotySprzedazyBand.Columns.Add(this.BruttoSprzedazyColumn);
            this.KwotySprzedazyBand.MinWidth = 150;
            this.KwotySprzedazyBand.Name = "KwotySprzedazyBand";
            this.KwotySprzedazyBand.OptionsBand.FixedWidth = true;
            this.KwotySprzedazyBand.VisibleIndex = 1;
            this.KwotySprzedazyBand.Width = 225;
            // 
            // NettoSprzedazyColumn
            // 
            this.NettoSprzedazyColumn.AppearanceHeader.Options.UseTextOptions = true;
            this.NettoSprzedazyColumn.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.NettoSprzedazyColumn.Caption = "";
            this.NettoSprzedazyColumn.ColumnEdit = this.KwotaSprzedazyRepository;
            this.NettoSprzedazyColumn.FieldName = "WartoscNetto";
            this.NettoSprzedazyColumn.MinWidth = 50;
            this.NettoSprzedazyColumn.Name = "NettoSprzedazyColumn";
            this.NettoSprzedazyColumn.OptionsFilter.AllowFilter = false;
            this.NettoSprzedazyColumn.Summary.AddRange(new GridSummaryItem[] { new GridColumnSummaryItem(SummaryItemType.Sum, "WartoscNetto", "") });
            this.NettoSprzedazyColumn.Visible = true;
            // 
            // KwotaSprzedazyRepository
            // 
            this.KwotaSprzedazyRepository.AutoHeight = false;
            this.KwotaSprzedazyRepository.Mask.EditMask = "";
            this.KwotaSprzedazyRepository.Mask.MaskType = MaskType.Numeric;
            this.KwotaSprzedazyRepository.Mask.UseMaskAsDisplayFormat = true;
            this.KwotaSprzedazyRepository.Name = "KwotaSprzedazyRepository";
            // 
            // VatSprzedazyColumn
            // 
            this.VatSprzedazyColumn.AppearanceHeader.Options.UseTextOptions = true;
            this.VatSprzedazyColumn.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.VatSprzedazyColumn.Caption = "";
            this.VatSprzedazyColumn.ColumnEdit = this.KwotaSprzedazyRepository;
            this.VatSprzedazyColumn.FieldName = "WartoscVat";
            this.VatSprzedazyColumn.MinWidth = 50;
            this.VatSprzedazyColumn.Name = "VatSprzedazyColumn";
            this.VatSprzedazyColumn.OptionsColumn.ReadOnly = true;
            this.VatSprzedazyColumn.OptionsFilter.AllowFilter = false;
            this.VatSprzedazyColumn.Summary.AddRange(new GridSummaryItem[] { new GridColumnSummaryItem(SummaryItemType.Sum, "WartoscVat", "") });
            this.VatSprzedazyColumn.Visible = true;
            // 
            // BruttoSprzedazyColumn
            // 
            this.BruttoSprzedazyColumn.AppearanceHeader.Options.UseTextOptions = true;
            this.BruttoSprzedazyColumn.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.BruttoSprzedazyColumn.Caption = "";
            this.BruttoSprzedazyColumn.ColumnEdit = this.KwotaSprzedazyRepository;
            this.BruttoSprzedazyColumn.FieldName = "WartoscBrutto";
            this.BruttoSprzedazyColumn.MinWidth = 50;
            this.BruttoSprzedazyColumn.Name = "BruttoSprzedazyColumn";
            this.BruttoSprzedazyColumn.OptionsFilter.AllowFilter = false;
            this.BruttoSprzedazyColumn.Summary.AddRange(new GridSummaryItem[] { new GridColumnSummaryItem(SummaryItemType.Sum, "WartoscBrutto", "") });
            this.BruttoSprzedazyColumn.Visible = true;
            // 
            // KwotyPlnSprzedazyBand
            // 
            this.KwotyPlnSprzedazyBand.AppearanceHeader.Options.UseTextOptions = true;
            this.KwotyPlnSprzedazyBand.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.KwotyPlnSprzedazyBand.Caption = "";
            this.KwotyPlnSprzedazyBand.Columns.Add(this.NettoPlnSprzedazyColumn);
            this.KwotyPlnSprzedazyBand.Columns.Add(this.VatPlnSprzedazyColumn);
            this.KwotyPlnSprzedazyBand.Columns.Add(this.BruttoPlnSprzedazyColumn);
            this.KwotyPlnSprzedazyBand.MinWidth = 150;
            this.KwotyPlnSprzedazyBand.Name = "KwotyPlnSprzedazyBand";
            this.KwotyPlnSprzedazyBand.OptionsBand.FixedWidth = true;
            this.KwotyPlnSprzedazyBand.VisibleIndex = 2;
            this.KwotyPlnSprzedazyBand.Width = 225;
            // 
            // NettoPlnSprzedazyColumn
            // 
            this.NettoPlnSprzedazyColumn.AppearanceHeader.Options.UseTextOptions = true;
            this.NettoPlnSprzedazyColumn.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.NettoPlnSprzedazyColumn.Caption = "";
            this.NettoPlnSprzedazyColumn.ColumnEdit = this.KwotaSprzedazyRepository;
            this.NettoPlnSprzedazyColumn.FieldName = "WartoscNettoPLN";
            this.NettoPlnSprzedazyColumn.MinWidth = 50;
            this.NettoPlnSprzedazyColumn.Name = "NettoPlnSprzedazyColumn";
            this.NettoPlnSprzedazyColumn.OptionsColumn.ReadOnly = true;
            this.NettoPlnSprzedazyColumn.OptionsFilter.AllowFilter = false;
            this.NettoPlnSprzedazyColumn.Summary.AddRange(new GridSummaryItem[] { new GridColumnSummaryItem(SummaryItemType.Sum, "WartoscNettoPLN", "") });
            this.NettoPlnSprzedazyColumn.Visible = true;
            // 
            // VatPlnSprzedazyColumn
            // 
            this.VatPlnSprzedazyColumn.AppearanceHeader.Options.UseTextOptions = true;
            this.VatPlnSprzedazyColumn.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.VatPlnSprzedazyColumn.Caption = "";
            this.VatPlnSprzedazyColumn.ColumnEdit = this.KwotaSprzedazyRepository;
            this.VatPlnSprzedazyColumn.FieldName = "WartoscVatPLN";
            this.VatPlnSprzedazyColumn.MinWidth = 50;
            this.VatPlnSprzedazyColumn.Name = "VatPlnSprzedazyColumn";
            this.VatPlnSprzedazyColumn.OptionsColumn.ReadOnly = true;
            this.VatPlnSprzedazyColumn.OptionsFilter.AllowFilter = false;
            this.VatPlnSprzedazyColumn.Summary.AddRange(new GridSummaryItem[] { new GridColumnSummaryItem(SummaryItemType.Sum, "WartoscVatPLN", "") });
            this.VatPlnSprzedazyColumn.Visible = true;
            // 
            // BruttoPlnSprzedazyColumn
            // 
            this.BruttoPlnSprzedazyColumn.AppearanceHeader.Options.UseTextOptions = true;
            this.BruttoPlnSprzedazyColumn.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.BruttoPlnSprzedazyColumn.Caption = "";
            this.BruttoPlnSprzedazyColumn.ColumnEdit = this.KwotaSprzedazyRepository;
            this.BruttoPlnSprzedazyColumn.FieldName = "WartoscBruttoPLN";
            this.BruttoPlnSprzedazyColumn.MinWidth = 50;
            this.BruttoPlnSprzedazyColumn.Name = "BruttoPlnSprzedazyColumn";
            this.BruttoPlnSprzedazyColumn.OptionsColumn.ReadOnly = true;
            this.BruttoPlnSprzedazyColumn.OptionsFilter.AllowFilter = false;
            this.BruttoPlnSprzedazyColumn.Summary.AddRange(new GridSummaryItem[] { new GridColumnSummaryItem(SummaryItemType.Sum, "WartoscBruttoPLN", "") });
            this.BruttoPlnSprzedazyColumn.Visible = true;
            // 
            // UwzglednijSprzedazyBand
            // 
            this.UwzglednijSprzedazyBand.Columns.Add(this.UwzglednijSprzedazyColumn);
            this.UwzglednijSprzedazyBand.Name = "UwzglednijSprzedazyBand";
            this.UwzglednijSprzedazyBand.OptionsBand.FixedWidth = true;
            this.UwzglednijSprzedazyBand.VisibleIndex = 3;
            this.UwzglednijSprzedazyBand.Width = 75;
            // 
            // UwzglednijSprzedazyColumn
            // 
            this.UwzglednijSprzedazyColumn.AppearanceHeader.Options.UseTextOptions = true;
            this.UwzglednijSprzedazyColumn.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.UwzglednijSprzedazyColumn.Caption = "";
            this.UwzglednijSprzedazyColumn.FieldName = "UwzglednijPozycje";
            this.UwzglednijSprzedazyColumn.Name = "UwzglednijSprzedazyColumn";
            this.UwzglednijSprzedazyColumn.OptionsFilter.AllowFilter = false;
            this.UwzglednijSprzedazyColumn.Visible = true;
            // 
            // NaglowekPanel
            // 
            this.NaglowekPanel.Controls.Add(this.KursLabel);
            this.NaglowekPanel.Controls.Add(this.WalutaComboBox);
            this.NaglowekPanel.Controls.Add(this.KursWalutyTextEdit);
            this.NaglowekPanel.Controls.Add(this.SposobLiczeniaComboBox);
            this.NaglowekPanel.Controls.Add(this.SposobLiczeniaLabel);
            this.NaglowekPanel.Controls.Add(this.WalutaLabel);
            this.NaglowekPanel.Controls.Add(this.DataEdit);
            this.NaglowekPanel.Controls.Add(this.SposobUjeciaComboBox);
            this.NaglowekPanel.Controls.Add(this.SposobUjeciaLabel);
            this.NaglowekPanel.Dock = DockStyle.Top;
            this.NaglowekPanel.Location = new Point(0, 0);
            this.NaglowekPanel.Name = "NaglowekPanel";
            this.NaglowekPanel.Size = new Size(900, 80);
            this.NaglowekPanel.TabIndex = 0;
            // 
            // KursLabel
            // 
            this.KursLabel.Location = new Point(259, 10);
            this.KursLabel.Name = "KursLabel";
            this.KursLabel.Size = new Size(21, 13);
            this.KursLabel.TabIndex = 2;
            this.KursLabel.Text = "";
            // 
            // WalutaComboBox
            // 
            this.WalutaComboBox.Location = new Point(127, 7);
            this.WalutaComboBox.Margin = new Padding(3, 3, 3, 0);
            this.WalutaComboBox.Name = "WalutaComboBox";
            this.WalutaComboBox.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.WalutaComboBox.Properties.DropDownItemHeight = 20;
            this.WalutaComboBox.Properties.DropDownRows = 20;
            this.WalutaComboBox.Properties.MaxLength = 4;
            this.WalutaComboBox.Properties.ReadOnly = true;
            this.WalutaComboBox.Size = new Size(111, 20);
            this.WalutaComboBox.TabIndex = 1;
            // 
            // KursWalutyTextEdit
            // 
            this.KursWalutyTextEdit.Location = new Point(295, 7);
            this.KursWalutyTextEdit.Margin = new Padding(3, 3, 0, 0);
            this.KursWalutyTextEdit.Name = "KursWalutyTextEdit";
            this.KursWalutyTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.KursWalutyTextEdit.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            this.KursWalutyTextEdit.Properties.Mask.EditMask = "";
            this.KursWalutyTextEdit.Properties.Mask.MaskType = MaskType.Numeric;
            this.KursWalutyTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.KursWalutyTextEdit.Properties.MaxLength = 20;
            this.KursWalutyTextEdit.Size = new Size(123, 20);
            this.KursWalutyTextEdit.TabIndex = 3;
            this.KursWalutyTextEdit.EditValueChanged += new EventHandler(this.KursWalutyTextEdit_EditValueChanged);
            // 
            // SposobLiczeniaComboBox
            // 
            this.SposobLiczeniaComboBox.Location = new Point(127, 30);
            this.SposobLiczeniaComboBox.Margin = new Padding(3, 3, 3, 0);
            this.SposobLiczeniaComboBox.Name = "SposobLiczeniaComboBox";
            this.SposobLiczeniaComboBox.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.SposobLiczeniaComboBox.Properties.DropDownItemHeight = 20;
            this.SposobLiczeniaComboBox.Properties.Items.AddRange(new ImageComboBoxItem[]
                                                                  {
                                                                      new ImageComboBoxItem("", SposobPrzeliczenia.OdNetto, -1),
                                                                      new ImageComboBoxItem("", SposobPrzeliczenia.OdBrutto, -1),
                                                                      new ImageComboBoxItem("", SposobPrzeliczenia.Recznie, -1)
                                                                  });
            this.SposobLiczeniaComboBox.Size = new Size(291, 20);
            this.SposobLiczeniaComboBox.TabIndex = 5;
            this.SposobLiczeniaComboBox.SelectedValueChanged += new EventHandler(this.SposobLiczeniaComboBox_SelectedValueChanged);
            // 
            // SposobLiczeniaLabel
            // 
            this.SposobLiczeniaLabel.Location = new Point(0, 33);
            this.SposobLiczeniaLabel.Name = "SposobLiczeniaLabel";
            this.SposobLiczeniaLabel.Size = new Size(55, 13);
            this.SposobLiczeniaLabel.TabIndex = 4;
            this.SposobLiczeniaLabel.Text = "";
            // 
            // WalutaLabel
            // 
            this.WalutaLabel.Location = new Point(0, 10);
            this.WalutaLabel.Name = "WalutaLabel";
            this.WalutaLabel.Size = new Size(34, 13);
            this.WalutaLabel.TabIndex = 0;
            this.WalutaLabel.Text = "";
            // 
            // DataEdit
            // 
            this.DataEdit.EditValue = null;
            this.DataEdit.Location = new Point(421, 53);
            this.DataEdit.Margin = new Padding(0, 3, 3, 3);
            this.DataEdit.Name = "DataEdit";
            this.DataEdit.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.DataEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.DataEdit.Properties.ReadOnly = true;
            this.DataEdit.Size = new Size(123, 20);
            this.DataEdit.TabIndex = 8;
            this.DataEdit.EditValueChanged += new EventHandler(this.DataEdit_EditValueChanged);
            // 
            // SposobUjeciaComboBox
            // 
            this.SposobUjeciaComboBox.EditValue = 0;
            this.SposobUjeciaComboBox.Location = new Point(127, 53);
            this.SposobUjeciaComboBox.Margin = new Padding(3, 3, 3, 0);
            this.SposobUjeciaComboBox.Name = "SposobUjeciaComboBox";
            this.SposobUjeciaComboBox.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.SposobUjeciaComboBox.Properties.DropDownItemHeight = 20;
            this.SposobUjeciaComboBox.Size = new Size(291, 20);
            this.SposobUjeciaComboBox.TabIndex = 7;
            this.SposobUjeciaComboBox.SelectedIndexChanged += new EventHandler(this.SposobUjeciaComboBox_SelectedIndexChanged);
            // 
            // SposobUjeciaLabel
            // 
            this.SposobUjeciaLabel.Location = new Point(0, 56);
            this.SposobUjeciaLabel.Name = "SposobUjeciaLabel";
            this.SposobUjeciaLabel.Size = new Size(111, 13);
            this.SposobUjeciaLabel.TabIndex = 6;
            this.SposobUjeciaLabel.Text = "";
            // 
            // BrakZaksiegowaniaLabel
            // 
            this.BrakZaksiegowaniaLabel.Appearance.BackColor = Color.PowderBlue;
            this.BrakZaksiegowaniaLabel.Appearance.Options.UseBackColor = true;
            this.BrakZaksiegowaniaLabel.AutoSizeMode = LabelAutoSizeMode.None;
            this.BrakZaksiegowaniaLabel.Dock = DockStyle.Top;
            this.BrakZaksiegowaniaLabel.Location = new Point(0, 0);
            this.BrakZaksiegowaniaLabel.Name = "BrakZaksiegowaniaLabel";
            this.BrakZaksiegowaniaLabel.Padding = new Padding(5, 0, 5, 0);
            this.BrakZaksiegowaniaLabel.Size = new Size(900, 32);
            this.BrakZaksiegowaniaLabel.TabIndex = 0;
            this.BrakZaksiegowaniaLabel.Text = "";
            // 
            // NiezgodneKwotyLabel
            // 
            this.NiezgodneKwotyLabel.Appearance.BackColor = Color.FromArgb(229, 204, 229);
            this.NiezgodneKwotyLabel.Appearance.Options.UseBackColor = true;
            this.NiezgodneKwotyLabel.AutoSizeMode = LabelAutoSizeMode.None;
            this.NiezgodneKwotyLabel.Dock = DockStyle.Top;
            this.NiezgodneKwotyLabel.Location = new Point(0, 64);
            this.NiezgodneKwotyLabel.Name = "NiezgodneKwotyLabel";
            this.NiezgodneKwotyLabel.Padding = new Padding(5, 0, 5, 0);
            this.NiezgodneKwotyLabel.Size = new Size(900, 32);
            this.NiezgodneKwotyLabel.TabIndex = 2;
            this.NiezgodneKwotyLabel.Text = "";
            this.NiezgodneKwotyLabel.Visible = false;
            // 
            // ZaksiegujPanel
            // 
            this.ZaksiegujPanel.Controls.Add(this.InformacjaButton);
            this.ZaksiegujPanel.Controls.Add(this.ZaksiegujButton);
            this.ZaksiegujPanel.Dock = DockStyle.Top;
            this.ZaksiegujPanel.Location = new Point(0, 224);
            this.ZaksiegujPanel.Name = "ZaksiegujPanel";
            this.ZaksiegujPanel.Size = new Size(900, 50);
            this.ZaksiegujPanel.TabIndex = 7;
            // 
            // InformacjaButton
            // 
            this.InformacjaButton.ImageOptions.Image = (Image) resources.GetObject("InformacjaButton.ImageOptions.Image");
            this.InformacjaButton.Location = new Point(166, 6);
            this.InformacjaButton.Margin = new Padding(3, 3, 3, 0);
            this.InformacjaButton.Name = "InformacjaButton";
            this.InformacjaButton.Size = new Size(160, 40);
            this.InformacjaButton.TabIndex = 1;
            this.InformacjaButton.Text = "";
            this.InformacjaButton.Click += new EventHandler(this.InformacjaButton_Click);
            // 
            // ZaksiegujButton
            // 
            this.ZaksiegujButton.ImageOptions.Image = (Image) resources.GetObject("ZaksiegujButton.ImageOptions.Image");
            this.ZaksiegujButton.Location = new Point(0, 6);
            this.ZaksiegujButton.Margin = new Padding(3, 3, 3, 0);
            this.ZaksiegujButton.Name = "ZaksiegujButton";
            this.ZaksiegujButton.Size = new Size(160, 40);
            this.ZaksiegujButton.TabIndex = 0;
            this.ZaksiegujButton.Text = "";
            this.ZaksiegujButton.Click += new EventHandler(this.ZaksiegujButton_Click);
            // 
            // NiezapisanyLabel
            // 
            this.NiezapisanyLabel.Appearance.BackColor = Color.PowderBlue;
            this.NiezapisanyLabel.Appearance.Options.UseBackColor = true;
            this.NiezapisanyLabel.AutoSizeMode = LabelAutoSizeMode.None;
            this.NiezapisanyLabel.Dock = DockStyle.Top;
            this.NiezapisanyLabel.Location = new Point(0, 32);
            this.NiezapisanyLabel.Name = "NiezapisanyLabel";
            this.NiezapisanyLabel.Padding = new Padding(5, 0, 5, 0);
            this.NiezapisanyLabel.Size = new Size(900, 32);
            this.NiezapisanyLabel.TabIndex = 1;
            this.NiezapisanyLabel.Text = "";
            this.NiezapisanyLabel.Visible = false;
            // 
            // BrakKoduTransakcjiLabel
            // 
            this.BrakKoduTransakcjiLabel.Appearance.BackColor = Color.FromArgb(229, 204, 229);
            this.BrakKoduTransakcjiLabel.Appearance.Options.UseBackColor = true;
            this.BrakKoduTransakcjiLabel.AutoSizeMode = LabelAutoSizeMode.None;
            this.BrakKoduTransakcjiLabel.Dock = DockStyle.Top;
            this.BrakKoduTransakcjiLabel.Location = new Point(0, 96);
            this.BrakKoduTransakcjiLabel.Name = "BrakKoduTransakcjiLabel";
            this.BrakKoduTransakcjiLabel.Padding = new Padding(5, 0, 5, 0);
            this.BrakKoduTransakcjiLabel.Size = new Size(900, 32);
            this.BrakKoduTransakcjiLabel.TabIndex = 3;
            this.BrakKoduTransakcjiLabel.Text = "";
            this.BrakKoduTransakcjiLabel.Visible = false;
            // 
            // DodatkowaInformacjaLabel
            // 
            this.DodatkowaInformacjaLabel.Appearance.BackColor = Color.FromArgb(229, 204, 229);
            this.DodatkowaInformacjaLabel.Appearance.Options.UseBackColor = true;
            this.DodatkowaInformacjaLabel.AutoSizeMode = LabelAutoSizeMode.None;
            this.DodatkowaInformacjaLabel.Dock = DockStyle.Top;
            this.DodatkowaInformacjaLabel.Location = new Point(0, 128);
            this.DodatkowaInformacjaLabel.Name = "DodatkowaInformacjaLabel";
            this.DodatkowaInformacjaLabel.Padding = new Padding(5, 0, 5, 0);
            this.DodatkowaInformacjaLabel.Size = new Size(900, 32);
            this.DodatkowaInformacjaLabel.TabIndex = 4;
            this.DodatkowaInformacjaLabel.Text = "";
            this.DodatkowaInformacjaLabel.Visible = false;
            // 
            // LustrzanePanel
            // 
            this.LustrzanePanel.BackColor = Color.FromArgb(194, 234, 159);
            this.LustrzanePanel.Controls.Add(this.RozwinGridButton);
            this.LustrzanePanel.Controls.Add(this.LustrzaneLabel);
            this.LustrzanePanel.Dock = DockStyle.Top;
            this.LustrzanePanel.Location = new Point(0, 160);
            this.LustrzanePanel.Name = "LustrzanePanel";
            this.LustrzanePanel.Size = new Size(900, 32);
            this.LustrzanePanel.TabIndex = 5;
            this.LustrzanePanel.Visible = false;
            // 
            // RozwinGridButton
            // 
            this.RozwinGridButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.RozwinGridButton.ImageOptions.ImageIndex = 0;
            this.RozwinGridButton.ImageOptions.ImageList = this.TransakcjeDataGridImageCollection;
            this.RozwinGridButton.Location = new Point(816, 4);
            this.RozwinGridButton.Margin = new Padding(3, 3, 3, 0);
            this.RozwinGridButton.Name = "RozwinGridButton";
            this.RozwinGridButton.Size = new Size(80, 24);
            this.RozwinGridButton.TabIndex = 1;
            this.RozwinGridButton.Text = MessagesResources.DocumentUtilExpand;
            this.RozwinGridButton.Click += new EventHandler(this.RozwinGridButton_Click);
            // 
            // TransakcjeDataGridImageCollection
            // 
            this.TransakcjeDataGridImageCollection.ImageStream = (ImageCollectionStreamer) resources.GetObject("TransakcjeDataGridImageCollection.ImageStream");
            // 
            // LustrzaneLabel
            // 
            this.LustrzaneLabel.Appearance.BackColor = Color.FromArgb(194, 234, 159);
            this.LustrzaneLabel.Appearance.Options.UseBackColor = true;
            this.LustrzaneLabel.AutoSizeMode = LabelAutoSizeMode.None;
            this.LustrzaneLabel.Location = new Point(0, 4);
            this.LustrzaneLabel.Name = "LustrzaneLabel";
            this.LustrzaneLabel.Padding = new Padding(5, 0, 5, 0);
            this.LustrzaneLabel.Size = new Size(655, 24);
            this.LustrzaneLabel.TabIndex = 0;
            this.LustrzaneLabel.Text = "";
            // 
            // RecznePrzeliczenieLabel
            // 
            this.RecznePrzeliczenieLabel.Appearance.BackColor = Color.FromArgb(255, 242, 186);
            this.RecznePrzeliczenieLabel.Appearance.Options.UseBackColor = true;
            this.RecznePrzeliczenieLabel.AutoSizeMode = LabelAutoSizeMode.None;
            this.RecznePrzeliczenieLabel.Dock = DockStyle.Top;
            this.RecznePrzeliczenieLabel.Location = new Point(0, 192);
            this.RecznePrzeliczenieLabel.Name = "RecznePrzeliczenieLabel";
            this.RecznePrzeliczenieLabel.Padding = new Padding(5, 0, 5, 0);
            this.RecznePrzeliczenieLabel.Size = new Size(900, 32);
            this.RecznePrzeliczenieLabel.TabIndex = 6;
            this.RecznePrzeliczenieLabel.Text = "";
            this.RecznePrzeliczenieLabel.Visible = false;
            // 
            // PanelKsiegowyZakupu
            // 
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Transparent;
            this.Controls.Add(this.GridTransakcjiZakupuPanel);
            this.Controls.Add(this.ZaksiegujPanel);
            this.Controls.Add(this.RecznePrzeliczenieLabel);
            this.Controls.Add(this.LustrzanePanel);
            this.Controls.Add(this.DodatkowaInformacjaLabel);
            this.Controls.Add(this.BrakKoduTransakcjiLabel);
            this.Controls.Add(this.NiezgodneKwotyLabel);
            this.Controls.Add(this.NiezapisanyLabel);
            this.Controls.Add(this.BrakZaksiegowaniaLabel);
            this.Name = "PanelKsiegowyZakupu";
            this.Size = new Size(900, 712);
            this.GridTransakcjiZakupuPanel.ResumeLayout(false);
            this.TransakcjeZakupuPanel.ResumeLayout(false);
            ((ISupportInitialize) this.TransakcjeDataGrid).EndInit();
            ((ISupportInitialize) this.TransakcjeGridView).EndInit();
            ((ISupportInitialize) this.KodyTransakcjiZakupuRepository).EndInit();
            ((ISupportInitialize) this.StawkiRepository).EndInit();
            ((ISupportInitialize) this.KwotaRepository).EndInit();
            this.PrzyciskiPanel.ResumeLayout(false);
            this.GridTransakcjiSprzedazyPanel.ResumeLayout(false);
            ((ISupportInitialize) this.TransakcjeSprzedazyDataGrid).EndInit();
            ((ISupportInitialize) this.TransakcjeSprzedazyGridView).EndInit();
            ((ISupportInitialize) this.KodyTransakcjiSprzedazyRepository).EndInit();
            ((ISupportInitialize) this.StawkiSprzedazyRepository).EndInit();
            ((ISupportInitialize) this.KwotaSprzedazyRepository).EndInit();
            this.NaglowekPanel.ResumeLayout(false);
            this.NaglowekPanel.PerformLayout();
            ((ISupportInitialize) this.WalutaComboBox.Properties).EndInit();
            ((ISupportInitialize) this.KursWalutyTextEdit.Properties).EndInit();
            ((ISupportInitialize) this.SposobLiczeniaComboBox.Properties).EndInit();
            ((ISupportInitialize) this.DataEdit.Properties.CalendarTimeProperties).EndInit();
            ((ISupportInitialize) this.DataEdit.Properties).EndInit();
            ((ISupportInitialize) this.SposobUjeciaComboBox.Properties).EndInit();
            this.ZaksiegujPanel.ResumeLayout(false);
            this.LustrzanePanel.ResumeLayout(false);
            ((ISupportInitialize) this.TransakcjeDataGridImageCollection).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
