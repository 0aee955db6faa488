namespace BaseClasses.Models.JPK
{
    /// <summary>
    /// Wartości wyliczeniowe opisujące ceny magazynu.
    /// </summary>
    public enum CenyMagazynu
    {
        /// <summary>Ceny magazynu netto.</summary>
        Netto = 1,

        /// <summary>Ceny magazynu brutto.</summary>
        Brutto = 2
    }
}
