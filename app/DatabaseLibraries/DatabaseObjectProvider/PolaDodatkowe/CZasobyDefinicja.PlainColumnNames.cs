/*
 * Maps a resource definition, made of an id, a Guid, a name and a JSON schema, to and from a
 * DataRow. FromRow creates a new instance, while LoadFromRow fills an existing one from the same
 * four columns. Both rethrow conversion errors wrapped with the row. SaveToRow writes those
 * columns back.
 */
using DatabaseLibraries.DatabaseObjectProvider.SklepPS;
using System;
using System.Data;
using BaseClasses.Helpers;

namespace DatabaseLibraries.DatabaseObjectProvider.PolaDodatkowe
{
    /// <summary>
    /// Matched to resources through its Guid, which CZasob stores as ZasobyDefinicjaGuid.
    /// </summary>
    public class CZasobyDefinicja
    {
        private Int32? fId;
        private Guid fGuid;
        private string fNazwa;
        private string fSchematJson;

        public CZasobyDefinicja()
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

        public string Nazwa
        {
            get { return fNazwa; }
            set { fNazwa = value; }
        }

        public string SchematJson
        {
            get { return fSchematJson; }
            set { fSchematJson = value; }
        }


        /// <summary>
        /// Builds a new instance, unlike LoadFromRow, which overwrites the fields of this one. Both
        /// read the same columns in the same way.
        /// </summary>
        public static CZasobyDefinicja FromRow(DataRow row)
        {
            try
            {
                return new CZasobyDefinicja
                {
                    Id = row["Id"].ToInt(),
                    Guid = row["Guid"].ToGuid(),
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
        /// Replaces all four properties of this instance. On error it throws before finishing, so
        /// some fields may already hold the new values.
        /// </summary>
        public void LoadFromRow(DataRow row)
        {
            try
            {
                this.Id = row["Id"].ToInt();
                this.Guid = row["Guid"].ToGuid();
                this.Nazwa = DataGettingHelper.ToString(row["Nazwa"]);
                this.SchematJson = DataGettingHelper.ToString(row["SchematJson"]);
            }
            catch (Exception ex)
            {
                throw BaseClasses.RowConversionException.GetException(row, ex);
            }
        }

        /// <summary>
        /// Writes back exactly the columns that FromRow and LoadFromRow read.
        /// </summary>
        public void SaveToRow(DataRow row)
        {
            row["Id"] = Id.ValueOrDBNull();
            row["Guid"] = Guid;
            row["Nazwa"] = Nazwa;
            row["SchematJson"] = SchematJson;
        }
    }
}
