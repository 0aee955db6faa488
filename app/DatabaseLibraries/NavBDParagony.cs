/*
 * Maps the receipt table onto BaseNavigable. The constructor registers its columns and two join
 * conditions. The instance methods then read, create, filter, update and delete receipt rows,
 * either through the base class's query helpers or through the shared m_Command and m_Connection.
 * Methods that run several statements call Polacz first and Zwolnij in a finally block, so the
 * connection is released even when a statement throws. Deleting a receipt reads its subject id and
 * numbering-line GUID before any row is removed, then passes that key to a private step that looks
 * up the highest remaining idtab for the same key and hands its full number, or 0, to
 * UstawNumerGMR.
 */
using System;
using System.Data;
using System.Linq;
using BaseClasses.Consts;
using BaseClasses.Filters;
using BaseClasses.Helpers;
using BaseClasses.PriceComputator;
using BaseClasses.Enums;
using BaseClasses.Models;

namespace DatabaseLibraries
{
    public class NavBDParagony : BaseNavigable
    {
        #region Construction

        /// <summary>
        /// The base receives the receipt table name, its id column and an empty string; all later
        /// GetRow, TableName and IdColumn calls in this class resolve against these.
        /// </summary>
        public NavBDParagony() : base( Parok.Firma.TableParagony, Parok.Firma.PoleIdtabParagony, String.Empty )
        {
            // Columns added with the five-argument AddColumn are named without a table, so they
            // come from the base table given above.
            AddColumn( Parok.Firma.PoleIdtabParagony, SqlDbType.Int, false, null, null );
            AddColumn( Parok.Firma.PoleIdpodmParagony, SqlDbType.Int, false, null, null );
            AddColumn( Parok.Firma.PoleIddokParagony, SqlDbType.Int, false, null, null );
            AddColumn( Parok.Firma.PoleIdFaktorParagony, SqlDbType.Int, false, null, null );
            AddColumn( Parok.Firma.PoleNrseriiParagony, SqlDbType.Int, false, null, null );
            AddColumn( Parok.Firma.PoleKasaParagony, SqlDbType.Int, false, null, null );
            AddColumn( Parok.Parametr.DokumentGuid, SqlDbType.UniqueIdentifier, false, null, null );
            AddColumn( Parok.Firma.OpisParagony, SqlDbType.VarChar, false, null, null );
            AddColumn( Parok.Parametr.LiczbaParagonow, SqlDbType.BigInt, false, null, null );
            AddColumn( Parok.Firma.PoleNazwadok1Paragony, SqlDbType.NVarChar, false, null, null );
            AddColumn( Parok.Firma.DataWystawieniaParagonu, SqlDbType.DateTime, false, null, null );
            AddColumn( Parok.Firma.DataRejestruParagony, SqlDbType.DateTime, false, null, null );
            AddColumn( Parok.Firma.NadawcaDokumentParagony, SqlDbType.VarChar, false, null, null );
            AddColumn( Parok.Firma.DodatkoweOpisyParagony, SqlDbType.VarChar, false, null, null );
            AddColumn( Parok.Firma.KartaPodatkowaParagony1, SqlDbType.NVarChar, false, null, null );
            AddColumn( Parok.Firma.NettoParagony, SqlDbType.Float, false, null, null );
            AddColumn( Parok.Firma.VatParagony, SqlDbType.Float, false, null, null );
            AddColumn( Parok.Firma.BruttoParagony, SqlDbType.Float, false, null, null );
            AddColumn( Parok.Firma.KosztParagony, SqlDbType.Float, false, null, null );
            AddColumn( Parok.Firma.TypStawkiVATParagony, SqlDbType.Int, false, null, null );
            AddColumn( Parok.Firma.PozycjeParagonu, SqlDbType.VarChar, false, null, null );
            AddColumn( Parok.Firma.ForemaPlatnosciParagony, SqlDbType.VarChar, false, null, null );
            AddColumn( Parok.Firma.KwotaZaplaconoNaPoczatkuParagony, SqlDbType.Decimal, false, null, null );
            AddColumn( Parok.Firma.ParagonIdKontrahenta, SqlDbType.Int, false, null, null );
            AddColumn( Parok.Firma.ParagonIdUzytkownika, SqlDbType.Int, false, null, null );
            AddColumn( Parok.Firma.PoleTypWydrukuParagon, SqlDbType.Int, false, null, null );
            AddColumn( Parok.Firma.PoleCzyZaplaconyParagony, SqlDbType.Bit, false, null, null );
            AddColumn( Parok.Firma.PoleCzyZwolnienieZVATDlaParagony, SqlDbType.Bit, false, null, null );
            AddColumn( Parok.Firma.PoleCzyEksportDlaParagony, SqlDbType.Bit, false, null, null );
            AddColumn( Parok.Firma.NazwaPodmiotuParagon, SqlDbType.VarChar, false, null, null );
            AddColumn( Parok.Firma.ParagonLicencjaUzytkownika, SqlDbType.NVarChar, false, null, null );
            AddColumn( Parok.Firma.PoleNazwy1Parag, SqlDbType.VarChar, false, null, null );
            AddColumn( Parok.Firma.ParagonPoleNazwy2, SqlDbType.VarChar, false, null, null );
            AddColumn( Parok.Firma.PoleNazwy3Parag, SqlDbType.VarChar, false, null, null );
            AddColumn( Parok.Firma.PoleNazwy4Parag, SqlDbType.VarChar, false, null, null );
            AddColumn( Parok.Firma.PoleNazwy5Parag, SqlDbType.VarChar, false, null, null );
            AddColumn( Parok.Firma.PoleNazwy6Parag, SqlDbType.VarChar, false, null, null );
            AddColumn( Parok.Firma.PoleNazwy7Parag, SqlDbType.VarChar, false, null, null );
            AddColumn( Parok.Firma.PoleTerminPlatnosciParagony, SqlDbType.Int, false, null, null );
            AddColumn( Parok.Firma.CzyWewnatrzDlaParagony, SqlDbType.Int, false, null, null );
            AddColumn( Parok.Firma.PoleNazwy8Parag, SqlDbType.VarChar, false, null, null );
            AddColumn( Parok.Firma.DataPlatnosciParagony, SqlDbType.DateTime, false, null, null );
            AddColumn( Parok.Firma.CzyZaplaconyParagony1, SqlDbType.Int, false, null, null );
            AddColumn( Parok.Firma.PoleNazwy9Parag, SqlDbType.VarChar, false, null, null );
            AddColumn( Parok.Firma.TerminPlatnosciParagony, SqlDbType.DateTime, false, null, null );
            AddColumn( Parok.Firma.PoleIrelatedDorabkaNabycieTowaru, SqlDbType.Int, false, null, null );
            AddColumn( Parok.Firma.PoleIrelatedWydaniaDRozch, SqlDbType.Int, false, null, null );
            AddColumn( Parok.Firma.PoleCzyMagazynowanie, SqlDbType.Bit, false, null, null );
            AddColumn( Parok.Firma.PoleCzyCzyszczenieRynnWykonano, SqlDbType.Bit, false, null, null );
            AddColumn( Parok.Firma.PoleCzyChodnikDlaParagony, SqlDbType.Bit, false, null, null );
            AddColumn( Parok.Firma.PoleZakladKadrowy, SqlDbType.Int, false, null, null );
            AddColumn( Parok.Firma.PoleGodziny, SqlDbType.Int, false, null, null );
            AddColumn( Parok.Firma.PoleInnyOdbiorca, SqlDbType.NVarChar, false, null, null );
            AddColumn( Parok.Firma.PoleCechaDodPod2, SqlDbType.NVarChar, false, null, null );
            AddColumn( Parok.Firma.PoleCechaDodPod3, SqlDbType.NVarChar, false, null, null );
            AddColumn( Parok.Firma.PoleGuidLiniiNumeracjiParagony, SqlDbType.UniqueIdentifier, false, null, null );
            // From here the overload that names a source table first is used, each call ending in
            // false, for columns taken from CFiscal and Parok.Firma.Tabela rather than the receipt
            // table.
            AddColumn( Test.Models.Wspolne.CFiscal.Guid, Test.Models.Wspolne.CFiscal.Table, SqlDbType.VarChar, false, null, null, false );
            AddColumn( Parok.Firma.Tabela, Parok.Firma.PoleTypDokParagon, SqlDbType.NVarChar, false, null, null, false );
            AddColumn( Parok.Firma.Tabela, Parok.Firma.PoleUzytkownik, SqlDbType.NVarChar, false, null, null, false );
            AddColumn( Parok.Firma.Tabela, Parok.Firma.PoleIduzytklicDlaParagony, SqlDbType.Int, false, null, null, false );

            // Both join conditions are added after every column, and each is added with false.
            AddJoinCondition( Test.Models.Wspolne.CFiscal.JoinDowodowa, false );
            AddJoinCondition( Test.Models.Wspolne.CFiscal.JoinPozycje, false );
        }

        #endregion

        #region PublicMethods

        /// <summary>
        /// Metoda pobiera flagę blokady paragonu.
        /// </summary>
        /// <param name="id">id paragonu</param>
        /// <returns>wartość flagi blokady lub null</returns>
        public static Int32? PobierzFlage( int id )
        {
            // Reads the Blokada column of the receipt with this idtab; the return type is
            // nullable, so callers must handle a null result.
            return CBDBaseConnection.GetNullableIntScalar( string.Format( "SELECT Blokada FROM paragony WHERE idtab = {0}", id ) );
        }

        /// <summary>
        /// Metoda zwraca numer paragonu na podstawie id z tabeli paragony.
        /// </summary>
        /// <param name="id">id paragonu</param>
        /// <returns>numer paragonu</returns>
        public static String PobierzNumerParagonu( int id )
        {
            // The id is formatted into the ParagonyQuery.PobierzNumerParagonu template, and the
            // result is returned as a string.
            return CBDBaseConnection.GetStringScalar( string.Format( ParagonyQuery.PobierzNumerParagonu, id ) );
        }

        /// <summary>
        /// Metoda zwraca paragon na podstawie jego guid.
        /// </summary>
        /// <param name="paragonGuid">guid paragonu</param>
        /// <returns>wiersz paragonu</returns>
        public DataRow DajParagon( Guid paragonGuid )
        {
            // Rows[0] is taken without checking the count, so a GUID with no matching receipt
            // throws IndexOutOfRangeException instead of returning null.
            return GetRow( Parok.Parametr.DokumentGuid, paragonGuid ).Tables[TableName].Rows[0];
        }

        /// <summary>
        /// Metoda zwraca paragon na podstawie jego id.
        /// </summary>
        /// <param name="idParagonu">id paragonu</param>
        /// <returns>wiersz paragonu</returns>
        public DataRow DajParagon( int idParagonu )
        {
            // Same lookup by the id column; an unknown id also throws IndexOutOfRangeException on
            // Rows[0].
            return GetRow( idParagonu ).Tables[TableName].Rows[0];
        }

        /// <summary>
        /// Zwraca, ile zapłacono za paragon.
        /// </summary>
        /// <param name="idParagonu">id paragonu</param>
        /// <returns>zapłacona kwota</returns>
        public decimal IleZaplacono( int idParagonu )
        {
            // The scalar from the IleZaplacono template is passed through
            // DataGettingHelper.ToDecimalRounded with the arguments 0 and 2 before it is returned.
            return DataGettingHelper.ToDecimalRounded( ExecuteScalar( string.Format( StronicowanieZapytania.IleZaplacono, idParagonu ) ), 0, 2 );
        }

        /// <summary>
        /// Builds the WHERE text from the active parts of the filter in a fixed order: dates, user,
        /// lock state, subject, then the Blokada fragment that is always appended.
        /// </summary>
        public void SetFilter(CFiltrParagon filtr)
        {
            var filter = String.Empty;

            // User parameters are cleared first, so the date parameters of an earlier filter do
            // not stay bound when this filter has no active date range.
            ClearUserParameters();

            // A date range adds two fragments and binds DataOdwe and DataDowe to the dates with
            // their time of day cut off.
            if (filtr.StatusDatyOdDo == Filtr.Status.Aktywny)
            {
                filter += StronicowanieZapytania.DataOdDo;
                filter += StronicowanieZapytania.KlauzulaWhere;
                SetUserParameter(Parok.Parametr.DataOdwe, filtr.DataOd.Date);
                SetUserParameter(Parok.Parametr.DataDowe, filtr.DataDo.Date);
            }

            if (filtr.StatusUzytkownik == Filtr.Status.Aktywny)
            {
                // The user id is concatenated straight into the text, not bound as a parameter
                // like the dates.
                filter += StronicowanieZapytania.IdUzytkownika + filtr.IdUzytkownika;
            }


            if (filtr.StatusBlokada == Filtr.Status.Aktywny)
            {
                // The two lock cases are checked separately; a Blokada value that is neither
                // Odblokowane nor Zablokowane adds nothing even when the lock filter is active.
                if (filtr.Blokada == Filtr.Blokada.Odblokowane)
                {
                    filter += StronicowanieZapytania.FiltrBlokada;
                }

                if (filtr.Blokada == Filtr.Blokada.Zablokowane)
                {
                    filter += StronicowanieZapytania.FiltrZablokowane;
                }
            }

            if (filtr.StatusPodmiot == Filtr.Status.Aktywny)
            {
                filter += StronicowanieZapytania.IdPodmiotu + filtr.IdPodmiotu;
            }

            // Blokada is added on every call, so even a filter with nothing active produces a
            // non-empty condition.
            filter += StronicowanieZapytania.Blokada;
            // The text is trimmed before FiltrSzukanyCiag is replaced, so the StartsWith check
            // below sees the first non-space characters.
            filter = filter.Trim().Replace( StronicowanieZapytania.FiltrSzukanyCiag, StronicowanieZapytania.FiltrZastepczyCiag );

            if ( filter.StartsWith( StronicowanieZapytania.FiltrPrefiks ) )
            {
                // Drops the first four characters; the literal 4 is tied to the length of
                // FiltrPrefiks, so changing that prefix needs this count changed as well.
                filter = filter.Substring( 4 );
            }

            // Passes the finished string to the string overload of SetFilter on the base class.
            SetFilter( filter );
        }

        /// <summary>
        /// Metoda dla podanego paragonu ustawia pole DoZaplaty.
        /// </summary>
        /// <param name="idParagonu">id paragonu dla którego będziemy ustawiać pole DoZaplaty</param>
        public void UstawDoZaplaty( int idParagonu )
        {
            // Recomputes the amount due as gross minus paid and stores it together with a status
            // flag, reading both amounts and writing the update inside one transaction.
            try
            {
                Polacz();

                // The transaction is named with CommandTransactions.ExecuteNonQueryTransaction,
                // the same name the catch block passes to Rollback.
                using ( var transaction = m_Connection.BeginTransaction( CommandTransactions.ExecuteNonQueryTransaction ) )
                {
                    m_Command.Transaction = transaction;
                    m_Command.Parameters.Clear();
                    m_Command.Parameters.AddWithValue( "@idParagon", idParagonu );
                    m_Command.CommandText = StronicowanieZapytania.ZapytanieUstawDoZaplatyParagon1;
                    // Parameters are cleared before each statement because m_Command is reused for
                    // all three commands in this transaction.
                    var paragonZaplacono = DataGettingHelper.ToDecimalRounded( m_Command.ExecuteScalar(), 0, 2 );

                    m_Command.Parameters.Clear();
                    m_Command.Parameters.AddWithValue( "@idParagon", idParagonu );
                    m_Command.CommandText = StronicowanieZapytania.ZapytanieUstawDoZaplatyParagon2;
                    // Both amounts go through the same ToDecimalRounded call, so the subtraction
                    // below works on values converted the same way.
                    var paragonBrutto = DataGettingHelper.ToDecimalRounded( m_Command.ExecuteScalar(), 0, 2 );

                    // Example: gross 100.00 and paid 30.00 give 70.00; gross 100.00 and paid
                    // 120.00 give -20.00.
                    var wynik = Zaokraglanie.DecimalRound( paragonBrutto - paragonZaplacono, 2 );

                    // The flag stays 0 when nothing below matches, for example gross 100.00 and
                    // paid 0: the difference 100.00 is not below gross.
                    int flaga = 0;

                    // The three cases are checked in order: a negative difference gives 5, exactly
                    // zero gives 4, and a partial payment gives 2.
                    if ( wynik < 0 )
                    {
                        flaga = 5;
                    }
                    else if ( wynik == 0 )
                    {
                        flaga = 4;
                    }
                    else if ( wynik > 0 && wynik < paragonBrutto && paragonZaplacono > 0 )
                    {
                        flaga = 2;
                    }

                    m_Command.Parameters.Clear();
                    m_Command.Parameters.AddWithValue( "@wynik", wynik );
                    m_Command.Parameters.AddWithValue( "@flaga", flaga );
                    // The amount and flag are bound as parameters, while the id is formatted into
                    // the SQL text.
                    m_Command.CommandText = string.Format( "UPDATE paragony SET DoZaplaty = @wynik, Flaga = @flaga WHERE idtab = {0}", idParagonu );
                    m_Command.ExecuteNonQuery();

                    transaction.Commit();

                    m_Command.Parameters.Clear();

                }

                // Transaction is set back to null only after a commit; on failure it is still
                // attached, which is what the catch block checks before rolling back.
                m_Command.Transaction = null;
            }
            catch
            {
                // On any failure the transaction is rolled back and the exception is rethrown.
                // The finally block still releases the connection.
                if ( m_Command.Transaction != null )
                {
                    m_Command.Transaction.Rollback( CommandTransactions.ExecuteNonQueryTransaction );
                    
                }

                throw;
            }
            finally
            {
                Zwolnij();
            }

        }

        /// <summary>
        /// Ustawia pole NrFaktura w wybranym paragonie.
        /// </summary>
        /// <param name="idParagonu">id paragonu</param>
        /// <param name="idFaktury">id faktury w której jest paragon</param>
        public void UstawNumerFaktury( Int32 idParagonu, Int32 idFaktury )
        {
            // The template takes the invoice id first and the receipt id second, the reverse of
            // this method's parameter order.
            ExecuteQuery( string.Format( StronicowanieZapytania.UstawNumerFaktury, idFaktury, idParagonu ) );
        }

        /// <summary>
        /// Metoda ustawia podaną wartość w zadanym polu bitowym w tabeli paragonów dla określonego paragonu.
        /// </summary>
        /// <param name="idParagonu">Id paragonu którego pole chcemy zmienić.</param>
        /// <param name="nazwaPola">Nazwa pola które chcemy ustawić.</param>
        /// <param name="wartosc">Wartość jaką chcemy ustawić w danym polu.</param>
        public void UstawPoleBitowe( Int32 idParagonu, String nazwaPola, Boolean wartosc )
        {
            // The column name is formatted into the SQL text, so only letters, digits, underscore,
            // dot and square brackets are accepted; a null or empty name, or one like "a b",
            // returns without running any update.
            if ( String.IsNullOrEmpty( nazwaPola ) || !nazwaPola.All( c => Char.IsLetterOrDigit( c ) || c == '_' || c == '.' || c == '[' || c == ']' ) )
            {
                return;
            }

            // true runs UpdateBitSet and false runs UpdateBitDrop, each given the table name,
            // column name and receipt id.
            if ( wartosc )
            {
                ExecuteQuery( string.Format( StronicowanieZapytania.UpdateBitSet, TableName, nazwaPola, idParagonu ) );
            }
            else
            {
                ExecuteQuery( string.Format( StronicowanieZapytania.UpdateBitDrop, TableName, nazwaPola, idParagonu ) );
            }
        }

        /// <summary>
        /// Usuwa wybrany paragon.
        /// </summary>
        /// <param name="idParagonu">Id paragonu dla którego chcemy go usunąć.</param>
        public void UsunParagon( Int32 idParagonu )
        {
            // Deletes the receipt, and the rows that refer to it, in several statements that run
            // on one connection opened by Polacz.
            try
            {
                Polacz();

                // These defaults are what gets passed on to the numbering step when the select
                // below finds no row.
                var idNumeracji = -1;
                var guidNumeracji = Guid.Empty;

                // The numbering key is read before anything is deleted, because the receipt row
                // that holds it is gone afterwards.
                using ( var reader = ExecuteReader( string.Format( "SELECT IDPodmiotu, GUIDLiniiNumeracji FROM {0} WHERE {1} = {2}", TableName, IdColumn, idParagonu ) ) )
                {
                    if ( reader.Read() )
                    {
                        idNumeracji = DataGettingHelper.ToInt( reader[Parok.Firma.PoleIdpodmParagony], -1 );
                        guidNumeracji = DataGettingHelper.ToGuid( reader[Parok.Firma.PoleGuidLiniiNumeracjiParagony] );
                    }
                }


                // Rows in the same table whose source is this receipt, with type 'k' and REWK 'K',
                // get Tabelosc set to 1 before the receipt itself is deleted.
                m_Command.CommandText = string.Format( "UPDATE {0} SET Tabelosc = 1 WHERE IdDoZrodla1 = {1} AND TypDokZrodla1 = 'k' AND REWK = 'K'", TableName, idParagonu );
                m_Command.ExecuteNonQuery();

                // Removes the dokzap rows whose idddok equals the receipt id.
                m_Command.CommandText = string.Format( "DELETE FROM dokzap WHERE idddok = {0}", idParagonu );
                m_Command.ExecuteNonQuery();

                // The receipt itself is deleted through the UsunParagon template, after the
                // dependent rows.
                ExecuteQuery( string.Format( StronicowanieZapytania.UsunParagon, idParagonu ) );

                // Runs only after the delete, so the MAX(idtab) lookup no longer sees the removed
                // receipt.
                OblsuzDokumentNaPodstawieNumeracji( new KluczNumeracji( idNumeracji, guidNumeracji ) );
            }
            finally
            {
                Zwolnij();
            }
        }

        /// <summary>
        /// Formats the invoice id into UsunPowiazanieParagonuDoFaktury and runs it; it works from
        /// an invoice id, not a receipt id.
        /// </summary>
        public void UsunPowiazanieDoFaktury( Int32 idFaktury )
        {
            ExecuteQuery( string.Format( StronicowanieZapytania.UsunPowiazanieParagonuDoFaktury, idFaktury ) );
        }

        /// <summary>
        /// Metoda tworzy nowy paragon.
        /// </summary>
        /// <returns>Nowy paragon</returns>
        public DataRow UtworzNowyParagon( Int32 idPodmiotu )
        {
            // The new GUID is the only handle used to read the row back after saving.
            var guid = Guid.NewGuid();
            var emptyDataset = GetEmptyDataSet();
            var row = emptyDataset.Tables[0].NewRow();

            row[Parok.Firma.PoleIdpodmParagony] = idPodmiotu;
            row[Parok.Parametr.DokumentGuid] = guid;
            // New receipts are placed on the main numbering line, Numeracja.LINIA_GLOWNA.
            row[Parok.Firma.PoleGuidLiniiNumeracjiParagony] = Numeracja.LINIA_GLOWNA;
            row[Parok.Firma.PoleTypWydrukuParagon] = 1;
            row[Parok.Firma.PoleTerminPlatnosciParagony] = 2;
            row[Parok.Firma.PoleCzyZaplaconyParagony] = false;
            row[Parok.Firma.PoleCzyZwolnienieZVATDlaParagony] = false;
            row[Parok.Firma.PoleCzyEksportDlaParagony] = false;
            row[Parok.Firma.DataPlatnosciParagony] = DateTime.Now;
            row[Parok.Firma.TerminPlatnosciParagony] = DateTime.Now;

            emptyDataset.Tables[0].Rows.Add( row );
            // The row is added to the empty data set before UpdateData is called.
            UpdateData();

            // The row is read back from the database by GUID instead of returning the in-memory
            // row, so the caller gets the stored version; if nothing was saved, Rows[0] throws.
            return DajParagon( guid );
        }

        #endregion

        #region PrivateMethods

        /// <summary>
        /// Metoda pozwala obsłużyć dokument na podstawie numeracji.
        /// </summary>
        /// <param name="klucz">klucz numeracji (Guid lub Id numeracji).</param>
        private void OblsuzDokumentNaPodstawieNumeracji( KluczNumeracji klucz )
        {
            try
            {
                Polacz();
                
                // Looks for the highest idtab that still exists for the same subject and numbering
                // line; the GUID is written into the text in quotes.
                m_Command.CommandText = string.Format("SELECT MAX(idtab) FROM {0} WHERE IDPodmiotu = {1} AND GUIDLiniiNumeracji = '{2}' ", TableName, klucz.IDPodmiotu, klucz.GuidLiniiNumeracji);
                var ostatnieId = m_Command.ExecuteScalar();
                // MAX over no rows returns NULL, which arrives as DBNull.Value and leads to the
                // else branch below.
                if ( ostatnieId != DBNull.Value )
                {
                    // The direct casts unbox, so idtab must come back as Int32 and PelnyNumer as
                    // Int64; any other type throws InvalidCastException.
                    var idparagon = (int) ostatnieId;

                    m_Command.CommandText = string.Format("SELECT PelnyNumer FROM {0} WHERE idtab = {1}", TableName, idparagon);
                    var pelnyNumer = m_Command.ExecuteScalar();

                    if ( pelnyNumer != DBNull.Value )
                    {
                        // The full number of the newest remaining receipt on this line is passed
                        // to UstawNumerGMR; if that number is NULL, nothing is called.
                        UstawNumerGMR(Parok.Firma.TableParagony, ( long ) pelnyNumer, klucz);
                    }
                }
                else
                {
                    // When no receipt is left on the line, 0 is passed instead of a number.
                    UstawNumerGMR(Parok.Firma.TableParagony, 0 ,klucz );
                }
            }
            finally
            {
                Zwolnij();
            }
        }

        #endregion

    }
}
