/*
 * Reads and writes the price rows of one contractor through NavBDKontrahenciCeny, keyed by the
 * contractor's Guid. Loading turns each returned row into a CKontrahentCena, and saving overwrites
 * the contractor's existing rows by position.
 */
using System;
using System.Collections.Generic;
using System.Data;
using BaseClasses;
using BaseClasses.Database;
using DatabaseLibraries.DatabaseObjectProvider.Helpers;
using System.Linq;

namespace DatabaseLibraries.DatabaseObjectProvider.Kontrahenci
{
    public class KontrahentCena
    {
        #region Konstruktorzy

        public KontrahentCena()
        {
        }

        #endregion

        #region Metody

        public static List<CKontrahentCena> WczytajCenyKontrahenta(Guid guidKontrahenta)
        {
            using (NavBDKontrahenciCeny provider = new NavBDKontrahenciCeny())
            {
                // Each DataRow of the returned table is mapped through
                // CKontrahentCena.LoadFromRow, and the list keeps the table's row order.
                return provider.DajCenyDoKontrahenta(guidKontrahenta).Rows.OfType<DataRow>().Select(CKontrahentCena.LoadFromRow).ToList();
            }
        }

        /// <summary>
        /// Zapisuje w bazie ceny kontrahenta.
        /// </summary>
        public static void ZapiszCenyKontrahenta(Guid guid, List<CKontrahentCena> ceny)
        {
            using (NavBDKontrahenciCeny provider = new NavBDKontrahenciCeny())
            {
                var dataTable = provider.DajCenyDoKontrahenta(guid);
                // The loop below writes ceny[i] into Rows[i] by position, so the table must have
                // at least ceny.Count rows after this call.
                DataTableHelper.WyrownajLiczbeWierszy(dataTable, ceny.Count);

                for (int i = 0; i < ceny.Count; ++i)
                {
                    // Stamps every price with the target Guid and changes the caller's objects in
                    // place.
                    ceny[i].GuidKontrahenta = guid;
                    CKontrahentCena.SaveToRow(ceny[i], dataTable.Rows[i]);
                }
                provider.UpdateData();
            }
        }

        #endregion
    }
}
