/*
 * Splits one VAT transaction into two parts inside a dialog form and shows both parts in a
 * read-only banded grid. A caller passes the transaction and its document to PodzielTransakcje,
 * which stores both and runs an opening 50% split. After that, each key release in the percentage
 * box or the amount box reruns WyliczenieTransakcji with only that input. Each run builds two new
 * TransakcjaVAT objects, divides the leading value (gross or net, depending on the document's
 * calculation mode), and completes both parts through PrzeliczenieTransakcji. It then echoes the
 * value into the other input box and rebinds the grid. The caller reads the two parts from
 * Transakcja1 and Transakcja2.
 */
#region using

using System;
using System.ComponentModel;
using BaseClasses.Helpers;
using DatabaseLibraries.DatabaseObjectProvider.RejestrVAT;
using DevExpress.Utils;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using BaseClasses;
using BaseClasses.Enums;
using BaseClasses.PriceComputator;
using CommonControls;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.BandedGrid;
using System.Drawing;
using System.Windows.Forms;

#endregion

namespace DialogsCommon.Panels
{
    /// <summary>
    /// State shared by the entry point, the key handlers and the grid binding: the original
    /// transaction, its document and the two computed parts.
    /// </summary>
    public class FPodzial : FExtendedForm
    {
        #region constructors

        public FPodzial()
        {
            // Both boxes start at 50, but no split exists until PodzielTransakcje runs, so
            // Transakcja1 and Transakcja2 are null until then.
            InitializeComponent();
        }

        #endregion

        #region properties

        /// <summary>
        /// Supplies the calculation mode, the currency symbol and the exchange rate that every
        /// recalculation reads.
        /// </summary>
        private IDokumentRejestruVAT _dokument;
        /// <summary>
        /// The original transaction; its values are read on every recalculation, but this form
        /// never writes to it.
        /// </summary>
        private TransakcjaVAT _transakcja;
        private TransakcjaVAT _transakcja1;
        private TransakcjaVAT _transakcja2;

        /// <summary>
        /// First part of the split, replaced on every recalculation; read this after the dialog
        /// closes, not a reference kept earlier.
        /// </summary>
        public TransakcjaVAT Transakcja1
        {
            get { return _transakcja1; }
        }

        private void SetTransakcja1(TransakcjaVAT value)
        {
            _transakcja1 = value;
        }

        /// <summary>
        /// Second part, holding the remainder of the original; also replaced on every
        /// recalculation.
        /// </summary>
        public TransakcjaVAT Transakcja2
        {
            get { return _transakcja2; }
        }

        private void SetTransakcja2(TransakcjaVAT value)
        {
            _transakcja2 = value;
        }

        #endregion

        #region events

        private void CancelButtonClick(object sender, EventArgs e)
        {
            CommandCancel();
        }

        private void OkButtonClick(object sender, EventArgs e)
        {
            CommandSave();
        }

        /// <summary>
        /// KeyUp fires on every key release, including arrows and Tab, so the split is rebuilt from
        /// whatever the box holds at that moment.
        /// </summary>
        private void CheckEditProcInputEdit1KeyUp(object sender, KeyEventArgs e)
        {
            // A value that cannot be read as a number falls back to 1 (percent) through the
            // default argument.
            WyliczenieTransakcji(DataGettingHelper.ToDecimal(textEditProcInput1.EditValue, decimal.One, 2), null);
        }

        /// <summary>
        /// Passes the value as kwota, so the percentage box is recomputed from the amount rather
        /// than the other way round.
        /// </summary>
        private void CheckEditProcInputEdit2KeyUp(object sender, KeyEventArgs e)
        {
            // An amount that cannot be read falls back to 1 through the default argument.
            WyliczenieTransakcji(null, DataGettingHelper.ToDecimal(textEditProcInput2.EditValue, decimal.One, 2));
        }

        #endregion

        #region methods

        /// <summary>
        /// Empty on purpose for this form: the split parts are read from Transakcja1 and
        /// Transakcja2 by the caller.
        /// </summary>
        protected override void DocumentSave()
        {
            
        }

        /// <summary>
        /// Entry point; must be called before the dialog is shown, since the key handlers use the
        /// stored transaction and document and would fail on null.
        /// </summary>
        public void PodzielTransakcje(TransakcjaVAT transakcja, IDokumentRejestruVAT dokumentKsiegowy)
        {
            // Opens with an even split, matching the 50 shown in both input boxes.
            int procent = 50;
            // Both fields must be stored before the first split, because WyliczenieTransakcji and
            // PrzeliczenieTransakcji read them.
            _transakcja = transakcja;
            _dokument = dokumentKsiegowy;

            // The band caption carries the document currency symbol, so it must be set before the
            // grid is shown.
            bandedGridBand2.Caption = "Waluta obca: " + dokumentKsiegowy.WalutaSymbol;
            // The opening split also overwrites the amount box with the first part's leading
            // value, replacing the designer's 50.
            WyliczenieTransakcji(procent, null);
        }

        /// <summary>
        /// Rebuilds both parts from scratch on every call, taking exactly one of the two inputs: a
        /// percentage of the original, or an amount for the first part. With both null the first
        /// part keeps default values and the second takes the whole original.
        /// </summary>
        private void WyliczenieTransakcji(decimal? procent, decimal? kwota)
        {
            // New objects on every run mean that neither the grid nor the properties keep parts
            // from an earlier keystroke; any field not copied below keeps the new object's
            // default.
            SetTransakcja1(new TransakcjaVAT());
            SetTransakcja2(new TransakcjaVAT());
            // Both parts copy the same identifying fields from the original, so only the amounts
            // and the inclusion flag differ between the parts and from each other.
            Transakcja1.Dokument = _transakcja.Dokument;
            Transakcja1.Stawka = _transakcja.Stawka;
            Transakcja1.TransakcjaRodzaj = _transakcja.TransakcjaRodzaj;
            Transakcja1.TransakcjaPoleJPK = _transakcja.TransakcjaPoleJPK;
            // Only the first part is marked to be included; the second is created with this flag
            // off.
            Transakcja1.UwzglednijPozycje = true;
            Transakcja1.GuidDokumentu = _transakcja.GuidDokumentu;

            Transakcja2.Dokument = _transakcja.Dokument;
            Transakcja2.Stawka = _transakcja.Stawka;
            Transakcja2.TransakcjaRodzaj = _transakcja.TransakcjaRodzaj;
            Transakcja2.TransakcjaPoleJPK = _transakcja.TransakcjaPoleJPK;
            Transakcja2.UwzglednijPozycje = false;
            Transakcja2.GuidDokumentu = _transakcja.GuidDokumentu;

            //podzia³ na transakcje

            if (_dokument.SposobLiczenia == SposobPrzeliczenia.OdBrutto)
            {
                // The percentage wins when both inputs are given. For example, a gross of 200.00
                // at 30 gives 60.00 for the first part and 140.00 for the second.
                if (procent.HasValue)
                {
                    Transakcja1.WartoscBrutto = Zaokraglanie.DecimalRound(_transakcja.WartoscBrutto*procent.Value/100, 2);
                }
                else if (kwota.HasValue)
                {
                    // A typed amount is only rounded, not bounded, so a value above the original
                    // gross leaves a negative remainder in the second part.
                    Transakcja1.WartoscBrutto = Zaokraglanie.DecimalRound(kwota.Value, 2);
                }
                // The second part always takes the remainder, not its own rounded share, so the
                // two gross values sum exactly to the original; e.g. 100.01 at 50% gives 50.01
                // (rounded half) and 50.00.
                Transakcja2.WartoscBrutto = _transakcja.WartoscBrutto - Transakcja1.WartoscBrutto;
            }
            else
            {
                // Every mode other than OdBrutto, Recznie included, splits net instead. For
                // example, a net of 80.00 at 25 gives 20.00 and 60.00.
                if (procent.HasValue)
                {
                    Transakcja1.WartoscNetto = Zaokraglanie.DecimalRound(_transakcja.WartoscNetto*procent.Value/100, 2);
                }
                else if (kwota.HasValue)
                {
                    Transakcja1.WartoscNetto = Zaokraglanie.DecimalRound(kwota.Value, 2);
                }
                // Same remainder rule on net: the two net values always add up to the original
                // net, whatever rounding the first part received.
                Transakcja2.WartoscNetto = _transakcja.WartoscNetto - Transakcja1.WartoscNetto;
            }
            
            // Each part is recalculated after the split, so the split value drives the other two
            // amounts of that part.
            PrzeliczenieTransakcji(Transakcja1);
            PrzeliczenieTransakcji(Transakcja2);


            //wyœwietlenie procentowe
            if (procent.HasValue)
            {
                if (_dokument.SposobLiczenia == SposobPrzeliczenia.OdBrutto)
                {
                    // After a percentage split the computed first-part amount is written into the
                    // amount box so both inputs stay in step.
                    textEditProcInput2.EditValue = Transakcja1.WartoscBrutto;
                }
                else
                {
                    textEditProcInput2.EditValue = Transakcja1.WartoscNetto;
                }
            }
            else
            {
                if (_dokument.SposobLiczenia == SposobPrzeliczenia.OdBrutto)
                {
                    // Reverse display: the amount the user typed is shown back as a whole
                    // percentage of the original gross. A zero original gross makes this division
                    // throw.
                    textEditProcInput1.EditValue = Zaokraglanie.DecimalRound(100*Transakcja1.WartoscBrutto/_transakcja.WartoscBrutto, 0);
                }
                else
                {
                    // Whole-percentage echo of the typed net amount; a zero original net makes
                    // this division throw.
                    textEditProcInput1.EditValue = Zaokraglanie.DecimalRound(100 * Transakcja1.WartoscNetto / _transakcja.WartoscNetto, 0);
                }
            }


            //zrobienie danych na gridzie
            gridControl.DataSource = new[] {Transakcja1, Transakcja2};
            // Refits the column widths to the newly bound values on each run.
            bandedGridView.BestFitColumns();
        }

        /// <summary>
        /// Completes one part from its split value: it recalculates net and gross for the
        /// document's mode, derives VAT, and then fills the home-currency triple by one of two
        /// conversion rules or by a plain copy.
        /// </summary>
        private void PrzeliczenieTransakcji(TransakcjaVAT transakcja)
        {
            // In this mode the split values are left as they are, with no net/gross recalculation;
            // home-currency values are copied only for a home-currency document, otherwise they
            // stay at whatever the new TransakcjaVAT holds.
            if (_dokument.SposobLiczenia == SposobPrzeliczenia.Recznie)
            {
                if (Waluty.WalutaObca(_dokument.WalutaSymbol) == false)
                {
                    transakcja.WartoscNettoPLN = transakcja.WartoscNetto;
                    transakcja.WartoscBruttoPLN = transakcja.WartoscBrutto;
                    transakcja.WartoscVatPLN = transakcja.WartoscVat;
                }
                // Returns before VAT is set, so in this mode WartoscVat keeps the new part's
                // default, and that default is what gets copied to WartoscVatPLN.
                return;
            }


            // pocz¹tkowe przeliczenie transakcji

            var cena = LicznikCen.PrzeliczCeny(
                _dokument.SposobLiczenia == SposobPrzeliczenia.OdBrutto ? SposobLiczenia.PoCenachBrutto : SposobLiczenia.PoCenachNetto, transakcja.WartoscNetto, transakcja.WartoscBrutto, transakcja.Stawka,
                0);
            // Both results replace the part's values, so the value that the split left at its
            // default is filled in here from the split value and the rate.
            transakcja.WartoscNetto = cena.Netto;
            transakcja.WartoscBrutto = cena.Brutto;

            // VAT is always derived as gross minus net after recalculation, so net + VAT = gross
            // holds exactly for each part.
            transakcja.WartoscVat = Zaokraglanie.DecimalRound(transakcja.WartoscBrutto - transakcja.WartoscNetto, 2);

            if (Waluty.WalutaObca(_dokument.WalutaSymbol))
            {
                // Here net and gross are converted separately and then recomputed together from
                // the rate, so the home-currency VAT again equals gross minus net of the converted
                // values.
                if (CCommonSettings.SposobPrzeliczeniaNaPLN == SposobPrzeliczeniaNaPLN.PrzeliczeniePodstawyOpodatkowania)
                {
                    decimal nettoPrzeliczone = DataGettingHelper.ToDecimalRounded(transakcja.WartoscNetto * _dokument.WalutaKurs, 2);
                    decimal bruttoPrzeliczone = DataGettingHelper.ToDecimalRounded(transakcja.WartoscBrutto * _dokument.WalutaKurs, 2);
                    var przeliczeniePLN = LicznikCen.PrzeliczCeny(
                    _dokument.SposobLiczenia == SposobPrzeliczenia.OdBrutto ? SposobLiczenia.PoCenachBrutto : SposobLiczenia.PoCenachNetto, nettoPrzeliczone, bruttoPrzeliczone, transakcja.Stawka, 0);
                    transakcja.WartoscNettoPLN = przeliczeniePLN.Netto;
                    transakcja.WartoscBruttoPLN = przeliczeniePLN.Brutto;
                    transakcja.WartoscVatPLN = Zaokraglanie.DecimalRound(transakcja.WartoscBruttoPLN - transakcja.WartoscNettoPLN, 2);
                }
                else
                {
                    // Here each value is converted and rounded on its own; the leading value and
                    // VAT are kept and the third is derived, so the home-currency triple still
                    // adds up even if it differs by a grosz from converting that value directly.
                    decimal nettoPrzeliczone = DataGettingHelper.ToDecimalRounded(transakcja.WartoscNetto * _dokument.WalutaKurs, 2);
                    decimal bruttoPrzeliczone = DataGettingHelper.ToDecimalRounded(transakcja.WartoscBrutto * _dokument.WalutaKurs, 2);
                    // In this branch VAT is converted directly, unlike the other branch, where it
                    // comes from the difference between the converted net and gross.
                    decimal vatPrzeliczony = DataGettingHelper.ToDecimalRounded(transakcja.WartoscVat * _dokument.WalutaKurs, 2);
                    if (_dokument.SposobLiczenia == SposobPrzeliczenia.OdBrutto)
                    {
                        transakcja.WartoscBruttoPLN = bruttoPrzeliczone;
                        transakcja.WartoscVatPLN = vatPrzeliczony;
                        // Gross-led document: net is the balancing figure, e.g. gross 123.00 and
                        // VAT 23.00 at rate 4 give 492.00 and 92.00, so net is 400.00.
                        transakcja.WartoscNettoPLN = Zaokraglanie.DecimalRound(bruttoPrzeliczone - vatPrzeliczony, 2); 
                    }
                    else
                    {
                        transakcja.WartoscNettoPLN = nettoPrzeliczone;
                        transakcja.WartoscVatPLN = vatPrzeliczony;
                        // Net-led document: gross is the balancing figure, net plus VAT.
                        transakcja.WartoscBruttoPLN = Zaokraglanie.DecimalRound(nettoPrzeliczone + vatPrzeliczony, 2); 
                    }
                }
            }
            else
            {
                // In home currency, the PLN triple is a copy of the already balanced values, so
                // both triples match for each part.
                transakcja.WartoscNettoPLN = transakcja.WartoscNetto;
                transakcja.WartoscBruttoPLN = transakcja.WartoscBrutto;
                transakcja.WartoscVatPLN = transakcja.WartoscVat;
            }
        }

        #endregion

        #region Designer section

        /// <summary>
        /// The designer container is disposed only on an explicit Dispose, not from a finalizer;
        /// the base form then releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the form. The percentage box is limited to three digits, the amount box has a
        /// numeric mask, and both start at 50 and are wired to KeyUp. The banded grid is read-only,
        /// and its columns bind by field name to TransakcjaVAT properties, several with sum
        /// summaries.
        /// </summary>
        private void InitializeComponent()
        {
            tortazoHeader1 = new CommonControls.TortazoHeader();
            buttonOK = new CommonControls.TortazoButton();
            buttonCancel = new CommonControls.TortazoButton();
            textEditProcInput1 = new DevExpress.XtraEditors.TextEdit();
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            gridControl = new DevExpress.XtraGrid.GridControl();
            bandedGridView = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            bandedGridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            bandedGridColumnSymbol = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            rimimgcomboRodzaj = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            bandedGridColumnRodzaj = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            repSpinStawki = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            bandedGridBand2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            bandedGridColumnNetto = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            clmVATNetto = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            clmVAT = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            bandedGridBand3 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            bandedGridColumnPLN = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            bandedGridColumnKurs = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            clmVATNettoPLN = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            clmVATPLN = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            textEditProcInput2 = new DevExpress.XtraEditors.TextEdit();
            labelControl2 = new DevExpress.XtraEditors.LabelControl();
            labelControlNazwa = new DevExpress.XtraEditors.LabelControl();
            ((ISupportInitialize)(textEditProcInput1.Properties)).BeginInit();
            ((ISupportInitialize)(gridControl)).BeginInit();
            ((ISupportInitialize)(bandedGridView)).BeginInit();
            ((ISupportInitialize)(rimimgcomboRodzaj)).BeginInit();
            ((ISupportInitialize)(repSpinStawki)).BeginInit();
            ((ISupportInitialize)(repositoryItemTextEdit1)).BeginInit();
            ((ISupportInitialize)(textEditProcInput2.Properties)).BeginInit();
            SuspendLayout();
            //
            // tortazoHeader1
            //
            tortazoHeader1.Dock = DockStyle.Top;
            tortazoHeader1.Location = new Point(0, 0);
            tortazoHeader1.Margin = new Padding(3, 3, 3, 10);
            tortazoHeader1.Name = "tortazoHeader1";
            tortazoHeader1.Size = new Size(634, 84);
            tortazoHeader1.TabIndex = 5;
            tortazoHeader1.Text = "Podzia³ transakcji";
            //
            // buttonOK
            //
            buttonOK.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            buttonOK.Location = new Point(466, 324);
            buttonOK.Name = "buttonOK";
            buttonOK.Size = new Size(75, 25);
            buttonOK.TabIndex = 2;
            buttonOK.Text = "Zapisz";
            buttonOK.Click += new EventHandler(OkButtonClick);
            //
            // buttonCancel
            //
            buttonCancel.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            buttonCancel.Location = new Point(547, 324);
            buttonCancel.Name = "buttonCancel";
            buttonCancel.Size = new Size(75, 25);
            buttonCancel.TabIndex = 3;
            buttonCancel.Text = "Anuluj";
            buttonCancel.Click += new EventHandler(CancelButtonClick);
            //
            // textEditProcInput1
            //
            textEditProcInput1.EditValue = 50;
            textEditProcInput1.Location = new Point(111, 125);
            textEditProcInput1.Margin = new Padding(3, 3, 3, 0);
            textEditProcInput1.Name = "textEditProcInput1";
            textEditProcInput1.Properties.Appearance.Options.UseTextOptions = true;
            textEditProcInput1.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Near;
            textEditProcInput1.Properties.Mask.EditMask = "d3";
            textEditProcInput1.Properties.Mask.MaskType = MaskType.Numeric;
            textEditProcInput1.Properties.Mask.UseMaskAsDisplayFormat = true;
            textEditProcInput1.Properties.MaxLength = 3;
            textEditProcInput1.Size = new Size(100, 20);
            textEditProcInput1.TabIndex = 0;
            textEditProcInput1.KeyUp += new KeyEventHandler(CheckEditProcInputEdit1KeyUp);
            //
            // labelControl1
            //
            labelControl1.Location = new Point(12, 128);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new Size(80, 13);
            labelControl1.TabIndex = 6;
            labelControl1.Text = "Procent:";
            //
            // gridControl
            //
            gridControl.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
            | AnchorStyles.Left)
            | AnchorStyles.Right)));
            gridControl.Location = new Point(12, 174);
            gridControl.MainView = bandedGridView;
            gridControl.Name = "gridControl";
            gridControl.RepositoryItems.AddRange(new RepositoryItem[] {
            repSpinStawki, repositoryItemTextEdit1, rimimgcomboRodzaj});
            gridControl.Size = new Size(610, 140);
            gridControl.TabIndex = 4;
            gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            bandedGridView});
            //
            // bandedGridView
            //
            bandedGridView.Bands.AddRange(new GridBand[] {
            bandedGridBand1,bandedGridBand2,bandedGridBand3});
            bandedGridView.Columns.AddRange(new BandedGridColumn[] {
            bandedGridColumnSymbol,bandedGridColumnRodzaj,bandedGridColumnNetto,clmVATNetto,clmVAT,bandedGridColumnPLN,clmVATNettoPLN,clmVATPLN,bandedGridColumnKurs});
            bandedGridView.GridControl = gridControl;
            bandedGridView.Name = "bandedGridView";
            bandedGridView.OptionsBehavior.Editable = false;
            bandedGridView.OptionsBehavior.EditorShowMode = EditorShowMode.MouseDownFocused;
            bandedGridView.OptionsBehavior.ReadOnly = true;
            bandedGridView.OptionsCustomization.AllowColumnMoving = false;
            bandedGridView.OptionsCustomization.AllowGroup = false;
            bandedGridView.OptionsFilter.AllowFilterEditor = false;
            bandedGridView.OptionsFilter.AllowFilterIncrementalSearch = false;
            bandedGridView.OptionsFilter.AllowMRUFilterList = false;
            bandedGridView.OptionsFind.AllowFindPanel = false;
            bandedGridView.OptionsMenu.EnableColumnMenu = false;
            bandedGridView.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CellSelect;
            bandedGridView.OptionsView.ShowGroupPanel = false;
            bandedGridView.OptionsView.ShowIndicator = false;
            bandedGridView.RowHeight = 25;
            //
            // bandedGridBand1
            //
            bandedGridBand1.Columns.Add(bandedGridColumnSymbol);
            bandedGridBand1.Columns.Add(bandedGridColumnRodzaj);
            bandedGridBand1.Name = "bandedGridBand1";
            bandedGridBand1.VisibleIndex = 0;
            bandedGridBand1.Width = 75;
            //
            // bandedGridColumnSymbol
            //
            bandedGridColumnSymbol.AppearanceHeader.Options.UseTextOptions = true;
            bandedGridColumnSymbol.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            bandedGridColumnSymbol.Caption = "Rodzaj";
            bandedGridColumnSymbol.ColumnEdit = rimimgcomboRodzaj;
            bandedGridColumnSymbol.FieldName = "TransakcjaRodzaj";
            bandedGridColumnSymbol.Name = "bandedGridColumnSymbol";
            bandedGridColumnSymbol.OptionsFilter.AllowFilter = false;
            //
            // rimimgcomboRodzaj
            //
            rimimgcomboRodzaj.AutoHeight = false;
            rimimgcomboRodzaj.Buttons.AddRange(new EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            rimimgcomboRodzaj.DropDownItemHeight = 20;
            rimimgcomboRodzaj.DropDownRows = 20;
            rimimgcomboRodzaj.Items.AddRange(new ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", "Pusty", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("R - sprzeda¿ i nabycie ca³ych kraj. do 5000 PLN", "TransakcjoaSprzedazyCalegoKraju_Do5000", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("S - sprzeda¿ i nabycie ca³ych kraj. powy¿ej 5000 PLN", "TransakcjoaSprzedazyCalegoKraju_Powyzej5000", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("T - sprzeda¿ i nabycie ca³ych kraj. za gotówkê", "TransakcjoaSprzedazyCalegoKraju_Gotowka", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("V - inne sprzeda¿e transgraniczne", "TransakcjeSprzedazyTransgranicznej_Inne", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("W - eksp. bez art. 129", "TransakcjeSprzedazyTransgranicznej_EksportBez129", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("X - przedstawicielstwa dyp.", "TransakcjeSprzedazyTransgranicznej_PrzedstawicielstwaDyp", -1),

            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("A - nabycie (nie dotyczy paragonów)", "TransakcjeSprzedazyTransgranicznej_Nabycie", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("AC - transakcje brane pod uwagê przy prewspó³czynniku", "TransakcjeSprzedazyTransgranicznej_TransakcjeBranePodUwage", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("NP - inny (szkody miesz. oraz niedobory tow.)", "TransakcjeFakturyKorygujace_Inny", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("NS - faktury sprzeda¿y", "TransakcjeFakturyKorygujace_FakturySprzedazy", -1)
            });
            rimimgcomboRodzaj.Name = "rimimgcomboRodzaj";
            //
            // bandedGridColumnRodzaj
            //
            bandedGridColumnRodzaj.AppearanceCell.Options.UseTextOptions = true;
            bandedGridColumnRodzaj.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            bandedGridColumnRodzaj.AppearanceHeader.Options.UseTextOptions = true;
            bandedGridColumnRodzaj.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            bandedGridColumnRodzaj.Caption = "Stawka";
            bandedGridColumnRodzaj.ColumnEdit = repSpinStawki;
            bandedGridColumnRodzaj.FieldName = "Stawka";
            bandedGridColumnRodzaj.Name = "bandedGridColumnRodzaj";
            bandedGridColumnRodzaj.OptionsFilter.AllowFilter = false;
            bandedGridColumnRodzaj.Visible = true;
            //
            // repSpinStawki
            //
            repSpinStawki.Appearance.Options.UseTextOptions = true;
            repSpinStawki.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            repSpinStawki.AutoHeight = false;
            repSpinStawki.Buttons.AddRange(new EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            repSpinStawki.DropDownItemHeight = 20;
            repSpinStawki.DropDownRows = 20;
            repSpinStawki.Items.AddRange(new ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("23%", 23, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("22", 22, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("8%", 8, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("7%", 7, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("5%", 5, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("0%", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("ZW", 254, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("NP", 253, -1)});
            repSpinStawki.Name = "repSpinStawki";
            //
            // bandedGridBand2
            //
            bandedGridBand2.AppearanceHeader.Options.UseTextOptions = true;
            bandedGridBand2.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            bandedGridBand2.Caption = "Waluta obca";
            bandedGridBand2.Columns.Add(bandedGridColumnNetto);
            bandedGridBand2.Columns.Add(clmVATNetto);
            bandedGridBand2.Columns.Add(clmVAT);
            bandedGridBand2.MinWidth = 150;
            bandedGridBand2.Name = "bandedGridBand2";
            bandedGridBand2.VisibleIndex = 1;
            bandedGridBand2.Width = 225;
            //
            // bandedGridColumnNetto
            //
            bandedGridColumnNetto.AppearanceHeader.Options.UseTextOptions = true;
            bandedGridColumnNetto.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            bandedGridColumnNetto.Caption = "Netto";
            bandedGridColumnNetto.ColumnEdit = repositoryItemTextEdit1;
            bandedGridColumnNetto.FieldName = "WartoscNetto";
            bandedGridColumnNetto.MinWidth = 50;
            bandedGridColumnNetto.Name = "bandedGridColumnNetto";
            bandedGridColumnNetto.OptionsFilter.AllowFilter = false;
            bandedGridColumnNetto.Summary.AddRange(new GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "WartoscNetto", "{0:c}")});
            bandedGridColumnNetto.Visible = true;
            //
            // repositoryItemTextEdit1
            //
            repositoryItemTextEdit1.AutoHeight = false;
            repositoryItemTextEdit1.Mask.EditMask = "num";
            repositoryItemTextEdit1.Mask.MaskType = MaskType.Numeric;
            repositoryItemTextEdit1.Mask.UseMaskAsDisplayFormat = true;
            repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            //
            // clmVATNetto
            //
            clmVATNetto.AppearanceHeader.Options.UseTextOptions = true;
            clmVATNetto.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            clmVATNetto.Caption = "VAT";
            clmVATNetto.ColumnEdit = repositoryItemTextEdit1;
            clmVATNetto.FieldName = "WartoscVat";
            clmVATNetto.MinWidth = 50;
            clmVATNetto.Name = "bandedGridColumnVat";
            clmVATNetto.OptionsColumn.ReadOnly = true;
            clmVATNetto.OptionsFilter.AllowFilter = false;
            clmVATNetto.Summary.AddRange(new GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "WartoscVat", "{0:c}")});
            clmVATNetto.Visible = true;
            //
            // clmVAT
            //
            clmVAT.AppearanceHeader.Options.UseTextOptions = true;
            clmVAT.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            clmVAT.Caption = "Brutto";
            clmVAT.ColumnEdit = repositoryItemTextEdit1;
            clmVAT.FieldName = "WartoscBrutto";
            clmVAT.MinWidth = 50;
            clmVAT.Name = "bandedGridColumnBrutto";
            clmVAT.OptionsFilter.AllowFilter = false;
            clmVAT.Summary.AddRange(new GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "WartoscBrutto", "{0:c}")});
            clmVAT.Visible = true;
            //
            // bandedGridBand3
            //
            bandedGridBand3.Columns.Add(bandedGridColumnKurs);
            bandedGridBand3.Name = "bandedGridBand3";
            bandedGridBand3.VisibleIndex = 2;
            bandedGridBand3.Width = 75;
            //
            // bandedGridColumnPLN
            //
            bandedGridColumnPLN.AppearanceHeader.Options.UseTextOptions = true;
            bandedGridColumnPLN.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            bandedGridColumnPLN.Caption = "Netto";
            bandedGridColumnPLN.ColumnEdit = repositoryItemTextEdit1;
            bandedGridColumnPLN.FieldName = "WartoscNettoPLN";
            bandedGridColumnPLN.MinWidth = 50;
            bandedGridColumnPLN.Name = "bandedGridColumnNettoPLN";
            bandedGridColumnPLN.OptionsColumn.ReadOnly = true;
            bandedGridColumnPLN.OptionsFilter.AllowFilter = false;
            bandedGridColumnPLN.Summary.AddRange(new GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "WartoscNettoPLN", "{0:c}")});
            bandedGridColumnPLN.Visible = true;
            //
            // bandedGridColumnKurs
            //
            bandedGridColumnKurs.AppearanceHeader.Options.UseTextOptions = true;
            bandedGridColumnKurs.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            bandedGridColumnKurs.Caption = "Kurs";
            bandedGridColumnKurs.FieldName = "Kurs";
            bandedGridColumnKurs.Name = "bandedGridColumnKurs";
            bandedGridColumnKurs.OptionsFilter.AllowFilter = false;
            bandedGridColumnKurs.Visible = true;
            //
            // clmVATNettoPLN
            //
            clmVATNettoPLN.AppearanceHeader.Options.UseTextOptions = true;
            clmVATNettoPLN.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            clmVATNettoPLN.Caption = "VAT";
            clmVATNettoPLN.ColumnEdit = repositoryItemTextEdit1;
            clmVATNettoPLN.FieldName = "WartoscVatPLN";
            clmVATNettoPLN.MinWidth = 50;
            clmVATNettoPLN.Name = "bandedGridColumnVatPLN";
            clmVATNettoPLN.OptionsColumn.ReadOnly = true;
            clmVATNettoPLN.OptionsFilter.AllowFilter = false;
            clmVATNettoPLN.Summary.AddRange(new GridSummaryItem[] {
            new GridColumnSummaryItem(SummaryItemType.Sum, "WartoscVatPLN", "{0:c}")});
            clmVATNettoPLN.Visible = true;
            //
            // clmVATPLN
            //
            clmVATPLN.AppearanceHeader.Options.UseTextOptions = true;
            clmVATPLN.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            clmVATPLN.Caption = "Brutto";
            clmVATPLN.ColumnEdit = repositoryItemTextEdit1;
            clmVATPLN.FieldName = "WartoscBruttoPLN";
            clmVATPLN.MinWidth = 50;
            clmVATPLN.Name = "bandedGridColumnBruttoPLN";
            clmVATPLN.OptionsColumn.ReadOnly = true;
            clmVATPLN.OptionsFilter.AllowFilter = false;
            clmVATPLN.Summary.AddRange(new GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "WartoscBruttoPLN", "{0:c}")});
            clmVATPLN.Visible = true;
            //
            // textEditProcInput2
            //
            textEditProcInput2.EditValue = 50;
            textEditProcInput2.Location = new Point(111, 148);
            textEditProcInput2.Name = "textEditProcInput2";
            textEditProcInput2.Properties.Appearance.Options.UseTextOptions = true;
            textEditProcInput2.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Near;
            textEditProcInput2.Properties.Mask.EditMask = "num";
            textEditProcInput2.Properties.Mask.MaskType = MaskType.Numeric;
            textEditProcInput2.Properties.Mask.UseMaskAsDisplayFormat = true;
            textEditProcInput2.Size = new Size(100, 20);
            textEditProcInput2.TabIndex = 1;
            textEditProcInput2.KeyUp += new KeyEventHandler(CheckEditProcInputEdit2KeyUp);
            //
            // labelControl2
            //
            labelControl2.Location = new Point(12, 151);
            labelControl2.Name = "labelControl2";
            labelControl2.Size = new Size(73, 13);
            labelControl2.TabIndex = 7;
            labelControl2.Text = "Kwota:";
            //
            // labelControlNazwa
            //
            labelControlNazwa.Appearance.BackColor = Color.PowderBlue;
            labelControlNazwa.Appearance.Options.UseBackColor = true;
            labelControlNazwa.AutoSizeMode = LabelAutoSizeMode.None;
            labelControlNazwa.Dock = DockStyle.Top;
            labelControlNazwa.Location = new Point(0, 84);
            labelControlNazwa.Name = "labelControlNazwa";
            labelControlNazwa.Padding = new Padding(5, 0, 5, 0);
            labelControlNazwa.Size = new Size(634, 23);
            labelControlNazwa.TabIndex = 8;
            labelControlNazwa.Text = "Transakcja VAT";
            //
            // sfECalc
            //
            Appearance.BackColor = Color.White;
            Appearance.Options.UseBackColor = true;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(634, 361);
            Controls.Add(labelControlNazwa);
            Controls.Add(labelControl2);
            Controls.Add(textEditProcInput2);
            Controls.Add(gridControl);
            Controls.Add(labelControl1);
            Controls.Add(textEditProcInput1);
            Controls.Add(buttonOK);
            Controls.Add(buttonCancel);
            Controls.Add(tortazoHeader1);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "sfECalc";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Podzia³ transakcji";
            ((ISupportInitialize)(textEditProcInput1.Properties)).EndInit();
            ((ISupportInitialize)(gridControl)).EndInit();
            ((ISupportInitialize)(bandedGridView)).EndInit();
            ((ISupportInitialize)(rimimgcomboRodzaj)).EndInit();
            ((ISupportInitialize)(repSpinStawki)).EndInit();
            ((ISupportInitialize)(repositoryItemTextEdit1)).EndInit();
            ((ISupportInitialize)(textEditProcInput2.Properties)).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        #region fields

        /// <summary>
        /// Dispose checks this for null; InitializeComponent never assigns it.
        /// </summary>
        private IContainer components;
        private CommonControls.TortazoHeader tortazoHeader1;
        private CommonControls.TortazoButton buttonOK;
        private CommonControls.TortazoButton buttonCancel;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView bandedGridView;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand bandedGridBand1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumnSymbol;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repSpinStawki;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumnRodzaj;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox rimimgcomboRodzaj;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand bandedGridBand2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumnNetto;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn clmVATNetto;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn clmVAT;
        private GridBand bandedGridBand3;
        private BandedGridColumn bandedGridColumnPLN;
        private BandedGridColumn clmVATNettoPLN;
        private BandedGridColumn clmVATPLN;
        /// <summary>
        /// The percentage input; after every amount-driven split its text is replaced by the
        /// whole-percentage echo.
        /// </summary>
        private TextEdit textEditProcInput1;
        private LabelControl labelControl1;
        private TextEdit textEditProcInput2;
        private LabelControl labelControl2;
        private BandedGridColumn bandedGridColumnKurs;
        private LabelControl labelControlNazwa;

        #endregion

    }
}
