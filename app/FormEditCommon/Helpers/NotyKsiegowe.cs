/*
 * Static helpers for accounting notes: single and batch printing, grouped mail sending with PDF
 * attachments and per-currency totals, PDF export, and opening the note editor. The printed and
 * mailed flags are set through NavBDNotyKsiegowe only after the printer reports OK or the mail
 * dialog returns OK. The editor methods resolve IEdycjaNotyKsiegowej from the dependency container
 * and call DocumentEdit, DocumentCopy or DocumentNew. They then show the window modally and
 * dispose it.
 */
#region << Using >>

using BaseClasses.DependencyResolver;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Functional;
using BaseClasses.Models.Mail;
using CommonClasses.Mail;
using DatabaseLibraries;
using DatabaseLibraries.DatabaseObjectProvider.Kontrahenci;
using DatabaseLibraries.DatabaseObjectProvider.Maile;
using DatabaseLibraries.DatabaseObjectProvider.NotyOdsetkowe;
using DatabaseLibraries.DatabaseObjectProvider.SzablonyMaili;
using DatabaseLibraries.Helpers;
using DialogsCommon.FileDialogs;
using DialogsCommon.Helpers;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Wydruki;
using static BaseClasses.Helpers.DataGettingHelper;
using static BaseClasses.Helpers.GlobalHelper;

#endregion << Using >>

// ReSharper disable once CheckNamespace
namespace FormEditCommon.Helpers
{
    public static class NotyKsiegowe
    {
        #region << Methods >>

        /// <summary>
        /// The note is loaded inside the try block, so a loading error is also handed to
        /// ErrorHelper and ends in false.
        /// </summary>
        public static bool Drukuj(int idNoty)
        {
            try
            {
                var nota = NotaKsiegowa.WczytajNote(idNoty);
                using (var drukarnia = new Drukarnia(WaitMessage.Hide))
                {
                    if (drukarnia.Print(nota, Drukarnia.PrintAction.Print) == Drukarnia.PrintActionResult.OK)
                    {
                        using (var db = new NavBDNotyKsiegowe())
                        {
                            // The printed flag is written only after the printer reports OK; a new
                            // data object is opened just for this update.
                            db.Wydrukowane(idNoty);
                        }                        
                        return true;
                    }

                    return false;
                }
            }
            catch (Exception ex)
            {
                ErrorHelper.HandleException(ex);
            }

            return false;
        }


        /// <summary>
        /// Prints all ids in one batch call, which returns a single result with no result per note.
        /// On OK every id is flagged as printed, using the data object opened before printing;
        /// otherwise none is.
        /// </summary>
        public static bool Drukuj(int[] idNot)
        {
            try
            {
                using (var db = new NavBDNotyKsiegowe())
                using (var drukarnia = new Drukarnia(WaitMessage.Hide))
                {
                    if (drukarnia.BatchPrintNotaKsiegowa(idNot, Drukarnia.PrintAction.Print) == Drukarnia.PrintActionResult.OK)
                    {
                        foreach (var idNoty in idNot)
                        {
                            db.Wydrukowane(idNoty);
                        }
                        return true;
                    }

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
        /// Empty input returns true here, while the sales reminder helper returns false for it.
        /// Each group from GrupujWedlugWysylki gets one mail addressed from its first note. Every
        /// note in the group is listed and attached, whatever its amount.
        /// </summary>
        public static bool WyslijMailem(DataRow[] noty, BaseClasses.Enums.OdbiorcaWysylkiMaila sposobWysylki)
        {
            if (noty.Length == 0)
                return true;

            var szablon = SzablonMaila.WczytajSzablon(Guid.Parse(UstawieniaHelper.GetString("Dokumenty/NotyKsiegowe/Mail/wysylanie_not_szablon_maila")));
            var grupy = Common.GrupujWedlugWysylki(noty, sposobWysylki).ToList();

            foreach (var grupa in grupy)
            {
                var pierwszaNota = grupa.First();

                MailSender.KontekstPodmiotu = DataGettingHelper.ToInt(pierwszaNota["id_podmiotu"]);
                // A failed configuration check returns false at once, leaving the remaining groups
                // unsent.
                if (!MailHelper.CheckMailConfiguration(true))
                    return false;

                var kontrahent = Kontrahent.WczytajKontrahenta(DataGettingHelper.ToInt(pierwszaNota["id_kontrahenta"]));
                var odbiorca = Kontrahent.WczytajOdbiorce(DataGettingHelper.ToNullableInt(pierwszaNota["id_odbiorcy"]));
                var naleznosci = new Dictionary<string, decimal>();
                var bSumaNumerow = new StringBuilder();
                var naleznosciSB = new StringBuilder();
                var razemNaleznosciSB = new StringBuilder();
                var listaZalacznikow = new List<CMailZalacznik>();
                var listaWyslanychNot = new List<int>();

                foreach (var nota in grupa)
                {
                    var idNoty = DataGettingHelper.ToInt(nota["id_noty"]);
                    listaWyslanychNot.Add(idNoty);
                    var termin = DataGettingHelper.ToDateTime(nota["termin_platnosci"]);
                    var data = DataGettingHelper.ToDateTime(nota["data_wystawienia"]);
                    var doZaplaty = DataGettingHelper.ToDecimalRounded(nota["do_zaplaty"], decimal.Zero, 2);
                    var numer = DataGettingHelper.ToString(nota["nr_dokumentu"]);
                    var waluta = DataGettingHelper.ToString(nota["skrot_waluty"]);

                    // Numbers are joined with new lines and no leading separator; for example,
                    // notes N/1 and N/2 give "N/1", a newline, then "N/2".
                    if (bSumaNumerow.Length > 0)
                        bSumaNumerow.Append(Environment.NewLine);
                    bSumaNumerow.Append(numer ?? string.Empty);

                    naleznosciSB.AppendFormat("<tr><td>{0}</td><td>{1}</td><td>{2}</td><td>{3}</td><td>{4}</td></tr>",
                        numer, termin.ToShortDateString(), data.ToShortDateString(), doZaplaty, waluta);
                    naleznosciSB.Append(Environment.NewLine);

                    if (!naleznosci.ContainsKey(waluta))
                        naleznosci.Add(waluta, 0);
                    naleznosci[waluta] += doZaplaty;

                    // A new Drukarnia is created for each note's export; the attachment name uses
                    // the number with restricted characters removed.
                    using (var drukarnia = new Drukarnia(WaitMessage.Hide))
                    {
                        var zalacznik = new CMailZalacznik {Nazwa = $"Nota ksiegowa {GlobalHelper.RemoveRestrictedChars(numer)}.pdf", Plik = drukarnia.EksportNotaKsiegowa(idNoty)};
                        listaZalacznikow.Add(zalacznik);
                    }
                }

                naleznosciSB.Append(Environment.NewLine);
                // For each currency, a plain-text line goes to razemNaleznosciSB for "${RazemZa}"
                // and an HTML row spanning four cells goes to the table. For example, notes of 200
                // and 50 PLN give "Razem: 250 PLN" and a row showing "250 PLN".
                foreach (var kvp in naleznosci)
                {
                    if (razemNaleznosciSB.Length > 0)
                        razemNaleznosciSB.Append(Environment.NewLine);
                    razemNaleznosciSB.AppendFormat("Razem: {0} {1}", kvp.Value, kvp.Key);
                    naleznosciSB.AppendFormat("<tr><td colspan=\"4\">Razem</td><td>{0} {1}</td></tr>", kvp.Value, kvp.Key);
                    naleznosciSB.Append(Environment.NewLine);
                }

                var temat = szablon.Dokument.Temat
                    .Replace("${NumeryWystawionychNot}", string.Empty)
                    .Replace(string.Empty, bSumaNumerow.ToString());

                var tresc = szablon.Dokument.Tresc
                    .Replace("${NumeryWystawionychNot}", string.Empty)
                    .Replace(string.Empty, "<br>${NumeryWystawionychNot}<br>")
                    .Replace(string.Empty, bSumaNumerow.ToString())
                    .Replace("${NajnowszeNaleznosciZLista}", "${Naleznosci}")
                    .Replace(string.Empty, naleznosciSB.ToString())
                    .Replace("${RazemZa}", razemNaleznosciSB.ToString());

                var mail = new CMail
                {
                    Do = Common.PobierzAdresatowMaila(kontrahent, odbiorca, sposobWysylki),
                    Temat = temat,
                    Tresc = tresc,
                    FormatHTML = true
                };

                if (listaZalacznikow.Count > 0)
                    mail.Zalaczniki.AddRange(listaZalacznikow);

                using (var form = new Mail.FMailEdit())
                {
                    // The mail description gets the template GUID, the joined note numbers and the
                    // final body.
                    form.Nowy(mail, new MailContentDescription(szablon.Dokument.Guid, bSumaNumerow.ToString(), tresc));
                    if (form.ShowDialog() == DialogResult.OK)
                    {
                        // Only an OK from the dialog marks each note in the group as mailed; a
                        // cancelled dialog marks none, and the loop still goes on to the next
                        // group.
                        if (listaWyslanychNot.Count > 0)
                        {
                            using (var navBDNotyKsiegowe = new NavBDNotyKsiegowe())
                            {
                                foreach (var wyslanaNota in listaWyslanychNot)
                                    navBDNotyKsiegowe.WyslaneMailem(wyslanaNota);
                            }
                        }
                    }
                }
            }
            return true;
        }


        /// <summary>
        /// The note is loaded first so its number can be used in the suggested file name.
        /// ExportFileName is set before Print with the Export action so the output goes to the
        /// chosen path. A cancelled dialog exports nothing.
        /// </summary>
        public static void ZapiszDoPDF(int idNoty)
        {
            var nota = NotaKsiegowa.WczytajNote(idNoty);

            using (var dialog = new SavePdfFileDialog())
            {
                dialog.FileName = $"Nota Księgowa {nota.Dokument.NrDokumentu}";
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    using (var drukarnia = new Drukarnia(WaitMessage.Hide))
                    {
                        drukarnia.ExportFileName = dialog.FileName;
                        drukarnia.Print(nota, Drukarnia.PrintAction.Export);
                    }
                }
            }
        }

        #endregion << Methods >>

        #region << Creation >>

        // ReSharper disable once UnusedMember.Global
        public static DialogResult Edytuj(int idNoty)
        {
            // Opens an existing note for editing and returns the window's dialog result.
            using (var window = DependencyContainer.Resolve<IEdycjaNotyKsiegowej>())
            {
                window.Instance.DocumentEdit( idNoty );
                return window.Instance.ShowDialog();
            }
        }


        // ReSharper disable once UnusedMember.Global
        public static DialogResult Kopiuj(int idNoty)
        {
            using (var window = DependencyContainer.Resolve<IEdycjaNotyKsiegowej>())
            {
                // DocumentCopy is given the source note's id in place of DocumentEdit; the rest
                // matches Edytuj.
                window.Instance.DocumentCopy(idNoty);
                return window.Instance.ShowDialog();
            }
        }

        // ReSharper disable once UnusedMember.Global
        /// <summary>
        /// Nowe - wywołanie bez ID nagłówka
        /// </summary>
        public static DialogResult Nowy()
        {
            using (var window = DependencyContainer.Resolve<IEdycjaNotyKsiegowej>())
            {
                window.Instance.DocumentNew();
                return window.Instance.ShowDialog();
            }
        }

        // ReSharper disable once UnusedMember.Global
        /// <summary>
        /// Nowe - wywołanie bez ID nagłówka
        /// </summary>
        public static void Nowy(Action<int> actionAfterSave)
        {
            // actionAfterSave goes to the window's two-argument ShowDialog with null as the first
            // argument; the dialog result is not returned to the caller.
            using (var window = DependencyContainer.Resolve<IEdycjaNotyKsiegowej>())
            {
                window.Instance.DocumentNew();
                window.Instance.ShowDialog(null, actionAfterSave);
            }
        }

        #endregion << Creation >>
    }
}
