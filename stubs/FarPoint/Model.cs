// 代替: FarPoint Spread for Windows Forms (stand-in) — データモデル (SheetView, Cells/Cell, Rows/Row, Columns/Column,
// ヘッダー, StyleInfo)。モデルが正であり、FpSpread の表示はモデルから作り直す。
// Cell, Row, Column は (シート, 位置) を指す軽い取っ手で、値はシートの行・列の記憶域にある。
// 範囲外の位置の取っ手は読むと既定値を返し、書いても無視される。
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CT = FarPoint.Win.Spread.CellType;

namespace FarPoint.Win.Spread
{
    /// <summary>既定の書式 (DefaultStyle など)。Locked, BackColor, ForeColor, 配置, セル型を表示と編集に使う。</summary>
    public class StyleInfo
    {
        internal SheetView Sheet;
        internal bool Structural;

        public StyleInfo() { }

        internal StyleInfo(SheetView sheet, bool structural)
        {
            Sheet = sheet;
            Structural = structural;
        }

        private bool locked;
        private Color backColor = Color.Empty;
        private Color foreColor = Color.Empty;
        private CellHorizontalAlignment horizontalAlignment = CellHorizontalAlignment.General;
        private CellVerticalAlignment verticalAlignment = CellVerticalAlignment.General;
        private Font font;
        private CT.BaseCellType cellType;

        private void Touch() { if (Sheet != null) Sheet.Changed(Structural); }

        public string Name { get; set; }
        public string Parent { get; set; }
        public VisualStyles VisualStyles { get; set; }
        public bool Locked { get { return locked; } set { locked = value; Touch(); } }
        public Color BackColor { get { return backColor; } set { backColor = value; Touch(); } }
        public Color ForeColor { get { return foreColor; } set { foreColor = value; Touch(); } }
        public CellHorizontalAlignment HorizontalAlignment { get { return horizontalAlignment; } set { horizontalAlignment = value; Touch(); } }
        public CellVerticalAlignment VerticalAlignment { get { return verticalAlignment; } set { verticalAlignment = value; Touch(); } }
        public Font Font { get { return font; } set { font = value; Touch(); } }
        public CT.BaseCellType CellType { get { return cellType; } set { cellType = value; Touch(); } }
        public Border Border { get; set; }
        public ImeMode ImeMode { get; set; }
        public int TextIndent { get; set; }
    }

    // ------------------------------------------------------------------ 記憶域

    internal sealed class CellData
    {
        internal object Value;
        internal CT.BaseCellType CellType;
        internal bool? Locked;
        internal CellHorizontalAlignment? HAlign;
        internal CellVerticalAlignment? VAlign;
        internal Color BackColor = Color.Empty;
        internal Color ForeColor = Color.Empty;
        internal Font Font;
        internal ImeMode? ImeMode;
        internal Border Border;
        internal IFormatProvider ParseFormatInfo;
        internal string ParseFormatString;
        internal int TextIndent;
        internal object Tag;
        internal string Note;
        internal string Formula;
        internal int CalcStamp;
        internal bool Calculating;
    }

    /// <summary>行または列一本分の設定 (行なら、その行のセルも持つ)</summary>
    internal sealed class LineData
    {
        internal float Size = float.NaN;
        internal bool Visible = true;
        internal bool? Locked;
        internal Font Font;
        internal CellHorizontalAlignment? HAlign;
        internal CellVerticalAlignment? VAlign;
        internal CT.BaseCellType CellType;
        internal Color BackColor = Color.Empty;
        internal Color ForeColor = Color.Empty;
        internal ImeMode? ImeMode;
        internal VisualStyles VisualStyles;
        internal bool Resizable = true;
        internal bool AllowAutoSort;
        internal int TextIndent;
        internal object Tag;
        internal CellData[] Cells;

        internal CellData GetCell(int col, bool create)
        {
            if (Cells != null && col < Cells.Length && Cells[col] != null) return Cells[col];
            if (!create) return null;
            if (Cells == null || col >= Cells.Length)
            {
                CellData[] n = new CellData[Math.Max(col + 1, Cells == null ? 4 : Cells.Length * 2)];
                if (Cells != null) Array.Copy(Cells, n, Cells.Length);
                Cells = n;
            }
            return Cells[col] = new CellData();
        }
    }

    /// <summary>行の並びまたは列の並び</summary>
    internal sealed class LineStore
    {
        internal readonly SheetView Sheet;
        internal readonly bool IsColumns;
        internal readonly bool Structural;      // 変更を表示に伝えるか
        internal readonly float DefaultSize;
        internal readonly List<LineData> Items = new List<LineData>();
        internal LineData Default = new LineData();

        internal LineStore(SheetView sheet, bool isColumns, bool structural, float defaultSize, int count)
        {
            Sheet = sheet;
            IsColumns = isColumns;
            Structural = structural;
            DefaultSize = defaultSize;
            SetCount(count);
        }

        internal int Count { get { return Items.Count; } }

        /// <summary>シートのデータ列 (セルを横にずらす対象) か</summary>
        private bool IsSheetColumns { get { return IsColumns && Sheet != null && ReferenceEquals(Sheet.ColumnStore, this); } }

        internal void Touch() { if (Structural && Sheet != null) Sheet.Changed(true); }

        internal void SetCount(int value)
        {
            if (value < 0) value = 0;
            if (value == Items.Count) return;
            if (value < Items.Count)
            {
                Items.RemoveRange(value, Items.Count - value);
                if (IsSheetColumns) Sheet.TruncateCells(value);
            }
            else
            {
                while (Items.Count < value) Items.Add(new LineData());
            }
            if (Sheet != null) Sheet.OnLinesChanged(this);
            Touch();
        }

        internal void Insert(int index, int count)
        {
            if (count <= 0) return;
            if (index < 0) index = 0;
            if (index > Items.Count) index = Items.Count;
            LineData[] added = new LineData[count];
            for (int i = 0; i < count; i++) added[i] = new LineData();
            Items.InsertRange(index, added);
            if (IsSheetColumns) Sheet.ShiftCells(index, count);
            if (Sheet != null) Sheet.OnLinesChanged(this);
            Touch();
        }

        internal void Remove(int index, int count)
        {
            if (index < 0) { count += index; index = 0; }
            if (index + count > Items.Count) count = Items.Count - index;
            if (count <= 0) return;
            Items.RemoveRange(index, count);
            if (IsSheetColumns) Sheet.ShiftCells(index + count, -count);
            if (Sheet != null) Sheet.OnLinesChanged(this);
            Touch();
        }

        internal LineData Get(int index)
        {
            if (index == -1) return Default;
            return index >= 0 && index < Items.Count ? Items[index] : null;
        }

        internal float SizeOf(int index)
        {
            LineData d = Get(index);
            if (d != null && !float.IsNaN(d.Size)) return d.Size;
            if (!float.IsNaN(Default.Size)) return Default.Size;
            return DefaultSize;
        }
    }

    /// <summary>セルの集まり (データ領域または列ヘッダー)</summary>
    internal sealed class CellArea
    {
        internal readonly SheetView Sheet;
        internal readonly LineStore Rows;
        internal readonly LineStore Columns;
        internal readonly StyleInfo Style;
        internal readonly bool Structural;      // ヘッダーのセルは見出しなので構造の変更扱い

        internal CellArea(SheetView sheet, LineStore rows, LineStore columns, StyleInfo style, bool structural)
        {
            Sheet = sheet;
            Rows = rows;
            Columns = columns;
            Style = style;
            Structural = structural;
        }

        internal void Touch() { if (Sheet != null) Sheet.Changed(Structural); }

        internal CellData Get(int row, int col, bool create)
        {
            if (col < 0 || col >= Columns.Count) return null;
            LineData r = row >= 0 && row < Rows.Count ? Rows.Items[row] : null;
            return r == null ? null : r.GetCell(col, create);
        }
    }

    // ------------------------------------------------------------------ セル

    /// <summary>セルの集まり。this[row, column] と Get(row, column) がセルを返す。</summary>
    public class Cells
    {
        internal readonly CellArea Area;

        internal Cells(CellArea area) { Area = area; }

        public Cell this[int row, int column] { get { return new Cell(Area, row, column, row, column); } }

        public Cell this[int row, int column, int row2, int column2] { get { return new Cell(Area, row, column, row2, column2); } }

        public Cell Get(int row, int column) { return this[row, column]; }

        public Cell Get(int row, int column, int row2, int column2) { return this[row, column, row2, column2]; }
    }

    /// <summary>セル (またはセル範囲)。Text と Value は連動する: Value を設定すると Text はセル型の書式で作られ、
    /// Text を設定するとセル型で解析した値が Value になる (数値セルは double, チェックボックスは bool, 空文字は null)。</summary>
    public class Cell
    {
        private static readonly CT.GeneralCellType General = new CT.GeneralCellType();
        internal readonly CellArea Area;
        private readonly int row, column, row2, column2;

        internal Cell(CellArea area, int row, int column, int row2, int column2)
        {
            Area = area;
            this.row = row;
            this.column = column;
            this.row2 = Math.Max(row, row2);
            this.column2 = Math.Max(column, column2);
        }

        public int Row { get { return row; } }
        public int Column { get { return column; } }
        public int Row2 { get { return row2; } }
        public int Column2 { get { return column2; } }

        private CellData Data
        {
            get
            {
                CellData d = Area.Get(row, column, false);
                // 式のあるセルを読む時は、必要なら先に計算し直す
                if (d != null && d.Formula != null && !Area.Structural && Area.Sheet != null) Area.Sheet.EnsureCalculated();
                return d;
            }
        }

        /// <summary>値が変わったことを計算式に知らせる</summary>
        private void ValueChanged()
        {
            if (!Area.Structural && Area.Sheet != null) Area.Sheet.MarkCalculationDirty();
        }

        private LineData RowLine { get { return Area.Rows.Get(row); } }
        private LineData ColumnLine { get { return Area.Columns.Get(column); } }

        /// <summary>範囲の各セルに書く</summary>
        private void Set(Action<CellData> setter)
        {
            bool any = false;
            for (int r = row; r <= row2; r++)
            {
                for (int c = column; c <= column2; c++)
                {
                    CellData d = Area.Get(r, c, true);
                    if (d == null) continue;
                    setter(d);
                    any = true;
                }
            }
            if (any) Area.Touch();
        }

        // ---- 値

        public object Value
        {
            get { CellData d = Data; return d == null ? null : d.Value; }
            set { Set(d => d.Value = value); ValueChanged(); }
        }

        public string Text
        {
            get { return EffectiveCellType.Format(Value); }
            set
            {
                CT.BaseCellType type = EffectiveCellType;
                Set(d => d.Value = type.Parse(value));
                ValueChanged();
            }
        }

        /// <summary>実効のセル型 (セル, 行, 列, 既定の順)。未指定なら一般セル。</summary>
        internal CT.BaseCellType EffectiveCellType
        {
            get
            {
                CellData d = Data;
                if (d != null && d.CellType != null) return d.CellType;
                LineData r = RowLine;
                if (r != null && r.CellType != null) return r.CellType;
                LineData c = ColumnLine;
                if (c != null && c.CellType != null) return c.CellType;
                if (Area.Rows.Default.CellType != null) return Area.Rows.Default.CellType;
                if (Area.Columns.Default.CellType != null) return Area.Columns.Default.CellType;
                if (Area.Style != null && Area.Style.CellType != null) return Area.Style.CellType;
                return General;
            }
        }

        public CT.BaseCellType CellType
        {
            get { CT.BaseCellType t = EffectiveCellType; return ReferenceEquals(t, General) ? null : t; }
            set { Set(d => d.CellType = value); }
        }

        /// <summary>計算式 (R1C1 または A1 形式; FormulaEngine を参照)。空文字または null で式を外す。
        /// 式のあるセルに値を書いても式は残り、次の計算で値は置き換わる。</summary>
        public string Formula
        {
            get { CellData d = Area.Get(row, column, false); return d == null ? null : d.Formula; }
            set
            {
                string f = string.IsNullOrEmpty(value) ? null : value;
                Set(d => d.Formula = f);
                if (!Area.Structural && Area.Sheet != null) Area.Sheet.OnFormulaSet(f != null);
            }
        }

        // ---- 書式

        public bool Locked
        {
            get
            {
                CellData d = Data;
                if (d != null && d.Locked.HasValue) return d.Locked.Value;
                LineData r = RowLine;
                if (r != null && r.Locked.HasValue) return r.Locked.Value;
                LineData c = ColumnLine;
                if (c != null && c.Locked.HasValue) return c.Locked.Value;
                if (Area.Rows.Default.Locked.HasValue) return Area.Rows.Default.Locked.Value;
                if (Area.Columns.Default.Locked.HasValue) return Area.Columns.Default.Locked.Value;
                return Area.Style != null && Area.Style.Locked;
            }
            set { Set(d => d.Locked = value); }
        }

        public CellHorizontalAlignment HorizontalAlignment
        {
            get
            {
                CellData d = Data;
                if (d != null && d.HAlign.HasValue) return d.HAlign.Value;
                LineData r = RowLine;
                if (r != null && r.HAlign.HasValue) return r.HAlign.Value;
                LineData c = ColumnLine;
                if (c != null && c.HAlign.HasValue) return c.HAlign.Value;
                if (Area.Rows.Default.HAlign.HasValue) return Area.Rows.Default.HAlign.Value;
                if (Area.Columns.Default.HAlign.HasValue) return Area.Columns.Default.HAlign.Value;
                return Area.Style != null ? Area.Style.HorizontalAlignment : CellHorizontalAlignment.General;
            }
            set { Set(d => d.HAlign = value); }
        }

        public CellVerticalAlignment VerticalAlignment
        {
            get
            {
                CellData d = Data;
                if (d != null && d.VAlign.HasValue) return d.VAlign.Value;
                LineData r = RowLine;
                if (r != null && r.VAlign.HasValue) return r.VAlign.Value;
                LineData c = ColumnLine;
                if (c != null && c.VAlign.HasValue) return c.VAlign.Value;
                if (Area.Rows.Default.VAlign.HasValue) return Area.Rows.Default.VAlign.Value;
                if (Area.Columns.Default.VAlign.HasValue) return Area.Columns.Default.VAlign.Value;
                return Area.Style != null ? Area.Style.VerticalAlignment : CellVerticalAlignment.General;
            }
            set { Set(d => d.VAlign = value); }
        }

        public Color BackColor
        {
            get
            {
                CellData d = Data;
                if (d != null && !d.BackColor.IsEmpty) return d.BackColor;
                LineData r = RowLine;
                if (r != null && !r.BackColor.IsEmpty) return r.BackColor;
                LineData c = ColumnLine;
                if (c != null && !c.BackColor.IsEmpty) return c.BackColor;
                return Area.Style != null ? Area.Style.BackColor : Color.Empty;
            }
            set { Set(d => d.BackColor = value); }
        }

        public Color ForeColor
        {
            get
            {
                CellData d = Data;
                if (d != null && !d.ForeColor.IsEmpty) return d.ForeColor;
                LineData r = RowLine;
                if (r != null && !r.ForeColor.IsEmpty) return r.ForeColor;
                LineData c = ColumnLine;
                if (c != null && !c.ForeColor.IsEmpty) return c.ForeColor;
                return Area.Style != null ? Area.Style.ForeColor : Color.Empty;
            }
            set { Set(d => d.ForeColor = value); }
        }

        public Font Font
        {
            get
            {
                CellData d = Data;
                if (d != null && d.Font != null) return d.Font;
                LineData r = RowLine;
                if (r != null && r.Font != null) return r.Font;
                LineData c = ColumnLine;
                if (c != null && c.Font != null) return c.Font;
                if (Area.Rows.Default.Font != null) return Area.Rows.Default.Font;
                if (Area.Columns.Default.Font != null) return Area.Columns.Default.Font;
                return Area.Style != null ? Area.Style.Font : null;
            }
            set { Set(d => d.Font = value); }
        }

        public ImeMode ImeMode
        {
            get
            {
                CellData d = Data;
                if (d != null && d.ImeMode.HasValue) return d.ImeMode.Value;
                LineData r = RowLine;
                if (r != null && r.ImeMode.HasValue) return r.ImeMode.Value;
                LineData c = ColumnLine;
                if (c != null && c.ImeMode.HasValue) return c.ImeMode.Value;
                return ImeMode.NoControl;
            }
            set { Set(d => d.ImeMode = value); }
        }

        public Border Border
        {
            get { CellData d = Data; return d == null ? null : d.Border; }
            set { Set(d => d.Border = value); }
        }

        public IFormatProvider ParseFormatInfo
        {
            get { CellData d = Data; return d == null ? null : d.ParseFormatInfo; }
            set { Set(d => d.ParseFormatInfo = value); }
        }

        public string ParseFormatString
        {
            get { CellData d = Data; return d == null ? null : d.ParseFormatString; }
            set { Set(d => d.ParseFormatString = value); }
        }

        public int TextIndent
        {
            get
            {
                CellData d = Data;
                if (d != null && d.TextIndent != 0) return d.TextIndent;
                LineData c = ColumnLine;
                return c != null ? c.TextIndent : 0;
            }
            set { Set(d => d.TextIndent = value); }
        }

        public object Tag
        {
            get { CellData d = Data; return d == null ? null : d.Tag; }
            set { Set(d => d.Tag = value); }
        }

        public string Note
        {
            get { CellData d = Data; return d == null ? null : d.Note; }
            set { Set(d => d.Note = value); }
        }

        public override string ToString() { return Text; }
    }

    // ------------------------------------------------------------------ 行

    /// <summary>行の並び</summary>
    public class Rows
    {
        internal readonly LineStore Store;

        internal Rows(LineStore store) { Store = store; }

        /// <summary>行数 (SheetView.RowCount と同じ; 0 で全行を消す)</summary>
        public int Count { get { return Store.Count; } set { Store.SetCount(value); } }

        public Row this[int row] { get { return new Row(Store, row, row); } }
        public Row this[int row, int row2] { get { return new Row(Store, row, row2); } }
        public Row Get(int row) { return this[row]; }
        public Row Get(int row, int row2) { return this[row, row2]; }

        /// <summary>全行の既定</summary>
        public Row Default { get { return new Row(Store, -1, -1); } }

        public void Add(int row, int count) { Store.Insert(row, count); }
        public void Remove(int row, int count) { Store.Remove(row, count); }
    }

    /// <summary>行・列 (または範囲) に共通の属性</summary>
    public abstract class Line
    {
        internal readonly LineStore Store;
        protected readonly int first, last;

        internal Line(LineStore store, int first, int last)
        {
            Store = store;
            this.first = first;
            this.last = Math.Max(first, last);
        }

        public int Index { get { return first; } }

        private protected LineData Data { get { return Store.Get(first); } }

        private protected void Set(Action<LineData> setter)
        {
            bool any = false;
            for (int i = first; i <= last; i++)
            {
                LineData d = Store.Get(i);
                if (d == null) continue;
                setter(d);
                any = true;
                if (i == -1) break;
            }
            if (any) Store.Touch();
        }

        /// <summary>この行・列を消す (後ろが前に詰まる)</summary>
        public void Remove()
        {
            if (first >= 0) Store.Remove(first, last - first + 1);
        }

        public bool Visible { get { LineData d = Data; return d == null || d.Visible; } set { Set(d => d.Visible = value); } }
        public bool Locked
        {
            get
            {
                LineData d = Data;
                if (d != null && d.Locked.HasValue) return d.Locked.Value;
                return Store.Default.Locked ?? (Store.Sheet != null && Store.Sheet.DefaultStyle.Locked);
            }
            set { Set(d => d.Locked = value); }
        }
        public Font Font { get { LineData d = Data; return d == null ? null : d.Font; } set { Set(d => d.Font = value); } }
        public CellHorizontalAlignment HorizontalAlignment
        {
            get { LineData d = Data; return d != null && d.HAlign.HasValue ? d.HAlign.Value : CellHorizontalAlignment.General; }
            set { Set(d => d.HAlign = value); }
        }
        public CellVerticalAlignment VerticalAlignment
        {
            get { LineData d = Data; return d != null && d.VAlign.HasValue ? d.VAlign.Value : CellVerticalAlignment.General; }
            set { Set(d => d.VAlign = value); }
        }
        public CT.BaseCellType CellType { get { LineData d = Data; return d == null ? null : d.CellType; } set { Set(d => d.CellType = value); } }
        public Color BackColor { get { LineData d = Data; return d == null ? Color.Empty : d.BackColor; } set { Set(d => d.BackColor = value); } }
        public Color ForeColor { get { LineData d = Data; return d == null ? Color.Empty : d.ForeColor; } set { Set(d => d.ForeColor = value); } }
        public ImeMode ImeMode
        {
            get { LineData d = Data; return d != null && d.ImeMode.HasValue ? d.ImeMode.Value : ImeMode.NoControl; }
            set { Set(d => d.ImeMode = value); }
        }
        public VisualStyles VisualStyles { get { LineData d = Data; return d == null ? VisualStyles.Auto : d.VisualStyles; } set { Set(d => d.VisualStyles = value); } }
        public bool Resizable { get { LineData d = Data; return d == null || d.Resizable; } set { Set(d => d.Resizable = value); } }
        public object Tag { get { LineData d = Data; return d == null ? null : d.Tag; } set { Set(d => d.Tag = value); } }
    }

    /// <summary>行 (または行範囲)。Height はピクセル。</summary>
    public class Row : Line
    {
        internal Row(LineStore store, int first, int last) : base(store, first, last) { }

        public float Height { get { return Store.SizeOf(first); } set { Set(d => d.Size = value); } }
    }

    // ------------------------------------------------------------------ 列

    /// <summary>列の並び</summary>
    public class Columns
    {
        internal readonly LineStore Store;

        internal Columns(LineStore store) { Store = store; }

        public int Count { get { return Store.Count; } set { Store.SetCount(value); } }

        public Column this[int column] { get { return new Column(Store, column, column); } }
        /// <summary>列範囲 (例: Columns[4, 5].Visible = false)</summary>
        public Column this[int column, int column2] { get { return new Column(Store, column, column2); } }
        public Column Get(int column) { return this[column]; }
        public Column Get(int column, int column2) { return this[column, column2]; }

        /// <summary>全列の既定</summary>
        public Column Default { get { return new Column(Store, -1, -1); } }

        public void Add(int column, int count) { Store.Insert(column, count); }
        public void Remove(int column, int count) { Store.Remove(column, count); }
    }

    /// <summary>列 (または列範囲)。Width はピクセル。Label は列ヘッダーの文字。</summary>
    public class Column : Line
    {
        internal Column(LineStore store, int first, int last) : base(store, first, last) { }

        public float Width { get { return Store.SizeOf(first); } set { Set(d => d.Size = value); } }
        /// <summary>列ヘッダーの文字 (ColumnHeader.Cells[最終行, 列] の Text と同じもの)</summary>
        public string Label
        {
            get
            {
                SheetView s = Store.Sheet;
                if (s == null || first < 0 || !ReferenceEquals(s.ColumnStore, Store)) return "";
                return s.ColumnHeader.Cells[s.ColumnHeader.RowCount - 1, first].Text;
            }
            set
            {
                SheetView s = Store.Sheet;
                if (s == null || !ReferenceEquals(s.ColumnStore, Store)) return;
                for (int i = Math.Max(0, first); i <= last; i++)
                    s.ColumnHeader.Cells[s.ColumnHeader.RowCount - 1, i].Value = value;
            }
        }

        /// <summary>見出しクリックでの並べ替え (値を保持するだけ; 並べ替えはしない)</summary>
        public bool AllowAutoSort { get { LineData d = Data; return d != null && d.AllowAutoSort; } set { Set(d => d.AllowAutoSort = value); } }
        public int TextIndent { get { LineData d = Data; return d == null ? 0 : d.TextIndent; } set { Set(d => d.TextIndent = value); } }
    }

    // ------------------------------------------------------------------ ヘッダー

    /// <summary>列ヘッダー。Cells[0, 列] の Text が見出しになる (未設定なら A, B, C…)。</summary>
    public class ColumnHeader
    {
        private readonly SheetView sheet;
        internal readonly LineStore RowStore;
        private bool visible = true;

        internal ColumnHeader(SheetView sheet)
        {
            this.sheet = sheet;
            RowStore = new LineStore(sheet, false, true, 20f, 1);
            DefaultStyle = new StyleInfo(sheet, true) { Parent = "HeaderDefault" };
            Cells = new Cells(new CellArea(sheet, RowStore, sheet.ColumnStore, DefaultStyle, true));
            Rows = new Rows(RowStore);
        }

        public Cells Cells { get; private set; }
        /// <summary>シートの列と同じもの</summary>
        public Columns Columns { get { return sheet.Columns; } }
        public Rows Rows { get; private set; }
        public StyleInfo DefaultStyle { get; set; }
        public int RowCount { get { return RowStore.Count; } set { RowStore.SetCount(Math.Max(1, value)); } }
        public bool Visible { get { return visible; } set { visible = value; sheet.Changed(true); } }
        /// <summary>
        /// AutoText is a bool in this stub, whereas the library types ColumnHeader.AutoText as a
        /// HeaderAutoText value that chooses letters, numbers or blank for the default headings.
        /// </summary>
        public bool AutoText { get; set; } = true;
    }

    /// <summary>行ヘッダー (行番号を表示する)</summary>
    public class RowHeader
    {
        private readonly SheetView sheet;
        private bool visible = true;

        internal RowHeader(SheetView sheet)
        {
            this.sheet = sheet;
            DefaultStyle = new StyleInfo(sheet, true) { Parent = "RowHeaderDefault" };
            Columns = new Columns(new LineStore(sheet, true, false, 35f, 1));
        }

        public Columns Columns { get; private set; }
        /// <summary>シートの行と同じもの</summary>
        public Rows Rows { get { return sheet.Rows; } }
        public StyleInfo DefaultStyle { get; set; }
        public int ColumnCount { get { return Columns.Count; } set { Columns.Count = Math.Max(1, value); } }
        public bool Visible { get { return visible; } set { visible = value; sheet.Changed(true); } }
    }

    /// <summary>列フッター (表示しない; 設定を保持するだけ)</summary>
    public class ColumnFooter
    {
        internal ColumnFooter(SheetView sheet)
        {
            DefaultStyle = new StyleInfo();
            Columns = new Columns(new LineStore(null, true, false, 60f, 0));
            Rows = new Rows(new LineStore(null, false, false, 20f, 1));
        }

        public StyleInfo DefaultStyle { get; set; }
        public Columns Columns { get; private set; }
        public Rows Rows { get; private set; }
        public bool Visible { get; set; }
    }

    /// <summary>フィルターバー (表示しない; 設定を保持するだけ)</summary>
    public class FilterBar
    {
        internal FilterBar() { DefaultStyle = new StyleInfo(); }
        public StyleInfo DefaultStyle { get; set; }
        public bool Visible { get; set; }
    }
}
