/*
 * Root of the sales VAT register: group, positions and party. Pozycje is not initialized, so it
 * stays null until set. Format builds a new FormatDescription on each get, from the name constant
 * and the txt extension.
 */
using System;

namespace Dalbeno.Exporter.Models.SalesVatRegister
{
    public class RejestrSprzedazyVat
    {
        public String Grupa { get; set; }

        public PozycjaRejestruVat[] Pozycje { get; set; }

        public Podmiot Podmiot { get; set; }

        public static class FormatName
        {
            public const string ComarchOptima = "Comarch Optima: Rejestr sprzedaży VAT";
        }

        public static class Format
        {
            public static FormatDescription ComarchOptima
            {
                get
                {
                    return new FormatDescription(FormatName.ComarchOptima, FileExtensions.Txt);
                }
            }
        }
    }
}
