/*
 * Static helpers for advance invoices: an existence check, printing, opening the invoice or its
 * order in an editor, sending the invoice by mail as a PDF built from a template, and saving it as
 * a PDF. Each database operation creates a NavBDFakZalFakturaZaliczkowa with an empty string and
 * disposes it within the same call. The Edytuj overloads that take a number or a Guid resolve an
 * id and pass it to Edytuj(int). The Wydrukowano and Wyslano flags are set only after printing
 * returns OK or the mail dialog is confirmed.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BaseClasses.DependencyResolver;
using BaseClasses.Enums;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Functional;
using BaseClasses.Models.Mail;
using CommonClasses.Mail;
using DatabaseLibraries;
using DatabaseLibraries.DatabaseObjectProvider;
using DatabaseLibraries.DatabaseObjectProvider.Kontrahenci;
using DatabaseLibraries.DatabaseObjectProvider.Maile;
using DatabaseLibraries.DatabaseObjectProvider.SzablonyMaili;
using DialogsCommon.FileDialogs;
using DialogsCommon.Helpers;
using IO = System.IO;
using Wydruki;

namespace FormEditCommon.Helpers
{
    public static class FakturyZaliczkowe
    {
        /// <summary>
        /// The kind of document in a JPK row's DalbenoID (Nazwa#id), by which the JPK editor opens it.
        /// </summary>
        public const string Nazwa = nameof(FakturyZaliczkowe);

        /// <summary>
        /// Looks up the invoice by the pair of party id and invoice number.
        /// </summary>
        public static bool CzyIstnieje(int idPodmiotu, string numerFaktury)
        {
            using (var dokumenty = new NavBDFakZalFakturaZaliczkowa(string.Empty))
                return dokumenty.CzyIstnieje(idPodmiotu, numerFaktury);
        }

        /// <summary>
        /// Returns true only when the printout reports OK, and in that case marks the invoice as
        /// printed first. Any exception is passed to ErrorHelper and the method returns false.
        /// </summary>
        public static bool Drukuj(int idFaktury)
        {
            try
            {
                using (var dokumenty = new NavBDFakZalFakturaZaliczkowa(string.Empty))
                using (var drukarka = new Drukarnia(WaitMessage.Show))
                    if (drukarka.WydrukFakturaZaliczkowa(idFaktury) == Drukarnia.PrintActionResult.OK)
                    {
                        // The flag is written while the navigator is still open, inside both using
                        // blocks.
                        dokumenty.UstawPoleBitowe(idFaktury, CommonColumns.Wydrukowano, true);
                        return true;
                    }

                return false;
            }
            catch (Exception ex)
            {
                ErrorHelper.HandleException(ex);
                return false;
            }
        }

        public static DialogResult Edytuj(int idPodmiotu, string numerFaktury)
        {
            int idFaktury = 0;
            using (var dokumenty = new NavBDFakZalFakturaZaliczkowa(string.Empty))
                idFaktury = dokumenty.DajIdFaktury(idPodmiotu, numerFaktury);

            return Edytuj(idFaktury);
        }

        public static DialogResult Edytuj(Guid guid)
        {
            int idFaktury = 0;
            using (var dokumenty = new NavBDFakZalFakturaZaliczkowa(string.Empty))
                idFaktury = dokumenty.DajId(guid);

            return Edytuj(idFaktury);
        }

        public static DialogResult Edytuj(int idFaktury)
        {
            using (var z = DependencyContainer.Resolve<IEdycjaFakturyZaliczkowej>())
            {
                z.Instance.DocumentEdit(idFaktury);
                return z.Instance.ShowDialog();
            }
        }

        /// <summary>
        /// Follows the same pattern as Edytuj(int) but opens the editor for the order behind an
        /// advance invoice.
        /// </summary>
        public static DialogResult EdytujZamowienie(int idZamowienia)
        {
            using (var zam = DependencyContainer.Resolve<IEdycjaZamowieniaDoZaliczki>())
            {
                zam.Instance.DocumentEdit(idZamowienia);
                return zam.Instance.ShowDialog();
            }
        }

        /// <summary>
        /// Returns false if the mail configuration check fails or the user declines to send again.
        /// Otherwise it returns true, whether the mail dialog is confirmed or cancelled.
        /// </summary>
        public static bool WyslijMailem(int idFaktury, OdbiorcaWysylkiMaila sposobWysylki)
        {
            using (var fv = new NavBDFakZalFakturaZaliczkowa(string.Empty))
            {
                // Rows[0] throws if no row exists for the id.
                var dane = fv.GetRow(idFaktury).Tables[0].Rows[0];

                // The creating operator's id is assigned before the configuration check runs.
                MailSender.KontekstPodmiotu = DataGettingHelper.ToInt(dane["OperatorTworzacy"]);
                if (!MailHelper.CheckMailConfiguration(true)) return false;
                
                //Sprawdzamy czy fv nie była już kiedyś wysłana i jeżeli tak to pytamy czy na pewno chcemy wysłać ją ponownie
                if (fv.CzyWyslanaMailem(idFaktury) && DH.ShowYesNoQuestion("Ta faktura została już wcześniej wysłana. Czy mimo to wysłać ją ponownie?") == DialogResult.No) return false;

                var k = Kontrahent.WczytajKontrahenta(DataGettingHelper.ToInt(dane["IdPodmiotu"]));
                var o = Kontrahent.WczytajOdbiorce(DataGettingHelper.ToNullableInt(dane["IdOdbiorcy"]));
                var numer = DataGettingHelper.ToString(dane["NumerPelny"]);

                IO::Directory.CreateDirectory(IO::Path.Combine(IO::Path.GetTempPath(), IO::Path.GetRandomFileName().ToUpperInvariant()));

                // Guid.Parse throws if the setting does not hold a valid Guid. The template's
                // subject and body then have each "[[numer]]" replaced with the full number, so a
                // subject "Faktura [[numer]]" becomes "Faktura ZAL/5" for number "ZAL/5".
                var szablon = SzablonMaila.WczytajSzablon(System.Guid.Parse(UstawieniaHelper.GetString("GuidDomyslnygoSzablonuFakturyZaliczkowej")));
                var temat = szablon.Dokument.Temat.Replace("[[numer]]", numer);
                var tresc = szablon.Dokument.Tresc.Replace("[[numer]]", numer);

                var mail = new CMail
                {
                    Do = Common.PobierzAdresatowMaila(k, o, sposobWysylki),
                    Temat = temat,
                    Tresc = tresc,
                    FormatHTML = true
                };
                // The attachment name is the number with restricted characters removed, plus
                // ".pdf". Its content comes from the PDF export of the invoice.
                mail.Zalaczniki.Add(new CMailZalacznik
                {
                    Nazwa = $"{GlobalHelper.RemoveRestrictedChars(numer)}.pdf",
                    Plik = WydrukiHelper.EksportZaliczka(idFaktury)
                });

                using (var f = new Mail.FMailEdit())
                {
                    f.Nowy(mail
                        , new MailContentDescription(
                            schemaGuid: szablon.Dokument.Guid,
                            documentNumber: numer));

                    // Only a confirmed dialog marks the invoice as sent. Cancelling leaves the
                    // flag unchanged.
                    if (f.ShowDialog() == DialogResult.OK)
                    {
                        fv.UstawPoleBitowe(idFaktury, CommonColumns.Wyslano, true);
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Reads the full number only to suggest a file name. Exports only if the save dialog
        /// returns OK, and sets no flag on the invoice.
        /// </summary>
        public static void ZapiszDoPDF(int idFaktury)
        {
            using (var fv = new NavBDFakZalFakturaZaliczkowa(string.Empty))
            {
                var numer = fv.GetRow(idFaktury).Tables[0].Rows[0][SpecColumns.NumerPelny].ToString();

                using (var sf = new SavePdfFileDialog())
                {
                    sf.FileName = $"{GlobalHelper.RemoveRestrictedChars(numer)}.pdf";

                    if (sf.ShowDialog() == DialogResult.OK)
                    {
                        using (var d = new Drukarnia(WaitMessage.Show))
                        {
                            // The target path must be set before the call, because PdfExport
                            // writes the file there instead of printing.
                            d.ExportFileName = sf.FileName;
                            d.WydrukFakturaZaliczkowa(idFaktury, Drukarnia.PrintAction.PdfExport);
                        }
                    }
                }
            }
        }
    }
}
