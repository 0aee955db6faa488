/*
 * Static helpers that save or delete a CZasobyDefinicja record through
 * NavBDAdmPolaDodatkoweZasobyDefinicje, with one instance per call. The choice between update and
 * insert depends on whether Id is positive.
 */
using System;
using BaseClasses.Helpers;

namespace DatabaseLibraries.DatabaseObjectProvider.PolaDodatkowe
{
    public class ZasobyDefinicja
    {
        public ZasobyDefinicja()
        {
            
        }

        public static void ZapiszDefinicje(CZasobyDefinicja definicja)
        {
            // A null, zero or negative Id fails this test and creates a new row instead.
            if (definicja.Id > 0)
            {
                using (var navBD = new NavBDAdmPolaDodatkoweZasobyDefinicje())
                {
                    var data = navBD.DajDefinicje(definicja.Id.Value);
                    definicja.SaveToRow(data);
                    navBD.UpdateData();
                }
            }
            else
            {
                using (var navBD = new NavBDAdmPolaDodatkoweZasobyDefinicje())
                {
                    // The key of the new row is copied into definicja.Id before SaveToRow, so the
                    // caller's object keeps it after the call returns.
                    var newRow = navBD.UtworzNowaDefinicje();
                    definicja.Id = DataGettingHelper.ToInt(newRow["Id_PolaDodatkoweZasobyDefinicje"]);
                    definicja.SaveToRow(newRow);
                    navBD.UpdateData();
                }
            }
            
        }

        public static void UsunDefinicje(Guid guid)
        {
            using (var navBD = new NavBDAdmPolaDodatkoweZasobyDefinicje())
            {
                navBD.UsunDefinicje(guid);
            }
        }
    }
}
