/*
 * Drives the nibFormsUI controls by calling their protected mouse and paint handlers through
 * reflection, then checks positions, cursors, colours and raised events. Each test starts from
 * UI.Reset, and Dispose puts the Blue theme back, because several tests change the shared static
 * application theme. The timer test runs on real sleeps and checks its counts within ranges.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using nibFormsUI;
using Xunit;

public class ControlTests : IDisposable
{
    public ControlTests()
    {
        UI.Reset();
    }

    public void Dispose()
    {
        nibTheme.ApplicationTheme = new nibTheme.Blue();
    }

    static void Raise(object target, string method, EventArgs e)
    {
        // Finds the non-public instance method by name and by the exact runtime type of e, so a
        // MouseEventArgs reaches OnMouseDown(MouseEventArgs) and EventArgs.Empty reaches
        // OnMouseEnter(EventArgs); with no matching overload, GetMethod returns null and the
        // Invoke call throws NullReferenceException.
        target.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { e.GetType() }, null).Invoke(target, new object[] { e });
    }

    static MouseEventArgs At(int x, int y)
    {
        // A single left-button press with no wheel movement, at client point x, y.
        return new MouseEventArgs(MouseButtons.Left, 1, x, y, 0);
    }

    [Fact]
    public void SkinTakesOverItsFormAndRunsItsButtons()
    {
        var form = new Form { StartPosition = FormStartPosition.Manual, Location = new Point(100, 100), Size = new Size(400, 300) };
        var skin = new nibFormSkin { FormTitle = "Demo" };
        form.Controls.Add(skin);
        form.Show();
        Application.DoEvents();

        // Adding the skin to the form is enough for it to strip the form's border and fill the
        // form.
        Assert.Equal(FormBorderStyle.None, form.FormBorderStyle);
        Assert.Equal(DockStyle.Fill, skin.Dock);
        Assert.Equal("Demo", UI.Field<Label>(skin, "label1").Text);

        // Dragging the title bar moves the form by the mouse's offset.
        nibPanel title = UI.Field<nibPanel>(skin, "nibPanel1");
        // The press at (100, 10) and the move to (105, 12) give an offset of (5, 2), so the form
        // that starts at (100, 100) ends at (105, 102).
        Raise(title, "OnMouseDown", At(100, 10));
        Raise(title, "OnMouseMove", At(105, 12));
        Raise(title, "OnMouseUp", At(105, 12));
        Assert.Equal(new Point(105, 102), form.Location);

        // Xvfb has no window manager, so maximize and minimize change nothing here.
        UI.Click(skin, "nibPaddedButton1");
        // The skin's nibPaddedButton1 closes the form, and closing a form shown modelessly
        // disposes it.
        Assert.True(form.IsDisposed);
    }

    [Fact]
    public void SkinResizesByItsEdgesAndNotByTheTitleBar()
    {
        using (var form = new Form { Size = new Size(400, 300) })
        {
            var skin = new nibFormSkin();
            form.Controls.Add(skin);
            form.Show();
            Application.DoEvents();
            var zones = new List<Cursor>();
            // The probe points on the 400×300 form are: the bottom-right corner, the right edge
            // inside the title bar, the right edge below it, the bottom edge and the middle. The
            // second point gets Default, so the title bar takes no resize cursor even at the edge.
            foreach (Point p in new[] { new Point(398, 298), new Point(398, 10), new Point(398, 150), new Point(200, 298), new Point(200, 150) })
            {
                Raise(skin, "OnMouseMove", At(p.X, p.Y));
                zones.Add(skin.Cursor);
            }
            Assert.Equal(new[] { Cursors.SizeNWSE, Cursors.Default, Cursors.SizeWE, Cursors.SizeNS, Cursors.Default }, zones);

            // The first move puts the cursor in the right-edge zone, so the press starts a resize;
            // dragging 20 pixels, from x = 398 to x = 418, widens the 400-pixel form to 420.
            Raise(skin, "OnMouseMove", At(398, 150));
            Raise(skin, "OnMouseDown", At(398, 150));
            Raise(skin, "OnMouseMove", At(418, 150));
            Raise(skin, "OnMouseUp", At(418, 150));
            Assert.Equal(420, form.Width);
        }
    }

    [Fact]
    public void SkinCentersUnderItsTitleBar()
    {
        var skin = new nibFormSkin();
        var ctrl = new Control { Size = new Size(200, 100) };
        skin.CenterIn(ctrl);
        Assert.Equal(new Point(333, 303), ctrl.Location);
    }

    [Fact]
    public void PrimarySchemeColorSeedsTheThemeUntilAChildIsAdded()
    {
        var skin = new nibFormSkin();
        // While the skin has no child controls, the setter leaves the application theme at
        // SteelBlue; once it holds a child, the same value reaches
        // nibTheme.ApplicationTheme.Primary.
        skin.PrimarySchemeColor = Color.Red;
        Assert.Equal(Color.SteelBlue, nibTheme.ApplicationTheme.Primary);
        skin.Controls.Add(new Panel());
        skin.PrimarySchemeColor = Color.Red;
        Assert.Equal(Color.Red, nibTheme.ApplicationTheme.Primary);
    }

    [Fact]
    public void TrackBarSnapsClicksAndDragsToCells()
    {
        using (var form = new Form())
        {
            var bar = new nibTrackBar();
            form.Controls.Add(bar);
            form.Show();
            Application.DoEvents();
            Panel block = UI.Field<Panel>(bar, "panel1");
            var values = new List<int>();
            bar.ValueChanged += (s, e) => values.Add(bar.Value);

            // The bar is split into five equal cells. Value 1 sits in cell 3, so the values run
            // from -2 in cell 0 to 2 in cell 4.
            int cell = bar.Width / 5;
            bar.Value = 1;
            Assert.Equal(3 * cell, block.Left);
            // x = 10 and x = cell - 10 both fall in cell 0, so only the first press changes Value
            // (to -2) and raises ValueChanged; x = Width - 2 lands in cell 4, which gives 2.
            Raise(bar, "OnMouseDown", At(10, 5));
            Raise(bar, "OnMouseDown", At(cell - 10, 5));
            Raise(bar, "OnMouseDown", At(bar.Width - 2, 5));
            Assert.Equal(4 * cell, block.Left);
            // Dragging the block one cell left moves it from cell 4 to cell 3, which is value 1;
            // this makes the recorded sequence 1, -2, 2, 1.
            Raise(block, "OnMouseDown", At(10, 5));
            Raise(block, "OnMouseMove", At(10 - cell, 5));
            Raise(block, "OnMouseUp", At(10 - cell, 5));
            Assert.Equal(new[] { 1, -2, 2, 1 }, values);

            // More whole numbers than pixels: each cell is one pixel wide.
            bar.MaximumValue = bar.Width * 2;
            // Cell 0 gave -2 above, so with one value per pixel, x = 10 maps to -2 + 10 = 8.
            Raise(bar, "OnMouseDown", At(10, 5));
            Assert.Equal(8, bar.Value);
        }
    }

    [Fact]
    public void PopupListFillsTheHoveredRowWithHoverColor()
    {
        var list = new nibPopupList { BackColor = Color.Navy, HoverColor = Color.Orange };
        var a = new nibToolStripMenuItem("a");
        var b = new nibToolStripMenuItem("b", 42);
        list.Items.AddRange(new ToolStripItem[] { a, b });
        list.Show(new Point(10, 10));
        Application.DoEvents();
        // Entering b makes it the hovered row, while a stays unhovered.
        Raise(b, "OnMouseEnter", EventArgs.Empty);

        // Each item paints its background with its own corner at 0,0.
        foreach (var item in new[] { a, b })
            using (var bmp = new Bitmap(item.Width, item.Height))
            using (Graphics g = Graphics.FromImage(bmp))
            {
                list.Renderer.DrawMenuItemBackground(new ToolStripItemRenderEventArgs(g, item));
                // Sampling the bottom-right pixel of a bitmap sized to the item shows that the
                // fill covered the item's full size in its own coordinates.
                Assert.Equal((item == b ? Color.Orange : Color.Navy).ToArgb(), bmp.GetPixel(item.Width - 1, item.Height - 1).ToArgb());
            }
        // The strip's background fills its own client area, wherever the list is on screen.
        using (var bmp = new Bitmap(list.Width, list.Height))
        using (Graphics g = Graphics.FromImage(bmp))
        {
            list.Renderer.DrawToolStripBackground(new ToolStripRenderEventArgs(g, list));
            Assert.Equal(Color.Navy.ToArgb(), bmp.GetPixel(0, 0).ToArgb());
        }
        // The second constructor argument is kept as Data and adds no dropdown items.
        Assert.False(b.HasDropDownItems);
        Assert.Equal(42, b.Data);
        list.Close();
    }

    /// <summary>
    /// Exposes the protected WndProc so the test can push a raw window message, with both
    /// parameters zero, through the list box.
    /// </summary>
    class MessageListBox : nibBaseListBox
    {
        public void Deliver(int msg)
        {
            Message m = Message.Create(Handle, msg, IntPtr.Zero, IntPtr.Zero);
            WndProc(ref m);
        }
    }

    [Fact]
    public void ListBoxReportsTheKindOfEachListMessage()
    {
        using (var box = new MessageListBox())
        {
            var kinds = new List<ContentEventArgs.ContentEventType>();
            box.ItemsChanged += (s, e) => kinds.Add(((ContentEventArgs)e).EventType);
            // Five messages are delivered but only four kinds are recorded, so one of them raises
            // no ItemsChanged.
            foreach (int msg in new[] { 0x0180, 0x0181, 0x0400, 0x0182, 0x0184 }) box.Deliver(msg);
            Assert.Equal("Add Insert Delete Reset", string.Join(" ", kinds));
        }
    }

    [Fact]
    public void ThemeShadesAndItsChangeReachesTheControls()
    {
        nibTheme theme = nibTheme.ApplicationTheme;
        // Each row holds a shade index, followed by the expected red, green and blue of that Blue
        // shade.
        int[][] stored = { new[] { 4, 17, 33, 45 }, new[] { 6, 26, 49, 68 }, new[] { 8, 35, 66, 91 }, new[] { 10, 44, 82, 114 },
            new[] { 11, 49, 91, 126 }, new[] { 12, 53, 99, 137 }, new[] { 14, 62, 116, 160 } };
        foreach (int[] s in stored)
            Assert.Equal(Color.FromArgb(s[1], s[2], s[3]), theme.getShade(ThemeColor.Blue, s[0]));
        // Out-of-range indexes clamp: -5 yields black and 40 yields white.
        Assert.Equal(Color.Black.ToArgb(), theme.getShade(ThemeColor.Primary, -5).ToArgb());
        Assert.Equal(Color.White.ToArgb(), theme.getShade(ThemeColor.Primary, 40).ToArgb());
        // Alternate1 at the same index differs from Primary, so each ThemeColor keeps its own
        // scale.
        Assert.NotEqual(theme.getShade(ThemeColor.Primary, 8), theme.getShade(ThemeColor.Alternate1, 8));

        // These controls are built before the theme change, so the later assertions show the
        // change reaching controls that already exist.
        var panel = new nibPanel { BackgroundShade = 8 };
        var button = new nibPaddedButton { BackgroundShade = 12, HoverShade = 14 };
        int changes = 0;
        EventHandler count = (s, e) => changes++;
        nibTheme.OnThemeChange += count;
        try
        {
            // Neither building a Custom theme nor setting Primary to the value it already holds
            // raises OnThemeChange; only the change to Red does, and only once.
            new nibTheme.Custom(Color.Red, Color.Green, Color.Blue);
            theme.Primary = Color.SteelBlue;
            Assert.Equal(0, changes);
            theme.Primary = Color.Red;
            Assert.Equal(1, changes);
        }
        finally
        {
            nibTheme.OnThemeChange -= count;
        }
        // The panel's shade 8 and the button's inner btnCreate shades (14 on hover, 12 at rest)
        // now come from the new Primary.
        Assert.Equal(theme.getShade(ThemeColor.Primary, 8), panel.BackColor);
        Raise(button.btnCreate, "OnMouseEnter", EventArgs.Empty);
        Assert.Equal(theme.getShade(ThemeColor.Primary, 14), button.btnCreate.BackColor);
        Raise(button.btnCreate, "OnMouseLeave", EventArgs.Empty);
        Assert.Equal(theme.getShade(ThemeColor.Primary, 12), button.btnCreate.BackColor);
    }

    [Fact]
    public void TimerCatchesUpMissedPeriodsAndStops()
    {
        int fired = 0;
        var clock = Stopwatch.StartNew();
        // The timer is created 350 ms before Start is called.
        var timer = new nibTimer(100);
        timer.OnTimer += (s, e) => Interlocked.Increment(ref fired);
        Thread.Sleep(350);
        timer.Start();
        Thread.Sleep(250);
        long before = clock.ElapsedMilliseconds;
        timer.Stop();
        long after = clock.ElapsedMilliseconds;
        int atStop = fired;

        // The clock started before the timer was built, so about 600 ms span both sleeps. Between
        // 5 and 6 fires means the 100 ms timer counted the periods missed before Start, not just
        // the two that follow Start.
        Assert.InRange(atStop, before / 100 - 1, after / 100);
        Thread.Sleep(250);
        // No fire arrives after Stop returns.
        Assert.Equal(atStop, fired);
        Assert.False(timer.Running);

        // Remaining is the time left until the next fire.
        var slow = new nibTimer(10000);
        slow.Start();
        // Right after Start, nearly the whole 10 s period remains.
        Assert.InRange(slow.Remaining, 9000, 10000);
        slow.Stop();
    }
}
