/*
 * Declares the ksef.LogiSynchronizacji table for BaseNavigable, keyed by IdLogu with eleven
 * columns in all, so that it can be read and written through the base class.
 */
namespace DatabaseLibraries
{
    using System.Data;

    public class NavBDKSeFLogiSynchronizacji : BaseNavigable
    {
        /// <summary>
        /// With no argument, the connection string is empty, which is also what the parameterless
        /// classes in this namespace pass to the base.
        /// </summary>
        public NavBDKSeFLogiSynchronizacji(string connectionString = "")
         : base("ksef.LogiSynchronizacji", "IdLogu", connectionString)
        {
            // The table is treated as having no delete-flag column, and the page size is the
            // largest int.
            HasDeleteFlagColumn = false;
            PageSize = int.MaxValue;

            AddColumn("IdLogu", SqlDbType.Int, false, null, null);
            AddColumn("IdFirmy", SqlDbType.Int, false, null, null);
            AddColumn("DataCzas", SqlDbType.DateTime, false, null, null);
            AddColumn("NazwaKomputera", SqlDbType.NVarChar, false, null, null);
            AddColumn("GrupaProcesow", SqlDbType.Char, false, null, null);
            AddColumn("NumerProcesu", SqlDbType.SmallInt, false, null, null);
            AddColumn("NazwaAssembly", SqlDbType.NVarChar, false, null, null);
            AddColumn("NazwaMetody", SqlDbType.NVarChar, false, null, null);
            AddColumn("Bezbledne", SqlDbType.Bit, false, null, null);
            AddColumn("Przebieg", SqlDbType.NVarChar, false, null, null);
            AddColumn("Tresc", SqlDbType.NVarChar, false, null, null);
        }
    }
}
