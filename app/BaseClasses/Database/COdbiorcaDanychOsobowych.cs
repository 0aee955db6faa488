using System;
using System.Data;
using BaseClasses.Helpers;

namespace BaseClasses.Database
{
    /// <summary>
    /// One recipient to whom a contractor's personal data were disclosed (GDPR register).
    /// </summary>
    public class COdbiorcaDanychOsobowych
    {
        public int Id { get; set; }

        public int IDKontrahenta { get; set; }

        public DateTime? DataUdostepnienia { get; set; }

        public string Odbiorca { get; set; }

        public string Zakres { get; set; }

        public string Email { get; set; }

        public static COdbiorcaDanychOsobowych UtworzDokument(DataRow row)
        {
            try
            {
                return new COdbiorcaDanychOsobowych
                {
                    Id = DataGettingHelper.ToInt(row["Id"]),
                    IDKontrahenta = DataGettingHelper.ToInt(row["IDKontrahenta"]),
                    DataUdostepnienia = row["DataUdostepnienia"] == DBNull.Value ? (DateTime?)null : (DateTime)row["DataUdostepnienia"],
                    Odbiorca = DataGettingHelper.ToString(row["Odbiorca"]),
                    Zakres = row.Table.Columns.Contains("Zakres") ? DataGettingHelper.ToString(row["Zakres"]) : null,
                    Email = row.Table.Columns.Contains("Email") ? DataGettingHelper.ToString(row["Email"]) : null
                };
            }
            catch (Exception ex)
            {
                throw RowConversionException.GetException(row, ex);
            }
        }
    }
}
