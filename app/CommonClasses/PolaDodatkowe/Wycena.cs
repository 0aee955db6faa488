/*
 * Holds a list of CWierszWycenyFaktury rows and the LiczOdCenBrutto flag; the list is stored as
 * the reference given and starts out null.
 */
using BaseClasses;
using System.Collections.Generic;

namespace CommonClasses.PolaDodatkowe
{
    public class Wycena
    {
        private List<CWierszWycenyFaktury> wiersze;
        private bool liczOdCenBrutto;

        public bool LiczOdCenBrutto
        {
            get { return liczOdCenBrutto; }
            set { liczOdCenBrutto = value; }
        }

        public List< CWierszWycenyFaktury> Wiersze
        {
            get { return wiersze; }
            set { wiersze = value; }
        }
    }
}
