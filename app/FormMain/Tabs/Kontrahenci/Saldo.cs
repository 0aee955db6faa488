/*
 * Holds a balance split into three receivable amounts (overdue, not yet due, invoices) and three
 * liability amounts (invoices, not yet due, overdue), each as a Kwota, plus a currency string. The
 * constructor creates all six Kwota objects and gives each a ShadowInt value taken from
 * Podsumowanie or Strings members. Two liability amounts also get ShadowIntUwzPlat. The Kwota
 * properties have private setters, so outside code can change the amounts inside each object but
 * cannot swap the objects.
 */
using BaseClasses.Helpers;
using CommonClasses;


namespace FormMain.Tabs.Kontrahenci
{
    sealed class Saldo
    {
        Kwota _NaleznoscPrzeterminowana;
        Kwota _NaleznoscDoTerminu;
        Kwota _NaleznoscFaktury;
        /// <summary>
        /// Null until a caller sets Waluta, because the constructor leaves it untouched.
        /// </summary>
        string _Waluta;
        Kwota _ZobowiazanieFaktury;
        Kwota _ZobowiazanieDoTerminu;
        Kwota _ZobowiazaniePrzeterminowana;

        /// <summary>
        /// Each Kwota is stored through its property before its ShadowInt is written. Reversing
        /// those two steps would dereference a null field and throw NullReferenceException.
        /// </summary>
        public Saldo()
        {
            NaleznoscPrzeterminowana = new Kwota();
            NaleznoscPrzeterminowana.ShadowInt = Podsumowanie.kwota_naleznosc_przeterminowana;
            NaleznoscDoTerminu = new Kwota();
            NaleznoscDoTerminu.ShadowInt = Podsumowanie.kwota_naleznosc_doterminu;
            NaleznoscFaktury = new Kwota();
            NaleznoscFaktury.ShadowInt = Strings.saldo_grid_string_6;
            ZobowiazanieFaktury = new Kwota();
            ZobowiazanieFaktury.ShadowInt = Strings.saldo_grid_string_3;
            // Only ZobowiazanieFaktury and ZobowiazanieDoTerminu set ShadowIntUwzPlat. The other
            // four amounts keep whatever default Kwota gives that member.
            ZobowiazanieFaktury.ShadowIntUwzPlat = Strings.saldo_grid_string_4;
            ZobowiazanieDoTerminu = new Kwota();
            ZobowiazanieDoTerminu.ShadowInt = Strings.saldo_grid_string_1;
            ZobowiazanieDoTerminu.ShadowIntUwzPlat = Strings.saldo_grid_string_5;
            ZobowiazaniePrzeterminowana = new Kwota();
            ZobowiazaniePrzeterminowana.ShadowInt = Strings.saldo_grid_string_2;
        }

        public Kwota NaleznoscPrzeterminowana
        {
            get
            {
                return _NaleznoscPrzeterminowana;
            }
            // The private setter lets only the constructor install the instance, so every reader
            // shares the same Kwota object.
            private set
            {
                _NaleznoscPrzeterminowana = value;
            }
        }

        public Kwota NaleznoscDoTerminu
        {
            get
            {
                return _NaleznoscDoTerminu;
            }
            private set
            {
                _NaleznoscDoTerminu = value;
            }
        }

        public Kwota NaleznoscFaktury
        {
            get
            {
                return _NaleznoscFaktury;
            }
            private set
            {
                _NaleznoscFaktury = value;
            }
        }

        public string Waluta
        {
            get
            {
                return _Waluta;
            }
            set
            {
                _Waluta = value;
            }
        }

        public Kwota ZobowiazanieFaktury
        {
            get
            {
                return _ZobowiazanieFaktury;
            }
            private set
            {
                _ZobowiazanieFaktury = value;
            }
        }

        public Kwota ZobowiazanieDoTerminu
        {
            get
            {
                return _ZobowiazanieDoTerminu;
            }
            private set
            {
                _ZobowiazanieDoTerminu = value;
            }
        }

        public Kwota ZobowiazaniePrzeterminowana
        {
            get
            {
                return _ZobowiazaniePrzeterminowana;
            }
            private set
            {
                _ZobowiazaniePrzeterminowana = value;
            }
        }
    }
}
