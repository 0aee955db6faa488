/*
 * Holds eight values, seven strings and one nullable DateTime, behind get/set properties that
 * store and return whatever they are given. No value depends on or checks any other.
 */
namespace Dalbeno.Jpk.V7M2.Model {
    
    
    public class JpkV7M2Podmiot1 {
        
        /// <summary>
        /// This value is typed as string rather than bool, so any text, empty string or null is
        /// accepted. Nothing here ties it to which of ImiePierwsze, Nazwisko or PelnaNazwa is
        /// filled.
        /// </summary>
        private string czyOsobaFizyczna;
        
        /// <summary>
        /// The nip value is stored as text with no format, length or digit check.
        /// </summary>
        private string nip;
        
        private string imiePierwsze;
        
        private string nazwisko;
        
        private string pelnaNazwa;
        
        /// <summary>
        /// Because this field is nullable, an absent value stays null instead of falling back to
        /// DateTime.MinValue as a plain DateTime field would.
        /// </summary>
        private System.Nullable<System.DateTime> dataUrodzenia;
        
        /// <summary>
        /// Email and Telefon are free text, and no pattern is applied when they are set.
        /// </summary>
        private string email;
        
        private string telefon;
        
        /// <summary>
        /// The constructor assigns nothing, so every string field and the date start as null.
        /// </summary>
        public JpkV7M2Podmiot1() {
        }
        
        public string CzyOsobaFizyczna {
            get {
                return this.czyOsobaFizyczna;
            }
            set {
                this.czyOsobaFizyczna = value;
            }
        }
        
        public string NIP {
            get {
                return this.nip;
            }
            set {
                this.nip = value;
            }
        }
        
        public string ImiePierwsze {
            get {
                return this.imiePierwsze;
            }
            set {
                this.imiePierwsze = value;
            }
        }
        
        public string Nazwisko {
            get {
                return this.nazwisko;
            }
            set {
                this.nazwisko = value;
            }
        }
        
        public string PelnaNazwa {
            get {
                return this.pelnaNazwa;
            }
            set {
                this.pelnaNazwa = value;
            }
        }
        
        public System.Nullable<System.DateTime> DataUrodzenia {
            get {
                return this.dataUrodzenia;
            }
            set {
                this.dataUrodzenia = value;
            }
        }
        
        public string Email {
            get {
                return this.email;
            }
            set {
                this.email = value;
            }
        }
        
        public string Telefon {
            get {
                return this.telefon;
            }
            set {
                this.telefon = value;
            }
        }
    }
}
