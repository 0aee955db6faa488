/*
 * Maps one personal-data activity row to an object and back. UtworzDokument creates an instance
 * and fills it through LoadFromRow. SaveToRow writes the fields back into a row supplied by the
 * caller but leaves Id and Nazwa unwritten, since those two are only read.
 */
using System;
using System.Data;
using BaseClasses;
using BaseClasses.Entities;
using BaseClasses.Helpers;

namespace DatabaseLibraries.DatabaseObjectProvider.Rodo
{
    public class CCzynnoscDaneOsobowe
    {
        #region Properties
        /// <summary>
        /// Null only on an object that has not been loaded. LoadFromRow converts with ToInt, so a
        /// loaded object always holds a value.
        /// </summary>
        public int? Id { get; set; }
        public Guid GuidCzynnosci { get; set; }
        public string RodzajDanych { get; set; }
        public int? IdPracownika { get; set; }
        public int? IdKontrahenta { get; set; }        
        public DateTime DataWprowadzenia { get; set; }
        /// <summary>
        /// Display name chosen in LoadFromRow from either the contractor name column or the
        /// employee name column; it is never saved.
        /// </summary>
        public string Nazwa { get; set; }
        public int DCUserId { get; set; }
        public string DCUserName { get; set; }
        public DateTime DCDate { get; set; }
        #endregion

        public static CCzynnoscDaneOsobowe UtworzDokument(DataRow row)
        {
            var czynnosc = new CCzynnoscDaneOsobowe();
            czynnosc.LoadFromRow(row);
            return czynnosc;
        }

        public void LoadFromRow(DataRow row)
        {
            try
            {
                // The id column name comes from DBCzynnosciPrzetwarzaniaInfo, while every other
                // column read here comes from DBCzynnosciInfo.
                Id = row[DBCzynnosciPrzetwarzaniaInfo.Cols.ID].ToInt();
                GuidCzynnosci = row[DBCzynnosciInfo.Cols.Guid].ToGuid();
                RodzajDanych = row[DBCzynnosciInfo.Cols.RodzajDanych].ToString();
                IdPracownika = row[DBCzynnosciInfo.Cols.IdPracownika].ToNullableInt();
                IdKontrahenta = row[DBCzynnosciInfo.Cols.IdKontrahenta].ToNullableInt();
                DataWprowadzenia = row[DBCzynnosciInfo.Cols.DataWprowadzenia].ToDateTime();

                DCUserId = row[DBCzynnosciInfo.Cols.DCUserId].ToInt();
                DCUserName = row[DBCzynnosciInfo.Cols.DCUserName].ToString();
                DCDate = row[DBCzynnosciInfo.Cols.DCDate].ToDateTime();

                // The contractor name wins when both ids are set. When neither is set, Nazwa keeps
                // its previous value, which is null on a fresh object.
                if (IdKontrahenta != null)
                    Nazwa = row[DBCzynnosciInfo.Cols.NazwaKontrahent].ToString();
                else if (IdPracownika != null)
                    Nazwa = row[DBCzynnosciInfo.Cols.NazwaPracownik].ToString();
            }
            catch (Exception ex)
            {
                // Any failure above is rethrown as the exception built from the row and the
                // original error. Fields assigned before the failing one keep their new values.
                throw BaseClasses.RowConversionException.GetException(row, ex);
            }
        }

        public void SaveToRow(DataRow row)
        {
            row[DBCzynnosciInfo.Cols.Guid] = GuidCzynnosci;
            row[DBCzynnosciInfo.Cols.RodzajDanych] = RodzajDanych;
            // The nullable ids pass through ToNullableDatabase before assignment, unlike the
            // non-nullable fields, which are assigned directly.
            row[DBCzynnosciInfo.Cols.IdKontrahenta] = IdKontrahenta.ToNullableDatabase();
            row[DBCzynnosciInfo.Cols.IdPracownika] =IdPracownika.ToNullableDatabase();
            row[DBCzynnosciInfo.Cols.DataWprowadzenia] = DataWprowadzenia.ToDateTime();
            row[DBCzynnosciInfo.Cols.DCUserId] = DCUserId;
            row[DBCzynnosciInfo.Cols.DCUserName] = DCUserName;
            row[DBCzynnosciInfo.Cols.DCDate] = DCDate;
        }
    }
}
