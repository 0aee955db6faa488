/*
 * Holds one earlier advance record and copies it to and from a DataRow. Its column names come from
 * the LVN_Zaliczki_Wykorzystane_Values alias, and the identifier column comes from BaseValues.
 * SaveToRow and ReadFromRow mirror each other column for column, and Copy makes a duplicate.
 * Unlike the payment classes, it has no net value, tax rate or title, only the gross amount.
 */
using BaseClasses.Helpers;
using System;
using System.Data;
using Values = DatabaseLibraries.DatabaseObjectProvider.FakturyZaliczkowe.ManagementOfTransactions.Zaliczki.LVN_Zaliczki_Wykorzystane_Values;

namespace DatabaseLibraries.DatabaseObjectProvider.FakturyZaliczkowe
{
    public class CPoprzedniaZaliczka
    {
        public CPoprzedniaZaliczka()
        {
            // A fresh identifier is created for each instance. ReadFromRow overwrites it with the
            // stored value, while Copy leaves it in place.
            Guid = Guid.NewGuid();
        }

        public Guid Guid { get; set; }

        public string NrDokumentu { get; set; }

        public string NrKSeF { get; set; }

        public DateTime DataWystawienia { get; set; }

        public DateTime DataZaliczki { get; set; }

        public decimal WartoscBrutto { get; set; }

        public string WalutaSymbol { get; set; }

        public decimal WalutaKurs { get; set; }

        public int NumerKolejny { get; set; }

        public Guid? GuidDokumentuZaliczki { get; set; }

        public Guid? GuidKorekty { get; set; }

        public void SaveToRow(DataRow row)
        {
            row[BaseValues.Guid] = Guid;
            row[Values.NumerKolejny] = NumerKolejny;
            row[Values.NrDokumentu] = NrDokumentu;
            row[Values.NrKSeF] = NrKSeF;
            row[Values.DataWystawienia] = DataWystawienia;
            row[Values.DataZaliczki] = DataZaliczki;
            row[Values.WartoscBrutto] = WartoscBrutto;
            row[Values.WalutaSymbol] = WalutaSymbol;
            // The rate is written as it stands, while ReadFromRow passes it through
            // ToDecimalRounded with 1.0M and 6, so only the read side applies that helper.
            row[Values.WalutaKurs] = WalutaKurs;
            row[Values.GuidDokumentuZaliczki] = DataGettingHelper.ToNullableDatabase(GuidDokumentuZaliczki);
            row[Values.GuidKorekty] = DataGettingHelper.ToNullableDatabase(GuidKorekty);
        }

        /// <summary>
        /// The initializer assigns properties in a different order than SaveToRow writes them. This
        /// has no effect, because each property is read from its own column.
        /// </summary>
        public static CPoprzedniaZaliczka ReadFromRow(DataRow row)
        {
            return new CPoprzedniaZaliczka
            {
                Guid = DataGettingHelper.ToGuid(row[BaseValues.Guid]),
                NumerKolejny = DataGettingHelper.ToInt(row[Values.NumerKolejny]),
                DataWystawienia = DataGettingHelper.ToDateTime(row[Values.DataWystawienia]),
                DataZaliczki = DataGettingHelper.ToDateTime(row[Values.DataZaliczki]),
                NrDokumentu = DataGettingHelper.ToString(row[Values.NrDokumentu]),
                NrKSeF = DataGettingHelper.ToString(row[Values.NrKSeF]),
                WartoscBrutto = DataGettingHelper.ToDecimal(row[Values.WartoscBrutto]),
                WalutaSymbol = DataGettingHelper.ToString(row[Values.WalutaSymbol]),
                WalutaKurs = DataGettingHelper.ToDecimalRounded(row[Values.WalutaKurs], 1.0M, 6),
                GuidDokumentuZaliczki = DataGettingHelper.ToNullableGuid(row[Values.GuidDokumentuZaliczki]),
                GuidKorekty = DataGettingHelper.ToNullableGuid(row[Values.GuidKorekty])
            };
        }

        /// <summary>
        /// Copies every value except Guid, so the duplicate carries the new identifier made by its
        /// constructor rather than the source's. A null argument throws NullReferenceException,
        /// because its properties are read directly.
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
