/*
 * Wraps a receipt header row and its item rows so they can be printed with prices and VAT computed
 * by LicznikCen. The constructor reads the header's gross/net flag, price precision and currency.
 * It then feeds every item row into the Licznik counter and calls ObliczStawkiVAT, so the totals
 * are in place before any data source reads them. A second counter, never summed, recomputes
 * single rows on demand in DajWierszWycenyParagonu, which CParagonDataSource calls for each row
 * index. Both discount methods rebuild a fresh counter from the rows on each call and leave
 * Licznik untouched.
 */
using System;
using System.Data;
using BaseClasses;
using BaseClasses.Helpers;
using BaseClasses.PriceComputator;
namespace Wydruki.Dokumenty;

public class CParagon : CDokument
{
	/// <summary>
	/// Counter built with the same mode and precision as Licznik but never fed rows;
	/// DajWierszWycenyParagonu uses it only for per-row recalculation, which keeps that work apart
	/// from the totals held in Licznik.
	/// </summary>
	private LicznikCen licznikParagonu;

	/// <summary>
	/// Row cursor for the parameterless DajWierszWycenyParagonu; it starts at 0 and is changed only
	/// through NumerWiersza.
	/// </summary>
	private int i_numerWiersza;

	/// <summary>
	/// Indexes passed to DajWierszWycenyParagonu follow this view's order, so any sort or filter on
	/// the view changes which row a number selects.
	/// </summary>
	private DataView wierszeParagonu;

	private bool c_adresyWydrukowane;

	private int i_liczbaMiejscPPCena;

	private int i_liczbaMiejscPPIlosc;

	/// <summary>
	/// Counter exposed as Licznik; after construction it holds the summed totals and the per-rate
	/// descriptions that CParagonStawkiDataSource reads through LiczbaStawek and OpisyStawek.
	/// </summary>
	private LicznikCen i_licznikParagonu;

	private int i_NumerStawki;

	private DataRow i_opisParagonu;

	private bool c_podpisyWydrukowane;

	private bool c_stawkiWydrukowane;

	private bool c_sumyWydrukowane;

	private bool c_uwagiWydrukowane;

	private bool c_wierszeWydrukowane;

	private bool c_wydrukowaneOryginal;

	private bool c_wydrukowaneKopia;

	/// <summary>
	/// Set once in the constructor; true only when the currency symbol is outside the three listed
	/// codes and the rate is above zero.
	/// </summary>
	private bool b_ParagonWWalucieObcej;

	private decimal d_KursWaluty;

	private string s_SymbolWaluty;

	private bool b_LiczOdCenBrutto;

	public bool AdresyWydrukowane
	{
		get
		{
			return c_adresyWydrukowane;
		}
		set
		{
			c_adresyWydrukowane = value;
		}
	}

	/// <summary>
	/// Counts the rows visible through the view, which is also the exclusive upper bound for
	/// DajWierszWycenyParagonu indexes.
	/// </summary>
	public int IloscWierszyFaktury => wierszeParagonu.Count;

	public int LiczbaMiejscPPCena
	{
		private set
		{
			i_liczbaMiejscPPCena = value;
		}
		get
		{
			return i_liczbaMiejscPPCena;
		}
	}

	public int LiczbaMiejscPPIlosc
	{
		private set
		{
			i_liczbaMiejscPPIlosc = value;
		}
		get
		{
			return i_liczbaMiejscPPIlosc;
		}
	}

	public LicznikCen Licznik
	{
		private set
		{
			i_licznikParagonu = value;
		}
		get
		{
			return i_licznikParagonu;
		}
	}

	public int NumerStawki
	{
		set
		{
			i_NumerStawki = value;
		}
		get
		{
			return i_NumerStawki;
		}
	}

	public int NumerWiersza
	{
		set
		{
			i_numerWiersza = value;
		}
		get
		{
			return i_numerWiersza;
		}
	}

	public DataRow OpisParagonu
	{
		get
		{
			return i_opisParagonu;
		}
		private set
		{
			i_opisParagonu = value;
		}
	}

	public bool PodpisyWydrukowane
	{
		get
		{
			return c_podpisyWydrukowane;
		}
		set
		{
			c_podpisyWydrukowane = value;
		}
	}

	public bool StawkiWydrukowane
	{
		get
		{
			return c_stawkiWydrukowane;
		}
		set
		{
			c_stawkiWydrukowane = value;
		}
	}

	public bool SumyWydrukowane
	{
		get
		{
			return c_sumyWydrukowane;
		}
		set
		{
			c_sumyWydrukowane = value;
		}
	}

	public bool UwagiWydrukowane
	{
		get
		{
			return c_uwagiWydrukowane;
		}
		set
		{
			c_uwagiWydrukowane = value;
		}
	}

	public bool WierszeWydrukowane
	{
		get
		{
			return c_wierszeWydrukowane;
		}
		set
		{
			c_wierszeWydrukowane = value;
		}
	}

	public bool WydrukowaneKopia
	{
		get
		{
			return c_wydrukowaneKopia;
		}
		set
		{
			c_wydrukowaneKopia = value;
		}
	}

	public bool WydrukowaneOryginal
	{
		get
		{
			return c_wydrukowaneOryginal;
		}
		set
		{
			c_wydrukowaneOryginal = value;
		}
	}

	public bool ParagonWWalucieObcej => b_ParagonWWalucieObcej;

	public decimal KursWaluty
	{
		get
		{
			return d_KursWaluty;
		}
		private set
		{
			d_KursWaluty = value;
		}
	}

	public string SymbolWaluty
	{
		get
		{
			return s_SymbolWaluty;
		}
		private set
		{
			s_SymbolWaluty = value;
		}
	}

	public bool LiczOdCenBrutto
	{
		get
		{
			return b_LiczOdCenBrutto;
		}
		private set
		{
			b_LiczOdCenBrutto = value;
		}
	}

	/// <summary>
	/// The header columns CenyBrutto and MiejscPoPrzecDoKwot are unboxed directly, so they must
	/// hold boxed int values; any other type, DBNull included, throws InvalidCastException.
	/// </summary>
	public CParagon(DataRow opisParagonu, DataView wierszeParagonu)
	{
		base.TypDokumentu = ETypDokumentu.Faktura;
		OpisParagonu = opisParagonu;
		this.wierszeParagonu = wierszeParagonu;
		NumerStawki = 0;
		NumerWiersza = 0;
		// CenyBrutto equal to 1 selects gross-price mode and any other integer selects net mode;
		// both counters are built to match.
		LiczOdCenBrutto = (int)opisParagonu["CenyBrutto"] == 1;
		LiczbaMiejscPPCena = (int)opisParagonu["MiejscPoPrzecDoKwot"];
		LiczbaMiejscPPIlosc = CCommonSettings.MiejscPoPrzecinkuIlosc;
		if (LiczOdCenBrutto)
		{
			licznikParagonu = new LicznikCen(LiczbaMiejscPPCena, LiczbaMiejscPPIlosc, SposobLiczenia.PoCenachBrutto);
			Licznik = new LicznikCen(LiczbaMiejscPPCena, LiczbaMiejscPPIlosc, SposobLiczenia.PoCenachBrutto);
		}
		else
		{
			licznikParagonu = new LicznikCen(LiczbaMiejscPPCena, LiczbaMiejscPPIlosc);
			Licznik = new LicznikCen(LiczbaMiejscPPCena, LiczbaMiejscPPIlosc);
		}
		// ToUpper lets a stored lowercase symbol still match the upper-case codes compared below.
		SymbolWaluty = OpisParagonu["SymbolWaluty"].ToString().ToUpper();
		KursWaluty = DataGettingHelper.ToDecimalRounded(OpisParagonu["Kurs"], 1m, 6);
		// Foreign-currency mode needs both a symbol outside the three listed codes and a positive
		// rate; for example, symbol EUR with rate 0 leaves the flag false.
		if (SymbolWaluty != "PLN" && SymbolWaluty != "PLZ" && SymbolWaluty != "PLÜ" && KursWaluty > 0m)
		{
			b_ParagonWWalucieObcej = true;
		}
		Licznik.Wyzeruj();
		// Each row is unboxed straight to double and byte, so ilosc and cena must be double
		// columns and stawkavat a byte column. Only the price for the current mode is read; the
		// other price is passed as 0.0.
		for (int i = 0; i < wierszeParagonu.Count; i++)
		{
			double ilosc = (double)wierszeParagonu[i]["ilosc"];
			double cenaNetto = 0.0;
			double cenaBrutto = 0.0;
			if (LiczOdCenBrutto)
			{
				cenaBrutto = (double)wierszeParagonu[i]["cena"];
			}
			else
			{
				cenaNetto = (double)wierszeParagonu[i]["cena"];
			}
			double rabat = DataGettingHelper.ToDoubleRounded(wierszeParagonu[i]["rabat"], 0.0, 2);
			byte vat = (byte)wierszeParagonu[i]["stawkavat"];
			Licznik.DodajWierszDoSumy(cenaNetto, cenaBrutto, vat, ilosc, rabat);
		}
		// The paid amount is set after all rows are summed, and ObliczStawkiVAT runs last, so the
		// per-rate descriptions cover every row before any caller reads Licznik.
		Licznik.Zaplacono = DataGettingHelper.ToDecimalRounded(opisParagonu["zaplacono"], 0m, 2);
		Licznik.ObliczStawkiVAT();
	}

	/// <summary>
	/// Reads the NumerWiersza cursor without advancing it; callers move the cursor themselves.
	/// </summary>
	public CWierszWyceny DajWierszWycenyParagonu()
	{
		return DajWierszWycenyParagonu(i_numerWiersza);
	}

	/// <summary>
	/// nr indexes the view and must lie from 0 to IloscWierszyFaktury - 1. Only the price matching
	/// the mode is filled from the cena column; the other price keeps its constructed value.
	/// </summary>
	public CWierszWyceny DajWierszWycenyParagonu(int nr)
	{
		CWierszWyceny result = new CWierszWyceny
		{
			NazwaTowaru = DataGettingHelper.ToString(wierszeParagonu[nr]["towar"]),
			KodTowaru = DataGettingHelper.ToString(wierszeParagonu[nr]["kod"]),
			KodPKWiU = DataGettingHelper.ToString(wierszeParagonu[nr]["pkwiu"]),
			Jednostka = DataGettingHelper.ToString(wierszeParagonu[nr]["jednostka"]),
			Ilosc = DataGettingHelper.ToDecimal(wierszeParagonu[nr]["ilosc"])
		};
		if (LiczOdCenBrutto)
		{
			result.CenaBrutto = DataGettingHelper.ToDecimalRounded(wierszeParagonu[nr]["cena"], 0m, 2);
		}
		else
		{
			result.CenaNetto = DataGettingHelper.ToDecimalRounded(wierszeParagonu[nr]["cena"], 0m, 2);
		}
		result.Rabat = DataGettingHelper.ToDecimalRounded(wierszeParagonu[nr]["rabat"], 0m, 2);
		result.Vat = DataGettingHelper.ToInt(wierszeParagonu[nr]["stawkavat"]);
		// PrzeliczWierszCenowy derives both prices, the discounted prices and the line values, and
		// all eight outputs overwrite or fill the result, so the returned prices come from the
		// counter rather than straight from the row.
		licznikParagonu.PrzeliczWierszCenowy(result.CenaNetto, result.CenaBrutto, result.Vat, result.Ilosc, result.Rabat, out var cenaNetto, out var cenaBrutto, out var cenaNettoPoRabacie, out var cenaBruttoPoRabacie, out var wartoscNetto, out var wartoscBrutto, out var wartoscNettoRab, out var wartoscBruttoRab);
		result.CenaNetto = cenaNetto;
		result.CenaBrutto = cenaBrutto;
		result.CenaNettoPoRabacie = cenaNettoPoRabacie;
		result.CenaBruttoPoRabacie = cenaBruttoPoRabacie;
		result.WartoscNetto = wartoscNetto;
		result.WartoscBrutto = wartoscBrutto;
		result.WartoscNettoRab = wartoscNettoRab;
		result.WartoscBruttoRab = wartoscBruttoRab;
		return result;
	}

	/// <summary>
	/// Recomputes the whole receipt in a fresh counter on each call instead of reading Licznik. It
	/// returns the net total minus the net total after discount, passed to
	/// Zaokraglanie.DecimalRound with 4 places.
	/// </summary>
	public decimal ObliczWartoscRabatuNetto()
	{
		LicznikCen licznikCen = (LiczOdCenBrutto ? new LicznikCen(LiczbaMiejscPPCena, LiczbaMiejscPPIlosc, SposobLiczenia.PoCenachBrutto) : new LicznikCen(LiczbaMiejscPPCena, LiczbaMiejscPPIlosc));
		// The loop variable hides the field of the same name, so the field is reached through
		// this.
		foreach (DataRowView wierszeParagonu in this.wierszeParagonu)
		{
			CWierszWyceny cWierszWyceny = new CWierszWyceny
			{
				NazwaTowaru = DataGettingHelper.ToString(wierszeParagonu["towar"]),
				KodPKWiU = DataGettingHelper.ToString(wierszeParagonu["pkwiu"]),
				Jednostka = DataGettingHelper.ToString(wierszeParagonu["jednostka"]),
				Ilosc = DataGettingHelper.ToDecimal(wierszeParagonu["ilosc"])
			};
			if (LiczOdCenBrutto)
			{
				cWierszWyceny.CenaBrutto = DataGettingHelper.ToDecimalRounded(wierszeParagonu["cena"], 0m, 2);
			}
			else
			{
				cWierszWyceny.CenaNetto = DataGettingHelper.ToDecimalRounded(wierszeParagonu["cena"], 0m, 2);
			}
			cWierszWyceny.Rabat = DataGettingHelper.ToDecimal(wierszeParagonu["rabat"]);
			cWierszWyceny.Vat = DataGettingHelper.ToInt(wierszeParagonu["stawkavat"]);
			licznikCen.DodajWierszDoSumy(cWierszWyceny.CenaNetto, cWierszWyceny.CenaBrutto, cWierszWyceny.Vat, cWierszWyceny.Ilosc, cWierszWyceny.Rabat);
		}
		licznikCen.ObliczStawkiVAT();
		return Zaokraglanie.DecimalRound(licznikCen.SumaNetto - licznikCen.SumaNettoPoRabacie, 4);
	}

	/// <summary>
	/// Does the same rebuild as ObliczWartoscRabatuNetto but on gross sums, reading cena through
	/// plain ToDecimal. The difference is rounded to 4 places away from zero: 0.00005 becomes
	/// 0.0001, where the default to-even rounding would give 0.0000.
	/// </summary>
	public decimal ObliczWartoscRabatuBrutto()
	{
		LicznikCen licznikCen = (LiczOdCenBrutto ? new LicznikCen(LiczbaMiejscPPCena, LiczbaMiejscPPIlosc, SposobLiczenia.PoCenachBrutto) : new LicznikCen(LiczbaMiejscPPCena, LiczbaMiejscPPIlosc));
		foreach (DataRowView wierszeParagonu in this.wierszeParagonu)
		{
			CWierszWyceny cWierszWyceny = new CWierszWyceny
			{
				NazwaTowaru = DataGettingHelper.ToString(wierszeParagonu["towar"]),
				KodPKWiU = DataGettingHelper.ToString(wierszeParagonu["pkwiu"]),
				Jednostka = DataGettingHelper.ToString(wierszeParagonu["jednostka"]),
				Ilosc = DataGettingHelper.ToDecimal(wierszeParagonu["ilosc"])
			};
			if (LiczOdCenBrutto)
			{
				cWierszWyceny.CenaBrutto = DataGettingHelper.ToDecimal(wierszeParagonu["cena"]);
			}
			else
			{
				cWierszWyceny.CenaNetto = DataGettingHelper.ToDecimal(wierszeParagonu["cena"]);
			}
			cWierszWyceny.Rabat = DataGettingHelper.ToDecimal(wierszeParagonu["rabat"]);
			cWierszWyceny.Vat = DataGettingHelper.ToInt(wierszeParagonu["stawkavat"]);
			licznikCen.DodajWierszDoSumy(cWierszWyceny.CenaNetto, cWierszWyceny.CenaBrutto, cWierszWyceny.Vat, cWierszWyceny.Ilosc, cWierszWyceny.Rabat);
		}
		licznikCen.ObliczStawkiVAT();
		return Math.Round(licznikCen.SumaBrutto - licznikCen.SumaBruttoPoRabacie, 4, MidpointRounding.AwayFromZero);
	}
}
