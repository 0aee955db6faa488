/*
 * Maps the Kraj table by an integer NIP with a phone number and a Usun column, though
 * HasDeleteFlagColumn is off.
 */
using CommonClasses.Interfaces;
using System.Data;

namespace DatabaseLibraries
{
    public class NavBDNipyKontrahentow : BaseNavigable
    {
        public NavBDNipyKontrahentow()
            : base("Kraj", "NIP", "")
        {
            PageSize = int.MaxValue;
            HasDeleteFlagColumn = false;
            AddColumn("NIP", SqlDbType.Int, false);
            AddColumn("NrTelD", SqlDbType.VarChar, false);
            AddColumn("Usun", SqlDbType.Bit, false);
        }
    }
}
