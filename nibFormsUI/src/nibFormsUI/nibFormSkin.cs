/*
 * Turns a borderless WinForms window into a skinned one: placed directly on a Form, the control
 * fills it, removes the native border and supplies its own title bar, caption buttons, painted
 * frame and edge resizing. ParentChanged stores the host in frmParent, and the title-bar drag
 * handlers, the three button clicks and the resize handlers all act on it, so they expect a Form
 * parent to have been set first. Dragging the title bar moves the form by the mouse offset from
 * the press point. Moving over the right or bottom edge picks a zone in BorderHitTest, which a
 * later press and drag use to resize the form. ApplyTheme pushes the theme colour and BorderShade
 * to the title bar and buttons and computes the frame colour that Paint draws, while the scheme
 * colour properties read and write the shared nibTheme.ApplicationTheme.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace nibFormsUI
{
    /// <summary>
    /// ParentControlDesigner lets other controls be dropped into the skin in the designer.
    /// </summary>
    [System.ComponentModel.Designer("System.Windows.Forms.Design.ParentControlDesigner, System.Design", typeof(System.ComponentModel.Design.IDesigner))]
    public class nibFormSkin : nibUserControlBase
    {
        /// <summary>
        /// Starts false and becomes true on the first ControlAdded after construction; nothing
        /// resets it. Only the PrimarySchemeColor setter reads it.
        /// </summary>
        bool hasLoaded;
        /// <summary>
        /// The resize zone under the cursor, as BorderHitTest reports it. Corner makes MouseMove
        /// change both width and height.
        /// </summary>
        enum borderhit
        {
            None = 0,
            Right = 1,
            Bottom = 2,
            Corner = 3
        }

        /// <summary>
        /// The host form, assigned in ParentChanged only when the direct parent is a Form;
        /// otherwise it keeps its previous value, which starts as null.
        /// </summary>
        Form frmParent;
        /// <summary>
        /// Backing values for the three button visibility properties; they start true, matching the
        /// buttons' default visibility.
        /// </summary>
        protected bool showClose = true, showMinimize = true, showMaximize = true;

        public nibFormSkin()
        {
            // All child controls and handlers come from InitializeComponent; the remaining
            // defaults (border 3, shade 8, draggable, resizable) come from field initializers.
            InitializeComponent();
        }

        private void nibFormSkin_Load(object sender, EventArgs e)
        {
            // Each button's btnCreate gets TopCenter text alignment at load, replacing the
            // MiddleCenter set in the designer code.
            nibPaddedButton1.btnCreate.TextAlign = ContentAlignment.TopCenter;
            nibPaddedButton2.btnCreate.TextAlign = ContentAlignment.TopCenter;
            nibPaddedButton3.btnCreate.TextAlign = ContentAlignment.TopCenter;
            ApplyTheme();
            nibPanel1.SendToBack();
        }
        /// <summary>
        /// The rounding is also pushed to the host form, but only at run time.
        /// </summary>
        protected override void CornerRounding_OnChange(object sender, EventArgs e)
        {
            base.CornerRounding_OnChange(sender, e);
            if ((!DesignMode) && (Parent is Form))
            {
                cornerRounding.ApplyTo(Parent);
            }
        }
        /// <summary>
        /// When placed on a Form, the skin takes over the window: it fills it, replaces the native
        /// border and follows its size changes. Sending it to the back lets the form's other
        /// controls draw over it.
        /// </summary>
        private void nibFormSkin_ParentChanged(object sender, EventArgs e)
        {
            if (Parent is Form)
            {
                // The handlers below rely on this field rather than on Parent.
                frmParent = (Form)Parent;
                SendToBack();
                Dock = DockStyle.Fill;
                // With no native caption or border, moving and sizing the window come from the
                // title bar and edge handlers in this class.
                frmParent.FormBorderStyle = FormBorderStyle.None;
                // The handler is added each time the skin is placed on a Form, and window state
                // changes raise SizeChanged too, so the maximize button text follows the state
                // however it changed.
                frmParent.SizeChanged += FrmParent_SizeChanged;
                // Controls at the back dock first, so the title bar claims the top strip before
                // other docked children.
                nibPanel1.SendToBack();
            }
        }
        /// <summary>
        /// Each visibility setter stores the flag and shows or hides its button at once; a hidden
        /// right-docked button gives its space to the others.
        /// </summary>
        [System.ComponentModel.Browsable(true), System.ComponentModel.Category("nib")]
        public bool CloseButton
        {
            get
            {
                return showClose;
            }
            set
            {
                showClose = value;
                nibPaddedButton1.Visible = showClose;
            }
        }
        /// <summary>
        /// nibPaddedButton3 is the minimize button, as its Click handler shows.
        /// </summary>
        [System.ComponentModel.Browsable(true), System.ComponentModel.Category("nib")]
        public bool MinimizeButton
        {
            get
            {
                return showMinimize;
            }
            set
            {
                showMinimize = value;
                nibPaddedButton3.Visible = showMinimize;
            }
        }
        /// <summary>
        /// nibPaddedButton2 is the maximize and restore button; setFormControls also changes its
        /// text.
        /// </summary>
        [System.ComponentModel.Browsable(true), System.ComponentModel.Category("nib")]
        public bool MaximizeButton
        {
            get
            {
                return showMaximize;
            }
            set
            {
                showMaximize = value;
                nibPaddedButton2.Visible = showMaximize;
            }
        }

        /// <summary>
        /// Runs for every size change of the host, including maximize and restore, so the button
        /// text stays in step.
        /// </summary>
        private void FrmParent_SizeChanged(object sender, EventArgs e)
        {
            if (frmParent != null)
            {
                setFormControls();
            }
        }

        /// <summary>
        /// A minimized window leaves the button text unchanged.
        /// </summary>
        private void setFormControls()
        {
            // Normal state shows "1", the same as the designer text, and Maximized shows "2".
            if (frmParent.WindowState == FormWindowState.Normal)
            {
                nibPaddedButton2.Text = "1";
            }
            else if (frmParent.WindowState == FormWindowState.Maximized)
            {
                nibPaddedButton2.Text = "2";
            }
        }

        /// <summary>
        /// Fills the whole control with the border colour, then covers all but a borderwidth frame
        /// with BackColor.
        /// </summary>
        private void nibFormSkin_Paint(object sender, PaintEventArgs e)
        {
            // At 873x687 with border 3, the inner rectangle is (3,3) sized 867x681, leaving a
            // 3-pixel frame. The title bar, docked at top padding 0, covers the top strip of that
            // frame.
            Rectangle rBox = new Rectangle(0, 0, this.Width, this.Height);
            Rectangle r2Box = new Rectangle(borderwidth, borderwidth, this.Width - (borderwidth * 2), this.Height - (borderwidth * 2));
            using (var border = new SolidBrush(bColor))
                e.Graphics.FillRectangle(border, rBox);
            using (var back = new SolidBrush(BackColor))
                e.Graphics.FillRectangle(back, r2Box);
        }
        /// <summary>
        /// Runs at Load and from the BorderWidth and BorderShade setters. The chained assignments
        /// give every listed child the same value.
        /// </summary>
        protected override void ApplyTheme()
        {
            base.ApplyTheme();

            nibPanel1.ThemeColor = nibPaddedButton1.ThemeColor = nibPaddedButton2.ThemeColor = nibPaddedButton3.ThemeColor = themeColor;

            nibPanel1.BackgroundShade = nibPaddedButton1.BackgroundShade = nibPaddedButton2.BackgroundShade = nibPaddedButton3.BackgroundShade = BorderShade;

            nibPaddedButton1.HoverColor = nibPaddedButton2.HoverColor = nibPaddedButton3.HoverColor = themeColor;
            // The border colour is a shade of the theme colour from the shared application theme.
            // It is recomputed here, so BorderShade and BorderWidth call ApplyTheme.
            bColor = nibTheme.ApplicationTheme.getShade(themeColor, borderShade);

            // Queues a Paint, so the new frame colour and width are drawn.
            Invalidate();
        }
        /// <summary>
        /// Changing this does not touch the designer Padding of 3, 0, 3, 3, which keeps children
        /// off the border.
        /// </summary>
        int borderwidth = 3;
        /// <summary>
        /// Read by Paint, CenterIn and the hit tests. At 0, the inner rectangle fills the control,
        /// no frame is drawn, and the right zone shrinks to the last pixel column.
        /// </summary>
        [System.ComponentModel.Browsable(true), System.ComponentModel.Category("nib")]
        public int BorderWidth
        {
            get
            {
                return borderwidth;
            }
            set
            {
                borderwidth = value;
                ApplyTheme();
            }
        }


        /// <summary>
        /// Frame colour used by Paint; Black only until the first ApplyTheme replaces it with a
        /// theme shade.
        /// </summary>
        Color bColor = Color.Black;
        /// <summary>
        /// Shade index passed to getShade for the frame, and also set as BackgroundShade on the
        /// title bar and buttons.
        /// </summary>
        protected int borderShade = 8;
        [System.ComponentModel.Browsable(true), System.ComponentModel.Category("nib")]
        public int BorderShade
        {
            get
            {
                return borderShade;
            }
            set
            {
                borderShade = value;
                ApplyTheme();
            }
        }


        /// <summary>
        /// Checked only when a title-bar press starts a drag; clearing it during a drag does not
        /// end that drag.
        /// </summary>
        protected bool draggable = true;
        [System.ComponentModel.Browsable(true), System.ComponentModel.Category("nib")]
        public bool Draggable
        {
            get
            {
                return draggable;
            }
            set
            {
                draggable = value;
            }
        }
        /// <summary>
        /// Drag state shared by the title-bar and label handlers: mdown lasts from press to
        /// release, mmoved is set once the cursor leaves the press point, and morigin holds the
        /// press point.
        /// </summary>
        bool mdown = false;
        bool mmoved = false;
        Point morigin = Point.Empty;
        private void nibPanel1_MouseDown(object sender, MouseEventArgs e)
        {
            // frmParent is set only when the direct parent is a Form. A maximized window cannot be
            // dragged.
            if ((!mdown) && frmParent.WindowState == FormWindowState.Normal && draggable)
            {
                mdown = true;
                mmoved = false;
                morigin = new Point(e.X, e.Y);
            }
        }

        private void nibPanel1_MouseUp(object sender, MouseEventArgs e)
        {
            // Releasing a drag with the form's top at exactly 0 maximizes it.
            if (mdown && mmoved && frmParent.Top == 0)
            {
                frmParent.WindowState = FormWindowState.Maximized;
                // Updates the button text directly, then Refresh repaints at once so the title bar
                // matches the maximized size.
                setFormControls();
                this.Refresh();
            }
            // Cleared on every release, whether or not the form moved.
            mdown = false;
        }

        /// <summary>
        /// The title bar moves with the form, so shifting the form by (mouse - origin) keeps the
        /// grab point under the cursor without updating the origin. Grab at (100,10), mouse at
        /// (105,12): the form moves 5 right and 2 down. label1 shares these handlers; the pressed
        /// control keeps the mouse capture, so origin and move positions use the same coordinates.
        /// </summary>
        private void nibPanel1_MouseMove(object sender, MouseEventArgs e)
        {
            // If the window leaves Normal state during a drag, moves are ignored until the
            // release.
            if (mdown && frmParent.WindowState == FormWindowState.Normal)
            {
                // Without movement, mmoved stays false, so a plain click on a title bar already at
                // top 0 does not maximize.
                if (e.Location != morigin)
                    mmoved = true;
                frmParent.Left -= (morigin.X - e.X);
                frmParent.Top -= (morigin.Y - e.Y);
                // A drag cannot lift the window's top above the working area.
                if (frmParent.Top <= Screen.GetWorkingArea(frmParent).Top)
                {
                    frmParent.Top = Screen.GetWorkingArea(frmParent).Top;
                }
            }
        }

        /// <summary>
        /// Mirrors label1.Text; the setter copies the value into the label, and both start as "Form
        /// Title".
        /// </summary>
        string formTitle = "Form Title";
        [System.ComponentModel.Browsable(true), System.ComponentModel.Category("nib")]
        public string FormTitle
        {
            get
            {
                return formTitle;
            }
            set
            {
                formTitle = value;
                label1.Text = formTitle;
            }
        }

        /// <summary>
        /// Form.Close raises the form's usual closing events, which can cancel it.
        /// </summary>
        private void nibPaddedButton1_Click(object sender, EventArgs e)
        {
            frmParent.Close();
        }

        /// <summary>
        /// Toggles between Maximized and Normal; any other state, such as Minimized, goes to
        /// Maximized. SizeChanged then updates the button text.
        /// </summary>
        private void nibPaddedButton2_Click(object sender, EventArgs e)
        {
            if (frmParent.WindowState == FormWindowState.Maximized)
            {
                frmParent.WindowState = FormWindowState.Normal;
            }
            else
            {
                frmParent.WindowState = FormWindowState.Maximized;

            }
            this.Refresh();
        }

        private void nibPaddedButton3_Click(object sender, EventArgs e)
        {
            frmParent.WindowState = FormWindowState.Minimized;
        }


        Color clrPrimary = Color.Transparent;
        /// <summary>
        /// Transparent marks an empty cache for the alternate colour getters below.
        /// </summary>
        Color clrAlt1 = Color.Transparent;
        Color clrAlt2 = Color.Transparent;
        [System.ComponentModel.Browsable(true), System.ComponentModel.Category("nib Scheme")]
        public Color PrimarySchemeColor
        {
            get
            {
                // Read straight from the shared theme with no cache, unlike the two alternate
                // colours.
                return nibTheme.ApplicationTheme.Primary;
            }
            // In design mode the value always reaches the shared theme. Before any child control
            // is added, it is taken only if the theme's primary is still Transparent and the value
            // is not. After that, every value is taken.
            set
            {
                if (DesignMode)
                {
                    nibTheme.ApplicationTheme.Primary = value;
                }
                if ((!hasLoaded) && (nibTheme.ApplicationTheme.Primary == Color.Transparent) && value != Color.Transparent)
                {
                    nibTheme.ApplicationTheme.Primary = value;
                    return;
                }
                if (hasLoaded)
                {
                    nibTheme.ApplicationTheme.Primary = value;
                }
            }
        }


        /// <summary>
        /// Centers ctrl in the area under the title bar. Size 873x687, border 3, title bar 25, ctrl
        /// 200x100: Left (873-6-200)/2 = 333, Top (687-31-100)/2 + 25 = 303.
        /// </summary>
        public void CenterIn(Control ctrl)
        {
            int xpos = (this.Width - (borderwidth * 2) - ctrl.Width) / 2;
            // panel1 docks right at the top of the title bar and spans its height, so Height and
            // Bottom both read 25 here. The results are in ctrl's parent coordinates, so the skin
            // should be that parent.
            int ypos = ((this.Height - (panel1.Height + (borderwidth * 2)) - ctrl.Height)) / 2 + panel1.Bottom;
            ctrl.Left = xpos;
            ctrl.Top = ypos;
        }
        [System.ComponentModel.Browsable(true), System.ComponentModel.Category("nib Scheme")]
        public Color AlternateSchemeColor1
        {
            // The first read with the field still Transparent caches the theme value. Later reads
            // return the cache even if the theme changes elsewhere.
            get
            {
                if (clrAlt1 == Color.Transparent)
                {
                    clrAlt1 = nibTheme.ApplicationTheme.Alternate1;
                }
                return clrAlt1;
            }
            set
            {
                clrAlt1 = value;
                nibTheme.ApplicationTheme.Alternate1 = clrAlt1;
            }
        }
        [System.ComponentModel.Browsable(true), System.ComponentModel.Category("nib Scheme")]
        public Color AlternateSchemeColor2
        {
            get
            {
                // Caches the same way as AlternateSchemeColor1.
                if (clrAlt2 == Color.Transparent)
                {
                    clrAlt2 = nibTheme.ApplicationTheme.Alternate2;
                }
                return clrAlt2;
            }
            set
            {
                // Updates both the cache and the shared theme, so the next read returns the value
                // just set.
                clrAlt2 = value;
                nibTheme.ApplicationTheme.Alternate2 = clrAlt2;
            }
        }


        /// <summary>
        /// Gates both the hit test in MouseMove and the start of a resize in MouseDown.
        /// </summary>
        bool allowResize = true;
        /// <summary>
        /// The mouse position that resize deltas are measured from, in the skin's coordinates;
        /// advanced after each step.
        /// </summary>
        Point resize_origin = Point.Empty;
        [System.ComponentModel.Browsable(true), System.ComponentModel.Category("nib")]
        public bool Resizable
        {
            get
            {
                return allowResize;
            }
            set
            {
                allowResize = value;
            }
        }

        /// <summary>
        /// Applied to the form's Width and Height only during edge resizing here, not passed to
        /// Form.MinimumSize.
        /// </summary>
        Size minimumSize;

        [System.ComponentModel.Browsable(true), System.ComponentModel.Category("nib")]
        public Size MinSize
        {
            get { return minimumSize; }
            set { minimumSize = value; }
        }



        private void nibFormSkin_SizeChanged(object sender, EventArgs e)
        {
        }


        /// <summary>
        /// Set from a press on an edge until MouseUp. While set, MouseMove resizes and skips the
        /// hit test.
        /// </summary>
        bool resizing;
        borderhit whichBorder = borderhit.None;
        private void nibFormSkin_MouseDown(object sender, MouseEventArgs e)
        {
            // whichBorder comes from the last mouse move, so a press starts a resize only if the
            // cursor was already over an edge.
            if (allowResize && !resizing && whichBorder != borderhit.None)
            {
                resizing = true;
                resize_origin = new Point(e.X, e.Y);
            }
        }

        /// <summary>
        /// Ends any resize. whichBorder keeps its value until the next idle mouse move runs the hit
        /// test again.
        /// </summary>
        private void nibFormSkin_MouseUp(object sender, MouseEventArgs e)
        {
            resizing = false;
        }
        long lasttick;

        /// <summary>
        /// The hit test runs only while not resizing, so the edge picked on mouse down stays fixed
        /// for the whole drag.
        /// </summary>
        private void nibFormSkin_MouseMove(object sender, MouseEventArgs e)
        {
            if (resizing)
            {
                lasttick = DateTime.Now.Ticks;
                int wDelta = e.X - resize_origin.X;
                int hDelta = e.Y - resize_origin.Y;
                if (whichBorder == borderhit.Right || whichBorder == borderhit.Corner)
                {
                    // The skin fills the form, so its edge moves with the cursor. Advancing the
                    // origin by the same delta keeps later deltas small: origin X 870, mouse at
                    // 875, width grows by 5 and the origin becomes 875.
                    Parent.Width += wDelta;
                    resize_origin.X += wDelta;
                }
                if (whichBorder == borderhit.Bottom || whichBorder == borderhit.Corner)
                {
                    // Mirrors the width step: origin Y 684 and mouse at 690 grow the height by 6
                    // and move the origin to 690.
                    Parent.Height += hDelta;
                    resize_origin.Y += hDelta;
                }

                // The minimum is enforced after growing and only when MinSize is set. A zero size
                // turns the limit off. The origin also moves by what the limit held back, so the
                // edge follows the cursor again only once the cursor is back at the edge.
                if (minimumSize != Size.Empty)
                {
                    // With MinSize 400x300 and the form dragged to width 390, the origin X shifts
                    // by 10 and the width snaps back to 400.
                    if (frmParent.Width < minimumSize.Width)
                    {
                        resize_origin.X += minimumSize.Width - frmParent.Width;
                        frmParent.Width = minimumSize.Width;
                    }
                    if (frmParent.Height < minimumSize.Height)
                    {
                        resize_origin.Y += minimumSize.Height - frmParent.Height;
                        frmParent.Height = minimumSize.Height;
                    }
                }
                // Refresh repaints the form and its children synchronously, so the frame keeps up
                // with each step.
                frmParent.Refresh();
                // Lets queued paint and layout messages run before the next mouse move arrives.
                Application.DoEvents();
            }
            else
            {
                if (allowResize)
                {
                    // The idle hit test sets both whichBorder and the cursor shape. With resizing
                    // off, both keep their last values.
                    Point pnt = new Point(e.X, e.Y);
                    whichBorder = BorderHitTest(pnt);
                }
            }
        }
        /// <summary>
        /// Mouse events reach the skin only where no child covers it. The 3,0,3,3 padding leaves
        /// those strips free along the left, right and bottom edges.
        /// </summary>
        private borderhit BorderHitTest(Point pnt)
        {
            // The corner is tested first so the bottom-right square is not taken as plain Right or
            // Bottom. Its zone is twice the border width: at width 873 and border 3, X from 868 to
            // 872 qualifies.
            if (pnt.X > this.Width - (BorderWidth * 2) && pnt.Y > this.Height - (BorderWidth * 2))
            {
                Cursor = Cursors.SizeNWSE;
                return borderhit.Corner;
            }
            // The title bar row and the border just under it never start a resize, even at the
            // right edge.
            if (pnt.Y < nibPanel1.Bottom + borderwidth)
            {
                Cursor = Cursors.Default;
                return borderhit.None;
            }
            // At width 873 and border 3 the right zone is X 870 to 872, the border itself.
            if (pnt.X > this.Width - (BorderWidth + 1))
            {
                Cursor = Cursors.SizeWE;
                return borderhit.Right;
            }
            // The bottom zone mirrors the right one: at height 687 and border 3, it covers Y 684
            // to 686.
            if (pnt.Y > this.Height - (BorderWidth + 1))
            {
                Cursor = Cursors.SizeNS;
                return borderhit.Bottom;
            }
            Cursor = Cursors.Default;
            return borderhit.None;
        }
        /// <summary>
        /// True when the point is in the right or bottom zone, using the same bounds as the Point
        /// overload but without the corner or title-bar cases and without changing the cursor.
        /// </summary>
        private bool BorderHitTest(int X, int Y)
        {
            if (X > (this.Width - (BorderWidth + 1)) || Y > (this.Height - (BorderWidth + 1)))
            { return true; }
            else { return false; }
        }

        private void nibFormSkin_MouseLeave(object sender, EventArgs e)
        {
            // Without this reset, an edge cursor set by the hit test would stay after the mouse
            // leaves the skin's own surface.
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// The handler is attached after InitializeComponent adds the title bar, so only later
        /// additions set hasLoaded.
        /// </summary>
        private void nibFormSkin_ControlAdded(object sender, ControlEventArgs e)
        {
            hasLoaded = true;
        }

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer container if one exists, then the base control, which also
        /// disposes the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.nibPanel1 = new nibFormsUI.nibPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.nibPaddedButton3 = new nibFormsUI.nibPaddedButton();
            this.nibPaddedButton2 = new nibFormsUI.nibPaddedButton();
            this.nibPaddedButton1 = new nibFormsUI.nibPaddedButton();
            this.nibPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // nibPanel1
            // 
            this.nibPanel1.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.nibPanel1.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.nibPanel1.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.nibPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.nibPanel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(66)))), ((int)(((byte)(91)))));
            this.nibPanel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.nibPanel1.BackgroundShade = 8;
            this.nibPanel1.CausesValidation = false;
            this.nibPanel1.Controls.Add(this.label1);
            this.nibPanel1.Controls.Add(this.panel1);
            this.nibPanel1.CornerRounding.LowerLeft = 0;
            this.nibPanel1.CornerRounding.LowerRight = 0;
            this.nibPanel1.CornerRounding.UpperLeft = 0;
            this.nibPanel1.CornerRounding.UpperRight = 0;
            this.nibPanel1.DisabledShade = 15;
            this.nibPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.nibPanel1.Location = new System.Drawing.Point(3, 0);
            this.nibPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.nibPanel1.Name = "nibPanel1";
            this.nibPanel1.Size = new System.Drawing.Size(867, 25);
            this.nibPanel1.TabIndex = 0;
            this.nibPanel1.TabStop = false;
            this.nibPanel1.ThemeColor = nibFormsUI.ThemeColor.Primary;
            this.nibPanel1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.nibPanel1_MouseDown);
            this.nibPanel1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.nibPanel1_MouseMove);
            this.nibPanel1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.nibPanel1_MouseUp);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
            this.label1.Size = new System.Drawing.Size(794, 25);
            this.label1.TabIndex = 1;
            this.label1.Text = "Form Title";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.nibPanel1_MouseDown);
            this.label1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.nibPanel1_MouseMove);
            this.label1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.nibPanel1_MouseUp);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.nibPaddedButton3);
            this.panel1.Controls.Add(this.nibPaddedButton2);
            this.panel1.Controls.Add(this.nibPaddedButton1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel1.Location = new System.Drawing.Point(794, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(0, 1, 0, 1);
            this.panel1.Size = new System.Drawing.Size(73, 25);
            this.panel1.TabIndex = 0;
            // 
            // nibPaddedButton3
            // 
            this.nibPaddedButton3.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.nibPaddedButton3.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.nibPaddedButton3.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.nibPaddedButton3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.nibPaddedButton3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.nibPaddedButton3.BackgroundShade = 8;
            this.nibPaddedButton3.ButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(66)))), ((int)(((byte)(91)))));
            this.nibPaddedButton3.ButtonHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(91)))), ((int)(((byte)(126)))));
            this.nibPaddedButton3.CausesValidation = false;
            this.nibPaddedButton3.CornerRounding.LowerLeft = 4;
            this.nibPaddedButton3.CornerRounding.LowerRight = 4;
            this.nibPaddedButton3.CornerRounding.UpperLeft = 4;
            this.nibPaddedButton3.CornerRounding.UpperRight = 4;
            this.nibPaddedButton3.DisabledShade = 15;
            this.nibPaddedButton3.Dock = System.Windows.Forms.DockStyle.Right;
            this.nibPaddedButton3.Font = new System.Drawing.Font("Webdings", 9F);
            this.nibPaddedButton3.HoverColor = nibFormsUI.ThemeColor.Primary;
            this.nibPaddedButton3.HoverShade = 11;
            this.nibPaddedButton3.Image = null;
            this.nibPaddedButton3.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.nibPaddedButton3.InternalPadding = new System.Windows.Forms.Padding(0);
            this.nibPaddedButton3.Location = new System.Drawing.Point(13, 1);
            this.nibPaddedButton3.Margin = new System.Windows.Forms.Padding(0);
            this.nibPaddedButton3.Name = "nibPaddedButton3";
            this.nibPaddedButton3.Padding = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.nibPaddedButton3.Size = new System.Drawing.Size(20, 23);
            this.nibPaddedButton3.TabIndex = 0;
            this.nibPaddedButton3.TabStop = false;
            this.nibPaddedButton3.Text = "0";
            this.nibPaddedButton3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.nibPaddedButton3.ThemeColor = nibFormsUI.ThemeColor.Primary;
            this.nibPaddedButton3.Click += new System.EventHandler(this.nibPaddedButton3_Click);
            // 
            // nibPaddedButton2
            // 
            this.nibPaddedButton2.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.nibPaddedButton2.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.nibPaddedButton2.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.nibPaddedButton2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.nibPaddedButton2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.nibPaddedButton2.BackgroundShade = 8;
            this.nibPaddedButton2.ButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(66)))), ((int)(((byte)(91)))));
            this.nibPaddedButton2.ButtonHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(91)))), ((int)(((byte)(126)))));
            this.nibPaddedButton2.CausesValidation = false;
            this.nibPaddedButton2.CornerRounding.LowerLeft = 4;
            this.nibPaddedButton2.CornerRounding.LowerRight = 4;
            this.nibPaddedButton2.CornerRounding.UpperLeft = 4;
            this.nibPaddedButton2.CornerRounding.UpperRight = 4;
            this.nibPaddedButton2.DisabledShade = 15;
            this.nibPaddedButton2.Dock = System.Windows.Forms.DockStyle.Right;
            this.nibPaddedButton2.Font = new System.Drawing.Font("Webdings", 9F);
            this.nibPaddedButton2.HoverColor = nibFormsUI.ThemeColor.Primary;
            this.nibPaddedButton2.HoverShade = 11;
            this.nibPaddedButton2.Image = null;
            this.nibPaddedButton2.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.nibPaddedButton2.InternalPadding = new System.Windows.Forms.Padding(0);
            this.nibPaddedButton2.Location = new System.Drawing.Point(33, 1);
            this.nibPaddedButton2.Margin = new System.Windows.Forms.Padding(0);
            this.nibPaddedButton2.Name = "nibPaddedButton2";
            this.nibPaddedButton2.Padding = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.nibPaddedButton2.Size = new System.Drawing.Size(20, 23);
            this.nibPaddedButton2.TabIndex = 0;
            this.nibPaddedButton2.TabStop = false;
            this.nibPaddedButton2.Text = "1";
            this.nibPaddedButton2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.nibPaddedButton2.ThemeColor = nibFormsUI.ThemeColor.Primary;
            this.nibPaddedButton2.Click += new System.EventHandler(this.nibPaddedButton2_Click);
            // 
            // nibPaddedButton1
            // 
            this.nibPaddedButton1.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.nibPaddedButton1.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.nibPaddedButton1.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.nibPaddedButton1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.nibPaddedButton1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.nibPaddedButton1.BackgroundShade = 8;
            this.nibPaddedButton1.ButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(66)))), ((int)(((byte)(91)))));
            this.nibPaddedButton1.ButtonHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(91)))), ((int)(((byte)(126)))));
            this.nibPaddedButton1.CausesValidation = false;
            this.nibPaddedButton1.CornerRounding.LowerLeft = 4;
            this.nibPaddedButton1.CornerRounding.LowerRight = 4;
            this.nibPaddedButton1.CornerRounding.UpperLeft = 4;
            this.nibPaddedButton1.CornerRounding.UpperRight = 4;
            this.nibPaddedButton1.DisabledShade = 15;
            this.nibPaddedButton1.Dock = System.Windows.Forms.DockStyle.Right;
            this.nibPaddedButton1.Font = new System.Drawing.Font("Webdings", 9F);
            this.nibPaddedButton1.HoverColor = nibFormsUI.ThemeColor.Primary;
            this.nibPaddedButton1.HoverShade = 11;
            this.nibPaddedButton1.Image = null;
            this.nibPaddedButton1.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.nibPaddedButton1.InternalPadding = new System.Windows.Forms.Padding(0);
            this.nibPaddedButton1.Location = new System.Drawing.Point(53, 1);
            this.nibPaddedButton1.Margin = new System.Windows.Forms.Padding(0);
            this.nibPaddedButton1.Name = "nibPaddedButton1";
            this.nibPaddedButton1.Padding = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.nibPaddedButton1.Size = new System.Drawing.Size(20, 23);
            this.nibPaddedButton1.TabIndex = 0;
            this.nibPaddedButton1.TabStop = false;
            this.nibPaddedButton1.Text = "r";
            this.nibPaddedButton1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.nibPaddedButton1.ThemeColor = nibFormsUI.ThemeColor.Primary;
            this.nibPaddedButton1.Click += new System.EventHandler(this.nibPaddedButton1_Click);
            // 
            // nibFormSkin
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundShade = 10;
            this.Controls.Add(this.nibPanel1);
            this.CornerRounding.LowerLeft = 0;
            this.CornerRounding.LowerRight = 0;
            this.CornerRounding.UpperLeft = 0;
            this.CornerRounding.UpperRight = 0;
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Arial", 10F);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "nibFormSkin";
            this.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.Size = new System.Drawing.Size(873, 687);
            this.Load += new System.EventHandler(this.nibFormSkin_Load);
            this.SizeChanged += new System.EventHandler(this.nibFormSkin_SizeChanged);
            this.ControlAdded += new System.Windows.Forms.ControlEventHandler(this.nibFormSkin_ControlAdded);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.nibFormSkin_Paint);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.nibFormSkin_MouseDown);
            this.MouseLeave += new System.EventHandler(this.nibFormSkin_MouseLeave);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.nibFormSkin_MouseMove);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.nibFormSkin_MouseUp);
            this.ParentChanged += new System.EventHandler(this.nibFormSkin_ParentChanged);
            this.nibPanel1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Title bar, docked top, holding label1 (fill) and panel1 (right).
        /// </summary>
        private nibPanel nibPanel1;
        /// <summary>
        /// Holds the three caption buttons, docked right inside the title bar.
        /// </summary>
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Close button; nibPaddedButton2 maximizes or restores and nibPaddedButton3 minimizes.
        /// </summary>
        private nibPaddedButton nibPaddedButton1;
        private nibPaddedButton nibPaddedButton2;
        private nibPaddedButton nibPaddedButton3;
    }
}
