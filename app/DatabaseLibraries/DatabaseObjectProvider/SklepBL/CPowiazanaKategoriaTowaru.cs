/*
 * Maps one row of the category link table to CPowiazanaKategoriaTowaru and back. UtworzDokument
 * reads the ID, the category Guid and three BaseLinker string columns from a DataRow. WriteRow
 * copies the same fields onto a row and also sets DoUsuniecia to false.
 */
namespace DatabaseLibraries.DatabaseObjectProvider.SklepBL
{
    using System;
    using System.Data;
    using BaseClasses.Helpers;
    using DatabaseLibraries.DatabaseObjectProvider.SklepPS;

    public class CPowiazanaKategoriaTowaru
    {
        /// <summary>
        /// WriteRow stores a null ID as DBNull through DBNullHelpers.ValueOrDBNull.
        /// </summary>
        public int? ID
        {
            get;
            set;
        }

        public Guid KategoriaTowaruGuid
        {
            get;
            set;
        }

        public string BaseLinkerId
        {
            get;
            set;
        }

        public string BaseLinkerParentId
        {
            get;
            set;
        }

        public string BaseLinkerStorageId
        {
            get;
            set;
        }

        public static CPowiazanaKategoriaTowaru UtworzDokument(DataRow row)
        {
            try
            {
                return new CPowiazanaKategoriaTowaru
                {
                    ID = (int?)row[BaseNames.Cols.DataModified.ID].ToInt(),
                    KategoriaTowaruGuid = row[BaseNames.Cols.KategorieTowarowPowiazaniaBaseLinkera.KategoriaTowaruGuid].ToGuid(),
                    BaseLinkerId = DataGettingHelper.ToString(row[BaseNames.Cols.KategorieTowarowPowiazaniaBaseLinkera.BaseLinkerId]),
                    BaseLinkerParentId = DataGettingHelper.ToString(row[BaseNames.Cols.KategorieTowarowPowiazaniaBaseLinkera.BaseLinkerParentId]),
                    BaseLinkerStorageId = DataGettingHelper.ToString(row[BaseNames.Cols.KategorieTowarowPowiazaniaBaseLinkera.BaseLinkerStorageId])
                };
            }
            catch (Exception ex)
            {
                // Any exception raised while reading the row, such as a column missing from it, is
                // rethrown as the exception that RowConversionException.GetException builds from
                // the row and the original exception.
                throw BaseClasses.RowConversionException.GetException(row, ex);
            }
        }

        public static void WriteRow(CPowiazanaKategoriaTowaru powiazanie, DataRow row)
        {
            row[BaseNames.Cols.DataModified.ID] = DBNullHelpers.ValueOrDBNull(powiazanie.ID);
            // Only the ID goes through ValueOrDBNull. The Guid and the strings are assigned as
            // they are, so a Guid.Empty category Guid is written unchanged.
            row[BaseNames.Cols.KategorieTowarowPowiazaniaBaseLinkera.KategoriaTowaruGuid] = powiazanie.KategoriaTowaruGuid;
            row[BaseNames.Cols.KategorieTowarowPowiazaniaBaseLinkera.BaseLinkerId] = powiazanie.BaseLinkerId;
            row[BaseNames.Cols.KategorieTowarowPowiazaniaBaseLinkera.BaseLinkerParentId] = powiazanie.BaseLinkerParentId;
            row[BaseNames.Cols.KategorieTowarowPowiazaniaBaseLinkera.BaseLinkerStorageId] = powiazanie.BaseLinkerStorageId;
            // Every row written here has DoUsuniecia set to false, whatever value the row held
            // before.
            row[BaseNames.Cols.KategorieTowarowPowiazaniaBaseLinkera.DoUsuniecia] = false;
        }
    }
}
