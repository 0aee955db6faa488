/*
 * Reads contractor-specific prices, with columns for contractor GUID, product, price list and
 * gross, cost, net and discount values. The constructor turns off the delete flag and sets
 * PageSize to int.MaxValue, so FirstPage returns every matching row at once. DajCeny and
 * DajCenyDoTowarow set a permanent filter before calling FirstPage, while the other two methods
 * look rows up by a single column through GetRows.
 */
namespace DatabaseLibraries
{
	using System.Collections.Generic;
	using System.Data;
	using System.Text;

	public class NavBDKontrahenciCeny : BaseNavigable
	{
		#region Constructors

		public NavBDKontrahenciCeny() : base(BaseClasses.Localised.ContractorsPrices_Table, DatabaseConstants.ID, string.Empty)
		{
			this.HasDeleteFlagColumn = false;
			this.PageSize = int.MaxValue;

			this.AddColumn(DatabaseConstants.ID, SqlDbType.Int);
			this.AddColumn(DatabaseConstants.GUIDKONTRAHENTA, SqlDbType.UniqueIdentifier);
			this.AddColumn(DatabaseConstants.IDTOWARU, SqlDbType.Int);
			this.AddColumn(DatabaseConstants.IDCENNIKA, SqlDbType.Int);
			this.AddColumn(DatabaseConstants.TCENABR, SqlDbType.Decimal);
			this.AddColumn(DatabaseConstants.TCENAKOSZTBRUTTO, SqlDbType.Decimal);
			this.AddColumn(DatabaseConstants.TCENANKTTO, SqlDbType.Decimal);
			this.AddColumn(DatabaseConstants.TRABAT, SqlDbType.Decimal);
		}

		#endregion

		#region Methods

		public DataTable DajCeny()
		{
			this.SetPermanentUserFilter($"{this.IdColumn} > 0");
			return this.FirstPage();
		}

		public DataTable DajCenyDoTowarow(List<int> idTowarow)
		{
			StringBuilder sbTowarySqlFilter = new StringBuilder();

			foreach (int towarId in idTowarow)
			{
				sbTowarySqlFilter.AppendFormat($",{towarId}");
			}

			// Substring(1) drops the leading comma, so ids 4 and 9 give in (4,9). An empty list
			// leaves an empty string, and Substring(1) then throws ArgumentOutOfRangeException.
			// Only rows with no IDCENNIKA are returned.
			string filtr = $"{this.TableName}.[{DatabaseConstants.IDTOWARU}] in ({sbTowarySqlFilter.ToString().Substring(1)}) and {DatabaseConstants.IDCENNIKA} is null";

			this.SetPermanentUserFilter(filtr);

			return this.FirstPage();
		}

		public DataTable DajCenyDoTowaru(int idTowaru)
		{
			return this.GetRows(DatabaseConstants.IDTOWARU, idTowaru).Tables[this.TableName];
		}

		public DataTable DajCenyDoKontrahenta(System.Guid guidKontrahenta)
		{
			return this.GetRows(DatabaseConstants.GUIDKONTRAHENTA, guidKontrahenta).Tables[this.TableName];
		}

		#endregion
	}
}
