/*
 * Keeps every flag from the first page of NavBDFlagi in one static list shared by all callers.
 * ZapiszFlagi clears that list after writing, so the next DajFlagi reads from the database again.
 */
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Entities;
using DatabaseLibraries.DatabaseObjectProvider.Helpers;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace DatabaseLibraries.DatabaseObjectProvider.Flagi
{
	public class ManagerFlagi
	{
		/// <summary>
		/// Null means not loaded yet. Any later DajFlagi returns this same list instance until
		/// ZapiszFlagi resets it.
		/// </summary>
		static List<Flaga> _flagi = null;

		public static List<Flaga> DajFlagi()
		{
			if (_flagi == null)
			{
				using (var navFlagi = new NavBDFlagi())
				{
					_flagi = navFlagi.FirstPage().Rows
						.Cast<DataRow>()
						.Select(Flaga.LoadFromRow)
						.ToList();
				}
			}
			return _flagi;
		}

		public static void ZapiszFlagi(IEnumerable<Flaga> flagi)
		{
			var listaFlag = flagi.ToList();
			using (var navFlagi = new NavBDFlagi())
			{
				var table = navFlagi.FirstPage();
				// Rows are matched to flags by position, so row i takes the values of the i-th
				// flag in the order the enumerable yields them.
				DataTableHelper.WyrownajLiczbeWierszy(table, listaFlag.Count);
				for (Int32 i = 0; i < listaFlag.Count; i++)
				{
					Flaga.SaveToRow(table.Rows[i], listaFlag[i]);
				}
				navFlagi.UpdateData();
			}
			_flagi = null;
		}
	}
}
