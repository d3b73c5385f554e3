/*
 * Manifest root written as JSON: a date string and the file entries.
 */
using System.Collections.Generic;

namespace raspPatch
{
    public class PatchList
    {
       public string ManifestDate { get; set; }

        public List<PatchFile> Files { get; set; } = new List<PatchFile>();
    }
}
