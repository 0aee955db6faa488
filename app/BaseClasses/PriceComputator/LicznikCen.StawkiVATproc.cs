/*
 * Produces the per-rate VAT summary of a LicznikCen document: it walks the StawkiVAT entries
 * sorted by rate and maps each to a new PozycjaStawkiVAT for IDocumentSummary and
 * IStawkiVATProvider consumers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BaseClasses.Interfaces;
using BaseClasses.Interfaces.Entities;

namespace BaseClasses.PriceComputator
{
    public partial class LicznikCen : IDocumentSummary, IStawkiVATProvider
    {
        /// <summary>
        /// Lista stawek vat używanych na dokumencie
        /// </summary>
        public IEnumerable<PozycjaStawkiVAT> StawkiVATproc
        {
            // Sorts ascending by VAT rate; ToList runs the whole enumeration
            // before anything is yielded.
            get 
            {
                foreach (COpisStawki stawka in StawkiVAT.OrderBy(x => x.StawkaVat).ToList())
                { 
                    // Copies the numeric rate into StopaProcentowa and its formatted text from
                    // StawkiVATHelper.ToActualString into StawkiVAT, together with net, VAT and
                    // gross amounts in both document currency and PLN. Because this is an
                    // iterator, each new enumeration reads StawkiVAT again and creates fresh
                    // objects, so changes made to a result do not reach the source.
                    yield return new PozycjaStawkiVAT
                    {
                        StopaProcentowa = stawka.StawkaVat,
                        StawkaVAT = StawkiVATHelper.ToActualString(stawka.StawkaVat),
                        KwotaNetto = stawka.WartoscNetto,
                        KwotaVAT= stawka.KwotaVat,
                        KwotaBrutto= stawka.WartoscBrutto,
                        KwotaNettoPLN = stawka.KwotaNettoPLN,
                        KwotaVATPLN = stawka.KwotaVATPLN,
                        KwotaBruttoPLN = stawka.KwotaBruttoPLN,
                    };

                }
            }
        }
    }
}
