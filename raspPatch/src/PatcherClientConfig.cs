/*
 * Holds a patcher client's settings and saves them to a file as JSON through QuickJSON. Colors are
 * stored as SerializableColor properties, which are hidden from editors, and are exposed as
 * System.Drawing.Color through JsonIgnore wrapper properties that convert implicitly in each
 * direction, so only the serializable form reaches the JSON.
 */
using Newtonsoft.Json;
using System;
using System.ComponentModel;
using Drawing = System.Drawing;
using System.IO;

namespace raspPatch {
	public class PatcherClientConfig {
		public String PatcherName { get; set; }

		public String ApplicationName { get; set; }
		public String Parameters { get; set; }
		public String BaseDirectory { get; set; }

		public String ManifestURL { get; set; }
		public String CheckFile { get; set; }

		[Browsable(false)]
		public SerializableColor ColorPrimary { get; set; }

		[Browsable(false)]
		public SerializableColor ColorAlt1 { get; set; }

		[Browsable(false)]
		public SerializableColor ColorAlt2 { get; set; }

		public String LogoURL { get; set; }

		[JsonIgnore, Browsable(false)]
		public string SafePatcherName {
			get {
				// A null or empty name falls back to "Patcher", so "" gives "Patcher".
				if (!string.IsNullOrEmpty(this.PatcherName)) {
					return this.PatcherName;
				}else
					return "Patcher";
			}
		}

		[JsonIgnore]
		public Drawing.Color ColorPRIMARY {
			get {
				return this.ColorPrimary;
			}
			set {
				this.ColorPrimary = value;
			}
		}

		[JsonIgnore]
		public Drawing.Color ColorALT1 {
			get {
				return this.ColorAlt1;
			}
			set {
				this.ColorAlt1 = value;
			}
		}

		[JsonIgnore]
		public Drawing.Color ColorALT2 {
			get {
				return this.ColorAlt2;
			}
			set {
				this.ColorAlt2 = value;
			}
		}

		public void Save(String location) {
			// This replaces any existing file at location.
			File.WriteAllText(location, QuickJSON.Serialize(this, false));
		}

	}
}
