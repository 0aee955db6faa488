namespace Dalbeno.Exporter.Models.Invoice
{
    public enum RodzajDokumentu
    {
        Faktura = 1,
        Korekta = 2,
        // The name the EDI export dialog marks a sales correction by.
        KorektaSprzedazy = Korekta
    }

    /// <summary>
    /// Standard is zero, so an unset value reads as the normal rate.
    /// </summary>
    public enum KodVat
    {
        Standard = 0,
        ZW = 1,
        NP = 2,
        OO = 3,
        // The names the EDI export dialog picks the codes by.
        StawkaProcentowa = Standard,
        Zwolniony = ZW,
        NieMaPodstawyOpodatkowania = NP,
        OdwrocenoOplatnoscPodatnikiem = OO
    }
}
