/*
 * Holds the export options, which default to CCITT3 compression at 200 by 196 dpi with dithering
 * off. The exporter treats a non-positive resolution as those same defaults and reads Dither only
 * for the two CCITT schemes.
 */
namespace GrapeCity.ActiveReports.Core.Export.Tiff.Section {
	/// <summary>
	/// Contains the settings of the TIFF pages export.
	/// </summary>
	public sealed class TiffSettings {
		/// <summary>
		/// Initializes a new instance of the <see cref="TiffSettings"/> class.
		/// </summary>
		public TiffSettings() {
			CompressionScheme = CompressionScheme.Ccitt3;

			DpiX = 200; // horizontal
			DpiY = 196; // vertical 
		}

		/// <summary>
		/// Specifies compression scheme.
		/// </summary>
		public CompressionScheme CompressionScheme { get; set; }

		/// <summary>
		/// Provides background dithering for the CCITT3 and CCITT4 compression. The dither success depends on the bitmap size.
		/// </summary>
		public bool Dither { get; set; }

		/// <summary>
		/// Gets or sets horizontal resolution.
		/// </summary>
		public int DpiX { get; set; }

		/// <summary>
		/// Gets or sets vertical resolution.
		/// </summary>
		public int DpiY { get; set; }
	}
}
