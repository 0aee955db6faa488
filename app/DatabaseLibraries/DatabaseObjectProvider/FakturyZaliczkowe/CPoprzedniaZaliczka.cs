/*
 * Holds one earlier advance listed on another invoice and copies it to and from a DataRow of the
 * fdFakturyZaliczkoweObjCoreC columns. SaveToRow and ReadFromRow use the same set of columns,
 * including the _POP and _USUNIETEJ columns for the two optional links, so each reverses the
 * other. The row's link to the invoice it is listed on sits in the GuidFakturyZal column, which
 * neither method touches. Copy produces a duplicate that carries a new identity.
 */
using BaseClasses.Helpers;
using BaseClasses.PriceComputator;
using System;
using System.Data;

namespace DatabaseLibraries.DatabaseObjectProvider.FakturyZaliczkowe
{
    public class CPoprzedniaZaliczka
    {
        /// <summary>
        /// Columns of the row that are not the advance's own: the invoice it is listed on
        /// (NavBDFakZalPoprzednieZaliczki filters on it).
        /// </summary>
        public static class GediKolumny
        {
            /// <summary>
            /// Neither SaveToRow nor ReadFromRow reads or writes this column, so both methods leave
            /// its value in a row as it was.
            /// </summary>
            public const string GuidFakturyZal = "GuidDokumentu";
        }

        #region Public implements
        /// <summary>
        /// Draws a new identifier. ReadFromRow replaces it with the stored one, while Copy keeps
        /// it, which is how a copy gets its own identity.
        /// </summary>
        public CPoprzedniaZaliczka()
            => Guid = Guid.NewGuid();

        public Guid Guid { get; set; } = default;
        public string NrDokumentu { get; set; } = default;
        public string NrKSeF { get; set; } = default;
        public DateTime DataWystawienia { get; set; } = default;
        public DateTime DataZaliczki { get; set; } = default;
        public decimal WartoscBrutto { get; set; } = default;
        public string WalutaSymbol { get; set; } = default;
        public decimal WalutaKurs { get; set; } = default;
        public int NumerKolejny { get; set; } = default;
        public Guid? GuidDokumentuZaliczki { get; set; } = default;
        public Guid? GuidKorekty { get; set; } = default;

        /// <summary>
        /// Writes only the advance's own columns into an existing row. Every column named here must
        /// exist in the row's table, or the indexer throws.
        /// </summary>
        public void SaveToRow(DataRow row)
        {
            row[fdFakturyZaliczkoweObjCoreC.F_GUID] = Guid;
            row[fdFakturyZaliczkoweObjCoreC.F_NUMER_KOLEJNY] = NumerKolejny;
            row[fdFakturyZaliczkoweObjCoreC.F_NR_DOKUMENTU] = NrDokumentu;
            row[fdFakturyZaliczkoweObjCoreC.F_NR_KSEF] = NrKSeF;
            row[fdFakturyZaliczkoweObjCoreC.F_DATA_WYSTAWIENIA] = DataWystawienia;
            row[fdFakturyZaliczkoweObjCoreC.F_DATA_ZALICZKI] = DataZaliczki;
            row[fdFakturyZaliczkoweObjCoreC.F_KWOTA_BRUTTO] = WartoscBrutto;
            row[fdFakturyZaliczkoweObjCoreC.F_KWOTA_WALUTY_SYMBOL] = WalutaSymbol;
            row[fdFakturyZaliczkoweObjCoreC.F_KWOTA_WALUTY_KURS] = WalutaKurs;
            row[fdFakturyZaliczkoweObjCoreC.F_DOKUMENT_ZALICZKI_GUID_DAT_WYST_POP] = GuidDokumentuZaliczki.ToNullableDatabase();
            row[fdFakturyZaliczkoweObjCoreC.F_KOREKTY_GUID_USUNIETEJ] = GuidKorekty.ToNullableDatabase();
        }

        /// <summary>
        /// Reads back the same columns SaveToRow writes, so a saved advance returns with its Guid
        /// and NumerKolejny intact. The amount goes through ToDecimal with decimal.Zero and 2, and
        /// the rate goes through ToDecimalRounded with 1.0M and 6.
        /// </summary>
        public static CPoprzedniaZaliczka ReadFromRow(DataRow row)
        {
            return new CPoprzedniaZaliczka()
            {
                Guid = row[fdFakturyZaliczkoweObjCoreC.F_GUID].ToGuid(),
                NumerKolejny = row[fdFakturyZaliczkoweObjCoreC.F_NUMER_KOLEJNY].ToInt(),
                DataWystawienia = row[fdFakturyZaliczkoweObjCoreC.F_DATA_WYSTAWIENIA].ToDateTime(),
                DataZaliczki = row[fdFakturyZaliczkoweObjCoreC.F_DATA_ZALICZKI].ToDateTime(),
                NrDokumentu = DataGettingHelper.ToString(row[fdFakturyZaliczkoweObjCoreC.F_NR_DOKUMENTU]),
                NrKSeF = DataGettingHelper.ToString(row[fdFakturyZaliczkoweObjCoreC.F_NR_KSEF]),
                WartoscBrutto = row[fdFakturyZaliczkoweObjCoreC.F_KWOTA_BRUTTO].ToDecimal(decimal.Zero, 2),
                WalutaSymbol = DataGettingHelper.ToString(row[fdFakturyZaliczkoweObjCoreC.F_KWOTA_WALUTY_SYMBOL]),
                WalutaKurs = row[fdFakturyZaliczkoweObjCoreC.F_KWOTA_WALUTY_KURS].ToDecimalRounded(1.0M, 6),
                GuidDokumentuZaliczki = row[fdFakturyZaliczkoweObjCoreC.F_DOKUMENT_ZALICZKI_GUID_DAT_WYST_POP].ToNullableGuid(),
                GuidKorekty = row[fdFakturyZaliczkoweObjCoreC.F_KOREKTY_GUID_USUNIETEJ].ToNullableGuid(),
            };
        }

        /// <summary>
        /// Copies every stored field except Guid, so the copy carries the constructor's fresh
        /// identifier while NumerKolejny is kept as it is. The nullable links are copied by value.
        /// A null argument throws NullReferenceException at the first property read.
        /// </summary>
        public static CPoprzedniaZaliczka Copy(CPoprzedniaZaliczka poprzedniaZaliczka)
        {
            return new CPoprzedniaZaliczka()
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
                GuidKorekty = poprzedniaZaliczka.GuidKorekty,
            };
        }
        #endregion
    }
}
