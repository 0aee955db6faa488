/*
 * Finds the VAT rate entry in a sequence of PozycjaStawkiVAT by integer rate, by StawkiVAT code or
 * by text label. The enum and string overloads turn their argument into an integer and pass it to
 * the int overload, which does the actual search. The DajOpisStawki overloads only forward to
 * Stawka, so both names give the same result.
 */
using System;
using System.Collections.Generic;
using BaseClasses;

namespace DatabaseLibraries.DatabaseObjectProvider.Helpers
{
	public static class StawkiVATHelper
	{
		public static PozycjaStawkiVAT DajOpisStawki(this IEnumerable<PozycjaStawkiVAT> stawki, int stawkaProcent) => Stawka(stawki, stawkaProcent);

        public static PozycjaStawkiVAT DajOpisStawki(this IEnumerable<PozycjaStawkiVAT> stawki, StawkiVAT oznaczenieStawki) => Stawka(stawki, oznaczenieStawki);

		/// <summary>
		/// Scans in order and returns the first entry whose StopaProcentowa equals the rate, so
		/// among duplicates the earliest wins. An empty sequence or no match never returns null: a
		/// new entry is built on each call and is not added to stawki.
		/// </summary>
		public static PozycjaStawkiVAT Stawka(this IEnumerable<PozycjaStawkiVAT> stawki, int stopaProcentowa)
		{
			foreach (var stawka in stawki)
			{
				if (stawka.StopaProcentowa == stopaProcentowa)
					return stawka;
			}

			return new PozycjaStawkiVAT
			{
				StawkaVAT = BaseClasses.StawkiVATHelper.ToActualString(stopaProcentowa),
				StopaProcentowa = stopaProcentowa
			};
        }

        public static PozycjaStawkiVAT Stawka(this IEnumerable<PozycjaStawkiVAT> stawki, StawkiVAT oznaczenieStawki)
        {
            // ToInt maps the code to the integer that is compared with StopaProcentowa, so enum
            // lookups follow the same matching rule as integer ones.
            var stopaProcentowa = BaseClasses.StawkiVATHelper.ToInt(oznaczenieStawki);
            return stawki.Stawka(stopaProcentowa);
        }

        /// <summary>
        /// A percentage label maps to the percentage it names, the empty, ZW and NP labels to their
        /// StawkiVAT codes. Any other label, including null, reaches the default branch and throws
        /// ArgumentException.
        /// </summary>
        public static PozycjaStawkiVAT Stawka(this IEnumerable<PozycjaStawkiVAT> stawki, string oznaczenieStawki)
        {
            int stopaProcentowa;
            switch (oznaczenieStawki)
            {
                case "0%":
                    stopaProcentowa = 0;
                    break;
                case "5%":
                    stopaProcentowa = 5;
                    break;
                case "8%":
                    stopaProcentowa = 8;
                    break;
                case "":
                    stopaProcentowa = 252;
                    break;
                case "ZW":
                    stopaProcentowa = (int)StawkiVAT.ZW;
                    break;
                case "NP":
                    stopaProcentowa = (int)StawkiVAT.NP;
                    break;
                default: throw new ArgumentException($"{oznaczenieStawki} nie jest prawidłową oznaczeniem stawki");
            }

            // Once the label has become an integer, the same matching and fallback as the int
            // overload apply.
            return stawki.Stawka(stopaProcentowa);
        }
	}
}
