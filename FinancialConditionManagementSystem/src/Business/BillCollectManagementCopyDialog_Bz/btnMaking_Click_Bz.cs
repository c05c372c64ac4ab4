/*
 * Validates the copy-target year and month typed into the bill copy dialog and, once the user
 * confirms, inserts a copy of one paper or electronic bill as a new bill record dated the first
 * day of that month. InitialProcess checks in a fixed order: both fields filled, both numeric,
 * month between 1 and 12, the month not in a closed period when locking is on, and then whether
 * the target's accounting period already exists. The result of that last check decides which
 * confirmation question the user sees. MainProcess rebuilds the same target date string, creates
 * any missing period sheets, takes the next bill ID and inserts the record inside a transaction.
 * Every failed check and every No answer clears controlFlg and returns early.
 */
using System;
using System.Data;

/// <summary>
/// 手形管理表(手形複写)のbtnMaking_Click処理を行う
/// </summary>
namespace FinancialConditionManagementSystem.Business.BillCollectManagementCopyDialog_Bz
{
    public class btnMaking_Click_Bz : FinancialConditionManagementSystemCommon.Business.ControlProcessCommon
    {
        /// <summary> 親フォーム </summary>
        public FinancialConditionManagementSystem.Forms.BillCollectManagementCopyDialog parentForm { get; set; }
        /// <summary>
        /// 表示データクラス
        /// </summary>
        public FinancialConditionManagementSystem.Data.Contents_Data contents_Data { get; set; }
        /// <summary>
        /// 手形管理表データクラス
        /// </summary>
        public FinancialConditionManagementSystem.Data.BillCollect_Data billCollect_Data { get; set; }
        /// <summary>
        /// 電子手形管理表データクラス
        /// </summary>
        public FinancialConditionManagementSystem.Data.ElectricBillCollect_Data electricBillCollect_Data { get; set; }

        /// <summary>
        /// Runs the checks as stages. Each stage marks all of its offending fields red before one
        /// warning is shown, so the user sees every problem in that stage at once.
        /// </summary>
        public override void InitialProcess()
        {
            try
            {
                base.InitialProcess();

                bool e = false;

                e = false;

                // Trim makes text that holds only spaces count as blank. Both fields are checked
                // before the flag is read, so both turn red when both are empty.
                if (string.IsNullOrEmpty(parentForm.txtCopyYear.Text.Trim()))
                {
                    parentForm.txtCopyYear.BackColor = System.Drawing.Color.Red;

                    e = true;
                }

                if (string.IsNullOrEmpty(parentForm.txtCopyMonth.Text.Trim()))
                {
                    parentForm.txtCopyMonth.BackColor = System.Drawing.Color.Red;

                    e = true;
                }

                if (e)
                {
                    Milestone.Dialog.DialogMessage.ShowWarningMessage("必須入力項目が未入力です。", "", parentForm.Text);

                    this.controlFlg = false;
                    return;
                }

                Milestone.Utility.StringUtil stringUtil = new Milestone.Utility.StringUtil();

                // The flag is reused for the numeric stage. Reaching this point means both fields
                // have text.
                e = false;

                if (!stringUtil.CheckNumString(parentForm.txtCopyYear.Text.Trim()))
                {
                    parentForm.txtCopyYear.BackColor = System.Drawing.Color.Red;

                    e = true;
                }

                if (!stringUtil.CheckNumString(parentForm.txtCopyMonth.Text.Trim()))
                {
                    parentForm.txtCopyMonth.BackColor = System.Drawing.Color.Red;

                    e = true;
                }

                if (e)
                {
                    Milestone.Dialog.DialogMessage.ShowWarningMessage("数値のみ入力可能です。", "", parentForm.Text);

                    this.controlFlg = false;
                    return;
                }

                // Only the month gets a range check. The year goes into the date string as typed
                // once it passes the numeric check.
                if (int.Parse(parentForm.txtCopyMonth.Text.Trim()) < 1 || int.Parse(parentForm.txtCopyMonth.Text.Trim()) > 12)
                {
                    parentForm.txtCopyMonth.BackColor = System.Drawing.Color.Red;

                    Milestone.Dialog.DialogMessage.ShowWarningMessage("指定された年月が正しくありません。", "", parentForm.Text);

                    this.controlFlg = false;
                    return;
                }

                // The closed-period check runs only when isLockDesignation is true. It tests the
                // first day of the target month, in the same string form as tmpPeriod below.
                FinancialConditionManagementSystemCommon.Business.ProcessCommon processCommon = new FinancialConditionManagementSystemCommon.Business.ProcessCommon();

                //締め処理済みワーニング
                if (processCommon.isLockDesignation())
                {
                    //締め処理済みなら登録不可
                    if (processCommon.isPassClosingTargetDate(parentForm.txtCopyYear.Text.Trim() + int.Parse(parentForm.txtCopyMonth.Text).ToString("00") + "01"))
                    {
                        Milestone.Dialog.DialogMessage.ShowWarningMessage("設定された{0}は締め処理済みのため登録できません。", "複写先年月", parentForm.Text);

                        this.controlFlg = false;
                        return;
                    }
                }


                // The date string is the year text, then the month padded to two digits, then
                // "01". A month typed as "3" becomes "03", so the string ends in "0301".
                int tmpPeriod = processCommon.getAccountingPeriodFromTaregtDate(parentForm.txtCopyYear.Text.Trim() + int.Parse(parentForm.txtCopyMonth.Text).ToString("00") + "01");

                #region "期存在チェック"

                //DbManagerの作成
                FinancialConditionManagementSystem.DB.BillCollectManagementCopyDialog_DB funding_DB =
                    new FinancialConditionManagementSystem.DB.BillCollectManagementCopyDialog_DB();

                // Loads the accounting periods that already have data, so the target period can be
                // looked up among them.
                funding_DB.getPeriodFromFunding();

                //戻り値のデータセットを格納し、表示する
                e = true;

                // e starts true, meaning "period missing". It becomes false only when a non-empty
                // AccountingPeriod equals tmpPeriod, and rows with an empty period are skipped.
                using (System.Data.DataSet ds = funding_DB.dataSet)
                {
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        if (!string.IsNullOrEmpty(ds.Tables[0].Rows[i]["AccountingPeriod"].ToString()))
                        {
                            if (tmpPeriod == int.Parse(ds.Tables[0].Rows[i]["AccountingPeriod"].ToString()))
                            {
                                e = false;
                                break;
                            }
                        }
                    }
                }

                //指定日が0以下の場合
                if (tmpPeriod <= 0)
                {
                    // A period of zero or below counts as missing even if some row matched it.
                    e = true;
                }

                #endregion
                //期が存在しない場合は期作成を問い合わせる
                if (e)
                {
                    // When the period is missing, the question asks whether to create the
                    // cash-flow sheet. A Yes lets MainProcess build the missing periods before it
                    // inserts.
                    if (Milestone.Dialog.DialogMessage.ShowConfirmDialog("複写内容は、指定した年月の1日として登録されます。\r\n" +
                        "複写先の資金繰り表が作成されていません。\r\n作成を行わないと登録できません。\r\n作成しますか？", "", parentForm.Text) == System.Windows.Forms.DialogResult.No)
                    {
                        this.controlFlg = false;
                        return;
                    }
                }
                else
                {
                    if (Milestone.Dialog.DialogMessage.ShowConfirmDialog("複写内容は、指定した年月の1日として登録されます。\r\n複写しますか？", "", parentForm.Text) == System.Windows.Forms.DialogResult.No)
                    {
                        this.controlFlg = false;
                        return;
                    }
                }

            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Any exception rolls back and is rethrown. The DB object's dataSet is reused: first for
        /// the period lookup, then for the maximum bill ID.
        /// </summary>
        public override void MainProcess()
        {
            try
            {
                base.MainProcess();

                FinancialConditionManagementSystemCommon.Business.ProcessCommon processCommon = new FinancialConditionManagementSystemCommon.Business.ProcessCommon();

                // Built exactly as in InitialProcess, so both methods resolve the same accounting
                // period.
                string targetDate = parentForm.txtCopyYear.Text.Trim() + int.Parse(parentForm.txtCopyMonth.Text).ToString("00") + "01";

                int tmpPeriod = processCommon.getAccountingPeriodFromTaregtDate(targetDate);

                #region "資金収支テーブルデータ作成"

                int tmpPeriod2 = 0;

                //DbManagerの作成
                FinancialConditionManagementSystem.DB.BillCollectManagementCopyDialog_DB funding_DB =
                    new FinancialConditionManagementSystem.DB.BillCollectManagementCopyDialog_DB();

                funding_DB.getPeriodFromFunding();

                //戻り値のデータセットを格納し、表示する
                using (System.Data.DataSet ds = funding_DB.dataSet)
                {
                    // Only the first row's AccountingPeriod is read as the starting period. If it
                    // is empty, tmpPeriod2 stays 0.
                    if (!string.IsNullOrEmpty(ds.Tables[0].Rows[0]["AccountingPeriod"].ToString()))
                    {
                        tmpPeriod2 = int.Parse(ds.Tables[0].Rows[0]["AccountingPeriod"].ToString());
                    }
                }

                // Creates a sheet for each period after tmpPeriod2 up to and including tmpPeriod.
                // With tmpPeriod2 = 3 and tmpPeriod = 5, periods 4 and 5 are made. When tmpPeriod
                // is not greater than tmpPeriod2, the loop does nothing.
                for (int i = tmpPeriod2 + 1; i < tmpPeriod + 1; i++)
                {
                    processCommon.MakeFudingSheetDataFromPeriod(i);
                }

                #endregion

                Milestone.Utility.DateTimeUtil datetimeUtil = new Milestone.Utility.DateTimeUtil();
                //検索条件データクラス
                FinancialConditionManagementSystem.Data.Contents_Data contentsData = new FinancialConditionManagementSystem.Data.Contents_Data();
                // The target year-month and the period term both come from the first-of-month date
                // string. The plan/performance classification and the subject come from the
                // screen's current contents_Data.
                contentsData.targetYM = processCommon.getMonthlyFromTaregtDate(targetDate);
                contentsData.PlanPerformanceClassification = contents_Data.PlanPerformanceClassification;
                contentsData.PeriodTerm = processCommon.getPeriodTermFromTargetDate(targetDate);
                contentsData.SubjectID = this.contents_Data.SubjectID;


                long tmpID = 0;
                // Reads the current maximum bill ID before the transaction starts. An empty
                // maximum leaves tmpID at 0, so the first bill gets ID 1.
                funding_DB.getBillCollectMaxID();

                //戻り値のデータセットを格納し、表示する
                using (System.Data.DataSet ds = funding_DB.dataSet)
                {
                    if (!string.IsNullOrEmpty(ds.Tables[0].Rows[0]["BillCollectID_MAX"].ToString()))
                    {
                        tmpID = long.Parse(ds.Tables[0].Rows[0]["BillCollectID_MAX"].ToString());
                    }
                }



                // Only the insert runs inside this transaction. The period sheets above are made
                // before it starts.
                Milestone.DB.DbCls.TranStart();


                FinancialConditionManagementSystem.Data.BillCollect_Data billCollectData = new FinancialConditionManagementSystem.Data.BillCollect_Data();

                // The new ID is the read maximum plus one. A maximum of 41 gives 42.
                billCollectData.BillCollectID = tmpID + 1;
                billCollectData.FundingNameID = FinancialConditionManagementSystemCommon.Business.StaticDataCommon.FundingNameID;
                billCollectData.DepositWithdrawalYM = contentsData.targetYM;
                billCollectData.PeriodTerm = contentsData.PeriodTerm;
                billCollectData.DepositWithdrawalYMD = targetDate;
                billCollectData.SubjectID = contentsData.SubjectID;

                // PaymentDate is taken from the target date, not from the source bill. The other
                // bill fields are copied unchanged.
                if (this.billCollect_Data != null)
                {
                    billCollectData.BillNumber = this.billCollect_Data.BillNumber;
                    billCollectData.SettlementDate = this.billCollect_Data.SettlementDate;
                    billCollectData.IssueDate = this.billCollect_Data.IssueDate;
                    billCollectData.PaymentDate = datetimeUtil.ChangeDateStr(targetDate, 0);
                    billCollectData.CashierID = this.billCollect_Data.CashierID;
                    billCollectData.BillMaterials = this.billCollect_Data.BillMaterials;
                    billCollectData.Amount = this.billCollect_Data.Amount;
                }

                // This block runs after the paper-bill block. If both sources are set, the
                // electronic bill's values win.
                if (electricBillCollect_Data != null)
                {
                    billCollectData.BillNumber = electricBillCollect_Data.BillNumber;
                    billCollectData.SettlementDate = electricBillCollect_Data.SettlementDate;
                    billCollectData.IssueDate = electricBillCollect_Data.IssueDate;
                    billCollectData.PaymentDate = datetimeUtil.ChangeDateStr(targetDate, 0);
                    billCollectData.CashierID = electricBillCollect_Data.CashierID;
                    billCollectData.BillMaterials = electricBillCollect_Data.BillMaterials;
                    billCollectData.Amount = electricBillCollect_Data.Amount;
                }


                funding_DB.billCollect_Data = billCollectData;

                funding_DB.InsertBillCollectManagement();

                Milestone.DB.DbCls.Commit();

            }
            catch
            {
                // The rollback runs for any exception in the method, and the exception is then
                // passed on to the caller.
                Milestone.DB.DbCls.Rollback();
                throw;
            }
        }
    }
}
