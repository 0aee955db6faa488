/*
 * Holds two decimal totals as plain settable properties; both start at zero and nothing here
 * computes them.
 */
namespace FormMain.Tabs.Kontrahenci
{
    public class BalanceSummary
    {
        private decimal sprzedaz;
        private decimal zakup;
        public BalanceSummary() { }
        public decimal Sprzedaz { get => sprzedaz; set => sprzedaz = value; }
        public decimal Zakup { get => zakup; set => zakup = value; }
    }
}
