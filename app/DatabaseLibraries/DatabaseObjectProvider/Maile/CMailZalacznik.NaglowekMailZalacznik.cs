/*
 * Represents a stored mail attachment and builds it from a DataRow. The file bytes are unzipped
 * only when the row's Zakompresowany flag is set; otherwise they are used as stored.
 */
using System;
using System.Data;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Entities;

namespace DatabaseLibraries.DatabaseObjectProvider.Maile
{
    public class CMailZalacznik : IdentifiableEntity, IMailZalacznik
    {
        public Guid Guid { get; set; }


        /// <summary>
        /// Ties the attachment to its mail through the mail's Guid, not its ID.
        /// </summary>
        public Guid GuidMaila { get; set; }

        public new int ID { get; set; }
        public string Nazwa { get; set; }
        public byte[] Plik { get; set; }
        public bool Usuniety { get; set; }

        /// <summary>
        /// The defaults describe an attachment that has not been saved: ID -1, a fresh Guid, and an
        /// empty GuidMaila until it is linked to a mail.
        /// </summary>
        public CMailZalacznik()
        {
            ID = -1;
            Guid = Guid.NewGuid();
            GuidMaila = Guid.Empty;
            Usuniety = false;
        }

        public static CMailZalacznik ReadRow(DataRow dataRow)
        {
            return new CMailZalacznik
            {
                ID = DataGettingHelper.ToInt(dataRow[NaglowekMailZalacznik.ID]),
                Guid = DataGettingHelper.ToGuid(dataRow[NaglowekMailZalacznik.Guid]),
                GuidMaila = DataGettingHelper.ToGuid(dataRow[NaglowekMailZalacznik.GuidMaila]),
                Nazwa = DataGettingHelper.ToString(dataRow[NaglowekMailZalacznik.Nazwa]),
                Plik = DataGettingHelper.ToBool(dataRow[NaglowekMailZalacznik.Zakompresowany])
                    ? ZipHelper.UnzipToBytes(DataGettingHelper.ToByteArray(dataRow[NaglowekMailZalacznik.Plik]))
                    : DataGettingHelper.ToByteArray(dataRow[NaglowekMailZalacznik.Plik]),
                Usuniety = DataGettingHelper.ToBool(dataRow[NaglowekMailZalacznik.Usuniety])
            };
        }
    }
}
