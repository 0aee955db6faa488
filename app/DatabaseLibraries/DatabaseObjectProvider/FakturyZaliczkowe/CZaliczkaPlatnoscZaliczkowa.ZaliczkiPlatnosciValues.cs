/*
 * Holds one payment entry tied to an advance invoice through GuidFakturyZaliczkowej, and moves it
 * to and from a DataRow of the payments table. SaveToRow writes each stored property into its
 * column, and the static ReadFromRow rebuilds an instance from such a row through
 * DataGettingHelper conversions. Besides the optional document and correction links, it keeps
 * GuidPoprzedniejZaliczki, an optional link to an earlier advance. KwotaVAT is computed from gross
 * and net and has no column of its own.
 */
using BaseClasses.Helpers;
using System;
using System.Data;

namespace DatabaseLibraries.DatabaseObjectProvider.FakturyZaliczkowe
{
    /// <summary>
    /// Implements IPlatnoscZaliczkowa alongside CPlatnoscZaliczkowa. The two differ in the parent
    /// key column and in the extra previous-advance link kept here.
    /// </summary>
    public class CZaliczkaPlatnoscZaliczkowa : IPlatnoscZaliczkowa
    {
        #region public

        /// <summary>
        /// Konstruktor.
        /// </summary>
        public CZaliczkaPlatnoscZaliczkowa() 
        {
            // ReadFromRow replaces this generated identifier with the stored one, since an object
            // initializer runs after the constructor.
            Guid = Guid.NewGuid();
        }

        public Guid Guid { get; set; }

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

        public decimal KwotaVAT
        {
            // Worked case: brutto 615.00 and netto 500.00 give 115.00. The difference is handed to
            // the rounding helper with 2 as its second argument each time the property is read.
            get => BaseClasses.PriceComputator.Zaokraglanie.DecimalRound(WartoscBrutto - WartoscNetto, 2);
        }

        public string WalutaSymbol { get; set; }

        public decimal WalutaKurs { get; set; }

        public Guid? GuidDokumentuZaliczki { get; set; }

        public Guid? GuidKorekty { get; set; }

        public Guid? GuidPoprzedniejZaliczki { get; set; }

        public void SaveToRow(DataRow row)
        {
            row[Values.Guid] = Guid;
            row[Values.NF_Zaliczki_Platnosci_GuidFakturyZaliczkowej] = GuidFakturyZaliczkowej;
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
            // The exchange rate uses the same ToDecimalRounded call, with arguments 1 and 6, as
            // the read side, so writing and reading treat it alike.
            row[Values.NF_Zaliczki_Platnosci_WalutaKurs] = DataGettingHelper.ToDecimalRounded(WalutaKurs, 1, 6);
            row[Values.NF_Zaliczki_Platnosci_GuidDokumentuZaliczki] = DataGettingHelper.ToNullableDatabase(GuidDokumentuZaliczki);
            row[Values.NF_Zaliczki_Platnosci_GuidKorekty] = DataGettingHelper.ToNullableDatabase(GuidKorekty);
            // The previous-advance link is the column that CPlatnoscZaliczkowa does not have. Like
            // the other optional links, it passes through ToNullableDatabase and is read back with
            // ToNullableGuid.
            row[Values.NF_Zaliczki_Platnosci_GuidPoprzedniejZaliczki] = DataGettingHelper.ToNullableDatabase(GuidPoprzedniejZaliczki);
        }

        /// <summary>
        /// Expects the columns that SaveToRow writes, including GuidFakturyZaliczkowej and
        /// GuidPoprzedniejZaliczki. Rows shaped for CPlatnoscZaliczkowa carry GuidFakturyKoncowej
        /// instead and do not match this reader.
        /// </summary>
        public static CZaliczkaPlatnoscZaliczkowa ReadFromRow(DataRow row)
        {
            return new CZaliczkaPlatnoscZaliczkowa
            {
                Guid = DataGettingHelper.ToGuid(row[Values.Guid]),
                GuidFakturyZaliczkowej = DataGettingHelper.ToGuid(row[Values.NF_Zaliczki_Platnosci_GuidFakturyZaliczkowej]),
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
                GuidKorekty = DataGettingHelper.ToNullableGuid(row[Values.NF_Zaliczki_Platnosci_GuidKorekty]),
                GuidPoprzedniejZaliczki = DataGettingHelper.ToNullableGuid(row[Values.NF_Zaliczki_Platnosci_GuidPoprzedniejZaliczki])
            };
        }
        #endregion public
    }
}
