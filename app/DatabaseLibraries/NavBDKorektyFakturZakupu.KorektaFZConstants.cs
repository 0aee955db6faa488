/*
 * Maps the KorektaFZ table for the navigation base class. The constructor registers its columns
 * and a join to a login view, and SetFilter turns a CFiltrFaktur into a filter string with
 * parameters. The remaining methods run direct SQL against one correction and the rows tied to it.
 * UstawDoZaplaty, UsunKorekte and UtworzNowaKorekte share the instance's connection and command.
 * Each opens the connection, starts a named transaction on the command, and in finally clears the
 * parameters and closes the connection, so the next call starts with an empty command.
 * UsunKorektyDoFaktury finds the correction id with the same join as DajIdKorektyDoFaktury and
 * then hands it to UsunKorekte.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using BaseClasses;
using BaseClasses.Consts;
using BaseClasses.Filters;
using BaseClasses.Helpers;
using BaseClasses.PriceComputator;

namespace DatabaseLibraries
{
    /// <summary>
    /// Tabela z danymi korekt faktury zakupu
    /// </summary>
    public partial class NavBDKorektyFakturZakupu : BaseNavigable
    {
        /// <summary>
        /// Konstruktora
        /// </summary>
        public NavBDKorektyFakturZakupu() : base(KorektaFZ.TableName, ColumnNameID, string.Empty)
        {
            // Each column is registered with its SQL type. ColumnNameID is also the key column
            // passed to the base constructor, and DajKorekte and UstawPoleBitowe look rows up by
            // it.
            AddColumn(ColumnNameGUID, SqlDbType.UniqueIdentifier, false, null, null);
            AddColumn(ColumnNameID, SqlDbType.Int, false, null, null);
            AddColumn(ColumnNameidRejestruVAT,          SqlDbType.Int, false, null, null);
            AddColumn(ColumnNameidPodmiotu,             SqlDbType.Int, false, null, null);

            AddColumn(ColumnNameidKontrahenta,          SqlDbType.Int, false, null, null);
            AddColumn(ColumnNameidDostawcyNadawcaTowaru,SqlDbType.Int, false, null, null);

            AddColumn(ColumnNameidSygnatura, SqlDbType.Int, false, null, null);
            AddColumn(ColumnNameidDokumentuKorygowanego, SqlDbType.Int, false, null, null);
            AddColumn(ColumnNameNrKorektyFormatowany, SqlDbType.VarChar, false, null, null);


            AddColumn(ColumnNameNrKorekty, SqlDbType.VarChar, false, null, null);
            AddColumn(ColumnNameNrKorektyPelny, SqlDbType.BigInt, false, null, null);

            AddColumn(ColumnNameIdentyfikatorKSEF, SqlDbType.VarChar, false, null, null);
            AddColumn(ColumnNameNumerKSEFDokumentu, SqlDbType.VarChar, false, null, null);

            
            AddColumn(ColumnNameNrKorektyRozszerzony, SqlDbType.NVarChar, false, null, null);

            AddColumn(ColumnNameNrFakturyKorygowanej, SqlDbType.VarChar, false, null, null);

            AddColumn(ColumnNameDataWystawieniaKorekty,SqlDbType.DateTime, false, null, null);
            AddColumn(ColumnNameDataSprzedazyKorekty,  SqlDbType.DateTime, false, null, null);
            AddColumn(ColumnNameMiesiacJPKKorekty,     SqlDbType.Int, false, null, null);
            AddColumn(ColumnNameDataSprzedazyKorektyJPK, SqlDbType.DateTime, false, null, null);
            AddColumn(ColumnNameDataOtrzymaniaDokumentu, SqlDbType.DateTime, false, null, null);

            AddColumn(ColumnNameTypRozliczenia, SqlDbType.Int, false, null, null);

            AddColumn(ColumnNameDataDoZaplaty, SqlDbType.DateTime, false, null, null);
            AddColumn(ColumnNameTypZaplaty, SqlDbType.Int, false, null, null);

            AddColumn(ColumnNameOpis, SqlDbType.NVarChar, false, null, null);
            AddColumn(ColumnNameSymbolKontrahenta, SqlDbType.VarChar, false, null, null);
            AddColumn(ColumnNameSymbolDefinicjiNumeracjiKG, SqlDbType.VarChar, false, null, null);

            // Amounts are registered as Float, while the exchange rates further down use Decimal,
            // so in .NET they come back as double and decimal respectively.
            AddColumn(ColumnNameWartoscNetto, SqlDbType.Float, false, null, null);
            AddColumn(ColumnNameWartoscVAT, SqlDbType.Float, false, null, null);
            AddColumn(ColumnNameWartoscBrutto, SqlDbType.Float, false, null, null);

            AddColumn(ColumnNameZaplataWartoscPozostala, SqlDbType.Float, false, null, null);
            AddColumn(ColumnNameWlasnaZnacznikZaplaty, SqlDbType.Int, false, null, null);
            AddColumn(ColumnNamePozostalePrawoObnizenia, SqlDbType.Float, false, null, null);

            AddColumn(ColumnNameTworcaLoginNazwa, SqlDbType.NVarChar, false, null, null);
            AddColumn(ColumnNameRejestrWprowadzilLoginNazwa, SqlDbType.NVarChar, false, null, null);


            AddColumn(ColumnNameID_Reprezentanta, SqlDbType.Int, false, null, null);
            AddColumn(ColumnNameID_Pracownika, SqlDbType.Int, false, null, null);

            AddColumn(ColumnNameNFCode, SqlDbType.Bit, false, null, null);
            AddColumn(ColumnNameSpozaEwidencji, SqlDbType.Bit, false, null, null);
            AddColumn(ColumnNameWyjetaZEwidencji, SqlDbType.Bit, false, null, null);
            AddColumn(ColumnNameCzyKandydat, SqlDbType.Bit, false, null, null);
            AddColumn(ColumnNameCzyRozrachunki, SqlDbType.Bit, false, null, null);
            AddColumn(ColumnNameCzySplitPayment, SqlDbType.Bit, false, null, null);

            AddColumn(ColumnNameMechanizmPodzielonejPlatnosci, SqlDbType.VarChar, false, null, null);
            
            AddColumn(ColumnNameOptymalizacjaKolejnosciDokumentowROZ, SqlDbType.Int, false, null, null);

            AddColumn(ColumnNameIDTabeliKursowej, SqlDbType.Int, false, null, null);
            AddColumn(ColumnNameNrTabeliKursowej, SqlDbType.VarChar, false, null, null);
            AddColumn(ColumnNameDataTabeliKursowej, SqlDbType.DateTime, false, null, null);
            AddColumn(ColumnNameIDTabeliKursowejVAT, SqlDbType.Int, false, null, null);
            AddColumn(ColumnNameNrTabeliKursowejVAT, SqlDbType.VarChar, false, null, null);
            AddColumn(ColumnNameDataTabeliKursowejVAT, SqlDbType.DateTime, false, null, null);
            AddColumn(ColumnNameSymbolWaluty, SqlDbType.VarChar, false, null, null);
            AddColumn(ColumnNameNazwaWaluty, SqlDbType.VarChar, false, null, null);
            AddColumn(ColumnNameKursWaluty, SqlDbType.Decimal, false, null, null);
            AddColumn(ColumnNameSymbolWalutyVAT, SqlDbType.VarChar, false, null, null);
            AddColumn(ColumnNameNazwaWalutyVAT, SqlDbType.VarChar, false, null, null);
            AddColumn(ColumnNameKursWalutyVAT, SqlDbType.Decimal, false, null, null);
            
            AddColumn(ColumnNameTypDokumentuZwiazanego, SqlDbType.Int, false, null, null);
            AddColumn(ColumnNameIDDokumentuZwiazanego, SqlDbType.Int, false, null, null);
            AddColumn(ColumnNameNazwaDokumentuWyszukiwaniaIDDokumentuZwiazanego, SqlDbType.VarChar, false, null, null);
            AddColumn(ColumnNameIDDokumentuZwiazanegoWyszukiwanyPrzez, SqlDbType.VarChar, false, null, null);
            AddColumn(ColumnNameKolumnaWyszukiwaniIDDokumentuZwiazanego, SqlDbType.VarChar, false, null, null);
            AddColumn(ColumnNameKolejkaDodatkowychParametrowKodujacych, SqlDbType.VarChar, false, null, null);
            AddColumn(ColumnNameDodatkowyParametrKodujacy1, SqlDbType.VarChar, false, null, null);
            AddColumn(ColumnNameDodatkowyParametrKodujacy2, SqlDbType.VarChar, false, null, null);
            
            AddColumn(ColumnNameRodzajFony, SqlDbType.NVarChar, false, null, null);
            AddColumn(ColumnNameRodzajCzcionki, SqlDbType.NVarChar, false, null, null);
            AddColumn(ColumnNameRodzajCzcionkiWydruku, SqlDbType.NVarChar, false, null, null);

            AddColumn(ColumnNameCzyKodowacPrzezSystem, SqlDbType.Bit, false, null, null);


            AddColumn(ColumnNameZaprzestanieDzialalnosci, SqlDbType.NVarChar, false, null, null);
            AddColumn(ColumnNameIDPrzyczynyZaprzestaniaDzialalnosci, SqlDbType.NVarChar, false, null, null);
            AddColumn(ColumnNameGuidKorektyFakturyVATPL, SqlDbType.UniqueIdentifier, false, null, null);

            // This column is read from the view NamedTablesViewNameLoginyPracownikow through its
            // ColumnNameLoginPracownika column. It uses a longer AddColumn overload than the table
            // columns above.
            AddColumn(ColumnNameTworcaLoginNazwaView, NamedTablesViewNameLoginyPracownikow, SqlDbType.NVarChar, true, null, ColumnNameLoginPracownika, false);

            // Each join condition matches a login column of this table against
            // ColumnNameLoginPracownika of the view. This one uses ColumnNameTworcaLoginNazwa, and
            // the one below uses ColumnNameRejestrWprowadzilLoginNazwa.
            AddJoinCondition(string.Format("{0}.{1}={2}.{3}", TableName, ColumnNameTworcaLoginNazwa, NamedTablesViewNameLoginyPracownikow, ColumnNameLoginPracownika), false);

            AddJoinCondition(string.Format("{0}.{1}={2}.{3}", TableName, ColumnNameRejestrWprowadzilLoginNazwa, NamedTablesViewNameLoginyPracownikow, ColumnNameLoginPracownika), false);


        }

        /// <summary>
        /// Zwraca Id korekty
        /// </summary>
        public Int32 DajId(Guid guid)
        {
            List<SqlParameter> Parameters = new List<SqlParameter>();
            // The GUID goes in as a typed UniqueIdentifier parameter, not as text in the
            // statement.
            Parameters.Add(new SqlParameter("@" + ColumnNameGUID, SqlDbType.UniqueIdentifier) { Value = guid });

            // TOP 1 returns the id of the first row with that GUID, and the scalar result is
            // converted by DataGettingHelper.ToInt.
            return BaseClasses.Helpers.DataGettingHelper.ToInt(ExecuteScalar("SELECT top 1 " + ColumnNameID + " FROM " + TableName +
                " WHERE " + ColumnNameGUID + "=@" + ColumnNameGUID + ";", Parameters));
        }

        /// <summary>
        /// Zwraca Id z dokumentu zakupu - czyli tylko dla korekty do faktury.
        /// </summary>
        public Int32 DajIdKorektyDoFaktury(Int32 idFaktury)
        {
            // Joins tabela_FZ to KorektaFZ on idKorektaFZ and keeps the row whose idFZ is the
            // invoice id. With no match ExecuteScalar yields no value, and -1 is passed to ToInt
            // as the fallback.
            return BaseClasses.Helpers.DataGettingHelper.ToInt(ExecuteScalar(string.Format("SELECT top 1 [KorektaFZ].idKorektaFZ FROM [dbo].[tabela_FZ] " +
                "INNER JOIN[dbo].[KorektaFZ] ON [dbo].[tabela_FZ].idKorektaFZ = [dbo].[KorektaFZ].idKorektaFZ WHERE [tabela_FZ].idFZ={0};", idFaktury)), -1);
        }

        /// <summary>
        /// Zwraca wiersz korety
        /// </summary>
        public DataRow DajKorekte(Int32 idKorekty)
        {
            // GetRow fills a DataSet for the key and the row is taken from the table named
            // TableName. An id with no row makes Rows[0] throw.
            return GetRow(idKorekty).Tables[TableName].Rows[0];
        }

        /// <summary>
        /// Filtruje widok
        /// </summary>
        public void SetFilter(CFiltrFaktur filtr)
        {
            string filter = string.Empty;
            // Parameters left over from an earlier filter are dropped first, so only those set
            // below reach the query. Conditions are then collected as " AND ..." fragments in a
            // fixed order.
            ClearUserParameters();

            if (filtr.StatusDatyOdDo == Enums.Filtr.Status.Aktywny)
            {
                // Only one date column is filtered, chosen by WyborWedlugDaty. Any choice other
                // than DataWystawienia or DataSprzedazy adds no date condition.
                if (filtr.WyborWedlugDaty == Enums.DataRejestruVAT.DataWystawienia)
                {
                    filter += " AND (";
                    filter += "[" + TableName + "].[" + ColumnNameDataWystawieniaKorekty + "] >= @DataOd AND [" + TableName + "].[" + ColumnNameDataWystawieniaKorekty + "] < @DataDo)";
                    SetUserParameter("@DataOd", filtr.DataOd.Date);
                    // DataOd is cut to midnight so its whole day counts. The upper bound is
                    // midnight of the day after DataDo, compared with <, so entries at any time on
                    // DataDo still match and the following day is left out.
                    SetUserParameter("@DataDo", filtr.DataDo.Date.AddDays(1));
                }
                else if (filtr.WyborWedlugDaty == Enums.DataRejestruVAT.DataSprzedazy)
                {
                    filter += " AND (";
                    filter += "[" + TableName + "].[" + ColumnNameDataSprzedazyKorekty + "] >= @DataOd AND [" + TableName + "].[" + ColumnNameDataSprzedazyKorekty + "] < @DataDo)";
                    SetUserParameter("@DataOd", filtr.DataOd.Date);
                    SetUserParameter("@DataDo", filtr.DataDo.Date.AddDays(1));
                }
            }

            if (filtr.StatusRozliczenie == Enums.Filtr.Status.Aktywny)
            {
                // TypRozliczenia 0 or above 2 selects RozliczoneAleNieZaplecone and 1 or 2 selects
                // Nierozliczone. Any other Rozliczenie value adds no condition.
                if (filtr.Rozliczenie == Enums.Filtr.Rozliczenie.RozliczoneAleNieZaplacone)
                {
                    filter += " AND ([" + TableName + "].[" + ColumnNameTypRozliczenia + "]=0 OR [" + TableName + "].[" + ColumnNameTypRozliczenia + "]>2)";
                }

                if (filtr.Rozliczenie == Enums.Filtr.Rozliczenie.Nierozliczone)
                {
                    filter += " AND ([" + TableName + "].[" + ColumnNameTypRozliczenia + "]=1 OR [" + TableName + "].[" + ColumnNameTypRozliczenia + "]=2)";
                }
            }

            if (filtr.StatusPodmiot == Enums.Filtr.Status.Aktywny)
            {
                // The entity and contractor ids are integers written straight into the text rather
                // than passed as parameters.
                filter += " AND [" + TableName + "].[" + ColumnNameidPodmiotu + "] = " + filtr.IdPodmiotu;
            }

            if (filtr.StatusKontrahent == Enums.Filtr.Status.Aktywny)
            {
                filter += " AND [" + TableName + "].[" + ColumnNameidKontrahenta + "] = " + filtr.IdKontrahenta;
            }


            if (filtr.StatusKontrahentPanstwo == Enums.Filtr.Status.Aktywny)
            {
                // This condition refers to the NamedTablesViewNameKontrahenci view rather than to
                // this table, so that view must be part of the query the base class builds.
                filter += " AND ([" + NamedTablesViewNameKontrahenci + "].[ParametrKontrahenta_KodOpcjonalny] = @ParametrKontrahenta_KodOpcjonalny) " ;
                SetUserParameter("@ParametrKontrahenta_KodOpcjonalny", filtr.KontrahentPanstwo);
            }

            if (filtr.StatusBlokada == Enums.Filtr.Status.Aktywny)
            {
                // Zablokowana keeps rows whose CzyRozrachunki is 0, and NieZablokowana keeps rows
                // whose CzyRozrachunki is 1.
                if (filtr.Blokada == Enums.Filtr.Blokada.Zablokowana)
                {
                    filter += " AND ([" + TableName + "].[" + ColumnNameCzyRozrachunki + "]=0) ";
                }

                if (filtr.Blokada == Enums.Filtr.Blokada.NieZablokowana)
                {
                    filter += " AND ([" + TableName + "].[" + ColumnNameCzyRozrachunki + "]=1) ";
                }
            }

            if (filtr.StatusMail == Enums.Filtr.Status.Aktywny)
            {
                // Wyslane keeps rows whose ColumnNameCzyMail is 1, and Niewyslane keeps rows where
                // it is 0.
                if (filtr.Mail == Enums.Filtr.Mail.Wyslane)
                {
                    filter += " AND ([" + TableName + "].[" + ColumnNameCzyMail + "]=1) ";
                }

                if (filtr.Mail == Enums.Filtr.Mail.Niewyslane)
                {
                    filter += " AND ([" + TableName + "].[" + ColumnNameCzyMail + "]=0) ";
                }
            }

            // The semicolon is appended even when no condition was added, so with nothing active
            // the base class receives just ";".
            filter += ";";
            // Trim strips the space before the first " AND" fragment and any trailing whitespace
            // before the text is handed on.
            filter = filter.Trim().Replace(" WHERE  AND ", " WHERE  ");

            if (filter.StartsWith(" AND"))
            {
                filter = filter.Substring(4);
            }

            base.SetFilter(filter);
        }


        /// <summary>
        /// Ustawia do zapłaty korekty
        /// </summary>
        public void UstawDoZaplaty(Int32 idKorekty)
        {
            try
            {
                OpenConnection();
                // The three reads and the update run in one named transaction, so the stored
                // amount and flag come from sums read together.
                this.Command.Transaction = this.Connection.BeginTransaction("UstawDoZaplaty");

                this.Command.CommandText = string.Format("SELECT sum(" + BaseClasses.Consts.KorektaFZ.ColumnNameWartoscBrutto + ") FROM " +
                    BaseClasses.Consts.KorektaFZ.TableName + " WHERE " + BaseClasses.Consts.KorektaFZ.ColumnNameidKorektaFZ + "={0};", idKorekty);
                // Each SUM is rounded to two places. SUM over no rows returns NULL, and 0m is
                // passed as the fallback for that case.
                decimal sumaBruttoKFZ = DataGettingHelper.ToDecimalRounded(this.Command.ExecuteScalar(), 0m, 2);


                // Settlements are matched on idDokumentuOdWystawiajacego and register operations
                // on idRejestruVAT, both against the correction id.
                this.Command.CommandText = string.Format("SELECT SUM(" + BaseClasses.Consts.RejestrRozliczenieFZ.ColumnNameKwota + ") FROM " +
                     BaseClasses.Consts.RejestrRozliczenieFZ.TableName + " WHERE " + BaseClasses.Consts.RejestrRozliczenieFZ.ColumnNameidDokumentuOdWystawiajacego + "={0};", idKorekty);
                decimal sumaRozliczenia = DataGettingHelper.ToDecimalRounded(this.Command.ExecuteScalar(), 0m, 2);

                this.Command.CommandText = string.Format("SELECT SUM(" + BaseClasses.Consts.RejestrSprzedazyOper.ColumnNameKwota + ") FROM " +
                          BaseClasses.Consts.RejestrSprzedazyOper.TableName + " WHERE " + BaseClasses.Consts.RejestrSprzedazyOper.ColumnNameidRejestruVAT + "={0};", idKorekty);
                decimal sumaOperacji = DataGettingHelper.ToDecimalRounded(this.Command.ExecuteScalar(), 0m, 2);
                


                decimal wartoscDoZaplaty = 0;
                // The formula depends on the sign of the operations total. For example, operations
                // 100, gross -20 and settlements 30 give 100 - 20 - 30 = 50, while operations
                // -100, gross -20 and settlements -30 give 100 + 20 - 30 = 90.
                if (sumaOperacji >= 0)
                {
                    wartoscDoZaplaty = Zaokraglanie.DecimalRound((sumaOperacji + sumaBruttoKFZ) - sumaRozliczenia, 2);
                }
                else
                {
                    wartoscDoZaplaty = Zaokraglanie.DecimalRound((-sumaOperacji) - sumaBruttoKFZ + sumaRozliczenia, 2);
                }

                decimal wartoscBezZnaku = Math.Abs(wartoscDoZaplaty);
                decimal sumaOperacjiBezZnaku = Math.Abs(sumaOperacji);

                int znacznikZaplaty = 0;
                if (wartoscBezZnaku < 0)
                {
                    znacznikZaplaty = 5; // Pozostało do zapłaty ograniczone
                }
                // A remaining value of zero gives flag 4. A remaining value above zero but below
                // the absolute operations total gives 2, for example 50 against 100. A remaining
                // value equal to or above that total leaves the flag at 0.
                if (wartoscBezZnaku == 0)
                {
                    znacznikZaplaty = 4; // Zapłacone
                }
                if (wartoscBezZnaku > 0)
                {
                    if (wartoscBezZnaku < sumaOperacjiBezZnaku)
                    {
                        znacznikZaplaty = 2; // Zapłacone częściowo
                    }
                }


                this.Command.CommandText = string.Format("UPDATE " + BaseClasses.Consts.KorektaFZ.TableName + " SET " + BaseClasses.Consts.KorektaFZ.ColumnNameZaplataWartoscPozostala + "=@ZaplataWartoscPozostala" +
                    ", " + BaseClasses.Consts.KorektaFZ.ColumnNameWlasnaZnacznikZaplaty + "=@WlasnaZnacznikZaplaty" +
                    " WHERE " + BaseClasses.Consts.KorektaFZ.ColumnNameidKorektaFZ + "=@idKorektaFZ;");


                // The remaining amount is sent as a Float parameter, so the decimal is stored as a
                // floating-point value.
                this.Command.Parameters.Add(new SqlParameter("@ZaplataWartoscPozostala", SqlDbType.Float) { Value = wartoscDoZaplaty });
                this.Command.Parameters.Add(new SqlParameter("@WlasnaZnacznikZaplaty", SqlDbType.Int) { Value = znacznikZaplaty });
                this.Command.Parameters.Add(new SqlParameter("@idKorektaFZ", SqlDbType.Int) { Value = idKorekty });
                this.Command.ExecuteNonQuery();

                this.Command.Transaction.Commit();
            }
            catch (Exception)
            {
                // Errors roll back the transaction and stop here; they are neither rethrown nor
                // logged, so the caller cannot tell whether the update was written.
                if (this.Command.Transaction != null)
                {
                    this.Command.Transaction.Rollback();
                }
            }
            finally
            {
                // The command and connection belong to the instance and are reused by the other
                // methods. Clearing the parameters and the transaction keeps the next call from
                // finding the three parameters above already added.
                this.Command.Parameters.Clear();
                this.Command.Transaction = null;
                CloseConnection();
            }
        }

        /// <summary>
        /// Ustawianie wartości pola bitowego dla faktury
        /// </summary>
        public void UstawPoleBitowe(int idKorekty, string nazwaPola, bool wartosc)
        {
            if (wartosc == true)
            {
                // nazwaPola is written into the statement as a column name, so it must name a
                // column of TableName. The value becomes a literal 1 or 0, as for a Bit column.
                this.ExecuteQuery(string.Format("UPDATE " + TableName + " SET {0}=1 WHERE " + ColumnNameID + "={1};", new object[2] { nazwaPola, idKorekty }));
            }
            else
            {
                this.ExecuteQuery(string.Format("UPDATE " + TableName + " SET {0}=0 WHERE " + ColumnNameID + "={1};", new object[2] { nazwaPola, idKorekty }));
            }
        }

        /// <summary>
        /// Usuwa korektę
        /// </summary>
        public void UsunKorekte(Int32 idKorekty)
        {
            try
            {
                OpenConnection();
                // All the deletes share one named transaction, so either every related row of the
                // correction is removed or none is.
                this.Command.Transaction = this.Connection.BeginTransaction("UsunKorekte");
                this.Command.CommandText = string.Format("DELETE FROM " + BaseClasses.Consts.KorektaFZ.TableName + " WHERE " + BaseClasses.Consts.KorektaFZ.ColumnNameidKorektaFZ + "={0};", idKorekty);
                this.Command.ExecuteNonQuery();

                // RW rows are found through the KorektaDeklaracjaVAT rows of this correction, so
                // this delete must run before those rows are removed in the next step.
                this.Command.CommandText = string.Format("DELETE FROM " + BaseClasses.Consts.RW.TableName + " WHERE " + BaseClasses.Consts.RW.ColumnNameidCelemZapisu + " IN (SELECT IQ1." + BaseClasses.Consts.KorektaDeklaracjaVAT.ColumnNameidKorektaDeklaracjaVAT + " FROM " + BaseClasses.Consts.KorektaDeklaracjaVAT.TableName + " AS IQ1 WHERE IQ1." +
                    BaseClasses.Consts.KorektaDeklaracjaVAT.ColumnNameidKorektaFZ + "={0});", idKorekty);
                this.Command.ExecuteNonQuery();

                this.Command.CommandText = string.Format("DELETE FROM " + BaseClasses.Consts.KorektaDeklaracjaVAT.TableName + " WHERE " + BaseClasses.Consts.KorektaDeklaracjaVAT.ColumnNameidKorektaFZ + "={0};", idKorekty);
                this.Command.ExecuteNonQuery();

                // Register operations and settlements are keyed directly by the correction id, the
                // same keys UstawDoZaplaty sums.
                this.Command.CommandText = string.Format("DELETE FROM " + BaseClasses.Consts.RejestrSprzedazyOper.TableName + " WHERE " + BaseClasses.Consts.RejestrSprzedazyOper.ColumnNameidRejestruVAT + "={0};", idKorekty);
                this.Command.ExecuteNonQuery();

                this.Command.CommandText = string.Format("DELETE FROM " + BaseClasses.Consts.RejestrRozliczenieFZ.TableName + " WHERE " + BaseClasses.Consts.RejestrRozliczenieFZ.ColumnNameidDokumentuOdWystawiajacego + "={0};", idKorekty);
                this.Command.ExecuteNonQuery();

                this.Command.Transaction.Commit();
            }
            catch (Exception ex)
            {
                // The error is logged through ErrorHelper and the transaction is rolled back, but
                // the exception is not rethrown.
                ErrorHelper.SaveErrorInformation(ex);
                if (this.Command.Transaction != null)
                {
                    this.Command.Transaction.Rollback();
                }
            }
            finally
            {
                this.Command.Parameters.Clear();
                this.Command.Transaction = null;
                CloseConnection();
            }
        }

        /// <summary>
        /// Usuwa powiązane korekty do faktury
        /// </summary>
        public void UsunKorektyDoFaktury(Int32 idFaktury)
        {
            Int32 id; 

            // Same lookup as DajIdKorektyDoFaktury. Only the first matching correction is removed,
            // and -1 or any other negative id means none was found.
            id = DataGettingHelper.ToInt(this.ExecuteScalar(string.Format("SELECT top 1 [KorektaFZ].idKorektaFZ FROM [dbo].[tabela_FZ] " +
              "INNER JOIN[dbo].[KorektaFZ] ON [dbo].[tabela_FZ].idKorektaFZ = [dbo].[KorektaFZ].idKorektaFZ WHERE [tabela_FZ].idFZ={0};", idFaktury)), -1);

            if (id >= 0)
            {
                UsunKorekte(id);
            }
        }

        /// <summary>
        /// Tworzy nową korektę
        /// </summary>
        public DataRow UtworzNowaKorekte(int idPodmiotu, int? idFaktury, int idKontrahenta)
        {
            Int32 idNowaKorekta;
            SqlTransaction tr;
            try
            {
                OpenConnection();

                using (tr = this.m_Connection.BeginTransaction("UtworzNowaKorekte"))
                {
                    this.m_Command.Transaction = tr;

                    // Wyszukuje ostatni id w bazie
                    this.m_Command.CommandText = "SELECT " + KorektaFZ.ColumnNameidKorektaFZ + " FROM " + KorektaFZ.TableName + " WITH(UPDLOCK) ORDER BY " + KorektaFZ.ColumnNameidKorektaFZ + " DESC;";
                    // UPDLOCK holds the read rows until the transaction ends, so another
                    // transaction taking the same lock waits instead of reading the same maximum.
                    // The new id is the highest id plus 1, or 1 on an empty table; for example, a
                    // highest id of 41 gives 42.
                    idNowaKorekta = DataGettingHelper.ToInt(this.m_Command.ExecuteScalar(), 0) + 1;

                    this.m_Command.CommandText = string.Format("UPDATE " + KorektaFZ.TableName + " SET " + KorektaFZ.ColumnNameidKorektaFZ + " = {0} WITH(UPDLOCK, HOLDLOCK);", idNowaKorekta + 1);
                    this.m_Command.ExecuteNonQuery();

                    this.m_Command.CommandText = "INSERT INTO " + KorektaFZ.TableName + " (" + KorektaFZ.ColumnNameGUID + ", " + KorektaFZ.ColumnNameidKorektaFZ + ", " + KorektaFZ.ColumnNameidDokumentuKorygowanego + ", " + KorektaFZ.ColumnNameidKontrahenta +
                        ", " + KorektaFZ.ColumnNameidSygnatura + ") VALUES (NEWID(), @idKorektaFZ, @idDokumentuKorygowanego, @idKontrahenta, @idSygnaturyKG);";
                    this.m_Command.Parameters.Add("@idKorektaFZ", SqlDbType.Int).Value = idNowaKorekta;
                    // A null idFaktury is stored as DBNull, so the corrected-document column stays
                    // empty.
                    this.m_Command.Parameters.Add("@idDokumentuKorygowanego", SqlDbType.Int).Value = (idFaktury != null ? (object)idFaktury : DBNull.Value);
                    this.m_Command.Parameters.Add("@idKontrahenta", SqlDbType.Int).Value = idKontrahenta;
                    // The GUID column is filled by NEWID() on the server, and idSygnatura takes
                    // Numeracja.LINIA_GLOWNA as a UniqueIdentifier parameter.
                    this.m_Command.Parameters.Add("@idSygnaturyKG", SqlDbType.UniqueIdentifier).Value = Numeracja.LINIA_GLOWNA;

                    this.m_Command.ExecuteNonQuery();

                    tr.Commit();

                }
                // The command's reference to the transaction, already disposed by the using block,
                // is cleared so the shared command is not left pointing at it.
                this.m_Command.Transaction = null;
            }
            catch (Exception)
            {
                if (this.m_Command.Transaction != null)
                {
                    // The named transaction is rolled back and the exception is rethrown, so a
                    // failed insert reaches the caller, unlike in the other write methods.
                    this.m_Command.Transaction.Rollback("UtworzNowaKorekte");
                }
                throw;
            }
            finally
            {
                this.m_Command.Parameters.Clear();
                CloseConnection();
            }

            // The new row is read after commit and after the connection is closed, through
            // DajKorekte and GetRow, so it reflects the inserted values.
            return DajKorekte(idNowaKorekta);
        }

        /// <summary>
        /// Wylicza zapłaconą sumę
        /// </summary>
        public Decimal WyliczZaplaconaSume(Int32 idKorekty)
        {
            try
            {
                OpenConnection();
                // Uses the same gross and settlement sums as UstawDoZaplaty, but without a
                // transaction and without the operations total. For example, gross 150.00 and
                // settlements 50.00 give 100.00.
                this.Command.CommandText = string.Format("SELECT sum(" + BaseClasses.Consts.KorektaFZ.ColumnNameWartoscBrutto + ") FROM " +
                    BaseClasses.Consts.KorektaFZ.TableName + " WHERE " + BaseClasses.Consts.KorektaFZ.ColumnNameidKorektaFZ + "={0};", idKorekty);
                decimal sumaBruttoKFZ = DataGettingHelper.ToDecimalRounded(this.Command.ExecuteScalar(), 0m, 2);


                this.Command.CommandText = string.Format("SELECT SUM(" + BaseClasses.Consts.RejestrRozliczenieFZ.ColumnNameKwota + ") FROM " +
                     BaseClasses.Consts.RejestrRozliczenieFZ.TableName + " WHERE " + BaseClasses.Consts.RejestrRozliczenieFZ.ColumnNameidDokumentuOdWystawiajacego + "={0};", idKorekty);
                decimal sumaRozliczenia = DataGettingHelper.ToDecimalRounded(this.Command.ExecuteScalar(), 0m, 2);

                return Zaokraglanie.DecimalRound(sumaBruttoKFZ - sumaRozliczenia, 2);
            }
            finally
            {
                // There is no catch, so query errors reach the caller after the connection is
                // closed.
                CloseConnection();
            }
        }
    }
}
