/*
 * TIFF compression choices the TIFF generators translate.
 */
namespace GrapeCity.ActiveReports.Export.Image.Page
{
	public enum TiffCompressionType
	{
		None,
		Ccitt3,
		Rle,
		Lzw,
	}
}
