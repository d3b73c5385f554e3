using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace nibFormsUI
{
    /// <summary>
    /// Radius of each corner in pixels; 0 leaves that corner square.
    /// </summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class CornerRounding
    {
        private int lowerLeft, lowerRight, upperLeft, upperRight;

        public event EventHandler OnChange;

        public int LowerLeft
        {
            get { return lowerLeft; }
            set { lowerLeft = value; changed(); }
        }
        public int LowerRight
        {
            get { return lowerRight; }
            set { lowerRight = value; changed(); }
        }
        public int UpperLeft
        {
            get { return upperLeft; }
            set { upperLeft = value; changed(); }
        }
        public int UpperRight
        {
            get { return upperRight; }
            set { upperRight = value; changed(); }
        }

        private void changed()
        {
            OnChange?.Invoke(this, new EventArgs());
        }

        /// <summary>
        /// Clips ctrl to a rectangle of its size with these corners; with all four at 0 the
        /// region is removed.
        /// </summary>
        public void ApplyTo(Control ctrl)
        {
            if (lowerLeft <= 0 && lowerRight <= 0 && upperLeft <= 0 && upperRight <= 0)
            {
                ctrl.Region = null;
                return;
            }
            int w = ctrl.Width, h = ctrl.Height;
            GraphicsPath path = new GraphicsPath();
            corner(path, 0, 0, upperLeft, 180);
            corner(path, w, 0, upperRight, 270);
            corner(path, w, h, lowerRight, 0);
            corner(path, 0, h, lowerLeft, 90);
            path.CloseFigure();
            ctrl.Region = new Region(path);
        }

        /// <summary>
        /// Adds the corner at (x, y): a quarter circle of radius r starting at angle, or the point
        /// itself when r is 0.
        /// </summary>
        private static void corner(GraphicsPath path, int x, int y, int r, float angle)
        {
            if (r <= 0)
            {
                path.AddLine(x, y, x, y);
                return;
            }
            int left = (x == 0) ? 0 : x - r * 2;
            int top = (y == 0) ? 0 : y - r * 2;
            path.AddArc(left, top, r * 2, r * 2, angle, 90);
        }
    }
}
