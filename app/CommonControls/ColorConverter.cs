/*
 * Converts an alpha value and hue, saturation and lightness-style brightness into a Color. Every
 * input is first clamped to its range, and zero saturation returns a gray directly. Otherwise
 * brightness and saturation give the highest and lowest channel levels, the hue's 60-degree
 * sextant decides which of red, green and blue gets each level, and the middle channel is
 * interpolated from the hue's position inside that sextant.
 */
using System;
using System.Drawing;

namespace CommonControls
{
    public static class ColorConverter
    {
        //Konwergencja kolorow z trybu Alpha-Hue-Saturation-Brightness do normalnego koloru Color.
        public static Color ColorFromAHSB(int a, float h, float s, float b)
        {
            // Clamps alpha to 0..255, hue to 0..360 degrees, and saturation and brightness to
            // 0..1.
            if (a < 0)
            {
                a = 0;
            }
            else if (a > 255)
            {
                a = 255;
            }

            if (h < 0f)
            {
                h = 0f;
            }
            else if (h > 360f)
            {
                h = 360f;
            }

            if (s < 0f)
            {
                s = 0f;
            }
            else if (s > 1f)
            {
                s = 1f;
            }

            if (b < 0f)
            {
                b = 0f;
            }
            else if (b > 1f)
            {
                b = 1f;
            }

            if (0f == s)
            {
                // Convert.ToInt32 rounds half to even, so b = 0.5 gives 127.5, which becomes 128
                // on each channel.
                return Color.FromArgb(a, Convert.ToInt32(b * 255f), Convert.ToInt32(b * 255f), Convert.ToInt32(b * 255f));
            }

            float fMax, fMid, fMin;

            if (0.5 < b)
            {
                // Brightness above 0.5 narrows the range toward white, e.g. b 0.75 and s 0.5 give
                // fMax 0.875 and fMin 0.625.
                fMax = b - (b * s) + s;
                fMin = b + (b * s) - s;
            }
            else
            {
                fMax = b + (b * s);
                fMin = b - (b * s);
            }

            // Sextant 0..5 for each 60 degrees; a hue of exactly 360 gives 6, which falls to the
            // default case like 0.
            int iSextant = (int)Math.Floor(h / 60f);
            if (300f <= h)
            {
                h -= 360f;
            }

            h /= 60f;
            // Recenters h within its sextant, e.g. hue 90 gives sextant 1 and h 1.5, minus 2 is
            // -0.5, so the odd-sextant formula puts fMid halfway between fMin and fMax.
            h -= 2f * (float)Math.Floor(((iSextant + 1f) % 6f) / 2f);

            if (0 == iSextant % 2)
            {
                fMid = h * (fMax - fMin) + fMin;
            }
            else
            {
                fMid = fMin - h * (fMax - fMin);
            }

            int iMax = Convert.ToInt32(fMax * 255);
            int iMid = Convert.ToInt32(fMid * 255);
            int iMin = Convert.ToInt32(fMin * 255);

            // The sextant fixes the channel order, e.g. sextant 2 (120 to 180 degrees) puts the
            // maximum in green and the middle level in blue.
            switch (iSextant)
            {
                case 1:
                    return Color.FromArgb(a, iMid, iMax, iMin);
                case 2:
                    return Color.FromArgb(a, iMin, iMax, iMid);
                case 3:
                    return Color.FromArgb(a, iMin, iMid, iMax);
                case 4:
                    return Color.FromArgb(a, iMid, iMin, iMax);
                case 5:
                    return Color.FromArgb(a, iMax, iMin, iMid);
                default:
                    return Color.FromArgb(a, iMax, iMid, iMin);
            }
        }


    }

}
