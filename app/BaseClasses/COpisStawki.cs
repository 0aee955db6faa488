using System;
using BaseClasses.PriceComputator;
namespace BaseClasses
{
	public class COpisStawki
	{
		#region Constructors

		public COpisStawki()
		{
			this.StawkaVat = 0;
			this.WartoscNetto = decimal.Zero;
			this.WartoscBrutto = decimal.Zero;
			this.WartoscBrutto = decimal.Zero;
		}
		public COpisStawki(int stawkaVat, decimal wartoscNetto, decimal wartoscBrutto)
		{
			this.StawkaVat = stawkaVat;
			this.WartoscNetto = wartoscNetto;
			this.WartoscBrutto = wartoscBrutto;
		}

		#endregion

		#region Properties

		/// <summary>
		/// kod waluty wartości
		/// </summary>
		public string KodWaluty { get; set; }

		/// <summary>
		/// The names the rate tables of the sales-invoice prints bind to: net, VAT and gross in the
		/// document's currency and in PLN.
		/// </summary>
		public decimal Netto { get { return this.WartoscNetto; } }

		public decimal VAT { get { return this.KwotaVat; } }

		public decimal PlnNetto { get { return this.KwotaNettoPLN; } }

		public decimal Pln { get { return this.KwotaVATPLN; } }

		public decimal PlnBrutto { get { return this.KwotaBruttoPLN; } }

		/// <summary>
		/// tyle złotówek za jedną sztukę waluty
		/// </summary>
		public decimal KursWaluty { get; set; }

		/// <summary>
		/// brutto w złotówkach
		/// </summary>
		public decimal KwotaBruttoPLN
		{
			get
			{
				// In gross mode gross is converted directly and net derived from it; in net mode
				// the reverse, so the two getters never call each other in a loop.
				return this.LiczOdCenBrutto ?
					Zaokraglanie.DecimalRound(this.WartoscBrutto * this.KursWaluty, 2)
					: Zaokraglanie.DecimalRound(this.KwotaNettoPLN + this.KwotaVATPLN, 2);
			}
		}

		/// <summary>
		/// netto w złotówkach
		/// </summary>
		public decimal KwotaNettoPLN
		{
			get
			{
				// Net is gross minus VAT in the home currency, so the three amounts add up exactly
				// after rounding.
				return this.LiczOdCenBrutto ?
					Zaokraglanie.DecimalRound(this.KwotaBruttoPLN - this.KwotaVATPLN, 2)
					: Zaokraglanie.DecimalRound(this.WartoscNetto * this.KursWaluty, 2);
			}
		}

		/// <summary>
		/// VAT w walucie dokumentu
		/// </summary>
		public decimal KwotaVat
		{
			get { return Zaokraglanie.DecimalRound(this.WartoscBrutto - this.WartoscNetto, 2); }
		}

		/// <summary>
		/// VAT w złotówkach
		/// </summary>
		public decimal KwotaVATPLN
		{
			get
			{
				// Throws for any conversion setting not listed, including when reading the gross
				// or net amount that uses it.
				switch (CCommonSettings.SposobPrzeliczeniaNaPLN)
				{
					case BaseClasses.Enums.SposobPrzeliczeniaNaPLN.PrzeliczeniePodatku:
						// Converts document-currency VAT directly: 23.00 at rate 4.30 gives 98.90.
						return Zaokraglanie.DecimalRound(this.KwotaVat * this.KursWaluty, 2);
					case BaseClasses.Enums.SposobPrzeliczeniaNaPLN.PrzeliczeniePodatkuPoRabacie:
						int stawka = this.StawkaVat;
						if (this.LiczOdCenBrutto)
						{
							decimal brutto = this.KwotaBruttoPLN;
							// VAT is taken from the converted gross: 123.00 gross at 23% gives net
							// 100.00 and VAT 23.00.
							decimal netto = Zaokraglanie.DecimalRound(brutto / MnoznikStawki(stawka), 2);
							return Zaokraglanie.DecimalRound(brutto - netto, 2);
						}
						else
						{
							decimal netto = this.KwotaNettoPLN;
							// VAT is taken from converted net times the multiplier: net 100.00 at
							// 23% gives 123.00 minus 100.00, so 23.00.
							return Zaokraglanie.DecimalRound(Zaokraglanie.DecimalRound(netto * MnoznikStawki(stawka), 2) - netto, 2);
						}
					default:
						throw new ArgumentException("niezdefiniowany sposób przeliczania na PLN");
				}
			}
		}

		/// <summary>
		/// string formatowany na F2 z kodem waluty i wartością VAT w złotówkach
		/// </summary>
		public string KwotaVatWWalutach
		{
			get
			{
				return string.Format("{0}{1}{2}{3}", this.KwotaVat.ToString("F2"), this.KodWaluty, Environment.NewLine, this.KwotaVATPLN.ToString("F2"));
			}
		}

		/// <summary>
		/// czy licz podatek od netto czy brutto
		/// </summary>
		public bool LiczOdCenBrutto { get; set; }

		/// <summary>
		/// id stawki VAT
		/// </summary>
		public int StawkaVat { get; set; }

		/// <summary>
		/// StawkaVat jako tekst
		/// </summary>
		public string StawkaVatActualString
		{
			get { return StawkiVATHelper.ToActualString(this.StawkaVat); }
		}

		/// <summary>
		/// całkowita wartość brutto w walucie dokumentu
		/// </summary>
		public decimal WartoscBrutto { get; set; }

		/// <summary>
		/// string formatowany na F2 z kodem waluty i wartością brutto w złotówkach
		/// </summary>
		public string WartoscBruttoWWalutach
		{
			get
			{
				return string.Format("{0}{1}{2}{3}", this.WartoscBrutto.ToString("F2"), this.KodWaluty, Environment.NewLine, this.KwotaBruttoPLN.ToString("F2"));
			}
		}

		/// <summary>
		/// całkowita wartość netto w walucie dokumentu
		/// </summary>
		public decimal WartoscNetto { get; set; }

		/// <summary>
		/// string formatowany na F2 z kodem waluty i wartością netto w złotówkach
		/// </summary>
		public string WartoscNettoWWalutach
		{
			get
			{
				return string.Format("{0}{1}{2}{3}", this.WartoscNetto.ToString("F2"), this.KodWaluty, Environment.NewLine, this.KwotaNettoPLN.ToString("F2"));
			}
		}

		#endregion

		#region Methods

		public void UstawKursWaluty(string kodBazowejWaluty, decimal kursWaluty, bool liczOdCenBrutto)
		{
			this.LiczOdCenBrutto = liczOdCenBrutto;
			this.KodWaluty = kodBazowejWaluty;
			this.KursWaluty = kursWaluty;
		}

		/// <summary>
		/// 1 + stawka/100, dla stawek specjalnych (251-255) równy 1
		/// </summary>
		private static decimal MnoznikStawki(int stawka)
		{
			// Rates 251 to 255 carry no tax, giving a multiplier of 1; otherwise 8 gives 1.08.
			decimal procent = (stawka == 255 || stawka == 254 || stawka == 253 || stawka == 252 || stawka == 251) ? decimal.Zero : (decimal)stawka;
			return Zaokraglanie.DecimalRound(decimal.One + procent / 100m, 2);
		}

		#endregion

		#region Internal Methods

		/// <summary>
		/// Copies only currency settings, not rate or amounts.
		/// </summary>
		internal void CloneFrom(COpisStawki zrodlo)
		{
			this.LiczOdCenBrutto = zrodlo.LiczOdCenBrutto;
			this.KodWaluty = zrodlo.KodWaluty;
			this.KursWaluty = zrodlo.KursWaluty;
		}

		#endregion
	}
}
