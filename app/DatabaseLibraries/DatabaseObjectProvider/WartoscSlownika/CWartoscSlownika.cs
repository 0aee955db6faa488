/*
 * Plain ISlownik implementation holding Nazwa, Wartosc, Opis and Widoczny in backing fields, with
 * no validation and no loading or saving of its own; a new instance has null strings and Widoczny
 * false.
 */
using BaseClasses.Interfaces.Entities;

namespace DatabaseLibraries.DatabaseObjectProvider.WartoscSlownika
{
    public class CWartoscSlownika : ISlownik
    {
        private string nazwa;
        private string wartosc;
        private string opis;
        private bool widoczny;

        public CWartoscSlownika()
        {

        }

        public string Nazwa
        {
            get { return nazwa; }
            set { nazwa = value; }
        }

        public string Wartosc
        {
            get { return wartosc; }
            set { wartosc = value; }
        }

        public string Opis
        {
            get { return opis; }
            set { opis = value; }
        }

        public bool Widoczny
        {
            get { return widoczny; }
            set { widoczny = value; }
        }
    }
}
