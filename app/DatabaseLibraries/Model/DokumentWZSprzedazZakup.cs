/*
 * Holds one delivery document with its customer and its sale and purchase totals, net and gross,
 * both in the document currency and in PLN, and derives margins from them. Every stored value is
 * set from outside, and the currency rate is not used to compute the PLN totals. Amount margins
 * exist in both currencies. The four ratio margins use only the PLN figures and return null
 * instead of dividing by zero.
 */
using System;
namespace DatabaseLibraries.Model
{
    public class DokumentWZSprzedazZakup
    {
        private DateTime dataSprzedazy;
        private int idDokumentu;
        /// <summary>
        /// This is nullable, so a document without a customer has no id here rather than zero.
        /// </summary>
        private int? idKontrahenta;
        private string nrDokumentuWZ;
        private string nazwaKontrahenta;
        private decimal wartoscSprzedazyNetto;
        private decimal wartoscSprzedazyNettoPLN;
        private decimal wartoscSprzedazyBrutto;
        private decimal wartoscSprzedazyBruttoPLN;
        private decimal wartoscZakupuNetto;
        private decimal wartoscZakupuNettoPLN;
        private decimal wartoscZakupuBrutto;
        private decimal wartoscZakupuBruttoPLN;
        private string walutaSymbol;
        /// <summary>
        /// The rate is stored for display or export only, and nothing in this class multiplies by
        /// it.
        /// </summary>
        private decimal walutaKurs;

        public DokumentWZSprzedazZakup()
        {
        }
        public DateTime DataSprzedazy
        {
            get
            {
                return dataSprzedazy;
            }
            set
            {
                dataSprzedazy = value;
            }
        }
        public int IDDokumentu
        {
            get
            {
                return idDokumentu;
            }
            set
            {
                idDokumentu = value;
            }
        }
        public int? IDKontrahenta
        {
            get
            {
                return idKontrahenta;
            }
            set
            {
                idKontrahenta = value;
            }
        }
        public string NrDokumentuWZ
        {
            get
            {
                return nrDokumentuWZ;
            }
            set
            {
                nrDokumentuWZ = value;
            }
        }
        public string NazwaKontrahenta
        {
            get
            {
                return nazwaKontrahenta;
            }
            set
            {
                nazwaKontrahenta = value;
            }
        }
        public decimal WartoscSprzedazyNetto
        {
            get
            {
                return wartoscSprzedazyNetto;
            }
            set
            {
                wartoscSprzedazyNetto = value;
            }
        }
        public decimal WartoscSprzedazyNettoPLN
        {
            get
            {
                return wartoscSprzedazyNettoPLN;
            }
            set
            {
                wartoscSprzedazyNettoPLN = value;
            }
        }
        public decimal WartoscSprzedazyBrutto
        {
            get
            {
                return wartoscSprzedazyBrutto;
            }
            set
            {
                wartoscSprzedazyBrutto = value;
            }
        }
        public decimal WartoscSprzedazyBruttoPLN
        {
            get
            {
                return wartoscSprzedazyBruttoPLN;
            }
            set
            {
                wartoscSprzedazyBruttoPLN = value;
            }
        }
        public decimal WartoscZakupuNetto
        {
            get
            {
                return wartoscZakupuNetto;
            }
            set
            {
                wartoscZakupuNetto = value;
            }
        }
        public decimal WartoscZakupuNettoPLN
        {
            get
            {
                return wartoscZakupuNettoPLN;
            }
            set
            {
                wartoscZakupuNettoPLN = value;
            }
        }
        public decimal WartoscZakupuBrutto
        {
            get
            {
                return wartoscZakupuBrutto;
            }
            set
            {
                wartoscZakupuBrutto = value;
            }
        }
        public decimal WartoscZakupuBruttoPLN
        {
            get
            {
                return wartoscZakupuBruttoPLN;
            }
            set
            {
                wartoscZakupuBruttoPLN = value;
            }
        }
        /// <summary>
        /// The net margin in the document currency, for example a sale of 100 and a purchase of 80
        /// give 20.
        /// </summary>
        public decimal MarzaKwotowoNetto => this.WartoscSprzedazyNetto - this.WartoscZakupuNetto;
        public decimal MarzaKwotowoNettoPLN => this.WartoscSprzedazyNettoPLN - this.WartoscZakupuNettoPLN;
        /// <summary>
        /// This is the margin as a fraction of the net sale in PLN and is not multiplied by 100: a
        /// sale of 100 and a purchase of 80 give 20 / 100 = 0.2. With a zero sale it returns null,
        /// so the caller must handle a missing value.
        /// </summary>
        public decimal? MarzaWStuNetto
        {
            get
            {
                if (this.WartoscSprzedazyNettoPLN != decimal.Zero)
                {
                    return this.MarzaKwotowoNettoPLN / this.WartoscSprzedazyNettoPLN;
                }

                return null;
            }
        }
        /// <summary>
        /// The gross counterpart of MarzaWStuNetto. It depends on MarzaKwotowoBruttoPLN further
        /// below, and the result is null when the gross PLN sale is zero.
        /// </summary>
        public decimal? MarzaWStuBrutto
        {
            get
            {
                if (this.WartoscSprzedazyBruttoPLN != decimal.Zero)
                {
                    return this.MarzaKwotowoBruttoPLN / this.WartoscSprzedazyBruttoPLN;
                }

                return null;
            }
        }
        /// <summary>
        /// The markup on cost as a fraction of the net purchase in PLN: a sale of 100 and a
        /// purchase of 80 give 20 / 80 = 0.25. It is null when the purchase is zero, for example
        /// when the goods had no recorded cost.
        /// </summary>
        public decimal? MarzaOdStaNetto
        {
            get
            {
                if (this.WartoscZakupuNettoPLN != decimal.Zero)
                {
                    return this.MarzaKwotowoNettoPLN / this.WartoscZakupuNettoPLN;
                }

                return null;
            }
        }
        /// <summary>
        /// The gross markup on cost, built the same way as MarzaOdStaNetto and null when the gross
        /// PLN purchase is zero.
        /// </summary>
        public decimal? MarzaOdStaBrutto
        {
            get
            {
                if (this.WartoscZakupuBruttoPLN != decimal.Zero)
                {
                    return this.MarzaKwotowoBruttoPLN / this.WartoscZakupuBruttoPLN;
                }

                return null;
            }
        }
        /// <summary>
        /// The gross margin in the document currency. It goes negative when the purchase exceeds
        /// the sale: a sale of 80 and a purchase of 100 give -20.
        /// </summary>
        public decimal MarzaKwotowoBrutto => this.WartoscSprzedazyBrutto - this.WartoscZakupuBrutto;
        /// <summary>
        /// The gross margin in PLN. Both gross ratio properties above divide this value.
        /// </summary>
        public decimal MarzaKwotowoBruttoPLN => this.WartoscSprzedazyBruttoPLN - this.WartoscZakupuBruttoPLN;

        public string WalutaSymbol
        {
            get
            {
                return walutaSymbol;
            }
            set
            {
                walutaSymbol = value;
            }
        }
        public decimal WalutaKurs
        {
            get
            {
                return walutaKurs;
            }
            set
            {
                walutaKurs = value;
            }
        }
    }
}
