/*
 * Maps the FakturaZaliczkowa table onto the BaseNavigable data layer and provides lookups,
 * filtered listing, payment settlement, KSeF status updates, deletion and creation of new rows.
 * The constructor registers the columns and join conditions. The other methods query by ID, by
 * Guid, or by entity plus document number, using the base helpers ExecuteScalar, ExecuteQuery and
 * GetRow. Guid lookups against the Guid and GuidZamowienia columns pass the value as uppercase
 * hyphenated text. UstawDoZaplaty and UsunFakture drive the base class's shared m_Command directly
 * between OtworzPolaczenie and ZamknijPolaczenie. Deleting an invoice ends by recomputing the
 * stored last sequence number for its entity and numbering line.
 */
using BaseClasses.Enums;
using BaseClasses.Filters;
using BaseClasses.Helpers;
using BaseClasses.Models;
using BaseClasses.Models.KSeF;
using BaseClasses.PriceComputator;
using DatabaseLibraries.DatabaseObjectProvider.FakturyZaliczkowe;
using DatabaseLibraries.Interfaces;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace DatabaseLibraries
{
    public class NavBDFakZalFakturaZaliczkowa : BaseNavigable, IDisposable, IKSeFEventsHandler
    {
        /// <summary>
        /// Passes the table name "FakturaZaliczkowa" and key column "ID" to the base class. Queries
        /// below use both base.TableName and the literal FakturaZaliczkowa, so renaming the table
        /// means changing both.
        /// </summary>
        public NavBDFakZalFakturaZaliczkowa(string connectionString = "") : base("FakturaZaliczkowa", "ID", connectionString)
        {
            base.AddColumn("ID", SqlDbType.Int, false);
            base.AddColumn("Guid", SqlDbType.VarChar, false);
            base.AddColumn("GuidZamowienia", SqlDbType.VarChar, false);
            base.AddColumn("IDKontrahenta", SqlDbType.Int, false);
            base.AddColumn("NrDokumentu", SqlDbType.VarChar, false);
            base.AddColumn("IDPodmiotu", SqlDbType.Int, false);
            base.AddColumn("IDOpiekunaKonta", SqlDbType.Int, false);
            base.AddColumn("IDUzytkownika", SqlDbType.Int, false);
            base.AddColumn("IDCenniktypowy", SqlDbType.Int, false);
            base.AddColumn("UstawodawstwoPrzepisow", SqlDbType.Int, false);
            base.AddColumn("Przedplata", SqlDbType.Decimal, false);
            base.AddColumn("NrKolejny", SqlDbType.BigInt, false);
            base.AddColumn("FormatNumeru", SqlDbType.NVarChar, false);
            base.AddColumn("SposobPlatnosci", SqlDbType.VarChar, false);
            base.AddColumn("DataWystawienia", SqlDbType.DateTime, false);
            base.AddColumn("TerminPlatnosci", SqlDbType.DateTime, false);
            base.AddColumn("DataSprzedazy", SqlDbType.DateTime, false);
            base.AddColumn("DataUtworzenia", SqlDbType.DateTime, false);
            base.AddColumn("Opis", SqlDbType.NVarChar, false);
            base.AddColumn("NumerNabywcy", SqlDbType.VarChar, false);
            base.AddColumn("UwagiTechniczne", SqlDbType.VarChar, false);
            base.AddColumn("ZaplataCalkowita", SqlDbType.Decimal, false);
            base.AddColumn("ZaplataDoTej", SqlDbType.Decimal, false);
            base.AddColumn("ZaplataPozostala", SqlDbType.Decimal, false);
            base.AddColumn("OznaczenieCentrumFinansowego", SqlDbType.Int, false);
            base.AddColumn("KursSprzedazy", SqlDbType.Decimal, false);
            base.AddColumn("WalutaSprzedazy", SqlDbType.VarChar, false);
            base.AddColumn("WalutaIsoSprzedazy", SqlDbType.VarChar, false);
            base.AddColumn("DataKursuSprzedazy", SqlDbType.Bit, false);
            base.AddColumn("WalutaKsiegowania", SqlDbType.Bit, false);
            base.AddColumn("NowaStawkaCenowa", SqlDbType.Bit, false);
            base.AddColumn("CenyZDokumentuSrodowiskoWielowalutowe", SqlDbType.Bit, false);
            base.AddColumn("NowaWalutaSprzedazy", SqlDbType.Bit, false);
            base.AddColumn("VatMarza", SqlDbType.Bit, false);
            base.AddColumn("PlatnoscMetodaMPP", SqlDbType.Bit, false);
            base.AddColumn("DataWgRejestruVAT", SqlDbType.Bit, false);
            base.AddColumn("ZapytanieOStatusDoAdministracjiSkarbowej", SqlDbType.VarChar, false);
            base.AddColumn("OdLadowyWmApi", SqlDbType.NVarChar, false);
            base.AddColumn("TerminySprzedazy", SqlDbType.VarChar, false);
            base.AddColumn("TerminySprzedazyFinalnaKwota", SqlDbType.Decimal, false);
            base.AddColumn("TerminySprzedazyStan", SqlDbType.VarChar, false);
            base.AddColumn("TerminySprzedazyStopnPoczatkowaListaTerminow", SqlDbType.Int, false);
            base.AddColumn("TerminySprzedazyNazwaTerminu", SqlDbType.VarChar, false);
            base.AddColumn("TerminySprzedazyNumeracja", SqlDbType.VarChar, false);
            base.AddColumn("TerminySprzedazyDoNumeracji", SqlDbType.VarChar, false);
            base.AddColumn("TerminySprzedazySprzedaz", SqlDbType.VarChar, false);
            base.AddColumn("TerminySprzedazyKsiegowanie", SqlDbType.VarChar, false);
            base.AddColumn("TerminySprzedazyDoKsiegowania", SqlDbType.VarChar, false);
            base.AddColumn("ImieOdbiorcy", SqlDbType.NVarChar, false);
            base.AddColumn("NazwiskoOdbiorcy", SqlDbType.NVarChar, false);
            base.AddColumn("RaportZbiorczyOSS", SqlDbType.NVarChar, false);
            base.AddColumn("RodzajPodmiotuLubIdPodmiotu", SqlDbType.Int, false);
            base.AddColumn("IdNumeracji", SqlDbType.Int, false);
            base.AddColumn("IdFormatuDokumentu", SqlDbType.Int, false);
            base.AddColumn("GuidDokumentuKoryguj", SqlDbType.VarChar, false);
            base.AddColumn("DataKorekty", SqlDbType.DateTime, false);
            base.AddColumn("DokumentZaimportowany", SqlDbType.Int, false);
            base.AddColumn("ZrodloDokumentuZaimportowanego", SqlDbType.VarChar, false);
            base.AddColumn("DataZaimportowania", SqlDbType.DateTime, false);
            base.AddColumn("ReferenceNumerFromImportJpk", SqlDbType.Int, false);
            base.AddColumn("ZamowienieUtworzoneMobilnie", SqlDbType.Bit, false);
            base.AddColumn("NumerAPI", SqlDbType.NVarChar, false);
            base.AddColumn("PonizszyDokumentTymczasowy", SqlDbType.NVarChar, false);
            base.AddColumn("Kraj", SqlDbType.NVarChar, false);
            base.AddColumn("Odbiorca", SqlDbType.NVarChar, false);
            base.AddColumn("KrajOdbiorcy", SqlDbType.NVarChar, false);
            base.AddColumn("NrDokumentuProformy", SqlDbType.NVarChar, false);
            base.AddColumn("FormatNumeruDrukuDokumentuKoryg", SqlDbType.Bit, false);
            base.AddColumn("IDLiniiNumeracji", SqlDbType.UniqueIdentifier, false);
            base.AddColumn("FormatNrDrukKoryg", SqlDbType.NVarChar, false);
            base.AddColumn("CelZaplaty", SqlDbType.NVarChar, false);
            base.AddColumn("DataWystawieniaDuplikatuOryginalu", SqlDbType.DateTime, false);
            base.AddColumn("KsieguotanieDuplikatuOryginaluBiezceRozliczenia", SqlDbType.Bit, false);
            base.AddColumn("NrDuplikatuOryginalu", SqlDbType.NVarChar, false);
            base.AddColumn("FormatNumeruDuplikatuOryginalu", SqlDbType.NVarChar, false);
            base.AddColumn("NumerCaly", SqlDbType.NVarChar, false);
            // The same "Faktura" prefix is used both to build the column name and as the last
            // argument of the call below.
            string prefiksFaktury = "Faktura";
            base.AddColumn(prefiksFaktury + "DodatkowyOpis", SqlDbType.NVarChar, true, null, prefiksFaktury);
            base.AddColumn("Blokada", SqlDbType.Bit, false);
            base.AddColumn("BlokadaKeySecret", SqlDbType.VarChar, false);
            base.AddColumn("DodatkowaZaliczkaNarzutNaKurs", SqlDbType.Decimal, false);
            base.AddColumn("IDGrupyKontrahentow", SqlDbType.Int, false);
            base.AddColumn("CenyZDokumentuSrodowiskoWielowalutoweZapis", SqlDbType.NVarChar, false);
            base.AddColumn("GuidUmowy", SqlDbType.NVarChar, false);
            base.AddColumn("OpiekunKonta", "IDOpiekunaKonta", SqlDbType.Int, false, null, null, false);
            base.AddColumn("OpiekunKonta", "NazwaOpiekuna", SqlDbType.VarChar, false, null, null, false);
            base.AddColumn("OpiekunKonta", "IDDzialu", SqlDbType.Int, false, null, null, false);
            base.AddColumn("SessionUser", "LockedByAppNameWhenEdition", SqlDbType.VarChar, false, null, null, false);
            base.AddColumn("SessionUser", "LockedByLocalHostNameWhenEdition", SqlDbType.VarChar, false, null, null, false);
            base.AddColumn("SessionUser", "LockDateTimeWhenEdition", SqlDbType.DateTime, false, null, null, false);
            base.AddColumn("GetNutoAdrEstimateFromGmsaFrom", "NutoAdresKodPocztowy", SqlDbType.NVarChar, false, null, null, false);
            base.AddColumn("GetNutoAdrEstimateFromGmsaFrom", "NutoAdresUlica", SqlDbType.NVarChar, false, null, null, false);
            base.AddColumn("GetNutoAdrEstimateFromGmsaFrom", "NutoAdresIDMiasta", SqlDbType.Int, false, null, null, false);
            base.AddColumn("DodajWarunkiSpecjalneAgaa", "DodajWarunkiSpecjalne", SqlDbType.Bit, true, null, "WarunkiSpecjalne", false);
            base.AddColumn("przyczyna_korekty", SqlDbType.NVarChar, true, null, "PrzyczynaKorekty");
            base.AddColumn("rabat_do_firmy_powiazanej", SqlDbType.Decimal, true, null, "RabatDoFirmyPowiazanej");
            base.AddColumn("ilosc_do_firmy_powiazanej", SqlDbType.Decimal, true, null, "IloscDoFirmyPowiazanej");
            this.AddJoinCondition("FakturaDodElem", false);
            this.AddJoinCondition("Faktura_CentraGmt", false);
            this.AddJoinCondition("Faktura_BankPose_Platnosci", false);
            this.AddJoinCondition("FakturaDod", false);
            this.AddJoinCondition("FakturaGmsa", false);
            this.AddJoinCondition("FakturaGmtr", false);
        }

        /// <summary>
        /// Counts rows for the entity and document number and returns true only when the count is
        /// exactly one. A count of zero or of two or more both give false.
        /// </summary>
        public bool CzyIstnieje(int idPodmiotu, string numerFaktury)
        {
            var lista = new List<SqlParameter>
            {
                new SqlParameter("@IDPodmiotu", SqlDbType.Int) { Value = idPodmiotu },    //34 - idpodmiotu
                new SqlParameter("@NrFaktury", SqlDbType.VarChar) { Value = numerFaktury }, //35 - nrfaktury
            };
            int liczba = DataGettingHelper.ToInt(base.ExecuteScalar(string.Concat("select Count(*) from ", base.TableName, " where IDPodmiotu = @IDPodmiotu and NrDokumentu = @NrFaktury"), lista), 0);    //36 - // Sprawdzenie czy faktura ze wskazanymi parametrami nie wystepuje juz w bazie
            return liczba == 1;
        }

        public bool CzyWyslanaMailem(int idFaktury)
        {
            // In the CASE, only a stored 0 maps to 0. Any other value, including NULL (the
            // comparison with NULL is not true), maps to 1.
            return DataGettingHelper.ToBool(base.ExecuteScalar($"SELECT CAST(CASE WHEN CzyWyslanaMailem = 0 THEN 0 ELSE 1 END AS BIT) CzyWyslanaMailem FROM {base.TableName} WHERE {base.IdColumn} = {idFaktury}"));
        }

        /// <summary>
        /// Takes the first row of the first table that GetRow returns. If no row matches, Rows[0]
        /// throws IndexOutOfRangeException rather than returning null.
        /// </summary>
        public DataRow DajFakture(int id)
        {
            return base.GetRow(id).Tables[0].Rows[0];
        }

        public DataRow DajFakture(string guid)
        {
            // Unlike the int overload, this reads the table by the name TableName from the
            // returned DataSet. The guid text must match the stored form exactly, so callers
            // should pass it as the Guid overload formats it.
            return base.GetRow("Guid", guid).Tables[TableName].Rows[0];
        }

        public DataRow DajFakture(Guid guid)
        {
            // Formats the Guid as 36-character hyphenated text and upper-cases it, the same form
            // used by every other Guid lookup in this class.
            return base.GetRow("Guid", guid.ToString("D").ToUpper()).Tables[TableName].Rows[0];
        }

        public int DajId(Guid guid)
        {
            var lista = new List<SqlParameter>
            {
                new SqlParameter("@GuidFaktury", SqlDbType.VarChar) { Value = guid.ToString("D").ToUpper() },
            };
            return DataGettingHelper.ToInt(base.ExecuteScalar(string.Concat("Select ID from ", base.TableName, " where Guid = @GuidFaktury"), lista));  //41 - zwrócenie id faktury po jej guid
        }

        public int DajIdFaktury(int idPodmiotu, string numerFaktury)
        {
            var lista = new List<SqlParameter>
            {
                new SqlParameter("@IDPodmiotu", SqlDbType.Int) { Value = idPodmiotu },    //37 - idpodmiotu
                new SqlParameter("@NrFaktury", SqlDbType.VarChar) { Value = numerFaktury }, //38 - nrfaktury
            };
            // Returns 0 as the fallback when no row matches the entity and document number.
            return DataGettingHelper.ToInt(base.ExecuteScalar("Select ID from " + base.TableName + " where IDPodmiotu = @IDPodmiotu and NrDokumentu = @NrFaktury", lista), 0); //39 - Pobranie id faktury na podstawie IDPodmiotu + Nazwy dokumentu na firmie gdzie nazwa jest unikatowa
        }

        public int DajNrKolejny(Guid guidZamowienia)
        {
            // Next sequence number within one order: the highest NrKolejny among its advance
            // invoices plus one. For example, existing numbers 1, 2 and 3 give 4. With no rows,
            // MAX yields NULL, and the result is ToInt's fallback plus one.
            return DataGettingHelper.ToInt(base.ExecuteScalar($"SELECT MAX(NrKolejny) AS NajwyzszyNrKolejny FROM FakturaZaliczkowa WHERE GuidZamowienia = '{guidZamowienia.ToString("D").ToUpper()}'")) + 1;
        }

        public string DajNumerFaktury(int idFaktury)
        {
            return DataGettingHelper.ToString(base.ExecuteScalar($"SELECT NrDokumentu FROM {base.TableName} WHERE {base.IdColumn} = {idFaktury}"), string.Empty);
        }

        public CFakturaZaliczkowa DajOstatniaZaliczke(Guid guidZamowienia)
        {
            // Loads all advance invoices of the order and orders them by issue date, with ties
            // broken by ID. The last one is returned, so on equal dates the higher ID wins.
            // Returns null when the order has none.
            return base.GetRow("GuidZamowienia", guidZamowienia.ToString("D").ToUpper()).Tables[0].Rows.OfType<DataRow>()
                .Select(dataRow => CFakturaZaliczkowa.ReadRow(dataRow))
                .OrderBy(o => o.DataWystawienia)
                .ThenBy(o => o.ID)
                .LastOrDefault();
        }

        public decimal IleZaplacono(int idFaktury)
        {
            // Sums ZaplataWaluta over the FakturaDod rows linked to this invoice's Guid and rounds
            // to 2 decimals. Zero is passed as the fallback for the NULL that SUM returns when
            // nothing matches.
            return DataGettingHelper.ToDecimalRounded(base.ExecuteScalar($"SELECT SUM(ZaplataWaluta) FROM FakturaDod WHERE GuidFaktury = (SELECT Guid FROM FakturaZaliczkowa WHERE ID = {idFaktury})"), decimal.Zero, 2);
        }

        public static int? PobierzFlage(int id)
        {
            // Static, so it uses CBDBaseConnection rather than this instance's connection. The
            // result can be null.
            return CBDBaseConnection.GetNullableIntScalar($"Select Flaga From FakturaZaliczkowa Where ID = {id}");   //42 - Pobranie fladi z faktury zaliczkowej
        }

        public void SetFilter(CFiltrFaktur filtr)
        {
            // Clears parameters from any earlier filter so a stale @DataOd or @DataDo does not
            // stay bound when dates are not filtered this time.
            ClearUserParameters();
            string warunek = string.Empty;
            if (filtr.StatusDatyOdDo == Filtr.Status.Uzytkownik)
            {
                base.SetUserParameter("@DataOd", filtr.DataOd.Date);
                // The end date is moved to midnight of the next day and compared with <, so the
                // whole last day is included. A range ending on day D keeps rows up to just before
                // the start of day D+1.
                base.SetUserParameter("@DataDo", filtr.DataDo.Date.AddDays(1.0));
                // If WyborWedlugDaty is neither of the two handled values, the date parameters are
                // set but no date condition is added.
                if (filtr.WyborWedlugDaty == DataRejestruVAT.DataWystawienia)
                {
                    warunek += " AND (FakturaZaliczkowa.DataWystawienia >= @DataOd)";
                    warunek += " AND (FakturaZaliczkowa.DataWystawienia < @DataDo)";
                }
                else if (filtr.WyborWedlugDaty == DataRejestruVAT.DataWRejestrze)
                {
                    warunek += " AND (FakturaZaliczkowa.DataRejestruVAT >= @DataOd)";
                    warunek += " AND (FakturaZaliczkowa.DataRejestruVAT < @DataDo)";
                }
            }
            if (filtr.StatusKontrahent == Filtr.Status.Uzytkownik)
            {
                warunek = warunek + " AND FakturaZaliczkowa.IDKontrahenta = " + filtr.IdKontrahenta;
            }
            if (filtr.StatusPodmiot == Filtr.Status.Uzytkownik)
            {
                warunek = warunek + " AND FakturaZaliczkowa.IDPodmiotu = " + filtr.IdPodmiotu;
            }
            if (filtr.StatusUzytkownik == Filtr.Status.Uzytkownik)
            {
                warunek = warunek + " AND FakturaZaliczkowa.IDUzytkownika = " + filtr.IdUzytkownika;
            }
            if (filtr.StatusBlokada == Filtr.Status.Uzytkownik)
            {
                if (filtr.Blokada == Filtr.Blokada.Blokowane)
                {
                    warunek += " AND (FakturaZaliczkowa.Blokada = 0)";
                }
                if (filtr.Blokada == Filtr.Blokada.Zablokowane)
                {
                    warunek += " AND (FakturaZaliczkowa.Blokada = 1)";
                }
            }
            if (filtr.StatusZaksiegowania != Filtr.StatusZaksiegowania.Wszyscy)
            {
                // Any status other than Wszyscy is reduced to a 1 or 0 test. Zaksiegowano gives 1
                // and every other value gives 0.
                string zaksiegowanie = (filtr.StatusZaksiegowania == Filtr.StatusZaksiegowania.Zaksiegowano) ? "1" : "0";
                warunek = warunek + " AND FakturaZaliczkowa.Zaksiegowanie = " + zaksiegowanie;
            }

            if (filtr.StatusProceduraOSS == Filtr.Status.Uzytkownik)
            {
                if (filtr.ProceduraOSS)
                {
                    // Rows with a NULL RaportZbiorczyOSS fail <> '' and so are excluded here. The
                    // branch below treats NULL the same as an empty string.
                    warunek += " And (FakturaZaliczkowa.RaportZbiorczyOSS <> '')";
                }
                else
                {
                    warunek += " And ((FakturaZaliczkowa.RaportZbiorczyOSS = '') or (FakturaZaliczkowa.RaportZbiorczyOSS is NULL))";
                }
            }
            // Applied only for a positive group value. Zero or a negative value means no group
            // filter.
            if (filtr.GrupaKontrahenta > 0)
            {
                warunek += $" AND EXISTS(SELECT 1 FROM BazaGrupy Gr WHERE Gr.IDPodmiotu = FakturaZaliczkowa.IDPodmiotu AND Gr.ID = {filtr.GrupaKontrahenta} AND Gr.IDKontrahenta=FakturaZaliczkowa.IDKontrahenta AND Gr.Grupa = {filtr.GrupaKontrahenta})";
            }
            // This clause is added on every call, so the filter is never empty and always excludes
            // rows marked Usunieta = 1, while treating NULL as not deleted.
            warunek += " AND ((FakturaZaliczkowa.Usunieta = 0) OR (FakturaZaliczkowa.Usunieta is NULL))";
            // The leading "AND" left after Trim is cut off below; the clauses stay joined by AND.
            warunek = warunek.Trim();
            if (warunek.StartsWith("AND"))
            {
                warunek = warunek.Substring(4);
            }
            base.SetFilter(warunek);
        }

        public void UstawNrOstatniGMRDoBazy(long numerGMR, KluczNumeracji kluczNumeracji)
        {
            // Delegates to the base class with GuidZamowienia as the column argument and the
            // caller's number and numbering key.
            base.UstawNumerGMR("GuidZamowienia", numerGMR, kluczNumeracji);  //43 - Uzupełnienie bazy o NrOstatniGMR
        }

        /// <summary>
        /// nazwaPola is inserted verbatim as a column name, so the caller must pass an existing bit
        /// column of this table. The int overload matches by ID.
        /// </summary>
        public void UstawPoleBitowe(int idFaktury, string nazwaPola, bool wartosc)
        {
            if (wartosc)
            {
                base.ExecuteQuery($"UPDATE {base.TableName} SET {nazwaPola} = CONVERT(bit,1) WHERE {base.IdColumn} = {idFaktury}");   //44 - Zapisanie pola w bazie
                return;
            }
            base.ExecuteQuery($"UPDATE {base.TableName} SET {nazwaPola} = CONVERT(bit,0) WHERE {base.IdColumn} = {idFaktury}");   //45 - Zapisanie pola w bazie
        }

        /// <summary>
        /// Same update as the int overload, but matches the row by Guid through a parameter.
        /// </summary>
        public void UstawPoleBitowe(Guid guidFaktury, string nazwaPola, bool wartosc)
        {
            var lista = new List<SqlParameter>
            {
                new SqlParameter("@GuidFaktury", SqlDbType.VarChar) { Value = guidFaktury.ToString("D").ToUpper() },   //46 - guid faktury
            };
            if (wartosc)
            {
                base.ExecuteQuery($"UPDATE {base.TableName} SET {nazwaPola} = CONVERT(bit,1) WHERE Guid = @GuidFaktury", lista);    //47 - Zapisanie pola w bazie
                return;
            }
            base.ExecuteQuery($"UPDATE {base.TableName} SET {nazwaPola} = CONVERT(bit,0) WHERE Guid = @GuidFaktury", lista);    //48 - Zapisanie pola w bazie
        }

        /// <summary>
        /// Settles the amount due in one transaction: reads the prepayment and amount due, derives
        /// the remaining balance and a payment status, then writes ZaplataCalkowita and zeroes
        /// ZaplataDoTej. For example, Przedplata 100, ZaplataDoTej 300, no FakturaZaliczkowaPod
        /// rows and no costs give doZaplaty 200, pozostalo 200 and wartoscCalkowita 300. Because 0
        /// &lt; 200 &lt; 300 and the prepayment is positive, the status is 2 and ZaplataCalkowita
        /// becomes 200.
        /// </summary>
        public void UstawDoZaplaty(int idFaktury)
        {
            try
            {
                base.OtworzPolaczenie();
                using (SqlTransaction transaction = base.m_Connection.BeginTransaction("Traktuj Do zapłaty jako Zapłatę Całkowitą"))
                {
                    // The shared command must be enlisted in the transaction before any statement
                    // runs on a connection that has one open.
                    base.m_Command.Transaction = transaction;
                    base.m_Command.Parameters.Clear();
                    base.m_Command.Parameters.AddWithValue("@ID", idFaktury);
                    base.m_Command.CommandText = "select Przedplata from FakturaZaliczkowa where ID = @ID";
                    decimal przedplata = DataGettingHelper.ToDecimalRounded(base.m_Command.ExecuteScalar(), decimal.Zero, 2);
                    base.m_Command.Parameters.Clear();
                    base.m_Command.Parameters.AddWithValue("@ID", idFaktury);
                    base.m_Command.CommandText = "select ZaplataDoTej from FakturaZaliczkowa where ID = @ID";
                    decimal zaplataDoTej = DataGettingHelper.ToDecimalRounded(base.m_Command.ExecuteScalar(), decimal.Zero, 2);
                    // Amount still due after the prepayment, rounded to 2 places. It is negative
                    // when the prepayment exceeds ZaplataDoTej.
                    decimal doZaplaty = Zaokraglanie.DecimalRound(zaplataDoTej - przedplata, 2);
                    base.m_Command.Parameters.Clear();
                    // Sums PodstawaOpodatkowania of this invoice's FakturaZaliczkowaPod rows,
                    // scaled by the fixed factor written in the query. With no rows, the sum is
                    // NULL and falls back to zero.
                    base.m_Command.CommandText = "SELECT ((21.0 / 100.0) + 1.0) * SUM(PodstawaOpodatkowania) FROM FakturaZaliczkowaPod WHERE IDFaktury = " + string.Format("(SELECT ID FROM FakturaZaliczkowa WHERE ID = {0})", idFaktury);
                    decimal kwotaDodatkowa = DataGettingHelper.ToDecimalRounded(base.m_Command.ExecuteScalar(), decimal.Zero, 2);
                    decimal pozostalo = doZaplaty + kwotaDodatkowa;
                    base.m_Command.Parameters.Clear();
                    // Only FakturaZaliczkowaCoo rows with Określenie = 4 count as costs added to
                    // the total value.
                    base.m_Command.CommandText = $"SELECT SUM(Wartosc) FROM FakturaZaliczkowaCoo WHERE [Określenie] = 4 AND IDFaktury = (SELECT ID FROM FakturaZaliczkowa WHERE ID = {idFaktury})";
                    decimal koszty = DataGettingHelper.ToDecimalRounded(base.m_Command.ExecuteScalar(), decimal.Zero, 2);
                    decimal wartoscCalkowita = zaplataDoTej + koszty;
                    // Status stays 0 when pozostalo is positive but either reaches
                    // wartoscCalkowita or there is no positive prepayment.
                    int statusPlatnosci = 0;
                    if (pozostalo < decimal.Zero)
                    {
                        statusPlatnosci = 5;
                    }
                    else if (pozostalo == decimal.Zero)
                    {
                        statusPlatnosci = 4;
                    }
                    else if (pozostalo > decimal.Zero && pozostalo < wartoscCalkowita && przedplata > decimal.Zero)
                    {
                        statusPlatnosci = 2;
                    }
                    base.m_Command.Parameters.Clear();
                    base.m_Command.Parameters.AddWithValue("@Ile", doZaplaty);
                    base.m_Command.Parameters.AddWithValue("@StatusPlatnosci", statusPlatnosci);
                    // ZaplataCalkowita receives doZaplaty, the prepayment-adjusted amount. It is
                    // not pozostalo, which also includes kwotaDodatkowa.
                    base.m_Command.CommandText = string.Format("UPDATE FakturaZaliczkowa SET ZaplataCalkowita = @Ile, ZaplataDoTej = 0, StatusPlatnosci = @StatusPlatnosci WHERE ID = {0}", idFaktury);   //54 - Zwyczajny update z wartościami przeliczonymi od góry
                    base.m_Command.ExecuteNonQuery();
                    transaction.Commit();
                    base.m_Command.Parameters.Clear();
                }
                // Removes the finished transaction from the shared command so later commands on it
                // run without one.
                base.m_Command.Transaction = null;
            }
            catch
            {
                // On any error, the transaction is rolled back by its name and the exception is
                // not rethrown, so the caller cannot tell whether the update happened.
                base.m_Command.Transaction?.Rollback("Traktuj Do zapłaty jako Zapłatę Całkowitą");
            }
            finally
            {
                base.ZamknijPolaczenie();
            }
        }

        public void ZaktulizowanoStatusDokumentuKSeF(Guid guidFaktury,
                                             string ksefStatus,
                                             string ksefReferenceNumber,
                                             DateTime? ksefDataWystawienia,
                                             string verificationHash,
                                             string ksefTargetApi)
        {
            // Empty or null reference number, hash and target API, and a missing date, are stored
            // as DBNull. ksefStatus is written as given.
            var lista = new List<SqlParameter>
                    {
                        new SqlParameter("@GuidFaktury", SqlDbType.VarChar) { Value = guidFaktury.ToString("D").ToUpper() },
                        new SqlParameter("@KSeF_Status", SqlDbType.NVarChar) { Value = ksefStatus },
                        new SqlParameter("@KSeF_ReferenceNumber", SqlDbType.NVarChar) { Value = string.IsNullOrEmpty(ksefReferenceNumber) ? (object)DBNull.Value : ksefReferenceNumber },
                        new SqlParameter("@KSeF_DataWystawienia", SqlDbType.DateTime) { Value = !ksefDataWystawienia.HasValue ? (object)DBNull.Value : ksefDataWystawienia.Value },
                        new SqlParameter("@KSeF_VerificationHash", SqlDbType.NVarChar) { Value = string.IsNullOrEmpty(verificationHash) ? (object)DBNull.Value : verificationHash },
                        new SqlParameter("@KSeF_TargetApi", SqlDbType.NVarChar) { Value = string.IsNullOrEmpty(ksefTargetApi) ? (object)DBNull.Value : ksefTargetApi }
                    };
            base.ExecuteQuery("UPDATE " + base.TableName + " SET KSeF_Status = @KSeF_Status, KSeF_ReferenceNumber = @KSeF_ReferenceNumber, KSeF_DataWystawienia = @KSeF_DataWystawienia, KSeF_VerificationHash = @KSeF_VerificationHash, KSeF_TargetApi = @KSeF_TargetApi WHERE Guid = @GuidFaktury", lista);
        }

        /// <summary>
        /// Marks the invoice with FiskalizacjaWyjatek = true and the default KSeF status.
        /// UsunietoDokumentKSeF below reverses both values.
        /// </summary>
        public void UtworzonoDokumentKSeF(int idFaktury)
        {
            var lista = new List<SqlParameter>
                    {
                        new SqlParameter("@FiskalizacjaWyjatek", SqlDbType.Bit) { Value = true },
                        new SqlParameter("@KSeF_Status", SqlDbType.NVarChar) { Value = KSeFStatus.DefaultStatus }
                    };
            base.ExecuteQuery($"UPDATE {base.TableName} SET FiskalizacjaWyjatek = @FiskalizacjaWyjatek, KSeF_Status = @KSeF_Status WHERE {base.IdColumn} = {idFaktury}", lista);
        }

        public void UsunietoDokumentKSeF(Guid guidFaktury)
        {
            // Resets the two fields set by UtworzonoDokumentKSeF, writing false and an empty
            // status rather than NULL.
            var lista = new List<SqlParameter>
                    {
                        new SqlParameter("@GuidFaktury", SqlDbType.VarChar) { Value = guidFaktury.ToString("D").ToUpper() },
                        new SqlParameter("@FiskalizacjaWyjatek", SqlDbType.Bit) { Value = false },
                        new SqlParameter("@KSeF_Status", SqlDbType.NVarChar) { Value = string.Empty }
                    };
            base.ExecuteQuery("UPDATE " + base.TableName + " SET FiskalizacjaWyjatek = @FiskalizacjaWyjatek, KSeF_Status = @KSeF_Status WHERE Guid = @GuidFaktury", lista);
        }

        public void ZaktualizowanoKSeFCustomReferenceNumber(Guid guidFaktury, string kSeFCustomReferenceNumber)
        {
            // The custom reference number is stored in the LinkDoStronyWKSeF column as given. An
            // empty value is not converted to DBNull, unlike in ZaktulizowanoStatusDokumentuKSeF.
            var lista = new List<SqlParameter>
                    {
                        new SqlParameter("@GuidFaktury", SqlDbType.VarChar) { Value = guidFaktury.ToString("D").ToUpper() },
                        new SqlParameter("@LinkDoStronyWKSeF", SqlDbType.NVarChar) { Value = kSeFCustomReferenceNumber }
                    };
            base.ExecuteQuery("UPDATE " + base.TableName + " SET LinkDoStronyWKSeF = @LinkDoStronyWKSeF WHERE Guid = @GuidFaktury", lista);
        }

        /// <summary>
        /// Deletes the invoice row and its FakturaZaliczkowaPod, FakturaZaliczkowaCoo and
        /// FakturaZaliczkowaZal rows, then recomputes the stored last number for the deleted row's
        /// entity and numbering line. The statements are not wrapped in a transaction, and
        /// exceptions propagate after the connection is closed.
        /// </summary>
        public void UsunFakture(int idFaktury)
        {
            try
            {
                base.OtworzPolaczenie();
                base.m_Command.CommandText = string.Format("SELECT Guid FROM {0} WHERE {1} = {2}", base.TableName, base.IdColumn, idFaktury);
                Guid guid = DataGettingHelper.ToGuid(base.m_Command.ExecuteScalar(), null);
                int numerIdPodmiotu = -1;
                Guid identyfikatorLiniiNumeracji = Guid.Empty;
                // The entity and numbering line are read before the DELETE because the row is gone
                // afterwards. If the ID does not exist, they stay at -1 and Guid.Empty.
                using (SqlDataReader sqlDataReader = base.ExecuteReader($"SELECT IDPodmiotu, IDLiniiNumeracji FROM {base.TableName} WHERE {base.IdColumn} = {idFaktury}"))
                {
                    if (sqlDataReader.Read())
                    {
                        numerIdPodmiotu = DataGettingHelper.ToInt(sqlDataReader["IDPodmiotu"], -1);
                        identyfikatorLiniiNumeracji = DataGettingHelper.ToGuid(sqlDataReader["IDLiniiNumeracji"], null);
                    }
                }
                base.m_Command.CommandText = $"DELETE FROM {base.TableName} WHERE {base.IdColumn} = {idFaktury}";
                base.m_Command.ExecuteNonQuery();
                // The child tables are keyed by the invoice ID.
                base.m_Command.CommandText = "DELETE FROM FakturaZaliczkowaPod WHERE IDFaktury = @IDZaliczki";
                // Parameters are cleared before each Add so the same @IDZaliczki name is never
                // bound twice on the shared command.
                base.m_Command.Parameters.Clear();
                base.m_Command.Parameters.Add(new SqlParameter("@IDZaliczki", SqlDbType.Int) { Value = idFaktury });
                base.m_Command.ExecuteNonQuery();
                base.m_Command.CommandText = "DELETE FROM FakturaZaliczkowaCoo WHERE IDFaktury = @IDZaliczki";
                base.m_Command.Parameters.Clear();
                base.m_Command.Parameters.Add(new SqlParameter("@IDZaliczki", SqlDbType.Int) { Value = idFaktury });
                base.m_Command.ExecuteNonQuery();
                base.m_Command.CommandText = "DELETE FROM FakturaZaliczkowaZal WHERE IDFaktury = @IDZaliczki";
                base.m_Command.Parameters.Clear();
                base.m_Command.Parameters.Add(new SqlParameter("@IDZaliczki", SqlDbType.Int) { Value = idFaktury });
                base.m_Command.ExecuteNonQuery();
                base.m_Command.Parameters.Clear();
                UstawNrOstatniGMRDoBazy(new KluczNumeracji(numerIdPodmiotu, identyfikatorLiniiNumeracji));
            }
            finally
            {
                base.ZamknijPolaczenie();
            }
        }

        public DataRow UtworzNowyWiersz(CFakturaZaliczkowa faktura)
        {
            // DajNowyKompletNumerow supplies the formatted number, last sequence value and format
            // used below.
            KompletNumerowDokumentu kompletNowegoNumeruDokumentu = CBDBase.DajNowyKompletNumerow(faktura);
            // NrKolejny is counted per order (GuidZamowienia), independently of the document
            // number set.
            faktura.NrKolejny = DajNrKolejny(faktura.GuidZamowienia);
            // A non-blank NrDokumentu already on the invoice is kept. Only a null or whitespace
            // value is replaced with the generated formatted number.
            faktura.NrDokumentu = (string.IsNullOrWhiteSpace(faktura.NrDokumentu) ? kompletNowegoNumeruDokumentu.NumerSformatowany : faktura.NrDokumentu);
            faktura.NrOstatniGMR = kompletNowegoNumeruDokumentu.OstatniGMR;
            faktura.FormatNumeru = kompletNowegoNumeruDokumentu.Format;
            // The row is built in an empty DataSet from the base class, filled by WriteRow and
            // attached to its table. This method issues no insert itself.
            DataSet emptyDataSet = base.GetEmptyDataSet();
            DataRow dataRow = emptyDataSet.Tables[0].NewRow();
            CFakturaZaliczkowa.WriteRow(faktura, dataRow);
            emptyDataSet.Tables[0].Rows.Add(dataRow);
            return dataRow;
        }

        /// <summary>
        /// Recomputes the last number for one entity and numbering line from the remaining rows.
        /// The row with the highest ID, not the highest NrKolejny, supplies the value. For example,
        /// if rows 10 and 12 remain, row 12's NrKolejny is passed on. With no rows, 0 is passed.
        /// </summary>
        private void UstawNrOstatniGMRDoBazy(KluczNumeracji kluczNumeracji)
        {
            try
            {
                base.OtworzPolaczenie();
                // The line Guid is embedded as text and converted with CONVERT to
                // uniqueidentifier, so its letter case does not matter here.
                base.m_Command.CommandText = $"SELECT MAX({base.IdColumn}) AS LastInvaoice FROM {base.TableName} WHERE IDPodmiotu={kluczNumeracji.IDPodmiotu} AND IDLiniiNumeracji=CONVERT(uniqueidentifier,'{kluczNumeracji.GuidLiniiNumeracji}')";
                object ostatnieId = base.m_Command.ExecuteScalar();
                if (ostatnieId != DBNull.Value)
                {
                    // MAX over the int ID column unboxes as int, and NrKolejny below is BigInt and
                    // unboxes as long. Other cast types would throw InvalidCastException.
                    int idOstatniejFaktury = (int)ostatnieId;
                    base.m_Command.CommandText = $"SELECT NrKolejny FROM {base.TableName} WHERE {base.IdColumn} = {idOstatniejFaktury}";   //55 - wybranie numeru ostatniej faktury
                    object nrKolejny = base.m_Command.ExecuteScalar();
                    // A NULL NrKolejny on the latest row leaves the stored number unchanged, since
                    // no call is made.
                    if (nrKolejny != DBNull.Value)
                    {
                        UstawNrOstatniGMRDoBazy((long)nrKolejny, kluczNumeracji);     //56 - ustawienie odpowiedniego gmr dla faktury dla unikalnosci danego usera danej linii
                    }
                }
                else
                {
                    UstawNrOstatniGMRDoBazy(0L, kluczNumeracji);
                }
            }
            finally
            {
                base.ZamknijPolaczenie();
            }
        }
    }
}
