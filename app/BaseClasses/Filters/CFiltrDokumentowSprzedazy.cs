/*
 * Holds the criteria for filtering sales documents, with every starting value set once in the
 * constructor. There is no Zeruj here, so restoring the start state means creating a new instance.
 * Document kinds are chosen with Boolean Uwzglednij... flags rather than Status switches, and only
 * the OSS criterion has a Status. The dates, DataRejestruVAT, the IDs and Waluta have no switch at
 * all.
 */
using System;
using BaseClasses.Enums;
using static BaseClasses.Enums.Filtr;

namespace BaseClasses.Filters
{
    /// <summary>
    /// Filter for sales document lists. IDs start at -1 and all document kinds except retail
    /// invoices are included.
    /// </summary>
    public class CFiltrDokumentowSprzedazy
    {
        /// <summary>
        /// Never assigned in the constructor, so it starts at the enum's zero value.
        /// </summary>
        private DataRejestruVAT dataRejestruVAT;
        /// <summary>
        /// Both dates start at DateTime.MinValue and have no Status switch, so nothing here marks
        /// the range as unused.
        /// </summary>
        private DateTime dateFrom;
        private DateTime dateTo;
        private int kontrahentID;
        private int kontrahentGrupa;
        private int magazynID;
        private int podmiotID;
        /// <summary>
        /// There are seven inclusion flags: the constructor sets six to true and
        /// uwzglednijFakturyDetaliczne to false. The flags are independent, so all seven can be
        /// false at once.
        /// </summary>
        private Boolean uwzglednijFaktury;
        private Boolean uwzglednijFakturyDetaliczne;
        private Boolean uwzglednijKoncowe;
        private Boolean uwzglednijKorekty;
        private Boolean uwzglednijParagony;
        private Boolean uwzglednijRachunki;
        private Boolean uwzglednijZaliczki;
        /// <summary>
        /// The only Status field in this class. It pairs with proceduraOSS, which is a Boolean
        /// value rather than an ID.
        /// </summary>
        private Status statusProceduraOSS;
        /// <summary>
        /// Starts as null because the constructor never sets it.
        /// </summary>
        private String waluta;
        private Boolean proceduraOSS;
        /// <summary>
        /// Assignments go through the properties, so setter code runs at construction. Their order
        /// is free because none of them reads another.
        /// </summary>
        public CFiltrDokumentowSprzedazy()
        {
            // -1 for the contractor and the warehouse is the start value; KontrahentGrupa and
            // PodmiotID stay 0.
            KontrahentID = -1;
            MagazynID = -1;
            UwzglednijFaktury = true;
            UwzglednijKorekty = true;
            UwzglednijZaliczki = true;
            UwzglednijKoncowe = true;
            UwzglednijParagony = true;
            UwzglednijRachunki = true;
            // Retail invoices are the only document kind excluded at the start.
            UwzglednijFakturyDetaliczne = false;
            // OSS criterion starts off, with ProceduraOSS false as its value.
            StatusProceduraOSS = Status.Off;
            ProceduraOSS = false;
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
        
        public int KontrahentGrupa
        {
            get { return kontrahentGrupa; }
            set { kontrahentGrupa = value; }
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

        public Boolean UwzglednijFakturyDetaliczne
        {
            get { return uwzglednijFakturyDetaliczne; }
            set { uwzglednijFakturyDetaliczne = value; }
        }

        public Boolean UwzglednijKoncowe
        {
            get { return uwzglednijKoncowe; }
            set { uwzglednijKoncowe = value; }
        }

        public Boolean UwzglednijKorekty
        {
            get { return uwzglednijKorekty; }
            set { uwzglednijKorekty = value; }
        }
        public Boolean UwzglednijParagony
        {
            get { return uwzglednijParagony; }
            set { uwzglednijParagony = value; }
        }
        public Boolean UwzglednijRachunki
        {
            get { return uwzglednijRachunki; }
            set { uwzglednijRachunki = value; }
        }
        public Boolean UwzglednijZaliczki
        {
            get { return uwzglednijZaliczki; }
            set { uwzglednijZaliczki = value; }
        }
        public Status StatusProceduraOSS
        {
            get { return statusProceduraOSS; }
            set { statusProceduraOSS = value; }
        }
        public String Waluta
        {
            get { return waluta; }
            set { waluta = value; }
        }
        /// <summary>
        /// Carries the value for the OSS criterion. Setting it does not change StatusProceduraOSS;
        /// nothing in the class links the two.
        /// </summary>
        public Boolean ProceduraOSS
        {
            get { return proceduraOSS; }
            set { proceduraOSS = value; }
        }
    }
}
