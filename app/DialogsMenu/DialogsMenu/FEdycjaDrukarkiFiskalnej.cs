/*
 * Edits one fiscal printer's configuration in a tabbed dialog and lets the user run live commands
 * against the device built from those settings. SetModel takes the record, seeds a default rate
 * mapping when it has none, and SetupForm binds it through bsDrukarka so the bound editors write
 * straight into it; DocumentSave hands that same object to DrukarkaFiskalna for storage once
 * IsFormValid accepts it. Each tool button calls GetPrinter to build a printer from the current,
 * possibly unsaved, settings, starts one asynchronous command and handles the result in a callback
 * that fills the tools tab or logs the error. The VAT grid on the tools tab converts between the
 * device's VatRate and integer codes through the two Map methods.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;
using BaseClasses;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Entities;
using BaseClasses.Models.FiscalPrinter;
using CommonControls;
using DatabaseLibraries.DatabaseObjectProvider.DrukarkiFiskalne;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTab;
using Dalbeno.FiscalDevices;
using Dalbeno.FiscalDevices.Models;

namespace DialogsMenu
{
    /// <summary>
    /// Dialog built on FExtendedForm with DocumentSave and IsFormValid overridden; the constructor
    /// only prepares controls, so SetModel must run before the form is shown or any device action
    /// is used, because edytowanaDrukarka stays null until then and GetPrinter dereferences it.
    /// </summary>
    public class FEdycjaDrukarkiFiskalnej : FExtendedForm
    {
        #region Private fields

        /// <summary>
        /// Edytowana drukarka fiskalna
        /// </summary>
        private CDrukarkaFiskalna edytowanaDrukarka;

        /// <summary>
        /// Owns components created with it, such as bsDrukarka, and is disposed in Dispose.
        /// </summary>
        private IContainer components;
        private TortazoHeader hdrNaglowek;
        private TortazoPanel pnlPrzyciski;
        private TortazoButton btnAnuluj;
        private TortazoButton btnZapisz;
        private XtraTabControl tabControl;
        private XtraTabPage tpOgolne;
        private XtraTabPage tpMapowanieStawek;
        private XtraTabPage tpNarzedzia;
        private Panel pnlOpis;
        private Panel pnlKomunikacja;
        private LabelControl lblKomunikacja;
        private ImageComboBoxEdit teKomunikacja;
        private LabelControl lblOpis;
        private TextEdit tbOpis;
        /// <summary>
        /// Serial settings panel; teKomunikacja_SelectedIndexChanged shows it or pnlTcp, never
        /// both.
        /// </summary>
        private Panel pnlSerial;
        private ImageComboBoxEdit teHandshake;
        private LabelControl lblHandshake;
        private ImageComboBoxEdit teKodowanie;
        private LabelControl lblKodowanie;
        private LabelControl lblTimeout;
        private ImageComboBoxEdit teTimeout;
        private ImageComboBoxEdit tePort;
        private ImageComboBoxEdit teProtokol;
        private LabelControl lblProtokol;
        private LabelControl lblPort;
        /// <summary>
        /// TCP settings panel; starts hidden, and its protocol, timeout and encoding editors bind
        /// to the same record properties as the serial panel's, so switching the connection type
        /// keeps one shared value for each.
        /// </summary>
        private Panel pnlTcp;
        private ImageComboBoxEdit teTcpKodowanie;
        private LabelControl lblTcpKodowanie;
        private LabelControl lblTcpTimeout;
        private ImageComboBoxEdit teTcpTimeout;
        private ImageComboBoxEdit teTcpProtokol;
        private LabelControl lblTcpProtokol;
        private TextEdit tbTcpPort;
        private LabelControl lblTcpHost;
        private LabelControl lblTcpPort;
        private TextEdit tbTcpHost;
        private Panel pnlOpcje;
        private CheckEdit cbOpcja2;
        private CheckEdit cbOpcja3;
        private CheckEdit cbOpcja1;
        private Panel pnlSprawdz;
        private SimpleButton btnSprawdzDrukarke;
        private CheckEdit cbUzyjMapowaniaStawek;
        /// <summary>
        /// Rate mapping grid; bound to the edited record's MapowanieStawek list, rows cannot be
        /// added or deleted, and it is shown only while UzyjMapowaniaStawek is set.
        /// </summary>
        private GridControl dgMapowanieStawek;
        private GridView gvMapowanieStawek;
        private GridColumn colStawkaParagonu;
        private GridColumn colStawkaDrukarki;
        private GroupControl gcStawkiVat;
        /// <summary>
        /// Grid of the device's VAT rates on the tools tab; its DataSource is null until a read,
        /// then a StawkaWartosc array or an empty list, and btnUstawStawki_Click reads it back.
        /// </summary>
        private GridControl dgStawkiDrukarki;
        private GridView gvStawkiDrukarki;
        private GridColumn colStawka;
        private GridColumn colWartosc;
        /// <summary>
        /// Value editor of the VAT grid; its items are the integer codes -1, 100, 0, 5, 8 and 23
        /// that the two Map methods convert.
        /// </summary>
        private RepositoryItemImageComboBox riWartosc;
        private SimpleButton btnOdczytajStawki;
        private SimpleButton btnUstawStawki;
        private GroupControl gcDataCzas;
        private SimpleButton btnOdczytajDateCzas;
        private SimpleButton btnUstawDateCzas;
        /// <summary>
        /// Read-only; only SetDateAndTime writes to it.
        /// </summary>
        private TextEdit tbData;
        private GroupControl gcNaglowek;
        private SimpleButton btnOdczytajNaglowek;
        private SimpleButton btnUstawNaglowek;
        private LabelControl lblNaglowek3;
        private LabelControl lblNaglowek2;
        private LabelControl lblNaglowek1;
        private TextEdit tbNaglowek1;
        private TextEdit tbNaglowek3;
        private TextEdit tbNaglowek2;
        /// <summary>
        /// Its DataSource is swapped from the CDrukarkaFiskalna type to the edited instance in
        /// SetupForm; every bound editor then reads and writes that instance.
        /// </summary>
        private BindingSource bsDrukarka;
        private RepositoryItemImageComboBox riStawkaParagonu;
        /// <summary>
        /// Editor of the printer-code column; its values "0", "1", "2", "3", "10", "11" and "12"
        /// are the same codes SetModel seeds as StawkaDrukarki, each displayed as rate A to G.
        /// </summary>
        private RepositoryItemImageComboBox riStawkaDrukarki;

        #endregion



        #region Constructor

        /// <summary>
        /// Controls must exist before WypelnijListy adds items to their combos, hence this order.
        /// </summary>
        public FEdycjaDrukarkiFiskalnej()
        {
            InitializeComponent();
            WypelnijListy();
        }

        #endregion



        #region Public Methods

        /// <summary>
        /// Ustawia model widoku
        /// </summary>
        /// <param name="drukarka">Edytowana drukarka fiskalna</param>
        public void SetModel(CDrukarkaFiskalna drukarka)
        {
            // Stores the record itself, not a copy; the seed below, every later edit and the save
            // all act on the caller's object.
            edytowanaDrukarka = drukarka;

            // When the record has no mappings, seven default rows are created, one per printer
            // code listed in riStawkaDrukarki; for example code "0" (rate A) maps to receipt rate
            // 23 and code "1" (rate B) to 8. Existing mappings, even partial ones, are left as
            // they are.
            if (!edytowanaDrukarka.MapowanieStawek.Any())
            {
                edytowanaDrukarka.MapowanieStawek = new RateMappingList
                {
                    new RateMapping { StawkaDrukarki = "0",       StawkaParagonu = 23 },
                    new RateMapping { StawkaDrukarki = "1",       StawkaParagonu = 8  },
                    new RateMapping { StawkaDrukarki = "2",       StawkaParagonu = 5  },
                    new RateMapping { StawkaDrukarki = "3",       StawkaParagonu = 0  },
                    new RateMapping { StawkaDrukarki = "10",      StawkaParagonu = StawkiVATHelper.ToInt(StawkiVAT.NPTX) },
                    new RateMapping { StawkaDrukarki = "11",      StawkaParagonu = -1 },
                    new RateMapping { StawkaDrukarki = "12",      StawkaParagonu = -1 }
                };
            }

            // Binding must follow the seeding so the grid receives the filled list rather than the
            // empty one.
            SetupForm();
        }

        #endregion



        #region Protected Methods

        /// <summary>
        /// Implementacja wybrania polecenia Zapis
        /// </summary>
        protected override void DocumentSave()
        {
            // Persists the same object the editors wrote into; nothing is copied back from the
            // controls here.
            DrukarkaFiskalna.ZapiszDrukarkeFiskalna(edytowanaDrukarka);
        }

        /// <summary>
        /// Implementacja sprawdzenia, czy formatka została poprawnie wypełniona
        /// </summary>
        protected override bool IsFormValid()
        {
            // A blank or whitespace-only description is the only thing that blocks saving; no
            // other field is checked.
            if (string.IsNullOrWhiteSpace(tbOpis.Text))
            {
                DH.ShowInfo("Musisz podać przynajmniej opis drukarki!");
                return false;
            }

            return true;
        }

        protected override void Dispose(bool disposing)
        {
            // Standard dispose pattern: the component container is freed only on an explicit
            // dispose, not from a finalizer.
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #endregion



        #region Private Methods

        #region UI

        /// <summary>
        /// Wypełnia listy wyboru formatki
        /// </summary>
        private void WypelnijListy()
        {
            // Both protocol combos get identical items in the same order, sorted by description,
            // so the serial and TCP choices line up.
            var protokoly = new[]
                                {
                                    new DescribedValue<string, FiscalPrinterProtocol>("", FiscalPrinterProtocol.Posnet),
                                    new DescribedValue<string, FiscalPrinterProtocol>("", FiscalPrinterProtocol.Novitus),
                                    new DescribedValue<string, FiscalPrinterProtocol>("", FiscalPrinterProtocol.Thermal),
                                    new DescribedValue<string, FiscalPrinterProtocol>("", FiscalPrinterProtocol.Elzab),
                                    new DescribedValue<string, FiscalPrinterProtocol>("", FiscalPrinterProtocol.Innova),
                                    new DescribedValue<string, FiscalPrinterProtocol>("", FiscalPrinterProtocol.NovitusXml),
                                    new DescribedValue<string, FiscalPrinterProtocol>("", FiscalPrinterProtocol.PosnetOnline)
                                };

            foreach (var protokol in protokoly.OrderBy(x => x.Description))
            {
                teProtokol.Properties.Items.Add(new ImageComboBoxItem(protokol.Description, protokol.Value, -1));
                teTcpProtokol.Properties.Items.Add(new ImageComboBoxItem(protokol.Description, protokol.Value, -1));
            }

            var kodowania = new[]
                                {
                                    new DescribedValue<string, EncodingType>("", EncodingType.Mazovia),
                                    new DescribedValue<string, EncodingType>("", EncodingType.Windows1250),
                                    new DescribedValue<string, EncodingType>("", EncodingType.Latin2)
                                };

            foreach (var kodowanie in kodowania)
            {
                teKodowanie.Properties.Items.Add(kodowanie.Description, kodowanie.Value, -1);
                teTcpKodowanie.Properties.Items.Add(kodowanie.Description, kodowanie.Value, -1);
            }

            // Detected COM port names are merged with a fixed list; duplicates appear once and the
            // result is sorted. Each item uses the name as both text and value, so UsbPort stores
            // the port name string.
            var porty = SerialPort.GetPortNames()
                                  .Union(new[] { "", "", "", "", "", "", "", "", "" })
                                  .Distinct()
                                  .OrderBy(x => x);

            foreach (var port in porty)
            {
                tePort.Properties.Items.Add(new ImageComboBoxItem(port, port, -1));
            }

            // Timeout items are milliseconds; GetPrinter converts the stored value with
            // TimeSpan.FromMilliseconds, so 5000 gives a five-second port timeout. Both timeout
            // combos get the same six values, 1000 to 60000.
            teTimeout.Properties.Items.Add(new ImageComboBoxItem("", 1000, -1));
            teTimeout.Properties.Items.Add(new ImageComboBoxItem("", 5000, -1));
            teTimeout.Properties.Items.Add(new ImageComboBoxItem("", 10000, -1));
            teTimeout.Properties.Items.Add(new ImageComboBoxItem("", 20000, -1));
            teTimeout.Properties.Items.Add(new ImageComboBoxItem("", 30000, -1));
            teTimeout.Properties.Items.Add(new ImageComboBoxItem("", 60000, -1));

            teTcpTimeout.Properties.Items.Add(new ImageComboBoxItem("", 1000, -1));
            teTcpTimeout.Properties.Items.Add(new ImageComboBoxItem("", 5000, -1));
            teTcpTimeout.Properties.Items.Add(new ImageComboBoxItem("", 10000, -1));
            teTcpTimeout.Properties.Items.Add(new ImageComboBoxItem("", 20000, -1));
            teTcpTimeout.Properties.Items.Add(new ImageComboBoxItem("", 30000, -1));
            teTcpTimeout.Properties.Items.Add(new ImageComboBoxItem("", 60000, -1));

            // Clearing first leaves exactly two connection types and four handshake modes in these
            // combos, whose values are the enum members stored on the record.
            teKomunikacja.Properties.Items.Clear();
            teKomunikacja.Properties.Items.Add("", RodzajPolaczeniaDrukarkiFiskalnej.Serial, -1);
            teKomunikacja.Properties.Items.Add("", RodzajPolaczeniaDrukarkiFiskalnej.Tcp, -1);

            teHandshake.Properties.Items.Clear();
            teHandshake.Properties.Items.Add("", Handshake.None, -1);
            teHandshake.Properties.Items.Add("", Handshake.RequestToSend, -1);
            teHandshake.Properties.Items.Add("", Handshake.XOnXOff, -1);
            teHandshake.Properties.Items.Add("", Handshake.RequestToSendXOnXOff, -1);
        }

        /// <summary>
        /// Uzupełnia formatkę danymi
        /// </summary>
        private void SetupForm()
        {
            // Assigning the instance makes every editor bound in InitializeComponent load its
            // value and write edits back into edytowanaDrukarka.
            bsDrukarka.DataSource = edytowanaDrukarka;
            // The grid edits the mapping list in place; only the receipt-rate column is editable,
            // printer codes stay fixed.
            dgMapowanieStawek.DataSource = edytowanaDrukarka.MapowanieStawek;
            // Initial visibility mirrors the stored flag; later toggles go through
            // cbUzyjMapowaniaStawek_CheckedChanged.
            dgMapowanieStawek.Visible = !edytowanaDrukarka.UzyjMapowaniaStawek ? false : true;
        }

        private void btnAnuluj_Click(object sender, EventArgs e)
        {
            CommandCancel();
        }

        private void btnZapisz_Click(object sender, EventArgs e)
        {
            CommandSave();
        }

        private void teKomunikacja_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Any connection type other than Serial shows the TCP panel; only visibility changes,
            // and both sets of fields stay on the record and are passed to GetPrinter.
            if ((RodzajPolaczeniaDrukarkiFiskalnej) teKomunikacja.EditValue == RodzajPolaczeniaDrukarkiFiskalnej.Serial)
            {
                pnlSerial.Visible = true;
                pnlTcp.Visible = false;
            }
            else
            {
                pnlSerial.Visible = false;
                pnlTcp.Visible = true;
            }
        }

        private void cbUzyjMapowaniaStawek_CheckedChanged(object sender, EventArgs e)
        {
            bool uzyj;
            uzyj = cbUzyjMapowaniaStawek.Checked;
            // Only toggles the grid; the mappings stay on the record whether or not they are
            // shown.
            dgMapowanieStawek.Visible = uzyj;
        }

        #endregion



        #region Actions

        private void btnOdczytajDateCzas_Click(object sender, EventArgs e)
        {
            // Odczytanie daty i czasu z drukarki fiskalnej

            var printer = GetPrinter();
            // Builds a fresh printer from the current editor values, so settings can be tested
            // before saving. The callback shows the time only when the command succeeded and
            // returned a value; on any other outcome it logs, offers to open the error folder and
            // clears tbData.
            TaskHelper.ThenExecuteAction(printer.GetDateAndTimeAsync(), this, (result =>
            {
                if (result.Succeeded && result.Output.HasValue)
                {
                    DH.ShowInfo("Udało się odczytać datę i czas z drukarki!");

                    SetDateAndTime(result.Output.Value);
                }
                else
                {
                    ErrorHelper.SaveFiscalPrinterError("Nie udało się odczytać daty i czasu", printer, result);

                    if (DH.ShowYesNoQuestion(
                            "Podczas wykonywania tej czynności wystąpił błąd poczas konmunikacji z urządzeniem i nie udało się uzyskać odpowiedzi.\n\nCzy chcesz otworzyć do odczytu plik z informacją o tym błędzie?") == DialogResult.Yes)
                    {
                        GlobalHelper.OpenErrorFileFolder();
                    }

                    SetDateAndTime(null);
                }
            }), false);
        }

        private void btnUstawDateCzas_Click(object sender, EventArgs e)
        {
            // Ustawienie daty i czasu na drukarce fiskalnej

            var printer = GetPrinter();
            // The time sent is taken at the click; on success tbData shows DateTime.Now read again
            // when the result arrives, so the shown minute can differ from the one sent. A failure
            // leaves tbData's previous text in place.
            TaskHelper.ThenExecuteAction(printer.SetDateAndTimeAsync(DateTime.Now), this, (result =>
            {
                if (result.Succeeded)
                {
                    DH.ShowInfo("Udało się ustawić datę i czas na drukarce!");
                    SetDateAndTime(DateTime.Now);
                }
                else
                {
                    ErrorHelper.SaveFiscalPrinterError("Nie udało się ustawić daty i czasu", printer, result);

                    if (DH.ShowYesNoQuestion(
                            "Podczas wykonywania tej czynności wystąpił błąd poczas konmunikacji z urządzeniem i nie udało się uzyskać odpowiedzi.\n\nCzy chcesz otworzyć do odczytu plik z informacją o tym błędzie?") == DialogResult.Yes)
                    {
                        GlobalHelper.OpenErrorFileFolder();
                    }
                }
            }), false);
        }

        private void btnOdczytajNaglowek_Click(object sender, EventArgs e)
        {
            // Odczytanie nagłówka paragonu

            var printer = GetPrinter();
            // On failure the header boxes are emptied, so text from an earlier read is not
            // mistaken for the device's current header.
            TaskHelper.ThenExecuteAction(printer.GetHeaderAsync(), this, (result =>
            {
                if (result.Succeeded)
                {
                    DH.ShowInfo("Udało się odczytać nagłówek z drukarki!");

                    SetHeader(result.Output);
                }
                else
                {
                    ErrorHelper.SaveFiscalPrinterError("Nie udało się odczytać nagłówka paragonu", printer, result);

                    if (DH.ShowYesNoQuestion(
                            "Podczas wykonywania tej czynności wystąpił błąd poczas konmunikacji z urządzeniem i nie udało się uzyskać odpowiedzi.\n\nCzy chcesz otworzyć do odczytu plik z informacją o tym błędzie?") == DialogResult.Yes)
                    {
                        GlobalHelper.OpenErrorFileFolder();
                    }

                    SetHeader(null);
                }
            }), false);
        }

        private void btnUstawNaglowek_Click(object sender, EventArgs e)
        {
            // Ustawienie nagłówka paragonu

            var header = new Header();
            // Three lines are always sent, including empty ones, in box order 1 to 3; SetHeader
            // reads them back by the same positions.
            header.Lines.Add(new HeaderLine {Text = tbNaglowek1.Text});
            header.Lines.Add(new HeaderLine {Text = tbNaglowek2.Text});
            header.Lines.Add(new HeaderLine {Text = tbNaglowek3.Text});

            var printer = GetPrinter();
            TaskHelper.ThenExecuteAction(printer.SetHeaderAsync(header), this, (result =>
            {
                if (result.Succeeded)
                {
                    DH.ShowInfo("Udało się ustawić nagłówek na drukarce!");
                }
                else
                {
                    ErrorHelper.SaveFiscalPrinterError("Nie udało się ustawić nagłówka paragonu", printer, result);

                    if (DH.ShowYesNoQuestion(
                            "Podczas wykonywania tej czynności wystąpił błąd poczas konmunikacji z urządzeniem i nie udało się uzyskać odpowiedzi.\n\nCzy chcesz otworzyć do odczytu plik z informacją o tym błędzie?") == DialogResult.Yes)
                    {
                        GlobalHelper.OpenErrorFileFolder();
                    }
                }
            }), false);
        }

        private void btnOdczytajStawki_Click(object sender, EventArgs e)
        {
            // Odczytanie stawek VAT z drukarki fiskalnej

            var printer = GetPrinter();
            // A successful read fills the VAT grid; on failure SetVatRates(null) leaves an empty
            // list, which makes btnUstawStawki_Click do nothing until a later read succeeds.
            TaskHelper.ThenExecuteAction(printer.GetVatRatesAsync(), this, (result =>
            {
                if (result.Succeeded)
                {
                    DH.ShowInfo("Udało się odczytać stawki VAT z drukarki!");

                    SetVatRates(result.Output);
                }
                else
                {
                    ErrorHelper.SaveFiscalPrinterError(
                        "Nie udało się odczytac stawek VAT z drukarki",
                        printer, result);

                    if (DH.ShowQuestion(
                            "Podczas wykonywania tej czynności wystąpił błąd poczas konmunikacji z urządzeniem i nie udało się uzyskać odpowiedzi.\n\nCzy chcesz otworzyć do odczytu plik z informacją o tym błędzie?") == DialogResult.Yes)
                    {
                        GlobalHelper.OpenErrorFileFolder();
                    }

                    SetVatRates(null);
                }
            }), false);
        }

        private void btnUstawStawki_Click(object sender, EventArgs e)
        {
            // Ustawienie stawek VAT na drukarce fiskalnej

            var source = dgStawkiDrukarki.DataSource as IEnumerable<StawkaWartosc>;
            // The source is null before any read and empty after a failed one; in both cases no
            // command is sent and no message is shown.
            if (source != null && source.Any())
            {
                var obiekty = source.ToList();

                // Rows are found by their label text, so these seven strings must match the labels
                // created in SetVatRates exactly; each edited value is then converted back into a
                // VatRate.
                var vatA     = MapStawkaWartoscToVatRate(obiekty.Find(x => x.Stawka == "Stawka VAT A"));
                var vatB     = MapStawkaWartoscToVatRate(obiekty.Find(x => x.Stawka == "Stawka VAT B"));
                var vatC     = MapStawkaWartoscToVatRate(obiekty.Find(x => x.Stawka == "Stawka VAT C"));
                var vatD     = MapStawkaWartoscToVatRate(obiekty.Find(x => x.Stawka == "Stawka VAT D"));
                var vatE     = MapStawkaWartoscToVatRate(obiekty.Find(x => x.Stawka == "Stawka VAT E"));
                var vatF     = MapStawkaWartoscToVatRate(obiekty.Find(x => x.Stawka == "Stawka VAT F"));
                var vatG     = MapStawkaWartoscToVatRate(obiekty.Find(x => x.Stawka == "Stawka VAT G"));

                var settings = new VatRatesSettings
                                   {
                                       VatA     = vatA,
                                       VatB     = vatB,
                                       VatC     = vatC,
                                       VatD     = vatD,
                                       VatE     = vatE,
                                       VatF     = vatF,
                                       VatG     = vatG
                                   };

                var printer = GetPrinter();
                // All seven rates go in one command; on success nothing is reread, so the grid
                // keeps the edited values.
                TaskHelper.ThenExecuteAction(printer.SetVatRatesAsync(settings), this, (result =>
                {
                    if (result.Succeeded)
                    {
                        DH.ShowInfo("Udało się ustawie stawki VAT na drukarce!");
                    }
                    else
                    {
                        ErrorHelper.SaveFiscalPrinterError(
                            "Nie udało się ustawić stawek VAT z drukarki",
                            printer, result);

                        if (DH.ShowQuestion(
                                "Podczas wykonywania tej czynności wystąpił błąd poczas konmunikacji z urządzeniem i nie udało się uzyskać odpowiedzi.\n\nCzy chcesz otworzyć do odczytu plik z informacją o tym błędzie?") == DialogResult.Yes)
                        {
                            GlobalHelper.OpenErrorFileFolder();
                        }
                    }
                }), false);
            }
        }

        private void btnSprawdzDrukarke_Click(object sender, EventArgs e)
        {
            // Pobiera informację o sprawności drukarki fiskalnej

            var printer = GetPrinter();
            // Two failure paths: a completed check that reports no connection only offers the
            // error folder, while a failed command is first logged through ErrorHelper.
            TaskHelper.ThenExecuteAction(printer.GetConnectionStatusAsync(), this, (result =>
            {
                if (result.Succeeded)
                {
                    if (result.Output.IsConnected)
                    {
                        DH.ShowInfo("Połączenie z drukarką jest prawidłowe!");
                    }
                    else
                    {
                        if (DH.ShowQuestion("Przy próbie połączenia z drukarką system wykrył wielokrotne błędy!\n\nCzy chcesz otworzyć do odczytu plik z informacją o tym błędzie?") == DialogResult.Yes)
                            GlobalHelper.OpenErrorFileFolder();
                    }
                }
                else
                {
                    ErrorHelper.SaveFiscalPrinterError("Nie można połączyć się z drukarką", printer, result);

                    if (DH.ShowQuestion("Przy próbie połączenia z drukarką system wykrył wielokrotne błędy!\n\nCzy chcesz otworzyć do odczytu plik z informacją o tym błędzie?") == DialogResult.Yes)
                        GlobalHelper.OpenErrorFileFolder();
                }
            }), false);
        }

        #endregion



        #region Grid

        /// <summary>
        /// Converts a grid code into a device rate: -1 becomes Nieaktywna, 100 becomes Zwolniona,
        /// and any other number becomes a rate of that value, so 23 gives new VatRate(23). These
        /// codes are exactly the items of riWartosc.
        /// </summary>
        private VatRate MapStawkaWartoscToVatRate(StawkaWartosc source)
        {
            if (source.Wartosc == -1)
                return VatRate.Nieaktywna;

            if (source.Wartosc == 100) 
                return VatRate.Zwolniona;

            else
                return new VatRate(source.Wartosc);
        }

        /// <summary>
        /// Inverse of MapStawkaWartoscToVatRate: Inactive gives -1, Freed gives 100, otherwise the
        /// rate value converted to int, so a rate of 8 comes back as 8 and round-trips unchanged.
        /// </summary>
        private int MapVatRateToStawkaWartosc(VatRate source)
        {
            if (source.Type == VatRateType.Inactive)
                return -1;

            if (source.Type == VatRateType.Freed)
                return 100;

            return DataGettingHelper.ToInt(source.Value.Value);
        }

        #endregion

        #endregion


        #region Private Methods

        /// <summary>
        /// Tworzy drukarkę fiskalną w oparciu o edytowane ustawienia
        /// </summary>
        /// <returns>Utworzona drukarka fiskalna</returns>
        public IFiscalPrinter GetPrinter()
        {
            // Each call creates a new printer from the record as it is now; nothing is cached or
            // reused between actions.
            var drukarka = edytowanaDrukarka;

            var settings = new FiscalPrinterSettings();
            // Serial and TCP fields are all copied whatever the connection type; ConnectionType is
            // the only setting derived from it, and any value other than Serial becomes TcpIp.
            settings.PrinterPortSettings.ConnectionType = drukarka.RodzajPolaczenia == RodzajPolaczeniaDrukarkiFiskalnej.Serial
                                                              ? PrinterConnectionType.Serial
                                                              : PrinterConnectionType.TcpIp;
            settings.EncodingType = drukarka.Kodowanie;
            settings.Protocol = drukarka.Protokol;
            // The record holds milliseconds: 10000 becomes a ten-second TimeSpan.
            settings.PrinterPortSettings.Timeout = TimeSpan.FromMilliseconds(drukarka.Timeout);
            settings.PrinterPortSettings.SerialPort.PortName = drukarka.UsbPort;
            settings.PrinterPortSettings.SerialPort.Handshake = drukarka.UsbHandshake;
            settings.PrinterPortSettings.TcpIp.Hostname = drukarka.TcpHost;
            settings.PrinterPortSettings.TcpIp.PortNumber = drukarka.TcpPort;

            return FiscalPrinter.Create(settings);
        }

        private void SetDateAndTime(DateTime? value)
        {
            // A null value clears the box; otherwise the time is shown as day.month.four-digit
            // year followed by 24-hour hours and minutes, without seconds.
            if (!value.HasValue)
                tbData.Text = string.Empty;
            else
            {
                tbData.Text = value.Value.ToString("dd.MM.yyyy HH:mm");
            }
        }

        private void SetHeader(Header header)
        {
            if (header == null)
            {
                tbNaglowek1.EditValue = string.Empty;
                tbNaglowek2.EditValue = string.Empty;
                tbNaglowek3.EditValue = string.Empty;
            }
            else
            {
                tbNaglowek1.EditValue = header.Lines[0].Text;
                tbNaglowek2.EditValue = header.Lines[1].Text;
                tbNaglowek3.EditValue = header.Lines[2].Text;
            }
        }

        private void SetVatRates(VatRatesSettings v)
        {
            // An empty list rather than null keeps the grid bound and makes btnUstawStawki_Click
            // skip sending.
            if (v == null)
            {
                dgStawkiDrukarki.DataSource = new List<StawkaWartosc>();
            }
            else
            {
                // Seven rows in fixed A to G order, each labelled with the text
                // btnUstawStawki_Click searches for and holding the converted code; a VatA rate of
                // 23 becomes the row ("Stawka VAT A", 23).
                var ceny = new[]
                               { 
                                    new StawkaWartosc("Stawka VAT A", MapVatRateToStawkaWartosc(v.VatA)),
                                    new StawkaWartosc("Stawka VAT B", MapVatRateToStawkaWartosc(v.VatB)),
                                    new StawkaWartosc("Stawka VAT C", MapVatRateToStawkaWartosc(v.VatC)),
                                    new StawkaWartosc("Stawka VAT D", MapVatRateToStawkaWartosc(v.VatD)),
                                    new StawkaWartosc("Stawka VAT E", MapVatRateToStawkaWartosc(v.VatE)),
                                    new StawkaWartosc("Stawka VAT F", MapVatRateToStawkaWartosc(v.VatF)), 
                                    new StawkaWartosc("Stawka VAT G", MapVatRateToStawkaWartosc(v.VatG))
                               };


                dgStawkiDrukarki.DataSource = ceny;
            }
        }

        #endregion



        #region Designer

        /// <summary>
        /// Builds and lays out every control; editors are bound to bsDrukarka while its source is
        /// only the CDrukarkaFiskalna type, and all event handlers are attached here, so SetupForm
        /// later only supplies the instance. Layout and initialization stay suspended until every
        /// property is set.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            var resources = new ComponentResourceManager(typeof(FEdycjaDrukarkiFiskalnej));
            hdrNaglowek = new TortazoHeader();
            pnlPrzyciski = new TortazoPanel();
            btnAnuluj = new TortazoButton();
            btnZapisz = new TortazoButton();
            tabControl = new XtraTabControl();
            tpOgolne = new XtraTabPage();
            pnlSprawdz = new Panel();
            btnSprawdzDrukarke = new SimpleButton();
            pnlOpcje = new Panel();
            cbOpcja2 = new CheckEdit();
            bsDrukarka = new BindingSource(components);
            cbOpcja3 = new CheckEdit();
            cbOpcja1 = new CheckEdit();
            pnlTcp = new Panel();
            teTcpKodowanie = new ImageComboBoxEdit();
            lblTcpKodowanie = new LabelControl();
            lblTcpTimeout = new LabelControl();
            teTcpTimeout = new ImageComboBoxEdit();
            teTcpProtokol = new ImageComboBoxEdit();
            lblTcpProtokol = new LabelControl();
            tbTcpPort = new TextEdit();
            lblTcpHost = new LabelControl();
            lblTcpPort = new LabelControl();
            tbTcpHost = new TextEdit();
            pnlSerial = new Panel();
            teHandshake = new ImageComboBoxEdit();
            lblHandshake = new LabelControl();
            teKodowanie = new ImageComboBoxEdit();
            lblKodowanie = new LabelControl();
            lblTimeout = new LabelControl();
            teTimeout = new ImageComboBoxEdit();
            tePort = new ImageComboBoxEdit();
            teProtokol = new ImageComboBoxEdit();
            lblProtokol = new LabelControl();
            lblPort = new LabelControl();
            pnlKomunikacja = new Panel();
            lblKomunikacja = new LabelControl();
            teKomunikacja = new ImageComboBoxEdit();
            pnlOpis = new Panel();
            tbOpis = new TextEdit();
            lblOpis = new LabelControl();
            tpMapowanieStawek = new XtraTabPage();
            dgMapowanieStawek = new GridControl();
            gvMapowanieStawek = new GridView();
            colStawkaParagonu = new GridColumn();
            riStawkaParagonu = new RepositoryItemImageComboBox();
            colStawkaDrukarki = new GridColumn();
            riStawkaDrukarki = new RepositoryItemImageComboBox();
            cbUzyjMapowaniaStawek = new CheckEdit();
            tpNarzedzia = new XtraTabPage();
            gcStawkiVat = new GroupControl();
            dgStawkiDrukarki = new GridControl();
            gvStawkiDrukarki = new GridView();
            colStawka = new GridColumn();
            colWartosc = new GridColumn();
            riWartosc = new RepositoryItemImageComboBox();
            btnOdczytajStawki = new SimpleButton();
            btnUstawStawki = new SimpleButton();
            gcDataCzas = new GroupControl();
            btnOdczytajDateCzas = new SimpleButton();
            btnUstawDateCzas = new SimpleButton();
            tbData = new TextEdit();
            gcNaglowek = new GroupControl();
            btnOdczytajNaglowek = new SimpleButton();
            btnUstawNaglowek = new SimpleButton();
            lblNaglowek3 = new LabelControl();
            lblNaglowek2 = new LabelControl();
            lblNaglowek1 = new LabelControl();
            tbNaglowek1 = new TextEdit();
            tbNaglowek3 = new TextEdit();
            tbNaglowek2 = new TextEdit();
            pnlPrzyciski.SuspendLayout();
            ((ISupportInitialize)tabControl).BeginInit();
            tabControl.SuspendLayout();
            tpOgolne.SuspendLayout();
            pnlSprawdz.SuspendLayout();
            pnlOpcje.SuspendLayout();
            ((ISupportInitialize)cbOpcja2.Properties).BeginInit();
            ((ISupportInitialize)bsDrukarka).BeginInit();
            ((ISupportInitialize)cbOpcja3.Properties).BeginInit();
            ((ISupportInitialize)cbOpcja1.Properties).BeginInit();
            pnlTcp.SuspendLayout();
            ((ISupportInitialize)teTcpKodowanie.Properties).BeginInit();
            ((ISupportInitialize)teTcpTimeout.Properties).BeginInit();
            ((ISupportInitialize)teTcpProtokol.Properties).BeginInit();
            ((ISupportInitialize)tbTcpPort.Properties).BeginInit();
            ((ISupportInitialize)tbTcpHost.Properties).BeginInit();
            pnlSerial.SuspendLayout();
            ((ISupportInitialize)teHandshake.Properties).BeginInit();
            ((ISupportInitialize)teKodowanie.Properties).BeginInit();
            ((ISupportInitialize)teTimeout.Properties).BeginInit();
            ((ISupportInitialize)tePort.Properties).BeginInit();
            ((ISupportInitialize)teProtokol.Properties).BeginInit();
            pnlKomunikacja.SuspendLayout();
            ((ISupportInitialize)teKomunikacja.Properties).BeginInit();
            pnlOpis.SuspendLayout();
            ((ISupportInitialize)tbOpis.Properties).BeginInit();
            tpMapowanieStawek.SuspendLayout();
            ((ISupportInitialize)dgMapowanieStawek).BeginInit();
            ((ISupportInitialize)gvMapowanieStawek).BeginInit();
            ((ISupportInitialize)riStawkaParagonu).BeginInit();
            ((ISupportInitialize)riStawkaDrukarki).BeginInit();
            ((ISupportInitialize)cbUzyjMapowaniaStawek.Properties).BeginInit();
            tpNarzedzia.SuspendLayout();
            ((ISupportInitialize)gcStawkiVat).BeginInit();
            gcStawkiVat.SuspendLayout();
            ((ISupportInitialize)dgStawkiDrukarki).BeginInit();
            ((ISupportInitialize)gvStawkiDrukarki).BeginInit();
            ((ISupportInitialize)riWartosc).BeginInit();
            ((ISupportInitialize)gcDataCzas).BeginInit();
            gcDataCzas.SuspendLayout();
            ((ISupportInitialize)tbData.Properties).BeginInit();
            ((ISupportInitialize)gcNaglowek).BeginInit();
            gcNaglowek.SuspendLayout();
            ((ISupportInitialize)tbNaglowek1.Properties).BeginInit();
            ((ISupportInitialize)tbNaglowek3.Properties).BeginInit();
            ((ISupportInitialize)tbNaglowek2.Properties).BeginInit();
            SuspendLayout();
            // 
            // hdrNaglowek
            // 
            hdrNaglowek.BackColor = Color.Transparent;
            hdrNaglowek.Dock = DockStyle.Top;
            hdrNaglowek.LineColor = Color.FromArgb(235, 236, 239);
            hdrNaglowek.Location = new Point(0, 0);
            hdrNaglowek.Name = "hdrNaglowek";
            hdrNaglowek.Size = new Size(624, 84);
            hdrNaglowek.TabIndex = 0;
            hdrNaglowek.Text = "";
            // 
            // pnlPrzyciski
            // 
            pnlPrzyciski.Controls.Add(btnAnuluj);
            pnlPrzyciski.Controls.Add(btnZapisz);
            pnlPrzyciski.Dock = DockStyle.Bottom;
            pnlPrzyciski.Location = new Point(0, 524);
            pnlPrzyciski.Name = "pnlPrzyciski";
            pnlPrzyciski.Size = new Size(624, 50);
            pnlPrzyciski.TabIndex = 24;
            // 
            // btnAnuluj
            // 
            btnAnuluj.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnAnuluj.Location = new Point(537, 13);
            btnAnuluj.Name = "btnAnuluj";
            btnAnuluj.Size = new Size(75, 25);
            btnAnuluj.TabIndex = 1;
            btnAnuluj.Text = "";
            btnAnuluj.Click += btnAnuluj_Click;
            // 
            // btnZapisz
            // 
            btnZapisz.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnZapisz.Location = new Point(456, 13);
            btnZapisz.Name = "btnZapisz";
            btnZapisz.Size = new Size(75, 25);
            btnZapisz.TabIndex = 0;
            btnZapisz.Text = "";
            btnZapisz.Click += btnZapisz_Click;
            // 
            // tabControl
            // 
            tabControl.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            tabControl.Location = new Point(12, 90);
            tabControl.Margin = new Padding(3, 10, 3, 3);
            tabControl.Name = "tabControl";
            tabControl.SelectedTabPage = tpOgolne;
            tabControl.Size = new Size(600, 428);
            tabControl.TabIndex = 25;
            tabControl.TabPages.AddRange(new[] { tpOgolne, tpMapowanieStawek, tpNarzedzia });
            // 
            // tpOgolne
            // 
            tpOgolne.Appearance.PageClient.BackColor = Color.LightGray;
            tpOgolne.Appearance.PageClient.Options.UseBackColor = true;
            tpOgolne.Controls.Add(pnlSprawdz);
            tpOgolne.Controls.Add(pnlOpcje);
            tpOgolne.Controls.Add(pnlTcp);
            tpOgolne.Controls.Add(pnlSerial);
            tpOgolne.Controls.Add(pnlKomunikacja);
            tpOgolne.Controls.Add(pnlOpis);
            tpOgolne.Name = "tpOgolne";
            tpOgolne.Size = new Size(594, 400);
            tpOgolne.Text = "";
            // 
            // pnlSprawdz
            // 
            pnlSprawdz.Controls.Add(btnSprawdzDrukarke);
            pnlSprawdz.Dock = DockStyle.Bottom;
            pnlSprawdz.Location = new Point(0, 337);
            pnlSprawdz.Name = "pnlSprawdz";
            pnlSprawdz.Size = new Size(594, 63);
            pnlSprawdz.TabIndex = 6;
            // 
            // btnSprawdzDrukarke
            // 
            btnSprawdzDrukarke.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            btnSprawdzDrukarke.ImageOptions.Image = (Image)resources.GetObject("btnSprawdzDrukarke.ImageOptions.Image");
            btnSprawdzDrukarke.Location = new Point(12, 11);
            btnSprawdzDrukarke.Name = "btnSprawdzDrukarke";
            btnSprawdzDrukarke.Size = new Size(200, 38);
            btnSprawdzDrukarke.TabIndex = 0;
            btnSprawdzDrukarke.Text = "";
            btnSprawdzDrukarke.Click += btnSprawdzDrukarke_Click;
            // 
            // pnlOpcje
            // 
            pnlOpcje.Controls.Add(cbOpcja2);
            pnlOpcje.Controls.Add(cbOpcja3);
            pnlOpcje.Controls.Add(cbOpcja1);
            pnlOpcje.Dock = DockStyle.Top;
            pnlOpcje.Location = new Point(0, 287);
            pnlOpcje.Name = "pnlOpcje";
            pnlOpcje.Size = new Size(594, 69);
            pnlOpcje.TabIndex = 5;
            // 
            // cbOpcja2
            // 
            cbOpcja2.DataBindings.Add(new Binding("EditValue", bsDrukarka, "", true));
            cbOpcja2.Location = new Point(12, 25);
            cbOpcja2.Name = "cbOpcja2";
            cbOpcja2.Properties.Caption = "";
            cbOpcja2.Size = new Size(230, 19);
            cbOpcja2.TabIndex = 1;
            // 
            // bsDrukarka
            // 
            bsDrukarka.DataSource = typeof(CDrukarkaFiskalna);
            // 
            // cbOpcja3
            // 
            cbOpcja3.DataBindings.Add(new Binding("EditValue", bsDrukarka, "", true));
            cbOpcja3.Location = new Point(12, 47);
            cbOpcja3.Name = "cbOpcja3";
            cbOpcja3.Properties.Caption = "";
            cbOpcja3.Size = new Size(359, 19);
            cbOpcja3.TabIndex = 2;
            // 
            // cbOpcja1
            // 
            cbOpcja1.DataBindings.Add(new Binding("EditValue", bsDrukarka, "", true));
            cbOpcja1.Location = new Point(12, 3);
            cbOpcja1.Name = "cbOpcja1";
            cbOpcja1.Properties.Caption = "";
            cbOpcja1.Size = new Size(230, 19);
            cbOpcja1.TabIndex = 0;
            // 
            // pnlTcp
            // 
            pnlTcp.Controls.Add(teTcpKodowanie);
            pnlTcp.Controls.Add(lblTcpKodowanie);
            pnlTcp.Controls.Add(lblTcpTimeout);
            pnlTcp.Controls.Add(teTcpTimeout);
            pnlTcp.Controls.Add(teTcpProtokol);
            pnlTcp.Controls.Add(lblTcpProtokol);
            pnlTcp.Controls.Add(tbTcpPort);
            pnlTcp.Controls.Add(lblTcpHost);
            pnlTcp.Controls.Add(lblTcpPort);
            pnlTcp.Controls.Add(tbTcpHost);
            pnlTcp.Dock = DockStyle.Top;
            pnlTcp.Location = new Point(0, 171);
            pnlTcp.Name = "pnlTcp";
            pnlTcp.Size = new Size(594, 116);
            pnlTcp.TabIndex = 3;
            pnlTcp.Visible = false;
            // 
            // teTcpKodowanie
            // 
            teTcpKodowanie.DataBindings.Add(new Binding("EditValue", bsDrukarka, "Kodowanie", true));
            teTcpKodowanie.EditValue = "";
            teTcpKodowanie.Location = new Point(161, 92);
            teTcpKodowanie.Margin = new Padding(3, 3, 3, 0);
            teTcpKodowanie.Name = "teTcpKodowanie";
            teTcpKodowanie.Properties.Buttons.AddRange(new[] { new EditorButton(ButtonPredefines.Combo) });
            teTcpKodowanie.Properties.DropDownItemHeight = 20;
            teTcpKodowanie.Properties.DropDownRows = 20;
            teTcpKodowanie.Size = new Size(300, 20);
            teTcpKodowanie.TabIndex = 9;
            // 
            // lblTcpKodowanie
            // 
            lblTcpKodowanie.Location = new Point(12, 95);
            lblTcpKodowanie.Name = "lblTcpKodowanie";
            lblTcpKodowanie.Size = new Size(52, 13);
            lblTcpKodowanie.TabIndex = 8;
            lblTcpKodowanie.Text = "";
            // 
            // lblTcpTimeout
            // 
            lblTcpTimeout.Location = new Point(12, 72);
            lblTcpTimeout.Name = "lblTcpTimeout";
            lblTcpTimeout.Size = new Size(57, 13);
            lblTcpTimeout.TabIndex = 6;
            lblTcpTimeout.Text = "";
            // 
            // teTcpTimeout
            // 
            teTcpTimeout.DataBindings.Add(new Binding("EditValue", bsDrukarka, "Timeout", true));
            teTcpTimeout.EditValue = 1;
            teTcpTimeout.Location = new Point(161, 69);
            teTcpTimeout.Margin = new Padding(3, 3, 3, 0);
            teTcpTimeout.Name = "teTcpTimeout";
            teTcpTimeout.Properties.Buttons.AddRange(new[] { new EditorButton(ButtonPredefines.Combo) });
            teTcpTimeout.Properties.DropDownItemHeight = 20;
            teTcpTimeout.Properties.DropDownRows = 20;
            teTcpTimeout.Size = new Size(300, 20);
            teTcpTimeout.TabIndex = 7;
            // 
            // teTcpProtokol
            // 
            teTcpProtokol.DataBindings.Add(new Binding("EditValue", bsDrukarka, "Protokol", true));
            teTcpProtokol.EditValue = 1;
            teTcpProtokol.Location = new Point(161, 46);
            teTcpProtokol.Margin = new Padding(3, 3, 3, 0);
            teTcpProtokol.Name = "teTcpProtokol";
            teTcpProtokol.Properties.Buttons.AddRange(new[] { new EditorButton(ButtonPredefines.Combo) });
            teTcpProtokol.Properties.DropDownItemHeight = 20;
            teTcpProtokol.Properties.DropDownRows = 20;
            teTcpProtokol.Size = new Size(300, 20);
            teTcpProtokol.TabIndex = 5;
            // 
            // lblTcpProtokol
            // 
            lblTcpProtokol.Location = new Point(12, 49);
            lblTcpProtokol.Name = "lblTcpProtokol";
            lblTcpProtokol.Size = new Size(40, 13);
            lblTcpProtokol.TabIndex = 4;
            lblTcpProtokol.Text = "";
            // 
            // tbTcpPort
            // 
            tbTcpPort.DataBindings.Add(new Binding("EditValue", bsDrukarka, "TcpPort", true));
            tbTcpPort.Location = new Point(161, 23);
            tbTcpPort.Margin = new Padding(3, 3, 3, 0);
            tbTcpPort.Name = "tbTcpPort";
            tbTcpPort.Properties.Mask.EditMask = "";
            tbTcpPort.Properties.Mask.MaskType = MaskType.Numeric;
            tbTcpPort.Properties.MaxLength = 20;
            tbTcpPort.Size = new Size(300, 20);
            tbTcpPort.TabIndex = 3;
            // 
            // lblTcpHost
            // 
            lblTcpHost.Location = new Point(12, 3);
            lblTcpHost.Name = "lblTcpHost";
            lblTcpHost.Size = new Size(62, 13);
            lblTcpHost.TabIndex = 0;
            lblTcpHost.Text = "";
            // 
            // lblTcpPort
            // 
            lblTcpPort.Location = new Point(12, 26);
            lblTcpPort.Name = "lblTcpPort";
            lblTcpPort.Size = new Size(20, 13);
            lblTcpPort.TabIndex = 2;
            lblTcpPort.Text = "";
            // 
            // tbTcpHost
            // 
            tbTcpHost.DataBindings.Add(new Binding("EditValue", bsDrukarka, "TcpHost", true));
            tbTcpHost.Location = new Point(161, 0);
            tbTcpHost.Margin = new Padding(3, 3, 3, 0);
            tbTcpHost.Name = "tbTcpHost";
            tbTcpHost.Properties.MaxLength = 50;
            tbTcpHost.Size = new Size(300, 20);
            tbTcpHost.TabIndex = 1;
            // 
            // pnlSerial
            // 
            pnlSerial.Controls.Add(teHandshake);
            pnlSerial.Controls.Add(lblHandshake);
            pnlSerial.Controls.Add(teKodowanie);
            pnlSerial.Controls.Add(lblKodowanie);
            pnlSerial.Controls.Add(lblTimeout);
            pnlSerial.Controls.Add(teTimeout);
            pnlSerial.Controls.Add(tePort);
            pnlSerial.Controls.Add(teProtokol);
            pnlSerial.Controls.Add(lblProtokol);
            pnlSerial.Controls.Add(lblPort);
            pnlSerial.Dock = DockStyle.Top;
            pnlSerial.Location = new Point(0, 55);
            pnlSerial.Name = "pnlSerial";
            pnlSerial.Size = new Size(594, 116);
            pnlSerial.TabIndex = 2;
            // 
            // teHandshake
            // 
            teHandshake.DataBindings.Add(new Binding("EditValue", bsDrukarka, "UsbHandshake", true));
            teHandshake.EditValue = "";
            teHandshake.Location = new Point(161, 92);
            teHandshake.Margin = new Padding(3, 3, 3, 0);
            teHandshake.Name = "teHandshake";
            teHandshake.Properties.Buttons.AddRange(new[] { new EditorButton(ButtonPredefines.Combo) });
            teHandshake.Properties.DropDownItemHeight = 20;
            teHandshake.Properties.DropDownRows = 20;
            teHandshake.Size = new Size(300, 20);
            teHandshake.TabIndex = 9;
            // 
            // lblHandshake
            // 
            lblHandshake.Location = new Point(12, 95);
            lblHandshake.Name = "lblHandshake";
            lblHandshake.Size = new Size(93, 13);
            lblHandshake.TabIndex = 8;
            lblHandshake.Text = "";
            // 
            // teKodowanie
            // 
            teKodowanie.DataBindings.Add(new Binding("EditValue", bsDrukarka, "Kodowanie", true));
            teKodowanie.EditValue = "";
            teKodowanie.Location = new Point(161, 69);
            teKodowanie.Margin = new Padding(3, 3, 3, 0);
            teKodowanie.Name = "teKodowanie";
            teKodowanie.Properties.Buttons.AddRange(new[] { new EditorButton(ButtonPredefines.Combo) });
            teKodowanie.Properties.DropDownItemHeight = 20;
            teKodowanie.Properties.DropDownRows = 20;
            teKodowanie.Size = new Size(300, 20);
            teKodowanie.TabIndex = 7;
            // 
            // lblKodowanie
            // 
            lblKodowanie.Location = new Point(12, 72);
            lblKodowanie.Name = "lblKodowanie";
            lblKodowanie.Size = new Size(52, 13);
            lblKodowanie.TabIndex = 6;
            lblKodowanie.Text = "";
            // 
            // lblTimeout
            // 
            lblTimeout.Location = new Point(12, 49);
            lblTimeout.Name = "lblTimeout";
            lblTimeout.Size = new Size(57, 13);
            lblTimeout.TabIndex = 4;
            lblTimeout.Text = "";
            // 
            // teTimeout
            // 
            teTimeout.DataBindings.Add(new Binding("EditValue", bsDrukarka, "Timeout", true));
            teTimeout.EditValue = 1;
            teTimeout.Location = new Point(161, 46);
            teTimeout.Margin = new Padding(3, 3, 3, 0);
            teTimeout.Name = "teTimeout";
            teTimeout.Properties.Buttons.AddRange(new[] { new EditorButton(ButtonPredefines.Combo) });
            teTimeout.Properties.DropDownItemHeight = 20;
            teTimeout.Properties.DropDownRows = 20;
            teTimeout.Size = new Size(300, 20);
            teTimeout.TabIndex = 5;
            // 
            // tePort
            // 
            tePort.DataBindings.Add(new Binding("EditValue", bsDrukarka, "UsbPort", true));
            tePort.EditValue = 1;
            tePort.Location = new Point(161, 0);
            tePort.Margin = new Padding(3, 3, 3, 0);
            tePort.Name = "tePort";
            tePort.Properties.Buttons.AddRange(new[] { new EditorButton(ButtonPredefines.Combo) });
            tePort.Properties.DropDownItemHeight = 20;
            tePort.Properties.DropDownRows = 20;
            tePort.Size = new Size(300, 20);
            tePort.TabIndex = 1;
            // 
            // teProtokol
            // 
            teProtokol.DataBindings.Add(new Binding("EditValue", bsDrukarka, "Protokol", true));
            teProtokol.EditValue = 1;
            teProtokol.Location = new Point(161, 23);
            teProtokol.Margin = new Padding(3, 3, 3, 0);
            teProtokol.Name = "teProtokol";
            teProtokol.Properties.Buttons.AddRange(new[] { new EditorButton(ButtonPredefines.Combo) });
            teProtokol.Properties.DropDownItemHeight = 20;
            teProtokol.Properties.DropDownRows = 20;
            teProtokol.Size = new Size(300, 20);
            teProtokol.TabIndex = 3;
            // 
            // lblProtokol
            // 
            lblProtokol.Location = new Point(12, 26);
            lblProtokol.Name = "lblProtokol";
            lblProtokol.Size = new Size(40, 13);
            lblProtokol.TabIndex = 2;
            lblProtokol.Text = "";
            // 
            // lblPort
            // 
            lblPort.Location = new Point(12, 3);
            lblPort.Name = "lblPort";
            lblPort.Size = new Size(20, 13);
            lblPort.TabIndex = 0;
            lblPort.Text = "";
            // 
            // pnlKomunikacja
            // 
            pnlKomunikacja.Controls.Add(lblKomunikacja);
            pnlKomunikacja.Controls.Add(teKomunikacja);
            pnlKomunikacja.Dock = DockStyle.Top;
            pnlKomunikacja.Location = new Point(0, 32);
            pnlKomunikacja.Name = "pnlKomunikacja";
            pnlKomunikacja.Size = new Size(594, 23);
            pnlKomunikacja.TabIndex = 1;
            // 
            // lblKomunikacja
            // 
            lblKomunikacja.Location = new Point(12, 3);
            lblKomunikacja.Name = "lblKomunikacja";
            lblKomunikacja.Size = new Size(140, 13);
            lblKomunikacja.TabIndex = 0;
            lblKomunikacja.Text = "";
            // 
            // teKomunikacja
            // 
            teKomunikacja.DataBindings.Add(new Binding("EditValue", bsDrukarka, "RodzajPolaczenia", true));
            teKomunikacja.EditValue = 0;
            teKomunikacja.Location = new Point(161, 0);
            teKomunikacja.Margin = new Padding(3, 3, 3, 0);
            teKomunikacja.Name = "teKomunikacja";
            teKomunikacja.Properties.Buttons.AddRange(new[] { new EditorButton(ButtonPredefines.Combo) });
            teKomunikacja.Properties.DropDownItemHeight = 20;
            teKomunikacja.Properties.DropDownRows = 20;
            teKomunikacja.Size = new Size(300, 20);
            teKomunikacja.TabIndex = 1;
            teKomunikacja.SelectedIndexChanged += teKomunikacja_SelectedIndexChanged;
            // 
            // pnlOpis
            // 
            pnlOpis.Controls.Add(tbOpis);
            pnlOpis.Controls.Add(lblOpis);
            pnlOpis.Dock = DockStyle.Top;
            pnlOpis.Location = new Point(0, 0);
            pnlOpis.Name = "pnlOpis";
            pnlOpis.Size = new Size(594, 32);
            pnlOpis.TabIndex = 0;
            // 
            // tbOpis
            // 
            tbOpis.DataBindings.Add(new Binding("EditValue", bsDrukarka, "", true));
            tbOpis.Location = new Point(161, 9);
            tbOpis.Name = "tbOpis";
            tbOpis.Properties.MaxLength = 200;
            tbOpis.Size = new Size(300, 20);
            tbOpis.TabIndex = 2;
            // 
            // lblOpis
            // 
            lblOpis.Location = new Point(12, 12);
            lblOpis.Name = "lblOpis";
            lblOpis.Size = new Size(73, 13);
            lblOpis.TabIndex = 1;
            lblOpis.Text = "";
            // 
            // tpMapowanieStawek
            // 
            tpMapowanieStawek.Controls.Add(dgMapowanieStawek);
            tpMapowanieStawek.Controls.Add(cbUzyjMapowaniaStawek);
            tpMapowanieStawek.Name = "tpMapowanieStawek";
            tpMapowanieStawek.Size = new Size(594, 400);
            tpMapowanieStawek.Text = "";
            // 
            // dgMapowanieStawek
            // 
            dgMapowanieStawek.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            dgMapowanieStawek.Cursor = Cursors.Default;
            dgMapowanieStawek.Location = new Point(6, 32);
            dgMapowanieStawek.MainView = gvMapowanieStawek;
            dgMapowanieStawek.Name = "dgMapowanieStawek";
            dgMapowanieStawek.RepositoryItems.AddRange(new RepositoryItem[] { riStawkaParagonu, riStawkaDrukarki });
            dgMapowanieStawek.Size = new Size(582, 362);
            dgMapowanieStawek.TabIndex = 5;
            dgMapowanieStawek.ViewCollection.AddRange(new BaseView[] { gvMapowanieStawek });
            // 
            // gvMapowanieStawek
            // 
            gvMapowanieStawek.Columns.AddRange(new[] { colStawkaParagonu, colStawkaDrukarki });
            gvMapowanieStawek.GridControl = dgMapowanieStawek;
            gvMapowanieStawek.Name = "gvMapowanieStawek";
            gvMapowanieStawek.OptionsBehavior.AllowAddRows = DefaultBoolean.False;
            gvMapowanieStawek.OptionsBehavior.AllowDeleteRows = DefaultBoolean.False;
            gvMapowanieStawek.OptionsBehavior.AutoPopulateColumns = false;
            gvMapowanieStawek.OptionsCustomization.AllowColumnMoving = false;
            gvMapowanieStawek.OptionsCustomization.AllowColumnResizing = false;
            gvMapowanieStawek.OptionsCustomization.AllowFilter = false;
            gvMapowanieStawek.OptionsCustomization.AllowGroup = false;
            gvMapowanieStawek.OptionsCustomization.AllowQuickHideColumns = false;
            gvMapowanieStawek.OptionsCustomization.AllowSort = false;
            gvMapowanieStawek.OptionsMenu.EnableColumnMenu = false;
            gvMapowanieStawek.OptionsMenu.EnableFooterMenu = false;
            gvMapowanieStawek.OptionsMenu.EnableGroupPanelMenu = false;
            gvMapowanieStawek.OptionsMenu.ShowAutoFilterRowItem = false;
            gvMapowanieStawek.OptionsView.ShowGroupPanel = false;
            gvMapowanieStawek.OptionsView.ShowIndicator = false;
            // 
            // colStawkaParagonu
            // 
            colStawkaParagonu.Caption = "";
            colStawkaParagonu.ColumnEdit = riStawkaParagonu;
            colStawkaParagonu.FieldName = "StawkaParagonu";
            colStawkaParagonu.Name = "colStawkaParagonu";
            colStawkaParagonu.Visible = true;
            colStawkaParagonu.VisibleIndex = 1;
            // 
            // riStawkaParagonu
            // 
            riStawkaParagonu.AutoHeight = false;
            riStawkaParagonu.Buttons.AddRange(new[] { new EditorButton(ButtonPredefines.Combo) });
            riStawkaParagonu.DropDownItemHeight = 20;
            riStawkaParagonu.DropDownRows = 20;
            riStawkaParagonu.Items.AddRange(new[]
                                                {
                                                    new ImageComboBoxItem("", 23, -1),
                                                    new ImageComboBoxItem("", 8, -1),
                                                    new ImageComboBoxItem("", 7, -1),
                                                    new ImageComboBoxItem("", 5, -1),
                                                    new ImageComboBoxItem("", 0, -1),
                                                    new ImageComboBoxItem("", 253, -1),
                                                    new ImageComboBoxItem("", 254, -1),
                                                    new ImageComboBoxItem("", 252, -1),
                                                    new ImageComboBoxItem("", -1, -1)
                                                });
            riStawkaParagonu.Name = "riStawkaParagonu";
            // 
            // colStawkaDrukarki
            // 
            colStawkaDrukarki.Caption = "";
            colStawkaDrukarki.ColumnEdit = riStawkaDrukarki;
            colStawkaDrukarki.FieldName = "StawkaDrukarki";
            colStawkaDrukarki.Name = "colStawkaDrukarki";
            colStawkaDrukarki.OptionsColumn.AllowEdit = false;
            colStawkaDrukarki.Visible = true;
            colStawkaDrukarki.VisibleIndex = 0;
            // 
            // riStawkaDrukarki
            // 
            riStawkaDrukarki.AutoHeight = false;
            riStawkaDrukarki.Buttons.AddRange(new[] { new EditorButton(ButtonPredefines.Combo) });
            riStawkaDrukarki.DropDownItemHeight = 20;
            riStawkaDrukarki.DropDownRows = 20;
            riStawkaDrukarki.Items.AddRange(new[]
                                                {
                                                    new ImageComboBoxItem("Stawka VAT A", "0", -1),
                                                    new ImageComboBoxItem("Stawka VAT B", "1", -1),
                                                    new ImageComboBoxItem("Stawka VAT C", "2", -1),
                                                    new ImageComboBoxItem("Stawka VAT D", "3", -1),
                                                    new ImageComboBoxItem("Stawka VAT E", "10", -1),
                                                    new ImageComboBoxItem("Stawka VAT F", "11", -1),
                                                    new ImageComboBoxItem("Stawka VAT G", "12", -1)
                                                });
            riStawkaDrukarki.Name = "riStawkaDrukarki";
            // 
            // cbUzyjMapowaniaStawek
            // 
            cbUzyjMapowaniaStawek.DataBindings.Add(new Binding("EditValue", bsDrukarka, "UzyjMapowaniaStawek", true));
            cbUzyjMapowaniaStawek.Location = new Point(6, 6);
            cbUzyjMapowaniaStawek.Name = "cbUzyjMapowaniaStawek";
            cbUzyjMapowaniaStawek.Properties.Caption = "";
            cbUzyjMapowaniaStawek.Size = new Size(406, 19);
            cbUzyjMapowaniaStawek.TabIndex = 4;
            cbUzyjMapowaniaStawek.CheckedChanged += cbUzyjMapowaniaStawek_CheckedChanged;
            // 
            // tpNarzedzia
            // 
            tpNarzedzia.Controls.Add(gcStawkiVat);
            tpNarzedzia.Controls.Add(gcDataCzas);
            tpNarzedzia.Controls.Add(gcNaglowek);
            tpNarzedzia.Name = "tpNarzedzia";
            tpNarzedzia.Size = new Size(594, 400);
            tpNarzedzia.Text = "";
            // 
            // gcStawkiVat
            // 
            gcStawkiVat.Controls.Add(dgStawkiDrukarki);
            gcStawkiVat.Controls.Add(btnOdczytajStawki);
            gcStawkiVat.Controls.Add(btnUstawStawki);
            gcStawkiVat.Location = new Point(6, 142);
            gcStawkiVat.Name = "gcStawkiVat";
            gcStawkiVat.Size = new Size(582, 166);
            gcStawkiVat.TabIndex = 4;
            gcStawkiVat.Text = "";
            // 
            // dgStawkiDrukarki
            // 
            dgStawkiDrukarki.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            dgStawkiDrukarki.Cursor = Cursors.Default;
            dgStawkiDrukarki.Location = new Point(5, 24);
            dgStawkiDrukarki.MainView = gvStawkiDrukarki;
            dgStawkiDrukarki.Name = "dgStawkiDrukarki";
            dgStawkiDrukarki.RepositoryItems.AddRange(new RepositoryItem[] { riWartosc });
            dgStawkiDrukarki.Size = new Size(572, 106);
            dgStawkiDrukarki.TabIndex = 0;
            dgStawkiDrukarki.ViewCollection.AddRange(new BaseView[] { gvStawkiDrukarki });
            // 
            // gvStawkiDrukarki
            // 
            gvStawkiDrukarki.Columns.AddRange(new[] { colStawka, colWartosc });
            gvStawkiDrukarki.GridControl = dgStawkiDrukarki;
            gvStawkiDrukarki.Name = "gvStawkiDrukarki";
            gvStawkiDrukarki.OptionsBehavior.AllowAddRows = DefaultBoolean.False;
            gvStawkiDrukarki.OptionsBehavior.AllowDeleteRows = DefaultBoolean.False;
            gvStawkiDrukarki.OptionsBehavior.AutoPopulateColumns = false;
            gvStawkiDrukarki.OptionsCustomization.AllowColumnMoving = false;
            gvStawkiDrukarki.OptionsCustomization.AllowColumnResizing = false;
            gvStawkiDrukarki.OptionsCustomization.AllowFilter = false;
            gvStawkiDrukarki.OptionsCustomization.AllowGroup = false;
            gvStawkiDrukarki.OptionsCustomization.AllowQuickHideColumns = false;
            gvStawkiDrukarki.OptionsCustomization.AllowSort = false;
            gvStawkiDrukarki.OptionsMenu.EnableColumnMenu = false;
            gvStawkiDrukarki.OptionsMenu.EnableFooterMenu = false;
            gvStawkiDrukarki.OptionsMenu.EnableGroupPanelMenu = false;
            gvStawkiDrukarki.OptionsMenu.ShowAutoFilterRowItem = false;
            gvStawkiDrukarki.OptionsView.ShowGroupPanel = false;
            gvStawkiDrukarki.OptionsView.ShowIndicator = false;
            // 
            // colStawka
            // 
            colStawka.Caption = "";
            colStawka.FieldName = "Stawka";
            colStawka.Name = "colStawka";
            colStawka.OptionsColumn.AllowEdit = false;
            colStawka.Visible = true;
            colStawka.VisibleIndex = 0;
            // 
            // colWartosc
            // 
            colWartosc.Caption = "";
            colWartosc.ColumnEdit = riWartosc;
            colWartosc.FieldName = "Wartosc";
            colWartosc.Name = "colWartosc";
            colWartosc.Visible = true;
            colWartosc.VisibleIndex = 1;
            // 
            // riWartosc
            // 
            riWartosc.AutoHeight = false;
            riWartosc.Buttons.AddRange(new[] { new EditorButton(ButtonPredefines.Combo) });
            riWartosc.Items.AddRange(new[]
                                         {
                                             new ImageComboBoxItem("", -1, -1),
                                             new ImageComboBoxItem("", 100, -1),
                                             new ImageComboBoxItem("", 0, -1),
                                             new ImageComboBoxItem("", 5, -1),
                                             new ImageComboBoxItem("", 8, -1),
                                             new ImageComboBoxItem("", 23, -1)
                                         });
            riWartosc.Name = "riWartosc";
            // 
            // btnOdczytajStawki
            // 
            btnOdczytajStawki.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            btnOdczytajStawki.Location = new Point(5, 138);
            btnOdczytajStawki.Name = "btnOdczytajStawki";
            btnOdczytajStawki.Size = new Size(80, 23);
            btnOdczytajStawki.TabIndex = 1;
            btnOdczytajStawki.Text = "";
            btnOdczytajStawki.Click += btnOdczytajStawki_Click;
            // 
            // btnUstawStawki
            // 
            btnUstawStawki.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            btnUstawStawki.Location = new Point(91, 138);
            btnUstawStawki.Name = "btnUstawStawki";
            btnUstawStawki.Size = new Size(80, 23);
            btnUstawStawki.TabIndex = 2;
            btnUstawStawki.Text = "";
            btnUstawStawki.Click += btnUstawStawki_Click;
            // 
            // gcDataCzas
            // 
            gcDataCzas.Controls.Add(btnOdczytajDateCzas);
            gcDataCzas.Controls.Add(btnUstawDateCzas);
            gcDataCzas.Controls.Add(tbData);
            gcDataCzas.Location = new Point(6, 314);
            gcDataCzas.Name = "gcDataCzas";
            gcDataCzas.Size = new Size(582, 79);
            gcDataCzas.TabIndex = 5;
            gcDataCzas.Text = "";
            // 
            // btnOdczytajDateCzas
            // 
            btnOdczytajDateCzas.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            btnOdczytajDateCzas.Location = new Point(5, 51);
            btnOdczytajDateCzas.Name = "btnOdczytajDateCzas";
            btnOdczytajDateCzas.Size = new Size(80, 23);
            btnOdczytajDateCzas.TabIndex = 1;
            btnOdczytajDateCzas.Text = "";
            btnOdczytajDateCzas.Click += btnOdczytajDateCzas_Click;
            // 
            // btnUstawDateCzas
            // 
            btnUstawDateCzas.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            btnUstawDateCzas.Location = new Point(91, 51);
            btnUstawDateCzas.Name = "btnUstawDateCzas";
            btnUstawDateCzas.Size = new Size(80, 23);
            btnUstawDateCzas.TabIndex = 2;
            btnUstawDateCzas.Text = "";
            btnUstawDateCzas.Click += btnUstawDateCzas_Click;
            // 
            // tbData
            // 
            tbData.Location = new Point(5, 24);
            tbData.Margin = new Padding(3, 3, 3, 0);
            tbData.Name = "tbData";
            tbData.Properties.Appearance.Options.UseTextOptions = true;
            tbData.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            tbData.Properties.ReadOnly = true;
            tbData.Size = new Size(572, 20);
            tbData.TabIndex = 0;
            // 
            // gcNaglowek
            // 
            gcNaglowek.Controls.Add(btnOdczytajNaglowek);
            gcNaglowek.Controls.Add(btnUstawNaglowek);
            gcNaglowek.Controls.Add(lblNaglowek3);
            gcNaglowek.Controls.Add(lblNaglowek2);
            gcNaglowek.Controls.Add(lblNaglowek1);
            gcNaglowek.Controls.Add(tbNaglowek1);
            gcNaglowek.Controls.Add(tbNaglowek3);
            gcNaglowek.Controls.Add(tbNaglowek2);
            gcNaglowek.Location = new Point(6, 6);
            gcNaglowek.Name = "gcNaglowek";
            gcNaglowek.Size = new Size(582, 130);
            gcNaglowek.TabIndex = 3;
            gcNaglowek.Text = "";
            // 
            // btnOdczytajNaglowek
            // 
            btnOdczytajNaglowek.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            btnOdczytajNaglowek.Location = new Point(5, 102);
            btnOdczytajNaglowek.Name = "btnOdczytajNaglowek";
            btnOdczytajNaglowek.Size = new Size(80, 23);
            btnOdczytajNaglowek.TabIndex = 6;
            btnOdczytajNaglowek.Text = "";
            btnOdczytajNaglowek.Click += btnOdczytajNaglowek_Click;
            // 
            // btnUstawNaglowek
            // 
            btnUstawNaglowek.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            btnUstawNaglowek.Location = new Point(91, 102);
            btnUstawNaglowek.Name = "btnUstawNaglowek";
            btnUstawNaglowek.Size = new Size(80, 23);
            btnUstawNaglowek.TabIndex = 7;
            btnUstawNaglowek.Text = "";
            btnUstawNaglowek.Click += btnUstawNaglowek_Click;
            // 
            // lblNaglowek3
            // 
            lblNaglowek3.Location = new Point(10, 77);
            lblNaglowek3.Name = "lblNaglowek3";
            lblNaglowek3.Size = new Size(30, 13);
            lblNaglowek3.TabIndex = 4;
            lblNaglowek3.Text = "";
            // 
            // lblNaglowek2
            // 
            lblNaglowek2.Location = new Point(10, 54);
            lblNaglowek2.Name = "lblNaglowek2";
            lblNaglowek2.Size = new Size(30, 13);
            lblNaglowek2.TabIndex = 2;
            lblNaglowek2.Text = "";
            // 
            // lblNaglowek1
            // 
            lblNaglowek1.Location = new Point(10, 31);
            lblNaglowek1.Name = "lblNaglowek1";
            lblNaglowek1.Size = new Size(30, 13);
            lblNaglowek1.TabIndex = 0;
            lblNaglowek1.Text = "";
            // 
            // tbNaglowek1
            // 
            tbNaglowek1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            tbNaglowek1.Location = new Point(46, 28);
            tbNaglowek1.Margin = new Padding(3, 3, 3, 0);
            tbNaglowek1.Name = "tbNaglowek1";
            tbNaglowek1.Size = new Size(531, 20);
            tbNaglowek1.TabIndex = 1;
            // 
            // tbNaglowek3
            // 
            tbNaglowek3.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            tbNaglowek3.Location = new Point(46, 74);
            tbNaglowek3.Margin = new Padding(3, 3, 3, 0);
            tbNaglowek3.Name = "tbNaglowek3";
            tbNaglowek3.Size = new Size(531, 20);
            tbNaglowek3.TabIndex = 5;
            // 
            // tbNaglowek2
            // 
            tbNaglowek2.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            tbNaglowek2.Location = new Point(46, 51);
            tbNaglowek2.Margin = new Padding(3, 3, 3, 0);
            tbNaglowek2.Name = "tbNaglowek2";
            tbNaglowek2.Size = new Size(531, 20);
            tbNaglowek2.TabIndex = 3;
            // 
            // FEdycjaDrukarkiFiskalnej
            // 
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(624, 574);
            Controls.Add(tabControl);
            Controls.Add(pnlPrzyciski);
            Controls.Add(hdrNaglowek);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FEdycjaDrukarkiFiskalnej";
            StartPosition = FormStartPosition.CenterParent;
            Text = "";
            pnlPrzyciski.ResumeLayout(false);
            ((ISupportInitialize)tabControl).EndInit();
            tabControl.ResumeLayout(false);
            tpOgolne.ResumeLayout(false);
            pnlSprawdz.ResumeLayout(false);
            pnlOpcje.ResumeLayout(false);
            ((ISupportInitialize)cbOpcja2.Properties).EndInit();
            ((ISupportInitialize)bsDrukarka).EndInit();
            ((ISupportInitialize)cbOpcja3.Properties).EndInit();
            ((ISupportInitialize)cbOpcja1.Properties).EndInit();
            pnlTcp.ResumeLayout(false);
            pnlTcp.PerformLayout();
            ((ISupportInitialize)teTcpKodowanie.Properties).EndInit();
            ((ISupportInitialize)teTcpTimeout.Properties).EndInit();
            ((ISupportInitialize)teTcpProtokol.Properties).EndInit();
            ((ISupportInitialize)tbTcpPort.Properties).EndInit();
            ((ISupportInitialize)tbTcpHost.Properties).EndInit();
            pnlSerial.ResumeLayout(false);
            pnlSerial.PerformLayout();
            ((ISupportInitialize)teHandshake.Properties).EndInit();
            ((ISupportInitialize)teKodowanie.Properties).EndInit();
            ((ISupportInitialize)teTimeout.Properties).EndInit();
            ((ISupportInitialize)tePort.Properties).EndInit();
            ((ISupportInitialize)teProtokol.Properties).EndInit();
            pnlKomunikacja.ResumeLayout(false);
            pnlKomunikacja.PerformLayout();
            ((ISupportInitialize)teKomunikacja.Properties).EndInit();
            pnlOpis.ResumeLayout(false);
            pnlOpis.PerformLayout();
            ((ISupportInitialize)tbOpis.Properties).EndInit();
            tpMapowanieStawek.ResumeLayout(false);
            ((ISupportInitialize)dgMapowanieStawek).EndInit();
            ((ISupportInitialize)gvMapowanieStawek).EndInit();
            ((ISupportInitialize)riStawkaParagonu).EndInit();
            ((ISupportInitialize)riStawkaDrukarki).EndInit();
            ((ISupportInitialize)cbUzyjMapowaniaStawek.Properties).EndInit();
            tpNarzedzia.ResumeLayout(false);
            ((ISupportInitialize)gcStawkiVat).EndInit();
            gcStawkiVat.ResumeLayout(false);
            ((ISupportInitialize)dgStawkiDrukarki).EndInit();
            ((ISupportInitialize)gvStawkiDrukarki).EndInit();
            ((ISupportInitialize)riWartosc).EndInit();
            ((ISupportInitialize)gcDataCzas).EndInit();
            gcDataCzas.ResumeLayout(false);
            ((ISupportInitialize)tbData.Properties).EndInit();
            ((ISupportInitialize)gcNaglowek).EndInit();
            gcNaglowek.ResumeLayout(false);
            gcNaglowek.PerformLayout();
            ((ISupportInitialize)tbNaglowek1.Properties).EndInit();
            ((ISupportInitialize)tbNaglowek3.Properties).EndInit();
            ((ISupportInitialize)tbNaglowek2.Properties).EndInit();
            ResumeLayout(false);
        }

        #endregion
    }



}
