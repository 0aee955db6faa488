using static BaseClasses.Enums.Filtr;
using System;

namespace BaseClasses.Filters
{
	/// <summary>
	/// Parametry filtru zamówień dostawców
	/// </summary>
	public class CFiltrZamowien
	{
		/// <summary>
		/// Each criterion value below is paired with its own Status field, which switches that
		/// criterion on or off independently.
		/// </summary>
		private DateTime dataDo;
		private DateTime dataOd;
		private int idKontrahenta;
		private Status statusDataDo;
		private Status statusDataOd;
		private Status statusKontrahent;
		private Status statusZamkniete;
		private Status statusZrealizowane;
		private bool zamkniete;
		private bool zrealizowane;
		/// <summary>
		/// Tworzy nowy filtr zamówień dostawców
		/// </summary>
		public CFiltrZamowien()
		{
			// A new filter starts with every criterion off, while its values stay at the type
			// defaults (DateTime.MinValue, id 0, false).
			Reset();
		}

		/// <summary>
		/// Data końcowa filtru
		/// </summary>
		public DateTime DataDo
		{
			get { return dataDo; }
			set { dataDo = value; }
		}

		/// <summary>
		/// Data początkowa filtru
		/// </summary>
		public DateTime DataOd
		{
			get { return dataOd; }
			set { dataOd = value; }
		}

		/// <summary>
		/// Identyfikator dostawcy
		/// </summary>
		public int IdKontrahenta
		{
			get { return idKontrahenta; }
			set { idKontrahenta = value; }
		}

		/// <summary>
		/// Status data końcowa
		/// </summary>
		public Status StatusDataDo
		{
			get { return statusDataDo; }
			set { statusDataDo = value; }
		}

		/// <summary>
		/// Status data początkowa
		/// </summary>
		public Status StatusDataOd
		{
			get { return statusDataOd; }
			set { statusDataOd = value; }
		}

		/// <summary>
		/// Status dostawca
		/// </summary>
		public Status StatusKontrahent
		{
			get { return statusKontrahent; }
			set { statusKontrahent = value; }
		}

		/// <summary>
		/// Status: Zamknięte
		/// </summary>
		public Status StatusZamkniete
		{
			get { return statusZamkniete; }
			set { statusZamkniete = value; }
		}

		/// <summary>
		/// Status: Zrealizowane
		/// </summary>
		public Status StatusZrealizowane
		{
			get { return statusZrealizowane; }
			set { statusZrealizowane = value; }
		}

		/// <summary>
		/// Zamówienie zamknięte
		/// </summary>
		public bool Zamkniete
		{
			get { return zamkniete; }
			set { zamkniete = value; }
		}

		/// <summary>
		/// Zamówienie zrealizowane
		/// </summary>
		public bool Zrealizowane
		{
			get { return zrealizowane; }
			set { zrealizowane = value; }
		}

		/// <summary>
		/// Resetuje parametry filtru
		/// </summary>
		public void Reset()
		{
			// Only the on/off states are cleared; the dates, supplier id and both flags keep their
			// last values, so switching a criterion back on brings back its previous setting.
			StatusDataOd = Status.Off;
			StatusDataDo = Status.Off;
			StatusKontrahent = Status.Off;
			StatusZrealizowane = Status.Off;
			StatusZamkniete = Status.Off;
		}
	}
}
