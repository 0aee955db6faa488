/*
 * Handles payment demands: it checks whether a demand exists for a sales invoice, mails a demand
 * as a PDF attachment and saves a demand as PDF. WyslijMailem loads the demand, sets the mail
 * context to its issuer and checks the configuration. It then exports the printout to a file in a
 * new temporary folder and reads that file back as the attachment. Finally it fills the template
 * and marks the demand as mailed only when the user confirms the mail dialog.
 */
using System.IO;
using System.Windows.Forms;
using BaseClasses.Helpers;
using CommonClasses.Mail;
using DatabaseLibraries;
using DatabaseLibraries.DatabaseObjectProvider.Maile;
using DatabaseLibraries.DatabaseObjectProvider.SzablonyMaili;
using DatabaseLibraries.DatabaseObjectProvider.Wezwania;
using DialogsCommon.FileDialogs;
using Mail;
using Wydruki;
using BaseClasses.Models.Mail;

namespace FormEditCommon.Helpers
{
    public static class Wezwania
    {

        public static bool IstniejeDoFakturySprzedazy(int idFaktury)
        {
            using (NavBDWierszeWezwania bdWierszeWezwania = new NavBDWierszeWezwania())
            {
                // Returns true when any demand row refers to the given invoice id.
                return bdWierszeWezwania.IstniejeDoFaktury(idFaktury);
            }
        }

        /// <summary>
        /// Wysyłanie wezwania mailem
        /// </summary>
        public static bool WyslijMailem(int idWezwania)
        {
            Wezwanie xDok = Wezwanie.WczytajWezwanie(idWezwania);

            // A demand with no client sends nothing, yet the method still returns true.
            if (xDok.Kontrahent != null)
            {
                MailSender.KontekstPodmiotu = xDok.Dokument.IDPodmiotu;
                if (!MailHelper.CheckMailConfiguration(true))
                    return false;

                // If the demand was already mailed, the user is asked first, and answering No
                // stops with false.
                if (xDok.Dokument.DokumentWyslanyMailem)
                {
                    if (DH.ShowYesNoQuestion(Constans.Messages.MailJuzWyslany) == DialogResult.No)
                        return false;
                }

                // Invalid addresses only produce a notice. Sending continues, and the addresses
                // can be corrected in the mail dialog.
                if (!xDok.Kontrahent.Email1.IsEmailValid() && !xDok.Kontrahent.Email2.IsEmailValid())
                {
                    DH.ShowInfo(BaseClasses.CCommonSettings.Messages.InvalidEmail);
                }

                // A randomly named subfolder keeps exports with the same demand number apart. This
                // method does not delete the folder or the file.
                string tempDir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName().ToUpperInvariant());
                Directory.CreateDirectory(tempDir);
                string nazwaPliku = Path.Combine(tempDir, string.Format("Wezwanie nr {0}.pdf", xDok.Dokument.NrDokumentu.RemoveRestrictedChars()));
                using (Drukarnia drk = new Drukarnia(WaitMessage.Show))
                {
                    drk.ExportFileName = nazwaPliku;
                    // The export writes to ExportFileName, and that file is read back as the
                    // attachment below.
                    drk.Print(xDok, Drukarnia.PrintAction.Export);
                }

                SzablonMaila szablon
                    = SzablonMaila.WczytajSzablon(
                        System.Guid.Parse(UstawieniaHelper.GetString(Constans.Ustawienia.Wezwania.IDSzablonuMaila)));


                // Only the number macro is replaced, in both the subject and the body.
                string temat
                    = szablon.Dokument.Temat
                        .Replace(Constans.Macros.Wiadomosc.NrDokumentu, xDok.Dokument.NrDokumentu);

                string trescMaila
                    = szablon.Dokument.Tresc
                        .Replace(Constans.Macros.Wiadomosc.NrDokumentu, xDok.Dokument.NrDokumentu);

                CMail mail = new CMail()
                {
                    Do = MailHelper.GetClientAddress(xDok.Kontrahent),
                    Temat = temat,
                    Tresc = trescMaila,
                    FormatHTML = true,
                };

                mail.Zalaczniki.Add(new CMailZalacznik()
                {
                    Nazwa = Path.GetFileName(nazwaPliku),
                    Plik = File.ReadAllBytes(nazwaPliku)
                });


                using (var dlg = new FMailEdit())
                {
                    // The content description carries the template Guid and the demand number.
                    dlg.Nowy(mail, new MailContentDescription(szablon.Dokument.Guid, xDok.Dokument.NrDokumentu));
                    if (dlg.ShowDialog() == DialogResult.OK)
                    {
                        using (NavBDWezwania db2 = new NavBDWezwania())
                        {
                            // The mailed flag is set only when the dialog is confirmed with OK.
                            db2.WyslaneMailem(idWezwania);
                        }
                    }
                }
            }


            return true;
        }

        /// <summary>
        /// Eksport wezwanie do pliku PDF
        /// </summary>
        /// <param name="idWezwania">identyfikator wezwania</param>
        public static void ZapiszDoPDF(int idWezwania)
        {
            Wezwanie xDok = Wezwanie.WczytajWezwanie(idWezwania);
            using (var dlg = new SavePdfFileDialog())
            {
                // The suggested file name comes from the demand number. The PDF is generated only
                // after the user confirms the save dialog.
                dlg.FileName = string.Format("Wezwanie nr {0}.pdf", GlobalHelper.RemoveRestrictedChars(xDok.Dokument.NrDokumentu));
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    byte[] dane = WydrukiHelper.EksportWezwania(idWezwania);
                    File.WriteAllBytes(dlg.FileName, dane);
                }
            }
        }
    }
}
