/*
 * Shows a grid of purchase documents held in KSeF, with a side panel of links to edit, delete,
 * import, export and schema-check them. Each action reads the selected row's id from the grid,
 * loads the stored document through KSeFDokumentZakupu and, for most actions, refreshes the grid
 * afterwards. Rights from the current user profile decide which links start enabled and are
 * checked again when edit, delete, import and export run. Every refresh goes through one routine
 * driven by shared flags: a pending row id to find, a request for a full refresh, and a readiness
 * flag set in OnLoad. Import parses an FA2 XML file, shows it in the editor, and on OK saves the
 * purchase invoice, a PZ, KW documents and the linked KSeF record, in that order.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using Registry;
using System.IO;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using DevExpress.Images;

using BaseClasses;
using BaseClasses.Enums;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Functional;
using CommonClasses;
using CommonClasses.Interfaces;
using CommonControls;
using DatabaseLibraries;
using DatabaseLibraries.DatabaseObjectProvider.DokumentyKSeF;
using FormMain.Dialogi;
using DokumentyKSeF;
using DokumentyKSeF.Common;
using DokumentyKSeF.V2;
using Dalbeno.Ksef.DocumentModel.Models;
using Dalbeno.Ksef.DocumentModel.Models.Fa1v10e;
using FormEditCommon.Helpers;
using FormEditCommon.KSeF;
using DocumentManager;
using Dalbeno.Ksef.DocumentModel.DocumentModel;

using FakturaFa2 = Dalbeno.Ksef.DocumentModel.Models.Fa2v10e.Faktura;

namespace FormMain.Tabs.Ksiegowanie
{
    /// <summary>
    /// Lista dokumentów zakupu przechowywanych w KSeF.
    /// </summary>
    public class FKSeFDokumentyZakupu : TableNestedableForm, INestedableForm, DocumentManager.Interfaces.INestedableDocument
    {
        /// <summary>
        /// Set together with _idDokumentuDoZnalezienia; while true, the next grid refresh only
        /// locates that row and clears this flag.
        /// </summary>
        private bool _doZnalezienia;
        /// <summary>
        /// False until OnLoad runs. RefreshData does nothing while it is false, so an activation
        /// that arrives before the form has loaded causes no data reload.
        /// </summary>
        private bool _czyGotowyDoWczytywaniaParametrow;
        /// <summary>
        /// Set by CommandRefresh and cleared only in the full-refresh branch of
        /// OdswiezenieGridaPoZmianieFiltrow.
        /// </summary>
        private bool _wymaganePelneOdswiezenie;
        /// <summary>
        /// Id of the row to select on the next refresh; it is read only while _doZnalezienia is
        /// true.
        /// </summary>
        private int _idDokumentuDoZnalezienia;

        /// <summary>
        /// Dispose releases this container only when it is non-null.
        /// </summary>
        private IContainer components = null;
        private TortazoNavigableDataGridControl _navTortazoDataGridControl;
        private DevExpress.Utils.ImageCollection _imageCollection;
        private FinePanel _finePanel;
        private TortazoLinkLabelIcon _Eksportuj;
        private TortazoLinkLabelIcon _linkLabelNowyDokument;
        private TortazoLinkLabelIcon _UtworzKorektę;
        private TortazoLinkLabelIcon _linkLabelUsunDokument;
        private TortazoLinkLabelIcon _linkLabelEdytujDokument;
        private TortazoLinkLabelIcon _Importuj;
        private TortazoLinkLabelIcon _WalidujSchemat;

        /// <summary>
        /// Grid data source and the path through which deletes reach the database. It is created
        /// once per form and assigned as NavigableSource in the constructor.
        /// </summary>
        private readonly NavBDKSeFDokumentyZakupu navBDKSeFDokumentyZakupu = new NavBDKSeFDokumentyZakupu();

        public FKSeFDokumentyZakupu()
        {
            // Must come first, because every later step uses the grid and the links created there.
            InitializeComponent();

            //  Ustawiamy dokument.
            this.Guid = new Guid(GuidContainer.FKSeFDokumentyZakupu);

            //  Tworzymy kolumny na gridzie.
            CreateColumns();
            
            //  Przypinamy komendy do guzików.
            BindCommands(_navTortazoDataGridControl);

            //  Ustawiamy źródło danych grida.
            _navTortazoDataGridControl.NavigableSource = navBDKSeFDokumentyZakupu;

            _navTortazoDataGridControl.GridView.OptionsBehavior.AllowIncrementalSearch = true;

            //  Wyłączamy portionowanie.
            _navTortazoDataGridControl.DisablePortioning();

            //  Wstępna konfiguracja dostępu do komend.
            HasAccessToCommandNew = CCommonSettings.CurrentUserProfile.HasAccessTo(BlokadyOpcje.KSeFDokumentZakupu.BlokadaNowego);
            // These rights are read once, at construction; CommandEdit and CommandDelete ask the
            // profile again each time they run.
            HasAccessToCommandEdit = CCommonSettings.CurrentUserProfile.HasAccessTo(BlokadyOpcje.KSeFDokumentZakupu.BlokadaEdycji);
            HasAccessToCommandDelete = CCommonSettings.CurrentUserProfile.HasAccessTo(BlokadyOpcje.KSeFDokumentZakupu.BlokadaUsuwania);

            _UtworzKorektę.Enabled = false;
            _linkLabelNowyDokument.Enabled = false;
            // Export and import are enabled only for users who have access to them.
            _Eksportuj.Enabled = CCommonSettings.CurrentUserProfile.HasAccessTo(BlokadyOpcje.KSeFDokumentZakupu.BlokadaEksportu);
            _Importuj.Enabled = CCommonSettings.CurrentUserProfile.HasAccessTo(BlokadyOpcje.KSeFDokumentZakupu.BlokadaImportu);
        }

        /// <summary>
        /// Goes through the base class command rather than a direct call, and CommandEdit still
        /// checks edit rights on its own.
        /// </summary>
        private void _linkLabelEdytujDokument_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            RunCommandEdit();
        }

        private void _linkLabelUsunDokument_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            RunCommandDelete();
        }

        private void _linkLabelNowyDokument_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The current row id is remembered so the grid returns to this record after the
            // refresh.
            _idDokumentuDoZnalezienia = _navTortazoDataGridControl.CurrentRowId;
            _doZnalezienia = true;

            UtworzNowyDokument();

            // Because _doZnalezienia was set above, this refresh only locates the remembered row
            // through FindPortionWithRowId and does not reload from the first portion.
            RunCommandRefresh();
        }

        private void _WalidujSchemat_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The flag set here affects the next refresh, not this one, because WalidujSchemat
            // never refreshes the grid itself.
            _idDokumentuDoZnalezienia = _navTortazoDataGridControl.CurrentRowId;
            _doZnalezienia = true;

            WalidujSchemat();
        }

        private void _Importuj_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Access is checked again at click time, not only when the link was enabled in the
            // constructor.
            if (CCommonSettings.CurrentUserProfile.HasAccessTo(BlokadyOpcje.KSeFDokumentZakupu.BlokadaImportu))
                ImportujZWersjiXML();
        }

        private void _UtworzKorektę_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            _idDokumentuDoZnalezienia = _navTortazoDataGridControl.CurrentRowId;
            _doZnalezienia = true;

            UtworzKorektę();

            RunCommandRefresh();
        }

        private void _Eksportuj_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (CCommonSettings.CurrentUserProfile.HasAccessTo(BlokadyOpcje.KSeFDokumentZakupu.BlokadaEksportu))
                EksportujDoWersjiXML();
        }
        
        protected override void OnLoad(EventArgs e)
        {
            // The base load runs before the flag is set, so any RefreshData call made during
            // base.OnLoad is still ignored.
            base.OnLoad(e);

            _czyGotowyDoWczytywaniaParametrow = true;
        }
        
        protected override void CommandDelete(int id)
        {
            // The rights check is repeated here because this command can also be reached from the
            // grid, not only from the link.
            if (!CCommonSettings.CurrentUserProfile.HasAccessTo(BlokadyOpcje.KSeFDokumentZakupu.BlokadaUsuwania))
                return;

            using (var form = new FUsuwanieDokumentu("dokument KSeF zakupu", includeDeleteOptions: false, false))
                if (form.ShowDialog() == DialogResult.Yes)
                {
                    // The row is removed before the history entry and the refresh, so the
                    // refreshed grid no longer lists it.
                    navBDKSeFDokumentyZakupu.UsunDokument(id);

                    // History is recorded only after a confirmed delete, keyed by the removed id.
                    AuditorHolder.Auditor.SaveHistory(id, KSeFDokmentyZakupu.IdOperacji, HistoryOfChangesOperation.Delete);

                    RunCommandRefresh();
                }
        }

        protected override void CommandEdit(int id)
        {
            if (!CCommonSettings.CurrentUserProfile.HasAccessTo(BlokadyOpcje.KSeFDokumentZakupu.BlokadaEdycji))
                return;

            // The document is read again from storage by id rather than taken from the grid row,
            // so the version check below sees the stored XML version.
            var dok = KSeFDokumentZakupu.WczytajDokument(id);

            string wersja = dok.Dokument.WersjaXML;
            // Only FA2 documents can be edited; any other version throws.
            if (wersja == KSeFStrukturaWersje.FA2)
            {
                using (var frm = new FEdycjaDokumentuKSeFv2())
                {
                    frm.WczytajKSeFDokumentZakupu(dok, true);
                    frm.ShowDialog();
                }
            }
            else
            {
                throw new ApplicationException("Błąd wewnętrzny programu. Próba uruchomienia edycji z XML o wersji " + dok.Dokument.WersjaXML);
            }

            // The grid is refreshed whatever result the editor dialog returns.
            RunCommandRefresh();
        }

        protected override void CommandRefresh()
        {
            // A pending row search still takes priority over this flag inside the refresh routine,
            // so the flag can stay set for a later call.
            _wymaganePelneOdswiezenie = true;

            OdswiezenieGridaPoZmianieFiltrow();
        }

        private void UtworzNowyDokument()
        {
            int i = _navTortazoDataGridControl.CurrentRowIndex;
        }

        private void ImportujZWersjiXML()
        {
            // No filter is set on the dialog; whether the chosen file can be used is decided by
            // the version recognizer below.
            var dialog = new OpenFileDialog();

            if (dialog.ShowDialog() == DialogResult.OK)
            {
                // The whole file is read as one string, which is passed both to version
                // recognition and to FA2 parsing.
                var contents = File.ReadAllText(dialog.FileName);

                var version = new KSeFXmlVersionRecognizer().GetVersion(contents);

                // Only FA2 is imported; any other version gets a warning, and the grid is
                // refreshed in either case.
                if (version == KSeFStructureVersion.FA2)
                    ImportujZWersjiFA2(contents);
                else
                    DH.ShowWarning("Brak możliwości importu pliku. Nieznana wersja.");

                RunCommandRefresh();
            }
        }

        private void ImportujZWersjiFA2(string xmlContents)
        {
            // This single parsed invoice feeds every later step, so the invoice, PZ and KW
            // documents are all built from the same file content the editor was given.
            var xmlDokument = Document<FakturaFa2>.FromXml(xmlContents, false);

            var importer = new KSeFv2Importer();
            // This KSeF record is what the editor shows. It is saved last, after its link fields
            // have been filled from the stored invoice.
            var ksef = importer.CreateKSeFDokumentZakupu(xmlDokument);

            using (var form = new FEdycjaDokumentuKSeFv2())
            {
                // The import shows its own notification once everything is saved, so the editor's
                // new-document popup is switched off.
                form.ShowNewDocumentPopupNotification = false;
                form.WczytajKSeFDokumentZakupu(ksef, false);

                // Nothing is written unless the editor closes with OK; cancelling leaves the
                // database untouched.
                if (form.ShowDialog(this) == DialogResult.OK)
                {
                    // Built only after OK, from the KSeF record and the parsed XML together.
                    var fakturaZakupu = importer.CreateFakturaZakupu(ksef, xmlDokument);
                    // The saved invoice returned here is kept and passed on, because the PZ, the
                    // KW documents and the KSeF record below all take their link (Guid and number)
                    // from the stored invoice.
                    fakturaZakupu = DatabaseLibraries.DatabaseObjectProvider.FakturyZakupu.FakturaZakupu.ZapiszFakture(fakturaZakupu);

                    // tworzymy i zapisujemy dokument PZ
                    DatabaseLibraries.DatabaseObjectProvider.DokumentPZWZ.DokumentPZ.Zapisz(importer.CreateDokumentPZ(xmlDokument, fakturaZakupu));

                    // aktualizujemy stany żeby wyliczyć wartość kupna na podstawie PZ
                    DatabaseLibraries.Helpers.StanyMagazynu.AktualizacjaStanow();

                    // tworzymy i zapisujemy dokumenty KW
                    var dokKW = importer.CreateDokumentyKW(xmlDokument, fakturaZakupu);
                    // An empty sequence saves no KW document, and the import goes on to the KSeF
                    // record.
                    foreach (var dok in dokKW)
                    {
                        DatabaseLibraries.DatabaseObjectProvider.DokumentKPKW.DokumentKW.Zapisz(dok);
                    }

                    // wiążemy dokument KSeF z zapisaną fakturą
                    ksef.Dokument.DokumentGuid = fakturaZakupu.Dokument.Guid;
                    ksef.Dokument.DokumentNumer = fakturaZakupu.Dokument.NrDokumentu;
                    // Saved after the invoice, PZ and KW documents, so the stored record points to
                    // an invoice that has already been written.
                    KSeFDokumentZakupu.ZapiszDokument(ksef);

                    // The notification carries the invoice's document and takes the place of the
                    // editor popup that was switched off above.
                    MainFormHolder.MainFormInterface.ShowPopupNotification("Zaimportowano fakturę zakupu z KSeF.", PopupInfoType.Success, fakturaZakupu.Dokument);
                }
            }
        }

        private void WalidujSchemat()
        {
            // Nothing is validated when no row is selected.
            if (_navTortazoDataGridControl.CurrentRowIndex < 0)
                return;

            // Created before the task starts so that the continuation has this instance to hand
            // the result to.
            var formularzWalidacji = new FWalidacjaSchematuKSeF();

            // Validation runs on a background task while the dialog opens modally at once; the
            // result is handed to the dialog when the task finishes.
            TaskHelper.ThenExecuteAction(
                Task.Factory.StartNew<XmlSchemaValidationResult>(WalidujSchematDokumentu),
                this,
                wynik => formularzWalidacji.SetValidationResult(wynik),
                false);

            formularzWalidacji.ShowDialog();
        }

        /// <summary>
        /// Any failure while loading or parsing is turned into a single validation error, so the
        /// dialog always receives a result.
        /// </summary>
        private XmlSchemaValidationResult WalidujSchematDokumentu()
        {
            try
            {
                // Runs on the background task and reads CurrentRowId there, so it uses whatever
                // row is current at that moment. The stored XML is always parsed as FA2, and any
                // parse failure falls through to the catch below.
                var faktura = Document<FakturaFa2>.FromXml(KSeFDokumentZakupu.WczytajDokument(_navTortazoDataGridControl.CurrentRowId).Dokument.XML, false);
                // Declarations are collected before validation so the message simplifier can strip
                // them from the text.
                IEnumerable<XmlNamespaceDeclaration> przestrzenieNazw = faktura.Data.GetXmlNamespaceDeclarations();

                var wynik = faktura.ValidateXsd();

                // Namespace text is removed first, then the English fragments are translated. For
                // example "The element 'Faktura' in namespace 'N' has incomplete content." becomes
                // "Element 'Faktura' ma niekompletną zawartość." when N is a declared namespace.
                Func<string, string> uproscKomunikat = komunikat =>
                {
                    // A document with no namespace declarations gets only the translation step.
                    if (przestrzenieNazw != null)
                    {
                        foreach (var przestrzen in przestrzenieNazw.Select(d => d.Namespace))
                        {
                            komunikat = komunikat.Replace(przestrzen + ":", string.Empty);
                            komunikat = komunikat.Replace(" in namespace '" + przestrzen + "'", string.Empty);
                        }
                    }

                    // Plain substring replacements applied in a fixed order; any part of a message
                    // that matches none of these phrases stays in English.
                    komunikat = komunikat.Replace("The element", "Element");
                    komunikat = komunikat.Replace("has invalid child element", "zawiera nieprawidłowy element podrzędny");
                    komunikat = komunikat.Replace("List of possible elements expected:", "Oczekiwano jednego z elementów:");
                    komunikat = komunikat.Replace("has incomplete content.", "ma niekompletną zawartość.");
                    komunikat = komunikat.Replace("is invalid", "jest nieprawidłowy");
                    return komunikat;
                };

                // Messages are rewritten in place on the result's own error objects, and the same
                // result is then returned.
                foreach (var blad in wynik.Errors)
                {
                    blad.Message = uproscKomunikat(blad.Message);
                }

                return wynik;
            }
            catch (Exception ex)
            {
                // The exception and its message become the only error. For example, stored XML
                // that cannot be parsed yields a result with exactly one entry.
                return new XmlSchemaValidationResult
                {
                    Errors = new List<XmlSchemaValidationMessage>
                    {
                        new XmlSchemaValidationMessage { Exception = ex, Message = ex.Message }
                    }
                };
            }
        }

        private void UtworzKorektę()
        {
            int i = _navTortazoDataGridControl.CurrentRowIndex;
        }

        private void EksportujDoWersjiXML()
        {
            //  Pobieranie dokumentu z gridka.
            if (_navTortazoDataGridControl.CurrentRowIndex < 0)
                return;
            // The id is read only after the index check, so nothing is loaded when no row is
            // selected.
            KSeFDokumentZakupu ksefDokumentZakupu = KSeFDokumentZakupu.WczytajDokument(_navTortazoDataGridControl.CurrentRowId);

            // The dialog opens in the last export folder.
            string katalog = RegistryHelper.GetString(Dictionary.KSeF.DokumentZakupu.NajnowszyKatalog, Environment.GetFolderPath(Environment.SpecialFolder.Personal));

            // The suggested name is "Faktura_" followed by the document number, with characters
            // not allowed in paths replaced by an empty string.
            using (var dialog = new SaveFileDialog()
            {
                AddExtension = false,
                DefaultExt   = Faktura.XmlExtension,
                Filter       = $"Faktura XML (*{Faktura.XmlExtension}) | *{Faktura.XmlExtension}",
                InitialDirectory = katalog,
                FileName         = StringHelper.ReplaceInvalidPathChars(string.Format("Faktura_{0}", ksefDokumentZakupu.Dokument.DokumentNumer), ""),
            })
            {
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    var sciezka = dialog.FileName;
                    // AddExtension is off, so the extension is appended here when the chosen name
                    // does not already end with it.
                    if (!sciezka.ToUpperInvariant().EndsWith(Faktura.XmlExtension))
                        sciezka = dialog.FileName + Faktura.XmlExtension;

                    // The stored XML is parsed and serialized again, so the file holds the model's
                    // output rather than the raw stored text.
                    var xml = Document<FakturaFa2>.FromXml(ksefDokumentZakupu.Dokument.XML, false).ToXml();

                    // Writes to the adjusted path, which differs from dialog.FileName whenever the
                    // extension was appended above.
                    File.WriteAllText(sciezka, xml);

                    // The folder is remembered for the next export; without a stored value the
                    // dialog starts in the user's Personal folder.
                    RegistryHelper.SetString(Dictionary.KSeF.DokumentZakupu.NajnowszyKatalog, Path.GetDirectoryName(dialog.FileName));
                }
            }
        }

        private void CreateColumns()
        {
            // Layout is suspended while the helper adds columns, so the form lays itself out once,
            // after every column exists.
            SuspendLayout();

            GridColumnHelper.UtworzKolumnyDlaKSeFDokumentowZakupu(_navTortazoDataGridControl);

            ResumeLayout();
        }
        
        /// <summary>
        /// Odświeżenie pełne/częściowe danych na gridzie.
        /// </summary>
        private void OdswiezenieGridaPoZmianieFiltrow()
        {
            // Returning here leaves both flags set, so the next refresh still honours them.
            if (CCommonSettings.DisableDataRefresh) return;

            try
            {
                this.Cursor = Cursors.WaitCursor;

                // A pending row search takes precedence over both other branches and is cleared
                // before searching, so it runs once. Handlers that set it and then call
                // RunCommandRefresh end up here, not in a full refresh.
                if (_doZnalezienia)
                {
                    _doZnalezienia = false;
                    // Unlike the plain path below, this branch does not reload from the first
                    // portion before it searches.
                    _navTortazoDataGridControl.FindPortionWithRowId(_idDokumentuDoZnalezienia);
                    return;
                }

                // The full-refresh flag is cleared only in this branch, so while portioning is off
                // it stays set and the fallback below runs instead.
                if (_wymaganePelneOdswiezenie && _navTortazoDataGridControl.IsPortioningEnabled)
                {
                    _wymaganePelneOdswiezenie = false;
                    _navTortazoDataGridControl.RefreshData();
                    return;
                }

                //  Zwykłe odświeżanie z zachowaniem bieżącego wiersza.
                int currentID = _navTortazoDataGridControl.CurrentRowId;
                // The current row id is read before reloading from the first portion so the same
                // record can be selected again afterwards.
                _navTortazoDataGridControl.FirstPortion(-1);
                // Selects the row by the id captured before the reload, so the same record stays
                // current even if its position changed.
                _navTortazoDataGridControl.FindRow(currentID);
            }
            finally
            {
                // Runs on every exit, including the early returns above, so the wait cursor never
                // stays on.
                this.Cursor = Cursors.Default;
            }
        }

        #region Implementacja INestedableDocument

        /// <summary>
        /// Colour and text alignment that the hosting document manager reads for this tab.
        /// </summary>
        public Color Tint => Color.DodgerBlue;
        public DocumentTextAlignment TextAlignment => DocumentTextAlignment.Unaligned;

        public void DocumentInitialized()
        {
            // Grid settings are loaded when the host initializes the document, not in the
            // constructor.
            LoadSettings();
        }

        public void DocumentActivated()
        {
            // Each activation calls RefreshData without a parameter, which takes the plain refresh
            // unless a row search or a full refresh is already pending.
            RefreshData();
        }

        public void DocumentClosed()
        {
        }

        public void DocumentClosing(DocumentClosingEventArgs args)
        {
        }

        public void DocumentDeactivated()
        {
        }

        public void LoadSettings()
        {
            _navTortazoDataGridControl.LoadSettings();
            // XLSX export is switched on after the saved grid settings have been applied.
            _navTortazoDataGridControl.EnableExportToXlsx();
        }

        public void RefreshData(object parameters = null)
        {
            // Calls made before OnLoad are ignored. An int parameter is the id of the row to
            // select after the refresh.
            if (_czyGotowyDoWczytywaniaParametrow)
            {
                // A value of any other type, or null, is ignored, and the grid refreshes without a
                // row search. For example, RefreshData(42) selects the row with id 42 afterwards.
                if (parameters is int)
                {
                    _idDokumentuDoZnalezienia = (int)parameters;
                    _doZnalezienia = true;
                }

                OdswiezenieGridaPoZmianieFiltrow();
            }
        }

        public void SaveSettings()
        {
            // Counterpart of LoadSettings; it stores the grid's current layout settings.
            _navTortazoDataGridControl.SaveSettings();
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer setup. The grid is added before the panel, so the panel docks to the left first
        /// and the Fill grid takes the remaining width. The links dock to the top in reverse order
        /// of addition, so the last one added, edit, sits at the top, matching their Location
        /// values. Images 5 and 6 have only key names set here and come from the resource
        /// ImageStream.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FKSeFDokumentyZakupu));
            _imageCollection = new DevExpress.Utils.ImageCollection();
            _navTortazoDataGridControl = new TortazoNavigableDataGridControl();
            _finePanel = new FinePanel();
            _Eksportuj = new TortazoLinkLabelIcon();
            _Importuj = new TortazoLinkLabelIcon();
            _WalidujSchemat = new TortazoLinkLabelIcon();
            _linkLabelNowyDokument = new TortazoLinkLabelIcon();
            _UtworzKorektę = new TortazoLinkLabelIcon();
            _linkLabelUsunDokument = new TortazoLinkLabelIcon();
            _linkLabelEdytujDokument = new TortazoLinkLabelIcon();
            ((ISupportInitialize)_imageCollection).BeginInit();
            ((ISupportInitialize)_navTortazoDataGridControl).BeginInit();
            _finePanel.SuspendLayout();
            SuspendLayout();
            // 
            // _imageCollection
            // 
            _imageCollection.ImageStream = (DevExpress.Utils.ImageCollectionStreamer)resources.GetObject("_imageCollection.ImageStream");
            _imageCollection.InsertGalleryImage("new_16x16.png", "images/actions/new_16x16.png", ImageResourceCache.Default.GetImage("images/actions/new_16x16.png"), 0);
            _imageCollection.Images.SetKeyName(0, "new_16x16.png");
            _imageCollection.InsertGalleryImage("edit_16x16.png", "images/edit/edit_16x16.png", ImageResourceCache.Default.GetImage("images/edit/edit_16x16.png"), 1);
            _imageCollection.Images.SetKeyName(1, "edit_16x16.png");
            _imageCollection.InsertGalleryImage("delete_16x16.png", "images/edit/delete_16x16.png", ImageResourceCache.Default.GetImage("images/edit/delete_16x16.png"), 2);
            _imageCollection.Images.SetKeyName(2, "delete_16x16.png");
            _imageCollection.InsertGalleryImage("refresh_16x16.png", "images/actions/refresh_16x16.png", ImageResourceCache.Default.GetImage("images/actions/refresh_16x16.png"), 3);
            _imageCollection.Images.SetKeyName(3, "refresh_16x16.png");
            _imageCollection.InsertGalleryImage("print_16x16.png", "images/print/print_16x16.png", ImageResourceCache.Default.GetImage("images/print/print_16x16.png"), 4);
            _imageCollection.Images.SetKeyName(4, "print_16x16.png");
            _imageCollection.Images.SetKeyName(5, "dokument_nowy.png");
            _imageCollection.Images.SetKeyName(6, "dokument_korekta.png");
            _imageCollection.InsertGalleryImage("copy_16x16.png", "images/edit/copy_16x16.png", ImageResourceCache.Default.GetImage("images/edit/copy_16x16.png"), 7);
            _imageCollection.Images.SetKeyName(7, "copy_16x16.png");
            _imageCollection.InsertGalleryImage("exporttoxml_16x16.png", "images/export/exporttoxml_16x16.png", ImageResourceCache.Default.GetImage("images/export/exporttoxml_16x16.png"), 8);
            _imageCollection.Images.SetKeyName(8, "exporttoxml_16x16.png");
            _imageCollection.InsertGalleryImage("apply_16x16.png", "images/actions/apply_16x16.png", ImageResourceCache.Default.GetImage("images/actions/apply_16x16.png"), 9);
            _imageCollection.Images.SetKeyName(9, "apply_16x16.png");
            _imageCollection.InsertGalleryImage("open_16x16.png", "images/actions/open_16x16.png", ImageResourceCache.Default.GetImage("images/actions/open_16x16.png"), 10);
            _imageCollection.Images.SetKeyName(10, "open_16x16.png");
            _imageCollection.InsertGalleryImage("save_16x16.png", "images/save/save_16x16.png", ImageResourceCache.Default.GetImage("images/save/save_16x16.png"), 11);
            _imageCollection.Images.SetKeyName(11, "save_16x16.png");
            _imageCollection.InsertGalleryImage("download_16x16.png", "images/actions/download_16x16.png", ImageResourceCache.Default.GetImage("images/actions/download_16x16.png"), 12);
            _imageCollection.Images.SetKeyName(12, "download_16x16.png");
            // 
            // _navTortazoDataGridControl
            // 
            _navTortazoDataGridControl.Dock = DockStyle.Fill;
            _navTortazoDataGridControl.Location = new Point(215, 0);
            _navTortazoDataGridControl.Name = "_navTortazoDataGridControl";
            _navTortazoDataGridControl.Size = new Size(685, 400);
            _navTortazoDataGridControl.TabIndex = 31;
            // 
            // _finePanel
            // 
            _finePanel.BorderColor = Color.FromArgb(127, 157, 185);
            _finePanel.BorderMargin = 8;
            _finePanel.ButtonVisible = false;
            _finePanel.Controls.Add(_Eksportuj);
            _finePanel.Controls.Add(_Importuj);
            _finePanel.Controls.Add(_WalidujSchemat);
            _finePanel.Controls.Add(_linkLabelNowyDokument);
            _finePanel.Controls.Add(_UtworzKorektę);
            _finePanel.Controls.Add(_linkLabelUsunDokument);
            _finePanel.Controls.Add(_linkLabelEdytujDokument);
            _finePanel.Dock = DockStyle.Left;
            _finePanel.HeaderText = string.Empty;
            _finePanel.HeaderVisible = false;
            _finePanel.Location = new Point(0, 0);
            _finePanel.Name = "_finePanel";
            _finePanel.Padding = new Padding(8, 8, 0, 0);
            _finePanel.PanelType = EFinePanelType.Navigation;
            _finePanel.Size = new Size(215, 400);
            _finePanel.TabIndex = 32;
            // 
            // _Eksportuj
            // 
            _Eksportuj.Dock = DockStyle.Top;
            _Eksportuj.IconMargin = 0;
            _Eksportuj.ImageCollection = _imageCollection;
            _Eksportuj.ImageIndex = 8;
            _Eksportuj.ImageList = null;
            _Eksportuj.LinkMargin = 6;
            _Eksportuj.LinkText = "Eksportuj do pliku XML";
            _Eksportuj.Location = new Point(8, 174);
            _Eksportuj.Name = "_Eksportuj";
            _Eksportuj.Size = new Size(207, 23);
            _Eksportuj.TabIndex = 22;
            _Eksportuj.LinkClicked += new LinkLabelLinkClickedEventHandler(_Eksportuj_LinkClicked);
            // 
            // _Importuj
            // 
            _Importuj.Dock = DockStyle.Top;
            _Importuj.IconMargin = 0;
            _Importuj.ImageCollection = _imageCollection;
            _Importuj.ImageIndex = 12;
            _Importuj.ImageList = null;
            _Importuj.LinkMargin = 6;
            _Importuj.LinkText = "Importuj z pliku XML";
            _Importuj.Location = new Point(8, 144);
            _Importuj.Name = "_Importuj";
            _Importuj.Size = new Size(207, 30);
            _Importuj.TabIndex = 24;
            _Importuj.LinkClicked += new LinkLabelLinkClickedEventHandler(_Importuj_LinkClicked);
            // 
            // _WalidujSchemat
            // 
            _WalidujSchemat.Dock = DockStyle.Top;
            _WalidujSchemat.IconMargin = 0;
            _WalidujSchemat.ImageCollection = _imageCollection;
            _WalidujSchemat.ImageIndex = 9;
            _WalidujSchemat.ImageList = null;
            _WalidujSchemat.LinkMargin = 6;
            _WalidujSchemat.LinkText = "Sprawdź zgodność ze schematem";
            _WalidujSchemat.Location = new Point(8, 114);
            _WalidujSchemat.Name = "_WalidujSchemat";
            _WalidujSchemat.Size = new Size(207, 30);
            _WalidujSchemat.TabIndex = 25;
            _WalidujSchemat.LinkClicked += new LinkLabelLinkClickedEventHandler(_WalidujSchemat_LinkClicked);
            // 
            // _linkLabelNowyDokument
            // 
            _linkLabelNowyDokument.Dock = DockStyle.Top;
            _linkLabelNowyDokument.IconMargin = 2;
            _linkLabelNowyDokument.ImageCollection = _imageCollection;
            _linkLabelNowyDokument.ImageIndex = 5;
            _linkLabelNowyDokument.ImageList = null;
            _linkLabelNowyDokument.LinkMargin = 6;
            _linkLabelNowyDokument.LinkText = "Utwórz nowy dokument";
            _linkLabelNowyDokument.Location = new Point(8, 84);
            _linkLabelNowyDokument.Name = "_linkLabelNowyDokument";
            _linkLabelNowyDokument.Size = new Size(207, 30);
            _linkLabelNowyDokument.TabIndex = 14;
            _linkLabelNowyDokument.LinkClicked += new LinkLabelLinkClickedEventHandler(_linkLabelNowyDokument_LinkClicked);
            // 
            // _UtworzKorektę
            // 
            _UtworzKorektę.Dock = DockStyle.Top;
            _UtworzKorektę.IconMargin = 2;
            _UtworzKorektę.ImageCollection = _imageCollection;
            _UtworzKorektę.ImageIndex = 6;
            _UtworzKorektę.ImageList = null;
            _UtworzKorektę.LinkMargin = 6;
            _UtworzKorektę.LinkText = "Utwórz korektę";
            _UtworzKorektę.Location = new Point(8, 61);
            _UtworzKorektę.Name = "_UtworzKorektę";
            _UtworzKorektę.Size = new Size(207, 23);
            _UtworzKorektę.TabIndex = 13;
            _UtworzKorektę.LinkClicked += new LinkLabelLinkClickedEventHandler(_UtworzKorektę_LinkClicked);
            // 
            // _linkLabelUsunDokument
            // 
            _linkLabelUsunDokument.Dock = DockStyle.Top;
            _linkLabelUsunDokument.IconMargin = 0;
            _linkLabelUsunDokument.ImageCollection = _imageCollection;
            _linkLabelUsunDokument.ImageIndex = 2;
            _linkLabelUsunDokument.ImageList = null;
            _linkLabelUsunDokument.LinkMargin = 6;
            _linkLabelUsunDokument.LinkText = "Usuń dokument";
            _linkLabelUsunDokument.Location = new Point(8, 31);
            _linkLabelUsunDokument.Name = "_linkLabelUsunDokument";
            _linkLabelUsunDokument.Size = new Size(207, 30);
            _linkLabelUsunDokument.TabIndex = 4;
            _linkLabelUsunDokument.LinkClicked += new LinkLabelLinkClickedEventHandler(_linkLabelUsunDokument_LinkClicked);
            // 
            // _linkLabelEdytujDokument
            // 
            _linkLabelEdytujDokument.Dock = DockStyle.Top;
            _linkLabelEdytujDokument.IconMargin = 0;
            _linkLabelEdytujDokument.ImageCollection = _imageCollection;
            _linkLabelEdytujDokument.ImageIndex = 1;
            _linkLabelEdytujDokument.ImageList = null;
            _linkLabelEdytujDokument.LinkMargin = 6;
            _linkLabelEdytujDokument.LinkText = "Edytuj dokument";
            _linkLabelEdytujDokument.Location = new Point(8, 8);
            _linkLabelEdytujDokument.Name = "_linkLabelEdytujDokument";
            _linkLabelEdytujDokument.Size = new Size(207, 23);
            _linkLabelEdytujDokument.TabIndex = 3;
            _linkLabelEdytujDokument.LinkClicked += new LinkLabelLinkClickedEventHandler(_linkLabelEdytujDokument_LinkClicked);
            // 
            // FKSeFDokumentyZakupu
            // 
            Appearance.BackColor = Color.White;
            Appearance.Options.UseBackColor = true;
            Appearance.Options.UseFont = true;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(900, 400);
            Controls.Add(_navTortazoDataGridControl);
            Controls.Add(_finePanel);
            Name = "FKSeFDokumentyZakupu";
            Text = "Dokumenty zakupu KSeF";
            ((ISupportInitialize)_imageCollection).EndInit();
            ((ISupportInitialize)_navTortazoDataGridControl).EndInit();
            _finePanel.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
