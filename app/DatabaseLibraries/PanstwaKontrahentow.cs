/*
 * Gets the distinct list of country names for the counterparties. The static entry point creates a
 * short-lived instance, runs one UNION query on that instance's shared command, and reads the
 * first column of each row into a list of strings. The connection is opened before the query and
 * closed in a finally block, so it is released even when the query throws.
 */
#region Using

using BaseClasses.Helpers;

using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

#endregion

namespace DatabaseLibraries
{
	/// <summary>
	/// Pobranie panstw, w ktorych znajduja sie kontrahenci
	/// </summary>
	public class PanstwaKontrahentow : CBDBase
	{
		public PanstwaKontrahentow()
		{

		}



		/// <summary>
		/// Pobiera liste panstw, w ktorych znajduja sie kontrahenci
		/// </summary>
		/// <returns>Lista panstw</returns>
		public static List<String> DajPanstwaKontrahentow()
		{
			// The using block disposes the instance once the list has been returned.
			using (PanstwaKontrahentow panstwa = new PanstwaKontrahentow())
			{
				return panstwa._DajPanstwaKontrahentow();
			}
		}

		#region metody

		private List<String> _DajPanstwaKontrahentow()
		{
			try
			{
				OpenConnection();
				// The first branch resolves kontrahent_dane_adresowe_id values of 36 or more
				// characters to the address row flagged z_siedziby. The second does the same for
				// wysylka_dane_adresowe_id with z_wysylki. The third takes kontrahent_panstwo
				// directly when it is shorter than 36 characters. UNION removes duplicates across
				// the branches, so a country found through both an address row and the inline
				// column appears once.
				this.m_Command.CommandText = "select distinct \r\nisnull( (select distinct top 1 panstwo from dane_adresowe_kontrahenta where id=[kontrahent_dane_adresowe_id] and z_siedziby = 1), '') as [Panstwo] from kontrahenci where not isnull([kontrahent_dane_adresowe_id], '') = '' and len(kontrahenci.[kontrahent_dane_adresowe_id]) >= 36\r\nunion\r\nselect distinct \r\nisnull( (select distinct top 1 panstwo from dane_adresowe_kontrahenta where id=[wysylka_dane_adresowe_id] and z_wysylki = 1), '') as [Panstwo] from kontrahenci where not isnull([wysylka_dane_adresowe_id], '') = '' and len(kontrahenci.[wysylka_dane_adresowe_id]) >= 36\r\nunion\r\nselect distinct isnull([kontrahent_panstwo], '') as [Panstwo] from kontrahenci where len([kontrahent_panstwo]) < 36";
				this.m_Command.CommandType = CommandType.Text;
				// m_Command is shared instance state, so any parameters left from earlier use are
				// cleared. This query takes none.
				this.m_Command.Parameters.Clear();
				using (DataTable dtDane = new DataTable())
				{
					using (SqlDataAdapter dtAdapterDane = new SqlDataAdapter(this.m_Command))
					{
						dtAdapterDane.Fill(dtDane);
					}
					// Each value is converted through DataGettingHelper.ToString. An empty result
					// gives a new empty list.
					return dtDane.Rows.Count > 0 ? (from DataRow x in dtDane.Rows
													select DataGettingHelper.ToString(x[0])).ToList() : new List<String>();
				}
			}
			finally
			{
				CloseConnection();
			}
		}

		#endregion
	}
}
