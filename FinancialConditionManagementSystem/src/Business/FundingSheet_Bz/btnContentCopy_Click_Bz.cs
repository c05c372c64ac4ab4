/*
 * Copies funding-sheet contents into the period chosen in cmbPeriod. InitialProcess counts that
 * period's closed months and either refuses, asks for confirmation or lets the copy proceed,
 * clearing controlFlg when it cancels. MainProcess then opens the FundingContentCopy dialog for
 * the same period. After the dialog closes, it reloads the grid and the deposit/cash balances.
 */
using FinancialConditionManagementSystem.DB;
using FinancialConditionManagementSystem.Data;
using FinancialConditionManagementSystemCommon.Business;
using FinancialConditionManagementSystem.Forms;
using System.Windows.Forms;
using Milestone.Dialog;
using System.Data;
using FarPoint.Win.Spread;

namespace FinancialConditionManagementSystem.Business.FundingSheet_Bz
{
    /// <summary>
    /// Formオブジェクト、コントロール等の追加
    /// </summary>
    public class btnContentCopy_Click_Bz : ControlProcessCommon
    {
        // 親フォーム保持
        public Forms.FundingSheet parentForm { get; set; }

        /// <summary>
        /// 内容複写前の処理(必ず記載してください)
        /// </summary>
        public override void InitialProcess()
        {
            // 内容複写前の処理
            try
            {
                base.InitialProcess();

                // SelectedItem must be set; with no period selected in the dropdown this parse
                // throws.
                int period = int.Parse(parentForm.cmbPeriod.SelectedItem.ToString());
                DB.FundingSheet_DB db = new DB.FundingSheet_DB();
                db.getFundingConfirmCount(period);

                using (DataSet ctEnt = db.dataSet)
                {
                    // AccountingPeriod_CNT is compared with 12, the months in a period. At 12
                    // every month is closed and the copy is refused, 1 to 11 requires a Yes to
                    // continue, and 0 passes through with no prompt.
                    if (int.Parse(ctEnt.Tables[0].Rows[0]["AccountingPeriod_CNT"].ToString()) == 12)
                    {
                        DialogMessage.ShowWarningMessage("表示されている会計期の内容は、すべて締め処理済みのため、この会計期への内容複写は行えません。", "", parentForm.Text);
                        // 操作を抜ける
                        controlFlg = false;
                        return;
                    }

                    if (int.Parse(ctEnt.Tables[0].Rows[0]["AccountingPeriod_CNT"].ToString()) > 0)
                    {
                        //継続処理のメッセージ
                        if (Milestone.Dialog.DialogMessage.ShowConfirmDialog("表示されている会計期の内容は、一部締め処理済みです。\r\n内容複写は締め処理が行われていない年月度へのみの複写となります。\r\n複写しますか？", "", parentForm.Text) == System.Windows.Forms.DialogResult.No)
                        {
                            // No選択ならリターン
                            controlFlg = false;
                            return;
                        }
                    }
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// 処理開始
        /// </summary>
        public override void MainProcess()
        {
            // クリック時の処理
            try
            {
                base.MainProcess();

                // 内容複写一覧フォーム表示
                FundingContentCopy frm = new FundingContentCopy();
                // 選択された会計期
                frm.period = int.Parse(parentForm.cmbPeriod.SelectedItem.ToString());
                frm.ShowDialog(parentForm);
                frm.Dispose();

                // Once the dialog closes, reloads the sheet data and then the deposit/cash
                // balances for the same period, so the grid reflects whatever the dialog changed.
                FundingSheet_Common_Bz common = new FundingSheet_Common_Bz();
                common.parentForm = parentForm;
                common.SetFuncdingData(int.Parse(parentForm.cmbPeriod.SelectedItem.ToString()));
                common.setDepositCashBalance();
            }
            catch
            {
                throw;
            }
        }
    }
}
