// Stand-in for GrapeCity ActiveReports' Windows viewer (GrapeCity.ActiveReports.Viewer.Win.Viewer):
// a scrollable control that shows a SectionReport's pages one under the other, plainly drawn with
// System.Drawing: per page the page header, as many detail bands (one per data row) as fit, and the
// page footer. Zoom above 0 is a scale (1 = 100 % at 96 dpi); -1 fits the whole page in the
// window, -2 the page's width. The sidebar (parameters, search, thumbnails, contents) is not shown:
// its settings are kept only. Printing and exporting are not stood in.
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace GrapeCity.ActiveReports.Viewer.Win
{
    public class Viewer : ScrollableControl
    {
        private const int Gap = 12;
        private const float Dpi = 96f;
        private ReportLayout layout;
        private readonly List<IList<DataRow>> pages = new List<IList<DataRow>>();
        private float zoom = 1f;

        public Viewer()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint |
                     ControlStyles.ResizeRedraw | ControlStyles.Selectable, true);
            AutoScroll = true;
            BackColor = Color.DimGray;
        }

        /// <summary>Scale of the pages: above 0 a factor; -1 whole page, -2 page width.</summary>
        public float Zoom
        {
            get { return zoom; }
            set { zoom = value; UpdateScrollSize(); Invalidate(); }
        }

        /// <summary>Kept only (set by the designer).</summary>
        public int CurrentPage { get; set; }

        /// <summary>Kept only (set by the designer).</summary>
        public int PreviewPages { get; set; }

        /// <summary>
        /// The sidebar is never drawn in this stub, and its panels only hold the values set on
        /// them. In ActiveReports the sidebar is a visible pane beside the pages, with working
        /// parameters, search, thumbnails and contents.
        /// </summary>
        public ViewerSidebar Sidebar { get; } = new ViewerSidebar();

        /// <summary>Number of pages of the loaded report.</summary>
        public int PageCount => pages.Count;

        /// <summary>Lays the report's rows out on pages and shows them.</summary>
        public void LoadDocument(SectionReport report)
        {
            // LoadDocument in this stub splits the report's data rows into pages itself and throws
            // when no layout was loaded. It fits as many detail bands of the layout's fixed height
            // as the page leaves room for, with no group sections and no bands that grow.
            // ActiveReports instead shows the pages its report engine generates.
            layout = report.Layout ?? throw new InvalidOperationException("The report has no layout (LoadLayout).");
            IList<DataRow> rows = report.Rows();
            float room = layout.PageHeight - 2 * layout.Margin - BandHeight(layout.PageHeader) - BandHeight(layout.PageFooter);
            int perPage = layout.Detail == null ? int.MaxValue : Math.Max(1, (int)(room / layout.Detail.Height));
            pages.Clear();
            for (int i = 0; i < rows.Count; i += perPage)
            {
                var page = new List<DataRow>();
                for (int j = i; j < rows.Count && j < i + perPage; j++)
                    page.Add(rows[j]);
                pages.Add(page);
            }
            if (pages.Count == 0)
                pages.Add(new DataRow[0]);
            AutoScrollPosition = Point.Empty;
            UpdateScrollSize();
            Invalidate();
        }

        private static float BandHeight(ReportBand band) => band?.Height ?? 0;

        /// <summary>Pixels per inch on the screen at the current zoom.</summary>
        private float PixelsPerInch
        {
            get
            {
                if (zoom > 0 || layout == null)
                    return Dpi * Math.Max(zoom, 0.1f);
                float byWidth = (ClientSize.Width - 2 * Gap) / layout.PageWidth;
                float byHeight = (ClientSize.Height - 2 * Gap) / layout.PageHeight;
                return Math.Max(10f, zoom == -1f ? Math.Min(byWidth, byHeight) : byWidth);
            }
        }

        private void UpdateScrollSize()
        {
            if (layout == null)
                return;
            float k = PixelsPerInch;
            var size = new Size((int)(layout.PageWidth * k) + 2 * Gap,
                (int)((layout.PageHeight * k + Gap) * pages.Count) + Gap);
            if (zoom < 0)
                size.Width = 0;   // fitted: no horizontal scrolling
            if (AutoScrollMinSize != size)
                AutoScrollMinSize = size;
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            UpdateScrollSize();
            Invalidate();
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            Focus();
            base.OnMouseDown(e);
        }

        /// <summary>
        /// Only Up and Down are claimed as input keys here, and OnKeyDown uses them and
        /// PageUp/PageDown only to scroll the view. No other key navigation is offered by this
        /// stub.
        /// </summary>
        protected override bool IsInputKey(Keys keyData) =>
            keyData == Keys.Up || keyData == Keys.Down || base.IsInputKey(keyData);

        protected override void OnKeyDown(KeyEventArgs e)
        {
            int step = e.KeyCode == Keys.Down ? 40 : e.KeyCode == Keys.Up ? -40 :
                e.KeyCode == Keys.PageDown ? ClientSize.Height : e.KeyCode == Keys.PageUp ? -ClientSize.Height : 0;
            if (step != 0)
                AutoScrollPosition = new Point(-AutoScrollPosition.X, Math.Max(0, -AutoScrollPosition.Y + step));
            base.OnKeyDown(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.Clear(BackColor);
            if (layout == null)
                return;
            float k = PixelsPerInch, pageWidth = layout.PageWidth * k, pageHeight = layout.PageHeight * k;
            float left = Math.Max(Gap, (ClientSize.Width - pageWidth) / 2) + AutoScrollPosition.X;
            var fonts = new Dictionary<string, Font>();
            try
            {
                for (int p = 0; p < pages.Count; p++)
                {
                    float top = Gap + p * (pageHeight + Gap) + AutoScrollPosition.Y;
                    if (top > ClientSize.Height || top + pageHeight < 0)
                        continue;
                    g.FillRectangle(Brushes.White, left, top, pageWidth, pageHeight);
                    g.DrawRectangle(Pens.Black, left, top, pageWidth, pageHeight);
                    IList<DataRow> rows = pages[p];
                    DataRow first = rows.Count > 0 ? rows[0] : null;
                    float x = left + layout.Margin * k, y = top + layout.Margin * k;
                    DrawBand(g, layout.PageHeader, first, x, y, k, p + 1, fonts);
                    y += BandHeight(layout.PageHeader) * k;
                    foreach (DataRow row in rows)
                    {
                        DrawBand(g, layout.Detail, row, x, y, k, p + 1, fonts);
                        y += BandHeight(layout.Detail) * k;
                    }
                    DrawBand(g, layout.PageFooter, first, x,
                        top + (layout.PageHeight - layout.Margin - BandHeight(layout.PageFooter)) * k, k, p + 1, fonts);
                }
            }
            finally
            {
                foreach (Font font in fonts.Values)
                    font.Dispose();
            }
        }

        private void DrawBand(Graphics g, ReportBand band, DataRow row, float x, float y, float k, int page,
            Dictionary<string, Font> fonts)
        {
            if (band == null)
                return;
            foreach (ReportControl control in band.Controls)
            {
                var r = new RectangleF(x + control.Bounds.X * k, y + control.Bounds.Y * k,
                    control.Bounds.Width * k, control.Bounds.Height * k);
                if (control.Border)
                    g.DrawRectangle(Pens.Black, r.X, r.Y, r.Width, r.Height);
                string key = control.FontSize + (control.Bold ? "b" : "");
                if (!fonts.TryGetValue(key, out Font font))
                    fonts[key] = font = new Font(layout.FontName, Math.Max(1f, control.FontSize * k / 72f),
                        control.Bold ? FontStyle.Bold : FontStyle.Regular, GraphicsUnit.Pixel);
                using (var format = new StringFormat(StringFormatFlags.NoWrap))
                {
                    format.Alignment = control.AlignmentFor(row);
                    format.LineAlignment = StringAlignment.Center;
                    format.Trimming = StringTrimming.EllipsisCharacter;
                    r.Inflate(-2f, 0f);
                    g.DrawString(control.TextFor(row, page, pages.Count), font, Brushes.Black, r, format);
                }
            }
        }
    }

    /// <summary>The viewer's sidebar; not shown by the stand-in, its settings are kept.</summary>
    public sealed class ViewerSidebar
    {
        public int Width { get; set; } = 200;
        public SidebarPanel ParametersPanel { get; } = new SidebarPanel();
        public SidebarPanel SearchPanel { get; } = new SidebarPanel();
        public ThumbnailsPanel ThumbnailsPanel { get; } = new ThumbnailsPanel();
        public TocPanel TocPanel { get; } = new TocPanel();
    }

    public class SidebarPanel
    {
        public ContextMenu ContextMenu { get; set; }
        public string Text { get; set; }
        public int Width { get; set; }
    }

    public sealed class ThumbnailsPanel : SidebarPanel
    {
        public double Zoom { get; set; }
    }

    public sealed class TocPanel : SidebarPanel
    {
        public bool Expanded { get; set; }
    }
}
