/*
 * Renders report pages into a multi-page TIFF with the portable GcBitmap library. Each new page
 * gets a bitmap sized from its twips size and DPI. When that page's canvas is disposed, the bitmap
 * is appended as one frame to the shared GcTiffWriter and then released. Ccitt3 pages are first
 * reduced to 1 bit per pixel, with Burkes dithering if requested. The file also declares the
 * page-image contract and the settings structs for single-image and TIFF export.
 */
using System;
using System.Drawing;
using GrapeCity.ActiveReports.Drawing;
using GrapeCity.ActiveReports.Extensibility.Rendering;
using GrapeCity.ActiveReports.Drawing.Core;
using GrapeCity.ActiveReports.Extensibility.Rendering.Components;
using GrapeCity.ActiveReports.Rendering.Tools;
using GrapeCity.ActiveReports.Rendering.Common;
using GrapeCity.ActiveReports.Rendering.Export;
using GrapeCity.ActiveReports.Rendering.Image;
using System.Runtime.CompilerServices;
using GrapeCity.ActiveReports.Export.Image.Page;
using GrapeCity.Documents.Imaging.Windows;
using System.IO;
using GrapeCity.Documents.Imaging;
using GrapeCity.Documents.Drawing;

namespace GrapeCity.ActiveReports.Core.Export.Image.Page.Generators
{
	internal class TiffGenerator : GeneratorBase<GcTiffWriter>
	{
		/// <summary>
		/// Bitmap of the page being drawn. CreateGraphics sets it and DisposeBaseWriter consumes
		/// and clears it, so at most one page is held at a time.
		/// </summary>
		GcBitmap bitmap;

		public TiffGenerator(
			TiffSettings info,
			Func<int, Stream> streamProvider,
			IRenderersFactory renderersFactory,
			IFontsFactory fonts,
			IImageConverterService converterService = null)
			: base(
				info,
				streamProvider,
				renderersFactory,
				fonts,
				converterService)
		{
		}

		/// <summary>
		/// Called from the page canvas OnDispose and again from Dispose. Because bitmap is set to
		/// null at the end, a repeat call after a page was written appends nothing.
		/// </summary>
		protected override void DisposeBaseWriter(GcTiffWriter writer)
		{
			if (bitmap != null)
			{
				TiffCompressionType compression = settings.Compression;
				// Every compression except Ccitt3 receives the full-color frame unchanged.
				if (compression != TiffCompressionType.Ccitt3)
				{
					writer.AppendFrame(bitmap);
				}
				else
				{
					if(settings.Dithering)
					{
						// Ccitt3 encodes only black and white, so the page is first shrunk to 1
						// bit per pixel and then turned into a BilevelBitmap for the frame.
						bitmap.ShrinkARGBFormat(1, DitheringMethod.Burkes);
					}
					else
					{
						bitmap.ShrinkARGBFormat(1, DitheringMethod.NoDithering);
					}
					BilevelBitmap bilevel = bitmap.ToBilevelBitmap(0, false, false);
					writer.AppendFrame(bilevel);
					bilevel.Dispose();
				}
				
				// The frame has been appended by this point, so the page bitmap is released before
				// the next page allocates its own.
				bitmap.Dispose();
			}

			bitmap = null;
		}

		protected override IImage LoadImage(Stream stream)
		{
			return GrapeCity.Documents.Drawing.Image.FromStream(stream, false);
		}

		protected override GcTiffWriter CreateWriter(Stream stream)
		{
			// Compression is set once as the default for every frame written by this writer.
			return new GcTiffWriter(stream, false, false)
			{
				DefaultFrameSettings = new TiffFrameSettings
				{
					Compression = ConvertCompression(settings.Compression)
				}
			};
		}

		private TiffCompression ConvertCompression(TiffCompressionType compression)
		{
			switch (compression)
			{
				case TiffCompressionType.None:
					return TiffCompression.None;
				case TiffCompressionType.Ccitt3:
					return TiffCompression.CcittFax3;
				case TiffCompressionType.Rle:
					return TiffCompression.PackBits;
				case TiffCompressionType.Lzw:
					return TiffCompression.LZW;
				// Values outside the four named members, such as a cast integer, throw here, which
				// happens when Init creates the writer.
				default:
					throw new ArgumentOutOfRangeException(nameof(compression), compression, null);
			}
		}

		protected override GcGraphics CreateGraphics(SizeF sizeTwips)
		{
			// Pixels are twips times DPI over 1440, truncated. For example, 12240 twips wide at 96
			// DPI gives 12240 * 96 / 1440 = 816 pixels.
			int w = (int)(sizeTwips.Width * settings.DpiX / TwipsInInch);
			int h = (int)(sizeTwips.Height * settings.DpiY / TwipsInInch);
			Size size = new Size(w, h);

			// The third argument is true unless the background color is transparent.
			bitmap = new GcBitmap(size.Width, size.Height, !settings.BackgroundColor.IsTransparent(), settings.DpiX, settings.DpiY);
			bitmap.ApplyLicenseKey("LICENSE_KEY_PLACEHOLDER");
			var graphics = bitmap.CreateGraphics(settings.BackgroundColor);
			// Antialiasing is off, so edges are drawn without blended pixels.
			graphics.Renderer.Aliased = true;
			return graphics;
		}
	}

	/// <summary>
	/// Contract for one page bitmap: callers draw through Graphics, encode with Save, and dispose
	/// it to free the bitmap.
	/// </summary>
	internal interface IPageImage : IDisposable
	{
		GcGraphics Graphics { get; }
		void Save(Stream outStream, ImageFormats format);
	}

	internal struct ImageSettings
	{
		public System.Drawing.Color BackgroundColor;
		public float DpiX, DpiY;		
		/// <summary>
		/// Used as a percentage; WicPageImage.Save divides it by 100.
		/// </summary>
		public int JpegQuality;
		public ImageFormats Format;
	}

	/// <summary>
	/// Dithering is read only when Compression is Ccitt3.
	/// </summary>
	internal struct TiffSettings
	{
		public short DpiX, DpiY;
		public System.Drawing.Color BackgroundColor;
		public TiffCompressionType Compression;
		public bool Dithering;
	} 
}
