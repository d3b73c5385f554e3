/*
 * Shows a borderless color selector that applies each picked color live to the application theme's
 * Primary color as a preview. Keep stores the pick in SelectedColor, puts Primary back from the
 * snapshot taken at construction and returns OK. Revert puts Primary back and returns Cancel.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Media;
using System.Windows.Forms;
using System.Windows.Forms.Design;


using nibFormsUI;

namespace raspPatch
{
	/// <summary>
	/// A borderless dialog that lets the user preview and pick a theme color.
	/// </summary>
  public class frmColorDialog : Form
	{
		/// <summary>
		/// Init fills this with Primary, Alternate1 and Alternate2, in that order; only index 0 is
		/// read back.
		/// </summary>
		public Color[] origColors;

		private IContainer components;
		private rspColorSelector rspColorSelector1;

		/// <summary>
		/// Stays Transparent unless Keep fires, so a cancelled dialog leaves it unchanged.
		/// </summary>
		public Color SelectedColor = Color.Transparent;

		public frmColorDialog()
    {
      InitializeComponent();
			// The snapshot must be taken before any pick overwrites Primary.
			Init();
		}

		public void Init()
		{
			origColors = new Color[] { nibTheme.ApplicationTheme.Primary, nibTheme.ApplicationTheme.Alternate1, nibTheme.ApplicationTheme.Alternate2 };
		}


    private void rspColorSelector1_OnKeep(object sender, EventArgs e)
    {
			SelectedColor = rspColorSelector1.SelectedColor;

			nibTheme.ApplicationTheme.Primary = origColors[0];

			// Setting DialogResult closes the form when it is shown modally.
			this.DialogResult = DialogResult.OK;
		}

    private void rspColorSelector1_OnPickColor(object sender, EventArgs e)
    {
			nibTheme.ApplicationTheme.Primary = rspColorSelector1.SelectedColor;

		}

		private void rspColorSelector1_OnRevert(object sender, EventArgs e)
		{
			nibTheme.ApplicationTheme.Primary = origColors[0];
			// Primary is restored first, so it never stays on a previewed color.
			this.DialogResult = DialogResult.Cancel;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.rspColorSelector1 = new rspColorSelector();
			this.SuspendLayout();
			// 
			// rspColorSelector1
			// 
			this.rspColorSelector1.AccessibleRole = AccessibleRole.None;
			this.rspColorSelector1.AutoScrollMargin = new Size(0, 0);
			this.rspColorSelector1.AutoScrollMinSize = new Size(0, 0);
			this.rspColorSelector1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			this.rspColorSelector1.BackColor = Color.FromArgb(35, 66, 91);
			this.rspColorSelector1.BackgroundImageLayout = ImageLayout.None;
			this.rspColorSelector1.BackgroundShade = 8;
			this.rspColorSelector1.CausesValidation = false;
			this.rspColorSelector1.Collapsable = false;
			this.rspColorSelector1.CollapseDirection = Orientation.Horizontal;
			this.rspColorSelector1.CornerRounding.LowerLeft = 8;
			this.rspColorSelector1.CornerRounding.LowerRight = 8;
			this.rspColorSelector1.CornerRounding.UpperLeft = 8;
			this.rspColorSelector1.CornerRounding.UpperRight = 8;
			this.rspColorSelector1.DisabledShade = 8;
			this.rspColorSelector1.Dock = DockStyle.Fill;
			this.rspColorSelector1.ForeColor = Color.White;
			this.rspColorSelector1.GrowthContainer = null;
			this.rspColorSelector1.Location = new Point(0, 0);
			this.rspColorSelector1.Margin = new Padding(0);
			this.rspColorSelector1.Name = "rspColorSelector1";
			this.rspColorSelector1.Padding = new Padding(5);
			this.rspColorSelector1.Size = new Size(372, 284);
			this.rspColorSelector1.TabIndex = 0;
			this.rspColorSelector1.TabStop = false;
			this.rspColorSelector1.ThemeColor = ThemeColor.Primary;
			this.rspColorSelector1.OnPickColor += new EventHandler(this.rspColorSelector1_OnPickColor);
			this.rspColorSelector1.OnKeep += new EventHandler(this.rspColorSelector1_OnKeep);
			this.rspColorSelector1.OnRevert += new EventHandler(this.rspColorSelector1_OnRevert);
			// 
			// frmColorDialog
			// 
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = Color.Fuchsia;
			this.ClientSize = new Size(372, 284);
			this.Controls.Add(this.rspColorSelector1);
			this.ForeColor = Color.White;
			this.FormBorderStyle = FormBorderStyle.None;
			this.Name = "frmColorDialog";
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "frmColorDialog";
			this.TransparencyKey = Color.Fuchsia;
			this.ResumeLayout(false);
		}
	}
}
