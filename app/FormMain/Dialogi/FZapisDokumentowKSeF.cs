/*
 * Exports stored KSeF sales documents as XML files into a folder the user picks. The user filters
 * by company, date type, date range and document kinds. Each filter change restarts a one-second
 * timer, and its tick queries per-kind totals and shows the sum for the checked kinds. Saving is
 * refused while that sum is zero. Otherwise each checked kind is queried on its own, and each row
 * is rebuilt as a document, re-serialised through the invoice model and written as
 * "<kind>_<number>.xml". The target folder is kept in the registry under one key, read by the
 * constructor and written only by the folder picker.
 */
using BaseClasses;
using BaseClasses.DependencyResolver;
using BaseClasses.Enums;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Entities;
using BaseClasses.Interfaces.Functional;
using CommonControls;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DatabaseLibraries;
using DatabaseLibraries.DatabaseObjectProvider.DokumentyKSeF;
using DatabaseLibraries.Enums;
using Dalbeno.Ksef.DocumentModel.DocumentModel;
using Dalbeno.Ksef.DocumentModel.Models.Fa2v10e;
using Registry;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Wydruki.Helpers;
using System.IO;

namespace FormMain.Dialogi
{
    /// <summary>
    /// Beyond its controls, the form keeps one piece of state, the last finished count in liczba;
    /// all criteria are read from the controls at the moment they are needed.
    /// </summary>
    public class FZapisDokumentowKSeF : FBaseForm
    {
        /// <summary>
        /// Starts at zero, so saving is refused until the first timer tick has finished and
        /// overwritten it with the sum for the checked kinds.
        /// </summary>
        private int liczba = 0;

        /// <summary>
        /// Owns the components that need disposing, here the count timer, and is released in
        /// Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private TortazoPanel p_przyciski;
        private TortazoButton b_anuluj;
        private TortazoHeader eh_naglowek;
        private DateEdit de_data_do;
        private LabelControl lc_data_do;
        private LabelControl lc_data_od;
        private DateEdit de_data_od;
        private TortazoLinkLabel ll_dzis;
        private TortazoLinkLabel ll_biezacy_miesiac;
        private TortazoButton b_zapisz;
        private GroupControl gc_kryteria;
        private TextEdit te_liczba_dokumentow;
        private LabelControl lc_liczba_dokumentow;
        /// <summary>
        /// Debounce timer whose 1000 ms interval and Tick handler are set in InitializeComponent;
        /// only Policz() starts it.
        /// </summary>
        private System.Windows.Forms.Timer t_policz_liczbe;
        private GroupControl gc_lokalizacja;
        /// <summary>
        /// Its Text is both the folder every file is written to and the folder opened after a
        /// successful export.
        /// </summary>
        private ButtonEdit te_katalog;
        private System.Windows.Forms.Panel p_dol;
        private System.Windows.Forms.Panel p_srodek;
        /// <summary>
        /// Seeded with the current folder before it is shown, so the picker opens where the last
        /// export went.
        /// </summary>
        private System.Windows.Forms.FolderBrowserDialog okre_katalog_zapisu;
        private GroupControl gc_rodzaje_dokumentow;
        private CheckEdit cbe_Faktury_zalicz;
        private CheckEdit cbe_Faktury_sprzedaży_detalicznej;
        private CheckEdit cbe_Faktury_zwykle;
        private CheckEdit cbe_Faktury_rozliczeniowe;
        private CheckEdit cbe_Faktury_ko;
        private CheckEdit cbe_Faktury_korekty;
        /// <summary>
        /// Each item's value is a company ID, added by WypelnijPodmioty before the Load handler
        /// selects index 0.
        /// </summary>
        private ImageComboBoxEdit icbe_podmiot;
        private LabelControl lc_podmiot;
        private LabelControl lc_lokalizacja_info;
        private LabelControl lc_typ_daty;
        /// <summary>
        /// Its EditValue is cast directly to TypDatyWystawieniaKSeF, so every item must carry a
        /// value of that enum.
        /// </summary>
        private ImageComboBoxEdit iceTypDaty;

        /// <summary>
        /// Both combos are filled here, before Load runs, so that the selections made in Load find
        /// their items.
        /// </summary>
        public FZapisDokumentowKSeF()
        {
            // Must run first, because it creates every control used by the lines below.
            InitializeComponent();
            // Cancel is the default result, so any close other than a finished save reports Cancel
            // to the caller.
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
            WypelnijPodmioty();
            WypelnijTypDaty();
            // When no folder has been stored yet, the user's Documents folder is the default.
            te_katalog.Text = RegistryHelper.GetString("ZAPIS_DOKUMENTOW_KSEF_KATALOG", Environment.GetFolderPath(Environment.SpecialFolder.Personal));
        }

        /// <summary>
        /// Wired to the Anuluj button; it writes no files and leaves the registry unchanged.
        /// </summary>
        private void Anuluj(object sender, EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Saving is blocked only while the last finished count is zero. That count lags edits by
        /// up to the timer's 1000 ms interval.
        /// </summary>
        private void Zapisz(object sender, EventArgs e)
        {
            if (liczba == 0)
            {
                DH.ShowInfo("Nie znaleziono dokumentów o podanych kryteriach");

                return;
            }

            // The dialog closes with OK only if saving returns normally. An exception leaves the
            // dialog open with Cancel still set.
            Zapisz();

            DialogResult = System.Windows.Forms.DialogResult.OK;
            Close();
        }

        private void OkreslLokalizacjeZapisu(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The same registry value and default as the constructor uses, taken only when the box
            // is empty.
            string dir = RegistryHelper.GetString("ZAPIS_DOKUMENTOW_KSEF_KATALOG", Environment.GetFolderPath(Environment.SpecialFolder.Personal));

            // The folder box is read-only, so this picker is the only way to change the target.
            // The registry is updated only when the user confirms.
            okre_katalog_zapisu.SelectedPath = string.IsNullOrWhiteSpace(te_katalog.Text)
                ? dir
                : te_katalog.Text;

            if (okre_katalog_zapisu.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                te_katalog.Text = okre_katalog_zapisu.SelectedPath;
                RegistryHelper.SetString("ZAPIS_DOKUMENTOW_KSEF_KATALOG", okre_katalog_zapisu.SelectedPath);
            }
        }

        /// <summary>
        /// The date editors, both combos and, through Policz(object, EventArgs), the six kind check
        /// boxes all lead to Policz(), so any criterion change reschedules the count.
        /// </summary>
        private void de_data_od_EditValueChanged(object sender, EventArgs e)
        {
            Policz();
        }

        private void de_data_do_EditValueChanged(object sender, EventArgs e)
        {
            Policz();
        }

        private void icbe_podmiot_EditValueChanged(object sender, EventArgs e)
        {
            Policz();
        }

        private void ll_dzis_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            // This sets the previous calendar month, matching the link text "Poprzedni miesiąc".
            // For example, on 15 March it gives 1 February to the last day of February, because it
            // steps back one day from the 1st of the current month.
            de_data_od.DateTime = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1).AddMonths(-1);
            de_data_do.DateTime = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1).AddDays(-1);
        }

        private void ll_biezacy_miesiac_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            de_data_od.DateTime = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            // Adding a month to the 1st and subtracting a day gives the real month end. February
            // 2024, for example, ends on the 29th.
            de_data_do.DateTime = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1).AddMonths(1).AddDays(-1);
        }

        /// <summary>
        /// Runs after the constructor has filled both combos, so index 0 below picks the first
        /// loaded company.
        /// </summary>
        private void FZapisDokumentowKSeF_Load(object sender, EventArgs e)
        {
            // These assignments raise EditValueChanged, so the first count is scheduled from here.
            de_data_od.DateTime = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            de_data_do.DateTime = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1).AddMonths(1).AddDays(-1);
            // Makes the first company the default filter, so the count and the export start with a
            // company ID.
            icbe_podmiot.SelectedIndex = 0;
            // Height is the outer height, including border and title bar, so this overrides the
            // designer's 451-pixel client height.
            Height = 480;
        }

        private void iceTypDaty_EditValueChanged(object sender, EventArgs e)
        {
            Policz();
        }

        /// <summary>
        /// Shared CheckedChanged handler for all six kind check boxes; the overload without
        /// arguments does the work.
        /// </summary>
        private void Policz(object sender, EventArgs e)
        {
            Policz();
        }

        /// <summary>
        /// A Windows Forms timer ticks on the UI thread, so the dialog does not respond while the
        /// count query runs.
        /// </summary>
        private void t_policz_liczbe_Tick(object sender, EventArgs e)
        {
            // The timer is stopped first so the count runs once per burst of changes rather than
            // every second.
            t_policz_liczbe.Stop();
            int liczbaFaktur = 0;
            // These per-kind totals must select the same documents as the DajDokumenty calls in
            // Zapisz(). Otherwise the count shown would not match the number of files written.
            var liczbaDokumentow = KSeFDokumentSprzedazy.DajLiczbeDokumentow(DataGettingHelper.ToInt(icbe_podmiot.EditValue), (TypDatyWystawieniaKSeF)iceTypDaty.EditValue, de_data_od.DateTime, de_data_do.DateTime);

            // Each checked box adds its kind's total. Example: 5 ordinary and 2 correcting
            // documents with retail unchecked at 3 give 7.
            if (cbe_Faktury_zwykle.Checked)
            {
                var liczbaFZ = liczbaDokumentow.FirstOrDefault(fz => fz.RodzajDokumentu == RodzajDokumentu.DokumentSprzedaży);
                // A kind with no entry in the result adds zero.
                liczbaFaktur += (liczbaFZ == null ? 0 : liczbaFZ.Liczba);
            }

            if(cbe_Faktury_sprzedaży_detalicznej.Checked)
            {
                var liczbaFSD = liczbaDokumentow.FirstOrDefault(fz => fz.RodzajDokumentu == RodzajDokumentu.DokumentSprzedażyDetalicznej);
                liczbaFaktur += (liczbaFSD == null ? 0 : liczbaFSD.Liczba);
            }

            if (cbe_Faktury_zalicz.Checked)
            {
                var liczbaFS = liczbaDokumentow.FirstOrDefault(fz => fz.RodzajDokumentu == RodzajDokumentu.DokumentZaliczkowy);
                liczbaFaktur += (liczbaFS == null ? 0 : liczbaFS.Liczba);
            }

            if (cbe_Faktury_ko.Checked)
            {
                var liczbaFK = liczbaDokumentow.FirstOrDefault(fz => fz.RodzajDokumentu == RodzajDokumentu.DokumentUproszczony);
                liczbaFaktur += (liczbaFK == null ? 0 : liczbaFK.Liczba);
            }

            if (cbe_Faktury_korekty.Checked)
            {
                var liczbaFKor = liczbaDokumentow.FirstOrDefault(fz => fz.RodzajDokumentu == RodzajDokumentu.DokumentKorygujący);
                liczbaFaktur += (liczbaFKor == null ? 0 : liczbaFKor.Liczba);
            }

            if(cbe_Faktury_rozliczeniowe.Checked)
            {
                var liczbaFR = liczbaDokumentow.FirstOrDefault(fz => fz.RodzajDokumentu == RodzajDokumentu.DokumentRozliczeniowy);
                liczbaFaktur += (liczbaFR == null ? 0 : liczbaFR.Liczba);
            }

            // The read-only box shows the sum through its numeric n0 mask, as a whole number.
            te_liczba_dokumentow.EditValue = liczbaFaktur;
            // Zapisz reads this field to decide whether saving is allowed.
            liczba = liczbaFaktur;
        }

        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            base.OnClosing(e);
        }

        /// <summary>
        /// Reads the companies from the cache resolved through the dependency container; the
        /// Resolvable wrapper is disposed once the loop ends.
        /// </summary>
        private void WypelnijPodmioty()
        {
            using (Resolvable<IDatabaseCache> dbCache = DependencyContainer.Resolve<IDatabaseCache>())
            {
                foreach (IPodmiot p in dbCache.Instance.Podmioty)
                {
                    // Each item's value is the company ID, which the count and the export read
                    // back with ToInt.
                    icbe_podmiot.Properties.Items.Add(new ImageComboBoxItem(p.NazwaFirmy, p.ID));
                }
            }
        }

        /// <summary>
        /// Two fixed items map captions to enum values, which the tick and Zapisz() cast back from
        /// EditValue.
        /// </summary>
        private void WypelnijTypDaty()
        {
            iceTypDaty.Properties.Items.Add(new ImageComboBoxItem("Data uzyskania autoryzacji", TypDatyWystawieniaKSeF.DataUzyskaniaAutoryzacji));
            iceTypDaty.Properties.Items.Add(new ImageComboBoxItem("Data wystawienia", TypDatyWystawieniaKSeF.DataWystawieniaDokumentu));

            // Index 1 selects the issue date as the default.
            iceTypDaty.SelectedIndex = 1;
        }

        /// <summary>
        /// Each change restarts the interval, so rapid edits produce a single count once input has
        /// been idle for one interval.
        /// </summary>
        private void Policz()
        {
            // Calling Stop before Start restarts the interval from zero; Start alone would leave
            // an already running timer on its current interval.
            t_policz_liczbe.Stop();
            t_policz_liczbe.Start();
        }

        /// <summary>
        /// Kinds are exported in a fixed order: ordinary, retail, advance, simplified, correcting,
        /// then settlement.
        /// </summary>
        private void Zapisz()
        {
            try
            {
                // Shown before any query runs; the finally below hides it on every exit path.
                WaitFormHelper.ShowWaitForm();

                // The criteria are read once here so every kind is exported with the same filter.
                int idPodmiotu = DataGettingHelper.ToInt(icbe_podmiot.EditValue);
                TypDatyWystawieniaKSeF typDaty = (TypDatyWystawieniaKSeF)iceTypDaty.EditValue;
                DateTime dataOd = de_data_od.DateTime;
                DateTime dataDo = de_data_do.DateTime;

                // One data-access object serves all six queries and is disposed after the last
                // file, before the wait form is hidden.
                using (NavBDKSeFDokumentySprzedazy n = new NavBDKSeFDokumentySprzedazy())
                {
                    if (cbe_Faktury_zwykle.Checked)
                    {
                        // The kind is chosen by a text label passed to DajDokumenty, paired with
                        // the file-name prefix used for that kind below.
                        IEnumerable<DataRow> dokumenty = n.DajDokumenty(idPodmiotu, "Dokumenty zwykle", typDaty, dataOd, dataDo);
                        foreach (DataRow dr in dokumenty)
                        {
                            // Each row becomes a document object; its number names the file and
                            // its stored XML is rewritten by ZapiszXML.
                            CKSeFDokumentSprzedazy dokument = CKSeFDokumentSprzedazy.UtworzDokument(dr);
                            // Each kind uses its own prefix, so documents of different kinds that
                            // share a document number map to different paths.
                            ZapiszXML(dokument, "Faktura");
                        }
                    }

                    if (cbe_Faktury_sprzedaży_detalicznej.Checked)
                    {
                        IEnumerable<DataRow> dokumenty = n.DajDokumenty(idPodmiotu, "Dokumenty sprzedaży detalicznej", typDaty, dataOd, dataDo);
                        foreach (DataRow dr in dokumenty)
                        {
                            CKSeFDokumentSprzedazy dokument = CKSeFDokumentSprzedazy.UtworzDokument(dr);
                            ZapiszXML(dokument, "FakturaDetaliczna");
                        }
                    }

                    if (cbe_Faktury_zalicz.Checked)
                    {
                        IEnumerable<DataRow> dokumenty = n.DajDokumenty(idPodmiotu, "Dokumenty zaliczkowe", typDaty, dataOd, dataDo);
                        foreach (DataRow dr in dokumenty)
                        {
                            CKSeFDokumentSprzedazy dokument = CKSeFDokumentSprzedazy.UtworzDokument(dr);
                            ZapiszXML(dokument, "FakturaZaliczkowa");
                        }
                    }

                    if (cbe_Faktury_ko.Checked)
                    {
                        IEnumerable<DataRow> dokumenty = n.DajDokumenty(idPodmiotu, "Dokumenty uproszczone", typDaty, dataOd, dataDo);
                        foreach (DataRow dr in dokumenty)
                        {
                            CKSeFDokumentSprzedazy dokument = CKSeFDokumentSprzedazy.UtworzDokument(dr);
                            ZapiszXML(dokument, "FakturaUproszczona");
                        }
                    }

                    if (cbe_Faktury_korekty.Checked)
                    {
                        IEnumerable<DataRow> dokumenty = n.DajDokumenty(idPodmiotu, "Dokumenty korygujące", typDaty, dataOd, dataDo);
                        foreach (DataRow dr in dokumenty)
                        {
                            CKSeFDokumentSprzedazy dokument = CKSeFDokumentSprzedazy.UtworzDokument(dr);
                            ZapiszXML(dokument, "FakturaKorygujaca");
                        }
                    }

                    // Settlement documents come last; an exception in any kind leaves the files
                    // already written on disk and skips opening the folder.
                    if (cbe_Faktury_rozliczeniowe.Checked)
                    {
                        IEnumerable<DataRow> dokumenty = n.DajDokumenty(idPodmiotu, "Dokumenty rozliczeniowe", typDaty, dataOd, dataDo);
                        foreach (DataRow dr in dokumenty)
                        {
                            CKSeFDokumentSprzedazy dokument = CKSeFDokumentSprzedazy.UtworzDokument(dr);
                            ZapiszXML(dokument, "FakturaRozliczeniowa");
                        }
                    }
                }
            }            
            finally
            {
                // The wait form is hidden even if a query or a write throws.
                WaitFormHelper.HideWaitForm();
            }            

            // This line sits after the finally block, so the folder opens only when every file was
            // written.
            GlobalHelper.OpenFolder(te_katalog.Text);
        }

        /// <summary>
        /// Names, converts and writes one document, and is called once per row by Zapisz().
        /// </summary>
        private void ZapiszXML(CKSeFDokumentSprzedazy dokument, string rodzaj)
        {
            // Invalid path characters are replaced only in the file name, not in the folder, so
            // the folder's separators survive. For example, rodzaj "Faktura" with number
            // "FV/1/2024" gives "Faktura_FV_1_2024.xml".
            string filePath = Path.Combine(te_katalog.Text, StringHelper.ReplaceInvalidPathChars(string.Format("{0}_{1}.xml", rodzaj, DataGettingHelper.ToString(dokument.DokumentNumer)), "_"));
            // The stored XML is parsed into the invoice model and serialised again. The file
            // therefore holds the model's output rather than the raw stored text.
            Document<Faktura> doc = Document<Faktura>.FromXml(dokument.XML, false);
            string xml = doc.ToXml();
            // An existing file with the same name is overwritten.
            File.WriteAllText(filePath, xml);
        }

        /// <summary>
        /// The designer container owns the count timer, so disposing it stops the timer before the
        /// base form releases its controls.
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
        /// Designer layout: it wires every handler used above, including the six CheckedChanged
        /// handlers to Policz and the 1000 ms timer, and starts all kind boxes checked.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            EditorButtonImageOptions editorButtonImageOptions1 = new EditorButtonImageOptions();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FZapisDokumentowKSeF));
            SerializableAppearanceObject serializableAppearanceObject1 = new SerializableAppearanceObject();
            SerializableAppearanceObject serializableAppearanceObject2 = new SerializableAppearanceObject();
            SerializableAppearanceObject serializableAppearanceObject3 = new SerializableAppearanceObject();
            SerializableAppearanceObject serializableAppearanceObject4 = new SerializableAppearanceObject();
            this.de_data_do = new DateEdit();
            this.lc_data_do = new LabelControl();
            this.lc_data_od = new LabelControl();
            this.de_data_od = new DateEdit();
            this.gc_kryteria = new GroupControl();
            this.lc_podmiot = new LabelControl();
            this.icbe_podmiot = new ImageComboBoxEdit();
            this.te_liczba_dokumentow = new TextEdit();
            this.lc_liczba_dokumentow = new LabelControl();
            this.t_policz_liczbe = new System.Windows.Forms.Timer(this.components);
            this.gc_lokalizacja = new GroupControl();
            this.lc_lokalizacja_info = new LabelControl();
            this.te_katalog = new ButtonEdit();
            this.p_dol = new System.Windows.Forms.Panel();
            this.p_srodek = new System.Windows.Forms.Panel();
            this.gc_rodzaje_dokumentow = new GroupControl();
            this.cbe_Faktury_zalicz = new CheckEdit();
            this.cbe_Faktury_sprzedaży_detalicznej = new CheckEdit();
            this.cbe_Faktury_zwykle = new CheckEdit();
            this.cbe_Faktury_rozliczeniowe = new CheckEdit();
            this.cbe_Faktury_ko = new CheckEdit();
            this.cbe_Faktury_korekty = new CheckEdit();
            this.okre_katalog_zapisu = new System.Windows.Forms.FolderBrowserDialog();
            this.lc_typ_daty = new LabelControl();
            this.iceTypDaty = new ImageComboBoxEdit();
            this.p_przyciski = new TortazoPanel();
            this.b_zapisz = new TortazoButton();
            this.b_anuluj = new TortazoButton();
            this.ll_biezacy_miesiac = new TortazoLinkLabel();
            this.ll_dzis = new TortazoLinkLabel();
            this.eh_naglowek = new TortazoHeader();
            ((System.ComponentModel.ISupportInitialize)(this.de_data_do.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_data_do.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_data_od.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_data_od.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_kryteria)).BeginInit();
            this.gc_kryteria.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.icbe_podmiot.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_liczba_dokumentow.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_lokalizacja)).BeginInit();
            this.gc_lokalizacja.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.te_katalog.Properties)).BeginInit();
            this.p_dol.SuspendLayout();
            this.p_srodek.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gc_rodzaje_dokumentow)).BeginInit();
            this.gc_rodzaje_dokumentow.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_Faktury_zalicz.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_Faktury_sprzedaży_detalicznej.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_Faktury_zwykle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_Faktury_rozliczeniowe.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_Faktury_ko.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_Faktury_korekty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iceTypDaty.Properties)).BeginInit();
            this.p_przyciski.SuspendLayout();
            this.SuspendLayout();
            // 
            // de_data_do
            // 
            this.de_data_do.EditValue = null;
            this.de_data_do.Location = new System.Drawing.Point(113, 92);
            this.de_data_do.Name = "de_data_do";
            this.de_data_do.Properties.AllowNullInput = DefaultBoolean.False;
            this.de_data_do.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.de_data_do.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] {
            new EditorButton()});
            this.de_data_do.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.de_data_do.Size = new System.Drawing.Size(100, 20);
            this.de_data_do.TabIndex = 32;
            this.de_data_do.EditValueChanged += new System.EventHandler(this.de_data_do_EditValueChanged);
            // 
            // lc_data_do
            // 
            this.lc_data_do.Location = new System.Drawing.Point(14, 96);
            this.lc_data_do.Name = "lc_data_do";
            this.lc_data_do.Size = new System.Drawing.Size(68, 13);
            this.lc_data_do.TabIndex = 31;
            this.lc_data_do.Text = "Data do:";
            // 
            // lc_data_od
            // 
            this.lc_data_od.Location = new System.Drawing.Point(14, 73);
            this.lc_data_od.Name = "lc_data_od";
            this.lc_data_od.Size = new System.Drawing.Size(83, 13);
            this.lc_data_od.TabIndex = 30;
            this.lc_data_od.Text = "Data od:";
            // 
            // de_data_od
            // 
            this.de_data_od.EditValue = null;
            this.de_data_od.Location = new System.Drawing.Point(113, 69);
            this.de_data_od.Name = "de_data_od";
            this.de_data_od.Properties.AllowNullInput = DefaultBoolean.False;
            this.de_data_od.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.de_data_od.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] {
            new EditorButton()});
            this.de_data_od.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.de_data_od.Size = new System.Drawing.Size(100, 20);
            this.de_data_od.TabIndex = 29;
            this.de_data_od.EditValueChanged += new System.EventHandler(this.de_data_od_EditValueChanged);
            // 
            // gc_kryteria
            // 
            this.gc_kryteria.Controls.Add(this.lc_typ_daty);
            this.gc_kryteria.Controls.Add(this.iceTypDaty);
            this.gc_kryteria.Controls.Add(this.lc_podmiot);
            this.gc_kryteria.Controls.Add(this.icbe_podmiot);
            this.gc_kryteria.Controls.Add(this.te_liczba_dokumentow);
            this.gc_kryteria.Controls.Add(this.lc_liczba_dokumentow);
            this.gc_kryteria.Controls.Add(this.lc_data_od);
            this.gc_kryteria.Controls.Add(this.de_data_od);
            this.gc_kryteria.Controls.Add(this.lc_data_do);
            this.gc_kryteria.Controls.Add(this.ll_biezacy_miesiac);
            this.gc_kryteria.Controls.Add(this.de_data_do);
            this.gc_kryteria.Controls.Add(this.ll_dzis);
            this.gc_kryteria.Location = new System.Drawing.Point(12, 6);
            this.gc_kryteria.Name = "gc_kryteria";
            this.gc_kryteria.Size = new System.Drawing.Size(331, 213);
            this.gc_kryteria.TabIndex = 37;
            this.gc_kryteria.Text = "Kryteria";
            // 
            // lc_podmiot
            // 
            this.lc_podmiot.Location = new System.Drawing.Point(14, 26);
            this.lc_podmiot.Name = "lc_podmiot";
            this.lc_podmiot.Size = new System.Drawing.Size(38, 13);
            this.lc_podmiot.TabIndex = 41;
            this.lc_podmiot.Text = "Podmiot:";
            // 
            // icbe_podmiot
            // 
            this.icbe_podmiot.Location = new System.Drawing.Point(113, 23);
            this.icbe_podmiot.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.icbe_podmiot.Name = "icbe_podmiot";
            this.icbe_podmiot.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.icbe_podmiot.Properties.DropDownItemHeight = 20;
            this.icbe_podmiot.Size = new System.Drawing.Size(213, 20);
            this.icbe_podmiot.TabIndex = 40;
            this.icbe_podmiot.EditValueChanged += new System.EventHandler(this.icbe_podmiot_EditValueChanged);
            // 
            // te_liczba_dokumentow
            // 
            this.te_liczba_dokumentow.Location = new System.Drawing.Point(226, 178);
            this.te_liczba_dokumentow.Name = "te_liczba_dokumentow";
            this.te_liczba_dokumentow.Properties.Appearance.Options.UseTextOptions = true;
            this.te_liczba_dokumentow.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            this.te_liczba_dokumentow.Properties.Mask.EditMask = "n0";
            this.te_liczba_dokumentow.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.te_liczba_dokumentow.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.te_liczba_dokumentow.Properties.ReadOnly = true;
            this.te_liczba_dokumentow.Size = new System.Drawing.Size(100, 20);
            this.te_liczba_dokumentow.TabIndex = 36;
            // 
            // lc_liczba_dokumentow
            // 
            this.lc_liczba_dokumentow.Location = new System.Drawing.Point(14, 181);
            this.lc_liczba_dokumentow.Name = "lc_liczba_dokumentow";
            this.lc_liczba_dokumentow.Size = new System.Drawing.Size(172, 13);
            this.lc_liczba_dokumentow.TabIndex = 35;
            this.lc_liczba_dokumentow.Text = "Liczba dokumentów do zapisania:";
            // 
            // t_policz_liczbe
            // 
            this.t_policz_liczbe.Interval = 1000;
            this.t_policz_liczbe.Tick += new System.EventHandler(this.t_policz_liczbe_Tick);
            // 
            // gc_lokalizacja
            // 
            this.gc_lokalizacja.Controls.Add(this.lc_lokalizacja_info);
            this.gc_lokalizacja.Controls.Add(this.te_katalog);
            this.gc_lokalizacja.Location = new System.Drawing.Point(12, 3);
            this.gc_lokalizacja.Name = "gc_lokalizacja";
            this.gc_lokalizacja.Size = new System.Drawing.Size(670, 88);
            this.gc_lokalizacja.TabIndex = 40;
            this.gc_lokalizacja.Text = "Lokalizacja zapisu";
            // 
            // lc_lokalizacja_info
            // 
            this.lc_lokalizacja_info.Location = new System.Drawing.Point(14, 66);
            this.lc_lokalizacja_info.Name = "lc_lokalizacja_info";
            this.lc_lokalizacja_info.Size = new System.Drawing.Size(438, 13);
            this.lc_lokalizacja_info.TabIndex = 1;
            this.lc_lokalizacja_info.Text = "Dokumenty zostaną zapisane jako pliki XML we wskazanym katalogu.";
            // 
            // te_katalog
            // 
            this.te_katalog.Location = new System.Drawing.Point(14, 37);
            this.te_katalog.Name = "te_katalog";
            editorButtonImageOptions1.Image = ((System.Drawing.Image)(resources.GetObject("editorButtonImageOptions1.Image")));
            this.te_katalog.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions1, new KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, ToolTipAnchor.Default)});
            this.te_katalog.Properties.ReadOnly = true;
            this.te_katalog.Size = new System.Drawing.Size(643, 22);
            this.te_katalog.TabIndex = 0;
            this.te_katalog.ButtonClick += new ButtonPressedEventHandler(this.OkreslLokalizacjeZapisu);
            // 
            // p_dol
            // 
            this.p_dol.Controls.Add(this.gc_lokalizacja);
            this.p_dol.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.p_dol.Location = new System.Drawing.Point(0, 305);
            this.p_dol.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.p_dol.Name = "p_dol";
            this.p_dol.Size = new System.Drawing.Size(694, 106);
            this.p_dol.TabIndex = 42;
            // 
            // p_srodek
            // 
            this.p_srodek.Controls.Add(this.gc_rodzaje_dokumentow);
            this.p_srodek.Controls.Add(this.gc_kryteria);
            this.p_srodek.Dock = System.Windows.Forms.DockStyle.Fill;
            this.p_srodek.Location = new System.Drawing.Point(0, 84);
            this.p_srodek.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.p_srodek.Name = "p_srodek";
            this.p_srodek.Size = new System.Drawing.Size(694, 367);
            this.p_srodek.TabIndex = 43;
            // 
            // gc_rodzaje_dokumentow
            // 
            this.gc_rodzaje_dokumentow.Controls.Add(this.cbe_Faktury_zalicz);
            this.gc_rodzaje_dokumentow.Controls.Add(this.cbe_Faktury_sprzedaży_detalicznej);
            this.gc_rodzaje_dokumentow.Controls.Add(this.cbe_Faktury_zwykle);
            this.gc_rodzaje_dokumentow.Controls.Add(this.cbe_Faktury_rozliczeniowe);
            this.gc_rodzaje_dokumentow.Controls.Add(this.cbe_Faktury_ko);
            this.gc_rodzaje_dokumentow.Controls.Add(this.cbe_Faktury_korekty);
            this.gc_rodzaje_dokumentow.Location = new System.Drawing.Point(349, 6);
            this.gc_rodzaje_dokumentow.Name = "gc_rodzaje_dokumentow";
            this.gc_rodzaje_dokumentow.Size = new System.Drawing.Size(333, 213);
            this.gc_rodzaje_dokumentow.TabIndex = 46;
            this.gc_rodzaje_dokumentow.Text = "Rodzaje dokumentów";
            // 
            // cbe_Faktury_zalicz
            // 
            this.cbe_Faktury_zalicz.EditValue = true;
            this.cbe_Faktury_zalicz.Location = new System.Drawing.Point(10, 80);
            this.cbe_Faktury_zalicz.Name = "cbe_Faktury_zalicz";
            this.cbe_Faktury_zalicz.Properties.Caption = "Faktury zaliczkowe";
            this.cbe_Faktury_zalicz.Size = new System.Drawing.Size(249, 19);
            this.cbe_Faktury_zalicz.TabIndex = 47;
            this.cbe_Faktury_zalicz.CheckedChanged += new System.EventHandler(this.Policz);
            // 
            // cbe_Faktury_sprzedaży_detalicznej
            // 
            this.cbe_Faktury_sprzedaży_detalicznej.EditValue = true;
            this.cbe_Faktury_sprzedaży_detalicznej.Location = new System.Drawing.Point(10, 55);
            this.cbe_Faktury_sprzedaży_detalicznej.Name = "cbe_Faktury_sprzedaży_detalicznej";
            this.cbe_Faktury_sprzedaży_detalicznej.Properties.Caption = "Faktury sprzedaży detalicznej";
            this.cbe_Faktury_sprzedaży_detalicznej.Size = new System.Drawing.Size(249, 19);
            this.cbe_Faktury_sprzedaży_detalicznej.TabIndex = 46;
            this.cbe_Faktury_sprzedaży_detalicznej.CheckedChanged += new System.EventHandler(this.Policz);
            // 
            // cbe_Faktury_zwykle
            // 
            this.cbe_Faktury_zwykle.EditValue = true;
            this.cbe_Faktury_zwykle.Location = new System.Drawing.Point(10, 30);
            this.cbe_Faktury_zwykle.Name = "cbe_Faktury_zwykle";
            this.cbe_Faktury_zwykle.Properties.Caption = "Faktury zwykłe";
            this.cbe_Faktury_zwykle.Size = new System.Drawing.Size(249, 19);
            this.cbe_Faktury_zwykle.TabIndex = 41;
            this.cbe_Faktury_zwykle.CheckedChanged += new System.EventHandler(this.Policz);
            // 
            // cbe_Faktury_rozliczeniowe
            // 
            this.cbe_Faktury_rozliczeniowe.EditValue = true;
            this.cbe_Faktury_rozliczeniowe.Location = new System.Drawing.Point(10, 155);
            this.cbe_Faktury_rozliczeniowe.Name = "cbe_Faktury_rozliczeniowe";
            this.cbe_Faktury_rozliczeniowe.Properties.Caption = "Faktury rozliczeniowe";
            this.cbe_Faktury_rozliczeniowe.Size = new System.Drawing.Size(249, 19);
            this.cbe_Faktury_rozliczeniowe.TabIndex = 44;
            this.cbe_Faktury_rozliczeniowe.CheckedChanged += new System.EventHandler(this.Policz);
            // 
            // cbe_Faktury_ko
            // 
            this.cbe_Faktury_ko.EditValue = true;
            this.cbe_Faktury_ko.Location = new System.Drawing.Point(10, 105);
            this.cbe_Faktury_ko.Name = "cbe_Faktury_ko";
            this.cbe_Faktury_ko.Properties.Caption = "Faktury uproszczone";
            this.cbe_Faktury_ko.Size = new System.Drawing.Size(249, 19);
            this.cbe_Faktury_ko.TabIndex = 42;
            this.cbe_Faktury_ko.CheckedChanged += new System.EventHandler(this.Policz);
            // 
            // cbe_Faktury_korekty
            // 
            this.cbe_Faktury_korekty.EditValue = true;
            this.cbe_Faktury_korekty.Location = new System.Drawing.Point(10, 130);
            this.cbe_Faktury_korekty.Name = "cbe_Faktury_korekty";
            this.cbe_Faktury_korekty.Properties.Caption = "Faktury korygujące";
            this.cbe_Faktury_korekty.Size = new System.Drawing.Size(249, 19);
            this.cbe_Faktury_korekty.TabIndex = 43;
            this.cbe_Faktury_korekty.CheckedChanged += new System.EventHandler(this.Policz);
            // 
            // lc_typ_daty
            // 
            this.lc_typ_daty.Location = new System.Drawing.Point(14, 49);
            this.lc_typ_daty.Name = "lc_typ_daty";
            this.lc_typ_daty.Size = new System.Drawing.Size(90, 13);
            this.lc_typ_daty.TabIndex = 43;
            this.lc_typ_daty.Text = "Typ daty:";
            // 
            // iceTypDaty
            // 
            this.iceTypDaty.Location = new System.Drawing.Point(113, 46);
            this.iceTypDaty.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.iceTypDaty.Name = "iceTypDaty";
            this.iceTypDaty.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.iceTypDaty.Properties.DropDownItemHeight = 20;
            this.iceTypDaty.Size = new System.Drawing.Size(213, 20);
            this.iceTypDaty.TabIndex = 42;
            this.iceTypDaty.EditValueChanged += new System.EventHandler(this.iceTypDaty_EditValueChanged);
            // 
            // p_przyciski
            // 
            this.p_przyciski.Controls.Add(this.b_zapisz);
            this.p_przyciski.Controls.Add(this.b_anuluj);
            this.p_przyciski.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.p_przyciski.Location = new System.Drawing.Point(0, 411);
            this.p_przyciski.Name = "p_przyciski";
            this.p_przyciski.Size = new System.Drawing.Size(694, 40);
            this.p_przyciski.TabIndex = 5;
            // 
            // b_zapisz
            // 
            this.b_zapisz.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.b_zapisz.Location = new System.Drawing.Point(526, 3);
            this.b_zapisz.Name = "b_zapisz";
            this.b_zapisz.Size = new System.Drawing.Size(75, 25);
            this.b_zapisz.TabIndex = 37;
            this.b_zapisz.Text = "Zapisz";
            this.b_zapisz.Click += new System.EventHandler(this.Zapisz);
            // 
            // b_anuluj
            // 
            this.b_anuluj.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.b_anuluj.Location = new System.Drawing.Point(607, 3);
            this.b_anuluj.Name = "b_anuluj";
            this.b_anuluj.Size = new System.Drawing.Size(75, 25);
            this.b_anuluj.TabIndex = 1;
            this.b_anuluj.Text = "Anuluj";
            this.b_anuluj.Click += new System.EventHandler(this.Anuluj);
            // 
            // ll_biezacy_miesiac
            // 
            this.ll_biezacy_miesiac.AutoSize = true;
            this.ll_biezacy_miesiac.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.ll_biezacy_miesiac.Location = new System.Drawing.Point(110, 118);
            this.ll_biezacy_miesiac.Margin = new System.Windows.Forms.Padding(3);
            this.ll_biezacy_miesiac.Name = "ll_biezacy_miesiac";
            this.ll_biezacy_miesiac.Size = new System.Drawing.Size(89, 15);
            this.ll_biezacy_miesiac.TabIndex = 34;
            this.ll_biezacy_miesiac.TabStop = true;
            this.ll_biezacy_miesiac.Text = "Bieżący miesiąc";
            this.ll_biezacy_miesiac.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.ll_biezacy_miesiac_LinkClicked);
            // 
            // ll_dzis
            // 
            this.ll_dzis.AutoSize = true;
            this.ll_dzis.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.ll_dzis.Location = new System.Drawing.Point(110, 139);
            this.ll_dzis.Margin = new System.Windows.Forms.Padding(3);
            this.ll_dzis.Name = "ll_dzis";
            this.ll_dzis.Size = new System.Drawing.Size(103, 15);
            this.ll_dzis.TabIndex = 33;
            this.ll_dzis.TabStop = true;
            this.ll_dzis.Text = "Poprzedni miesiąc";
            this.ll_dzis.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.ll_dzis_LinkClicked);
            // 
            // eh_naglowek
            // 
            this.eh_naglowek.BackColor = System.Drawing.Color.Transparent;
            this.eh_naglowek.Dock = System.Windows.Forms.DockStyle.Top;
            this.eh_naglowek.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.eh_naglowek.Location = new System.Drawing.Point(0, 0);
            this.eh_naglowek.Name = "eh_naglowek";
            this.eh_naglowek.Size = new System.Drawing.Size(694, 84);
            this.eh_naglowek.TabIndex = 7;
            this.eh_naglowek.Text = "Zapis dokumentów KSeF";
            // 
            // FZapisDokumentowKSeF
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(694, 451);
            this.Controls.Add(this.p_dol);
            this.Controls.Add(this.p_przyciski);
            this.Controls.Add(this.p_srodek);
            this.Controls.Add(this.eh_naglowek);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FZapisDokumentowKSeF";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Zapis dokumentów KSeF";
            this.Load += new System.EventHandler(this.FZapisDokumentowKSeF_Load);
            ((System.ComponentModel.ISupportInitialize)(this.de_data_do.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_data_do.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_data_od.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_data_od.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_kryteria)).EndInit();
            this.gc_kryteria.ResumeLayout(false);
            this.gc_kryteria.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.icbe_podmiot.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_liczba_dokumentow.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_lokalizacja)).EndInit();
            this.gc_lokalizacja.ResumeLayout(false);
            this.gc_lokalizacja.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.te_katalog.Properties)).EndInit();
            this.p_dol.ResumeLayout(false);
            this.p_srodek.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gc_rodzaje_dokumentow)).EndInit();
            this.gc_rodzaje_dokumentow.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cbe_Faktury_zalicz.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_Faktury_sprzedaży_detalicznej.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_Faktury_zwykle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_Faktury_rozliczeniowe.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_Faktury_ko.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_Faktury_korekty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.iceTypDaty.Properties)).EndInit();
            this.p_przyciski.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
