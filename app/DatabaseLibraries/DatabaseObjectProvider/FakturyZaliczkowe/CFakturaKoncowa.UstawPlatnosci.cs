/*
 * Models an invoice that settles an order against the advance invoices already issued for it. It
 * also moves the invoice between its object form and a database row.
 * WczytajZamowienieIFakturyZaliczkowe loads state in a fixed order: the order, then the order's
 * currency and positions, then the advance invoices sorted by NrKolejny, then the advance
 * payments. WyliczStawki then takes each VAT rate of the order, subtracts the advance payments
 * booked at that rate, and puts the remainder into Licznik and the invoice totals. The lists
 * FakturyZaliczkowe and PlatnosciZaliczkowe and the ZamowienieDoKoncowej object are shared state
 * that these methods fill in one after another.
 */
namespace DatabaseLibraries.DatabaseObjectProvider.FakturyZaliczkowe
{
	using System;
	using System.Data;
	using System.Linq;
	using System.Collections.Generic;
	using BaseClasses;
	using BaseClasses.Models;
	using BaseClasses.Helpers;
	using BaseClasses.Interfaces.Entities;
	using BaseClasses.PriceComputator;
	using BaseClasses.Enums;
	using DatabaseLibraries.DatabaseObjectProvider.Helpers;
	using BaseClasses.Interfaces.Functional;
	using DatabaseLibraries.DatabaseObjectProvider.Korekty;

	/// <summary>
	/// CFakturaKoncowa - Faktura koncowa rozliczajaca faktury zaliczkowe zamowienia
	/// </summary>
	public class CFakturaKoncowa : DokumentKupnaSprzedazyBase, IDokumentOznaczenia, IDokumentWartosci, ISposobLiczenia,
		IDokumentKupnaSprzedazy, IDokumentNumerowany, IIdentifiableDocument, IAuditableDocument,
		IOznaczeniaJPK, IDokumentProceduraOSS, IDokumentKontoNowe, IDokumentSprzedazyDoKSeF, IDokumentZaplata, IDokumentZwolnienie,
		IdentifiableEntity, IDokument, IDokumentNabywca, IDokumentOdbiorca, IDokumentSprzedawca, ISplitPayment
	{
	/// <summary>
	/// Creates empty advance-invoice and payment lists so that later Clear and Add calls never meet
	/// null. It also creates a blank ZamowienieDoKoncowej, which CopyDataFromOriginalZamowienie
	/// later replaces.
	/// </summary>
	public CFakturaKoncowa()
		{
		RodzajDokumentu = BaseClasses.Enums.RodzajDokumentu.FakturaKoncowa;
		RodzajDokumentuSkrot = "F.KON";
		SetFakturyZaliczkowe(new List<CFakturaZaliczkowa>());
		SetPlatnosciZaliczkowe(new List<CPlatnoscZaliczkowa>());
		ZamowienieDoKoncowej = new CZamowienieDoZalKon();
		}

		public System.DateTime DataTerminZaplaty { get; set; }
		public bool DataWystawieniaJakDataSprzedazy { get; set; }
		public Guid GuidZamowienia { get; set; }
		public int? IDAutoKP { get; set; }
		/// <summary>
		/// Created lazily with two decimal places in gross mode; the same instance is then reused,
		/// so WyliczStawki calls Wyzeruj on it before refilling it.
		/// </summary>
		public LicznikCen Licznik => licznik ?? (licznik = new LicznikCen(2, CCommonSettings.MiejscPoPrzecinkuIlosc, SposobLiczenia.Brutto));

		private LicznikCen licznik;

		/// <summary>
		/// Informuje czy do faktury koncowej dodano jakas korekte
		/// </summary>
		public bool MaKorekte { get; set; }

		/// <summary>
		/// Only moved to and from the row in ReadRow and WriteRow; no method here recomputes it.
		/// </summary>
		public decimal PozostaloDoZaplaty { get; set; }

		/// <summary>
		/// Stan zaplaty faktury
		/// </summary>
		public int StanZaplaty { get; set; }

		/// <summary>
		/// Przechowuje ID szablonu (wersji wydruku wylistami) - jesli 0 = oryginalna wersja
		/// </summary>
		public int SzablonID { get; set; }

		/// <summary>
		/// Informacja czy dokument jest usuniety
		/// </summary>
		public bool Usuniety { get; set; }

		/// <summary>
		/// Wartosc brutto faktury
		/// </summary>
		public decimal WartoscBrutto { get; set; }

		/// <summary>
		///  Wartosc netto faktury
		/// </summary>
		public decimal WartoscNetto { get; set; }

		public string JpkKodyGTU { get; set; }

		public string JpkKodyProcedur { get; set; }

		public bool ProceduraOSS { get; set; }

		public bool LiczOdCenBrutto { get; set; }

		/// <summary>
		/// Decides the direction of the currency copy in CopyDataFromOriginalZamowienie: when true,
		/// the stored ZamowienieWalutaSymbol and ZamowienieWalutaKurs override the loaded order's
		/// values.
		/// </summary>
		public bool ZamowienieMaOsobnyKurs { get; set; }

		public string ZamowienieWalutaSymbol { get; set; }

		public decimal ZamowienieWalutaKurs { get; set; }
		public string ZwolnienieTytul { get; set; }
		public int ZwolnieniePodstawa { get; set; }

		public string MapowaniaTransakcjiKSeF { get; set; }
		public string Oznaczenie { get; set; }
		public CZamowienie Zamowienie { get; set; }
		/// <summary>
		/// Holds the order positions and rate totals that WyliczStawki reads; it is rebuilt on
		/// every CopyDataFromOriginalZamowienie call.
		/// </summary>
		public CZamowienieDoZalKon ZamowienieDoKoncowej { get; set; }
		
		/// <summary>
		/// The private setter keeps the same list instance: WczytajFakturyZaliczkowe clears and
		/// refills it rather than assigning a new one.
		/// </summary>
		public List<CFakturaZaliczkowa> FakturyZaliczkowe { get; private set; }

		private void SetFakturyZaliczkowe(List<CFakturaZaliczkowa> value)
		{
			this.FakturyZaliczkowe = value;
		}
		
		/// <summary>
		/// Filled either from stored rows or from the last advance invoice, by
		/// WczytajPlatnosciZaliczkowe; WyliczStawki groups it by StawkaVAT.
		/// </summary>
		public List<CPlatnoscZaliczkowa> PlatnosciZaliczkowe { get; private set; }

		private void SetPlatnosciZaliczkowe(List<CPlatnoscZaliczkowa> value)
		{
			this.PlatnosciZaliczkowe = value;
		}

		/// <summary>
		/// Przetworzenie rekordu na obiekt FakturaKoncowa
		/// </summary>
		/// <param name="row">Rekord (DataRow)</param>
		/// <returns>Zwraca obiekt FakturaKoncowa</returns>
		public static CFakturaKoncowa ReadRow(DataRow row)
		{
			// Any conversion failure while reading a column is rethrown as a
			// RowConversionException that carries the row, so the caller sees which record failed.
			try
			{
				CFakturaKoncowa value = new CFakturaKoncowa();
			value.ID = row["ID"].ToInt();
			value.Guid = row["Guid"].ToGuid();
			value.GuidZamowienia = row["GuidZamowienia"].ToGuid();
			value.NrDokumentu = DataGettingHelper.ToString(row["NrDokumentu"]);
			value.FormatNumeru = DataGettingHelper.ToString(row["FormatNumeru"]);
			value.IDPodmiotu = row["IDPodmiotu"].ToInt();
			value.IDKontrahenta = row["IDKontrahenta"].ToInt();
			value.IDOdbiorcy = row["IDOdbiorcy"].ToNullableInt();
			value.IDKasy = row["IDKasy"].ToInt();
			value.IDFlagi = row["IDFlagi"].ToNullableInt();
			value.NrOstatniGMR = row["NrOstatniGMR"].ToLong();
			value.MiejsceWystawienia = DataGettingHelper.ToString(row["MiejsceWystawienia"]);
			value.DataWystawienia = row["DataWystawienia"].ToDateTime();
			value.DataSprzedazy = row["DataSprzedazy"].ToDateTime();
			value.DataTerminZaplaty = row["DataTerminZaplaty"].ToDateTime();
			value.DataWystawieniaJakDataSprzedazy = row["DataWystawieniaJakDataSprzedazy"].ToBool();
			value.SposobZaplaty = DataGettingHelper.ToString(row["SposobZaplaty"]);
			value.NazwaBanku = DataGettingHelper.ToString(row["NazwaBanku"]);
			value.NumerKonta = DataGettingHelper.ToString(row["NumerKonta"]);
			value.WartoscNetto = row["WartoscNetto"].ToDecimal();
			value.WartoscBrutto = row["WartoscBrutto"].ToDecimal();
			value.WartoscZaplacona = row["WartoscZaplacona"].ToDecimal();
			value.PozostaloDoZaplaty = row["PozostaloDoZaplaty"].ToDecimal();
			value.IDAutoKP = row["IDAutoKP"].ToNullableInt();
			value.DokumentWystawil = DataGettingHelper.ToString(row["DokumentWystawil"]);
			value.DokumentOdebral = DataGettingHelper.ToString(row["DokumentOdebral"]);
			value.DokumentWydrukowany = row["DokumentWydrukowany"].ToBool();
			value.DokumentZamkniety = row["DokumentZamkniety"].ToBool();
			value.DokumentZaplacony = row["DokumentZaplacony"].ToBool();
			value.MaKorekte = row["MaKorekte"].ToBool();
			value.DokumentWyslanyMailem = row["DokumentWyslanyMailem"].ToBool();
			// These columns are read with an explicit false default, unlike the plain ToBool calls
			// above.
			value.DokumentWyslanyPoczta = row["DokumentWyslanyPoczta"].ToBool(false);
			value.Usuniety = row["Usuniety"].ToBool();
			value.Informacje = DataGettingHelper.ToString(row["Informacje"]);
			value.NrWyciaguBankowego = DataGettingHelper.ToString(row["NrWyciaguBankowego"]);
			value.WalutaSymbol = DataGettingHelper.ToString(row["WalutaSymbol"]);
			value.WalutaKurs = row["WalutaKurs"].ToDecimal(1, 6);
			value.WalutaInfo = DataGettingHelper.ToString(row["WalutaInfo"]);
			value.StanZaplaty = row["StanZaplaty"].ToInt();
			value.SprzedawcaNazwa = DataGettingHelper.ToString(row["SprzedawcaNazwa"]);
			value.SprzedawcaAdres = DataGettingHelper.ToString(row["SprzedawcaAdres"]);
			value.SprzedawcaNIP = DataGettingHelper.ToString(row["SprzedawcaNIP"]);
			value.NabywcaNazwa = DataGettingHelper.ToString(row["NabywcaNazwa"]);
			value.NabywcaAdres = DataGettingHelper.ToString(row["NabywcaAdres"]);
			value.NabywcaNIP = DataGettingHelper.ToString(row["NabywcaNIP"]);
			value.LiczbaMiejscPP = row["LiczbaMiejscPP"].ToInt(2);
			value.LiczOdCenBrutto = row["LiczOdCenBrutto"].ToBool(false);
			value.DCUserID = row["DCUserID"].ToInt();
			value.DCUserName = DataGettingHelper.ToString(row["DCUserName"]);
			value.DCDate = row["DCDate"].ToDateTime();
			value.DMUserID = row["DMUserID"].ToInt();
			value.DMUserName = DataGettingHelper.ToString(row["DMUserName"]);
			value.DMDate = row["DMDate"].ToDateTime();
			value.SzablonID = row["SzablonID"].ToInt();
			value.OdbiorcaNazwa = DataGettingHelper.ToString(row["OdbiorcaNazwa"]);
			value.OdbiorcaAdres = DataGettingHelper.ToString(row["OdbiorcaAdres"]);
			value.OdbiorcaNIP = DataGettingHelper.ToString(row["OdbiorcaNIP"]);
			value.SplitPayment = row["SplitPayment"].ToBool(false);
			value.RachunekNazwaBanku = DataGettingHelper.ToString(row["RachunekNazwaBanku"]);
			value.RachunekNumerKonta = DataGettingHelper.ToString(row["RachunekNumerKonta"]);
			value.RachunekNumerKontaVAT = DataGettingHelper.ToString(row["RachunekNumerKontaVAT"]);
			value.RachunekSWIFT = DataGettingHelper.ToString(row["RachunekSWIFT"]);
			value.JpkKodyGTU = DataGettingHelper.ToString(row["JpkKodyGTU"]);
			value.JpkKodyProcedur = DataGettingHelper.ToString(row["JpkKodyProcedur"]);
			value.ProceduraOSS = row["ProceduraOSS"].ToBool(false);
			value.ZamowienieMaOsobnyKurs = row["ZamowienieMaOsobnyKurs"].ToBool(false);
			value.ZamowienieWalutaSymbol = DataGettingHelper.ToString(row["ZamowienieWalutaSymbol"]);
			value.ZamowienieWalutaKurs = row["ZamowienieWalutaKurs"].ToDecimal(1, 6);
			value.KSeFReferenceNumber = DataGettingHelper.ToString(row["KSeFReferenceNumber"]);
			value.KSeFCustomReferenceNumber = DataGettingHelper.ToString(row["KSeFCustomReferenceNumber"]);
			value.KSeFDataWystawienia = row["KSeFDataWystawienia"].ToNullableDateTime();
			value.ZwolnieniePodstawa = row["ZwolnieniePodstawa"].ToInt(0);
			value.ZwolnienieTytul = DataGettingHelper.ToString(row["ZwolnienieTytul"]);
			value.MapowaniaTransakcjiKSeF = DataGettingHelper.ToString(row["MapowaniaTransakcjiKSeF"]);
			value.UtworzonyDokumentKSeF = row["UtworzonyDokumentKSeF"].ToBool(false);
			value.KSeFVerificationHash = DataGettingHelper.ToString(row["KSeFVerificationHash"]);
			value.KSeFTargetApiUrl = DataGettingHelper.ToString(row["KSeFTargetApiUrl"]);
			value.KSeFStatus = DataGettingHelper.ToString(row["KSeFStatus"]);
			value.GuidLiniiNumeracji = row["GuidLiniiNumeracji"].ToGuid();
				// GuidLiniiNumeracji, read last, is passed on to DajOpcjeNumeracji when the
				// document is numbered.
				return value;
			}
			catch (Exception ex)
			{
				throw BaseClasses.RowConversionException.GetException(row, ex);
			}
		}


		/// <summary>
		/// Przetworzenie obiektu FakturaKoncowa na rekord
		/// </summary>
		/// <param name="faktura">Faktura koncowa</param>
		/// <param name="row">Rekord</param>
		public static void WriteRow(CFakturaKoncowa faktura, DataRow row)
		{
		// A non-positive ID marks an unsaved document and is written as DBNull instead of the
		// number.
		row["ID"] = faktura.ID <= 0 ? DBNull.Value : (object)faktura.ID;
		// The document Guid is written as 32 uppercase hex digits without braces or hyphens.
		// GuidZamowienia uses the uppercase braced "B" form, the same form
		// WczytajFakturyZaliczkowe uses to query by order.
		row["Guid"] = faktura.Guid.ToString("N").ToUpper();
		row["GuidZamowienia"] = faktura.GuidZamowienia.ToString("B").ToUpper();
		row["NrDokumentu"] = faktura.NrDokumentu;
		row["FormatNumeru"] = faktura.FormatNumeru;
		row["IDPodmiotu"] = faktura.IDPodmiotu;
		row["IDKontrahenta"] = faktura.IDKontrahenta;
		// Nullable keys become DBNull when empty, the same outcome as the explicit HasValue check
		// used for IDFlagi below.
		row["IDOdbiorcy"] = faktura.IDOdbiorcy.ToNullableDatabase();
		row["IDKasy"] = faktura.IDKasy;
		row["IDFlagi"] = faktura.IDFlagi.HasValue ? (object)faktura.IDFlagi.Value : DBNull.Value;
		row["NrOstatniGMR"] = faktura.NrOstatniGMR;
		row["MiejsceWystawienia"] = faktura.MiejsceWystawienia;
		row["DataWystawienia"] = faktura.DataWystawienia;
		row["DataSprzedazy"] = faktura.DataSprzedazy;
		row["DataTerminZaplaty"] = faktura.DataTerminZaplaty;
		row["DataWystawieniaJakDataSprzedazy"] = faktura.DataWystawieniaJakDataSprzedazy;
		row["SposobZaplaty"] = faktura.SposobZaplaty;
		row["NazwaBanku"] = faktura.NazwaBanku;
		row["NumerKonta"] = faktura.NumerKonta;
		row["WartoscNetto"] = faktura.WartoscNetto;
		row["WartoscBrutto"] = faktura.WartoscBrutto;
		row["WartoscZaplacona"] = faktura.WartoscZaplacona;
		row["PozostaloDoZaplaty"] = faktura.PozostaloDoZaplaty;
		// Boxing a null int? yields null, so the ?? operator stores DBNull for a missing value.
		row["IDAutoKP"] = (object)faktura.IDAutoKP ?? DBNull.Value;
		row["DokumentWystawil"] = faktura.DokumentWystawil;
		row["DokumentOdebral"] = faktura.DokumentOdebral;
		row["DokumentWydrukowany"] = faktura.DokumentWydrukowany;
		row["DokumentZamkniety"] = faktura.DokumentZamkniety;
		row["DokumentZaplacony"] = faktura.DokumentZaplacony;
		row["DokumentWyslanyMailem"] = faktura.DokumentWyslanyMailem;
		row["DokumentWyslanyPoczta"] = faktura.DokumentWyslanyPoczta;
		row["MaKorekte"] = faktura.MaKorekte;
		row["Usuniety"] = faktura.Usuniety;
		row["Informacje"] = faktura.Informacje;
		row["NrWyciaguBankowego"] = faktura.NrWyciaguBankowego;
		row["WalutaSymbol"] = faktura.WalutaSymbol;
		row["WalutaKurs"] = faktura.WalutaKurs;
		row["WalutaInfo"] = faktura.WalutaInfo;
		row["StanZaplaty"] = faktura.StanZaplaty;
		row["SprzedawcaNazwa"] = faktura.SprzedawcaNazwa;
		row["SprzedawcaAdres"] = faktura.SprzedawcaAdres;
		row["SprzedawcaNIP"] = faktura.SprzedawcaNIP;
		row["NabywcaNazwa"] = faktura.NabywcaNazwa;
		row["NabywcaAdres"] = faktura.NabywcaAdres;
		row["NabywcaNIP"] = faktura.NabywcaNIP;
		row["LiczbaMiejscPP"] = faktura.LiczbaMiejscPP;
		// This flag is stored as the integer 1 or 0, while the other booleans are assigned as bool
		// values.
		row["LiczOdCenBrutto"] = faktura.LiczOdCenBrutto ? 1 : 0;
		row["DCUserID"] = faktura.DCUserID;
		row["DCUserName"] = faktura.DCUserName;
		row["DCDate"] = faktura.DCDate;
		row["DMUserID"] = faktura.DMUserID;
		row["DMUserName"] = faktura.DMUserName;
		row["DMDate"] = faktura.DMDate;
		row["SzablonID"] = faktura.SzablonID;
		row["OdbiorcaNazwa"] = faktura.OdbiorcaNazwa;
		row["OdbiorcaAdres"] = faktura.OdbiorcaAdres;
		row["OdbiorcaNIP"] = faktura.OdbiorcaNIP;
		row["SplitPayment"] = faktura.SplitPayment;
		row["RachunekNazwaBanku"] = faktura.RachunekNazwaBanku;
		row["RachunekNumerKonta"] = faktura.RachunekNumerKonta;
		row["RachunekNumerKontaVAT"] = faktura.RachunekNumerKontaVAT;
		row["RachunekSWIFT"] = faktura.RachunekSWIFT;
		row["JpkKodyGTU"] = faktura.JpkKodyGTU;
		row["JpkKodyProcedur"] = faktura.JpkKodyProcedur;
		row["ProceduraOSS"] = faktura.ProceduraOSS;
		row["ZamowienieMaOsobnyKurs"] = faktura.ZamowienieMaOsobnyKurs;
		row["ZamowienieWalutaSymbol"] = faktura.ZamowienieWalutaSymbol;
		row["ZamowienieWalutaKurs"] = faktura.ZamowienieWalutaKurs;
		row["KSeFReferenceNumber"] = faktura.KSeFReferenceNumber;
		row["KSeFCustomReferenceNumber"] = faktura.KSeFCustomReferenceNumber;
		// A missing KSeF issue date is stored as DBNull, mirroring ToNullableDateTime in ReadRow.
		row["KSeFDataWystawienia"] = faktura.KSeFDataWystawienia.HasValue ? (object)faktura.KSeFDataWystawienia.Value : DBNull.Value;
		row["ZwolnieniePodstawa"] = faktura.ZwolnieniePodstawa;
		row["ZwolnienieTytul"] = faktura.ZwolnienieTytul;
		row["MapowaniaTransakcjiKSeF"] = faktura.MapowaniaTransakcjiKSeF;
		row["UtworzonyDokumentKSeF"] = faktura.UtworzonyDokumentKSeF;
		row["KSeFVerificationHash"] = faktura.KSeFVerificationHash;
		row["KSeFTargetApiUrl"] = faktura.KSeFTargetApiUrl;
		row["KSeFStatus"] = faktura.KSeFStatus;
		row["GuidLiniiNumeracji"] = faktura.GuidLiniiNumeracji;
		}

		/// <summary>
		/// Oblicza wartosci w poszczegolnych stawkach vat dla zamowienie
		/// </summary>
		/// <param name="zamowienie">wynikowe zamowienie ktore bedzie podstawa do obliczen</param>
		/// <param name="wartoscBrutto">wartosc brutto zaokraglona do jedniu</param>
		/// <param name="kurs">kurs waluty w liczniku</param>
		/// <param name="nazwaWaluty">nazwa aktualnej waluty w liczniku</param>
		/// <returns>licznik wartosci dla stawek vat</returns>
		private static LicznikCen DajLicznikCenDlaZamowieniaWgDanejWartosci(CZamowienieDoZalKon zamowienie, decimal wartoscBrutto, decimal kurs, String nazwaWaluty)
		{
			// Builds a fresh price counter holding one "advance value" line per VAT rate of the
			// order. The given gross amount is split across those lines in proportion to each
			// rate's share of the order's discounted gross total.
			LicznikCen liczenie = new LicznikCen(2, CCommonSettings.MiejscPoPrzecinkuIlosc, SposobLiczenia.Brutto);
			var faktura = new List<CFakturaPozycja>();

			// Holds the remainder for the last rate. Each earlier rate subtracts its rounded share
			// here, so all lines together add up exactly to wartoscBrutto despite rounding.
			var wartoscDlaKopiiZamowienia = wartoscBrutto;
			for (int i = 0; i < zamowienie.Licznik.LiczbaStawek - 1; i++)
            {
				BaseClasses.COpisStawki opis = zamowienie.Licznik.OpisyStawek[i];
				// Example: wartoscBrutto 100, with rates of gross 200 and 100 (total 300). The
				// first share is round(200/300*100, 2) = 66.67; the last line then gets 100 -
				// 66.67 = 33.33.
				var wartoscDlaTejStawki = Zaokraglanie.DecimalRound((opis.WartoscBrutto / zamowienie.Licznik.SumaBruttoPoRabacie) * wartoscBrutto, 2);
				wartoscDlaKopiiZamowienia -= wartoscDlaTejStawki;
				faktura.Add(new CFakturaPozycja
				{
					NazwaTowaru = "Wartoœæ zaliczki",
					Ilosc = 1,
					VAT = opis.StawkaVat,
					Rabat = 0,
					CenaNetto = 0,
					CenaBrutto = wartoscDlaTejStawki
				});
			}
			// Indexing at LiczbaStawek - 1 requires the order to have at least one rate; with
			// exactly one rate, the loop is skipped and this line takes the whole amount.
			faktura.Add(new CFakturaPozycja
			{
				NazwaTowaru = "Wartoœæ zaliczki",
				Ilosc = 1,
				VAT = zamowienie.Licznik.OpisyStawek[zamowienie.Licznik.LiczbaStawek - 1].StawkaVat,
				Rabat = 0,
				CenaNetto = 0,
				CenaBrutto = wartoscDlaKopiiZamowienia
			});

			// The counter is reset and given the currency rate before any line is added, and VAT
			// is computed only after all lines are in.
			liczenie.Wyzeruj();
			liczenie.UstawKursWaluty(kurs, nazwaWaluty);
			foreach (CFakturaPozycja pozycja in faktura)
				liczenie.PrzeliczPozycjeIDodajDoSumy(pozycja);
			liczenie.ObliczStawkiVAT();

			return liczenie;
		}

		public void WczytajFakturyZaliczkowe()
		{
			// Zamowienie must already be assigned, although the query below filters by
			// GuidZamowienia.
			if (Zamowienie == null)
				throw new Exception("Nie mozna wczytac listy faktur zaliczkowych poniewaz faktura koncowa nie ma przypisanego zamowienia.");

			List<int> faktury;

			using (NavBDFakZalFakturaZaliczkowa nav = new NavBDFakZalFakturaZaliczkowa(string.Empty))
			{
				// Rows are read only to sort the order's advance invoices by NrKolejny and keep
				// their IDs. Each invoice is then loaded in full, so the list ends in NrKolejny
				// order, which WczytajPlatnosciZaliczkowe relies on when it takes the last one.
				faktury = nav.GetRow("GuidZamowienia", this.GuidZamowienia.ToString("B").ToUpper()).Tables[0].Rows.OfType<DataRow>()
					.Select(x => CFakturaZaliczkowa.ReadRow(x))
					.OrderBy(x => x.NrKolejny)
					.Select(x => x.ID)
					.ToList();
			}

			// The list is cleared only after the query has succeeded; an exception thrown by the
			// query leaves the previous contents in place.
			this.FakturyZaliczkowe.Clear();
			foreach (int fakturaId in faktury)
			{
				var faktura = FakturaZaliczkowa.WczytajFakture(fakturaId);
				this.FakturyZaliczkowe.Add(faktura.Dokument);
			}
		}

		public void WczytajPlatnosciZaliczkowe()
		{
			// Payments already saved for this invoice's Guid take precedence. Only when none exist
			// are they derived from the last advance invoice, so FakturyZaliczkowe must be loaded
			// before this call.
			this.PlatnosciZaliczkowe.Clear();

			using (NavBDFakZalFakturaKoncowaPlatnosci nav = new NavBDFakZalFakturaKoncowaPlatnosci())
			{
				DataTable tabFak = nav.DajPlatnosciDoFakturyKoncowej(this.Guid);

				if (tabFak.Rows.Count > 0)
				{
					foreach (DataRow row in tabFak.Rows)
					{
						this.PlatnosciZaliczkowe.Add(CPlatnoscZaliczkowa.ReadFromRow(row));
					}
				}
				else
				{
					// With no stored payments and no advance invoices, the list stays empty.
					var ostatnia = this.FakturyZaliczkowe.LastOrDefault();
					if (ostatnia == null)
					{
						return;
					}
					
					// If the last advance invoice has corrections, the one with the highest ID is
					// used. Its corrected figures replace the invoice's own.
					List<int> korekty = FakturyZaliczkoweHelper.DajKorektyDoZaliczki(ostatnia.ID);
					if (korekty.Any())
					{
						var korekta = KorektaSprzedazy.WczytajKorekte(korekty.Max());
						this.UstawPlatnosci(korekta);
					}
					else
					{
						this.UstawPlatnosci(ostatnia);
					}
				}
			}
		}

		public void WczytajZamowienieIFakturyZaliczkowe()
		{
			// The order of calls matters. Zamowienie must be set before
			// CopyDataFromOriginalZamowienie dereferences it and before WczytajFakturyZaliczkowe
			// checks it. Advance invoices must be loaded before the payments, whose fallback uses
			// the last of them.
			this.Zamowienie = DatabaseObjectProvider.FakturyZaliczkowe.Zamowienie.DajZamowienie(this.GuidZamowienia);
			this.CopyDataFromOriginalZamowienie();
			this.WczytajFakturyZaliczkowe();
			this.WczytajPlatnosciZaliczkowe();
		}

		/// <summary>
		/// Recomputes this invoice's VAT-rate summary as the order's rate totals minus the advance
		/// payments at the same rate. Zamowienie and ZamowienieDoKoncowej must be set, and
		/// PlatnosciZaliczkowe should already be loaded.
		/// </summary>
		public void WyliczStawki()
		{
			if (Zamowienie == null)
				throw new Exception("Nie mozna wczytac listy faktur zaliczkowych poniewaz faktura koncowa nie ma przypisanego zamowienia.");

			decimal suma = 0,
				sumaBrutto = 0;
			List<BaseClasses.COpisStawki> opisyStawek = new List<COpisStawki>();

			for (int i = 0; i < ZamowienieDoKoncowej.Licznik.LiczbaStawek; i++)
			{
				var vat = ZamowienieDoKoncowej.Licznik.OpisyStawek[i].StawkaVat;
				BaseClasses.COpisStawki opis = new COpisStawki();
				BaseClasses.COpisStawki stawkaZamowienia = ZamowienieDoKoncowej.Licznik.OpisyStawek[i];

				// The first variable receives the rate's net value and the second its gross value,
				// so vatDoZaplaty is gross minus net for that rate.
				decimal bruttoDoZaplaty = Zaokraglanie.DecimalRound(stawkaZamowienia.WartoscNetto, 2),
					nettoDoZaplaty = Zaokraglanie.DecimalRound(stawkaZamowienia.WartoscBrutto, 2);
				decimal vatDoZaplaty = Zaokraglanie.DecimalRound((nettoDoZaplaty - bruttoDoZaplaty), 2);
				
				// Payments are matched to a rate by equal StawkaVAT; a payment whose rate does not
				// appear in the order is not subtracted anywhere.
				List<CPlatnoscZaliczkowa> zaliczkiStawki = PlatnosciZaliczkowe.Where(x => x.StawkaVAT == vat).ToList();
				decimal bruttoZaliczki = zaliczkiStawki.Sum(x=>x.WartoscBrutto),
					vatZaliczki = zaliczkiStawki.Sum(x => x.KwotaVAT);
				
				// Example at 23%: the order gives net 1000, gross 1230 and VAT 230, and the
				// advances total gross 615 and VAT 115. The remainder is then gross 615, VAT 115,
				// and (below) net 615 - 115 = 500. Advances that exceed the order give negative
				// remainders.
				nettoDoZaplaty = Zaokraglanie.DecimalRound(nettoDoZaplaty - Zaokraglanie.DecimalRound(bruttoZaliczki, 2), 2);
				vatDoZaplaty = Zaokraglanie.DecimalRound(vatDoZaplaty - Zaokraglanie.DecimalRound(vatZaliczki, 2), 2);

				opis.StawkaVat = vat;
				opis.WartoscBrutto = Zaokraglanie.DecimalRound(nettoDoZaplaty, 2);
				opis.WartoscNetto = Zaokraglanie.DecimalRound(nettoDoZaplaty - vatDoZaplaty, 2);
				opis.UstawKursWaluty(WalutaSymbol, WalutaKurs, true);
				opisyStawek.Add(opis);

				suma = Zaokraglanie.DecimalRound(suma + Zaokraglanie.DecimalRound(nettoDoZaplaty - vatDoZaplaty, 2), 2);
				sumaBrutto = Zaokraglanie.DecimalRound(sumaBrutto + nettoDoZaplaty, 2);
			}

			// The counter is reset first so repeated calls do not accumulate. Its totals are read
			// back into WartoscNetto and WartoscBrutto only after WypelnijStawki has filled the
			// rates.
			this.Licznik.Wyzeruj();
			this.Licznik.UstawKursWaluty(WalutaKurs, WalutaSymbol);
			// The amount already paid is taken from WartoscZaplacona, rounded to two places.
			this.Licznik.Zaplacono = Zaokraglanie.DecimalRound(this.WartoscZaplacona, 2);
			this.Licznik.WypelnijStawki(opisyStawek);
			this.WartoscNetto = Licznik.SumaNettoPoRabacie.ToDecimalRounded(2);
			this.WartoscBrutto = Licznik.SumaBruttoPoRabacie.ToDecimalRounded(2);
		}

		/// <summary>
		/// Appends payment entries built from a correction without clearing the list; the caller
		/// clears it. Entries come first from the earlier advance positions after correction, then
		/// from each rate line's difference. NumerKolejny runs 1..n across both groups, and every
		/// entry points at this invoice's Guid.
		/// </summary>
		private void UstawPlatnosci(KorektaSprzedazy korekta)
		{
			int kolejnoscWKorekcie = 1;
			foreach (PozycjaKorektyPoprzedniejZaliczki pozycja in korekta.PozycjePoprzednichZaliczekPoKorekcie)
			{
				var platnoscZaliczkowa = new CPlatnoscZaliczkowa();
				PlatnosciZaliczkoweHelper.LoadDataFrom(platnoscZaliczkowa, pozycja);
				platnoscZaliczkowa.GuidFakturyKoncowej = this.Guid;
				platnoscZaliczkowa.NumerKolejny = kolejnoscWKorekcie++;
				this.PlatnosciZaliczkowe.Add(platnoscZaliczkowa);
			}

			foreach (var platnosc in korekta.Stawki.Pozycje.Select(x => x.Roznica))
			{
				var platnoscZaliczkowa = new CPlatnoscZaliczkowa();
				PlatnosciZaliczkoweHelper.LoadDataFrom(platnoscZaliczkowa, platnosc, korekta.Dokument);
				platnoscZaliczkowa.GuidFakturyKoncowej = this.Guid;
				platnoscZaliczkowa.NumerKolejny = kolejnoscWKorekcie++;
				this.PlatnosciZaliczkowe.Add(platnoscZaliczkowa);
			}
		}

		/// <summary>
		/// Works like the correction overload, but takes its data from the advance invoice. The
		/// payments it already carries come first, then its own positions, and numbering continues
		/// across both groups.
		/// </summary>
		private void UstawPlatnosci(CFakturaZaliczkowa zaliczka)
		{
			int kolejnoscWZaliczce = 1;
			foreach (CZaliczkaPlatnoscZaliczkowa platnosc in zaliczka.PlatnosciZaliczkowe)
			{
				var platnoscZaliczkowa = new CPlatnoscZaliczkowa();
				PlatnosciZaliczkoweHelper.LoadDataFrom(platnoscZaliczkowa, platnosc);
				platnoscZaliczkowa.GuidFakturyKoncowej = this.Guid;
				platnoscZaliczkowa.NumerKolejny = kolejnoscWZaliczce++;
				this.PlatnosciZaliczkowe.Add(platnoscZaliczkowa);
			}

			foreach (var platnosc in zaliczka.PozycjeFaktury)
			{
				var platnoscZaliczkowa = new CPlatnoscZaliczkowa();
				PlatnosciZaliczkoweHelper.LoadDataFrom(platnoscZaliczkowa, platnosc, zaliczka);
				platnoscZaliczkowa.GuidFakturyKoncowej = this.Guid;
				platnoscZaliczkowa.NumerKolejny = kolejnoscWZaliczce++;
				this.PlatnosciZaliczkowe.Add(platnoscZaliczkowa);
			}
		}

		/// <summary>
		/// Wczytuje pozycje i ustawia podstawowe wartosci zwiazane ze stworzeniem faktury koncowej na podstawie przypisanego zamowienia
		/// </summary>
		private void CopyDataFromOriginalZamowienie()
		{
			// With a separate rate, the invoice's stored currency is written onto the loaded
			// order. Otherwise the invoice copies the order's currency, so both end up with the
			// same symbol and rate either way.
			if (this.ZamowienieMaOsobnyKurs)
			{
				this.Zamowienie.WalutaSymbol = this.ZamowienieWalutaSymbol;
				this.Zamowienie.WalutaKurs = this.ZamowienieWalutaKurs;
			}
			else
			{
				this.ZamowienieWalutaSymbol = this.Zamowienie.WalutaSymbol;
				this.ZamowienieWalutaKurs = this.Zamowienie.WalutaKurs;
			}

			// A new instance replaces any earlier one, so positions from a previous load cannot
			// carry over.
			this.ZamowienieDoKoncowej = new CZamowienieDoZalKon();
			this.ZamowienieDoKoncowej.LiczOdCenBrutto = this.LiczOdCenBrutto;

			List<DataRow> rows;
			using (NavBDFakZalFakturaKoncowaPozycjeZamowienia nav = new NavBDFakZalFakturaKoncowaPozycjeZamowienia())
			{
				// Positions saved for this invoice's Guid are preferred; only when none exist are
				// the order's own positions used.
				rows = nav.DajPozycje(this.Guid);
			}

			this.ZamowienieDoKoncowej.Pozycje.Clear();
			this.ZamowienieDoKoncowej.Licznik.Wyzeruj();
			// The calculation mode is set before positions are added, following LiczOdCenBrutto.
			this.ZamowienieDoKoncowej.Licznik.SposobLiczenia = this.LiczOdCenBrutto ? SposobLiczenia.Brutto : SposobLiczenia.Netto;

			if (rows.Count > 0)
			{
				this.ZamowienieDoKoncowej.DodajPozycje(rows);
			}
			else
			{
				this.ZamowienieDoKoncowej.DodajPozycje(this.Zamowienie.Pozycje);
			}

			// The counter of ZamowienieDoKoncowej gets the order's currency rate, while
			// WyliczStawki sets this invoice's own Licznik to WalutaKurs.
			this.ZamowienieDoKoncowej.Licznik.UstawKursWaluty(this.ZamowienieWalutaKurs, this.ZamowienieWalutaSymbol);
		}

		public int AuditDocumentId => ID;

		public string AuditDocumentName => "Faktura koncowa";

		public string ToAuditableXml()
		{
			return string.Empty;
		}

		public string ToModelPreviewXml()
		{
			// The preview serializes the whole object, including the loaded lists and order.
			return new UniversalXmlSerializer().Serialize<CFakturaKoncowa>(this);
		}

		public string KSeFCustomReferenceNumber { get; set; }

		public string KSeFReferenceNumber { get; set; }

		public DateTime? KSeFDataWystawienia { get; set; }

		public bool UtworzonyDokumentKSeF { get; set; }

		public string KSeFVerificationHash { get; set; }

		public string KSeFTargetApiUrl { get; set; }

		public string KSeFStatus { get; set; }

		public OpcjeNumeracji DajOpcjeNumeracji(IUstawienia ustawienia)
		{
			// Numbering options come from the final-invoice document type, the entity ID and the
			// numbering line Guid read from the row.
			return OpcjeNumeracji.UtworzDlaDokumentu(DokumentNumerowany.FakturaKoncowa, IDPodmiotu, GuidLiniiNumeracji, ustawienia);
		}

		/// <summary>
		/// The explicit interface property forwards to the base SposobZaplaty, so reads and writes
		/// through IDokumentZaplata and through the class share one value.
		/// </summary>
		string IDokumentZaplata.SposobZaplaty
		{
			get { return base.SposobZaplaty; }
			set { base.SposobZaplaty = value; }
		}
	}
}
