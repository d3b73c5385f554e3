/*
 * Wraps a flat Button docked to fill the control and forwards its text, image, alignment and
 * padding to that button. ApplyTheme lets the base class choose BackColor, caches it as the normal
 * colour, and computes the hover colour from HoverColor and HoverShade. showColor then paints the
 * inner button with one of the two colours. The inner button's mouse events flip the over flag,
 * and its clicks are raised again as this control's own Click.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace nibFormsUI
{
    /// <summary>
    /// A flat button inside a themed frame: ButtonColor is the BackgroundShade of its ThemeColor
    /// scale, ButtonHoverColor the HoverShade of its HoverColor scale, shown while the mouse is
    /// over it.
    /// </summary>
    public partial class nibPaddedButton : nibUserControlBase
    {
        /// <summary>
        /// Scale used for the hover colour; it is separate from ThemeColor, which sets the normal
        /// colour.
        /// </summary>
        private ThemeColor hoverColor = ThemeColor.Primary;
        private int hoverShade = 11;
        /// <summary>
        /// These are caches: a value set directly through ButtonColor or ButtonHoverColor is
        /// overwritten by the next ApplyTheme, which runs on theme, shade or Enabled changes.
        /// </summary>
        private Color buttonColor, buttonHoverColor;
        /// <summary>
        /// True between the inner button's MouseEnter and MouseLeave.
        /// </summary>
        private bool over;

        public nibPaddedButton()
        {
            InitializeComponent();
        }

        [Browsable(true), Category("nib")]
        public Color ButtonColor
        {
            get { return buttonColor; }
            set { buttonColor = value; showColor(); }
        }

        [Browsable(true), Category("nib")]
        public Color ButtonHoverColor
        {
            get { return buttonHoverColor; }
            set { buttonHoverColor = value; showColor(); }
        }

        [Browsable(true), Category("nib")]
        public ThemeColor HoverColor
        {
            get { return hoverColor; }
            set { hoverColor = value; ApplyTheme(); }
        }

        [Browsable(true), Category("nib")]
        public int HoverShade
        {
            get { return hoverShade; }
            set { hoverShade = value; ApplyTheme(); }
        }

        [Browsable(true), Category("nib")]
        public Image Image
        {
            get { return btnCreate.Image; }
            set { btnCreate.Image = value; }
        }

        [Browsable(true), Category("nib")]
        public ContentAlignment ImageAlign
        {
            get { return btnCreate.ImageAlign; }
            set { btnCreate.ImageAlign = value; }
        }

        [Browsable(true), Category("nib")]
        public Padding InternalPadding
        {
            get { return btnCreate.Padding; }
            set { btnCreate.Padding = value; }
        }

        /// <summary>
        /// Visible serialization makes the designer write Text, which UserControl otherwise hides.
        /// The text lives only in the inner button.
        /// </summary>
        [Browsable(true), Category("nib"), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override string Text
        {
            get { return btnCreate.Text; }
            set { btnCreate.Text = value; }
        }

        [Browsable(true), Category("nib")]
        public ContentAlignment TextAlign
        {
            get { return btnCreate.TextAlign; }
            set { btnCreate.TextAlign = value; }
        }

        protected override void ApplyTheme()
        {
            // The base call must run first, because the next line copies the BackColor it has just
            // chosen (BackgroundShade, or DisabledShade when disabled).
            base.ApplyTheme();
            buttonColor = BackColor;
            buttonHoverColor = nibTheme.ApplicationTheme.getShade(hoverColor, hoverShade);
            showColor();
        }

        private void showColor()
        {
            // All three colours are set to the same value, so the flat button's own hover and
            // press highlighting is suppressed and the over flag alone decides. When disabled, the
            // normal colour always shows.
            btnCreate.BackColor = btnCreate.FlatAppearance.MouseOverBackColor = btnCreate.FlatAppearance.MouseDownBackColor =
                (over && Enabled) ? buttonHoverColor : buttonColor;
        }

        private void btnCreate_MouseEnter(object sender, EventArgs e)
        {
            over = true;
            showColor();
        }

        private void btnCreate_MouseLeave(object sender, EventArgs e)
        {
            over = false;
            showColor();
        }

        private void btnCreate_Click(object sender, EventArgs e)
        {
            // Raises Click on the user control, so handlers attached to nibPaddedButton.Click also
            // fire when the inner button is clicked.
            OnClick(e);
        }
    }
}
