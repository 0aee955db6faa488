/*
 * Holds one order with its pricing rows, buyer row and employee row, and prepares totals for
 * printing. The constructor reads the price mode and currency from the order header. It then feeds
 * every pricing row into LicznikZlecenia and calls ObliczStawkiVAT, so the order totals are ready
 * when it returns. DajWierszWyceny recomputes single rows on demand through a second counter built
 * with the same settings; CZlecenieDataSource calls it for every row index.
 */
using BaseClasses.Database;
using BaseClasses.Helpers;
using BaseClasses.PriceComputator;
using System;
using System.Data;

namespace Wydruki.Dokumenty
{
    public class CZlecenie : CDokument
    {
        /// <summary>
        /// When true, wyc_cena is read as a gross price, otherwise as a net price, in both the
        /// constructor and DajWierszWyceny.
        /// </summary>
        private readonly Boolean cenyNetto;
        /// <summary>
        /// Separate counter for per-row recalculation, so DajWierszWyceny does not pass rows
        /// through LicznikZlecenia, which holds the summed order.
        /// </summary>
        private readonly LicznikCen zapasowyLicznik;
        /// <summary>
        /// Cursor for the parameterless DajWierszWyceny; starts at 0.
        /// </summary>
        private Int32 numerWiersza;

        #region Property fields
        private DataTable wierszeWyceny;
        private DataRow kontrahent;
        private Int32 liczbaMiejscPPCena;
        private Int32 liczbaMiejscPPIlosc;
        private LicznikCen licznikZlecenia;
        private DataRow opisZlecenia;
        private DataRow pracownik;
        private String symbolWaluty;
        private Boolean zgodnoscStawekVAT;
        private Boolean zlecenieWWalucieObcej;
        private Double kursWaluty;
        private CKontrahent daneKontrahenta;
        #endregion

        #region Konstruktor

        public CZlecenie(DataRow opisZlecenia, DataTable wierszeWyceny, DataRow kontrahent, DataRow pracownik)
        {
            TypDokumentu = ETypDokumentu.Zlecenie;

            OpisZlecenia = opisZlecenia;
            this.wierszeWyceny = wierszeWyceny;
            Kontrahent = kontrahent;
            Pracownik = pracownik;
            // Built from the same contractor row that Kontrahent exposes.
            DaneKontrahenta = CKontrahent.UtworzDokument(kontrahent);
            
            NumerWiersza = 0;

            // Direct Int32 cast, so the column must hold a non-null int; any value other than 1
            // selects the other mode.
            cenyNetto = (Int32)opisZlecenia["cenyNetto"] == 1;

            // Both precisions are fixed at 2 and must be set before the counters below are
            // created, because both counters receive them.
            LiczbaMiejscPPCena = 2;
            LiczbaMiejscPPIlosc = 2;

            // Both counters get the same calculation mode, so per-row results follow the same
            // rules as the order totals.
            if (cenyNetto)
            {
                zapasowyLicznik = new LicznikCen(LiczbaMiejscPPCena, LiczbaMiejscPPIlosc, SposobLiczenia.PoCenachBrutto);
                LicznikZlecenia = new LicznikCen(LiczbaMiejscPPCena, LiczbaMiejscPPIlosc, SposobLiczenia.PoCenachBrutto);
            }
            else
            {
                zapasowyLicznik = new LicznikCen(LiczbaMiejscPPCena, LiczbaMiejscPPIlosc);
                LicznikZlecenia = new LicznikCen(LiczbaMiejscPPCena, LiczbaMiejscPPIlosc);
            }

            // Upper-cased, so the symbol comparison below ignores the case of the stored value.
            SymbolWaluty = opisZlecenia["FA_BILANSSYM"].ToString().ToUpper();
            KursWaluty = DataGettingHelper.ToDoubleRounded(OpisZlecenia["dew_Kurs"], 1.0, 6);

            // An order counts as foreign currency only for a symbol outside the three listed ones
            // together with a positive rate; otherwise the flag keeps its default false.
            if ((SymbolWaluty != "WALUTA_BAZOWA_1") && (SymbolWaluty != "WALUTA_BAZOWA_2") &&
                (SymbolWaluty != "WALUTA_BAZOWA_3") && (KursWaluty > 0))
                ZlecenieWWalucieObcej = true;

            #region Praca na liczniku zleceñ

            // Cleared before the loop so the totals reflect only the rows added below.
            LicznikZlecenia.Wyzeruj();

            for (Int32 i = 0; i < wierszeWyceny.Rows.Count; i++)
            {
                double ilosc = DataGettingHelper.ToDouble(wierszeWyceny.Rows[i]["wyc_ilosc"]);
                double cenaNetto = 0.0;
                double cenaBrutto = 0.0;

                // Only one of the two prices is read; the other stays 0.0 and is passed as 0.0 to
                // DodajWierszDoSumy.
                if (cenyNetto)
                {
                    cenaBrutto = DataGettingHelper.ToDouble(wierszeWyceny.Rows[i]["wyc_cena"], 2.0);
                }
                else
                {
                    cenaNetto = DataGettingHelper.ToDouble(wierszeWyceny.Rows[i]["wyc_cena"], 2.0);
                }

                // The discount is read as decimal and converted to double for the counter, while
                // DajWierszWyceny keeps it as decimal.
                Decimal rabat = DataGettingHelper.ToDecimal(wierszeWyceny.Rows[i]["wyc_rabat"]);
                Byte stawkaVAT = DataGettingHelper.ToByte(wierszeWyceny.Rows[i]["wyc_stawkavat"]);

                LicznikZlecenia.DodajWierszDoSumy(cenaNetto, cenaBrutto, stawkaVAT, ilosc, Convert.ToDouble(rabat));
            }

            // The paid amount is reset and VAT rates are computed only after every row has been
            // added.
            LicznikZlecenia.Zaplacono = 0;
            LicznikZlecenia.ObliczStawkiVAT();

            #endregion
        }

        #endregion

   #region Properties

        /// <summary>
        ///   Pobiera ³¹czn¹ liczbê wierszy w tabeli wyceny
        /// </summary>
        public Int32 IloscWierszyWyceny
        {
            get { return wierszeWyceny.Rows.Count; }
        }

        public DataRow Kontrahent
        {
            get { return kontrahent; }
            private set { kontrahent = value; }
        }

        public Int32 LiczbaMiejscPPCena
        {
            get { return liczbaMiejscPPCena; }
            private set { liczbaMiejscPPCena = value; }
        }

        public Int32 LiczbaMiejscPPIlosc
        {
            get { return liczbaMiejscPPIlosc; }
            private set { liczbaMiejscPPIlosc = value; }
        }

        public LicznikCen LicznikZlecenia
        {
            get { return licznikZlecenia; }
            private set { licznikZlecenia = value; }
        }

        /// <summary>
        ///  Aktualny numer wiersza w zleceniu
        /// </summary>
        public Int32 NumerWiersza
        {
            get { return numerWiersza; }
            set { numerWiersza = value; }
        }

        public DataRow OpisZlecenia
        {
            get { return opisZlecenia; }
            private set { opisZlecenia = value; }
        }

        public DataRow Pracownik
        {
            get { return pracownik; }
            private set { pracownik = value; }
        }

        public String SymbolWaluty
        {
            get { return symbolWaluty; }
            private set { symbolWaluty = value; }
        }

        public Boolean ZlecenieWWalucieObcej
        {
            get { return zlecenieWWalucieObcej; }
            set { zlecenieWWalucieObcej = value; }
        }
        /// <summary>
        /// Kurs waluty jeœli zlecenie rozliczane jest w walucie obcej, wymienionej w SymbolWaluty.
        /// </summary>
        public Double KursWaluty
        {
            get { return kursWaluty; }
            set { kursWaluty = value; }
        }
        /// <summary>
        /// Dane Kontrahenta
        /// </summary>
        public CKontrahent DaneKontrahenta
        {
            get { return daneKontrahenta; }
            set { daneKontrahenta = value; }
        }
        #endregion

        #region Metody

        /// <summary>
        ///   Pobiera informacje o wierszu wyceny o numerze wskazanym w bie¿¹cej w³aœciwoœci "NumerWiersza"
        /// </summary>
        /// <returns>Klasa zawieraj¹ca dane wskazanego wiersza</returns>
        public CWierszWyceny DajWierszWyceny()
        {
            return DajWierszWyceny(numerWiersza);
        }

        /// <summary>
        ///   Pobiera informacje o wierszu wyceny o wskazanym numerze
        /// </summary>
        /// <param name="nr">Numer wiersza wyceny</param>
        /// <returns>Klasa zawieraj¹ca dane wskazanego wiersza</returns>
        public CWierszWyceny DajWierszWyceny(Int32 nr)
        {
            // Reads the descriptive fields and quantity from row nr; an index outside the table
            // throws.
            var tmp = new CWierszWyceny
            {
                NazwaTowaru = DataGettingHelper.ToString(this.wierszeWyceny.Rows[nr]["wyc_NazwaTow"]),
                KodTowaru = DataGettingHelper.ToString(this.wierszeWyceny.Rows[nr]["wyc_ean"]),
                KodPKWiU = DataGettingHelper.ToString(this.wierszeWyceny.Rows[nr]["wyc_pkwiu"]),
                Jednostka = DataGettingHelper.ToString(this.wierszeWyceny.Rows[nr]["wyc_jednostka"]),
                Ilosc = DataGettingHelper.ToDecimal(this.wierszeWyceny.Rows[nr]["wyc_ilosc"])
            };

            // Same price-mode switch as in the constructor; the price not read keeps the initial
            // value of CWierszWyceny until it is overwritten below.
            if (cenyNetto)
                tmp.CenaBrutto = DataGettingHelper.ToDecimal(this.wierszeWyceny.Rows[nr]["wyc_cena"]);
            else
                tmp.CenaNetto = DataGettingHelper.ToDecimal(this.wierszeWyceny.Rows[nr]["wyc_cena"]);

            tmp.Rabat = DataGettingHelper.ToDecimal(this.wierszeWyceny.Rows[nr]["wyc_rabat"]);
            tmp.Vat = DataGettingHelper.ToInt(this.wierszeWyceny.Rows[nr]["wyc_stawkavat"]);

            Decimal
                oa,
                ob,
                oc,
                od,
                oe,
                of,
                og,
                oh; // cenaNetto, cenaBrutto, cenaNettoPoRabacie, cenaBruttoPoRabacie, wartoscNetto, wartoscBrutto, wartoscNettoPoRab, wartoscBruttoPoRab

            // Every price and value on the row, including the one read from the table, is replaced
            // by what the counter returns.
            zapasowyLicznik.PrzeliczWierszCenowy(tmp.CenaNetto, tmp.CenaBrutto, tmp.Vat, tmp.Ilosc, tmp.Rabat, out oa,
                                                 out ob, out oc, out od, out oe, out of, out og, out oh);

            tmp.CenaNetto = oa;
            tmp.CenaBrutto = ob;
            tmp.CenaNettoPoRabacie = oc;
            tmp.CenaBruttoPoRabacie = od;
            tmp.WartoscNetto = oe;
            tmp.WartoscBrutto = of;
            tmp.WartoscNettoRab = og;
            tmp.WartoscBruttoRab = oh;

            return tmp;
        }

        #endregion
    }
}
