/*
 * Structured postal address with every part kept as a plain string. Podmiot decides from
 * KodPanstwa whether it counts as Polish or foreign.
 */
namespace Dalbeno.Jpk.Fa3.Model
{
    public class Adres
    {
        public string Gmina { get; set; }

        public string KodPocztowy { get; set; }

        public string Miejscowosc { get; set; }

        public string NrDomu { get; set; }

        public string NrLokalu { get; set; }

        public string Poczta { get; set; }

        public string Powiat { get; set; }

        public string Ulica { get; set; }

        public string Wojewodztwo { get; set; }

        /// <summary>
        /// Podmiot.TypAdresu upper-cases this and compares it with RodzajAdresu.Polski; a null
        /// value counts as foreign.
        /// </summary>
        public string KodPanstwa { get; set; }
    }
}
