/*
 * Maps the feininformatyka.LinieNumeracjiWefakt table, keyed by IdLiniiNumeracjiWefakt, onto
 * BaseNavigable. A constructor flag controls whether the base class uses a delete-flag column.
 */
namespace DatabaseLibraries
{
    using System.Data;

    public class NavBDLinieNumeracji : BaseNavigable
    {
        public NavBDLinieNumeracji(bool includeDeletedEntries = false)
         : base("feininformatyka.LinieNumeracjiWefakt", "IdLiniiNumeracjiWefakt", string.Empty)

        {
            AddColumn("IdLiniiNumeracjiWefakt", SqlDbType.Int, false, null, null);
            AddColumn("IdLiniiNumeracji", SqlDbType.Int, false, null, null);
            AddColumn("Guid", SqlDbType.UniqueIdentifier, false, null, null);
            AddColumn("Nazwa", SqlDbType.NVarChar, false, null, null);
            AddColumn("KodSystemuEFaktury", SqlDbType.NVarChar, false, null, null);
            AddColumn("Usunieta", SqlDbType.Bit, false, null, null);
            AddColumn("SkasowanoDane", SqlDbType.Bit, false, null, null);

            // Only when the flag is true is the delete-flag column turned off. Otherwise the base
            // class default is kept, and the parameter name ties this to including deleted
            // entries.
            if (includeDeletedEntries)
            {
                HasDeleteFlagColumn = false;
            }
        }
    }
}
