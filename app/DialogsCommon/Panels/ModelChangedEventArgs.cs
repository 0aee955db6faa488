/*
 * Event data holding a single DodatkowePolaModel reference that stays null until Model is
 * assigned, since the constructor leaves it unset.
 */
using System;

namespace DialogsCommon.Panels
{
    public class ModelChangedEventArgs : EventArgs
    {
        private BaseClasses.Models.DodatkowePolaModel modell;

        public ModelChangedEventArgs()
        {
        }

        /// <summary>
        /// Reads and writes the field directly, with no null check and no copy.
        /// </summary>
        public BaseClasses.Models.DodatkowePolaModel Model
        {
            get { return modell; }
            set { modell = value; }
        }
    }
}
