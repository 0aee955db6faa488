/*
 * Maps one row of the material link table to CPowiazanyMaterial and back. UtworzDokument builds
 * the object from a DataRow, reading the ID, Guid, material number and six BaseLinker string
 * columns. WriteRow does the reverse and also sets DoUsuniecia to false. WriteRow can change the
 * object it is given: a link whose Guid is Guid.Empty receives a new Guid before the row is
 * filled.
 */
namespace DatabaseLibraries.DatabaseObjectProvider.SklepBL
{
    using System;
    using System.Data;
    using BaseClasses.Helpers;
    using DatabaseLibraries.DatabaseObjectProvider.SklepPS;

    public class CPowiazanyMaterial
    {
        public int? ID
        {
            get;
            set;
        }

        /// <summary>
        /// Guid.Empty here means no identifier has been assigned yet, and WriteRow replaces it with
        /// a fresh Guid.
        /// </summary>
        public Guid Guid
        {
            get;
            set;
        }

        public int IDMaterialu
        {
            get;
            set;
        }

        public string BaseLinkerProductId
        {
            get;
            set;
        }

        public string BaseLinkerVariantId
        {
            get;
            set;
        }

        public string BaseLinkerStorageId
        {
            get;
            set;
        }

        public string BaseLinkerNazwa
        {
            get;
            set;
        }

        public string BaseLinkerEan
        {
            get;
            set;
        }

        public string BaseLinkerSku
        {
            get;
            set;
        }

        public static CPowiazanyMaterial UtworzDokument(DataRow row)
        {
            try
            {
                return new CPowiazanyMaterial
                {
                    ID = (int?)row[BaseNames.Cols.DataModified.ID].ToInt(),
                    Guid = row[BaseNames.Cols.MaterialyPowiazaniaBaseLinkera.Guid].ToGuid(),
                    IDMaterialu = row[BaseNames.Cols.MaterialyPowiazaniaBaseLinkera.IdMaterialu].ToInt(),
                    BaseLinkerProductId = DataGettingHelper.ToString(row[BaseNames.Cols.MaterialyPowiazaniaBaseLinkera.BaseLinkerProductId]),
                    BaseLinkerVariantId = DataGettingHelper.ToString(row[BaseNames.Cols.MaterialyPowiazaniaBaseLinkera.BaseLinkerVariantId]),
                    BaseLinkerStorageId = DataGettingHelper.ToString(row[BaseNames.Cols.MaterialyPowiazaniaBaseLinkera.BaseLinkerStorageId]),
                    BaseLinkerNazwa = DataGettingHelper.ToString(row[BaseNames.Cols.MaterialyPowiazaniaBaseLinkera.BaseLinkerNazwa]),
                    BaseLinkerEan = DataGettingHelper.ToString(row[BaseNames.Cols.MaterialyPowiazaniaBaseLinkera.BaseLinkerEan]),
                    BaseLinkerSku = DataGettingHelper.ToString(row[BaseNames.Cols.MaterialyPowiazaniaBaseLinkera.BaseLinkerSku])
                };
            }
            catch (Exception ex)
            {
                // Any exception from reading or converting a column is rethrown as the exception
                // that RowConversionException.GetException builds from this row and the original
                // exception.
                throw BaseClasses.RowConversionException.GetException(row, ex);
            }
        }

        public static void WriteRow(CPowiazanyMaterial powiazanie, DataRow row)
        {
            // The new Guid is stored on the passed object as well as in the row, so later writes
            // of the same object reuse it and do not produce a second identifier. For example, a
            // link read with Guid.Empty gets one Guid here and keeps it afterwards.
            if (powiazanie.Guid == Guid.Empty)
            {
                powiazanie.Guid = Guid.NewGuid();
            }

            // A null ID is stored as DBNull.
            row[BaseNames.Cols.DataModified.ID] = DBNullHelpers.ValueOrDBNull(powiazanie.ID);
            row[BaseNames.Cols.MaterialyPowiazaniaBaseLinkera.Guid] = powiazanie.Guid;
            row[BaseNames.Cols.MaterialyPowiazaniaBaseLinkera.IdMaterialu] = powiazanie.IDMaterialu;
            row[BaseNames.Cols.MaterialyPowiazaniaBaseLinkera.BaseLinkerProductId] = powiazanie.BaseLinkerProductId;
            // These strings go through ValueOrDBNull, so a null property is stored as DBNull.
            // BaseLinkerProductId on the line above is assigned as it is.
            row[BaseNames.Cols.MaterialyPowiazaniaBaseLinkera.BaseLinkerVariantId] = DBNullHelpers.ValueOrDBNull(powiazanie.BaseLinkerVariantId);
            row[BaseNames.Cols.MaterialyPowiazaniaBaseLinkera.BaseLinkerStorageId] = DBNullHelpers.ValueOrDBNull(powiazanie.BaseLinkerStorageId);
            row[BaseNames.Cols.MaterialyPowiazaniaBaseLinkera.BaseLinkerNazwa] = DBNullHelpers.ValueOrDBNull(powiazanie.BaseLinkerNazwa);
            row[BaseNames.Cols.MaterialyPowiazaniaBaseLinkera.BaseLinkerEan] = DBNullHelpers.ValueOrDBNull(powiazanie.BaseLinkerEan);
            row[BaseNames.Cols.MaterialyPowiazaniaBaseLinkera.BaseLinkerSku] = DBNullHelpers.ValueOrDBNull(powiazanie.BaseLinkerSku);
            // DoUsuniecia is set to false on every write, so a row rewritten from an object no
            // longer holds a true value in that column.
            row[BaseNames.Cols.MaterialyPowiazaniaBaseLinkera.DoUsuniecia] = false;
        }
    }
}
