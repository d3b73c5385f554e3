/*
 * Downloads a queue of (URL, destination path) pairs one at a time, starting each transfer from
 * the completion callback of the one before it. DownloadFiles takes the caller's list as the queue
 * and removes entries from its front as they start. currentfile is shared by WebDownload and both
 * WebClient handlers, and it names the file in flight. AllDownloadsCompleted fires when the queue
 * runs dry, or at the first failed download.
 */
using System;
using System.Collections.Generic;
using System.Net;

namespace raspPatch
{
    public class WebDownloader
    {
        public delegate void downloadComplete(string filename);
        public delegate void downloadProgress(string filename, int percentage, long done, long todo);
        public delegate void startDownload(string filename);

        public event downloadProgress DownloadProgress;
        public event downloadComplete DownloadComplete;
        public event startDownload StartDownload;
        public event EventHandler AllDownloadsCompleted;

        private string currentfile;
        /// <summary>
        /// The caller's list is used directly, so it shrinks as downloads proceed. Item1 is the URL
        /// and Item2 the destination path. An empty list raises AllDownloadsCompleted at once with
        /// plain EventArgs.
        /// </summary>
        public void DownloadFiles(List<Tuple<string, string>> filelist )
        {
            toDownload = filelist;
            if (toDownload.Count > 0)
            {
                var next = toDownload[0];
                toDownload.RemoveAt(0);
                WebDownload(next.Item1, next.Item2);
            }
            else
                AllDownloadsCompleted?.Invoke(this, new EventArgs());
        }
        private void WebDownload(string url, string dest_path)
        {
            using (var wc = new System.Net.WebClient())
            {
                wc.DownloadProgressChanged += Wc_DownloadProgressChanged;
                wc.DownloadFileCompleted += Wc_DownloadFileCompleted;
                // Set before the transfer begins because both handlers read it to name the file;
                // only one download is in flight at a time, so one field is enough.
                currentfile = dest_path;
                StartDownload?.Invoke(dest_path);
                // Missing parent folders are created first so that writing the file does not fail.
                string dir = System.IO.Path.GetDirectoryName(dest_path);
                if (!System.IO.Directory.Exists(dir))
                    System.IO.Directory.CreateDirectory(dir);
                // Returns at once; the rest of the queue is driven by Wc_DownloadFileCompleted.
                wc.DownloadFileAsync(new Uri(url), dest_path);
            }

        }

        private void Wc_DownloadFileCompleted(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                // A failed download leaves no empty or partial file and ends the queue; the error
                // reaches AllDownloadsCompleted in its event args.
                System.IO.File.Delete(currentfile);
                toDownload.Clear();
                AllDownloadsCompleted?.Invoke(this, e);
                return;
            }
            DownloadComplete?.Invoke(currentfile);
            // Starting the next entry from here chains the whole list without a loop.
            if (toDownload.Count > 0)
            {
                var next = toDownload[0];
                toDownload.RemoveAt(0);
                WebDownload(next.Item1, next.Item2);
            }            
            else
                AllDownloadsCompleted?.Invoke(this, new EventArgs());
        }

        private void Wc_DownloadProgressChanged(object sender, System.Net.DownloadProgressChangedEventArgs e)
        {
            DownloadProgress?.Invoke(currentfile,
                        e.ProgressPercentage, e.BytesReceived, e.TotalBytesToReceive);
        }

        /// <summary>
        /// Replaced by the caller's list in DownloadFiles.
        /// </summary>
        List<Tuple<string, string>> toDownload = new List<Tuple<string, string>>();
     }
}
