/*
 * Loads every RodzajCeny entry from the table returned by DajRodzajeCen, sorted by LP, and writes
 * an edited list back into that same table by position, opening and disposing one navigator per
 * call.
 */
using BaseClasses.Database;
using BaseClasses.Helpers.Loggers;

using DatabaseLibraries.DatabaseObjectProvider.Helpers;

using System;
using System.Collections.Generic;
using System.Linq;

namespace DatabaseLibraries.DatabaseObjectProvider.RodzajeCen
{
    public class RodzajeCen
    {
        public RodzajeCen()
        {
        }

        public static List< RodzajCeny > WczytajRodzajeCen()
        {
            using( NavBDMaterialyRodzajeCen nav = new NavBDMaterialyRodzajeCen() )
            {
                // ToList runs the query before the using block disposes nav; a lazy sequence would
                // only read the rows after disposal.
                return nav.DajRodzajeCen().Rows
                    .OfType< System.Data.DataRow >()
                    .Select( x => RodzajCeny.WczytajDokument( x ) )
                    .OrderBy( x => x.LP )
                    .ToList();
            }
        }

        public static void ZapiszRodzajeCen( List< RodzajCeny > rodzajCen )
        {
            using( var nav = new NavBDMaterialyRodzajeCen() )
            {
                var dt = nav.DajRodzajeCen();

                dt.WyrownajLiczbeWierszy( rodzajCen.Count );

                // Item i goes into row i, so list order, not any ID, decides which row each entry
                // lands in; the indexing relies on the table holding at least Count rows after
                // WyrownajLiczbeWierszy.
                for( var i = 0; i < rodzajCen.Count; i++ )
                {
                    rodzajCen[ i ].SaveToRow( dt.Rows[ i ] );
                }

                nav.UpdateData();
            }
        }
    }
}
