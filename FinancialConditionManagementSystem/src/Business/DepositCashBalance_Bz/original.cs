using FinancialConditionManagementSystem.Data;
using FinancialConditionManagementSystem.DB;
using FinancialConditionManagementSystem.Forms;
using FinancialConditionManagementSystemCommon;
using FinancialConditionManagementSystemCommon.Business;
using FarPoint.Win.Spread;
using Milestone;
using Milestone.Business;
using Milestone.DB;
using Milestone.Dialog;
using System.Windows.Forms;
using Milestone.Utility;

namespace FinancialConditionManagementSystem.Business.DepositCashBalance_Bz
{
    /// <summary>
    /// original
    /// </summary>
    /// <remarks>
    /// 
    /// 【処理概要】
    /// 　資金繰表メンテナンス（入金予定入力）画面の
    /// 　親フォームを保持する。
    /// </remarks>
    public class original : ControlProcessCommon
    {
        #region パブリック変数の宣言
        /// <summary>
        /// 親フォームの設定
        /// </summary>
        public DepositCashBalance parentForm { get; set; }
        #endregion

        #region コンストラクタ
        #endregion
    }
}
