/*
 * Same shape as CFiltrZamowienSklepuBL: a DataOd to DataDo range, a contractor id and an
 * IdPodmiotu, each guarded by a Filtr.Status switch, with no BaseDateFilter base. The constructor
 * calls Zeruj, which only turns the three switches Off, leaving the dates at default(DateTime) and
 * the ids at 0.
 */
using System;

namespace BaseClasses.Filters
{
    public class CFiltrZamowienSklepuPS
    {
        #region Fields

        /// <summary>
        /// No ordering is enforced between the two dates, so a DataOd later than DataDo is stored
        /// exactly as given.
        /// </summary>
        private DateTime dataDo;
        private DateTime dataOd;
        private int idKontrahenta;
        private int idPodmiotu;
        private BaseClasses.Enums.Filtr.Status statusDatyOdDo;
        private BaseClasses.Enums.Filtr.Status statusKontrahent;
        private BaseClasses.Enums.Filtr.Status statusPodmiot;

        #endregion Fields

        #region Constructors

        public CFiltrZamowienSklepuPS()
        {
            Zeruj();
        }

        #endregion Constructors

        #region Properties

        public DateTime DataDo { get => dataDo; set => dataDo = value; }
        public DateTime DataOd { get => dataOd; set => dataOd = value; }
        public int IdKontrahenta { get => idKontrahenta; set => idKontrahenta = value; }
        public int IdPodmiotu { get => idPodmiotu; set => idPodmiotu = value; }
        public BaseClasses.Enums.Filtr.Status StatusDatyOdDo { get => statusDatyOdDo; set => statusDatyOdDo = value; }
        public BaseClasses.Enums.Filtr.Status StatusKontrahent { get => statusKontrahent; set => statusKontrahent = value; }
        public BaseClasses.Enums.Filtr.Status StatusPodmiot { get => statusPodmiot; set => statusPodmiot = value; }

        #endregion Properties

        #region Methods

        /// <summary>
        /// Dates and ids keep their current values, so a switch turned back on after Zeruj pairs
        /// with the criterion stored before the reset.
        /// </summary>
        public void Zeruj()
        {
            StatusDatyOdDo = BaseClasses.Enums.Filtr.Status.Off;
            StatusKontrahent = BaseClasses.Enums.Filtr.Status.Off;
            StatusPodmiot = BaseClasses.Enums.Filtr.Status.Off;
        }

        #endregion Methods
    }
}
