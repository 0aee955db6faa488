/*
 * Maps TabelaPlatnosci, which holds payment rows that are linked to partners and receipts, onto
 * BaseNavigable and reads a partner's payments from it. The static DajKwoteZaleglosci works on its
 * own CBDBase connection, so it needs no instance. DajPlatnosci sets this instance's filter to one
 * partner and returns all the matching rows.
 */
using BaseClasses;
using System;
using System.Data;
using System.Data.SqlClient;
using BaseClasses.Helpers;

namespace DatabaseLibraries
{
	/// <summary>
	/// Klasa obsługuje hendlowanie z tabelą TabelaPłatności.
	/// </summary>
	public class NavBDPlatnosci : BaseNavigable
	{
		#region Class Constructors

		/// <summary>
		/// Konstruktor spisujący kolumny i strukturę tabeli Platnosci.
		/// </summary>
		public NavBDPlatnosci() : base("TabelaPlatnosci", "idTabelaPlatnosci")
		{
			this.PageSize = int.MaxValue;
			this.HasDeleteFlagColumn = false;
			this.AddColumn("idTabelaPlatnosci", SqlDbType.Int, false, null, null);
			this.AddColumn("cTypDokumentu", SqlDbType.VarChar, false, null, null);
			this.AddColumn("cNumerDokumentu", SqlDbType.VarChar, false, null, null);
			this.AddColumn("nLp", SqlDbType.Int, false, null, null);
			this.AddColumn("nIDPodmiotu", SqlDbType.Int, false, null, null);
			this.AddColumn("nTZ_IDParagonu", SqlDbType.Int, false, null, null);
			this.AddColumn("dDataDokumentu", SqlDbType.DateTime, false, null, null);
			this.AddColumn("dDataPlatnosci", SqlDbType.DateTime, false, null, null);
			this.AddColumn("nWalutaID", SqlDbType.Int, false, null, null);
			this.AddColumn("nKwota", SqlDbType.Int, false, null, null);
			this.AddColumn("nKurs", SqlDbType.Decimal, false, null, null);
			this.AddColumn("nKwotaWaluta", SqlDbType.Decimal, false, null, null);
			this.AddColumn("nZaplacono", SqlDbType.Decimal, false, null, null);
			this.AddColumn("cOpis", SqlDbType.VarChar, false, null, null);
			this.AddColumn("nFormaPlatnosciID", SqlDbType.Int, false, null, null);
			this.AddColumn("cNrRejZrodlowego", SqlDbType.VarChar, false, null, null);
			this.AddColumn("dDataZrodlowegoDok", SqlDbType.DateTime, false, null, null);
			this.AddColumn("dTerminPlatnosci", SqlDbType.DateTime, false, null, null);
			this.AddColumn("nKwotaWalutaZaplacona", SqlDbType.Decimal, false, null, null);
			this.AddColumn("nKwotaZaplaconaWWalucie", SqlDbType.Decimal, false, null, null);
			this.AddColumn("cWalutaNazwa", SqlDbType.VarChar, false, null, null);
		}

		#endregion

		#region Public method(s)
		/// <summary>
		/// Szukanie należnosci kontrahenta
		/// </summary>
		public static Tuple<Decimal, int> DajKwoteZaleglosci(int idKontrahenta)
		{
			CBDBase bd = new CBDBase();

			try
			{
				bd.OpenConnection();
				// Only positive, not fully paid rows of the partner are counted, and rows whose
				// cOpis is ROZRACHUNEK are left out; a NULL cOpis also fails the != test in SQL.
				// Example: amounts 100 and 50 with 30 and 0 paid give 120 outstanding over 2
				// documents.
				string command = string.Format(@"SELECT SUM( dbo.TabelaPlatnosci.nKwota ) - SUM (dbo.TabelaPlatnosci.nZaplacono) as [Należności],
				COUNT(*) as [Ilość dokumentów]
				FROM 
				dbo.TabelaPlatnosci 
				WHERE (
					dbo.TabelaPlatnosci.nIDPodmiotu = {0} 
					AND dbo.TabelaPlatnosci.nKwota > 0
					AND dbo.TabelaPlatnosci.cOpis != 'ROZRACHUNEK'	
					)
					AND dbo.TabelaPlatnosci.nKwota - dbo.TabelaPlatnosci.nZaplacono != 0.00
	", idKontrahenta);

				Decimal Zaleglosc = 0;
				Int32 IloscD = 0;

				var reader = bd.ExecuteReader(command);

				// The aggregate query returns one row even when nothing matches, holding a NULL
				// sum and a count of 0.
				if (reader.Read())
				{
					Zaleglosc = reader[0].ToDecimal(decimal.Zero, 2);
					IloscD = reader[1].ToInt();
				}
				return new Tuple<decimal, int>(Zaleglosc, IloscD);
			}
			finally
			{
				// The connection is closed and the object disposed in finally, so both happen even
				// when the query throws.
				bd.CloseConnection();
				bd.Dispose();
			}
		}

		/// <summary>
		/// Pobiera listę wszystkich płatności danego kontrahenta.
		/// </summary>
		/// <param name="idKontrahenta"></param>
		/// <returns></returns>
		public DataTable DajPlatnosci(int idKontrahenta)
		{
			// The partner id is appended to the filter text as a number, and AllDataTable then
			// returns the rows under that filter.
			SetFilter("TabelaPlatnosci.nIDPodmiotu = " + idKontrahenta);
			return AllDataTable();
		}
		#endregion
	}
}
