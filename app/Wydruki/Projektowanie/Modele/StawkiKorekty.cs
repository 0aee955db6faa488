/*
 * Builds a print model of a correction document's VAT breakdown. For each VAT rate it keeps an
 * original-invoice row, a corrected row and a difference row, each in document currency and in
 * PLN, plus six totals. The CKorekta constructor works out the PLN values itself from two exchange
 * rates and each counter's calculation mode. The KorektaSprzedazy and KorektaZakupu constructors
 * and the static UtworzStawki copy positions and totals that have already been computed, field by
 * field. The private parameterless constructor is used only by UtworzStawki, which fills every
 * property itself.
 */
using System;
using BaseClasses;
using BaseClasses.Helpers;
using BaseClasses.PriceComputator;
using DatabaseLibraries.DatabaseObjectProvider.Korekty;
using Wydruki.Dokumenty;

namespace Wydruki.Projektowanie.Modele {

	public class StawkiKorekty {

		/// <summary>
		/// Private, so an empty instance is only created by UtworzStawki, which then assigns
		/// Pozycje and all six totals.
		/// </summary>
		private StawkiKorekty() {
		}

		/// <summary>
		/// Tworzy pozycje stawek korekty i faktury głównej
		/// </summary>
		/// <param name="korekta">Dokument korekty</param>
		public StawkiKorekty(CKorekta korekta) {
			string numerKorekty = korekta.OpisKorekty[DokumentConst.NumerKorekty].ToString().TrimEnd();
			string numerFaktury = korekta.OpisKorekty[DokumentConst.NaglowekFaktura].ToString().TrimEnd();

			// przelicznik1 converts the invoice counter's amounts to PLN and przelicznik2 converts
			// the correction counter's amounts, so the two sides can use different rates.
			decimal przelicznik1 = DataGettingHelper.ToDecimalRounded(korekta.OpisKorekty[DokumentConst.PrzelicznikDoPLN], 1, 6);
			decimal przelicznik2 = DataGettingHelper.ToDecimalRounded(korekta.OpisKorekty[DokumentConst.Trzeci_Przelicznik], 1, 6);

			Pozycje = new PozycjeStawekKorekty();
			
			// The PLN totals are not reset here; as auto-properties of a new object they already
			// start at zero, which the += in the loop relies on.
			SumaNetto = Decimal.Zero;
			SumaBrutto = Decimal.Zero;
			SumaPodatek = Decimal.Zero;

			// One row is built per difference rate in korekta.Stawki. With zero rates, Pozycje
			// stays empty and every total stays zero.
			for (int i = 0; i < korekta.LiczbaStawekRoznicy; i++) {
				int stawka = korekta.Stawki[i].StawkaVat;
				// The integer rate of each difference row looks up the matching summary in both
				// the invoice counter and the correction counter.
				COpisStawki opisStawki1 = korekta.LicznikFaktury.Stawka(stawka);
				COpisStawki opisStawki2 = korekta.LicznikKorekty.Stawka(stawka);



				PozycjaStawkiTuple pos = new PozycjaStawkiTuple();
				pos.Faktura.KwotaNetto = opisStawki1.WartoscNetto;
				pos.Faktura.KwotaBrutto = opisStawki1.WartoscBrutto;
				pos.Faktura.KwotaVAT = opisStawki1.KwotaVat;
				pos.Faktura.StawkaVAT = opisStawki1.StawkaVatActualString;
				pos.Faktura.KwotaNettoPLN = opisStawki1.KwotaNettoPLN;
				pos.Faktura.KwotaVATPLN = opisStawki1.KwotaBruttoPLN;

				// In net mode, net and VAT are converted and rounded separately and gross is their
				// sum, so net + VAT = gross holds exactly in PLN. For example, net 100.00, VAT
				// 23.00 and rate 4.3215 give 432.15 + 99.39 = 531.54. In gross mode, gross and VAT
				// are converted and net is the difference: gross 123.00 gives 531.54, minus 99.39
				// leaves 432.15.
				if (korekta.LicznikFaktury.SposobLiczenia == SposobLiczenia.PoCenachNetto) {
					pos.Faktura.KwotaNettoPLN = Zaokraglanie.DecimalRound(pos.Faktura.KwotaNetto * przelicznik1, 2);
					pos.Faktura.KwotaVATPLN = Zaokraglanie.DecimalRound(pos.Faktura.KwotaVAT * przelicznik1, 2);
					pos.Faktura.KwotaBruttoPLN = Zaokraglanie.DecimalRound(pos.Faktura.KwotaNettoPLN + pos.Faktura.KwotaVATPLN, 2);
				} else {
					pos.Faktura.KwotaBruttoPLN = Zaokraglanie.DecimalRound(pos.Faktura.KwotaBrutto * przelicznik1, 2);
					pos.Faktura.KwotaVATPLN = Zaokraglanie.DecimalRound(pos.Faktura.KwotaVAT * przelicznik1, 2);
					pos.Faktura.KwotaNettoPLN = Zaokraglanie.DecimalRound(pos.Faktura.KwotaBruttoPLN - pos.Faktura.KwotaVATPLN, 2);
				}

				pos.Korekta.KwotaNetto = opisStawki2.WartoscNetto;
				pos.Korekta.KwotaBrutto = opisStawki2.WartoscBrutto;
				pos.Korekta.KwotaVAT = opisStawki2.KwotaVat;
				pos.Korekta.StawkaVAT = opisStawki2.StawkaVatActualString;

				// The same conversion for the corrected side, using przelicznik2 and the
				// correction counter's own mode, which may differ from the invoice's.
				if (korekta.LicznikKorekty.SposobLiczenia == SposobLiczenia.PoCenachNetto) {
					pos.Korekta.KwotaNettoPLN = Zaokraglanie.DecimalRound(pos.Korekta.KwotaNetto * przelicznik2, 2);
					pos.Korekta.KwotaVATPLN = Zaokraglanie.DecimalRound(pos.Korekta.KwotaVAT * przelicznik2, 2);
					pos.Korekta.KwotaBruttoPLN = Zaokraglanie.DecimalRound(pos.Korekta.KwotaNettoPLN + pos.Korekta.KwotaVATPLN, 2);
				} else {
					pos.Korekta.KwotaBruttoPLN = Zaokraglanie.DecimalRound(pos.Korekta.KwotaBrutto * przelicznik2, 2);
					pos.Korekta.KwotaVATPLN = Zaokraglanie.DecimalRound(pos.Korekta.KwotaVAT * przelicznik2, 2);
					pos.Korekta.KwotaNettoPLN = Zaokraglanie.DecimalRound(pos.Korekta.KwotaBruttoPLN - pos.Korekta.KwotaVATPLN, 2);
				}


				// The currency difference is copied from the correction's own rate row and is not
				// recomputed from the two counters.
				pos.Roznica.StawkaVAT = korekta.Stawki[i].StawkaVatActualString;
				pos.Roznica.KwotaNetto = korekta.Stawki[i].WartoscNetto;
				pos.Roznica.KwotaBrutto = korekta.Stawki[i].WartoscBrutto;
				pos.Roznica.KwotaVAT = korekta.Stawki[i].KwotaVat;

				// The PLN difference is taken from the already rounded PLN amounts (correction
				// minus invoice), so each row's difference matches the two printed rows to the
				// grosz.
				pos.Roznica.KwotaNettoPLN = pos.Korekta.KwotaNettoPLN - pos.Faktura.KwotaNettoPLN;
				pos.Roznica.KwotaBruttoPLN = pos.Korekta.KwotaBruttoPLN - pos.Faktura.KwotaBruttoPLN;
				pos.Roznica.KwotaVATPLN = pos.Korekta.KwotaVATPLN - pos.Faktura.KwotaVATPLN;

				Pozycje.Add(pos);
				// Currency totals add the counter-based difference for this rate; for example,
				// invoice net 100 and corrected net 80 add -20. PLN totals add the rounded row
				// differences instead.
				SumaNetto += opisStawki2.WartoscNetto - opisStawki1.WartoscNetto;
				SumaBrutto += opisStawki2.WartoscBrutto - opisStawki1.WartoscBrutto;
				SumaPodatek += opisStawki2.KwotaVat - opisStawki1.KwotaVat;
				SumaNettoPLN += pos.Roznica.KwotaNettoPLN;
				SumaBruttoPLN += pos.Roznica.KwotaBruttoPLN;
				SumaPodatekPLN += pos.Roznica.KwotaVATPLN;


			}
		}

		/// <summary>
		/// Tworzy stawki z korekty faktury
		/// </summary>
		/// <param name="korekta">Korekta</param>
		public StawkiKorekty(KorektaSprzedazy korekta)
		{
			// Copies every position into a new tuple, field by field, for all three rows. The zero
			// totals set here are replaced after the loop.
			Pozycje = new PozycjeStawekKorekty();
			
			SumaNetto = Decimal.Zero;
			SumaBrutto = Decimal.Zero;
			SumaPodatek = Decimal.Zero;

			for (int i = 0; i < korekta.Stawki.Pozycje.Count; i++) {
				var ps = korekta.Stawki.Pozycje[i];

				PozycjaStawkiTuple pos = new PozycjaStawkiTuple();
				pos.Faktura.StawkaVAT = ps.Faktura.StawkaVAT;
				pos.Faktura.KwotaNetto = ps.Faktura.KwotaNetto;
				pos.Faktura.KwotaBrutto = ps.Faktura.KwotaBrutto;
				pos.Faktura.KwotaVAT = ps.Faktura.KwotaVAT;
				pos.Faktura.KwotaNettoPLN = ps.Faktura.KwotaNettoPLN;
				pos.Faktura.KwotaBruttoPLN = ps.Faktura.KwotaBruttoPLN;
				pos.Faktura.KwotaVATPLN = ps.Faktura.KwotaVATPLN;

				pos.Korekta.StawkaVAT = ps.Korekta.StawkaVAT;
				pos.Korekta.KwotaNetto = ps.Korekta.KwotaNetto;
				pos.Korekta.KwotaBrutto = ps.Korekta.KwotaBrutto;
				pos.Korekta.KwotaVAT = ps.Korekta.KwotaVAT;
				pos.Korekta.KwotaNettoPLN = ps.Korekta.KwotaNettoPLN;
				pos.Korekta.KwotaBruttoPLN = ps.Korekta.KwotaBruttoPLN;
				pos.Korekta.KwotaVATPLN = ps.Korekta.KwotaVATPLN;

				pos.Roznica.StawkaVAT = ps.Roznica.StawkaVAT;
				pos.Roznica.KwotaNetto = ps.Roznica.KwotaNetto;
				pos.Roznica.KwotaBrutto = ps.Roznica.KwotaBrutto;
				pos.Roznica.KwotaVAT = ps.Roznica.KwotaVAT;
				pos.Roznica.KwotaNettoPLN = ps.Roznica.KwotaNettoPLN;
				pos.Roznica.KwotaBruttoPLN = ps.Roznica.KwotaBruttoPLN;
				pos.Roznica.KwotaVATPLN = ps.Roznica.KwotaVATPLN;

				Pozycje.Add(pos);
			}
			// Totals are taken from the source as stored and are not re-summed from Pozycje.
			SumaNetto = korekta.Stawki.SumaNetto;
			SumaBrutto = korekta.Stawki.SumaBrutto;
			SumaPodatek = korekta.Stawki.SumaPodatek;
			SumaNettoPLN = korekta.Stawki.SumaNettoPLN;
			SumaBruttoPLN = korekta.Stawki.SumaBruttoPLN;
			SumaPodatekPLN = korekta.Stawki.SumaPodatekPLN;
		}
		/// <summary>
		/// One tuple per VAT rate, in the order of the source rows.
		/// </summary>
		public PozycjeStawekKorekty Pozycje { get; set; }

		/// <summary>
		/// In the CKorekta path this is the summed gross difference in document currency. In the
		/// other paths it is copied from the source.
		/// </summary>
		public decimal SumaBrutto { get; set; }

		/// <summary>
		/// In the CKorekta path this is the sum of the rows' rounded PLN gross differences.
		/// </summary>
		public decimal SumaBruttoPLN { get; set; }

		public decimal SumaNetto { get; set; }

		public decimal SumaNettoPLN { get; set; }

		public decimal SumaPodatek { get; set; }

		public decimal SumaPodatekPLN { get; set; }
		/// <summary>
		/// Builds the same model as the KorektaSprzedazy constructor, copying rows and totals from
		/// a purchase correction's Stawki.
		/// </summary>
		public StawkiKorekty(KorektaZakupu korekta) {
			Pozycje = new PozycjeStawekKorekty();
			SumaNetto = Decimal.Zero;
			SumaBrutto = Decimal.Zero;
			SumaPodatek = Decimal.Zero;

			for (int i = 0; i < korekta.Stawki.Pozycje.Count; i++) {
				var ps = korekta.Stawki.Pozycje[i];

				PozycjaStawkiTuple pos = new PozycjaStawkiTuple();
				pos.Faktura.StawkaVAT = ps.Faktura.StawkaVAT;
				pos.Faktura.KwotaNetto = ps.Faktura.KwotaNetto;
				pos.Faktura.KwotaBrutto = ps.Faktura.KwotaBrutto;
				pos.Faktura.KwotaVAT = ps.Faktura.KwotaVAT;
				pos.Faktura.KwotaNettoPLN = ps.Faktura.KwotaNettoPLN;
				pos.Faktura.KwotaBruttoPLN = ps.Faktura.KwotaBruttoPLN;
				pos.Faktura.KwotaVATPLN = ps.Faktura.KwotaVATPLN;

				pos.Korekta.StawkaVAT = ps.Korekta.StawkaVAT;
				pos.Korekta.KwotaNetto = ps.Korekta.KwotaNetto;
				pos.Korekta.KwotaBrutto = ps.Korekta.KwotaBrutto;
				pos.Korekta.KwotaVAT = ps.Korekta.KwotaVAT;
				pos.Korekta.KwotaNettoPLN = ps.Korekta.KwotaNettoPLN;
				pos.Korekta.KwotaBruttoPLN = ps.Korekta.KwotaBruttoPLN;
				pos.Korekta.KwotaVATPLN = ps.Korekta.KwotaVATPLN;

				pos.Roznica.StawkaVAT = ps.Roznica.StawkaVAT;
				pos.Roznica.KwotaNetto = ps.Roznica.KwotaNetto;
				pos.Roznica.KwotaBrutto = ps.Roznica.KwotaBrutto;
				pos.Roznica.KwotaVAT = ps.Roznica.KwotaVAT;
				pos.Roznica.KwotaNettoPLN = ps.Roznica.KwotaNettoPLN;
				pos.Roznica.KwotaBruttoPLN = ps.Roznica.KwotaBruttoPLN;
				pos.Roznica.KwotaVATPLN = ps.Roznica.KwotaVATPLN;
				Pozycje.Add(pos);
			}
			SumaNetto = korekta.Stawki.SumaNetto;
			SumaBrutto = korekta.Stawki.SumaBrutto;
			SumaPodatek = korekta.Stawki.SumaPodatek;
			SumaNettoPLN = korekta.Stawki.SumaNettoPLN;
			SumaBruttoPLN = korekta.Stawki.SumaBruttoPLN;
			SumaPodatekPLN = korekta.Stawki.SumaPodatekPLN;
		}

		/// <summary>
		/// Tworzy stawki na podstawie stawek korekty
		/// </summary>
		/// <param name="stawkiKorekty">Stawki korekty</param>
		/// <returns>Utworzone stawki</returns>
		public static StawkiKorekty UtworzStawki(DatabaseLibraries.DatabaseObjectProvider.Korekty.StawkiKorekty stawkiKorekty) {
			// The fully qualified parameter type is needed because the source class has the same
			// name as this one. The private constructor gives an empty instance, which is filled
			// here.
			StawkiKorekty result = new StawkiKorekty();
			result.Pozycje = new PozycjeStawekKorekty();
			result.SumaNetto = Decimal.Zero;
			result.SumaBrutto = Decimal.Zero;
			result.SumaPodatek = Decimal.Zero;
			for (int i = 0; i < stawkiKorekty.Pozycje.Count; i++) {
				var ps = stawkiKorekty.Pozycje[i];

				PozycjaStawkiTuple pos = new PozycjaStawkiTuple();
				pos.Faktura.StawkaVAT = ps.Faktura.StawkaVAT;
				pos.Faktura.KwotaNetto = ps.Faktura.KwotaNetto;
				pos.Faktura.KwotaBrutto = ps.Faktura.KwotaBrutto;
				pos.Faktura.KwotaVAT = ps.Faktura.KwotaVAT;
				pos.Faktura.KwotaNettoPLN = ps.Faktura.KwotaNettoPLN;
				pos.Faktura.KwotaBruttoPLN = ps.Faktura.KwotaBruttoPLN;
				pos.Faktura.KwotaVATPLN = ps.Faktura.KwotaVATPLN;

				pos.Korekta.StawkaVAT = ps.Korekta.StawkaVAT;
				pos.Korekta.KwotaNetto = ps.Korekta.KwotaNetto;
				pos.Korekta.KwotaBrutto = ps.Korekta.KwotaBrutto;
				pos.Korekta.KwotaVAT = ps.Korekta.KwotaVAT;
				pos.Korekta.KwotaNettoPLN = ps.Korekta.KwotaNettoPLN;
				pos.Korekta.KwotaBruttoPLN = ps.Korekta.KwotaBruttoPLN;
				pos.Korekta.KwotaVATPLN = ps.Korekta.KwotaVATPLN;

				pos.Roznica.StawkaVAT = ps.Roznica.StawkaVAT;
				pos.Roznica.KwotaNetto = ps.Roznica.KwotaNetto;
				pos.Roznica.KwotaBrutto = ps.Roznica.KwotaBrutto;
				pos.Roznica.KwotaVAT = ps.Roznica.KwotaVAT;
				pos.Roznica.KwotaNettoPLN = ps.Roznica.KwotaNettoPLN;
				pos.Roznica.KwotaBruttoPLN = ps.Roznica.KwotaBruttoPLN;
				pos.Roznica.KwotaVATPLN = ps.Roznica.KwotaVATPLN;

				result.Pozycje.Add(pos);
			}
			result.SumaNetto = stawkiKorekty.SumaNetto;
			result.SumaBrutto = stawkiKorekty.SumaBrutto;
			result.SumaPodatek = stawkiKorekty.SumaPodatek;

			// The PLN totals are copied explicitly because the private constructor leaves them at
			// zero.
			result.SumaNettoPLN = stawkiKorekty.SumaNettoPLN;
			result.SumaBruttoPLN = stawkiKorekty.SumaBruttoPLN;
			result.SumaPodatekPLN = stawkiKorekty.SumaPodatekPLN;
			return result;
		}
	}
}
