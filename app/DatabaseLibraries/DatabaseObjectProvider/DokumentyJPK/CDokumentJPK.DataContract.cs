/*
 * Holds a JPK document record as a data contract and converts it to and from a DataRow.
 * UtworzDokument reads every column, including ID, and decompresses the Dane column into plain
 * text. WriteRow writes every property except ID and compresses Dane again, so the column always
 * holds the compressed form and the property always holds the plain text. Because WriteRow leaves
 * ID alone, the row's key stays as the row provides it.
 */
using System;
using System.Data;
using System.Runtime.Serialization;
using BaseClasses;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Entities;

namespace DatabaseLibraries.DatabaseObjectProvider.DokumentyJPK
{
    /// <summary>
    /// The DataMember attributes make every property part of the serialized contract, so renaming
    /// one changes the contract.
    /// </summary>
    [DataContract]
    public class CDokumentJPK
    {
        #region Pola
        [DataMember]
        public int ID { get; set; }

        [DataMember]
        public int IDPodmiotu { get; set; }

        [DataMember]
        public Guid Guid { get; set; }

        [DataMember]
        public string Nazwa { get; set; }

        /// <summary>
        /// Held here as plain text. Only its compressed form lives in the database column.
        /// </summary>
        [DataMember]
        public string Dane { get; set; }

        [DataMember]
        public DateTime DataUtworzenia { get; set; }

        [DataMember]
        public Boolean Zamkniety { get; set; }

        [DataMember]
        public DateTime DataOd { get; set; }

        [DataMember]
        public DateTime DataDo { get; set; }

        [DataMember]
        public string RodzajDokumentu { get; set; }

        [DataMember]
        public string Waluta { get; set; }

        [DataMember]
        public int DCUserID { get; set; }

        [DataMember]
        public string DCUserName { get; set; }

        [DataMember]
        public DateTime DCDate { get; set; }

        [DataMember]
        public int DMUserID { get; set; }

        [DataMember]
        public string DMUserName { get; set; }

        [DataMember]
        public DateTime DMDate { get; set; }

        [DataMember]
        public string Wersja { get; set; }
        #endregion
        /// <summary>
        /// All columns are read inside one try block, so a failure in any single conversion or in
        /// unzipping Dane ends the whole read.
        /// </summary>
        public static CDokumentJPK UtworzDokument(DataRow row)
        {
            try
            {
                // The ToGuid call passes null as its fallback, while the other helpers are called
                // without an explicit fallback.
                return new CDokumentJPK
                    {
                        Guid = DataGettingHelper.ToGuid(row[NazwyKolumnDokumentuJPK.Guid], null),
                        ID = DataGettingHelper.ToInt(row[NazwyKolumnDokumentuJPK.ID]),
                        IDPodmiotu = DataGettingHelper.ToInt(row[NazwyKolumnDokumentuJPK.IDPodmiotu]),
                        DataOd = DataGettingHelper.ToDateTime(row[NazwyKolumnDokumentuJPK.DataOd]),
                        DataDo = DataGettingHelper.ToDateTime(row[NazwyKolumnDokumentuJPK.DataDo]),
                        RodzajDokumentu = DataGettingHelper.ToString(row[NazwyKolumnDokumentuJPK.RodzajDokumentu]),
                        Nazwa = DataGettingHelper.ToString(row[NazwyKolumnDokumentuJPK.Nazwa]),
                        Waluta = DataGettingHelper.ToString(row[NazwyKolumnDokumentuJPK.Waluta]),
                        Dane = ZipHelper.UnzipToString(DataGettingHelper.ToString(row[NazwyKolumnDokumentuJPK.Dane])),
                        DataUtworzenia = DataGettingHelper.ToDateTime(row[NazwyKolumnDokumentuJPK.DataUtworzenia]),
                        Zamkniety = DataGettingHelper.ToBool(row[NazwyKolumnDokumentuJPK.Zamkniety]),
                        DCUserID = DataGettingHelper.ToInt(row[NazwyKolumnDokumentuJPK.DCUserID]),
                        DCUserName = DataGettingHelper.ToString(row[NazwyKolumnDokumentuJPK.DCUserName]),
                        DCDate = DataGettingHelper.ToDateTime(row[NazwyKolumnDokumentuJPK.DCDate]),
                        DMUserID = DataGettingHelper.ToInt(row[NazwyKolumnDokumentuJPK.DMUserID]),
                        DMUserName = DataGettingHelper.ToString(row[NazwyKolumnDokumentuJPK.DMUserName]),
                        DMDate = DataGettingHelper.ToDateTime(row[NazwyKolumnDokumentuJPK.DMDate]),
                        Wersja = DataGettingHelper.ToString(row[NazwyKolumnDokumentuJPK.Wersja])
                    };
            }
            catch (Exception e)
            {
                // The original exception is passed to GetException together with the row that
                // failed, and the exception it returns is thrown.
                throw RowConversionException.GetException(row, e);
            }
        }

        /// <summary>
        /// Writes into an existing row and leaves its ID column unchanged. Saving still needs a
        /// later UpdateData on the navigator that supplied the row.
        /// </summary>
        public static void WriteRow(CDokumentJPK dokument,DataRow row)
        {
            row[NazwyKolumnDokumentuJPK.Guid] = dokument.Guid;
            row[NazwyKolumnDokumentuJPK.IDPodmiotu] = dokument.IDPodmiotu;
            row[NazwyKolumnDokumentuJPK.Nazwa] = dokument.Nazwa;
            row[NazwyKolumnDokumentuJPK.Waluta] = dokument.Waluta;
            // The text is compressed before storage, so reading the raw column directly gives
            // compressed data, not the document text.
            row[NazwyKolumnDokumentuJPK.Dane] = ZipHelper.ZipToString(dokument.Dane);
            row[NazwyKolumnDokumentuJPK.DataOd] = dokument.DataOd;
            row[NazwyKolumnDokumentuJPK.DataDo] = dokument.DataDo;
            row[NazwyKolumnDokumentuJPK.RodzajDokumentu] = dokument.RodzajDokumentu;
            row[NazwyKolumnDokumentuJPK.DataUtworzenia] = dokument.DataUtworzenia;
            row[NazwyKolumnDokumentuJPK.Zamkniety] = dokument.Zamkniety;
            row[NazwyKolumnDokumentuJPK.DCUserID] = dokument.DCUserID;
            row[NazwyKolumnDokumentuJPK.DCUserName] = dokument.DCUserName;
            row[NazwyKolumnDokumentuJPK.DCDate] = dokument.DCDate;
            row[NazwyKolumnDokumentuJPK.DMUserID] = dokument.DMUserID;
            row[NazwyKolumnDokumentuJPK.DMUserName] = dokument.DMUserName;
            row[NazwyKolumnDokumentuJPK.DMDate] = dokument.DMDate;
            row[NazwyKolumnDokumentuJPK.Wersja] = dokument.Wersja;
        }
    }
}
