// 代替: FarPoint Spread for Windows Forms (stand-in) — 名前空間 FarPoint.Win の共通型。
// 呼び出し側のコードが使う名前と形だけを持つ。罫線は表の描画で使う。
using System.Drawing;
using System.Drawing.Drawing2D;

namespace FarPoint.Win
{
    /// <summary>視覚スタイル (値を保持するだけ)</summary>
    public enum VisualStyles { Auto, On, Off }

    /// <summary>画像の描画方法 (値を保持するだけ)</summary>
    public enum RenderStyle { Normal, Stretch, Tile, StretchAndScale }

    /// <summary>横位置</summary>
    public enum HorizontalAlignment { Left, Center, Right }

    /// <summary>縦位置</summary>
    public enum VerticalAlignment { Top, Center, Bottom }

    /// <summary>画像 (値を保持するだけ)</summary>
    public class Picture
    {
        public Picture() { }

        public Picture(Image image, RenderStyle style, Color backgroundColor, int margin,
            HorizontalAlignment alignHorz, VerticalAlignment alignVert)
        {
            Image = image;
            Style = style;
            BackgroundColor = backgroundColor;
            Margin = margin;
            AlignHorz = alignHorz;
            AlignVert = alignVert;
        }

        public Image Image { get; set; }
        public RenderStyle Style { get; set; }
        public Color BackgroundColor { get; set; }
        public int Margin { get; set; }
        public HorizontalAlignment AlignHorz { get; set; }
        public VerticalAlignment AlignVert { get; set; }
    }

    /// <summary>セル罫線の基底</summary>
    public abstract class Border
    {
        /// <summary>罫線を描く (表の描画から呼ばれる)</summary>
        internal abstract void Draw(Graphics g, Rectangle r);
    }

    /// <summary>罫線の一辺</summary>
    public class ComplexBorderSide
    {
        public ComplexBorderSide(bool visible, Color color, int width, DashStyle dashStyle,
            float[] compoundArray, float[] dashPattern)
        {
            Visible = visible;
            Color = color;
            Width = width;
            DashStyle = dashStyle;
            CompoundArray = compoundArray;
            DashPattern = dashPattern;
        }

        public ComplexBorderSide(Color color, int width) : this(true, color, width, DashStyle.Solid, null, null) { }

        public bool Visible { get; set; }
        public Color Color { get; set; }
        public int Width { get; set; }
        public DashStyle DashStyle { get; set; }
        public float[] CompoundArray { get; set; }
        public float[] DashPattern { get; set; }
    }

    /// <summary>四辺を個別に指定する罫線 (左, 上, 右, 下)</summary>
    public class ComplexBorder : Border
    {
        public ComplexBorder(ComplexBorderSide left, ComplexBorderSide top, ComplexBorderSide right, ComplexBorderSide bottom)
        {
            Left = left;
            Top = top;
            Right = right;
            Bottom = bottom;
        }

        public ComplexBorderSide Left { get; set; }
        public ComplexBorderSide Top { get; set; }
        public ComplexBorderSide Right { get; set; }
        public ComplexBorderSide Bottom { get; set; }

        internal override void Draw(Graphics g, Rectangle r)
        {
            DrawSide(g, Left, r.Left, r.Top, r.Left, r.Bottom - 1);
            DrawSide(g, Top, r.Left, r.Top, r.Right - 1, r.Top);
            DrawSide(g, Right, r.Right - 1, r.Top, r.Right - 1, r.Bottom - 1);
            DrawSide(g, Bottom, r.Left, r.Bottom - 1, r.Right - 1, r.Bottom - 1);
        }

        private static void DrawSide(Graphics g, ComplexBorderSide side, int x1, int y1, int x2, int y2)
        {
            if (side == null || !side.Visible || side.Width <= 0) return;
            using (Pen pen = new Pen(side.Color.IsEmpty ? Color.Black : side.Color, side.Width))
            {
                // This stub draws a Custom dash style as a solid line and never applies
                // DashPattern or CompoundArray, while in Spread a side's dash pattern and compound
                // array shape the drawn line.
                pen.DashStyle = side.DashStyle == DashStyle.Custom ? DashStyle.Solid : side.DashStyle;
                g.DrawLine(pen, x1, y1, x2, y2);
            }
        }
    }
}
