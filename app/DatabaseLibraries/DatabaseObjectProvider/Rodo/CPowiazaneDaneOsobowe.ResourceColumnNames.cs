/*
 * Holds two optional identifiers and two strings as plain get/set pairs with no row mapping or
 * checks. Either identifier, both or neither may be set.
 */
using BaseClasses.Helpers;
using m = DatabaseLibraries.DatabaseObjectProvider.My.Resources.Resources;

namespace DatabaseLibraries.DatabaseObjectProvider.Rodo
{
    public class CPowiazaneDaneOsobowe
    {
        private int? idKontrahenta;
        private int? idPracownika;
        private string nazwa;
        private string rodzajDanych;

        public CPowiazaneDaneOsobowe()
        {
        }

        public int? IdKontrahenta { get => idKontrahenta; set => idKontrahenta = value; }
        public int? IdPracownika { get => idPracownika; set => idPracownika = value; }
        public string Nazwa { get => nazwa; set => nazwa = value; }
        public string RodzajDanych { get => rodzajDanych; set => rodzajDanych = value; }
    }
}
