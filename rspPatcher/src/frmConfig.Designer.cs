namespace rspPatcher
{
    partial class frmConfig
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
            this.nibPaddedButton2 = new nibFormsUI.nibPaddedButton();
            this.txtManifestURL = new nibFormsUI.nibTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.nibPaddedButton1 = new nibFormsUI.nibPaddedButton();
            this.txtAppDir = new nibFormsUI.nibTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.nibFormSkin1.SuspendLayout();
            this.nibPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // nibFormSkin1
            // 
            this.nibFormSkin1.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.nibFormSkin1.AlternateSchemeColor1 = System.Drawing.Color.SlateBlue;
            this.nibFormSkin1.AlternateSchemeColor2 = System.Drawing.Color.SlateGray;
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
            this.nibFormSkin1.FormTitle = "Patcher - Configuration";
            this.nibFormSkin1.GrowthContainer = null;
            this.nibFormSkin1.Location = new System.Drawing.Point(0, 0);
            this.nibFormSkin1.Margin = new System.Windows.Forms.Padding(0);
            this.nibFormSkin1.MaximizeButton = false;
            this.nibFormSkin1.MinimizeButton = false;
            this.nibFormSkin1.MinSize = new System.Drawing.Size(0, 0);
            this.nibFormSkin1.Name = "nibFormSkin1";
            this.nibFormSkin1.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.nibFormSkin1.PrimarySchemeColor = System.Drawing.Color.SteelBlue;
            this.nibFormSkin1.Resizable = true;
            this.nibFormSkin1.Size = new System.Drawing.Size(467, 146);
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
            this.nibPanel1.Controls.Add(this.nibPaddedButton2);
            this.nibPanel1.Controls.Add(this.txtManifestURL);
            this.nibPanel1.Controls.Add(this.label2);
            this.nibPanel1.Controls.Add(this.nibPaddedButton1);
            this.nibPanel1.Controls.Add(this.txtAppDir);
            this.nibPanel1.Controls.Add(this.label1);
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
            this.nibPanel1.Size = new System.Drawing.Size(461, 118);
            this.nibPanel1.TabIndex = 0;
            this.nibPanel1.TabStop = false;
            this.nibPanel1.ThemeColor = nibFormsUI.ThemeColor.Blue;
            // 
            // nibPaddedButton2
            // 
            this.nibPaddedButton2.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.nibPaddedButton2.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.nibPaddedButton2.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.nibPaddedButton2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.nibPaddedButton2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.nibPaddedButton2.BackgroundShade = 12;
            this.nibPaddedButton2.ButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(99)))), ((int)(((byte)(137)))));
            this.nibPaddedButton2.ButtonHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(62)))), ((int)(((byte)(116)))), ((int)(((byte)(160)))));
            this.nibPaddedButton2.CausesValidation = false;
            this.nibPaddedButton2.Collapsable = false;
            this.nibPaddedButton2.CollapseDirection = System.Windows.Forms.Orientation.Horizontal;
            this.nibPaddedButton2.CornerRounding.LowerLeft = 8;
            this.nibPaddedButton2.CornerRounding.LowerRight = 8;
            this.nibPaddedButton2.CornerRounding.UpperLeft = 8;
            this.nibPaddedButton2.CornerRounding.UpperRight = 8;
            this.nibPaddedButton2.DisabledShade = 8;
            this.nibPaddedButton2.GrowthContainer = null;
            this.nibPaddedButton2.HoverColor = nibFormsUI.ThemeColor.Blue;
            this.nibPaddedButton2.HoverShade = 14;
            this.nibPaddedButton2.Image = null;
            this.nibPaddedButton2.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.nibPaddedButton2.InternalPadding = new System.Windows.Forms.Padding(0);
            this.nibPaddedButton2.Location = new System.Drawing.Point(343, 78);
            this.nibPaddedButton2.Margin = new System.Windows.Forms.Padding(0);
            this.nibPaddedButton2.Name = "nibPaddedButton2";
            this.nibPaddedButton2.Size = new System.Drawing.Size(102, 34);
            this.nibPaddedButton2.TabIndex = 0;
            this.nibPaddedButton2.TabStop = false;
            this.nibPaddedButton2.Text = "Save";
            this.nibPaddedButton2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.nibPaddedButton2.ThemeColor = nibFormsUI.ThemeColor.Blue;
            this.nibPaddedButton2.Click += new System.EventHandler(this.nibPaddedButton2_Click);
            // 
            // txtManifestURL
            // 
            this.txtManifestURL.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.txtManifestURL.ActiveBackgroundShade = 10;
            this.txtManifestURL.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.txtManifestURL.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.txtManifestURL.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtManifestURL.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(33)))), ((int)(((byte)(45)))));
            this.txtManifestURL.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.txtManifestURL.BackgroundShade = 4;
            this.txtManifestURL.CausesValidation = false;
            this.txtManifestURL.Collapsable = false;
            this.txtManifestURL.CollapseDirection = System.Windows.Forms.Orientation.Horizontal;
            this.txtManifestURL.CornerRounding.LowerLeft = 8;
            this.txtManifestURL.CornerRounding.LowerRight = 8;
            this.txtManifestURL.CornerRounding.UpperLeft = 8;
            this.txtManifestURL.CornerRounding.UpperRight = 8;
            this.txtManifestURL.DisabledShade = 15;
            this.txtManifestURL.Font = new System.Drawing.Font("Arial", 10F);
            this.txtManifestURL.GrowthContainer = null;
            this.txtManifestURL.Location = new System.Drawing.Point(119, 41);
            this.txtManifestURL.Margin = new System.Windows.Forms.Padding(0);
            this.txtManifestURL.Name = "txtManifestURL";
            this.txtManifestURL.Padding = new System.Windows.Forms.Padding(4);
            this.txtManifestURL.ReadOnly = false;
            this.txtManifestURL.Size = new System.Drawing.Size(294, 25);
            this.txtManifestURL.TabIndex = 0;
            this.txtManifestURL.TabStop = false;
            this.txtManifestURL.ThemeColor = nibFormsUI.ThemeColor.Blue;
            this.txtManifestURL.UnderlineShade = 12;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(9, 42);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(107, 26);
            this.label2.TabIndex = 3;
            this.label2.Text = "Manifest URL:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
            this.nibPaddedButton1.GrowthContainer = null;
            this.nibPaddedButton1.HoverColor = nibFormsUI.ThemeColor.Blue;
            this.nibPaddedButton1.HoverShade = 14;
            this.nibPaddedButton1.Image = null;
            this.nibPaddedButton1.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.nibPaddedButton1.InternalPadding = new System.Windows.Forms.Padding(0);
            this.nibPaddedButton1.Location = new System.Drawing.Point(417, 11);
            this.nibPaddedButton1.Margin = new System.Windows.Forms.Padding(0);
            this.nibPaddedButton1.Name = "nibPaddedButton1";
            this.nibPaddedButton1.Size = new System.Drawing.Size(28, 25);
            this.nibPaddedButton1.TabIndex = 0;
            this.nibPaddedButton1.TabStop = false;
            this.nibPaddedButton1.Text = "...";
            this.nibPaddedButton1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.nibPaddedButton1.ThemeColor = nibFormsUI.ThemeColor.Blue;
            this.nibPaddedButton1.Click += new System.EventHandler(this.nibPaddedButton1_Click);
            // 
            // txtAppDir
            // 
            this.txtAppDir.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.txtAppDir.ActiveBackgroundShade = 10;
            this.txtAppDir.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.txtAppDir.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.txtAppDir.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtAppDir.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(33)))), ((int)(((byte)(45)))));
            this.txtAppDir.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.txtAppDir.BackgroundShade = 4;
            this.txtAppDir.CausesValidation = false;
            this.txtAppDir.Collapsable = false;
            this.txtAppDir.CollapseDirection = System.Windows.Forms.Orientation.Horizontal;
            this.txtAppDir.CornerRounding.LowerLeft = 8;
            this.txtAppDir.CornerRounding.LowerRight = 8;
            this.txtAppDir.CornerRounding.UpperLeft = 8;
            this.txtAppDir.CornerRounding.UpperRight = 8;
            this.txtAppDir.DisabledShade = 15;
            this.txtAppDir.Font = new System.Drawing.Font("Arial", 10F);
            this.txtAppDir.GrowthContainer = null;
            this.txtAppDir.Location = new System.Drawing.Point(119, 11);
            this.txtAppDir.Margin = new System.Windows.Forms.Padding(0);
            this.txtAppDir.Name = "txtAppDir";
            this.txtAppDir.Padding = new System.Windows.Forms.Padding(4);
            this.txtAppDir.ReadOnly = false;
            this.txtAppDir.Size = new System.Drawing.Size(294, 25);
            this.txtAppDir.TabIndex = 0;
            this.txtAppDir.TabStop = false;
            this.txtAppDir.ThemeColor = nibFormsUI.ThemeColor.Blue;
            this.txtAppDir.UnderlineShade = 12;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(9, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(107, 26);
            this.label1.TabIndex = 0;
            this.label1.Text = "App Directory:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // folderBrowserDialog1
            // 
            this.folderBrowserDialog1.RootFolder = System.Environment.SpecialFolder.MyComputer;
            // 
            // frmConfig
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Fuchsia;
            this.ClientSize = new System.Drawing.Size(467, 146);
            this.Controls.Add(this.nibFormSkin1);
            this.Font = new System.Drawing.Font("Arial", 10F);
            this.ForeColor = System.Drawing.Color.White;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmConfig";
            this.ShowIcon = false;
            this.Text = "frmConfig";
            this.TransparencyKey = System.Drawing.Color.Fuchsia;
            this.nibFormSkin1.ResumeLayout(false);
            this.nibPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private nibFormsUI.nibFormSkin nibFormSkin1;
        private nibFormsUI.nibPanel nibPanel1;
        private System.Windows.Forms.Label label1;
        private nibFormsUI.nibTextBox txtAppDir;
        private nibFormsUI.nibPaddedButton nibPaddedButton1;
        private System.Windows.Forms.Label label2;
        private nibFormsUI.nibTextBox txtManifestURL;
        private nibFormsUI.nibPaddedButton nibPaddedButton2;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;

    }
}
