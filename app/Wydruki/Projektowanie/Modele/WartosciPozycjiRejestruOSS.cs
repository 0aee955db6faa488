/*
 * Gathers VAT-rate positions, keyed by percentage rate, through Zasil. It exposes net, VAT and
 * gross totals in document currency and in PLN, rounded to 2 places and recomputed from the
 * dictionary on every read.
 */
using System.Collections.Generic;
using System.Linq;
using BaseClasses;
using BaseClasses.PriceComputator;

namespace Wydruki.Projektowanie.Modele {
	public class WartosciPozycjiRejestruOSS {
		private List<PozycjaStawkiVAT> _pozycjeStawek;

		/// <summary>
		/// Keyed by StopaProcentowa, so each percentage rate can appear only once.
		/// </summary>
		public Dictionary<int, PozycjaStawkiVAT> Stawki = new Dictionary<int, PozycjaStawkiVAT>();

		public List<PozycjaStawkiVAT> PozycjeStawek {
			get { return _pozycjeStawek; }
			set { _pozycjeStawek = value; }
		}

		public decimal SumaPTU {
			// An empty dictionary yields 0.
			get { return Zaokraglanie.DecimalRound(Stawki.Count != 0 ? Stawki.Values.Sum(a => a.KwotaVAT) : 0, 2); }
		}

		public decimal SumaNetto {
			get { return Zaokraglanie.DecimalRound(Stawki.Count != 0 ? Stawki.Values.Sum(a => a.KwotaNetto) : 0, 2); }
		}

		public decimal SumaBrutto {
			// Gross is net plus VAT, not the sum of the stored KwotaBrutto values.
			get { return Zaokraglanie.DecimalRound(SumaNetto + SumaPTU, 2); }
		}

		public decimal SumaPTUPLN {
			get { return Zaokraglanie.DecimalRound(Stawki.Count != 0 ? Stawki.Values.Sum(a => a.KwotaVATPLN) : 0, 2); }
		}

		public decimal SumaNettoPLN {
			get { return Zaokraglanie.DecimalRound(Stawki.Count != 0 ? Stawki.Values.Sum(a => a.KwotaNettoPLN) : 0, 2); }
		}

		public decimal SumaBruttoPLN {
			get { return Zaokraglanie.DecimalRound(SumaNettoPLN + SumaPTUPLN, 2); }
		}

		public void Zasil(IEnumerable<PozycjaStawkiVAT> stawkiLicznika) {
			foreach (PozycjaStawkiVAT ps in stawkiLicznika) {
				// Each input position is copied into a new object. Dictionary.Add throws
				// ArgumentException on a repeated StopaProcentowa, whether the repeat is within
				// one call or across calls.
				Stawki.Add(ps.StopaProcentowa, new PozycjaStawkiVAT {
					StawkaVAT = ps.StawkaVAT,
					StopaProcentowa = ps.StopaProcentowa,
					KwotaNetto = ps.KwotaNetto,
					KwotaVAT = ps.KwotaVAT,
					KwotaBrutto = ps.KwotaBrutto,
					KwotaNettoPLN = ps.KwotaNettoPLN,
					KwotaBruttoPLN = ps.KwotaBruttoPLN,
					KwotaVATPLN = ps.KwotaVATPLN
				});
			}
			// The list is rebuilt from every value in the dictionary, including positions added by
			// earlier calls.
			PozycjeStawek = Stawki.Values.ToList();
		}
	}
}
