/*
 * Maps one record between a DataRow and typed properties. UtworzDokument builds an instance
 * through LoadFromRow, and SaveToRow writes the values back to the same column names. Three ids
 * and one date are nullable and pass through nullable-aware helpers in both directions. The other
 * columns are converted or assigned directly.
 */
using System;
using BaseClasses;
using System.Data;
using BaseClasses.Helpers;


namespace DatabaseLibraries.DatabaseObjectProvider.Rodo
{
    public class CZadanieUzytkownika
    {
        /// <summary>
        /// A fresh Guid gives unsaved objects a distinct identifier until LoadFromRow replaces it
        /// with the stored GUID value.
        /// </summary>
        public CZadanieUzytkownika()
        {
            this.Guid = System.Guid.NewGuid();
        }

        /// <summary>
        /// Null until a row is loaded; SaveToRow never writes it, so it only reflects the ID column
        /// read in.
        /// </summary>
        public int? Id
        {
            get; set;
        }
        public Guid Guid
        {
            get; set;
        }
        public int IdPodmiotu
        {
            get; set;
        }
        public int? IdKontrahenta
        {
            get; set;
        }
        public int? IdPracownika
        {
            get; set;
        }
        public int? IdFlagi
        {
            get; set;
        }
        public DateTime DataOtrzymania
        {
            get; set;
        }
        public DateTime? DataOdpowiedzi
        {
            get; set;
        }
        public string ZglaszajacyNazwa
        {
            get; set;
        }
        public string TrescZadania
        {
            get; set;
        }
        public string TrescOdpowiedzi
        {
            get; set;
        }
        public string KtoPrzyjal
        {
            get; set;
        }
        public string KtoOdpowiedzial
        {
            get; set;
        }
        public string Uwagi
        {
            get; set;
        }
        public string Status
        {
            get; set;
        }

        /// <summary>
        /// Factory for database rows. Conversion errors surface as the RowConversionException built
        /// in LoadFromRow.
        /// </summary>
        public static CZadanieUzytkownika UtworzDokument(DataRow row)
        {
            CZadanieUzytkownika obj = new CZadanieUzytkownika();
            obj.LoadFromRow(row);
            return obj;
        }

        public void LoadFromRow(DataRow row)
        {
            // Columns are looked up by name, so the table must contain each one. Nullable columns
            // use ToNullableInt and ToNullableDateTime so an absent value can reach the int? and
            // DateTime? properties.
            try
            {
                Id = DataGettingHelper.ToInt(row["ID"]);
                Guid = DataGettingHelper.ToGuid(row["GUID"]);
                IdPodmiotu = DataGettingHelper.ToInt(row["ID_PODMIOTU"]);
                IdKontrahenta = DataGettingHelper.ToNullableInt(row["ID_KONTRAHENTA"]);
                IdPracownika = DataGettingHelper.ToNullableInt(row["ID_PRACOWNIKA"]);
                IdFlagi = DataGettingHelper.ToNullableInt(row["ID_FLAGI"]);
                Status = DataGettingHelper.ToString(row["STATUS"]);
                DataOtrzymania = DataGettingHelper.ToDateTime(row["DATA_OTRZYMANIA"]);
                DataOdpowiedzi = DataGettingHelper.ToNullableDateTime(row["DATA_ODPOWIEDZI"]);
                ZglaszajacyNazwa = DataGettingHelper.ToString(row["ZGLASZAJACY_NAZWA"]);
                TrescZadania = DataGettingHelper.ToString(row["TRESC_ZADANIA"]);
                TrescOdpowiedzi = DataGettingHelper.ToString(row["TRESC_ODPOWIEDZI"]);
                KtoPrzyjal = DataGettingHelper.ToString(row["KTO_PRZYJAL"]);
                KtoOdpowiedzial = DataGettingHelper.ToString(row["KTO_ODPOWIEDZIAL"]);
                Uwagi = DataGettingHelper.ToString(row["UWAGI"]);
            }
            catch (Exception err)
            {
                // Wraps any failure with the row for context. Properties assigned before the
                // failing column keep their new values.
                throw RowConversionException.GetException(row, err);
            }
        }

        /// <summary>
        /// Covers every column LoadFromRow reads except ID. Strings and non-nullable values are
        /// assigned as they are.
        /// </summary>
        public void SaveToRow(DataRow row)
        {
            row["GUID"] = Guid;
            row["ID_PODMIOTU"] = IdPodmiotu;
            // Each nullable property passes through ToNullableDatabase, the same way in both
            // directions as the nullable readers in LoadFromRow.
            row["ID_KONTRAHENTA"] = DataGettingHelper.ToNullableDatabase(IdKontrahenta);
            row["ID_PRACOWNIKA"] = DataGettingHelper.ToNullableDatabase(IdPracownika);
            row["ID_FLAGI"] = DataGettingHelper.ToNullableDatabase(IdFlagi);
            row["STATUS"] = Status;
            row["DATA_OTRZYMANIA"] = DataOtrzymania;
            row["DATA_ODPOWIEDZI"] = DataGettingHelper.ToNullableDatabase(DataOdpowiedzi);
            row["ZGLASZAJACY_NAZWA"] = ZglaszajacyNazwa;
            row["TRESC_ZADANIA"] = TrescZadania;
            row["TRESC_ODPOWIEDZI"] = TrescOdpowiedzi;
            row["KTO_PRZYJAL"] = KtoPrzyjal;
            row["KTO_ODPOWIEDZIAL"] = KtoOdpowiedzial;
            row["UWAGI"] = Uwagi;
        }
    }
}
