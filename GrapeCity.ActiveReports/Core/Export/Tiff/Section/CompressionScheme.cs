namespace GrapeCity.ActiveReports.Core.Export.Tiff.Section {
	/// <summary>
	/// Impelemts the tiff compression methods.
	/// </summary>
	public enum CompressionScheme {
		/// <summary>
		/// No compression.
		/// </summary>
		None = 0,

		/// <summary>
		/// RLE compression.
		/// </summary>
		Rle = 1,

		/// <summary>
		/// CCITT 3 compression.
		/// </summary>
		Ccitt3 = 2,

		/// <summary>
		/// CCITT 4 compression.
		/// </summary>
		Ccitt4 = 3,

		/// <summary>
		/// LZW compression.
		/// </summary>
		Lzw = 4
	}
}
