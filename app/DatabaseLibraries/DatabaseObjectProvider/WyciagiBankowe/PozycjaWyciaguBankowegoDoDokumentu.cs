/*
 * Reads, checks and saves links between statement lines and documents through
 * NavBDWyciagiBankowePozycjeDoDokumentu, mapping rows with CPozycjaWyciaguBankowegoDoDokumentu.
 */
using System;
using System.Data;
using System.Linq;

namespace DatabaseLibraries.DatabaseObjectProvider.WyciagiBankowe
{

	public class PozycjaWyciaguBankowegoDoDokumentu
	{

		public PozycjaWyciaguBankowegoDoDokumentu()
		{
		}


		/// <summary>
		/// Callers can test for an existing link by line Id and document Guid before saving,
		/// because Zapisz does not check for duplicates itself.
		/// </summary>
		public static bool IstniejePozycjaDoDokumentu(int pozycjaId, Guid dokumentGuid)
		{
			using ( var nav = new NavBDWyciagiBankowePozycjeDoDokumentu() )
				return nav.IstniejePozycjaDoDokumentu(pozycjaId, dokumentGuid);
		}

		public CPozycjaWyciaguBankowegoDoDokumentu Wczytaj(int id)
		{
			using ( var nav = new NavBDWyciagiBankowePozycjeDoDokumentu() )
			{
				var row =
					nav.GetRow(id).Tables [ 0 ].Rows.Cast<DataRow>()
						.FirstOrDefault();
				if (row == null) return null;
				return CPozycjaWyciaguBankowegoDoDokumentu.LoadFromRow(row);
			}
		}

		/// <summary>
		/// Unlike the statement-line save, this returns nothing, so the Id of a newly inserted link
		/// has to be read back separately.
		/// </summary>
		public static void Zapisz(CPozycjaWyciaguBankowegoDoDokumentu pdd)
		{
			if ( pdd.Id.HasValue )
			{
				using ( var nav = new NavBDWyciagiBankowePozycjeDoDokumentu() )
				{
					DataRow row = nav.GetRow(pdd.Id.Value).Tables [ 0 ].Rows.Cast<DataRow>()
									 .FirstOrDefault();
					pdd.SaveToRow(row);
					nav.UpdateData();
				}
			}
			else
			{
				using ( var nav = new NavBDWyciagiBankowePozycjeDoDokumentu() )
				{
					var row = nav.GetNewEmptyMainTableRow();
					pdd.SaveToRow(row);
					nav.UpdateData();
				}
			}
		}

	}
}
