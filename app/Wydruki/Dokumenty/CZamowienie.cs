/*
 * Wraps an order's header row, its line view and the contractor row as a CDokument. It also
 * carries settable flags and a row counter, which start false and zero.
 */
using System;
using System.Data;

namespace Wydruki.Dokumenty
{
    public class CZamowienie : CDokument
    {
        public CZamowienie(DataRow zamowienie, DataView wierszeZam, DataRow kontr, Boolean rozszerzone)
            : base()
        {
            // The rozszerzone flag only chooses between the two order document types; the stored
            // data is the same either way.
            if (!rozszerzone)
                TypDokumentu = ETypDokumentu.Zamowienie;
            else
                TypDokumentu = ETypDokumentu.ZamowienieRozszerzone;

            mZamowienie = zamowienie;
            mWierszeZamowienia = wierszeZam;
            mKontrahent = kontr;
            // PrzeplotWierszy starts true, unlike the other flags, which start false.
            mPrzeplotWierszow = true;
        }

        private Boolean mPrzeplotWierszow;
        public Boolean PrzeplotWierszy 
        { 
            get { return mPrzeplotWierszow; }
            set { mPrzeplotWierszow = value; }
        }
        
        /// <summary>
        /// Read-only after construction, but the view is kept by reference, so any sort or filter
        /// another holder applies is seen here too.
        /// </summary>
        private DataView mWierszeZamowienia;
        public DataView WierszeZamowienia
        {
            get { return mWierszeZamowienia; }
        }

        DataRow mZamowienie;
        public DataRow Zamowienie
        {
            get { return mZamowienie; }
        }

        DataRow mKontrahent;
        public DataRow Kontrahent
        {
            get { return mKontrahent; }
        }

        int mNrWiersza;
        public int NrWiersza
        {
            get { return mNrWiersza; }
            set { mNrWiersza = value; }
        }

        Boolean mAdresyWydrukowane;
        public Boolean AdresyWydrukowane
        {
            get { return mAdresyWydrukowane; }
            set { mAdresyWydrukowane = value; }
        }

        Boolean mWierszeWydrukowane;
        public Boolean WierszeWydrukowane
        {
            get { return mWierszeWydrukowane; }
            set { mWierszeWydrukowane = value; }
        }
    }
}
