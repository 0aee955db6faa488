namespace DatabaseLibraries
{
    /// <summary>
    /// Columns of the extra-field values table (PolaDodatkowe) and the conditions and checks run on
    /// it. The document guid is bound under the name of its column.
    /// </summary>
    public partial class NavBDPolaDodatkoweZasob
    {
        private static class Id { public const string Column = "Id"; }
        private static class DokumentNaglowekGuid { public const string Column = "DokumentNaglowekGuid"; }
        private static class RodzajPolaGuid { public const string Column = "RodzajPolaGuid"; }
        private static class Nazwa { public const string Column = "Nazwa"; }
        private static class TypPolaDokumentu { public const string Column = "TypPolaDokumentu"; }
        private static class OkresMm { public const string Column = "OkresMm"; }
        private static class OkresRrrr { public const string Column = "OkresRrrr"; }
        private static class Wartosc { public const string Column = "Wartosc"; }

        private const string DokumentDodatkowePolaGuidFilter = "PolaDodatkowe.DokumentNaglowekGuid = @DokumentNaglowekGuid";
        private const string DajTabele = "PolaDodatkowe.DokumentNaglowekGuid = @DokumentNaglowekGuid";
        private const string SprawdzCzyIstniejeWartosc = "SELECT CASE WHEN EXISTS (SELECT 1 FROM PolaDodatkowe WHERE Nazwa = @Nazwa AND TypPolaDokumentu = @TypPolaDokumentu) THEN 1 ELSE 0 END";
        private const string SprawdzCzyIstniejeJakakolwiekWartosc = "SELECT CASE WHEN EXISTS (SELECT 1 FROM PolaDodatkowe WHERE TypPolaDokumentu = @TypPolaDokumentu) THEN 1 ELSE 0 END";
    }
}
