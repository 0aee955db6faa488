/*
 * Plain property holder: two optional integer ids and two strings, with no logic.
 */
namespace DatabaseLibraries.DatabaseObjectProvider.Rodo
{
    public class CPowiazaneDaneOsobowe
    {
        public int? IdKontrahenta { get; set; }
        public int? IdPracownika { get; set; }
        public string Nazwa { get; set; }
        public string RodzajDanych { get; set; }

    }
}
