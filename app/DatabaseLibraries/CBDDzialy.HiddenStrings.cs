/*
 * Reads, filters and saves rows of one table in the inherited dataset, with a SqlCommandBuilder
 * deriving write commands from the select text. Each read opens the connection, clears and refills
 * the table, then closes it in a finally block, so views handed out earlier show the refilled
 * rows.
 */
using System.Data.SqlClient;

namespace DatabaseLibraries
{
	using System;
	using System.Data;
	public class CBDDzialy : CBDBase
	{
		public CBDDzialy()
			: base()
		{
			m_Adapter.SelectCommand = new System.Data.SqlClient.SqlCommand(m.a(-602195288), m_Connection);
			m_Adapter.SelectCommand.CommandTimeout = m_Command.CommandTimeout;
			new SqlCommandBuilder(m_Adapter);
		}

		public void AnulujZmiany()
		{
			m_DataSet.RejectChanges();
		}

		public System.Data.DataRow DajDzial(int idDzialu)
		{
			try
			{
				OtworzPolaczenie();
				ZapytanieAdaptera();
				// Indexing [0] throws IndexOutOfRangeException when no row has this id.
				return m_DataSet.Tables[m.a(-602195234)].Select(m.a(-602195219) + idDzialu)[0];
			}
			finally
			{
				ZamknijPolaczenie();
			}
		}

		public System.Data.DataView DajDzialy()
		{
			try
			{
				OtworzPolaczenie();
				ZapytanieAdaptera();
				return m_DataSet.Tables[m.a(-602195234)].DefaultView;
			}
			finally
			{
				ZamknijPolaczenie();
			}
		}

		public System.Data.DataView DajDzialyAktywne()
		{
			try
			{
				OtworzPolaczenie();
				ZapytanieAdaptera();
				return new System.Data.DataView(m_DataSet.Tables[m.a(-602195234)], m.a(-602195204), m.a(-602195442), System.Data.DataViewRowState.CurrentRows);
			}
			finally
			{
				ZamknijPolaczenie();
			}
		}

		public void ZapiszZmiany()
		{
			try
			{
				if (m_DataSet.HasChanges())
				{
					OtworzPolaczenie();
					// Update works on a GetChanges copy; AcceptChanges then clears the originals'
					// pending state, and the refill picks up server-set values.
					m_Adapter.Update(m_DataSet.GetChanges(), m.a(-602195234));
					m_DataSet.AcceptChanges();
					ZapytanieAdaptera();
				}
			}
			catch (Exception)
			{
				AnulujZmiany();
				throw;
			}
			finally
			{
				ZamknijPolaczenie();
			}
		}

		private void ZapytanieAdaptera()
		{
			m_DataSet.Clear();
			m_Adapter.Fill(m_DataSet, m.a(-602195234));
			m_DataSet.Tables[m.a(-602195234)].Columns[m.a(-602195442)].ReadOnly = true;
		}
	}
}
