using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using raspPatch;

namespace PatchExample
{
    /// <summary>
    /// Builds a manifest of a folder, uploads it by FTP when FTP details are given, patches a
    /// second folder from that manifest, then lets the user pick a theme colour.
    /// Usage: PatchExample SOURCE TARGET [BASEURL FTPHOST FTPUSER FTPPASSWORD FTPDIR]
    /// </summary>
    static class Program
    {
        [STAThread]
        static int Main(string[] args)
        {
            if (args.Length != 2 && args.Length != 7)
            {
                Console.WriteLine("Usage: PatchExample SOURCE TARGET [BASEURL FTPHOST FTPUSER FTPPASSWORD FTPDIR]");
                return 2;
            }
            string source = Path.GetFullPath(args[0]), target = Path.GetFullPath(args[1]);
            string manifest = Path.Combine(Path.GetTempPath(), "manifest.json");
            string baseUrl = args.Length == 7 ? args[2] : new Uri(source).AbsoluteUri;

            PatchList list = PatchManager.FromDirectoryTree(source, manifest, baseUrl, null, Console.WriteLine);
            string manifestUrl = new Uri(manifest).AbsoluteUri;
            if (args.Length == 7)
                manifestUrl = PatchManager.SendFTP(list, baseUrl, manifest, source, args[3], args[4], args[5], args[6], Console.WriteLine);

            string notes = "";
            using (var wc = new System.Net.WebClient())
            {
                list = QuickJSON.Deserialize<PatchList>(wc.DownloadString(manifestUrl));
            }
            if (!PatchManager.PatchDirectory(list, target, ref notes, Console.WriteLine))
                return 1;
            Console.WriteLine($"Patched '{target}'" + (notes.Length > 0 ? $", notes: {File.ReadAllText(notes)}" : "."));

            Application.EnableVisualStyles();
            using (var dlg = new frmColorDialog())
            {
                if (dlg.ShowDialog() == DialogResult.OK)
                    Console.WriteLine("Kept colour: " + ColorTranslator.ToHtml(dlg.SelectedColor));
                else
                    Console.WriteLine("Colour reverted.");
            }
            return 0;
        }
    }
}
