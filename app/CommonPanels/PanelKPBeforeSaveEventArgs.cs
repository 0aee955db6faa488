/*
 * Event data that carries a DokumentPaneluKP to handlers of a before-save event. The document is
 * assigned through a writable property after construction, so a handler can read or replace it,
 * and it is null until set.
 */
namespace CommonPanels
{
    using System;
    using BaseClasses;
    using BaseClasses.Interfaces;
    using DatabaseLibraries.DatabaseObjectProvider;
    using BaseClasses.Helpers;
    using BaseClasses.PriceComputator;
    using BaseClasses.Models;
    using BaseClasses.Enums;
    using BaseClasses.Database;
    using DatabaseLibraries.DatabaseObjectProvider.DokumentPZWZ;
    using DatabaseLibraries;

    public class PanelKPBeforeSaveEventArgs : EventArgs
    {
        private DokumentPaneluKP _DokumentPaneluKP;

        public PanelKPBeforeSaveEventArgs()
        {

        }

        public DokumentPaneluKP DokumentPaneluKP
        {
            get { return this._DokumentPaneluKP; }
            set { this._DokumentPaneluKP = value; }
        }
    }
}
