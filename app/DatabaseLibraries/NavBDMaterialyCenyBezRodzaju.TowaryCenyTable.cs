/*
 * Reads Towary_Ceny price rows without the price type join, filtered by a set of price types, by
 * item ids, or by both. Each method builds a filter string, binds any parameters it names, stores
 * the filter with SetPermanentUserFilter and returns FirstPage.
 */
using BaseClasses.Interfaces.Entities;
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;

namespace DatabaseLibraries
{
    public class NavBDMaterialyCenyBezRodzaju : BaseNavigable
    {
        public NavBDMaterialyCenyBezRodzaju() : base("Towary_Ceny", "ID#", "")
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
        }

        public DataTable DajCeny(IRodzajCeny[] rodzajCeny)
        {
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < rodzajCeny.Length; i++)
            {
                // For two types this builds " OR Towary_Ceny.RodzajCeny=@RodzajCeny0 OR
                // Towary_Ceny.RodzajCeny=@RodzajCeny1", and Remove(0, 3) then strips the first "
                // OR". An empty array leaves the builder empty, so Remove throws
                // ArgumentOutOfRangeException.
                sb.Append(string.Format(@" OR " + this.TableName + ".RodzajCeny=@RodzajCeny{0}", i));
            }
            sb.Remove(0, 3);
            ClearUserParameters();
            // Parameter names use the same index as the filter terms, so @RodzajCeny{i} is bound
            // to rodzajCeny[i].Guid. Clearing first means no parameters from an earlier call
            // remain.
            for (int i = 0; i < rodzajCeny.Length; i++)
            {
                SetUserParameter(string.Format(@"RodzajCeny{0}", i), rodzajCeny[i].Guid);
            }

            SetPermanentUserFilter(sb.ToString());
            return this.FirstPage();
        }

        public DataTable DajCenyDoTowarow(List<int> idTowarow)
        {
            StringBuilder sb = new StringBuilder();

            foreach (int i in idTowarow)
            {
                sb.AppendFormat(",{0}", i);
            }
            // Uses the same comma-then-Substring(1) join, so [5, 9] gives "5,9" and an empty list
            // throws ArgumentOutOfRangeException.
            String filter = this.TableName + ".ID_Towaru IN (" + sb.ToString().Substring(1) + ")";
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
            // Combines the type match with the id list, and @GUIDCeny is bound after old
            // parameters are cleared and before FirstPage runs.
            String filter = this.TableName + ".RodzajCeny = @GUIDCeny" + " AND " + this.TableName + ".ID_Towaru IN (" + sb.ToString().Substring(1) + ")";
            ClearUserParameters();
            SetUserParameter("GUIDCeny", rodzajCeny.Guid);
            SetPermanentUserFilter(filter);
            return this.FirstPage();
        }
    }
}
