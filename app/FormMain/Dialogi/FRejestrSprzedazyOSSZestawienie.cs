/*
 * Shows an OSS sales register as a flat, read-only banded grid. LoadRegistry turns each register
 * entry's per-VAT-rate values into rows and binds them to the binding source the grid reads. On
 * load, the form restores the remembered view choice and window position. Picking a view in the
 * combo applies the matching stored grid layout, and closing saves the choice and position. The
 * export button writes whatever the grid view currently shows to an xlsx file.
 */
using DevExpress.XtraPrinting;
using Registry;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using Wydruki.Dokumenty;
using DialogsCommon;

namespace FormMain.Dialogi
{
    using BaseClasses;
    using BaseClasses.Helpers;
    using DevExpress.XtraGrid.Columns;

    public partial class FRejestrSprzedazyOSSZestawienie : FBaseForm
    {
        #region Constructors

        /// <summary>
        /// Konstruktor
        /// </summary>
        public FRejestrSprzedazyOSSZestawienie()
        {
            InitializeComponent();
        }

        #endregion

        #region Metody

        /// <summary>
        /// Runs after InitializeComponent, so the combo and grid already exist when the stored
        /// choice is applied.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Falls back to view 1 when nothing is stored. Valid values are 1 to 4, matching the
            // combo item values. Setting EditValue raises EditValueChanged when the value changes,
            // so this line is also what applies the grid layout on first show.
            imageComboBoxEditLayout.EditValue = Registry.RegistryHelper.GetInt("Okno.Rejestry i księgi.Lista rejestrów sprzedaży OSS: layout wyboru", 1);

            Registry.RegistryHelper.FormPositionRestore(this, "Okno.Rejestry i księgi.Lista rejestrów sprzedaży OSS");
        }

        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            // Saves the selection under the same key OnLoad reads, so the next opening starts in
            // the same view.
            Registry.RegistryHelper.SetInt("Okno.Rejestry i księgi.Lista rejestrów sprzedaży OSS: layout wyboru", DataGettingHelper.ToInt (imageComboBoxEditLayout.EditValue));

            Registry.RegistryHelper.FormPositionSave(this, "Okno.Rejestry i księgi.Lista rejestrów sprzedaży OSS");

            base.OnClosing(e);
        }

        private void obroRelAnuluj_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void imageComboBoxEditLayout_EditValueChanged(object sender, EventArgs e)
        {
            // Each case pairs its own registry key with its own default layout resource, so the
            // four views keep separate column setups. A value outside 1 to 4 matches no case and
            // leaves the current layout as is.
            switch (DataGettingHelper.ToInt (imageComboBoxEditLayout.EditValue))
            {
                case 1:
                    GridLayoutHelper.RestoreLayout(this.bandedGridView1, "Okno.Rejestry i księgi.Lista rejestrów sprzedaży OSS: widok tabeli 1", Properties.Resources.DefGrid_Rejestry_SprzOSSZestawienie_1);
                    break;
                case 2:
                    GridLayoutHelper.RestoreLayout(this.bandedGridView1, "Okno.Rejestry i księgi.Lista rejestrów sprzedaży OSS: widok tabeli 2", Properties.Resources.DefGrid_Rejestry_SprzOSSZestawienie_2);
                    break;
                case 3:
                    GridLayoutHelper.RestoreLayout(this.bandedGridView1, "Okno.Rejestry i księgi.Lista rejestrów sprzedaży OSS: widok tabeli 3", Properties.Resources.DefGrid_Rejestry_SprzOSSZestawienie_3);
                    break;
                case 4:
                    GridLayoutHelper.RestoreLayout(this.bandedGridView1, "Okno.Rejestry i księgi.Lista rejestrów sprzedaży OSS: widok tabeli 4", Properties.Resources.DefGrid_Rejestry_SprzOSSZestawienie_4);
                    break;
            }

            // Runs after any layout change, so groupings defined by the restored layout open fully
            // expanded.
            this.bandedGridView1.ExpandAllGroups();
        }

        private void buttonExportToExcel_Click(object sender, EventArgs e)
        {
            SaveToExcel();
        }

        private void SaveToExcel()
        {
            // The last export folder is reused. If none is stored, the user's Personal (Documents)
            // folder is used.
            string dir = Registry.RegistryHelper.GetString("DlgRap.Excel.Katalog", Environment.GetFolderPath(Environment.SpecialFolder.Personal)); // Initial directory

            using (SaveFileDialog saveFileDialog1 = new SaveFileDialog())
            {
                saveFileDialog1.AddExtension = true;
                saveFileDialog1.DefaultExt = "xlsx";
                saveFileDialog1.Filter = "Plik EXCEL(*.xlsx)|*.xlsx";
                saveFileDialog1.InitialDirectory = dir;
                saveFileDialog1.FileName = "Rejestry sprzedaży OSS";

                if (saveFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    DevExpress.XtraPrinting.XlsxExportOptions xlOptions = new DevExpress.XtraPrinting.XlsxExportOptions();
                    xlOptions.ShowGridLines = false;
                    // Value mode exports cell values rather than display text, so amounts stay
                    // numeric in the spreadsheet.
                    xlOptions.TextExportMode = DevExpress.XtraPrinting.TextExportMode.Value;
                    this.bandedGridView1.ExportToXlsx(saveFileDialog1.FileName, xlOptions);
                    // The folder is remembered only after ExportToXlsx returns, so a failed export
                    // leaves the previous folder stored.
                    Registry.RegistryHelper.SetString("DlgRap.Excel.Katalog", Path.GetDirectoryName(saveFileDialog1.FileName));
                    if (DH.ShowQuestion("Plik został otworzony. Czy chcesz go wyświetlić?") == DialogResult.Yes)
                    {
                        // Opens the file with the application associated with .xlsx.
                        Process.Start(saveFileDialog1.FileName);
                    }
                }
            }
        }

        /// <summary>
        /// używane w podglądzie Rejestry i księgi
        /// </summary>
        public void LoadRegistry(Wydruki.Dokumenty.CRejestrSprzedazyVATOSS registry)
        {
            // Produces one row per VAT-rate entry, copying the document and contractor data into
            // each. A document with two rates therefore gives two rows with the same NrPozycji,
            // and an entry with no rates gives no row.
            List<PozycjaVATOSS_Flat> list = new List<PozycjaVATOSS_Flat>();
            foreach (Wydruki.Projektowanie.Modele.PozycjaRejestruVATOSS poz in registry.PozycjeRejestruVat)
            {
                foreach (BaseClasses.PozycjaStawkiVAT stawka in poz.Wartosci.PozycjeStawek)
                {
                    PozycjaVATOSS_Flat pozycja = new PozycjaVATOSS_Flat();
                    pozycja.NrPozycji = poz.Dane.NrPozycji;
                    pozycja.IdDokumentu = poz.Dane.IdDokumentu;
                    pozycja.NumerDokumentu = poz.Dane.NumerDokumentu;
                    pozycja.FormatNumeru = poz.Dane.FormatNumeru;
                    pozycja.DataSprzedazy = poz.Dane.DataSprzedazy;
                    pozycja.DataWystawienia = poz.Dane.DataWystawienia;
                    pozycja.TerminPlatnosci = poz.Dane.TerminPlatnosci;
                    pozycja.FormaPlatnosci = poz.Dane.FormaPlatnosci;
                    pozycja.KontrahentNIP = poz.Dane.KontrahentNIP;
                    pozycja.KontrahentNazwa = poz.Dane.KontrahentNazwa;
                    pozycja.KontrahentAdres = poz.Dane.KontrahentAdres;
                    pozycja.KontrahentPanstwo = poz.Dane.KontrahentPanstwo;
                    pozycja.Rodzaj = poz.Dane.Rodzaj;
                    pozycja.NumerDokumentuKorygowanego = poz.Dane.NumerDokumentuKorygowanego;
                    pozycja.JPKKodyGTU = poz.Dane.JPKKodyGTU;
                    pozycja.JPKKodyProcedur = poz.Dane.JPKKodyProcedur;
                    pozycja.WalutaSymbol = poz.Dane.WalutaSymbol;
                    pozycja.WalutaKurs = poz.Dane.WalutaKurs;
                    pozycja.StawkaVAT = stawka.StawkaVAT;
                    pozycja.KwotaNetto = stawka.KwotaNetto;
                    pozycja.KwotaNettoPLN = stawka.KwotaNettoPLN;
                    pozycja.KwotaVAT = stawka.KwotaVAT;
                    pozycja.KwotaVATPLN = stawka.KwotaVATPLN;
                    pozycja.KwotaBrutto = stawka.KwotaBrutto;
                    pozycja.KwotaBruttoPLN = stawka.KwotaBruttoPLN;
                    list.Add(pozycja);
                }
            }

            // Replacing the data source drops any rows from an earlier call. The grid picks up the
            // new list through the binding source.
            this.bindingSource.DataSource = list;
        }

        #endregion
    }
}
