/*
 * Carries the data for a sales register: the entity's details, a list of register rows, a
 * separately held total, a date range and two descriptive texts. Each value is stored exactly as
 * assigned, and nothing here relates the total to the rows or validates the dates.
 */
namespace Wydruki.Projektowanie.Modele.Dokumenty
{
    using System.Collections.Generic;
    using System;

    public class RejestrSprzedazyVAT : BaseDataModel
    {
        private Podmiot danePodmiotu;

        private List<PozycjaRejestruVAT> pozycje;

        /// <summary>
        /// Suma is not computed from Pozycje anywhere in this class. Whoever fills the rows must
        /// also set or update the total, or it stays at the values of a freshly constructed
        /// WartosciPozycjiRejestru.
        /// </summary>
        private WartosciPozycjiRejestru suma;

        /// <summary>
        /// DataOd and DataDo are non-nullable, so a register whose dates were never assigned
        /// reports DateTime.MinValue for both rather than null.
        /// </summary>
        private DateTime dataOd;

        private DateTime dataDo;

        private string datyOpis;
        private string filtrOpis;

        /// <summary>
        /// Only the row list and the total are created here. DanePodmiotu, DatyOpis and FiltrOpis
        /// stay null until set.
        /// </summary>
        public RejestrSprzedazyVAT()
        {
            this.Pozycje = new List<PozycjaRejestruVAT>();
            this.Suma = new WartosciPozycjiRejestru();
        }

        public Podmiot DanePodmiotu
        {
            get
            {
                return this.danePodmiotu;
            }
            set
            {
                this.danePodmiotu = value;
            }
        }

        /// <summary>
        /// The setter accepts any list, null included, and stores the reference itself.
        /// </summary>
        public List<PozycjaRejestruVAT> Pozycje
        {
            get
            {
                return this.pozycje;
            }
            set
            {
                this.pozycje = value;
            }
        }

        public WartosciPozycjiRejestru Suma
        {
            get
            {
                return this.suma;
            }
            set
            {
                this.suma = value;
            }
        }

        public DateTime DataOd
        {
            get
            {
                return this.dataOd;
            }
            set
            {
                this.dataOd = value;
            }
        }

        public DateTime DataDo
        {
            get
            {
                return this.dataDo;
            }
            set
            {
                this.dataDo = value;
            }
        }

        public string DatyOpis
        {
            get
            {
                return this.datyOpis;
            }
            set
            {
                this.datyOpis = value;
            }
        }

        public string FiltrOpis
        {
            get
            {
                return this.filtrOpis;
            }
            set
            {
                this.filtrOpis = value;
            }
        }
    }
}
