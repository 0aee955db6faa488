/*
 * Carries the criteria for a VAT sales register listing: a date range and a date kind, an entity
 * ID, inclusion flags for each document kind, a booking-status choice, and an OSS value with its
 * switch. It has no base class and no reset method, so its defaults live only in the constructor.
 * The date range and PodmiotID have no switch of their own. They stay at DateTime.MinValue and 0
 * unless a caller sets them.
 */
using BaseClasses.Enums;
using System;

namespace BaseClasses.Filters
{
    public class CFiltrEwidencjiSprzedazyVAT
    {
        #region Prywatne


        /// <summary>
        /// The constructor does not set this, so a new object holds the enum's zero value.
        /// </summary>
        private Enums.DataRejestruVAT dataRejestruVAT;

        private DateTime dateFrom;

        private DateTime dateTo;

        private int podmiotID;

        private bool uwzglednijFaktury;

        private bool uwzglednijFakturyDetaliczne;

        private bool uwzglednijKoncowe;

        private bool uwzglednijKorekty;

        private bool uwzglednijZaliczki;

        private Enums.Filtr.StatusZaksiegowania statusZaksiegowania;
        private Enums.Filtr.Status statusProceduraOSS;
        private bool proceduraOSS;

        #endregion Prywatne

        #region Konstruktor

        /// <summary>
        /// Four of the five inclusion flags start true; only UwzglednijFakturyDetaliczne starts
        /// false. For example, to keep only corrections, a caller clears UwzglednijFaktury,
        /// UwzglednijZaliczki and UwzglednijKoncowe and leaves UwzglednijKorekty true.
        /// </summary>
        public CFiltrEwidencjiSprzedazyVAT()
        {
            UwzglednijFaktury = true;
            UwzglednijKorekty = true;
            UwzglednijZaliczki = true;
            UwzglednijKoncowe = true;
            UwzglednijFakturyDetaliczne = false;
            // StatusZaksiegowania has its own enum, so its starting choice is Dowolny rather than
            // Off.
            StatusZaksiegowania = Enums.Filtr.StatusZaksiegowania.Dowolny;
            // ProceduraOSS is the value and StatusProceduraOSS is the switch beside it. Both are
            // set here, so a new filter carries Off together with false.
            StatusProceduraOSS = Enums.Filtr.Status.Off;
            ProceduraOSS = false;

        }

        #endregion Konstruktor

        #region Właściwości


        public Enums.DataRejestruVAT DataRejestruVAT
        {
            get { return dataRejestruVAT; }

            set { dataRejestruVAT = value; }
        }

        public DateTime DateFrom
        {
            get { return dateFrom; }

            set { dateFrom = value; }
        }

        public DateTime DateTo
        {
            get { return dateTo; }

            set { dateTo = value; }
        }


        public int PodmiotID
        {
            get { return podmiotID; }

            set { podmiotID = value; }
        }


        public bool UwzglednijFaktury
        {
            get { return uwzglednijFaktury; }

            set { uwzglednijFaktury = value; }
        }


        public bool UwzglednijFakturyDetaliczne
        {
            get { return uwzglednijFakturyDetaliczne; }

            set { uwzglednijFakturyDetaliczne = value; }
        }


        public bool UwzglednijKoncowe
        {
            get { return uwzglednijKoncowe; }

            set { uwzglednijKoncowe = value; }
        }


        public bool UwzglednijKorekty
        {
            get { return uwzglednijKorekty; }

            set { uwzglednijKorekty = value; }
        }


        public bool UwzglednijZaliczki
        {
            get { return uwzglednijZaliczki; }

            set { uwzglednijZaliczki = value; }
        }

        public Enums.Filtr.StatusZaksiegowania StatusZaksiegowania
        {
            get { return statusZaksiegowania; }

            set { statusZaksiegowania = value; }
        }

        public Enums.Filtr.Status StatusProceduraOSS
        {
            get { return statusProceduraOSS; }

            set { statusProceduraOSS = value; }
        }


        public bool ProceduraOSS
        {
            get { return proceduraOSS; }

            set { proceduraOSS = value; }
        }

        #endregion Właściwości
    }
}
