/*
 * Builds a 15x15 swatch bitmap for each colour: a black outline around a fill of that colour. Each
 * bitmap is cached, so later calls for the same colour reuse it.
 */
using System.Collections.Generic;
using System.Drawing;
using DevExpress.Utils.Drawing;

namespace PolaDodatkowe.TreeListStyles
{
    public static class ColorImages
    {
        private static readonly Dictionary<Color, Image> m_Images = new Dictionary<Color, Image>();

        public static Image For(Color? color)
        {
            // A null colour is treated as Transparent, so For(null) and For(Color.Transparent)
            // return the same cached image.
            if (!m_Images.TryGetValue(color ?? Color.Transparent, out Image image))
            {
                image = new Bitmap(15, 15);
                
                using (var graphics = Graphics.FromImage(image))
                using (var g = new GraphicsCache(graphics))
                using (var pen = new Pen(Color.Black))
                using (var brush = new SolidBrush(color ?? Color.Transparent))
                {
                    // The fill starts one pixel in from the edge so the outline drawn next frames
                    // it.
                    g.FillRectangle(brush, 1, 1, 11, 12);
                    g.DrawRectangle(pen, new Rectangle(0, 0, 13, 14));
                }

                m_Images.Add(color ?? Color.Transparent, image);
            }

            return image;
        }
    }
}
