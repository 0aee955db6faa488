/*
 * Extends the processing-activity record with the personal-data link fields. LoadFromRow first
 * reads every base column named by NavCzynnosciPrzetwarzania, then the data kind, employee,
 * contractor and entry date named by NavCzynnosciDaneOsobowe, so the row must carry both column
 * sets. SaveToRow is inherited and writes none of the added properties.
 */
namespace DatabaseLibraries.DatabaseObjectProvider.Rodo
{
    using System;
    using System.Data;
    using BaseClasses.Helpers;
    using DatabaseLibraries.DatabaseObjectProvider.Helpers;

    /// <summary>
    /// Klasa odwzorowująca rekrd w tabeli Nav_CzynnosciDaneOsobowe
    /// </summary>
    public class CCzynnosciNaKartoteceDanychOsobowych : CCzynnoscPrzetwarzania
    {
        public CCzynnosciNaKartoteceDanychOsobowych()
        {
        }

        /// <summary>
        /// Używana tylko do odczytu.
        /// </summary>
        public DateTime DataWprowadzenia { get; set; }

        public int? IdKontrahenta { get; set; }

        public int? IdPracownika { get; set; }

        public string RodzajDanych { get; set; }

        /// <summary>
        /// The base load runs first, so a bad base column fails there with the wrapped exception; a
        /// failure in the four extra reads below is not wrapped.
        /// </summary>
        public override void LoadFromRow(DataRow row)
        {
            base.LoadFromRow(row);

            this.RodzajDanych = DataGettingHelper.ToString(row[NavCzynnosciDaneOsobowe.ColumnNameRodzajDanych]);
            this.IdPracownika = DataGettingHelper.ToNullableInt(row[NavCzynnosciDaneOsobowe.ColumnNameIdPracownika]);
            this.IdKontrahenta = DataGettingHelper.ToNullableInt(row[NavCzynnosciDaneOsobowe.ColumnNameIdKontrahenta]);
            this.DataWprowadzenia = DataGettingHelper.ToDateTime(row[NavCzynnosciDaneOsobowe.ColumnNameDataWprowadzenia]);
        }

        /// <summary>
        /// Hides the base factory so that the created instance is of this type; the LoadFromRow
        /// call dispatches to the override above.
        /// </summary>
        public static CCzynnosciNaKartoteceDanychOsobowych UtworzDokument(DataRow row)
        {
            var result = new CCzynnosciNaKartoteceDanychOsobowych();
            result.LoadFromRow(row);
            return result;
        }
    }
}
