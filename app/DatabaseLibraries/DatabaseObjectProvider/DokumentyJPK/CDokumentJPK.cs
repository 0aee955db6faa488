using System;
using System.Data;
using BaseClasses;
using BaseClasses.Helpers;

namespace DatabaseLibraries.DatabaseObjectProvider.DokumentyJPK
{

    /// <summary>
    /// Plik z Informacjami do JPK zapisany w bazie dla ustalonego okresu rozliczeń (Miesiąc/Kwartał)
    /// </summary>
    public class CDokumentJPK
    {
        /// <summary>
        /// Identyfikator wewnętrzny dokumentu w bazie
        /// </summary>
        public int ID { get; set; }

        /// <summary>
        /// Id podmiotu w bazie (Identyfikacja Jednostki)
        /// </summary>
        public int IDPodmiotu { get; set; }


        /// <summary>
        /// GUID Identyfikator dokumentu w bazie
        /// </summary>
        public Guid Guid { get; set; }

        /// <summary>
        /// Nazwa wygenerowanego pliku            
        /// </summary>
        public string Nazwa { get; set; }

        /// <summary>
        /// Dane Importyw Eksportu Plik JPK_FA.XML
        /// </summary>
        public string Dane { get; set; }

        /// <summary>
        /// Data utworzenia dokumentu
        /// </summary>
        public DateTime DataUtworzenia { get; set; }

        /// <summary>
        /// Plik jest już zamknięty i wysłany a zapis tylko do odczytu.
        /// </summary>
        public bool Zamkniety { get; set; }

        /// <summary>
        /// Przedział Czasowy Danych Od ok 01.01.XXXX
        /// </summary>
        public DateTime DataOd { get; set; }

        /// <summary>
        /// Przedział Czasowy Danych do ok 01.12.XXXX
        /// </summary>
        public DateTime DataDo { get; set; }

        /// <summary>
        /// Typ Pliku JPK
        /// M - Miesięczna wersja JPK    
        /// K - Kwartalna Wersja JPK
        /// </summary>
        public string RodzajDokumentu { get; set; }

        /// <summary>
        /// Waluta dokumentu
        /// </summary>
        public string Waluta { get; set; }

        /// <summary>
        /// Identyfikator Użytkownika Tworzącego Dokument
        /// </summary>
        public int DCUserID { get; set; }

        /// <summary>
        /// Nazwa Użytkownika Tworzącego Dokument
        /// </summary>
        public string DCUserName { get; set; }

        /// <summary>
        /// Czas/Data Utworzenia Rekordu
        /// </summary>
        public DateTime DCDate { get; set; }

        /// <summary>
        /// Identyfikator Użytkownika Modyfikującego Dokument
        /// </summary>
        public int DMUserID { get; set; }

        /// <summary>
        /// Nazwa Użytkownika Modyfikującego Dokument
        /// </summary>
        public string DMUserName { get; set; }

        /// <summary>
        /// Czas/Data Modyfikacji Rekordu
        /// </summary>
        public DateTime DMDate { get; set; }

        public string Wersja { get; set; }

        /// <summary>
        /// Any failure in any column, including a missing column, a bad value or data that will not
        /// decompress, is rethrown through RowConversionException together with the row.
        /// </summary>
        public static CDokumentJPK UtworzDokument(DataRow row)
        {
            try
            {
                return new CDokumentJPK
                {
                    Guid = DataGettingHelper.ToGuid(row["GUID"], null),
                    ID = DataGettingHelper.ToInt(row["ID"]),
                    IDPodmiotu = DataGettingHelper.ToInt(row["ID_Podmiot"]),
                    DataOd = DataGettingHelper.ToDateTime(row["DataOd"]),
                    DataDo = DataGettingHelper.ToDateTime(row["DataDo"]),
                    RodzajDokumentu = DataGettingHelper.ToString(row["RodzajDokumentu"]),
                    Nazwa = DataGettingHelper.ToString(row["Nazwa"]),
                    Waluta = DataGettingHelper.ToString(row["Waluta"]),
                    Dane = ZipHelper.UnzipToString(DataGettingHelper.ToString(row["Dane"])),
                    DataUtworzenia = DataGettingHelper.ToDateTime(row["DataUtworzenia"]),
                    Zamkniety = DataGettingHelper.ToBool(row["Zamkniety"]),
                    DCUserID = DataGettingHelper.ToInt(row["DCU"]),
                    DCUserName = DataGettingHelper.ToString(row["DCUN"]),
                    DCDate = DataGettingHelper.ToDateTime(row["DCD"]),
                    DMUserID = DataGettingHelper.ToInt(row["DMU"]),
                    DMUserName = DataGettingHelper.ToString(row["DMUN"]),
                    DMDate = DataGettingHelper.ToDateTime(row["DMD"]),
                    Wersja = DataGettingHelper.ToString(row["Wersja"])
                };
            }
            catch (Exception ex)
            {
                // The original exception is passed along so its cause is not lost.
                throw RowConversionException.GetException(row, ex);
            }
        }
        /// <summary>
        /// Unlike UtworzDokument, failures here are not wrapped. ID is not written. Zamkniety is
        /// only copied, and a closed document is still written.
        /// </summary>
        public static void WriteRow(CDokumentJPK dokument, DataRow row)
        {
            //Zapis Generowanego JPK                       
            row["GUID"] = dokument.Guid;
            row["ID_Podmiot"] = dokument.IDPodmiotu;
            row["Nazwa"] = dokument.Nazwa;
            row["Waluta"] = dokument.Waluta;
            // Dane is stored compressed. This must stay paired with UnzipToString in
            // UtworzDokument, or rows already saved can no longer be read back.
            row["Dane"] = ZipHelper.ZipToString(dokument.Dane);
            row["DataOd"] = dokument.DataOd;
            row["DataDo"] = dokument.DataDo;
            // Expected to be "M" or "K" as described on the property. It is not checked here.
            row["RodzajDokumentu"] = dokument.RodzajDokumentu;
            row["DataUtworzenia"] = dokument.DataUtworzenia;
            row["Zamkniety"] = dokument.Zamkniety;
            row["DCU"] = dokument.DCUserID;
            row["DCUN"] = dokument.DCUserName;
            row["DCD"] = dokument.DCDate;
            // The modification fields are copied as they are. The caller must set DMUserID,
            // DMUserName and DMDate before saving, or the previous values are written again.
            row["DMU"] = dokument.DMUserID;
            row["DMUN"] = dokument.DMUserName;
            row["DMD"] = dokument.DMDate;
            row["Wersja"] = dokument.Wersja;
        }
    }
}
