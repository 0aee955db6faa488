/*
 * Converts System.Drawing colors to and from hexadecimal ARGB integers.
 */
using System;

namespace BaseClasses.Helpers
{
    public static class ColorHelper
    {
        #region Methods

        /// <summary>
        /// Six hex digits leave alpha at 0, so "ff0000" yields a fully transparent red.
        /// </summary>
        public static System.Drawing.Color FromHex(string colorAsHex)
        {
            return System.Drawing.Color.FromArgb(Convert.ToInt32(colorAsHex, 16));
        }

        /// <summary>
        /// The output is lowercase with no prefix or padding. For example, opaque red gives
        /// "ffff0000", which FromHex reads back to the same color.
        /// </summary>
        public static string ToHex(this System.Drawing.Color color)
        {
            return color.ToArgb().ToString("x");
        }
        
        #endregion Methods
    }
}
