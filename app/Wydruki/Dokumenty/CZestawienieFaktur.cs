/*
 * Builds an invoice summary from a view of invoices and a view of corrections. The constructor
 * computes every row once through DajWierszOpisuFaktury to total gross, net and amount due. Later
 * callers fetch rows again by index, either directly or through the NumerWiersza cursor. Each
 * fetched row is rebuilt from the data rather than cached, and a corrected invoice adds the
 * matching correction rows, found by resetting the corrections view's RowFilter. The flags and
 * counters are plain settable fields for the calling code to drive.
 */
using BaseClasses.Filters;
using System;
using System.Linq;
using System.Data;
using BaseClasses.Helpers;
using BaseClasses;
using BaseClasses.PriceComputator;

namespace Wydruki.Dokumenty
{
    public class CZestawienieFaktur : CDokument
    {
        #region konstruktor

        /// <summary>
        /// mFaktury must be set before the loop, since LiczbaFaktur and each row read go through
        /// it; an empty view leaves all three sums at zero.
        /// </summary>
        public CZestawienieFaktur(DataView faktury, DataView korekty, CFiltrFaktur filtrFaktur)
            : base()
        {
            TypDokumentu = ETypDokumentu.ZestawienieFaktur;

            mFaktury = faktury;
            mKorekty = korekty;
            FiltrFaktur = filtrFaktur;

            NumerStawki = 0;
            NumerWiersza = 0;
            setSumaBrutto(0);
            setSumaNetto(0);
            setSumaDoZaplaty(0);

            // Totals include correction amounts, because each row comes back already adjusted.
            for (int i = 0; i < mFaktury.Count; i++)
            {
                CWierszOpisuZestawieniaFaktur w = this.DajWierszOpisuFaktury(i);
                setSumaBrutto(SumaBrutto + w.WartoscBrutto);
                setSumaNetto(SumaNetto + w.WartoscNetto);
                setSumaDoZaplaty(SumaDoZaplaty + w.DoZaplaty);
            }
        }
        #endregion

        #region Właściwości
        readonly DataView mFaktury;
        readonly DataView mKorekty;

        private Boolean mAdresyWydrukowane;
        public Boolean AdresyWydrukowane
        {
            get { return mAdresyWydrukowane; }
            set { mAdresyWydrukowane = value; }
        }

        private CFiltrFaktur mFiltrFaktur;
        public CFiltrFaktur FiltrFaktur
        {
            get { return mFiltrFaktur; }
            set { mFiltrFaktur = value; }
        }

        public int LiczbaFaktur
        {
            get { return mFaktury.Count; }
        }

        private int mNumerStawki;
        public int NumerStawki
        {
            get { return mNumerStawki; }
            set { mNumerStawki = value; }
        }

        private int mNumerWiersza;
        public int NumerWiersza
        {
            get { return mNumerWiersza; }
            set { mNumerWiersza = value; }
        }

        private Boolean mPodpisyWydrukowane;
        public Boolean PodpisyWydrukowane
        {
            get { return mPodpisyWydrukowane; }
            set { mPodpisyWydrukowane = value; }
        }

        private Boolean mStawkiWydrukowane;
        public Boolean StawkiWydrukowane
        {
            get { return mStawkiWydrukowane; }
            set { mStawkiWydrukowane = value; }
        }

        private double mSumaBrutto;
        public double SumaBrutto
        {
            get { return mSumaBrutto; }
        }
        /// <summary>
        /// Private setters keep the three sums fixed once the constructor has totalled them.
        /// </summary>
        private void setSumaBrutto(double a)
        {
            mSumaBrutto = a;
        }

        private double mSumaDoZaplaty;
        public double SumaDoZaplaty
        {
            get { return mSumaDoZaplaty; }
        }
        private void setSumaDoZaplaty(double a)
        {
            mSumaDoZaplaty = a;
        }

        private double mSumaNetto;
        public double SumaNetto
        {
            get { return mSumaNetto; }
        }
        private void setSumaNetto(double a)
        {
            mSumaNetto = a;
        }

        /// <summary>
        /// Derived from the totals rather than summed from row Vat, so it can differ slightly: two
        /// rows whose gross minus net is 0.004 each round to a Vat of 0.00, while the totals give
        /// 0.008.
        /// </summary>
        public double SumaVat
        {
            get { return SumaBrutto - SumaNetto; }
        }

        private Boolean mSumyWydrukowane;
        public Boolean SumyWydrukowane
        {
            get { return mSumyWydrukowane; }
            set { mSumyWydrukowane = value; }
        }

        private string mTytulZestawienia;
        public string TytulZestawienia
        {
            get { return mTytulZestawienia; }
            set { mTytulZestawienia = value; }
        }

        private Boolean mWierszeWydrukowane;
        public Boolean WierszeWydrukowane
        {
            get { return mWierszeWydrukowane; }
            set { mWierszeWydrukowane = value; }
        }
        #endregion
        /// <summary>
        /// Uses the NumerWiersza cursor, which must lie between zero and LiczbaFaktur minus one.
        /// </summary>
        public CWierszOpisuZestawieniaFaktur DajWierszOpisuFaktury()
        {
            return DajWierszOpisuFaktury(NumerWiersza);
        }

        /// <summary>
        /// Reads one invoice by its position in the view's current sort and filter order. For a
        /// corrected invoice it then folds in the corrections, and finally it works out the days
        /// left to pay.
        /// </summary>
        public CWierszOpisuZestawieniaFaktur DajWierszOpisuFaktury(int numerWiersza)
        {
            CWierszOpisuZestawieniaFaktur wzfWiersz = new CWierszOpisuZestawieniaFaktur();
            DataRowView wzfDRV = mFaktury[numerWiersza];
            // Direct casts mean DataWystawienia and DataTerminu must hold dates; a DBNull there
            // throws InvalidCastException.
            wzfWiersz.DataWystawienia = (DateTime)wzfDRV["DataWystawienia"];
            wzfWiersz.TerminZaplaty = (DateTime)wzfDRV["DataTerminu"];
            wzfWiersz.NabywcaNazwa = wzfDRV["NabywcaNazwa"].ToString();
            wzfWiersz.NabywcaNip = wzfDRV["NabywcaNIP"].ToString();
            wzfWiersz.NrFaktury = wzfDRV["Numer"].ToString();

            if (mFaktury.Table.Columns.Contains("NumerWFirmie"))
                wzfWiersz.NrFakturySprzedawcy = wzfDRV["NumerWFirmie"].ToString();
            else
                wzfWiersz.NrFakturySprzedawcy = wzfDRV["Numer"].ToString();

            wzfWiersz.SprzedawcaNazwa = wzfDRV["SprzedawcaNazwa"].ToString();
            wzfWiersz.SprzedawcaNip = wzfDRV["SprzedawcaNIP"].ToString();

            wzfWiersz.WartoscBrutto = DataGettingHelper.ToDouble(wzfDRV["Brutto"]);
            wzfWiersz.WartoscNetto = DataGettingHelper.ToDouble(wzfDRV["Netto"]);
            wzfWiersz.DoZaplaty = DataGettingHelper.ToDouble(wzfDRV["DoZaplaty"], 0d);
            wzfWiersz.Waluta = DataGettingHelper.ToString(wzfDRV["Waluta"]);

            // Rounded to two places here; each correction's VAT below is rounded separately and
            // added, so the row's Vat is a sum of rounded parts.
            wzfWiersz.Vat = Zaokraglanie.Round(wzfWiersz.WartoscBrutto - wzfWiersz.WartoscNetto, 2);

            wzfWiersz.FakturaPoKorekcie = (DataGettingHelper.ToBool(wzfDRV["FakturaPoKorekcie"]));

            if (wzfWiersz.FakturaPoKorekcie)
            {
                // filtr na korektu: KlucznDokumentuSprzedazy == KluczDokumentu z faktury ->
                // Znalezienie wierszy z danymi korekty -> dodanie wartości
                mKorekty.RowFilter = string.Format("KluczDokumentuSprzedazy={0}", wzfDRV["KluczDokumentu"]);

                // The filter set above stays on the shared corrections view after this method
                // returns and is replaced on the next corrected invoice, so other readers of that
                // view see only the last invoice's corrections.
                foreach (DataRowView wzfWierszKorekty in mKorekty)
                {
                    double netto = DataGettingHelper.ToDouble(wzfWierszKorekty["Netto"]);
                    double brutto = DataGettingHelper.ToDouble(wzfWierszKorekty["Brutto"]);
                    double doZaplaty = DataGettingHelper.ToDouble(wzfWierszKorekty["DoZaplaty"]); ;
                    // Amount due follows the sign of the correction's gross value: brutto -200
                    // with DoZaplaty 50 subtracts 50, while brutto 200 adds it.
                    int znak = brutto < 0 ? -1 : 1;

                    wzfWiersz.WartoscNetto = wzfWiersz.WartoscNetto + netto;
                    wzfWiersz.WartoscBrutto = wzfWiersz.WartoscBrutto + brutto;
                    wzfWiersz.Vat = wzfWiersz.Vat + Zaokraglanie.Round((brutto - netto), 2);
                    wzfWiersz.DoZaplaty = wzfWiersz.DoZaplaty + (znak * doZaplaty);
                }
            }

            // Days are whole calendar days to the deadline from today, negative once overdue; a
            // row with nothing due leaves the text null.
            if (wzfWiersz.DoZaplaty > 0)
            {
                // The test uses the amount after corrections, so a correction that clears the
                // balance leaves DniDoZaplaty null. The count depends on DateTime.Now, so the same
                // row can give a different number on another day.
                var data = (DateTime)wzfDRV["DataTerminu"];
                wzfWiersz.DniDoZaplaty = data.Date.Subtract(DateTime.Now.Date).Days.ToString();
            }

            return wzfWiersz;
        }

    }

}
