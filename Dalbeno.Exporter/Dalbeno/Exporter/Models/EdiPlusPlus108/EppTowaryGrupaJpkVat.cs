/*
 * One row per product code marking which of the thirteen GTU groups apply. It is emitted in Width
 * order, with the code first and GTU01 to GTU13 at positions 2 to 14.
 */
namespace Dalbeno.Exporter.Models.EdiPlusPlus108
{
    public class EppTowaryGrupaJpkVat : EppRecord
    {
        public EppTowaryGrupaJpkVat()
        {
        }

        [Width(1)]
        public string KodIdentyfikacyjnyTowaru { get; set; }

        /// <summary>
        /// Each flag is a non-nullable bool, so any group not set comes out as false.
        /// </summary>
        [Width(2)]
        public bool GTU01 { get; set; }

        [Width(3)]
        public bool GTU02 { get; set; }

        [Width(4)]
        public bool GTU03 { get; set; }

        [Width(5)]
        public bool GTU04 { get; set; }

        [Width(6)]
        public bool GTU05 { get; set; }

        [Width(7)]
        public bool GTU06 { get; set; }

        [Width(8)]
        public bool GTU07 { get; set; }

        [Width(9)]
        public bool GTU08 { get; set; }

        [Width(10)]
        public bool GTU09 { get; set; }

        [Width(11)]
        public bool GTU10 { get; set; }

        [Width(12)]
        public bool GTU11 { get; set; }

        [Width(13)]
        public bool GTU12 { get; set; }

        [Width(14)]
        public bool GTU13 { get; set; }
    }
}
