/*
 * Holds one goods line of a correction, with item data, quantity, discount, VAT rate, and net and
 * gross prices and values. UtworzDokument creates a line and fills it through LoadFromRow.
 * SaveToRow writes it back through the same columns, and the minus operator gives the difference
 * of two lines. The row carries only ids, item texts, quantity, rate, discount, one price and
 * flags, so after loading every other price and value is zero until other code sets it. KIERUNEK
 * text maps to Rodzaj on the way in and back to text on the way out.
 */
using BaseClasses;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Entities;
using BaseClasses.SpecjalneTypy;
using System;
using System.Data;
using static BaseClasses.Helpers.DataGettingHelper;

namespace DatabaseLibraries.DatabaseObjectProvider.Korekty
{
    public class PozycjaKorektyZamowienia : IWierszPrzeliczalny
    {
        #region PRIVATE FIELDS
        private Guid guid;
        private Guid? guidDoPary = null;
        private int? id = null;
        private int? idKorekty = null;
        /// <summary>
        /// SaveToRow writes null and non-positive values as database null.
        /// </summary>
        private int? idMaterialu = null;
        private int idMagazynu;
        private string kodGTU;
        private string kodPKWiU;
        private string kodCN;
        private bool liczOdCenBrutto;
        /// <summary>
        /// Defaults to Etap, so a line built in code, including a minus-operator result, is written
        /// with KIERUNEK SPRZEDAZ unless Rodzaj is changed.
        /// </summary>
        private PozycjaKorektyRodzaj rodzaj = PozycjaKorektyRodzaj.Etap;
        private string nazwaTowaru;
        private string opisTowaru;
        private string kodTowaru;
        private string jednostka;
        private decimal ilosc;
        private decimal rabat;
        private int vat;
        private decimal cenaBrutto;
        private decimal cenaBruttoPoRabacie;
        private decimal cenaNetto;
        private decimal cenaNettoPoRabacie;
        private decimal wartoscBrutto;
        private decimal wartoscBruttoPoRabacie;
        private decimal wartoscNetto;
        private decimal wartoscNettoPoRabacie;
        #endregion PRIVATE FIELDS

        /// <summary>
        /// Every new line gets a fresh Guid and no pair, id, correction or material. LoadFromRow
        /// replaces these with the stored values.
        /// </summary>
        public PozycjaKorektyZamowienia()
        {
            Guid = Guid.NewGuid();
            GuidDoPary = null;
            Id = null;
            IdKorekty = null;
            IdMaterialu = null;
        }

        #region PUBLIC PROPERTIES
        public Guid Guid
        {
            get { return guid; }
            set { guid = value; }
        }

        public Guid? GuidDoPary
        {
            get { return guidDoPary; }
            set { guidDoPary = value; }
        }

        public int? Id
        {
            get { return id; }
            set { id = value; }
        }

        public int? IdKorekty
        {
            get { return idKorekty; }
            set { idKorekty = value; }
        }

        public int? IdMaterialu
        {
            get { return idMaterialu; }
            set { idMaterialu = value; }
        }

        public int IdMagazynu
        {
            get { return idMagazynu; }
            set { idMagazynu = value; }
        }

        public string KodGTU
        {
            get { return kodGTU; }
            set { kodGTU = value; }
        }

        public string KodPKWiU
        {
            get { return kodPKWiU; }
            set { kodPKWiU = value; }
        }

        public string KodCN
        {
            get { return kodCN; }
            set { kodCN = value; }
        }

        public bool LiczOdCenBrutto
        {
            get { return liczOdCenBrutto; }
            set { liczOdCenBrutto = value; }
        }

        public PozycjaKorektyRodzaj Rodzaj
        {
            get { return rodzaj; }
            set { rodzaj = value; }
        }

        public string NazwaTowaru
        {
            get { return nazwaTowaru; }
            set { nazwaTowaru = value; }
        }
        public string OpisTowaru
        {
            get { return opisTowaru; }
            set { opisTowaru = value; }
        }
        public string KodTowaru
        {
            get { return kodTowaru; }
            set { kodTowaru = value; }
        }
        public string Jednostka
        {
            get { return jednostka; }
            set { jednostka = value; }
        }
        public decimal Ilosc
        {
            get { return ilosc; }
            set { ilosc = value; }
        }
        public decimal Rabat
        {
            get { return rabat; }
            set { rabat = value; }
        }
        public int VAT
        {
            get { return vat; }
            set { vat = value; }
        }

        /// <summary>
        /// Recomputed on each read as gross value minus net value, rounded to 2 places; for
        /// example, 246.00 minus 200.00 gives 46.00. It uses the values before discount, not the
        /// PoRabacie ones.
        /// </summary>
        public decimal KwotaVAT
        {
            get
            {
                return BaseClasses.PriceComputator.Zaokraglanie.DecimalRound((WartoscBrutto - WartoscNetto), 2);
            }
        }

        public decimal CenaBrutto
        {
            get { return cenaBrutto; }
            set { cenaBrutto = value; }
        }
        public decimal CenaBruttoPoRabacie
        {
            get { return cenaBruttoPoRabacie; }
            set { cenaBruttoPoRabacie = value; }
        }
        public decimal CenaNetto
        {
            get { return cenaNetto; }
            set { cenaNetto = value; }
        }
        public decimal CenaNettoPoRabacie
        {
            get { return cenaNettoPoRabacie; }
            set { cenaNettoPoRabacie = value; }
        }
        public decimal WartoscBrutto
        {
            get { return wartoscBrutto; }
            set { wartoscBrutto = value; }
        }
        public decimal WartoscBruttoPoRabacie
        {
            get { return wartoscBruttoPoRabacie; }
            set { wartoscBruttoPoRabacie = value; }
        }
        public decimal WartoscNetto
        {
            get { return wartoscNetto; }
            set { wartoscNetto = value; }
        }
        public decimal WartoscNettoPoRabacie
        {
            get { return wartoscNettoPoRabacie; }
            set { wartoscNettoPoRabacie = value; }
        }
        #endregion PUBLIC PROPERTIES

        #region PUBLIC METHODS
        /// <summary>
        /// Returns a - b as a new line, taking item texts, LiczOdCenBrutto and the VAT rate from a.
        /// Quantity is subtracted and rounded to 6 places, and each price and value is subtracted
        /// and rounded to 2 places. The discount is subtracted without rounding. Ids, warehouse and
        /// Rodzaj are not copied, so the result has null ids, warehouse 0 and Rodzaj Etap, with
        /// GuidDoPary cleared. For example, quantity 10 minus 12 gives -2, and net values 1000.00
        /// minus 1200.00 give -200.00.
        /// </summary>
        public static PozycjaKorektyZamowienia operator -(PozycjaKorektyZamowienia a, PozycjaKorektyZamowienia b)
        {
            PozycjaKorektyZamowienia ab = new PozycjaKorektyZamowienia();

            // METADANE
            ab.Guid = Guid.NewGuid();
            ab.GuidDoPary = null;
            ab.LiczOdCenBrutto = a.LiczOdCenBrutto;
            // DANE
            ab.NazwaTowaru = a.NazwaTowaru;
            ab.OpisTowaru = a.OpisTowaru;
            ab.Jednostka = a.Jednostka;
            ab.KodGTU = a.KodGTU;
            ab.KodPKWiU = a.KodPKWiU;
            ab.KodCN = a.KodCN;
            ab.KodTowaru = a.KodTowaru;
            // ILOŚĆ
            ab.Ilosc = BaseClasses.PriceComputator.Zaokraglanie.DecimalRound((a.Ilosc - b.Ilosc), 6);
            // CENY
            ab.CenaNetto = BaseClasses.PriceComputator.Zaokraglanie.DecimalRound((a.CenaNetto - b.CenaNetto), 2);
            ab.CenaNettoPoRabacie = BaseClasses.PriceComputator.Zaokraglanie.DecimalRound((a.CenaNettoPoRabacie - b.CenaNettoPoRabacie), 2);
            ab.CenaBrutto = BaseClasses.PriceComputator.Zaokraglanie.DecimalRound((a.CenaBrutto - b.CenaBrutto), 2);
            ab.CenaBruttoPoRabacie = BaseClasses.PriceComputator.Zaokraglanie.DecimalRound((a.CenaBruttoPoRabacie - b.CenaBruttoPoRabacie), 2);
            // RABAT
            ab.Rabat = a.Rabat - b.Rabat;
            // VAT
            ab.VAT = a.VAT;
            // WARTOŚCI
            ab.WartoscBrutto = BaseClasses.PriceComputator.Zaokraglanie.DecimalRound((a.WartoscBrutto - b.WartoscBrutto), 2);
            ab.WartoscBruttoPoRabacie = BaseClasses.PriceComputator.Zaokraglanie.DecimalRound((a.WartoscBruttoPoRabacie - b.WartoscBruttoPoRabacie), 2);
            ab.WartoscNetto = BaseClasses.PriceComputator.Zaokraglanie.DecimalRound((a.WartoscNetto - b.WartoscNetto), 2);
            ab.WartoscNettoPoRabacie = BaseClasses.PriceComputator.Zaokraglanie.DecimalRound((a.WartoscNettoPoRabacie - b.WartoscNettoPoRabacie), 2);
            ab.WartoscNettoPoRabacie = BaseClasses.PriceComputator.Zaokraglanie.DecimalRound((a.WartoscNettoPoRabacie - b.WartoscNettoPoRabacie), 2);
            return ab;
        }

        /// <summary>
        /// Creates a fresh line, then lets LoadFromRow replace its Guid and ids with the row's
        /// values.
        /// </summary>
        public static PozycjaKorektyZamowienia UtworzDokument(DataRow row)
        {
            var result = new PozycjaKorektyZamowienia();
            result.LoadFromRow(row);
            return result;
        }

        /// <summary>
        /// Fills the line from a row that must contain every column named below. It reads the
        /// columns SaveToRow writes except POLECAM, plus ID_POZYCJI_KORYGOWANEJ_FAKTURY.
        /// </summary>
        public void LoadFromRow(DataRow row)
        {
            Guid = row["GUID_POZYCJI_KORYGOWANEJ_FAKTURY"].ToGuid();
            GuidDoPary = row["GUID_POZYCJI_KORYGOWANEJ_FAKTURY_DO_PARY"].ToNullableGuid();
            Id = row["ID_POZYCJI_KORYGOWANEJ_FAKTURY"].ToNullableInt();
            IdKorekty = row["ID_KORYGOWANEJ_FAKTURY"].ToNullableInt();
            IdMaterialu = row["ID_TOWARU"].ToNullableInt();
            IdMagazynu = row["ID_MAGAZYNU"].ToInt(1);
            NazwaTowaru = DataGettingHelper.ToString(row["NAZWA"]);
            OpisTowaru = DataGettingHelper.ToString(row["DODATKOWA_INFORMACJA"]);
            KodGTU = DataGettingHelper.ToString(row["KODGTU"]);
            KodPKWiU = DataGettingHelper.ToString(row["KODPKWIU"]);
            KodCN = DataGettingHelper.ToString(row["KODCN"]);
            KodTowaru = DataGettingHelper.ToString(row["KOD_TOWARU"]);
            Jednostka = DataGettingHelper.ToString(row["JEDNOSTKA_MIARY"]);
            Ilosc = row["ILOSC"].ToDecimalRounded(0.0m, 6);
            VAT = row["STAWKA_VAT"].ToInt();
            Rabat = row["RABAT"].ToDecimal();
            CenaNetto = row["CENA_NETTO"].ToDecimal(0.0m, 2);
            LiczOdCenBrutto = row["LICZ_OD_CENY_BRUTTO"].ToBool(false);
            // The row has a single price column, so both prices take its value. SaveToRow then
            // writes that value back, whichever way LiczOdCenBrutto is set.
            CenaBrutto = CenaNetto;
            // The row carries no discounted prices or values, so they start at zero and stay there
            // until set elsewhere.
            CenaNettoPoRabacie = 0.0m;
            CenaBruttoPoRabacie = 0.0m;
            WartoscNetto = 0.0m;
            WartoscBrutto = 0.0m;
            WartoscNettoPoRabacie = 0.0m;
            WartoscBruttoPoRabacie = 0.0m;
            // The text is upper-cased before comparing, so SPRZEDAZ in any letter case gives Etap,
            // and every other text gives Zaliczka.
            Rodzaj = DataGettingHelper.ToString(row["KIERUNEK"]).ToUpperInvariant() == "SPRZEDAZ" ? PozycjaKorektyRodzaj.Etap : PozycjaKorektyRodzaj.Zaliczka;
        }
        /// <summary>
        /// Writes the line using the column names LoadFromRow reads, but not
        /// ID_POZYCJI_KORYGOWANEJ_FAKTURY. No value or discounted price is written, only the single
        /// price in CENA_NETTO.
        /// </summary>
        public void SaveToRow(DataRow row)
        {
            row["GUID_POZYCJI_KORYGOWANEJ_FAKTURY"] = Guid;
            row["GUID_POZYCJI_KORYGOWANEJ_FAKTURY_DO_PARY"] = GuidDoPary.ToNullableDatabase();

            row["ID_KORYGOWANEJ_FAKTURY"] = IdKorekty.HasValue ? IdKorekty.Value : (object)DBNull.Value;
            // For example, IdMaterialu 15 is written as 15, while null, 0 and -3 all become
            // DBNull.
            row["ID_TOWARU"] = IdMaterialu != null && IdMaterialu > 0 ? IdMaterialu : (object)DBNull.Value; //W POZYCJACH KORYGOWANYCH FAKTUR NIE MOŻE BYĆ 0, INACZEJ BŁĄD DO BAZY
            row["ID_MAGAZYNU"] = IdMagazynu;
            row["NAZWA"] = NazwaTowaru;
            row["DODATKOWA_INFORMACJA"] = OpisTowaru;
            row["KODGTU"] = KodGTU;
            row["KODPKWIU"] = KodPKWiU;
            row["KODCN"] = KodCN;
            row["KOD_TOWARU"] = KodTowaru;
            row["JEDNOSTKA_MIARY"] = Jednostka;
            row["ILOSC"] = Ilosc;
            // The rate is converted to a byte, whose range is 0 to 255.
            row["STAWKA_VAT"] = VAT.ToByte();
            row["RABAT"] = Rabat;
            // Always written as false; no property backs this column, and LoadFromRow does not
            // read it.
            row["POLECAM"] = false;
            // The column holds the price the line is computed from: the gross price when
            // LiczOdCenBrutto is set, otherwise the net price. The flag is saved beside it as 1 or
            // 0 so readers can tell which one it is.
            row["CENA_NETTO"] = LiczOdCenBrutto ? CenaBrutto : CenaNetto;
            row["LICZ_OD_CENY_BRUTTO"] = LiczOdCenBrutto ? 1 : 0;
            // Uses the same mapping as the advance-payment line: only Etap becomes SPRZEDAZ, and
            // everything else becomes ZALICZKA.
            row["KIERUNEK"] = Rodzaj == PozycjaKorektyRodzaj.Etap ? "SPRZEDAZ" : "ZALICZKA";
        }
        #endregion PUBLIC METHODS
    }
}
