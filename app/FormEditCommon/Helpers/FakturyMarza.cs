/*
 * Gathers the existence check, printing, editing, mailing, payment reminders and PDF saving for
 * margin invoices as static helpers over NavBDFakturyMarza. Each method opens and disposes its own
 * provider. Mailing runs through the static MailSender.KontekstPodmiotu, a template chosen in
 * settings and the FMailEdit dialog. Reminders build one HTML list per group of rows and record a
 * reminder for each invoice id of the group the user sends. The "drukuj" and "czy_wyslana" bits
 * are set only after a print returns Ok or the mail dialog returns OK.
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
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Wydruki;

namespace FormEditCommon.Helpers
{
    public static class FakturyMarza
    {
        /// <summary>
        /// Only queries the provider; no dialog opens and no data changes.
        /// </summary>
        public static bool CzyIstnieje(int idFaktury)
        {
            using var dbNav = new NavBDFakturyMarza();
            return dbNav.Exists(idFaktury);
        }

        public static bool DrukujFakture(int idFaktury)
        {
            try
            {
                using var navBDFakturaMarza = new NavBDFakturyMarza();
                using var drukarnia = new Drukarnia();
                // Only PrintActionResult.Ok sets "drukuj"; any other result leaves the flag
                // unchanged and returns false.
                if (drukarnia.WydrukFakturaMarza(idFaktury) == Drukarnia.PrintActionResult.Ok)
                {
                    navBDFakturaMarza.UstawPoleBitowe(idFaktury, "drukuj", true);
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception exception)
            {
                // Exceptions from opening the provider, printing or writing the flag are reported
                // and become false.
                BaseClasses.Helpers.ErrorHelper.HandleException(exception);
                return false;
            }
        }

        public static DialogResult Edytuj(int idFaktury)
        {
            // Resolves the margin-invoice editor from the container, loads it with the id and
            // returns the modal result; the wrapper is disposed after the dialog closes.
            using var resolvable = DependencyContainer.Resolve<IEdycjaFakturyMarza>();
            resolvable.Instance.DocumentEdit(idFaktury);
            return resolvable.Instance.ShowDialog();
        }

        /// <summary>
        /// Returns false only on a failed configuration check or a declined resend; cancelling the
        /// mail dialog still returns true without setting "czy_wyslana".
        /// </summary>
        public static bool WyslijMailem(int idFaktury, OdbiorcaWysylkiMaila sposobWysylki)
        {
            using var dbNav = new NavBDFakturyMarza();
            // Rows[0] throws if the id has no row; this one row supplies the entity, contractor,
            // recipient, number and sent flag.
            var faktura = dbNav.GetRow(idFaktury).Tables[0].Rows[0];
            // The context is static and set before the configuration check, and it stays set after
            // the method returns.
            MailSender.KontekstPodmiotu = DataGettingHelper.ToInt(faktura["id_podmiotu"]);

            if (!MailHelper.CheckMailConfiguration(showMessage: true))
            {
                return false;
            }

            // The sent flag is read from the loaded row through ToBool with false as the default;
            // only a true value leads to the resend question.
            if (DataGettingHelper.ToBool(faktura["czy_wyslana"], false) && DH.ShowYesNoQuestion("Faktura została wcześniej wysłana drogą elektroniczną. Chcesz wysłać ponownie?") == DialogResult.No)
            {
                return false;
            }

            var kontrahent = Kontrahent.WczytajKontrahenta(DataGettingHelper.ToInt(faktura["id_kontrahent"]));
            var odbiorca = Kontrahent.WczytajOdbiorce(DataGettingHelper.ToNullableInt(faktura["id_odbiorcy"]));
            string numerPelny = DataGettingHelper.ToString(faktura["numerPelny"]);

            string tempPath = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName().ToUpperInvariant());
            Directory.CreateDirectory(tempPath);

            // The template guid comes from the "_szablonMailaFaktura" setting; Guid.Parse throws
            // when the setting holds no valid guid.
            var szablonMaila = SzablonMaila.WczytajSzablon(Guid.Parse(UstawieniaHelper.GetString("_szablonMailaFaktura")));

            // %NUMER% is replaced by the full invoice number in subject and body.
            string temat = szablonMaila.Dokument.Temat.Replace("%NUMER%", numerPelny);
            string tresc = szablonMaila.Dokument.Tresc.Replace("%NUMER%", numerPelny);

            var mail = new CMail
            {
                Do = DialogsCommon.Helpers.Common.PobierzAdresatowMaila(kontrahent, odbiorca, sposobWysylki),
                Temat = temat,
                Tresc = tresc,
                FormatHTML = true
            };
            // The PDF bytes come straight from WydrukiHelper.EksportFakturaMarza and are named
            // mailing_faktura_marza_ followed by the cleaned number.
            mail.Zalaczniki.Add(new CMailZalacznik
            {
                Nazwa = string.Format("mailing_faktura_marza_{0}.pdf", GlobalHelper.RemoveRestrictedChars(numerPelny)),
                Plik = WydrukiHelper.EksportFakturaMarza(idFaktury)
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
        /// Unlike the final-invoice variant, this returns true and stops after the first group
        /// confirmed with OK. It returns false if no group is confirmed, the array is empty or a
        /// group's mail configuration check fails.
        /// </summary>
        public static bool WyslijPrzypomnienieZaplaty(DataRow[] faktury, OdbiorcaWysylkiMaila sposobWysylki)
        {
            // Declared outside the group loop and cleared for each group, so only the ids of the
            // confirmed group are marked.
            var lFaktury = new System.Collections.Generic.List<int>();

            // An empty array returns false before the template setting is read.
            if (faktury.Length == 0)
            {
                return false;
            }

            // The template from "_szablonPrzypomnienieZaplaty" is loaded once and shared by all
            // groups.
            var szablonMaila = SzablonMaila.WczytajSzablon(Guid.Parse(UstawieniaHelper.GetString("_szablonPrzypomnienieZaplaty")));

            // Groups follow the sending mode; each becomes one mail whose context, contractor and
            // recipient come from its first row.
            var grupaWysylki = DialogsCommon.Helpers.Common.GrupujWedlugWysylki(faktury, sposobWysylki).ToList();
            foreach (var grupa in grupaWysylki)
            {
                lFaktury.Clear();
                var dane = grupa.First();
                MailSender.KontekstPodmiotu = DataGettingHelper.ToInt(dane["id_podmiotu"]);

                // Reaching this check means every earlier group's dialog closed without OK, so
                // returning false here leaves no invoice marked.
                if (!MailHelper.CheckMailConfiguration(showMessage: true))
                {
                    return false;
                }

                var kontrahent = Kontrahent.WczytajKontrahenta(DataGettingHelper.ToInt(dane["id_kontrahent"]));
                var odbiorca = Kontrahent.WczytajOdbiorce(DataGettingHelper.ToNullableInt(dane["id_odbiorcy"]));

                string tresc = szablonMaila.Dokument.Tresc;

                // Per group: ustawPe (default 1) adds contractor addresses followed by ';',
                // ustawPo (default 0) appends the address built from zasPo and zasPu, and the last
                // flag (default 0) adds one PDF per listed invoice.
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
                    // Every row's id is recorded, including rows with an amount of zero or less,
                    // which are left out of the list, totals and attachments.
                    lFaktury.Add(idFaktury);

                    var dataWystawienia = DataGettingHelper.ToDateTime(row["stw_data"]);
                    var terminPlatnosci = DataGettingHelper.ToDateTime(row["platnosc_termin"]);
                    var kwota = DataGettingHelper.ToDecimalRounded(row["totalDoZaplaty"], 2);
                    var numerPelny = DataGettingHelper.ToString(row["numerPelny"]);
                    var waluta = DataGettingHelper.ToString(row["waluta_menu"]);

                    if (kwota > 0)
                    {
                        // The amount is formatted with ToString("N2") in the current culture and,
                        // through the {3} {4} then {2} order, appears before the due date.
                        wyliczenie = wyliczenie.AppendFormat("<li><em>{0}</em> z dnia {1} na kwotę <strong>{3} {4}</strong>, termin płatności {2}</li>", numerPelny, dataWystawienia.ToShortDateString(), terminPlatnosci.ToShortDateString(), kwota.ToString("N2"), waluta);
                        wyliczenie.Append("\r\n");

                        if (!faktNums.ContainsKey(waluta))
                        {
                            faktNums.Add(waluta, 0);
                        }

                        // Sums are kept per currency; for example, 120.00 PLN and 30.00 PLN give a
                        // single total line of 150.00 PLN, with separators set by the culture.
                        faktNums[waluta] += kwota;

                        if (ustawZalacznikPDF)
                        {
                            var zalacznik = new CMailZalacznik();
                            zalacznik.Nazwa = string.Format("mailing_faktura_marza_{0}.pdf", GlobalHelper.RemoveRestrictedChars(numerPelny));
                            zalacznik.Plik = WydrukiHelper.EksportFakturaMarza(idFaktury);
                            zalaczniki.Add(zalacznik);
                        }
                    }
                }

                // A blank line follows the invoice items, and then one total item is added per
                // currency.
                wyliczenie.Append("\r\n");

                foreach (var waluta in faktNums)
                {
                    wyliczenie.AppendFormat("<li>na kwotę <strong>{0} {1}</strong></li>", waluta.Value.ToString("N2"), waluta.Key);
                    wyliczenie.Append("\r\n");
                }

                // The list, totals included, fills the ##LISTAFAKTURYKONCOWYCH## placeholder in
                // the body; the subject is used as stored.
                string kontTmp = tresc.Replace("##LISTAFAKTURYKONCOWYCH##", wyliczenie.ToString());
                string Do = string.Empty;

                if (ustawPe)
                {
                    Do += DialogsCommon.Helpers.Common.PobierzAdresatowMaila(kontrahent, odbiorca, sposobWysylki) + ";";
                }

                if (ustawPo)
                {
                    // With both flags on, Do becomes the contractor addresses and a ';' followed
                    // by the extra address; with both off it stays empty.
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
                // The description carries no invoice number and the whole list, totals included.
                frm.Nowy(mail, new MailContentDescription(szablonMaila.Dokument.Guid, string.Empty, wyliczenie.ToString()));
                // The first OK ends the method: that group's invoices are marked through a fresh
                // provider and true is returned, so later groups get no dialog.
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    if (lFaktury.Count > 0)
                    {
                        using var db = new NavBDFakturyMarza();
                        foreach (var idFaktury in lFaktury)
                        {
                            // WyslanoPrzypomnienie is called once for each recorded id.
                            db.WyslanoPrzypomnienie(idFaktury);
                        }
                    }

                    return true;
                }
            }
            // Reached only when every group's dialog closed without OK.
            return false;
        }

        /// <summary>
        /// Assumes the row exists. The suggested name uses the cleaned invoice number, and the export
        /// runs only if the user confirms the save dialog.
        /// </summary>
        public static void ZapiszDoPDF(int idFaktury)
        {
            using var dbNav = new NavBDFakturyMarza();
            // Only the full number is read, to build the suggested file name.
            var numerPelny = dbNav.GetRow(idFaktury).Tables[0].Rows[0]["numerPelny"].ToString();

            using var f = new DialogsCommon.FileDialogs.SavePdfFileDialog();
            f.FileName = string.Format("mailing_faktura_marza_{0}.pdf", GlobalHelper.RemoveRestrictedChars(numerPelny));
            if (f.ShowDialog() == DialogResult.OK)
            {
                using var prn = new Drukarnia();
                prn.ExportFileName = f.FileName;
                prn.WydrukFakturaMarza(idFaktury, Drukarnia.PrintAction.PDFV2);
            }
        }
    }
}
