/*
 * Builds the printable row list for a correction document. For each correction row it pairs the
 * matching original invoice row and their difference, and stores the three together as one print
 * row.
 */
using System;
using System.Collections.Generic;

namespace Wydruki.Dokumenty
{
    public class CKorektaDataSource : List<CKorektaWierszWyceny>
    {
        public CKorektaDataSource(CKorekta korekta)
        {

            for(int iIlosc=korekta.LiczbaWierszyKorekty,i=0;i<iIlosc;i++)
            {
                // NumerWiersza acts as a cursor on the correction and must be set before
                // DajWierszWycenyKorekty reads the row; afterwards it is left at the last index.
                korekta.NumerWiersza = i;
                CWierszWyceny wierszKorekty = korekta.DajWierszWycenyKorekty();
                CWierszWyceny wierszWyjsciowy = korekta.DajWierszWycenyFaktury(wierszKorekty.Guid);
                CWierszWyceny wierszRoznica = wierszKorekty - wierszWyjsciowy;

                // Original rows are numbered from 1 for printing, so index 0 is printed as 1.
                wierszWyjsciowy.NumerWiersza = i+1;

                CKorektaWierszWyceny wierszdoWydruku = new CKorektaWierszWyceny { Faktura = wierszWyjsciowy, Korekta = wierszKorekty, Roznica = wierszRoznica };

                
                Add(wierszdoWydruku);

            }

            

            
        }
    }
}
