/*
 * Maps a PW or RW warehouse document between an in-memory object and a DataRow, and supplies the
 * settings used to number it. NowyDokumentPW and NowyDokumentRW fix the document kind and its
 * short code. UtworzDokumentPW and UtworzDokumentRW call them and then fill every other field
 * through LoadFromRow, so the kind comes from the factory chosen, not from the row. SaveToRow
 * writes the same fields back under the column names held in KolumnyTabeli, and DajOpcjeNumeracji
 * picks the numbering series from the kind.
 */
using System.Data;
using BaseClasses.Enums;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Entities;
using BaseClasses.Interfaces.Functional;
using BaseClasses.Models;

namespace BaseClasses.Database
{
    /// <summary>
    /// Builds on the stored fields of BazowyDokumentPrzyjeciaWydania, adding the creator ID, a
    /// read-only flag that is always false, row mapping and numbering options.
    /// </summary>
    public class CDokumentPWRW : BazowyDokumentPrzyjeciaWydania, IDokumentNumerowany
    {
        /// <summary>
        /// Public, unlike the PZ/WZ constructor, so callers can skip the factories. An instance
        /// made this way keeps whatever document kind the base class gives it, and
        /// DajOpcjeNumeracji throws unless that kind is PW or RW.
        /// </summary>
        public CDokumentPWRW()
            : base()
        {
            // Typ = 2 only lasts for documents created in code, because LoadFromRow replaces it
            // with the row's value.
            Typ = 2;

            // Stays 0 until LoadFromRow or a caller sets the creator, and SaveToRow writes
            // whatever value is held.
            KtoUtworzyl = 0;

        }

        private int _ktoUtworzyl;

        // ID pracownika kto dokument utworzyl
        public int KtoUtworzyl
        {
            get { return _ktoUtworzyl; }
            set { _ktoUtworzyl = value; }
        }
        /// <summary>
        /// Always false, so a PW or RW document is never locked through this property; the PZ/WZ
        /// class derives the same flag from its link IDs instead.
        /// </summary>
        public bool TylkoDoOdczytu
        {
            get { return false; }
        }

        /// <summary>
        /// Tworzy dokument PW na podstawie wiersza relacyjnej bazy danych
        /// </summary>
        /// <param name="row"></param>        
        public static CDokumentPWRW UtworzDokumentPW(DataRow row)
        {
            // The row is read after the kind is fixed, and LoadFromRow reads no kind column, so an
            // RW row passed here still gives a document marked PW.
            CDokumentPWRW dok = NowyDokumentPW();

            dok.LoadFromRow(row);

            return dok;
        }

        /// <summary>
        /// Tworzy dokument RW na podstawie wiersza relacyjnej bazy danych
        /// </summary>
        /// <param name="row"></param>        
        public static CDokumentPWRW UtworzDokumentRW(DataRow row)
        {
            // Works like the PW path: NowyDokumentRW fixes the kind and the row fills only the
            // remaining fields.
            CDokumentPWRW dok = NowyDokumentRW();

            dok.LoadFromRow(row);

            return dok;
        }

        /// <summary>
        /// Tworzy nowy dokument typu PW.
        /// </summary>
        /// <returns></returns>
        public static CDokumentPWRW NowyDokumentPW()
        {
            // The initializer runs after the constructor, so the kind and the "PW" code are set on
            // top of Typ = 2 and KtoUtworzyl = 0.
            return new CDokumentPWRW
            {
                RodzajDokumentu = RodzajDokumentu.DokumentPW,
                RodzajDokumentuSkrot = "PW"
            };
        }

        /// <summary>
        /// Tworzy nowy dokument typu RW.
        /// </summary>
        /// <returns></returns>
        public static CDokumentPWRW NowyDokumentRW()
        {
            return new CDokumentPWRW
            {
                RodzajDokumentu = RodzajDokumentu.DokumentRW,
                RodzajDokumentuSkrot = "RW"
            };
        }

        /// <summary>
        /// Aktualizuje dane dokumentu na podstawie relacyjnej bazy danych
        /// </summary>
        /// <param name="row">Wiersz</param>
        public void LoadFromRow(DataRow row)
        {
            // Reads every mapped column in a fixed order. If a column is missing or a value fails
            // to convert, the error is rethrown wrapped with the row, and fields assigned before
            // the failing one keep their new values.
            try
            {

                // Id is nullable, and SaveToRow writes DBNull whenever it is null.
                this.Id = DataGettingHelper.ToNullableInt(row[KolumnyTabeli.Id]);
                this.IDMagazynu = DataGettingHelper.ToInt(row[KolumnyTabeli.IDMagazynu]);
                this.IDFlagi = DataGettingHelper.ToNullableInt(row[KolumnyTabeli.IDFlagi]);

                this.NumerWlasny = DataGettingHelper.ToString(row[KolumnyTabeli.NumerWlasny]);
                this.NumerGMR = DataGettingHelper.ToNullableLong(row[KolumnyTabeli.NumerGMR]);
                this.Tytul = DataGettingHelper.ToString(row[KolumnyTabeli.Tytul]);
                this.Data = DataGettingHelper.ToDateTime(row[KolumnyTabeli.Data]);
                this.DokumentWystawil = DataGettingHelper.ToString(row[KolumnyTabeli.DokumentWystawil]);
                this.DokumentOdebral = DataGettingHelper.ToString(row[KolumnyTabeli.DokumentOdebral]);
                // Net and gross go through ToDecimalRounded here, while the PZ/WZ mapping reads
                // the same columns with ToDecimal; both pass 0 and 2 as the extra arguments.
                this.WartoscNetto = DataGettingHelper.ToDecimalRounded(row[KolumnyTabeli.WartoscNetto], 0, 2);
                this.WartoscBrutto = DataGettingHelper.ToDecimalRounded(row[KolumnyTabeli.WartoscBrutto], 0, 2);
                // Overwrites the Typ = 2 set by the constructor.
                this.Typ = DataGettingHelper.ToInt(row[KolumnyTabeli.Typ]);
                this.DataUtworzenia = DataGettingHelper.ToDateTime(row[KolumnyTabeli.DataUtworzenia]);
                this.KtoUtworzyl = DataGettingHelper.ToInt(row[KolumnyTabeli.KtoUtworzyl]);
                // Both flags pass false as a second argument, while the PZ/WZ mapping reads them
                // without one.
                this.Wydrukowany = DataGettingHelper.ToBool(row[KolumnyTabeli.Wydrukowany], false);
                this.Usuniety = DataGettingHelper.ToBool(row[KolumnyTabeli.Usuniety], false);
                this.Guid = DataGettingHelper.ToString(row[KolumnyTabeli.Guid]);
                this.Uwagi = DataGettingHelper.ToString(row[KolumnyTabeli.Uwagi]);
                // The print and label template IDs pass 0 here, whereas the PZ/WZ mapping passes
                // -1 for the same columns.
                this.SzablonWydruku = DataGettingHelper.ToInt(row[KolumnyTabeli.SzablonWydruku], 0);
                this.SzablonEtykietID = DataGettingHelper.ToInt(row[KolumnyTabeli.SzablonEtykiet], 0);
                this.WalutaSymbol = DataGettingHelper.ToString(row[KolumnyTabeli.WalutaSymbol], "PLN");
                this.WalutaKurs = DataGettingHelper.ToDecimal(row[KolumnyTabeli.WalutaKurs], 1, 6);
                // The created and modified user IDs pass 1. The two dates pass DateTime.Now, which
                // is evaluated on every call whether or not the column holds a value.
                DCUserID = DataGettingHelper.ToInt(row[KolumnyTabeli.DCUserID], 1);
                DCUserName = DataGettingHelper.ToString(row[KolumnyTabeli.DCUserName]);
                DCDate = DataGettingHelper.ToDateTime(row[KolumnyTabeli.DCDate], System.DateTime.Now);
                DMUserID = DataGettingHelper.ToInt(row[KolumnyTabeli.DMUserID], 1);
                DMUserName = DataGettingHelper.ToString(row[KolumnyTabeli.DMUserName]);
                DMDate = DataGettingHelper.ToDateTime(row[KolumnyTabeli.DMDate], System.DateTime.Now);
                // DajOpcjeNumeracji passes this value on to OpcjeNumeracji together with the
                // warehouse ID.
                GuidLiniiNumeracji = DataGettingHelper.ToGuid(row[KolumnyTabeli.GuidLiniiNumeracji], null);

            }
            catch (System.Exception ex)
            {
                // Any exception, including an ArgumentException from the DataRow indexer for a
                // missing column, reaches callers as the exception that
                // RowConversionException.GetException builds from the row and the original error.
                throw RowConversionException.GetException(row, ex);
            }
        }

        /// <summary>
        /// Zapisuje dokument do relacyjnej bazy danych.
        /// </summary>
        /// <param name="row">Wiersz</param>
        public void SaveToRow(DataRow row)
        {
            // Writes the columns LoadFromRow reads, but without a try block, so a missing column
            // or a rejected value throws straight from the DataRow indexer.
            row[KolumnyTabeli.Id] = this.Id.HasValue ? (object)this.Id.Value : System.DBNull.Value;
            row[KolumnyTabeli.IDMagazynu] = this.IDMagazynu;
            // IDFlagi goes through ToNullableDatabase, while Id and NumerGMR use an explicit
            // HasValue test to choose between the value and DBNull.
            row[KolumnyTabeli.IDFlagi] = DataGettingHelper.ToNullableDatabase(this.IDFlagi);
            row[KolumnyTabeli.NumerWlasny] = this.NumerWlasny;
            row[KolumnyTabeli.NumerGMR] = this.NumerGMR.HasValue ? (object)this.NumerGMR.Value : System.DBNull.Value;
            row[KolumnyTabeli.Tytul] = this.Tytul;
            row[KolumnyTabeli.Data] = this.Data;
            row[KolumnyTabeli.DokumentWystawil] = this.DokumentWystawil;
            row[KolumnyTabeli.DokumentOdebral] = this.DokumentOdebral;
            row[KolumnyTabeli.WartoscNetto] = this.WartoscNetto;
            row[KolumnyTabeli.WartoscBrutto] = this.WartoscBrutto;
            row[KolumnyTabeli.Typ] = this.Typ;
            row[KolumnyTabeli.DataUtworzenia] = this.DataUtworzenia;
            row[KolumnyTabeli.KtoUtworzyl] = this.KtoUtworzyl;
            row[KolumnyTabeli.Wydrukowany] = this.Wydrukowany;
            row[KolumnyTabeli.Usuniety] = this.Usuniety;
            row[KolumnyTabeli.Guid] = this.Guid;
            row[KolumnyTabeli.Uwagi] = this.Uwagi;
            row[KolumnyTabeli.SzablonWydruku] = this.SzablonWydruku;
            row[KolumnyTabeli.SzablonEtykiet] = this.SzablonEtykietID;
            row[KolumnyTabeli.WalutaSymbol] = this.WalutaSymbol;
            row[KolumnyTabeli.WalutaKurs] = this.WalutaKurs;
            row[KolumnyTabeli.DCUserID] = this.DCUserID;
            row[KolumnyTabeli.DCUserName] = this.DCUserName;
            row[KolumnyTabeli.DCDate] = this.DCDate;
            row[KolumnyTabeli.DMUserID] = this.DMUserID;
            row[KolumnyTabeli.DMUserName] = this.DMUserName;
            row[KolumnyTabeli.DMDate] = this.DMDate;
            row[KolumnyTabeli.GuidLiniiNumeracji] = this.GuidLiniiNumeracji;
        }

        /// <summary>
        /// Picks the numbering series from the document kind. Both branches pass 1, the warehouse
        /// ID, the numbering-line GUID and the settings.
        /// </summary>
        public OpcjeNumeracji DajOpcjeNumeracji(IUstawienia ustawienia)
        {
            if (RodzajDokumentu == RodzajDokumentu.DokumentPW)
                return OpcjeNumeracji.UtworzDlaDokumentuMagazynowego(
                    DokumentNumerowanyMagazynowy.PW, 1, this.IDMagazynu, GuidLiniiNumeracji, ustawienia);

            if (RodzajDokumentu == RodzajDokumentu.DokumentRW)
                return OpcjeNumeracji.UtworzDlaDokumentuMagazynowego(
                    DokumentNumerowanyMagazynowy.RW, 1, this.IDMagazynu, GuidLiniiNumeracji, ustawienia);

            // Reached only when the kind is neither PW nor RW, for example an instance built with
            // the public constructor whose base-class kind is something else.
            throw new System.NotSupportedException($"Rodzaj dokumentu {RodzajDokumentu} nie jest obsługiwany do pobierania opcji numeracji.");
        }

        /// <summary>
        /// The names of the table's columns.
        /// </summary>
        public static class KolumnyTabeli
        {
            /// <summary>
            /// Each constant equals its own name, and both LoadFromRow and SaveToRow index the row
            /// by these strings, so the DataTable needs a column of exactly each name. A column
            /// renamed in the table must be renamed here too.
            /// </summary>
            public const string DCDate = "DCDate";
            public const string DCUserID = "DCUserID";
            public const string DCUserName = "DCUserName";
            public const string DMDate = "DMDate";
            public const string DMUserID = "DMUserID";
            public const string DMUserName = "DMUserName";
            public const string Data = "Data";
            public const string DataUtworzenia = "DataUtworzenia";
            public const string DokumentOdebral = "DokumentOdebral";
            public const string DokumentWystawil = "DokumentWystawil";
            public const string Guid = "Guid";
            public const string GuidLiniiNumeracji = "GuidLiniiNumeracji";
            public const string IDFlagi = "IDFlagi";
            public const string IDMagazynu = "IDMagazynu";
            public const string Id = "Id";
            public const string KtoUtworzyl = "KtoUtworzyl";
            public const string NumerGMR = "NumerGMR";
            public const string NumerWlasny = "NumerWlasny";
            public const string SzablonEtykiet = "SzablonEtykiet";
            public const string SzablonWydruku = "SzablonWydruku";
            public const string Typ = "Typ";
            public const string Tytul = "Tytul";
            public const string Usuniety = "Usuniety";
            public const string Uwagi = "Uwagi";
            public const string WalutaKurs = "WalutaKurs";
            public const string WalutaSymbol = "WalutaSymbol";
            public const string WartoscBrutto = "WartoscBrutto";
            public const string WartoscNetto = "WartoscNetto";
            public const string Wydrukowany = "Wydrukowany";
        }
    }
}
