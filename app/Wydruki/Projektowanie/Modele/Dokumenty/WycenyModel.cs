/*
 * Defines plain list types for PZ and MM valuation line items.
 */
using System.Collections.Generic;
namespace Wydruki.Projektowanie.Modele.Dokumenty
{
    public class PozycjePZ : List<PozycjaWycenyPZ>
    {
        public PozycjePZ() { }
    }

    public class PozycjeMM : List<PozycjaWycenyMM>
    {
        public PozycjeMM() { }
    }
}
