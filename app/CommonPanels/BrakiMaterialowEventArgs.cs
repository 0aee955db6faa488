using System;
using System.Collections.Generic;
using BaseClasses;

namespace CommonPanels
{
    /// <summary>
    /// The pricing panel's lines short in stock, sent when the panel checks the warehouse.
    /// </summary>
    public class BrakiMaterialowEventArgs : EventArgs
    {
        public BrakiMaterialowEventArgs(bool istniejaBraki)
        {
            IstniejaBraki = istniejaBraki;
        }

        public bool IstniejaBraki { get; }

        public List<CWierszWycenyFaktury> Pozycje { get; } = new List<CWierszWycenyFaktury>();
    }
}
