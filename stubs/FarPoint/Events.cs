// 代替: FarPoint Spread for Windows Forms (stand-in) — イベント引数とデリゲート。
// 表自身のクリック・編集・キー操作 (および試験用の FpSpread.Perform* メソッド) から発生する。
using System;
using System.Windows.Forms;

namespace FarPoint.Win.Spread
{
    public delegate void CellClickEventHandler(object sender, CellClickEventArgs e);
    public delegate void EditModeStartingEventHandler(object sender, EditModeStartingEventArgs e);
    public delegate void LeaveCellEventHandler(object sender, LeaveCellEventArgs e);
    public delegate void ChangeEventHandler(object sender, ChangeEventArgs e);
    public delegate void EditorNotifyEventHandler(object sender, EditorNotifyEventArgs e);
    public delegate void ClipboardPastingEventHandler(object sender, ClipboardPastingEventArgs e);
    public delegate void ClipboardPastedEventHandler(object sender, ClipboardPastedEventArgs e);

    /// <summary>セルのクリック・ダブルクリック。列ヘッダーのクリックでは ColumnHeader が true で Row は 0、
    /// 行ヘッダーのクリックでは RowHeader が true で Column は 0。</summary>
    public class CellClickEventArgs : EventArgs
    {
        public CellClickEventArgs(SheetView view, int row, int column, int x, int y, MouseButtons button, bool columnHeader, bool rowHeader)
        {
            View = view;
            Row = row;
            Column = column;
            X = x;
            Y = y;
            Button = button;
            ColumnHeader = columnHeader;
            RowHeader = rowHeader;
        }

        /// <summary>
        /// View is a SheetView in this stub, while Spread's click, leave-cell, change and
        /// editor-notify arguments give the view as a SpreadView, so handlers that cast or use
        /// SpreadView members will not compile against this stub.
        /// </summary>
        public SheetView View { get; private set; }
        public int Row { get; private set; }
        public int Column { get; private set; }
        public int X { get; private set; }
        public int Y { get; private set; }
        public MouseButtons Button { get; private set; }
        public bool ColumnHeader { get; private set; }
        public bool RowHeader { get; private set; }
        public bool Cancel { get; set; }
    }

    /// <summary>編集開始の直前。Cancel で編集を止める。ハンドラーが変えたセルの Text が編集欄に出る。</summary>
    public class EditModeStartingEventArgs : EventArgs
    {
        public EditModeStartingEventArgs(int row, int column)
        {
            Row = row;
            Column = column;
        }

        public int Row { get; private set; }
        public int Column { get; private set; }
        public bool Cancel { get; set; }
    }

    /// <summary>アクティブセルが移る時。Row/Column が元のセル、NewRow/NewColumn が移動先。</summary>
    public class LeaveCellEventArgs : EventArgs
    {
        public LeaveCellEventArgs(SheetView view, int row, int column, int newRow, int newColumn)
        {
            View = view;
            Row = row;
            Column = column;
            NewRow = newRow;
            NewColumn = newColumn;
        }

        public SheetView View { get; private set; }
        public int Row { get; private set; }
        public int Column { get; private set; }
        public int NewRow { get; private set; }
        public int NewColumn { get; private set; }
        public bool Cancel { get; set; }
    }

    /// <summary>利用者の編集でセルの値が変わった後</summary>
    public class ChangeEventArgs : EventArgs
    {
        public ChangeEventArgs(SheetView view, int row, int column)
        {
            View = view;
            Row = row;
            Column = column;
        }

        public SheetView View { get; private set; }
        public int Row { get; private set; }
        public int Column { get; private set; }
    }

    /// <summary>セルのボタン (チェックボックス) が押された後</summary>
    public class EditorNotifyEventArgs : EventArgs
    {
        public EditorNotifyEventArgs(SheetView view, int row, int column)
        {
            View = view;
            Row = row;
            Column = column;
        }

        public SheetView View { get; private set; }
        public int Row { get; private set; }
        public int Column { get; private set; }
    }

    /// <summary>貼り付けの直前 (ハンドラーはクリップボードを書き換えてよい)。Handled で表の貼り付けを止める。</summary>
    public class ClipboardPastingEventArgs : EventArgs
    {
        public bool Handled { get; set; }
    }

    /// <summary>貼り付けの後。貼り付けたセル範囲を持つ。</summary>
    public class ClipboardPastedEventArgs : EventArgs
    {
        public ClipboardPastedEventArgs(int row, int column, int rowCount, int columnCount)
        {
            Row = row;
            Column = column;
            RowCount = rowCount;
            ColumnCount = columnCount;
        }

        public int Row { get; private set; }
        public int Column { get; private set; }
        public int RowCount { get; private set; }
        public int ColumnCount { get; private set; }
    }
}
