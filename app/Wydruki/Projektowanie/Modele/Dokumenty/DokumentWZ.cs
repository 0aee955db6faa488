namespace Wydruki.Projektowanie.Modele.Dokumenty
{
	using BaseClasses.Interfaces.Entities;
	using System;
	using System.Collections.Generic;
	using Wydruki.PolaDodatkowe.Providers;

	/// <summary>
	/// This is the external issue model. Its sales lines (PozycjeWZ) and purchase lines (a list of
	/// PozycjaSprzedazy) are kept in separate properties.
	/// </summary>
	[CalculatedFieldsProvider(typeof(DokumentWZCalculatedFieldsProvider))]
	public class DokumentWZ : BaseDataModel, IZrodloEtykiet
	{
		/// <summary>
		/// The empty constructor leaves both line collections and both label lists null. Code that
		/// builds the printout must assign whichever it uses.
		/// </summary>
		public DokumentWZ()
		{
		}

		#region Private properties

		/// <summary>
		/// Dane podmiotu.
		/// </summary>
		private Podmiot m_danePodmiotu;

		/// <summary>
		/// Dane kontrahenta.
		/// </summary>
		private OpisKontrahenta m_daneKontrahenta;

		/// <summary>
		/// Data wydania.
		/// </summary>
		private DateTime m_dataWydania;

		/// <summary>
		/// Numer dokumentu.
		/// </summary>
		private String m_numerDokumentu;

		/// <summary>
		/// Tytul.
		/// </summary>
		private String m_tytul;

		/// <summary>
		/// Pole <c>Dokument odebral</c>.
		/// </summary>
		private String m_dokumentOdebral;

		/// <summary>
		/// Pole <c>Dokument wystawil</c>.
		/// </summary>
		private String m_dokumentWystawil;

		/// <summary>
		/// Pole <c>SprzedawcaAdres</c>.
		/// </summary>
		private String m_sprzedawcaAdres;

		/// <summary>
		/// Pole <c>SprzedawcaNazwa</c>.
		/// </summary>
		private String m_sprzedawcaNazwa;

		/// <summary>
		/// Pole <c>SprzedawcaNIP</c>.
		/// </summary>
		private String m_sprzedawcaNip;

		/// <summary>
		/// Pole <c>NabywcaAdres</c>.
		/// </summary>
		private String m_nabywcaAdres;

		/// <summary>
		/// Pole <c>NabywcaNazwa</c>.
		/// </summary>
		private String m_nabywcaNazwa;

		/// <summary>
		/// Pole <c>NabywcaNIP</c>.
		/// </summary>
		private String m_nabywcaNip;

		/// <summary>
		/// Pole <c>OdbiorcaNazwa</c>
		/// </summary>
		private String m_odbiorcaNazwa;

		/// <summary>
		/// Pole <c>OdbiorcaAdres</c>
		/// </summary>
		private String m_odbiorcaAdres;

		/// <summary>
		/// Pole <c>OdbiorcaNIP</c>
		/// </summary>
		private String m_odbiorcaNIP;

		/// <summary>
		/// Tresc uwag.
		/// </summary>
		private String m_uwagi;

		/// <summary>
		/// Pole <c>WartoscNetto</c>
		/// </summary>
		private decimal m_wartoscNetto;

		/// <summary>
		/// Pole <c>WartoscBrutto</c>
		/// </summary>
		private decimal m_wartoscBrutto;

		/// <summary>
		/// Pole <c>WalutaSymbol</c>
		/// </summary>
		private String m_walutaSymbol;

		/// <summary>
		/// Pole <c>WalutaKurs</c>
		/// </summary>
		private decimal m_walutaKurs;

		/// <summary>
		/// Pozycje dokumentu wydania zewnetrznego dla sprzedazy.
		/// </summary>
		private PozycjeWZ m_pozycjeWZSprzedaz;

		/// <summary>
		/// Pozycje dokumentu wydania zewnetrznego dla zakupu.
		/// </summary>
		private List<DatabaseLibraries.Model.PozycjaSprzedazy> m_pozycjeWZZakup;

		/// <summary>
		/// Pole <c>RazemSlownieBruttoPL</c>
		/// </summary>
		private String m_razemSlownieBruttoPL;

		/// <summary>
		/// Pole <c>RazemSlownieBruttoEN</c>
		/// </summary>
		private String m_razemSlownieBruttoEN;

		/// <summary>
		/// Pole <c>RazemSlownieBruttoDE</c>
		/// </summary>
		private String m_razemSlownieBruttoDE;

		/// <summary>
		/// Pole <c>RazemSlownieBruttoFR</c>
		/// </summary>
		private String m_razemSlownieBruttoFR;

		/// <summary>
		/// Dane magazynu
		/// </summary>
		private IMagazyn m_magazyn;

		/// <summary>
		/// Caloksziat wagi towarów znajdujacych sie w dokumencie.
		/// </summary>
		private decimal m_wagaRazem;

		/// <summary>
		/// Etykiety towarów.
		/// </summary>
		private List<OpisEtykiety> m_etykietyTowarow;

		/// <summary>
		/// Flaga.
		/// </summary>
		private OpisFlagi m_flaga;

		/// <summary>
		/// Etykiety towarów zbiorcze.
		/// </summary>
		private List<OpisEtykietyIlosciowo> m_etykietyTowarowZbiorcze;

		#endregion

		#region Public properties
		/// <summary>
		/// Dane podmiotu.
		/// </summary>
		public Podmiot DanePodmiotu
		{
			get { return m_danePodmiotu; }
			set { m_danePodmiotu = value; }
		}

		/// <summary>
		/// Dane kontrahenta.
		/// </summary>
		public OpisKontrahenta DaneKontrahenta
		{
			get { return m_daneKontrahenta; }
			set { m_daneKontrahenta = value; }
		}

		/// <summary>
		/// Data wydania.
		/// </summary>
		public DateTime DataWydania
		{
			get { return m_dataWydania; }
			set { m_dataWydania = value; }
		}

		/// <summary>
		/// Numer dokumentu.
		/// </summary>
		public String NumerDokumentu
		{
			get { return m_numerDokumentu; }
			set { m_numerDokumentu = value; }
		}

		/// <summary>
		/// Tytul.
		/// </summary>
		public String Tytul
		{
			get { return m_tytul; }
			set { m_tytul = value; }
		}

		/// <summary>
		/// Pole <c>Dokument odebral</c>.
		/// </summary>
		public String DokumentOdebral
		{
			get { return m_dokumentOdebral; }
			set { m_dokumentOdebral = value; }
		}

		/// <summary>
		/// Pole <c>Dokument wystawil</c>.
		/// </summary>
		public String DokumentWystawil
		{
			get { return m_dokumentWystawil; }
			set { m_dokumentWystawil = value; }
		}

		/// <summary>
		/// Pole <c>SprzedawcaAdres</c>.
		/// </summary>
		public String SprzedawcaAdres
		{
			get { return m_sprzedawcaAdres; }
			set { m_sprzedawcaAdres = value; }
		}

		/// <summary>
		/// Pole <c>SprzedawcaNazwa</c>.
		/// </summary>
		public String SprzedawcaNazwa
		{
			get { return m_sprzedawcaNazwa; }
			set { m_sprzedawcaNazwa = value; }
		}

		/// <summary>
		/// Pole <c>SprzedawcaNIP</c>.
		/// </summary>
		public String SprzedawcaNip
		{
			get { return m_sprzedawcaNip; }
			set { m_sprzedawcaNip = value; }
		}

		/// <summary>
		/// Pole <c>NabywcaAdres</c>.
		/// </summary>
		public String NabywcaAdres
		{
			get { return m_nabywcaAdres; }
			set { m_nabywcaAdres = value; }
		}

		/// <summary>
		/// Pole <c>NabywcaNazwa</c>.
		/// </summary>
		public String NabywcaNazwa
		{
			get { return m_nabywcaNazwa; }
			set { m_nabywcaNazwa = value; }
		}

		/// <summary>
		/// Pole <c>NabywcaNIP</c>.
		/// </summary>
		public String NabywcaNip
		{
			get { return m_nabywcaNip; }
			set { m_nabywcaNip = value; }
		}

		/// <summary>
		/// Pole <c>OdbiorcaNazwa</c>
		/// </summary>
		public String OdbiorcaNazwa
		{
			get { return m_odbiorcaNazwa; }
			set { m_odbiorcaNazwa = value; }
		}

		/// <summary>
		/// Pole <c>OdbiorcaAdres</c>
		/// </summary>
		public String OdbiorcaAdres
		{
			get { return m_odbiorcaAdres; }
			set { m_odbiorcaAdres = value; }
		}

		/// <summary>
		/// Pole <c>OdbiorcaNIP</c>
		/// </summary>
		public String OdbiorcaNIP
		{
			get { return m_odbiorcaNIP; }
			set { m_odbiorcaNIP = value; }
		}

		/// <summary>
		/// Tresc uwag.
		/// </summary>
		public String Uwagi
		{
			get { return m_uwagi; }
			set { m_uwagi = value; }
		}

		/// <summary>
		/// Pole <c>WartoscNetto</c>
		/// </summary>
		public decimal WartoscNetto
		{
			get { return m_wartoscNetto; }
			set { m_wartoscNetto = value; }
		}

		/// <summary>
		/// Pole <c>WartoscBrutto</c>
		/// </summary>
		public decimal WartoscBrutto
		{
			get { return m_wartoscBrutto; }
			set { m_wartoscBrutto = value; }
		}

		/// <summary>
		/// Pole <c>WalutaSymbol</c>
		/// </summary>
		public String WalutaSymbol
		{
			get { return m_walutaSymbol; }
			set { m_walutaSymbol = value; }
		}

		/// <summary>
		/// Pole <c>WalutaKurs</c>
		/// </summary>
		public decimal WalutaKurs
		{
			get { return m_walutaKurs; }
			set { m_walutaKurs = value; }
		}

		/// <summary>
		/// Pozycje dokumentu wydania zewnetrznego dla sprzedazy.
		/// </summary>
		public PozycjeWZ PozycjeWZSprzedaz
		{
			get { return m_pozycjeWZSprzedaz; }
			set { m_pozycjeWZSprzedaz = value; }
		}

		/// <summary>
		/// Pozycje dokumentu wydania zewnetrznego dla zakupu.
		/// </summary>
		public List<DatabaseLibraries.Model.PozycjaSprzedazy> PozycjeWZZakup
		{
			get { return m_pozycjeWZZakup; }
			set { m_pozycjeWZZakup = value; }
		}

		/// <summary>
		/// Pole <c>RazemSlownieBruttoPL</c>
		/// </summary>
		public String RazemSlownieBruttoPL
		{
			get { return m_razemSlownieBruttoPL; }
			set { m_razemSlownieBruttoPL = value; }
		}

		/// <summary>
		/// Pole <c>RazemSlownieBruttoEN</c>
		/// </summary>
		public String RazemSlownieBruttoEN
		{
			get { return m_razemSlownieBruttoEN; }
			set { m_razemSlownieBruttoEN = value; }
		}

		/// <summary>
		/// Pole <c>RazemSlownieBruttoDE</c>
		/// </summary>
		public String RazemSlownieBruttoDE
		{
			get { return m_razemSlownieBruttoDE; }
			set { m_razemSlownieBruttoDE = value; }
		}

		/// <summary>
		/// Pole <c>RazemSlownieBruttoFR</c>
		/// </summary>
		public String RazemSlownieBruttoFR
		{
			get { return m_razemSlownieBruttoFR; }
			set { m_razemSlownieBruttoFR = value; }
		}

		/// <summary>
		/// Dane magazynu
		/// </summary>
		public IMagazyn Magazyn
		{
			get { return m_magazyn; }
			set { m_magazyn = value; }
		}

		/// <summary>
		/// Caloksziat wagi towarów znajdujacych sie w dokumencie.
		/// </summary>
		public decimal WagaRazem
		{
			get { return m_wagaRazem; }
			set { m_wagaRazem = value; }
		}

		/// <summary>
		/// Etykiety towarów.
		/// </summary>
		public List<OpisEtykiety> EtykietyTowarow
		{
			get { return m_etykietyTowarow; }
			set { m_etykietyTowarow = value; }
		}

		/// <summary>
		/// Flaga.
		/// </summary>
		public OpisFlagi Flaga
		{
			get { return m_flaga; }
			set { m_flaga = value; }
		}

		/// <summary>
		/// Etykiety towarów zbiorcze.
		/// </summary>
		public List<OpisEtykietyIlosciowo> EtykietyTowarowZbiorcze
		{
			get { return m_etykietyTowarowZbiorcze; }
			set { m_etykietyTowarowZbiorcze = value; }
		}
		#endregion
	}
}
