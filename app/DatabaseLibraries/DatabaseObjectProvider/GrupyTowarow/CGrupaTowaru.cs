/*
 * Holds a product group (ID, GUID, name) and copies it between a DataRow and the object.
 * UtworzDokument is a shortcut that creates a group and calls LoadFromRow on it.
 */
using System;
using BaseClasses;
using BaseClasses.Enums;
using BaseClasses.Interfaces.Entities;
using BaseClasses.Helpers;
using System.Data;

namespace DatabaseLibraries.DatabaseObjectProvider.GrupyTowarow
{
	public class CGrupaTowaru
	{
		#region Properties

		public String Guid
		{
			get; set;
		}

		public Int32? Id
		{
			get; set;
		}

		public String Nazwa
		{
			get; set;
		}

		#endregion

		#region Constructors

		public CGrupaTowaru()
		{
		}

		#endregion

		#region Class methods

		public static CGrupaTowaru UtworzDokument(DataRow row)
		{
			CGrupaTowaru result = new CGrupaTowaru();
			result.LoadFromRow(row);
			return result;
		}

		public void LoadFromRow(DataRow row)
		{
			try
			{
				Id = DataGettingHelper.ToInt(row["GTW_ID"]);
				Guid = DataGettingHelper.ToString(row["GTW_GUID"]);
				Nazwa = DataGettingHelper.ToString(row["GTW_NAZWA"]);
			}
			catch (Exception ex)
			{
				// Any error while reading the columns is rethrown through
				// RowConversionException.GetException, which receives both the row and the
				// original exception.
				throw RowConversionException.GetException(row, ex);
			}
		}

		/// <summary>
		/// Only the GUID and name are written. The Id column is left as it is in the row.
		/// </summary>
		public void SaveToRow(DataRow row)
		{
			row["GTW_GUID"] = Guid;
			row["GTW_NAZWA"] = Nazwa;
		}
		#endregion
	}
}
