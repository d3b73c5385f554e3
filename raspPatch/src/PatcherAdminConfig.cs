/*
 * Mutable settings for building a patcher client, with a default client configuration nested
 * inside; nothing here checks the values.
 */
namespace raspPatch {
	public class PatcherAdminConfig {

		public string PatcherClientFileName { get; set; }
		public string PatcherClientIconFile { get; set; }
		public string PatcherSourceDirectory { get; set; }
		public string PatcherOutputDirectory { get; set; }
		public PatcherClientConfig DefaultClientConfig { get; set; }
	}
}
