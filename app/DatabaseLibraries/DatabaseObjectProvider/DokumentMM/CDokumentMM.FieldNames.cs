/*
 * Maps a document header with a source and a target warehouse between a DataRow and an object. The
 * constructor fills defaults for a new, unsaved header. LoadFromRow reads every mapped column
 * through DataGettingHelper, and SaveToRow writes the same columns back under the names in
 * CDokumentMM_FieldNames. UtworzDokument chains construction and loading, so members that
 * LoadFromRow does not read keep their constructor values. The explicit interface members expose
 * Id and NumerWlasny under other names, and DajOpcjeNumeracji builds numbering options from the
 * header's numbering line.
 */
using System;
using System.Data;
using BaseClasses;
using BaseClasses.Database;
using BaseClasses.Enums;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Entities;
using BaseClasses.Interfaces.Functional;
using BaseClasses.Models;

namespace DatabaseLibraries.DatabaseObjectProvider.DokumentMM
{
    /// <summary>
    /// Header whose positions are held by DokumentMM; the base class supplies the common fields
    /// (number, date, totals, currency, creator and modifier data) that LoadFromRow and SaveToRow
    /// map, while this class adds the two warehouse ids, their addresses and the two template ids.
    /// </summary>
    public class CDokumentMM
        : BazowyDokumentMagazynowy,
          IdentifiableEntity,
          IDokumentNumerowany,
          INrDokumentu,
          ISzablonEtykiet
    {
        private Guid _Guid;
        /// <summary>
        /// Identyfikator dokumentu w bazie danych.
        /// </summary>
        public Guid Guid
        {
            get { return _Guid; }
            set
            {
                _Guid = value;
            }
        }

        private int _IdMagazynMinus;
        /// <summary>
        /// Identyfikator magazynu, z którego chowany jest towar.
        /// </summary>
        public int IdMagazynMinus
        {
            get { return _IdMagazynMinus; }
            set { _IdMagazynMinus = value; }
        }

        private int _IdMagazynPlus;
        /// <summary>
        /// Identyfikator magazynu, do którego chowany jest towar.
        /// </summary>
        public int IdMagazynPlus
        {
            get { return _IdMagazynPlus; }
            set { _IdMagazynPlus = value; }
        }

        private string _MagazynMinusAdres;
        /// <summary>
        /// Adres miejsca w magazynie, z którego zdejmowany jest towar.
        /// </summary>
        public string MagazynMinusAdres
        {
            get { return _MagazynMinusAdres; }
            set { _MagazynMinusAdres = value; }
        }

        private string _MagazynPlusAdres;
        /// <summary>
        /// Adres miejsca w magazynie, na które zdejmowany jest towar.
        /// </summary>
        public string MagazynPlusAdres
        {
            get { return _MagazynPlusAdres; }
            set { _MagazynPlusAdres = value; }
        }

        private int _SzablonWydruku;
        /// <summary>
        /// Identyfikator szablonu wydruku używanego do wydruku dokumentu.
        /// </summary>
        public int SzablonWydruku
        {
            get { return _SzablonWydruku; }
            set { _SzablonWydruku = value; }
        }

        private int _SzablonEtykietID;
        /// <summary>
        /// Identyfikator szablonu wydruku użytego do wydruku etykiet dokumentu.
        /// </summary>
        public int SzablonEtykietID
        {
            get { return _SzablonEtykietID; }
            set { _SzablonEtykietID = value; }
        }

        /// <summary>
        /// Sets up a new, unsaved header: Id stays null so DokumentMM.Zapisz takes its insert path,
        /// a fresh Guid is generated, the date is the current local time, and the currency code and
        /// rate come from the CBDBase defaults. Warehouse ids and the print template start at 0;
        /// the two address strings and SzablonEtykietID are not set here.
        /// </summary>
        public CDokumentMM()
        {
            base.Id = null;
            base.IDFlagi = null;

            this.Guid = Guid.NewGuid();

            base.NumerWlasny = string.Empty;

            base.NumerGMR = null;

            base.Tytul = string.Empty;
            base.Data = DateTime.Now;

            this.IdMagazynMinus = 0;
            this.IdMagazynPlus = 0;

            base.WartoscNetto = decimal.Zero;
            base.WartoscBrutto = decimal.Zero;

            base.Wydrukowany = false;
            base.Usuniety = false;

            this.SzablonWydruku = default(int);

            base.WalutaSymbol = CBDBase.DomyslnyKodWaluty;
            base.WalutaKurs = CBDBase.DomyslnyKursWaluty;
        }

        /// <summary>
        /// Factory used when reading from the database: the constructor runs first, so any member
        /// LoadFromRow does not read, such as IDFlagi, keeps its constructor value.
        /// </summary>
        public static CDokumentMM UtworzDokument(DataRow row)
        {
            CDokumentMM mm = new CDokumentMM();
            mm.LoadFromRow(row);
            return mm;
        }

        /// <summary>
        /// Wczytuje z wiersza danych.
        /// </summary>
        /// <param name="row"></param>
        public void LoadFromRow(DataRow row)
        {
            // All conversions share one try block, so a missing column or a failed conversion
            // stops the load partway, with the fields read before it already overwritten.
            try
            {
                // The key column name comes from GlobalHelper rather than CDokumentMM_FieldNames;
                // the same lookup reads the new id after an insert in DokumentMM.Zapisz.
                base.Id = DataGettingHelper.ToNullableInt(row[GlobalHelper.DajNazweKolumnyWId()]);

                this.IdMagazynMinus = DataGettingHelper.ToInt(row[CDokumentMM_FieldNames.IdMagazynMinus]);
                this.IdMagazynPlus = DataGettingHelper.ToInt(row[CDokumentMM_FieldNames.IdMagazynPlus]);

                this.Guid = DataGettingHelper.ToGuid(row[CDokumentMM_FieldNames.Guid]);

                // The NrDokumentu column holds the formatted number, which lives in NumerWlasny
                // and is also exposed as INrDokumentu.NrDokumentu.
                base.NumerWlasny = DataGettingHelper.ToString(row[CDokumentMM_FieldNames.NrDokumentu]);

                base.NumerGMR = DataGettingHelper.ToNullableLong(row[CDokumentMM_FieldNames.NumerGMR]);
                base.Tytul = DataGettingHelper.ToString(row[CDokumentMM_FieldNames.Tytul]);

                base.Data = DataGettingHelper.ToDateTime(row[CDokumentMM_FieldNames.DataWystawienia]);

                this.MagazynMinusAdres = DataGettingHelper.ToString(row[CDokumentMM_FieldNames.MagazynMinusAdres]);
                this.MagazynPlusAdres = DataGettingHelper.ToString(row[CDokumentMM_FieldNames.MagazynPlusAdres]);

                base.DokumentWystawil = DataGettingHelper.ToString(row[CDokumentMM_FieldNames.DokumentWystawil]);
                base.DokumentOdebral = DataGettingHelper.ToString(row[CDokumentMM_FieldNames.DokumentOdebral]);

                base.Uwagi = DataGettingHelper.ToString(row[CDokumentMM_FieldNames.Uwagi]);

                base.WartoscNetto = DataGettingHelper.ToDecimal(row[CDokumentMM_FieldNames.WartoscNetto]);
                base.WartoscBrutto = DataGettingHelper.ToDecimal(row[CDokumentMM_FieldNames.WartoscBrutto]);

                base.Wydrukowany = DataGettingHelper.ToBool(row[CDokumentMM_FieldNames.FlagaWydrukowano]);
                base.Usuniety = DataGettingHelper.ToBool(row[CDokumentMM_FieldNames.Usuniety]);

                // Both template ids are converted with -1 as the second argument, whereas a newly
                // constructed object holds 0 in both, so code testing these values may see
                // different numbers for new and loaded documents.
                this.SzablonWydruku = DataGettingHelper.ToInt(row[CDokumentMM_FieldNames.SzablonWydruku], -1);

                this.SzablonEtykietID = DataGettingHelper.ToInt(row[CDokumentMM_FieldNames.SzablonEtykietID], -1);

                // Currency code and rate fall back on the same CBDBase defaults the constructor
                // uses; the rate conversion also receives the CBDBase count of decimal places for
                // rates.
                base.WalutaSymbol = DataGettingHelper.ToString(row[CDokumentMM_FieldNames.KodWaluty],
                                                               CBDBase.DomyslnyKodWaluty);

                base.WalutaKurs = DataGettingHelper.ToDecimal(row[CDokumentMM_FieldNames.KursWaluty],
                                                              CBDBase.DomyslnyKursWaluty,
                                                              CBDBase.MiejscPoPrzecinkuKursWaluty);

                // Creator and last-modifier data: the user ids get 1 and the dates the current
                // time as the second argument of their conversions.
                base.DCUserID = DataGettingHelper.ToInt(row[CDokumentMM_FieldNames.DCUserID], 1);
                base.DCUserName = DataGettingHelper.ToString(row[CDokumentMM_FieldNames.DCUserName]);
                base.DCDate = DataGettingHelper.ToDateTime(row[CDokumentMM_FieldNames.DCDate], DateTime.Now);

                base.DMUserID = DataGettingHelper.ToInt(row[CDokumentMM_FieldNames.DMUserID], 1);
                base.DMUserName = DataGettingHelper.ToString(row[CDokumentMM_FieldNames.DMUserName]);
                base.DMDate = DataGettingHelper.ToDateTime(row[CDokumentMM_FieldNames.DMDate], DateTime.Now);

                base.GuidLiniiNumeracji = DataGettingHelper.ToGuid(row[CDokumentMM_FieldNames.GuidLiniiNumeracji]);
            }
            catch (Exception exception)
            {
                // Any exception is replaced by one that RowConversionException builds from the row
                // and the original exception.
                throw RowConversionException.GetException(row, exception);
            }
        }

        /// <summary>
        /// Zapisuje do wiersza danych.
        /// </summary>
        /// <param name="row"></param>
        public void SaveToRow(DataRow row)
        {
            // Writes the same columns LoadFromRow reads, except the key column: Id is never
            // written, so the row keeps whatever key it already has.
            row[CDokumentMM_FieldNames.IdMagazynMinus] = this.IdMagazynMinus;
            row[CDokumentMM_FieldNames.IdMagazynPlus] = this.IdMagazynPlus;

            row[CDokumentMM_FieldNames.Guid] = this.Guid;

            row[CDokumentMM_FieldNames.NrDokumentu] = this.NumerWlasny;
            // A null NumerGMR is written as DBNull.Value, because a DataRow column cannot be
            // assigned a plain null; the value is boxed to object so both branches of the
            // conditional have one type.
            row[CDokumentMM_FieldNames.NumerGMR] = this.NumerGMR.HasValue ? (object)this.NumerGMR.Value : DBNull.Value;
            row[CDokumentMM_FieldNames.Tytul] = this.Tytul;

            row[CDokumentMM_FieldNames.DataWystawienia] = this.Data;

            row[CDokumentMM_FieldNames.MagazynMinusAdres] = this.MagazynMinusAdres;
            row[CDokumentMM_FieldNames.MagazynPlusAdres] = this.MagazynPlusAdres;

            row[CDokumentMM_FieldNames.DokumentWystawil] = this.DokumentWystawil;
            row[CDokumentMM_FieldNames.DokumentOdebral] = this.DokumentOdebral;

            row[CDokumentMM_FieldNames.Uwagi] = this.Uwagi;

            row[CDokumentMM_FieldNames.WartoscNetto] = this.WartoscNetto;
            row[CDokumentMM_FieldNames.WartoscBrutto] = this.WartoscBrutto;

            row[CDokumentMM_FieldNames.FlagaWydrukowano] = this.Wydrukowany;
            row[CDokumentMM_FieldNames.Usuniety] = this.Usuniety;

            row[CDokumentMM_FieldNames.SzablonWydruku] = this.SzablonWydruku;
            row[CDokumentMM_FieldNames.SzablonEtykietID] = this.SzablonEtykietID;

            row[CDokumentMM_FieldNames.KodWaluty] = this.WalutaSymbol;
            row[CDokumentMM_FieldNames.KursWaluty] = this.WalutaKurs;

            row[CDokumentMM_FieldNames.DCUserID] = this.DCUserID;
            row[CDokumentMM_FieldNames.DCUserName] = this.DCUserName;
            row[CDokumentMM_FieldNames.DCDate] = this.DCDate;

            row[CDokumentMM_FieldNames.DMUserID] = this.DMUserID;
            row[CDokumentMM_FieldNames.DMUserName] = this.DMUserName;
            row[CDokumentMM_FieldNames.DMDate] = this.DMDate;

            row[CDokumentMM_FieldNames.GuidLiniiNumeracji] = this.GuidLiniiNumeracji;
        }

        /// <summary>
        /// Maps the nullable Id onto a plain int: reading gives 0 for an unsaved header, and
        /// writing 0 stores null. For example, ID = 0 leaves Id null, while ID = 42 sets Id to 42.
        /// </summary>
        int IdentifiableEntity.ID
        {
            get { return this.Id.GetValueOrDefault(); }
            set { this.Id = value != 0 ? (int?)value : null; }
        }

        public OpcjeNumeracji DajOpcjeNumeracji(IUstawienia ustawienia)
        {
            // Numbering options are built for the MM document kind from this header's
            // GuidLiniiNumeracji, which LoadFromRow reads and SaveToRow writes, together with the
            // caller's settings.
            return OpcjeNumeracji.UtworzDlaDokumentu(DokumentNumerowany.MM, 1, this.GuidLiniiNumeracji, ustawienia);
        }

        /// <summary>
        /// Maps the interface's document number directly onto NumerWlasny in both directions.
        /// </summary>
        string INrDokumentu.NrDokumentu
        {
            get { return this.NumerWlasny; }
            set { this.NumerWlasny = value; }
        }
    }
}
