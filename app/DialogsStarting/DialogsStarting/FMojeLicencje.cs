/*
 * Shows licence rows in a DevExpress grid, each row a Licencja built from an encoded licence
 * payload. The payload comes from the server through PobierzDaneLicencji, from the stored
 * "LicencjaFirmowa" setting when the server returns nothing, or from a .fir file the user picks.
 * Decode decrypts and deserializes it, then attaches stored licence numbers and database entities
 * by tax number; the rows go to the licence manager and then to WyswietlDaneLicencji, which binds
 * the grid. Editing the licence number column triggers Save, which stores one "NIP number" line
 * per row in encoded form, and then a new server request.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using BaseClasses;
using BaseClasses.DependencyResolver;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Entities;
using BaseClasses.Interfaces.Functional;
using BaseClasses.Licencje;
using DatabaseLibraries;
using DatabaseLibraries.DatabaseObjectProvider;
using DatabaseLibraries.DatabaseObjectProvider.Cache;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DialogsStarting.Helpers;
using DevExpress.XtraEditors.Controls;
using CommonControls;

namespace DialogsStarting
{
    /// <summary>
    /// Dialog that lists licences per tax number. The data comes from the server, from stored data,
    /// or from a loaded file.
    /// </summary>
    public class FMojeLicencje : BaseClasses.FBaseForm
    {
        public FMojeLicencje()
        {
            InitializeComponent();

            // The handler is attached to the form itself and reacts only to Ctrl+F10.
            KeyDown += FMojeLicencje_KeyDown;
        }

        /// <summary>
        /// Exports the stored payload unchanged. BtnDataLoadClick reads a file as raw text in the
        /// same way, so an exported file can be loaded back.
        /// </summary>
        private void FMojeLicencje_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.F10)
            {
                // The stored data is written to the file exactly as stored, with no decoding.
                var licences = UstawieniaHelper.GetLargeStringValue("LicencjaFirmowa");

                // The dialog is disposed in finally, so it is released even when writing the file
                // throws.
                var saveFileDialog = new SaveFileDialog();
                try
                {
                    saveFileDialog.FileName = "Licencja EG FIRMA v18";
                    saveFileDialog.DefaultExt = ".fir";
                    saveFileDialog.Filter = @"Licence files (*.fir)|*.fir";
                    if (saveFileDialog.ShowDialog() == DialogResult.OK)
                    {
                        // WriteAllText replaces any existing file with the chosen name.
                        System.IO.File.WriteAllText(saveFileDialog.FileName, licences);
                    }
                }
                finally
                {
                    saveFileDialog.Dispose();
                }
            }
        }

        /// <summary>
        /// Example: a NIP of "123-456-78-90" gives a query ending in licencja=1234567890.
        /// </summary>
        private void BtnCheck_Click(object sender, EventArgs e)
        {
            var licencja = GridView.GetFocusedRow() as Licencja;
            if (licencja != null)
            {
                // The tax number comes from the entity's printed NIP when the row has an entity,
                // and from the row's own NIP otherwise. Only its digits go into the query.
                GlobalHelper.OpenSite("https://licencje.example/poda/", @"co=uslugi&sub=Sprawdz_status_licencji&licencja=" + ValidationHelper.ExtractDigits(licencja.Podmiot != null ? licencja.Podmiot.DoDrukuNip : licencja.NIP));
            }
            else
            {
                DH.ShowInfo("Brak zaznaczonej licencji.");
            }
        }

        private void BtnOk_Click(object sender, EventArgs e)
        {
            // Save runs before Close, so entered licence numbers are stored even though no server
            // request follows.
            Save();
            Close();
        }

        private void BtnDataLoadClick(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.DefaultExt = ".fir";
            openFileDialog.Filter = @"Licence files (*.fir)|*.fir";

            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                // Once a file is loaded, both the server notices are hidden.
                LabelNumber.Visible = false;
                LbSewerStatus.Visible = false;

                var encodedLicenceData = System.IO.File.ReadAllText(openFileDialog.FileName);
                // The raw file text is stored before decoding. It becomes the fallback for an
                // empty server response and the content exported with Ctrl+F10, even if it decodes
                // to nothing.
                UstawieniaHelper.SetLargeString("LicencjaFirmowa", encodedLicenceData);

                // An empty file decodes to an empty list, and the grid then shows no rows.
                var licencje = Decode(encodedLicenceData);

                // The licence manager is initialized with the decoded list before the grid shows
                // it.
                using (Resolvable<ILicenceManager> licenceManagerResolvable = DependencyContainer.Resolve<ILicenceManager>())
                    licenceManagerResolvable.Instance.Initialize(licencje);

                WyswietlDaneLicencji(licencje);
            }
        }

        /// <summary>
        /// Colours cells by their text in every column, not only the status column. For example, a
        /// company name containing "brak" in any case also turns crimson.
        /// </summary>
        private void GridViewCustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            if (e.CellValue != null)
            {
                var value = e.CellValue.ToString().ToUpperInvariant();
                // The check uses the upper-cased text and stops before the Polish letter, so
                // "Licencja wygasła" matches "LICENCJA WYGAS".
                if (value.Contains("BRAK") || value.Contains("LICENCJA WYGAS"))
                {
                    e.Appearance.ForeColor = System.Drawing.Color.Crimson;
                }
                else if (value.Contains("AKTYWNE"))
                {
                    // Only text containing AKTYWNE turns green, such as the "Aktywne" status;
                    // "Licencja aktywna" contains AKTYWNA and keeps the default colour.
                    e.Appearance.ForeColor = System.Drawing.Color.Green;
                }
            }

            if (e.Column == lisence)
            {
                // Only the display text changes for an empty licence cell. The underlying value
                // stays empty.
                if (string.IsNullOrWhiteSpace(DataGettingHelper.ToString(e.CellValue)))
                {
                    e.DisplayText = @"Kliknij dwukrotnie aby wprowadzić";
                    e.Appearance.ForeColor = System.Drawing.Color.Gray;
                }
            }
        }

        /// <summary>
        /// Fills the unbound Stan column. The checks run in order and the first match decides the
        /// text. A flagged row with no expiry date matches no branch, so its cell stays empty.
        /// </summary>
        private void GvOnCustomColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if (e.IsGetData)
            {
                var l = e.Row as Licencja;
                if (l != null)
                {
                    // One hard-coded tax number is shown as active before any other check.
                    // WyswietlDaneLicencji also clears that row's date and flags.
                    if (l.NIP == "7727368832")
                    {
                        e.Value = @"Licencja aktywna";
                    }
                    else if (!l.ProgramFakturyPremium && !l.ProgramFirma && !l.ProgramFirmaPremium)
                    {
                        // Covers every row built from a non-1 status code, since those rows carry
                        // no product flag.
                        e.Value = @"Brak licencji. " + l.PobierzStatus();
                    }
                    else if (l.DataWaznosci.HasValue)
                    {
                        if (l.DataWaznosci.Value < DateTime.Today)
                        {
                            e.Value = @"Licencja wygasła";
                        }
                        else
                        {
                            var licenseNumber = l.LicencjaProgramFirma;
                            var invoiceLicenseNumber = l.LicencjaProgramFakturyPremium;
                            var premiumLicenseNumber = l.LicencjaProgramFirmaPremium;
                            // The entered number is hashed so it can be compared with the hashes
                            // from the licence data. The plain number never appears in that data.
                            var x = SHA256Helper.Hash(l.NumerLicencjiKlienta);
                            // A blank hash shows the row as Aktywne without comparing anything.
                            if (string.IsNullOrWhiteSpace(x))
                            {
                                e.Value = @"Aktywne";
                            }
                            else if (licenseNumber != x
                                && invoiceLicenseNumber != x
                                && premiumLicenseNumber != x)
                            {
                                // No product's hash equals the entered number's hash, so the row
                                // is treated as unlicensed. This also happens when the number
                                // belongs to a different product than the one the row flags.
                                e.Value = @"Brak licencji. " + l.PobierzStatus();
                            }
                            else
                            {
                                // Example: a ProgramFirma row with a future date, whose entered
                                // number hashes to LicencjaProgramFirma, reaches this branch and
                                // shows the date as yyyy-MM-dd.
                                e.Value = string.Format(@"Licencja jest <size=12><b>LEGALNA</b></size><br>ważna do <b><color=7; 48; 97>{0:yyyy-MM-dd}</color></b>", l.DataWaznosci.Value);
                            }
                        }
                    }
                }
            }
        }

        private void GvOnFocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            var l = GridView.GetRow(e.FocusedRowHandle) as Licencja;
            if (l != null)
            {
                // A row with no expiry date counts as lapsed. This includes every row built from a
                // non-1 status code.
                if (!l.DataWaznosci.HasValue || (l.DataWaznosci.Value < DateTime.Today))
                {
                    if (l.Podmiot == null)
                    {
                        // The message is fixed text with only the row's NIP inserted.
                        LabelFirm.Text = "Podmiot nie istnieje w bazie. NIP: " + l.NIP + ". Zapis aktualny jest od dnia: 2015-05-18";
                    }
                    else
                    {
                        LabelFirm.Text = l.Podmiot.NazwaFirmy + ". Podejrzenie nielegalnej kopii programu.";
                    }
                }
                else
                {
                    // A valid row with no matching entity leaves the label empty.
                    LabelFirm.Text = l.Podmiot != null ? l.Podmiot.NazwaFirmy : string.Empty;
                }
            }
            else
            {
                // GetRow returns no Licencja for a handle that is not a data row, so the label is
                // cleared.
                LabelFirm.Text = string.Empty;
            }
        }

        /// <summary>
        /// The value is captured in GvOnShownEditor and compared in GvOnHiddenEditor. This way,
        /// leaving the editor without a change sends no request.
        /// </summary>
        private string previousValue = null;
        /// <summary>
        /// Row handle of the edited cell, put back by WyswietlDaneLicencji after it rebinds the
        /// grid.
        /// </summary>
        private int previousHandle;
        /// <summary>
        /// Column of the edited cell, put back together with previousHandle.
        /// </summary>
        private GridColumn previousColumn;
        /// <summary>
        /// Set only by GvOnHiddenEditor, and cleared by WyswietlDaneLicencji once it has restored
        /// the focus.
        /// </summary>
        private bool needsClick;
        /// <summary>
        /// Runs when a cell editor closes. A changed value in the licence column leads to the
        /// download prompt, a save and a new server request.
        /// </summary>
        private void GvOnHiddenEditor(object sender, EventArgs eventArgs)
        {
            if (GridView.FocusedColumn == lisence)
            {
                // The comparison is on strings. Null before and null after is no change, but null
                // before and "" after counts as a change.
                if (previousValue != GridView.FocusedValue?.ToString())
                {
                    // The row and column are remembered because WyswietlDaneLicencji replaces the
                    // data source. It then uses these fields to put the focus back.
                    previousHandle = GridView.FocusedRowHandle;
                    previousColumn = GridView.FocusedColumn;
                    needsClick = true;

                    var l = GridView.GetFocusedRow() as Licencja;

                    // The download prompt appears only for a non-blank value. Clearing the number
                    // still saves and sends the request.
                    if (!string.IsNullOrWhiteSpace(DataGettingHelper.ToString(GridView.FocusedValue)))
                    {
                        System.Windows.Forms.DialogResult result;
                        // The product comes from the first set flag, in the order ProgramFirma,
                        // ProgramFirmaPremium, ProgramFakturyPremium. Rows from Deserialize carry
                        // at most one flag.
                        if (l != null && l.ProgramFirma)
                        {
                            result = DH.ShowQuestion("Czy chcesz otworzyć pobranie licencji nowej generacji do FirmaManager EG v18?");
                        }
                        else if (l != null && l.ProgramFirmaPremium)
                        {
                            result = DH.ShowQuestion("Czy chcesz otworzyć pobranie licencji nowej generacji do FirmaManager EG Premium?");
                        }
                        else if (l != null && l.ProgramFakturyPremium)
                        {
                            result = DH.ShowQuestion("Czy chcesz otworzyć pobranie licencji nowej generacji do StartFakturaManager EG Premium?");
                        }
                        else
                        {
                            // Reached with no focused Licencja or with a row that flags no
                            // product.
                            result = DH.ShowQuestion("Czy chcesz otworzyć pobranie licencji do bieżącego produktu?");
                        }
                        if (result == DialogResult.Yes)
                        {
                            GlobalHelper.OpenDownloadSite();
                        }
                    }

                    // Save writes the entries before the request starts, so the newly entered
                    // number is already in the stored entries.
                    Save();
                    //wysyłam zapytanie o dane wprowadzonej licencji                
                    PobierzDaneLicencji();
                }
            }
        }

        /// <summary>
        /// Stores the cell text only when editing starts in the licence column. Other columns leave
        /// previousValue unchanged.
        /// </summary>
        private void GvOnShownEditor(object sender, EventArgs eventArgs)
        {
            if (GridView.FocusedColumn == lisence)
            {
                previousValue = GridView.FocusedValue?.ToString();
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Users who are not admins get a mask that accepts any text instead of letters, digits
            // and dashes. Their input is also hidden behind a password character.
            if (!CCommonSettings.CurrentUserProfile.Admin)
            {
                repositoryLicence.Mask.EditMask = @".*";
                repositoryLicence.PasswordChar = '●';
                repositoryLicence.Mask.ShowPlaceHolders = false;
            }
        }

        /// <summary>
        /// Each grid row becomes one line of the form "NIP number".
        /// </summary>
        private void Save()
        {
            var licences = new StringBuilder();
            // DataSource holds the collection set by WyswietlDaneLicencji. Any other kind of
            // source leaves the builder empty.
            var x = GridControl.DataSource as IEnumerable<Licencja>;
            if (x != null)
            {
                foreach (var l in x)
                {
                    // Example: NIP "1234567890" with number "AB-12" gives "1234567890 AB-12". A
                    // row with no number still writes its NIP and a space.
                    licences.AppendLine(l.NIP + " " + l.NumerLicencjiKlienta);
                }
            }
            var text = licences.ToString();
            var encoded = PENHelper.E(text);
            // When the grid has no rows, nothing is written and the previously stored entries are
            // kept.
            if (!string.IsNullOrEmpty(text))
            {
                // The same encoded text goes to the setting and to
                // CCommonSettings.WpisyLicencyjne, so both hold identical entries.
                UstawieniaHelper.SetLargeString("LicencjaFirmyEncodedSetPak", encoded);
                CCommonSettings.WpisyLicencyjne = encoded;
            }
        }

        /// <summary>
        /// Empty input returns an empty list without touching the database cache or the stored
        /// clients.
        /// </summary>
        public static List<Licencja> Decode(string encodedLicenceData)
        {
            // Null input takes the same path as empty input.
            if (string.IsNullOrEmpty(encodedLicenceData))
            {
                return new List<Licencja>();
            }

            // The snapshot of non-deleted entities is taken once, so the cache is not queried
            // again for every row.
            var wszystkiePodmioty = DatabaseCache
                .Cache.Podmioty.Where(a => !a.Usuniety)
                .ToArray();
            // The payload is decrypted before it is deserialized. A blank decrypted text yields an
            // empty list rather than an error.
            var result = Deserialize(DecryptLicenceData(encodedLicenceData));

            // The stored clients are read once and then searched for every row.
            var clients = LicenceService.GetStoredLicenceClients();
            foreach (var l in result)
            {
                var z = ValidationHelper.ExtractDigits(l.NIP);
                var licenceNumber = l.LicenceNumber;
                // A row first takes the stored number whose SHA-256 hash equals its own licence
                // hash. Failing that, it takes the first stored number for the same tax ID, even
                // when that number's hash does not match. The tax ID is compared as digits only on
                // the row side and as stored on the client side.
                LicenceClient matchedClient = clients.FirstOrDefault(a => a.TaxID == z && SHA256Helper.Hash(a.LicenceNumber) == licenceNumber);
                if (matchedClient != null)
                {
                    l.NumerLicencjiKlienta = matchedClient.LicenceNumber;
                }
                else
                {
                    matchedClient = clients.FirstOrDefault(a => a.TaxID == z);
                    if (matchedClient != null)
                    {
                        l.NumerLicencjiKlienta = matchedClient.LicenceNumber;
                    }
                }
            }

            foreach (var l in result)
            {
                // Entities are matched on digits only, so "123-456-78-90" matches "1234567890".
                // Deleted entities are excluded, and a row with no match keeps a null Podmiot.
                l.Podmiot = wszystkiePodmioty.FirstOrDefault(a => ValidationHelper.ExtractDigits(a.Nip) == ValidationHelper.ExtractDigits(l.NIP));
            }
            // Rows keep the order produced by Deserialize.
            return result;
        }

        private static string DecryptLicenceData(string encodedLicenceData)
        {
            return LicenceService.DecryptLicence("AA2", encodedLicenceData);
        }

        /// <summary>
        /// Turns the decrypted XML into grid rows. Whitespace-only input also gives an empty list.
        /// </summary>
        private static List<Licencja> Deserialize(string d)
        {
            if (!string.IsNullOrWhiteSpace(d))
            {
                var serializer = new UniversalXmlSerializer();
                // Reads the text as a list of LicenceInformation. Each entry adds zero or more
                // rows, depending on its status code.
                var info = serializer.Deserialize<List<LicenceInformation>>(d);
                var licences = new List<Licencja>();
                foreach (var i in info)
                {
                    string taxId = i.TaxId;
                    // Status code 1 expands into one row per application licence, and each row
                    // flags exactly one product: 3 is ProgramFirma, 4 is ProgramFakturyPremium and
                    // 5 is ProgramFirmaPremium. A tax ID with status 1 but no application licences
                    // produces no row at all.
                    if (i.StatusCode == 1)
                    {
                        // All rows expanded from one entry share that entry's expiry date.
                        var expirationDate = i.ExpirationDate;
                        foreach (var a in i.ApplicationLicences)
                        {
                            var l = new Licencja();
                            l.Status = LicenceStatus.OK;
                            l.NIP = taxId;
                            l.DataWaznosci = expirationDate;
                            l.ProgramFirma = a.ApplicationId == 3;
                            l.ProgramFirmaPremium = a.ApplicationId == 5;
                            l.ProgramFakturyPremium = a.ApplicationId == 4;
                            // LicenceNumber keeps the hash for every product. Decode matches
                            // stored numbers against it.
                            l.LicenceNumber = a.LicenceNumberHash;
                            // Only the flagged product's hash is filled in and the other two stay
                            // empty. This is why the status column can compare the entered number
                            // against all three hashes at once.
                            l.LicencjaProgramFirma = l.ProgramFirma ? a.LicenceNumberHash : string.Empty;
                            l.LicencjaProgramFirmaPremium = l.ProgramFirmaPremium ? a.LicenceNumberHash : string.Empty;
                            l.LicencjaProgramFakturyPremium = l.ProgramFakturyPremium ? a.LicenceNumberHash : string.Empty;
                            licences.Add(l);
                        }
                    }
                    else
                    {
                        //jakiś błąd informacji o licencji
                        licences.Add(new Licencja
                        {
                            NIP = taxId,
                            DataWaznosci = null,
                            ProgramFirma = false,
                            ProgramFirmaPremium = false,
                            ProgramFakturyPremium = false,
                            Status = (LicenceStatus)i.StatusCode
                        });
                    }
                }
                return licences;
            }
            return new List<Licencja>();
        }


        /// <summary>
        /// The request does not block the form. Until clearResponse runs, the grid keeps its
        /// previous rows and LbSewerStatus stays visible.
        /// </summary>
        public void PobierzDaneLicencji()
        {
            // The server call runs on a background task, and its response is handed to
            // clearResponse.
            Task.Factory.StartNew(() => LicenceService.Licence())
                .ThenExecuteAction(this, clearResponse, false);
        }

        /// <summary>
        /// Replaces LabelText's fixed warning with the message and a line break, then shows it. A
        /// later WyswietlDaneLicencji call sets its visibility again without restoring the text.
        /// </summary>
        public void ShowText(string message)
        {
            LabelText.Text = message + Environment.NewLine;
            LabelText.Visible = true;
        }

        /// <summary>
        /// Follows the same steps as BtnDataLoadClick: decode, initialize the licence manager, then
        /// show the rows.
        /// </summary>
        private void clearResponse(string response)
        {
            // The "downloading" notice is hidden whatever the response was.
            LbSewerStatus.Visible = false;
            // An empty response falls back to the licence data stored under "LicencjaFirmowa". The
            // fallback also reveals the notice and the load-from-file button.
            if (string.IsNullOrEmpty(response))
            {
                response = UstawieniaHelper.GetLargeStringValue("LicencjaFirmowa");
                LabelNumber.Visible = true;
                BtnDataLoad.Visible = true;
            }
            // If the stored fallback is empty as well, Decode returns an empty list and the grid
            // is cleared.
            var licencje = Decode(response);

            using (Resolvable<ILicenceManager> licenceManagerResolvable = DependencyContainer.Resolve<ILicenceManager>())
                licenceManagerResolvable.Instance.Initialize(licencje);

            WyswietlDaneLicencji(licencje);
        }

        /// <summary>
        /// Matches entities again for each row, even when Decode already did it, and then binds the
        /// grid.
        /// </summary>
        public void WyswietlDaneLicencji(IEnumerable<Licencja> licencje)
        {
            // Deleted entities are excluded here as well, so a row whose entity was deleted gets a
            // null Podmiot.
            var Podmioty = DatabaseCache.Cache.Podmioty.Where(a => !a.Usuniety).ToArray();

            foreach (var l in licencje)
            {
                l.Podmiot = Podmioty.FirstOrDefault(a => ValidationHelper.ExtractDigits(a.Nip) == ValidationHelper.ExtractDigits(l.NIP));

                // Clearing the date and flags makes this row count as lapsed in the warning check
                // and in GvOnFocusedRowChanged. The Stan column still shows it active.
                if (l.NIP == "7727368832")
                {
                    l.DataWaznosci = null;
                    l.ProgramFirma = false;
                    l.ProgramFirmaPremium = false;
                    l.ProgramFakturyPremium = false;
                }
            }
            // The collection is bound as given, and Save later reads it back through the
            // IEnumerable<Licencja> cast.
            GridControl.DataSource = licencje;
            GridControl.RefreshDataSource();

            // needsClick is set only after an edit, so a plain reload leaves the focus where the
            // grid puts it.
            if (needsClick)
            {
                // The handle refers to the new data source. It points at the same row only when
                // the rows keep their order.
                GridView.FocusedRowHandle = previousHandle;
                GridView.FocusedColumn = previousColumn;
                needsClick = false;
            }
            // The warning shows when any row has no date or an expired date, which includes rows
            // with an error status.
            LabelText.Visible = licencje.Any(l => !l.DataWaznosci.HasValue || l.DataWaznosci.Value < DateTime.Today);
        }

        /// <summary>
        /// Disposes the designer container when it exists, then lets the base form release the
        /// rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private IContainer components;
        private TortazoHeader Header;
        private TortazoPanel PanelButtons;
        private TortazoButton BtnOk;
        private TortazoButton BtnDataLoad;
        private DevExpress.XtraGrid.GridControl GridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView GridView;
        private GridColumn colFirma;
        private GridColumn colNip;
        private GridColumn colDataWaznosci;
        private RepositoryItemDateEdit repositoryDate;
        private RepositoryItemCheckEdit repositoryCheck;
        private GridColumn colProgramFakturyPremium;
        private GridColumn colStan;
        private GridColumn colProgramFirma;
        private TortazoButton BtnCheck;
        private LabelControl LabelFirm;
        private System.Windows.Forms.Panel PanelMain;
        private LabelControl LabelText;
        private LabelControl LbSewerStatus;
        /// <summary>
        /// The only editable column, bound to NumerLicencjiKlienta. The editor handlers compare
        /// FocusedColumn with it.
        /// </summary>
        private GridColumn lisence;
        /// <summary>
        /// Editor for the licence column. It starts with a letters, digits and dashes mask that
        /// OnLoad may replace.
        /// </summary>
        private RepositoryItemTextEdit repositoryLicence;
        private LabelControl LabelNumber;
        private GridColumn colProgramFirmaPremium;

        /// <summary>
        /// Builds the layout: a header, three status labels docked at the top, the grid panel and
        /// the button strip. BtnDataLoad and LabelNumber start hidden, and LbSewerStatus starts
        /// visible until a response or a file load hides it.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FMojeLicencje));
            Header = new TortazoHeader();
            PanelButtons = new TortazoPanel();
            BtnOk = new TortazoButton();
            BtnDataLoad = new TortazoButton();
            GridControl = new DevExpress.XtraGrid.GridControl();
            GridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            colFirma = new GridColumn();
            colNip = new GridColumn();
            lisence = new GridColumn();
            repositoryLicence = new RepositoryItemTextEdit();
            colDataWaznosci = new GridColumn();
            repositoryDate = new RepositoryItemDateEdit();
            colProgramFakturyPremium = new GridColumn();
            repositoryCheck = new RepositoryItemCheckEdit();
            colProgramFirma = new GridColumn();
            colProgramFirmaPremium = new GridColumn();
            colStan = new GridColumn();
            BtnCheck = new TortazoButton();
            LabelFirm = new LabelControl();
            PanelMain = new System.Windows.Forms.Panel();
            LabelText = new LabelControl();
            LbSewerStatus = new LabelControl();
            LabelNumber = new LabelControl();
            PanelButtons.SuspendLayout();
            ((ISupportInitialize)GridControl).BeginInit();
            ((ISupportInitialize)GridView).BeginInit();
            ((ISupportInitialize)repositoryLicence).BeginInit();
            ((ISupportInitialize)repositoryDate).BeginInit();
            ((ISupportInitialize)repositoryDate.CalendarTimeProperties).BeginInit();
            ((ISupportInitialize)repositoryCheck).BeginInit();
            PanelMain.SuspendLayout();
            SuspendLayout();
            // 
            // Header
            // 
            Header.BackColor = System.Drawing.Color.Transparent;
            Header.Dock = DockStyle.Top;
            Header.LineColor = System.Drawing.Color.FromArgb(235, 236, 239);
            Header.Location = new System.Drawing.Point(0, 0);
            Header.Name = "Header";
            Header.Size = new System.Drawing.Size(984, 84);
            Header.TabIndex = 18;
            Header.Text = "Moje licencje";
            // 
            // PanelButtons
            // 
            PanelButtons.BackColor = System.Drawing.Color.FromArgb(235, 236, 239);
            PanelButtons.Controls.Add(BtnOk);
            PanelButtons.Controls.Add(BtnDataLoad);
            PanelButtons.Dock = DockStyle.Bottom;
            PanelButtons.Location = new System.Drawing.Point(0, 511);
            PanelButtons.Name = "PanelButtons";
            PanelButtons.Size = new System.Drawing.Size(984, 50);
            PanelButtons.TabIndex = 19;
            // 
            // BtnOk
            // 
            BtnOk.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            BtnOk.Location = new System.Drawing.Point(897, 13);
            BtnOk.Name = "BtnOk";
            BtnOk.Size = new System.Drawing.Size(75, 25);
            BtnOk.TabIndex = 0;
            BtnOk.Text = "OK";
            BtnOk.Click += BtnOk_Click;
            // 
            // BtnDataLoad
            // 
            BtnDataLoad.Location = new System.Drawing.Point(8, 13);
            BtnDataLoad.Name = "BtnDataLoad";
            BtnDataLoad.Size = new System.Drawing.Size(120, 25);
            BtnDataLoad.TabIndex = 0;
            BtnDataLoad.Text = "Wczytaj z pliku";
            BtnDataLoad.Visible = false;
            BtnDataLoad.Click += BtnDataLoadClick;
            // 
            // GridControl
            // 
            GridControl.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            GridControl.Location = new System.Drawing.Point(7, 49);
            GridControl.MainView = GridView;
            GridControl.Name = "GridControl";
            GridControl.RepositoryItems.AddRange(new RepositoryItem[] { repositoryDate, repositoryCheck, repositoryLicence });
            GridControl.Size = new System.Drawing.Size(966, 282);
            GridControl.TabIndex = 20;
            GridControl.ViewCollection.AddRange(new BaseView[] { GridView });
            // 
            // GridView
            // 
            GridView.Columns.AddRange(new GridColumn[] { colFirma, colNip, lisence, colDataWaznosci, colProgramFakturyPremium, colProgramFirma, colProgramFirmaPremium, colStan });
            GridView.GridControl = GridControl;
            GridView.Name = "GridView";
            GridView.OptionsBehavior.AllowAddRows = DefaultBoolean.False;
            GridView.OptionsBehavior.AllowDeleteRows = DefaultBoolean.False;
            GridView.OptionsFind.AllowFindPanel = false;
            GridView.OptionsMenu.EnableColumnMenu = false;
            GridView.OptionsMenu.EnableFooterMenu = false;
            GridView.OptionsMenu.EnableGroupPanelMenu = false;
            GridView.OptionsView.ShowGroupPanel = false;
            GridView.RowHeight = 30;
            GridView.CustomDrawCell += GridViewCustomDrawCell;
            GridView.HiddenEditor += GvOnHiddenEditor;
            GridView.ShownEditor += GvOnShownEditor;
            GridView.FocusedRowChanged += GvOnFocusedRowChanged;
            GridView.CustomUnboundColumnData += GvOnCustomColumnData;
            // 
            // colFirma
            // 
            colFirma.Caption = "Firma";
            colFirma.FieldName = "Podmiot.NazwaFirmy";
            colFirma.Name = "colFirma";
            colFirma.OptionsColumn.AllowEdit = false;
            colFirma.Visible = true;
            colFirma.VisibleIndex = 0;
            colFirma.Width = 68;
            // 
            // colNip
            // 
            colNip.AppearanceCell.Options.UseTextOptions = true;
            colNip.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            colNip.AppearanceHeader.Options.UseTextOptions = true;
            colNip.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            colNip.Caption = "NIP";
            colNip.FieldName = "NIP";
            colNip.MaxWidth = 100;
            colNip.MinWidth = 100;
            colNip.Name = "colNip";
            colNip.OptionsColumn.AllowEdit = false;
            colNip.Visible = true;
            colNip.VisibleIndex = 1;
            colNip.Width = 100;
            // 
            // lisence
            // 
            lisence.Caption = "Numer licencji";
            lisence.ColumnEdit = repositoryLicence;
            lisence.FieldName = "NumerLicencjiKlienta";
            lisence.MinWidth = 150;
            lisence.Name = "lisence";
            lisence.Visible = true;
            lisence.VisibleIndex = 2;
            lisence.Width = 150;
            // 
            // repositoryLicence
            // 
            repositoryLicence.AutoHeight = false;
            repositoryLicence.Mask.EditMask = @"[0-9A-Za-z\-]*";
            repositoryLicence.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            repositoryLicence.Mask.UseMaskAsDisplayFormat = true;
            repositoryLicence.Name = "repositoryLicence";
            // 
            // colDataWaznosci
            // 
            colDataWaznosci.AppearanceCell.Options.UseTextOptions = true;
            colDataWaznosci.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            colDataWaznosci.AppearanceHeader.Options.UseTextOptions = true;
            colDataWaznosci.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            colDataWaznosci.Caption = "Ważna do";
            colDataWaznosci.ColumnEdit = repositoryDate;
            colDataWaznosci.FieldName = "DataWaznosci";
            colDataWaznosci.MaxWidth = 120;
            colDataWaznosci.MinWidth = 120;
            colDataWaznosci.Name = "colDataWaznosci";
            colDataWaznosci.OptionsColumn.AllowEdit = false;
            colDataWaznosci.Visible = true;
            colDataWaznosci.VisibleIndex = 3;
            colDataWaznosci.Width = 120;
            // 
            // repositoryDate
            // 
            repositoryDate.AutoHeight = false;
            repositoryDate.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            repositoryDate.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            repositoryDate.Name = "repositoryDate";
            // 
            // colProgramFakturyPremium
            // 
            colProgramFakturyPremium.AppearanceHeader.Options.UseTextOptions = true;
            colProgramFakturyPremium.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            colProgramFakturyPremium.Caption = "StartFakturaManager EG Premium";
            colProgramFakturyPremium.ColumnEdit = repositoryCheck;
            colProgramFakturyPremium.FieldName = "ProgramFakturyPremium";
            colProgramFakturyPremium.MaxWidth = 100;
            colProgramFakturyPremium.MinWidth = 100;
            colProgramFakturyPremium.Name = "colProgramFakturyPremium";
            colProgramFakturyPremium.OptionsColumn.AllowEdit = false;
            colProgramFakturyPremium.Visible = true;
            colProgramFakturyPremium.VisibleIndex = 6;
            colProgramFakturyPremium.Width = 100;
            // 
            // repositoryCheck
            // 
            repositoryCheck.AutoHeight = false;
            repositoryCheck.Name = "repositoryCheck";
            // 
            // colProgramFirma
            // 
            colProgramFirma.AppearanceHeader.Options.UseTextOptions = true;
            colProgramFirma.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            colProgramFirma.Caption = "FirmaManager EG";
            colProgramFirma.ColumnEdit = repositoryCheck;
            colProgramFirma.FieldName = "ProgramFirma";
            colProgramFirma.MaxWidth = 100;
            colProgramFirma.MinWidth = 100;
            colProgramFirma.Name = "colProgramFirma";
            colProgramFirma.OptionsColumn.AllowEdit = false;
            colProgramFirma.Visible = true;
            colProgramFirma.VisibleIndex = 4;
            colProgramFirma.Width = 100;
            // 
            // colProgramFirmaPremium
            // 
            colProgramFirmaPremium.AppearanceHeader.Options.UseTextOptions = true;
            colProgramFirmaPremium.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            colProgramFirmaPremium.Caption = "FirmaManager EG Premium";
            colProgramFirmaPremium.ColumnEdit = repositoryCheck;
            colProgramFirmaPremium.FieldName = "ProgramFirmaPremium";
            colProgramFirmaPremium.MaxWidth = 100;
            colProgramFirmaPremium.MinWidth = 100;
            colProgramFirmaPremium.Name = "colProgramFirmaPremium";
            colProgramFirmaPremium.OptionsColumn.AllowEdit = false;
            colProgramFirmaPremium.Visible = true;
            colProgramFirmaPremium.VisibleIndex = 5;
            colProgramFirmaPremium.Width = 100;
            // 
            // colStan
            // 
            colStan.Caption = "Stan";
            colStan.FieldName = "Stan";
            colStan.MaxWidth = 400;
            colStan.MinWidth = 200;
            colStan.Name = "colStan";
            colStan.OptionsColumn.AllowEdit = false;
            colStan.ShowButtonMode = ShowButtonModeEnum.ShowAlways;
            colStan.UnboundType = DevExpress.Data.UnboundColumnType.String;
            colStan.Visible = true;
            colStan.VisibleIndex = 7;
            colStan.Width = 210;
            // 
            // BtnCheck
            // 
            BtnCheck.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            BtnCheck.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            BtnCheck.Appearance.Options.UseFont = true;
            BtnCheck.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("BtnCheck.ImageOptions.Image");
            BtnCheck.Location = new System.Drawing.Point(7, 6);
            BtnCheck.Name = "BtnCheck";
            BtnCheck.Size = new System.Drawing.Size(200, 40);
            BtnCheck.TabIndex = 25;
            BtnCheck.Text = "Sprawdź status licencji";
            BtnCheck.Click += BtnCheck_Click;
            // 
            // LabelFirm
            // 
            LabelFirm.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            LabelFirm.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            LabelFirm.Appearance.ForeColor = System.Drawing.Color.DimGray;
            LabelFirm.Appearance.Options.UseFont = true;
            LabelFirm.Appearance.Options.UseForeColor = true;
            LabelFirm.AutoSizeMode = LabelAutoSizeMode.None;
            LabelFirm.Location = new System.Drawing.Point(213, 14);
            LabelFirm.Name = "LabelFirm";
            LabelFirm.Size = new System.Drawing.Size(760, 23);
            LabelFirm.TabIndex = 27;
            LabelFirm.Text = "FirmaManager EG";
            // 
            // PanelMain
            // 
            PanelMain.Controls.Add(LabelFirm);
            PanelMain.Controls.Add(BtnCheck);
            PanelMain.Controls.Add(GridControl);
            PanelMain.Dock = DockStyle.Fill;
            PanelMain.Location = new System.Drawing.Point(0, 174);
            PanelMain.Name = "PanelMain";
            PanelMain.Size = new System.Drawing.Size(984, 337);
            PanelMain.TabIndex = 28;
            // 
            // LabelText
            // 
            LabelText.Appearance.BackColor = System.Drawing.Color.FromArgb(229, 204, 229);
            LabelText.Appearance.Options.UseBackColor = true;
            LabelText.AutoSizeMode = LabelAutoSizeMode.None;
            LabelText.Dock = DockStyle.Top;
            LabelText.Location = new System.Drawing.Point(0, 114);
            LabelText.Name = "LabelText";
            LabelText.Padding = new System.Windows.Forms.Padding(8);
            LabelText.Size = new System.Drawing.Size(984, 30);
            LabelText.TabIndex = 29;
            LabelText.Text = "Co najmniej jedna licencja wygasła lub jest nieaktywna.";
            LabelText.Visible = false;
            // 
            // LbSewerStatus
            // 
            LbSewerStatus.Appearance.BackColor = System.Drawing.Color.FromArgb(229, 204, 229);
            LbSewerStatus.Appearance.Options.UseBackColor = true;
            LbSewerStatus.AutoSizeMode = LabelAutoSizeMode.None;
            LbSewerStatus.Dock = DockStyle.Top;
            LbSewerStatus.Location = new System.Drawing.Point(0, 84);
            LbSewerStatus.Name = "LbSewerStatus";
            LbSewerStatus.Padding = new System.Windows.Forms.Padding(8);
            LbSewerStatus.Size = new System.Drawing.Size(984, 30);
            LbSewerStatus.TabIndex = 30;
            LbSewerStatus.Text = "Trwa pobieranie danych licencji z serwera...";
            // 
            // LabelNumber
            // 
            LabelNumber.Appearance.BackColor = System.Drawing.Color.FromArgb(229, 204, 229);
            LabelNumber.Appearance.Options.UseBackColor = true;
            LabelNumber.AutoSizeMode = LabelAutoSizeMode.None;
            LabelNumber.Dock = DockStyle.Top;
            LabelNumber.Location = new System.Drawing.Point(0, 144);
            LabelNumber.Name = "LabelNumber";
            LabelNumber.Padding = new System.Windows.Forms.Padding(8);
            LabelNumber.Size = new System.Drawing.Size(984, 30);
            LabelNumber.TabIndex = 30;
            LabelNumber.Text = "Nie udało się pobrać danych licencji z serwera. Możesz wczytać plik licencji.";
            LabelNumber.Visible = false;
            // 
            // FMojeLicencje
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(984, 561);
            Controls.Add(PanelMain);
            Controls.Add(LabelNumber);
            Controls.Add(LabelText);
            Controls.Add(LbSewerStatus);
            Controls.Add(PanelButtons);
            Controls.Add(Header);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            Name = "FMojeLicencje";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Moje licencje";
            PanelButtons.ResumeLayout(false);
            ((ISupportInitialize)GridControl).EndInit();
            ((ISupportInitialize)GridView).EndInit();
            ((ISupportInitialize)repositoryLicence).EndInit();
            ((ISupportInitialize)repositoryDate.CalendarTimeProperties).EndInit();
            ((ISupportInitialize)repositoryDate).EndInit();
            ((ISupportInitialize)repositoryCheck).EndInit();
            PanelMain.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
