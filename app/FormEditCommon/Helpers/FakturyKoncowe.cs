/*
 * Gathers lookups, printing, editing, PDF export and mailing for final invoices into static
 * helpers that UI code calls by id, guid, or entity plus invoice number. Each call opens its own
 * NavBDFakZalFakturaKoncowa and disposes it on return, so no provider state carries over between
 * calls. Mailing reads the invoice row and sets the static MailSender.KontekstPodmiotu from it. It
 * then checks the mail configuration, builds a CMail from a template chosen in settings and hands
 * it to the FMailEdit dialog. The "drukuj" and "czy_wyslana" bits are written only after a print
 * returns Ok or the mail dialog returns OK.
 */
using BaseClasses.DependencyResolver;
using BaseClasses.Enums;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Functional;
using BaseClasses.Models.Mail;
using CommonClasses.Mail;
using DatabaseLibraries;
using DatabaseLibraries.DatabaseObjectProvider.Kontrahenci;
using DatabaseLibraries.DatabaseObjectProvider.Maile;
using DatabaseLibraries.DatabaseObjectProvider.SzablonyMaili;
using Mail;
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Wydruki;

namespace FormEditCommon.Helpers
{
    public static class FakturyKoncowe
    {
        /// <summary>
        /// The kind of document in a JPK row's DalbenoID (Nazwa#id), by which the JPK editor opens it.
        /// </summary>
        public const string Nazwa = nameof(FakturyKoncowe);

        /// <summary>
        /// Both overloads only query the provider, one by entity plus invoice number and one by
        /// invoice id; neither opens a dialog or changes data.
        /// </summary>
        public static bool IstniejeFaktura(int idPodmiotu, string numerFaktury)
        {
            using var dbNav = new NavBDFakZalFakturaKoncowa();
            return dbNav.CzyIstnieje(idPodmiotu, numerFaktury);
        }

        public static bool IstniejeFaktura(int idFaktury)
        {
            using var dbNav = new NavBDFakZalFakturaKoncowa();
            return dbNav.CzyIstnieje(idFaktury);
        }

        /// <summary>
        /// The int and Guid overloads call different provider methods, CzyIstniejeDoZamowienia and
        /// IstniejeKoncowaDoZamowienia, so a change to one lookup does not carry over to the other.
        /// </summary>
        public static bool IstniejeFakturaKoncowaDoZamowienia(int idZamowienia)
        {
            using var dbNav = new NavBDFakZalFakturaKoncowa();
            return dbNav.CzyIstniejeDoZamowienia(idZamowienia);
        }

        public static bool IstniejeFakturaKoncowaDoZamowienia(Guid guidZamowienia)
        {
            using var dbNav = new NavBDFakZalFakturaKoncowa();
            return dbNav.IstniejeKoncowaDoZamowienia(guidZamowienia);
        }

        public static bool Drukuj(int idFaktury)
        {
            try
            {
                using var navBDFakZalFakturaKoncowa = new NavBDFakZalFakturaKoncowa();
                using var drukarnia = new Drukarnia();
                // Only PrintActionResult.Ok sets the "drukuj" bit; any other result returns false
                // and leaves the flag as it was.
                if (drukarnia.WydrukFakturaKoncowa(idFaktury) == Drukarnia.PrintActionResult.Ok)
                {
                    navBDFakZalFakturaKoncowa.UstawPoleBitowe(idFaktury, "drukuj", true);
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception exception)
            {
                // An exception from opening the provider, printing or writing the flag is reported
                // through ErrorHelper and turned into false, so callers never see it thrown.
                BaseClasses.Helpers.ErrorHelper.HandleException(exception);
                return false;
            }
        }

        /// <summary>
        /// Resolves the guid to an id in a short-lived provider scope, which is closed before the
        /// modal editor opens.
        /// </summary>
        public static DialogResult Edytuj(Guid guid)
        {
            int idFaktury;
            using (var db = new NavBDFakZalFakturaKoncowa())
            {
                idFaktury = db.DajId(guid);
            }

            return Edytuj(idFaktury);
        }

        public static DialogResult Edytuj(int idPodmiotu, string numerFaktury)
        {
            int idFaktury = 0;
            using (var db = new NavBDFakZalFakturaKoncowa())
            {
                idFaktury = db.DajIdFaktury(idPodmiotu, numerFaktury);
            }

            return Edytuj(idFaktury);
        }

        /// <summary>
        /// The editor is resolved from the dependency container, loaded with the id and shown
        /// modally; the using disposes the resolved wrapper after the dialog closes, and the
        /// dialog's result is returned.
        /// </summary>
        public static DialogResult Edytuj(int idFaktury)
        {
            using var resolvable = DependencyContainer.Resolve<IEdycjaFakturyKoncowej>();
            resolvable.Instance.DocumentEdit(idFaktury);
            return resolvable.Instance.ShowDialog();
        }

        /// <summary>
        /// Returns false only when the configuration check fails or the user declines to resend; a
        /// cancelled mail dialog still returns true but leaves "czy_wyslana" unset.
        /// </summary>
        public static bool WyslijMailem(int idFaktury, OdbiorcaWysylkiMaila sposobWysylki)
        {
            using var dbNav = new NavBDFakZalFakturaKoncowa();
            // Takes the first row of the first table, so an id with no row throws here before any
            // message is shown.
            var faktura = dbNav.GetRow(idFaktury).Tables[0].Rows[0];
            // The context comes from the invoice's entity, is set before the configuration check
            // and stays set after return, since it is static.
            MailSender.KontekstPodmiotu = DataGettingHelper.ToInt(faktura["id_podmiotu"]);

            if (!MailHelper.CheckMailConfiguration(showMessage: true))
            {
                return false;
            }

            // The question is asked only when the provider reports an earlier send; answering No
            // stops before any PDF is generated.
            if (dbNav.CzyWyslanaMailem(idFaktury) && DH.ShowYesNoQuestion("Faktura została wcześniej wysłana drogą elektroniczną. Chcesz wysłać ponownie?") == DialogResult.No)
            {
                return false;
            }

            var kontrahent = Kontrahent.WczytajKontrahenta(DataGettingHelper.ToInt(faktura["id_kontrahent"]));
            // id_odbiorcy may be null, hence the nullable read; both records feed the recipient
            // list built below.
            var odbiorca = Kontrahent.WczytajOdbiorce(DataGettingHelper.ToNullableInt(faktura["id_odbiorcy"]));
            string numerPelny = DataGettingHelper.ToString(faktura["numerPelny"]);

            // A new random-named folder under the temp path keeps exports of separate sends apart
            // even when two invoices share a number.
            string tempPath = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName().ToUpperInvariant());
            Directory.CreateDirectory(tempPath);

            string fullFileName = Path.Combine(tempPath, string.Format("mailing_faktura_koncowa_{0}.pdf", GlobalHelper.RemoveRestrictedChars(numerPelny)));

            using (var drukarnia = new Drukarnia())
            {
                drukarnia.ExportFileName = fullFileName;
                // The print engine writes the PDF to ExportFileName; the file is then read back
                // whole as the attachment bytes.
                drukarnia.WydrukFakturaKoncowa(idFaktury, Drukarnia.PrintAction.PDFV2);
            }

            // The template guid comes from the "_szablonMailaFakturaKoncowa" setting; Guid.Parse
            // throws if the setting does not hold a valid guid.
            var szablonMaila = SzablonMaila.WczytajSzablon(Guid.Parse(UstawieniaHelper.GetString("_szablonMailaFakturaKoncowa")));

            // %NUMER% is filled with the full invoice number in both subject and body.
            string temat = szablonMaila.Dokument.Temat.Replace("%NUMER%", numerPelny);
            string tresc = szablonMaila.Dokument.Tresc.Replace("%NUMER%", numerPelny);

            // Recipients are built from the contractor, the optional recipient and the chosen
            // sending mode, and the body is marked as HTML.
            var mail = new CMail
            {
                Do = DialogsCommon.Helpers.Common.PobierzAdresatowMaila(kontrahent, odbiorca, sposobWysylki),
                Temat = temat,
                Tresc = tresc,
                FormatHTML = true
            };
            mail.Zalaczniki.Add(new CMailZalacznik
            {
                Nazwa = Path.GetFileName(fullFileName),
                Plik = File.ReadAllBytes(fullFileName)
            });

            using var frm = new FMailEdit();
            frm.Nowy(mail, new MailContentDescription(szablonMaila.Dokument.Guid, numerPelny));
            // Only an OK close marks the invoice as sent.
            if (frm.ShowDialog() == DialogResult.OK)
            {
                dbNav.UstawPoleBitowe(idFaktury, "czy_wyslana", true);
            }
            return true;
        }

        /// <summary>
        /// Shows one mail dialog per group and returns true once all groups have been shown,
        /// whatever each dialog returned; it returns false for an empty array or a failed
        /// configuration check, by which time earlier groups' dialogs may already have appeared.
        /// </summary>
        public static bool WyslijPrzypomnienieZaplaty(DataRow[] faktury, OdbiorcaWysylkiMaila sposobWysylki)
        {
            if (faktury.Length == 0)
            {
                return false;
            }

            var szablonMaila = SzablonMaila.WczytajSzablon(Guid.Parse(UstawieniaHelper.GetString("_szablonPrzypomnienieZaplaty")));

            // The grouping is materialised once, so the grouping call runs a single time.
            var grupaWysylki = DialogsCommon.Helpers.Common.GrupujWedlugWysylki(faktury, sposobWysylki).ToList();

            foreach (var grupa in grupaWysylki)
            {
                var dane = grupa.First();
                // The group's first row alone supplies the entity context, contractor and
                // recipient for the whole mail.
                MailSender.KontekstPodmiotu = DataGettingHelper.ToInt(dane["id_podmiotu"]);

                if (!MailHelper.CheckMailConfiguration(showMessage: true))
                {
                    return false;
                }

                var kontrahent = Kontrahent.WczytajKontrahenta(DataGettingHelper.ToInt(dane["id_kontrahent"]));
                var odbiorca = Kontrahent.WczytajOdbiorce(DataGettingHelper.ToNullableInt(dane["id_odbiorcy"]));

                string tresc = szablonMaila.Dokument.Tresc;

                // These settings are read again for each group: ustawPe (default 1) adds
                // contractor addresses, ustawPo (default 0) adds the address built from zasPo and
                // zasPu, and the last flag (default 0) attaches one PDF per listed invoice.
                bool ustawPe = UstawieniaHelper.GetInt("mailowa:podmioty:e", 1) == 1;
                bool ustawPo = UstawieniaHelper.GetInt("mailowa:podmioty:Cc", 0) == 1;
                string zasPo = UstawieniaHelper.GetString("mailowa:po:serwer");
                string zasPu = UstawieniaHelper.GetString("mailowa:po:adres");
                bool ustawZalacznikPDF = UstawieniaHelper.GetInt("mailowa:czesc_dodatkowa:faktury_do_maila", 0) == 1;

                var faktNums = new System.Collections.Generic.Dictionary<string, decimal>();
                var wyliczenie = new System.Text.StringBuilder();
                var zalaczniki = new System.Collections.Generic.List<CMailZalacznik>();

                foreach (var row in grupa)
                {
                    int idFaktury = DataGettingHelper.ToInt(row["id"]);

                    var dataWystawienia = DataGettingHelper.ToDateTime(row["stw_data"]);
                    var terminPlatnosci = DataGettingHelper.ToDateTime(row["platnosc_termin"]);
                    var kwota = DataGettingHelper.ToDecimalRounded(row["totalDoZaplaty"], 2);
                    var numerPelny = DataGettingHelper.ToString(row["numerPelny"]);
                    var waluta = DataGettingHelper.ToString(row["waluta_menu"]);

                    // Rows with an amount of zero or less get no list item, no total and no
                    // attachment.
                    if (kwota > 0)
                    {
                        // The placeholders run out of order, so the amount ({3}, N2) and currency
                        // ({4}) appear before the due date ({2}); N2 and ToShortDateString follow
                        // the current culture.
                        wyliczenie = wyliczenie.AppendFormat("<li><em>{0}</em> z dnia {1} na kwotę <strong>{3:N2} {4}</strong>, termin płatności {2}</li>", numerPelny, dataWystawienia.ToShortDateString(), terminPlatnosci.ToShortDateString(), kwota, waluta);
                        wyliczenie.Append("\r\n");

                        if (!faktNums.ContainsKey(waluta))
                        {
                            faktNums.Add(waluta, 0);
                        }

                        // Totals are kept per currency; for example, rows of PLN 100.00, PLN 50.50
                        // and EUR 20.00 give PLN 150.50 and EUR 20.00.
                        faktNums[waluta] += kwota;

                        if (ustawZalacznikPDF)
                        {
                            var zalacznik = new CMailZalacznik();
                            zalacznik.Nazwa = string.Format("mailing_faktura_koncowa_{0}.pdf", GlobalHelper.RemoveRestrictedChars(numerPelny));
                            // Attachment bytes come from WydrukiHelper.EksportFakturaKoncowa
                            // directly, not read back from an exported file as in WyslijMailem.
                            zalacznik.Plik = WydrukiHelper.EksportFakturaKoncowa(idFaktury);
                            zalaczniki.Add(zalacznik);
                        }
                    }
                }

                // A blank line separates the invoice items from the per-currency total items,
                // which follow in dictionary enumeration order.
                wyliczenie.Append("\r\n");

                foreach (var waluta in faktNums)
                {
                    wyliczenie.AppendFormat("<li>na kwotę <strong>{0:N2} {1}</strong></li>", waluta.Value, waluta.Key);
                    wyliczenie.Append("\r\n");
                }

                // The list, totals included, replaces ##LISTAFAKTURYKONCOWYCH## in the body; the
                // subject is used as stored, with no %NUMER% replacement.
                string kontTmp = tresc.Replace("##LISTAFAKTURYKONCOWYCH##", wyliczenie.ToString());
                string Do = string.Empty;

                // With both flags set, Do holds the contractor addresses, a ';' and then the extra
                // address; with neither flag set, Do stays empty.
                if (ustawPe)
                {
                    Do += DialogsCommon.Helpers.Common.PobierzAdresatowMaila(kontrahent, odbiorca, sposobWysylki) + ";";
                }

                if (ustawPo)
                {
                    Do += CommonClasses.Mail.MailHelper.GetAddress(zasPo, zasPu);
                }

                var mail = new CMail
                {
                    Do = Do,
                    Temat = szablonMaila.Dokument.Temat,
                    Tresc = kontTmp,
                    FormatHTML = true
                };

                if (zalaczniki.Count > 0)
                {
                    mail.Zalaczniki.AddRange(zalaczniki);
                }

                using var frm = new FMailEdit();
                // The description gets an empty number and the full list text in place of a single
                // invoice number.
                frm.Nowy(mail, new MailContentDescription(szablonMaila.Dokument.Guid, string.Empty, wyliczenie.ToString()));
                // The dialog result is not checked, so no invoice is flagged and the loop goes on
                // to the next group.
                frm.ShowDialog();
            }
            return true;
        }

        /// <summary>
        /// Assumes the invoice row exists. The suggested file name uses the cleaned invoice number.
        /// Nothing is exported if the dialog is cancelled.
        /// </summary>
        public static void ZapiszDoPDF(int idFaktury)
        {
            using var dbNav = new NavBDFakZalFakturaKoncowa();
            // Only numerPelny is read, through ToString, to build the suggested file name.
            var numerPelny = dbNav.GetRow(idFaktury).Tables[0].Rows[0]["numerPelny"].ToString();

            using var f = new DialogsCommon.FileDialogs.SavePdfFileDialog();
            f.FileName = string.Format("mailing_faktura_koncowa_{0}.pdf", GlobalHelper.RemoveRestrictedChars(numerPelny));
            if (f.ShowDialog() == DialogResult.OK)
            {
                using var prn = new Drukarnia();
                prn.ExportFileName = f.FileName;
                prn.WydrukFakturaKoncowa(idFaktury, Drukarnia.PrintAction.PDFV2);
            }
        }
    }
}
