/*
 * The base stock line shared by the stock-count line and the delivery-linked line. It carries an
 * id, a name, net and gross unit prices, a quantity, net and gross values, a material and a
 * warehouse. Every value is stored as given, and no value is derived from another. Towar is
 * read-only to outside code: only code in the same assembly can assign it, through ustaw_Towar.
 * Magazyn is typed by an interface, so any warehouse implementation can be attached.
 */
using BaseClasses.Database;
using BaseClasses.Interfaces.Entities;
namespace DatabaseLibraries.Model
{
    public class PozycjaStanuTowaru
    {
        private string nazwa;
        private decimal cenaNetto;
        private decimal cenaBrutto;
        private decimal ilosc;
        private decimal wartoscNetto;
        private decimal wartoscBrutto;
        private CMaterial towar;
        private int id;
        private IMagazyn magazyn;
        public PozycjaStanuTowaru()
        {
        }
        public int ID
        {
            get
            {
                return id;
            }
            set
            {
                id = value;
            }
        }
        public string Nazwa
        {
            get
            {
                return nazwa;
            }
            set
            {
                nazwa = value;
            }
        }
        public decimal CenaNetto
        {
            get
            {
                return cenaNetto;
            }
            set
            {
                cenaNetto = value;
            }
        }
        public decimal CenaBrutto
        {
            get
            {
                return cenaBrutto;
            }
            set
            {
                cenaBrutto = value;
            }
        }
        public decimal Ilosc
        {
            get
            {
                return ilosc;
            }
            set
            {
                ilosc = value;
            }
        }
        public decimal WartoscNetto
        {
            get
            {
                return wartoscNetto;
            }
            set
            {
                wartoscNetto = value;
            }
        }
        public decimal WartoscBrutto
        {
            get
            {
                return wartoscBrutto;
            }
            set
            {
                wartoscBrutto = value;
            }
        }
        /// <summary>
        /// It has a public getter and no setter, so it stays null unless ustaw_Towar has been
        /// called.
        /// </summary>
        public CMaterial Towar
        {
            get
            {
                return towar;
            }
        }

        /// <summary>
        /// Being internal limits who can attach the material to this assembly, and it stores the
        /// reference without checking for null.
        /// </summary>
        internal void ustaw_Towar(CMaterial value)
        {
            this.towar = value;
        }

        public IMagazyn Magazyn { get => magazyn; set => magazyn = value; }
    }
}
