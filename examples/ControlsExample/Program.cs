/*
 * Builds one window of nibFormsUI controls hosted inside a nibFormSkin and runs it. The track bar,
 * each popup menu item and a one-second timer all append lines to the same list box. The list
 * box's ItemsChanged handler writes to the console. The timer starts only once the form is shown
 * and stops when the form begins closing.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using nibFormsUI;

namespace ControlsExample
{
    /// <summary>
    /// A skinned form with a track bar, a list box that logs its ItemsChanged to the console, a
    /// button that opens a popup list, and a timer that adds a line to the list each second.
    /// </summary>
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            var form = new Form { Size = new Size(480, 360), StartPosition = FormStartPosition.CenterScreen, ForeColor = Color.White, Font = new Font("Arial", 10F) };
            var skin = new nibFormSkin { FormTitle = "nibFormsUI example", BackgroundShade = 6, BorderShade = 6 };
            var track = new nibTrackBar { Location = new Point(12, 36), Size = new Size(450, 36) };
            var list = new nibBaseListBox { Location = new Point(12, 82), Size = new Size(450, 200), BorderStyle = BorderStyle.None, ForeColor = Color.White,
                BackColor = nibTheme.ApplicationTheme.getShade(ThemeColor.Primary, 4) };
            var button = new nibPaddedButton { Text = "Pick a colour", Location = new Point(12, 296), Size = new Size(150, 32), BackgroundShade = 12, HoverShade = 14 };
            form.Controls.Add(skin);
            // The three controls become children of the skin rather than of the form, so their
            // locations are measured from the skin's client area.
            skin.Controls.AddRange(new Control[] { track, list, button });

            // The cast throws if ItemsChanged is ever raised with an EventArgs that is not a
            // ContentEventArgs.
            list.ItemsChanged += (s, e) => Console.WriteLine("ItemsChanged: " + ((ContentEventArgs)e).EventType);
            // Each change of the track bar value adds one line to the list.
            track.ValueChanged += (s, e) => list.Items.Add("Track bar: " + track.Value);

            var popup = new nibPopupList { BackColor = nibTheme.ApplicationTheme.getShade(ThemeColor.Primary, 6),
                HoverColor = nibTheme.ApplicationTheme.getShade(ThemeColor.Primary, 12), ForeColor = Color.White };
            foreach (string name in new[] { "Red", "Green", "Blue" })
            {
                var item = new nibToolStripMenuItem(name, name);
                // The handler casts the sender back to read its Data, so one lambda serves every
                // item.
                item.Click += (s, e) => list.Items.Add("Picked: " + ((nibToolStripMenuItem)s).Data);
                popup.Items.Add(item);
            }
            // The point is relative to the button, so (0, button.Height) puts the popup at the
            // button's lower left corner.
            button.Click += (s, e) => popup.Show(button, new Point(0, button.Height));

            // OnTimer runs on the timer's own thread.
            var timer = new nibTimer(1000);
            // BeginInvoke queues the work onto the list's UI thread without blocking the timer
            // thread. Items and TopIndex may only be touched on that thread.
            timer.OnTimer += (s, e) => list.BeginInvoke(new Action(() =>
            {
                list.Items.Add("Tick " + DateTime.Now.ToLongTimeString());
                // Setting TopIndex to the last index scrolls the list so the newest line stays in
                // view.
                list.TopIndex = list.Items.Count - 1;
            }));
            // Starting on Shown ensures the list's handle exists before the first tick calls
            // BeginInvoke on it.
            form.Shown += (s, e) => timer.Start();
            // Stopping here keeps further ticks from queuing work on a list that is being closed.
            form.FormClosing += (s, e) => timer.Stop();
            // Blocks until the form closes.
            Application.Run(form);
        }
    }
}
