/*
 * A closed set of four int-valued options; the private constructor means no other instances can be
 * made.
 */
using System;

namespace Dalbeno.Exporter.Models.EdiPlusPlus.EnumerationTypes
{
    public class EppCelKomunikacji : EnumerationType<Int32, EppCelKomunikacji>
    {
        /// <summary>
        /// ToString prints the bare number because the value type is int, e.g. Centrala gives 2.
        /// </summary>
        private EppCelKomunikacji(int value, string description): base(value, description) { }
        public static readonly EppCelKomunikacji BiuroRachunkowe = new EppCelKomunikacji(0, "Biuro rachunkowe");
        public static readonly EppCelKomunikacji Akwizytor = new EppCelKomunikacji(1, "Akwizytor");
        public static readonly EppCelKomunikacji Centrala = new EppCelKomunikacji(2, "Centrala");
        public static readonly EppCelKomunikacji InnyCel = new EppCelKomunikacji(3, "Inny cel");
    }
}
