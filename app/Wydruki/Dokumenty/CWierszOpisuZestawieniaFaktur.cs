/*
 * Holds one row of an invoice summary as settable properties.
 * CZestawienieFaktur.DajWierszOpisuFaktury builds each instance from a data row and adds any
 * correction amounts on top of the invoice values. CZestawienieFakturKontrahenta collects such
 * rows and sums their gross, net and amount-due figures. Amounts are doubles, so totals built from
 * them carry floating-point rounding. Only FakturaPoKorekcieAsString is computed; every other
 * property returns what was last assigned.
 */
using System;

namespace Wydruki.Dokumenty
{
    public class CWierszOpisuZestawieniaFaktur
    {
        private DateTime mDataWystawienia;
        public DateTime DataWystawienia
        {
            get { return mDataWystawienia; }
            set { mDataWystawienia = value; }
        }

        private DateTime mTerminZaplaty;
        public DateTime TerminZaplaty
        {
            get { return mTerminZaplaty; }
            set { mTerminZaplaty = value; }
        }

        private double mDoZaplaty;
        public double DoZaplaty
        {
            get { return mDoZaplaty; }
            set { mDoZaplaty = value; }
        }

        private string mNabywcaNazwa;
        public string NabywcaNazwa
        {
            get { return mNabywcaNazwa; }
            set { mNabywcaNazwa = value; }
        }

        private string mNabywcaNip;
        public string NabywcaNip
        {
            get { return mNabywcaNip; }
            set { mNabywcaNip = value; }
        }

        private string mNrFaktury;
        public string NrFaktury
        {
            get { return mNrFaktury; }
            set { mNrFaktury = value; }
        }

        /// <summary>
        /// Filled from the NumerWFirmie column when the source table has one; otherwise it repeats
        /// NrFaktury.
        /// </summary>
        private string mNrFakturySprzedawcy;
        public string NrFakturySprzedawcy
        {
            get { return mNrFakturySprzedawcy; }
            set { mNrFakturySprzedawcy = value; }
        }

        private string mOpis;
        public string Opis
        {
            get { return mOpis; }
            set { mOpis = value; }
        }

        private string mSprzedawcaNazwa;
        public string SprzedawcaNazwa
        {
            get { return mSprzedawcaNazwa; }
            set { mSprzedawcaNazwa = value; }
        }

        private string mSprzedawcaNip;
        public string SprzedawcaNip
        {
            get { return mSprzedawcaNip; }
            set { mSprzedawcaNip = value; }
        }

        /// <summary>
        /// Not recomputed from WartoscBrutto and WartoscNetto: DajWierszOpisuFaktury sets it to
        /// their difference rounded to two places, then adds each correction's own rounded
        /// difference.
        /// </summary>
        private double mVat;
        public double Vat
        {
            get { return mVat; }
            set { mVat = value; }
        }

        private double mWartoscBrutto;
        public double WartoscBrutto
        {
            get { return mWartoscBrutto; }
            set { mWartoscBrutto = value; }
        }

        private double mWartoscNetto;
        public double WartoscNetto
        {
            get { return mWartoscNetto; }
            set { mWartoscNetto = value; }
        }

        private string mWaluta;
        public string Waluta
        {
            get { return mWaluta; }
            set { mWaluta = value; }
        }

        private bool mFakturaPoKorekcie;
        public bool FakturaPoKorekcie
        {
            get { return mFakturaPoKorekcie; }
            set { mFakturaPoKorekcie = value; }
        }

        public CWierszOpisuZestawieniaFaktur()
        {

        }

        /// <summary>
        /// Text rather than a number; DajWierszOpisuFaktury fills it only when DoZaplaty is above
        /// zero, so otherwise it stays null.
        /// </summary>
        private string mDniDoZaplaty;
        public string DniDoZaplaty
        {
            get { return mDniDoZaplaty; }
            set { mDniDoZaplaty = value; }
        }


        /// <summary>
        /// Yields the marker "(P)" for a corrected invoice and an empty string, not null,
        /// otherwise, so it can be printed next to the number without a check.
        /// </summary>
        public string FakturaPoKorekcieAsString
        {
            get { return FakturaPoKorekcie ? "(P)" : string.Empty; }
        }
    }
}
