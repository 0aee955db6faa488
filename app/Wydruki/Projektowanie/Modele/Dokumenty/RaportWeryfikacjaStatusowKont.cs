/*
 * Holds a report's optional date range and its collection of items as plain properties with no
 * validation. A new instance has both dates null and an empty item collection, so callers fill it
 * in after construction.
 */
namespace Wydruki.Projektowanie.Modele.Dokumenty
{
    using System;

    public class RaportWeryfikacjaStatusowKont : BaseDataModel
    {
        private DateTime? dataOd;
        private DateTime? dataDo;
        private PozycjeRaportuStatusKonta pozycje;
        /// <summary>
        /// Pozycje is created here so that a freshly built report never hands out a null item
        /// collection, unless a caller later assigns null through the setter.
        /// </summary>
        public RaportWeryfikacjaStatusowKont()
        {
            this.DataOd = null;
            this.DataDo = null;
            this.Pozycje = new PozycjeRaportuStatusKonta();
        }

        /// <summary>
        /// Null means the lower bound was not set. Nothing checks it against DataDo.
        /// </summary>
        public DateTime? DataOd
        {
            get { return this.dataOd; }
            set { this.dataOd = value; }
        }

        public DateTime? DataDo
        {
            get { return this.dataDo; }
            set { this.dataDo = value; }
        }

        public PozycjeRaportuStatusKonta Pozycje
        {
            get { return this.pozycje; }
            set { this.pozycje = value; }
        }
    }
}
