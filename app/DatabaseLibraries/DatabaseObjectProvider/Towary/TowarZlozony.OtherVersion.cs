/*
 * Reads and writes the component links of a composed product, keyed by the parent product's Guid,
 * through NavBDMaterialyZlozone.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BaseClasses.Database;
using BaseClasses.Helpers;
using DatabaseLibraries.DatabaseObjectProvider.Helpers;

namespace DatabaseLibraries.DatabaseObjectProvider.Towary
{
    public class TowarZlozony
    {
        public static List<CMaterialZlozony> WczytajSkladniki(Guid guidTowaru)
        {
            using (var s = new NavBDMaterialyZlozone())
            {
                var dataTable = s.DajPozycje(guidTowaru);
                return dataTable.Select(CMaterialZlozony.UtworzDokument).ToList();
            }
        }

        public static List<CMaterialZlozony> ZapiszSkladniki(Guid guidTowaru, List<CMaterialZlozony> materialyZlozone)
        {
            using (var s = new NavBDMaterialyZlozone())
            {
                var dataTable = s.DajTabelePozycji(guidTowaru);
                
                // Rows[i] is written for each entry below, so the table must hold
                // materialyZlozone.Count rows after this call. GuidTowaru is overwritten on every
                // entry, so all rows belong to guidTowaru. The method returns a fresh read, not
                // the passed list.
                DataTableHelper.WyrownajLiczbeWierszy(dataTable, materialyZlozone.Count);

                for (var i = 0; i < materialyZlozone.Count; i++)
                {
                    materialyZlozone[i].GuidTowaru = guidTowaru;
                    materialyZlozone[i].SaveToRow(dataTable.Rows[i]);
                }
                s.UpdateData();
            }

            return WczytajSkladniki(guidTowaru);
        }
    }
}
