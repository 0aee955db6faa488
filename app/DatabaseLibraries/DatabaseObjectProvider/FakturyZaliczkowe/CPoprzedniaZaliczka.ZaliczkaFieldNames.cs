/*
 * Holds a previous advance payment as a plain record and moves it to and from a DataRow, using the
 * same advance-payment column names as the other advance classes. SaveToRow and ReadFromRow cover
 * only part of those columns: there is no final-invoice link, title, VAT rate or net value. Copy
 * duplicates an instance field by field but lets the constructor give the copy its own Guid.
 */
using System;
using System.Data;
using BaseClasses.Helpers;

namespace DatabaseLibraries.DatabaseObjectProvider.FakturyZaliczkowe
{
    public class CPoprzedniaZaliczka
    {
        public Guid Guid { get; set; }

        public string NrDokumentu { get; set; }
        public string NrKSeF { get; set; }
        public DateTime DataWystawienia { get; set; }
        /// <summary>
        /// Stored in the ZALICZKA_DATA_PLATNOSCI column, the same one that holds DataPlatnosci in
        /// the payment classes.
        /// </summary>
        public DateTime DataZaliczki { get; set; }
        public decimal WartoscBrutto { get; set; }
        public string WalutaSymbol { get; set; }
        public decimal WalutaKurs { get; set; }
        public int NumerKolejny { get; set; }

        public Guid? GuidDokumentuZaliczki { get; set; }
        public Guid? GuidKorekty { get; set; }

        public CPoprzedniaZaliczka()
        {
            Guid = Guid.NewGuid();
        }

        /// <summary>
        /// Columns this class lacks, such as the title, VAT rate and net value, are not assigned,
        /// so they keep whatever the row held before. The exchange rate is written as is, while
        /// ReadFromRow passes it through ToDecimalRounded on the way back.
        /// </summary>
        public void SaveToRow(DataRow row)
        {
            row[FieldName.GUID] = Guid;
            row[FieldName.ZALICZKA_NUMER_KOLEJNY] = NumerKolejny;
            row[FieldName.ZALICZKA_NR_DOKUMENTU_ZALICZKOWEGO] = NrDokumentu;
            row[FieldName.ZALICZKA_NR_KSEF] = NrKSeF;
            row[FieldName.ZALICZKA_DATA_WYSTAWIENIA] = DataWystawienia;
            row[FieldName.ZALICZKA_DATA_PLATNOSCI] = DataZaliczki;
            row[FieldName.ZALICZKA_WARTOSC_BRUTTO] = WartoscBrutto;
            row[FieldName.ZALICZKA_WALUTA_SYMBOL] = WalutaSymbol;
            row[FieldName.ZALICZKA_WALUTA_KURS] = WalutaKurs;
            row[FieldName.ZALICZKA_GUID_DOKUMENTU_ZALICZKOWEGO] = DataGettingHelper.ToNullableDatabase(GuidDokumentuZaliczki);
            row[FieldName.ZALICZKA_GUID_KOREKTY] = DataGettingHelper.ToNullableDatabase(GuidKorekty);
        }

        /// <summary>
        /// WalutaKurs is read with ToDecimalRounded and an extra argument of 1.0m. The payment
        /// classes pass only the column value.
        /// </summary>
        public static CPoprzedniaZaliczka ReadFromRow(DataRow row)
        {
            return new CPoprzedniaZaliczka
            {
                Guid = DataGettingHelper.ToGuid(row[FieldName.GUID]),
                NumerKolejny = DataGettingHelper.ToInt(row[FieldName.ZALICZKA_NUMER_KOLEJNY]),
                DataWystawienia = DataGettingHelper.ToDateTime(row[FieldName.ZALICZKA_DATA_WYSTAWIENIA]),
                DataZaliczki = DataGettingHelper.ToDateTime(row[FieldName.ZALICZKA_DATA_PLATNOSCI]),
                NrDokumentu = DataGettingHelper.ToString(row[FieldName.ZALICZKA_NR_DOKUMENTU_ZALICZKOWEGO]),
                NrKSeF = DataGettingHelper.ToString(row[FieldName.ZALICZKA_NR_KSEF]),
                WartoscBrutto = DataGettingHelper.ToDecimal(row[FieldName.ZALICZKA_WARTOSC_BRUTTO]),
                WalutaSymbol = DataGettingHelper.ToString(row[FieldName.ZALICZKA_WALUTA_SYMBOL]),
                WalutaKurs = DataGettingHelper.ToDecimalRounded(row[FieldName.ZALICZKA_WALUTA_KURS], 1.0m),
                GuidDokumentuZaliczki = DataGettingHelper.ToNullableGuid(row[FieldName.ZALICZKA_GUID_DOKUMENTU_ZALICZKOWEGO]),
                GuidKorekty = DataGettingHelper.ToNullableGuid(row[FieldName.ZALICZKA_GUID_KOREKTY])
            };
        }

        /// <summary>
        /// Guid is not copied, so the new object keeps the fresh one from its constructor and can
        /// be saved as a separate row. A null argument throws NullReferenceException on the first
        /// property read.
        /// </summary>
        public static CPoprzedniaZaliczka Copy(CPoprzedniaZaliczka poprzedniaZaliczka)
        {
            return new CPoprzedniaZaliczka
            {
                NumerKolejny = poprzedniaZaliczka.NumerKolejny,
                DataWystawienia = poprzedniaZaliczka.DataWystawienia,
                DataZaliczki = poprzedniaZaliczka.DataZaliczki,
                NrDokumentu = poprzedniaZaliczka.NrDokumentu,
                NrKSeF = poprzedniaZaliczka.NrKSeF,
                WartoscBrutto = poprzedniaZaliczka.WartoscBrutto,
                WalutaSymbol = poprzedniaZaliczka.WalutaSymbol,
                WalutaKurs = poprzedniaZaliczka.WalutaKurs,
                GuidDokumentuZaliczki = poprzedniaZaliczka.GuidDokumentuZaliczki,
                GuidKorekty = poprzedniaZaliczka.GuidKorekty
            };
        }
    }
}
