/*
 * Maps one product-group row to an object and back. UtworzDokument builds an instance and fills it
 * through LoadFromRow, which reads id, name and guid from the gtow_ columns. SaveToRow writes only
 * guid and name, so the id column keeps whatever the row already held.
 */
using System;

namespace BaseClasses.Database
{
    public class CGrupaTowaru
    {
        public CGrupaTowaru()
        {
        }

        public string Guid{ get; set; }

        public int? Id { get; set; }

        public string Nazwa{ get; set; }

        public static CGrupaTowaru UtworzDokument(System.Data.DataRow row)
        {
            var result = new CGrupaTowaru();
            
            result.LoadFromRow(row);

            return result;
        }

        public void LoadFromRow(System.Data.DataRow row)
        {
            try
            {
                Id = BaseClasses.Helpers.DataGettingHelper.ToInt(row["gtow_id"]);
                Nazwa = BaseClasses.Helpers.DataGettingHelper.ToString(row["gtow_nazwa"]);
                Guid = BaseClasses.Helpers.DataGettingHelper.ToString(row["gtow_guid"]);
            }
            catch (Exception ex)
            {
                // Any read or conversion failure is replaced by the exception that
                // RowConversionException.GetException builds from the row and the original error.
                // Fields assigned before the failure keep their new values.
                throw RowConversionException.GetException(row, ex);
            }
        }

        public void SaveToRow(System.Data.DataRow row)
        {
            row["gtow_guid"] = Guid;
            row["gtow_nazwa"] = Nazwa;
        }
    }
}
