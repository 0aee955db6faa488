/*
 * Maps one custom field of a document between a DataRow and a typed in-memory object. The
 * constructor fixes the document type and field type, and LoadFromRow relies on that field type
 * instead of reading it from the row. LoadFromRow copies the common columns and then reads the
 * value from the columns that belong to that field type. SaveToRow mirrors this, writing the
 * common columns plus only the value columns for the current type.
 */
using CommonClasses.PolaDodatkowe;
using CommonClasses.PolaDodatkowe.Enums;
using DatabaseLibraries.DatabaseObjectProvider.SklepPS;
using System;
using System.Data;
using BaseClasses.Helpers;

namespace DatabaseLibraries.DatabaseObjectProvider.PolaDodatkowe
{
    /// <summary>
    /// Set TypPola through the constructor before calling LoadFromRow, because the switch there
    /// chooses the value columns by it.
    /// </summary>
    public class CPoleDodatkowe
    {
        private Int32? fId;
        private Guid fGuid;
        private Guid fDokumentGuid;
        private PolaDodatkoweTypDokumentu fTypDokumentu;
        private string fNazwa;
        private PoleDodatkoweTyp fTypPola;
        /// <summary>
        /// Holds a string, nullable date, decimal, int or bool, or a Reference, Resource or Image
        /// object, depending on TypPola.
        /// </summary>
        private object fWartosc;

        public CPoleDodatkowe(PolaDodatkoweTypDokumentu typDokumentu, PoleDodatkoweTyp typPola)
        {
            this.TypDokumentu = typDokumentu;
            this.TypPola = typPola;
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

        public Guid DokumentGuid
        {
            get { return fDokumentGuid; }
            set { fDokumentGuid = value; }
        }

        public PolaDodatkoweTypDokumentu TypDokumentu
        {
            get { return fTypDokumentu; }
            set { fTypDokumentu = value; }
        }

        public string Nazwa
        {
            get { return fNazwa; }
            set { fNazwa = value; }
        }

        public PoleDodatkoweTyp TypPola
        {
            get { return fTypPola; }
            set { fTypPola = value; }
        }

        public object Wartosc
        {
            get { return fWartosc; }
            set { fWartosc = value; }
        }


        /// <summary>
        /// Overwrites Id, Guid, TypDokumentu, DokumentGuid, Nazwa and Wartosc, but leaves TypPola
        /// as it is. Any conversion error is rethrown wrapped together with the failing row.
        /// </summary>
        public void LoadFromRow(DataRow row)
        {
            try
            {
                this.Id = row["Id"].ToInt();
                this.Guid = row["Guid"].ToGuid();
                this.TypDokumentu = PolaDodatkoweTypDokumentu.FromName(DataGettingHelper.ToString(row["TypDokumentu"]));
                this.DokumentGuid = row["DokumentGuid"].ToGuid();
                this.Nazwa = DataGettingHelper.ToString(row["Nazwa"]);

                // Each case reads only the columns for its own type. Text, Object and any unlisted
                // type all read Wartosc as a string.
                switch (TypPola)
                {
                    default:
                        this.Wartosc = DataGettingHelper.ToString(row["Wartosc"]);
                        break;


                    case PoleDodatkoweTyp.Text:
                        this.Wartosc = DataGettingHelper.ToString(row["Wartosc"]);
                        break;
                    case PoleDodatkoweTyp.Date:
                        this.Wartosc = row["Wartosc"].ToNullableDateTime();
                        break;
                    case PoleDodatkoweTyp.Decimal:
                        this.Wartosc = row["Wartosc"].ToNullableDecimal();
                        break;
                    case PoleDodatkoweTyp.Integer:
                        this.Wartosc = row["Wartosc"].ToNullableInt();
                        break;
                    case PoleDodatkoweTyp.Boolean:
                        this.Wartosc = row["Wartosc"].ToNullableBool();
                        break;
                    case PoleDodatkoweTyp.Object:
                        this.Wartosc = DataGettingHelper.ToString(row["Wartosc"]);
                        break;
                    case PoleDodatkoweTyp.Referencja:
                        ReferenceTarget target;
                        // The return value of TryParse is ignored, so an unparsable ReferencjaTyp
                        // leaves target at default(ReferenceTarget) instead of failing the load.
                        Enum.TryParse(row["ReferencjaTyp"].ToString(), out target);
                        this.Wartosc = new Reference
                        {
                            Id = row["ReferencjaId"].ToNullableInt(),
                            Description = DataGettingHelper.ToString(row["ReferencjaOpis"]),
                            Target = target,
                        };
                        break;
                    case PoleDodatkoweTyp.Zasob:
                        this.Wartosc = new Resource
                        {
                            Id = row["ZasobId"].ToNullableInt(),
                            Description = DataGettingHelper.ToString(row["ZasobOpis"]),
                        };
                        break;
                    case PoleDodatkoweTyp.Obraz:
                        this.Wartosc = new Image
                        {
                            Original = row["WartoscObraz"].ToByteArray(),
                        };
                        break;
                }
            }
            catch (Exception ex)
            {
                // Wraps the error with the row so the caller can see which record failed to
                // convert.
                throw BaseClasses.RowConversionException.GetException(row, ex);
            }
        }

        public void SaveToRow(DataRow row)
        {
            row["Id"] = Id.ValueOrDBNull();
            row["Guid"] = Guid;
            row["DokumentGuid"] = DokumentGuid;
            // Stores the name of the document type, which LoadFromRow turns back into the type
            // through FromName.
            row["TypDokumentu"] = TypDokumentu.Name;
            row["Nazwa"] = Nazwa;

            // Writes only the value columns for the current type. Columns belonging to other types
            // keep whatever the row already held.
            if (TypPola == PoleDodatkoweTyp.Referencja)
            {
                var referencja = Wartosc as Reference;
                // Writes DBNull when Wartosc is not a Reference or when its Id is null.
                row["ReferencjaId"] = referencja?.Id ?? (object)DBNull.Value;
                row["ReferencjaOpis"] = referencja?.Description;
                // Stores the enum name, which LoadFromRow parses back with Enum.TryParse.
                row["ReferencjaTyp"] = referencja?.Target.ToString();
            }
            else if (TypPola == PoleDodatkoweTyp.Zasob)
            {
                var zasob = Wartosc as Resource;
                row["ZasobId"] = zasob?.Id ?? (object)DBNull.Value;
                row["ZasobOpis"] = zasob?.Description;
            }
            else if (TypPola == PoleDodatkoweTyp.Obraz)
            {
                var obraz = Wartosc as Image;
                row["WartoscObraz"] = obraz?.Original ?? (object)DBNull.Value;
            }
            else
            {
                // This branch covers every simple type and stores the boxed value directly in
                // Wartosc, or DBNull when the value is null.
                row["Wartosc"] = Wartosc ?? (object)DBNull.Value;
            }
        }
    }
}
