/*
 * Adds an entity ID and its switch to CFiltrPodstawowy. The base constructor runs first, then this
 * one calls Zeruj. Zeruj turns four switches Off: StatusPodmiot, declared here, and
 * StatusDatyOdDo, StatusKontrahent and StatusUzytkownik, which come from the base class.
 */
using BaseClasses.Enums;
namespace BaseClasses.Filters
{
    public class CFiltrOferta : CFiltrPodstawowy
    {
        #region Pola prywatne

        /// <summary>
        /// This is 0 on a new object and is not reset by Zeruj.
        /// </summary>
        private int _idPodmiotu;

        private Enums.Filtr.Status _statusPodmiot;

        #endregion Pola prywatne

        #region Konstruktor


        public CFiltrOferta()
        {
            //ustawiam wszystkie filtry początkowo na off (nie uwzględniać danego filtru)
            this.Zeruj();

        }
        #endregion Konstruktor


        #region Właściwości

        public int IdPodmiotu
        {
            get { return _idPodmiotu; }

            set { _idPodmiotu = value; }
        }

        public Enums.Filtr.Status StatusPodmiot
        {
            get { return _statusPodmiot; }

            set { _statusPodmiot = value; }
        }

        #endregion Właściwości


        #region Metody

        /// <summary>
        /// Ustawia filtry na wartości, które nie wpływają na filtrowanie
        /// </summary>
        public void Zeruj()
        {
            StatusDatyOdDo = Enums.Filtr.Status.Off;
            StatusKontrahent = Enums.Filtr.Status.Off;
            StatusPodmiot =  Enums.Filtr.Status.Off;
            StatusUzytkownik =  Enums.Filtr.Status.Off;
        }

        #endregion Metody

    }
}
