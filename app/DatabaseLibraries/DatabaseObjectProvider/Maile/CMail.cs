/*
 * Maps one mail message between an object and a DataRow: ReadRow builds a CMail from a row, and
 * WriteRow copies one back into a row. WriteRow always zips the body and sets the zipped flag,
 * while ReadRow accepts both zipped bodies and Base64 bodies whose flag is false. Status is stored
 * as an int through the paired ConvertStatus overloads, and the sending configuration is flattened
 * into three columns. Attachments are not part of the row; only the MaZalaczniki flag is stored,
 * apart from the Zalaczniki list.
 */
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Entities;
using BaseClasses.Models.Mail;
using System;
using System.Collections.Generic;
using System.Data;

namespace DatabaseLibraries.DatabaseObjectProvider.Maile
{
    public class CMail : IdentifiableEntity, IMail
    {
        /// <summary>
        /// Every new instance gets a fresh Guid, an empty attachment list and a default
        /// configuration. ReadRow's object initializer runs after this constructor, so it replaces
        /// the Guid and the configuration with values from the row.
        /// </summary>
        public CMail()
        {
            Guid = System.Guid.NewGuid();
            Zalaczniki = new List<IMailZalacznik>();
            Konfiguracja = new BaseClasses.Models.Mail.KonfiguracjaWysylki();
        }

        int id = 0;
        System.Guid guid = System.Guid.Empty;
        System.DateTime dataUtworzenia = System.DateTime.MinValue;
        DateTime? dataWyslania = null;
        string temat;
        string tresc;
        string od;
        string doo;
        string dw;
        string udw;
        MailStatus status;
        /// <summary>
        /// This flag is stored and read on its own, and nothing here keeps it in step with the
        /// number of items in Zalaczniki.
        /// </summary>
        bool mazalczniki = false;
        bool formatHTML = false;
        bool usuniety = false;
        List<IMailZalacznik> zalaczniki = null;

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

        public DateTime DataUtworzenia
        {
            get
            {
                return this.dataUtworzenia;
            }

            set
            {
                this.dataUtworzenia = value;
            }
        }

        public DateTime? DataWyslania
        {
            get
            {
                return this.dataWyslania;
            }

            set
            {
                this.dataWyslania = value;
            }
        }

        public string Temat
        {
            get
            {
                return this.temat;
            }

            set
            {
                this.temat = value;
            }
        }

        public string Tresc
        {
            get
            {
                return this.tresc;
            }

            set
            {
                this.tresc = value;
            }
        }

        public string Od
        {
            get
            {
                return this.od;
            }

            set
            {
                this.od = value;
            }
        }

        public string Do
        {
            get
            {
                return this.doo;
            }

            set
            {
                this.doo = value;
            }
        }

        public string Dw
        {
            get
            {
                return this.dw;
            }

            set
            {
                this.dw = value;
            }
        }

        public string Udw
        {
            get
            {
                return this.udw;
            }

            set
            {
                this.udw = value;
            }
        }

        public MailStatus Status
        {
            get
            {
                return this.status;
            }

            set
            {
                this.status = value;
            }
        }

        public bool MaZalaczniki
        {
            get
            {
                return this.mazalczniki;
            }

            set
            {
                this.mazalczniki = value;
            }
        }

        public bool FormatHTML
        {
            get
            {
                return this.formatHTML;
            }

            set
            {
                this.formatHTML = value;
            }
        }

        public bool Usuniety
        {
            get
            {
                return this.usuniety;
            }

            set
            {
                this.usuniety = value;
            }
        }

        public List<IMailZalacznik> Zalaczniki
        {
            get
            {
                return this.zalaczniki;
            }

            // The setter is private, so the list is created only in the constructor, and callers
            // add or remove attachments through the returned list itself.
            private set
            {
                this.zalaczniki = value;
            }
        }

        /// <summary>
        /// Builds a mail from a row whose columns are named by FieldNames and EnumHelper.IdText().
        /// The body is unzipped when the zipped flag reads true and is otherwise decoded from
        /// Base64. For example, a row written by WriteRow has the flag set to true, so its body
        /// goes through UnzipToString. Zalaczniki is not loaded here and stays the empty list from
        /// the constructor.
        /// </summary>
        public static CMail ReadRow(DataRow row)
        {
            // The status int passes through ConvertStatus, so any value other than None, Sent or
            // Unsent comes back as Error, whereas the configuration type is cast straight from its
            // int without such a check.
            return new CMail()
            {
                ID            = DataGettingHelper.ToInt(row[EnumHelper.IdText()]),
                Guid          = DataGettingHelper.ToGuid(row[FieldNames.m_guid]),
                DataUtworzenia= DataGettingHelper.ToDateTime(row[FieldNames.m_dataUtworzenia]),
                DataWyslania  = DataGettingHelper.ToNullableDateTime(row[FieldNames.m_dataWyslania]),
                Temat         = DataGettingHelper.ToString(row[FieldNames.m_temat]),
                Tresc         = DataGettingHelper.ToBool(row[FieldNames.m_czyZipowana], false) 
                                ? ZipHelper.UnzipToString(DataGettingHelper.ToString(row[FieldNames.m_tresc])) 
                                : StreamHelper.Base64StringToString(DataGettingHelper.ToString(row[FieldNames.m_tresc])),
                Od            = DataGettingHelper.ToString(row[FieldNames.m_od]),
                Do            = DataGettingHelper.ToString(row[FieldNames.m_do]),
                Dw            = DataGettingHelper.ToString(row[FieldNames.m_dw]),
                Udw           = DataGettingHelper.ToString(row[FieldNames.m_udw]),
                Status        = CMail.ConvertStatus(DataGettingHelper.ToInt(row[FieldNames.m_status])),
                MaZalaczniki  = DataGettingHelper.ToBool(row[FieldNames.m_maZalaczniki]),
                FormatHTML    = DataGettingHelper.ToBool(row[FieldNames.m_czyHtml]),
                Usuniety      = DataGettingHelper.ToBool(row[FieldNames.m_usuniety]),
                Konfiguracja  = new KonfiguracjaWysylki()
                {
                    Typ = (RodzajKonfiguracji)DataGettingHelper.ToInt(row[FieldNames.m_typKonfiguracji]),
                    IDUzytkownika = DataGettingHelper.ToInt(row[FieldNames.m_IdUzytkownikaKonfiguracji]),
                    IDPodmiotu = DataGettingHelper.ToInt(row[FieldNames.m_IdPodmiotuKonfiguracji])
                }
            };
        }
        /// <summary>
        /// The constructor sets this field, and WriteRow reads Typ, IDUzytkownika and IDPodmiotu
        /// from it, so it must not be null when a mail is written.
        /// </summary>
        KonfiguracjaWysylki konfiguracja = null;

        public KonfiguracjaWysylki Konfiguracja
        {
            get
            {
                return this.konfiguracja;
            }

            set
            {
                this.konfiguracja = value;
            }
        }

        /// <summary>
        /// Copies every stored field of m into row, which must already have all the named columns.
        /// The row is not added to a table or saved here.
        /// </summary>
        public static void WriteRow(CMail m, DataRow row)
        {
            // An ID of zero or less, such as the default 0 of a new mail, is written as DBNull
            // instead of a number.
            row[EnumHelper.IdText()]                      = m.ID<=0?(object) DBNull.Value:m.ID;
            row[FieldNames.m_guid]                        = m.Guid;
            row[FieldNames.m_dataUtworzenia]              = m.DataUtworzenia;
            // A mail that has not been sent has a null DataWyslania, which is written as DBNull.
            row[FieldNames.m_dataWyslania]                = m.DataWyslania??(object)DBNull.Value;
            row[FieldNames.m_temat]                       = m.Temat;
            // The flag is always set because the next line always zips the body, and ReadRow uses
            // this flag to choose UnzipToString over the Base64 path.
            row[FieldNames.m_czyZipowana]                 = true;
            row[FieldNames.m_tresc]                       = ZipHelper.ZipToString(m.Tresc);
            row[FieldNames.m_od]                          = m.Od;
            row[FieldNames.m_do]                          = m.Do;
            row[FieldNames.m_dw]                          = m.Dw;
            row[FieldNames.m_udw]                         = m.Udw;
            // Status values other than None, Sent and Unsent are written as the int of Error.
            row[FieldNames.m_status]                      = CMail.ConvertStatus(m.Status);
            row[FieldNames.m_maZalaczniki]                = m.MaZalaczniki;
            row[FieldNames.m_czyHtml]                     = m.FormatHTML;
            row[FieldNames.m_usuniety]                    = m.Usuniety;
            // The configuration is flattened into three columns, and ReadRow builds a new
            // KonfiguracjaWysylki from them.
            row[FieldNames.m_typKonfiguracji]             = (int)m.Konfiguracja.Typ;
            row[FieldNames.m_IdUzytkownikaKonfiguracji]   = m.Konfiguracja.IDUzytkownika;
            row[FieldNames.m_IdPodmiotuKonfiguracji]      = m.Konfiguracja.IDPodmiotu;
        }

        /// <summary>
        /// Maps a stored int back to MailStatus. Only the ints of None, Sent and Unsent keep their
        /// own value, and every other int yields Error.
        /// </summary>
        public static MailStatus ConvertStatus(int status)
        {
            switch (status)
            {
                case (int)MailStatus.None: return MailStatus.None;
                case (int)MailStatus.Sent: return MailStatus.Sent;
                case (int)MailStatus.Unsent: return MailStatus.Unsent;
                default: return MailStatus.Error;
            }
        }

        /// <summary>
        /// This is the inverse of the overload above and is used by WriteRow. None, Sent and Unsent
        /// keep their own int, and every other value becomes the int of Error.
        /// </summary>
        public static int ConvertStatus(MailStatus status)
        {
            switch (status)
            {
                case MailStatus.None: return (int)MailStatus.None;
                case MailStatus.Sent: return (int)MailStatus.Sent;
                case MailStatus.Unsent: return (int)MailStatus.Unsent;
                default: return (int)MailStatus.Error;

            }
        }
    }

}
