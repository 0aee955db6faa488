/*
 * Maps one resource record, made of an id, a Guid, the Guid of its definition and JSON content, to
 * and from a DataRow. FromRow builds a new instance and rethrows any conversion error wrapped with
 * the row. SaveToRow writes the same four columns back, so a row loaded by FromRow and saved again
 * keeps these values.
 */
using DatabaseLibraries.DatabaseObjectProvider.SklepPS;
using System;
using System.Data;
using BaseClasses.Helpers;

namespace DatabaseLibraries.DatabaseObjectProvider.PolaDodatkowe
{
    /// <summary>
    /// Links to a CZasobyDefinicja through ZasobyDefinicjaGuid, and its content is kept as raw JSON
    /// text.
    /// </summary>
    public class CZasob
    {
        private Int32? fId;
        private Guid fGuid;
        private Guid fZasobyDefinicjaGuid;
        private string fZawartoscJson;

        public CZasob()
        {
        }



        public Int32? Id
        {
            get { return fId; }
            set { fId = value; }
        }

        public Guid Guid
        {
            get { return fGuid; }
            set { fGuid = value; }
        }

        public Guid ZasobyDefinicjaGuid
        {
            get { return fZasobyDefinicjaGuid; }
            set { fZasobyDefinicjaGuid = value; }
        }

        public string ZawartoscJson
        {
            get { return fZawartoscJson; }
            set { fZawartoscJson = value; }
        }


        /// <summary>
        /// Creates a new instance from the row. A missing column or failed conversion is rethrown
        /// wrapped with the row.
        /// </summary>
        public static CZasob FromRow(DataRow row)
        {
            try
            {
                return new CZasob
                {
                    Id = row["Id"].ToInt(),
                    Guid = row["Guid"].ToGuid(),
                    ZasobyDefinicjaGuid = row["ZasobyDefinicjaGuid"].ToGuid(),
                    ZawartoscJson = DataGettingHelper.ToString(row["ZawartoscJson"])
                };
            }
            catch (Exception ex)
            {
                throw BaseClasses.RowConversionException.GetException(row, ex);
            }
        }

        public void SaveToRow(DataRow row)
        {
            row["Id"] = Id.ValueOrDBNull();
            row["Guid"] = Guid;
            row["ZasobyDefinicjaGuid"] = ZasobyDefinicjaGuid;
            // The JSON is stored unchanged and is not checked against anything.
            row["ZawartoscJson"] = ZawartoscJson;
        }
    }
}
