/*
 * A mutable record that only stores values set by outside code. It holds a group key string, six
 * Decimal amounts, two nullable Decimal amounts and a list of PozycjaSprzedazy rows. No property
 * computes or validates anything. The margin fields therefore agree with the sum fields only if
 * the caller fills them together.
 */
using BaseClasses.Database;
using System;
using System.Collections.Generic;

namespace DatabaseLibraries.Model
{
	public class SprzedazGrupyTowaru
	{
		private String grupaTowaru;
		private Decimal sumaSprzedazyNetto;
		private Decimal sumaSprzedazyBrutto;
		private Decimal sumaZakupuNetto;
		private Decimal sumaZakupuBrutto;
		private Decimal marzaKwotowo;
		private Decimal marzaKwotowoBrutto;
		/// <summary>
		/// These two are nullable, unlike the other amounts. They stay null until assigned, while
		/// the non-nullable amounts start at 0, so readers must handle a missing value.
		/// </summary>
		private Decimal? marzaWStu;
		private Decimal? marzaOdSta;
        /// <summary>
        /// The constructor does not create this list, so it is null after construction. Adding
        /// items through PozycjeSprzedazy before assigning a list throws NullReferenceException.
        /// </summary>
        private List<PozycjaSprzedazy> pozycjeSprzedazy;

		public SprzedazGrupyTowaru() {}

        public String GrupaTowaru
        {
            get { return grupaTowaru; }
            set { grupaTowaru = value; }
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
        /// The getter returns the stored list itself, so changes made through it change this
        /// object.
        /// </summary>
        public List<PozycjaSprzedazy> PozycjeSprzedazy
        {
            get { return pozycjeSprzedazy; }
            set { pozycjeSprzedazy = value; }
        }
	}
}
