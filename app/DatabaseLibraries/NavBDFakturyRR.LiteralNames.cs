/*
 * Maps the dbo.FakturyRR invoice header table onto BaseNavigable. The constructor registers the
 * header's own columns, plus fields pulled in from Rejestry and Uzytkownicy through two LEFT
 * JOINs. The methods read single values, build list filters, recompute the stored balance, update
 * fields, delete invoices and create new ones. Several methods open the inherited connection,
 * reuse the shared m_Command and close it in finally, so they must reset any command text,
 * parameters and transaction they leave on it. Deleting an invoice commits first and then calls
 * UstawNumeracje, which recomputes numbering for the invoice's podmiot and numbering line.
 */
using BaseClasses;
using BaseClasses.Consts;
using BaseClasses.Enums;
using BaseClasses.Helpers;
using BaseClasses.Models;
using BaseClasses.PriceComputator;
using System;
using System.Data;
using System.Data.SqlClient;
using Enums = BaseClasses.Enums;
using Filters = BaseClasses.Filters;

namespace DatabaseLibraries
{
    public class NavBDFakturyRR : BaseNavigable
    {
        public NavBDFakturyRR()
            : base("dbo.FakturyRR", "iIDNaglowka", string.Empty)
        {
            // Header columns are registered by name and SQL type. The column names must match
            // dbo.FakturyRR exactly, because other methods address row fields and SQL text by
            // these names.
            AddColumn("uIDNaglowka", SqlDbType.UniqueIdentifier);
            AddColumn("iIDNaglowka", SqlDbType.Int);
            AddColumn("iIDPodmiotu", SqlDbType.Int);
            AddColumn("iIDKontrahenta", SqlDbType.Int);
            AddColumn("iIDUzytkownika_Wprowadzil", SqlDbType.Int);
            AddColumn("iIDUzytkownika_Sprzedawca", SqlDbType.Int);
            AddColumn("sNazwaUzytkownika_Sprzedawca", SqlDbType.NVarChar);
            AddColumn("toIDDokumentu", SqlDbType.BigInt);
            AddColumn("sSkrot", SqlDbType.NVarChar);
            AddColumn("sNumer", SqlDbType.NVarChar);
            AddColumn("dDataWyst", SqlDbType.DateTime);
            AddColumn("dDataSprzed", SqlDbType.DateTime);
            AddColumn("dDataTermin", SqlDbType.DateTime);
            AddColumn("sUwagi", SqlDbType.NVarChar);
            AddColumn("cWartoscNetto", SqlDbType.Money);
            AddColumn("cWartoscVAT", SqlDbType.Money);
            AddColumn("cWartoscBrutto", SqlDbType.Money);
            AddColumn("cSaldo", SqlDbType.Money);
            AddColumn("iWartoscSaldo", SqlDbType.Int);
            AddColumn("iIDDokumentuRozliczajacego", SqlDbType.Int);
            AddColumn("sNrWyjBank", SqlDbType.NVarChar);
            AddColumn("sSrodekPlat", SqlDbType.NVarChar);
            AddColumn("bSplitPayment", SqlDbType.Bit);
            AddColumn("bBlokada", SqlDbType.Bit);
            AddColumn("bPrzeniesiona", SqlDbType.Bit);
            AddColumn("bKSTAT", SqlDbType.Bit);
            AddColumn("bWyslanaMailem", SqlDbType.Bit);
            AddColumn("bDIP_WyslanaElektronicznie", SqlDbType.Bit);
            AddColumn("bDPZ_WyslanaElektronicznie", SqlDbType.Bit);
            AddColumn("sDoplataTytulem", SqlDbType.NVarChar);
            AddColumn("sUwagi2", SqlDbType.NVarChar);
            AddColumn("cWartoscZl", SqlDbType.Decimal);
            AddColumn("sHashDokumentu", SqlDbType.NVarChar);
            AddColumn("sKSeFReferenceNumber", SqlDbType.VarChar);
            AddColumn("iKSeFStatus", SqlDbType.Int);
            AddColumn("sNazwaPodmiotu", SqlDbType.NVarChar);
            AddColumn("sAdresPodmiotu", SqlDbType.NVarChar);
            AddColumn("sNipPodmiotu", SqlDbType.NVarChar);
            AddColumn("cCentral_VAT_Netto", SqlDbType.VarChar);
            AddColumn("cCentral_VAT_Podatek", SqlDbType.VarChar);
            AddColumn("cCentral_VAT_Brutto", SqlDbType.VarChar);
            AddColumn("sKontrahent_Nazwa1", SqlDbType.NVarChar);
            AddColumn("sKontrahent_Nazwa2", SqlDbType.NVarChar);
            AddColumn("sKontrahent_KodPocztowy", SqlDbType.NVarChar);
            AddColumn("sKontrahent_Miejscowosc", SqlDbType.NVarChar);
            AddColumn("sKontrahent_Ulica", SqlDbType.NVarChar);
            AddColumn("sKontrahent_NR_Domu", SqlDbType.NVarChar);
            AddColumn("sKontrahent_NR_Lokalu", SqlDbType.NVarChar);
            AddColumn("sPodmiot_Nazwa1", SqlDbType.NVarChar);
            AddColumn("sPodmiot_Nazwa2", SqlDbType.NVarChar);
            AddColumn("iCBUUzytkownika", SqlDbType.Int);
            AddColumn("sCBU_Name", SqlDbType.VarChar);
            AddColumn("dCBU_DataWydania", SqlDbType.DateTime);
            AddColumn("iCBU_Seria", SqlDbType.Int);
            AddColumn("sCBU_Numer", SqlDbType.VarChar);
            AddColumn("dCBU_DataWaznosci", SqlDbType.DateTime);
            AddColumn("iCBU_AktywacjaRok", SqlDbType.Int);
            AddColumn("iFiltrSposobPracy", SqlDbType.Int);
            AddColumn("sPowodTworzeniaDok", SqlDbType.NVarChar);
            AddColumn("vSendEmailDocument", SqlDbType.NVarChar);
            AddColumn("uIDLiniiNumeracji", SqlDbType.UniqueIdentifier);
            // These four columns belong to the joined Rejestry and Uzytkownicy tables rather than
            // to FakturyRR. They are filled only through the join conditions below.
            AddColumn("Rejestry", "ID_Rejestru", SqlDbType.VarChar, false);
            AddColumn("Uzytkownicy", "lFilterPrawa", SqlDbType.NVarChar, false);
            AddColumn("Uzytkownicy", "Login", SqlDbType.NVarChar, false);
            AddColumn("Uzytkownicy", "iFiltrSposobPracy", SqlDbType.Int, false);
            // The register is picked by numbering line. If the invoice has a nonzero
            // icbuuzytkownika, the joined user's uidrejestru is used; otherwise the invoice's own
            // uIDLiniiNumeracji is used.
            AddJoinCondition("LEFT JOIN Rejestry ON Rejestry.uIDLiniiNumeracji = iif(icbuuzytkownika <> 0, uzytkownicy.uidrejestru, FakturyRR.uIDLiniiNumeracji)", false);
            // The joined user is the one who entered the invoice when iFiltrSposobPracy is 4, or
            // when iaktywacjarokcbu is null or more than two years before the current year.
            // Otherwise iCBUUzytkownika is used. For example, in year Y an activation year of Y-3
            // is below Y-2, so the entering user is joined.
            AddJoinCondition("LEFT JOIN Uzytkownicy ON iif(FakturyRR.iFiltrSposobPracy = 4 or (iaktywacjarokcbu is null or (iaktywacjarokcbu < year(getdate()) -2)), FakturyRR.iIDUzytkownika_Wprowadzil, FakturyRR.iCBUUzytkownika) = Uzytkownicy.iPos", false);
        }

        public bool CzyWyslanaMailem(int idFaktury)
        {
            // The integer id is formatted straight into the SQL text. The scalar result is
            // converted by DataGettingHelper.ToBool.
            return DataGettingHelper.ToBool(ExecuteScalar(string.Format("SELECT bWyslanaMailem FROM dbo.FakturyRR WHERE iIDNaglowka = {0}", idFaktury)));
        }

        public DataRow DajFakture(int idFaktury)
        {
            // Takes the first row of the table named TableName from the DataSet that GetRow
            // returns. If no row matches, Rows[0] throws instead of returning null.
            return GetRow(idFaktury).Tables[TableName].Rows[0];
        }

        public DataRow DajFakture(Guid guid)
        {
            // Same lookup as above, but by the uIDNaglowka GUID. UtworzNowaFakture relies on this
            // overload to re-read the row it has just inserted.
            return GetRow("uIDNaglowka", guid).Tables[TableName].Rows[0];
        }

        public int DajKontrahentaDoFaktury(int idFaktury)
        {
            // -1 is passed to ToInt as the fallback value.
            return DataGettingHelper.ToInt(ExecuteScalar(string.Format("SELECT iIDKontrahenta FROM dbo.FakturyRR WHERE iIDNaglowka = {0}", idFaktury)), -1);
        }

        public string DajNumerFaktury(int idFaktury)
        {
            // string.Empty is passed to ToString as the fallback value.
            return DataGettingHelper.ToString(ExecuteScalar(string.Format("SELECT sNumer FROM dbo.FakturyRR WHERE iIDNaglowka = {0}", idFaktury)), string.Empty);
        }

        public decimal IleDoZaplaty(int idFaktury)
        {
            try
            {
                // Unlike the ExecuteScalar helper used above, this method drives m_Command
                // directly, so it opens and closes the connection itself.
                this.OpenConnection();
                m_Command.CommandText = $"SELECT cSaldo FROM dbo.FakturyRR WHERE iIDNaglowka = {idFaktury}";
                // Reads the stored balance that UstawDoZaplaty writes, rounded to 4 decimal
                // places, with 0 as the fallback.
                return DataGettingHelper.ToDecimalRounded(m_Command.ExecuteScalar(), 0M, 4);
            }
            finally
            {
                this.CloseConnection();
            }
        }

        public decimal IleZaplacono(int idFaktury)
        {
            try
            {
                this.OpenConnection();
                decimal result;
                try
                {
                    // The paid amount comes from the database function FN_RR_Ile_Zaplacono. It is
                    // cast to FLOAT before being converted to decimal.
                    m_Command.CommandText = $"SELECT CAST(dbo.FN_RR_Ile_Zaplacono ({idFaktury}) AS FLOAT)";
                    result = DataGettingHelper.ToDecimalRounded(m_Command.ExecuteScalar(), 0M, 4);
                }
                catch
                {
                    // Any exception from the function call or from the conversion is swallowed
                    // here, so the caller gets 0 rather than an error.
                    result = 0M;
                }
                return result;
            }
            finally
            {
                this.CloseConnection();
            }
        }

        public void SetFilter(Filters.CFiltrFaktur filtr)
        {
            // Clears the previous parameters first, so that date parameters from an earlier filter
            // do not linger when the new filter leaves them out.
            ClearUserParameters();
            // Each active condition appends an SQL fragment ending in " AND ". The chain is then
            // closed with "(0 = 0)", so an empty filter produces just "(0 = 0)".
            string warunek = string.Empty;
            if (filtr.StatusDatyOdDo == BaseClasses.Enums.Filtr.Status.Aktywny)
            {
                SetUserParameter("@pDataOd", filtr.DataOd.Date);
                // One day is added to the upper bound, and the comparison below uses "<". This
                // makes the end date inclusive: DataDo set to the 10th gives dDataWyst < the 11th
                // at midnight, which still matches an invoice issued at 23:59 on the 10th.
                SetUserParameter("@pDataDo", filtr.DataDo.Date.AddDays(1.0));
                // Both parameters are always set while the date filter is active. A bound is added
                // to the SQL only when it is later than DateTime.MinValue, so an unset bound
                // leaves that side open.
                if (filtr.DataOd > DateTime.MinValue)
                {
                    warunek += string.Format("(FakturyRR.dDataWyst >= @pDataOd) AND ");
                }
                if (filtr.DataDo > DateTime.MinValue)
                {
                    warunek += string.Format("(FakturyRR.dDataWyst < @pDataDo) AND ");
                }
            }
            if (filtr.StatusRozliczenie == BaseClasses.Enums.Filtr.Status.Aktywny)
            {
                if (filtr.Rozliczenie == BaseClasses.Enums.Filtr.Rozliczenie.Rozliczone)
                {
                    // iWartoscSaldo = 1 is treated as settled. Nierozliczone matches every other
                    // code.
                    warunek += "(FakturyRR.iWartoscSaldo = 1) AND ";
                }
                if (filtr.Rozliczenie == BaseClasses.Enums.Filtr.Rozliczenie.Nierozliczone)
                {
                    warunek += "(FakturyRR.iWartoscSaldo <> 1) AND ";
                }
            }
            if (filtr.StatusTerminowosc == BaseClasses.Enums.Filtr.Status.Aktywny)
            {
                // The comparison date is today with no time part. It is passed as a parameter
                // rather than taken from the SQL server's clock.
                SetUserParameter("@pDataObliczen", DateTime.Today);
                if (filtr.Terminowosc == BaseClasses.Enums.Filtr.Terminowosc.Przeterminowane)
                {
                    // Overdue means the due date has passed and the invoice is not settled.
                    // Terminowe below checks only that the due date is still ahead of today.
                    warunek += "((@pDataObliczen > FakturyRR.dDataTermin) AND (FakturyRR.iWartoscSaldo <> 1)) AND ";
                }
                if (filtr.Terminowosc == BaseClasses.Enums.Filtr.Terminowosc.Terminowe)
                {
                    warunek += "(FakturyRR.dDataTermin > @pDataObliczen) AND ";
                }
            }
            if (filtr.StatusKontrahent == BaseClasses.Enums.Filtr.Status.Aktywny)
            {
                warunek = warunek + "(FakturyRR.iIDKontrahenta = " + filtr.IdKontrahenta;
            }
            if (filtr.StatusPodmiot == BaseClasses.Enums.Filtr.Status.Aktywny)
            {
                warunek = warunek + "(FakturyRR.iIDPodmiotu = " + filtr.IdPodmiotu;
            }
            if (filtr.StatusUzytkownik == BaseClasses.Enums.Filtr.Status.Aktywny)
            {
                warunek = warunek + "(FakturyRR.iIDUzytkownika_Wprowadzil = " + filtr.IdUzytkownika;
            }
            if (filtr.StatusBlokada == BaseClasses.Enums.Filtr.Status.Aktywny)
            {
                // The two Blokada values add opposite conditions on bBlokada. Any other value
                // leaves the lock state unfiltered.
                if (filtr.Blokada == BaseClasses.Enums.Filtr.Blokada.Odblokowane)
                {
                    warunek += "(FakturyRR.bBlokada = 0) AND ";
                }
                if (filtr.Blokada == BaseClasses.Enums.Filtr.Blokada.Zablokowane)
                {
                    warunek += "(FakturyRR.bBlokada = 1) AND ";
                }
            }
            warunek += "(0 = 0)";
            // A fixed rights-mask comparison, if present in the text, is swapped for "(1 = 1)"
            // before the condition is handed to the base SetFilter.
            warunek = warunek.Trim().Replace("(Uzytkownicy.lFilterPrawa & #00000000) = #00000000", "(1 = 1)");
            if (warunek.StartsWith(") And "))
            {
                warunek = warunek.Substring(4);
            }
            SetFilter(warunek);
        }

        public void UstawDoZaplaty(int idFaktury)
        {
            try
            {
                OpenConnection();
                // The balance is read and written inside one named transaction, so the paid
                // amount, the gross value and the update all run against the same command and
                // connection.
                using (SqlTransaction transaction = m_Connection.BeginTransaction("CBD_UPDATE_SALDO"))
                {
                    m_Command.Transaction = transaction;
                    m_Command.CommandText = $"SELECT CAST(dbo.FN_RR_Ile_Zaplacono ({idFaktury}) AS FLOAT)";
                    // Both amounts are rounded to 2 places before subtracting, so the balance is
                    // exact to the grosz.
                    decimal zaplacono = DataGettingHelper.ToDecimalRounded(m_Command.ExecuteScalar(), 0M, 2);
                    m_Command.CommandText = $"SELECT FakturyRR.cWartoscBrutto FROM dbo.FakturyRR WHERE iIDNaglowka = {idFaktury}";
                    decimal wartoscBrutto = DataGettingHelper.ToDecimalRounded(m_Command.ExecuteScalar(), 0M, 2);
                    // The balance is the gross value minus the amount paid. For example, gross 100
                    // and paid 30 give a balance of 70.
                    decimal saldo = Zaokraglanie.DecimalRound(wartoscBrutto - zaplacono, 2);
                    // The balance is mapped to a code. Below zero (gross 100, paid 120, balance
                    // -20) gives 5. Exactly zero gives 4. Between zero and the gross value
                    // (balance 70) gives 2. A balance equal to the gross value (nothing paid)
                    // keeps 0.
                    int kodSalda = 0;
                    if (saldo < 0M)
                    {
                        kodSalda = 5;
                    }
                    else if (saldo == 0M)
                    {
                        kodSalda = 4;
                    }
                    else if (saldo > 0M && saldo < wartoscBrutto)
                    {
                        kodSalda = 2;
                    }
                    m_Command.Parameters.AddWithValue("@pCSaldo", saldo);
                    m_Command.Parameters.AddWithValue("@pISaldo", kodSalda);
                    m_Command.CommandText = $"UPDATE dbo.FakturyRR SET cSaldo = @pCSaldo, iWartoscSaldo = @pISaldo WHERE iIDNaglowka = {idFaktury}";
                    m_Command.ExecuteNonQuery();
                    transaction.Commit();
                    // Parameters are cleared so that @pCSaldo and @pISaldo are not sent along with
                    // the next command on the shared m_Command.
                    m_Command.Parameters.Clear();
                }
                // The transaction is detached so that later commands on m_Command do not run under
                // a transaction that has already been disposed.
                m_Command.Transaction = null;
            }
            catch
            {
                // Exceptions stop here and are not rethrown. The rollback by name runs only if a
                // transaction is still attached to the command.
                if (m_Command.Transaction != null)
                {
                    m_Command.Transaction.Rollback("CBD_UPDATE_SALDO");
                }
            }
            finally
            {
                this.CloseConnection();
            }
        }

        public void UstawNrWyciaguBankowego(int idFaktury, string nrWyciaguBankowego)
        {
            try
            {
                OpenConnection();
                // The statement number is passed as a parameter, while the invoice id is formatted
                // into the text.
                m_Command.Parameters.AddWithValue("@pNrWyjBank", nrWyciaguBankowego);
                m_Command.CommandText = $"UPDATE dbo.FakturyRR SET sNrWyjBank = @pNrWyjBank WHERE iIDNaglowka = {idFaktury}";
                m_Command.ExecuteNonQuery();
            }
            finally
            {
                // Parameters are cleared in finally, so @pNrWyjBank is removed from the shared
                // command even if the update fails.
                m_Command.Parameters.Clear();
                this.CloseConnection();
            }
        }

        public void UstawPoleBitowe(int idFaktury, string nazwaPola, bool wartosc)
        {
            // The column name is wrapped in brackets and any "]" is doubled, so the name forms a
            // single quoted identifier. For example, bBlokada becomes [bBlokada].
            string kolumna = "[" + nazwaPola.Replace("]", "]]") + "]";
            if (wartosc)
            {
                ExecuteQuery($"UPDATE dbo.FakturyRR SET {kolumna} = 1 WHERE iIDNaglowka = {idFaktury}");
                return;
            }
            ExecuteQuery($"UPDATE dbo.FakturyRR SET {kolumna} = 0 WHERE iIDNaglowka = {idFaktury}");
        }

        public void UsunFakture(int idFaktury)
        {
            try
            {
                // If no row matches, these keep -1 and Guid.Empty, and those values are what gets
                // passed to UstawNumeracje.
                int idPodmiotu = -1;
                Guid guidLiniiNumeracji = Guid.Empty;
                OpenConnection();
                using (SqlTransaction transaction = m_Connection.BeginTransaction("DELETE_RR_INVOICE"))
                {
                    m_Command.Transaction = transaction;
                    // ROWLOCK and XLOCK hold the header row exclusively inside the transaction
                    // while its podmiot and numbering line are read, before the delete.
                    using (SqlDataReader sqlDataReader = ExecuteReader($"SELECT iIDPodmiotu, uIDLiniiNumeracji FROM {TableName} WITH(ROWLOCK, XLOCK) WHERE iIDNaglowka = {idFaktury}"))
                    {
                        if (sqlDataReader.Read())
                        {
                            idPodmiotu = DataGettingHelper.ToInt(sqlDataReader["iIDPodmiotu"], -1);
                            guidLiniiNumeracji = DataGettingHelper.ToGuid(sqlDataReader["uIDLiniiNumeracji"], null);
                        }
                    }
                    // The header and its item rows in dbo.FakturyRRPozycje are deleted in the same
                    // transaction, so either both deletes are kept or neither is.
                    m_Command.CommandText = $"DELETE FROM {TableName} WHERE iIDNaglowka = {idFaktury}";
                    m_Command.ExecuteNonQuery();
                    m_Command.CommandText = $"DELETE FROM dbo.FakturyRRPozycje WHERE iIDNaglowka = {idFaktury}";
                    m_Command.ExecuteNonQuery();
                    transaction.Commit();
                }
                // Numbering is recomputed only after the commit. It uses the podmiot and line
                // captured before the delete.
                this.UstawNumeracje(new KluczNumeracji (idPodmiotu, guidLiniiNumeracji));
            }
            finally
            {
                this.CloseConnection();
            }
        }

        public DataRow UtworzNowaFakture(int idKontrahenta, int idPodmiotu)
        {
            // The GUID is generated here so the new row can be found again after saving without
            // knowing its integer key.
            Guid guid = Guid.NewGuid();
            // The new row starts from the base class's empty DataSet schema. Every flag and the
            // balance code are set explicitly, so none of them is left null.
            DataSet emptyDataSet = GetEmptyDataSet();
            DataRow row = emptyDataSet.Tables[0].NewRow();
            row["uIDNaglowka"] = guid;
            // A new invoice always starts on the main numbering line given by
            // Numeracja.LINIA_GLOWNA.
            row["uIDLiniiNumeracji"] = Numeracja.LINIA_GLOWNA;
            row["iIDKontrahenta"] = idKontrahenta;
            row["iIDPodmiotu"] = idPodmiotu;
            row["bSplitPayment"] = false;
            row["bWyslanaMailem"] = false;
            row["bBlokada"] = false;
            row["bPrzeniesiona"] = false;
            row["bKSTAT"] = false;
            row["bDPZ_WyslanaElektronicznie"] = false;
            row["dCBU_DataWydania"] = DateTime.Now;
            row["dCBU_DataWaznosci"] = DateTime.Now;
            row["iWartoscSaldo"] = 0;
            emptyDataSet.Tables[0].Rows.Add(row);
            // UpdateData saves the pending row. DajFakture(guid) then reads it back as stored in
            // the database.
            UpdateData();
            return DajFakture(guid);
        }

        private void UstawNumeracje(KluczNumeracji k)
        {
            try
            {
                OpenConnection();
                // The highest iINumer is read under an exclusive row lock for this podmiot and
                // numbering line. A null line is folded into a fixed value so that rows with no
                // line can still match.
                m_Command.CommandText = $"SELECT MAX(iINumer) FROM {TableName} WITH (ROWLOCK, XLOCK) WHERE iIDPodmiotu = {k.IDPodmiotu} AND IsNull (uIDLiniiNumeracji, '00000000-0000-0000-0000-000000000000') = '{k.GuidLiniiNumeracji}'";
                object obj = m_Command.ExecuteScalar();
                // If any number exists for that key, the largest NumerGMR among the other rows is
                // passed on. If none exists, the GMR number for the key is set from 0.
                if (obj != DBNull.Value)
                {
                    m_Command.CommandText = $"SELECT MAX(NumerGMR) FROM {TableName} WITH (ROWLOCK, XLOCK) WHERE iIDNaglowka <> {(int)obj}";
                    obj = m_Command.ExecuteScalar();
                    if (obj != DBNull.Value)
                    {
                        UstawNumerGMR("dbo.FakturyRR", (long)obj, k);
                        return;
                    }
                }
                else
                {
                    UstawNumerGMR("dbo.FakturyRR", 0L, k);
                }
            }
            finally
            {
                this.CloseConnection();
            }
        }
    }
}
