/*
 * Payment forms numbered from 1. The aliases reuse existing values, so no new numbers are added.
 */
namespace Dalbeno.Exporter.Models.SalesVatRegister
{
    public enum FormaPlatnosci
    {
        Gotowka = 1,
        Czek = 2,
        Przelew = 3,
        Kredyt = 4,
        Inne = 5,
        KartaPlatnicza = 6,
        Kompensata = 7,
        Zaliczka = 8,
        // The names 030's Exporter uses.
        Karta = KartaPlatnicza,
        Kredytowo = Kredyt,
        Procentowa = Kompensata,
        Inna = Inne
    }
}
