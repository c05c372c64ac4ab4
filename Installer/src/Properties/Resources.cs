/*
 * インストーラーの画像リソース。ロゴ (Logo.png, 空白の仮画像) は埋め込みリソースから読む。
 */
using System.Drawing;

namespace Installer.Properties
{
    /// <summary>
    /// リソース
    /// </summary>
    internal static class Resources
    {
        /// <summary>
        /// ようこそ画面・完了画面のロゴ
        /// </summary>
        internal static Bitmap Kin_MIRAI_Rogo01
        {
            get { return new Bitmap(typeof(Resources).Assembly.GetManifestResourceStream("Installer.Properties.Logo.png")); }
        }
    }
}
