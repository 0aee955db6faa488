/*
 * Holds the criteria for filtering paragon records, on top of the date range switch inherited from
 * BaseDateFilter. Each criterion is a value field paired with a Filtr.Status switch: contractor,
 * entity and user ids, Blokada, Rozliczenie, Terminowosc and the OSS flag. The constructor calls
 * Zeruj, so a new instance starts with every switch Off, WyborWedlugDaty set to DataWystawienia
 * and ProceduraOSS false.
 */
namespace BaseClasses.Filters
{
    public class CFiltrParagon : BaseDateFilter
    {
        #region Fields

        /// <summary>
        /// Value fields and the Status fields below come in pairs named after the same criterion.
        /// Zeruj resets the Status side, the OSS flag and the date choice, and leaves the ids and
        /// the other enum values as they are.
        /// </summary>
        private BaseClasses.Enums.Filtr.Blokada blokada;
        private int idKontrahenta;
        private int idPodmiotu;
        private int idUzytkownika;
        private bool proceduraOSS;
        private BaseClasses.Enums.Filtr.Rozliczenie rozliczenie;
        private BaseClasses.Enums.Filtr.Status statusBlokada;
        private BaseClasses.Enums.Filtr.Status statusKontrahent;
        private BaseClasses.Enums.Filtr.Status statusPodmiot;
        private BaseClasses.Enums.Filtr.Status statusProceduraOSS;
        private BaseClasses.Enums.Filtr.Status statusRozliczenie;
        private BaseClasses.Enums.Filtr.Status statusTerminowosc;
        private BaseClasses.Enums.Filtr.Status statusUzytkownik;
        private BaseClasses.Enums.Filtr.Terminowosc terminowosc;
        private BaseClasses.Enums.DataRejestruVAT wyborWedlugDaty;

        #endregion Fields

        #region Constructors

        public CFiltrParagon()
        {
            // Zeruj is public, so the same reset done here at construction can be repeated on an
            // existing instance.
            Zeruj();
        }

        #endregion Constructors

        #region Properties

        public BaseClasses.Enums.Filtr.Blokada Blokada { get => blokada; set => blokada = value; }
        public int IdKontrahenta { get => idKontrahenta; set => idKontrahenta = value; }
        public int IdPodmiotu { get => idPodmiotu; set => idPodmiotu = value; }
        public int IdUzytkownika { get => idUzytkownika; set => idUzytkownika = value; }

        public bool ProceduraOSS { get => proceduraOSS; set => proceduraOSS = value; }
        public BaseClasses.Enums.Filtr.Rozliczenie Rozliczenie { get => rozliczenie; set => rozliczenie = value; }
        public BaseClasses.Enums.Filtr.Status StatusBlokada { get => statusBlokada; set => statusBlokada = value; }
        public BaseClasses.Enums.Filtr.Status StatusKontrahent { get => statusKontrahent; set => statusKontrahent = value; }
        public BaseClasses.Enums.Filtr.Status StatusPodmiot { get => statusPodmiot; set => statusPodmiot = value; }
        public BaseClasses.Enums.Filtr.Status StatusProceduraOSS { get => statusProceduraOSS; set => statusProceduraOSS = value; }
        public BaseClasses.Enums.Filtr.Status StatusRozliczenie { get => statusRozliczenie; set => statusRozliczenie = value; }
        public BaseClasses.Enums.Filtr.Status StatusTerminowosc { get => statusTerminowosc; set => statusTerminowosc = value; }
        public BaseClasses.Enums.Filtr.Status StatusUzytkownik { get => statusUzytkownik; set => statusUzytkownik = value; }
        public BaseClasses.Enums.Filtr.Terminowosc Terminowosc { get => terminowosc; set => terminowosc = value; }
        public BaseClasses.Enums.DataRejestruVAT WyborWedlugDaty { get => wyborWedlugDaty; set => wyborWedlugDaty = value; }

        #endregion Properties

        #region Methods

        /// <summary>
        /// Turns every Status switch Off, including StatusDatyOdDo inherited from BaseDateFilter.
        /// IdKontrahenta, IdPodmiotu, IdUzytkownika, Blokada, Rozliczenie and Terminowosc keep
        /// their values, so a switch turned back on pairs with whatever value was last stored.
        /// </summary>
        public void Zeruj()
        {
            StatusDatyOdDo = BaseClasses.Enums.Filtr.Status.Off;
            StatusRozliczenie = BaseClasses.Enums.Filtr.Status.Off;
            StatusTerminowosc = BaseClasses.Enums.Filtr.Status.Off;
            StatusKontrahent = BaseClasses.Enums.Filtr.Status.Off;
            StatusBlokada = BaseClasses.Enums.Filtr.Status.Off;
            StatusUzytkownik = BaseClasses.Enums.Filtr.Status.Off;
            StatusPodmiot = BaseClasses.Enums.Filtr.Status.Off;
            StatusProceduraOSS = BaseClasses.Enums.Filtr.Status.Off;
            WyborWedlugDaty = BaseClasses.Enums.DataRejestruVAT.DataWystawienia;
            // The flag is cleared along with its StatusProceduraOSS switch, so a fresh instance
            // has both at their off state.
            ProceduraOSS = false;
        }

        #endregion Methods
    }
}
