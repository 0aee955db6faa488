/*
 * Describes price-group rows to the navigation base, keyed on ID_cennika, with four group columns
 * and a code column drawn from bdCennik.
 */
namespace DatabaseLibraries
{
    using System.Data;
    using BaseClasses;

    /// <summary>
    /// Nawigable dla bdCennikGrupa
    /// </summary>
    public class NavBDCennikGrupa : BaseNavigable
    {
        public NavBDCennikGrupa()
            : base("bdCennikGrupa", "ID_cennika", string.Empty)
        {
            this.PageSize = 500;

            this.AddColumn("bdCennikGrupa", "ID_cennika", SqlDbType.Int, false);
            this.AddColumn("bdCennikGrupa", "Nazwa", SqlDbType.VarChar, false);
            this.AddColumn("bdCennikGrupa", "PelnaNazwaGrupy", SqlDbType.VarChar, false);
            this.AddColumn("bdCennikGrupa", "ID_Grupy", SqlDbType.Int, false);
            this.AddColumn("bdCennik", "kod", SqlDbType.VarChar, false);
            // The subquery takes one Kod from bdCennik whose IdGrupyCennika equals the group's ID;
            // because TOP (1) has no ORDER BY, which one is returned is not fixed when several
            // match.
            this.AddJoinCondition("( SELECT TOP (1) Kod FROM dbo.bdCennik WHERE dbo.bdCennikGrupa.ID = IdGrupyCennika ) ", false);
            this.HasDeleteFlagColumn = false;
        }
    }
}
