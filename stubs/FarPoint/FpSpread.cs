// 代替: FarPoint Spread for Windows Forms (stand-in) — 表コントロール FpSpread。
// 内部に DataGridView (仮想モード) を全面に置き、アクティブシート (Sheets[ActiveSheetIndex], 通常 Sheets[0]) を
// 描画・編集する。モデル (SheetView) が正本で、モデルの変更は次のメッセージ処理で表示へ反映する。
// 表自身のクリック・編集・キー操作から CellClick, CellDoubleClick, EditModeStarting, EditModeOff, LeaveCell,
// Change, ButtonClicked, ClipboardPasting, ClipboardPasted を発生させる。
// 試験用に、マウスやキーボード無しで同じ経路を通す Perform* メソッドを持つ。
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using CT = FarPoint.Win.Spread.CellType;

namespace FarPoint.Win.Spread
{
    public class FpSpread : Control, ISupportInitialize
    {
        private readonly SpreadGrid grid;
        private readonly InputMap focusedMap = new InputMap();
        private readonly InputMap ancestorMap = new InputMap();
        private int activeSheetIndex;
        private int initDepth;
        private bool structureDirty = true;
        private bool contentDirty;
        private bool activeDirty;
        private bool syncPosted;
        private bool syncing;
        private int editRow = -1, editColumn = -1;
        private string editOriginal;
        private bool editChanged;

        public FpSpread()
        {
            Sheets = new SheetViewCollection(this);
            grid = new SpreadGrid(this);
            grid.Dock = DockStyle.Fill;
            Controls.Add(grid);
            SetStyle(ControlStyles.Selectable, true);
            HorizontalScrollBar = new FpScrollBar();
            VerticalScrollBar = new FpScrollBar();
            Size = new Size(200, 100);
        }

        public FpSpread(LegacyBehaviors legacyBehaviors) : this()
        {
            LegacyBehaviors = legacyBehaviors;
            Sheets.Add(new SheetView("Sheet1"));
        }

        /// <summary>リソースからの初期状態は読まない (1 枚のシートで始まる)</summary>
        public FpSpread(LegacyBehaviors legacyBehaviors, object resourceObject) : this(legacyBehaviors) { }

        // ================================================================ シート

        public SheetViewCollection Sheets { get; private set; }

        /// <summary>index 番目のシート (無ければ作る)</summary>
        public SheetView GetSheet(int index) { return Sheets[index]; }

        public int ActiveSheetIndex
        {
            get { return activeSheetIndex; }
            set { activeSheetIndex = Math.Max(0, value); structureDirty = true; ScheduleSync(); }
        }

        public SheetView ActiveSheet
        {
            get { return Sheets[activeSheetIndex]; }
            set { int i = Sheets.IndexOf(value); if (i >= 0) ActiveSheetIndex = i; }
        }

        /// <summary>表示中のシート (無ければ null; 作らない)</summary>
        private SheetView View { get { return Sheets.HasIndex(activeSheetIndex) ? Sheets[activeSheetIndex] : null; } }

        // ================================================================ 見た目だけの設定 (値を保持するだけ)

        public LegacyBehaviors LegacyBehaviors { get; set; }
        public bool AutoAdvance { get; set; }
        public bool EditModeReplace { get; set; }
        public bool EditModePermanent { get; set; }
        public bool SerializingWorkbookData { get; set; }
        public IFocusIndicatorRenderer FocusRenderer { get; set; }
        public FpScrollBar HorizontalScrollBar { get; set; }
        public FpScrollBar VerticalScrollBar { get; set; }
        public ScrollBarPolicy HorizontalScrollBarPolicy { get; set; }
        public ScrollBarPolicy VerticalScrollBarPolicy { get; set; }
        public SpreadSkin Skin { get; set; }
        public BorderStyle BorderStyle { get { return grid.BorderStyle; } set { grid.BorderStyle = value; } }

        /// <summary>
        /// Empty body: unlike FarPoint Spread, which makes the given row and column viewport the
        /// active one, this stub does nothing and keeps no viewport state.
        /// </summary>
        public void SetActiveViewport(int sheetIndex, int rowViewportIndex, int columnViewportIndex) { }
        /// <summary>
        /// Empty body: unlike FarPoint Spread, which scrolls the viewport so that the given column
        /// is the leftmost one shown, this stub does not scroll.
        /// </summary>
        public void SetViewportLeftColumn(int sheetIndex, int viewportIndex, int column) { }
        /// <summary>
        /// Empty body: unlike FarPoint Spread, which scrolls the viewport so that the given row is
        /// the top one shown, this stub does not scroll.
        /// </summary>
        public void SetViewportTopRow(int sheetIndex, int viewportIndex, int row) { }

        // ================================================================ 入力マップ

        /// <summary>キー割り当て。WhenFocused は表にフォーカスがある時、WhenAncestorOfFocused は編集中に先に見る。</summary>
        public InputMap GetInputMap(InputMapMode mode)
        {
            return mode == InputMapMode.WhenAncestorOfFocused ? ancestorMap : focusedMap;
        }

        public void SetInputMap(InputMapMode mode, InputMap map)
        {
            InputMap target = GetInputMap(mode);
            target.Clear();
            target.Parent = map;
        }

        // ================================================================ イベント

        public event CellClickEventHandler CellClick;
        public event CellClickEventHandler CellDoubleClick;
        public event EditModeStartingEventHandler EditModeStarting;
        public event EventHandler EditModeOff;
        public event LeaveCellEventHandler LeaveCell;
        public event ChangeEventHandler Change;
        public event EditorNotifyEventHandler ButtonClicked;
        public event ClipboardPastingEventHandler ClipboardPasting;
        public event ClipboardPastedEventHandler ClipboardPasted;

        protected virtual void OnCellClick(CellClickEventArgs e) { CellClick?.Invoke(this, e); }
        protected virtual void OnCellDoubleClick(CellClickEventArgs e) { CellDoubleClick?.Invoke(this, e); }
        protected virtual void OnEditModeStarting(EditModeStartingEventArgs e) { EditModeStarting?.Invoke(this, e); }
        protected virtual void OnEditModeOff(EventArgs e) { EditModeOff?.Invoke(this, e); }
        protected virtual void OnLeaveCell(LeaveCellEventArgs e) { LeaveCell?.Invoke(this, e); }
        protected virtual void OnChange(ChangeEventArgs e) { Change?.Invoke(this, e); }
        protected virtual void OnButtonClicked(EditorNotifyEventArgs e) { ButtonClicked?.Invoke(this, e); }
        protected virtual void OnClipboardPasting(ClipboardPastingEventArgs e) { ClipboardPasting?.Invoke(this, e); }
        protected virtual void OnClipboardPasted(ClipboardPastedEventArgs e) { ClipboardPasted?.Invoke(this, e); }

        // ================================================================ 試験用の操作 (マウス・キーボードと同じ経路)

        /// <summary>セルをクリックしたのと同じ: アクティブセルを移し (LeaveCell)、CellClick を出し、
        /// チェックボックスのセルなら切り替えて ButtonClicked を出す。columnHeader / rowHeader で見出しのクリック。</summary>
        public void PerformCellClick(int row, int column, bool columnHeader = false, bool rowHeader = false)
        {
            SheetView s = ActiveSheet;
            if (!columnHeader && !rowHeader) MoveActiveCell(row, column);
            CellClickEventArgs e = new CellClickEventArgs(s, columnHeader ? 0 : row, rowHeader ? 0 : column, 0, 0, MouseButtons.Left, columnHeader, rowHeader);
            OnCellClick(e);
            if (!columnHeader && !rowHeader && !e.Cancel) ToggleCheckBox(row, column);
        }

        /// <summary>セルをダブルクリックしたのと同じ: アクティブセルを移し、CellDoubleClick を出す。</summary>
        public void PerformCellDoubleClick(int row, int column, bool columnHeader = false, bool rowHeader = false)
        {
            SheetView s = ActiveSheet;
            if (!columnHeader && !rowHeader) MoveActiveCell(row, column);
            OnCellDoubleClick(new CellClickEventArgs(s, columnHeader ? 0 : row, rowHeader ? 0 : column, 0, 0, MouseButtons.Left, columnHeader, rowHeader));
        }

        /// <summary>セルに文字を入力して確定したのと同じ: アクティブセルを移し、EditModeStarting, 値の設定, EditModeOff,
        /// (値が変われば) Change を出す。保護されたセル、チェックボックス、取り消し、範囲外の数値では false。</summary>
        public bool PerformEdit(int row, int column, string text)
        {
            SheetView s = ActiveSheet;
            MoveActiveCell(row, column);
            if (!StartEdit(s, row, column)) return false;
            Cell cell = s.Cells[row, column];
            if (cell.EffectiveCellType.Accepts(text ?? ""))
            {
                cell.Text = text;
                if (cell.Text != editOriginal) editChanged = true;
            }
            EndEdit(s);
            return true;
        }

        /// <summary>Ctrl+V と同じ: ClipboardPasting を出し、クリップボードの文字 (読めなければ text) を
        /// アクティブセルから貼り付け、ClipboardPasted を出す。text はまずクリップボードに置く。</summary>
        public void PerformPaste(string text)
        {
            if (!string.IsNullOrEmpty(text))
            {
                try { Clipboard.SetText(text); } catch (Exception) { }
            }
            Paste(text);
        }

        /// <summary>Ctrl+C と同じ: 選択範囲 (無ければアクティブセル) をタブ区切りの文字にしてクリップボードに置き、返す。</summary>
        public string PerformCopy()
        {
            return Copy();
        }

        // ================================================================ モデル → 表示

        internal void OnModelChanged(SheetView sheet, bool structure)
        {
            if (!ReferenceEquals(sheet, View)) return;
            if (structure) structureDirty = true;
            else contentDirty = true;
            ScheduleSync();
        }

        internal void OnActiveCellSetByCode(SheetView sheet)
        {
            if (!ReferenceEquals(sheet, View)) return;
            activeDirty = true;
            ScheduleSync();
        }

        internal void OnSheetsChanged()
        {
            structureDirty = true;
            ScheduleSync();
        }

        private void ScheduleSync()
        {
            if (initDepth > 0 || syncPosted || !IsHandleCreated || IsDisposed) return;
            syncPosted = true;
            try
            {
                BeginInvoke((MethodInvoker)delegate { syncPosted = false; SyncNow(); });
            }
            catch (Exception)
            {
                syncPosted = false;
            }
        }

        /// <summary>モデルの変更を表示に反映する</summary>
        private void SyncNow()
        {
            if (syncing || initDepth > 0) return;
            if (!structureDirty && !contentDirty && !activeDirty) return;
            if (grid.IsCurrentCellInEditMode)
            {
                // 編集中は構造を変えない (編集の終わりで反映する)
                if (contentDirty) { contentDirty = false; grid.Invalidate(); }
                return;
            }
            SheetView s = View;
            syncing = true;
            try
            {
                if (structureDirty)
                {
                    structureDirty = false;
                    activeDirty = true;
                    SyncStructure(s);
                }
                if (activeDirty)
                {
                    activeDirty = false;
                    SyncActiveCell(s);
                }
                contentDirty = false;
                grid.Invalidate();
            }
            finally
            {
                syncing = false;
            }
        }

        private void SyncStructure(SheetView s)
        {
            grid.CurrentCell = null;
            int columnCount = s == null ? 0 : s.ColumnCount;
            int rowCount = columnCount == 0 ? 0 : s.RowCount;
            if (rowCount == 0 && grid.RowCount != 0) grid.RowCount = 0;
            while (grid.Columns.Count > columnCount) grid.Columns.RemoveAt(grid.Columns.Count - 1);
            while (grid.Columns.Count < columnCount)
            {
                DataGridViewTextBoxColumn col = new DataGridViewTextBoxColumn();
                col.CellTemplate = new SpreadCell();
                col.SortMode = DataGridViewColumnSortMode.NotSortable;
                col.MinimumWidth = 2;
                grid.Columns.Add(col);
            }
            if (s == null) return;

            // 列
            int headerRow = s.ColumnHeader.RowCount - 1;
            int headerHeight = 0;
            for (int i = 0; i < s.ColumnHeader.RowCount; i++) headerHeight += (int)Math.Round(s.ColumnHeader.Rows[i].Height);
            for (int c = 0; c < columnCount; c++)
            {
                DataGridViewColumn col = grid.Columns[c];
                Column model = s.Columns[c];
                int width = (int)Math.Round(model.Width);
                bool visible = model.Visible && width > 0;
                if (visible && col.Width != Math.Max(2, width)) col.Width = Math.Max(2, width);
                if (col.Visible != visible) col.Visible = visible;
                bool frozen = c < s.FrozenColumnCount;
                if (col.Frozen != frozen) col.Frozen = frozen;
                // Only the last column-header row supplies the caption, font and alignment, so a
                // sheet with several column-header rows shows a single header row here, unlike
                // FarPoint Spread, which draws every column-header row.
                Cell header = s.ColumnHeader.Cells[headerRow, c];
                string text = header.Value == null ? ColumnLetter(c) : header.Text;
                if (col.HeaderText != text) col.HeaderText = text;
                Font font = header.Font;
                if (font != null)
                {
                    col.HeaderCell.Style.Font = font;
                    headerHeight = Math.Max(headerHeight, font.Height + 6);
                }
                col.HeaderCell.Style.Alignment = ToContentAlignment(header.HorizontalAlignment, header.VerticalAlignment, CellHorizontalAlignment.Center);
            }
            grid.ColumnHeadersVisible = s.ColumnHeader.Visible;
            headerHeight = Math.Max(headerHeight, grid.Font.Height + 6);
            if (grid.ColumnHeadersHeight != headerHeight) grid.ColumnHeadersHeight = Math.Max(4, headerHeight);
            grid.RowHeadersVisible = s.RowHeader.Visible;
            int rowHeaderWidth = Math.Max(30, (int)Math.Round(s.RowHeader.Columns[0].Width));
            if (grid.RowHeadersWidth != rowHeaderWidth) grid.RowHeadersWidth = rowHeaderWidth;
            grid.BackgroundColor = s.GrayAreaBackColor.IsEmpty ? SystemColors.ControlDark : s.GrayAreaBackColor;

            // 行
            if (grid.RowCount != rowCount) grid.RowCount = rowCount;
            for (int r = 0; r < rowCount; r++)
            {
                DataGridViewRow row = grid.Rows[r];
                Row model = s.Rows[r];
                int height = (int)Math.Round(model.Height);
                bool visible = model.Visible && height > 0;
                if (visible && row.Height != Math.Max(row.MinimumHeight, height)) row.Height = Math.Max(row.MinimumHeight, height);
                if (row.Visible != visible) row.Visible = visible;
                bool frozen = r < s.FrozenRowCount;
                if (row.Frozen != frozen) row.Frozen = frozen;
            }
        }

        private void SyncActiveCell(SheetView s)
        {
            if (s == null) return;
            int r = s.ActiveRowIndex, c = s.ActiveColumnIndex;
            if (r >= 0 && r < grid.RowCount && c >= 0 && c < grid.ColumnCount
                && grid.Rows[r].Visible && grid.Columns[c].Visible)
            {
                if (grid.CurrentCellAddress.X != c || grid.CurrentCellAddress.Y != r)
                {
                    try { grid.CurrentCell = grid[c, r]; } catch (InvalidOperationException) { }
                }
            }
        }

        private static string ColumnLetter(int c)
        {
            string s = "";
            c++;
            while (c > 0)
            {
                int m = (c - 1) % 26;
                s = (char)('A' + m) + s;
                c = (c - 1) / 26;
            }
            return s;
        }

        internal static DataGridViewContentAlignment ToContentAlignment(CellHorizontalAlignment h, CellVerticalAlignment v, CellHorizontalAlignment general)
        {
            if (h == CellHorizontalAlignment.General) h = general;
            int col = h == CellHorizontalAlignment.Center ? 1 : h == CellHorizontalAlignment.Right ? 2 : 0;
            int row = v == CellVerticalAlignment.Top ? 0 : v == CellVerticalAlignment.Bottom ? 2 : 1;
            DataGridViewContentAlignment[] map =
            {
                DataGridViewContentAlignment.TopLeft, DataGridViewContentAlignment.TopCenter, DataGridViewContentAlignment.TopRight,
                DataGridViewContentAlignment.MiddleLeft, DataGridViewContentAlignment.MiddleCenter, DataGridViewContentAlignment.MiddleRight,
                DataGridViewContentAlignment.BottomLeft, DataGridViewContentAlignment.BottomCenter, DataGridViewContentAlignment.BottomRight,
            };
            return map[row * 3 + col];
        }

        // ================================================================ 表 → モデル (DataGridView のイベントから)

        internal object CellValue(int row, int column)
        {
            SheetView s = View;
            if (s == null) return null;
            Cell cell = s.Cells[row, column];
            CT.BaseCellType type = cell.EffectiveCellType;
            if (row == editRow && column == editColumn) return type.EditText(cell.Value);
            if (type is CT.CheckBoxCellType) return null;
            return cell.Text;
        }

        /// <summary>セルの表示の書式 (モデルから)</summary>
        private struct CellLook
        {
            public Color Back, Fore;
            public Font Font;
            public CellHorizontalAlignment H;
            public CellVerticalAlignment V;
            public bool Wrap;
            public int Indent;
        }

        private CellLook Look(Cell cell)
        {
            CT.BaseCellType type = cell.EffectiveCellType;
            CellLook look = new CellLook();
            look.Back = cell.BackColor;
            if (look.Back.IsEmpty) look.Back = grid.DefaultCellStyle.BackColor;
            look.Fore = cell.ForeColor;
            if (look.Fore.IsEmpty) look.Fore = grid.DefaultCellStyle.ForeColor;
            CT.NumberCellType number = type as CT.NumberCellType;
            double d;
            if (number != null && number.NegativeRed && CT.NumberCellType.TryToDouble(cell.Value, number.Separator, out d) && d < 0) look.Fore = Color.Red;
            look.Font = cell.Font ?? grid.Font;
            look.H = cell.HorizontalAlignment;
            if (look.H == CellHorizontalAlignment.General) look.H = type.RightAlignedByDefault ? CellHorizontalAlignment.Right : CellHorizontalAlignment.Left;
            look.V = cell.VerticalAlignment;
            CT.TextCellType text = type as CT.TextCellType;
            look.Wrap = text != null && (text.WordWrap || text.Multiline);
            look.Indent = cell.TextIndent;
            return look;
        }

        /// <summary>セルの書式 (DataGridView が編集欄などに使う)</summary>
        internal void CellFormat(DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0) ApplyLook(e.CellStyle, e.RowIndex, e.ColumnIndex, true);
        }

        internal void ApplyLook(DataGridViewCellStyle style, int row, int column, bool colors)
        {
            SheetView s = View;
            if (s == null) return;
            CellLook look = Look(s.Cells[row, column]);
            if (colors)
            {
                style.BackColor = look.Back;
                style.SelectionBackColor = Blend(look.Back, SystemColors.Highlight);
                style.ForeColor = look.Fore;
                style.SelectionForeColor = look.Fore;
            }
            style.Alignment = ToContentAlignment(look.H, look.V, look.H);
            style.Font = look.Font;
            style.WrapMode = look.Wrap ? DataGridViewTriState.True : DataGridViewTriState.False;
        }

        private static Color Blend(Color back, Color highlight)
        {
            return Color.FromArgb((back.R * 2 + highlight.R) / 3, (back.G * 2 + highlight.G) / 3, (back.B * 2 + highlight.B) / 3);
        }

        private static TextFormatFlags Flags(CellHorizontalAlignment h, CellVerticalAlignment v, bool wrap)
        {
            TextFormatFlags f = TextFormatFlags.NoPrefix | TextFormatFlags.NoPadding;
            f |= wrap ? TextFormatFlags.WordBreak : TextFormatFlags.SingleLine;
            if (h == CellHorizontalAlignment.Center) f |= TextFormatFlags.HorizontalCenter;
            else if (h == CellHorizontalAlignment.Right) f |= TextFormatFlags.Right;
            if (v == CellVerticalAlignment.Top) f |= TextFormatFlags.Top;
            else if (v == CellVerticalAlignment.Bottom) f |= TextFormatFlags.Bottom;
            else f |= TextFormatFlags.VerticalCenter;
            return f;
        }

        /// <summary>セルと見出しを描く (文字は行の高さに収まらなくても切り詰めて描く)</summary>
        internal void CellPaint(DataGridViewCellPaintingEventArgs e)
        {
            SheetView s = View;
            if (s == null) return;
            Graphics g = e.Graphics;
            Rectangle r = e.CellBounds;
            if (e.RowIndex >= 0 && e.ColumnIndex < 0)
            {
                // 行ヘッダー: 行番号
                e.Paint(e.ClipBounds, DataGridViewPaintParts.Background | DataGridViewPaintParts.Border);
                // The row header always shows the 1-based row number and ignores any text set in
                // the sheet's RowHeader cells, unlike FarPoint Spread, which displays those
                // labels.
                TextRenderer.DrawText(g, (e.RowIndex + 1).ToString(), grid.Font, r, SystemColors.ControlText,
                    TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.NoPadding);
                e.Handled = true;
                return;
            }
            if (e.RowIndex < 0 && e.ColumnIndex >= 0)
            {
                // 列ヘッダー: 見出しの文字と書式
                e.Paint(e.ClipBounds, DataGridViewPaintParts.Background | DataGridViewPaintParts.Border);
                Cell header = s.ColumnHeader.Cells[s.ColumnHeader.RowCount - 1, e.ColumnIndex];
                CellHorizontalAlignment h = header.HorizontalAlignment;
                if (h == CellHorizontalAlignment.General) h = CellHorizontalAlignment.Center;
                Color fore = header.ForeColor.IsEmpty ? SystemColors.ControlText : header.ForeColor;
                Rectangle inner = new Rectangle(r.X + 2, r.Y + 1, Math.Max(0, r.Width - 4), Math.Max(0, r.Height - 2));
                TextRenderer.DrawText(g, grid.Columns[e.ColumnIndex].HeaderText, header.Font ?? grid.Font, inner, fore,
                    Flags(h, header.VerticalAlignment, true));
                e.Handled = true;
                return;
            }
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;

            Cell cell = s.Cells[e.RowIndex, e.ColumnIndex];
            CellLook look = Look(cell);
            bool selected = (e.State & DataGridViewElementStates.Selected) != 0;
            using (SolidBrush brush = new SolidBrush(selected ? Blend(look.Back, SystemColors.Highlight) : look.Back))
            {
                g.FillRectangle(brush, r);
            }
            e.Paint(e.ClipBounds, DataGridViewPaintParts.Border | DataGridViewPaintParts.Focus);
            if (cell.EffectiveCellType is CT.CheckBoxCellType)
            {
                object v = cell.Value;
                bool isChecked = v != null && CT.CheckBoxCellType.ToBool(v);
                int size = 13;
                int x;
                if (look.H == CellHorizontalAlignment.Left) x = r.Left + 3;
                else if (look.H == CellHorizontalAlignment.Right) x = r.Right - size - 4;
                else x = r.Left + (r.Width - size) / 2;
                Rectangle box = new Rectangle(x, r.Top + (r.Height - size) / 2, size, size);
                ButtonState state = isChecked ? ButtonState.Checked : ButtonState.Normal;
                if (s.Protect && cell.Locked) state |= ButtonState.Inactive;
                ControlPaint.DrawCheckBox(g, box, state | ButtonState.Flat);
            }
            else
            {
                string text = e.RowIndex == editRow && e.ColumnIndex == editColumn ? "" : cell.Text;
                if (!string.IsNullOrEmpty(text))
                {
                    Rectangle inner = new Rectangle(r.X + 2 + look.Indent, r.Y + 1,
                        Math.Max(0, r.Width - 5 - 2 * look.Indent), Math.Max(0, r.Height - 2));
                    Region clip = g.Clip;
                    g.SetClip(inner, System.Drawing.Drawing2D.CombineMode.Intersect);
                    TextRenderer.DrawText(g, text, look.Font, inner, look.Fore, Flags(look.H, look.V, look.Wrap));
                    g.Clip = clip;
                }
            }
            Border border = cell.Border;
            if (border != null) border.Draw(g, r);
            e.Handled = true;
        }

        internal void GridCurrentCellChanged()
        {
            if (syncing) return;
            SheetView s = View;
            Point p = grid.CurrentCellAddress;
            if (s == null || p.X < 0 || p.Y < 0) return;
            if (s.ActiveRowIndex == p.Y && s.ActiveColumnIndex == p.X) return;
            CheckEditEnded();
            if (grid.UserInputDepth == 0)
            {
                // 利用者の操作でない移動 (フォーカスを得た時など) はモデルのアクティブセルに戻す
                activeDirty = true;
                ScheduleSync();
                return;
            }
            LeaveCellEventArgs e = new LeaveCellEventArgs(s, s.ActiveRowIndex, s.ActiveColumnIndex, p.Y, p.X);
            OnLeaveCell(e);
            s.SetActiveFromGrid(p.Y, p.X);
        }

        /// <summary>表の編集が CellEndEdit 無しに終わっていたら (Esc での取り消しなど) 編集の終わりとして扱う</summary>
        internal void CheckEditEnded()
        {
            if (editRow < 0 || grid.IsCurrentCellInEditMode) return;
            SheetView s = View;
            if (s != null) EndEdit(s);
            else editRow = editColumn = -1;
            if (grid.CanFocus && !grid.Focused) grid.Focus();
        }

        internal void GridCellBeginEdit(DataGridViewCellCancelEventArgs e)
        {
            CheckEditEnded();
            SheetView s = View;
            if (syncing || s == null) { e.Cancel = true; return; }
            if (s.ActiveRowIndex != e.RowIndex || s.ActiveColumnIndex != e.ColumnIndex) s.SetActiveFromGrid(e.RowIndex, e.ColumnIndex);
            if (!StartEdit(s, e.RowIndex, e.ColumnIndex)) e.Cancel = true;
        }

        internal void GridEditingControlShowing(DataGridViewEditingControlShowingEventArgs e)
        {
            SetUpEditor(e.Control as TextBox);
        }

        /// <summary>編集欄に最大文字数、IME、文字の書式を入れる</summary>
        internal void SetUpEditor(TextBox box)
        {
            SheetView s = View;
            if (s == null || editRow < 0) return;
            Cell cell = s.Cells[editRow, editColumn];
            if (box != null)
            {
                CT.TextCellType text = cell.EffectiveCellType as CT.TextCellType;
                box.MaxLength = text != null && text.MaxLength > 0 ? text.MaxLength : 32767;
                box.ImeMode = cell.ImeMode;
                CellLook look = Look(cell);
                box.Font = look.Font;
                box.TextAlign = look.H == CellHorizontalAlignment.Right ? System.Windows.Forms.HorizontalAlignment.Right
                    : look.H == CellHorizontalAlignment.Center ? System.Windows.Forms.HorizontalAlignment.Center
                    : System.Windows.Forms.HorizontalAlignment.Left;
            }
        }

        internal void GridCellValuePushed(DataGridViewCellValueEventArgs e)
        {
            SheetView s = View;
            if (s == null) return;
            Cell cell = s.Cells[e.RowIndex, e.ColumnIndex];
            string text = e.Value == null ? "" : Convert.ToString(e.Value);
            if (!cell.EffectiveCellType.Accepts(text)) return;
            cell.Text = text;
            if (e.RowIndex == editRow && e.ColumnIndex == editColumn && cell.Text != editOriginal) editChanged = true;
        }

        internal void GridCellEndEdit(DataGridViewCellEventArgs e)
        {
            SheetView s = View;
            if (s == null || editRow < 0) return;
            EndEdit(s);
            structureDirty = true;
            ScheduleSync();
        }

        /// <summary>編集を始めてよいか調べ、EditModeStarting を出す</summary>
        private bool StartEdit(SheetView s, int row, int column)
        {
            if (row < 0 || column < 0 || row >= s.RowCount || column >= s.ColumnCount) return false;
            Cell cell = s.Cells[row, column];
            if (cell.EffectiveCellType is CT.CheckBoxCellType) return false;
            if (s.Protect && cell.Locked) return false;
            EditModeStartingEventArgs args = new EditModeStartingEventArgs(row, column);
            OnEditModeStarting(args);
            if (args.Cancel) return false;
            editRow = row;
            editColumn = column;
            editOriginal = s.Cells[row, column].Text;
            editChanged = false;
            return true;
        }

        /// <summary>編集を終え、EditModeOff と (値が変われば) Change を出す</summary>
        private void EndEdit(SheetView s)
        {
            int row = editRow, column = editColumn;
            bool changed = editChanged;
            editRow = editColumn = -1;
            editOriginal = null;
            editChanged = false;
            if (row < 0) return;
            OnEditModeOff(EventArgs.Empty);
            if (changed) OnChange(new ChangeEventArgs(s, row, column));
            contentDirty = true;
            ScheduleSync();
        }

        internal void GridMouseClick(MouseEventArgs me, bool doubleClick)
        {
            SheetView s = View;
            if (syncing || s == null) return;
            DataGridView.HitTestInfo hit = grid.HitTest(me.X, me.Y);
            bool columnHeader, rowHeader;
            switch (hit.Type)
            {
                case DataGridViewHitTestType.Cell: columnHeader = rowHeader = false; break;
                case DataGridViewHitTestType.ColumnHeader: columnHeader = true; rowHeader = false; break;
                case DataGridViewHitTestType.RowHeader: columnHeader = false; rowHeader = true; break;
                case DataGridViewHitTestType.TopLeftHeader: columnHeader = rowHeader = true; break;
                default: return;
            }
            DataGridViewCellMouseEventArgs e = new DataGridViewCellMouseEventArgs(hit.ColumnIndex, hit.RowIndex, me.X, me.Y, me);
            CellClickEventArgs args = new CellClickEventArgs(s, columnHeader ? 0 : e.RowIndex, rowHeader ? 0 : e.ColumnIndex,
                e.X, e.Y, e.Button, columnHeader, rowHeader);
            if (doubleClick)
            {
                OnCellDoubleClick(args);
                return;
            }
            OnCellClick(args);
            if (!columnHeader && !rowHeader && e.Button == MouseButtons.Left && !args.Cancel) ToggleCheckBox(e.RowIndex, e.ColumnIndex);
        }

        /// <summary>チェックボックスのセルなら値を切り替えて ButtonClicked を出す</summary>
        private bool ToggleCheckBox(int row, int column)
        {
            SheetView s = View;
            if (s == null || row < 0 || column < 0 || row >= s.RowCount || column >= s.ColumnCount) return false;
            Cell cell = s.Cells[row, column];
            if (!(cell.EffectiveCellType is CT.CheckBoxCellType)) return false;
            if (s.Protect && cell.Locked) return false;
            object v = cell.Value;
            cell.Value = !(v != null && CT.CheckBoxCellType.ToBool(v));
            OnButtonClicked(new EditorNotifyEventArgs(s, row, column));
            return true;
        }

        /// <summary>アクティブセルを移す (変われば LeaveCell を出す)。表示は後で合わせる。</summary>
        private void MoveActiveCell(int row, int column)
        {
            SheetView s = ActiveSheet;
            if (s.ActiveRowIndex == row && s.ActiveColumnIndex == column) return;
            OnLeaveCell(new LeaveCellEventArgs(s, s.ActiveRowIndex, s.ActiveColumnIndex, row, column));
            s.SetActiveFromGrid(row, column);
            activeDirty = true;
            ScheduleSync();
        }

        // ================================================================ キー操作

        internal bool HandleKey(Keys keyData)
        {
            SheetView s = View;
            if (s == null) return false;
            Keystroke ks = new Keystroke(keyData & Keys.KeyCode, keyData & Keys.Modifiers);
            bool editing = grid.IsCurrentCellInEditMode;
            object action = editing ? (ancestorMap.Get(ks) ?? focusedMap.Get(ks)) : (focusedMap.Get(ks) ?? ancestorMap.Get(ks));
            if (action == null)
            {
                if (keyData == (Keys.Control | Keys.C)) action = SpreadActions.ClipboardCopy;
                else if (keyData == (Keys.Control | Keys.V) || keyData == (Keys.Shift | Keys.Insert)) action = SpreadActions.ClipboardPaste;
                else if (keyData == Keys.Space && !editing)
                {
                    Point p = grid.CurrentCellAddress;
                    return ToggleCheckBox(p.Y, p.X);
                }
                else return false;
            }
            return Perform(action as SpreadAction, editing);
        }

        private bool Perform(SpreadAction action, bool editing)
        {
            if (action == null) return false;
            if (action == SpreadActions.None) return true;
            // Paste, PasteValues and PasteAll all paste plain text cell by cell here, unlike
            // FarPoint Spread, where PasteAll also carries formatting and formulas.
            if (action == SpreadActions.ClipboardPaste || action == SpreadActions.ClipboardPasteValues || action == SpreadActions.ClipboardPasteAll)
            {
                if (editing) return false;
                Paste(null);
                return true;
            }
            if (action == SpreadActions.ClipboardCopy)
            {
                if (editing) return false;
                Copy();
                return true;
            }
            if (action == SpreadActions.ClipboardCut)
            {
                // Cut returns false so the key falls through to the grid, unlike FarPoint Spread,
                // where ClipboardCut copies the selection to the clipboard and clears it.
                return false;
            }
            if (action == SpreadActions.StartEditing)
            {
                if (!editing && grid.CurrentCell != null) grid.BeginEdit(false);
                return true;
            }
            if (action == SpreadActions.StopEditing)
            {
                if (editing) grid.EndEdit();
                return true;
            }
            if (action == SpreadActions.CancelEditing)
            {
                if (editing) grid.CancelEdit();
                if (editing) grid.EndEdit();
                return true;
            }
            if (editing) grid.EndEdit();
            if (action == SpreadActions.MoveToNextCell) return MoveBy(1, false);
            if (action == SpreadActions.MoveToNextCellThenControl) return MoveBy(1, true);
            if (action == SpreadActions.MoveToPreviousCell) return MoveBy(-1, false);
            if (action == SpreadActions.MoveToPreviousCellThenControl) return MoveBy(-1, true);
            if (action == SpreadActions.MoveToNextRow) return MoveRow(1);
            if (action == SpreadActions.MoveToPreviousRow) return MoveRow(-1);
            return false;
        }

        /// <summary>次 (前) の表示されているセルへ移る。端を越えると thenControl なら次のコントロールへ。</summary>
        private bool MoveBy(int step, bool thenControl)
        {
            Point p = grid.CurrentCellAddress;
            int rows = grid.RowCount, cols = grid.ColumnCount;
            if (p.X < 0 || p.Y < 0 || rows == 0 || cols == 0)
            {
                if (thenControl) SelectNextControlFromGrid(step > 0);
                return true;
            }
            int r = p.Y, c = p.X;
            while (true)
            {
                c += step;
                if (c >= cols) { c = 0; r++; }
                if (c < 0) { c = cols - 1; r--; }
                if (r < 0 || r >= rows)
                {
                    if (thenControl) SelectNextControlFromGrid(step > 0);
                    return true;
                }
                if (grid.Columns[c].Visible && grid.Rows[r].Visible) break;
            }
            grid.UserInputDepth++;
            try { grid.CurrentCell = grid[c, r]; } finally { grid.UserInputDepth--; }
            return true;
        }

        /// <summary>表の次 (前) のコントロールへフォーカスを移す</summary>
        private void SelectNextControlFromGrid(bool forward)
        {
            Control top = FindForm();
            if (top == null) top = Parent;
            if (top != null) top.SelectNextControl(grid, forward, true, true, true);
        }

        private bool MoveRow(int step)
        {
            Point p = grid.CurrentCellAddress;
            if (p.X < 0 || p.Y < 0) return true;
            for (int r = p.Y + step; r >= 0 && r < grid.RowCount; r += step)
            {
                if (grid.Rows[r].Visible)
                {
                    grid.UserInputDepth++;
                    try { grid.CurrentCell = grid[p.X, r]; } finally { grid.UserInputDepth--; }
                    break;
                }
            }
            return true;
        }

        // ================================================================ クリップボード

        /// <summary>選択範囲 (無ければアクティブセル) の Text をタブ区切り・行末 CRLF の文字にしてクリップボードに置く</summary>
        private string Copy()
        {
            SheetView s = View;
            if (s == null) return "";
            int r1 = s.ActiveRowIndex, r2 = r1, c1 = s.ActiveColumnIndex, c2 = c1;
            if (grid.SelectedCells.Count > 0 && IsHandleCreated)
            {
                r1 = c1 = int.MaxValue;
                r2 = c2 = -1;
                foreach (DataGridViewCell cell in grid.SelectedCells)
                {
                    r1 = Math.Min(r1, cell.RowIndex);
                    r2 = Math.Max(r2, cell.RowIndex);
                    c1 = Math.Min(c1, cell.ColumnIndex);
                    c2 = Math.Max(c2, cell.ColumnIndex);
                }
            }
            StringBuilder sb = new StringBuilder();
            for (int r = r1; r <= r2; r++)
            {
                if (r < 0 || r >= s.RowCount) continue;
                for (int c = c1; c <= c2; c++)
                {
                    if (c > c1) sb.Append('\t');
                    if (c >= 0 && c < s.ColumnCount) sb.Append(s.Cells[r, c].Text);
                }
                sb.Append("\r\n");
            }
            string text = sb.ToString();
            if (text.Length > 0)
            {
                try { Clipboard.SetText(text); } catch (Exception) { }
            }
            return text;
        }

        /// <summary>ClipboardPasting → クリップボードの文字をアクティブセルから貼り付け → ClipboardPasted。
        /// 保護されたセルには貼らない。行・列はシートの端で切る。</summary>
        private void Paste(string fallback)
        {
            SheetView s = View;
            if (s == null) return;
            ClipboardPastingEventArgs pasting = new ClipboardPastingEventArgs();
            OnClipboardPasting(pasting);
            if (pasting.Handled) return;
            string text = null;
            try { text = Clipboard.GetText(); } catch (Exception) { text = null; }
            if (string.IsNullOrEmpty(text)) text = fallback;
            if (string.IsNullOrEmpty(text)) return;

            string[] lines = text.Replace("\r\n", "\n").Replace('\r', '\n').Split('\n');
            int lineCount = lines.Length;
            if (lineCount > 1 && lines[lineCount - 1].Length == 0) lineCount--;
            int r0 = Math.Max(0, s.ActiveRowIndex), c0 = Math.Max(0, s.ActiveColumnIndex);
            int maxColumns = 0;
            int rowsPasted = 0;
            for (int i = 0; i < lineCount; i++)
            {
                int r = r0 + i;
                if (r >= s.RowCount) break;
                rowsPasted++;
                string[] values = lines[i].Split('\t');
                maxColumns = Math.Max(maxColumns, values.Length);
                for (int j = 0; j < values.Length; j++)
                {
                    int c = c0 + j;
                    if (c >= s.ColumnCount) break;
                    Cell cell = s.Cells[r, c];
                    if (s.Protect && cell.Locked) continue;
                    cell.Text = values[j];
                }
            }
            OnClipboardPasted(new ClipboardPastedEventArgs(r0, c0, rowsPasted, Math.Min(maxColumns, Math.Max(0, s.ColumnCount - c0))));
        }

        // ================================================================ Control

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            structureDirty = true;
            SyncNow();
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            if (grid.CanFocus) grid.Focus();
        }

        protected override void OnContextMenuChanged(EventArgs e)
        {
            base.OnContextMenuChanged(e);
            grid.ContextMenu = ContextMenu;
        }

        protected override void OnContextMenuStripChanged(EventArgs e)
        {
            base.OnContextMenuStripChanged(e);
            grid.ContextMenuStrip = ContextMenuStrip;
        }

        public void BeginInit() { initDepth++; }

        public void EndInit()
        {
            if (initDepth > 0) initDepth--;
            structureDirty = true;
            if (initDepth == 0 && IsHandleCreated) SyncNow();
        }

        // ================================================================ 内部の表

        /// <summary>表のセル (編集欄の書式をモデルから入れる)</summary>
        private sealed class SpreadCell : DataGridViewTextBoxCell
        {
            /// <summary>モデルの書式 (文字の書式、配置、色) を入れた書式を返す。編集欄もこの書式になる。</summary>
            public override DataGridViewCellStyle GetInheritedStyle(DataGridViewCellStyle inheritedCellStyle, int rowIndex, bool includeColors)
            {
                DataGridViewCellStyle style = base.GetInheritedStyle(inheritedCellStyle, rowIndex, includeColors);
                SpreadGrid g = DataGridView as SpreadGrid;
                if (g == null || rowIndex < 0 || ColumnIndex < 0) return style;
                style = new DataGridViewCellStyle(style);
                g.Owner.ApplyLook(style, rowIndex, ColumnIndex, includeColors);
                return style;
            }
        }

        /// <summary>描画と編集を受け持つ DataGridView (仮想モード; 値はモデルから取る)</summary>
        private sealed class SpreadGrid : DataGridView
        {
            private readonly FpSpread owner;

            internal FpSpread Owner { get { return owner; } }

            internal SpreadGrid(FpSpread owner)
            {
                this.owner = owner;
                DoubleBuffered = true;
                VirtualMode = true;
                AutoGenerateColumns = false;
                AllowUserToAddRows = false;
                AllowUserToDeleteRows = false;
                AllowUserToOrderColumns = false;
                AllowUserToResizeRows = false;
                SelectionMode = DataGridViewSelectionMode.RowHeaderSelect;
                MultiSelect = true;
                EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2;
                ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
                RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
                ShowCellToolTips = false;
                ShowEditingIcon = false;
                BorderStyle = BorderStyle.FixedSingle;
                DefaultCellStyle.BackColor = Color.White;
                DefaultCellStyle.ForeColor = Color.Black;
                ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                RowTemplate.Height = 20;

                CellValueNeeded += (s, e) => e.Value = owner.CellValue(e.RowIndex, e.ColumnIndex);
                CellValuePushed += (s, e) => owner.GridCellValuePushed(e);
                CellFormatting += (s, e) => owner.CellFormat(e);
                CellPainting += (s, e) => owner.CellPaint(e);
                CellBeginEdit += (s, e) => owner.GridCellBeginEdit(e);
                CellEndEdit += (s, e) => owner.GridCellEndEdit(e);
                EditingControlShowing += (s, e) => owner.GridEditingControlShowing(e);
                CurrentCellChanged += (s, e) => owner.GridCurrentCellChanged();
                MouseClick += (s, e) => owner.GridMouseClick(e, false);
                MouseDoubleClick += (s, e) => owner.GridMouseClick(e, true);
                DataError += (s, e) => { e.ThrowException = false; e.Cancel = false; };
            }

            /// <summary>利用者の操作 (マウス・キー) を処理している間は 0 より大きい</summary>
            internal int UserInputDepth;

            protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
            {
                UserInputDepth++;
                try
                {
                    if (owner.HandleKey(keyData)) return true;
                    return base.ProcessCmdKey(ref msg, keyData);
                }
                finally { UserInputDepth--; }
            }

            protected override bool ProcessDialogKey(Keys keyData)
            {
                UserInputDepth++;
                try { return base.ProcessDialogKey(keyData); }
                finally { UserInputDepth--; owner.CheckEditEnded(); }
            }

            /// <summary>修飾キーだけ、Ctrl/Alt との組み合わせ、制御文字では編集を始めない
            /// (Mono の DataGridView はこれらのキーでも編集を始めるため)</summary>
            protected override bool ProcessKeyEventArgs(ref Message m)
            {
                const int WM_KEYDOWN = 0x100, WM_KEYUP = 0x101, WM_CHAR = 0x102, WM_SYSKEYDOWN = 0x104, WM_SYSKEYUP = 0x105, WM_SYSCHAR = 0x106;
                if (!IsCurrentCellInEditMode)
                {
                    // キーを離した時には編集を始めない
                    if (m.Msg == WM_KEYUP || m.Msg == WM_SYSKEYUP) return false;
                    Keys key = (Keys)(m.WParam.ToInt64() & 0xFFFF);
                    if (m.Msg == WM_KEYDOWN || m.Msg == WM_SYSKEYDOWN)
                    {
                        // Mono の SendKeys のキーは ProcessCmdKey を通らずにここへ届く
                        Keys keyData = key | ModifierKeys;
                        if (keyData == (Keys.Control | Keys.C) || keyData == (Keys.Control | Keys.V) || keyData == (Keys.Shift | Keys.Insert))
                        {
                            UserInputDepth++;
                            try { return owner.HandleKey(keyData); } finally { UserInputDepth--; }
                        }
                        bool modifierOnly = key == Keys.ShiftKey || key == Keys.ControlKey || key == Keys.Menu || key == Keys.LWin
                            || key == Keys.RWin || key == Keys.Apps || key == Keys.CapsLock || key == Keys.NumLock || key == Keys.Scroll
                            || key == Keys.LShiftKey || key == Keys.RShiftKey || key == Keys.LControlKey || key == Keys.RControlKey
                            || key == Keys.LMenu || key == Keys.RMenu;
                        bool chord = (ModifierKeys & (Keys.Control | Keys.Alt)) != 0
                            && ((key >= Keys.A && key <= Keys.Z) || (key >= Keys.D0 && key <= Keys.D9) || key == Keys.Space);
                        if (modifierOnly || chord) return false;
                    }
                    else if ((m.Msg == WM_CHAR || m.Msg == WM_SYSCHAR) && ((int)key < 32 || (ModifierKeys & (Keys.Control | Keys.Alt)) != 0))
                    {
                        return false;
                    }
                }
                return base.ProcessKeyEventArgs(ref m);
            }

            protected override bool ProcessDataGridViewKey(KeyEventArgs e)
            {
                UserInputDepth++;
                try { return base.ProcessDataGridViewKey(e); } finally { UserInputDepth--; }
            }

            protected override void OnKeyDown(KeyEventArgs e)
            {
                UserInputDepth++;
                try { base.OnKeyDown(e); } finally { UserInputDepth--; }
            }

            protected override void OnMouseDown(MouseEventArgs e)
            {
                owner.CheckEditEnded();
                if (!Focused && !ContainsFocus && CanFocus) Focus();
                UserInputDepth++;
                try { base.OnMouseDown(e); } finally { UserInputDepth--; }
            }

            protected override void OnMouseUp(MouseEventArgs e)
            {
                UserInputDepth++;
                try { base.OnMouseUp(e); } finally { UserInputDepth--; }
            }
        }
    }
}
