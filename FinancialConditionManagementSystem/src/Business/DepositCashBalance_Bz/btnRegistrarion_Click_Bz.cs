/*
 * Saves the deposit balance grid for the selected month. InitialProcess validates first: it paints
 * blank names and non-numeric amounts red, shows a warning and sets controlFlg to false.
 * MainProcess turns each named row into a DepositCashBalance_Data and, in one transaction, deletes
 * once and inserts every row, rolling back on any exception. PostProcess shows a completion
 * message unless CompleteMsgFlg was set to false. The red marking clears when a cell enters edit
 * mode.
 */
using FinancialConditionManagementSystem.Data;
using FinancialConditionManagementSystem.DB;
using FinancialConditionManagementSystem.Forms;
using FinancialConditionManagementSystemCommon.Business;
using Milestone.DB;
using Milestone.Dialog;
using Milestone.Utility;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace FinancialConditionManagementSystem.Business.DepositCashBalance_Bz
{
    public class btnRegistrarion_Click_Bz : ControlProcessCommon
    {
        #region プロパティ
        public DepositCashBalance parentForm { get; set; }
        public Contents_Data contents_Data { get; set; }
        /// <summary>
        /// When false, PostProcess skips the completion message; the constructor sets it to true.
        /// </summary>
        public bool CompleteMsgFlg { get; set; }
        #endregion

        public btnRegistrarion_Click_Bz()
        {
            CompleteMsgFlg = true;
        }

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
                #region チェックチェック

                #region 入力忘れ処理
                bool errFlg = false;

                // The last row is skipped because it is the blank entry row at the end of the
                // grid; with 4 rows, only indices 0–2 are checked.
                for (int i = 0; i < sheetView.RowCount - 1; i++)
                {
                    if (string.IsNullOrEmpty(sheetView.Cells[i, 0].Text.Trim()))
                    {
                        sheetView.Cells[i, 0].BackColor = Color.Red;
                        errFlg = true;
                    }

                }

                // All blank names are marked before the warning, and the return leaves the numeric
                // check unrun.
                if (errFlg)
                {
                    DialogMessage.ShowWarningMessage("必須入力項目が未入力です。", "", this.parentForm.Text);
                    this.controlFlg = false;
                    return;

                }
                #endregion

                #region 数値のみ入力可能処理
                StringUtil su = new StringUtil();
                errFlg = false;
                // Amounts are checked only on rows with a name; an empty amount passes and is
                // saved as 0 later.
                for (int i = 0; i < sheetView.RowCount; i++)
                {
                    if (!string.IsNullOrEmpty(sheetView.Cells[i, 0].Text.Trim()))
                    {
                        if (!string.IsNullOrEmpty(sheetView.Cells[i, 1].Text.Trim()))
                        {
                            // Value is read rather than Text, so the check sees the stored number
                            // instead of the comma-formatted display.
                            if (!su.CheckNumString(sheetView.Cells[i, 1].Value.ToString()))
                            {
                                sheetView.Cells[i, 1].BackColor = Color.Red;
                                errFlg = true;
                            }
                        }
                    }

                }

                if (errFlg)
                {
                    DialogMessage.ShowWarningMessage("数値のみ入力可能です。", "", this.parentForm.Text);
                    this.controlFlg = false;
                    return;

                }
                #endregion

                #endregion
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
                // The finally block restores the cursor whether the save succeeds or fails.
                this.parentForm.Cursor = Cursors.WaitCursor;

                #region 共通処理
                base.MainProcess();
                #endregion

                #region 処理詳細
                FarPoint.Win.Spread.SheetView sheetView = parentForm.spdDepositCashBalance.Sheets[0];
                #region データ収集処理
                List<DepositCashBalance_Data> depositCashBalanceList = new List<DepositCashBalance_Data>();
                // Rows with blank names, including the trailing entry row, are left out of the
                // save.
                for (int i = 0; i < sheetView.RowCount; i++)
                {
                    if (!string.IsNullOrEmpty(sheetView.Cells[i, 0].Text.Trim()))
                    {
                        DepositCashBalance_Data depositCashBalanceData = new DepositCashBalance_Data();

                        depositCashBalanceData.AccountingPeriod = this.contents_Data.Period.ToString().Trim();
                        // The year-month comes from the period and the month currently selected in
                        // the combo.
                        depositCashBalanceData.DepositWithdrawalYM = new ProcessCommon().getYMPeriodFromPeriodAndMonth(this.contents_Data.Period, parentForm.cmdMonth.Text);
                        // The line number is the grid position plus one, so a skipped blank row
                        // leaves a gap: rows 0 and 2 are saved as 1 and 3.
                        depositCashBalanceData.LineNumber = (i + 1).ToString();
                        depositCashBalanceData.DepositCashBalanceName = sheetView.Cells[i, 0].Text;
                        // A null or empty amount is stored as '0'.
                        if (sheetView.Cells[i, 1].Value != null && !string.IsNullOrEmpty(sheetView.Cells[i, 1].Value.ToString()))
                        {
                            depositCashBalanceData.DepositCashBalance = sheetView.Cells[i, 1].Value.ToString();
                        }
                        else
                        {
                            depositCashBalanceData.DepositCashBalance = "0";
                        }
                        depositCashBalanceList.Add(depositCashBalanceData);
                    }
                }
                #endregion

                #region トランザクション
                DepositCashBalance_DB depositCashBalance_DB = new DepositCashBalance_DB();

                // Deletes and inserts share one transaction, so a failure partway through is
                // undone by Rollback.
                DbCls.TranStart();

                for (int i = 0; i < depositCashBalanceList.Count; i++)
                {
                    DepositCashBalance_Data depositCashBalanceData = depositCashBalanceList[i];

                    depositCashBalance_DB.depositCashBalance_Data = depositCashBalanceData;

                    //1行目の時は無条件で一旦削除
                    if (i == 0)
                    {
                        // Delete runs once, with the first row's data set on the DB object, before
                        // any insert. When the list is empty, neither delete nor insert runs and
                        // only Commit follows.
                        depositCashBalance_DB.DeleteDepositCashBalanceData();
                    }

                    depositCashBalance_DB.InsertDepositCashBalanceData();

                }
                DbCls.Commit();
                #endregion
                #endregion

            }
            catch
            {
                // Rollback runs before the rethrow, so the caller still sees the failure.
                DbCls.Rollback();
                throw;
            }
            finally
            {
                this.parentForm.Cursor = Cursors.Default;
            }
        }
        #endregion

        #region 後処理
        /// <summary>
        /// 後処理
        /// </summary>
        public override void PostProcess()
        {
            try
            {
                #region 共通処理
                base.PostProcess();
                #endregion

                #region 処理詳細
                if (CompleteMsgFlg)
                {
                    DialogMessage.ShowInfoMessage("登録が完了しました。", "", this.parentForm.Text);
                }
                #endregion
            }
            catch
            {
                throw;
            }
        }
        #endregion

    }
}
