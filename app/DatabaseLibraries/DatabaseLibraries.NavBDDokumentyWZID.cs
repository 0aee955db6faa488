/*
 * Turns warehouse document filters into SQL condition text for Magazyn.DokumentyUszczegolowienie.
 * The constructor fixes the table, its ID key and two integer columns. Each SetFilter overload
 * appends one condition per enabled switch, binds the values through SetUserParameter and hands
 * the finished text to the base SetFilter. The CFiltrMagazynu overload always requires a warehouse
 * and wraps every condition in one pair of parentheses. The CFiltrDokumentowMagazynowych overload
 * makes the warehouse optional, always adds the cancelled-document condition and trims a leading
 * AND.
 */
using System;
using System.Data.SqlTypes;
using BaseClasses;
using BaseClasses.Enums;
using static BaseClasses.Enums.Filtr;
using BaseClasses.Filters;

namespace DatabaseLibraries
{
	public class NavBDDokumentyWZID : BaseNavigable
	{
		/// <summary>
		/// Only these two columns are registered, while the filters below also test Lokalizacja,
		/// DataWystawienia, IDPodmiotu and other TableName columns that are not added here.
		/// </summary>
		public NavBDDokumentyWZID() : base("Magazyn.DokumentyUszczegolowienie", "ID", "")
		{
			AddColumn("ID", System.Data.SqlDbType.Int, false, null, null);
			AddColumn("Magazyn.ID", System.Data.SqlDbType.Int, false, null, null);
		}

		/// <summary>
		/// The warehouse condition is unconditional in this overload, so IdMagazynu must hold a
		/// real warehouse id. Every other condition is joined to it with AND inside the same
		/// parentheses.
		/// </summary>
		public void SetFilter(CFiltrMagazynu filtr)
		{
			string warunek = string.Empty;
			warunek += "WHERE";
			// Each column is qualified with TableName, giving for example
			// Magazyn.DokumentyUszczegolowienie.Lokalizacja=@MagazynID.
			warunek += "\n (" + base.TableName + ".Lokalizacja=@MagazynID";
			base.SetUserParameter("@MagazynID", filtr.IdMagazynu);
			if (filtr.StatusDatyOdDo == Status.Aktywny)
			{
				warunek += "\n AND ";
				warunek += base.TableName + ".DataWystawienia>=@DataOd AND " + base.TableName + ".DataWystawienia<@DataDo";
				base.SetUserParameter("@DataOd", filtr.DataOd.Date);
				// Adding a day makes the upper bound exclusive, so the whole of DataDo is covered.
				// A DataDo on day D at 14:00 becomes midnight starting D+1.
				base.SetUserParameter("@DataDo", filtr.DataDo.Date.AddDays(1.0));
			}
			if (filtr.StatusPodmiot == Status.Aktywny)
			{
				warunek += "\n AND " + base.TableName + ".IDPodmiotu=@PodmiotID";
				base.SetUserParameter("@PodmiotID", filtr.IdPodmiotu);
			}
			if (filtr.StatusKontrahent == Status.Aktywny)
			{
				warunek += "\n AND " + base.TableName + ".KontrahentID=@KontrahentID";
				base.SetUserParameter("@KontrahentID", filtr.IdKontrahenta);
			}
			if (filtr.StatusWaluta == Status.Aktywny)
			{
				warunek += "\n AND " + base.TableName + ".InicjalWaluty=@InicjalWaluty";
				base.SetUserParameter("@InicjalWaluty", filtr.SymbolWaluty);
			}
			warunek += "\n )";
			warunek = warunek.Trim().Replace("WHERE\n (\n AND ", " WHERE");
			// Cutting the five letters of WHERE leaves only the parenthesised condition. With just
			// the warehouse set, the text passed on is \n
			// (Magazyn.DokumentyUszczegolowienie.Lokalizacja=@MagazynID\n ), so it starts with the
			// newline and parenthesis rather than the keyword.
			if (warunek.StartsWith("WHERE"))
			{
				warunek = warunek.Substring(5);
			}
			base.SetFilter(warunek);
		}

		/// <summary>
		/// Turns each enabled switch into a condition on TableName columns, with the values passed
		/// as parameters.
		/// </summary>
		public void SetFilter(CFiltrDokumentowMagazynowych filtr)
		{
			// The text starts empty rather than with WHERE, and each condition after the warehouse
			// one is appended with a leading AND. When the warehouse switch is off, the text
			// therefore begins with AND.
			string warunek = string.Empty;
			if (filtr.StatusMagazyn == Status.Aktywny)
			{
				warunek = warunek + base.TableName + ".Lokalizacja=@MagazynID";
				base.SetUserParameter("@MagazynID", filtr.IdMagazynu);
			}
			if (filtr.StatusDatyOdDo == Status.Aktywny)
			{
				warunek = warunek + " AND " + base.TableName + ".DataWystawienia>=@DataOd";
				warunek = warunek + " AND " + base.TableName + ".DataWystawienia<@DataDo";
				base.SetUserParameter("@DataOd", filtr.DataOd.Date);
				// The exclusive bound keeps every document issued on DataDo. The <@DataDo test
				// relies on it, and without the extra day the last day would be cut off.
				base.SetUserParameter("@DataDo", filtr.DataDo.Date.AddDays(1.0));
			}
			if (filtr.StatusPodmiot == Status.Aktywny)
			{
				warunek = warunek + " AND " + base.TableName + ".IDPodmiotu=@PodmiotID";
				base.SetUserParameter("@PodmiotID", filtr.IdPodmiotu);
			}
			if (filtr.StatusKontrahent == Status.Aktywny)
			{
				warunek = warunek + " AND " + base.TableName + ".KontrahentID=@KontrahentID";
				base.SetUserParameter("@KontrahentID", filtr.IdKontrahenta);
			}
			if (filtr.StatusWaluta == Status.Aktywny)
			{
				warunek = warunek + " AND " + base.TableName + ".InicjalWaluty=@InicjalWaluty";
				base.SetUserParameter("@InicjalWaluty", filtr.SymbolWaluty);
			}
			// A Do* count above zero limits rows to those whose matching flag column is 1. Zero or
			// less leaves that column unfiltered.
			if (filtr.DoParagonu > 0)
			{
				warunek = warunek + " AND " + base.TableName + ".DoParagonu=1";
				base.SetUserParameter("@DoParagonu", filtr.DoParagonu);
			}
			if (filtr.DoRachunku > 0)
			{
				warunek = warunek + " AND " + base.TableName + ".DoRachunku=1";
				base.SetUserParameter("@DoRachunku", filtr.DoRachunku);
			}
			if (filtr.DoZlecenia > 0)
			{
				warunek = warunek + " AND " + base.TableName + ".DoZlecenia=1";
				base.SetUserParameter("@DoZlecenia", filtr.DoZlecenia);
			}
			if (filtr.DoFaktury > 0)
			{
				warunek = warunek + " AND " + base.TableName + ".DoFaktury=1";
				base.SetUserParameter("@DoFaktury", filtr.DoFaktury);
			}
			if (filtr.DoFakturyMarza > 0)
			{
				warunek = warunek + " AND " + base.TableName + ".DoFakturyMarza=1";
				base.SetUserParameter("@DoFakturyMarza", filtr.DoFakturyMarza);
			}
			if (filtr.DoFakturyZakupu > 0)
			{
				warunek = warunek + " AND " + base.TableName + ".DoFakturyZakupu=1";
				base.SetUserParameter("@DoFakturyZakupu", filtr.DoFakturyZakupu);
			}
			if (filtr.DoFakturyZaliczkowej > 0)
			{
				warunek = warunek + " AND " + base.TableName + ".DoFakturyZaliczkowej=1";
				base.SetUserParameter("@DoFakturyZaliczkowej", filtr.DoFakturyZaliczkowej);
			}
			if (filtr.DoFakturyKoncowej > 0)
			{
				warunek = warunek + " AND " + base.TableName + ".DoFakturyKoncowej=1";
				base.SetUserParameter("@DoFakturyKoncowej", filtr.DoFakturyKoncowej);
			}
			if (filtr.DoKorektyZakupu > 0)
			{
				warunek = warunek + " AND " + base.TableName + ".DoKorektyZakupu=1";
				base.SetUserParameter("@DoKorektyZakupu", filtr.DoKorektyZakupu);
			}
			if (filtr.DoKorektySprzedazy > 0)
			{
				warunek = warunek + " AND " + base.TableName + ".DoKorektySprzedazy=1";
				base.SetUserParameter("@DoKorektySprzedazy", filtr.DoKorektySprzedazy);
			}
			if (filtr.DoZamowienia > 0)
			{
				warunek = warunek + " AND " + base.TableName + ".DoZamowienia=1";
				base.SetUserParameter("@DoZamowienia", filtr.DoZamowienia);
			}
			if (filtr.DoZamowieniaPS > 0)
			{
				warunek = warunek + " AND " + base.TableName + ".DoZamowieniaPS=1";
				base.SetUserParameter("@DoZamowieniaPS", filtr.DoZamowieniaPS);
			}
			// Cancelled documents are always excluded, whatever the filter holds.
			warunek = warunek + " AND " + base.TableName + ".Anulowany=0";
			warunek = warunek.Trim().Replace("WHERE\n (\n AND ", " WHERE");
			// Trim has already turned a leading " AND " into "AND ", which this check then cuts
			// off. With every switch off, the text is " AND
			// Magazyn.DokumentyUszczegolowienie.Anulowany=0", and this becomes
			// Magazyn.DokumentyUszczegolowienie.Anulowany=0.
			if (warunek.StartsWith("AND "))
			{
				warunek = warunek.Substring(4);
			}
			if (warunek.StartsWith("WHERE"))
			{
				warunek = warunek.Substring(4);
			}
			// The text always holds at least the Anulowany condition, so this overload never
			// passes an empty filter to the base class.
			base.SetFilter(warunek);
		}
	}
}
