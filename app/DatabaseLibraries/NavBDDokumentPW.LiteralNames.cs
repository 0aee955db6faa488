/*
 * Describes the warehouse receipt (PW) document headers to BaseNavigable and adds lookups, updates
 * and filtering on top of it. The constructor registers the view columns, the columns taken from
 * related tables, and the join conditions. The lookup methods find a document id from a GUID or
 * from a subject and number, a number from an id, or a whole row from an id or GUID. Methods that
 * open the connection themselves share m_Command with the base class, so they reset its parameters
 * and close the connection in finally. SetFilter turns the filter object into a WHERE fragment
 * that the base class applies to later reads.
 */
using BaseClasses;
using BaseClasses.Helpers;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;


namespace DatabaseLibraries
{
    //Tabela: CLSContrahensPW
    public class NavBDDokumentPW : BaseNavigable
    {
        // IDpW int, (PK) identyfikator PW
        // MagazynID Int, identyfikator magazynu
        // IDpod Int, identyfikator podmiotu
        // Numer Varchar(150), numer PW
        // IDkasy int, identyfikator szafy/terminala
        // Status Char(1), status PW
        // Data DateTime, data PW
        // Uwagi NVarChar(255), uwagi do PW
        // Faktura NVarChar(30), numer faktury
        // WartoscNetto MONEY, wartość netto
        // WartoscBrutto MONEY, wartość brutto
        // TypPW Int, identyfikator typu PW; 1-zwykłe,2-rozchód wewnetrzny,3-inwentaryzacja,4-rozchód wewnetrzny z importu, 5-przesunięcie miedzymagazynowe, 6-Przesunięcie ZWKR, 7-PW z opłaty eksploatacyjnej
        // WydrukowanyNazwa Bit, status wydruku nazwy
        // Akceptacja Bit, status akceptacji
        // AkceptacjaData DateTime, data akceptacji
        // AcceptanceMethod Varchar(4), metoda akceptacji. Jeżeli pusta, to zaakceptowane manualnie. AUTO - automat
        // UwagiWewnetrzne NVarChar(1024), uwagi wewnętrzne
        // UzytkownikSprzedajacyID Int, identyfikator sprzedawcy
        // CasAccessPointID Int, identyfikator CasAccessPoint
        // TransactionID NVarChar(50), identyfikator transakcji
        // FolioID Decimal(20, 0), identyfikator folio
        // UzytkownikInwentaryzujacyID Int, identyfikator inwentaryzującego
        // UzytkownikInwentaryzujacyName NVarChar(50), imię i nazwisko inwentaryzującego
        // UzytkownikInwentaryzujacyDateTime DateTime, data i czas inwentaryzacji
        // UzytkownikAkceptujacyID Int, identyfikator akceptującego
        // UzytkownikAkceptujacyName NVarChar(50), imię i nazwisko akceptującego
        // UzytkownikAkceptujacyDateTime DateTime, data i czas akceptacji
        // Guid UNIQUEIDENTIFIER, jedyny indentyfikator (pod sem)
        // Procedury zapisane

        // op_CLSContrahensPWZapiszZmiany
        // op_CLSContrahensPWWydrukuj
        // op_CLSContrahensPWUdalNagl
        // Widoki

        //vw_CLSContrahensPW
        public NavBDDokumentPW()
          : base("vw_CLSContrahensPW", "IDpW", string.Empty)
        {

            // Columns read from the view. The SQL types registered here can differ from the table
            // comments above, for example IDkasy as BigInt and the amounts as Float.
            AddColumn("IDpW", SqlDbType.Int, false, null, null);
            AddColumn("MagazynID", SqlDbType.Int, false, null, null);
            AddColumn("IDpod", SqlDbType.Int, false, null, null);
            AddColumn("Numer", SqlDbType.VarChar, false, null, null);
            AddColumn("IDkasy", SqlDbType.BigInt, false, null, null);
            AddColumn("Status", SqlDbType.VarChar, false, null, null);
            AddColumn("Data", SqlDbType.DateTime, false, null, null);
            AddColumn("Uwagi", SqlDbType.NVarChar, false, null, null);
            AddColumn("Faktura", SqlDbType.NVarChar, false, null, null);
            AddColumn("WartoscNetto", SqlDbType.Float, false, null, null);
            AddColumn("WartoscBrutto", SqlDbType.Float, false, null, null);
            AddColumn("TypPW", SqlDbType.Int, false, null, null);
            AddColumn("UzytkownikID", SqlDbType.Int, false, null, null);
            AddColumn("WydrukowanyNazwa", SqlDbType.Bit, false, null, null);
            AddColumn("Akceptacja", SqlDbType.Bit, false, null, null);
            AddColumn("AkceptacjaData", SqlDbType.DateTime, false, null, null);
            AddColumn("AcceptanceMethod", SqlDbType.VarChar, false, null, null);
            AddColumn("UwagiWewnetrzne", SqlDbType.NVarChar, false, null, null);
            AddColumn("UzytkownikSprzedajacyID", SqlDbType.Int, false, null, null);
            AddColumn("CasAccessPointID", SqlDbType.Int, false, null, null);
            AddColumn("TransactionID", SqlDbType.VarChar, false, null, null);
            AddColumn("FolioID", SqlDbType.Decimal, false, null, null);
            AddColumn("UzytkownikInwentaryzujacyID", SqlDbType.Int, false, null, null);
            AddColumn("UzytkownikInwentaryzujacyName", SqlDbType.VarChar, false, null, null);
            AddColumn("UzytkownikInwentaryzujacyDateTime", SqlDbType.DateTime, false, null, null);
            AddColumn("UzytkownikAkceptujacyID", SqlDbType.Int, false, null, null);
            AddColumn("UzytkownikAkceptujacyName", SqlDbType.VarChar, false, null, null);
            AddColumn("UzytkownikAkceptujacyDateTime", SqlDbType.DateTime, false, null, null);
            AddColumn("GUID", SqlDbType.UniqueIdentifier, false, null, null);

            // These four calls give a table name before the column name, unlike the view columns
            // above, and pass an extra trailing false.
            AddColumn("ClSContrahensName", "Nazwa", SqlDbType.VarChar, false, null, null, false);
            AddColumn("ClSContrahensPers", "Osoba", SqlDbType.NVarChar, false, null, null, false);
            AddColumn("ClSContrahensPers", "Obsluga1", SqlDbType.NVarChar, false, null, null, false);
            AddColumn("ClSContrahensPers", "UserID", SqlDbType.Int, false, null, null, false);

            // The first join ties the view back to the base table on IDpW. The second reaches
            // ClSContrahens through that table's IDpod, so each document row can carry its
            // subject's data.
            AddJoinCondition("ClSContrahensPW ON ClSContrahensPW.IDpW=vw_CLSContrahensPW.IDpW", false);
            AddJoinCondition("ClSContrahens ON  ClSContrahens.IDpod = ClSContrahensPW.IDpod ", false);
        }

        /// <summary>
        /// Returns the IDpW of the first header whose GUID matches, or null when no row matches. A
        /// null guid is sent as DBNull.Value rather than omitted.
        /// </summary>
        public int? DajIdDlaNumeruGuid(string guid)
        {
            int? result;
            try
            {
                OpenConnection();
                m_Command.CommandText = "SELECT TOP 1 CLSContrahensPW.IDpW FROM CLSContrahensPW WHERE GUID = @Guid";
                // Parameters are cleared before and after the query because m_Command is shared,
                // and a leftover @Guid would break the next command that uses it.
                m_Command.Parameters.Clear();
                m_Command.Parameters.Add(new SqlParameter("@Guid", (object)guid ?? DBNull.Value));
                object val = m_Command.ExecuteScalar();
                m_Command.Parameters.Clear();

                if (val == null || val == DBNull.Value)
                {
                    result = null;
                }
                else
                {
                    // This unboxing cast works because IDpW is an int column; a value of another
                    // numeric type would throw here.
                    result = (int?)val;
                }
            }
            finally
            {
                // Runs even when the query throws, so the connection is not left open.
                CloseConnection();
            }
            return result;
        }

        /// <summary>
        /// Looks up a document by subject id and document number through the parameterised
        /// ExecuteScalar helper. When no row is found, -1 is the fallback value passed to ToInt.
        /// </summary>
        public int DajIdDokumentu(int idPodmiotu, string numer)
        {
            List<SqlParameter> sqlParameters = new List<SqlParameter>() { new SqlParameter("IDpod", SqlDbType.Int) { Value = idPodmiotu },
                                                                          new SqlParameter("Numer", SqlDbType.VarChar) { Value = numer } };
                                                                       

            return DataGettingHelper.ToInt(ExecuteScalar("SELECT IDPw FROM " + TableName + " WHERE IDPod = @IDpod" + " AND Numer = @Numer", sqlParameters), -1);
        }

        public string DajNrDlaId(int id)
        {
            string result;

            try
            {
                OpenConnection();
                // The int id is formatted straight into the SQL text, which is why no parameter is
                // added here.
                m_Command.CommandText = string.Format("SELECT TOP 1 CLSContrahensPW.Numer FROM CLSContrahensPW WHERE CLSContrahensPW.IDpW = {0}", id);
                object val = m_Command.ExecuteScalar();

                // A missing document or a NULL number both come back as string.Empty, never null.
                if (val == null || val == DBNull.Value)
                {
                    result = string.Empty;
                }
                else
                {
                    result = val.ToString();
                }
            }
            finally
            {
                CloseConnection();
            }
            return result;
        }

        public DataRow DajPW(int idPW)
        {
            // Rows[0] assumes the id exists; an empty result table throws here instead of
            // returning null.
            DataSet dataSet = GetRow(idPW);
            return dataSet.Tables[TableName].Rows[0];
        }

        public DataRow DajPW(string guid)
        {
            // Same as the id overload but matches on the GUID column; an unknown guid also ends in
            // an exception at Rows[0].
            DataSet dataSet = GetRow("GUID", guid);

            return dataSet.Tables[TableName].Rows[0];
        }

        public void UstawStatusWydruku(int idPW, bool wydrukowany)
        {
            // {0} is the document id and {1} is the print flag, turned into 1 or 0 to fit the Bit
            // column.
            ExecuteQuery(string.Format("UPDATE CLSContrahensPW SET WydrukowanyNazwa = {1} WHERE IDpW = {0}", idPW, wydrukowany ? 1 : 0));
        }

        public void UsunPW(int idPW)
        {
            // The delete is left to the stored procedure, so the server decides what is removed
            // along with the header.
            ExecuteQuery(string.Format("exec op_CLSContrahensPWUdalNagl {0}", idPW));

        }

        public void SetFilter(BaseClasses.Filters.CFiltrMagazynu filtr)
        {
            string filterCommand = string.Empty;

            // Drops the parameters of any earlier filter, so stale date values are not bound to
            // the new command.
            ClearUserParameters();

            if (filtr.StatusDatyOdDo == BaseClasses.Enums.Filtr.Status.Aktywny)
            {
                DateTime dateFrom = filtr.DataOd.Date;
                // The upper bound is midnight after DataDo and is compared with <. A document
                // stamped late in the evening on the DataDo day is still included, while anything
                // on the next day is not.
                DateTime dateTo = filtr.DataDo.Date.AddDays(1);

                filterCommand += " AND " + TableName + ".Data >= @ParamDateFrom";
                filterCommand += " AND " + TableName + ".Data < @ParamDateTo";

                SetUserParameter("ParamDateFrom", dateFrom);
                SetUserParameter("ParamDateTo", dateTo);
            }

            if (filtr.StatusPodmiot == BaseClasses.Enums.Filtr.Status.Aktywny)
            {
                // The subject and warehouse ids are numbers written straight into the fragment,
                // not parameters.
                filterCommand += string.Format(" AND {0}.IDPod = {1}",
                    base.TableName, filtr.IdPodmiotu);
            }

            if (filtr.StatusMagazyn == BaseClasses.Enums.Filtr.Status.Aktywny)
            {
                filterCommand += string.Format(" AND {0}.MagazynID = {1}",
                    base.TableName, filtr.IdMagazynu);
            }

            if (filtr.StatusUzytkownik == BaseClasses.Enums.Filtr.Status.Aktywny)
            {
                filterCommand += " AND " + TableName + ".UzytkownikID = " + filtr.IdUzytkownika;
            }

            // This clause is always appended, so the filter is never empty. Going by the TypPW
            // comment above, it hides internal issues (2), internal issues from import (4),
            // inter-warehouse transfers (5) and ZWKR transfers (6).
            filterCommand += " AND " + TableName + ".TypPW Not In(2 , 4, 5, 6)";

            // Trim removes the leading space, so a fragment such as " AND vw.TypPW Not In(...)"
            // becomes "AND vw.TypPW Not In(...)". The check below can then cut exactly four
            // characters.
            filterCommand = filterCommand.Trim().Replace("\r\n", "\r");

            if (filterCommand.StartsWith("AND "))
            {   //usunac pierwszy AND
                // Removes "AND " so the fragment starts with a bare condition before the base
                // class uses it.
                filterCommand = filterCommand.Substring(4);
            }

            base.SetFilter(filterCommand);
        }

    }
}
