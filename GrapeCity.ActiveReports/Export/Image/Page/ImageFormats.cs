/*
 * Output formats for page image export.
 */
namespace GrapeCity.ActiveReports.Export.Image.Page
{
	public enum ImageFormats
	{
		Png,
		Jpeg,
		Gif,
		Bmp,
		Tiff,
	}
}
