/*
 * Static helpers for pro forma invoices: a monthly issuing limit check, single and batch printing,
 * e-mailing invoices and payment reminders, PDF export, an existence check and opening the edit
 * dialog. Printing and mailing read invoices through NavBDFakturyProforma and set bit fields on
 * them only after the print succeeds or the mail editor is confirmed. The mailing methods split
 * the rows into recipient groups and build one mail per group from a template. Each mail is filled
 * with an HTML table, per-currency totals and PDF attachments, then shown in FMailEdit.
 */
namespace FormEditCommon.Helpers
{
  using BaseClasses;
  using BaseClasses.DependencyResolver;
  using BaseClasses.Helpers;
  using BaseClasses.Interfaces.Functional;
  using BaseClasses.Models;
  using BaseClasses.Models.Mail;
  using CommonClasses.Mail;
  using DatabaseLibraries;
  using DatabaseLibraries.DatabaseObjectProvider;
  using DatabaseLibraries.DatabaseObjectProvider.FakturyProforma;
  using DatabaseLibraries.DatabaseObjectProvider.Kontrahenci;
  using DatabaseLibraries.DatabaseObjectProvider.Maile;
  using DatabaseLibraries.DatabaseObjectProvider.SzablonyMaili;
  using DialogsCommon.FileDialogs;
  using Mail;
  using System;
  using System.Collections.Generic;
  using System.Data;
  using System.IO;
  using System.Linq;
  using System.Text;
  using System.Windows.Forms;
  using Wydruki;

  public static class FakturyProforma
    {
        #region Methods

        /// <summary>
        /// Counts this month's pro forma invoices plus the one about to be issued, and compares the
        /// sum with LimitMiesFaktur. For example, with a limit of L and L-1 already issued, the sum
        /// equals L: the user is offered the licence page, but issuing is still allowed. With L
        /// already issued, the sum is L+1: the same offer is shown and false is returned. Below the
        /// limit nothing is shown and true is returned.
        /// </summary>
        public static bool DozwolonyLimit()
        {
            int currentLicenceProformaCount = CBDLimits.LiczbaProform(DateTime.Today.Year, DateTime.Today.Month) + 1;

            if (currentLicenceProformaCount == CCommonSettings.LimitMiesFaktur)
            {
                if (DH.ShowYesNoQuestion("Nie wystawiłeś jeszcze dostępnej liczby proform na ten miesiąc. " +
                              "Limit 8 dokumentów PRO FORMA w miesiącu dla wersji niezarejestrowanej.Czy " +
                              "chciałbyś przejść na stronę zakupu licencji, aby odblokować ograniczenie?") == DialogResult.Yes)
                {
                    GlobalHelper.OpenBuyLicenceSite();
                }
            }
            else if (currentLicenceProformaCount > CCommonSettings.LimitMiesFaktur)
            {
                if (DH.ShowYesNoQuestion("Nie możesz wystawiać więcej FPRO w tym miesiącu. Limit 8 dokumentów " +
                    "PRO FORMA w miesiącu dla wersji niezarejestrowanej. Czy chciałbyś przejść na stronę zakupu licencji, " +
                    "aby odblokować ograniczenie?") == DialogResult.Yes)
                {
                    GlobalHelper.OpenBuyLicenceSite();
                }

                return false;
            }

            return true;
        }

        /// <summary>
        /// Prints one invoice and returns true only when the printer reports Success. Only then is
        /// the "p03drukowana" bit set. Any exception is passed to ErrorHelper and turns into false,
        /// so callers never see it thrown.
        /// </summary>
        public static bool DrukujFakture(int idFaktury)
        {
            try
            {
                using (NavBDFakturyProforma navBDFaktura = new NavBDFakturyProforma())
                using (Drukarnia drukarnia = new Drukarnia(WaitMessage.Show))
                {
                    if (drukarnia.WydrukFakturaProforma(idFaktury, Drukarnia.PrintAction.Normal) == Drukarnia.PrintActionResult.Success)
                    {
                        navBDFaktura.UstawPoleBitowe(idFaktury, "p03drukowana", true);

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
        /// Prints all invoices in one batch. The "p03drukowana" bit is set on every id only if the
        /// whole batch reports Success. Otherwise no invoice is flagged, even when some of them may
        /// have printed.
        /// </summary>
        public static bool DrukujFaktury(int[] idFaktury)
        {
            try
            {
                using (NavBDFakturyProforma navBDFaktura = new NavBDFakturyProforma())
                using (Drukarnia drukarnia = new Drukarnia(WaitMessage.Show))
                {
                    if (drukarnia.BatchPrintFakturaProforma(idFaktury, Drukarnia.PrintAction.Normal) == Drukarnia.PrintActionResult.Success)
                    {
                        foreach (int invoiceId in idFaktury)
                        {
                            navBDFaktura.UstawPoleBitowe(invoiceId, "p03drukowana", true);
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
        /// Loads the invoice row and sends it through the array overload. It reads the first row of
        /// the first table without checking, so the invoice is expected to exist.
        /// </summary>
        public static bool WyslijMailem(int idFaktury, BaseClasses.Enums.OdbiorcaWysylkiMaila sposobWysylki)
        {
            using (NavBDFakturyProforma bdFaktury = new NavBDFakturyProforma())
            {
                DataRow rowFaktura = bdFaktury.GetRow(idFaktury).Tables[0].Rows[0];

                return WyslijMailem(new DataRow[] { rowFaktura }, sposobWysylki);
            }
        }

        /// <summary>
        /// Builds one mail per recipient group and shows it to the user. An empty array skips all
        /// work and still returns true. False is returned only when a group fails the mail
        /// configuration check, which stops any remaining groups, while mails for earlier groups
        /// have already been shown.
        /// </summary>
        public static bool WyslijMailem(DataRow[] faktury, BaseClasses.Enums.OdbiorcaWysylkiMaila sposobWysylki)
        {
            if (faktury.Length > 0)
            {
                var groupedBySubject = DialogsCommon.Helpers.Common.GrupujWedlugWysylki(faktury, sposobWysylki).ToList();
                // The template id comes from the "p10_wysMailSzabFak" setting, and Guid.Parse
                // throws if that value is not a valid GUID.
                SzablonMaila szablonMaila = SzablonMaila.WczytajSzablon(Guid.Parse(UstawieniaHelper.GetString("p10_wysMailSzabFak")));

                foreach (var subjectGroup in groupedBySubject)
                {
                    CFakturaProforma firstInvoice = CFakturaProforma.UtworzDokument(subjectGroup.First());
                    // The subject context is set from the group's first invoice before the
                    // configuration check, so the check runs again for each group.
                    CommonClasses.Mail.MailSender.KontekstPodmiotu = firstInvoice.IDPodmiotu;

                    if (MailHelper.CheckMailConfiguration(true) == false)
                    {
                        return false;
                    }

                    Kontrahent kontrahent = Kontrahent.WczytajKontrahenta(firstInvoice.IDKontrahenta);
                    Kontrahent odbiorca = Kontrahent.WczytajOdbiorce(firstInvoice.IDOdbiorcy);

                    // These accumulators are per group: gross totals keyed by currency symbol, a
                    // comma-separated list of numbers, HTML table rows, the currency summary, PDF
                    // attachments and the ids to flag after sending.
                    Dictionary<string, decimal> currencies = new Dictionary<string, decimal>();
                    StringBuilder invoiceText = new StringBuilder();
                    StringBuilder invoiceHtml = new StringBuilder();
                    StringBuilder currencySummary = new StringBuilder();
                    List<CMailZalacznik> attachments = new List<CMailZalacznik>();
                    List<int> docIds = new List<int>();

                    foreach (DataRow invoice in subjectGroup)
                    {
                        CFakturaProforma dokumentWriter = CFakturaProforma.UtworzDokument(invoice);
                        docIds.Add(dokumentWriter.ID);

                        if (invoiceText.Length > 0)
                        {
                            invoiceText.Append(", ");
                        }

                        invoiceText.Append(dokumentWriter.NrDokumentu);

                        invoiceHtml.AppendFormat(
                            "<tr>" +
                                "<td style=\"padding:4px; border: 1px solid silver;\">{0}</td>" +
                                "<td style=\"padding:4px; border: 1px solid silver;\">{1}</td>" +
                                "<td style=\"padding:4px; border: 1px solid silver;\">{2}</td>" +
                                "<td style=\"padding:4px; border: 1px solid silver;\">{3}</td>" +
                                "<td style=\"padding:4px; border: 1px solid silver;\">{4}</td>" +
                            "</tr>",
                            dokumentWriter.NrDokumentu,
                            dokumentWriter.DataWystawienia.ToShortDateString(),
                            dokumentWriter.DataTerminZaplaty.ToShortDateString(),
                            dokumentWriter.WartoscBrutto,
                            dokumentWriter.WalutaSymbol);

                        invoiceHtml.Append("\r\n");

                        if (!currencies.ContainsKey(dokumentWriter.WalutaSymbol))
                        {
                            currencies.Add(dokumentWriter.WalutaSymbol, 0.0m);
                        }

                        // Totals are kept separately per currency. For example, two invoices at
                        // 100 PLN and 50 PLN with one at 20 EUR give PLN 150 and EUR 20.
                        currencies[dokumentWriter.WalutaSymbol] += dokumentWriter.WartoscBrutto;

                        CMailZalacznik attachment = new CMailZalacznik();
                        attachment.Nazwa = "FakturaProforma_" + dokumentWriter.NrDokumentu.RemoveRestrictedChars() + ".pdf";
                        // Each invoice is exported to PDF in memory, so a group of n invoices
                        // produces n attachments.
                        attachment.Plik = WydrukiHelper.EksportProforma(dokumentWriter.ID, WaitMessage.Hide);
                        attachments.Add(attachment);
                    }

                    invoiceHtml.Append("\r\n");

                    foreach (var item in currencies)
                    {
                        if (currencySummary.Length > 0)
                        {
                            currencySummary.Append(", ");
                        }

                        // Formatted with two decimals and the current culture's group separators.
                        // The same totals also become right-aligned "Razem" rows under the table.
                        currencySummary.AppendFormat("{0:n2} {1}", item.Value, item.Key);

                        invoiceHtml.AppendFormat(
                            "<tr>" +
                            "<td colspan=\"5\"><span style=\"float:right;\">Razem: {0:n2} {1}</span></td>" +
                            "</tr>",
                            item.Value,
                            item.Key);

                        invoiceHtml.Append("\r\n");
                    }

                    string paymentLink = string.Empty;

                    // A payment link is built only for a single-invoice group. In that case the
                    // dictionary holds exactly one currency, so First() gives that invoice's gross
                    // amount and symbol.
                    if (subjectGroup.Count() == 1)
                    {
                        var currencyKey = currencies.First();
                        string currency = currencyKey.Key;
                        decimal amount = currencyKey.Value;
                        paymentLink = DialogsCommon.Helpers.Common.UtworzLinkPlatnosciTPAY(firstInvoice, kontrahent, amount, currency);
                    }

                    // "$(p02nr)" is first turned into "{0} {1}" and then replaced with the number
                    // list. Any literal "{0} {1}" already in the subject is replaced too. For
                    // example, invoices PRO/1 and PRO/2 give "PRO/1, PRO/2".
                    string subject = szablonMaila.Dokument.Temat.Replace("$(p02nr)", "{0} {1}").Replace("{0} {1}", invoiceText.ToString());
                    // The body follows the same number substitution, and any leftover "{0}" also
                    // becomes the number list. "$(p82tabela)" is routed through
                    // "$(przypTextDoWyslania)" so both placeholders receive the HTML rows.
                    // "$(p82zbiorcze)" gets the currency summary and "$(p82link)" gets the payment
                    // link, which is empty for multi-invoice groups.
                    string messageText = szablonMaila.Dokument.Tresc.Replace("$(p02nr)", "{0} {1}").Replace("{0} {1}", "{0}").Replace("{0}", invoiceText.ToString()).Replace("$(p82tabela)", "$(przypTextDoWyslania)").Replace("$(przypTextDoWyslania)", invoiceHtml.ToString()).Replace("$(p82zbiorcze)", currencySummary.ToString()).Replace("$(p82link)", paymentLink);

                    CMail newMail = new CMail()
                    {
                        Do = DialogsCommon.Helpers.Common.PobierzAdresatowMaila(kontrahent, odbiorca, sposobWysylki),
                        Temat = subject,
                        Tresc = messageText,
                        FormatHTML = true
                    };

                    if (attachments.Count > 0)
                    {
                        newMail.Zalaczniki.AddRange(attachments);
                    }

                    using (FMailEdit mailEdit = new FMailEdit())
                    {
                        mailEdit.Nowy(newMail, new MailContentDescription(szablonMaila.Dokument.Guid, invoiceText.ToString(), messageText, paymentLink));

                        // The "p03mailWyslana" bit is set only when the user confirms the editor
                        // with OK. A cancelled mail leaves the invoices unflagged.
                        if (mailEdit.ShowDialog() == DialogResult.OK && docIds.Count > 0)
                        {
                            using (NavBDFakturyProforma bdFaktury = new NavBDFakturyProforma())
                            {
                                foreach (int id in docIds)
                                {
                                    bdFaktury.UstawPoleBitowe(id, "p03mailWyslana", true);
                                }
                            }
                        }
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Sends payment reminders grouped by recipient. Returns false for an empty input or a failed
        /// mail configuration check.
        /// Each mail is shown in the editor, and its result does not change any invoice.
        /// </summary>
        public static bool WyslijPrzypomnienieZaplaty(DataRow[] faktury, BaseClasses.Enums.OdbiorcaWysylkiMaila sposobWysylki)
        {
            if (faktury.Length > 0)
            {
                // The template is loaded once before grouping, so an invalid GUID in
                // "p10_wysMailSzabPrzyp" throws before any mail is built.
                SzablonMaila szablonMaila = SzablonMaila.WczytajSzablon(Guid.Parse(UstawieniaHelper.GetString("p10_wysMailSzabPrzyp")));
                var groupedBySubject = DialogsCommon.Helpers.Common.GrupujWedlugWysylki(faktury, sposobWysylki).ToList();

                foreach (var subjectGroup in groupedBySubject)
                {
                    DataRow firstInvoice = subjectGroup.First();
                    CommonClasses.Mail.MailSender.KontekstPodmiotu = CFakturaProforma.UtworzDokument(firstInvoice).IDPodmiotu;

                    if (MailHelper.CheckMailConfiguration(true) == false)
                    {
                        return false;
                    }

                    Kontrahent kontrahent = Kontrahent.WczytajKontrahenta(firstInvoice[Constans.Columns.FakturaProforma.IDKontrahenta].ToInt());
                    Kontrahent odbiorca = Kontrahent.WczytajOdbiorce(firstInvoice[Constans.Columns.FakturaProforma.IDOdbiorcy].ToNullableInt());

                    List<int> docIds = new List<int>();
                    string messageText = szablonMaila.Dokument.Tresc;
                    // The main recipient is included when "p10_fPROWysPrzypAdresatO" is 1, which
                    // is also the default. The extra address is added only when
                    // "p10_fPROWysPrzypAdresatPeF" is 1, and its default is 0.
                    bool wystaw = UstawieniaHelper.GetInt("p10_fPROWysPrzypAdresatO", 1) == 1;
                    bool wystawPeFFromPro = UstawieniaHelper.GetInt("p10_fPROWysPrzypAdresatPeF", 0) == 1;
                    string dodatkowyAdresFirmy = UstawieniaHelper.GetString("p10_fPROWysPrzypAdresatPeFImieNazwisko");
                    string dodatkowyAdresEmail = UstawieniaHelper.GetString("p10_fPROWysPrzypAdresatPeFMail");
                    bool zaplaconoFakturyWDrugiEmail = UstawieniaHelper.GetInt(Constans.Ustawienia.FakturaProforma.DolaczFakturyDoPrzypomnienia, 0) == 1;

                    Dictionary<string, decimal> currencies = new Dictionary<string, decimal>();
                    StringBuilder summaryText = new StringBuilder();
                    List<CMailZalacznik> attachments = new List<CMailZalacznik>();

                    foreach (DataRow invoice in subjectGroup)
                    {
                        int invoiceId = invoice[Constans.Columns.FakturaProforma.ID].ToInt();
                        docIds.Add(invoiceId);

                        DateTime invoiceDate = invoice[Constans.Columns.FakturaProforma.DataWystawienia].ToDateTime();
                        DateTime paymentDate = invoice[Constans.Columns.FakturaProforma.DataTerminZaplaty].ToDateTime();
                        // The outstanding amount is rounded to two decimals, and only invoices
                        // with a positive balance are listed, totalled and attached. A fully paid
                        // invoice in the group adds nothing to the mail.
                        decimal amount = invoice[Constans.Columns.FakturaProforma.PozostaloDoZaplaty].ToDecimalRounded(2);
                        string invoiceNumber = DataGettingHelper.ToString(invoice[Constans.Columns.FakturaProforma.NrDokumentu]);
                        string currency = DataGettingHelper.ToString(invoice[Constans.Columns.FakturaProforma.WalutaSymbol]);

                        if (amount > 0.0m)
                        {
                            summaryText.AppendFormat(
                                "<tr>" +
                                    "<td style=\"padding:4px; border: 1px solid silver;\">{0}</td>" +
                                    "<td style=\"padding:4px; border: 1px solid silver;\">{1}</td>" +
                                    "<td style=\"padding:4px; border: 1px solid silver;\">{2}</td>" +
                                    "<td style=\"padding:4px; border: 1px solid silver;\">{3}</td>" +
                                    "<td style=\"padding:4px; border: 1px solid silver;\">{4}</td>" +
                                "</tr>",
                                invoiceNumber, invoiceDate.ToShortDateString(), paymentDate.ToShortDateString(), amount, currency);
                            summaryText.Append("\r\n");

                            if (!currencies.ContainsKey(currency))
                            {
                                currencies.Add(currency, 0.0m);
                            }

                            currencies[currency] += amount;

                            if (zaplaconoFakturyWDrugiEmail)
                            {
                                CMailZalacznik attachment = new CMailZalacznik();
                                // Attachments are named "PRO" plus the number with restricted
                                // characters removed, unlike the "FakturaProforma_" prefix used
                                // when mailing invoices.
                                attachment.Nazwa = string.Format("PRO{0}.pdf", invoiceNumber.RemoveRestrictedChars());
                                attachment.Plik = WydrukiHelper.EksportProforma(invoiceId, WaitMessage.Hide);
                                attachments.Add(attachment);
                            }
                        }
                    }

                    summaryText.Append("\r\n");

                    foreach (var currency in currencies)
                    {
                        summaryText.AppendFormat(
                            "<tr>" +
                            "<td colspan=\"5\"><span style=\"float:right;\">Razem: {0:n2} {1}</span></td>" +
                            "</tr>",
                            currency.Value,
                            currency.Key);
                        summaryText.Append("\r\n");
                    }

                    // Only the "$(przypTextDoWyslania)" placeholder is filled here, and the
                    // subject is taken from the template unchanged.
                    messageText = messageText.Replace("$(przypTextDoWyslania)", summaryText.ToString());

                    string recipient = string.Empty;

                    if (wystaw)
                    {
                        // The main addresses are closed with ";" so the extra address can be
                        // appended. With both settings on, this gives "<main addresses>;<extra
                        // address>". With both off, the recipient field stays empty.
                        recipient = recipient + DialogsCommon.Helpers.Common.PobierzAdresatowMaila(kontrahent, odbiorca, sposobWysylki) + ";";
                    }

                    if (wystawPeFFromPro)
                    {
                        recipient += CommonClasses.Mail.MailHelper.GetAddress(dodatkowyAdresFirmy, dodatkowyAdresEmail);
                    }

                    CMail newMail = new CMail()
                    {
                        Do = recipient,
                        Temat = szablonMaila.Dokument.Temat,
                        Tresc = messageText,
                        FormatHTML = true
                    };

                    if (attachments.Count > 0)
                    {
                        newMail.Zalaczniki.AddRange(attachments);
                    }

                    using (FMailEdit mailEdit = new FMailEdit())
                    {
                        mailEdit.Nowy(newMail, new MailContentDescription(szablonMaila.Dokument.Guid, string.Empty, summaryText.ToString()));
                        // The dialog result is ignored, so no invoice is flagged and the loop
                        // continues with the next group.
                        mailEdit.ShowDialog();
                    }
                }

                return true;
            }

            return false;
        }

        public static void ZapiszDoPDF(int idFaktury)
        {
            using (NavBDFakturyProforma navBDFaktury = new NavBDFakturyProforma())
            {
                // The number is read from the first row without checking and is used unsanitized
                // in the suggested file name.
                string invoiceFullNumber = navBDFaktury.GetRow(idFaktury).Tables[0].Rows[0][Constans.Columns.FakturaProforma.NrDokumentu].ToString();

                using (SavePdfFileDialog saveFileDialog = new SavePdfFileDialog())
                {
                    saveFileDialog.FileName = "FakturaProforma_" + invoiceFullNumber + ".pdf";
                    // The PDF is generated only after the user confirms a path. File.WriteAllBytes
                    // creates the file or overwrites an existing one.
                    if (saveFileDialog.ShowDialog() == DialogResult.OK)
                    {
                        byte[] data = WydrukiHelper.EksportProforma(idFaktury, WaitMessage.Hide);
                        File.WriteAllBytes(saveFileDialog.FileName, data);
                    }
                }
            }
        }

        public static bool CzyIstnieje(int idFaktury)
        {
            using (NavBDFakturyProforma navBDFaktura = new NavBDFakturyProforma())
                return navBDFaktura.Exists(idFaktury);
        }

        public static DialogResult Edytuj(int idFaktury)
        {
            // The edit form is resolved from the dependency container and loaded with the invoice
            // before it is shown modally. Disposing the resolvable ends the form's lifetime after
            // the dialog closes.
            using (Resolvable<IEdycjaFakturyProforma> resolvable = DependencyContainer.Resolve<IEdycjaFakturyProforma>())
            {
                resolvable.Instance.DocumentEdit(idFaktury);

                return resolvable.Instance.ShowDialog();
            }
        }
        #endregion
  }
}
