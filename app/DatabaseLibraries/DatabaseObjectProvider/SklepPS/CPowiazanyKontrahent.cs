/*
 * Maps one DataRow that links a Kontrahent ID with a Customer ID to and from a plain object.
 * UtworzDokument reads the ID, ID_Kontrahenta and ID_Customer columns into a new instance, and
 * WriteRow writes the same three columns back and also sets NIE_AKTUALNY.
 */
namespace DatabaseLibraries.DatabaseObjectProvider.SklepPS
{
	using BaseClasses.Helpers;

	public class CPowiazanyKontrahent
	{
		private int? _ID;

		private int _IDKontrahenta;

		private int _IDCustomer;

		public CPowiazanyKontrahent()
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

		public int IDKontrahenta
		{
			get
			{
				return this._IDKontrahenta;
			}
			set
			{
				this._IDKontrahenta = value;
			}
		}

		public int IDCustomer
		{
			get
			{
				return this._IDCustomer;
			}
			set
			{
				this._IDCustomer = value;
			}
		}

		/// <summary>
		/// If any column fails to convert, the error is caught and passed with the row to
		/// RowConversionException.GetException, and the exception built there is what gets thrown.
		/// </summary>
		public static CPowiazanyKontrahent UtworzDokument(System.Data.DataRow row)
		{
			try
			{
				return new CPowiazanyKontrahent {
					ID = row["ID"].ToInt(),
					IDKontrahenta = row["ID_Kontrahenta"].ToInt(),
					IDCustomer = row["ID_Customer"].ToInt()
				};
			}
			catch (System.Exception x)
			{
				throw BaseClasses.RowConversionException.GetException(row, x);
			}
		}

		public static void WriteRow(CPowiazanyKontrahent powiazanie, System.Data.DataRow row)
		{
			row["ID"] = DBNullHelpers.ValueOrDBNull(powiazanie.ID);
			row["ID_Kontrahenta"] = powiazanie.IDKontrahenta;
			row["ID_Customer"] = powiazanie.IDCustomer;
			// Every write marks the row as current; the class has no member for NIE_AKTUALNY, so
			// UtworzDokument never reads it back.
			row["NIE_AKTUALNY"] = false;
		}
	}
}
