/*
 * Lists the VAT rate summary of a sales correction as PozycjaStawkiVAT items. Each item matches
 * one entry from PodsumowanieFaktury, and the items are sorted ascending by rate. Each carries
 * net, VAT and gross amounts, their PLN counterparts, and a display string for the rate.
 */
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Data;
using System.Collections;

using BaseClasses;
using BaseClasses.Helpers;
using BaseClasses.Interfaces;
using BaseClasses.Interfaces.Entities;
using BaseClasses.Enums;

using DatabaseLibraries.DatabaseObjectProvider.Korekty.KorektyNag;
using DatabaseLibraries.DatabaseObjectProvider.Korekty.KorektyPoz;
using BaseClasses.Helpers.DataCommonHelpers;

namespace DatabaseLibraries.DatabaseObjectProvider.Korekty
{
    public partial class KorektaSprzedazy : IAuditableDocument, IDocumentSummary, IStawkiVATProvider
    {
        #region publiczne wirtualne

        public IEnumerator<PozycjaStawkiVAT> GetEnumerator()
        {
            // As an iterator, this runs only when enumeration starts, and each new enumeration
            // calls PodsumowanieFaktury again.
            var stawkiVAT = PodsumowanieFaktury();

            // OrderBy is stable, so entries with the same rate keep their original order.
            foreach(COpisStawki stawki in stawkiVAT.OrderBy(s => s.StawkaVat))
            {
                var pozycjaStawki = new PozycjaStawkiVAT();

                pozycjaStawki.StopaProcentowa = stawki.StawkaVat;
                pozycjaStawki.StawkaVAT = StawkiVATHelper.ToActualString(stawki.StawkaVat);
                pozycjaStawki.KwotaNetto = stawki.WartoscNetto;
                pozycjaStawki.KwotaVAT = stawki.KwotaVat;
                pozycjaStawki.KwotaBrutto = stawki.WartoscBrutto;

                pozycjaStawki.KwotaNettoPLN = stawki.KwotaNettoPLN;
                pozycjaStawki.KwotaVATPLN = stawki.KwotaVATPLN;
                pozycjaStawki.KwotaBruttoPLN = stawki.KwotaBruttoPLN;

                yield return pozycjaStawki;
            }
        }
        #endregion
    }
}
