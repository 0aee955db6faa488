/*
 * Acts on sales invoices through the database navigators, the printing engine and the mail editor.
 * It checks this month's invoice count against a limit, prints single or batched invoices and
 * flags them as printed, exports PDFs to a stream or a file, and opens the invoice editor to edit
 * or copy an invoice. The mail paths fill an HTML template's placeholders with document numbers, a
 * table of invoice rows with per-currency totals, and a payment link, attach invoice PDFs, and
 * show FMailEdit. Only when that dialog returns OK is the "Wyslana" flag or the reminder record
 * written. MailSender.KontekstPodmiotu is static and is reassigned from the invoice row before
 * each mail is built.
 */
using BaseClasses;
using BaseClasses.Enums;
using BaseClasses.Helpers;
using BaseClasses.Models.Mail;
using CommonClasses.Mail;
using DatabaseLibraries;
using DatabaseLibraries.DatabaseObjectProvider.FakturySprzedazy;
using DatabaseLibraries.DatabaseObjectProvider.Kontrahenci;
using DatabaseLibraries.DatabaseObjectProvider.Maile;
using DatabaseLibraries.DatabaseObjectProvider.SzablonyMaili;
using DialogsCommon.FileDialogs;
using DialogsCommon.Helpers;
using Mail;
using Registry;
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
    public static partial class FakturySprzedazy
    {
        /// <summary>
        /// The kind of document in a JPK row's DalbenoID (Nazwa#id), by which the JPK editor opens it.
        /// </summary>
        public const string Nazwa = nameof(FakturySprzedazy);

        // Joins the contractor's addresses and the CC address, as MailHelper joins addresses.
        private const string DELIMITER = ", ";

        /// <summary>The lock column the VAT RR invoices list sets through NavBDFakturyRR.UstawPoleBitowe.</summary>
        public const string Czy_Zablokowana = "bBlokada";

        /// <summary>
        /// Counts this month's invoices plus the one about to be created. With a limit of 50 and 49
        /// existing invoices the count is 50, which equals the limit, so the licence prompt is
        /// offered and true is still returned. With 50 existing invoices the count is 51, so the
        /// prompt is offered and false is returned.
        /// </summary>
        public static bool DozwolonyLimit()
        {
            int fakturySprzedazyNoweCount = CBDLimits.LiczbaFakturSprzedazy(DateTime.Today.Year, DateTime.Today.Month) + 1;

            if (fakturySprzedazyNoweCount == CCommonSettings.LimitMiesFaktur)
            {
                // Opening the licence site happens only when the call returns DialogResult.Yes;
                // the method's result does not depend on the answer.
                if (DH.ShowYesNoQuestion("Osiągnięto maksymalną dopuszczalną liczbę faktur sprzedaży dla wersji darmowej, czy przejść do strony z opcjami zakupu licencji?") == DialogResult.Yes)
                {
                    GlobalHelper.OpenBuyLicenceSite();
                }
                // Exactly at the limit the new invoice is still allowed, so the last permitted
                // invoice only triggers the prompt.
                return true;
            }
            else if (fakturySprzedazyNoweCount > CCommonSettings.LimitMiesFaktur)
            {
                if (DH.ShowYesNoQuestion("Przekroczono maksymalną dopuszczalną liczbę faktur sprzedaży dla wersji darmowej, czy przejść do strony z opcjami zakupu licencji?") == DialogResult.Yes)
                {
                    GlobalHelper.OpenBuyLicenceSite();
                }
                // Above the limit the invoice is refused whatever the answer to the prompt was.
                return false;
            }
            return true;
        }

        /// <summary>
        /// Exports the invoice straight to PDF, with no wait message, into a new MemoryStream and
        /// returns that same stream. The caller takes ownership of it and disposes it.
        /// </summary>
        public static Stream CreatePDFStream(int idFaktury)
        {
            using (Drukarnia drukarnia = new Drukarnia(WaitMessage.Hide))
            {
                drukarnia.ExportStream = new MemoryStream();
                drukarnia.WydrukFakturaSprzedazy(idFaktury, Drukarnia.PrintAction.ExportPDFStraight);
                return drukarnia.ExportStream;
            }
        }

        /// <summary>
        /// Looks the invoice up by its database id only.
        /// </summary>
        public static bool IstniejeFaktura(int idFaktury)
        {
            using (var navDoc = new NavBDFakturySprzedazy())
            {
                return navDoc.Exists(idFaktury);
            }
        }

        /// <summary>
        /// Looks the invoice up by the pair of entity id and invoice number rather than by id.
        /// </summary>
        public static bool IstniejeFaktura(
            int idPodmiotu,
            string numerFaktury
            )
        {
            using (var navDoc = new NavBDFakturySprzedazy())
            {
                return navDoc.CzyIstnieje(idPodmiotu, numerFaktury);
            }
        }

        /// <summary>
        /// Returns true only when the print engine reports Ok, and only then sets the "Drukowano"
        /// bit. Any exception is passed to ErrorHelper and reported as false. With a preview, the
        /// wait message and preview window are shown; without one, the invoice is printed straight
        /// away.
        /// </summary>
        public static bool DrukujFakture(
            int idFaktury,
            bool showPrintPreviewWindow = true,
            string printerName = null
            )
        {
            try
            {
                using (Drukarnia drukarnia = new Drukarnia(showPrintPreviewWindow ? WaitMessage.Show : WaitMessage.Hide))
                {
                    // A null printer name leaves the engine's own printer settings untouched. A
                    // given name also forces immediate printing to that printer.
                    if (printerName != null)
                    {
                        drukarnia.PrinterName = printerName;
                        drukarnia.PrintImmediately = true;
                    }

                    if (drukarnia.WydrukFakturaSprzedazy(idFaktury, showPrintPreviewWindow ? Drukarnia.PrintAction.ShowPrintPreview : Drukarnia.PrintAction.PrintStraight)
                        == Drukarnia.PrintActionResult.Ok)
                    {
                        using (var navBD = new NavBDFakturySprzedazy())
                        {
                            navBD.UstawPoleBitowe(idFaktury, "Drukowano", true);
                            return true;
                        }
                    }
                    else
                    {
                        return false;
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHelper.HandleException(ex);
                return false;
            }
        }

        /// <summary>
        /// Prints all the given invoices through one shared preview. The navigator is opened before
        /// printing so it can flag every id once the batch returns Ok.
        /// </summary>
        public static bool DrukujFaktury(int[] idFaktury)
        {
            try
            {
                using (var navBD = new NavBDFakturySprzedazy())
                {
                    using (var drukarnia = new Drukarnia(WaitMessage.Show))
                    {
                        if (drukarnia.BatchPrintFakturaSprzedazy(idFaktury, Drukarnia.PrintAction.ShowPrintPreview)
                            == Drukarnia.PrintActionResult.Ok)
                        {
                            // The flags are set one id at a time. An exception partway through
                            // leaves the earlier ids flagged and is caught below, returning false.
                            foreach (var idFaktura in idFaktury)
                                navBD.UstawPoleBitowe(idFaktura, "Drukowano", true);
                            return true;
                        }
                        else
                        {
                            return false;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHelper.HandleException(ex);
                return false;
            }
        }

        /// <summary>
        /// Resolves the invoice id from the entity id and invoice number, then opens the editor
        /// through the id overload.
        /// </summary>
        public static DialogResult Edytuj(int idPodmiotu, string numerFaktury)
        {
            int idFaktury = 0;
            using (var navDoc = new NavBDFakturySprzedazy())
            {
                idFaktury = navDoc.DajIdFaktury(idPodmiotu, numerFaktury);
            }
            return Edytuj(idFaktury);
        }

        /// <summary>
        /// Resolves the invoice id from its Guid, then opens the editor through the id overload.
        /// </summary>
        public static DialogResult Edytuj(Guid guid)
        {
            int idFaktury;
            using (var navDoc = new NavBDFakturySprzedazy())
            {
                idFaktury = navDoc.DajId(guid);
            }

            return Edytuj(idFaktury);
        }

        /// <summary>
        /// Resolves the editor from the dependency container, loads the invoice for editing and
        /// shows it modally. The resolved wrapper is disposed only after the dialog closes.
        /// </summary>
        public static DialogResult Edytuj(int idFaktury)
        {
            using (var faktura = BaseClasses.DependencyResolver.DependencyContainer.Resolve<BaseClasses.Interfaces.Functional.IEdycjaFakturySprzedazy>())
            {
                faktura.Instance.DocumentEdit(idFaktury);
                return faktura.Instance.ShowDialog();
            }
        }

        /// <summary>
        /// Works like Edytuj, but loads the editor with a copy of the given invoice instead of the
        /// invoice itself.
        /// </summary>
        public static DialogResult Kopiuj(int idFaktury)
        {
            using (var faktura = BaseClasses.DependencyResolver.DependencyContainer.Resolve<BaseClasses.Interfaces.Functional.IEdycjaFakturySprzedazy>())
            {
                faktura.Instance.DocumentCopy(idFaktury);
                return faktura.Instance.ShowDialog();
            }
        }

        /// <summary>
        /// Builds the mail for one invoice without showing it, and returns it together with its
        /// content description so Wyslij can show and send it later. Recipients follow the global
        /// CCommonSettings.SposobWysylkiMaila, not a parameter.
        /// </summary>
        public static Tuple<CMail, MailContentDescription> PrzygotujMailDoWysylki(int idFaktury, Guid? guidSzablonu = null)
        {
            DataRow fakturaRecord;
            using (var navDoc = new NavBDFakturySprzedazy())
            {
                // Takes the first row of the first table, so the id is expected to exist.
                fakturaRecord = navDoc.GetRow(idFaktury).Tables[0].Rows[0];
            }
            var faktura = CFakturaSprzedazy.UtworzDokument(fakturaRecord);

            SzablonMaila szablon;
            // A null or Guid.Empty template id falls back to the template Guid stored in the
            // settings. Guid.Parse throws if that setting is not a valid Guid.
            if (guidSzablonu.HasValue && guidSzablonu != Guid.Empty)
            {
                szablon = SzablonMaila.WczytajSzablon(guidSzablonu.Value);
            }
            else
            {
                szablon = SzablonMaila.WczytajSzablon(Guid.Parse(UstawieniaHelper.GetString("SzablonMailaFakturaSprzedazyGuid")));
            }

            // The static sender context is taken from the invoice row's idPodmiotu. It keeps this
            // value after the method returns, until another call reassigns it.
            MailSender.KontekstPodmiotu = fakturaRecord["idPodmiotu"].ToInt();
            Kontrahent kontrahent = Kontrahent.WczytajKontrahenta(faktura.IDKontrahenta);
            Kontrahent odbiorca = Kontrahent.WczytajOdbiorce(faktura.IDOdbiorcy);

            Dictionary<string, decimal> sumaKwotPoWalutach = new Dictionary<string, decimal>();

            StringBuilder sb = new StringBuilder();
            StringBuilder sbWartosci = new StringBuilder();
            StringBuilder sbDokumentyDoPLatnosci = new StringBuilder();
            List<CMailZalacznik> zalaczniki = new List<CMailZalacznik>();

            int fakturaId = fakturaRecord["idFakturySprzedazy"].ToInt();
            // The gross total is used both for the table row and for the payment link.
            decimal kwota = fakturaRecord["RazemKwotaBrutto"].ToDecimalRounded();

            // The builder was just created, so no separator is added and the subject list holds
            // only this invoice's number.
            if (sb.Length > 0)
                sb.Append(", ");
            sb.Append(faktura.NrDokumentu);

            // One HTML row per invoice: the number, then the issue and due dates in the current
            // culture's short date format, then the amount aligned right, then the currency
            // symbol.
            sbDokumentyDoPLatnosci.AppendFormat("<tr><td>{0}</td><td align='center'>{1}</td><td align='center'>{2}</td><td align='right'>{3}</td><td align='center'>{4}</td></tr>",
                faktura.NrDokumentu,
                faktura.DataWystawienia.ToShortDateString(),
                faktura.DataTerminZaplaty.ToShortDateString(),
                kwota, faktura.WalutaSymbol);
            sbDokumentyDoPLatnosci.Append("</tr>");

            // With a single invoice the dictionary ends up with one entry, so the loop below
            // writes exactly one total row and one value, such as the amount followed by a space
            // and the currency symbol.
            if (!sumaKwotPoWalutach.ContainsKey(faktura.WalutaSymbol))
                sumaKwotPoWalutach.Add(faktura.WalutaSymbol, 0);
            sumaKwotPoWalutach[faktura.WalutaSymbol] += kwota;

            var zalacznik = new CMailZalacznik();

            // The attachment name is "Faktura_" plus the number after RemoveRestrictedChars, plus
            // ".pdf". The PDF bytes come from WydrukiHelper.
            zalacznik.Nazwa = $"Faktura_{faktura.NrDokumentu.RemoveRestrictedChars()}.pdf";
            zalacznik.Plik = WydrukiHelper.EksportFakturaSprzedazy(fakturaId);

            zalaczniki.Add(zalacznik);

            sbDokumentyDoPLatnosci.Append("</tr>");

            foreach (var sumaPoWalucie in sumaKwotPoWalutach)
            {
                if (sbWartosci.Length > 0)
                    sbWartosci.Append(", ");
                sbWartosci.AppendFormat("{0} {1}", sumaPoWalucie.Value, sumaPoWalucie.Key);

                sbDokumentyDoPLatnosci.AppendFormat("<tr><td align='right'>{0}</td><td>{1}</td><tr>", sumaPoWalucie.Value, sumaPoWalucie.Key);
                sbDokumentyDoPLatnosci.Append("</tr>");
            }

            // The payment link is built for this invoice's gross amount and currency.
            var tpayUrl = Common.UtworzLinkPlatnosciTPAY(faktura, kontrahent, kwota, faktura.WalutaSymbol);
            // The order of Replace calls matters. "#ignore" is first turned into
            // "#NumeryDokumentuDoPLatnosci", so both tokens receive the document numbers. In the
            // body, that token is turned into "#WyrazeniePlatnosc" before being filled, and
            // "#TabelaElementyDoWyplaty" is rewritten to "#TabelaPodsumowanieFaktur" before the
            // table goes in. Moving a step would leave one of the alias tokens in the text.
            string temat = szablon.Dokument.Temat.Replace("#ignore", "#NumeryDokumentuDoPLatnosci").Replace("#NumeryDokumentuDoPLatnosci", sb.ToString());
            string tresc = szablon.Dokument.Tresc.Replace("#ignore", "#NumeryDokumentuDoPLatnosci").Replace("#NumeryDokumentuDoPLatnosci", "#WyrazeniePlatnosc")
                .Replace("#WyrazeniePlatnosc", sb.ToString()).Replace("#TabelaElementyDoWyplaty", "#TabelaPodsumowanieFaktur")
                .Replace("#TabelaPodsumowanieFaktur", sbDokumentyDoPLatnosci.ToString()).Replace("#TabelaPodsumowanieWartosci", sbWartosci.ToString())
                .Replace("#LinkTPay", tpayUrl);

            CMail mail = new CMail()
            {
                Do = Common.PobierzAdresatowMaila(kontrahent, odbiorca, CCommonSettings.SposobWysylkiMaila),
                Temat = temat,
                Tresc = tresc,
                FormatHTML = true,
            };
            if (zalaczniki.Count > 0)
                mail.Zalaczniki.AddRange(zalaczniki);

            // The description carries the template Guid, the document numbers, the filled body and
            // the payment link alongside the mail.
            return new Tuple<CMail, MailContentDescription>(mail, new MailContentDescription(szablon.Dokument.Guid, sb.ToString(), tresc, tpayUrl));
        }

        /// <summary>
        /// Delegates the payment-state update to Faktura.UstawStanZaplaty.
        /// </summary>
        public static void UstawStanZaplaty(int idFaktury)
        {
            Faktura.UstawStanZaplaty(idFaktury);
        }

        /// <summary>
        /// Shows a mail prepared by PrzygotujMailDoWysylki in the editor. The "Wyslana" bit is set
        /// only when the dialog returns OK; cancelling leaves the invoice unflagged.
        /// </summary>
        public static void Wyslij(int idFaktury, CMail mail, MailContentDescription mailDescription)
        {
            using (FMailEdit mailEdit = new FMailEdit())
            {
                mailEdit.Nowy(mail, mailDescription);
                if (mailEdit.ShowDialog() == DialogResult.OK)
                {
                    using (var navDoc = new NavBDFakturySprzedazy())
                    {
                        navDoc.UstawPoleBitowe(idFaktury, "Wyslana", true);
                    }
                }
            }
        }

        /// <summary>
        /// Loads the invoice row by id and sends it through the array overload as a one-element
        /// batch.
        /// </summary>
        public static bool WyslijMailem(int idFaktury, OdbiorcaWysylkiMaila sposobWysylki)
        {
            DataRow wiersz;
            using (var navDoc = new NavBDFakturySprzedazy())
            {
                wiersz = navDoc.GetRow(idFaktury).Tables[0].Rows[0];
            }
            return WyslijMailem(new[] { wiersz }, sposobWysylki);
        }

        /// <summary>
        /// Splits the rows with Common.GrupujWedlugWysylki and composes one mail per group, each in
        /// its own modal editor. An empty array returns true with nothing shown. A group whose
        /// entity fails the mail configuration check stops the run with false. Earlier groups stay
        /// sent and flagged, and later groups are not processed.
        /// </summary>
        public static bool WyslijMailem(DataRow[] faktury, OdbiorcaWysylkiMaila sposobWysylki)
        {
            if (faktury.Length > 0)
            {
                List<System.Linq.IGrouping<string, DataRow>> grupy = Common.GrupujWedlugWysylki(faktury, sposobWysylki).ToList();

                // The template always comes from the settings here; there is no per-call template
                // override as in PrzygotujMailDoWysylki.
                var szablon = SzablonMaila.WczytajSzablon(Guid.Parse(UstawieniaHelper.GetString("SzablonMailaFakturaSprzedazyGuid")));

                foreach (var grupa in grupy)
                {
                    // The group's first row supplies the entity, contractor and recipient for the
                    // whole mail, relying on the grouping to keep rows that share them together.
                    var pierwszaFaktura = CFakturaSprzedazy.UtworzDokument(grupa.First());

                    MailSender.KontekstPodmiotu = pierwszaFaktura.IDPodmiotu;

                    // The check runs after the sender context is switched to this group's entity,
                    // so each group is validated against its own entity's configuration.
                    if(!MailHelper.CheckMailConfiguration(true))
                        return false;

                    Kontrahent kontrahent = Kontrahent.WczytajKontrahenta(pierwszaFaktura.IDKontrahenta);
                    Kontrahent odbiorca = Kontrahent.WczytajOdbiorce(pierwszaFaktura.IDOdbiorcy);

                    Dictionary<string, decimal> sumaKwotPoWalutach = new Dictionary<string, decimal>();

                    StringBuilder sb = new StringBuilder();
                    StringBuilder sbListaTabelaWartosci = new StringBuilder();
                    StringBuilder sbWartosci = new StringBuilder();
                    List<CMailZalacznik> zalaczniki = new List<CMailZalacznik>();

                    List<int> idFaktur = new List<int>();

                    string tpayUrl = string.Empty;

                    // Each row adds its number, a table row, its amount to its currency's sum, and
                    // a PDF attachment. Its id is also collected for flagging.
                    foreach (DataRow faktura in grupa)
                    {
                        var fakturaObj = CFakturaSprzedazy.UtworzDokument(faktura);

                        idFaktur.Add(fakturaObj.ID);

                        decimal kwota = faktura["RazemKwotaBrutto"].ToDecimalRounded();

                        // Numbers are comma-joined in row order; two invoices "A" and "B" give "A,
                        // B".
                        if (sb.Length > 0)
                            sb.Append(", ");
                        sb.Append(fakturaObj.NrDokumentu);

                        sbListaTabelaWartosci.AppendFormat("<tr><td>{0}</td><td align='center'>{1}</td><td align='center'>{2}</td><td align='right'>{3}</td><td align='center'>{4}</td></tr>",
                            fakturaObj.NrDokumentu,
                            fakturaObj.DataWystawienia.ToShortDateString(),
                            fakturaObj.DataTerminZaplaty.ToShortDateString(),
                            kwota, fakturaObj.WalutaSymbol);
                        sbListaTabelaWartosci.Append("</tr>");

                        if (!sumaKwotPoWalutach.ContainsKey(fakturaObj.WalutaSymbol))
                            sumaKwotPoWalutach.Add(fakturaObj.WalutaSymbol, 0);
                        sumaKwotPoWalutach[fakturaObj.WalutaSymbol] += kwota;

                        var zalacznik = new CMailZalacznik();

                        zalacznik.Nazwa = $"Faktura_{fakturaObj.NrDokumentu.RemoveRestrictedChars()}.pdf";
                        zalacznik.Plik = WydrukiHelper.EksportFakturaSprzedazy(fakturaObj.ID);

                        zalaczniki.Add(zalacznik);
                    }

                    sbListaTabelaWartosci.Append("</tr>");

                    // One total row and one value per currency. Invoices of 100 EUR, 50 EUR and
                    // 200 PLN give two entries, 150 EUR and 200 PLN, both in the table and
                    // comma-joined in the value list.
                    foreach (var sumaPoWalucie in sumaKwotPoWalutach)
                    {
                        if (sbWartosci.Length > 0)
                            sbWartosci.Append(", ");
                        sbWartosci.AppendFormat("{0} {1}", sumaPoWalucie.Value, sumaPoWalucie.Key);

                        sbListaTabelaWartosci.AppendFormat("<tr><td align='right'>{0}</td><td>{1}</td><tr>", sumaPoWalucie.Value, sumaPoWalucie.Key);
                        sbListaTabelaWartosci.Append("</tr>");
                    }

                    // A payment link is made only for a single-invoice group, where the one
                    // currency sum equals that invoice's gross. Groups of several invoices leave
                    // the link empty, so "#LinkTPay" is replaced with an empty string.
                    if (grupa.Count() == 1 && sumaKwotPoWalutach.Count > 0)
                    {
                        var second = sumaKwotPoWalutach.First();
                        string waluta = second.Key;
                        decimal kwota = second.Value;
                        tpayUrl = Common.UtworzLinkPlatnosciTPAY(pierwszaFaktura, kontrahent, kwota, waluta);
                    }

                    // Uses the same placeholder chain as PrzygotujMailDoWysylki, so templates
                    // behave alike on both paths.
                    string temat = szablon.Dokument.Temat.Replace("#ignore", "#NumeryDokumentuDoPLatnosci").Replace("#NumeryDokumentuDoPLatnosci", sb.ToString());
                    string tresc = szablon.Dokument.Tresc.Replace("#ignore", "#NumeryDokumentuDoPLatnosci").Replace("#NumeryDokumentuDoPLatnosci", "#WyrazeniePlatnosc")
                        .Replace("#WyrazeniePlatnosc", sb.ToString()).Replace("#TabelaElementyDoWyplaty", "#TabelaPodsumowanieFaktur")
                        .Replace("#TabelaPodsumowanieFaktur", sbListaTabelaWartosci.ToString()).Replace("#TabelaPodsumowanieWartosci", sbWartosci.ToString())
                        .Replace("#LinkTPay", tpayUrl);

                    CMail mail = new CMail()
                    {
                        Do = Common.PobierzAdresatowMaila(kontrahent, odbiorca, sposobWysylki),
                        Temat = temat,
                        Tresc = tresc,
                        FormatHTML = true,
                    };
                    if (zalaczniki.Count > 0)
                        mail.Zalaczniki.AddRange(zalaczniki);

                    using (FMailEdit mailEdit = new FMailEdit())
                    {
                        mailEdit.Nowy(mail, new MailContentDescription(szablon.Dokument.Guid, sb.ToString(), tresc, tpayUrl));
                        // Only OK flags every invoice of the group as sent. Cancel leaves them
                        // unflagged and moves on to the next group.
                        if (mailEdit.ShowDialog() == DialogResult.OK)
                        {
                            if (idFaktur.Count > 0)
                            {
                                using (var navBD = new NavBDFakturySprzedazy())
                                {
                                    foreach (int fakturaId in idFaktur)
                                        navBD.UstawPoleBitowe(fakturaId, "Wyslana", true);
                                }
                            }
                        }
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Sends one payment-reminder mail per group, using the reminder template from the
        /// settings. An empty array returns false without loading anything; otherwise true is
        /// returned once all groups are handled, even if every dialog was cancelled. A failed mail
        /// configuration check returns false at once.
        /// </summary>
        public static bool WyslijPrzypomnienieZaplaty(DataRow[] faktury, OdbiorcaWysylkiMaila sposobWysylki)
        {
            if (faktury.Length > 0)
            {
                SzablonMaila szablon = SzablonMaila.WczytajSzablon(Guid.Parse(UstawieniaHelper.GetString("SzablonMailaPrzypomnienieZaplaty")));
                List<System.Linq.IGrouping<string, DataRow>> grupy = Common.GrupujWedlugWysylki(faktury, sposobWysylki).ToList();

                if (grupy.Any())
                {
                    foreach (var grupa in grupy)
                    {
                        var pierwszaFaktura = CFakturaSprzedazy.UtworzDokument(grupa.First());
                        var fakturaRecordFrag = grupa.First();

                        // The context is read straight from the row's idPodmiotu, not from the
                        // parsed document.
                        MailSender.KontekstPodmiotu = fakturaRecordFrag["idPodmiotu"].ToInt();

                        if(!MailHelper.CheckMailConfiguration(true))
                            return false;

                        Kontrahent kontrahent = Kontrahent.WczytajKontrahenta(fakturaRecordFrag["idKontrahenta"].ToInt());
                        Kontrahent odbiorca = Kontrahent.WczytajOdbiorce(fakturaRecordFrag["idOdbiorcy"].ToNullableInt());

                        List<int> idFaktur = new List<int>();

                        string tresc = szablon.Dokument.Tresc;

                        // The reminder settings are read again for each group.
                        // "PrzypomnieniaZaplatTozsameWDW" (default 1) adds the contractor's
                        // addresses, "PrzypomnieniaZaplatZawszeDodajDo" (default 0) adds the
                        // configured CC address under its display name, and
                        // "PrzypomnieniaDodajRachunkiDoMaila" (default 0) attaches invoice PDFs.
                        bool zawszeCC = UstawieniaHelper.GetInt("PrzypomnieniaZaplatTozsameWDW", 1) == 1;
                        bool dodajSzablonCC = UstawieniaHelper.GetInt("PrzypomnieniaZaplatZawszeDodajDo", 0) == 1;
                        string mailCC = UstawieniaHelper.GetString("PrzypomnieniaZaplatMailCC");
                        string haslo = UstawieniaHelper.GetString("PrzypomnieniaZaplatNazwa");
                        bool dodajRachunki = UstawieniaHelper.GetInt("PrzypomnieniaDodajRachunkiDoMaila", 0) == 1;

                        var sumaKwotPoWalutach = new Dictionary<string, decimal>();

                        var sb = new StringBuilder();
                        var sbListaTabelaWartosci = new StringBuilder();

                        string tpayUrl = string.Empty;

                        List<CMailZalacznik> zalaczniki = new List<CMailZalacznik>();

                        foreach (DataRow faktura in grupa)
                        {
                            // The id is collected before the amount check, so invoices left out of
                            // the mail still get the reminder record on OK.
                            var fakturaId = faktura["idFakturySprzedazy"].ToInt();
                            idFaktur.Add(fakturaId);
                            DateTime dataWystawienia = faktura["DataWystawienia"].ToDateTime();
                            DateTime dataTerminuPlatnosci = faktura["DataTerminPlatnosci"].ToDateTime();
                            // Rounded to two decimal places before comparing and summing.
                            decimal kwota = faktura["RazemKwotaBrutto"].ToDecimalRounded(2);
                            string dokument = DataGettingHelper.ToString(faktura["NrDokumentu"]);
                            string waluta = DataGettingHelper.ToString(faktura["WalutaSymbol"]);

                            // Only a positive gross amount puts an invoice into the table, the
                            // number list, the totals and the attachments. A zero or negative
                            // invoice adds nothing to the mail content.
                            if (kwota > 0)
                            {
                                sbListaTabelaWartosci.AppendFormat("<tr><td>{0}</td><td align='center'>{1}</td><td align='center'>{2}</td><td align='right'>{3}</td><td align='center'>{4}</td></tr>",
                                    dokument, dataWystawienia.ToShortDateString(), dataTerminuPlatnosci.ToShortDateString(), kwota, waluta);
                                sbListaTabelaWartosci.Append("</tr>");

                                // Every number is followed by ", ", so "A" and "B" give "A, B, "
                                // with the separator left at the end.
                                sb.Append(dokument + ", ");

                                if (!sumaKwotPoWalutach.ContainsKey(waluta))
                                    sumaKwotPoWalutach.Add(waluta, 0);
                                sumaKwotPoWalutach[waluta] += kwota;

                                if (dodajRachunki)
                                {
                                    var zalacznik = new CMailZalacznik();

                                    zalacznik.Nazwa = $"Faktura_{dokument.RemoveRestrictedChars()}.pdf";
                                    zalacznik.Plik = WydrukiHelper.EksportFakturaSprzedazy(fakturaId);

                                    zalaczniki.Add(zalacznik);
                                }
                            }
                        }

                        sbListaTabelaWartosci.Append("</tr>");

                        foreach (var sumaPoWalucie in sumaKwotPoWalutach)
                        {
                            sbListaTabelaWartosci.AppendFormat("<tr><td align='right'>{0}</td><td>{1}</td><tr>", sumaPoWalucie.Value, sumaPoWalucie.Key);
                            sbListaTabelaWartosci.Append("</tr>");
                        }

                        // As in WyslijMailem, a link is built only for a one-invoice group that
                        // has a positive amount.
                        if (grupa.Count() == 1 && sumaKwotPoWalutach.Count > 0)
                        {
                            var second = sumaKwotPoWalutach.First();
                            string waluta = second.Key;
                            decimal kwota = second.Value;
                            tpayUrl = Common.UtworzLinkPlatnosciTPAY(pierwszaFaktura, kontrahent, kwota, waluta);
                        }

                        // Despite its name, this variable holds the filled body. Here only the
                        // numbers, the table and the link tokens are replaced; "#ignore",
                        // "#WyrazeniePlatnosc" and "#TabelaPodsumowanieWartosci" are not handled
                        // on this path.
                        string temat = tresc.Replace("#NumeryDokumentuDoPLatnosci", sb.ToString()).Replace("#TabelaElementyDoWyplaty", sbListaTabelaWartosci.ToString())
                            .Replace("#LinkTPay", tpayUrl);

                        // With both settings on, the result is the contractor addresses, then ",
                        // ", then the CC address. With only the first setting, it is the addresses
                        // followed by a trailing ", ". With only the second, it is the CC address
                        // alone. With neither, Do stays empty.
                        string mail = string.Empty;
                        if (zawszeCC)
                        {
                            mail += Common.PobierzAdresatowMaila(kontrahent, odbiorca, sposobWysylki) + DELIMITER;
                        }
                        if (dodajSzablonCC)
                        {
                            mail += MailHelper.GetAddress(mailCC, haslo);
                        }

                        // The subject fills only the number token of the template subject.
                        CMail mailKlienta = new CMail()
                        {
                            Do = mail,
                            Temat = szablon.Dokument.Temat.Replace("#NumeryDokumentuDoPLatnosci", sb.ToString()),
                            Tresc = temat,
                            FormatHTML = true,
                        };

                        if(zalaczniki.Count > 0)
                            mailKlienta.Zalaczniki.AddRange(zalaczniki);

                        using (FMailEdit mailEdit = new FMailEdit())
                        {
                            // This description has no payment link, unlike the invoice mail.
                            mailEdit.Nowy(mailKlienta, new MailContentDescription(szablon.Dokument.Guid, sb.ToString(), sbListaTabelaWartosci.ToString()));

                            // On OK, every collected id gets WyslanoPrzypomnienie, including
                            // invoices skipped for a non-positive amount.
                            if (mailEdit.ShowDialog() == DialogResult.OK)
                            {
                                if (idFaktur.Count > 0)
                                {
                                    using (var navBD = new NavBDFakturySprzedazy())
                                    {
                                        foreach (int fakturaId in idFaktur)
                                            navBD.WyslanoPrzypomnienie(fakturaId);
                                    }
                                }
                            }
                        }
                    }
                }
                return true;
            }

            return false;
        }

        /// <summary>
        /// Writes the invoice PDF to disk. With the dialog, the default file name is suggested and
        /// Cancel returns without writing. Without it, the file goes into defaultFolder, or when
        /// that is blank into the registry "StartupFolder", with the Personal folder as the
        /// fallback.
        /// </summary>
        public static void ZapiszDoPDF(int idFaktury, bool showSaveAsDialog = true, string defaultFolder = null)
        {
            using (var navBD = new NavBDFakturySprzedazy())
            {
                var wiersz = navBD.GetRow(idFaktury).Tables[0].Rows[0];
                var nrFaktury = wiersz["NrDokumentu"].ToString();

                // The number is made usable as a file name before it is placed in
                // "Faktura_<number>.pdf".
                nrFaktury = nrFaktury.ReplaceInvalidPathChars();

                var defaultName = $"Faktura_{nrFaktury}.pdf";

                string filePath;

                if (showSaveAsDialog)
                {
                    using (var saveAsDialog = new SavePdfFileDialog())
                    {
                        saveAsDialog.FileName = defaultName;

                        if (saveAsDialog.ShowDialog() == DialogResult.OK)
                            filePath = saveAsDialog.FileName;
                        else
                            return;
                    }
                }
                else
                {
                    var fullDefaultPath = string.IsNullOrWhiteSpace(defaultFolder) ? RegistryHelper.GetString("StartupFolder", Environment.GetFolderPath(Environment.SpecialFolder.Personal)) : defaultFolder;

                    filePath = Path.Combine(fullDefaultPath, defaultName);
                }

                // The wait message appears only in interactive mode. The already loaded row is
                // passed to the export, and File.WriteAllBytes overwrites any file already at that
                // path.
                using (var drukarnia = new Drukarnia(showSaveAsDialog ? WaitMessage.Show : WaitMessage.Hide))
                {
                    var data = drukarnia.EksportFakturaSprzedazy(idFaktury, wiersz);
                    File.WriteAllBytes(filePath, data);
                }
            }
        }
    }
}
