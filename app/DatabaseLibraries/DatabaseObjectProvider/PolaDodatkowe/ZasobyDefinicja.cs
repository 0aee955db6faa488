/*
 * Saves or deletes resource definitions through NavBDAdmPolaDodatkoweZasobyDefinicje, using a new,
 * disposed instance for each call. Saving updates the row with the definition's positive Id, or
 * else creates a row and copies its Id back.
 */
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
            // A null Id compares false here, just like 0 or a negative Id, so the definition is
            // inserted.
            if (definicja.Id > 0)
            {
                using (NavBDAdmPolaDodatkoweZasobyDefinicje navBD = new NavBDAdmPolaDodatkoweZasobyDefinicje())
                {
                    var row = navBD.DajDefinicje(definicja.Id.Value);
                    definicja.SaveToRow(row);
                    navBD.UpdateData();
                }
            }
            else
            {
                using (NavBDAdmPolaDodatkoweZasobyDefinicje navBD = new NavBDAdmPolaDodatkoweZasobyDefinicje())
                {
                    // Unlike resource saving, only the Id is read back from the new row; the
                    // definition's Guid is left as it was.
                    var row = navBD.UtworzNowaDefinicje();
                    definicja.Id = DataGettingHelper.ToInt(row[m.a(1087649225)]);
                    definicja.SaveToRow(row);
                    navBD.UpdateData();
                }
            }
        }

        public static void UsunDefinicje(System.Guid guid)
        {
            using (NavBDAdmPolaDodatkoweZasobyDefinicje navBD = new NavBDAdmPolaDodatkoweZasobyDefinicje())
            {
                navBD.UsunDefinicje(guid);
            }
        }
    }
}
