/*
 * Loads and saves bank statement lines, with each call opening and disposing its own
 * NavBDWyciagiBankowePozycje. A lookup takes the first matching row and returns null when no row
 * matches.
 */
using System;
using System.Data;
using System.Linq;


namespace DatabaseLibraries.DatabaseObjectProvider.WyciagiBankowe
{
	public class PozycjaWyciaguBankowego
	{
		public PozycjaWyciaguBankowego()
		{
		}


		public static CPozycjaWyciaguBankowego Wczytaj(int id)
		{
			using ( var nav = new NavBDWyciagiBankowePozycje() )
			{
				var row =
					nav.GetRow(id).Tables [ 0 ].Rows.Cast<DataRow>()
						.FirstOrDefault();
				if (row == null) return null;
				return CPozycjaWyciaguBankowego.LoadFromRow(row);
			}
		}

		public static CPozycjaWyciaguBankowego Wczytaj(Guid guid)
		{
			using ( var nav = new NavBDWyciagiBankowePozycje() )
			{
				var row =
					nav.GetRow("WYGL_GUID", guid).Tables [ 0 ].Rows.Cast<DataRow>()
						.FirstOrDefault();
				if (row == null) return null;
				return CPozycjaWyciaguBankowego.LoadFromRow(row);
			}
		}

		/// <summary>
		/// With an Id set, the object overwrites that existing row; without one, it fills a fresh
		/// empty row. Both paths commit with UpdateData.
		/// </summary>
		public static CPozycjaWyciaguBankowego Zapisz(CPozycjaWyciaguBankowego pwb)
		{
			if ( pwb.Id.HasValue )
			{
				using ( var nav = new NavBDWyciagiBankowePozycje() )
				{
					var row = nav.GetRow(pwb.Id.Value).Tables [ 0 ].Rows.Cast<DataRow>()
								 .FirstOrDefault();
					pwb.SaveToRow(row);
					nav.UpdateData();
				}
			}
			else
			{
				using ( var nav = new NavBDWyciagiBankowePozycje() )
				{
					var row = nav.GetNewEmptyMainTableRow();
					pwb.SaveToRow(row);
					nav.UpdateData();
				}
			}
			// The reload goes by Guid rather than Id, so it returns the stored state even for a
			// new record whose Id the passed object does not carry.
			return Wczytaj(pwb.Guid);
		}


	}
}
