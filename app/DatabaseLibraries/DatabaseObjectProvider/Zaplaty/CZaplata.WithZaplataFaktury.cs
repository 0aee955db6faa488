/*
 * Holds one payment record as plain get/set properties. ZaplataFaktury.WczytajZaplaty fills a list
 * of these for a single invoice. The loader reads every row returned for the invoice ID and copies
 * each named column into one object through conversion helpers. The result therefore has one entry
 * per row and is empty when no rows come back.
 */
using System;
using System.Collections.Generic;
using BaseClasses.Helpers;

namespace DatabaseLibraries.DatabaseObjectProvider.Zaplaty
{
	/// <summary>
	/// Klasa do reprezentowania zaplaty do wyswietlenia w tabelach dokumentow
	/// </summary>
	public class CZaplata
	{
		/// <summary>
		/// This is one of two nullable fields, together with IdKP; WczytajZaplaty fills both with
		/// nullable conversions, while the other fields get non-nullable ones.
		/// </summary>
		private DateTime? dataWplaty;
		public DateTime? DataWplaty
		{
			get { return this.dataWplaty; }
			set { this.dataWplaty = value; }
		}

		private int dniPoTerminie;
		public int DniPoTerminie
		{
			get { return this.dniPoTerminie; }
			set { this.dniPoTerminie = value; }
		}

		private int idDokumentu;
		public int IdDokumentu
		{
			get { return this.idDokumentu; }
			set { this.idDokumentu = value; }
		}

		private int idKontrahenta;
		public int IdKontrahenta
		{
			get { return this.idKontrahenta; }
			set { this.idKontrahenta = value; }
		}

		private int? idKP;
		public int? IdKP
		{
			get { return this.idKP; }
			set { this.idKP = value; }
		}

		private int idPodmiotu;
		public int IdPodmiotu
		{
			get { return this.idPodmiotu; }
			set { this.idPodmiotu = value; }
		}

		private decimal pozostaloDoZaplaty;
		public decimal PozostaloDoZaplaty
		{
			get { return this.pozostaloDoZaplaty; }
			set { this.pozostaloDoZaplaty = value; }
		}

		private DateTime terminZaplaty;
		public DateTime TerminZaplaty
		{
			get { return this.terminZaplaty; }
			set { this.terminZaplaty = value; }
		}

		private string typ;
		public string Typ
		{
			get { return this.typ; }
			set { this.typ = value; }
		}

		private string walutaSymbol;
		public string WalutaSymbol
		{
			get { return this.walutaSymbol; }
			set { this.walutaSymbol = value; }
		}

		private decimal wartosc;

		public decimal Wartosc
		{
			get { return this.wartosc; }
			set { this.wartosc = value; }
		}
	}

	/// <summary>
	/// Adds no state to CZaplata, only the static loader below.
	/// </summary>
	public class ZaplataFaktury : CZaplata
	{
		public static List<ZaplataFaktury> WczytajZaplaty(int idFaktury)
		{
			List<ZaplataFaktury> result = new List<ZaplataFaktury>();

			// The NavBDZaplatyFaktury instance is disposed only after the loop, so every row is
			// mapped while it is still in scope.
			using (DatabaseLibraries.NavBDZaplatyFaktury bDZaplatyFaktury = new DatabaseLibraries.NavBDZaplatyFaktury())
			{
				foreach (System.Data.DataRow navZaplataFakturyRow in bDZaplatyFaktury.DajWplatyDoFaktury(idFaktury).Rows)
				{
					ZaplataFaktury navZaplataFaktury = new ZaplataFaktury();

					// The column names used here must match those returned by DajWplatyDoFaktury;
					// Typ and Waluta go through DataGettingHelper.ToString, and the rest go
					// through extension conversions.
					navZaplataFaktury.Typ = DataGettingHelper.ToString(navZaplataFakturyRow["Typ"]);
					navZaplataFaktury.IdDokumentu = navZaplataFakturyRow["IDDokumentu"].ToInt();
					navZaplataFaktury.IdKontrahenta = navZaplataFakturyRow["IDKontrahenta"].ToInt();
					navZaplataFaktury.IdPodmiotu = navZaplataFakturyRow["IDPodmiotu"].ToInt();

					navZaplataFaktury.IdKP = navZaplataFakturyRow["IDKP"].ToNullableInt();

					navZaplataFaktury.PozostaloDoZaplaty = navZaplataFakturyRow["Pozostalo"].ToDecimal();
					navZaplataFaktury.WalutaSymbol = DataGettingHelper.ToString(navZaplataFakturyRow["Waluta"]);

					navZaplataFaktury.TerminZaplaty = navZaplataFakturyRow["Termin"].ToDateTime();

					navZaplataFaktury.DataWplaty = navZaplataFakturyRow["DataWplaty"].ToNullableDateTime();

					// Wartosc and DniPoTerminie are read with explicit extra arguments, 0M and 2
					// for the amount and 0 for the day count, unlike the other numeric columns.
					navZaplataFaktury.Wartosc = navZaplataFakturyRow["Wartosc"].ToDecimal(0M, 2);
					navZaplataFaktury.DniPoTerminie = navZaplataFakturyRow["DniPoTerminie"].ToInt(0);

					result.Add(navZaplataFaktury);
				}
			}

			return result;
		}
	}
}
