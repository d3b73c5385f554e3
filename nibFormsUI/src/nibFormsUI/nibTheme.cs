/*
 * Holds a three-colour UI theme in which each colour carries a precomputed array of shades, built
 * by the getBrightnessScale extension using the theme's step count. getShade picks one of those
 * arrays by ThemeColor and indexes into it. The property setters rebuild a colour's array when it
 * changes and raise the static OnThemeChange event, except while the constructor is running.
 * ApplicationTheme holds a shared Blue instance by default.
 */
using System;
using System.Drawing;

namespace nibFormsUI {
    public abstract class nibTheme {
        #region Events
        /// <summary>
        /// Static, so a colour change on any theme instance raises it, with that instance as
        /// sender.
        /// </summary>
        public static event EventHandler OnThemeChange;
        #endregion
        #region Private Members
        private Color clrPrimary = Color.Transparent;
        private Color clrAlt1 = Color.Transparent;
        private Color clrAlt2 = Color.Transparent;

        private Color[] primary_shades;
        private Color[] alt1_shades;
        private Color[] alt2_shades;
        private int shades = 32;

        private bool initializing = true;
        #endregion
        #region Public Members
        public Color getShade (ThemeColor set, int shade) {
            // Clamps to 0..shades inclusive; with 32 steps, 40 becomes 32 and -5 becomes 0.
            shade = Math.Min(shades, Math.Max(0, shade));
            // Any ThemeColor other than the two alternates reads the primary scale.
            Color[] scale = primary_shades;
            if (set == ThemeColor.Alternate1) scale = alt1_shades;
            else if (set == ThemeColor.Alternate2) scale = alt2_shades;
            return scale[shade];
        }

        public static nibTheme ApplicationTheme = new nibTheme.Blue();
        #endregion
        #region Constructors
        public nibTheme (Color primary, Color alt1, Color alt2, int steps = 32) {
            // Set before the colours so each scale is built with this step count; initializing
            // stays true until all three colours are assigned, so construction raises no event.
            shades = steps;
            Primary = primary;
            Alternate1 = alt1;
            Alternate2 = alt2;
            initializing = false;
        }
        #endregion
        #region Properties
        public Color Primary {
            get => clrPrimary; set {
                // Only a changed colour rebuilds its scale and raises the event; the fields start
                // as Transparent.
                if (clrPrimary != value) {
                    clrPrimary = value;
                    primary_shades = value.getBrightnessScale(shades);
                    if (!initializing && OnThemeChange != null) OnThemeChange(this, new EventArgs());
                }
            }
        }
        public Color Alternate1 {
            get => clrAlt1; set {
                if (clrAlt1 != value) {
                    clrAlt1 = value;
                    alt1_shades = value.getBrightnessScale(shades);
                    if (!initializing && OnThemeChange != null) OnThemeChange(this, new EventArgs());
                }
            }
        }
        public Color Alternate2 {
            get => clrAlt2; set {
                if (clrAlt2 != value) {
                    clrAlt2 = value;
                    alt2_shades = value.getBrightnessScale(shades);
                    if (!initializing && OnThemeChange != null) OnThemeChange(this, new EventArgs());
                }
            }
        }
        #endregion

        public class Custom : nibTheme {
            public Custom (Color primary, Color alt1, Color alt2, int steps = 32) : base (primary, alt1, alt2, steps) { }
        }

        public class Blue : nibTheme {
            public Blue () : base (
                Color.SteelBlue, Color.SlateBlue, Color.SlateGray, 32) {
            }
        }
    }
}
