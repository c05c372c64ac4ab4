/*
 * Reports whether the Windows imaging path can be used: only on Windows NT platforms where WIC
 * bitmaps and graphics are both supported. Any exception during the check counts as unsupported.
 */
using System;
using System.Runtime.CompilerServices;
using GrapeCity.Documents.Imaging;
using GrapeCity.Documents.Imaging.Windows;

namespace GrapeCity.ActiveReports.Core.Export.Tiff.Section.Platform {
	static class PlatformSupport {
		public static bool IsSupported {
			get {
				if(Environment.OSVersion.Platform != PlatformID.Win32NT)
					return false;
				try {
					return GetWicSupported();
				}
				catch(Exception) {}

				return false;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		static bool GetWicSupported() {
			return GcWicBitmap.IsSupported && GcWicBitmap.GraphicsSupported;
		}
	}
}
