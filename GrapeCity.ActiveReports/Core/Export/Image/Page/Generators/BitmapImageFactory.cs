/*
 * The portable (GcBitmap) page images for BitmapGenerator, the counterpart of WicPageImage:
 * Create makes a page bitmap sized from the page's twips and the DPI, cleared with the background
 * colour and drawn without anti-aliasing; Load reads a picture embedded in the report.
 */
using System;
using System.Drawing;
using System.IO;
using GrapeCity.ActiveReports.Drawing;
using GrapeCity.ActiveReports.Export.Image.Page;
using GrapeCity.Documents.Drawing;
using GrapeCity.Documents.Imaging;

namespace GrapeCity.ActiveReports.Core.Export.Image.Page.Generators
{
	static class BitmapImageFactory
	{
		const float TwipsInInch = 1440f;

		public static IImage Load(Stream stream)
		{
			return GrapeCity.Documents.Drawing.Image.FromStream(stream, false);
		}

		public static IPageImage Create(ImageSettings info, SizeF sizeTwips)
		{
			int w = (int)(sizeTwips.Width * info.DpiX / TwipsInInch);
			int h = (int)(sizeTwips.Height * info.DpiY / TwipsInInch);
			var bitmap = new GcBitmap(w, h, !info.BackgroundColor.IsTransparent(), info.DpiX, info.DpiY);
			bitmap.ApplyLicenseKey("LICENSE_KEY_PLACEHOLDER");
			var graphics = bitmap.CreateGraphics(info.BackgroundColor);
			graphics.Renderer.Aliased = true;
			return new PageImage(bitmap, graphics, info);
		}

		sealed class PageImage : IPageImage
		{
			readonly GcBitmap bitmap;
			readonly GcGraphics graphics;
			readonly ImageSettings options;

			public PageImage(GcBitmap bitmap, GcGraphics graphics, ImageSettings options)
			{
				this.bitmap = bitmap;
				this.graphics = graphics;
				this.options = options;
			}

			public GcGraphics Graphics => graphics;

			public void Save(Stream outStream, ImageFormats format)
			{
				switch (format)
				{
					case ImageFormats.Gif:
						bitmap.SaveAsGif(outStream);
						break;
					case ImageFormats.Png:
						bitmap.SaveAsPng(outStream);
						break;
					case ImageFormats.Jpeg:
						bitmap.SaveAsJpeg(outStream, options.JpegQuality);
						break;
					case ImageFormats.Bmp:
						bitmap.SaveAsBmp(outStream);
						break;
					default:
						// Multi-page TIFF goes through the TIFF generators.
						throw new ArgumentOutOfRangeException(nameof(format), format, "Unsupported image type");
				}
			}

			public void Dispose()
			{
				graphics.Dispose();
				bitmap.Dispose();
			}
		}
	}
}
