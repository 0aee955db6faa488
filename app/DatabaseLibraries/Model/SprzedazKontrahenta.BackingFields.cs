/*
 * A mutable holder of per-counterparty totals, filled in by outside code. It keeps a CKontrahent
 * reference next to separate name and country strings, plus six Decimal amounts, two nullable
 * Decimal amounts and a list of PozycjaSprzedazy. Every property is a plain field accessor with no
 * checks. Nothing keeps NazwaKontrahenta or PanstwoKontrahenta in step with the Kontrahent object;
 * each holds whatever was last assigned to it.
 */
using BaseClasses.Database;
using System;
using System.Collections.Generic;

namespace DatabaseLibraries.Model
{
	public class SprzedazKontrahenta
	{
		private CKontrahent kontrahent;
		private String nazwaKontrahenta;
		private String panstwoKontrahenta;
		private Decimal sumaSprzedazyNetto;
		private Decimal sumaSprzedazyBrutto;
		private Decimal sumaZakupuNetto;
		private Decimal sumaZakupuBrutto;
		private Decimal marzaKwotowo;
		private Decimal marzaKwotowoBrutto;
		/// <summary>
		/// These stay null until set, while the non-nullable amounts default to 0, so a reader must
		/// check HasValue before using them.
		/// </summary>
		private Decimal? marzaWStu;
		private Decimal? marzaOdSta;
        /// <summary>
        /// This list is null after construction. It must be assigned before items can be added
        /// through PozycjeSprzedazy.
        /// </summary>
        private List<PozycjaSprzedazy> pozycjeSprzedazy;

		/// <summary>
		/// The empty constructor leaves every reference field null and every Decimal at 0. An
		/// instance carries data only after the caller sets its properties.
		/// </summary>
		public SprzedazKontrahenta()
		{
            
		}

        public CKontrahent Kontrahent
        {
            get { return kontrahent; }
            set { kontrahent = value; }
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
	}
}
