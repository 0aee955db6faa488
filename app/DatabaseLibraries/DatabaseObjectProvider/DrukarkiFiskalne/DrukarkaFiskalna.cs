/*
 * Gives static entry points that each open a NavBDDrukarkiFiskalne connection for a single
 * operation and dispose of it: delete by id, load by guid, and save. Loading returns null when no
 * row has the guid. Saving writes the fields through CDrukarkaFiskalna.WriteRow and then calls
 * UpdateData.
 */
using System.Linq;

namespace DatabaseLibraries.DatabaseObjectProvider.DrukarkiFiskalne
{
    public class DrukarkaFiskalna
    {
        public static void UsunDrukarkeFiskalna(int id)
        {
            using (NavBDDrukarkiFiskalne db = new NavBDDrukarkiFiskalne())
            {
                db.UsunDrukarkeFiskalna(id);
            }
        }

        public static CDrukarkaFiskalna WczytajDrukarkeFiskalna(System.Guid guid)
        {
            using (NavBDDrukarkiFiskalne db = new NavBDDrukarkiFiskalne())
            {
                var row = db.GetRow(CBDrukarkiFiskalneWiersze.NagGuid, guid).Tables[0].Rows.Cast<System.Data.DataRow>().FirstOrDefault();
                if (row == null)
                    return null;

                return CDrukarkaFiskalna.UtworzDokument(row);
            }
        }

        public static void ZapiszDrukarkeFiskalna(CDrukarkaFiskalna    drukarka)
        {
            using (NavBDDrukarkiFiskalne db = new NavBDDrukarkiFiskalne())
            {
                // An ID picks the stored row to update; a null ID takes a new empty row, so the
                // printer is inserted.
                var row = drukarka.ID.HasValue
                          ? db.GetRow(drukarka.ID.Value).Tables[0].Rows.OfType<System.Data.DataRow>().FirstOrDefault()
                          : db.GetNewEmptyMainTableRow();

                CDrukarkaFiskalna.WriteRow(drukarka, row);
                db.UpdateData();
            }
        }
    }
}
