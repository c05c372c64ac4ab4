/*
 * Renders each report page into a bitmap at the chosen resolution and appends it as one frame of a
 * multi-page TIFF. The public overloads use the Windows imaging path when PlatformSupport allows
 * it and the process is not on Azure, and use the GcImaging path otherwise. One image dictionary
 * is filled by the renderers across all pages and disposed when the export ends. For the CCITT
 * schemes each page is reduced to black and white, optionally dithered, before it is written.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using GrapeCity.ActiveReports.Core.Document;
using GrapeCity.ActiveReports.Core.Document.Drawing.Gc;
using GrapeCity.ActiveReports.Document.Section;
using GrapeCity.Documents.Drawing;
using GrapeCity.Documents.Imaging;
using GrapeCity.Documents.Imaging.Windows;

namespace GrapeCity.ActiveReports.Core.Export.Tiff.Section
{
	using Platform;

	/// <summary>
	/// Implements the export of pages to the TIFF format.
	/// </summary>
	public sealed class TiffExport
	{
		internal const string LicenseKey = "LICENSE_KEY_PLACEHOLDER";

		/// <summary>
		/// Font source passed unchanged to every page renderer on both paths.
		/// </summary>
		public IDocumentFontsFactory Fonts { get; set; }

		/// <summary>
		/// Exports TIFF pages.
		/// </summary>
		public void Export(IEnumerable<Page> pages, Stream stream, TiffSettings settings = null) {
			// The renderers fill this over all pages, and the finally block disposes it even when
			// rendering or writing throws.
			var images = new Dictionary<int, IImage>();
			try {
				if (PlatformSupport.IsSupported && !AzureEnvironment.IsAzure)
					ExportWic(pages, images, stream, settings ?? new TiffSettings(), Fonts);
				else
					Export(pages, images, stream, settings ?? new TiffSettings(), Fonts);
			} finally {
				foreach (var image in images.Values)
					image.Dispose();
			}
		}

		/// <summary>
		/// Exports TIFF pages.
		/// </summary>
		public void Export(IEnumerable<Page> pages, string path, TiffSettings settings = null) {
			var images = new Dictionary<int, IImage>();
			try {
				// FileMode.Create overwrites an existing file, and the stream is closed before the
				// cached images are disposed.
				using (var fs = new FileStream(path, FileMode.Create, FileAccess.Write, FileShare.Read))
					if (PlatformSupport.IsSupported && !AzureEnvironment.IsAzure)
						ExportWic(pages, images, fs, settings ?? new TiffSettings(), Fonts);
					else
						Export(pages, images, fs, settings ?? new TiffSettings(), Fonts);
			} finally {
				foreach (var image in images.Values)
					image.Dispose();
			}
		}

		static void Export(
			IEnumerable<Page> pages,
			IDictionary<int, IImage> images,
			Stream stream,
			TiffSettings settings,
			IDocumentFontsFactory fonts) {
			using (var writer = new GcTiffWriter(stream, false, false)
				{DefaultFrameSettings = new TiffFrameSettings {Compression = ConvertCompression(settings.CompressionScheme)}}) {
			// Zero or negative settings fall back to 200 by 196. For example, a page width of 8.5
			// at 200 dpi gives 1700 pixels, and the cast in CreateBitmap drops any fraction.
			var dpiX = settings.DpiX > 0 ? settings.DpiX : 200;
			var dpiY = settings.DpiY > 0 ? settings.DpiY : 196;
			foreach (var page in pages)
				using (var bitmap = CreateBitmap(page, dpiX, dpiY)) {
					bitmap.ApplyLicenseKey(LicenseKey);
					using (var gc = bitmap.CreateGraphics(Color.White)) {
						// Aliased drawing keeps edges as solid pixels instead of blended shades.
						gc.Renderer.Aliased = true;
						var renderer = new GcCanvasItemRenderer(gc, images, null, fonts);
						page.Render(renderer);
					}

					if (settings.CompressionScheme == CompressionScheme.Ccitt3 ||
						settings.CompressionScheme == CompressionScheme.Ccitt4) {
						// Reduces the page to one bit per pixel, using Floyd-Steinberg dithering
						// only when Dither is set; the frame written is the bilevel copy built
						// from the blue channel.
						bitmap.ShrinkARGBFormat(1,
							settings.Dither ? DitheringMethod.FloydSteinberg : DitheringMethod.None);
						using (var bilevelBitmap = bitmap.ToBilevelBitmap(ColorChannel.Blue, false, false))
							writer.AppendFrame(bilevelBitmap);
					} else
						AppendBitmapAsFrame(writer, bitmap);
				}
			}
		}

		/// <summary>
		/// An OutOfMemoryException becomes BigTiffExceptionMessage only when frames are
		/// uncompressed; with any compression the original exception is rethrown with its stack
		/// intact.
		/// </summary>
		static void AppendBitmapAsFrame(GcTiffWriter writer, GcBitmap bitmap) {
			try {
				writer.AppendFrame(bitmap);
			} catch (OutOfMemoryException ex) {
				if (writer.DefaultFrameSettings.Compression == TiffCompression.None)
					throw new TiffExportException(Resources.BigTiffExceptionText, ex,
						TiffExportException.ErrorCodes.BigTiffExceptionMessage);

				throw;
			}
		}

		static GcBitmap CreateBitmap(Page page, int dpiX, int dpiY) {
			try {
				return new GcBitmap((int) (page.Size.Width * dpiX), (int) (page.Size.Height * dpiY), false, dpiX, dpiY,
					false);
			} catch (Exception ex) {
				throw new TiffExportException(Resources.CreateBitmapExceptionText, ex,
					TiffExportException.ErrorCodes.CreateBitmapExceptionMessage);
			}
		}

		/// <summary>
		/// Rle maps to RleNew. A value outside the enum throws ArgumentOutOfRangeException while
		/// the writer is built, before any page is rendered.
		/// </summary>
		static TiffCompression ConvertCompression(CompressionScheme compression) {
			switch (compression) {
				case CompressionScheme.None:
					return TiffCompression.None;
				case CompressionScheme.Ccitt3:
					return TiffCompression.Ccitt3;
				case CompressionScheme.Rle:
					return TiffCompression.RleNew;
				case CompressionScheme.Lzw:
					return TiffCompression.Lzw;
				case CompressionScheme.Ccitt4:
					return TiffCompression.Ccitt4;
				default:
					throw new ArgumentOutOfRangeException(nameof(compression), compression, null);
			}
		}

		/// <summary>
		/// NoInlining keeps this method compiled on its own, so the WIC types it uses are resolved
		/// only when this path is taken.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		static void ExportWic(
			IEnumerable<Page> pages,
			IDictionary<int, IImage> images,
			Stream stream,
			TiffSettings settings,
			IDocumentFontsFactory fonts) {
			// The integer from ConvertCompressionWic is cast directly to WicTiffCompression, so it
			// must match that enum's values.
			using (var writer = new GcWicTiffWriter(stream, false, null)
			{
				CompressionMethod = (WicTiffCompression) ConvertCompressionWic(settings.CompressionScheme),
				CompressionLevel = 1
			}) {
			writer.ApplyLicenseKey(LicenseKey);
			// Same fallback as the other path: non-positive values become 200 and 196.
			int dpiX = settings.DpiX <= 0 ? 200 : settings.DpiX, dpiY = settings.DpiY > 0 ? settings.DpiY : 196;
			foreach (var page in pages)
				using (var bitmap = (GcWicBitmap) CreateWicBitmap(page, dpiX, dpiY)) {
					bitmap.ApplyLicenseKey(LicenseKey);
					using (var gc = bitmap.CreateGraphics(Color.White)) {
						gc.RenderTarget.SetAntialiasMode(GrapeCity.Documents.DX.Direct2D.AntialiasMode.Aliased);
						var renderer = new GcCanvasItemRenderer(gc, images, null, fonts);
						page.Render(renderer);
					}

					if (settings.CompressionScheme == CompressionScheme.Ccitt3 ||
						settings.CompressionScheme == CompressionScheme.Ccitt4) {
						// The black-and-white conversion uses 4x4 dual-spiral dithering when
						// Dither is set and none otherwise; the converted bitmap is disposed right
						// after it is appended.
						var converter = settings.Dither
							? new FormatConverter(WicPixelFormat.BlackWhite)
								{DitherType = WicDitherType.DualSpiral4x4}
							: new FormatConverter(WicPixelFormat.BlackWhite) {DitherType = WicDitherType.None};
						using (var bilevelBitmap = bitmap.Transform(converter))
							AppendWicBitmapAsFrame(writer, bilevelBitmap);
					} else
						AppendWicBitmapAsFrame(writer, bitmap);
				}
			}
		}

		/// <summary>
		/// Works like AppendBitmapAsFrame for WIC, where failures arrive as COMException. The casts
		/// require the GcWicTiffWriter and GcWicBitmap that ExportWic passes in.
		/// </summary>
		static void AppendWicBitmapAsFrame(IDisposable writer, IImage bitmap) {
			try {
				((GcWicTiffWriter) writer).AppendFrame((GcWicBitmap) bitmap);
			} catch (COMException ex) {
				if (((GcWicTiffWriter) writer).CompressionMethod == WicTiffCompression.None)
					throw new TiffExportException(Resources.BigTiffExceptionText, ex,
						TiffExportException.ErrorCodes.BigTiffExceptionMessage);

				throw;
			}
		}

		static IImage CreateWicBitmap(Page page, int dpiX, int dpiY) {
			try {
				return new GcWicBitmap((int) (page.Size.Width * dpiX), (int) (page.Size.Height * dpiY), false, dpiX, dpiY);
			} catch (Exception ex) {
				throw new TiffExportException(Resources.CreateBitmapExceptionText, ex,
					TiffExportException.ErrorCodes.CreateBitmapExceptionMessage);
			}
		}

		static int ConvertCompressionWic(CompressionScheme compression) {
			switch (compression) {
				case CompressionScheme.None:
					return 1;
				case CompressionScheme.Ccitt3:
					return 2;
				case CompressionScheme.Rle:
					return 5;
				case CompressionScheme.Lzw:
					return 4;
				case CompressionScheme.Ccitt4:
					return 3;
				default:
					throw new ArgumentOutOfRangeException(nameof(compression), compression, null);
			}
		}
	}
}
