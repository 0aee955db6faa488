/*
 * Handles bills for the UI: it checks the monthly issue limit, prints one or many bills, emails
 * bills and payment reminders, saves a bill as PDF, checks whether a bill exists and opens the
 * edit or copy form. Each database step opens its own NavBDRachunki and disposes it in a using
 * block. The only state shared across calls is the static MailSender.KontekstPodmiotu, which the
 * mail methods set for each group before checking mail configuration. Both mail methods group the
 * selected rows by the sending mode, build one mail per group with PDF attachments and show
 * FMailEdit. They set the bill flags only after the user confirms that dialog with OK.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using BaseClasses.DependencyResolver;
using BaseClasses.Enums;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Entities;
using BaseClasses.Interfaces.Functional;
using BaseClasses.Models.Mail;
using CommonClasses.Mail;
using DatabaseLibraries;
using DatabaseLibraries.DatabaseObjectProvider.Kontrahenci;
using DatabaseLibraries.DatabaseObjectProvider.Maile;
using DatabaseLibraries.DatabaseObjectProvider.SzablonyMaili;
using DialogsCommon.FileDialogs;
using DialogsCommon.Helpers;
using Mail;
using Wydruki;

namespace FormEditCommon.Helpers
{
    /// <summary>
    /// metody pomocnicze związane z rachunkami
    /// </summary>
    public static class Rachunki
    {
        /// <summary>
        /// The kind of document in a JPK row's DalbenoID (Nazwa#id), by which the JPK editor opens it.
        /// </summary>
        public const string Nazwa = nameof(Rachunki);

        /// <summary>
        /// sprwdzenia czy mozna wystawic kolejny rachunek w miesiacu
        /// </summary>
        public static bool DozwolonyLimit()
        {
            // Counts the bills issued in the current calendar month and adds one for the bill
            // about to be issued. For example, 9 existing bills with a limit of 10 give 10, which
            // takes the equality branch.
            int liczbaRachunkow = DatabaseLibraries.CBDLimits.LiczbaRachunkow(DateTime.Today.Year, DateTime.Today.Month) + 1;

            // Reaching the limit exactly still lets the bill be issued, so this branch returns
            // true whatever the user answers. Yes only opens the licence purchase page.
            if (liczbaRachunkow == BaseClasses.CCommonSettings.LimitMiesRachunkow)
            {
                if (DH.ShowYesNoQuestion(Constans.Messages.LimitRachunkow) == DialogResult.Yes)
                    GlobalHelper.OpenBuyLicenceSite();
                return true;
            }
            else if (liczbaRachunkow > BaseClasses.CCommonSettings.LimitMiesRachunkow)
            {
                // Going past the limit blocks the new bill with false whatever the user answers.
                // For example, 10 existing bills with a limit of 10 give 11, and 11 > 10.
                if (DH.ShowYesNoQuestion(Constans.Messages.PrzekroczonoLimitRachunkow) == DialogResult.Yes)
                    GlobalHelper.OpenBuyLicenceSite();
                return false;
            }
            // Below the limit, no question is shown.
            return true;
        }

        /// <summary>
        /// Funkcja realizuje wydruk rachunku
        /// </summary>
        /// <param name="idRachunku">identyfikator rachunku</param>
        /// <returns>true - operacja powiodła się, false - operacja nie powiodła się</returns>
        public static bool DrukujRachunek(int idRachunku)
        {
            try
            {
                // The database accessor and the printer are both disposed when the method leaves,
                // including on the early returns.
                using (NavBDRachunki bdRach = new NavBDRachunki())
                using (Drukarnia drk = new Drukarnia(WaitMessage.Show))
                {
                    if (drk.WydrukRachunku(idRachunku, Drukarnia.PrintAction.Print) == Drukarnia.PrintActionResult.Ok)
                    {
                        // The printed flag is set only after the printer reports Ok, so a
                        // cancelled or failed print leaves the flag unchanged.
                        bdRach.UstawPoleBitowe(idRachunku, Constans.Columns.Rachunek.WydrukowanoRachunek, true);
                        return true;
                    }
                    else
                        return false;
                }
            }
            catch (Exception ex)
            {
                // An exception from printing or from the flag update is handled here and reported
                // as false. If the print succeeds but the flag update throws, the caller still
                // gets false.
                ErrorHelper.HandleException(ex);
                return false;
            }
        }

        /// <summary>
        /// Funkcja realizuje wydruk rachunków
        /// </summary>
        /// <param name="idRachunkow">identyfikatory rachunków</param>
        /// <returns>true - operacja powiodła się, false - operacja nie powiodła się</returns>
        public static bool DrukujRachunki(int[] idRachunkow)
        {
            try
            {
                using (NavBDRachunki bdRach = new NavBDRachunki())
                using (Drukarnia drk = new Drukarnia(WaitMessage.Show))
                {
                    // All ids are printed as one batch, so a single non-Ok result means none of
                    // the bills gets the printed flag.
                    if (drk.BatchPrintRachunek(idRachunkow, Drukarnia.PrintAction.Print) == Drukarnia.PrintActionResult.Ok)
                    {
                        // After a successful batch, every id in the array is flagged as printed,
                        // one database call per bill.
                        foreach (int IDdok in idRachunkow)
                        {
                            bdRach.UstawPoleBitowe(IDdok, Constans.Columns.Rachunek.WydrukowanoRachunek, true);
                        }
                        return true;
                    }
                    else
                        return false;
                }
            }
            catch (Exception ex)
            {
                ErrorHelper.HandleException(ex);
                return false;
            }
        }

        /// <summary>
        /// Funkcja realizuje wysłanie rachunków e-mailem
        /// </summary>
        /// <param name="rachunki">Tabela z identyfikatorami rachunków do wysłania</param>
        /// <param name="sposobWysylki">sposób wysyłki maila</param>
        public static bool WyslijMailem(DataRow[] rachunki, OdbiorcaWysylkiMaila sposobWysylki)
        {
            // An empty selection skips everything, and the method still returns true below. The
            // template is loaded only when there is at least one row.
            if (rachunki.Length > 0)
            {
                // The template id is stored in the settings as text and parsed as a Guid. A
                // missing or malformed value makes Guid.Parse throw, and this method does not
                // catch it.
                SzablonMaila szablon = SzablonMaila.WczytajSzablon(Guid.Parse(UstawieniaHelper.GetString(Constans.Ustawienia.Rachunek.IDSzablonuMaila)));

                // Each group in this list becomes one separate mail with its own recipients, body
                // and attachments.
                var rachunkiWgPodmiotu = DialogsCommon.Helpers.Common.GrupujWedlugWysylki(rachunki, sposobWysylki).ToList();

                //wysylam wg podmiotu
                foreach (var rachPodmiotu in rachunkiWgPodmiotu)
                {
                    // The issuer and recipient for the whole group are read from its first row
                    // only.
                    DataRow pier = rachPodmiotu.First();
                    // The sending context is set before the configuration check so that the check
                    // applies to this group's issuer.
                    MailSender.KontekstPodmiotu = pier[Constans.Columns.Rachunek.IDPodmiotu].ToInt();

                    // A failed configuration check stops the loop with false. Mails already
                    // confirmed for earlier groups stay sent and flagged.
                    if (!MailHelper.CheckMailConfiguration(true))
                        return false;

                    Kontrahent kontrahent = Kontrahent.WczytajKontrahenta(pier[Constans.Columns.Rachunek.IDPodmiotu].ToInt());
                    // The recipient id column may hold no value, so it is read as a nullable int.
                    Kontrahent odbiorca = Kontrahent.WczytajOdbiorce(pier[Constans.Columns.Rachunek.IDOdbiorcy].ToNullableInt());

                    // Per-project totals of the amounts due, summed over the group's bills and
                    // later written as summary lines.
                    var projekty = new Dictionary<string, decimal>();
                    var wiadomosc = new StringBuilder();
                    // tresc collects the document numbers one per line, and wierszePrzyplomien
                    // collects tab-separated detail rows followed by the project totals.
                    var tresc = new StringBuilder();
                    var wierszePrzyplomien = new StringBuilder();
                    var zalaczniki = new List<CMailZalacznik>();
                    var idRachunkow = new List<int>();

                    foreach (DataRow dokument in rachPodmiotu)
                    {
                        int idDok = dokument[Constans.Columns.Rachunek.IDDokumentu].ToInt();
                        idRachunkow.Add(idDok);
                        DateTime dataWyst = dokument[Constans.Columns.Rachunek.DataWystawienia].ToDateTime();
                        DateTime termin = dokument[Constans.Columns.Rachunek.DataPlatnosci].ToDateTime();
                        decimal dorozliczenia = dokument[Constans.Columns.Rachunek.DoRozliczenia].ToDecimalRounded();
                        string nrDok = DataGettingHelper.ToString(dokument[Constans.Columns.Dokument.NrDokumentu]);
                        string projekt = DataGettingHelper.ToString(dokument[Constans.Columns.Rachunek.Projekt]);

                        // A line break is added only between numbers. Bills "A/1" and "A/2" give
                        // "A/1", a newline and "A/2", with no trailing break.
                        if (tresc.Length > 0)
                            tresc.Append(System.Environment.NewLine);
                        tresc.Append(nrDok ?? string.Empty);

                        // Each detail row holds number, issue date, due date, amount due and
                        // project, separated by tabs.
                        wierszePrzyplomien.AppendFormat("{0}\t{1}\t{2}\t{3}\t{4}", nrDok, dataWyst.ToShortDateString(), termin.ToShortDateString(), dorozliczenia, projekt);
                        wierszePrzyplomien.Append(System.Environment.NewLine);

                        // The amounts are summed per project. For example, two bills of project
                        // "X" with 100.00 and 50.50 due give X = 150.50.
                        if (!projekty.ContainsKey(projekt))
                            projekty.Add(projekt, decimal.Zero);
                        projekty[projekt] += dorozliczenia;

                        // A new printer object is created and disposed for each bill. The export
                        // gets the row itself as well as the id.
                        using (Drukarnia drk = new Drukarnia(WaitMessage.Show))
                        {
                            CMailZalacznik zal = new CMailZalacznik();
                            // The attachment is named after the bill number with restricted
                            // characters removed.
                            zal.Nazwa = "Rachunek nr " + nrDok.RemoveRestrictedChars() + ".pdf";
                            zal.Plik = drk.EksportRachunku(idDok, dokument);
                            zalaczniki.Add(zal);
                        }
                    }

                    // A blank line separates the detail rows from the project totals that follow.
                    wierszePrzyplomien.Append(System.Environment.NewLine);

                    foreach (var projekt in projekty)
                    {
                        if (wiadomosc.Length > 0)
                            wiadomosc.Append(System.Environment.NewLine);

                        // Each total is written with the default decimal formatting, and the same
                        // line goes both to the summary and after the detail rows.
                        wiadomosc.AppendFormat("\t{0}\t{1}", projekt.Value, projekt.Key);
                        wierszePrzyplomien.AppendFormat("\t{0}\t{1}", projekt.Value, projekt.Key);
                        wierszePrzyplomien.Append(System.Environment.NewLine);
                    }

                    // The number macro is first rewritten into its _Spec form and then that form
                    // is replaced. As a result, either spelling in the subject ends up as the list
                    // of numbers.
                    var temat
                        = szablon.Dokument.Temat
                            .Replace(Constans.Macros.Wiadomosc.NrDokumentu, Constans.Macros.Wiadomosc.NrDokumentu_Spec)
                            .Replace(Constans.Macros.Wiadomosc.NrDokumentu_Spec, tresc.ToString());

                    // The Replace calls form a chain, each working on the result of the one
                    // before. The number macro passes through Emails_Spec before becoming the list
                    // of numbers, so a template using Emails_Spec directly also gets the numbers.
                    // The reminder macros become the detail rows, and NrProjektu becomes the
                    // project totals.
                    var trescMaila
                        = szablon.Dokument.Tresc
                            .Replace(Constans.Macros.Wiadomosc.NrDokumentu, Constans.Macros.Wiadomosc.NrDokumentu_Spec)
                            .Replace(Constans.Macros.Wiadomosc.NrDokumentu_Spec, Constans.Macros.Wiadomosc.Emails_Spec)
                            .Replace(Constans.Macros.Wiadomosc.Emails_Spec, tresc.ToString())
                            .Replace(Constans.Macros.Wiadomosc.Przypomnienia, Constans.Macros.Wiadomosc.Przypomnienia_Spec)
                            .Replace(Constans.Macros.Wiadomosc.Przypomnienia_Spec, wierszePrzyplomien.ToString())
                            .Replace(Constans.Macros.Wiadomosc.NrProjektu, wiadomosc.ToString());

                    // The recipients come from the issuer and the optional recipient, chosen by
                    // the sending mode. The body is sent as HTML.
                    CMail mail = new CMail()
                    {
                        Do = Common.PobierzAdresatowMaila(kontrahent, odbiorca, sposobWysylki),
                        Temat = temat,
                        Tresc = trescMaila,
                        FormatHTML = true,
                    };

                    if (zalaczniki.Count > 0)
                        mail.Zalaczniki.AddRange(zalaczniki);

                    // The user can still edit the mail in the dialog. The content description
                    // carries the template Guid, the numbers list and the filled body.
                    using (var dlg = new FMailEdit())
                    {
                        dlg.Nowy(mail, new MailContentDescription(szablon.Dokument.Guid, tresc.ToString(), trescMaila));
                        // The mailed flag is set only when the user confirms with OK. Cancelling
                        // leaves the flags unchanged and moves on to the next group.
                        if (dlg.ShowDialog() == DialogResult.OK)
                            if (idRachunkow.Count > 0)
                            {
                                using (NavBDRachunki bdRachunki = new NavBDRachunki())
                                {
                                    foreach (int idRachunku in idRachunkow)
                                    {
                                        bdRachunki.UstawPoleBitowe(idRachunku, Constans.Columns.Rachunek.WyslanoMail, true);
                                    }
                                }
                            }
                    }
                }
            }

            // The result is true even if the user cancelled every dialog.
            return true;
        }

        /// <summary>
        /// Eksport rachunku do pliku PDF
        /// </summary>
        /// <param name="idRachunku">identyfikator rachunku</param>
        public static void ZapiszDoPDF(int idRachunku)
        {
            using (NavBDRachunki bdRachunki = new NavBDRachunki())
            {
                // The number is taken from the first row of the first table. An id with no
                // matching row makes the row indexer throw.
                string nazwa = bdRachunki.GetRow(idRachunku).Tables[0].Rows[0][Constans.Columns.Rachunek.NrDokumentu].ToString();

                using (var dlg = new SavePdfFileDialog())
                {
                    dlg.FileName = "Rachunek nr " + nazwa + ".pdf";
                    // The PDF is generated only after a file name is chosen. File.WriteAllBytes
                    // overwrites a file that already exists.
                    if (dlg.ShowDialog() == DialogResult.OK)
                    {
                        byte[] dane = WydrukiHelper.EksportRachunek(idRachunku);
                        File.WriteAllBytes(dlg.FileName, dane);
                    }
                }
            }
        }

        /// <summary>
        /// Sprawdzenie, czy istnieje rachunek o wskazanym identyfikatorze
        /// </summary>
        /// <param name="idRachunku">identyfikator rachunku</param>
        /// <returns>true - jeżeli istnieje, false - jeżeli nie istnieje</returns>
        public static bool CzyIstnieje(int idRachunku)
        {
            using (NavBDRachunki bdRachunki = new NavBDRachunki())
            {
                return bdRachunki.Exists(idRachunku);
            }
        }

        /// <summary>
        /// Sprawdzenie, czy istnieje rachunek o wskazanym numerze dla kontrahenta
        /// </summary>
        public static bool IstniejeRachunek(int idPodmiotu, string numerRachunku)
        {
            using (NavBDRachunki bdRachunki = new NavBDRachunki())
            {
                // The bill is looked up by issuer and bill number rather than by its id.
                return bdRachunki.CzyIstnieje(idPodmiotu, numerRachunku);
            }
        }

        /// <summary>
        /// Funkcja realizuje edycję rachunku
        /// </summary>
        /// <param name="idPodmiotu">identyfikator kontrahenta wystawiającego rachunek</param>
        /// <param name="numerRachunku">numer rachunku</param>
        /// <returns>rezultat operacji dialogowej</returns>
        public static DialogResult Edytuj(int idPodmiotu, string numerRachunku)
        {
            var idRachunku = 0;
            using (NavBDRachunki bdRachunki = new NavBDRachunki())
            {
                // The id is looked up by issuer and number, and the bill is then opened through
                // the id-based overload.
                idRachunku = bdRachunki.DajIdRachunku(idPodmiotu, numerRachunku);
            }

            return Edytuj(idRachunku);
        }

        /// <summary>
        /// Funkcja realizuje edycję rachunku
        /// </summary>
        /// <param name="idRachunku">identyfikator rachunku</param>
        /// <returns>rezultat operacji dialogowej</returns>
        public static DialogResult Edytuj(int idRachunku)
        {
            // The form is resolved from the dependency container, and disposing the Resolvable
            // releases it after the modal dialog closes.
            using (Resolvable<IEdycjaRachunku> frm = DependencyContainer.Resolve<IEdycjaRachunku>())
            {
                frm.Instance.DocumentEdit(idRachunku);
                return frm.Instance.ShowDialog();
            }
        }

        /// <summary>
        /// Funkcja realizuje kopiowanie rachunku (powielanie rachunku dla nowego miesiąca)
        /// </summary>
        /// <param name="idRachunku">identyfikator rachunku</param>
        /// <returns>rezultat operacji dialogowej</returns>
        public static DialogResult Kopiuj(int idRachunku)
        {
            using (Resolvable<IEdycjaRachunku> frm = DependencyContainer.Resolve<IEdycjaRachunku>())
            {
                // DocumentCopy prepares the form with a copy of the bill instead of editing the
                // bill itself.
                frm.Instance.DocumentCopy(idRachunku);
                return frm.Instance.ShowDialog();
            }
        }

        /// <summary>
        /// Wysłanie przypomnienia zapłaty e-mailem
        /// </summary>
        /// <param name="faktury">Tabela z identyfikatorami faktur do wysłania</param>
        /// <param name="sposobWysylki">Sposób wysyłki maila</param>
        public static bool WyslijPrzypomnienieZaplaty(DataRow[] faktury, OdbiorcaWysylkiMaila sposobWysylki)
        {
            // Unlike WyslijMailem, an empty selection returns false here.
            if (faktury.Length > 0)
            {
                // The reminder template has its own settings key, separate from the template used
                // for bill mails.
                SzablonMaila szablon
                    = SzablonMaila.WczytajSzablon(
                        Guid.Parse(UstawieniaHelper.GetString(Constans.Ustawienia.Rachunek.IDSzablonuPrzypomnienieZaplaty)));

                var fakturyWgPodmiotu = DialogsCommon.Helpers.Common.GrupujWedlugWysylki(faktury, sposobWysylki).ToList();

                foreach (var fakturyPodmiotu in fakturyWgPodmiotu)
                {
                    DataRow pierwsza = fakturyPodmiotu.First();
                    // The issuer and recipient ids are read from the invoice columns, while the
                    // per-document values below use the bill columns.
                    MailSender.KontekstPodmiotu = pierwsza[Constans.Columns.Faktura.IDPodmiotu].ToInt();

                    if (!MailHelper.CheckMailConfiguration(true))
                        return false;

                    Kontrahent kontrahent = Kontrahent.WczytajKontrahenta(pierwsza[Constans.Columns.Faktura.IDPodmiotu].ToInt());
                    Kontrahent odbiorca = Kontrahent.WczytajOdbiorce(pierwsza[Constans.Columns.Faktura.IDOdbiorcy].ToNullableInt());

                    var idRachunkow = new List<int>();

                    string tresc = szablon.Dokument.Tresc;
                    // The settings are read again for each group. Sending to the invoice
                    // recipients defaults to on (1), and the extra recipient defaults to off (0).
                    bool wyslijDoFaktury = UstawieniaHelper.GetInt(Constans.Ustawienia.Rachunek.WyslijDoFaktury, 1) == 1;
                    bool uzyjDodatkowegoOdbiorcy = UstawieniaHelper.GetInt(Constans.Ustawienia.Rachunek.UzyjDodatkowegoOdbiorcy, 0) == 1;
                    string email = UstawieniaHelper.GetString(Constans.Ustawienia.Rachunek.DodatkowyOdbiorcaEmail);
                    string nadawca = UstawieniaHelper.GetString(Constans.Ustawienia.Rachunek.DodatkowyOdbiorcaNadawca);
                    int ustawIloscDni = UstawieniaHelper.GetInt(Constans.Ustawienia.Rachunek.WyslijPrzypomnienieOZaleglychDokumentachSprzedazyDni, 0);

                    var projekty = new Dictionary<string, decimal>();
                    var wiadomosc = new StringBuilder();
                    var zalaczniki = new List<CMailZalacznik>();

                    foreach (DataRow faktura in fakturyPodmiotu)
                    {
                        int idDok = faktura[Constans.Columns.Rachunek.IDDokumentu].ToInt();
                        idRachunkow.Add(idDok);
                        DateTime dataWyst = faktura[Constans.Columns.Rachunek.DataWystawienia].ToDateTime();
                        DateTime termin = faktura[Constans.Columns.Rachunek.DataPlatnosci].ToDateTime();
                        decimal dorozliczenia = faktura[Constans.Columns.Rachunek.DoRozliczenia].ToDecimalRounded();
                        string nrDok = DataGettingHelper.ToString(faktura[Constans.Columns.Dokument.NrDokumentu]);
                        string projekt = DataGettingHelper.ToString(faktura[Constans.Columns.Rachunek.Projekt]);

                        // Only documents with a positive amount due add rows, totals and
                        // attachments. However, idRachunkow already holds every id in the group,
                        // so fully settled documents are marked as reminded too.
                        if (dorozliczenia > decimal.Zero)
                        {
                            wiadomosc.AppendFormat("{0}\t{1}\t{2}\t{3}\t{4}", nrDok, dataWyst.ToShortDateString(), termin.ToShortDateString(), dorozliczenia, projekt);
                            wiadomosc.Append(System.Environment.NewLine);

                            if (!projekty.ContainsKey(projekt))
                                projekty.Add(projekt, decimal.Zero);
                            projekty[projekt] += dorozliczenia;

                            CMailZalacznik zal = new CMailZalacznik();
                            zal.Nazwa = string.Format("Rachunek nr {0}.pdf", nrDok.RemoveRestrictedChars());
                            // Here the attachment is exported through WydrukiHelper by id, not
                            // through a Drukarnia instance.
                            zal.Plik = WydrukiHelper.EksportRachunek(idDok);
                            zalaczniki.Add(zal);
                        }
                    }

                    wiadomosc.Append(System.Environment.NewLine);

                    foreach (var projekt in projekty)
                    {
                        // The totals are formatted to two decimals, so 150.5 becomes 150.50, using
                        // the current culture's decimal separator.
                        wiadomosc.AppendFormat("\t{0}\t{1}", projekt.Value.ToString("0.00"), projekt.Key);
                        wiadomosc.Append(System.Environment.NewLine);
                    }

                    //dodatkowa tresc maila
                    var poleWiadomosci = tresc.Replace(Constans.Macros.Wiadomosc.Fakturki, wiadomosc.ToString());

                    // The recipients string is built by concatenation. With both options on it is
                    // the client addresses, ";" and the extra address. With only the first on it
                    // ends with ";". With both off it stays empty, and the user must fill it in
                    // the dialog.
                    string odbiorcy = string.Empty;

                    if (wyslijDoFaktury)
                        odbiorcy += Common.PobierzAdresatowMaila(kontrahent, odbiorca, sposobWysylki) + ";";

                    if (uzyjDodatkowegoOdbiorcy)
                        odbiorcy += MailHelper.GetAddress(email, nadawca);

                    CMail mail = new CMail()
                    {
                        Do = odbiorcy,
                        Temat = szablon.Dokument.Temat,
                        Tresc = poleWiadomosci,
                        FormatHTML = true,
                    };

                    if (zalaczniki.Count > 0)
                        mail.Zalaczniki.AddRange(zalaczniki);

                    using (var dlg = new FMailEdit())
                    {
                        // The content description gets an empty numbers list and the detail text
                        // instead of the filled body.
                        dlg.Nowy(mail, new MailContentDescription(szablon.Dokument.Guid, string.Empty, wiadomosc.ToString()));
                        if (dlg.ShowDialog() == DialogResult.OK)
                            if (idRachunkow.Count > 0)
                            {
                                using (NavBDRachunki bdRachunki = new NavBDRachunki())
                                {
                                    foreach (int idRachunku in idRachunkow)
                                    {
                                        // Each bill in the group is marked as reminded, but only
                                        // after the dialog is confirmed with OK.
                                        bdRachunki.WyslanoPrzypomnienie(idRachunku);
                                    }
                                }
                            }
                    }
                }

                // The result is true once all groups are processed, even if every dialog was
                // cancelled.
                return true;
            }
            return false;
        }
    }
}
