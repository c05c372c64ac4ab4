/*
 * Deletes one line of the deposit and cash balance for the accounting period and month shown on
 * DepositCashBalance. InitialProcess refuses the last sheet row and refuses a line whose count
 * query returns CNT above zero. It also asks for confirmation. Each refusal clears controlFlg and
 * returns. MainProcess rebuilds the same key on its own: the period, a year-month derived from the
 * period and the cmdMonth text, and a one-based line number from ActiveRowIndex. It then deletes
 * the stored line and the grid row in one transaction. Because both methods compute the key
 * separately, the active row and the month must not change between them.
 */
using FinancialConditionManagementSystem.Data;
using FinancialConditionManagementSystem.DB;
using FinancialConditionManagementSystem.Forms;
using FinancialConditionManagementSystemCommon.Business;
using Milestone.DB;
using Milestone.Dialog;
using Milestone.Utility;
using System;
using System.Data;
using System.Windows.Forms;

namespace FinancialConditionManagementSystem.Business.DepositCashBalance_Bz
{
    public class btnDelete_Click_Bz : ControlProcessCommon
    {
        #region プロパティ
        /// <summary>
        /// Parent screen supplying the sheet, the month combo and the dialog title.
        /// </summary>
        public DepositCashBalance parentForm { get; set; }
        /// <summary>
        /// Supplies Period, the accounting period used in both the check and the delete key.
        /// </summary>
        public Contents_Data contents_Data { get; set; }
        #endregion

        #region 初期処理
        /// <summary>
        /// 初期処理
        /// </summary>
        public override void InitialProcess()
        {
            try
            {
                #region 共通処理
                base.InitialProcess();
                #endregion

                #region 処理詳細
                FarPoint.Win.Spread.SheetView sheetView = parentForm.spdDepositCashBalance.Sheets[0];

                // The sheet's final row can never be deleted. With 5 rows, for example, an active
                // index of 4 is rejected.
                if (sheetView.ActiveRowIndex == sheetView.RowCount - 1)
                {
                    this.controlFlg = false;
                    return;
                }

                //他月度の使用確認
                Data.DepositCashBalance_Data depositCashBalanceData = new Data.DepositCashBalance_Data();

                depositCashBalanceData.AccountingPeriod = this.contents_Data.Period.ToString().Trim();
                // The year-month comes from getYMPeriodFromPeriodAndMonth, combining the period
                // with the month text currently shown in cmdMonth.
                depositCashBalanceData.DepositWithdrawalYM = new ProcessCommon().getYMPeriodFromPeriodAndMonth(this.contents_Data.Period, parentForm.cmdMonth.Text);
                // Line numbers are one-based, so active row index 2 is sent as "3".
                depositCashBalanceData.LineNumber = (sheetView.ActiveRowIndex + 1).ToString();

                DepositCashBalance_DB depositCashBalance_DB = new DepositCashBalance_DB();
                depositCashBalance_DB.depositCashBalance_Data = depositCashBalanceData;
                depositCashBalance_DB.getDepositCashBalanceDataCnt();
                using (DataSet dt = depositCashBalance_DB.dataSet)
                {
                    // The count is read from the first result row. A missing row or non-numeric
                    // CNT throws, and the exception goes to the caller.
                    if (int.Parse(dt.Tables[0].Rows[0]["CNT"].ToString()) > 0)
                    {
                        DialogMessage.ShowWarningMessage("削除対象は他の月度で既に使用されているため、削除出来ません。", "", this.parentForm.Text);
                        // A warning has already been shown, so clearing controlFlg here only stops
                        // the delete.
                        controlFlg = false;
                        return;
                    }
                }

                // Answering No cancels without touching data or grid.
                if (DialogMessage.ShowConfirmDialog("表示内容の情報を削除します。\r\nよろしいですか？", "", this.parentForm.Text) == DialogResult.No)
                {
                    this.controlFlg = false;
                    return;
                }
                #endregion
            }
            catch
            {
                throw;
            }
        }
        #endregion

        #region メイン処理
        /// <summary>
        /// メイン処理
        /// </summary>
        public override void MainProcess()
        {
            try
            {
                #region 共通処理
                base.MainProcess();
                #endregion

                #region 処理詳細
                FarPoint.Win.Spread.SheetView sheetView = parentForm.spdDepositCashBalance.Sheets[0];
                // 削除処理
                DepositCashBalance_DB depositCashBalance_DB = new DepositCashBalance_DB();

                Data.DepositCashBalance_Data depositCashBalanceData = new Data.DepositCashBalance_Data();

                depositCashBalanceData.AccountingPeriod = this.contents_Data.Period.ToString().Trim();
                depositCashBalanceData.DepositWithdrawalYM = new ProcessCommon().getYMPeriodFromPeriodAndMonth(this.contents_Data.Period, parentForm.cmdMonth.Text);
                // This key must match the one checked in InitialProcess, so it is built the same
                // way from the same inputs.
                depositCashBalanceData.LineNumber = (sheetView.ActiveRowIndex + 1).ToString();

                depositCashBalance_DB.depositCashBalance_Data = depositCashBalanceData;

                // The stored line is deleted before the grid row is removed, so a failing delete
                // leaves the grid intact. Commit runs only after both steps succeed.
                DbCls.TranStart();

                //指定されている行のデータを削除
                depositCashBalance_DB.DeleteDepositCashBalanceDataLine();

                //選択行削除
                sheetView.RemoveRows(sheetView.ActiveRowIndex, 1);

                DbCls.Commit();
                #endregion
            }
            catch
            {
                // Any failure in the method rolls back before the exception is rethrown.
                DbCls.Rollback();
                throw;
            }
        }
        #endregion
    }
}
