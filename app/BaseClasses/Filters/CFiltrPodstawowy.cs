/*
 * A base filter with contractor and user criteria, each an id paired with a Filtr.Status switch,
 * on top of the date range inherited from BaseDateFilter. The constructor calls Reset, so every
 * switch starts Off.
 */
using BaseClasses.Enums;

namespace BaseClasses.Filters
{
    public class CFiltrPodstawowy : BaseDateFilter
    {
        #region Fields

        private int idKontrahenta;
        private int idUzytkownika;
        private Filtr.Status statusKontrahent;
        private Filtr.Status statusUzytkownik;

        #endregion Fields

        #region Constructors

        public CFiltrPodstawowy()
        {
            Reset();
        }

        #endregion Constructors

        #region Properties

        public int IdKontrahenta { get => idKontrahenta; set => idKontrahenta = value; }
        public int IdUzytkownika { get => idUzytkownika; set => idUzytkownika = value; }
        public Filtr.Status StatusKontrahent { get => statusKontrahent; set => statusKontrahent = value; }
        public Filtr.Status StatusUzytkownik { get => statusUzytkownik; set => statusUzytkownik = value; }

        #endregion Properties

        #region Methods

        /// <summary>
        /// Resets only the three switches, and IdKontrahenta and IdUzytkownika keep their values.
        /// CFiltrProjekt and CFiltrZlecen declare their own Zeruj rather than overriding this
        /// method. Their constructors run after this Reset has already run in the base constructor.
        /// </summary>
        public void Reset()
        {
            StatusDatyOdDo = BaseClasses.Enums.Filtr.Status.Off;
            StatusKontrahent = BaseClasses.Enums.Filtr.Status.Off;
            StatusUzytkownik = BaseClasses.Enums.Filtr.Status.Off;
        }

        #endregion Methods
    }
}
