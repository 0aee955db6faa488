/*
 * Identifies tabs and tab levels, and ITabManager.ChangeTab takes an array of these as a path. The
 * members count up from None at 0.
 */
namespace CommonClasses.Enums
{
    public enum ETabKind
    {
        None,
        Kontrahenci,
        Pracownicy,
        Fakturowanie,
        Magazyn,
        Kasa,
        Analizy,
        DokumentyKP,
        DokumentyKW,
        DokumentyPEF,
        KSeFDokumenty,
        KSeFDokumentySprzedazy,
        KSeFDokumentyZakupu,
        FakturySprzedazy,
        FakturyZakupu,
        FakturyProforma,
        FakturyMarza,
        KorektyZakupu,
        KorektySprzedazy,
        Rachunki,
        Uslugi,
        Materialy,
        DokumentyPZ,
        DokumentyWZ,
        DokumentyPW,
        DokumentyRW,
        Zlecenia,
        GlobalSearch,
        Projekty,
        Rejestry,
        // The third level FFakturowanie passes on when a path names only two.
        ZadnySzczegolnyTabTrzeciegoPoziomu,
        /// <summary>
        /// Faktury is an alias holding Fakturowanie's value 3, so both select the same tab and
        /// ToString may return either name.
        /// </summary>
        Faktury = Fakturowanie
    }
}
