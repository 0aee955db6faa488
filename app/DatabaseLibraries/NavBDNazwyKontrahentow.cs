/*
 * Maps the NazwyKontrahentow source, keyed by IdKontrahenta, for reading contractor names and the
 * contractor's alias, trade name, address fields, symbol, group, Guid and notes text through the
 * BaseNavigable paging and filtering.
 */
using System;
using System.Data;

namespace DatabaseLibraries
{
    public class NavBDNazwyKontrahentow : BaseNavigable
    {
        public NavBDNazwyKontrahentow()
            : base("NazwyKontrahentow", "IdKontrahenta", string.Empty)
        {
            // IdKontrahenta is also the key column named in the base constructor call.
            // IdGrupyKontrahenta and Guid are read as text.
            AddColumn("IdKontrahenta", SqlDbType.Int, false, null, null);
            AddColumn("Alias", SqlDbType.VarChar, false, null, null);
            AddColumn("NazwaHandlowa", SqlDbType.VarChar, false, null, null);
            AddColumn("Miejscowosc", SqlDbType.VarChar, false, null, null);
            AddColumn("Ulica", SqlDbType.VarChar, false, null, null);
            AddColumn("Kraj", SqlDbType.VarChar, false, null, null);
            AddColumn("Symbol", SqlDbType.VarChar, false, null, null);
            AddColumn("TytulNazwaPng", SqlDbType.VarChar, false, null, null);
            AddColumn("IdGrupyKontrahenta", SqlDbType.VarChar, false, null, null);
            AddColumn("Guid", SqlDbType.VarChar, false, null, null);
            AddColumn("UwagiTresc", SqlDbType.VarChar, false, null, null);
        }
    }
}
