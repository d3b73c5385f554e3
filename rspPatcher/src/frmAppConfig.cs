/*
 * Shows any object's properties in a skinned PropertyGrid for editing. The constructor sets grid
 * colours by reflection, then Init binds the object, matches the grid's colours to the panel's
 * theme shade and moves the splitter between the name and value columns.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using nibFormsUI;

namespace rspPatcher
{
    public partial class frmAppConfig : Form
    {
        /// <summary>
        /// Holds the object passed to Init, and the grid edits this same instance.
        /// </summary>
        public object sourceObject;
        public frmAppConfig()
        {
            InitializeComponent();
            // Colours the grid lacks are skipped without error.
            setGridColor("CategorySplitterColor", Color.Black);
            setGridColor("DisabledItemForeColor", Color.FromArgb(0, 127, 255, 255));
            setGridColor("ViewBorderColor", Color.Transparent);
        }

        public void Init(object src)
        {
            this.sourceObject = src;
            propertyGrid1.SelectedObject = sourceObject;

            // One shade, taken from the panel's BackgroundShade set by the designer, is reused so
            // the grid's lines and background blend with the panel.
            Color defaultColor = propertyGrid1.LineColor = propertyGrid1.ViewBackColor = nibTheme.ApplicationTheme.getShade(ThemeColor.Blue, nibPanel1.BackgroundShade);
            propertyGrid1.CommandsBackColor = propertyGrid1.BackColor = defaultColor;
            setGridColor("SelectedItemWithFocusBackColor", nibTheme.ApplicationTheme.getShade(ThemeColor.Blue, 12));
            this.MoveVerticalSplitter(propertyGrid1, 3);
        }

        /// <summary>
        /// These grid colours came with .NET 4.7.1 and Mono's PropertyGrid lacks them, so they are
        /// set by name where the grid has them.
        /// </summary>
        private void setGridColor(string name, Color color)
        {
            var prop = typeof(PropertyGrid).GetProperty(name);
            if (prop != null) prop.SetValue(propertyGrid1, color, null);
        }

        public void MoveVerticalSplitter(PropertyGrid grid, int Fraction)
        {
            try
            {
                // Reads the grid's child controls through reflection to reach its internal view
                // control.
                var privateControls = grid.GetType().GetProperty("Controls").GetValue(grid, null) as Control.ControlCollection;
                foreach (object control in privateControls)
                {
                    Type controlType = control.GetType();
                    if ("PropertyGridView" == controlType.Name)
                    {
                        // Writes 3.5 to the view's labelRatio field, whatever Fraction is. If the
                        // type or field is missing, the catch below keeps the default layout.
                        controlType.GetField("labelRatio").SetValue(control, 3.5f);
                        break;
                    }
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
