/*
 * Describes a project record and maps it to and from a DataRow. The properties are plain stored
 * fields. Their attributes carry display, editing and serialization metadata for other code, and
 * nothing in this class reads those attributes. UtworzDokument builds an object from a row, and
 * WriteRow copies one back. Both index the row with CProjektyKolumny constants, and those
 * constants are separate from the ColumnName attributes on the properties. DajOpcjeNumeracji
 * passes IDPodmiotu and GuidLiniiNumeracji to the shared numbering options factory, so both must
 * be set before it is called.
 */
using System;
using System.ComponentModel;
using System.Data;
using DevExpress.XtraEditors;

using BaseClasses.Database;
using BaseClasses.Helpers;
using System.Runtime.Serialization;
using BaseClasses.Interfaces.Entities;
using Newtonsoft.Json;

namespace DatabaseLibraries.DatabaseObjectProvider.Projekty
{
    /// <summary>
    /// As the class implements the document and numbered-document interfaces, a project can be
    /// passed wherever those contracts are expected, including the numbering path through
    /// DajOpcjeNumeracji.
    /// </summary>
    public class CProjekt : IdentifiableEntity, IDokument, IDokumentNumerowany, IIdentifiableDocument, INrDokumentu
    {
        /// <summary>
        /// The backing field for the Guid property. UtworzDokument fills it from the GUID column,
        /// and WriteRow writes it back.
        /// </summary>
        Guid guid;

        /// <summary>
        /// Every new instance is tagged as a project document type with its matching short label.
        /// These two values identify the type and are not read from or written to the row.
        /// </summary>
        public CProjekt()
        {
            RodzajDokumentu = BaseClasses.Enums.RodzajDokumentu.Projekt;
            RodzajDokumentuSkrot = P.Projekt._;
        }

        #region linia identyfikująca typ dokumentu

        /// <summary>
        /// These fields back RodzajDokumentu and RodzajDokumentuSkrot. Only the constructor sets
        /// them here; UtworzDokument and WriteRow leave them alone.
        /// </summary>
        BaseClasses.Enums.RodzajDokumentu rodzajDokumentu;
        string rodzajDokumentuSkrot;

        /// <summary>
        /// UtworzDokument reads it with ToGuid, passing null as the second argument. WriteRow
        /// stores it back as it is.
        /// </summary>
        [DataMember]
        public Guid Guid
        {
            get { return guid; }
            set { guid = value; }
        }

        /// <summary>
        /// The type is set in the constructor and marked read-only for editors. JsonIgnore keeps it
        /// out of Newtonsoft JSON output, so a deserialized object gets it only from the
        /// constructor.
        /// </summary>
        [ReadOnly(true)]
        [IgnoreAppender]
        [JsonIgnore]
        public BaseClasses.Enums.RodzajDokumentu RodzajDokumentu
        {
            get => this.rodzajDokumentu;
            set => this.rodzajDokumentu = value;
        }

        /// <summary>
        /// The short label has the same JSON exclusion as the document type. Browsable(false) also
        /// hides it from property grids.
        /// </summary>
        [ReadOnly(true)]
        [Browsable(false)]
        [IgnoreAppender]
        [JsonIgnore]
        public string RodzajDokumentuSkrot
        {
            get => this.rodzajDokumentuSkrot;
            set => this.rodzajDokumentuSkrot = value;
        }
        #endregion

        /// <summary>
        /// Unikalny identyfikator projektu
        /// </summary>
        int id;

        /// <summary>
        /// Identyfikator podmiotu podmiotu, w ramach którego istnieje dany projekt
        /// </summary>
        int idPodmiotu;

        /// <summary>
        /// Identyfikator kontrahenta powiązanego z danym projektem
        /// </summary>
        int idKontrahenta;

        /// <summary>
        /// Identyfikator pracownika powiąanego z danym projektem
        /// </summary>
        int idPracownika;

        /// <summary>
        /// Identyfikator flagi dokumentu, którą zawiera dany projekt
        /// </summary>
        int? idFlagi;

        /// <summary>
        /// Data utworzenia danego projektu - falszywa data edycji względem projektu
        /// </summary>
        DateTime dataUtworzenia;

        /// <summary>
        /// Data końca realizacji powiązanego z projektem projektu
        /// </summary>
        DateTime? terminRealizacji;


        /// <summary>
        /// This is stored as an opaque string. UtworzDokument and WriteRow copy it unchanged, and
        /// this class never parses it.
        /// </summary>
        string dodatkowePola;

        /// <summary>
        /// Numer danego projektu
        /// </summary>
        string nrDokumentu;

        /// <summary>
        /// Zawiera aktualny numer GMR projektu
        /// </summary>
        long nrOstatniGMR;

        /// <summary>
        /// Format numeru projektu
        /// </summary>
        string formatNumeru;

        /// <summary>
        /// Nazwa danego projektu
        /// </summary>
        string nazwa;

        /// <summary>
        /// Opis danego projektu
        /// </summary>
        string opis;


        /// <summary>
        /// The seller, buyer and recipient blocks are plain text copied through UtworzDokument and
        /// WriteRow. They are not linked to the IDKontrahenta field in this class.
        /// </summary>
        string sprzedawcaNazwa;
        string sprzedawcaAdres;
        string sprzedawcaNIP;

        string nabywcaNazwa;
        string nabywcaAdres;
        string nabywcaNIP;

        string odbiorcaNazwa;
        string odbiorcaAdres;
        string odbiorcaNIP;

        /// <summary>
        /// This is a text value, not an id. It is read with ToString and written back as it is.
        /// </summary>
        string kierownik;

        /// <summary>
        /// The sums and profits are stored values. ZyskBrutto is not computed from the two brutto
        /// sums here: with revenue 1000 and cost 600 loaded, ZyskBrutto holds whatever its own
        /// column held, not 400.
        /// </summary>
        decimal sumaPrzychodowBrutto;
        decimal sumaKosztowBrutto;
        decimal zyskBrutto;

        /// <summary>
        /// The netto totals follow the same rule as the brutto ones. Each is loaded through
        /// ToDecimalRounded with decimal.Zero and 2, and each is written back unchanged.
        /// </summary>
        decimal sumaPrzychodowNetto;
        decimal sumaKosztowNetto;
        decimal zyskNetto;

        /// <summary>
        /// Read with a fallback of 0, so a project whose row gives no value loads with status 0.
        /// </summary>
        int statusWykonaniaZadan;
        /// <summary>
        /// Read with ToBool and a fallback of false, and written back like any other column. A
        /// project is therefore marked through this flag, and the row is not removed.
        /// </summary>
        bool usuniety;

        /// <summary>
        /// Identyfikator uzytkownika, ktory utworzyl dany projekt
        /// </summary>
        int dcUserID;

        /// <summary>
        /// Nazwa uzytkownika, ktory utworzyl dany projekt
        /// </summary>
        string dcUserName;

        /// <summary>
        /// Data utworzenia danego projektu
        /// </summary>
        DateTime dcDate;

        /// <summary>
        /// Identyfikator uzytkownika, ktory ostatnio modyfikowal dany projekt
        /// </summary>
        int dmUserID;

        /// <summary>
        /// Nazwa uzytkownika, ktory ostatnio modyfikowal dany projekt
        /// </summary>
        string dmUserName;

        /// <summary>
        /// Data ostatnich zmian dla danego projektu
        /// </summary>
        DateTime dmDate;

        /// <summary>
        /// This Guid selects the numbering line in DajOpcjeNumeracji. UtworzDokument reads it with
        /// ToGuid, passing null as the second argument.
        /// </summary>
        Guid guidLiniiNumeracji;


        /// <summary>
        /// The id is loaded in UtworzDokument but never written by WriteRow, so the target row
        /// keeps its existing id.
        /// </summary>
        [Browsable(false)]
        [Category("Informacje podstawowe")]
        [SortedDisplayOrder(-1)]
        [ColumnName(KolumnyDokumentu.ID)]
        [Description("Identyfikator projektu")]
        [DataMember]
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

        /// <summary>
        /// This is one of the two inputs to DajOpcjeNumeracji, so the numbering options depend on
        /// it as well as on GuidLiniiNumeracji.
        /// </summary>
        [SystemReadOnly]
        [Description("Id podmiotu")]
        [ColumnName(P.Projekt.IdPodmiotu)]
        [DataMember]
        public int IDPodmiotu
        {
            get
            {
                return this.idPodmiotu;
            }
            set
            {
                this.idPodmiotu = value;
            }
        }

        /// <summary>
        /// The id is stored as a plain int. UtworzDokument and WriteRow do not check it against the
        /// seller, buyer or recipient text fields.
        /// </summary>
        [ExternalList(CommonComboBuilders.KontrahenciNazwyKod)]
        [VisiblePropertyName("Pole1")]
        [Description("Id Kontrahenta dla danego projektu")]
        [ColumnName(CProjektyKolumny.IdKontrahenta)]
        [DataMember]
        public int IDKontrahenta
        {
            get
            {
                return this.idKontrahenta;
            }
            set
            {
                this.idKontrahenta = value;
            }
        }

        [ExternalList(CommonComboBuilders.FirmowiPracownicyNazwyKod)]
        [VisiblePropertyName("Pole2")]
        [Description("Id Pracownika dla danego projektu")]
        [ColumnName(CProjektyKolumny.IdPracownika)]
        [DataMember]
        public int IDPracownika
        {
            get
            {
                return this.idPracownika;
            }
            set
            {
                this.idPracownika = value;
            }
        }

        /// <summary>
        /// Nullable, so a project can have no flag. It is read with ToNullableInt and written
        /// through ToNullableDatabase, which keeps the missing case through a load and save.
        /// </summary>
        [ExternalList(CommonComboBuilders.Flagowanie)]
        [VisiblePropertyName("Pole3")]
        [NullableIntComboEditWithNull]
        [Description("Id flagi dla danego projektu")]
        [ColumnName(CProjektyKolumny.IdFlagi)]
        [DataMember]
        public int? IDFlagi
        {
            get
            {
                return this.idFlagi;
            }
            set
            {
                this.idFlagi = value;
            }
        }

        /// <summary>
        /// This is a required date, read with ToDateTime. It is distinct from DCDate, which holds
        /// the record's creation stamp.
        /// </summary>
        [SystemReadOnly]
        [VisiblePropertyName("Pole5")]
        [ViewTextDateFormat]
        [Category("Informacje podstawowe")]
        [ColumnName(CProjektyKolumny.DataUtworzenia)]
        [Description("Data utworzenia projektu, może to być sztuczna data, na ogół jest to data wystawienia")]
        [DataMember]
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

        /// <summary>
        /// Nullable, so a project may have no deadline. WriteRow passes it through
        /// ToNullableDatabase, because a null DateTime? boxes to null and DataRow expects
        /// DBNull.Value.
        /// </summary>
        [IgnoreCreationMode(statusAlways: true)]
        [VisiblePropertyName("Opis")]
        [ViewTextDateFormat]
        [Category("Informacje podstawowe")]
        [ColumnName(CProjektyKolumny.TerminRealizacji)]
        [Description("Termin końca realizacji projektu")]
        [DataMember]
        public DateTime? TerminRealizacji
        {
            get
            {
                return this.terminRealizacji;
            }
            set
            {
                this.terminRealizacji = value;
            }
        }


        /// <summary>
        /// The attribute names its column through BaseConsts, while the row mapping indexes
        /// CProjektyKolumny.DodatkowePola. Renaming one does not rename the other.
        /// </summary>
        [SystemReadOnly]
        [VisiblePropertyName("Pole8")]
        [ColumnName(BaseConsts.DodatkowePola)]
        [Description("Dodatkowo pola dla projektu")]
        [DataMember]
        public string DodatkowePola
        {
            get
            {
                return this.dodatkowePola;
            }
            set
            {
                this.dodatkowePola = value;
            }
        }

        /// <summary>
        /// Nothing in this class generates the number. UtworzDokument and WriteRow copy the stored
        /// string as it is.
        /// </summary>
        [IgnoreCreationMode(statusAlways: true)]
        [SortedDisplayOrder(20)]
        [VisiblePropertyName("Pole8")]
        [Category("Informacje podstawowe")]
        [ColumnName(KolumnyDokumentu.NrDokumentu)]
        [ExternalList(CommonComboBuilders.ProjektNrDokumentu), RefreshList]
        [Description("Numer danego projektu, jest on obliczany przy zapisie jeżeli jest to nowy projekt")]
        [DataMember]
        public string NrDokumentu
        {
            get
            {
                return this.nrDokumentu;
            }
            set
            {
                this.nrDokumentu = value;
            }
        }

        /// <summary>
        /// Held as a long and read with ToLong. The class only stores it and never increments it.
        /// </summary>
        [SystemReadOnly]
        [Description("Aktualny numer GMR dla projektu")]
        [ColumnName(P.Docs.Projekt.NrOstatniGMR)]
        [DataMember]
        public long NrOstatniGMR
        {
            get
            {
                return nrOstatniGMR;
            }
            set
            {
                nrOstatniGMR = value;
            }
        }

        /// <summary>
        /// Hidden and read-only for editors, but still copied both ways between the object and the
        /// row.
        /// </summary>
        [ReadOnly(true)]
        [Browsable(false)]
        [ColumnName(KolumnyDokumentu.FormatNumeru)]
        [Description("Format numeru danego projektu")]
        [DataMember]
        public string FormatNumeru
        {
            get
            {
                return this.formatNumeru;
            }
            set
            {
                this.formatNumeru = value;
            }
        }

        /// <summary>
        /// MemoEdit with 65534 and 7 configures the editor only. No length limit is enforced when
        /// the value is set or written to a row.
        /// </summary>
        [Browsable(false)]
        [MemoEdit(65534, 7), MemoEditEx()]
        [ColumnName(KolumnyDokumentu.Nazwa)]
        [Description("Nazwa danego projektu - wykorzystywana w DALBENO BUSINESS LINE, SaaS")]
        [DataMember]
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


        /// <summary>
        /// Hidden from the grid, but given a rich-text editor by attribute. The stored string is
        /// copied to and from the row unchanged.
        /// </summary>
        [LabelCategory]
        [SortedDisplayOrder(10)]
        [Browsable(false)]
        [RichTextEdit(true), MemoEditEx()]
        [ColumnName(KolumnyDokumentu.Opis)]
        [Description("Opis danego projektu")]
        [DataMember]
        public string Opis
        {
            get
            {
                return this.opis;
            }
            set
            {
                this.opis = value;
            }
        }

        /// <summary>
        /// The seller name has a plain text editor. The address and NIP below are hidden, with
        /// their own list and label settings.
        /// </summary>
        [Category("Sprzedawca")]
        [EditorText("Nazwa")]
        [Description("Sprzedawca, księgujący wybrany dokument")]
        [ColumnName(P.DocFields.Sprzeadawca.Nazwa)]
        [DataMember]
        public string SprzedawcaNazwa
        {
            get => sprzedawcaNazwa;
            set => sprzedawcaNazwa = value;
        }

        /// <summary>
        /// RefreshList sits next to the address combo source. The value is still an ordinary string
        /// and is copied as it is.
        /// </summary>
        [Category("Sprzedawca")]
        [Browsable(false)]
        [EditorText("Adres")]
        [ExternalList(CommonComboBuilders.SprzadawcaAdresy), RefreshList]
        [Description("Adres sprzedawcy, wykorzystywany na wydruku, na którym jest wystawiony dokument")]
        [ColumnName(P.DocFields.Sprzeadawca.Adres)]
        [DataMember]
        public string SprzedawcaAdres
        {
            get => sprzedawcaAdres;
            set => sprzedawcaAdres = value;
        }

        [Browsable(false)]
        [Category("Sprzedawca")]
        [EditorText("NIP")]
        [LeftLabel("Info", 20)]
        [Description("NIP sprzedawcy, rozliczającego dany dokument")]
        [ColumnName(P.DocFields.Sprzeadawca.NIP)]
        [DataMember]
        public string SprzedawcaNIP
        {
            get => sprzedawcaNIP;
            set => sprzedawcaNIP = value;
        }


        /// <summary>
        /// The buyer fields and the recipient fields each declare their own combo source and filter
        /// column. The stored values are free strings, not ids.
        /// </summary>
        [Browsable(false)]
        [Category("Nabywca")]
        [EditorText("Nazwa")]
        [NeedsTypedControl]
        [PripFilter(KolumnyDokumentu.Pole6)]
        [ExternalList(CommonComboBuilders.KontrahenciNazwyKod)]
        [Description("Nabywca, któremu ma zostać wystawiony dany dokument")]
        [ColumnName(P.DocFields.Nabywca.Nazwa)]
        [DataMember]
        public string NabywcaNazwa
        {
            get => nabywcaNazwa;
            set => nabywcaNazwa = value;
        }

        [Category("Nabywca")]
        [EditorText("Adres")]
        [ExternalList(CommonComboBuilders.KontrahenciAdresEksportu), RefreshList]
        [Description("Adres nabywcy")]
        [ColumnName(P.DocFields.Nabywca.Adres)]
        [DataMember]
        public string NabywcaAdres
        {
            get => nabywcaAdres;
            set => nabywcaAdres = value;
        }

        [Browsable(false)]
        [Category("Nabywca")]
        [EditorText("NIP")]
        [PripFilter(KolumnyDokumentu.Pole3)]
        [LeftLabel("NIP/Pesel", 25)]
        [Description("NIP nabywcy")]
        [ColumnName(P.DocFields.Nabywca.NIP)]
        [DataMember]
        public string NabywcaNIP
        {
            get => nabywcaNIP;
            set => nabywcaNIP = value;
        }

        /// <summary>
        /// These recipient fields are visible in the editor, unlike the hidden buyer name and NIP.
        /// On load and save they are treated like every other text column.
        /// </summary>
        [Category("Odbiorca")]
        [EditorText("Nazwa")]
        [NeedsTypedControl]
        [PripFilter(KolumnyDokumentu.Pole14)]
        [ExternalList(CommonComboBuilders.KontrahenciNazwyKod)]
        [Description("Odbiorca, na którego ma zostać dostarczony lub sprzedany dany towar")]
        [ColumnName(P.DocFields.Odbiorca.Nazwa)]
        [DataMember]
        public string OdbiorcaNazwa
        {
            get => odbiorcaNazwa;
            set => odbiorcaNazwa = value;
        }

        [Category("Odbiorca")]
        [EditorText("Adres")]
        [ExternalList(CommonComboBuilders.KontrahenciAdresEksportu)]
        [Description("Adres odbiorcy")]
        [ColumnName(P.DocFields.Odbiorca.Adres)]
        [DataMember]
        public string OdbiorcaAdres
        {
            get => odbiorcaAdres;
            set => odbiorcaAdres = value;
        }

        [Category("Odbiorca")]
        [EditorText("NIP")]
        [PripFilter(KolumnyDokumentu.Pole18)]
        [LeftLabel("NIP/Pesel", 25)]
        [Description("NIP odbiorcy, lub informacja PESEL lub brak wpisu dla osoby prywatnej")]
        [ColumnName(P.DocFields.Odbiorca.NIP)]
        [DataMember]
        public string OdbiorcaNIP
        {
            get => odbiorcaNIP;
            set => odbiorcaNIP = value;
        }

        /// <summary>
        /// TypedCollection with EditAlways and a combo source shape only how the editor offers
        /// choices. The stored value is still a single string.
        /// </summary>
        [EditorText("Osoba zlecająca")]
        [PripFilter(CProjektyKolumny.Pole10)]
        [TypedCollection("KontrahentData", EditAlways = true)]
        [ExternalList(CommonComboBuilders.KierownicyProjektu)]
        [Description("Osoba zlecająca realizuacje danego projektu")]
        [ColumnName(CProjektyKolumny.Kierownik)]
        [DataMember]
        public string Kierownik
        {
            get => kierownik;
            set => kierownik = value;
        }


        /// <summary>
        /// SystemReadOnly marks the total for editors only. The setter stays public, and
        /// UtworzDokument and WriteRow assign it directly.
        /// </summary>
        [SystemReadOnly]
        [EditorText("Suma przychodów")]
        [ColumnName(P.Projekt.SumaPrzychodowBrutto)]
        [Description("Suma wszystkich przychodów wliczonych w dany projekt - wartość brutto")]
        [DataMember]
        public decimal SumaPrzychodowBrutto
        {
            get => this.sumaPrzychodowBrutto;
            set => this.sumaPrzychodowBrutto = value;
        }

        [SystemReadOnly]
        [EditorText("Suma kosztów")]
        [ColumnName(P.Projekt.SumaKosztowBrutto)]
        [Description("Suma wszystkich kosztów wliczonych w dany projekt - wartość brutto")]
        [DataMember]
        public decimal SumaKosztowBrutto
        {
            get => this.sumaKosztowBrutto;
            set => this.sumaKosztowBrutto = value;
        }

        /// <summary>
        /// The description gives the profit as revenue minus cost, but the getter only returns the
        /// stored field. Changing SumaPrzychodowBrutto or SumaKosztowBrutto does not update it.
        /// </summary>
        [SystemReadOnly]
        [EditorText("Zysk")]
        [ColumnName(P.Projekt.ZyskBrutto)]
        [Description("Zysk - suma_przychodów - suma_kosztów dla danego projektu - wartość brutto")]
        [DataMember]
        public decimal ZyskBrutto
        {
            get => this.zyskBrutto;
            set => this.zyskBrutto = value;
        }

        [SystemReadOnly]
        [EditorText("Suma przychodów")]
        [ColumnName(P.Projekt.SumaPrzychodowNetto)]
        [Description("Suma wszystkich przychodów wliczonych w dany projekt - wartość netto")]
        [DataMember]
        public decimal SumaPrzychodowNetto
        {
            get => this.sumaPrzychodowNetto;
            set => this.sumaPrzychodowNetto = value;
        }

        [SystemReadOnly]
        [EditorText("Suma kosztów")]
        [ColumnName(P.Projekt.SumaKosztowNetto)]
        [Description("Suma wszystkich kosztów wliczonych w dany projekt - wartość netto")]
        [DataMember]
        public decimal SumaKosztowNetto
        {
            get => this.sumaKosztowNetto;
            set => this.sumaKosztowNetto = value;
        }

        [SystemReadOnly]
        [EditorText("Zysk")]
        [ColumnName(P.Projekt.ZyskNetto)]
        [Description("Zysk - suma_przychodów - suma_kosztów dla danego projektu - wartość netto")]
        [DataMember]
        public decimal ZyskNetto
        {
            get => this.zyskNetto;
            set => this.zyskNetto = value;
        }

        /// <summary>
        /// Hidden, read-only and excluded by IgnoreAppender, yet WriteRow still writes it. The
        /// attributes restrict editing, not persistence.
        /// </summary>
        [SystemReadOnly]
        [IgnoreAppender]
        [Browsable(false)]
        [ColumnName(CProjektyKolumny.StatusWykonaniaZadan)]
        [Description("Numer opisujący status wykonania wszystkich prac wynikających z danego projektu")]
        [DataMember]
        public int StatusWykonaniaZadan
        {
            get => this.statusWykonaniaZadan;
            set => this.statusWykonaniaZadan = value;
        }

        /// <summary>
        /// AllowSave(true) sits next to SystemReadOnly. The shown mapping writes the flag either
        /// way, and the attributes matter only to code that reads them.
        /// </summary>
        [SystemReadOnly]
        [AllowSave(true)]
        [IgnoreAppender]
        [Browsable(false)]
        [ColumnName(KolumnyDokumentu.Usuniety)]
        [Description("Zmienna wskazująca czy dany dokument jest usunięty czy nie")]
        [DataMember]
        public bool Usuniety
        {
            get => this.usuniety;
            set => this.usuniety = value;
        }

        /// <summary>
        /// UtworzDokument fills the creation stamp from the SystemDataModel columns. The DM stamp
        /// below is read from separate DM columns.
        /// </summary>
        [SystemReadOnly]
        [IgnoreAppender]
        [ReadOnly(true)]
        [ColumnName(KolumnyDokumentu.SytemDataModelUserID)]
        [Description("Nazwa ID użytkownika, który utworzył wpis o danym projekcie")]
        [DataMember]
        public int DCUserID
        {
            get { return this.dcUserID; }
            set { this.dcUserID = value; }
        }

        [SystemReadOnly]
        [IgnoreAppender]
        [ReadOnly(true)]
        [ColumnName(KolumnyDokumentu.SystemDataModelUserName)]
        [Description("Nazwa użytkownika, który utworzył wpis o danym projekcie")]
        [DataMember]
        public string DCUserName
        {
            get { return this.dcUserName; }
            set { this.dcUserName = value; }
        }

        [SystemReadOnly]
        [IgnoreAppender]
        [ReadOnly(true)]
        [ColumnName(KolumnyDokumentu.SystemDataModelDate)]
        [Description("Data utworzenia wpisu dla danego projektu")]
        [DataMember]
        public DateTime DCDate
        {
            get { return this.dcDate; }
            set { this.dcDate = value; }
        }

        /// <summary>
        /// The last-change stamp is copied both ways through the DMUserID, DMUserName and DMDate
        /// constants. Nothing in this class updates it when a property changes.
        /// </summary>
        [SystemReadOnly]
        [IgnoreAppender]
        [ReadOnly(true)]
        [Description("Id użytkownika, ktory wykonał ostatnie zmiany w projekcie")]
        [ColumnName(KolumnyDokumentu.SystemDataModelUserID)]
        [DataMember]
        public int DMUserID
        {
            get => this.dmUserID;
            set => this.dmUserID = value;
        }

        [SystemReadOnly]
        [IgnoreAppender]
        [ReadOnly(true)]
        [Description("Nazwa użytkownika, ktory wykonał ostatnie zmiany w projekcie")]
        [ColumnName(KolumnyDokumentu.SystemDataModelUserName)]
        [DataMember]
        public string DMUserName
        {
            get => this.dmUserName;
            set => this.dmUserName = value;
        }

        [SystemReadOnly]
        [IgnoreAppender]
        [ReadOnly(true)]
        [Description("Data ostatnich zmian w projekcie")]
        [ColumnName(KolumnyDokumentu.SystemDataModelDate)]
        [DataMember]
        public DateTime DMDate
        {
            get => this.dmDate;
            set => this.dmDate = value;
        }

        /// <summary>
        /// This is the second input to DajOpcjeNumeracji. A project loaded without this column
        /// value passes whatever ToGuid produced to the numbering factory.
        /// </summary>
        [Description("Id linii numeracji, na podstawie której wygenerowany jest wpis dla danego projektu")]
        [ColumnName(P.Docs.LiniaNumeracji.GuidLiniiNumeracji)]
        [DataMember]
        public Guid GuidLiniiNumeracji
        {
            get => guidLiniiNumeracji;
            set => guidLiniiNumeracji = value;
        }

        /// <summary>
        /// Builds a project from a row in one object initializer. Nullable columns use the nullable
        /// readers. Money totals use ToDecimalRounded with decimal.Zero and 2, and
        /// StatusWykonaniaZadan and Usuniety are read with explicit fallbacks.
        /// </summary>
        public static CProjekt UtworzDokument(DataRow row)
        {
            try
            {
                // The row is read before the object exists, inside the try block. A failing column
                // therefore yields no object at all, never one with some properties still at their
                // defaults.
                return new CProjekt
                {
                    Guid = DataGettingHelper.ToGuid(row[CProjektyKolumny.GUID], null),
                    ID = DataGettingHelper.ToInt(row[CProjektyKolumny.ID]),
                    IDPodmiotu = DataGettingHelper.ToInt(row[CProjektyKolumny.IDPodmiotu]),
                    IDKontrahenta = DataGettingHelper.ToInt(row[CProjektyKolumny.IdKontrahenta]),
                    IDPracownika = DataGettingHelper.ToInt(row[CProjektyKolumny.IdPracownika]),
                    IDFlagi = DataGettingHelper.ToNullableInt(row[CProjektyKolumny.IdFlagi]),
                    Kierownik = DataGettingHelper.ToString(row[CProjektyKolumny.Kierownik]),
                    DataUtworzenia = DataGettingHelper.ToDateTime(row[CProjektyKolumny.DataUtworzenia]),
                    TerminRealizacji = DataGettingHelper.ToNullableDateTime(row[CProjektyKolumny.TerminRealizacji]),
                    NrDokumentu = DataGettingHelper.ToString(row[CProjektyKolumny.NrDokumentu]),
                    NrOstatniGMR = DataGettingHelper.ToLong(row[CProjektyKolumny.NrOstatniGMR]),
                    FormatNumeru = DataGettingHelper.ToString(row[CProjektyKolumny.FormatNumeru]),
                    Nazwa = DataGettingHelper.ToString(row[CProjektyKolumny.Nazwa]),
                    Opis = DataGettingHelper.ToString(row[CProjektyKolumny.Opis]),
                    SprzedawcaNazwa = DataGettingHelper.ToString(row[CProjektyKolumny.SprzedawcaNazwa]),
                    SprzedawcaAdres = DataGettingHelper.ToString(row[CProjektyKolumny.SprzedawcaAdres]),
                    SprzedawcaNIP = DataGettingHelper.ToString(row[CProjektyKolumny.SprzedawcaNIP]),
                    NabywcaNazwa = DataGettingHelper.ToString(row[CProjektyKolumny.NabywcaNazwa]),
                    NabywcaAdres = DataGettingHelper.ToString(row[CProjektyKolumny.NabywcaAdres]),
                    NabywcaNIP = DataGettingHelper.ToString(row[CProjektyKolumny.NabywcaNIP]),
                    OdbiorcaNazwa = DataGettingHelper.ToString(row[CProjektyKolumny.OdbiorcaNazwa]),
                    OdbiorcaAdres = DataGettingHelper.ToString(row[CProjektyKolumny.OdbiorcaAdres]),
                    OdbiorcaNIP = DataGettingHelper.ToString(row[CProjektyKolumny.OdbiorcaNIP]),
                    SumaPrzychodowBrutto = DataGettingHelper.ToDecimalRounded(row[CProjektyKolumny.SumaPrzychodowBrutto], decimal.Zero, 2),
                    SumaKosztowBrutto = DataGettingHelper.ToDecimalRounded(row[CProjektyKolumny.SumaKosztowBrutto], decimal.Zero, 2),
                    ZyskBrutto = DataGettingHelper.ToDecimalRounded(row[CProjektyKolumny.ZyskBrutto], decimal.Zero, 2),
                    SumaPrzychodowNetto = DataGettingHelper.ToDecimalRounded(row[CProjektyKolumny.SumaPrzychodowNetto], decimal.Zero, 2),
                    SumaKosztowNetto = DataGettingHelper.ToDecimalRounded(row[CProjektyKolumny.SumaKosztowNetto], decimal.Zero, 2),
                    ZyskNetto = DataGettingHelper.ToDecimalRounded(row[CProjektyKolumny.ZyskNetto], decimal.Zero, 2),
                    StatusWykonaniaZadan = DataGettingHelper.ToInt(row[CProjektyKolumny.StatusWykonaniaZadan], 0),
                    Usuniety = DataGettingHelper.ToBool(row[CProjektyKolumny.Usuniety], false),
                    DCUserID = DataGettingHelper.ToInt(row[CProjektyKolumny.SytemDataModelUserID]),
                    DCUserName = DataGettingHelper.ToString(row[CProjektyKolumny.SystemDataModelUserName]),
                    DCDate = DataGettingHelper.ToDateTime(row[CProjektyKolumny.SystemDataModelDate]),
                    DMUserID = DataGettingHelper.ToInt(row[CProjektyKolumny.DMUserID]),
                    DMUserName = DataGettingHelper.ToString(row[CProjektyKolumny.DMUserName]),
                    DMDate = DataGettingHelper.ToDateTime(row[CProjektyKolumny.DMDate]),
                    DodatkowePola = DataGettingHelper.ToString(row[CProjektyKolumny.DodatkowePola]),
                    GuidLiniiNumeracji = DataGettingHelper.ToGuid(row[CProjektyKolumny.GuidLiniiNumeracji], null)
                };
            }
            catch (Exception ex)
            {
                // Any conversion error is rethrown as what RowConversionException.GetException
                // builds from the row and the original exception, the same pattern as in the
                // income and cost entry mapping.
                throw RowConversionException.GetException(row, ex);
            }
        }

        /// <summary>
        /// Copies every mapped property into an existing row except ID. The row passed in keeps its
        /// own id, and the document type fields are never written.
        /// </summary>
        public static void WriteRow(CProjekt projekt, DataRow row)
        {
            row[CProjektyKolumny.GUID] = projekt.Guid;
            row[CProjektyKolumny.IDPodmiotu] = projekt.IDPodmiotu;
            row[CProjektyKolumny.IdKontrahenta] = projekt.IDKontrahenta;
            row[CProjektyKolumny.IdPracownika] = projekt.IDPracownika;
            // The two nullable properties go through ToNullableDatabase. Every other value is
            // assigned directly, so the columns they target must accept those CLR types.
            row[CProjektyKolumny.IdFlagi] = DataGettingHelper.ToNullableDatabase(projekt.IDFlagi);
            row[CProjektyKolumny.DataUtworzenia] = projekt.DataUtworzenia;
            row[CProjektyKolumny.TerminRealizacji] = DataGettingHelper.ToNullableDatabase(projekt.TerminRealizacji);
            row[CProjektyKolumny.NrDokumentu] = projekt.NrDokumentu;
            row[CProjektyKolumny.NrOstatniGMR] = projekt.NrOstatniGMR;
            row[CProjektyKolumny.FormatNumeru] = projekt.FormatNumeru;
            row[CProjektyKolumny.Nazwa] = projekt.Nazwa;
            row[CProjektyKolumny.Opis] = projekt.Opis;
            row[CProjektyKolumny.SprzedawcaNazwa] = projekt.SprzedawcaNazwa;
            row[CProjektyKolumny.SprzedawcaAdres] = projekt.SprzedawcaAdres;
            row[CProjektyKolumny.SprzedawcaNIP] = projekt.SprzedawcaNIP;
            row[CProjektyKolumny.NabywcaNazwa] = projekt.NabywcaNazwa;
            row[CProjektyKolumny.NabywcaAdres] = projekt.NabywcaAdres;
            row[CProjektyKolumny.NabywcaNIP] = projekt.NabywcaNIP;
            row[CProjektyKolumny.OdbiorcaNazwa] = projekt.OdbiorcaNazwa;
            row[CProjektyKolumny.OdbiorcaAdres] = projekt.OdbiorcaAdres;
            row[CProjektyKolumny.OdbiorcaNIP] = projekt.OdbiorcaNIP;
            row[CProjektyKolumny.SumaPrzychodowBrutto] = projekt.SumaPrzychodowBrutto;
            row[CProjektyKolumny.SumaKosztowBrutto] = projekt.SumaKosztowBrutto;
            row[CProjektyKolumny.ZyskBrutto] = projekt.ZyskBrutto;
            row[CProjektyKolumny.SumaPrzychodowNetto] = projekt.SumaPrzychodowNetto;
            row[CProjektyKolumny.SumaKosztowNetto] = projekt.SumaKosztowNetto;
            row[CProjektyKolumny.ZyskNetto] = projekt.ZyskNetto;
            row[CProjektyKolumny.StatusWykonaniaZadan] = projekt.StatusWykonaniaZadan;
            row[CProjektyKolumny.Usuniety] = projekt.Usuniety;
            row[CProjektyKolumny.SytemDataModelUserID] = projekt.DCUserID;
            row[CProjektyKolumny.SystemDataModelUserName] = projekt.DCUserName;
            row[CProjektyKolumny.SystemDataModelDate] = projekt.DCDate;
            row[CProjektyKolumny.DMUserID] = projekt.DMUserID;
            row[CProjektyKolumny.DMUserName] = projekt.DMUserName;
            row[CProjektyKolumny.DMDate] = projekt.DMDate;
            row[CProjektyKolumny.Kierownik] = projekt.Kierownik;
            row[CProjektyKolumny.DodatkowePola] = projekt.DodatkowePola;
            // The numbering line Guid is written last. Together with IDPodmiotu, it is what
            // DajOpcjeNumeracji later reads.
            row[CProjektyKolumny.GuidLiniiNumeracji] = projekt.GuidLiniiNumeracji;
        }


        #region IDocNumerowany Members

        /// <summary>
        /// Builds numbering options for this project by passing the fixed numbered-document kind,
        /// IDPodmiotu, GuidLiniiNumeracji and the given settings to
        /// OpcjeNumeracji.UtworzDlaDokumentu.
        /// </summary>
        public BaseClasses.Models.OpcjeNumeracji DajOpcjeNumeracji(BaseClasses.Interfaces.Functional.IUstawienia ustawienia)
        {
            // The result depends only on these two properties and the settings passed in. Changing
            // the company id or the numbering Guid before the call changes which options come
            // back.
            return BaseClasses.Models.OpcjeNumeracji.UtworzDlaDokumentu(BaseClasses.Enums.DokumentNumerowany.Projekt,
                                        this.IDPodmiotu, this.GuidLiniiNumeracji, ustawienia);
        }


        #endregion
    }
}
