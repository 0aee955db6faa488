/*
 * Holds a single visibility criterion, the Widoczny flag with its StatusWidoczny switch, and the
 * constructor calls Zeruj.
 */
namespace BaseClasses.Filters
{
    public class CFiltrSlownika
    {
        #region Fields

        private Enums.Filtr.Status statusWidoczny;
        private bool widoczny;

        #endregion Fields

        #region Constructors

        public CFiltrSlownika()
        {
            Zeruj();
        }

        #endregion Constructors

        #region Properties

        public BaseClasses.Enums.Filtr.Status StatusWidoczny { get => statusWidoczny; set => statusWidoczny = value; }
        public bool Widoczny { get => widoczny; set => widoczny = value; }

        #endregion Properties

        #region Methods

        /// <summary>
        /// Sets the value as well as the switch. After a reset the switch is Off and Widoczny is
        /// true, so turning only the switch on pairs it with true.
        /// </summary>
        public void Zeruj()
        {
            StatusWidoczny = Enums.Filtr.Status.Off;
            Widoczny = true;
        }

        #endregion Methods
    }
}
