/*
 * Holds four strings for a party named on a document: Nazwa, Adres, KodKrajuUE and Nip. All are
 * null until set and none is validated.
 */
namespace Dalbeno.Jpk.Common.Model
{
    public class PodmiotNaFakturze
    {
        private string _nazwa;
        /// <summary>
        /// Unlike Podmiot.Adres, which is an Adres object, this is a single string, so moving data
        /// from a Podmiot means turning that object into one string first.
        /// </summary>
        private string _adres;
        private string _kodKrajuUE;
        private string _nip;
        public PodmiotNaFakturze() { 

        }
        public string Nazwa {
            get { return _nazwa; }
            set { _nazwa = value; }
        }

        public string Adres {
            get { return _adres; }
            set { _adres = value; }
        }

        public string KodKrajuUE {
            get { return _kodKrajuUE; }
            set { _kodKrajuUE = value; }
        }

        public string Nip {
            get { return _nip; }
            set { _nip = value; }
        }
    }
}
