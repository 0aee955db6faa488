/*
 * Holds a postal address as independent, settable text fields, including a country code. It has no
 * logic or validation, and every field starts as null.
 */
using Dalbeno.Jpk.Fa4.Schema;

namespace Dalbeno.Jpk.Fa4.Model
{
    public class Adres
    {
        public Adres()
        {

        }

        public string Gmina { get; set; }

        public string KodPocztowy { get; set; }

        public string Miejscowosc { get; set; }

        public string NrDomu { get; set; }

        public string NrLokalu { get; set; }

        public string Poczta { get; set; }

        public string Powiat { get; set; }

        public string Ulica { get; set; }

        public string Wojewodztwo { get; set; }

        public string KodPanstwa { get; set; }
    }
}
