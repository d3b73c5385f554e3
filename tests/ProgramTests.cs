/*
 * Runs the patcher's start-up path end to end. Each test writes rspPatcher.json beside the built
 * exe, registers UI.When handlers for the forms it expects, calls frmMain.LoadSettings, then
 * checks the saved config and what the dialogs showed. The handlers close or click each form so
 * the modal chain returns. Other tests call frmPatchDialog.Show directly with served or file URLs,
 * covering the logo and notes, an unreadable manifest and Abort after a loaded assembly is
 * replaced. The last test covers the settings PropertyGrid.
 */
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Reflection.Emit;
using System.Windows.Forms;
using nibFormsUI;
using raspPatch;
using rspPatcher;
using Xunit;

public class ProgramTests
{
    static readonly string ExeDir = Path.GetDirectoryName(typeof(frmMain).Assembly.Location);
    /// <summary>
    /// The config lives in the folder of the assembly that holds frmMain.
    /// </summary>
    static readonly string ConfigFile = Path.Combine(ExeDir, "rspPatcher.json");

    public ProgramTests()
    {
        UI.Reset();
    }

    static PatcherClientConfig Saved()
    {
        // Reads back what LoadSettings saved.
        return QuickJSON.Deserialize<PatcherClientConfig>(File.ReadAllText(ConfigFile));
    }

    [Fact]
    public void StartFillsColoursTakesExeFolderAndAppliesThemToTheSkin()
    {
        // The file has no BaseDirectory, no ColorPrimary, and a fully transparent ColorAlt2;
        // CheckFile names the exe, so the exe's folder can serve as the base.
        File.WriteAllText(ConfigFile, "{\"CheckFile\":\"rspPatcher.exe\",\"ColorAlt1\":{\"Web\":\"Red\",\"Alpha\":255},\"ColorAlt2\":{\"Web\":\"Red\",\"Alpha\":0}}");
        // Closes frmConfig without changes if it opens.
        UI.When<frmConfig>(f => true, f => f.Close());
        using (var frm = new frmMain())
        {
            frm.LoadSettings();
            // The Alt1 colour from the file reaches the main form's skin.
            Assert.Equal(Color.Red.ToArgb(), UI.Field<nibFormSkin>(frm, "nibFormSkin1").AlternateSchemeColor1.ToArgb());
        }

        PatcherClientConfig saved = Saved();
        Assert.Equal(ExeDir, saved.BaseDirectory);
        // The missing Primary is filled with SteelBlue and the zero-alpha Alt2 with SlateGray, the
        // opaque Alt1 is kept, and the result is written back.
        Assert.Equal(Color.SteelBlue.ToArgb(), saved.ColorPRIMARY.ToArgb());
        Assert.Equal(Color.Red.ToArgb(), saved.ColorALT1.ToArgb());
        Assert.Equal(Color.SlateGray.ToArgb(), saved.ColorALT2.ToArgb());
    }

    [Fact]
    public void CompleteSettingsAreNotRewrittenNorAskedFor()
    {
        string dir = UI.TempDir();
        // Every field is set, so LoadSettings must neither rewrite the file nor open frmConfig;
        // the manifest URL points at a missing file, so the patch dialog logs the failure and
        // waits for its button.
        string json = "{\n  \"BaseDirectory\": \"" + dir + "\",\n  \"ManifestURL\": \"" + UI.FileUrl(dir + "/none.json") + "\",\n" +
            "  \"ColorPrimary\": {\"Web\": \"Maroon\", \"Alpha\": 255},\n  \"ColorAlt1\": {\"Web\": \"Goldenrod\", \"Alpha\": 255},\n  \"ColorAlt2\": {\"Web\": \"SlateGray\", \"Alpha\": 255}\n}";
        File.WriteAllText(ConfigFile, json);
        bool asked = false;
        string button = null;
        Color primary = Color.Empty, frame = Color.Empty;
        UI.When<frmConfig>(f => true, f => { asked = true; f.Close(); });
        UI.When<frmPatchDialog>(UI.Ready, f =>
        {
            button = UI.Field<nibPaddedButton>(f, "nibPaddedButton1").Text;
            nibFormSkin skin = UI.Field<nibFormSkin>(f, "nibFormSkin1");
            primary = skin.PrimarySchemeColor;
            frame = skin.BackColor;
            f.Close();
        });
        using (var frm = new frmMain()) frm.LoadSettings();

        // Exact text equality shows the file was not saved again.
        Assert.Equal(json, File.ReadAllText(ConfigFile));
        Assert.False(asked);
        Assert.Equal("Close", button);
        // The patch dialog shows the theme the json set, not its designer's colours.
        Assert.Equal(Color.Maroon.ToArgb(), primary.ToArgb());
        // The skin's back colour is an entry of the Maroon brightness scale, so the frame was
        // recoloured from the JSON's primary colour.
        Assert.Equal(Color.Maroon.getBrightnessScale(32)[6], frame);
    }

    [Fact]
    public void ConfigDialogOpensWhenUnsetAndSavesBothValues()
    {
        // The check file does not sit beside the exe, so the folder stays unset.
        File.WriteAllText(ConfigFile, "{\"PatcherName\":\"Demo\",\"CheckFile\":\"missing.exe\"}");
        string dir = UI.TempDir(), url = UI.FileUrl(dir + "/none.json");
        string title = null, button = null;
        // The config dialog's title is PatcherName followed by " - Configuration"; the handler
        // fills both text boxes and presses nibPaddedButton2, which stores them.
        UI.When<frmConfig>(f => true, f =>
        {
            title = UI.Field<nibFormSkin>(f, "nibFormSkin1").FormTitle;
            UI.Field<nibTextBox>(f, "txtAppDir").Text = dir;
            UI.Field<nibTextBox>(f, "txtManifestURL").Text = url;
            UI.Click(f, "nibPaddedButton2");
        });
        UI.When<frmPatchDialog>(UI.Ready, f => { button = UI.Field<nibPaddedButton>(f, "nibPaddedButton1").Text; f.Close(); });
        using (var frm = new frmMain()) frm.LoadSettings();

        Assert.Equal("Demo - Configuration", title);
        // Saved re-reads the file each time, and both values typed into the dialog were stored.
        Assert.Equal(dir, Saved().BaseDirectory);
        Assert.Equal(url, Saved().ManifestURL);
        Assert.Equal("Close", button);
    }

    [Fact]
    public void PatchDialogDownloadsWhatDiffersAndShowsLogoAndNotes()
    {
        string web = UI.TempDir(), src = Path.Combine(web, "files"), dest = UI.TempDir();
        Directory.CreateDirectory(Path.Combine(src, "sub"));
        // Only the notes file and sub/b.txt are missing from dest; same.txt matches, so it is
        // neither queued nor logged.
        File.WriteAllText(Path.Combine(src, "_patchnotes.txt"), "New in 2.0");
        File.WriteAllText(Path.Combine(src, "sub", "b.txt"), "new");
        File.WriteAllText(Path.Combine(src, "same.txt"), "same");
        File.WriteAllText(Path.Combine(dest, "same.txt"), "same");
        new Bitmap(4, 4).Save(Path.Combine(web, "logo.png"), ImageFormat.Png);
        string log = null, notes = null, title = null;
        Image logo = null;
        using (UI.Serve(web, out string url))
        {
            // The manifest is written inside the served folder, with URLs under url + "files", so
            // each file is fetched from the served copy of src.
            PatchManager.FromDirectoryTree(src, Path.Combine(web, "manifest.json"), url + "files");
            UI.When<frmPatchDialog>(UI.Ready, f =>
            {
                log = UI.Log(f);
                notes = UI.Field<TextBox>(f, "txtNotes").Text;
                logo = UI.Field<PictureBox>(f, "pictureBox1").Image;
                title = UI.Field<nibFormSkin>(f, "nibFormSkin1").FormTitle;
                UI.Click(f, "nibPaddedButton1");
            });
            Assert.Equal(DialogResult.OK, frmPatchDialog.Show(url + "manifest.json", dest, url + "logo.png", "Close", "Demo"));
        }
        Assert.Equal("new", File.ReadAllText(Path.Combine(dest, "sub", "b.txt")));
        Assert.Equal("New in 2.0", notes);
        Assert.Contains("Missing: '/sub/b.txt', queued.", log);
        Assert.DoesNotContain("same.txt", log);
        Assert.NotNull(logo);
        Assert.Equal("Demo", title);
    }

    [Fact]
    public void PatchDialog_UnreadableManifestIsLoggedAndTouchesNothing()
    {
        string dir = UI.TempDir();
        string log = null;
        UI.When<frmPatchDialog>(UI.Ready, f =>
        {
            log = UI.Log(f);
            // Pressing the skin's own button closes the form without setting DialogResult, hence
            // Cancel.
            UI.Click(UI.Field<nibFormSkin>(f, "nibFormSkin1"), "nibPaddedButton1");
        });
        Assert.Equal(DialogResult.Cancel, frmPatchDialog.Show(UI.FileUrl(dir + "/missing.json"), dir, null, "Close", "T"));
        Assert.Contains("Could not read the manifest", log);
        // The folder stays empty, because a failed manifest read renames nothing and downloads
        // nothing.
        Assert.Empty(Directory.GetFileSystemEntries(dir));
    }

    static string LaunchSetup(bool executable)
    {
        string dir = UI.TempDir(), script = Path.Combine(dir, "launch.sh"), manifest = Path.Combine(UI.TempDir(), "m.json");
        // The script writes its arguments to out.txt beside itself, so the launch can be checked
        // on disk.
        File.WriteAllText(script, "#!/bin/sh\necho \"$@\" > \"$(dirname \"$0\")/out.txt\"\n");
        // Without the execute bit the launch fails, which LaunchFailureShowsAMessage relies on.
        if (executable) Process.Start("chmod", "+x " + script).WaitForExit();
        // The manifest lists the target folder's own files and is stored elsewhere, so nothing
        // differs and nothing is queued.
        PatchManager.FromDirectoryTree(dir, manifest, UI.FileUrl(dir));
        new PatcherClientConfig { BaseDirectory = dir, ManifestURL = UI.FileUrl(manifest), CheckFile = "launch.sh", Parameters = "one two", ApplicationName = "Demo" }.Save(ConfigFile);
        return dir;
    }

    [Fact]
    public void LaunchStartsCheckFileWithParameters()
    {
        string dir = LaunchSetup(true), button = null;
        UI.When<frmPatchDialog>(UI.Ready, f => { button = UI.Field<nibPaddedButton>(f, "nibPaddedButton1").Text; UI.Click(f, "nibPaddedButton1"); });
        using (var frm = new frmMain()) frm.LoadSettings();

        Assert.Equal("Launch Demo", button);
        string output = Path.Combine(dir, "out.txt");
        // The launched process runs on its own, so the test waits until the script has written its
        // output.
        UI.Pump(() => File.Exists(output) && File.ReadAllText(output).Length > 0);
        Assert.Equal("one two", File.ReadAllText(output).Trim());
    }

    [Fact]
    public void LaunchFailureShowsAMessage()
    {
        LaunchSetup(false);
        bool message = false;
        UI.When<frmPatchDialog>(UI.Ready, f => UI.Click(f, "nibPaddedButton1"));
        // A message box is recognised by its form type name, and closing it lets LoadSettings
        // return.
        UI.When<Form>(f => f.GetType().Name.Contains("MessageBox"), f => { message = true; f.Close(); });
        using (var frm = new frmMain()) frm.LoadSettings();
        Assert.True(message);
    }

    [Fact]
    public void ReplacingALoadedAssemblyEndsWithAbort()
    {
        // An assembly loaded from the patched folder, as the patcher's own dlls are.
        string dir = UI.TempDir(), src = UI.TempDir(), manifest = Path.Combine(UI.TempDir(), "m.json");
        // Saves an empty assembly as p5lib.dll in dir; with AssemblyBuilderAccess.Save the builder
        // itself is dynamic, which the patch dialog filters out.
        AssemblyBuilder ab = System.AppDomain.CurrentDomain.DefineDynamicAssembly(new AssemblyName("p5lib"), AssemblyBuilderAccess.Save, dir);
        ab.DefineDynamicModule("p5lib", "p5lib.dll");
        ab.Save("p5lib.dll");
        // LoadFrom yields a non-dynamic assembly whose Location lies inside dir, like the
        // patcher's own dlls.
        Assembly.LoadFrom(Path.Combine(dir, "p5lib.dll"));
        // This differs from the loaded copy, so GetFileList queues it as a mismatch.
        File.WriteAllText(Path.Combine(src, "p5lib.dll"), "new build");
        PatchManager.FromDirectoryTree(src, manifest, UI.FileUrl(src));

        UI.When<frmPatchDialog>(UI.Ready, f => UI.Click(f, "nibPaddedButton1"));
        // The loaded dll is renamed to .old before its replacement is downloaded, and the button
        // then gives Abort.
        Assert.Equal(DialogResult.Abort, frmPatchDialog.Show(UI.FileUrl(manifest), dir, null, "Close", "T"));
        Assert.Equal("new build", File.ReadAllText(Path.Combine(dir, "p5lib.dll")));
    }

    [Fact]
    public void SettingsGridShowsBrowsablePropertiesAndWritesEdits()
    {
        var config = new PatcherClientConfig { PatcherName = "Demo" };
        using (var frm = new frmAppConfig())
        {
            frm.Init(config);
            frm.Show();
            Application.DoEvents();
            PropertyGrid grid = UI.Field<PropertyGrid>(frm, "propertyGrid1");
            GridItem root = grid.SelectedGridItem;
            while (root.Parent != null) root = root.Parent;
            // Flattens one level of categories, so property entries are found whether or not the
            // grid groups them.
            var items = root.GridItems.Cast<GridItem>().SelectMany(g => g.GridItemType == GridItemType.Category ? g.GridItems.Cast<GridItem>() : new[] { g }).ToList();
            Assert.Contains(items, i => i.Label == "ManifestURL");
            // The colour properties and SafePatcherName are hidden from the grid.
            Assert.DoesNotContain(items, i => i.Label == "ColorPrimary" || i.Label == "SafePatcherName");

            // Mono's grid entry takes an edit through SetValue, as its editor box does.
            GridItem url = items.Single(i => i.Label == "ManifestURL");
            object[] args = { "http://127.0.0.1/m.json", null };
            // SetValue takes the new value and a string by reference; args[1] receives whatever it
            // writes back, and the edit lands on the config object itself.
            url.GetType().GetMethod("SetValue", new[] { typeof(object), typeof(string).MakeByRefType() }).Invoke(url, args);
            Assert.Equal("http://127.0.0.1/m.json", config.ManifestURL);
        }
    }
}
