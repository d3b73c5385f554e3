/*
 * Menu items that track whether the mouse is over them and carry an arbitrary data object, plus a
 * renderer that paints them flat inside a nibPopupList. Mouse enter and leave set Over, which
 * invalidates the item, and the renderer then fills the row with the list's HoverColor or
 * BackColor. Other item types, or items outside a nibPopupList, fall back to the professional
 * renderer's item background, and no strip border is drawn.
 */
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
            MouseEnter += (o, e) => { Over = true; };
            MouseLeave += (o, e) => { Over = false; };
            this.Overflow = ToolStripItemOverflow.AsNeeded;
        }
        /// <summary>
        /// Because this always returns false, the item reports no submenu even if entries are added
        /// to its DropDownItems.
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
            // Invalidate requests a repaint, so the renderer reads the new Over value and switches
            // colour.
            set {
                _hover = value;
                Invalidate();
            }
        }
        public Object Data { get { return _data; } set { _data = value; } }
    }


    public class nibListRenderer : ToolStripProfessionalRenderer
    {
        protected override void OnRenderMenuItemBackground(ToolStripItemRenderEventArgs e)
        {
            nibPopupList list = e.Item.GetCurrentParent() as nibPopupList;
            nibToolStripMenuItem item = e.Item as nibToolStripMenuItem;
            if(item != null && list != null)
            {
                Color c = (item.Over) ? list.HoverColor : list.BackColor;
                // The item paints with its own top left corner at 0,0. Width comes from the list, not
                // the item, so the highlight spans the whole row.
                using (var brush = new SolidBrush(c))
                    e.Graphics.FillRectangle(brush, new RectangleF(0, 0, list.Width, e.Item.Bounds.Height));
            }
            else
            {
                base.OnRenderMenuItemBackground(e);
            }
        }
        protected override void OnRenderToolStripBackground(ToolStripRenderEventArgs e)
        {
            nibPopupList list = e.ToolStrip as nibPopupList;
            if (list != null)
            {
                using (var brush = new SolidBrush(list.BackColor))
                    e.Graphics.FillRectangle(brush, e.ToolStrip.ClientRectangle);
                // After the whole client area is filled with BackColor, each nib item row is
                // refilled in its hover or back colour. This keeps the hover highlight visible
                // when the strip background repaints, while other item types keep the plain back
                // colour.
                foreach(var item in list.Items)
                {
                    nibToolStripMenuItem listItem = item as nibToolStripMenuItem;
                    if (listItem != null)
                    {
                        Color c = (listItem.Over) ? list.HoverColor : list.BackColor;
                        using (var brush = new SolidBrush(c))
                            e.Graphics.FillRectangle(brush, new RectangleF(listItem.Bounds.Left, listItem.Bounds.Top, list.Width, listItem.Bounds.Height));
                    }
                }
            }
        }
        protected override void OnRenderToolStripBorder(ToolStripRenderEventArgs e)
        {
        }
    }
}
