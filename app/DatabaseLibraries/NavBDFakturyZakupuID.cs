/*
 * Builds a SQL filter over purchase invoice ids from a CFiltrFaktur and hands it to BaseNavigable.
 * The constructor sets the row source, a call to dbo.ID_faktur_zakupu, and registers its three int
 * columns. SetFilter appends one AND-joined condition for each filter group marked Aktywny and
 * stores dates as named user parameters. It then puts the alias odz in place of the {{table}}
 * placeholder, drops a leading AND and passes the text to base.SetFilter.
 */
using BaseClasses.Enums;
using BaseClasses.Filters;
using BaseClasses.Helpers;
using System;
using System.Data;
using System.Text;
namespace DatabaseLibraries
{
	public class NavBDFakturyZakupuID : BaseNavigable
	{
		/// <summary>
		/// The row source is a table function whose argument slot is {0}, keyed on
		/// id_faktury_zakupu.
		/// </summary>
		public NavBDFakturyZakupuID() : base("dbo.ID_faktur_zakupu({0})", "id_faktury_zakupu", string.Empty)
		{
			this.AddColumn("id_faktury_zakupu", SqlDbType.Int, false, null, null);
			this.AddColumn("id_rodzaju_faktury", SqlDbType.Int, false, null, null);
			this.AddColumn("id_kasy", SqlDbType.Int, false, null, null);
		}

		public void SetFilter(CFiltrFaktur filtr)
		{
			string warunek = string.Empty;
			if (filtr.StatusDatyOdDo == Filtr.Status.Aktywny)
			{
				if (filtr.WyborWedlugDaty == DataRejestruVAT.DataWystawienia)
				{
					// This is the first possible condition, so it has no leading AND. The {{>=}},
					// {{<}} and {{data_...}} tokens are left in place here for the base class.
					warunek += "    {{table}}.stan <> -1 AND {{table}}.x_edit {{>=}} {{data_od}} AND {{table}}.x_edit {{<}} {{data_do}}\r\n";
					string name = "data_od";
					DateTime date = filtr.DataOd;
					this.SetUserParameter(name, date.Date);
					string name2 = "data_do";
					date = filtr.DataDo;
					date = date.Date;
					// The end date is cut to midnight and moved one day forward so that the strict
					// < keeps every time on the last day. An end of day D at any hour becomes
					// midnight starting D+1.
					this.SetUserParameter(name2, date.AddDays(1.0));
				}
				else if (filtr.WyborWedlugDaty == DataRejestruVAT.DataSprzedazy)
				{
					// Filtering by sale date uses data_faktury and leaves out invoice kind 13.
					warunek += "    {{table}}.id_rodzaju_faktury <> 13 AND {{table}}.data_faktury {{>=}} {{data_od}} AND {{table}}.data_faktury {{<}} {{data_do}}\r\n";
					string name3 = "data_od";
					DateTime date = filtr.DataOd;
					this.SetUserParameter(name3, date.Date);
					string name4 = "data_do";
					date = filtr.DataDo;
					date = date.Date;
					this.SetUserParameter(name4, date.AddDays(1.0));
				}
			}
			if (filtr.StatusRozliczenie == Filtr.Status.Aktywny)
			{
				if (filtr.Rozliczenie == BaseClasses.Enums.Filtr.Rozliczenie.Rozliczone)
				{
					warunek += "    AND {{table}}.kwota_faktury = {{table}}.kwota_zaplata\r\n";
				}
				if (filtr.Rozliczenie == BaseClasses.Enums.Filtr.Rozliczenie.Nierozliczone)
				{
					warunek += "    AND {{table}}.kwota_faktury > {{table}}.kwota_zaplata\r\n";
				}
			}
			if (filtr.StatusTerminZaplaty == Filtr.Status.Aktywny)
			{
				// DateTime.MinValue marks an unset bound, and each bound is added on its own.
				if (filtr.TerminZaplatyOd > DateTime.MinValue)
				{
					// A Format call with no arguments only turns each quadruple brace into a
					// double one. The text then matches the {{table}} form that the later Replace
					// looks for.
					warunek += string.Format("    AND {{{{table}}}}.termin_zaplaty {{{{>=}}}} {{{{data_od_termin_zaplaty}}}}\r\n", Array.Empty<object>());
					string name5 = "data_od_termin_zaplaty";
					DateTime date = filtr.TerminZaplatyOd;
					this.SetUserParameter(name5, date.Date);
				}
				if (filtr.TerminZaplatyDo > DateTime.MinValue)
				{
					warunek += string.Format("    AND {{{{table}}}}.termin_zaplaty {{{{<}}}} {{{{data_do_termin_zaplaty}}}}\r\n", Array.Empty<object>());
					string name6 = "data_do_termin_zaplaty";
					DateTime date = filtr.TerminZaplatyDo;
					this.SetUserParameter(name6, date.Date.AddDays(1.0));
				}
			}
			if (filtr.StatusIdFaktury == Filtr.Status.Aktywny)
			{
				// Starting with "(0" keeps the IN list from being empty. Ids 5 and 7 give
				// "(0,5,7)", and an empty list gives "(0)".
				StringBuilder stringBuilder = new StringBuilder("(0");
				foreach (int id in filtr.IdFakturyList)
				{
					stringBuilder.Append(',');
					stringBuilder.Append(id);
				}
				stringBuilder.Append(')');
				warunek += string.Format("    AND {{{{table}}}}.id_faktury_zakupu IN {0}\r\n", stringBuilder.ToString());
			}
			if (filtr.StatusTerminowosc == Filtr.Status.Aktywny)
			{
				// termin_platnosci is compared with today's date as converted by
				// DateTimeHelper.ToInt. Terminowe keeps due dates of today or later, and
				// Przeterminowe keeps earlier ones.
				int dzisiaj = DateTimeHelper.ToInt(DateTime.Today);
				if (filtr.Terminowosc == BaseClasses.Enums.Filtr.Terminowosc.Terminowe)
				{
					warunek += string.Format("    AND {{{{table}}}}.termin_platnosci >= {0}\r\n", dzisiaj);
				}
				if (filtr.Terminowosc == BaseClasses.Enums.Filtr.Terminowosc.Przeterminowane)
				{
					warunek += string.Format("    AND {{{{table}}}}.termin_platnosci < {0}\r\n", dzisiaj);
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
			warunek += "    ";
			// Trim drops the padding and the last line break, then every {{table}} becomes the
			// alias odz.
			warunek = warunek.Trim().Replace("{{table}}", "odz");
			if (warunek.StartsWith("AND"))
			{
				// When no date condition came first, the text begins "AND "; removing four
				// characters makes it start with a condition.
				warunek = warunek.Substring(4);
			}
			base.SetFilter(warunek);
		}
	}
}
