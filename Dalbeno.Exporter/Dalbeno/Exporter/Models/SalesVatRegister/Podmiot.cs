/*
 * Party data: NIP, name, Regon and address. The constructor creates an Adres, so the address is
 * non-null unless it is set to null.
 */
using System;

namespace Dalbeno.Exporter.Models.SalesVatRegister
{
    public class Podmiot
    {
        public Podmiot()
        {
            Adres = new Adres();
        }

        public String NIP { get; set; }

        public String Nazwa { get; set; }

        public String Regon { get; set; }

        public Adres Adres { get; set; }
    }
}
