/*
 * Splits a register entry's values into thirteen VAT-rate buckets and sums them. The constructor
 * creates every bucket empty, so the sum properties can read them unless a setter later assigns
 * null.
 */
using BaseClasses;
using BaseClasses.PriceComputator;

namespace Wydruki.Projektowanie.Modele {
	public class WartosciPozycjiRejestru {
		public WartosciPozycjiRejestru() {
			Stawka0 = new StawkaPozycjiRejestru();
			Stawka3 = new StawkaPozycjiRejestru();
			Stawka5 = new StawkaPozycjiRejestru();
			Stawka7 = new StawkaPozycjiRejestru();
			Stawka8 = new StawkaPozycjiRejestru();
			Stawka22 = new StawkaPozycjiRejestru();
			Stawka23  = new StawkaPozycjiRejestru();
			StawkaZW = new StawkaPozycjiRejestru();
			StawkaNP = new StawkaPozycjiRejestru();
			StawkaOO = new StawkaPozycjiRejestru();
			StawkaWDT = new StawkaPozycjiRejestru();
			StawkaEXPORT = new StawkaPozycjiRejestru();
			StawkaPUSTA = new StawkaPozycjiRejestru();
		}

		public StawkaPozycjiRejestru Stawka0 { get; set; }

		public StawkaPozycjiRejestru Stawka3 { get; set; }

		public StawkaPozycjiRejestru Stawka5 { get; set; }

		public StawkaPozycjiRejestru Stawka7 { get; set; }

		public StawkaPozycjiRejestru Stawka8 { get; set; }

		public StawkaPozycjiRejestru Stawka22 { get; set; }
		
		public StawkaPozycjiRejestru Stawka23 { get; set; }
		public StawkaPozycjiRejestru StawkaZW { get; set; }

		public StawkaPozycjiRejestru StawkaNP { get; set; }

		public StawkaPozycjiRejestru StawkaOO { get; set; }

		public StawkaPozycjiRejestru StawkaWDT { get; set; }

		public StawkaPozycjiRejestru StawkaEXPORT { get; set; }

		public StawkaPozycjiRejestru StawkaPUSTA { get; set; }

		/// <summary>
		/// Only the seven numbered rates add tax. ZW, NP, OO, WDT, EXPORT and PUSTA count towards
		/// SumaNetto but not towards SumaPTU.
		/// </summary>
		public decimal SumaPTU {
			get { return Zaokraglanie.DecimalRound(Stawka0.PTU + Stawka3.PTU + Stawka5.PTU + Stawka7.PTU + Stawka8.PTU + Stawka22.PTU + Stawka23.PTU, 2); }
		}

		public decimal SumaNetto {
			get { return Zaokraglanie.DecimalRound(Stawka0.Netto + Stawka3.Netto + Stawka5.Netto + Stawka7.Netto + Stawka8.Netto + Stawka22.Netto + Stawka23.Netto + StawkaNP.Netto + StawkaOO.Netto + StawkaWDT.Netto + StawkaEXPORT.Netto + StawkaZW.Netto + StawkaPUSTA.Netto, 2); }
		}

		public decimal SumaBrutto {
			// Gross is recomputed on every read from the two sums, which are already rounded. For
			// example, 100.00 + 23.00 gives 123.00.
			get { return Zaokraglanie.DecimalRound(SumaNetto + SumaPTU, 2); }
		}
	}
}
