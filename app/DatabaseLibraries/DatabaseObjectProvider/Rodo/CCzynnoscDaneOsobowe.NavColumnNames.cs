/*
 * Maps one row of the personal-data activity table to an object and back, with column names taken
 * from NavCzynnosciDaneOsobowe. UtworzDokument creates an instance and fills it through
 * LoadFromRow, which reads the stored columns and also picks a display name. SaveToRow writes the
 * editable columns back into a row supplied by the caller.
 */
namespace DatabaseLibraries.DatabaseObjectProvider.Rodo
{
    using System;
    using System.Data;
    using BaseClasses;
    using BaseClasses.Helpers;
    using DatabaseLibraries.DatabaseObjectProvider.Helpers;

    public class CCzynnoscDaneOsobowe
    {
        public CCzynnoscDaneOsobowe()
        {
        }

        /// <summary>
        /// Filled from the Numer column on load; SaveToRow never writes it.
        /// </summary>
        public int? Id { get; set; }

        public Guid GuidCzynnosci { get; set; }

        public string RodzajDanych { get; set; }

        /// <summary>
        /// Nullable, like IdKontrahenta: a record may point to an employee, a contractor or
        /// neither, and these two values decide which name column LoadFromRow reads into Nazwa.
        /// </summary>
        public int? IdPracownika { get; set; }

        public int? IdKontrahenta { get; set; }

        public DateTime DataWprowadzenia { get; set; }

        /// <summary>
        /// Tylko do odczytu, nie zapisywane do bazy.
        /// </summary>
        public string Nazwa { get; set; }

        public int DCUserId { get; set; }

        public string DCUserName { get; set; }

        public DateTime DCDate { get; set; }

        public static CCzynnoscDaneOsobowe UtworzDokument(DataRow row)
        {
            var result = new CCzynnoscDaneOsobowe();
            result.LoadFromRow(row);
            return result;
        }

        public void LoadFromRow(DataRow row)
        {
            // Any failure while reading, such as a missing column or a value that cannot be
            // converted, is rethrown as the exception RowConversionException.GetException builds
            // from the row and the original error.
            try
            {
                this.Id = DataGettingHelper.ToInt(row[NavCzynnosciDaneOsobowe.ColumnNameNumer]);
                this.GuidCzynnosci = DataGettingHelper.ToGuid(row[NavCzynnosciDaneOsobowe.ColumnNameGuidCzynnosci], null);
                this.RodzajDanych = DataGettingHelper.ToString(row[NavCzynnosciDaneOsobowe.ColumnNameRodzajDanych]);
                this.IdPracownika = DataGettingHelper.ToNullableInt(row[NavCzynnosciDaneOsobowe.ColumnNameIdPracownika]);
                this.IdKontrahenta = DataGettingHelper.ToNullableInt(row[NavCzynnosciDaneOsobowe.ColumnNameIdKontrahenta]);

                this.DataWprowadzenia = DataGettingHelper.ToDateTime(row[NavCzynnosciDaneOsobowe.ColumnNameDataWprowadzenia]);

                this.DCUserId = DataGettingHelper.ToInt(row[NavCzynnosciDaneOsobowe.ColumnNameDCUserId]);
                this.DCUserName = DataGettingHelper.ToString(row[NavCzynnosciDaneOsobowe.ColumnNameDCUserName]);
                this.DCDate = DataGettingHelper.ToDateTime(row[NavCzynnosciDaneOsobowe.ColumnNameDCDate]);

                // Pola do odczytu.
                if (this.IdKontrahenta != null)
                {
                    // The contractor name wins when both ids are set; when neither is set, Nazwa
                    // keeps its previous value, which is null for a fresh instance.
                    this.Nazwa = DataGettingHelper.ToString(row[NavCzynnosciDaneOsobowe.ColumnNameNazwaKontrahenta]);
                }
                else if (this.IdPracownika != null)
                {
                    this.Nazwa = DataGettingHelper.ToString(row[NavCzynnosciDaneOsobowe.ColumnNamePracownikTytul]);
                }
            }
            catch (Exception ex)
            {
                throw RowConversionException.GetException(row, ex);
            }
        }

        /// <summary>
        /// Writes every stored column except the Numer id and the display name, so the target row's
        /// table must contain these columns. The two nullable ids go through ToNullableDatabase
        /// before assignment.
        /// </summary>
        public void SaveToRow(DataRow row)
        {
            row[NavCzynnosciDaneOsobowe.ColumnNameGuidCzynnosci] = this.GuidCzynnosci;
            row[NavCzynnosciDaneOsobowe.ColumnNameRodzajDanych] = this.RodzajDanych;
            row[NavCzynnosciDaneOsobowe.ColumnNameIdKontrahenta] = DataGettingHelper.ToNullableDatabase(this.IdKontrahenta);
            row[NavCzynnosciDaneOsobowe.ColumnNameIdPracownika] = DataGettingHelper.ToNullableDatabase(this.IdPracownika);
            row[NavCzynnosciDaneOsobowe.ColumnNameDataWprowadzenia] = DataGettingHelper.ToDateTime(this.DataWprowadzenia);
            row[NavCzynnosciDaneOsobowe.ColumnNameDCUserId] = this.DCUserId;
            row[NavCzynnosciDaneOsobowe.ColumnNameDCUserName] = this.DCUserName;
            row[NavCzynnosciDaneOsobowe.ColumnNameDCDate] = this.DCDate;
        }
    }
}
