/*
 * Shows a modal dialog after a document is saved, offering to print it, save it as PDF or send it
 * by mail. A caller uses OpenActionAfterSave, which checks a user setting, builds the form and
 * calls OpenDialog. OpenDialog stores the document kind and ID in fields, rejects unsupported
 * kinds, and fills the "[NAZWA_DOKUMENTU]" placeholders. Each action button runs its work on a
 * background task through ThenExecuteAction, and its continuation closes the form with OK. Closing
 * by any path saves the "don't show again" checkbox into the settings.
 */
using BaseClasses;
using BaseClasses.Enums;
using BaseClasses.Helpers;
using CommonClasses;
using CommonClasses.Mail;
using DatabaseLibraries;
using DatabaseLibraries.DatabaseObjectProvider.Maile;
using DatabaseLibraries.DatabaseObjectProvider.SzablonyMaili;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Registry;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using BaseClasses.Models.Mail;
using FormEditCommon.Helpers;
using static BaseClasses.Helpers.TaskHelper;

namespace FormEditCommon
{
    public partial class FActionAfterSave : FBaseForm
    {
        /// <summary>
        /// Set by OpenDialog before the form is shown; the button handlers read these two fields.
        /// </summary>
        private int IDDokumentu;
        private RodzajDokumentu RodzajDokumentu;

        /// <summary>
        /// Printers and mail templates are loaded here, so they are ready before OpenDialog shows
        /// the form.
        /// </summary>
        public FActionAfterSave()
        {
            InitializeComponent();
            // Defaults to Cancel, so closing the window without finishing an action reports Cancel
            // to the caller.
            DialogResult = DialogResult.Cancel;
            inicjalizujDrukarki();
            wczytajSzablonyMaili();
            // Uses the folder saved from an earlier pick, or the user's Personal (Documents)
            // folder if none was saved.
            edtSciezkaMagazynowaniaPDF.Text = RegistryHelper.GetString(RegWydrukiString.ActionAfterSaveDocumentSavePath, Environment.GetFolderPath(Environment.SpecialFolder.Personal));
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            FormCancel();
        }

        private void btnCustomAction_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The print, PDF and mail handlers act only on FakturaSprzedazyVAT; for other supported
        /// kinds the click returns without doing anything.
        /// </summary>
        private void btnDrukuj_Click(object sender, EventArgs e)
        {
            if (RodzajDokumentu != RodzajDokumentu.FakturaSprzedazyVAT) return;
            // Disables all action buttons and shows the marquee bar, so no second action can start
            // while this one runs.
            enableActionButtons();
            // Prints on the printer named in the combo; when the task ends, the continuation
            // closes the dialog with OK.
            ThenExecuteAction(Task.Factory.StartNew(() => FakturySprzedazy.DrukujFakture(IDDokumentu, false, this.edtDrukarka.Text)), this, success => FormClose(), false);
        }

        private void btnSaveToPdf_Click(object sender, EventArgs e)
        {
            if (RodzajDokumentu != RodzajDokumentu.FakturaSprzedazyVAT) return;
            enableActionButtons();
            ThenExecuteAction(Task.Factory.StartNew(ZapiszDoPDF), this, () => FormClose(), false);
        }

        /// <summary>
        /// Runs on the background task and saves the PDF into the folder shown in the path editor.
        /// </summary>
        private void ZapiszDoPDF()
        {
            FakturySprzedazy.ZapiszDoPDF(IDDokumentu, false, edtSciezkaMagazynowaniaPDF.Text);
        }

        private void btnSendToMail_Click(object sender, EventArgs e)
        {
            // Mail configuration is checked before the document kind, so a missing setup is
            // reported even for kinds the handler would otherwise ignore.
            if (!MailHelper.CheckMailConfiguration(true)) return;
            if (RodzajDokumentu != RodzajDokumentu.FakturaSprzedazyVAT) return;
            enableActionButtons();
            // The mail is built on the background task, and the continuation receives the result
            // and sends it.
            ThenExecuteAction(Task.Factory.StartNew(() => PrzygotujMailDoWysylki()), this, mail => WyslijMail(mail), false);
        }

        /// <summary>
        /// The selected template goes in as Guid?: the blank first item gives Guid.Empty, and no
        /// selection gives null.
        /// </summary>
        private Tuple<CMail, MailContentDescription> PrzygotujMailDoWysylki()
        {
            return FakturySprzedazy.PrzygotujMailDoWysylki(IDDokumentu, edtSzablonyMaili.EditValue as Guid?);
        }

        private void WyslijMail(Tuple<CMail, MailContentDescription> mail)
        {
            // Hides the window while the send runs, then closes it with OK.
            Hide();
            FakturySprzedazy.Wyslij(IDDokumentu, mail.Item1, mail.Item2);
            FormClose();
        }

        /// <summary>
        /// A checked box stores 0 and an unchecked box stores 1. OpenActionAfterSave reads this
        /// setting to decide whether to show the dialog next time.
        /// </summary>
        private void FActionAfterSave_FormClosing(object sender, FormClosingEventArgs e)
        {
            UstawieniaHelper.SetInt(UstawieniaHelper.USTAWIENIE_STRING_AfterSaveWindowOpen, chbTakAutoPytanie.Checked ? 0 : 1);
        }

        /// <summary>
        /// Opens the folder picker at the current path; only a confirmed choice is saved to the
        /// registry and shown in the editor.
        /// </summary>
        private void edtSciezkaMagazynowaniaPDF_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            folderBrowserDialog.SelectedPath = edtSciezkaMagazynowaniaPDF.Text;
            if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
            {
                RegistryHelper.SetString(RegWydrukiString.ActionAfterSaveDocumentSavePath, folderBrowserDialog.SelectedPath);
                edtSciezkaMagazynowaniaPDF.Text = folderBrowserDialog.SelectedPath;
            }
        }

        /// <summary>
        /// FormCancel and FormClose differ only in the DialogResult they set before closing.
        /// </summary>
        protected override void FormCancel()
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        protected override void FormClose()
        {
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Returns at once if the user turned the dialog off. The using block disposes the form
        /// after the modal dialog returns.
        /// </summary>
        public static void OpenActionAfterSave(RodzajDokumentu fakturaSprzedazy, int documentID)
        {
            if (!UstawieniaHelper.GetBool(UstawieniaHelper.USTAWIENIE_STRING_AfterSaveWindowOpen, true)) return;
            using (var window = new FActionAfterSave())
            {
                window.OpenDialog(fakturaSprzedazy, documentID);
            }
        }

        /// <summary>
        /// The fields are set first. Unsupported kinds, such as FakturaProformaWKSH or any kind not
        /// listed, return without showing the form.
        /// </summary>
        public void OpenDialog(RodzajDokumentu rodzajDokumentu, int idDokumentu)
        {
            RodzajDokumentu = rodzajDokumentu;
            IDDokumentu = idDokumentu;
            if (!zmienColoryEtykietWZaleznosciOTypuDokumentu(rodzajDokumentu)) return;
            udostepnijDokumentDoWysylki(rodzajDokumentu);
            // Shown modally with the main window as owner, so this call blocks until the dialog
            // closes.
            ShowDialog(MainFormHolder.MainWindow);
        }

        private void replacePlacHolder(Control control, string name)
        {
            // Replaces every occurrence of the placeholder. Because the text no longer holds the
            // placeholder afterwards, a second call on the same control changes nothing.
            control.Text = control.Text.Replace("[NAZWA_DOKUMENTU]", name);
        }

        /// <summary>
        /// Picks a name for labels and one for the buttons' second line. For example,
        /// WydanieZewnetrzne gives the header "Akcje po zapisaniu WZ'tek" and the print button
        /// "Drukuj:\r\nWZ'tka".
        /// </summary>
        private void udostepnijDokumentDoWysylki(RodzajDokumentu rodzajDokumentu)
        {
            string nazwaDokumentu = string.Empty;
            string nazwaMaila = string.Empty;
            switch (rodzajDokumentu)
            {
                case RodzajDokumentu.FakturaSprzedazyVAT:
                case RodzajDokumentu.FakturaUproszczonaVAT:
                case RodzajDokumentu.ParagonFiskalny:
                case RodzajDokumentu.FakturaKorektaWKSH:
                    nazwaDokumentu = "Faktur";
                    nazwaMaila = "Faktura";
                    break;
                case RodzajDokumentu.FakturaSprzedazyWKSH:
                    nazwaDokumentu = "Faktur detalicznych";
                    nazwaMaila = "Faktura detaliczna";
                    break;
                case RodzajDokumentu.WydanieZewnetrzne:
                    nazwaDokumentu = "WZ'tek";
                    nazwaMaila = "WZ'tka";
                    break;
                case RodzajDokumentu.FakturaZaliczkowaVAT:
                    nazwaDokumentu = "Faktur";
                    nazwaMaila = "Faktura";
                    break;
                case RodzajDokumentu.FakturaSprzedazyVATEksport:
                    nazwaDokumentu = "Faktury eksportowej";
                    nazwaMaila = "Faktura eksportowa";
                    break;
                case RodzajDokumentu.FakturaKorektaVAT:
                    nazwaDokumentu = "Faktur korygujących";
                    nazwaMaila = "Faktura";
                    break;
                case RodzajDokumentu.ReklamacjaDostawcy:
                    nazwaDokumentu = "Protokołu reklamacyjnego";
                    nazwaMaila = "Protokół reklamacyjny";
                    break;
                case RodzajDokumentu.KorektaFakturyZakupuVAT:
                    nazwaDokumentu = "Faktury korygującej";
                    nazwaMaila = "Faktura korygująca";
                    break;
                case RodzajDokumentu.KorektaFakturyZakupuVATWKSH:
                    nazwaDokumentu = "Faktury korygującej";
                    nazwaMaila = "Faktura korygująca";
                    break;
                case RodzajDokumentu.PrzyjecieZewnetrzne:
                    nazwaDokumentu = "Przyjęcia zewnętrznego";
                    nazwaMaila = "Przyjęcie zewnętrzne";
                    break;
                default:
                    nazwaDokumentu = "Dokumentu";
                    nazwaMaila = "Dokument";
                    break;
            }
            replacePlacHolder(lblActionFormHeader, nazwaDokumentu);
            replacePlacHolder(lblBtnZapiszPdfText, nazwaDokumentu);
            replacePlacHolder(lblBtnCustomActionText, nazwaDokumentu);
            replacePlacHolder(btnSendToMail, nazwaMaila);
            replacePlacHolder(btnSaveToPdf, nazwaMaila);
            replacePlacHolder(btnDrukuj, nazwaMaila);
            // The window title copies the header after the replacement, so both show the same
            // text.
            Text = lblActionFormHeader.Text;
        }

        /// <summary>
        /// Returns true only for the kinds listed before "return true"; OpenDialog shows the form
        /// only when this is true.
        /// </summary>
        private bool zmienColoryEtykietWZaleznosciOTypuDokumentu(RodzajDokumentu rodzajDokumentu)
        {
            switch (rodzajDokumentu)
            {
                case RodzajDokumentu.FakturaSprzedazyVAT:
                case RodzajDokumentu.FakturaSprzedazyWKSH:
                case RodzajDokumentu.FakturaUproszczonaVAT:
                case RodzajDokumentu.ParagonFiskalny:
                case RodzajDokumentu.WydanieZewnetrzne:
                case RodzajDokumentu.FakturaZaliczkowaVAT:
                case RodzajDokumentu.FakturaSprzedazyVATEksport:
                case RodzajDokumentu.FakturaKorektaVAT:
                case RodzajDokumentu.ReklamacjaDostawcy:
                case RodzajDokumentu.KorektaFakturyZakupuVAT:
                case RodzajDokumentu.KorektaFakturyZakupuVATWKSH:
                case RodzajDokumentu.PrzyjecieZewnetrzne:
                case RodzajDokumentu.FakturaKorektaWKSH:
                    return true;
                case RodzajDokumentu.FakturaProformaWKSH:
                default:
                    return false;
            }
        }

        /// <summary>
        /// Sets the form into its busy state: the four action buttons are disabled, the checkbox
        /// and Close button are hidden, and the progress bar is shown.
        /// </summary>
        private void enableActionButtons()
        {
            btnDrukuj.Enabled = false;
            btnSaveToPdf.Enabled = false;
            btnSendToMail.Enabled = false;
            btnCustomAction.Enabled = false;
            chbTakAutoPytanie.Visible = false;
            btnClose.Visible = false;
            progressInformation.Visible = true;
        }

        private void inicjalizujDrukarki()
        {
            // Each item's value is the printer name and it has no image (index -1). DrukujFakture
            // later receives the combo text.
            foreach (string drukarka in System.Drawing.Printing.PrinterSettings.InstalledPrinters)
            {
                ImageComboBoxItem printer = new ImageComboBoxItem(drukarka, -1);
                edtDrukarka.Properties.Items.Add(printer);
            }

            // A new PrinterSettings holds the system default printer's name, so setting it as
            // EditValue preselects the matching item.
            System.Drawing.Printing.PrinterSettings defaultSystemPrinter = new System.Drawing.Printing.PrinterSettings();
            edtDrukarka.EditValue = defaultSystemPrinter.PrinterName;
        }

        private void wczytajSzablonyMaili()
        {
            List<SzablonMaila> szablonyMaili;
            using (var navigation = new NavBDSzablonyMaili())
            {
                // With the page size at int.MaxValue, the first page returns every template row in
                // one read.
                navigation.PageSize = int.MaxValue;
                szablonyMaili = navigation.FirstPage().Rows.OfType<DataRow>()
                    .Select(row => new SzablonMaila(CSzablonMaila.UtworzDokument(row))).ToList();
            }
            var comboBoxItems = szablonyMaili.Select(szablon => new ImageComboBoxItem(szablon.Dokument.Nazwa, szablon.Dokument.Guid, -1)).ToList();
            edtSzablonyMaili.Properties.Items.Clear();
            // The blank item with Guid.Empty comes first and stands for "no template".
            edtSzablonyMaili.Properties.Items.Add(new ImageComboBoxItem(string.Empty, Guid.Empty, -1));
            edtSzablonyMaili.Properties.Items.AddRange(comboBoxItems);
            // The saved default template is selected only if it matches a loaded template;
            // otherwise nothing is selected.
            var guid = Guid.Parse(UstawieniaHelper.GetString(UstawieniaHelper.USTAWIENIE_STRING_UbstawieniaDokumentow_domyslnySzablonMaila));
            if (szablonyMaili.Any(x => x.Dokument.Guid == guid))
                edtSzablonyMaili.EditValue = guid;
            else edtSzablonyMaili.EditValue = null;
        }
    }
}
