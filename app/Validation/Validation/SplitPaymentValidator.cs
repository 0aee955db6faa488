/*
 * Raises a split-payment warning for a document that supports split payment but does not have it
 * set. The warning fires when the goods match listed PKWiU prefixes or the gross PLN total is at
 * least 15000, and each check runs only if its own setting is on. ShouldDisplayMessage and
 * GetMessageForRow run the same checks in the same order, so the goods message takes priority when
 * both apply.
 */
using BaseClasses;
using BaseClasses.Interfaces;
using BaseClasses.Interfaces.Entities;
using BaseClasses.Interfaces.Functional;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Validation
{
    public class SplitPaymentValidator : IRowValidator, ISaleInvoiceRowValidator
    {
        public bool ShouldDisplayMessage(IDokument document, IDocumentSummary summary, IPozycjeWyceny wycena, IWierszPrzeliczalny row)
        {
            if (document is ISplitPayment payment && !payment.SplitPayment)
            {
                if (CCommonSettings.InfoSplitPaymentTowary && this.MatchProducts(wycena.Pozycje))
                    return true;
                // The limit is inclusive, so a total of exactly 15000.00 triggers the warning.
                if (CCommonSettings.InfoSplitPaymentWartosc && summary.WartoscKoncowaBruttoPLN >= 15000.00m)
                    return true;
            }
            return false;
        }

        public string GetMessageForRow(IDokument document, IDocumentSummary summary, IPozycjeWyceny wycena, IWierszPrzeliczalny row)
        {
            if (document is ISplitPayment payment && !payment.SplitPayment)
            {
                if (CCommonSettings.InfoSplitPaymentTowary && this.MatchProducts(wycena.Pozycje))
                    return Messengers.SplitPaymentCheckGoods;
                if (CCommonSettings.InfoSplitPaymentWartosc && summary.WartoscKoncowaBruttoPLN >= 15000.00m)
                    return Messengers.SplitPaymentCheckValue;
            }
            // An empty string here matches the cases where ShouldDisplayMessage returns false.
            return string.Empty;
        }

        private bool MatchProducts(IEnumerable<IWierszPrzeliczalny> pozycje)
        {
            // The resource text is fetched and split on every call, and it is split only on
            // Environment.NewLine.
            string[] keys = ResourceStrings.KodyPKWiULiasty.Split(new string[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
            foreach (IWierszPrzeliczalny pozycja in pozycje)
                if (!string.IsNullOrWhiteSpace(pozycja.KodPKWiU))
                    if (keys.Any(d => pozycja.KodPKWiU.StartsWith(d)))
                        return true;
            return false;
        }
    }
}
