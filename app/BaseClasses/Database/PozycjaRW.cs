/*
 * Maps an RW document line to and from a DataRow by adding the IdRW column to the shared base
 * mapping. Each override runs the base step first and then handles IdRW.
 */
using System;
using System.Data;
using BaseClasses.Helpers;

namespace BaseClasses.Database
{
    public class PozycjaRW : PozycjaMagazynowaBase
    {
        public PozycjaRW() : base() { }

        public int? IdRW { get; set; }
        public override void LoadFromRow(DataRow row)
        {
            base.LoadFromRow(row);
            IdRW = DataGettingHelper.ToNullableInt(row[Fields.IdRW]);
        }

        public override void SaveToRow(DataRow row)
        {
            base.SaveToRow(row);
            // An IdRW of null is stored as DBNull.Value.
            row[Fields.IdRW] = IdRW.HasValue ? (object)IdRW.Value : DBNull.Value;
        }

        public static PozycjaRW UtworzDokument(DataRow row)
        {
            // LoadFromRow is virtual, so this call fills IdRW along with the base columns.
            PozycjaRW vat = new PozycjaRW();
            vat.LoadFromRow(row);
            return vat;
        }

        /// <summary>
        /// The names of the table's columns.
        /// </summary>
        public static class Fields
        {
            public const string IdRW = "IdRW";
        }
    }
}
