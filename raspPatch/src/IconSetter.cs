/*
 * Writes the icons from an icon file into an executable as its icon group resource, and returns
 * false if anything throws.
 */
using System;
using rspPatch.ResourceLib;

namespace raspPatch {
	public static class IconSetter {

		public static bool SetMainIcon(string exe, string iconfile) {
			try {
				IconDirectoryResource iconGroup = new IconDirectoryResource(new IconFile(iconfile)) {
					Name = { Id = new IntPtr(32512) }
				};
				foreach (IconResource ic in iconGroup.Icons) {
					ic.Id = 32512;
				}
				iconGroup.SaveTo(exe);
				return true;
			}
			catch (Exception) {

			}
			// This is reached only when loading the icon file or saving the resource threw.
			return false;
		}

	}
}
