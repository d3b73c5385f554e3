/*
 * Gives each themed control a BackColor of getShade(themeColor, shade), where the shade is
 * backgroundShade when enabled and disabledShade otherwise. Every theme-related setter, the
 * Enabled change and the static theme event all rerun ApplyTheme. The corner region is rebuilt on
 * each resize and on any change to a corner radius. Dispose detaches from the static event.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace nibFormsUI
{
    /// <summary>
    /// Base of the themed controls: BackColor is a shade of the shared application theme, taken
    /// again whenever nibTheme.OnThemeChange fires. Derived overrides of ApplyTheme use their
    /// child controls, so it is never called from this constructor.
    /// </summary>
    public class nibUserControlBase : UserControl
    {
        protected ThemeColor themeColor = ThemeColor.Primary;
        /// <summary>
        /// Default shade indices: 8 when enabled and 15 when disabled.
        /// </summary>
        protected int backgroundShade = 8;
        protected int disabledShade = 15;
        protected CornerRounding cornerRounding = new CornerRounding();

        public nibUserControlBase()
        {
            // Setting any single corner radius reclips the control at once.
            cornerRounding.OnChange += CornerRounding_OnChange;
            // The static event holds a reference to this control until Dispose removes the
            // handler.
            nibTheme.OnThemeChange += nibTheme_OnThemeChange;
        }

        [Browsable(true), Category("nib")]
        public ThemeColor ThemeColor
        {
            get { return themeColor; }
            set { themeColor = value; ApplyTheme(); }
        }

        [Browsable(true), Category("nib")]
        public int BackgroundShade
        {
            get { return backgroundShade; }
            set { backgroundShade = value; ApplyTheme(); }
        }

        [Browsable(true), Category("nib")]
        public int DisabledShade
        {
            get { return disabledShade; }
            set { disabledShade = value; ApplyTheme(); }
        }

        [Browsable(true), Category("nib"), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public CornerRounding CornerRounding
        {
            get { return cornerRounding; }
        }

        [Browsable(true), Category("nib")]
        public bool Collapsable { get; set; }

        [Browsable(true), Category("nib")]
        public Orientation CollapseDirection { get; set; }

        [Browsable(true), Category("nib")]
        public Control GrowthContainer { get; set; }

        protected virtual void CornerRounding_OnChange(object sender, EventArgs e)
        {
            cornerRounding.ApplyTo(this);
        }

        protected virtual void ApplyTheme()
        {
            // Example: with backgroundShade 8 and disabledShade 15, disabling the control switches
            // it to shade 15 of the same scale.
            BackColor = nibTheme.ApplicationTheme.getShade(themeColor, Enabled ? backgroundShade : disabledShade);
        }

        private void nibTheme_OnThemeChange(object sender, EventArgs e)
        {
            // Skips controls already disposed that are still in the event's list.
            if (IsDisposed) return;
            // The event can be raised from another thread. BeginInvoke moves the work to the UI
            // thread but needs a created handle, so without one the theme is applied directly.
            if (InvokeRequired && IsHandleCreated)
                BeginInvoke(new Action(ApplyTheme));
            else
                ApplyTheme();
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);
            // Reapplies the theme so the shade follows the new Enabled value.
            ApplyTheme();
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            // The region is built from Width and Height, so it has to be rebuilt after every size
            // change.
            cornerRounding.ApplyTo(this);
        }

        protected override void Dispose(bool disposing)
        {
            // Unsubscribing before the base dispose stops the static event from keeping the
            // control alive or calling into it afterwards.
            nibTheme.OnThemeChange -= nibTheme_OnThemeChange;
            base.Dispose(disposing);
        }
    }
}
