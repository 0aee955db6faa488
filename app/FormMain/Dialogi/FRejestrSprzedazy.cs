/*
 * Collects the parameters of a sales register, then either prints the register or writes the sales
 * documents to a file. The constructor fills the company and template lists from the database
 * cache and sets the period to the current month. OnLoad picks the export kind from Tryb, lays the
 * controls out through ObslugaExportDok and loads the customer groups. On OK, the numeric value of
 * the export-kind combo (1, 2, 3 or 99) chooses the action, and each action builds its filter
 * through GetFilterInvoices from the current control state. A customer picked in FWyborKontrahenta
 * is kept in _idKontrahenta and takes precedence over the customer group in that filter.
 */
#region "Using (19)"
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BaseClasses;
using BaseClasses.DependencyResolver;
using BaseClasses.Enums;
using static BaseClasses.Enums.Filtr;
using BaseClasses.Filters;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Entities;
using BaseClasses.Interfaces.Functional;
using CommonControls;
using DatabaseLibraries;
using Wydruki;
using DialogsCommon;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using static BaseClasses.Enums.DataRejestruVAT;
using static FormMain.Dialogi.FRejestrSprzedazy.TrybDzialania;

#endregion

namespace FormMain.Dialogi
{
    /// <summary>
    /// Formularz odpowiedzialny za wystawianie rejestru sprzedazy
    /// </summary>
    public class FRejestrSprzedazy : BaseClasses.FBaseForm
    {
        #region Typy

        /// <summary>
        /// Tells OnLoad which export kind to preselect: Wydruk gives kind 1 and
        /// EksportComarchOptima gives kind 2. EksportPDF matches neither branch, so the combo keeps
        /// the value set by the designer.
        /// </summary>
        public enum TrybDzialania
        {
            Wydruk = 0,
            EksportPDF,
            EksportComarchOptima
        }

        #endregion

        #region Pola i właściwości

        /// <summary>
        /// Pole przechowujące id kontrahenta
        /// </summary>
        private int _idKontrahenta = -1;

        /// <summary>
        /// Pole przechowujące tryb działania formularza
        /// </summary>
        private TrybDzialania m_tryb = Wydruk;

        #region Designer

        /// <summary>
        /// Komponent
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Pole zawierające przycisk menu ok
        /// </summary>
        private CommonControls.TortazoButton _m_ButtonOk;

        /// <summary>
        /// Pole zawierające przycisk menu anuluj
        /// </summary>
        private CommonControls.TortazoButton _m_ButtonCancel;

        /// <summary>
        /// Pole zawierające kontrolę nagłówka formularza
        /// </summary>
        private TortazoHeader _m_TortazoHeader;

        /// <summary>
        /// Pole zawierające kontrolkę daty dotyczącej sprzedazy od
        /// </summary>
        private DateEdit _m_DateEditDateFrom;

        /// <summary>
        /// Pole zawierające kontrolkę opisu poczymy dotyczącej sprzedazy od
        /// </summary>
        private LabelControl _m_LabelControlDateFrom;

        /// <summary>
        /// Pole zawierające kontrolkę opisu daty dotyczącej sprzedazy do
        /// </summary>
        private LabelControl _m_LabelControlDateTo;

        /// <summary>
        /// Pole zawierające kontrolkę daty dotyczącej sprzedazy do
        /// </summary>
        private DateEdit _m_DateEditDateTo;

        /// <summary>
        /// Pole zawierające opis edytora szablonu
        /// </summary>
        private LabelControl _m_LabelControlSzablon;

        /// <summary>
        /// Pole zawierające kontrolkę edytora szablonu
        /// </summary>
        private ImageComboBoxEdit _m_ImageComboBoxEditSzablon;

        /// <summary>
        /// Pole zawierające kontrolę opisu podmiotu
        /// </summary>
        private LabelControl _m_LabelControlPodmiot;

        /// <summary>
        /// Pole zawierające obraz podmiotu
        /// </summary>
        private ImageComboBoxEdit _m_ImageComboBoxEditPodmiot;

        /// <summary>
        /// Pole zawierające przycisk "wystatni bieżący miesiąc"
        /// </summary>
        private TortazoLinkLabel _m_TortazoLinkLabelMonth;

        /// <summary>
        /// Pole zawierające przycisk "wystatni poprzedni miesiąc"
        /// </summary>
        private TortazoLinkLabel _m_TortazoLinkLabelPreviousMonth;

        /// <summary>
        /// Pole zawierające kontrolkę wyboru rodzaju daty rejestru VAT
        /// </summary>
        private RadioGroup _m_RadioGroupDataRejestru;

        /// <summary>
        /// Pole zawierające kontrolkę wyboru kontrahenta
        /// </summary>
        private ButtonEdit _m_ButtonEditKontrahent;

        /// <summary>
        /// Pole zawierające checkboxa definuje czy faktury zostana uwzględnione w wydruku
        /// </summary>
        private CheckEdit _m_CheckEditUwzglednijFaktury;

        /// <summary>
        /// Pole zawierające checkboxa definuje czy korekty zostana uwzględnione w wydruku
        /// </summary>
        private CheckEdit _m_CheckEditUwzglednijKorekty;

        /// <summary>
        /// Pole zawierające checkboxa definuje czy korekty zaliczek zostana uwzględnione w wydruku
        /// </summary>
        private CheckEdit _m_CheckEditUwzglednijZaliczkowe;

        /// <summary>
        /// Pole zawierające checkboxa definuje czy końcowe zostana uwzględnione w wydruku
        /// </summary>
        private CheckEdit _m_CheckEditUwzglednijKoncowe;

        /// <summary>
        /// Pole zawierające grupę statusu
        /// </summary>
        private GroupControl _m_GroupControlStatus;

        /// <summary>
        /// Pole zawierające grupę rodzaju
        /// </summary>
        private GroupControl _m_GroupControlRodzaj;

        /// <summary>
        /// Pole zawierające grupę daty
        /// </summary>
        private GroupControl _m_GroupControlDate;

        /// <summary>
        /// Pole zawierające grupę dotyczącą kontrahenta
        /// </summary>
        private GroupControl _m_GroupControlKontrahent;

        /// <summary>
        /// Pole zawierające checkbox określajacy czy rachunki mają być wystawione
        /// </summary>
        private CheckEdit _m_CheckEditUwzglednijRachunki;

        /// <summary>
        /// Pole zawierające checkbox określajacy czy paragony mają być wystawione
        /// </summary>
        private CheckEdit _m_CheckEditUwzglednijParagony;

        /// <summary>
        /// Pole zawierające obraz rodzaju eksportu
        /// </summary>
        private ImageComboBoxEdit _m_ImageComboBoxEditRodzajEksportu;

        /// <summary>
        /// Pole zawierające opis pola lokalizacji pliku
        /// </summary>
        private LabelControl _m_LabelControlLokalizacjaPliku;

        /// <summary>
        /// Pole zawierające wybór folderu zapisu pliku
        /// </summary>
        private ButtonEdit _m_ButtonEditLokalizacjaPliku;

        /// <summary>
        /// Pole zawierające etykietę formatu eksportu
        /// </summary>
        private LabelControl _m_LabelControlFormatEksportu;

        /// <summary>
        /// Pole zawierające checkbox określający czy faktury detaliczne mają być uwzględnione
        /// </summary>
        private CheckEdit _m_CheckEditUwzglednijFakturyDetaliczne;

        /// <summary>
        /// Pole zawierające etykietę informacyjną
        /// </summary>
        private LabelControl _m_LabelControlInfo;

        /// <summary>
        /// Pole zawierające opis kontrolki wyboru kontrahenta
        /// </summary>
        private LabelControl _m_LabelControlKontrahent;

        /// <summary>
        /// Pole zawierające opis kontrolki wyboru grupy kontrahentów
        /// </summary>
        private LabelControl _m_LabelControlGrupaKontrahenta;

        /// <summary>
        /// Obraz grupy kontrahentów które ma obejmować wydruk
        /// </summary>
        private ImageComboBoxEdit _m_ImageComboBoxEditGrupa;

        #endregion

        /// <summary>
        /// Właściwość określjąca tryb działania formularza.
        /// </summary>
        public TrybDzialania Tryb
        {
            // Read only in OnLoad, so it must be set before the form is shown for the preselection
            // to take effect.
            get { return m_tryb; }
            set { m_tryb = value; }
        }

        #endregion

        #region Konstruktor

        /// <summary>
        /// Konstruktor.
        /// </summary>
        public FRejestrSprzedazy()
        {
            // Must run first, because it creates every control that the lines below read or
            // change.
            InitializeComponent();

            // The file-location editor and its "Plik:" label are moved onto the row of the
            // template editor and hidden. They share one row, and ObslugaExportDok decides which
            // pair is visible.
            _m_ButtonEditLokalizacjaPliku.Top = _m_ImageComboBoxEditSzablon.Top;
            _m_ButtonEditLokalizacjaPliku.Visible = false;
            _m_LabelControlFormatEksportu.Top = _m_LabelControlSzablon.Top;
            _m_LabelControlFormatEksportu.Visible = false;
            // The period defaults to the current month. For any day in March this gives March 1 to
            // March 31, the end being April 1 minus one day.
            _m_DateEditDateFrom.DateTime = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            _m_DateEditDateTo.DateTime = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1).AddMonths(1).AddDays(-1);

            // Each item shows the company name and carries its ID as the value, so EditValue later
            // yields the PodmiotID for the filter.
            foreach (IPodmiot item in DatabaseLibraries.DatabaseObjectProvider.Cache.DatabaseCache.Cache.Podmioty)
                _m_ImageComboBoxEditPodmiot.Properties.Items.Add(new ImageComboBoxItem(item.NazwaFirmy, item.ID));

            // Only templates whose Typ is "RejestrSprzedazy" are offered. The item value is the
            // template Id, which is passed to the printing call.
            foreach (ISzablonWydruku item in DatabaseLibraries.DatabaseObjectProvider.Cache.DatabaseCache.Cache.SzablonyWydrukow.Where(x => x.Typ == "RejestrSprzedazy"))
                _m_ImageComboBoxEditSzablon.Properties.Items.Add(new ImageComboBoxItem(item.Nazwa, item.Id, 0));

            // Selects the first company and the first template so that their EditValue is set
            // before the user changes anything.
            _m_ImageComboBoxEditPodmiot.SelectedIndex = 0;
            _m_ImageComboBoxEditSzablon.SelectedIndex = 0;

            // The default output path is a file named "rejestr" on the user's desktop. No
            // extension is added anywhere in this form.
            string initialPath = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
            _m_ButtonEditLokalizacjaPliku.Text = Path.Combine(initialPath, "rejestr");
        }

        #endregion

        #region Obsługa zdarzeń

        /// <summary>
        /// Obsługa zdarzenia anulowania edytora
        /// </summary>
        /// <param name="sender">Obiekt wywołujący</param>
        /// <param name="e">Argument e</param>
        private void _m_ButtonEditAnuluj_Click(object sender, EventArgs e)
        {
            
            // Closes the dialog without building a filter or running any export.
            Close();
        }

        /// <summary>
        /// Obsługa zdarzenia przycisku menu OK
        /// </summary>
        /// <param name="sender">Obiekt wywołujący</param>
        /// <param name="e">Argument e</param>
        private void _m_ButtonEditOK_Click(object sender, EventArgs e)
        {
            try
            {
                // The form is hidden before the print or export runs, and it is closed in the
                // finally block whatever the outcome. This also happens after one of the
                // missing-path messages.
                Hide();
                // The value comes from the item values: 1 and 2 are set in the designer, and 99
                // exists only after the F12 handler adds it.
                int rodzaj = _m_ImageComboBoxEditRodzajEksportu.EditValue.ToInt();
                // Each inner path check already has its own else, so every following else binds to
                // the next outer test of rodzaj.
                if (rodzaj == 1)
                    PrintSalesRegisterImportTypeVAT();
                else if (rodzaj == 2)
                    if (string.IsNullOrWhiteSpace(_m_ButtonEditLokalizacjaPliku.Text))
                        DH.ShowInfo("Podaj nazwę oraz lokalizację pliku wynikowego do zapisania");
                    else
                    {
                        // The success message is shown only if the export returned without
                        // throwing, because an exception jumps straight to the catch.
                        ExportInvoicesToComarchOptima(_m_ButtonEditLokalizacjaPliku.Text);
                        DH.ShowInfo($"Dokumenty sprzedaży zostały wyeksportowane do pliku: {_m_ButtonEditLokalizacjaPliku.Text}");
                    }
                else if (rodzaj == 3)
                    ExportInvoicesToJPKVAT7();
                else if (rodzaj == 99)
                    if (string.IsNullOrWhiteSpace(_m_ButtonEditLokalizacjaPliku.Text))
                        DH.ShowInfo("Podaj nazwę oraz lokalizację pliku wynikowego do zapisania");
                    else
                    {
                        // Kind 99 writes the R2 file to the same path field that the Comarch
                        // export uses.
                        ExportInvoicesToR2(_m_ButtonEditLokalizacjaPliku.Text);
                        DH.ShowInfo($"Dokumenty zostały wyeksportowane do pliku: {_m_ButtonEditLokalizacjaPliku.Text}");
                    }
            }
            catch (Exception ex)
            {
                // Any exception from printing or exporting is passed to ErrorHelper instead of
                // propagating out of the click handler.
                ErrorHelper.HandleException(ex);
            }
            finally
            {
                Close();
            }
        }

        /// <summary>
        /// Obsługa zdarzenia przycisku "miesiąc bieżący"
        /// </summary>
        /// <param name="sender">Obiekt wywołujący</param>
        /// <param name="e">Argument e</param>
        private void _m_LinklabelMonth_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Uses the same calculation as the constructor: from the first of this month to the
            // day before the first of next month.
            _m_DateEditDateFrom.DateTime = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            _m_DateEditDateTo.DateTime = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1).AddMonths(1).AddDays(-1);
        }

        /// <summary>
        /// Obsługa zdarzenia przycisku "miesiąc poprzedni"
        /// </summary>
        /// <param name="sender">Obiekt wywłowujący</param>
        /// <param name="e">Argument e</param>
        private void _m_LinkLabelPreviousMonth_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Steps back one whole month. In January, AddMonths(-1) crosses the year boundary and
            // gives December 1 of the previous year, and the end date is January 1 minus one day,
            // which is December 31.
            _m_DateEditDateFrom.DateTime = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1).AddMonths(-1);
            _m_DateEditDateTo.DateTime = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1).AddDays(-1);
        }

        /// <summary>
        /// Obsługa zdarzenia KeyDown czyli dodania ukrytej pozycji rodzaju eksportu
        /// </summary>
        private void _m_ImageComboBoxEditRodzajEksportu_KeyDown(object sender, KeyEventArgs e)
        {
            // The handler is attached to the form's KeyDown in the designer. F12 reveals an extra
            // export kind with the value 99.
            if (e.KeyCode == Keys.F12)
            {
                // Checks the item descriptions so that repeated F12 presses add the item only
                // once.
                bool istniejeR2 = _m_ImageComboBoxEditRodzajEksportu.Properties.Items.Cast<ImageComboBoxItem>().Any(x => x.Description.Contains("Eksport do pliku Factura"));
                if (!istniejeR2)
                {
                    _m_ImageComboBoxEditRodzajEksportu.Properties.Items.Add(new ImageComboBoxItem("Eksport do pliku Factura", 99, -1));
                    // The title gets the " [Debug]" suffix at the same moment, so it too is
                    // appended only once.
                    Text += " [Debug]";
                }
            }
        }


        private void _m_ImageComboBoxRodzajEksportu_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Wired to the combo's SelectedValueChanged, so the layout follows every change of
            // export kind, including the changes OnLoad makes.
            ObslugaExportDok();
        }

        private void _m_ButtonEditLokalizacjaPliku_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The dialog is created per click and disposed in the finally block, even if
            // ShowDialog throws.
            FolderBrowserDialog dialog = new FolderBrowserDialog();
            try
            {
                dialog.ShowNewFolderButton = true;
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    // Keeps the current file name and moves it to the chosen folder. For example,
                    // "C:\Dane\rejestr" with the folder "D:\Eksport" becomes "D:\Eksport\rejestr".
                    // If the text ends in a separator, GetFileName returns an empty string and
                    // only the folder is used.
                    var fileName = Path.GetFileName(_m_ButtonEditLokalizacjaPliku.Text);
                    if (!string.IsNullOrWhiteSpace(fileName)) _m_ButtonEditLokalizacjaPliku.Text = Path.Combine(dialog.SelectedPath, fileName);
                    else _m_ButtonEditLokalizacjaPliku.Text = dialog.SelectedPath;
                }
            }
            finally
            {
                dialog.Dispose();
            }
        }

        /// <summary>
        /// Obsluga wyboru lub wyczyszczenia kontrahenta
        /// </summary>
        /// <param name="sender">Obiekt wywolujący</param>
        /// <param name="e">Argument e</param>
        private void _m_ButtonEditKontrahentSpr_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // The designer gives the first button Tag 1 (select) and the second Tag 2 (clear). Any
            // tag other than 1 clears the customer.
            if (e.Button.Tag.ToInt() == 1)
            {
                var wyborkontrahenta = new FWyborKontrahenta();
                try
                {
                    // WyborZWynikami stores the picked customer's Id and name while the modal
                    // dialog is open.
                    wyborkontrahenta.WyborKontrahenta += WyborZWynikami;
                    // Text already in the field is used as an initial search in the picker.
                    if (_m_ButtonEditKontrahent.Text.Length > 0)
                        wyborkontrahenta.SearchFor(_m_ButtonEditKontrahent.Text);

                    wyborkontrahenta.ShowDialog(this);
                }
                finally
                {
                    wyborkontrahenta.Dispose();
                }

            }
            else
            {
                // Resetting the id to -1 makes GetFilterInvoices fall back to the customer-group
                // combo.
                _idKontrahenta = -1;
                _m_ButtonEditKontrahent.Text = string.Empty;
            }
        }

        /// <summary>
        /// Obłużenie formularza przy wcyztywaniu danych
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Setting EditValue alone may not raise SelectedValueChanged when the value is already
            // 1, so the layout is applied explicitly.
            if (Tryb == Wydruk)
            {
                _m_ImageComboBoxEditRodzajEksportu.EditValue = 1;
                ObslugaExportDok();
            }
            else if (Tryb == EksportComarchOptima)
            {
                _m_ImageComboBoxEditRodzajEksportu.EditValue = 2;
                ObslugaExportDok();
            }
            // Replaces the designer's single placeholder item with a fresh placeholder followed by
            // the groups from the cache.
            InitGrupyKontrahentow();
        }

        private void WyborZWynikami(object sender, WyborKontrahentaEventArgs e)
        {
            // Only the Id takes part in the filter; the name is for display.
            _idKontrahenta = e.Kontrahent.Id;
            _m_ButtonEditKontrahent.Text = e.Kontrahent.NazwaFirmy;
        }

        #endregion

        #region Metody
        /// <summary>
        /// Metoda odpowiedzialna za eksport faktur do pliku R2
        /// </summary>
        /// <param name="fileName">Lokalizacja pliku wynikowego</param>
        private void ExportInvoicesToR2(string fileName)
        {
            // The filter is built before the file is opened. FileMode.Create truncates an existing
            // file of the same name.
            using (Exporter exporter = new Exporter())
            {
                CFiltrDokumentowSprzedazy filtr = GetFilterInvoices();
                using (FileStream fs = File.Open(fileName, FileMode.Create, FileAccess.Write))
                {
                    exporter.EksportFakturDoR2(filtr, fs);
                }
            }
        }

        /// <summary>
        /// Metoda odpowiedzialna za eksport faktur do pliku COMAREK OPTIMA
        /// </summary>
        /// <param name="fileName">Lokalizacja pliku wynikowego</param>
        private void ExportInvoicesToComarchOptima(string fileName)
        {
            using (Exporter exporter = new Exporter())
            {
                CFiltrDokumentowSprzedazy filtr = GetFilterInvoices();
                // EksportFakturDoOptima returns the whole export in memory. MemoryStream.WriteTo
                // copies its entire buffer, whatever its current Position, and the file is written
                // only after the export finished.
                using (MemoryStream ms = exporter.EksportFakturDoOptima(filtr))
                {
                    using (FileStream fs = new FileStream(fileName, FileMode.Create, FileAccess.Write))
                    {
                        ms.WriteTo(fs);
                    }
                }
            }
        }

        private void ExportInvoicesToJPKVAT7()
        {
        }

        /// <summary>
        /// Metoda odpowiedzialna za drukowanie rejestru vat
        /// </summary>
        private void PrintSalesRegisterImportTypeVAT()
        {

            // The using block disposes the Drukarnia instance even if printing throws, and the
            // exception then reaches the catch in the OK handler.
            using (Drukarnia drukarnia = new Drukarnia(WaitMessage.Hide))
            {
                CFiltrDokumentowSprzedazy filtr = GetFilterInvoices();
                // Prints directly (PrintAction.Print) with the template Id taken from the template
                // combo's value.
                drukarnia.WydrukRejestruSprzedazyVAT(Drukarnia.PrintAction.Print, filtr, _m_ImageComboBoxEditSzablon.EditValue.ToInt());
            }
        }

        /// <summary>
        /// Obsługa extport dokumentu
        /// </summary>
        private void ObslugaExportDok()
        {
            // Switches the form between two layouts: the template picker for printing (kind 1) or
            // the file path for the file exports (kinds 2, 3 and 99).
            int rodzaj = _m_ImageComboBoxEditRodzajEksportu.EditValue.ToInt();
            if (rodzaj == 1)
            {
                _m_ButtonEditLokalizacjaPliku.Visible = false;
                _m_LabelControlFormatEksportu.Visible = false;

                _m_LabelControlSzablon.Visible = true;
                _m_ImageComboBoxEditSzablon.Visible = true;

                // Kinds 1 to 3 re-enable the document-type checkboxes but do not re-check them.
                // After kind 99 they stay unchecked until the user ticks them again.
                _m_CheckEditUwzglednijKorekty.Enabled = true;
                _m_CheckEditUwzglednijZaliczkowe.Enabled = true;
                _m_CheckEditUwzglednijKoncowe.Enabled = true;
                _m_CheckEditUwzglednijRachunki.Enabled = true;
                _m_CheckEditUwzglednijParagony.Enabled = true;
            }
            else if (rodzaj == 2)
            {
                _m_ButtonEditLokalizacjaPliku.Visible = true;
                _m_LabelControlFormatEksportu.Visible = true;

                _m_LabelControlSzablon.Visible = false;
                _m_ImageComboBoxEditSzablon.Visible = false;

                _m_CheckEditUwzglednijKorekty.Enabled = true;
                _m_CheckEditUwzglednijZaliczkowe.Enabled = true;
                _m_CheckEditUwzglednijKoncowe.Enabled = true;
                _m_CheckEditUwzglednijRachunki.Enabled = true;
                _m_CheckEditUwzglednijParagony.Enabled = true;
            }
            else if (rodzaj == 3)
            {
                _m_ButtonEditLokalizacjaPliku.Visible = true;
                _m_LabelControlFormatEksportu.Visible = true;

                _m_LabelControlSzablon.Visible = false;
                _m_ImageComboBoxEditSzablon.Visible = false;

                _m_CheckEditUwzglednijKorekty.Enabled = true;
                _m_CheckEditUwzglednijZaliczkowe.Enabled = true;
                _m_CheckEditUwzglednijKoncowe.Enabled = true;
                _m_CheckEditUwzglednijRachunki.Enabled = true;
                _m_CheckEditUwzglednijParagony.Enabled = true;
            }
            else if (rodzaj == 99)
            {
                _m_ButtonEditLokalizacjaPliku.Visible = true;
                _m_LabelControlFormatEksportu.Visible = true;

                _m_LabelControlSzablon.Visible = false;
                _m_ImageComboBoxEditSzablon.Visible = false;

                // Kind 99 turns off and unchecks corrections, advance, final invoices, bills and
                // receipts. Only plain invoices and retail invoices can remain in its filter.
                _m_CheckEditUwzglednijKorekty.Enabled = false;
                _m_CheckEditUwzglednijKorekty.Checked = false;
                _m_CheckEditUwzglednijZaliczkowe.Enabled = false;
                _m_CheckEditUwzglednijZaliczkowe.Checked = false;
                _m_CheckEditUwzglednijKoncowe.Enabled = false;
                _m_CheckEditUwzglednijKoncowe.Checked = false;
                _m_CheckEditUwzglednijRachunki.Enabled = false;
                _m_CheckEditUwzglednijRachunki.Checked = false;
                _m_CheckEditUwzglednijParagony.Enabled = false;
                _m_CheckEditUwzglednijParagony.Checked = false;
            }
        }


        /// <summary>
        /// Metoda odpowiedzialna za zwrócenie filtra faktur, na podstawie danych z okienka
        /// </summary>
        /// <returns>Zwraca gotowy filtr do emporta lub drukowania</returns>
        private CFiltrDokumentowSprzedazy GetFilterInvoices()
        {
            // The radio group is read by position, not by value. Index 0, the item "Data rejestru
            // VAT", maps to RejestrVAT, and any other index maps to WystawieniaFaktury. The OSS
            // status and flag are fixed and cannot be changed in this form.
            var filtr = new CFiltrDokumentowSprzedazy()
            {
                DateFrom = _m_DateEditDateFrom.DateTime,
                DateTo = _m_DateEditDateTo.DateTime,
                DataRejestruVAT = _m_RadioGroupDataRejestru.SelectedIndex == 0 ? RejestrVAT : WystawieniaFaktury,
                PodmiotID = _m_ImageComboBoxEditPodmiot.EditValue.ToInt(),
                UwzglednijFaktury = _m_CheckEditUwzglednijFaktury.Checked,
                UwzglednijKorekty = _m_CheckEditUwzglednijKorekty.Checked,
                UwzglednijZaliczki = _m_CheckEditUwzglednijZaliczkowe.Checked,
                UwzglednijKoncowe = _m_CheckEditUwzglednijKoncowe.Checked,
                UwzglednijRachunki = _m_CheckEditUwzglednijRachunki.Checked,
                UwzglednijParagony = _m_CheckEditUwzglednijParagony.Checked,
                UwzglednijFakturyDetaliczne = _m_CheckEditUwzglednijFakturyDetaliczne.Checked,
                StatusProceduraOSS = Status.BezZnaczenia,
                ProceduraOSS = false
            };
            // A customer chosen in the picker (id > 0) overrides the group. Otherwise the group
            // value is used, and 0 is the placeholder item.
            if (_idKontrahenta > 0) filtr.KontrahentID = _idKontrahenta;
            else filtr.KontrahentGrupa = _m_ImageComboBoxEditGrupa.EditValue.ToInt();

            return filtr;
        }

        /// <summary>
        /// Inicjalizowanie grup kontrahentów
        /// </summary>
        private void InitGrupyKontrahentow()
        {
            // The placeholder is added back with the value 0, so the designer's EditValue of 0
            // still matches an item after the list is rebuilt.
            _m_ImageComboBoxEditGrupa.Properties.Items.Clear();
            _m_ImageComboBoxEditGrupa.Properties.Items.Add("Wybierz grupę kontrahentów ..", 0, -1);
            // The resolved cache is wrapped in using, so the Resolvable is disposed once the
            // groups have been read.
            using (Resolvable<IDatabaseCache> cache = DependencyContainer.Resolve<IDatabaseCache>())
            {
                foreach (IGrupaKontrahenta grupa in cache.Instance.GrupyKontrahentow)
                    _m_ImageComboBoxEditGrupa.Properties.Items.Add(grupa.Nazwa, grupa.Id, -1);
            }
        }

        #endregion

        #region Designer

        /// <summary>
        /// Zwolnienie zasobów formularza
        /// </summary>
        /// <param name="disposing">Czy zwalniać zasoby zarządzane</param>
        protected override void Dispose(bool disposing)
        {
            // The container is disposed only on an explicit Dispose, not from a finalizer, and the
            // base form then releases its own resources.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Inicjalizacja kontrolek formularza
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FRejestrSprzedazy));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
            this._m_ButtonOk = new CommonControls.TortazoButton();
            this._m_ButtonCancel = new CommonControls.TortazoButton();
            this._m_TortazoHeader = new CommonControls.TortazoHeader();
            this._m_DateEditDateFrom = new DevExpress.XtraEditors.DateEdit();
            this._m_LabelControlDateFrom = new DevExpress.XtraEditors.LabelControl();
            this._m_LabelControlDateTo = new DevExpress.XtraEditors.LabelControl();
            this._m_DateEditDateTo = new DevExpress.XtraEditors.DateEdit();
            this._m_LabelControlSzablon = new DevExpress.XtraEditors.LabelControl();
            this._m_ImageComboBoxEditSzablon = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this._m_LabelControlPodmiot = new DevExpress.XtraEditors.LabelControl();
            this._m_ImageComboBoxEditPodmiot = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this._m_TortazoLinkLabelMonth = new CommonControls.TortazoLinkLabel();
            this._m_TortazoLinkLabelPreviousMonth = new CommonControls.TortazoLinkLabel();
            this._m_RadioGroupDataRejestru = new DevExpress.XtraEditors.RadioGroup();
            this._m_ButtonEditKontrahent = new DevExpress.XtraEditors.ButtonEdit();
            this._m_CheckEditUwzglednijFaktury = new DevExpress.XtraEditors.CheckEdit();
            this._m_CheckEditUwzglednijKorekty = new DevExpress.XtraEditors.CheckEdit();
            this._m_CheckEditUwzglednijZaliczkowe = new DevExpress.XtraEditors.CheckEdit();
            this._m_CheckEditUwzglednijKoncowe = new DevExpress.XtraEditors.CheckEdit();
            this._m_GroupControlStatus = new DevExpress.XtraEditors.GroupControl();
            this._m_CheckEditUwzglednijRachunki = new DevExpress.XtraEditors.CheckEdit();
            this._m_CheckEditUwzglednijFakturyDetaliczne = new DevExpress.XtraEditors.CheckEdit();
            this._m_CheckEditUwzglednijParagony = new DevExpress.XtraEditors.CheckEdit();
            this._m_GroupControlRodzaj = new DevExpress.XtraEditors.GroupControl();
            this._m_GroupControlDate = new DevExpress.XtraEditors.GroupControl();
            this._m_GroupControlKontrahent = new DevExpress.XtraEditors.GroupControl();
            this._m_ImageComboBoxEditRodzajEksportu = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this._m_LabelControlLokalizacjaPliku = new DevExpress.XtraEditors.LabelControl();
            this._m_ButtonEditLokalizacjaPliku = new DevExpress.XtraEditors.ButtonEdit();
            this._m_LabelControlFormatEksportu = new DevExpress.XtraEditors.LabelControl();
            this._m_LabelControlInfo = new DevExpress.XtraEditors.LabelControl();
            this._m_LabelControlGrupaKontrahenta = new DevExpress.XtraEditors.LabelControl();
            this._m_ImageComboBoxEditGrupa = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this._m_LabelControlKontrahent = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this._m_DateEditDateFrom.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._m_DateEditDateFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._m_DateEditDateTo.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._m_DateEditDateTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._m_ImageComboBoxEditSzablon.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._m_ImageComboBoxEditPodmiot.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._m_RadioGroupDataRejestru.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._m_ButtonEditKontrahent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._m_CheckEditUwzglednijFaktury.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._m_CheckEditUwzglednijKorekty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._m_CheckEditUwzglednijZaliczkowe.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._m_CheckEditUwzglednijKoncowe.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._m_GroupControlStatus)).BeginInit();
            this._m_GroupControlStatus.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._m_CheckEditUwzglednijRachunki.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._m_CheckEditUwzglednijFakturyDetaliczne.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._m_CheckEditUwzglednijParagony.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._m_GroupControlRodzaj)).BeginInit();
            this._m_GroupControlRodzaj.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._m_GroupControlDate)).BeginInit();
            this._m_GroupControlDate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._m_GroupControlKontrahent)).BeginInit();
            this._m_GroupControlKontrahent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._m_ImageComboBoxEditRodzajEksportu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._m_ButtonEditLokalizacjaPliku.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._m_ImageComboBoxEditGrupa.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // _m_ButtonOk
            // 
            this._m_ButtonOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this._m_ButtonOk.Location = new System.Drawing.Point(456, 564);
            this._m_ButtonOk.Name = "_m_ButtonOk";
            this._m_ButtonOk.Size = new System.Drawing.Size(75, 25);
            this._m_ButtonOk.TabIndex = 14;
            this._m_ButtonOk.Text = "OK";
            this._m_ButtonOk.Click += new System.EventHandler(this._m_ButtonEditOK_Click);
            // 
            // _m_ButtonCancel
            // 
            this._m_ButtonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this._m_ButtonCancel.Location = new System.Drawing.Point(537, 564);
            this._m_ButtonCancel.Name = "_m_ButtonCancel";
            this._m_ButtonCancel.Size = new System.Drawing.Size(75, 25);
            this._m_ButtonCancel.TabIndex = 15;
            this._m_ButtonCancel.Text = "Anuluj";
            this._m_ButtonCancel.Click += new System.EventHandler(this._m_ButtonEditAnuluj_Click);
            // 
            // _m_TortazoHeader
            // 
            this._m_TortazoHeader.BackColor = System.Drawing.Color.Transparent;
            this._m_TortazoHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this._m_TortazoHeader.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this._m_TortazoHeader.Location = new System.Drawing.Point(0, 0);
            this._m_TortazoHeader.Margin = new System.Windows.Forms.Padding(3, 3, 3, 10);
            this._m_TortazoHeader.Name = "_m_TortazoHeader";
            this._m_TortazoHeader.Size = new System.Drawing.Size(624, 84);
            this._m_TortazoHeader.TabIndex = 0;
            this._m_TortazoHeader.Text = "Rejestr sprzedaży";
            // 
            // _m_DateEditDateFrom
            // 
            this._m_DateEditDateFrom.EditValue = null;
            this._m_DateEditDateFrom.Location = new System.Drawing.Point(131, 24);
            this._m_DateEditDateFrom.Name = "_m_DateEditDateFrom";
            this._m_DateEditDateFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this._m_DateEditDateFrom.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this._m_DateEditDateFrom.Size = new System.Drawing.Size(100, 20);
            this._m_DateEditDateFrom.TabIndex = 1;
            // 
            // _m_LabelControlDateFrom
            // 
            this._m_LabelControlDateFrom.Location = new System.Drawing.Point(6, 27);
            this._m_LabelControlDateFrom.Name = "_m_LabelControlDateFrom";
            this._m_LabelControlDateFrom.Size = new System.Drawing.Size(83, 13);
            this._m_LabelControlDateFrom.TabIndex = 0;
            this._m_LabelControlDateFrom.Text = "Data od:";
            // 
            // _m_LabelControlDateTo
            // 
            this._m_LabelControlDateTo.Location = new System.Drawing.Point(6, 50);
            this._m_LabelControlDateTo.Name = "_m_LabelControlDateTo";
            this._m_LabelControlDateTo.Size = new System.Drawing.Size(68, 13);
            this._m_LabelControlDateTo.TabIndex = 2;
            this._m_LabelControlDateTo.Text = "Data do:";
            // 
            // _m_DateEditDateTo
            // 
            this._m_DateEditDateTo.EditValue = null;
            this._m_DateEditDateTo.Location = new System.Drawing.Point(131, 47);
            this._m_DateEditDateTo.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this._m_DateEditDateTo.Name = "_m_DateEditDateTo";
            this._m_DateEditDateTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this._m_DateEditDateTo.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this._m_DateEditDateTo.Size = new System.Drawing.Size(100, 20);
            this._m_DateEditDateTo.TabIndex = 3;
            // 
            // _m_LabelControlSzablon
            // 
            this._m_LabelControlSzablon.Location = new System.Drawing.Point(14, 164);
            this._m_LabelControlSzablon.Name = "_m_LabelControlSzablon";
            this._m_LabelControlSzablon.Size = new System.Drawing.Size(81, 13);
            this._m_LabelControlSzablon.TabIndex = 6;
            this._m_LabelControlSzablon.Text = "Szablon wydruku:";
            // 
            // _m_ImageComboBoxEditSzablon
            // 
            this._m_ImageComboBoxEditSzablon.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._m_ImageComboBoxEditSzablon.Location = new System.Drawing.Point(145, 161);
            this._m_ImageComboBoxEditSzablon.Name = "_m_ImageComboBoxEditSzablon";
            this._m_ImageComboBoxEditSzablon.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this._m_ImageComboBoxEditSzablon.Properties.DropDownItemHeight = 20;
            this._m_ImageComboBoxEditSzablon.Size = new System.Drawing.Size(467, 20);
            this._m_ImageComboBoxEditSzablon.TabIndex = 7;
            // 
            // _m_LabelControlPodmiot
            // 
            this._m_LabelControlPodmiot.Location = new System.Drawing.Point(14, 118);
            this._m_LabelControlPodmiot.Name = "_m_LabelControlPodmiot";
            this._m_LabelControlPodmiot.Size = new System.Drawing.Size(38, 13);
            this._m_LabelControlPodmiot.TabIndex = 2;
            this._m_LabelControlPodmiot.Text = "Podmiot:";
            // 
            // _m_ImageComboBoxEditPodmiot
            // 
            this._m_ImageComboBoxEditPodmiot.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._m_ImageComboBoxEditPodmiot.Location = new System.Drawing.Point(145, 115);
            this._m_ImageComboBoxEditPodmiot.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this._m_ImageComboBoxEditPodmiot.Name = "_m_ImageComboBoxEditPodmiot";
            this._m_ImageComboBoxEditPodmiot.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this._m_ImageComboBoxEditPodmiot.Properties.DropDownItemHeight = 20;
            this._m_ImageComboBoxEditPodmiot.Size = new System.Drawing.Size(467, 20);
            this._m_ImageComboBoxEditPodmiot.TabIndex = 3;
            // 
            // _m_TortazoLinkLabelMonth
            // 
            this._m_TortazoLinkLabelMonth.AutoSize = true;
            this._m_TortazoLinkLabelMonth.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this._m_TortazoLinkLabelMonth.Location = new System.Drawing.Point(128, 73);
            this._m_TortazoLinkLabelMonth.Name = "_m_TortazoLinkLabelMonth";
            this._m_TortazoLinkLabelMonth.Size = new System.Drawing.Size(89, 15);
            this._m_TortazoLinkLabelMonth.TabIndex = 4;
            this._m_TortazoLinkLabelMonth.TabStop = true;
            this._m_TortazoLinkLabelMonth.Text = "Bieżący miesiąc";
            this._m_TortazoLinkLabelMonth.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this._m_LinklabelMonth_LinkClicked);
            // 
            // _m_TortazoLinkLabelPreviousMonth
            // 
            this._m_TortazoLinkLabelPreviousMonth.AutoSize = true;
            this._m_TortazoLinkLabelPreviousMonth.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this._m_TortazoLinkLabelPreviousMonth.Location = new System.Drawing.Point(128, 93);
            this._m_TortazoLinkLabelPreviousMonth.Name = "_m_TortazoLinkLabelPreviousMonth";
            this._m_TortazoLinkLabelPreviousMonth.Size = new System.Drawing.Size(103, 15);
            this._m_TortazoLinkLabelPreviousMonth.TabIndex = 5;
            this._m_TortazoLinkLabelPreviousMonth.TabStop = true;
            this._m_TortazoLinkLabelPreviousMonth.Text = "Poprzedni miesiąc";
            this._m_TortazoLinkLabelPreviousMonth.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this._m_LinkLabelPreviousMonth_LinkClicked);
            // 
            // _m_RadioGroupDataRejestru
            // 
            this._m_RadioGroupDataRejestru.EditValue = 1;
            this._m_RadioGroupDataRejestru.Location = new System.Drawing.Point(5, 24);
            this._m_RadioGroupDataRejestru.Name = "_m_RadioGroupDataRejestru";
            this._m_RadioGroupDataRejestru.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this._m_RadioGroupDataRejestru.Properties.Appearance.Options.UseBackColor = true;
            this._m_RadioGroupDataRejestru.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this._m_RadioGroupDataRejestru.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Data rejestru VAT"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "Data wystawienia dokumentu")});
            this._m_RadioGroupDataRejestru.Size = new System.Drawing.Size(422, 57);
            this._m_RadioGroupDataRejestru.TabIndex = 0;
            // 
            // _m_ButtonEditKontrahent
            // 
            this._m_ButtonEditKontrahent.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._m_ButtonEditKontrahent.Location = new System.Drawing.Point(67, 23);
            this._m_ButtonEditKontrahent.Name = "_m_ButtonEditKontrahent";
            editorButtonImageOptions1.Image = Properties.Resources.Wybierz;
            editorButtonImageOptions2.Image = Properties.Resources.Wyczysc;
            this._m_ButtonEditKontrahent.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", 1, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", 2, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this._m_ButtonEditKontrahent.Size = new System.Drawing.Size(249, 22);
            this._m_ButtonEditKontrahent.TabIndex = 1;
            this._m_ButtonEditKontrahent.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this._m_ButtonEditKontrahentSpr_ButtonClick);
            // 
            // _m_CheckEditUwzglednijFaktury
            // 
            this._m_CheckEditUwzglednijFaktury.EditValue = true;
            this._m_CheckEditUwzglednijFaktury.Location = new System.Drawing.Point(5, 24);
            this._m_CheckEditUwzglednijFaktury.Name = "_m_CheckEditUwzglednijFaktury";
            this._m_CheckEditUwzglednijFaktury.Properties.Caption = "Faktury";
            this._m_CheckEditUwzglednijFaktury.Size = new System.Drawing.Size(249, 19);
            this._m_CheckEditUwzglednijFaktury.TabIndex = 0;
            // 
            // _m_CheckEditUwzglednijKorekty
            // 
            this._m_CheckEditUwzglednijKorekty.EditValue = true;
            this._m_CheckEditUwzglednijKorekty.Location = new System.Drawing.Point(5, 49);
            this._m_CheckEditUwzglednijKorekty.Name = "_m_CheckEditUwzglednijKorekty";
            this._m_CheckEditUwzglednijKorekty.Properties.Caption = "Korekty";
            this._m_CheckEditUwzglednijKorekty.Size = new System.Drawing.Size(249, 19);
            this._m_CheckEditUwzglednijKorekty.TabIndex = 1;
            // 
            // _m_CheckEditUwzglednijZaliczkowe
            // 
            this._m_CheckEditUwzglednijZaliczkowe.EditValue = true;
            this._m_CheckEditUwzglednijZaliczkowe.Location = new System.Drawing.Point(5, 74);
            this._m_CheckEditUwzglednijZaliczkowe.Name = "_m_CheckEditUwzglednijZaliczkowe";
            this._m_CheckEditUwzglednijZaliczkowe.Properties.Caption = "Faktury zaliczkowe";
            this._m_CheckEditUwzglednijZaliczkowe.Size = new System.Drawing.Size(249, 19);
            this._m_CheckEditUwzglednijZaliczkowe.TabIndex = 2;
            // 
            // _m_CheckEditUwzglednijKoncowe
            // 
            this._m_CheckEditUwzglednijKoncowe.EditValue = true;
            this._m_CheckEditUwzglednijKoncowe.Location = new System.Drawing.Point(5, 99);
            this._m_CheckEditUwzglednijKoncowe.Name = "_m_CheckEditUwzglednijKoncowe";
            this._m_CheckEditUwzglednijKoncowe.Properties.Caption = "Faktury końcowe";
            this._m_CheckEditUwzglednijKoncowe.Size = new System.Drawing.Size(249, 19);
            this._m_CheckEditUwzglednijKoncowe.TabIndex = 3;
            // 
            // _m_GroupControlStatus
            // 
            this._m_GroupControlStatus.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._m_GroupControlStatus.Controls.Add(this._m_CheckEditUwzglednijRachunki);
            this._m_GroupControlStatus.Controls.Add(this._m_CheckEditUwzglednijFakturyDetaliczne);
            this._m_GroupControlStatus.Controls.Add(this._m_CheckEditUwzglednijParagony);
            this._m_GroupControlStatus.Controls.Add(this._m_CheckEditUwzglednijFaktury);
            this._m_GroupControlStatus.Controls.Add(this._m_CheckEditUwzglednijKoncowe);
            this._m_GroupControlStatus.Controls.Add(this._m_CheckEditUwzglednijKorekty);
            this._m_GroupControlStatus.Controls.Add(this._m_CheckEditUwzglednijZaliczkowe);
            this._m_GroupControlStatus.Location = new System.Drawing.Point(14, 426);
            this._m_GroupControlStatus.Name = "_m_GroupControlStatus";
            this._m_GroupControlStatus.Size = new System.Drawing.Size(598, 130);
            this._m_GroupControlStatus.TabIndex = 13;
            this._m_GroupControlStatus.Text = "Rodzaje dokumentów";
            // 
            // _m_CheckEditUwzglednijRachunki
            // 
            this._m_CheckEditUwzglednijRachunki.EditValue = true;
            this._m_CheckEditUwzglednijRachunki.Location = new System.Drawing.Point(282, 24);
            this._m_CheckEditUwzglednijRachunki.Name = "_m_CheckEditUwzglednijRachunki";
            this._m_CheckEditUwzglednijRachunki.Properties.Caption = "Rachunki";
            this._m_CheckEditUwzglednijRachunki.Size = new System.Drawing.Size(249, 19);
            this._m_CheckEditUwzglednijRachunki.TabIndex = 4;
            // 
            // _m_CheckEditUwzglednijFakturyDetaliczne
            // 
            this._m_CheckEditUwzglednijFakturyDetaliczne.Location = new System.Drawing.Point(282, 74);
            this._m_CheckEditUwzglednijFakturyDetaliczne.Name = "_m_CheckEditUwzglednijFakturyDetaliczne";
            this._m_CheckEditUwzglednijFakturyDetaliczne.Properties.Caption = "Faktury detaliczne";
            this._m_CheckEditUwzglednijFakturyDetaliczne.Size = new System.Drawing.Size(249, 19);
            this._m_CheckEditUwzglednijFakturyDetaliczne.TabIndex = 6;
            // 
            // _m_CheckEditUwzglednijParagony
            // 
            this._m_CheckEditUwzglednijParagony.EditValue = true;
            this._m_CheckEditUwzglednijParagony.Location = new System.Drawing.Point(282, 49);
            this._m_CheckEditUwzglednijParagony.Name = "_m_CheckEditUwzglednijParagony";
            this._m_CheckEditUwzglednijParagony.Properties.Caption = "Paragony";
            this._m_CheckEditUwzglednijParagony.Size = new System.Drawing.Size(249, 19);
            this._m_CheckEditUwzglednijParagony.TabIndex = 5;
            // 
            // _m_GroupControlRodzaj
            // 
            this._m_GroupControlRodzaj.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._m_GroupControlRodzaj.Controls.Add(this._m_LabelControlKontrahent);
            this._m_GroupControlRodzaj.Controls.Add(this._m_LabelControlGrupaKontrahenta);
            this._m_GroupControlRodzaj.Controls.Add(this._m_ImageComboBoxEditGrupa);
            this._m_GroupControlRodzaj.Controls.Add(this._m_ButtonEditKontrahent);
            this._m_GroupControlRodzaj.Location = new System.Drawing.Point(291, 213);
            this._m_GroupControlRodzaj.Name = "_m_GroupControlRodzaj";
            this._m_GroupControlRodzaj.Size = new System.Drawing.Size(321, 120);
            this._m_GroupControlRodzaj.TabIndex = 11;
            this._m_GroupControlRodzaj.Text = "Kontrahent";
            // 
            // _m_GroupControlDate
            // 
            this._m_GroupControlDate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._m_GroupControlDate.Controls.Add(this._m_RadioGroupDataRejestru);
            this._m_GroupControlDate.Location = new System.Drawing.Point(14, 339);
            this._m_GroupControlDate.Name = "_m_GroupControlDate";
            this._m_GroupControlDate.Size = new System.Drawing.Size(598, 81);
            this._m_GroupControlDate.TabIndex = 12;
            this._m_GroupControlDate.Text = "Data rejestru";
            // 
            // _m_GroupControlKontrahent
            // 
            this._m_GroupControlKontrahent.Controls.Add(this._m_DateEditDateFrom);
            this._m_GroupControlKontrahent.Controls.Add(this._m_LabelControlDateFrom);
            this._m_GroupControlKontrahent.Controls.Add(this._m_LabelControlDateTo);
            this._m_GroupControlKontrahent.Controls.Add(this._m_DateEditDateTo);
            this._m_GroupControlKontrahent.Controls.Add(this._m_TortazoLinkLabelPreviousMonth);
            this._m_GroupControlKontrahent.Controls.Add(this._m_TortazoLinkLabelMonth);
            this._m_GroupControlKontrahent.Location = new System.Drawing.Point(14, 213);
            this._m_GroupControlKontrahent.Name = "_m_GroupControlKontrahent";
            this._m_GroupControlKontrahent.Size = new System.Drawing.Size(271, 120);
            this._m_GroupControlKontrahent.TabIndex = 10;
            this._m_GroupControlKontrahent.Text = "Okres";
            // 
            // _m_ImageComboBoxEditRodzajEksportu
            // 
            this._m_ImageComboBoxEditRodzajEksportu.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._m_ImageComboBoxEditRodzajEksportu.EditValue = 1;
            this._m_ImageComboBoxEditRodzajEksportu.Location = new System.Drawing.Point(145, 138);
            this._m_ImageComboBoxEditRodzajEksportu.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this._m_ImageComboBoxEditRodzajEksportu.Name = "_m_ImageComboBoxEditRodzajEksportu";
            this._m_ImageComboBoxEditRodzajEksportu.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this._m_ImageComboBoxEditRodzajEksportu.Properties.DropDownItemHeight = 20;
            this._m_ImageComboBoxEditRodzajEksportu.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Wydruk rejestru sprzedaży VAT", 1, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Eksport do pliku Comarch Optima", 2, -1)});
            this._m_ImageComboBoxEditRodzajEksportu.Size = new System.Drawing.Size(467, 20);
            this._m_ImageComboBoxEditRodzajEksportu.TabIndex = 5;
            this._m_ImageComboBoxEditRodzajEksportu.SelectedValueChanged += new System.EventHandler(this._m_ImageComboBoxRodzajEksportu_SelectedIndexChanged);
            // 
            // _m_LabelControlLokalizacjaPliku
            // 
            this._m_LabelControlLokalizacjaPliku.Location = new System.Drawing.Point(14, 141);
            this._m_LabelControlLokalizacjaPliku.Name = "_m_LabelControlLokalizacjaPliku";
            this._m_LabelControlLokalizacjaPliku.Size = new System.Drawing.Size(44, 13);
            this._m_LabelControlLokalizacjaPliku.TabIndex = 4;
            this._m_LabelControlLokalizacjaPliku.Text = "Rodzaj:";
            // 
            // _m_ButtonEditLokalizacjaPliku
            // 
            this._m_ButtonEditLokalizacjaPliku.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._m_ButtonEditLokalizacjaPliku.Location = new System.Drawing.Point(145, 184);
            this._m_ButtonEditLokalizacjaPliku.Name = "_m_ButtonEditLokalizacjaPliku";
            editorButtonImageOptions3.Image = ((System.Drawing.Image)(resources.GetObject("editorButtonImageOptions3.Image")));
            this._m_ButtonEditLokalizacjaPliku.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this._m_ButtonEditLokalizacjaPliku.Size = new System.Drawing.Size(467, 22);
            this._m_ButtonEditLokalizacjaPliku.TabIndex = 9;
            this._m_ButtonEditLokalizacjaPliku.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this._m_ButtonEditLokalizacjaPliku_ButtonClick);
            // 
            // _m_LabelControlFormatEksportu
            // 
            this._m_LabelControlFormatEksportu.Location = new System.Drawing.Point(14, 188);
            this._m_LabelControlFormatEksportu.Name = "_m_LabelControlFormatEksportu";
            this._m_LabelControlFormatEksportu.Size = new System.Drawing.Size(15, 13);
            this._m_LabelControlFormatEksportu.TabIndex = 8;
            this._m_LabelControlFormatEksportu.Text = "Plik:";
            // 
            // _m_LabelControlInfo
            // 
            this._m_LabelControlInfo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(182)))), ((int)(((byte)(239)))));
            this._m_LabelControlInfo.Appearance.Options.UseBackColor = true;
            this._m_LabelControlInfo.Appearance.Options.UseTextOptions = true;
            this._m_LabelControlInfo.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this._m_LabelControlInfo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this._m_LabelControlInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this._m_LabelControlInfo.Location = new System.Drawing.Point(0, 84);
            this._m_LabelControlInfo.Name = "_m_LabelControlInfo";
            this._m_LabelControlInfo.Padding = new System.Windows.Forms.Padding(8, 0, 8, 0);
            this._m_LabelControlInfo.Size = new System.Drawing.Size(624, 25);
            this._m_LabelControlInfo.TabIndex = 1;
            this._m_LabelControlInfo.Text = "Wybierz parametry rejestru sprzedaży";
            // 
            // _m_LabelControlGrupaKontrahenta
            // 
            this._m_LabelControlGrupaKontrahenta.Location = new System.Drawing.Point(5, 50);
            this._m_LabelControlGrupaKontrahenta.Name = "_m_LabelControlGrupaKontrahenta";
            this._m_LabelControlGrupaKontrahenta.Size = new System.Drawing.Size(29, 13);
            this._m_LabelControlGrupaKontrahenta.TabIndex = 2;
            this._m_LabelControlGrupaKontrahenta.Text = "Grupa:";
            // 
            // _m_ImageComboBoxEditGrupa
            // 
            this._m_ImageComboBoxEditGrupa.EditValue = 0;
            this._m_ImageComboBoxEditGrupa.Location = new System.Drawing.Point(67, 47);
            this._m_ImageComboBoxEditGrupa.Name = "_m_ImageComboBoxEditGrupa";
            this._m_ImageComboBoxEditGrupa.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this._m_ImageComboBoxEditGrupa.Properties.DropDownItemHeight = 20;
            this._m_ImageComboBoxEditGrupa.Properties.DropDownRows = 10;
            this._m_ImageComboBoxEditGrupa.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Wybierz grupę kontrahentów ..", 0, -1)});
            this._m_ImageComboBoxEditGrupa.Size = new System.Drawing.Size(249, 20);
            this._m_ImageComboBoxEditGrupa.TabIndex = 3;
            // 
            // _m_LabelControlKontrahent
            // 
            this._m_LabelControlKontrahent.Location = new System.Drawing.Point(5, 27);
            this._m_LabelControlKontrahent.Name = "_m_LabelControlKontrahent";
            this._m_LabelControlKontrahent.Size = new System.Drawing.Size(32, 13);
            this._m_LabelControlKontrahent.TabIndex = 0;
            this._m_LabelControlKontrahent.Text = "Nazwa:";
            // 
            // FRejestrSprzedazy
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(624, 601);
            this.Controls.Add(this._m_LabelControlInfo);
            this.Controls.Add(this._m_LabelControlFormatEksportu);
            this.Controls.Add(this._m_LabelControlLokalizacjaPliku);
            this.Controls.Add(this._m_ImageComboBoxEditRodzajEksportu);
            this.Controls.Add(this._m_GroupControlKontrahent);
            this.Controls.Add(this._m_GroupControlDate);
            this.Controls.Add(this._m_GroupControlRodzaj);
            this.Controls.Add(this._m_GroupControlStatus);
            this.Controls.Add(this._m_LabelControlPodmiot);
            this.Controls.Add(this._m_ImageComboBoxEditPodmiot);
            this.Controls.Add(this._m_LabelControlSzablon);
            this.Controls.Add(this._m_TortazoHeader);
            this.Controls.Add(this._m_ButtonOk);
            this.Controls.Add(this._m_ButtonCancel);
            this.Controls.Add(this._m_ImageComboBoxEditSzablon);
            this.Controls.Add(this._m_ButtonEditLokalizacjaPliku);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FRejestrSprzedazy";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Rejestr sprzedaży";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this._m_ImageComboBoxEditRodzajEksportu_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this._m_DateEditDateFrom.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._m_DateEditDateFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._m_DateEditDateTo.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._m_DateEditDateTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._m_ImageComboBoxEditSzablon.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._m_ImageComboBoxEditPodmiot.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._m_RadioGroupDataRejestru.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._m_ButtonEditKontrahent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._m_CheckEditUwzglednijFaktury.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._m_CheckEditUwzglednijKorekty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._m_CheckEditUwzglednijZaliczkowe.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._m_CheckEditUwzglednijKoncowe.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._m_GroupControlStatus)).EndInit();
            this._m_GroupControlStatus.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._m_CheckEditUwzglednijRachunki.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._m_CheckEditUwzglednijFakturyDetaliczne.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._m_CheckEditUwzglednijParagony.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._m_GroupControlRodzaj)).EndInit();
            this._m_GroupControlRodzaj.ResumeLayout(false);
            this._m_GroupControlRodzaj.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._m_GroupControlDate)).EndInit();
            this._m_GroupControlDate.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._m_GroupControlKontrahent)).EndInit();
            this._m_GroupControlKontrahent.ResumeLayout(false);
            this._m_GroupControlKontrahent.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._m_ImageComboBoxEditRodzajEksportu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._m_ButtonEditLokalizacjaPliku.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._m_ImageComboBoxEditGrupa.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
