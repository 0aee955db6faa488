/*
 * Two navigators with the same shape over the KOREKTAFAKTURYKONCOWEJ and KOREKTAFAKTURYMARZA
 * tables. Each has ID, IDFAKTURYKORYGOWANEJ and IDFS columns, no delete flag and a page size of
 * int.MaxValue. Lookups by IDFAKTURYKORYGOWANEJ or by IDFS return the matching rows as a DataTable
 * through GetRows. The list variants copy those rows into a List<DataRow>, and the existence
 * checks count the rows returned by the IDFS lookup.
 */
namespace DatabaseLibraries
{
	using System.Collections.Generic;
	using System.Data;
	using System.Linq;

	public class NavBDKorektaFakturaKoncowa : BaseNavigable
	{
		#region Constructors

		public NavBDKorektaFakturaKoncowa() : base(TableNames.KOREKTAFAKTURYKONCOWEJ, DatabaseConstants.ID, string.Empty)
		{
			this.PageSize = int.MaxValue;
			this.HasDeleteFlagColumn = false;
			this.AddColumn(DatabaseConstants.ID, SqlDbType.Int);
			this.AddColumn(DatabaseConstants.IDFAKTURYKORYGOWANEJ, SqlDbType.Int);
			this.AddColumn(DatabaseConstants.IDFS, SqlDbType.Int);
		}

		#endregion

		#region Methods

		/// <summary>
		/// True when at least one row has IDFS equal to idFaktury.
		/// </summary>
		public bool IstniejeKorektaDoKoncowej(int idFaktury)
		{
			return this.DajTabeleKorektyDoKoncowej(idFaktury).Rows.Count > 0;
		}

		public List<DataRow> DajKoncoweDoKorekty(int idKorekty)
		{
			return this.DajTabeleKoncowejDoKorekty(idKorekty).Rows.Cast<DataRow>().ToList();
		}

		public List<DataRow> DajKorektyDoKoncowej(int idFaktury)
		{
			return this.DajTabeleKorektyDoKoncowej(idFaktury).Rows.Cast<DataRow>().ToList();
		}

		/// <summary>
		/// idKorekty is matched against IDFAKTURYKORYGOWANEJ, while the methods taking idFaktury
		/// match against IDFS.
		/// </summary>
		public DataTable DajTabeleKoncowejDoKorekty(int idKorekty)
		{
			return this.GetRows(DatabaseConstants.IDFAKTURYKORYGOWANEJ, idKorekty).Tables[this.TableName];
		}

		public DataTable DajTabeleKorektyDoKoncowej(int idFaktury)
		{
			return this.GetRows(DatabaseConstants.IDFS, idFaktury).Tables[this.TableName];
		}

		#endregion
	}

	public class NavBDKorektaFakturaMarza : BaseNavigable
	{
		#region Constructors

		public NavBDKorektaFakturaMarza() : base(TableNames.KOREKTAFAKTURYMARZA, DatabaseConstants.ID, string.Empty)
		{
			this.PageSize = int.MaxValue;
			this.HasDeleteFlagColumn = false;
			this.AddColumn(DatabaseConstants.ID, SqlDbType.Int);
			this.AddColumn(DatabaseConstants.IDFAKTURYKORYGOWANEJ, SqlDbType.Int);
			this.AddColumn(DatabaseConstants.IDFS, SqlDbType.Int);
		}

		#endregion

		#region Methods

		/// <summary>
		/// Static, so it creates its own navigator, counts the rows whose IDFS equals idFaktury,
		/// and disposes the navigator through using.
		/// </summary>
		public static bool IstniejeKorektaDoFaktury(int idFaktury)
		{
			using (var nav = new NavBDKorektaFakturaMarza())
			{
				return nav.DajTabeleKorektyDoFaktury(idFaktury).Rows.Count > 0;
			}
		}

		public List<DataRow> DajFakturyDoKorekty(int idKorekty)
		{
			return this.DajTabeleFakturyDoKorekty(idKorekty).Rows.Cast<DataRow>().ToList();
		}

		public List<DataRow> DajKorektyDoFaktury(int idFaktury)
		{
			return this.DajTabeleKorektyDoFaktury(idFaktury).Rows.Cast<DataRow>().ToList();
		}

		/// <summary>
		/// idKorekty is matched against IDFAKTURYKORYGOWANEJ, the same column used by the
		/// final-invoice class above.
		/// </summary>
		public DataTable DajTabeleFakturyDoKorekty(int idKorekty)
		{
			return this.GetRows(DatabaseConstants.IDFAKTURYKORYGOWANEJ, idKorekty).Tables[this.TableName];
		}

		public DataTable DajTabeleKorektyDoFaktury(int idFaktury)
		{
			return this.GetRows(DatabaseConstants.IDFS, idFaktury).Tables[this.TableName];
		}

		#endregion
	}
}
