/*
 * Holds one sold line matched against its purchase: unit prices and values, net and gross, each in
 * its own currency and in PLN. It also holds the sale and purchase document numbers and types, the
 * customer, and the material. The sale and the purchase can have different currencies and rates,
 * and every PLN figure is stored as given rather than converted here. Amount margins exist in the
 * document currency and in PLN. The four ratio margins divide only PLN values and return null on a
 * zero base, which keeps the comparison meaningful across currencies.
 */
using System;
using BaseClasses.Database;
namespace DatabaseLibraries.Model
{
    public class PozycjaSprzedazy
    {
        private decimal cenaSprzedazyNetto;
        private decimal cenaZakupuNetto;
        private decimal cenaSprzedazyBrutto;
        private decimal cenaZakupuBrutto;
        private DateTime dataSprzedazy;
        /// <summary>
        /// Nullable, so a sold line with no matched purchase can leave this empty while
        /// DataSprzedazy, which is not nullable, always holds a date.
        /// </summary>
        private DateTime? dataZakupu;        
        private int idDokumentu;
        private int idMaterialu;
        /// <summary>
        /// The row id within the sale document, which sets lines of the same IDDokumentu apart.
        /// </summary>
        private int idWiersza;
        private int? idKontrahenta;
        private decimal ilosc;
        private decimal wartoscSprzedazyNetto;
        private decimal wartoscSprzedazyNettoPLN;
        private decimal wartoscSprzedazyBrutto;
        private decimal wartoscSprzedazyBruttoPLN;
        private decimal wartoscZakupuNetto;
        private decimal wartoscZakupuNettoPLN;
        private decimal wartoscZakupuBrutto;
        private decimal wartoscZakupuBruttoPLN;
        /// <summary>
        /// The purchase currency is held apart from the sale currency in walutaSymbol and
        /// walutaKurs, because the goods may have been bought in a different currency than they
        /// were sold in.
        /// </summary>
        private string walutaZakupuSymbol;
        private decimal walutaZakupuKurs;
        private string walutaSymbol;
        private decimal walutaKurs;
        /// <summary>
        /// A full material object held beside idMaterialu. The two are independent fields, and
        /// nothing here checks that they refer to the same material.
        /// </summary>
        private CMaterial material;
        private string nrDokumentuSprzedazy;
        private string nrDokumentuZakupu;
        private string typSprzedaz;
        private string typZakup;
        private string nazwaKontrahenta;
        private string panstwoKontrahenta;
        public PozycjaSprzedazy()
        {
        }
        public decimal CenaSprzedazyNetto
        {
            get
            {
                return cenaSprzedazyNetto;
            }
            set
            {
                cenaSprzedazyNetto = value;
            }
        }
        public decimal CenaZakupuNetto
        {
            get
            {
                return cenaZakupuNetto;
            }
            set
            {
                cenaZakupuNetto = value;
            }
        }
        public decimal CenaSprzedazyBrutto
        {
            get
            {
                return cenaSprzedazyBrutto;
            }
            set
            {
                cenaSprzedazyBrutto = value;
            }
        }
        public decimal CenaZakupuBrutto
        {
            get
            {
                return cenaZakupuBrutto;
            }
            set
            {
                cenaZakupuBrutto = value;
            }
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
        public DateTime? DataZakupu
        {
            get
            {
                return dataZakupu;
            }
            set
            {
                dataZakupu = value;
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
        public int IDMaterialu
        {
            get
            {
                return idMaterialu;
            }
            set
            {
                idMaterialu = value;
            }
        }
        public int IDWiersza
        {
            get
            {
                return idWiersza;
            }
            set
            {
                idWiersza = value;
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
        public decimal Ilosc
        {
            get
            {
                return ilosc;
            }
            set
            {
                ilosc = value;
            }
        }
        public CMaterial Material
        {
            get
            {
                return material;
            }
            set
            {
                material = value;
            }
        }
        public string NrDokumentuSprzedazy
        {
            get
            {
                return nrDokumentuSprzedazy;
            }
            set
            {
                nrDokumentuSprzedazy = value;
            }
        }
        public string NrDokumentuZakupu
        {
            get
            {
                return nrDokumentuZakupu;
            }
            set
            {
                nrDokumentuZakupu = value;
            }
        }
        public string TypSprzedaz
        {
            get
            {
                return typSprzedaz;
            }
            set
            {
                typSprzedaz = value;
            }
        }
        public string TypZakup
        {
            get
            {
                return typZakup;
            }
            set
            {
                typZakup = value;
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
        public string PanstwoKontrahenta
        {
            get
            {
                return panstwoKontrahenta;
            }
            set
            {
                panstwoKontrahenta = value;
            }
        }
        /// <summary>
        /// Joins the type and number with one space: a type of "FZ" and a number of "12" give "FZ
        /// 12". A null part becomes empty text in interpolation, so a missing type yields " 12"
        /// with a leading space.
        /// </summary>
        public string PelnyDokumentZakupu => $"{this.TypZakup} {this.NrDokumentuZakupu}";

        /// <summary>
        /// Built the same way for the sale document, with the same leading or trailing space when
        /// either part is null.
        /// </summary>
        public string PelnyDokumentSprzedazy => $"{this.TypSprzedaz} {this.NrDokumentuSprzedazy}";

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
        /// The net margin in the document currency, despite having no "Netto" in its name. A sale
        /// of 150 and a purchase of 100 give 50.
        /// </summary>
        public decimal MarzaKwotowo => this.WartoscSprzedazyNetto - this.WartoscZakupuNetto;
        /// <summary>
        /// The net margin in PLN. MarzaWStu and MarzaOdSta both divide this value.
        /// </summary>
        public decimal MarzaKwotowoPLN => this.WartoscSprzedazyNettoPLN - this.WartoscZakupuNettoPLN;

        /// <summary>
        /// The net margin as a fraction of the PLN sale. With a sale of 150 and a purchase of 100
        /// it gives 50 / 150, about 0.3333 with decimal's full precision, not 33.33. A loss gives a
        /// negative value, and a zero sale gives null instead of a DivideByZeroException.
        /// </summary>
        public decimal? MarzaWStu
        {
            get
            {
                if (this.WartoscSprzedazyNettoPLN != decimal.Zero)
                {
                    return this.MarzaKwotowoPLN / this.WartoscSprzedazyNettoPLN;
                }

                return null;
            }
        }
        /// <summary>
        /// The gross version of MarzaWStu, built from MarzaKwotowoBruttoPLN over the gross PLN
        /// sale, and null when that sale is zero.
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
        /// The net markup on cost as a fraction of the PLN purchase: a sale of 150 and a purchase
        /// of 100 give 50 / 100 = 0.5, and a sale of 80 against 100 gives -0.2. When the purchase
        /// is zero it returns null, as for goods with no recorded cost.
        /// </summary>
        public decimal? MarzaOdSta
        {
            get
            {
                if (this.WartoscZakupuNettoPLN != decimal.Zero)
                {
                    return this.MarzaKwotowoPLN / this.WartoscZakupuNettoPLN;
                }

                return null;
            }
        }
        /// <summary>
        /// The gross markup on cost, null when the gross PLN purchase is zero.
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
        /// The gross margin in the document currency. It is only meaningful when the sale and
        /// purchase values are in the same currency, and nothing here checks that.
        /// </summary>
        public decimal MarzaKwotowoBrutto => this.WartoscSprzedazyBrutto - this.WartoscZakupuBrutto;
        public decimal MarzaKwotowoBruttoPLN => this.WartoscSprzedazyBruttoPLN - this.WartoscZakupuBruttoPLN;

        public string WalutaZakupuSymbol
        {
            get
            {
                return walutaZakupuSymbol;
            }
            set
            {
                walutaZakupuSymbol = value;
            }
        }
        /// <summary>
        /// The purchase rate is only stored. The PLN purchase values above are not computed from
        /// it.
        /// </summary>
        public decimal WalutaZakupuKurs
        {
            get
            {
                return walutaZakupuKurs;
            }
            set
            {
                walutaZakupuKurs = value;
            }
        }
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
        /// <summary>
        /// The sale rate is likewise only stored and is not applied to any value in this class.
        /// </summary>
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
