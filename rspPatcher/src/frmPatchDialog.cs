/*
 * Runs one patch pass in a modal dialog. Once the dialog is shown it fetches the JSON manifest and
 * asks PatchManager.GetFileList for the (download URL, local path) pairs that need replacing. It
 * then hands those pairs to a WebDownloader, whose events fill the log list and the progress bar.
 * Files the running process has loaded are renamed to .old first, which turns the button's result
 * from OK into Abort. Downloader events can arrive off the UI thread, so each handler goes through
 * InvokeIfRequired.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using raspPatch;

namespace rspPatcher
{
    public partial class frmPatchDialog : Form
    {
        string manifestURL;
        string baseDirectory;
        string notesFile = "";
        bool restartNeeded;
        /// <summary>
        /// This is subscribed in the constructor, so every handler is in place before
        /// frmPatchDialog_Shown starts a download.
        /// </summary>
        WebDownloader downloader = new WebDownloader();

        public frmPatchDialog()
        {
            InitializeComponent();
            downloader.StartDownload += Downloader_StartDownload;
            downloader.DownloadProgress += Downloader_DownloadProgress;
            downloader.DownloadComplete += Downloader_DownloadComplete;
            downloader.AllDownloadsCompleted += Downloader_AllDownloadsCompleted;
        }

        /// <summary>
        /// Patches baseDirectory from the manifest at manifestURL in a modal dialog. OK when the
        /// button ends it, Abort when a file the running patcher has loaded was replaced, Cancel
        /// when the dialog is closed.
        /// </summary>
        public static DialogResult Show(string manifestURL, string baseDirectory, string logoURL, string buttonText, string title)
        {
            using (frmPatchDialog frm = new frmPatchDialog())
            {
                frm.manifestURL = manifestURL;
                frm.baseDirectory = baseDirectory;
                frm.nibFormSkin1.FormTitle = title;
                frm.nibPaddedButton1.Text = buttonText;
                if (!string.IsNullOrEmpty(logoURL))
                    frm.pictureBox1.Image = Util.ImageFromURL(logoURL);
                return frm.ShowDialog();
            }
        }

        private void frmPatchDialog_Shown(object sender, EventArgs e)
        {
            List<Tuple<string, string>> files;
            try
            {
                string manifest;
                using (var wc = new System.Net.WebClient())
                {
                    manifest = wc.DownloadString(manifestURL);
                }
                // GetFileList fills notesFile through ref with the local path of the queued notes
                // file; otherwise it stays empty, which the completion handler checks before
                // reading it.
                files = PatchManager.GetFileList(QuickJSON.Deserialize<PatchList>(manifest), baseDirectory, ref notesFile, Log);
            }
            catch (Exception ex)
            {
                // A failed fetch or parse ends the pass here: nothing is renamed or downloaded,
                // and restartNeeded stays false, so the button gives OK.
                Log($"Could not read the manifest '{manifestURL}': {ex.Message}");
                nibPaddedButton1.Enabled = true;
                return;
            }
            // A file the running patcher has loaded (its exe or one of its dlls) is only used
            // after a restart. It is moved aside rather than overwritten, since the running
            // process still maps it.
            var loaded = AppDomain.CurrentDomain.GetAssemblies().Where(a => !a.IsDynamic && a.Location != "").Select(a => Path.GetFullPath(a.Location)).ToList();
            // Paths are compared in full form and ignoring case, so a manifest path that differs
            // only in case still matches a loaded assembly.
            foreach (var f in files.Where(f => loaded.Contains(Path.GetFullPath(f.Item2), StringComparer.OrdinalIgnoreCase)))
            {
                restartNeeded = true;
                // File.Move throws when the destination exists, so any existing .old is deleted
                // first; File.Delete does nothing when there is no such file.
                File.Delete(f.Item2 + ".old");
                File.Move(f.Item2, f.Item2 + ".old");
            }
            // With an empty list the downloader raises AllDownloadsCompleted before this call
            // returns, so the dialog finishes at once.
            downloader.DownloadFiles(files);
        }

        private void Log(string line)
        {
            lstLog.InvokeIfRequired(c =>
            {
                lstLog.Items.Add(line);
                lstLog.TopIndex = lstLog.Items.Count - 1;
            });
        }

        private void Downloader_StartDownload(string filename)
        {
            Log($"Downloading '{filename}'.");
            progressBar1.InvokeIfRequired(c => progressBar1.Value = 0);
        }

        private void Downloader_DownloadProgress(string filename, int percentage, long done, long todo)
        {
            // The value is clamped to 0–100 because setting ProgressBar.Value outside its range
            // throws; a reported 105, for example, is shown as 100.
            progressBar1.InvokeIfRequired(c => progressBar1.Value = Math.Max(0, Math.Min(100, percentage)));
        }

        private void Downloader_DownloadComplete(string filename)
        {
            Log($"Done: '{filename}'.");
        }

        private void Downloader_AllDownloadsCompleted(object sender, EventArgs e)
        {
            // A failed download ends the queue early and brings its error.
            Exception error = (e as System.ComponentModel.AsyncCompletedEventArgs)?.Error;
            // This runs on success and on failure alike: the bar is set full and the notes are
            // shown whenever their file exists.
            this.InvokeIfRequired(c =>
            {
                Log(error == null ? "Patching complete." : $"Download failed: {error.Message}");
                progressBar1.Value = 100;
                if (notesFile.Length > 0 && File.Exists(notesFile))
                    txtNotes.Text = File.ReadAllText(notesFile);
                nibPaddedButton1.Enabled = true;
            });
        }

        private void nibPaddedButton1_Click(object sender, EventArgs e)
        {
            // restartNeeded is set only before the downloads start, so Abort is returned even if a
            // later download failed.
            DialogResult = restartNeeded ? DialogResult.Abort : DialogResult.OK;
        }
    }
}
