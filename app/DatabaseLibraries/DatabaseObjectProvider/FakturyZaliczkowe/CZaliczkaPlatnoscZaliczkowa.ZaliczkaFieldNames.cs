/*
 * Maps one advance payment tied to an advance invoice between a DataRow and an IPlatnoscZaliczkowa
 * object. It follows the final-invoice payment class column for column, with two differences. Its
 * parent link goes to ZALICZKA_GUID_FAKTURY_ZALICZKOWEJ, and one more optional link, to a previous
 * advance, is kept in its own column. SaveToRow writes the properties into a caller-supplied row,
 * and the static ReadFromRow builds a new object from one, each through DataGettingHelper
 * conversions.
 */
using System;
using System.Data;
using BaseClasses.Helpers;
using BaseClasses.PriceComputator;

namespace DatabaseLibraries.DatabaseObjectProvider.FakturyZaliczkowe
{
    public class CZaliczkaPlatnoscZaliczkowa : IPlatnoscZaliczkowa
    {
        #region IPlatnoscZaliczkowa

        public Guid Guid { get; set; }

        /// <summary>
        /// Required link to the owning advance invoice. It is written and read as a non-nullable
        /// Guid, unlike the three optional links below.
        /// </summary>
        public Guid GuidFakturyZaliczkowej { get; set; }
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
        /// Derived on each access as gross minus net, passed to Zaokraglanie.DecimalRound with 2.
        /// For example, netto 50.00 and brutto 61.50 give 11.50.
        /// </summary>
        public decimal KwotaVAT => Zaokraglanie.DecimalRound(WartoscBrutto - WartoscNetto, 2);

        #endregion

        public Guid? GuidDokumentuZaliczki { get; set; }
        public Guid? GuidKorekty { get; set; }
        /// <summary>
        /// Optional link to a previous advance, saved in the
        /// ZALICZKA_GUID_FAKTURY_POPRZEDNIEJ_ZALICZKI column; null means no link is set.
        /// </summary>
        public Guid? GuidPoprzedniejZaliczki { get; set; }

        /// <summary>
        /// Every new object starts with its own Guid. ReadFromRow overwrites it with the stored
        /// one, because initializer assignments run after this constructor.
        /// </summary>
        public CZaliczkaPlatnoscZaliczkowa()
        {
            Guid = Guid.NewGuid();
        }

        /// <summary>
        /// The target row's table needs every column named here, including the previous-advance
        /// one, or the indexer throws ArgumentException. The exchange rate passes through
        /// ToDecimalRounded before it is stored.
        /// </summary>
        public void SaveToRow(DataRow row)
        {
            row[FieldName.GUID] = Guid;
            row[FieldName.ZALICZKA_GUID_FAKTURY_ZALICZKOWEJ] = GuidFakturyZaliczkowej;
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
            row[FieldName.ZALICZKA_GUID_FAKTURY_POPRZEDNIEJ_ZALICZKI] = DataGettingHelper.ToNullableDatabase(GuidPoprzedniejZaliczki);
        }

        /// <summary>
        /// Reads the same columns SaveToRow writes, turning the three optional link columns back
        /// into nullable Guids with ToNullableGuid.
        /// </summary>
        public static CZaliczkaPlatnoscZaliczkowa ReadFromRow(DataRow row)
        {
            return new CZaliczkaPlatnoscZaliczkowa
            {
                Guid = DataGettingHelper.ToGuid(row[FieldName.GUID]),
                GuidFakturyZaliczkowej = DataGettingHelper.ToGuid(row[FieldName.ZALICZKA_GUID_FAKTURY_ZALICZKOWEJ]),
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
                GuidKorekty = DataGettingHelper.ToNullableGuid(row[FieldName.ZALICZKA_GUID_KOREKTY]),
                GuidPoprzedniejZaliczki = DataGettingHelper.ToNullableGuid(row[FieldName.ZALICZKA_GUID_FAKTURY_POPRZEDNIEJ_ZALICZKI])
            };
        }
    }
}
