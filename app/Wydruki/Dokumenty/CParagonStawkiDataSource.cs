/*
 * Lists the receipt counter's per-rate VAT descriptions for printing, first passing symbol, rate
 * and price mode to each one on foreign-currency receipts.
 */
using System.Collections.Generic;
using BaseClasses;
namespace Wydruki.Dokumenty;

public class CParagonStawkiDataSource : List<COpisStawki>
{
	public CParagonStawkiDataSource(CParagon paragon)
	{
		for (int i = 0; i < paragon.Licznik.LiczbaStawek; i++)
		{
			COpisStawki item = paragon.Licznik.OpisyStawek[i];
			if (paragon.ParagonWWalucieObcej)
			{
				item.UstawKursWaluty(paragon.SymbolWaluty, paragon.KursWaluty, paragon.LiczOdCenBrutto);
			}
			Add(item);
		}
	}
}
