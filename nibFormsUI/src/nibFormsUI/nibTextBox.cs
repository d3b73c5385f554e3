/*
 * Hosts a borderless TextBox that fills the control inside a 4-pixel padding. ApplyTheme picks
 * ActiveBackgroundShade while the inner box is focused and the control is enabled, and otherwise
 * defers to the base shades. It then copies the result to the inner box so the two share one
 * colour. Both focus events rerun ApplyTheme. A Paint handler draws the underline.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace nibFormsUI
{
    /// <summary>
    /// A borderless TextBox on a themed panel: the background takes ActiveBackgroundShade while
    /// the box has the focus, and a line in UnderlineShade runs along the bottom.
    /// </summary>
    public partial class nibTextBox : nibUserControlBase
    {
        private int activeBackgroundShade = 10;
        private int underlineShade = 12;

        public nibTextBox()
        {
            InitializeComponent();
            // One handler serves both events because ApplyTheme reads the current Focused state
            // itself.
            textBox1.GotFocus += textBox1_FocusChanged;
            textBox1.LostFocus += textBox1_FocusChanged;
        }

        [Browsable(true), Category("nib"), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override string Text
        {
            get { return textBox1.Text; }
            set { textBox1.Text = value; }
        }

        [Browsable(true), Category("nib")]
        public bool ReadOnly
        {
            get { return textBox1.ReadOnly; }
            set { textBox1.ReadOnly = value; }
        }

        [Browsable(true), Category("nib")]
        public int ActiveBackgroundShade
        {
            get { return activeBackgroundShade; }
            set { activeBackgroundShade = value; ApplyTheme(); }
        }

        [Browsable(true), Category("nib")]
        public int UnderlineShade
        {
            get { return underlineShade; }
            // Only a repaint is needed, since the underline colour is looked up during Paint.
            set { underlineShade = value; Invalidate(); }
        }

        protected override void ApplyTheme()
        {
            // Tests the inner box's focus, not this control's, since the inner box is what
            // receives the focus.
            if (textBox1.Focused && Enabled)
                BackColor = nibTheme.ApplicationTheme.getShade(themeColor, activeBackgroundShade);
            else
                base.ApplyTheme();
            // Runs on both branches so the inner box always matches the panel behind it.
            textBox1.BackColor = BackColor;
        }

        private void textBox1_FocusChanged(object sender, EventArgs e)
        {
            ApplyTheme();
        }

        private void nibTextBox_Paint(object sender, PaintEventArgs e)
        {
            using (Pen pen = new Pen(nibTheme.ApplicationTheme.getShade(themeColor, underlineShade)))
            {
                // Height - 1 is the bottom pixel row. The line spans the full width, so it sits on
                // the bottom padding, below the text box.
                e.Graphics.DrawLine(pen, 0, Height - 1, Width, Height - 1);
            }
        }
    }
}
