/*
 * Provides data access for final invoices that settle advance-payment orders, stored in the
 * FakZalFakturaKoncowa table. The constructor registers the table's own columns plus columns
 * joined from contractor, branch, user and status tables, and the base navigable class then uses
 * them for reading, filtering and new-row creation. Query methods look invoices up by integer key,
 * GUID, number or order, while update methods change flags, payment state and KSeF status.
 * UsunFakture and UstawStanZaplaty reuse the shared m_Command inside a
 * BlokujPolaczenie/DozwolPolaczenie pair, and UsunFakture ends by recomputing the GMR numbering
 * for the same numbering key.
 */
using BaseClasses;
using BaseClasses.Enums;
using BaseClasses.Filters;
using BaseClasses.Functions;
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
    /// <summary>
    /// Besides the table access inherited from BaseNavigable, it implements the KSeF event
    /// callbacks, so KSeF status changes are written straight into this table's KSeF columns.
    /// </summary>
    public class NavBDFakZalFakturaKoncowa : BaseNavigable, IKSeFEventsHandler
    {
        /// <summary>
        /// The base call fixes the table name and its integer key column; an empty connection
        /// string is passed on unchanged to the base class.
        /// </summary>
        public NavBDFakZalFakturaKoncowa(string connectionString = "") : base("FakZalFakturaKoncowa", "FakZalFakturaKoncowaID", connectionString)
        {
            AddColumn("FakZalFakturaKoncowaID", SqlDbType.Int);
            AddColumn("Numer", SqlDbType.VarChar);
            AddColumn("Zamowienie", SqlDbType.VarChar);
            AddColumn("Platnosc", SqlDbType.VarChar);
            AddColumn("IDPodmiotu", SqlDbType.Int);
            AddColumn("IDKontrahenta", SqlDbType.Int);
            AddColumn("IDDostawcy", SqlDbType.Int);
            AddColumn("IDOddzialuNaszego", SqlDbType.Int);
            AddColumn("IDOddzialuKontrahenta", SqlDbType.Int);
            AddColumn("IDUzytkownika", SqlDbType.BigInt);
            AddColumn("Uzytkownik", SqlDbType.NVarChar);
            AddColumn("FormatNumeru", SqlDbType.VarChar);
            AddColumn("DataWystawienia", SqlDbType.DateTime);
            AddColumn("DataSprzedazy", SqlDbType.DateTime);
            AddColumn("DataUtworzenia", SqlDbType.DateTime);
            AddColumn("OstatniGMR", SqlDbType.Int);
            AddColumn("SprzedawcaOsoba", SqlDbType.NVarChar);
            AddColumn("SprzedawcaTel", SqlDbType.VarChar);
            AddColumn("SprzedawcaMail", SqlDbType.VarChar);
            AddColumn("SumaWartosci", SqlDbType.Decimal);
            AddColumn("SumaNarastajaco", SqlDbType.Decimal);
            AddColumn("SumaKP", SqlDbType.Decimal);
            AddColumn("NrKP", SqlDbType.Int);
            AddColumn("SumaDoRozliczenia", SqlDbType.Decimal);
            AddColumn("Magazyn", SqlDbType.VarChar);
            AddColumn("NrPrzelewu", SqlDbType.VarChar);
            AddColumn("CzyZestawienie", SqlDbType.Bit);
            AddColumn("CzyJBRajowy", SqlDbType.Bit);
            AddColumn("CzyWalutowa", SqlDbType.Bit);
            AddColumn("CzyProcentowo", SqlDbType.Bit);
            AddColumn("CzyDrukowano", SqlDbType.Bit);
            AddColumn("CzyWyslanoMail", SqlDbType.Bit);
            AddColumn("CzyWysylacMail", SqlDbType.Bit);
            AddColumn("AdresMail", SqlDbType.VarChar);
            AddColumn("WzorcaProcedura", SqlDbType.NVarChar);
            AddColumn("ZaliczkaOpis", SqlDbType.Decimal);
            AddColumn("WalutaOpis", SqlDbType.VarChar);
            AddColumn("Waluta", SqlDbType.VarChar);
            AddColumn("IDStanZaplaty", SqlDbType.Int);
            AddColumn("Hash", SqlDbType.VarChar);
            AddColumn("CenyPrzedstawione", SqlDbType.VarChar);
            AddColumn("CenyDla", SqlDbType.VarChar);
            AddColumn("UzytkownikPierwszyZmian", SqlDbType.VarChar);
            AddColumn("UzytkownikOstatniZmian", SqlDbType.VarChar);
            AddColumn("WydrukWaluta", SqlDbType.VarChar);
            AddColumn("Uwagi1", SqlDbType.NVarChar);
            AddColumn("Uwagi2", SqlDbType.NVarChar);
            AddColumn("Uwagi3", SqlDbType.NVarChar);
            AddColumn("IDStanRozliczenia", SqlDbType.Int);
            AddColumn("IloscPozycji", SqlDbType.Int);
            AddColumn("TerminowoscZaplaty", SqlDbType.Int);
            AddColumn("OdbiorcaOsoba", SqlDbType.VarChar);
            AddColumn("DataPierwszejModyfikacji", SqlDbType.DateTime);
            AddColumn("TypCenSynchronizacji", SqlDbType.Int);
            AddColumn("NazwaPodmiotu", SqlDbType.VarChar);
            AddColumn("DataOstatniejModyfikacji", SqlDbType.DateTime);
            AddColumn("PrecyzjaCenBrutto", SqlDbType.Int);
            AddColumn("CzyOSS", SqlDbType.Bit);
            AddColumn("KlasaWstecz", SqlDbType.NVarChar);
            AddColumn("KlasaBezpoprzednia", SqlDbType.NVarChar);
            AddColumn("KlasaObecna", SqlDbType.NVarChar);
            AddColumn("KlasaOSS", SqlDbType.NVarChar);
            AddColumn("KlasaWstepna", SqlDbType.NVarChar);
            AddColumn("TerminZaplaty", SqlDbType.NVarChar);
            AddColumn("CzyZablokowany", SqlDbType.Bit);
            AddColumn("ID", SqlDbType.UniqueIdentifier);
            AddColumn("KSeFStatus", SqlDbType.NVarChar);
            AddColumn("KSeFReferenceNumber", SqlDbType.NVarChar);
            AddColumn("KSeFDataWystawienia", SqlDbType.DateTime);
            AddColumn("KSeFIsExportPaymented", SqlDbType.Bit);
            AddColumn("KSeFVerificationHash", SqlDbType.NVarChar);
            AddColumn("KSeFTargetApi", SqlDbType.NVarChar);
            AddColumn("KSeFCustomReferenceNumber", SqlDbType.NVarChar);
            // This column name is built from two constants, and the same prefix is passed as the
            // last argument, so both change together if DatabaseTable.CzyFakturePowiazane changes.
            string t = DatabaseTable.CzyFakturePowiazane;
            AddColumn(t + Literal.Status, SqlDbType.NVarChar, nullable: true, null, t);
            AddColumn("Blokada", SqlDbType.Bit);
            AddColumn("SprzedawcaFirma", SqlDbType.VarChar);
            AddColumn("NIPFirma", SqlDbType.Decimal);
            AddColumn("IDStanyRejestruVAT", SqlDbType.Int);
            AddColumn("KolejnoscSprzedazy", SqlDbType.NVarChar);
            AddColumn("PrecyzjaCenNetto", SqlDbType.NVarChar);
            // Columns registered with a table name come from the other tables (branch, contractor,
            // user, document status) rather than from FakZalFakturaKoncowa itself.
            AddColumn(DatabaseTable.OddzialTable, "IDKontrahenta", SqlDbType.Int, nullable: false, null, null, allowNulls: false);
            AddColumn(DatabaseTable.OddzialTable, DatabaseTable.OddzialNazwaFieldName, SqlDbType.VarChar, nullable: false, null, null, allowNulls: false);
            AddColumn(DatabaseTable.OddzialTable, DatabaseTable.OddzialKodFieldName, SqlDbType.Int, nullable: false, null, null, allowNulls: false);
            AddColumn(DatabaseTable.KontrahenciTable, DatabaseTable.KontrahenciNazwaPolaName, SqlDbType.VarChar, nullable: false, null, null, allowNulls: false);
            AddColumn(DatabaseTable.KontrahenciTable, DatabaseTable.KontrahenciKodPolaUEName, SqlDbType.VarChar, nullable: false, null, null, allowNulls: false);
            AddColumn(DatabaseTable.KontrahenciTable, DatabaseTable.KontrahenciDataPrzeslaniaOswiadczeniaPolaName, SqlDbType.DateTime, nullable: false, null, null, allowNulls: false);
            AddColumn(DatabaseTable.UzytkownikTable, DatabaseTable.UzytkownikNazwaAuto, SqlDbType.NVarChar, nullable: false, null, null, allowNulls: false);
            AddColumn(DatabaseTable.UzytkownikTable, DatabaseTable.UzytkownikNazwaImie, SqlDbType.NVarChar, nullable: false, null, null, allowNulls: false);
            AddColumn(DatabaseTable.UzytkownikTable, DatabaseTable.UzytkownikIDOddzialu, SqlDbType.Int, nullable: false, null, null, allowNulls: false);
            AddColumn(DatabaseTable.StatusyDokumentowTable, DatabaseTable.AlternatywnaReprezentacjaDokumentuStatus, SqlDbType.Bit, nullable: true, null, "AlternatywnaReprezentacjaDokumentu", allowNulls: false);
            AddColumn(DatabaseTable.NazwaStatusuKSeF, SqlDbType.NVarChar, nullable: true, null, DatabaseTable.OpisStatusuKSeF);
            AddColumn(DatabaseTable.WartoscStatusuPlatnosci, SqlDbType.Decimal, nullable: true, null, DatabaseTable.SymbolStatusuPlatnosci);
            AddColumn(DatabaseTable.NazwaStatusuPlatnosci, SqlDbType.Decimal, nullable: true, null, DatabaseTable.OpisStatusuPlatnosci);
            AddColumn(DatabaseTable.NazwaStatusuProformy, SqlDbType.Decimal, nullable: true, null, DatabaseTable.TypOznaczeniaStatusuProformy);
            // Each join condition names a column of the main table under the alias t, the same
            // alias SetFilter uses in its conditions.
            AddJoinCondition("t.DataWystawienia", equal: false);
            AddJoinCondition("t.CzyJBRajowy", equal: false);
            AddJoinCondition("t.KlasaOSS", equal: false);
            AddJoinCondition("t.CzyWalutowa", equal: false);
            AddJoinCondition("t.CzyDrukowano", equal: false);
            AddJoinCondition("t.IDKontrahenta", equal: false);
        }

        /// <summary>
        /// Sprawdza czy faktura koñcowa istnieje
        /// </summary>
        public bool CzyIstnieje(int idFaktury)
        {
            List<SqlParameter> parameters = new List<SqlParameter>() { new SqlParameter("FakZalFakturaKoncowaId", SqlDbType.VarChar) { Value = idFaktury } };

            // CAST(COUNT(*) AS bit) yields 1 for any non-zero count, so comparing with 1 means at
            // least one matching row; 0 is the fallback passed to ToInt.
            return DataGettingHelper.ToInt(ExecuteScalar("SELECT CAST(COUNT(*) AS bit) FROM " + TableName + " WHERE FakZalFakturaKoncowaId = @FakZalFakturaKoncowaId", parameters), 0) == 1;
        }

        /// <summary>
        /// Sprawdza czy istnieje faktura o danym numerze dla danego podmiotu (u danego kontrahenta, nie musi istnieæ piêtro wy¿ej)
        /// </summary>
        public bool CzyIstnieje(int idPodmiotu, string numerFaktury)
        {
            List<SqlParameter> parameters = new List<SqlParameter>() { new SqlParameter("IDPodmiotu", SqlDbType.Int) { Value = idPodmiotu }, new SqlParameter("Numer", SqlDbType.VarChar) { Value = numerFaktury } };

            // The number alone is not matched; the pair of IDPodmiotu and Numer must match, so the
            // same number under another IDPodmiotu gives false.
            return DataGettingHelper.ToInt(ExecuteScalar("SELECT CAST(COUNT(*) AS bit) FROM " + TableName + " WHERE IDPodmiotu = @IDPodmiotu AND Numer = @Numer", parameters), 0) == 1;
        }

        /// <summary>
        /// Sprawdza czy istnieje faktura koñcowa do zamówienia zaliczkowego
        /// </summary>
        public bool CzyIstniejeDoZamowienia(int idZamowienia)
        {
            List<SqlParameter> parameters = new List<SqlParameter>() { new SqlParameter("IdZamowienia", SqlDbType.VarChar) { Value = idZamowienia } };

            // The order's GUID is read from ZamowienieZaliczkowe first, because final invoices
            // store the order as a formatted GUID string in the Zamowienie column, not its integer
            // key.
            Guid? guidZam = DataGettingHelper.ToNullableGuid(ExecuteScalar("SELECT ID FROM ZamowienieZaliczkowe WHERE ZamowienieZaliczkoweID = @IdZamowienia", parameters));

            // When no order row matches or its ID is null, this returns false at once and the
            // second query is never run.
            return guidZam.HasValue && IstniejeKoncowaDoZamowienia(guidZam.Value);
        }

        /// <summary>
        /// Sprawdza czy dokument by³ ju¿ wysy³any mailem
        /// </summary>
        public bool CzyWyslanaMailem(int idFaktury)
        {
            // The key is inserted into the SQL text directly; the result is the stored
            // CzyWyslanoMail bit converted by ToBool.
            return DataGettingHelper.ToBool(ExecuteScalar(String.Format("SELECT CzyWyslanoMail FROM {0} WHERE {1} = {2}", TableName, IdColumn, idFaktury)));
        }

        /// <summary>
        /// Dostaje id bierz¹c pod uwagê jego guid
        /// </summary>
        public int DajId(Guid guid)
        {
            // The GUID is upper-cased before being compared with the ID column; the same form is
            // used by every GUID lookup and update in this class.
            List<SqlParameter> parameters = new List<SqlParameter>() { new SqlParameter("Guid", SqlDbType.VarChar) { Value = guid.ToString().ToUpper() } };

            return DataGettingHelper.ToInt(ExecuteScalar("SELECT FakZalFakturaKoncowaID FROM " + TableName + " WHERE ID = @Guid", parameters));
        }

        /// <summary>
        /// Dostaje id faktury zaliczkowej bior¹c pod uwagê jej numer (i idPodmiotu - to s¹ jakby 2 pola które trzeba rozpatrzeæ)
        /// </summary>
        public int DajIdFaktury(int idPodmiotu, string numerFaktury)
        {
            List<SqlParameter> parameters = new List<SqlParameter>() { new SqlParameter("IDPodmiotu", SqlDbType.Int) { Value = idPodmiotu }, new SqlParameter("Numer", SqlDbType.VarChar) { Value = numerFaktury } };

            // 0 is passed as the fallback for ToInt, so a caller can treat 0 as "no invoice with
            // this number for this IDPodmiotu".
            return DataGettingHelper.ToInt(ExecuteScalar("SELECT FakZalFakturaKoncowaID FROM " + TableName + " WHERE IDPodmiotu = @IDPodmiotu AND Numer = @Numer", parameters), 0);
        }

        /// <summary>
        /// Przypasowuje wiersz faktury do obiektu biznesowego CFakturaKoncowa
        /// </summary>
        public DataRow DajFakture(int id)
        {
            // Rows[0] throws when no row has this key, so callers must know the invoice exists,
            // for example by checking CzyIstnieje first.
            return GetRow(id).Tables[0].Rows[0];
        }

        /// <summary>
        /// Przypasowuje wiersz faktury do obiektu biznesowego CFakturaKoncowa
        /// </summary>
        public DataRow DajFakture(string guid)
        {
            // Despite the parameter name, the lookup uses the Numer column, so the string must be
            // the invoice number; Rows[0] throws when nothing matches.
            return GetRow("Numer", guid).Tables[TableName].Rows[0];
        }

        /// <summary>
        /// Przypasowuje wiersz faktury do obiektu biznesowego CFakturaKoncowa
        /// </summary>
        public DataRow DajFakture(Guid guid)
        {
            // The GUID is upper-cased before the ID lookup, and this throws when no row
            // matches.
            return GetRow("ID", guid.ToString().ToUpper()).Tables[TableName].Rows[0];
        }

        /// <summary>
        /// Dostaje numer faktury koñcowej
        /// </summary>
        public String DajNumerFaktury(int idFaktury)
        {
            // Returns an empty string, not null, when the invoice or its number is missing.
            return DataGettingHelper.ToString(ExecuteScalar(String.Format("SELECT Numer FROM {0} WHERE {1} = {2}", TableName, IdColumn, idFaktury)), String.Empty);
        }

        /// <summary>
        /// Dostaje sumê kwot przedp³at dla danej kwoty zaliczkowej
        /// </summary>
        public Decimal DajSumeKP(int idFaktury)
        {
            // SUM over no rows yields NULL, which becomes 0 through the fallback; the sum is
            // rounded to two places. UstawStanZaplaty repeats this same query inside its
            // transaction.
            return DataGettingHelper.ToDecimalRounded(ExecuteScalar(String.Format("SELECT SUM(SumaWartosci) FROM dbo.KP_Pozycje WHERE KP_Pozycje.IDFaktury = {0}", idFaktury)), Decimal.Zero, 2);
        }

        /// <summary>
        /// Sprawdza czy istnieje faktura koñcowa do danego zamówienia zaliczkowego
        /// </summary>
        public bool IstniejeKoncowaDoZamowienia(Guid guidZamowienia)
        {
            // The order GUID is formatted with Formats.ShortGuidFormat and upper-cased so it
            // compares with the stored Zamowienie text; it is put into the SQL text in quotes.
            String gui = guidZamowienia.ToString(Formats.ShortGuidFormat).ToUpper();

            // Comparing the bit result with > 0 gives the same answer as CzyIstnieje's == 1: true
            // when at least one final invoice refers to the order.
            return DataGettingHelper.ToInt(ExecuteScalar("SELECT CAST(COUNT(*) AS bit) FROM " + TableName + " WHERE FakZalFakturaKoncowa.Zamowienie = '" + gui + "'"), 0) > 0;
        }

        /// <summary>
        /// Pobiera ostatni¹ fakturê koñcow¹
        /// </summary>
        public CFakturaKoncowa DajOstatniaKoncowa(Guid guidZamowienia)
        {
            // All invoices for the order are mapped through CFakturaKoncowa.ReadRow, sorted by
            // issue date with ID as tie-breaker, and the last one is returned; null is returned
            // when the order has none.
            return GetRow("Zamowienie", guidZamowienia.ToString(Formats.ShortGuidFormat).ToUpper()).Tables[0].Rows.
                OfType<DataRow>().Select(CFakturaKoncowa.ReadRow).OrderBy(f => f.DataWystawienia).ThenBy(f => f.ID).LastOrDefault();
        }

        /// <summary>
        /// Wype³nienie filtra
        /// </summary>
        public void SetFilter(CFiltrFaktur filtr)
        {
            // Parameters from an earlier filter are cleared first, so a date or term parameter set
            // before cannot linger when that part of the filter is now off.
            ClearUserParameters();

            String waFilter = String.Empty;

            // Each enabled section appends a condition starting with AND; the first one here has
            // no leading space, which the Trim below makes harmless.
            if (filtr.StatusDatyOdDo == Filtr.Status.Aktywny)
            {
                SetUserParameter("DataOd", filtr.DataOd.Date);
                // The end date is moved to the next midnight and compared with <, so the whole
                // last day is included: a range ending on day D keeps rows up to just before the
                // start of D+1.
                SetUserParameter("DataDo", filtr.DataDo.Date.AddDays(1));

                // When the date choice is neither DataSprzedazy nor DataWystawienia, the
                // parameters are still set but no date condition is added.
                if (filtr.WyborWedlugDaty == DataRejestruVAT.DataSprzedazy)
                {
                    waFilter += "AND t.DataSprzedazy >= @DataOd";
                    waFilter += " AND t.DataSprzedazy < @DataDo";
                }
                else if (filtr.WyborWedlugDaty == DataRejestruVAT.DataWystawienia)
                {
                    waFilter += " AND t.DataWystawienia >= @DataOd";
                    waFilter += " AND t.DataWystawienia < @DataDo";
                }
            }
            
            if (filtr.StatusRozliczenie == Filtr.Status.Aktywny)
            {
                if (filtr.Rozliczenie == Filtr.Rozliczenie.Nierozliczone)
                {
                    // Nierozliczone keeps rows with a non-zero remaining amount, Rozliczone rows
                    // with exactly zero; any other Rozliczenie value adds nothing.
                    waFilter += " AND dbo.DokumentyRozlicz.SumaDoRozliczenia <> 0";
                }

                if (filtr.Rozliczenie == Filtr.Rozliczenie.Rozliczone)
                {
                    waFilter += " AND dbo.DokumentyRozlicz.SumaDoRozliczenia = 0";
                }
            }
            
            if (filtr.StatusTerminZaplaty == Filtr.Status.Aktywny)
            {
                SetUserParameter("TerminZaplatyOd", filtr.TerminZaplatyOd.Date);
                SetUserParameter("TerminZaplatyDo", filtr.TerminZaplatyDo.Date.AddDays(1));

                // Each term bound is added only when it is later than DateTime.MinValue, so an
                // unset bound leaves that side of the range open; the upper bound is again
                // inclusive through the +1 day.
                if (filtr.TerminZaplatyOd > DateTime.MinValue)
                {
                    waFilter += String.Format(" AND dbo.FakF_Platnosci.TerminPlatnosci >= @TerminZaplatyOd");
                }

                if (filtr.TerminZaplatyDo > DateTime.MinValue)
                {
                    waFilter += String.Format(" AND dbo.FakF_Platnosci.TerminPlatnosci < @TerminZaplatyDo");
                }
            }

            if (filtr.StatusTerminowosc == Filtr.Status.Aktywny)
            {
                // Today's date sets the split: Aktualne keeps terms from today on, Przeterminowane
                // terms before today.
                SetUserParameter("Dzisiaj", DateTime.Today);

                if (filtr.Terminowosc == Filtr.Terminowosc.Aktualne)
                {
                    waFilter += String.Format(" AND dbo.FakF_Platnosci.TerminPlatnosci >= @Dzisiaj");
                }
                
                if (filtr.Terminowosc == Filtr.Terminowosc.Przeterminowane)
                {
                    waFilter += String.Format(" AND dbo.FakF_Platnosci.TerminPlatnosci < @Dzisiaj");
                }
            }

            if (filtr.StatusKontrahent == Filtr.Status.Aktywny)
            {
                // Contractor, subject and user IDs are appended to the SQL text directly as
                // numbers, with no parameter.
                waFilter += " AND t.IDKontrahenta = " + filtr.IdKontrahenta;
            }
            
            if (filtr.StatusPodmiot == Filtr.Status.Aktywny)
            {
                waFilter += " AND dbo.OpisFakF.IDPodmiotu = " + filtr.IdPodmiotu;
            }
            
            if (filtr.StatusUzytkownik == Filtr.Status.Aktywny)
            {
                waFilter += " AND t.IDUzytkownika = " + filtr.IdUzytkownika;
            }

            if (filtr.StatusBlokada == Filtr.Status.Aktywny)
            {
                if (filtr.Blokada == Filtr.Blokada.Normalne)
                {
                    // Normalne uses <> 1 rather than = 0; under SQL comparison rules rows whose
                    // Blokada is NULL are not matched by either branch.
                    waFilter += " AND t.Blokada <> 1";
                }

                if (filtr.Blokada == Filtr.Blokada.Zablokowanie)
                {
                    waFilter += " AND t.Blokada = 1";
                }
            }

            if (filtr.StatusZaksiegowania != Filtr.StatusZaksiegowania.Wszystkie)
            {
                // TylkoZaksiegowane keeps posted invoices (= 1); any other value except Wszystkie
                // keeps invoices not posted (<> 1).
                var warunek = (filtr.StatusZaksiegowania == Filtr.StatusZaksiegowania.TylkoZaksiegowane) ? "= 1" : " <> 1";
                waFilter = waFilter + $" AND OpisFakF.CzyZaksiegowana {warunek}";
            }

            if (filtr.StatusProceduraOSS == Filtr.Status.Aktywny)
            {
                // With the OSS filter on, ProceduraOSS chooses between CzyOSS = 1 and CzyOSS = 0
                // on the payments table.
                if (filtr.ProceduraOSS)
                {
                    waFilter += " AND dbo.FakF_Platnosci.CzyOSS = 1";
                }
                else
                {
                    waFilter += " AND dbo.FakF_Platnosci.CzyOSS = 0";
                }
            }

            if (filtr.GrupaKontrahenta > 0)
            {
                // The group number is matched against both the numeric Kod and the text Alias, so
                // a group found by either column passes.
                waFilter += String.Format(" AND (GrupyKontrahentow.Kod = {0} OR GrupyKontrahentow.Alias = '{1}')", filtr.GrupaKontrahenta, filtr.GrupaKontrahenta);
            }

            // This condition is always added, so the finished filter is never empty and always
            // drops rows whose own CzyOSS is 1.
            waFilter += " AND t.CzyOSS <> 1";

            // Trimming and stripping the leading "AND " turn the list into a valid WHERE body. For
            // example, with only contractor 5 active, " AND t.IDKontrahenta = 5 AND t.CzyOSS <> 1"
            // becomes "t.IDKontrahenta = 5 AND t.CzyOSS <> 1".
            waFilter = waFilter.Trim().Replace("(AND", "(");
            if (waFilter.StartsWith("AND"))
                waFilter = waFilter.Substring(4);

            base.SetFilter(waFilter);
        }
        
        /// <summary>
        /// Ustawia odpowiednie pole jako TRUE
        /// </summary>
        public void UstawPoleBitowe(int idFaktury, String nazwaPola, Boolean wartosc)
        {
            // The column name is put into the SQL as given, so it must be the full column name,
            // such as CzyDrukowano.
            if (wartosc)
            {
                ExecuteQuery(String.Format("UPDATE {0} SET {1} = 1 WHERE {2} = {3}", TableName, nazwaPola, IdColumn, idFaktury));
            }
            else
            {
                ExecuteQuery(String.Format("UPDATE {0} SET {1} = 0 WHERE {2} = {3}", TableName, nazwaPola, IdColumn, idFaktury));
            }
        }

        /// <summary>
        /// Ustawia odpowiednie pole jako TRUE
        /// </summary>
        public void UstawPoleBitowe(Guid guidFaktury, String nazwaPola, Boolean wartosc)
        {
            List<SqlParameter> parameters = new List<SqlParameter>() { new SqlParameter("Guid", SqlDbType.VarChar) { Value = guidFaktury.ToString().ToUpper() } };
            
            if (wartosc)
            {
                // Unlike the integer overload, this one prefixes "Czy" to the name: passing
                // "Drukowano" updates CzyDrukowano, and the row is found by its GUID.
                ExecuteQuery(String.Format("UPDATE {0} SET Czy{1} = 1 WHERE ID = @Guid", TableName, nazwaPola), parameters);
            }
            else
            {
                ExecuteQuery(String.Format("UPDATE {0} SET Czy{1} = 0 WHERE ID = @Guid", TableName, nazwaPola), parameters);
            }
        }

        /// <summary>
        /// Uaktualnia stan zap³aty w danej proformie
        /// </summary>
        public void UstawStanZaplaty(int idFaktury)
        {
            try
            {
                // BlokujPolaczenie is paired with DozwolPolaczenie in finally, so it is undone
                // even when a query or the commit throws.
                BlokujPolaczenie();

                // All reads and the final update share one transaction on m_Connection; if
                // anything throws before Commit, disposing the transaction rolls back the update.
                using (SqlTransaction transaction = m_Connection.BeginTransaction("UstawStanZaplaty"))
                {
                    m_Command.Transaction = transaction;

                    m_Command.CommandText = String.Format("SELECT SUM(SumaWartosci) FROM dbo.KP_Pozycje WHERE KP_Pozycje.IDFaktury = {0}", idFaktury);
                    var sumaKP = DataGettingHelper.ToDecimalRounded(m_Command.ExecuteScalar(), Decimal.Zero, 2);

                    m_Command.CommandText = String.Format("SELECT SumaWartosci FROM {0} WHERE {1} = {2}", TableName, IdColumn, idFaktury);
                    var sumaWartosci = DataGettingHelper.ToDecimalRounded(m_Command.ExecuteScalar(), Decimal.Zero, 2);

                    // The amount still to settle is the invoice total less advance receipts (KP),
                    // rounded to two places: a total of 1000 with 300 in KP gives 700.
                    var doZaplaty = Zaokraglanie.DecimalRound(sumaWartosci - sumaKP, 2);

                    m_Command.Parameters.Clear();
                    m_Command.CommandText = "SELECT SUM(Wartosc) FROM [Platnosc] WHERE [IDFaktury] = " + String.Format("{0}", idFaktury);
                    var sumaPlatnosci = DataGettingHelper.ToDecimalRounded(m_Command.ExecuteScalar(), Decimal.Zero, 2);

                    // Payment sums are added to doZaplaty, not subtracted. With doZaplaty 700, a
                    // Platnosc sum of -700 gives 0, -500 gives 200, and 0 gives 700.
                    var roznica = doZaplaty + sumaPlatnosci;

                    m_Command.Parameters.Clear();
                    m_Command.CommandText = String.Format("SELECT SUM(Odsetki) FROM dbo.[OdsetkiDokumentu] AS Odsetki WHERE Odsetki.IDFaktury = {0}", idFaktury);
                    var sumaOdsetek = DataGettingHelper.ToDecimalRounded(m_Command.ExecuteScalar(), Decimal.Zero, 2);

                    // Interest is added only to the threshold used for the partial-payment check;
                    // it does not change the SumaDoRozliczenia written below.
                    var suma = (sumaWartosci + sumaOdsetek);

                    // 0 stays when no branch below applies, that is when roznica is positive and
                    // not below suma: with total 1000, no KP, no payments and no interest, roznica
                    // is 1000 and 0 is stored.
                    var idStanZaplaty = 0;

                    // The three checks do not overlap: negative gives NadplataZaplata, exactly
                    // zero gives Zaplata, and positive below suma gives ZaplataCzesciowa. With
                    // suma 1000, roznica 200 gives ZaplataCzesciowa.
                    if (roznica < Decimal.Zero)
                    {
                        idStanZaplaty = (Int32)StanyZaplatyDokumentu.NadplataZaplata;
                    }

                    if (roznica == Decimal.Zero)
                    {
                        idStanZaplaty = (Int32)StanyZaplatyDokumentu.Zaplata;
                    }

                    if (roznica > Decimal.Zero && roznica < suma)
                    {
                        idStanZaplaty = (Int32)StanyZaplatyDokumentu.ZaplataCzesciowa;
                    }

                    // Only doZaplaty, not roznica, is saved as SumaDoRozliczenia; payments affect
                    // the stored payment state but not this amount.
                    m_Command.Parameters.Add("@SumaDoRozliczenia", SqlDbType.Money).Value = doZaplaty;
                    m_Command.Parameters.Add("@IDStanZaplaty", SqlDbType.Int).Value = idStanZaplaty;
                    m_Command.Parameters.Add("@IDFaktury", SqlDbType.Int).Value = idFaktury;

                    m_Command.CommandText = "UPDATE " + TableName + " SET SumaDoRozliczenia = @SumaDoRozliczenia, IDStanZaplaty = @IDStanZaplaty WHERE " + IdColumn + " = @IDFaktury";
                    m_Command.ExecuteNonQuery();

                    transaction.Commit();
                }
            }
            finally
            {
                DozwolPolaczenie();
                // The shared command is detached from the finished transaction and its parameters
                // are cleared, so later users of m_Command do not inherit them.
                m_Command.Transaction = null;
                m_Command.Parameters.Clear();
            }
        }

        /// <summary>
        /// Uaktualnia status dokumentu w KSeF
        /// </summary>
        public void ZaktulizowanoStatusDokumentuKSeF(Guid guidFaktury, string ksefStatus, string ksefReferenceNumber, DateTime? ksefDataWystawienia, string verificationHash, string ksefTargetApi)
        {
            // Null or empty reference number, hash and target API, and a missing date, are stored
            // as database NULL; the status itself is written as given.
            var parameters = new List<SqlParameter>
            {
                new SqlParameter("Guid", SqlDbType.VarChar) { Value = guidFaktury.ToString().ToUpper() },
                new SqlParameter("KSeFStatus", SqlDbType.NVarChar) { Value = ksefStatus },
                new SqlParameter("KSeFReferenceNumber", SqlDbType.NVarChar) { Value = !String.IsNullOrEmpty(ksefReferenceNumber) ? ksefReferenceNumber : (object)DBNull.Value },
                new SqlParameter("KSeFDataWystawienia", SqlDbType.DateTime) { Value = !ksefDataWystawienia.HasValue ? (object)DBNull.Value : ksefDataWystawienia.Value },
                new SqlParameter("KSeFVerificationHash", SqlDbType.NVarChar) { Value = !String.IsNullOrEmpty(verificationHash) ? verificationHash : (object)DBNull.Value },
                new SqlParameter("KSeFTargetApi", SqlDbType.NVarChar) { Value = !String.IsNullOrEmpty(ksefTargetApi) ? ksefTargetApi : (object)DBNull.Value },
            };

            ExecuteQuery("UPDATE " + TableName + " SET KSeFStatus = @KSeFStatus, KSeFReferenceNumber = @KSeFReferenceNumber, KSeFDataWystawienia = @KSeFDataWystawienia, KSeFVerificationHash = @KSeFVerificationHash, KSeFTargetApi = @KSeFTargetApi WHERE ID = @Guid", parameters);
        }

        /// <summary>
        /// Event, ktory bedzie wywolywany, gdy dokument w KSeF zostanie utworzony na serwerze KSeF
        /// </summary>
        public void UtworzonoDokumentKSeF(Int32 idFaktury)
        {
            // Marks the invoice as exported and sets the default KSeF status; this callback finds
            // the row by integer key, unlike the GUID-based callbacks.
            var parameters = new List<SqlParameter>
            {
                new SqlParameter("KSeFIsExportPaymented", SqlDbType.Bit) { Value = true },
                new SqlParameter("KSeFStatus", SqlDbType.NVarChar) { Value = KSeFStatus.DefaultStatus }
            };

            ExecuteQuery(String.Format("UPDATE {0} SET KSeFIsExportPaymented = @KSeFIsExportPaymented, KSeFStatus = @KSeFStatus WHERE {1} = {2}", TableName, IdColumn, idFaktury), parameters);
        }

        /// <summary>
        /// Event, ktory bedzie wywolywany, gdy dokument w KSeF zostanie usuniety na serwerze KSeF
        /// </summary>
        public void UsunietoDokumentKSeF(Guid guidFaktury)
        {
            // Clears the export flag and sets the status to an empty string rather than NULL; the
            // reference number, date and hash columns are left unchanged.
            var parameters = new List<SqlParameter>
            {
                new SqlParameter("Guid", SqlDbType.VarChar) { Value = guidFaktury.ToString().ToUpper() },
                new SqlParameter("KSeFIsExportPaymented", SqlDbType.Bit) { Value = false },
                new SqlParameter("KSeFStatus", SqlDbType.NVarChar) { Value = string.Empty },
            };

            ExecuteQuery("UPDATE " + TableName + " SET KSeFIsExportPaymented = @KSeFIsExportPaymented, KSeFStatus = @KSeFStatus WHERE ID = @Guid", parameters);
        }

        /// <summary>
        /// Aktualizuje KSeFCustomReferenceNumber
        /// </summary>
        public void ZaktualizowanoKSeFCustomReferenceNumber(Guid guidFaktury, string kSeFCustomReferenceNumber)
        {
            // The value is written as given, without the empty-to-NULL conversion used by
            // ZaktulizowanoStatusDokumentuKSeF.
            var parameters = new List<SqlParameter>
            {
                new SqlParameter("Guid", SqlDbType.VarChar) { Value = guidFaktury.ToString().ToUpper() },
                new SqlParameter("KSeFCustomReferenceNumber", SqlDbType.NVarChar) { Value = kSeFCustomReferenceNumber },
            };

            ExecuteQuery("UPDATE " + TableName + " SET KSeFCustomReferenceNumber = @KSeFCustomReferenceNumber WHERE ID = @Guid", parameters);
        }

        /// <summary>
        /// Usuwa ju¿ istniej¹c¹ fakturê
        /// </summary>
        public void UsunFakture(Int32 idFaktury)
        {
            try
            {
                // The whole sequence runs on the shared m_Command without a transaction, so each
                // statement is committed on its own and a failure part-way leaves the earlier ones
                // applied.
                BlokujPolaczenie();

                m_Command.CommandText = String.Format("SELECT ID FROM {0} WHERE {1} = {2}", TableName, IdColumn, idFaktury);
                // The invoice GUID is needed because the VAT and commission rows are keyed by it,
                // not by the integer key.
                Guid idFaktGuid = DataGettingHelper.ToGuid(m_Command.ExecuteScalar(), null);

                // These defaults stay in place when no row matches, and the numbering key is then
                // built from -1 and Guid.Empty.
                Int32 idPodmiotu = -1;
                Guid guidNumeracji = Guid.Empty;

                using (SqlDataReader reader = ExecuteReader(String.Format("SELECT IDPodmiotu, ID FROM {0} WHERE {1} = {2}", TableName, IdColumn, idFaktury)))
                {
                    if (reader.Read())
                    {
                        idPodmiotu = DataGettingHelper.ToInt(reader["IDPodmiotu"], -1);
                        guidNumeracji = DataGettingHelper.ToGuid(reader["ID"], null);
                    }
                }

                // The invoice row is not deleted here: it is blocked with Blokada = 1, so filters
                // using Blokada still see it.
                m_Command.CommandText = String.Format("UPDATE {0} SET Blokada = 1 WHERE {1} = {2}", TableName, IdColumn, idFaktury);
                m_Command.ExecuteNonQuery();

                // VAT register rows whose IDToken equals the invoice GUID are deleted.
                m_Command.CommandText = "DELETE FROM dbo.VAT WHERE IDToken = @IDToken";
                m_Command.Parameters.Clear();
                m_Command.Parameters.Add(new SqlParameter("@IDToken", idFaktGuid));

                m_Command.ExecuteNonQuery();

                // In SQL Server every right-hand side in a SET list uses the values from before
                // the update, so WartoscProwizjiPrzedeStorno receives the old commission before
                // WartoscProwizji is zeroed.
                m_Command.CommandText = "UPDATE dbo.LogiFaktProwizja SET WartoscProwizjiPrzedeStorno = WartoscProwizji, WartoscProwizji = 0, CzyOplaconaProwizja = 0 WHERE IDFaktury = @IDToken";
                m_Command.Parameters.Clear();
                m_Command.Parameters.Add(new SqlParameter("@IDToken", idFaktGuid));

                m_Command.ExecuteNonQuery();

                // Parameters are cleared before the numbering update, which reuses m_Command with
                // SQL built as plain text.
                m_Command.Parameters.Clear();

                // The numbering is recalculated for the key of this invoice (its IDPodmiotu and
                // GUID) once the invoice is blocked.
                AktualizujNumerGMR(new KluczNumeracji(idPodmiotu, guidNumeracji));
            }
            finally
            {
                DozwolPolaczenie();
            }
        }

        /// <summary>
        /// Tworzy nowy wiersz z podanej kwoty zaliczkowej
        /// </summary>
        public DataRow UtworzNowyWiersz(CFakturaKoncowa faktura)
        {
            // A fresh number set is requested each time; only the number is optional, the GMR
            // counter and format always come from this set.
            var numer = CBDBase.DajNowyKompletNumerow(faktura);

            // A number the caller already set is kept; a null, empty or whitespace-only number is
            // replaced by the formatted new number.
            faktura.NrDokumentu = String.IsNullOrWhiteSpace(faktura.NrDokumentu) ? numer.NumerSformatowany : faktura.NrDokumentu;
            faktura.NrOstatniGMR = numer.OstatniGMR;
            faktura.FormatNumeru = numer.Format;

            // The row is built from the table's empty schema and attached to an in-memory DataSet;
            // nothing in this method writes it to the database.
            var ds = GetEmptyDataSet();

            var row = ds.Tables[0].NewRow();

            // WriteRow copies the invoice fields into the row before it is added to the table, so
            // the returned row is already part of ds.Tables[0].
            CFakturaKoncowa.WriteRow(faktura, row);

            ds.Tables[0].Rows.Add(row);

            return row;
        }

        /// <summary>
        /// Pobiera flagê z faktury (Czy wys³ana miêdzy innymi).
        /// </summary>
        public static Int32? PobierzFlage(Int32 id)
        {
            // Static, so it needs no instance; it runs through CBDBaseConnection and gives a
            // nullable value read from the FakZal_FlagiFaktury table for this invoice ID.
            return CBDBaseConnection.GetNullableIntScalar(String.Format("SELECT WartoscFlagi FROM dbo.FakZal_FlagiFaktury WHERE IDFaktury = {0}", id));
        }

        /// <summary>
        /// Chooses the GMR number to pass on for a numbering key: it takes the matching invoice
        /// with the highest OstatniGMR, then the OstatniGMR of the first invoice with a larger key,
        /// or 0 when no invoice matches the key.
        /// </summary>
        private void AktualizujNumerGMR(KluczNumeracji klucz)
        {
            try
            {
                BlokujPolaczenie();

                // The key's subject ID and GUID are put into the SQL text directly; ordering by
                // OstatniGMR DESC with TOP 1 picks the matching invoice with the highest GMR
                // number.
                m_Command.CommandText = String.Format("SELECT TOP 1 {0} FROM {1} WHERE IDPodmiotu = {2} AND ID = '{3}' ORDER BY OstatniGMR DESC", IdColumn, TableName, klucz.IDPodmiotu, klucz.GuidLiniiNumeracji);

                var idKolejnejFaktury = m_Command.ExecuteScalar();

                // ExecuteScalar gives null, not DBNull, when there are no rows; both go to the
                // else branch.
                if (idKolejnejFaktury != null && idKolejnejFaktury != DBNull.Value)
                {
                    Int32 idFkat = (Int32)idKolejnejFaktury;

                    // Among invoices with a larger integer key, the one with the smallest
                    // OstatniGMR is taken; if none exists, nothing is passed on and the numbering
                    // is left unchanged.
                    m_Command.CommandText = String.Format("SELECT TOP 1 OstatniGMR FROM {0} WHERE {1} > {2} ORDER BY OstatniGMR ASC", TableName, IdColumn, idFkat);
                    var flagaKolejnejFaktury = m_Command.ExecuteScalar();

                    if (flagaKolejnejFaktury != null && flagaKolejnejFaktury != DBNull.Value)
                    {
                        //jak by³o przejœcie flagi to przekazuje tê flagê i ustawia wcze¿niejsz¹
                        Int64 flagaNastepnej = (Int64)flagaKolejnejFaktury;
                        AktualizujNumerGMR(flagaNastepnej, klucz);
                    }
                }
                else
                {
                    //jak nie by³o przejœcia flagi u¿yje œrodka
                    AktualizujNumerGMR(0, klucz);
                }
            }
            finally
            {
                DozwolPolaczenie();
            }
        }

        /// <summary>
        /// Forwards to the inherited UstawNumerGMR with the document-type constant for final
        /// advance invoices, so every GMR update from this class is made for that document type.
        /// </summary>
        private void AktualizujNumerGMR(Int64 numerDoZmiany, KluczNumeracji klucz)
        {
            UstawNumerGMR(NavConsts.DokumentyFakturaKoncowaZaliczkowa, numerDoZmiany, klucz);
        }
    }
}
