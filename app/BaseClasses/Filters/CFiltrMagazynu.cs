/*
 * Holds warehouse-document criteria: a date range, contractor, warehouse, entity and user IDs, a
 * currency symbol and an assignment choice, each beside an Enums.Filtr.Status switch. It declares
 * its own StatusDatyOdDo rather than inheriting one. The constructor calls Zeruj, which turns all
 * seven switches Off and sets Przypisanie to Dowolny. The dates, IDs and SymbolWaluty are left as
 * they are. CFiltrMagazynuMM derives from this class, so its constructor runs this one first.
 */
using System;

namespace BaseClasses.Filters
{
    public class CFiltrMagazynu
    {
        #region Pola prywatne

        /// <summary>
        /// A plain DateTime, so both ends hold DateTime.MinValue on a new object. Zeruj does not
        /// reset them.
        /// </summary>
        private DateTime _dataDo;

        private DateTime _dataOd;

        private int _idKontrahenta;

        private int _idMagazynu;

        private int _idPodmiotu;

        private int _idUzytkownika;

        /// <summary>
        /// A value with its own switch, _statusPrzypisanie. Zeruj sets both: the switch to Off and
        /// the value to Dowolny.
        /// </summary>
        private Enums.Filtr.StatusPrzypisania _przypisanie;

        private Enums.Filtr.Status _statusDatyOdDo;

        private Enums.Filtr.Status _statusKontrahent;

        private Enums.Filtr.Status _statusMagazyn;

        private Enums.Filtr.Status _statusPodmiot;

        private Enums.Filtr.Status _statusWaluta;
        private Enums.Filtr.Status _statusPrzypisanie;
        private Enums.Filtr.Status _statusUzytkownik;

        /// <summary>
        /// Null on a new object and not reset by Zeruj. Its switch is _statusWaluta.
        /// </summary>
        private string _symbolWaluty;

        #endregion Pola prywatne

        #region Konstruktor


        /// <summary>
        /// Because Zeruj is called here, each derived class starts with these seven switches Off
        /// before its own constructor body runs.
        /// </summary>
        public CFiltrMagazynu()
        {
            //ustawiam wszystkie filtry początkowo na off (nie uwzględniać danego filtru)
            this.Zeruj();

        }
        #endregion Konstruktor

        #region Właściwości

        public DateTime DataDo
        {
            get { return _dataDo; }

            set { _dataDo = value; }
        }

        public DateTime DataOd
        {
            get { return _dataOd; }

            set { _dataOd = value; }
        }

        public int IdKontrahenta
        {
            get { return _idKontrahenta; }

            set { _idKontrahenta = value; }
        }

        public int IdMagazynu
        {
            get { return _idMagazynu; }

            set { _idMagazynu = value; }
        }

        public int IdPodmiotu
        {
            get { return _idPodmiotu; }

            set { _idPodmiotu = value; }
        }

        public int IdUzytkownika
        {
            get { return _idUzytkownika; }

            set { _idUzytkownika = value; }
        }


        public Enums.Filtr.StatusPrzypisania Przypisanie
        {
            get { return _przypisanie; }

            set { _przypisanie = value; }
        }

        public Enums.Filtr.Status StatusDatyOdDo
        {
            get { return _statusDatyOdDo; }

            set { _statusDatyOdDo = value; }
        }

        public Enums.Filtr.Status StatusKontrahent
        {
            get { return _statusKontrahent; }

            set { _statusKontrahent = value; }
        }

        public Enums.Filtr.Status StatusMagazyn
        {
            get { return _statusMagazyn; }

            set { _statusMagazyn = value; }
        }
        public Enums.Filtr.Status StatusPodmiot
        {
            get { return _statusPodmiot; }

            set { _statusPodmiot = value; }
        }

        public Enums.Filtr.Status StatusPrzypisanie
        {
            get { return _statusPrzypisanie; }

            set { _statusPrzypisanie = value; }
        }

        public Enums.Filtr.Status StatusWaluta
        {
            get { return _statusWaluta; }

            set { _statusWaluta = value; }
        }
    
        public Enums.Filtr.Status StatusUzytkownik
        {
            get { return _statusUzytkownik; }

            set { _statusUzytkownik = value; }
        }

        public string SymbolWaluty
        {
            get { return _symbolWaluty; }

            set { _symbolWaluty = value; }
        }

        #endregion Właściwości

        #region Metody

        /// <summary>
        /// Ustawia filtry na wartości, które nie wpływają na filtrowanie
        /// </summary>
        public void Zeruj()
        {

            // Only switches are reset here. ID, date and currency values keep whatever a caller
            // stored, so a reused instance carries them over after Zeruj.
            StatusMagazyn  =  Enums.Filtr.Status.Off;
            StatusDatyOdDo = Enums.Filtr.Status.Off;
            StatusKontrahent = Enums.Filtr.Status.Off;
            StatusPodmiot = Enums.Filtr.Status.Off;
            StatusWaluta  = Enums.Filtr.Status.Off;
            StatusPrzypisanie  = Enums.Filtr.Status.Off;
            StatusUzytkownik = Enums.Filtr.Status.Off;

            // Przypisanie is a value, not a switch, so it is reset to Dowolny rather than Off.
            Przypisanie = Enums.Filtr.StatusPrzypisania.Dowolny;
        }

        #endregion Metody
    }
}
