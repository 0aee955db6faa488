/*
 * Holds one KSeF document record as plain properties and converts it to and from a DataRow.
 * UtworzDokument builds an entity from a loaded row, and WriteRow copies an entity back into a row
 * for saving. Both use the same column keys, so a field added to one must be added to the other.
 * The XML is kept uncompressed in the entity and compressed in the row: it is unzipped on read and
 * zipped on write. DokumentKSeF uses these two methods with NavBDDokumentyKSeF to load and save
 * documents.
 */
using System;
using BaseClasses.Enums;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Entities;
using System.Data;

namespace DatabaseLibraries.DatabaseObjectProvider.DokumentyKSeF
{
    /// <summary>
    /// Dokument KSeF
    /// </summary>
    public class CDokumentKSeF : IdentifiableEntity, IDokument, IIdentifiableDocument
    {
        public CDokumentKSeF()
        {
        }

        #region funkcje

        /// <summary>
        /// Tworzy encje CDokumentKSeF na podstawie wiersza z bazy
        /// </summary>
        /// <param name="row">Wiersz z bazy danych</param>
        /// <returns>Wypelniona encja CDokumentKSeF</returns>
        public static CDokumentKSeF UtworzDokument(DataRow row)
        {
            // Integer columns go through ToInt, text through ToString, and GUIDs through ToGuid
            // with null as the second argument. RodzajDokumentu and RodzajDokumentuSkrot are not
            // read from the row and keep their field defaults.
            return new CDokumentKSeF()
            {
                Guid = DataGettingHelper.ToGuid(row[m.a(-1178052250)], null),
                ID = DataGettingHelper.ToInt(row[m.a(-1178004353)]),
                IDPodmiotu = DataGettingHelper.ToInt(row[m.a(-1177703756)]),
                IDKontrahenta = DataGettingHelper.ToInt(row[m.a(-1177703921)]),
                XML = ZipHelper.UnzipToString(row[m.a(-1177703836)].ToString()),
                DokumentTyp = DataGettingHelper.ToString(row[m.a(-1177703826)]),
                DokumentNumer = DataGettingHelper.ToString(row[m.a(-1177703871)]),
                DokumentGuid = DataGettingHelper.ToGuid(row[m.a(-1177703850)], null),
                DCUserID = DataGettingHelper.ToInt(row[m.a(-1177977828)]),
                DMUserID = DataGettingHelper.ToInt(row[m.a(-1177977409)]),
                DCUserName = DataGettingHelper.ToString(row[m.a(-1177977729)]),
                DMUserName = DataGettingHelper.ToString(row[m.a(-1177977374)]),
                DCDate = DataGettingHelper.ToDateTime(row[m.a(-1177977440)]),
                DMDate = DataGettingHelper.ToDateTime(row[m.a(-1177977405)])
            };
        }

        /// <summary>
        /// Wpisuje encje do wiersza, w celu zapisu do bazy
        /// </summary>
        /// <param name="dokument">Encja do zapisu</param>
        /// <param name="row">Wiersz</param>
        public static void WriteRow(CDokumentKSeF dokument, DataRow row)
        {
            // The ID is written back as well, so the entity must carry the row's own ID. For a new
            // document, ZapiszDokument copies it from the row before calling this method.
            row[m.a(-1178052250)] = dokument.Guid;
            row[m.a(-1178004353)] = dokument.ID;
            row[m.a(-1177703756)] = dokument.IDPodmiotu;
            row[m.a(-1177703921)] = dokument.IDKontrahenta;
            // The row holds the XML compressed by ZipHelper and UtworzDokument reverses it, so
            // code reading this column directly sees the compressed string.
            row[m.a(-1177703836)] = ZipHelper.ZipToString(dokument.XML);
            row[m.a(-1177703826)] = dokument.DokumentTyp;
            row[m.a(-1177703850)] = dokument.DokumentGuid;
            row[m.a(-1177703871)] = dokument.DokumentNumer;
            row[m.a(-1177977828)] = dokument.DCUserID;
            row[m.a(-1177977729)] = dokument.DCUserName;
            // Dates are written as they stand; an entity never given dates holds default(DateTime)
            // here.
            row[m.a(-1177977440)] = dokument.DCDate;
            row[m.a(-1177977409)] = dokument.DMUserID;
            row[m.a(-1177977374)] = dokument.DMUserName;
            row[m.a(-1177977405)] = dokument.DMDate;
        }

        #endregion

        #region przeslonieta wirtualna

        private Guid guid;
        public Guid Guid
        {
            get => guid;
            set => guid = value;
        }

        /// <summary>
        /// Every new instance starts as RodzajDokumentu.DokumentKSeF, and neither row method
        /// changes it.
        /// </summary>
        private RodzajDokumentu rodzajDokumentu = RodzajDokumentu.DokumentKSeF;
        public RodzajDokumentu RodzajDokumentu
        {
            get => rodzajDokumentu;
            set => rodzajDokumentu = value;
        }

        /// <summary>
        /// Set once per instance from m.a; no row method reads or writes it.
        /// </summary>
        private string rodzajDokumentuSkrot = m.a(-1177703930);
        public string RodzajDokumentuSkrot
        {
            get => rodzajDokumentuSkrot;
            set => rodzajDokumentuSkrot = value;
        }

        #endregion

        #region pola

        /// <summary>
        /// Stays 0 until loaded or assigned. DokumentKSeF.ZapiszDokument treats an ID above 0 as an
        /// existing row.
        /// </summary>
        private int id = 0;
        public int ID
        { 
            get => id;
            set => id = value;
        }


        private int idPodmiotu = 0;
        public int IDPodmiotu
        {
            get => idPodmiotu;
            set => idPodmiotu = value;
        }


        private int idKontrahenta = 0;
        public int IDKontrahenta
        {
            get => idKontrahenta;
            set => idKontrahenta = value;
        }


        private string dokumentTyp = null;
        public string DokumentTyp
        {
            get => dokumentTyp;
            set => dokumentTyp = value;
        }


        /// <summary>
        /// Guid.Empty until a row or a caller sets it.
        /// </summary>
        private Guid dokumentGuid = System.Guid.Empty;
        public Guid DokumentGuid
        {
            get => dokumentGuid;
            set => dokumentGuid = value;
        }
        
        private string dokumentNumer = null;
        public string DokumentNumer
        {
            get => dokumentNumer;
            set => dokumentNumer = value;
        }


        /// <summary>
        /// Holds the uncompressed XML; null until set.
        /// </summary>
        private string xml = null;
        public string XML
        {
            get => xml;
            set => xml = value;
        }
        

        private int dcUserID = 0;
        public int DCUserID
        {
            get =>  dcUserID; 
            set => dcUserID = value;
        }


        private string dcUserName = null;
        public string DCUserName
        {
            get =>  dcUserName; 
            set => dcUserName = value;
        }


        private DateTime dcDate;
        public DateTime DCDate
        {
            get => dcDate;
            set => dcDate = value;
        }


        private int dmUserID = 0;
        public int DMUserID
        {
            get => dmUserID;
            set => dmUserID = value;
        }


        private string dmUserName = null;
        public string DMUserName
        {
            get => dmUserName;
            set => dmUserName = value;
        }


        private DateTime dmDate;
        public DateTime DMDate
        {
            get => dmDate;
            set => dmDate = value;
        }

        #endregion
    }
}
