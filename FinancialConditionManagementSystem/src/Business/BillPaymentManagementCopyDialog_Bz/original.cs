/*
 * Defines the create-button handler for the copy dialog on top of ControlProcessCommon. It holds
 * only references to the parent dialog and the shared Contents_Data, and it declares no processing
 * of its own beyond the inherited members.
 */
using System.Windows.Forms;

using Milestone.Dialog;

using FinancialConditionManagementSystem.Forms;
using FinancialConditionManagementSystem.Data;
using FinancialConditionManagementSystem.DB;

namespace FinancialConditionManagementSystem.Business.BillPaymentManagementCopyDialog_Bz
{
    /// <summary>
    /// 作成ボタン押下処理のビジネスロジック
    /// （コントロールの処理）
    /// </summary>
    public class original : FinancialConditionManagementSystemCommon.Business.ControlProcessCommon
    {
        #region メンバ変数
        /// <summary>
        /// 親フォームとして使うインスタンスを取得・設定
        /// </summary>
        public BillPaymentManagementCopyDialog parentForm
        {
            // A plain auto-property; nothing in this class checks it for null.
            get;
            set;
        }

        /// <summary>
        /// 「Contents_Data」クラスの参照
        /// </summary>
        public Contents_Data contents_Data
        {
            get;
            set;
        }
        #endregion

        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public original()
        {
        }
        #endregion
    }
}
