namespace Wydruki.Projektowanie.Modele.Dokumenty
{
	using System;
	using System.Collections.Generic;

	/// <summary>
	/// The purchase VAT register mirrors the sales register field for field. Only the class name
	/// tells the two apart for report binding.
	/// </summary>
	public class EwidencjaZakupuVAT : BaseDataModel
	{
		/// <summary>
		/// Dane podmiotu.
		/// </summary>
		private Podmiot m_danePodmiotu;

		/// <summary>
		/// Dokumenty.
		/// </summary>
		private List<DokumentEwidencjiVAT> m_dokumenty;

		/// <summary>
		/// Data od.
		/// </summary>
		private DateTime m_dataOd;

		/// <summary>
		/// Data do.
		/// </summary>
		private DateTime m_dataDo;

		/// <summary>
		/// Nazwa podmiotu.
		/// </summary>
		private String m_podmiotNazwa;

		/// <summary>
		/// Adres podmiotu.
		/// </summary>
		private String m_podmiotAdres;

		/// <summary>
		/// NIP podmiotu.
		/// </summary>
		private String m_podmiotNIP;

		public EwidencjaZakupuVAT()
		{
			// Dokumenty is initialised to an empty list so an empty period needs no null check.
			// Assigning null afterwards is still possible.
			Dokumenty = new List<DokumentEwidencjiVAT>();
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
		/// Dokumenty.
		/// </summary>
		public List<DokumentEwidencjiVAT> Dokumenty
		{
			get { return m_dokumenty; }
			set { m_dokumenty = value; }
		}

		/// <summary>
		/// Data od.
		/// </summary>
		public DateTime DataOd
		{
			get { return m_dataOd; }
			set { m_dataOd = value; }
		}

		/// <summary>
		/// Data do.
		/// </summary>
		public DateTime DataDo
		{
			get { return m_dataDo; }
			set { m_dataDo = value; }
		}

		/// <summary>
		/// Nazwa podmiotu.
		/// </summary>
		public String PodmiotNazwa
		{
			get { return m_podmiotNazwa; }
			set { m_podmiotNazwa = value; }
		}

		/// <summary>
		/// Adres podmiotu.
		/// </summary>
		public String PodmiotAdres
		{
			get { return m_podmiotAdres; }
			set { m_podmiotAdres = value; }
		}

		/// <summary>
		/// NIP podmiotu.
		/// </summary>
		public String PodmiotNIP
		{
			get { return m_podmiotNIP; }
			set { m_podmiotNIP = value; }
		}
	}
}
