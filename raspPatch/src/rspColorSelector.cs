/*
 * A color-picker control: the constructor fills a 360x240 bitmap with colors from nibHSLColor
 * keyed by pixel position, and Load shows it in the picture box. Pressing on the image, or
 * dragging with the left button, reads the pixel under the cursor into SelectedColor and raises
 * OnPickColor. The Keep and Revert buttons only raise OnKeep and OnRevert, leaving the caller to
 * act.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace raspPatch
{
    public partial class rspColorSelector : nibFormsUI.nibUserControlBase
    {
        public rspColorSelector()
        {
            InitializeComponent();
            buildBitmap();
        }

        Bitmap colorpick = new Bitmap(360, 240);

        void buildBitmap()
        {
            for (int y = 0; y < colorpick.Height; y++)
            {
                for (int x = 0; x < colorpick.Width; x++)
                {
                    // Each pixel's color comes from its own x and y with a fixed third argument of
                    // 120.
                    var color = new nibFormsUI.nibHSLColor(x, y, 120);
                    colorpick.SetPixel(x, y, color);
                }
            }
        }

        private void rspColorSelector_Load(object sender, EventArgs e)
        {
            pictureBox1.Image = colorpick;
        }

        /// <summary>
        /// Stays Transparent until the first press on the image.
        /// </summary>
        Color selectedColor = Color.Transparent;

        public Color SelectedColor
        {
            get { return selectedColor; }
        }

        public event EventHandler OnPickColor;
        public event EventHandler OnKeep;
        public event EventHandler OnRevert;

        private void pictureBox1_MouseDown(object sender, MouseEventArgs e)
        {
            // Clamps into the bitmap so GetPixel gets valid coordinates; e.X of 365 becomes 359,
            // and -3 becomes 0.
            int x = Math.Max(0, Math.Min(e.X, colorpick.Width - 1));
            int y = Math.Max(0, Math.Min(e.Y, colorpick.Height - 1));
            selectedColor = colorpick.GetPixel(x, y);
            if (OnPickColor != null) OnPickColor(this, new EventArgs());
        }

        private void nibPaddedButton1_Click(object sender, EventArgs e)
        {
            OnKeep?.Invoke(this, new EventArgs());
        }

        private void nibPaddedButton2_Click(object sender, EventArgs e)
        {
            OnRevert?.Invoke(this, new EventArgs());
        }

        private void pictureBox1_MouseMove(object sender, MouseEventArgs e)
        {
            // Moving without the left button held leaves the selection unchanged.
            if (e.Button == MouseButtons.Left)
            {
                int x = Math.Max(0, Math.Min(e.X, colorpick.Width - 1));
                int y = Math.Max(0, Math.Min(e.Y, colorpick.Height - 1));
                selectedColor = colorpick.GetPixel(x, y);
                if (OnPickColor != null) OnPickColor(this, new EventArgs());
            }
        }
    }
}
