/*
 * Reloads everything the funding grid shows when another accounting period is picked, under a wait
 * cursor that the finally block restores.
 */
using FinancialConditionManagementSystem.DB;
using FinancialConditionManagementSystem.Data;
using FinancialConditionManagementSystemCommon.Business;
using FarPoint.Win.Spread;

namespace FinancialConditionManagementSystem.Business.FundingSheet_Bz
{
    /// <summary>
    /// Formオブジェクト、コントロール等の追加
    /// </summary>
    public class cmbPeriod_SelectedIndexChanged_Bz : ControlProcessCommon
    {
        // 親フォーム保持
        public Forms.FundingSheet parentForm { get; set; }

        /// <summary>
        /// 処理開始
        /// </summary>
        public override void MainProcess()
        {
            // 選択変更時の処理
            try
            {
                parentForm.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                base.MainProcess();
                // UpdateCarryAmount runs first, before the newly selected period is read or its
                // data loaded.
                FundingSheet_Common_Bz common = new FundingSheet_Common_Bz();
                common.parentForm = parentForm;
                //画面表示の会計期から資金繰りのデータ無の場合は繰越額を更新
                common.UpdateCarryAmount();

                // 選択された会計期取得
                int period = int.Parse(parentForm.cmbPeriod.SelectedItem.ToString());

                //会計期から資金繰り期間（FROM～TO）を設定する
                common.SetPeriodYMDFromTo(period);

                //資金繰表更新
                common.setTotalOfItems();
                // Item totals are set before SetFuncdingData loads the period; balances,
                // closing-date column locks and confirmation info are applied after the data load.
                common.SetFuncdingData(period);

                //預金/現金残高を設定
                common.setDepositCashBalance();

                //締め日ロックの設定
                common.SetLockColumn();

                //確定情報表示
                common.setConfirmInfo(period);
            }
            catch
            {
                throw;
            }
            finally
            {
                // Restores the form's cursor even when a step throws.
                parentForm.Cursor = System.Windows.Forms.Cursors.Default;
            }
        }
    }
}
