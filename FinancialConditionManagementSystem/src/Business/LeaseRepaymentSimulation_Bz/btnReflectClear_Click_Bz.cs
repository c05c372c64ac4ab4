/*
 * Undoes the lease simulation's posting to the funding sheet. InitialProcess looks up the earliest
 * deposit/withdrawal year-month already posted for the simulation ID in the form label, sending 0
 * when the label is blank. It stops with a warning when nothing is posted, or when the closing
 * lock is enabled and that month is already confirmed; otherwise it asks for confirmation.
 * MainProcess then deletes the simulation's sales payment entries and reposts the funding totals
 * in one transaction, and PostProcess reports completion.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Milestone;
using Milestone.Business;
using Milestone.DB;
using Milestone.Dialog;
using Milestone.Utility;
using FinancialConditionManagementSystem;
using FinancialConditionManagementSystem.DB;
using FinancialConditionManagementSystem.Data;
using FinancialConditionManagementSystemCommon.Business;

namespace FinancialConditionManagementSystem.Business.LeaseRepaymentSimulation_Bz
{
    /// <summary>
    /// 反映取消ボタンが押下された時に呼ばれます。
    /// </summary>
    public class btnReflectClear_Click_Bz : ControlProcessCommon
    {
        // 本クラスを作成している帳票フォーム
        public FinancialConditionManagementSystem.Forms.LeaseRepaymentSimulation parentForm { get; set; }

        /// <summary>
        /// 初期処理
        /// </summary>
        public override void InitialProcess()
        {
            try
            {
                // 継承元の処理を行う
                base.InitialProcess();

                // The start year and month may still be red from an earlier reflect attempt, so
                // they are set back to white before these checks.
                parentForm.txtLeaseStartDateYear.BackColor = Color.White;
                parentForm.txtLeaseStartDateMonth.BackColor = Color.White;

                ProcessCommon pc = new ProcessCommon();
                DateTimeUtil dtu = new DateTimeUtil();

                // 締め処理の「指定」制御が「する」場合は締め日チェック
                if (pc.isLockDesignation())
                {
                    // 締め月度
                    string strClosingYM = pc.getMonthlyFromTaregtDate(dtu.ChangeDateStr(DateTime.Now.ToShortDateString(), 1));
                    // 1か月前
                    DateTime dt = DateTime.Parse(dtu.ChangeDateStr(strClosingYM + "01", 0));
                    dt = dt.AddMonths(-1);

                    strClosingYM = dt.ToShortDateString();
                    strClosingYM = dtu.ChangeDateStr(strClosingYM, 1).Substring(0, 6);

                    // 1か月前の締め情報が実施済みでないというチェックは行わない
                }

                    // DB宣言
                    LeaseRepaymentSimulation_DB db = new LeaseRepaymentSimulation_DB();

                    // A blank label means no saved simulation, so the query is sent ID "0" instead
                    // of an empty string.
                    db.LeaseSimulationID = string.IsNullOrEmpty(parentForm.lblLeaseSimulationID.Text) ? "0" : parentForm.lblLeaseSimulationID.Text;
                    db.getSalesPaymentMinDepositWithdrawalYM();
                    using (System.Data.DataSet Ds = db.dataSet)
                    {
                        // Two cases reach the else: no row at all, or a row whose minimum month is
                        // empty. Both mean nothing from this simulation is on the funding sheet.
                        if (Ds.Tables[0].Rows.Count > 0 && !string.IsNullOrEmpty(Ds.Tables[0].Rows[0]["DepositWithdrawalYM_MIN"].ToString()))
                        {
                            // A confirmed earliest month blocks the undo only when the closing
                            // lock is enabled; with the lock off, the minimum month is not
                            // checked.
                            if (pc.isLockDesignation() && pc.isConfirmYM(Ds.Tables[0].Rows[0]["DepositWithdrawalYM_MIN"].ToString()))
                            {
                                // エラーメッセージを表示
                                DialogMessage.ShowWarningMessage("締め処理が行われた日付で反映されている内容があるため、反映取消できません。", "", parentForm.Text);
                                controlFlg = false;
                                return;
                            }
                        }
                        else
                        {
                            // エラーメッセージを表示
                            DialogMessage.ShowWarningMessage("資金繰表に反映されている内容はありません。", "", parentForm.Text);
                            controlFlg = false;
                            return;
                        }
                    }

                    // 反映取消の確認
                    if (DialogMessage.ShowConfirmDialog("反映取消を行いますが、よろしいですか？", "", parentForm.Text) == DialogResult.No)
                    {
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
        /// メイン処理
        /// </summary>
        public override void MainProcess()
        {
            try
            {
                // 継承元の処理を行う
                base.MainProcess();

                // DB宣言
                LeaseRepaymentSimulation_DB LeaseRepaymentSimulation_DB = new LeaseRepaymentSimulation_DB();
                SalesPaymentManagement_Data salesPaymentManagement_Data = new SalesPaymentManagement_Data();
                // The ID is parsed to an int here, while InitialProcess passed it as text; a blank
                // label again maps to 0.
                if (!string.IsNullOrEmpty(parentForm.lblLeaseSimulationID.Text))
                {
                    salesPaymentManagement_Data.LeaseSimulationID = int.Parse(parentForm.lblLeaseSimulationID.Text);
                }
                else
                {
                    salesPaymentManagement_Data.LeaseSimulationID = 0;
                }
                LeaseRepaymentSimulation_DB.salesPaymentManagement_Data = salesPaymentManagement_Data;

                // The delete and the repost run in one transaction. The funding transfer comes
                // after the delete, so it works from the sales payment entries with this
                // simulation's rows already removed. An exception in either step reaches the
                // catch, which rolls both back and rethrows.
                DbCls.TranStart();

                // 売上入金管理を削除
                LeaseRepaymentSimulation_DB.DeleteSalesPaymentManagement();

                // 売上入金管理から資金繰への転記
                LeaseRepaymentSimulation_DB.UpdateFunding();

                DbCls.Commit();
            }
            catch
            {
                DbCls.Rollback();
                throw;
            }
        }

        /// <summary>
        /// 後処理
        /// </summary>
        public override void PostProcess()
        {
            try
            {
                // 継承元の処理を行う
                base.PostProcess();

                // 成功メッセージを表示
                DialogMessage.ShowInfoMessage("反映取消が完了しました。", "", parentForm.Text);
            }
            catch
            {
                throw;
            }
        }
    }
}
