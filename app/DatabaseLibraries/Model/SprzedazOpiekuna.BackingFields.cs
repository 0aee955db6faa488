/*
 * A mutable record that stores the totals for one Opiekun string: six Decimal amounts, two
 * nullable Decimal amounts and a list of PozycjaSprzedazy rows. The properties only read and write
 * their fields, with no calculation or validation. Consistency between sums and margins is
 * therefore the caller's job.
 */
using System;
using System.Collections.Generic;

namespace DatabaseLibraries.Model
{
	public class SprzedazOpiekuna
	{
		private String opiekun;
		private Decimal sumaSprzedazyNetto;
		private Decimal sumaSprzedazyBrutto;
		private Decimal sumaZakupuNetto;
		private Decimal sumaZakupuBrutto;
		private Decimal marzaKwotowo;
		private Decimal marzaKwotowoBrutto;
		/// <summary>
		/// These are nullable and start as null, so a missing value can be told apart from a real
		/// 0.
		/// </summary>
		private Decimal? marzaWStu;
		private Decimal? marzaOdSta;
        /// <summary>
        /// This list stays null until PozycjeSprzedazy is assigned, so callers must set a list
        /// before adding to it.
        /// </summary>
        private List<PozycjaSprzedazy> pozycjeSprzedazy;

		public SprzedazOpiekuna()
		{
            
		}

        public String Opiekun
        {
            get { return opiekun; }
            set { opiekun = value; }
        }

        public Decimal SumaSprzedazyNetto
        {
            get { return sumaSprzedazyNetto; }
            set { sumaSprzedazyNetto = value; }
        }

        public Decimal SumaSprzedazyBrutto
        {
            get { return sumaSprzedazyBrutto; }
            set { sumaSprzedazyBrutto = value; }
        }

        public Decimal SumaZakupuNetto
        {
            get { return sumaZakupuNetto; }
            set { sumaZakupuNetto = value; }
        }

        public Decimal SumaZakupuBrutto
        {
            get { return sumaZakupuBrutto; }
            set { sumaZakupuBrutto = value; }
        }

        public Decimal MarzaKwotowo
        {
            get { return marzaKwotowo; }
            set { marzaKwotowo = value; }
        }

        public Decimal MarzaKwotowoBrutto
        {
            get { return marzaKwotowoBrutto; }
            set { marzaKwotowoBrutto = value; }
        }

        public Decimal? MarzaWStu
        {
            get { return marzaWStu; }
            set { marzaWStu = value; }
        }

        public Decimal? MarzaOdSta
        {
            get { return marzaOdSta; }
            set { marzaOdSta = value; }
        }

        /// <summary>
        /// The getter returns the field itself, so adding to the returned list changes this object.
        /// </summary>
        public List<PozycjaSprzedazy> PozycjeSprzedazy
        {
            get { return pozycjeSprzedazy; }
            set { pozycjeSprzedazy = value; }
        }
	}
}
