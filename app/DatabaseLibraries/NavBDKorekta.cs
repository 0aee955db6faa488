/*
 * Six classes, each giving read access to one link table that ties a correction (idKorekty) to
 * another document: sales, purchase or advance invoices, earlier corrections, or bills. Each
 * constructor passes the table name and key column to BaseNavigable and registers the table's
 * three int columns. Every lookup calls GetRows with one column name and an id, then takes the
 * table named by TableName from the returned set. List methods copy that table's rows into a
 * List<DataRow>. The static existence checks create, query and dispose their own instance, so
 * callers need no instance.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
using System.Linq;

namespace DatabaseLibraries
{
    /// <summary>
    /// Links sales-invoice corrections to invoices, using idFakturyDoKorekty on one side and
    /// idFaktoryKorygowanej on the other.
    /// </summary>
    public class NavBDKorektaFakturaSprzedazy : BaseNavigable
    {
        /// <summary>
        /// The key column idKorekty is also registered as an ordinary column, so all three columns
        /// are declared. Registering no delete-flag column means no column of that kind is expected
        /// on this table.
        /// </summary>
        public NavBDKorektaFakturaSprzedazy() : base("BDKorektaFakturaSprzedazy", "idKorekty")
        {
            PageSize = int.MaxValue;
            HasDeleteFlagColumn = false;
            AddColumn("idKorekty", SqlDbType.Int, false);
            AddColumn("idFakturyDoKorekty", SqlDbType.Int, false);
            AddColumn("idFaktoryKorygowanej", SqlDbType.Int, false);

        }
        /// <summary>
        /// Opens its own instance in a using block, so it is disposed even if the query throws. It
        /// returns true when at least one row has idFaktoryKorygowanej equal to idFaktury; no match
        /// gives a count of 0 and false.
        /// </summary>
        public static bool IstniejeKorektaDoFaktury(int idFaktury)
        {
            using (NavBDKorektaFakturaSprzedazy nav = new NavBDKorektaFakturaSprzedazy())
            {
                return nav.DajTabeleKorektyDoFaktury(idFaktury).Rows.Count > 0;
            }
        }

        /// <summary>
        /// The list holds the DataTable's row objects, not copies. An id with no links gives an
        /// empty list rather than null.
        /// </summary>
        public List<DataRow> DajFakturyDoKorekty(int idKorekty)
        {
            return DajTabeleFakturyDoKorekty(idKorekty).Rows.OfType<DataRow>().ToList();
        }
        public List<DataRow> DajKorektyDoFaktury(int idFaktury)
        {
            return DajTabeleKorektyDoFaktury(idFaktury).Rows.OfType<DataRow>().ToList();
        }

        /// <summary>
        /// Filters on idFakturyDoKorekty. For example, idKorekty 5 returns every row whose
        /// idFakturyDoKorekty is 5.
        /// </summary>
        public DataTable DajTabeleFakturyDoKorekty(int idKorekty)
        {
            return GetRows("idFakturyDoKorekty", idKorekty).Tables[TableName];
        }
        /// <summary>
        /// Filters on idFaktoryKorygowanej, the opposite side of the link from
        /// DajTabeleFakturyDoKorekty.
        /// </summary>
        public DataTable DajTabeleKorektyDoFaktury(int idFaktury)
        {
            return GetRows("idFaktoryKorygowanej", idFaktury).Tables[TableName];
        }
    }
    /// <summary>
    /// Same column layout and lookups as the sales class, applied to BDKorektaFakturaZakupu. It has
    /// no static existence check.
    /// </summary>
    public class NavBDKorektaFakturaZakupu : BaseNavigable
    {
        public NavBDKorektaFakturaZakupu() : base("BDKorektaFakturaZakupu", "idKorekty")
        {
            PageSize = int.MaxValue;
            HasDeleteFlagColumn = false;
            AddColumn("idKorekty", SqlDbType.Int, false);
            AddColumn("idFakturyDoKorekty", SqlDbType.Int, false);
            AddColumn("idFaktoryKorygowanej", SqlDbType.Int, false);

        }

        public List<DataRow> DajFakturyDoKorekty(int idKorekty)
        {
            return DajTabeleFakturyDoKorekty(idKorekty).Rows.OfType<DataRow>().ToList();
        }
        public List<DataRow> DajKorektyDoFaktury(int idFaktury)
        {
            return DajTabeleKorektyDoFaktury(idFaktury).Rows.OfType<DataRow>().ToList();
        }

       
        public DataTable DajTabeleFakturyDoKorekty(int idKorekty)
        {
            return GetRows("idFakturyDoKorekty", idKorekty).Tables[TableName];
        }
        public DataTable DajTabeleKorektyDoFaktury(int idFaktury)
        {
            return GetRows("idFaktoryKorygowanej", idFaktury).Tables[TableName];
        }
    }
    /// <summary>
    /// Advance-invoice version. Its lookups keep the same two filter columns and use names built
    /// around Zaliczki.
    /// </summary>
    public class NavBDKorektaFakturaZaliczkowa : BaseNavigable
    {
        public NavBDKorektaFakturaZaliczkowa() : base("BDKorektaFakturaZaliczkowa", "idKorekty")
        {
            PageSize = int.MaxValue;
            HasDeleteFlagColumn = false;
            AddColumn("idKorekty", SqlDbType.Int, false);
            AddColumn("idFakturyDoKorekty", SqlDbType.Int, false);
            AddColumn("idFaktoryKorygowanej", SqlDbType.Int, false);

        }
        /// <summary>
        /// Unlike the static checks in the sales and bill classes, this one is an instance method:
        /// it queries through the current instance and creates or disposes nothing.
        /// </summary>
        public bool IstniejeKorektaDoZaliczki(int idFaktury)
        {
            return DajTabeleKorektyDoZaliczki(idFaktury).Rows.Count > 0;
        }
        public List<DataRow> DajZaliczkiDoKorekty(int idKorekty)
        {
            return DajTabeleZaliczkiDoKorekty(idKorekty).Rows.OfType<DataRow>().ToList();
        }
        public List<DataRow> DajKorektyDoZaliczki(int idFaktury)
        {
            return DajTabeleKorektyDoZaliczki(idFaktury).Rows.OfType<DataRow>().ToList();
        }

        /// <summary>
        /// Filters on idFakturyDoKorekty.
        /// </summary>
        public DataTable DajTabeleZaliczkiDoKorekty(int idKorekty)
        {
            return GetRows("idFakturyDoKorekty", idKorekty).Tables[TableName];
        }
        /// <summary>
        /// Filters on idFaktoryKorygowanej.
        /// </summary>
        public DataTable DajTabeleKorektyDoZaliczki(int idFaktury)
        {
            return GetRows("idFaktoryKorygowanej", idFaktury).Tables[TableName];
        }
    }
    /// <summary>
    /// Links a correction to an earlier correction. The third column here is idKorektOryginalnej,
    /// not an invoice id.
    /// </summary>
    public class NavBDKorektaKorekta : BaseNavigable
    {
        public NavBDKorektaKorekta() : base("BDKorektaKorekta", "idKorekty")
        {
            PageSize = int.MaxValue;
            HasDeleteFlagColumn = false;
            AddColumn("idKorekty", SqlDbType.Int, false);
            AddColumn("idFakturyDoKorekty", SqlDbType.Int, false);
            AddColumn("idKorektOryginalnej", SqlDbType.Int, false);

        }
        /// <summary>
        /// Finds rows by the earlier correction's id, held in idKorektOryginalnej.
        /// </summary>
        public List<DataRow> DajKorektyDoOryginalu(int idOryginalnejKorekty)
        {
            return DajTabeleKorektyDoOryginalu(idOryginalnejKorekty).Rows.OfType<DataRow>().ToList();
        }
        /// <summary>
        /// Finds rows by idFakturyDoKorekty; the result can contain any number of rows, not just
        /// one.
        /// </summary>
        public List<DataRow> DajOryginalDoKorekty(int idKorekty)
        {
            return DajTabeleOryginaluDoKorekty(idKorekty).Rows.OfType<DataRow>().ToList();
        }

        public DataTable DajTabeleKorektyDoOryginalu(int idOryginalnejKorekty)
        {
            return GetRows("idKorektOryginalnej", idOryginalnejKorekty).Tables[TableName];
        }
        public DataTable DajTabeleOryginaluDoKorekty(int idKorekty)
        {
            return GetRows("idFakturyDoKorekty", idKorekty).Tables[TableName];
        }
    }
    /// <summary>
    /// Purchase-side counterpart of NavBDKorektaKorekta, with identical columns and filters on
    /// BDKorektaKorektaZakupu.
    /// </summary>
    public class NavBDKorektaKorektaZakupu : BaseNavigable
    {
        public NavBDKorektaKorektaZakupu() : base("BDKorektaKorektaZakupu", "idKorekty")
        {
            PageSize = int.MaxValue;
            HasDeleteFlagColumn = false;
            AddColumn("idKorekty", SqlDbType.Int, false);
            AddColumn("idFakturyDoKorekty", SqlDbType.Int, false);
            AddColumn("idKorektOryginalnej", SqlDbType.Int, false);

        }
        public List<DataRow> DajKorektyDoOryginalu(int idOryginalnejKorekty)
        {
            return DajTabeleKorektyDoOryginalu(idOryginalnejKorekty).Rows.OfType<DataRow>().ToList();
        }
        public List<DataRow> DajOryginalDoKorekty(int idKorekty)
        {
            return DajTabeleOryginaluDoKorekty(idKorekty).Rows.OfType<DataRow>().ToList();
        }

        public DataTable DajTabeleKorektyDoOryginalu(int idOryginalnejKorekty)
        {
            return GetRows("idKorektOryginalnej", idOryginalnejKorekty).Tables[TableName];
        }
        public DataTable DajTabeleOryginaluDoKorekty(int idKorekty)
        {
            return GetRows("idFakturyDoKorekty", idKorekty).Tables[TableName];
        }
    }
    /// <summary>
    /// Links corrections to bills, keyed through the idRachunku column.
    /// </summary>
    public class NavBDKorektaRachunek : BaseNavigable
    {
        public NavBDKorektaRachunek() : base("BDKorektaRachunek", "idKorekty")
        {
            PageSize = int.MaxValue;
            HasDeleteFlagColumn = false;
            AddColumn("idKorekty", SqlDbType.Int, false);
            AddColumn("idFakturyDoKorekty", SqlDbType.Int, false);
            AddColumn("idRachunku", SqlDbType.Int, false);

        }
        /// <summary>
        /// Disposes its own instance on return. It returns true when any row has idRachunku equal
        /// to the argument.
        /// </summary>
        public static bool IstniejeKorektaDoRachunku(int idRachunku)
        {
            using (NavBDKorektaRachunek nav = new NavBDKorektaRachunek())
            {
                return nav.DajTabeleKorektyDoRachunku(idRachunku).Rows.Count > 0;
            }
        }
       
        public List<DataRow> DajKorektyDoRachunku(int idRachunku)
        {
            return DajTabeleKorektyDoRachunku(idRachunku).Rows.OfType<DataRow>().ToList();
        }
        /// <summary>
        /// Although the parameter is named idRachunku, the lookup beneath it filters on
        /// idFakturyDoKorekty, so the value is matched against that column.
        /// </summary>
        public List<DataRow> DajRachunkiDoKorekty(int idRachunku)
        {
            return DajTabeleRachunkiDoKorekty(idRachunku).Rows.OfType<DataRow>().ToList();
        }

       
        /// <summary>
        /// Filters on idRachunku.
        /// </summary>
        public DataTable DajTabeleKorektyDoRachunku(int idRachunku)
        {
            return GetRows("idRachunku", idRachunku).Tables[TableName];
        }
        /// <summary>
        /// Filters on idFakturyDoKorekty with the value passed as idRachunku.
        /// </summary>
        public DataTable DajTabeleRachunkiDoKorekty(int idRachunku)
        {
            return GetRows("idFakturyDoKorekty", idRachunku).Tables[TableName];
        }
    }
}
