/*
 * Carries the data for a sales register: the entity's details, a list of register rows, a date
 * range and two descriptive texts. Unlike the sibling register model it holds no total. Every
 * value is stored exactly as assigned, without validation.
 */
namespace Wydruki.Projektowanie.Modele.Dokumenty
{
    using System.Collections.Generic;
    using System;

    public class RejestrSprzedazyVATOSS : BaseDataModel
    {
        private Podmiot danePodmiotu;

        private List<PozycjaRejestruVATOSS> pozycje;

        /// <summary>
        /// Both dates are non-nullable, so an unset range reads as DateTime.MinValue, and nothing
        /// requires DataOd to precede DataDo.
        /// </summary>
        private DateTime dataOd;

        private DateTime dataDo;

        /// <summary>
        /// These texts are kept separately from the dates and are not derived from them. Each stays
        /// null until assigned.
        /// </summary>
        private string datyOpis;
        private string filtrOpis;

        /// <summary>
        /// Only the row list is created, so Pozycje starts empty and DanePodmiotu stays null until
        /// a caller assigns it.
        /// </summary>
        public RejestrSprzedazyVATOSS()
        {
            this.Pozycje = new List<PozycjaRejestruVATOSS>();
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

        public List<PozycjaRejestruVATOSS> Pozycje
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
