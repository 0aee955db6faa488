/*
 * Builds a SQL filter over advance invoice ids for the dbo.ID_faktur_zaliczkowych table function.
 * SetFilter clears earlier user parameters and turns each active CFiltrFaktur group into an
 * AND-joined condition, including an OSS-procedure flag. It then puts the alias odz in place of
 * {{table}}, removes a leading AND and passes the result to base.SetFilter.
 */
using BaseClasses.Enums;
using BaseClasses.Filters;
using System;
using System.Data;
namespace DatabaseLibraries
{
	public class NavBDFakturyZaliczkoweID : BaseNavigable
	{
		public NavBDFakturyZaliczkoweID() : base("dbo.ID_faktur_zaliczkowych({0})", "id_faktury_zaliczkowej", string.Empty)
		{
			this.AddColumn("id_faktury_zaliczkowej", SqlDbType.Int, false, null, null);
			this.AddColumn("id_rodzaju_faktury", SqlDbType.Int, false, null, null);
			this.AddColumn("id_kasy", SqlDbType.Int, false, null, null);
		}

		public void SetFilter(CFiltrFaktur filtr)
		{
			// Clearing first keeps old date parameters from a previous call out of a filter where
			// dates are now inactive.
			this.ClearUserParameters();
			string warunek = string.Empty;
			if (filtr.StatusDatyOdDo == Filtr.Status.Aktywny)
			{
				string name = "data_od";
				DateTime date = filtr.DataOd;
				this.SetUserParameter(name, date.Date);
				string name2 = "data_do";
				date = filtr.DataDo;
				date = date.Date;
				// Both parameters are set before the branch is chosen, so they exist even if
				// WyborWedlugDaty matches neither branch. The end date moves to the following
				// midnight so that < covers the whole last day.
				this.SetUserParameter(name2, date.AddDays(1.0));
				if (filtr.WyborWedlugDaty == DataRejestruVAT.DataWystawienia)
				{
					warunek += "    {{table}}.x_edit {{>=}} {data_od} AND {{table}}.x_edit {{<}} {data_do}\r\n";
					// Both date branches leave out invoice kind 12.
					warunek += "    AND {{table}}.id_rodzaju_faktury <> 12\r\n";
				}
				else if (filtr.WyborWedlugDaty == DataRejestruVAT.DataSprzedazy)
				{
					warunek += "     {{table}}.data_faktury {{>=}} {data_od} AND {{table}}.data_faktury {{<}} {data_do}\r\n";
					warunek += "     AND {{table}}.id_rodzaju_faktury <> 12\r\n";
				}
			}
			if (filtr.StatusKontrahent == Filtr.Status.Aktywny)
			{
				warunek = warunek + "    AND {{table}}.id_dostawcy = " + filtr.IdKontrahenta;
			}
			if (filtr.StatusPodmiot == Filtr.Status.Aktywny)
			{
				warunek = warunek + "    AND {{table}}.id_firmy = " + filtr.IdPodmiotu;
			}
			if (filtr.StatusUzytkownik == Filtr.Status.Aktywny)
			{
				warunek = warunek + "    AND {{table}}.id_uzytkownika = " + filtr.IdUzytkownika;
			}
			if (filtr.StatusBlokada == Filtr.Status.Aktywny)
			{
				if (filtr.Blokada == BaseClasses.Enums.Filtr.Blokada.Zablokowane)
				{
					warunek += "    AND {{table}}.blokada = 1\r\n";
				}
				if (filtr.Blokada == BaseClasses.Enums.Filtr.Blokada.Odblokowane)
				{
					warunek += "    AND {{table}}.blokada = 0\r\n";
				}
			}
			if (filtr.StatusProceduraOSS == Filtr.Status.Aktywny)
			{
				// The bool picks procedura_oss = 1 when true and 0 when false.
				if (filtr.ProceduraOSS)
				{
					warunek += "    AND {{table}}.procedura_oss = 1\r\n";
				}
				else
				{
					warunek += "    AND {{table}}.procedura_oss = 0\r\n";
				}
			}
			warunek += "    ";
			warunek = warunek.Trim().Replace("{{table}}", "odz");
			if (warunek.StartsWith("AND"))
			{
				// This strips a leading "AND " left when no date condition was added.
				warunek = warunek.Substring(4);
			}
			base.SetFilter(warunek);
		}
	}
}
