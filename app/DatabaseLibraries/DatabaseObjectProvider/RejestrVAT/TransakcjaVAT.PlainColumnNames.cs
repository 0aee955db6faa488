using System;
using System.Data;
using BaseClasses.Helpers;
using BaseClasses.Interfaces;

namespace DatabaseLibraries.DatabaseObjectProvider.RejestrVAT
{
    /// <summary>
    /// Klasa reprezentująca transakcję VAT dokumentu VAT 
    /// </summary>
    public class TransakcjaVAT
    {
        /// <summary>
        /// Stores one VAT transaction row of a VAT document, with amounts in the document currency
        /// and in PLN.
        /// </summary>
        private Guid _guid;
        private Guid? _guidDokumentu;
        private int _id;
        private int _stawka;
        private string _transakcjaPolejpk;
        private string _transakcjarodzaj;
        private string _uwagi;
        private bool _uwzglednijpozycje;
        private decimal _wartoscbrutto;
        private decimal _wartoscbruttopln;
        private decimal _wartoscnetto;
        private decimal _wartoscnettopln;
        private decimal _wartoscvat;
        private decimal _wartoscvatpln;
        private Guid? _transakcjalustrzana;
        private IDokumentRejestruVAT _dokument;

        public TransakcjaVAT()
        {
            GUID = Guid.NewGuid();
        }

        /// <summary>
        /// GUID transakcji
        /// </summary>
        public Guid GUID { get => _guid; set => _guid = value; }

        /// <summary>
        /// GUID dokumuentu
        /// </summary>
        public Guid? GuidDokumentu { get => _guidDokumentu; set => _guidDokumentu = value; }

        /// <summary>
        /// ID transakcji
        /// </summary>
        public int ID { get => _id; set => _id = value; }

        /// <summary>
        /// Stawka transakcji
        /// </summary>
        public int Stawka { get => _stawka; set => _stawka = value; }

        /// <summary>
        /// POLE JPK transakcji
        /// </summary>
        public string TransakcjaPoleJPK { get => _transakcjaPolejpk; set => _transakcjaPolejpk = value; }

        /// <summary>
        /// Rodzaj transakcji
        /// </summary>
        public string TransakcjaRodzaj { get => _transakcjarodzaj; set => _transakcjarodzaj = value; }

        /// <summary>
        /// Uwagi do transakcji
        /// </summary>
        public string Uwagi { get => _uwagi; set => _uwagi = value; }

        /// <summary>
        /// Flaga określajaca, czy uwzględnić pozycje
        /// </summary>
        public bool UwzglednijPozycje { get => _uwzglednijpozycje; set => _uwzglednijpozycje = value; }

        /// <summary>
        /// Wartość brutto 
        /// </summary>
        public decimal WartoscBrutto { get => _wartoscbrutto; set => _wartoscbrutto = value; }

        /// <summary>
        /// Wartość brutto w polskich złotowkach
        /// </summary>
        public decimal WartoscBruttoPLN { get => _wartoscbruttopln; set => _wartoscbruttopln = value; }

        /// <summary>
        /// Wartość netto
        /// </summary>
        public decimal WartoscNetto { get => _wartoscnetto; set => _wartoscnetto = value; }

        /// <summary>
        /// Wartość netto w polskich złotowkach
        /// </summary>
        public decimal WartoscNettoPLN { get => _wartoscnettopln; set => _wartoscnettopln = value; }

        /// <summary>
        /// Wartość VAT
        /// </summary>
        public decimal WartoscVat { get => _wartoscvat; set => _wartoscvat = value; }

        /// <summary>
        /// Wartość VAT w polskich złotowkach
        /// </summary>
        public decimal WartoscVatPLN { get => _wartoscvatpln; set => _wartoscvatpln = value; }

        /// <summary>
        /// GUID of the paired mirror transaction; null when there is none and written to the
        /// database as a null value.
        /// </summary>
        public Guid? TransakcjaLustrzana { get => _transakcjalustrzana; set => _transakcjalustrzana = value; }

        /// <summary>
        /// Virtual so derived transactions can override how the owning document is exposed; the
        /// mapping methods here never read or write it.
        /// </summary>
        public virtual IDokumentRejestruVAT Dokument { get => _dokument; set => _dokument = value; }

        /// <summary>
        /// A row of a purchase register document is a purchase; any other row is a sale.
        /// </summary>
        public RodzajTransakcjiVAT RodzajTransakcjiVAT => _dokument is RejestrVATZakup.DokumentZakupuVAT ? RodzajTransakcjiVAT.Zakup : RodzajTransakcjiVAT.Sprzedaz;

        /// <summary>
        /// Załadowanie danych z tabeli do obiektu TransakcjaVAT
        /// </summary>
        /// <param name="dataRow"></param>
        /// <returns></returns>
        internal static TransakcjaVAT TransakcjaVATLoadFromRow(DataRow dataRow)
        {
            // Maps one database row; ID and GUID are required here, while the document and mirror
            // GUIDs may be missing and become null.
            return new TransakcjaVAT
            {
                ID = dataRow["IDKC_TransakcjaVAT"].ToInt(),
                GUID = dataRow["GUID_TransakcjaVAT"].ToGuid(),
                GuidDokumentu = dataRow["GUID_DokumentVAT"].ToNullableGuid(),
                Stawka = dataRow["Stawka"].ToInt(),
                TransakcjaRodzaj = DataGettingHelper.ToString(dataRow["Transakcjarodzaj"]),
                TransakcjaPoleJPK = DataGettingHelper.ToString(dataRow["Transakcjapolejpk"]),
                WartoscNetto = dataRow["WartoscNetto"].ToDecimal(),
                WartoscVat = dataRow["WartoscVAT"].ToDecimal(),
                WartoscBrutto = dataRow["WartoscBrutto"].ToDecimal(),
                WartoscNettoPLN = dataRow["WartoscNetto_PLN"].ToDecimal(),
                WartoscVatPLN = dataRow["WartoscVAT_PLN"].ToDecimal(),
                WartoscBruttoPLN = dataRow["WartoscBrutto_PLN"].ToDecimal(),
                UwzglednijPozycje = dataRow["Uwzglednijpozycje"].ToBool(),
                Uwagi = DataGettingHelper.ToString(dataRow["Uwagi"]),
                TransakcjaLustrzana = dataRow["GUID_TransakcjaLustrzana"].ToNullableGuid()
            };
        }

        /// <summary>
        /// Załadowanie danych z obiektu TransakcjaVAT do tabeli
        /// </summary>
        /// <param name="dataRow"></param>
        internal void TransakcjaVATSaveToRow(DataRow dataRow)
        {
            // ID is not written because the row's key is handled by the database; only the GUID
            // identifies the transaction here.
            dataRow["GUID_TransakcjaVAT"] = GUID;
            // A missing document GUID is stored as a database null rather than an empty GUID.
            dataRow["GUID_DokumentVAT"] = GuidDokumentu.ToNullableDatabase();
            dataRow["Stawka"] = Stawka;
            dataRow["Transakcjarodzaj"] = TransakcjaRodzaj;
            dataRow["Transakcjapolejpk"] = TransakcjaPoleJPK;
            dataRow["WartoscNetto"] = WartoscNetto;
            dataRow["WartoscVAT"] = WartoscVat;
            dataRow["WartoscBrutto"] = WartoscBrutto;
            dataRow["WartoscNetto_PLN"] = WartoscNettoPLN;
            dataRow["WartoscVAT_PLN"] = WartoscVatPLN;
            dataRow["WartoscBrutto_PLN"] = WartoscBruttoPLN;
            // The flag is stored as 1 or 0 rather than a boolean.
            dataRow["Uwzglednijpozycje"] = UwzglednijPozycje ? 1 : 0;
            dataRow["Uwagi"] = Uwagi;
            dataRow["GUID_TransakcjaLustrzana"] = TransakcjaLustrzana.ToNullableDatabase();
        }
    }
}
