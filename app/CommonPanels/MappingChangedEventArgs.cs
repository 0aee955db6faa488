/*
 * Event arguments holding a list of MapowanieTransakcjiKSeF; the parameterless constructor leaves
 * the list null until a caller sets Mapping.
 */
using DokumentyKSeF.Common;
using System;
using System.Collections.Generic;

namespace CommonPanels
{
    public class MappingChangedEventArgs : EventArgs
    {
        private List<MapowanieTransakcjiKSeF> mapping;

        public MappingChangedEventArgs() : base()
        {
        }


        public List<MapowanieTransakcjiKSeF> Mapping
        {
            get { return mapping; }
            set { mapping = value; }
        }
    }
}
