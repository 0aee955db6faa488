/*
 * Holds one advance-payment entry tied to a final invoice through GuidFakturyKoncowej, and moves
 * it to and from a DataRow of the payments table. SaveToRow writes each stored property into its
 * own column, and the static ReadFromRow builds a new instance from such a row, converting each
 * cell through DataGettingHelper. KwotaVAT is derived from the gross and net values and is not
 * written to the row, so it is recomputed after every read.
 */
using BaseClasses.Helpers;
using System;
using System.Data;

namespace DatabaseLibraries.DatabaseObjectProvider.FakturyZaliczkowe
{
    public class CPlatnoscZaliczkowa : IPlatnoscZaliczkowa
    {
        public CPlatnoscZaliczkowa()
        {
            // Each new instance gets its own identifier. ReadFromRow replaces it with the stored
            // one, because an object initializer runs after the constructor.
            Guid = Guid.NewGuid();
        }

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

        public decimal KwotaVAT
        {
            // The tax amount is gross minus net, passed to the rounding helper with 2 as its
            // second argument. For example, brutto 1230.00 and netto 1000.00 give 230.00. Nothing
            // is cached, so changing either value changes the result at once.
            get => BaseClasses.PriceComputator.Zaokraglanie.DecimalRound((WartoscBrutto - WartoscNetto), 2);
        }

        public string WalutaSymbol { get; set; }

        public decimal WalutaKurs { get; set; }

        public Guid? GuidDokumentuZaliczki { get; set; }

        public Guid? GuidKorekty { get; set; }

        public void SaveToRow(DataRow row)
        {
            row[Values.Guid] = Guid;
            row[Values.NF_Zaliczki_Platnosci_GuidFakturyKoncowej] = GuidFakturyKoncowej;
            row[Values.NF_Zaliczki_Platnosci_NumerKolejny] = NumerKolejny;
            row[Values.NF_Zaliczki_Platnosci_Tytul] = Tytul;
            row[Values.NF_Zaliczki_Platnosci_NrDokumentu] = NrDokumentu;
            row[Values.NF_Zaliczki_Platnosci_NrKSeF] = NrKSeF;
            row[Values.NF_Zaliczki_Platnosci_DataWystawienia] = DataWystawienia;
            row[Values.NF_Zaliczki_Platnosci_DataPlatnosci] = DataPlatnosci;
            row[Values.NF_Zaliczki_Platnosci_StawkaVAT] = StawkaVAT;
            row[Values.NF_Zaliczki_Platnosci_WartoscNetto] = WartoscNetto;
            row[Values.NF_Zaliczki_Platnosci_WartoscBrutto] = WartoscBrutto;
            row[Values.NF_Zaliczki_Platnosci_WalutaSymbol] = WalutaSymbol;
            // The exchange rate goes through the same ToDecimalRounded call, with arguments 1 and
            // 6, that ReadFromRow applies, so the value written and the value read back are
            // handled alike.
            row[Values.NF_Zaliczki_Platnosci_WalutaKurs] = DataGettingHelper.ToDecimalRounded(WalutaKurs, 1, 6);
            // Optional links are written through ToNullableDatabase and read back by
            // ToNullableGuid. That pair keeps GuidDokumentuZaliczki and GuidKorekty nullable
            // across the round trip.
            row[Values.NF_Zaliczki_Platnosci_GuidDokumentuZaliczki] = DataGettingHelper.ToNullableDatabase(GuidDokumentuZaliczki);
            row[Values.NF_Zaliczki_Platnosci_GuidKorekty] = DataGettingHelper.ToNullableDatabase(GuidKorekty);
        }

        /// <summary>
        /// Builds a fresh instance from a row laid out as SaveToRow writes it. Each stored property
        /// is read from its own column, while KwotaVAT follows from the loaded gross and net
        /// values.
        /// </summary>
        public static CPlatnoscZaliczkowa ReadFromRow(DataRow row)
        {
            return new CPlatnoscZaliczkowa
            {
                Guid = DataGettingHelper.ToGuid(row[Values.Guid]),
                GuidFakturyKoncowej = DataGettingHelper.ToGuid(row[Values.NF_Zaliczki_Platnosci_GuidFakturyKoncowej]),
                NumerKolejny = DataGettingHelper.ToInt(row[Values.NF_Zaliczki_Platnosci_NumerKolejny]),
                Tytul = DataGettingHelper.ToString(row[Values.NF_Zaliczki_Platnosci_Tytul]),
                NrDokumentu = DataGettingHelper.ToString(row[Values.NF_Zaliczki_Platnosci_NrDokumentu]),
                NrKSeF = DataGettingHelper.ToString(row[Values.NF_Zaliczki_Platnosci_NrKSeF]),
                DataWystawienia = DataGettingHelper.ToDateTime(row[Values.NF_Zaliczki_Platnosci_DataWystawienia]),
                DataPlatnosci = DataGettingHelper.ToDateTime(row[Values.NF_Zaliczki_Platnosci_DataPlatnosci]),
                StawkaVAT = DataGettingHelper.ToInt(row[Values.NF_Zaliczki_Platnosci_StawkaVAT]),
                WartoscNetto = DataGettingHelper.ToDecimal(row[Values.NF_Zaliczki_Platnosci_WartoscNetto]),
                WartoscBrutto = DataGettingHelper.ToDecimal(row[Values.NF_Zaliczki_Platnosci_WartoscBrutto]),
                WalutaSymbol = DataGettingHelper.ToString(row[Values.NF_Zaliczki_Platnosci_WalutaSymbol]),
                WalutaKurs = DataGettingHelper.ToDecimalRounded(row[Values.NF_Zaliczki_Platnosci_WalutaKurs], 1, 6),
                GuidDokumentuZaliczki = DataGettingHelper.ToNullableGuid(row[Values.NF_Zaliczki_Platnosci_GuidDokumentuZaliczki]),
                GuidKorekty = DataGettingHelper.ToNullableGuid(row[Values.NF_Zaliczki_Platnosci_GuidKorekty])
            };
        }
    }
}
