/*
 * Maps one record between a DataRow and typed properties and back. UtworzDokument creates an
 * instance and fills it through LoadFromRow; SaveToRow writes the properties to the same column
 * names. DajOpcjeNumeracji builds numbering options from the owner id and the numbering-line Guid.
 * Explicit interface members expose Id and Numer under the interface names, so code holding the
 * interfaces works on the same values.
 */
using System;
using BaseClasses;
using BaseClasses.Interfaces.Entities;
using BaseClasses.Helpers;
using BaseClasses.Models;
using System.Data;
using BaseClasses.Enums;
using BaseClasses.Interfaces.Functional;

namespace DatabaseLibraries.DatabaseObjectProvider.Rodo
{
    public class CIncydentNaruszeniaDanych : IdentifiableEntity, IDokumentNumerowany, INrDokumentu
    {
        /// <summary>
        /// A new instance gets a fresh Guid so an unsaved record has a distinct identifier;
        /// LoadFromRow later overwrites it with the stored GUID column.
        /// </summary>
        public CIncydentNaruszeniaDanych()
        {
            this.Guid = System.Guid.NewGuid();
        }

        public int? Id { get; set; }
        public System.Guid Guid { get; set; }
        public int IdPodmiotu { get; set; }
        public int? IdFlagi { get; set; }
        public string Numer { get; set; }
        public long NrOstatniGMR { get; set; }
        public string FormatNumeru { get; set; }
        public string Tytul { get; set; }
        public DateTime DataNaruszenia { get; set; }
        public DateTime? DataZawiadomieniaOrganu { get; set; }
        public DateTime? DataZawiadomieniaUzytkownika { get; set; }
        public string Uwagi { get; set; }
        public System.Guid GuidLiniiNumeracji { get; set; }

        /// <summary>
        /// Factory for rows read from the database. Any conversion failure comes out of LoadFromRow
        /// as the wrapped exception.
        /// </summary>
        public static CIncydentNaruszeniaDanych UtworzDokument(DataRow row)
        {
            CIncydentNaruszeniaDanych obj = new CIncydentNaruszeniaDanych();
            obj.LoadFromRow(row);
            return obj;
        }

        public void LoadFromRow(DataRow row)
        {
            // Columns are read by name, so their order in the row does not matter, but every
            // listed column must exist in the table.
            try
            {
                Id = DataGettingHelper.ToInt(row["ID"]);
                Guid = DataGettingHelper.ToGuid(row["GUID"]);
                IdPodmiotu = DataGettingHelper.ToInt(row["ID_PODMIOTU"]);
                IdFlagi = DataGettingHelper.ToNullableInt(row["ID_FLAGI"]);
                Numer = DataGettingHelper.ToString(row["NUMER"]);
                NrOstatniGMR = DataGettingHelper.ToLong(row["NR_OSTATNI_GMR"]);
                FormatNumeru = DataGettingHelper.ToString(row["FORMAT_NUMERU"]);
                Tytul = DataGettingHelper.ToString(row["TYTUL"]);
                DataNaruszenia = DataGettingHelper.ToDateTime(row["DATA_NARUSZENIA"]);
                DataZawiadomieniaOrganu = DataGettingHelper.ToNullableDateTime(row["DATA_ZAWIADOMIENIA_ORGANU"]);
                DataZawiadomieniaUzytkownika = DataGettingHelper.ToNullableDateTime(row["DATA_ZAWIADOMIENIA_UZYTKOWNIKA"]);
                Uwagi = DataGettingHelper.ToString(row["UWAGI"]);
                GuidLiniiNumeracji = DataGettingHelper.ToGuid(row["GUID_LINII_NUMERACJI"]);
            }
            catch (Exception err)
            {
                // Any failure, whether a missing column or a bad conversion, is rethrown through
                // RowConversionException with the offending row attached. Properties assigned
                // before the failing line keep their new values.
                throw RowConversionException.GetException(row, err);
            }
        }
        
        /// <summary>
        /// Writes every column that LoadFromRow reads except ID. The row's ID column is left as it
        /// is.
        /// </summary>
        public void SaveToRow(DataRow row)
        {   
            row["GUID"] = Guid;
            row["ID_PODMIOTU"] = IdPodmiotu;
            // The nullable properties are routed through ToNullableDatabase instead of being
            // assigned directly like the non-nullable ones.
            row["ID_FLAGI"] = DataGettingHelper.ToNullableDatabase(IdFlagi);
            row["NUMER"] = Numer;
            row["NR_OSTATNI_GMR"] = NrOstatniGMR;
            row["FORMAT_NUMERU"] = FormatNumeru;
            row["TYTUL"] = Tytul;
            row["DATA_NARUSZENIA"] = DataNaruszenia;
            row["DATA_ZAWIADOMIENIA_ORGANU"] = DataGettingHelper.ToNullableDatabase(DataZawiadomieniaOrganu);
            row["DATA_ZAWIADOMIENIA_UZYTKOWNIKA"] = DataGettingHelper.ToNullableDatabase(DataZawiadomieniaUzytkownika);
            row["UWAGI"] = Uwagi;
            row["GUID_LINII_NUMERACJI"] = GuidLiniiNumeracji;
        }

        public OpcjeNumeracji DajOpcjeNumeracji(IUstawienia ustawienia)
        {
            // The result depends on the document kind NARUSZENIE_DO, IdPodmiotu and
            // GuidLiniiNumeracji. Set those two properties before calling, or the options are
            // built for the old values.
            return OpcjeNumeracji.UtworzDlaDokumentu(DokumentNumerowany.NARUSZENIE_DO,
                                                                    this.IdPodmiotu,
                                                                    this.GuidLiniiNumeracji,
                                                                    ustawienia);
        }

        #region Overrides

        int IdentifiableEntity.ID
        {
            // Missing Id reads as 0, and writing 0 stores null. For example, setting ID to 0
            // leaves Id null and reading gives 0 again, while setting 7 stores 7.
            get { return Id ?? 0; }
            set { Id = value == 0 ? ((int?)null) : value; }
        }

        /// <summary>
        /// Pobiera lub ustawia numer dokumentu.
        /// </summary>
        string INrDokumentu.NrDokumentu
        {
            // Backed directly by Numer, so the value travels through the NUMER column in
            // LoadFromRow and SaveToRow.
            get { return this.Numer; }
            set { this.Numer = value; }
        }
        #endregion
    }
}
