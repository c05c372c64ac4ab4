// 代替: FarPoint Spread for Windows Forms (stand-in) — シート (SheetView) とシートの集まり (SheetViewCollection)。
// シートがデータの正本。FpSpread に載ると、変更は FpSpread に伝わり表示が作り直される。
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;

namespace FarPoint.Win.Spread
{
    /// <summary>シート。Cells[r, c], Rows, Columns, RowCount / ColumnCount, ActiveRowIndex / ActiveColumnIndex, Protect。
    /// Protect が true の時、Locked のセルは表から編集できない。</summary>
    public class SheetView : ISupportInitialize
    {
        internal FpSpread Owner;
        internal LineStore RowStore;
        internal LineStore ColumnStore;
        private CellArea dataArea;
        private int activeRow, activeColumn;
        private bool protect;
        private int initDepth;

        public SheetView() : this("Sheet1") { }

        public SheetView(string name)
        {
            Build();
            SheetName = name;
        }

        private void Build()
        {
            initDepth++;
            hasFormulas = false;
            calculationDirty = false;
            RowStore = new LineStore(this, false, true, 20f, 0);
            ColumnStore = new LineStore(this, true, true, 60f, 0);
            DefaultStyle = new StyleInfo(this, false) { Parent = "DataAreaDefault" };
            dataArea = new CellArea(this, RowStore, ColumnStore, DefaultStyle, false);
            Cells = new Cells(dataArea);
            Rows = new Rows(RowStore);
            Columns = new Columns(ColumnStore);
            ColumnHeader = new ColumnHeader(this);
            RowHeader = new RowHeader(this);
            ColumnFooter = new ColumnFooter(this);
            FilterBar = new FilterBar();
            SheetCornerStyle = new StyleInfo();
            ColumnFooterSheetCornerStyle = new StyleInfo();
            FilterBarHeaderStyle = new StyleInfo();
            RowStore.SetCount(3);
            ColumnStore.SetCount(3);
            activeRow = 0;
            activeColumn = 0;
            protect = true;
            AutoCalculation = true;
            ReferenceStyle = Model.ReferenceStyle.A1;
            GrayAreaBackColor = Color.Empty;
            initDepth--;
        }

        /// <summary>全ての設定と値を初期状態に戻す (3 行 3 列)</summary>
        public void Reset()
        {
            Build();
            Changed(true);
        }

        // ---- 変更の通知 (FpSpread へ)

        internal void Changed(bool structure)
        {
            if (initDepth > 0 || Owner == null) return;
            Owner.OnModelChanged(this, structure);
        }

        internal void OnLinesChanged(LineStore store)
        {
            MarkCalculationDirty();
            if (ReferenceEquals(store, RowStore)) ClampActive();
            else if (ReferenceEquals(store, ColumnStore)) ClampActive();
        }

        private void ClampActive()
        {
            if (activeRow >= RowStore.Count) activeRow = Math.Max(0, RowStore.Count - 1);
            if (activeColumn >= ColumnStore.Count) activeColumn = Math.Max(0, ColumnStore.Count - 1);
        }

        /// <summary>列数を減らした時、その先のセルを捨てる</summary>
        internal void TruncateCells(int columnCount)
        {
            foreach (LineStore rows in CellRowStores())
            {
                foreach (LineData r in rows.Items)
                {
                    if (r.Cells == null) continue;
                    for (int c = columnCount; c < r.Cells.Length; c++) r.Cells[c] = null;
                }
            }
        }

        /// <summary>列の挿入・削除でセルを横にずらす (from 以降を delta 列動かす)</summary>
        internal void ShiftCells(int from, int delta)
        {
            foreach (LineStore rows in CellRowStores())
            {
                foreach (LineData r in rows.Items)
                {
                    if (r.Cells == null || from >= r.Cells.Length && delta > 0) continue;
                    List<CellData> list = new List<CellData>(r.Cells);
                    if (delta > 0)
                    {
                        list.InsertRange(Math.Min(from, list.Count), new CellData[delta]);
                    }
                    else
                    {
                        int start = from + delta;
                        int n = Math.Min(-delta, Math.Max(0, list.Count - start));
                        if (start < list.Count) list.RemoveRange(start, n);
                    }
                    r.Cells = list.ToArray();
                }
            }
        }

        private IEnumerable<LineStore> CellRowStores()
        {
            yield return RowStore;
            if (ColumnHeader != null) yield return ColumnHeader.RowStore;
        }

        // ---- 構成

        public string SheetName { get; set; }
        public Cells Cells { get; private set; }
        public Rows Rows { get; private set; }
        public Columns Columns { get; private set; }
        public ColumnHeader ColumnHeader { get; private set; }
        public RowHeader RowHeader { get; private set; }
        public ColumnFooter ColumnFooter { get; private set; }
        public FilterBar FilterBar { get; private set; }
        public StyleInfo DefaultStyle { get; set; }
        public StyleInfo SheetCornerStyle { get; set; }
        public StyleInfo ColumnFooterSheetCornerStyle { get; set; }
        public StyleInfo FilterBarHeaderStyle { get; set; }

        /// <summary>行数。0 で全行を消す。Rows.Count と同じ。</summary>
        public int RowCount { get { return RowStore.Count; } set { RowStore.SetCount(value); } }

        /// <summary>列数。Columns.Count と同じ。</summary>
        public int ColumnCount { get { return ColumnStore.Count; } set { ColumnStore.SetCount(value); } }

        /// <summary>row の位置に count 行を挿入する (下の行は下にずれる)</summary>
        public void AddRows(int row, int count) { RowStore.Insert(row, count); }

        /// <summary>row から count 行を消す (下の行は上に詰まる)</summary>
        public void RemoveRows(int row, int count) { RowStore.Remove(row, count); }

        public void AddColumns(int column, int count) { ColumnStore.Insert(column, count); }

        public void RemoveColumns(int column, int count) { ColumnStore.Remove(column, count); }

        /// <summary>シート保護。true の時、Locked のセルは表から編集できない。</summary>
        public bool Protect { get { return protect; } set { protect = value; Changed(false); } }

        /// <summary>アクティブセルの行。表で選んだセル、またはコードで設定した値。</summary>
        public int ActiveRowIndex
        {
            get { return activeRow; }
            set { activeRow = value; if (Owner != null) Owner.OnActiveCellSetByCode(this); }
        }

        /// <summary>アクティブセルの列。表で選んだセル、またはコードで設定した値。</summary>
        public int ActiveColumnIndex
        {
            get { return activeColumn; }
            set { activeColumn = value; if (Owner != null) Owner.OnActiveCellSetByCode(this); }
        }

        public void SetActiveCell(int row, int column)
        {
            activeRow = row;
            activeColumn = column;
            if (Owner != null) Owner.OnActiveCellSetByCode(this);
        }

        public Cell ActiveCell { get { return Cells[activeRow, activeColumn]; } }

        /// <summary>表の操作からアクティブセルを移す (イベントは呼び出し側が出す)</summary>
        internal void SetActiveFromGrid(int row, int column)
        {
            activeRow = row;
            activeColumn = column;
        }

        // ---- 表示だけの設定 (値を保持するだけ)

        public Model.ReferenceStyle ReferenceStyle { get; set; }
        public SheetSkin ActiveSkin { get; set; }
        /// <summary>
        /// In Spread, FrozenColumnCount and FrozenRowCount keep that many leading columns or rows
        /// in view while the rest of the sheet scrolls. In this stub both properties only store the
        /// number, so nothing is frozen on screen and no range is checked.
        /// </summary>
        public int FrozenColumnCount { get; set; }
        public int FrozenRowCount { get; set; }
        public Color GrayAreaBackColor { get; set; }
        public bool Visible { get; set; } = true;
        public object Tag { get; set; }

        // ---- 計算式 (Formula.cs)

        private FormulaEngine formulaEngine;
        private bool hasFormulas;
        private bool calculationDirty;
        private bool calculating;

        /// <summary>自動計算。true なら値が変わった後、次に値を読む時に全ての式を計算し直す。</summary>
        public bool AutoCalculation { get; set; }

        /// <summary>全ての式を計算し直す</summary>
        public void RecalculateAll()
        {
            if (!hasFormulas) return;
            Calculate();
        }

        internal void OnFormulaSet(bool set)
        {
            if (set) hasFormulas = true;
            calculationDirty = true;
        }

        internal void MarkCalculationDirty()
        {
            if (hasFormulas && !calculating) calculationDirty = true;
        }

        internal void EnsureCalculated()
        {
            if (calculationDirty && AutoCalculation && !calculating) Calculate();
        }

        private void Calculate()
        {
            calculating = true;
            try
            {
                if (formulaEngine == null) formulaEngine = new FormulaEngine(this);
                formulaEngine.CalculateAll();
                calculationDirty = false;
            }
            finally
            {
                calculating = false;
            }
            Changed(false);
        }

        public void BeginInit() { initDepth++; }

        public void EndInit()
        {
            if (initDepth > 0) initDepth--;
            Changed(true);
        }

        public override string ToString() { return SheetName; }
    }

    /// <summary>FpSpread のシートの集まり。範囲外の番号で読むと、その番号までシートを作る。</summary>
    public class SheetViewCollection : IEnumerable<SheetView>
    {
        private readonly FpSpread owner;
        private readonly List<SheetView> list = new List<SheetView>();

        internal SheetViewCollection(FpSpread owner) { this.owner = owner; }

        public int Count { get { return list.Count; } set { while (list.Count < value) Add(new SheetView("Sheet" + (list.Count + 1))); while (list.Count > value) RemoveAt(list.Count - 1); } }

        public SheetView this[int index]
        {
            get
            {
                if (index < 0) throw new ArgumentOutOfRangeException("index");
                while (list.Count <= index) Add(new SheetView("Sheet" + (list.Count + 1)));
                return list[index];
            }
            set
            {
                while (list.Count <= index) Add(new SheetView("Sheet" + (list.Count + 1)));
                Detach(list[index]);
                list[index] = value;
                Attach(value);
                owner.OnSheetsChanged();
            }
        }

        public SheetView this[string name]
        {
            get { return list.Find(s => s.SheetName == name); }
        }

        public int Add(SheetView sheet)
        {
            list.Add(sheet);
            Attach(sheet);
            owner.OnSheetsChanged();
            return list.Count - 1;
        }

        public void AddRange(SheetView[] sheets)
        {
            if (sheets == null) return;
            foreach (SheetView s in sheets)
            {
                list.Add(s);
                Attach(s);
            }
            owner.OnSheetsChanged();
        }

        public void Insert(int index, SheetView sheet)
        {
            list.Insert(index, sheet);
            Attach(sheet);
            owner.OnSheetsChanged();
        }

        public void Remove(SheetView sheet)
        {
            if (list.Remove(sheet)) Detach(sheet);
            owner.OnSheetsChanged();
        }

        public void RemoveAt(int index)
        {
            Detach(list[index]);
            list.RemoveAt(index);
            owner.OnSheetsChanged();
        }

        public void Clear()
        {
            foreach (SheetView s in list) Detach(s);
            list.Clear();
            owner.OnSheetsChanged();
        }

        public int IndexOf(SheetView sheet) { return list.IndexOf(sheet); }

        public bool Contains(SheetView sheet) { return list.Contains(sheet); }

        internal bool HasIndex(int index) { return index >= 0 && index < list.Count; }

        private void Attach(SheetView s) { if (s != null) s.Owner = owner; }

        private void Detach(SheetView s) { if (s != null && s.Owner == owner) s.Owner = null; }

        public IEnumerator<SheetView> GetEnumerator() { return list.GetEnumerator(); }

        IEnumerator IEnumerable.GetEnumerator() { return list.GetEnumerator(); }
    }
}
