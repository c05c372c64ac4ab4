/*
 * Renders report pages as single images (PNG, JPEG, GIF or BMP), one stream per page. Like
 * GeneratorBase it implements IGenerator for the report renderer, but the page images come from
 * the two delegates that GeneratorFactory passes in (GcBitmap or WIC), so one generator serves
 * both back ends. A page is written and its stream closed when its canvas is disposed, or at the
 * latest when the next page starts or the generator is disposed. Streams are asked for by page
 * number, counting from 1 (the TIFF generators' single file is stream 1 too).
 */
using System;
using System.Drawing;
using System.IO;
using GrapeCity.ActiveReports.Drawing;
using GrapeCity.ActiveReports.Drawing.Core;
using GrapeCity.ActiveReports.Extensibility.Rendering;
using GrapeCity.ActiveReports.Extensibility.Rendering.Components;
using GrapeCity.ActiveReports.Rendering.Common;
using GrapeCity.ActiveReports.Rendering.Export;
using GrapeCity.ActiveReports.Rendering.Image;
using GrapeCity.Documents.Drawing;

namespace GrapeCity.ActiveReports.Core.Export.Image.Page.Generators
{
	internal class BitmapGenerator : IGenerator
	{
		readonly ImageSettings settings;
		readonly Func<int, Stream> streamProvider;
		readonly IRenderersFactory factory;
		readonly Func<ImageSettings, SizeF, IPageImage> createImage;
		readonly Func<Stream, IImage> loadImage;
		readonly IImageConverterService converterService;
		IFontsFactory fonts;
		ITextMetricsProvider metricsProvider;
		PageImageManager imageManager;
		IPageImage pageImage;
		int pageCount;

		public BitmapGenerator(
			ImageSettings info,
			Func<int, Stream> streamProvider,
			IRenderersFactory renderersFactory,
			Func<ImageSettings, SizeF, IPageImage> createImage,
			Func<Stream, IImage> loadImage,
			IFontsFactory fonts,
			IImageConverterService converterService = null)
		{
			this.settings = info;
			this.streamProvider = streamProvider;
			this.factory = renderersFactory ?? GrapeCity.ActiveReports.Rendering.Tools.RenderersFactory.Instance;
			this.createImage = createImage;
			this.loadImage = loadImage;
			this.fonts = fonts;
			this.converterService = converterService;
		}

		public ITextMetricsProvider MetricsProvider => metricsProvider;

		public IRenderersFactory RenderersFactory => factory;

		public void Dispose()
		{
			SavePage();
			fonts = null;
			metricsProvider = null;
			if (imageManager != null)
			{
				imageManager.Dispose();
				imageManager = null;
			}
		}

		bool IGenerator.IsDelayedContentSupported => false;

		bool IGenerator.ProfessionalEdition => false;

		public InteractivityType InteractivitySupport => InteractivityType.None;

		void IGenerator.Init(IReport report)
		{
			metricsProvider = new TextMetricsProvider(fonts, true);
			imageManager = new PageImageManager(loadImage, converterService);
		}

		IDrawingCanvas IGenerator.NewPage(int index, SizeF sizeTwips)
		{
			// A page whose canvas was not disposed is written before the next one starts.
			SavePage();
			pageImage = createImage(settings, sizeTwips);
			return new GraphicsCanvas(pageImage.Graphics, imageManager, fonts, true) { OnDispose = SavePage };
		}

		/// <summary>
		/// Encodes the pending page into the next stream and releases it; harmless with no page.
		/// </summary>
		void SavePage()
		{
			IPageImage page = pageImage;
			if (page == null)
				return;
			pageImage = null;
			try
			{
				Stream stream = streamProvider(++pageCount);
				page.Save(stream, settings.Format);
				stream.Flush();
				stream.Close();
			}
			finally
			{
				page.Dispose();
			}
		}

		void IGenerator.StartOutline(string label, string type, int index, RectangleF position, string bookmark) { }
		void IGenerator.EndOutline(string label) { }
		void IGenerator.AddBookmark(string bid, int pid, RectangleF position, int pcount, RectangleF pposition) { }
		void IGenerator.BookmarkGoTo(string bid, int page, RectangleF pos) { }
		void IGenerator.UrlGoTo(string url, int page, RectangleF pos) { }
		void IGenerator.DrillthroughGoTo(string fileName, System.Collections.Generic.IDictionary<string, object> parameters, int page, RectangleF pos) { }
		void IGenerator.FinishLinks() { }
		void IGenerator.AddToggle(string id, int page, RectangleF pos) { }
		void IGenerator.AddSorting(string id, int page, RectangleF pos) { }
	}
}
