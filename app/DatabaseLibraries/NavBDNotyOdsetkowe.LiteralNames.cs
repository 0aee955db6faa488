/*
 * Maps rows of the NotyOdsetkowe table, keyed by IdNoty, onto a navigable data source with
 * contractor, issuing-city and request-number columns from joined tables, and ties each note to an
 * invoice through IdFaktury. DajIdNotyDoFaktury finds the note for an invoice, DajNote reads one
 * by id or GUID, SetFilter limits lists to notes that have an invoice, and UtworzNowaNota inserts
 * a row and reads it back by the GUID it generated. The remaining methods each set one status flag
 * with a single UPDATE statement.
 */
using BaseClasses;
using BaseClasses.Consts;
using BaseClasses.Enums;
using BaseClasses.Filters;
using BaseClasses.Helpers;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace DatabaseLibraries
{
    public class NavBDNotyOdsetkowe : BaseNavigable
    {
        public NavBDNotyOdsetkowe() : base("NotyOdsetkowe", "IdNoty", string.Empty)
        {
            AddColumn("IdNoty", SqlDbType.Int, false, null, null);
            AddColumn("GuidNoty", SqlDbType.UniqueIdentifier, false, null, null);
            AddColumn("IdKontrahenta", SqlDbType.Int, false, null, null);
            AddColumn("SzablonID", SqlDbType.Int, false, null, null);

            AddColumn("IdDefinicji", SqlDbType.Int, false, null, null);
            AddColumn("IdTypuNoty", SqlDbType.Int, false, null, null);
            AddColumn("IdMiasta", SqlDbType.Int, false, null, null);
            AddColumn("IdFaktury", SqlDbType.Int, false, null, null);
            AddColumn("NumerSkrot", SqlDbType.NVarChar, false, null, null);
            AddColumn("DataWystawienia", SqlDbType.DateTime, false, null, null);
            AddColumn("DataPrzyjecia", SqlDbType.DateTime, false, null, null);
            AddColumn("FakturaDataSprzedazy", SqlDbType.DateTime, false, null, null);
            AddColumn("NumerLojalny", SqlDbType.NVarChar, false, null, null);
            AddColumn("IdPlatnosci", SqlDbType.BigInt, false, null, null);
            AddColumn("FormaPlatnosci", SqlDbType.NVarChar, false, null, null);
            AddColumn("Lokalizacja", SqlDbType.NVarChar, false, null, null);
            AddColumn("Odsetki", SqlDbType.Money, false, null, null);
            AddColumn("DoZaplaty", SqlDbType.Money, false, null, null);
            AddColumn("DoZaplatyWWal", SqlDbType.Money, false, null, null);
            AddColumn("NazwaOdbiorcy", SqlDbType.NVarChar, false, null, null);
            AddColumn("IdentOdbiorcy", SqlDbType.Decimal, false, null, null);
            AddColumn("AdresOdbiorcy", SqlDbType.NVarChar, false, null, null);
            AddColumn("KodPocztowyOdbiorcy", SqlDbType.NVarChar, false, null, null);
            AddColumn("MiastoOdbiorcy", SqlDbType.NVarChar, false, null, null);
            AddColumn("SFDMiejsceWystawienia", SqlDbType.NVarChar, false, null, null);
            AddColumn("SFDImie", SqlDbType.NVarChar, false, null, null);
            AddColumn("SFDNazwisko", SqlDbType.NVarChar, false, null, null);
            AddColumn("FSStatus", SqlDbType.NVarChar, false, null, null);
            AddColumn("FSLokalizacja", SqlDbType.NVarChar, false, null, null);
            AddColumn("FSIdLokalizacji", SqlDbType.NVarChar, false, null, null);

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

            AddColumn("Tag", SqlDbType.NVarChar, false, null, null);

            AddColumn("GuidLiniiNumeracji", SqlDbType.UniqueIdentifier, false, null, null);

            AddColumn("Kontrahenci", "Symbol", SqlDbType.VarChar, false, null, null, false);
            AddColumn("Kontrahenci", "[Numer]", SqlDbType.VarChar, false, null, null, false);

            // GuidNotyTekst is the only column here registered with true as the third argument and
            // NEWID() as the last one.
            AddColumn("GuidNotyTekst", SqlDbType.NVarChar, true, null, "NEWID()");

            AddColumn("MiastaWystawienia", "Nazwa", SqlDbType.NVarChar, false, null, null, false);
            AddColumn("MiastaWystawienia", "Nazwa2", SqlDbType.NVarChar, false, null, null, false);
            AddColumn("MiastaWystawienia", "IdAdresu", SqlDbType.Int, false, null, null, false);

            AddColumn("NaglowkiDokumentow", "NrWniosku", SqlDbType.VarChar, false, null, null, false);

            // Four joins are registered: Kontrahenci and MiastaWystawienia as bare equality
            // conditions, Faktury and NaglowkiDokumentow as complete LEFT JOIN clauses.
            AddJoinCondition("Kontrahenci.IdKontrahenta = NotyOdsetkowe.IdKontrahenta", false);
            AddJoinCondition(@"LEFT JOIN Faktury ON Faktury.IdFaktury = NotyOdsetkowe.IdFaktury", false);
            AddJoinCondition(@"MiastaWystawienia.IdMiasta = NotyOdsetkowe.IdMiasta", false);
            AddJoinCondition(@"LEFT JOIN NaglowkiDokumentow ON NaglowkiDokumentow.IdFaktury = NotyOdsetkowe.IdFaktury", false);
        }

        /// <summary>
        /// Metoda, która zwraca id noty odsetkowej dla danej faktury
        /// </summary>
        /// <param name="idFaktury"></param>
        /// <returns></returns>
        public int DajIdNotyDoFaktury(int idFaktury)
        {
            var parms = new List<SqlParameter>()
            {
                new SqlParameter("@idFaktury", SqlDbType.VarChar) { Value = idFaktury }
            };

            // The invoice id is sent as a VarChar parameter and compared with IdFaktury; -1 is the
            // fallback value handed to ToInt for the scalar result.
            return ExecuteScalar(@"SELECT IdNoty FROM NotyOdsetkowe WHERE IdFaktury = @idFaktury", parms).ToInt(-1);
        }

        #region funkcje GET
        
        public DataRow DajNote(int idNoty)
        {
            // Rows[0] throws IndexOutOfRangeException when no note has this id, so callers must
            // pass an existing id.
            return GetRow(idNoty).Tables[TableName].Rows[0];
        }

        public DataRow DajNote(System.Guid guid)
        {
            // Reads by the GuidNoty column; UtworzNowaNota uses this overload to return the row it
            // has just inserted.
            return GetRow("GuidNoty", guid).Tables[TableName].Rows[0];
        }

        #endregion

        /// <summary>
        /// Builds the date and contractor conditions from the filter; IdFaktury IS NOT NULL is
        /// appended on every call, so the condition is never empty and the list holds only notes
        /// tied to an invoice.
        /// </summary>
        public void SetFilter(BaseClasses.Filters.CFiltrFaktur filtr)
        {
            string where = string.Empty;

            DateTime dataOd, dataDo;

            if (filtr.StatusDatyOdDo == Filtr.Status.Aktywny)
            {
                dataOd = filtr.DataOd.Date;
                // Midnight after DataDo, compared with <, keeps the whole DataDo day: a note
                // issued at 23:59 that day matches, one issued at the following midnight does not.
                dataDo = filtr.DataDo.Date.AddDays(1);

                where += "AND (NotyOdsetkowe.DataWystawienia >= @DataOdUserParameter)";
                where += "AND (NotyOdsetkowe.DataWystawienia < @DataDoUserParameter) ";

                // User parameters are reset and refilled only when the date filter is active.
                ClearUserParameters();
                SetUserParameter("DataOdUserParameter", dataOd);
                SetUserParameter("DataDoUserParameter", dataDo);
            }

            if (filtr.StatusKontrahent == Filtr.Status.Aktywny)
            {
                where += "AND (NotyOdsetkowe.IdKontrahenta = " + filtr.IdKontrahenta + ")";
            }

            where += "AND (NotyOdsetkowe.IdFaktury IS NOT NULL)";

            where = where.Trim();

            // Only the first leading AND is removed: with just the invoice condition the result is
            // "(NotyOdsetkowe.IdFaktury IS NOT NULL)", and further clauses stay joined as ")AND
            // (".
            if (where.StartsWith("AND "))
                where = where.Substring(4);

            base.SetFilter(where);
        }

        /// <summary>
        /// Inserts a note for the contractor on the main numbering line, with all five status flags
        /// false and both log dates set to local time; no amount columns are set here. IdNoty is
        /// left unset, so the row is read back by its GUID, and DajNote throws if it cannot be
        /// found.
        /// </summary>
        public DataRow UtworzNowaNota(int idPodmiotu)
        {
            var guid = System.Guid.NewGuid();
            var ds = GetEmptyDataSet();

            var dr = ds.Tables[0].NewRow();

            dr["GuidNoty"] = guid;
            dr["GuidLiniiNumeracji"] = Numeracja.LINIA_GLOWNA;
            dr["IdKontrahenta"] = idPodmiotu;

            dr["Wydrukowane"] = false;
            dr["BlaNadpisaj"] = false;
            dr["Zaplacono"] = false;
            dr["Mailem"] = false;
            dr["Poczta"] = false;

            dr["LogDataUtworzenia"] = System.DateTime.Now;
            dr["LogDataUtworzonaModyfikacji"] = System.DateTime.Now;

            ds.Tables[0].Rows.Add(dr);

            UpdateData();

            return DajNote(guid);
        }

        /// <summary>
        /// Metoda, która ustawia ustawia flagę "Wydrukowane" na podanym dokumencie.
        /// Flaga ustawiana tylko, gdy flaga "Wydrukowane" była nieustawiona.
        /// </summary>
        /// <param name="idWezwania">Id wezwania do zapłaty</param>
        public void Wydrukowane(int idWezwania)
        {
            // The idWezwania value is matched against IdNoty; because of the Wydrukowane=0
            // condition a second call updates no rows.
            ExecuteQuery(string.Format("UPDATE {0} SET Wydrukowane=1 WHERE IdNoty={1} AND Wydrukowane=0",
                                        TableName, idWezwania));
        }

        /// <summary>
        /// Metoda, która ustawia ustawia flagę "Mailem" na podanym dokumencie
        /// </summary>
        /// <param name="idWezwania">Id wezwania</param>
        public void WyslaneMailem(int idWezwania)
        {
            // This update has no condition on the current flag, so each call writes 1 again for
            // the given IdNoty.
            ExecuteQuery(string.Format("UPDATE {0} SET Mailem=1 WHERE IdNoty={1}",
                                        TableName, idWezwania));
        }

        /// <summary>
        /// Metoda, która ustawia ustawia flagę "Poczta" na podanym dokumencie
        /// </summary>
        /// <param name="idWezwania">Id wezwania</param>
        public void WyslanePoczta(int idWezwania)
        {
            // Same pattern for the Poczta flag, again matching idWezwania against IdNoty.
            ExecuteQuery(string.Format("UPDATE {0} SET Poczta=1 WHERE IdNoty={1}",
                                        TableName, idWezwania));
        }
    }
}
