/*
 * Maps Tablice.EppSchematyEksportuZakupu to the navigable base with the same five columns as
 * NavBDEppSchematyEksportuSprzedazy. Setting PageSize to int.MaxValue returns every row in one
 * page, and no delete-flag column is used.
 */
namespace DatabaseLibraries
{
    using BaseClasses;
    using System.Data;

    /// <summary>
    /// Klasa do pobierania schemtów eksportu epp dla zakupów.
    /// </summary>
    public class NavBDEppSchematyEksportuZakupu : BaseNavigable
    {
        public NavBDEppSchematyEksportuZakupu() : base(Tablice.EppSchematyEksportuZakupu, Columns.Identifier, string.Empty)
        {
            this.PageSize = int.MaxValue;
            this.HasDeleteFlagColumn = false;

            this.AddColumn(Columns.Identifier, SqlDbType.Int, false, null);
            this.AddColumn(C.Nazwa, SqlDbType.NVarChar, false, null);
            this.AddColumn(C.Opis, SqlDbType.NVarChar, false, null);
            this.AddColumn(C.Schemat, SqlDbType.NVarChar, false, null);
            this.AddColumn(C.DataUtworzenia, SqlDbType.DateTime, false, null);
        }
    }
}
