/*
 * Net amount and Ptu for one rate group.
 */
using System;

namespace Dalbeno.Exporter.Models.SalesVatRegister
{
    public class StawkaPozycjiRejestruVat
    {
        public Decimal Netto { get; set; }

        public Decimal Ptu { get; set; }
    }
}
