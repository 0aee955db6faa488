/*
 * Holds mail-list criteria: a date range and a contractor ID, each with an Enums.Filtr.Status
 * switch. The constructor calls Zeruj, which turns both switches Off.
 */
using System;
using BaseClasses.Enums;
namespace BaseClasses.Filters
{
    public class CFiltrMaili
    {
        #region Pola prywatne

        /// <summary>
        /// Holds DateTime.MinValue on a new object. Zeruj leaves both dates alone.
        /// </summary>
        private DateTime _dataDo;

        private DateTime _dataOd;

        /// <summary>
        /// This is 0 on a new object and is not reset by Zeruj.
        /// </summary>
        private int _idKontrahenta;

        private Enums.Filtr.Status _statusDatyOdDo;

        private Enums.Filtr.Status _statusKontrahent;
        #endregion Pola prywatne

        #region Konstruktor


        public CFiltrMaili()
        {
            //ustawiam wszystkie filtry początkowo na off (nie uwzględniać danego filtru)
            this.Zeruj();

        }
        #endregion Konstruktor

        #region Właściwości

        public DateTime DataDo
        {
            get { return _dataDo; }

            set { _dataDo = value; }
        }

        public DateTime DataOd
        {
            get { return _dataOd; }

            set { _dataOd = value; }
        }

        public int IdKontrahenta
        {
            get { return _idKontrahenta; }

            set { _idKontrahenta = value; }
        }

        public Enums.Filtr.Status StatusDatyOdDo
        {
            get { return _statusDatyOdDo; }

            set { _statusDatyOdDo = value; }
        }

        public Enums.Filtr.Status StatusKontrahent
        {
            get { return _statusKontrahent; }

            set { _statusKontrahent = value; }
        }

        #endregion Właściwości

        #region Metody

        /// <summary>
        /// Ustawia filtry na wartości, które nie wpływają na filtrowanie
        /// </summary>
        public void Zeruj()
        {
            // Only the two switches are reset. A reused instance keeps its dates and
            // IdKontrahenta.
            StatusDatyOdDo = Enums.Filtr.Status.Off;
            StatusKontrahent = Enums.Filtr.Status.Off;
        }

        #endregion Metody
    }
}
