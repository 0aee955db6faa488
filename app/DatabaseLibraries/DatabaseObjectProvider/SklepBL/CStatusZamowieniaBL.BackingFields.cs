/*
 * Maps an order status between a DataRow and a small object holding its local ID, its BaseLinkerId
 * and two names; UtworzDokument reads a row and WriteRow writes one back.
 */
namespace DatabaseLibraries.DatabaseObjectProvider.SklepBL {
    using System;
    using BaseClasses;
    using BaseClasses.Helpers;
    using System.Data;
    using DatabaseLibraries.DatabaseObjectProvider.SklepPS;

    public class CStatusZamowieniaBL
    {
        #region Field declarations
        private int? _id = default(int?);
        private int _baseLinkerId = default(int);
        private string _nazwa = default(string);
        private string _nazwaDlaKlienta = default(string);
        #endregion

        #region Constructor
        public CStatusZamowieniaBL()
        {
            // default constructor
        }
        #endregion

        #region Properties	
	    public int? ID {
		    get { return _id; }
		    set { _id = value; }
	    }
        public int BaseLinkerId {
			get { return _baseLinkerId; }
			set { _baseLinkerId = value; }
		}
        public string Nazwa {
			get { return _nazwa; }
			set { _nazwa = value; }
		}
        public string NazwaDlaKlienta {
			get { return _nazwaDlaKlienta; }
			set { _nazwaDlaKlienta = value; }
		}
        #endregion

        #region Load From Row (konwersja)
        public static CStatusZamowieniaBL UtworzDokument(DataRow row)
        {
            try
            {
                CStatusZamowieniaBL obj = new CStatusZamowieniaBL();

                // ID is read through the non-nullable ToInt, so UtworzDokument never leaves it
                // null even though the property allows it.
                obj.ID                  = DataGettingHelper.ToInt(row["ID"]);
                
                obj.BaseLinkerId        = DataGettingHelper.ToInt(row["BaseLinkerId"]);
                obj.Nazwa               = DataGettingHelper.ToString(row["Nazwa"]);
                obj.NazwaDlaKlienta     = DataGettingHelper.ToString(row["NazwaDlaKlienta"]);

                return obj;
            }
            catch (Exception ex)
            {

                // Any failure while reading columns, including a missing column name, is rethrown
                // as the exception built from the row and the original error.
                throw RowConversionException.GetException(row, ex);
            }
        }
        public static void WriteRow(CStatusZamowieniaBL status, DataRow row)
        {
            // A null ID is written as DBNull, and Usuniety is always reset to false on write.
            row["ID"] = DBNullHelpers.ValueOrDBNull(status.ID);
            row["BaseLinkerId"] = status.BaseLinkerId;
            row["Nazwa"] = status.Nazwa;
            row["NazwaDlaKlienta"] = status.NazwaDlaKlienta;
            row["Usuniety"] = false;
        }
        #endregion
    }
}
