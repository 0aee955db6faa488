/*
 * Holds one quote line as plain settable fields: product codes and name, quantity, unit, prices,
 * discount, integer VAT code and the line's values. Nothing here computes prices, so the caller
 * fills every amount and keeps them consistent. Read-only properties derive the display texts, the
 * filled-line test and the VAT amount from the stored fields. The subtraction operator builds a
 * separate difference line from two lines and leaves both operands as they were.
 */
using BaseClasses;
using BaseClasses.Helpers;
using BaseClasses.PriceComputator;
using System;

namespace Wydruki.Dokumenty
{
    /// <summary>
    /// One line of a price quote; amounts are decimal so subtracting two lines keeps exact cents.
    /// </summary>
    public class CWierszWyceny
    {
        /// <summary>
        /// Stored independently of CenaNetto and Vat; no setter here recalculates gross from net or
        /// net from gross.
        /// </summary>
        private decimal mCenaBrutto;
        public decimal CenaBrutto
        {
            get { return mCenaBrutto; }
            set { mCenaBrutto = value; }
        }
        
        private decimal mCenaNetto;
        public decimal CenaNetto
        {
            get { return mCenaNetto; }
            set { mCenaNetto = value; }
        }

        private decimal mIlosc;
        public decimal Ilosc
        {
            get { return mIlosc; }
            set { mIlosc = value; }
        }

        private string mJednostka;
        public string Jednostka
        {
            get { return mJednostka; }
            set { mJednostka = value; }
        }

        private string mKodPKWiU;
        public string KodPKWiU
        {
            get { return mKodPKWiU; }
            set { mKodPKWiU = value; }
        }

        private string mKodCN;
        public string KodCN
        {
            get { return mKodCN; }
            set { mKodCN = value; }
        }

        private string mKodGTU;
        public string KodGTU
        {
            get { return mKodGTU; }
            set { mKodGTU = value; }
        }

        private string mNazwaTowaru;
        public string NazwaTowaru
        {
            get { return mNazwaTowaru; }
            set { mNazwaTowaru = value; }
        }

        private string mKodTowaru;
        public string KodTowaru
        {
            get { return mKodTowaru; }
            set { mKodTowaru = value; }
        }

        private int mNumerWiersza;
        public int NumerWiersza
        {
            get { return mNumerWiersza; }
            set { mNumerWiersza = value; }
        }

        private decimal mRabat;
        public decimal Rabat
        {
            get { return mRabat; }
            set { mRabat = value; }
        }

        /// <summary>
        /// Example: Rabat 12.50 prints "(12.5%)" and 10 prints "(10%)"; the "0.##" format drops
        /// trailing zeros.
        /// </summary>
        public string RabatActualString
        {
            // The format uses the current culture, so a comma-decimal culture prints "(12,5%)".
            // More than two decimals are rounded only for display, so 12.345 prints "12.35" while
            // Rabat keeps its full value.
            get { return string.Format("({0}%)", Rabat.ToString("0.##")); }
        }

        /// <summary>
        /// An integer code rather than an amount. The subtraction operator treats codes 251 through
        /// 255 as zero.
        /// </summary>
        private int mVat;
        public int Vat
        {
            get { return mVat; }
            set { mVat = value; }
        }

        public string VatActualString
        {
            // The display text comes entirely from StawkiVATHelper, so this class does not decide
            // how a code is shown.
            get { return StawkiVATHelper.ToActualString(Vat); }
        }

        private decimal mWartoscBrutto;
        public decimal WartoscBrutto
        {
            get { return mWartoscBrutto; }
            set { mWartoscBrutto = value; }
        }

        /// <summary>
        /// WartoscVAT reads this value and WartoscNettoRab, not the undiscounted WartoscBrutto and
        /// WartoscNetto. Setting only the undiscounted values leaves the VAT at 0.
        /// </summary>
        private decimal mWartoscBruttoRab;
        public decimal WartoscBruttoRab
        {
            get { return mWartoscBruttoRab; }
            set { mWartoscBruttoRab = value; }
        }

        private decimal mWartoscNetto;
        public decimal WartoscNetto
        {
            get { return mWartoscNetto; }
            set { mWartoscNetto = value; }
        }

        private decimal mWartoscNettoRab;
        public decimal WartoscNettoRab
        {
            get { return mWartoscNettoRab; }
            set { mWartoscNettoRab = value; }
        }

        
        /// <summary>
        /// A line counts as filled when any of quantity, net price, VAT code or discount is
        /// nonzero; gross fields alone do not make it count.
        /// </summary>
        public bool WierszNiezerowy
        {
            get { return Ilosc != 0 || CenaNetto != 0 || Vat != 0 || Rabat != 0; }
        }

        
        /// <summary>
        /// Texts start as empty strings rather than null so layouts can bind without null checks;
        /// KodTowaru and Guid are not set here.
        /// </summary>
        public CWierszWyceny()
        {
            this.NazwaTowaru = string.Empty;
            this.KodPKWiU = string.Empty;
            this.KodCN = string.Empty;
            this.KodGTU = string.Empty;
            this.Jednostka = string.Empty;
            this.Ilosc = 0;
            this.CenaNetto = 0;
            this.Vat = 0;
            this.CenaBrutto = 0;
            // These properties are declared further down the class. Declaration order does not
            // matter to the compiler, so they start at zero like the other amounts.
            this.CenaNettoPoRabacie = 0;
            this.CenaBruttoPoRabacie = 0;
            this.Rabat = 0;
            this.WartoscNetto = 0;
            this.WartoscBrutto = 0;
            this.WartoscNettoRab = 0;
            this.WartoscBruttoRab = 0;
        }

        
        private decimal cenaNettoPoRabacie;
        public decimal CenaNettoPoRabacie
        {
            get { return cenaNettoPoRabacie; }
            set { cenaNettoPoRabacie = value; }
        }

        private decimal cenaBruttoPoRabacie;
        public decimal CenaBruttoPoRabacie
        {
            get { return cenaBruttoPoRabacie; }
            set { cenaBruttoPoRabacie = value; }
        }

        /// <summary>
        /// Each side is rounded to cents before subtracting, so VAT matches the printed gross minus
        /// printed net. Example: 123.456 and 100.004 give 123.46 - 100.00 = 23.46.
        /// </summary>
        public decimal WartoscVAT
        {
            get { return Zaokraglanie.DecimalRound(Zaokraglanie.DecimalRound(WartoscBruttoRab, 2) - Zaokraglanie.DecimalRound(this.WartoscNettoRab, 2), 2); }
        }

        /// <summary>
        /// The constructor never sets this, so a new line and every difference row keep Guid.Empty.
        /// </summary>
        Guid mGuid;
        public Guid Guid
        {
            get { return mGuid; }
            set { mGuid = value; }
        }

        /// <summary>
        /// Builds the difference row "RÓŻNICA", the first argument minus the second, field by
        /// field.
        /// </summary>
        public static CWierszWyceny operator - (CWierszWyceny wK, CWierszWyceny wF)
        {
            // Neither operand is checked, so a null line throws NullReferenceException. Codes
            // 251–255 count as 0 on either side before subtracting: 23 minus 253 gives 23 - 0 =
            // 23, and 253 minus 253 gives 0. Rabat is subtracted in percentage points, so 10 minus
            // 12.5 gives -2.5. NumerWiersza is not copied and stays 0. WierszNiezerowy on the
            // result is false when quantity, net price, VAT code and discount all match. The
            // difference row's WartoscVAT is recomputed from the subtracted discounted values. It
            // is not the difference of the two lines' own WartoscVAT, so the two can differ by a
            // cent after rounding.
            CWierszWyceny wynik = new CWierszWyceny()
            {
                NazwaTowaru = "RÓŻNICA",
                KodTowaru = string.Empty,
                KodPKWiU = string.Empty,
                KodCN = string.Empty,
                KodGTU = string.Empty,
                Jednostka = string.Empty,
                Ilosc = wK.Ilosc - wF.Ilosc,
                CenaNetto = wK.CenaNetto - wF.CenaNetto,
                Vat = (((wK.Vat >= 251) && (wK.Vat <= 255)) ? 0 : wK.Vat) - (((wF.Vat >= 251) && (wF.Vat <= 255)) ? 0 : wF.Vat),
                CenaBrutto = wK.CenaBrutto - wF.CenaBrutto,
                CenaNettoPoRabacie = wK.CenaNettoPoRabacie - wF.CenaNettoPoRabacie,
                CenaBruttoPoRabacie = wK.CenaBruttoPoRabacie - wF.CenaBruttoPoRabacie,
                Rabat = wK.Rabat - wF.Rabat,
                WartoscNetto = wK.WartoscNetto - wF.WartoscNetto,
                WartoscBrutto = wK.WartoscBrutto - wF.WartoscBrutto,
                WartoscNettoRab = wK.WartoscNettoRab - wF.WartoscNettoRab,
                WartoscBruttoRab = wK.WartoscBruttoRab - wF.WartoscBruttoRab
            };
            
            // A new object is returned and neither operand is changed, so repeating the
            // subtraction gives the same row.
            return wynik;
        }
    }
}
