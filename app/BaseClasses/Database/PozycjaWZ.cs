using System;
using System.Data;
using BaseClasses.Helpers;

namespace BaseClasses.Database
{
    public class PozycjaWZ : PozycjaMagazynowaBase
    {
        public PozycjaWZ() : base() { }

        public int? IdWZ { get; set; }

        /// <summary>
        /// The base class reads the shared columns first, then this line adds its document header
        /// id.
        /// </summary>
        public override void LoadFromRow(DataRow row)
        {
            base.LoadFromRow(row);
            IdWZ = DataGettingHelper.ToNullableInt(row[Fields.IdWZ]);
        }

        public override void SaveToRow(DataRow row)
        {
            base.SaveToRow(row);
            // A line with no header id is stored as DBNull.
            row[Fields.IdWZ] = IdWZ.HasValue ? (object)IdWZ.Value : DBNull.Value;
        }

        /// <summary>
        /// Builds a goods-issue line (WZ) from an existing table row.
        /// </summary>
        public static PozycjaWZ UtworzDokument(DataRow row)
        {
            PozycjaWZ vat = new PozycjaWZ();
            vat.LoadFromRow(row);
            return vat;
        }

        /// <summary>
        /// The names of the table's columns.
        /// </summary>
        public static class Fields
        {
            public const string IdWZ = "IdWZ";
        }
    }
}
