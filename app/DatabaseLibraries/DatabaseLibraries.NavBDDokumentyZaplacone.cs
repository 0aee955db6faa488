/*
 * Reads the Pl.DokumentyZaplacone source, keyed by Rodzaj, and filters its rows by the criteria of
 * a CFiltrDokumentowNiezaplaconych. The constructor registers the columns and a join condition.
 * SetFilter joins each active criterion with AND and hands the resulting string to the base
 * filter.
 */
using System;
using System.Data;
using System.Data.SqlTypes;
using BaseClasses;
using BaseClasses.Enums;
using static BaseClasses.Enums.Filtr;
using BaseClasses.Filters;

namespace DatabaseLibraries
{
	public class NavBDDokumentyZaplacone : BaseNavigable
	{
		public NavBDDokumentyZaplacone() : base("Pl.DokumentyZaplacone", "Rodzaj", "")
		{
			// The page size is the largest int, so one page in effect asks for every matching row.
			base.PageSize = int.MaxValue;
			base.HasDeleteFlagColumn = false;
			base.AddColumn("Rodzaj", System.Data.SqlDbType.Int, false, null, null);
			base.AddColumn("NazwaRodzajuDokumentu", System.Data.SqlDbType.NVarChar, false, null, null);
			base.AddColumn("ID", System.Data.SqlDbType.Int, false, null, null);
			base.AddColumn("Symbol", System.Data.SqlDbType.NVarChar, false, null, null);
			base.AddColumn("KontrahentID", System.Data.SqlDbType.Int, false, null, null);
			base.AddColumn("PodmiotID", System.Data.SqlDbType.Int, false, null, null);
			base.AddColumn("DataWystawienia", System.Data.SqlDbType.DateTime, false, null, null);
			base.AddColumn("TerminPlatnosci", System.Data.SqlDbType.DateTime, false, null, null);
			base.AddColumn("Uzytkownik", System.Data.SqlDbType.Int, false, null, null);
			base.AddColumn("WartoscBrutto", System.Data.SqlDbType.Money, false, null, null);
			base.AddColumn("KwotaRozliczona", System.Data.SqlDbType.Money, false, null, null);
			base.AddColumn("PozostaloDoRozliczenia", System.Data.SqlDbType.Money, false, null, null);
			base.AddColumn("InicjalWaluty", System.Data.SqlDbType.NVarChar, false, null, null);
			// This overload also takes a .NET type name, so ProceduraOSS is exposed as
			// System.Boolean while its SQL type is VarChar.
			base.AddColumn("ProceduraOSS", "System.Boolean", System.Data.SqlDbType.VarChar, false, null, null, false);
			// Only rows whose NazwaRodzajuDokumentu is not empty are kept.
			base.AddJoinCondition("NazwaRodzajuDokumentu<>''", false);
		}

		public void SetFilter(CFiltrDokumentowNiezaplaconych filtr)
		{
			string warunek = string.Empty;
			if (filtr.StatusDniPoTerminie == Status.Aktywny)
			{
				base.SetUserParameter("@DniPoTerminie", filtr.DniPoTerminie);
				// Keeps documents whose payment deadline passed more than DniPoTerminie days ago.
				// This is the only clause with no leading AND.
				warunek = "GETDATE()-TerminPlatnosci>@DniPoTerminie";
			}
			if (filtr.StatusPodmiot == Status.Aktywny)
			{
				warunek = warunek + " AND PodmiotID=" + filtr.IdPodmiotu;
			}
			if (filtr.StatusKontrahent == Status.Aktywny)
			{
				warunek = warunek + " AND KontrahentId=" + filtr.IdKontrahenta;
			}
			if (!string.IsNullOrEmpty(filtr.WalutaSymbol))
			{
				// The currency symbol is bound as a parameter rather than written into the string.
				base.SetUserParameter("@InicjalWaluty", filtr.WalutaSymbol);
				warunek += " AND InicjalWaluty=@InicjalWaluty";
			}
			// If the first active criterion is not the overdue one, the string starts with " AND
			// ". Removing four characters then leaves a leading space, for example " AND
			// PodmiotID=5" becomes " PodmiotID=5". With no active criteria an empty filter is
			// passed on.
			if (warunek.StartsWith(" AND "))
			{
				warunek = warunek.Substring(4);
			}
			base.SetFilter(warunek);
		}
	}
}
