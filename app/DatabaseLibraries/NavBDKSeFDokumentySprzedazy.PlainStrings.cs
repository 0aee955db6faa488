/*
 * Maps the KSeFDokumentySprzedazy table onto BaseNavigable and offers lookups, deletion, creation
 * and filtered lists of its rows. The constructor declares the columns and a join condition once.
 * Each list method then clears the instance's user parameters, sets new ones, installs a filter
 * and calls FirstPage, so filter and parameters are state held on the instance and each call
 * replaces what the previous one left. Every list query drops rows with DokumentPorzyczony set, is
 * limited to one IdentyfikatorBdkPodatnika and is sorted by NumerKolejny ascending.
 * DajLiczbeDokumentow bypasses that machinery and runs its own parameterised command between Open
 * and Close.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using BaseClasses.Helpers;
using BaseClasses.Models.KSeF;
using CommonClasses.Interfaces;
using DatabaseLibraries.Enums;

namespace DatabaseLibraries
{
    public class NavBDKSeFDokumentySprzedazy : BaseNavigable
    {
        #region Kostruktory

        /// <summary>
        /// Chains to the main constructor with an empty connection string.
        /// </summary>
        public NavBDKSeFDokumentySprzedazy() : this(String.Empty)
        {
        }

        public NavBDKSeFDokumentySprzedazy(string connectionString) : base("KSeFDokumentySprzedazy", "id", connectionString)
        {
            // PageSize starts at Int32.MaxValue, so FirstPage is asked for pages of that size
            // unless something changes it; DajDokumenty sets it again before its own query.
            PageSize = Int32.MaxValue;

            // The filter strings in the methods below use these column names, so renaming a column
            // means changing those strings as well.
            AddColumn("Id", SqlDbType.Int, false);
            AddColumn("IdentyfikatorBdkPodatnika", SqlDbType.Int, false);
            AddColumn("IdDokumentuZrodlowego", SqlDbType.Int, false);
            AddColumn("guid", SqlDbType.UniqueIdentifier, false);
            AddColumn("TypDokumentuZrodlowego", SqlDbType.NVarChar, false);
            AddColumn("DokumentZrodloweGuid", SqlDbType.UniqueIdentifier, false);
            AddColumn("DokumentZrodloweIdentyfikator", SqlDbType.NVarChar, false);
            AddColumn("NumerKolejny", SqlDbType.BigInt, false);
            AddColumn("DataWystawieniaWKSeF", SqlDbType.DateTime, false);
            AddColumn("KSeFTypDokumentu", SqlDbType.NVarChar, false);
            AddColumn("PLATNIK_KSeFKodKsiegowejKsiegowosci", SqlDbType.NVarChar, false);
            AddColumn("PLATNIK_KSeFNIP", SqlDbType.DateTime, false);
            AddColumn("PLATNIK_KSeFImie", SqlDbType.NVarChar, false);
            AddColumn("PLATNIK_KSeFAdresKod", SqlDbType.Int, false);
            AddColumn("SessionReferenceNumber", SqlDbType.NVarChar, false);
            AddColumn("PLATNIK_KSeFNazwa", SqlDbType.NVarChar, false);
            AddColumn("KSeFReferenceNumber", SqlDbType.NVarChar, false);
            AddColumn("NABYWCA_KSEFNazwa", SqlDbType.NVarChar, false);
            AddColumn("PLATNIK_KSeFAdresUlica", SqlDbType.DateTime, false);
            AddColumn("PLATNIK_KSeFPESEL", SqlDbType.UniqueIdentifier, false);
            AddColumn("SNK_KSeFSkrot", SqlDbType.NVarChar, false);
            AddColumn("SNK_KSeFPodpisanyDokument", SqlDbType.NVarChar, false);
            AddColumn("DokumentPorzyczony", SqlDbType.Bit, false);
            AddColumn("StatusSnByDlaSynchronizacji", SqlDbType.Bit, false);
            AddColumn("KSeF_Status_StatusId", SqlDbType.Int, false);
            AddColumn("KSeF_Status_NIP", SqlDbType.VarChar, false);
            AddColumn("KSeF_Status_DataUtworzeniaSesji", SqlDbType.DateTime, false);
            AddColumn("KSeF_Status_NumerReferencyjnyDokumentu", SqlDbType.Int, false);
            AddColumn("KSeF_Status_InformacjaIdMsg", SqlDbType.VarChar, false);
            AddColumn("KSeF_Status_Data", SqlDbType.DateTime, false);
            // The prefix string is used both as the start of the column name and as the fifth
            // argument of this AddColumn overload.
            var table = "KSeF_Status_";
            AddColumn(table + "InformacjaOpis", SqlDbType.NVarChar, true, null, table);
            AddColumn("IdentyfikatorBdkLogowania", "IDENTYFIKATOR_BDK_LOGOWANIA", SqlDbType.VarChar, false, null, null, false);
            AddColumn("IdentyfikatorBdkLogowania", "BDK_LOGOWANIE_NAZWA", SqlDbType.NVarChar, false, null, null, false);
            // IsNull turns a NULL KSeF_Status_Id into 0, so the condition holds both when the
            // column is NULL and when it is 0.
            AddJoinCondition("IsNull(KSeF_Status_Id, 0) = 0", false);
        }

        #endregion

        #region Metody publiczne

        public void UsunDokument(int id)
        {
            // Deletes by the id column given to the base constructor; an id that matches no row
            // deletes nothing.
            ExecuteQuery($"delete from {TableName} where {IdColumn} = {id}");
        }

        public DataRow DajDokument(int idDokumentu)
        {
            // When GetRow finds no row, Rows[0] throws IndexOutOfRangeException rather than
            // returning null.
            return GetRow(idDokumentu).Tables[TableName].Rows[0];
        }

        public DataRow DajDokument(Guid guid)
        {
            // Same lookup by the guid column, and it throws in the same way when no row matches.
            return GetRow("guid", guid).Tables[TableName].Rows[0];
        }

        /// <summary>
        /// Builds the filter step by step, so only the conditions whose arguments are given take
        /// part; the base conditions on taxpayer and DokumentPorzyczony are always present.
        /// </summary>
        public List<DataRow> DajDokumenty(int idPodmiotu, string typDokumentu = null,
            TypDatyWystawieniaKSeF typDaty = TypDatyWystawieniaKSeF.KSeFDataWystawienia, DateTime? dataOd = null, DateTime? dataDo = null)
        {
            // Clears parameters left by an earlier query on this instance, so a DataOd or DataDo
            // from a previous call cannot reach this filter.
            ClearUserParameters();

            // TypDokumentu is set even when it is null or empty; the filter refers to it only when
            // typDokumentu has text.
            SetUserParameter("TypDokumentu", typDokumentu);
            SetUserParameter("IdentyfikatorBdkPodatnika", idPodmiotu);

            // When typDaty equals the enum's default value, dates are compared against
            // PLATNIK_KSeFAdresUlica; any other value compares against DataWystawieniaWKSeF.
            // DajLiczbeDokumentow makes the same choice.
            var kolumnaTypDaty = typDaty == default(TypDatyWystawieniaKSeF)
                ? "PLATNIK_KSeFAdresUlica"
                : "DataWystawieniaWKSeF";
            // The filter starts with a space and every later piece starts with " and", so the
            // pieces join into a single WHERE expression.
            var filtr = " IdentyfikatorBdkPodatnika = @IdentyfikatorBdkPodatnika and DokumentPorzyczony = 0";
            if (!String.IsNullOrEmpty(typDokumentu))
            {
                filtr += " and TypDokumentuZrodlowego = @TypDokumentu";
            }
            if (dataOd != null)
            {
                // The time of day is dropped, so a dataOd of 14:30 on some day includes everything
                // from midnight of that day.
                var dataOdWarunek = dataOd.Value.Date;
                SetUserParameter("DataOd", dataOdWarunek);
                filtr = $"{filtr} and {kolumnaTypDaty} >= @DataOd";
            }
            if (dataDo != null)
            {
                // The upper bound becomes 23:59:59 of dataDo's day whatever time was passed: 08:15
                // becomes 23:59:59, so the whole last day is included.
                var dataDoWarunek = dataDo.Value.Date + new TimeSpan(23, 59, 59);
                SetUserParameter("DataDo", dataDoWarunek);
                filtr = $"{filtr} and {kolumnaTypDaty} <= @DataDo";
            }

            SetFilter(filtr);
            // Reset to Int32.MaxValue so that FirstPage is asked for a single page large enough
            // for the whole result.
            PageSize = Int32.MaxValue;

            // The rows come ordered by NumerKolejny ascending and are copied into a list; an empty
            // result gives an empty list.
            return FirstPage("NumerKolejny", SortingDirection.Ascending).Rows.Cast<DataRow>().ToList();
        }

        /// <summary>
        /// Lists the taxpayer's rows whose status is Sent or that have no status at all (NULL).
        /// </summary>
        public List<DataRow> DajDokumentyBezUpo(int idPodmiotu)
        {
            ClearUserParameters();

            // The status is passed as the enum's number, the form the Int status column holds.
            SetUserParameter("Status", (int)StatusWysylkiDokumentuKSeF.Sent);
            SetUserParameter("IloscRekordow", 200);
            SetUserParameter("IdentyfikatorBdkPodatnika", idPodmiotu);
            SetFilter("DokumentPorzyczony = 0 AND(KSeF_Status_StatusId = @Status OR KSeF_Status_StatusId IS NULL) AND IdentyfikatorBdkPodatnika = @IdentyfikatorBdkPodatnika");

            return FirstPage("NumerKolejny", SortingDirection.Ascending).Rows.Cast<DataRow>().ToList();
        }

        /// <summary>
        /// Each of Pending, Sending and Error needs its own parameter because the filter compares
        /// against three values joined by OR; a NULL status matches none of them.
        /// </summary>
        public List<DataRow> DajOczekujaceDokumentyDlaPodmiotu(int idPodmiotu)
        {
            ClearUserParameters();

            SetUserParameter("Status", (int)StatusWysylkiDokumentuKSeF.Pending);
            SetUserParameter("Status1", (int)StatusWysylkiDokumentuKSeF.Sending);
            SetUserParameter("Status2", (int)StatusWysylkiDokumentuKSeF.Error);
            SetUserParameter("IloscRekordow1", 400);
            SetUserParameter("IdentyfikatorBdkPodatnika", idPodmiotu);
            SetFilter("DokumentPorzyczony = 0 AND (KSeF_Status_StatusId = @Status OR KSeF_Status_StatusId = @Status1 OR KSeF_Status_StatusId = @Status2) "
                + "AND IdentyfikatorBdkPodatnika = @IdentyfikatorBdkPodatnika");

            return FirstPage("NumerKolejny", SortingDirection.Ascending).Rows.Cast<DataRow>().ToList();
        }

        /// <summary>
        /// Same as the pending query without Pending: only rows with Sending or Error status.
        /// </summary>
        public List<DataRow> DajWysylaneDokumentyDlaPodmiotu(int idPodmiotu)
        {
            ClearUserParameters();

            SetUserParameter("Status1", (int)StatusWysylkiDokumentuKSeF.Sending);
            SetUserParameter("Status2", (int)StatusWysylkiDokumentuKSeF.Error);
            SetUserParameter("IloscRekordow1", 400);
            SetUserParameter("IdentyfikatorBdkPodatnika", idPodmiotu);
            SetFilter("DokumentPorzyczony = 0 AND (KSeF_Status_StatusId = @Status1 OR KSeF_Status_StatusId = @Status2) AND IdentyfikatorBdkPodatnika = @IdentyfikatorBdkPodatnika");

            return FirstPage("NumerKolejny", SortingDirection.Ascending).Rows.Cast<DataRow>().ToList();
        }

        /// <summary>
        /// IsNull(Null, 0) always evaluates to 0, so this matches status Sent or status 0. Unlike
        /// DajDokumentyBezUpo, a NULL status does not match here.
        /// </summary>
        public List<DataRow> DajPrzetwarzaneDokumentyDlaPodmiotu(int idPodmiotu)
        {
            ClearUserParameters();

            SetUserParameter("IloscRekordow", 200);
            SetUserParameter("IloscRekordow1", 400);
            SetUserParameter("Status", (int)StatusWysylkiDokumentuKSeF.Sent);
            SetUserParameter("IdentyfikatorBdkPodatnika", idPodmiotu);
            SetFilter("DokumentPorzyczony = 0 AND (KSeF_Status_StatusId = @Status OR KSeF_Status_StatusId = IsNull(Null, 0)) "
                + "AND IdentyfikatorBdkPodatnika = @IdentyfikatorBdkPodatnika");

            return FirstPage("NumerKolejny", SortingDirection.Ascending).Rows.Cast<DataRow>().ToList();
        }

        /// <summary>
        /// Any non-null status qualifies. When dataOd is given, KSeF_Status_DataUtworzeniaSesji
        /// must also be at or after it, and here the time of day is kept, unlike in DajDokumenty.
        /// </summary>
        public List<DataRow> DajWyslaneDokumentyDlaPodmiotu(int idPodmiotu, DateTime? dataOd = null)
        {
            ClearUserParameters();

            var dodatkowyWarunek = string.Empty;
            if (dataOd != null)
            {
                dodatkowyWarunek += " and KSeF_Status_DataUtworzeniaSesji >= @dataOd";
                SetUserParameter("DataOd", dataOd.Value);
            }

            SetUserParameter("IloscRekordow", 200);
            SetUserParameter("IdentyfikatorBdkPodatnika", idPodmiotu);
            SetFilter("DokumentPorzyczony = 0 and KSeF_Status_StatusId is Not Null and IdentyfikatorBdkPodatnika = @IdentyfikatorBdkPodatnika" + dodatkowyWarunek);

            return FirstPage("NumerKolejny", SortingDirection.Ascending).Rows.Cast<DataRow>().ToList();
        }

        /// <summary>
        /// Returns one row per matching document, holding only the chosen date column; callers get
        /// the count from the list's Count.
        /// </summary>
        public List<DataRow> DajLiczbeDokumentow(int idPodmiotu, TypDatyWystawieniaKSeF typDaty, DateTime dataOd, DateTime dataDo)
        {
            var kolumnaTypDaty = typDaty == default(TypDatyWystawieniaKSeF)
                ? "PLATNIK_KSeFAdresUlica"
                : "DataWystawieniaWKSeF";
            // The bounds are widened as in DajDokumenty, with dataOd at midnight and dataDo at
            // 23:59:59 of its day; BETWEEN includes both ends.
            var parameters = new List<SqlParameter>
            {
                new SqlParameter("@IdentyfikatorBdkPodatnika", idPodmiotu),
                new SqlParameter("@DataOd", dataOd.Date),
                new SqlParameter("@DataDo", dataDo.Date+ new TimeSpan(23, 59, 59))
            };

            var query = $"select {kolumnaTypDaty} from {TableName} where DokumentPorzyczony = 0 and {kolumnaTypDaty} between @DataOd and @DataDo";
            query += " and IdentyfikatorBdkPodatnika = @IdentyfikatorBdkPodatnika";

            // The finally block runs Close even when Fill or Open throws, so the connection does
            // not stay open after a failure.
            try
            {
                Open();
                m_Command.CommandText = query;
                m_Command.CommandType = CommandType.Text;
                // m_Command is shared with other commands on this instance, so parameters left on
                // it are cleared before this query's three are added.
                m_Command.Parameters.Clear();

                foreach (var par in parameters)
                {
                    m_Command.Parameters.Add(par);
                }

                var table = new DataTable();
                // The adapter fills a fresh DataTable and is disposed after Fill; the filled table
                // stays usable.
                using (var adapter = new SqlDataAdapter(m_Command))
                {
                    adapter.Fill(table);
                }
                return table.Rows.Cast<DataRow>().ToList();
            }
            finally
            {
                Close();
            }
        }

        public bool IstniejeDokumentKSeFDoDokumentu(Guid dokumentGuid)
        {
            // True when at least one row points to the source document's guid. The Guid is written
            // into the SQL text as a quoted string.
            return DataGettingHelper.ToInt(ExecuteScalar($"SELECT COUNT(*) from {TableName} where [DokumentZrodloweGuid] = '{dokumentGuid}'")) > 0;
        }

        public string DajNrKSeF(Guid dokumentGuid)
        {
            // Reads rows by DokumentZrodloweGuid and returns the first row's KSeFReferenceNumber
            // through DataGettingHelper.ToString; with no rows, FirstOrDefault gives null.
            return GetRow("DokumentZrodloweGuid", dokumentGuid).Tables[0].Rows.Cast<DataRow>().Select(a => DataGettingHelper.ToString(a["KSeFReferenceNumber"])).FirstOrDefault();
        }

        /// <summary>
        /// Inserts a new row and returns it as read back from the table.
        /// </summary>
        public DataRow UtworzNowyDokument()
        {
            var guid = Guid.NewGuid();
            var newDG1Row = GetNewEmptyMainTableRow();

            // Id is not set here, so after saving, the row is found again by this guid.
            newDG1Row["guid"] = guid;
            // Both status dates take the local time at which the row was created.
            newDG1Row["KSeF_Status_DataUtworzeniaSesji"] = DateTime.Now;
            newDG1Row["KSeF_Status_Data"] = DateTime.Now;
            // False lets the new row pass the DokumentPorzyczony = 0 condition that every list
            // query in this class applies.
            newDG1Row["DokumentPorzyczony"] = false;
            // UpdateData writes the new row first; DajDokument(guid) below then throws if the row
            // was not stored.
            UpdateData();

            return DajDokument(guid);
        }

        #endregion
    }
}
