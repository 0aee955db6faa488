namespace Wydruki.Projektowanie.Modele.Dokumenty
{
	using BaseClasses.Interfaces.Entities;
	using System;
	using System.Collections.Generic;
	using Wydruki.PolaDodatkowe.Providers;

	/// <summary>
	/// The attribute binds the report's extra calculated fields to
	/// DokumentPZCalculatedFieldsProvider. Derived types such as DokumentPW swap in their own
	/// provider through the same attribute.
	/// </summary>
	[CalculatedFieldsProvider(typeof(DokumentPZCalculatedFieldsProvider))]
	public class DokumentPZ : BaseDataModel, IZrodloEtykiet
	{
		/// <summary>
		/// Flaga is declared first, but only the order of the public properties below is visible to
		/// the report designer.
		/// </summary>
		private OpisFlagi m_flaga;

		/// <summary>
		/// Dane podmiotu.
		/// </summary>
		private Podmiot m_danePodmiotu;

		/// <summary>
		/// Dane kontrahenta.
		/// </summary>
		private OpisKontrahenta m_daneKontrahenta;

		/// <summary>
		/// Data przyjecia.
		/// </summary>
		private DateTime m_dataPrzyjecia;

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
		/// Adres dostawcy.
		/// </summary>
		private String m_dostawcaAdres;

		/// <summary>
		/// Nazwa dostawcy.
		/// </summary>
		private String m_dostawcaNazwa;

		/// <summary>
		/// NIP dostawcy.
		/// </summary>
		private String m_dostawcaNip;

		/// <summary>
		/// Adres odbiorcy.
		/// </summary>
		private String m_odbiorcaAdres;

		/// <summary>
		/// Nazwa odbiorcy.
		/// </summary>
		private String m_odbiorcaNazwa;

		/// <summary>
		/// NIP odbiorcy.
		/// </summary>
		private String m_odbiorcaNip;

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
		/// Pozycje dokumentu przyjecia zewnetrznego.
		/// </summary>
		private PozycjePZ m_pozycjePZ;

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
		/// Etykiety towarów zbiorcze.
		/// </summary>
		private List<OpisEtykietyIlosciowo> m_etykietyTowarowZbiorcze;

		/// <summary>
		/// Nothing is initialised here: the lists and reference-type fields remain null.
		/// </summary>
		public DokumentPZ()
		{
		}

		/// <summary>
		/// Flaga w dokumencie magazynowym.
		/// </summary>
		public OpisFlagi Flaga
		{
			get { return m_flaga; }
			set { m_flaga = value; }
		}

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
		/// Data przyjecia.
		/// </summary>
		public DateTime DataPrzyjecia
		{
			get { return m_dataPrzyjecia; }
			set { m_dataPrzyjecia = value; }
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
		/// Adres dostawcy.
		/// </summary>
		public String DostawcaAdres
		{
			get { return m_dostawcaAdres; }
			set { m_dostawcaAdres = value; }
		}

		/// <summary>
		/// Nazwa dostawcy.
		/// </summary>
		public String DostawcaNazwa
		{
			get { return m_dostawcaNazwa; }
			set { m_dostawcaNazwa = value; }
		}

		/// <summary>
		/// NIP dostawcy.
		/// </summary>
		public String DostawcaNip
		{
			get { return m_dostawcaNip; }
			set { m_dostawcaNip = value; }
		}

		/// <summary>
		/// Adres odbiorcy.
		/// </summary>
		public String OdbiorcaAdres
		{
			get { return m_odbiorcaAdres; }
			set { m_odbiorcaAdres = value; }
		}

		/// <summary>
		/// Nazwa odbiorcy.
		/// </summary>
		public String OdbiorcaNazwa
		{
			get { return m_odbiorcaNazwa; }
			set { m_odbiorcaNazwa = value; }
		}

		/// <summary>
		/// NIP odbiorcy.
		/// </summary>
		public String OdbiorcaNip
		{
			get { return m_odbiorcaNip; }
			set { m_odbiorcaNip = value; }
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
		/// Pozycje dokumentu przyjecia zewnetrznego.
		/// </summary>
		public PozycjePZ PozycjePZ
		{
			get { return m_pozycjePZ; }
			set { m_pozycjePZ = value; }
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
		/// Etykiety towarów zbiorcze.
		/// </summary>
		public List<OpisEtykietyIlosciowo> EtykietyTowarowZbiorcze
		{
			get { return m_etykietyTowarowZbiorcze; }
			set { m_etykietyTowarowZbiorcze = value; }
		}
	}
}
