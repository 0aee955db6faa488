/*
 * Event data carrying a never-null list of CMaterial objects, created in the constructor, plus one
 * IRodzajCeny for the whole list.
 */
namespace DialogsCommon
{
    using System;
    using System.Collections.Generic;
    using BaseClasses.Database;
    using BaseClasses.Interfaces.Entities;

    public class WyborMaterialowEventArgs : EventArgs
    {
        private readonly List<CMaterial> _materialy;

        public WyborMaterialowEventArgs()
        {
            _materialy = new List<CMaterial>();
        }

        public List<CMaterial> Materialy
        {
            get
            {
                return _materialy;
            }
        }

        /// <summary>
        /// Not set by the constructor, so it stays null until assigned.
        /// </summary>
        public IRodzajCeny RodzajCeny { get; set; }
    }
}
