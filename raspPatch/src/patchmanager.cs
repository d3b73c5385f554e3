/*
 * Builds, applies and publishes patch manifests. FromDirectoryTree hashes the files under a folder
 * into a PatchList and writes it as JSON. GetFileList compares a PatchList with a target folder
 * and returns (URL, local path) pairs for missing or differing files, which PatchDirectory then
 * downloads synchronously. SendFTP uploads the files and the manifest. GetFileList and SendFTP
 * strip a leading separator from each LocalPath in place, so they change the PatchList that is
 * passed in.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Net;
namespace raspPatch
{
    // The patch manager manages a directory:
    // It takes a directory, and generates a list of files with MD5 hashes
    // It compares such a list with a directory to find differences
    // It can verify a folder
    // It can upload to an FTP site

    public class PatchManager
    {
        public delegate void PatchLogging(string message);

        /// <summary>
        /// onlyInclude matches bare file names, ignoring case and folders, so equally named files
        /// in different folders all pass; null includes every file. ManifestDate is left unset.
        /// </summary>
        public static PatchList FromDirectoryTree(string basedirectory, string manifestname, string baseurl, List<string> onlyInclude = null, PatchLogging log=null)
        {
            // recursively add files, get their relative paths
            PatchList ret = new PatchList();
            string[] files = System.IO.Directory.EnumerateFiles(basedirectory, "*", System.IO.SearchOption.AllDirectories).ToArray();
            // Trimming the trailing separator makes the later Substring keep a leading one: base
            // "C:\data\" and file "C:\data\img\a.png" give directory "C:\data\img" and LocalPath
            // "\img", while a file directly in the base gets "".
            basedirectory = basedirectory.TrimEnd('\\', '/');
            foreach (var f in files)
            {
                PatchFile p = PatchFile.FromFile(f, "", "");
                string directory = System.IO.Path.GetDirectoryName(f);
                
                // When this case-insensitive prefix test fails, LocalPath and DonwloadURL keep the
                // empty strings passed to FromFile.
                if (directory.ToLower().StartsWith(basedirectory.ToLower()))
                {
                    p.LocalPath = directory.Substring(basedirectory.Length);
                    // With baseurl "B", LocalPath "\img" and name "a.png", safeUrl gives
                    // "B/img/a.png".
                    p.DonwloadURL = safeUrl(baseurl, p.LocalPath, System.IO.Path.GetFileName(f));
                }
                // write out only files we care about
                if (onlyInclude != null)
                {
                    if( onlyInclude.FirstOrDefault(r=>r.ToLower() == p.Name.ToLower()) != null)
                    {
                        if (log != null)
                            log($"Adding file '{p.Name }'.");
                        ret.Files.Add(p);
                    }                    
                }
                else
                {
                    if (log != null)
                        log($"Adding file '{p.Name }'.");
                    ret.Files.Add(p);
                }
            }
            // Compact JSON; an existing manifest file is overwritten.
            System.IO.File.WriteAllText(manifestname, raspPatch.QuickJSON.Serialize(ret));
            return ret;
        }
        /// <summary>
        /// For callers that do not need the patch notes path.
        /// </summary>
        public static List<Tuple<string,string>> GetFileList(PatchList patches, string basedir, PatchLogging log=null)
        {
            string dummy = "";
            return GetFileList(patches, basedir, ref dummy, log);
        }

        /// <summary>
        /// An entry is queued when its local MD5 string differs from the manifest's, and a missing
        /// file counts as the empty hash. PatchNotesFile is set only when a root-level
        /// _patchnotes.txt is queued; otherwise it keeps the caller's value.
        /// </summary>
        public static List<Tuple<string, string>> GetFileList(PatchList patches, string basedir, 
            ref string PatchNotesFile, PatchLogging log = null)
        {
            List<Tuple<string, string>> ret = new List<Tuple<string, string>>();
            foreach (var p in patches.Files)
            {
                // Path.Combine drops every earlier argument when a later one is rooted, so "\img"
                // would discard basedir.
                if (p.LocalPath.StartsWith("\\") || p.LocalPath.StartsWith("/"))
                    p.LocalPath = p.LocalPath.Substring(1);
            
                string localpath = System.IO.Path.Combine(basedir, p.LocalPath, p.Name);

                // Entries whose combined path resolves outside basedir, for example through ".."
                // segments, are skipped rather than downloaded.
                if (!IsUnderDirectory(basedir, localpath))
                {
                    if (log != null)
                        log($"Skipped: '{p.Name}', path is outside the target folder.");
                    continue;
                }

                string localmd5 = "";
                if (System.IO.File.Exists(localpath))
                    localmd5 = Util.CalculateMD5(localpath);

                // An ordinal, case-sensitive string comparison against the lowercase hex from
                // Util.CalculateMD5.
                if (localmd5 != p.MD5Sum)
                {
                    // Path relative to basedir, used only for the log line.
                    string showlocation = localpath.Substring(basedir.Length);
                    if (localmd5.Length == 0)
                    {                        
                        if (log != null)
                            log($"Missing: '{showlocation}', queued.");
                    }
                    else
                    {
                        if (log != null)
                            log($"Mismatch: '{showlocation}', queued.");

                    }
                    if (p.Name.ToLower() == "_patchnotes.txt" && p.LocalPath.Length == 0)
                        PatchNotesFile = localpath;

                    ret.Add(new Tuple<string, string>(p.DonwloadURL, localpath));
                }
                
            }
            return ret;
        }

        /// <summary>
        /// Returns true only if every queued file downloaded. The first exception stops the loop
        /// and leaves earlier downloads on disk. PatchNotesFile may already be set when it returns
        /// false, because GetFileList runs first.
        /// </summary>
        public static bool PatchDirectory(PatchList patches, string basedir,
            ref string PatchNotesFile, PatchLogging log = null)
        {
            bool ret = false;
            try
            {
                var todo = GetFileList(patches, basedir, ref PatchNotesFile, log);
                foreach (var f in todo)
                {
                    using (var wc = new System.Net.WebClient())
                    {
                        if (!System.IO.Directory.Exists(System.IO.Path.GetDirectoryName(f.Item2)))
                            System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(f.Item2));
                        if (log != null)
                            log($"Downloading {f.Item2}");
                        wc.DownloadFile(f.Item1, f.Item2);
                    }
                }
                ret = true;
            }
            catch (Exception ex)
            {
                if(log != null)
                    log($"Exception processing patch list: {ex.Message}");
                ret = false;
            }
            return ret;
        }

        /// <summary>
        /// Uploads each entry to basedirectory/LocalPath/Name, overwriting existing files and
        /// creating remote folders, then uploads the manifest into basedirectory and returns its
        /// download URL. Exceptions from the FTP client propagate to the caller.
        /// </summary>
        public static string SendFTP(PatchList pl, string baseurl,
            string manifestfile,
            string sourcedirectory,
            string ftpaddress, string ftpuser, string ftppassword, string basedirectory,
            PatchLogging log = null)
        {
            using (var ftpclient = new FluentFTP.FtpClient(ftpaddress, ftpuser, ftppassword))
            {                
                ftpclient.Connect();                
                ftpclient.DataConnectionType = FluentFTP.FtpDataConnectionType.PASV;
                foreach (var p in pl.Files)
                {
                    

                    if (p.LocalPath.StartsWith("\\") || p.LocalPath.StartsWith("/"))
                        p.LocalPath = p.LocalPath.Substring(1);

                    string fullremote = System.IO.Path.Combine(basedirectory, p.LocalPath);
                    // A leading backslash here can only come from basedirectory, since LocalPath
                    // has just been stripped.
                    if (fullremote.StartsWith("\\"))
                        fullremote = fullremote.Substring(1);


                    string localpath = System.IO.Path.Combine(sourcedirectory, p.LocalPath, p.Name);

                    var status = ftpclient.UploadFile(localpath, System.IO.Path.Combine(fullremote, p.Name), FluentFTP.FtpRemoteExists.Overwrite, true, FluentFTP.FtpVerify.None);
                    if (log != null)
                        log($"Upload File Complete '{localpath}', status {status.ToString()}");
                }

                ftpclient.UploadFile(manifestfile,
                                System.IO.Path.Combine(basedirectory, System.IO.Path.GetFileName(manifestfile)), FluentFTP.FtpRemoteExists.Overwrite, true, FluentFTP.FtpVerify.None);
                // Built from baseurl and the manifest's file name alone; basedirectory plays no
                // part.
                string manifestURL = safeUrl(baseurl, "", System.IO.Path.GetFileName(manifestfile));
                if (log != null)
                    log($"Manafest upload Complete.  The manifest URL is {manifestURL}");
                return manifestURL;

            }
        }
                
        /// <summary>
        /// Both paths go through GetFullPath, so ".." segments are collapsed before the prefix
        /// test. The appended separator keeps "C:\data2\x" from matching root "C:\data". An empty
        /// basedir means the current directory, and case is ignored.
        /// </summary>
        private static bool IsUnderDirectory(string basedir, string path)
        {
            string root = System.IO.Path.GetFullPath(string.IsNullOrEmpty(basedir) ? "." : basedir);
            if (!root.EndsWith(System.IO.Path.DirectorySeparatorChar.ToString()))
                root += System.IO.Path.DirectorySeparatorChar;
            string full = System.IO.Path.GetFullPath(path);
            return full.StartsWith(root, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Joins with single slashes and turns backslashes into URL slashes: ("B", "\img", "a.png")
        /// gives "B/img/a.png", and an empty sub gives "B/a.png". Only one leading slash is removed
        /// from sub and file.
        /// </summary>
        private static string safeUrl(string baseurl, string sub, string file)
        {
           
            string ret = baseurl;
            sub = sub.Replace('\\', '/');
            if (!ret.EndsWith("/"))
                ret += "/";

            if (sub.StartsWith("/"))
                sub = sub.Substring(1);
            if (sub.Length > 0  && !sub.EndsWith("/"))
                sub += "/";

            ret += sub;
            if (file.StartsWith("/"))
                file = file.Substring(1);
            return ret + file;
        }
    }
}
