/*
 * Maps one advance payment tied to a final invoice between a DataRow and an object implementing
 * IPlatnoscZaliczkowa. SaveToRow copies each property into the row's columns named by FieldName
 * constants. The static ReadFromRow builds a new instance from such a row through
 * DataGettingHelper conversions. Both methods cover the same column set, so a row written by one
 * can be read by the other, and the exchange rate passes through ToDecimalRounded on both sides.
 * The VAT amount is not stored; it is derived from the gross and net values each time it is read.
 */
using System;
using System.Data;
using BaseClasses.Helpers;
using BaseClasses.PriceComputator;

namespace DatabaseLibraries.DatabaseObjectProvider.FakturyZaliczkowe
{
    public class CPlatnoscZaliczkowa : IPlatnoscZaliczkowa
    {
        #region IPlatnoscZaliczkowa

        public Guid Guid { get; set; }

        public Guid GuidFakturyKoncowej { get; set; }
        public int NumerKolejny { get; set; }
        public string Tytul { get; set; }
        public string NrDokumentu { get; set; }
        public string NrKSeF { get; set; }
        public DateTime DataWystawienia { get; set; }
        public DateTime DataPlatnosci { get; set; }
        public int StawkaVAT { get; set; }
        public decimal WartoscNetto { get; set; }
        public decimal WartoscBrutto { get; set; }
        public string WalutaSymbol { get; set; }
        public decimal WalutaKurs { get; set; }

        /// <summary>
        /// Computed on every access and never stored: gross minus net is passed to
        /// Zaokraglanie.DecimalRound with 2. For example, brutto 123.00 and netto 100.00 give
        /// 23.00, and changing either value changes the result.
        /// </summary>
        public decimal KwotaVAT => Zaokraglanie.DecimalRound(WartoscBrutto - WartoscNetto, 2);

        #endregion

        public Guid? GuidDokumentuZaliczki { get; set; }
        public Guid? GuidKorekty { get; set; }

        /// <summary>
        /// A new object gets a fresh Guid at once. ReadFromRow replaces it with the stored one,
        /// because object initializer assignments run after the constructor.
        /// </summary>
        public CPlatnoscZaliczkowa()
        {
            Guid = Guid.NewGuid();
        }

        /// <summary>
        /// The row must belong to a table holding every listed column, or the DataRow indexer
        /// throws. The two nullable Guids go through ToNullableDatabase rather than straight into
        /// the row.
        /// </summary>
        public void SaveToRow(DataRow row)
        {
            row[FieldName.GUID] = Guid;
            row[FieldName.ZALICZKA_GUID_FAKTURY_KONCOWEJ] = GuidFakturyKoncowej;
            row[FieldName.ZALICZKA_NUMER_KOLEJNY] = NumerKolejny;
            row[FieldName.ZALICZKA_TYTUL] = Tytul;
            row[FieldName.ZALICZKA_NR_DOKUMENTU_ZALICZKOWEGO] = NrDokumentu;
            row[FieldName.ZALICZKA_NR_KSEF] = NrKSeF;
            row[FieldName.ZALICZKA_DATA_WYSTAWIENIA] = DataWystawienia;
            row[FieldName.ZALICZKA_DATA_PLATNOSCI] = DataPlatnosci;
            row[FieldName.ZALICZKA_STAWKA_VAT] = StawkaVAT;
            row[FieldName.ZALICZKA_WARTOSC_NETTO] = WartoscNetto;
            row[FieldName.ZALICZKA_WARTOSC_BRUTTO] = WartoscBrutto;
            row[FieldName.ZALICZKA_WALUTA_SYMBOL] = WalutaSymbol;
            row[FieldName.ZALICZKA_WALUTA_KURS] = DataGettingHelper.ToDecimalRounded(WalutaKurs);

            row[FieldName.ZALICZKA_GUID_DOKUMENTU_ZALICZKOWEGO] = DataGettingHelper.ToNullableDatabase(GuidDokumentuZaliczki);
            row[FieldName.ZALICZKA_GUID_KOREKTY] = DataGettingHelper.ToNullableDatabase(GuidKorekty);
        }

        /// <summary>
        /// Each column is converted by the DataGettingHelper call that matches its property type.
        /// The two link Guids are read with ToNullableGuid to mirror how SaveToRow writes them with
        /// ToNullableDatabase.
        /// </summary>
        public static CPlatnoscZaliczkowa ReadFromRow(DataRow row)
        {
            return new CPlatnoscZaliczkowa
            {
                Guid = DataGettingHelper.ToGuid(row[FieldName.GUID]),
                GuidFakturyKoncowej = DataGettingHelper.ToGuid(row[FieldName.ZALICZKA_GUID_FAKTURY_KONCOWEJ]),
                NumerKolejny = DataGettingHelper.ToInt(row[FieldName.ZALICZKA_NUMER_KOLEJNY]),
                Tytul = DataGettingHelper.ToString(row[FieldName.ZALICZKA_TYTUL]),
                NrDokumentu = DataGettingHelper.ToString(row[FieldName.ZALICZKA_NR_DOKUMENTU_ZALICZKOWEGO]),
                NrKSeF = DataGettingHelper.ToString(row[FieldName.ZALICZKA_NR_KSEF]),
                DataWystawienia = DataGettingHelper.ToDateTime(row[FieldName.ZALICZKA_DATA_WYSTAWIENIA]),
                DataPlatnosci = DataGettingHelper.ToDateTime(row[FieldName.ZALICZKA_DATA_PLATNOSCI]),
                StawkaVAT = DataGettingHelper.ToInt(row[FieldName.ZALICZKA_STAWKA_VAT]),
                WartoscNetto = DataGettingHelper.ToDecimal(row[FieldName.ZALICZKA_WARTOSC_NETTO]),
                WartoscBrutto = DataGettingHelper.ToDecimal(row[FieldName.ZALICZKA_WARTOSC_BRUTTO]),
                WalutaSymbol = DataGettingHelper.ToString(row[FieldName.ZALICZKA_WALUTA_SYMBOL]),
                WalutaKurs = DataGettingHelper.ToDecimalRounded(row[FieldName.ZALICZKA_WALUTA_KURS]),
                GuidDokumentuZaliczki = DataGettingHelper.ToNullableGuid(row[FieldName.ZALICZKA_GUID_DOKUMENTU_ZALICZKOWEGO]),
                GuidKorekty = DataGettingHelper.ToNullableGuid(row[FieldName.ZALICZKA_GUID_KOREKTY])
            };
        }
    }
}
