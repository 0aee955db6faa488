/*
 * Collects the summary rows for one contractor and keeps running gross, net and amount-due totals
 * as rows are added through DodajWierszZestawienia. The grouping choice given to the constructor
 * decides whether Kontrahent reports the buyer or the seller name, which is read from the first
 * row.
 */
using System.Collections.Generic;

namespace Wydruki.Dokumenty
{
    public class CZestawienieFakturKontrahenta
    {
        readonly CZestawienieFakturSumaryczne.KontrahentGrupujacy mKontrahentGrupujacy;

        public string Kontrahent
        {
            get
            {
                // An empty list gives an empty name rather than failing on index zero.
                if (WierszeZestawienia.Count == 0)
                    return string.Empty;

                if (mKontrahentGrupujacy == CZestawienieFakturSumaryczne.KontrahentGrupujacy.Nabywca)
                    return WierszeZestawienia[0].NabywcaNazwa;
                else
                    return WierszeZestawienia[0].SprzedawcaNazwa;
            }
        }

        double mSumaBrutto;
        public double SumaBrutto
        {
            get { return mSumaBrutto; }
            set { mSumaBrutto = value; }
        }

        double mSumaDoZaplaty;
        public double SumaDoZaplaty
        {
            get { return mSumaDoZaplaty; }
            set { mSumaDoZaplaty = value; }
        }

        double mSumaNetto;
        public double SumaNetto
        {
            get { return mSumaNetto; }
            set { mSumaNetto = value; }
        }

        /// <summary>
        /// Both the list and the sums have public setters, so replacing the list or adding to it
        /// directly leaves the sums unchanged; only DodajWierszZestawienia keeps them in step.
        /// </summary>
        List<CWierszOpisuZestawieniaFaktur> mWierszeZestawienia;
        public List<CWierszOpisuZestawieniaFaktur> WierszeZestawienia
        {
            get { return mWierszeZestawienia; }
            set { mWierszeZestawienia = value; }
        }

        public CZestawienieFakturKontrahenta(CZestawienieFakturSumaryczne.KontrahentGrupujacy kontrahentGrupujacy)
        {
            mKontrahentGrupujacy = kontrahentGrupujacy;
            WierszeZestawienia = new List<CWierszOpisuZestawieniaFaktur>();
        }

        public void DodajWierszZestawienia(CWierszOpisuZestawieniaFaktur wiersz)
        {
            WierszeZestawienia.Add(wiersz);
            SumaBrutto += wiersz.WartoscBrutto;
            SumaNetto += wiersz.WartoscNetto;
            SumaDoZaplaty += wiersz.DoZaplaty;
        }
    }
}
