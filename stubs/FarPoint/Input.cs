// 代替: FarPoint Spread for Windows Forms (stand-in) — キー操作の割り当て (InputMap, Keystroke, SpreadActions)。
// 表は Enter, F2, Ctrl+C, Ctrl+V について InputMap の割り当てを参照する。
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace FarPoint.Win.Spread
{
    /// <summary>キーと修飾キーの組</summary>
    public class Keystroke : IEquatable<Keystroke>
    {
        public Keystroke(Keys keyCode, Keys modifiers)
        {
            KeyCode = keyCode & Keys.KeyCode;
            Modifiers = (modifiers & Keys.Modifiers) | (keyCode & Keys.Modifiers);
        }

        /// <summary>
        /// The onKeyRelease flag is dropped here, so a key-release stroke equals the key-press
        /// stroke for the same keys and shares one InputMap entry; the library's Keystroke keeps
        /// the flag and tells the two apart.
        /// </summary>
        public Keystroke(Keys keyCode, Keys modifiers, bool onKeyRelease) : this(keyCode, modifiers) { }

        public Keys KeyCode { get; private set; }
        public Keys Modifiers { get; private set; }

        public bool Equals(Keystroke other)
        {
            return other != null && other.KeyCode == KeyCode && other.Modifiers == Modifiers;
        }

        public override bool Equals(object obj) { return Equals(obj as Keystroke); }
        public override int GetHashCode() { return (int)(KeyCode | Modifiers); }
        public override string ToString() { return (KeyCode | Modifiers).ToString(); }
    }

    /// <summary>表の操作 (SpreadActions の各値)</summary>
    public sealed class SpreadAction
    {
        internal SpreadAction(string name) { Name = name; }
        public string Name { get; private set; }
        public override string ToString() { return Name; }
    }

    /// <summary>割り当てできる操作</summary>
    public static class SpreadActions
    {
        public static readonly SpreadAction None = new SpreadAction("None");
        public static readonly SpreadAction StartEditing = new SpreadAction("StartEditing");
        public static readonly SpreadAction StopEditing = new SpreadAction("StopEditing");
        public static readonly SpreadAction CancelEditing = new SpreadAction("CancelEditing");
        public static readonly SpreadAction MoveToNextCell = new SpreadAction("MoveToNextCell");
        public static readonly SpreadAction MoveToPreviousCell = new SpreadAction("MoveToPreviousCell");
        public static readonly SpreadAction MoveToNextRow = new SpreadAction("MoveToNextRow");
        public static readonly SpreadAction MoveToPreviousRow = new SpreadAction("MoveToPreviousRow");
        public static readonly SpreadAction MoveToNextCellThenControl = new SpreadAction("MoveToNextCellThenControl");
        public static readonly SpreadAction MoveToPreviousCellThenControl = new SpreadAction("MoveToPreviousCellThenControl");
        public static readonly SpreadAction ClipboardCopy = new SpreadAction("ClipboardCopy");
        public static readonly SpreadAction ClipboardCut = new SpreadAction("ClipboardCut");
        public static readonly SpreadAction ClipboardPaste = new SpreadAction("ClipboardPaste");
        public static readonly SpreadAction ClipboardPasteValues = new SpreadAction("ClipboardPasteValues");
        public static readonly SpreadAction ClipboardPasteAll = new SpreadAction("ClipboardPasteAll");
    }

    /// <summary>キーから操作への割り当て</summary>
    public class InputMap
    {
        private readonly Dictionary<Keystroke, object> map = new Dictionary<Keystroke, object>();

        public InputMap() { }

        public InputMap Parent { get; set; }

        public void Put(Keystroke k, object actionMapKey)
        {
            if (k == null) return;
            if (actionMapKey == null) map.Remove(k);
            else map[k] = actionMapKey;
        }

        public object Get(Keystroke k)
        {
            object a;
            if (k != null && map.TryGetValue(k, out a)) return a;
            return Parent != null ? Parent.Get(k) : null;
        }

        public void Remove(Keystroke k) { if (k != null) map.Remove(k); }

        public void Clear() { map.Clear(); }
    }
}
