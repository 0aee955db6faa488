/*
 * Defines two table accessors on top of BaseNavigable: one for line items belonging to a document,
 * the other for recurring documents. Each constructor registers its table name, key column and
 * column list. The public methods then either read through the base class's paging and filtering
 * or run statements built with string.Format. Several methods set PageSize to int.MaxValue before
 * reading, and that value stays on the instance for later calls. Every read takes the table named
 * TableName from the DataSet that is returned.
 */
namespace DatabaseLibraries
{
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;
    using System.Linq;
    using System.Text;
    using BaseClasses.Database;
    using static m;

    public class NavBDDokumentWZWiersz : BaseNavigable
    {
        /// <summary>
        /// The second base argument is the same name string as the first column registered below.
        /// Columns are registered in this order, each with its SQL type.
        /// </summary>
        public NavBDDokumentWZWiersz() : base(a(-602194132), a(-602177710), string.Empty)
        {
            this.AddColumn(a(-602177710), SqlDbType.Int, false, null, null);
            AddColumn(a(-602178347), SqlDbType.Int, false, null, null);
            AddColumn(a(-602149988), SqlDbType.Int, false, null, null);
            AddColumn(a(-601902821), SqlDbType.VarChar, false, null, null);
            AddColumn(a(-602252410), SqlDbType.NVarChar, false, null, null);
            AddColumn(a(-601984313), SqlDbType.VarChar, false, null, null);
            AddColumn(a(-601911027), SqlDbType.VarChar, false, null, null);
            AddColumn(a(-601996256), SqlDbType.VarChar, false, null, null);
            AddColumn(a(-602256837), SqlDbType.NVarChar, false, null, null);
            AddColumn(a(-602221931), SqlDbType.VarChar, false, null, null);
            AddColumn(a(-602255459), SqlDbType.NVarChar, false, null, null);
            AddColumn(a(-602188762), SqlDbType.Float, false, null, null);
            AddColumn(a(-602147551), SqlDbType.Float, false, null, null);
            AddColumn(a(-602147536), SqlDbType.Float, false, null, null);
            AddColumn(a(-602147338), SqlDbType.SmallInt, false, null, null);
            AddColumn(a(-602147554), SqlDbType.Money, false, null, null);
            AddColumn(a(-602200465), SqlDbType.Int, false, null, null);
            AddColumn(a(-602147518), SqlDbType.Float, false, null, null);
            AddColumn(a(-602147474), SqlDbType.Float, false, null, null);
            AddColumn(a(-602183033), SqlDbType.DateTime, false, null, null);
            AddColumn(a(-601995667), SqlDbType.Int, false, null, null);
            AddColumn(a(-602183562), SqlDbType.Bit, false, null, null);
            AddColumn(a(-602177691), SqlDbType.VarChar, false, null, null);
        }

        /// <summary>
        /// Returns the same rows as DajTabelePozycji, as a list. Setting PageSize here repeats what
        /// DajTabelePozycji does and has no further effect.
        /// </summary>
        public List<DataRow> DajPozycje(int idWZ)
        {
            PageSize = int.MaxValue;
            return DajTabelePozycji(idWZ).Rows.OfType<DataRow>().ToList();
        }

        /// <summary>
        /// Builds one filter from all ids and maps each returned row through
        /// PozycjaWZ.UtworzDokument. The sequence is enumerated twice, once by Any and once by
        /// foreach, so a lazy source is evaluated twice.
        /// </summary>
        public List<PozycjaWZ> DajPozycjeWZ(IEnumerable<int> idWZ)
        {
            PageSize = int.MaxValue;
            // An empty input returns an empty list without querying. Without this check,
            // Substring(0, -1) below would throw ArgumentOutOfRangeException.
            if (idWZ.Any())
            {
                var sb = new StringBuilder();
                foreach (var idWz in idWZ)
                {
                    // Each id is appended through the same format string. Its output must end in
                    // one separator character, because the last character of the whole string is
                    // cut off below. For ids 3 and 7, two segments are appended and only the
                    // second one's trailing character is removed.
                    sb.AppendFormat(a(-601947514), idWz);
                }

                var ids = sb.ToString();
                SetFilter(string.Format(a(-602000282), ids.Substring(0, ids.Length - 1)));
                // FirstPage returns everything in one page only because PageSize was set to
                // int.MaxValue above.
                return FirstPage().Rows.OfType<DataRow>().Select(PozycjaWZ.UtworzDokument).ToList();
            }
            else
            {
                return new List<PozycjaWZ>();
            }
        }

        /// <summary>
        /// Passes the key column name and the document id to GetRows. If TableName is absent from
        /// the result, Tables[TableName] returns null and the caller gets null.
        /// </summary>
        public DataTable DajTabelePozycji(int idWZ)
        {
            PageSize = int.MaxValue;
            return GetRows(a(-602178347), idWZ).Tables[TableName];
        }
    }

    public class NavBDDokumentyCykliczne : BaseNavigable
    {
        /// <summary>
        /// Apart from the plain columns, four AddColumn calls take a second name string and a
        /// trailing false. Four join conditions follow, each also passed false.
        /// </summary>
        public NavBDDokumentyCykliczne() : base(a(-602164952), a(-602177710), string.Empty)
        {
            this.AddColumn(a(-602177710), SqlDbType.Int, false, null, null);
            AddColumn(a(-602177691), SqlDbType.UniqueIdentifier, false, null, null);
            AddColumn(a(-602268440), SqlDbType.UniqueIdentifier, false, null, null);
            AddColumn(a(-601902821), SqlDbType.NVarChar, false, null, null);
            AddColumn(a(-601909893), SqlDbType.Int, false, null, null);
            AddColumn(a(-602177999), SqlDbType.Int, false, null, null);
            AddColumn(a(-602177938), SqlDbType.Int, false, null, null);
            AddColumn(a(-602167003), SqlDbType.Int, false, null, null);
            AddColumn(a(-602199621), SqlDbType.Int, false, null, null);
            AddColumn(a(-602207263), SqlDbType.Int, false, null, null);
            AddColumn(a(-602199597), SqlDbType.NVarChar, false, null, null);
            AddColumn(a(-601910143), SqlDbType.Int, false, null, null);
            AddColumn(a(-601910128), SqlDbType.NVarChar, false, null, null);
            AddColumn(a(-602200138), SqlDbType.NVarChar, false, null, null);
            AddColumn(a(-602200109), SqlDbType.NVarChar, false, null, null);
            AddColumn(a(-602229663), SqlDbType.NVarChar, false, null, null);
            AddColumn(a(-602229874), SqlDbType.NVarChar, false, null, null);
            AddColumn(a(-602200930), SqlDbType.NVarChar, false, null, null);
            AddColumn(a(-602200306), SqlDbType.Money, false, null, null);
            AddColumn(a(-602200282), SqlDbType.Money, false, null, null);
            AddColumn(a(-602201821), SqlDbType.Int, false, null, null);
            AddColumn(a(-602200465), SqlDbType.Int, false, null, null);
            AddColumn(a(-602200778), SqlDbType.NVarChar, false, null, null);
            AddColumn(a(-601946196), SqlDbType.NVarChar, false, null, null);
            AddColumn(a(-601910084), SqlDbType.Bit, false, null, null);
            AddColumn(a(-601910094), SqlDbType.DateTime, false, null, null);
            AddColumn(a(-601910051), SqlDbType.DateTime, false, null, null);
            AddColumn(a(-601910254), SqlDbType.Int, false, null, null);
            AddColumn(a(-601910238), SqlDbType.Int, false, null, null);
            AddColumn(a(-601910036), SqlDbType.DateTime, false, null, null);
            AddColumn(a(-601910260), SqlDbType.DateTime, false, null, null);
            AddColumn(a(-602164941), SqlDbType.Bit, false, null, null);
            AddColumn(a(-602157987), SqlDbType.NVarChar, false, null, null);
            AddColumn(a(-602157976), SqlDbType.NVarChar, false, null, null);
            AddColumn(a(-602158205), SqlDbType.NVarChar, false, null, null);
            AddColumn(a(-602183562), SqlDbType.Bit, false, null, null);
            AddColumn(a(-601910200), SqlDbType.Bit, false, null, null);
            AddColumn(a(-602164912), SqlDbType.Bit, false, null, null);
            AddColumn(a(-602249721), SqlDbType.Bit, false, null, null);
            AddColumn(a(-602256818), SqlDbType.NVarChar, false, null, null);
            AddColumn(a(-602256808), SqlDbType.NVarChar, false, null, null);
            AddColumn(a(-602267024), SqlDbType.Int, false, null, null);
            AddColumn(a(-602267260), SqlDbType.NVarChar, false, null, null);
            AddColumn(a(-602155543), a(-602000484), SqlDbType.VarChar, false, null, null, false);
            AddColumn(a(-602155350), a(-602000455), SqlDbType.VarChar, false, null, null, false);
            AddColumn(a(-601995902), a(-602000425), SqlDbType.Int, false, null, null, false);
            AddColumn(a(-602183626), a(-601904205), SqlDbType.VarChar, false, null, null, false);
            AddJoinCondition(a(-602000412), false);
            AddJoinCondition(a(-602000586), false);
            AddJoinCondition(a(-602000748), false);
            AddJoinCondition(a(-602000686), false);
        }

        public List<DataRow> DajAktywneDokumentyCykliczne()
        {
            return DajWierszeAktywnych();
        }

        /// <summary>
        /// Rows[0] throws IndexOutOfRangeException when no row matches the id, so callers must pass
        /// an existing id.
        /// </summary>
        public DataRow DajDokument(int idDokumentu)
        {
            return GetRow(idDokumentu).Tables[TableName].Rows[0];
        }

        /// <summary>
        /// Looks the row up by the Guid column rather than the integer key. Rows[0] throws when
        /// nothing matches.
        /// </summary>
        public DataRow DajDokument(System.Guid guid)
        {
            return GetRow(a(-602177691), guid).Tables[TableName].Rows[0];
        }

        /// <summary>
        /// The field name is formatted into the statement text, not passed as a parameter. So only
        /// non-empty names made of letters, digits or underscores are used. Any other name returns
        /// without running anything. char.IsLetterOrDigit also accepts non-Latin letters.
        /// </summary>
        public void UstawPoleBitowe(int idDokumentu, string nazwaPola, bool wartosc)
        {
            if (string.IsNullOrEmpty(nazwaPola) || !nazwaPola.All(c => char.IsLetterOrDigit(c) || c == '_'))
            {
                return;
            }

            // Two separate statement strings are chosen by the bool, for true and for false. Both
            // take the field name and the id.
            if (wartosc)
            {
                ExecuteQuery(string.Format(a(-602000852), nazwaPola, idDokumentu));
            }
            else
            {
                ExecuteQuery(string.Format(a(-602000811), nazwaPola, idDokumentu));
            }
        }

        /// <summary>
        /// Runs two statements in order on the shared m_Command over one opened connection. The
        /// first uses TableName and the id, the second only the id. If the first throws, the second
        /// never runs, and finally still closes the connection.
        /// </summary>
        public void UsunDokument(int idDokumentu)
        {
            try
            {
                OpenConnection();
                m_Command.CommandText = string.Format(a(-602189831), TableName, idDokumentu);
                m_Command.ExecuteNonQuery();
                m_Command.CommandText = string.Format(a(-602001022), idDokumentu);
                m_Command.ExecuteNonQuery();
            }
            finally
            {
                CloseConnection();
            }
        }

        /// <summary>
        /// The new row gets a fresh Guid and fixed starting values; the integer key is not set in
        /// memory. After UpdateData, the row is read back through DajDokument(Guid), so the caller
        /// gets the row as stored.
        /// </summary>
        public DataRow UtworzNowyDokument()
        {
            var guidDokumentu = System.Guid.NewGuid();
            var ds = GetEmptyDataSet();
            var dr = ds.Tables[0].NewRow();
            dr[a(-602177691)] = guidDokumentu;
            dr[a(-602268440)] = BaseClasses.Consts.Numeracja.LINIA_GLOWNA;
            dr[a(-601909893)] = 0;
            dr[a(-601910084)] = true;
            dr[a(-602183562)] = false;
            ds.Tables[0].Rows.Add(dr);
            UpdateData();
            return DajDokument(guidDokumentu);
        }

        /// <summary>
        /// The id is formatted straight into the statement, with no parameters.
        /// </summary>
        public void UstawStatusOK(int id)
        {
            this.ExecuteQuery(string.Format(a(-602000944), id));
        }

        /// <summary>
        /// ex.ToString() carries the exception type, message and stack trace. It is sent as a
        /// SqlParameter, not spliced into the text. A null ex throws NullReferenceException before
        /// any query runs.
        /// </summary>
        public void UstawStatusBlad(int id, System.Exception ex)
        {
            this.ExecuteQuery(string.Format(a(-602001120), id), new SqlParameter[] { new SqlParameter(a(-602001039), ex.ToString()) });
        }

        private List<DataRow> DajWierszeAktywnych()
        {
            return DajTabeleAktywnych().Rows.OfType<DataRow>().ToList();
        }

        /// <summary>
        /// PageSize is raised so that every matching row comes back in one page. The
        /// where-condition string is applied with the flag true.
        /// </summary>
        private DataTable DajTabeleAktywnych()
        {
            PageSize = int.MaxValue;
            return GetRowsWithWhereConditionApplied(a(-602001269), true).Tables[TableName];
        }
    }
}
