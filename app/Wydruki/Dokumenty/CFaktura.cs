/*
 * Prepares a sales invoice for printing from a header row, a view of its rows, contractor and
 * employee rows and a duplicate flag. The constructor reads the gross-or-net mode (FS_BRUTTO), the
 * price decimal places (FS_ZAO), and the currency symbol and rate from the header. It then creates
 * two LicznikCen objects in that mode: gi only recalculates single rows for
 * DajWierszWycenyFaktury, while LicznikFaktury is fed every row once and is what
 * CFakturaStawkiDataSource reads rate descriptions from. ObliczWartoscRabatuNetto builds a third
 * counter on each call. The Drukuj and Wydrukowane properties are plain flags with no logic here.
 */
namespace Wydruki.Dokumenty
{
    using BaseClasses;
    using BaseClasses.Database;
    using BaseClasses.Helpers;
    using BaseClasses.PriceComputator;
    using System;
    using System.Data;

    /// <summary>
    /// Klasa kontroluje wydruk faktury sprzedaży brutto\netto
    /// </summary>
    public class CFaktura : CDokument
    {
        /// <summary>
        /// True when FS_BRUTTO equals 1. It selects gross mode for all three counters and decides
        /// whether the ZS_CENA_NETTO column is read as the gross or the net price.
        /// </summary>
        private bool gh;

        /// <summary>
        /// Gets the same mode, decimal places and currency rate as LicznikFaktury, but no rows are
        /// ever added to it.
        /// </summary>
        private LicznikCen gi;

        private int gj;

        /// <summary>
        /// Row view from the constructor; IloscWierszyFaktury, DajWierszWycenyFaktury and
        /// ObliczWartoscRabatuNetto all read it in view order.
        /// </summary>
        private DataView d;

        private bool e;

        private bool f;

        private DataRow g;

        private int h;

        private int i;

        private LicznikCen j;

        private int k;

        private DataRow l;

        private bool m;

        private DataRow n;

        private bool o;

        private bool p;

        private bool q;

        private bool r;

        private bool s;

        private bool t;

        private bool u;

        private string v;

        private decimal w;

        private bool x;

        private bool y;

        private bool z;

        private CKontrahent A;

        public CFaktura(DataRow opisFaktury, DataView wierszeFaktury, DataRow kontrahent, DataRow pracownik, bool duplikat)
        {
            TypDokumentu = ETypDokumentu.Faktura;
            // By default the original and the copy print and the duplicate does not; this is
            // independent of the duplikat argument, which only sets Duplikat.
            DrukujOryginal = true;
            DrukujKopia = true;
            DrukujDuplikat = false;
            // The header is stored first because the WA_SYMBOL and FS_WALKURS reads below go
            // through OpisFaktury.
            b(opisFaktury);
            d = wierszeFaktury;
            // Kontrahent must be set before DaneKontrahenta is built from it just below.
            a(kontrahent);
            c(pracownik);
            DaneKontrahenta = CKontrahent.UtworzDokument(Kontrahent);
            a(duplikat);
            NumerStawki = 0;
            NumerWiersza = 0;
            // These are unboxing casts: FS_BRUTTO and FS_ZAO must be stored as int or an
            // InvalidCastException is thrown. Any FS_BRUTTO value other than 1 means net mode.
            gh = (int)opisFaktury["FS_BRUTTO"] == 1;
            a((int)opisFaktury["FS_ZAO"]);
            // Both place counts are set before the counters are created, since their constructors
            // receive them.
            b(CCommonSettings.MiejscPoPrzecinkuIlosc);
            if (gh)
            {
                gi = new LicznikCen(LiczbaMiejscPPCena, LiczbaMiejscPPIlosc, SposobLiczenia.PoCenachBrutto);
                a(new LicznikCen(LiczbaMiejscPPCena, LiczbaMiejscPPIlosc, SposobLiczenia.PoCenachBrutto));
            }
            else
            {
                gi = new LicznikCen(LiczbaMiejscPPCena, LiczbaMiejscPPIlosc);
                a(new LicznikCen(LiczbaMiejscPPCena, LiczbaMiejscPPIlosc));
            }
            // The symbol is upper-cased, so the test below catches "zl" as well as "ZL".
            a(OpisFaktury["WA_SYMBOL"].ToString().ToUpper());
            a(DataGettingHelper.ToDecimalRounded(OpisFaktury["FS_WALKURS"], 1M, 6));
            // The invoice counts as foreign-currency only when all four conditions hold. For
            // example, EUR at 4.30 sets the flag, while PLN, zl, or EUR with a rate of 0 leave it
            // false.
            if (SymbolWaluty != "" && SymbolWaluty != "PLN" && !SymbolWaluty.ToUpper().Equals("ZL") && KursWaluty > 0M)
            {
                b(true);
            }
            // The rate and symbol go to both counters whether or not the foreign-currency flag was
            // set.
            gi.UstawKursWaluty(KursWaluty, SymbolWaluty);
            LicznikFaktury.UstawKursWaluty(KursWaluty, SymbolWaluty);
            // Wyzeruj runs before any row is added, and ObliczStawkiVAT runs once after the last
            // row.
            LicznikFaktury.Wyzeruj();
            for (int y = 0; y < wierszeFaktury.Count; y++)
            {
                // ZS_ILOSC and ZS_CENA_NETTO must hold doubles and ZS_STVAT a byte; these are
                // unboxing casts that throw on any other stored type.
                double ilosc = (double)wierszeFaktury[y]["ZS_ILOSC"];
                double cenaNetto = 0.0;
                double cenaBrutto = 0.0;
                // The single ZS_CENA_NETTO column is passed as the gross price in gross mode and
                // as the net price otherwise; the other price stays 0.0.
                if (gh)
                {
                    cenaBrutto = (double)wierszeFaktury[y]["ZS_CENA_NETTO"];
                }
                else
                {
                    cenaNetto = (double)wierszeFaktury[y]["ZS_CENA_NETTO"];
                }
                decimal rabat = DataGettingHelper.ToDecimal(wierszeFaktury[y]["ZS_RABAT"]);
                byte stawkaVat = (byte)wierszeFaktury[y]["ZS_STVAT"];
                LicznikFaktury.DodajWierszDoSumy(cenaNetto, cenaBrutto, stawkaVat, ilosc, Convert.ToDouble(rabat));
            }
            // FS_ZAPLACONO goes through ToDecimalRounded with 0M and 2 and becomes the counter's
            // Zaplacono; this happens before ObliczStawkiVAT.
            LicznikFaktury.Zaplacono = DataGettingHelper.ToDecimalRounded(opisFaktury["FS_ZAPLACONO"], 0M, 2);
            LicznikFaktury.ObliczStawkiVAT();
        }

        public CWierszWyceny DajWierszWycenyFaktury()
        {
            // Reads the row at NumerWiersza, which starts at 0 and is not range-checked.
            return DajWierszWycenyFaktury(gj);
        }

        public CWierszWyceny DajWierszWycenyFaktury(int nr)
        {
            // nr must lie between 0 and IloscWierszyFaktury - 1, because it indexes the view
            // directly.
            CWierszWyceny cWierszWyceny = new CWierszWyceny
            {
                NazwaTowaru = DataGettingHelper.ToString(d[nr]["ZS_TOW_NAZWA"]),
                KodTowaru = DataGettingHelper.ToString(d[nr]["ZS_TOW_KOD"]),
                KodPKWiU = DataGettingHelper.ToString(d[nr]["ZS_TOW_PKWiU"]),
                Jednostka = DataGettingHelper.ToString(d[nr]["ZS_TOW_JM"]),
                Ilosc = DataGettingHelper.ToDecimal(d[nr]["ZS_ILOSC"])
            };
            // Same price-column rule as the constructor: only one of CenaBrutto and CenaNetto is
            // filled from the row before recalculation.
            if (gh)
            {
                cWierszWyceny.CenaBrutto = DataGettingHelper.ToDecimal(d[nr]["ZS_CENA_NETTO"]);
            }
            else
            {
                cWierszWyceny.CenaNetto = DataGettingHelper.ToDecimal(d[nr]["ZS_CENA_NETTO"]);
            }
            cWierszWyceny.Rabat = DataGettingHelper.ToDecimal(d[nr]["ZS_RABAT"]);
            cWierszWyceny.Vat = DataGettingHelper.ToInt(d[nr]["ZS_STVAT"]);
            // gi fills in the missing price and the after-discount figures; the recalculated
            // before-discount prices then overwrite the ones read from the row.
            gi.PrzeliczWierszCenowy(cWierszWyceny.CenaNetto, cWierszWyceny.CenaBrutto, cWierszWyceny.Vat, cWierszWyceny.Ilosc, cWierszWyceny.Rabat, out var cenaPrzedRabatemNetto, out var cenaPrzedRabatemBrutto, out var cenaPoRabacieNetto, out var cenaPoRabacieBrutto, out var wartoscPrzedRabatemNetto, out var wartoscPrzedRabatemBrutto, out var wartoscPoRabacieNetto, out var wartoscPoRabacieBrutto);
            cWierszWyceny.CenaNetto = cenaPrzedRabatemNetto;
            cWierszWyceny.CenaBrutto = cenaPrzedRabatemBrutto;
            cWierszWyceny.CenaNettoPoRabacie = cenaPoRabacieNetto;
            cWierszWyceny.CenaBruttoPoRabacie = cenaPoRabacieBrutto;
            cWierszWyceny.WartoscNetto = wartoscPrzedRabatemNetto;
            cWierszWyceny.WartoscBrutto = wartoscPrzedRabatemBrutto;
            cWierszWyceny.WartoscNettoRab = wartoscPoRabacieNetto;
            cWierszWyceny.WartoscBruttoRab = wartoscPoRabacieBrutto;
            return cWierszWyceny;
        }

        /// <summary>
        /// Metoda wylicza i zwraca decimal opdowiadający kwocie jaka został udzielony jako upust na fakturze
        /// </summary>
        public decimal ObliczWartoscRabatuNetto()
        {
            // A new counter on every call keeps this calculation apart from gi and LicznikFaktury;
            // it uses the invoice's mode but gets no UstawKursWaluty call.
            LicznikCen licznikCen;
            if (gh)
            {
                licznikCen = new LicznikCen(LiczbaMiejscPPCena, LiczbaMiejscPPIlosc, SposobLiczenia.PoCenachBrutto);
            }
            else
            {
                licznikCen = new LicznikCen(LiczbaMiejscPPCena, LiczbaMiejscPPIlosc);
            }
            foreach (DataRowView item in d)
            {
                CWierszWyceny cWierszWyceny = new CWierszWyceny
                {
                    NazwaTowaru = DataGettingHelper.ToString(item["ZS_TOW_NAZWA"]),
                    KodPKWiU = DataGettingHelper.ToString(item["ZS_TOW_PKWiU"]),
                    Jednostka = DataGettingHelper.ToString(item["ZS_TOW_JM"]),
                    Ilosc = DataGettingHelper.ToDecimal(item["ZS_ILOSC"])
                };
                // The price column is read by the same gross-or-net rule as in the constructor.
                if (gh)
                {
                    cWierszWyceny.CenaBrutto = DataGettingHelper.ToDecimal(item["ZS_CENA_NETTO"]);
                }
                else
                {
                    cWierszWyceny.CenaNetto = DataGettingHelper.ToDecimal(item["ZS_CENA_NETTO"]);
                }
                cWierszWyceny.Rabat = DataGettingHelper.ToDecimal(item["ZS_RABAT"]);
                cWierszWyceny.Vat = DataGettingHelper.ToInt(item["ZS_STVAT"]);
                licznikCen.DodajWierszDoSumy(cWierszWyceny.CenaNetto, cWierszWyceny.CenaBrutto, cWierszWyceny.Vat, cWierszWyceny.Ilosc, cWierszWyceny.Rabat);
            }
            licznikCen.ObliczStawkiVAT();
            // The result is the net total before discount minus the net total after it, passed to
            // Zaokraglanie.DecimalRound with 4. For example, 250.00 before and 225.00 after give
            // 25.
            return Zaokraglanie.DecimalRound(licznikCen.SumaNetto - licznikCen.SumaNettoPoRabacie, 4);
        }

        public bool AdresyWydrukowane
        {
            get
            {
                return e;
            }
            set
            {
                e = value;
            }
        }

        /// <summary>
        /// Fixed by the constructor's duplikat argument; unlike DrukujDuplikat, it has no setter.
        /// </summary>
        public bool Duplikat => f;

        private void a(bool a)
        {
            f = a;
        }

        public int IloscWierszyFaktury => d.Count;

        public DataRow Kontrahent => g;

        private void a(DataRow a)
        {
            g = a;
        }

        public int LiczbaMiejscPPCena => h;

        private void a(int a)
        {
            h = a;
        }

        public int LiczbaMiejscPPIlosc => i;

        private void b(int a)
        {
            i = a;
        }

        public LicznikCen LicznikFaktury => j;

        private void a(LicznikCen a)
        {
            j = a;
        }

        /// <summary>
        /// Exposes gh; CFakturaStawkiDataSource passes it to UstawKursWaluty for foreign-currency
        /// invoices.
        /// </summary>
        public bool LiczOdCenBrutto => gh;

        public int NumerStawki
        {
            get
            {
                return k;
            }
            set
            {
                k = value;
            }
        }

        public int NumerWiersza
        {
            get
            {
                return gj;
            }
            set
            {
                gj = value;
            }
        }

        public DataRow OpisFaktury => l;

        private void b(DataRow a)
        {
            l = a;
        }

        public bool PodpisyWydrukowane
        {
            get
            {
                return m;
            }
            set
            {
                m = value;
            }
        }

        public DataRow Pracownik => n;

        private void c(DataRow a)
        {
            n = a;
        }

        public bool StawkiWydrukowane
        {
            get
            {
                return o;
            }
            set
            {
                o = value;
            }
        }

        public bool SumyWydrukowane
        {
            get
            {
                return p;
            }
            set
            {
                p = value;
            }
        }

        public bool UwagiWydrukowane
        {
            get
            {
                return q;
            }
            set
            {
                q = value;
            }
        }

        public bool WierszeWydrukowane
        {
            get
            {
                return r;
            }
            set
            {
                r = value;
            }
        }

        public bool WydrukowaneKopia
        {
            get
            {
                return s;
            }
            set
            {
                s = value;
            }
        }

        public bool WydrukowaneOryginal
        {
            get
            {
                return t;
            }
            set
            {
                t = value;
            }
        }

        /// <summary>
        /// Set only by the constructor's currency test and never reset afterwards.
        /// </summary>
        public bool FakturaWWalucieObcej => u;

        private void b(bool a)
        {
            u = a;
        }

        public string SymbolWaluty => v;

        private void a(string a)
        {
            v = a;
        }

        /// <summary>
        /// Held as a decimal here; CFakturaMarza keeps its rate as a double.
        /// </summary>
        public decimal KursWaluty => w;

        private void a(decimal a)
        {
            w = a;
        }

        public bool DrukujOryginal
        {
            get
            {
                return x;
            }
            set
            {
                x = value;
            }
        }

        public bool DrukujKopia
        {
            get
            {
                return y;
            }
            set
            {
                y = value;
            }
        }

        public bool DrukujDuplikat
        {
            get
            {
                return z;
            }
            set
            {
                z = value;
            }
        }

        /// <summary>
        /// Built from the Kontrahent row in the constructor, but it can be replaced afterwards
        /// without changing Kontrahent.
        /// </summary>
        public CKontrahent DaneKontrahenta
        {
            get
            {
                return A;
            }
            set
            {
                A = value;
            }
        }
    }
}
