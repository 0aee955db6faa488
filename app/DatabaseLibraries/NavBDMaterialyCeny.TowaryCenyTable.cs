/*
 * Reads Towary_Ceny price rows joined to their price type in Towary_RodzajeCen, and tells whether
 * a price type is still used by any price. Each Daj method puts a permanent filter on the
 * instance, plus a named parameter where the filter needs one, and then returns the base class's
 * first page. PageSize is int.MaxValue, so that page is meant to hold every matching row.
 * RodzajUzywany is a static shortcut that creates its own instance for one query and then disposes
 * it.
 */
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Entities;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Text;

namespace DatabaseLibraries
{
    public class NavBDMaterialyCeny : BaseNavigable
    {
        public NavBDMaterialyCeny() : base("Towary_Ceny", "ID#", "")
        {
            HasDeleteFlagColumn = false;
            PageSize = int.MaxValue;
            AddColumn("ID#", SqlDbType.Int, false);
            AddColumn("RodzajCeny", SqlDbType.UniqueIdentifier, false);
            AddColumn("ID_Towaru", SqlDbType.Int, false);
            AddColumn("Waluta", SqlDbType.Int, false);
            AddColumn("CenaNetto", SqlDbType.Decimal, false);
            AddColumn("CenaBrutto", SqlDbType.Decimal, false);
            AddColumn("CenaOpakowaniaNetto", SqlDbType.Decimal, false);
            AddColumn("CenaOpakowaniaBrutto", SqlDbType.Decimal, false);
            AddColumn("CennikObcy", SqlDbType.Bit, false);
            // These four columns come from the joined Towary_RodzajeCen table, not from
            // Towary_Ceny.
            AddColumn("Towary_RodzajeCen", "ID", SqlDbType.Int, false, null, null, false);
            AddColumn("Towary_RodzajeCen", "Kod", SqlDbType.NVarChar, false, null, null, false);
            AddColumn("Towary_RodzajeCen", "Nazwa", SqlDbType.NVarChar, false, null, null, false);
            AddColumn("Towary_RodzajeCen", "Aktywny", SqlDbType.Bit, false, null, null, false);

            // Joins each price row to its price type by the type's GUID, so the price type columns
            // above come back with every row.
            AddJoinCondition("Towary_RodzajeCen.GUID=Towary_Ceny.RodzajCeny", false);
        }

        public static bool RodzajUzywany(Guid rodzajCeny)
        {
            // Each call gets a fresh instance, and finally disposes it even when the query throws.
            NavBDMaterialyCeny db = new NavBDMaterialyCeny();
            try
            {
                return db.CzyRodzajUzywany(rodzajCeny);
            }
            finally
            {
                ((IDisposable)db).Dispose();
            }
        }

        public bool CzyRodzajUzywany(Guid rodzajCeny)
        {
            SqlParameter rodzajCenyParametr = new SqlParameter("GUIDCeny", SqlDbType.UniqueIdentifier)
            {
                Value = rodzajCeny
            };

            // Counts the price rows that carry the given type GUID, so 3 rows give true and 0 rows
            // give false.
            int ilosc = DataGettingHelper.ToInt(this.ExecuteScalar(@"SELECT
                                                                       COUNT(ID_Towaru)
                                                                      FROM
                                                                       Towary_Ceny
                                                                      WHERE
                                                                       RodzajCeny=@GUIDCeny;", new[] { rodzajCenyParametr }), 0);
            return ilosc > 0;
        }

        public DataTable DajCeny()
        {
            // Keeps only prices whose type has Aktywny=1, using a subquery over the price types'
            // GUIDs.
            SetPermanentUserFilter(String.Format(@"Towary_Ceny.RodzajCeny IN (SELECT GUID FROM Towary_RodzajeCen WHERE Aktywny=1)"));
            return this.FirstPage();
        }

        public DataTable DajCenyDoTowarow(IEnumerable<int> idTowarow)
        {
            // For ids {3, 7} this gives "Towary_Ceny.ID_Towaru IN (3,7)", and an empty sequence
            // gives "IN ()". User parameters are not cleared here, and this filter refers to none.
            String filter = TableName + ".ID_Towaru IN (" + String.Join(",", idTowarow) + ")";
            SetPermanentUserFilter(filter);
            return this.FirstPage();
        }

        public DataTable DajCenyDoTowarow(List<int> idTowarow, IRodzajCeny rodzajCeny)
        {
            StringBuilder sb = new StringBuilder();

            foreach (int i in idTowarow)
            {
                sb.AppendFormat(",{0}", i);
            }
            // Each id was prefixed with a comma, so [3, 7] gives ",3,7" and Substring(1) leaves
            // "3,7". An empty list leaves an empty string, on which Substring(1) throws
            // ArgumentOutOfRangeException.
            String filter = this.TableName + ".RodzajCeny = @GUIDCeny" + " AND " + this.TableName + ".ID_Towaru IN (" + sb.ToString().Substring(1) + ")";
            // Parameters from an earlier call are cleared, and @GUIDCeny must be set before
            // FirstPage runs the filter that names it. A null rodzajCeny throws at .Guid.
            ClearUserParameters();
            SetUserParameter("GUIDCeny", rodzajCeny.Guid);
            SetPermanentUserFilter(filter);
            return this.FirstPage();
        }

        public DataTable DajCenyDoTowaru(int idTowaru)
        {
            // Looks rows up by ID_Towaru through GetRows and takes the table named after
            // Towary_Ceny from the returned DataSet.
            return this.GetRows("ID_Towaru", idTowaru).Tables[this.TableName];
        }
    }
}
