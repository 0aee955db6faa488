/*
 * Maps one mail header between a DataRow and an in-memory object, with the attachment list and
 * sending configuration carried alongside. ReadRow builds a CMail from a row and picks how to
 * decode the body from the row's Zakompresowany flag. WriteRow fills an existing row and always
 * zip-encodes the body, marking it compressed, so rows written here are read back through the
 * unzip branch. The two ConvertStatus overloads translate between the stored integer and
 * MailStatus in both directions. Neither row method reads or writes attachments: Zalaczniki starts
 * empty, and MaZalaczniki is stored as its own column.
 */
using System;
using System.Collections.Generic;
using System.Data;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Entities;
using BaseClasses.Models.Mail;

namespace DatabaseLibraries.DatabaseObjectProvider.Maile
{
    public class CMail : IdentifiableEntity, IMail
    {
        private int _id;
        private Guid _guid;
        private DateTime _dataUtworzenia;
        private DateTime? _dataWyslania;
        private string _temat;
        private string _tresc;
        private string _od;
        private string _do;
        private string _dw;
        private string _udw;
        private MailStatus _status;
        private bool _maZalaczniki;
        private bool _formatHTML;
        private bool _usuniety;

        /// <summary>
        /// Replaced only through ZmienZalaczniki. The public getter hands out this same list, so
        /// callers add attachments by changing its contents.
        /// </summary>
        private List<IMailZalacznik> _zalaczniki;

        private KonfiguracjaWysylki _konfiguracja;

        /// <summary>
        /// Each new instance gets a fresh Guid, an empty attachment list and a default
        /// configuration. WriteRow can therefore read Konfiguracja without a null check, unless the
        /// public setter later assigns null.
        /// </summary>
        public CMail()
        {
            Guid = Guid.NewGuid();
            ZmienZalaczniki(new List<IMailZalacznik>());
            Konfiguracja = new KonfiguracjaWysylki();
        }

        /// <summary>
        /// Declared with new, so it hides the base IdentifiableEntity.ID. Code that holds this
        /// object as IdentifiableEntity reads and writes the base member, not _id.
        /// </summary>
        public new int ID { get => _id; set => _id = value; }
        public Guid Guid { get => _guid; set => _guid = value; }
        public DateTime DataUtworzenia { get => _dataUtworzenia; set => _dataUtworzenia = value; }
        public DateTime? DataWyslania { get => _dataWyslania; set => _dataWyslania = value; }
        public string Temat { get => _temat; set => _temat = value; }
        public string Tresc { get => _tresc; set => _tresc = value; }
        public string Od { get => _od; set => _od = value; }
        public string Do { get => _do; set => _do = value; }
        public string Dw { get => _dw; set => _dw = value; }
        public string Udw { get => _udw; set => _udw = value; }
        public MailStatus Status { get => _status; set => _status = value; }
        public bool MaZalaczniki { get => _maZalaczniki; set => _maZalaczniki = value; }
        public bool FormatHTML { get => _formatHTML; set => _formatHTML = value; }
        public bool Usuniety { get => _usuniety; set => _usuniety = value; }

        public List<IMailZalacznik> Zalaczniki => _zalaczniki;

        void ZmienZalaczniki(List<IMailZalacznik> val)
        {
            _zalaczniki = val;
        }

        /// <summary>
        /// The stored Guid overwrites the one made by the constructor. The configuration type is
        /// cast straight from the stored integer with no range check.
        /// </summary>
        public static CMail ReadRow(DataRow row)
        {
            CMail result = new CMail()
            {
                ID = DataGettingHelper.ToInt(row[NaglowekMail.ID]),
                Guid = DataGettingHelper.ToGuid(row[NaglowekMail.Guid]),
                DataUtworzenia = DataGettingHelper.ToDateTime(row[NaglowekMail.DataUtworzenia]),
                DataWyslania = DataGettingHelper.ToNullableDateTime(row[NaglowekMail.DataWyslania]),
                Temat = DataGettingHelper.ToString(row[NaglowekMail.Temat]),

                Tresc = DataGettingHelper.ToBool(row[NaglowekMail.Zakompresowany])
                        ? ZipHelper.UnzipToString(DataGettingHelper.ToString(row[NaglowekMail.Tresc]))
                        : StreamHelper.Base64StringToString(DataGettingHelper.ToString(row[NaglowekMail.Tresc])),

                Od = DataGettingHelper.ToString(row[NaglowekMail.Od]),
                Do = DataGettingHelper.ToString(row[NaglowekMail.Do]),
                Dw = DataGettingHelper.ToString(row[NaglowekMail.Dw]),
                Udw = DataGettingHelper.ToString(row[NaglowekMail.Udw]),
                Status = ConvertStatus(DataGettingHelper.ToInt(row[NaglowekMail.Status])),

                MaZalaczniki = DataGettingHelper.ToBool(row[NaglowekMail.MaZalaczniki]),
                FormatHTML = DataGettingHelper.ToBool(row[NaglowekMail.FormatHTML]),
                Usuniety = DataGettingHelper.ToBool(row[NaglowekMail.Usuniety]),
                Konfiguracja = new KonfiguracjaWysylki()
                {
                    Typ = (RodzajKonfiguracji)DataGettingHelper.ToInt(row[NaglowekMail.RodzajKonfiguracji]),
                    IDUzytkownika = DataGettingHelper.ToInt(row[NaglowekMail.IdUzytkownika]),
                    IDPodmiotu = DataGettingHelper.ToInt(row[NaglowekMail.IdPodmiotu])
                }
            };
            return result;
        }

        public KonfiguracjaWysylki Konfiguracja { get => _konfiguracja; set => _konfiguracja = value; }

        public static void WriteRow(CMail m, DataRow row)
        {
            // An ID of zero or below is written as DBNull, so a mail that has not been saved
            // stores no ID value. Positive IDs are written as they are.
            row[NaglowekMail.ID] = m.ID <= 0
                ? (object)DBNull.Value
                : m.ID;
            row[NaglowekMail.Guid] = m.Guid;

            row[NaglowekMail.DataUtworzenia] = m.DataUtworzenia;
            // A null send date is stored as DBNull rather than as a default date.
            row[NaglowekMail.DataWyslania] = m.DataWyslania ?? (object)DBNull.Value;
            row[NaglowekMail.Temat] = m.Temat;

            // Always true, because the next line always zips the body. ReadRow relies on this flag
            // to choose UnzipToString over the Base64 branch.
            row[NaglowekMail.Zakompresowany] = true;
            row[NaglowekMail.Tresc] = ZipHelper.ZipToString(m.Tresc);

            row[NaglowekMail.Od] = m.Od;
            row[NaglowekMail.Do] = m.Do;
            row[NaglowekMail.Dw] = m.Dw;
            row[NaglowekMail.Udw] = m.Udw;
            row[NaglowekMail.Status] = ConvertStatus(m.Status);

            row[NaglowekMail.MaZalaczniki] = m.MaZalaczniki;
            row[NaglowekMail.FormatHTML] = m.FormatHTML;
            row[NaglowekMail.Usuniety] = m.Usuniety;


            // Konfiguracja must not be null here. The enum is stored as its integer value.
            row[NaglowekMail.RodzajKonfiguracji] = (int)m.Konfiguracja.Typ;
            row[NaglowekMail.IdUzytkownika] = m.Konfiguracja.IDUzytkownika;
            row[NaglowekMail.IdPodmiotu] = m.Konfiguracja.IDPodmiotu;
        }

        /// <summary>
        /// Maps 0 to Unsent, 1 to Wysylany and 2 to Sent. Any other value, negatives included,
        /// becomes Error; for example, a stored 7 reads as Error.
        /// </summary>
        public static MailStatus ConvertStatus(int status)
        {
            switch (status)
            {
                case 0: return MailStatus.Unsent;
                case 1: return MailStatus.Wysylany;
                case 2: return MailStatus.Sent;
                default: return MailStatus.Error;
            }
        }

        /// <summary>
        /// Reverses the integer overload for the three named statuses. Error and any other value
        /// become 3, so a stored 7 that is read and written back ends up as 3.
        /// </summary>
        public static int ConvertStatus(MailStatus status)
        {
            switch (status)
            {
                case MailStatus.Unsent: return 0;
                case MailStatus.Wysylany: return 1;
                case MailStatus.Sent: return 2;
                default: return 3;
            }
        }
    }
}
