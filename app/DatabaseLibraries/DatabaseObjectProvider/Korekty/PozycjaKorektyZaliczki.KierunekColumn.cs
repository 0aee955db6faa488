/*
 * Holds one advance-payment line of a correction, maps it to and from a DataRow, and subtracts two
 * such lines to get their difference. ReadFromRow and SaveToRow use the same column names, so a
 * line read from a row can be saved back to a row of the same shape. The minus operator builds a
 * fresh line that is not tied to any row or pair. KwotaVAT is the only derived value, and
 * SaveToRow does not write it.
 */
using BaseClasses.Helpers;
using BaseClasses.PriceComputator;
using System;
using System.Data;

namespace DatabaseLibraries.DatabaseObjectProvider.Korekty
{
    public class PozycjaKorektyZaliczki
    {
        #region PRIVATE FIELDS
        /// <summary>
        /// Null until the line comes from the database; SaveToRow then writes it as a database
        /// null.
        /// </summary>
        private int? id = null;
        private int? idKorekty = null;
        private Guid guid;
        private Guid? guidDoPary = null;
        private int numerKolejny;
        private string tytul;
        private DateTime dataWystawienia;
        private DateTime dataPlatnosci;
        private int stawkaVAT = 0;
        private decimal wartoscNetto = 0;
        private decimal wartoscBrutto = 0;
        private string walutaSymbol;
        private decimal walutaKurs;
        /// <summary>
        /// Defaults to Brutto, so a line built in code without setting it is saved with Brutto's
        /// numeric value.
        /// </summary>
        private SposobLiczeniaVAT sposobLiczenia = SposobLiczeniaVAT.Brutto;
        private PozycjaKorektyRodzaj rodzaj;
        #endregion PRIVATE FIELDS

        /// <summary>
        /// Every new line gets a fresh Guid, including the result of the minus operator.
        /// ReadFromRow then overwrites it with the stored one.
        /// </summary>
        public PozycjaKorektyZaliczki()
        {
            Guid = Guid.NewGuid();
        }

        #region PUBLIC PROPERTIES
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

        public int NumerKolejny
        {
            get { return numerKolejny; }
            set { numerKolejny = value; }
        }

        public string Tytul
        {
            get { return tytul; }
            set { tytul = value; }
        }

        public DateTime DataWystawienia
        {
            get { return dataWystawienia; }
            set { dataWystawienia = value; }
        }

        public DateTime DataPlatnosci
        {
            get { return dataPlatnosci; }
            set { dataPlatnosci = value; }
        }

        public int StawkaVAT
        {
            get { return stawkaVAT; }
            set { stawkaVAT = value; }
        }

        public decimal WartoscNetto
        {
            get { return wartoscNetto; }
            set { wartoscNetto = value; }
        }

        public decimal WartoscBrutto
        {
            get { return wartoscBrutto; }
            set { wartoscBrutto = value; }
        }

        public string WalutaSymbol
        {
            get { return walutaSymbol; }
            set { walutaSymbol = value; }
        }

        public decimal WalutaKurs
        {
            get { return walutaKurs; }
            set { walutaKurs = value; }
        }

        /// <summary>
        /// Computed on each read from the two totals rather than stored. For example, brutto 123.00
        /// and netto 100.00 give 23.00, rounded to 2 places.
        /// </summary>
        public decimal KwotaVAT
        {
            get
            {
                return BaseClasses.PriceComputator.Zaokraglanie.DecimalRound((WartoscBrutto - WartoscNetto), 2);
            }
        }

        public SposobLiczeniaVAT SposobLiczenia
        {
            get { return sposobLiczenia; }
            set { sposobLiczenia = value; }
        }

        public PozycjaKorektyRodzaj Rodzaj
        {
            get { return rodzaj; }
            set { rodzaj = value; }
        }
        #endregion PUBLIC PROPERTIES

        #region PUBLIC METHODS
        /// <summary>
        /// Writes every property except KwotaVAT under fixed column names, so the row must already
        /// have all of these columns. Empty nullable ids go out as DBNull, and Rodzaj is flattened
        /// to text.
        /// </summary>
        public void SaveToRow(DataRow row)
        {
            row["ID_POZYCJI_ZALICZKI"] = Id.ToNullableDatabase();
            row["GUID_POZYCJI_ZALICZKI"] = Guid;
            row["GUID_POZYCJI_ZALICZKI_DO_PARY"] = GuidDoPary.ToNullableDatabase();
            row["ID_KORYGOWANEJ_FAKTURY"] = IdKorekty != null ? IdKorekty.Value : (object)DBNull.Value;
            row["NUMER_KOLEJNY"] = NumerKolejny;
            row["TYTUL_ZALICZKI"] = Tytul;
            row["DATA_WYSTAWIENIA_ZALICZKI"] = DataWystawienia;
            row["TERMIN_ZAPLATY_ZALICZKI"] = DataPlatnosci;
            row["STAWKA_VAT"] = StawkaVAT;
            row["CENA_NETTO_RAZEM"] = WartoscNetto;
            row["CENA_BRUTTO_RAZEM"] = WartoscBrutto;
            row["ID_SPOSOBU_LICZENIA_VAT"] = (int)SposobLiczenia;
            row["SYMBOL_WALUTY"] = WalutaSymbol;
            // Uses the same helper and arguments as ReadFromRow, so the rate is stored at the
            // precision it is read back with.
            row["KURS_WALUTY"] = WalutaKurs.ToDecimalRounded(1.0m, 6);
            // Only Etap maps to SPRZEDAZ, and every other Rodzaj value is written as ZALICZKA;
            // ReadFromRow reverses this mapping.
            row["KIERUNEK"] = Rodzaj == PozycjaKorektyRodzaj.Etap ? "SPRZEDAZ" : "ZALICZKA";
        }

        /// <summary>
        /// Returns a - b as a new unsaved line: only the totals are subtracted, each rounded to 2
        /// places. Title, dates, VAT rate, currency and calculation method come from a alone. Id,
        /// IdKorekty and Rodzaj are not copied, and GuidDoPary is cleared. For example, brutto
        /// 1230.00 minus 615.00 gives 615.00, and a larger b gives a negative total.
        /// </summary>
        public static PozycjaKorektyZaliczki operator -(PozycjaKorektyZaliczki a, PozycjaKorektyZaliczki b)
        {
            return new PozycjaKorektyZaliczki()
            {
                Guid = Guid.NewGuid(),
                GuidDoPary = null,

                SposobLiczenia = a.SposobLiczenia,
                DataPlatnosci = a.DataPlatnosci,
                DataWystawienia = a.DataWystawienia,
                Tytul = a.Tytul,
                NumerKolejny = a.NumerKolejny,
                StawkaVAT = a.StawkaVAT,
                WartoscBrutto = Zaokraglanie.DecimalRound(a.WartoscBrutto - b.WartoscBrutto, 2),
                WartoscNetto = Zaokraglanie.DecimalRound(a.WartoscNetto - b.WartoscNetto, 2),
                WalutaSymbol = a.WalutaSymbol,
                WalutaKurs = a.WalutaKurs
            };
        }

        /// <summary>
        /// Builds a line from a row with the columns SaveToRow writes; the rate is read with the
        /// same helper call SaveToRow uses. KIERUNEK is upper-cased before comparing, so sprzedaz
        /// also gives Etap, and any other text gives Zaliczka.
        /// </summary>
        public static PozycjaKorektyZaliczki ReadFromRow(DataRow row)
        {
            return new PozycjaKorektyZaliczki
            {
                Id = row["ID_POZYCJI_ZALICZKI"].ToNullableInt(),
                Guid = row["GUID_POZYCJI_ZALICZKI"].ToGuid(),
                GuidDoPary = row["GUID_POZYCJI_ZALICZKI_DO_PARY"].ToNullableGuid(),
                IdKorekty = row["ID_KORYGOWANEJ_FAKTURY"].ToNullableInt(),
                NumerKolejny = row["NUMER_KOLEJNY"].ToInt(),
                Tytul = DataGettingHelper.ToString(row["TYTUL_ZALICZKI"]),
                DataWystawienia = row["DATA_WYSTAWIENIA_ZALICZKI"].ToDateTime(),
                DataPlatnosci = row["TERMIN_ZAPLATY_ZALICZKI"].ToDateTime(),
                StawkaVAT = row["STAWKA_VAT"].ToInt(),
                SposobLiczenia = row["ID_SPOSOBU_LICZENIA_VAT"].ToEnumFromInt<SposobLiczeniaVAT>(),
                WartoscNetto = row["CENA_NETTO_RAZEM"].ToDecimal(0.0m, 2),
                WartoscBrutto = row["CENA_BRUTTO_RAZEM"].ToDecimal(0.0m, 2),
                WalutaSymbol = DataGettingHelper.ToString(row["SYMBOL_WALUTY"]),
                WalutaKurs = row["KURS_WALUTY"].ToDecimalRounded(1.0m, 6),
                Rodzaj = DataGettingHelper.ToString(row["KIERUNEK"]).ToUpperInvariant() == "SPRZEDAZ" ? PozycjaKorektyRodzaj.Etap : PozycjaKorektyRodzaj.Zaliczka
            };
        }
        #endregion PUBLIC METHODS
    }
}
