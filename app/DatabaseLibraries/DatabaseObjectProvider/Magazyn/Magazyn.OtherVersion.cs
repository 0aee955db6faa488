/*
 * Wraps a CMagazyn record and loads or saves it through NavBDMagazyn. Both WczytajMagazyn
 * overloads fetch a row by guid or by id and turn it into a CMagazyn. ZapiszMagazyn updates or
 * inserts the row, calls UstawDomyslnyMagazyn when Domyslny is set, and then reloads by guid, so
 * callers receive a fresh object rather than the one they passed.
 */
using BaseClasses.Database;
using BaseClasses.Helpers;
using System;

namespace DatabaseLibraries.DatabaseObjectProvider.Magazyn
{
    public class Magazyn
    {
        private BaseClasses.Database.CMagazyn mMagazyn;
        public Magazyn() { mMagazyn = new CMagazyn(); }
        public BaseClasses.Database.CMagazyn Dokument { get { return mMagazyn; } }
        private void PrzypiszMagazyn(BaseClasses.Database.CMagazyn magazyn) { mMagazyn = magazyn; }

        /// <summary>
        /// Wczytuje magazyn na podstawie guidu
        /// </summary>
        public static Magazyn WczytajMagazyn(Guid guidMagazynu)
        {
            Magazyn m = new Magazyn();
            using (NavBDMagazyn navMagazyn = new NavBDMagazyn(true, false))
            {
                var dr = navMagazyn.DajMagazyn(guidMagazynu);
                m.PrzypiszMagazyn(CMagazyn.UtworzDokument(dr));
            }
            return m;
        }
        /// <summary>
        /// Wczytuje magazyn na podstawie idMagazynu
        /// </summary>
        public static Magazyn WczytajMagazyn(int idMagazynu)
        {
            Magazyn m = new Magazyn();
            using (NavBDMagazyn navMagazyn = new NavBDMagazyn(true, false))
            {
                var dr = navMagazyn.DajMagazyn(idMagazynu);
                m.PrzypiszMagazyn(CMagazyn.UtworzDokument(dr));
            }
            return m;
        }
        /// <summary>
        /// An ID above zero takes the update path; anything else (0 or negative) inserts. For
        /// example, ID 7 updates row 7, while ID 0 creates a row for Dokument.Guid. The passed
        /// object is changed as well, because the new ID is written into it.
        /// </summary>
        public static Magazyn ZapiszMagazyn(Magazyn magazyn)
        {
            if (magazyn.Dokument.ID > 0)
                using (NavBDMagazyn nav = new NavBDMagazyn(true, false))
                {
                    var dr = nav.DajMagazyn(magazyn.Dokument.ID);
                    magazyn.Dokument.SaveToRow(dr);
                    nav.UpdateData();
                }
            else
                using (NavBDMagazyn nav = new NavBDMagazyn(false, false))
                {
                    var dr = nav.UtworzNowyMagazyn(magazyn.Dokument.Guid);
                    // Copies the id of the newly created row into the document before SaveToRow,
                    // so the document and the UstawDomyslnyMagazyn step below both use the row's
                    // id instead of 0.
                    magazyn.Dokument.ID = DataGettingHelper.ToInt(dr["id"]);
                    magazyn.Dokument.SaveToRow(dr);
                    nav.UpdateData();
                }
            // Runs after the insert or update, which is why the ID passed here is always the saved
            // row's id.
            if (magazyn.Dokument.Domyslny)
                using (NavBDMagazyn nav = new NavBDMagazyn(false, false))
                {
                    nav.UstawDomyslnyMagazyn(magazyn.Dokument.ID);
                }
            // Reloads by Guid rather than ID. This works for both paths because the insert path
            // creates the row from the document's own Guid.
            return WczytajMagazyn(magazyn.Dokument.Guid);
        }
    }
}
