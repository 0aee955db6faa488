/*
 * Holds one mail attachment and builds it from a DataRow, unzipping the file bytes when the row's
 * zipped flag is true and keeping them as stored otherwise. No matching method writes an
 * attachment back to a row.
 */
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Entities;
using System;
using System.Data;

namespace DatabaseLibraries.DatabaseObjectProvider.Maile
{
    public class CMailZalacznik : IdentifiableEntity, IMailZalacznik
    {
        /// <summary>
        /// A new attachment starts with ID -1, a fresh Guid, an empty GuidMaila and Usuniety set to
        /// false. ReadRow's initializer then overwrites all four from the row.
        /// </summary>
        public CMailZalacznik()
        {
            // The ID stays -1 until a caller or ReadRow assigns one.
            ID = -1;
            Guid = System.Guid.NewGuid();
            GuidMaila = Guid.Empty;
            Usuniety = false;
        }

        Guid guid = Guid.Empty;
        /// <summary>
        /// Filled from the m_guidMaila column, and Guid.Empty until it is set.
        /// </summary>
        Guid guidMaila = Guid.Empty;
        int id;
        string nazwa;
        byte[] plik = null;
        bool usunedy = false;

        public Guid Guid
        {
            get
            {
                return this.guid;
            }

            set
            {
                this.guid = value;
            }
        }

        public Guid GuidMaila
        {
            get
            {
                return this.guidMaila;
            }

            set
            {
                this.guidMaila = value;
            }
        }

        public int ID
        {
            get
            {
                return this.id;
            }

            set
            {
                this.id = value;
            }
        }

        public string Nazwa
        {
            get
            {
                return this.nazwa;
            }

            set
            {
                this.nazwa = value;
            }
        }

        public byte[] Plik
        {
            get
            {
                return this.plik;
            }

            set
            {
                this.plik = value;
            }
        }

        public bool Usuniety
        {
            get
            {
                return this.usunedy;
            }

            set
            {
                this.usunedy = value;
            }
        }

        /// <summary>
        /// The file column is read in either branch: when the zipped flag reads true the bytes go
        /// through UnzipToBytes, and otherwise the raw array is kept. The other fields are copied
        /// through DataGettingHelper conversions.
        /// </summary>
        public static CMailZalacznik ReadRow(DataRow dataRow)
        {
            return new CMailZalacznik()
            {
                ID = DataGettingHelper.ToInt(dataRow[EnumHelper.IdText()]),
                Guid = DataGettingHelper.ToGuid(dataRow[FieldNames.m_guid]),
                GuidMaila = DataGettingHelper.ToGuid(dataRow[FieldNames.m_guidMaila]),
                Nazwa = DataGettingHelper.ToString(dataRow[FieldNames.m_nazwa]),
                Plik = DataGettingHelper.ToBool(dataRow[FieldNames.m_czyZipowana], false) ? ZipHelper.UnzipToBytes(DataGettingHelper.ToByteArray(dataRow[FieldNames.m_plik])) 
                                    : DataGettingHelper.ToByteArray(dataRow[FieldNames.m_plik]),
                Usuniety = DataGettingHelper.ToBool(dataRow[FieldNames.m_usuniety])
            };
        }
    }

}
