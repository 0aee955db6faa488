/*
 * Builds a cash register of KP and KW entries grouped by an upper-cased group name, with a running
 * balance for each group. When a start date is set, DajDokumentyKPKW first sums the earlier
 * entries per group into an opening balance. It then loads the entries matching the filter and
 * copies each row into its group's table in a new DataSet. GetDataTable creates that table on
 * first use and puts the opening balance in its first row. The shared command and adapter
 * parameters are cleared in finally.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

using BaseClasses;
using BaseClasses.Filters;
using BaseClasses.Helpers;

using DatabaseLibraries.Properties;

namespace DatabaseLibraries
{
	public class CBDDokumentyKasowe: CBDBase
	{
		public CBDDokumentyKasowe()
		{
		}

		/// <summary>
		/// Zwraca dokumenty KW i KP 
		/// </summary>
		public DataSet DajDokumentyKPKW(CFiltrKasowy filtr)
		{
			try
			{
                OpenConnection();
                // Maps each upper-cased group name to its running balance. It starts with the
                // opening balances and is updated row by row.
                Dictionary<string, double> plyty = new Dictionary<string, double>();

                // saldo początkowe KP DO
                string wherePlus = string.Empty;
                string whereMinus = string.Empty;
                // Opening balances are computed only when a start date is set. Without one, every
                // group starts from its first row.
                if (filtr.DataOd != null)
                {
                    wherePlus += Tekst.CBDDokumentyKasowe_DajDokumentyKPKW_WHERE_Data_gt_0;
                    whereMinus += Tekst.CBDDokumentyKasowe_DajDokumentyKPKW_WHERE_Data_ge_0;

                    // The shared command is cleared first so the date parameter name is not added
                    // twice.
                    m_Command.Parameters.Clear();
					m_Command.Parameters.AddWithValue(Tekst.CBDDokumentyKasowe_DajDokumentyKPKW_dataOd, filtr.DataOd.Value.Date);

                    // An id of zero or less adds no cash register or entity condition. The
                    // condition goes into both query fragments alike.
                    if (filtr.IdKasy > 0)
                    {
                        wherePlus += String.Format(Tekst.CBDDokumentyKasowe_DajDokumentyKPKW_AND_ID_Kasy_0_, filtr.IdKasy);
                        whereMinus += String.Format(Tekst.CBDDokumentyKasowe_DajDokumentyKPKW_AND_ID_Kasy_0_, filtr.IdKasy);
                    }
                    if (filtr.IdPodmiotu > 0)
                    {
                        wherePlus += String.Format(Tekst.CBDDokumentyKasowe_DajDokumentyKPKW_AND_ID_Podmiotu_0_, filtr.IdPodmiotu);
                        whereMinus += String.Format(Tekst.CBDDokumentyKasowe_DajDokumentyKPKW_AND_ID_Podmiotu_0_, filtr.IdPodmiotu);
                    }

					// Both fragments are placed into a single query, whose rows give one summed
					// amount per group.
					m_Command.CommandText = String.Format(Tekst.CBDDokumentyKasowe_DajDokumentyKPKW_SELECT_DISTINCT_RTRIM_LTRIM_H_What_2_AS_What2_SUM_Amount_AS_KW_FROM_Kasa_WHERE_00_, wherePlus, whereMinus);
                    SqlDataReader reader = m_Command.ExecuteReader();
                    if (reader != null)
                    {
                        while (reader.Read())
                        {
                            string what2 = DataGettingHelper.ToString(reader[Tekst.CBDDokumentyKasowe_DajDokumentyKPKW_We_Ident_Grp_Name]).ToUpper();
                            double kw = reader[Tekst.CBDDokumentyKasowe_DajDokumentyKPKW_KW].ToDoubleRounded(2);
                            // The indexer overwrites instead of adding, so a repeated group name
                            // keeps its last sum.
                            plyty[what2] = kw;
                        }

                        reader.Close();
                    }
				}

                // wszystkie pozostałe KP i KW
                wherePlus = string.Empty;
                whereMinus = string.Empty;
                if (filtr.DataOd != null)
                {
                    wherePlus += Tekst.CBDDokumentyKasowe_DajDokumentyKPKW_WHERE_Data_ge_0_;
                    whereMinus += Tekst.CBDDokumentyKasowe_DajDokumentyKPKW_AND_Data_ge_0;
					m_Command.Parameters.AddWithValue(Tekst.CBDDokumentyKasowe_DajDokumentyKPKW_dataOd, filtr.DataOd.Value.Date);
                }
                if (filtr.DataDo != null)
                {
					wherePlus += Tekst.CBDDokumentyKasowe_DajDokumentyKPKW_AND_Data_lt_0;
					whereMinus += Tekst.CBDDokumentyKasowe_DajDokumentyKPKW_AND_Data_lt_0;
					// The end date is moved to the start of the following day, so the whole DataDo
					// day is covered when the query compares before that value.
					m_Command.Parameters.AddWithValue(Tekst.CBDDokumentyKasowe_DajDokumentyKPKW_dataDo, filtr.DataDo.Value.Date.AddDays(1));
                }
                if (filtr.IdKasy > 0)
                {
                    wherePlus += String.Format(Tekst.CBDDokumentyKasowe_DajDokumentyKPKW_AND_ID_Kasy_0_, filtr.IdKasy);
                    whereMinus += String.Format(Tekst.CBDDokumentyKasowe_DajDokumentyKPKW_AND_ID_Kasy_0_, filtr.IdKasy);
                }
                if (filtr.IdPodmiotu > 0)
                {
                    wherePlus += String.Format(Tekst.CBDDokumentyKasowe_DajDokumentyKPKW_AND_ID_Podmiotu_0_, filtr.IdPodmiotu);
                    whereMinus += String.Format(Tekst.CBDDokumentyKasowe_DajDokumentyKPKW_AND_ID_Podmiotu_0_, filtr.IdPodmiotu);
                }

				string zapytanie = String.Format(Tekst.CBDDokumentyKasowe_DajDokumentyKPKW_SELECT_What2H_RTRIM_H_N_LTRIM_H_What2H_AS__We_Ident_Grp_Name_H_Data_H__DateRcrd_H_H_Tryb_H__MdfyRcrd_H_H_Symbol_H_H_Operator_H_NKW_H_NKP_H__FROM_Kasa_WHERE_00_00_ORDER_BY_What2_H_DateRcrd, wherePlus, whereMinus);
				// The adapter gets a new command with its own date parameters, because parameters
				// added to m_Command are not seen by it.
				m_Adapter.SelectCommand = new SqlCommand(zapytanie, m_Connection);
				if (filtr.DataOd.HasValue)
				{
					m_Adapter.SelectCommand.Parameters.AddWithValue(Tekst.CBDDokumentyKasowe_DajDokumentyKPKW_dataOd, filtr.DataOd.Value.Date);
				}

				if (filtr.DataDo.HasValue)
				{
					m_Adapter.SelectCommand.Parameters.AddWithValue(Tekst.CBDDokumentyKasowe_DajDokumentyKPKW_dataDo, filtr.DataDo.Value.Date.AddDays(1));
				}

                DataSet ds = new DataSet();
				// Fill without a table name puts the result in Tables[0], which the loop below
				// reads.
				m_Adapter.Fill(ds);

				DataSet ds2 = new DataSet(Tekst.CBDDokumentyKasowe_DajDokumentyKPKW_DokumentyKPKW);
				foreach (DataRow r in ds.Tables[0].Rows)
				{
					// The table is fetched before the balance is updated, so a newly created
					// table's first row holds the balance from before the period.
					DataTable dt = GetDataTable(ds2, DataGettingHelper.ToString(r[Tekst.CBDDokumentyKasowe_DajDokumentyKPKW_We_Ident_Grp_Name]), plyty);
					DataRow nr = dt.NewRow();
					nr[Tekst.CBDDokumentyKasowe_DajDokumentyKPKW_We_Ident_Reg_Date] = r[Tekst.CBDDokumentyKasowe_DajDokumentyKPKW_Data];
					nr[Tekst.CBDDokumentyKasowe_DajDokumentyKPKW_We_Ident_Grp_Symbol] = r[Tekst.CBDDokumentyKasowe_DajDokumentyKPKW_We_Ident_Grp_Symbol];
					nr[Tekst.CBDDokumentyKasowe_DajDokumentyKPKW_We_Ident_Reg_Name] = r[Tekst.CBDDokumentyKasowe_DajDokumentyKPKW_We_Ident_Reg_Name];
					nr[Tekst.CBDDokumentyKasowe_DajDokumentyKPKW_We_Ident_Oper_Name] = r[Tekst.CBDDokumentyKasowe_DajDokumentyKPKW_We_Ident_Oper_Name];
					nr[Tekst.CBDDokumentyKasowe_DajDokumentyKPKW_We_Ident_Grp_Name] = r[Tekst.CBDDokumentyKasowe_DajDokumentyKPKW_We_Ident_Grp_Name];
					nr[Tekst.CBDDokumentyKasowe_DajDokumentyKPKW_KW] = r[Tekst.CBDDokumentyKasowe_DajDokumentyKPKW_KW];
					nr[Tekst.CBDDokumentyKasowe_DajDokumentyKPKW_KP] = r[Tekst.CBDDokumentyKasowe_DajDokumentyKPKW_KP];
					string key = DataGettingHelper.ToString(r[Tekst.CBDDokumentyKasowe_DajDokumentyKPKW_We_Ident_Grp_Name]).ToUpper();
					double kwota = r[Tekst.CBDDokumentyKasowe_DajDokumentyKPKW_KW].ToDoubleRounded(2);
					double kwota2 = r[Tekst.CBDDokumentyKasowe_DajDokumentyKPKW_KP].ToDoubleRounded(2);
					if (plyty.ContainsKey(key))
					{
						// Each row adds its KW and subtracts its KP, rounded to two places. For
						// example, a balance of 100 with KW 30 and KP 10 becomes 120.
						plyty[key] = Math.Round(plyty[key] + kwota - kwota2, 2);
					}
					else
					{
						plyty[key] = Math.Round(kwota - kwota2, 2);
					}
					// The balance stored on a row is the value after that row, so the balance
					// builds up in query order.
					nr[Tekst.CBDDokumentyKasowe_DajDokumentyKPKW_StanKasy] = plyty[key];

					dt.Rows.Add(nr);
				}
				
				return ds2;

			}
			finally
			{
				// Parameters are cleared even on failure, so the next call on the shared objects
				// starts empty.
				if (m_Command != null) m_Command.Parameters.Clear();
				if (m_Adapter != null && m_Adapter.SelectCommand != null) m_Adapter.SelectCommand.Parameters.Clear();
				CloseConnection();
			}
		}

		private DataTable GetNewDataTable(string name)
		{
			DataTable dt = new DataTable(name);
			dt.Columns.Add(Tekst.CBDDokumentyKasowe_DajDokumentyKPKW_We_Ident_Reg_Date, typeof(DateTime));
			dt.Columns.Add(Tekst.CBDDokumentyKasowe_DajDokumentyKPKW_We_Ident_Grp_Symbol, typeof(string));
			dt.Columns.Add(Tekst.CBDDokumentyKasowe_DajDokumentyKPKW_We_Ident_Reg_Name, typeof(string));
			dt.Columns.Add(Tekst.CBDDokumentyKasowe_DajDokumentyKPKW_We_Ident_Oper_Name, typeof(string));
			dt.Columns.Add(Tekst.CBDDokumentyKasowe_DajDokumentyKPKW_We_Ident_Grp_Name, typeof(string));
			dt.Columns.Add(Tekst.CBDDokumentyKasowe_DajDokumentyKPKW_KW, typeof(double));
			dt.Columns.Add(Tekst.CBDDokumentyKasowe_DajDokumentyKPKW_KP, typeof(double));
			// StanKasy is a string column, so each balance is stored as text.
			dt.Columns.Add(Tekst.CBDDokumentyKasowe_DajDokumentyKPKW_StanKasy, typeof(string));
			return dt;
		}

		private DataTable GetDataTable(DataSet ds, string name2, IDictionary<string, double> plyty)
		{
			// Table names are upper-cased, so group names that differ only in case share a table
			// and a balance.
			string name = name2.ToUpper();
			if (ds.Tables.Contains(name)) return ds.Tables[name];
			DataTable dt = GetNewDataTable(name);
			// A group with no opening balance gets no starting row, and its first entry sets its
			// balance to KW minus KP.
			if (plyty.ContainsKey(name))
			{
				DataRow saldo = dt.NewRow();
				saldo[Tekst.CBDDokumentyKasowe_DajDokumentyKPKW_StanKasy] = plyty[name];
				dt.Rows.Add(saldo);
			}
			ds.Tables.Add(dt);
			return dt;
		}
	}
}
