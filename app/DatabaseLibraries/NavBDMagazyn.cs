/*
 * Registers a fixed column list for one table on BaseNavigable, with an optional extra VarBinary
 * column, and adds methods to read one row, insert a row, run a pair of default-setting statements
 * and delete by id. Every method works on the table passed to the base constructor. Reads take row
 * 0 of the TableName table in the returned DataSet, so a key that matches nothing throws
 * IndexOutOfRangeException instead of returning null.
 */
using System;
using System.Data;
using BaseClasses;

namespace DatabaseLibraries
{
    public class NavBDMagazyn : BaseNavigable
    {
        public NavBDMagazyn(string connectionString, bool includeStorePicture = false, bool includeDeletedEntries = false)//		Konstruktor
            : base(global::m.a(1087440195), global::m.a(1087649225), connectionString)
        {
            // The page size is raised to int.MaxValue, the largest int value, instead of leaving a
            // small page limit.
            PageSize = int.MaxValue;
            AddColumn(global::m.a(1087649225), SqlDbType.Int);
            AddColumn(global::m.a(1087649278), SqlDbType.UniqueIdentifier);
            AddColumn(global::m.a(1087430983), SqlDbType.VarChar);
            AddColumn(global::m.a(1087643676), SqlDbType.DateTime);
            AddColumn(global::m.a(1087682123), SqlDbType.DateTime);
            AddColumn(global::m.a(1087682199), SqlDbType.NVarChar);
            AddColumn(global::m.a(1087682238), SqlDbType.NVarChar);
            AddColumn(global::m.a(1087682269), SqlDbType.NVarChar);
            AddColumn(global::m.a(1087682273), SqlDbType.NVarChar);
            AddColumn(global::m.a(1087680799), SqlDbType.NVarChar);
            AddColumn(global::m.a(1087680782), SqlDbType.NVarChar);
            AddColumn(global::m.a(1087680801), SqlDbType.NVarChar);
            AddColumn(global::m.a(1087680841), SqlDbType.NVarChar);
            AddColumn(global::m.a(1087520738), SqlDbType.Bit);
            AddColumn(global::m.a(1087423994), SqlDbType.Bit);
            AddColumn(global::m.a(1087644397), SqlDbType.Bit);
            // This VarBinary column exists only when includeStorePicture is true, so code that
            // reads it needs an instance built with that flag.
            if (includeStorePicture)
            {
                AddColumn(global::m.a(1087682504), SqlDbType.VarBinary);
            }

            // The flags are inverted: includeDeletedEntries = true sets HasDeleteFlagColumn to
            // false, and false leaves the base setting alone.
            if (includeDeletedEntries)
            {
                HasDeleteFlagColumn = false;
            }
        }

        /// <summary>
        /// Passes string.Empty as the connection string to the main constructor.
        /// </summary>
        public NavBDMagazyn(bool includeStorePicture = false, bool includeDeletedEntries = false)
            : this(string.Empty, includeStorePicture, includeDeletedEntries)
        {
        }

        //Magazyn		
        public DataRow DajMagazyn(int idMagazynu)
        {
            return GetRow(idMagazynu).Tables[TableName].Rows[0];
        }

        public DataRow DajMagazyn(Guid guid)
        {
            // Looks up by the UniqueIdentifier column registered second in the constructor, and
            // throws the same way as the int overload when nothing matches.
            return GetRow(global::m.a(1087649278), guid).Tables[TableName].Rows[0];
        }

        public void UstawDomyslnyMagazyn(int id)
        {
            // Two statements run in order, each on its own ExecuteQuery call. The first is
            // formatted with TableName only; the second also gets id.
            ExecuteQuery(string.Format(global::m.a(1087520277), TableName));
            ExecuteQuery(string.Format(global::m.a(1087520309), TableName, id));
        }

        //Magazyn		
        public void UsunMagazyn(int idMagazynu)
        {
            ExecuteQuery(string.Format(global::m.a(1087636834), TableName, idMagazynu));
        }

        //Magazyn		
        public DataRow UtworzNowyMagazyn(Guid guid)
        {
            // The new row is built from an empty DataSet. It gets the caller's guid, the local
            // DateTime.Now and fixed values for three Bit columns (one true, two false). After
            // saving, it is re-read by that guid, so the caller gets the row from GetRow and not
            // the in-memory one.
            var zbior = GetEmptyDataSet();
            var wiersz = zbior.Tables[0].NewRow();
            wiersz[global::m.a(1087649278)] = guid;
            wiersz[global::m.a(1087643676)] = DateTime.Now;
            wiersz[global::m.a(1087423994)] = true;
            wiersz[global::m.a(1087520738)] = false;
            wiersz[global::m.a(1087644397)] = false;
            zbior.Tables[0].Rows.Add(wiersz);
            UpdateData();
            return DajMagazyn(guid);
        }
    }
}
