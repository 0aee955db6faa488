/*
 * Holds a custom field image as a raw byte array exposed through Original.
 */
using System.Drawing;
using System.Timers;

namespace CommonClasses.PolaDodatkowe
{
    public class Image
    {
        private byte[] original;

        public byte[] Original
        {
            get { return original; }
            set { original = value; }
        }
    }
}
