/*
 * Maps a PZ document line to and from a DataRow by adding the IdPZ column to the shared base
 * mapping. Each override runs the base step first and then handles IdPZ.
 */
using System;
using System.Data;
using BaseClasses.Helpers;

namespace BaseClasses.Database
{
    public class PozycjaPZ : PozycjaMagazynowaBase
    {
        public PozycjaPZ() : base() { }

        public int? IdPZ { get; set; }

        public override void LoadFromRow(DataRow row)
        {
            base.LoadFromRow(row);
            IdPZ = DataGettingHelper.ToNullableInt(row[Fields.IdPZ]);
        }

        public override void SaveToRow(DataRow row)
        {
            base.SaveToRow(row);
            // An IdPZ of null is stored as DBNull.Value.
            row[Fields.IdPZ] = IdPZ.HasValue ? (object)IdPZ.Value : DBNull.Value;
        }

        public static PozycjaPZ UtworzDokument(DataRow row)
        {
            // LoadFromRow is virtual, so this call fills IdPZ along with the base columns.
            PozycjaPZ vat = new PozycjaPZ();
            vat.LoadFromRow(row);
            return vat;
        }

        /// <summary>
        /// The names of the table's columns.
        /// </summary>
        public static class Fields
        {
            public const string IdPZ = "IdPZ";
        }
    }
}
