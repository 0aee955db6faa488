/*
 * Loads an order with its line items from two database navigators and saves it back, reporting
 * each save to the auditor. Both DajZamowienie overloads follow the same steps: read the header
 * row, build the order with CZamowienie.ReadRow, fetch the line rows for that order's ID, attach
 * them with DodajPozycje, then call Licznik.UstawKursWaluty with the order's rate and currency
 * symbol. ZapiszZamowienie first updates or creates the header, so the order has an ID. It then
 * resizes the line table to the item count, writes the items in list order and reloads the order
 * through DajZamowienie. WczytajZamowienie only wraps a loaded order in a Zamowienie instance.
 */
using BaseClasses;
using BaseClasses.Enums;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Entities;
using DatabaseLibraries.DatabaseObjectProvider.Helpers;
using DatabaseLibraries.DatabaseObjectProvider.Waluty;
using System;
using System.Data;
using System.Linq;

namespace DatabaseLibraries.DatabaseObjectProvider.FakturyZaliczkowe
{
	public class Zamowienie
	{
		#region Private attributes

		CZamowienie _dokument;

		#endregion Private attributes

		#region Properties

		public CZamowienie Dokument
		{
			get
			{
				return _dokument;
			}
		}

		#endregion Properties

		#region Constructors

		public Zamowienie()
		{
		}

		#endregion Constructors

		#region Private methods

		/// <summary>
		/// The only place _dokument is assigned, so Dokument stays null on an instance made with
		/// the public constructor.
		/// </summary>
		private void Load(CZamowienie dokument)
		{
			_dokument = dokument;
		}

		#endregion Private methods

		#region Public methods

		public static Zamowienie WczytajZamowienie(Int32 idZamowienia)
		{
			var result = new Zamowienie();
			result.Load(DajZamowienie(idZamowienia));
			return result;
		}

		public static CZamowienie DajZamowienie(Int32 idZamowienia)
		{
			using (var navBdZamowienie = new NavBDFakZalZamowienie())
			{
				// Rows[0] throws when no header row matches the ID; it is not turned into a null
				// result.
				var zamowienie = CZamowienie.ReadRow(navBdZamowienie.GetRow(idZamowienia).Tables[0].Rows[0]);
				using (var navZamowieniePozycje = new NavBDFakZalZamowieniePozycje())
				{
					// The items are read with the same ID, and OfType turns the DataRowCollection
					// into a list of DataRow.
					var pozycje = navZamowieniePozycje.DajWierszeDoZamowienia(idZamowienia).Tables[0].Rows.OfType<DataRow>().ToList();
					zamowienie.DodajPozycje(pozycje);
				}
				// Called only after the items are attached, so it works on the complete order.
				zamowienie.Licznik.UstawKursWaluty(zamowienie.WalutaKurs, zamowienie.WalutaSymbol);
				return zamowienie;
			}
		}

		public static CZamowienie DajZamowienie(Guid guidZamowienia)
		{
			using (NavBDFakZalZamowienie navBdZamowienie = new NavBDFakZalZamowienie())
			{
				// Format "B" gives the GUID in braces, and ToUpper makes the hex digits upper
				// case, e.g. {0A1B...}, which is the form matched against ZAM_GUID.
				DataRow row = navBdZamowienie.GetRow("ZAM_GUID", guidZamowienia.ToString("B").ToUpper()).Tables[0].Rows[0];
				CZamowienie zamowienie = CZamowienie.ReadRow(row);
				using (NavBDFakZalZamowieniePozycje navZamowieniePozycje = new NavBDFakZalZamowieniePozycje())
				{
					// Only the GUID is known here, so the item lookup takes the numeric ZAM_ID
					// from the header row just read.
					var pozycje = navZamowieniePozycje.DajWierszeDoZamowienia(DataGettingHelper.ToInt(row["ZAM_ID"])).Tables[0].Rows.OfType<DataRow>().ToList();
					zamowienie.DodajPozycje(pozycje);
				}
				zamowienie.Licznik.UstawKursWaluty(zamowienie.WalutaKurs, zamowienie.WalutaSymbol);
				return zamowienie;
			}
		}

		public static CZamowienie ZapiszZamowienie(CZamowienie zamowienie)
		{
			CZamowienie poZapisieZamowienie;
			// A positive ID means the order is already stored. Zero or a negative ID takes the
			// create branch.
			if (zamowienie.ID > 0)
			{
				using (NavBDFakZalZamowienie navBdZamowienie = new NavBDFakZalZamowienie())
				{
					DataRow row = navBdZamowienie.DajZamowienie(zamowienie.ID);
					CZamowienie.WriteRow(zamowienie, row);
					navBdZamowienie.UpdateData();
				}

				using (var navZamowieniePozycje = new NavBDFakZalZamowieniePozycje())
				{
					var tabelaPozycji = navZamowieniePozycje.DajTabelePozycji(zamowienie.ID);
					// The table grows or shrinks to exactly Pozycje.Count rows, so row i can be
					// overwritten by item i. Items are matched to existing rows by position, not
					// by their own identity.
					DataTableHelper.WyrownajLiczbeWierszy(tabelaPozycji, zamowienie.Pozycje.Count);
					for (Int32 i = 0; i < zamowienie.Pozycje.Count; i++)
					{
						CZamowieniePozycja.SaveToRow(zamowienie.Pozycje[i], tabelaPozycji.Rows[i]);
						// Sets the parent key on every row, including rows that
						// WyrownajLiczbeWierszy has just added.
						tabelaPozycji.Rows[i]["ZPO_ZAMOWIENIE_ID"] = zamowienie.ID;
					}
					navZamowieniePozycje.UpdateData();
				}
				// The returned order and the audited order are both reread from the database, not
				// taken from the object passed in.
				poZapisieZamowienie = DajZamowienie(zamowienie.ID);
				AuditorHolder.Auditor.SaveHistory(poZapisieZamowienie, HistoryOfChangesOperation.Update);
			}
			else
			{
				using (NavBDFakZalZamowienie navBdZamowienie = new NavBDFakZalZamowienie())
				{
					DataRow rowNewZamowienie = navBdZamowienie.UtworzNoweZamowienie(zamowienie);
					// The new ID must be in place before the item rows are written, because each
					// item row's ZPO_ZAMOWIENIE_ID is set from it.
					zamowienie.ID = DataGettingHelper.ToInt(rowNewZamowienie["ZAM_ID"]);
				}
				using (NavBDFakZalZamowieniePozycje navZamowieniePozycje = new NavBDFakZalZamowieniePozycje())
				{
					var tabelaPozycji = navZamowieniePozycje.DajTabelePozycji(zamowienie.ID);
					DataTableHelper.WyrownajLiczbeWierszy(tabelaPozycji, zamowienie.Pozycje.Count);
					for (Int32 i = 0; i < zamowienie.Pozycje.Count; i++)
					{
						CZamowieniePozycja.SaveToRow(zamowienie.Pozycje[i], tabelaPozycji.Rows[i]);
						tabelaPozycji.Rows[i]["ZPO_ZAMOWIENIE_ID"] = zamowienie.ID;
					}
					navZamowieniePozycje.UpdateData();
				}

				poZapisieZamowienie = DajZamowienie(zamowienie.ID);

				AuditorHolder.Auditor.SaveHistory(poZapisieZamowienie, HistoryOfChangesOperation.Create);
			}
			return poZapisieZamowienie;
		}

		#endregion Public methods 
	}
}
