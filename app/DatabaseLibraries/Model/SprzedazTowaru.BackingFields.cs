/*
 * A mutable record for one product's totals. It stores an int id, a Decimal quantity and a
 * CMaterial reference, then the same six Decimal amounts, two nullable margins and
 * PozycjaSprzedazy list as the other sales records. It also stores counterparty name and country
 * strings. All properties are plain field accessors with no logic, so every value is exactly what
 * outside code assigned.
 */
using BaseClasses.Database;
using System;
using System.Collections.Generic;

namespace DatabaseLibraries.Model
{
	public class SprzedazTowaru
	{
		/// <summary>
		/// This id is stored separately from Material. Setting one never updates the other, so a
		/// caller that changes either must keep them consistent.
		/// </summary>
		private int iDMaterialu;
		/// <summary>
		/// Ilosc is a Decimal rather than an int, so fractional quantities such as 2.5 are kept
		/// exactly.
		/// </summary>
		private Decimal ilosc;
		private CMaterial material;
		private Decimal sumaSprzedazyNetto;
		private Decimal sumaSprzedazyBrutto;
		private Decimal sumaZakupuNetto;
		private Decimal sumaZakupuBrutto;
		private Decimal marzaKwotowo;
		private Decimal marzaKwotowoBrutto;
		/// <summary>
		/// These are nullable and null by default, unlike the other amounts, which default to 0.
		/// </summary>
		private Decimal? marzaWStu;
		private Decimal? marzaOdSta;
        /// <summary>
        /// This list is not created by the constructor and is null until PozycjeSprzedazy is
        /// assigned.
        /// </summary>
        private List<PozycjaSprzedazy> pozycjeSprzedazy;
        /// <summary>
        /// These are plain strings, independent of any CKontrahent object, and null until set.
        /// </summary>
        private String nazwaKontrahenta;
        private String panstwoKontrahenta;

		public SprzedazTowaru()
		{
            
		}

        public int IDMaterialu
        {
            get { return iDMaterialu; }
            set { iDMaterialu = value; }
        }

        public Decimal Ilosc
        {
            get { return ilosc; }
            set { ilosc = value; }
        }

        public CMaterial Material
        {
            get { return material; }
            set { material = value; }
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

        public List<PozycjaSprzedazy> PozycjeSprzedazy
        {
            get { return pozycjeSprzedazy; }
            set { pozycjeSprzedazy = value; }
        }

        public String NazwaKontrahenta
        {
            get { return nazwaKontrahenta; }
            set { nazwaKontrahenta = value; }
        }

        public String PanstwoKontrahenta
        {
            get { return panstwoKontrahenta; }
            set { panstwoKontrahenta = value; }
        }
	}
}
