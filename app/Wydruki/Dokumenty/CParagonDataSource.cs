/*
 * Lists a receipt's priced rows in view order, numbering them from 1 for printing.
 */
using System.Collections.Generic;
namespace Wydruki.Dokumenty;

public class CParagonDataSource : List<CWierszWyceny>
{
	public CParagonDataSource(CParagon paragon)
	{
		for (int i = 0; i < paragon.IloscWierszyFaktury; i++)
		{
			CWierszWyceny item = paragon.DajWierszWycenyParagonu(i);
			item.NumerWiersza = i + 1;
			Add(item);
		}
	}
}
