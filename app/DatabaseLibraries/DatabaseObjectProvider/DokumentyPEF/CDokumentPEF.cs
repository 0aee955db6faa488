/*
 * Maps a PEF document between a database row and an object. UtworzDokument reads one DataRow into
 * a new instance, and WriteRow copies an instance back into a row. Both use the same column names,
 * so a document written and read back keeps its fields. The Xml column holds a zipped string that
 * is unzipped on read and zipped on write. RodzajDokumentu and RodzajDokumentuSkrot are never
 * taken from or put into a row; they come only from the constructor.
 */
using BaseClasses;
using BaseClasses.Database;
using BaseClasses.Enums;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Entities;
using System;
using System.Data;

namespace DatabaseLibraries.DatabaseObjectProvider.DokumentyPEF
{
    /// <summary>
    /// Every property is a plain pass-through to its private field, with no checks or change
    /// tracking.
    /// </summary>
    public class CDokumentPEF : IdentifiableEntity, IDokument, IIdentifiableDocument
    {
        private int _id;
        private int _idPodmiotu;
        private int _idKontrahenta;
        private Guid _guid;
        private string _dokumentTyp;
        /// <summary>
        /// Filled from and written to the DokumentGemma column, not a column named after the field.
        /// </summary>
        private Guid _dokumentGuid;
        private string _dokumentNumer;
        /// <summary>
        /// Holds the unzipped text; only the row column holds the zipped form.
        /// </summary>
        private string _xml;
        private bool _zamkniety;
        private int _wersja;
        private int _dcUserID;
        private string _dcUserName;
        private DateTime _dcDate;
        private int _dmUserID;
        private string _dmUserName;
        private DateTime _dmDate;
        /// <summary>
        /// Set by the constructor and not touched by either row method.
        /// </summary>
        private RodzajDokumentu _rodzajDokumentu;
        private string _rodzajDokumentuskrot;

        /// <summary>
        /// UtworzDokument builds through this constructor, so loaded rows also get kind DokumentPEF and
        /// abbreviation "PEF".
        /// </summary>
        public CDokumentPEF()
        {
            RodzajDokumentu = RodzajDokumentu.DokumentPEF;
            RodzajDokumentuSkrot = "PEF";
        }

        #region Pola


        /// <summary>
        /// Stored in id_Dokument; IDPodmiotu and IDKontrahenta below use id_Podmiot and
        /// id_Kontrahent.
        /// </summary>
        public int ID
        {
            get
            {
                return _id;

            }
            set
            {
                _id = value;

            }
        }

        public int IDPodmiotu
        {
            get
            {
                return _idPodmiotu;
            }
            set
            {
                _idPodmiotu = value;
            }
        }

        public int IDKontrahenta
        {
            get
            {
                return _idKontrahenta;
            }
            set
            {
                _idKontrahenta = value;
            }
        }

        public Guid Guid
        {
            get
            {
                return _guid;
            }
            set
            {
                _guid = value;
            }
        }

        public string DokumentTyp
        {
            get
            {
                return _dokumentTyp;
            }
            set
            {
                _dokumentTyp = value;
            }
        }


        public Guid DokumentGuid
        {
            get
            {
                return _dokumentGuid;
            }
            set
            {
                _dokumentGuid = value;
            }
        }


        public string DokumentNumer
        {
            get
            {
                return _dokumentNumer;
            }
            set
            {
                _dokumentNumer = value;
            }
        }

        

        public string XML
        {
            get
            {
                return _xml;
            }
            set
            {
                _xml = value;
            }
        }

        /// <summary>
        /// Stored in the czy_Zamkniety column and read back through ToBool.
        /// </summary>
        public bool Zamkniety
        {
            get
            {
                return _zamkniety;
            }
            set
            {
                _zamkniety = value;
            }
        }

        public int Wersja
        {
            get
            {
                return _wersja;
            }
            set
            {
                _wersja = value;
            }
        }

        /// <summary>
        /// The DC properties map to the DC_UserID, DC_UserName and DC_Date columns, and the DM ones
        /// below map to the matching DM_ columns.
        /// </summary>
        public int DCUserID
        {
            get
            {
                return _dcUserID;
            }
            set
            {
                _dcUserID = value;
            }
        }

        public string DCUserName
        {
            get
            {
                return _dcUserName;
            }
            set
            {
                _dcUserName = value;
            }
        }

        public DateTime DCDate
        {
            get
            {
                return _dcDate;
            }
            set
            {
                _dcDate = value;
            }
        }

        public int DMUserID
        {
            get
            {
                return _dmUserID;
            }
            set
            {
                _dmUserID = value;
            }
        }

        public string DMUserName
        {
            get
            {
                return _dmUserName;
            }
            set
            {
                _dmUserName = value;
            }
        }

        public DateTime DMDate
        {
            get
            {
                return _dmDate;
            }
            set
            {
                _dmDate = value;
            }
        }

        public RodzajDokumentu RodzajDokumentu { get => _rodzajDokumentu; set => _rodzajDokumentu = value; }
        public string RodzajDokumentuSkrot { get => _rodzajDokumentuskrot; set => _rodzajDokumentuskrot = value; }

        #endregion

        /// <summary>
        /// Builds a document from one row by converting each column with the ToGuid, ToInt, ToBool
        /// and ToDateTime extensions or with DataGettingHelper.ToString. Any failure is caught and
        /// replaced by the exception that RowConversionException.GetException builds from the row
        /// and the original error. Such a failure can be a column missing from the row's table or a
        /// value that will not convert.
        /// </summary>
        public static CDokumentPEF UtworzDokument(DataRow row)
        {
            try
            {
                // The initializer runs after the constructor, so the DokumentPEF kind and PEF
                // abbreviation set there are kept.
                CDokumentPEF dokPEF = new CDokumentPEF()
                {
                    Guid = row["GUID"].ToGuid(),
                    ID = row["id_Dokument"].ToInt(),
                    IDPodmiotu = row["id_Podmiot"].ToInt(),
                    IDKontrahenta = row["id_Kontrahent"].ToInt(),
                    DokumentTyp = DataGettingHelper.ToString(row["DokumentTyp"]),
                    DokumentNumer = DataGettingHelper.ToString(row["DokumentNumer"]),
                    DokumentGuid = row["DokumentGemma"].ToGuid(),
                    Zamkniety = row["czy_Zamkniety"].ToBool(),
                    DCUserID = row["DC_UserID"].ToInt(),
                    DCUserName = DataGettingHelper.ToString(row["DC_UserName"]),
                    DCDate = row["DC_Date"].ToDateTime(),
                    DMUserID = row["DM_UserID"].ToInt(),
                    DMUserName = DataGettingHelper.ToString(row["DM_UserName"]),
                    DMDate = row["DM_Date"].ToDateTime(),
                    Wersja = row["Wersja"].ToInt(),
                    XML = ZipHelper.UnzipToString(DataGettingHelper.ToString(row["Xml"])),
                };

                return dokPEF;
            }
            catch (Exception ex)
            {
                throw RowConversionException.GetException(row, ex);
            }
        }

        /// <summary>
        /// Copies every persisted property into an existing row. The row's table must already
        /// define all these columns, because assigning to an unknown column name throws. Unlike
        /// UtworzDokument, nothing here catches failures.
        /// </summary>
        public static void WriteRow(CDokumentPEF dokument, DataRow row)
        {
            row["GUID"] = dokument.Guid;
            row["id_Dokument"] = dokument.ID;
            row["id_Podmiot"] = dokument.IDPodmiotu;
            row["id_Kontrahent"] = dokument.IDKontrahenta;
            // Zipped so it matches what UtworzDokument unzips from the same column.
            row["Xml"] = ZipHelper.ZipToString(dokument.XML);
            row["czy_Zamkniety"] = dokument.Zamkniety;
            row["DokumentTyp"] = dokument.DokumentTyp;
            row["DokumentGemma"] = dokument.DokumentGuid;
            row["DokumentNumer"] = dokument.DokumentNumer;
            row["DC_UserID"] = dokument.DCUserID;
            row["DC_UserName"] = dokument.DCUserName;
            row["DC_Date"] = dokument.DCDate;
            row["DM_UserID"] = dokument.DMUserID;
            row["DM_UserName"] = dokument.DMUserName;
            row["DM_Date"] = dokument.DMDate;
            // Wersja is copied as held; nothing here increments it.
            row["Wersja"] = dokument.Wersja;
        }

    }
}
