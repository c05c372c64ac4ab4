/*
 * 本体の画像リソース。タイトルのロゴ (Logo.png, 空白の仮画像) は埋め込みリソースから読む。
 */
using System.Drawing;

namespace FinancialConditionManagementSystem.Properties
{
    /// <summary>
    /// リソース
    /// </summary>
    internal static class Resources
    {
        /// <summary>
        /// メニュー画面のロゴ
        /// </summary>
        internal static Bitmap Kin_MIRAI_Rogo01
        {
            get { return new Bitmap(typeof(Resources).Assembly.GetManifestResourceStream("FinancialConditionManagementSystem.Properties.Logo.png")); }
        }

        /// <summary>
        /// 管理一覧画面のロゴ
        /// </summary>
        internal static Bitmap RenvaVik_Rogo01
        {
            get { return Kin_MIRAI_Rogo01; }
        }
    }
}
