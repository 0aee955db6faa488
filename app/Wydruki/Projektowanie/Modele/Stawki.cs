/*
 * Collects rate lines in Pozycje, which starts empty so callers can add to it at once. The totals
 * are held as ready strings that are set separately from the list.
 */
using BaseClasses;
using System.Collections.Generic;

namespace Wydruki.Projektowanie.Modele
{
    public class Stawki
    {
        public Stawki()
        {
            Pozycje = new List<PozycjaStawki>();
        }

        public List<PozycjaStawki> Pozycje { get; set; }

        public string RazemNetto { get; set; }
        public string RazemBrutto { get; set; }
        public string RazemPodatek { get; set; }
    }
}
