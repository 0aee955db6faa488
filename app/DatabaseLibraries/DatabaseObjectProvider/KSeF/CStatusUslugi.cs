using System;
using System.Data;
using BaseClasses;
using BaseClasses.Helpers;
using DatabaseLibraries.DatabaseObjectProvider.SklepPS;

namespace DatabaseLibraries.DatabaseObjectProvider.KSeF
{
    /// <summary>
    /// Represents service status
    /// </summary>
    public class CStatusUslugi
    {
        public CStatusUslugi()
        {
        }

        /// <summary>
        /// Gets or sets the unique identifier
        /// </summary>
        public int? Id { get; set; }

        /// <summary>
        /// Gets or sets the entity identifier
        /// </summary>
        public int IdPodmiotu { get; set; }

        /// <summary>
        /// Gets or sets the service start date
        /// </summary>
        public DateTime DataUruchomienia { get; set; }

        /// <summary>
        /// Gets or sets the computer name
        /// </summary>
        public string NazwaKomputera { get; set; }

        /// <summary>
        /// Gets or sets whether service is enabled
        /// </summary>
        public bool CzyWlaczona { get; set; }

        /// <summary>
        /// Gets or sets the service status
        /// </summary>
        public string Status { get; set; }

        /// <summary>
        /// Loads CStatusUslugi from DataRow
        /// </summary>
        /// <param name="row">Data row containing status data</param>
        /// <returns>CStatusUslugi instance</returns>
        public static CStatusUslugi LoadFromRow(DataRow row)
        {
            try
            {
                // Id is filled from ToInt, so a loaded status always has a value. Only a status
                // built in code can still have a null Id.
                return new CStatusUslugi()
                {
                    Id = DataGettingHelper.ToInt(row["id"]),
                    IdPodmiotu = DataGettingHelper.ToInt(row["idPodmiotu"]),
                    DataUruchomienia = DataGettingHelper.ToDateTime(row["dataUruchomienia"]),
                    NazwaKomputera = DataGettingHelper.ToString(row["nazwaKomputera"]),
                    CzyWlaczona = DataGettingHelper.ToBool(row["czyWlaczona"]),
                    Status = DataGettingHelper.ToString(row["status"])
                };
            }
            catch (Exception exc)
            {
                // Any conversion failure is rethrown as the exception built from this row and the
                // original error.
                throw RowConversionException.GetException(row, exc);
            }
        }

        /// <summary>
        /// Saves CStatusUslugi to DataRow
        /// </summary>
        /// <param name="row">Data row to save to</param>
        public void SaveToRow(DataRow row)
        {
            // A null Id becomes DBNull instead of 0. The other fields are written directly, and
            // CzyWlaczona is always written as true or false.
            row["id"] = DBNullHelpers.ValueOrDBNull(Id);
            row["idPodmiotu"] = IdPodmiotu;
            row["dataUruchomienia"] = DataUruchomienia;
            row["nazwaKomputera"] = NazwaKomputera;
            row["czyWlaczona"] = CzyWlaczona;
            row["status"] = Status;
        }
    }
}
