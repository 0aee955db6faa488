/*
 * Maps rows of the NotyKsiegowe table, keyed by IdNoty, onto a navigable data source that also
 * pulls contractor symbol and number, issuing-city names and a request number from joined tables.
 * Single notes are read with DajNote by id or GUID, lists are narrowed with SetFilter, and new
 * notes are created with UtworzNowaNota, which inserts a row and reads it back by the GUID it
 * generated. Status flags are switched by single UPDATE statements. UsunNote runs its statements
 * inside one transaction on the shared m_Connection and m_Command, and after the commit calls
 * UpdateKluczNumeracji to recompute the numbering key for the note's contractor and numbering
 * line.
 */
using BaseClasses;
using BaseClasses.Consts;
using BaseClasses.Enums;
using BaseClasses.Filters;
using BaseClasses.Helpers;
using BaseClasses.Models;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace DatabaseLibraries
{
    public class NavBDNotyKsiegowe : BaseNavigable
    {
        /// <summary>
        /// The table's own columns are registered first, then columns from Kontrahenci,
        /// MiastaWystawienia and NaglowkiDokumentow through the seven-argument overload. The three
        /// join strings differ in form: the first two are bare equality conditions, the third is a
        /// complete LEFT JOIN clause.
        /// </summary>
        public NavBDNotyKsiegowe() : base("NotyKsiegowe", "IdNoty", string.Empty)
        {
            AddColumn("IdNoty", SqlDbType.Int, false, null, null);
            AddColumn("GuidNoty", SqlDbType.UniqueIdentifier, false, null, null);
            AddColumn("IdKontrahenta", SqlDbType.Int, false, null, null);
            AddColumn("SzablonID", SqlDbType.Int, false, null, null);

            AddColumn("IdDefinicji", SqlDbType.Int, false, null, null);
            AddColumn("IdTypuNoty", SqlDbType.Int, false, null, null);

            AddColumn("IdMiasta", SqlDbType.Int, false, null, null);
            AddColumn("IdFaktury", SqlDbType.Int, false, null, null);
            AddColumn("IdKategoriiDok", SqlDbType.Int, false, null, null);
            AddColumn("NumerSkrot", SqlDbType.NVarChar, false, null, null);
            AddColumn("DataWystawienia", SqlDbType.DateTime, false, null, null);
            AddColumn("DataPrzyjecia", SqlDbType.DateTime, false, null, null);
            AddColumn("UwagiNaglowka", SqlDbType.NVarChar, false, null, null);
            AddColumn("NumerLojalny", SqlDbType.NVarChar, false, null, null);
            AddColumn("IdPlatnosci", SqlDbType.BigInt, false, null, null);
            AddColumn("FormaPlatnosci", SqlDbType.NVarChar, false, null, null);
            AddColumn("Lokalizacja", SqlDbType.NVarChar, false, null, null);
            AddColumn("Wartosc", SqlDbType.Money, false, null, null);
            AddColumn("Odsetki", SqlDbType.Money, false, null, null);
            AddColumn("Naleznosc", SqlDbType.Money, false, null, null);
            AddColumn("NazwaOdbiorcy", SqlDbType.NVarChar, false, null, null);
            AddColumn("IdentOdbiorcy", SqlDbType.Decimal, false, null, null);
            AddColumn("AdresOdbiorcy", SqlDbType.NVarChar, false, null, null);
            AddColumn("NazwaNadawcy", SqlDbType.NVarChar, false, null, null);
            AddColumn("IdentNadawcy", SqlDbType.NVarChar, false, null, null);
            AddColumn("MiastoNadawcy", SqlDbType.NVarChar, false, null, null);
            AddColumn("AdresNadawcy", SqlDbType.NVarChar, false, null, null);
            AddColumn("AdresPlatnikaNazwisko", SqlDbType.NVarChar, false, null, null);
            AddColumn("AdresPlatnikaIdentyfikator", SqlDbType.NVarChar, false, null, null);
            AddColumn("AdresPlatnikaMiasto", SqlDbType.NVarChar, false, null, null);

            AddColumn("PodpisPrzygotowal", SqlDbType.NVarChar, false, null, null);
            AddColumn("PodpisNip", SqlDbType.NVarChar, false, null, null);
            AddColumn("PodpisOsoba", SqlDbType.NVarChar, false, null, null);
            AddColumn("PodpisCel", SqlDbType.NVarChar, false, null, null);
            AddColumn("PodpisUwagi", SqlDbType.NVarChar, false, null, null);
            AddColumn("PodpisTest", SqlDbType.NVarChar, false, null, null);

            AddColumn("Wydrukowane", SqlDbType.Bit, false, null, null);
            AddColumn("BlaNadpisaj", SqlDbType.Bit, false, null, null);
            AddColumn("Zaplacono", SqlDbType.Bit, false, null, null);
            AddColumn("Mailem", SqlDbType.Bit, false, null, null);
            AddColumn("Poczta", SqlDbType.Bit, false, null, null);

            AddColumn("LogIdOperatora", SqlDbType.Int, false, null, null);
            AddColumn("LogIdStanowiska", SqlDbType.Int, false, null, null);
            AddColumn("LogNazwaOperatora", SqlDbType.VarChar, false, null, null);
            AddColumn("LogDataUtworzenia", SqlDbType.DateTime, false, null, null);
            AddColumn("LogUtworzonyIdOperatora", SqlDbType.Int, false, null, null);
            AddColumn("LogUtworzonyNazwaOperatora", SqlDbType.VarChar, false, null, null);
            AddColumn("LogDataUtworzonaModyfikacji", SqlDbType.DateTime, false, null, null);

            AddColumn("IdGrupy", SqlDbType.NVarChar, false, null, null);
            AddColumn("Tag", SqlDbType.NVarChar, false, null, null);

            AddColumn("GuidLiniiNumeracji", SqlDbType.UniqueIdentifier, false, null, null);

            AddColumn("Kontrahenci", "Symbol", SqlDbType.VarChar, false, null, null, false);
            AddColumn("Kontrahenci", "[Numer]", SqlDbType.VarChar, false, null, null, false);

            AddColumn("MiastaWystawienia", "Nazwa", SqlDbType.NVarChar, false, null, null, false);
            AddColumn("MiastaWystawienia", "Nazwa2", SqlDbType.NVarChar, false, null, null, false);
            AddColumn("MiastaWystawienia", "IdAdresu", SqlDbType.Int, false, null, null, false);

            AddColumn("NaglowkiDokumentow", "NrWniosku", SqlDbType.VarChar, false, null, null, false);

            AddJoinCondition("Kontrahenci.IdKontrahenta = NotyKsiegowe.IdKontrahenta", false);
            AddJoinCondition(@"MiastaWystawienia.IdMiasta = NotyKsiegowe.IdMiasta", false);
            AddJoinCondition(@"LEFT JOIN NaglowkiDokumentow ON NaglowkiDokumentow.IdFaktury = NotyKsiegowe.IdFaktury", false);
        }

        #region funkcje GET
        
        public DataRow DajNote(int idNoty)
        {
            // GetRow returns a DataSet whose table named TableName is read here; Rows[0] throws
            // IndexOutOfRangeException when no note has this id, so callers must pass an existing
            // id.
            return GetRow(idNoty).Tables[TableName].Rows[0];
        }

        public DataRow DajNote(Guid guid)
        {
            // Same lookup by the GuidNoty column instead of the key; UtworzNowaNota relies on this
            // overload to fetch the row it has just inserted, whose IdNoty it never sets.
            return GetRow("GuidNoty", guid).Tables[TableName].Rows[0];
        }

        #endregion

        /// <summary>
        /// Translates the date and contractor parts of the invoice filter into a SQL condition for
        /// the base SetFilter; the document-category condition is appended on every call, so the
        /// condition is never empty.
        /// </summary>
        public void SetFilter(BaseClasses.Filters.CFiltrFaktur filtr)
        {
            string where = string.Empty;

            DateTime dataOd, dataDo;

            if (filtr.StatusDatyOdDo == Filtr.Status.Aktywny)
            {
                dataOd = filtr.DataOd.Date;
                // The upper bound is midnight after DataDo and is compared with <, so a note
                // issued at 23:59 on the DataDo day still matches, while one from the next day
                // does not.
                dataDo = filtr.DataDo.Date.AddDays(1);

                where += "AND (" + TableName + ".DataWystawienia >= @DataOdUserParameter)";
                where += "AND (" + TableName + ".DataWystawienia < @DataDoUserParameter) ";

                // User parameters are cleared and refilled only in this branch; when the date
                // filter is inactive, nothing in this method touches them.
                ClearUserParameters();
                SetUserParameter("DataOdUserParameter", dataOd);
                SetUserParameter("DataDoUserParameter", dataDo);
            }

            if (filtr.StatusKontrahent == Filtr.Status.Aktywny)
            {
                where += "AND (" + TableName + ".IdKontrahenta = " + filtr.IdKontrahenta + ")";
            }

            where += "AND (" + TableName + ".IdKategoriiDok = " + (int)RodzajDokumentu.NotaKsiegowa + ")";

            where = "WHERE" + where.Trim().Substring(3);

            // Together with the line above this removes the leading AND: "AND (a)AND (b)" becomes
            // "WHERE (a)AND (b)" and then " (a)AND (b)", because the string always starts with
            // WHERE at this point. The clauses stay joined as ")AND (", which SQL accepts.
            if (where.StartsWith("WHERE"))
                where = where.Substring(5);

            base.SetFilter(where);
        }

        /// <summary>
        /// Procedura usuwający wybraną notę księgową
        /// </summary>
        /// <param name="idNoty">Id noty</param>
        public void UsunNote(int idNoty)
        {
            // Every statement below runs on the shared m_Command, so the transaction is attached
            // to it before the first query. Exceptions are caught here and not rethrown, so the
            // caller gets no error back from this method.
            try
            {
                OpenConnection();

                m_Command.Transaction = m_Connection.BeginTransaction();

                // These defaults stay as the numbering key when no row with this id exists.
                int idKontrahenta = -1;
                Guid liniaNumeracji = Guid.Empty;
                // The using block disposes the reader before the next command runs, which a
                // SqlConnection without MARS needs because it allows only one open reader at a
                // time.
                using (SqlDataReader dr = ExecuteReader(string.Format("SELECT IdKontrahenta, GuidLiniiNumeracji FROM {0} WHERE {1}={2}", TableName, IdColumn, idNoty)))
                {
                    if (dr.Read())
                    {
                        idKontrahenta = dr["IdKontrahenta"].ToInt(-1);
                        liniaNumeracji = dr["GuidLiniiNumeracji"].ToGuid(null);
                    }
                }

                //usunięcie linku w wezwaniu
                m_Command.CommandText = string.Format("UPDATE {0} SET IdNoty=NULL WHERE IdNoty={1}", TableName, idNoty);
                // The result of this statement is converted with ToGuid and later bound as the
                // @guidNoty value of the DELETE.
                var guidWezwania = m_Command.ExecuteScalar().ToGuid(null);

                //sprawdzenie czy na nocie są dodatkowo noty odsetkowe
                m_Command.CommandText = string.Format("UPDATE {0} SET IdNoty=NULL WHERE IdNoty={1}", TableName, idNoty);
                m_Command.ExecuteNonQuery();

                //usunięcie noty
                m_Command.CommandText = "DELETE FROM TabelaGlowna WHERE GuidNoty=@guidNoty";
                m_Command.Parameters.AddWithValue("@guidNoty", guidWezwania);
                m_Command.ExecuteNonQuery();

                m_Command.Transaction.Commit();

                // The numbering key is recomputed only after the commit, from the contractor and
                // numbering line read at the start, so it sees the committed changes.
                UpdateKluczNumeracji(new KluczNumeracji(idKontrahenta, liniaNumeracji));
            }
            catch
            {
                m_Command.Transaction.Rollback();
            }
            finally
            {
                // Parameters added to the shared m_Command would otherwise stay on it, so
                // @guidNoty is cleared here before the next command run on this instance.
                m_Command.Parameters.Clear();
                CloseConnection();
            }
        }

        /// <summary>
        /// Inserts a minimal note for the given contractor on the main numbering line, with zero
        /// amounts, all five status flags false and both log dates set to local time, then returns
        /// the stored row.
        /// </summary>
        public DataRow UtworzNowaNota(int idPodmiotu)
        {
            var guid = Guid.NewGuid();
            var ds = GetEmptyDataSet();

            var dr = ds.Tables[0].NewRow();

            dr["GuidNoty"] = guid;
            dr["GuidLiniiNumeracji"] = Numeracja.LINIA_GLOWNA;
            dr["IdKontrahenta"] = idPodmiotu;

            dr["Wartosc"] = 0;
            dr["Odsetki"] = 0;
            dr["Naleznosc"] = 0;

            dr["Wydrukowane"] = false;
            dr["BlaNadpisaj"] = false;
            dr["Zaplacono"] = false;
            dr["Mailem"] = false;
            dr["Poczta"] = false;

            dr["LogDataUtworzenia"] = DateTime.Now;
            dr["LogDataUtworzonaModyfikacji"] = DateTime.Now;

            ds.Tables[0].Rows.Add(dr);

            UpdateData();

            // IdNoty is not set on the new row, so it is found again by the GUID generated at the
            // start; DajNote throws if that row cannot be read back after UpdateData.
            return DajNote(guid);
        }

        /// <summary>
        /// Metoda, która ustawia ustawia flagę "Wydrukowane" na podanym dokumencie.
        /// Flaga ustawiana tylko, gdy flaga "Wydrukowane" była nieustawiona.
        /// </summary>
        /// <param name="idNoty">Id noty ks</param>
        public void Wydrukowane(int idNoty)
        {
            // idNoty is formatted straight into the statement; for 5 it ends with WHERE IdNoty=5
            // AND Wydrukowane=0, and a second call updates no rows.
            ExecuteQuery(String.Format("UPDATE {0} SET Wydrukowane=1 WHERE IdNoty={1} "
                                        + "AND Wydrukowane=0",
                                        TableName, idNoty));
        }

        /// <summary>
        /// Metoda, która ustawia ustawia flagę "Mailem" na podanym dokumencie
        /// </summary>
        /// <param name="idNoty">Id noty ks</param>
        public void WyslaneMailem(int idNoty)
        {
            ExecuteQuery(string.Format("UPDATE {0} SET Mailem=1 WHERE IdNoty={1}",
                                        TableName, idNoty));
        }

        /// <summary>
        /// Metoda, która ustawia ustawia flagę "Poczta" na podanym dokumencie
        /// </summary>
        /// <param name="idNoty">Id noty ks</param>
        public void WyslanePoczta(int idNoty)
        {
            ExecuteQuery(string.Format("UPDATE {0} SET Poczta=1 WHERE IdNoty={1}",
                                        TableName, idNoty));
        }

        /// <summary>
        /// Sets Zaplacono with no condition on its current value, like the Mailem and Poczta
        /// setters, so repeating the call leaves the flag at 1.
        /// </summary>
        public void UstawZaplacono(int idNoty)
        {
            ExecuteQuery(string.Format("UPDATE {0} SET Zaplacono=1 WHERE IdNoty={1}",
                                        TableName, idNoty));
        }

        /// <summary>
        /// Finds the highest Numer used by this contractor on this numbering line and passes
        /// UstawNumerGMR the largest IdNoty carrying that number, or 0 when MAX finds no value.
        /// Example: numbers 3 and 7 exist, and two rows with 7 have IdNoty 40 and 52, so 52 is
        /// passed.
        /// </summary>
        private void UpdateKluczNumeracji(KluczNumeracji klucz)
        {
            try
            {
                OpenConnection();
                // The GUID is written inside quotes so SQL Server compares it with
                // GuidLiniiNumeracji as a uniqueidentifier literal.
                m_Command.CommandText = string.Format("SELECT MAX([Numer]) from {0} WHERE IdKontrahenta={1} AND GuidLiniiNumeracji='{2}'",
                                                    TableName, klucz.IDPodmiotu, klucz.GuidLiniiNumeracji);

                var mMaxnumer = m_Command.ExecuteScalar();

                if (mMaxnumer != DBNull.Value)
                {
                    // (int)mMaxnumer is an unboxing cast, so it succeeds only when the database
                    // returns an int for MAX([Numer]).
                    m_Command.CommandText = string.Format("SELECT MAX(IdNoty) from {0} WHERE Numer={1} AND IdKontrahenta={2} AND GuidLiniiNumeracji='{3}'",
                                                    TableName, (int)mMaxnumer, klucz.IDPodmiotu, klucz.GuidLiniiNumeracji);
                    var idKontrolny = m_Command.ExecuteScalar();
                    // When no row matches both the number and the key, UstawNumerGMR is not called
                    // at all.
                    if (idKontrolny != DBNull.Value)
                    {
                        UstawNumerGMR("Nota", Convert.ToInt64(idKontrolny), klucz);
                    }
                }
                else
                {
                    UstawNumerGMR("Nota", 0, klucz);
                }
            }
            finally
            {
                // There is no catch here: errors reach the caller after the connection is closed.
                CloseConnection();
            }
        }
    }
}
