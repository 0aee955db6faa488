/*
 * Plain holder for nine string values, each a property over its own private field with no checks
 * or conversion. The constructor sets nothing, so every value is null until assigned, and empty or
 * null strings are stored as given.
 */
using System.Xml.Serialization;

namespace Dalbeno.Jpk.Common.Model
{
    public class Adres
    {
        private string gmina;
        private string kodPocztowy;
        private string miejscowosc;
        private string nrDomu;
        private string nrLokalu;
        private string poczta;
        private string powiat;
        private string ulica;
        private string wojewodztwo;

        /// <summary>
        /// Takes no arguments, so the type can be created without any, for example through
        /// Activator.CreateInstance.
        /// </summary>
        public Adres()
        {
        }

        public string Gmina
        {
            get { return this.gmina; }
            set { this.gmina = value; }
        }

        /// <summary>
        /// Held as free text; no format or length is enforced.
        /// </summary>
        public string KodPocztowy
        {
            get { return this.kodPocztowy; }
            set { this.kodPocztowy = value; }
        }

        public string Miejscowosc
        {
            get { return this.miejscowosc; }
            set { this.miejscowosc = value; }
        }

        public string NrDomu
        {
            get { return this.nrDomu; }
            set { this.nrDomu = value; }
        }

        public string NrLokalu
        {
            get { return this.nrLokalu; }
            set { this.nrLokalu = value; }
        }

        public string Poczta
        {
            get { return this.poczta; }
            set { this.poczta = value; }
        }

        public string Powiat
        {
            get { return this.powiat; }
            set { this.powiat = value; }
        }

        public string Ulica
        {
            get { return this.ulica; }
            set { this.ulica = value; }
        }

        public string Wojewodztwo
        {
            get { return this.wojewodztwo; }
            set { this.wojewodztwo = value; }
        }

    }


}
