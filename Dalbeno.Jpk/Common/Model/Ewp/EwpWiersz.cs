/*
 * Holds one row of data: a row number, dates, a document number string and six optional decimal
 * amounts, with a computed total of those amounts. Every property except the total is a plain
 * field accessor. The total is recomputed on each read, so it always reflects the current amounts.
 */
using System;

namespace Dalbeno.Jpk.Common.Model.Ewp
{
    public class EwpWiersz
    {
        private int numerWiersza;
        /// <summary>
        /// DateTime isn't nullable here, so an unset date reads as DateTime.MinValue, never null.
        /// </summary>
        private DateTime dataWpisu;
        private string numerDowodu;
        private DateTime dataUzyskaniaPrzychodu;
        /// <summary>
        /// A null amount means no value and is skipped by PrzychodyOgolem; a zero amount is summed
        /// but adds nothing.
        /// </summary>
        private decimal? kwotaPrzychodu_3;
        private decimal? kwotaPrzychodu_5_5;
        private decimal? kwotaPrzychodu_8_5;
        private decimal? kwotaPrzychodu_17;
        private decimal? kwotaPrzychodu_20;
        private decimal? kwotaPrzychodu_10;
        /// <summary>
        /// The only nullable date in the row; it stays null until set.
        /// </summary>
        private DateTime? dataOtrzymaniaPrzychodu;

        public EwpWiersz()
        {

        }

        public int NumerWiersza
        {
            get { return numerWiersza; }
            set { this.numerWiersza = value; }
        }

        public DateTime DataWpisu
        {
            get { return dataWpisu; }
            set { this.dataWpisu = value; }
        }

        public DateTime DataUzyskaniaPrzychodu
        {
            get { return dataUzyskaniaPrzychodu; }
            set { this.dataUzyskaniaPrzychodu = value; }
        }

        public string NumerDowodu
        {
            get { return numerDowodu; }
            set { this.numerDowodu = value; }
        }

        public decimal? KwotaPrzychodu_20
        {
            get { return kwotaPrzychodu_20; }
            set { this.kwotaPrzychodu_20 = value; }
        }

        public decimal? KwotaPrzychodu_17
        {
            get { return kwotaPrzychodu_17; }
            set { this.kwotaPrzychodu_17 = value; }
        }

        public decimal? KwotaPrzychodu_8_5
        {
            get { return kwotaPrzychodu_8_5; }
            set { this.kwotaPrzychodu_8_5 = value; }
        }

        public decimal? KwotaPrzychodu_5_5
        {
            get { return kwotaPrzychodu_5_5; }
            set { this.kwotaPrzychodu_5_5 = value; }
        }

        public decimal? KwotaPrzychodu_3
        {
            get { return kwotaPrzychodu_3; }
            set { this.kwotaPrzychodu_3 = value; }
        }
        public decimal? KwotaPrzychodu_10
        {
            get { return kwotaPrzychodu_10; }
            set { this.kwotaPrzychodu_10 = value; }
        }

        /// <summary>
        /// Example: 100.00 in KwotaPrzychodu_20, 50.50 in KwotaPrzychodu_3 and the other four null
        /// give 150.50; all six null give 0.
        /// </summary>
        public decimal PrzychodyOgolem
        {
            get
            {
                // Starting at 0m makes an all-null row total zero rather than null; a sum beyond
                // decimal.MaxValue throws OverflowException.
                decimal sum = 0m;
                if (KwotaPrzychodu_20.HasValue) sum = sum + KwotaPrzychodu_20.Value;
                if (KwotaPrzychodu_17.HasValue) sum = sum + KwotaPrzychodu_17.Value;
                if (KwotaPrzychodu_10.HasValue) sum = sum + KwotaPrzychodu_10.Value;
                if (KwotaPrzychodu_8_5.HasValue) sum = sum + KwotaPrzychodu_8_5.Value;
                if (KwotaPrzychodu_5_5.HasValue) sum = sum + KwotaPrzychodu_5_5.Value;
                if (KwotaPrzychodu_3.HasValue) sum = sum + KwotaPrzychodu_3.Value;
                return sum;
            }
        }

        public DateTime? DataOtrzymaniaPrzychodu
        {
            get { return dataOtrzymaniaPrzychodu; }
            set { this.dataOtrzymaniaPrzychodu = value; }
        }
    }
}
