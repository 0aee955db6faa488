/*
 * Reads sales document records for one entity within a date range and returns each record's
 * quantity and kind. The static DajDokumentySprzedazy creates an instance, runs the query through
 * the base class's shared command and connection, and disposes the instance. The result list is
 * fully built before that, so disposal does not affect it.
 */
using BaseClasses.Enums;
using BaseClasses.Helpers;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace DatabaseLibraries
{
	public class DokumentySprzedazy : CBDBase
	{
		#region static

		public static IEnumerable<Dokument> DajDokumentySprzedazy(int idPodmiotu, DateTime dataOd, DateTime dataDo)
		{
			using (var dokumentySprzedazy = new DokumentySprzedazy())
			{
				return dokumentySprzedazy.PobierzDokumentySprzedazy(idPodmiotu, dataOd, dataDo);
			}
		}

		#endregion

		#region constructors

		public DokumentySprzedazy()
		{
		}

		#endregion

		#region Metody

		private IEnumerable<Dokument> PobierzDokumentySprzedazy(int idPodmiotu, DateTime dataOd, DateTime dataDo)
		{
            // The upper bound is exclusive.
            string query = @"SELECT Nazwa, Ilosc FROM DokumentyHandloweD WHERE DataUtworzenia >= @DataOd AND DataUtworzenia < @DataDo AND ID_Podmiotu=@IDPodmiotu";

            SqlParameter paramDateFrom = new SqlParameter("@DataOd", SqlDbType.DateTime);
            SqlParameter paramDateTo = new SqlParameter("@DataDo", SqlDbType.DateTime);
            SqlParameter paramIdPodmiotu = new SqlParameter("@IDPodmiotu", SqlDbType.Int);

            paramDateFrom.Value = dataOd.Date;
            // Adding a day makes dataDo inclusive of its whole day. A range from day 3 at 14:00 to
            // day 5 at 09:00 becomes day 3 00:00 up to, but not including, day 6 00:00.
            paramDateTo.Value = dataDo.Date.AddDays(1);
            paramIdPodmiotu.Value = idPodmiotu;

			// The finally block closes the connection even when the query or filling throws.
			try
			{
				this.OpenConnection();

                m_Command.CommandText = query;
                m_Command.CommandType = CommandType.Text;
                // Clears any parameters left on the shared m_Command by earlier queries before
                // adding this query's three.
                m_Command.Parameters.Clear();
                m_Command.Parameters.Add(paramDateFrom);
                m_Command.Parameters.Add(paramDateTo);
                m_Command.Parameters.Add(paramIdPodmiotu);

                DataTable table = new DataTable();
				using (SqlDataAdapter dataAdapter = new SqlDataAdapter(m_Command))
				{
					dataAdapter.Fill(table);
				}

				List<Dokument> dokumenty = new List<Dokument>();
				foreach (DataRow rowDokument in table.Rows.Cast<DataRow>())
				{
					string nazwa = DataGettingHelper.ToString(rowDokument["Nazwa"]);
					// The helper receives 0 as its fallback value.
					int ilosc = DataGettingHelper.ToInt(rowDokument["Ilosc"], 0);

					var dok = new Dokument()
					{
						Ilosc = ilosc
					};

					// Any name other than FS or PARAGON leaves Rodzaj at the enum's default value.
					switch (nazwa)
					{
						case "FS":
							dok.Rodzaj = RodzajDokumentu.FakturaSprzedazy;
							break;
						case "PARAGON":
							dok.Rodzaj = RodzajDokumentu.Paragon;
							break;
					}

					dokumenty.Add(dok);
				}

				return dokumenty;
			}
			finally
			{
				this.CloseConnection();
			}
		}

		#endregion

		public class Dokument
		{
			#region Właściwości

			public int Ilosc { get; set; }

			public RodzajDokumentu Rodzaj { get; set; }

			#endregion
		}
	}
}
