/*
 * Describes the PS_StatusyZamowien table of BD_Sklep with an unlimited page size, registering five
 * columns and no join condition.
 */
using System.Data;

using CommonClasses.Interfaces;

namespace DatabaseLibraries
{
    public class NavBDSklepPSStatusyZamowien : BaseNavigable
    {
        public NavBDSklepPSStatusyZamowien()
            : base("BD_Sklep", "PS_StatusyZamowien", string.Empty)
        {
            PageSize = int.MaxValue;
            AddColumn("ID_StatusuZamowienia", SqlDbType.Int);
            AddColumn("IDStatusZamowienia", SqlDbType.Int);
            AddColumn("Nazwa",SqlDbType.NVarChar);
            AddColumn("SymbolIkony", SqlDbType.NVarChar);
            AddColumn("IsDeleted", System.Data.SqlDbType.Bit);
        }
    }
}
