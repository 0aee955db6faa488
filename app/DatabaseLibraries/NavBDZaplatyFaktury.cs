/*
 * Reads payment rows for one invoice or for one customer. Each read call sets a new filter on the
 * instance and returns the page.
 */
using BaseClasses;
using System.Data;
using System.Data.SqlClient;

namespace DatabaseLibraries
{
	public class NavBDZaplatyFaktury : BaseNavigable
	{
		#region Constructors

		/// <summary>
		/// PageSize is set to int.MaxValue, so FirstPage returns every matching payment in one page
		/// rather than only a first slice. Soft deletion is off.
		/// </summary>
		public NavBDZaplatyFaktury() : base(GlobalLanguageDatabase.Table_Platnosci, GlobalLanguageDatabase.Column_PlatnosciIdPlatnosci, string.Empty)
		{
			this.PageSize = int.MaxValue;
			this.HasDeleteFlagColumn = false;
			AddColumn(GlobalLanguageDatabase.Column_PlatnosciGuid, SqlDbType.VarChar);
			AddColumn(GlobalLanguageDatabase.Column_PlatnosciIdPlatnosci, SqlDbType.Int);
			AddColumn(GlobalLanguageDatabase.Column_PlatnosciIdKontrahenta, SqlDbType.Int);
			AddColumn(GlobalLanguageDatabase.Column_PlatnosciIdSposobuPlatnosci, SqlDbType.Int);
			AddColumn(GlobalLanguageDatabase.Column_PlatnosciIdDokumentu, SqlDbType.Int);
			AddColumn(GlobalLanguageDatabase.Column_PlatnosciKwota, SqlDbType.Decimal);
			AddColumn(GlobalLanguageDatabase.Column_PlatnosciWaluta, SqlDbType.VarChar);
			// This column is typed as DateTime.
			AddColumn(GlobalLanguageDatabase.Column_PlatnosciIdDokumentuSubStr4, SqlDbType.DateTime);
			AddColumn(GlobalLanguageDatabase.Column_PlatnosciWartoscNaPodanyDzien, SqlDbType.Decimal);
			AddColumn(GlobalLanguageDatabase.Column_PlatnosciWartoscOryginalna, SqlDbType.Decimal);
			AddColumn(GlobalLanguageDatabase.Column_PlatnosciOznaczenie, SqlDbType.Int);
		}

		#endregion Constructors

		#region Public Methods

		/// <summary>
		/// The invoice id is formatted into the filter text and replaces any earlier filter on this
		/// instance.
		/// </summary>
		public DataTable DajWplatyDoFaktury(int idFaktury)
		{
			this.SetFilter(string.Format(GlobalLanguageDatabase.PlatnosciFilterFaktura, idFaktury));
			return base.FirstPage();
		}

		/// <summary>
		/// Works like DajWplatyDoFaktury but uses the customer filter template, so whichever of the
		/// two runs last sets the instance's filter.
		/// </summary>
		public DataTable DajWplatyKontrahenta(int idKontrahenta)
		{
			this.SetFilter(string.Format(GlobalLanguageDatabase.PlatnosciFilterKontrahent, idKontrahenta));
			return base.FirstPage();
		}

		#endregion Public Methods
	}
}
