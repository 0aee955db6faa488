/*
 * Holds the fields of a PEF document and converts them to and from a DataRow. UtworzDokument reads
 * each column through DataGettingHelper and unzips the stored XML. WriteRow does the reverse and
 * zips the XML, so the in-memory XML is plain text while the column holds its zipped form.
 * RodzajDokumentu and RodzajDokumentuSkrot come from the constructor and are neither read from nor
 * written to the row. The DokumentPEF wrapper uses both conversion methods when it loads and
 * saves.
 */
using System;
using System.Data;
using BaseClasses.Database;
using BaseClasses.Enums;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Entities;

namespace DatabaseLibraries.DatabaseObjectProvider.DokumentyPEF
{
    public class CDokumentPEF : IdentifiableEntity, IDokument
    {
        /// <summary>
        /// These are the backing fields for the properties below. The DC fields describe the
        /// creation and the DM fields the last modification.
        /// </summary>
        private int c_ID;
        private int c_IDPodmiotu;
        private int c_IDKontrahenta;
        private Guid c_Guid;
        private string c_DokumentTyp;
        private Guid c_DokumentGuid;
        private string c_DokumentNumer;
        private string c_XML;
        private bool c_Zamkniety;
        private int c_Wersja;

        private int c_DCUserID;
        private string c_DCUserName;
        private DateTime c_DCDate;

        private int c_DMUserID;
        private string c_DMUserName;
        private DateTime c_DMDate;

        /// <summary>
        /// Every instance, including those built by UtworzDokument through its object initializer,
        /// is marked as a PEF document with the short code "PEF".
        /// </summary>
        public CDokumentPEF()
        {
            this.RodzajDokumentu = RodzajDokumentu.Pef;
            this.RodzajDokumentuSkrot = "PEF";
        }

        /// <summary>
        /// Dokument id
        /// </summary>
        public int ID
        {
            get { return c_ID; }
            set { c_ID = value; }
        }

        /// <summary>
        /// Id podmiotu
        /// </summary>
        public int IDPodmiotu
        {
            get { return c_IDPodmiotu; }
            set { c_IDPodmiotu = value; }
        }

        /// <summary>
        /// Id Kontrahenta
        /// </summary>
        public int IDKontrahenta
        {
            get { return c_IDKontrahenta; }
            set { c_IDKontrahenta = value; }
        }

        /// <summary>
        /// Dokument guid
        /// </summary>
        public Guid Guid
        {
            get { return c_Guid; }
            set { c_Guid = value; }
        }

        /// <summary>
        /// Typ dokumentu źródłowego
        /// </summary>
        public string DokumentTyp
        {
            get { return c_DokumentTyp; }
            set { c_DokumentTyp = value; }
        }

        /// <summary>
        /// Guid dokumentu źródłowego
        /// </summary>
        public Guid DokumentGuid
        {
            get { return c_DokumentGuid; }
            set { c_DokumentGuid = value; }
        }

        /// <summary>
        /// Numer dokumentu źródłowego
        /// </summary>
        public string DokumentNumer
        {
            get { return c_DokumentNumer; }
            set { c_DokumentNumer = value; }
        }

        /// <summary>
        /// XML z danymi o dokumencie
        /// </summary>
        public string XML
        {
            // Plain, unzipped text; compression is applied only in UtworzDokument and WriteRow.
            get { return c_XML; }
            set { c_XML = value; }
        }

        /// <summary>
        /// Czy dokument zamknięty
        /// </summary>
        public bool Zamkniety
        {
            get { return c_Zamkniety; }
            set { c_Zamkniety = value; }
        }

        /// <summary>
        /// Wersja dokumentu
        /// </summary>
        public int Wersja
        {
            // For new records, DokumentPEF.ZapiszDokument sets this to the value from
            // DajNastepnyNrWersji for the same IDPodmiotu, IDKontrahenta and DokumentNumer.
            // Updates keep whatever value the object already holds.
            get { return c_Wersja; }
            set { c_Wersja = value; }
        }

        /// <summary>
        /// Id użytkownika dodającego
        /// </summary>
        public int DCUserID
        {
            get { return c_DCUserID; }
            set { c_DCUserID = value; }
        }

        /// <summary>
        /// Nazwa użytkownika dodającego
        /// </summary>
        public string DCUserName
        {
            get { return c_DCUserName; }
            set { c_DCUserName = value; }
        }

        /// <summary>
        /// Data dodania
        /// </summary>
        public DateTime DCDate
        {
            get { return c_DCDate; }
            set { c_DCDate = value; }
        }

        /// <summary>
        /// Id użytkownika ostatnio modyfikującego
        /// </summary>
        public int DMUserID
        {
            get { return c_DMUserID; }
            set { c_DMUserID = value; }
        }

        /// <summary>
        /// Nazwa użytkownika ostatnio modyfikującego
        /// </summary>
        public string DMUserName
        {
            get { return c_DMUserName; }
            set { c_DMUserName = value; }
        }

        /// <summary>
        /// Data ostatniej modyfikacji
        /// </summary>
        public DateTime DMDate
        {
            get { return this.c_DMDate; }
            set { c_DMDate = value; }
        }

        public RodzajDokumentu RodzajDokumentu { get; set; }

        public string RodzajDokumentuSkrot { get; set; }

        /// <summary>
        /// Builds a document from a row, using a DataGettingHelper conversion for each column and
        /// unzipping the Xml_dokumentu column into XML. Any exception from a missing column, a
        /// failed conversion or the unzip step is replaced by the exception from
        /// RowConversionException.GetException, which receives the failing row.
        /// </summary>
        public static CDokumentPEF UtworzDokument(DataRow row)
        {
            try
            {
                return new CDokumentPEF()
                {
                    Guid = DataGettingHelper.ToGuid(row[Kd.Kolumna_guid]),
                    ID = DataGettingHelper.ToInt(row[Kd.Id_tekst]),
                    IDPodmiotu = DataGettingHelper.ToInt(row[Kd.Identyfikator_podmiotu]),
                    IDKontrahenta = DataGettingHelper.ToInt(row[Kd.Identyfikator_kontrahenta_baza]),
                    DokumentTyp = DataGettingHelper.ToString(row[Kd.Typ_dokumentu_iden]),
                    DokumentNumer = DataGettingHelper.ToString(row[Kd.Numer_dokumentu]),
                    DokumentGuid = DataGettingHelper.ToGuid(row[Kd.Identyfikator_zrodlowy]),
                    Zamkniety = DataGettingHelper.ToBool(row[Kd.Zamkniety]),
                    DCUserID = DataGettingHelper.ToInt(row[Kd.Id_uzytkownika_dodajacego]),
                    DCUserName = DataGettingHelper.ToString(row[Kd.Nazwa_uzytkownika_dodajacego]),
                    DCDate = DataGettingHelper.ToDateTime(row[Kd.Data_dodania]),
                    DMUserID = DataGettingHelper.ToInt(row[Kd.Id_uzytkownika_modyfikujacego]),
                    DMUserName = DataGettingHelper.ToString(row[Kd.Nazwa_uzytkownika_modyfikujacego]),
                    DMDate = DataGettingHelper.ToDateTime(row[Kd.Data_modyfikacji_tekst]),
                    Wersja = DataGettingHelper.ToInt(row[Kd.Wersja]),
                    XML = ZipHelper.UnzipToString(DataGettingHelper.ToString(row[Kd.Xml_dokumentu])),
                };
            }
            catch (Exception ex)
            {
                throw RowConversionException.GetException(row, ex);
            }
        }

        /// <summary>
        /// Copies every persisted field into the row, including ID and Guid, so the caller must set
        /// those first; for a new row, DokumentPEF.ZapiszDokument copies them from the row itself.
        /// Nothing is saved until the caller calls UpdateData.
        /// </summary>
        public static void WriteRow(CDokumentPEF dokument, DataRow row)
        {
            row[Kd.Kolumna_guid] = dokument.Guid;
            row[Kd.Id_tekst] = dokument.ID;
            row[Kd.Identyfikator_podmiotu] = dokument.IDPodmiotu;
            row[Kd.Identyfikator_kontrahenta_baza] = dokument.IDKontrahenta;
            // Stored zipped, the inverse of the UnzipToString call in UtworzDokument.
            row[Kd.Xml_dokumentu] = ZipHelper.ZipToString(dokument.XML);
            row[Kd.Zamkniety] = dokument.Zamkniety;
            row[Kd.Typ_dokumentu_iden] = dokument.DokumentTyp;
            row[Kd.Identyfikator_zrodlowy] = dokument.DokumentGuid;
            row[Kd.Numer_dokumentu] = dokument.DokumentNumer;
            row[Kd.Id_uzytkownika_dodajacego] = dokument.DCUserID;
            row[Kd.Nazwa_uzytkownika_dodajacego] = dokument.DCUserName;
            row[Kd.Data_dodania] = dokument.DCDate;
            row[Kd.Id_uzytkownika_modyfikujacego] = dokument.DMUserID;
            row[Kd.Nazwa_uzytkownika_modyfikujacego] = dokument.DMUserName;
            row[Kd.Data_modyfikacji_tekst] = dokument.DMDate;
            row[Kd.Wersja] = dokument.Wersja;
        }
    }
}
