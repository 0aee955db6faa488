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
        /// Lista opisow stawek VAT na dokumencie
        /// </summary>
        public IEnumerable<COpisStawki> StawkiVAT
        {
            get
            {
                // Only the first LiczbaStawek entries of the array are in use.
                for (int Index = 0; Index < LiczbaStawek; Index++)
                {
                    // In exchange rate mode each rate summary is updated with the current rate
                    // each time it is enumerated, so the PLN values follow rate changes.
                    if (mTrybKursowy)
                    {
                        // The flag passes whether calculation is gross-based.
                        OpisyStawek[Index].UstawKursWaluty(mKursWaluty, mPrecyzjaLiczenia, SposobLiczenia == SposobLiczenia.PoCenachBrutto);
                    }

                    yield return OpisyStawek[Index];
                }
            }
        }

        /// <summary>
        /// Lista stawek vat używanych na dokumencie
        /// </summary>
        public IEnumerable<PozycjaStawkiVAT> StawkiVATproc
        {
            // Sorts ascending by VAT rate; ToList runs the whole enumeration, rate updates
            // included, before anything is yielded.
            get 
            {
                foreach (COpisStawki stawka in StawkiVAT.OrderBy(x => x.StawkaVat).ToList())
                { 
                    // Each enumeration creates new summary objects, both in the document currency
                    // and in PLN.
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
