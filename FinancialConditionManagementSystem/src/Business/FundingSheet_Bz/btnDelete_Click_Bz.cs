/*
 * Deletes the whole funding sheet for the selected accounting period in three stages.
 * InitialProcess asks for two confirmations and clears controlFlg if either is declined.
 * MainProcess computes the period's start and end dates and deletes, in one transaction, the
 * funding sheet plus its sales-payment, received-bill, paid-bill and deposit/cash balance records.
 * PostProcess rebuilds the period dropdown and either loads the latest remaining period or blanks
 * the grid. It then disables the action buttons when no period is left.
 */
using FinancialConditionManagementSystemCommon.Business;
using Milestone.DB;
using Milestone.Dialog;
using FarPoint.Win.Spread;

namespace FinancialConditionManagementSystem.Business.FundingSheet_Bz
{
    /// <summary>
    /// Formオブジェクト、コントロール等の追加
    /// </summary>
    public class btnDelete_Click_Bz : ControlProcessCommon
    {
        // 親フォーム保持
        public Forms.FundingSheet parentForm { get; set; }

        /// <summary>
        /// 起動前の処理(必ず記載してください)
        /// </summary>
        public override void InitialProcess()
        {
            try
            {
                base.InitialProcess();

                //処理
                if (DialogMessage.ShowConfirmDialog("表示している資金繰りを削除します。\r\n該当する会計期の詳細情報はすべて削除されます。\r\n削除しますか？", "", parentForm.Text) == System.Windows.Forms.DialogResult.No)
                {
                    // No選択ならリターン
                    controlFlg = false;
                    return;
                }

                // The second prompt warns that deleted data cannot be restored; both prompts must
                // be answered Yes to continue.
                if (DialogMessage.ShowConfirmDialog("削除されたデータは元に戻せません。よろしいですか？", "", parentForm.Text) == System.Windows.Forms.DialogResult.No)
                {
                    // No選択ならリターン
                    controlFlg = false;
                    return;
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
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                base.MainProcess();

                DB.FundingSheet_DB db = new DB.FundingSheet_DB();
                Data.FundingSheet_Data data = new Data.FundingSheet_Data();
                data.AccountingPeriod = int.Parse(parentForm.cmbPeriod.SelectedItem.ToString());
                ProcessCommon pub = new ProcessCommon();
                string periodStartYMD = "";
                string periodEndYMD = "";
                // getPeriodStartYMD fills both strings through ref; they reach the delete queries
                // through fundingSheet_Data together with the period number.
                pub.getPeriodStartYMD(data.AccountingPeriod, ref periodStartYMD, ref periodEndYMD);
                data.PeriodYMDFrom = periodStartYMD;
                data.PeriodYMDTo = periodEndYMD;

                // All five deletions run between TranStart and Commit, so a failure in any of them
                // reaches the catch, which rolls the transaction back before rethrowing.
                DbCls.TranStart();
                db.fundingSheet_Data = data;
                // 資金繰表-削除
                db.DeleteFunding();
                // 売上入金管理データ削除
                db.DeleteSalesPaymentManagement();
                // 受手管理データ削除
                db.DeleteBillCollect();
                // 支払手管理データ削除
                db.DeleteBillPayment();
                // 預金/現金残高管理データ削除
                db.DeleteDepositCashBalance();
                DbCls.Commit();
            }
            catch
            {
                DbCls.Rollback();
                throw;
            }
            finally
            {
                // Restores the default cursor whether the deletion succeeded or failed.
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
        }

        /// <summary>
        /// 削除後の処理
        /// </summary>
        public override void PostProcess()
        {
            try
            {
                base.PostProcess();
                SheetView vw = parentForm.spdFundingList.Sheets[0];
                FundingSheet_Common_Bz common = new FundingSheet_Common_Bz();
                common.parentForm = parentForm;

                //資金繰表の期間ドロップダウンの設定
                int cmbMaxPeriod = common.SetPeriodDropdown();

                //資金繰り期間（FROM～TO）を表示
                common.SetPeriodYMDFromTo(cmbMaxPeriod);

                // 削除終了後の処理
                if (cmbMaxPeriod > 0)
                {
                    //資金繰表更新
                    common.SetFuncdingData(cmbMaxPeriod);
                }
                else
                {
                    // No period remains, so the grid is blanked. Row 0 holds the year-month
                    // headings and is cleared from column 1 up to ColumnCount - 2; with 50 columns
                    // that is columns 1 to 48.
                    for (int rowCnt = 1; rowCnt < vw.ColumnCount - 1; rowCnt++)
                    {
                        vw.Cells[0, rowCnt].Text = "";
                    }

                    // Only rows listed in column 1 of SubjectListData are cleared, each from
                    // column 1 up to ColumnCount - 3 (columns 1 to 47 with 50 columns); other rows
                    // keep their text.
                    for (int rowCnt = 0; rowCnt < vw.RowCount; rowCnt++)
                    {
                        for (int listCnt = 0; listCnt < StaticDataCommon.SubjectListData.GetLength(0); listCnt++)
                        {
                            if (rowCnt == int.Parse(StaticDataCommon.SubjectListData[listCnt, 1]))
                            {
                                for (int colCnt = 1; colCnt < vw.ColumnCount - 2; colCnt++)
                                {
                                    vw.Cells[rowCnt, colCnt].Text = "";
                                }
                            }
                        }
                    }

                    // The carry-forward cell at row 2, column 1 is reset to 0 rather than left
                    // blank.
                    vw.Cells[2, 1].Text = "0";

                    parentForm.lblPeriodFromTo.Text = "";
                }
                // 会計期のドロップダウンにデータが無い場合は、操作ボタンは表示しない
                if (parentForm.cmbPeriod.Items.Count == 0)
                {
                    // With an empty dropdown, every action button is disabled and the
                    // carry-forward cell is locked, since no sheet exists to act on.
                    parentForm.btnDelete.Enabled = false;
                    parentForm.btnSimulation.Enabled = false;
                    parentForm.btnContentCopy.Enabled = false;
                    parentForm.btnConfirm.Enabled = false;
                    parentForm.btnPrint.Enabled = false;
                    vw.Cells[2, 1].Locked = true;
                }

                //完了メッセージ
                DialogMessage.ShowInfoMessage("資金繰り表の削除が完了しました。", "", parentForm.Text);
                return;
            }
            catch
            {
                throw;
            }
        }
    }
}
