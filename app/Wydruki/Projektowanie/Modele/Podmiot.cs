/*
 * Plain data holder describing one party on a printout: name, tax and registry numbers, address
 * parts, bank and contact data, a logo and a print header. None of the properties has any logic.
 * Adres, AdresPelny and the separate address parts are set independently, and nothing composes one
 * from the others.
 */
using System.Drawing;

namespace Wydruki.Projektowanie.Modele
{
    public class Podmiot
    {
        public Podmiot()
        {
        }

        public string Adres { get; set; }

        public string AdresPelny { get; set; }

        public string BankNazwa { get; set; }

        public string BankRachunek { get; set; }

        public string Email { get; set; }

        public Image Logo { get; set; }

        /// <summary>
        /// Not derived from Logo; whoever fills the object must keep the flag consistent with the
        /// image.
        /// </summary>
        public bool LogoIstnieje { get; set; }

        public string NaglowekWydruku { get; set; }

        /// <summary>
        /// Likewise set separately from NaglowekWydruku, not computed from it.
        /// </summary>
        public bool NaglowekWydrukuIstnieje { get; set; }

        public string Nazwa { get; set; }

        public string Nip { get; set; }

        public string NipZagraniczny { get; set; }

        public string Panstwo { get; set; }

        public string Regon { get; set; }

        public string StronaWWW { get; set; }

        public string TelTel { get; set; }

        public string KodPocztowy { get; set; }
        public string Wojewodztwo { get; set; }
        public string Miejscowosc { get; set; }
        public string Ulica { get; set; }
        public string NrBudynku { get; set; }
        public string NrLokalu { get; set; }
        public string NipKraj { get; set; }

        public string Gmina { get; set; }

        /// <summary>
        /// Powiat, Poczta, NumerKRS and NumerBDO use explicit private backing fields declared at
        /// the end of the class, but they behave exactly like the auto-properties above.
        /// </summary>
        public string Powiat { get => _powiat; set => _powiat = value; }

        public string Poczta { get => _poczta; set => _poczta = value; }

        public string NumerKRS { get => _numerKRS; set => _numerKRS = value; }
        public string NumerBDO { get => _numerBDO; set => _numerBDO = value; }

        private string _powiat;
        private string _poczta;
        private string _numerKRS;
        private string _numerBDO;
    }
}
