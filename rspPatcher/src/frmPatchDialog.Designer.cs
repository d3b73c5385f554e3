namespace rspPatcher
{
    partial class frmPatchDialog
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            this.nibFormSkin1 = new nibFormsUI.nibFormSkin();
            this.nibPanel1 = new nibFormsUI.nibPanel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lstLog = new nibFormsUI.nibBaseListBox();
            this.txtNotes = new System.Windows.Forms.TextBox();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.nibPaddedButton1 = new nibFormsUI.nibPaddedButton();
            this.nibFormSkin1.SuspendLayout();
            this.nibPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // nibFormSkin1
            // 
            this.nibFormSkin1.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.nibFormSkin1.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.nibFormSkin1.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.nibFormSkin1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.nibFormSkin1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(49)))), ((int)(((byte)(68)))));
            this.nibFormSkin1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.nibFormSkin1.BackgroundShade = 6;
            this.nibFormSkin1.BorderShade = 6;
            this.nibFormSkin1.BorderWidth = 3;
            this.nibFormSkin1.CausesValidation = false;
            this.nibFormSkin1.CloseButton = true;
            this.nibFormSkin1.Collapsable = false;
            this.nibFormSkin1.CollapseDirection = System.Windows.Forms.Orientation.Horizontal;
            this.nibFormSkin1.Controls.Add(this.nibPanel1);
            this.nibFormSkin1.CornerRounding.LowerLeft = 8;
            this.nibFormSkin1.CornerRounding.LowerRight = 8;
            this.nibFormSkin1.CornerRounding.UpperLeft = 8;
            this.nibFormSkin1.CornerRounding.UpperRight = 8;
            this.nibFormSkin1.DisabledShade = 6;
            this.nibFormSkin1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nibFormSkin1.Draggable = true;
            this.nibFormSkin1.Font = new System.Drawing.Font("Arial", 10F);
            this.nibFormSkin1.FormTitle = "Patcher";
            this.nibFormSkin1.GrowthContainer = null;
            this.nibFormSkin1.Location = new System.Drawing.Point(0, 0);
            this.nibFormSkin1.Margin = new System.Windows.Forms.Padding(0);
            this.nibFormSkin1.MaximizeButton = false;
            this.nibFormSkin1.MinimizeButton = true;
            this.nibFormSkin1.MinSize = new System.Drawing.Size(0, 0);
            this.nibFormSkin1.Name = "nibFormSkin1";
            this.nibFormSkin1.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.nibFormSkin1.Resizable = false;
            this.nibFormSkin1.Size = new System.Drawing.Size(600, 420);
            this.nibFormSkin1.TabIndex = 0;
            this.nibFormSkin1.TabStop = false;
            this.nibFormSkin1.ThemeColor = nibFormsUI.ThemeColor.Blue;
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
            this.nibPanel1.Collapsable = false;
            this.nibPanel1.CollapseDirection = System.Windows.Forms.Orientation.Horizontal;
            this.nibPanel1.Controls.Add(this.pictureBox1);
            this.nibPanel1.Controls.Add(this.lstLog);
            this.nibPanel1.Controls.Add(this.txtNotes);
            this.nibPanel1.Controls.Add(this.progressBar1);
            this.nibPanel1.Controls.Add(this.nibPaddedButton1);
            this.nibPanel1.CornerRounding.LowerLeft = 8;
            this.nibPanel1.CornerRounding.LowerRight = 8;
            this.nibPanel1.CornerRounding.UpperLeft = 8;
            this.nibPanel1.CornerRounding.UpperRight = 8;
            this.nibPanel1.DisabledShade = 8;
            this.nibPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nibPanel1.GrowthContainer = null;
            this.nibPanel1.Location = new System.Drawing.Point(3, 25);
            this.nibPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.nibPanel1.Name = "nibPanel1";
            this.nibPanel1.Size = new System.Drawing.Size(594, 392);
            this.nibPanel1.TabIndex = 0;
            this.nibPanel1.TabStop = false;
            this.nibPanel1.ThemeColor = nibFormsUI.ThemeColor.Blue;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Location = new System.Drawing.Point(8, 8);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(578, 90);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // lstLog
            // 
            this.lstLog.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(33)))), ((int)(((byte)(45)))));
            this.lstLog.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lstLog.ForeColor = System.Drawing.Color.White;
            this.lstLog.HorizontalScrollbar = true;
            this.lstLog.IntegralHeight = false;
            this.lstLog.Location = new System.Drawing.Point(8, 106);
            this.lstLog.Name = "lstLog";
            this.lstLog.Size = new System.Drawing.Size(285, 214);
            this.lstLog.TabIndex = 1;
            // 
            // txtNotes
            // 
            this.txtNotes.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(33)))), ((int)(((byte)(45)))));
            this.txtNotes.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtNotes.ForeColor = System.Drawing.Color.White;
            this.txtNotes.Location = new System.Drawing.Point(301, 106);
            this.txtNotes.Multiline = true;
            this.txtNotes.Name = "txtNotes";
            this.txtNotes.ReadOnly = true;
            this.txtNotes.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtNotes.Size = new System.Drawing.Size(285, 214);
            this.txtNotes.TabIndex = 2;
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(8, 328);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(578, 18);
            this.progressBar1.TabIndex = 3;
            // 
            // nibPaddedButton1
            // 
            this.nibPaddedButton1.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.nibPaddedButton1.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.nibPaddedButton1.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.nibPaddedButton1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.nibPaddedButton1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.nibPaddedButton1.BackgroundShade = 12;
            this.nibPaddedButton1.ButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(99)))), ((int)(((byte)(137)))));
            this.nibPaddedButton1.ButtonHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(62)))), ((int)(((byte)(116)))), ((int)(((byte)(160)))));
            this.nibPaddedButton1.CausesValidation = false;
            this.nibPaddedButton1.Collapsable = false;
            this.nibPaddedButton1.CollapseDirection = System.Windows.Forms.Orientation.Horizontal;
            this.nibPaddedButton1.CornerRounding.LowerLeft = 8;
            this.nibPaddedButton1.CornerRounding.LowerRight = 8;
            this.nibPaddedButton1.CornerRounding.UpperLeft = 8;
            this.nibPaddedButton1.CornerRounding.UpperRight = 8;
            this.nibPaddedButton1.DisabledShade = 8;
            this.nibPaddedButton1.Enabled = false;
            this.nibPaddedButton1.GrowthContainer = null;
            this.nibPaddedButton1.HoverColor = nibFormsUI.ThemeColor.Blue;
            this.nibPaddedButton1.HoverShade = 14;
            this.nibPaddedButton1.Image = null;
            this.nibPaddedButton1.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.nibPaddedButton1.InternalPadding = new System.Windows.Forms.Padding(0);
            this.nibPaddedButton1.Location = new System.Drawing.Point(386, 352);
            this.nibPaddedButton1.Margin = new System.Windows.Forms.Padding(0);
            this.nibPaddedButton1.Name = "nibPaddedButton1";
            this.nibPaddedButton1.Size = new System.Drawing.Size(200, 32);
            this.nibPaddedButton1.TabIndex = 4;
            this.nibPaddedButton1.TabStop = false;
            this.nibPaddedButton1.Text = "Close";
            this.nibPaddedButton1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.nibPaddedButton1.ThemeColor = nibFormsUI.ThemeColor.Blue;
            this.nibPaddedButton1.Click += new System.EventHandler(this.nibPaddedButton1_Click);
            // 
            // frmPatchDialog
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Fuchsia;
            this.ClientSize = new System.Drawing.Size(600, 420);
            this.Controls.Add(this.nibFormSkin1);
            this.Font = new System.Drawing.Font("Arial", 10F);
            this.ForeColor = System.Drawing.Color.White;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.Name = "frmPatchDialog";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmPatchDialog";
            this.TransparencyKey = System.Drawing.Color.Fuchsia;
            this.Shown += new System.EventHandler(this.frmPatchDialog_Shown);
            this.nibFormSkin1.ResumeLayout(false);
            this.nibPanel1.ResumeLayout(false);
            this.nibPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private nibFormsUI.nibFormSkin nibFormSkin1;
        private nibFormsUI.nibPanel nibPanel1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private nibFormsUI.nibBaseListBox lstLog;
        private System.Windows.Forms.TextBox txtNotes;
        private System.Windows.Forms.ProgressBar progressBar1;
        private nibFormsUI.nibPaddedButton nibPaddedButton1;
    }
}
