/*
 * Converts one offer record between a DataRow and a COferta object: UtworzDokument reads the
 * columns into a new instance through typed conversion helpers, WriteRow copies the properties
 * into an existing row, and DajOpcjeNumeracji builds numbering options from the loaded IDPodmiotu
 * and GuidLiniiNumeracji. Both directions use the same COfertaFields column-name constants, so a
 * column that is added or renamed must be changed in both methods. The two directions do not
 * mirror each other: ID and the RodzajDokumentu values are never written, and Tresc and
 * LiczOdCenBrutto are encoded differently on each side.
 */
using System;
using System.Data;
using System.Linq;
using BaseClasses;
using BaseClasses.Enums;
using BaseClasses.Helpers;
using BaseClasses.Interfaces;
using BaseClasses.Interfaces.Entities;
using BaseClasses.Interfaces.Functional;
using BaseClasses.Models;

namespace DatabaseLibraries.DatabaseObjectProvider.Oferty
{
    /// <summary>
    /// Each property reads and writes its backing field with no validation or change notification,
    /// so any value, such as a negative WartoscNetto or a WalutaKurs of zero, is stored exactly as
    /// given.
    /// </summary>
    public class COferta : IdentifiableEntity, IDokument, IDokumentNumerowany, IIdentifiableDocument, INrDokumentu, ISzablonEtykiet
    {
        #region Fields

        /// <summary>
        /// Backing fields for the properties below; from _odbiorcaNIP on, the fields are declared
        /// beside their properties instead of here. Reference-typed fields start as null and value
        /// types as their defaults, which matters for DodatkowePola because UtworzDokument leaves
        /// it unset when the row lacks that column.
        /// </summary>
        private Guid _guid;
        private RodzajDokumentu _rodzajDokumentu;
        private string _rodzajDokumentuSkrot;
        private int _iD;
        private int _iDPodmiotu;
        /// <summary>
        /// These links use int? so that an absent link is held as null rather than 0;
        /// UtworzDokument fills them with ToNullableInt and WriteRow stores them through
        /// ToNullableDatabase, so those two helpers must agree on how null is represented.
        /// </summary>
        private int? _iDKontrahenta;
        private int? _iDOdbiorcy;
        private int? _iDPracownika;
        private int? _iDRachunku;
        private int? _iDParagonu;
        private int? _iDProformy;
        private int? _iDFaktury;
        private int? _iDZlecenia;
        private int? _iDZamowienia;
        private int? _iDZaliczki;
        private int? _iDFlagi;
        private DateTime _dataUtworzenia;
        private DateTime? _dataWaznosci;
        private DateTime? _dataWyslania;
        private string _nrDokumentu;
        /// <summary>
        /// Declared as Int64 while its property is declared as long; these are the same type, so no
        /// conversion takes place.
        /// </summary>
        private Int64 _nrOstatniGMR;
        private string _formatNumeru;
        private string _nazwa;
        private string _tresc;
        private string _uwagi;
        /// <summary>
        /// WartoscNetto and WartoscBrutto are held independently; nothing in this class derives one
        /// from the other or from LiczOdCenBrutto or WalutaKurs.
        /// </summary>
        private decimal _wartoscNetto;
        private decimal _wartoscBrutto;
        private decimal _walutaKurs;
        private string _walutaSymbol;
        private bool _liczOdCenBrutto;
        private string _kontrahentAdres;
        private string _kontrahentNIP;
        private string _kontrahentNazwa;
        private bool _dokumentWydrukowany;
        private bool _dokumentWyslanyMailem;
        private bool _dokumentWyslanyPoczta;
        private bool _usuniety;
        private int _szablonID;
        private int _szablonEtykietID;
        private string _przedstawicielNazwa;
        private string _przedstawicielEmail;
        private string _przedstawicielTelefon;
        private string _odbiorcaNazwa;
        private string _odbiorcaAdres;

        #endregion

        /// <summary>
        /// Fixes RodzajDokumentu to Oferta and RodzajDokumentuSkrot to "O". UtworzDokument reads
        /// neither value and WriteRow writes neither, so an instance loaded from a row keeps these
        /// constructor values unless a caller overwrites them.
        /// </summary>
        public COferta()
        {
            RodzajDokumentu = RodzajDokumentu.Oferta;
            RodzajDokumentuSkrot = "O";
        }

        #region Properties

        public Guid Guid
        {
            get { return _guid; }
            set { _guid = value; }
        }
        public RodzajDokumentu RodzajDokumentu
        {
            get { return _rodzajDokumentu; }
            set { _rodzajDokumentu = value; }
        }
        public string RodzajDokumentuSkrot
        {
            get { return _rodzajDokumentuSkrot; }
            set { _rodzajDokumentuSkrot = value; }
        }
        public int ID
        {
            get { return _iD; }
            set { _iD = value; }
        }
        public int IDPodmiotu
        {
            get { return _iDPodmiotu; }
            set { _iDPodmiotu = value; }
        }
        public int? IDKontrahenta
        {
            get { return _iDKontrahenta; }
            set { _iDKontrahenta = value; }
        }
        public int? IDOdbiorcy
        {
            get { return _iDOdbiorcy; }
            set { _iDOdbiorcy = value; }
        }
        public int? IDPracownika
        {
            get { return _iDPracownika; }
            set { _iDPracownika = value; }
        }
        public int? IDRachunku
        {
            get { return _iDRachunku; }
            set { _iDRachunku = value; }
        }
        public int? IDParagonu
        {
            get { return _iDParagonu; }
            set { _iDParagonu = value; }
        }
        public int? IDProformy
        {
            get { return _iDProformy; }
            set { _iDProformy = value; }
        }
        public int? IDFaktury
        {
            get { return _iDFaktury; }
            set { _iDFaktury = value; }
        }
        public int? IDZlecenia
        {
            get { return _iDZlecenia; }
            set { _iDZlecenia = value; }
        }
        public int? IDZamowienia
        {
            get { return _iDZamowienia; }
            set { _iDZamowienia = value; }
        }
        public int? IDZaliczki
        {
            get { return _iDZaliczki; }
            set { _iDZaliczki = value; }
        }
        public int? IDFlagi
        {
            get { return _iDFlagi; }
            set { _iDFlagi = value; }
        }
        public DateTime DataUtworzenia
        {
            get { return _dataUtworzenia; }
            set { _dataUtworzenia = value; }
        }
        /// <summary>
        /// DataWaznosci and DataWyslania are nullable and go through ToNullableDateTime and
        /// ToNullableDatabase, while DataUtworzenia is required and is read with ToDateTime and
        /// written as a plain DateTime.
        /// </summary>
        public DateTime? DataWaznosci
        {
            get { return _dataWaznosci; }
            set { _dataWaznosci = value; }
        }
        public DateTime? DataWyslania
        {
            get { return _dataWyslania; }
            set { _dataWyslania = value; }
        }
        public string NrDokumentu
        {
            get { return _nrDokumentu; }
            set { _nrDokumentu = value; }
        }
        public long NrOstatniGMR
        {
            get { return _nrOstatniGMR; }
            set { _nrOstatniGMR = value; }
        }
        public string FormatNumeru
        {
            get { return _formatNumeru; }
            set { _formatNumeru = value; }
        }
        public string Nazwa
        {
            get { return _nazwa; }
            set { _nazwa = value; }
        }
        public string Tresc
        {
            get { return _tresc; }
            set { _tresc = value; }
        }
        public string Uwagi
        {
            get { return _uwagi; }
            set { _uwagi = value; }
        }
        public decimal WartoscNetto
        {
            get { return _wartoscNetto; }
            set { _wartoscNetto = value; }
        }
        public decimal WartoscBrutto
        {
            get { return _wartoscBrutto; }
            set { _wartoscBrutto = value; }
        }

        public decimal WalutaKurs
        {
            get { return _walutaKurs; }
            set { _walutaKurs = value; }
        }

        public string WalutaSymbol
        {
            get { return _walutaSymbol; }
            set { _walutaSymbol = value; }
        }
        public bool LiczOdCenBrutto
        {
            get { return _liczOdCenBrutto; }
            set { _liczOdCenBrutto = value; }
        }
        public string KontrahentAdres
        {
            get { return _kontrahentAdres; }
            set { _kontrahentAdres = value; }
        }
        public string KontrahentNIP
        {
            get { return _kontrahentNIP; }
            set { _kontrahentNIP = value; }
        }
        public string KontrahentNazwa
        {
            get { return _kontrahentNazwa; }
            set { _kontrahentNazwa = value; }
        }
        public bool DokumentWydrukowany
        {
            get { return _dokumentWydrukowany; }
            set { _dokumentWydrukowany = value; }
        }
        public bool DokumentWyslanyMailem
        {
            get { return _dokumentWyslanyMailem; }
            set { _dokumentWyslanyMailem = value; }
        }
        public bool DokumentWyslanyPoczta
        {
            get { return _dokumentWyslanyPoczta; }
            set { _dokumentWyslanyPoczta = value; }
        }
        public bool Usuniety
        {
            get { return _usuniety; }
            set { _usuniety = value; }
        }
        public int SzablonID
        {
            get { return _szablonID; }
            set { _szablonID = value; }
        }

        public int SzablonEtykietID
        {
            get { return _szablonEtykietID; }
            set { _szablonEtykietID = value; }
        }
        public string PrzedstawicielNazwa
        {
            get { return _przedstawicielNazwa; }
            set { _przedstawicielNazwa = value; }
        }
        public string PrzedstawicielEmail
        {
            get { return _przedstawicielEmail; }
            set { _przedstawicielEmail = value; }
        }
        public string PrzedstawicielTelefon
        {
            get { return _przedstawicielTelefon; }
            set { _przedstawicielTelefon = value; }
        }
        public string OdbiorcaNazwa
        {
            get { return _odbiorcaNazwa; }
            set { _odbiorcaNazwa = value; }
        }
        public string OdbiorcaAdres
        {
            get { return _odbiorcaAdres; }
            set { _odbiorcaAdres = value; }
        }

        private string _odbiorcaNIP;
        public string OdbiorcaNIP
        {
            get { return _odbiorcaNIP; }
            set { _odbiorcaNIP = value; }
        }

        private DateTime _dCDate;
        public DateTime DCDate
        {
            get { return _dCDate; }
            set { _dCDate = value; }
        }

        private int _dCUserID;
        public int DCUserID
        {
            get { return _dCUserID; }
            set { _dCUserID = value; }
        }

        private string _dCUserName;
        public string DCUserName
        {
            get { return _dCUserName; }
            set { _dCUserName = value; }
        }

        private DateTime _dMDate;
        public DateTime DMDate
        {
            get { return _dMDate; }
            set { _dMDate = value; }
        }

        private int _dMUserID;
        public int DMUserID
        {
            get { return _dMUserID; }
            set { _dMUserID = value; }
        }

        private string _dMUserName;
        public string DMUserName
        {
            get { return _dMUserName; }
            set { _dMUserName = value; }
        }

        private string _dodatkowePola;
        public string DodatkowePola
        {
            get { return _dodatkowePola; }
            set { _dodatkowePola = value; }
        }

        /// <summary>
        /// DajOpcjeNumeracji reads this together with IDPodmiotu, so it has to hold the loaded
        /// value before numbering options are requested.
        /// </summary>
        private Guid _guidLiniiNumeracji;
        public Guid GuidLiniiNumeracji
        {
            get { return _guidLiniiNumeracji; }
            set { _guidLiniiNumeracji = value; }
        }

        #endregion

        #region konstruktor&metody
        /// <summary>
        /// Builds a new COferta from one DataRow, converting each column with a helper that matches
        /// the property type: ToNullableInt or ToNullableDateTime for nullable properties, and
        /// ToInt, ToDateTime, ToGuid, ToLong or ToDecimal for required ones. Every column except
        /// DodatkowePola must exist in the row's table, because indexing a DataRow by a missing
        /// column name throws. Any exception raised while reading is replaced by the one that
        /// RowConversionException.GetException returns for this row.
        /// </summary>
        public static COferta UtworzDokument(DataRow row)
        {
            try
            {
                COferta dokument = new COferta();
                dokument.Guid = row[COfertaFields.Repozytorium_Pole_Guid].ToGuid();
                dokument.ID = row[COfertaFields.Repozytorium_Pole_ID].ToInt();
                dokument.IDPodmiotu = row[COfertaFields.Repozytorium_Pole_IDPodmiotu].ToInt();
                dokument.IDKontrahenta = row[COfertaFields.Repozytorium_Pole_IDKontrahenta].ToNullableInt();
                dokument.IDOdbiorcy = row[COfertaFields.Repozytorium_Pole_IDOdbiorcy].ToNullableInt();
                dokument.IDPracownika = row[COfertaFields.Repozytorium_Pole_IDPracownika].ToNullableInt();
                dokument.IDRachunku = row[COfertaFields.Repozytorium_Pole_IDRachunku].ToNullableInt();
                dokument.IDParagonu = row[COfertaFields.Repozytorium_Pole_IDParagonu].ToNullableInt();
                dokument.IDProformy = row[COfertaFields.Repozytorium_Pole_IDProformy].ToNullableInt();
                dokument.IDFaktury = row[COfertaFields.Repozytorium_Pole_IDFaktury].ToNullableInt();
                dokument.IDZlecenia = row[COfertaFields.Repozytorium_Pole_IDZlecenia].ToNullableInt();
                dokument.IDZamowienia = row[COfertaFields.Repozytorium_Pole_IDZamowienia].ToNullableInt();
                dokument.IDZaliczki = row[COfertaFields.Repozytorium_Pole_IDZaliczki].ToNullableInt();
                dokument.IDFlagi = row[COfertaFields.Repozytorium_Pole_IDFlagi].ToNullableInt();
                dokument.DataUtworzenia = row[COfertaFields.Repozytorium_Pole_DataUtworzenia].ToDateTime();
                dokument.DataWaznosci = row[COfertaFields.Repozytorium_Pole_DataWaznosci].ToNullableDateTime();
                dokument.DataWyslania = row[COfertaFields.Repozytorium_Pole_DataWyslania].ToNullableDateTime();
                // A parameterless ToString on the column value calls object.ToString, and
                // DBNull.ToString returns an empty string. As a result, a NULL in this column or
                // in any text column read the same way loads as "" rather than null.
                dokument.NrDokumentu = row[COfertaFields.Repozytorium_Pole_NrDokumentu].ToString();
                dokument.NrOstatniGMR = row[COfertaFields.Repozytorium_Pole_NrOstatniGMR].ToLong();
                dokument.FormatNumeru = row[COfertaFields.Repozytorium_Pole_FormatNumeru].ToString();
                dokument.Nazwa = row[COfertaFields.Repozytorium_Pole_Nazwa].ToString();
                // Tresc is stored as bytes: loading applies ToByteArray and then UnzipToString,
                // and WriteRow applies ZipToBytes, so the two conversions must stay matched or the
                // stored content will not load back as the same text.
                dokument.Tresc = row[COfertaFields.Repozytorium_Pole_Tresc].ToByteArray().UnzipToString();
                dokument.Uwagi = row[COfertaFields.Repozytorium_Pole_Uwagi].ToString();
                dokument.WartoscNetto = row[COfertaFields.Repozytorium_Pole_WartoscNetto].ToDecimal();
                dokument.WartoscBrutto = row[COfertaFields.Repozytorium_Pole_WartoscBrutto].ToDecimal();
                // Unlike the other text columns, WalutaSymbol goes through the ToString overload
                // that takes Const.DomyslnySymbolWaluty, so its NULL handling follows that helper
                // rather than the empty-string result of object.ToString.
                dokument.WalutaSymbol = row[COfertaFields.Repozytorium_Pole_WalutaSymbol].ToString(Const.DomyslnySymbolWaluty);
                // WalutaKurs uses the ToDecimal overload given 1 and 6, while WartoscNetto and
                // WartoscBrutto above use the parameterless one. The two kinds of column are
                // therefore read through different conversion rules.
                dokument.WalutaKurs = row[COfertaFields.Repozytorium_Pole_WalutaKurs].ToDecimal(1, 6);
                // Every flag is read with ToBool(false). WriteRow stores LiczOdCenBrutto as the
                // integer 1 or 0 and the other flags as bool values, so ToBool receives both
                // forms.
                dokument.LiczOdCenBrutto = row[COfertaFields.Repozytorium_Pole_LiczOdCenBrutto].ToBool(false);
                dokument.KontrahentNazwa = row[COfertaFields.Repozytorium_Pole_KontrahentNazwa].ToString();
                dokument.KontrahentAdres = row[COfertaFields.Repozytorium_Pole_KontrahentAdres].ToString();
                dokument.KontrahentNIP = row[COfertaFields.Repozytorium_Pole_KontrahentNIP].ToString();
                dokument.OdbiorcaNazwa = row[COfertaFields.Repozytorium_Pole_OdbiorcaNazwa].ToString();
                dokument.OdbiorcaAdres = row[COfertaFields.Repozytorium_Pole_OdbiorcaAdres].ToString();
                dokument.OdbiorcaNIP = row[COfertaFields.Repozytorium_Pole_OdbiorcaNIP].ToString();
                dokument.PrzedstawicielNazwa = row[COfertaFields.Repozytorium_Pole_PrzedstawicielNazwa].ToString();
                dokument.PrzedstawicielEmail = row[COfertaFields.Repozytorium_Pole_PrzedstawicielEmail].ToString();
                dokument.PrzedstawicielTelefon = row[COfertaFields.Repozytorium_Pole_PrzedstawicielTelefon].ToString();
                dokument.DokumentWydrukowany = row[COfertaFields.Repozytorium_Pole_DokumentWydrukowany].ToBool(false);
                dokument.DokumentWyslanyMailem = row[COfertaFields.Repozytorium_Pole_DokumentWyslanyMailem].ToBool(false);
                dokument.DokumentWyslanyPoczta = row[COfertaFields.Repozytorium_Pole_DokumentWyslanyPoczta].ToBool(false);
                dokument.Usuniety = row[COfertaFields.Repozytorium_Pole_Usuniety].ToBool(false);
                dokument.SzablonID = row[COfertaFields.Repozytorium_Pole_SzablonID].ToInt();
                // SzablonEtykietID uses the ToInt overload given 0, while SzablonID just above
                // uses the parameterless ToInt, so the two columns are read through different
                // overloads.
                dokument.SzablonEtykietID = row[COfertaFields.Repozytorium_Pole_SzablonEtykietID].ToInt(0);
                // The DC and DM user id, user name and date columns are read and written like any
                // other column; nothing in this class sets them from a current user or clock.
                dokument.DCUserID = row[COfertaFields.Repozytorium_Pole_DCUserID].ToInt();
                dokument.DCUserName = row[COfertaFields.Repozytorium_Pole_DCUserName].ToString();
                dokument.DCDate = row[COfertaFields.Repozytorium_Pole_DCDate].ToDateTime();
                dokument.DMUserID = row[COfertaFields.Repozytorium_Pole_DMUserID].ToInt();
                dokument.DMUserName = row[COfertaFields.Repozytorium_Pole_DMUserName].ToString();
                dokument.DMDate = row[COfertaFields.Repozytorium_Pole_DMDate].ToDateTime();
                dokument.GuidLiniiNumeracji = row[COfertaFields.Repozytorium_Pole_GuidLiniiNumeracji].ToGuid();

                // DodatkowePola is the only optional column. When the table lacks it, the property
                // stays null instead of the lookup throwing, so the same method serves tables with
                // and without that column.
                if (row.Table.Columns.Contains(COfertaFields.Repozytorium_Pole_DodatkowePola))
                {
                    dokument.DodatkowePola = row[COfertaFields.Repozytorium_Pole_DodatkowePola].ToString();
                }

                return dokument;
            }
            catch (Exception ex)
            {
                // The row and the original exception go to RowConversionException.GetException,
                // and its result is thrown in place of the raw conversion error. The partly filled
                // instance is discarded and never returned.
                throw RowConversionException.GetException(row, ex);
            }
        }

        /// <summary>
        /// Copies an offer's properties into an existing DataRow under the same COfertaFields
        /// names, converting the nullable properties with ToNullableDatabase and Tresc with
        /// ZipToBytes. It does not create, add or accept the row, and unlike UtworzDokument it does
        /// not wrap exceptions. A missing column or a value the row rejects therefore surfaces as
        /// the DataRow's own exception, and a null oferta fails at the first property access.
        /// </summary>
        public static void WriteRow(COferta oferta, DataRow row)
        {
            // ID is not written, so the row keeps whatever ID it already holds even though
            // UtworzDokument reads that column.
            row[COfertaFields.Repozytorium_Pole_Guid] = oferta.Guid;
            row[COfertaFields.Repozytorium_Pole_IDPodmiotu] = oferta.IDPodmiotu;
            // Nullable properties pass through ToNullableDatabase, the write-side counterpart of
            // the ToNullableInt and ToNullableDateTime calls in UtworzDokument.
            row[COfertaFields.Repozytorium_Pole_IDKontrahenta] = oferta.IDKontrahenta.ToNullableDatabase();
            row[COfertaFields.Repozytorium_Pole_IDOdbiorcy] = oferta.IDOdbiorcy.ToNullableDatabase();
            row[COfertaFields.Repozytorium_Pole_IDPracownika] = oferta.IDPracownika.ToNullableDatabase();
            row[COfertaFields.Repozytorium_Pole_IDRachunku] = oferta.IDRachunku.ToNullableDatabase();
            row[COfertaFields.Repozytorium_Pole_IDParagonu] = oferta.IDParagonu.ToNullableDatabase();
            row[COfertaFields.Repozytorium_Pole_IDProformy] = oferta.IDProformy.ToNullableDatabase();
            row[COfertaFields.Repozytorium_Pole_IDFaktury] = oferta.IDFaktury.ToNullableDatabase();
            row[COfertaFields.Repozytorium_Pole_IDZlecenia] = oferta.IDZlecenia.ToNullableDatabase();
            row[COfertaFields.Repozytorium_Pole_IDZamowienia] = oferta.IDZamowienia.ToNullableDatabase();
            row[COfertaFields.Repozytorium_Pole_IDZaliczki] = oferta.IDZaliczki.ToNullableDatabase();
            row[COfertaFields.Repozytorium_Pole_IDFlagi] = oferta.IDFlagi.ToNullableDatabase();
            row[COfertaFields.Repozytorium_Pole_DataUtworzenia] = oferta.DataUtworzenia;
            row[COfertaFields.Repozytorium_Pole_DataWaznosci] = oferta.DataWaznosci.ToNullableDatabase();
            row[COfertaFields.Repozytorium_Pole_DataWyslania] = oferta.DataWyslania.ToNullableDatabase();
            // Text properties are assigned as they stand, with no null conversion, unlike the
            // nullable ids and dates above.
            row[COfertaFields.Repozytorium_Pole_NrDokumentu] = oferta.NrDokumentu;
            row[COfertaFields.Repozytorium_Pole_NrOstatniGMR] = oferta.NrOstatniGMR;
            row[COfertaFields.Repozytorium_Pole_FormatNumeru] = oferta.FormatNumeru;
            row[COfertaFields.Repozytorium_Pole_Nazwa] = oferta.Nazwa;
            row[COfertaFields.Repozytorium_Pole_Tresc] = oferta.Tresc.ZipToBytes();
            row[COfertaFields.Repozytorium_Pole_Uwagi] = oferta.Uwagi;
            row[COfertaFields.Repozytorium_Pole_WartoscNetto] = oferta.WartoscNetto;
            row[COfertaFields.Repozytorium_Pole_WartoscBrutto] = oferta.WartoscBrutto;
            row[COfertaFields.Repozytorium_Pole_WalutaSymbol] = oferta.WalutaSymbol;
            row[COfertaFields.Repozytorium_Pole_WalutaKurs] = oferta.WalutaKurs;
            // LiczOdCenBrutto is written as the integer 1 or 0, while DokumentWydrukowany,
            // DokumentWyslanyMailem, DokumentWyslanyPoczta and Usuniety below are written as bool
            // values.
            row[COfertaFields.Repozytorium_Pole_LiczOdCenBrutto] = oferta.LiczOdCenBrutto ? 1 : 0;
            row[COfertaFields.Repozytorium_Pole_KontrahentNazwa] = oferta.KontrahentNazwa;
            row[COfertaFields.Repozytorium_Pole_KontrahentAdres] = oferta.KontrahentAdres;
            row[COfertaFields.Repozytorium_Pole_KontrahentNIP] = oferta.KontrahentNIP;
            row[COfertaFields.Repozytorium_Pole_OdbiorcaNazwa] = oferta.OdbiorcaNazwa;
            row[COfertaFields.Repozytorium_Pole_OdbiorcaAdres] = oferta.OdbiorcaAdres;
            row[COfertaFields.Repozytorium_Pole_OdbiorcaNIP] = oferta.OdbiorcaNIP;
            row[COfertaFields.Repozytorium_Pole_PrzedstawicielNazwa] = oferta.PrzedstawicielNazwa;
            row[COfertaFields.Repozytorium_Pole_PrzedstawicielEmail] = oferta.PrzedstawicielEmail;
            row[COfertaFields.Repozytorium_Pole_PrzedstawicielTelefon] = oferta.PrzedstawicielTelefon;
            row[COfertaFields.Repozytorium_Pole_DokumentWydrukowany] = oferta.DokumentWydrukowany;
            row[COfertaFields.Repozytorium_Pole_DokumentWyslanyMailem] = oferta.DokumentWyslanyMailem;
            row[COfertaFields.Repozytorium_Pole_DokumentWyslanyPoczta] = oferta.DokumentWyslanyPoczta;
            row[COfertaFields.Repozytorium_Pole_Usuniety] = oferta.Usuniety;
            row[COfertaFields.Repozytorium_Pole_SzablonID] = oferta.SzablonID;
            row[COfertaFields.Repozytorium_Pole_SzablonEtykietID] = oferta.SzablonEtykietID;
            row[COfertaFields.Repozytorium_Pole_DCUserID] = oferta.DCUserID;
            row[COfertaFields.Repozytorium_Pole_DCUserName] = oferta.DCUserName;
            row[COfertaFields.Repozytorium_Pole_DCDate] = oferta.DCDate;
            row[COfertaFields.Repozytorium_Pole_DMUserID] = oferta.DMUserID;
            row[COfertaFields.Repozytorium_Pole_DMUserName] = oferta.DMUserName;
            row[COfertaFields.Repozytorium_Pole_DMDate] = oferta.DMDate;
            row[COfertaFields.Repozytorium_Pole_GuidLiniiNumeracji] = oferta.GuidLiniiNumeracji;

            // The same optional-column check as in UtworzDokument applies here. When the table has
            // no DodatkowePola column, the value is silently not stored, and the method does not
            // fail.
            if (row.Table.Columns.Contains(COfertaFields.Repozytorium_Pole_DodatkowePola))
            {
                row[COfertaFields.Repozytorium_Pole_DodatkowePola] = oferta.DodatkowePola;
            }
        }

        /// <summary>
        /// Builds numbering options for DokumentNumerowany.OFERTA from this offer's IDPodmiotu and
        /// GuidLiniiNumeracji and the supplied settings. Both properties are read at call time
        /// without any check, so they must already hold the loaded values.
        /// </summary>
        public OpcjeNumeracji DajOpcjeNumeracji(IUstawienia ustawienia)
        {
            return OpcjeNumeracji.UtworzDlaDokumentu(DokumentNumerowany.OFERTA, IDPodmiotu, GuidLiniiNumeracji, ustawienia);
        }

        #endregion
    }
}
