using System;
using System.Data;
using BaseClasses;
using BaseClasses.Helpers;

namespace DatabaseLibraries.DatabaseObjectProvider.RejestrVAT
{
    /// <summary>
    /// Zawiera pojedyncze przyporządkowanie dokumentu do rejestru
    /// </summary>
    public class RejestrDokument
    {
        /// <summary>
        /// Dokument przyporządkowany
        /// </summary>
        public IDokumentRejestruVAT Dokument { get; set; }

        /// <summary>
        /// GUID dokumentu przyporządkowanego
        /// </summary>
        public Guid GuidDokumentu { get; set; }

        /// <summary>
        /// GUID rejestru przyporządkowanego
        /// </summary>
        public Guid GuidRejestru { get; set; }

        /// <summary>
        /// ID do usunięcia
        /// </summary>
        public Int32? ID { get; set; }

        /// <summary>
        /// Lp rejestru przyporządkowanego
        /// </summary>
        public Int32 LP { get; set; }

        /// <summary>
        /// Odczytuje obiekt z tabeli danych
        /// </summary>
        /// <param name="row">Wiersz tabeli danych</param>
        /// <returns>Obiekt wypełniony danymi</returns>
        public static RejestrDokument ReadFromRow(DataRow row)
        {
            return new RejestrDokument
            {
                ID = DataGettingHelper.ToNullableInt(row[NavWaDok_RejestryVAT_Dod_.IDRelacji]),
                LP = DataGettingHelper.ToInt(row[NavWaDok_RejestryVAT_Dod_.LP]),
                GuidRejestru = DataGettingHelper.ToGuid(row[NavWaDok_RejestryVAT_Dod_.GuidRejestru]),
                GuidDokumentu = DataGettingHelper.ToGuid(row[NavWaDok_RejestryVAT_Dod_.GuidDokumentu])
            };
        }

        /// <summary>
        /// Wypełnia wiersz danymi z obiektu
        /// </summary>
        /// <param name="row">Wiersz danych do wypełnienia</param>
        public void SaveToRow(DataRow row)
        {
            row[NavWaDok_RejestryVAT_Dod_.LP] = LP;
            row[NavWaDok_RejestryVAT_Dod_.GuidRejestru] = GuidRejestru;
            row[NavWaDok_RejestryVAT_Dod_.GuidDokumentu] = GuidDokumentu;
        }
    }
}
