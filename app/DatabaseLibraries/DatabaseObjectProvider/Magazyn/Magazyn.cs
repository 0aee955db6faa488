/*
 * Loads and saves a single warehouse record (a `CMagazyn`) through `NavBDMagazyn`. Loading by Guid
 * or by numeric id fetches one row and turns it into the record via `CMagazyn.UtworzDokument`.
 * Saving first writes the record, then, if it is flagged `Domyslny`, marks it as the default
 * warehouse. Finally it reloads the record by Guid and returns the fresh copy.
 */
using System;
using BaseClasses;
using BaseClasses.Database;
using BaseClasses.Helpers;

namespace DatabaseLibraries.DatabaseObjectProvider.Magazyn
{
    public class Magazyn
    {
        private CMagazyn _Dokument;

        public Magazyn()
        {
            UstawDokument(new CMagazyn());
        }

        public CMagazyn Dokument
        {
            get { return _Dokument; }
        }

        private void UstawDokument(CMagazyn Dokument)
        {
            this._Dokument = Dokument;
        }

        public static Magazyn WczytajMagazyn(Guid guidMagazynu)
        {
            var result = new Magazyn();
            using(var bd = new NavBDMagazyn(true, false))
            {
                var row = bd.DajMagazyn(guidMagazynu);
                result.UstawDokument(CMagazyn.UtworzDokument(row));
            }
            return result;
        }

        public static Magazyn WczytajMagazyn(int idMagazynu)
        {
            var result = new Magazyn();
            using(var bd = new NavBDMagazyn(true, false))
            {
                var row = bd.DajMagazyn(idMagazynu);
                result.UstawDokument(CMagazyn.UtworzDokument(row));
            }
            return result;
        }

        public static Magazyn ZapiszMagazyn(Magazyn magazyn)
        {
            // A positive ID means the row already exists and is updated in place. Zero or a
            // negative ID means the warehouse is new and a row is created.
            if (magazyn.Dokument.ID > 0)
            {
                // istniejace dane
                using (var bd = new NavBDMagazyn(true, false))
                {
                    var row = bd.DajMagazyn(magazyn.Dokument.ID);
                    magazyn.Dokument.SaveToRow(row);
                    bd.UpdateData();
                }
            }
            else
            {
                // nowy magazyn
                using (var bd = new NavBDMagazyn(false, false))
                {
                    var row = bd.UtworzNowyMagazyn(magazyn.Dokument.Guid);
                    // The ID generated for the new row is copied into the record before
                    // `SaveToRow`. The later default-warehouse call relies on this, because it
                    // runs with `Dokument.ID`.
                    magazyn.Dokument.ID = DataGettingHelper.ToInt(row["ID"]);
                    magazyn.Dokument.SaveToRow(row);
                    bd.UpdateData();
                }
            }

            //magazyn domyslny
            if (magazyn.Dokument.Domyslny)
            using (var bd = new NavBDMagazyn(false, false))
            {
                // This runs only after both save branches, so a new warehouse already has its real
                // ID here.
                bd.UstawDomyslnyMagazyn(magazyn.Dokument.ID);
            }

            // The record is reloaded by Guid rather than ID because the Guid is set before saving
            // in both branches. The caller gets the stored state, not the object it passed in.
            return WczytajMagazyn(magazyn.Dokument.Guid);
        }
    }
}
