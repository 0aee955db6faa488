/*
 * Converts one data-table row into an entity and back, and exposes it through identity and
 * document-number interfaces. UtworzDokument creates an instance and fills it through LoadFromRow.
 * SaveToRow writes every column LoadFromRow reads except the identifier, so saving an edited
 * object leaves the row's Id untouched. Nullable ints and dates are read with the ToNullable
 * helpers and written with ToNullableDatabase, which keeps the two directions in step.
 * DajOpcjeNumeracji passes the subject id and the numbering-line Guid on to get numbering options
 * for this document kind.
 */
using System;
using System.Data;
using BaseClasses;
using BaseClasses.Enums;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Entities;
using BaseClasses.Interfaces.Functional;
using BaseClasses.Models;
using m = DatabaseLibraries.DatabaseObjectProvider.My.Resources.Resources;

namespace DatabaseLibraries.DatabaseObjectProvider.Rodo
{
    public class CIncydentNaruszeniaDanych : IdentifiableEntity, IDokumentNumerowany, INrDokumentu
    {
        private int? id;
        private Guid guid;
        private int idPodmiotu;
        private int? idFlagi;
        private string numer;
        private long nrOstatniGMR;
        private string formatNumeru;
        private string tytul;
        private DateTime dataNaruszenia;
        private DateTime? dataZawiadomieniaOrganu;
        private DateTime? dataZawiadomieniaUzytkownika;
        private string uwagi;
        private Guid guidLiniiNumeracji;

        /// <summary>
        /// Each new instance gets a fresh Guid, and LoadFromRow replaces it with the stored value,
        /// so only objects never loaded from a row keep the generated one.
        /// </summary>
        public CIncydentNaruszeniaDanych()
        {
            Guid = Guid.NewGuid();
        }

        public int? Id { get => id; set => id = value; }
        public Guid Guid { get => guid; set => guid = value; }
        /// <summary>
        /// Id podmiotu
        /// </summary>
        public int IdPodmiotu { get => idPodmiotu; set => idPodmiotu = value; }
        public int? IdFlagi { get => idFlagi; set => idFlagi = value; }
        public string Numer { get => numer; set => numer = value; }
        public long NrOstatniGMR { get => nrOstatniGMR; set => nrOstatniGMR = value; }
        public string FormatNumeru { get => formatNumeru; set => formatNumeru = value; }
        public string Tytul { get => tytul; set => tytul = value; }
        public DateTime DataNaruszenia { get => dataNaruszenia; set => dataNaruszenia = value; }
        public DateTime? DataZawiadomieniaOrganu { get => dataZawiadomieniaOrganu; set => dataZawiadomieniaOrganu = value; }
        public DateTime? DataZawiadomieniaUzytkownika { get => dataZawiadomieniaUzytkownika; set => dataZawiadomieniaUzytkownika = value; }
        public string Uwagi { get => uwagi; set => uwagi = value; }
        public Guid GuidLiniiNumeracji { get => guidLiniiNumeracji; set => guidLiniiNumeracji = value; }

        ///<summary>
        ///Metoda statyczna inicjująca nowe wystąpienie klasy w oparciu o dane wczytane z wiersza.
        ///</summary>
        ///<param name = "row">Źródło danych dla właściwości obiektu.</param>
        ///<returns> Nowo utworzony obiekt CIncydentNaruszeniaDanych.</returns>
        public static CIncydentNaruszeniaDanych UtworzDokument(DataRow row)
        {
            var Dokument = new CIncydentNaruszeniaDanych();
            Dokument.LoadFromRow(row);
            return Dokument;
        }

        ///<summary>
        ///Metoda służąca wczytaniu właściwości obiektu z wiersza w tabeli w bazie danych.
        ///</summary>
        ///<param name = "row">Źródło danych - wiersz w tabeli.</param>
        ///<exception cref = "RowConversionException">Wystąpił błąd podczas konwersji wiersza do obiektu.</exception>
        public void LoadFromRow(DataRow row)
        {
            try
            {
                // Id is read from the m.GUI_Id column with ToInt even though the property is
                // nullable. It is the only value here that SaveToRow does not write back.
                Id = DataGettingHelper.ToInt(row[m.GUI_Id]);
                Guid = DataGettingHelper.ToGuid(row[m.ONDR_Guid], null);
                IdPodmiotu = DataGettingHelper.ToInt(row[m.ONDR_IdPodmiotu]);
                IdFlagi = DataGettingHelper.ToNullableInt(row[m.ONDR_IdFlagi]);
                Numer = DataGettingHelper.ToString(row[m.ONDR_Numer]);
                NrOstatniGMR = DataGettingHelper.ToLong(row[m.ONDR_NrOstatniGMR]);
                FormatNumeru = DataGettingHelper.ToString(row[m.ONDR_FormatNumeru]);
                Tytul = DataGettingHelper.ToString(row[m.ONDR_Tytul]);
                DataNaruszenia = DataGettingHelper.ToDateTime(row[m.ONDR_DataNaruszenia]);
                DataZawiadomieniaOrganu = DataGettingHelper.ToNullableDateTime(row[m.ONDR_DataZawiadomieniaOrganu]);
                DataZawiadomieniaUzytkownika = DataGettingHelper.ToNullableDateTime(row[m.ONDR_DataZawiadomieniaUzytkownika]);
                Uwagi = DataGettingHelper.ToString(row[m.Uwagi]);
                GuidLiniiNumeracji = DataGettingHelper.ToGuid(row[m.GLN_Guid], null);
            }
            catch (Exception exception)
            {
                // Any failure, including a missing column, which makes the DataRow indexer throw,
                // is rethrown as a RowConversionException built from the row and the original
                // exception. Properties assigned before the failing line keep their new values.
                throw RowConversionException.GetException(row, exception);
            }
        }

        ///<summary>
        ///Metoda służąca wczytaniu właściwości obiektu do wiersza tabeli w bazie danych.
        ///</summary>
        ///<param name = "row">Źródło danych - wiersz w tabeli.</param>
        public void SaveToRow(DataRow row)
        {
            // The three nullable values go through ToNullableDatabase, and the strings, Guids,
            // long and non-nullable date are assigned directly. The target row's table must
            // contain every column named here.
            row[m.ONDR_Guid] = Guid;
            row[m.ONDR_IdPodmiotu] = IdPodmiotu;
            row[m.ONDR_IdFlagi] = DataGettingHelper.ToNullableDatabase(IdFlagi);
            row[m.ONDR_Numer] = Numer;
            row[m.ONDR_NrOstatniGMR] = NrOstatniGMR;
            row[m.ONDR_FormatNumeru] = FormatNumeru;
            row[m.ONDR_Tytul] = Tytul;
            row[m.ONDR_DataNaruszenia] = DataNaruszenia;
            row[m.ONDR_DataZawiadomieniaOrganu] = DataGettingHelper.ToNullableDatabase(DataZawiadomieniaOrganu);
            row[m.ONDR_DataZawiadomieniaUzytkownika] = DataGettingHelper.ToNullableDatabase(DataZawiadomieniaUzytkownika);
            row[m.Uwagi] = Uwagi;
            row[m.GLN_Guid] = GuidLiniiNumeracji;
        }

        public OpcjeNumeracji DajOpcjeNumeracji(IUstawienia ustawienia)
        {
            // IdPodmiotu and GuidLiniiNumeracji are passed unchanged, together with the fixed
            // document kind, so both must be set by loading or by assignment before this is
            // called.
            return OpcjeNumeracji.UtworzDlaDokumentu(DokumentNumerowany.IncydentNaruszeniaOchronyDanych, IdPodmiotu, GuidLiniiNumeracji, ustawienia);
        }
        /// <summary>
        /// Maps the nullable Id onto the interface's plain int, with 0 standing for no identifier.
        /// A null Id reads as 0, assigning 0 stores null, and assigning 7 stores 7.
        /// </summary>
        int IdentifiableEntity.ID
        {
            get => Id ?? 0;
            set => Id = value == 0 ? (int?)null : value;
        }
        /// <summary>
        /// Both accessors read and write Numer, so a change made through either name is visible
        /// through the other.
        /// </summary>
        string INrDokumentu.NrDokumentu
        {
            get => Numer;
            set => Numer = value;
        }
    }
}
