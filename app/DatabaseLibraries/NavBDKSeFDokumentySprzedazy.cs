/*
 * Provides data access to a table of KSeF sales documents, built on BaseNavigable. The constructor
 * registers the table's columns with their SQL types, plus a joined column and a join condition.
 * It also sets the page size so that a FirstPage call returns every matching row. Each list query
 * runs the same steps on the shared instance: clear user parameters, bind values, set a filter,
 * then read the first page sorted ascending. DajLiczbeDokumentow runs its own parameterised
 * command on m_Command instead, and UtworzNowyDokument writes a new row through UpdateData and
 * then reads it back.
 */
namespace DatabaseLibraries
{
    using BaseClasses.Helpers;
    using BaseClasses.Models.KSeF;
    using CommonClasses.Interfaces;
    using DatabaseLibraries.Enums;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;
    using System.Linq;

    public class NavBDKSeFDokumentySprzedazy : BaseNavigable
    {
        #region Constructors

        public NavBDKSeFDokumentySprzedazy()
            : this(string.Empty)
        {
        }

        public NavBDKSeFDokumentySprzedazy(string connectionString)
            : base(m.a(1087722713), m.a(1087416519), connectionString)
        {
            // With PageSize at int.MaxValue, FirstPage returns all matching rows in one page; the
            // query methods below rely on this because none of them asks for later pages.
            this.PageSize = int.MaxValue;
            // Each column is registered with its SQL type and false as the third argument; rows
            // are later read and written through these same names.
            this.AddColumn(m.a(1087649225), SqlDbType.Int, false);
            this.AddColumn(m.a(1087648938), SqlDbType.Int, false);
            this.AddColumn(m.a(1087649013), SqlDbType.Int, false);
            this.AddColumn(m.a(1087649278), SqlDbType.UniqueIdentifier, false);
            this.AddColumn(m.a(1087422921), SqlDbType.NVarChar, false);
            this.AddColumn(m.a(1087447818), SqlDbType.UniqueIdentifier, false);
            this.AddColumn(m.a(1087453227), SqlDbType.NVarChar, false);
            this.AddColumn(m.a(1087722747), SqlDbType.BigInt, false);
            this.AddColumn(m.a(1087724976), SqlDbType.DateTime, false);
            this.AddColumn(m.a(1087422806), SqlDbType.NVarChar, false);
            this.AddColumn(m.a(1087728302), SqlDbType.NVarChar, false);
            this.AddColumn(m.a(1087722943), SqlDbType.DateTime, false);
            this.AddColumn(m.a(1087722802), SqlDbType.NVarChar, false);
            this.AddColumn(m.a(1087722798), SqlDbType.Int, false);
            this.AddColumn(m.a(1087722819), SqlDbType.NVarChar, false);
            this.AddColumn(m.a(1087722852), SqlDbType.NVarChar, false);
            this.AddColumn(m.a(1087722905), SqlDbType.NVarChar, false);
            this.AddColumn(m.a(1087721699), SqlDbType.NVarChar, false);
            this.AddColumn(m.a(1087722925), SqlDbType.DateTime, false);
            this.AddColumn(m.a(1087722537), SqlDbType.UniqueIdentifier, false);
            this.AddColumn(m.a(1087723388), SqlDbType.NVarChar, false);
            this.AddColumn(m.a(1087723017), SqlDbType.NVarChar, false);
            this.AddColumn(m.a(1087644397), SqlDbType.Bit, false);
            this.AddColumn(m.a(1087723295), SqlDbType.Bit, false);
            this.AddColumn(m.a(1087662294), SqlDbType.Int, false);
            this.AddColumn(m.a(1087662325), SqlDbType.VarChar, false);
            this.AddColumn(m.a(1087662866), SqlDbType.DateTime, false);
            this.AddColumn(m.a(1087662901), SqlDbType.Int, false);
            this.AddColumn(m.a(1087662928), SqlDbType.VarChar, false);
            this.AddColumn(m.a(1087662961), SqlDbType.DateTime, false);
            var nazwaTabeli = m.a(1087518472);
            // This column's name is another table's name plus a suffix, and it passes true and
            // that table name; the join condition added at the end of the constructor links that
            // table to the main one.
            this.AddColumn(nazwaTabeli + m.a(1087518644), SqlDbType.NVarChar, true, null, nazwaTabeli);
            this.AddColumn(m.a(1087676274), m.a(1087668612), SqlDbType.VarChar, false, null, null, false);
            this.AddColumn(m.a(1087676274), m.a(1087420269), SqlDbType.NVarChar, false, null, null, false);
            this.AddJoinCondition(m.a(1087518632), false);
        }

        #endregion Constructors

        #region Methods

        /// <summary>
        /// Builds the statement with string.Format from TableName, IdColumn and the id, and runs it
        /// through ExecuteQuery without SQL parameters.
        /// </summary>
        public void UsunDokument(int id)
        {
            this.ExecuteQuery(string.Format(m.a(1087649817), this.TableName, this.IdColumn, id));
        }

        /// <summary>
        /// Takes the first row of the table named TableName from the GetRow result; when nothing
        /// matches, Rows[0] throws IndexOutOfRangeException rather than returning null.
        /// </summary>
        public DataRow DajDokument(int idDokumentu)
        {
            return this.GetRow(idDokumentu).Tables[this.TableName].Rows[0];
        }

        /// <summary>
        /// Does the same lookup on the Guid column registered fourth, and throws the same way when
        /// no row matches.
        /// </summary>
        public DataRow DajDokument(Guid guid)
        {
            return this.GetRow(m.a(1087649278), guid).Tables[this.TableName].Rows[0];
        }

        public List<DataRow> DajDokumenty(int idPodmiotu, string typDokumentu = null, TypDatyWystawieniaKSeF typDaty = TypDatyWystawieniaKSeF.KSeFDataWystawienia, DateTime? dataOd = null, DateTime? dataDo = null)
        {
            // User parameters persist on the instance between calls, so clearing them first stops
            // values bound by an earlier query on this object from carrying over.
            this.ClearUserParameters();
            // typDokumentu is bound even when it is null or empty; in that case only its filter
            // clause is skipped below.
            this.SetUserParameter(m.a(1087518211), typDokumentu);
            this.SetUserParameter(m.a(1087518271), idPodmiotu);
            // typDaty chooses one of two DateTime columns for the date range; DajLiczbeDokumentow
            // makes the same choice.
            var kolumnaDaty = typDaty == TypDatyWystawieniaKSeF.KSeFDataWystawienia ? m.a(1087722925) : m.a(1087724976);
            var filterString = m.a(1087518253);
            if (!string.IsNullOrEmpty(typDokumentu))
            {
                filterString += m.a(1087518311);
            }

            if (dataOd != null)
            {
                // Only the date part is kept, so a dataOd at 14:30 starts the range at 00:00 of
                // that day.
                var odData = ((DateTime)dataOd).Date;
                this.SetUserParameter(m.a(1087518351), odData);
                filterString += m.a(1087518385) + kolumnaDaty + m.a(1087518370);
            }

            if (dataDo != null)
            {
                // A dataDo at 08:15 becomes 23:59:59 of the same day, so the range includes
                // documents from the whole last day.
                var doData = ((DateTime)dataDo).Date + new TimeSpan(23, 59, 59);
                this.SetUserParameter(m.a(1087518419), doData);
                filterString += m.a(1087518385) + kolumnaDaty + m.a(1087518405);
            }

            this.SetFilter(filterString);
            // PageSize is set again because it is instance state that a caller may have changed
            // after construction.
            this.PageSize = int.MaxValue;
            // Rows are sorted ascending by the BigInt column registered eighth.
            return this.FirstPage(m.a(1087722747), SortingDirection.Ascending).Rows.Cast<DataRow>().ToList();
        }

        public List<DataRow> DajDokumentyBezUpo(int idPodmiotu)
        {
            this.ClearUserParameters();
            // The status is bound as its enum name text ("Pomyslnie"), not its numeric value,
            // along with the number 200.
            this.SetUserParameter(m.a(1087518450), Enum.GetName(typeof(StatusWysylkiDokumentuKSeF), StatusWysylkiDokumentuKSeF.Pomyslnie));
            this.SetUserParameter(m.a(1087518432), 200);
            this.SetUserParameter(m.a(1087518271), idPodmiotu);
            this.SetFilter(m.a(1087516959));
            return this.FirstPage(m.a(1087722747), SortingDirection.Ascending).Rows.Cast<DataRow>().ToList();
        }

        /// <summary>
        /// Pobiera dokumenty nie rozpoczęte lub w trakcie przetwarzania przez KSeF dla danego podmiotu.
        /// </summary>
        /// <param name="idPodmiotu">ID podmiotu</param>
        /// <returns>Lista dokumentów</returns>
        public List<DataRow> DajOczekujaceDokumentyDlaPodmiotu(int idPodmiotu)
        {
            this.ClearUserParameters();
            // Three status names and the number 400 are bound; the filter text decides how they
            // combine.
            this.SetUserParameter(m.a(1087517065), Enum.GetName(typeof(StatusWysylkiDokumentuKSeF), StatusWysylkiDokumentuKSeF.NieWyslany));
            this.SetUserParameter(m.a(1087517090), Enum.GetName(typeof(StatusWysylkiDokumentuKSeF), StatusWysylkiDokumentuKSeF.Wysylany));
            this.SetUserParameter(m.a(1087517151), Enum.GetName(typeof(StatusWysylkiDokumentuKSeF), StatusWysylkiDokumentuKSeF.NieudanaKomunikacja));
            this.SetUserParameter(m.a(1087517130), 400);
            this.SetUserParameter(m.a(1087518271), idPodmiotu);
            this.SetFilter(m.a(1087517179));
            return this.FirstPage(m.a(1087722747), SortingDirection.Ascending).Rows.Cast<DataRow>().ToList();
        }

        /// <summary>
        /// Works like DajOczekujaceDokumentyDlaPodmiotu, but binds only the Wysylany and
        /// NieudanaKomunikacja names with 400 and uses a different filter.
        /// </summary>
        public List<DataRow> DajWysylaneDokumentyDlaPodmiotu(int idPodmiotu)
        {
            this.ClearUserParameters();
            this.SetUserParameter(m.a(1087517090), Enum.GetName(typeof(StatusWysylkiDokumentuKSeF), StatusWysylkiDokumentuKSeF.Wysylany));
            this.SetUserParameter(m.a(1087517151), Enum.GetName(typeof(StatusWysylkiDokumentuKSeF), StatusWysylkiDokumentuKSeF.NieudanaKomunikacja));
            this.SetUserParameter(m.a(1087517130), 400);
            this.SetUserParameter(m.a(1087518271), idPodmiotu);
            this.SetFilter(m.a(1087516824));
            return this.FirstPage(m.a(1087722747), SortingDirection.Ascending).Rows.Cast<DataRow>().ToList();
        }

        public List<DataRow> DajPrzetwarzaneDokumentyDlaPodmiotu(int idPodmiotu)
        {
            this.ClearUserParameters();
            // Binds 200, 400 and the Pomyslnie name together under this method's own filter.
            this.SetUserParameter(m.a(1087518432), 200);
            this.SetUserParameter(m.a(1087517130), 400);
            this.SetUserParameter(m.a(1087518450), Enum.GetName(typeof(StatusWysylkiDokumentuKSeF), StatusWysylkiDokumentuKSeF.Pomyslnie));
            this.SetUserParameter(m.a(1087518271), idPodmiotu);
            this.SetFilter(m.a(1087517497));
            return this.FirstPage(m.a(1087722747), SortingDirection.Ascending).Rows.Cast<DataRow>().ToList();
        }

        public List<DataRow> DajWyslaneDokumentyDlaPodmiotu(int idPodmiotu, DateTime? dataOd = null)
        {
            this.ClearUserParameters();
            var filterString = m.a(1087517642);
            // Unlike DajDokumenty, this method binds dataOd with its time of day intact, and adds
            // the extra clause only when dataOd is given.
            if (dataOd != null)
            {
                filterString += m.a(1087517226);
                this.SetUserParameter(m.a(1087518351), (DateTime)dataOd);
            }

            this.SetUserParameter(m.a(1087518432), 200);
            this.SetUserParameter(m.a(1087518271), idPodmiotu);
            this.SetFilter(filterString);
            return this.FirstPage(m.a(1087722747), SortingDirection.Ascending).Rows.Cast<DataRow>().ToList();
        }

        public List<DataRow> DajLiczbeDokumentow(int idPodmiotu, TypDatyWystawieniaKSeF typDaty, DateTime dataOd, DateTime dataDo)
        {
            var kolumnaDaty = typDaty == TypDatyWystawieniaKSeF.KSeFDataWystawienia ? m.a(1087722925) : m.a(1087724976);
            // Builds its own SqlParameter list instead of using user parameters, and extends the
            // end bound to 23:59:59 as DajDokumenty does.
            var parametry = new List<SqlParameter>() { new SqlParameter(m.a(1087517259), idPodmiotu), new SqlParameter(m.a(1087517304), dataOd.Date), new SqlParameter(m.a(1087517293), dataDo.Date + new TimeSpan(23, 59, 59)) };
            // The chosen date column name is concatenated into the SQL text twice, while the id
            // and the dates are passed as parameters.
            string sql = m.a(1087517342) + kolumnaDaty + m.a(1087520002) + kolumnaDaty + m.a(1087520059);
            try
            {
                this.OpenConnection();
                this.m_Command.CommandText = sql;
                this.m_Command.CommandType = CommandType.Text;
                // m_Command is shared on the instance and may still hold parameters from an
                // earlier command, so they are cleared before the new ones are added.
                this.m_Command.Parameters.Clear();
                foreach (SqlParameter param in parametry)
                {
                    this.m_Command.Parameters.Add(param);
                }

                var wynik = new DataTable();
                // The adapter wraps the shared command and is disposed as soon as it has filled
                // wynik.
                using (var adapter = new SqlDataAdapter(this.m_Command))
                {
                    adapter.Fill(wynik);
                }

                return wynik.Rows.Cast<DataRow>().ToList();
            }
            finally
            {
                // CloseConnection runs even when Fill throws, so a failed query does not leave the
                // connection open.
                this.CloseConnection();
            }
        }

        public bool IstniejeDokumentKSeFDoDokumentu(Guid dokumentGuid)
        {
            // The ExecuteScalar result is converted with ToInt, and any value above zero counts as
            // an existing document for the Guid.
            var liczbaDokumentow = this.ExecuteScalar(string.Format(m.a(1087460593), this.TableName, dokumentGuid)).ToInt();
            return liczbaDokumentow > 0;
        }

        public string DajNrKSeF(Guid dokumentGuid)
        {
            // Looks up by the second Guid column and reads one NVarChar field from the first row
            // of Tables[0]; FirstOrDefault returns null when no row matches, where DajDokument
            // would throw.
            return this.GetRow(m.a(1087447818), dokumentGuid).Tables[0].Rows.Cast<DataRow>().Select(x => DataGettingHelper.ToString(x[m.a(1087722905)])).FirstOrDefault();
        }

        public DataRow UtworzNowyDokument()
        {
            // A new Guid is generated on every call and stored in the new row before UpdateData
            // writes it.
            var guid = Guid.NewGuid();
            var nowyDokument = this.GetNewEmptyMainTableRow();
            nowyDokument[m.a(1087731206)] = guid;
            // DateTime.Now is read separately for each of the two DateTime columns, and the bit
            // column starts as false.
            nowyDokument[m.a(1087662866)] = DateTime.Now;
            nowyDokument[m.a(1087662961)] = DateTime.Now;
            nowyDokument[m.a(1087644397)] = false;
            this.UpdateData();
            // The caller gets a row from a fresh DajDokument(Guid) lookup rather than the
            // in-memory row, so this throws if that lookup finds nothing.
            return this.DajDokument(guid);
        }

        #endregion Methods
    }
}
