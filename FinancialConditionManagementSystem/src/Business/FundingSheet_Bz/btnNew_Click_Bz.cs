/*
 * Handles the funding sheet's new button. It saves the chosen period, rebuilds the period
 * dropdown, and updates carry amounts. Then it opens FundingSheetNewDataDialog, and only when that
 * dialog reports NewDataOK does it reload the latest period's detail, enable the action buttons,
 * set the opening-stock cell lock, load deposit/cash balances and apply the closing-date lock.
 */
using FinancialConditionManagementSystem.DB;
using FinancialConditionManagementSystem.Data;
using FinancialConditionManagementSystemCommon.Business;
using FinancialConditionManagementSystem.Forms;
using System.Windows.Forms;
using FarPoint.Win.Spread;

namespace FinancialConditionManagementSystem.Business.FundingSheet_Bz
{
    /// <summary>
    /// Formオブジェクト、コントロール等の追加
    /// </summary>
    public class btnNew_Click_Bz : ControlProcessCommon
    {
        // 親フォーム保持
        public Forms.FundingSheet parentForm { get; set; }

        /// <summary>
        /// 処理開始
        /// </summary>
        public override void MainProcess()
        {
            // クリック時の処理
            try
            {
                base.MainProcess();

                SheetView vw = parentForm.spdFundingList.Sheets[0];
                FundingSheet_Common_Bz common = new FundingSheet_Common_Bz();
                common.parentForm = parentForm;

                //会計期を保持
                int bkPeriod = 0;
                // The period is saved before SetPeriodDropdown rebuilds the combo. An empty combo
                // gives 0, which is then not restored.
                if (!string.IsNullOrEmpty(parentForm.cmbPeriod.Text))
                {
                    bkPeriod = int.Parse(parentForm.cmbPeriod.Text);
                }

                // 作成済み最終会計期を取得
                int maxPeriod = common.SetPeriodDropdown();

                //保持していた会計期を復元
                if (bkPeriod != 0)
                {
                    parentForm.cmbPeriod.Text = bkPeriod.ToString();
                }

                //画面表示の会計期から資金繰りのデータ無の場合は繰越額を更新
                common.UpdateCarryAmount();

                // 新規データ入力ダイアログの準備
                bool newDataOK;
                // NewDataOK is read inside the using block, before the dialog is disposed.
                using (FundingSheetNewDataDialog dlg = new FundingSheetNewDataDialog())
                {
                    dlg.ShowDialog(parentForm);
                    newDataOK = dlg.NewDataOK;
                }

                // OKの場合
                if (newDataOK)
                {
                    // 作成済み最終会計期を取得
                    maxPeriod = common.SetPeriodDropdown();

                    //会計期から資金繰り期間（FROM～TO）を設定する
                    common.SetPeriodYMDFromTo(maxPeriod);

                    // 予定表の明細を作る
                    if (maxPeriod > 0)
                    {
                        // The sheet and buttons are only filled and enabled when at least one
                        // period exists, that is, when maxPeriod is greater than 0.
                        common.SetFuncdingData(maxPeriod);

                        parentForm.btnDelete.Enabled = true;
                        parentForm.btnSimulation.Enabled = true;
                        parentForm.btnContentCopy.Enabled = true;
                        parentForm.btnConfirm.Enabled = true;
                        parentForm.btnPrint.Enabled = true;

                        // 操作部コントロール初期化
                        common.parentForm = parentForm;
                        
                        // 期首在庫繰越初期
                        int minPeriod = common.getMinPeriod();
                        // Cell [2,1] stays editable only for the earliest period, or when
                        // getMinPeriod returns 0. Example: with a minimum of 3 and a selected
                        // period of 5, the cell is locked.
                        int selectedPeriod = int.Parse(parentForm.cmbPeriod.SelectedItem.ToString());
                        if (selectedPeriod == minPeriod || minPeriod == 0)
                        {
                            //入力可能
                            vw.Cells[2, 1].Locked = false;
                        }
                        else
                        {
                            //入力不可
                            vw.Cells[2, 1].Locked = true;
                        }

                        //預金/現金残高を設定
                        common.setDepositCashBalance();

                        // 操作部コントロール初期化
                        common.parentForm = parentForm;

                        //締め日ロックの設定
                        common.SetLockColumn();
                    }
                }
            }
            catch
            {
                throw;
            }
        }
    }
}
