/*
 * A drop-down menu that paints through nibListRenderer, hides the image and check margins and caps
 * its size at 1000 by 150. It also exposes ForeColor, Font and HoverColor to the designer under
 * the "nib" category, and HoverColor is the colour the renderer uses for rows under the mouse.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

namespace nibFormsUI
{
    public class nibPopupList : ToolStripDropDownMenu
    {
        private Color hoverColor;
        public nibPopupList()
        {
            this.Renderer = new nibListRenderer();
            ShowImageMargin = ShowCheckMargin = false;
            this.MaximumSize = new Size(1000, 150);
        }

        [Browsable(true)]
        [Category("nib")]
        public new Color ForeColor
        {
            get { return base.ForeColor; }
            set { base.ForeColor = value; }
        }

        [Browsable(true)]
        [Category("nib")]
        public new Font Font
        {
            get { return base.Font; } set { base.Font = value; }
        }

        public event EventHandler HoverColorChanged;
        [Browsable(true)]
        [Category("nib")]
        public Color HoverColor{get { return hoverColor; }
            set {
                hoverColor = value;
                // This is raised on every set, even when the value is unchanged, and nothing here
                // repaints the list.
                if (HoverColorChanged != null) HoverColorChanged(this, new EventArgs());
            }
        }
    }
}
