/*
 * Lets the user edit document numbering counters, kept per company and numbering line and then per
 * document name, and edit the list of numbering lines. The constructor loads the document names,
 * the lines, the kasa and magazyn choices and two independent copies of the counters: a working
 * copy that the controls read and write, and an untouched opening snapshot. Every combo change
 * first copies the controls back into the working copy under the old key, then switches key and
 * shows the new counters. Closing stores the visible edits, validates lines and formats, compares
 * working copy, snapshot and a fresh read, then writes counters, settings and lines.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Entities;
using BaseClasses.Interfaces.Functional;
using BaseClasses.Models;
using DatabaseLibraries.DatabaseObjectProvider.NumeryDokumentow;

namespace DialogsMenu
{
    /// <summary>
    /// The result reported to the caller stays Cancel unless Closing finishes a confirmed save,
    /// which sets OK. The working dictionary, the line collection and the active company, line,
    /// kasa and magazyn together decide which counters the controls show at any moment.
    /// </summary>
    public class FUstawieniaNumeracji : BaseClasses.FBaseForm
    {
        /// <summary>
        /// The result of comparing the edits, the opening state and the current database state.
        /// </summary>
        private enum WynikPorownania
        {
            /// <summary>
            /// The edits equal the opening snapshot, so nothing is written; this result wins even
            /// when the database changed in the meantime.
            /// </summary>
            BezZmian = 0,
            /// <summary>
            /// The database no longer matches the opening snapshot, so the counters are left as
            /// others saved them; settings and lines are still written.
            /// </summary>
            ZmienioneWBazie = 1,
            /// <summary>
            /// The edits differ from the opening snapshot and the database still matches it, so
            /// ZapiszNumeracje writes the edits.
            /// </summary>
            DoZapisu = 2
        }

        /// <summary>
        /// ID of the kasa whose counters the receipt and payment controls show. It stays 0 until
        /// the kasa combo first fires, and the store and show methods test for a value above 0
        /// before touching per-kasa entries.
        /// </summary>
        private int _aktywnaKasa;
        /// <summary>
        /// ID of the magazyn whose counters the warehouse controls show. It is 0 until the magazyn
        /// combo first fires, and the same above-0 test guards every per-magazyn lookup.
        /// </summary>
        private int _aktywnyMagazyn;
        /// <summary>
        /// Company half of the current key. It is 0 only before the company combo first fires;
        /// after that the handler maps the shared entry 0 to 1, so it is at least 1.
        /// </summary>
        private int _aktywnyPodmiot;
        /// <summary>
        /// Settings store read for the two sharing flags in WczytajUstawienia and written back in
        /// ZapiszUstawienia.
        /// </summary>
        private IUstawienia _ustawienia;
        /// <summary>
        /// Kept so Dispose can release the resolved instance; it is set to null after release, so a
        /// second Dispose skips it.
        /// </summary>
        private BaseClasses.DependencyResolver.Resolvable<IUstawienia> _ustawieniaResolvable;
        /// <summary>
        /// True while the company combo holds the shared entry. It limits the duplicate check and
        /// the counter write to company 1 keys.
        /// </summary>
        private bool _wspolnaNumeracjaPodmiotow;
        /// <summary>
        /// Chooses between the single unsuffixed receipt and payment pair and one pair per kasa
        /// when showing, storing, checking and writing kasa counters.
        /// </summary>
        private bool _wspolnaNumeracjaKas;
        /// <summary>
        /// Set only by the two buttons, so Closing can tell a button close from the window X or
        /// Escape and skip its question.
        /// </summary>
        private bool _zamknietoPrzyciskiem;
        /// <summary>
        /// Read by Closing to decide whether to store, check and write. The save button and any
        /// answer to the question other than No or Cancel set it to true.
        /// </summary>
        private bool _zapisz;

        /// <summary>
        /// The main line is active until the line combo says otherwise.
        /// </summary>
        private System.Guid _aktywnaLiniaNumeracji = BaseClasses.Consts.Numeracja.LINIA_GLOWNA;

        /// <summary>
        /// The opening snapshot, never edited, used to detect changes by others.
        /// </summary>
        private System.Collections.Generic.Dictionary<BaseClasses.Models.KluczNumeracji, System.Collections.Generic.Dictionary<string,
        DatabaseLibraries.DatabaseObjectProvider.NumeryDokumentow.CNumerDokumentu>> _bazoweNumeryDokumentow =
             new System.Collections.Generic.Dictionary<BaseClasses.Models.KluczNumeracji, System.Collections.Generic.Dictionary<string,
             DatabaseLibraries.DatabaseObjectProvider.NumeryDokumentow.CNumerDokumentu>>();

        /// <summary>
        /// Working copy per company and line, then per document name. Controls read from and write
        /// to it.
        /// </summary>
        private System.Collections.Generic.Dictionary<BaseClasses.Models.KluczNumeracji, System.Collections.Generic.Dictionary<string,
        DatabaseLibraries.DatabaseObjectProvider.NumeryDokumentow.CNumerDokumentu>> _edytowaneNumeryDokumentow =
             new System.Collections.Generic.Dictionary<BaseClasses.Models.KluczNumeracji, System.Collections.Generic.Dictionary<string,
             DatabaseLibraries.DatabaseObjectProvider.NumeryDokumentow.CNumerDokumentu>>();

        /// <summary>
        /// The grid is bound to this collection, and the line combo is rebuilt from it.
        /// </summary>
        private readonly System.Collections.ObjectModel.ObservableCollection<DatabaseLibraries.DatabaseObjectProvider.NumeryDokumentow.CLiniaNumeracji> _liniaNumeracji =
            new System.Collections.ObjectModel.ObservableCollection<DatabaseLibraries.DatabaseObjectProvider.NumeryDokumentow.CLiniaNumeracji>();

        /// <summary>
        /// Saved lines removed in this session wait here, flagged Usuniety, until ZapiszUstawienia
        /// writes them.
        /// </summary>
        private readonly System.Collections.Generic.List<DatabaseLibraries.DatabaseObjectProvider.NumeryDokumentow.CLiniaNumeracji> _liniaNumeracjiDoUsuniecia =
            new System.Collections.Generic.List<DatabaseLibraries.DatabaseObjectProvider.NumeryDokumentow.CLiniaNumeracji>();

        /// <summary>
        /// Each name here gets one entry under every company and line key when the dictionaries are
        /// loaded or a line is added, and its order is the insertion order that OpisNumeracji
        /// walks.
        /// </summary>
        private System.Collections.Generic.List<string> _wszystkieDokumenty = new System.Collections.Generic.List<string>();

        /// <summary>
        /// The order matters. Documents and lines are needed before counters are read, and settings
        /// must be read before WypelnijPodmioty sets checkEdit1. The combo values set at the end
        /// fire their change handlers, which read the dictionaries, so they come last.
        /// </summary>
        public FUstawieniaNumeracji()
        {
            // Designer controls are created here, and every following line sets properties on
            // them, so this must run first.
            InitializeComponent();
            // The resolved handle owns the settings instance used for the whole dialog.
            _ustawieniaResolvable = BaseClasses.DependencyResolver.DependencyContainer.Resolve<IUstawienia>();
            // The instance is kept for the dialog's lifetime. The resolvable is released in
            // Dispose.
            _ustawienia = _ustawieniaResolvable.Instance;
            // Neither flag is set until a button is pressed, so a close by the window X goes
            // through the save question.
            _zapisz = false;
            _zamknietoPrzyciskiem = false;
            // The default result is Cancel, and it only becomes OK after a confirmed save in
            // Closing.
            DialogResult = DialogResult.Cancel;
            // Kasa mode marks the receipt and payment controls as per-kasa counters.
            tortazoSimpleNrRKPrzychod.NumeracjaKasy = true;
            tortazoSimpleNrRKRozchod.NumeracjaKasy = true;
            // These four warehouse controls count per magazyn; the fifth warehouse control is not
            // marked, matching its unsuffixed document name.
            tortazoSimpleNrKasy.NumeracjaMagazynu = true;
            tortazoNumeracjaDokumentu1.NumeracjaMagazynu = true;
            tortazoNumeracjaDokumentu2.NumeracjaMagazynu = true;
            tortazoNumeracjaDokumentu3.NumeracjaMagazynu = true;
            // The document list must exist before WczytajUstawienia, because every load and every
            // new line iterate it to create entries.
            PrzygotujListeDokumentow();
            // Lines are loaded into the bound collection before WypelnijLinieNumeracji builds the
            // line combo from it.
            WczytajLinieNumeracji();
            // The kasa and magazyn combos are filled before the selections at the end of the
            // constructor fire their handlers.
            WypelnijKasy();
            WypelnijMagazyny();
            // The line combo items must exist before the final line selection can pick the main
            // line.
            WypelnijLinieNumeracji();
            // Reads both sharing flags and fills the working copy and the snapshot, each from its
            // own database read.
            WczytajUstawienia();
            // Builds the company combo and sets the kasa check box from the flag just read.
            WypelnijPodmioty();
            if (_wspolnaNumeracjaPodmiotow)
            {
                // Value 0 selects the shared-numbering item. Otherwise the first company is selected.
                imageComboBoxEdit4.EditValue = 0;
            }
            else
            {
                // Selecting the first company item, after the shared-numbering item, fires the
                // company handler.
                imageComboBoxEdit4.SelectedIndex = 1;
            }
            if (_wspolnaNumeracjaKas)
            {
                // With shared kasa numbering, the kasa with ID 1 is selected.
                imageComboBoxEdit5.EditValue = 1;
            }
            else
            {
                // Selecting the first kasa fires its handler, which shows its counters.
                imageComboBoxEdit5.SelectedIndex = 0;
            }
            // Selecting the first magazyn fires its handler, which shows its counters.
            imageComboBoxEdit6.SelectedIndex = 0;
            // Selecting the main line fires the handler, which shows the counters for the chosen
            // company and line.
            imageComboBoxEdit7.EditValue = BaseClasses.Consts.Numeracja.LINIA_GLOWNA;
        }

        /// <summary>
        /// The company and line pair under which all displayed counters are stored.
        /// </summary>
        private KluczNumeracji AktualnyKlucz()
        {
            // Each call builds a new key object; lookups with it find the entries stored under a
            // key with the same company and line.
            return new KluczNumeracji(_aktywnyPodmiot, _aktywnaLiniaNumeracji);
        }

        /// <summary>
        /// This button closes without saving and without the question asked in Closing.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // Clearing the save flag makes Closing skip both the question and the save.
            _zapisz = false;
            _zamknietoPrzyciskiem = true;
            // Cancel is set again here, even if Closing had earlier reached its end.
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Save path: the flags tell Closing to skip the question and go straight to storing,
        /// validating and writing.
        /// </summary>
        private void btnZapisz_Click(object sender, EventArgs e)
        {
            // Close triggers Closing, which performs the checks and the save.
            _zapisz = true;
            _zamknietoPrzyciskiem = true;
            // If a check in Closing cancels, the dialog stays open with both flags still set, so a
            // later close by the window X skips the question and runs the save path again.
            Close();
        }

        /// <summary>
        /// Toggling shared kasa numbering re-displays the kasa counters from the other set of keys.
        /// Edits still in the controls are not stored first.
        /// </summary>
        private void checkEditNtoryczna_CheckedChanged(object sender, EventArgs e)
        {
            // The field follows the check box before anything reads it, since PokazNumeracjeKasy
            // picks the document names from it.
            _wspolnaNumeracjaKas = checkEdit1.Checked;
            // Under shared numbering the kasa choice no longer changes which pair is shown, so the
            // combo is disabled.
            imageComboBoxEdit5.Enabled = !_wspolnaNumeracjaKas;
            // During construction WypelnijPodmioty can fire this before any company or kasa is
            // selected, and the guard in PokazNumeracjeKasy then leaves the controls alone.
            PokazNumeracjeKasy(AktualnyKlucz(), _aktywnaKasa);
        }

        /// <summary>
        /// Closing without a button (the window X or Escape) asks whether to save. No closes
        /// without saving, Cancel keeps the dialog open, and any other answer saves as if the save
        /// button had been pressed.
        /// </summary>
        private void FUstawieniaNumeracji_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // A button close has already decided whether to save, so only other closes are asked.
            if (!_zamknietoPrzyciskiem)
            {
                DialogResult odpowiedz = DH.ShowQuestion(global::h.a(75224072));
                // No leaves DialogResult at Cancel and lets the form close with nothing stored.
                if (odpowiedz == DialogResult.No)
                {
                    return;
                }
                // Cancel on the question means the user wants to stay in the dialog.
                if (odpowiedz == DialogResult.Cancel)
                {
                    // Cancelling the event keeps the dialog open with all edits still in the
                    // controls and the working copy.
                    e.Cancel = true;
                    return;
                }
                // Yes, or any answer other than No and Cancel, falls through to the save path
                // below.
                _zapisz = true;
            }
            // Every step below can still cancel the close; the order is store, line check, format
            // check, compare and write, settings, then the OK result.
            if (_zapisz)
            {
                // The controls hold edits for the current company and line that have not yet been
                // copied back into the dictionary. They must be stored before any check or
                // comparison reads the dictionary.
                ZapamietajNumeracje(AktualnyKlucz());
                // Two lines with the same Znacznik are refused outright. Duplicate document
                // formats below only ask for confirmation.
                if (_liniaNumeracji.GroupBy(l => l.Znacznik).Count() != _liniaNumeracji.Count)
                {
                    // The line tab is opened so the user sees the conflicting Znaczniki.
                    xtraTabControl1.SelectedTabPage = xtraTabPage2;
                    // For lines with Znaczniki A, B and A there are two groups for three lines, so
                    // the counts differ and this error is shown; cancelling keeps the edits so a
                    // Znacznik can be corrected and saved again.
                    DH.ShowError(global::h.a(75180234));
                    e.Cancel = true;
                    return;
                }
                // The list collects one message per document and company where two or more lines
                // share a format.
                List<string> duplikaty = new List<string>();
                // Both skip flags are true, so per-kasa and per-magazyn names are left out of this
                // check.
                SprawdzDuplikatyFormatow(duplikaty, true, true);
                // An empty list means no repeated formats, and saving goes on without a question.
                if (ListChecks.HasItems(duplikaty))
                {
                    // The messages are joined into one text that is appended to the question.
                    string lista = string.Join(global::h.a(75180289), duplikaty);
                    // Yes accepts the repeated formats and continues; No cancels the close and
                    // keeps the dialog open.
                    if (DH.ShowYesNoQuestion(global::h.a(75180312) + lista) == DialogResult.No)
                    {
                        e.Cancel = true;
                        return;
                    }
                }
                // Counters are written before the line list is saved in ZapiszUstawienia.
                WynikPorownania wynik = PorownajZBaza();
                if (wynik == WynikPorownania.DoZapisu)
                {
                    // Only this result writes counters to the database.
                    ZapiszNumeracje();
                }
                else if (wynik == WynikPorownania.ZmienioneWBazie)
                {
                    // The status bar message and the info box both report that the counters were
                    // not written.
                    CommonClasses.MainFormHolder.MainFormInterface.ShowStatusMessage(global::h.a(75180790));
                    // The edits are not written in this case, but the line list and settings below
                    // are still saved.
                    DH.ShowInfo(global::h.a(75180919));
                }
                // The form is hidden before the settings and lines are written, so those writes
                // run with the dialog already off screen.
                Visible = false;
                // Deleted and current lines are written here even when the counters were not, for
                // example after a database conflict.
                ZapiszUstawienia();
                // This flag is set to 1 after every confirmed save, whether or not counters were
                // actually written.
                DatabaseLibraries.UstawieniaHelper.SetInt(global::h.a(75215654), 1);
                // OK tells the caller that a save ran; the close then proceeds because nothing in
                // this path sets Cancel afterwards.
                DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// Escape goes through Closing as a close without a button, so the save question is asked.
        /// </summary>
        private void FUstawieniaNumeracji_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Escape is handled here; other keys are left to the controls.
            if (e.KeyCode == Keys.Escape)
            {
                // Close is used rather than setting a result, so the usual closing path applies.
                Close();
            }
        }

        /// <summary>
        /// Stores, switches and shows in that order, so edits for the outgoing company stay under
        /// the outgoing company's key.
        /// </summary>
        private void imageComboBoxEdit4_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Item value 0 is the shared-numbering entry added by WypelnijPodmioty. It maps to
            // company 1 below, because all shared counters are kept under company 1.
            _wspolnaNumeracjaPodmiotow = DataGettingHelper.ToInt(imageComboBoxEdit4.EditValue) == 0;
            // This is skipped on the first selection, when no company is active yet and the
            // controls hold nothing to store.
            if (_aktywnyPodmiot > 0)
            {
                // The key here still names the outgoing company, because _aktywnyPodmiot has not
                // been updated yet.
                ZapamietajNumeracje(AktualnyKlucz());
            }
            // Example: choosing company 3 makes the key company 3 with the current line, while
            // choosing the shared entry, value 0, is turned into company 1 just below.
            _aktywnyPodmiot = DataGettingHelper.ToInt(imageComboBoxEdit4.EditValue);
            if (_aktywnyPodmiot == 0)
            {
                // Company 0 cannot be a key, so shared numbering edits company 1.
                _aktywnyPodmiot = 1;
            }
            // Shows every counter for the new key, including the current kasa and magazyn ones.
            PokazNumeracje(AktualnyKlucz());
        }

        /// <summary>
        /// Runs on every line change, including the main-line selection at the end of the
        /// constructor and the switch to the main line after a removal.
        /// </summary>
        private void imageComboBoxEdit7_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The outgoing line's edits are stored under the old key before the key changes.
            // Reversing these steps would store them under the new line.
            ZapamietajNumeracje(AktualnyKlucz());
            // A null or unreadable value gives whatever ToGuid returns for its default.
            _aktywnaLiniaNumeracji = DataGettingHelper.ToGuid(imageComboBoxEdit7.EditValue, null);
            // The new line's counters for the current company replace the values in all controls.
            PokazNumeracje(AktualnyKlucz());
        }

        /// <summary>
        /// Kasa counters are stored and shown under the current company and line key.
        /// </summary>
        private void imageCmbBoxKasyEwidencji_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Kasa 0 means none has been chosen yet, so there is nothing to store.
            if (_aktywnaKasa > 0)
            {
                // Stores the outgoing kasa's pair before _aktywnaKasa changes, so the old ID is
                // still the suffix in the document names.
                ZapamietajNumeracjeKasy(AktualnyKlucz(), _aktywnaKasa);
            }
            // The new ID becomes the suffix for the per-kasa names; for example kasa 2 selects the
            // two base names followed by 2.
            _aktywnaKasa = DataGettingHelper.ToInt(imageComboBoxEdit5.EditValue);
            // A null or unreadable value becomes 0, and then nothing is shown.
            PokazNumeracjeKasy(AktualnyKlucz(), _aktywnaKasa);
        }

        /// <summary>
        /// Magazyn counters are stored and shown under the current company and line key.
        /// </summary>
        private void imageComboBoxMagazynEwidencji_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Magazyn 0 means none has been chosen yet, so there is nothing to store.
            if (_aktywnyMagazyn > 0)
            {
                // Stores the outgoing magazyn's controls before _aktywnyMagazyn changes, so the
                // old ID is still the suffix.
                ZapamietajNumeracjeMagazynu(AktualnyKlucz(), _aktywnyMagazyn);
            }
            // A null or unreadable value becomes 0, and then nothing is shown.
            _aktywnyMagazyn = DataGettingHelper.ToInt(imageComboBoxEdit6.EditValue);
            // For magazyn 5 the four per-magazyn controls show the base names followed by 5, and
            // the fifth control its unsuffixed entry.
            PokazNumeracjeMagazynu(AktualnyKlucz(), _aktywnyMagazyn);
        }

        /// <summary>
        /// Adds a line only in memory; it reaches the database when Closing calls ZapiszUstawienia,
        /// and its counters only if the comparison in Closing allows writing.
        /// </summary>
        private void btnDodajLinie_Click(object sender, EventArgs e)
        {
            // LP, name and Znacznik are derived from the count before Add. With three lines, the
            // new one gets LP 4 and the number 4 in its name and Znacznik.
            CLiniaNumeracji linia = new CLiniaNumeracji
            {
                LP = _liniaNumeracji.Count + 1,
                Nazwa = string.Format(global::h.a(75181022), _liniaNumeracji.Count + 1),
                Znacznik = string.Format(global::h.a(75180964), _liniaNumeracji.Count + 1)
            };
            // The collection is bound to the grid, so the new row appears there at once.
            _liniaNumeracji.Add(linia);
            // Company 1 is always included. Shared numbering reads and writes only the keys with
            // company 1, even when no company with that ID exists.
            List<int> podmioty = DatabaseLibraries.DatabaseObjectProvider.Cache.DatabaseCache.Cache.Podmioty
                .Select(p => ((IdentifiableEntity)p).ID)
                .Union(new[] { 1 })
                .Distinct()
                .ToList();
            // Each cached company, plus company 1, gets a dictionary of counters for the new line.
            foreach (int idPodmiotu in podmioty)
            {
                // A fresh dictionary per company, so companies never share counter objects.
                Dictionary<string, CNumerDokumentu> numery = new Dictionary<string, CNumerDokumentu>();
                foreach (string dokument in _wszystkieDokumenty)
                {
                    // A new line starts each counter at 0, which the control shows as next number
                    // 1. The yearly reset is on and the monthly and daily resets are off. The
                    // year, month and day-of-year counters start from today.
                    CNumerDokumentu numer = new CNumerDokumentu
                    {
                        IdPodmiotu = idPodmiotu,
                        GuidLiniiNumeracji = linia.Guid,
                        Format = DomyslnyFormat(dokument),
                        Dokument = dokument,
                        NrGlowny = 0,
                        NrMiesiac = DateTime.Today.Month,
                        NrRok = DateTime.Today.Year,
                        NrDzien = DateTime.Today.DayOfYear,
                        OdPoczatkuMiesiac = false,
                        OdPoczatkuRok = true,
                        OdPoczatkuDzien = false,
                        RozpocznijOd = 1
                    };
                    // Each name in _wszystkieDokumenty is added once here; a repeated name would
                    // make Add throw.
                    numery.Add(dokument, numer);
                }
                // The key pairs the company with the Guid that the new line object carries, the
                // same Guid used in each counter above.
                KluczNumeracji klucz = new KluczNumeracji(idPodmiotu, linia.Guid);
                // Every company gets a full set of documents for the new line. PokazNumeracje and
                // the duplicate check index the dictionary without checking first.
                _edytowaneNumeryDokumentow.Add(klucz, numery);
            }
            // The new row is focused with the name cell in edit mode, so the user can rename it at
            // once.
            gridView1.FocusedRowHandle = _liniaNumeracji.Count - 1;
            // The focused row is the last one; the new line has the highest LP and the grid sorts
            // by LP, so it is the new row.
            gridView1.FocusedColumn = gridColNazwa;
            gridControlLiniaNum.Focus();
            gridView1.ShowEditor();
            // Rebuilds the line combo so the new line can be selected; a later rename goes through
            // CellValueChanged, which rebuilds it again.
            WypelnijLinieNumeracji();
        }

        /// <summary>
        /// Removing a line takes it out of the collection but leaves its entries in the working
        /// dictionary.
        /// </summary>
        private void btnUsunLinie_Click(object sender, EventArgs e)
        {
            // GetRow returns the object behind the focused handle, and the as-cast gives null when
            // there is none.
            CLiniaNumeracji linia = gridView1.GetRow(gridView1.FocusedRowHandle) as CLiniaNumeracji;
            if (linia == null)
            {
                // Nothing happens without a focused line.
                return;
            }
            // The main line can never be removed. Other code falls back to it when a line
            // disappears.
            if (linia.Guid == BaseClasses.Consts.Numeracja.LINIA_GLOWNA)
            {
                DH.ShowInfo(global::h.a(75180985));
                return;
            }
            // Removal from the bound collection also takes the row out of the grid.
            _liniaNumeracji.Remove(linia);
            // A line without an ID was never saved, so dropping it from the list is enough. A
            // saved line is kept, marked Usuniety, so ZapiszUstawienia can write the deletion.
            if (linia.ID.HasValue)
            {
                // The flag set here is what ZapiszUstawienia passes to LinieNumeracji.Zapisz for
                // this line.
                linia.Usuniety = true;
                _liniaNumeracjiDoUsuniecia.Add(linia);
            }
            // LP is renumbered so it stays 1..n in list order. The grid sorts by LP, and new lines
            // take Count + 1.
            for (int i = 0; i < _liniaNumeracji.Count; i++)
            {
                // With lines at LP 1, 2 and 3 and the second removed, the remaining two become LP
                // 1 and 2.
                _liniaNumeracji[i].LP = i + 1;
            }
            // When the default line is removed, the main line becomes the default, so a default
            // always remains.
            if (linia.Domyslna)
            {
                // If the main line is missing from the list, null is passed here.
                UstawDomyslna(_liniaNumeracji.FirstOrDefault(l => l.Guid == BaseClasses.Consts.Numeracja.LINIA_GLOWNA));
            }
            // The combo is rebuilt without the removed line before the selection check below.
            WypelnijLinieNumeracji();
            // If the removed line was selected, the selection switches to the main line. That
            // fires the change handler, which stores the edits under the removed line's key, a key
            // that is never written.
            if (DataGettingHelper.ToGuid(imageComboBoxEdit7.EditValue, null) == linia.Guid)
            {
                imageComboBoxEdit7.EditValue = BaseClasses.Consts.Numeracja.LINIA_GLOWNA;
            }
        }

        /// <summary>
        /// Marks the focused line as the default; nothing happens when no row is focused.
        /// </summary>
        private void btnUstawDomyslna_Click(object sender, EventArgs e)
        {
            CLiniaNumeracji linia = gridView1.GetRow(gridView1.FocusedRowHandle) as CLiniaNumeracji;
            if (linia != null)
            {
                UstawDomyslna(linia);
            }
        }

        private void gridView1_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // Only name and Znacznik edits trigger work here; the LP and default columns are not
            // editable in the grid.
            if (e.Column == gridColNazwa)
            {
                // The line combo shows names, so it is rebuilt after a rename.
                WypelnijLinieNumeracji();
            }
            // Sample numbers include the line's Znacznik, so they are rebuilt when it is edited.
            if (e.Column == gridColZnacznik)
            {
                // Stores the controls first so their edits survive the redisplay that refreshes
                // the samples.
                ZapamietajNumeracje(AktualnyKlucz());
                PokazNumeracje(AktualnyKlucz());
            }
        }

        /// <summary>
        /// The designer container is released only on an explicit dispose, then the base form
        /// finishes its own cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The resolvable is released even when disposing is false, and only once, because it
            // is cleared to null.
            if (_ustawieniaResolvable != null)
            {
                _ustawieniaResolvable.Dispose();
                _ustawieniaResolvable = null;
            }
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Copies one control's values into a working-copy record; this and PokazWKontrolce handle
        /// the same fields in opposite directions.
        /// </summary>
        private void ZapiszZKontrolki(CommonControls.TortazoNumeracjaDokumentu kontrolka, CNumerDokumentu numer)
        {
            // The control shows the next number to be issued, while NrGlowny holds the last one
            // used, so one is subtracted here. For example, a control showing 42 stores 41.
            numer.NrGlowny = (int)kontrolka.NumerBiezacy - 1;
            // Decimal values from the control are cast to int, which drops any fractional part.
            numer.RozpocznijOd = (int)kontrolka.NumerPoczatkowy;
            numer.NrRok = kontrolka.NumBiezacyRok;
            numer.NrMiesiac = kontrolka.NumBiezacyMiesiac;
            numer.NrDzien = kontrolka.NumBiezacyDzien;
            numer.Format = kontrolka.FormatNumeru;
            numer.OdPoczatkuRok = kontrolka.OdPoczatkuRok;
            numer.OdPoczatkuMiesiac = kontrolka.OdPoczatkuMiesiac;
            numer.OdPoczatkuDzien = kontrolka.OdPoczatkuDzien;
        }

        /// <summary>
        /// Copies every edited field onto the provider's record. Dokument and IdPodmiotu are left
        /// as the record has them.
        /// </summary>
        private void KopiujNumer(CNumerDokumentu cel, CNumerDokumentu zrodlo)
        {
            // The line Guid is copied so a record supplied by DajLubUtworz for a new key carries
            // the edited line.
            cel.GuidLiniiNumeracji = zrodlo.GuidLiniiNumeracji;
            cel.NrGlowny = zrodlo.NrGlowny;
            cel.NrMiesiac = zrodlo.NrMiesiac;
            cel.NrRok = zrodlo.NrRok;
            cel.NrDzien = zrodlo.NrDzien;
            cel.RozpocznijOd = zrodlo.RozpocznijOd;
            cel.Format = zrodlo.Format;
            cel.OdPoczatkuRok = zrodlo.OdPoczatkuRok;
            cel.OdPoczatkuMiesiac = zrodlo.OdPoczatkuMiesiac;
            cel.OdPoczatkuDzien = zrodlo.OdPoczatkuDzien;
        }

        /// <summary>
        /// With shared numbering for every kasa, one unsuffixed pair of documents is used.
        /// Otherwise each kasa has its own pair, named by the base name plus the kasa ID.
        /// </summary>
        private void ZapamietajNumeracjeKasy(KluczNumeracji klucz, int idKasy)
        {
            // With shared kasa numbering the kasa ID is ignored and the unsuffixed pair is stored.
            if (_wspolnaNumeracjaKas)
            {
                ZapiszZKontrolki(tortazoSimpleNrRKPrzychod, _edytowaneNumeryDokumentow[klucz][global::h.a(75217031)]);
                ZapiszZKontrolki(tortazoSimpleNrRKRozchod, _edytowaneNumeryDokumentow[klucz][global::h.a(75217054)]);
                return;
            }
            // For kasa 3 the two entries are the base names with 3 appended, which
            // PrzygotujListeDokumentow created for every cached kasa.
            ZapiszZKontrolki(tortazoSimpleNrRKPrzychod, _edytowaneNumeryDokumentow[klucz][global::h.a(75217031) + idKasy]);
            ZapiszZKontrolki(tortazoSimpleNrRKRozchod, _edytowaneNumeryDokumentow[klucz][global::h.a(75217054) + idKasy]);
        }

        private void ZapamietajNumeracjeMagazynu(KluczNumeracji klucz, int idMagazynu)
        {
            // The four per-magazyn entries use the magazyn ID as suffix, so magazyn 2 gives the
            // four base names followed by 2.
            ZapiszZKontrolki(tortazoSimpleNrKasy, _edytowaneNumeryDokumentow[klucz][global::h.a(75205361) + idMagazynu]);
            ZapiszZKontrolki(tortazoNumeracjaDokumentu1, _edytowaneNumeryDokumentow[klucz][global::h.a(75205320) + idMagazynu]);
            ZapiszZKontrolki(tortazoNumeracjaDokumentu2, _edytowaneNumeryDokumentow[klucz][global::h.a(75205343) + idMagazynu]);
            ZapiszZKontrolki(tortazoNumeracjaDokumentu3, _edytowaneNumeryDokumentow[klucz][global::h.a(75205334) + idMagazynu]);
            // The fifth warehouse document uses a name without a magazyn suffix, so it is shared
            // across all magazyny.
            ZapiszZKontrolki(tortazoNumeracjaDokumentu4, _edytowaneNumeryDokumentow[klucz][global::h.a(75205293)]);
        }

        /// <summary>
        /// Loads one record into a control and refreshes its sample number.
        /// </summary>
        private void PokazWKontrolce(CommonControls.TortazoNumeracjaDokumentu kontrolka, CNumerDokumentu numer)
        {
            // This is the reverse of ZapiszZKontrolki. A stored NrGlowny of 41 is shown as next
            // number 42, and a fresh counter with 0 is shown as 1.
            kontrolka.NumerBiezacy = numer.NrGlowny + 1;
            // The lower bound of the next number is reset to zero each time a record is shown.
            kontrolka.NumerBiezacyMinimum = decimal.Zero;
            kontrolka.NumerPoczatkowy = numer.RozpocznijOd;
            kontrolka.NumBiezacyRok = numer.NrRok;
            kontrolka.NumBiezacyMiesiac = numer.NrMiesiac;
            kontrolka.NumBiezacyDzien = numer.NrDzien;
            kontrolka.FormatNumeru = numer.Format;
            kontrolka.OdPoczatkuRok = numer.OdPoczatkuRok;
            kontrolka.OdPoczatkuMiesiac = numer.OdPoczatkuMiesiac;
            kontrolka.OdPoczatkuDzien = numer.OdPoczatkuDzien;
            // Options are built after the fields so the sample uses the current company, line and
            // kasa or magazyn.
            kontrolka.OpcjeNumeracji = UtworzOpcjeNumeracji(numer);
            // Called last, once the format and options are in place, so the sample reflects them.
            kontrolka.AktualizujPrzyklad();
        }

        /// <summary>
        /// The kasa ID is passed only for kasa documents and the magazyn ID only for magazyn
        /// documents. A sample for any other document has neither. The ID is read from the combo as
        /// it is now, not taken from the document name.
        /// </summary>
        private OpcjeNumeracji UtworzOpcjeNumeracji(CNumerDokumentu numer)
        {
            // The kasa ID comes from the combo, which is 1 under shared numbering, as set in the
            // constructor.
            int? idKasy = null;
            // Only the receipt and payment names, with or without a kasa suffix, count as kasa
            // documents.
            if (numer.Dokument.StartsWith(global::h.a(75217031)) || numer.Dokument.StartsWith(global::h.a(75217054)))
            {
                idKasy = DataGettingHelper.ToInt(imageComboBoxEdit5.EditValue);
            }
            int? idMagazynu = null;
            // Only the four per-magazyn base names match here; the fifth warehouse document does
            // not, so its sample gets no magazyn ID.
            if (numer.Dokument.StartsWith(global::h.a(75205361)) || numer.Dokument.StartsWith(global::h.a(75205320))
                || numer.Dokument.StartsWith(global::h.a(75205343)) || numer.Dokument.StartsWith(global::h.a(75205334)))
            {
                idMagazynu = DataGettingHelper.ToInt(imageComboBoxEdit6.EditValue);
            }
            // The line's Znacznik may be null if the active line is missing from the list.
            string znacznik = _liniaNumeracji.FirstOrDefault(l => l.Guid == AktualnyKlucz().GuidLiniiNumeracji)?.Znacznik;
            // Each AktualnyKlucz call gives the same company and line, so the three calls agree.
            return OpcjeNumeracji.UtworzPrzykladowe(AktualnyKlucz().IDPodmiotu, AktualnyKlucz().GuidLiniiNumeracji, znacznik, idKasy, idMagazynu);
        }

        /// <summary>
        /// Called from PokazNumeracje and the magazyn handler; the fifth document is shown from its
        /// unsuffixed entry together with the other four.
        /// </summary>
        private void PokazNumeracjeMagazynu(KluczNumeracji klucz, int idMagazynu)
        {
            // Nothing is shown until both a company and a magazyn are chosen. The per-magazyn keys
            // need a real ID.
            if (klucz.IDPodmiotu > 0 && idMagazynu > 0)
            {
                // For magazyn 2 the lookups are the four base names followed by 2.
                PokazWKontrolce(tortazoSimpleNrKasy, _edytowaneNumeryDokumentow[klucz][global::h.a(75205361) + idMagazynu]);
                PokazWKontrolce(tortazoNumeracjaDokumentu1, _edytowaneNumeryDokumentow[klucz][global::h.a(75205320) + idMagazynu]);
                PokazWKontrolce(tortazoNumeracjaDokumentu2, _edytowaneNumeryDokumentow[klucz][global::h.a(75205343) + idMagazynu]);
                PokazWKontrolce(tortazoNumeracjaDokumentu3, _edytowaneNumeryDokumentow[klucz][global::h.a(75205334) + idMagazynu]);
                PokazWKontrolce(tortazoNumeracjaDokumentu4, _edytowaneNumeryDokumentow[klucz][global::h.a(75205293)]);
            }
        }

        private void PokazNumeracjeKasy(KluczNumeracji klucz, int idKasy)
        {
            // Nothing is shown until a kasa is chosen. The per-kasa keys need its ID even when
            // shared numbering would not use it.
            if (klucz.IDPodmiotu > 0 && idKasy > 0)
            {
                // Shared numbering shows the unsuffixed pair; the kasa ID only gates whether
                // anything is shown.
                if (_wspolnaNumeracjaKas)
                {
                    PokazWKontrolce(tortazoSimpleNrRKPrzychod, _edytowaneNumeryDokumentow[klucz][global::h.a(75217031)]);
                    PokazWKontrolce(tortazoSimpleNrRKRozchod, _edytowaneNumeryDokumentow[klucz][global::h.a(75217054)]);
                    return;
                }
                // Separate numbering shows the pair for the selected kasa, for example the base
                // names followed by 3 for kasa 3.
                PokazWKontrolce(tortazoSimpleNrRKPrzychod, _edytowaneNumeryDokumentow[klucz][global::h.a(75217031) + idKasy]);
                PokazWKontrolce(tortazoSimpleNrRKRozchod, _edytowaneNumeryDokumentow[klucz][global::h.a(75217054) + idKasy]);
            }
        }

        /// <summary>
        /// Copies every control into the working copy under the given key; callers pass the
        /// outgoing key before they switch it.
        /// </summary>
        private void ZapamietajNumeracje(KluczNumeracji klucz)
        {
            // Every control here must have a matching entry in the active key's dictionary, or the
            // indexer throws.
            ZapiszZKontrolki(tortazoSimpleNrSprzedazy, _edytowaneNumeryDokumentow[klucz][global::h.a(75216914)]);
            ZapiszZKontrolki(tortazoSimpleNrKwi, _edytowaneNumeryDokumentow[klucz][global::h.a(75217124)]);
            ZapiszZKontrolki(tortazoSimpleFakSprz, _edytowaneNumeryDokumentow[klucz][global::h.a(75217137)]);
            ZapiszZKontrolki(tortazoSimpleNrWPl, _edytowaneNumeryDokumentow[klucz][global::h.a(75217118)]);
            ZapiszZKontrolki(tortazoSimpleNrDFV, _edytowaneNumeryDokumentow[klucz][global::h.a(75217064)]);
            ZapiszZKontrolki(tortazoSimpleRK, _edytowaneNumeryDokumentow[klucz][global::h.a(75217082)]);
            // Kasa and magazyn counters are stored only when one is selected. With none selected,
            // the controls hold no values for them.
            if (_aktywnaKasa > 0)
            {
                // Kasa controls go through the same helper as the kasa handler, which chooses
                // shared or per-kasa names.
                ZapamietajNumeracjeKasy(klucz, _aktywnaKasa);
            }
            ZapiszZKontrolki(tortazoSimpleNrDok, _edytowaneNumeryDokumentow[klucz][global::h.a(75217045)]);
            ZapiszZKontrolki(tortazoSimpleNrWyd, _edytowaneNumeryDokumentow[klucz][global::h.a(75217254)]);
            ZapiszZKontrolki(tortazoSimpleNrKor1, _edytowaneNumeryDokumentow[klucz][global::h.a(75217272)]);
            ZapiszZKontrolki(tortazoSimpleNrKor0, _edytowaneNumeryDokumentow[klucz][global::h.a(75217218)]);
            ZapiszZKontrolki(tortazoSimpleFkorKor, _edytowaneNumeryDokumentow[klucz][global::h.a(75217196)]);
            if (_aktywnyMagazyn > 0)
            {
                // Magazyn controls, including the shared fifth document, are stored only while a
                // magazyn is chosen.
                ZapamietajNumeracjeMagazynu(klucz, _aktywnyMagazyn);
            }
            // The remaining documents have one counter per key, whatever kasa or magazyn is
            // selected.
            ZapiszZKontrolki(tortazoSimpleNrImport, _edytowaneNumeryDokumentow[klucz][global::h.a(75217206)]);
            ZapiszZKontrolki(tortazoSimpleNrKso, _edytowaneNumeryDokumentow[klucz][global::h.a(75217159)]);
            ZapiszZKontrolki(tortazoSimpleNrExp, _edytowaneNumeryDokumentow[klucz][global::h.a(75217178)]);
            ZapiszZKontrolki(tortazoNumeracjaDokumentu5, _edytowaneNumeryDokumentow[klucz][global::h.a(75217385)]);
            ZapiszZKontrolki(tortazoNumeracjaDokumentu9, _edytowaneNumeryDokumentow[klucz][global::h.a(75217402)]);
            ZapiszZKontrolki(tortazoNumeracjaDokumentu10, _edytowaneNumeryDokumentow[klucz][global::h.a(75217350)]);
            ZapiszZKontrolki(tortazoNumeracjaDokumentu11, _edytowaneNumeryDokumentow[klucz][global::h.a(75217363)]);
        }

        /// <summary>
        /// Shows every counter for the given key; callers store the old key's controls first.
        /// </summary>
        private void PokazNumeracje(KluczNumeracji klucz)
        {
            // The same document list, in the same order, as ZapamietajNumeracje, so showing and
            // storing stay symmetric.
            PokazWKontrolce(tortazoSimpleNrSprzedazy, _edytowaneNumeryDokumentow[klucz][global::h.a(75216914)]);
            PokazWKontrolce(tortazoSimpleNrKwi, _edytowaneNumeryDokumentow[klucz][global::h.a(75217124)]);
            PokazWKontrolce(tortazoSimpleFakSprz, _edytowaneNumeryDokumentow[klucz][global::h.a(75217137)]);
            PokazWKontrolce(tortazoSimpleNrWPl, _edytowaneNumeryDokumentow[klucz][global::h.a(75217118)]);
            PokazWKontrolce(tortazoSimpleNrDFV, _edytowaneNumeryDokumentow[klucz][global::h.a(75217064)]);
            PokazWKontrolce(tortazoSimpleRK, _edytowaneNumeryDokumentow[klucz][global::h.a(75217082)]);
            // Kasa and magazyn counters are shown through their own methods, which show nothing
            // until a kasa or magazyn is chosen.
            PokazNumeracjeKasy(klucz, _aktywnaKasa);
            PokazWKontrolce(tortazoSimpleNrDok, _edytowaneNumeryDokumentow[klucz][global::h.a(75217045)]);
            PokazWKontrolce(tortazoSimpleNrWyd, _edytowaneNumeryDokumentow[klucz][global::h.a(75217254)]);
            PokazWKontrolce(tortazoSimpleNrKor1, _edytowaneNumeryDokumentow[klucz][global::h.a(75217272)]);
            PokazWKontrolce(tortazoSimpleNrKor0, _edytowaneNumeryDokumentow[klucz][global::h.a(75217218)]);
            PokazWKontrolce(tortazoSimpleFkorKor, _edytowaneNumeryDokumentow[klucz][global::h.a(75217196)]);
            PokazNumeracjeMagazynu(klucz, _aktywnyMagazyn);
            PokazWKontrolce(tortazoSimpleNrImport, _edytowaneNumeryDokumentow[klucz][global::h.a(75217206)]);
            PokazWKontrolce(tortazoSimpleNrKso, _edytowaneNumeryDokumentow[klucz][global::h.a(75217159)]);
            PokazWKontrolce(tortazoSimpleNrExp, _edytowaneNumeryDokumentow[klucz][global::h.a(75217178)]);
            PokazWKontrolce(tortazoNumeracjaDokumentu5, _edytowaneNumeryDokumentow[klucz][global::h.a(75217385)]);
            PokazWKontrolce(tortazoNumeracjaDokumentu9, _edytowaneNumeryDokumentow[klucz][global::h.a(75217402)]);
            PokazWKontrolce(tortazoNumeracjaDokumentu10, _edytowaneNumeryDokumentow[klucz][global::h.a(75217350)]);
            PokazWKontrolce(tortazoNumeracjaDokumentu11, _edytowaneNumeryDokumentow[klucz][global::h.a(75217363)]);
        }

        /// <summary>
        /// The caller passes true for both flags, so per-kasa and per-magazyn formats are not
        /// checked on save.
        /// </summary>
        private void SprawdzDuplikatyFormatow(List<string> duplikaty, bool pominKasy, bool pominMagazyny)
        {
            // Each call pairs a document name with a readable label used only in the messages,
            // never as a dictionary key.
            SprawdzDuplikatyFormatu(global::h.a(75216914), global::h.a(75194134), duplikaty);
            SprawdzDuplikatyFormatu(global::h.a(75217124), global::h.a(75194104), duplikaty);
            SprawdzDuplikatyFormatu(global::h.a(75217137), global::h.a(75188988), duplikaty);
            SprawdzDuplikatyFormatu(global::h.a(75217118), global::h.a(75188872), duplikaty);
            SprawdzDuplikatyFormatu(global::h.a(75217064), global::h.a(75158592), duplikaty);
            SprawdzDuplikatyFormatu(global::h.a(75217082), global::h.a(75158577), duplikaty);
            // Skipped on save, because the caller passes true.
            if (!pominKasy)
            {
                if (_wspolnaNumeracjaKas)
                {
                    SprawdzDuplikatyFormatu(global::h.a(75217031), global::h.a(75158553), duplikaty);
                    SprawdzDuplikatyFormatu(global::h.a(75217054), global::h.a(75158759), duplikaty);
                }
                else
                {
                    foreach (IKasa kasa in DatabaseLibraries.DatabaseObjectProvider.Cache.DatabaseCache.Cache.Kasy)
                    {
                        // For kasa 2 the document name gets 2 appended and the label is formatted
                        // with 2, so the message names the kasa.
                        SprawdzDuplikatyFormatu(global::h.a(75217031) + kasa.Id, string.Format(global::h.a(75158773), kasa.Id), duplikaty);
                        SprawdzDuplikatyFormatu(global::h.a(75217054) + kasa.Id, string.Format(global::h.a(75158749), kasa.Id), duplikaty);
                    }
                }
            }
            SprawdzDuplikatyFormatu(global::h.a(75217045), global::h.a(75194202), duplikaty);
            SprawdzDuplikatyFormatu(global::h.a(75217254), global::h.a(75191123), duplikaty);
            SprawdzDuplikatyFormatu(global::h.a(75217272), global::h.a(75158693), duplikaty);
            SprawdzDuplikatyFormatu(global::h.a(75217218), global::h.a(75158660), duplikaty);
            SprawdzDuplikatyFormatu(global::h.a(75217196), global::h.a(75158885), duplikaty);
            if (!pominMagazyny)
            {
                // Skipped on save, because the caller passes true for magazyny as well.
                foreach (IMagazyn magazyn in DatabaseLibraries.DatabaseObjectProvider.Cache.DatabaseCache.Cache.Magazyny)
                {
                    SprawdzDuplikatyFormatu(global::h.a(75205361) + magazyn.ID, string.Format(global::h.a(75158864), magazyn.ID), duplikaty);
                    SprawdzDuplikatyFormatu(global::h.a(75205320) + magazyn.ID, string.Format(global::h.a(75158840), magazyn.ID), duplikaty);
                    SprawdzDuplikatyFormatu(global::h.a(75205343) + magazyn.ID, string.Format(global::h.a(75158784), magazyn.ID), duplikaty);
                    SprawdzDuplikatyFormatu(global::h.a(75205334) + magazyn.ID, string.Format(global::h.a(75159016), magazyn.ID), duplikaty);
                }
            }
            // The fifth warehouse document has one unsuffixed counter per key and is checked on
            // every call.
            SprawdzDuplikatyFormatu(global::h.a(75205293), global::h.a(75159024), duplikaty);
            SprawdzDuplikatyFormatu(global::h.a(75217206), global::h.a(75193674), duplikaty);
            SprawdzDuplikatyFormatu(global::h.a(75217159), global::h.a(75193428), duplikaty);
            SprawdzDuplikatyFormatu(global::h.a(75217178), global::h.a(75159006), duplikaty);
            SprawdzDuplikatyFormatu(global::h.a(75217385), global::h.a(75158957), duplikaty);
            SprawdzDuplikatyFormatu(global::h.a(75217402), global::h.a(75193466), duplikaty);
            SprawdzDuplikatyFormatu(global::h.a(75217350), global::h.a(75191230), duplikaty);
            SprawdzDuplikatyFormatu(global::h.a(75217363), global::h.a(75158974), duplikaty);
        }

        /// <summary>
        /// For each company, the formats of one document are grouped across all lines. A group with
        /// more than one line is reported, listing those lines' names. With shared numbering, only
        /// company 1 is checked, because only its keys are saved. Formats that contain the marker
        /// string are not reported.
        /// </summary>
        private void SprawdzDuplikatyFormatu(string dokument, string nazwaDokumentu, List<string> duplikaty)
        {
            // With separate numbering the companies come from the cache alone; company 1 is not
            // added here as it is in the loaders.
            List<int> podmioty;
            if (!_wspolnaNumeracjaPodmiotow)
            {
                podmioty = DatabaseLibraries.DatabaseObjectProvider.Cache.DatabaseCache.Cache.Podmioty
                    .Select(p => ((IdentifiableEntity)p).ID)
                    .ToList();
            }
            else
            {
                // Shared numbering keeps all counters under company 1.
                podmioty = new List<int> { 1 };
            }
            foreach (int idPodmiotu in podmioty)
            {
                // One item per line: its format for this document and company, plus its name for
                // the message. The indexer needs an entry for every company and line pair, which
                // the loaders and btnDodajLinie create.
                var grupy = _liniaNumeracji
                    .Select(l => new
                    {
                        Format = _edytowaneNumeryDokumentow[new KluczNumeracji(idPodmiotu, l.Guid)][dokument].Format,
                        IdPodmiotu = idPodmiotu,
                        Nazwa = l.Nazwa
                    })
                    .GroupBy(x => x.Format);
                // Example: lines A, B and C where A and C share a format and B differs give two
                // groups, and only the group of A and C is reported.
                foreach (var grupa in grupy)
                {
                    var elementy = grupa.ToList();
                    // A single line per format is fine; only repeats across lines count.
                    if (elementy.Count > 1 && !grupa.Key.Contains(global::h.a(75158960)))
                    {
                        // Names of the lines in the group are joined into one text for the
                        // message.
                        string linie = string.Join(global::h.a(75223347), elementy.Select(x => x.Nazwa));
                        // Under shared numbering the company ID is left out of the message, since
                        // only company 1 is checked.
                        if (_wspolnaNumeracjaPodmiotow)
                        {
                            duplikaty.Add(nazwaDokumentu + global::h.a(75158919) + linie);
                        }
                        else
                        {
                            // Separate numbering adds the company ID so the user can tell which
                            // company has the repeat.
                            duplikaty.Add(string.Format(global::h.a(75158942), nazwaDokumentu, idPodmiotu, linie));
                        }
                    }
                }
            }
        }

        /// <summary>
        /// This is a separate object, so edits in the dialog never change the opening snapshot or
        /// the provider's objects.
        /// </summary>
        private CNumerDokumentu KopiaNumeru(CNumerDokumentu numer)
        {
            // All twelve fields are copied, the same set OpisNumeracji writes, so a copy describes
            // itself exactly like its source.
            return new CNumerDokumentu
            {
                Dokument = numer.Dokument,
                Format = numer.Format,
                IdPodmiotu = numer.IdPodmiotu,
                GuidLiniiNumeracji = numer.GuidLiniiNumeracji,
                NrGlowny = numer.NrGlowny,
                NrMiesiac = numer.NrMiesiac,
                NrRok = numer.NrRok,
                NrDzien = numer.NrDzien,
                OdPoczatkuMiesiac = numer.OdPoczatkuMiesiac,
                OdPoczatkuRok = numer.OdPoczatkuRok,
                OdPoczatkuDzien = numer.OdPoczatkuDzien,
                RozpocznijOd = numer.RozpocznijOd
            };
        }

        /// <summary>
        /// The combo value is the kasa ID, used to build per-kasa document names.
        /// </summary>
        private void WypelnijKasy()
        {
            // Clearing first means a repeated call rebuilds the list instead of appending to it.
            imageComboBoxEdit5.Properties.Items.Clear();
            foreach (IKasa kasa in DatabaseLibraries.DatabaseObjectProvider.Cache.DatabaseCache.Cache.Kasy)
            {
                // The item value is kasa.Id, which the kasa handler reads back as the name suffix.
                imageComboBoxEdit5.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(kasa.Nazwa, kasa.Id, -1));
            }
        }

        /// <summary>
        /// The combo value is the magazyn ID, used to build per-magazyn document names.
        /// </summary>
        private void WypelnijMagazyny()
        {
            imageComboBoxEdit6.Properties.Items.Clear();
            // The foreach casts each cached magazyn to CMagazyn.
            foreach (BaseClasses.Database.CMagazyn magazyn in DatabaseLibraries.DatabaseObjectProvider.Cache.DatabaseCache.Cache.Magazyny)
            {
                // The item value is the magazyn ID, which the magazyn handler reads back as the
                // name suffix.
                imageComboBoxEdit6.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(magazyn.Nazwa, magazyn.ID, -1));
            }
        }

        /// <summary>
        /// Both dictionaries are filled from the database with independent copies. One is edited,
        /// and the other stays as the opening state for PorownajZBaza.
        /// </summary>
        private void WczytajUstawienia()
        {
            // Both flags come from settings; the company combo later overrides the company flag
            // through its handler.
            _wspolnaNumeracjaPodmiotow = _ustawienia.GetBool(global::h.a(75159137));
            _wspolnaNumeracjaKas = _ustawienia.GetBool(global::h.a(75159104));
            // The working copy is filled first and the snapshot second, each call reloading the
            // provider.
            WczytajNumeryDokumentow(_edytowaneNumeryDokumentow);
            WczytajNumeryDokumentow(_bazoweNumeryDokumentow);
        }

        /// <summary>
        /// Exact names are matched first. Per-kasa and per-magazyn names are the base name plus an
        /// ID, so they are then matched by prefix and take their base document's format. Any other
        /// name gets the generic format.
        /// </summary>
        private string DomyslnyFormat(string dokument)
        {
            // Exact names are checked before any prefix test, so every base name gets its own
            // format.
            if (dokument == global::h.a(75216914)) return global::h.a(75159078);
            if (dokument == global::h.a(75217124)) return global::h.a(75159091);
            if (dokument == global::h.a(75217137)) return global::h.a(75159040);
            if (dokument == global::h.a(75217118)) return global::h.a(75159277);
            if (dokument == global::h.a(75217064)) return global::h.a(75159289);
            if (dokument == global::h.a(75217082)) return global::h.a(75159237);
            if (dokument == global::h.a(75217031)) return global::h.a(75159250);
            if (dokument == global::h.a(75217054)) return global::h.a(75159228);
            if (dokument == global::h.a(75217045)) return global::h.a(75159174);
            if (dokument == global::h.a(75217254)) return global::h.a(75159187);
            if (dokument == global::h.a(75217272)) return global::h.a(75159423);
            if (dokument == global::h.a(75217218)) return global::h.a(75159371);
            if (dokument == global::h.a(75217196)) return global::h.a(75159383);
            if (dokument == global::h.a(75205361)) return global::h.a(75159331);
            if (dokument == global::h.a(75205320)) return global::h.a(75159309);
            if (dokument == global::h.a(75205343)) return global::h.a(75159319);
            if (dokument == global::h.a(75205334)) return global::h.a(75159521);
            if (dokument == global::h.a(75205293)) return global::h.a(75159499);
            if (dokument == global::h.a(75217206)) return global::h.a(75159512);
            if (dokument == global::h.a(75217159)) return global::h.a(75159461);
            if (dokument == global::h.a(75217178)) return global::h.a(75159474);
            if (dokument == global::h.a(75217385)) return global::h.a(75159455);
            if (dokument == global::h.a(75217402)) return global::h.a(75157612);
            if (dokument == global::h.a(75217350)) return global::h.a(75157625);
            if (dokument == global::h.a(75217363)) return global::h.a(75157574);

            // Example: the receipt base name followed by 4 misses every exact check and gets the
            // receipt base format here.
            if (dokument.StartsWith(global::h.a(75217031)))
            {
                return global::h.a(75159250);
            }
            if (dokument.StartsWith(global::h.a(75217054)))
            {
                return global::h.a(75159228);
            }
            if (dokument.StartsWith(global::h.a(75205361)))
            {
                return global::h.a(75159331);
            }
            if (dokument.StartsWith(global::h.a(75205320)))
            {
                return global::h.a(75159309);
            }
            if (dokument.StartsWith(global::h.a(75205343)))
            {
                return global::h.a(75159319);
            }
            if (dokument.StartsWith(global::h.a(75205334)))
            {
                return global::h.a(75159521);
            }
            // Reached by any name that is neither a known base name nor starts with a per-kasa or
            // per-magazyn base name.
            return global::h.a(75157585);
        }

        /// <summary>
        /// The grid is bound to the collection, so later Add and Remove calls show up in it.
        /// </summary>
        private void WczytajLinieNumeracji()
        {
            // Clear keeps the same collection object, so the grid binding and every handler see
            // one instance.
            _liniaNumeracji.Clear();
            // The loaders make the same call, so the grid and the dictionaries start from the same
            // saved lines.
            foreach (CLiniaNumeracji linia in LinieNumeracji.DajWszystkie(false))
            {
                _liniaNumeracji.Add(linia);
            }
            // Binding the collection makes grid edits of the name and Znacznik change the line
            // objects directly.
            gridControlLiniaNum.DataSource = _liniaNumeracji;
        }

        /// <summary>
        /// Rebuilt after any add, remove or rename, so the combo lists current names.
        /// </summary>
        private void WypelnijLinieNumeracji()
        {
            // Items are rebuilt from the collection with each line's Guid as value, which the line
            // handler reads back.
            imageComboBoxEdit7.Properties.Items.Clear();
            foreach (CLiniaNumeracji linia in _liniaNumeracji)
            {
                imageComboBoxEdit7.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(linia.Nazwa, linia.Guid, -1));
            }
        }

        /// <summary>
        /// The provider is reloaded from the database on every call, so each snapshot reflects the
        /// database at that moment. Company 1 is always added, as in btnDodajLinie. A key already
        /// present makes Add throw, so the dictionary passed in must be empty.
        /// </summary>
        private void WczytajNumeryDokumentow(Dictionary<KluczNumeracji, Dictionary<string, CNumerDokumentu>> numery)
        {
            // The shared provider is only read here; copies are taken so its records stay
            // unchanged.
            CNumeryDokumentow numeryDokumentow = DatabaseLibraries.DatabaseObjectProvider.CDatabaseObjectProvider.NumeryDokumentow;
            // Reloading makes each snapshot reflect the database at the moment of this call.
            numeryDokumentow.WczytajZBazy();
            List<int> podmioty = DatabaseLibraries.DatabaseObjectProvider.Cache.DatabaseCache.Cache.Podmioty
                .Select(p => ((IdentifiableEntity)p).ID)
                .Union(new[] { 1 })
                .Distinct()
                .ToList();
            foreach (int idPodmiotu in podmioty)
            {
                // Lines come from the saved list, not from the dialog's collection, so lines added
                // in the dialog get no entries in these snapshots.
                foreach (CLiniaNumeracji linia in LinieNumeracji.DajWszystkie(false))
                {
                    KluczNumeracji klucz = new KluczNumeracji(idPodmiotu, linia.Guid);
                    // Add throws on a key already present, which is why the dictionary passed in
                    // must start empty.
                    numery.Add(klucz, new Dictionary<string, CNumerDokumentu>());
                    foreach (string dokument in _wszystkieDokumenty)
                    {
                        // Example: two companies, two lines and 30 names give four keys with 30
                        // copies each.
                        DodajKopieNumeru(klucz, numery, numeryDokumentow, dokument);
                    }
                }
            }
        }

        /// <summary>
        /// This list fixes which documents exist in the dictionaries. A name missing here makes the
        /// later indexers in Pokaz and Zapamietaj throw.
        /// </summary>
        private void PrzygotujListeDokumentow()
        {
            // The order added here is the order OpisNumeracji walks in every snapshot.
            _wszystkieDokumenty.Add(global::h.a(75216914));
            _wszystkieDokumenty.Add(global::h.a(75217124));
            _wszystkieDokumenty.Add(global::h.a(75217137));
            _wszystkieDokumenty.Add(global::h.a(75217118));
            _wszystkieDokumenty.Add(global::h.a(75217064));
            _wszystkieDokumenty.Add(global::h.a(75217082));
            _wszystkieDokumenty.Add(global::h.a(75217031));
            _wszystkieDokumenty.Add(global::h.a(75217054));
            _wszystkieDokumenty.Add(global::h.a(75217045));
            _wszystkieDokumenty.Add(global::h.a(75217254));
            _wszystkieDokumenty.Add(global::h.a(75217272));
            _wszystkieDokumenty.Add(global::h.a(75217218));
            _wszystkieDokumenty.Add(global::h.a(75217196));
            _wszystkieDokumenty.Add(global::h.a(75205361));
            _wszystkieDokumenty.Add(global::h.a(75205320));
            _wszystkieDokumenty.Add(global::h.a(75205343));
            _wszystkieDokumenty.Add(global::h.a(75205334));
            _wszystkieDokumenty.Add(global::h.a(75217206));
            _wszystkieDokumenty.Add(global::h.a(75217159));
            _wszystkieDokumenty.Add(global::h.a(75217178));
            _wszystkieDokumenty.Add(global::h.a(75217385));
            _wszystkieDokumenty.Add(global::h.a(75217402));
            _wszystkieDokumenty.Add(global::h.a(75217350));
            _wszystkieDokumenty.Add(global::h.a(75217363));
            _wszystkieDokumenty.Add(global::h.a(75205293));
            // Per-kasa and per-magazyn names are added for every kasa and magazyn in the cache,
            // whether or not shared numbering is on.
            foreach (IKasa kasa in DatabaseLibraries.DatabaseObjectProvider.Cache.DatabaseCache.Cache.Kasy)
            {
                // For kasa 2 this adds the receipt and payment base names followed by 2.
                _wszystkieDokumenty.Add(global::h.a(75217031) + kasa.Id);
                _wszystkieDokumenty.Add(global::h.a(75217054) + kasa.Id);
            }
            foreach (IMagazyn magazyn in DatabaseLibraries.DatabaseObjectProvider.Cache.DatabaseCache.Cache.Magazyny)
            {
                // For magazyn 5 this adds the four warehouse base names followed by 5.
                _wszystkieDokumenty.Add(global::h.a(75205361) + magazyn.ID);
                _wszystkieDokumenty.Add(global::h.a(75205320) + magazyn.ID);
                _wszystkieDokumenty.Add(global::h.a(75205343) + magazyn.ID);
                _wszystkieDokumenty.Add(global::h.a(75205334) + magazyn.ID);
            }
        }

        /// <summary>
        /// Returns the copy after adding it, so the caller can use it directly.
        /// </summary>
        private CNumerDokumentu DodajKopieNumeru(KluczNumeracji klucz, Dictionary<KluczNumeracji, Dictionary<string, CNumerDokumentu>> numery,
            CNumeryDokumentow numeryDokumentow, string dokument)
        {
            // The record returned by the provider is copied, so the provider's own object is not
            // edited.
            CNumerDokumentu kopia = KopiaNumeru(numeryDokumentow[dokument, klucz]);
            // Adding under a name already present for this key throws.
            numery[klucz].Add(dokument, kopia);
            return kopia;
        }

        private void WypelnijPodmioty()
        {
            // Set before the company items exist; a change of Checked fires its handler, which
            // shows nothing yet because no company or kasa is active.
            checkEdit1.Checked = _wspolnaNumeracjaKas;
            // Item 0 stands for shared numbering. It is followed by one item per company, keyed by
            // its ID.
            imageComboBoxEdit4.Properties.Items.Clear();
            // Item value 0 is the shared entry that the company handler maps to company 1.
            imageComboBoxEdit4.Properties.Items.Add(global::h.a(75157537), 0, -1);
            foreach (IPodmiot podmiot in DatabaseLibraries.DatabaseObjectProvider.Cache.DatabaseCache.Cache.Podmioty)
            {
                DevExpress.XtraEditors.Controls.ImageComboBoxItem element = new DevExpress.XtraEditors.Controls.ImageComboBoxItem();
                element.Description = podmiot.NazwaFirmy;
                // Company items carry the company ID, which becomes the company part of the key.
                element.Value = ((IdentifiableEntity)podmiot).ID;
                imageComboBoxEdit4.Properties.Items.Add(element);
            }
        }

        /// <summary>
        /// Combo value 0 means shared numbering, stored as 1. Any company selected means separate
        /// numbering, stored as 0. Deleted lines are written before the remaining ones, and the
        /// lines cache is refreshed afterwards.
        /// </summary>
        private void ZapiszUstawienia()
        {
            // Reads the combo rather than the field, so the stored flag matches what is selected
            // when saving.
            int wspolnaNumeracja = DataGettingHelper.ToInt(imageComboBoxEdit4.EditValue) != 0 ? 0 : 1;
            // Example: the shared entry, value 0, stores 1, while company 3 stores 0.
            _ustawienia.SetInt(global::h.a(75159137), wspolnaNumeracja);
            _ustawienia.SetInt(global::h.a(75159104), checkEdit1.Checked ? 1 : 0);
            // Deleted lines are written first, each carrying the Usuniety flag.
            foreach (CLiniaNumeracji linia in _liniaNumeracjiDoUsuniecia)
            {
                LinieNumeracji.Zapisz(linia);
            }
            // Every remaining line, new or existing, is written with its current name, Znacznik,
            // LP and default flag.
            foreach (CLiniaNumeracji linia in _liniaNumeracji)
            {
                LinieNumeracji.Zapisz(linia);
            }
            // Refreshing the cache lets other code read the lines just written.
            LinieNumeracjiCache.Cache.Refresh();
        }

        /// <summary>
        /// With shared numbering, only company 1's counters are written. The provider is reloaded
        /// first. DajLubUtworz supplies a record for a key, such as a new line, that has none yet.
        /// The kasa names written follow the current setting: either the shared pair or one pair
        /// per kasa.
        /// </summary>
        private void ZapiszNumeracje()
        {
            KluczNumeracji[] klucze;
            if (_wspolnaNumeracjaPodmiotow)
            {
                // Keys of other companies stay in the dictionary but are not written.
                klucze = _edytowaneNumeryDokumentow.Keys.Where(k => k.IDPodmiotu == 1).ToArray();
            }
            else
            {
                klucze = _edytowaneNumeryDokumentow.Keys.ToArray();
            }
            CNumeryDokumentow numeryDokumentow = DatabaseLibraries.DatabaseObjectProvider.CDatabaseObjectProvider.NumeryDokumentow;
            // Fresh records from the database are the targets the edits are copied onto.
            numeryDokumentow.WczytajZBazy();

            // This list names the counters that are written; with shared kasa numbering the
            // per-kasa entries, though loaded, are not in it.
            List<string> dokumenty = new List<string>
            {
                global::h.a(75216914),
                global::h.a(75217124),
                global::h.a(75217137),
                global::h.a(75217118),
                global::h.a(75217064),
                global::h.a(75217082)
            };
            // The kasa flag decides whether the shared pair or each kasa's pair is written, never
            // both.
            if (_wspolnaNumeracjaKas)
            {
                dokumenty.Add(global::h.a(75217031));
                dokumenty.Add(global::h.a(75217054));
            }
            else
            {
                foreach (IKasa kasa in DatabaseLibraries.DatabaseObjectProvider.Cache.DatabaseCache.Cache.Kasy)
                {
                    dokumenty.Add(global::h.a(75217031) + kasa.Id);
                    dokumenty.Add(global::h.a(75217054) + kasa.Id);
                }
            }
            dokumenty.Add(global::h.a(75217045));
            dokumenty.Add(global::h.a(75217254));
            dokumenty.Add(global::h.a(75217272));
            dokumenty.Add(global::h.a(75217218));
            dokumenty.Add(global::h.a(75217196));
            foreach (IMagazyn magazyn in DatabaseLibraries.DatabaseObjectProvider.Cache.DatabaseCache.Cache.Magazyny)
            {
                dokumenty.Add(global::h.a(75205361) + magazyn.ID);
                dokumenty.Add(global::h.a(75205320) + magazyn.ID);
                dokumenty.Add(global::h.a(75205343) + magazyn.ID);
                dokumenty.Add(global::h.a(75205334) + magazyn.ID);
            }
            dokumenty.Add(global::h.a(75205293));
            dokumenty.Add(global::h.a(75217206));
            dokumenty.Add(global::h.a(75217159));
            dokumenty.Add(global::h.a(75217178));
            dokumenty.Add(global::h.a(75217385));
            dokumenty.Add(global::h.a(75217402));
            dokumenty.Add(global::h.a(75217350));
            dokumenty.Add(global::h.a(75217363));

            // Document names without a matching dictionary entry would throw here, so this list
            // must stay within the names built in PrzygotujListeDokumentow.
            foreach (string dokument in dokumenty)
            {
                foreach (KluczNumeracji klucz in klucze)
                {
                    // DajLubUtworz returns the provider's record for this name and key, supplying
                    // one when none exists.
                    CNumerDokumentu numerWBazie = numeryDokumentow.DajLubUtworz(dokument, klucz);
                    CNumerDokumentu numerEdytowany = _edytowaneNumeryDokumentow[klucz][dokument];
                    // Only the fields KopiujNumer handles are copied onto the provider record.
                    KopiujNumer(numerWBazie, numerEdytowany);
                }
            }
            // Everything copied above is written in one call, after all keys and documents are
            // updated.
            numeryDokumentow.ZapiszDoBazy();
        }

        /// <summary>
        /// Compares three snapshots as text. One is the edited state. One is the state read when
        /// the dialog opened. One is the state read again from the database now. If the edits equal
        /// the opening state, there is nothing to write. If the database no longer matches the
        /// opening state, someone else saved in the meantime and this dialog does not overwrite it.
        /// Only when neither case applies are the edits written.
        /// </summary>
        private WynikPorownania PorownajZBaza()
        {
            // A third dictionary is filled fresh from the database, so neither the snapshot nor
            // the working copy is touched.
            Dictionary<KluczNumeracji, Dictionary<string, CNumerDokumentu>> aktualneWBazie = new Dictionary<KluczNumeracji, Dictionary<string, CNumerDokumentu>>();
            WczytajNumeryDokumentow(aktualneWBazie);
            // A line added in the dialog adds keys to the working copy only, so its text is longer
            // than the snapshot's and cannot equal it.
            string edytowane = OpisNumeracji(_edytowaneNumeryDokumentow);
            string bazowe = OpisNumeracji(_bazoweNumeryDokumentow);
            string aktualne = OpisNumeracji(aktualneWBazie);
            // Equal to the opening state means nothing to save, even if the database changed
            // meanwhile.
            if (edytowane == bazowe)
            {
                return WynikPorownania.BezZmian;
            }
            // The opening state differs from the database, so the database changed after opening.
            if (bazowe != aktualne)
            {
                return WynikPorownania.ZmienioneWBazie;
            }
            // Example: the user changes one counter and nobody else saved, so the edits differ
            // from the snapshot, the snapshot equals the database and the edits are written; had
            // another user saved first, the snapshot would differ from the database and nothing
            // would be written.
            return WynikPorownania.DoZapisu;
        }

        /// <summary>
        /// Builds one line per counter from every field that the comparison should notice. Two
        /// dictionaries compare equal only if they are filled in the same key and document order.
        /// WczytajNumeryDokumentow gives that order for every snapshot it builds.
        /// </summary>
        private string OpisNumeracji(Dictionary<KluczNumeracji, Dictionary<string, CNumerDokumentu>> numery)
        {
            // One StringBuilder collects the lines of all keys in enumeration order.
            System.Text.StringBuilder opis = new System.Text.StringBuilder();
            foreach (KeyValuePair<KluczNumeracji, Dictionary<string, CNumerDokumentu>> wpis in numery)
            {
                foreach (KeyValuePair<string, CNumerDokumentu> dokument in wpis.Value)
                {
                    CNumerDokumentu numer = dokument.Value;
                    // Every counter field is written into one line, so a change in any field
                    // changes the text.
                    opis.AppendLine(string.Format(global::h.a(75157525), numer.IdPodmiotu, numer.GuidLiniiNumeracji, numer.Dokument, numer.Format,
                        numer.NrGlowny, numer.NrDzien, numer.NrMiesiac, numer.NrRok, numer.OdPoczatkuDzien, numer.OdPoczatkuMiesiac,
                        numer.OdPoczatkuRok, numer.RozpocznijOd));
                }
            }
            return opis.ToString();
        }

        /// <summary>
        /// This keeps exactly one default line by clearing the flag on every other line.
        /// BeginUpdate and EndUpdate repaint the grid once rather than once per row.
        /// </summary>
        private void UstawDomyslna(ILiniaNumeracji linia)
        {
            // BeginUpdate pauses grid repainting until EndUpdate.
            gridControlLiniaNum.BeginUpdate();
            linia.Domyslna = true;
            // ReferenceEquals compares object identity, so only the passed line keeps the flag.
            foreach (CLiniaNumeracji inna in _liniaNumeracji.Where(l => !ReferenceEquals(l, linia)))
            {
                inna.Domyslna = false;
            }
            gridControlLiniaNum.EndUpdate();
        }

        /// <summary>
        /// Builds the designer controls and wires their events: the two bottom buttons go to
        /// btnOK_Click and btnZapisz_Click, the three line-tab buttons to add, remove and
        /// set-default, the four combos and the check box to their change handlers, and the form to
        /// Closing and KeyDown. The grid sorts by LP ascending, does not add or delete rows itself,
        /// and leaves the LP and default columns read-only, so only name and Znacznik are edited
        /// there.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(
                typeof(FUstawieniaNumeracji));
            this.repositoryItemImageComboBoxNrKasy = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.repositoryItemImageComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.imageListStatus = new System.Windows.Forms.ImageList(this.components);
            this.errorProviderPusty = new System.Windows.Forms.ErrorProvider(this.components);
            this.numeryKasy_nuNrGłówny = new System.Windows.Forms.NumericUpDown();
            this.numeryKasy_nuNrSprzedaży = new System.Windows.Forms.NumericUpDown();
            this.uprawnieniaErrorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.hasloErrorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.numeryKasy_txtNadWynikowy1 = new System.Windows.Forms.TextBox();
            this.numeryKasy_txtNadWynikowy2 = new System.Windows.Forms.TextBox();
            this.checkBoxCzyKorekta0 = new System.Windows.Forms.CheckBox();
            this.checkBoxCzyKorektaF = new System.Windows.Forms.CheckBox();
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.obroRelDrukuj = new CommonControls.TortazoButton();
            this.tortazoLabel11 = new CommonControls.TortazoLabel();
            this.obroRelZapisz = new CommonControls.TortazoButton();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.imageComboBoxEdit7 = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.xtraTabControl2 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPageNrSprzedazy = new DevExpress.XtraTab.XtraTabPage();
            this.tortazoSimpleNrSprzedazy = new CommonControls.TortazoNumeracjaDokumentu();
            this.xtraTabPageFakSprz = new DevExpress.XtraTab.XtraTabPage();
            this.tortazoSimpleFakSprz = new CommonControls.TortazoNumeracjaDokumentu();
            this.xtraTabPageNrKor = new DevExpress.XtraTab.XtraTabPage();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tortazoSimpleNrKor1 = new CommonControls.TortazoNumeracjaDokumentu();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.tortazoSimpleNrKor0 = new CommonControls.TortazoNumeracjaDokumentu();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.tortazoSimpleFkorKor = new CommonControls.TortazoNumeracjaDokumentu();
            this.xtraTabPageNrKwi = new DevExpress.XtraTab.XtraTabPage();
            this.tortazoSimpleNrKwi = new CommonControls.TortazoNumeracjaDokumentu();
            this.xtraTabPageNrWPl = new DevExpress.XtraTab.XtraTabPage();
            this.tortazoSimpleNrWPl = new CommonControls.TortazoNumeracjaDokumentu();
            this.xtraTabPageNrWyd = new DevExpress.XtraTab.XtraTabPage();
            this.tortazoSimpleNrWyd = new CommonControls.TortazoNumeracjaDokumentu();
            this.xtraTabPageNrDok = new DevExpress.XtraTab.XtraTabPage();
            this.tortazoSimpleNrDok = new CommonControls.TortazoNumeracjaDokumentu();
            this.xtraTabPageNrDFV = new DevExpress.XtraTab.XtraTabPage();
            this.tortazoSimpleNrDFV = new CommonControls.TortazoNumeracjaDokumentu();
            this.xtraTabPageNrRK = new DevExpress.XtraTab.XtraTabPage();
            this.tortazoSimpleRK = new CommonControls.TortazoNumeracjaDokumentu();
            this.xtraTabPageNrEw = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabControl4 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPagePrzychod = new DevExpress.XtraTab.XtraTabPage();
            this.tortazoSimpleNrRKPrzychod = new CommonControls.TortazoNumeracjaDokumentu();
            this.xtraTabPageRozchod = new DevExpress.XtraTab.XtraTabPage();
            this.tortazoSimpleNrRKRozchod = new CommonControls.TortazoNumeracjaDokumentu();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.imageComboBoxEdit5 = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.checkEdit1 = new DevExpress.XtraEditors.CheckEdit();
            this.xtraTabPageNrKasy = new DevExpress.XtraTab.XtraTabPage();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.imageComboBoxEdit6 = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.xtraTabControlKasa = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPageKasa1 = new DevExpress.XtraTab.XtraTabPage();
            this.tortazoSimpleNrKasy = new CommonControls.TortazoNumeracjaDokumentu();
            this.xtraTabPageKasa2 = new DevExpress.XtraTab.XtraTabPage();
            this.tortazoNumeracjaDokumentu1 = new CommonControls.TortazoNumeracjaDokumentu();
            this.xtraTabPageKasa3 = new DevExpress.XtraTab.XtraTabPage();
            this.tortazoNumeracjaDokumentu2 = new CommonControls.TortazoNumeracjaDokumentu();
            this.xtraTabPageKasa4 = new DevExpress.XtraTab.XtraTabPage();
            this.tortazoNumeracjaDokumentu3 = new CommonControls.TortazoNumeracjaDokumentu();
            this.xtraTabPageKasa5 = new DevExpress.XtraTab.XtraTabPage();
            this.tortazoNumeracjaDokumentu4 = new CommonControls.TortazoNumeracjaDokumentu();
            this.xtraTabPageNrDR = new DevExpress.XtraTab.XtraTabPage();
            this.tortazoSimpleNrImport = new CommonControls.TortazoNumeracjaDokumentu();
            this.xtraPaKso = new DevExpress.XtraTab.XtraTabPage();
            this.tortazoSimpleNrKso = new CommonControls.TortazoNumeracjaDokumentu();
            this.xtraTabPageNrExp = new DevExpress.XtraTab.XtraTabPage();
            this.tortazoSimpleNrExp = new CommonControls.TortazoNumeracjaDokumentu();
            this.xtraTabPage4 = new DevExpress.XtraTab.XtraTabPage();
            this.tortazoNumeracjaDokumentu5 = new CommonControls.TortazoNumeracjaDokumentu();
            this.xtraTabPageMagazyn1 = new DevExpress.XtraTab.XtraTabPage();
            this.tortazoNumeracjaDokumentu9 = new CommonControls.TortazoNumeracjaDokumentu();
            this.xtraTabPageMagazyn2 = new DevExpress.XtraTab.XtraTabPage();
            this.tortazoNumeracjaDokumentu10 = new CommonControls.TortazoNumeracjaDokumentu();
            this.xtraTabPage5 = new DevExpress.XtraTab.XtraTabPage();
            this.tortazoNumeracjaDokumentu11 = new CommonControls.TortazoNumeracjaDokumentu();
            this.imageComboBoxEdit4 = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.obroRel3 = new CommonControls.TortazoButton();
            this.obroRel1 = new CommonControls.TortazoButton();
            this.obroRel2 = new CommonControls.TortazoButton();
            this.gridControlLiniaNum = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColLp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColNazwa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColZnacznik = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColDomyślna = new DevExpress.XtraGrid.Columns.GridColumn();
            this._testoweImageCollection = new DevExpress.Utils.ImageCollection(this.components);
            this.bindingSourceFunkcjaBazy = new System.Windows.Forms.BindingSource(this.components);
            this.sectionHeader1 = new CommonControls.TortazoHeader();
            this.tortazoLabel2 = new CommonControls.TortazoLabel();
            this.tortazoLabel3 = new CommonControls.TortazoLabel();
            this.tortazoLabel4 = new CommonControls.TortazoLabel();
            this.tortazoLabel5 = new CommonControls.TortazoLabel();
            this.tortazoLabel6 = new CommonControls.TortazoLabel();
            this.tortazoLabel7 = new CommonControls.TortazoLabel();
            this.tortazoLabel8 = new CommonControls.TortazoLabel();
            this.formAssistant1 = new DevExpress.XtraBars.FormAssistant();
            ( (System.ComponentModel.ISupportInitialize) ( this.repositoryItemImageComboBoxNrKasy ) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize) ( this.repositoryItemImageComboBox1 ) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize) ( this.errorProviderPusty ) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize) ( this.numeryKasy_nuNrGłówny ) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize) ( this.numeryKasy_nuNrSprzedaży ) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize) ( this.uprawnieniaErrorProvider ) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize) ( this.hasloErrorProvider ) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize) ( this.xtraTabControl1 ) ).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ( (System.ComponentModel.ISupportInitialize) ( this.imageComboBoxEdit7.Properties ) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize) ( this.xtraTabControl2 ) ).BeginInit();
            this.xtraTabControl2.SuspendLayout();
            this.xtraTabPageNrSprzedazy.SuspendLayout();
            this.xtraTabPageFakSprz.SuspendLayout();
            this.xtraTabPageNrKor.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.xtraTabPageNrKwi.SuspendLayout();
            this.xtraTabPageNrWPl.SuspendLayout();
            this.xtraTabPageNrWyd.SuspendLayout();
            this.xtraTabPageNrDok.SuspendLayout();
            this.xtraTabPageNrDFV.SuspendLayout();
            this.xtraTabPageNrRK.SuspendLayout();
            this.xtraTabPageNrEw.SuspendLayout();
            ( (System.ComponentModel.ISupportInitialize) ( this.xtraTabControl4 ) ).BeginInit();
            this.xtraTabControl4.SuspendLayout();
            this.xtraTabPagePrzychod.SuspendLayout();
            this.xtraTabPageRozchod.SuspendLayout();
            ( (System.ComponentModel.ISupportInitialize) ( this.imageComboBoxEdit5.Properties ) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize) ( this.checkEdit1.Properties ) ).BeginInit();
            this.xtraTabPageNrKasy.SuspendLayout();
            ( (System.ComponentModel.ISupportInitialize) ( this.imageComboBoxEdit6.Properties ) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize) ( this.xtraTabControlKasa ) ).BeginInit();
            this.xtraTabControlKasa.SuspendLayout();
            this.xtraTabPageKasa1.SuspendLayout();
            this.xtraTabPageKasa2.SuspendLayout();
            this.xtraTabPageKasa3.SuspendLayout();
            this.xtraTabPageKasa4.SuspendLayout();
            this.xtraTabPageKasa5.SuspendLayout();
            this.xtraTabPageNrDR.SuspendLayout();
            this.xtraPaKso.SuspendLayout();
            this.xtraTabPageNrExp.SuspendLayout();
            this.xtraTabPage4.SuspendLayout();
            this.xtraTabPageMagazyn1.SuspendLayout();
            this.xtraTabPageMagazyn2.SuspendLayout();
            this.xtraTabPage5.SuspendLayout();
            ( (System.ComponentModel.ISupportInitialize) ( this.imageComboBoxEdit4.Properties ) ).BeginInit();
            this.xtraTabPage2.SuspendLayout();
            ( (System.ComponentModel.ISupportInitialize) ( this.gridControlLiniaNum ) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize) ( this.gridView1 ) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize) ( this._testoweImageCollection ) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize) ( this.bindingSourceFunkcjaBazy ) ).BeginInit();
            this.SuspendLayout();
            // 
            // repositoryItemImageComboBoxNrKasy
            // 
            this.repositoryItemImageComboBoxNrKasy.AutoHeight = false;
            this.repositoryItemImageComboBoxNrKasy.Buttons.AddRange( new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton( DevExpress.XtraEditors.Controls.ButtonPredefines.Combo ) } );
            this.repositoryItemImageComboBoxNrKasy.DropDownItemHeight = 20;
            this.repositoryItemImageComboBoxNrKasy.DropDownRows = 20;
            this.repositoryItemImageComboBoxNrKasy.Items.AddRange( new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(global::h.a(75231804), 23, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(global::h.a(75231794), 8, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(global::h.a(75231753), 7, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(global::h.a(75231744), 5, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(global::h.a(75231767), 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(global::h.a(75231982), 253, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(global::h.a(75231973), 254, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(global::h.a(75231996), 252, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(global::h.a(75231945), -1, -1)} );
            this.repositoryItemImageComboBoxNrKasy.Name = global::h.a(75214383);
            // 
            // repositoryItemImageComboBox1
            // 
            this.repositoryItemImageComboBox1.AutoHeight = false;
            this.repositoryItemImageComboBox1.Buttons.AddRange( new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton( DevExpress.XtraEditors.Controls.ButtonPredefines.Combo ) } );
            this.repositoryItemImageComboBox1.DropDownItemHeight = 20;
            this.repositoryItemImageComboBox1.DropDownRows = 20;
            this.repositoryItemImageComboBox1.Items.AddRange( new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(global::h.a(75220739), global::h.a(75222953), -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(global::h.a(75220756), global::h.a(75222945), -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(global::h.a(75220965), global::h.a(75222969), -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(global::h.a(75220982), global::h.a(75222961), -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(global::h.a(75220935), global::h.a(75222921), -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(global::h.a(75220952), global::h.a(75222913), -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(global::h.a(75220905), global::h.a(75222937), -1)} );
            this.repositoryItemImageComboBox1.Name = global::h.a(75232086);
            // 
            // imageListStatus
            // 
            this.imageListStatus.ImageStream = ( (System.Windows.Forms.ImageListStreamer) ( resources.GetObject( global::h.a(75214348) ) ) );
            this.imageListStatus.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListStatus.Images.SetKeyName( 0, global::h.a(75214574) );
            this.imageListStatus.Images.SetKeyName( 1, global::h.a(75214578) );
            this.imageListStatus.Images.SetKeyName( 2, global::h.a(75214551) );
            this.imageListStatus.Images.SetKeyName( 3, global::h.a(75214501) );
            this.imageListStatus.Images.SetKeyName( 4, global::h.a(75214513) );
            this.imageListStatus.Images.SetKeyName( 5, global::h.a(75214487) );
            this.imageListStatus.Images.SetKeyName( 6, global::h.a(75214715) );
            this.imageListStatus.Images.SetKeyName( 7, global::h.a(75214628) );
            // 
            // errorProviderPusty
            // 
            this.errorProviderPusty.BlinkRate = 100;
            this.errorProviderPusty.ContainerControl = this;
            this.errorProviderPusty.Icon = ( (System.Drawing.Icon) ( resources.GetObject( global::h.a(75214600) ) ) );
            // 
            // numeryKasy_nuNrGłówny
            // 
            this.numeryKasy_nuNrGłówny.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.errorProviderPusty.SetIconAlignment( this.numeryKasy_nuNrGłówny, System.Windows.Forms.ErrorIconAlignment.MiddleLeft );
            this.errorProviderPusty.SetIconPadding( this.numeryKasy_nuNrGłówny, 5 );
            this.numeryKasy_nuNrGłówny.Location = new System.Drawing.Point(240, 24);
            this.numeryKasy_nuNrGłówny.Maximum = new decimal(new int[] {
            100000000,
            0,
            0,
            0} );
            this.numeryKasy_nuNrGłówny.Name = global::h.a(75214614);
            this.numeryKasy_nuNrGłówny.Size = new System.Drawing.Size(80, 20);
            this.numeryKasy_nuNrGłówny.TabIndex = 12;
            this.numeryKasy_nuNrGłówny.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numeryKasy_nuNrGłówny.ThousandsSeparator = true;
            // 
            // numeryKasy_nuNrSprzedaży
            // 
            this.numeryKasy_nuNrSprzedaży.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.numeryKasy_nuNrSprzedaży.Enabled = false;
            this.errorProviderPusty.SetIconAlignment( this.numeryKasy_nuNrSprzedaży, System.Windows.Forms.ErrorIconAlignment.MiddleLeft );
            this.errorProviderPusty.SetIconPadding( this.numeryKasy_nuNrSprzedaży, 5 );
            this.numeryKasy_nuNrSprzedaży.Location = new System.Drawing.Point(240, 101);
            this.numeryKasy_nuNrSprzedaży.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0} );
            this.numeryKasy_nuNrSprzedaży.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0} );
            this.numeryKasy_nuNrSprzedaży.Name = global::h.a(75214817);
            this.numeryKasy_nuNrSprzedaży.Size = new System.Drawing.Size(80, 20);
            this.numeryKasy_nuNrSprzedaży.TabIndex = 20;
            this.numeryKasy_nuNrSprzedaży.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numeryKasy_nuNrSprzedaży.ThousandsSeparator = true;
            this.numeryKasy_nuNrSprzedaży.Value = new decimal(new int[] {
            1,
            0,
            0,
            0} );
            // 
            // uprawnieniaErrorProvider
            // 
            this.uprawnieniaErrorProvider.BlinkRate = 100;
            this.uprawnieniaErrorProvider.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
            this.uprawnieniaErrorProvider.ContainerControl = this;
            this.uprawnieniaErrorProvider.Icon = ( (System.Drawing.Icon) ( resources.GetObject( global::h.a(75214796) ) ) );
            // 
            // hasloErrorProvider
            // 
            this.hasloErrorProvider.BlinkRate = 100;
            this.hasloErrorProvider.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
            this.hasloErrorProvider.ContainerControl = this;
            this.hasloErrorProvider.Icon = ( (System.Drawing.Icon) ( resources.GetObject( global::h.a(75214810) ) ) );
            // 
            // numeryKasy_txtNadWynikowy1
            // 
            this.numeryKasy_txtNadWynikowy1.BackColor = System.Drawing.Color.FromArgb( ( (int) ( ( (byte) ( 230 ) ) ) ), ( (int) ( ( (byte) ( 230 ) ) ) ), ( (int) ( ( (byte) ( 230 ) ) ) ) );
            this.numeryKasy_txtNadWynikowy1.Location = new System.Drawing.Point(168, 160);
            this.numeryKasy_txtNadWynikowy1.Name = global::h.a(75214760);
            this.numeryKasy_txtNadWynikowy1.ReadOnly = true;
            this.numeryKasy_txtNadWynikowy1.Size = new System.Drawing.Size(152, 20);
            this.numeryKasy_txtNadWynikowy1.TabIndex = 28;
            this.numeryKasy_txtNadWynikowy1.Text = global::h.a(75214777);
            // 
            // numeryKasy_txtNadWynikowy2
            // 
            this.numeryKasy_txtNadWynikowy2.Font = new System.Drawing.Font(global::h.a(75223459), 8.25F, System.Drawing.FontStyle.Regular,
                 System.Drawing.GraphicsUnit.Point, ( (byte) ( 238 ) ));
            this.numeryKasy_txtNadWynikowy2.Location = new System.Drawing.Point(8, 160);
            this.numeryKasy_txtNadWynikowy2.MaxLength = 50;
            this.numeryKasy_txtNadWynikowy2.Name = global::h.a(75214720);
            this.numeryKasy_txtNadWynikowy2.Size = new System.Drawing.Size(152, 21);
            this.numeryKasy_txtNadWynikowy2.TabIndex = 23;
            this.numeryKasy_txtNadWynikowy2.Text = global::h.a(75214737);
            // 
            // checkBoxCzyKorekta0
            // 
            this.checkBoxCzyKorekta0.Enabled = false;
            this.checkBoxCzyKorekta0.Location = new System.Drawing.Point(8, 72);
            this.checkBoxCzyKorekta0.Name = global::h.a(75212923);
            this.checkBoxCzyKorekta0.Size = new System.Drawing.Size(304, 24);
            this.checkBoxCzyKorekta0.TabIndex = 19;
            this.checkBoxCzyKorekta0.Text = global::h.a(75212875);
            // 
            // checkBoxCzyKorektaF
            // 
            this.checkBoxCzyKorektaF.Location = new System.Drawing.Point(8, 48);
            this.checkBoxCzyKorektaF.Name = global::h.a(75213054);
            this.checkBoxCzyKorektaF.Size = new System.Drawing.Size(304, 24);
            this.checkBoxCzyKorektaF.TabIndex = 18;
            this.checkBoxCzyKorektaF.Text = global::h.a(75213006);
            // 
            // imageList
            // 
            this.imageList.ImageStream = ( (System.Windows.Forms.ImageListStreamer) ( resources.GetObject( global::h.a(75213161) ) ) );
            this.imageList.TransparentColor = System.Drawing.Color.FromArgb( ( (int) ( ( (byte) ( 224 ) ) ) ), ( (int) ( ( (byte) ( 224 ) ) ) ), ( (int) ( ( (byte) ( 224 ) ) ) ) );
            this.imageList.Images.SetKeyName( 0, global::h.a(75213133) );
            this.imageList.Images.SetKeyName( 1, global::h.a(75213136) );
            // 
            // obroRelDrukuj
            // 
            this.obroRelDrukuj.Anchor = ( (System.Windows.Forms.AnchorStyles) ( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.obroRelDrukuj.Location = new System.Drawing.Point(820, 710);
            this.obroRelDrukuj.Name = global::h.a(75226964);
            this.obroRelDrukuj.Size = new System.Drawing.Size(75, 25);
            this.obroRelDrukuj.TabIndex = 3;
            this.obroRelDrukuj.Text = global::h.a(75226916);
            this.obroRelDrukuj.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // tortazoLabel11
            // 
            this.tortazoLabel11.Location = new System.Drawing.Point(13, 641);
            this.tortazoLabel11.Name = global::h.a(75229612);
            this.tortazoLabel11.Size = new System.Drawing.Size(366, 13);
            this.tortazoLabel11.TabIndex = 500;
            this.tortazoLabel11.Text = global::h.a(75213067);
            // 
            // obroRelZapisz
            // 
            this.obroRelZapisz.Anchor = ( (System.Windows.Forms.AnchorStyles) ( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.obroRelZapisz.Location = new System.Drawing.Point(739, 710);
            this.obroRelZapisz.Name = global::h.a(75226957);
            this.obroRelZapisz.Size = new System.Drawing.Size(75, 25);
            this.obroRelZapisz.TabIndex = 4;
            this.obroRelZapisz.Text = global::h.a(75226973);
            this.obroRelZapisz.Click += new System.EventHandler(this.btnZapisz_Click);
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Anchor = ( (System.Windows.Forms.AnchorStyles) ( ( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom )
            | System.Windows.Forms.AnchorStyles.Left )
            | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.xtraTabControl1.Location = new System.Drawing.Point(12, 97);
            this.xtraTabControl1.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.xtraTabControl1.Name = global::h.a(75213204);
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(883, 607);
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.TabPages.AddRange( new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2} );
            this.xtraTabControl1.Tag = "";
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.imageComboBoxEdit7);
            this.xtraTabPage1.Controls.Add(this.labelControl8);
            this.xtraTabPage1.Controls.Add(this.xtraTabControl2);
            this.xtraTabPage1.Controls.Add(this.imageComboBoxEdit4);
            this.xtraTabPage1.Controls.Add(this.labelControl5);
            this.xtraTabPage1.Name = global::h.a(75157725);
            this.xtraTabPage1.Size = new System.Drawing.Size(877, 579);
            this.xtraTabPage1.Tag = global::h.a(75209640);
            this.xtraTabPage1.Text = global::h.a(75157674);
            // 
            // imageComboBoxEdit7
            // 
            this.imageComboBoxEdit7.Location = new System.Drawing.Point(89, 6);
            this.imageComboBoxEdit7.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.imageComboBoxEdit7.Name = global::h.a(75157647);
            this.imageComboBoxEdit7.Properties.Buttons.AddRange( new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton( DevExpress.XtraEditors.Controls.ButtonPredefines.Combo ) } );
            this.imageComboBoxEdit7.Properties.DropDownItemHeight = 20;
            this.imageComboBoxEdit7.Size = new System.Drawing.Size(380, 20);
            this.imageComboBoxEdit7.TabIndex = 34;
            this.imageComboBoxEdit7.SelectedIndexChanged += new System.EventHandler(this.imageComboBoxEdit7_SelectedIndexChanged);
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(9, 9);
            this.labelControl8.Name = global::h.a(75231723);
            this.labelControl8.Size = new System.Drawing.Size(70, 13);
            this.labelControl8.TabIndex = 35;
            this.labelControl8.Text = global::h.a(75157655);
            // 
            // xtraTabControl2
            // 
            this.xtraTabControl2.HeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Left;
            this.xtraTabControl2.HeaderOrientation = DevExpress.XtraTab.TabOrientation.Horizontal;
            this.xtraTabControl2.Location = new System.Drawing.Point(6, 66);
            this.xtraTabControl2.Name = global::h.a(75157857);
            this.xtraTabControl2.SelectedTabPage = this.xtraTabPageNrSprzedazy;
            this.xtraTabControl2.Size = new System.Drawing.Size(868, 510);
            this.xtraTabControl2.TabIndex = 26;
            this.xtraTabControl2.TabPages.AddRange( new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPageNrSprzedazy,
            this.xtraTabPageFakSprz,
            this.xtraTabPageNrKor,
            this.xtraTabPageNrKwi,
            this.xtraTabPageNrWPl,
            this.xtraTabPageNrWyd,
            this.xtraTabPageNrDok,
            this.xtraTabPageNrDFV,
            this.xtraTabPageNrRK,
            this.xtraTabPageNrEw,
            this.xtraTabPageNrKasy,
            this.xtraTabPageNrDR,
            this.xtraPaKso,
            this.xtraTabPageNrExp,
            this.xtraTabPage4,
            this.xtraTabPageMagazyn1,
            this.xtraTabPageMagazyn2,
            this.xtraTabPage5} );
            // 
            // xtraTabPageNrSprzedazy
            // 
            this.xtraTabPageNrSprzedazy.Controls.Add(this.tortazoSimpleNrSprzedazy);
            this.xtraTabPageNrSprzedazy.Name = global::h.a(75157839);
            this.xtraTabPageNrSprzedazy.Padding = new System.Windows.Forms.Padding(8);
            this.xtraTabPageNrSprzedazy.Size = new System.Drawing.Size(728, 504);
            this.xtraTabPageNrSprzedazy.Text = global::h.a(75157852);
            // 
            // tortazoSimpleNrSprzedazy
            // 
            this.tortazoSimpleNrSprzedazy.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tortazoSimpleNrSprzedazy.Location = new System.Drawing.Point(8, 8);
            this.tortazoSimpleNrSprzedazy.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tortazoSimpleNrSprzedazy.MinimumSize = new System.Drawing.Size(322, 434);
            this.tortazoSimpleNrSprzedazy.Name = global::h.a(75157811);
            this.tortazoSimpleNrSprzedazy.Size = new System.Drawing.Size(712, 488);
            this.tortazoSimpleNrSprzedazy.TabIndex = 0;
            // 
            // xtraTabPageFakSprz
            // 
            this.xtraTabPageFakSprz.Controls.Add(this.tortazoSimpleFakSprz);
            this.xtraTabPageFakSprz.Name = global::h.a(75157761);
            this.xtraTabPageFakSprz.Padding = new System.Windows.Forms.Padding(8);
            this.xtraTabPageFakSprz.Size = new System.Drawing.Size(728, 504);
            this.xtraTabPageFakSprz.Text = global::h.a(75181748);
            // 
            // tortazoSimpleFakSprz
            // 
            this.tortazoSimpleFakSprz.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tortazoSimpleFakSprz.Location = new System.Drawing.Point(8, 8);
            this.tortazoSimpleFakSprz.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tortazoSimpleFakSprz.MinimumSize = new System.Drawing.Size(322, 434);
            this.tortazoSimpleFakSprz.Name = global::h.a(75157998);
            this.tortazoSimpleFakSprz.Size = new System.Drawing.Size(712, 488);
            this.tortazoSimpleFakSprz.TabIndex = 0;
            // 
            // xtraTabPageNrKor
            // 
            this.xtraTabPageNrKor.Controls.Add(this.tabControl1);
            this.xtraTabPageNrKor.Name = global::h.a(75158012);
            this.xtraTabPageNrKor.Padding = new System.Windows.Forms.Padding(8, 8, 8, 6);
            this.xtraTabPageNrKor.Size = new System.Drawing.Size(728, 504);
            this.xtraTabPageNrKor.Text = global::h.a(75157959);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(8, 8);
            this.tabControl1.Name = global::h.a(75157934);
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(712, 490);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.tortazoSimpleNrKor1);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = global::h.a(75157948);
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(704, 464);
            this.tabPage2.TabIndex = 0;
            this.tabPage2.Text = global::h.a(75157901);
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // tortazoSimpleNrKor1
            // 
            this.tortazoSimpleNrKor1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tortazoSimpleNrKor1.Location = new System.Drawing.Point(3, 3);
            this.tortazoSimpleNrKor1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tortazoSimpleNrKor1.MinimumSize = new System.Drawing.Size(322, 434);
            this.tortazoSimpleNrKor1.Name = global::h.a(75157916);
            this.tortazoSimpleNrKor1.Size = new System.Drawing.Size(698, 458);
            this.tortazoSimpleNrKor1.TabIndex = 2;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.tortazoSimpleNrKor0);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = global::h.a(75158119);
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(192, 74);
            this.tabPage3.TabIndex = 1;
            this.tabPage3.Text = global::h.a(75158136);
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // tortazoSimpleNrKor0
            // 
            this.tortazoSimpleNrKor0.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tortazoSimpleNrKor0.Location = new System.Drawing.Point(3, 3);
            this.tortazoSimpleNrKor0.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tortazoSimpleNrKor0.MinimumSize = new System.Drawing.Size(322, 434);
            this.tortazoSimpleNrKor0.Name = global::h.a(75158089);
            this.tortazoSimpleNrKor0.Size = new System.Drawing.Size(322, 434);
            this.tortazoSimpleNrKor0.TabIndex = 2;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.tortazoSimpleFkorKor);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = global::h.a(75158100);
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(192, 74);
            this.tabPage4.TabIndex = 2;
            this.tabPage4.Text = global::h.a(75158053);
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // tortazoSimpleFkorKor
            // 
            this.tortazoSimpleFkorKor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tortazoSimpleFkorKor.Location = new System.Drawing.Point(3, 3);
            this.tortazoSimpleFkorKor.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tortazoSimpleFkorKor.MinimumSize = new System.Drawing.Size(322, 434);
            this.tortazoSimpleFkorKor.Name = global::h.a(75158064);
            this.tortazoSimpleFkorKor.Size = new System.Drawing.Size(322, 434);
            this.tortazoSimpleFkorKor.TabIndex = 1;
            // 
            // xtraTabPageNrKwi
            // 
            this.xtraTabPageNrKwi.Controls.Add(this.tortazoSimpleNrKwi);
            this.xtraTabPageNrKwi.Name = global::h.a(75158043);
            this.xtraTabPageNrKwi.Padding = new System.Windows.Forms.Padding(8);
            this.xtraTabPageNrKwi.Size = new System.Drawing.Size(728, 504);
            this.xtraTabPageNrKwi.Text = global::h.a(75158248);
            // 
            // tortazoSimpleNrKwi
            // 
            this.tortazoSimpleNrKwi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tortazoSimpleNrKwi.Location = new System.Drawing.Point(8, 8);
            this.tortazoSimpleNrKwi.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tortazoSimpleNrKwi.MinimumSize = new System.Drawing.Size(322, 434);
            this.tortazoSimpleNrKwi.Name = global::h.a(75158215);
            this.tortazoSimpleNrKwi.Size = new System.Drawing.Size(712, 488);
            this.tortazoSimpleNrKwi.TabIndex = 1;
            // 
            // xtraTabPageNrWPl
            // 
            this.xtraTabPageNrWPl.Controls.Add(this.tortazoSimpleNrWPl);
            this.xtraTabPageNrWPl.Name = global::h.a(75158229);
            this.xtraTabPageNrWPl.Padding = new System.Windows.Forms.Padding(8);
            this.xtraTabPageNrWPl.Size = new System.Drawing.Size(728, 504);
            this.xtraTabPageNrWPl.Text = global::h.a(75158178);
            // 
            // tortazoSimpleNrWPl
            // 
            this.tortazoSimpleNrWPl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tortazoSimpleNrWPl.Location = new System.Drawing.Point(8, 8);
            this.tortazoSimpleNrWPl.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tortazoSimpleNrWPl.MinimumSize = new System.Drawing.Size(322, 434);
            this.tortazoSimpleNrWPl.Name = global::h.a(75158195);
            this.tortazoSimpleNrWPl.Size = new System.Drawing.Size(712, 488);
            this.tortazoSimpleNrWPl.TabIndex = 3;
            // 
            // xtraTabPageNrWyd
            // 
            this.xtraTabPageNrWyd.Controls.Add(this.tortazoSimpleNrWyd);
            this.xtraTabPageNrWyd.Name = global::h.a(75158145);
            this.xtraTabPageNrWyd.Padding = new System.Windows.Forms.Padding(8);
            this.xtraTabPageNrWyd.Size = new System.Drawing.Size(728, 504);
            this.xtraTabPageNrWyd.Text = global::h.a(75158383);
            // 
            // tortazoSimpleNrWyd
            // 
            this.tortazoSimpleNrWyd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tortazoSimpleNrWyd.Location = new System.Drawing.Point(8, 8);
            this.tortazoSimpleNrWyd.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tortazoSimpleNrWyd.MinimumSize = new System.Drawing.Size(322, 434);
            this.tortazoSimpleNrWyd.Name = global::h.a(75158368);
            this.tortazoSimpleNrWyd.Size = new System.Drawing.Size(712, 488);
            this.tortazoSimpleNrWyd.TabIndex = 2;
            // 
            // xtraTabPageNrDok
            // 
            this.xtraTabPageNrDok.Controls.Add(this.tortazoSimpleNrDok);
            this.xtraTabPageNrDok.Name = global::h.a(75158351);
            this.xtraTabPageNrDok.Padding = new System.Windows.Forms.Padding(8);
            this.xtraTabPageNrDok.Size = new System.Drawing.Size(728, 504);
            this.xtraTabPageNrDok.Text = global::h.a(75158364);
            // 
            // tortazoSimpleNrDok
            // 
            this.tortazoSimpleNrDok.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tortazoSimpleNrDok.Location = new System.Drawing.Point(8, 8);
            this.tortazoSimpleNrDok.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tortazoSimpleNrDok.MinimumSize = new System.Drawing.Size(322, 434);
            this.tortazoSimpleNrDok.Name = global::h.a(75158317);
            this.tortazoSimpleNrDok.Size = new System.Drawing.Size(712, 488);
            this.tortazoSimpleNrDok.TabIndex = 4;
            // 
            // xtraTabPageNrDFV
            // 
            this.xtraTabPageNrDFV.Controls.Add(this.tortazoSimpleNrDFV);
            this.xtraTabPageNrDFV.Name = global::h.a(75158331);
            this.xtraTabPageNrDFV.Padding = new System.Windows.Forms.Padding(8);
            this.xtraTabPageNrDFV.Size = new System.Drawing.Size(728, 504);
            this.xtraTabPageNrDFV.Text = global::h.a(75158280);
            // 
            // tortazoSimpleNrDFV
            // 
            this.tortazoSimpleNrDFV.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tortazoSimpleNrDFV.Location = new System.Drawing.Point(8, 8);
            this.tortazoSimpleNrDFV.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tortazoSimpleNrDFV.MinimumSize = new System.Drawing.Size(322, 434);
            this.tortazoSimpleNrDFV.Name = global::h.a(75158521);
            this.tortazoSimpleNrDFV.Size = new System.Drawing.Size(712, 488);
            this.tortazoSimpleNrDFV.TabIndex = 0;
            // 
            // xtraTabPageNrRK
            // 
            this.xtraTabPageNrRK.Controls.Add(this.tortazoSimpleRK);
            this.xtraTabPageNrRK.Name = global::h.a(75158471);
            this.xtraTabPageNrRK.Padding = new System.Windows.Forms.Padding(8);
            this.xtraTabPageNrRK.Size = new System.Drawing.Size(728, 504);
            this.xtraTabPageNrRK.Text = global::h.a(75158484);
            // 
            // tortazoSimpleRK
            // 
            this.tortazoSimpleRK.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tortazoSimpleRK.Location = new System.Drawing.Point(8, 8);
            this.tortazoSimpleRK.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tortazoSimpleRK.MinimumSize = new System.Drawing.Size(322, 434);
            this.tortazoSimpleRK.Name = global::h.a(75158460);
            this.tortazoSimpleRK.Size = new System.Drawing.Size(712, 488);
            this.tortazoSimpleRK.TabIndex = 1;
            // 
            // xtraTabPageNrEw
            // 
            this.xtraTabPageNrEw.Controls.Add(this.xtraTabControl4);
            this.xtraTabPageNrEw.Controls.Add(this.labelControl6);
            this.xtraTabPageNrEw.Controls.Add(this.imageComboBoxEdit5);
            this.xtraTabPageNrEw.Controls.Add(this.checkEdit1);
            this.xtraTabPageNrEw.Name = global::h.a(75158410);
            this.xtraTabPageNrEw.Size = new System.Drawing.Size(728, 504);
            this.xtraTabPageNrEw.Text = global::h.a(75158427);
            // 
            // xtraTabControl4
            // 
            this.xtraTabControl4.Anchor = ( (System.Windows.Forms.AnchorStyles) ( ( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom )
            | System.Windows.Forms.AnchorStyles.Left )
            | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.xtraTabControl4.Location = new System.Drawing.Point(8, 31);
            this.xtraTabControl4.Name = global::h.a(75160676);
            this.xtraTabControl4.SelectedTabPage = this.xtraTabPagePrzychod;
            this.xtraTabControl4.Size = new System.Drawing.Size(717, 470);
            this.xtraTabControl4.TabIndex = 37;
            this.xtraTabControl4.TabPages.AddRange( new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPagePrzychod,
            this.xtraTabPageRozchod} );
            // 
            // xtraTabPagePrzychod
            // 
            this.xtraTabPagePrzychod.Controls.Add(this.tortazoSimpleNrRKPrzychod);
            this.xtraTabPagePrzychod.Name = global::h.a(75160654);
            this.xtraTabPagePrzychod.Size = new System.Drawing.Size(711, 442);
            this.xtraTabPagePrzychod.Text = global::h.a(75217031);
            // 
            // tortazoSimpleNrRKPrzychod
            // 
            this.tortazoSimpleNrRKPrzychod.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tortazoSimpleNrRKPrzychod.Location = new System.Drawing.Point(0, 0);
            this.tortazoSimpleNrRKPrzychod.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tortazoSimpleNrRKPrzychod.MinimumSize = new System.Drawing.Size(322, 434);
            this.tortazoSimpleNrRKPrzychod.Name = global::h.a(75160666);
            this.tortazoSimpleNrRKPrzychod.Size = new System.Drawing.Size(711, 442);
            this.tortazoSimpleNrRKPrzychod.TabIndex = 0;
            // 
            // xtraTabPageRozchod
            // 
            this.xtraTabPageRozchod.Controls.Add(this.tortazoSimpleNrRKRozchod);
            this.xtraTabPageRozchod.Name = global::h.a(75160622);
            this.xtraTabPageRozchod.Size = new System.Drawing.Size(711, 442);
            this.xtraTabPageRozchod.Text = global::h.a(75217054);
            // 
            // tortazoSimpleNrRKRozchod
            // 
            this.tortazoSimpleNrRKRozchod.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tortazoSimpleNrRKRozchod.Location = new System.Drawing.Point(0, 0);
            this.tortazoSimpleNrRKRozchod.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tortazoSimpleNrRKRozchod.MinimumSize = new System.Drawing.Size(322, 434);
            this.tortazoSimpleNrRKRozchod.Name = global::h.a(75160634);
            this.tortazoSimpleNrRKRozchod.Size = new System.Drawing.Size(711, 442);
            this.tortazoSimpleNrRKRozchod.TabIndex = 0;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(8, 8);
            this.labelControl6.Name = global::h.a(75160590);
            this.labelControl6.Size = new System.Drawing.Size(23, 13);
            this.labelControl6.TabIndex = 34;
            this.labelControl6.Text = global::h.a(75160601);
            // 
            // imageComboBoxEdit5
            // 
            this.imageComboBoxEdit5.Location = new System.Drawing.Point(37, 5);
            this.imageComboBoxEdit5.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.imageComboBoxEdit5.Name = global::h.a(75160814);
            this.imageComboBoxEdit5.Properties.Buttons.AddRange( new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton( DevExpress.XtraEditors.Controls.ButtonPredefines.Combo ) } );
            this.imageComboBoxEdit5.Size = new System.Drawing.Size(192, 20);
            this.imageComboBoxEdit5.TabIndex = 33;
            this.imageComboBoxEdit5.SelectedIndexChanged += new System.EventHandler(this.imageCmbBoxKasyEwidencji_SelectedIndexChanged);
            // 
            // checkEdit1
            // 
            this.checkEdit1.Location = new System.Drawing.Point(235, 5);
            this.checkEdit1.Name = global::h.a(75160830);
            this.checkEdit1.Properties.Caption = global::h.a(75160770);
            this.checkEdit1.Size = new System.Drawing.Size(352, 19);
            this.checkEdit1.TabIndex = 7;
            this.checkEdit1.CheckedChanged += new System.EventHandler(this.checkEditNtoryczna_CheckedChanged);
            // 
            // xtraTabPageNrKasy
            // 
            this.xtraTabPageNrKasy.Controls.Add(this.labelControl7);
            this.xtraTabPageNrKasy.Controls.Add(this.imageComboBoxEdit6);
            this.xtraTabPageNrKasy.Controls.Add(this.xtraTabControlKasa);
            this.xtraTabPageNrKasy.Name = global::h.a(75160907);
            this.xtraTabPageNrKasy.Padding = new System.Windows.Forms.Padding(8, 8, 8, 6);
            this.xtraTabPageNrKasy.Size = new System.Drawing.Size(728, 504);
            this.xtraTabPageNrKasy.Text = global::h.a(75160921);
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(8, 8);
            this.labelControl7.Name = global::h.a(75160894);
            this.labelControl7.Size = new System.Drawing.Size(43, 13);
            this.labelControl7.TabIndex = 36;
            this.labelControl7.Text = global::h.a(75235223);
            // 
            // imageComboBoxEdit6
            // 
            this.imageComboBoxEdit6.Location = new System.Drawing.Point(57, 5);
            this.imageComboBoxEdit6.Name = global::h.a(75181727);
            this.imageComboBoxEdit6.Properties.Buttons.AddRange( new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton( DevExpress.XtraEditors.Controls.ButtonPredefines.Combo ) } );
            this.imageComboBoxEdit6.Size = new System.Drawing.Size(172, 20);
            this.imageComboBoxEdit6.TabIndex = 35;
            this.imageComboBoxEdit6.SelectedIndexChanged += new System.EventHandler(this.imageComboBoxMagazynEwidencji_SelectedIndexChanged);
            // 
            // xtraTabControlKasa
            // 
            this.xtraTabControlKasa.Anchor = ( (System.Windows.Forms.AnchorStyles) ( ( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom )
            | System.Windows.Forms.AnchorStyles.Left )
            | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.xtraTabControlKasa.Location = new System.Drawing.Point(8, 31);
            this.xtraTabControlKasa.Name = global::h.a(75225813);
            this.xtraTabControlKasa.SelectedTabPage = this.xtraTabPageKasa1;
            this.xtraTabControlKasa.Size = new System.Drawing.Size(717, 470);
            this.xtraTabControlKasa.TabIndex = 0;
            this.xtraTabControlKasa.TabPages.AddRange( new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPageKasa1,
            this.xtraTabPageKasa2,
            this.xtraTabPageKasa3,
            this.xtraTabPageKasa4,
            this.xtraTabPageKasa5} );
            // 
            // xtraTabPageKasa1
            // 
            this.xtraTabPageKasa1.Controls.Add(this.tortazoSimpleNrKasy);
            this.xtraTabPageKasa1.Name = global::h.a(75225791);
            this.xtraTabPageKasa1.Size = new System.Drawing.Size(711, 442);
            this.xtraTabPageKasa1.Text = global::h.a(75205361);
            // 
            // tortazoSimpleNrKasy
            // 
            this.tortazoSimpleNrKasy.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tortazoSimpleNrKasy.Location = new System.Drawing.Point(0, 0);
            this.tortazoSimpleNrKasy.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tortazoSimpleNrKasy.MinimumSize = new System.Drawing.Size(322, 434);
            this.tortazoSimpleNrKasy.Name = global::h.a(75160841);
            this.tortazoSimpleNrKasy.Size = new System.Drawing.Size(711, 442);
            this.tortazoSimpleNrKasy.TabIndex = 0;
            // 
            // xtraTabPageKasa2
            // 
            this.xtraTabPageKasa2.Controls.Add(this.tortazoNumeracjaDokumentu1);
            this.xtraTabPageKasa2.Name = global::h.a(75160861);
            this.xtraTabPageKasa2.Size = new System.Drawing.Size(711, 442);
            this.xtraTabPageKasa2.Text = global::h.a(75205320);
            // 
            // tortazoNumeracjaDokumentu1
            // 
            this.tortazoNumeracjaDokumentu1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tortazoNumeracjaDokumentu1.Location = new System.Drawing.Point(0, 0);
            this.tortazoNumeracjaDokumentu1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tortazoNumeracjaDokumentu1.MinimumSize = new System.Drawing.Size(322, 434);
            this.tortazoNumeracjaDokumentu1.Name = global::h.a(75161066);
            this.tortazoNumeracjaDokumentu1.Size = new System.Drawing.Size(711, 442);
            this.tortazoNumeracjaDokumentu1.TabIndex = 1;
            // 
            // xtraTabPageKasa3
            // 
            this.xtraTabPageKasa3.Controls.Add(this.tortazoNumeracjaDokumentu2);
            this.xtraTabPageKasa3.Name = global::h.a(75161086);
            this.xtraTabPageKasa3.Size = new System.Drawing.Size(711, 442);
            this.xtraTabPageKasa3.Text = global::h.a(75205343);
            // 
            // tortazoNumeracjaDokumentu2
            // 
            this.tortazoNumeracjaDokumentu2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tortazoNumeracjaDokumentu2.Location = new System.Drawing.Point(0, 0);
            this.tortazoNumeracjaDokumentu2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tortazoNumeracjaDokumentu2.MinimumSize = new System.Drawing.Size(322, 434);
            this.tortazoNumeracjaDokumentu2.Name = global::h.a(75161035);
            this.tortazoNumeracjaDokumentu2.Size = new System.Drawing.Size(711, 442);
            this.tortazoNumeracjaDokumentu2.TabIndex = 1;
            // 
            // xtraTabPageKasa4
            // 
            this.xtraTabPageKasa4.Controls.Add(this.tortazoNumeracjaDokumentu3);
            this.xtraTabPageKasa4.Name = global::h.a(75161055);
            this.xtraTabPageKasa4.Size = new System.Drawing.Size(711, 442);
            this.xtraTabPageKasa4.Text = global::h.a(75205334);
            // 
            // tortazoNumeracjaDokumentu3
            // 
            this.tortazoNumeracjaDokumentu3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tortazoNumeracjaDokumentu3.Location = new System.Drawing.Point(0, 0);
            this.tortazoNumeracjaDokumentu3.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tortazoNumeracjaDokumentu3.MinimumSize = new System.Drawing.Size(322, 434);
            this.tortazoNumeracjaDokumentu3.Name = global::h.a(75161004);
            this.tortazoNumeracjaDokumentu3.Size = new System.Drawing.Size(711, 442);
            this.tortazoNumeracjaDokumentu3.TabIndex = 1;
            // 
            // xtraTabPageKasa5
            // 
            this.xtraTabPageKasa5.Controls.Add(this.tortazoNumeracjaDokumentu4);
            this.xtraTabPageKasa5.Name = global::h.a(75220460);
            this.xtraTabPageKasa5.Size = new System.Drawing.Size(711, 442);
            this.xtraTabPageKasa5.Text = global::h.a(75205293);
            // 
            // tortazoNumeracjaDokumentu4
            // 
            this.tortazoNumeracjaDokumentu4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tortazoNumeracjaDokumentu4.Location = new System.Drawing.Point(0, 0);
            this.tortazoNumeracjaDokumentu4.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tortazoNumeracjaDokumentu4.MinimumSize = new System.Drawing.Size(322, 434);
            this.tortazoNumeracjaDokumentu4.Name = global::h.a(75160992);
            this.tortazoNumeracjaDokumentu4.Size = new System.Drawing.Size(711, 442);
            this.tortazoNumeracjaDokumentu4.TabIndex = 1;
            // 
            // xtraTabPageNrDR
            // 
            this.xtraTabPageNrDR.Controls.Add(this.tortazoSimpleNrImport);
            this.xtraTabPageNrDR.Name = global::h.a(75161012);
            this.xtraTabPageNrDR.Padding = new System.Windows.Forms.Padding(8);
            this.xtraTabPageNrDR.Size = new System.Drawing.Size(728, 504);
            this.xtraTabPageNrDR.Text = global::h.a(75160961);
            // 
            // tortazoSimpleNrImport
            // 
            this.tortazoSimpleNrImport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tortazoSimpleNrImport.Location = new System.Drawing.Point(8, 8);
            this.tortazoSimpleNrImport.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tortazoSimpleNrImport.MinimumSize = new System.Drawing.Size(322, 434);
            this.tortazoSimpleNrImport.Name = global::h.a(75160978);
            this.tortazoSimpleNrImport.Size = new System.Drawing.Size(712, 488);
            this.tortazoSimpleNrImport.TabIndex = 5;
            // 
            // xtraPaKso
            // 
            this.xtraPaKso.Controls.Add(this.tortazoSimpleNrKso);
            this.xtraPaKso.Name = global::h.a(75161184);
            this.xtraPaKso.Padding = new System.Windows.Forms.Padding(8);
            this.xtraPaKso.Size = new System.Drawing.Size(728, 504);
            this.xtraPaKso.Text = global::h.a(75161167);
            // 
            // tortazoSimpleNrKso
            // 
            this.tortazoSimpleNrKso.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tortazoSimpleNrKso.Location = new System.Drawing.Point(8, 8);
            this.tortazoSimpleNrKso.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tortazoSimpleNrKso.MinimumSize = new System.Drawing.Size(322, 434);
            this.tortazoSimpleNrKso.Name = global::h.a(75161154);
            this.tortazoSimpleNrKso.Size = new System.Drawing.Size(712, 488);
            this.tortazoSimpleNrKso.TabIndex = 6;
            // 
            // xtraTabPageNrExp
            // 
            this.xtraTabPageNrExp.Controls.Add(this.tortazoSimpleNrExp);
            this.xtraTabPageNrExp.Name = global::h.a(75161170);
            this.xtraTabPageNrExp.Padding = new System.Windows.Forms.Padding(8);
            this.xtraTabPageNrExp.Size = new System.Drawing.Size(728, 504);
            this.xtraTabPageNrExp.Text = global::h.a(75157901);
            // 
            // tortazoSimpleNrExp
            // 
            this.tortazoSimpleNrExp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tortazoSimpleNrExp.Location = new System.Drawing.Point(8, 8);
            this.tortazoSimpleNrExp.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tortazoSimpleNrExp.MinimumSize = new System.Drawing.Size(322, 434);
            this.tortazoSimpleNrExp.Name = global::h.a(75161149);
            this.tortazoSimpleNrExp.Size = new System.Drawing.Size(712, 488);
            this.tortazoSimpleNrExp.TabIndex = 7;
            // 
            // xtraTabPage4
            // 
            this.xtraTabPage4.Controls.Add(this.tortazoNumeracjaDokumentu5);
            this.xtraTabPage4.Name = global::h.a(75161097);
            this.xtraTabPage4.Padding = new System.Windows.Forms.Padding(8);
            this.xtraTabPage4.Size = new System.Drawing.Size(728, 504);
            this.xtraTabPage4.Text = global::h.a(75161110);
            // 
            // tortazoNumeracjaDokumentu5
            // 
            this.tortazoNumeracjaDokumentu5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tortazoNumeracjaDokumentu5.Location = new System.Drawing.Point(8, 8);
            this.tortazoNumeracjaDokumentu5.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tortazoNumeracjaDokumentu5.MinimumSize = new System.Drawing.Size(322, 434);
            this.tortazoNumeracjaDokumentu5.Name = global::h.a(75161289);
            this.tortazoNumeracjaDokumentu5.Size = new System.Drawing.Size(712, 488);
            this.tortazoNumeracjaDokumentu5.TabIndex = 8;
            // 
            // xtraTabPageMagazyn1
            // 
            this.xtraTabPageMagazyn1.Controls.Add(this.tortazoNumeracjaDokumentu9);
            this.xtraTabPageMagazyn1.Name = global::h.a(75161303);
            this.xtraTabPageMagazyn1.Padding = new System.Windows.Forms.Padding(8);
            this.xtraTabPageMagazyn1.Size = new System.Drawing.Size(728, 504);
            this.xtraTabPageMagazyn1.Text = global::h.a(75161251);
            // 
            // tortazoNumeracjaDokumentu9
            // 
            this.tortazoNumeracjaDokumentu9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tortazoNumeracjaDokumentu9.Location = new System.Drawing.Point(8, 8);
            this.tortazoNumeracjaDokumentu9.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tortazoNumeracjaDokumentu9.MinimumSize = new System.Drawing.Size(322, 434);
            this.tortazoNumeracjaDokumentu9.Name = global::h.a(75161230);
            this.tortazoNumeracjaDokumentu9.Size = new System.Drawing.Size(712, 488);
            this.tortazoNumeracjaDokumentu9.TabIndex = 9;
            // 
            // xtraTabPageMagazyn2
            // 
            this.xtraTabPageMagazyn2.Controls.Add(this.tortazoNumeracjaDokumentu10);
            this.xtraTabPageMagazyn2.Name = global::h.a(75161239);
            this.xtraTabPageMagazyn2.Padding = new System.Windows.Forms.Padding(8);
            this.xtraTabPageMagazyn2.Size = new System.Drawing.Size(728, 504);
            this.xtraTabPageMagazyn2.Text = global::h.a(75161443);
            // 
            // tortazoNumeracjaDokumentu10
            // 
            this.tortazoNumeracjaDokumentu10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tortazoNumeracjaDokumentu10.Location = new System.Drawing.Point(8, 8);
            this.tortazoNumeracjaDokumentu10.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tortazoNumeracjaDokumentu10.MinimumSize = new System.Drawing.Size(322, 434);
            this.tortazoNumeracjaDokumentu10.Name = global::h.a(75161410);
            this.tortazoNumeracjaDokumentu10.Size = new System.Drawing.Size(712, 488);
            this.tortazoNumeracjaDokumentu10.TabIndex = 10;
            // 
            // xtraTabPage5
            // 
            this.xtraTabPage5.Controls.Add(this.tortazoNumeracjaDokumentu11);
            this.xtraTabPage5.Name = global::h.a(75161388);
            this.xtraTabPage5.Padding = new System.Windows.Forms.Padding(8);
            this.xtraTabPage5.Size = new System.Drawing.Size(728, 504);
            this.xtraTabPage5.Text = global::h.a(75161400);
            // 
            // tortazoNumeracjaDokumentu11
            // 
            this.tortazoNumeracjaDokumentu11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tortazoNumeracjaDokumentu11.Location = new System.Drawing.Point(8, 8);
            this.tortazoNumeracjaDokumentu11.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tortazoNumeracjaDokumentu11.MinimumSize = new System.Drawing.Size(322, 434);
            this.tortazoNumeracjaDokumentu11.Name = global::h.a(75161353);
            this.tortazoNumeracjaDokumentu11.Size = new System.Drawing.Size(712, 488);
            this.tortazoNumeracjaDokumentu11.TabIndex = 9;
            // 
            // imageComboBoxEdit4
            // 
            this.imageComboBoxEdit4.Location = new System.Drawing.Point(89, 29);
            this.imageComboBoxEdit4.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.imageComboBoxEdit4.Name = global::h.a(75161367);
            this.imageComboBoxEdit4.Properties.Buttons.AddRange( new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton( DevExpress.XtraEditors.Controls.ButtonPredefines.Combo ) } );
            this.imageComboBoxEdit4.Properties.DropDownItemHeight = 20;
            this.imageComboBoxEdit4.Size = new System.Drawing.Size(380, 20);
            this.imageComboBoxEdit4.TabIndex = 32;
            this.imageComboBoxEdit4.SelectedIndexChanged += new System.EventHandler(this.imageComboBoxEdit4_SelectedIndexChanged);
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(9, 32);
            this.labelControl5.Name = global::h.a(75161599);
            this.labelControl5.Size = new System.Drawing.Size(63, 13);
            this.labelControl5.TabIndex = 33;
            this.labelControl5.Text = global::h.a(75200554);
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.obroRel3);
            this.xtraTabPage2.Controls.Add(this.obroRel1);
            this.xtraTabPage2.Controls.Add(this.obroRel2);
            this.xtraTabPage2.Controls.Add(this.gridControlLiniaNum);
            this.xtraTabPage2.Name = global::h.a(75161546);
            this.xtraTabPage2.Size = new System.Drawing.Size(877, 579);
            this.xtraTabPage2.Text = global::h.a(75161554);
            // 
            // obroRel3
            // 
            this.obroRel3.Anchor = ( (System.Windows.Forms.AnchorStyles) ( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.obroRel3.ImageOptions.Image = global::Resources2.GetBitmap01();
            this.obroRel3.Location = new System.Drawing.Point(714, 534);
            this.obroRel3.Margin = new System.Windows.Forms.Padding(0, 0, 3, 3);
            this.obroRel3.Name = global::h.a(75161532);
            this.obroRel3.Size = new System.Drawing.Size(160, 40);
            this.obroRel3.TabIndex = 5;
            this.obroRel3.Text = global::h.a(75161482);
            this.obroRel3.Click += new System.EventHandler(this.btnUstawDomyslna_Click);
            // 
            // obroRel1
            // 
            this.obroRel1.Anchor = ( (System.Windows.Forms.AnchorStyles) ( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left ) ) );
            this.obroRel1.ImageOptions.Image = global::Resources2.GetBitmap06();
            this.obroRel1.Location = new System.Drawing.Point(3, 534);
            this.obroRel1.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.obroRel1.Name = global::h.a(75159677);
            this.obroRel1.Size = new System.Drawing.Size(130, 40);
            this.obroRel1.TabIndex = 3;
            this.obroRel1.Text = global::h.a(75159623);
            this.obroRel1.Click += new System.EventHandler(this.btnDodajLinie_Click);
            // 
            // obroRel2
            // 
            this.obroRel2.Anchor = ( (System.Windows.Forms.AnchorStyles) ( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left ) ) );
            this.obroRel2.ImageOptions.Image = global::Resources2.GetBitmap07();
            this.obroRel2.Location = new System.Drawing.Point(136, 534);
            this.obroRel2.Margin = new System.Windows.Forms.Padding(0, 0, 3, 3);
            this.obroRel2.Name = global::h.a(75159590);
            this.obroRel2.Size = new System.Drawing.Size(130, 40);
            this.obroRel2.TabIndex = 4;
            this.obroRel2.Text = global::h.a(75159601);
            this.obroRel2.Click += new System.EventHandler(this.btnUsunLinie_Click);
            // 
            // gridControlLiniaNum
            // 
            this.gridControlLiniaNum.Anchor = ( (System.Windows.Forms.AnchorStyles) ( ( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom )
            | System.Windows.Forms.AnchorStyles.Left )
            | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.gridControlLiniaNum.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridControlLiniaNum.Location = new System.Drawing.Point(3, 3);
            this.gridControlLiniaNum.MainView = this.gridView1;
            this.gridControlLiniaNum.Name = global::h.a(75159570);
            this.gridControlLiniaNum.Size = new System.Drawing.Size(871, 525);
            this.gridControlLiniaNum.TabIndex = 1;
            this.gridControlLiniaNum.ViewCollection.AddRange( new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1} );
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange( new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColLp,
            this.gridColNazwa,
            this.gridColZnacznik,
            this.gridColDomyślna} );
            this.gridView1.GridControl = this.gridControlLiniaNum;
            this.gridView1.Name = global::h.a(75159803);
            this.gridView1.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView1.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView1.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseDownFocused;
            this.gridView1.OptionsCustomization.AllowColumnMoving = false;
            this.gridView1.OptionsCustomization.AllowFilter = false;
            this.gridView1.OptionsCustomization.AllowGroup = false;
            this.gridView1.OptionsCustomization.AllowQuickHideColumns = false;
            this.gridView1.OptionsFilter.AllowColumnMRUFilterList = false;
            this.gridView1.OptionsFilter.AllowFilterEditor = false;
            this.gridView1.OptionsFilter.AllowFilterIncrementalSearch = false;
            this.gridView1.OptionsFilter.AllowMRUFilterList = false;
            this.gridView1.OptionsFind.AllowFindPanel = false;
            this.gridView1.OptionsFind.ShowClearButton = false;
            this.gridView1.OptionsFind.ShowCloseButton = false;
            this.gridView1.OptionsFind.ShowFindButton = false;
            this.gridView1.OptionsMenu.EnableColumnMenu = false;
            this.gridView1.OptionsMenu.EnableFooterMenu = false;
            this.gridView1.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.RowHeight = 25;
            this.gridView1.SortInfo.AddRange( new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColLp, DevExpress.Data.ColumnSortOrder.Ascending)} );
            this.gridView1.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView1_CellValueChanged);
            // 
            // gridColLp
            // 
            this.gridColLp.AppearanceCell.Options.UseTextOptions = true;
            this.gridColLp.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColLp.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColLp.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColLp.Caption = global::h.a(75159748);
            this.gridColLp.FieldName = global::h.a(75159748);
            this.gridColLp.Name = global::h.a(75159771);
            this.gridColLp.OptionsColumn.AllowEdit = false;
            this.gridColLp.OptionsColumn.ReadOnly = true;
            this.gridColLp.Visible = true;
            this.gridColLp.VisibleIndex = 0;
            this.gridColLp.Width = 40;
            // 
            // gridColNazwa
            // 
            this.gridColNazwa.FieldName = global::h.a(75231493);
            this.gridColNazwa.Name = global::h.a(75208368);
            this.gridColNazwa.Visible = true;
            this.gridColNazwa.VisibleIndex = 1;
            this.gridColNazwa.Width = 237;
            // 
            // gridColZnacznik
            // 
            this.gridColZnacznik.Caption = global::h.a(75159727);
            this.gridColZnacznik.FieldName = global::h.a(75159727);
            this.gridColZnacznik.Name = global::h.a(75159712);
            this.gridColZnacznik.Visible = true;
            this.gridColZnacznik.VisibleIndex = 2;
            // 
            // gridColDomyślna
            // 
            this.gridColDomyślna.Caption = global::h.a(75229333);
            this.gridColDomyślna.FieldName = global::h.a(75231139);
            this.gridColDomyślna.Name = global::h.a(75159694);
            this.gridColDomyślna.OptionsColumn.AllowEdit = false;
            this.gridColDomyślna.Visible = true;
            this.gridColDomyślna.VisibleIndex = 3;
            // 
            // _testoweImageCollection
            // 
            this._testoweImageCollection.ImageStream = ( (DevExpress.Utils.ImageCollectionStreamer) ( resources.GetObject( global::h.a(75208030) ) ) );
            this._testoweImageCollection.InsertGalleryImage(global::h.a(75208188), global::h.a(75208135),
                DevExpress.Images.ImageResourceCache.Default.GetImage(global::h.a(75208135)), 0);
            this._testoweImageCollection.Images.SetKeyName(0, global::h.a(75208188));
            this._testoweImageCollection.InsertGalleryImage(global::h.a(75191091), global::h.a(75191071),
                DevExpress.Images.ImageResourceCache.Default.GetImage(global::h.a(75191071)), 1);
            this._testoweImageCollection.Images.SetKeyName(1, global::h.a(75191091));
            // 
            // bindingSourceFunkcjaBazy
            // 
            this.bindingSourceFunkcjaBazy.DataSource = typeof( DatabaseLibraries.DatabaseObjectProvider.SzablonyMaili.SzablonMaila );
            // 
            // sectionHeader1
            // 
            this.sectionHeader1.BackColor = System.Drawing.Color.Transparent;
            this.sectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.sectionHeader1.LineColor = System.Drawing.Color.FromArgb( ( (int) ( ( (byte) ( 235 ) ) ) ), ( (int) ( ( (byte) ( 236 ) ) ) ), ( (int) ( ( (byte) ( 239 ) ) ) ) );
            this.sectionHeader1.Location = new System.Drawing.Point(0, 0);
            this.sectionHeader1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.sectionHeader1.Name = global::h.a(75225480);
            this.sectionHeader1.Size = new System.Drawing.Size(907, 84);
            this.sectionHeader1.TabIndex = 70;
            this.sectionHeader1.Text = global::h.a(75159708);
            // 
            // tortazoLabel2
            // 
            this.tortazoLabel2.Location = new System.Drawing.Point(168, 144);
            this.tortazoLabel2.Name = global::h.a(75172297);
            this.tortazoLabel2.Size = new System.Drawing.Size(0, 13);
            this.tortazoLabel2.TabIndex = 27;
            this.tortazoLabel2.Text = global::h.a(75172315);
            // 
            // tortazoLabel3
            // 
            this.tortazoLabel3.Location = new System.Drawing.Point(8, 224);
            this.tortazoLabel3.Name = global::h.a(75172258);
            this.tortazoLabel3.Size = new System.Drawing.Size(0, 13);
            this.tortazoLabel3.TabIndex = 26;
            this.tortazoLabel3.Text = global::h.a(75172276);
            // 
            // tortazoLabel4
            // 
            this.tortazoLabel4.Appearance.Font = new System.Drawing.Font(global::h.a(75223459), 8.25F, System.Drawing.FontStyle.Regular,
                 System.Drawing.GraphicsUnit.Point, ( (byte) ( 238 ) ));
            this.tortazoLabel4.Appearance.Options.UseFont = true;
            this.tortazoLabel4.Location = new System.Drawing.Point(8, 208);
            this.tortazoLabel4.Name = global::h.a(75172475);
            this.tortazoLabel4.Size = new System.Drawing.Size(0, 13);
            this.tortazoLabel4.TabIndex = 25;
            this.tortazoLabel4.Text = global::h.a(75172429);
            // 
            // tortazoLabel5
            // 
            this.tortazoLabel5.Appearance.Font = new System.Drawing.Font(global::h.a(75223459), 8.25F, System.Drawing.FontStyle.Regular,
                 System.Drawing.GraphicsUnit.Point, ( (byte) ( 238 ) ));
            this.tortazoLabel5.Appearance.Options.UseFont = true;
            this.tortazoLabel5.Location = new System.Drawing.Point(8, 192);
            this.tortazoLabel5.Name = global::h.a(75172364);
            this.tortazoLabel5.Size = new System.Drawing.Size(0, 13);
            this.tortazoLabel5.TabIndex = 24;
            this.tortazoLabel5.Text = global::h.a(75172382);
            // 
            // tortazoLabel6
            // 
            this.tortazoLabel6.Location = new System.Drawing.Point(8, 144);
            this.tortazoLabel6.Name = global::h.a(75172580);
            this.tortazoLabel6.Size = new System.Drawing.Size(0, 13);
            this.tortazoLabel6.TabIndex = 22;
            this.tortazoLabel6.Text = global::h.a(75172598);
            // 
            // tortazoLabel7
            // 
            this.tortazoLabel7.Enabled = false;
            this.tortazoLabel7.Location = new System.Drawing.Point(24, 101);
            this.tortazoLabel7.Name = global::h.a(75172545);
            this.tortazoLabel7.Size = new System.Drawing.Size(0, 13);
            this.tortazoLabel7.TabIndex = 21;
            this.tortazoLabel7.Text = global::h.a(75172563);
            // 
            // tortazoLabel8
            // 
            this.tortazoLabel8.Location = new System.Drawing.Point(8, 24);
            this.tortazoLabel8.Name = global::h.a(75172498);
            this.tortazoLabel8.Size = new System.Drawing.Size(0, 13);
            this.tortazoLabel8.TabIndex = 13;
            this.tortazoLabel8.Text = global::h.a(75172708);
            // 
            // FUstawieniaNumeracji
            // 
            this.Appearance.Options.UseFont = true;
            this.ClientSize = new System.Drawing.Size(907, 747);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.obroRelZapisz);
            this.Controls.Add(this.obroRelDrukuj);
            this.Controls.Add(this.tortazoLabel11);
            this.Controls.Add(this.sectionHeader1);
            this.Font = new System.Drawing.Font(global::h.a(75223459), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                 ( (byte) ( 238 ) ));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ( (System.Drawing.Icon) ( resources.GetObject( global::h.a(75220582) ) ) );
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(640, 480);
            this.Name = global::h.a(75159926);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = global::h.a(75159708);
            this.Closing += new System.ComponentModel.CancelEventHandler( this.FUstawieniaNumeracji_Closing );
            this.KeyDown += new System.Windows.Forms.KeyEventHandler( this.FUstawieniaNumeracji_KeyDown );
            ( (System.ComponentModel.ISupportInitialize) ( this.repositoryItemImageComboBoxNrKasy ) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize) ( this.repositoryItemImageComboBox1 ) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize) ( this.errorProviderPusty ) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize) ( this.numeryKasy_nuNrGłówny ) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize) ( this.numeryKasy_nuNrSprzedaży ) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize) ( this.uprawnieniaErrorProvider ) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize) ( this.hasloErrorProvider ) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize) ( this.xtraTabControl1 ) ).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.xtraTabPage1.PerformLayout();
            ( (System.ComponentModel.ISupportInitialize) ( this.imageComboBoxEdit7.Properties ) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize) ( this.xtraTabControl2 ) ).EndInit();
            this.xtraTabControl2.ResumeLayout(false);
            this.xtraTabPageNrSprzedazy.ResumeLayout(false);
            this.xtraTabPageFakSprz.ResumeLayout(false);
            this.xtraTabPageNrKor.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.xtraTabPageNrKwi.ResumeLayout(false);
            this.xtraTabPageNrWPl.ResumeLayout(false);
            this.xtraTabPageNrWyd.ResumeLayout(false);
            this.xtraTabPageNrDok.ResumeLayout(false);
            this.xtraTabPageNrDFV.ResumeLayout(false);
            this.xtraTabPageNrRK.ResumeLayout(false);
            this.xtraTabPageNrEw.ResumeLayout(false);
            this.xtraTabPageNrEw.PerformLayout();
            ( (System.ComponentModel.ISupportInitialize) ( this.xtraTabControl4 ) ).EndInit();
            this.xtraTabControl4.ResumeLayout(false);
            this.xtraTabPagePrzychod.ResumeLayout(false);
            this.xtraTabPageRozchod.ResumeLayout(false);
            ( (System.ComponentModel.ISupportInitialize) ( this.imageComboBoxEdit5.Properties ) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize) ( this.checkEdit1.Properties ) ).EndInit();
            this.xtraTabPageNrKasy.ResumeLayout(false);
            this.xtraTabPageNrKasy.PerformLayout();
            ( (System.ComponentModel.ISupportInitialize) ( this.imageComboBoxEdit6.Properties ) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize) ( this.xtraTabControlKasa ) ).EndInit();
            this.xtraTabControlKasa.ResumeLayout(false);
            this.xtraTabPageKasa1.ResumeLayout(false);
            this.xtraTabPageKasa2.ResumeLayout(false);
            this.xtraTabPageKasa3.ResumeLayout(false);
            this.xtraTabPageKasa4.ResumeLayout(false);
            this.xtraTabPageKasa5.ResumeLayout(false);
            this.xtraTabPageNrDR.ResumeLayout(false);
            this.xtraPaKso.ResumeLayout(false);
            this.xtraTabPageNrExp.ResumeLayout(false);
            this.xtraTabPage4.ResumeLayout(false);
            this.xtraTabPageMagazyn1.ResumeLayout(false);
            this.xtraTabPageMagazyn2.ResumeLayout(false);
            this.xtraTabPage5.ResumeLayout(false);
            ( (System.ComponentModel.ISupportInitialize) ( this.imageComboBoxEdit4.Properties ) ).EndInit();
            this.xtraTabPage2.ResumeLayout(false);
            ( (System.ComponentModel.ISupportInitialize) ( this.gridControlLiniaNum ) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize) ( this.gridView1 ) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize) ( this._testoweImageCollection ) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize) ( this.bindingSourceFunkcjaBazy ) ).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #region Fields

        /// <summary>
        /// Holds the counters tab and the line tab; Closing switches to the line tab on duplicate
        /// Znaczniki.
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private System.Windows.Forms.ErrorProvider errorProviderPusty;
        private System.Windows.Forms.ImageList imageListStatus;
        /// <summary>
        /// This container holds the designer components released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private System.Windows.Forms.ErrorProvider uprawnieniaErrorProvider;
        private System.Windows.Forms.ErrorProvider hasloErrorProvider;
        private System.Windows.Forms.ToolTip toolTip;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl2;
        /// <summary>
        /// The line tab with the grid and the add, remove and default buttons.
        /// </summary>
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private System.Windows.Forms.TextBox numeryKasy_txtNadWynikowy1;
        private CommonControls.TortazoLabel tortazoLabel2;
        private CommonControls.TortazoLabel tortazoLabel3;
        private CommonControls.TortazoLabel tortazoLabel4;
        private CommonControls.TortazoLabel tortazoLabel5;
        private System.Windows.Forms.NumericUpDown numeryKasy_nuNrGłówny;
        private CommonControls.TortazoLabel tortazoLabel6;
        private System.Windows.Forms.TextBox numeryKasy_txtNadWynikowy2;
        private System.Windows.Forms.NumericUpDown numeryKasy_nuNrSprzedaży;
        private CommonControls.TortazoLabel tortazoLabel7;
        private System.Windows.Forms.CheckBox checkBoxCzyKorekta0;
        private System.Windows.Forms.CheckBox checkBoxCzyKorektaF;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageNrRK;
        private System.Windows.Forms.ImageList imageList;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageNrKasy;
        /// <summary>
        /// Wired to btnOK_Click, which closes without saving.
        /// </summary>
        private CommonControls.TortazoButton obroRelDrukuj;
        /// <summary>
        /// Wired to btnZapisz_Click, which closes through the save path.
        /// </summary>
        private CommonControls.TortazoButton obroRelZapisz;
        private CommonControls.TortazoLabel tortazoLabel11;
        private CommonControls.TortazoNumeracjaDokumentu tortazoSimpleNrSprzedazy;
        private CommonControls.TortazoNumeracjaDokumentu tortazoSimpleNrDFV;
        private CommonControls.TortazoNumeracjaDokumentu tortazoSimpleNrKwi;
        private CommonControls.TortazoNumeracjaDokumentu tortazoSimpleNrWyd;
        private CommonControls.TortazoHeader sectionHeader1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageNrKor;
        private CommonControls.TortazoNumeracjaDokumentu tortazoSimpleFakSprz;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageNrEw;
        /// <summary>
        /// First warehouse control, marked per magazyn in the constructor.
        /// </summary>
        private CommonControls.TortazoNumeracjaDokumentu tortazoSimpleNrKasy;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        /// <summary>
        /// Magazyn choice; its value is the magazyn ID appended to the four per-magazyn names.
        /// </summary>
        private DevExpress.XtraEditors.ImageComboBoxEdit imageComboBoxEdit6;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        /// <summary>
        /// Line choice; its value is the line Guid, the line part of the current key.
        /// </summary>
        private DevExpress.XtraEditors.ImageComboBoxEdit imageComboBoxEdit7;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        /// <summary>
        /// Kasa choice; disabled while shared kasa numbering is on.
        /// </summary>
        private DevExpress.XtraEditors.ImageComboBoxEdit imageComboBoxEdit5;
        /// <summary>
        /// Shared kasa numbering switch; its state is what ZapiszUstawienia saves.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit checkEdit1;
        private CommonControls.TortazoNumeracjaDokumentu tortazoSimpleNrWPl;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageNrWPl;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageNrKwi;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageNrWyd;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageNrDok;
        private CommonControls.TortazoNumeracjaDokumentu tortazoSimpleNrDok;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageNrDFV;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage2;
        private CommonControls.TortazoNumeracjaDokumentu tortazoSimpleNrKor1;
        private System.Windows.Forms.TabPage tabPage3;
        private CommonControls.TortazoNumeracjaDokumentu tortazoSimpleNrKor0;
        private System.Windows.Forms.TabPage tabPage4;
        private CommonControls.TortazoNumeracjaDokumentu tortazoSimpleFkorKor;
        private CommonControls.TortazoLabel tortazoLabel8;
        private DevExpress.XtraBars.FormAssistant formAssistant1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageFakSprz;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageNrSprzedazy;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageKasa1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageKasa2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageKasa3;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageKasa4;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageKasa5;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageNrExp;
        private CommonControls.TortazoNumeracjaDokumentu tortazoSimpleNrExp;
        /// <summary>
        /// Receipt counter, shown for the shared entry or the selected kasa.
        /// </summary>
        private CommonControls.TortazoNumeracjaDokumentu tortazoSimpleNrRKPrzychod;
        private CommonControls.TortazoNumeracjaDokumentu tortazoSimpleNrRKRozchod;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage4;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        /// <summary>
        /// Company choice; value 0 is shared numbering and other values are company IDs.
        /// </summary>
        private DevExpress.XtraEditors.ImageComboBoxEdit imageComboBoxEdit4;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageNrDR;
        private DevExpress.XtraTab.XtraTabPage xtraPaKso;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBoxNrKasy;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox1;
        private CommonControls.TortazoNumeracjaDokumentu tortazoSimpleNrImport;
        private DevExpress.XtraTab.XtraTabControl xtraTabControlKasa;
        private CommonControls.TortazoNumeracjaDokumentu tortazoNumeracjaDokumentu1;
        private CommonControls.TortazoNumeracjaDokumentu tortazoNumeracjaDokumentu2;
        private CommonControls.TortazoNumeracjaDokumentu tortazoNumeracjaDokumentu3;
        /// <summary>
        /// The fifth warehouse control, stored under one unsuffixed name whatever magazyn is
        /// selected.
        /// </summary>
        private CommonControls.TortazoNumeracjaDokumentu tortazoNumeracjaDokumentu4;
        private CommonControls.TortazoNumeracjaDokumentu tortazoNumeracjaDokumentu5;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageMagazyn1;
        private CommonControls.TortazoNumeracjaDokumentu tortazoNumeracjaDokumentu9;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageMagazyn2;
        private CommonControls.TortazoNumeracjaDokumentu tortazoNumeracjaDokumentu10;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage5;
        private CommonControls.TortazoNumeracjaDokumentu tortazoNumeracjaDokumentu11;
        private CommonControls.TortazoNumeracjaDokumentu tortazoSimpleNrKso;
        private CommonControls.TortazoNumeracjaDokumentu tortazoSimpleRK;
        private DevExpress.Utils.ImageCollection _testoweImageCollection;
        /// <summary>
        /// Bound to the line collection in WczytajLinieNumeracji.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControlLiniaNum;
        /// <summary>
        /// Sorted by LP; rows are added and removed only through the buttons.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColLp;
        /// <summary>
        /// Name column; its edits rebuild the line combo.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gridColNazwa;
        /// <summary>
        /// Wired to btnDodajLinie_Click.
        /// </summary>
        private CommonControls.TortazoButton obroRel1;
        /// <summary>
        /// Wired to btnUsunLinie_Click.
        /// </summary>
        private CommonControls.TortazoButton obroRel2;
        /// <summary>
        /// Znacznik column; its edits refresh the sample numbers.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gridColZnacznik;
        private DevExpress.XtraGrid.Columns.GridColumn gridColDomyślna;
        /// <summary>
        /// Wired to btnUstawDomyslna_Click.
        /// </summary>
        private CommonControls.TortazoButton obroRel3;
        private System.Windows.Forms.BindingSource bindingSourceFunkcjaBazy;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl4;
        private DevExpress.XtraTab.XtraTabPage xtraTabPagePrzychod;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageRozchod;
        #endregion

    }
}
