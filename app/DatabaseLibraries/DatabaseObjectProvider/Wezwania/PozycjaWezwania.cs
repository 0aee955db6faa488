/*
 * Holds one position of a wezwanie: a link to its parent through GuidWezwania, eight nullable
 * document IDs (IDFaktury, IDFakturyMarza, IDFakturyProforma, IDKorekty, IDRachunku, IDZlecenia,
 * IDFZaliczkowej, IDFKoncowej), the document's type and name, two dates and three amounts.
 * UtworzDokument builds an instance from a DataRow through LoadFromRow, and SaveToRow writes the
 * same fields back. Both mapping methods are virtual, so a derived class can extend either
 * direction. The two methods pair column by column, except that ID is only read and NNWP_Modified
 * is only written.
 */
using BaseClasses.Helpers;
using System;
using System.Data;

namespace DatabaseLibraries.DatabaseObjectProvider.Wezwania
{
    public partial class PozycjaWezwania
    {
        public PozycjaWezwania() { }
        /// <summary>
        /// No value is generated here, so a fresh instance keeps the default Guid until it is set
        /// or loaded. CPozycjaWyciaguBankowego, by contrast, creates a new Guid for each instance.
        /// </summary>
        public Guid Guid
        {
            get { return mGuid; }
            set { mGuid = value; }
        }
        /// <summary>
        /// Ties the position to its parent wezwanie. SaveToRow writes it as it is, with no
        /// conversion.
        /// </summary>
        public Guid GuidWezwania
        {
            get { return mGuidWezwania; }
            set { mGuidWezwania = value; }
        }
        /// <summary>
        /// Filled only by LoadFromRow. SaveToRow never writes it back, so changing it on the object
        /// does not change the row.
        /// </summary>
        public int? ID
        {
            get { return mID; }
            set { mID = value; }
        }
        public int? IDFaktury
        {
            get { return mIDFaktury; }
            set { mIDFaktury = value; }
        }
        public int? IDFakturyMarza
        {
            get { return mIDFakturyMarza; }
            set { mIDFakturyMarza = value; }
        }
        public int? IDFakturyProforma
        {
            get { return mIDFakturyProforma; }
            set { mIDFakturyProforma = value; }
        }
        public int? IDFKoncowej
        {
            get { return mIDFKoncowej; }
            set { mIDFKoncowej = value; }
        }
        public int? IDFZaliczkowej
        {
            get { return mIDFZaliczkowej; }
            set { mIDFZaliczkowej = value; }
        }
        public int? IDKorekty
        {
            get { return mIDKorekty; }
            set { mIDKorekty = value; }
        }
        public int? IDRachunku
        {
            get { return mIDRachunku; }
            set { mIDRachunku = value; }
        }
        public int? IDZlecenia
        {
            get { return mIDZlecenia; }
            set { mIDZlecenia = value; }
        }
        public string NazwaDokumentu
        {
            get { return mNazwaDokumentu; }
            set { mNazwaDokumentu = value; }
        }
        public DateTime DataDokumentu
        {
            get { return mDataDokumentu; }
            set { mDataDokumentu = value; }
        }
        public DateTime TerminPlatnosci
        {
            get { return mTerminPlatnosci; }
            set { mTerminPlatnosci = value; }
        }
        /// <summary>
        /// Read from and written to NRNWP_KwotaDokumentu, a column whose name differs from the
        /// property's.
        /// </summary>
        public decimal WartoscDokumentu
        {
            get { return mWartoscDokumentu; }
            set { mWartoscDokumentu = value; }
        }
        /// <summary>
        /// Maps to the NRNWP_Zaleglosc column in both directions.
        /// </summary>
        public decimal KwotaZaleglosciBrutto
        {
            get { return mKwotaZaleglosciBrutto; }
            set { mKwotaZaleglosciBrutto = value; }
        }
        public decimal KwotaZaplaconaBrutto
        {
            get { return mKwotaZaplaconaBrutto; }
            set { mKwotaZaplaconaBrutto = value; }
        }
        public string TypDokumentu
        {
            get { return mTypDokumentu; }
            set { mTypDokumentu = value; }
        }
        /// <summary>
        /// Always creates a plain PozycjaWezwania, so the base LoadFromRow runs here even when a
        /// derived class overrides it. A derived type must be built and loaded by its own code.
        /// </summary>
        public static PozycjaWezwania UtworzDokument(DataRow row)
        {
            PozycjaWezwania pozycja = new PozycjaWezwania();
            pozycja.LoadFromRow(row);
            return pozycja;
        }
        /// <summary>
        /// Each document ID is read with ToNullableInt, so a position can carry any subset of
        /// document links. The order of the assignments does not matter, because each property has
        /// its own field.
        /// </summary>
        public virtual void LoadFromRow(DataRow row)
        {
            ID = row[SLK_ID].ToNullableInt();
            Guid = row[NNWP_GUID].ToGuid();
            GuidWezwania = row[NNWP_GUIDWezwania].ToGuid();
            IDFaktury = row[DNCL_IDFaktury].ToNullableInt();
            IDFakturyMarza = row[NIFWPFM].ToNullableInt();
            IDFakturyProforma = row[NIFWPP].ToNullableInt();
            IDKorekty = row[NIBSNFK].ToNullableInt();
            IDRachunku = row[NIFWPR].ToNullableInt();
            IDZlecenia = row[DIZ].ToNullableInt();
            IDFZaliczkowej = row[NIFWPFZ].ToNullableInt();
            IDFKoncowej = row[IFWPFK].ToNullableInt();
            TypDokumentu = DataGettingHelper.ToString(row[NCNWP_TypDokumentu]);
            NazwaDokumentu = DataGettingHelper.ToString(row[NCNWP_NazwaDokumentu]);
            DataDokumentu = row[NDNWP_DataDokumentu].ToDateTime();
            TerminPlatnosci = row[NDNWP_TerminPlatnosci].ToDateTime();
            WartoscDokumentu = row[NRNWP_KwotaDokumentu].ToDecimal();
            KwotaZaplaconaBrutto = row[NRNWP_KwotaZaplaconaBrutto].ToDecimal();
            KwotaZaleglosciBrutto = row[NRNWP_Zaleglosc].ToDecimal();
        }
        /// <summary>
        /// Document IDs go through ToNullableDatabase. Guids, strings, dates and amounts are
        /// assigned directly. ID is not written, so the row keeps its existing key.
        /// </summary>
        public virtual void SaveToRow(DataRow row)
        {
            row[NNWP_GUID] = Guid;
            row[NNWP_GUIDWezwania] = GuidWezwania;
            row[DNCL_IDFaktury] = IDFaktury.ToNullableDatabase();
            row[NIFWPFM] = IDFakturyMarza.ToNullableDatabase();
            row[NIFWPP] = IDFakturyProforma.ToNullableDatabase();
            row[NIBSNFK] = IDKorekty.ToNullableDatabase();
            row[NIFWPR] = IDRachunku.ToNullableDatabase();
            row[DIZ] = IDZlecenia.ToNullableDatabase();
            row[NIFWPFZ] = IDFZaliczkowej.ToNullableDatabase();
            row[IFWPFK] = IDFKoncowej.ToNullableDatabase();
            row[NCNWP_TypDokumentu] = TypDokumentu;
            row[NCNWP_NazwaDokumentu] = NazwaDokumentu;
            row[NDNWP_DataDokumentu] = DataDokumentu;
            row[NDNWP_TerminPlatnosci] = TerminPlatnosci;
            row[NRNWP_KwotaDokumentu] = WartoscDokumentu;
            row[NRNWP_KwotaZaplaconaBrutto] = KwotaZaplaconaBrutto;
            row[NRNWP_Zaleglosc] = KwotaZaleglosciBrutto;
            // Set on every save, so any row written from an object ends up marked false, whatever
            // it held before.
            row[NNWP_Modified] = false;
        }

        private Guid mGuid;
        private Guid mGuidWezwania;
        private int? mID;
        private int? mIDFaktury;
        private int? mIDFakturyMarza;
        private int? mIDFakturyProforma;
        private int? mIDFKoncowej;
        private int? mIDFZaliczkowej;
        private int? mIDKorekty;
        private int? mIDRachunku;
        private int? mIDZlecenia;
        private string mNazwaDokumentu;
        private DateTime mDataDokumentu;
        private DateTime mTerminPlatnosci;
        private decimal mWartoscDokumentu;
        private decimal mKwotaZaleglosciBrutto;
        private decimal mKwotaZaplaconaBrutto;
        private string mTypDokumentu;
    }
}
