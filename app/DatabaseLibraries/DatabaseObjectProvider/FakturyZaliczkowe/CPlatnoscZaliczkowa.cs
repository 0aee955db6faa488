/*
 * Maps an advance payment record to and from a DataRow whose column names come from
 * fdFakturyZaliczkoweObjCoreC, tying it to a parent header through GuidFakturyKoncowej. SaveToRow
 * writes each stored property into its column, and the static ReadFromRow builds a new instance
 * from the same columns, so a save followed by a read restores the stored values. KwotaVAT is not
 * stored anywhere; it is recomputed from the two amounts whenever it is read.
 */
using BaseClasses.Helpers;
using BaseClasses.PriceComputator;
using System;
using System.Data;

namespace DatabaseLibraries.DatabaseObjectProvider.FakturyZaliczkowe
{
    /// <summary>
    /// A plain data holder with no checks of its own: any value, including a negative amount or a
    /// zero rate, is kept and saved as given.
    /// </summary>
    public class CPlatnoscZaliczkowa : IPlatnoscZaliczkowa
    {
        #region Public implements
        /// <summary>
        /// Property initializers run before this body, so the default on Guid is replaced here with
        /// a new identifier; ReadFromRow's object initializer then replaces that one again with the
        /// stored value.
        /// </summary>
        public CPlatnoscZaliczkowa()
            => Guid = Guid.NewGuid();

        public Guid Guid { get; set; } = default;
        public Guid GuidFakturyKoncowej { get; set; } = default;
        public int NumerKolejny { get; set; } = default;
        public string Tytul { get; set; } = default;
        public string NrDokumentu { get; set; } = default;
        public string NrKSeF { get; set; } = default;
        public DateTime DataWystawienia { get; set; } = default;
        public DateTime DataPlatnosci { get; set; } = default;
        public int StawkaVAT { get; set; } = default;
        public decimal WartoscNetto { get; set; } = default;
        public decimal WartoscBrutto { get; set; } = default;
        public string WalutaSymbol { get; set; } = default;
        public decimal WalutaKurs { get; set; } = default;
        /// <summary>
        /// Derived and never saved: brutto minus netto is passed to DecimalRound with 2. For
        /// example, brutto 123.00 and netto 100.00 give 23.00. Changing either amount changes this
        /// value on the next read.
        /// </summary>
        public decimal KwotaVAT => Zaokraglanie.DecimalRound(WartoscBrutto - WartoscNetto, 2);
        public Guid? GuidDokumentuZaliczki { get; set; } = default;
        public Guid? GuidKorekty { get; set; } = default;

        /// <summary>
        /// Writes into an existing row whose table must contain every column named here, because
        /// the DataRow string indexer throws on an unknown name. The row is not added to any table
        /// here.
        /// </summary>
        public void SaveToRow(DataRow row)
        {
            row[fdFakturyZaliczkoweObjCoreC.F_GUID] = Guid;
            row[fdFakturyZaliczkoweObjCoreC.F_NAGL_GUID] = GuidFakturyKoncowej;
            row[fdFakturyZaliczkoweObjCoreC.F_NUMER_KOLEJNY] = NumerKolejny;
            row[fdFakturyZaliczkoweObjCoreC.F_TYTUL] = Tytul;
            row[fdFakturyZaliczkoweObjCoreC.F_NR_DOKUMENTU] = NrDokumentu;
            row[fdFakturyZaliczkoweObjCoreC.F_NR_KSEF] = NrKSeF;
            row[fdFakturyZaliczkoweObjCoreC.F_DATA_WYSTAWIENIA] = DataWystawienia;
            row[fdFakturyZaliczkoweObjCoreC.F_DATA_PLATNOSCI] = DataPlatnosci;
            row[fdFakturyZaliczkoweObjCoreC.F_STAWKA_VAT] = StawkaVAT;
            row[fdFakturyZaliczkoweObjCoreC.F_KWOTA_NETTO] = WartoscNetto;
            row[fdFakturyZaliczkoweObjCoreC.F_KWOTA_BRUTTO] = WartoscBrutto;
            row[fdFakturyZaliczkoweObjCoreC.F_KWOTA_WALUTY_SYMBOL] = WalutaSymbol;
            // Only the rate goes through ToDecimalRounded on the way out, with the same arguments
            // ReadFromRow uses. The amounts above are written unchanged.
            row[fdFakturyZaliczkoweObjCoreC.F_KWOTA_WALUTY_KURS] = WalutaKurs.ToDecimalRounded(decimal.One, 6);
            row[fdFakturyZaliczkoweObjCoreC.F_DOKUMENT_ZALICZKI_GUID_DAT_WYST] = GuidDokumentuZaliczki.ToNullableDatabase();
            row[fdFakturyZaliczkoweObjCoreC.F_KOREKTY_GUID] = GuidKorekty.ToNullableDatabase();
        }

        /// <summary>
        /// Builds a fresh instance from a row. The Guid drawn by the constructor is discarded in
        /// favour of the stored one, and KwotaVAT then follows from the two amounts read here.
        /// </summary>
        public static CPlatnoscZaliczkowa ReadFromRow(DataRow row)
        {
            return new CPlatnoscZaliczkowa()
            {
                Guid = row[fdFakturyZaliczkoweObjCoreC.F_GUID].ToGuid(),
                GuidFakturyKoncowej = row[fdFakturyZaliczkoweObjCoreC.F_NAGL_GUID].ToGuid(),
                NumerKolejny = row[fdFakturyZaliczkoweObjCoreC.F_NUMER_KOLEJNY].ToInt(),
                Tytul = DataGettingHelper.ToString(row[fdFakturyZaliczkoweObjCoreC.F_TYTUL]),
                NrDokumentu = DataGettingHelper.ToString(row[fdFakturyZaliczkoweObjCoreC.F_NR_DOKUMENTU]),
                NrKSeF = DataGettingHelper.ToString(row[fdFakturyZaliczkoweObjCoreC.F_NR_KSEF]),
                DataWystawienia = row[fdFakturyZaliczkoweObjCoreC.F_DATA_WYSTAWIENIA].ToDateTime(),
                DataPlatnosci = row[fdFakturyZaliczkoweObjCoreC.F_DATA_PLATNOSCI].ToDateTime(),
                StawkaVAT = row[fdFakturyZaliczkoweObjCoreC.F_STAWKA_VAT].ToInt(),
                WartoscNetto = row[fdFakturyZaliczkoweObjCoreC.F_KWOTA_NETTO].ToDecimal(decimal.Zero, 2),
                WartoscBrutto = row[fdFakturyZaliczkoweObjCoreC.F_KWOTA_BRUTTO].ToDecimal(decimal.Zero, 2),
                WalutaSymbol = DataGettingHelper.ToString(row[fdFakturyZaliczkoweObjCoreC.F_KWOTA_WALUTY_SYMBOL]),
                WalutaKurs = row[fdFakturyZaliczkoweObjCoreC.F_KWOTA_WALUTY_KURS].ToDecimalRounded(decimal.One, 6),
                GuidDokumentuZaliczki = row[fdFakturyZaliczkoweObjCoreC.F_DOKUMENT_ZALICZKI_GUID_DAT_WYST].ToNullableGuid(),
                GuidKorekty = row[fdFakturyZaliczkoweObjCoreC.F_KOREKTY_GUID].ToNullableGuid(),
            };
        }
        #endregion
    }
}
