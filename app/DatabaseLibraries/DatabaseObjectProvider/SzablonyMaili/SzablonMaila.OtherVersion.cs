/*
 * Loads and saves a mail template held as a CSzablonMaila in Dokument. Both loaders fetch one row
 * through NavBDSzablonyMaili, by Guid or by integer id, and build the document from it with
 * CSzablonMaila.UtworzDokument. Saving decides between update and insert by whether Dokument.ID is
 * positive. It writes the row with WriteRow and commits with UpdateData. It then returns a fresh
 * load by ID rather than the object passed in.
 */
using System;
using BaseClasses.Helpers;

namespace DatabaseLibraries.DatabaseObjectProvider.SzablonyMaili
{
    public class SzablonMaila
    {

        #region Constructors
        public SzablonMaila(CSzablonMaila szablon)
        {
            Dokument = szablon;
        }

        /// <summary>
        /// Starts with an empty CSzablonMaila, so ZapiszSzablon inserts it unless its ID is above
        /// zero.
        /// </summary>
        public SzablonMaila()
        {
            Dokument = new CSzablonMaila();
        }

        #endregion
        
        #region Properties
        public CSzablonMaila Dokument { get; private set; }
        #endregion

        #region Methods
        public static SzablonMaila WczytajSzablon(Guid guid)
        {
            var obiekt = new SzablonMaila();
            using (var s = new NavBDSzablonyMaili())
            {
                var dataRow = s.DajSzablon(guid);
                obiekt.Dokument = CSzablonMaila.UtworzDokument(dataRow);
            }

            return obiekt;
        }

        public static SzablonMaila WczytajSzablon(int id)
        {
            var obiekt = new SzablonMaila();
            using (var s = new NavBDSzablonyMaili())
            {
                var dataRow = s.DajSzablon(id);
                obiekt.Dokument = CSzablonMaila.UtworzDokument(dataRow);
            }
            return obiekt;
        }

        public static SzablonMaila ZapiszSzablon(SzablonMaila szablon)
        {
            if (szablon.Dokument.ID > 0)
            {
                using (var s = new NavBDSzablonyMaili())
                {
                    var dataRow = s.DajSzablon(szablon.Dokument.ID);
                    CSzablonMaila.WriteRow(szablon.Dokument, dataRow);
                    s.UpdateData();
                }
            }
            else
            {
                using (var s = new NavBDSzablonyMaili())
                {
                    var dataRow = s.DajNowySzablon();
                    // The ID is copied from the new row before WriteRow runs, so the closing
                    // reload by ID finds this row.
                    szablon.Dokument.ID = DataGettingHelper.ToInt(dataRow["ID"]);
                    CSzablonMaila.WriteRow(szablon.Dokument, dataRow);
                    s.UpdateData();
                }
            }

            return WczytajSzablon(szablon.Dokument.ID);
        }
        #endregion
    }
}
