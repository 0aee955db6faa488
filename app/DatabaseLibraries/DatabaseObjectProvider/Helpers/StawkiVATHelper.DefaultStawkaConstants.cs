using System;
using System.Collections.Generic;
using BaseClasses;
using BaseClasses.Helpers;

namespace DatabaseLibraries.DatabaseObjectProvider.Helpers
{
    /// <summary>
    /// Helper dla operacji na stawkach VAT
    /// </summary>
    public static class StawkiVATHelper
    {
        /// <summary>
        /// Zwraca stawkę Vat o podanym procencie
        /// </summary>
        /// <param name="stawki">Lista stawek Vat</param>
        /// <param name="stawkaProcent">Stawka procentowa.</param>
        /// <returns></returns>
        public static PozycjaStawkiVAT DajOpisStawki(this IEnumerable<PozycjaStawkiVAT> stawki, int stawkaProcent)
            => Stawka(stawki, stawkaProcent);

        /// <summary>
        /// Zwraca stawkę Vat o podanym procencie
        /// </summary>
        /// <param name="stawki">Lista stawek Vat</param>
        /// <param name="oznaczenieStawki">Opis stawki.</param>
        /// <returns></returns>
        public static PozycjaStawkiVAT DajOpisStawki(this IEnumerable<PozycjaStawkiVAT> stawki, StawkiVAT oznaczenieStawki)
            => Stawka(stawki, oznaczenieStawki);

        /// <summary>
        /// Zwraca stawkę Vat o podanym procencie
        /// </summary>
        /// <param name="stawki">Lista stawek Vat</param>
        /// <param name="stopaProcentowa">Stawka procentowa.</param>
        /// <returns>Stawka o podanym procencie, lub nowa stawka o tym procencie, jeżeli stawka nie została znaleziona</returns>
        public static PozycjaStawkiVAT Stawka(this IEnumerable<PozycjaStawkiVAT> stawki, int stopaProcentowa)
        {
            // The first entry with a matching rate wins, so duplicates later in the sequence are
            // never returned.
            foreach(var stawka in stawki)
            {
                if (stawka.StopaProcentowa == stopaProcentowa) return stawka;
            }

            // When nothing matches, a new entry is built from the rate alone and is not added to
            // the input sequence. An empty sequence therefore always lands here.
            return new PozycjaStawkiVAT
            {
                StawkaVAT         = BaseClasses.StawkiVATHelper.ToActualString(stopaProcentowa),
                StopaProcentowa = stopaProcentowa
            };
        }

        /// <summary>
        /// Zwraca stawkę Vat o podanym procencie
        /// </summary>
        /// <param name="stawki">Lista stawek Vat</param>
        /// <param name="oznaczenieStawki">Stawka procentowa.</param>
        /// <returns>Stawka o podanym procencie, lub nowa stawka o tym procencie, jeżeli stawka nie została znaleziona</returns>
        public static PozycjaStawkiVAT Stawka(this IEnumerable<PozycjaStawkiVAT> stawki, StawkiVAT oznaczenieStawki)
            => Stawka(stawki, BaseClasses.StawkiVATHelper.ToInt(oznaczenieStawki));

        /// <summary>
        /// Zwraca stawkę Vat o podanym oznaczeniu
        /// </summary>
        /// <param name="stawki">Lista stawek Vat</param>
        /// <param name="oznaczenieStawki">Oznaczenie stawki typu "zw" lub "NP" lub "" itd.</param>
        /// <returns>Stawka o podanej nazwie, lub nowa stawka, jeżeli stawka nie została znaleziona</returns>
        public static PozycjaStawkiVAT Stawka(this IEnumerable<PozycjaStawkiVAT> stawki, string oznaczenieStawki)
        {
            // The marked rates map to the codes 250 to 255 so they can be compared with
            // StopaProcentowa like percentages; real percentages must stay below 250 to avoid
            // clashing with them.
            int stopaProcentowa;
            // Comparison is exact and case-sensitive, so "ZW" and "zw" differ unless the defaults
            // say otherwise. A null argument matches none of the branches and ends in the
            // exception.
            if (oznaczenieStawki == BaseClasses.StawkiVATHelper.DefaultStawkaZW) // staki zw
                stopaProcentowa = 255;
            else if (oznaczenieStawki == BaseClasses.StawkiVATHelper.DefaultStawkaNP) // staki NP
                stopaProcentowa = 254;
            else if (oznaczenieStawki == BaseClasses.StawkiVATHelper.DefaultStawkaOO) // staki OO
                stopaProcentowa = 253;
            else if (oznaczenieStawki == string.Empty) // staki bez podatku vat dla pl. fizycznych oraz o.m.
                stopaProcentowa = 252;
            else if (oznaczenieStawki == BaseClasses.StawkiVATHelper.DefaultStawkaZeroKR) // staki 0KR
                stopaProcentowa = 251;
            else if (oznaczenieStawki == BaseClasses.StawkiVATHelper.DefaultStawkaZeroWDT)  // staki 0 WDT
                stopaProcentowa = 250;
            else 
                throw new ArgumentException($@"Szukano stawki o nierozpoznanej nazwie ""{oznaczenieStawki}""");
            
            // After mapping, lookup and the fallback behave exactly as for a plain percentage.
            return Stawka(stawki, stopaProcentowa);
        }
    }
}
