/*
 * Maps a group row to an object and back, the same way as the product group but holding the guid
 * as a System.Guid. UtworzDokument creates an instance and loads it, and LoadFromRow reads the
 * gtow_ id, name and guid columns. SaveToRow writes back guid and name only, so the id stays as
 * the row had it.
 */
using System;

namespace BaseClasses.Database
{
    public class CGrupaUslug
    {
        public CGrupaUslug()
        {
        }

        public Guid Guid{ get; set; }

        public int? Id { get; set; }

        public string Nazwa{ get; set; }

        public static CGrupaUslug UtworzDokument(System.Data.DataRow row)
        {
            var result = new CGrupaUslug();

            result.LoadFromRow(row);

            return result;
        }

        public void LoadFromRow(System.Data.DataRow row)
        {
            try
            {
                Id = BaseClasses.Helpers.DataGettingHelper.ToInt(row["gtow_id"]);
                Nazwa = BaseClasses.Helpers.DataGettingHelper.ToString(row["gtow_nazwa"]);
                // Guid is a value type here, so the column is converted by ToGuid, passing null as
                // its second argument.
                Guid = BaseClasses.Helpers.DataGettingHelper.ToGuid(row["gtow_guid"], null);
            }
            catch (Exception ex)
            {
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
