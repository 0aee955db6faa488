/*
 * Holds a user criterion and a list of warehouse ids, each paired with a Filtr.Status switch, and
 * the constructor calls Zeruj.
 */
using BaseClasses.Enums;

using System.Collections.Generic;

namespace BaseClasses.Filters
{
    public class CFiltrUslug
    {
        #region Fields

        private List<int> idMagazynow;
        private int idUzytkownika;
        private Filtr.Status statusIdMagazynow;
        private Filtr.Status statusUzytkownik;

        #endregion Fields

        #region Constructors

        public CFiltrUslug()
        {
            Zeruj();
        }

        #endregion Constructors

        #region Properties

        public List<int> IdMagazynow { get => idMagazynow; set => idMagazynow = value; }
        public int IdUzytkownika { get => idUzytkownika; set => idUzytkownika = value; }
        public Filtr.Status StatusIdMagazynow { get => statusIdMagazynow; set => statusIdMagazynow = value; }
        public Filtr.Status StatusUzytkownik { get => statusUzytkownik; set => statusUzytkownik = value; }

        #endregion Properties

        #region Methods

        /// <summary>
        /// Clears the values as well as the switches: the user id becomes 0 and the warehouse ids
        /// become a new empty list. Because the list is replaced rather than cleared, a list
        /// obtained earlier from IdMagazynow keeps its contents. A null assigned through the
        /// IdMagazynow setter is also replaced here.
        /// </summary>
        public void Zeruj()
        {
            IdUzytkownika = 0;
            IdMagazynow = new List<int>();
            StatusIdMagazynow = Filtr.Status.Off;
            StatusUzytkownik = Filtr.Status.Off;
        }

        #endregion Methods
    }
}
