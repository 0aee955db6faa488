/*
 * Holds identifier strings, a name, an email and a nested Adres object for one Podmiot, with no
 * checks or formatting on any value. The constructor builds an Adres, so a new instance has a
 * non-null Adres until a caller assigns null. The Newtonsoft.Json import is not referenced by any
 * member here.
 */
using Newtonsoft.Json;

namespace Dalbeno.Jpk.Common.Model
{
    public class Podmiot
    {
        private string _nip;
        private string _nazwa;
        private string _regon;
        private Adres _adres;
        private string _email;
        
        /// <summary>
        /// Only Adres is initialised. NIP, Nazwa, Regon and Email start as null.
        /// </summary>
        public Podmiot()
        {
            Adres = new Adres();
        }
        
        public string NIP
        {
            get
            {
                return _nip;
            }
            set
            {
                _nip = value;
            }
        }
        
        public string Nazwa
        {
            get
            {
                return _nazwa;
            }
            set
            {
                _nazwa = value;
            }
        }
        
        
        public string Regon
        {
            get
            {
                return _regon;
            }
            set
            {
                _regon = value;
            }
        }
        
        /// <summary>
        /// Returns the stored Adres instance itself, so edits made through it change this Podmiot.
        /// </summary>
        public Adres Adres
        {
            get
            {
                return _adres;
            }
            set
            {
                _adres = value;
            }
        }
        
        public string Email
        {
            get
            {
                return _email;
            }
            set
            {
                _email = value;
            }
        }
    }
}
