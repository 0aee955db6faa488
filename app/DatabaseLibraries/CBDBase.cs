/*
 * Wraps one connection, one command, an adapter and a DataSet, and offers text-query helpers that
 * open the connection, run the command and close it again. It also numbers documents through the
 * CNumeryDokumentow object of CDatabaseObjectProvider. Each numbering method reloads that object,
 * changes one CNumerDokumentu record and, unless it is only previewing, writes it back.
 * GetNewDocumentNumber holds the rules that restart a numbering line at the start of a month, year
 * or day. The reader methods leave opening and closing the connection to the caller.
 */
using DatabaseLibraries.DatabaseObjectProvider.NumeryDokumentow;

namespace DatabaseLibraries
{
    using System;
    using System.Data;
    using BaseClasses.DependencyResolver;
    using BaseClasses.Helpers;
    using BaseClasses.Models;
    using BaseClasses.Interfaces.Entities;
    using BaseClasses.Interfaces.Functional;
    using System.Data.SqlClient;
    using System.Collections.Generic;
    using System.Linq;


    /// <summary>
    /// The protected fields let subclasses set up the adapter's commands on the same connection and
    /// command.
    /// </summary>
    public class CBDBase : IDisposable
    {
        /// <summary>The tags of the buyer-side and supplier-side totals of a grid (the stocktaking's surplus and shortage).</summary>
        public const string TAG_Nabywca = "Nabywca";
        public const string TAG_Dostawca = "Dostawca";

        #region private fields

        protected SqlDataAdapter m_Adapter;
        protected SqlCommand m_Command;

        protected SqlConnection m_Connection;

        protected DataSet m_DataSet;
        protected DataRow m_NewRow;

        #endregion

        #region constructors

        public CBDBase()
        {
            m_Connection = CBDPolaczenie.GetNewConnection();
            m_Command = CBDPolaczenie.GetNewCommand(m_Connection);
            m_Adapter = new SqlDataAdapter();
            m_DataSet = new DataSet();
            m_NewRow = null;
        }

        #endregion

        #region properties

        public SqlCommand Command { get { return m_Command; } }
        public SqlConnection Connection { get { return m_Connection; } }

        protected SqlDataAdapter Adapter { get { return m_Adapter; } }

        #endregion

        #region IDisposable Members

        public void Dispose()
        {
            // c# "using" feature, IDisposable interface implementation

            if (m_Command != null)
            {
                // Each resource is nulled after disposal, so a second Dispose does nothing. Any
                // other method called afterwards fails on the null fields.
                m_Command.Dispose();
                m_Command = null;
            }

            if (m_Connection != null)
            {
                // CloseConnection closes the connection only if it is open, so disposal proceeds
                // either way.
                CloseConnection();
                m_Connection.Dispose();
                m_Connection = null;
            }

            if (m_Adapter != null)
            {
                m_Adapter.Dispose();
                m_Adapter = null;
            }

            if (m_DataSet != null)
            {
                m_DataSet.Dispose();
                m_DataSet = null;
            }
        }

        #endregion

        #region public methods

        public static string PreviewNextFormattedNumber(OpcjeNumeracji opcje)
        {
            // Runs the same computation as DajNowyKompletNumerow but with podglad set to true, so
            // the number is computed and formatted but not saved.
            return GetNewDocumentNumber(opcje, true).NumerSformatowany;
        }

        /// <summary>
        ///     Generuje nowy numer dla podanego dokumentu i zapisuje modyfikację w bazie
        /// </summary>
        /// <param name="dokument">Dokument</param>
        /// <returns>Wygenerowany numer</returns>
        public static KompletNumerowDokumentu DajNowyKompletNumerow(IDokumentNumerowany dokument)
        {
            // The settings are resolved only so the document can build its numbering options; the
            // using block releases the resolved wrapper afterwards.
            using (var container = DependencyContainer.Resolve<IUstawienia>())
                return GetNewDocumentNumber(dokument.DajOpcjeNumeracji(container.Instance), false);
        }

        public static int ExecuteIntScalar(string query)
        {
            // A temporary instance is created and disposed for this one query, and the result is
            // converted by DataGettingHelper.ToInt.
            using (CBDBase dataBaseObject = new CBDBase())
                return DataGettingHelper.ToInt(dataBaseObject.ExecuteScalar(query));
        }

        /// <summary>
        ///     Wykonuje komendę query.
        /// </summary>
        /// <param name="query">Komenda</param>
        public void ExecuteQuery(string query)
        {
            try
            {
                OpenConnection();
                this.m_Command.CommandText = query;
                this.m_Command.CommandType = CommandType.Text;
                // Clearing drops any parameters left on the shared command by an earlier call, so
                // none of them reach this statement.
                this.m_Command.Parameters.Clear();
                this.m_Command.ExecuteNonQuery();
            }
            finally
            {
                CloseConnection();
            }
        }

        /// <summary>
        ///     Wykonuje komendę query z podanymi parametrami.
        /// </summary>
        /// <param name="query">Komenda</param>
        public void ExecuteQuery(string query, IEnumerable<SqlParameter> parameters)
        {
            try
            {
                OpenConnection();
                this.m_Command.CommandText = query;
                this.m_Command.CommandType = CommandType.Text;
                this.m_Command.Parameters.Clear();
                // A SqlParameter can belong to only one collection at a time. The same objects can
                // therefore be passed again only after this list has been cleared, which the next
                // call does.
                this.m_Command.Parameters.AddRange(parameters.ToArray());
                this.m_Command.ExecuteNonQuery();
            }
            finally
            {
                CloseConnection();
            }
        }

        /// <summary>
        ///     Wykonuje komendę query i zwraca obiekt SqlDataReader - do wykonywania prostych komend SELECT.
        /// </summary>
        /// <param name="query">Komenda</param>
        /// <returns></returns>
        public SqlDataReader ExecuteReader(string query)
        {
            // The connection is not opened here, and ExecuteReader needs it open. The caller opens
            // it first with OpenConnection or one of its alias names and closes it once the reader
            // is finished.
            this.m_Command.CommandText = query;
            this.m_Command.CommandType = CommandType.Text;
            this.m_Command.Parameters.Clear();
            return this.m_Command.ExecuteReader();
        }

        /// <summary>
        ///     Wykonuje komendę query i zwraca obiekt SqlDataReader - do wykonywania prostych komend SELECT.
        /// </summary>
        /// <param name="query">Komenda</param>
        /// <returns></returns>
        public SqlDataReader ExecuteReader(string query, IEnumerable<SqlParameter> parameters)
        { 
            this.m_Command.CommandText = query;
            this.m_Command.CommandType = CommandType.Text;
            this.m_Command.Parameters.Clear();
            // Same precondition as the overload above; the parameters stay on the command until
            // the next call clears them.
            this.m_Command.Parameters.AddRange(parameters.ToArray());
            return m_Command.ExecuteReader();
        }

        /// <summary>
        ///     Wykonuje komendę query i zwraca obiekt skalarny
        /// </summary>
        /// <param name="query">Komenda</param>
        /// <returns></returns>
        public object ExecuteScalar(string query)
        {
            try
            {
                OpenConnection();
                // This overload neither clears the parameters nor sets the command type, so
                // whatever the previous call left on the command is used.
                this.m_Command.CommandText = query;
                return this.m_Command.ExecuteScalar();
            }
            finally
            {
                CloseConnection();
            }
        }

        public object ExecuteScalar(string query, string parameterName, SqlDbType parameterType, object parameterValue)
        {
            // Builds one typed parameter that the query refers to by parameterName, for example
            // "@id" with SqlDbType.Int.
            SqlParameter parameter = new SqlParameter(parameterName, parameterType);
            parameter.Value = parameterValue;
            return ExecuteScalar(query, new[] {parameter});
        }

        /// <summary>
        ///     Wykonuje komendę query i zwraca obiekt skalarny
        /// </summary>
        /// <param name="query">Komenda</param>
        /// <returns></returns>
        public object ExecuteScalar(string query, IEnumerable<SqlParameter> parameters)
        {
            try
            {
                OpenConnection();
                // Existing parameters are cleared before the new ones are added, so nothing from
                // an earlier call remains.
                this.m_Command.Parameters.Clear();
                this.m_Command.Parameters.AddRange(parameters.ToArray());
                this.m_Command.CommandText = query;
                return this.m_Command.ExecuteScalar();
            }
            finally
            {
                CloseConnection();
            }
        }

        /// <summary>
        ///     Ustawia nowy numer globalny zliczeń GMR
        /// </summary>
        /// <param name="dokument">Numerowany dokument pod który należy podstawić pole</param>
        /// <param name="numerGMR">Nowy numer GMR</param>
        /// <param name="kluczNumeracji">Klucz numeracji</param>
        public void UstawNumerGMR(string dokument, long numerGMR, KluczNumeracji kluczNumeracji)
        {
            CNumeryDokumentow numery = DatabaseObjectProvider.CDatabaseObjectProvider.NumeryDokumentow;
            // The numbering set is reloaded so the record reflects the database before it is
            // changed and saved.
            numery.WczytajZBazy();
            CNumerDokumentu obiekt = numery[dokument, kluczNumeracji];
            // The number is split by integer division. For example, 24031234 gives rok = 24,
            // miesiac = (24031234 - 24000000) / 10000 = 3, and glowny = 31234 - 30000 = 1234.
            long rok = numerGMR/1000000;
            long miesiac = (numerGMR - rok*1000000)/10000;
            long glowny = numerGMR - (rok*1000000) - (miesiac*10000);
            obiekt.NrGlowny = (int) rok;
            obiekt.NrMiesiac = (int) miesiac;
            obiekt.NrRok = (int) glowny;
            numery.ZapiszDoBazy();
        }

        #endregion

        #region protected methods

        /// <summary>
        /// Recreates connection in current CBDBase object
        /// </summary>
        /// <param name="connectionString">New connection string</param>
        protected void RecreateConnection(string connectionString)
        {
            if (m_Command != null)
            {
                m_Command.Dispose();
                m_Command = null;
            }

            if (m_Connection != null)
            {
                m_Connection.Dispose();
                m_Connection = null;
            }

            // The new connection is not opened here; OpenConnection opens it on the next use. The
            // command timeout is copied from the connection's connect timeout.
            m_Connection = new SqlConnection(connectionString);
            m_Command = new SqlCommand();
            m_Command.Connection = m_Connection;
            m_Command.CommandTimeout = m_Connection.ConnectionTimeout;
        }

        #endregion


        #region internal methods

        #region parameters

        internal void AddDeleteCommandParameter(string parameterName, SqlDbType dbType)
        {
            // The name gets an "@" prefix and the bare name becomes SourceColumn, so at Update the
            // adapter reads each row's value from that column. For example, "ID" becomes "@ID",
            // bound to column ID.
            SqlParameter parameter = new SqlParameter
            {
                ParameterName = string.Format("@{0}", parameterName),
                SourceColumn = parameterName,
                SqlDbType = dbType
            };

            // The adapter's DeleteCommand must already be set, because the parameter is added to
            // its collection.
            m_Adapter.DeleteCommand.Parameters.Add(parameter);
        }

        internal void AddInsertCommandParameter(string parameterName, SqlDbType dbType)
        {
            SqlParameter parameter = new SqlParameter
            {
                ParameterName = string.Format("@{0}", parameterName),
                SourceColumn = parameterName,
                SqlDbType = dbType
            };

            // The adapter's InsertCommand must already be set before this call.
            m_Adapter.InsertCommand.Parameters.Add(parameter);
        }

        internal void AddUpdateCommandParameter(string parameterName, SqlDbType dbType)
        {
            SqlParameter parameter = new SqlParameter
            {
                ParameterName = string.Format("@{0}", parameterName),
                SourceColumn = parameterName,
                SqlDbType = dbType
            };

            // The adapter's UpdateCommand must already be set before this call.
            m_Adapter.UpdateCommand.Parameters.Add(parameter);
        }

        #endregion

        internal void CloseConnection()
        {
            // Only an open connection is closed, so calling this twice, or on a connection that
            // was never opened, does nothing.
            if (m_Connection.State == ConnectionState.Open)
                m_Connection.Close();
        }

        internal void OpenConnection()
        {
            // Only a closed connection is opened, so calling this while the connection is open
            // does nothing.
            if (m_Connection.State == ConnectionState.Closed)
                m_Connection.Open();
        }

        // The names that the data classes of other versions give OpenConnection and CloseConnection.
        internal void Open() { OpenConnection(); }
        internal void Close() { CloseConnection(); }
        internal void Polacz() { OpenConnection(); }
        internal void Rozlacz() { CloseConnection(); }
        internal void Zablokuj() { OpenConnection(); }
        internal void Odblokuj() { CloseConnection(); }
        internal void Begin() { OpenConnection(); }
        internal void End() { CloseConnection(); }
        internal void LockWrite() { OpenConnection(); }
        internal void UnLockWrite() { CloseConnection(); }
        internal void StartTransaction() { OpenConnection(); }
        internal void RejectTransaction() { CloseConnection(); }
        internal void SafeOpenConnection() { OpenConnection(); }
        internal void SafeCloseConnection() { CloseConnection(); }

        // The names that they give AddInsertCommandParameter and AddUpdateCommandParameter; a
        // leading "@" of the name is dropped, as those add it.
        internal void AddParameter(string parameterName, SqlDbType dbType) { AddInsertParameter(parameterName, dbType); }
        internal void AddInsertParameter(string parameterName, SqlDbType dbType) { AddInsertCommandParameter(parameterName.TrimStart('@'), dbType); }
        internal void AddUpdateParameter(string parameterName, SqlDbType dbType) { AddUpdateCommandParameter(parameterName.TrimStart('@'), dbType); }

        /// <summary>
        /// UstawNumerGMR for the subject's main numbering line.
        /// </summary>
        internal void UstawNumerGMR(string dokument, long numerGMR, int idPodmiotu)
        {
            // The key combines the subject id with the main numbering line constant.
            UstawNumerGMR(dokument, numerGMR, new KluczNumeracji(idPodmiotu, BaseClasses.Consts.Numeracja.LINIA_GLOWNA));
        }

        /// <summary>
        /// Issues and saves the next main number of the document on the subject's main numbering
        /// line.
        /// </summary>
        internal int GetNextMainDocumentNumber(string dokument, int idPodmiotu)
        {
            CNumeryDokumentow numery = DatabaseObjectProvider.CDatabaseObjectProvider.NumeryDokumentow;
            numery.WczytajZBazy();
            CNumerDokumentu record = numery[dokument, new KluczNumeracji(idPodmiotu, BaseClasses.Consts.Numeracja.LINIA_GLOWNA)];
            // Unlike GetNewDocumentNumber, this only increments: there is no month, year or day
            // restart and no date stamping. A record at 57 gives 58.
            record.NrGlowny++;
            numery.ZapiszDoBazy();
            return record.NrGlowny;
        }

        #endregion

        #region private methods

        private static KompletNumerowDokumentu GetNewDocumentNumber(OpcjeNumeracji opcje, bool podglad)
        {
            CNumeryDokumentow numery = DatabaseObjectProvider.CDatabaseObjectProvider.NumeryDokumentow;
            numery.WczytajZBazy();
            CNumerDokumentu record = numery[opcje.Dokument, opcje.KluczNumeracji];
            int numerGlowny = record.NrGlowny;
            int numerMiesiac = record.NrMiesiac;
            int numerRok = record.NrRok;
            int numerDzien = record.NrDzien;

            // Today's date without a time part supplies the month, the year and the day of the
            // year that the restart checks compare against.
            DateTime now = DateTime.Today;
            int miesiac = now.Month, rok = now.Year, dzien = now.DayOfYear;
            int result = numerGlowny;

            // A line restarts when its flag is set and the stored period is non-zero and differs
            // from today. With OdPoczatkuMiesiac set, NrMiesiac = 3 in April and RozpocznijOd = 1,
            // result becomes 0 and then 1 after the increment; without a restart, NrGlowny 57
            // gives 58. A stored 0 causes no restart.
            if (record.OdPoczatkuMiesiac && numerMiesiac > 0 && numerMiesiac != miesiac)
                result = record.RozpocznijOd - 1;
            // The year check uses "<", so a stored year later than the current one does not
            // restart the line.
            if (record.OdPoczatkuRok && numerRok > 0 && numerRok < rok)
                result = record.RozpocznijOd - 1;
            // The day is compared as the day of the year.
            if (record.OdPoczatkuDzien && numerDzien > 0 && numerDzien != dzien)
                result = record.RozpocznijOd - 1;

            // The increment runs in every case, so after a restart the first number issued is
            // RozpocznijOd.
            result++;

            // The record is stamped with today's month, year and day so the next call compares
            // against them. In preview mode the loaded record is changed in memory too, but it is
            // not saved.
            record.NrGlowny = result;
            record.NrMiesiac = miesiac;
            record.NrRok = rok;
            record.NrDzien = dzien;

            if (!podglad)
                numery.ZapiszDoBazy();

            // The formatted number and the GMR are built from the updated record and the new main
            // number.
            return new KompletNumerowDokumentu
            {
                NumerGlowny = result,
                NumerSformatowany = CNumeryDokumentow.CreateFormattedNumber(record.Format, result, opcje),
                OstatniGMR = CNumeryDokumentow.CreateGMR(record),
                Format = record.Format
            };
        }

        public static bool IsCurrentConnectionSecure()
        {
            // Reads the encryption flag of the current connection parameters; no query is run.
            return CBDPolaczenie.CurrentConnectionParameters.EncryptConnection;
        }

        #endregion
    }
}
