/*
 * Static helpers act on one record of NavBDZlecenia by integer id: a monthly limit check,
 * printing, e-mailing, PDF export, an existence check, editing and copying. DozwolonyLimit stands
 * apart and compares the current month's count from CBDLimits with
 * CCommonSettings.LimitMiesZlecen. WyslijMailem loads a Zlecenie object instead of a raw row and
 * builds the PDF attachment in memory through WydrukiHelper, so no temp file is written. Each
 * method opens and disposes its own database object.
 */
using BaseClasses;
using BaseClasses.DependencyResolver;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Functional;
using BaseClasses.Models.Mail;
using CommonClasses.Mail;
using DatabaseLibraries;
using DatabaseLibraries.DatabaseObjectProvider.Maile;
using DatabaseLibraries.DatabaseObjectProvider.SzablonyMaili;
using DatabaseLibraries.DatabaseObjectProvider.Zlecenia;
using DialogsCommon.FileDialogs;
using Mail;
using System;
using System.Windows.Forms;
using Wydruki;

namespace FormEditCommon.Helpers
{
    public static class Zlecenia
    {
        public static bool DozwolonyLimit()
        {
            // One is added to this month's count so the test covers the record about to be
            // created. With a limit of 10, 9 existing records give 10, which equals the limit, so
            // the user is told and true is returned. 10 existing records give 11, which is over
            // the limit, so false is returned. In both cases a Yes answer opens the licence
            // purchase site.
            var liczbaZlecen = CBDLimits.LiczbaZlecen(DateTime.Today.Year, DateTime.Today.Month) + 1;
            if (liczbaZlecen == CCommonSettings.LimitMiesZlecen)
            {
                if (DH.ShowYesNoQuestion("Osiągnięto limit wystawiania zleceń w miesiącu.\r\nChcesz przejść na stronę zwiększenia limitu?") == DialogResult.Yes) GlobalHelper.OpenBuyLicenceSite();
                return true;
            }
            if (liczbaZlecen > CCommonSettings.LimitMiesZlecen)
            {
                if (DH.ShowYesNoQuestion("Przekroczono limit wystawiania zleceń w miesiącu.\r\nChcesz przejść na stronę zwiększenia limitu?") == DialogResult.Yes) GlobalHelper.OpenBuyLicenceSite();
                return false;
            }
            return true;
        }

        public static bool DrukujZlecenie(int idZlecenia)
        {
            try
            {
                using (var bd = new NavBDZlecenia())
                {
                    using (var drukarnia = new Drukarnia(WaitMessage.Show))
                    {
                        // Only a Printed result sets Wydrukowano and returns true; exceptions go
                        // to ErrorHelper and yield false.
                        if (drukarnia.WydrukZlecenie(idZlecenia, Drukarnia.PrintAction.Print) == Drukarnia.PrintActionResult.Printed)
                        {
                            bd.UstawPoleBitowe(idZlecenia, Constans.Columns.Zlecenie.Wydrukowano, true);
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
        /// Returns false only when the mail configuration check fails or a resend is declined. A
        /// record with no Kontrahent skips all work and still returns true, and so does cancelling
        /// the editor.
        /// </summary>
        public static bool WyslijMailem(int idZlecenia)
        {
            var zlecenie = Zlecenie.WczytajZlecenie(idZlecenia);
            if (zlecenie.Kontrahent != null)
            {
                // The document's IDPodmiotu is put into the static MailSender context before the
                // configuration check runs.
                MailSender.KontekstPodmiotu = zlecenie.Dokument.IDPodmiotu;

                if (!MailHelper.CheckMailConfiguration()) return false;
                if (zlecenie.Dokument.DokumentWyslanyMailem && DH.ShowYesNoQuestion("Dokument dokument został wcześniej już wysłany mailem. Wysłać ponownie?") == DialogResult.No) return false;

                // A non-blank PrzedstawicielEmail takes priority over the contractor's Email1;
                // Email2 is not consulted here.
                var emailKontrahenta = !string.IsNullOrWhiteSpace(zlecenie.Dokument.PrzedstawicielEmail) ? zlecenie.Dokument.PrzedstawicielEmail : zlecenie.Kontrahent.Email1;

                // This only shows a notice; the editor still opens with this address.
                if (!emailKontrahenta.IsEmailValid()) DH.ShowInfo(CCommonSettings.Messages.InvalidEmail);

                var szablonMaila = SzablonMaila.WczytajSzablon(Guid.Parse(UstawieniaHelper.GetString(Constans.Ustawienia.Zlecenie.IDSzablonuMaila)));
                var temat = szablonMaila.Dokument.Temat.Replace(Constans.Macros.Wiadomosc.NrDokumentu, zlecenie.Dokument.NrDokumentu);
                var tresc = szablonMaila.Dokument.Tresc.Replace(Constans.Macros.Wiadomosc.NrDokumentu, zlecenie.Dokument.NrDokumentu);

                var mail = new CMail
                {
                    Do = MailHelper.GetAddress(zlecenie.Kontrahent.NazwaFirmy, emailKontrahenta),
                    Temat = temat,
                    Tresc = tresc,
                    FormatHTML = true
                };
                // The attachment bytes come straight from EksportZlecenie, and the name is the
                // sanitized number plus .pdf.
                mail.Zalaczniki.Add(new CMailZalacznik { Nazwa = $"{GlobalHelper.RemoveRestrictedChars(zlecenie.Dokument.NrDokumentu)}.pdf", Plik = WydrukiHelper.EksportZlecenie(idZlecenia, WaitMessage.Hide) });

                using (var fbase = new FMailEdit())
                {
                    fbase.Nowy(mail, new MailContentDescription(szablonMaila.Dokument.Guid, zlecenie.Dokument.NrDokumentu));

                    if (fbase.ShowDialog() == DialogResult.OK)
                    {
                        // The database object is opened only after OK, so a cancelled editor
                        // touches no data.
                        using (var bd = new NavBDZlecenia())
                        {
                            bd.UstawPoleBitowe(idZlecenia, Constans.Columns.Zlecenie.WyslanoMail, true);
                        }
                    }
                }
            }
            return true;
        }

        public static void ZapiszDoPDF(int idZlecenia)
        {
            using (var bd = new NavBDZlecenia())
            {
                // A missing row makes Rows[0] throw; the unsanitized number plus .pdf becomes the
                // default save name.
                var nrDokumentu = bd.GetRow(idZlecenia).Tables[0].Rows[0][Constans.Columns.Zlecenie.NrDokumentu].ToString();

                using (var savePdfFileDialog = new SavePdfFileDialog())
                {
                    savePdfFileDialog.FileName = $"{nrDokumentu}.pdf";
                    if (savePdfFileDialog.ShowDialog() == DialogResult.OK)
                    {
                        using (var drukarnia = new Drukarnia(WaitMessage.Show))
                        {
                            drukarnia.ExportFileName = savePdfFileDialog.FileName;
                            drukarnia.WydrukZlecenie(idZlecenia, Drukarnia.PrintAction.Export);
                        }
                    }
                }
            }
        }

        public static bool CzyIstnieje(int idZlecenia)
        {
            using (var bd = new NavBDZlecenia())
            {
                return bd.Exists(idZlecenia);
            }
        }

        /// <summary>
        /// Resolves the edit form from DependencyContainer, loads the record with DocumentEdit and
        /// returns the modal result.
        /// </summary>
        public static DialogResult Edytuj(int idZlecenia)
        {
            using (var form = DependencyContainer.Resolve<IEdycjaZlecenia>())
            {
                form.Instance.DocumentEdit(idZlecenia);
                return form.Instance.ShowDialog();
            }
        }

        /// <summary>
        /// Works like Edytuj but calls DocumentCopy, so the form starts from a copy of the record
        /// instead of editing it.
        /// </summary>
        public static DialogResult Kopiuj(int idZlecenia)
        {
            using (var form = DependencyContainer.Resolve<IEdycjaZlecenia>())
            {
                form.Instance.DocumentCopy(idZlecenia);
                return form.Instance.ShowDialog();
            }
        }
    }
}
