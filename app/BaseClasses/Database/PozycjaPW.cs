/*
 * Maps a PW document line to and from a DataRow by adding the IdPW column to the shared base
 * mapping. Each override runs the base step first and then handles IdPW.
 */
using System;
using System.Data;
using BaseClasses.Helpers;

namespace BaseClasses.Database
{
    public class PozycjaPW : PozycjaMagazynowaBase
    {
        public PozycjaPW() : base() { }
        public int? IdPW { get; set; }

        public override void LoadFromRow(DataRow row)
        {
            base.LoadFromRow(row);
            IdPW = DataGettingHelper.ToNullableInt(row[Fields.IdPW]);

        }

        public override void SaveToRow(DataRow row)
        {
            base.SaveToRow(row);
            // An IdPW of null is stored as DBNull.Value.
            row[Fields.IdPW] = IdPW.HasValue ? (object)IdPW.Value : DBNull.Value;
        }

        public static PozycjaPW UtworzDokument(DataRow row)
        {
            // LoadFromRow is virtual, so this call fills IdPW along with the base columns.
            PozycjaPW vat = new PozycjaPW();
            vat.LoadFromRow(row);
            return vat;
        }

        /// <summary>
        /// The names of the table's columns.
        /// </summary>
        public static class Fields
        {
            public const string IdPW = "IdPW";
        }
    }
}
