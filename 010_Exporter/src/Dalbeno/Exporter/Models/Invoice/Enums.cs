namespace Dalbeno.Exporter.Models.Invoice
{
    public enum RodzajDokumentu
    {
        Faktura = 1,
        Korekta = 2
    }

    /// <summary>
    /// Standard is zero, so an unset value reads as the normal rate.
    /// </summary>
    public enum KodVat
    {
        Standard = 0,
        ZW = 1,
        NP = 2,
        OO = 3
    }
}
