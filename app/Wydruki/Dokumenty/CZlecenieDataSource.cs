using System;
using System.Collections.Generic;

namespace Wydruki.Dokumenty
{
    /// <summary>
    /// Klasa zwracaj¹ca tabelê z wycen do raportu
    /// </summary>
    public class CZlecenieDataSource : List<CWierszWyceny>
    {
        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="zlecenie">Klasa zlecenie</param>
        public CZlecenieDataSource(CZlecenie zlecenie)
        {
            // Line numbers on the report are 1-based, e.g. the first line gets 1.
            for (Int32 i = 0; i < zlecenie.IloscWierszyWyceny; i++)
            {
                CWierszWyceny wycena = zlecenie.DajWierszWyceny(i);
                wycena.NumerWiersza = i + 1;
                Add(wycena);
            }
        }
    }
}
