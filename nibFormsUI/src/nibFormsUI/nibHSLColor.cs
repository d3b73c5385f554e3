using System;
using System.Drawing;

namespace nibFormsUI
{
    /// <summary>
    /// A colour by hue in degrees (0 to 360), saturation and lightness on 0 to 240.
    /// </summary>
    public struct nibHSLColor
    {
        public double Hue;
        public double Saturation;
        public double Lightness;

        public nibHSLColor(double hue, double saturation, double lightness)
        {
            Hue = hue;
            Saturation = saturation;
            Lightness = lightness;
        }

        /// <summary>
        /// Channels are truncated, so SteelBlue's hue and saturation at lightness 60 give
        /// (35, 66, 91).
        /// </summary>
        public Color ToColor()
        {
            double s = Math.Min(1, Math.Max(0, Saturation / 240.0));
            double l = Math.Min(1, Math.Max(0, Lightness / 240.0));
            double h = ((Hue % 360) + 360) % 360 / 360.0;
            double q = (l < 0.5) ? l * (1 + s) : l + s * (1 - l);
            double p = 2 * l - q;
            return Color.FromArgb(channel(p, q, h + 1 / 3.0), channel(p, q, h), channel(p, q, h - 1 / 3.0));
        }

        private static int channel(double p, double q, double t)
        {
            if (t < 0) t += 1;
            if (t > 1) t -= 1;
            double v;
            if (t < 1 / 6.0) v = p + (q - p) * 6 * t;
            else if (t < 1 / 2.0) v = q;
            else if (t < 2 / 3.0) v = p + (q - p) * (2 / 3.0 - t) * 6;
            else v = p;
            return (int)(v * 255);
        }

        public static implicit operator Color(nibHSLColor c)
        {
            return c.ToColor();
        }
    }

    public static class nibColorExtensions
    {
        /// <summary>
        /// steps + 1 colours of c's hue and saturation, shade i at lightness i / steps: shade 0 is
        /// black and shade steps is white.
        /// </summary>
        public static Color[] getBrightnessScale(this Color c, int steps)
        {
            Color[] ret = new Color[steps + 1];
            for (int i = 0; i <= steps; i++)
            {
                ret[i] = new nibHSLColor(c.GetHue(), c.GetSaturation() * 240, i * 240.0 / steps);
            }
            return ret;
        }
    }
}
