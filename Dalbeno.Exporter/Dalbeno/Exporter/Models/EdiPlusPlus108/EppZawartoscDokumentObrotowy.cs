/*
 * Holds one set of amounts for a turnover document, grouped under a VAT rate. The record holds
 * net, VAT and gross values for the document, for the overall final amounts, for earlier advances
 * (also in PLN) and for the margin, plus an acquisition value. The values are set by the caller.
 * Nothing here computes them from each other or checks that they agree.
 */
namespace Dalbeno.Exporter.Models.EdiPlusPlus108
{
	public class EppZawartoscDokumentObrotowy : EppRecord
	{
        /// <summary>
        /// Every decimal defaults to 0, so any amount the caller never sets is read back as zero.
        /// </summary>
        private EppStawkaVat stawkaVat;
        private decimal wartoscNetto;
        private decimal wartoscVat;
        private decimal wartoscBrutto;
		private decimal wartoscNettoOgolnaKoncowa;
		private decimal wartoscVatOgolnaKoncowa;
		private decimal wartoscBruttoOgolnaKoncowa;
		private decimal wartoscNettoPoprzednichZaliczek;
		private decimal wartoscVatPoprzednichZaliczek;
		private decimal wartoscBruttoPoprzednichZaliczek;
        private decimal wartoscNettoWPlnPoprzednichZaliczek;
        private decimal wartoscVatWPlnPoprzednichZaliczek;
        private decimal wartoscBruttoWPlnPoprzednichZaliczek;
        private decimal wartoscNettoMarzy;
        private decimal wartoscVatMarzy;
        private decimal wartoscBruttoMarzy;
        private decimal wartoscNabycia;

		public EppZawartoscDokumentObrotowy()
		{
		}

		/// <summary>
		/// Has no Width attribute itself. Its symbol and percentage are exposed through the Width 1
		/// and 2 properties below, which read through it, so it has to be assigned before those are
		/// read.
		/// </summary>
		public EppStawkaVat StawkaVat
		{
            get { return this.stawkaVat; }
            set { this.stawkaVat = value; }
		}

        /// <summary>
        /// Read-only, derived from StawkaVat, so it cannot drift from the assigned rate.
        /// </summary>
        [Width(1)]
        public string StawkaVatSymbol
		{
            get { return StawkaVat.Symbol; }
		}

        [Width(2)]
        public decimal StawkaVatWartoscProcent
		{
            get { return StawkaVat.WartoscProcent; }
        }

        /// <summary>
        /// Width 3 to 5 hold the net, VAT and gross amounts for this rate. Gross is stored as
        /// given, not computed as net plus VAT, so a caller that sets 100 net and 23 VAT must also
        /// set 123 gross itself.
        /// </summary>
        [Width(3)]
        public decimal WartoscNetto
        {
            get { return this.wartoscNetto; }
            set { this.wartoscNetto = value; }
        }

        [Width(4)]
        public decimal WartoscVat
        {
            get { return this.wartoscVat; }
            set { this.wartoscVat = value; }
        }

        [Width(5)]
        public decimal WartoscBrutto
        {
            get { return this.wartoscBrutto; }
            set { this.wartoscBrutto = value; }
        }

		[Width(6)]
		public decimal WartoscNettoOgolnaKoncowa
		{
			get { return this.wartoscNettoOgolnaKoncowa; }
			set { this.wartoscNettoOgolnaKoncowa = value; }
		}

		[Width(7)]
		public decimal WartoscVatOgolnaKoncowa
		{
			get { return this.wartoscVatOgolnaKoncowa; }
			set { this.wartoscVatOgolnaKoncowa = value; }
		}

		[Width(8)]
		public decimal WartoscBruttoOgolnaKoncowa
		{
			get { return this.wartoscBruttoOgolnaKoncowa; }
			set { this.wartoscBruttoOgolnaKoncowa = value; }
		}

        /// <summary>
        /// Width 9 to 11 hold the earlier-advance amounts in the document's own terms, and Width 12
        /// to 14 hold the same triple in PLN. Both sets are independent, and no exchange rate is
        /// applied here.
        /// </summary>
        [Width(9)]
        public decimal WartoscNettoPoprzednichZaliczek
		{
            get { return this.wartoscNettoPoprzednichZaliczek; }
            set { this.wartoscNettoPoprzednichZaliczek = value; }
		}

		[Width(10)]
        public decimal WartoscVatPoprzednichZaliczek
		{
            get { return this.wartoscVatPoprzednichZaliczek; }
            set { this.wartoscVatPoprzednichZaliczek = value; }
		}

		[Width(11)]
        public decimal WartoscBruttoPoprzednichZaliczek
		{
            get { return this.wartoscBruttoPoprzednichZaliczek; }
            set { this.wartoscBruttoPoprzednichZaliczek = value; }
		}

		[Width(12)]
		public decimal WartoscNettoWPlnPoprzednichZaliczek
		{
			get { return this.wartoscNettoWPlnPoprzednichZaliczek; }
            set { this.wartoscNettoWPlnPoprzednichZaliczek = value; }
		}

		[Width(13)]
		public decimal WartoscVatWPlnPoprzednichZaliczek
		{
			get { return this.wartoscVatWPlnPoprzednichZaliczek; }
            set { this.wartoscVatWPlnPoprzednichZaliczek = value; }
		}

		[Width(14)]
		public decimal WartoscBruttoWPlnPoprzednichZaliczek
		{
			get { return this.wartoscBruttoWPlnPoprzednichZaliczek; }
			set { this.wartoscBruttoWPlnPoprzednichZaliczek = value; }
		}

		[Width(15)]
		public decimal WartoscNettoMarzy
		{
			get { return this.wartoscNettoMarzy; }
			set { this.wartoscNettoMarzy = value; }
		}

		[Width(16)]
		public decimal WartoscVatMarzy
		{
			get { return this.wartoscVatMarzy; }
			set { this.wartoscVatMarzy = value; }
		}

		[Width(17)]
		public decimal WartoscBruttoMarzy
		{
			get { return this.wartoscBruttoMarzy; }
			set { this.wartoscBruttoMarzy = value; }
		}

        /// <summary>
        /// The last field at Width 18 stands alone, with no VAT or gross counterpart.
        /// </summary>
        [Width(18)]
        public decimal WartoscNabycia
        {
            get { return this.wartoscNabycia; }
            set { this.wartoscNabycia = value; }
        }
	}
}
