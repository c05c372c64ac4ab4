/*
 * Refills the branch combo box whenever a different lease company is chosen on the lease payment
 * simulation screen. The branch list is first unbound; then, when the selected item's text is not
 * empty, the branches of the company named in the combo box are queried and bound with
 * LeaseCompanyID as the value, the same binding the load process uses.
 */
using Milestone.Dialog;
using FinancialConditionManagementSystem.DB;
using FinancialConditionManagementSystem.Forms;
using System.Data;
using FinancialConditionManagementSystemCommon.Business;

namespace FinancialConditionManagementSystem.Business.LeaseRepaymentSimulation_Bz
{
    /// <summary>
    /// 【画面】リース支払シュミレーションのコンボボックスのセレクトのロード処理
    /// 【処理区分】メインプロセス
    /// </summary>
    public class cmbLeasingCompany_SelectedIndexChanged_Bz : ControlProcessCommon
    {
        #region プロパティ
        // 呼出し元フォーム
        public LeaseRepaymentSimulation parentForm { get; set; }
        #endregion

        /// <summary>
        /// 【画面】リースシュミレーション_リース会社選択変更
        /// 【処理区分】メイン処理
        /// </summary>
        public override void MainProcess()
        {
            try
            {
                base.MainProcess();

                //コンボボックスの初期化
                this.parentForm.cmbBranchName.DataSource = null;
                
                // The emptiness check uses the string of SelectedItem, while the query uses the
                // combo box's Text.
                if (!string.IsNullOrEmpty(parentForm.cmbLeasingCompany.SelectedItem.ToString()))
                {
                    //リース会社支店のコンボボックスにリース会社支店をセット
                    LeaseRepaymentSimulation_DB clsLeaseRepaymentSimulation_DB = new LeaseRepaymentSimulation_DB();
                    //コンボボックスの選択項目を変数に入れる
                    clsLeaseRepaymentSimulation_DB.LeaseCompanyName = parentForm.cmbLeasingCompany.Text;
                    clsLeaseRepaymentSimulation_DB.getLeaseCompanyBranchData();
                    using (DataSet ds = clsLeaseRepaymentSimulation_DB.dataSet)
                    {
                        // The table is bound only when it has at least one row, so a company with
                        // no branches leaves the branch combo box with no data source.
                        for (int y = 0; y < ds.Tables[0].Rows.Count; y++)
                        {
                            //コンボボックスにリース会社支店をセット
                            this.parentForm.cmbBranchName.DataSource = ds.Tables[0];
                            this.parentForm.cmbBranchName.ValueMember = "LeaseCompanyID";
                            this.parentForm.cmbBranchName.DisplayMember = "LeaseCompanyBranchName";
                        }
                    };
                }
                return;
            }
            catch
            {
                throw;
            }
        }
    }
}
