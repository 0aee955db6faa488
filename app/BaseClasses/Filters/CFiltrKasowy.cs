/*
 * Holds cash criteria: an optional date range, register, entity and contractor IDs, and a
 * contractor country with its switch. It has no base class and no reset method, so the constructor
 * alone sets the defaults: both switches Off, all IDs 0 and both dates null.
 */
using System;
using BaseClasses.Enums;
namespace BaseClasses.Filters
{
    public class CFiltrKasowy
    {
        #region Pola prywatne

        /// <summary>
        /// Nullable, unlike the DateTime fields of the other filters, so an unset end is stored as
        /// null rather than DateTime.MinValue. No separate date switch exists here.
        /// </summary>
        private DateTime? _dataDo;
        private DateTime? _dataOd;
        private int _idKasy;
        private int _idPodmiotu;
        private int _idKontrahenta;

        private Enums.Filtr.Status _statusKontrahent;
        private Enums.Filtr.Status _statusKontrahentPanstwo;
        /// <summary>
        /// The constructor never sets this, so it stays null until assigned, while
        /// StatusKontrahentPanstwo starts Off.
        /// </summary>
        private string _kontrahentPanstwo;

        #endregion Pola prywatne

        #region Konstruktor


        public CFiltrKasowy()
        {
            //ustawiam statusy uwzględniania filtrów
            this.StatusKontrahent = Enums.Filtr.Status.Off;
            this.StatusKontrahentPanstwo = Enums.Filtr.Status.Off;

            //standardowo
            this.IdKasy = 0;
            // These assignments repeat the field defaults of 0 and null. Removing them would
            // change nothing about a new object.
            this.IdPodmiotu = 0;
            this.IdKontrahenta = 0;
            this.DataOd = null;
            this.DataDo = null;

        }

        #endregion Konstruktor

        #region Właściwości

        public DateTime? DataDo
        {
            get { return _dataDo; }

            set { _dataDo = value; }
        }

        public DateTime? DataOd
        {
            get { return _dataOd; }

            set { _dataOd = value; }
        }

        public int IdKasy
        {
            get { return _idKasy; }

            set { _idKasy = value; }
        }

        public int IdPodmiotu
        {
            get { return _idPodmiotu; }

            set { _idPodmiotu = value; }
        }

        public int IdKontrahenta
        {
            get { return _idKontrahenta; }

            set { _idKontrahenta = value; }
        }

        public Enums.Filtr.Status StatusKontrahent
        {
            get { return _statusKontrahent; }

            set { _statusKontrahent = value; }
        }

        public Enums.Filtr.Status StatusKontrahentPanstwo
        {
            get { return _statusKontrahentPanstwo; }

            set { _statusKontrahentPanstwo = value; }
        }

        public string KontrahentPanstwo
        {
            get { return _kontrahentPanstwo; }

            set { _kontrahentPanstwo = value; }
        }

        #endregion Właściwości

    }
}
