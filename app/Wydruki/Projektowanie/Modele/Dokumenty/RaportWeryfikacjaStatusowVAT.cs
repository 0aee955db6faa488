namespace Wydruki.Projektowanie.Modele.Dokumenty
{
    using System;

    /// <summary>
    /// Holds a report's optional date range and its collection of items as plain property values
    /// with no validation. A new instance starts with both dates null and an empty item collection.
    /// </summary>
    public class RaportWeryfikacjaStatusowVAT : BaseDataModel
    {
        private DateTime? dataOd;
        private DateTime? dataDo;
        private PozycjeRaportuStatusVAT pozycje;
        /// <summary>
        /// Pozycje is created up front so that readers get an empty collection rather than null
        /// until a caller replaces it.
        /// </summary>
        public RaportWeryfikacjaStatusowVAT()
        {
            this.DataOd = null;
            this.DataDo = null;
            this.Pozycje = new PozycjeRaportuStatusVAT();
        }

        public DateTime? DataOd
        {
            get { return this.dataOd; }
            set { this.dataOd = value; }
        }

        /// <summary>
        /// Null means the upper bound was not set, and no ordering against DataOd is enforced.
        /// </summary>
        public DateTime? DataDo
        {
            get { return this.dataDo; }
            set { this.dataDo = value; }
        }

        public PozycjeRaportuStatusVAT Pozycje
        {
            get { return this.pozycje; }
            set { this.pozycje = value; }
        }
    }
}
