/*
 * Extends the warehouse filter with two more switches, StatusMagazynPlus and StatusMagazynMinus.
 * The base constructor, including its Zeruj call, runs first, and then this constructor sets both
 * new switches Off. Zeruj is not overridden, so a later Zeruj call leaves these two switches
 * unchanged.
 */
using BaseClasses;
using BaseClasses.Enums;
using static BaseClasses.Enums.Filtr;

namespace BaseClasses.Filters
{
    public class CFiltrMagazynuMM : CFiltrMagazynu
    {
        #region Pola prywatne

        private Enums.Filtr.Status _statusMagazynPlus;

        private Enums.Filtr.Status _statusMagazynMinus;

        #endregion Pola prywatne

        #region Konstruktor


        public CFiltrMagazynuMM()
        {
            this.StatusMagazynPlus = Enums.Filtr.Status.Off;
            this.StatusMagazynMinus = Enums.Filtr.Status.Off;

        }
        #endregion Konstruktor

        #region Właściwości
        public Enums.Filtr.Status StatusMagazynPlus
        {
            get { return _statusMagazynPlus; }

            set { _statusMagazynPlus = value; }
        }

        public Enums.Filtr.Status StatusMagazynMinus
        {
            get { return _statusMagazynMinus; }

            set { _statusMagazynMinus = value; }
        }

        #endregion Właściwości
    }
}
