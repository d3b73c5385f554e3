/*
 * Small helpers: an MD5 file hash in lowercase hex that manifests are compared by, a WinForms
 * helper that runs an action on a control's UI thread, and a loader that fetches an image over the
 * web and returns null on any failure.
 */
using System;
using System.Security.Cryptography;

namespace raspPatch
{
    public static class Util
    {

        public static string CalculateMD5(string filename)
        {
            using (var md5 = MD5.Create())
            {
                using (var stream = System.IO.File.OpenRead(filename))
                {
                    // BitConverter gives "AB-01-…"; removing the dashes and lowering the case
                    // yields "ab01…", which is 32 characters for MD5.
                    return BitConverter.ToString(md5.ComputeHash(stream)).Replace("-", "").ToLowerInvariant();
                }
            }
        }


        /// <summary>
        /// From another thread, Control.Invoke blocks until the UI thread has run the action; on
        /// the UI thread, the action runs inline.
        /// </summary>
        public static void InvokeIfRequired(this System.Windows.Forms.Control c, Action<System.Windows.Forms.Control>action)
        {
            if (c.InvokeRequired)
            {
                c.Invoke(new Action(() =>
                {                    
                    action(c);
                }));
                return;
            }
            action(c);
        }
        public static System.Drawing.Image ImageFromURL(string URL)
        {
            try
            {
                using (var wc = new System.Net.WebClient())
                {
                    using (var istr = wc.OpenRead(URL))
                    {
                        // GDI+ reads an image's stream for as long as the image lives, so it gets
                        // its own copy in memory.
                        var copy = new System.IO.MemoryStream();
                        istr.CopyTo(copy);
                        return System.Drawing.Image.FromStream(copy);
                    }
                }
            }
            catch (Exception)
            {
            }
            // Reached when the download or the image decode throws.
            return null;
        }
    }
}
