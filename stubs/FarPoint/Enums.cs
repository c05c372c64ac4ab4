// 代替: FarPoint Spread for Windows Forms (stand-in) — 列挙型と見た目だけの型 (スキン、描画部品、スクロールバー)。
// スキン・描画部品・スクロールバーの設定は値を保持するだけで、表の動作には使わない。
namespace FarPoint.Win.Spread
{
    /// <summary>セルの横位置 (ToString() の名前が帳票に入るので名前を変えないこと)</summary>
    public enum CellHorizontalAlignment { General, Left, Center, Right, Distributed, Justify }

    /// <summary>セルの縦位置</summary>
    public enum CellVerticalAlignment { General, Top, Center, Bottom, Distributed, Justify }

    /// <summary>スクロールバーの表示方針 (値を保持するだけ)</summary>
    public enum ScrollBarPolicy { AsNeeded, Always, Never }

    /// <summary>旧版互換の動作 (値を保持するだけ)</summary>
    public enum LegacyBehaviors { None, Style, All }

    /// <summary>入力マップの種類</summary>
    public enum InputMapMode { WhenFocused, WhenAncestorOfFocused }

    /// <summary>フォーカス枠の描画部品 (値を保持するだけ)</summary>
    public interface IFocusIndicatorRenderer { }

    public class EnhancedFocusIndicatorRenderer : IFocusIndicatorRenderer
    {
        public EnhancedFocusIndicatorRenderer() { }
        public EnhancedFocusIndicatorRenderer(int thickness) { Thickness = thickness; }
        public int Thickness { get; set; } = 2;
    }

    /// <summary>スクロールバーの描画部品 (値を保持するだけ)</summary>
    public interface IScrollBarRenderer { }

    public class EnhancedScrollBarRenderer : IScrollBarRenderer
    {
        public EnhancedScrollBarRenderer() { }
    }

    /// <summary>スクロールバーのボタン並び (値を保持するだけ)</summary>
    public class FpScrollBarButtonCollection
    {
        public FpScrollBarButtonCollection() : this("") { }
        public FpScrollBarButtonCollection(string buttons) { Buttons = buttons ?? ""; }
        public string Buttons { get; private set; }
        public override string ToString() { return Buttons; }
    }

    /// <summary>スクロールバーの設定 (値を保持するだけ; 実際のスクロールは内部の表が行う)</summary>
    public class FpScrollBar
    {
        public FpScrollBarButtonCollection Buttons { get; set; } = new FpScrollBarButtonCollection("BackwardLineButton,ThumbTrack,ForwardLineButton");
        public string Name { get; set; } = "";
        public IScrollBarRenderer Renderer { get; set; }
    }

    /// <summary>スプレッド全体のスキン (値を保持するだけ)</summary>
    public class SpreadSkin
    {
        public SpreadSkin(string name) { Name = name; }
        public string Name { get; private set; }
        public override string ToString() { return Name; }
    }

    /// <summary>シートのスキン (値を保持するだけ)</summary>
    public class SheetSkin
    {
        public SheetSkin(string name) { Name = name; }
        public string Name { get; private set; }
        public override string ToString() { return Name; }
    }

    public static class DefaultSpreadSkins
    {
        public static readonly SpreadSkin Default = new SpreadSkin("Default");
        public static readonly SpreadSkin Classic = new SpreadSkin("Classic");
        public static readonly SpreadSkin Office2007 = new SpreadSkin("Office2007");
    }

    public static class DefaultSkins
    {
        public static readonly SheetSkin Default = new SheetSkin("Default");
        public static readonly SheetSkin Classic = new SheetSkin("Classic");
    }
}

namespace FarPoint.Win.Spread.Model
{
    /// <summary>数式の参照形式 (数式は使われないので値を保持するだけ)</summary>
    public enum ReferenceStyle { A1, R1C1 }
}
