/*
 * Static helpers that save, delete and check a CZasob record through NavBDAdmPolaDodatkoweZasoby,
 * opening a fresh instance in a using block for each call. Saving updates the existing row when Id
 * is positive and otherwise inserts a row.
 */
using System;
using BaseClasses.Helpers;

namespace DatabaseLibraries.DatabaseObjectProvider.PolaDodatkowe
{
    public class Zasob
    {
        public Zasob()
        {

        }
        
        public static void ZapiszZasob(CZasob zasob)
        {
            // Id is nullable; a null, zero or negative Id makes this comparison false and sends
            // the record to the insert branch.
            if (zasob.Id > 0)
            {
                using (var navBD = new NavBDAdmPolaDodatkoweZasoby())
                {
                    var data = navBD.DajZasob(zasob.Id.Value);
                    zasob.SaveToRow(data);
                    
                    navBD.UpdateData();
                }
            }
            else
            {
                using (var navBD = new NavBDAdmPolaDodatkoweZasoby())
                {
                    // The row is created with the object's current Guid. Its Id and Guid columns
                    // are copied back into the object before SaveToRow writes the rest, so the
                    // caller's object ends up holding the new key.
                    var newRow = navBD.UtworzNowyZasob(zasob.Guid);
                    zasob.Id = DataGettingHelper.ToInt(newRow["Id_PolaDodatkoweZasoby"]);
                    zasob.Guid = DataGettingHelper.ToGuid(newRow["Id_SpisuDefinicje"], null);
                    zasob.SaveToRow(newRow);

                    navBD.UpdateData();
                }
            }
        }

        public static void UsunZasob(Guid guid)
        {
            using (var navBD = new NavBDAdmPolaDodatkoweZasoby())
            {
                navBD.UsunZasob(guid);
            }
        }

        public static bool IstniejeZasob(Guid guid)
        {
            using (var navBD = new NavBDAdmPolaDodatkoweZasoby())
            {
                return navBD.IstniejeZasob(guid);
            }
        }
    }
}
