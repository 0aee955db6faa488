/*
 * Reads and edits one document table, keyed by an integer id and also looked up by Guid. PageSize
 * is fixed at int.MaxValue in the constructor, so filtered reads return all matches. Quarter
 * queries turn a year and quarter into a half-open date range for the filter. Locking, unlocking
 * and deletion run single statements built from TableName and IdColumn.
 */
namespace DatabaseLibraries
{
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;
    using System;
    using static m;

    public class NavBDDokumentyJPK : BaseNavigable
    {
        /// <summary>
        /// PageSize is set once here, unlike in classes that set it before each read.
        /// HasDeleteFlagColumn is set to false after the columns and the join condition are added.
        /// </summary>
        public NavBDDokumentyJPK() : base(a(-602001255), a(-601888869), string.Empty)
        {
            PageSize = int.MaxValue;
            AddColumn(a(-602177691), SqlDbType.UniqueIdentifier, false, null, null);
            AddColumn(a(-602177710), SqlDbType.Int, false, null, null);
            AddColumn(a(-602177999), SqlDbType.Int, false, null, null);
            AddColumn(a(-601904125), SqlDbType.VarChar, false, null, null);
            AddColumn(a(-602001238), SqlDbType.DateTime, false, null, null);
            AddColumn(a(-602001224), SqlDbType.DateTime, false, null, null);
            AddColumn(a(-602194328), SqlDbType.VarChar, false, null, null);
            AddColumn(a(-601902821), SqlDbType.NVarChar, false, null, null);
            AddColumn(a(-602001202), SqlDbType.NVarChar, false, null, null);
            AddColumn(a(-602001213), SqlDbType.DateTime, false, null, null);
            AddColumn(a(-602268284), SqlDbType.Bit, false, null, null);
            AddColumn(a(-602201523), SqlDbType.Int, false, null, null);
            AddColumn(a(-602201490), SqlDbType.VarChar, false, null, null);
            AddColumn(a(-602201719), SqlDbType.DateTime, false, null, null);
            AddColumn(a(-602201682), SqlDbType.Int, false, null, null);
            AddColumn(a(-602201653), SqlDbType.VarChar, false, null, null);
            AddColumn(a(-602201622), SqlDbType.DateTime, false, null, null);
            AddColumn(a(-602167882), SqlDbType.NVarChar, false, null, null);
            AddColumn(a(-602155543), a(-602158305), SqlDbType.VarChar, false, null, null, false);
            AddColumn(a(-602155543), a(-601947315), SqlDbType.NVarChar, false, null, null, false);
            AddJoinCondition(a(-602001175), false);

            HasDeleteFlagColumn = false;
        }

        /// <summary>
        /// Rows[0] throws IndexOutOfRangeException when the id is not found.
        /// </summary>
        public DataRow DajDokument(int idDokumentu)
        {
            return this.GetRow(idDokumentu).Tables[TableName].Rows[0];
        }

        public DataRow DajDokument(System.Guid guid)
        {
            return GetRow(a(-602177691), guid).Tables[TableName].Rows[0];
        }

        /// <summary>
        /// The quarter maps to its first month as 1 + (kwartal - 1) * 3, and the end is three
        /// months later. For kwartal 2 in 2024, the range runs from 1 April to 1 July. A kwartal
        /// outside 1 to 4 gives a month outside 1 to 12, and the DateTime constructor throws.
        /// </summary>
        public List<DataRow> DajJpkV7KZaKwartal(int rok, int kwartal)
        {
            var start = new DateTime(rok, 1 + (kwartal - 1) * 3, 1);
            var end = start.AddMonths(3);
            SetFilter(string.Format(a(-602001347), start, end));
            return AllDataRows();
        }

        /// <summary>
        /// Same quarter range as above, combined with a different filter string.
        /// </summary>
        public List<DataRow> DajJpkV7K2ZaKwartal(int rok, int kwartal)
        {
            var start = new DateTime(rok, 1 + (kwartal - 1) * 3, 1);
            var end = start.AddMonths(3);
            SetFilter(string.Format(a(-602001485), start, end));
            return AllDataRows();
        }

        /// <summary>
        /// Uses the same arguments as DokumentZablokuj but a different statement string.
        /// </summary>
        public void DokumentOdblokuj(int id)
        {
            ExecuteQuery(string.Format(a(-602001597), TableName, IdColumn, id));

        }
        public void DokumentZablokuj(int id)
        {
            ExecuteQuery(string.Format(a(-602001552), TableName, IdColumn, id));
        }

        /// <summary>
        /// The id goes in as a typed Int parameter, while the table name is concatenated between
        /// two fixed strings.
        /// </summary>
        public void UsunDokument(int id)
        {
            var sp = new SqlParameter(a(-601931765), SqlDbType.Int);
            sp.Value = id;

            ExecuteQuery(a(-601993851) + TableName + a(-602001759), new SqlParameter[] { sp });
        }

        /// <summary>
        /// Both date columns get DateTime.Now from separate calls, so they can differ by a few
        /// ticks. The row is then fetched back by its Guid after UpdateData.
        /// </summary>
        public DataRow UtworzNowyDokument()
        {
            var guidDokumentu = System.Guid.NewGuid();
            var ds = GetEmptyDataSet();
            var dr = ds.Tables[0].NewRow();
            dr[a(-602260323)] = guidDokumentu;
            dr[a(-602201719)] = System.DateTime.Now;
            dr[a(-602201622)] = System.DateTime.Now;
            ds.Tables[0].Rows.Add(dr);
            UpdateData();
            return DajDokument(guidDokumentu);
        }
    }
}
