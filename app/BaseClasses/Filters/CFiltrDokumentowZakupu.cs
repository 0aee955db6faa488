/*
 * Holds the criteria for listing purchase documents: a date range and the VAT register date it
 * applies to, a contractor, a warehouse, the podmiot, the currency, and whether invoices and
 * corrections are included. It is a plain settable object with no checks of its own, and DateFrom
 * and DateTo are not compared with each other.
 */
using System;
using BaseClasses.Enums;

namespace BaseClasses.Filters
{
    public class CFiltrDokumentowZakupu
    {
        private DataRejestruVAT dataRejestruVAT;
        private DateTime dateFrom;
        private DateTime dateTo;
        private int kontrahentID;
        private int magazynID;
        private int podmiotID;
        private Boolean uwzglednijFaktury;
        private Boolean uwzglednijKorekty;
        private String waluta;

        /// <summary>
        /// Starts with KontrahentID and MagazynID at -1 and both document kinds included. PodmiotID
        /// stays 0, Waluta null and both dates DateTime.MinValue until they are set.
        /// </summary>
        public CFiltrDokumentowZakupu()
        {
            KontrahentID = -1;
            MagazynID = -1;
            UwzglednijFaktury = true;
            UwzglednijKorekty = true;
        }

        public DataRejestruVAT DataRejestruVAT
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

        public int KontrahentID
        {
            get { return kontrahentID; }
            set { kontrahentID = value; }
        }

        public int MagazynID
        {
            get { return magazynID; }
            set { magazynID = value; }
        }

        public int PodmiotID
        {
            get { return podmiotID; }
            set { podmiotID = value; }
        }

        public Boolean UwzglednijFaktury
        {
            get { return uwzglednijFaktury; }
            set { uwzglednijFaktury = value; }
        }

        public Boolean UwzglednijKorekty
        {
            get { return uwzglednijKorekty; }
            set { uwzglednijKorekty = value; }
        }

        public String Waluta
        {
            get { return waluta; }
            set { waluta = value; }
        }
    }
}
