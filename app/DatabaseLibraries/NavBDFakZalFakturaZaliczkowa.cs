/*
 * Reads and writes advance-invoice records in the NavBDFakZal table, building on BaseNavigable's
 * column registry, row loading, filtering and command execution. The constructor declares every
 * column and join used when rows are loaded. Lookup methods run single scalar queries or load rows
 * through GetRow, and SetFilter turns a CFiltrFaktur into one WHERE string handed to the base
 * class. UstawDoZaplaty, UsunFakture and the private GMR reset share the inherited m_Connection
 * and m_Command, open the connection themselves and close it in finally, so they must not run
 * while it is already open. GUIDs are always written and compared as upper-case "D" strings.
 */
using BaseClasses.Enums;
using static BaseClasses.Enums.Filtr;
using BaseClasses.Filters;
using BaseClasses.Helpers;
using BaseClasses.Models;
using BaseClasses.Models.KSeF;
using BaseClasses.PriceComputator;
using DatabaseLibraries.DatabaseObjectProvider.FakturyZaliczkowe;
using DatabaseLibraries.Interfaces;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace DatabaseLibraries
{
    /// <summary>
    /// The KSeF update methods near the end write the KSeF columns declared in the constructor.
    /// </summary>
    public class NavBDFakZalFakturaZaliczkowa : BaseNavigable, IKSeFEventsHandler
    {
        /// <summary>
        /// Registers the schema with the base class: the table name "NavBDFakZal", "ID" as the key
        /// column, and the connection string, which defaults to empty.
        /// </summary>
        public NavBDFakZalFakturaZaliczkowa(string connectionString = "") : base("NavBDFakZal", "ID", connectionString)
        {
            // In each AddColumn call here the third argument is false, while the joined and
            // computed entries in the block below pass true for some columns.
            AddColumn("ID", SqlDbType.Int, false);
            AddColumn("GuidFaktury", SqlDbType.VarChar, false);
            AddColumn("GuidZamowienia", SqlDbType.VarChar, false);
            AddColumn("IDPozycjiBudzetu", SqlDbType.Int, false);
            AddColumn("NrKolejny", SqlDbType.VarChar, false);
            AddColumn("IDPodmiotu", SqlDbType.Int, false);
            AddColumn("IDKontrahenta", SqlDbType.Int, false);
            AddColumn("IDPlatnosci", SqlDbType.Int, false);
            AddColumn("IDPlatnika", SqlDbType.Int, false);
            AddColumn("IDOdbiorcy", SqlDbType.Int, false);
            AddColumn("Rabat", SqlDbType.Decimal, false);
            AddColumn("NrOstatniGMR", SqlDbType.BigInt, false);
            AddColumn("FormatNumeru", SqlDbType.NVarChar, false);
            AddColumn("UniqueKey", SqlDbType.VarChar, false);
            AddColumn("DataSaldaEksportu", SqlDbType.DateTime, false);
            AddColumn("DataPlatnosci", SqlDbType.DateTime, false);
            AddColumn("DataDostawyUslugi", SqlDbType.DateTime, false);
            AddColumn("DataWystawienia", SqlDbType.DateTime, false);
            AddColumn("NrDokumentu", SqlDbType.NVarChar, false);
            AddColumn("NrWewnetrzny", SqlDbType.VarChar, false);
            AddColumn("NazwaKontrahenta", SqlDbType.VarChar, false);
            AddColumn("WartoscNettoPoJed", SqlDbType.Decimal, false);
            AddColumn("WartoscNetto", SqlDbType.Decimal, false);
            AddColumn("WartoscBrutto", SqlDbType.Decimal, false);
            AddColumn("IDAssignedEFKlienci", SqlDbType.Int, false);
            AddColumn("PoprzednieWartoscNettoPoJed", SqlDbType.Decimal, false);
            AddColumn("GuidFakturyZamawianej", SqlDbType.VarChar, false);
            AddColumn("GuidFakturyKorygowanej", SqlDbType.VarChar, false);
            AddColumn("CzyZaksiegowana", SqlDbType.Bit, false);
            AddColumn("CzyWyeksportowana", SqlDbType.Bit, false);
            AddColumn("CzyKorygujaca", SqlDbType.Bit, false);
            AddColumn("CzyCzesciowaZal", SqlDbType.Bit, false);
            AddColumn("CzyEksport", SqlDbType.Bit, false);
            AddColumn("ProceduraOSS", SqlDbType.Bit, false);
            AddColumn("CzyZbiorczaDoParagonu", SqlDbType.Bit, false);
            AddColumn("ProceduraVATMarza", SqlDbType.Bit, false);
            AddColumn("GuidEksportu", SqlDbType.VarChar, false);
            AddColumn("Operator", SqlDbType.NVarChar, false);
            AddColumn("Warehouse", SqlDbType.VarChar, false);
            AddColumn("BuyersName", SqlDbType.Decimal, false);
            AddColumn("DocumentPrinted", SqlDbType.VarChar, false);
            AddColumn("FlagaKorekty", SqlDbType.Int, false);
            AddColumn("FlagaKorekty2", SqlDbType.VarChar, false);
            AddColumn("FlagaKorekty3", SqlDbType.VarChar, false);
            AddColumn("NrDokIOeRN", SqlDbType.VarChar, false);
            AddColumn("NrSzeregu", SqlDbType.VarChar, false);
            AddColumn("NrSeriiSPD", SqlDbType.VarChar, false);
            AddColumn("NrDokumentuVerify", SqlDbType.VarChar, false);
            AddColumn("GuidKontrahenta", SqlDbType.NVarChar, false);
            AddColumn("GuidAdresKorespondencyjny", SqlDbType.NVarChar, false);
            AddColumn("GuidSiedziba", SqlDbType.NVarChar, false);
            AddColumn("NrKolejnyVerify", SqlDbType.Int, false);
            AddColumn("IDUzytkownika", SqlDbType.Int, false);
            AddColumn("PoprzedniaKolejnosc", SqlDbType.Int, false);
            AddColumn("TransportMailorderFormatNumeru", SqlDbType.VarChar, false);
            AddColumn("DataSzablonuPodsumowania", SqlDbType.DateTime, false);
            AddColumn("IloscGodzinSkonwertowanychNaPozycje", SqlDbType.Int, false);
            AddColumn("DataSosDostawyUslugi", SqlDbType.VarChar, false);
            AddColumn("GuidSzablonuPodsumowania", SqlDbType.DateTime, false);
            AddColumn("IDAssignEFKlienciInEFVFVS", SqlDbType.Int, false);
            AddColumn("CzyKredytowa", SqlDbType.Bit, false);
            AddColumn("FormatNumeruOdwrotnegoVerify", SqlDbType.NVarChar, false);
            AddColumn("FormatNumeruOdwrotnegoVONumeracja", SqlDbType.NVarChar, false);
            AddColumn("NrSeriiRKT", SqlDbType.NVarChar, false);
            AddColumn("NrSeriiRKW", SqlDbType.NVarChar, false);
            AddColumn("NrSeriiVerifyGtin", SqlDbType.NVarChar, false);
            AddColumn("WersjaSchemy", SqlDbType.NVarChar, false);
            AddColumn("CzyWyslanaMailem", SqlDbType.Bit, false);
            // Together with IDPodmiotu, this column identifies the numbering line that UsunFakture
            // and the private UstawNrOstatniGMRDoBazy use to recompute the last GMR number.
            AddColumn("GuidLiniiNumeracji", SqlDbType.UniqueIdentifier, false);
            // The KSeF columns are written only by the KSeF methods further down, by GUID or by
            // ID.
            AddColumn("KSeFReferenceNumber", SqlDbType.NVarChar, false);
            AddColumn("KSeFStatus", SqlDbType.NVarChar, false);
            AddColumn("KSeFDataWystawienia", SqlDbType.DateTime, false);
            AddColumn("KSeFAvailable", SqlDbType.Bit, false);
            AddColumn("KSeFTargetApi", SqlDbType.NVarChar, false);
            AddColumn("KSeFInvoiceHash", SqlDbType.NVarChar, false);
            AddColumn("KSeFCustomReferenceNumber", SqlDbType.NVarChar, false);
            {
                // The braces scope the local table name to this block, which registers columns
                // taken from related sources and the join conditions that link them to the view.
                string table = "PosZaliczek";
                // PosZaliczek.Ilosc is registered under its qualified name, with the table name
                // passed again as the last argument.
                AddColumn(table + ".Ilosc", SqlDbType.NVarChar, true, null, table);
                AddColumn("HideDiscountFixColumn", SqlDbType.Bit, false);
                AddColumn("ParentName", SqlDbType.VarChar, false);
                AddColumn("ParentPrice", SqlDbType.Decimal, false);
                AddColumn("DBPodmiotyParentID", SqlDbType.Int, false);
                AddColumn("MainDocumentGUID", SqlDbType.NVarChar, false);
                AddColumn("MainCorrectionDocumentGUID", SqlDbType.NVarChar, false);
                // This overload takes the source name ("Kontrahenci", "Korekty", "Paragony",
                // "Transakcje") first and the column name second.
                AddColumn("Kontrahenci", "IDKontrahenta", SqlDbType.Int, false, null, null, false);
                AddColumn("Kontrahenci", "NIP", SqlDbType.VarChar, false, null, null, false);
                AddColumn("Kontrahenci", "IDGrupyKontrahenta", SqlDbType.Int, false, null, null, false);
                AddColumn("Korekty", "FormatNumeruUtworzonejKorekty", SqlDbType.VarChar, false, null, null, false);
                AddColumn("Korekty", "GUIDUtworzonejKorekty", SqlDbType.VarChar, false, null, null, false);
                AddColumn("Korekty", "DataUtworzonejKorekty", SqlDbType.DateTime, false, null, null, false);
                AddColumn("Paragony", "MainReceiptGUID", SqlDbType.NVarChar, false, null, null, false);
                AddColumn("Paragony", "NrParagonu", SqlDbType.NVarChar, false, null, null, false);
                AddColumn("Paragony", "IDParagonu", SqlDbType.Int, false, null, null, false);
                AddColumn("Transakcje", "VerifyNumber1DependingOnTransaction", SqlDbType.Bit, true, null, "FlagaKorekty", false);
                AddColumn("VerifyNumber1", SqlDbType.NVarChar, true, null, "NrDokIOeRN");
                AddColumn("KmkrMoreThan2000Value", SqlDbType.Decimal, true, null, "IDPodmiotuGmcrCase1");
                AddColumn("KmkrMoreThan2000Limit", SqlDbType.Decimal, true, null, "IDPodmiotuGmcrCase2");
                // These conditions tie PosZaliczek rows to the view by IDFakturyZaliczkowej and
                // keep only rows marked AKTUALNA = 'T'. The false argument is passed to every
                // condition.
                AddJoinCondition("PosZaliczek.IDFakturyZaliczkowej = vwFakZalFakturyZaliczkowe.ID", false);
                AddJoinCondition("PosZaliczek.IloscPositive = DecimalValues.IndexNr", false);
                AddJoinCondition("dbo.PosZaliczek.AKTUALNA = 'T'", false);
                AddJoinCondition("(SELECT Name FROM PCENNIK WHERE Numer= KrajMagazynu) = KrajPlatnika", false);
                AddJoinCondition("c.Numer = vwFakturyZaliczkoweJoin.IDPodmiotuGmcrCase1", false);
                AddJoinCondition("c.Numer = vwFakturyZaliczkoweJoin.IDPodmiotuGmcrCase2", false);
            }
        }

        /// <summary>
        /// Counts the rows that have this entity ID and document number. The method returns true
        /// only when the count is exactly one, so zero rows or duplicates both give false. ToInt is
        /// given 0 as its fallback.
        /// </summary>
        public bool CzyIstnieje(int idPodmiotu, string numerFaktury)
        {
            List<SqlParameter> parameters = new List<SqlParameter>
            {
                new SqlParameter("@IDPodmiotu", SqlDbType.Int){ Value = idPodmiotu },
                new SqlParameter("@NrDokumentu", SqlDbType.VarChar){ Value = numerFaktury }
            };

            object result = ExecuteScalar($@"SELECT COUNT(*) FROM {TableName} WHERE IDPodmiotu = @IDPodmiotu AND NrDokumentu = @NrDokumentu", parameters);
            return result.ToInt(0) == 1;
        }

        /// <summary>
        /// The invoice ID is formatted directly into the SQL text, and the single bit value read
        /// back is converted with ToBool.
        /// </summary>
        public bool CzyWyslanaMailem(int idFaktury)
        {
            return ExecuteScalar(String.Format(@"SELECT CzyWyslanaMailem FROM {0} WHERE {1} = {2}", TableName, IdColumn, idFaktury)).ToBool();
        }

        /// <summary>
        /// Takes the first row of the first table that GetRow returns. If no row matches, the
        /// Rows[0] index throws IndexOutOfRangeException.
        /// </summary>
        public DataRow DajFakture(int id)
        {
            return GetRow(id).Tables[0].Rows[0];
        }

        /// <summary>
        /// The string is compared as given, so it must match the stored upper-case "D" format. The
        /// Guid overload below builds that format itself. If nothing matches, Rows[0] throws.
        /// </summary>
        public DataRow DajFakture(string guid)
        {
            return GetRow("GuidFaktury", guid).Tables[TableName].Rows[0];
        }

        /// <summary>
        /// Normalises the Guid to the upper-case hyphenated form in which GuidFaktury is stored,
        /// then reads the first row of the table named TableName.
        /// </summary>
        public DataRow DajFakture(Guid guid)
        {
            return GetRow("GuidFaktury", guid.ToString("D").ToUpper()).Tables[TableName].Rows[0];
        }

        /// <summary>
        /// Looks up the invoice ID by its GUID, passed as an upper-case VarChar parameter to match
        /// the stored text.
        /// </summary>
        public int DajId(Guid guid)
        {
            List<SqlParameter> parameters = new List<SqlParameter>
            {
                new SqlParameter("@guid", SqlDbType.VarChar){ Value = guid.ToString("D").ToUpper() }
            };

            return (ExecuteScalar($@"SELECT ID FROM {TableName} WHERE GuidFaktury = @guid", parameters)).ToInt();
        }

        /// <summary>
        /// Returns the ID of the invoice with this entity and document number, using 0 as the ToInt
        /// fallback when no row is found.
        /// </summary>
        public int DajIdFaktury(int idPodmiotu, string numerFaktury)
        {
            List<SqlParameter> parameters = new List<SqlParameter>
            {
                new SqlParameter("@IDPodmiotu", SqlDbType.Int){ Value = idPodmiotu },
                new SqlParameter("@NrDokumentu", SqlDbType.VarChar){ Value = numerFaktury }
            };

            return ExecuteScalar($@"SELECT Id FROM {TableName} WHERE IDPodmiotu = @IDPodmiotu AND NrDokumentu = @NrDokumentu", parameters).ToInt(0);
        }

        /// <summary>
        /// Pobiera nr kolejny dla zamówienia
        /// </summary>
        /// <param name="guidZamowienia">Guid zamówienia</param>
        /// <returns>Zwraca nr kolejny</returns>
        public int DajNrKolejny(Guid guidZamowienia)
        {
            // Reads NrKolejny from the most recently issued advance invoice of the order in the
            // view without numbering, then adds one. For example, if the latest invoice has
            // NrKolejny 3, the result is 4. NrKolejny is stored as text, so ToInt converts it
            // first.
            return (ExecuteScalar(string.Format(@"SELECT TOP (1) NrKolejny FROM vwFakZalFakturyZaliczkoweBezNumeracji
                                                         WHERE GuidZamowienia = '{0}'
                                                         ORDER BY DataWystawienia DESC", guidZamowienia.ToString("D").ToUpper())).ToInt()) + 1;
        }

        /// <summary>
        /// Reads the document number by ID and passes string.Empty as the fallback to
        /// DataGettingHelper.ToString.
        /// </summary>
        public string DajNumerFaktury(int idFaktury)
        {
            return DataGettingHelper.ToString(ExecuteScalar(String.Format(@"SELECT NrDokumentu FROM {0} WHERE {1} = {2}", TableName, IdColumn, idFaktury)), string.Empty);
        }

        /// <summary>
        /// Zwraca dane ostatniej faktury zaliczkowej na podstawie GUIDu zamówienia
        /// </summary>
        /// <param name="guidZamowienia">GUID zamówienia</param>
        /// <returns>Zwraca dane ostatniej faktury zaliczkowej</returns>
        public CFakturaZaliczkowa DajOstatniaZaliczke(Guid guidZamowienia)
        {
            // Loads every row of the order and maps each one through CFakturaZaliczkowa.ReadRow.
            // It sorts by issue date and then by ID, and takes the last item, so a tie on date
            // goes to the higher ID: IDs 7 and 9 on the same date give 9. The result is null when
            // the order has no advance invoices.
            return GetRow("GuidZamowienia", guidZamowienia.ToString("D").ToUpper()).Tables[0].Rows.OfType<DataRow>().Select(CFakturaZaliczkowa.ReadRow).OrderBy((CFakturaZaliczkowa f) => f.DataWystawienia).ThenBy((CFakturaZaliczkowa f) => f.ID).LastOrDefault();
        }

        /// <summary>
        /// Adds three parts. The first is the gross value of the FPZ position, Ilosc * Netto * (1 +
        /// Procent/100); for example, 2 * 100 * 1.23 = 246.00. The second is the sum of KSeKPSKT
        /// amounts with uniqueKey &gt;= 0, and the third is the sum with uniqueKey &lt; 0. ISNULL
        /// turns each missing part into 0. The FPZ subquery must return at most one row for the
        /// invoice, or SQL Server raises an error. The total is rounded to two decimals.
        /// </summary>
        public decimal IleZaplacono(int idFaktury)
        {
            return ExecuteScalar(String.Format(@"DECLARE @BrutFak as Numeric(28, 2) = ISNULL((SELECT fpz.Ilosc * fpz.Netto * (1.0 + fpz.Procent / 100.0) AS Brto
										FROM FPZ AS fpz WHERE fpz.IDFakturyZaliczkowej = {0}), 0);
										DECLARE @BrutKP as Numeric(28, 2)=ISNULL((SELECT SUM(KSeKPSKT.Kwota) AS KwotaKP
											FROM dbo.KSE AS ks 
											INNER JOIN dbo.KSeKPSKT ON dbo.KSeKPSKT.IDKSE = dbo.ks.ID AND dbo.KSeKPSKT.uniqueKey >= 0 
											WHERE KSeKPSKT.IDDocument = {0}), 0);
										DECLARE @BrutKPK as Numeric(28, 2) =ISNULL((SELECT SUM(KSeKPSKT.Kwota) KwotaKPK 
											FROM dbo.KSe AS ks 
											INNER JOIN dbo.KSeKPSKT AS KSeKPSKT ON KSeKPSKT.IDKSE = ks.ID AND KSeKPSKT.uniqueKey < 0
											WHERE KSeKPSKT.IDDocument = {0}), 0);
										SELECT @BrutKP + @BrutKPK + @BrutFak",
                                         idFaktury)).ToDecimalRounded(0, 2);
        }



        /// <summary>
        /// Pobiera flagę spiających KP i Faktury
        /// </summary>
        /// <param name="id">Id płatności KP/KW</param>
        /// <returns>Zwraca flagę powiązania</returns>
        public static int? PobierzFlage(int id)
        {
            // This static method goes through CBDBaseConnection rather than the instance
            // connection. It reads FlagaKorekty of the PozycjeKasy row with the given ID as a
            // nullable int.
            return (CBDBaseConnection.GetNullableIntScalar(string.Format(@"SELECT TOP (1) FlagaKorekty FROM PozycjeKasy WHERE ID = {0}", id)));
        }
        public void SetFilter(CFiltrFaktur filtr)
        {
            ClearUserParameters();

            string where = string.Empty;

            // The upper bound is midnight after DataDo and is compared with <, so the whole last
            // day is included. A DataDo of day D at any hour becomes midnight of D+1.
            if (filtr.StatusDatyOdDo == Status.Aktywny)
            {
                SetUserParameter("@DataOd", filtr.DataOd.Date);
                SetUserParameter("@DataDo", (filtr.DataDo.Date).AddDays(1));
                // With a WyborWedlugDaty value other than these two, no date condition is added
                // even though the parameters are set.
                if (filtr.WyborWedlugDaty == DataRejestruVAT.DataWystawienia)
                {
                    where += $" [WYSTAWIENIA] >= @DataOd";
                    where += $" AND [WYSTAWIENIA] < @DataDo";
                }
                else if (filtr.WyborWedlugDaty == DataRejestruVAT.DataSprzedazy)
                {
                    where += $" ([NASTAWIENIA_0] >= @DataOd or [ZALICZKOWYCH_01] >= @DataOd)";
                    where += $" AND ([NASTAWIENIA_0] < @DataDo or [ZALICZKOWYCH_01] < @DataDo)";
                }
            }

            // The IDs are concatenated into the SQL text. Each added clause starts with " AND ",
            // and the leading AND is removed at the end.
            if (filtr.StatusKontrahent == Status.Aktywny)
                where += " AND vwFakZalFakturyZaliczkowe.IDKontrahenta = " + filtr.IdKontrahenta;

            if (filtr.StatusPodmiot == Status.Aktywny)
                where += " AND vwFakZalFakturyZaliczkowe.IDPodmiotu = " + filtr.IdPodmiotu;

            if (filtr.StatusUzytkownik == Status.Aktywny)
                where += " AND vwFakZalFakturyZaliczkowe.IDUzytkownika = " + filtr.IdUzytkownika;

            if (filtr.StatusBlokada == Status.Aktywny)
            {
                // Only Odblokowane and Zablokowane add a condition. Any other Blokada value leaves
                // the lock state unfiltered.
                if (filtr.Blokada == Blokada.Odblokowane)
                    where += " AND vwFakZalFakturyZaliczkowe.CzyBlokada = 0 ";
                if (filtr.Blokada == Blokada.Zablokowane)
                    where += " AND vwFakZalFakturyZaliczkowe.CzyBlokada = 1 ";
            }

            if (filtr.StatusZaksiegowania != StatusZaksiegowania.Dowolny)
            {
                // Any status other than Zaksiegowane maps to AKTUALNA = 'N'.
                string statusZaksieg = (filtr.StatusZaksiegowania == StatusZaksiegowania.Zaksiegowane) ? "= 'T'" : "= 'N'";
                where += " AND vwFakZalFakturyZaliczkowe.AKTUALNA " + statusZaksieg;
            }

            // When ProceduraOSS is false, the code uses != 1. Under SQL null rules, a row whose
            // CzyProceduraOSS is NULL matches neither branch.
            if (filtr.StatusProceduraOSS == Status.Aktywny)
            {
                if (filtr.ProceduraOSS)
                {
                    where += " AND vwFakZalFakturyZaliczkowe.CzyProceduraOSS = 1 ";
                }
                else
                {
                    where += " AND vwFakZalFakturyZaliczkowe.CzyProceduraOSS != 1 ";
                }
            }

            // A group of 0 or below adds no condition. A positive group keeps only contractors
            // that have a PaczkiKontrahenta row with that IDPaczki.
            if (filtr.GrupaKontrahenta > 0)
            {
                where += String.Format(@" AND EXISTS(select TOP 1 ID From PaczkiKontrahenta WHERE PaczkiKontrahenta.IDKontrahenta = vwFakZalFakturyZaliczkowe.IDKontrahenta AND PaczkiKontrahenta.IDPaczki = {0})", filtr.GrupaKontrahenta);
            }

            where += " AND CzyKorygujaca IN (0,2) ";

            where = where.Trim().Replace("AND AND", "AND");

            // If the date filter added nothing, the text begins with "AND " after Trim, and that
            // prefix is stripped. For example, "AND ...IDKontrahenta = 5 AND CzyKorygujaca IN
            // (0,2)" loses its first AND. Because the CzyKorygujaca clause is always appended, the
            // filter is never empty.
            if (where.StartsWith("AND "))
                where = where.Substring(4);


            base.SetFilter(where);
        }

        /// <summary>
        /// Passes the view name vwFakZalFakturyZaliczkowe, not TableName, to the base UstawNumerGMR
        /// along with the number and the numbering key.
        /// </summary>
        public void UstawNrOstatniGMRDoBazy(long numerGMR, KluczNumeracji kluczNumeracji)
        {
            UstawNumerGMR("vwFakZalFakturyZaliczkowe", numerGMR, kluczNumeracji);
        }

        /// <summary>
        /// nazwaPola is inserted as a column name into the SQL text, so it must name a bit column
        /// of this table. The ID is also formatted in. The column is set to 1 or 0.
        /// </summary>
        public void UstawPoleBitowe(int idFaktury, string nazwaPola, bool wartosc)
        {
            if (wartosc)
                ExecuteQuery(string.Format(@"UPDATE {0} SET {1} = 1 WHERE {2} = {3}", TableName, nazwaPola, IdColumn, idFaktury));
            else
            {
                ExecuteQuery((string.Format(@"UPDATE {0} SET {1} = 0 WHERE {2} = {3}", TableName, nazwaPola, IdColumn, idFaktury)));
            }
        }

        /// <summary>
        /// Ustawia wartość pola bitowego na true lub false
        /// </summary>
        /// <param name="guidFaktury">GUID faktury</param>
        /// <param name="nazwaPola">Nazwa pola</param>
        /// <param name="wartosc">Wartość bitowa pola</param>
        public void UstawPoleBitowe(Guid guidFaktury, string nazwaPola, bool wartosc)
        {
            List<SqlParameter> parametry = new List<SqlParameter>
            {
                new SqlParameter("@GuidFaktury", SqlDbType.VarChar){ Value = guidFaktury.ToString("D").ToUpper() }
            };


            if (wartosc)
                ExecuteQuery(string.Format(@"UPDATE {0} SET {1} = 1 WHERE GuidFaktury = @GuidFaktury", TableName, nazwaPola), parametry);
            else
            {
                ExecuteQuery((string.Format(@"UPDATE {0} SET {1} = 0 WHERE GuidFaktury = @GuidFaktury", TableName, nazwaPola)), parametry);
            }
        }

        /// <summary>
        /// Recomputes ToPay_01 and PaidStatus_01 in one named transaction. Every query runs on the
        /// shared m_Command, which is why the parameters are cleared before each one. A failure
        /// rolls back, and the exception is not rethrown, so the caller is not told.
        /// </summary>
        public void UstawDoZaplaty(int idFaktury)
        {
            try
            {
                m_Connection.Open();

                using (SqlTransaction st = m_Connection.BeginTransaction("UstawDoZaplaty"))
                {
                    m_Command.Transaction = st;

                    m_Command.Parameters.Clear();
                    m_Command.Parameters.AddWithValue("@idFaktury", idFaktury);

                    // Sums BruttoKwota * Kurs of the non-correcting FPK rows linked through FPP to
                    // the invoice. This is the amount already settled by operations on the
                    // invoice.
                    m_Command.CommandText = @"
                                            Select ISNULL(SUM(FPK.BruttoKwota*FPK.Kurs), 0)
                                            FROM dbo.FPP FPP
                                            INNER JOIN dbo.FPK ON FPP.ID=FPK.IDPP
                                            WHERE FPK.CzyKorygujaca = 0 AND FPP.IDFaktury = @idFaktury";
                    decimal naFakturzeOperacje = m_Command.ExecuteScalar().ToDecimalRounded(0, 2);

                    m_Command.Parameters.Clear();
                    m_Command.Parameters.AddWithValue("@idFaktury", idFaktury);


                    m_Command.CommandText = @"
                                            DECLARE @BrutFak as Numeric(28, 2) = (SELECT (fakz.Pronetto + ( fakz.Pronetto * MAX(fakz.Rabat) * 0.01)) * TRANSACTIONVALUE FROM FakZal AS fakz INNER JOIN VAT_RK AS vat_rk ON vat_rk.ID = fakz.IDVAT WHERE fakz.ID = @idFaktury GROUP BY fakz.ID, fakz.NAZWA_3, fakz.GRUPAKONT, fakz.COMPLETIONSTATUS, fakz.TRNCURRENCYVALUE, fakz.NaKwote_01, fakz.NR, fakz.BRUTTOVALUE, fakz.TRANSACTIONTYPE, PRONETTO, TRANSACTIONVALUE)
                                            DECLARE @BrutKP as Numeric(28, 2)= (SELECT SUM(KSeKPSKT.Kwota) AS KwotaKP
												FROM dbo.KSE AS ks 
												INNER JOIN dbo.KSeKPSKT ON dbo.KSeKPSKT.IDKSE = dbo.ks.ID AND dbo.KSeKPSKT.uniqueKey >= 0 WHERE KSeKPSKT.IDDocument = @idFaktury)
                                            DECLARE @BrutKPK as Numeric(28, 2) = (SELECT SUM(KSeKPSKT.Kwota) KwotaKPK 
																					FROM dbo.KSE AS ks 
																					INNER JOIN dbo.KSeKPSKT AS KSeKPSKT ON KSeKPSKT.IDKSE = ks.ID AND KSeKPSKT.uniqueKey < 0
																					WHERE KSeKPSKT.IDDocument = @idFaktury)

                                            SELECT @BrutFak as BrutFak, @BrutKP as BrutKP, @BrutKPK as BrutKPK";
                    // ExecuteScalar returns only the first column of the first row, so only
                    // @BrutFak is used here. @BrutKP and @BrutKPK are computed but not read.
                    decimal brutFak = m_Command.ExecuteScalar().ToDecimalRounded(0, 2);

                    // The amount due is the gross value minus the settled operations. For example,
                    // 1000.00 - 400.00 = 600.00.
                    decimal doZaplaty = Zaokraglanie.DecimalRound(brutFak - naFakturzeOperacje, 2);
                    m_Command.Parameters.Clear();

                    m_Command.CommandText = @"SELECT CASE WHEN SUM(Kwota) IS NULL THEN 0.0 ELSE SUM(Kwota) END FROM PozycjeKasy " + string.Format(@"WHERE IDPrzychodamPlatnoscOper = {0}", idFaktury);
                    decimal ZaplataKP = m_Command.ExecuteScalar().ToDecimalRounded(0, 2);

                    // Cash positions linked through IDPrzychodamPlatnoscOper are added, so their
                    // sign decides whether they reduce what remains. With 600.00 due, cash of
                    // -600.00 leaves 0 and cash of -700.00 leaves -100.00.
                    decimal pozostaloDoZaplaty = doZaplaty + ZaplataKP;

                    m_Command.Parameters.Clear();

                    m_Command.CommandText = string.Format(@"SELECT CASE WHEN SUM(KwotaStart) IS NULL THEN 0.0 ELSE SUM(KwotaStart) END
														FROM PozycjeKasy
                                                        WHERE IDPrzychodamPlatnoscOper = {0}", idFaktury);
                    decimal CzesciowoEdytowanaPlatnosc = m_Command.ExecuteScalar().ToDecimalRounded(0, 2);

                    // The full amount is the gross value plus the sum of KwotaStart of the same
                    // cash positions. It is only used for the partial-payment check below.
                    decimal calaZaplata = brutFak + CzesciowoEdytowanaPlatnosc;

                    // Status codes: 5 when the remaining amount is below zero, and 4 when it is
                    // exactly zero. It is 2 when the remaining amount is positive, below the full
                    // amount, and operations exist; otherwise it is 0. For example, gross 1000,
                    // operations 400 and no cash give remaining 600 < 1000, so the status is 2.
                    int nowyStan = 0;
                    if (pozostaloDoZaplaty < 0)
                        nowyStan = 5;
                    else if (pozostaloDoZaplaty == 0)
                        nowyStan = 4;
                    else if (pozostaloDoZaplaty > 0 && pozostaloDoZaplaty < calaZaplata && naFakturzeOperacje > 0)
                        nowyStan = 2;

                    m_Command.Parameters.Clear();

                    m_Command.Parameters.AddWithValue("@Nowa", doZaplaty);
                    m_Command.Parameters.AddWithValue("@NowyStan", nowyStan);

                    // ToPay_01 receives doZaplaty, the value before cash positions are applied,
                    // while the status is based on pozostaloDoZaplaty.
                    m_Command.CommandText = string.Format(@"UPDATE FakZal
				SET ToPay_01 = @Nowa,
                    PaidStatus_01 = @NowyStan
                FROM FakZal CROSS JOIN VAT_RK
                WHERE FakZal.ID = {0}", idFaktury);

                    m_Command.ExecuteNonQuery();
                    //Commit transaction
                    st.Commit();
                    m_Command.Parameters.Clear();
                }
                // Detaches the committed transaction so that later commands on the shared
                // m_Command do not carry it.
                m_Command.Transaction = null;
            }
            catch
            {// Rollback transaction if exception occurs
                // Rolls back by the transaction's name if one is still attached to the command,
                // which is the case when an exception occurred before commit.
                m_Command.Transaction?.Rollback("UstawDoZaplaty");
            }
            finally
            {
                m_Connection.Close();
            }
        }

        /// <summary>
        /// Writes all KSeF status fields by GUID. A null or empty reference number, hash or target
        /// API is stored as NULL, as is a null date. ksefStatus is stored as given.
        /// </summary>
        public void ZaktulizowanoStatusDokumentuKSeF(Guid guidFaktury, string ksefStatus, string ksefReferenceNumber, DateTime? ksefDataWystawienia, string verificationHash, string ksefTargetApi)
        {
            List<SqlParameter> parametry = new List<SqlParameter>
            {
                new SqlParameter("@GuidFaktury", SqlDbType.VarChar){ Value = guidFaktury.ToString("D").ToUpper() },
                new SqlParameter("@KSeFStatus", SqlDbType.NVarChar){ Value = ksefStatus },
                new SqlParameter("@KSeFReferenceNumber", SqlDbType.NVarChar){ Value = string.IsNullOrEmpty(ksefReferenceNumber)? DBNull.Value : (object)ksefReferenceNumber },
                new SqlParameter("@KSeFDataWystawienia", SqlDbType.DateTime){ Value = ksefDataWystawienia == null? DBNull.Value : (object)ksefDataWystawienia.Value },
                new SqlParameter("@KSeFInvoiceHash", SqlDbType.NVarChar){ Value = string.IsNullOrEmpty(verificationHash)? DBNull.Value : (object)verificationHash },
                new SqlParameter("@KSeFTargetApi", SqlDbType.NVarChar){ Value = string.IsNullOrEmpty(ksefTargetApi)? DBNull.Value : (object)ksefTargetApi }
            };

            ExecuteQuery(@"UPDATE " + TableName + @" SET KSeFStatus = @KSeFStatus, KSeFReferenceNumber = @KSeFReferenceNumber, KSeFDataWystawienia = @KSeFDataWystawienia, KSeFInvoiceHash = @KSeFInvoiceHash, KSeFTargetApi = @KSeFTargetApi WHERE GuidFaktury = @GuidFaktury", parametry);

        }

        /// <summary>
        /// Zaznacza, że utworzono dokument w KSeF
        /// </summary>
        /// <param name="idFaktury">Id faktury</param>
        public void UtworzonoDokumentKSeF(int idFaktury)
        {
            List<SqlParameter> parametry = new List<SqlParameter>
            {
                new SqlParameter("@KSeFAvailable", SqlDbType.Bit){ Value = true },
                new SqlParameter("@KSeFStatus", SqlDbType.NVarChar){ Value = KSeFStatus.DefaultStatus }
            };

            ExecuteQuery(string.Format(@"UPDATE {0} SET KSeFAvailable = @KSeFAvailable, KSeFStatus = @KSeFStatus WHERE {1} = {2}", TableName, IdColumn, idFaktury), parametry);
        }

        /// <summary>
        /// Marks the document unavailable and sets the status to an empty string, not NULL. The
        /// reference number, date, hash and target API are left unchanged.
        /// </summary>
        public void UsunietoDokumentKSeF(Guid guidFaktury)
        {
            List<SqlParameter> parametry = new List<SqlParameter>
            {
                new SqlParameter("@GuidFaktury", SqlDbType.VarChar){ Value = guidFaktury.ToString("D").ToUpper() },
                new SqlParameter("@KSeFAvailable", SqlDbType.Bit){ Value = false },
                new SqlParameter("@KSeFStatus", SqlDbType.NVarChar){ Value = string.Empty }
            };

            ExecuteQuery(@"UPDATE " + TableName + " SET KSeFAvailable = @KSeFAvailable, KSeFStatus = @KSeFStatus WHERE GuidFaktury = @GuidFaktury", parametry);
        }

        /// <summary>
        /// The custom reference number is stored as given. Unlike the status update, an empty
        /// string is not turned into NULL.
        /// </summary>
        public void ZaktualizowanoKSeFCustomReferenceNumber(Guid guidFaktury, string kSeFCustomReferenceNumber)
        {
            List<SqlParameter> parametry = new List<SqlParameter>
            {
                new SqlParameter("@GuidFaktury", SqlDbType.VarChar){ Value = guidFaktury.ToString("D").ToUpper() },
                new SqlParameter("@KSeFCustomReferenceNumber", SqlDbType.NVarChar){ Value = kSeFCustomReferenceNumber }
            };

            ExecuteQuery(@"UPDATE " + TableName + " SET KSeFCustomReferenceNumber = @KSeFCustomReferenceNumber WHERE GuidFaktury = @GuidFaktury", parametry);
        }

        /// <summary>
        /// Usuwa fakturę
        /// </summary>
        /// <param name="idFaktury">Id faktury</param>
        public void UsunFakture(int idFaktury)
        {
            try
            {
                m_Connection.Open();

                m_Command.CommandText = string.Format(@"SELECT GuidFaktury FROM {0} WHERE {1}={2}", TableName, IdColumn, idFaktury);
                Guid guid = m_Command.ExecuteScalar().ToGuid();

                // If no row is read, these defaults (-1 and Guid.Empty) are passed on to the GMR
                // reset.
                int idPodmiotu = -1;
                Guid guidLiniiNumeracji = Guid.Empty;
                using (SqlDataReader dr = ExecuteReader(string.Format(@"
                    SELECT IDPodmiotu, GuidLiniiNumeracji FROM {0} WHERE {1}={2}
                ", TableName, IdColumn, idFaktury)))
                {
                    if (dr.Read())
                    {
                        idPodmiotu = dr["IDPodmiotu"].ToInt(-1);
                        guidLiniiNumeracji = dr["GuidLiniiNumeracji"].ToGuid();
                    }
                }

                m_Command.CommandText = string.Format(@"DELETE FROM {0} WHERE {1}={2}", TableName, IdColumn, idFaktury);
                m_Command.ExecuteNonQuery();

                m_Command.CommandText = @"DELETE FROM PaczkiDokumentu WHERE UniqueKey = @UniqueKey";
                m_Command.Parameters.Clear();
                m_Command.Parameters.Add(new SqlParameter("@UniqueKey", guid));
                m_Command.ExecuteNonQuery();

                m_Command.CommandText = @"DELETE FROM dbo.CPDEL WHERE DocumentUniqueKey = @UniqueKey;";
                m_Command.Parameters.Clear();
                m_Command.Parameters.Add(new SqlParameter("@UniqueKey", guid));
                m_Command.ExecuteNonQuery();

                m_Command.CommandText = @"DELETE FROM dbo.CPDKOM WHERE DocumentUniqueKey = @UniqueKey;";
                m_Command.Parameters.Clear();
                m_Command.Parameters.Add(new SqlParameter("@UniqueKey", guid));
                m_Command.ExecuteNonQuery();

                m_Command.Parameters.Clear();

                // The connection is closed before the reset because the private overload opens
                // m_Connection itself, and SqlConnection.Open throws on a connection that is
                // already open.
                m_Connection.Close();
                UstawNrOstatniGMRDoBazy(new KluczNumeracji(idPodmiotu, guidLiniiNumeracji));
            }
            finally
            {
                m_Connection.Close();
            }
        }

        /// <summary>
        /// Prepares an unsaved row for a new invoice and changes the passed object along the way.
        /// NrKolejny becomes the order's next number. A non-blank NrDokumentu from the caller is
        /// kept; otherwise the formatted number from the number set is used. The GMR number and
        /// format always come from the set. The row is added only to an in-memory empty DataSet and
        /// returned.
        /// </summary>
        public DataRow UtworzNowyWiersz(CFakturaZaliczkowa faktura)
        {
            KompletNumerowDokumentu kompletNumerowDokumentu = DajNowyKompletNumerow(faktura);

            faktura.NrKolejny = DajNrKolejny(faktura.GuidZamowienia);
            faktura.NrDokumentu = string.IsNullOrWhiteSpace(faktura.NrDokumentu) ? kompletNumerowDokumentu.NumerSformatowany : faktura.NrDokumentu;
            faktura.NrOstatniGMR = kompletNumerowDokumentu.OstatniGMR;
            faktura.FormatNumeru = kompletNumerowDokumentu.Format;

            DataSet ds = GetEmptyDataSet();
            DataRow outDr = ds.Tables[0].NewRow();
            CFakturaZaliczkowa.WriteRow(faktura, outDr);
            ds.Tables[0].Rows.Add(outDr);

            return outDr;
        }

        /// <summary>
        /// Restores the last GMR number for a numbering key after a deletion. It takes the highest
        /// remaining ID with the same entity and numbering line and stores that row's NrOstatniGMR.
        /// For example, if the highest remaining ID is 12 and that row has 57, then 57 is stored.
        /// If no invoices remain, 0 is stored. If that row's GMR is NULL, nothing is written.
        /// </summary>
        private void UstawNrOstatniGMRDoBazy(KluczNumeracji kluczNumeracji)
        {
            try
            {
                m_Connection.Open();

                m_Command.CommandText = string.Format(@"SELECT MAX({0}) FROM {1} WHERE IDPodmiotu = {2} AND GuidLiniiNumeracji = '{3}'", IdColumn, TableName, kluczNumeracji.IDPodmiotu, kluczNumeracji.GuidLiniiNumeracji);
                object idFak = m_Command.ExecuteScalar();

                if (idFak != DBNull.Value)
                {
                    // These unboxing casts need the exact CLR types int and long, which match the
                    // Int ID column and the BigInt NrOstatniGMR column declared in the
                    // constructor.
                    int id = (int)idFak;
                    m_Command.CommandText = string.Format(@"SELECT NrOstatniGMR FROM {0} WHERE {1} = {2}", TableName, IdColumn, id);
                    object ostatniNumer = m_Command.ExecuteScalar();
                    if (ostatniNumer != DBNull.Value)
                        UstawNrOstatniGMRDoBazy((long)ostatniNumer, kluczNumeracji);
                }
                else
                {
                    UstawNrOstatniGMRDoBazy(0, kluczNumeracji);
                }
            }
            finally
            {
                m_Connection.Close();
            }
        }
    }
}
