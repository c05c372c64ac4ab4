/*
 * Resets the collect/payment company master screen to its starting state. It sets the initial
 * mode, empties the search criteria and selects the first entry of the type combo. It also clears
 * the edit fields, both check boxes, the mode label and the ID label, and drops all list rows.
 * ControlSettings is called last so that it sees the empty list and leaves only the search
 * controls and New enabled.
 */
using FinancialConditionManagementSystem.Data;
using FinancialConditionManagementSystem.DB;
using FinancialConditionManagementSystem.Forms;
using FinancialConditionManagementSystemCommon;
using FinancialConditionManagementSystemCommon.Business;
using FarPoint.Win.Spread;
using System.Windows.Forms;

namespace FinancialConditionManagementSystem.Business.CollectPaymentCompanyMaster_Bz
{
    /// <summary>
    /// btnClear_Click_Bz
    /// </summary>
    /// <remarks>
    /// 
    /// 【処理概要】
    /// 　集金支払先マスター画面の
    /// 　クリア処理を実装する。
    /// </remarks>
    public class btnClear_Click_Bz : ControlProcessCommon
    {
        #region パブリック変数の宣言
        /// <summary>
        /// 親フォームの設定
        /// </summary>
        public CollectPaymentCompanyMaster parentForm { get; set; }
        #endregion

        #region コンストラクタ
        #endregion

        #region メソッドのオーバーライド
        /// <summary>
        /// メイン処理
        /// </summary>
        public override void MainProcess()
        {
            try
            {
                // 共通クラスのメイン処理実行
                base.MainProcess();

                //処理情報を"ロード処理"へ変更
                StaticDataCommon.processMode = ProcessMode.INIT;

                this.parentForm.txtCollectPaymentCompanyNameSearch.Text = "";
                this.parentForm.txtBranchNameSearch.Text = "";
                // Index 0 is the entry that the load logic turns into type filter 0, the same
                // value it uses when nothing is selected.
                this.parentForm.cmbCollectPayment.SelectedIndex = 0;
                this.parentForm.txtCollectPaymentCompanyName.Text = "";
                this.parentForm.txtBranchName.Text     = "";
                // The rows must be removed before ControlSettings runs, because that method checks
                // the row count to decide whether the list, Delete and Update are enabled.
                this.parentForm.spdCollectPaymentCompanyMasterList.Sheets[0].Rows.Count = 0;
                this.parentForm.chkCollect.Checked = false;
                this.parentForm.chkPayment.Checked = false;
                this.parentForm.lblMode.Text = "";
                this.parentForm.lblCollectPaymentCompanyID.Text = "";

                CollectPaymentCompanyMaster_Common_Bz collectPaymentCompanyMaster_Common_Bz = new CollectPaymentCompanyMaster_Common_Bz();
                collectPaymentCompanyMaster_Common_Bz.parentForm = this.parentForm;
                collectPaymentCompanyMaster_Common_Bz.ControlSettings();
            }
            catch
            {
                throw;
            }
        }

        #endregion
    }
}
