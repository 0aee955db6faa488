/*
 * Turns every CFaktura row into a recalculated CWierszWyceny through DajWierszWycenyFaktury, in
 * view order, numbering them from 1.
 */
namespace Wydruki.Dokumenty
{
    using System.Collections.Generic;

    public class CFakturaDataSource : List<CWierszWyceny>
    {
        public CFakturaDataSource(CFaktura faktura)
        {
            for (int i = 0; i < faktura.IloscWierszyFaktury; i++)
            {
                CWierszWyceny cWierszWyceny = faktura.DajWierszWycenyFaktury(i);
                cWierszWyceny.NumerWiersza = i + 1;
                Add(cWierszWyceny);
            }
        }
    }
}
