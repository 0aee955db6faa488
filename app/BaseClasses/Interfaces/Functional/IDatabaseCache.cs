/*
 * Reference lists cached from the database: flags, goods and service groups, contractor groups,
 * categories, cash desks, accounts, warehouses, entities, print templates, currencies, GTU codes,
 * tax procedure codes and price types. Each list is exposed as a List instance, so callers can
 * change it in place.
 */
using System.Collections.Generic;

namespace BaseClasses.Interfaces.Functional
{
    using Entities;

    public interface IDatabaseCache
    {
        List<IFlaga> Flagi { get; }

        List<ISlownik> GrupyTowarow { get; }

        List<IGrupaKontrahenta> GrupyKontrahentow { get; }

        List<IKategoria> KategorieTowarow { get; }

        List<ISlownik> GrupyUslug { get; }

        List<IKasa> Kasy { get; }

        List<IKontoBankowe> Konta { get; }

        List<IMagazyn> Magazyny { get; }

        List<IPodmiot> Podmioty { get; }

        List<ISzablonWydruku> SzablonyWydrukow { get; }

        List<IWaluta> Waluty { get; }

        List<ISlownik> KodyGTU { get; }

        List<IKodProceduryPodatkowej> KodyProcedurPodatkowych { get; }

        List<IRodzajCeny> RodzajeCen { get; }

        /// <summary>
        /// Wymuszenie przeładowania stałych, które uległy zmianie
        /// </summary>
        void Reload();
    }
}
