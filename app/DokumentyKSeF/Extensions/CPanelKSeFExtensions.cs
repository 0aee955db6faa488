/*
 * Connects a KSeF panel to one or more pricing panels. The KSeF panel is initialised with the
 * document and a delegate that gathers VAT rates from every pricing panel. It is refreshed
 * whenever any pricing panel recalculates its sum, and its mapping changes are forwarded to a
 * callback the caller supplies.
 */
using BaseClasses.Interfaces.Entities;
using BaseClasses.Models;
using CommonPanels;
using DokumentyKSeF.Common;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DokumentyKSeF.Extensions
{
    public static class CPanelKSeFExtensions
    {
        public static void Inicjalizuj<T>(
            this CPanelKSeF panelKSeF,
            CPanelWycena panelCen,
            IDokumentDoKSeF<T> dokument,
            Action<List<MapowanieTransakcjiKSeF>> onMappingChanged)
            where T : class, IIdentifiableDocument, IDokumentSprzedazyDoKSeF
        {
            Inicjalizuj(panelKSeF, new[] { panelCen }, dokument, onMappingChanged);
        }

        public static void Inicjalizuj<T>(
            this CPanelKSeF panelKSeF,
            CPanelWycena[] paneleCen,
            IDokumentDoKSeF<T> dokument,
            Action<List<MapowanieTransakcjiKSeF>> onMappingChanged)
            where T : class, IIdentifiableDocument, IDokumentSprzedazyDoKSeF
        {
            // Rates are collected from all pricing panels each time the delegate runs, not at this
            // point, so recalculations made after initialisation are reflected.
            panelKSeF.Init(dokument, () => paneleCen.SelectMany(x => x.Wycena.LicznikCen.StawkiVAT).ToList());
            foreach (var panel in paneleCen)
            {
                // Handlers are added and never removed, so initialising the same panels twice
                // makes one recalculation trigger two refreshes.
                panel.SumaPrzeliczona += (sender, args) => panelKSeF.RefreshData();
            }

            panelKSeF.MappingChanged += (sender, args) =>
            {
                // A null callback is allowed, and mapping changes are then ignored.
                onMappingChanged?.Invoke(args.Mapping);
            };
        }
    }
}
