/*
 * Lists each CFakturaMarza row as a recalculated CWierszWyceny in view order, with NumerWiersza
 * counting from 1 rather than 0.
 */
namespace Wydruki.Dokumenty
{
    using System.Collections.Generic;

    public class CFakturaMarzaDataSource : List<CWierszWyceny>
    {
        public CFakturaMarzaDataSource(CFakturaMarza rachunek)
        {
            for (int i = 0; i < rachunek.IloscWierszyFaktury; i++)
            {
                CWierszWyceny cWierszWyceny = rachunek.DajWierszWycenyFaktury(i);
                cWierszWyceny.NumerWiersza = i + 1;
                Add(cWierszWyceny);
            }
        }
    }
}
