/*
 * Holds the criteria for an event list: contractor, entity and user IDs, plus Enums.Filtr.Status
 * switches that sit beside them. StatusDatyOdDo is not declared here, so it comes from
 * BaseDateFilter. The constructor runs Zeruj, so every switch starts Off. Zeruj resets only the
 * switches and never touches the ID values.
 */
namespace BaseClasses.Filters
{
    public class CFiltrEventow : BaseDateFilter
    {
        #region Pola prywatne

        /// <summary>
        /// This is 0 on a new object and has no validation. Zeruj leaves it, and the other two IDs,
        /// unchanged.
        /// </summary>
        private int _IdKontrahenta;

        private int _IdPodmiotu;

        private int _IdUzytkownika;

        private Enums.Filtr.Status _StatusIdFaktury;

        private Enums.Filtr.Status _StatusKontrahent;

        private Enums.Filtr.Status _StatusPodmiot;

        private Enums.Filtr.Status _StatusUzytkownik;

        #endregion Pola prywatne


        #region Konstruktor

        /// <summary>
        /// All initialisation goes through Zeruj. A switch added to this class needs its own line
        /// there to start Off.
        /// </summary>
        public CFiltrEventow()
        {
            //ustawiam wszystkie filtry początkowo na off (nie uwzględniać danego filtru)
            this.Zeruj();

        }

        #endregion Konstruktor



        #region Właściwości


        public int IdKontrahenta
        {
            get { return _IdKontrahenta; }

            set { _IdKontrahenta = value; }
        }

        public int IdPodmiotu
        {
            get { return _IdPodmiotu; }

            set { _IdPodmiotu = value; }
        }

        public int IdUzytkownika
        {
            get { return _IdUzytkownika; }

            set { _IdUzytkownika = value; }
        }


        public Enums.Filtr.Status StatusIdFaktury
        {
            get { return _StatusIdFaktury; }

            set { _StatusIdFaktury = value; }
        }

        public Enums.Filtr.Status StatusKontrahent
        {
            get { return _StatusKontrahent; }

            set { _StatusKontrahent = value; }
        }

        public Enums.Filtr.Status StatusPodmiot
        {
            get { return _StatusPodmiot; }

            set { _StatusPodmiot = value; }
        }

        public Enums.Filtr.Status StatusUzytkownik
        {
            get { return _StatusUzytkownik; }

            set { _StatusUzytkownik = value; }
        }

        #endregion Właściwości


        #region Metody

        /// <summary>
        /// Ustawia filtry na wartości, które nie wpływają na filtrowanie
        /// </summary>
        public void Zeruj()
        {
            // StatusDatyOdDo is inherited from BaseDateFilter. Resetting it here keeps the
            // inherited date switch in step with this class's own switches.
            StatusDatyOdDo  = Enums.Filtr.Status.Off;
            StatusKontrahent = Enums.Filtr.Status.Off;
            StatusUzytkownik = Enums.Filtr.Status.Off;
            StatusPodmiot = Enums.Filtr.Status.Off;
            StatusIdFaktury = Enums.Filtr.Status.Off;
        }

        #endregion Metody

    }
}
