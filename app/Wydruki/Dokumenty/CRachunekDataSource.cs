/*
 * Lists the document's priced rows in table order, numbering them from 1 for printing.
 */
using System.Collections.Generic;
namespace Wydruki.Dokumenty;

public class CRachunekDataSource : List<CWierszWyceny>
{
	public CRachunekDataSource(CRachunek rachunek)
	{
		for (int i = 0; i < rachunek.IloscWierszyRachunku; i++)
		{
			CWierszWyceny item = rachunek.DajWierszWycenyRachunku(i);
			item.NumerWiersza = i + 1;
			Add(item);
		}
	}
}
