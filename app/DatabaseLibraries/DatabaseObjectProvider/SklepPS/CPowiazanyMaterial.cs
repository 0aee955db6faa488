/*
 * Maps one DataRow that links a Materialu ID with a Product ID, plus an optional combination ID
 * and a GUID, to and from a plain object. UtworzDokument builds an instance from the row's
 * columns, and WriteRow copies the members back into the same columns and also sets NIE_AKTUALNY
 * to false.
 */
namespace DatabaseLibraries.DatabaseObjectProvider.SklepPS
{
	using BaseClasses.Helpers;

	public class CPowiazanyMaterial
	{
		private int? _ID;

		private System.Guid _GUID;

		private int _IDMaterialu;

		private int _IDProduct;

		private int? _IDCombination;

		public CPowiazanyMaterial()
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

		public System.Guid GUID
		{
			get
			{
				return this._GUID;
			}
			set
			{
				this._GUID = value;
			}
		}

		public int IDMaterialu
		{
			get
			{
				return this._IDMaterialu;
			}
			set
			{
				this._IDMaterialu = value;
			}
		}

		public int IDProduct
		{
			get
			{
				return this._IDProduct;
			}
			set
			{
				this._IDProduct = value;
			}
		}

		public int? IDCombination
		{
			get
			{
				return this._IDCombination;
			}
			set
			{
				this._IDCombination = value;
			}
		}

		/// <summary>
		/// Only ID_Combination is read with ToNullableInt, which leaves room for a link with no
		/// combination, while the other IDs go through ToInt; any conversion error is wrapped by
		/// RowConversionException.GetException together with the row and then thrown.
		/// </summary>
		public static CPowiazanyMaterial UtworzDokument(System.Data.DataRow row)
		{
			try
			{
				return new CPowiazanyMaterial {
					ID = row["ID"].ToInt(),
					GUID = row["GUID"].ToGuid(null),
					IDMaterialu = row["ID_Materialu"].ToInt(),
					IDProduct = row["ID_Product"].ToInt(),
					IDCombination = row["ID_Combination"].ToNullableInt()
				};
			}
			catch (System.Exception x)
			{
				throw BaseClasses.RowConversionException.GetException(row, x);
			}
		}

		public static void WriteRow(CPowiazanyMaterial powiazanie, System.Data.DataRow row)
		{
			row["ID"] = DBNullHelpers.ValueOrDBNull(powiazanie.ID);
			row["GUID"] = powiazanie.GUID;
			row["ID_Materialu"] = powiazanie.IDMaterialu;
			row["ID_Product"] = powiazanie.IDProduct;
			// Like ID, the nullable combination goes through DBNullHelpers.ValueOrDBNull instead
			// of being assigned directly; the non-nullable IDs and the GUID are written as they
			// are.
			row["ID_Combination"] = DBNullHelpers.ValueOrDBNull(powiazanie.IDCombination);
			// WriteRow always writes false here, and no member of this class holds that flag.
			row["NIE_AKTUALNY"] = false;
		}
	}
}
