/*
 * Shared base for the TIFF generators, implementing IGenerator so a report renderer can write all
 * pages into one stream. Init must run first: it creates the text metrics provider and image
 * manager, fetches stream 1 from the provider and builds the writer through CreateWriter. Each
 * NewPage asks the subclass for graphics on a new page bitmap and wraps them in a GraphicsCanvas.
 * Disposing that canvas hands the page to DisposeBaseWriter, which appends it. Dispose flushes any
 * pending page, then disposes the writer and closes the stream. Outlines, bookmarks, links,
 * toggles and sorting are accepted and ignored.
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
using System.IO;
using GrapeCity.ActiveReports.Export.Image.Page;
using GrapeCity.Documents.Drawing;

namespace GrapeCity.ActiveReports.Core.Export.Image.Page.Generators
{
	/// <summary>
	/// Implements GrapeCity.ActiveReports.Rendering.Export.IGenerator interface for ReportGenerator (TIFF rendering)
	/// </summary>
	internal abstract class GeneratorBase<T> : IGenerator where T : IDisposable
	{
		/// <summary>
		/// Page sizes arrive in twips, so pixels are twips * DPI / 1440.
		/// </summary>
		protected const float TwipsInInch = 1440f;

		protected readonly TiffSettings settings;
		readonly Func<int, Stream> streamProvider;
		readonly IRenderersFactory factory;
		IImageConverterService converterService;
		IFontsFactory fonts;
		ITextMetricsProvider metricsProvider;
		PageImageManager imageManager;
		T baseWriter;
		Stream bitmapStream;

		public GeneratorBase(
			TiffSettings info,
			Func<int, Stream> streamProvider,
			IRenderersFactory renderersFactory,
			IFontsFactory fonts,
			IImageConverterService converterService)
		{
			this.settings = info;
			this.streamProvider = streamProvider;
			// A null factory falls back to the shared RenderersFactory.Instance.
			this.factory = renderersFactory ?? GrapeCity.ActiveReports.Rendering.Tools.RenderersFactory.Instance;
			this.converterService = converterService;
			this.fonts = fonts;
		}

		#region IGenerator
		public virtual void Dispose()
		{
			// The last pending page is appended before the writer is disposed, since the writer
			// must still be open to take it.
			DisposeBaseWriter(baseWriter);
			fonts = null;
			metricsProvider = null;

			baseWriter.Dispose();
			// The stream comes from streamProvider in Init, and the generator closes it here after
			// the writer is done.
			bitmapStream.Flush();
			bitmapStream.Close();
			bitmapStream.Dispose();

			if (imageManager != null)
			{
				imageManager.Dispose();
				imageManager = null;
			}
		}

		bool IGenerator.IsDelayedContentSupported => false;

		bool IGenerator.ProfessionalEdition => false;

		public InteractivityType InteractivitySupport => InteractivityType.None;

		/// <summary>
		/// Initializes the GrapeCity.ActiveReports.Rendering.Export.IGenerator object.
		/// </summary>
		void IGenerator.Init(IReport report)
		{
			// Order matters: the writer needs bitmapStream, so the stream is fetched before
			// CreateWriter. MetricsProvider stays null until this runs.
			metricsProvider = new TextMetricsProvider(fonts, true);
			imageManager = new PageImageManager(LoadImage, converterService);
			// Index 1 is always requested because every page goes into the same multi-page file.
			bitmapStream = streamProvider(1);
			baseWriter = CreateWriter(bitmapStream);
		}

		/// <summary>
		/// Creates the drawing canvas for a new page of the specified size
		/// </summary>
		IDrawingCanvas IGenerator.NewPage(int index, SizeF sizeTwips)
		{
			// OnDispose writes the page as soon as its canvas is disposed, so frames follow the
			// order in which canvases are disposed. A page not yet disposed when the next one
			// starts is replaced in the subclass field.
			return new GraphicsCanvas(
				CreateGraphics(sizeTwips),
				imageManager,
				fonts,
				true)
			{ OnDispose = () => DisposeBaseWriter(baseWriter) };
		}

		/// <summary>
		/// StartOutline is a non-functional method. The application will not crash if you invoke it.
		/// </summary>
		void IGenerator.StartOutline(string label, string type, int index, RectangleF position, string bookmark)
		{
		}

		/// <summary>
		/// EndOutline is a non-functional method. The application will not crash if you invoke it.
		/// </summary>
		void IGenerator.EndOutline(string label)
		{}

		/// <summary>
		/// AddBookmark is a non-functional method. The application will not crash if you invoke it.
		/// </summary>
		void IGenerator.AddBookmark(string bid, int pid, RectangleF position, int pcount, RectangleF pposition)
		{}

		/// <summary>
		/// BookmarkGoTo is a non-functional method. The application will not crash if you invoke it.
		/// </summary>
		void IGenerator.BookmarkGoTo(string bid, int page, RectangleF pos)
		{}

		/// <summary>
		/// UrlGoTo is a non-functional method. The application will not crash if you invoke it.
		/// </summary>
		void IGenerator.UrlGoTo(string url, int page, RectangleF pos)
		{}

		/// <summary>
		/// DrillthroughGoTo is a non-functional method. The application will not crash if you invoke it.
		/// </summary>
		void IGenerator.DrillthroughGoTo(string fileName, System.Collections.Generic.IDictionary<string, object> parameters, int page, RectangleF pos)
		{}

		/// <summary>
		/// FinishLinks is a non-functional method. The application will not crash if you invoke it.
		/// </summary>
		void IGenerator.FinishLinks()
		{}

		/// <summary>
		/// AddToggle is a non-functional method. The application will not crash if you invoke it.
		/// </summary>
		void IGenerator.AddToggle(string id, int page, RectangleF pos)
		{}

		/// <summary>
		/// AddSorting is a non-functional method. The application will not crash if you invoke it.
		/// </summary>
		void IGenerator.AddSorting(string id, int page, RectangleF pos)
		{}

		#endregion

		/// <summary>
		/// Gets the instance of the metrics generator.
		/// </summary>
		public ITextMetricsProvider MetricsProvider
		{
			get
			{
				return metricsProvider;
			}
		}

		/// <summary>
		/// Gets the instance of the renderer factory. You can use this instance to aquire instances of renderers.
		/// </summary>
		public IRenderersFactory RenderersFactory
		{
			get { return factory; }
		}


		/// <summary>
		/// Called once from Init with the stream the writer will own.
		/// </summary>
		protected abstract T CreateWriter(Stream stream);

		/// <summary>
		/// Called per page. It must store the bitmap the subclass later appends in
		/// DisposeBaseWriter.
		/// </summary>
		protected abstract GcGraphics CreateGraphics(SizeF sizeTwips);

		/// <summary>
		/// Must be harmless when called again with no pending page.
		/// </summary>
		protected abstract void DisposeBaseWriter(T writer);

		/// <summary>
		/// Loads images embedded in report content for the PageImageManager.
		/// </summary>
		protected abstract IImage LoadImage(Stream stream);
	}
}
