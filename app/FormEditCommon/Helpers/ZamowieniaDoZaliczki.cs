/*
 * Static helpers act on one record of NavBDFakZalZamowienie, addressed by its integer id: GUID
 * lookup, printing, editing, e-mailing and PDF export. Each method opens and disposes its own
 * database object, so calls share no state except the static MailSender.KontekstPodmiotu that the
 * mail path sets. Printing and export go through a Drukarnia. The print and mail paths write a bit
 * column back on the row only when the printer or the mail editor reports success.
 */
using BaseClasses;
using BaseClasses.DependencyResolver;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Functional;
using BaseClasses.Models.Mail;
using CommonClasses.Mail;
using DatabaseLibraries;
using DatabaseLibraries.DatabaseObjectProvider.Helpers;
using DatabaseLibraries.DatabaseObjectProvider.Maile;
using DatabaseLibraries.DatabaseObjectProvider.SzablonyMaili;
using DialogsCommon.FileDialogs;
using Mail;
using System;
using System.IO;
using System.Windows.Forms;
using Wydruki;

namespace FormEditCommon.Helpers
{
    public static class ZamowieniaDoZaliczki
    {
        /// <summary>
        /// Reads the stored Guid for the id through a short-lived NavBDFakZalZamowienie; what
        /// happens for an unknown id is decided by that database class.
        /// </summary>
        public static Guid DajGuidZamowienia(int idZamowienia)
        {
            using (var bd = new NavBDFakZalZamowienie())
            {
                return bd.DajGuidZamowienia(idZamowienia);
            }
        }

        public static bool Drukuj(int idZamowienia)
        {
            try
            {
                using (var bd = new NavBDFakZalZamowienie())
                {
                    using (var drukarnia = new Drukarnia(WaitMessage.Show))
                    {
                        // Only a Printed result sets the Wydrukowano bit and returns true; any
                        // other result falls through to false and leaves the row untouched.
                        if (drukarnia.WydrukZamowienie(idZamowienia, Drukarnia.PrintAction.Print) == Drukarnia.PrintActionResult.Printed)
                        {
                            bd.UstawPoleBitowe(idZamowienia, Constans.Columns.ZamowienieDoZaliczki.Wydrukowano, true);
                            return true;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // Exceptions from the database or from printing are passed to ErrorHelper rather
                // than rethrown, so callers see only false.
                ErrorHelper.HandleException(e);
            }
            return false;
        }

        /// <summary>
        /// Resolves the edit form from DependencyContainer, loads the record with DocumentEdit and
        /// returns the modal result; the using block disposes the resolved wrapper afterwards.
        /// </summary>
        public static DialogResult Edytuj(int idZamowienia)
        {
            using (var form = DependencyContainer.Resolve<IEdycjaZamowieniaDoZaliczki>())
            {
                form.Instance.DocumentEdit(idZamowienia);
                return form.Instance.ShowDialog();
            }
        }

        /// <summary>
        /// Returns false only when the mail configuration check fails or the user declines a
        /// resend. Every other path returns true, including cancelling the mail editor, so the
        /// result tells whether the flow ran, not whether mail was sent.
        /// </summary>
        public static bool WyslijMailem(int idZamowienia)
        {
            using (var bdZamowienia = new NavBDFakZalZamowienie())
            {
                // Takes the first row of the first table; an id with no row makes the Rows[0]
                // index throw, and this method catches nothing.
                var row = bdZamowienia.GetRow(idZamowienia).Tables[0].Rows[0];
                // The row's IDPodmiotu goes into the static MailSender context before
                // CheckMailConfiguration and the editor run, so both see this record's value.
                MailSender.KontekstPodmiotu = row[Constans.Columns.ZamowienieDoZaliczki.IDPodmiotu].ToInt();

                if (!MailHelper.CheckMailConfiguration()) return false;
                if (bdZamowienia.CzyWyslaneMailem(idZamowienia) && DH.ShowYesNoQuestion("Dokument dokument został wcześniej już wysłany mailem. Wysłać ponownie?") == DialogResult.No) return false;

                var kontrahent = KontrahenciHelper.Kontrahent(row[Constans.Columns.ZamowienieDoZaliczki.IDKontrahenta].ToInt());
                var nrDokumentu = DataGettingHelper.ToString(row[Constans.Columns.ZamowienieDoZaliczki.NrDokumentu]);

                // An invalid address only produces a notice; the flow continues and the editor
                // still opens.
                if (!kontrahent.Email1.IsEmailValid() && !kontrahent.Email2.IsEmailValid()) DH.ShowInfo(CCommonSettings.Messages.InvalidEmail);

                // A fresh, randomly named, uppercased subfolder of the temp path keeps two exports
                // with the same document number from overwriting each other.
                var tempDir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName().ToUpperInvariant());
                Directory.CreateDirectory(tempDir);
                var plik = Path.Combine(tempDir, $"{GlobalHelper.RemoveRestrictedChars(nrDokumentu)}.pdf");

                using (var drukarnia = new Drukarnia(WaitMessage.Hide))
                {
                    drukarnia.ExportFileName = plik;
                    drukarnia.WydrukZamowienie(idZamowienia, Drukarnia.PrintAction.Export);
                }

                // Guid.Parse throws FormatException if the stored setting is not a valid GUID.
                var szablonMaila = SzablonMaila.WczytajSzablon(Guid.Parse(UstawieniaHelper.GetString(Constans.Ustawienia.ZamowienieDoZaliczki.IDSzablonuMaila)));
                // Every occurrence of the document-number macro in the template's subject and body
                // is replaced with nrDokumentu.
                var temat = szablonMaila.Dokument.Temat.Replace(Constans.Macros.Wiadomosc.NrDokumentu, nrDokumentu);
                var tresc = szablonMaila.Dokument.Tresc.Replace(Constans.Macros.Wiadomosc.NrDokumentu, nrDokumentu);

                var mail = new CMail
                {
                    Do = MailHelper.GetClientAddress(kontrahent),
                    Temat = temat,
                    Tresc = tresc,
                    FormatHTML = true
                };
                // The exported PDF is read fully into memory, so the attachment no longer needs
                // the temp file; its name is the sanitized number plus .pdf.
                mail.Zalaczniki.Add(new CMailZalacznik { Nazwa = Path.GetFileName(plik), Plik = File.ReadAllBytes(plik) });

                using (var fbase = new FMailEdit())
                {
                    fbase.Nowy(mail, new MailContentDescription(szablonMaila.Dokument.Guid, nrDokumentu));
                    if (fbase.ShowDialog() == DialogResult.OK)
                    {
                        // The sent flag is written only when the editor closes with OK; here the
                        // column is named by a string literal and not by a Constans entry.
                        bdZamowienia.UstawPoleBitowe(idZamowienia, "DM_WYSLANY", true);
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Offers the unsanitized document number plus .pdf as the default name and exports only if
        /// the save dialog returns OK; cancelling does nothing.
        /// </summary>
        public static void ZapiszDoPDF(int idZamowienia)
        {
            using (var bdZamowienia = new NavBDFakZalZamowienie())
            {
                var nrDokumentu = bdZamowienia.GetRow(idZamowienia).Tables[0].Rows[0][Constans.Columns.ZamowienieDoZaliczki.NrDokumentu].ToString();

                using (var savePdfFileDialog = new SavePdfFileDialog())
                {
                    savePdfFileDialog.FileName = $"{nrDokumentu}.pdf";
                    if (savePdfFileDialog.ShowDialog() == DialogResult.OK)
                    {
                        using (var drukarnia = new Drukarnia(WaitMessage.Show))
                        {
                            drukarnia.ExportFileName = savePdfFileDialog.FileName;
                            drukarnia.WydrukZamowienie(idZamowienia, Drukarnia.PrintAction.Export);
                        }
                    }
                }
            }
        }
    }
}
