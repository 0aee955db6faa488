/*
 * Computes invoice line prices and per-VAT-rate totals, before and after a percentage discount,
 * and can convert them to PLN with an exchange rate. Each row goes through PrzeliczWierszCenowy,
 * which rounds its prices and values. DodajWierszDoSumy then adds the row's values into two
 * 256-slot accumulators indexed by VAT rate code. ObliczStawkiVAT turns the non-zero slots into
 * packed COpisStawki tables and the document totals, and the static Przelicz runs that whole
 * sequence for a list of rows. SposobLiczenia decides whether net or gross prices are the source,
 * the PLN properties work only after UstawKursWaluty, and Wyzeruj clears the accumulated state for
 * reuse.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BaseClasses.Enums;
using BaseClasses.Helpers;
using BaseClasses.Interfaces;
using BaseClasses.Interfaces.Entities;

namespace BaseClasses.PriceComputator
{
	public partial class LicznikCen : IDocumentSummary, IStawkiVATProvider
	{
		int dokladnosc = 6;
		// base accuracy of price calculations

		int dokladnoscObliczenIlosc;
		/// <summary>
		/// Set to true only by UstawKursWaluty and never cleared, not even by Wyzeruj; while it is
		/// false the PLN properties throw and the rate tables get no exchange rate.
		/// </summary>
		bool DokumentWWalucie;
		decimal kursWaluty = 1; // currency exchange rate

		/// <summary>
		/// Number of used leading slots in OpisStawki; Stawka and IstniejeStawka scan only this
		/// range.
		/// </summary>
		int liczbaStawek;
		/// <summary>
		/// Count of used slots in OpisStawkiPoRabacie, set by ObliczStawkiVATPoRabacie and
		/// WypelnijStawki.
		/// </summary>
		int liczbaStawekPoRabacie;
		/// <summary>
		/// Running row totals, rounded to 2 places after every added row and zeroed by Wyzeruj.
		/// </summary>
		decimal sumaWierszyNetto;
		decimal sumaWierszyBrutto;
		decimal sumaWierszyNettoPoRabacie;
		decimal sumaWierszyBruttoPoRabacie;
		/// <summary>
		/// sumaBrutto and sumaNetto come from the pre-discount table built by
		/// ObliczStawkiVATPoRabacie, while the PoRabacie totals come from ObliczStawkiVAT, so
		/// RabatNetto and RabatBrutto are differences between those two tables.
		/// </summary>
		decimal sumaBrutto;
		decimal sumaBruttoPoRabacie;
		decimal sumaNetto;
		decimal sumaNettoPoRabacie;
		/// <summary>
		/// sumaPodatek holds VAT of the after-discount table (ObliczStawkiVAT) and
		/// sumaPodatekPoRabacie that of the pre-discount table (ObliczStawkiVATPoRabacie).
		/// </summary>
		decimal sumaPodatek;
		decimal sumaPodatekPoRabacie;
		string walutaSymbol;
		decimal zaplacono;

		SposobLiczenia sposobLiczenia;

		/// <summary>
		/// Rate tables packed at the front in ascending rate order, not indexed by rate, so slot 0
		/// holds the lowest rate present; OpisStawki describes values after the discount and
		/// OpisStawkiPoRabacie values before it.
		/// </summary>
		readonly COpisStawki[] OpisStawki = new COpisStawki[256];
		readonly COpisStawki[] OpisStawkiPoRabacie = new COpisStawki[256];

		/// <summary>
		/// Accumulators indexed by rate code 0..255: DodajWierszDoSumy adds each row's
		/// after-discount value into poczatekNetto and its pre-discount value into
		/// poczatekNettoPoRabacie, as net values in PoCenachNetto mode and as gross values
		/// otherwise.
		/// </summary>
		readonly decimal[] poczatekNetto = new decimal[256];
		readonly decimal[] poczatekNettoPoRabacie = new decimal[256];

		/// <summary>
		/// Konstruktor z domyślną dokładnością rachunków (6)
		/// </summary>
		public LicznikCen()
		{
			Zaplacono = 0;
			// Quantity precision defaults to the price precision; the other constructors chain
			// here and then assign these fields directly, so their arguments skip the 0..15 clamp
			// of the properties.
			dokladnoscObliczenIlosc = dokladnosc;

			SposobLiczenia = SposobLiczenia.PoCenachNetto;

			for (var i = 0; i <= 255; i++)
			{
				OpisStawki[i] = null;
				poczatekNetto[i] = 0;

				OpisStawkiPoRabacie[i] = null;
				poczatekNettoPoRabacie[i] = 0;
			}
		}

		/// <summary>
		/// Konstruktor z konfigurowalną dokładnością obliczeń.
		/// </summary>
		/// <param name="dokladnosc"></param>
		public LicznikCen(int dokladnosc)
			: this()
		{
			this.dokladnosc = dokladnosc;
			dokladnoscObliczenIlosc = dokladnosc;
		}

		/// <summary>
		/// Konstruktor z konfigurowalną dokładnością obliczeń cen i ilości
		/// </summary>
		/// <param name="dokladnoscCena"></param>
		/// <param name="dokladnoscIlosc"></param>
		public LicznikCen(int dokladnoscCena, int dokladnoscIlosc)
			: this()
		{
			dokladnosc = dokladnoscCena;
			dokladnoscObliczenIlosc = dokladnoscIlosc;
		}

		/// <summary>
		/// Konstruktor z konfigurowalnym sposobem liczenia.
		/// </summary>
		/// <param name="dokladnosc"></param>
		/// <param name="sposobLiczenia"></param>
		public LicznikCen(int dokladnosc, SposobLiczenia sposobLiczenia)
			: this()
		{
			this.dokladnosc = dokladnosc;
			dokladnoscObliczenIlosc = dokladnosc;

			SposobLiczenia = sposobLiczenia;
		}

		/// <summary>
		/// Konstruktor z konfigurowalną dokładnością obliczeń cen i ilości i sposobem liczenia.
		/// </summary>
		/// <param name="dokladnoscCena"></param>
		/// <param name="dokladnoscIlosc"></param>
		/// <param name="sposobLiczenia"></param>
		public LicznikCen(int dokladnoscCena, int dokladnoscIlosc, SposobLiczenia sposobLiczenia)
			: this()
		{
			dokladnosc = dokladnoscCena;
			dokladnoscObliczenIlosc = dokladnoscIlosc;

			SposobLiczenia = sposobLiczenia;
		}

		/// <summary>
		/// Decimal places for unit prices in PrzeliczWierszCenowy; the setter clamps to 0..15, so
		/// 20 stores 15 and -1 stores 0.
		/// </summary>
		public int DokladnoscObliczenCena
		{
			get => dokladnosc;
			set
			{
				if (value < 0)
				{
					dokladnosc = 0;
				}
				else if (value > 15)
				{
					dokladnosc = 15;
				}
				else
				{
					dokladnosc = value;
				}
			}
		}

		/// <summary>
		/// Decimal places applied to the quantity before any value is computed, clamped the same
		/// way as the price precision.
		/// </summary>
		public int DokladnoscObliczenIlosc
		{
			get => dokladnoscObliczenIlosc;
			set
			{
				if (value < 0)
				{
					dokladnoscObliczenIlosc = 0;
				}
				else if (value > 15)
				{
					dokladnoscObliczenIlosc = 15;
				}
				else
				{
					dokladnoscObliczenIlosc = value;
				}
			}
		}

		/// <summary>
		/// Amount still due in document currency, gross after discount minus Zaplacono rounded to 2
		/// places; e.g. 33.21 - 10.00 = 23.21, and an overpayment gives a negative result.
		/// </summary>
		public decimal DoZaplaty => Zaokraglanie.DecimalRound(SumaBruttoPoRabacie - Zaplacono, 2);

		/// <summary>
		/// Both operands throw ApplicationException unless UstawKursWaluty has been called first.
		/// </summary>
		public decimal DoZaplatyPLN => Zaokraglanie.DecimalRound(SumaBruttoPoRabacieWPLN - ZaplaconoWPLN, 2);

		public int LiczbaStawek => liczbaStawek;

		/// <summary>
		///     Zwraca opisy stawek dla tej sumy przeliczeń.
		/// </summary>
		public COpisStawki[] OpisyStawek => OpisStawki;

		/// <summary>
		/// Gets rebate value in total
		/// </summary>
		public decimal RabatBrutto => SumaBrutto - SumaBruttoPoRabacie;

		/// <summary>
		/// Gets rebate value in total
		/// </summary>
		public decimal RabatNetto => SumaNetto - SumaNettoPoRabacie;

		/// <summary>
		/// Yields one description per rate whose after-discount accumulator is non-zero, in
		/// ascending rate order; before ObliczStawkiVAT has run, Stawka finds no table entry and
		/// each result is a new empty COpisStawki for that rate.
		/// </summary>
		public IEnumerable<COpisStawki> StawkiVAT
		{
			get
			{
				for (var i = 0; i <= 255; i++)
				{
					if (poczatekNetto[i] != 0)
					{
						yield return Stawka(i);
					}
				}
			}
		}

		public decimal SumaBrutto => sumaBrutto;

		/// <summary>
		/// Gets SumaBrutto with rebate applied
		/// </summary>
		public decimal SumaBruttoPoRabacie => sumaBruttoPoRabacie;

		/// <summary>
		/// Gets value of SumaBruttoPoRabacie after currency recalculation
		/// </summary>
		/// <exception cref="ApplicationException"></exception>
		/// <returns></returns>
		public decimal SumaBruttoPoRabacieWPLN
		{
			get
			{
				// The PLN gross total either sums the per-rate PLN amounts of OpisStawki or, in
				// PrzeliczeniePodatku mode, converts a document total once. With gross source
				// prices the gross total is converted; otherwise it is PLN net plus PLN VAT, e.g.
				// net 27.00 at rate 4.30 gives 116.10, VAT 6.21 gives 26.70, total 142.80. Any
				// other setting, or no exchange rate set, reaches the exception.
				if (DokumentWWalucie)
				{
					if (CCommonSettings.SposobPrzeliczeniaNaPLN == SposobPrzeliczeniaNaPLN.PrzeliczenieTabeli)
					{
						return OpisStawki.Where(a => a != null).Sum(a => a.KwotaBruttoPLN);
					}

					if (CCommonSettings.SposobPrzeliczeniaNaPLN == SposobPrzeliczeniaNaPLN.PrzeliczeniePodatku)
					{
						if (SposobLiczenia == SposobLiczenia.PoCenachBrutto)
						{
							return Zaokraglanie.DecimalRound(sumaBruttoPoRabacie * kursWaluty, 2);
						}

						return Zaokraglanie.DecimalRound(SumaNettoPoRabacieWPLN + SumaPodatekWPLN, 2);
					}
				}

				throw new ApplicationException("SumaNettoPoRabacieWPLN: nie można obliczyć ówczesnej wartości.");
			}
		}

		public decimal SumaNetto => sumaNetto;

		/// <summary>
		/// Gets SumaNetto with rebate applied
		/// </summary>
		public decimal SumaNettoPoRabacie => sumaNettoPoRabacie;

		/// <summary>
		/// Gets value of SumaNettoPoRabacie after currency recalculation
		/// </summary>
		/// <exception cref="ApplicationException"></exception>
		/// <returns></returns>
		public decimal SumaNettoPoRabacieWPLN
		{
			get
			{
				// Mirrors SumaBruttoPoRabacieWPLN: with net source prices the net total is
				// converted directly, otherwise PLN net is PLN gross minus PLN VAT. For the net
				// and gross modes, each of the two properties calls the other only where the
				// callee converts directly, so the pair does not loop.
				if (DokumentWWalucie)
				{
					if (CCommonSettings.SposobPrzeliczeniaNaPLN == SposobPrzeliczeniaNaPLN.PrzeliczenieTabeli)
					{
						return OpisStawki.Where(a => a != null).Sum(a => a.KwotaNettoPLN);
					}

					if (CCommonSettings.SposobPrzeliczeniaNaPLN == SposobPrzeliczeniaNaPLN.PrzeliczeniePodatku)
					{
						if (SposobLiczenia == SposobLiczenia.PoCenachNetto)
						{
							return Zaokraglanie.DecimalRound(sumaNettoPoRabacie * kursWaluty, 2);
						}

						return Zaokraglanie.DecimalRound(SumaBruttoPoRabacieWPLN - SumaPodatekWPLN, 2);
					}
				}

				throw new ApplicationException("SumaNettoPoRabacieWPLN: nie można obliczyć ówczesnej wartości.");
			}
		}

		public decimal SumaPodatek => sumaPodatek;

		/// <summary>
		/// Gets value of SumaPodatek after currency recalculation
		/// </summary>
		/// <exception cref="ApplicationException"></exception>
		/// <returns></returns>
		public decimal SumaPodatekWPLN
		{
			get
			{
				// PLN VAT is either the sum of per-rate KwotaVATPLN or the after-discount
				// SumaPodatek times the rate, rounded to 2 places.
				if (DokumentWWalucie)
				{
					if (CCommonSettings.SposobPrzeliczeniaNaPLN == SposobPrzeliczeniaNaPLN.PrzeliczenieTabeli)
					{
						return OpisStawki.Where(a => a != null).Sum(a => a.KwotaVATPLN);
					}

					if (CCommonSettings.SposobPrzeliczeniaNaPLN == SposobPrzeliczeniaNaPLN.PrzeliczeniePodatku)
					{
						return Zaokraglanie.DecimalRound(SumaPodatek * kursWaluty, 2);
					}
				}

				throw new ApplicationException("SumaNettoPoRabacieWPLN: nie można obliczyć ówczesnej wartości.");
			}
		}

		/// <summary>
		/// Amount already paid in document currency; callers set it freely and Wyzeruj resets it to
		/// 0.
		/// </summary>
		public decimal Zaplacono
		{
			get => zaplacono;
			set => zaplacono = value;
		}

		public decimal ZaplaconoWPLN
		{
			get
			{
				// Paid amount converted and rounded to 2 places; like the other PLN properties it
				// needs UstawKursWaluty first.
				if (DokumentWWalucie)
				{
					return Zaokraglanie.DecimalRound(Zaplacono * kursWaluty, 2);
				}

				throw new ApplicationException("SumaNettoPoRabacieWPLN: nie można obliczyć ówczesnej wartości.");
			}
		}

		/// <summary>
		/// Builds a fresh counter and sets the exchange rate, even for the default rate 1 and PLN,
		/// so DokumentWWalucie becomes true and the PLN properties work. It then recalculates each
		/// row, writes the rounded figures back into it and builds both rate tables. Price and
		/// quantity precision default to 2 here, unlike the constructor default of 6.
		/// </summary>
		public static LicznikCen Przelicz(IEnumerable<IWierszPrzeliczalny> pozycje,
			SposobLiczenia sposobLiczenia = SposobLiczenia.PoCenachNetto, int dokladnoscCen = 2, int dokladnoscIlosc = 2, decimal kursWaluty = 1, string symbolWaluty = "PLN")
		{
			var ret = new LicznikCen(dokladnoscCen, dokladnoscIlosc, sposobLiczenia);
			ret.UstawKursWaluty(kursWaluty, symbolWaluty);

			foreach (var pozycja in pozycje)
			{
				ret.PrzeliczPozycjeIDodajDoSumy(pozycja);
			}

			ret.ObliczStawkiVAT();
			ret.ObliczStawkiVATPoRabacie();

			return ret;
		}

		#region Funkcje obliczające

		/// <summary>
		/// Computes unit prices for one row by running PrzeliczWierszCenowy with quantity 1 on a
		/// throwaway counter with 2-decimal prices, and discards the row values; net source 10.00
		/// with VAT 23 and discount 10 gives Netto 10.00, Brutto 12.30, NettoPoRabacie 9.00,
		/// BruttoPoRabacie 11.07.
		/// </summary>
		public static Cena PrzeliczCeny(SposobLiczenia sposobLiczenia, decimal cenaNetto, decimal cenaBrutto, int vat,
			decimal rabat)
		{
			var tmpLicznik = new LicznikCen(2, CCommonSettings.MiejscPoPrzecinkuIlosc, sposobLiczenia);

			tmpLicznik.PrzeliczWierszCenowy(cenaNetto, cenaBrutto, vat, 1, rabat, out var cenaNettoOut,
				out var cenaBruttoOut, out var cenaNettoOutRab, out var cenaBruttoOutRab,
				out var wartoscNetto, out var wartoscBrutto, out var wartoscNettoRab, out var wartoscBruttoRab);

			var wynik = new Cena();
			wynik.Netto = cenaNettoOut;
			wynik.Brutto = cenaBruttoOut;
			wynik.NettoPoRabacie = cenaNettoOutRab;
			wynik.BruttoPoRabacie = cenaBruttoOutRab;

			return wynik;
		}

		/// <summary>
		/// Looks up by rate code; see Stawka(int) for the not-found case.
		/// </summary>
		public COpisStawki DajOpisStawki(int stawkaProcent)
		{
			return Stawka(stawkaProcent);
		}

		/// <summary>
		/// Dodaje wartości z wiersza faktury - w celu podliczenia sumy i odpowiednio przeliczy.
		/// </summary>
		/// <param name="dCenaNetto"></param>
		/// <param name="dCenaBrutto"></param>
		/// <param name="bVat"></param>
		/// <param name="dIlosc"></param>
		/// <param name="dRabat"></param>
		public void DodajWierszDoSumy(double dCenaNetto, double dCenaBrutto, byte bVat, double dIlosc,
			double dRabat)
		{
			// Recomputes the row, then folds its values into the running totals and the per-rate
			// accumulators, converting the double results with DataGettingHelper.ToDecimal; the
			// byte rate keeps the index within the 256 slots.
			PrzeliczWierszCenowy(dCenaNetto, dCenaBrutto, bVat, dIlosc, dRabat, out var cenaNettoOut, out var cenaBruttoOut,
				out var cenaNettoOutRab, out var cenaBruttoOutRab,
				out var wartoscNetto, out var wartoscBrutto, out var wartoscNettoRab, out var wartoscBruttoRab);

			sumaWierszyNetto += DataGettingHelper.ToDecimal(wartoscNetto);
			sumaWierszyBrutto += DataGettingHelper.ToDecimal(wartoscBrutto);
			sumaWierszyNettoPoRabacie += DataGettingHelper.ToDecimal(wartoscNettoRab);
			sumaWierszyBruttoPoRabacie += DataGettingHelper.ToDecimal(wartoscBruttoRab);

			sumaWierszyNetto = Zaokraglanie.DecimalRound(sumaWierszyNetto, 2);
			sumaWierszyBrutto = Zaokraglanie.DecimalRound(sumaWierszyBrutto, 2);
			sumaWierszyNettoPoRabacie = Zaokraglanie.DecimalRound(sumaWierszyNettoPoRabacie, 2);
			sumaWierszyBruttoPoRabacie = Zaokraglanie.DecimalRound(sumaWierszyBruttoPoRabacie, 2);

			// The accumulator holds net values when prices are net-based and gross values
			// otherwise, because ObliczStawkiVAT derives the other side from it by multiplying or
			// dividing by the VAT multiplier.
			if (SposobLiczenia == SposobLiczenia.PoCenachNetto)
			{
				poczatekNetto[bVat] += DataGettingHelper.ToDecimal(wartoscNettoRab);
				poczatekNettoPoRabacie[bVat] += DataGettingHelper.ToDecimal(wartoscNetto);
			}
			else
			{
				poczatekNetto[bVat] += DataGettingHelper.ToDecimal(wartoscBruttoRab);
				poczatekNettoPoRabacie[bVat] += DataGettingHelper.ToDecimal(wartoscBrutto);
			}

			// Each rate slot is re-rounded to 2 places after every row, so per-rate totals carry
			// no more than cents.
			poczatekNetto[bVat] = Zaokraglanie.DecimalRound(poczatekNetto[bVat], 2);
			poczatekNettoPoRabacie[bVat] = Zaokraglanie.DecimalRound(poczatekNettoPoRabacie[bVat], 2);
		}


		/// <summary>
		/// Dodaje wartości z wiersza faktury - w celu podliczenia sumy i odpowiednio przeliczy.
		/// </summary>
		/// <param name="dCenaNetto"></param>
		/// <param name="dCenaBrutto"></param>
		/// <param name="bVat"></param>
		/// <param name="dIlosc"></param>
		/// <param name="dRabat"></param>
		public void DodajWierszDoSumy(decimal dCenaNetto, decimal dCenaBrutto, int bVat,
			decimal dIlosc, decimal dRabat)
		{
			// bVat must be 0..255 because it indexes the accumulators, and a value outside that
			// range throws IndexOutOfRangeException. Special codes 249..255 are priced at 0% by
			// PrzeliczWierszCenowy but still accumulate in their own slot, because that method
			// changes only its own copy of bVat.
			PrzeliczWierszCenowy(dCenaNetto, dCenaBrutto, bVat, dIlosc, dRabat, out var cenaNettoOut, out var cenaBruttoOut,
				out var cenaNettoOutRab, out var cenaBruttoOutRab,
				out var wartoscNetto, out var wartoscBrutto, out var wartoscNettoRab, out var wartoscBruttoRab);

			sumaWierszyNetto += wartoscNetto;
			sumaWierszyBrutto += wartoscBrutto;
			sumaWierszyNettoPoRabacie += wartoscNettoRab;
			sumaWierszyBruttoPoRabacie += wartoscBruttoRab;

			sumaWierszyNetto = Zaokraglanie.DecimalRound(sumaWierszyNetto, 2);
			sumaWierszyBrutto = Zaokraglanie.DecimalRound(sumaWierszyBrutto, 2);
			sumaWierszyNettoPoRabacie = Zaokraglanie.DecimalRound(sumaWierszyNettoPoRabacie, 2);
			sumaWierszyBruttoPoRabacie = Zaokraglanie.DecimalRound(sumaWierszyBruttoPoRabacie, 2);

			if (SposobLiczenia == SposobLiczenia.PoCenachNetto)
			{
				// For the row traced in PrzeliczWierszCenowy (net 10.00, 23%, quantity 3, discount
				// 10), slot 23 of poczatekNetto grows by 27.00 and slot 23 of
				// poczatekNettoPoRabacie by 30.00.
				poczatekNetto[bVat] += wartoscNettoRab;
				poczatekNettoPoRabacie[bVat] += wartoscNetto;
			}
			else
			{
				poczatekNetto[bVat] += wartoscBruttoRab;
				poczatekNettoPoRabacie[bVat] += wartoscBrutto;
			}

			poczatekNetto[bVat] = Zaokraglanie.DecimalRound(poczatekNetto[bVat], 2);
			poczatekNettoPoRabacie[bVat] = Zaokraglanie.DecimalRound(poczatekNettoPoRabacie[bVat], 2);
		}

		/// <summary>
		/// Jeśli chcę sprawdzić, czy faktura ma dana stawkę
		/// </summary>
		/// <param name="stopaProcentowa"></param>
		/// <returns></returns>
		public bool IstniejeStawka(int stopaProcentowa)
		{
			// Scans only the packed table, so it answers false until ObliczStawkiVAT or
			// WypelnijStawki has filled it, and also for a rate whose after-discount total summed
			// to zero.
			for (var i = 0; i < liczbaStawek; i++)
			{
				if (OpisStawki[i].StawkaVat == stopaProcentowa)
				{
					return true;
				}
			}

			return false;
		}

		/// <summary>
		/// Jeśli chcę sprawdzić, czy faktura ma daną stawkę
		/// </summary>
		/// <param name="stawkaSpecjalna"></param>
		/// <returns></returns>
		public bool IstniejeStawka(StawkiVAT stawkaSpecjalna)
		{
			// StawkiVATHelper.ToInt maps the enum to its integer rate code, which is then checked.
			var stawka = StawkiVATHelper.ToInt(stawkaSpecjalna);
			return IstniejeStawka(stawka);
		}

		/// <summary>
		/// Oblicza podratek vat.
		/// włąsciwości SumaNetto, SumaPodatek i SumaBrutto zawierają po wyliczeniu wynik
		/// </summary>
		public void ObliczStawkiVAT()
		{
			// Rebuilds the after-discount table from scratch; every slot is cleared first, so
			// entries from an earlier run, including those beyond the new count, are discarded.
			liczbaStawek = 0;
			sumaNettoPoRabacie = 0;
			sumaBruttoPoRabacie = 0;
			sumaPodatek = 0;

			decimal swartoscBrutto = 0;
			decimal swartoscNetto = 0;
			decimal swartoscVAT = 0;

			for (int i = 0; i < OpisStawki.Length; i++)
			{
				OpisStawki[i] = null;
			}

			if (SposobLiczenia == SposobLiczenia.PoCenachNetto)
			{
				//' obliczamy podatki
				for (var i = 0; i <= 255; i++)
				{
					// Slots that sum to exactly zero are skipped, so a rate whose rows cancel out
					// or carry a 100% discount gets no entry here.
					if (poczatekNetto[i] != 0)
					{
						if (OpisStawki[liczbaStawek] == null)
						{
							OpisStawki[liczbaStawek] = new COpisStawki();
						}

						OpisStawki[liczbaStawek].StawkaVat = i;

						OpisStawki[liczbaStawek].WartoscNetto = poczatekNetto[i];
						// Gross is net times the 2-place multiplier, with special codes 249..255
						// counted as 0%; slot 23 holding 27.00 gives 27.00 * 1.23 = 33.21.
						OpisStawki[liczbaStawek].WartoscBrutto =
							Zaokraglanie.DecimalRound(
								poczatekNetto[i] *
								Zaokraglanie.DecimalRound(1 + (i == 255 || i == 254 || i == 253 || i == 252  || i == 251 || i == 250 || i == 249
										? 0
										: i) /
									100m, 2), 2);

						// The net branch passes false and the gross branch true, the same flag
						// Stawka and UstawKursWaluty derive from SposobLiczenia.
						if (DokumentWWalucie)
						{
							OpisStawki[liczbaStawek].UstawKursWaluty(walutaSymbol, kursWaluty, false);
						}

						// The totals are rounded to 2 places after each rate, and VAT comes from
						// KwotaVat as COpisStawki computes it.
						swartoscNetto = Zaokraglanie.DecimalRound(
							swartoscNetto + Convert.ToDecimal(OpisStawki[liczbaStawek].WartoscNetto), 2);
						swartoscBrutto = Zaokraglanie.DecimalRound(
							swartoscBrutto + Convert.ToDecimal(OpisStawki[liczbaStawek].WartoscBrutto), 2);
						swartoscVAT = Zaokraglanie.DecimalRound(swartoscVAT + Convert.ToDecimal(OpisStawki[liczbaStawek].KwotaVat), 2);
						liczbaStawek++;
					}
				}
			}
			else
			{
				for (var i = 0; i <= 255; i++)
				{
					if (poczatekNetto[i] != 0)
					{
						if (OpisStawki[liczbaStawek] == null)
						{
							OpisStawki[liczbaStawek] = new COpisStawki();
						}

						OpisStawki[liczbaStawek].StawkaVat = i;
						// In gross mode the slot holds gross, so net is derived by dividing: 33.21
						// / 1.23 = 27.00.
						OpisStawki[liczbaStawek].WartoscNetto = Zaokraglanie.DecimalRound(
							poczatekNetto[i] /
							Zaokraglanie.DecimalRound(1 + (i == 255 || i == 254 || i == 253 || i == 252 || i == 251 || i == 250 || i == 249
								? 0
								: i) / 100m, 2), 2);
						OpisStawki[liczbaStawek].WartoscBrutto = poczatekNetto[i];

						if (DokumentWWalucie)
						{
							OpisStawki[liczbaStawek].UstawKursWaluty(walutaSymbol, kursWaluty, true);
						}

						swartoscNetto = Zaokraglanie.DecimalRound(
							swartoscNetto + Convert.ToDecimal(OpisStawki[liczbaStawek].WartoscNetto), 2);
						swartoscBrutto = Zaokraglanie.DecimalRound(
							swartoscBrutto + Convert.ToDecimal(OpisStawki[liczbaStawek].WartoscBrutto), 2);
						swartoscVAT = Zaokraglanie.DecimalRound(swartoscVAT + Convert.ToDecimal(OpisStawki[liczbaStawek].KwotaVat), 2);
						liczbaStawek++;
					}
				}
			}

			// These become the after-discount document totals; the call below refreshes the
			// pre-discount ones, so callers need only this method.
			sumaNettoPoRabacie = Zaokraglanie.DecimalRound(swartoscNetto, 2);
			sumaBruttoPoRabacie = Zaokraglanie.DecimalRound(swartoscBrutto, 2);
			sumaPodatek = Zaokraglanie.DecimalRound(swartoscVAT, 2);

			ObliczStawkiVATPoRabacie();
		}

		/// <summary>
		/// Dodaje pozycję stawki vat do obliczeń - w celu podliczenia sumy i odpowiednio przeliczy.
		/// </summary>
		public void PrzeliczPozycjeIDodajDoSumy(IWierszPrzeliczalny pozycja)
		{
			// Recalculates the row from its own prices and stores every rounded price and value
			// back on it, so the row shows the same figures that are accumulated.
			PrzeliczWierszCenowy(pozycja.CenaNetto, pozycja.CenaBrutto, pozycja.VAT, pozycja.Ilosc, pozycja.Rabat,
				out var cenaNettoOut, out var cenaBruttoOut,
				out var cenaNettoOutRab, out var cenaBruttoOutRab,
				out var wartoscNetto, out var wartoscBrutto, out var wartoscNettoRab, out var wartoscBruttoRab);

			pozycja.CenaNetto = cenaNettoOut;
			pozycja.CenaBrutto = cenaBruttoOut;
			pozycja.CenaNettoPoRabacie = cenaNettoOutRab;
			pozycja.CenaBruttoPoRabacie = cenaBruttoOutRab;
			pozycja.WartoscNetto = wartoscNetto;
			pozycja.WartoscBrutto = wartoscBrutto;
			pozycja.WartoscNettoPoRabacie = wartoscNettoRab;
			pozycja.WartoscBruttoPoRabacie = wartoscBruttoRab;

			// Passes the just-rounded prices, and rounding an already rounded price leaves it
			// unchanged, so the recalculation inside DodajWierszDoSumy reproduces the values
			// written above.
			DodajWierszDoSumy(pozycja.CenaNetto, pozycja.CenaBrutto, pozycja.VAT, pozycja.Ilosc, pozycja.Rabat);
		}

		/// <summary>
		///     Przelicza pozycję faktury omijając obliczenia sumy. Wartości zwracane przez parametry.
		/// </summary>
		public void PrzeliczWierszCenowy(double dCenaNetto, double dCenaBrutto, byte bVat,
			double dIlosc, double dRabat, out double dCenaNettoOut,
			out double dCenaBruttoOut, out double dCenaNettoOutRab, out double dCenaBruttoOutRab,
			out double dWartoscNetto, out double dWartoscBrutto, out double dWartoscNettoRab,
			out double dWartoscBruttoRab)
		{
			// za duze inne vaty dla starych stawek
			if (bVat == 255 || bVat == 254 || bVat == 253  || bVat == 252  || bVat == 251 || bVat == 250 || bVat == 249)
			{
				// Codes 249..255 are priced as 0% VAT; only this local copy of bVat changes.
				bVat = 0;
			}

			double vatMnoznik, aktCenaNetto, aktCenaBrutto, vatProcent;
			vatProcent = Convert.ToDouble(bVat);
			// Multiplier is 1 plus the rate as a fraction, e.g. 23 gives 1.23 and 0 gives 1.
			vatMnoznik = 1 + Zaokraglanie.Round(vatProcent / 100, 2);

			dIlosc = Zaokraglanie.Round(dIlosc, DokladnoscObliczenIlosc);

			if (SposobLiczenia == SposobLiczenia.PoCenachNetto)
			{
				dCenaNetto = Zaokraglanie.Round(dCenaNetto, DokladnoscObliczenCena);
				dCenaNettoOut = dCenaNetto;
				// The gross unit price is kept at full price precision, while the steps below work
				// with the net price cut to 2 places.
				dCenaBruttoOut = Zaokraglanie.Round(dCenaNetto * vatMnoznik, DokladnoscObliczenCena);

				dCenaNetto = Zaokraglanie.Round(dCenaNetto, 2);
				// The discount is a percentage of the 2-decimal net price, e.g. 10.00 with 10
				// gives 9.00; the discounted gross 9.00 * 1.23 = 11.07 is left unrounded.
				aktCenaNetto = Zaokraglanie.Round(dCenaNetto * (1 - dRabat / 100), 2);
				aktCenaBrutto = aktCenaNetto * vatMnoznik;

				// Values are quantity times price rounded to cents, and gross values derive from
				// the rounded net values: 10.00 * 3 = 30.00 gives 36.90, and 9.00 * 3 = 27.00
				// gives 33.21.
				dWartoscNetto = Zaokraglanie.Round(dCenaNetto * dIlosc, 2);
				dWartoscBrutto = Zaokraglanie.Round(dWartoscNetto * vatMnoznik, 2);
				dWartoscNettoRab = Zaokraglanie.Round(aktCenaNetto * dIlosc, 2);
				dWartoscBruttoRab = Zaokraglanie.Round(dWartoscNettoRab * vatMnoznik, 2);
			}
			else
			{
				// ' dla zaokragleń nie brac pod uwagę końcówek
				dCenaBrutto = Zaokraglanie.Round(dCenaBrutto, DokladnoscObliczenCena);
				dCenaBruttoOut = dCenaBrutto;
				// Gross is the source here, so the net unit price is gross divided by the
				// multiplier, e.g. 12.30 / 1.23 = 10.
				dCenaNettoOut = Zaokraglanie.Round(dCenaBrutto / vatMnoznik, DokladnoscObliczenCena);

				// The discounted net unit price stays unrounded, while the discounted gross is
				// rounded to cents: 12.30 with 10 gives 11.07.
				aktCenaNetto = dCenaBrutto / vatMnoznik * (1 - dRabat / 100);
				aktCenaBrutto = Zaokraglanie.Round(dCenaBrutto * (1 - dRabat / 100), 2);

				// Net values are derived from the rounded gross values: 12.30 * 3 = 36.90 gives
				// 30.00, and 11.07 * 3 = 33.21 gives 27.00, matching the net-based trace.
				dWartoscBrutto = Zaokraglanie.Round(dCenaBrutto * dIlosc, 2);
				dWartoscNetto = Zaokraglanie.Round(dWartoscBrutto / vatMnoznik, 2);
				dWartoscBruttoRab = Zaokraglanie.Round(aktCenaBrutto * dIlosc, 2);
				dWartoscNettoRab = Zaokraglanie.Round(dWartoscBruttoRab / vatMnoznik, 2);
			}


			// The discounted unit prices are returned as each branch left them, so which one is
			// rounded depends on the mode.
			dCenaNettoOutRab = aktCenaNetto;
			dCenaBruttoOutRab = aktCenaBrutto;
		}

		/// <summary>
		/// Przelicza pozycję faktury omijając obliczenia sumy. Wartości zwracane przez parametry.
		/// </summary>
		public void PrzeliczWierszCenowy(decimal dCenaNetto, decimal dCenaBrutto, int bVat, decimal dIlosc,
			decimal dRabat, out decimal dCenaNettoOut, out decimal dCenaBruttoOut, out decimal dCenaNettoOutRab,
			out decimal dCenaBruttoOutRab, out decimal dWartoscNetto, out decimal dWartoscBrutto,
			out decimal dWartoscNettoRab, out decimal dWartoscBruttoRab)
		{
			// za duze inne vaty dla starych stawek
			if (bVat == 255 || bVat == 254 || bVat == 253  || bVat == 252 || bVat == 251 || bVat == 250 || bVat == 249)
			{
				bVat = 0;
			}

			// Same steps and rounding as the double overload, done in decimal; the traces there
			// apply unchanged.
			decimal vatMnoznik, aktCenaNetto, aktCenaBrutto;
			decimal vatProcent;
			vatProcent = bVat;
			vatMnoznik = 1 + Zaokraglanie.DecimalRound( vatProcent / 100, 2);

			dIlosc = Zaokraglanie.DecimalRound(dIlosc, DokladnoscObliczenIlosc);

			if (SposobLiczenia == SposobLiczenia.PoCenachNetto)
			{
				dCenaNetto = Zaokraglanie.DecimalRound(dCenaNetto, DokladnoscObliczenCena);
				dCenaNettoOut = dCenaNetto;
				dCenaBruttoOut = Zaokraglanie.DecimalRound(dCenaNetto * vatMnoznik, DokladnoscObliczenCena);

				dCenaNetto = Zaokraglanie.DecimalRound(dCenaNetto, 2);
				aktCenaNetto = Zaokraglanie.DecimalRound(dCenaNetto * (1 - dRabat / 100), 2);
				aktCenaBrutto = aktCenaNetto * vatMnoznik;

				dWartoscNetto = Zaokraglanie.DecimalRound(dCenaNetto * dIlosc, 2);
				dWartoscBrutto = Zaokraglanie.DecimalRound(dWartoscNetto * vatMnoznik, 2);
				dWartoscNettoRab = Zaokraglanie.DecimalRound(aktCenaNetto * dIlosc, 2);
				dWartoscBruttoRab = Zaokraglanie.DecimalRound(dWartoscNettoRab * vatMnoznik, 2);
			}
			else
			{
				// ' dla zaokragleń nie brac pod uwagę końcówek
				dCenaBrutto = Zaokraglanie.DecimalRound(dCenaBrutto, DokladnoscObliczenCena);
				dCenaBruttoOut = dCenaBrutto;
				dCenaNettoOut = Zaokraglanie.DecimalRound(dCenaBrutto / vatMnoznik, DokladnoscObliczenCena);

				aktCenaNetto = dCenaBrutto / vatMnoznik * (1 - dRabat / 100);
				aktCenaBrutto = Zaokraglanie.DecimalRound(dCenaBrutto * (1 - dRabat / 100), 2);

				dWartoscBrutto = Zaokraglanie.DecimalRound(dCenaBrutto * dIlosc, 2);
				dWartoscNetto = Zaokraglanie.DecimalRound(dWartoscBrutto / vatMnoznik, 2);
				dWartoscBruttoRab = Zaokraglanie.DecimalRound(aktCenaBrutto * dIlosc, 2);
				dWartoscNettoRab = Zaokraglanie.DecimalRound(dWartoscBruttoRab / vatMnoznik, 2);
			}


			dCenaNettoOutRab = aktCenaNetto;
			dCenaBruttoOutRab = aktCenaBrutto;
		}

		/// <summary>
		/// Converts the enum through StawkiVATHelper.ToInt and looks up that code.
		/// </summary>
		public COpisStawki Stawka(StawkiVAT stawkaSpecjalna)
		{
			var stawka = StawkiVATHelper.ToInt(stawkaSpecjalna);
			return Stawka(stawka);
		}

		/// <summary>
		///     Zwraca opis stawki
		/// </summary>
		/// <param name="stopaProcentowa">
		///     Stopa procentowa stawki, która jest szukana: 23,
		///     255 - jesli szukana stawka ma wartosc stawkaVatJakasInna
		///     254 - jest szukana stawka ma wartość VatInnyKrajUE
		///     253 - jest szukana stawka ma wartość VatExport
		///     252 - jest szukana stawka ma wartość VatZw
		///     251 - jest szukana stawka ma wartość VatNp
		///     250 - jest szukana stawka ma wartość VatOO
		///     249 - jest szukana stawka ma wartość VatNp1
		/// </param>
		public COpisStawki Stawka(int stopaProcentowa)
		{
			// Linear search over the packed table; a hit has the current exchange rate re-applied
			// before it is returned, so its PLN amounts follow the latest UstawKursWaluty. A miss
			// returns a new entry with zero amounts rather than null, and that entry is not
			// stored.
			for (var i = 0; i < liczbaStawek; i++)
			{
				if (OpisStawki[i].StawkaVat == stopaProcentowa)
				{
					if (DokumentWWalucie)
					{
						OpisStawki[i].UstawKursWaluty(walutaSymbol, kursWaluty,
							SposobLiczenia == SposobLiczenia.PoCenachBrutto);
					}
					return OpisStawki[i];
				}
			}

			return new COpisStawki(stopaProcentowa, 0, 0);
		}

		/// <summary>
		/// Zwraca opis stawki
		/// </summary>
		/// <param name="oznaczenieStawki">
		/// Oznaczenie stawki, która jest szukana:
		/// 255 - jesli szukana stawka ma wartosc stawkaVatJakasInna
		/// 254 - jest szukana stawka ma wartość VatInnyKrajUE
		/// 253 - jest szukana stawka ma wartość VatExport
		/// 252 - jest szukana stawka ma wartość VatZw
		/// 251 - jest szukana stawka ma wartość VatNp
		/// 250 - jest szukana stawka ma wartość VatOO
		/// 249 - jest szukana stawka ma wartość VatNp1
		/// </param>
		public COpisStawki Stawka(string oznaczenieStawki)
		{
			int stopaProcentowa;

			// Maps a text label to its special code with case-sensitive comparison; any other
			// label, including null, throws ArgumentException.
			if (oznaczenieStawki == "VATZW")
			{
				stopaProcentowa = 255;
			}
			else if (oznaczenieStawki == "VATOO")
			{
				stopaProcentowa = 254;
			}
			else if (oznaczenieStawki == "VEX")
			{
				stopaProcentowa = 253;
			}
			else if (oznaczenieStawki == string.Empty)
			{
				stopaProcentowa = 252; //VatZw
			}
			else if (oznaczenieStawki == "NP")
			{
				stopaProcentowa = 251; //VatNp
			}
			else if (oznaczenieStawki == "OO")
			{
				stopaProcentowa = 250; //VatOO
			}
			else if (oznaczenieStawki == "NP1" || oznaczenieStawki == "NPUE")
			{
				stopaProcentowa = 249;
			}
			else
			{
				throw new ArgumentException("Nieznane oznaczenie stawki: " + oznaczenieStawki +
				                            "Należy użyć VATZW, VATOO, VEX, NP, OO, NPUE, PN lub NP1.");
			}
			// Same lookup as Stawka(int).
			for (var i = 0; i < liczbaStawek; i++)
			{
				if (OpisStawki[i].StawkaVat == stopaProcentowa)
				{
					if (DokumentWWalucie)
					{
						OpisStawki[i].UstawKursWaluty(walutaSymbol, kursWaluty,
							SposobLiczenia == SposobLiczenia.PoCenachBrutto);
					}
					return OpisStawki[i];
				}
			}

			return new COpisStawki(stopaProcentowa, 0, 0);
		}

		/// <summary>
		/// Used to set currency exchange rate etc
		/// </summary>
		/// <param name="kursWaluty"></param>
		/// <param name="walutaBazowa"></param>
		public void UstawKursWaluty(decimal kursWaluty, string walutaBazowa)
		{
			// Stores the rate and currency and switches the counter into currency mode; entries
			// that already exist get the rate now, and entries built later by ObliczStawkiVAT or
			// returned by Stawka get it then.
			this.kursWaluty = kursWaluty;
			walutaSymbol = walutaBazowa;
			DokumentWWalucie = true;

			foreach (var stawka in OpisStawki)
			{
				stawka?.UstawKursWaluty(walutaBazowa, kursWaluty, SposobLiczenia == SposobLiczenia.PoCenachBrutto);
			}
		}

		/// <summary>
		///     Wypelnia tabele stawek z zewnatrz
		/// </summary>
		/// <param name="stawki"></param>
		public void WypelnijStawki(List<COpisStawki> stawki)
		{
			// Loads a ready rate table instead of accumulating rows: each entry is copied into new
			// objects in both tables, and the totals are summed from it at 2 places. Both tables
			// receive the same list, so before- and after-discount totals are equal and RabatNetto
			// and RabatBrutto come out zero. A list longer than 256 entries overruns the arrays.
			liczbaStawek = stawki.Count;

			decimal swartoscNetto = 0;
			decimal swartoscBrutto = 0;
			decimal swartoscVAT = 0;

			for (var i = 0; i < stawki.Count; i++)
			{
				var item = stawki[i];
				OpisStawki[i] = new COpisStawki();
				OpisStawki[i].WartoscNetto = item.WartoscNetto;
				OpisStawki[i].WartoscBrutto = item.WartoscBrutto;
				OpisStawki[i].StawkaVat = item.StawkaVat;
				// CloneFrom runs after the three assignments, so whatever it copies from item
				// takes precedence over them.
				OpisStawki[i].CloneFrom(item);

				swartoscNetto = Zaokraglanie.DecimalRound(swartoscNetto + Convert.ToDecimal(item.WartoscNetto), 2);
				swartoscBrutto = Zaokraglanie.DecimalRound(swartoscBrutto + Convert.ToDecimal(item.WartoscBrutto), 2);
				swartoscVAT = Zaokraglanie.DecimalRound(swartoscVAT + Convert.ToDecimal(item.KwotaVat), 2);
			}

			sumaNettoPoRabacie = Zaokraglanie.DecimalRound(swartoscNetto, 2);
			sumaBruttoPoRabacie = Zaokraglanie.DecimalRound(swartoscBrutto, 2);
			sumaPodatek = Zaokraglanie.DecimalRound(swartoscVAT, 2);


			liczbaStawekPoRabacie = stawki.Count;

			for (var i = 0; i < stawki.Count; i++)
			{
				var item = stawki[i];
				OpisStawkiPoRabacie[i] = new COpisStawki();
				OpisStawkiPoRabacie[i].WartoscNetto = item.WartoscNetto;
				OpisStawkiPoRabacie[i].WartoscBrutto = item.WartoscBrutto;
				OpisStawkiPoRabacie[i].StawkaVat = item.StawkaVat;
				OpisStawkiPoRabacie[i].CloneFrom(item);
			}

			// poczatekNetto is left as it was, so StawkiVAT and PobierzStawki, which walk the
			// accumulators, do not list the loaded rates.
			sumaNetto = sumaNettoPoRabacie;
			sumaBrutto = sumaBruttoPoRabacie;
			sumaPodatekPoRabacie = sumaPodatek;
		}

		/// <summary>
		///     Właściwie przygotowuje nowe obliczenia w sumie.
		/// </summary>
		public void Wyzeruj()
		{
			// Clears amounts, payment, both tables and both accumulators; precision,
			// SposobLiczenia, the exchange rate and currency mode are kept, so a reused counter
			// still reports PLN values.
			sumaWierszyNetto = 0;
			sumaWierszyBrutto = 0;
			sumaWierszyNettoPoRabacie = 0;
			sumaWierszyBruttoPoRabacie = 0;
			Zaplacono = 0;

			sumaBruttoPoRabacie = 0;
			sumaPodatek = 0;
			sumaNettoPoRabacie = 0;
			sumaBrutto = 0;
			sumaPodatekPoRabacie = 0;
			sumaNetto = 0;
			liczbaStawekPoRabacie = 0;

			liczbaStawek = 0;

			for (var i = 0; i <= 255; i++)
			{
				poczatekNetto[i] = 0;
				OpisStawki[i] = null;

				poczatekNettoPoRabacie[i] = 0;
				OpisStawkiPoRabacie[i] = null;
			}
		}

		/// <summary>
		/// Builds the pre-discount table and the totals sumaNetto, sumaBrutto and
		/// sumaPodatekPoRabacie from poczatekNettoPoRabacie, using the same per-mode rule as
		/// ObliczStawkiVAT.
		/// </summary>
		void ObliczStawkiVATPoRabacie()
		{
			liczbaStawekPoRabacie = 0;
			sumaNetto = 0;
			sumaBrutto = 0;
			sumaPodatekPoRabacie = 0;

			decimal swartoscBrutto = 0;
			decimal swartoscNetto = 0;
			decimal swartoscVAT = 0;

			for (int i = 0; i < OpisStawkiPoRabacie.Length; i++)
			{
				OpisStawkiPoRabacie[i] = null;
			}

			if (SposobLiczenia == SposobLiczenia.PoCenachNetto)
			{
				//' obliczamy podatki
				for (var i = 0; i <= 255; i++)
				{
					// A rate enters this table when its pre-discount total is non-zero, so a fully
					// discounted rate appears here but not in OpisStawki.
					if (poczatekNettoPoRabacie[i] != 0)
					{
						if (OpisStawkiPoRabacie[liczbaStawekPoRabacie] == null)
						{
							OpisStawkiPoRabacie[liczbaStawekPoRabacie] = new COpisStawki();
						}

						OpisStawkiPoRabacie[liczbaStawekPoRabacie].StawkaVat = i;

						OpisStawkiPoRabacie[liczbaStawekPoRabacie].WartoscNetto = poczatekNettoPoRabacie[i];
						OpisStawkiPoRabacie[liczbaStawekPoRabacie].WartoscBrutto =
							Zaokraglanie.DecimalRound(
								poczatekNettoPoRabacie[i] * Zaokraglanie.DecimalRound(1 + (i == 255 || i == 254 || i == 253 || i == 252 || i == 251 || i == 250 || i == 249
									? 0
									: i) / 100m, 2), 2);

						if (DokumentWWalucie)
						{
							OpisStawkiPoRabacie[liczbaStawekPoRabacie].UstawKursWaluty(walutaSymbol, kursWaluty, false);
						}

						swartoscNetto = Zaokraglanie.DecimalRound(swartoscNetto +
						                                     Convert.ToDecimal(OpisStawkiPoRabacie[liczbaStawekPoRabacie].WartoscNetto), 2);
						swartoscBrutto = Zaokraglanie.DecimalRound(swartoscBrutto +
						                                      Convert.ToDecimal(OpisStawkiPoRabacie[liczbaStawekPoRabacie].WartoscBrutto), 2);
						swartoscVAT = Zaokraglanie.DecimalRound(swartoscVAT +
						                                   Convert.ToDecimal(OpisStawkiPoRabacie[liczbaStawekPoRabacie].KwotaVat), 2);
						liczbaStawekPoRabacie++;
					}
				}
			}
			else
			{
				for (var i = 0; i <= 255; i++)
				{
					if (poczatekNettoPoRabacie[i] != 0)
					{
						if (OpisStawkiPoRabacie[liczbaStawekPoRabacie] == null)
						{
							OpisStawkiPoRabacie[liczbaStawekPoRabacie] = new COpisStawki();
						}

						OpisStawkiPoRabacie[liczbaStawekPoRabacie].StawkaVat = i;
						OpisStawkiPoRabacie[liczbaStawekPoRabacie].WartoscNetto = Zaokraglanie.DecimalRound(
							poczatekNettoPoRabacie[i] / Zaokraglanie.DecimalRound(1 + (i == 255 || i == 254 || i == 253 || i == 252
 || i == 251 || i == 250 || i == 249
								? 0
								: i) / 100m, 2), 2);
						OpisStawkiPoRabacie[liczbaStawekPoRabacie].WartoscBrutto =
							poczatekNettoPoRabacie[i];

						if (DokumentWWalucie)
						{
							OpisStawkiPoRabacie[liczbaStawekPoRabacie].UstawKursWaluty(walutaSymbol, kursWaluty, true);
						}

						swartoscNetto = Zaokraglanie.DecimalRound(swartoscNetto +
						                                     Convert.ToDecimal(OpisStawkiPoRabacie[liczbaStawekPoRabacie].WartoscNetto), 2);
						swartoscBrutto = Zaokraglanie.DecimalRound(swartoscBrutto +
						                                      Convert.ToDecimal(OpisStawkiPoRabacie[liczbaStawekPoRabacie].WartoscBrutto), 2);
						swartoscVAT = Zaokraglanie.DecimalRound(swartoscVAT +
						                                   Convert.ToDecimal(OpisStawkiPoRabacie[liczbaStawekPoRabacie].KwotaVat), 2);
						liczbaStawekPoRabacie++;
					}
				}
			}

			sumaNetto = Zaokraglanie.DecimalRound(swartoscNetto, 2);
			sumaBrutto = Zaokraglanie.DecimalRound(swartoscBrutto, 2);
			sumaPodatekPoRabacie = Zaokraglanie.DecimalRound(swartoscVAT, 2);
		}

		public SposobLiczenia SposobLiczenia { get => sposobLiczenia; set => sposobLiczenia = value; }

		/// <summary>
		/// Yields PLN amounts for each rate present in the after-discount accumulator, taken from
		/// the entry that Stawka returns, which re-applies the exchange rate in currency mode.
		/// </summary>
		public IEnumerable<PozycjaStawkiVAT> PobierzStawki()
		{
			for (var i = 0; i <= 255; i++)
			{
				if (poczatekNetto[i] != 0)
				{
					var stawka = Stawka(i);

					yield return new PozycjaStawkiVAT(stawka.StawkaVat, stawka.KwotaVATPLN, stawka.KwotaNettoPLN, stawka.KwotaBruttoPLN, stawka.KodWaluty);
				}
			}
		}

		/// <summary>
		/// These forward to the after-discount totals; the PLN ones throw just like the properties
		/// they forward to.
		/// </summary>
		public decimal WartoscKoncowaNetto => SumaNettoPoRabacie;
		public decimal WartoscKoncowaBrutto => SumaBruttoPoRabacie;
		public decimal WartoscKoncowaNettoPLN => SumaNettoPoRabacieWPLN;
		public decimal WartoscKoncowaBruttoPLN => SumaBruttoPoRabacieWPLN;
		public string WalutaSymbol => walutaSymbol;
		public decimal WalutaKurs => kursWaluty;

		#endregion
	}
}
