/*
 * Saves, deletes and checks custom-field resources through NavBDAdmPolaDodatkoweZasoby, opening
 * and disposing a new instance for each call. Saving updates an existing row when the resource has
 * a positive Id and otherwise creates a row and takes its keys.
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
            // Id is nullable. A null Id makes this lifted comparison false, as do 0 and negative
            // values, so all of them take the insert branch.
            if (zasob.Id > 0)
            {
                using (NavBDAdmPolaDodatkoweZasoby navBD = new NavBDAdmPolaDodatkoweZasoby())
                {
                    var row = navBD.DajZasob(zasob.Id.Value);
                    zasob.SaveToRow(row);
                    navBD.UpdateData();
                }
            }
            else
            {
                using (NavBDAdmPolaDodatkoweZasoby navBD = new NavBDAdmPolaDodatkoweZasoby())
                {
                    // The new row is created from the object's Guid, then the row's Id and Guid
                    // are copied back before SaveToRow. After the save, the object holds the row's
                    // keys and a repeated save updates that row instead of inserting again.
                    var row = navBD.UtworzNowyZasob(zasob.Guid);
                    zasob.Id = DataGettingHelper.ToInt(row[m.a(1087649225)]);
                    zasob.Guid = DataGettingHelper.ToGuid(row[m.a(1087649278)]);
                    zasob.SaveToRow(row);
                    navBD.UpdateData();
                }
            }
        }

        public static void UsunZasob(Guid guid)
        {
            using (NavBDAdmPolaDodatkoweZasoby navBD = new NavBDAdmPolaDodatkoweZasoby())
            {
                navBD.UsunZasob(guid);
            }
        }

        public static bool IstniejeZasob(Guid guid)
        {
            using (NavBDAdmPolaDodatkoweZasoby navBD = new NavBDAdmPolaDodatkoweZasoby())
            {
                return navBD.IstniejeZasob(guid);
            }
        }
    }
}
