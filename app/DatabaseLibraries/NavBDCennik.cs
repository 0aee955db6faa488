namespace DatabaseLibraries
{
    using System.Data;
    using BaseClasses;

    /// <summary>
    /// Tabela bdCennik, która używa się we wzorach - nazwa towaru z parametrami itp.
    /// </summary>
    public class NavBDCennik : BaseNavigable
    {
        /// <summary>
        /// bdCennik keyed by ID_cennika, read in pages of 500 rows. Only kod, GUID and ID_Grupy are
        /// loaded besides the key.
        /// </summary>
        public NavBDCennik()
            : base("bdCennik", "ID_cennika", string.Empty)
        {
            PageSize = 500;

            AddColumn("ID_cennika", SqlDbType.Int);

            AddColumn("kod", SqlDbType.VarChar);
            AddColumn("GUID", SqlDbType.VarChar);
            AddColumn("ID_Grupy", SqlDbType.Int);

            HasDeleteFlagColumn = false;
        }
    }
}
