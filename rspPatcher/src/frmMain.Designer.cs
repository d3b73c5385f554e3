namespace rspPatcher
{
    partial class frmMain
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
            this.nibFormSkin1.SuspendLayout();
            this.SuspendLayout();
            // 
            // nibFormSkin1
            // 
            this.nibFormSkin1.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.nibFormSkin1.AlternateSchemeColor1 = System.Drawing.Color.Goldenrod;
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
            this.nibFormSkin1.Font = new System.Drawing.Font("Arial", 10F);
            this.nibFormSkin1.FormTitle = "Form Title";
            this.nibFormSkin1.GrowthContainer = null;
            this.nibFormSkin1.Location = new System.Drawing.Point(0, 0);
            this.nibFormSkin1.Margin = new System.Windows.Forms.Padding(0);
            this.nibFormSkin1.MaximizeButton = true;
            this.nibFormSkin1.MinimizeButton = true;
            this.nibFormSkin1.MinSize = new System.Drawing.Size(0, 0);
            this.nibFormSkin1.Name = "nibFormSkin1";
            this.nibFormSkin1.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.nibFormSkin1.PrimarySchemeColor = System.Drawing.Color.SteelBlue;
            this.nibFormSkin1.Resizable = true;
            this.nibFormSkin1.Size = new System.Drawing.Size(800, 450);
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
            this.nibPanel1.Size = new System.Drawing.Size(794, 422);
            this.nibPanel1.TabIndex = 0;
            this.nibPanel1.TabStop = false;
            this.nibPanel1.ThemeColor = nibFormsUI.ThemeColor.Blue;
            // 
            // frmMain
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Fuchsia;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.nibFormSkin1);
            this.Font = new System.Drawing.Font("Arial", 10F);
            this.ForeColor = System.Drawing.Color.White;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Form1";
            this.TransparencyKey = System.Drawing.Color.Fuchsia;
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.nibFormSkin1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private nibFormsUI.nibFormSkin nibFormSkin1;
        private nibFormsUI.nibPanel nibPanel1;
    }
}
