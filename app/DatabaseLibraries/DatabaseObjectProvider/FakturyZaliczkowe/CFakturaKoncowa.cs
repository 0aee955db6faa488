/*
 * Holds a final invoice that settles a sales order after advance invoices, and converts it to and
 * from a database row. The order is found through GuidZamowienia.
 * WczytajZamowienieIFakturyZaliczkowe loads the order, builds the order positions used for
 * settlement, then loads the advance invoices and finally the advance payments. WyliczStawki then
 * takes the order's total for each VAT rate, subtracts the advance payments at that rate, and
 * fills Licznik with the result, which sets WartoscNetto and WartoscBrutto. The order of calls
 * matters: the loaders and WyliczStawki throw when Zamowienie is null, and the payment fallback
 * reads the last entry of FakturyZaliczkowe, so the advance invoices must be loaded before the
 * payments.
 */
using BaseClasses;
using BaseClasses.Enums;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Entities;
using BaseClasses.Interfaces.Functional;
using BaseClasses.Models;
using BaseClasses.PriceComputator;
using DatabaseLibraries.DatabaseObjectProvider.Helpers;
using DatabaseLibraries.DatabaseObjectProvider.Korekty;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace DatabaseLibraries.DatabaseObjectProvider.FakturyZaliczkowe
{
	public class CFakturaKoncowa : DokumentKupnaSprzedazyBase, IIdentifiableDocument, IAuditableDocument, IdentifiableEntity, IDokument, IDokumentNabywca, IDokumentNumerowany, IDokumentOdbiorca, IDokumentSprzedawca, IOznaczeniaJPK, ISplitPayment, IDokumentKontoNowe, IDokumentKupnaSprzedazy, IDokumentOznaczenia, IDokumentProceduraOSS, IDokumentSprzedazyDoKSeF, IDokumentWartosci, IDokumentZaplata, IDokumentZwolnienie, ISposobLiczenia
	{
		#region Variables

		/// <summary>
		/// Created lazily by the Licznik getter and reused afterwards; WyliczStawki clears it with
		/// Wyzeruj before each calculation, so no totals carry over.
		/// </summary>
		private LicznikCen licznikCen = null;

		private DateTime terminZaplaty;
		private bool dataWystawieniaJakDataSprzedazy;
		private Guid guidZamowienia;
		private int? idAutoKP;
		private bool makorekte;
		private decimal pozostaloDoZaplaty;
		private int stanZaplaty;
		private int szablonID;
		private bool usuniety;
		private decimal wartoscBrutto;
		private decimal wartoscNetto;
		private string jpkKodyGTU;
		private string jpkKodyProcedur;
		private bool _proceduraOSS = false;
		private bool _liczOdCenBrutto = false;
		private bool zamowienieMaOsobnyKurs = false;
		/// <summary>
		/// Snapshot of the order's currency symbol and rate. WczytajDaneTymczasoweZamowienie either
		/// copies it onto the loaded order (when ZamowienieMaOsobnyKurs is set) or refreshes it
		/// from the order.
		/// </summary>
		private string zamowienieWalutaSymobol = null;
		private decimal zamownieWalutaKurs;

		private string _zwolnienieTytul;
		private int _zwolnieniePodstawa;

		/// <summary>
		/// Stored and written back as a plain string; no code in this class reads its contents.
		/// </summary>
		private string _mapowaniaTransakcjiKSeF;
		private string oznaczenia;

		private CZamowienie zamowienie;
		private CZamowienieDoZalKon zamowienieDoKoncowej;
		/// <summary>
		/// Both lists are created in the constructor and have private setters, so callers always
		/// get the same instances. The loaders Clear them and refill them in place.
		/// </summary>
		private List<CFakturaZaliczkowa> fakturyZaliczkowe;
		private List<CPlatnoscZaliczkowa> platnosciZaliczkowe;

    private string ksefCustomReferenceNumber;
    private string ksefReferenceNumber;
    private DateTime? ksefDataWystawienia;
    private bool utworzonyDokumentKSeF;
    private string ksefVerificationHash;
    private string ksefTargetApiUrl;
    private string ksefStatus;

		#endregion

		/// <summary>
		/// Sets the document kind and its short code, and creates empty collections so the loaders
		/// can call Clear without a null check.
		/// </summary>
		public CFakturaKoncowa()
			: base()
		{
			this.RodzajDokumentu = RodzajDokumentu.FakturaKoncowa;
			this.RodzajDokumentuSkrot = "FV.KON";
			FakturyZaliczkowe = new List<CFakturaZaliczkowa>();
			PlatnosciZaliczkowe = new List<CPlatnoscZaliczkowa>();

			// Placeholder only; WczytajDaneTymczasoweZamowienie replaces it with a fresh instance
			// filled with positions.
			ZamowienieDoKoncowej = new CZamowienieDoZalKon();
		}

		#region Properties

		public DateTime DataTerminZaplaty
		{
			get { return terminZaplaty; }
			set { terminZaplaty = value; }
		}

		public bool DataWystawieniaJakDataSprzedazy
		{
			get { return dataWystawieniaJakDataSprzedazy; }
			set { dataWystawieniaJakDataSprzedazy = value; }
		}

		/// <summary>
		/// Links this invoice to its order; WczytajFakturyZaliczkowe and the order lookup both
		/// search by this value.
		/// </summary>
		public Guid GuidZamowienia
		{
			get { return guidZamowienia; }
			set { guidZamowienia = value; }
		}

		public int? IDAutoKP
		{
			get { return idAutoKP; }
			set { idAutoKP = value; }
		}

		/// <summary>
		/// The calculator is built on first access with 2 price decimals, the quantity decimals
		/// from CCommonSettings, and gross-based calculation. It uses the gross mode whatever
		/// LiczOdCenBrutto says, because LiczOdCenBrutto only affects the order calculator built in
		/// WczytajDaneTymczasoweZamowienie.
		/// </summary>
		public LicznikCen Licznik
		{
			get {
				if (licznikCen == null)
					licznikCen = new LicznikCen(2, CCommonSettings.MiejscPoPrzecinkuIlosc, SposobLiczenia.PoCenachBrutto);
				return licznikCen;
			}
		}

		public bool MaKorekte
		{
			get { return makorekte; }
			set { makorekte = value; }
		}

		public decimal PozostaloDoZaplaty
		{
			get { return pozostaloDoZaplaty; }
			set { pozostaloDoZaplaty = value; }
		}

		public int StanZaplaty
		{
			get { return stanZaplaty; }
			set { stanZaplaty = value; }
		}

		public int SzablonID
		{
			get { return szablonID; }
			set { szablonID = value; }
		}

		public bool Usuniety
		{
			get { return usuniety; }
			set { usuniety = value; }
		}

		public decimal WartoscBrutto
		{
			get { return wartoscBrutto; }
			set { wartoscBrutto = value; }
		}

		public decimal WartoscNetto
		{
			get { return wartoscNetto; }
			set { wartoscNetto = value; }
		}

		public string JpkKodyGTU
		{
			get { return jpkKodyGTU; }
			set { jpkKodyGTU = value; }
		}

		public string JpkKodyProcedur
		{
			get { return jpkKodyProcedur; }
			set { jpkKodyProcedur = value; }
		}
		public bool ProceduraOSS
		{
			get { return _proceduraOSS; }
			set { _proceduraOSS = value; }
		}

		public bool LiczOdCenBrutto
		{
			get { return _liczOdCenBrutto; }
			set { _liczOdCenBrutto = value; }
		}

		public bool ZamowienieMaOsobnyKurs
		{
			get { return zamowienieMaOsobnyKurs; }
			set { zamowienieMaOsobnyKurs = value; }
		}

		public string ZamowienieWalutaSymbol
		{
			get { return zamowienieWalutaSymobol; }
			set { zamowienieWalutaSymobol = value; }
		}

		public decimal ZamowienieWalutaKurs
		{
			get { return zamownieWalutaKurs; }
			set { zamownieWalutaKurs = value; }
		}

		public string ZwolnienieTytul
		{
			get { return _zwolnienieTytul; }
			set { _zwolnienieTytul = value; }
		}

		public int ZwolnieniePodstawa
		{
			get { return _zwolnieniePodstawa; }
			set { _zwolnieniePodstawa = value; }
		}

		public string MapowaniaTransakcjiKSeF
		{
			get { return _mapowaniaTransakcjiKSeF; }
			set { _mapowaniaTransakcjiKSeF = value; }
		}

		public string Oznaczenie
		{
			get { return oznaczenia; }
			set { oznaczenia = value; }
		}

		/// <summary>
		/// Stays null until WczytajZamowienieIFakturyZaliczkowe runs or a caller assigns it.
		/// WczytajFakturyZaliczkowe and WyliczStawki throw while it is null, and
		/// WczytajDaneTymczasoweZamowienie dereferences it directly.
		/// </summary>
		public CZamowienie Zamowienie
		{
			get
			{
				return zamowienie;
			}
			set
			{
				zamowienie = value;
			}
		}

		/// <summary>
		/// Holds the order positions and their calculator as seen by this final invoice.
		/// WyliczStawki reads its per-rate totals as the starting amounts.
		/// </summary>
		public CZamowienieDoZalKon ZamowienieDoKoncowej
		{
			get { return zamowienieDoKoncowej; }
			set { zamowienieDoKoncowej = value; }
		}

		public List<CFakturaZaliczkowa> FakturyZaliczkowe
		{
			get { return fakturyZaliczkowe; }
			private set { fakturyZaliczkowe = value; }
		}

		public List<CPlatnoscZaliczkowa> PlatnosciZaliczkowe
		{
			get { return platnosciZaliczkowe; }
			private set { platnosciZaliczkowe = value; }
		}

    public string KSeFCustomReferenceNumber
    {
      get { return ksefCustomReferenceNumber; }
      set { ksefCustomReferenceNumber = value; }
    }

    public string KSeFReferenceNumber
    {
      get { return ksefReferenceNumber; }
      set { ksefReferenceNumber = value; }
    }

    public DateTime? KSeFDataWystawienia
    {
      get { return ksefDataWystawienia; }
      set { ksefDataWystawienia = value; }
    }

    public bool UtworzonyDokumentKSeF
    {
      get { return utworzonyDokumentKSeF; }
      set { utworzonyDokumentKSeF = value; }
    }

    public string KSeFVerificationHash
    {
      get { return ksefVerificationHash; }
      set { ksefVerificationHash = value; }
    }

    public string KSeFTargetApiUrl
    {
      get { return ksefTargetApiUrl; }
      set { ksefTargetApiUrl = value; }
    }

    public string KSeFStatus
    {
      get { return ksefStatus; }
      set { ksefStatus = value; }
    }

		/// <summary>
		/// Explicit interface implementation that forwards to the inherited SposobZaplaty, so both
		/// access paths share one value.
		/// </summary>
		string IDokumentZaplata.SposobZaplaty
		{
			get => SposobZaplaty;
			set => SposobZaplaty = value;
		}

    #endregion

    #region Methods

    /// <summary>
    /// Builds a fully populated invoice from one row, column by column. Nullable IDs and the KSeF
    /// issue date use the nullable converters, and several flags and counts supply explicit
    /// fallbacks (false, 0 or 2 decimal places). Lists, the order and calculated rate data are not
    /// read here; they come from the Wczytaj methods.
    /// </summary>
    public static CFakturaKoncowa ReadRow(DataRow row)
		{
			try
			{
				return new CFakturaKoncowa()
				{
					ID = DataGettingHelper.ToInt(row["IDFaktura"]),
					Guid = DataGettingHelper.ToGuid(row["FakturaGUID"], null),
					GuidZamowienia = DataGettingHelper.ToGuid(row["ZamowienieGuid"], null),
					NrDokumentu = DataGettingHelper.ToString(row["NrFaktury"]),
					FormatNumeru = DataGettingHelper.ToString(row["FormatNumeru"]),
					IDPodmiotu = DataGettingHelper.ToInt(row["IDPodmiot"]),
					IDKontrahenta = DataGettingHelper.ToInt(row["IDKontrahent"]),
					IDOdbiorcy = DataGettingHelper.ToNullableInt(row["IDOdbiorca"]),
					IDKasy = DataGettingHelper.ToInt(row["IDKasa"]),
					IDFlagi = DataGettingHelper.ToNullableInt(row["IDFlagi"]),
					NrOstatniGMR = DataGettingHelper.ToLong(row["NrOstatniGMR"]),
					MiejsceWystawienia = DataGettingHelper.ToString(row["MiejsceWystawienia"]),
					DataWystawienia = DataGettingHelper.ToDateTime(row["DataWystawienia"]),
					DataSprzedazy = DataGettingHelper.ToDateTime(row["DataSprzedazy"]),
					DataTerminZaplaty = DataGettingHelper.ToDateTime(row["DataTerminZaplaty"]),
					DataWystawieniaJakDataSprzedazy = DataGettingHelper.ToBool(row["DataWystawieniaJakDataSprzedazy"]),
					SposobZaplaty = DataGettingHelper.ToString(row["SposobZaplaty"]),
					NazwaBanku = DataGettingHelper.ToString(row["NazwaBanku"]),
					NumerKonta = DataGettingHelper.ToString(row["NumerKonta"]),
					WartoscNetto = DataGettingHelper.ToDecimal(row["WartoscNetto"]),
					WartoscBrutto = DataGettingHelper.ToDecimal(row["WartoscBrutto"]),
					WartoscZaplacona = DataGettingHelper.ToDecimal(row["WartoscZaplacona"]),
					PozostaloDoZaplaty = DataGettingHelper.ToDecimal(row["PozostaloDoZaplaty"]),
					IDAutoKP = DataGettingHelper.ToNullableInt(row["IDAutoKP"]),
					DokumentWystawil = DataGettingHelper.ToString(row["DokumentWystawil"]),
					DokumentOdebral = DataGettingHelper.ToString(row["DokumentOdebral"]),
					DokumentWydrukowany = DataGettingHelper.ToBool(row["DokumentWydrukowany"]),
					DokumentZamkniety = DataGettingHelper.ToBool(row["DokumentZamkniety"]),
					DokumentZaplacony = DataGettingHelper.ToBool(row["DokumentZaplacony"]),
					MaKorekte = DataGettingHelper.ToBool(row["DokumentMaKorekte"]),
					DokumentWyslanyMailem = DataGettingHelper.ToBool(row["DokumentWyslanyMailem"]),
					DokumentWyslanyPoczta = DataGettingHelper.ToBool(row["DokumentWyslanyPoczta"], false),
					Usuniety = DataGettingHelper.ToBool(row["Usuniety"]),
					Informacje = DataGettingHelper.ToString(row["Informacje"]),
					NrWyciaguBankowego = DataGettingHelper.ToString(row["NrWyciaguBankowego"]),
					WalutaSymbol = DataGettingHelper.ToString(row["WalutaSymbol"]),
					WalutaKurs = DataGettingHelper.ToDecimal(row["WalutaKurs"], 1m, 6),
					WalutaInfo = DataGettingHelper.ToString(row["WalutaInfo"]),
					StanZaplaty = DataGettingHelper.ToInt(row["StanZaplaty"]),
					SprzedawcaNazwa = DataGettingHelper.ToString(row["SprzedawcaNazwa"]),
					SprzedawcaAdres = DataGettingHelper.ToString(row["SprzedawcaAdres"]),
					SprzedawcaNIP = DataGettingHelper.ToString(row["SprzedawcaNIP"]),
					NabywcaNazwa = DataGettingHelper.ToString(row["NabywcaNazwa"]),
					NabywcaAdres = DataGettingHelper.ToString(row["NabywcaAdres"]),
					NabywcaNIP = DataGettingHelper.ToString(row["NabywcaNIP"]),
					LiczbaMiejscPP = DataGettingHelper.ToInt(row["LiczbaMiejscPP"], 2),
					LiczOdCenBrutto = DataGettingHelper.ToBool(row["DokumentLiczOdCenBrutto"], false),
					DCUserID = DataGettingHelper.ToInt(row["DocCreatorUserID"]),
					DCUserName = DataGettingHelper.ToString(row["DocCreatorUserName"]),
					DCDate = DataGettingHelper.ToDateTime(row["DocCreatorDateTime"]),
					DMUserID = DataGettingHelper.ToInt(row["DocModifyUserID"]),
					DMUserName = DataGettingHelper.ToString(row["DocModifyUserName"]),
					DMDate = DataGettingHelper.ToDateTime(row["DocModifyDateTime"]),
					SzablonID = DataGettingHelper.ToInt(row["IDSzablon"]),
					OdbiorcaNazwa = DataGettingHelper.ToString(row["OdbiorcaNazwa"]),
					OdbiorcaAdres = DataGettingHelper.ToString(row["OdbiorcaAdres"]),
					OdbiorcaNIP = DataGettingHelper.ToString(row["OdbiorcaNIP"]),
					SplitPayment = DataGettingHelper.ToBool(row["SplitPayment"], false),
					RachunekNazwaBanku = DataGettingHelper.ToString(row["RachunekNazwaBanku"]),
					RachunekNumerKonta = DataGettingHelper.ToString(row["RachunekNumerKonta"]),
					RachunekNumerKontaVAT = DataGettingHelper.ToString(row["RachunekNumerKontaVAT"]),
					RachunekSWIFT = DataGettingHelper.ToString(row["RachunekSWIFT"]),
					JpkKodyGTU = DataGettingHelper.ToString(row["JpkKodyGTU"]),
					JpkKodyProcedur = DataGettingHelper.ToString(row["JpkKodyProcedur"]),
					ProceduraOSS = DataGettingHelper.ToBool(row["ProceduraOSS"], false),
					ZamowienieMaOsobnyKurs = DataGettingHelper.ToBool(row["ZamowienieMaOsobnyKurs"], false),
					ZamowienieWalutaSymbol = DataGettingHelper.ToString(row["ZamowienieWalutaSymbol"]),
					ZamowienieWalutaKurs = DataGettingHelper.ToDecimal(row["ZamowienieWalutaKurs"], 1m, 6),
          // KSeF
          KSeFReferenceNumber = DataGettingHelper.ToString(row["KSeFReferenceNumber"]),
          KSeFCustomReferenceNumber = DataGettingHelper.ToString(row["KSeFCustomReferenceNumber"]),
					KSeFDataWystawienia = DataGettingHelper.ToNullableDateTime(row["KSeFDataWystawienia"]),
					ZwolnieniePodstawa = DataGettingHelper.ToInt(row["DokumentZwolnieniePodstawa"], 0),
					ZwolnienieTytul = DataGettingHelper.ToString(row["DokumentZwolnienieTytul"]),
					MapowaniaTransakcjiKSeF = DataGettingHelper.ToString(row["MapowaniaTransakcjiKSeF"]),
					UtworzonyDokumentKSeF = DataGettingHelper.ToBool(row["UtworzonyDokumentKSeF"], false),
					KSeFVerificationHash = DataGettingHelper.ToString(row["KSeFVerificationHash"]),
					KSeFTargetApiUrl = DataGettingHelper.ToString(row["KSeFTargetApiUrl"]),
					KSeFStatus = DataGettingHelper.ToString(row["KSeFStatus"]),
					GuidLiniiNumeracji = DataGettingHelper.ToGuid(row["GuidLiniiNumeracji"], null)
				};
			}
			catch (Exception ex)
			{
				// Any failure during conversion, including a column missing from the row's table,
				// is rethrown as the exception built from the row and the original error, so the
				// caller sees which row failed.
				throw RowConversionException.GetException(row, ex);
			}
		}

		/// <summary>
		/// Reverse of ReadRow that writes every persisted property into an existing row. The caller
		/// supplies a row whose table has all these columns; the method does not create or add the
		/// row.
		/// </summary>
		public static void WriteRow(CFakturaKoncowa faktura, DataRow row)
		{
			// An invoice with an ID of zero or below has no database identity yet, so DBNull is
			// written instead of the number.
			row["IDFaktura"] = faktura.ID <= 0 ? DBNull.Value : (object)faktura.ID;
			// The invoice GUID is written in brace format ("B") and upper case. The order GUID on
			// the next line uses the plain hyphenated format ("D"), which is the same format
			// WczytajFakturyZaliczkowe searches with.
			row["FakturaGUID"] = (faktura.Guid.ToString("B")).ToUpper();
			row["ZamowienieGuid"] = (faktura.GuidZamowienia.ToString("D")).ToUpper();
			row["NrFaktury"] = faktura.NrDokumentu;
			row["FormatNumeru"] = faktura.FormatNumeru;
			row["IDPodmiot"] = faktura.IDPodmiotu;
			row["IDKontrahent"] = faktura.IDKontrahenta;
			row["IDOdbiorca"] = DataGettingHelper.ToNullableDatabase(faktura.IDOdbiorcy);
			row["IDKasa"] = faktura.IDKasy;
			// Nullable values are converted to DBNull explicitly, because a boxed null cannot be
			// stored in a DataRow.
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
			// Boxing an empty int? gives null, so the ?? sends DBNull to the column.
			row["IDAutoKP"] = (object)faktura.IDAutoKP ?? DBNull.Value;
			row["DokumentWystawil"] = faktura.DokumentWystawil;
			row["DokumentOdebral"] = faktura.DokumentOdebral;
			row["DokumentWydrukowany"] = faktura.DokumentWydrukowany;
			row["DokumentZamkniety"] = faktura.DokumentZamkniety;
			row["DokumentZaplacony"] = faktura.DokumentZaplacony;
			row["DokumentWyslanyMailem"] = faktura.DokumentWyslanyMailem;
			row["DokumentWyslanyPoczta"] = faktura.DokumentWyslanyPoczta;
			row["DokumentMaKorekte"] = faktura.MaKorekte;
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
			// This flag is stored as 1 or 0, while the other booleans are assigned directly.
			row["DokumentLiczOdCenBrutto"] = faktura.LiczOdCenBrutto ? 1 : 0;
			row["DocCreatorUserID"] = faktura.DCUserID;
			row["DocCreatorUserName"] = faktura.DCUserName;
			row["DocCreatorDateTime"] = faktura.DCDate;
			row["DocModifyUserID"] = faktura.DMUserID;
			row["DocModifyUserName"] = faktura.DMUserName;
			row["DocModifyDateTime"] = faktura.DMDate;
			row["IDSzablon"] = faktura.SzablonID;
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
      // KSeF
      row["KSeFReferenceNumber"] = faktura.KSeFReferenceNumber;
      row["KSeFCustomReferenceNumber"] = faktura.KSeFCustomReferenceNumber;
			// The KSeF issue date follows the same nullable pattern as IDFlagi: when it is absent,
			// the column gets DBNull.
			row["KSeFDataWystawienia"] = faktura.KSeFDataWystawienia.HasValue ? (object)faktura.KSeFDataWystawienia.Value : DBNull.Value;
			row["DokumentZwolnieniePodstawa"] = faktura.ZwolnieniePodstawa;
			row["DokumentZwolnienieTytul"] = faktura.ZwolnienieTytul;
			row["MapowaniaTransakcjiKSeF"] = faktura.MapowaniaTransakcjiKSeF;
			row["UtworzonyDokumentKSeF"] = faktura.UtworzonyDokumentKSeF;
			row["KSeFVerificationHash"] = faktura.KSeFVerificationHash;
			row["KSeFTargetApiUrl"] = faktura.KSeFTargetApiUrl;
			row["KSeFStatus"] = faktura.KSeFStatus;
			row["GuidLiniiNumeracji"] = faktura.GuidLiniiNumeracji;
		}

		#region Helpery

		private static LicznikCen NewCalculator(CZamowienieDoZalKon zamowieniePrzebieg, decimal kwota, decimal kurs, string waluta)
		{
			var licznik = new LicznikCen(2, CCommonSettings.MiejscPoPrzecinkuIlosc, SposobLiczenia.PoCenachBrutto);
			var pozycje = new List<CFakturaPozycja>();
			var brutto = kwota;
			for (int i = 0; i < zamowieniePrzebieg.Licznik.LiczbaStawek - 1; i++)
			{
				var blokStawki = zamowieniePrzebieg.Licznik.OpisyStawek[i];
				var wartoscBruttoStawki = Zaokraglanie.DecimalRound(blokStawki.WartoscBrutto / zamowieniePrzebieg.Licznik.SumaBruttoPoRabacie * kwota, 2);
				brutto -= wartoscBruttoStawki;
				pozycje.Add(
					new CFakturaPozycja
					{
						NazwaTowaru = "Pozycja",
						Ilosc = 1,
						VAT = blokStawki.StawkaVat,
						Rabat = 0,
						CenaNetto = 0,
						CenaBrutto = wartoscBruttoStawki
					});
			}
			//blok ostatni

			pozycje.Add(new CFakturaPozycja
			{
				NazwaTowaru = "Pozycja",
				Ilosc = 1,
				VAT = zamowieniePrzebieg.Licznik.OpisyStawek[zamowieniePrzebieg.Licznik.LiczbaStawek - 1].StawkaVat,
				Rabat = 0,
				CenaNetto = 0,
				CenaBrutto = brutto
			});

			licznik.Wyzeruj();
			licznik.UstawKursWaluty(kurs, waluta);
			foreach (var pozycja in pozycje)
			{
				licznik.PrzeliczPozycjeIDodajDoSumy(pozycja);
			}

			licznik.ObliczStawkiVAT();

			return licznik;
		}

		#endregion Helpery

		/// <summary>
		/// Finds every advance invoice whose ZamowienieGuid matches this invoice's order, sorts
		/// them by NrKolejny and then by ID, and reloads each one in full. The sort order matters
		/// because WczytajPlatnosciZaliczkowe treats the last entry as the latest advance.
		/// </summary>
		public void WczytajFakturyZaliczkowe()
		{
			if (Zamowienie == null)
				throw new Exception("Przed wczytywaniem faktur zaliczkowych trzeba wczytać zamówienie!");

			List<int> idfaktur;

			using (NavBDFakZalFakturaZaliczkowa fakturaZaliczkowa = new NavBDFakZalFakturaZaliczkowa(""))
			{
				// The rows are parsed with ReadRow only to sort them and collect their IDs; the
				// full documents are loaded separately below.
				idfaktur = fakturaZaliczkowa.GetRow("ZamowienieGuid", GuidZamowienia.ToString("D").ToUpper())
					.Tables[0]
					.Rows.OfType<DataRow>()
					.Select(x => CFakturaZaliczkowa.ReadRow(x))
					.OrderBy(x => x.NrKolejny)
					.ThenBy(x => x.ID)
					.Select(x => x.ID)
					.ToList();
			}

			// The list is cleared only after the ID query succeeds, so a failed query leaves the
			// previous list in place. A failure inside WczytajFakture partway through leaves a
			// partly filled list.
			FakturyZaliczkowe.Clear();
			foreach (int idfaktura in idfaktur)
			{
				var fakturaZaliczkowa = FakturaZaliczkowa.WczytajFakture(idfaktura);
					FakturyZaliczkowe.Add(fakturaZaliczkowa.Dokument);
			}
		}

		/// <summary>
		/// Rebuilds PlatnosciZaliczkowe. Payment rows already stored for this invoice's Guid take
		/// priority. If none exist, the payments are derived from the last advance invoice: from
		/// its newest correction if it has one, otherwise from the advance invoice itself. With no
		/// advance invoices loaded, the list stays empty.
		/// </summary>
		public void WczytajPlatnosciZaliczkowe()
		{
			PlatnosciZaliczkowe.Clear();
			using (NavBDFakZalFakturaKoncowaPlatnosci platnosci = new NavBDFakZalFakturaKoncowaPlatnosci())
			{
				var rows = platnosci.DajPlatnosciDoFakturyKoncowej(Guid);
				if (rows.Rows.Count > 0)
				{
					foreach (DataRow row in rows.Rows)
					{
						PlatnosciZaliczkowe.Add(CPlatnoscZaliczkowa.ReadFromRow(row));
					}
				}
				else
				{
					// Relies on FakturyZaliczkowe having been loaded and sorted, so its last
					// element is the advance with the highest NrKolejny.
					var lastfakturaZaliczkowa = FakturyZaliczkowe.LastOrDefault();
					if (lastfakturaZaliczkowa == null)
						return;

					var korektyDoZaliczki = FakturyZaliczkoweHelper.DajKorektyDoZaliczki(lastfakturaZaliczkowa.ID);

					if (korektyDoZaliczki.Any())
					{
						// Of the values returned by DajKorektyDoZaliczki, the largest one is
						// loaded as the correction to use.
						var korekta = KorektaSprzedazy.WczytajKorekte(korektyDoZaliczki.Max());

						WczytajPlatnosciZaliczkoweZKorekty(korekta);
					}
					else
						WczytajPlatnosciZaliczkoweZFaktury(lastfakturaZaliczkowa);
				}
			}
		}

		/// <summary>
		/// Copies the correction's state into payments, numbered consecutively from 1. The earlier
		/// advances as they stand after the correction come first, then each VAT-rate difference of
		/// the correction. For example, 2 earlier positions and 3 rates give NumerKolejny 1 to 5.
		/// Each payment is tied to this invoice through GuidFakturyKoncowej.
		/// </summary>
		private void WczytajPlatnosciZaliczkoweZKorekty(KorektaSprzedazy zaliczka)
		{
			int lp = 1;
			foreach (var platnoscZaliczkowa in zaliczka.PozycjePoprzednichZaliczekPoKorekcie)
			{
				CPlatnoscZaliczkowa platnosc = new CPlatnoscZaliczkowa();
				PlatnosciZaliczkoweHelper.LoadDataFrom(platnosc, platnoscZaliczkowa);
				platnosc.GuidFakturyKoncowej = Guid;
				platnosc.NumerKolejny = lp++;
				PlatnosciZaliczkowe.Add(platnosc);
			}

			// Only the Roznica part of each rate line is used, i.e. the change recorded by the
			// correction at that rate.
			var tmpStawki = zaliczka.Stawki.Pozycje.Select(x => x.Roznica);
			foreach (var tmpStawka in tmpStawki)
			{
				CPlatnoscZaliczkowa platnosc = new CPlatnoscZaliczkowa();
				PlatnosciZaliczkoweHelper.LoadDataFrom(platnosc, tmpStawka, zaliczka.Dokument);
				platnosc.GuidFakturyKoncowej = Guid;
				platnosc.NumerKolejny = lp++;
				PlatnosciZaliczkowe.Add(platnosc);
			}
		}

		/// <summary>
		/// Same numbering scheme as the correction path. It takes the payments already carried by
		/// the advance invoice (earlier advances) followed by the advance invoice's own positions,
		/// so the last advance sums up every amount paid so far.
		/// </summary>
		private void WczytajPlatnosciZaliczkoweZFaktury(CFakturaZaliczkowa zaliczka)
		{
			int lp = 1;
			foreach (var platnoscZaliczkowa in zaliczka.PlatnosciZaliczkowe)
			{
				CPlatnoscZaliczkowa platnosc = new CPlatnoscZaliczkowa();
				PlatnosciZaliczkoweHelper.LoadDataFrom(platnosc, platnoscZaliczkowa);
				platnosc.GuidFakturyKoncowej = Guid;
				platnosc.NumerKolejny = lp++;
				PlatnosciZaliczkowe.Add(platnosc);
			}

			foreach (var platnoscZaliczkowa2 in zaliczka.PozycjeFaktury)
			{
				CPlatnoscZaliczkowa platnosc = new CPlatnoscZaliczkowa();
				PlatnosciZaliczkoweHelper.LoadDataFrom(platnosc, platnoscZaliczkowa2, zaliczka);
				platnosc.GuidFakturyKoncowej = Guid;
				platnosc.NumerKolejny = lp++;
				PlatnosciZaliczkowe.Add(platnosc);
			}
		}

		/// <summary>
		/// The call order is required. The currency and position step dereferences Zamowienie, and
		/// the payment fallback reads FakturyZaliczkowe, so the invoices must be loaded before the
		/// payments.
		/// </summary>
		public void WczytajZamowienieIFakturyZaliczkowe()
		{
			Zamowienie = DatabaseLibraries.DatabaseObjectProvider.FakturyZaliczkowe.Zamowienie.DajZamowienie(GuidZamowienia);

			WczytajDaneTymczasoweZamowienie();

			WczytajFakturyZaliczkowe();

			WczytajPlatnosciZaliczkowe();
		}

		/// <summary>
		/// For each VAT rate in the order calculator, the method rounds the order's net and gross
		/// amounts to 2 places and takes VAT as gross minus net. It then subtracts the advance
		/// payments at the same rate, gross from gross and KwotaVAT from VAT, and derives the
		/// remaining net as gross minus VAT. Example at 23%: order net 1000 and gross 1230 give VAT
		/// 230; payments gross 615 and VAT 115 leave gross 615, VAT 115 and net 500.
		/// </summary>
		public void WyliczStawki()
		{
			if (Zamowienie == null)
				throw new Exception("Przed wyliczaniem stawek trzeba wczytać zamówienie!");

			var wartoscNettoZaliczki = 0m;
			var wartoscBruttoZaliczki = 0m;

			var tmpStawki = new List<COpisStawki>();
			for (int i = 0; i < ZamowienieDoKoncowej.Licznik.LiczbaStawek; i++)
			{
				var stawka = new COpisStawki();
				var blokStawki = ZamowienieDoKoncowej.Licznik.OpisyStawek[i];
				var stawkaVAT = blokStawki.StawkaVat;

				var wartoscNettoStawki = Zaokraglanie.DecimalRound(blokStawki.WartoscNetto, 2);
				var wartoscBruttoStawki = Zaokraglanie.DecimalRound(blokStawki.WartoscBrutto, 2);
				var wartoscVATstawki = Zaokraglanie.DecimalRound(wartoscBruttoStawki - wartoscNettoStawki, 2);

				// Payments are matched to a rate by exact equality of StawkaVAT; a payment whose
				// rate does not appear in the order is not subtracted anywhere.
				var platnosciZaliczkowe = PlatnosciZaliczkowe.Where(x => x.StawkaVAT == stawkaVAT).ToList();

				// Despite the variable name, this sums each payment's WartoscBrutto, which is then
				// subtracted from the rate's gross amount.
				var wartoscPlatnosciNetto = platnosciZaliczkowe.Sum(x => x.WartoscBrutto);
				var wartoscPlatnosciVAT = platnosciZaliczkowe.Sum(x => x.KwotaVAT);

				wartoscBruttoStawki = Zaokraglanie.DecimalRound(wartoscBruttoStawki - Zaokraglanie.DecimalRound(wartoscPlatnosciNetto, 2), 2);
				wartoscVATstawki = Zaokraglanie.DecimalRound(wartoscVATstawki - Zaokraglanie.DecimalRound(wartoscPlatnosciVAT, 2), 2);

				stawka.StawkaVat = stawkaVAT;
				stawka.WartoscBrutto = Zaokraglanie.DecimalRound(wartoscBruttoStawki, 2);
				stawka.WartoscNetto = Zaokraglanie.DecimalRound(wartoscBruttoStawki - wartoscVATstawki, 2);
				// Each rate block takes the invoice's currency, not the order's. The order rate
				// applies only to ZamowienieDoKoncowej.
				stawka.UstawKursWaluty(WalutaSymbol, WalutaKurs, true);
				tmpStawki.Add(stawka);

				wartoscNettoZaliczki = Zaokraglanie.DecimalRound(wartoscNettoZaliczki + Zaokraglanie.DecimalRound(wartoscBruttoStawki - wartoscVATstawki, 2), 2);
				wartoscBruttoZaliczki = Zaokraglanie.DecimalRound(wartoscBruttoZaliczki + wartoscBruttoStawki, 2);
			}

			// The calculator is cleared first, so repeated calls rebuild the totals instead of
			// adding to them.
			Licznik.Wyzeruj();
			Licznik.UstawKursWaluty(WalutaKurs, WalutaSymbol);
			// The amount already paid is passed in rounded to 2 places, next to the rate blocks.
			Licznik.Zaplacono = Zaokraglanie.DecimalRound(WartoscZaplacona, 2);
			Licznik.WypelnijStawki(tmpStawki);

			// The invoice totals are taken from the calculator after the rate blocks are filled,
			// so they reflect the amounts left after the advances.
			WartoscNetto = DataGettingHelper.ToDecimalRounded(Licznik.SumaNettoPoRabacie, 2);
			WartoscBrutto = DataGettingHelper.ToDecimalRounded(Licznik.SumaBruttoPoRabacie, 2);
		}

		/// <summary>
		/// Prepares the order data for this final invoice. When the invoice keeps its own order
		/// rate, that rate overrides the one on the loaded order; otherwise the order's currency is
		/// copied into the invoice so that WriteRow stores it. It then builds a new
		/// ZamowienieDoKoncowej whose calculation mode follows LiczOdCenBrutto.
		/// </summary>
		private void WczytajDaneTymczasoweZamowienie()
		{
			if (ZamowienieMaOsobnyKurs)
			{
				Zamowienie.WalutaSymbol = ZamowienieWalutaSymbol;
				Zamowienie.WalutaKurs = ZamowienieWalutaKurs;
			}
			else
			{
				ZamowienieWalutaSymbol = Zamowienie.WalutaSymbol;
				ZamowienieWalutaKurs = Zamowienie.WalutaKurs;
			}

			ZamowienieDoKoncowej = new CZamowienieDoZalKon();
			ZamowienieDoKoncowej.LiczOdCenBrutto = LiczOdCenBrutto;

			using (var pozycjeZamowienia = new NavBDFakZalFakturaKoncowaPozycjeZamowienia())
			{
				// Positions saved for this final invoice (looked up by its Guid) take priority;
				// when none are stored, the order's own positions are used.
				var row = pozycjeZamowienia.DajPozycje(Guid);

				ZamowienieDoKoncowej.Pozycje.Clear();
				ZamowienieDoKoncowej.Licznik.Wyzeruj();
				// The mode is set after Wyzeruj and before positions are added, so every position
				// is calculated by gross or by net as LiczOdCenBrutto says.
				ZamowienieDoKoncowej.Licznik.SposobLiczenia = LiczOdCenBrutto ? SposobLiczenia.PoCenachBrutto : SposobLiczenia.PoCenachNetto;

				if (row.Count > 0)
				{
					ZamowienieDoKoncowej.DodajPozycje(row);
				}
				else
				{
					ZamowienieDoKoncowej.DodajPozycje(Zamowienie.Pozycje);
				}

				// The currency rate is applied to the order calculator after the positions are
				// added, using the symbol and rate settled at the start of this method.
				ZamowienieDoKoncowej.Licznik.UstawKursWaluty(ZamowienieWalutaKurs, ZamowienieWalutaSymbol);
			}
		}
		#endregion Methods
		#region IAuditableDocument

		public int AuditDocumentId => ID;

		public string AuditDocumentName => "Faktura końcowa";

		/// <summary>
		/// Returns an empty string, so no field-level audit XML is produced for this document type.
		/// </summary>
		public string ToAuditableXml() => String.Empty;

		/// <summary>
		/// The preview serializes the whole object, including the loaded lists and order, with
		/// UniversalXmlSerializer.
		/// </summary>
		public string ToModelPreviewXml()
		{
			var serializer = new UniversalXmlSerializer();
			return serializer.Serialize(this);
		}

    #endregion
    #region IDokumentNumerowany

    /// <summary>
    /// Numbering options are created for the final-invoice kind, scoped by IDPodmiotu and the
    /// numbering line GUID stored on the invoice.
    /// </summary>
    public OpcjeNumeracji DajOpcjeNumeracji(IUstawienia ustawienia)
    {
      return OpcjeNumeracji.UtworzDlaDokumentu(DokumentNumerowany.FAKTURA_ZAL_KON, this.IDPodmiotu, GuidLiniiNumeracji, ustawienia);
    }

    #endregion
  }
}
