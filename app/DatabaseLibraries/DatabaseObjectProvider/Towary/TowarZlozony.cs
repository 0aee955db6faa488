/*
 * Reads and writes the CMaterialZlozony component list of a product identified by Guid through
 * NavBDMaterialyZlozone. Saving overwrites the product's rows with the list in order, commits, and
 * returns a fresh read rather than the list passed in.
 */
using BaseClasses.Database;
using DatabaseLibraries.DatabaseObjectProvider.Helpers;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DatabaseLibraries.DatabaseObjectProvider.Towary
{
    public class TowarZlozony
    {
        public TowarZlozony()
        {

        }

        public static List<CMaterialZlozony> WczytajSkladniki(Guid guidTowaru)
        {
            using (var navBDMaterialyZlozone = new NavBDMaterialyZlozone())
            {
                // ToList runs inside the using, so every row is mapped before the navigator is
                // disposed.
                return navBDMaterialyZlozone.DajPozycje(guidTowaru).Select(CMaterialZlozony.UtworzDokument).ToList();
            }
        }

        public static List<CMaterialZlozony> ZapiszSkladniki(Guid guidTowaru, List<CMaterialZlozony> materialyZlozone)
        {
            using(var navBDMaterialyZlozone = new NavBDMaterialyZlozone())
            {
                var table = navBDMaterialyZlozone.DajTabelePozycji(guidTowaru);
                // Row count is matched to the list so that Rows[i] exists for every item index i.
                DataTableHelper.WyrownajLiczbeWierszy(table, materialyZlozone.Count);

                for (int i = 0; i < materialyZlozone.Count; i++)
                {
                    // Each item is stamped with guidTowaru before saving, so it is stored under
                    // this product whatever it held before.
                    materialyZlozone[i].GuidTowaru = guidTowaru;
                    materialyZlozone[i].SaveToRow(table.Rows[i]);
                }
                navBDMaterialyZlozone.UpdateData();
            }
            return WczytajSkladniki(guidTowaru);
        }
    }
}
