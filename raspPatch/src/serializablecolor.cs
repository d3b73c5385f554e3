/*
 * Wraps a System.Drawing.Color so that it can be stored as an HTML color string plus an alpha
 * byte, with implicit conversions to and from Color. Web and Alpha both read and write the single
 * private field, and setting Web keeps the current alpha.
 */
using System;
using System.Drawing;
namespace raspPatch
{
    // persistable color handler
    public class SerializableColor
    {
        public SerializableColor()
        { }

        public SerializableColor(Color c)
        { color_ = c; }
        


        public Color ToColor()
        {
            return color_;
        }

        public void FromColor(Color c)
        {
            color_ = c;
        }

        public static implicit operator Color(SerializableColor x)
        {
            return x.ToColor();
        }

        public static implicit operator SerializableColor(Color c)
        {
            return new SerializableColor(c);
        }


        public string Web
        {
            get { return ColorTranslator.ToHtml(color_); }
            set
            {
                try
                {
                    // Because the default color is Transparent, a new object keeps alpha 0 after
                    // Web is set unless Alpha was first set to 255. A string that cannot be parsed
                    // gives opaque black.
                    if (Alpha == 255)
                        color_ = ColorTranslator.FromHtml(value);
                    else
                        color_ = Color.FromArgb(Alpha, ColorTranslator.FromHtml(value));
                }
                catch (Exception)
                {
                    color_ = Color.Black;
                }
            }
        }

        public byte Alpha
        {
            get { return color_.A; }
            set
            {
                // Color.FromArgb(alpha, color) keeps the RGB and replaces only the alpha.
                if (value != color_.A)
                    color_ = Color.FromArgb(value, color_);
            }
        }

        /// <summary>
        /// Default is Transparent, with alpha 0.
        /// </summary>
        Color color_ = Color.Transparent;
    }

}
