/*
 * Lets the user choose between an electronic and a paper bill. The caller reads selectOKFlg after
 * the form closes, and selectType holds the choice only when that flag is true. The Edit handler
 * stores the type, then sets the flag, then closes. Cancel clears the flag and closes.
 */
using FinancialConditionManagementSystemCommon.Business;

namespace FinancialConditionManagementSystem.Forms
{
    /// <summary>
    /// 概要説明　：　手形種類選択画面 (紙の手形か電子手形かを選ぶ)
    /// </summary>
    public partial class BillSelect : FinancialConditionManagementSystemCommon.Forms.FinancialConditionManagementSystemFormCommon
    {
        /// <summary>
        /// 編集ボタンで閉じたとき true
        /// </summary>
        public bool selectOKFlg { get; set; }

        /// <summary>
        /// 選んだ手形の種類
        /// </summary>
        public BillSelectTypeID selectType { get; set; }

        /// <summary>
        /// 手形種類選択のコンストラクター　：　コンポーネントを初期化
        /// </summary>
        public BillSelect()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 編集のClickイベント　：　選んだ種類を返して閉じる
        /// </summary>
        private void btnEdit_Click(object sender, System.EventArgs e)
        {
            // Only a checked radElectricBill gives SelectTypeEle. Any other state, including no
            // radio button checked, falls to SelectTypeSheet.
            selectType = radElectricBill.Checked ? BillSelectTypeID.SelectTypeEle : BillSelectTypeID.SelectTypeSheet;
            // Set before Close so the value is in place when the caller resumes.
            selectOKFlg = true;
            this.Close();
        }

        /// <summary>
        /// キャンセルのClickイベント　：　選ばずに閉じる
        /// </summary>
        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            // Cleared explicitly so a true left by an earlier Edit on the same instance is not
            // read as a choice.
            selectOKFlg = false;
            this.Close();
        }
    }
}
