/*
 * Extends ListBox so that the native messages that add, insert, delete or clear strings raise an
 * ItemsChanged event. WndProc spots the four messages, and GetEventArgs maps each one to a
 * ContentEventArgs kind. The event fires before the base class handles the message, so handlers
 * see the item list as it was before the change.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;

namespace nibFormsUI
{
    public class ContentEventArgs : EventArgs
    {
        public ContentEventType EventType;

        public enum ContentEventType
        {
            Unknown,
            Add,
            Insert,
            Delete,
            Reset,
        }
    }

    public class nibBaseListBox : ListBox
    {
        // Messages
        const int LB_ADDSTRING = 0x0180;
        const int LB_INSERTSTRING = 0x0181;
        const int LB_DELETESTRING = 0x0182;
        const int LB_RESETCONTENT = 0x0184;

        /// <summary>
        /// Filled in the constructor, one entry per watched message, and read by GetEventArgs. Any
        /// code not in it maps to Unknown.
        /// </summary>
        private Dictionary<int, ContentEventArgs.ContentEventType> eventmap =
            new Dictionary<int, ContentEventArgs.ContentEventType>();

        /// <summary>
        /// The empty default handler means WndProc can raise the event without a null check. The
        /// event type is EventHandler, so handlers must cast the args to ContentEventArgs to read
        /// EventType.
        /// </summary>
        public event EventHandler ItemsChanged = delegate { };

        public nibBaseListBox()
            : base()
        {
            eventmap.Add(LB_ADDSTRING, ContentEventArgs.ContentEventType.Add);
            eventmap.Add(LB_INSERTSTRING, ContentEventArgs.ContentEventType.Insert);
            eventmap.Add(LB_DELETESTRING, ContentEventArgs.ContentEventType.Delete);
            eventmap.Add(LB_RESETCONTENT, ContentEventArgs.ContentEventType.Reset);
        }

        protected ContentEventArgs GetEventArgs(int msgtype)
        {
            if (eventmap.ContainsKey(msgtype))
            {
                return new ContentEventArgs {EventType = eventmap[msgtype] };
            }
            else
            {
                return new ContentEventArgs { EventType = ContentEventArgs.ContentEventType.Unknown };
            }
        }

        protected override void WndProc(ref Message m)
        {
            if ((m.Msg == LB_ADDSTRING) || (m.Msg == LB_INSERTSTRING) || 
                (m.Msg == LB_DELETESTRING) || (m.Msg == LB_RESETCONTENT))
            {
                ItemsChanged(this, GetEventArgs(m.Msg));
            }
            base.WndProc(ref m);
        }
    }
}
