/*
 * Maps a CPozycjaWyciaguBankowego between an object and a DataRow. LoadFromRow reads ten columns
 * into a new instance. SaveToRow writes the same ten back plus a false NNWBP_Modified flag, so
 * every property survives a round trip.
 */
using DatabaseLibraries.DatabaseObjectProvider.SklepPS;
using System;
using System.Data;
using BaseClasses.Helpers;

namespace DatabaseLibraries.DatabaseObjectProvider.WyciagiBankowe
{
    public partial class CPozycjaWyciaguBankowego
    {
        public CPozycjaWyciaguBankowego()
        {
        }

        public int? Id { get => mSID; set => mSID = value; }
        public Guid Guid { get => mbGuid; set => mbGuid = value; }
        public String MD5 { get => mMD5; set => mMD5 = value; }
        public DateTime DataKsiegowania { get => mDataKsiegowania; set => mDataKsiegowania = value; }
        /// <summary>
        /// Nullable: read with ToNullableDateTime and written through ValueOrDBNull.
        /// DataKsiegowania, by contrast, always holds a value.
        /// </summary>
        public DateTime? DataWaluty { get => mDataWaluty; set => mDataWaluty = value; }
        public String Waluta { get => mWaluta; set => mWaluta = value; }
        public Decimal Kwota { get => mKwota; set => mKwota = value; }
        public String Tytul { get => mTytul; set => mTytul = value; }
        public String KontrahentNazwa { get => mKontrahentNazwa; set => mKontrahentNazwa = value; }
        public String KontrahentAdres { get => mKontrahentAdres; set => mKontrahentAdres = value; }

        public static CPozycjaWyciaguBankowego LoadFromRow(DataRow row)
        {
            return new CPozycjaWyciaguBankowego
            {
                Id = row[SLK_ID].ToNullableInt(),
                Guid = row[NNWB_GUID].ToGuid(),
                MD5 = DataGettingHelper.ToString(row[NVWBP_MD5]),
                DataKsiegowania = row[NDWBP_DataKsiegowania].ToDateTime(),
                DataWaluty = row[NNWBP_DataWaluty].ToNullableDateTime(),
                Waluta = DataGettingHelper.ToString(row[NVKON_Waluta]),
                Kwota = row[NRWBP_Kwota].ToDecimal(),
                Tytul = DataGettingHelper.ToString(row[NCKA_Tytul]),
                KontrahentNazwa = DataGettingHelper.ToString(row[NAWBP_NazwaPłatnika]),
                KontrahentAdres = DataGettingHelper.ToString(row[NVWBP_AdresPlatnika])
            };
        }

        public void SaveToRow(DataRow row)
        {
            // Unlike the other row mappers here, Id is written back. A null Id passes through
            // ValueOrDBNull.
            row[SLK_ID] = DBNullHelpers.ValueOrDBNull(this.Id);
            row[NNWB_GUID] = Guid;
            row[NVWBP_MD5] = MD5;
            row[NDWBP_DataKsiegowania] = DataKsiegowania;
            row[NNWBP_DataWaluty] = DBNullHelpers.ValueOrDBNull(DataWaluty);
            row[NVKON_Waluta] = Waluta;
            row[NRWBP_Kwota] = Kwota;
            row[NCKA_Tytul] = Tytul;
            row[NAWBP_NazwaPłatnika] = KontrahentNazwa;
            row[NVWBP_AdresPlatnika] = KontrahentAdres;
            // Cleared on every save, whatever the row held before.
            row[NNWBP_Modified] = false;
        }

        private int? mSID;
        /// <summary>
        /// Each new instance gets its own Guid when it is constructed. The object initializer in
        /// LoadFromRow runs after this and replaces it with the stored value, so only objects built
        /// in code keep a generated Guid.
        /// </summary>
        private Guid mbGuid = System.Guid.NewGuid();
        private string mMD5;
        private DateTime mDataKsiegowania;
        private DateTime? mDataWaluty;
        private string mWaluta;
        private decimal mKwota;
        private string mTytul;
        private string mKontrahentNazwa;
        private string mKontrahentAdres;
    }
}
