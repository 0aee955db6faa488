/*
 * Event data that holds a list of material IDs. The list starts empty and has no public setter, so
 * callers add to that same list.
 */
using System;
using System.Collections.Generic;

namespace CommonPanels
{
    public class ProdukcjaEventArgs : EventArgs
    {
        private List<int> id;

        public ProdukcjaEventArgs()
        {
            SetIdMaterialow(new List<int>());
        }

        public List<int> IdMaterialow
        {
            get { return id; }
        }

        private void SetIdMaterialow(List<int> value)
        {
            id = value;
        }
    }
}
