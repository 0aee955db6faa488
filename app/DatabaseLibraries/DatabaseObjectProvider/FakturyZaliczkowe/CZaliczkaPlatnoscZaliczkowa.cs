/*
 * Maps an advance payment record to and from a DataRow of the fdFakturyZaliczkoweObjCoreC columns,
 * tying it to the header given by GuidFakturyZaliczkowej. It matches CPlatnoscZaliczkowa field for
 * field, but it links the header through F_NAGL_ZALICZKOWA_GUID instead of F_NAGL_GUID. It also
 * adds an optional GuidPoprzedniejZaliczki, stored in F_NAGL_ZALICZKOWA_GUID_POP. SaveToRow and
 * ReadFromRow cover the same columns, so a save and a later read restore the stored values, while
 * KwotaVAT is recomputed on each access.
 */
using BaseClasses.Helpers;
using BaseClasses.PriceComputator;
using System;
using System.Data;

namespace DatabaseLibraries.DatabaseObjectProvider.FakturyZaliczkowe
{
    public class CZaliczkaPlatnoscZaliczkowa : IPlatnoscZaliczkowa
    {
        #region Public implements
        /// <summary>
        /// Gives each instance a new identifier, which ReadFromRow overwrites with the stored one
        /// through its object initializer.
        /// </summary>
        public CZaliczkaPlatnoscZaliczkowa()
            => Guid = Guid.NewGuid();

        public Guid Guid { get; set; } = default;
        public Guid GuidFakturyZaliczkowej { get; set; } = default;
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
        /// Derived from the stored amounts and never written. For example, brutto 246.00 with netto
        /// 200.00 gives 46.00 before DecimalRound with 2 is applied.
        /// </summary>
        public decimal KwotaVAT => Zaokraglanie.DecimalRound(WartoscBrutto - WartoscNetto, 2);
        public Guid? GuidDokumentuZaliczki { get; set; } = default;
        public Guid? GuidKorekty { get; set; } = default;
        /// <summary>
        /// An optional link saved in its own column. Null is allowed; the value passes through
        /// ToNullableDatabase on save and ToNullableGuid on read.
        /// </summary>
        public Guid? GuidPoprzedniejZaliczki { get; set; } = default;

        /// <summary>
        /// Fills an existing row. Each column named here must exist in its table, or the string
        /// indexer throws ArgumentException. The method neither adds the row to a table nor accepts
        /// its changes.
        /// </summary>
        public void SaveToRow(DataRow row)
        {
            row[fdFakturyZaliczkoweObjCoreC.F_GUID] = Guid;
            row[fdFakturyZaliczkoweObjCoreC.F_NAGL_ZALICZKOWA_GUID] = GuidFakturyZaliczkowej;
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
            // Only the rate is rounded on the way out, with the same ToDecimalRounded arguments
            // ReadFromRow uses. The amounts are written unchanged.
            row[fdFakturyZaliczkoweObjCoreC.F_KWOTA_WALUTY_KURS] = WalutaKurs.ToDecimalRounded(decimal.One, 6);
            row[fdFakturyZaliczkoweObjCoreC.F_DOKUMENT_ZALICZKI_GUID_DAT_WYST] = GuidDokumentuZaliczki.ToNullableDatabase();
            row[fdFakturyZaliczkoweObjCoreC.F_KOREKTY_GUID] = GuidKorekty.ToNullableDatabase();
            row[fdFakturyZaliczkoweObjCoreC.F_NAGL_ZALICZKOWA_GUID_POP] = GuidPoprzedniejZaliczki.ToNullableDatabase();
        }

        /// <summary>
        /// Builds an instance from a row. Amounts are read through ToDecimal with decimal.Zero and
        /// 2, and the rate through ToDecimalRounded with decimal.One and 6, the same calls
        /// CPlatnoscZaliczkowa.ReadFromRow makes.
        /// </summary>
        public static CZaliczkaPlatnoscZaliczkowa ReadFromRow(DataRow row)
        {
            return new CZaliczkaPlatnoscZaliczkowa()
            {
                Guid = row[fdFakturyZaliczkoweObjCoreC.F_GUID].ToGuid(),
                GuidFakturyZaliczkowej = row[fdFakturyZaliczkoweObjCoreC.F_NAGL_ZALICZKOWA_GUID].ToGuid(),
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
                GuidPoprzedniejZaliczki = row[fdFakturyZaliczkoweObjCoreC.F_NAGL_ZALICZKOWA_GUID_POP].ToNullableGuid(),
            };
        }
        #endregion
    }
}
