/*
 * Thin wrappers over Newtonsoft.Json's JsonConvert; PatchManager uses Serialize to write the
 * manifest, and output is compact unless indented is set.
 */
using Newtonsoft.Json;

namespace raspPatch
{
    public static class QuickJSON
    {

        public static string Serialize<T>(T obj, bool indented = false)
        {
            return JsonConvert.SerializeObject(obj, indented ? Formatting.Indented : Formatting.None);
        }

        public static T Deserialize<T>(string data)
        {
            return JsonConvert.DeserializeObject<T>(data);
        }
    }
}
