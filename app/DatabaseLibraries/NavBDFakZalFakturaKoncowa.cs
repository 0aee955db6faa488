/*
 * Reads and writes rows of the FakturaKoncowa table through the BaseNavigable base class, joining
 * each row to its orders (aliases ZAM and ZAMR) and linked elements (alias EXZ). The constructor
 * registers the columns and join conditions. The lookup methods run single scalar queries, and
 * SetFilter turns a CFiltrFaktur into a WHERE fragment for the base class. UstawStanZaplaty and
 * UsunFakture share the base connection and the m_Command object: they open the connection, run
 * several commands in sequence and close it in finally. UsunFakture then calls
 * UsunNumerDokumentuZKolejki, which resets the numbering counter through UstawNumerGMR.
 */
using BaseClasses;
using BaseClasses.Enums;
using BaseClasses.Filters;
using BaseClasses.Helpers;
using BaseClasses.Interfaces;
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
    /// Klasa odpowiadająca tabeli Fakturakoncowa.
    /// </summary>
    public class NavBDFakZalFakturaKoncowa : BaseNavigable, IKSeFEventsHandler
    {
        #region Konstruktor

        /// <summary>
        /// Inicjalizuje klasę do obsługi danych z tabeli FakturaKoncowa.
        /// </summary>
        public NavBDFakZalFakturaKoncowa(string connectionString = "") : base("FakturaKoncowa", "ID", connectionString)
        {
            // Registers the table's own columns with their SQL types, starting with ID, the key
            // column named in the base constructor call.
            this.AddColumn("ID", SqlDbType.Int);
            this.AddColumn("Guid", SqlDbType.VarChar);
            this.AddColumn("GuidZamowienia", SqlDbType.VarChar);
            this.AddColumn("Numer", SqlDbType.VarChar);
            this.AddColumn("IDPodmiotu", SqlDbType.Int);
            this.AddColumn("IDKontrahenta", SqlDbType.Int);
            this.AddColumn("GrupaPodmiotu", SqlDbType.Int);
            this.AddColumn("IDUzytkownika", SqlDbType.Int);
            this.AddColumn("NrID", SqlDbType.Int);
            this.AddColumn("NrOstatniGMR", SqlDbType.BigInt);
            this.AddColumn("NrFormat", SqlDbType.NVarChar);
            this.AddColumn("FormatNumeru", SqlDbType.VarChar);
            this.AddColumn("DataWystawienia", SqlDbType.DateTime);
            this.AddColumn("DataSprzedazy", SqlDbType.DateTime);
            this.AddColumn("DataOperacji", SqlDbType.DateTime);
            this.AddColumn("TerminPlatnosci", SqlDbType.Int);
            this.AddColumn("Uzytkownik", SqlDbType.NVarChar);
            this.AddColumn("KontrahentNazwa", SqlDbType.VarChar);
            this.AddColumn("KontrahentAdres", SqlDbType.VarChar);
            this.AddColumn("KontrahentNIP", SqlDbType.Decimal);
            this.AddColumn("KontrahentRegon", SqlDbType.Decimal);
            this.AddColumn("KontrahentZagraniczny", SqlDbType.Decimal);
            this.AddColumn("KontrahentFormaAdresu", SqlDbType.Int);
            this.AddColumn("KontrahentPokrewny", SqlDbType.Decimal);
            this.AddColumn("KontrahentINT", SqlDbType.VarChar);
            this.AddColumn("KontrahentINTIsoCode", SqlDbType.VarChar);
            this.AddColumn("PlatnikVAT_UE", SqlDbType.Bit);
            this.AddColumn("FormaPlatnosci", SqlDbType.Bit);
            this.AddColumn("IdentyfikatorPlatnosci", SqlDbType.Bit);
            this.AddColumn("ProceduraOSS", SqlDbType.Bit);
            this.AddColumn("TypSiedziby", SqlDbType.Bit);
            this.AddColumn("OsobaUprawniona", SqlDbType.Bit);
            this.AddColumn("CzyWyslanaMailem", SqlDbType.Bit);
            this.AddColumn("FormaPlatnosciNazwa", SqlDbType.VarChar);
            this.AddColumn("KontrahentKraj", SqlDbType.NVarChar);
            this.AddColumn("Razem", SqlDbType.Decimal);
            this.AddColumn("ModyfikowanyPrzez", SqlDbType.VarChar);
            this.AddColumn("Opis", SqlDbType.VarChar);
            this.AddColumn("Typ", SqlDbType.Int);
            this.AddColumn("OkresOd", SqlDbType.VarChar);
            this.AddColumn("OkresDo", SqlDbType.VarChar);
            this.AddColumn("ReferenceNumber", SqlDbType.VarChar);
            this.AddColumn("ReferenceNumberTimestamp", SqlDbType.VarChar);
            this.AddColumn("InvoiceReferenceNumber", SqlDbType.VarChar);
            this.AddColumn("InvoiceReferenceNumberTimestamp", SqlDbType.VarChar);
            this.AddColumn("EPO_IdPlikuWyslanego", SqlDbType.NVarChar);
            this.AddColumn("EPO_IdPlikuOdebranego", SqlDbType.NVarChar);
            this.AddColumn("EPO_IdOperacji", SqlDbType.NVarChar);
            this.AddColumn("UPO_DownloadEPP", SqlDbType.Int);
            this.AddColumn("UPO_DownloadReferenceNumber", SqlDbType.Int);
            this.AddColumn("UPO_IdDokumentu", SqlDbType.Int);
            this.AddColumn("KontrahentSymbol", SqlDbType.VarChar);
            this.AddColumn("TimeStamp", SqlDbType.DateTime);
            this.AddColumn("Transkacja", SqlDbType.Int);
            this.AddColumn("UPO", SqlDbType.VarChar);
            this.AddColumn("DataUtworzenia", SqlDbType.DateTime);
            this.AddColumn("Przetworzony", SqlDbType.Int);
            this.AddColumn("PrzeliczonyPLN", SqlDbType.Bit);
            this.AddColumn("KodrejestruVAT", SqlDbType.NVarChar);
            this.AddColumn("KodrejestruVATTop", SqlDbType.NVarChar);
            this.AddColumn("KodrejestruVATBottom", SqlDbType.NVarChar);
            this.AddColumn("PozycjePowiazane", SqlDbType.NVarChar);
            this.AddColumn("KsefInternalId", SqlDbType.NVarChar);
            this.AddColumn("KsefTextData", SqlDbType.NVarChar);
            this.AddColumn("PrzeliczonyVAT", SqlDbType.Bit);
            this.AddColumn("GuidLiniiNumeracji", SqlDbType.UniqueIdentifier);
            this.AddColumn("Numer_KSeF", SqlDbType.NVarChar);
            this.AddColumn("Status_KSeF", SqlDbType.NVarChar);
            this.AddColumn("DataWystawienia_KSeF", SqlDbType.DateTime);
            this.AddColumn("PominKSeF", SqlDbType.Bit);
            this.AddColumn("KSeFHash", SqlDbType.NVarChar);
            this.AddColumn("KsefReferenceNumber", SqlDbType.NVarChar);
            this.AddColumn("KsefTargetApi", SqlDbType.NVarChar);

            // statTable is the class name CBDStatPaymentDocumentViewKSeF followed by a dot. The
            // column is registered as that prefix plus the KSeFInvoiceCount name, and the same
            // prefix is passed as the last argument, as the ZAM-based columns further down do with
            // "ZAM".
            string statTable = $"{nameof(CBDStatPaymentDocumentViewKSeF)}.";
            this.AddColumn($"{statTable}{CBDStatPaymentDocumentViewKSeF.KSeFInvoiceCount}", SqlDbType.NVarChar, true, null, statTable);

            this.AddColumn("Rozliczona", SqlDbType.Bit);
            this.AddColumn("StatusWysylkiEmail", SqlDbType.VarChar);
            this.AddColumn("RozliczonaKwota", SqlDbType.Decimal);
            this.AddColumn("StanZaplaty", SqlDbType.Int);
            this.AddColumn("FormatNumeruZamowienia", SqlDbType.NVarChar);
            this.AddColumn("FromShopBaselinkCode", SqlDbType.NVarChar);
            // These columns come from the joined aliases ZAM, ZAMR and EXZ, passed as the first
            // argument. The join conditions at the end of the constructor define those aliases, so
            // an alias renamed here must be renamed there too.
            this.AddColumn("ZAM", "IDKontrahenta", SqlDbType.Int, false, null, null, false);
            this.AddColumn("ZAM", "NumerZamowienia", SqlDbType.VarChar, false, null, null, false);
            this.AddColumn("ZAM", "Status", SqlDbType.Int, false, null, null, false);
            this.AddColumn("ZAMR", "NumerZamowieniaRealizacji", SqlDbType.VarChar, false, null, null, false);
            this.AddColumn("ZAMR", "FormatNumeruZamowieniaRealizacji", SqlDbType.VarChar, false, null, null, false);
            this.AddColumn("ZAMR", "DataRealizacji", SqlDbType.DateTime, false, null, null, false);
            this.AddColumn("EXZ", "Nazwa", SqlDbType.NVarChar, false, null, null, false);
            this.AddColumn("EXZ", "Opis", SqlDbType.NVarChar, false, null, null, false);
            this.AddColumn("EXZ", "IDElementu", SqlDbType.Int, false, null, null, false);
            // Zrealizowane uses the other overload, with the ZAMR alias given both as the first
            // argument and as a later argument.
            this.AddColumn("ZAMR", "Zrealizowane", SqlDbType.Bit, true, null, "ZAMR", false);
            // These four columns are registered with "ZAM" as the trailing argument, in the same
            // form as the statTable column above.
            this.AddColumn("NumerPowiazany", SqlDbType.NVarChar, true, null, "ZAM");
            this.AddColumn("Kwota", SqlDbType.Decimal, true, null, "ZAM");
            this.AddColumn("KwotaZaliczek", SqlDbType.Decimal, true, null, "ZAM");
            this.AddColumn("KwotaPozostala", SqlDbType.Decimal, true, null, "ZAM");
            // Links a final invoice to its order by number and Guid together. Cancelled orders
            // (Anulowane = 0 is required) never match.
            this.AddJoinCondition("FakturaKoncowa.Numer = ZAM.NumerZamowienia AND FakturaKoncowa.GuidZamowienia = ZAM.Guid AND ZAM.Anulowane = 0");
            // Second way to reach ZAM: the invoice number matches the order's NrPowiazany instead
            // of NumerZamowienia, only for ZAM rows whose Typ is 1.
            this.AddJoinCondition("FakturaKoncowa.Numer = ZAM.NrPowiazany AND FakturaKoncowa.GuidZamowienia = ZAM.Guid AND ZAM.[Typ] = 1 AND ZAM.Anulowane = 0");
            // ZAMR is matched on the order's own Guid here, and in the next two conditions on
            // GuidNadZamowienia combined with either NumerZamowienia or NrPowiazany (the latter
            // only for Typ 1). Cancelled rows are excluded each time.
            this.AddJoinCondition("FakturaKoncowa.GuidZamowienia = ZAMR.Guid AND ZAMR.Anulowane = 0");
            this.AddJoinCondition("FakturaKoncowa.Numer = ZAMR.NumerZamowienia AND FakturaKoncowa.GuidZamowienia = ZAMR.GuidNadZamowienia AND ZAMR.Anulowane = 0");
            this.AddJoinCondition("FakturaKoncowa.Numer = ZAMR.NrPowiazany AND FakturaKoncowa.GuidZamowienia = ZAMR.GuidNadZamowienia AND ZAMR.Typ = 1 AND ZAMR.Anulowane = 0");
            // EXZ rows join only when their GuidZamowienioweDokumentyPowiazane belongs to an
            // ElementPowiazania row marked Aktywny = 1.
            this.AddJoinCondition("FakturaKoncowa.GuidZamowienia = EXZ.Guid AND EXZ.GuidZamowienioweDokumentyPowiazane in (SELECT Guid FROM dbo.ElementPowiazania WHERE Aktywny = 1)");
        }
        #endregion

        #region Publiczne metody

        /// <summary>
        /// Sprawdza czy wskazana faktura istnieje w bazie danych.
        /// </summary>
        /// <param name="idFaktury">ID wskazanej faktury.</param>
        /// <returns>Czy wskazana faktura istnieje w bazie danych.</returns>
        public bool CzyIstnieje(int idFaktury)
        {
            // The id goes in as a parameter instead of being pasted into the SQL text.
            var parameters = new List<SqlParameter>()
            {
                new SqlParameter(parameterName: "ID", SqlDbType.VarChar)
                {
                    Value = idFaktury
                }
            };

            // The count is compared with exactly 1, so the result is false both when no row
            // matches and when several rows share the ID. If the scalar cannot be converted, the 0
            // fallback also gives false.
            return (DataGettingHelper.ToInt(ExecuteScalar("SELECT COUNT(ID) FROM " + this.TableName + " WHERE ID = @ID;", parameters), 0) == 1);
        }

        /// <summary>
        /// Sprawdza czy faktura istnieje w bazie danych.
        /// </summary>
        /// <param name="idPodmiotu">ID wskazanego podmiotu.</param>
        /// <param name="numerFaktury">Dowolny numer faktury.</param>
        /// <returns>Czy wskazana faktura istnieje w bazie danych.</returns>
        public bool CzyIstnieje(int idPodmiotu, string numerFaktury)
        {
            // Subject ID and invoice number are both passed as parameters. Both must match the
            // same row.
            var parameters = new List<SqlParameter>()
            {
                new SqlParameter(parameterName: "IDPodmiotu", SqlDbType.Int)
                {
                    Value = idPodmiotu
                },
                new SqlParameter(parameterName: "Numer", SqlDbType.VarChar)
                {
                    Value = numerFaktury
                }
            };

            // Requires exactly one match, so a number stored twice for the same subject yields
            // false. IstniejeKoncowaDoZamowienia, by contrast, accepts any count above zero.
            return (DataGettingHelper.ToInt(ExecuteScalar("SELECT COUNT(ID) FROM " + this.TableName + " WHERE IDPodmiotu = @IDPodmiotu AND Numer = @Numer;", parameters), 0) == 1);
        }

        /// <summary>
        /// Sprawdza czy do wskazanego zamówienia jest jakaś faktura końcowa.
        /// </summary>
        /// <param name="idZamowienia">ID wskazanego zamówienia.</param>
        /// <returns>Czy do wskazanego zamówienia jest jakaś faktura końcowa.</returns>
        public bool CzyIstniejeDoZamowienia(int idZamowienia)
        {
            // Looks up the order in the Zamowienie table by its ID, then checks final invoices by
            // the order's Guid.
            var parameters = new List<SqlParameter>()
            {
                new SqlParameter(parameterName: "ID", SqlDbType.VarChar)
                {
                    Value = idZamowienia
                }
            };

            //jeśli zamówienie istnieje, sprawdza czy jest do niego faktura końcowa
            Guid? guidZamowienia = DataGettingHelper.ToNullableGuid(ExecuteScalar($"SELECT Guid FROM Zamowienie WHERE ID = @ID;", parameters));

            // When no Guid comes back for the order ID, the && stops evaluation, so
            // IstniejeKoncowaDoZamowienia runs only for a Guid that was found.
            return (guidZamowienia.HasValue && IstniejeKoncowaDoZamowienia(guidZamowienia.Value));
        }

        /// <summary>
        /// Sprawdza czy mail z fakturą został wysłany.
        /// </summary>
        /// <param name="idFaktury">ID Faktury.</param>
        /// <returns>Czy mail z fakturą został wysłany.</returns>
        public bool CzyWyslanaMailem(int idFaktury)
        {
            // The int ID is written straight into the SQL text. The single flag column value is
            // converted by ToBool.
            return DataGettingHelper.ToBool(ExecuteScalar($"SELECT CzyWyslanaMailem FROM {this.TableName} WHERE {this.IdColumn} = {idFaktury};"));
        }

        /// <summary>
        /// Pobiera ID faktury na podstawie guida.
        /// </summary>
        /// <param name="guid">guid faktury.</param>
        /// <returns>ID faktury w bazie danych z podanym guidem.</returns>
        public int DajId(Guid guid)
        {
            //buduje zapytanie
            var parameters = new List<SqlParameter>()
            {
                new SqlParameter(parameterName: "Guid", SqlDbType.VarChar)
                {
                    // The Guid column is compared as text, so the Guid is formatted with "D"
                    // (hyphenated 8-4-4-4-12 groups) and upper-cased. This matches values stored
                    // in that form. The same formatting is repeated in every Guid lookup and
                    // update in this class.
                    Value = guid.ToString(format:"D").ToUpper()
                }
            };

            // Unlike DajIdFaktury, no fallback value is passed to ToInt here. A missing Guid
            // therefore yields whatever ToInt returns by default.
            return DataGettingHelper.ToInt(ExecuteScalar("SELECT ID FROM " + this.TableName + " WHERE Guid = @Guid;", parameters));
        }

        /// <summary>
        /// Pobiera ID faktury na podstawie ID podmiotu i numeru faktury.
        /// </summary>
        /// <param name="idPodmiotu">ID podmiotu.</param>
        /// <param name="numerFaktury">Numer faktury.</param>
        /// <returns>ID faktury w bazie danych lub 0 jeśli nie ma takiej faktury.</returns>
        public int DajIdFaktury(int idPodmiotu, string numerFaktury)
        {
            //buduje zapytanie
            var parameters = new List<SqlParameter>()
            {
                new SqlParameter(parameterName: "IDPodmiotu", SqlDbType.Int)
                {
                    // Both key parts are parameters, so the number text is never part of the SQL
                    // string.
                    Value = idPodmiotu
                },
                new SqlParameter(parameterName: "Numer", SqlDbType.VarChar)
                {
                    Value = numerFaktury
                }
            };

            // ExecuteScalar returns the first column of the first row. If a subject has the same
            // number twice, one of those IDs comes back. With no row, the 0 fallback is returned.
            return DataGettingHelper.ToInt(ExecuteScalar("SELECT ID FROM " + this.TableName + " WHERE IDPodmiotu = @IDPodmiotu AND Numer = @Numer;", parameters), 0);
        }

        /// <summary>
        /// Pobiera fakturę jako wiersz tabeli.
        /// </summary>
        /// <param name="id">ID faktury.</param>
        /// <returns>Fakturę jako wiersz tabeli.</returns>
        public DataRow DajFakture(int id)
        {
            //zwraca fakturę na podstawie identyfikatora
            return this.GetRow(id).Tables[0].Rows[0];
        }

        /// <summary>
        /// Pobiera fakturę jako wiersz tabeli.
        /// </summary>
        /// <param name="guid">GUID.</param>
        /// <returns>Fakturę jako wiersz tabeli.</returns>
        public DataRow DajFakture(string guid)
        {
            //zwraca fakturę na pdostawie guid'a 
            return this.GetRow("Guid", guid).Tables[this.TableName].Rows[0];
        }

        /// <summary>
        /// Pobiera fakturę jako wiersz tabeli.
        /// </summary>
        /// <param name="guid">GUID</param>
        /// <returns>Fakturę jako wiersz tabeli.</returns>
        public DataRow DajFakture(System.Guid guid)
        {
            //zwraca fakturę na pdostawie guid'a 
            return this.GetRow("Guid", guid.ToString(format:"D").ToUpper()).Tables[this.TableName].Rows[0];
        }

        /// <summary>
        /// Pobiera numer dokumentu na podstawie indeksu.
        /// </summary>
        /// <param name="idFaktury">Indeks.</param>
        /// <returns>Numer dokumentu.</returns>
        public string DajNumerFaktury(int idFaktury)
        {
            // Returns an empty string when no row has that ID or the value cannot be converted.
            return DataGettingHelper.ToString(ExecuteScalar($"SELECT Numer FROM {this.TableName} WHERE {this.IdColumn} = {idFaktury};"), string.Empty);
        }

        /// <summary>
        /// Pobiera wartość wszystkich faktur KP przypisanych do tej faktury zaliczkowej.
        /// </summary>
        /// <param name="idFaktury">ID faktury.</param>
        /// <returns>Wartość sumy faktur KP.</returns>
        public decimal DajSumeKP(int idFaktury)
        {
            // Sums net value plus VAT of every Faktura with Typ 20 that FZ links to this advance
            // invoice. For example, linked documents of 100 + 23 and 50 + 11.5 give 184.5. ISNULL
            // turns the NULL produced by an empty set into 0. UstawStanZaplaty runs the same query
            // inside its transaction.
            return DataGettingHelper.ToDecimalRounded(ExecuteScalar($"SELECT IsNull(SUM(NET_CenaLacznie)+SUM(VAT_Kwota),0) FROM (SELECT NET_CenaLacznie,VAT_Kwota FROM Faktura AS F JOIN FZ AS FZ ON F.Guid=FZ.GuidFaktury WHERE FZ.IDFakturyZaliczkowej={idFaktury} AND F.Typ=20) AS Suma"), decimal.Zero);
        }

        /// <summary>
        /// Sprawdza czy istniej faktura końcowa do wskazanego zamówienia na podstawie guida zamówienia.
        /// </summary>
        /// <param name="guidZamowienia">Guid zamówienia</param>
        /// <returns>Czy istnieje faktura końcowa do wskazanego zamówienia.</returns>
        public bool IstniejeKoncowaDoZamowienia(Guid guidZamowienia)
        {
            // buduje zapytanie
            string guidZamowieniaText = guidZamowienia.ToString(format:"D").ToUpper();
            // Counts Typ 1 final invoices for the order, skipping any ID listed as
            // FakturaKoncowaID in PowiazanieFakturKoncowych. The Guid text is built into the SQL
            // in the same upper-case "D" form.
            int result = DataGettingHelper.ToInt(ExecuteScalar("SELECT COUNT(ID) FROM " + this.TableName + " WHERE GuidZamowienia = '" + guidZamowieniaText + "' and Typ=1 AND ID NOT IN (SELECT FakturaKoncowaID FROM PowiazanieFakturKoncowych);"), 0);

            // Any positive count means true.
            return result > 0;
        }
        
        /// <summary>
        /// Pobiera ostatnia fakturę końcową powiązaną z wskazanym zamówieniem.
        /// </summary>
        /// <param name="guidZamowienia">Guid zamówienia.</param>
        /// <returns>Ostatnia fakturę końcową powiązaną z wskazanym zamówieniem.</returns>
        public CFakturaKoncowa DajOstatniaKoncowa(Guid guidZamowienia)
        {
            // GetRow on GuidZamowienia returns every invoice of the order. Each row is read into a
            // CFakturaKoncowa and sorted by issue date, with ID breaking ties, and the last one is
            // taken. So the newest issue date wins and, on equal dates, the highest ID.
            // LastOrDefault gives the default value when the order has no invoices.
            return this.GetRow("GuidZamowienia", guidZamowienia.ToString(format:"D").ToUpper()).Tables[0].Rows.OfType<DataRow>()
            .Select(x => CFakturaKoncowa.ReadRow(x))
            .OrderBy(x => x.DataWystawienia)
            .ThenBy(x => x.ID)
            .LastOrDefault();
        }

        /// <summary>
        /// Ustawia fitr dla faktur wg podanego filtra.
        /// </summary>
        /// <param name="filtr">Filtr wg, którego ma zostać ustawiony filtr faktur.</param>
        public new void SetFilter(CFiltrFaktur filtr)
        {
            // Clears the parameters of the previous filter first, so only those set below (DataOd,
            // TerminZaplatyOd, Dzisiaj and so on) exist when the new condition runs.
            this.ClearUserParameters();
            //ustawia parametry filtra za pomocą parametrów użytkownika
            string Warunki = string.Empty;

            //przypisuje odpowiednie statusy warunków filtra
            if (filtr.StatusDatyOdDo == Filtr.Status.Aktywny)
            {
                // Dates are cut to midnight, and the end bound moves one day forward. An end day D
                // becomes the start of D+1, so rows stamped at any time on D still fall inside
                // BETWEEN.
                this.SetUserParameter("DataOd", filtr.DataOd.Date);
                this.SetUserParameter("DataDo", filtr.DataDo.Date.AddDays(1));
                //w zależności od tego w jaki sposób jest ustawiona data w filtrze, filtr jest aktywny
                if (filtr.WyborWedlugDaty == DataRejestruVAT.DataWystawienia)
                {
                    // When filtering by issue date, two conditions are ANDed. The issue date must
                    // be in range, and either DataRejestruVAT is in range or, when it is NULL, the
                    // issue date is checked again.
                    Warunki += " AND DataWystawienia BETWEEN @DataOd AND @DataDo";
                    Warunki += " AND ((DataRejestruVAT >= @DataOd AND DataRejestruVAT <= @DataDo) OR (DataRejestruVAT is NULL AND DataWystawienia BETWEEN @DataOd AND @DataDo))";
                }
                else if (filtr.WyborWedlugDaty == DataRejestruVAT.DataSprzedazy)
                {
                    // Same pattern for the sale date. A NULL sale date falls back to the issue
                    // date range.
                    Warunki += " AND datasprzedazy between @DataOd and @DataDo";
                    Warunki += " AND ((datasprzedazy >= @DataOd and datasprzedazy <= @DataDo) or (datasprzedazy is NULL and DataWystawienia BETWEEN @DataOd AND @DataDo))";
                }
            }

            // Only the Rozliczone and Nierozliczone values add a condition. Any other value of
            // Rozliczenie leaves the filter unchanged even when the status is active.
            if (filtr.StatusRozliczenie == Filtr.Status.Aktywny)
            {
                if (filtr.Rozliczenie == Filtr.Rozliczenie.Rozliczone)
                {
                    Warunki += " AND Rozliczona=1";
                }
                if (filtr.Rozliczenie == Filtr.Rozliczenie.Nierozliczone)
                {
                    Warunki += " AND Rozliczona=0";
                }
            }

            // Both bounds are cut to midnight, and the upper one moves one day forward as in the
            // date range above.
            if (filtr.StatusTerminZaplaty == Filtr.Status.Aktywny)
            {
                this.SetUserParameter("TerminZaplatyOd", filtr.TerminZaplatyOd.Date);
                this.SetUserParameter("TerminZaplatyDo", filtr.TerminZaplatyDo.Date.AddDays(1));
                //w zależności od tego w jaki sposób jest ustawiona data w filtrze, filtr jest aktywny
                if (filtr.TerminZaplatyOd > DateTime.MinValue)
                {
                    // Each bound adds its own condition on DataWystawienia only when it is later
                    // than DateTime.MinValue. When both do, the two conditions are ANDed.
                    Warunki += $" AND DataWystawienia BETWEEN @TerminZaplatyOd AND @TerminZaplatyDo";
                }
                if (filtr.TerminZaplatyDo > DateTime.MinValue)
                {
                    Warunki += $" AND DataWystawienia <= @TerminZaplatyDo";
                }
            }

            if (filtr.StatusTerminowosc == Filtr.Status.Aktywny)
            {
                // Dzisiaj is today's date at midnight, so each comparison works on whole days.
                this.SetUserParameter("Dzisiaj", DateTime.Today);
                if (filtr.Terminowosc == Filtr.Terminowosc.Przeterminowane)
                {
                    // A row counts as overdue when issue date plus TerminPlatnosci days is before
                    // today. An invoice issued at midnight on day D with a 14-day term first
                    // matches on day D+15.
                    Warunki += $" AND DATEADD(day, TerminPlatnosci, DataWystawienia) < @Dzisiaj";
                }
                if (filtr.Terminowosc == Filtr.Terminowosc.Terminowe)
                {
                    Warunki += $" AND DataWystawienia <= @Dzisiaj";
                }
            }

            if (filtr.StatusKontrahent == Filtr.Status.Aktywny)
            {
                // Contractor, subject and user IDs are appended as numbers straight into the
                // condition text. None of them becomes a user parameter.
                Warunki += " AND IDKontrahenta=" + filtr.IdKontrahenta;
            }

            if (filtr.StatusPodmiot == Filtr.Status.Aktywny)
            {
                Warunki += " AND IDPodmiotu=" + filtr.IdPodmiotu;
            }

            if (filtr.StatusUzytkownik == Filtr.Status.Aktywny)
            {
                Warunki += " AND IDUzytkownika=" + filtr.IdUzytkownika;
            }

            if (filtr.StatusBlokada == Filtr.Status.Aktywny)
            {
                // Zablokowane selects rows whose Transkacja is any nonzero value, and Odblokowane
                // selects rows where it is 0.
                if (filtr.Blokada == Filtr.Blokada.Zablokowane)
                {
                    Warunki += " AND Transkacja!=0";
                }
                if (filtr.Blokada == Filtr.Blokada.Odblokowane)
                {
                    Warunki += " AND Transkacja=0";
                }
            }
            //status zaksięgowania
            if (filtr.StatusZaksiegowania != Filtr.StatusZaksiegowania.Dowolny)
            {
                // Zaksiegowane maps to the ZaksiegowanoFaktureKoncowa flag value. Every other
                // non-Dowolny choice maps to WyksiegowanoFakture. The enum value is written into
                // the SQL as its integer.
                string status = filtr.StatusZaksiegowania == Filtr.StatusZaksiegowania.Zaksiegowane ? $"{(int)Switch.Flaga.ZaksiegowanoFaktureKoncowa}" : $"{(int)Switch.Flaga.WyksiegowanoFakture}";

                // ISNULL makes a NULL Przetworzony compare as 0.
                Warunki = $"{Warunki} AND ISNULL(Przetworzony, 0) = {status}";
            }
            if (filtr.StatusProceduraOSS == Filtr.Status.Aktywny)
            {
                // The OSS choice adds OSS=1 when true and OSS=0 when false.
                if (filtr.ProceduraOSS)
                {
                    Warunki += " AND OSS=1";
                }
                else
                {
                    Warunki += " AND OSS=0";
                }
            }

            if (filtr.GrupaKontrahenta > 0)
            {
                // Keeps invoices whose contractor has a GrupaKontrahenta row with the chosen group
                // in its semicolon-separated IdGrupKontrahentow. For example, a stored "3;7;12"
                // matches group 7. STRING_SPLIT turns the list into rows. A group of 0 or less
                // adds nothing.
                Warunki += $" AND EXISTS(SELECT ID FROM GrupaKontrahenta WHERE {filtr.GrupaKontrahenta} IN (SELECT value FROM STRING_SPLIT(IdGrupKontrahentow,';')) AND IDKontrahenta = FakturaKoncowa.IDKontrahenta)";
            }
            //warunek wymagany aby filtr prawidlowo dzialal
            Warunki += " AND ID >= 0";
            //usuwa zbędne spacje
            Warunki = Warunki.Trim();
            Warunki = Warunki.Replace(oldValue: ";1;", newValue: ";0;"); //jest to potrzebne ponieważ w funkcji .StartsWith nie działa IgnoreCase
            //jeżeli filtr zaczyna się od AND to je usuwa
            if (Warunki.StartsWith(value: "AND"))
            {
                // Every condition is appended in the form " AND ...". After Trim the text
                // therefore starts with "AND ", and these four characters are dropped. For
                // example, " AND Rozliczona=1 AND ID >= 0" becomes "Rozliczona=1 AND ID >= 0".
                // Because "AND ID >= 0" is always appended, the text handed to the base class is
                // never empty.
                Warunki = Warunki.Substring(startIndex: 4);
            }

            //ustawia filtr na podstawie wybranych warunków
            base.SetFilter(Warunki);
        }

        /// <summary>
        /// Ustawia wartość pola bitowego.
        /// </summary>
        /// <param name="idFaktury">ID faktury.</param>
        /// <param name="nazwaPola">Nazwa pola bitowego.</param>
        /// <param name="wartosc">Wartość.</param>
        public void UstawPoleBitowe(int idFaktury, string nazwaPola, bool wartosc)
        {
            // Sets or clears only the lowest bit of the named column and keeps the other bits. For
            // example, 6 (binary 110) becomes 7 when set, and 7 becomes 6 when cleared. nazwaPola
            // is written into the SQL as a column name, so it must name a column of this table.
            if (wartosc)
            {
                this.ExecuteQuery($"UPDATE {this.TableName} SET {nazwaPola}= ({nazwaPola} | 1) WHERE {this.IdColumn}={idFaktury}");
            }
            else
            {
                this.ExecuteQuery($"UPDATE {this.TableName} SET {nazwaPola}= ({nazwaPola} & ~1) WHERE {this.IdColumn}={idFaktury}");
            }
        }

        /// <summary>
        /// Ustawia wartość pola bitowego.
        /// </summary>
        /// <param name="guidFaktury">Guid faktury.</param>
        /// <param name="nazwaPola">Nazwa pola bitowego.</param>
        /// <param name="wartosc">Wartość.</param>
        public void UstawPoleBitowe(Guid guidFaktury, string nazwaPola, bool wartosc)
        {
            // Same bit update as the ID overload, but the row is selected by its Guid, passed as a
            // parameter in upper-case "D" form.
            var parameters = new List<SqlParameter>()
            {
                new SqlParameter(parameterName: "Guid", SqlDbType.VarChar)
                {
                    Value = guidFaktury.ToString(format:"D").ToUpper()
                }
            };

            if (wartosc)
            {
                this.ExecuteQuery($"UPDATE {this.TableName} SET {nazwaPola} = ({nazwaPola} | 1) WHERE Guid = @Guid", parameters);
            }
            else
            {
                this.ExecuteQuery($"UPDATE {this.TableName} SET {nazwaPola} = ({nazwaPola} & ~1) WHERE Guid = @Guid", parameters);
            }
        }

        /// <summary>
        /// Aktualizuje stan zapłaty dla wskazanej faktury.
        /// </summary>
        /// <param name="idFaktury">ID faktury.</param>
        public void UstawStanZaplaty(int idFaktury)
        {
            // Every read and the final update run on the shared m_Command inside one transaction
            // on m_Connection. The stored amounts are therefore computed and written together.
            try
            {
                this.OpenConnection();
                {
                    using (var trans = this.m_Connection.BeginTransaction("UstawStanZaplaty"))
                    {
                        // A SqlCommand on a connection with an open local transaction must have
                        // its Transaction set, or ADO.NET refuses to execute it.
                        m_Command.Transaction = trans;

                        // Sprawdzanie sumy faktur KP powiązanych ze wskazaną fakturą zaliczkową.

                        m_Command.CommandText = $"SELECT IsNull(SUM(NET_CenaLacznie)+SUM(VAT_Kwota),0) FROM (SELECT NET_CenaLacznie,VAT_Kwota FROM Faktura AS F JOIN FZ AS FZ ON F.Guid=FZ.GuidFaktury WHERE FZ.IDFakturyZaliczkowej={idFaktury} AND F.Typ=20) AS Suma";
                        // Same KP sum as DajSumeKP, but read through the transaction's command.
                        decimal sumaKP = DataGettingHelper.ToDecimalRounded(m_Command.ExecuteScalar(), decimal.Zero);

                        // Sprawdzanie wartości wskazanej faktury.

                        m_Command.CommandText = $"SELECT Razem FROM {this.TableName} WHERE {this.IdColumn}={idFaktury};";
                        // Total of this invoice. A missing row or NULL gives 0.
                        decimal razemFZ = DataGettingHelper.ToDecimalRounded(m_Command.ExecuteScalar(), decimal.Zero);

                        // Wyliczanie saldo.

                        decimal saldoPrzedKonta = Zaokraglanie.DecimalRound((razemFZ - sumaKP), 2);

                        // Pobieranie wpłat.

                        m_Command.Parameters.Clear();
                        // Sums Kwota of the ledger entries for this source document, negated where
                        // WnMa is 0. TypKonta 0 rows pass the IN filter but add 0. For example,
                        // TypKonta 1 entries of 100 with WnMa 0 and 30 with WnMa 1 give -100 + 30
                        // = -70.
                        m_Command.CommandText = $"SELECT IsNull(SUM(CASE WHEN TypKonta = 0 THEN 0 ELSE (Kwota * (CASE WHEN WnMa = 0 THEN (-1) ELSE 1 END)) END), 0) FROM vZapisyObwiazkow WHERE [TypKonta] IN (0, 1) AND [IDDokumentuZrodlowego] = {idFaktury}";
                        decimal naKontachRazem = DataGettingHelper.ToDecimalRounded(m_Command.ExecuteScalar(), decimal.Zero);

                        // Balance after KP documents, adjusted by the signed entries booked for
                        // the document.
                        decimal saldoPrzedKontaNaKontach = saldoPrzedKonta + naKontachRazem;

                        // Aktualizowanie stanu.

                        m_Command.Parameters.Clear();
                        // Sums entries whose IDNadrzednego points to a TypKonta 0 entry of this
                        // document. Only entries with TypKonta 0 or 1, or with both contractor and
                        // subject equal to 0, count. WnMa 0 again negates the amount.
                        m_Command.CommandText = $"SELECT ISNULL(SUM(CASE WHEN WnMa = 0 THEN (Kwota * (-1)) ELSE Kwota END), 0) FROM vZapisyObwiazkow where IDNadrzednego in (SELECT ID FROM vZapisyObwiazkow WHERE [TypKonta] = 0 AND [IDDokumentuZrodlowego] = {idFaktury}) AND (typkonta IN (0, 1) OR (IDkontrahenta = 0 and IDPodmiotu = 0))";
                        decimal naKontachPowiazane = DataGettingHelper.ToDecimalRounded(m_Command.ExecuteScalar(), decimal.Zero);

                        // Reference value: the invoice total plus the linked entries. The invoice
                        // total is used here, not the balance after KP.
                        decimal saldoPoPowiazaniuFK = razemFZ + naKontachPowiazane;

                        // The three checks have disjoint conditions: negative gives 5, zero gives
                        // 4, and positive but below saldoPoPowiazaniuFK gives 2. Otherwise the
                        // state stays 0. For example, Razem 1000, KP 200 and naKontachRazem -300
                        // give 800, then 500. With naKontachPowiazane -300 the reference is 700,
                        // and 500 lies between 0 and 700, so the state is 2.
                        int stanZaplaty = 0;
                        if (saldoPrzedKontaNaKontach < decimal.Zero)
                        {
                            stanZaplaty = 5;
                        }
                        if (saldoPrzedKontaNaKontach == decimal.Zero)
                        {
                            stanZaplaty = 4;
                        }
                        if (saldoPrzedKontaNaKontach > decimal.Zero && saldoPrzedKontaNaKontach < saldoPoPowiazaniuFK)
                        {
                            stanZaplaty = 2;
                        }

                        // RozliczonaKwota stores saldoPrzedKonta, the rounded total minus KP. It
                        // does not store the balance including ledger entries. The parameter list
                        // was cleared just before, so only these three parameters exist.
                        m_Command.Parameters.Add(parameterName: "RozliczonaKwota", SqlDbType.Money).Value = saldoPrzedKonta;
                        m_Command.Parameters.Add(parameterName: "StanZaplaty", SqlDbType.Int).Value = stanZaplaty;
                        m_Command.Parameters.Add(parameterName: "ID", SqlDbType.Int).Value = idFaktury;

                        // TimeStamp takes the database server's current time.
                        m_Command.CommandText = $"UPDATE {this.TableName} SET RozliczonaKwota = @RozliczonaKwota, StanZaplaty = @StanZaplaty, TimeStamp = getdate() WHERE {this.IdColumn} = @ID";
                        m_Command.ExecuteNonQuery();

                        // The commit is reached only after the update succeeds. An exception
                        // earlier leaves the transaction uncommitted, and disposing an uncommitted
                        // SqlTransaction rolls it back.
                        trans.Commit();
                    }
                }
            }
            finally
            {
                // The shared command is detached from the finished transaction and emptied of
                // parameters, so later calls on m_Command start clean.
                this.CloseConnection();
                m_Command.Transaction = null;
                m_Command.Parameters.Clear();
            }
        }

        /// <summary>
        /// Uaktualnia status dokumentu w KSeF.
        /// </summary>
        /// <param name="guidFaktury">Guid faktury, którą uaktualniono</param>
        /// <param name="ksefStatus">Status dokumentu w KSeF.</param>
        /// <param name="ksefReferenceNumber">Numer referencyjny dokumentu w KSeF.</param>
        /// <param name="ksefDataWystawienia">Data wystawienia dokumentu w KSeF.</param>
        /// <param name="verificationHash">Skrót weryfikacyjny dokumentu w KSeF.</param>
        /// <param name="ksefTargetApi">Docelowe API KSeF.</param>
        public void ZaktulizowanoStatusDokumentuKSeF(Guid guidFaktury, string ksefStatus, string ksefReferenceNumber, DateTime? ksefDataWystawienia, string verificationHash, string ksefTargetApi)
        {
            // Parametry.
            var parameters = new List<SqlParameter>()
            {
                new SqlParameter(parameterName: "Guid", SqlDbType.VarChar)
                {
                    // A null or empty reference number, hash or target API, and a date without a
                    // value, are stored as NULL. ksefStatus is written exactly as given.
                    Value = guidFaktury.ToString(format:"D").ToUpper()
                },
                new SqlParameter(parameterName: "Status_KSeF", SqlDbType.NVarChar)
                {
                    Value = ksefStatus
                },
                new SqlParameter(parameterName: "Numer_KSeF", SqlDbType.NVarChar)
                {
                    Value = string.IsNullOrEmpty(ksefReferenceNumber) ? DBNull.Value : (object)ksefReferenceNumber
                },
                new SqlParameter(parameterName: "DataWystawienia_KSeF", SqlDbType.DateTime)
                {
                    Value = ksefDataWystawienia.HasValue ? (object)ksefDataWystawienia.Value : DBNull.Value
                },
                new SqlParameter(parameterName: "KSeFHash", SqlDbType.NVarChar)
                {
                    Value = string.IsNullOrEmpty(verificationHash) ? DBNull.Value : (object)verificationHash
                },
                new SqlParameter(parameterName: "KsefTargetApi", SqlDbType.NVarChar)
                {
                    Value = string.IsNullOrEmpty(ksefTargetApi) ? DBNull.Value : (object)ksefTargetApi
                }
            };

            // Wykonywanie zapytania.
            this.ExecuteQuery($"UPDATE {this.TableName} SET Status_KSeF = @Status_KSeF, Numer_KSeF = @Numer_KSeF, DataWystawienia_KSeF = @DataWystawienia_KSeF, KSeFHash = @KSeFHash, KsefTargetApi = @KsefTargetApi WHERE Guid = @Guid", parameters);
        }

        /// <summary>
        /// Uaktualnia dane po utworzeniu dokumentu w KSeF.
        /// </summary>
        /// <param name="idFaktury">ID faktury, którą uaktualniono</param>
        public void UtworzonoDokumentKSeF(int idFaktury)
        {
            // Marks the invoice to be skipped by KSeF sending and gives it
            // KSeFStatus.DefaultStatus. The two values are parameters, while the ID is written
            // into the WHERE text.
            var parameters = new List<SqlParameter>()
            {
                new SqlParameter(parameterName: "PominKSeF", SqlDbType.Bit)
                {
                    Value = true
                },
                new SqlParameter(parameterName: "Status_KSeF", SqlDbType.NVarChar)
                {
                    Value = KSeFStatus.DefaultStatus
                }
            };

            this.ExecuteQuery($"UPDATE {this.TableName} SET PominKSeF = @PominKSeF, Status_KSeF = @Status_KSeF WHERE {this.IdColumn} = {idFaktury}", parameters);
        }

        /// <summary>
        /// Uaktualnia dane po anulowaniu dokumentu w KSeF.
        /// </summary>
        /// <param name="guidFaktury">Guid faktury, którą uaktualniono</param>
        public void UsunietoDokumentKSeF(Guid guidFaktury)
        {
            // Reverses UtworzonoDokumentKSeF for the row with this Guid: PominKSeF becomes false,
            // and Status_KSeF becomes an empty string, not NULL.
            var parameters = new List<SqlParameter>()
            {
                new SqlParameter(parameterName: "Guid", SqlDbType.VarChar)
                {
                    Value = guidFaktury.ToString(format:"D").ToUpper()
                },
                new SqlParameter(parameterName: "PominKSeF", SqlDbType.Bit)
                {
                    Value = false
                },
                new SqlParameter(parameterName: "Status_KSeF", SqlDbType.NVarChar)
                {
                    Value = string.Empty
                }
            };

            this.ExecuteQuery($"UPDATE {this.TableName} SET PominKSeF = @PominKSeF, Status_KSeF = @Status_KSeF WHERE Guid = @Guid", parameters);
        }

        /// <summary>
        /// Uaktualnia referencje zadeklarowaną przy wysyłaniu faktury w KSeF.
        /// </summary>
        /// <param name="guidFaktury">GUID faktury.</param>
        /// <param name="kSeFCustomReferenceNumber">Referencja wysyłki dokumentu</param>
        public void ZaktualizowanoKSeFCustomReferenceNumber(Guid guidFaktury, string kSeFCustomReferenceNumber)
        {
            // The reference number is stored as given. Unlike ZaktulizowanoStatusDokumentuKSeF,
            // empty text is not turned into NULL.
            var parameters = new List<SqlParameter>()
            {
                new SqlParameter(parameterName: "Guid", SqlDbType.VarChar)
                {
                    Value = guidFaktury.ToString(format:"D").ToUpper()
                },
                new SqlParameter(parameterName: "KsefReferenceNumber", SqlDbType.NVarChar)
                {
                    Value = kSeFCustomReferenceNumber
                }
            };

            this.ExecuteQuery($"UPDATE {this.TableName} SET KsefReferenceNumber = @KsefReferenceNumber WHERE Guid = @Guid", parameters);
        }

        /// <summary>
        /// Usunięcie wskazanej faktury z bazy danych.
        /// </summary>
        /// <param name="idFaktury">ID faktury.</param>
        public void UsunFakture(int idFaktury)
        {
            // The connection stays open across all steps, and the finally block closes it even if
            // a step fails.
            try
            {
                this.OpenConnection();
                // The Guid is read before the row is deleted, because both stored procedures below
                // need it.
                m_Command.CommandText = $"SELECT Guid FROM {this.TableName} WHERE {this.IdColumn} = {idFaktury};";

                //pobiera Guid
                Guid guidFaktury = DataGettingHelper.ToGuid(m_Command.ExecuteScalar());

                // Defaults used when no row is found: -1 for the subject and Guid.Empty for the
                // numbering line. They end up in the key passed to the numbering reset.
                int idCenowniika = -1; //indeks klucza dla dokumentu nie priorytetowego
                Guid guidLinii = Guid.Empty; //indeks klucza dla dokumentu priorytetowego

                // Subject and numbering line are also read before the delete, since they form the
                // key for resetting the number. The using block closes the reader before m_Command
                // runs again.
                using (SqlDataReader dr = this.ExecuteReader($"SELECT IDPodmiotu, GuidLiniiNumeracji FROM {this.TableName} WHERE {this.IdColumn} = {idFaktury};"))
                {
                    if (dr.Read())
                    {
                        idCenowniika = DataGettingHelper.ToInt(dr["IDPodmiotu"], -1);
                        guidLinii = DataGettingHelper.ToGuid(dr["GuidLiniiNumeracji"]);
                    }
                }

                //usuwanie różnych rzeczy
                m_Command.CommandText = $"DELETE FROM {this.TableName} WHERE {this.IdColumn} = {idFaktury};";
                // Removes the invoice row itself. The procedures below still receive its Guid.
                m_Command.ExecuteNonQuery();

                // Runs UsunFzFromFk and then UsunPowiazaneFz for the deleted invoice's Guid.
                // Parameters are cleared before each call, so no parameter is left over from an
                // earlier command.
                m_Command.CommandText = "EXEC UsunFzFromFk @Guid;";

                m_Command.Parameters.Clear();
                // A Guid value makes the parameter type uniqueidentifier.
                m_Command.Parameters.Add(new SqlParameter("@Guid", guidFaktury));

                m_Command.ExecuteNonQuery();

                m_Command.CommandText = "EXEC UsunPowiazaneFz @Guid;";
                m_Command.Parameters.Clear();
                m_Command.Parameters.Add(new SqlParameter("@Guid", guidFaktury));
                m_Command.ExecuteNonQuery();
                // Cleared again so the next use of m_Command, including
                // UsunNumerDokumentuZKolejki, starts without parameters.
                m_Command.Parameters.Clear();

                // Usuwanie numeru z kolejki
                this.UsunNumerDokumentuZKolejki(new KluczNumeracji(idCenowniika, guidLinii));
            }
            finally
            {
                // Runs after the numbering reset, which opens and closes the connection itself.
                this.CloseConnection();
            }
        }

        /// <summary>
        /// Tworzy nową fakturę końcową.
        /// </summary>
        /// <param name="faktura">Reprezentacja obiektowa.</param>
        /// <returns>Wiersz tabeli z odpowiednio uzupełnionymi wartościami.</returns>
        public DataRow UtworzNowyWiersz(CFakturaKoncowa faktura)
        {
            // Takes a fresh number set for this invoice. A number already set on the object is
            // kept, while NrOstatniGMR and FormatNumeru are overwritten from the new set. For
            // example, a blank NrDokumentu takes NumerSformatowany.
            var dokument = CBDBase.DajNowyKompletNumerow(faktura);

            faktura.NrDokumentu = string.IsNullOrWhiteSpace(faktura.NrDokumentu) ? dokument.NumerSformatowany : faktura.NrDokumentu;
            faktura.NrOstatniGMR = dokument.OstatniGMR;
            faktura.FormatNumeru = dokument.Format;

            // The empty DataSet supplies a table with this object's schema, so WriteRow can fill
            // every column.
            var localDataSet = this.GetEmptyDataSet();
            var newRow = localDataSet.Tables[0].NewRow();

            CFakturaKoncowa.WriteRow(faktura, newRow);
            // Adding the row gives it the Added state in a DataSet that is local to this call.
            // Nothing is sent to the database here.
            localDataSet.Tables[0].Rows.Add(newRow);

            return newRow;
        }

        /// <summary>
        /// Pobiera flagę faktury.
        /// </summary>
        /// <param name="id">Id faktury.</param>
        /// <returns>Flagę faktury.</returns>
        public static int? PobierzFlage(int id)
        {
            // Static method that goes through CBDBaseConnection, not this instance's connection.
            // The nullable result lets the caller tell "no value" apart from a flag of 0.
            var result = CBDBaseConnection.GetNullableIntScalar($"SELECT Przetworzony FROM FakturaKoncowa WHERE ID = {id};");

            return result;
        }

        #endregion

        #region Metody prywatne
        /// <summary>
        /// Przywraca numer GMR po usunięciu dokumentu.
        /// </summary>
        /// <param name="klucz">Klucz zawierający ID podmiotu i linii numeracji.</param>
        private void UsunNumerDokumentuZKolejki(KluczNumeracji klucz)
        {
            // Finds the newest remaining invoice of the same subject and numbering line and puts
            // the counter back to its GMR number.
            try
            {
                // Nawiązuje połączenie z bazą danych.
                this.OpenConnection();

                // Pobiera ostatnią fakturę z tej samej linii numeracji.
                m_Command.CommandText = $"SELECT MAX({this.IdColumn}) FROM {this.TableName} WHERE IDPodmiotu = {klucz.IDPodmiotu} AND GuidLiniiNumeracji = '{klucz.GuidLiniiNumeracji}'";
                // MAX over an empty set returns one NULL row, so DBNull means no invoice is left
                // in that line.
                var result = m_Command.ExecuteScalar();

                if (!(result is DBNull))
                {
                    // The newest invoice is chosen by highest ID, not by highest GMR. For example,
                    // with IDs 10, 11, 12 holding GMR 5, 6, 7, deleting 12 sets the counter to 6.
                    int id = (int)result;

                    // Pobiera numer GMR tej faktury.
                    m_Command.CommandText = $"SELECT NrOstatniGMR FROM {this.TableName} WHERE {this.IdColumn} = {id}";
                    var value = m_Command.ExecuteScalar();

                    if (!(value is DBNull))
                    {
                        // NrOstatniGMR is BigInt, so the boxed value is unboxed as long. When that
                        // column is NULL, the counter is not touched.
                        this.UstawNumerGMRFaktury((long)value, klucz);
                    }
                }
                else
                {
                    // With no invoice left in the line, the counter is set to 0.
                    this.UstawNumerGMRFaktury(0, klucz);
                }
            }
            finally
            {
                // Kończy połączenie z bazą danych.
                this.CloseConnection();
            }
        }

        /// <summary>
        /// Ustawia numer GMR dla faktur końcowych.
        /// </summary>
        /// <param name="numer">Numer GMR.</param>
        /// <param name="klucz">Klucz numeracji.</param>
        private void UstawNumerGMRFaktury(long numer, KluczNumeracji klucz)
        {
            // Passes the final-invoice document kind constant to the base UstawNumerGMR, together
            // with the number and the subject/line key.
            this.UstawNumerGMR(Dokumenty.STR_FAKURAKONCOWA, numer, klucz);
        }
        #endregion
    }
}
