/*
 * Holds one grouped row of a document statement: a material, the date of the last operation, a
 * name, net and gross PLN values, a quantity, and the list of PozycjaZestawieniaDokumentow entries
 * in the group. Each property only reads or writes its private field, with no checks or
 * calculation. The totals are not derived from Pozycje, so whoever fills the object must keep them
 * consistent with the list.
 */
using BaseClasses.Database;
using FormMain.Dialogi;
using System;
using System.Collections.Generic;

namespace FormMain.Tabs.Kontrahenci
{
    public class GrupowanaPozycjaZestawieniaDokumentow
    {
        private CMaterial _Towar;
        /// <summary>
        /// Stays DateTime.MinValue until assigned, because the constructor does not set it.
        /// </summary>
        private DateTime _OstatniaOperacja;
        private string _Nazwa;
        private decimal _WartoscNettoPLN;
        private decimal _WartoscBruttoPLN;
        private decimal _Ilosc;
        /// <summary>
        /// Null until assigned, so code that walks Pozycje must set the list first or check for
        /// null.
        /// </summary>
        private List<PozycjaZestawieniaDokumentow> _Pozycje;

        /// <summary>
        /// Leaves every field at its default: null references, zero decimals and DateTime.MinValue.
        /// </summary>
        public GrupowanaPozycjaZestawieniaDokumentow()
        {
        }

        public CMaterial Towar
        {
            get
            {
                return _Towar;
            }
            set
            {
                _Towar = value;
            }
        }

        public DateTime OstatniaOperacja
        {
            get
            {
                return _OstatniaOperacja;
            }
            set
            {
                _OstatniaOperacja = value;
            }
        }

        public string Nazwa
        {
            get
            {
                return _Nazwa;
            }
            set
            {
                _Nazwa = value;
            }
        }

        public decimal WartoscNettoPLN
        {
            get
            {
                return _WartoscNettoPLN;
            }
            set
            {
                _WartoscNettoPLN = value;
            }
        }

        public decimal WartoscBruttoPLN
        {
            get
            {
                return _WartoscBruttoPLN;
            }
            set
            {
                _WartoscBruttoPLN = value;
            }
        }

        public decimal Ilosc
        {
            get
            {
                return _Ilosc;
            }
            set
            {
                _Ilosc = value;
            }
        }

        public List<PozycjaZestawieniaDokumentow> Pozycje
        {
            get
            {
                return _Pozycje;
            }
            set
            {
                _Pozycje = value;
            }
        }
    }
}
