/*
 * Wraps one wide table, with joined columns from other sources, and gathers the operations on its
 * rows. These are: scalar lookups by id or Guid, a filter built from a CFiltrFaktur, toggling bit
 * columns, and recomputing an amount due with a status code. There is also removing a row with its
 * dependent data and creating a row with a freshly issued number. Most statements are built with
 * string.Format around TableName and IdColumn. Methods that run several statements take Lock, bind
 * the shared m_Command to a transaction on m_Connection, and release the lock in finally.
 * UsunZamowienie passes the numbering key it read to ZwolnijNumer after its transaction commits.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using BaseClasses.Filters;
using BaseClasses.Models;
using DatabaseLibraries.DatabaseObjectProvider.FakturyZaliczkowe;

namespace DatabaseLibraries
{
    public class NavBDFakZalZamowienie : BaseNavigable
    {
        public NavBDFakZalZamowienie()
            : base(m.a(1087671380), m.a(1087649225), string.Empty)
        {
            AddColumn(m.a(1087649225), SqlDbType.Int);
            AddColumn(m.a(1087649278), SqlDbType.VarChar);
            AddColumn(m.a(1087425261), SqlDbType.VarChar);
            AddColumn(m.a(1087660225), SqlDbType.BigInt);
            AddColumn(m.a(1087660264), SqlDbType.NVarChar);
            AddColumn(m.a(1087648938), SqlDbType.Int);
            AddColumn(m.a(1087649013), SqlDbType.Int);
            AddColumn(m.a(1087693758), SqlDbType.Int);
            AddColumn(m.a(1087660832), SqlDbType.Int);
            AddColumn(m.a(1087652218), SqlDbType.Int);
            AddColumn(m.a(1087660952), SqlDbType.DateTime);
            AddColumn(m.a(1087660565), SqlDbType.DateTime);
            AddColumn(m.a(1087663363), SqlDbType.NVarChar);
            AddColumn(m.a(1087663405), SqlDbType.VarChar);
            AddColumn(m.a(1087663432), SqlDbType.VarChar);
            AddColumn(m.a(1087663509), SqlDbType.Decimal);
            AddColumn(m.a(1087663549), SqlDbType.Decimal);
            AddColumn(m.a(1087663553), SqlDbType.Decimal);
            AddColumn(m.a(1087663153), SqlDbType.Decimal);
            AddColumn(m.a(1087663592), SqlDbType.Int);
            AddColumn(m.a(1087452440), SqlDbType.VarChar);
            AddColumn(m.a(1087452465), SqlDbType.VarChar);
            AddColumn(m.a(1087663348), SqlDbType.Int);
            AddColumn(m.a(1087452457), SqlDbType.Bit);
            AddColumn(m.a(1087452487), SqlDbType.Bit);
            AddColumn(m.a(1087452535), SqlDbType.Bit);
            AddColumn(m.a(1087663908), SqlDbType.Bit);
            AddColumn(m.a(1087697964), SqlDbType.Bit);
            AddColumn(m.a(1087664015), SqlDbType.Bit);
            AddColumn(m.a(1087644397), SqlDbType.Bit);
            AddColumn(m.a(1087681185), SqlDbType.VarChar);
            AddColumn(m.a(1087664112), SqlDbType.NVarChar);
            AddColumn(m.a(1087663662), SqlDbType.Decimal);
            AddColumn(m.a(1087663621), SqlDbType.VarChar);
            AddColumn(m.a(1087663693), SqlDbType.VarChar);
            AddColumn(m.a(1087663721), SqlDbType.Int);
            AddColumn(m.a(1087663807), SqlDbType.VarChar);
            AddColumn(m.a(1087663822), SqlDbType.VarChar);
            AddColumn(m.a(1087662355), SqlDbType.VarChar);
            AddColumn(m.a(1087662393), SqlDbType.VarChar);
            AddColumn(m.a(1087662414), SqlDbType.VarChar);
            AddColumn(m.a(1087662441), SqlDbType.VarChar);
            AddColumn(m.a(1087669958), SqlDbType.NVarChar);
            AddColumn(m.a(1087670003), SqlDbType.NVarChar);
            AddColumn(m.a(1087697495), SqlDbType.NVarChar);
            AddColumn(m.a(1087662513), SqlDbType.Int);
            AddColumn(m.a(1087662294), SqlDbType.Int);
            AddColumn(m.a(1087662325), SqlDbType.VarChar);
            AddColumn(m.a(1087662866), SqlDbType.DateTime);
            AddColumn(m.a(1087662901), SqlDbType.Int);
            AddColumn(m.a(1087662928), SqlDbType.VarChar);
            AddColumn(m.a(1087662961), SqlDbType.DateTime);
            AddColumn(m.a(1087663032), SqlDbType.Int);
            AddColumn(m.a(1087669811), SqlDbType.Int);
            AddColumn(m.a(1087712412), SqlDbType.Bit);
            AddColumn(m.a(1087713234), SqlDbType.NVarChar);
            AddColumn(m.a(1087713227), SqlDbType.NVarChar);
            AddColumn(m.a(1087713248), SqlDbType.NVarChar);
            AddColumn(m.a(1087712772), SqlDbType.NVarChar);
            AddColumn(m.a(1087701205), SqlDbType.NVarChar);
            AddColumn(m.a(1087701187), SqlDbType.NVarChar);
            AddColumn(m.a(1087723123), SqlDbType.UniqueIdentifier);
            // The seven-argument overload adds a column belonging to the source named in its first
            // argument rather than to this table; these columns come with the join conditions
            // registered below.
            AddColumn(m.a(1087675441), m.a(1087649013), SqlDbType.Int, false, null, null, false);
            AddColumn(m.a(1087675441), m.a(1087420269), SqlDbType.VarChar, false, null, null, false);
            // This source value is the table that NavBDFlagi wraps, and the three column keys used
            // with it are among NavBDFlagi's own columns.
            AddColumn(m.a(1087441434), m.a(1087765968), SqlDbType.NVarChar, false, null, null, false);
            AddColumn(m.a(1087441434), m.a(1087430983), SqlDbType.NVarChar, false, null, null, false);
            AddColumn(m.a(1087441434), m.a(1087644227), SqlDbType.Int, false, null, null, false);
            AddColumn(m.a(1087676472), m.a(1087496965), SqlDbType.Int, false, null, null, false);
            AddJoinCondition(m.a(1087497021), false);
            AddJoinCondition(m.a(1087497112), false);
            AddJoinCondition(m.a(1087497160), false);
        }


        /// <summary>
        /// Fills the template with TableName, IdColumn and the id, then reads the single result
        /// through ToBool.
        /// </summary>
        public bool CzyWyslaneMailem(int idZamowienia)
        {
            return BaseClasses.Helpers.DataGettingHelper.ToBool(ExecuteScalar(string.Format(m.a(1087496741), TableName, IdColumn, idZamowienia)));
        }


        public Guid DajGuidZamowienia(int idZamowienia)
        {
            // This template is filled with TableName and the id only; IdColumn is not passed to
            // it.
            return BaseClasses.Helpers.DataGettingHelper.ToGuid(ExecuteScalar(string.Format(m.a(1087496819), TableName, idZamowienia)));
        }


        public string DajNumerZamowienia(int idZamowienia)
        {
            // string.Empty is passed as the helper's fallback value.
            return BaseClasses.Helpers.DataGettingHelper.ToString(ExecuteScalar(string.Format(m.a(1087496857), TableName, IdColumn, idZamowienia)), string.Empty);
        }


        public bool IstniejaZaliczkiDoZamowienia(string guidZamowienia)
        {
            // The Guid text is spliced into SQL, so single quotes are doubled. A null argument
            // stays null, and string.Format then inserts nothing for it.
            string guidBezpieczny = guidZamowienia?.Replace("'", "''");
            int value = BaseClasses.Helpers.DataGettingHelper.ToInt(ExecuteScalar(string.Format(m.a(1087496918), guidBezpieczny)));
            // The second query runs only when the first yields 0. For example, first 0 and second
            // 3 gives true; first 2 skips the second query and gives true.
            if (value == 0)
            {
                value = BaseClasses.Helpers.DataGettingHelper.ToInt(ExecuteScalar(string.Format(m.a(1087499533), guidBezpieczny)));
            }
            return value > 0;
        }


        public void SetFilter(CFiltrFaktur filtr)
        {
            // Clearing first removes date parameters left by an earlier filter, since they are set
            // again only when the date range is active.
            ClearUserParameters();
            string returnVal = string.Empty;
            if (filtr.StatusDatyOdDo == BaseClasses.Enums.Filtr.Status.Aktywny)
            {
                SetUserParameter(m.a(1087499621), filtr.DataOd.Date);
                // DataOd keeps only its date. DataDo is truncated and moved one day forward, so
                // 15:30 on the last chosen day becomes the midnight that starts the next day.
                SetUserParameter(m.a(1087499665), filtr.DataDo.Date.AddDays(1));
                returnVal += m.a(1087499661);
                returnVal += m.a(1087499762);
            }
            if (filtr.StatusKontrahent == BaseClasses.Enums.Filtr.Status.Aktywny)
            {
                // The ids are appended into the text as numbers, not as parameters.
                returnVal += m.a(1087499322) + filtr.IdKontrahenta;
            }
            if (filtr.StatusPodmiot == BaseClasses.Enums.Filtr.Status.Aktywny)
            {
                returnVal += m.a(1087499376) + filtr.IdPodmiotu;
            }
            // This piece is appended regardless of the filter flags.
            returnVal += m.a(1087499403);
            returnVal = returnVal.Trim().Replace(m.a(1087648176), m.a(1087648185));
            // The prefix check and Substring(4) go together: if the prefix string changes, the 4
            // must match its new length.
            if (returnVal.StartsWith(m.a(1087648161)))
            {
                returnVal = returnVal.Substring(4);
            }
            base.SetFilter(returnVal);
        }


        public void UstawPoleBitowe(int idZamowienia, string nazwaPola, bool wartosc)
        {
            // True and false use two different templates. nazwaPola goes into the statement text
            // as is, so it must be an exact column name of this table.
            if (wartosc)
            {
                ExecuteQuery(string.Format(m.a(1087501204), TableName, nazwaPola, IdColumn, idZamowienia));
            }
            else
            {
                ExecuteQuery(string.Format(m.a(1087501245), TableName, nazwaPola, IdColumn, idZamowienia));
            }
        }


        public void UstawStanZaplaty(Guid guidZamowienia)
        {
            try
            {
                // The Guid is formatted and uppercased once, then spliced into all four
                // statements.
                string guidOrderLocker = guidZamowienia.ToString(m.a(1087654366)).ToUpper();
                // Lock guards the shared m_Command and m_Connection for the whole transaction; the
                // finally block releases it even when a statement throws.
                Lock();
                // The three sums and the update share one transaction. If anything throws before
                // Commit, disposing the uncommitted SqlTransaction rolls it back.
                using (SqlTransaction tran = m_Connection.BeginTransaction(m.a(1087500844)))
                {
                    m_Command.Transaction = tran;
                    m_Command.CommandText = string.Format(m.a(1087499460), guidOrderLocker);
                    // Each scalar is rounded to 2 decimal places, with 0m given as the helper's
                    // fallback value.
                    decimal zaplacono = BaseClasses.Helpers.DataGettingHelper.ToDecimalRounded(m_Command.ExecuteScalar(), 0m, 2);

                    m_Command.CommandText = string.Format(m.a(1087500189), guidOrderLocker);
                    decimal fakturyZaliczkowe = BaseClasses.Helpers.DataGettingHelper.ToDecimalRounded(m_Command.ExecuteScalar(), 0m, 2);

                    m_Command.CommandText = string.Format(m.a(1087499863), guidOrderLocker);
                    decimal dokumentFinalny = BaseClasses.Helpers.DataGettingHelper.ToDecimalRounded(m_Command.ExecuteScalar(), 0m, 2);

                    // Amount due is the final document minus advance invoices minus payments, e.g.
                    // 100 - 30 - 20 = 50.
                    decimal doZaplaty = BaseClasses.PriceComputator.Zaokraglanie.DecimalRound(dokumentFinalny - fakturyZaliczkowe - zaplacono, 2);

                    // Status codes: below 0 gives 5, exactly 0 gives 4, and above 0 but under the
                    // final amount gives 2. It stays 0 when nothing has been covered, e.g. 100 due
                    // of 100. A final amount of 0 with nothing due gives 4.
                    int status = 0;
                    if (doZaplaty < 0)
                    {
                        status = 5;
                    }
                    if (doZaplaty == 0)
                    {
                        status = 4;
                    }
                    if (doZaplaty > 0 && doZaplaty < dokumentFinalny)
                    {
                        status = 2;
                    }
                    // Parameters are added to the shared command, so the finally block must clear
                    // them before another statement reuses it.
                    m_Command.Parameters.Add(m.a(1087485336), SqlDbType.Money).Value = doZaplaty;
                    m_Command.Parameters.Add(m.a(1087503824), SqlDbType.Int).Value = status;
                    m_Command.CommandText = string.Format(m.a(1087499929), guidOrderLocker);

                    m_Command.ExecuteNonQuery();
                    tran.Commit();
                }
            }
            finally
            {
                Unlock();
                // Detaching the transaction and clearing parameters leaves m_Command ready for
                // later statements on this instance.
                m_Command.Transaction = null;
                m_Command.Parameters.Clear();
            }
        }

        public void UsunZamowienie(int idZamowienia)
        {
            try
            {
                Lock();
                // These defaults remain when no row is read, and are then passed on to
                // ZwolnijNumer unchanged.
                int numerMagazynu = -1;
                Guid guidLineryMagazynu = Guid.Empty;
                using (SqlTransaction tran = m_Connection.BeginTransaction(m.a(1087500009)))
                {
                    m_Command.Transaction = tran;
                    // The reader is closed by its using block before the connection is reused for
                    // the following statements.
                    using (SqlDataReader reader = ExecuteReader(string.Format(m.a(1087503550), TableName, IdColumn, idZamowienia)))
                    {

                        if (reader.Read())
                        {
                            numerMagazynu = BaseClasses.Helpers.DataGettingHelper.ToInt(reader[m.a(1087648938)], -1);
                            guidLineryMagazynu = BaseClasses.Helpers.DataGettingHelper.ToGuid(reader[m.a(1087723123)]);
                        }
                    }

                    // The same template is applied first to this table and IdColumn, then to a
                    // second table and column, both with the id; a third statement using only the
                    // id follows.
                    m_Command.CommandText = string.Format(m.a(1087649835), TableName, IdColumn, idZamowienia);
                    m_Command.ExecuteNonQuery();
                    m_Command.CommandText = string.Format(m.a(1087649835), m.a(1087498510), m.a(1087498581), idZamowienia);
                    m_Command.ExecuteNonQuery();
                    m_Command.CommandText = string.Format(m.a(1087498575), idZamowienia);
                    m_Command.ExecuteNonQuery();

                    m_Command.Transaction.Commit();
                }
                // The numbering key is released only after the commit, outside the transaction,
                // using the values read at the start.
                ZwolnijNumer(new KluczNumeracji(numerMagazynu, guidLineryMagazynu));
            }
            finally
            {
                Unlock();
            }
        }


        public DataRow DajZamowienie(int idZamowienia)
        {
            // Rows[0] throws IndexOutOfRangeException when no row matches the id.
            return GetRow(idZamowienia).Tables[TableName].Rows[0];
        }


        public DataRow DajZamowienie(Guid guidZamowienia)
        {
            // The Guid gets the same format and uppercasing as in UstawStanZaplaty before it is
            // matched against the column.
            return GetRow(m.a(1087649278), guidZamowienia.ToString(m.a(1087654366)).ToUpper()).Tables[TableName].Rows[0];

        }


        public DataRow UtworzNoweZamowienie(CZamowienie zamowienie)
        {

            // A fresh number set is always taken. Only NrZamowienia may keep a caller-supplied
            // value; NrOstatniGMR and FormatNumeru always come from the new set.
            KompletNumerowDokumentu kompletNumer = DajNowyKompletNumerow(zamowienie);

            zamowienie.NrZamowienia = string.IsNullOrWhiteSpace(zamowienie.NrZamowienia) ?
                 kompletNumer.NumerSformatowany : zamowienie.NrZamowienia;
            zamowienie.NrOstatniGMR = kompletNumer.OstatniGMR;
            zamowienie.FormatNumeru = kompletNumer.Format;

            DataSet ds = GetEmptyDataSet();
            DataRow row = ds.Tables[0].NewRow();
            CZamowienie.WriteRow(zamowienie, row);
            ds.Tables[0].Rows.Add(row);

            // After saving, the row is read back by zamowienie.Guid, so that Guid must already
            // identify the new row; the caller receives the stored version.
            UpdateData();
            return DajZamowienie(zamowienie.Guid);
        }

        private void ZwolnijNumer(KluczNumeracji table)
        {
            try
            {
                Lock();
                // The first query, built from the key's IDPodmiotu and GuidLiniiNumeracji, yields
                // an id; a second query then reads a value for that id.
                m_Command.CommandText = string.Format(m.a(1087503898), IdColumn, TableName, table.IDPodmiotu, table.GuidLiniiNumeracji);
                object o = m_Command.ExecuteScalar();

                if (o != DBNull.Value)
                {
                    // (int)o and (long)pom are unboxing casts, so the two queries must return
                    // values typed exactly int and bigint.
                    int id = (int)o;
                    m_Command.CommandText = string.Format(m.a(1087503992), TableName, IdColumn, id);
                    object pom = m_Command.ExecuteScalar();
                    if (pom != DBNull.Value)
                    {
                        ZwolnijGMR((long)pom, table);
                    }
                }
                else
                {
                    // With no id found, 0 is passed to ZwolnijGMR.
                    ZwolnijGMR(0, table);
                }
            }
            finally
            {
                Unlock();
            }
        }

        private void ZwolnijGMR(long ostatniGMR, KluczNumeracji key)
        {
            // Delegates to UstawNumerGMR with a fixed first argument, the value and the key.
            UstawNumerGMR(m.a(1087734849), ostatniGMR, key);
        }
    }
}
