// 代替: FarPoint Spread for Windows Forms (stand-in) — セルの計算式 (Cell.Formula) の小さな計算器。
// 扱う式: 数値、セル参照 (R1C1 形式: R3C2, RC[-3], R[1]C, R98C[-2] / A1 形式: B3, $B$3)、範囲 (参照:参照)、
// + - * / と括弧、関数 SUM / MIN / MAX / AVERAGE / ROUND / ABS。
// 計算結果は double でセルの Value に入る。AutoCalculation が true なら値が変わった後に読む時、
// false なら RecalculateAll() の時に計算する。式が読めない、または循環する時は 0。
using System;
using System.Collections.Generic;
using System.Globalization;
using CT = FarPoint.Win.Spread.CellType;

namespace FarPoint.Win.Spread
{
    internal sealed class FormulaEngine
    {
        private readonly SheetView sheet;
        private int stamp;

        internal FormulaEngine(SheetView sheet) { this.sheet = sheet; }

        /// <summary>全ての式を計算し直す</summary>
        internal void CalculateAll()
        {
            stamp++;
            LineStore rows = sheet.RowStore;
            for (int r = 0; r < rows.Count; r++)
            {
                CellData[] cells = rows.Items[r].Cells;
                if (cells == null) continue;
                for (int c = 0; c < cells.Length && c < sheet.ColumnStore.Count; c++)
                {
                    CellData d = cells[c];
                    if (d != null && !string.IsNullOrEmpty(d.Formula)) Evaluate(d, r, c);
                }
            }
        }

        private double Evaluate(CellData d, int row, int col)
        {
            if (d.CalcStamp == stamp)
            {
                // A circular reference makes the referring formula read 0. No error value is
                // produced.
                if (d.Calculating) return 0;   // 循環
                return ToDouble(d.Value);
            }
            d.CalcStamp = stamp;
            d.Calculating = true;
            double result;
            try
            {
                Parser p = new Parser(this, d.Formula, row, col);
                result = p.ParseAll();
                if (double.IsNaN(result) || double.IsInfinity(result)) result = 0;
            }
            catch (Exception)
            {
                // Any formula that cannot be parsed, or that names an unhandled function, leaves 0
                // in the cell. Spread's own engine stores an error value such as #NAME? instead.
                result = 0;
            }
            d.Calculating = false;
            d.Value = result;
            return result;
        }

        /// <summary>参照先セルの値 (式なら先に計算する)</summary>
        private double ValueAt(int row, int col)
        {
            if (row < 0 || col < 0 || row >= sheet.RowStore.Count || col >= sheet.ColumnStore.Count) return 0;
            CellData d = sheet.RowStore.Items[row].GetCell(col, false);
            if (d == null) return 0;
            if (!string.IsNullOrEmpty(d.Formula)) return Evaluate(d, row, col);
            return ToDouble(d.Value);
        }

        private static double ToDouble(object v)
        {
            if (v == null || v is DBNull) return 0;
            if (v is bool b) return b ? 1 : 0;
            double d;
            if (v is string s) return CT.NumberCellType.TryParseText(s, ",", out d) ? d : 0;
            try { return Convert.ToDouble(v, CultureInfo.InvariantCulture); } catch (Exception) { return 0; }
        }

        /// <summary>再帰下降の式解析と計算</summary>
        private sealed class Parser
        {
            private readonly FormulaEngine engine;
            private readonly string s;
            private readonly int baseRow, baseCol;
            private int pos;

            internal Parser(FormulaEngine engine, string text, int row, int col)
            {
                this.engine = engine;
                s = (text ?? "").Trim();
                if (s.StartsWith("=")) s = s.Substring(1);
                baseRow = row;
                baseCol = col;
            }

            internal double ParseAll()
            {
                double v = Expr();
                SkipSpace();
                if (pos != s.Length) throw new FormatException("式の終わりに余分な文字があります: " + s);
                return v;
            }

            private void SkipSpace() { while (pos < s.Length && char.IsWhiteSpace(s[pos])) pos++; }

            private bool Take(char c)
            {
                SkipSpace();
                if (pos < s.Length && s[pos] == c) { pos++; return true; }
                return false;
            }

            private double Expr()
            {
                double v = Term();
                while (true)
                {
                    if (Take('+')) v += Term();
                    else if (Take('-')) v -= Term();
                    else return v;
                }
            }

            private double Term()
            {
                double v = Factor();
                while (true)
                {
                    if (Take('*')) v *= Factor();
                    else if (Take('/')) { double d = Factor(); v = d == 0 ? 0 : v / d; }
                    else return v;
                }
            }

            private double Factor()
            {
                SkipSpace();
                if (Take('-')) return -Factor();
                if (Take('+')) return Factor();
                if (Take('('))
                {
                    double v = Expr();
                    if (!Take(')')) throw new FormatException(") がありません");
                    return v;
                }
                if (pos < s.Length && (char.IsDigit(s[pos]) || s[pos] == '.'))
                {
                    int start = pos;
                    while (pos < s.Length && (char.IsDigit(s[pos]) || s[pos] == '.')) pos++;
                    return double.Parse(s.Substring(start, pos - start), CultureInfo.InvariantCulture);
                }
                // 関数
                int save = pos;
                string name = Word();
                SkipSpace();
                if (name.Length > 0 && pos < s.Length && s[pos] == '(')
                {
                    pos++;
                    List<double> args = new List<double>();
                    if (!Take(')'))
                    {
                        do { Argument(args); } while (Take(','));
                        if (!Take(')')) throw new FormatException(") がありません");
                    }
                    return Call(name.ToUpperInvariant(), args);
                }
                pos = save;
                List<double> values = new List<double>();
                if (!Reference(values)) throw new FormatException("読めない式: " + s);
                double sum = 0;
                foreach (double v in values) sum += v;
                return sum;
            }

            /// <summary>関数の引数 (範囲なら全てのセル、式なら 1 つの値)</summary>
            private void Argument(List<double> args)
            {
                int save = pos;
                List<double> values = new List<double>();
                if (Reference(values))
                {
                    SkipSpace();
                    if (pos >= s.Length || s[pos] == ',' || s[pos] == ')')
                    {
                        args.AddRange(values);
                        return;
                    }
                }
                pos = save;
                args.Add(Expr());
            }

            private static double Call(string name, List<double> args)
            {
                switch (name)
                {
                    case "SUM":
                        double sum = 0;
                        foreach (double v in args) sum += v;
                        return sum;
                    case "MIN":
                        return args.Count == 0 ? 0 : Min(args);
                    case "MAX":
                        return args.Count == 0 ? 0 : Max(args);
                    case "AVERAGE":
                        if (args.Count == 0) return 0;
                        double total = 0;
                        foreach (double v in args) total += v;
                        // AVERAGE with no values returns 0 here. Spread, like Excel, gives #DIV/0!
                        // in that case.
                        return total / args.Count;
                    case "ROUND":
                        // The digit count is truncated to int. Math.Round throws for a negative
                        // count or one above 15, and Evaluate turns that into 0. So ROUND(1234,-2)
                        // gives 0 here, where Spread gives 1200.
                        return Math.Round(args.Count > 0 ? args[0] : 0, args.Count > 1 ? (int)args[1] : 0, MidpointRounding.AwayFromZero);
                    case "ABS":
                        return Math.Abs(args.Count > 0 ? args[0] : 0);
                    default:
                        // The unknown name throws, and Evaluate catches it. The cell becomes 0
                        // rather than an error value.
                        throw new FormatException("扱えない関数: " + name);
                }
            }

            private static double Min(List<double> a) { double m = a[0]; foreach (double v in a) m = Math.Min(m, v); return m; }
            private static double Max(List<double> a) { double m = a[0]; foreach (double v in a) m = Math.Max(m, v); return m; }

            private string Word()
            {
                SkipSpace();
                int start = pos;
                while (pos < s.Length && char.IsLetter(s[pos])) pos++;
                return s.Substring(start, pos - start);
            }

            /// <summary>セル参照または範囲を読み、値を values に加える。読めなければ位置を戻して false。</summary>
            private bool Reference(List<double> values)
            {
                int save = pos;
                int r1, c1;
                if (!Cell(out r1, out c1)) { pos = save; return false; }
                int r2 = r1, c2 = c1;
                int afterFirst = pos;
                if (Take(':'))
                {
                    if (!Cell(out r2, out c2)) { pos = afterFirst; r2 = r1; c2 = c1; }
                }
                for (int r = Math.Min(r1, r2); r <= Math.Max(r1, r2); r++)
                    for (int c = Math.Min(c1, c2); c <= Math.Max(c1, c2); c++)
                        values.Add(engine.ValueAt(r, c));
                return true;
            }

            /// <summary>1 つのセル参照 (0 始まりの行・列を返す)</summary>
            private bool Cell(out int row, out int col)
            {
                row = col = 0;
                SkipSpace();
                int save = pos;
                // R1C1
                if (pos < s.Length && (s[pos] == 'R' || s[pos] == 'r'))
                {
                    pos++;
                    int r;
                    if (Part(baseRow, out r) && pos < s.Length && (s[pos] == 'C' || s[pos] == 'c'))
                    {
                        pos++;
                        int c;
                        if (Part(baseCol, out c) && !(pos < s.Length && char.IsLetter(s[pos])))
                        {
                            row = r;
                            col = c;
                            return true;
                        }
                    }
                    pos = save;
                }
                // A1
                if (pos < s.Length && s[pos] == '$') pos++;
                int letters = 0, colNo = 0;
                while (pos < s.Length && char.IsLetter(s[pos]) && s[pos] < 128)
                {
                    colNo = colNo * 26 + (char.ToUpperInvariant(s[pos]) - 'A' + 1);
                    pos++;
                    letters++;
                }
                if (letters == 0 || letters > 3) { pos = save; return false; }
                if (pos < s.Length && s[pos] == '$') pos++;
                int digitsStart = pos;
                while (pos < s.Length && char.IsDigit(s[pos])) pos++;
                if (pos == digitsStart || (pos < s.Length && (char.IsLetter(s[pos]) || s[pos] == '('))) { pos = save; return false; }
                row = int.Parse(s.Substring(digitsStart, pos - digitsStart), CultureInfo.InvariantCulture) - 1;
                col = colNo - 1;
                return true;
            }

            /// <summary>R または C の後ろ: 数字 (1 始まりの絶対位置)、[±n] (相対)、無し (同じ位置)</summary>
            private bool Part(int current, out int value)
            {
                value = current;
                if (pos < s.Length && s[pos] == '[')
                {
                    int end = s.IndexOf(']', pos);
                    if (end < 0) return false;
                    int offset;
                    if (!int.TryParse(s.Substring(pos + 1, end - pos - 1), NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture, out offset)) return false;
                    value = current + offset;
                    pos = end + 1;
                    return true;
                }
                int start = pos;
                while (pos < s.Length && char.IsDigit(s[pos])) pos++;
                if (pos > start) value = int.Parse(s.Substring(start, pos - start), CultureInfo.InvariantCulture) - 1;
                return true;
            }
        }
    }
}
