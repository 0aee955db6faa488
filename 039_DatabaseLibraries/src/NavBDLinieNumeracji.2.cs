using System.Data;

namespace DatabaseLibraries
{
    /// <summary>
    /// Data access for document numbering lines.
    /// </summary>
    public class NavBDLinieNumeracji : BaseNavigable
    {
        #region Konstruktory

        public NavBDLinieNumeracji(bool includeDeletedEntries = false) : base("BD_LinieNumeracji", 
            "Id", 
            string.Empty)
        {
            AddColumn("Id", SqlDbType.Int, false);
            AddColumn("IdPodmiotu", SqlDbType.Int, false);
            AddColumn("guid", SqlDbType.UniqueIdentifier, false);
            AddColumn("NumeracjaPodstawowaNazwa", SqlDbType.NVarChar, false);
            AddColumn("Skrot", SqlDbType.NVarChar, false);
            AddColumn("BrakNumeracjiPodstawowej", SqlDbType.Bit, false);
            AddColumn("DokumentPorzyczony", SqlDbType.Bit, false);

            // Turning off the delete flag handling makes rows marked deleted come back as well.
            if (includeDeletedEntries)
            {
                HasDeleteFlagColumn = false;
            }
        }

        #endregion
    }
}
