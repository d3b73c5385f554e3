/*
 * Describes one manifest entry: the file name, its folder relative to the patch root, its download
 * URL, its lowercase hex MD5 and its size. FromFile fills these from a file on disk, or returns
 * null when the file is absent.
 */
using System.Security.Cryptography;
namespace raspPatch
{
    public class PatchFile
    {
        public static PatchFile FromFile(string fname, string relativePath, string downloadURL)
        {
            if (System.IO.File.Exists(fname) == true )
            {
                return new PatchFile()
                {
                    Name = System.IO.Path.GetFileName(fname),                    
                    LocalPath = relativePath,
                    DonwloadURL = downloadURL,
                    MD5Sum = Util.CalculateMD5(fname),
                    FileSize = (new System.IO.FileInfo(fname)).Length
                };
            }
            return null;
        }

        public string Name { get; set; }

        public string MD5Sum { get; set; }

        public string LocalPath { get; set; }

        /// <summary>
        /// FromFile leaves this null.
        /// </summary>
        public string BackupPath { get; set; }

        public string DonwloadURL { get; set; }

        public long FileSize { get; set; }
    }
}
