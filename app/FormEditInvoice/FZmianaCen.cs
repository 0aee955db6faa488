/*
 * A dialog that scales a list of priced lines by one multiplier and shows each line beside its
 * recalculated copy in a banded grid. The caller first calls Przelicz with the lines, the
 * calculation method and an exchange rate, then shows the form and, after OK, reads
 * PozycjePrzeliczone. The multiplier comes from the text box or the slider. OdczytajMnoznik parses
 * it into aktualnyMnoznik, and PrzeliczCeny applies that value to every row, hands each copy to
 * LicznikCen and refreshes the grid. Control events chain into these two methods. The mode combo
 * decides which input panels are visible.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BaseClasses;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Entities;
using BaseClasses.PriceComputator;
using DatabaseLibraries.DatabaseObjectProvider.Cache;
using DevExpress.Data;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace FormEditInvoice
{
    /// <summary>
    /// The form keeps the row list, the last parsed multiplier, the exchange rate and the selected
    /// price type Guid as state that all its handlers share.
    /// </summary>
    public class FZmianaCen : FBaseForm
    {
        /// <summary>
        /// Written by the RodzajCeny setter and by WczytajRodzajeCen, and read only through
        /// CzyWybranyRodzajCeny. After WczytajRodzajeCen it holds the configured default Guid, even
        /// when the combo shows a fallback type.
        /// </summary>
        private Guid idRodzajuCeny;
        /// <summary>
        /// Null until Przelicz runs. Reading PozycjePrzeliczone before then throws from Select on a
        /// null source.
        /// </summary>
        private ObservableCollection<PozycjaPrzeliczeniaCen> pozycjePrzeliczenia;
        /// <summary>
        /// This is one grid row. CenaPrzed is the caller's line and CenaPo is the recalculated
        /// copy.
        /// </summary>
        public class PozycjaPrzeliczeniaCen
        {
            private Int32 lp;
            /// <summary>
            /// The same object the caller passed in. The form only reads from it.
            /// </summary>
            private CWierszPrzeliczalny cenaPrzed;
            private CWierszPrzeliczalny cenaPo;

            public Int32 Lp { get { return lp; } set { lp = value; } }
            public CWierszPrzeliczalny CenaPrzed { get { return cenaPrzed; } set { cenaPrzed = value; } }
            public CWierszPrzeliczalny CenaPo { get { return cenaPo; } set { cenaPo = value; } }
        }
        /// <summary>
        /// This returns the new prices in the same order as the list passed to Przelicz. The caller
        /// reads it after DialogResult.OK.
        /// </summary>
        public List<CWierszPrzeliczalny> PozycjePrzeliczone
        {
            // Each read builds a new list, but it holds the same CenaPo objects as the rows, so a
            // later recount changes values already handed out.
            get { return pozycjePrzeliczenia.Select(p => p.CenaPo).ToList(); }
        }
        public IRodzajCeny RodzajCeny
        {
            get
            {
                // Single throws if no cached price type, or more than one, matches idRodzajuCeny.
                return DatabaseCache.Cache.RodzajeCen.Single(CzyWybranyRodzajCeny);
            }
            set
            {
                // No recount follows. A null value throws NullReferenceException here.
                idRodzajuCeny = value.Guid;
                cbRodzajCeny.EditValue = value.Guid;
            }
        }
        private readonly catalog catalog = new catalog();
        /// <summary>
        /// Only OdczytajMnoznik writes this. PrzeliczCeny and the multiplier column read it, so
        /// both show the last parsed value, not the text currently being typed.
        /// </summary>
        private Decimal aktualnyMnoznik = Decimal.One;
        /// <summary>
        /// Set by Przelicz and used only by the restore button. It stays 1 if no rate is passed.
        /// </summary>
        private Decimal biezacyKurs = Decimal.One;
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraGrid.GridControl gridControl;
        private CommonControls.TortazoPanel panelPrzyciski;
        private CommonControls.TortazoButton btnZapisz;
        private CommonControls.TortazoHeader header;
        private DevExpress.XtraEditors.TextEdit txtMnoznik;
        private CommonControls.TortazoLabel lblMnoznik;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView bandedGridView;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandPozycja;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colLp;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colIdMaterialu;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colNazwa;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandPrzed;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colNettoPrzed;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colBruttoPrzed;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandMnoznik;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colMnoznik;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandPo;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colNettoPo;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colBruttoPo;
        private CommonControls.TortazoButton btnAnuluj;
        private System.Windows.Forms.BindingSource bindingSource;
        private CommonControls.TortazoLabel lblSposobLiczenia;
        private DevExpress.XtraEditors.ImageComboBoxEdit cbSposobLiczenia;
        private DevExpress.XtraEditors.ImageComboBoxEdit cbKierunek;
        private CommonControls.TortazoLabel lblKierunek;
        private CommonControls.TortazoButton btnPrzywroc;
        private DevExpress.XtraEditors.ImageComboBoxEdit cbRodzajCeny;
        private CommonControls.TortazoLabel lblRodzajCeny;
        private CommonControls.TortazoButton btnRodzajCeny;
        private DevExpress.XtraEditors.ImageComboBoxEdit cbTrybZmiany;
        private CommonControls.TortazoLabel lblTrybZmiany;
        private System.Windows.Forms.Panel panelMnoznik;
        private System.Windows.Forms.Panel panelRodzajCeny;
        private System.Windows.Forms.Panel panelSuwak;
        private CommonControls.TortazoLabel lblSuwak;
        private DevExpress.XtraEditors.TrackBarControl trackBarZmiana;
        private System.Windows.Forms.Panel panelTryb;
        private System.Windows.Forms.Panel panelKierunek;
        private System.Windows.Forms.Panel panelSiatka;
        public FZmianaCen()
        {
            InitializeComponent();
        }
        private void btnZapisz_Click(Object sender, EventArgs e)
        {
            FormSave();
        }
        private void btnAnuluj_Click(Object sender, EventArgs e)
        {
            FormClose();
        }
        private void btnRodzajCeny_Click(Object sender, EventArgs e)
        {
        }
        /// <summary>
        /// This sets the multiplier back to the exchange rate given to Przelicz. The read must come
        /// before the recount.
        /// </summary>
        private void btnPrzywroc_Click(Object sender, EventArgs e)
        {
            // Assigning EditValue can raise txtMnoznik_EditValueChanged, which recounts with the
            // old multiplier. The read and recount that follow apply the restored rate.
            txtMnoznik.EditValue = biezacyKurs;
            OdczytajMnoznik();
            PrzeliczCeny();
        }
        /// <summary>
        /// The multiplier column shows the same value on every row. The material id is shown only
        /// when it is greater than 0, otherwise the cell is blank.
        /// </summary>
        private void bandedGridView_CustomUnboundColumnData(Object sender, CustomColumnDataEventArgs e)
        {
            // Both colMnoznik and colIdMaterialu are unbound columns, so the grid asks this
            // handler for every row's value instead of reading a property.
            if (e.IsGetData && e.Column == colMnoznik)
            {
                e.Value = aktualnyMnoznik;
            }
            if (e.IsGetData && e.Column == colIdMaterialu)
            {
                PozycjaPrzeliczeniaCen pozycja;
                if ((pozycja = e.Row as PozycjaPrzeliczeniaCen) != null)
                {
                    // IdMaterialu is nullable. A null, zero or negative id falls through to the
                    // blank value below.
                    if (pozycja.CenaPrzed.IdMaterialu != null)
                    {
                        if (pozycja.CenaPrzed.IdMaterialu.Value > 0)
                        {
                            e.Value = pozycja.CenaPrzed.IdMaterialu.Value;
                            return;
                        }
                    }
                    e.Value = null;
                }
            }
        }
        private void bandedGridView_RowCellStyle(Object sender, RowCellStyleEventArgs e)
        {
            if (e.Column == colMnoznik)
            {
                // Grey marks a multiplier of 1, which means the price does not change.
                if (DataGettingHelper.ToDecimal(DataGettingHelper.ToString(e.CellValue)) == 1)
                {
                    e.Appearance.ForeColor = Color.DarkGray;
                }
            }
        }
        private void cbKierunek_EditValueChanged(Object sender, EventArgs e)
        {
            // Only the caption follows the direction here. The arithmetic switch between
            // multiplying and dividing happens inside PrzeliczCeny.
            colMnoznik.Caption = DataGettingHelper.ToString(cbKierunek.EditValue) == "Netto" ? "Mnożnik netto" : "Mnożnik brutto";
            PrzeliczCeny();
        }
        private void cbSposobLiczenia_EditValueChanged(Object sender, EventArgs e)
        {
            PrzeliczCeny();
        }
        private void txtMnoznik_KeyDown(Object sender, KeyEventArgs e)
        {
        }
        private void txtMnoznik_KeyUp(Object sender, KeyEventArgs e)
        {
            // Each released key parses the whole text and recounts every row. For example, typing
            // "1.1" recounts after each of its three keys.
            OdczytajMnoznik();
            PrzeliczCeny();
        }
        /// <summary>
        /// This recounts with the previously read multiplier. KeyUp is what reads the new text.
        /// </summary>
        private void txtMnoznik_EditValueChanged(Object sender, EventArgs e)
        {
            PrzeliczCeny();
        }
        private void trackBarZmiana_EditValueChanged(Object sender, EventArgs e)
        {
            // Going through UstawMnoznikZSuwaka also forces the direction to Netto, so a slider
            // move never divides.
            UstawMnoznikZSuwaka();
        }
        /// <summary>
        /// Mode 2 makes the slider the only input and forces Netto. Mode 3 hides both the direction
        /// and slider panels. Mode 0 changes nothing.
        /// </summary>
        private void cbTrybZmiany_SelectedValueChanged(Object sender, EventArgs e)
        {
            // Any value other than 0 to 3 matches no case and leaves the panels as they are.
            switch (DataGettingHelper.ToInt(cbTrybZmiany.EditValue))
            {
                case 0:
                    break;
                case 1:
                    // In manual mode, direction and restore are shown and the text box is
                    // editable. The current multiplier is kept and not re-read.
                    panelKierunek.Visible = true;
                    panelSuwak.Visible = false;
                    txtMnoznik.ReadOnly = false;
                    break;
                case 2:
                    panelKierunek.Visible = false;
                    panelSuwak.Visible = true;
                    txtMnoznik.ReadOnly = true;
                    cbKierunek.EditValue = "Netto";
                    // The caption is set here as well, because assigning "Netto" when it is
                    // already selected does not raise cbKierunek_EditValueChanged.
                    colMnoznik.Caption = DataGettingHelper.ToString(cbKierunek.EditValue) == "Netto" ? "Mnożnik netto" : "Mnożnik brutto";
                    UstawMnoznikZSuwaka();
                    break;
                case 3:
                    panelKierunek.Visible = false;
                    panelSuwak.Visible = false;
                    txtMnoznik.ReadOnly = false;
                    cbKierunek.EditValue = "Netto";
                    colMnoznik.Caption = DataGettingHelper.ToString(cbKierunek.EditValue) == "Netto" ? "Mnożnik netto" : "Mnożnik brutto";
                    // In mode 3 the slider is hidden, but its current value still overwrites the
                    // text box. For example, a slider at 0 sets the multiplier to 1.00.
                    UstawMnoznikZSuwaka();
                    break;
            }
        }
        /// <summary>
        /// OK tells the caller to take PozycjePrzeliczone. Cancel and close both return Cancel.
        /// </summary>
        protected override void FormSave()
        {
            // The caller distinguishes saving from cancelling by this result alone. The rows are
            // already recalculated, so no further work is done here.
            DialogResult = DialogResult.OK;
            Close();
        }
        protected override void FormClose()
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
        protected override void FormCancel()
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Mode 2 is selected before item 0 is removed. Items are matched by value, so 2 stays
            // selected after the removal.
            cbTrybZmiany.EditValue = 2;
            // Removing item 0 leaves mode 0 with no entry, so the user can pick only modes 1 to 3.
            cbTrybZmiany.Properties.Items.RemoveAt(0);
        }
        /// <summary>
        /// The exchange rate is kept for the restore button. CenaPo starts with only the Guid
        /// copied, and Lp numbers the rows from 1 in input order.
        /// </summary>
        public void Przelicz(IList<CWierszPrzeliczalny> pozycje, SposobLiczenia sposobLiczenia, Decimal kursWaluty = 1.0m)
        {
            // This clears and refills the price type combo and resets idRodzajuCeny to the
            // default. A RodzajCeny assigned before Przelicz is therefore overwritten.
            WczytajRodzajeCen();

            biezacyKurs = kursWaluty;
            // A fresh collection replaces any rows from an earlier call.
            pozycjePrzeliczenia = new ObservableCollection<PozycjaPrzeliczeniaCen>();
            Int32 line = 1;
            foreach (var pozycja in pozycje)
            {
                pozycjePrzeliczenia.Add(new PozycjaPrzeliczeniaCen()
                {
                    Lp = line++,
                    CenaPrzed = pozycja,
                    CenaPo = new CWierszPrzeliczalny() { Guid = pozycja.Guid },
                });
            }

            bindingSource.DataSource = pozycjePrzeliczenia;
            // Net-based calculation maps to item 0, and every other SposobLiczenia value maps to
            // item 1.
            cbSposobLiczenia.EditValue = sposobLiczenia == SposobLiczenia.PoCenachNetto ? 0 : 1;


            // This explicit recount is needed because setting cbSposobLiczenia to its current
            // value does not raise EditValueChanged.
            PrzeliczCeny();
        }
        private void WczytajRodzajeCen()
        {
            // The cache is not touched while the designer hosts the form.
            if (DesignMode)
            {
                return;
            }
            var rodzajeCen = DatabaseCache.Cache.RodzajeCen;
            cbRodzajCeny.Properties.Items.Clear();
            // Only active types in the "Sprzedaż" group are listed, sorted by LP, with each item's
            // value set to the type Guid.
            foreach (var r in rodzajeCen.Where(rc => rc.Grupa == "Sprzedaż" && rc.Aktywny).OrderBy(rc => rc.LP))
            {
                cbRodzajCeny.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(r.Nazwa, r.Guid));
            }
            var rodzaj = rodzajeCen.SingleOrDefault(rc => rc.Guid == CCommonSettings.DomyslnyRodzajCenySprzedazy);
            // If the default sales price type is not in the cache, the first active type by LP is
            // used, from any group. First throws if none is active.
            cbRodzajCeny.EditValue = rodzaj != null ? rodzaj.Guid : rodzajeCen.Where(rc => rc.Aktywny).OrderBy(rc => rc.LP).First().Guid;
            idRodzajuCeny = CCommonSettings.DomyslnyRodzajCenySprzedazy;
        }
        /// <summary>
        /// This reads aktualnyMnoznik, not the text box. A typed value counts only after
        /// OdczytajMnoznik has run. It iterates pozycjePrzeliczenia, so Przelicz must run before
        /// any control event triggers a recount. Any direction other than Netto or Brutto leaves
        /// CenaPo unchanged.
        /// </summary>
        private void PrzeliczCeny()
        {
            // Combo value 0 selects net-based calculation, and any other value selects
            // gross-based.
            SposobLiczenia sposobLiczenia = DataGettingHelper.ToInt(cbSposobLiczenia.EditValue) == 0 ? SposobLiczenia.PoCenachNetto : SposobLiczenia.PoCenachBrutto;

            String kierunek = DataGettingHelper.ToString(cbKierunek.EditValue);
            if (kierunek == "Netto")
            {
                foreach (var pozycja in pozycjePrzeliczenia)
                {
                    // Each price is scaled and rounded to 2 places before the recount. For
                    // example, 12.35 × 1.10 = 13.585, which rounds to 13.59.
                    pozycja.CenaPo.CenaNetto = Zaokraglanie.DecimalRound(pozycja.CenaPrzed.CenaNetto * aktualnyMnoznik, 2);
                    // VAT is copied unchanged, so only the two amounts depend on the multiplier.
                    pozycja.CenaPo.VAT = pozycja.CenaPrzed.VAT;
                    pozycja.CenaPo.CenaBrutto = Zaokraglanie.DecimalRound(pozycja.CenaPrzed.CenaBrutto * aktualnyMnoznik, 2);
                    // The recount always gets "Netto" here, in both branches.
                    LicznikCen.Przelicz(new[] { pozycja.CenaPo }, sposobLiczenia, 2, 2, 1m, "Netto");
                }
            }
            else if (kierunek == "Brutto")
            {
                foreach (var pozycja in pozycjePrzeliczenia)
                {
                    // Brutto divides instead of multiplying, so a multiplier of 1.25 turns 100.00
                    // into 80.00. A multiplier of 0 makes decimal division throw
                    // DivideByZeroException.
                    pozycja.CenaPo.CenaNetto = Zaokraglanie.DecimalRound(pozycja.CenaPrzed.CenaNetto / aktualnyMnoznik, 2);
                    pozycja.CenaPo.VAT = pozycja.CenaPrzed.VAT;
                    pozycja.CenaPo.CenaBrutto = Zaokraglanie.DecimalRound(pozycja.CenaPrzed.CenaBrutto / aktualnyMnoznik, 2);
                    LicznikCen.Przelicz(new[] { pozycja.CenaPo }, sposobLiczenia, 2, 2, 1m, "Netto");
                }
            }
            // The rows raise no change notifications, so the grid shows new values only after this
            // refresh.
            gridControl.RefreshDataSource();
        }
        private void UstawMnoznikZSuwaka()
        {
            // Each slider step is 1 percent, as its labels read. A slider value of 20 gives
            // 1 + 20 / 100 = 1.20, and -20 gives 0.80.
            Decimal mnoznik = 1 + (DataGettingHelper.ToDecimalRounded(trackBarZmiana.EditValue, 0m, 2) / 100);
            // The text box is the channel for the slider's value: OdczytajMnoznik parses it back
            // below. Setting it, and setting the direction, can each trigger a recount with the
            // old multiplier first. The last recount uses the new value.
            txtMnoznik.EditValue = DataGettingHelper.ToDecimalRounded(mnoznik, 0, 2);
            // The direction is forced to Netto, so the slider's multiplier is only ever multiplied
            // and never divided by.
            cbKierunek.EditValue = "Netto";
            OdczytajMnoznik();
            PrzeliczCeny();
        }
        /// <summary>
        /// Text that does not parse gives a multiplier of 1. A valid value is rounded to 6 places.
        /// </summary>
        private void OdczytajMnoznik()
        {
            String value = DataGettingHelper.ToString(txtMnoznik.EditValue);
            // TryParse and the text both use the current culture, so the check is consistent. The
            // parsed v is not used; ToDecimalRounded does the conversion. For example, "1.2345678"
            // becomes 1.234568.
            if (Decimal.TryParse(value, out Decimal v))
            {
                aktualnyMnoznik = DataGettingHelper.ToDecimalRounded(value, Decimal.One, 6);
            }
            else
            {
                aktualnyMnoznik = Decimal.One;
            }
        }
        protected override void Dispose(bool disposing)
        {
            // components holds the binding source created in InitializeComponent.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Grid columns bind by property path, such as "CenaPo.CenaNetto", except colMnoznik and
        /// colIdMaterialu, which are unbound. The slider runs from -20 to 20 in steps of 1. The
        /// text box starts at 1, direction at Netto and mode at 1, and the price type panel starts
        /// hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FZmianaCen));
            DevExpress.XtraEditors.Repository.TrackBarLabel trackBarLabel1 = new DevExpress.XtraEditors.Repository.TrackBarLabel();
            DevExpress.XtraEditors.Repository.TrackBarLabel trackBarLabel2 = new DevExpress.XtraEditors.Repository.TrackBarLabel();
            DevExpress.XtraEditors.Repository.TrackBarLabel trackBarLabel3 = new DevExpress.XtraEditors.Repository.TrackBarLabel();
            DevExpress.XtraEditors.Repository.TrackBarLabel trackBarLabel4 = new DevExpress.XtraEditors.Repository.TrackBarLabel();
            DevExpress.XtraEditors.Repository.TrackBarLabel trackBarLabel5 = new DevExpress.XtraEditors.Repository.TrackBarLabel();
            DevExpress.XtraEditors.Repository.TrackBarLabel trackBarLabel6 = new DevExpress.XtraEditors.Repository.TrackBarLabel();
            DevExpress.XtraEditors.Repository.TrackBarLabel trackBarLabel7 = new DevExpress.XtraEditors.Repository.TrackBarLabel();
            DevExpress.XtraEditors.Repository.TrackBarLabel trackBarLabel8 = new DevExpress.XtraEditors.Repository.TrackBarLabel();
            DevExpress.XtraEditors.Repository.TrackBarLabel trackBarLabel9 = new DevExpress.XtraEditors.Repository.TrackBarLabel();
            DevExpress.XtraEditors.Repository.TrackBarLabel trackBarLabel10 = new DevExpress.XtraEditors.Repository.TrackBarLabel();
            DevExpress.XtraEditors.Repository.TrackBarLabel trackBarLabel11 = new DevExpress.XtraEditors.Repository.TrackBarLabel();
            DevExpress.XtraEditors.Repository.TrackBarLabel trackBarLabel12 = new DevExpress.XtraEditors.Repository.TrackBarLabel();
            DevExpress.XtraEditors.Repository.TrackBarLabel trackBarLabel13 = new DevExpress.XtraEditors.Repository.TrackBarLabel();
            DevExpress.XtraEditors.Repository.TrackBarLabel trackBarLabel14 = new DevExpress.XtraEditors.Repository.TrackBarLabel();
            DevExpress.XtraEditors.Repository.TrackBarLabel trackBarLabel15 = new DevExpress.XtraEditors.Repository.TrackBarLabel();
            DevExpress.XtraEditors.Repository.TrackBarLabel trackBarLabel16 = new DevExpress.XtraEditors.Repository.TrackBarLabel();
            DevExpress.XtraEditors.Repository.TrackBarLabel trackBarLabel17 = new DevExpress.XtraEditors.Repository.TrackBarLabel();
            DevExpress.XtraEditors.Repository.TrackBarLabel trackBarLabel18 = new DevExpress.XtraEditors.Repository.TrackBarLabel();
            DevExpress.XtraEditors.Repository.TrackBarLabel trackBarLabel19 = new DevExpress.XtraEditors.Repository.TrackBarLabel();
            DevExpress.XtraEditors.Repository.TrackBarLabel trackBarLabel20 = new DevExpress.XtraEditors.Repository.TrackBarLabel();
            DevExpress.XtraEditors.Repository.TrackBarLabel trackBarLabel21 = new DevExpress.XtraEditors.Repository.TrackBarLabel();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.bindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.bandedGridView = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.gridBandPozycja = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colLp = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colIdMaterialu = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colNazwa = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBandPrzed = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colNettoPrzed = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colBruttoPrzed = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBandMnoznik = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colMnoznik = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBandPo = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colNettoPo = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colBruttoPo = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.panelPrzyciski = new CommonControls.TortazoPanel();
            this.btnAnuluj = new CommonControls.TortazoButton();
            this.btnZapisz = new CommonControls.TortazoButton();
            this.header = new CommonControls.TortazoHeader();
            this.txtMnoznik = new DevExpress.XtraEditors.TextEdit();
            this.lblMnoznik = new CommonControls.TortazoLabel();
            this.lblSposobLiczenia = new CommonControls.TortazoLabel();
            this.cbSposobLiczenia = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.cbKierunek = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.lblKierunek = new CommonControls.TortazoLabel();
            this.btnPrzywroc = new CommonControls.TortazoButton();
            this.cbRodzajCeny = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.lblRodzajCeny = new CommonControls.TortazoLabel();
            this.btnRodzajCeny = new CommonControls.TortazoButton();
            this.cbTrybZmiany = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.lblTrybZmiany = new CommonControls.TortazoLabel();
            this.panelMnoznik = new System.Windows.Forms.Panel();
            this.panelRodzajCeny = new System.Windows.Forms.Panel();
            this.panelSuwak = new System.Windows.Forms.Panel();
            this.lblSuwak = new CommonControls.TortazoLabel();
            this.trackBarZmiana = new DevExpress.XtraEditors.TrackBarControl();
            this.panelTryb = new System.Windows.Forms.Panel();
            this.panelKierunek = new System.Windows.Forms.Panel();
            this.panelSiatka = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bandedGridView)).BeginInit();
            this.panelPrzyciski.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMnoznik.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbSposobLiczenia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbKierunek.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbRodzajCeny.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbTrybZmiany.Properties)).BeginInit();
            this.panelMnoznik.SuspendLayout();
            this.panelRodzajCeny.SuspendLayout();
            this.panelSuwak.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarZmiana)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarZmiana.Properties)).BeginInit();
            this.panelTryb.SuspendLayout();
            this.panelKierunek.SuspendLayout();
            this.panelSiatka.SuspendLayout();
            this.SuspendLayout();
            // 
            // gridControl
            // 
            this.gridControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControl.DataSource = this.bindingSource;
            this.gridControl.Location = new System.Drawing.Point(12, 3);
            this.gridControl.MainView = this.bandedGridView;
            this.gridControl.Name = "rs";
            this.gridControl.Size = new System.Drawing.Size(1090, 266);
            this.gridControl.TabIndex = 2;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.bandedGridView});
            // 
            // bindingSource
            // 
            this.bindingSource.DataSource = typeof(PozycjaPrzeliczeniaCen);
            // 
            // bandedGridView
            // 
            this.bandedGridView.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBandPozycja,
            this.gridBandPrzed,
            this.gridBandMnoznik,
            this.gridBandPo});
            this.bandedGridView.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.colLp,
            this.colIdMaterialu,
            this.colNazwa,
            this.colNettoPrzed,
            this.colBruttoPrzed,
            this.colMnoznik,
            this.colNettoPo,
            this.colBruttoPo});
            this.bandedGridView.GridControl = this.gridControl;
            this.bandedGridView.Name = "gridView1";
            this.bandedGridView.OptionsBehavior.Editable = false;
            this.bandedGridView.OptionsBehavior.ReadOnly = true;
            this.bandedGridView.RowHeight = 25;
            this.bandedGridView.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.bandedGridView_RowCellStyle);
            this.bandedGridView.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.bandedGridView_CustomUnboundColumnData);
            // 
            // gridBandPozycja
            // 
            this.gridBandPozycja.Columns.Add(this.colLp);
            this.gridBandPozycja.Columns.Add(this.colIdMaterialu);
            this.gridBandPozycja.Columns.Add(this.colNazwa);
            this.gridBandPozycja.Name = "gridColumn1";
            this.gridBandPozycja.VisibleIndex = 0;
            this.gridBandPozycja.Width = 352;
            // 
            // colLp
            // 
            this.colLp.AppearanceCell.Options.UseTextOptions = true;
            this.colLp.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colLp.AppearanceHeader.Options.UseTextOptions = true;
            this.colLp.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colLp.Caption = "LP.";
            this.colLp.FieldName = "Lp";
            this.colLp.Name = "gridColumn5";
            this.colLp.Visible = true;
            this.colLp.Width = 50;
            // 
            // colIdMaterialu
            // 
            this.colIdMaterialu.AppearanceCell.Options.UseTextOptions = true;
            this.colIdMaterialu.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colIdMaterialu.AppearanceHeader.Options.UseTextOptions = true;
            this.colIdMaterialu.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colIdMaterialu.Caption = (catalog)._527;
            this.colIdMaterialu.DisplayFormat.FormatString = (catalog)._532;
            this.colIdMaterialu.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colIdMaterialu.FieldName = (catalog)._535;
            this.colIdMaterialu.Name = "gridColumn10";
            this.colIdMaterialu.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
            this.colIdMaterialu.Visible = true;
            this.colIdMaterialu.Width = 60;
            // 
            // colNazwa
            // 
            this.colNazwa.Caption = (catalog)._536;
            this.colNazwa.FieldName = "CenaPrzed.Nazwa";
            this.colNazwa.Name = "gridColumn13";
            this.colNazwa.Visible = true;
            this.colNazwa.Width = 242;
            // 
            // gridBandPrzed
            // 
            this.gridBandPrzed.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBandPrzed.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBandPrzed.Caption = (catalog)._537;
            this.gridBandPrzed.Columns.Add(this.colNettoPrzed);
            this.gridBandPrzed.Columns.Add(this.colBruttoPrzed);
            this.gridBandPrzed.Name = "gridBand2";
            this.gridBandPrzed.OptionsBand.FixedWidth = true;
            this.gridBandPrzed.VisibleIndex = 1;
            this.gridBandPrzed.Width = 200;
            // 
            // colNettoPrzed
            // 
            this.colNettoPrzed.AppearanceCell.Options.UseTextOptions = true;
            this.colNettoPrzed.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colNettoPrzed.AppearanceHeader.Options.UseTextOptions = true;
            this.colNettoPrzed.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colNettoPrzed.Caption = (catalog)._538;
            this.colNettoPrzed.DisplayFormat.FormatString = (catalog)._6293;
            this.colNettoPrzed.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colNettoPrzed.FieldName = "CenaPrzed.CenaNetto";
            this.colNettoPrzed.Name = "gridColumn11";
            this.colNettoPrzed.Visible = true;
            this.colNettoPrzed.Width = 100;
            // 
            // colBruttoPrzed
            // 
            this.colBruttoPrzed.AppearanceCell.Options.UseTextOptions = true;
            this.colBruttoPrzed.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colBruttoPrzed.AppearanceHeader.Options.UseTextOptions = true;
            this.colBruttoPrzed.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colBruttoPrzed.Caption = (catalog)._4173;
            this.colBruttoPrzed.DisplayFormat.FormatString = (catalog)._6293;
            this.colBruttoPrzed.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBruttoPrzed.FieldName = "CenaPrzed.CenaBrutto";
            this.colBruttoPrzed.Name = "gridColumn14";
            this.colBruttoPrzed.Visible = true;
            this.colBruttoPrzed.Width = 100;
            // 
            // gridBandMnoznik
            // 
            this.gridBandMnoznik.Columns.Add(this.colMnoznik);
            this.gridBandMnoznik.Name = "gridBand3";
            this.gridBandMnoznik.OptionsBand.FixedWidth = true;
            this.gridBandMnoznik.VisibleIndex = 2;
            this.gridBandMnoznik.Width = 80;
            // 
            // colMnoznik
            // 
            this.colMnoznik.AppearanceCell.Options.UseTextOptions = true;
            this.colMnoznik.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colMnoznik.AppearanceHeader.Options.UseTextOptions = true;
            this.colMnoznik.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colMnoznik.Caption = "Mnożnik netto";
            this.colMnoznik.DisplayFormat.FormatString = (catalog)._6273;
            this.colMnoznik.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colMnoznik.FieldName = "WymaganaLiczebnik";
            this.colMnoznik.Name = "gridColumn12";
            this.colMnoznik.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.colMnoznik.Visible = true;
            this.colMnoznik.Width = 80;
            // 
            // gridBandPo
            // 
            this.gridBandPo.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBandPo.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBandPo.Caption = (catalog)._3097;
            this.gridBandPo.Columns.Add(this.colNettoPo);
            this.gridBandPo.Columns.Add(this.colBruttoPo);
            this.gridBandPo.Name = "gridBand4";
            this.gridBandPo.OptionsBand.FixedWidth = true;
            this.gridBandPo.VisibleIndex = 3;
            this.gridBandPo.Width = 200;
            // 
            // colNettoPo
            // 
            this.colNettoPo.AppearanceCell.Options.UseTextOptions = true;
            this.colNettoPo.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colNettoPo.AppearanceHeader.Options.UseTextOptions = true;
            this.colNettoPo.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colNettoPo.Caption = (catalog)._538;
            this.colNettoPo.DisplayFormat.FormatString = (catalog)._6293;
            this.colNettoPo.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colNettoPo.FieldName = "CenaPo.CenaNetto";
            this.colNettoPo.Name = "gridColumn15";
            this.colNettoPo.Visible = true;
            this.colNettoPo.Width = 100;
            // 
            // colBruttoPo
            // 
            this.colBruttoPo.AppearanceCell.Options.UseTextOptions = true;
            this.colBruttoPo.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colBruttoPo.AppearanceHeader.Options.UseTextOptions = true;
            this.colBruttoPo.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colBruttoPo.Caption = (catalog)._4173;
            this.colBruttoPo.DisplayFormat.FormatString = (catalog)._6293;
            this.colBruttoPo.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBruttoPo.FieldName = "CenaPo.CenaBrutto";
            this.colBruttoPo.Name = "gridColumn16";
            this.colBruttoPo.Visible = true;
            this.colBruttoPo.Width = 100;
            // 
            // panelPrzyciski
            // 
            this.panelPrzyciski.Controls.Add(this.btnAnuluj);
            this.panelPrzyciski.Controls.Add(this.btnZapisz);
            this.panelPrzyciski.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelPrzyciski.Location = new System.Drawing.Point(0, 658);
            this.panelPrzyciski.Name = "rt";
            this.panelPrzyciski.Size = new System.Drawing.Size(1114, 40);
            this.panelPrzyciski.TabIndex = 6;
            // 
            // btnAnuluj
            // 
            this.btnAnuluj.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAnuluj.Location = new System.Drawing.Point(1027, 3);
            this.btnAnuluj.Name = "obroRel1";
            this.btnAnuluj.Size = new System.Drawing.Size(75, 25);
            this.btnAnuluj.TabIndex = 1;
            this.btnAnuluj.Text = (catalog)._3450;
            this.btnAnuluj.Click += new System.EventHandler(this.btnAnuluj_Click);
            // 
            // btnZapisz
            // 
            this.btnZapisz.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnZapisz.Location = new System.Drawing.Point(949, 3);
            this.btnZapisz.Name = "obroRel2";
            this.btnZapisz.Size = new System.Drawing.Size(75, 25);
            this.btnZapisz.TabIndex = 0;
            this.btnZapisz.Text = (catalog)._5555;
            this.btnZapisz.Click += new System.EventHandler(this.btnZapisz_Click);
            // 
            // header
            // 
            this.header.BackColor = System.Drawing.Color.Transparent;
            this.header.Dock = System.Windows.Forms.DockStyle.Top;
            this.header.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.header.Location = new System.Drawing.Point(0, 0);
            this.header.Name = "tortazoHeader1";
            this.header.Size = new System.Drawing.Size(1114, 84);
            this.header.TabIndex = 7;
            this.header.Text = (catalog)._4584;
            // 
            // txtMnoznik
            // 
            this.txtMnoznik.EditValue = 1m;
            this.txtMnoznik.Location = new System.Drawing.Point(146, 3);
            this.txtMnoznik.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.txtMnoznik.Name = "textEdit4";
            this.txtMnoznik.Properties.Appearance.Options.UseTextOptions = true;
            this.txtMnoznik.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtMnoznik.Properties.Mask.EditMask = (catalog)._6273;
            this.txtMnoznik.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtMnoznik.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtMnoznik.Properties.MaxLength = 20;
            this.txtMnoznik.Size = new System.Drawing.Size(150, 20);
            this.txtMnoznik.TabIndex = 9;
            this.txtMnoznik.EditValueChanged += new System.EventHandler(this.txtMnoznik_EditValueChanged);
            this.txtMnoznik.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMnoznik_KeyDown);
            this.txtMnoznik.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtMnoznik_KeyUp);
            // 
            // lblMnoznik
            // 
            this.lblMnoznik.Location = new System.Drawing.Point(15, 6);
            this.lblMnoznik.Name = "tortazoLabel8";
            this.lblMnoznik.Size = new System.Drawing.Size(38, 13);
            this.lblMnoznik.TabIndex = 8;
            this.lblMnoznik.Text = (catalog)._4036;
            // 
            // lblSposobLiczenia
            // 
            this.lblSposobLiczenia.Location = new System.Drawing.Point(15, 29);
            this.lblSposobLiczenia.Name = "tortazoLabel1";
            this.lblSposobLiczenia.Size = new System.Drawing.Size(72, 13);
            this.lblSposobLiczenia.TabIndex = 10;
            this.lblSposobLiczenia.Text = (catalog)._4705;
            // 
            // cbSposobLiczenia
            // 
            this.cbSposobLiczenia.EditValue = 0;
            this.cbSposobLiczenia.Location = new System.Drawing.Point(146, 26);
            this.cbSposobLiczenia.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.cbSposobLiczenia.Name = "imageComboBoxEdit1";
            this.cbSposobLiczenia.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbSposobLiczenia.Properties.DropDownItemHeight = 20;
            this.cbSposobLiczenia.Properties.DropDownRows = 20;
            this.cbSposobLiczenia.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem((catalog)._4881, 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem((catalog)._4519, 1, -1)});
            this.cbSposobLiczenia.Size = new System.Drawing.Size(150, 20);
            this.cbSposobLiczenia.TabIndex = 11;
            this.cbSposobLiczenia.EditValueChanged += new System.EventHandler(this.cbSposobLiczenia_EditValueChanged);
            // 
            // cbKierunek
            // 
            this.cbKierunek.EditValue = "Netto";
            this.cbKierunek.Location = new System.Drawing.Point(146, 0);
            this.cbKierunek.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.cbKierunek.Name = "imageComboBoxEdit2";
            this.cbKierunek.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbKierunek.Properties.DropDownItemHeight = 20;
            this.cbKierunek.Properties.DropDownRows = 20;
            this.cbKierunek.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem((catalog)._4032, "Netto", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem((catalog)._4003, "Brutto", -1)});
            this.cbKierunek.Size = new System.Drawing.Size(150, 20);
            this.cbKierunek.TabIndex = 13;
            this.cbKierunek.EditValueChanged += new System.EventHandler(this.cbKierunek_EditValueChanged);
            // 
            // lblKierunek
            // 
            this.lblKierunek.Location = new System.Drawing.Point(15, 3);
            this.lblKierunek.Name = "tortazoLabel2";
            this.lblKierunek.Size = new System.Drawing.Size(37, 13);
            this.lblKierunek.TabIndex = 12;
            this.lblKierunek.Text = (catalog)._5527;
            // 
            // btnPrzywroc
            // 
            this.btnPrzywroc.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject((catalog)._5545)));
            this.btnPrzywroc.Location = new System.Drawing.Point(146, 23);
            this.btnPrzywroc.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.btnPrzywroc.Name = "simpleButton1";
            this.btnPrzywroc.Size = new System.Drawing.Size(150, 23);
            this.btnPrzywroc.TabIndex = 14;
            this.btnPrzywroc.Text = (catalog)._3169;
            this.btnPrzywroc.Click += new System.EventHandler(this.btnPrzywroc_Click);
            // 
            // cbRodzajCeny
            // 
            this.cbRodzajCeny.EditValue = 0;
            this.cbRodzajCeny.Location = new System.Drawing.Point(146, 3);
            this.cbRodzajCeny.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.cbRodzajCeny.Name = "imageComboBoxEdit1";
            this.cbRodzajCeny.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbRodzajCeny.Properties.DropDownItemHeight = 20;
            this.cbRodzajCeny.Properties.DropDownRows = 20;
            this.cbRodzajCeny.Size = new System.Drawing.Size(306, 20);
            this.cbRodzajCeny.TabIndex = 15;
            // 
            // lblRodzajCeny
            // 
            this.lblRodzajCeny.Location = new System.Drawing.Point(15, 6);
            this.lblRodzajCeny.Name = "tortazoLabel3";
            this.lblRodzajCeny.Size = new System.Drawing.Size(125, 13);
            this.lblRodzajCeny.TabIndex = 16;
            this.lblRodzajCeny.Text = (catalog)._4029;
            // 
            // btnRodzajCeny
            // 
            this.btnRodzajCeny.Location = new System.Drawing.Point(146, 26);
            this.btnRodzajCeny.Name = "obroRel1";
            this.btnRodzajCeny.Size = new System.Drawing.Size(198, 40);
            this.btnRodzajCeny.TabIndex = 17;
            this.btnRodzajCeny.Text = (catalog)._334;
            this.btnRodzajCeny.Click += new System.EventHandler(this.btnRodzajCeny_Click);
            // 
            // cbTrybZmiany
            // 
            this.cbTrybZmiany.EditValue = 1;
            this.cbTrybZmiany.Location = new System.Drawing.Point(146, 4);
            this.cbTrybZmiany.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.cbTrybZmiany.Name = "imageComboBoxEdit1";
            this.cbTrybZmiany.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbTrybZmiany.Properties.DropDownItemHeight = 20;
            this.cbTrybZmiany.Properties.DropDownRows = 20;
            this.cbTrybZmiany.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem((catalog)._4179, 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem((catalog)._3890, 1, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem((catalog)._3233, 2, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem((catalog)._3263, 3, -1)});
            this.cbTrybZmiany.Size = new System.Drawing.Size(306, 20);
            this.cbTrybZmiany.TabIndex = 18;
            this.cbTrybZmiany.SelectedValueChanged += new System.EventHandler(this.cbTrybZmiany_SelectedValueChanged);
            // 
            // lblTrybZmiany
            // 
            this.lblTrybZmiany.Location = new System.Drawing.Point(15, 7);
            this.lblTrybZmiany.Name = "tortazoLabel4";
            this.lblTrybZmiany.Size = new System.Drawing.Size(69, 13);
            this.lblTrybZmiany.TabIndex = 19;
            this.lblTrybZmiany.Text = (catalog)._4166;
            // 
            // panelMnoznik
            // 
            this.panelMnoznik.Controls.Add(this.cbSposobLiczenia);
            this.panelMnoznik.Controls.Add(this.lblSposobLiczenia);
            this.panelMnoznik.Controls.Add(this.txtMnoznik);
            this.panelMnoznik.Controls.Add(this.lblMnoznik);
            this.panelMnoznik.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelMnoznik.Location = new System.Drawing.Point(0, 112);
            this.panelMnoznik.Name = "panel1";
            this.panelMnoznik.Size = new System.Drawing.Size(1114, 49);
            this.panelMnoznik.TabIndex = 20;
            // 
            // panelRodzajCeny
            // 
            this.panelRodzajCeny.Controls.Add(this.lblRodzajCeny);
            this.panelRodzajCeny.Controls.Add(this.cbRodzajCeny);
            this.panelRodzajCeny.Controls.Add(this.btnRodzajCeny);
            this.panelRodzajCeny.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelRodzajCeny.Location = new System.Drawing.Point(0, 211);
            this.panelRodzajCeny.Name = "panel2";
            this.panelRodzajCeny.Size = new System.Drawing.Size(1114, 70);
            this.panelRodzajCeny.TabIndex = 21;
            this.panelRodzajCeny.Visible = false;
            // 
            // panelSuwak
            // 
            this.panelSuwak.Controls.Add(this.lblSuwak);
            this.panelSuwak.Controls.Add(this.trackBarZmiana);
            this.panelSuwak.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelSuwak.Location = new System.Drawing.Point(0, 281);
            this.panelSuwak.Name = "panel3";
            this.panelSuwak.Size = new System.Drawing.Size(1114, 102);
            this.panelSuwak.TabIndex = 22;
            // 
            // lblSuwak
            // 
            this.lblSuwak.Location = new System.Drawing.Point(15, 3);
            this.lblSuwak.Name = "tortazoLabel6";
            this.lblSuwak.Size = new System.Drawing.Size(119, 13);
            this.lblSuwak.TabIndex = 24;
            this.lblSuwak.Text = (catalog)._222;
            // 
            // trackBarZmiana
            // 
            this.trackBarZmiana.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.trackBarZmiana.Location = new System.Drawing.Point(15, 24);
            this.trackBarZmiana.Name = "trackBarControl1";
            this.trackBarZmiana.Properties.AllowMouseWheel = false;
            this.trackBarZmiana.Properties.LabelAppearance.Options.UseTextOptions = true;
            this.trackBarZmiana.Properties.LabelAppearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            trackBarLabel1.Label = (catalog)._2458;
            trackBarLabel1.Value = -20;
            trackBarLabel2.Label = (catalog)._5760;
            trackBarLabel2.Value = -18;
            trackBarLabel3.Label = "16%";
            trackBarLabel3.Value = -16;
            trackBarLabel4.Label = (catalog)._4436;
            trackBarLabel4.Value = -14;
            trackBarLabel5.Label = (catalog)._2312;
            trackBarLabel5.Value = -12;
            trackBarLabel6.Label = (catalog)._6142;
            trackBarLabel6.Value = -10;
            trackBarLabel7.Label = (catalog)._3179;
            trackBarLabel7.Value = -8;
            trackBarLabel8.Label = (catalog)._5013;
            trackBarLabel8.Value = -6;
            trackBarLabel9.Label = (catalog)._1192;
            trackBarLabel9.Value = -4;
            trackBarLabel10.Label = "8%";
            trackBarLabel10.Value = -2;
            trackBarLabel11.Label = (catalog)._5910;
            trackBarLabel12.Label = "4%";
            trackBarLabel12.Value = 2;
            trackBarLabel13.Label = "6%";
            trackBarLabel13.Value = 4;
            trackBarLabel14.Label = (catalog)._1834;
            trackBarLabel14.Value = 6;
            trackBarLabel15.Label = (catalog)._4453;
            trackBarLabel15.Value = 8;
            trackBarLabel16.Label = (catalog)._3947;
            trackBarLabel16.Value = 10;
            trackBarLabel17.Label = (catalog)._358;
            trackBarLabel17.Value = 12;
            trackBarLabel18.Label = "16%";
            trackBarLabel18.Value = 14;
            trackBarLabel19.Label = (catalog)._2537;
            trackBarLabel19.Value = 16;
            trackBarLabel20.Label = (catalog)._4589;
            trackBarLabel20.Value = 18;
            trackBarLabel21.Label = "20%";
            trackBarLabel21.Value = 20;
            this.trackBarZmiana.Properties.Labels.AddRange(new DevExpress.XtraEditors.Repository.TrackBarLabel[] {
            trackBarLabel1,
            trackBarLabel2,
            trackBarLabel3,
            trackBarLabel4,
            trackBarLabel5,
            trackBarLabel6,
            trackBarLabel7,
            trackBarLabel8,
            trackBarLabel9,
            trackBarLabel10,
            trackBarLabel11,
            trackBarLabel12,
            trackBarLabel13,
            trackBarLabel14,
            trackBarLabel15,
            trackBarLabel16,
            trackBarLabel17,
            trackBarLabel18,
            trackBarLabel19,
            trackBarLabel20,
            trackBarLabel21});
            this.trackBarZmiana.Properties.LargeChange = 1;
            this.trackBarZmiana.Properties.Maximum = 20;
            this.trackBarZmiana.Properties.Minimum = -20;
            this.trackBarZmiana.Properties.ShowLabels = true;
            this.trackBarZmiana.Size = new System.Drawing.Size(1087, 72);
            this.trackBarZmiana.TabIndex = 23;
            this.trackBarZmiana.Value = 0;
            this.trackBarZmiana.EditValueChanged += new System.EventHandler(this.trackBarZmiana_EditValueChanged);
            // 
            // panelTryb
            // 
            this.panelTryb.Controls.Add(this.cbTrybZmiany);
            this.panelTryb.Controls.Add(this.lblTrybZmiany);
            this.panelTryb.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTryb.Location = new System.Drawing.Point(0, 84);
            this.panelTryb.Name = "panel4";
            this.panelTryb.Size = new System.Drawing.Size(1114, 28);
            this.panelTryb.TabIndex = 23;
            // 
            // panelKierunek
            // 
            this.panelKierunek.Controls.Add(this.cbKierunek);
            this.panelKierunek.Controls.Add(this.btnPrzywroc);
            this.panelKierunek.Controls.Add(this.lblKierunek);
            this.panelKierunek.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelKierunek.Location = new System.Drawing.Point(0, 161);
            this.panelKierunek.Name = "panel5";
            this.panelKierunek.Size = new System.Drawing.Size(1114, 50);
            this.panelKierunek.TabIndex = 24;
            // 
            // panelSiatka
            // 
            this.panelSiatka.Controls.Add(this.gridControl);
            this.panelSiatka.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelSiatka.Location = new System.Drawing.Point(0, 383);
            this.panelSiatka.Name = "panel6";
            this.panelSiatka.Size = new System.Drawing.Size(1114, 275);
            this.panelSiatka.TabIndex = 25;
            // 
            // FZmianaCen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1114, 698);
            this.Controls.Add(this.panelSiatka);
            this.Controls.Add(this.panelSuwak);
            this.Controls.Add(this.panelRodzajCeny);
            this.Controls.Add(this.panelKierunek);
            this.Controls.Add(this.panelMnoznik);
            this.Controls.Add(this.panelPrzyciski);
            this.Controls.Add(this.panelTryb);
            this.Controls.Add(this.header);
            this.MinimumSize = new System.Drawing.Size(800, 600);
            this.Name = "FZmianaCen";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = (catalog)._4584;
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bandedGridView)).EndInit();
            this.panelPrzyciski.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtMnoznik.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbSposobLiczenia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbKierunek.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbRodzajCeny.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbTrybZmiany.Properties)).EndInit();
            this.panelMnoznik.ResumeLayout(false);
            this.panelMnoznik.PerformLayout();
            this.panelRodzajCeny.ResumeLayout(false);
            this.panelRodzajCeny.PerformLayout();
            this.panelSuwak.ResumeLayout(false);
            this.panelSuwak.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarZmiana.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarZmiana)).EndInit();
            this.panelTryb.ResumeLayout(false);
            this.panelTryb.PerformLayout();
            this.panelKierunek.ResumeLayout(false);
            this.panelKierunek.PerformLayout();
            this.panelSiatka.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        /// <summary>
        /// Used as the predicate for Single in the RodzajCeny getter. It compares only the Guid.
        /// </summary>
        private Boolean CzyWybranyRodzajCeny(IRodzajCeny rodzajCeny)
        {
            return rodzajCeny.Guid == idRodzajuCeny;
        }
    }
}
