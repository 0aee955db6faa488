/*
 * Represents one row of a goods history: document, warehouse, material and row ids, date,
 * operation kind, quantity, net and gross prices, discount, VAT, currency rate and symbol, and a
 * stored running stock figure. Most members are plain field-backed properties filled by whatever
 * code builds the history. A few read-only properties are recomputed on every read. The converted
 * prices multiply by WalutaKurs and round to eight decimals. The operation value multiplies Ilosc
 * by the net or gross price.
 */
using System;
using BaseClasses.Enums;
using BaseClasses.PriceComputator;

namespace BaseClasses.Database
{
    public class PozycjaHistoriiTowaru
    {

        private decimal cenaBrutto;
        private decimal cenaNetto;
        private DateTime data;
        private int idDokumentu;
        private int idMagazynu;
        private int idMaterialu;
        private int idWiersza;
        private decimal ilosc;
        private string nazwaFirmy;
        private string nazwaMagazynu;
        private string numerDokumentu;
        private OperacjaMagazynowa operacja;
        private decimal rabat;
        private decimal stanNarastajaco;
        private string typ;
        private int typOrder;
        private string tytul;
        private int vat;
        /// <summary>
        /// Multiplier shared by CenaBruttoPoKursie and CenaNettoPoKursie; it stays at the decimal
        /// default of 0 until assigned.
        /// </summary>
        private decimal walutaKurs;
        private string walutaSymbol;

        public PozycjaHistoriiTowaru()
        {

        }

        public decimal CenaBrutto
        {
            get
            {
                return cenaBrutto;
            }
            set
            {
                cenaBrutto = value;
            }
        }

        /// <summary>
        /// Computed as CenaBrutto times WalutaKurs, rounded to 8 decimal places by
        /// Zaokraglanie.DecimalRound. For example, 12.30 × 4.3215 = 53.154450, which already fits
        /// in 8 places. While WalutaKurs is still 0 this returns 0.
        /// </summary>
        public decimal CenaBruttoPoKursie
        {
            get
            {

                return Zaokraglanie.DecimalRound(this.CenaBrutto * this.WalutaKurs, 8);
            }
        }

        public decimal CenaNetto
        {
            get
            {
                return cenaNetto;
            }
            set
            {
                cenaNetto = value;
            }
        }

        /// <summary>
        /// Applies the same conversion as CenaBruttoPoKursie to CenaNetto. Both read the current
        /// WalutaKurs, so changing the rate changes both results on the next read.
        /// </summary>
        public decimal CenaNettoPoKursie
        {
            get
            {


                return Zaokraglanie.DecimalRound(this.CenaNetto * this.WalutaKurs, 8);
            }
        }

        public DateTime Data
        {
            get
            {
                return data;
            }
            set
            {
                data = value;
            }
        }

        public int IdDokumentu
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

        public int IdMagazynu
        {
            get
            {
                return idMagazynu;
            }
            set
            {
                idMagazynu = value;
            }
        }

        public int IdMaterialu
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

        public int IdWiersza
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

        /// <summary>The operation's quantity and its net and gross value (the goods editor's history).</summary>
        public decimal IloscOperacji => Ilosc;

        /// <summary>
        /// Ilosc × CenaNetto with no rounding; Rabat and WalutaKurs take no part. Example: 2.5 ×
        /// 10.40 = 26.000, because decimal keeps the combined scale of both factors.
        /// </summary>
        public decimal WartoscOperacji => Ilosc * CenaNetto;

        /// <summary>
        /// Gross counterpart of WartoscOperacji, built from CenaBrutto the same way and likewise
        /// unrounded.
        /// </summary>
        public decimal WartoscOperacjiBrutto => Ilosc * CenaBrutto;

        public string NazwaFirmy
        {
            get
            {
                return nazwaFirmy;
            }
            set
            {
                nazwaFirmy = value;
            }
        }

        public string NazwaMagazynu
        {
            get
            {
                return nazwaMagazynu;
            }
            set
            {
                nazwaMagazynu = value;
            }
        }

        public string NumerDokumentu
        {
            get
            {
                return numerDokumentu;
            }
            set
            {
                numerDokumentu = value;
            }
        }

        public OperacjaMagazynowa Operacja
        {
            get
            {
                return operacja;
            }
            set
            {
                operacja = value;
            }
        }

        public decimal Rabat
        {
            get
            {
                return rabat;
            }
            set
            {
                rabat = value;
            }
        }

        /// <summary>
        /// Stored as assigned. Nothing in this class accumulates it from Ilosc, so the code that
        /// builds the history must supply the running value for each row.
        /// </summary>
        public decimal StanNarastajaco
        {
            get
            {
                return stanNarastajaco;
            }
            set
            {
                stanNarastajaco = value;
            }
        }


        public string Typ
        {
            get
            {
                return typ;
            }
            set
            {
                typ = value;
            }
        }

        /// <summary>
        /// Integer kept beside Typ; this class gives it no meaning and uses it in no computation.
        /// </summary>
        public int TypOrder
        {
            get
            {
                return typOrder;
            }
            set
            {
                typOrder = value;
            }
        }

        public string Tytul
        {
            get
            {
                return tytul;
            }
            set
            {
                tytul = value;
            }
        }

        /// <summary>
        /// Held as an int and used by none of the value or converted-price calculations here.
        /// </summary>
        public int VAT
        {
            get
            {
                return vat;
            }
            set
            {
                vat = value;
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
    }
}
