/*
 * Holds one row of a sales summary as settable properties. It is shaped like the invoice-summary
 * row, but it is keyed by a document kind and number instead of invoice numbers and has no payment
 * deadline date. Every property except FakturaPoKorekcieAsString returns exactly what was
 * assigned, with no checks and no values derived from each other. Gross, net, VAT and amount due
 * therefore stay consistent only if the filling code keeps them so.
 */
using System;

namespace Wydruki.Dokumenty
{
    public class CWierszOpisuZestawieniaSprzedazy
    {
        /// <summary>
        /// String and string name the same type, so the mixed spellings here make no difference.
        /// </summary>
        private String mRodzajDokumentu;
        public string RodzajDokumentu
        {
            get { return mRodzajDokumentu; }
            set { mRodzajDokumentu = value; }
        }
        private String mNrDokumentu;
        public string NrDokumentu
        {
            get { return mNrDokumentu; }
            set { mNrDokumentu = value; }
        }
        private DateTime mDataWystawienia;
        public DateTime DataWystawienia
        {
            get { return mDataWystawienia; }
            set { mDataWystawienia = value; }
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
        /// Stored on its own; nothing here ties it to WartoscBrutto minus WartoscNetto.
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

        /// <summary>
        /// Kept as text with no date in this class to derive it from, so the filling code supplies
        /// the ready value; it is null until set.
        /// </summary>
        private string mDniDoZaplaty;
        public string DniDoZaplaty
        {
            get { return mDniDoZaplaty; }
            set { mDniDoZaplaty = value; }
        }


        /// <summary>
        /// Returns "(P)" for a corrected document and an empty string otherwise.
        /// </summary>
        public string FakturaPoKorekcieAsString
        {
            get { return FakturaPoKorekcie ? "(P)" : string.Empty; }
        }
    }
}
