/*
 * Builds the WHERE clause for receipt and partner ids read from View_Paragon_ID, using the same
 * CFiltrParagon filter object as the Paragony class. Unlike that version, it lets the filter
 * choose which date bounds the range, and it can also limit the results by the OSS procedure flag.
 */
using BaseClasses.Enums;
using static BaseClasses.Enums.Filtr;
using BaseClasses.Filters;
using System;

namespace DatabaseLibraries
{
	/// <summary>
	/// Klasa do obsługi operacji na Paragonach na bazie id.
	/// </summary>
	public class NavBDParagonyID : BaseNavigable
	{
		#region Class Constructor

		/// <summary>
		/// Specjalny konstruktor klasy
		/// </summary>
		public NavBDParagonyID()
			: base("View_Paragon_ID", "nIDParagonu")
		{
			this.AddColumn("nIDParagonu", System.Data.SqlDbType.Int, false, null, null);
			this.AddColumn("nIDPodmiotu", System.Data.SqlDbType.Int, false, null, null);
		}

		#endregion

		#region Public Methods

		/// <summary>
		/// Zastosowuje filtr do paragonów zgodnie z podanymi parametrami.
		/// </summary>
		/// <param name="filtr"></param>
		public void SetFilter(CFiltrParagon filtr)
		{
			string whereClause = string.Empty;
			if (filtr.StatusDatyOdDo == Status.Aktywny)
			{
				// If WyborWedlugDaty is neither of the two values, no date condition is added even
				// though the range is active.
				if (filtr.WyborWedlugDaty == DataRejestruVAT.DataWystawienia)
				{
					whereClause += " Paragony.dDataWystawienia >= @parDateFrom";
					whereClause += " AND Paragony.dDataWystawienia < @parDateTo";
					SetUserParameter(FiltrPodstawowy.PARAM_DATAOD, filtr.DataOd.Date);
					// The day after DataDo with a strict less-than keeps every time of day on
					// DataDo inside the range.
					SetUserParameter(FiltrPodstawowy.PARAM_DATADO, filtr.DataDo.Date.AddDays(1.0));
				}
				else if (filtr.WyborWedlugDaty == DataRejestruVAT.DataSprzedazy)
				{
					whereClause += " Paragony.dDataSprzedazy >= @parDateFrom";
					whereClause += " AND Paragony.dDataSprzedazy < @parDateTo";
					SetUserParameter(FiltrPodstawowy.PARAM_DATAOD, filtr.DataOd.Date);
					SetUserParameter(FiltrPodstawowy.PARAM_DATADO, filtr.DataDo.Date.AddDays(1.0));
				}
			}
			if (filtr.StatusPodmiot == Status.Aktywny)
			{
				whereClause = whereClause + " AND Paragony.nIDPodmiotu = " + filtr.IdPodmiotu;
			}
			if (filtr.StatusUzytkownik == Status.Aktywny)
			{
				whereClause = whereClause + " AND Paragony.nIDUzytkownika = " + filtr.IdUzytkownika;
			}
			if (filtr.StatusBlokada == Status.Aktywny)
			{
				if (filtr.Blokada == Blokada.Odblokowane)
				{
					whereClause += " AND Paragony.bZablokowany = 0";
				}
				if (filtr.Blokada == Blokada.Zablokowane)
				{
					whereClause += " AND Paragony.bZablokowany = 1";
				}
			}
			if (filtr.StatusProceduraOSS == Status.Aktywny)
			{
				if (filtr.ProceduraOSS)
				{
					// Only an nFlagi_3 of exactly 64 counts as OSS. The other branch treats NULL
					// as non-OSS, because the != test alone would drop those rows.
					whereClause += " AND Paragony.nFlagi_3 = 64";
				}
				else
				{
					whereClause += " AND (Paragony.nFlagi_3 IS NULL OR Paragony.nFlagi_3 != 64 )";
				}
			}
			whereClause += " AND (((Paragony.nFlagi & 4) <> 4) OR (Paragony.nFlagi IS NULL))";
			whereClause = whereClause.Trim().Replace(FiltrPodstawowy.SLASH_JUSTOWNIK, FiltrPodstawowy.PODWOJNY_SLASH_JUSTOWNIK);
			// When no date condition was added, the clause begins with AND, which is cut off after
			// trimming.
			if (whereClause.StartsWith("AND "))
			{
				whereClause = whereClause.Substring(4);
			}
			base.SetFilter(whereClause);
		}

		#endregion
	}
}
