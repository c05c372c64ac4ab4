/*
 * Chooses between Windows Imaging Component generators and portable GcBitmap generators, and
 * implements the WIC ones. WicSupport checks the platform and the library, treating any exception
 * as unsupported. GeneratorFactory tries WIC only when it is supported and AzureHost.IsAzure is
 * false. If WIC construction throws, it falls back to BitmapGenerator or TiffGenerator.
 * WicPageImage draws one page on a GcWicBitmap and encodes it as GIF, PNG, JPEG or BMP.
 * WicTiffGenerator appends each finished page to a GcWicTiffWriter, converting to 1-bit pixels for
 * Ccitt3.
 */
using GrapeCity.Documents.DX.Direct2D;
using GrapeCity.Documents.DX.WIC;
using GrapeCity.Documents.Drawing;
using GrapeCity.Documents.Imaging;
using GrapeCity.Documents.Imaging.Windows;
using System;
using System.IO;
using System.Drawing;
using GrapeCity.ActiveReports.Drawing;
using GrapeCity.ActiveReports.Export.Image.Page;
using GrapeCity.ActiveReports.Extensibility.Rendering.Components;
using GrapeCity.ActiveReports.Rendering.Export;
using GrapeCity.ActiveReports.Rendering.Image;
using GrapeCity.ActiveReports.Extensibility.Rendering;
using GrapeCity.ActiveReports.Drawing.Core;
using GrapeCity.ActiveReports.Rendering.Tools;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;

namespace GrapeCity.ActiveReports.Core.Export.Image.Page.Generators
{
	static class WicSupport
	{
		public static bool IsSupported
		{
			get
			{
				// Platforms other than Win32NT are rejected before any WIC type is touched.
				if (Environment.OSVersion.Platform != PlatformID.Win32NT)
					return false;
				try
				{
					return Supported();
				}
				catch (Exception) { }
				return false;
			}
		}

		/// <summary>
		/// NoInlining keeps the GcWicBitmap references in a separate method. A type-load failure
		/// then surfaces inside the try in IsSupported instead of when the caller is JIT-compiled.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static bool Supported()
		{
			return GcWicBitmap.IsSupported && GcWicBitmap.GraphicsSupported;
		}
	}

	static class GeneratorFactory
	{
		public static IGenerator CreateBitmapGenerator(
			ImageSettings info,
			Func<int, Stream> pageStream,
			IRenderersFactory renderersFactory,
			IFontsFactory fonts,
			IImageConverterService converterService)
		{
			// Any exception from building the WIC generator is swallowed, and the portable path
			// below is used.
			if (WicSupport.IsSupported && !AzureHost.IsAzure)
			{
				try
				{
					return CreateBitmapWic(
						info,
						pageStream,
						renderersFactory,
						fonts,
						converterService);
				}
				catch (Exception) { }
			}

			// BitmapGenerator receives delegates for creating page images and loading embedded
			// images, so the same generator works with either backend.
			return new BitmapGenerator(
				info,
				pageStream,
				renderersFactory,
				BitmapImageFactory.Create,
				BitmapImageFactory.Load,
				fonts,
				converterService);
		}

		/// <summary>
		/// Kept out of line so a failure to load WIC types is raised inside the caller's try block.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static IGenerator CreateBitmapWic(
			ImageSettings info,
			Func<int, Stream> pageStream,
			IRenderersFactory renderersFactory,
			IFontsFactory fonts,
			IImageConverterService converterService)
		{
			return new BitmapGenerator(
				info,
				pageStream,
				renderersFactory,
				WicPageImage.Create,
				WicPageImage.Load,
				fonts,
				converterService);
		}

		public static IGenerator CreateTiffGenerator(
			TiffSettings info,
			Func<int, Stream> pageStream,
			IRenderersFactory renderersFactory,
			IFontsFactory fonts,
			IImageConverterService converterService)
		{
			if (WicSupport.IsSupported && !AzureHost.IsAzure)
			{
				try
				{
					// Same fallback pattern as for single images: a failure here leads to the
					// portable TiffGenerator.
					return CreateTiffWic(
						info,
						pageStream,
						renderersFactory,
						fonts, 
						converterService);
				}
				catch (Exception) { }
			}

			return new TiffGenerator(
				info,
				pageStream,
				renderersFactory,
				fonts,
				converterService);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static IGenerator CreateTiffWic(
			TiffSettings info,
			Func<int, Stream> pageStream,
			IRenderersFactory renderersFactory,
			IFontsFactory fonts,
			IImageConverterService converterService)
		{
			return new WicTiffGenerator(
				info,
				pageStream,
				renderersFactory,
				fonts, 
				converterService);
		}
	}

	class WicPageImage : IPageImage
	{
		public static IImage Load(Stream stream)
		{
			return new GcWicBitmap(stream);
		}

		/// <summary>
		/// Sizing uses the same twips formula as the TIFF generators. For example, 15840 twips tall
		/// at 150 DPI gives 1650 pixels.
		/// </summary>
		public static IPageImage Create(ImageSettings info, SizeF sizeTwips)
		{
			System.Drawing.Size size = new System.Drawing.Size(
				(int)(sizeTwips.Width * info.DpiX / TwipsInInch),
				(int)(sizeTwips.Height * info.DpiY / TwipsInInch));

			GcWicBitmap bitmap = new GcWicBitmap(
				size.Width,
				size.Height,
				!info.BackgroundColor.IsTransparent(),
				info.DpiX,
				info.DpiY);
			bitmap.ApplyLicenseKey("LICENSE_KEY_PLACEHOLDER");
			var graphics = bitmap.CreateGraphics(info.BackgroundColor);
			// Aliased mode disables edge blending on the Direct2D render target.
			graphics.RenderTarget.SetAntialiasMode(AntialiasMode.Aliased);
			return new WicPageImage(bitmap, graphics, info);
		}

		const float TwipsInInch = 1440f;
		readonly GcWicBitmap bitmap;
		readonly ImageSettings options;
		readonly GcGraphics graphics;

		private WicPageImage(GcWicBitmap bitmap, GcWicBitmapGraphics graphics, ImageSettings options)
		{
			this.bitmap = bitmap;
			this.graphics = graphics;
			this.options = options;
		}
		/// <summary>
		/// Only the bitmap is released, so callers should be done with Graphics before disposing.
		/// </summary>
		public void Dispose()
		{
			bitmap.Dispose();
		}

		public GcGraphics Graphics
		{
			get { return graphics; }
		}

		public void Save(Stream outputStream, ImageFormats format)
		{
			switch (format)
			{
				case ImageFormats.Gif:
					bitmap.SaveAsGif(outputStream);
					break;
				case ImageFormats.Png:
					bitmap.SaveAsPng(outputStream);
					break;
				case ImageFormats.Jpeg:
					// Maps the percentage to the 0 to 1 range the encoder takes; for example, 85
					// becomes 0.85.
					float quality = options.JpegQuality / 100f;
					bitmap.SaveAsJpeg(outputStream, new  Documents.Imaging.Windows.JpegOptions {ImageQuality = quality});
					break;
				case ImageFormats.Bmp:
					bitmap.SaveAsBmp(outputStream);
					break;
				default:
					// Tiff and any other value throw here. Multi-page TIFF goes through the TIFF
					// generators instead.
					throw new ArgumentOutOfRangeException(nameof(format), format, "Unsupported image type");
			}
		}
	}

	class WicTiffGenerator : GeneratorBase<GcWicTiffWriter>
	{
		GcWicBitmap bitmap;

		public WicTiffGenerator(
			TiffSettings info,
			Func<int, Stream> streamProvider,
			IRenderersFactory renderersFactory,
			IFontsFactory fonts,
			IImageConverterService converterService)
			: base(
				info,
				streamProvider,
				renderersFactory,
				fonts,
				converterService)
		{
		}

		protected override void DisposeBaseWriter(GcWicTiffWriter writer)
		{
			// The page graphics are disposed first, so drawing on the page ends before its pixels
			// are appended.
			if (bitmap != null)
			{
				GcWicBitmapGraphics bitmapGraphics = bitmap.Graphics;
				bitmapGraphics.Dispose();

				TiffCompressionType compression = settings.Compression;
				if (compression != TiffCompressionType.Ccitt3)
					writer.AppendFrame(bitmap);
				else
				{
					FormatConverter converter;
					// Without dithering, the page converts straight to black and white. With
					// dithering, it becomes 1bpp indexed using an ordered 4x4 pattern.
					if (!settings.Dithering)
					{
						converter = new FormatConverter(WicPixelFormat.FormatBlackWhite)
						{
							DitherType = WicDitherType.None
						};
					}
					else
					{
						converter = new FormatConverter(WicPixelFormat.Format1bppIndexed)
						{
							DitherType = WicDitherType.Ordered4x4
						};
					}

					// The converted copy exists only for the append and is disposed right after,
					// while the original is disposed below.
					using (GcWicBitmap img = bitmap.Transform(converter))
						writer.AppendFrame(img);
				}

				bitmap.Dispose();
			}

			bitmap = null;
		}

		protected override IImage LoadImage(Stream stream)
		{
			return new GcWicBitmap(stream);
		}

		protected override GcWicTiffWriter CreateWriter(Stream stream)
		{
			var writer = new GcWicTiffWriter(stream);
			writer.ApplyLicenseKey("LICENSE_KEY_PLACEHOLDER");
			// 1.0 requests the strongest compression level.
			writer.CompressionLevel = 1.0f;
			// The setting's name is parsed case-insensitively into WicTiffCompression. A name with
			// no matching member makes Enum.Parse throw, which happens during Init.
			writer.CompressionMethod = (WicTiffCompression)Enum.Parse(typeof(WicTiffCompression), settings.Compression.ToString(), true);
			return writer;
		}

		protected override GcGraphics CreateGraphics(SizeF sizeTwips)
		{
			// Truncates to whole pixels, so 11.5 inches at 96 DPI (16560 twips) gives 1104 pixels.
			int w = (int)(sizeTwips.Width * settings.DpiX / TwipsInInch);
			int h = (int)(sizeTwips.Height * settings.DpiY / TwipsInInch);
			System.Drawing .Size size = new Size(w, h);

			bitmap = new GcWicBitmap(size.Width, size.Height, !settings.BackgroundColor.IsTransparent(), settings.DpiX, settings.DpiY);
			bitmap.ApplyLicenseKey("LICENSE_KEY_PLACEHOLDER");
			var graphics = bitmap.CreateGraphics(settings.BackgroundColor);
			graphics.RenderTarget.SetAntialiasMode(AntialiasMode.Aliased);
			return graphics;
		}
	}
}
