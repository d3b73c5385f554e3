/*
 * Tests the raspPatch side: FromDirectoryTree builds a manifest from a folder, GetFileList diffs
 * it against a target, PatchDirectory and WebDownloader download, and SendFTP uploads. It also
 * tests the client config's JSON form, the colour dialog and the Util helpers. Source builds the
 * same two-file tree each time and UI.TempDir gives fresh folders, so the tests share no files.
 * Downloads use file URLs or a folder served by UI.Serve, and the FTP test starts a local
 * pyftpdlib server that it kills afterwards.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using nibFormsUI;
using raspPatch;
using Xunit;

public class PatchTests
{
    public PatchTests()
    {
        UI.Reset();
    }

    /// <summary>
    /// A folder holding a.txt and sub/b.txt.
    /// </summary>
    static string Source()
    {
        string src = UI.TempDir();
        Directory.CreateDirectory(Path.Combine(src, "sub"));
        File.WriteAllText(Path.Combine(src, "a.txt"), "alpha");
        File.WriteAllText(Path.Combine(src, "sub", "b.txt"), "beta");
        return src;
    }

    [Fact]
    public void FromDirectoryTreeWritesTheManifest()
    {
        string src = Source(), manifest = Path.Combine(UI.TempDir(), "m.json");
        var log = new List<string>();
        // The null filter keeps every file, and log.Add receives one line per file added.
        PatchManager.FromDirectoryTree(src, manifest, "http://host/base", null, log.Add);

        // Name is the bare file name, while DonwloadURL keeps the relative folder joined with '/';
        // FileSize is the byte count of "beta", which is 4.
        PatchFile b = QuickJSON.Deserialize<PatchList>(File.ReadAllText(manifest)).Files.Single(f => f.Name == "b.txt");
        Assert.Equal(Util.CalculateMD5(Path.Combine(src, "sub", "b.txt")), b.MD5Sum);
        Assert.Equal(4, b.FileSize);
        Assert.Equal("http://host/base/sub/b.txt", b.DonwloadURL);
        // The lines are sorted before comparing, so the assertion does not depend on the order of
        // enumeration.
        Assert.Equal(new[] { "Adding file 'a.txt'.", "Adding file 'b.txt'." }, log.OrderBy(l => l));
        // A folder given with a trailing separator still gives each file its URL.
        PatchList trailing = PatchManager.FromDirectoryTree(src + Path.DirectorySeparatorChar, manifest, "http://host/base");
        Assert.Equal("http://host/base/a.txt", trailing.Files.Single(f => f.Name == "a.txt").DonwloadURL);
    }

    [Fact]
    public void FromDirectoryTreeKeepsOnlyTheNamedFiles()
    {
        // The filter matches without regard to case: "B.TXT" keeps b.txt and drops a.txt.
        PatchList pl = PatchManager.FromDirectoryTree(Source(), Path.Combine(UI.TempDir(), "m.json"), "http://host", new List<string> { "B.TXT" });
        Assert.Equal("b.txt", pl.Files.Single().Name);
    }

    [Fact]
    public void GetFileListQueuesMissingAndDifferentFilesAndReportsTheNotes()
    {
        string src = Source(), dest = UI.TempDir(), notes = "";
        // The notes file and c.txt exist only in the source, so both come out as missing from
        // dest.
        File.WriteAllText(Path.Combine(src, "_patchnotes.txt"), "notes");
        File.WriteAllText(Path.Combine(src, "c.txt"), "gamma");
        PatchList pl = PatchManager.FromDirectoryTree(src, Path.Combine(UI.TempDir(), "m.json"), "http://host");
        // A hand-made entry whose LocalPath climbs above the target must be skipped rather than
        // queued.
        pl.Files.Add(new PatchFile { Name = "x.txt", LocalPath = "/../outside", MD5Sum = "0" });
        Directory.CreateDirectory(Path.Combine(dest, "sub"));
        // a.txt matches the source, so it is not queued; b.txt differs, so it is.
        File.WriteAllText(Path.Combine(dest, "a.txt"), "alpha");
        File.WriteAllText(Path.Combine(dest, "sub", "b.txt"), "old");
        var log = new List<string>();

        var list = PatchManager.GetFileList(pl, dest, ref notes, log.Add);

        // Item2 is the full local path, and cutting off dest plus one separator leaves the
        // relative path. Ordinal order puts '_' (95) before 'c' (99) and 's' (115).
        Assert.Equal(new[] { "_patchnotes.txt", "c.txt", Path.Combine("sub", "b.txt") }, list.Select(t => t.Item2.Substring(dest.Length + 1)).OrderBy(p => p, StringComparer.Ordinal));
        Assert.Contains("http://host/sub/b.txt", list.Select(t => t.Item1));
        // notes receives the full local path of the queued notes file.
        Assert.Equal(Path.Combine(dest, "_patchnotes.txt"), notes);
        Assert.Contains("Mismatch: '/sub/b.txt', queued.", log);
        Assert.Contains("Missing: '/c.txt', queued.", log);
        Assert.Contains("Skipped: 'x.txt', path is outside the target folder.", log);
    }

    [Fact]
    public void PatchDirectoryDownloadsTheList()
    {
        string src = Source(), dest = UI.TempDir(), notes = "";
        // The manifest URLs point at src through file URLs, so each download copies straight from
        // disk.
        PatchList pl = PatchManager.FromDirectoryTree(src, Path.Combine(UI.TempDir(), "m.json"), UI.FileUrl(src));
        Assert.True(PatchManager.PatchDirectory(pl, dest, ref notes));
        Assert.Equal("beta", File.ReadAllText(Path.Combine(dest, "sub", "b.txt")));
    }

    [Fact]
    public void PatchDirectoryReturnsFalseAndLogsAFailedDownload()
    {
        string src = Source(), dest = UI.TempDir(), notes = "";
        PatchList pl = PatchManager.FromDirectoryTree(src, Path.Combine(UI.TempDir(), "m.json"), UI.FileUrl(src));
        // Removing a.txt after the manifest is written makes its download fail.
        File.Delete(Path.Combine(src, "a.txt"));
        var log = new List<string>();
        Assert.False(PatchManager.PatchDirectory(pl, dest, ref notes, log.Add));
        // The failure is caught rather than thrown, and the last log line carries the exception
        // text.
        Assert.StartsWith("Exception processing patch list:", log.Last());
    }

    [Fact]
    public void SendFTPUploadsFilesAndManifest()
    {
        string src = Source(), root = UI.TempDir(), manifest = Path.Combine(UI.TempDir(), "manifest.json");
        PatchList pl = PatchManager.FromDirectoryTree(src, manifest, "http://127.0.0.1/up");
        var server = Process.Start(new ProcessStartInfo("/usr/bin/python3", $"-m pyftpdlib -i 127.0.0.1 -p 21 -w -d {root} -u tester -P secret") { UseShellExecute = false });
        try
        {
            // Waits until a TCP connect to port 21 succeeds, so SendFTP does not race the server's
            // startup.
            UI.Pump(() => { try { new System.Net.Sockets.TcpClient("127.0.0.1", 21).Close(); return true; } catch { return false; } });
            var log = new List<string>();
            // Uploads the source files, with their sub folders, and the manifest into "up". It
            // returns the base URL plus '/' and the manifest's file name.
            string url = PatchManager.SendFTP(pl, "http://127.0.0.1/up", manifest, src, "127.0.0.1", "tester", "secret", "up", log.Add);

            Assert.Equal("http://127.0.0.1/up/manifest.json", url);
            Assert.Equal("beta", File.ReadAllText(Path.Combine(root, "up", "sub", "b.txt")));
            Assert.Equal(File.ReadAllText(manifest), File.ReadAllText(Path.Combine(root, "up", "manifest.json")));
            // Any upload error would show up as a log line containing "Failed".
            Assert.DoesNotContain(log, l => l.Contains("Failed"));
        }
        finally
        {
            server.Kill();
        }
    }

    [Fact]
    public void WebDownloaderRaisesItsEventsInOrder()
    {
        string web = Source(), dest = UI.TempDir();
        var events = new List<string>();
        var wd = new WebDownloader();
        wd.StartDownload += f => events.Add("start " + Path.GetFileName(f));
        wd.DownloadProgress += (f, pct, done, todo) => events.Add("progress " + Path.GetFileName(f));
        wd.DownloadComplete += f => events.Add("complete " + Path.GetFileName(f));
        wd.AllDownloadsCompleted += (s, e) => events.Add("all done");
        using (UI.Serve(web, out string url))
        {
            wd.DownloadFiles(new List<Tuple<string, string>> {
                Tuple.Create(url + "a.txt", Path.Combine(dest, "a.txt")),
                Tuple.Create(url + "sub/b.txt", Path.Combine(dest, "new", "b.txt")) });
            // The queue runs asynchronously, and pumping until "all done" keeps the server alive
            // for the whole queue.
            UI.Pump(() => events.Contains("all done"));
        }
        // Progress lines are dropped because their number depends on chunking; start and complete
        // must pair up strictly one file after another.
        var order = events.Where(e => !e.StartsWith("progress")).ToList();
        Assert.Equal(new[] { "start a.txt", "complete a.txt", "start b.txt", "complete b.txt", "all done" }, order);
        Assert.True(events.IndexOf("progress b.txt") > events.IndexOf("start b.txt"));
        Assert.Equal("beta", File.ReadAllText(Path.Combine(dest, "new", "b.txt")));

        // A failed download is not reported complete, leaves no file and ends the queue with its error.
        events.Clear();
        Exception error = null;
        // This handler is added beside the first one, which still records "all done", and it keeps
        // the error from the AsyncCompletedEventArgs.
        wd.AllDownloadsCompleted += (s, e) => error = ((System.ComponentModel.AsyncCompletedEventArgs)e).Error;
        using (UI.Serve(web, out string url))
        {
            wd.DownloadFiles(new List<Tuple<string, string>> {
                Tuple.Create(url + "none.txt", Path.Combine(dest, "a.txt")),
                Tuple.Create(url + "sub/b.txt", Path.Combine(dest, "c.txt")) });
            UI.Pump(() => events.Contains("all done"));
        }
        // b.txt is never started, because the queue stops at the first failure.
        Assert.Equal(new[] { "start a.txt", "all done" }, events.Where(e => !e.StartsWith("progress")));
        Assert.NotNull(error);
        Assert.False(File.Exists(Path.Combine(dest, "a.txt")));
        Assert.False(File.Exists(Path.Combine(dest, "c.txt")));
    }

    [Fact]
    public void WebDownloaderReportsAllDoneForAnEmptyList()
    {
        bool done = false;
        var wd = new WebDownloader();
        wd.AllDownloadsCompleted += (s, e) => done = true;
        // There is no Pump here: with an empty list, AllDownloadsCompleted fires before
        // DownloadFiles returns.
        wd.DownloadFiles(new List<Tuple<string, string>>());
        Assert.True(done);
    }

    [Fact]
    public void ClientConfigRoundTripsThroughJSON()
    {
        string file = Path.Combine(UI.TempDir(), "c.json");
        // ColorPRIMARY has partial alpha and no colour name, while ColorALT1 is a named colour, so
        // both JSON forms are covered.
        new PatcherClientConfig { PatcherName = "Demo", ManifestURL = "http://h/m.json", ColorPRIMARY = Color.FromArgb(128, 10, 20, 30), ColorALT1 = Color.Goldenrod }.Save(file);
        string json = File.ReadAllText(file);
        var read = QuickJSON.Deserialize<PatcherClientConfig>(json);

        // Colours are written under ColorPrimary and ColorAlt1 as a web string plus a separate
        // Alpha: hex for an unnamed colour (10, 20, 30 becomes #0A141E) and the name for a known
        // colour.
        Assert.Contains("\"ColorPrimary\":{\"Web\":\"#0A141E\",\"Alpha\":128}", json);
        Assert.Contains("\"ColorAlt1\":{\"Web\":\"Goldenrod\",\"Alpha\":255}", json);
        // SafePatcherName is computed, not stored.
        Assert.DoesNotContain("SafePatcherName", json);
        Assert.Equal(Color.FromArgb(128, 10, 20, 30), read.ColorPRIMARY);
        // ToArgb compares only the ARGB value, not how the Color was created.
        Assert.Equal(Color.Goldenrod.ToArgb(), read.ColorALT1.ToArgb());
        Assert.Equal("http://h/m.json", read.ManifestURL);
        Assert.Equal("Demo", read.SafePatcherName);
        // An empty PatcherName falls back to "Patcher".
        Assert.Equal("Patcher", new PatcherClientConfig { PatcherName = "" }.SafePatcherName);
    }

    static void Pick(frmColorDialog dlg, int x, int y)
    {
        // Reaches the picker's inner PictureBox through two private fields.
        var box = UI.Field<PictureBox>(UI.Field<rspColorSelector>(dlg, "rspColorSelector1"), "pictureBox1");
        // GetMethod on Control finds the protected OnMouseDown, and Invoke then dispatches to the
        // PictureBox's override if it has one.
        typeof(Control).GetMethod("OnMouseDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(box, new object[] { new MouseEventArgs(MouseButtons.Left, 1, x, y, 0) });
    }

    [Theory]
    [InlineData("nibPaddedButton1", DialogResult.OK)]
    [InlineData("nibPaddedButton2", DialogResult.Cancel)]
    public void ColorDialogPreviewsThenKeepsOrReverts(string button, DialogResult expected)
    {
        nibTheme.ApplicationTheme.Primary = Color.SteelBlue;
        Color preview = Color.Empty;
        Color picked = new nibHSLColor(200, 100, 120);
        using (var dlg = new frmColorDialog())
        {
            UI.When<frmColorDialog>(f => true, f =>
            {
                Pick(f, 200, 100);
                // Picking previews the colour by writing it into the application theme before any
                // button is pressed.
                preview = nibTheme.ApplicationTheme.Primary;
                UI.Click(UI.Field<rspColorSelector>(f, "rspColorSelector1"), button);
            });
            Assert.Equal(expected, dlg.ShowDialog());
            Assert.Equal(picked, preview);
            // OK keeps the picked colour, and Cancel leaves SelectedColor Transparent.
            Assert.Equal(expected == DialogResult.OK ? picked : Color.Transparent, dlg.SelectedColor);
        }
        // In both cases the theme's Primary is back to its value from before the dialog, so the
        // preview never outlasts it.
        Assert.Equal(Color.SteelBlue, nibTheme.ApplicationTheme.Primary);
    }

    [Fact]
    public void UtilHashesLoadsImagesAndInvokesOnTheControlsThread()
    {
        string dir = UI.TempDir();
        File.WriteAllText(Path.Combine(dir, "abc.txt"), "abc");
        new Bitmap(3, 2).Save(Path.Combine(dir, "i.png"), ImageFormat.Png);
        // The lowercase hex MD5 of the three bytes "abc".
        Assert.Equal("900150983cd24fb0d6963f7d28e17f72", Util.CalculateMD5(Path.Combine(dir, "abc.txt")));
        Assert.Equal(new Size(3, 2), Util.ImageFromURL(UI.FileUrl(Path.Combine(dir, "i.png"))).Size);
        // A missing file gives null instead of an exception.
        Assert.Null(Util.ImageFromURL(UI.FileUrl(Path.Combine(dir, "none.png"))));

        using (var ctl = new Control())
        {
            // CreateControl creates the handle, which a marshalled call from another thread needs.
            ctl.CreateControl();
            int ran = 0;
            // The worker thread calls InvokeIfRequired, and the assertion below shows the action
            // ran on the test thread that owns ctl while Pump waited.
            new Thread(() => ctl.InvokeIfRequired(c => ran = Thread.CurrentThread.ManagedThreadId)).Start();
            UI.Pump(() => ran != 0);
            Assert.Equal(Thread.CurrentThread.ManagedThreadId, ran);
        }
    }
}
