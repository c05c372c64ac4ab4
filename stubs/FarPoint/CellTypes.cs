// 代替: FarPoint Spread for Windows Forms (stand-in) — セル型 (名前空間 FarPoint.Win.Spread.CellType)。
// セル型は Text と Value の対応 (書式化と解析) を決める。テキスト、数値、チェックボックスの三種。
using System;
using System.Globalization;
using System.Text;

namespace FarPoint.Win.Spread.CellType
{
    /// <summary>セル型の基底。Value から表示文字列を作り、入力文字列から Value を作る。</summary>
    public abstract class BaseCellType
    {
        /// <summary>Value を表示文字列 (Text) にする</summary>
        internal virtual string Format(object value)
        {
            if (value == null || value is DBNull) return "";
            if (value is IFormattable f) return f.ToString(null, CultureInfo.CurrentCulture);
            return value.ToString();
        }

        /// <summary>入力文字列 (Text) を Value にする。空文字は null。</summary>
        internal virtual object Parse(string text)
        {
            if (string.IsNullOrEmpty(text)) return null;
            return text;
        }

        /// <summary>編集開始時に編集欄へ出す文字列</summary>
        internal virtual string EditText(object value) { return Format(value); }

        /// <summary>利用者の入力を受け付けるか (数値の範囲など)。受け付けない場合は元の値のまま。</summary>
        internal virtual bool Accepts(string text) { return true; }

        /// <summary>数値として右寄せが既定か</summary>
        internal virtual bool RightAlignedByDefault { get { return false; } }
    }

    /// <summary>一般セル (セル型の指定なし) と同じ扱い</summary>
    public class GeneralCellType : BaseCellType
    {
    }

    /// <summary>文字列セル</summary>
    public class TextCellType : BaseCellType
    {
        /// <summary>入力できる最大文字数 (編集欄に適用)</summary>
        public int MaxLength { get; set; } = 255;
        /// <summary>折り返して表示する</summary>
        public bool WordWrap { get; set; }
        public bool Multiline { get; set; }
        /// <summary>
        /// PasswordChar is only stored. Format and EditText still return the real characters,
        /// unlike the library's text cell, which masks them with this character.
        /// </summary>
        public char PasswordChar { get; set; }
        public bool ReadOnly { get; set; }
    }

    /// <summary>数値セル。Value は double、Text は DecimalPlaces と ShowSeparator に従って書式化する。</summary>
    public class NumberCellType : BaseCellType
    {
        public int DecimalPlaces { get; set; } = 2;
        public double MaximumValue { get; set; } = 99999999999999;
        public double MinimumValue { get; set; } = -99999999999999;
        public string Separator { get; set; } = ",";
        public string DecimalSeparator { get; set; } = ".";
        public bool ShowSeparator { get; set; }
        public bool NegativeRed { get; set; }
        public bool FixedPoint { get; set; } = true;

        internal static bool TryToDouble(object value, string separator, out double d)
        {
            d = 0;
            if (value == null || value is DBNull || value is bool) return false;
            if (value is string s) return TryParseText(s, separator, out d);
            try
            {
                d = Convert.ToDouble(value, CultureInfo.InvariantCulture);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>桁区切り、空白、全角の数字・符号を取り除いて数値にする</summary>
        internal static bool TryParseText(string text, string separator, out double d)
        {
            d = 0;
            if (text == null) return false;
            StringBuilder sb = new StringBuilder(text.Length);
            foreach (char ch in text)
            {
                char c = ch;
                if (c >= '０' && c <= '９') c = (char)('0' + (c - '０'));
                else if (c == '－' || c == 'ー' || c == '−') c = '-';
                else if (c == '．') c = '.';
                else if (c == '，') c = ',';
                else if (c == '＋') c = '+';
                if (char.IsWhiteSpace(c) || c == '\u3000') continue;
                sb.Append(c);
            }
            string s = sb.ToString();
            if (!string.IsNullOrEmpty(separator)) s = s.Replace(separator, "");
            s = s.Replace(",", "");
            if (s.Length == 0) return false;
            return double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out d);
        }

        private NumberFormatInfo FormatInfo()
        {
            NumberFormatInfo nfi = (NumberFormatInfo)CultureInfo.InvariantCulture.NumberFormat.Clone();
            nfi.NumberGroupSeparator = string.IsNullOrEmpty(Separator) ? "," : Separator;
            nfi.NumberDecimalSeparator = string.IsNullOrEmpty(DecimalSeparator) ? "." : DecimalSeparator;
            return nfi;
        }

        private int Places { get { return Math.Max(0, Math.Min(15, DecimalPlaces)); } }

        internal override string Format(object value)
        {
            if (value == null || value is DBNull) return "";
            double d;
            if (!TryToDouble(value, Separator, out d)) return value.ToString();
            string fmt = (ShowSeparator ? "#,##0" : "0") + (Places > 0 ? "." + new string('0', Places) : "");
            return d.ToString(fmt, FormatInfo());
        }

        internal override object Parse(string text)
        {
            double d;
            if (string.IsNullOrEmpty(text) || !TryParseText(text, Separator, out d)) return null;
            return Math.Round(d, Places, MidpointRounding.AwayFromZero);
        }

        internal override string EditText(object value)
        {
            double d;
            if (value == null || value is DBNull) return "";
            if (!TryToDouble(value, Separator, out d)) return value.ToString();
            string fmt = "0" + (Places > 0 ? "." + new string('#', Places) : "");
            return d.ToString(fmt, FormatInfo());
        }

        internal override bool Accepts(string text)
        {
            if (string.IsNullOrEmpty(text) || text.Trim().Length == 0) return true;
            double d;
            if (!TryParseText(text, Separator, out d)) return false;
            d = Math.Round(d, Places, MidpointRounding.AwayFromZero);
            return d >= MinimumValue && d <= MaximumValue;
        }

        internal override bool RightAlignedByDefault { get { return true; } }
    }

    /// <summary>チェックボックスセル。Value は bool。クリックまたは Space キーで切り替わり、ButtonClicked が発生する。</summary>
    public class CheckBoxCellType : BaseCellType
    {
        public Picture BackgroundImage { get; set; }
        public string Caption { get; set; }
        /// <summary>
        /// ThreeState is only stored. Parse and ToBool give only true or false, while the library's
        /// three-state check box also has an indeterminate state.
        /// </summary>
        public bool ThreeState { get; set; }

        internal override string Format(object value)
        {
            if (value == null || value is DBNull) return "";
            if (value is bool b) return b ? "True" : "False";
            return value.ToString();
        }

        internal override object Parse(string text)
        {
            if (string.IsNullOrEmpty(text)) return null;
            return ToBool(text);
        }

        internal static bool ToBool(object value)
        {
            if (value == null || value is DBNull) return false;
            if (value is bool b) return b;
            string s = value.ToString().Trim();
            bool r;
            if (bool.TryParse(s, out r)) return r;
            double d;
            if (double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out d)) return d != 0;
            s = s.ToLowerInvariant();
            return s == "on" || s == "yes" || s == "checked";
        }
    }
}
