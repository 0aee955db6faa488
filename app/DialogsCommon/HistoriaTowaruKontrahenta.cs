/*
 * Holds one company name with summed PZ and WZ amounts and their net and gross values, as plain
 * settable properties.
 */
namespace DialogsCommon
{
    public class HistoriaTowaruKontrahenta
    {
        public string NazwaFirmy { get; set; }
        public decimal SumaPZ { get; set; }
        public decimal WartoscPZNetto { get; set; }
        public decimal WartoscPZBrutto { get; set; }
        public decimal SumaWZ { get; set; }
        public decimal WartoscWZNetto { get; set; }
        public decimal WartoscWZBrutto { get; set; }
    }
}
