/*
 * Wraps one CSzablonMaila document and moves it between that object and database rows reached
 * through NavBDSzablonyMaili. The static loaders create an empty wrapper, then replace its
 * document with one built from the row found by Guid or by int ID. ZapiszSzablon writes into the
 * existing row or a new one, commits with UpdateData, and returns a new wrapper reloaded by ID.
 */
using BaseClasses.Database;
using BaseClasses.Helpers;

namespace DatabaseLibraries.DatabaseObjectProvider.SzablonyMaili
{
    public class SzablonMaila
    {
        /// <summary>
        /// The only state of the wrapper; every constructor and loader sets it through Zaladuj.
        /// </summary>
        private CSzablonMaila dokument;
        
        public SzablonMaila()
        {
            Zaladuj(new CSzablonMaila());
        }

        public SzablonMaila(CSzablonMaila szablon)
        {
            Zaladuj(szablon);
        }

        public CSzablonMaila Dokument => dokument;

        private void Zaladuj(CSzablonMaila szablon)
        {
            dokument = szablon; 
        }
       
        public static SzablonMaila WczytajSzablon(System.Guid guid)
        {
            var szablon = new SzablonMaila();
            using (var navSzablonMaila = new NavBDSzablonyMaili())
            {
                szablon.Zaladuj(CSzablonMaila.UtworzDokument(navSzablonMaila.DajSzablon(guid)));
            }
            return szablon;
        }

        public static SzablonMaila WczytajSzablon(int id)
        {
            var szablon = new SzablonMaila();
            using (var navSzablonMaila = new NavBDSzablonyMaili())
            {
                szablon.Zaladuj(CSzablonMaila.UtworzDokument(navSzablonMaila.DajSzablon(id)));
            }
            return szablon;
        }

        public static SzablonMaila ZapiszSzablon(SzablonMaila szablon)
        {
            // A positive ID marks a stored template; zero or a negative value takes the insert
            // path.
            if (szablon.Dokument.ID > 0)
            {
                using (var navSzablonMaila = new NavBDSzablonyMaili())
                {
                    System.Data.DataRow dataRow = navSzablonMaila.DajSzablon(szablon.Dokument.ID);
                    CSzablonMaila.WriteRow(szablon.Dokument, dataRow);
                    navSzablonMaila.UpdateData();
                }
            }
            else
            {
                using (var navSzablonMaila = new NavBDSzablonyMaili())
                {
                    System.Data.DataRow dataRow = navSzablonMaila.DajNowySzablon();
                    // The ID is taken from the new row before WriteRow, so the document and the
                    // closing reload both use that row's key.
                    szablon.Dokument.ID = DataGettingHelper.ToInt(dataRow[nameof(CSzablonMaila.ID)]);
                    CSzablonMaila.WriteRow(szablon.Dokument, dataRow);
                    navSzablonMaila.UpdateData();
                }
            }
            return WczytajSzablon(szablon.Dokument.ID);
        }
    }
}
