/*
 * Holds a postal address and parses one from a single string whose parts are separated by
 * non-breaking spaces. Parse splits and trims that string, maps its first four or five parts to
 * street, postcode, city and country, and keeps the unsplit text as DisplayText.
 */
using System.Linq;

namespace Dalbeno.Exporter.Models.Invoice
{
    public class Adres
    {
        /// <summary>
        /// Only this character splits the text in Parse. Ordinary spaces and commas inside a part
        /// stay in that part.
        /// </summary>
        public const char AddressFieldSeparator = '\u00A0'; // NBSP

        private string ulicaINumer;
        private string kodPocztowy;
        private string miasto;
        private Panstwo panstwo;
        private string displayText;

        public Adres()
        {
        }

        /// <summary>
        /// Ulica i numer
        /// </summary>
        public string UlicaINumer
        {
            get { return this.ulicaINumer; }
            set { this.ulicaINumer = value; }
        }

        /// <summary>
        /// Kod pocztowy
        /// </summary>
        public string KodPocztowy
        {
            get { return this.kodPocztowy; }
            set { this.kodPocztowy = value; }
        }

        /// <summary>
        /// Miasto      
        /// </summary>
        public string Miasto
        {
            get { return this.miasto; }
            set { this.miasto = value; }
        }

        /// <summary>
        /// Panstwo
        /// </summary>
        public Panstwo Panstwo
        {
            get { return this.panstwo; }
            set { this.panstwo = value; }
        }

        public string DisplayText
        {
            get { return this.displayText; }
            set { this.displayText = value; }
        }

        public static Adres Parse(string text)
        {
            if (string.IsNullOrEmpty(text))
            {
                return null;
            }

            // Our addresses are always separated with 'NBSP'

            string[] parts = text.Split(AddressFieldSeparator).Select(part => part.Trim().Trim('/', ',')).ToArray();
            if (parts.Length > 3)
            {
                string street1 = parts[0];
                string street2 = parts[1];
                string zip = parts[2];
                string city = parts[3];
                string country = parts.Length > 4 ? parts[4] : null;

                return new Adres
                {
                    UlicaINumer = street1 + ' ' + street2,
                    KodPocztowy = zip,
                    Miasto = city,
                    Panstwo = Panstwo.Parse(country ?? "Polska"),
                    DisplayText = text
                };
            }

            return null;
        }
    }
}
