/*
 * Builds the data for a printed sales VAT register from a filter and up to six DataTables of sales
 * documents. The constructor stores the period, the register-date mode and a text description of
 * the filter. It turns invoice and receipt rows into private row holders and loads bills,
 * corrections, advance invoices and final invoices as full objects by id. Each per-kind property
 * builds one register item per document the first time it is read, with amounts split by VAT rate,
 * and caches the result. PozycjeRejestruVat joins all six lists, sorts them with VatRecordComparer
 * and renumbers them, so reading it runs every builder.
 */
using BaseClasses;
using BaseClasses.Enums;
using BaseClasses.Filters;
using BaseClasses.Helpers;
using BaseClasses.Models;
using BaseClasses.PriceComputator;
using DatabaseLibraries.DatabaseObjectProvider;
using DatabaseLibraries.DatabaseObjectProvider.FakturyZaliczkowe;
using DatabaseLibraries.DatabaseObjectProvider.Helpers;
using DatabaseLibraries.DatabaseObjectProvider.Korekty;
using DatabaseLibraries.DatabaseObjectProvider.Rachunki;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using Wydruki.Projektowanie.Modele;

namespace Wydruki.Dokumenty
{
/// <summary>
/// All input is taken in the constructor, and later reads only build and cache, so one instance
/// serves one report. DataRejestruVAT has a public setter, but once PozycjeRejestruVat has been
/// read the cached order no longer changes when it is set.
/// </summary>
public class CRejestrSprzedazyVAT
{
	#region KLASA WIERSZA DOKUMENTU
	/// <summary>
	/// Flat holder for one invoice DataRow. A document with several rows gets several holders with
	/// the same document id, and BuildInvoiceItems groups them back together. Only the first holder
	/// of each group supplies header data such as dates, number, customer and exchange rate.
	/// </summary>
	private sealed class WierszFaktury
	{
		/// <summary>
		/// Passed to LicznikCen as the row's gross value when isGross is true and as its net value
		/// otherwise. The other slot gets 0.
		/// </summary>
		private double amount;
		private DateTime saleDate;
		private DateTime issueDate;
		private DateTime paymentDueDate;
		private string paymentMethod;
		private int documentId;
		private int sourceId;
		private int customerId;
		/// <summary>
		/// Passed unchanged as the fourth argument of DodajWierszDoSumy. It is read with 6 decimal
		/// places, where amount and percentage use 2.
		/// </summary>
		private double factor;
		/// <summary>
		/// Read only from the first row of a document. It chooses SposobLiczenia.PoCenachBrutto or
		/// PoCenachNetto for the whole document and decides which argument slot receives amount.
		/// </summary>
		private bool isGross;
		private bool hasDetails;
		private string customerAddress;
		private string customerNip;
		private string customerName;
		private string documentNumber;
		/// <summary>
		/// Passed unchanged as the fifth argument of DodajWierszDoSumy for every row of the
		/// document.
		/// </summary>
		private double percentage;
		/// <summary>
		/// Rate code passed with each row to DodajWierszDoSumy. Every row of a document can carry
		/// its own code.
		/// </summary>
		private byte vatRateCode;
		/// <summary>
		/// Taken from the first row only and handed to UstawKursWaluty together with currencyCode
		/// before any row is summed.
		/// </summary>
		private decimal exchangeRate;
		private string currencyCode;
		private decimal netAmount;
		private decimal vatAmount;
		/// <summary>
		/// Copied to FormatNumeru. VatRecordComparer hands it to NumberComparer when two items of
		/// the same kind are ordered.
		/// </summary>
		private string numberFormat;
		private string jpkGtuCode;
		private string jpkProcedureCode;

		public double GetAmount()
		{
			return this.amount;
		}

		public void SetAmount(double value)
		{
			this.amount = value;
		}

		public DateTime GetSaleDate()
		{
			return this.saleDate;
		}

		public void SetSaleDate(DateTime value)
		{
			this.saleDate = value;
		}

		public DateTime GetIssueDate()
		{
			return this.issueDate;
		}

		public void SetIssueDate(DateTime value)
		{
			this.issueDate = value;
		}

		public DateTime GetPaymentDueDate()
		{
			return this.paymentDueDate;
		}

		public void SetPaymentDueDate(DateTime value)
		{
			this.paymentDueDate = value;
		}

		public string GetPaymentMethod()
		{
			return this.paymentMethod;
		}

		public void SetPaymentMethod(string value)
		{
			this.paymentMethod = value;
		}

		public int GetDocumentId()
		{
			return this.documentId;
		}

		public void SetDocumentId(int value)
		{
			this.documentId = value;
		}

		public int GetSourceId()
		{
			return this.sourceId;
		}

		public void SetSourceId(int value)
		{
			this.sourceId = value;
		}

		public int GetCustomerId()
		{
			return this.customerId;
		}

		public void SetCustomerId(int value)
		{
			this.customerId = value;
		}

		public double GetFactor()
		{
			return this.factor;
		}

		public void SetFactor(double value)
		{
			this.factor = value;
		}

		public bool GetIsGross()
		{
			return this.isGross;
		}

		public void SetIsGross(bool value)
		{
			this.isGross = value;
		}

		public bool GetHasDetails()
		{
			return this.hasDetails;
		}

		public void SetHasDetails(bool value)
		{
			this.hasDetails = value;
		}

		public string GetCustomerAddress()
		{
			return this.customerAddress;
		}

		public void SetCustomerAddress(string value)
		{
			this.customerAddress = value;
		}

		public string GetCustomerNip()
		{
			return this.customerNip;
		}

		public void SetCustomerNip(string value)
		{
			this.customerNip = value;
		}

		public string GetCustomerName()
		{
			return this.customerName;
		}

		public void SetCustomerName(string value)
		{
			this.customerName = value;
		}

		public string GetDocumentNumber()
		{
			return this.documentNumber;
		}

		public void SetDocumentNumber(string value)
		{
			this.documentNumber = value;
		}

		public double GetPercentage()
		{
			return this.percentage;
		}

		public void SetPercentage(double value)
		{
			this.percentage = value;
		}

		public byte GetVatRateCode()
		{
			return this.vatRateCode;
		}

		public void SetVatRateCode(byte value)
		{
			this.vatRateCode = value;
		}

		public decimal GetExchangeRate()
		{
			return this.exchangeRate;
		}

		public void SetExchangeRate(decimal value)
		{
			this.exchangeRate = value;
		}

		public string GetCurrencyCode()
		{
			return this.currencyCode;
		}

		public void SetCurrencyCode(string value)
		{
			this.currencyCode = value;
		}

		public decimal GetNetAmount()
		{
			return this.netAmount;
		}

		public void SetNetAmount(decimal value)
		{
			this.netAmount = value;
		}

		public decimal GetVatAmount()
		{
			return this.vatAmount;
		}

		public void SetVatAmount(decimal value)
		{
			this.vatAmount = value;
		}

		public string GetNumberFormat()
		{
			return this.numberFormat;
		}

		public void SetNumberFormat(string value)
		{
			this.numberFormat = value;
		}

		public string GetJpkGtuCode()
		{
			return this.jpkGtuCode;
		}

		public void SetJpkGtuCode(string value)
		{
			this.jpkGtuCode = value;
		}

		public string GetJpkProcedureCode()
		{
			return this.jpkProcedureCode;
		}

		public void SetJpkProcedureCode(string value)
		{
			this.jpkProcedureCode = value;
		}
	}
	#endregion

	#region KLASA WIERSZA PARAGONU
	/// <summary>
	/// Same role as WierszFaktury, but for receipt rows. It has no customer id, due date or details
	/// flag. BuildReceiptItems groups the holders by document id and reads header data from the
	/// first one.
	/// </summary>
	private sealed class WierszParagonu
	{
		private double amount;
		private DateTime saleDate;
		private DateTime issueDate;
		private int documentId;
		private int sourceId;
		private double factor;
		private bool isGross;
		/// <summary>
		/// CreateReceiptRow always sets this to an empty string, and customerName as well, so
		/// receipt items show no buyer name or address.
		/// </summary>
		private string customerAddress;
		private string customerNip;
		private string customerName;
		private string documentNumber;
		private double percentage;
		private byte vatRateCode;
		private decimal exchangeRate;
		private string currencyCode;
		private decimal netAmount;
		private decimal vatAmount;
		private string numberFormat;
		private string paymentMethod;
		private string jpkGtuCode;
		private string jpkProcedureCode;

		public double GetAmount()
		{
			return this.amount;
		}

		public void SetAmount(double value)
		{
			this.amount = value;
		}

		public DateTime GetSaleDate()
		{
			return this.saleDate;
		}

		public void SetSaleDate(DateTime value)
		{
			this.saleDate = value;
		}

		public DateTime GetIssueDate()
		{
			return this.issueDate;
		}

		public void SetIssueDate(DateTime value)
		{
			this.issueDate = value;
		}

		public int GetDocumentId()
		{
			return this.documentId;
		}

		public void SetDocumentId(int value)
		{
			this.documentId = value;
		}

		public int GetSourceId()
		{
			return this.sourceId;
		}

		public void SetSourceId(int value)
		{
			this.sourceId = value;
		}

		public double GetFactor()
		{
			return this.factor;
		}

		public void SetFactor(double value)
		{
			this.factor = value;
		}

		public bool GetIsGross()
		{
			return this.isGross;
		}

		public void SetIsGross(bool value)
		{
			this.isGross = value;
		}

		public string GetCustomerAddress()
		{
			return this.customerAddress;
		}

		public void SetCustomerAddress(string value)
		{
			this.customerAddress = value;
		}

		public string GetCustomerNip()
		{
			return this.customerNip;
		}

		public void SetCustomerNip(string value)
		{
			this.customerNip = value;
		}

		public string GetCustomerName()
		{
			return this.customerName;
		}

		public void SetCustomerName(string value)
		{
			this.customerName = value;
		}

		public string GetDocumentNumber()
		{
			return this.documentNumber;
		}

		public void SetDocumentNumber(string value)
		{
			this.documentNumber = value;
		}

		public double GetPercentage()
		{
			return this.percentage;
		}

		public void SetPercentage(double value)
		{
			this.percentage = value;
		}

		public byte GetVatRateCode()
		{
			return this.vatRateCode;
		}

		public void SetVatRateCode(byte value)
		{
			this.vatRateCode = value;
		}

		public decimal GetExchangeRate()
		{
			return this.exchangeRate;
		}

		public void SetExchangeRate(decimal value)
		{
			this.exchangeRate = value;
		}

		public string GetCurrencyCode()
		{
			return this.currencyCode;
		}

		public void SetCurrencyCode(string value)
		{
			this.currencyCode = value;
		}

		public decimal GetNetAmount()
		{
			return this.netAmount;
		}

		public void SetNetAmount(decimal value)
		{
			this.netAmount = value;
		}

		public decimal GetVatAmount()
		{
			return this.vatAmount;
		}

		public void SetVatAmount(decimal value)
		{
			this.vatAmount = value;
		}

		public string GetNumberFormat()
		{
			return this.numberFormat;
		}

		public void SetNumberFormat(string value)
		{
			this.numberFormat = value;
		}

		public string GetPaymentMethod()
		{
			return this.paymentMethod;
		}

		public void SetPaymentMethod(string value)
		{
			this.paymentMethod = value;
		}

		public string GetJpkGtuCode()
		{
			return this.jpkGtuCode;
		}

		public void SetJpkGtuCode(string value)
		{
			this.jpkGtuCode = value;
		}

		public string GetJpkProcedureCode()
		{
			return this.jpkProcedureCode;
		}

		public void SetJpkProcedureCode(string value)
		{
			this.jpkProcedureCode = value;
		}
	}
	#endregion

	#region KLASA PORÓWNUJĄCA POZYCJE
	/// <summary>
	/// Orders the combined register items. The first key is the date picked by the mode given to
	/// the constructor. Items of the same kind are then ordered by document number, falling back to
	/// id. Items of different kinds are ordered by their place in KolejnoscRodzajow.
	/// </summary>
	private sealed class VatRecordComparer : IComparer<PozycjaRejestruVAT>
	{
		/// <summary>
		/// Rank of each Rodzaj value set by the Build methods, with index 0 sorting first. All six
		/// kinds produced in this class appear here.
		/// </summary>
		private static readonly string[] KolejnoscRodzajow = { "FVAT", "RACH", "FV-ZKA", "FV-KKO", "KOR. FVAT", "PARAG" };

		private BaseClasses.Enums.DataRejestruVAT dataRejestru;

		public VatRecordComparer(BaseClasses.Enums.DataRejestruVAT dataRejestru)
		{
			this.dataRejestru = dataRejestru;
		}

		/// <summary>
		/// Example in issue-date mode: an FVAT and a PARAG issued on the same day pass the date
		/// check. Their kinds differ, so they get indices 0 and 5 and the FVAT sorts first. A mode
		/// other than DataWystawienia or DataSprzedazy skips the date step entirely.
		/// </summary>
		public int Compare(PozycjaRejestruVAT x, PozycjaRejestruVAT y)
		{
			if (this.dataRejestru == BaseClasses.Enums.DataRejestruVAT.DataWystawienia)
			{
				// Equal dates do not return 0. They fall through to the kind and number checks
				// below.
				if (x.Dane.DataWystawienia != y.Dane.DataWystawienia)
				{
					return DateTime.Compare(x.Dane.DataWystawienia, y.Dane.DataWystawienia);
				}
			}
			else if (this.dataRejestru == BaseClasses.Enums.DataRejestruVAT.DataSprzedazy && x.Dane.DataSprzedazy != y.Dane.DataSprzedazy)
			{
				return DateTime.Compare(x.Dane.DataSprzedazy, y.Dane.DataSprzedazy);
			}

			if (x.Dane.Rodzaj == y.Dane.Rodzaj)
			{
				int wynik;
				// The bool result of CompareRows tells whether the two numbers could be ordered
				// using their formats. When it is false, the document id decides, so two items of
				// the same kind return 0 only if their ids match too.
				if (NumberComparer.CompareRows(x.Dane.NumerDokumentu, y.Dane.NumerDokumentu, x.Dane.FormatNumeru, y.Dane.FormatNumeru, out wynik))
				{
					return wynik;
				}
				return x.Dane.IdDokumentu.CompareTo(y.Dane.IdDokumentu);
			}

			// kolejność rodzajów dokumentów: faktury, rachunki, zaliczkowe, końcowe, korekty, paragony
			int indeksX = Array.IndexOf(KolejnoscRodzajow, x.Dane.Rodzaj);
			int indeksY = Array.IndexOf(KolejnoscRodzajow, y.Dane.Rodzaj);
			// The kinds differ here, and the array holds distinct strings, so two found indices
			// are never equal and the result is never 0. A kind missing from the array gives -1
			// and falls back to comparing ids.
			if (indeksX >= 0 && indeksY >= 0)
			{
				return indeksX < indeksY ? -1 : 1;
			}
			return x.Dane.IdDokumentu.CompareTo(y.Dane.IdDokumentu);
		}
	}
	#endregion

	#region POLA I WŁAŚCIWOŚCI
	/// <summary>
	/// Cache of the sorted, renumbered union. It stays null until PozycjeRejestruVat is first read.
	/// </summary>
	private System.Collections.Generic.List<Projektowanie.Modele.PozycjaRejestruVAT> pozycjeRejestruVat;
	/// <summary>
	/// Per-kind caches, each null until its property is first read. Each is filled by one Build
	/// method and never rebuilt afterwards.
	/// </summary>
	private System.Collections.Generic.List<Projektowanie.Modele.PozycjaRejestruVAT> pozycjeFaktury;
	private System.Collections.Generic.List<Projektowanie.Modele.PozycjaRejestruVAT> pozycjeRachunki;
	private System.Collections.Generic.List<Projektowanie.Modele.PozycjaRejestruVAT> pozycjeKorekty;
	private System.Collections.Generic.List<Projektowanie.Modele.PozycjaRejestruVAT> pozycjeZaliczki;
	private System.Collections.Generic.List<Projektowanie.Modele.PozycjaRejestruVAT> pozycjeKoncowe;
	private System.Collections.Generic.List<Projektowanie.Modele.PozycjaRejestruVAT> pozycjeParagony;
	/// <summary>
	/// Filled in the constructor by loading each document by its id. The bill, correction, advance
	/// and final Build methods read only these lists and never look at the DataTables again.
	/// </summary>
	private System.Collections.Generic.List<DatabaseLibraries.DatabaseObjectProvider.FakturyZaliczkowe.CFakturaZaliczkowa> listaZaliczek;
	private System.Collections.Generic.List<DatabaseLibraries.DatabaseObjectProvider.FakturyZaliczkowe.CFakturaKoncowa> listaKoncowych;
	private System.Collections.Generic.List<DatabaseLibraries.DatabaseObjectProvider.Korekty.KorektaSprzedazy> listaKorekt;
	private System.Collections.Generic.List<DatabaseLibraries.DatabaseObjectProvider.Rachunki.Rachunek> listaRachunkow;
	/// <summary>
	/// Date-only bounds of the report period. They are set once in the constructor and exposed
	/// read-only.
	/// </summary>
	private DateTime dataOd;
	private DateTime dataDo;
	/// <summary>
	/// Holders for the invoice and receipt rows kept by the constructor's filters. They are always
	/// non-null after construction, though they may be empty.
	/// </summary>
	private System.Collections.Generic.List<WierszFaktury> wierszeFaktur;
	private System.Collections.Generic.List<WierszParagonu> wierszeParagonow;
	/// <summary>
	/// Orders keyed by guid. GetOrder fills the dictionary so that each guid is fetched with
	/// DajZamowienie only once per instance.
	/// </summary>
	private System.Collections.Generic.Dictionary<System.Guid, DatabaseLibraries.DatabaseObjectProvider.FakturyZaliczkowe.CZamowienie> zamowienia;
	#endregion

	#region KONSTRUKTOR
	/// <summary>
	/// Inicjalizuje rejestr sprzedaży VAT na podstawie dostarczonych danych
	/// </summary>
	/// <param name="faktury">Faktury VAT-owskie</param>
	/// <param name="rachunki">Rachunki</param>
	/// <param name="korekty">Korekty</param>
	/// <param name="zaliczki">Faktury zaliczkowe</param>
	/// <param name="koncowe">Faktury koncowe</param>
	/// <param name="paragony">Paragony kasowe</param>
	/// <param name="filtr">Filtr</param>
	public CRejestrSprzedazyVAT(DataTable faktury, DataTable rachunki, DataTable korekty, DataTable zaliczki, DataTable koncowe, DataTable paragony, CFiltrDokumentowSprzedazy filtr)
	{
		// Every document list and the order cache are created first. This lets the Build methods
		// enumerate them safely even when a filter flag is off or a table is null.
		this.listaZaliczek = new System.Collections.Generic.List<DatabaseLibraries.DatabaseObjectProvider.FakturyZaliczkowe.CFakturaZaliczkowa>();
		this.listaKoncowych = new System.Collections.Generic.List<DatabaseLibraries.DatabaseObjectProvider.FakturyZaliczkowe.CFakturaKoncowa>();
		this.listaKorekt = new System.Collections.Generic.List<DatabaseLibraries.DatabaseObjectProvider.Korekty.KorektaSprzedazy>();
		this.listaRachunkow = new System.Collections.Generic.List<DatabaseLibraries.DatabaseObjectProvider.Rachunki.Rachunek>();
		this.zamowienia = new System.Collections.Generic.Dictionary<System.Guid, DatabaseLibraries.DatabaseObjectProvider.FakturyZaliczkowe.CZamowienie>();

		#region INICJALIZACJA ZMIENNYCH KLASOWYCH + OPIS FILTRA
		// .Date drops the time of day. The rows passed in are not checked against these dates
		// here, so the DataTables must already be limited to the period. filtr must not be null,
		// because this is its first member access.
		this.SetDateFrom(filtr.DateFrom.Date);
		this.SetDateTo(filtr.DateTo.Date);

		// Only DataWystawienia gets the issue-date text. Any other mode value is described as the
		// sale date.
		this.DataOpis = filtr.DataRejestruVAT == BaseClasses.Enums.DataRejestruVAT.DataWystawienia ? "data wystawienia faktury" : "data sprzedaży towarów i usług";
		this.DataRejestruVAT = filtr.DataRejestruVAT;
		this.IDPodmiotu = filtr.PodmiotID;
		this.IDKontrahenta = filtr.KontrahentID;

		StringBuilder opisFiltra = new StringBuilder();
		// Each part of the description ends with a comma, except the retail-invoice part. A group
		// number above 0 adds the group name. A contractor id of 0 or more adds the contractor's
		// trimmed company name, and a negative id leaves that part out.
		opisFiltra.Append(filtr.KontrahentGrupa > 0 ? string.Format("Grupa klientów: {0},", KontrahenciHelper.NazwaGrupy(filtr.KontrahentGrupa)) : string.Empty);
		opisFiltra.Append(filtr.KontrahentID >= 0 ? string.Format("Kontrahent: {0},", KontrahenciHelper.Kontrahent(filtr.KontrahentID, false).NazwaFirmy.Trim()) : string.Empty);

		opisFiltra.Append(filtr.UwzglednijFaktury ? " faktury VAT," : string.Empty);
		opisFiltra.Append(filtr.UwzglednijRachunki ? " rachunki," : string.Empty);
		opisFiltra.Append(filtr.UwzglednijKorekty ? " korekty," : string.Empty);
		opisFiltra.Append(filtr.UwzglednijZaliczki ? " faktury zaliczkowe," : string.Empty);
		opisFiltra.Append(filtr.UwzglednijKoncowe ? " faktury koncowe," : string.Empty);
		opisFiltra.Append(filtr.UwzglednijParagony ? " paragony," : string.Empty);
		opisFiltra.Append(filtr.UwzglednijFakturyDetaliczne ? " faktury na ewidencji detalicznej" : string.Empty);

		this.Filtr = opisFiltra.ToString();
		#endregion

		#region PODZIAŁ FAKTUR
		// The list is always created, so BuildInvoiceItems gets an empty list when no branch below
		// runs. That happens when both invoice flags are off or the table is null or empty.
		this.SetInvoiceRows(new List<WierszFaktury>());
		// Both flags set: every row is kept, whether or not DataSprzedazyTo is filled.
		if (filtr.UwzglednijFaktury && filtr.UwzglednijFakturyDetaliczne && faktury != null && faktury.Rows.Count > 0)
		{
			foreach (DataRow row in faktury.Rows.OfType<DataRow>())
			{
				this.GetInvoiceRows().Add(this.CreateInvoiceRow(row));
			}
		}
		else if (filtr.UwzglednijFaktury && !filtr.UwzglednijFakturyDetaliczne && faktury != null && faktury.Rows.Count > 0)
		{
			// Only ordinary invoices are wanted, so only rows whose DataSprzedazyTo is null are
			// kept.
			foreach (DataRow row in faktury.Rows.OfType<DataRow>().Where(m => DataGettingHelper.IsNull(m["DataSprzedazyTo"])))
			{
				this.GetInvoiceRows().Add(this.CreateInvoiceRow(row));
			}
		}
		else if (!filtr.UwzglednijFaktury && filtr.UwzglednijFakturyDetaliczne && faktury != null && faktury.Rows.Count > 0)
		{
			// Only retail-register invoices are wanted, so only rows whose DataSprzedazyTo holds a
			// value are kept.
			foreach (DataRow row in faktury.Rows.OfType<DataRow>().Where(m => !DataGettingHelper.IsNull(m["DataSprzedazyTo"])))
			{
				this.GetInvoiceRows().Add(this.CreateInvoiceRow(row));
			}
		}
		#endregion

		#region POBRANIE RACHUNKÓW
		// Each row contributes only an id, and WczytajRachunek is called once per row. A table
		// that lists the same id twice therefore gives two list entries and two register items.
		if (filtr.UwzglednijRachunki && rachunki != null && rachunki.Rows.Count > 0)
		{
			foreach (var item in rachunki.Rows.OfType<DataRow>())
			{
				int id = DataGettingHelper.ToInt(item[CRejestrVAT.ID]);
				this.listaRachunkow.Add(DatabaseLibraries.DatabaseObjectProvider.Rachunki.Rachunek.WczytajRachunek(id));
			}
		}
		#endregion

		#region POBRANIE KOREKT
		if (filtr.UwzglednijKorekty && korekty != null && korekty.Rows.Count > 0)
		{
			foreach (var item in korekty.Rows.OfType<DataRow>())
			{
				// Corrections are identified by the KorektaSprzedazyID column, not by ID as bills
				// and advance and final invoices are.
				int id = DataGettingHelper.ToInt(item[CRejestrVAT.KorektaSprzedazyID]);
				this.listaKorekt.Add(DatabaseLibraries.DatabaseObjectProvider.Korekty.KorektaSprzedazy.WczytajKorekte(id));
			}
		}
		#endregion

		#region POBRANIE FAKTUR ZALICZKOWYCH
		if (filtr.UwzglednijZaliczki && zaliczki != null && zaliczki.Rows.Count > 0)
		{
			foreach (var item in zaliczki.Rows.OfType<DataRow>())
			{
				// Only the Dokument part of the loaded FakturaZaliczkowa is kept.
				// BuildAdvanceInvoiceItems reads the dates, buyer data and Licznik from it.
				FakturaZaliczkowa d = FakturaZaliczkowa.WczytajFakture(DataGettingHelper.ToInt(item[CRejestrVAT.ID]));
				this.listaZaliczek.Add(d.Dokument);
			}
		}
		#endregion

		#region POBRANI FAKTUR KOŃCOWYCH
		if (filtr.UwzglednijKoncowe && koncowe != null && koncowe.Rows.Count > 0)
		{
			foreach (var item in koncowe.Rows.OfType<DataRow>())
			{
				// As with advance invoices, only Dokument is kept. Its Licznik already holds the
				// totals, so BuildFinalInvoiceItems sums nothing itself.
				FakturaKoncowa d = FakturaKoncowa.WczytajFakture(DataGettingHelper.ToInt(item[CRejestrVAT.ID]));
				this.listaKoncowych.Add(d.Dokument);
			}
		}
		#endregion

		#region PODZIAŁ PARAGONÓW
		// Created even when receipts are excluded, so BuildReceiptItems always has a list to
		// group. Unlike invoices, receipts have no retail or ordinary split.
		this.SetReceiptRows(new List<WierszParagonu>());
		if (filtr.UwzglednijParagony && paragony != null && paragony.Rows.Count > 0)
		{
			foreach (DataRow row in paragony.Rows.OfType<DataRow>())
			{
				this.GetReceiptRows().Add(this.CreateReceiptRow(row));
			}
		}
		#endregion
	}
	#endregion

	#region ZWRACANE WŁAŚCIWOŚCI
	/// <summary>
	/// Początek zakresu dat na jaki wygenerowany jest raport
	/// </summary>
	public DateTime DateFrom
	{
		// Midnight of the filter's start date, as set by SetDateFrom in the constructor.
		get { return this.dataOd; }
	}
	private void SetDateFrom(DateTime value)
	{
		this.dataOd = value;
	}

	/// <summary>
	/// Koniec zakresu dat na jaki wygenerowany jest raport
	/// </summary>
	public DateTime DateTo
	{
		// Midnight of the filter's end date, not the end of that day, because the constructor
		// applies .Date.
		get { return this.dataDo; }
	}
	private void SetDateTo(DateTime value)
	{
		this.dataDo = value;
	}

	/// <summary>
	/// Określa czy rejestr VAT dotyczy dat sprzedaży czy wystawienia faktury
	/// </summary>
	public DataRejestruVAT DataRejestruVAT { get; set; }

	/// <summary>
	/// Opis określający czy rejestr VAT dotyczy dat sprzedaży czy wystawienia faktury
	/// </summary>
	public string DataOpis { get; set; }

	/// <summary>
	/// ID Podmiotu dla którego wydrukowany jest rejestr VAT
	/// </summary>
	public int IDPodmiotu { get; set; }

	/// <summary>
	/// ID Kontrahenta dla którego wydrukowany jest rejestr VAT
	/// </summary>
	public int IDKontrahenta { get; set; }

	/// <summary>
	/// Zawiera opis filtra
	/// </summary>
	public string Filtr { get; set; }

	/// <summary>
	/// Zawiera pozycje rejestru VAT
	/// </summary>
	public IEnumerable<Projektowanie.Modele.PozycjaRejestruVAT> PozycjeRejestruVat
	{
		get
		{
			// The first read calls all six per-kind getters through the variables below, so each
			// Build method runs once here. Later reads return the cached list unchanged.
			if (this.pozycjeRejestruVat == null)
			{
				var faktury = this.PozycjeRejestruVatFaktury as IEnumerable<Projektowanie.Modele.PozycjaRejestruVAT>;
				var rachunki = this.PozycjeRejestruVatRachunki as IEnumerable<Projektowanie.Modele.PozycjaRejestruVAT>;
				var korekty = this.PozycjeRejestruVatKorekty as IEnumerable<Projektowanie.Modele.PozycjaRejestruVAT>;
				var zaliczki = this.PozycjeRejestruVatZaliczki as IEnumerable<Projektowanie.Modele.PozycjaRejestruVAT>;
				var koncowe = this.PozycjeRejestruVatKoncowe as IEnumerable<Projektowanie.Modele.PozycjaRejestruVAT>;
				var paragony = this.PozycjeRejestruVatParagony as IEnumerable<Projektowanie.Modele.PozycjaRejestruVAT>;

				// Union drops items that are equal under the default equality comparer and keeps
				// the first-seen order. OrderBy is stable, so items the comparer ranks equal stay
				// in that order.
				this.pozycjeRejestruVat = faktury.Union(rachunki).Union(korekty).Union(zaliczki).Union(koncowe).Union(paragony).OrderBy(m => m, new VatRecordComparer(this.DataRejestruVAT)).ToList();
				// Replaces the per-kind numbers with 1..n in final order. These are the same
				// objects held by the per-kind lists, so those lists show the new numbers too once
				// this has run.
				for (int i = 0; i < this.pozycjeRejestruVat.Count; i++)
				{
					this.pozycjeRejestruVat[i].Dane.NrPozycji = i + 1;
				}
			}
			return this.pozycjeRejestruVat;
		}
	}

	/// <summary>
	/// Zawiera pozycje rejestru VAT dla faktur
	/// </summary>
	public System.Collections.Generic.List<Projektowanie.Modele.PozycjaRejestruVAT> PozycjeRejestruVatFaktury
	{
		get
		{
			// Built once from the invoice holders gathered in the constructor. Later reads return
			// the same list instance, so a caller that modifies it changes the cached data.
			if (this.pozycjeFaktury == null)
			{
				this.pozycjeFaktury = this.BuildInvoiceItems(this.GetInvoiceRows());
			}
			return this.pozycjeFaktury;
		}
	}

	/// <summary>
	/// Zawiera pozycje rejestru VAT dla rachunków [Rachunek]
	/// </summary>
	public System.Collections.Generic.List<Projektowanie.Modele.PozycjaRejestruVAT> PozycjeRejestruVatRachunki
	{
		get
		{
			// Built once from the bills loaded in the constructor. The list instance is shared
			// with every later reader.
			if (this.pozycjeRachunki == null)
			{
				this.pozycjeRachunki = this.BuildBillItems();
			}
			return this.pozycjeRachunki;
		}
	}

	/// <summary>
	/// Zawiera pozycje rejestru VAT dla paragonów
	/// </summary>
	public System.Collections.Generic.List<Projektowanie.Modele.PozycjaRejestruVAT> PozycjeRejestruVatParagony
	{
		get
		{
			// Built once from the receipt holders. An empty holder list gives an empty result, not
			// null.
			if (this.pozycjeParagony == null)
			{
				this.pozycjeParagony = this.BuildReceiptItems(this.GetReceiptRows());
			}
			return this.pozycjeParagony;
		}
	}

	/// <summary>
	/// Zawiera pozycje rejestru VAT dla korekt [KorektaSprzedazy]
	/// </summary>
	public System.Collections.Generic.List<Projektowanie.Modele.PozycjaRejestruVAT> PozycjeRejestruVatKorekty
	{
		get
		{
			// Built once from the corrections loaded in the constructor.
			if (this.pozycjeKorekty == null)
			{
				this.pozycjeKorekty = this.BuildCorrectionItems();
			}
			return this.pozycjeKorekty;
		}
	}

	/// <summary>
	/// Zawiera pozycje rejestru VAT dla faktur zaliczkowych [CFakturaZaliczkowa]
	/// </summary>
	public System.Collections.Generic.List<Projektowanie.Modele.PozycjaRejestruVAT> PozycjeRejestruVatZaliczki
	{
		get
		{
			// Built once from the advance invoices loaded in the constructor.
			if (this.pozycjeZaliczki == null)
			{
				this.pozycjeZaliczki = this.BuildAdvanceInvoiceItems();
			}
			return this.pozycjeZaliczki;
		}
	}

	/// <summary>
	/// Zawiera pozycje rejestru VAT dla faktur koncowych [CFakturaKoncowa]
	/// </summary>
	public System.Collections.Generic.List<Projektowanie.Modele.PozycjaRejestruVAT> PozycjeRejestruVatKoncowe
	{
		get
		{
			// Built once from the final invoices loaded in the constructor.
			if (this.pozycjeKoncowe == null)
			{
				this.pozycjeKoncowe = this.BuildFinalInvoiceItems();
			}
			return this.pozycjeKoncowe;
		}
	}
	#endregion

	#region PRYWATNE METODY WŁAŚCIWOŚCI
	private System.Collections.Generic.List<WierszFaktury> GetInvoiceRows()
	{
		return this.wierszeFaktur;
	}
	private void SetInvoiceRows(System.Collections.Generic.List<WierszFaktury> value)
	{
		this.wierszeFaktur = value;
	}
	private System.Collections.Generic.List<WierszParagonu> GetReceiptRows()
	{
		return this.wierszeParagonow;
	}
	private void SetReceiptRows(System.Collections.Generic.List<WierszParagonu> value)
	{
		this.wierszeParagonow = value;
	}
	/// <summary>
	/// Zwraca zamowienie na podstawie guid [CZamowienie]
	/// </summary>
	private DatabaseLibraries.DatabaseObjectProvider.FakturyZaliczkowe.CZamowienie GetOrder(System.Guid guid)
	{
		// On the first request for a guid, the order is fetched with DajZamowienie and stored.
		// Repeated requests return the stored object without fetching again.
		if (!this.zamowienia.ContainsKey(guid))
		{
			this.zamowienia.Add(guid, DatabaseLibraries.DatabaseObjectProvider.FakturyZaliczkowe.Zamowienie.DajZamowienie(guid));
		}
		return this.zamowienia[guid];
	}
	/// <summary>
	/// Zwraca wiersz faktury [CRejestrSprzedazyVAT.WierszFaktury] na podstawie przekazanego wiersza [DataRow]
	/// </summary>
	private CRejestrSprzedazyVAT.WierszFaktury CreateInvoiceRow(DataRow row)
	{
		// Copies one DataRow into a new holder, converting each column with the DataGettingHelper
		// method that matches the field's type. Invoices are identified by the DokumentId column.
		CRejestrSprzedazyVAT.WierszFaktury wierszFaktury = new CRejestrSprzedazyVAT.WierszFaktury();
		wierszFaktury.SetDocumentId(DataGettingHelper.ToInt(row[CRejestrVAT.DokumentId]));
		wierszFaktury.SetSourceId(DataGettingHelper.ToInt(row[CRejestrVAT.SprzedawcaID]));
		wierszFaktury.SetCustomerId(DataGettingHelper.ToInt(row[CRejestrVAT.KontrahentID]));
		wierszFaktury.SetDocumentNumber(DataGettingHelper.ToString(row[CRejestrVAT.NumerDokumentu]));
		wierszFaktury.SetNumberFormat(DataGettingHelper.ToString(row[CRejestrVAT.FormatNumeru]));
		wierszFaktury.SetIssueDate(DataGettingHelper.ToDateTime(row[CRejestrVAT.DataWystawienia]));
		wierszFaktury.SetSaleDate(DataGettingHelper.ToDateTime(row[CRejestrVAT.DataSprzedazy]));
		wierszFaktury.SetPaymentDueDate(DataGettingHelper.ToDateTime(row[CRejestrVAT.DataTerminZaplaty]));
		wierszFaktury.SetPaymentMethod(DataGettingHelper.ToString(row[CRejestrVAT.SposobZaplatyOpis]));
		wierszFaktury.SetVatAmount(DataGettingHelper.ToDecimal(row[CRejestrVAT.ZaplaconaKwota]));
		wierszFaktury.SetNetAmount(DataGettingHelper.ToDecimal(row[CRejestrVAT.ZaplaconaKwotaPLN]));
		wierszFaktury.SetHasDetails(DataGettingHelper.ToBool(row[CRejestrVAT.Anulowana]));
		wierszFaktury.SetExchangeRate(DataGettingHelper.ToDecimal(row[CRejestrVAT.WartoscPLN]));
		wierszFaktury.SetCurrencyCode(DataGettingHelper.ToString(row[CRejestrVAT.KontrahentNazwa]));
		wierszFaktury.SetCustomerName(DataGettingHelper.ToString(row[CRejestrVAT.JpkKodyGTU]));
		wierszFaktury.SetCustomerAddress(DataGettingHelper.ToString(row[CRejestrVAT.JpkKodyProcedur]));
		wierszFaktury.SetCustomerNip(DataGettingHelper.ToString(row[CRejestrVAT.JpkWspolnyTowar]));
		wierszFaktury.SetIsGross(DataGettingHelper.ToBool(row[CRejestrVAT.JpkJestPrzepisReveChrg]));

		// Doubles are read with 2 decimal places, except the factor, which uses 6. These are the
		// same 2 and 6 later given to LicznikCen.
		wierszFaktury.SetAmount(DataGettingHelper.ToDouble(row[CRejestrVAT.KursWalutyNumerator], 2));
		wierszFaktury.SetFactor(DataGettingHelper.ToDouble(row[CRejestrVAT.KursWalutyDenominator], 6));
		wierszFaktury.SetVatRateCode(DataGettingHelper.ToByte(row[CRejestrVAT.StatusDataSprzedazy]));
		wierszFaktury.SetPercentage(DataGettingHelper.ToDouble(row[CRejestrVAT.JpkKursWalutyNumerator], 2));
		// These two string reads pass string.Empty as an extra argument, which the other string
		// reads in this method do not.
		wierszFaktury.SetJpkGtuCode(DataGettingHelper.ToString(row[CRejestrVAT.KorektaNumerOryginalny], string.Empty));
		wierszFaktury.SetJpkProcedureCode(DataGettingHelper.ToString(row[CRejestrVAT.KorektaPowod], string.Empty));
		return wierszFaktury;
	}
	/// <summary>
	/// Zwraca wiersz pragonu [CRejestrSprzedazyVAT.WierszParagonu] na podstawie przekazanego wiersza [DataRow]
	/// </summary>
	private CRejestrSprzedazyVAT.WierszParagonu CreateReceiptRow(DataRow row)
	{
		// Receipts are identified by the ID column rather than DokumentId as invoices are. The
		// document number is read from KolektorParagonu.
		CRejestrSprzedazyVAT.WierszParagonu wierszParagonu = new CRejestrSprzedazyVAT.WierszParagonu();
		wierszParagonu.SetDocumentId(DataGettingHelper.ToInt(row[CRejestrVAT.ID]));
		wierszParagonu.SetSourceId(DataGettingHelper.ToInt(row[CRejestrVAT.SprzedawcaID]));
		wierszParagonu.SetDocumentNumber(DataGettingHelper.ToString(row[CRejestrVAT.KolektorParagonu]));
		wierszParagonu.SetNumberFormat(DataGettingHelper.ToString(row[CRejestrVAT.FormatNumeru]));
		wierszParagonu.SetIssueDate(DataGettingHelper.ToDateTime(row[CRejestrVAT.DataWystawienia]));
		wierszParagonu.SetSaleDate(DataGettingHelper.ToDateTime(row[CRejestrVAT.DataSprzedazy]));
		wierszParagonu.SetVatAmount(DataGettingHelper.ToDecimal(row[CRejestrVAT.ZaplaconaKwota]));
		wierszParagonu.SetNetAmount(DataGettingHelper.ToDecimal(row[CRejestrVAT.ZaplaconaKwotaPLN]));
		wierszParagonu.SetExchangeRate(DataGettingHelper.ToDecimal(row[CRejestrVAT.WartoscPLN]));
		wierszParagonu.SetCurrencyCode(DataGettingHelper.ToString(row[CRejestrVAT.NumerDokumentu]));
		wierszParagonu.SetPaymentMethod(DataGettingHelper.ToString(row[CRejestrVAT.SposobZaplatyOpis]));
		// Name and address are fixed to empty strings rather than read from the row.
		wierszParagonu.SetCustomerName(string.Empty);
		wierszParagonu.SetCustomerAddress(string.Empty);
		wierszParagonu.SetCustomerNip(DataGettingHelper.ToString(row[CRejestrVAT.JpkWspolnyTowar]));
		wierszParagonu.SetIsGross(DataGettingHelper.ToBool(row[CRejestrVAT.JpkJestPrzepisReveChrg]));

		// Same conversions and decimal places as in CreateInvoiceRow, so BuildReceiptItems can
		// feed LicznikCen the same way BuildInvoiceItems does.
		wierszParagonu.SetAmount(DataGettingHelper.ToDouble(row[CRejestrVAT.KursWalutyNumerator], 2));
		wierszParagonu.SetFactor(DataGettingHelper.ToDouble(row[CRejestrVAT.KursWalutyDenominator], 6));
		wierszParagonu.SetVatRateCode(DataGettingHelper.ToByte(row[CRejestrVAT.StatusDataSprzedazy]));
		wierszParagonu.SetPercentage(DataGettingHelper.ToDouble(row[CRejestrVAT.JpkKursWalutyNumerator], 2));
		wierszParagonu.SetJpkGtuCode(DataGettingHelper.ToString(row[CRejestrVAT.KorektaNumerOryginalny], string.Empty));
		wierszParagonu.SetJpkProcedureCode(DataGettingHelper.ToString(row[CRejestrVAT.KorektaPowod], string.Empty));
		return wierszParagonu;
	}

	/// <summary>
	/// Zwraca pozycje rejestru VAT dla faktur
	/// </summary>
	private System.Collections.Generic.List<Projektowanie.Modele.PozycjaRejestruVAT> BuildInvoiceItems(System.Collections.Generic.List<WierszFaktury> wiersze)
	{
		var pozycje = new System.Collections.Generic.List<Projektowanie.Modele.PozycjaRejestruVAT>();

		// Per-kind position numbers start at 1 in document-id order. PozycjeRejestruVat later
		// replaces them with the final order.
		int nr = 1;
		// Rows are grouped per document, and groups are taken in ascending id order, giving one
		// register item per id. Example: rows with ids 7, 3, 7 give two items, id 3 numbered 1 and
		// id 7 numbered 2, with both id-7 rows summed into one counter.
		foreach (var grupaWierszy in wiersze.GroupBy(m => m.GetDocumentId()).OrderBy(m => m.Key))
		{
			var data = grupaWierszy.First();
			var zaokraglaniePLN = data.GetIsGross();
			var sposobPrzeliczania = zaokraglaniePLN
				? SposobLiczenia.PoCenachBrutto
				: SposobLiczenia.PoCenachNetto;

			// A new LicznikCen for each document keeps one document's sums out of the next.
			LicznikCen licznik = new LicznikCen(2, 6, sposobPrzeliczania);
			// The exchange rate and currency come from the first row and are set before any row is
			// added.
			licznik.UstawKursWaluty(data.GetExchangeRate(), data.GetCurrencyCode());

			foreach (WierszFaktury wiersz in grupaWierszy)
			{
				// In gross mode the amount goes in the second slot with 0 as net. In net mode it
				// goes in the first slot with 0 as gross.
				if (zaokraglaniePLN)
				{
					licznik.DodajWierszDoSumy(0, wiersz.GetAmount(), wiersz.GetVatRateCode(), wiersz.GetFactor(), wiersz.GetPercentage());
				}
				else
				{
					licznik.DodajWierszDoSumy(wiersz.GetAmount(), 0, wiersz.GetVatRateCode(), wiersz.GetFactor(), wiersz.GetPercentage());
				}
			}
			// Called once, after every row of the document has been added and before any rate
			// summary below is read.
			licznik.ObliczStawkiVAT();

			PozycjaRejestruVAT pozycja = new PozycjaRejestruVAT();
			// Header fields all come from the first row of the group. Other rows of the same
			// document contribute only amounts.
			pozycja.Dane.NrPozycji = nr++;
			pozycja.Dane.IdDokumentu = data.GetDocumentId();
			pozycja.Dane.DataSprzedazy = data.GetSaleDate();
			pozycja.Dane.DataWystawienia = data.GetIssueDate();
			pozycja.Dane.TerminPlatnosci = data.GetPaymentDueDate();
			pozycja.Dane.FormaPlatnosci = data.GetPaymentMethod();
			pozycja.Dane.NumerDokumentu = data.GetDocumentNumber();
			pozycja.Dane.FormatNumeru = data.GetNumberFormat();
			pozycja.Dane.Rodzaj = "FVAT";
			pozycja.Dane.KontrahentID = data.GetCustomerId();
			pozycja.Dane.KontrahentNazwa = data.GetCustomerName();
			pozycja.Dane.KontrahentAdres = data.GetCustomerAddress();
			pozycja.Dane.KontrahentNIP = data.GetCustomerNip();
			pozycja.Dane.JPKKodyGTU = data.GetJpkGtuCode();
			pozycja.Dane.JPKKodyProcedur = data.GetJpkProcedureCode();

			// The numeric rates are read by percentage with DajOpisStawki, and the special rates
			// by StawkiVAT value with Stawka. Each summary is stored in the matching Wartosci
			// slot, so every item carries all thirteen slots, empty or not.
			var o0 = licznik.DajOpisStawki(0);      // 0%
			var o3 = licznik.DajOpisStawki(3);      // 3%
			var o5 = licznik.DajOpisStawki(5);      // 5%
			var o7 = licznik.DajOpisStawki(7);      // 7%
			var o8 = licznik.DajOpisStawki(8);      // 8%
			var o22 = licznik.DajOpisStawki(22);    // 22%
			var o23 = licznik.DajOpisStawki(23);    // 23%

			var oZW = licznik.Stawka(StawkiVAT.ZW);
			var oNP = licznik.Stawka(StawkiVAT.NP);
			var oOO = licznik.Stawka(StawkiVAT.OO);
			var oWDT = licznik.Stawka(StawkiVAT.WDT);
			var oEXPORT = licznik.Stawka(StawkiVAT.EXPORT);
			var oPUSTA = licznik.Stawka(StawkiVAT.PUSTA);

			pozycja.Wartosci.Stawka0.Ustaw(o0);
			pozycja.Wartosci.Stawka3.Ustaw(o3);
			pozycja.Wartosci.Stawka5.Ustaw(o5);
			pozycja.Wartosci.Stawka7.Ustaw(o7);
			pozycja.Wartosci.Stawka8.Ustaw(o8);
			pozycja.Wartosci.Stawka22.Ustaw(o22);
			pozycja.Wartosci.Stawka23.Ustaw(o23);
			pozycja.Wartosci.StawkaNP.Ustaw(oNP);
			pozycja.Wartosci.StawkaZW.Ustaw(oZW);
			pozycja.Wartosci.StawkaOO.Ustaw(oOO);
			pozycja.Wartosci.StawkaWDT.Ustaw(oWDT);
			pozycja.Wartosci.StawkaEXPORT.Ustaw(oEXPORT);
			pozycja.Wartosci.StawkaPUSTA.Ustaw(oPUSTA);
			pozycje.Add(pozycja);
		}
		return pozycje;
	}

	/// <summary>
	/// Zwraca pozycje rejestru VAT dla korekt [KorektaSprzedazy]
	/// </summary>
	private System.Collections.Generic.List<Projektowanie.Modele.PozycjaRejestruVAT> BuildCorrectionItems()
	{
		var pozycje = new System.Collections.Generic.List<Projektowanie.Modele.PozycjaRejestruVAT>();
		int nr = 1;
		// One item per loaded correction, in the order the rows came in the table. Corrections are
		// not sorted by id, unlike invoices and receipts.
		foreach (var korekta in this.listaKorekt)
		{
			// dodaj pozycję rejestru VAT
			PozycjaRejestruVAT pozycja = new PozycjaRejestruVAT();
			pozycja.Dane.NrPozycji = nr++;
			pozycja.Dane.IdDokumentu = korekta.Dokument.ID;
			pozycja.Dane.DataSprzedazy = korekta.Dokument.DataSprzedazy;
			pozycja.Dane.DataWystawienia = korekta.Dokument.DataWystawienia;
			pozycja.Dane.TerminPlatnosci = korekta.Dokument.DataTerminZaplaty;
			pozycja.Dane.FormaPlatnosci = korekta.Dokument.SposobZaplaty;
			pozycja.Dane.NumerDokumentu = korekta.Dokument.NrDokumentu;
			pozycja.Dane.FormatNumeru = korekta.Dokument.FormatNumeru;
			pozycja.Dane.Rodzaj = "KOR. FVAT";
			// Only correction items get the number of the corrected document.
			pozycja.Dane.NumerDokumentuKorygowanego = korekta.Dokument.OryginalNumer;
			pozycja.Dane.KontrahentID = korekta.Dokument.IDKontrahenta;
			pozycja.Dane.KontrahentNazwa = korekta.Dokument.NabywcaNazwa;
			pozycja.Dane.KontrahentAdres = korekta.Dokument.NabywcaAdres;
			pozycja.Dane.KontrahentNIP = korekta.Dokument.NabywcaNIP;
			pozycja.Dane.JPKKodyGTU = korekta.Dokument.JpkKodyGTU;
			pozycja.Dane.JPKKodyProcedur = korekta.Dokument.JpkKodyProcedur;

			// Only the Roznica value of each rate line is passed to StawkiVATHelper. The summaries
			// below are computed from those values alone.
			var stawki = korekta.Stawki.Pozycje.Select(m => m.Roznica).ToList();

			var o0 = DatabaseLibraries.DatabaseObjectProvider.Helpers.StawkiVATHelper.DajOpisStawki(stawki, 0); // 0%
			var o3 = DatabaseLibraries.DatabaseObjectProvider.Helpers.StawkiVATHelper.DajOpisStawki(stawki, 3); // 3%
			var o5 = DatabaseLibraries.DatabaseObjectProvider.Helpers.StawkiVATHelper.DajOpisStawki(stawki, 5); // 5%
			var o7 = DatabaseLibraries.DatabaseObjectProvider.Helpers.StawkiVATHelper.DajOpisStawki(stawki, 7); // 7%
			var o8 = DatabaseLibraries.DatabaseObjectProvider.Helpers.StawkiVATHelper.DajOpisStawki(stawki, 8); // 8%
			var o22 = DatabaseLibraries.DatabaseObjectProvider.Helpers.StawkiVATHelper.DajOpisStawki(stawki, 22); // 22%
			var o23 = DatabaseLibraries.DatabaseObjectProvider.Helpers.StawkiVATHelper.DajOpisStawki(stawki, 23); // 23%

			var oZW = DatabaseLibraries.DatabaseObjectProvider.Helpers.StawkiVATHelper.DajOpisStawki(stawki, StawkiVAT.ZW);
			var oNP = DatabaseLibraries.DatabaseObjectProvider.Helpers.StawkiVATHelper.DajOpisStawki(stawki, StawkiVAT.NP);
			var oOO = DatabaseLibraries.DatabaseObjectProvider.Helpers.StawkiVATHelper.DajOpisStawki(stawki, StawkiVAT.OO);
			var oWDT = DatabaseLibraries.DatabaseObjectProvider.Helpers.StawkiVATHelper.DajOpisStawki(stawki, StawkiVAT.WDT);
			var oEXPORT = DatabaseLibraries.DatabaseObjectProvider.Helpers.StawkiVATHelper.DajOpisStawki(stawki, StawkiVAT.EXPORT);
			var oPUSTA = DatabaseLibraries.DatabaseObjectProvider.Helpers.StawkiVATHelper.DajOpisStawki(stawki, StawkiVAT.PUSTA);

			// Unlike the other kinds, the net, VAT and gross PLN amounts are passed as three
			// separate values rather than as a whole summary object.
			pozycja.Wartosci.Stawka0.Ustaw(o0.KwotaNettoPLN, o0.KwotaVATPLN, o0.KwotaBruttoPLN);
			pozycja.Wartosci.Stawka3.Ustaw(o3.KwotaNettoPLN, o3.KwotaVATPLN, o3.KwotaBruttoPLN);
			pozycja.Wartosci.Stawka5.Ustaw(o5.KwotaNettoPLN, o5.KwotaVATPLN, o5.KwotaBruttoPLN);
			pozycja.Wartosci.Stawka7.Ustaw(o7.KwotaNettoPLN, o7.KwotaVATPLN, o7.KwotaBruttoPLN);
			pozycja.Wartosci.Stawka8.Ustaw(o8.KwotaNettoPLN, o8.KwotaVATPLN, o8.KwotaBruttoPLN);
			pozycja.Wartosci.Stawka22.Ustaw(o22.KwotaNettoPLN, o22.KwotaVATPLN, o22.KwotaBruttoPLN);
			pozycja.Wartosci.Stawka23.Ustaw(o23.KwotaNettoPLN, o23.KwotaVATPLN, o23.KwotaBruttoPLN);
			pozycja.Wartosci.StawkaNP.Ustaw(oNP.KwotaNettoPLN, oNP.KwotaVATPLN, oNP.KwotaBruttoPLN);
			pozycja.Wartosci.StawkaZW.Ustaw(oZW.KwotaNettoPLN, oZW.KwotaVATPLN, oZW.KwotaBruttoPLN);
			pozycja.Wartosci.StawkaOO.Ustaw(oOO.KwotaNettoPLN, oOO.KwotaVATPLN, oOO.KwotaBruttoPLN);
			pozycja.Wartosci.StawkaWDT.Ustaw(oWDT.KwotaNettoPLN, oWDT.KwotaVATPLN, oWDT.KwotaBruttoPLN);
			pozycja.Wartosci.StawkaEXPORT.Ustaw(oEXPORT.KwotaNettoPLN, oEXPORT.KwotaVATPLN, oEXPORT.KwotaBruttoPLN);
			pozycja.Wartosci.StawkaPUSTA.Ustaw(oPUSTA.KwotaNettoPLN, oPUSTA.KwotaVATPLN, oPUSTA.KwotaBruttoPLN);

			pozycje.Add(pozycja);
		}
		return pozycje;
	}

	/// <summary>
	/// Zwraca pozycje rejestru VAT dla paragonów
	/// </summary>
	private System.Collections.Generic.List<Projektowanie.Modele.PozycjaRejestruVAT> BuildReceiptItems(System.Collections.Generic.List<WierszParagonu> wiersze)
	{
		var pozycje = new System.Collections.Generic.List<Projektowanie.Modele.PozycjaRejestruVAT>();

		int nr = 1;
		// Grouping and ordering work exactly as in BuildInvoiceItems: one item per receipt id, in
		// ascending id order.
		foreach (var grupaWierszy in wiersze.GroupBy(m => m.GetDocumentId()).OrderBy(m => m.Key))
		{
			var data = grupaWierszy.First();
			var zaokraglaniePLN = data.GetIsGross();
			var sposobPrzeliczania = zaokraglaniePLN
				? SposobLiczenia.PoCenachBrutto
				: SposobLiczenia.PoCenachNetto;

			// A new counter for each receipt. Gross or net mode is decided by the first row's
			// isGross flag.
			LicznikCen licznik = new LicznikCen(2, 6, sposobPrzeliczania);
			licznik.UstawKursWaluty(data.GetExchangeRate(), data.GetCurrencyCode());

			foreach (WierszParagonu wiersz in grupaWierszy)
			{
				if (zaokraglaniePLN)
				{
					licznik.DodajWierszDoSumy(0, wiersz.GetAmount(), wiersz.GetVatRateCode(), wiersz.GetFactor(), wiersz.GetPercentage());
				}
				else
				{
					licznik.DodajWierszDoSumy(wiersz.GetAmount(), 0, wiersz.GetVatRateCode(), wiersz.GetFactor(), wiersz.GetPercentage());
				}
			}
			// Called once, after all rows of the receipt have been added and before the summaries
			// are read.
			licznik.ObliczStawkiVAT();

			PozycjaRejestruVAT pozycja = new PozycjaRejestruVAT();
			pozycja.Dane.NrPozycji = nr++;
			pozycja.Dane.IdDokumentu = data.GetDocumentId();
			pozycja.Dane.DataSprzedazy = data.GetSaleDate();
			pozycja.Dane.DataWystawienia = data.GetIssueDate();
			// Receipt holders have no due date, so the issue date is also stored as the payment
			// term.
			pozycja.Dane.TerminPlatnosci = data.GetIssueDate();
			pozycja.Dane.FormaPlatnosci = data.GetPaymentMethod();
			pozycja.Dane.NumerDokumentu = data.GetDocumentNumber();
			pozycja.Dane.FormatNumeru = data.GetNumberFormat();
			pozycja.Dane.Rodzaj = "PARAG";
			// Every receipt item has a null contractor id, unlike the other kinds, which copy one
			// from the document.
			pozycja.Dane.KontrahentID = null;
			pozycja.Dane.KontrahentNazwa = data.GetCustomerName();
			pozycja.Dane.KontrahentAdres = data.GetCustomerAddress();
			pozycja.Dane.KontrahentNIP = data.GetCustomerNip();
			pozycja.Dane.JPKKodyGTU = data.GetJpkGtuCode();
			pozycja.Dane.JPKKodyProcedur = data.GetJpkProcedureCode();

			var o0 = licznik.DajOpisStawki(0);      // 0%
			var o3 = licznik.DajOpisStawki(3);      // 3%
			var o5 = licznik.DajOpisStawki(5);      // 5%
			var o7 = licznik.DajOpisStawki(7);      // 7%
			var o8 = licznik.DajOpisStawki(8);      // 8%
			var o22 = licznik.DajOpisStawki(22);    // 22%
			var o23 = licznik.DajOpisStawki(23);    // 23%

			var oZW = licznik.Stawka(StawkiVAT.ZW);
			var oNP = licznik.Stawka(StawkiVAT.NP);
			var oOO = licznik.Stawka(StawkiVAT.OO);
			var oWDT = licznik.Stawka(StawkiVAT.WDT);
			var oEXPORT = licznik.Stawka(StawkiVAT.EXPORT);
			var oPUSTA = licznik.Stawka(StawkiVAT.PUSTA);

			pozycja.Wartosci.Stawka0.Ustaw(o0);
			pozycja.Wartosci.Stawka3.Ustaw(o3);
			pozycja.Wartosci.Stawka5.Ustaw(o5);
			pozycja.Wartosci.Stawka7.Ustaw(o7);
			pozycja.Wartosci.Stawka8.Ustaw(o8);
			pozycja.Wartosci.Stawka22.Ustaw(o22);
			pozycja.Wartosci.Stawka23.Ustaw(o23);
			pozycja.Wartosci.StawkaNP.Ustaw(oNP);
			pozycja.Wartosci.StawkaZW.Ustaw(oZW);
			pozycja.Wartosci.StawkaOO.Ustaw(oOO);
			pozycja.Wartosci.StawkaWDT.Ustaw(oWDT);
			pozycja.Wartosci.StawkaEXPORT.Ustaw(oEXPORT);
			pozycja.Wartosci.StawkaPUSTA.Ustaw(oPUSTA);
			pozycje.Add(pozycja);
		}
		return pozycje;
	}

	/// <summary>
	/// Zwraca pozycje rejestru VAT dla rachunków [Rachunek]
	/// </summary>
	private System.Collections.Generic.List<Projektowanie.Modele.PozycjaRejestruVAT> BuildBillItems()
	{
		var pozycje = new System.Collections.Generic.List<Projektowanie.Modele.PozycjaRejestruVAT>();

		int nr = 1;
		// Each loaded bill already has its own Licznik with computed totals, so nothing is summed
		// here. Items follow the order of the bill table.
		foreach (var faktura in this.listaRachunkow)
		{
			// dodaj pozycję rejestru VAT
			PozycjaRejestruVAT pozycja = new PozycjaRejestruVAT();
			pozycja.Dane.NrPozycji = nr++;
			pozycja.Dane.IdDokumentu = faktura.Dokument.ID;
			pozycja.Dane.DataSprzedazy = faktura.Dokument.DataSprzedazy;
			pozycja.Dane.DataWystawienia = faktura.Dokument.DataWystawienia;
			pozycja.Dane.TerminPlatnosci = faktura.Dokument.DataTerminZaplaty;
			pozycja.Dane.FormaPlatnosci = faktura.Dokument.SposobZaplaty;
			pozycja.Dane.NumerDokumentu = faktura.Dokument.NrDokumentu;
			pozycja.Dane.FormatNumeru = faktura.Dokument.FormatNumeru;
			// This kind name must stay as listed in VatRecordComparer.KolejnoscRodzajow, or bills
			// lose their rank and are ordered by id against other kinds.
			pozycja.Dane.Rodzaj = "RACH";
			pozycja.Dane.KontrahentID = faktura.Dokument.IDKontrahenta;
			pozycja.Dane.KontrahentNazwa = faktura.Dokument.NabywcaNazwa;
			pozycja.Dane.KontrahentAdres = faktura.Dokument.NabywcaAdres;
			pozycja.Dane.KontrahentNIP = faktura.Dokument.NabywcaNIP;
			pozycja.Dane.JPKKodyGTU = faktura.Dokument.JpkKodyGTU;
			pozycja.Dane.JPKKodyProcedur = faktura.Dokument.JpkKodyProcedur;

			// The same thirteen rate summaries as for invoices, read from the bill's own counter.
			var o0 = faktura.Licznik.DajOpisStawki(0);      // 0%
			var o3 = faktura.Licznik.DajOpisStawki(3);      // 3%
			var o5 = faktura.Licznik.DajOpisStawki(5);      // 5%
			var o7 = faktura.Licznik.DajOpisStawki(7);      // 7%
			var o8 = faktura.Licznik.DajOpisStawki(8);      // 8%
			var o22 = faktura.Licznik.DajOpisStawki(22);    // 22%
			var o23 = faktura.Licznik.DajOpisStawki(23);    // 23%

			var oZW = faktura.Licznik.Stawka(StawkiVAT.ZW);
			var oNP = faktura.Licznik.Stawka(StawkiVAT.NP);
			var oOO = faktura.Licznik.Stawka(StawkiVAT.OO);
			var oWDT = faktura.Licznik.Stawka(StawkiVAT.WDT);
			var oEXPORT = faktura.Licznik.Stawka(StawkiVAT.EXPORT);
			var oPUSTA = faktura.Licznik.Stawka(StawkiVAT.PUSTA);

			pozycja.Wartosci.Stawka0.Ustaw(o0);
			pozycja.Wartosci.Stawka3.Ustaw(o3);
			pozycja.Wartosci.Stawka5.Ustaw(o5);
			pozycja.Wartosci.Stawka7.Ustaw(o7);
			pozycja.Wartosci.Stawka8.Ustaw(o8);
			pozycja.Wartosci.Stawka22.Ustaw(o22);
			pozycja.Wartosci.Stawka23.Ustaw(o23);
			pozycja.Wartosci.StawkaNP.Ustaw(oNP);
			pozycja.Wartosci.StawkaZW.Ustaw(oZW);
			pozycja.Wartosci.StawkaOO.Ustaw(oOO);
			pozycja.Wartosci.StawkaWDT.Ustaw(oWDT);
			pozycja.Wartosci.StawkaEXPORT.Ustaw(oEXPORT);
			pozycja.Wartosci.StawkaPUSTA.Ustaw(oPUSTA);
			pozycje.Add(pozycja);
		}
		return pozycje;
	}

	/// <summary>
	/// Zwraca pozycje rejestru VAT dla faktur zaliczkowych [CFakturaZaliczkowa]
	/// </summary>
	private System.Collections.Generic.List<Projektowanie.Modele.PozycjaRejestruVAT> BuildAdvanceInvoiceItems()
	{
		var pozycje = new System.Collections.Generic.List<Projektowanie.Modele.PozycjaRejestruVAT>();

		int nr = 1;
		// One item per loaded advance invoice, in table order. The totals come from each
		// document's own Licznik.
		foreach (var faktura in this.listaZaliczek)
		{
			// dodaj pozycję rejestru VAT
			PozycjaRejestruVAT pozycja = new PozycjaRejestruVAT();
			pozycja.Dane.NrPozycji = nr++;
			pozycja.Dane.IdDokumentu = faktura.ID;
			// The sale date is DataZaliczki, so in sale-date mode advance invoices are sorted by
			// that date.
			pozycja.Dane.DataSprzedazy = faktura.DataZaliczki;
			pozycja.Dane.DataWystawienia = faktura.DataWystawienia;
			pozycja.Dane.TerminPlatnosci = faktura.DataTerminZaplaty;
			pozycja.Dane.FormaPlatnosci = faktura.SposobZaplaty;
			pozycja.Dane.NumerDokumentu = faktura.NrDokumentu;
			pozycja.Dane.FormatNumeru = faktura.FormatNumeru;
			pozycja.Dane.Rodzaj = "FV-ZKA";
			pozycja.Dane.KontrahentID = faktura.IDKontrahenta;
			pozycja.Dane.KontrahentNazwa = faktura.NabywcaNazwa;
			pozycja.Dane.KontrahentAdres = faktura.NabywcaAdres;
			pozycja.Dane.KontrahentNIP = faktura.NabywcaNIP;
			pozycja.Dane.JPKKodyGTU = faktura.JpkKodyGTU;
			pozycja.Dane.JPKKodyProcedur = faktura.JpkKodyProcedur;

			// Rate summaries are read from the advance invoice's counter in the same way as for
			// bills.
			var o0 = faktura.Licznik.DajOpisStawki(0);      // 0%
			var o3 = faktura.Licznik.DajOpisStawki(3);      // 3%
			var o5 = faktura.Licznik.DajOpisStawki(5);      // 5%
			var o7 = faktura.Licznik.DajOpisStawki(7);      // 7%
			var o8 = faktura.Licznik.DajOpisStawki(8);      // 8%
			var o22 = faktura.Licznik.DajOpisStawki(22);    // 22%
			var o23 = faktura.Licznik.DajOpisStawki(23);    // 23%

			var oZW = faktura.Licznik.Stawka(StawkiVAT.ZW);
			var oNP = faktura.Licznik.Stawka(StawkiVAT.NP);
			var oOO = faktura.Licznik.Stawka(StawkiVAT.OO);
			var oWDT = faktura.Licznik.Stawka(StawkiVAT.WDT);
			var oEXPORT = faktura.Licznik.Stawka(StawkiVAT.EXPORT);
			var oPUSTA = faktura.Licznik.Stawka(StawkiVAT.PUSTA);

			pozycja.Wartosci.Stawka0.Ustaw(o0);
			pozycja.Wartosci.Stawka3.Ustaw(o3);
			pozycja.Wartosci.Stawka5.Ustaw(o5);
			pozycja.Wartosci.Stawka7.Ustaw(o7);
			pozycja.Wartosci.Stawka8.Ustaw(o8);
			pozycja.Wartosci.Stawka22.Ustaw(o22);
			pozycja.Wartosci.Stawka23.Ustaw(o23);
			pozycja.Wartosci.StawkaNP.Ustaw(oNP);
			pozycja.Wartosci.StawkaZW.Ustaw(oZW);
			pozycja.Wartosci.StawkaOO.Ustaw(oOO);
			pozycja.Wartosci.StawkaWDT.Ustaw(oWDT);
			pozycja.Wartosci.StawkaEXPORT.Ustaw(oEXPORT);
			pozycja.Wartosci.StawkaPUSTA.Ustaw(oPUSTA);
			pozycje.Add(pozycja);
		}
		return pozycje;
	}

	/// <summary>
	/// Zwraca pozycje rejestru VAT dla faktur koncowych [CFakturaKoncowa]
	/// </summary>
	private System.Collections.Generic.List<Projektowanie.Modele.PozycjaRejestruVAT> BuildFinalInvoiceItems()
	{
		var pozycje = new System.Collections.Generic.List<Projektowanie.Modele.PozycjaRejestruVAT>();

		int nr = 1;
		// The same mapping as for advance invoices, except that the sale date comes from
		// DataSprzedazy and Rodzaj is FV-KKO.
		foreach (var faktura in this.listaKoncowych)
		{
			// dodaj pozycję rejestru VAT
			PozycjaRejestruVAT pozycja = new PozycjaRejestruVAT();
			pozycja.Dane.NrPozycji = nr++;
			pozycja.Dane.IdDokumentu = faktura.ID;
			pozycja.Dane.DataSprzedazy = faktura.DataSprzedazy;
			pozycja.Dane.DataWystawienia = faktura.DataWystawienia;
			pozycja.Dane.TerminPlatnosci = faktura.DataTerminZaplaty;
			pozycja.Dane.FormaPlatnosci = faktura.SposobZaplaty;
			pozycja.Dane.NumerDokumentu = faktura.NrDokumentu;
			pozycja.Dane.FormatNumeru = faktura.FormatNumeru;
			pozycja.Dane.Rodzaj = "FV-KKO";
			pozycja.Dane.KontrahentID = faktura.IDKontrahenta;
			pozycja.Dane.KontrahentNazwa = faktura.NabywcaNazwa;
			pozycja.Dane.KontrahentAdres = faktura.NabywcaAdres;
			pozycja.Dane.KontrahentNIP = faktura.NabywcaNIP;
			pozycja.Dane.JPKKodyGTU = faktura.JpkKodyGTU;
			pozycja.Dane.JPKKodyProcedur = faktura.JpkKodyProcedur;

			// Rate summaries are read from the final invoice's own counter. PozycjeRejestruVat
			// later places these items after advance invoices on equal dates.
			var o0 = faktura.Licznik.DajOpisStawki(0);      // 0%
			var o3 = faktura.Licznik.DajOpisStawki(3);      // 3%
			var o5 = faktura.Licznik.DajOpisStawki(5);      // 5%
			var o7 = faktura.Licznik.DajOpisStawki(7);      // 7%
			var o8 = faktura.Licznik.DajOpisStawki(8);      // 8%
			var o22 = faktura.Licznik.DajOpisStawki(22);    // 22%
			var o23 = faktura.Licznik.DajOpisStawki(23);    // 23%

			var oZW = faktura.Licznik.Stawka(StawkiVAT.ZW);
			var oNP = faktura.Licznik.Stawka(StawkiVAT.NP);
			var oOO = faktura.Licznik.Stawka(StawkiVAT.OO);
			var oWDT = faktura.Licznik.Stawka(StawkiVAT.WDT);
			var oEXPORT = faktura.Licznik.Stawka(StawkiVAT.EXPORT);
			var oPUSTA = faktura.Licznik.Stawka(StawkiVAT.PUSTA);

			pozycja.Wartosci.Stawka0.Ustaw(o0);
			pozycja.Wartosci.Stawka3.Ustaw(o3);
			pozycja.Wartosci.Stawka5.Ustaw(o5);
			pozycja.Wartosci.Stawka7.Ustaw(o7);
			pozycja.Wartosci.Stawka8.Ustaw(o8);
			pozycja.Wartosci.Stawka22.Ustaw(o22);
			pozycja.Wartosci.Stawka23.Ustaw(o23);
			pozycja.Wartosci.StawkaNP.Ustaw(oNP);
			pozycja.Wartosci.StawkaZW.Ustaw(oZW);
			pozycja.Wartosci.StawkaOO.Ustaw(oOO);
			pozycja.Wartosci.StawkaWDT.Ustaw(oWDT);
			pozycja.Wartosci.StawkaEXPORT.Ustaw(oEXPORT);
			pozycja.Wartosci.StawkaPUSTA.Ustaw(oPUSTA);
			pozycje.Add(pozycja);
		}
		return pozycje;
	}
	#endregion
}
}
