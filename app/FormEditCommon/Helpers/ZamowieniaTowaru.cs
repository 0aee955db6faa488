/*
 * Static helpers act on one record of NavBDZamowienia, addressed by integer id: existence check,
 * printing, editing, locking and unlocking, e-mailing and PDF export. Each method opens and
 * disposes its own database object, so calls are independent except for the static
 * MailSender.KontekstPodmiotu that the mail path sets. Locking and unlocking are the same bit
 * write on the Zamkniete column, with true or with false. Printing and mailing set their own bit
 * columns only when the printer or the mail editor reports success.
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
    public static class ZamowieniaTowaru
    {
        public static bool CzyIstnieje(int idZamowienia)
        {
            using (var bdZamowienia = new NavBDZamowienia())
            {
                return bdZamowienia.Exists(idZamowienia);
            }
        }

        public static bool DrukujZamowienie(int idZamowienia)
        {
            try
            {
                using (var bdZamowienia = new NavBDZamowienia())
                {
                    using (var drukarnia = new Drukarnia(WaitMessage.Show))
                    {
                        // Only a Printed result marks Wydrukowano and returns true; other results
                        // and any exception end in false, and exceptions are reported through
                        // ErrorHelper.
                        if (drukarnia.WydrukZamowienieTowaru(idZamowienia, Drukarnia.PrintAction.Print) == Drukarnia.PrintActionResult.Printed)
                        {
                            bdZamowienia.UstawPoleBitowe(idZamowienia, Constans.Columns.ZamowienieTowaru.Wydrukowano, true);
                            return true;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                ErrorHelper.HandleException(e);
            }
            return false;
        }

        /// <summary>
        /// Resolves the edit form from DependencyContainer, loads the record with DocumentEdit and
        /// returns the modal result; the using block disposes the wrapper afterwards.
        /// </summary>
        public static DialogResult Edytuj(int idZamowienia)
        {
            using (var form = DependencyContainer.Resolve<IEdycjaZamowieniaTowaru>())
            {
                form.Instance.DocumentEdit(idZamowienia);
                return form.Instance.ShowDialog();
            }
        }

        /// <summary>
        /// Clears the Zamkniete bit. ZablokujZamowienie sets the same bit, so the two are inverses,
        /// and calling either one twice leaves the same value.
        /// </summary>
        public static void OdblokujZamowienie(int idZamowienia)
        {
            using (var bdZamowienia = new NavBDZamowienia())
            {
                bdZamowienia.UstawPoleBitowe(idZamowienia, Constans.Columns.ZamowienieTowaru.Zamkniete, false);
            }
        }

        /// <summary>
        /// Follows the same flow as the other mail helpers but asks no resend question. It returns
        /// false only if the mail configuration check fails and true otherwise, even when the
        /// editor is cancelled.
        /// </summary>
        public static bool WyslijMailem(int idZamowienia)
        {
            using (var bdZamowienia = new NavBDZamowienia())
            {
                // A missing row makes Rows[0] throw, and the method has no catch.
                var row = bdZamowienia.GetRow(idZamowienia).Tables[0].Rows[0];
                // The row's IDPodmiotu goes into the static MailSender context before the
                // configuration check and the editor run.
                MailSender.KontekstPodmiotu = row[Constans.Columns.ZamowienieTowaru.IDPodmiotu].ToInt();

                if (!MailHelper.CheckMailConfiguration()) return false;

                var kontrahent = KontrahenciHelper.Kontrahent(row[Constans.Columns.ZamowienieTowaru.IDKontrahenta].ToInt());
                var nrDokumentu = DataGettingHelper.ToString(row[Constans.Columns.ZamowienieTowaru.NrDokumentu]);

                // Invalid addresses only trigger a notice; the flow does not stop.
                if (!kontrahent.Email1.IsEmailValid() && !kontrahent.Email2.IsEmailValid()) DH.ShowInfo(CCommonSettings.Messages.InvalidEmail);

                // A random uppercased subfolder in temp isolates this export, so equal document
                // numbers do not clash.
                var tempDir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName().ToUpperInvariant());
                Directory.CreateDirectory(tempDir);
                var plik = Path.Combine(tempDir, $"{GlobalHelper.RemoveRestrictedChars(nrDokumentu)}.pdf");

                // This export passes WaitMessage.Show to Drukarnia, while the mail path in
                // ZamowieniaDoZaliczki passes Hide.
                using (var drukarnia = new Drukarnia(WaitMessage.Show))
                {
                    drukarnia.ExportFileName = plik;
                    drukarnia.WydrukZamowienieTowaru(idZamowienia, Drukarnia.PrintAction.Export);
                }

                // Guid.Parse throws FormatException when the setting holds no valid GUID; the
                // document-number macro is then replaced in the template's subject and body.
                var szablonMaila = SzablonMaila.WczytajSzablon(Guid.Parse(UstawieniaHelper.GetString(Constans.Ustawienia.ZamowienieTowaru.IDSzablonuMaila)));
                var temat = szablonMaila.Dokument.Temat.Replace(Constans.Macros.Wiadomosc.NrDokumentu, nrDokumentu);
                var tresc = szablonMaila.Dokument.Tresc.Replace(Constans.Macros.Wiadomosc.NrDokumentu, nrDokumentu);

                var mail = new CMail
                {
                    Do = MailHelper.GetClientAddress(kontrahent),
                    Temat = temat,
                    Tresc = tresc,
                    FormatHTML = true
                };
                // The PDF bytes are copied into the attachment with ReadAllBytes, under the name
                // of the sanitized number plus .pdf.
                mail.Zalaczniki.Add(new CMailZalacznik { Nazwa = Path.GetFileName(plik), Plik = File.ReadAllBytes(plik) });

                using (var fbase = new FMailEdit())
                {
                    fbase.Nowy(mail, new MailContentDescription(szablonMaila.Dokument.Guid, nrDokumentu));
                    if (fbase.ShowDialog() == DialogResult.OK)
                    {
                        // The WyslanoMail bit is set only when the editor closes with OK.
                        bdZamowienia.UstawPoleBitowe(idZamowienia, Constans.Columns.ZamowienieTowaru.WyslanoMail, true);
                    }
                }
            }
            return true;
        }

        public static void ZablokujZamowienie(int idZamowienia)
        {
            using (var bdZamowienia = new NavBDZamowienia())
            {
                bdZamowienia.UstawPoleBitowe(idZamowienia, Constans.Columns.ZamowienieTowaru.Zamkniete, true);
            }
        }

        /// <summary>
        /// Offers the unsanitized document number plus .pdf as the default name and exports only if
        /// the save dialog returns OK; cancelling does nothing.
        /// </summary>
        public static void ZapiszDoPDF(int idZamowienia)
        {
            using (var bdZamowienia = new NavBDZamowienia())
            {
                var nrDokumentu = bdZamowienia.GetRow(idZamowienia).Tables[0].Rows[0][Constans.Columns.ZamowienieTowaru.NrDokumentu].ToString();

                using (var savePdfFileDialog = new SavePdfFileDialog())
                {
                    savePdfFileDialog.FileName = $"{nrDokumentu}.pdf";
                    if (savePdfFileDialog.ShowDialog() == DialogResult.OK)
                    {
                        using (var drukarnia = new Drukarnia(WaitMessage.Show))
                        {
                            drukarnia.ExportFileName = savePdfFileDialog.FileName;
                            drukarnia.WydrukZamowienieTowaru(idZamowienia, Drukarnia.PrintAction.Export);
                        }
                    }
                }
            }
        }
    }
}
