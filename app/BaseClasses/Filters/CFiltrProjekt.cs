/*
 * Extends CFiltrPodstawowy with an IdPodmiotu criterion and its StatusPodmiot switch. Construction
 * runs the base Reset first and then Zeruj here.
 */
using BaseClasses.Enums;

namespace BaseClasses.Filters
{
    public class CFiltrProjekt : CFiltrPodstawowy
    {
        #region Fields

        private int idPodmiotu;
        private Filtr.Status statusPodmiot;

        #endregion Fields

        #region Constructors

        public CFiltrProjekt()
        {
            Zeruj();
        }

        #endregion Constructors

        #region Properties

        public int IdPodmiotu { get => idPodmiotu; set => idPodmiotu = value; }
        public Filtr.Status StatusPodmiot { get => statusPodmiot; set => statusPodmiot = value; }

        #endregion Properties

        #region Methods

        /// <summary>
        /// Repeats the base switches and adds StatusPodmiot, so this call alone turns all four
        /// switches Off. The base Reset would leave StatusPodmiot unchanged, and the ids are not
        /// touched by either method.
        /// </summary>
        public void Zeruj()
        {
            StatusDatyOdDo = BaseClasses.Enums.Filtr.Status.Off;
            StatusKontrahent = BaseClasses.Enums.Filtr.Status.Off;
            StatusPodmiot = BaseClasses.Enums.Filtr.Status.Off;
            StatusUzytkownik = BaseClasses.Enums.Filtr.Status.Off;
        }

        #endregion Methods
    }
}
