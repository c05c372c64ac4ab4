// Stand-in for the ActiveReports rendering types that parts 001 and 003 name (the generator
// contract, canvases, page image and text metric helpers, the section document Page and its
// GcImaging renderer). Written from their calls only. The report renderer is not rebuilt: a page
// renders nothing, so an exported page is a blank bitmap of the page's size.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using GrapeCity.ActiveReports.Core.Document;
using GrapeCity.ActiveReports.Core.Document.Drawing.Gc;
using GrapeCity.ActiveReports.Drawing;
using GrapeCity.ActiveReports.Drawing.Core;
using GrapeCity.ActiveReports.Extensibility.Rendering;
using GrapeCity.ActiveReports.Extensibility.Rendering.Components;
using GrapeCity.ActiveReports.Rendering.Image;
using GrapeCity.Documents.Drawing;

namespace GrapeCity.ActiveReports.Extensibility.Rendering
{
    /// <summary>The report being rendered.</summary>
    public interface IReport
    {
    }

    /// <summary>Source of renderers for report items.</summary>
    public interface IRenderersFactory
    {
    }
}

namespace GrapeCity.ActiveReports.Extensibility.Rendering.Components
{
    public interface IImageConverterService
    {
    }

    public interface ITextMetricsProvider
    {
    }

    public sealed class TextMetricsProvider : ITextMetricsProvider
    {
        public TextMetricsProvider(IFontsFactory fonts, bool useGdiPlus)
        {
        }
    }
}

namespace GrapeCity.ActiveReports.Drawing
{
    /// <summary>A page's drawing surface; disposing it ends the page.</summary>
    public interface IDrawingCanvas : IDisposable
    {
    }

    public static class ColorExtensions
    {
        public static bool IsTransparent(this Color color) => color.A == 0;
    }
}

namespace GrapeCity.ActiveReports.Drawing.Core
{
    public interface IFontsFactory
    {
    }
}

namespace GrapeCity.ActiveReports.Rendering.Tools
{
    public sealed class RenderersFactory : IRenderersFactory
    {
        public static RenderersFactory Instance { get; } = new RenderersFactory();
    }
}

namespace GrapeCity.ActiveReports.Rendering.Image
{
    /// <summary>Keeps the pictures loaded while pages are drawn and disposes them at the end.</summary>
    public sealed class PageImageManager : IDisposable
    {
        private readonly Func<Stream, IImage> load;

        public PageImageManager(Func<Stream, IImage> load, IImageConverterService converter)
        {
            this.load = load;
        }

        public void Dispose()
        {
        }
    }
}

namespace GrapeCity.ActiveReports.Rendering.Common
{
    /// <summary>Canvas over a GcGraphics; Dispose ends the drawing, then calls OnDispose.</summary>
    public sealed class GraphicsCanvas : IDrawingCanvas
    {
        private GcGraphics graphics;
        private readonly bool disposeGraphics;

        public GraphicsCanvas(GcGraphics graphics, PageImageManager images, IFontsFactory fonts, bool disposeGraphics)
        {
            this.graphics = graphics;
            this.disposeGraphics = disposeGraphics;
        }

        public Action OnDispose { get; set; }

        public void Dispose()
        {
            if (graphics == null)
                return;
            if (disposeGraphics)
                graphics.Dispose();
            graphics = null;
            OnDispose?.Invoke();
        }
    }
}

namespace GrapeCity.ActiveReports.Rendering.Export
{
    public enum InteractivityType
    {
        None,
    }

    /// <summary>Receives the pages, outline and links of a rendered report.</summary>
    public interface IGenerator : IDisposable
    {
        bool IsDelayedContentSupported { get; }
        bool ProfessionalEdition { get; }
        InteractivityType InteractivitySupport { get; }
        void Init(IReport report);
        IDrawingCanvas NewPage(int index, SizeF sizeTwips);
        void StartOutline(string label, string type, int index, RectangleF position, string bookmark);
        void EndOutline(string label);
        void AddBookmark(string bid, int pid, RectangleF position, int pcount, RectangleF pposition);
        void BookmarkGoTo(string bid, int page, RectangleF pos);
        void UrlGoTo(string url, int page, RectangleF pos);
        void DrillthroughGoTo(string fileName, IDictionary<string, object> parameters, int page, RectangleF pos);
        void FinishLinks();
        void AddToggle(string id, int page, RectangleF pos);
        void AddSorting(string id, int page, RectangleF pos);
    }
}

namespace GrapeCity.ActiveReports.Core.Document
{
    public interface IDocumentFontsFactory
    {
    }
}

namespace GrapeCity.ActiveReports.Core.Document.Drawing.Gc
{
    /// <summary>Draws a page's items on a GcGraphics (not rebuilt: it draws nothing).</summary>
    public sealed class GcCanvasItemRenderer
    {
        public GcCanvasItemRenderer(GcGraphics graphics, IDictionary<int, IImage> images, object options,
            IDocumentFontsFactory fonts)
        {
            Graphics = graphics;
        }

        public GcGraphics Graphics { get; }
    }
}

namespace GrapeCity.ActiveReports.Document.Section
{
    /// <summary>A page of a section report document; Size is in inches.</summary>
    public sealed class Page
    {
        public Page(SizeF size)
        {
            Size = size;
        }

        public SizeF Size { get; }

        /// <summary>The page's items are not rebuilt, so nothing is drawn.</summary>
        public void Render(GcCanvasItemRenderer renderer)
        {
        }
    }
}
