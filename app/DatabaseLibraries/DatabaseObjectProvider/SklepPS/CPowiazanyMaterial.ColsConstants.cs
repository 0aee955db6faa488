/*
 * Maps a link between a material, known by ID and GUID, and an external product, optionally
 * narrowed to a combination, to and from a DataRow. Reading wraps any conversion failure in
 * RowConversionException together with the row.
 */
using BaseClasses.Helpers;
using System;
using System.Data;

namespace DatabaseLibraries.DatabaseObjectProvider.SklepPS
{
    public class CPowiazanyMaterial
    {
        public CPowiazanyMaterial()
        {
        }

        /// <summary>
        /// ID powiazania
        /// </summary>
        public int? ID { get; set; }

        /// <summary>
        /// GUID materialu w GT
        /// </summary>
        public Guid GUID { get; set; }

        /// <summary>
        /// ID materialu w GT
        /// </summary>
        public int IDMaterialu { get; set; }

        /// <summary>
        /// ID produktu w Prestashop
        /// </summary>
        public int IDProduct { get; set; }

        /// <summary>
        /// ID kombinacji w Prestashop
        /// </summary>
        public int? IDCombination { get; set; }

        /// <summary>
        /// IDCombination is the only field read with ToNullableInt, so it alone can stay null after
        /// loading. ID is read with ToInt.
        /// </summary>
        public static CPowiazanyMaterial UtworzDokument(DataRow row)
        {
            try
            {
                CPowiazanyMaterial powiazanie = new CPowiazanyMaterial()
                {
                    ID = row[Cols.ID].ToInt(),
                    GUID = row[Cols.Guid].ToGuid(),
                    IDMaterialu = row[Cols.Mf3.IDMaterialu].ToInt(),
                    IDProduct = row[Cols.Mf3.IDProduct].ToInt(),
                    IDCombination = row[Cols.Mf3.IDCombination].ToNullableInt()
                };
                return powiazanie;
            }
            catch (Exception ex)
            {
                throw BaseClasses.RowConversionException.GetException(row, ex);
            }
        }

        /// <summary>
        /// Both nullable fields, ID and IDCombination, go through ValueOrDBNull. GUID and the two
        /// required IDs are written directly, and NewInsertedRow is cleared.
        /// </summary>
        public static void WriteRow(CPowiazanyMaterial powiazanie, DataRow row)
        {
            row[Cols.ID] = powiazanie.ID.ValueOrDBNull();
            row[Cols.Guid] = powiazanie.GUID;
            row[Cols.Mf3.IDMaterialu] = powiazanie.IDMaterialu;
            row[Cols.Mf3.IDProduct] = powiazanie.IDProduct;
            row[Cols.Mf3.IDCombination] = (powiazanie.IDCombination.ValueOrDBNull());
            row[Cols.NewInsertedRow] = false;
        }
    }
}
