/*
 * Maps one row of the additional-field definition table to an object and back. LoadFromRow reads
 * the id, guid, document type and content, and rethrows any failure as a RowConversionException.
 * SaveToRow writes the same columns, storing the type by its Name so FromName can resolve it on
 * the next load.
 */
using BaseClasses;
using BaseClasses.Helpers;
using DatabaseLibraries.DatabaseObjectProvider.SklepPS;
using System;
using System.Data;

namespace DatabaseLibraries.DatabaseObjectProvider.PolaDodatkowe
{
    public class CPolaDodatkoweDefinicja
    {
        public CPolaDodatkoweDefinicja()
        {
        }

        /// <summary>
        /// Numer identyfikacyjny.
        /// </summary>
        public Int32? Id { get; set; }

        public Guid Guid { get; set; }

        /// <summary>
        /// Nazwa typu dokumentu.
        /// </summary>
        public PolaDodatkoweTypDokumentu TypDokumentu { get; set; }

        /// <summary>
        /// Zawartość pola dodatkowego.
        /// </summary>
        public String Zawartosc { get; set; }


        /// <summary>
        /// Konwertuje wiersz z bazy danych na obiekt.
        /// </summary>
        /// <param name="row">Wiersz z bazy danych.</param>
        public void LoadFromRow(DataRow row)
        {
            try
            {
                this.Id = DataGettingHelper.ToInt(row["IdPoleDodatkowe"]);
                this.Guid = DataGettingHelper.ToGuid(row["Guid"], null);
                // The type is looked up by the stored name, so the saved Name and FromName must
                // agree.
                this.TypDokumentu = PolaDodatkoweTypDokumentu.FromName(DataGettingHelper.ToString(row["NazwaTypuDokumentu"]));
                this.Zawartosc = DataGettingHelper.ToString(row["Zawartosc"]);
            }
            catch (Exception ex)
            {
                throw RowConversionException.GetException(row, ex);
            }
        }

        public void SaveToRow(DataRow row)
        {
            row["IdPoleDodatkowe"] = DBNullHelpers.ValueOrDBNull(Id);
            row["Guid"] = Guid;
            // TypDokumentu must be set before saving; a null value throws NullReferenceException
            // here.
            row["NazwaTypuDokumentu"] = TypDokumentu.Name;
            row["Zawartosc"] = Zawartosc;
            // Every save writes Usuniety as false, so saving a row that was marked deleted clears
            // that mark.
            row["Usuniety"] = false;
        }
    }
}
