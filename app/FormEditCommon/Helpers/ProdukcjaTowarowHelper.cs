/*
 * Finds how much of each material the given positions need beyond current stock and auto-produces
 * the shortfall for composed goods.
 */
using BaseClasses.DependencyResolver;
using BaseClasses.Interfaces.Controls;
using BaseClasses.Interfaces.Entities;
using BaseClasses.Interfaces.Functional;
using DatabaseLibraries.DatabaseObjectProvider.Towary;

using System.Collections.Generic;
using System.Linq;
using DatabaseLibraries.Helpers;

namespace FormEditCommon.Helpers;

public static class ProdukcjaTowarowHelper
{
    public static void ProdukujBrakujaceTowary(IPanelPozycji panel, System.DateTime dataSprzedazy)
    {
        // Only positions whose IdWZ is 0 take part.
        ProdukujBrakujaceTowary(panel.Pozycje.Where(e => e.NumeryMagazynowe.IdWZ == 0).ToList(),
            panel.IdMagazynu, dataSprzedazy);
    }

    public static void ProdukujBrakujaceTowary(IEnumerable<IWierszPrzeliczalny> pozycje, int idMagazynu, System.DateTime dataSprzedazy)
    {
        // Positions with a null or non-positive material id are skipped, both here and in the
        // grouping below.
        List<int> idsMaterialow = pozycje.Where(e => e.IdMaterialu is > 0)
                                         .Select(e => e.IdMaterialu!.Value)
                                         .ToList();

        // If none of the materials can be produced, the stock query is skipped.
        if(!Towar.ZawieraTowarMozliwyDoProdukcji(idsMaterialow))
            return;

        var wielko = RemanentMagazynu.DajStanSzczegolowyTowarow(idMagazynu, idsMaterialow, dataSprzedazy);

        foreach(var positions in pozycje.Where(e => e.IdMaterialu is > 0).GroupBy(e => e.IdMaterialu!.Value))
        {
            var idMaterialu = positions.Key;
            var towar = Towar.WczytajTowar(idMaterialu).Dokument;
            var skladnikPozycje = wielko.Where(e => e.ID == idMaterialu);
            var ilosc = positions.Sum(e => e.Ilosc);
            var stan = skladnikPozycje.Sum(e => e.Ilosc);
            // For example, two rows of one material with quantities 3 and 2 against stock 4 give 5
            // − 4 = 1 to produce; zero or a negative result produces nothing.
            var doProdukcji = ilosc - stan;

            // A production service is resolved for each material and disposed at the end of that
            // iteration.
            using var produkcja = DependencyContainer.Resolve<IProdukcja>();

            if(doProdukcji > 0 && towar.Composed && towar.AutoProduce && produkcja.Instance.CanProduce(towar, doProdukcji, idMagazynu))
                produkcja.Instance.Produce(towar, doProdukcji, idMagazynu);
        }
    }
}
