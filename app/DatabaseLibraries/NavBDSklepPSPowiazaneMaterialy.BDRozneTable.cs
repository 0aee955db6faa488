/*
 * Describes the PS_PowiazaneMaterialy table of BD_Rozne with no page limit. It also offers a soft
 * delete of every row for one idTowaru value.
 */
using System;
using System.Data;
using CommonClasses.Core;

namespace DatabaseLibraries
{
    public class NavBDSklepPSPowiazaneMaterialy : BaseNavigable
    {
        public NavBDSklepPSPowiazaneMaterialy( )
            : base("BD_Rozne", "PS_PowiazaneMaterialy", string.Empty)
        {
            PageSize = Int32.MaxValue;
            AddColumn("PSMaterialy", SqlDbType.Int);
            AddColumn("ID_DokumentElektronicznyZewnetrzny", SqlDbType.UniqueIdentifier);
            AddColumn("CenaX", SqlDbType.Int);
            AddColumn("CenaY", SqlDbType.Int);
            AddColumn("CenaZ", SqlDbType.Int);
            AddColumn("IsDeleted", SqlDbType.Bit);
            AddJoinCondition("IsDeleted", false);
        }

        /// <summary>
        /// Rows are flagged rather than removed: IsDeleted becomes 1 and UTimeStamp gets a DateDiff
        /// seconds count from a fixed date, for every row whose PSMaterialy equals idTowaru.
        /// </summary>
        public void UsunPowiazanie( int idTowaru )
        {
            ExecuteQuery(string.Format(@"Update PS_PowiazaneMaterialy set IsDeleted=1 ,UTimeStamp=DateDiff(s,'1/1/1997',GetDate()) where PSMaterialy={0} ", idTowaru));
        }

    }
}
