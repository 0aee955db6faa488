/*
 * Holds one resource record: its key, its Guid, the Guid of the definition it belongs to, and its
 * content as JSON text. FromRow builds a new instance from a DataRow, and SaveToRow writes the
 * same four columns back. The key and Guid columns use the same BD.PolaDodatkowe names as the
 * other custom field classes.
 */
using System;
using System.Data;
using BaseClasses.Helpers;
using DatabaseLibraries.DatabaseObjectProvider.SklepPS;

namespace DatabaseLibraries.DatabaseObjectProvider.PolaDodatkowe
{
    /// <summary>
    /// Represents a resource associated with a "Zasob" custom field definition.
    /// </summary>
    public class CZasob
    {
        #region Private fields

        private int? _id;
        private Guid _guid;
        private Guid _zasobyDefinicjaGuid;
        /// <summary>
        /// The JSON is kept as a raw string and is neither parsed nor checked against the
        /// definition's schema here.
        /// </summary>
        private string _zawartoscJson;

        #endregion

        #region Constructors

        public CZasob()
        {
        }

        #endregion

        #region Public properties

        public int? Id
        {
            get => _id;
            set => _id = value;
        }

        public Guid Guid
        {
            get => _guid;
            set => _guid = value;
        }

        /// <summary>
        /// Guid of the ZasobyDefinicja this resource belongs to.
        /// </summary>
        public Guid ZasobyDefinicjaGuid
        {
            get => _zasobyDefinicjaGuid;
            set => _zasobyDefinicjaGuid = value;
        }

        /// <summary>
        /// Resource content stored as JSON.
        /// </summary>
        public string ZawartoscJson
        {
            get => _zawartoscJson;
            set => _zawartoscJson = value;
        }

        #endregion

        #region Conversion methods

        /// <summary>
        /// Creates a new instance rather than filling an existing one. Any read or conversion error
        /// is rethrown as a row conversion exception carrying the row.
        /// </summary>
        public static CZasob FromRow(DataRow row)
        {
            try
            {
                return new CZasob()
                {
                    Id = DataGettingHelper.ToInt(row[BD.PolaDodatkowe.PKL_POLADODATKOWE_ID]),
                    Guid = DataGettingHelper.ToGuid(row[BD.PolaDodatkowe.GUID]),
                    ZasobyDefinicjaGuid = DataGettingHelper.ToGuid(row["ZasobyDefinicjaGuid"]),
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
            // Writes the same four columns that FromRow reads, so a saved row can be loaded back
            // unchanged.
            row[BD.PolaDodatkowe.PKL_POLADODATKOWE_ID] = DBNullHelpers.ValueOrDBNull(Id);
            row[BD.PolaDodatkowe.GUID] = Guid;
            row["ZasobyDefinicjaGuid"] = ZasobyDefinicjaGuid;
            row["ZawartoscJson"] = ZawartoscJson;
        }

        #endregion
    }
}
