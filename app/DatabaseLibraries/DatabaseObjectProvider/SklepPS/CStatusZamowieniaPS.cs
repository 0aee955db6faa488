/*
 * Maps one order status row, holding its ID, ID_ORDER_STATE number, name and color text, to and
 * from a plain object. WriteRow also sets NIE_AKTUALNY to false, and GetColor turns the stored
 * color text into a System.Drawing.Color.
 */
namespace DatabaseLibraries.DatabaseObjectProvider.SklepPS
{
	using BaseClasses.Helpers;
	using System;
	using System.Data;

	public class CStatusZamowieniaPS
	{
		private int? _ID;

		private int _IDOrderState;

		private string _Nazwa;

		private string _Kolor;

		public CStatusZamowieniaPS()
		{
		}

		public int? ID
		{
			get
			{
				return this._ID;
			}
			set
			{
				this._ID = value;
			}
		}

		public int IDOrderState
		{
			get
			{
				return this._IDOrderState;
			}
			set
			{
				this._IDOrderState = value;
			}
		}

		public string Nazwa
		{
			get
			{
				return this._Nazwa;
			}
			set
			{
				this._Nazwa = value;
			}
		}

		public string Kolor
		{
			get
			{
				return this._Kolor;
			}
			set
			{
				this._Kolor = value;
			}
		}

		/// <summary>
		/// Conversion errors are caught and passed with the row to
		/// RowConversionException.GetException, and its result is thrown.
		/// </summary>
		public static CStatusZamowieniaPS UtworzDokument(DataRow row)
		{
			try
			{
				return new CStatusZamowieniaPS {
					ID = row["ID"].ToInt(),
					IDOrderState = row["ID_ORDER_STATE"].ToInt(),
					Nazwa = DataGettingHelper.ToString(row["NAZWA"]),
					Kolor = DataGettingHelper.ToString(row["KOLOR"])
				};
			}
			catch (Exception x)
			{
				throw BaseClasses.RowConversionException.GetException(row, x);
			}
		}

		public static void WriteRow(CStatusZamowieniaPS status, DataRow row)
		{
			row["ID"] = DBNullHelpers.ValueOrDBNull(status.ID);
			row["ID_ORDER_STATE"] = status.IDOrderState;
			row["NAZWA"] = status.Nazwa;
			row["KOLOR"] = status.Kolor;
			row["NIE_AKTUALNY"] = false;
		}

		/// <summary>
		/// Kolor is parsed anew on every call by ColorTranslator.FromHtml, which accepts forms such
		/// as "#FF0000" or HTML color names, and the parsed Color is not kept.
		/// </summary>
		public System.Drawing.Color GetColor()
		{
			return System.Drawing.ColorTranslator.FromHtml(Kolor);
		}
	}
}
