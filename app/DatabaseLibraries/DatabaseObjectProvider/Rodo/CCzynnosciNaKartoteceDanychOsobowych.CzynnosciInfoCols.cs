/*
 * Extends the processing activity with an entry date, two subject ids and a data kind, read from
 * DBCzynnosciInfo columns of the same row. LoadFromRow reads the base fields first and then these
 * four. SaveToRow is inherited, so it does not write the four extra fields.
 */
using BaseClasses.Entities;
using BaseClasses.Helpers;
using System;
using System.Data;

namespace DatabaseLibraries.DatabaseObjectProvider.Rodo
{
    public class CCzynnosciNaKartoteceDanychOsobowych : CCzynnoscPrzetwarzania
    {
        #region Properties
        public DateTime DataWprowadzenia { get; set; }
        public int? IdKontrahenta { get; set; }
        public int? IdPracownika { get; set; }
        public string RodzajDanych { get; set; }
        #endregion

        public override void LoadFromRow(DataRow row)
        {
            // These four reads sit outside the base method's try block, so a failure here surfaces
            // without the RowConversionException wrapping.
            base.LoadFromRow(row);

            RodzajDanych = row[DBCzynnosciInfo.Cols.RodzajDanych].ToString();
            IdPracownika = row[DBCzynnosciInfo.Cols.IdPracownika].ToNullableInt();
            IdKontrahenta = row[DBCzynnosciInfo.Cols.IdKontrahenta].ToNullableInt();
            DataWprowadzenia = row[DBCzynnosciInfo.Cols.DataWprowadzenia].ToDateTime();            
        }

        /// <summary>
        /// Has its own factory so that the subclass's LoadFromRow runs and the result has the
        /// derived type.
        /// </summary>
        public static CCzynnosciNaKartoteceDanychOsobowych UtworzDokument(DataRow row)
        {
            var czynnosc = new CCzynnosciNaKartoteceDanychOsobowych();
            czynnosc.LoadFromRow(row);
            return czynnosc;
        }
    }
}
