/*
 * Reads the Pl.PlRel_FaktKon source, keyed by ID with three columns, and turns a CFiltrFaktur into
 * a condition on columns under the _x alias. SetFilter first clears the user parameters and then
 * appends one clause for each active criterion. Dates and today's date are bound as parameters,
 * while contractor, entity and user IDs are written into the text. At the end the whole condition
 * is wrapped in parentheses and a leading AND after the opening parenthesis is removed.
 */
using System;
using System.Data.SqlTypes;
using BaseClasses;
using BaseClasses.Enums;
using static BaseClasses.Enums.Filtr;
using BaseClasses.Filters;

namespace DatabaseLibraries
{
	public class NavBDFakturyKoncoweID : BaseNavigable
	{
		public NavBDFakturyKoncoweID() : base("Pl.PlRel_FaktKon", "ID", "")
		{
			base.AddColumn("ID", System.Data.SqlDbType.Int, false, null, null);
			base.AddColumn("KontrahentID", System.Data.SqlDbType.Int, false, null, null);
			base.AddColumn("PodmiotID", System.Data.SqlDbType.Int, false, null, null);
		}

		public void SetFilter(CFiltrFaktur filtr)
		{
			// Clearing here stops parameters from an earlier filter on this instance from carrying
			// over.
			base.ClearUserParameters();
			string warunek = string.Empty;
			if (filtr.StatusDatyOdDo == Status.Aktywny)
			{
				base.SetUserParameter("@DataOd", filtr.DataOd.Date);
				// The upper bound is midnight at the start of the day after DataDo, used with "<".
				// A DataDo at 14:00 on some day therefore still covers that whole day.
				base.SetUserParameter("@DataDo", filtr.DataDo.Date.AddDays(1.0));
				// If WyborWedlugDaty is neither option, the date parameters are set but no date
				// clause is added.
				if (filtr.WyborWedlugDaty == DataRejestruVAT.DataSprzedazy)
				{
					warunek += "(_x.DataSprz>=@DataOd";
					warunek += " AND _x.DataSprz<@DataDo)";
				}
				else if (filtr.WyborWedlugDaty == DataRejestruVAT.DataWystawienia)
				{
					warunek += "(_x.DataWyst>=@DataOd";
					warunek += " AND _x.DataWyst<@DataDo)";
				}
			}
			if (filtr.StatusRozliczenie == Status.Aktywny)
			{
				if (filtr.Rozliczenie == BaseClasses.Enums.Filtr.Rozliczenie.Rozliczone)
				{
					warunek += " AND _x.Rozliczona=1";
				}
				if (filtr.Rozliczenie == BaseClasses.Enums.Filtr.Rozliczenie.Nierozliczone)
				{
					warunek += " AND _x.Rozliczona=0";
				}
			}
			if (filtr.StatusTerminZaplaty == Status.Aktywny)
			{
				base.SetUserParameter("@TerminOd", filtr.TerminZaplatyOd.Date);
				base.SetUserParameter("@TerminDo", filtr.TerminZaplatyDo.Date.AddDays(1.0));
				// Each bound is applied only when it is above DateTime.MinValue, so an unset side
				// leaves the range open. Both parameters are still bound either way.
				if (filtr.TerminZaplatyOd > DateTime.MinValue)
				{
					warunek += string.Format(" AND _x.Termin>=@TerminOd", new object[0]);
				}
				if (filtr.TerminZaplatyDo > DateTime.MinValue)
				{
					warunek += string.Format(" AND _x.Termin<@TerminDo", new object[0]);
				}
			}
			if (filtr.StatusTerminowosc == Status.Aktywny)
			{
				// Overdue means unsettled with today after Termin. On time means unsettled with
				// today on or before Termin, so the due date itself counts as on time.
				base.SetUserParameter("@Dzis", DateTime.Today);
				if (filtr.Terminowosc == BaseClasses.Enums.Filtr.Terminowosc.Przeterminowane)
				{
					warunek += string.Format(" AND (_x.Rozliczona=0) AND (@Dzis>_x.Termin)", new object[0]);
				}
				if (filtr.Terminowosc == BaseClasses.Enums.Filtr.Terminowosc.Terminowe)
				{
					warunek += string.Format(" AND (_x.Rozliczona=0) AND (@Dzis<=_x.Termin)", new object[0]);
				}
			}
			if (filtr.StatusKontrahent == Status.Aktywny)
			{
				warunek = warunek + " AND _x.KontrAID=" + filtr.IdKontrahenta;
			}
			if (filtr.StatusPodmiot == Status.Aktywny)
			{
				warunek = warunek + " AND _x.PodAID=" + filtr.IdPodmiotu;
			}
			if (filtr.StatusUzytkownik == Status.Aktywny)
			{
				warunek = warunek + " AND _x.UserID=" + filtr.IdUzytkownika;
			}
			if (filtr.StatusBlokada == Status.Aktywny)
			{
				if (filtr.Blokada == BaseClasses.Enums.Filtr.Blokada.Zablokowane)
				{
					warunek += " AND _x.Blokada=1";
				}
				if (filtr.Blokada == BaseClasses.Enums.Filtr.Blokada.Odblokowane)
				{
					warunek += " AND _x.Blokada=0";
				}
			}
			if (filtr.StatusProceduraOSS == Status.Aktywny)
			{
				if (filtr.ProceduraOSS)
				{
					warunek += " AND _x.ProceduraOSS=1";
				}
				else
				{
					warunek += " AND _x.ProceduraOSS=0";
				}
			}
			// Example with only Rozliczone active: " AND _x.Rozliczona=1" is wrapped into "( AND
			// _x.Rozliczona=1 )". The next line then turns it into "(_x.Rozliczona=1 )". An empty
			// condition stays empty.
			warunek = (warunek.Length > 0) ? "(" + warunek + " )" : warunek;
			warunek = warunek.Trim().Replace("( AND ", "(");
			if (warunek.StartsWith("WHERE"))
			{
				warunek = warunek.Substring(4);
			}
			base.SetFilter(warunek);
		}
	}
}
