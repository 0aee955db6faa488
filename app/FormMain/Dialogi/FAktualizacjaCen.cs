/*
 * Runs a three-page wizard: settings, preview, then update. On the settings page the user picks a
 * sales price type and one change, which is a net or gross raise or cut by amount or percent, or a
 * VAT rate swap. PrzygotujPodglad and AktualizujCeny read the same controls, fix the sign with
 * UstalWartosc, map the combo strings to enums through DajRodzajZmiany and DajSposobZmiany, and
 * leave the arithmetic to ZmienCene. The button handlers move between pages in the Pages order and
 * show or hide buttons to match. OnLoad must fill the price type combos before Next is pressed,
 * because both calculations cast the selected combo value to IRodzajCeny.
 */
namespace FormMain.Dialogi {
    using BaseClasses;
    using BaseClasses.Database;
    using BaseClasses.Helpers;
    using BaseClasses.Interfaces.Entities;
    using CommonControls;
    using DatabaseLibraries.DatabaseObjectProvider;
    using DatabaseLibraries.DatabaseObjectProvider.Cache;
    using DatabaseLibraries.DatabaseObjectProvider.Towary;
    using DevExpress.XtraBars.Navigation;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.BandedGrid;
    using DevExpress.XtraPrinting;
    using Registry;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.Linq;
    using System.Threading.Tasks;
    using System.Windows.Forms;

    /// <summary>
    /// Wizard that applies one price change to the chosen sales price type of every material. It
    /// shows a before-and-after preview, then saves each material in turn.
    /// </summary>
    public class FAktualizacjaCen : FBaseForm {
        /// <summary>
        /// Which part of a price the change targets. The value comes only from DajRodzajZmiany,
        /// which reads the cmbZmiana value string.
        /// </summary>
        private enum RodzajZmiany {
            Netto,
            Brutto,
            Narzut,
            Marza,
            StawkaVat
        }

        /// <summary>
        /// How wartosc is applied in the net and gross branches of ZmienCene: Kwotowo adds it,
        /// Procentowo scales by (100 + wartosc) / 100. The markup, margin and VAT branches ignore
        /// it, but DajSposobZmiany still has to recognise the cmbSposob value.
        /// </summary>
        private enum SposobZmiany {
            Kwotowo,
            Procentowo
        }

        /// <summary>
        /// Set to true as the last step of OnLoad, after the combos and rate editors are filled.
        /// </summary>
        private bool czyZaladowano;
        private IContainer components;
        private TortazoHeader header;
        private LabelControl lblRodzajCeny;
        private ImageComboBoxEdit cmbRodzajCeny;
        private LabelControl lblZmiana;
        private ImageComboBoxEdit cmbZmiana;
        private TortazoButton btnZamknij;
        private SimpleButton btnDalej;
        private ProgressBarControl progressBar;
        private NavigationFrame navigationFrame;
        private NavigationPage pageUstawienia;
        private NavigationPage pageAktualizacja;
        private LabelControl lblStatus;
        private LabelControl lblPostep;
        private LabelControl lblStawkaVatNa;
        /// <summary>
        /// Target rate for a VAT change. ZmienCene writes it into each price that currently has the
        /// vatEditZ rate.
        /// </summary>
        private TortazoVATEdit vatEditNa;
        private LabelControl lblZachowaj;
        private NavigationPage pagePodglad;
        /// <summary>
        /// Holds two views: bandedGridView is the MainView shown on the preview page, and
        /// gridViewPodglad is the flat view used only by the Excel export.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewPodglad;
        private GridColumn colNazwa;
        private GridColumn colPrzedNetto;
        private GridColumn colPrzedBrutto;
        private GridColumn colPrzedVat;
        private GridColumn colPoNetto;
        private GridColumn colPoBrutto;
        private GridColumn colPoVat;
        private SimpleButton btnWstecz;
        private BandedGridView bandedGridView;
        private GridBand bandTowar;
        private BandedGridColumn bcolId;
        private BandedGridColumn bcolNazwa;
        private GridBand bandPrzed;
        private BandedGridColumn bcolPrzedNetto;
        private BandedGridColumn bcolPrzedVat;
        private BandedGridColumn bcolPrzedBrutto;
        private GridBand bandPo;
        private BandedGridColumn bcolPoNetto;
        private BandedGridColumn bcolPoVat;
        private BandedGridColumn bcolPoBrutto;
        /// <summary>
        /// Item value 0 keeps the net price and 1 keeps the gross price. Only the value 1 turns on
        /// zachowajBrutto.
        /// </summary>
        private ImageComboBoxEdit cmbZachowaj;
        /// <summary>
        /// Shown instead of panelKwota only while the "Vat" change is chosen.
        /// </summary>
        private Panel panelVat;
        private Panel panelKwota;
        private Panel panelRodzaj;
        private LabelControl lblInfo;
        private SimpleButton btnEksport;
        private ImageComboBoxEdit cmbRodzajCenyPodglad;
        private LabelControl lblRodzajCenyPodglad;
        private LabelControl lblStawkaVatZ;
        /// <summary>
        /// Source rate for a VAT change. Prices at any other rate keep their values.
        /// </summary>
        private TortazoVATEdit vatEditZ;
        /// <summary>
        /// Read with two-decimal rounding. Its sign is ignored because UstalWartosc sets the sign
        /// from the chosen direction.
        /// </summary>
        private SpinEdit spinWartosc;
        /// <summary>
        /// Item values are "Amount" and "Percent", the only strings DajSposobZmiany accepts.
        /// </summary>
        private ImageComboBoxEdit cmbSposob;
        private LabelControl lblWartosc;
        private LabelControl lblSposob;

        /// <summary>
        /// InitializeComponent must come first because it creates every control and wires the event
        /// handlers used below.
        /// </summary>
        public FAktualizacjaCen() {
            this.InitializeComponent();
            // The designer leaves pageAktualizacja selected, so the wizard must be reset to its
            // first page here. SelectNextPage and SelectPrevPage follow the Pages order
            // Ustawienia, Podglad, Aktualizacja.
            this.navigationFrame.SelectedPage = this.pageUstawienia;
        }

        /// <summary>
        /// VAT columns are unbound string columns whose FieldName matches no property. The numeric
        /// rate is turned into display text here.
        /// </summary>
        private void bandedGridView_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e) {
            // Only value reads are handled. The view is read-only, so nothing is written back.
            if (e.IsGetData) {
                if (e.Column == this.bcolPrzedVat) {
                    // Rows are PozycjaPodgladuCeny objects because PrzygotujPodglad binds a List
                    // of them. Any other row type leaves the cell empty.
                    PozycjaPodgladuCeny pozycja = e.Row as PozycjaPodgladuCeny;
                    if (pozycja != null) {
                        e.Value = StawkiVATHelper.ToActualString(pozycja.PrzedStawkaVAT);
                        return;
                    }
                } else if (e.Column == this.bcolPoVat) {
                    PozycjaPodgladuCeny pozycja = e.Row as PozycjaPodgladuCeny;
                    if (pozycja != null) {
                        e.Value = StawkiVATHelper.ToActualString(pozycja.PoStawkaVAT);
                    }
                }
            }
        }

        private void btnZamknij_Click(object sender, EventArgs e) {
            this.Close();
        }

        /// <summary>
        /// Export uses the flat gridViewPodglad, not the banded main view. Its VAT columns carry
        /// the raw numeric rate.
        /// </summary>
        private void btnEksport_Click(object sender, EventArgs e) {
            // The using block disposes the dialog whether or not the user confirms.
            using (SaveFileDialog dialog = new SaveFileDialog()) {
                dialog.AddExtension = true;
                dialog.DefaultExt = "xlsx";
                dialog.Filter = "Excel (*.xlsx)|*.xlsx|Excel 97-2003 (*.xls)|*.xls";
                dialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                dialog.FileName = string.Empty;
                // Cancel leaves the grid and its layout untouched.
                if (dialog.ShowDialog() == DialogResult.OK) {
                    // The layout is saved first because AutoWidth and BestFitColumns change column
                    // widths for the file. It is restored after the export so the on-screen view
                    // is left as it was.
                    using (MemoryStream layout = new MemoryStream()) {
                        this.gridViewPodglad.SaveLayoutToStream(layout);
                        // The stream is rewound now so that RestoreLayoutFromStream later reads
                        // the saved layout from its start.
                        layout.Seek(0L, SeekOrigin.Begin);
                        this.gridViewPodglad.OptionsPrint.AutoWidth = false;
                        this.gridViewPodglad.BestFitColumns();
                        // Only a ".xls" extension, in any case, selects the 97-2003 format. Any
                        // other name is written as xlsx.
                        if (Path.GetExtension(dialog.FileName).ToUpper() == ".XLS") {
                            XlsExportOptions opcjeXls = new XlsExportOptions();
                            opcjeXls.ShowGridLines = false;
                            // Value mode writes cell values rather than formatted text, so prices
                            // stay numeric in Excel.
                            opcjeXls.TextExportMode = TextExportMode.Value;
                            this.gridViewPodglad.ExportToXls(dialog.FileName, opcjeXls);
                        } else {
                            XlsxExportOptions opcjeXlsx = new XlsxExportOptions();
                            opcjeXlsx.ShowGridLines = false;
                            opcjeXlsx.TextExportMode = TextExportMode.Value;
                            this.gridViewPodglad.ExportToXlsx(dialog.FileName, opcjeXlsx);
                        }
                        // The restore puts back the widths and print options that were in place
                        // before AutoWidth was cleared and BestFitColumns ran.
                        this.gridViewPodglad.RestoreLayoutFromStream(layout);
                    }
                }
            }
        }

        /// <summary>
        /// Next does two different jobs. From settings it opens the preview, and from the preview
        /// it starts the update. On the update page the button is hidden.
        /// </summary>
        private void btnDalej_Click(object sender, EventArgs e) {
            if (this.navigationFrame.SelectedPage == this.pageUstawienia) {
                // The preview page repeats the chosen price type in a disabled combo.
                this.cmbRodzajCenyPodglad.EditValue = this.cmbRodzajCeny.EditValue;
                // With Pages ordered Ustawienia, Podglad, Aktualizacja, this step moves from
                // settings to the preview.
                this.navigationFrame.SelectNextPage();
                this.btnEksport.Visible = true;
                this.btnWstecz.Enabled = true;
                this.btnDalej.Text = "Aktualizuj ceny";
                // The preview is built after the page switch and is recalculated on every visit,
                // so changed settings are always reflected.
                this.PrzygotujPodglad();
                return;
            }
            if (this.navigationFrame.SelectedPage == this.pagePodglad) {
                // Back, Next and Export are hidden and Close is disabled before saving starts so
                // the update cannot be started twice or left mid-way.
                this.navigationFrame.SelectNextPage();
                this.header.StartProgress();
                this.btnZamknij.Enabled = false;
                this.btnEksport.Visible = false;
                this.btnWstecz.Visible = false;
                this.btnDalej.Visible = false;
                // AktualizujCeny re-enables Close when its loop ends. Back and Next stay hidden,
                // so the wizard cannot go back after an update.
                this.AktualizujCeny();
                this.header.StopProgress();
            }
        }

        /// <summary>
        /// Back does anything only on the preview page. It is disabled on the settings page and
        /// hidden on the update page.
        /// </summary>
        private void btnWstecz_Click(object sender, EventArgs e) {
            if (this.navigationFrame.SelectedPage == this.pagePodglad) {
                this.navigationFrame.SelectPrevPage();
                this.btnEksport.Visible = false;
                this.btnWstecz.Enabled = false;
                // Restores the caption the designer gives Next, replacing the "Aktualizuj ceny"
                // set when the preview opened.
                this.btnDalej.Text = "Dalej";
            }
        }

        /// <summary>
        /// Runs on every close, including the Close button once an update has finished.
        /// </summary>
        private void FAktualizacjaCen_FormClosing(object sender, FormClosingEventArgs e) {
            // The registry key must match the one used in OnLoad.
            RegistryHelper.FormPositionSave(this, "FAktualizacjaCen");
        }

        /// <summary>
        /// Also fires when OnLoad sets SelectedIndex, which shows the matching panel for the first
        /// item.
        /// </summary>
        private void cmbZmiana_SelectedIndexChanged(object sender, EventArgs e) {
            // Only "Vat" switches to the rate panel. Every other change uses the amount panel.
            if (DataGettingHelper.ToString(this.cmbZmiana.EditValue) != "Vat") {
                this.panelKwota.Visible = true;
                this.panelVat.Visible = false;
            } else {
                this.panelKwota.Visible = false;
                this.panelVat.Visible = true;
            }
            // The value label depends on both the direction and the sposob, so it is refreshed
            // after any change to either.
            this.OdswiezOpisWartosci();
        }

        /// <summary>
        /// Keeps the disabled preview combo in step even before Next copies the value again.
        /// </summary>
        private void cmbRodzajCeny_EditValueChanged(object sender, EventArgs e) {
            this.cmbRodzajCenyPodglad.EditValue = this.cmbRodzajCeny.EditValue;
            this.OdswiezOpisWartosci();
        }

        private void cmbSposob_SelectedIndexChanged(object sender, EventArgs e) {
            this.OdswiezOpisWartosci();
        }

        /// <summary>
        /// Restores the saved form position under the same key that FAktualizacjaCen_FormClosing
        /// writes.
        /// </summary>
        protected override void OnLoad(EventArgs e) {
            RegistryHelper.FormPositionRestore(this, "FAktualizacjaCen", default(Rectangle?));
            // The designer list is replaced here, so only net, gross and VAT changes are offered.
            // The markup and margin branches in ZmienCene are not reachable from this list.
            this.cmbZmiana.Properties.Items.Clear();
            this.cmbZmiana.Properties.Items.AddRange(new ImageComboBoxItem[] {
                new ImageComboBoxItem("Podwyżka ceny netto", "IncreaseNet", -1),
                new ImageComboBoxItem("Obniżka ceny netto", "DecreaseNet", -1),
                new ImageComboBoxItem("Podwyżka ceny brutto", "IncreaseGross", -1),
                new ImageComboBoxItem("Obniżka ceny brutto", "DecreaseGross", -1),
                new ImageComboBoxItem("Zmiana stawki VAT", "Vat", -1)});
            // Must run before SelectedIndex is set, otherwise the price type combo has no item at
            // index 0.
            this.WczytajRodzajeCen();
            this.cmbRodzajCeny.SelectedIndex = 0;
            // Makes IncreaseNet the starting change, matching the designer's EditValue.
            this.cmbZmiana.SelectedIndex = 0;
            // Both rate editors start at 23. The same value is the fallback when a rate cannot be
            // read.
            this.vatEditZ.Stawka = 23;
            this.vatEditNa.Stawka = 23;
            this.czyZaladowano = true;
        }

        /// <summary>
        /// Recomputes every price from the current settings instead of reusing the preview rows.
        /// Saves run one at a time on the thread pool, and progress is updated on the UI thread
        /// after each await.
        /// </summary>
        private async void AktualizujCeny() {
            // Materials are taken from a new provider rather than from the preview rows, so the
            // saved values come from this recalculation.
            MaterialsDictionaryProvider provider = new MaterialsDictionaryProvider(true, true);
            string zmiana = DataGettingHelper.ToString(this.cmbZmiana.EditValue);
            // Two-decimal rounding, with 0 as the fallback, matches what PrzygotujPodglad reads,
            // so the saved values equal the preview for the same settings.
            decimal wartosc = DataGettingHelper.ToDecimal(this.spinWartosc.Value, decimal.Zero, 2);
            string sposob = DataGettingHelper.ToString(this.cmbSposob.EditValue);
            int stawkaZ = DataGettingHelper.ToInt(this.vatEditZ.Stawka, 23);
            int stawkaNa = DataGettingHelper.ToInt(this.vatEditNa.Stawka, 23);
            // True only when "Cenę brutto" (value 1) is selected.
            bool zachowajBrutto = DataGettingHelper.ToInt(this.cmbZachowaj.EditValue, 0) == 1;
            // Must run before ZmienCene, which adds or scales by wartosc without checking its
            // sign.
            wartosc = UstalWartosc(zmiana, wartosc);
            RodzajZmiany rodzajZmiany = this.DajRodzajZmiany(zmiana);
            SposobZmiany sposobZmiany = this.DajSposobZmiany(sposob);
            // First throws if there is no active price type in the "Zakup" group.
            IRodzajCeny cenaZakupu = DatabaseCache.Cache.RodzajeCen.First(rodzaj => rodzaj.Grupa == "Zakup" && rodzaj.Aktywny);
            // EditValue holds the IRodzajCeny object that WczytajRodzajeCen stored as the item
            // value, so the cast gives the price type itself.
            IRodzajCeny rodzajCeny = (IRodzajCeny)this.cmbRodzajCeny.EditValue;
            List<CMaterial> materialy = provider.DajMaterialy();
            int liczba = materialy.Count;
            int wykonano = 0;
            // With no materials the loop is skipped and the status goes straight to finished.
            this.progressBar.Properties.Maximum = liczba;
            foreach (CMaterial material in materialy) {
                // If several prices share a type's Guid, only the first one found is read or
                // changed.
                CenaTowaru cenaZakupuTowaru = material.Ceny.FirstOrDefault(cena => cena.GuidRodzajuCeny == cenaZakupu.Guid);
                CenaTowaru cenaTowaru = material.Ceny.FirstOrDefault(cena => cena.GuidRodzajuCeny == rodzajCeny.Guid);
                // A material with no purchase price is treated as having a purchase net of 0 for
                // markup and margin.
                decimal nettoZakupu = cenaZakupuTowaru?.Netto ?? decimal.Zero;
                // A missing price of the chosen type is created at 0 net, 0 gross and 23% VAT and
                // added to the material, so the save writes it. A percentage change leaves such a
                // price at 0.
                if (cenaTowaru == null) {
                    cenaTowaru = new CenaTowaru(rodzajCeny);
                    cenaTowaru.Netto = decimal.Zero;
                    cenaTowaru.Brutto = decimal.Zero;
                    cenaTowaru.StawkaVat = 23;
                    material.Ceny.Add(cenaTowaru);
                }
                ZmienCene(rodzajZmiany, sposobZmiany, cenaTowaru, nettoZakupu, wartosc, stawkaZ, stawkaNa, zachowajBrutto);
                // Local copy so the lambda captures this iteration's material.
                CMaterial zapisywany = material;
                // Awaiting each save before the next keeps the saves in list order, one at a time.
                // Control comes back to the UI thread, so the labels below can be set directly.
                await Task.Run(() => CenyTowaru.ZapiszCeny(zapisywany));
                wykonano++;
                // For example, after the third of ten materials the label reads "3 / 10" and the
                // bar stands at 3 of 10.
                this.lblPostep.Text = string.Format("{0} / {1}", wykonano, liczba);
                this.progressBar.Position = wykonano;
            }
            // Back and Next were already hidden in btnDalej_Click. Setting them again leaves only
            // Close usable.
            this.lblStatus.Text = "Aktualizacja cen zakończona.";
            this.btnZamknij.Enabled = true;
            this.btnWstecz.Visible = false;
            this.btnDalej.Visible = false;
        }

        /// <summary>
        /// Applies the same calculation as AktualizujCeny to each material and records the values
        /// before and after. Nothing is saved here.
        /// </summary>
        private void PrzygotujPodglad() {
            // Reads the settings exactly as AktualizujCeny does. Any change to one reading must be
            // made in the other, or the preview will differ from what is saved.
            MaterialsDictionaryProvider provider = new MaterialsDictionaryProvider(true, true);
            List<PozycjaPodgladuCeny> pozycje = new List<PozycjaPodgladuCeny>();
            string zmiana = DataGettingHelper.ToString(this.cmbZmiana.EditValue);
            decimal wartosc = DataGettingHelper.ToDecimal(this.spinWartosc.Value, decimal.Zero, 2);
            string sposob = DataGettingHelper.ToString(this.cmbSposob.EditValue);
            int stawkaZ = DataGettingHelper.ToInt(this.vatEditZ.Stawka, 23);
            int stawkaNa = DataGettingHelper.ToInt(this.vatEditNa.Stawka, 23);
            bool zachowajBrutto = DataGettingHelper.ToInt(this.cmbZachowaj.EditValue, 0) == 1;
            wartosc = UstalWartosc(zmiana, wartosc);
            RodzajZmiany rodzajZmiany = this.DajRodzajZmiany(zmiana);
            SposobZmiany sposobZmiany = this.DajSposobZmiany(sposob);
            IRodzajCeny cenaZakupu = DatabaseCache.Cache.RodzajeCen.First(rodzaj => rodzaj.Grupa == "Zakup" && rodzaj.Aktywny);
            IRodzajCeny rodzajCeny = (IRodzajCeny)this.cmbRodzajCeny.EditValue;
            // Materials are fetched again on every visit to the preview, so returning with Back
            // and pressing Next rebuilds every row.
            foreach (CMaterial material in provider.DajMaterialy()) {
                PozycjaPodgladuCeny pozycja = new PozycjaPodgladuCeny();
                CenaTowaru cenaZakupuTowaru = material.Ceny.FirstOrDefault(cena => cena.GuidRodzajuCeny == cenaZakupu.Guid);
                CenaTowaru cenaTowaru = material.Ceny.FirstOrDefault(cena => cena.GuidRodzajuCeny == rodzajCeny.Guid);
                decimal nettoZakupu = cenaZakupuTowaru == null ? decimal.Zero : cenaZakupuTowaru.Netto;
                // A missing price is added to the material in memory only. No save happens on this
                // path.
                if (cenaTowaru == null) {
                    cenaTowaru = new CenaTowaru(rodzajCeny);
                    cenaTowaru.Netto = decimal.Zero;
                    cenaTowaru.Brutto = decimal.Zero;
                    cenaTowaru.StawkaVat = 23;
                    material.Ceny.Add(cenaTowaru);
                }
                pozycja.ID = material.Id;
                pozycja.Nazwa = material.Nazwa;
                // The before values are copied before ZmienCene, because ZmienCene changes
                // cenaTowaru in place.
                pozycja.PrzedCenaNetto = cenaTowaru.Netto;
                pozycja.PrzedCenaBrutto = cenaTowaru.Brutto;
                pozycja.PrzedStawkaVAT = cenaTowaru.StawkaVat;
                ZmienCene(rodzajZmiany, sposobZmiany, cenaTowaru, nettoZakupu, wartosc, stawkaZ, stawkaNa, zachowajBrutto);
                // The after values are read from the same object once ZmienCene has updated it.
                pozycja.PoCenaNetto = cenaTowaru.Netto;
                pozycja.PoCenaBrutto = cenaTowaru.Brutto;
                pozycja.PoStawkaVAT = cenaTowaru.StawkaVat;
                pozycje.Add(pozycja);
            }
            // The list is replaced on every visit. RefreshDataSource then makes the banded view
            // and the export view both show the new rows.
            this.gridControl.DataSource = pozycje;
            this.gridControl.RefreshDataSource();
        }

        /// <summary>
        /// Applies one change to a single price and recomputes the dependent values. The sign of
        /// wartosc has already been set by UstalWartosc.
        /// </summary>
        private static void ZmienCene(RodzajZmiany rodzajZmiany, SposobZmiany sposobZmiany, CenaTowaru cena, decimal nettoZakupu, decimal wartosc, int stawkaZ, int stawkaNa, bool zachowajBrutto) {
            // Each branch changes one value and then calls the helpers that derive the others.
            // Every branch except VAT ends in a return, so only one change is applied per call.
            if (rodzajZmiany == RodzajZmiany.Netto) {
                if (sposobZmiany == SposobZmiany.Kwotowo) {
                    // No rounding and no lower bound is applied here. For example, net 2.00 with
                    // wartosc -5 gives -3.00 before gross is derived.
                    cena.Netto += wartosc;
                } else if (sposobZmiany == SposobZmiany.Procentowo) {
                    // Example: net 10.00 with wartosc 5 gives 10.00 * 105 / 100 = 10.50. With -10
                    // it gives 9.00. The result is rounded to 2 decimal places.
                    cena.Netto = DataGettingHelper.ToDecimalRounded(cena.Netto * (100m + wartosc) / 100m, decimal.Zero, 2);
                }
                // The gross price must be derived only after net is final, and markup and margin
                // only after both.
                CenaTowaruHelper.WyznaczCeneBruttoZNetto(cena);
                CenaTowaruHelper.WyznaczNarzutIMarze(cena, nettoZakupu);
                return;
            }
            if (rodzajZmiany == RodzajZmiany.Brutto) {
                if (sposobZmiany == SposobZmiany.Kwotowo) {
                    cena.Brutto += wartosc;
                } else if (sposobZmiany == SposobZmiany.Procentowo) {
                    // Example: gross 12.30 with wartosc -10 gives 12.30 * 90 / 100 = 11.07.
                    cena.Brutto = DataGettingHelper.ToDecimalRounded(cena.Brutto * (100m + wartosc) / 100m, decimal.Zero, 2);
                }
                // For a gross change the net price is derived from the new gross, then markup and
                // margin are derived from the net and the purchase net.
                CenaTowaruHelper.WyznaczCeneNettoZBrutto(cena);
                CenaTowaruHelper.WyznaczNarzutIMarze(cena, nettoZakupu);
                return;
            }
            if (rodzajZmiany == RodzajZmiany.Narzut) {
                // Adds wartosc to the stored markup whatever sposobZmiany is. Margin and both
                // prices are then derived from it and the purchase net.
                cena.Narzut += wartosc;
                CenaTowaruHelper.WyznaczMarzeZNarzutu(cena);
                CenaTowaruHelper.WyznaczCenyZNarzutu(cena, nettoZakupu);
                return;
            }
            if (rodzajZmiany == RodzajZmiany.Marza) {
                // Adds wartosc to the stored margin. Markup is derived from the margin first,
                // because WyznaczCenyZNarzutu builds the prices from the markup.
                cena.Marza += wartosc;
                CenaTowaruHelper.WyznaczNarzutZMarzy(cena);
                CenaTowaruHelper.WyznaczCenyZNarzutu(cena, nettoZakupu);
                return;
            }
            // Only prices currently at the "from" rate are changed. Others pass through untouched.
            if (rodzajZmiany == RodzajZmiany.StawkaVat && cena.StawkaVat == stawkaZ) {
                // The new rate is set before recalculating because the helpers use the price's
                // current rate. If gross is kept, net is recomputed; otherwise gross is recomputed
                // from the unchanged net.
                if (zachowajBrutto) {
                    cena.StawkaVat = stawkaNa;
                    CenaTowaruHelper.WyznaczCeneNettoZBrutto(cena);
                    CenaTowaruHelper.WyznaczNarzutIMarze(cena, nettoZakupu);
                    return;
                }
                cena.StawkaVat = stawkaNa;
                CenaTowaruHelper.WyznaczCeneBruttoZNetto(cena);
                CenaTowaruHelper.WyznaczNarzutIMarze(cena, nettoZakupu);
            }
        }

        /// <summary>
        /// For "Vat" neither prefix matches, so the label keeps its last text.
        /// </summary>
        private void OdswiezOpisWartosci() {
            // Uses the same mapping as the calculations, so an unknown cmbSposob value throws here
            // as well.
            SposobZmiany sposobZmiany = this.DajSposobZmiany(DataGettingHelper.ToString(this.cmbSposob.EditValue));
            string zmiana = DataGettingHelper.ToString(this.cmbZmiana.EditValue);
            // Prefixes are case-sensitive and match the cmbZmiana item values set in OnLoad.
            if (zmiana.StartsWith("Increase")) {
                if (sposobZmiany == SposobZmiany.Kwotowo) {
                    this.lblWartosc.Text = "Kwota podwyżki:";
                    return;
                }
                if (sposobZmiany == SposobZmiany.Procentowo) {
                    this.lblWartosc.Text = "Procent podwyżki:";
                    return;
                }
            } else if (zmiana.StartsWith("Decrease")) {
                if (sposobZmiany == SposobZmiany.Kwotowo) {
                    this.lblWartosc.Text = "Kwota obniżki:";
                    return;
                }
                if (sposobZmiany == SposobZmiany.Procentowo) {
                    this.lblWartosc.Text = "Procent obniżki:";
                }
            }
        }

        /// <summary>
        /// Matching is by substring of the combo value, for example "DecreaseGross" gives Brutto.
        /// Unknown values throw.
        /// </summary>
        private RodzajZmiany DajRodzajZmiany(string zmiana) {
            // The checks run in this order and the first substring match wins. A new value
            // containing "Net" anywhere, for example, would map to Netto.
            if (zmiana.Contains("Net")) {
                return RodzajZmiany.Netto;
            }
            if (zmiana.Contains("Gross")) {
                return RodzajZmiany.Brutto;
            }
            if (zmiana.Contains("Markup")) {
                return RodzajZmiany.Narzut;
            }
            if (zmiana.Contains("Margin")) {
                return RodzajZmiany.Marza;
            }
            if (zmiana.Contains("Vat")) {
                return RodzajZmiany.StawkaVat;
            }
            throw new ArgumentException("Nieznany rodzaj zmiany: '" + zmiana + "'.");
        }

        /// <summary>
        /// Exact, case-sensitive match against the cmbSposob item values. With the designer's
        /// EditValue of "Amount", a fresh form maps to Kwotowo.
        /// </summary>
        private SposobZmiany DajSposobZmiany(string sposob) {
            if (sposob == "Amount") {
                return SposobZmiany.Kwotowo;
            }
            if (sposob == "Percent") {
                return SposobZmiany.Procentowo;
            }
            throw new ArgumentException("Nieznany sposób zmiany: '" + sposob + "'.");
        }

        /// <summary>
        /// Forces the sign from the chosen direction, whatever was typed. For example Decrease with
        /// 5 or -5 gives -5, and Increase with -5 gives 5. For "Vat" the value is unused and set to
        /// 1.
        /// </summary>
        private static decimal UstalWartosc(string zmiana, decimal wartosc) {
            // The fallback of 1 also covers any value without either prefix. The net and gross
            // branches of ZmienCene are only reached through the prefixed values.
            if (zmiana.StartsWith("Increase")) {
                wartosc = Math.Abs(wartosc);
            } else if (zmiana.StartsWith("Decrease")) {
                wartosc = decimal.MinusOne * Math.Abs(wartosc);
            } else {
                wartosc = decimal.One;
            }
            return wartosc;
        }

        /// <summary>
        /// Items are appended without clearing the combos, so this is meant to run once, from
        /// OnLoad.
        /// </summary>
        private void WczytajRodzajeCen() {
            // Items follow the order of the cache. Index 0, chosen in OnLoad, is the first
            // "Sprzedaz" type found.
            foreach (IRodzajCeny rodzajCeny in DatabaseCache.Cache.RodzajeCen) {
                // Only price types in the "Sprzedaz" group can be updated. Both combos get the
                // same items so the preview combo can mirror the chosen value.
                if (rodzajCeny.Grupa == "Sprzedaz") {
                    this.cmbRodzajCeny.Properties.Items.Add(rodzajCeny.Nazwa, rodzajCeny, -1);
                    this.cmbRodzajCenyPodglad.Properties.Items.Add(rodzajCeny.Nazwa, rodzajCeny, -1);
                }
            }
        }

        /// <summary>
        /// Releases the designer's component container as well as the base form's resources.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (this.components != null)) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-generated layout. It adds a nine-item cmbZmiana list that OnLoad replaces, and
        /// selects pageAktualizacja, which the constructor changes. The banded VAT columns are
        /// unbound strings filled by bandedGridView_CustomUnboundColumnData. The gridViewPodglad
        /// columns bind straight to the numeric PozycjaPodgladuCeny properties.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FAktualizacjaCen));
            this.lblRodzajCeny = new DevExpress.XtraEditors.LabelControl();
            this.cmbRodzajCeny = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.lblZmiana = new DevExpress.XtraEditors.LabelControl();
            this.cmbZmiana = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.btnDalej = new DevExpress.XtraEditors.SimpleButton();
            this.btnZamknij = new CommonControls.TortazoButton();
            this.header = new CommonControls.TortazoHeader();
            this.progressBar = new DevExpress.XtraEditors.ProgressBarControl();
            this.navigationFrame = new DevExpress.XtraBars.Navigation.NavigationFrame();
            this.pageUstawienia = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.panelVat = new System.Windows.Forms.Panel();
            this.lblStawkaVatZ = new DevExpress.XtraEditors.LabelControl();
            this.vatEditZ = new CommonControls.TortazoVATEdit();
            this.vatEditNa = new CommonControls.TortazoVATEdit();
            this.lblStawkaVatNa = new DevExpress.XtraEditors.LabelControl();
            this.lblZachowaj = new DevExpress.XtraEditors.LabelControl();
            this.cmbZachowaj = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.panelKwota = new System.Windows.Forms.Panel();
            this.spinWartosc = new DevExpress.XtraEditors.SpinEdit();
            this.cmbSposob = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.lblWartosc = new DevExpress.XtraEditors.LabelControl();
            this.lblSposob = new DevExpress.XtraEditors.LabelControl();
            this.panelRodzaj = new System.Windows.Forms.Panel();
            this.lblInfo = new DevExpress.XtraEditors.LabelControl();
            this.pageAktualizacja = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.lblPostep = new DevExpress.XtraEditors.LabelControl();
            this.lblStatus = new DevExpress.XtraEditors.LabelControl();
            this.pagePodglad = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.cmbRodzajCenyPodglad = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.lblRodzajCenyPodglad = new DevExpress.XtraEditors.LabelControl();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.bandedGridView = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.bandTowar = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bcolId = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bcolNazwa = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandPrzed = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bcolPrzedNetto = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bcolPrzedVat = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bcolPrzedBrutto = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandPo = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bcolPoNetto = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bcolPoVat = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bcolPoBrutto = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridViewPodglad = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colNazwa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrzedNetto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrzedBrutto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrzedVat = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPoNetto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPoBrutto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPoVat = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnWstecz = new DevExpress.XtraEditors.SimpleButton();
            this.btnEksport = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRodzajCeny.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbZmiana.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.navigationFrame)).BeginInit();
            this.navigationFrame.SuspendLayout();
            this.pageUstawienia.SuspendLayout();
            this.panelVat.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vatEditZ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(((DevExpress.XtraEditors.ImageComboBoxEdit)this.vatEditZ).Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vatEditNa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(((DevExpress.XtraEditors.ImageComboBoxEdit)this.vatEditNa).Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbZachowaj.Properties)).BeginInit();
            this.panelKwota.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinWartosc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSposob.Properties)).BeginInit();
            this.panelRodzaj.SuspendLayout();
            this.pageAktualizacja.SuspendLayout();
            this.pagePodglad.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRodzajCenyPodglad.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bandedGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPodglad)).BeginInit();
            this.SuspendLayout();
            // 
            // lblRodzajCeny
            // 
            this.lblRodzajCeny.Location = new System.Drawing.Point(5, 24);
            this.lblRodzajCeny.Name = "lblRodzajCeny";
            this.lblRodzajCeny.Size = new System.Drawing.Size(162, 13);
            this.lblRodzajCeny.TabIndex = 0;
            this.lblRodzajCeny.Text = "Rodzaj ceny do aktualizacji:";
            // 
            // cmbRodzajCeny
            // 
            this.cmbRodzajCeny.Location = new System.Drawing.Point(198, 21);
            this.cmbRodzajCeny.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.cmbRodzajCeny.Name = "cmbRodzajCeny";
            this.cmbRodzajCeny.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbRodzajCeny.Properties.DropDownItemHeight = 20;
            this.cmbRodzajCeny.Size = new System.Drawing.Size(181, 20);
            this.cmbRodzajCeny.TabIndex = 1;
            this.cmbRodzajCeny.EditValueChanged += new System.EventHandler(this.cmbRodzajCeny_EditValueChanged);
            // 
            // lblZmiana
            // 
            this.lblZmiana.Location = new System.Drawing.Point(5, 47);
            this.lblZmiana.Name = "lblZmiana";
            this.lblZmiana.Size = new System.Drawing.Size(44, 13);
            this.lblZmiana.TabIndex = 2;
            this.lblZmiana.Text = "Zmiana:";
            // 
            // cmbZmiana
            // 
            this.cmbZmiana.EditValue = "IncreaseNet";
            this.cmbZmiana.Location = new System.Drawing.Point(198, 44);
            this.cmbZmiana.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.cmbZmiana.Name = "cmbZmiana";
            this.cmbZmiana.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbZmiana.Properties.DropDownItemHeight = 20;
            this.cmbZmiana.Properties.DropDownRows = 20;
            this.cmbZmiana.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Podwyżka ceny netto", "IncreaseNet", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Obniżka ceny netto", "DecreaseNet", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Podwyżka narzutu", "IncreaseMarkup", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Obniżka narzutu", "DecreaseMarkup", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Podwyżka ceny brutto", "IncreaseGross", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Obniżka ceny brutto", "DecreaseGross", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Podwyżka marży", "IncreaseMargin", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Obniżka marży", "DecreaseMargin", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Zmiana stawki VAT", "Vat", -1)});
            this.cmbZmiana.Size = new System.Drawing.Size(181, 20);
            this.cmbZmiana.TabIndex = 3;
            this.cmbZmiana.SelectedIndexChanged += new System.EventHandler(this.cmbZmiana_SelectedIndexChanged);
            // 
            // btnDalej
            // 
            this.btnDalej.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDalej.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnDalej.ImageOptions.Image")));
            this.btnDalej.Location = new System.Drawing.Point(536, 479);
            this.btnDalej.Name = "btnDalej";
            this.btnDalej.Size = new System.Drawing.Size(140, 40);
            this.btnDalej.TabIndex = 1;
            this.btnDalej.Text = "Dalej";
            this.btnDalej.Click += new System.EventHandler(this.btnDalej_Click);
            // 
            // btnZamknij
            // 
            this.btnZamknij.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            ((DevExpress.XtraEditors.SimpleButton)this.btnZamknij).ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnZamknij.ImageOptions.Image")));
            this.btnZamknij.Location = new System.Drawing.Point(682, 479);
            this.btnZamknij.Name = "btnZamknij";
            this.btnZamknij.Size = new System.Drawing.Size(140, 40);
            this.btnZamknij.TabIndex = 2;
            this.btnZamknij.Text = "Zamknij";
            this.btnZamknij.Click += new System.EventHandler(this.btnZamknij_Click);
            // 
            // header
            // 
            this.header.BackColor = System.Drawing.Color.Transparent;
            this.header.Dock = System.Windows.Forms.DockStyle.Top;
            this.header.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.header.Location = new System.Drawing.Point(0, 0);
            this.header.Name = "header";
            this.header.Size = new System.Drawing.Size(834, 84);
            this.header.TabIndex = 4;
            this.header.Text = "Aktualizacja cen";
            // 
            // progressBar
            // 
            this.progressBar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.progressBar.Location = new System.Drawing.Point(0, 33);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(810, 25);
            this.progressBar.TabIndex = 19;
            // 
            // navigationFrame
            // 
            this.navigationFrame.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.navigationFrame.Controls.Add(this.pageUstawienia);
            this.navigationFrame.Controls.Add(this.pageAktualizacja);
            this.navigationFrame.Controls.Add(this.pagePodglad);
            this.navigationFrame.Location = new System.Drawing.Point(12, 90);
            this.navigationFrame.Name = "navigationFrame";
            this.navigationFrame.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
            this.pageUstawienia,
            this.pagePodglad,
            this.pageAktualizacja});
            this.navigationFrame.SelectedPage = this.pageAktualizacja;
            this.navigationFrame.Size = new System.Drawing.Size(810, 383);
            this.navigationFrame.TabIndex = 3;
            this.navigationFrame.Text = "navigationFrame";
            // 
            // pageUstawienia
            // 
            this.pageUstawienia.Caption = "pageUstawienia";
            this.pageUstawienia.Controls.Add(this.panelVat);
            this.pageUstawienia.Controls.Add(this.panelKwota);
            this.pageUstawienia.Controls.Add(this.panelRodzaj);
            this.pageUstawienia.Controls.Add(this.lblInfo);
            this.pageUstawienia.Name = "pageUstawienia";
            this.pageUstawienia.Size = new System.Drawing.Size(810, 383);
            // 
            // panelVat
            // 
            this.panelVat.Controls.Add(this.lblStawkaVatZ);
            this.panelVat.Controls.Add(this.vatEditZ);
            this.panelVat.Controls.Add(this.vatEditNa);
            this.panelVat.Controls.Add(this.lblStawkaVatNa);
            this.panelVat.Controls.Add(this.lblZachowaj);
            this.panelVat.Controls.Add(this.cmbZachowaj);
            this.panelVat.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelVat.Location = new System.Drawing.Point(0, 140);
            this.panelVat.Name = "panelVat";
            this.panelVat.Size = new System.Drawing.Size(810, 100);
            this.panelVat.TabIndex = 2;
            this.panelVat.Visible = false;
            // 
            // lblStawkaVatZ
            // 
            this.lblStawkaVatZ.Location = new System.Drawing.Point(5, 5);
            this.lblStawkaVatZ.Name = "lblStawkaVatZ";
            this.lblStawkaVatZ.Size = new System.Drawing.Size(82, 13);
            this.lblStawkaVatZ.TabIndex = 0;
            this.lblStawkaVatZ.Text = "Stawka VAT z:";
            // 
            // vatEditZ
            // 
            this.vatEditZ.Location = new System.Drawing.Point(198, 2);
            this.vatEditZ.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.vatEditZ.Name = "vatEditZ";
            ((DevExpress.XtraEditors.ImageComboBoxEdit)this.vatEditZ).Properties.Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.ImageComboBoxEdit)this.vatEditZ).Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            ((DevExpress.XtraEditors.ImageComboBoxEdit)this.vatEditZ).Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            ((DevExpress.XtraEditors.ImageComboBoxEdit)this.vatEditZ).Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("0%", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("5%", 5, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("7%", 7, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("8%", 8, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("23%", 23, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("zw.", 254, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("np.", 253, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("o.o.", 251, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("n.d.", 255, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 252, -1)});
            this.vatEditZ.Size = new System.Drawing.Size(181, 20);
            this.vatEditZ.TabIndex = 1;
            // 
            // vatEditNa
            // 
            this.vatEditNa.Location = new System.Drawing.Point(198, 25);
            this.vatEditNa.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.vatEditNa.Name = "vatEditNa";
            ((DevExpress.XtraEditors.ImageComboBoxEdit)this.vatEditNa).Properties.Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.ImageComboBoxEdit)this.vatEditNa).Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            ((DevExpress.XtraEditors.ImageComboBoxEdit)this.vatEditNa).Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            ((DevExpress.XtraEditors.ImageComboBoxEdit)this.vatEditNa).Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("0%", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("5%", 5, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("7%", 7, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("8%", 8, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("23%", 23, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("zw.", 254, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("np.", 253, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("o.o.", 251, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("n.d.", 255, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 252, -1)});
            this.vatEditNa.Size = new System.Drawing.Size(181, 20);
            this.vatEditNa.TabIndex = 3;
            // 
            // lblStawkaVatNa
            // 
            this.lblStawkaVatNa.Location = new System.Drawing.Point(5, 28);
            this.lblStawkaVatNa.Name = "lblStawkaVatNa";
            this.lblStawkaVatNa.Size = new System.Drawing.Size(83, 13);
            this.lblStawkaVatNa.TabIndex = 2;
            this.lblStawkaVatNa.Text = "Stawka VAT na:";
            // 
            // lblZachowaj
            // 
            this.lblZachowaj.Location = new System.Drawing.Point(5, 51);
            this.lblZachowaj.Name = "lblZachowaj";
            this.lblZachowaj.Size = new System.Drawing.Size(46, 13);
            this.lblZachowaj.TabIndex = 4;
            this.lblZachowaj.Text = "Zachowaj:";
            // 
            // cmbZachowaj
            // 
            this.cmbZachowaj.EditValue = 0;
            this.cmbZachowaj.Location = new System.Drawing.Point(198, 48);
            this.cmbZachowaj.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.cmbZachowaj.Name = "cmbZachowaj";
            this.cmbZachowaj.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbZachowaj.Properties.DropDownItemHeight = 20;
            this.cmbZachowaj.Properties.DropDownRows = 20;
            this.cmbZachowaj.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Cenę netto", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Cenę brutto", 1, -1)});
            this.cmbZachowaj.Size = new System.Drawing.Size(181, 20);
            this.cmbZachowaj.TabIndex = 5;
            // 
            // panelKwota
            // 
            this.panelKwota.Controls.Add(this.spinWartosc);
            this.panelKwota.Controls.Add(this.cmbSposob);
            this.panelKwota.Controls.Add(this.lblWartosc);
            this.panelKwota.Controls.Add(this.lblSposob);
            this.panelKwota.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelKwota.Location = new System.Drawing.Point(0, 92);
            this.panelKwota.Name = "panelKwota";
            this.panelKwota.Size = new System.Drawing.Size(810, 48);
            this.panelKwota.TabIndex = 1;
            // 
            // spinWartosc
            // 
            this.spinWartosc.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinWartosc.Location = new System.Drawing.Point(198, 25);
            this.spinWartosc.Name = "spinWartosc";
            this.spinWartosc.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinWartosc.Properties.DisplayFormat.FormatString = "n2";
            this.spinWartosc.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinWartosc.Properties.EditFormat.FormatString = "n2";
            this.spinWartosc.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinWartosc.Properties.Mask.EditMask = "n2";
            this.spinWartosc.Size = new System.Drawing.Size(181, 20);
            this.spinWartosc.TabIndex = 3;
            // 
            // cmbSposob
            // 
            this.cmbSposob.EditValue = "Amount";
            this.cmbSposob.Location = new System.Drawing.Point(198, 2);
            this.cmbSposob.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.cmbSposob.Name = "cmbSposob";
            this.cmbSposob.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbSposob.Properties.DropDownItemHeight = 20;
            this.cmbSposob.Properties.DropDownRows = 20;
            this.cmbSposob.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Procentowo", "Percent", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Kwotowo", "Amount", -1)});
            this.cmbSposob.Size = new System.Drawing.Size(181, 20);
            this.cmbSposob.TabIndex = 1;
            this.cmbSposob.SelectedIndexChanged += new System.EventHandler(this.cmbSposob_SelectedIndexChanged);
            // 
            // lblWartosc
            // 
            this.lblWartosc.Location = new System.Drawing.Point(5, 28);
            this.lblWartosc.Name = "lblWartosc";
            this.lblWartosc.Size = new System.Drawing.Size(93, 13);
            this.lblWartosc.TabIndex = 2;
            this.lblWartosc.Text = "Kwota podwyżki:";
            // 
            // lblSposob
            // 
            this.lblSposob.Location = new System.Drawing.Point(5, 5);
            this.lblSposob.Name = "lblSposob";
            this.lblSposob.Size = new System.Drawing.Size(71, 13);
            this.lblSposob.TabIndex = 0;
            this.lblSposob.Text = "Sposób zmiany:";
            // 
            // panelRodzaj
            // 
            this.panelRodzaj.Controls.Add(this.cmbRodzajCeny);
            this.panelRodzaj.Controls.Add(this.cmbZmiana);
            this.panelRodzaj.Controls.Add(this.lblZmiana);
            this.panelRodzaj.Controls.Add(this.lblRodzajCeny);
            this.panelRodzaj.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelRodzaj.Location = new System.Drawing.Point(0, 25);
            this.panelRodzaj.Name = "panelRodzaj";
            this.panelRodzaj.Size = new System.Drawing.Size(810, 67);
            this.panelRodzaj.TabIndex = 0;
            // 
            // lblInfo
            // 
            this.lblInfo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(204)))), ((int)(((byte)(229)))));
            this.lblInfo.Appearance.Options.UseBackColor = true;
            this.lblInfo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblInfo.Location = new System.Drawing.Point(0, 0);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Padding = new System.Windows.Forms.Padding(6);
            this.lblInfo.Size = new System.Drawing.Size(810, 25);
            this.lblInfo.TabIndex = 4;
            this.lblInfo.Text = "Wybierz rodzaj ceny oraz sposób zmiany cen towarów.";
            // 
            // pageAktualizacja
            // 
            this.pageAktualizacja.Controls.Add(this.lblPostep);
            this.pageAktualizacja.Controls.Add(this.lblStatus);
            this.pageAktualizacja.Controls.Add(this.progressBar);
            this.pageAktualizacja.Name = "pageAktualizacja";
            this.pageAktualizacja.Size = new System.Drawing.Size(810, 383);
            // 
            // lblPostep
            // 
            this.lblPostep.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPostep.Appearance.Options.UseTextOptions = true;
            this.lblPostep.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblPostep.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblPostep.Location = new System.Drawing.Point(719, 14);
            this.lblPostep.Name = "lblPostep";
            this.lblPostep.Size = new System.Drawing.Size(91, 13);
            this.lblPostep.TabIndex = 21;
            this.lblPostep.Text = "0 / 0";
            // 
            // lblStatus
            // 
            this.lblStatus.Location = new System.Drawing.Point(0, 14);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(160, 13);
            this.lblStatus.TabIndex = 20;
            this.lblStatus.Text = "Trwa aktualizacja cen...";
            // 
            // pagePodglad
            // 
            this.pagePodglad.Caption = "pagePodglad";
            this.pagePodglad.Controls.Add(this.cmbRodzajCenyPodglad);
            this.pagePodglad.Controls.Add(this.lblRodzajCenyPodglad);
            this.pagePodglad.Controls.Add(this.gridControl);
            this.pagePodglad.Name = "pagePodglad";
            this.pagePodglad.Size = new System.Drawing.Size(810, 383);
            // 
            // cmbRodzajCenyPodglad
            // 
            this.cmbRodzajCenyPodglad.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbRodzajCenyPodglad.Enabled = false;
            this.cmbRodzajCenyPodglad.Location = new System.Drawing.Point(626, 3);
            this.cmbRodzajCenyPodglad.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.cmbRodzajCenyPodglad.Name = "cmbRodzajCenyPodglad";
            this.cmbRodzajCenyPodglad.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbRodzajCenyPodglad.Properties.DropDownItemHeight = 20;
            this.cmbRodzajCenyPodglad.Size = new System.Drawing.Size(181, 20);
            this.cmbRodzajCenyPodglad.TabIndex = 3;
            // 
            // lblRodzajCenyPodglad
            // 
            this.lblRodzajCenyPodglad.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblRodzajCenyPodglad.Location = new System.Drawing.Point(458, 6);
            this.lblRodzajCenyPodglad.Name = "lblRodzajCenyPodglad";
            this.lblRodzajCenyPodglad.Size = new System.Drawing.Size(162, 13);
            this.lblRodzajCenyPodglad.TabIndex = 2;
            this.lblRodzajCenyPodglad.Text = "Rodzaj ceny do aktualizacji:";
            // 
            // gridControl
            // 
            this.gridControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControl.Location = new System.Drawing.Point(3, 26);
            this.gridControl.MainView = this.bandedGridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.Size = new System.Drawing.Size(804, 354);
            this.gridControl.TabIndex = 0;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.bandedGridView,
            this.gridViewPodglad});
            // 
            // bandedGridView
            // 
            this.bandedGridView.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.bandTowar,
            this.bandPrzed,
            this.bandPo});
            this.bandedGridView.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.bcolNazwa,
            this.bcolPrzedNetto,
            this.bcolPrzedBrutto,
            this.bcolPrzedVat,
            this.bcolPoNetto,
            this.bcolPoBrutto,
            this.bcolPoVat,
            this.bcolId});
            this.bandedGridView.GridControl = this.gridControl;
            this.bandedGridView.Name = "bandedGridView";
            this.bandedGridView.OptionsBehavior.ReadOnly = true;
            this.bandedGridView.OptionsMenu.EnableColumnMenu = false;
            this.bandedGridView.OptionsMenu.EnableFooterMenu = false;
            this.bandedGridView.OptionsMenu.EnableGroupPanelMenu = false;
            this.bandedGridView.RowHeight = 25;
            this.bandedGridView.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.bandedGridView_CustomUnboundColumnData);
            // 
            // bandTowar
            // 
            this.bandTowar.Caption = "Towar";
            this.bandTowar.Columns.Add(this.bcolId);
            this.bandTowar.Columns.Add(this.bcolNazwa);
            this.bandTowar.Name = "bandTowar";
            this.bandTowar.VisibleIndex = 0;
            this.bandTowar.Width = 306;
            // 
            // bcolId
            // 
            this.bcolId.AppearanceCell.Options.UseTextOptions = true;
            this.bcolId.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bcolId.AppearanceHeader.Options.UseTextOptions = true;
            this.bcolId.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bcolId.Caption = "ID";
            this.bcolId.DisplayFormat.FormatString = "n0";
            this.bcolId.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.bcolId.FieldName = "ID";
            this.bcolId.Name = "bcolId";
            this.bcolId.Visible = true;
            // 
            // bcolNazwa
            // 
            this.bcolNazwa.Caption = "Nazwa";
            this.bcolNazwa.FieldName = "Nazwa";
            this.bcolNazwa.Name = "bcolNazwa";
            this.bcolNazwa.Visible = true;
            this.bcolNazwa.Width = 231;
            // 
            // bandPrzed
            // 
            this.bandPrzed.AppearanceHeader.Options.UseTextOptions = true;
            this.bandPrzed.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bandPrzed.Caption = "Przed zmianą";
            this.bandPrzed.Columns.Add(this.bcolPrzedNetto);
            this.bandPrzed.Columns.Add(this.bcolPrzedVat);
            this.bandPrzed.Columns.Add(this.bcolPrzedBrutto);
            this.bandPrzed.Name = "bandPrzed";
            this.bandPrzed.VisibleIndex = 1;
            this.bandPrzed.Width = 225;
            // 
            // bcolPrzedNetto
            // 
            this.bcolPrzedNetto.AppearanceCell.Options.UseTextOptions = true;
            this.bcolPrzedNetto.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.bcolPrzedNetto.AppearanceHeader.Options.UseTextOptions = true;
            this.bcolPrzedNetto.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bcolPrzedNetto.Caption = "Netto";
            this.bcolPrzedNetto.DisplayFormat.FormatString = "n2";
            this.bcolPrzedNetto.FieldName = "PrzedCenaNetto";
            this.bcolPrzedNetto.Name = "bcolPrzedNetto";
            this.bcolPrzedNetto.Visible = true;
            // 
            // bcolPrzedVat
            // 
            this.bcolPrzedVat.AppearanceCell.Options.UseTextOptions = true;
            this.bcolPrzedVat.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bcolPrzedVat.AppearanceHeader.Options.UseTextOptions = true;
            this.bcolPrzedVat.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bcolPrzedVat.Caption = "VAT";
            this.bcolPrzedVat.FieldName = "PrzedStawkaVATTekst";
            this.bcolPrzedVat.Name = "bcolPrzedVat";
            this.bcolPrzedVat.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.bcolPrzedVat.Visible = true;
            // 
            // bcolPrzedBrutto
            // 
            this.bcolPrzedBrutto.AppearanceCell.Options.UseTextOptions = true;
            this.bcolPrzedBrutto.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.bcolPrzedBrutto.AppearanceHeader.Options.UseTextOptions = true;
            this.bcolPrzedBrutto.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bcolPrzedBrutto.Caption = "Brutto";
            this.bcolPrzedBrutto.DisplayFormat.FormatString = "n2";
            this.bcolPrzedBrutto.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.bcolPrzedBrutto.FieldName = "PrzedCenaBrutto";
            this.bcolPrzedBrutto.Name = "bcolPrzedBrutto";
            this.bcolPrzedBrutto.Visible = true;
            // 
            // bandPo
            // 
            this.bandPo.AppearanceHeader.Options.UseTextOptions = true;
            this.bandPo.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bandPo.Caption = "Po zmianie";
            this.bandPo.Columns.Add(this.bcolPoNetto);
            this.bandPo.Columns.Add(this.bcolPoVat);
            this.bandPo.Columns.Add(this.bcolPoBrutto);
            this.bandPo.Name = "bandPo";
            this.bandPo.VisibleIndex = 2;
            this.bandPo.Width = 225;
            // 
            // bcolPoNetto
            // 
            this.bcolPoNetto.AppearanceCell.Options.UseTextOptions = true;
            this.bcolPoNetto.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.bcolPoNetto.AppearanceHeader.Options.UseTextOptions = true;
            this.bcolPoNetto.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bcolPoNetto.Caption = "Netto";
            this.bcolPoNetto.DisplayFormat.FormatString = "n2";
            this.bcolPoNetto.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.bcolPoNetto.FieldName = "PoCenaNetto";
            this.bcolPoNetto.Name = "bcolPoNetto";
            this.bcolPoNetto.Visible = true;
            // 
            // bcolPoVat
            // 
            this.bcolPoVat.AppearanceCell.Options.UseTextOptions = true;
            this.bcolPoVat.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bcolPoVat.AppearanceHeader.Options.UseTextOptions = true;
            this.bcolPoVat.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bcolPoVat.Caption = "VAT";
            this.bcolPoVat.FieldName = "PoStawkaVATTekst";
            this.bcolPoVat.Name = "bcolPoVat";
            this.bcolPoVat.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.bcolPoVat.Visible = true;
            // 
            // bcolPoBrutto
            // 
            this.bcolPoBrutto.AppearanceCell.Options.UseTextOptions = true;
            this.bcolPoBrutto.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.bcolPoBrutto.AppearanceHeader.Options.UseTextOptions = true;
            this.bcolPoBrutto.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bcolPoBrutto.Caption = "Brutto";
            this.bcolPoBrutto.DisplayFormat.FormatString = "n2";
            this.bcolPoBrutto.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.bcolPoBrutto.FieldName = "PoCenaBrutto";
            this.bcolPoBrutto.Name = "bcolPoBrutto";
            this.bcolPoBrutto.Visible = true;
            // 
            // gridViewPodglad
            // 
            this.gridViewPodglad.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colNazwa,
            this.colPrzedNetto,
            this.colPrzedBrutto,
            this.colPrzedVat,
            this.colPoNetto,
            this.colPoBrutto,
            this.colPoVat});
            this.gridViewPodglad.GridControl = this.gridControl;
            this.gridViewPodglad.Name = "gridViewPodglad";
            // 
            // colNazwa
            // 
            this.colNazwa.Caption = "Towar";
            this.colNazwa.FieldName = "Nazwa";
            this.colNazwa.Name = "colNazwa";
            this.colNazwa.Visible = true;
            this.colNazwa.VisibleIndex = 0;
            // 
            // colPrzedNetto
            // 
            this.colPrzedNetto.Caption = "Netto";
            this.colPrzedNetto.FieldName = "PrzedCenaNetto";
            this.colPrzedNetto.Name = "colPrzedNetto";
            this.colPrzedNetto.Visible = true;
            this.colPrzedNetto.VisibleIndex = 1;
            // 
            // colPrzedBrutto
            // 
            this.colPrzedBrutto.Caption = "Brutto";
            this.colPrzedBrutto.FieldName = "PrzedCenaBrutto";
            this.colPrzedBrutto.Name = "colPrzedBrutto";
            this.colPrzedBrutto.Visible = true;
            this.colPrzedBrutto.VisibleIndex = 2;
            // 
            // colPrzedVat
            // 
            this.colPrzedVat.Caption = "VAT";
            this.colPrzedVat.FieldName = "PrzedStawkaVAT";
            this.colPrzedVat.Name = "colPrzedVat";
            this.colPrzedVat.Visible = true;
            this.colPrzedVat.VisibleIndex = 3;
            // 
            // colPoNetto
            // 
            this.colPoNetto.Caption = "Netto";
            this.colPoNetto.FieldName = "PoCenaNetto";
            this.colPoNetto.Name = "colPoNetto";
            this.colPoNetto.Visible = true;
            this.colPoNetto.VisibleIndex = 4;
            // 
            // colPoBrutto
            // 
            this.colPoBrutto.Caption = "Brutto";
            this.colPoBrutto.FieldName = "PoCenaBrutto";
            this.colPoBrutto.Name = "colPoBrutto";
            this.colPoBrutto.Visible = true;
            this.colPoBrutto.VisibleIndex = 5;
            // 
            // colPoVat
            // 
            this.colPoVat.Caption = "VAT";
            this.colPoVat.FieldName = "PoStawkaVAT";
            this.colPoVat.Name = "colPoVat";
            this.colPoVat.Visible = true;
            this.colPoVat.VisibleIndex = 6;
            // 
            // btnWstecz
            // 
            this.btnWstecz.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnWstecz.Enabled = false;
            this.btnWstecz.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnWstecz.ImageOptions.Image")));
            this.btnWstecz.Location = new System.Drawing.Point(390, 479);
            this.btnWstecz.Name = "btnWstecz";
            this.btnWstecz.Size = new System.Drawing.Size(140, 40);
            this.btnWstecz.TabIndex = 0;
            this.btnWstecz.Text = "Wstecz";
            this.btnWstecz.Click += new System.EventHandler(this.btnWstecz_Click);
            // 
            // btnEksport
            // 
            this.btnEksport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnEksport.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnEksport.ImageOptions.Image")));
            this.btnEksport.Location = new System.Drawing.Point(12, 479);
            this.btnEksport.Name = "btnEksport";
            this.btnEksport.Size = new System.Drawing.Size(150, 40);
            this.btnEksport.TabIndex = 5;
            this.btnEksport.Text = "Eksport do Excela";
            this.btnEksport.Visible = false;
            this.btnEksport.Click += new System.EventHandler(this.btnEksport_Click);
            // 
            // FAktualizacjaCen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(834, 531);
            this.Controls.Add(this.btnEksport);
            this.Controls.Add(this.btnWstecz);
            this.Controls.Add(this.navigationFrame);
            this.Controls.Add(this.btnZamknij);
            this.Controls.Add(this.btnDalej);
            this.Controls.Add(this.header);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(640, 480);
            this.Name = "FAktualizacjaCen";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Aktualizacja cen";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FAktualizacjaCen_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.cmbRodzajCeny.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbZmiana.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.navigationFrame)).EndInit();
            this.navigationFrame.ResumeLayout(false);
            this.pageUstawienia.ResumeLayout(false);
            this.panelVat.ResumeLayout(false);
            this.panelVat.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(((DevExpress.XtraEditors.ImageComboBoxEdit)this.vatEditZ).Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vatEditZ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(((DevExpress.XtraEditors.ImageComboBoxEdit)this.vatEditNa).Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vatEditNa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbZachowaj.Properties)).EndInit();
            this.panelKwota.ResumeLayout(false);
            this.panelKwota.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinWartosc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSposob.Properties)).EndInit();
            this.panelRodzaj.ResumeLayout(false);
            this.panelRodzaj.PerformLayout();
            this.pageAktualizacja.ResumeLayout(false);
            this.pageAktualizacja.PerformLayout();
            this.pagePodglad.ResumeLayout(false);
            this.pagePodglad.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRodzajCenyPodglad.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bandedGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPodglad)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
