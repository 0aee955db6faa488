/*
 * Event data for one CMaterial fixed at construction, with a settable Keys value and IRodzajCeny
 * kept in explicit backing fields.
 */
using System;
using System.Windows.Forms;

using BaseClasses.Database;
using BaseClasses.Interfaces.Entities;


namespace DialogsCommon
{
    public class WyborMaterialuEventArgs : EventArgs
    {
        private Keys _key;
        private CMaterial _material;
        private IRodzajCeny _rodzajCeny;

        /// <summary>
        /// Stores the given material through SetMaterial; a null argument is stored as is, with no
        /// check.
        /// </summary>
        public WyborMaterialuEventArgs(CMaterial material)
        {
            SetMaterial(material);
        }

        public Keys Key
        {
            get
            {
                return _key;
            }
            set
            {
                _key = value;
            }
        }

        /// <summary>
        /// Read-only from outside: only the constructor assigns the material, through the private
        /// SetMaterial.
        /// </summary>
        public CMaterial Material
        {
            get
            {
                return _material;
            }
        }

        private void SetMaterial(CMaterial value)
        {
            _material = value;
        }

        public IRodzajCeny RodzajCeny
        {
            get
            {
                return _rodzajCeny;
            }
            set
            {
                _rodzajCeny = value;
            }
        }
    }
}
