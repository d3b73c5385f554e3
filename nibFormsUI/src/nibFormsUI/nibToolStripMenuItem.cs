using System;
using System.Windows.Forms;
using System.Drawing;

namespace nibFormsUI
{
    public class nibToolStripMenuItem : ToolStripMenuItem
    {
        private bool _hover;
        private object _data;
        public nibToolStripMenuItem(string text, object data=null) : base(text)
        {
            _data = data;
            // Hover state follows the mouse, and each change repaints the item so the renderer
            // picks the new colour.
            MouseEnter += (o, e) => { Over = true; };
            MouseLeave += (o, e) => { Over = false; };
            this.Overflow = ToolStripItemOverflow.AsNeeded;
        }
        /// <summary>
        /// Always false, so an entry never shows a submenu arrow or opens a child list, even if
        /// items are added to it.
        /// </summary>
        public override bool HasDropDownItems
        {
            get
            {
                return false;
            }
        }
        public bool Over
        {
            get { return _hover; }
            set {
                _hover = value;
                Invalidate();
            }
        }
        public Object Data { get { return _data; } set { _data = value; } }
    }


    /// <summary>
    /// Renderer that fills item backgrounds with the owning list's BackColor or HoverColor; other
    /// strips and items fall back to the professional renderer.
    /// </summary>
    public class nibListRenderer : ToolStripProfessionalRenderer
    {
        protected override void OnRenderMenuItemBackground(ToolStripItemRenderEventArgs e)
        {
            nibPopupList test = e.Item.GetCurrentParent() as nibPopupList;
            nibToolStripMenuItem item = e.Item as nibToolStripMenuItem;
            if(item != null && test != null)
            {
                Color c = (item.Over) ? test.HoverColor : test.BackColor;
                // The item paints with its own top left corner at 0,0. Width comes from the list, not
                // the item, so the highlight spans the whole row.
                using (var brush = new SolidBrush(c))
                    e.Graphics.FillRectangle(brush, new RectangleF(0, 0, test.Width, e.Item.Bounds.Height));
            }
            else
            {
                base.OnRenderMenuItemBackground(e);
            }
        }
        protected override void OnRenderToolStripBackground(ToolStripRenderEventArgs e)
        {
            nibPopupList test = e.ToolStrip as nibPopupList;
            if (test != null)
            {
                using (var brush = new SolidBrush(test.BackColor))
                    e.Graphics.FillRectangle(brush, e.ToolStrip.ClientRectangle);
                // Repaints every item's stripe after the full background, so hovered rows keep
                // their colour when the strip redraws.
                foreach(var item in test.Items)
                {
                    nibToolStripMenuItem testitem = item as nibToolStripMenuItem;
                    if (testitem != null)
                    {
                        Color c = (testitem.Over) ? test.HoverColor : test.BackColor;
                        using (var brush = new SolidBrush(c))
                            e.Graphics.FillRectangle(brush, new RectangleF(testitem.Bounds.Left, testitem.Bounds.Top, test.Width, testitem.Bounds.Height));
                    }
                }
            }
        }
        /// <summary>
        /// Left empty so no border is drawn.
        /// </summary>
        protected override void OnRenderToolStripBorder(ToolStripRenderEventArgs e)
        {
        }
    }
}
