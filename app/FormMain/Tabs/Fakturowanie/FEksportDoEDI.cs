/*
 * Turns a stored sales invoice or sales correction into the exporter's Faktura model, validates it
 * for the EDI XML format, and writes it to a file that the user picks. A WczytajFakture or
 * WczytajKorekteSprzedazy call builds _standardFaktura through the matching CreateStandardFaktura
 * overload, which puts the seller, buyer and recipient GLNs into its AdditionalProperties
 * dictionary and keeps the joined address text for display. Eksportuj then either saves at once or
 * fills the editors and opens the form. The export button runs Eksporuj, which copies the typed
 * values into the same model, checks the flagged address fields, saves and closes. The three party
 * flags set by DokumentPoprawny are the state that links validation, the visible editors and the
 * final check.
 */
using BaseClasses;
using BaseClasses.DependencyResolver;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Entities;
using BaseClasses.Interfaces.Functional;
using CommonControls;
using DatabaseLibraries.DatabaseObjectProvider;
using DatabaseLibraries.DatabaseObjectProvider.Kontrahenci;
using DatabaseLibraries.DatabaseObjectProvider.Korekty;
using DevExpress.XtraEditors;
using Dalbeno.Exporter;
using Dalbeno.Exporter.Models.Invoice;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace FormMain.Tabs.Fakturowanie
{
	/// <summary>
	/// Dialog that exports one sales invoice or sales correction to an EDI XML file. Call
	/// WczytajFakture or WczytajKorekteSprzedazy first, then Eksportuj. If validation passes, the
	/// file is written without showing the form. Otherwise the form asks for the missing GLN or
	/// address data.
	/// </summary>
	public class FEksportDoEDI : FBaseForm
    {
        /// <summary>
        /// The no-break space U+00A0 replaces each Environment.NewLine in stored addresses and also
        /// joins the address parts typed into the form, so an address stays on one line. For
        /// example, "A\r\nB" on Windows becomes "A" + U+00A0 + "B".
        /// </summary>
        public const char ADDRESS_FIELD_SEPARATOR = '\u00A0';

        /// <summary>
        /// The model built by a Wczytaj method, edited in place by UzupelnijInformacjeDodatkowe and
        /// passed to Validate and Export. It is null until one of the Wczytaj methods has run.
        /// </summary>
        private Faktura _standardFaktura;
        /// <summary>
        /// Created once in the constructor by ConfigureExporter.Of&lt;Faktura&gt;() and used both
        /// for Validate and for Export, always with Faktura.Format.EdiFakturaXml.
        /// </summary>
        private IExporter<Faktura> _standardFakturaExporter;

        /// <summary>
        /// Set only by DokumentPoprawny. UzupelnijInformacjeDodatkowe, Wymagania and
        /// EksportWymaganyDodatkowychInformacji read these flags, so validation must run before any
        /// of them.
        /// </summary>
        private bool _sprzedawcaWymaga;
        private bool _nabywcaWymaga;
        private bool _odbiorcaWymaga;

        /// <summary>
        /// Joined address text, shown only in the read-only fields.
        /// </summary>
        private string _sprzedawcaAdres;
        private string _odbiorcaAdres;
        private string _nabywcaAdres;

        /// <summary>
        /// True when the document has a recipient ID. It controls whether the recipient group is
        /// shown and whether a recipient GLN is required.
        /// </summary>
        private bool _odbiorcaIstnieje;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The message strip docked under the header. Only EksportWymaganyDodatkowychInformacji
        /// writes to it, when required address fields are empty.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl labelControl1;
        /// <summary>
        /// Wired to obroRel_Eksportuj_Click in InitializeComponent. It sets no DialogResult, so the
        /// form closes only when Eksporuj calls Close.
        /// </summary>
        private TortazoButton obroRel_Eksportuj;
        /// <summary>
        /// Has DialogResult.Cancel and is the form's CancelButton, so both a click and Escape end
        /// ShowDialog with Cancel and nothing is exported.
        /// </summary>
        private TortazoButton obroRel_Anuluj;
        private TortazoHeader tortazoHeader1;
        /// <summary>
        /// The seller group. It holds the GLN editor, the read-only address view and the seller's
        /// address editors, which start hidden.
        /// </summary>
        private DevExpress.XtraEditors.GroupControl groupControl1;
        /// <summary>
        /// Read-only, and Eksportuj fills it with the seller's joined address text; the editable
        /// seller GLN is textEdit_PzSprzedawcaGLN.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit textEdit_SprzedawcaGLN;
        private TortazoLabel tortazoLabel1;
        private DevExpress.XtraEditors.TextEdit textEdit_PzSprzedawcaGLN;
        private TortazoLabel tortazoLabel2;
        private DevExpress.XtraEditors.TextEdit textEdit_SprzedwacaMiasto;
        private DevExpress.XtraEditors.TextEdit textEdit_SprzedawcaNIP;
        private TortazoLabel tortazoLabel10;
        private TortazoLabel tortazoLabel3;
        private DevExpress.XtraEditors.TextEdit textEdit_SprzedawcaKraj;
        private DevExpress.XtraEditors.TextEdit textEdit_SprzedawcaKod;
        private TortazoLabel tortazoLabel6;
        private TortazoLabel tortazoLabel7;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_SprzedawcaUlica;
        /// <summary>
        /// The buyer group, laid out like the seller group at the same inner positions.
        /// </summary>
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.TextEdit textEdit_NabywcaGln;
        private TortazoLabel tortazoLabel4;
        private DevExpress.XtraEditors.TextEdit textEdit_PzNabywcaGLN;
        private TortazoLabel tortazoLabel5;
        private DevExpress.XtraEditors.TextEdit textEdit_NabywcaMiasto;
        private TortazoLabel tortazoLabel12;
        private DevExpress.XtraEditors.TextEdit textEdit_NabywcaNIP;
        private TortazoLabel tortazoLabel11;
        private TortazoLabel tortazoLabel15;
        private DevExpress.XtraEditors.TextEdit textEdit_NabywcaKraj;
        private DevExpress.XtraEditors.TextEdit textEdit_NabywcaKod;
        private TortazoLabel tortazoLabel16;
        private TortazoLabel tortazoLabel17;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_NabywcaUlica;
        /// <summary>
        /// The recipient group. Eksportuj hides it when the loaded document has no recipient ID.
        /// </summary>
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraEditors.TextEdit textEdit_OdbiorcaGLN;
        private TortazoLabel tortazoLabel8;
        private DevExpress.XtraEditors.TextEdit textEdit_PzOdbiorcaGln;
        private TortazoLabel tortazoLabel9;
        private DevExpress.XtraEditors.TextEdit textEdit_OdbiorcaMiasto;
        private TortazoLabel tortazoLabel20;
        private DevExpress.XtraEditors.TextEdit textEdit_OdbiorcaNIP;
        private TortazoLabel tortazoLabel19;
        private TortazoLabel tortazoLabel23;
        private DevExpress.XtraEditors.TextEdit textEdit_OdbiorcaKraj;
        private DevExpress.XtraEditors.TextEdit textEdit_OdbiorcaKod;
        private TortazoLabel tortazoLabel24;
        private TortazoLabel tortazoLabel25;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_OdbiorcaUlica;
        private TortazoLabel tortazoLabel26;

        /// <summary>
        /// The street combos are created in InitializeComponent, so they can only be filled after
        /// it.
        /// </summary>
        public FEksportDoEDI()
        {
            _standardFakturaExporter = ConfigureExporter.Of<Faktura>();
            // Creates the controls; the street combos used by the next call do not exist before
            // this line.
            InitializeComponent();
            UzupelnijListeUlic();
        }

        /// <summary>
        /// Click handler of the export button; all the work is done in Eksporuj.
        /// </summary>
        private void obroRel_Eksportuj_Click(object sender, EventArgs e)
        {
			Eksporuj();
        }

        /// <summary>
        /// Must run before Eksportuj, which reads _standardFaktura. A null address on the document
        /// throws here.
        /// </summary>
        public void WczytajFakture(DatabaseLibraries.DatabaseObjectProvider.FakturySprzedazy.Faktura faktura)
        {
            // This copy is only for the read-only display fields. CreateStandardFaktura performs
            // the same replacement again for the model's own address properties.
            _sprzedawcaAdres = faktura.Dokument.SprzedawcaAdres.Replace(Environment.NewLine, $"{ADDRESS_FIELD_SEPARATOR}");
            _nabywcaAdres = faktura.Dokument.NabywcaAdres.Replace(Environment.NewLine, $"{ADDRESS_FIELD_SEPARATOR}");
            _odbiorcaAdres = faktura.Dokument.OdbiorcaAdres.Replace(Environment.NewLine, $"{ADDRESS_FIELD_SEPARATOR}");
            // Read later by Eksportuj to show or hide the recipient group and by
            // WymaganePolaUzupelnione to decide whether a recipient GLN is required.
            _odbiorcaIstnieje = faktura.Dokument.IDOdbiorcy.HasValue;

            // Builds the model, including database reads for the recipient, seller and each
            // product with a material ID. Any exception there escapes to the caller and leaves
            // _standardFaktura unchanged.
            _standardFaktura = CreateStandardFaktura(faktura);
        }

        /// <summary>
        /// Loader for a correction with the same steps as WczytajFakture. It must also run before
        /// Eksportuj, and a null address on the document throws here as well.
        /// </summary>
        public void WczytajKorekteSprzedazy(KorektaSprzedazy korekta)
        {
            _sprzedawcaAdres = korekta.Dokument.SprzedawcaAdres.Replace(Environment.NewLine, $"{ADDRESS_FIELD_SEPARATOR}");
            _nabywcaAdres = korekta.Dokument.NabywcaAdres.Replace(Environment.NewLine, $"{ADDRESS_FIELD_SEPARATOR}");
            _odbiorcaAdres = korekta.Dokument.OdbiorcaAdres.Replace(Environment.NewLine, $"{ADDRESS_FIELD_SEPARATOR}");
            _odbiorcaIstnieje = korekta.Dokument.IDOdbiorcy.HasValue;

            // Uses the correction overload, which adds the before, after and difference values for
            // each line and VAT rate.
            _standardFaktura = CreateStandardFaktura(korekta);
        }

        /// <summary>
        /// Exports at once and returns OK when validation passes and the GLNs are present. The form
        /// is not shown in that case. OK is returned even if the user cancels the save dialog,
        /// because WykonajEksport reports nothing back.
        /// </summary>
        public DialogResult Eksportuj()
        {
            // The && short-circuits, so the GLN check runs only when validation passes.
            // DokumentPoprawny sets the party flags in both cases.
            if (DokumentPoprawny() && WymaganePolaUzupelnione())
            {
                // On this path UzupelnijInformacjeDodatkowe is never called, so the model is
                // exported exactly as CreateStandardFaktura built it.
                WykonajEksport();
                return DialogResult.OK;
            }

            // The read-only fields get the joined address text. The editable Pz fields get the GLN
            // values, which UzupelnijInformacjeDodatkowe copies back on export.
            this.groupControl3.Visible = this._odbiorcaIstnieje;
            this.textEdit_SprzedawcaGLN.Text = this._sprzedawcaAdres;
            this.textEdit_NabywcaGln.Text = _nabywcaAdres;
            this.textEdit_OdbiorcaGLN.Text = this._odbiorcaAdres;
            // The indexer would throw on a missing key, but both CreateStandardFaktura overloads
            // set all three GLN keys. An empty or null value shows as an empty editor for the user
            // to fill.
            this.textEdit_PzSprzedawcaGLN.Text = DataGettingHelper.ToString(_standardFaktura.AdditionalProperties[Pef.AdditionalPropertyName.SprzedawcaGLN]);
            this.textEdit_PzNabywcaGLN.Text = DataGettingHelper.ToString(_standardFaktura.AdditionalProperties[Pef.AdditionalPropertyName.NabywcaGLN]);
            this.textEdit_PzOdbiorcaGln.Text = DataGettingHelper.ToString(_standardFaktura.AdditionalProperties[Pef.AdditionalPropertyName.OdbiorcaGLN]);
            // Runs validation again to set the flags, then shows the address fields for the
            // flagged parties.
            Wymagania();
            // The form reaches this point either because validation failed or because a required
            // GLN is empty. In the second case Wymagania reveals nothing, and only the GLN editors
            // need input.
            return ShowDialog();
        }

        /// <summary>
        /// Handler for the export button. The typed values are copied into the invoice before the
        /// completeness check, so they stay on it even when the check fails and the form stays
        /// open.
        /// </summary>
        private void Eksporuj()
        {
            // Runs on every click. Repeated clicks overwrite the same dictionary keys and address
            // properties instead of adding to them.
            UzupelnijInformacjeDodatkowe();

            // The flags are not recomputed from the edited model. The form fields are checked
            // against the flags set when the form was opened.
            if (EksportWymaganyDodatkowychInformacji())
            {
				WykonajEksport();
                // Reached only after WykonajEksport returns, including when the user cancelled the
                // save dialog. On a failed check the form stays open and shows the message.
                Close();
            }
        }

        /// <summary>
        /// Asks for a target file and writes the EDI XML there. Returns silently if the user
        /// cancels.
        /// </summary>
        private void WykonajEksport()
        {
            // Created before the try block, so the finally clause can always dispose it, whether
            // the method returns early or Export throws.
            var tortazoSaveFileDialog = new SaveFileDialog();
            try
            {
                // The folder stored in the registry, falling back to the user's Personal folder.
                var rejestr = Registry.RegistryHelper.GetString(Registry.RegistryCommon.FaktKatalogPEF, Environment.GetFolderPath(Environment.SpecialFolder.Personal));

                // With AddExtension off, the dialog returns the name exactly as typed. The check
                // below appends the extension when it is missing.
                tortazoSaveFileDialog.AddExtension = false;
                tortazoSaveFileDialog.DefaultExt = "xml";
                tortazoSaveFileDialog.Filter = "Pliki EDI (*.xml) | *.xml | Wszystkie (*.*) | *.*";
                // The registry lookup above supplies this folder. Its second argument is the value
                // used when no folder is stored.
                tortazoSaveFileDialog.InitialDirectory = rejestr;
                // The suggested name comes from the document number, with characters that are
                // invalid in paths replaced by "_".
                tortazoSaveFileDialog.FileName = StringHelper.ReplaceInvalidPathChars($"{_standardFaktura.NrDokumentu}.xml", "_");

                // Any result other than OK, such as Cancel, leaves without creating a file.
                if (tortazoSaveFileDialog.ShowDialog() != DialogResult.OK)
                {
                    return;
                }

                // The full path chosen in the dialog, including any name the user typed instead of
                // the suggested one.
                var fileName = tortazoSaveFileDialog.FileName;

                // AddExtension is off, so the extension is added here. The check ignores case:
                // "faktura" becomes "faktura.XML", while "a.xml" is kept as it is.
                if (!fileName.ToUpperInvariant().EndsWith(".XML"))
                {
                    fileName = tortazoSaveFileDialog.FileName + ".XML";
                }

                // FileMode.Create overwrites an existing file. An exception from Export propagates
                // after the stream has been closed.
                using (var fileStream = File.Open(fileName, FileMode.Create, FileAccess.Write))
                {
                    // Writes with the same format value that DokumentPoprawny validated against.
                    // Whatever Export writes before an exception stays in the partly written file.
                    _standardFakturaExporter.Export(_standardFaktura, Faktura.Format.EdiFakturaXml, fileStream);
                }
            }
            finally
            {
                if (tortazoSaveFileDialog != null)
                    tortazoSaveFileDialog.Dispose();
            }
        }

        /// <summary>
        /// Checks only the address fields of parties flagged by validation; GLNs are not checked
        /// here. On failure it shows a message and returns false, which keeps the form open.
        /// </summary>
        private bool EksportWymaganyDodatkowychInformacji()
        {
            // Each party is tested only when its flag is set. For example, with only
            // _nabywcaWymaga set and the buyer city empty, the condition is true and the export is
            // refused.
            if ((_odbiorcaWymaga && OdbiorcaNieUzupelniony())
              || (_sprzedawcaWymaga && SprzedawcaNieDoPeltaUzupelniony())
              || (_nabywcaWymaga && NabywcaNieDoPeltaUzupelniony()))
            {
                // The text stays in the strip until the form closes. A later successful click
                // exports and closes, so the message is never seen again.
                this.labelControl1.Text = "Nie wszystkie wymagane pola zostaly wype³nione";
                return false;
            }

            // Empty GLN editors are not caught here, so the export goes ahead even when a GLN is
            // blank.
            return true;
        }

        /// <summary>
        /// Runs the exporter's EDI validation and sets the three party flags from the errors it
        /// returns. Returns true only when no flag is set.
        /// </summary>
        private bool DokumentPoprawny()
        {
            // Returns a collection of error strings. Any runs once over it for each of the three
            // flags.
            var bledy = _standardFakturaExporter.Validate(_standardFaktura, Faktura.Format.EdiFakturaXml);

            _sprzedawcaWymaga = bledy.Any(x => x == "");
            _nabywcaWymaga = bledy.Any(x => x == "");
            _odbiorcaWymaga = bledy.Any(x => x == "");

            return !_sprzedawcaWymaga && !_nabywcaWymaga && !_odbiorcaWymaga;
        }

        /// <summary>
        /// Writes the form values back into _standardFaktura. The GLNs are always overwritten from
        /// the Pz fields. An address is rebuilt only for a flagged party.
        /// </summary>
        private void UzupelnijInformacjeDodatkowe()
        {
            // The GLNs are stored untrimmed, unlike the address parts below, and an empty editor
            // stores an empty string.
            _standardFaktura.AdditionalProperties[Pef.AdditionalPropertyName.SprzedawcaGLN] = this.textEdit_PzSprzedawcaGLN.Text;
            _standardFaktura.AdditionalProperties[Pef.AdditionalPropertyName.NabywcaGLN] = this.textEdit_PzNabywcaGLN.Text;
            _standardFaktura.AdditionalProperties[Pef.AdditionalPropertyName.OdbiorcaGLN] = this.textEdit_PzOdbiorcaGln.Text;
            // This key is set only here, so a document exported straight from Eksportuj without
            // the form has no SplitPayment entry in AdditionalProperties.
            _standardFaktura.AdditionalProperties[AdditionalPropertyName.SplitPayment] = _standardFaktura.SplitPayment;

            if (_sprzedawcaWymaga)
            {
                var sprzedawcaKod = textEdit_SprzedawcaKod.Text.Trim();
                var sprzedawcaMiasto = textEdit_SprzedwacaMiasto.Text.Trim();
                var sprzedawcaNip = this.textEdit_SprzedawcaNIP.Text.Trim();
                var sprzedawcaKraj = this.textEdit_SprzedawcaKraj.Text.Trim();
                var sprzedawcaUlica = this.comboBoxEdit_SprzedawcaUlica.Text.Trim();

                // The order is country, NIP, city, postal code, street, which differs from the
                // order on screen. For example, "PL", "123", "X", "00-001" and an empty street
                // give the parts joined by four separators, with the last separator at the very
                // end of the string. This replaces the whole address loaded from the document.
                _standardFaktura.SprzedawcaAdres = $"{sprzedawcaKraj}{ADDRESS_FIELD_SEPARATOR}{sprzedawcaNip}{ADDRESS_FIELD_SEPARATOR}{sprzedawcaMiasto}{ADDRESS_FIELD_SEPARATOR}{sprzedawcaKod}{ADDRESS_FIELD_SEPARATOR}{sprzedawcaUlica}";
            }

            if (_nabywcaWymaga)
            {
                var nabywcaKod = this.textEdit_NabywcaKod.Text.Trim();
                var nabywcaMiasto = this.textEdit_NabywcaMiasto.Text.Trim();
                var nabywcaNip = this.textEdit_NabywcaNIP.Text.Trim();
                var nabywcaKraj = this.textEdit_NabywcaKraj.Text.Trim();
                var nabywcaUlica = this.comboBoxEdit_NabywcaUlica.Text.Trim();

                // Same layout as the seller address, built from the buyer editors.
                _standardFaktura.NabywcaAdres = $"{nabywcaKraj}{ADDRESS_FIELD_SEPARATOR}{nabywcaNip}{ADDRESS_FIELD_SEPARATOR}{nabywcaMiasto}{ADDRESS_FIELD_SEPARATOR}{nabywcaKod}{ADDRESS_FIELD_SEPARATOR}{nabywcaUlica}";
            }

            if (_odbiorcaWymaga)
            {
                var odbiorcaKod = this.textEdit_OdbiorcaKod.Text.Trim();
                var odbiorcaMiasto = this.textEdit_OdbiorcaMiasto.Text.Trim();
                var odbiorcaNip = this.textEdit_OdbiorcaNIP.Text.Trim();
                var odbiorcaKraj = this.textEdit_OdbiorcaKraj.Text.Trim();
                var odbiorcaUlica = this.comboBoxEdit_OdbiorcaUlica.Text.Trim();

                // Same layout as the seller address, built from the recipient editors. It is only
                // reached when the flag is set, and the group is visible only when a recipient
                // exists.
                _standardFaktura.OdbiorcaAdres = $"{odbiorcaKraj}{ADDRESS_FIELD_SEPARATOR}{odbiorcaNip}{ADDRESS_FIELD_SEPARATOR}{odbiorcaMiasto}{ADDRESS_FIELD_SEPARATOR}{odbiorcaKod}{ADDRESS_FIELD_SEPARATOR}{odbiorcaUlica}";
            }
        }

        /// <summary>
        /// Shows the address editors and their labels for each flagged party. It never hides them;
        /// they start hidden in InitializeComponent.
        /// </summary>
        private void Wymagania()
        {
            // Calls Validate again and resets all three flags from its result. When validation
            // passes, as in the GLN-only case, nothing is revealed.
            if (!DokumentPoprawny())
            {
                // Labels 12, 15, 11, 16 and 17 are the captions of the buyer editors made visible
                // here.
                if (_nabywcaWymaga)
                {
                    this.textEdit_NabywcaMiasto.Visible = true;
                    this.textEdit_NabywcaKod.Visible = true;
                    this.textEdit_NabywcaKraj.Visible = true;
                    this.textEdit_NabywcaNIP.Visible = true;
                    this.comboBoxEdit_NabywcaUlica.Visible = true;
                    this.tortazoLabel12.Visible = true;
                    this.tortazoLabel15.Visible = true;
                    this.tortazoLabel11.Visible = true;
                    this.tortazoLabel16.Visible = true;
                    this.tortazoLabel17.Visible = true;
                }

                // The seller's captions are tortazoLabel26, 3, 10, 6 and 7, as placed in
                // groupControl1.
                if (_sprzedawcaWymaga)
                {
                    this.textEdit_SprzedwacaMiasto.Visible = true;
                    this.textEdit_SprzedawcaKod.Visible = true;
                    this.textEdit_SprzedawcaKraj.Visible = true;
                    this.textEdit_SprzedawcaNIP.Visible = true;
                    this.comboBoxEdit_SprzedawcaUlica.Visible = true;
                    // tortazoLabel26 belongs to the seller group and sits at the same position as
                    // tortazoLabel12 in the buyer group.
                    this.tortazoLabel26.Visible = true;
                    this.tortazoLabel3.Visible = true;
                    this.tortazoLabel10.Visible = true;
                    this.tortazoLabel6.Visible = true;
                    this.tortazoLabel7.Visible = true;
                }

                // The recipient's captions are tortazoLabel20, 23, 19, 24 and 25 in groupControl3.
                if (_odbiorcaWymaga)
                {
                    this.textEdit_OdbiorcaMiasto.Visible = true;
                    this.textEdit_OdbiorcaKod.Visible = true;
                    this.textEdit_OdbiorcaKraj.Visible = true;
                    this.textEdit_OdbiorcaNIP.Visible = true;
                    this.comboBoxEdit_OdbiorcaUlica.Visible = true;
                    this.tortazoLabel20.Visible = true;
                    this.tortazoLabel23.Visible = true;
                    this.tortazoLabel19.Visible = true;
                    this.tortazoLabel24.Visible = true;
                    this.tortazoLabel25.Visible = true;
                }
            }
        }

        /// <summary>
        /// Seller and buyer GLNs are always required. The recipient GLN is required only when the
        /// document has a recipient. The indexer needs all three keys, and both
        /// CreateStandardFaktura overloads always set them.
        /// </summary>
        private bool WymaganePolaUzupelnione()
        {
            // A null value and an empty string both count as missing, after
            // DataGettingHelper.ToString converts the stored object.
            bool czyPzSprzedawcaUzupelnione = !String.IsNullOrEmpty(DataGettingHelper.ToString(_standardFaktura.AdditionalProperties[Pef.AdditionalPropertyName.SprzedawcaGLN]));
            bool czyPzNabywcaUzupelnione = !String.IsNullOrEmpty(DataGettingHelper.ToString(_standardFaktura.AdditionalProperties[Pef.AdditionalPropertyName.NabywcaGLN]));
            bool czyPzOdbiorcaUzupelniony = !String.IsNullOrEmpty(DataGettingHelper.ToString(_standardFaktura.AdditionalProperties[Pef.AdditionalPropertyName.OdbiorcaGLN]));

            // Example: a document without a recipient stores an empty OdbiorcaGLN, so
            // czyPzOdbiorcaUzupelniony is false, but !_odbiorcaIstnieje is true and the check
            // passes on the seller and buyer GLNs alone.
            return czyPzSprzedawcaUzupelnione
                && czyPzNabywcaUzupelnione
                && (czyPzOdbiorcaUzupelniony || !_odbiorcaIstnieje);
        }

        /// <summary>
        /// Builds the exporter model for a correction. Each line item and VAT summary carries three
        /// value sets: after correction (Korekta), before it (Oryginal or Faktura), and the
        /// difference (Roznica).
        /// </summary>
        private Faktura CreateStandardFaktura(DatabaseLibraries.DatabaseObjectProvider.Korekty.KorektaSprzedazy korekta)
        {
            // The Select lambda captures this counter. ToList enumerates the lines once, so they
            // are numbered 1..n in source order.
            int numerPozycji = 1;

            // WalutaKurs stays null when the currency equals CommonControls.Strings.WalutaPrawna.
            // The after-correction totals come from LicznikKorekta, the before totals from
            // LicznikOryginal, and the difference totals from Dokument and Stawki.SumaPodatek. The
            // Select for Pozycje runs during ToList, including one product load for each line that
            // has a material ID.
            var fakturaEdi = new Faktura()
            {
                AdditionalProperties = new Dictionary<string, object>(),
                RodzajDokumentu = RodzajDokumentu.KorektaSprzedazy,
                NrDokumentu = korekta.Dokument.NrDokumentu,
                Waluta = korekta.Dokument.WalutaSymbol,
                WalutaKurs = korekta.Dokument.WalutaSymbol == CommonControls.Strings.WalutaPrawna ? null : (decimal?)korekta.Dokument.WalutaKurs,
                DataWystawienia = korekta.Dokument.DataWystawienia,
                DataSprzedazy = korekta.Dokument.DataSprzedazy,
                DataTerminuPlatnosci = korekta.Dokument.DataTerminZaplaty,
                Informacje = korekta.Dokument.Informacje,
                SprzedawcaAdres = korekta.Dokument.SprzedawcaAdres.Replace(Environment.NewLine, $"{ADDRESS_FIELD_SEPARATOR}"),
                SprzedawcaNazwa = korekta.Dokument.SprzedawcaNazwa,
                SprzedawcaNIP = korekta.Dokument.SprzedawcaNIP,
                NabywcaAdres = korekta.Dokument.NabywcaAdres.Replace(Environment.NewLine, $"{ADDRESS_FIELD_SEPARATOR}"),
                NabywcaNazwa = korekta.Dokument.NabywcaNazwa,
                NabywcaNIP = korekta.Dokument.NabywcaNIP,
                OdbiorcaAdres = korekta.Dokument.OdbiorcaAdres.Replace(Environment.NewLine, $"{ADDRESS_FIELD_SEPARATOR}"),
                OdbiorcaNazwa = korekta.Dokument.OdbiorcaNazwa,
                OdbiorcaNIP = korekta.Dokument.OdbiorcaNIP,
                NumerKonta = korekta.Dokument.NumerKonta,
                SposobZaplaty = korekta.Dokument.SposobZaplaty,
                SplitPayment = korekta.Dokument.SplitPayment,
                DataOryginalu = korekta.Dokument.OryginalData,
                OryginalNumer = korekta.Dokument.OryginalNumer,
                TytulKorekty = korekta.Dokument.Tytul,
                WartoscNetto = korekta.LicznikKorekta.SumaNettoPoRabacie,
                WartoscButto = korekta.LicznikKorekta.SumaBruttoPoRabacie,
                WartoscVat = korekta.LicznikKorekta.SumaPodatek,
                PrzedKorektaWartoscButto = korekta.LicznikOryginal.SumaBruttoPoRabacie,
                PrzedKorektaWartoscNetto = korekta.LicznikOryginal.SumaNettoPoRabacie,
                PrzedKorektaWartoscVat = korekta.LicznikOryginal.SumaPodatek,
                KorektaWartoscButto = korekta.Dokument.WartoscBrutto,
                KorektaWartoscNetto = korekta.Dokument.WartoscNetto,
                KorektaWartoscVat = korekta.Stawki.SumaPodatek,
                Pozycje = korekta.PozycjeRazem.Select(x => new PozycjaFaktury()
                {
                    NumerPozycji = numerPozycji++,
                    Nazwa = x.Korekta.NazwaTowaru,
                    Jednostka = x.Korekta.Jednostka,
                    KodCN = x.Korekta.KodCN,
                    KodPKWiU = x.Korekta.KodPKWiU,
                    KodEAN = x.Korekta.IdMaterialu.HasValue ? DatabaseLibraries.DatabaseObjectProvider.Towary.Towar.WczytajTowar(x.Korekta.IdMaterialu.Value).Dokument.KodEAN : null,
                    VAT = ToVat(x.Korekta.VAT),
                    Ilosc = x.Korekta.Ilosc,
                    CenaNetto = x.Korekta.CenaNetto,
                    CenaBrutto = x.Korekta.CenaBrutto,
                    WartoscNetto = x.Korekta.WartoscNettoPoRabacie,
                    WartoscBrutto = x.Korekta.WartoscBruttoPoRabacie,
                    WartoscVat = x.Korekta.WartoscBruttoPoRabacie - x.Korekta.WartoscNettoPoRabacie,
                    PrzedKorektaIlosc = x.Oryginal.Ilosc,
                    PrzedKorektaCenaNetto = x.Oryginal.CenaNetto,
                    PrzedKorektaVAT = ToVat(x.Oryginal.VAT),
                    PrzedKorektaWartoscNetto = x.Oryginal.WartoscNettoPoRabacie,
                    PrzedKorektaWartoscBrutto = x.Oryginal.WartoscBruttoPoRabacie,
                    PrzedKorektaWartoscVat = x.Oryginal.WartoscBruttoPoRabacie - x.Oryginal.WartoscNettoPoRabacie,
                    KorektaIlosc = x.Roznica.Ilosc,
                    KorektaWartoscNetto = x.Roznica.WartoscNettoPoRabacie,
                    KorektaWartoscBrutto = x.Roznica.WartoscBruttoPoRabacie,
                    KorektaWartoscVat = x.Roznica.WartoscBruttoPoRabacie - x.Roznica.WartoscNettoPoRabacie
                }).ToList(),
                StawkiVat = korekta.Stawki.Pozycje.Select(x => new PodsumowanieStawkiVAT()
                {
                    VAT = ToVat(x.Korekta.StopaProcentowa),
                    WartoscBrutto = x.Korekta.KwotaBrutto,
                    WartoscNetto = x.Korekta.KwotaNetto,
                    WartoscVat = x.Korekta.KwotaVAT,
                    PrzedKorektaWartoscBrutto = x.Faktura.KwotaBrutto,
                    PrzedKorektaWartoscNetto = x.Faktura.KwotaNetto,
                    PrzedKorektaWartoscVat = x.Faktura.KwotaVAT,
                    KorektaWartoscBrutto = x.Roznica.KwotaBrutto,
                    KorektaWartoscNetto = x.Roznica.KwotaNetto,
                    KorektaWartoscVat = x.Roznica.KwotaVAT
                }).ToList()
            };

            // Add throws on a duplicate key. The dictionary is new at this point, so these keys
            // cannot already exist.
            fakturaEdi.AdditionalProperties.Add(AdditionalPropertyName.DataFakturySprzedazy, korekta.Dokument.DataSprzedazy);
            fakturaEdi.AdditionalProperties.Add(AdditionalPropertyName.NrFakturySprzedazy, korekta.Dokument.NrDokumentu);

            // The buyer GLN comes from the contractor record, not from the document.
            var nabywca = Kontrahent.WczytajKontrahenta(korekta.Dokument.IDKontrahenta);

            fakturaEdi.AdditionalProperties[Pef.AdditionalPropertyName.NabywcaGLN] = nabywca.Dokument.NumerGLN;

            // Without a recipient ID no contractor is loaded. The else branch still sets the key
            // so the indexer reads in Eksportuj and WymaganePolaUzupelnione succeed.
            if (korekta.Dokument.IDOdbiorcy.HasValue)
            {
                // A second contractor load, separate from the buyer one above, because the
                // recipient has its own ID on the document.
                var odbiorca = Kontrahent.WczytajKontrahenta(korekta.Dokument.IDOdbiorcy.Value);
                fakturaEdi.AdditionalProperties[Pef.AdditionalPropertyName.OdbiorcaGLN] = odbiorca.Dokument.NumerGLN;
            }
            else
            {
                // An empty string rather than a missing key, so later reads of OdbiorcaGLN never
                // fail on lookup.
                fakturaEdi.AdditionalProperties[Pef.AdditionalPropertyName.OdbiorcaGLN] = String.Empty;
            }

            // Single throws unless exactly one cached entity matches the document's IDPodmiotu.
            // The using block disposes the cache.
            using (var cache = DependencyContainer.Resolve<IDatabaseCache>())
            {
                var sprzedawca = cache.Instance.Podmioty.Single(x => x.ID == korekta.Dokument.IDPodmiotu);
                fakturaEdi.AdditionalProperties[Pef.AdditionalPropertyName.SprzedawcaGLN] = sprzedawca.NumerGLN;
            }

            // The returned model holds five AdditionalProperties keys: DataFakturySprzedazy,
            // NrFakturySprzedazy and the three GLNs. SplitPayment is added later, and only on the
            // form path.
            return fakturaEdi;
        }

        /// <summary>
        /// Builds the exporter model for a plain sales invoice. Line VAT is brutto minus netto, so
        /// 123.00 - 100.00 gives 23.00. A product record is loaded for each line that has a
        /// material ID, to read its EAN.
        /// </summary>
        private Faktura CreateStandardFaktura(DatabaseLibraries.DatabaseObjectProvider.FakturySprzedazy.Faktura fakturaDalbeNo)
        {
            // Numbers lines from 1 in source order, exactly as in the correction overload.
            int numerPozycji = 1;

            // Unlike the correction model, it has no before or difference values. Line values are
            // taken as stored, and the VAT summary comes from Licznik.StawkiVAT.
            var fakturaEdi = new Faktura()
            {
                AdditionalProperties = new Dictionary<string, object>(),
                RodzajDokumentu = RodzajDokumentu.Faktura,
                NrDokumentu = fakturaDalbeNo.Dokument.NrDokumentu,
                Waluta = fakturaDalbeNo.Dokument.WalutaSymbol,
                WalutaKurs = fakturaDalbeNo.Dokument.WalutaSymbol == CommonControls.Strings.WalutaPrawna ? null : (decimal?)fakturaDalbeNo.Dokument.WalutaKurs,
                DataWystawienia = fakturaDalbeNo.Dokument.DataWystawienia,
                DataSprzedazy = fakturaDalbeNo.Dokument.DataSprzedazy,
                DataTerminuPlatnosci = fakturaDalbeNo.Dokument.DataTerminZaplaty,
                Informacje = fakturaDalbeNo.Dokument.Informacje,
                SprzedawcaAdres = fakturaDalbeNo.Dokument.SprzedawcaAdres.Replace(Environment.NewLine, $"{ADDRESS_FIELD_SEPARATOR}"),
                SprzedawcaNazwa = fakturaDalbeNo.Dokument.SprzedawcaNazwa,
                SprzedawcaNIP = fakturaDalbeNo.Dokument.SprzedawcaNIP,
                NabywcaAdres = fakturaDalbeNo.Dokument.NabywcaAdres.Replace(Environment.NewLine, $"{ADDRESS_FIELD_SEPARATOR}"),
                NabywcaNazwa = fakturaDalbeNo.Dokument.NabywcaNazwa,
                NabywcaNIP = fakturaDalbeNo.Dokument.NabywcaNIP,
                OdbiorcaAdres = fakturaDalbeNo.Dokument.OdbiorcaAdres.Replace(Environment.NewLine, $"{ADDRESS_FIELD_SEPARATOR}"),
                OdbiorcaNazwa = fakturaDalbeNo.Dokument.OdbiorcaNazwa,
                OdbiorcaNIP = fakturaDalbeNo.Dokument.OdbiorcaNIP,
                NumerKonta = fakturaDalbeNo.Dokument.NumerKonta,
                SposobZaplaty = fakturaDalbeNo.Dokument.SposobZaplaty,
                SplitPayment = fakturaDalbeNo.Dokument.SplitPayment,
                WartoscNetto = fakturaDalbeNo.Licznik.SumaNettoPoRabacie,
                WartoscButto = fakturaDalbeNo.Licznik.SumaBruttoPoRabacie,
                WartoscVat = fakturaDalbeNo.Licznik.SumaPodatek,
                Pozycje = fakturaDalbeNo.Pozycje.Select(x => new PozycjaFaktury()
                {
					NumerPozycji = numerPozycji++,
                    Nazwa = x.NazwaTowaru,
                    Ilosc = x.Ilosc,
                    Jednostka = x.Jednostka,
                    CenaNetto = x.CenaNetto,
                    CenaBrutto = x.CenaBrutto,
                    WartoscNetto = x.WartoscNetto,
                    WartoscBrutto = x.WartoscBrutto,
                    WartoscVat = x.WartoscBrutto - x.WartoscNetto,
                    KodCN = x.KodCN,
                    KodPKWiU = x.KodPKWiU,
                    KodEAN = x.IdMaterialu.HasValue ? DatabaseLibraries.DatabaseObjectProvider.Towary.Towar.WczytajTowar(x.IdMaterialu.Value).Dokument.KodEAN : null,
                    VAT = ToVat(x.VAT)
                }).ToList(),
                StawkiVat = fakturaDalbeNo.Licznik.StawkiVAT.Select(x => new PodsumowanieStawkiVAT()
                {
                    VAT = ToVat(x.StawkaVat),
                    WartoscBrutto = x.WartoscBrutto,
                    WartoscNetto = x.WartoscNetto,
                    WartoscVat = x.KwotaVat
                }).ToList()
            };

            // Add throws on a duplicate key. The dictionary is new, so these keys cannot already
            // exist.
            fakturaEdi.AdditionalProperties.Add(AdditionalPropertyName.DataFakturySprzedazy, fakturaDalbeNo.Dokument.DataSprzedazy);
            fakturaEdi.AdditionalProperties.Add(AdditionalPropertyName.NrFakturySprzedazy, fakturaDalbeNo.Dokument.NrDokumentu);
            // The buyer GLN comes from the invoice's loaded contractor.
            fakturaEdi.AdditionalProperties[Pef.AdditionalPropertyName.NabywcaGLN] = fakturaDalbeNo.Kontrahent.NumerGLN;

            // Same recipient rule as in the correction overload: with no recipient ID the GLN key
            // holds an empty string.
            if (fakturaDalbeNo.Dokument.IDOdbiorcy.HasValue)
            {
                var odbiorca = Kontrahent.WczytajKontrahenta(fakturaDalbeNo.Dokument.IDOdbiorcy.Value);
                fakturaEdi.AdditionalProperties[Pef.AdditionalPropertyName.OdbiorcaGLN] = odbiorca.Dokument.NumerGLN;
            }
            else
            {
                // An empty string rather than a missing key, so later reads of OdbiorcaGLN never
                // fail on lookup.
                fakturaEdi.AdditionalProperties[Pef.AdditionalPropertyName.OdbiorcaGLN] = String.Empty;
            }

            // Single throws unless exactly one cached entity matches the invoice's IDPodmiotu. The
            // using block disposes the cache.
            using (var cache = DependencyContainer.Resolve<IDatabaseCache>())
            {
                var sprzedawca = cache.Instance.Podmioty.Single(x => x.ID == fakturaDalbeNo.Dokument.IDPodmiotu);
                fakturaEdi.AdditionalProperties[Pef.AdditionalPropertyName.SprzedawcaGLN] = sprzedawca.NumerGLN;
            }

            // Holds the same five AdditionalProperties keys as the correction model.
            return fakturaEdi;
        }

        /// <summary>
        /// True when any of city, country, NIP or postal code is empty. The street is not checked
        /// and may be left empty.
        /// </summary>
        private bool SprzedawcaNieDoPeltaUzupelniony()
        {
            // The raw Text is tested, not the trimmed value, so a city of "  " passes here, yet
            // UzupelnijInformacjeDodatkowe has already stored it as empty after Trim.
            return String.IsNullOrEmpty(this.textEdit_SprzedwacaMiasto.Text)
                || String.IsNullOrEmpty(this.textEdit_SprzedawcaKraj.Text)
                || String.IsNullOrEmpty(this.textEdit_SprzedawcaNIP.Text)
                || String.IsNullOrEmpty(this.textEdit_SprzedawcaKod.Text);
        }


        /// <summary>
        /// Same rule as the seller check, applied to the buyer fields.
        /// </summary>
        private bool NabywcaNieDoPeltaUzupelniony()
        {
            return String.IsNullOrEmpty(this.textEdit_NabywcaMiasto.Text)
                || String.IsNullOrEmpty(this.textEdit_NabywcaKraj.Text)
                || String.IsNullOrEmpty(this.textEdit_NabywcaNIP.Text)
                || String.IsNullOrEmpty(this.textEdit_NabywcaKod.Text);
        }

        /// <summary>
        /// Same rule as the seller check, applied to the recipient fields.
        /// </summary>
        private bool OdbiorcaNieUzupelniony()
        {
            return String.IsNullOrEmpty(this.textEdit_OdbiorcaMiasto.Text)
                || String.IsNullOrEmpty(this.textEdit_OdbiorcaKraj.Text)
                || String.IsNullOrEmpty(this.textEdit_OdbiorcaNIP.Text)
                || String.IsNullOrEmpty(this.textEdit_OdbiorcaKod.Text);
        }

        /// <summary>
        /// Maps a stored VAT value to the exporter model. Any value up to 100 is a percentage, so
        /// 23 gives Stawka 23 with StawkaProcentowa. Larger values must match the NP, ZW or RP
        /// codes from StawkiVATHelper, and their Stawka is 0. Any other value throws
        /// NotSupportedException, which aborts building the whole document.
        /// </summary>
        private static Vat ToVat(int stawkaVat)
        {
            // Uses the same threshold as the first branch, so the code values above 100 never end
            // up as a percentage.
            int intValue = stawkaVat <= 100 ? stawkaVat : 0;

            KodVat kodVat;

            // Zero and negative values also take this branch. For example, 0 gives Stawka 0 with
            // StawkaProcentowa, while a code above 100 also gives Stawka 0 but with another Kod.
            if (stawkaVat <= 100)
            {
                kodVat = KodVat.StawkaProcentowa;
            }
            else if (stawkaVat == StawkiVATHelper.ToInt(StawkiVAT.NP))
            {
                kodVat = KodVat.NieMaPodstawyOpodatkowania;
            }
            else if (stawkaVat == StawkiVATHelper.ToInt(StawkiVAT.ZW))
            {
                kodVat = KodVat.Zwolniony;
            }
            else if (stawkaVat == StawkiVATHelper.ToInt(StawkiVAT.RP))
            {
                kodVat = KodVat.OdwrocenoOplatnoscPodatnikiem;
            }
            else
            {
                // The message shows the value through StawkiVATHelper.ToActualString. The
                // exception ends the Select, and with it the whole CreateStandardFaktura call.
                throw new NotSupportedException($"Nie obs³ugiwane ID stawki VAT: {StawkiVATHelper.ToActualString(stawkaVat)}");
            }

            return new Vat()
            {
                Stawka = intValue,
                Kod = kodVat
            };
        }

        /// <summary>
        /// Called once, from the constructor. All three street combos get the same list.
        /// </summary>
        private void UzupelnijListeUlic()
        {
            this.PrepareRachunkiCombo(comboBoxEdit_NabywcaUlica);
            this.PrepareRachunkiCombo(comboBoxEdit_SprzedawcaUlica);
            this.PrepareRachunkiCombo(comboBoxEdit_OdbiorcaUlica);
        }

        /// <summary>
        /// Fills the street suggestions. Clear comes first so repeated calls do not add duplicates.
        /// UzupelnijInformacjeDodatkowe reads the editor's Text, not the selected item.
        /// </summary>
        private void PrepareRachunkiCombo(ComboBoxEdit comboBox)
        {
            comboBox.Properties.Items.Clear();
            // The items are fixed suggestions only. The user may type any other street, up to the
            // combo's MaxLength of 50 characters.
            comboBox.Properties.Items.Add("AL. JEROZOLIMSKIE");
            comboBox.Properties.Items.Add("AL.");
            comboBox.Properties.Items.Add("AL. ARMII KRAJOWEJ");
            comboBox.Properties.Items.Add("AL. GEN. L. OKULICKIEGO");
            comboBox.Properties.Items.Add("AL. GEN. W. SIKORSKIEGO");
            comboBox.Properties.Items.Add("AL. KOMISJI EDUKACJI NARODOWEJ");
            comboBox.Properties.Items.Add("AL. L. MIRSKIEGO");
            comboBox.Properties.Items.Add("AL. REJONU DOZORU MORSKIEGO STRAZY GRANICZNEJ");
            comboBox.Properties.Items.Add("AL. SOLIDARNOSCI");
            comboBox.Properties.Items.Add("AL. STANISŁAWA MIKOLAJCZYKA");
            comboBox.Properties.Items.Add("AL. ŚW. JANA PAWŁA II");
            comboBox.Properties.Items.Add("AL. W. JANKA");
            comboBox.Properties.Items.Add("AL. W. STRUMIŁŁY");
            comboBox.Properties.Items.Add("AL. WOJSKA POLSKIEGO");
            comboBox.Properties.Items.Add("BULWAR");
            comboBox.Properties.Items.Add("BULWAR DERKOWSKIEGO");
            comboBox.Properties.Items.Add("BULWAR W. ORLICZA-DRECZY");
            comboBox.Properties.Items.Add("BULWAR W. PIETRUCHY");
            comboBox.Properties.Items.Add("BULWAR XAWERY DUNIKOWSKIEJ");
            comboBox.Properties.Items.Add("BULWARY NADODRZANSKIE");
            comboBox.Properties.Items.Add("BULWAROWA");
            comboBox.Properties.Items.Add("BULWARY FILADELFIJSKIE");
            comboBox.Properties.Items.Add("BULWARY OBROŃCÓW WESTERPLATTE");
            comboBox.Properties.Items.Add("BULWARY WISTEULEWSKIE");
            comboBox.Properties.Items.Add("DRÓŻKA IZABELIN");
            comboBox.Properties.Items.Add("DRÓŻKA NA FOSĘ");
            comboBox.Properties.Items.Add("DRÓŻKA PO TORACH");
            comboBox.Properties.Items.Add("DRÓŻKA SŁOŃCA");
            comboBox.Properties.Items.Add("DRÓŻKA ŚWIĘTEJ JOANNY");
            comboBox.Properties.Items.Add("DRÓŻKA WODNA");
            comboBox.Properties.Items.Add("DRÓŻKA ZYGZAK");
            comboBox.Properties.Items.Add("DRÓŻKI FLIBUSTIERSKIEJ");
            comboBox.Properties.Items.Add("DRÓŻKI GRACJANA KUCHARA");
            comboBox.Properties.Items.Add("DROŻKI BAŚNIOWEJ");
            comboBox.Properties.Items.Add("DROŻKI DO NATURY");
            comboBox.Properties.Items.Add("DROŻKI FLIBUSTIERSKIEJ");
            comboBox.Properties.Items.Add("DROŻKI GRACJANA KUCHARA");
            comboBox.Properties.Items.Add("DROŻKI NA FOSĘ");
            comboBox.Properties.Items.Add("DROŻKI PO BURTACH");
            comboBox.Properties.Items.Add("DROŻKI PO TORACH");
            comboBox.Properties.Items.Add("DROŻKI SLONCA");
            comboBox.Properties.Items.Add("DROŻKI ŚWIĘTEJ JOANNY");
            comboBox.Properties.Items.Add("DROŻKI WODNEJ");
            comboBox.Properties.Items.Add("DROŻKI ZACISZNEJ");
        }

        /// <summary>
        /// Disposes components when disposing and it is non-null, then lets the base class dispose
        /// the form and its child controls.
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
        /// Creates and lays out all controls. Every address editor and its caption starts with
        /// Visible false, the three address view editors are ReadOnly, NIP editors allow 10
        /// characters and country editors 200. The BeginInit/EndInit and SuspendLayout/ResumeLayout
        /// pairs bracket the property setting, so layout runs once at the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.obroRel_Eksportuj = new TortazoButton();
            this.obroRel_Anuluj = new TortazoButton();
            this.tortazoHeader1 = new TortazoHeader();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.textEdit_SprzedawcaGLN = new DevExpress.XtraEditors.TextEdit();
            this.tortazoLabel1 = new TortazoLabel();
            this.textEdit_PzSprzedawcaGLN = new DevExpress.XtraEditors.TextEdit();
            this.tortazoLabel2 = new TortazoLabel();
            this.textEdit_SprzedwacaMiasto = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_SprzedawcaNIP = new DevExpress.XtraEditors.TextEdit();
            this.tortazoLabel10 = new TortazoLabel();
            this.tortazoLabel3 = new TortazoLabel();
            this.textEdit_SprzedawcaKraj = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_SprzedawcaKod = new DevExpress.XtraEditors.TextEdit();
            this.tortazoLabel6 = new TortazoLabel();
            this.tortazoLabel7 = new TortazoLabel();
            this.comboBoxEdit_SprzedawcaUlica = new DevExpress.XtraEditors.ComboBoxEdit();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.textEdit_NabywcaGln = new DevExpress.XtraEditors.TextEdit();
            this.tortazoLabel4 = new TortazoLabel();
            this.textEdit_PzNabywcaGLN = new DevExpress.XtraEditors.TextEdit();
            this.tortazoLabel5 = new TortazoLabel();
            this.textEdit_NabywcaMiasto = new DevExpress.XtraEditors.TextEdit();
            this.tortazoLabel12 = new TortazoLabel();
            this.textEdit_NabywcaNIP = new DevExpress.XtraEditors.TextEdit();
            this.tortazoLabel11 = new TortazoLabel();
            this.tortazoLabel15 = new TortazoLabel();
            this.textEdit_NabywcaKraj = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_NabywcaKod = new DevExpress.XtraEditors.TextEdit();
            this.tortazoLabel16 = new TortazoLabel();
            this.tortazoLabel17 = new TortazoLabel();
            this.comboBoxEdit_NabywcaUlica = new DevExpress.XtraEditors.ComboBoxEdit();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.textEdit_OdbiorcaGLN = new DevExpress.XtraEditors.TextEdit();
            this.tortazoLabel8 = new TortazoLabel();
            this.textEdit_PzOdbiorcaGln = new DevExpress.XtraEditors.TextEdit();
            this.tortazoLabel9 = new TortazoLabel();
            this.textEdit_OdbiorcaMiasto = new DevExpress.XtraEditors.TextEdit();
            this.tortazoLabel20 = new TortazoLabel();
            this.textEdit_OdbiorcaNIP = new DevExpress.XtraEditors.TextEdit();
            this.tortazoLabel19 = new TortazoLabel();
            this.tortazoLabel23 = new TortazoLabel();
            this.textEdit_OdbiorcaKraj = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_OdbiorcaKod = new DevExpress.XtraEditors.TextEdit();
            this.tortazoLabel24 = new TortazoLabel();
            this.tortazoLabel25 = new TortazoLabel();
            this.comboBoxEdit_OdbiorcaUlica = new DevExpress.XtraEditors.ComboBoxEdit();
            this.tortazoLabel26 = new TortazoLabel();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SprzedawcaGLN.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_PzSprzedawcaGLN.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SprzedwacaMiasto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SprzedawcaNIP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SprzedawcaKraj.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SprzedawcaKod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_SprzedawcaUlica.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_NabywcaGln.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_PzNabywcaGLN.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_NabywcaMiasto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_NabywcaNIP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_NabywcaKraj.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_NabywcaKod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_NabywcaUlica.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
            this.groupControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_OdbiorcaGLN.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_PzOdbiorcaGln.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_OdbiorcaMiasto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_OdbiorcaNIP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_OdbiorcaKraj.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_OdbiorcaKod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_OdbiorcaUlica.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.BackColor = System.Drawing.Color.FromArgb(229, 204, 229);
            this.labelControl1.Appearance.Options.UseBackColor = true;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelControl1.Location = new System.Drawing.Point(0, 84);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelControl1.Size = new System.Drawing.Size(798, 23);
            this.labelControl1.TabIndex = 31;
            this.labelControl1.Text = "";
            // 
            // obroRel_Eksportuj
            // 
            this.obroRel_Eksportuj.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.obroRel_Eksportuj.Location = new System.Drawing.Point(630, 477);
            this.obroRel_Eksportuj.Name = "obroRel_Eksportuj";
            this.obroRel_Eksportuj.Size = new System.Drawing.Size(75, 25);
            this.obroRel_Eksportuj.TabIndex = 28;
            this.obroRel_Eksportuj.Text = "";
            this.obroRel_Eksportuj.Click += new System.EventHandler(this.obroRel_Eksportuj_Click);
            // 
            // obroRel_Anuluj
            // 
            this.obroRel_Anuluj.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.obroRel_Anuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.obroRel_Anuluj.Location = new System.Drawing.Point(711, 477);
            this.obroRel_Anuluj.Name = "obroRel_Anuluj";
            this.obroRel_Anuluj.Size = new System.Drawing.Size(75, 25);
            this.obroRel_Anuluj.TabIndex = 29;
            this.obroRel_Anuluj.Text = "";
            // 
            // tortazoHeader1
            // 
            this.tortazoHeader1.BackColor = System.Drawing.Color.Transparent;
            this.tortazoHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tortazoHeader1.LineColor = System.Drawing.Color.FromArgb(235, 236, 239);
            this.tortazoHeader1.Location = new System.Drawing.Point(0, 0);
            this.tortazoHeader1.Name = "tortazoHeader1";
            this.tortazoHeader1.Size = new System.Drawing.Size(798, 84);
            this.tortazoHeader1.TabIndex = 30;
            this.tortazoHeader1.Text = "";
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.textEdit_SprzedawcaGLN);
            this.groupControl1.Controls.Add(this.tortazoLabel1);
            this.groupControl1.Controls.Add(this.textEdit_PzSprzedawcaGLN);
            this.groupControl1.Controls.Add(this.tortazoLabel2);
            this.groupControl1.Controls.Add(this.textEdit_SprzedwacaMiasto);
            this.groupControl1.Controls.Add(this.tortazoLabel26);
            this.groupControl1.Controls.Add(this.textEdit_SprzedawcaNIP);
            this.groupControl1.Controls.Add(this.tortazoLabel10);
            this.groupControl1.Controls.Add(this.tortazoLabel3);
            this.groupControl1.Controls.Add(this.textEdit_SprzedawcaKraj);
            this.groupControl1.Controls.Add(this.textEdit_SprzedawcaKod);
            this.groupControl1.Controls.Add(this.tortazoLabel6);
            this.groupControl1.Controls.Add(this.tortazoLabel7);
            this.groupControl1.Controls.Add(this.comboBoxEdit_SprzedawcaUlica);
            this.groupControl1.Location = new System.Drawing.Point(12, 113);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(384, 175);
            this.groupControl1.TabIndex = 32;
            this.groupControl1.Text = "";
            // 
            // textEdit_SprzedawcaGLN
            // 
            this.textEdit_SprzedawcaGLN.Location = new System.Drawing.Point(103, 49);
            this.textEdit_SprzedawcaGLN.Margin = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.textEdit_SprzedawcaGLN.Name = "textEdit_SprzedawcaGLN";
            this.textEdit_SprzedawcaGLN.Properties.MaxLength = 50;
            this.textEdit_SprzedawcaGLN.Properties.ReadOnly = true;
            this.textEdit_SprzedawcaGLN.Size = new System.Drawing.Size(276, 20);
            this.textEdit_SprzedawcaGLN.TabIndex = 18;
            // 
            // tortazoLabel1
            // 
            this.tortazoLabel1.Location = new System.Drawing.Point(12, 52);
            this.tortazoLabel1.Name = "tortazoLabel1";
            this.tortazoLabel1.Size = new System.Drawing.Size(28, 13);
            this.tortazoLabel1.TabIndex = 17;
            this.tortazoLabel1.Text = "";
            // 
            // textEdit_PzSprzedawcaGLN
            // 
            this.textEdit_PzSprzedawcaGLN.Location = new System.Drawing.Point(103, 26);
            this.textEdit_PzSprzedawcaGLN.Margin = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.textEdit_PzSprzedawcaGLN.Name = "textEdit_PzSprzedawcaGLN";
            this.textEdit_PzSprzedawcaGLN.Properties.MaxLength = 50;
            this.textEdit_PzSprzedawcaGLN.Size = new System.Drawing.Size(276, 20);
            this.textEdit_PzSprzedawcaGLN.TabIndex = 16;
            // 
            // tortazoLabel2
            // 
            this.tortazoLabel2.Location = new System.Drawing.Point(12, 29);
            this.tortazoLabel2.Name = "tortazoLabel2";
            this.tortazoLabel2.Size = new System.Drawing.Size(53, 13);
            this.tortazoLabel2.TabIndex = 15;
            this.tortazoLabel2.Text = "";
            // 
            // textEdit_SprzedwacaMiasto
            // 
            this.textEdit_SprzedwacaMiasto.Location = new System.Drawing.Point(103, 72);
            this.textEdit_SprzedwacaMiasto.Margin = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.textEdit_SprzedwacaMiasto.Name = "textEdit_SprzedwacaMiasto";
            this.textEdit_SprzedwacaMiasto.Properties.MaxLength = 50;
            this.textEdit_SprzedwacaMiasto.Size = new System.Drawing.Size(276, 20);
            this.textEdit_SprzedwacaMiasto.TabIndex = 1;
            this.textEdit_SprzedwacaMiasto.Visible = false;
            // 
            // textEdit_SprzedawcaNIP
            // 
            this.textEdit_SprzedawcaNIP.Location = new System.Drawing.Point(294, 118);
            this.textEdit_SprzedawcaNIP.Margin = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.textEdit_SprzedawcaNIP.Name = "textEdit_SprzedawcaNIP";
            this.textEdit_SprzedawcaNIP.Properties.Appearance.Options.UseTextOptions = true;
            this.textEdit_SprzedawcaNIP.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.textEdit_SprzedawcaNIP.Properties.MaxLength = 10;
            this.textEdit_SprzedawcaNIP.Size = new System.Drawing.Size(85, 20);
            this.textEdit_SprzedawcaNIP.TabIndex = 7;
            this.textEdit_SprzedawcaNIP.Visible = false;
            // 
            // tortazoLabel10
            // 
            this.tortazoLabel10.Location = new System.Drawing.Point(12, 121);
            this.tortazoLabel10.Name = "tortazoLabel10";
            this.tortazoLabel10.Size = new System.Drawing.Size(22, 13);
            this.tortazoLabel10.TabIndex = 4;
            this.tortazoLabel10.Text = "";
            this.tortazoLabel10.Visible = false;
            // 
            // tortazoLabel3
            // 
            this.tortazoLabel3.Location = new System.Drawing.Point(12, 98);
            this.tortazoLabel3.Name = "tortazoLabel3";
            this.tortazoLabel3.Size = new System.Drawing.Size(59, 13);
            this.tortazoLabel3.TabIndex = 2;
            this.tortazoLabel3.Text = "";
            this.tortazoLabel3.Visible = false;
            // 
            // textEdit_SprzedawcaKraj
            // 
            this.textEdit_SprzedawcaKraj.Location = new System.Drawing.Point(103, 118);
            this.textEdit_SprzedawcaKraj.Margin = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.textEdit_SprzedawcaKraj.Name = "textEdit_SprzedawcaKraj";
            this.textEdit_SprzedawcaKraj.Properties.MaxLength = 200;
            this.textEdit_SprzedawcaKraj.Size = new System.Drawing.Size(165, 20);
            this.textEdit_SprzedawcaKraj.TabIndex = 5;
            this.textEdit_SprzedawcaKraj.Visible = false;
            // 
            // textEdit_SprzedawcaKod
            // 
            this.textEdit_SprzedawcaKod.Location = new System.Drawing.Point(103, 95);
            this.textEdit_SprzedawcaKod.Margin = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.textEdit_SprzedawcaKod.Name = "textEdit_SprzedawcaKod";
            this.textEdit_SprzedawcaKod.Properties.MaxLength = 50;
            this.textEdit_SprzedawcaKod.Size = new System.Drawing.Size(276, 20);
            this.textEdit_SprzedawcaKod.TabIndex = 3;
            this.textEdit_SprzedawcaKod.Visible = false;
            // 
            // tortazoLabel6
            // 
            this.tortazoLabel6.Location = new System.Drawing.Point(276, 121);
            this.tortazoLabel6.Name = "tortazoLabel6";
            this.tortazoLabel6.Size = new System.Drawing.Size(11, 13);
            this.tortazoLabel6.TabIndex = 6;
            this.tortazoLabel6.Text = "";
            this.tortazoLabel6.Visible = false;
            // 
            // tortazoLabel7
            // 
            this.tortazoLabel7.Location = new System.Drawing.Point(12, 144);
            this.tortazoLabel7.Name = "tortazoLabel7";
            this.tortazoLabel7.Size = new System.Drawing.Size(41, 13);
            this.tortazoLabel7.TabIndex = 12;
            this.tortazoLabel7.Text = "";
            this.tortazoLabel7.Visible = false;
            // 
            // comboBoxEdit_SprzedawcaUlica
            // 
            this.comboBoxEdit_SprzedawcaUlica.Location = new System.Drawing.Point(103, 141);
            this.comboBoxEdit_SprzedawcaUlica.Margin = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.comboBoxEdit_SprzedawcaUlica.Name = "comboBoxEdit_SprzedawcaUlica";
            this.comboBoxEdit_SprzedawcaUlica.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit_SprzedawcaUlica.Properties.DropDownItemHeight = 20;
            this.comboBoxEdit_SprzedawcaUlica.Properties.DropDownRows = 10;
            this.comboBoxEdit_SprzedawcaUlica.Properties.MaxLength = 50;
            this.comboBoxEdit_SprzedawcaUlica.Size = new System.Drawing.Size(276, 20);
            this.comboBoxEdit_SprzedawcaUlica.TabIndex = 13;
            this.comboBoxEdit_SprzedawcaUlica.Visible = false;
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.textEdit_NabywcaGln);
            this.groupControl2.Controls.Add(this.tortazoLabel4);
            this.groupControl2.Controls.Add(this.textEdit_PzNabywcaGLN);
            this.groupControl2.Controls.Add(this.tortazoLabel5);
            this.groupControl2.Controls.Add(this.textEdit_NabywcaMiasto);
            this.groupControl2.Controls.Add(this.tortazoLabel12);
            this.groupControl2.Controls.Add(this.textEdit_NabywcaNIP);
            this.groupControl2.Controls.Add(this.tortazoLabel11);
            this.groupControl2.Controls.Add(this.tortazoLabel15);
            this.groupControl2.Controls.Add(this.textEdit_NabywcaKraj);
            this.groupControl2.Controls.Add(this.textEdit_NabywcaKod);
            this.groupControl2.Controls.Add(this.tortazoLabel16);
            this.groupControl2.Controls.Add(this.tortazoLabel17);
            this.groupControl2.Controls.Add(this.comboBoxEdit_NabywcaUlica);
            this.groupControl2.Location = new System.Drawing.Point(402, 113);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(384, 175);
            this.groupControl2.TabIndex = 33;
            this.groupControl2.Text = "";
            // 
            // textEdit_NabywcaGln
            // 
            this.textEdit_NabywcaGln.Location = new System.Drawing.Point(103, 49);
            this.textEdit_NabywcaGln.Margin = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.textEdit_NabywcaGln.Name = "textEdit_NabywcaGln";
            this.textEdit_NabywcaGln.Properties.MaxLength = 50;
            this.textEdit_NabywcaGln.Properties.ReadOnly = true;
            this.textEdit_NabywcaGln.Size = new System.Drawing.Size(276, 20);
            this.textEdit_NabywcaGln.TabIndex = 18;
            // 
            // tortazoLabel4
            // 
            this.tortazoLabel4.Location = new System.Drawing.Point(12, 52);
            this.tortazoLabel4.Name = "tortazoLabel4";
            this.tortazoLabel4.Size = new System.Drawing.Size(28, 13);
            this.tortazoLabel4.TabIndex = 17;
            this.tortazoLabel4.Text = "";
            // 
            // textEdit_PzNabywcaGLN
            // 
            this.textEdit_PzNabywcaGLN.Location = new System.Drawing.Point(103, 26);
            this.textEdit_PzNabywcaGLN.Margin = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.textEdit_PzNabywcaGLN.Name = "textEdit_PzNabywcaGLN";
            this.textEdit_PzNabywcaGLN.Properties.MaxLength = 50;
            this.textEdit_PzNabywcaGLN.Size = new System.Drawing.Size(276, 20);
            this.textEdit_PzNabywcaGLN.TabIndex = 16;
            // 
            // tortazoLabel5
            // 
            this.tortazoLabel5.Location = new System.Drawing.Point(12, 29);
            this.tortazoLabel5.Name = "tortazoLabel5";
            this.tortazoLabel5.Size = new System.Drawing.Size(53, 13);
            this.tortazoLabel5.TabIndex = 15;
            this.tortazoLabel5.Text = "";
            // 
            // textEdit_NabywcaMiasto
            // 
            this.textEdit_NabywcaMiasto.Location = new System.Drawing.Point(103, 72);
            this.textEdit_NabywcaMiasto.Margin = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.textEdit_NabywcaMiasto.Name = "textEdit_NabywcaMiasto";
            this.textEdit_NabywcaMiasto.Properties.MaxLength = 50;
            this.textEdit_NabywcaMiasto.Size = new System.Drawing.Size(276, 20);
            this.textEdit_NabywcaMiasto.TabIndex = 1;
            this.textEdit_NabywcaMiasto.Visible = false;
            // 
            // tortazoLabel12
            // 
            this.tortazoLabel12.Location = new System.Drawing.Point(12, 75);
            this.tortazoLabel12.Name = "tortazoLabel12";
            this.tortazoLabel12.Size = new System.Drawing.Size(67, 13);
            this.tortazoLabel12.TabIndex = 0;
            this.tortazoLabel12.Text = "";
            this.tortazoLabel12.Visible = false;
            // 
            // textEdit_NabywcaNIP
            // 
            this.textEdit_NabywcaNIP.Location = new System.Drawing.Point(294, 118);
            this.textEdit_NabywcaNIP.Margin = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.textEdit_NabywcaNIP.Name = "textEdit_NabywcaNIP";
            this.textEdit_NabywcaNIP.Properties.Appearance.Options.UseTextOptions = true;
            this.textEdit_NabywcaNIP.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.textEdit_NabywcaNIP.Properties.MaxLength = 10;
            this.textEdit_NabywcaNIP.Size = new System.Drawing.Size(85, 20);
            this.textEdit_NabywcaNIP.TabIndex = 7;
            this.textEdit_NabywcaNIP.Visible = false;
            // 
            // tortazoLabel11
            // 
            this.tortazoLabel11.Location = new System.Drawing.Point(12, 121);
            this.tortazoLabel11.Name = "tortazoLabel11";
            this.tortazoLabel11.Size = new System.Drawing.Size(22, 13);
            this.tortazoLabel11.TabIndex = 4;
            this.tortazoLabel11.Text = "";
            this.tortazoLabel11.Visible = false;
            // 
            // tortazoLabel15
            // 
            this.tortazoLabel15.Location = new System.Drawing.Point(12, 98);
            this.tortazoLabel15.Name = "tortazoLabel15";
            this.tortazoLabel15.Size = new System.Drawing.Size(59, 13);
            this.tortazoLabel15.TabIndex = 2;
            this.tortazoLabel15.Text = "";
            this.tortazoLabel15.Visible = false;
            // 
            // textEdit_NabywcaKraj
            // 
            this.textEdit_NabywcaKraj.Location = new System.Drawing.Point(103, 118);
            this.textEdit_NabywcaKraj.Margin = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.textEdit_NabywcaKraj.Name = "textEdit_NabywcaKraj";
            this.textEdit_NabywcaKraj.Properties.MaxLength = 200;
            this.textEdit_NabywcaKraj.Size = new System.Drawing.Size(165, 20);
            this.textEdit_NabywcaKraj.TabIndex = 5;
            this.textEdit_NabywcaKraj.Visible = false;
            // 
            // textEdit_NabywcaKod
            // 
            this.textEdit_NabywcaKod.Location = new System.Drawing.Point(103, 95);
            this.textEdit_NabywcaKod.Margin = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.textEdit_NabywcaKod.Name = "textEdit_NabywcaKod";
            this.textEdit_NabywcaKod.Properties.MaxLength = 50;
            this.textEdit_NabywcaKod.Size = new System.Drawing.Size(276, 20);
            this.textEdit_NabywcaKod.TabIndex = 3;
            this.textEdit_NabywcaKod.Visible = false;
            // 
            // tortazoLabel16
            // 
            this.tortazoLabel16.Location = new System.Drawing.Point(276, 121);
            this.tortazoLabel16.Name = "tortazoLabel16";
            this.tortazoLabel16.Size = new System.Drawing.Size(11, 13);
            this.tortazoLabel16.TabIndex = 6;
            this.tortazoLabel16.Text = "";
            this.tortazoLabel16.Visible = false;
            // 
            // tortazoLabel17
            // 
            this.tortazoLabel17.Location = new System.Drawing.Point(12, 144);
            this.tortazoLabel17.Name = "tortazoLabel17";
            this.tortazoLabel17.Size = new System.Drawing.Size(41, 13);
            this.tortazoLabel17.TabIndex = 12;
            this.tortazoLabel17.Text = "";
            this.tortazoLabel17.Visible = false;
            // 
            // comboBoxEdit_NabywcaUlica
            // 
            this.comboBoxEdit_NabywcaUlica.Location = new System.Drawing.Point(103, 141);
            this.comboBoxEdit_NabywcaUlica.Margin = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.comboBoxEdit_NabywcaUlica.Name = "comboBoxEdit_NabywcaUlica";
            this.comboBoxEdit_NabywcaUlica.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit_NabywcaUlica.Properties.DropDownItemHeight = 20;
            this.comboBoxEdit_NabywcaUlica.Properties.DropDownRows = 10;
            this.comboBoxEdit_NabywcaUlica.Properties.MaxLength = 50;
            this.comboBoxEdit_NabywcaUlica.Size = new System.Drawing.Size(276, 20);
            this.comboBoxEdit_NabywcaUlica.TabIndex = 13;
            this.comboBoxEdit_NabywcaUlica.Visible = false;
            // 
            // groupControl3
            // 
            this.groupControl3.Controls.Add(this.textEdit_OdbiorcaGLN);
            this.groupControl3.Controls.Add(this.tortazoLabel8);
            this.groupControl3.Controls.Add(this.textEdit_PzOdbiorcaGln);
            this.groupControl3.Controls.Add(this.tortazoLabel9);
            this.groupControl3.Controls.Add(this.textEdit_OdbiorcaMiasto);
            this.groupControl3.Controls.Add(this.tortazoLabel20);
            this.groupControl3.Controls.Add(this.textEdit_OdbiorcaNIP);
            this.groupControl3.Controls.Add(this.tortazoLabel19);
            this.groupControl3.Controls.Add(this.tortazoLabel23);
            this.groupControl3.Controls.Add(this.textEdit_OdbiorcaKraj);
            this.groupControl3.Controls.Add(this.textEdit_OdbiorcaKod);
            this.groupControl3.Controls.Add(this.tortazoLabel24);
            this.groupControl3.Controls.Add(this.tortazoLabel25);
            this.groupControl3.Controls.Add(this.comboBoxEdit_OdbiorcaUlica);
            this.groupControl3.Location = new System.Drawing.Point(12, 294);
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.Size = new System.Drawing.Size(384, 175);
            this.groupControl3.TabIndex = 34;
            this.groupControl3.Text = "";
            // 
            // textEdit_OdbiorcaGLN
            // 
            this.textEdit_OdbiorcaGLN.Location = new System.Drawing.Point(103, 49);
            this.textEdit_OdbiorcaGLN.Margin = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.textEdit_OdbiorcaGLN.Name = "textEdit_OdbiorcaGLN";
            this.textEdit_OdbiorcaGLN.Properties.MaxLength = 50;
            this.textEdit_OdbiorcaGLN.Properties.ReadOnly = true;
            this.textEdit_OdbiorcaGLN.Size = new System.Drawing.Size(276, 20);
            this.textEdit_OdbiorcaGLN.TabIndex = 18;
            // 
            // tortazoLabel8
            // 
            this.tortazoLabel8.Location = new System.Drawing.Point(12, 52);
            this.tortazoLabel8.Name = "tortazoLabel8";
            this.tortazoLabel8.Size = new System.Drawing.Size(28, 13);
            this.tortazoLabel8.TabIndex = 17;
            this.tortazoLabel8.Text = "";
            // 
            // textEdit_PzOdbiorcaGln
            // 
            this.textEdit_PzOdbiorcaGln.Location = new System.Drawing.Point(103, 26);
            this.textEdit_PzOdbiorcaGln.Margin = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.textEdit_PzOdbiorcaGln.Name = "textEdit_PzOdbiorcaGln";
            this.textEdit_PzOdbiorcaGln.Properties.MaxLength = 50;
            this.textEdit_PzOdbiorcaGln.Size = new System.Drawing.Size(276, 20);
            this.textEdit_PzOdbiorcaGln.TabIndex = 16;
            // 
            // tortazoLabel9
            // 
            this.tortazoLabel9.Location = new System.Drawing.Point(12, 29);
            this.tortazoLabel9.Name = "tortazoLabel9";
            this.tortazoLabel9.Size = new System.Drawing.Size(53, 13);
            this.tortazoLabel9.TabIndex = 15;
            this.tortazoLabel9.Text = "";
            // 
            // textEdit_OdbiorcaMiasto
            // 
            this.textEdit_OdbiorcaMiasto.Location = new System.Drawing.Point(103, 72);
            this.textEdit_OdbiorcaMiasto.Margin = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.textEdit_OdbiorcaMiasto.Name = "textEdit_OdbiorcaMiasto";
            this.textEdit_OdbiorcaMiasto.Properties.MaxLength = 50;
            this.textEdit_OdbiorcaMiasto.Size = new System.Drawing.Size(276, 20);
            this.textEdit_OdbiorcaMiasto.TabIndex = 1;
            this.textEdit_OdbiorcaMiasto.Visible = false;
            // 
            // tortazoLabel20
            // 
            this.tortazoLabel20.Location = new System.Drawing.Point(12, 75);
            this.tortazoLabel20.Name = "tortazoLabel20";
            this.tortazoLabel20.Size = new System.Drawing.Size(67, 13);
            this.tortazoLabel20.TabIndex = 0;
            this.tortazoLabel20.Text = "";
            this.tortazoLabel20.Visible = false;
            // 
            // textEdit_OdbiorcaNIP
            // 
            this.textEdit_OdbiorcaNIP.Location = new System.Drawing.Point(294, 118);
            this.textEdit_OdbiorcaNIP.Margin = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.textEdit_OdbiorcaNIP.Name = "textEdit_OdbiorcaNIP";
            this.textEdit_OdbiorcaNIP.Properties.Appearance.Options.UseTextOptions = true;
            this.textEdit_OdbiorcaNIP.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.textEdit_OdbiorcaNIP.Properties.MaxLength = 10;
            this.textEdit_OdbiorcaNIP.Size = new System.Drawing.Size(85, 20);
            this.textEdit_OdbiorcaNIP.TabIndex = 7;
            this.textEdit_OdbiorcaNIP.Visible = false;
            // 
            // tortazoLabel19
            // 
            this.tortazoLabel19.Location = new System.Drawing.Point(12, 121);
            this.tortazoLabel19.Name = "tortazoLabel19";
            this.tortazoLabel19.Size = new System.Drawing.Size(22, 13);
            this.tortazoLabel19.TabIndex = 4;
            this.tortazoLabel19.Text = "";
            this.tortazoLabel19.Visible = false;
            // 
            // tortazoLabel23
            // 
            this.tortazoLabel23.Location = new System.Drawing.Point(12, 98);
            this.tortazoLabel23.Name = "tortazoLabel23";
            this.tortazoLabel23.Size = new System.Drawing.Size(59, 13);
            this.tortazoLabel23.TabIndex = 2;
            this.tortazoLabel23.Text = "";
            this.tortazoLabel23.Visible = false;
            // 
            // textEdit_OdbiorcaKraj
            // 
            this.textEdit_OdbiorcaKraj.Location = new System.Drawing.Point(103, 118);
            this.textEdit_OdbiorcaKraj.Margin = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.textEdit_OdbiorcaKraj.Name = "textEdit_OdbiorcaKraj";
            this.textEdit_OdbiorcaKraj.Properties.MaxLength = 200;
            this.textEdit_OdbiorcaKraj.Size = new System.Drawing.Size(165, 20);
            this.textEdit_OdbiorcaKraj.TabIndex = 5;
            this.textEdit_OdbiorcaKraj.Visible = false;
            // 
            // textEdit_OdbiorcaKod
            // 
            this.textEdit_OdbiorcaKod.Location = new System.Drawing.Point(103, 95);
            this.textEdit_OdbiorcaKod.Margin = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.textEdit_OdbiorcaKod.Name = "textEdit_OdbiorcaKod";
            this.textEdit_OdbiorcaKod.Properties.MaxLength = 50;
            this.textEdit_OdbiorcaKod.Size = new System.Drawing.Size(276, 20);
            this.textEdit_OdbiorcaKod.TabIndex = 3;
            this.textEdit_OdbiorcaKod.Visible = false;
            // 
            // tortazoLabel24
            // 
            this.tortazoLabel24.Location = new System.Drawing.Point(276, 121);
            this.tortazoLabel24.Name = "tortazoLabel24";
            this.tortazoLabel24.Size = new System.Drawing.Size(11, 13);
            this.tortazoLabel24.TabIndex = 6;
            this.tortazoLabel24.Text = "";
            this.tortazoLabel24.Visible = false;
            // 
            // tortazoLabel25
            // 
            this.tortazoLabel25.Location = new System.Drawing.Point(12, 144);
            this.tortazoLabel25.Name = "tortazoLabel25";
            this.tortazoLabel25.Size = new System.Drawing.Size(41, 13);
            this.tortazoLabel25.TabIndex = 12;
            this.tortazoLabel25.Text = "";
            this.tortazoLabel25.Visible = false;
            // 
            // comboBoxEdit_OdbiorcaUlica
            // 
            this.comboBoxEdit_OdbiorcaUlica.Location = new System.Drawing.Point(103, 141);
            this.comboBoxEdit_OdbiorcaUlica.Margin = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.comboBoxEdit_OdbiorcaUlica.Name = "comboBoxEdit_OdbiorcaUlica";
            this.comboBoxEdit_OdbiorcaUlica.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit_OdbiorcaUlica.Properties.DropDownItemHeight = 20;
            this.comboBoxEdit_OdbiorcaUlica.Properties.DropDownRows = 10;
            this.comboBoxEdit_OdbiorcaUlica.Properties.MaxLength = 50;
            this.comboBoxEdit_OdbiorcaUlica.Size = new System.Drawing.Size(276, 20);
            this.comboBoxEdit_OdbiorcaUlica.TabIndex = 13;
            this.comboBoxEdit_OdbiorcaUlica.Visible = false;
            // 
            // tortazoLabel26
            // 
            this.tortazoLabel26.Location = new System.Drawing.Point(12, 75);
            this.tortazoLabel26.Name = "tortazoLabel26";
            this.tortazoLabel26.Size = new System.Drawing.Size(67, 13);
            this.tortazoLabel26.TabIndex = 0;
            this.tortazoLabel26.Text = "";
            this.tortazoLabel26.Visible = false;
            // 
            // FEksportDoEDI
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.obroRel_Anuluj;
            this.ClientSize = new System.Drawing.Size(798, 514);
            this.Controls.Add(this.groupControl3);
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.obroRel_Eksportuj);
            this.Controls.Add(this.obroRel_Anuluj);
            this.Controls.Add(this.tortazoHeader1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MinimumSize = new System.Drawing.Size(814, 553);
            this.Name = "FEksportDoEDI";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "";
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SprzedawcaGLN.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_PzSprzedawcaGLN.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SprzedwacaMiasto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SprzedawcaNIP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SprzedawcaKraj.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SprzedawcaKod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_SprzedawcaUlica.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_NabywcaGln.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_PzNabywcaGLN.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_NabywcaMiasto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_NabywcaNIP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_NabywcaKraj.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_NabywcaKod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_NabywcaUlica.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
            this.groupControl3.ResumeLayout(false);
            this.groupControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_OdbiorcaGLN.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_PzOdbiorcaGln.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_OdbiorcaMiasto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_OdbiorcaNIP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_OdbiorcaKraj.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_OdbiorcaKod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_OdbiorcaUlica.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
