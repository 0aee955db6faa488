namespace Wydruki.Projektowanie.Modele.Dokumenty
{
	using System;
	using System.Collections.Generic;
	using BaseClasses.Interfaces.Entities;

	/// <summary>
	/// Data model for a transfer document between two warehouses, printed by reports. It also
	/// serves as a label source. It has no calculated-fields provider attribute, unlike the PZ and
	/// WZ models.
	/// </summary>
	public class DokumentMM : BaseDataModel, IZrodloEtykiet
	{
		private Podmiot m_danePodmiotu;
		private DateTime m_data;
		/// <summary>
		/// The source and target warehouses are separate references. The address strings further
		/// down are stored on their own and are not derived from these objects.
		/// </summary>
		private IMagazyn m_magazynZrodlowy;
		private IMagazyn m_magazynDocelowy;
		private String m_numerDokumentu;
		private String m_tytul;
		private String m_dokumentOdebral;
		private String m_dokumentWystawil;
		private String m_magazynZrodlowyAdres;
		private String m_magazynDocelowyAdres;
		private String m_uwagi;
		/// <summary>
		/// PozycjeMM holds the transfer lines. PozycjeMMZakup below is a separate list of
		/// purchase-side lines, and neither is filled from the other here.
		/// </summary>
		private PozycjeMM m_pozycjeMM;
		private String m_razemSlownieBruttoPL;
		private String m_razemSlownieBruttoEN;
		private String m_razemSlownieBruttoDE;
		private String m_razemSlownieBruttoFR;
		/// <summary>
		/// The totals are stored as given and never recomputed from the lines. A report that prints
		/// both totals and lines relies on the caller keeping them consistent.
		/// </summary>
		private decimal m_wartoscNetto;
		private decimal m_wartoscBrutto;
		private String m_walutaSymbol;
		/// <summary>
		/// A decimal defaults to zero, so an unset exchange rate reads as 0. Any report expression
		/// that divides by WalutaKurs must handle that case.
		/// </summary>
		private decimal m_walutaKurs;
		private decimal m_wagaRazem;
		/// <summary>
		/// All collection fields start as null because the empty constructor initialises nothing.
		/// Callers must assign them before a report iterates over them.
		/// </summary>
		private List<OpisEtykiety> m_etykietyTowarow;
		private List<OpisEtykietyIlosciowo> m_etykietyTowarowZbiorcze;
		private List<DatabaseLibraries.Model.PozycjaSprzedazy> m_pozycjeMMZakup;

		/// <summary>
		/// The constructor leaves every field at its default: null references, zero decimals and
		/// DateTime.MinValue for Data.
		/// </summary>
		public DokumentMM()
		{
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
		/// Data.
		/// </summary>
		public DateTime Data
		{
			get { return m_data; }
			set { m_data = value; }
		}

		/// <summary>
		/// Dane magazynu zrodlowego dokumentu.
		/// </summary>
		public IMagazyn MagazynZrodlowy
		{
			get { return m_magazynZrodlowy; }
			set { m_magazynZrodlowy = value; }
		}

		/// <summary>
		/// Dane magazynu docelowego dokumentu.
		/// </summary>
		public IMagazyn MagazynDocelowy
		{
			get { return m_magazynDocelowy; }
			set { m_magazynDocelowy = value; }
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
		/// Adres magazynu zrodlowego.
		/// </summary>
		public String MagazynZrodlowyAdres
		{
			get { return m_magazynZrodlowyAdres; }
			set { m_magazynZrodlowyAdres = value; }
		}

		/// <summary>
		/// Adres magazynu docelowego.
		/// </summary>
		public String MagazynDocelowyAdres
		{
			get { return m_magazynDocelowyAdres; }
			set { m_magazynDocelowyAdres = value; }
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
		/// Pozycje dokumentu przesuniecia miedzymagazynowego.
		/// </summary>
		public PozycjeMM PozycjeMM
		{
			get { return m_pozycjeMM; }
			set { m_pozycjeMM = value; }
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

		/// <summary>
		/// Pozycje dokumentu dla zakupu.
		/// </summary>
		public List<DatabaseLibraries.Model.PozycjaSprzedazy> PozycjeMMZakup
		{
			get { return m_pozycjeMMZakup; }
			set { m_pozycjeMMZakup = value; }
		}
	}
}
