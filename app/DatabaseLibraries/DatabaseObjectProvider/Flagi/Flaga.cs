/*
 * Holds a flag: ID, kind of document, name, numeric value and colour. It is mapped to and from the
 * FLA_ columns, and the colour is stored as a hex string. A flag made with the constructor has
 * Dokument "F-zal", which LoadFromRow then replaces with the row's FLA_DOKUMENT.
 */
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Entities;
using System;
using System.Data;
using System.Drawing;

namespace DatabaseLibraries.DatabaseObjectProvider.Flagi
{
	public class Flaga : IFlaga
	{
		private String _dokument;
		private Int32 _id;
		private Color _kolor;
		private String _nazwa;
		private Int32 _wartosc;

		public Flaga()
		{
			Dokument = "F-zal";
		}

		public static Flaga LoadFromRow(DataRow row)
		{
            return new Flaga()
            {
                ID = DataGettingHelper.ToInt(row["FLA_ID"]),
                Dokument = DataGettingHelper.ToString(row["FLA_DOKUMENT"]),
                Nazwa = DataGettingHelper.ToString(row["FLA_NAZWA"]),
                Wartosc = DataGettingHelper.ToInt(row["FLA_WARTOSC"]),
                Kolor = ColorHelper.FromHex(DataGettingHelper.ToString(row["FLA_KOLOR"], "#FFFFFF"))
            };
		}

		public static void SaveToRow(DataRow row, Flaga flaga)
		{
			// Unlike CGrupaTowaru.SaveToRow, this also writes the ID column.
			row["FLA_ID"] = flaga.ID;
			row["FLA_DOKUMENT"] = flaga.Dokument;
			row["FLA_NAZWA"] = flaga.Nazwa;
			row["FLA_WARTOSC"] = flaga.Wartosc;
			row["FLA_KOLOR"] = ColorHelper.ToHex(flaga.Kolor);
		}

		public string Dokument
		{
			get
			{
				return _dokument;
			}
			set
			{
				_dokument = value;
			}
		}

		public int ID
		{
			get
			{
				return _id;
			}
			set
			{
				_id = value;
			}
		}

		public Color Kolor
		{
			get
			{
				return _kolor;
			}
			set
			{
				_kolor = value;
			}
		}

		public string Nazwa
		{
			get
			{
				return _nazwa;
			}
			set
			{
				_nazwa = value;
			}
		}

		public int Wartosc
		{
			get
			{
				return _wartosc;
			}
			set
			{
				_wartosc = value;
			}
		}
	}
}
