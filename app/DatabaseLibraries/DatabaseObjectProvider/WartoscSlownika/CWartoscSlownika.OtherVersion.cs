/*
 * A plain ISlownik data holder with four settable properties, Nazwa, Wartosc, Opis and Widoczny,
 * each backed by a private field. Nothing is validated or loaded here; Widoczny stays false and
 * the strings null until set.
 */
using BaseClasses.Database;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Entities;

namespace DatabaseLibraries.DatabaseObjectProvider.WartoscSlownika
{
    public class CWartoscSlownika : ISlownik
    {
        public CWartoscSlownika() { }

        #region Properties
        private string _nazwa;
        public string Nazwa
        {
            get => _nazwa;
            set => _nazwa = value;
        }

        private string _wartosc;
        public string Wartosc
        {
            get => _wartosc;
            set => _wartosc = value;
        }

        private string _opis;
        public string Opis
        {
            get => _opis;
            set => _opis = value;
        }

        private bool _widoczny;
        public bool Widoczny
        {
            get => _widoczny;
            set => _widoczny = value;
        }
        #endregion
    }
}
