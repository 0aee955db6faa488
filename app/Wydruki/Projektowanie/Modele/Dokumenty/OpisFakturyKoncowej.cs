/*
 * Holds the data for one printed final invoice as a flat set of values, which other code fills
 * before it is handed on. Each property reads or writes its own backing field with no checks and
 * no computing, so totals, dates, payment terms and amount-in-words stay consistent only if the
 * code that fills them keeps them so. The class derives from BaseDataModel and lists three
 * interfaces.
 */
using System;
using BaseClasses;
using Wydruki.Projektowanie.Modele.Dokumenty;

namespace Wydruki.Projektowanie.Modele.Dokumenty
{
	public class OpisFakturyKoncowej: BaseDataModel, BaseClasses.Interfaces.Entities.IOznaczeniaJPK, BaseClasses.Interfaces.Entities.ISplitPayment, BaseClasses.Models.IDokumentKontoNowe
	{
		#region Field
		/// <summary>
		/// All four reference fields start as null, and nothing here creates them, so any code that
		/// reads them before they are assigned gets null.
		/// </summary>
		private Stawki stawki = null;
		private StawkiFaktury stawkiFaktury = null;
		private Podmiot danePodmiotu = null;
		private OpisKontrahenta daneKontrahenta = null;

		/// <summary>
		/// Any date left unset stays at DateTime.MinValue.
		/// </summary>
		private DateTime dataWystawienia;
		private DateTime dataDostawy;
		private DateTime dataTerminZaplaty;
		private string nrFaktury;
		/// <summary>
		/// new Guid() gives the default Guid value, so every instance starts with the same
		/// identifier until the Guid property is assigned.
		/// </summary>
		private Guid guid = new Guid();

		private string sposobZaplaty;
		private string nazwaBanku;
		private string numerKonta;
		private string faktureWystawil;
		private string faktureOdebral;
		private string miejsceWystawienia;
		private string uwagi;

		private string nabywcaNazwa;
		private string nabywcaAdres;
		private string nabywcaNip;
		private string odbiorcaNazwa;
		private string odbiorcaAdres;
		private string odbiorcaNip;
		private string odbiorcaNipCyfry;

		private bool opcjaPrzeliczNaPLN;
		private string platnoscLink;
		private string razemSlownie;
		private string sprzedawcaAdres;
		private string sprzedawcaNazwa;
		private string sprzedawcaNip;
		private string stopkaRTF;

		private string walutaSymbol;
		private string walutaInfo;
		/// <summary>
		/// Starts at 0 when no rate is assigned; no conversion here uses it.
		/// </summary>
		private decimal walutaKurs;
		private decimal razemBrutto;
		private decimal razemNetto;

		private int dniPlatnosci;
		private bool splitPayment;

		#region Spis nowy
		private string rachunekNazwaBanku;
		private string rachunekNumerKonta;
		private string rachunekNumerKontaVAT;
		private string rachunekSWIFT;

		private OpisFlagi flaga;

		private string qr;//wygenerowany adres qr
		private string qrPLN;//wygenerowany adres qr

		private string tpCodes;
		private string tpProcedury;

		#endregion
		#endregion Field

		#region Construktor
		/// <summary>
		/// The body is empty, so every field keeps the default set in its declaration or by the
		/// language.
		/// </summary>
		public OpisFakturyKoncowej()
		{

		}
		#endregion

		#region Properties
		public Stawki Stawki { get => stawki; set => stawki = value; }
		public StawkiFaktury StawkiFaktury { get => stawkiFaktury; set => stawkiFaktury = value; }
		public Podmiot DanePodmiotu { get => danePodmiotu; set => danePodmiotu = value; }
		public OpisKontrahenta DaneKontrahenta { get => daneKontrahenta; set => daneKontrahenta = value; }
		public DateTime DataWystawienia { get => dataWystawienia; set => dataWystawienia = value; }
		public DateTime DataDostawy { get => dataDostawy; set => dataDostawy = value; }
		/// <summary>
		/// Stored apart from DniPlatnosci; setting the number of days does not move this date, nor
		/// does setting the date change the days.
		/// </summary>
		public DateTime DataTerminZaplaty { get => dataTerminZaplaty; set => dataTerminZaplaty = value; }
		public string NrFaktury { get => nrFaktury; set => nrFaktury = value; }
		public Guid Guid { get => guid; set => guid = value; }
		public string SposobZaplaty { get => sposobZaplaty; set => sposobZaplaty = value; }
		public string NazwaBanku { get => nazwaBanku; set => nazwaBanku = value; }
		public string NumerKonta { get => numerKonta; set => numerKonta = value; }
		public string FaktureWystawil { get => faktureWystawil; set => faktureWystawil = value; }
		public string FaktureOdebral { get => faktureOdebral; set => faktureOdebral = value; }
		public string MiejsceWystawienia { get => miejsceWystawienia; set => miejsceWystawienia = value; }
		public string Uwagi { get => uwagi; set => uwagi = value; }
		public string NabywcaNazwa { get => nabywcaNazwa; set => nabywcaNazwa = value; }
		public string NabywcaAdres { get => nabywcaAdres; set => nabywcaAdres = value; }
		public string NabywcaNip { get => nabywcaNip; set => nabywcaNip = value; }
		public string OdbiorcaNazwa { get => odbiorcaNazwa; set => odbiorcaNazwa = value; }
		public string OdbiorcaAdres { get => odbiorcaAdres; set => odbiorcaAdres = value; }
		public string OdbiorcaNip { get => odbiorcaNip; set => odbiorcaNip = value; }
		/// <summary>
		/// Kept separately from OdbiorcaNip; neither setter derives or updates the other.
		/// </summary>
		public string OdbiorcaNipCyfry { get => odbiorcaNipCyfry; set => odbiorcaNipCyfry = value; }
		/// <summary>
		/// Only stores the choice; the class never converts amounts with WalutaKurs when it is
		/// true.
		/// </summary>
		public bool OpcjaPrzeliczNaPLN { get => opcjaPrzeliczNaPLN; set => opcjaPrzeliczNaPLN = value; }
		public string PlatnoscLink { get => platnoscLink; set => platnoscLink = value; }
		/// <summary>
		/// Not derived from RazemBrutto, so changing the total leaves this text as it was.
		/// </summary>
		public string RazemSlownie { get => razemSlownie; set => razemSlownie = value; }
		public string SprzedawcaAdres { get => sprzedawcaAdres; set => sprzedawcaAdres = value; }
		public string SprzedawcaNazwa { get => sprzedawcaNazwa; set => sprzedawcaNazwa = value; }
		public string SprzedawcaNip { get => sprzedawcaNip; set => sprzedawcaNip = value; }
		public string StopkaRTF { get => stopkaRTF; set => stopkaRTF = value; }
		public string WalutaSymbol { get => walutaSymbol; set => walutaSymbol = value; }
		public string WalutaInfo { get => walutaInfo; set => walutaInfo = value; }
		public decimal WalutaKurs { get => walutaKurs; set => walutaKurs = value; }
		/// <summary>
		/// Both totals are stored values and are not summed from StawkiFaktury, so a caller that
		/// changes the rates must set them again.
		/// </summary>
		public decimal RazemBrutto { get => razemBrutto; set => razemBrutto = value; }
		public decimal RazemNetto { get => razemNetto; set => razemNetto = value; }
		public int DniPlatnosci { get => dniPlatnosci; set => dniPlatnosci = value; }
		/// <summary>
		/// False by default.
		/// </summary>
		public bool SplitPayment { get => splitPayment; set => splitPayment = value; }
		public string RachunekNazwaBanku { get => rachunekNazwaBanku; set => rachunekNazwaBanku = value; }
		public string RachunekNumerKonta { get => rachunekNumerKonta; set => rachunekNumerKonta = value; }
		public string RachunekNumerKontaVAT { get => rachunekNumerKontaVAT; set => rachunekNumerKontaVAT = value; }
		public string RachunekSWIFT { get => rachunekSWIFT; set => rachunekSWIFT = value; }
		public OpisFlagi Flaga { get => flaga; set => flaga = value; }
		/// <summary>
		/// The property names differ from their fields (KodQR uses qr, KodQRPLN uses qrPLN), so a
		/// search by field name will not find the public name.
		/// </summary>
		public string KodQR { get => qr; set => qr = value; }
		public string KodQRPLN { get => qrPLN; set => qrPLN = value; }
		/// <summary>
		/// These map to the fields tpCodes and tpProcedury and pass the strings through unchanged.
		/// </summary>
		public string JpkKodyGTU { get => tpCodes; set => tpCodes = value; }
		public string JpkKodyProcedur { get => tpProcedury; set => tpProcedury = value; }


		#endregion

		
	}
}
