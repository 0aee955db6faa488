/*
 * Maps the NipyKontrahentow source to read each contractor's tax number and VAT-exemption flag by
 * IdKontrahenta.
 */
using System.Data;

namespace DatabaseLibraries
{
    public class NavBDNipyKontrahentow : BaseNavigable
    {
        public NavBDNipyKontrahentow()
            : base("NipyKontrahentow", "IdKontrahenta", string.Empty)
        {
            // Int32.MaxValue lets one page hold every row.
            PageSize = int.MaxValue;
            HasDeleteFlagColumn = false;

            AddColumn("IdKontrahenta", SqlDbType.Int, false, null, null);
            AddColumn("Nip", SqlDbType.VarChar, false, null, null);
            AddColumn("ZwolnionyZVAT", SqlDbType.Bit, false, null, null);
        }
    }
}
