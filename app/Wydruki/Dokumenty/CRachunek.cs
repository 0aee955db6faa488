/*
 * Prepares a document header row and its DataTable item rows for printing, pricing every row in
 * gross mode with two price decimals and VAT rate 0. The constructor looks up the contractor by
 * the header's kod and reads the currency. It then sums every row into LicznikRachunku and calls
 * ObliczStawkiVAT so the totals are ready. A separate counter, never summed, recomputes single
 * rows in DajWierszWycenyRachunku for CRachunekDataSource, and ObliczWartoscRabatuBrutto rebuilds
 * a fresh counter on each call.
 */
using System.Data;
using BaseClasses;
using BaseClasses.Database;
using BaseClasses.Helpers;
using BaseClasses.PriceComputator;
using DatabaseLibraries.DatabaseObjectProvider.Helpers;
namespace Wydruki.Dokumenty;

public class CRachunek : CDokument
{
	private CKontrahent kontrahent;

	/// <summary>
	/// Set true in the constructor and not changed elsewhere in this class, so every counter built
	/// here uses gross-price mode.
	/// </summary>
	private bool c_wyliczerabatbrutto;

	/// <summary>
	/// Counter for per-row recalculation, never fed rows; DajWierszWycenyRachunku works on this
	/// instance rather than on LicznikRachunku.
	/// </summary>
	private LicznikCen licznikRachunku;

	/// <summary>
	/// Rows are read by Rows index in table order, so DajWierszWycenyRachunku indexes ignore any
	/// DataView sort or filter.
	/// </summary>
	private DataTable wierszeRachunku;

	private bool c_adresyWydrukowane;

	private bool c_duplikat;

	private DataRow i_kontrahent;

	private decimal d_KursWaluty;

	private int i_liczbaMiejscPPCena;

	private int i_liczbaMiejscPPIlosc;

	private LicznikCen i_licznikRachunku;

	private int i_NumerStawki;

	private DataRow i_opisRachunku;

	private bool c_podpisyWydrukowane;

	/// <summary>
	/// Set once in the constructor; true only when the currency symbol is outside the three listed
	/// codes and the rate is above zero.
	/// </summary>
	private bool b_RachunekWWalucieObcej;

	private bool c_stawkiWydrukowane;

	private bool c_sumyWydrukowane;

	private string s_SymbolWaluty;

	private bool c_uwagiWydrukowane;

	private bool c_wierszeWydrukowane;

	private bool c_wydrukowaneKopia;

	private bool c_wydrukowaneOryginal;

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

	public CKontrahent DaneKontrahenta
	{
		get
		{
			return kontrahent;
		}
		set
		{
			kontrahent = value;
		}
	}

	public bool Duplikat
	{
		get
		{
			return c_duplikat;
		}
		set
		{
			c_duplikat = value;
		}
	}

	public int IloscWierszyRachunku => wierszeRachunku.Rows.Count;

	protected DataRow Kontrahent
	{
		get
		{
			return i_kontrahent;
		}
		set
		{
			i_kontrahent = value;
		}
	}

	public decimal KursWaluty
	{
		private set
		{
			d_KursWaluty = value;
		}
		get
		{
			return d_KursWaluty;
		}
	}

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

	public LicznikCen LicznikRachunku
	{
		private set
		{
			i_licznikRachunku = value;
		}
		get
		{
			return i_licznikRachunku;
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

	public DataRow OpisRachunku
	{
		get
		{
			return i_opisRachunku;
		}
		private set
		{
			i_opisRachunku = value;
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

	public bool RachunekWWalucieObcej => b_RachunekWWalucieObcej;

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

	/// <summary>
	/// Duplikat starts false, and price precision is fixed at 2 here rather than read from the
	/// header.
	/// </summary>
	public CRachunek(DataRow opisRachunku, DataTable wierszeRachunku)
	{
		Duplikat = false;
		base.TypDokumentu = ETypDokumentu.Rachunek;
		OpisRachunku = opisRachunku;
		this.wierszeRachunku = wierszeRachunku;
		NumerStawki = 0;
		// Contractor data comes from KontrahenciHelper, using the header's kod column converted to
		// int.
		DaneKontrahenta = KontrahenciHelper.Kontrahent(DataGettingHelper.ToInt(opisRachunku["kod"]), false);
		c_wyliczerabatbrutto = true;
		LiczbaMiejscPPCena = 2;
		LiczbaMiejscPPIlosc = CCommonSettings.MiejscPoPrzecinkuIlosc;
		// c_wyliczerabatbrutto was set true just above, so this branch runs and both counters use
		// gross-price mode.
		if (c_wyliczerabatbrutto)
		{
			licznikRachunku = new LicznikCen(LiczbaMiejscPPCena, LiczbaMiejscPPIlosc, SposobLiczenia.PoCenachBrutto);
			LicznikRachunku = new LicznikCen(LiczbaMiejscPPCena, LiczbaMiejscPPIlosc, SposobLiczenia.PoCenachBrutto);
		}
		SymbolWaluty = OpisRachunku["SymbolWaluty"].ToString().ToUpper();
		KursWaluty = DataGettingHelper.ToDecimalRounded(OpisRachunku["Kurs"], 1m, 6);
		if (SymbolWaluty != "PLN" && SymbolWaluty != "PLZ" && SymbolWaluty != "PLÜ" && KursWaluty > 0m)
		{
			b_RachunekWWalucieObcej = true;
		}
		LicznikRachunku.Wyzeruj();
		// Rows are read through DataGettingHelper rather than by direct unboxing. Each row is
		// added with net price 0 and VAT rate 0, so the totals treat Cena as a gross price at rate
		// 0.
		for (int i = 0; i < wierszeRachunku.Rows.Count; i++)
		{
			decimal ilosc = DataGettingHelper.ToDecimal(wierszeRachunku.Rows[i]["ilosc"]);
			decimal cenaBrutto = DataGettingHelper.ToDecimal(wierszeRachunku.Rows[i]["Cena"]);
			decimal rabat = DataGettingHelper.ToDecimal(wierszeRachunku.Rows[i]["rabat"]);
			LicznikRachunku.DodajWierszDoSumy(0m, cenaBrutto, 0, ilosc, rabat);
		}
		// The paid amount and ObliczStawkiVAT follow the row loop, so the totals and rate
		// descriptions cover every row by the end of construction.
		LicznikRachunku.Zaplacono = DataGettingHelper.ToDecimalRounded(opisRachunku["zaplacono"], 0m, 2);
		LicznikRachunku.ObliczStawkiVAT();
	}

	/// <summary>
	/// nr is a Rows index from 0 to IloscWierszyRachunku - 1. Cena is taken as the gross price with
	/// Vat fixed at 0, and PrzeliczWierszCenowy on the separate counter derives the net and
	/// discounted prices and line values that fill the returned row.
	/// </summary>
	public CWierszWyceny DajWierszWycenyRachunku(int nr)
	{
		CWierszWyceny cWierszWyceny = new CWierszWyceny
		{
			NazwaTowaru = DataGettingHelper.ToString(wierszeRachunku.Rows[nr]["towar"]),
			KodTowaru = DataGettingHelper.ToString(wierszeRachunku.Rows[nr]["kod"]),
			KodPKWiU = DataGettingHelper.ToString(wierszeRachunku.Rows[nr]["pkwiu"]),
			Jednostka = DataGettingHelper.ToString(wierszeRachunku.Rows[nr]["jednostka"]),
			Ilosc = DataGettingHelper.ToDecimal(wierszeRachunku.Rows[nr]["ilosc"]),
			CenaBrutto = DataGettingHelper.ToDecimal(wierszeRachunku.Rows[nr]["Cena"]),
			Rabat = DataGettingHelper.ToDecimal(wierszeRachunku.Rows[nr]["rabat"]),
			Vat = 0
		};
		licznikRachunku.PrzeliczWierszCenowy(cWierszWyceny.CenaNetto, cWierszWyceny.CenaBrutto, cWierszWyceny.Vat, cWierszWyceny.Ilosc, cWierszWyceny.Rabat, out var cenaNetto, out var cenaBrutto, out var cenaNettoPoRabacie, out var cenaBruttoPoRabacie, out var wartoscNetto, out var wartoscBrutto, out var wartoscNettoRab, out var wartoscBruttoRab);
		cWierszWyceny.CenaNetto = cenaNetto;
		cWierszWyceny.CenaBrutto = cenaBrutto;
		cWierszWyceny.CenaNettoPoRabacie = cenaNettoPoRabacie;
		cWierszWyceny.CenaBruttoPoRabacie = cenaBruttoPoRabacie;
		cWierszWyceny.WartoscNetto = wartoscNetto;
		cWierszWyceny.WartoscBrutto = wartoscBrutto;
		cWierszWyceny.WartoscNettoRab = wartoscNettoRab;
		cWierszWyceny.WartoscBruttoRab = wartoscBruttoRab;
		return cWierszWyceny;
	}

	/// <summary>
	/// Rebuilds the totals in a fresh counter on each call, leaving LicznikRachunku untouched. It
	/// returns the gross total minus the gross total after discount, passed to
	/// Zaokraglanie.DecimalRound with 4 places. Rows go in with VAT rate 0, as in the constructor.
	/// </summary>
	public decimal ObliczWartoscRabatuBrutto()
	{
		LicznikCen licznikCen = (c_wyliczerabatbrutto ? new LicznikCen(LiczbaMiejscPPCena, LiczbaMiejscPPIlosc, SposobLiczenia.PoCenachBrutto) : new LicznikCen(LiczbaMiejscPPCena, LiczbaMiejscPPIlosc));
		foreach (DataRow row in wierszeRachunku.Rows)
		{
			CWierszWyceny cWierszWyceny = new CWierszWyceny
			{
				NazwaTowaru = DataGettingHelper.ToString(row["towar"]),
				KodPKWiU = DataGettingHelper.ToString(row["pkwiu"]),
				Jednostka = DataGettingHelper.ToString(row["jednostka"]),
				Ilosc = DataGettingHelper.ToDecimal(row["ilosc"])
			};
			if (c_wyliczerabatbrutto)
			{
				cWierszWyceny.CenaBrutto = DataGettingHelper.ToDecimal(row["Cena"]);
			}
			else
			{
				cWierszWyceny.CenaNetto = DataGettingHelper.ToDecimal(row["Cena"]);
			}
			cWierszWyceny.Rabat = DataGettingHelper.ToDecimal(row["rabat"]);
			licznikCen.DodajWierszDoSumy(cWierszWyceny.CenaNetto, cWierszWyceny.CenaBrutto, 0, cWierszWyceny.Ilosc, cWierszWyceny.Rabat);
		}
		licznikCen.ObliczStawkiVAT();
		return Zaokraglanie.DecimalRound(licznikCen.SumaBrutto - licznikCen.SumaBruttoPoRabacie, 4);
	}
}
