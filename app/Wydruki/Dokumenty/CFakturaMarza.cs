/*
 * Prepares a margin invoice for printing from the same kinds of inputs as CFaktura, but always
 * works in gross-price mode. gk is set to true, price places are fixed at 2, and every row is read
 * from ZS_CENA_BRUTTO and passed with VAT rate 0 and net price 0. The constructor fills
 * LicznikFaktury once with all rows, gl recalculates single rows for DajWierszWycenyFaktury, and
 * ObliczWartoscRabatuBrutto builds its own counter on each call. The currency rate is kept as a
 * double and, unlike in CFaktura, is not passed to any counter.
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
    /// Klasa kontroluje wydruk faktury marża
    /// </summary>
    public class CFakturaMarza : CDokument
    {
        private bool gk;

        /// <summary>
        /// Counter for single-row recalculation only; no rows are added to it.
        /// </summary>
        private LicznikCen gl;

        private int gm;

        /// <summary>
        /// Row view from the constructor; every row read and IloscWierszyFaktury use it in view
        /// order.
        /// </summary>
        private DataView d;

        private bool e;

        private bool f;

        private bool g;

        private bool h;

        private bool i;

        private bool j;

        private DataRow k;

        private double l;

        private int m;

        private int n;

        private LicznikCen o;

        private int p;

        private DataRow q;

        private bool r;

        private DataRow s;

        private bool t;

        private bool u;

        private string v;

        private bool w;

        private bool x;

        private bool y;

        private bool z;

        private CKontrahent A;

        public CFakturaMarza(DataRow opisFaktury, DataView wierszeFaktury, DataRow kontrahent, DataRow pracownik, bool duplikat)
        {
            TypDokumentu = ETypDokumentu.FakturaMarza;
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
            gk = true;
            // The price places are 2 whatever the header says, and both place counts are set
            // before the counters that receive them are created.
            a(2);
            b(CCommonSettings.MiejscPoPrzecinkuIlosc);
            // gk is assigned only just above, so this branch always runs and gl and LicznikFaktury
            // are never left null; there is no net-mode path.
            if (gk)
            {
                gl = new LicznikCen(LiczbaMiejscPPCena, LiczbaMiejscPPIlosc, SposobLiczenia.PoCenachBrutto);
                a(new LicznikCen(LiczbaMiejscPPCena, LiczbaMiejscPPIlosc, SposobLiczenia.PoCenachBrutto));
            }
            a(OpisFaktury["WA_SYMBOL"].ToString().ToUpper());
            a(DataGettingHelper.ToDoubleRounded(OpisFaktury["FS_WALKURS"], 1.0, 6));
            // The invoice counts as foreign-currency only when all four conditions hold. For
            // example, EUR at 4.30 sets the flag, while PLN, zl, or EUR with a rate of 0 leave it
            // false.
            if (SymbolWaluty != "" && SymbolWaluty != "PLN" && !SymbolWaluty.ToUpper().Equals("ZL") && KursWaluty > 0.0)
            {
                b(true);
            }
            // Wyzeruj runs before the rows are added, and ObliczStawkiVAT runs once after the last
            // one.
            LicznikFaktury.Wyzeruj();
            for (int i = 0; i < wierszeFaktury.Count; i++)
            {
                // ZS_ILOSC and ZS_CENA_BRUTTO must be stored as doubles, because these are
                // unboxing casts that throw on any other type.
                double ilosc = (double)wierszeFaktury[i]["ZS_ILOSC"];
                double cenaBrutto = (double)wierszeFaktury[i]["ZS_CENA_BRUTTO"];
                decimal rabat = DataGettingHelper.ToDecimal(wierszeFaktury[i]["ZS_RABAT"]);
                // Net price and VAT rate are always 0, so only the gross price, quantity and
                // discount come from the row.
                LicznikFaktury.DodajWierszDoSumy(0.0, cenaBrutto, 0, ilosc, Convert.ToDouble(rabat));
            }
            // FS_ZAPLACONO goes through ToDecimalRounded with 0M and 2 and becomes the paid amount
            // before ObliczStawkiVAT runs.
            LicznikFaktury.Zaplacono = DataGettingHelper.ToDecimalRounded(opisFaktury["FS_ZAPLACONO"], 0M, 2);
            LicznikFaktury.ObliczStawkiVAT();
        }

        public CWierszWyceny DajWierszWycenyFaktury()
        {
            // Reads the row at NumerWiersza, which starts at 0 and is not range-checked.
            return DajWierszWycenyFaktury(gm);
        }

        public CWierszWyceny DajWierszWycenyFaktury(int nr)
        {
            // nr must lie between 0 and IloscWierszyFaktury - 1. Vat is set to 0 and CenaNetto is
            // left unset, matching what the constructor feeds LicznikFaktury.
            CWierszWyceny cWierszWyceny = new CWierszWyceny
            {
                NazwaTowaru = DataGettingHelper.ToString(d[nr]["ZS_TOW_NAZWA"]),
                KodTowaru = DataGettingHelper.ToString(d[nr]["ZS_TOW_KOD"]),
                KodPKWiU = DataGettingHelper.ToString(d[nr]["ZS_TOW_PKWiU"]),
                Jednostka = DataGettingHelper.ToString(d[nr]["ZS_TOW_JM"]),
                Ilosc = DataGettingHelper.ToDecimal(d[nr]["ZS_ILOSC"]),
                CenaBrutto = DataGettingHelper.ToDecimal(d[nr]["ZS_CENA_BRUTTO"]),
                Rabat = DataGettingHelper.ToDecimal(d[nr]["ZS_RABAT"]),
                Vat = 0
            };
            // gl fills in the net and after-discount figures, and the recalculated before-discount
            // prices overwrite the ones read from the row.
            gl.PrzeliczWierszCenowy(cWierszWyceny.CenaNetto, cWierszWyceny.CenaBrutto, cWierszWyceny.Vat, cWierszWyceny.Ilosc, cWierszWyceny.Rabat, out var cenaPrzedRabatemNetto, out var cenaPrzedRabatemBrutto, out var cenaPoRabacieNetto, out var cenaPoRabacieBrutto, out var wartoscPrzedRabatemNetto, out var wartoscPrzedRabatemBrutto, out var wartoscPoRabacieNetto, out var wartoscPoRabacieBrutto);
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
        public decimal ObliczWartoscRabatuBrutto()
        {
            // A new gross-mode counter on every call keeps this result apart from gl and
            // LicznikFaktury; it gets no currency rate.
            LicznikCen licznikCen = new LicznikCen(LiczbaMiejscPPCena, LiczbaMiejscPPIlosc, SposobLiczenia.PoCenachBrutto);
            foreach (DataRowView item in d)
            {
                CWierszWyceny cWierszWyceny = new CWierszWyceny
                {
                    NazwaTowaru = DataGettingHelper.ToString(item["ZS_TOW_NAZWA"]),
                    KodPKWiU = DataGettingHelper.ToString(item["ZS_TOW_PKWiU"]),
                    Jednostka = DataGettingHelper.ToString(item["ZS_TOW_JM"]),
                    Ilosc = DataGettingHelper.ToDecimal(item["ZS_ILOSC"]),
                    CenaBrutto = DataGettingHelper.ToDecimal(item["ZS_CENA_BRUTTO"]),
                    Rabat = DataGettingHelper.ToDecimal(item["ZS_RABAT"])
                };
                // VAT rate 0 as in the constructor; CenaNetto is never set on this object before
                // being passed.
                licznikCen.DodajWierszDoSumy(cWierszWyceny.CenaNetto, cWierszWyceny.CenaBrutto, 0, cWierszWyceny.Ilosc, cWierszWyceny.Rabat);
            }
            licznikCen.ObliczStawkiVAT();
            // The result is the gross total before discount minus the gross total after it, passed
            // to Zaokraglanie.DecimalRound with 4. For example, 123.00 before and 110.70 after
            // give 12.30.
            return Zaokraglanie.DecimalRound(licznikCen.SumaBrutto - licznikCen.SumaBruttoPoRabacie, 4);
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
        /// Starts false in the constructor, independent of Duplikat, which comes from the duplikat
        /// argument.
        /// </summary>
        public bool DrukujDuplikat
        {
            get
            {
                return f;
            }
            set
            {
                f = value;
            }
        }

        public bool DrukujKopia
        {
            get
            {
                return g;
            }
            set
            {
                g = value;
            }
        }

        public bool DrukujOryginal
        {
            get
            {
                return h;
            }
            set
            {
                h = value;
            }
        }

        public bool Duplikat => i;

        private void a(bool a)
        {
            i = a;
        }

        /// <summary>
        /// Set only by the constructor's currency test and never reset.
        /// </summary>
        public bool FakturaWWalucieObcej => j;

        private void b(bool a)
        {
            j = a;
        }

        public int IloscWierszyFaktury => d.Count;

        public DataRow Kontrahent => k;

        private void a(DataRow a)
        {
            k = a;
        }

        /// <summary>
        /// A double, unlike CFaktura's decimal rate.
        /// </summary>
        public double KursWaluty => l;

        private void a(double a)
        {
            l = a;
        }

        public int LiczbaMiejscPPCena => m;

        private void a(int a)
        {
            m = a;
        }

        public int LiczbaMiejscPPIlosc => n;

        private void b(int a)
        {
            n = a;
        }

        public LicznikCen LicznikFaktury => o;

        private void a(LicznikCen a)
        {
            o = a;
        }

        public int NumerStawki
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

        public int NumerWiersza
        {
            get
            {
                return gm;
            }
            set
            {
                gm = value;
            }
        }

        public DataRow OpisFaktury => q;

        private void b(DataRow a)
        {
            q = a;
        }

        public bool PodpisyWydrukowane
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

        public DataRow Pracownik => s;

        private void c(DataRow a)
        {
            s = a;
        }

        public bool StawkiWydrukowane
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

        public bool SumyWydrukowane
        {
            get
            {
                return u;
            }
            set
            {
                u = value;
            }
        }

        public string SymbolWaluty => v;

        private void a(string a)
        {
            v = a;
        }

        public bool UwagiWydrukowane
        {
            get
            {
                return w;
            }
            set
            {
                w = value;
            }
        }

        public bool WierszeWydrukowane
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

        public bool WydrukowaneKopia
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

        public bool WydrukowaneOryginal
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
        /// Built from the Kontrahent row in the constructor, but it can be replaced later without
        /// changing Kontrahent.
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
