/*
 * Deletes the bill payment record shown in the form when the delete button is pressed, using the
 * same three-step InitialProcess, MainProcess and PostProcess sequence. InitialProcess refuses
 * transferred or split bills and asks the user to confirm, setting controlFlg to false to cancel.
 * MainProcess deletes the record, keyed by ID, month and subject, inside a DbCls transaction.
 * PostProcess removes the grid row, loads the neighbouring row or clears the form, and then
 * returns BillMode to VIEW.
 */
using Milestone.DB;
using Milestone.Dialog;
using Milestone.Utility;
using System;
using FinancialConditionManagementSystem.Forms;
using FinancialConditionManagementSystem.Data;
using FinancialConditionManagementSystem.DB;
using FinancialConditionManagementSystemCommon.Business;
using System.Windows.Forms;
using Milestone.Business;

namespace FinancialConditionManagementSystem.Business.ElectricBillPaymentManagementTable_Bz
{
    #region 削除ボタン
    //==========
    // 削除
    //==========
    public class btnDelete_Click_Bz : ControlProcessCommon
    {
        #region プロパティ

        /// <summary>
        /// 親フォーム
        /// </summary>
        public FinancialConditionManagementSystem.Forms.ElectricBillPaymentManagementTable parentForm { get; set; }

        /// <summary>
        /// 画面データ
        /// </summary>
        public Contents_Data contents_Data { get; set; }

        #endregion

        #region CONSTRUCTER
        #endregion

        #region 初期表示時の処理
        //==========================
        // 初期表示
        //==========================
        public override void InitialProcess()
        {

            try
            {
                base.InitialProcess();

                //譲渡、分割手形は振出管理表で修正、削除はできない
                if (parentForm.chkTransfer.Checked)
                {
                    DialogMessage.ShowWarningMessage("譲渡手形は振出管理表での修正・削除はできません。\r\n回収管理表で訂正を行ってください。", "", parentForm.Text);
                    controlFlg = false;
                    return;
                }

                if (parentForm.chkSplitManagement.Checked)
                {
                    DialogMessage.ShowWarningMessage("分割手形は振出管理表での修正・削除はできません。\r\n回収管理表で訂正を行ってください。", "", parentForm.Text);
                    controlFlg = false;
                    return;
                }

                //メッセージボックス
                if (DialogMessage.ShowConfirmDialog("表示内容の情報を削除します。\r\nよろしいですか？",
                                                        "",
                                                        parentForm.Text) == DialogResult.No)
                {
                    // Answering No cancels the delete through controlFlg.
                    controlFlg = false;
                    return;
                }

            }
            catch
            {
                throw;
            }
        }
        #endregion

        #region 主な処理
        //========================
        // 主な処理
        //========================
        public override void MainProcess()
        {
            try
            {
                base.MainProcess();

                //常用変数の宣言
                ProcessCommon p = new ProcessCommon();
                StringUtil s = new StringUtil();

                //構造体のインスタンス化
                ElectricBillPayment_Data eP_d = new ElectricBillPayment_Data();

                //構造体にデータセット
                eP_d.ElectricBillPaymentID = Int64.Parse(parentForm.txtElectricBillPaymentID.Text);
                int tempPeriod = p.getAccountingPeriodFromTaregtDate(parentForm.txtPaymentDate.Text.Trim().Replace("/", ""));
                // The month here is built from the payment date's accounting period together with
                // its calendar month, rather than from getMonthlyFromTaregtDate as the confirm
                // button does.
                eP_d.DepositWithdrawalYM = p.getYMPeriodFromPeriodAndMonth(tempPeriod, DateTime.Parse(parentForm.txtPaymentDate.Text).Month.ToString().Trim());
                eP_d.SubjectID = contents_Data.SubjectID;

                //トランザクション開始
                DbCls.TranStart();

                //dbのインスタンス化
                ElectricBillPaymentManagementTable_DB e_p_db = new ElectricBillPaymentManagementTable_DB();
                e_p_db.electricBillPayment_Data = eP_d;

                e_p_db.DeleteBillPayment();

                //トランザクションコミット
                DbCls.Commit();
            }
            catch
            {
                // Undoes the delete and then rethrows the original exception to the caller.
                DbCls.Rollback();

                throw;
            }
        }
        #endregion

        #region 主な処理2
        //========================
        // 主な処理2
        //========================
        public override void PostProcess()
        {
            try
            {
                base.PostProcess();

                //通常に戻す
                ElectricBillPaymentManagementTable_Common_Bz pC_Bz = new ElectricBillPaymentManagementTable_Common_Bz();
                pC_Bz.parentForm = parentForm;

                //常用変数の宣言
                FarPoint.Win.Spread.SheetView sv = parentForm.spdBillList.Sheets[0];
                StringUtil s = new StringUtil();

                //選択行を取得
                int actRow = sv.ActiveRowIndex;
                // With no active row the index is below zero, so it is clamped to the first row.
                if (actRow <= 0)
                {
                    actRow = 0;
                }

                sv.RemoveRows(actRow, 1);

                // If the last row was removed, the selection moves up by one. For example, with 3
                // rows and row 2 active, RowCount becomes 2, which equals actRow, so row 1 is
                // selected.
                if (sv.RowCount == actRow)
                {
                    actRow--;
                }

                //削除時は0も有り得る
                //データ0件の場合を考慮
                if (sv.RowCount > 0)
                {
                    // Running the cell-click step for the new current row reloads the form with
                    // that record.
                    spdBillList_CellClick_Bz sC_bz = new spdBillList_CellClick_Bz();
                    sC_bz.Row = actRow;
                    sC_bz.parentForm = this.parentForm;
                    sC_bz.contents_Data = this.contents_Data;
                    sC_bz.ControlProsess();
                }
                else
                {
                    //クリアする
                    parentForm.txtElectricBillPaymentID.Text = "";
                    parentForm.txtBillNumber.Text = "";
                    parentForm.chkTransfer.Checked = false;
                    parentForm.txtSettlementDate.Text = "";
                    parentForm.txtPaymentDate.Text = "";
                    parentForm.txtIssueDate.Text = "";
                    parentForm.txtBillMaterials.Text = "";
                    parentForm.txtAmount.Text = "";
                    parentForm.txtTransferDate.Text = "";
                    parentForm.cmbReceiver.SelectedIndex = 0;
                    parentForm.cmbTransfer.SelectedIndex = 0;

                }

                //入力モードに戻す
                StaticDataCommon.BillMode = ProcessMode.VIEW;

                // ControlSettings runs after BillMode has been set back to VIEW.
                pC_Bz.parentForm = parentForm;
                pC_Bz.contents_Data = contents_Data;
                pC_Bz.ControlSettings();
            }
            catch
            {
                throw;
            }
        }
        #endregion
    }
    #endregion
}
