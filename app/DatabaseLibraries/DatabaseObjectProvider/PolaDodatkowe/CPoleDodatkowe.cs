/*
 * Holds one custom field value for a document and converts it to and from a DataRow. The
 * constructor sets the document type and field type. LoadFromRow reads the identity, document link
 * and name from the row, then uses the field type already set to choose how to read the value.
 * SaveToRow writes back the same data. Reference, resource and image values go to their own
 * columns, and every other kind goes to "Wartosc". The field type is never read from the row, so
 * it must be right before LoadFromRow is called.
 */
using System;
using System.Data;
using BaseClasses.Helpers;
using DatabaseLibraries.DatabaseObjectProvider.SklepPS;
using CommonClasses.PolaDodatkowe.Enums;
using CommonClasses.PolaDodatkowe;

namespace DatabaseLibraries.DatabaseObjectProvider.PolaDodatkowe
{
    /// <summary>
    /// Represents a custom field value attached to a specific document instance.
    /// </summary>
    public class CPoleDodatkowe
    {
        #region Private fields

        private int? _id;
        private Guid _guid;
        private Guid _dokumentGuid;
        private PolaDodatkoweTypDokumentu _typDokumentu;
        private string _nazwa;
        private PoleDodatkoweTyp _typPola;
        /// <summary>
        /// Its runtime type follows _typPola: a string, a nullable DateTime, decimal, int or bool,
        /// a Reference, a Resource or an Image.
        /// </summary>
        private object _wartosc;

        #endregion

        #region Constructors

        /// <summary>
        /// There is no parameterless constructor, so the field type that drives value loading is
        /// always supplied up front.
        /// </summary>
        public CPoleDodatkowe(PolaDodatkoweTypDokumentu typDokumentu, PoleDodatkoweTyp typPola)
        {
            TypDokumentu = typDokumentu;
            TypPola = typPola;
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
        /// Guid of the parent document.
        /// </summary>
        public Guid DokumentGuid
        {
            get => _dokumentGuid;
            set => _dokumentGuid = value;
        }

        public PolaDodatkoweTypDokumentu TypDokumentu
        {
            get => _typDokumentu;
            set => _typDokumentu = value;
        }

        public string Nazwa
        {
            get => _nazwa;
            set => _nazwa = value;
        }

        public PoleDodatkoweTyp TypPola
        {
            get => _typPola;
            set => _typPola = value;
        }

        public object Wartosc
        {
            get => _wartosc;
            set => _wartosc = value;
        }

        #endregion

        #region Conversion methods

        public void LoadFromRow(DataRow row)
        {
            try
            {
                Id = DataGettingHelper.ToInt(row[BD.PolaDodatkowe.PKL_POLADODATKOWE_ID]);
                Guid = DataGettingHelper.ToGuid(row[BD.PolaDodatkowe.GUID]);
                // The document type is parsed by name from the row and replaces the value given to
                // the constructor; SaveToRow writes it back with TypDokumentu.Name.
                TypDokumentu = PolaDodatkoweTypDokumentu.FromName(DataGettingHelper.ToString(row["DokumentTyp"]));
                DokumentGuid = DataGettingHelper.ToGuid(row["DokumentGuid"]);
                Nazwa = DataGettingHelper.ToString(row["Nazwa"]);

                // TypPola comes from the constructor or setter, not the row, so a wrong field type
                // makes the value be read from the wrong columns or as the wrong type.
                switch (TypPola)
                {
                    case PoleDodatkoweTyp.Text:
                        Wartosc = DataGettingHelper.ToString(row["Wartosc"]);
                        break;
                    case PoleDodatkoweTyp.Date:
                        Wartosc = DataGettingHelper.ToNullableDateTime(row["Wartosc"]);
                        break;
                    case PoleDodatkoweTyp.Decimal:
                        Wartosc = DataGettingHelper.ToNullableDecimal(row["Wartosc"]);
                        break;
                    case PoleDodatkoweTyp.Integer:
                        Wartosc = DataGettingHelper.ToNullableInt(row["Wartosc"]);
                        break;
                    case PoleDodatkoweTyp.Boolean:
                        Wartosc = DataGettingHelper.ToNullableBool(row["Wartosc"]);
                        break;
                    // Object values are read as plain text, the same as Text and the default
                    // branch.
                    case PoleDodatkoweTyp.Object:
                        Wartosc = DataGettingHelper.ToString(row["Wartosc"]);
                        break;
                    case PoleDodatkoweTyp.Referencja:
                        ReferenceTarget referenceTarget;
                        // The TryParse result is ignored, so text that does not name a
                        // ReferenceTarget member leaves referenceTarget at the enum's default
                        // value instead of failing.
                        Enum.TryParse(row["ReferenceTarget"].ToString(), out referenceTarget);
                        Wartosc = new Reference
                        {
                            Id = DataGettingHelper.ToNullableInt(row["ReferenceId"]),
                            Description = DataGettingHelper.ToString(row["ReferenceDescription"]),
                            Target = referenceTarget
                        };
                        break;
                    case PoleDodatkoweTyp.Zasob:
                        Wartosc = new Resource
                        {
                            Id = DataGettingHelper.ToNullableInt(row["ZasobId"]),
                            Description = DataGettingHelper.ToString(row["ZasobDescription"])
                        };
                        break;
                    case PoleDodatkoweTyp.Obraz:
                        // Only the original bytes are loaded into the Image.
                        Wartosc = new Image
                        {
                            Original = DataGettingHelper.ToByteArray(row["ImageOriginal"])
                        };
                        break;
                    default:
                        Wartosc = DataGettingHelper.ToString(row["Wartosc"]);
                        break;
                }
            }
            catch (Exception ex)
            {
                // Any failure, such as a missing column or a bad conversion, is rethrown as a row
                // conversion exception built from the row and the original error.
                throw BaseClasses.RowConversionException.GetException(row, ex);
            }
        }

        public void SaveToRow(DataRow row)
        {
            row[BD.PolaDodatkowe.PKL_POLADODATKOWE_ID] = DBNullHelpers.ValueOrDBNull(Id);
            row[BD.PolaDodatkowe.GUID] = Guid;
            row["DokumentGuid"] = DokumentGuid;
            // The type is stored by name so that PolaDodatkoweTypDokumentu.FromName in LoadFromRow
            // can read it back.
            row["DokumentTyp"] = TypDokumentu.Name;
            row["Nazwa"] = Nazwa;

            // Reference, resource and image kinds write only their own columns and leave "Wartosc"
            // untouched; the other kinds write only "Wartosc".
            if (TypPola == PoleDodatkoweTyp.Referencja)
            {
                // The as cast gives null when Wartosc holds another type, and the columns below
                // then get DBNull or null.
                Reference reference = Wartosc as Reference;
                // The Id is boxed when present; otherwise DBNull marks the column empty.
                row["ReferenceId"] = reference?.Id != null ? (object)reference.Id : DBNull.Value;
                row["ReferenceDescription"] = reference?.Description;
                // The target is stored as the enum member name, which LoadFromRow parses back with
                // Enum.TryParse.
                row["ReferenceTarget"] = reference?.Target.ToString();
            }
            else if (TypPola == PoleDodatkoweTyp.Zasob)
            {
                Resource resource = Wartosc as Resource;
                row["ZasobId"] = resource?.Id != null ? (object)resource.Id : DBNull.Value;
                row["ZasobDescription"] = resource?.Description;
            }
            else if (TypPola == PoleDodatkoweTyp.Obraz)
            {
                Image image = Wartosc as Image;
                // A missing Image or null byte array is written as DBNull.
                row["ImageOriginal"] = (object)image?.Original ?? DBNull.Value;
            }
            else
            {
                // Scalar values are stored as they are boxed, and a null value becomes DBNull.
                row["Wartosc"] = Wartosc ?? DBNull.Value;
            }
        }

        #endregion
    }
}
