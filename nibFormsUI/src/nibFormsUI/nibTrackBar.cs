/*
 * Shows a whole-number value between a minimum and a maximum as a block one cell wide that slides
 * across the control in cell steps. Setting Value refreshes the label text, moves the block to its
 * cell through fixSize and raises ValueChanged. Clicking the control's background snaps the block
 * to the cell under the cursor, and dragging the block or its label moves it by the mouse offset
 * from where the press began. Either way SnapLeft clamps the block into the control and then reads
 * Value back from where the block sits. The Load handler positions the block, hooks up the mouse
 * events and applies the theme.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace nibFormsUI
{
    public partial class nibTrackBar : nibUserControlBase
    {
        private int min = -2; // default minimum
        private int max = 2; // default maximum
        private int val; // default value
        protected int trackShade = 18;
        private ShowType showValueType = ShowType.Value;
        private bool showValue = true;

        public nibTrackBar()
        {
            InitializeComponent();
        }
        [Browsable(true), Category("nib")]
        public int MinimumValue
        {
            get { return min; }
            set
            {
                // Changing the range only moves the block; val keeps its number, so the same value
                // may land in a different cell.
                if (min != value) { min = value; fixSize(); }
            }
        }
        [Browsable(true), Category("nib")]
        public int MaximumValue
        {
            get { return max; }
            set
            {
                if (max != value) { max = value; fixSize(); }
            }
        }

        [Browsable(true), Category("nib")]
        public int Value
        {
            get { return val; }
            set
            {
                if (val != value)
                {
                    val = value;
                    // The label text is not refreshed while ShowValue is false; turning it back on
                    // refreshes it.
                    if (ShowValue) label1.Text = ValueString;
                    fixSize();
                    ValueChanged?.Invoke(this, new EventArgs());
                }
            }
        }

        public event EventHandler ValueChanged;

        [Browsable(true), Category("nib")]
        public int TrackShade
        {
            get { return trackShade; }
            set
            {
                trackShade = value;
                ApplyTheme();
            }
        }

        protected override void ApplyTheme()
        {
            base.ApplyTheme();
            // The block's colour is a shade of the base theme colour, picked by TrackShade.
            panel1.BackColor = nibFormsUI.nibTheme.ApplicationTheme.getShade(themeColor, TrackShade);
        }

        private void nibTrackBar_SizeChanged(object sender, EventArgs e)
        {
            fixSize();
        }
        /// <summary>
        /// The width split into equal cells, one per whole number and at least one pixel wide.
        /// </summary>
        private int CellWidth
        {
            get { return Math.Max(1, this.Width / (max - min + 1)); }
        }

        private void fixSize()
        {
            // Example: width 574, range -2..2 gives 5 cells of 114 pixels; value 0 is index 2, so
            // the block sits at 228, leaving 4 pixels unused on the right.
            int tick = CellWidth;
            int index = val - min;
            panel1.Height = this.Height;
            panel1.Width = tick;
            panel1.Left = tick * index;
        }
        
        [Browsable(true), Category("nib")]
        private string ValueString
        {
            get
            {
                switch (showValueType)
                {
                    case ShowType.None: return "";
                    case ShowType.Value: return val.ToString();
                    case ShowType.AbsValue: return Math.Abs(val).ToString();
                    default: return "";
                }
            }
        }

        public enum ShowType { None, Value, AbsValue }
        
        [Browsable(true), Category("nib")]
        public ShowType ShowValueType
        {
            get { return showValueType; }
            set
            {
                if (showValueType != value)
                {
                    showValueType = value;
                    label1.Text = ValueString;
                    // This and the ShowValue setter both set the label's visibility, so whichever
                    // property is set last wins.
                    label1.Visible = (showValueType != ShowType.None);
                }
            }
        }
        [Browsable(true), Category("nib")]
        public bool ShowValue
        {
            get { return showValue; }
            set
            {
                showValue = value;
                label1.Visible = showValue;
                label1.Text = ValueString;
            }
        }
        private void nibTrackBar_Load(object sender, EventArgs e)
        {
            fixSize();
            panel1.MouseDown += new MouseEventHandler(Panel1_MouseDown);
            panel1.MouseUp += new MouseEventHandler(Panel1_MouseUp);
            panel1.MouseMove += new MouseEventHandler(Panel1_MouseMove);
            label1.MouseDown += new MouseEventHandler(Panel1_MouseDown);
            label1.MouseUp += new MouseEventHandler(Panel1_MouseUp);
            label1.MouseMove += new MouseEventHandler(Panel1_MouseMove);
            this.MouseDown += new MouseEventHandler(nibTrackBar_MouseDown);
            // The label text is set here even when ShowValue is false.
            label1.Text = ValueString;
            ApplyTheme();
        }

        private void nibTrackBar_MouseDown(object sender, MouseEventArgs e)
        {
            // In the control's own coordinates the cursor X is a left edge, so the block snaps to
            // the clicked cell.
            SnapLeft(e.X);
        }

        private bool dragging = false;
        private int origin = 0;
        private void Panel1_MouseMove(object sender, MouseEventArgs e)
        {
            if (dragging)
            {
                // This adds the mouse offset from the press point to the current left edge.
                // Example: left 228, press at 50, mouse now at 170 gives 348; with 114-pixel cells
                // SnapLeft puts the block at 342, which is value 1.
                int newLeft = panel1.Left - (origin - e.X);
                SnapLeft(newLeft);
            }
        }

        private int ValueFromPosition()
        {
            int tick = CellWidth;
            // The cell index is the left edge divided by the cell width, moved up by min.
            return panel1.Left / tick + min;
        }

        private void SnapLeft(int left, bool setvalue = true)
        {
            int tick = CellWidth;
            // Integer division truncates toward zero, so any left edge between -113 and 113 with
            // 114-pixel cells gives index 0.
            int index = left / tick;
            // The edge is kept between 0 and Width minus one cell, so the block stays fully inside
            // the control.
            panel1.Left = Math.Min(Math.Max(0, index * tick), this.Width - tick);
            // Pending window messages, such as the repaint of the moved block, are processed
            // before Value is set and ValueChanged fires.
            Application.DoEvents();
            // The Value setter runs fixSize again, which puts the block at (val - min) cells, the
            // cell it was just snapped to.
            if (setvalue) Value = ValueFromPosition();
        }

        private void Panel1_MouseUp(object sender, MouseEventArgs e)
        {
            if (dragging)
            {
                dragging = false;
                origin = 0;
            }
        }

        private void Panel1_MouseDown(object sender, MouseEventArgs e)
        {
            if (!dragging)
            {
                dragging = true;
                // The label fills the block, so the press X is the same whether the block or the
                // label is pressed.
                origin = e.X;
            }
        }
    }
}
