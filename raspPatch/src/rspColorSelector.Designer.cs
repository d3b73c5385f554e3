namespace raspPatch
{
    partial class rspColorSelector
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.nibPaddedButton2 = new nibFormsUI.nibPaddedButton();
            this.nibPaddedButton1 = new nibFormsUI.nibPaddedButton();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.pictureBox1.Location = new System.Drawing.Point(5, 5);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(362, 240);
            this.pictureBox1.TabIndex = 1;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseDown);
            this.pictureBox1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseMove);
            // 
            // nibPaddedButton2
            // 
            this.nibPaddedButton2.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.nibPaddedButton2.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.nibPaddedButton2.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.nibPaddedButton2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.nibPaddedButton2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.nibPaddedButton2.BackgroundShade = 10;
            this.nibPaddedButton2.ButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(82)))), ((int)(((byte)(114)))));
            this.nibPaddedButton2.ButtonHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(99)))), ((int)(((byte)(137)))));
            this.nibPaddedButton2.CausesValidation = false;
            this.nibPaddedButton2.Collapsable = false;
            this.nibPaddedButton2.CollapseDirection = System.Windows.Forms.Orientation.Horizontal;
            this.nibPaddedButton2.CornerRounding.LowerLeft = 8;
            this.nibPaddedButton2.CornerRounding.LowerRight = 8;
            this.nibPaddedButton2.CornerRounding.UpperLeft = 8;
            this.nibPaddedButton2.CornerRounding.UpperRight = 8;
            this.nibPaddedButton2.DisabledShade = 8;
            this.nibPaddedButton2.GrowthContainer = null;
            this.nibPaddedButton2.HoverColor = nibFormsUI.ThemeColor.PrimaryColor;
            this.nibPaddedButton2.HoverShade = 12;
            this.nibPaddedButton2.Image = null;
            this.nibPaddedButton2.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.nibPaddedButton2.InternalPadding = new System.Windows.Forms.Padding(0);
            this.nibPaddedButton2.Location = new System.Drawing.Point(20, 251);
            this.nibPaddedButton2.Margin = new System.Windows.Forms.Padding(0);
            this.nibPaddedButton2.Name = "nibPaddedButton2";
            this.nibPaddedButton2.Size = new System.Drawing.Size(150, 26);
            this.nibPaddedButton2.TabIndex = 0;
            this.nibPaddedButton2.TabStop = false;
            this.nibPaddedButton2.Text = "Revert";
            this.nibPaddedButton2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.nibPaddedButton2.ThemeColor = nibFormsUI.ThemeColor.PrimaryColor;
            this.nibPaddedButton2.Click += new System.EventHandler(this.nibPaddedButton2_Click);
            // 
            // nibPaddedButton1
            // 
            this.nibPaddedButton1.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.nibPaddedButton1.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.nibPaddedButton1.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.nibPaddedButton1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.nibPaddedButton1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.nibPaddedButton1.BackgroundShade = 10;
            this.nibPaddedButton1.ButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(82)))), ((int)(((byte)(114)))));
            this.nibPaddedButton1.ButtonHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(99)))), ((int)(((byte)(137)))));
            this.nibPaddedButton1.CausesValidation = false;
            this.nibPaddedButton1.Collapsable = false;
            this.nibPaddedButton1.CollapseDirection = System.Windows.Forms.Orientation.Horizontal;
            this.nibPaddedButton1.CornerRounding.LowerLeft = 8;
            this.nibPaddedButton1.CornerRounding.LowerRight = 8;
            this.nibPaddedButton1.CornerRounding.UpperLeft = 8;
            this.nibPaddedButton1.CornerRounding.UpperRight = 8;
            this.nibPaddedButton1.DisabledShade = 8;
            this.nibPaddedButton1.GrowthContainer = null;
            this.nibPaddedButton1.HoverColor = nibFormsUI.ThemeColor.PrimaryColor;
            this.nibPaddedButton1.HoverShade = 12;
            this.nibPaddedButton1.Image = null;
            this.nibPaddedButton1.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.nibPaddedButton1.InternalPadding = new System.Windows.Forms.Padding(0);
            this.nibPaddedButton1.Location = new System.Drawing.Point(202, 251);
            this.nibPaddedButton1.Margin = new System.Windows.Forms.Padding(0);
            this.nibPaddedButton1.Name = "nibPaddedButton1";
            this.nibPaddedButton1.Size = new System.Drawing.Size(150, 26);
            this.nibPaddedButton1.TabIndex = 0;
            this.nibPaddedButton1.TabStop = false;
            this.nibPaddedButton1.Text = "Keep";
            this.nibPaddedButton1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.nibPaddedButton1.ThemeColor = nibFormsUI.ThemeColor.PrimaryColor;
            this.nibPaddedButton1.Click += new System.EventHandler(this.nibPaddedButton1_Click);
            // 
            // rspColorSelector
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundShade = 8;
            this.Controls.Add(this.nibPaddedButton2);
            this.Controls.Add(this.nibPaddedButton1);
            this.Controls.Add(this.pictureBox1);
            this.CornerRounding.LowerLeft = 8;
            this.CornerRounding.LowerRight = 8;
            this.CornerRounding.UpperLeft = 8;
            this.CornerRounding.UpperRight = 8;
            this.DisabledShade = 8;
            this.ForeColor = System.Drawing.Color.White;
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "rspColorSelector";
            this.Padding = new System.Windows.Forms.Padding(5);
            this.Size = new System.Drawing.Size(372, 284);
            this.Load += new System.EventHandler(this.rspColorSelector_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.PictureBox pictureBox1;
        private nibFormsUI.nibPaddedButton nibPaddedButton2;
        private nibFormsUI.nibPaddedButton nibPaddedButton1;
        #endregion
    }
}
