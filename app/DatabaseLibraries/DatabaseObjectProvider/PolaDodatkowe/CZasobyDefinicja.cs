/*
 * Holds a resource definition: its key, its Guid, its name, and a JSON schema kept as text.
 * FromRow and LoadFromRow read the same four columns. The first returns a new object, and the
 * second refills an existing one in place. SaveToRow writes those columns back, so loading and
 * saving round-trip the same fields. The key and Guid use the shared BD.PolaDodatkowe column
 * names.
 */
using System;
using System.Data;
using BaseClasses.Helpers;
using DatabaseLibraries.DatabaseObjectProvider.SklepPS;

namespace DatabaseLibraries.DatabaseObjectProvider.PolaDodatkowe
{
    /// <summary>
    /// Represents a resource type definition (zasoby) that custom fields can reference.
    /// Each definition has a JSON schema describing the expected data structure.
    /// </summary>
    public class CZasobyDefinicja
    {
        #region Private fields

        private int? _id;
        private Guid _guid;
        private string _nazwa;
        /// <summary>
        /// The schema is stored as plain text, and this class neither parses nor validates it.
        /// </summary>
        private string _schematJson;

        #endregion

        #region Constructors

        public CZasobyDefinicja()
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
        /// Name of this resource definition.
        /// </summary>
        public string Nazwa
        {
            get => _nazwa;
            set => _nazwa = value;
        }

        /// <summary>
        /// JSON schema describing the structure of the resource content.
        /// </summary>
        public string SchematJson
        {
            get => _schematJson;
            set => _schematJson = value;
        }

        #endregion

        #region Conversion methods

        /// <summary>
        /// Use this when no instance exists yet. Conversion errors are wrapped together with the
        /// offending row.
        /// </summary>
        public static CZasobyDefinicja FromRow(DataRow row)
        {
            try
            {
                return new CZasobyDefinicja()
                {
                    Id = DataGettingHelper.ToInt(row[BD.PolaDodatkowe.PKL_POLADODATKOWE_ID]),
                    Guid = DataGettingHelper.ToGuid(row[BD.PolaDodatkowe.GUID]),
                    Nazwa = DataGettingHelper.ToString(row["Nazwa"]),
                    SchematJson = DataGettingHelper.ToString(row["SchematJson"])
                };
            }
            catch (Exception ex)
            {
                throw BaseClasses.RowConversionException.GetException(row, ex);
            }
        }

        /// <summary>
        /// Fills this existing instance by overwriting all four properties. If a later column
        /// fails, the earlier properties have already been changed before the wrapped exception is
        /// thrown.
        /// </summary>
        public void LoadFromRow(DataRow row)
        {
            try
            {
                Id = DataGettingHelper.ToInt(row[BD.PolaDodatkowe.PKL_POLADODATKOWE_ID]);
                Guid = DataGettingHelper.ToGuid(row[BD.PolaDodatkowe.GUID]);
                Nazwa = DataGettingHelper.ToString(row["Nazwa"]);
                SchematJson = DataGettingHelper.ToString(row["SchematJson"]);
            }
            catch (Exception ex)
            {
                throw BaseClasses.RowConversionException.GetException(row, ex);
            }
        }

        /// <summary>
        /// A null Id goes through DBNullHelpers.ValueOrDBNull, while the other three values are
        /// assigned directly.
        /// </summary>
        public void SaveToRow(DataRow row)
        {
            row[BD.PolaDodatkowe.PKL_POLADODATKOWE_ID] = DBNullHelpers.ValueOrDBNull(Id);
            row[BD.PolaDodatkowe.GUID] = Guid;
            row["Nazwa"] = Nazwa;
            row["SchematJson"] = SchematJson;
        }

        #endregion
    }
}
