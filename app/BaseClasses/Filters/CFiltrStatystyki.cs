/*
 * Holds statistics filter criteria: a date range with a date-matching mode, contractor and section
 * numbers, tri-state values, a currency, a year and nullable flag and entity ids. Several setters
 * clamp their input into fixed ranges. The constructor calls Zeruj, which puts each clamped field
 * at a value already inside its range and opens the date range fully.
 */
using BaseClasses.Enums;

using System;

namespace BaseClasses.Filters
{
    public class CFiltrStatystyki
    {
        #region Fields

        private int idKontrahenta;
        private int nrDzialu;
        private int poTerminie;
        private int przydzielone;
        private DateTime dataKoniec;
        private DateTime dataPoczatek;
        private EDopasowanieDat dopasowanieDat;
        private bool dzialyAND;
        /// <summary>
        /// Flaga and PodmiotId are nullable. Zeruj sets PodmiotId to null but leaves Flaga, Rok,
        /// Zrealizowane and Waluta untouched.
        /// </summary>
        private int? flaga;
        private int? podmiotId;
        private int rok;
        private int zrealizowane;
        private BaseClasses.Enums.Filtr.Status statusDatyOdDo;
        private BaseClasses.Enums.Filtr.Status statusKontrahent;
        private string waluta;

        #endregion Fields

        #region Constructors

        public CFiltrStatystyki()
        {
            Zeruj();
        }

        #endregion Constructors

        #region Enums

        /// <summary>
        /// Zeruj selects Rozpoczete, the first member, as the reset mode.
        /// </summary>
        public enum EDopasowanieDat
        {
            Rozpoczete,
            Skonczone,
            RozpoczeteLubSkonczone,
            RozpoczeteISkonczone
        }

        #endregion Enums

        #region Properties

        public DateTime DataKoniec { get => dataKoniec; set => dataKoniec = value; }
        public DateTime DataPoczatek { get => dataPoczatek; set => dataPoczatek = value; }
        public EDopasowanieDat DopasowanieDat { get => dopasowanieDat; set => dopasowanieDat = value; }

        //AND/OR
        public bool DzialyAND { get => dzialyAND; set => dzialyAND = value; }

        public int? Flaga { get => flaga; set => flaga = value; }

        /// <summary>
        /// Any negative id collapses to -1, the same value Zeruj stores. For example, -7 is stored
        /// as -1, while 0 and positive ids pass through unchanged.
        /// </summary>
        public int IdKontrahenta
        {
            get => idKontrahenta; set
            {
                idKontrahenta = value;
                if (idKontrahenta < 0)
                {
                    idKontrahenta = -1;
                }
            }
        }

        /// <summary>
        /// A negative section number is raised to 0, which is also the reset value.
        /// </summary>
        public int NrDzialu
        {
            get => nrDzialu; set
            {
                nrDzialu = value;
                if (nrDzialu < 0)
                {
                    nrDzialu = 0;
                }
            }
        }

        public int? PodmiotId { get => podmiotId; set => podmiotId = value; }

        /// <summary>
        /// Clamped to the range -1 to 1: 5 is stored as 1, -3 is stored as -1, and 0, the reset
        /// value, passes unchanged.
        /// </summary>
        public int PoTerminie
        {
            get => poTerminie; set
            {
                poTerminie = value;
                if (poTerminie < -1)
                {
                    poTerminie = -1;
                }
                else
                    if (poTerminie > 1)
                {
                    poTerminie = 1;
                }
            }
        }

        /// <summary>
        /// Uses the same clamp to the range -1 to 1 as PoTerminie.
        /// </summary>
        public int Przydzielone
        {
            get => przydzielone; set
            {
                przydzielone = value;
                if (przydzielone < -1)
                {
                    przydzielone = -1;
                }
                else
                    if (przydzielone > 1)
                {
                    przydzielone = 1;
                }
            }
        }

        public int Rok
        {
            get => rok; set => rok = value;
        }
        /// <summary>
        /// Stores any value unchanged, with no clamping.
        /// </summary>
        public int Zrealizowane
        {
            get => zrealizowane; set => zrealizowane = value;
        }

        public BaseClasses.Enums.Filtr.Status StatusDatyOdDo
        {
            get => statusDatyOdDo; set => statusDatyOdDo = value;
        }

        public BaseClasses.Enums.Filtr.Status StatusKontrahent
        {
            get => statusKontrahent; set => statusKontrahent = value;
        }

        public string Waluta { get => waluta; set => waluta = value; }

        #endregion Properties

        #region Methods

        /// <summary>
        /// Writes idKontrahenta, nrDzialu, przydzielone and poTerminie directly to the fields
        /// instead of going through the clamping setters. The values chosen already lie inside the
        /// setters' ranges, so the result is the same either way.
        /// </summary>
        public void Zeruj()
        {
            StatusKontrahent = Filtr.Status.Off;
            StatusDatyOdDo = Filtr.Status.Off;

            idKontrahenta = -1;
            nrDzialu = 0;
            DataPoczatek = DateTime.MinValue;
            // MinValue to MaxValue spans every representable DateTime, so the reset range is as
            // wide as possible.
            DataKoniec = DateTime.MaxValue;
            przydzielone = 0;
            poTerminie = 0;
            DzialyAND = false;
            DopasowanieDat = EDopasowanieDat.Rozpoczete;
            PodmiotId = null;
        }

        #endregion Methods
    }
}
