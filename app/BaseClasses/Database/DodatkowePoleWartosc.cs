/*
 * Holds one name/value pair: a string name and an untyped object value, with plain get/set access.
 */
namespace BaseClasses.Database
{
    public class DodatkowePoleWartosc
    {
        private string nazwa;
        private object wartosc;

        public DodatkowePoleWartosc()
        {

        }

        public string Nazwa
        {
            get { return nazwa; }
            set { nazwa = value; }
        }

        public object Wartosc
        {
            get { return wartosc; }
            set { wartosc = value; }
        }

    }
}
