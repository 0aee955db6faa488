/*
 * Holds per-company settings: entity and warehouse ids, flags for handling incoming materials, the
 * service address and token, a nested KSeFUstawieniaUslugi schedule and a stored next sync time.
 * AdresKSeF returns either the standard address or a user-supplied one depending on
 * UzyjAdresuKSeFUzytkownika. Usluga starts as a fresh instance, so it is non-null until it is
 * replaced.
 */
using System;

namespace CommonClasses
{
    public class KSefUstawieniaFirmy
    {
        /// <summary>
        /// A freshly constructed object has both ids set to 1 and all three material flags set to
        /// true.
        /// </summary>
        private int _idPodmiotu = 1;
        public int IdPodmiotu
        {
            get
            {
                return _idPodmiotu;
            }
            set
            {
                _idPodmiotu = value;
            }
        }

        private bool _dodajNoweMaterialyDoMagazynu = true;
        public bool DodajNoweMaterialyDoMagazynu
        {
            get
            {
                return _dodajNoweMaterialyDoMagazynu;
            }
            set
            {
                _dodajNoweMaterialyDoMagazynu = value;
            }
        }

        private bool _dopasujMaterialyWgNazw = true;
        public bool DopasujMaterialyWgNazw
        {
            get
            {
                return _dopasujMaterialyWgNazw;
            }
            set
            {
                _dopasujMaterialyWgNazw = value;
            }
        }

        private bool _aktualizujCeneZakupu = true;
        public bool AktualizujCeneZakupu
        {
            get
            {
                return _aktualizujCeneZakupu;
            }
            set
            {
                _aktualizujCeneZakupu = value;
            }
        }

        private int _idMagazynu = 1;
        public int IdMagazynu
        {
            get
            {
                return _idMagazynu;
            }
            set
            {
                _idMagazynu = value;
            }
        }

        private bool _uzyjAdresuKSeFUzytkownika;
        public bool UzyjAdresuKSeFUzytkownika
        {
            get
            {
                return _uzyjAdresuKSeFUzytkownika;
            }
            set
            {
                _uzyjAdresuKSeFUzytkownika = value;
            }
        }

        /// <summary>
        /// Kept separate from the user address so that clearing the flag makes the getter return
        /// this value again.
        /// </summary>
        private string _adresKSeF;
        public string AdresKSeF
        {
            get
            {
                // While the flag is set, the getter returns AdresKSeFUzytkownika. A value written
                // through the setter is still stored, but it is not read back until the flag is
                // cleared.
                if (UzyjAdresuKSeFUzytkownika)
                {
                    return AdresKSeFUzytkownika;
                }
                return _adresKSeF;
            }
            set
            {
                _adresKSeF = value;
            }
        }
        private string _adresKSeFUzytkownika;
        public string AdresKSeFUzytkownika
        {
            get
            {
                return _adresKSeFUzytkownika;
            }
            set
            {
                _adresKSeFUzytkownika = value;
            }
        }

        private string _token;
        public string Token
        {
            get
            {
                return _token;
            }
            set
            {
                _token = value;
            }
        }

        /// <summary>
        /// Created together with the object, so Usluga is non-null unless a caller assigns null.
        /// </summary>
        private KSeFUstawieniaUslugi _usluga = new KSeFUstawieniaUslugi();
        public KSeFUstawieniaUslugi Usluga
        {
            get
            {
                return _usluga;
            }
            set
            {
                _usluga = value;
            }
        }

        /// <summary>
        /// Starts at DateTime.MinValue, earlier than any real time, until a value is assigned.
        /// </summary>
        private DateTime _czasNastepnejSynchronizacji = DateTime.MinValue;
        public DateTime CzasNastepnejSynchronizacji
        {
            get
            {
                return _czasNastepnejSynchronizacji;
            }
            set
            {
                _czasNastepnejSynchronizacji = value;
            }
        }

    }

}
