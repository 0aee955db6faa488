/*
 * Lets a user enter one source sales document into the monthly VAT sales register and edit its
 * lines, one per VAT rate. The host first calls Inicjalizuj with delegates that return the source
 * document and its per-rate totals. It then calls WczytajDokument to load any saved register
 * entry, and later ZapiszDokument, which applies pending deletions, copies header fields from the
 * editors, links the entry into the month's register and saves it. Each user action changes the
 * in-memory document and recalculates lines through PrzeliczWartosci. It then calls
 * UaktualnijSumy, UaktualnijTranskacje and UaktualnijPola in that order, so the warning flags are
 * current before the labels read them.
 */
namespace DialogsCommon.Panels
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using System.Threading;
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
    using DatabaseLibraries.DatabaseObjectProvider.FakturySprzedazy;
    using DatabaseLibraries.DatabaseObjectProvider.FakturyZaliczkowe;
    using DatabaseLibraries.DatabaseObjectProvider.RejestrVAT;
    using DatabaseLibraries.DatabaseObjectProvider.RejestrVAT.RejestrVATSprzedaz;
    using DevExpress.Utils;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.BandedGrid;
    using DevExpress.XtraGrid.Views.Grid;

    /// <summary>
    /// Panel that posts one source sales document to the VAT sales register. It keeps one register
    /// line per VAT rate, mirrors foreign-currency amounts into the home-currency columns, and
    /// flags mismatches against the source document's rate totals.
    /// </summary>
    public class PanelKsiegowySprzedazy : UserControl
    {
        /// <summary>
        /// GUIDs of saved register documents the user removed. They are deleted from the database
        /// only in ZapiszDokument, so cancelling the host dialog leaves them intact. While this
        /// list is not empty, WczytajDokument will not reload the removed document.
        /// </summary>
        private readonly List<Guid> usunieteDokumenty = new List<Guid>();

        /// <summary>
        /// Set when there is no register document; it shows the placeholder panel instead of the
        /// grid.
        /// </summary>
        private bool dokumentNiekompletny;

        /// <summary>
        /// Set when line totals differ from the source document's rate totals; it drives lblKwota2.
        /// </summary>
        private bool dokumentSumaPrzelicznia;

        /// <summary>
        /// Set when any line has an empty transaction code; it drives lblWarningSumy.
        /// </summary>
        private bool dokumentSuwmyTransakcjiRozne;

        /// <summary>
        /// Re-entrancy guard. UaktualnijPola writes to txtKurs and the combos, and those writes
        /// raise their change handlers. While this flag is set, TxtKursEditValueChanged does not
        /// recalculate the lines from values that are only half refreshed.
        /// </summary>
        private bool monitorujZmiany;

        /// <summary>
        /// Backing field for DokumentKsiegowy. Null means there is no register entry yet, and
        /// UaktualnijPola then shows the placeholder panel instead of the grid.
        /// </summary>
        private DokumentSprzedazyVAT dokumentVAT;

        /// <summary>
        /// Called on every use rather than read once, so each method sees whatever source document
        /// the host returns at that moment.
        /// </summary>
        private Func<IDokumentKupnaSprzedazy> fDokumentZrodlowy;

        /// <summary>
        /// Supplies the source document's per-rate net, VAT and gross totals. Domyslny builds lines
        /// from it, and both mismatch checks compare the lines against it.
        /// </summary>
        private Func<IStawkiVATProvider> fStawkiVAT;

        private readonly Color kolorDomyslny = Color.FromArgb(194, 234, 159);

        /// <summary>
        /// Highlight for cells that need attention: a line without a transaction code, or an
        /// unusual rate. It is the same colour as the lblKwota3 banner.
        /// </summary>
        private readonly Color kolorZmienionyDomyslny = Color.FromArgb(255, 242, 186);

        private readonly Color kolorZmienionyZachowanie = Color.FromArgb(255, 218, 186);

        /// <summary>
        /// Holds the combined handler list for Wyksiegowanie. It is replaced only through the
        /// compare-and-swap loops in the event accessors, so concurrent subscriptions do not
        /// overwrite each other.
        /// </summary>
        private EventHandler<EventArgs> fOnWyksiegowanie;

        private EventHandler<EventArgs> fOnZaksiegowanieAfter;

        private EventHandler<EventArgs> fOnZaksiegowanieBefore;

        private IContainer components;

        public PanelKsiegowySprzedazy()
        {
            // Builds the controls only. The delegates are still null until Inicjalizuj runs, so no
            // member that reads the source document may be used before then.
            this.InitializeComponent();
        }

        /// <summary>
        /// Setting this does not refresh the grid, totals or labels. Those follow only when one of
        /// the panel's own handlers or WczytajDokument runs the three Uaktualnij calls.
        /// </summary>
        public DokumentSprzedazyVAT DokumentKsiegowy
        {
            get { return this.dokumentVAT; }
            set { this.dokumentVAT = value; }
        }

        /// <summary>
        /// True as soon as a register document exists in memory, even if it is unsaved. Only when
        /// there is none does it ask the database about the source document.
        /// </summary>
        public bool DokumentZaksiegowany
        {
            get
            {
                // An unsaved document created by Domyslny counts as posted here, even though the
                // database has nothing for it yet.
                if (this.DokumentKsiegowy != null)
                {
                    return true;
                }

                // Invokes the delegate supplied to Inicjalizuj. It is not guarded, so reading this
                // property before initialisation fails.
                var zrodlowyDokument = this.DokumentZrodlowy();
                // The lookup is by document type shortcut and ID. After btnUsunDokument clears the
                // in-memory entry but before ZapiszDokument deletes it, the saved row still exists
                // and this returns true.
                return DokumentSprzedazyVAT.IstniejeDokument(zrodlowyDokument.RodzajDokumentuSkrot, zrodlowyDokument.ID);
            }
        }

        private Func<IDokumentKupnaSprzedazy> DokumentZrodlowy
        {
            get { return this.fDokumentZrodlowy; }
            set { this.fDokumentZrodlowy = value; }
        }

        private Func<IStawkiVATProvider> StawkiVATDokumentu
        {
            get { return this.fStawkiVAT; }
            set { this.fStawkiVAT = value; }
        }

        /// <summary>
        /// Lock-free subscription. Each pass combines the handler with a snapshot and swaps it in
        /// only if the field still holds that snapshot. If another thread changed the field in
        /// between, it retries, so no subscription is lost.
        /// </summary>
        public event EventHandler<EventArgs> Wyksiegowanie
        {
            add
            {
                EventHandler<EventArgs> wyksiegowanie;
                var loc = this.fOnWyksiegowanie;
                do
                {
                    wyksiegowanie = loc;
                    var wyksiegowanieTmp = (EventHandler<EventArgs>)Delegate.Combine(wyksiegowanie, value);
                    loc = Interlocked.CompareExchange(ref this.fOnWyksiegowanie, wyksiegowanieTmp, wyksiegowanie);
                }
                while (loc != wyksiegowanie);
            }

            // Same compare-and-swap loop as add, using Delegate.Remove. Removing a handler that
            // was never added leaves the list unchanged.
            remove
            {
                EventHandler<EventArgs> wyksiegowanie;
                var loc = this.fOnWyksiegowanie;
                do
                {
                    wyksiegowanie = loc;
                    var wyksiegowanieTmp = (EventHandler<EventArgs>)Delegate.Remove(wyksiegowanie, value);
                    loc = Interlocked.CompareExchange(ref this.fOnWyksiegowanie, wyksiegowanieTmp, wyksiegowanie);
                }
                while (loc != wyksiegowanie);
            }
        }

        /// <summary>
        /// Uses the same compare-and-swap subscription as Wyksiegowanie. It fires after the lines
        /// have been rebuilt from the source document and the controls refreshed.
        /// </summary>
        public event EventHandler<EventArgs> ZaksiegowanieAfter
        {
            add
            {
                EventHandler<EventArgs> zaksiegowanieAfter;
                var loc = this.fOnZaksiegowanieAfter;
                do
                {
                    zaksiegowanieAfter = loc;
                    var zaksiegowanieAfterTmp = (EventHandler<EventArgs>)Delegate.Combine(zaksiegowanieAfter, value);
                    loc = Interlocked.CompareExchange(ref this.fOnZaksiegowanieAfter, zaksiegowanieAfterTmp, zaksiegowanieAfter);
                }
                while (loc != zaksiegowanieAfter);
            }

            remove
            {
                EventHandler<EventArgs> zaksiegowanieAfter;
                var loc = this.fOnZaksiegowanieAfter;
                do
                {
                    zaksiegowanieAfter = loc;
                    var zaksiegowanieAfterTmp = (EventHandler<EventArgs>)Delegate.Remove(zaksiegowanieAfter, value);
                    loc = Interlocked.CompareExchange(ref this.fOnZaksiegowanieAfter, zaksiegowanieAfterTmp, zaksiegowanieAfter);
                }
                while (loc != zaksiegowanieAfter);
            }
        }

        /// <summary>
        /// Uses the same compare-and-swap subscription as Wyksiegowanie. It fires before Domyslny
        /// overwrites the register entry, while the previous entry, or null, is still in place.
        /// </summary>
        public event EventHandler<EventArgs> ZaksiegowanieBefore
        {
            add
            {
                EventHandler<EventArgs> zaksiegowanieBefore;
                var loc = this.fOnZaksiegowanieBefore;
                do
                {
                    zaksiegowanieBefore = loc;
                    var zaksiegowanieBeforeTmp = (EventHandler<EventArgs>)Delegate.Combine(zaksiegowanieBefore, value);
                    loc = Interlocked.CompareExchange(ref this.fOnZaksiegowanieBefore, zaksiegowanieBeforeTmp, zaksiegowanieBefore);
                }
                while (loc != zaksiegowanieBefore);
            }

            remove
            {
                EventHandler<EventArgs> zaksiegowanieBefore;
                var loc = this.fOnZaksiegowanieBefore;
                do
                {
                    zaksiegowanieBefore = loc;
                    var zaksiegowanieBeforeTmp = (EventHandler<EventArgs>)Delegate.Remove(zaksiegowanieBefore, value);
                    loc = Interlocked.CompareExchange(ref this.fOnZaksiegowanieBefore, zaksiegowanieBeforeTmp, zaksiegowanieBefore);
                }
                while (loc != zaksiegowanieBefore);
            }
        }

        /// <summary>
        /// Raised after the register document is discarded, so the host can update its own posted
        /// state.
        /// </summary>
        private void OnWyksiegowanie()
        {
            // A null field means nobody subscribed, and invoking a null delegate would throw.
            if (this.fOnWyksiegowanie != null)
            {
                this.fOnWyksiegowanie(this, new EventArgs());
            }
        }

        /// <summary>
        /// Subscribers see the rebuilt lines and the updated warning flags, because this runs after
        /// UaktualnijPola.
        /// </summary>
        private void OnZaksiegowanieAfter()
        {
            if (this.fOnZaksiegowanieAfter != null)
            {
                this.fOnZaksiegowanieAfter(this, new EventArgs());
            }
        }

        /// <summary>
        /// Runs before Domyslny creates or overwrites DokumentKsiegowy, so subscribers can still
        /// read the earlier state.
        /// </summary>
        private void OnZaksiegowanieBefore()
        {
            if (this.fOnZaksiegowanieBefore != null)
            {
                this.fOnZaksiegowanieBefore(this, new EventArgs());
            }
        }

        /// <summary>
        /// The button sits in pnlContent, which is visible only while a register entry exists, so
        /// DokumentKsiegowy is not null here.
        /// </summary>
        private void btnDodajPozycje_Click(object sender, EventArgs e)
        {
            // New manual lines start at rate 23 with code "KPV 0" and are included by default. The
            // user is expected to adjust them in the grid.
            this.DokumentKsiegowy.Pozycje.Add(new TransakcjaVAT { Dokument = this.DokumentKsiegowy, Stawka = 23, UwzglednijPozycje = true, TransakcjaRodzaj = "KPV 0" });
            // The grid is bound to the same Pozycje list, and the refresh makes it show the
            // appended line.
            this.gridControl.RefreshDataSource();
            // The two flag updates must run before UaktualnijPola, which only copies
            // dokumentSumaPrzelicznia and dokumentSuwmyTransakcjiRozne into label visibility. A
            // new line has zero amounts, so against any source with non-zero totals the mismatch
            // warning appears until the user fills it in.
            this.UaktualnijSumy();
            this.UaktualnijTranskacje();
            this.UaktualnijPola();
        }

        /// <summary>
        /// Removal is staged. The entry disappears from memory at once, but the database row is
        /// deleted only when the host later calls ZapiszDokument.
        /// </summary>
        private void btnUsunDokument_Click(object sender, EventArgs e)
        {
            if (DH.ShowYesNoQuestion("Na pewno usunąć dokument? Ta operacja nie może zostać cofnięta.") == DialogResult.Yes)
            {
                // Only a document that was already saved, with an ID, needs a database delete. An
                // unsaved one is simply dropped.
                if (this.DokumentKsiegowy != null)
                {
                    if (this.DokumentKsiegowy.ID.HasValue)
                    {
                        // The GUID, not the ID, is queued, because ZapiszDokument passes these
                        // GUIDs to DokumentSprzedazyVAT.UsunDokument.
                        this.usunieteDokumenty.Add(this.DokumentKsiegowy.GUID);
                    }
                }
                // With the entry gone, UaktualnijPola sets dokumentNiekompletny and swaps the grid
                // for the placeholder panel. The two flag updates see null and clear both
                // warnings.
                this.DokumentKsiegowy = null;
                this.UaktualnijSumy();
                this.UaktualnijTranskacje();
                this.UaktualnijPola();
                // Raised last, after the controls already show the placeholder.
                this.OnWyksiegowanie();
            }
        }

        /// <summary>
        /// Also handles btnDomyslny, so both buttons discard the current lines and rebuild them
        /// from the source document.
        /// </summary>
        private void btnWyksiegujDokument_Click(object sender, EventArgs e)
        {
            // The confirmation is asked only when a document exists. With none, the defaults are
            // built straight away.
            if (this.DokumentKsiegowy != null && DH.ShowYesNoQuestion("Usunąć dokument z rejestru i przywrócić domyślne ustawienia?") == DialogResult.No)
            {
                // A "No" answer leaves the entry, its lines and the events untouched.
                return;
            }

            // The Before and After events bracket the rebuild, so subscribers see the state both
            // before and after Domyslny replaces the lines.
            this.OnZaksiegowanieBefore();

            // When an entry already exists, Domyslny reuses that instance, so it keeps its ID and
            // GUID and only its fields and lines are replaced. Unlike
            // rbOstrzezenie_CheckedChanged, this path does not reload the code dropdown first.
            this.Domyslny();

            this.UaktualnijSumy();
            this.UaktualnijTranskacje();
            this.UaktualnijPola();
            this.OnZaksiegowanieAfter();
        }

        /// <summary>
        /// Handles the placeholder's btnDomyslnyOstrzezenie button and opens a help page through
        /// GlobalHelper.OpenSite.
        /// </summary>
        private void lblJak_Click(object sender, EventArgs e)
        {
            GlobalHelper.OpenSite("http://www.dalbeno.info/kursy-ksiegowania-vat", null);
        }

        private void repoUsunPozycje_ButtonClick(object sender, EventArgs e)
        {
            // GetFocusedRow returns null when the grid is empty, and then nothing is removed or
            // refreshed.
            var row = this.gridView.GetFocusedRow() as TransakcjaVAT;
            if (row != null)
            {
                // The row is the same object held in Pozycje, so Remove finds it by reference.
                this.DokumentKsiegowy.Pozycje.Remove(row);
                this.gridControl.RefreshDataSource();
                this.UaktualnijSumy();
                this.UaktualnijTranskacje();
                this.UaktualnijPola();
            }
        }

        /// <summary>
        /// Wired to the placeholder's btnWyksiegujOstrzezenie button. The placeholder shows only
        /// while there is no entry, so no confirmation is asked before Domyslny creates one.
        /// </summary>
        private void rbOstrzezenie_CheckedChanged(object sender, EventArgs e)
        {
            var doc = this.DokumentZrodlowy();

            // The transaction codes offered depend on the date. The list is reloaded for the
            // source document's sale date before the lines are rebuilt and their codes are looked
            // up.
            this.UstawDateSprzedazySymulacja(doc.DataSprzedazy);

            this.OnZaksiegowanieBefore();
            this.Domyslny();

            this.UaktualnijSumy();
            this.UaktualnijTranskacje();
            this.UaktualnijPola();
            this.OnZaksiegowanieAfter();
        }

        /// <summary>
        /// Wired to DataUjecia.EditValueChanged, so every date change, including those made by code
        /// in CboDataUjeciaSelectedIndexChanged and UaktualnijPola, reloads the code list. Lines
        /// keep their current codes even when the new list no longer offers them.
        /// </summary>
        private void rbSymulacja_CheckedChanged(object sender, EventArgs e)
        {
            // DataUjecia can be empty before a document is loaded, and reading DateTime at that
            // point would give a meaningless date.
            if (this.DataUjecia.EditValue != null)
            {
                this.UstawDateSprzedazySymulacja(this.DataUjecia.DateTime);
            }
        }

        private void GridViewCellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // Only amount, rate and code edits change the figures of a line. Other columns, such
            // as the include flag, only refresh totals and warnings.
            if (e.Column == this.colTransakcjaRodzaj || e.Column == this.colWartosc || e.Column == this.colVat || e.Column == this.colBrutto || e.Column == this.colTransakcjaRodzajPODGLAD)
            {
                // GetRow can return null, for example for a handle that does not point at a data
                // row.
                var row = this.gridView.GetRow(e.RowHandle) as TransakcjaVAT;
                if (row != null)
                {
                    // Only the edited line is recalculated. For example, in OdBrutto mode with
                    // gross changed to 123.00 at rate 23, it becomes net 100.00 and VAT 23.00, and
                    // in home currency the PLN columns get the same figures.
                    this.PrzeliczWartosci(row);
                }
            }

            // Commits the in-place editor before the refresh, so the new value is not lost when
            // the row is redrawn.
            this.gridView.PostEditor();
            this.gridView.CloseEditor();
            this.gridView.RefreshRow(this.gridView.FocusedRowHandle);
            // RefreshDataSource also updates the column footers, which sum the bound amounts.
            this.gridControl.RefreshDataSource();
            this.UaktualnijSumy();
            this.UaktualnijTranskacje();
            this.UaktualnijPola();
        }

        /// <summary>
        /// Called for every painted cell, so it must stay cheap. It only reads the row and sets
        /// colours.
        /// </summary>
        private void GridViewRowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            // Read-only cells are greyed on every row except the focused one.
            if (e.Column.OptionsColumn.ReadOnly && this.gridView.FocusedRowHandle != e.RowHandle)
            {
                // The focused row keeps its normal background, so the user can read the row being
                // edited.
                e.Appearance.BackColor = Color.WhiteSmoke;
            }

            if (e.Column == this.colTransakcjaRodzaj)
            {
                var row = this.gridView.GetRow(e.RowHandle) as TransakcjaVAT;
                // Highlights a line that still needs a transaction code. This is the same
                // condition that sets dokumentSuwmyTransakcjiRozne.
                if (row != null && string.IsNullOrWhiteSpace(row.TransakcjaRodzaj))
                {
                    e.Appearance.BackColor = this.kolorZmienionyDomyslny;
                }
            }

            if (e.Column == this.colTransakcjaRodzajPODGLAD)
            {
                var row = this.gridView.GetRow(e.RowHandle) as TransakcjaVAT;
                // Highlights a rate outside the set this panel treats as standard. Rates such as 7
                // or 22 can still be chosen in the grid, but they are shown as unusual.
                if (row != null && row.Stawka != 0 && row.Stawka != 5 && row.Stawka != 8 && row.Stawka != 23
                    && row.Stawka != StawkiVATHelper.ToInt(StawkiVAT.SplitPayment) && row.Stawka != StawkiVATHelper.ToInt(StawkiVAT.NPUE))
                {
                    e.Appearance.BackColor = this.kolorZmienionyDomyslny;
                }
            }

            // In Kwota mode the amounts are typed in, not calculated, and the different text
            // colour marks that.
            if (this.DokumentKsiegowy != null && this.DokumentKsiegowy.SposobLiczenia == SposobPrzeliczenia.Recznie
                && new GridColumn[] { this.colWartosc, this.colVat, this.colBrutto, this.colWartoscPLN, this.colWartoscVatPLN, this.colWartoscBruttoPLN }.Contains(e.Column))
            {
                e.Appearance.ForeColor = Color.MediumVioletRed;
            }
        }

        /// <summary>
        /// Also fires when UaktualnijPola writes cboDataUjecia.EditValue. The handler needs
        /// DokumentKsiegowy to be set whenever the value is a SposobUjeciaDaty.
        /// </summary>
        private void CboDataUjeciaSelectedIndexChanged(object sender, EventArgs e)
        {
            // An EditValue that is not a SposobUjeciaDaty, such as the designer's initial 0, is
            // ignored.
            if (this.cboDataUjecia.EditValue is SposobUjeciaDaty sposobUjecia)
            {
                var sourceDoc = this.DokumentZrodlowy();
                // Each fixed choice recomputes the register date from the source document, so a
                // date typed earlier in manual mode is overwritten.
                if (sposobUjecia == SposobUjeciaDaty.DataSprzedazy)
                {
                    this.DokumentKsiegowy.DataUjeciaSposob = SposobUjeciaDaty.DataSprzedazy;
                    // An advance invoice may lack a sale date. In that case the advance date is
                    // used, the same rule as in PobierzDateDostawy.
                    if (sourceDoc is CFakturaZaliczkowa fakturaZaliczkowa)
                    {
                        if (fakturaZaliczkowa.DataSprzedazy.HasValue)
                        {
                            this.DokumentKsiegowy.DataUjeciaWRejestrze = fakturaZaliczkowa.DataSprzedazy.Value;
                        }
                        else
                        {
                            this.DokumentKsiegowy.DataUjeciaWRejestrze = fakturaZaliczkowa.DataZaliczki;
                        }
                    }
                    else
                    {
                        this.DokumentKsiegowy.DataUjeciaWRejestrze = sourceDoc.DataSprzedazy;
                    }
                }
                else if (sposobUjecia == SposobUjeciaDaty.DataWystawienia)
                {
                    this.DokumentKsiegowy.DataUjeciaSposob = SposobUjeciaDaty.DataWystawienia;
                    // The issue date is taken straight from the source, with no advance-invoice
                    // special case.
                    this.DokumentKsiegowy.DataUjeciaWRejestrze = sourceDoc.DataWystawienia;
                }
                else
                {
                    // Manual choice keeps the current register date and only unlocks the editor
                    // below.
                    this.DokumentKsiegowy.DataUjeciaSposob = SposobUjeciaDaty.WskazanaData;
                }

                // Writing the editor raises DataUjecia.EditValueChanged, which reloads the
                // transaction codes valid on the new date.
                this.DataUjecia.DateTime = this.DokumentKsiegowy.DataUjeciaWRejestrze;
                // Only the manual choice lets the user type a date, and ZapiszDokument later
                // copies the editor's date into DataUjeciaWRejestrze.
                this.DataUjecia.Properties.ReadOnly = this.DokumentKsiegowy.DataUjeciaSposob != SposobUjeciaDaty.WskazanaData;
            }
        }

        /// <summary>
        /// Changing the mode only switches which columns can be edited. Existing lines are not
        /// recalculated until a cell or the exchange rate is next edited.
        /// </summary>
        private void CboSposobLiczeniaSelectedValueChanged(object sender, EventArgs e)
        {
            // EditValue is converted through its integer form, so the stored enum value and the
            // boxed combo value may differ in type.
            this.DokumentKsiegowy.SposobLiczenia = (SposobPrzeliczenia)Enum.Parse(typeof(SposobPrzeliczenia), DataGettingHelper.ToInt(this.cboSposobLiczenia.EditValue).ToString());
            // Brutto mode: only gross is editable, and net and VAT are derived from it.
            if (this.DokumentKsiegowy.SposobLiczenia == SposobPrzeliczenia.OdBrutto)
            {
                this.colWartosc.OptionsColumn.ReadOnly = true;
                this.colVat.OptionsColumn.ReadOnly = true;
                this.colBrutto.OptionsColumn.ReadOnly = false;
                this.lblKwota3.Visible = false;
                return;
            }

            // NettoBrutto mode: only net is editable.
            if (this.DokumentKsiegowy.SposobLiczenia == SposobPrzeliczenia.OdNetto)
            {
                this.colWartosc.OptionsColumn.ReadOnly = false;
                this.colVat.OptionsColumn.ReadOnly = true;
                this.colBrutto.OptionsColumn.ReadOnly = true;
                this.lblKwota3.Visible = false;
                return;
            }

            // Kwota mode: every amount, including the home-currency ones, is typed in by hand, and
            // lblKwota3 explains this.
            this.colWartosc.OptionsColumn.ReadOnly = false;
            this.colVat.OptionsColumn.ReadOnly = false;
            this.colBrutto.OptionsColumn.ReadOnly = false;
            this.colWartoscPLN.OptionsColumn.ReadOnly = false;
            this.colWartoscVatPLN.OptionsColumn.ReadOnly = false;
            this.colWartoscBruttoPLN.OptionsColumn.ReadOnly = false;
            this.lblKwota3.Visible = true;
        }

        private void RepoStawkiEditValueChanged(object sender, EventArgs e)
        {
            // Posting on every change makes a dropdown pick reach CellValueChanged at once,
            // instead of only when the cell loses focus.
            this.gridView.PostEditor();
        }

        /// <summary>
        /// Same immediate posting as RepoStawkiEditValueChanged, for the transaction code column.
        /// </summary>
        private void RepoTransakcjeEditValueChanged(object sender, EventArgs e)
        {
            this.gridView.PostEditor();
        }

        private void TxtKursEditValueChanged(object sender, EventArgs e)
        {
            // Skipped while UaktualnijPola is filling the controls. Without this, loading a
            // document would recalculate its stored amounts.
            if (!this.monitorujZmiany)
            {
                // The value typed in the editor becomes the document's rate before the lines are
                // recalculated, because PrzeliczWartosci reads WalutaKurs from the document.
                this.DokumentKsiegowy.WalutaKurs = DataGettingHelper.ToDecimal(this.txtKurs.EditValue, 1, 6);
                // The rate applies to the whole document, so every line's home-currency amounts
                // are recalculated.
                foreach (var pozycja in this.DokumentKsiegowy.Pozycje)
                {
                    // Example in foreign currency in net mode, when the setting is not
                    // PrzeliczeniePodstawyOpodatkowania: changing the rate to 4.5 turns net 100.00
                    // and VAT 23.00 into 450.00 and 103.50, with home-currency gross 553.50.
                    this.PrzeliczWartosci(pozycja);
                }

                this.gridControl.RefreshDataSource();
                this.UaktualnijSumy();
                this.UaktualnijTranskacje();
                this.UaktualnijPola();
            }
        }

        /// <summary>
        /// Must be called before any other member. Every other path calls the two delegates without
        /// a null check.
        /// </summary>
        public void Inicjalizuj(Func<IDokumentKupnaSprzedazy> returnSourceDocument, Func<IStawkiVATProvider> stawkiVAT)
        {
            // Each call appends these three items again, so calling it twice leaves duplicate
            // choices in the combo.
            this.cboDataUjecia.Properties.Items.AddRange(new[]
            {
                new ImageComboBoxItem("Z daty dostawy", SposobUjeciaDaty.DataSprzedazy, -1),
                new ImageComboBoxItem("Z daty wystawienia", SposobUjeciaDaty.DataWystawienia, -1),
                new ImageComboBoxItem("Wg wyboru Sprzedawcy", SposobUjeciaDaty.WskazanaData, -1)
            });

            // Stored as delegates rather than values, so later calls always see the host's current
            // source document.
            this.DokumentZrodlowy = returnSourceDocument;
            this.StawkiVATDokumentu = stawkiVAT;
        }

        /// <summary>
        /// Intended to run after Inicjalizuj. It draws the panel even when nothing is loaded, so
        /// the placeholder appears for a document not yet posted.
        /// </summary>
        public void WczytajDokument()
        {
            // Loads from the database only once. It does nothing if a document is already in
            // memory or the user has removed one in this session.
            if(this.DokumentKsiegowy == null && this.usunieteDokumenty.Count == 0)
            {
                // Example: a new, unsaved invoice with ID 0 skips the database read,
                // DokumentKsiegowy stays null, and UaktualnijPola shows the placeholder.
                var parent = this.DokumentZrodlowy();
                // A source document with no positive ID has not been saved, so there can be no
                // register entry for it yet.
                if(parent.ID > 0)
                {
                    this.DokumentKsiegowy = DokumentSprzedazyVAT.WczytajDokument(parent.RodzajDokumentuSkrot, parent.ID);
                }

                if(this.DokumentKsiegowy != null)
                {
                    // The code dropdown is filled for the stored register date before the grid
                    // displays the saved codes.
                    this.UstawDateSprzedazySymulacja(this.DokumentKsiegowy.DataUjeciaWRejestrze);
                }

                // Also runs when nothing was loaded, so dokumentNiekompletny is set and the
                // placeholder is shown.
                this.UaktualnijSumy();
                this.UaktualnijTranskacje();
                this.UaktualnijPola();
            }
        }

        /// <summary>
        /// Deletions go first, so a removed register document is gone before its replacement is
        /// saved.
        /// </summary>
        public void ZapiszDokument()
        {
            // The list is not cleared here, so a second call passes the same GUIDs to UsunDokument
            // again.
            foreach(var usunietyDok in this.usunieteDokumenty)
            {
                DokumentSprzedazyVAT.UsunDokument(usunietyDok);
            }

            if(this.DokumentKsiegowy != null)
            {
                // Header fields are copied from the controls and the source document before the
                // save, so edits to date, currency or rate are stored.
                this.PrzeliczWartosci();
                // The register row links by GUID, so it can be added before the document itself is
                // saved.
                this.UstawRejestrSprzedazyVAT(this.DokumentKsiegowy);
                // Runs after the register link is written, so the register row and the entry share
                // the entry's GUID.
                DokumentSprzedazyVAT.ZapiszDokument(this.DokumentKsiegowy);
            }
        }

        /// <summary>
        /// Rebuilds the register document from the source document. It overwrites the header fields
        /// and replaces all lines, one per VAT rate reported by the source document.
        /// </summary>
        private void Domyslny()
        {
            // Both delegates are invoked once and their results reused for the whole rebuild.
            var sourceDoc = this.DokumentZrodlowy();
            var stawkiDoc = this.StawkiVATDokumentu();

            // Only the first rebuild creates an instance. Later rebuilds overwrite the same
            // object, including one loaded from the database.
            if(this.DokumentKsiegowy == null)
            {
                this.DokumentKsiegowy = new DokumentSprzedazyVAT();
            }

            // Null when the source document does not carry JPK markings, and then both JPK code
            // fields become null.
            var oznaczeniaJpk = sourceDoc as IOznaczeniaJPK;

            this.DokumentKsiegowy.PodmiotID = sourceDoc.IDPodmiotu;
            // The receipt date is not known from a sales document, so the rebuild clears any value
            // a loaded entry had.
            this.DokumentKsiegowy.DataOtrzymania = null;
            // The rebuild always starts from the sale date option, whatever the user picked
            // before.
            this.DokumentKsiegowy.DataUjeciaSposob = SposobUjeciaDaty.DataSprzedazy;
            this.DokumentKsiegowy.DataDostawy = this.PobierzDateDostawy(sourceDoc);
            this.DokumentKsiegowy.DataWystawienia = sourceDoc.DataWystawienia;
            // DataUjeciaWRejestrze must be set before the loop below, because
            // PobierzRodzajTransakcji looks up the transaction code for that date.
            this.DokumentKsiegowy.DataUjeciaWRejestrze = sourceDoc.DataSprzedazy;
            // These four fields tie the entry back to its source. ZapiszDokument's
            // PrzeliczWartosci later refreshes only the ID, number and type, not the GUID.
            this.DokumentKsiegowy.DokumentGuid = sourceDoc.Guid;
            this.DokumentKsiegowy.DokumentId = sourceDoc.ID;
            this.DokumentKsiegowy.DokumentNumer = sourceDoc.NrDokumentu;
            this.DokumentKsiegowy.DokumentTyp = sourceDoc.RodzajDokumentuSkrot;
            // A non-breaking space is put before each line break. A null address stays null.
            this.DokumentKsiegowy.KontrahentAdres = sourceDoc.NabywcaAdres?.Replace(Environment.NewLine, '\u00A0' + Environment.NewLine);
            this.DokumentKsiegowy.KontrahentNazwa = sourceDoc.NabywcaNazwa;
            this.DokumentKsiegowy.KontrahentNIP = sourceDoc.NabywcaNIP;
            this.DokumentKsiegowy.WalutaSymbol = sourceDoc.WalutaSymbol;
            this.DokumentKsiegowy.WalutaInfo = sourceDoc.WalutaInfo;
            // The source document's exchange rate is copied as is. The per-rate home-currency
            // amounts below come from the source, not from this rate.
            this.DokumentKsiegowy.WalutaKurs = sourceDoc.WalutaKurs;
            this.DokumentKsiegowy.JPKKodyGTU = oznaczeniaJpk?.JpkKodyGTU;
            this.DokumentKsiegowy.JPKKodyProcedur = oznaczeniaJpk?.JpkKodyProcedur;

            var paragon = false;
            var fakturaMetodaKauwaSprzedaz = false;
            if(sourceDoc is CFakturaSprzedazy fakturaSprzedazy)
            {
                // An invoice issued to a receipt, or linked to one by a positive ID, is marked "B"
                // in the JPK fields. Otherwise the marking is empty.
                paragon = fakturaSprzedazy.FakturaDoParagonu ||
                            fakturaSprzedazy.IDParagonu.HasValue && fakturaSprzedazy.IDParagonu.Value > 0;
                // Only a sales invoice marked exactly "KSF" sets MetodaKasowa. Every other source
                // type leaves it false.
                fakturaMetodaKauwaSprzedaz = fakturaSprzedazy.Oznaczenie == "KSF";
            }

            this.DokumentKsiegowy.JPKOznaczenieDowodu = paragon ? "B" : string.Empty;
            this.DokumentKsiegowy.MetodaKasowa = fakturaMetodaKauwaSprzedaz;
            // A source document priced by adding VAT to net becomes NettoBrutto. Every other
            // pricing method becomes Brutto.
            this.DokumentKsiegowy.SposobLiczenia = stawkiDoc.SposobLiczenia == SposobLiczenia.PoCenachNetto ? SposobPrzeliczenia.OdNetto : SposobPrzeliczenia.OdBrutto;

            // Clearing removes manual lines too, so lines added with btnDodajPozycje do not
            // survive a rebuild.
            this.DokumentKsiegowy.Pozycje.Clear();

            // One line per entry from the provider. A source with no rates produces an entry with
            // no lines, which the mismatch check then compares against zero totals.
            foreach(var stawka in stawkiDoc.PobierzStawki())
            {
                var pozycja = new TransakcjaVAT();
                // NP and ZW are stored as rate 0, and OO as the SplitPayment value. The code
                // lookup on the next line still uses the original rate.
                pozycja.Stawka = this.KorektaStawek(stawka.StopaProcentowa);
                // The code lookup reads DokumentKsiegowy.DataUjeciaWRejestrze, which was set
                // above, so the code matches the register date.
                pozycja.TransakcjaRodzaj = this.PobierzRodzajTransakcji(stawka.StopaProcentowa);
                pozycja.UwzglednijPozycje = true;
                // Amounts are copied exactly as the source reports them and are not recalculated,
                // so a fresh rebuild matches the source's rate totals.
                pozycja.WartoscNetto = stawka.KwotaNetto;
                pozycja.WartoscVat = stawka.KwotaVAT;
                pozycja.WartoscBrutto = stawka.KwotaBrutto;
                pozycja.WartoscNettoPLN = stawka.KwotaNettoPLN;
                pozycja.WartoscVatPLN = stawka.KwotaVATPLN;
                pozycja.WartoscBruttoPLN = stawka.KwotaBruttoPLN;
                // The back-reference to the owning entry is set explicitly for each line.
                pozycja.Dokument = this.DokumentKsiegowy;
                this.DokumentKsiegowy.Pozycje.Add(pozycja);
            }
        }

        /// <summary>
        /// Delivery date is the sale date. For an advance invoice without one, the advance date is
        /// used instead.
        /// </summary>
        private DateTime PobierzDateDostawy(IDokumentKupnaSprzedazy dokument)
        {
            // Checked first because an advance invoice may have no sale date, while the interface
            // path always yields a date.
            if(dokument is CFakturaZaliczkowa fakturaZaliczkowa)
            {
                if(fakturaZaliczkowa.DataSprzedazy.HasValue)
                {
                    return fakturaZaliczkowa.DataSprzedazy.Value;
                }

                return fakturaZaliczkowa.DataZaliczki;
            }

            return dokument.DataSprzedazy;
        }

        /// <summary>
        /// The provider is resolved per call and disposed here. The result's Kod is read directly,
        /// so the lookup must find a code for every rate and date it is given.
        /// </summary>
        private string PobierzRodzajTransakcji(int stawka)
        {
            // The provider is wrapped in using, so it is disposed even when the lookup throws.
            using(var prov = DependencyContainer.Resolve<ITransakcjeVATProvider>())
            {
                // The lookup uses the document's register date, so DokumentKsiegowy must be set
                // and dated before this is called.
                return prov.Instance.PobierzTransakcjeSprzedazyDlaStawki(this.DokumentKsiegowy.DataUjeciaWRejestrze, stawka).Kod;
            }
        }

        /// <summary>
        /// Maps the provider's special rate codes onto the values stored in a line's Stawka.
        /// Example: an NP or ZW rate becomes 0, OO becomes the SplitPayment value, and 23 stays 23.
        /// </summary>
        private int KorektaStawek(int stawka)
        {
            if(stawka == StawkiVATHelper.ToInt(StawkiVAT.NP) || stawka == StawkiVATHelper.ToInt(StawkiVAT.ZW))
            {
                return 0;
            }

            if(stawka == StawkiVATHelper.ToInt(StawkiVAT.OO))
            {
                return StawkiVATHelper.ToInt(StawkiVAT.SplitPayment);
            }

            return stawka;
        }

        /// <summary>
        /// Recalculates one line according to the document's calculation mode and currency.
        /// </summary>
        private void PrzeliczWartosci(TransakcjaVAT pozycja)
        {
            // Kwota mode keeps the typed amounts. In home currency the home-currency columns
            // simply mirror them, and in foreign currency they are left as typed.
            if(this.DokumentKsiegowy.SposobLiczenia == SposobPrzeliczenia.Recznie)
            {
                // WalutaObca decides whether a second, home-currency set of amounts is needed. In
                // home currency both sets are always kept equal.
                if(!Waluty.WalutaObca(this.DokumentKsiegowy.WalutaSymbol))
                {
                    pozycja.WartoscNettoPLN = pozycja.WartoscNetto;
                    pozycja.WartoscBruttoPLN = pozycja.WartoscBrutto;
                    pozycja.WartoscVatPLN = pozycja.WartoscVat;
                }

                return;
            }

            // Brutto mode splits VAT out of gross, and other modes add VAT to net. For example,
            // net 100.00 at rate 23 gives gross 123.00 and VAT 23.00.
            var cenaObca = LicznikCen.PrzeliczCeny(
                this.DokumentKsiegowy.SposobLiczenia == SposobPrzeliczenia.OdBrutto ? SposobLiczenia.PoCenachBrutto : SposobLiczenia.PoCenachNetto,
                pozycja.WartoscNetto,
                pozycja.WartoscBrutto,
                pozycja.Stawka,
                0);

            pozycja.WartoscNetto = cenaObca.Netto;
            pozycja.WartoscBrutto = cenaObca.Brutto;
            // VAT is always gross minus net, so the three amounts of a line add up exactly after
            // rounding.
            pozycja.WartoscVat = Zaokraglanie.DecimalRound(pozycja.WartoscBrutto - pozycja.WartoscNetto, 2);

            // The document-currency amounts are final at this point. The branches below only fill
            // the home-currency columns.
            if(Waluty.WalutaObca(this.DokumentKsiegowy.WalutaSymbol))
            {
                decimal brutto;
                decimal netto;
                Cena cenaPosPLN;

                // A global setting chooses between two conversion paths: converting the base
                // amounts and pricing them again, or converting each amount on its own.
                if(CCommonSettings.SposobPrzeliczeniaNaPLN == SposobPrzeliczeniaNaPLN.PrzeliczeniePodstawyOpodatkowania)
                {
                    brutto = (pozycja.WartoscNetto * this.DokumentKsiegowy.WalutaKurs).ToDecimalRounded(2);
                    netto = (pozycja.WartoscBrutto * this.DokumentKsiegowy.WalutaKurs).ToDecimalRounded(2);

                    // The converted pair is priced again at the line's rate in the same mode as
                    // above. VAT is then again gross minus net, so the home-currency line adds up
                    // exactly.
                    cenaPosPLN = LicznikCen.PrzeliczCeny(
                        this.DokumentKsiegowy.SposobLiczenia == SposobPrzeliczenia.OdBrutto ? SposobLiczenia.PoCenachBrutto : SposobLiczenia.PoCenachNetto,
                        brutto,
                        netto,
                        pozycja.Stawka,
                        0);

                    pozycja.WartoscNettoPLN = cenaPosPLN.Netto;
                    pozycja.WartoscBruttoPLN = cenaPosPLN.Brutto;
                    pozycja.WartoscVatPLN = Zaokraglanie.DecimalRound(pozycja.WartoscBruttoPLN - pozycja.WartoscNettoPLN, 2);
                    return;
                }

                // Each amount is converted separately and rounded to 2 places. For example, at
                // rate 4.5, net 100.00 gives 450.00 and VAT 23.00 gives 103.50.
                var cenaPozPLN = (pozycja.WartoscNetto * this.DokumentKsiegowy.WalutaKurs).ToDecimalRounded(2);
                var cenaBrutPLN = (pozycja.WartoscBrutto * this.DokumentKsiegowy.WalutaKurs).ToDecimalRounded(2);
                var vatPLN = (pozycja.WartoscVat * this.DokumentKsiegowy.WalutaKurs).ToDecimalRounded(2);
                // In Brutto mode, net is the difference of converted gross and VAT: 553.50 −
                // 103.50 = 450.00. Computing it this way keeps the home-currency line internally
                // consistent even when separate roundings would disagree.
                if(this.DokumentKsiegowy.SposobLiczenia == SposobPrzeliczenia.OdBrutto)
                {
                    pozycja.WartoscBruttoPLN = cenaBrutPLN;
                    pozycja.WartoscVatPLN = vatPLN;
                    pozycja.WartoscNettoPLN = Zaokraglanie.DecimalRound(cenaBrutPLN - vatPLN, 2);
                    return;
                }

                // In net mode, gross is net plus VAT after conversion, for the same reason.
                pozycja.WartoscNettoPLN = cenaPozPLN;
                pozycja.WartoscVatPLN = vatPLN;
                pozycja.WartoscBruttoPLN = Zaokraglanie.DecimalRound(cenaPozPLN + vatPLN, 2);
                return;
            }

            // In home currency the home-currency columns equal the document-currency ones.
            pozycja.WartoscNettoPLN = pozycja.WartoscNetto;
            pozycja.WartoscBruttoPLN = pozycja.WartoscBrutto;
            pozycja.WartoscVatPLN = pozycja.WartoscVat;
        }

        /// <summary>
        /// Pushes the document state into the controls and warning labels. All such writes happen
        /// while monitorujZmiany is set.
        /// </summary>
        private void UaktualnijPola()
        {
            // A re-entrant call made while the controls are being filled returns at once, which
            // stops the combo and editor writes below from recursing.
            if(this.monitorujZmiany)
            {
                return;
            }

            // The flag stays set until the end of the method. TxtKursEditValueChanged ignores the
            // txtKurs write below.
            this.monitorujZmiany = true;
            if(this.DokumentKsiegowy == null)
            {
                this.dokumentNiekompletny = true;
            }
            else
            {
                this.dokumentNiekompletny = false;
                // The combos are written from the document first, so the document, not the
                // controls, is the source of truth after a refresh.
                this.cboSposobLiczenia.EditValue = this.DokumentKsiegowy.SposobLiczenia;
                this.cboDataUjecia.EditValue = this.DokumentKsiegowy.DataUjeciaSposob;
                this.DataUjecia.DateTime = this.DokumentKsiegowy.DataUjeciaWRejestrze;
                // The currency combo is read-only, so the symbol shown always comes from the
                // document and is copied back unchanged on save.
                this.cboWaluta.Text = this.DokumentKsiegowy.WalutaSymbol;
                this.txtKurs.EditValue = this.DokumentKsiegowy.WalutaKurs;
                // Example: for a euro document the band reads "Wartość EUR".
                this.gbKsiegowanie.Caption = "Wartość " + this.DokumentKsiegowy.WalutaSymbol;

                // The home-currency band is shown only for a foreign currency. Its column
                // summaries are cleared each time it is shown.
                if(Waluty.WalutaObca(this.DokumentKsiegowy.WalutaSymbol))
                {
                    this.gbWDewizie.Visible = true;
                    this.colWartoscPLN.Summary.Clear();
                    this.colWartoscVatPLN.Summary.Clear();
                    this.colWartoscBruttoPLN.Summary.Clear();
                }
                else
                {
                    this.gbWDewizie.Visible = false;
                    this.gridView.OptionsView.ShowBands = false;
                }

                // Mirrors the column locking in CboSposobLiczeniaSelectedValueChanged, so a loaded
                // document shows the right editable columns even if the mode combo's handler does
                // not fire.
                if(this.DokumentKsiegowy.SposobLiczenia == SposobPrzeliczenia.OdBrutto)
                {
                    this.colWartosc.OptionsColumn.ReadOnly = true;
                    this.colBrutto.OptionsColumn.ReadOnly = false;
                }
                else if(this.DokumentKsiegowy.SposobLiczenia == SposobPrzeliczenia.OdNetto)
                {
                    this.colWartosc.OptionsColumn.ReadOnly = false;
                    this.colBrutto.OptionsColumn.ReadOnly = true;
                }
                else
                {
                    this.colWartosc.OptionsColumn.ReadOnly = false;
                    this.colBrutto.OptionsColumn.ReadOnly = false;
                    this.colWartoscPLN.OptionsColumn.ReadOnly = false;
                    this.colWartoscBruttoPLN.OptionsColumn.ReadOnly = false;
                }

                // The grid is bound to the document's own Pozycje list, so grid edits change the
                // lines directly and no copy-back step is needed.
                this.gridControl.DataSource = this.DokumentKsiegowy.Pozycje;
                this.gridControl.RefreshDataSource();
            }

            // Both flags must already be current. Every caller runs UaktualnijSumy and
            // UaktualnijTranskacje first.
            this.lblKwota2.Visible = this.dokumentSumaPrzelicznia;
            this.lblWarningSumy.Visible = this.dokumentSuwmyTransakcjiRozne;

            // With no entry, the grid panel is hidden and the placeholder with its two buttons is
            // shown instead.
            if(this.dokumentNiekompletny)
            {
                this.lblWarningDok.Visible = false;
                this.lblKwota1.Visible = true;
                this.plhBraki.Visible = true;
                this.pnlContent.Visible = false;
            }
            else
            {
                // The "not in register" notice appears while the document has no database ID, that
                // is, until it is saved.
                this.lblWarningDok.Visible = this.DokumentKsiegowy != null && !this.DokumentKsiegowy.ID.HasValue;
                this.lblKwota1.Visible = false;
                this.plhBraki.Visible = false;
                this.pnlContent.Visible = true;
            }

            // Cleared at the end, so later edits of the exchange rate are treated as user edits
            // again.
            this.monitorujZmiany = false;
        }

        /// <summary>
        /// Copies the header from the source document and the editors into the register document.
        /// This cast throws if cboDataUjecia holds a value that is not a SposobUjeciaDaty.
        /// </summary>
        private void PrzeliczWartosci()
        {
            // Called only from ZapiszDokument, just before the register link is made, so the
            // register month comes from the date in the editor.
            var sourceDoc = this.DokumentZrodlowy();

            if(this.DokumentKsiegowy != null)
            {
                // Fields set only by Domyslny, such as the JPK markings, the cash-method flag and
                // the source GUID, are left as they are.
                this.DokumentKsiegowy.PodmiotID = sourceDoc.IDPodmiotu;
                this.DokumentKsiegowy.DokumentId = sourceDoc.ID;
                this.DokumentKsiegowy.DataUjeciaSposob = (SposobUjeciaDaty)this.cboDataUjecia.EditValue;
                this.DokumentKsiegowy.DataDostawy = this.PobierzDateDostawy(sourceDoc);
                this.DokumentKsiegowy.DataWystawienia = sourceDoc.DataWystawienia;
                // The editor's date wins over any value computed earlier. This is how a manually
                // chosen date reaches the saved entry.
                this.DokumentKsiegowy.DataUjeciaWRejestrze = this.DataUjecia.DateTime;
                this.DokumentKsiegowy.DokumentNumer = sourceDoc.NrDokumentu;
                this.DokumentKsiegowy.DokumentTyp = sourceDoc.RodzajDokumentuSkrot;
                this.DokumentKsiegowy.KontrahentAdres = sourceDoc.NabywcaAdres?.Replace(Environment.NewLine, '\u00A0' + Environment.NewLine);
                this.DokumentKsiegowy.KontrahentNazwa = sourceDoc.NabywcaNazwa;
                this.DokumentKsiegowy.KontrahentNIP = sourceDoc.NabywcaNIP;
                // The currency comes back from the read-only combo, which UaktualnijPola filled
                // from the document, so it is unchanged in practice.
                this.DokumentKsiegowy.WalutaSymbol = this.cboWaluta.Text;
                this.DokumentKsiegowy.WalutaKurs = this.txtKurs.EditValue.ToDecimalRounded(1, 6);
            }
        }

        /// <summary>
        /// All lines are summed, whether or not their include flag is set.
        /// </summary>
        private void UaktualnijSumy()
        {
            if(this.DokumentKsiegowy == null)
            {
                this.dokumentSumaPrzelicznia = false;
                return;
            }

            // Totals are rounded to 2 places before comparing, so summing many lines cannot cause
            // a mismatch from tiny fractions.
            var sumaNetto = Zaokraglanie.DecimalRound(this.DokumentKsiegowy.Pozycje.Sum(c => c.WartoscNetto), 2);
            var sumaVAT = Zaokraglanie.DecimalRound(this.DokumentKsiegowy.Pozycje.Sum(c => c.WartoscVat), 2);
            var sumaBrutto = Zaokraglanie.DecimalRound(this.DokumentKsiegowy.Pozycje.Sum(c => c.WartoscBrutto), 2);

            // The provider is called again here rather than cached, so the comparison uses the
            // source's current totals.
            var stawkiDokumentu = this.StawkiVATDokumentu();
            var suma = stawkiDokumentu.PobierzStawki().ToList();
            var sumaNettoStawki = Zaokraglanie.DecimalRound(suma.Sum(c => c.KwotaNetto), 2);
            var sumaVATStawki = Zaokraglanie.DecimalRound(suma.Sum(c => c.KwotaVAT), 2);
            var sumaBruttoStawki = Zaokraglanie.DecimalRound(suma.Sum(c => c.KwotaBrutto), 2);

            // The warning is shown if the net, VAT or gross total differs, or if any single
            // checked rate differs, even when the grand totals agree.
            if(sumaNetto != sumaNettoStawki || sumaVAT != sumaVATStawki || sumaBrutto != sumaBruttoStawki || !this.WszystkieKolumnyWymuszajaPrzeliczenia())
            {
                this.dokumentSumaPrzelicznia = true;
            }
            else
            {
                this.dokumentSumaPrzelicznia = false;
            }
        }

        /// <summary>
        /// Computes only the flag. UaktualnijPola turns it into lblWarningSumy visibility, and
        /// GridViewRowCellStyle colours the offending cells on its own.
        /// </summary>
        private void UaktualnijTranskacje()
        {
            if(this.DokumentKsiegowy == null)
            {
                this.dokumentSuwmyTransakcjiRozne = false;
                return;
            }

            // True when at least one line has an empty or whitespace transaction code. A document
            // with no lines gives false.
            this.dokumentSuwmyTransakcjiRozne = this.DokumentKsiegowy.Pozycje.Any(c => string.IsNullOrWhiteSpace(c.TransakcjaRodzaj));
        }

        /// <summary>
        /// Ensures the monthly register for the entity and month of the register date exists, and
        /// that it lists this document once.
        /// </summary>
        private void UstawRejestrSprzedazyVAT(DokumentSprzedazyVAT dokumentDodajRejestr)
        {
            // The month of the register date picks the register, so changing that date between
            // saves links the entry into a different month's register.
            var rok = dokumentDodajRejestr.DataUjeciaWRejestrze.Year;
            var miesiac = dokumentDodajRejestr.DataUjeciaWRejestrze.Month;
            var podmiotID = dokumentDodajRejestr.PodmiotID;

            RejestrSprzedazyVAT nowyRejestr;
            // A register is identified by entity, year and month, and is created only the first
            // time a document for that month is saved.
            if(!RejestrSprzedazyVAT.IstniejeRejestr(podmiotID, rok, miesiac))
            {
                // First throws if the entity is not in the cache, so saving fails before anything
                // is written.
                var podmiotRejestr = DatabaseCache.Cache.Podmioty.First(c => c.ID == podmiotID);

                nowyRejestr = new RejestrSprzedazyVAT();
                nowyRejestr.PodmiotID = podmiotID;
                // The entity's print name, address and tax number are copied into the register,
                // and the address gets the same non-breaking-space treatment as the buyer address.
                nowyRejestr.PodmiotNazwa = podmiotRejestr.DoDrukuNazwa;
                nowyRejestr.PodmiotAdres = podmiotRejestr.DoDrukuAdres?.Replace(Environment.NewLine, '\u00A0' + Environment.NewLine);
                nowyRejestr.PodmiotNip = podmiotRejestr.DoDrukuNip;
                // The period is year*100+month, so month 7 of year Y is Y*100+7 and periods sort
                // in date order.
                nowyRejestr.Okres = rok * 100 + miesiac;
                // Example: month 2 of a leap year gives DataOd on the 1st and DataDo on the 29th
                // of February.
                nowyRejestr.DataOd = new DateTime(rok, miesiac, 1);
                // The first day of the next month minus one day gives the last day for any month
                // length, including February.
                nowyRejestr.DataDo = new DateTime(rok, miesiac, 1).AddMonths(1).AddDays(-1);
                nowyRejestr.DCUserID = CCommonSettings.CurrentUserProfile.Id;
                nowyRejestr.DCUserName = CCommonSettings.CurrentUserProfile.Nazwa;
                nowyRejestr.DCDate = DateTime.Now;
                // On creation the modification stamp equals the creation stamp.
                nowyRejestr.DMUserID = nowyRejestr.DCUserID;
                nowyRejestr.DMUserName = nowyRejestr.DCUserName;
                nowyRejestr.DMDate = nowyRejestr.DCDate;
                // The saved instance is kept, so the document row below is attached to the
                // register as stored.
                nowyRejestr = RejestrSprzedazyVAT.ZapiszRejestr(nowyRejestr);
            }
            else
            {
                // An existing register is loaded with its lines, so the duplicate check below sees
                // every document already linked.
                nowyRejestr = RejestrSprzedazyVAT.WczytajRejestr(podmiotID, rok, miesiac);
            }

            // Matching by document GUID makes repeated saves idempotent. A document already listed
            // is not added again.
            var rejIstnieje = nowyRejestr.Pozycje.Any(c => c.GuidDokumentu == dokumentDodajRejestr.GUID);
            if(!rejIstnieje)
            {
                // LP continues from the highest existing number, not from the count. Existing LPs
                // 1, 2 and 5 give 6, and an empty register gives 1.
                nowyRejestr.Pozycje.Add(new RejestrDokument
                {
                    LP = nowyRejestr.Pozycje.Any() ? nowyRejestr.Pozycje.Max(c => c.LP) + 1 : 1,
                    GuidRejestru = nowyRejestr.GUID,
                    GuidDokumentu = dokumentDodajRejestr.GUID,
                    Dokument = null,
                });
                // The register is saved a second time only when a row was added. A repeated save
                // of an already linked document writes nothing here.
                RejestrSprzedazyVAT.ZapiszRejestr(nowyRejestr);
            }
        }

        /// <summary>
        /// Replaces the code dropdown with the sales codes valid on the given date. Only codes
        /// flagged FS are offered.
        /// </summary>
        private void UstawDateSprzedazySymulacja(DateTime dataPrzeliczen)
        {
            using(var prov = DependencyContainer.Resolve<ITransakcjeVATProvider>())
            {
                // Clearing replaces the designer's initial items, so the dropdown offers only
                // codes returned for this date.
                this.repoRodzajLiniiWiersza.Items.Clear();
                foreach(var kod in prov.Instance.PobierzKodyTransakcjiSprzedazy(dataPrzeliczen).Where(c => c.FS))
                {
                    // The item's value is the code, which is what the line's TransakcjaRodzaj
                    // stores. The description is only the text shown.
                    this.repoRodzajLiniiWiersza.Items.Add(new ImageComboBoxItem(kod.Opis, kod.Kod, -1));
                }
            }
        }

        /// <summary>
        /// Compares net sums per rate for 5, 7, 8, 22 and 23, plus the overall net sum. Other
        /// rates, such as 0, are checked only through the overall sum. With no document it returns
        /// true.
        /// </summary>
        private bool WszystkieKolumnyWymuszajaPrzeliczenia()
        {
            // With no entry there is nothing to compare, so it reports a match and adds no
            // warning.
            if(this.DokumentKsiegowy == null)
            {
                return true;
            }

            var stawki = this.DokumentKsiegowy.Pozycje;
            // Lines store rates after KorektaStawek while the source reports raw rates. For the
            // five compared rates both sides use the same number.
            var stawka05 = stawki.Where(c => c.Stawka == 5).Sum(c => c.WartoscNetto);
            var stawka07 = stawki.Where(c => c.Stawka == 7).Sum(c => c.WartoscNetto);
            var stawka08 = stawki.Where(c => c.Stawka == 8).Sum(c => c.WartoscNetto);
            var stawka22 = stawki.Where(c => c.Stawka == 22).Sum(c => c.WartoscNetto);
            var stawka23 = stawki.Where(c => c.Stawka == 23).Sum(c => c.WartoscNetto);

            var dokumentVATSTawki = this.StawkiVATDokumentu();
            var vatStatki = dokumentVATSTawki.PobierzStawki().ToList();
            var stawkaDok05 = vatStatki.Where(c => c.StopaProcentowa == 5).Sum(c => c.KwotaNetto);
            var stawkaDok07 = vatStatki.Where(c => c.StopaProcentowa == 7).Sum(c => c.KwotaNetto);
            var stawkaDok08 = vatStatki.Where(c => c.StopaProcentowa == 8).Sum(c => c.KwotaNetto);
            var stawkaDok22 = vatStatki.Where(c => c.StopaProcentowa == 22).Sum(c => c.KwotaNetto);
            var stawkaDok23 = vatStatki.Where(c => c.StopaProcentowa == 23).Sum(c => c.KwotaNetto);

            // These overall sums are compared unrounded, unlike the rounded totals in
            // UaktualnijSumy.
            var sumStawkiDok = stawki.Sum(c => c.WartoscNetto);
            var sumDokuStawki = vatStatki.Sum(c => c.KwotaNetto);

            // Example: the source has 100.00 at 23 and 50.00 at 8. If the user moves the 50.00
            // line to rate 5, the overall sums still agree but warunek08 and warunek05 fail, so
            // the mismatch warning shows.
            var warunek05 = stawkaDok05 == stawka05;
            var warunek07 = stawkaDok07 == stawka07;
            var warunek08 = stawkaDok08 == stawka08;
            var warunek22 = stawkaDok22 == stawka22;
            var warunek23 = stawkaDok23 == stawka23;
            var warunekSumy = sumDokuStawki == sumStawkiDok;

            if(warunek05 && warunek07 && warunek08 && warunek22 && warunek23 && warunekSumy)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Only the components container is disposed here. Child controls are disposed by the base
        /// class.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if(disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out the controls and wires their handlers. btnDomyslny shares
        /// btnWyksiegujDokument_Click, DataUjecia's value change runs rbSymulacja_CheckedChanged,
        /// the placeholder's buttons run rbOstrzezenie_CheckedChanged and lblJak_Click, and
        /// pnlContent starts hidden until UaktualnijPola shows it. The top-docked banners are added
        /// in reverse of their screen order, because docking places the last-added control first.
        /// Their locations show the result: lblKwota1 at the top, plhBraki below the banners, and
        /// pnlContent filling the rest.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(PanelKsiegowySprzedazy));
            this.pnlContent = new Panel();
            this.btnDodajPozycje = new TortazoButton();
            this.btnWyksiegujDokument = new TortazoButton();
            this.btnUsunDokument = new TortazoButton();
            this.lblKurs2 = new DevExpress.XtraEditors.LabelControl();
            this.cboWaluta = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtKurs = new DevExpress.XtraEditors.TextEdit();
            this.lblKurs1 = new DevExpress.XtraEditors.LabelControl();
            this.cboSposobLiczenia = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.lblSposobLiczenia = new DevExpress.XtraEditors.LabelControl();
            this.btnDomyslny = new TortazoButton();
            this.gridControl = new GridControl();
            this.gridView = new BandedGridView();
            this.gbBank = new GridBand();
            this.colTransakcjaRodzaj = new BandedGridColumn();
            this.repoRodzajLiniiWiersza = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.colTransakcjaRodzajPODGLAD = new BandedGridColumn();
            this.repoRodzajLiniiWierszaPODGLAD = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.gbKsiegowanie = new GridBand();
            this.colWartosc = new BandedGridColumn();
            this.repoCenyOperacje = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colVat = new BandedGridColumn();
            this.colBrutto = new BandedGridColumn();
            this.gbWDewizie = new GridBand();
            this.colWartoscPLN = new BandedGridColumn();
            this.colWartoscVatPLN = new BandedGridColumn();
            this.colWartoscBruttoPLN = new BandedGridColumn();
            this.gbPodglad = new GridBand();
            this.colUwzglenijPodglad = new BandedGridColumn();
            this.lblDataUjecia = new DevExpress.XtraEditors.LabelControl();
            this.DataUjecia = new DevExpress.XtraEditors.DateEdit();
            this.cboDataUjecia = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.lblKwota1 = new DevExpress.XtraEditors.LabelControl();
            this.lblKwota2 = new DevExpress.XtraEditors.LabelControl();
            this.lblKwota3 = new DevExpress.XtraEditors.LabelControl();
            this.plhBraki = new Panel();
            this.btnDomyslnyOstrzezenie = new TortazoButton();
            this.btnWyksiegujOstrzezenie = new TortazoButton();
            this.lblWarningDok = new DevExpress.XtraEditors.LabelControl();
            this.lblWarningSumy = new DevExpress.XtraEditors.LabelControl();
            this.pnlContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboWaluta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKurs.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSposobLiczenia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoRodzajLiniiWiersza)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoRodzajLiniiWierszaPODGLAD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoCenyOperacje)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataUjecia.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataUjecia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDataUjecia.Properties)).BeginInit();
            this.plhBraki.SuspendLayout();
            this.SuspendLayout();
            //
            // pnlContent
            //
            this.pnlContent.Controls.Add(this.btnDodajPozycje);
            this.pnlContent.Controls.Add(this.btnWyksiegujDokument);
            this.pnlContent.Controls.Add(this.btnUsunDokument);
            this.pnlContent.Controls.Add(this.lblKurs2);
            this.pnlContent.Controls.Add(this.cboWaluta);
            this.pnlContent.Controls.Add(this.txtKurs);
            this.pnlContent.Controls.Add(this.cboSposobLiczenia);
            this.pnlContent.Controls.Add(this.lblSposobLiczenia);
            this.pnlContent.Controls.Add(this.btnDomyslny);
            this.pnlContent.Controls.Add(this.gridControl);
            this.pnlContent.Controls.Add(this.lblKurs1);
            this.pnlContent.Controls.Add(this.DataUjecia);
            this.pnlContent.Controls.Add(this.cboDataUjecia);
            this.pnlContent.Controls.Add(this.lblDataUjecia);
            this.pnlContent.Dock = DockStyle.Fill;
            this.pnlContent.Location = new Point(0, 165);
            this.pnlContent.Name = "pnlContent";
            this.pnlContent.Size = new Size(800, 335);
            this.pnlContent.TabIndex = 0;
            this.pnlContent.Visible = false;
            //
            // btnDodajPozycje
            //
            this.btnDodajPozycje.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnDodajPozycje.ImageOptions.Image = ((Image)(resources.GetObject("btnDodajPozycje.ImageOptions.Image")));
            this.btnDodajPozycje.Location = new Point(660, 295);
            this.btnDodajPozycje.Margin = new Padding(3, 3, 3, 0);
            this.btnDodajPozycje.Name = "btnDodajPozycje";
            this.btnDodajPozycje.Size = new Size(140, 40);
            this.btnDodajPozycje.TabIndex = 13;
            this.btnDodajPozycje.Text = "&dodaj pozycję";
            this.btnDodajPozycje.Click += this.btnDodajPozycje_Click;
            //
            // btnWyksiegujDokument
            //
            this.btnWyksiegujDokument.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btnWyksiegujDokument.ImageOptions.Image = ((Image)(resources.GetObject("btnWyksiegujDokument.ImageOptions.Image")));
            this.btnWyksiegujDokument.Location = new Point(0, 295);
            this.btnWyksiegujDokument.Margin = new Padding(0, 3, 3, 3);
            this.btnWyksiegujDokument.Name = "btnWyksiegujDokument";
            this.btnWyksiegujDokument.Size = new Size(140, 40);
            this.btnWyksiegujDokument.TabIndex = 10;
            this.btnWyksiegujDokument.Text = "księguj właściwy dokument";
            this.btnWyksiegujDokument.Click += this.btnWyksiegujDokument_Click;
            //
            // btnUsunDokument
            //
            this.btnUsunDokument.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btnUsunDokument.ImageOptions.Image = ((Image)(resources.GetObject("btnUsunDokument.ImageOptions.Image")));
            this.btnUsunDokument.Location = new Point(143, 295);
            this.btnUsunDokument.Margin = new Padding(0, 0, 3, 3);
            this.btnUsunDokument.Name = "btnUsunDokument";
            this.btnUsunDokument.Size = new Size(140, 40);
            this.btnUsunDokument.TabIndex = 11;
            this.btnUsunDokument.Text = "&usuń dokument z rejestru";
            this.btnUsunDokument.Click += this.btnUsunDokument_Click;
            //
            // lblKurs2
            //
            this.lblKurs2.Location = new Point(259, 10);
            this.lblKurs2.Name = "lblKurs2";
            this.lblKurs2.Size = new Size(21, 13);
            this.lblKurs2.TabIndex = 2;
            this.lblKurs2.Text = "kurs:";
            //
            // cboWaluta
            //
            this.cboWaluta.Location = new Point(127, 7);
            this.cboWaluta.Margin = new Padding(3, 3, 3, 0);
            this.cboWaluta.Name = "cboWaluta";
            this.cboWaluta.Properties.Buttons.AddRange(new[] { new DevExpress.XtraEditors.Controls.EditorButton(ButtonPredefines.Combo) });
            this.cboWaluta.Properties.DropDownItemHeight = 20;
            this.cboWaluta.Properties.DropDownRows = 20;
            this.cboWaluta.Properties.MaxLength = 4;
            this.cboWaluta.Properties.ReadOnly = true;
            this.cboWaluta.Size = new Size(111, 20);
            this.cboWaluta.TabIndex = 1;
            //
            // txtKurs
            //
            this.txtKurs.Location = new Point(295, 7);
            this.txtKurs.Margin = new Padding(3, 3, 0, 0);
            this.txtKurs.Name = "txtKurs";
            this.txtKurs.Properties.Appearance.Options.UseTextOptions = true;
            this.txtKurs.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            this.txtKurs.Properties.Mask.EditMask = "f6";
            this.txtKurs.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtKurs.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtKurs.Properties.MaxLength = 20;
            this.txtKurs.Size = new Size(123, 20);
            this.txtKurs.TabIndex = 3;
            this.txtKurs.EditValueChanged += this.TxtKursEditValueChanged;
            //
            // lblKurs1
            //
            this.lblKurs1.Location = new Point(0, 10);
            this.lblKurs1.Name = "lblKurs1";
            this.lblKurs1.Size = new Size(34, 13);
            this.lblKurs1.TabIndex = 0;
            this.lblKurs1.Text = "waluta:";
            //
            // cboSposobLiczenia
            //
            this.cboSposobLiczenia.Location = new Point(127, 30);
            this.cboSposobLiczenia.Margin = new Padding(3, 3, 3, 0);
            this.cboSposobLiczenia.Name = "cboSposobLiczenia";
            this.cboSposobLiczenia.Properties.Buttons.AddRange(new[] { new DevExpress.XtraEditors.Controls.EditorButton(ButtonPredefines.Combo) });
            this.cboSposobLiczenia.Properties.DropDownItemHeight = 20;
            this.cboSposobLiczenia.Properties.Items.AddRange(new ImageComboBoxItem[] { new ImageComboBoxItem("pozycja netto", SposobPrzeliczenia.OdNetto, -1), new ImageComboBoxItem("pozycja brutto/VAT", SposobPrzeliczenia.OdBrutto, -1), new ImageComboBoxItem("kwota w PLN", SposobPrzeliczenia.Recznie, -1) });
            this.cboSposobLiczenia.Size = new Size(291, 20);
            this.cboSposobLiczenia.TabIndex = 5;
            this.cboSposobLiczenia.SelectedValueChanged += this.CboSposobLiczeniaSelectedValueChanged;
            //
            // lblSposobLiczenia
            //
            this.lblSposobLiczenia.Location = new Point(0, 33);
            this.lblSposobLiczenia.Name = "lblSposobLiczenia";
            this.lblSposobLiczenia.Size = new Size(55, 13);
            this.lblSposobLiczenia.TabIndex = 4;
            this.lblSposobLiczenia.Text = "wartość jak:";
            //
            // btnDomyslny
            //
            this.btnDomyslny.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnDomyslny.ImageOptions.Image = ((Image)(resources.GetObject("btnDomyslny.ImageOptions.Image")));
            this.btnDomyslny.Location = new Point(517, 295);
            this.btnDomyslny.Margin = new Padding(3, 3, 3, 0);
            this.btnDomyslny.Name = "btnDomyslny";
            this.btnDomyslny.Size = new Size(140, 40);
            this.btnDomyslny.TabIndex = 12;
            this.btnDomyslny.Text = "por&zuć wg wzoru";
            this.btnDomyslny.Click += this.btnWyksiegujDokument_Click;
            //
            // gridControl
            //
            this.gridControl.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right));
            this.gridControl.Location = new Point(0, 111);
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { this.repoRodzajLiniiWierszaPODGLAD, this.repoCenyOperacje, this.repoRodzajLiniiWiersza });
            this.gridControl.Size = new Size(800, 178);
            this.gridControl.TabIndex = 9;
            this.gridControl.ViewCollection.AddRange(new BaseView[] { this.gridView });
            //
            // gridView
            //
            this.gridView.Appearance.ViewCaption.Options.UseTextOptions = true;
            this.gridView.Appearance.ViewCaption.TextOptions.HAlignment = HorzAlignment.Near;
            this.gridView.Bands.AddRange(new[] { this.gbBank, this.gbKsiegowanie, this.gbWDewizie, this.gbPodglad });
            this.gridView.Columns.AddRange(new[] { this.colTransakcjaRodzaj, this.colTransakcjaRodzajPODGLAD, this.colWartosc, this.colVat, this.colBrutto, this.colWartoscPLN, this.colWartoscVatPLN, this.colWartoscBruttoPLN, this.colUwzglenijPodglad });
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            this.gridView.OptionsBehavior.EditorShowMode = EditorShowMode.MouseDownFocused;
            this.gridView.OptionsCustomization.AllowColumnMoving = false;
            this.gridView.OptionsCustomization.AllowGroup = false;
            this.gridView.OptionsFilter.AllowFilterEditor = false;
            this.gridView.OptionsFilter.AllowFilterIncrementalSearch = false;
            this.gridView.OptionsFilter.AllowMRUFilterList = false;
            this.gridView.OptionsFind.AllowFindPanel = false;
            this.gridView.OptionsMenu.EnableColumnMenu = false;
            this.gridView.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CellSelect;
            this.gridView.OptionsView.ShowFooter = true;
            this.gridView.OptionsView.ShowGroupPanel = false;
            this.gridView.OptionsView.ShowIndicator = false;
            this.gridView.OptionsView.ShowViewCaption = true;
            this.gridView.RowHeight = 25;
            this.gridView.ViewCaption = "Dokument w rejestrze VAT sprzedaży";
            this.gridView.RowCellStyle += this.GridViewRowCellStyle;
            this.gridView.CellValueChanged += this.GridViewCellValueChanged;
            //
            // gbBank
            //
            this.gbBank.Columns.Add(this.colTransakcjaRodzaj);
            this.gbBank.Columns.Add(this.colTransakcjaRodzajPODGLAD);
            this.gbBank.Name = "gbBank";
            this.gbBank.VisibleIndex = 0;
            this.gbBank.Width = 150;
            //
            // colTransakcjaRodzaj
            //
            this.colTransakcjaRodzaj.AppearanceHeader.Options.UseTextOptions = true;
            this.colTransakcjaRodzaj.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.colTransakcjaRodzaj.Caption = "Transakcja";
            this.colTransakcjaRodzaj.ColumnEdit = this.repoRodzajLiniiWiersza;
            this.colTransakcjaRodzaj.FieldName = "TransakcjaRodzaj";
            this.colTransakcjaRodzaj.Name = "colTransakcjaRodzaj";
            this.colTransakcjaRodzaj.OptionsFilter.AllowFilter = false;
            this.colTransakcjaRodzaj.Visible = true;
            //
            // repoRodzajLiniiWiersza
            //
            this.repoRodzajLiniiWiersza.AutoHeight = false;
            this.repoRodzajLiniiWiersza.Buttons.AddRange(new[] { new DevExpress.XtraEditors.Controls.EditorButton(ButtonPredefines.Combo) });
            this.repoRodzajLiniiWiersza.DropDownItemHeight = 20;
            this.repoRodzajLiniiWiersza.DropDownRows = 20;
            this.repoRodzajLiniiWiersza.Items.AddRange(new[] { new ImageComboBoxItem("KPV 10", "101", -1), new ImageComboBoxItem("KPV 11", "111", -1), new ImageComboBoxItem("KPV 12", "121", -1), new ImageComboBoxItem("KPV 13", "131", -1), new ImageComboBoxItem("KPV 14", "141", -1), new ImageComboBoxItem("KPV 15", "151", -1), new ImageComboBoxItem("KPV 16", "161", -1), new ImageComboBoxItem("KPV 0", "KPV 0", -1), new ImageComboBoxItem("KPV 17", "171", -1), new ImageComboBoxItem("KPV 18", "181", -1), new ImageComboBoxItem("KPV 19", "191", -1) });
            this.repoRodzajLiniiWiersza.Name = "repoRodzajLiniiWiersza";
            this.repoRodzajLiniiWiersza.EditValueChanged += this.RepoTransakcjeEditValueChanged;
            //
            // colTransakcjaRodzajPODGLAD
            //
            this.colTransakcjaRodzajPODGLAD.AppearanceCell.Options.UseTextOptions = true;
            this.colTransakcjaRodzajPODGLAD.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            this.colTransakcjaRodzajPODGLAD.AppearanceHeader.Options.UseTextOptions = true;
            this.colTransakcjaRodzajPODGLAD.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.colTransakcjaRodzajPODGLAD.Caption = "Stawka";
            this.colTransakcjaRodzajPODGLAD.ColumnEdit = this.repoRodzajLiniiWierszaPODGLAD;
            this.colTransakcjaRodzajPODGLAD.FieldName = "Stawka";
            this.colTransakcjaRodzajPODGLAD.Name = "colTransakcjaRodzajPODGLAD";
            this.colTransakcjaRodzajPODGLAD.OptionsColumn.FixedWidth = true;
            this.colTransakcjaRodzajPODGLAD.OptionsFilter.AllowFilter = false;
            this.colTransakcjaRodzajPODGLAD.Visible = true;
            //
            // repoRodzajLiniiWierszaPODGLAD
            //
            this.repoRodzajLiniiWierszaPODGLAD.Appearance.Options.UseTextOptions = true;
            this.repoRodzajLiniiWierszaPODGLAD.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            this.repoRodzajLiniiWierszaPODGLAD.AutoHeight = false;
            this.repoRodzajLiniiWierszaPODGLAD.Buttons.AddRange(new[] { new DevExpress.XtraEditors.Controls.EditorButton(ButtonPredefines.Combo) });
            this.repoRodzajLiniiWierszaPODGLAD.DropDownItemHeight = 20;
            this.repoRodzajLiniiWierszaPODGLAD.DropDownRows = 20;
            this.repoRodzajLiniiWierszaPODGLAD.Items.AddRange(new[] { new ImageComboBoxItem("23", 23, -1), new ImageComboBoxItem("22", 22, -1), new ImageComboBoxItem("8", 8, -1), new ImageComboBoxItem("7", 7, -1), new ImageComboBoxItem("5", 5, -1), new ImageComboBoxItem("0", 0, -1), new ImageComboBoxItem("255", 254, -1), new ImageComboBoxItem("254", 253, -1) });
            this.repoRodzajLiniiWierszaPODGLAD.Name = "repoRodzajLiniiWierszaPODGLAD";
            this.repoRodzajLiniiWierszaPODGLAD.EditValueChanged += this.RepoStawkiEditValueChanged;
            //
            // gbKsiegowanie
            //
            this.gbKsiegowanie.AppearanceHeader.Options.UseTextOptions = true;
            this.gbKsiegowanie.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.gbKsiegowanie.Caption = "kwoty";
            this.gbKsiegowanie.Columns.Add(this.colWartosc);
            this.gbKsiegowanie.Columns.Add(this.colVat);
            this.gbKsiegowanie.Columns.Add(this.colBrutto);
            this.gbKsiegowanie.MinWidth = 150;
            this.gbKsiegowanie.Name = "gbKsiegowanie";
            this.gbKsiegowanie.OptionsBand.FixedWidth = true;
            this.gbKsiegowanie.VisibleIndex = 1;
            this.gbKsiegowanie.Width = 225;
            //
            // colWartosc
            //
            this.colWartosc.AppearanceHeader.Options.UseTextOptions = true;
            this.colWartosc.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.colWartosc.Caption = "Wartość";
            this.colWartosc.ColumnEdit = this.repoCenyOperacje;
            this.colWartosc.FieldName = "WartoscNetto";
            this.colWartosc.MinWidth = 50;
            this.colWartosc.Name = "colWartosc";
            this.colWartosc.OptionsFilter.AllowFilter = false;
            this.colWartosc.Summary.AddRange(new[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "WartoscNetto", "{0:#,0:n2}") });
            this.colWartosc.Visible = true;
            //
            // repoCenyOperacje
            //
            this.repoCenyOperacje.AutoHeight = false;
            this.repoCenyOperacje.Mask.EditMask = "f2";
            this.repoCenyOperacje.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.repoCenyOperacje.Mask.UseMaskAsDisplayFormat = true;
            this.repoCenyOperacje.Name = "repoCenyOperacje";
            //
            // colVat
            //
            this.colVat.AppearanceHeader.Options.UseTextOptions = true;
            this.colVat.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.colVat.Caption = "Wartość VAT";
            this.colVat.ColumnEdit = this.repoCenyOperacje;
            this.colVat.FieldName = "WartoscVat";
            this.colVat.MinWidth = 50;
            this.colVat.Name = "colVat";
            this.colVat.OptionsColumn.ReadOnly = true;
            this.colVat.OptionsFilter.AllowFilter = false;
            this.colVat.Summary.AddRange(new[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "WartoscVat", "{0:#,0:n2}") });
            this.colVat.Visible = true;
            //
            // colBrutto
            //
            this.colBrutto.AppearanceHeader.Options.UseTextOptions = true;
            this.colBrutto.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.colBrutto.Caption = "Brutto";
            this.colBrutto.ColumnEdit = this.repoCenyOperacje;
            this.colBrutto.FieldName = "WartoscBrutto";
            this.colBrutto.MinWidth = 50;
            this.colBrutto.Name = "colBrutto";
            this.colBrutto.OptionsFilter.AllowFilter = false;
            this.colBrutto.Summary.AddRange(new[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "WartoscBrutto", "{0:#,0:n2}") });
            this.colBrutto.Visible = true;
            //
            // gbWDewizie
            //
            this.gbWDewizie.AppearanceHeader.Options.UseTextOptions = true;
            this.gbWDewizie.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.gbWDewizie.Caption = "kwoty w walucie:";
            this.gbWDewizie.Columns.Add(this.colWartoscPLN);
            this.gbWDewizie.Columns.Add(this.colWartoscVatPLN);
            this.gbWDewizie.Columns.Add(this.colWartoscBruttoPLN);
            this.gbWDewizie.MinWidth = 150;
            this.gbWDewizie.Name = "gbWDewizie";
            this.gbWDewizie.OptionsBand.FixedWidth = true;
            this.gbWDewizie.VisibleIndex = 2;
            this.gbWDewizie.Width = 225;
            //
            // colWartoscPLN
            //
            this.colWartoscPLN.AppearanceHeader.Options.UseTextOptions = true;
            this.colWartoscPLN.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.colWartoscPLN.Caption = "Wartość";
            this.colWartoscPLN.ColumnEdit = this.repoCenyOperacje;
            this.colWartoscPLN.FieldName = "WartoscNettoPLN";
            this.colWartoscPLN.MinWidth = 50;
            this.colWartoscPLN.Name = "colWartoscPLN";
            this.colWartoscPLN.OptionsColumn.ReadOnly = true;
            this.colWartoscPLN.OptionsFilter.AllowFilter = false;
            this.colWartoscPLN.Summary.AddRange(new[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "WartoscNettoPLN", "{0:#,0:n2}") });
            this.colWartoscPLN.Visible = true;
            //
            // colWartoscVatPLN
            //
            this.colWartoscVatPLN.AppearanceHeader.Options.UseTextOptions = true;
            this.colWartoscVatPLN.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.colWartoscVatPLN.Caption = "Wartość VAT";
            this.colWartoscVatPLN.ColumnEdit = this.repoCenyOperacje;
            this.colWartoscVatPLN.FieldName = "WartoscVatPLN";
            this.colWartoscVatPLN.MinWidth = 50;
            this.colWartoscVatPLN.Name = "colWartoscVatPLN";
            this.colWartoscVatPLN.OptionsColumn.ReadOnly = true;
            this.colWartoscVatPLN.OptionsFilter.AllowFilter = false;
            this.colWartoscVatPLN.Summary.AddRange(new[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "WartoscVatPLN", "{0:#,0:n2}") });
            this.colWartoscVatPLN.Visible = true;
            //
            // colWartoscBruttoPLN
            //
            this.colWartoscBruttoPLN.AppearanceHeader.Options.UseTextOptions = true;
            this.colWartoscBruttoPLN.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.colWartoscBruttoPLN.Caption = "Brutto";
            this.colWartoscBruttoPLN.ColumnEdit = this.repoCenyOperacje;
            this.colWartoscBruttoPLN.FieldName = "WartoscBruttoPLN";
            this.colWartoscBruttoPLN.MinWidth = 50;
            this.colWartoscBruttoPLN.Name = "colWartoscBruttoPLN";
            this.colWartoscBruttoPLN.OptionsColumn.ReadOnly = true;
            this.colWartoscBruttoPLN.OptionsFilter.AllowFilter = false;
            this.colWartoscBruttoPLN.Summary.AddRange(new[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "WartoscBruttoPLN", "{0:#,0:n2}") });
            this.colWartoscBruttoPLN.Visible = true;
            //
            // gbPodglad
            //
            this.gbPodglad.Columns.Add(this.colUwzglenijPodglad);
            this.gbPodglad.Name = "gbPodglad";
            this.gbPodglad.OptionsBand.FixedWidth = true;
            this.gbPodglad.VisibleIndex = 3;
            this.gbPodglad.Width = 75;
            //
            // colUwzglenijPodglad
            //
            this.colUwzglenijPodglad.AppearanceHeader.Options.UseTextOptions = true;
            this.colUwzglenijPodglad.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.colUwzglenijPodglad.Caption = "punktuj";
            this.colUwzglenijPodglad.FieldName = "UwzglednijPozycje";
            this.colUwzglenijPodglad.Name = "colUwzglenijPodglad";
            this.colUwzglenijPodglad.OptionsFilter.AllowFilter = false;
            this.colUwzglenijPodglad.Visible = true;
            //
            // lblDataUjecia
            //
            this.lblDataUjecia.Location = new Point(0, 56);
            this.lblDataUjecia.Name = "lblDataUjecia";
            this.lblDataUjecia.Size = new Size(111, 13);
            this.lblDataUjecia.TabIndex = 6;
            this.lblDataUjecia.Text = "data dostawy towarów:";
            //
            // DataUjecia
            //
            this.DataUjecia.EditValue = null;
            this.DataUjecia.Location = new Point(421, 53);
            this.DataUjecia.Margin = new Padding(0, 3, 3, 3);
            this.DataUjecia.Name = "DataUjecia";
            this.DataUjecia.Properties.Buttons.AddRange(new[] { new DevExpress.XtraEditors.Controls.EditorButton(ButtonPredefines.Combo) });
            this.DataUjecia.Properties.CalendarTimeProperties.Buttons.AddRange(new[] { new DevExpress.XtraEditors.Controls.EditorButton(ButtonPredefines.Combo) });
            this.DataUjecia.Properties.ReadOnly = true;
            this.DataUjecia.Size = new Size(123, 20);
            this.DataUjecia.TabIndex = 8;
            this.DataUjecia.EditValueChanged += this.rbSymulacja_CheckedChanged;
            //
            // cboDataUjecia
            //
            this.cboDataUjecia.EditValue = 0;
            this.cboDataUjecia.Location = new Point(127, 53);
            this.cboDataUjecia.Margin = new Padding(3, 3, 3, 0);
            this.cboDataUjecia.Name = "cboDataUjecia";
            this.cboDataUjecia.Properties.Buttons.AddRange(new[] { new DevExpress.XtraEditors.Controls.EditorButton(ButtonPredefines.Combo) });
            this.cboDataUjecia.Properties.DropDownItemHeight = 20;
            this.cboDataUjecia.Size = new Size(291, 20);
            this.cboDataUjecia.TabIndex = 7;
            this.cboDataUjecia.SelectedIndexChanged += this.CboDataUjeciaSelectedIndexChanged;
            //
            // lblKwota1
            //
            this.lblKwota1.Appearance.BackColor = Color.PowderBlue;
            this.lblKwota1.Appearance.Options.UseBackColor = true;
            this.lblKwota1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblKwota1.Dock = DockStyle.Top;
            this.lblKwota1.Location = new Point(0, 0);
            this.lblKwota1.Name = "lblKwota1";
            this.lblKwota1.Padding = new Padding(5, 0, 5, 0);
            this.lblKwota1.Size = new Size(800, 23);
            this.lblKwota1.TabIndex = 0;
            this.lblKwota1.Text = "Transakcja w obcej walucie - zmień sposób księgowania i daty aby kwoty się ujęły";
            //
            // lblKwota2
            //
            this.lblKwota2.Appearance.BackColor = Color.FromArgb(229, 204, 229);
            this.lblKwota2.Appearance.Options.UseBackColor = true;
            this.lblKwota2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblKwota2.Dock = DockStyle.Top;
            this.lblKwota2.Location = new Point(0, 69);
            this.lblKwota2.Name = "lblKwota2";
            this.lblKwota2.Padding = new Padding(5, 0, 5, 0);
            this.lblKwota2.Size = new Size(800, 23);
            this.lblKwota2.TabIndex = 3;
            this.lblKwota2.Text = "Warning";
            this.lblKwota2.Visible = false;
            //
            // lblKwota3
            //
            this.lblKwota3.Appearance.BackColor = Color.FromArgb(255, 242, 186);
            this.lblKwota3.Appearance.Options.UseBackColor = true;
            this.lblKwota3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblKwota3.Dock = DockStyle.Top;
            this.lblKwota3.Location = new Point(0, 92);
            this.lblKwota3.Name = "lblKwota3";
            this.lblKwota3.Padding = new Padding(5, 0, 5, 0);
            this.lblKwota3.Size = new Size(800, 23);
            this.lblKwota3.TabIndex = 4;
            this.lblKwota3.Text = "Warning";
            this.lblKwota3.Visible = false;
            //
            // plhBraki
            //
            this.plhBraki.Controls.Add(this.btnDomyslnyOstrzezenie);
            this.plhBraki.Controls.Add(this.btnWyksiegujOstrzezenie);
            this.plhBraki.Dock = DockStyle.Top;
            this.plhBraki.Location = new Point(0, 115);
            this.plhBraki.Name = "plhBraki";
            this.plhBraki.Size = new Size(800, 50);
            this.plhBraki.TabIndex = 5;
            //
            // btnDomyslnyOstrzezenie
            //
            this.btnDomyslnyOstrzezenie.ImageOptions.Image = ((Image)(resources.GetObject("btnDomyslnyOstrzezenie.ImageOptions.Image")));
            this.btnDomyslnyOstrzezenie.Location = new Point(166, 6);
            this.btnDomyslnyOstrzezenie.Margin = new Padding(3, 3, 3, 0);
            this.btnDomyslnyOstrzezenie.Name = "btnDomyslnyOstrzezenie";
            this.btnDomyslnyOstrzezenie.Size = new Size(160, 40);
            this.btnDomyslnyOstrzezenie.TabIndex = 1;
            this.btnDomyslnyOstrzezenie.Text = "wykorzystaj standardowe &ustawienia";
            this.btnDomyslnyOstrzezenie.Click += this.lblJak_Click;
            //
            // btnWyksiegujOstrzezenie
            //
            this.btnWyksiegujOstrzezenie.ImageOptions.Image = ((Image)(resources.GetObject("btnWyksiegujOstrzezenie.ImageOptions.Image")));
            this.btnWyksiegujOstrzezenie.Location = new Point(0, 6);
            this.btnWyksiegujOstrzezenie.Margin = new Padding(3, 3, 3, 0);
            this.btnWyksiegujOstrzezenie.Name = "btnWyksiegujOstrzezenie";
            this.btnWyksiegujOstrzezenie.Size = new Size(160, 40);
            this.btnWyksiegujOstrzezenie.TabIndex = 0;
            this.btnWyksiegujOstrzezenie.Text = "księguj właściwy dokument";
            this.btnWyksiegujOstrzezenie.Click += this.rbOstrzezenie_CheckedChanged;
            //
            // lblWarningDok
            //
            this.lblWarningDok.Appearance.BackColor = Color.PowderBlue;
            this.lblWarningDok.Appearance.Options.UseBackColor = true;
            this.lblWarningDok.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblWarningDok.Dock = DockStyle.Top;
            this.lblWarningDok.Location = new Point(0, 23);
            this.lblWarningDok.Name = "lblWarningDok";
            this.lblWarningDok.Padding = new Padding(5, 0, 5, 0);
            this.lblWarningDok.Size = new Size(800, 23);
            this.lblWarningDok.TabIndex = 1;
            this.lblWarningDok.Text = "Dokument nie jest ujęty w rejestrze VAT Sprzedaży";
            this.lblWarningDok.Visible = false;
            //
            // lblWarningSumy
            //
            this.lblWarningSumy.Appearance.BackColor = Color.FromArgb(229, 204, 229);
            this.lblWarningSumy.Appearance.Options.UseBackColor = true;
            this.lblWarningSumy.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblWarningSumy.Dock = DockStyle.Top;
            this.lblWarningSumy.Location = new Point(0, 46);
            this.lblWarningSumy.Name = "lblWarningSumy";
            this.lblWarningSumy.Padding = new Padding(5, 0, 5, 0);
            this.lblWarningSumy.Size = new Size(800, 23);
            this.lblWarningSumy.TabIndex = 2;
            this.lblWarningSumy.Text = "Sumy wartości dokumentu nie zgadzają się sumami tras. w dokumencie";
            this.lblWarningSumy.Visible = false;
            //
            // PanelKsiegowySprzedazy
            //
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Transparent;
            this.Controls.Add(this.pnlContent);
            this.Controls.Add(this.plhBraki);
            this.Controls.Add(this.lblKwota3);
            this.Controls.Add(this.lblKwota2);
            this.Controls.Add(this.lblWarningSumy);
            this.Controls.Add(this.lblWarningDok);
            this.Controls.Add(this.lblKwota1);
            this.Name = "PanelKsiegowySprzedazy";
            this.Size = new Size(800, 500);
            this.pnlContent.ResumeLayout(false);
            this.pnlContent.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboWaluta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKurs.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSposobLiczenia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoRodzajLiniiWiersza)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoRodzajLiniiWierszaPODGLAD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoCenyOperacje)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataUjecia.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataUjecia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDataUjecia.Properties)).EndInit();
            this.plhBraki.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private Panel pnlContent;

        private TortazoButton btnDodajPozycje;

        private TortazoButton btnWyksiegujDokument;

        private TortazoButton btnUsunDokument;

        private DevExpress.XtraEditors.LabelControl lblKurs2;

        /// <summary>
        /// Read-only. Its text is set from the document in UaktualnijPola and read back as the
        /// currency symbol when saving.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cboWaluta;

        /// <summary>
        /// Shows the exchange rate with six decimals. Its value change recalculates every line
        /// unless monitorujZmiany is set.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtKurs;

        private DevExpress.XtraEditors.LabelControl lblKurs1;

        /// <summary>
        /// Holds the calculation mode as a SposobPrzeliczenia value. Its change handler locks and
        /// unlocks the amount columns.
        /// </summary>
        private DevExpress.XtraEditors.ImageComboBoxEdit cboSposobLiczenia;

        private DevExpress.XtraEditors.LabelControl lblSposobLiczenia;

        private TortazoButton btnDomyslny;

        private GridControl gridControl;

        private BandedGridView gridView;

        /// <summary>
        /// Starts with designer items, which UstawDateSprzedazySymulacja replaces with the codes
        /// valid on the chosen date.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repoRodzajLiniiWiersza;

        private BandedGridColumn colTransakcjaRodzaj;

        /// <summary>
        /// The rate dropdown for the Stawka column. Rates outside the standard set are highlighted
        /// by GridViewRowCellStyle.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repoRodzajLiniiWierszaPODGLAD;

        private BandedGridColumn colTransakcjaRodzajPODGLAD;

        private GridBand gbKsiegowanie;

        private BandedGridColumn colWartosc;

        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repoCenyOperacje;

        private BandedGridColumn colVat;

        private BandedGridColumn colBrutto;

        private GridBand gbWDewizie;

        private BandedGridColumn colWartoscPLN;

        private BandedGridColumn colWartoscVatPLN;

        private BandedGridColumn colWartoscBruttoPLN;

        private GridBand gbPodglad;

        private BandedGridColumn colUwzglenijPodglad;

        private DevExpress.XtraEditors.LabelControl lblDataUjecia;

        /// <summary>
        /// Read-only unless the date option is WskazanaData. ZapiszDokument copies its date into
        /// DataUjeciaWRejestrze.
        /// </summary>
        private DevExpress.XtraEditors.DateEdit DataUjecia;

        /// <summary>
        /// Its items are added in Inicjalizuj, not here, and its designer value 0 is ignored by the
        /// change handler.
        /// </summary>
        private DevExpress.XtraEditors.ImageComboBoxEdit cboDataUjecia;

        /// <summary>
        /// Shown together with plhBraki while there is no entry, and hidden once one exists.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl lblKwota1;

        /// <summary>
        /// Visible while dokumentSumaPrzelicznia is set, that is, while the line totals or per-rate
        /// net sums differ from the source.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl lblKwota2;

        /// <summary>
        /// Visible only in Kwota mode, where every amount is typed by hand.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl lblKwota3;

        /// <summary>
        /// Placeholder panel shown instead of pnlContent while there is no entry. Its buttons can
        /// start the posting or open help.
        /// </summary>
        private Panel plhBraki;

        private TortazoButton btnDomyslnyOstrzezenie;

        private TortazoButton btnWyksiegujOstrzezenie;

        private GridBand gbBank;

        /// <summary>
        /// Shown while an entry exists but has no database ID yet.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl lblWarningDok;

        private DevExpress.XtraEditors.LabelControl lblWarningSumy;
    }
}
