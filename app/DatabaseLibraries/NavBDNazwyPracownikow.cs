/*
 * Maps the NazwyPracownikow source, keyed by IdPracownika, to read employee names, symbols and
 * addresses, plus a display name computed in SQL.
 */
using System.Data;
using CommonClasses.Interfaces;

namespace DatabaseLibraries
{
    public class NavBDNazwyPracownikow : BaseNavigable
    {
        public NavBDNazwyPracownikow()
            : base("NazwyPracownikow", "IdPracownika", string.Empty)
        {
            AddColumn("IdPracownika", SqlDbType.Int, false, null, null);
            AddColumn("Imie", SqlDbType.VarChar, false, null, null);
            AddColumn("Nazwisko", SqlDbType.VarChar, false, null, null);
            AddColumn("Symbol", SqlDbType.VarChar, false, null, null);
            AddColumn("Miejscowosc", SqlDbType.VarChar, false, null, null);
            AddColumn("Ulica", SqlDbType.VarChar, false, null, null);
            AddColumn("Kraj", SqlDbType.VarChar, false, null, null);
            AddColumn("Nazwa", SqlDbType.VarChar, false, null, null);
            // The SQL expression joins first name and surname with a space and trims both ends. An
            // empty first name with the surname "Kowalski" gives " Kowalski", which is trimmed to
            // "Kowalski".
            AddColumn("PersonelName", SqlDbType.NVarChar, true, null, @"ltrim(rtrim(Imie + ' ' + Nazwisko))");
        }
    }
}
