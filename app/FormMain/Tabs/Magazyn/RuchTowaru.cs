/*
 * Plain data holder for one goods item: its CMaterial, identifiers, StanA and StanB quantities
 * with net and gross values for each, Przychod and Rozchod totals, and a list of
 * PozycjaHistoriiTowaru entries.
 */
using System.Collections.Generic;
using BaseClasses.Database;
using BaseClasses.Filters;

namespace FormMain.Tabs.Magazyn
{
    public class RuchTowaru
    {
        public RuchTowaru()
        {
            // Operacje starts as an empty list rather than null, so entries can be added right
            // after construction.
            this.Operacje = new List<PozycjaHistoriiTowaru>();
        }

        public CMaterial Towar { get; set; }
        public int ID { get; set; }
        public string Nazwa { get; set; }
        public string Jednostka { get; set; }
        public string KodEAN { get; set; }
        public decimal StanA { get; set; }
        public decimal StanB { get; set; }
        public decimal WartoscANetto { get; set; }
        public decimal WartoscABrutto { get; set; }
        public decimal WartoscBNetto { get; set; }
        public decimal WartoscBBrutto { get; set; }
        public decimal Przychod { get; set; }
        public decimal Rozchod { get; set; }
        public List<PozycjaHistoriiTowaru> Operacje { get; set; }
    }
}
