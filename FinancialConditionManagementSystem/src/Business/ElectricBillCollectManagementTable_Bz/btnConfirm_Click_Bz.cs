/*
 * Confirm handler for the entry area, in three phases run through ControlProcessCommon.
 * InitialProcess validates the entry fields. At the first failing check it shows a warning, sets
 * the inherited controlFlg to false and returns. MainProcess builds this bill's record, the parent
 * record for split bills and a payment-bill record for transfers, and writes them in one
 * transaction. PostProcess copies the saved values into the list and the "old" labels, then
 * returns the screen to display mode. Every phase branches on the global StaticDataCommon.BillMode
 * (Insert, Update, Delete, Split). New IDs are the current maximum plus one, read before the
 * transaction starts.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using FarPoint.Win.Spread;
using Milestone.DB;
using Milestone.Dialog;
using Milestone.Utility;
using FinancialConditionManagementSystemCommon.Business;
using FinancialConditionManagementSystem.Data;
using FinancialConditionManagementSystem.DB;
using FinancialConditionManagementSystem.Forms;

namespace FinancialConditionManagementSystem.Business.ElectricBillCollectManagementTable_Bz
{
    /// <summary>
    /// 電子手形回収管理表 確定ボタン押下時の処理を定義します
    /// </summary>
    public class btnConfirm_Click_Bz : ControlProcessCommon
    {
        /// <summary>
        /// The form whose entry fields, list and labels all three phases read and write. The caller
        /// must set it.
        /// </summary>
        public ElectricBillCollectManagementTable parentForm { get; set; }

        /// <summary>
        /// Supplies dataID (monthly or not), targetYM, Period and SubjectID to the checks and the
        /// saved record.
        /// </summary>
        public Contents_Data contents_Data { get; set; }

        public btnConfirm_Click_Bz()
        {
        }

        /// <summary>
        /// Runs before MainProcess.
        /// </summary>
        public override void InitialProcess()
        {
            try
            {
                // The base InitialProcess runs before any check.
                base.InitialProcess();

                ProcessCommon processCommon = new ProcessCommon();
                DateTimeUtil dateTimeUtil = new DateTimeUtil();
                StringUtil stringUtil = new StringUtil();
                bool isError = false;

                // In Delete mode the required-input, combo, date, range and amount checks are
                // skipped. The checks from the bill number's half-width test onward still run in
                // every mode.
                if (StaticDataCommon.BillMode != ProcessMode.Delete)
                {
                    // 必須入力チェック
                    if (string.IsNullOrEmpty(parentForm.txtBillNumber.Text.Trim()))
                    {
                        // Failing fields are painted red and checking continues, so one warning
                        // covers every missing field at once.
                        parentForm.txtBillNumber.BackColor = Color.Red;
                        isError = true;
                    }
                    if (string.IsNullOrEmpty(parentForm.txtPaymentDate.Text.Trim()))
                    {
                        parentForm.txtPaymentDate.BackColor = Color.Red;
                        isError = true;
                    }
                    if (string.IsNullOrEmpty(parentForm.txtIssueDate.Text.Trim()))
                    {
                        parentForm.txtIssueDate.BackColor = Color.Red;
                        isError = true;
                    }
                    if (string.IsNullOrEmpty(parentForm.txtBillMaterials.Text.Trim()))
                    {
                        parentForm.txtBillMaterials.BackColor = Color.Red;
                        isError = true;
                    }
                    if (string.IsNullOrEmpty(parentForm.txtAmount.Text.Trim()))
                    {
                        parentForm.txtAmount.BackColor = Color.Red;
                        isError = true;
                    }
                    // The discount date and amount are required only when Discount is checked. The
                    // transfer date is required only when Transfer is checked.
                    if (parentForm.chkDiscount.Checked)
                    {
                        if (string.IsNullOrEmpty(parentForm.txtDiscountDate.Text.Trim()))
                        {
                            parentForm.txtDiscountDate.BackColor = Color.Red;
                            isError = true;
                        }
                        if (string.IsNullOrEmpty(parentForm.txtDiscountAmount.Text.Trim()))
                        {
                            parentForm.txtDiscountAmount.BackColor = Color.Red;
                            isError = true;
                        }
                    }
                    if (parentForm.chkTransfer.Checked)
                    {
                        if (string.IsNullOrEmpty(parentForm.txtTransferDate.Text.Trim()))
                        {
                            parentForm.txtTransferDate.BackColor = Color.Red;
                            isError = true;
                        }
                    }
                    // The split number and split amount are required only in Split mode.
                    if (StaticDataCommon.BillMode == ProcessMode.Split)
                    {
                        if (string.IsNullOrEmpty(parentForm.txtSplitManagementNumber.Text.Trim()))
                        {
                            parentForm.txtSplitManagementNumber.BackColor = Color.Red;
                            isError = true;
                        }
                        if (string.IsNullOrEmpty(parentForm.txtSplitAmount.Text.Trim()))
                        {
                            parentForm.txtSplitAmount.BackColor = Color.Red;
                            isError = true;
                        }
                    }
                    if (isError)
                    {
                        DialogMessage.ShowWarningMessage("必須入力項目が未入力です。", "", parentForm.Text);
                        controlFlg = false;
                        return;
                    }

                    // コンボボックス選択チェック
                    if (!(parentForm.cmbCashier.SelectedIndex > 0))
                    {
                        // The index must be above 0, so both -1 (nothing selected) and index 0
                        // fail. Checking stops at the first combo that fails.
                        DialogMessage.ShowWarningMessage("{0}が設定されていません。", "振出人", parentForm.Text);
                        controlFlg = false;
                        return;
                    }
                    if (parentForm.chkDiscount.Checked)
                    {
                        if (!(parentForm.cmbDiscountFinancialInstitution.SelectedIndex > 0))
                        {
                            DialogMessage.ShowWarningMessage("{0}が設定されていません。", "割引金融機関", parentForm.Text);
                            controlFlg = false;
                            return;
                        }
                    }
                    if (parentForm.chkTransfer.Checked)
                    {
                        if (!(parentForm.cmbTransfer.SelectedIndex > 0))
                        {
                            DialogMessage.ShowWarningMessage("{0}が設定されていません。", "譲渡先", parentForm.Text);
                            controlFlg = false;
                            return;
                        }
                    }

                    // 日付形式チェック
                    if (!string.IsNullOrEmpty(parentForm.txtSettlementDate.Text.Trim()))
                    {
                        // Only non-empty dates are format-checked here. Required dates were
                        // already proven non-empty above.
                        if (!dateTimeUtil.CheckDateFormat(parentForm.txtSettlementDate.Text.Trim()))
                        {
                            parentForm.txtSettlementDate.BackColor = Color.Red;
                            isError = true;
                        }
                    }
                    if (!string.IsNullOrEmpty(parentForm.txtPaymentDate.Text.Trim()))
                    {
                        if (!dateTimeUtil.CheckDateFormat(parentForm.txtPaymentDate.Text.Trim()))
                        {
                            parentForm.txtPaymentDate.BackColor = Color.Red;
                            isError = true;
                        }
                    }
                    if (!string.IsNullOrEmpty(parentForm.txtIssueDate.Text.Trim()))
                    {
                        if (!dateTimeUtil.CheckDateFormat(parentForm.txtIssueDate.Text.Trim()))
                        {
                            parentForm.txtIssueDate.BackColor = Color.Red;
                            isError = true;
                        }
                    }
                    if (!string.IsNullOrEmpty(parentForm.txtDiscountDate.Text.Trim()))
                    {
                        if (!dateTimeUtil.CheckDateFormat(parentForm.txtDiscountDate.Text.Trim()))
                        {
                            parentForm.txtDiscountDate.BackColor = Color.Red;
                            isError = true;
                        }
                    }
                    if (!string.IsNullOrEmpty(parentForm.txtTransferDate.Text.Trim()))
                    {
                        if (!dateTimeUtil.CheckDateFormat(parentForm.txtTransferDate.Text.Trim()))
                        {
                            parentForm.txtTransferDate.BackColor = Color.Red;
                            isError = true;
                        }
                    }
                    if (isError)
                    {
                        // All date fields are format-checked before this single warning is shown.
                        DialogMessage.ShowWarningMessage("日付入力項目に入力された値が正しくありません。", "", parentForm.Text);
                        controlFlg = false;
                        return;
                    }

                    // 年月度範囲・資金繰り表作成チェック
                    if (contents_Data.dataID == DataID.Monthly)
                    {
                        // The monthly payment-date range check runs only when lblOldDiscountDate
                        // is empty. PostProcess fills that label when a bill is saved with a
                        // discount, so a previously discounted bill skips the check.
                        if (string.IsNullOrEmpty(parentForm.lblOldDiscountDate.Text))
                        {
                            string startYMD = "";
                            string endYMD = "";
                            // getMonthlyRange fills the target month's start and end. Both are
                            // converted with ChangeDateStr mode 0 before DateTime.Parse.
                            processCommon.getMonthlyRange(contents_Data.targetYM, ref startYMD, ref endYMD);
                            DateTime startDate = DateTime.Parse(dateTimeUtil.ChangeDateStr(startYMD, 0));
                            DateTime endDate = DateTime.Parse(dateTimeUtil.ChangeDateStr(endYMD, 0));
                            DateTime paymentDate = DateTime.Parse(parentForm.txtPaymentDate.Text.Trim());
                            // Both ends are inclusive. A payment date exactly on the start or end
                            // date passes, and one day outside either end fails.
                            if (paymentDate < startDate || endDate < paymentDate)
                            {
                                parentForm.txtPaymentDate.BackColor = Color.Red;
                                isError = true;
                            }
                            if (isError)
                            {
                                DialogMessage.ShowWarningMessage("入力した日付は、指定した年月度の範囲の日付ではありません。", "", parentForm.Text);
                                controlFlg = false;
                                return;
                            }
                        }
                    }
                    else
                    {
                        // Non-monthly input: the payment date's accounting period is looked up and
                        // compared with every AccountingPeriod row from getPeriodFromFunding.
                        string targetDate = dateTimeUtil.ChangeDateStr(parentForm.txtPaymentDate.Text.Trim(), 1);
                        int targetPeriod = processCommon.getAccountingPeriodFromTaregtDate(targetDate);
                        BillCollectManagementCopyDialog_DB copyDialogDB = new BillCollectManagementCopyDialog_DB();
                        copyDialogDB.getPeriodFromFunding();
                        // isError starts true and is cleared only when a row matches. A period of
                        // 0 or less counts as missing even when a row matches.
                        isError = true;
                        using (DataSet ds = copyDialogDB.dataSet)
                        {
                            for (int row = 0; row < ds.Tables[0].Rows.Count; row++)
                            {
                                if (!string.IsNullOrEmpty(ds.Tables[0].Rows[row]["AccountingPeriod"].ToString()))
                                {
                                    if (targetPeriod == int.Parse(ds.Tables[0].Rows[row]["AccountingPeriod"].ToString()))
                                    {
                                        isError = false;
                                        break;
                                    }
                                }
                            }
                        }
                        if (!(targetPeriod > 0))
                        {
                            isError = true;
                        }
                        if (isError)
                        {
                            // Answering No stops the save. Answering Yes continues, and
                            // MainProcess later creates each missing period from the latest
                            // existing one up to this target period.
                            if (DialogMessage.ShowConfirmDialog("設定した日付の会計期の資金繰り表が作成されていません。\r\n作成を行わないと登録できません。\r\n作成しますか？", "", parentForm.Text) == DialogResult.No)
                            {
                                controlFlg = false;
                                return;
                            }
                            // Reset here so the amount checks below start from a clean flag.
                            isError = false;
                        }
                    }

                    // 金額形式チェック
                    if (!string.IsNullOrEmpty(parentForm.txtAmount.Text.Trim()))
                    {
                        // Amounts are converted with ChangeKingakuStr mode 1, the same conversion
                        // MainProcess applies before long.Parse, and the result must pass
                        // CheckNumString.
                        if (!stringUtil.CheckNumString(stringUtil.ChangeKingakuStr(parentForm.txtAmount.Text.Trim(), 1)))
                        {
                            parentForm.txtAmount.BackColor = Color.Red;
                            isError = true;
                        }
                    }
                    if (!string.IsNullOrEmpty(parentForm.txtDiscountAmount.Text.Trim()))
                    {
                        if (!stringUtil.CheckNumString(stringUtil.ChangeKingakuStr(parentForm.txtDiscountAmount.Text.Trim(), 1)))
                        {
                            parentForm.txtDiscountAmount.BackColor = Color.Red;
                            isError = true;
                        }
                    }
                    if (!string.IsNullOrEmpty(parentForm.txtSplitAmount.Text.Trim()))
                    {
                        if (!stringUtil.CheckNumString(stringUtil.ChangeKingakuStr(parentForm.txtSplitAmount.Text.Trim(), 1)))
                        {
                            parentForm.txtSplitAmount.BackColor = Color.Red;
                            isError = true;
                        }
                    }
                    if (isError)
                    {
                        DialogMessage.ShowWarningMessage("金額入力項目に入力された値が正しくありません。", "", parentForm.Text);
                        controlFlg = false;
                        return;
                    }

                    // 金額範囲チェック
                    if (!string.IsNullOrEmpty(parentForm.txtAmount.Text.Trim()))
                    {
                        // Only txtAmount is range-checked, from 1 to 9,999,999,999 inclusive.
                        // Example: 0 fails, 9,999,999,999 passes and 10,000,000,000 fails.
                        if (long.Parse(stringUtil.ChangeKingakuStr(parentForm.txtAmount.Text.Trim(), 1)) > 9999999999L || !(long.Parse(stringUtil.ChangeKingakuStr(parentForm.txtAmount.Text.Trim(), 1)) > 0L))
                        {
                            parentForm.txtAmount.BackColor = Color.Red;
                            DialogMessage.ShowWarningMessage("金額は、1円以上9,999,999,999円以下で入力してください。", "", parentForm.Text);
                            controlFlg = false;
                            return;
                        }
                    }
                }

                // 手形番号 半角英数チェック
                if (!stringUtil.checkWidStr(parentForm.txtBillNumber.Text.Trim(), 0))
                {
                    // Every earlier path that set isError has already returned, so the flag is
                    // false on arrival. The bill number must pass checkWidStr mode 0 first and
                    // then CheckHalfNumberOrAlphabet, and either failure rejects it.
                    isError = true;
                }
                else
                {
                    if (!stringUtil.CheckHalfNumberOrAlphabet(parentForm.txtBillNumber.Text.Trim()))
                    {
                        isError = true;
                    }
                }
                if (isError)
                {
                    parentForm.txtBillNumber.BackColor = Color.Red;
                    DialogMessage.ShowWarningMessage("半角英数のみ入力可能です。", "", parentForm.Text);
                    controlFlg = false;
                    return;
                }

                // 分割管理番号 半角英数チェック
                if (!stringUtil.checkWidStr(parentForm.txtSplitManagementNumber.Text.Trim(), 0))
                {
                    isError = true;
                }
                else
                {
                    if (!stringUtil.CheckHalfNumberOrAlphabet(parentForm.txtSplitManagementNumber.Text.Trim()))
                    {
                        isError = true;
                    }
                }
                if (isError)
                {
                    parentForm.txtSplitManagementNumber.BackColor = Color.Red;
                    DialogMessage.ShowWarningMessage("半角英数のみ入力可能です。", "", parentForm.Text);
                    controlFlg = false;
                    return;
                }

                // 分割金額チェック
                if (StaticDataCommon.BillMode == ProcessMode.Split || !string.IsNullOrEmpty(parentForm.txtSplitManagementNumber.Text.Trim()))
                {
                    // This applies in Split mode and to any bill with a split number, where
                    // txtAmount holds the parent's amount. That text, with commas removed, must
                    // not parse to 0.
                    if (long.Parse(parentForm.txtAmount.Text.Replace(",", "")) == 0L)
                    {
                        parentForm.txtAmount.BackColor = Color.Red;
                        DialogMessage.ShowWarningMessage("分割金額が、分割元の電子手形金額と同じか、上回っています。", "", parentForm.Text);
                        controlFlg = false;
                        return;
                    }
                }

                // 割引・譲渡の同時指定チェック
                if (parentForm.chkDiscount.Checked && parentForm.chkTransfer.Checked)
                {
                    DialogMessage.ShowWarningMessage("割引と譲渡を同時に行うことはできません。", "", parentForm.Text);
                    controlFlg = false;
                    return;
                }
                // A split must be paired with either a discount or a transfer.
                if (StaticDataCommon.BillMode == ProcessMode.Split)
                {
                    if (!parentForm.chkDiscount.Checked && !parentForm.chkTransfer.Checked)
                    {
                        DialogMessage.ShowWarningMessage("割引、または、譲渡が設定されていません。\r\n手形の分割は、割引、または、譲渡を行う必要があります。", "", parentForm.Text);
                        controlFlg = false;
                        return;
                    }
                }

                // 締め処理済みチェック
                if (processCommon.isLockDesignation())
                {
                    if (parentForm.chkDiscount.Checked)
                    {
                        if (processCommon.isPassClosingTargetDate(parentForm.txtDiscountDate.Text.Replace("/", "")))
                        {
                            parentForm.txtDiscountDate.BackColor = Color.Red;
                            DialogMessage.ShowWarningMessage("設定された{0}は締め処理済みのため登録できません。", "割引日", parentForm.Text);
                            controlFlg = false;
                            return;
                        }
                    }
                    else
                    {
                        if (processCommon.isPassClosingTargetDate(parentForm.txtPaymentDate.Text.Replace("/", "")))
                        {
                            parentForm.txtPaymentDate.BackColor = Color.Red;
                            DialogMessage.ShowWarningMessage("設定された{0}は締め処理済みのため登録できません。", "支払期日", parentForm.Text);
                            controlFlg = false;
                            return;
                        }
                    }
                }

                // 割引日チェック
                if (parentForm.chkDiscount.Checked)
                {
                    // The discount date may equal the payment date but not come after it.
                    DateTime paymentDate = DateTime.Parse(parentForm.txtPaymentDate.Text);
                    DateTime discountDate = DateTime.Parse(parentForm.txtDiscountDate.Text);
                    if (paymentDate < discountDate)
                    {
                        parentForm.txtDiscountDate.BackColor = Color.Red;
                        DialogMessage.ShowWarningMessage("{0}が支払期日を過ぎているため登録できません。", "割引日", parentForm.Text);
                        controlFlg = false;
                        return;
                    }
                    // A discount date in an accounting period earlier than contents_Data.Period is
                    // allowed only when funding data exists for that period.
                    int discountPeriod = processCommon.getAccountingPeriodFromTaregtDate(parentForm.txtDiscountDate.Text.Replace("/", ""));
                    if (discountPeriod < contents_Data.Period)
                    {
                        if (!processCommon.ExistFundingDataOfPeriod(discountPeriod))
                        {
                            parentForm.txtDiscountDate.BackColor = Color.Red;
                            DialogMessage.ShowWarningMessage("指定した割引日の会計期は、過去の会計期、かつ、資金繰り表が作成されていないため、登録できません。", "", parentForm.Text);
                            controlFlg = false;
                            return;
                        }
                    }
                }

                // 譲渡日チェック
                if (parentForm.chkTransfer.Checked)
                {
                    // The transfer date follows the same not-after-payment rule. It has no
                    // accounting-period test.
                    DateTime paymentDate = DateTime.Parse(parentForm.txtPaymentDate.Text);
                    DateTime transferDate = DateTime.Parse(parentForm.txtTransferDate.Text);
                    if (paymentDate < transferDate)
                    {
                        parentForm.txtTransferDate.BackColor = Color.Red;
                        DialogMessage.ShowWarningMessage("{0}が支払期日を過ぎているため登録できません。", "譲渡日", parentForm.Text);
                        controlFlg = false;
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
        /// Builds and saves the records once InitialProcess has passed.
        /// </summary>
        public override void MainProcess()
        {
            // Called before the try, so a failure in the base call does not reach the Rollback
            // below.
            base.MainProcess();
            try
            {
                ProcessCommon processCommon = new ProcessCommon();
                StringUtil stringUtil = new StringUtil();
                ElectricBillCollectManagementTable_DB electricBillDB = new ElectricBillCollectManagementTable_DB();

                // 登録データ作成
                ElectricBillCollect_Data billData = new ElectricBillCollect_Data();
                // An empty ID becomes 0. Insert and Split later overwrite it with the new maximum
                // plus one.
                if (!string.IsNullOrEmpty(parentForm.txtElectricBillCollectID.Text))
                {
                    billData.ElectricBillCollectID = long.Parse(parentForm.txtElectricBillCollectID.Text);
                }
                else
                {
                    billData.ElectricBillCollectID = 0L;
                }
                // The year-month, period term and deposit/withdrawal date all come from the
                // payment date with slashes removed. When Discount is checked they are replaced
                // from the discount date below.
                billData.DepositWithdrawalYM = processCommon.getMonthlyFromTaregtDate(parentForm.txtPaymentDate.Text.Trim().Replace("/", ""));
                billData.PeriodTerm = processCommon.getPeriodTermFromTargetDate(parentForm.txtPaymentDate.Text.Trim().Replace("/", ""));
                billData.SubjectID = contents_Data.SubjectID;
                billData.DepositWithdrawalYMD = parentForm.txtPaymentDate.Text.Trim().Replace("/", "");
                billData.BillNumber = parentForm.txtBillNumber.Text.Trim();
                billData.SplitManagementNumber = parentForm.txtSplitManagementNumber.Text.Trim();
                billData.SettlementDate = parentForm.txtSettlementDate.Text.Trim();
                billData.PaymentDate = parentForm.txtPaymentDate.Text.Trim();
                billData.IssueDate = parentForm.txtIssueDate.Text.Trim();
                billData.CashierID = Convert.ToInt32(parentForm.cmbCashier.SelectedValue);
                billData.BillMaterials = parentForm.txtBillMaterials.Text;
                // Parsed from txtAmount first. For split bills it is replaced further down by the
                // split amount.
                billData.Amount = long.Parse(stringUtil.ChangeKingakuStr(parentForm.txtAmount.Text.Trim(), 1));
                if (!string.IsNullOrEmpty(parentForm.txtSplitAmount.Text))
                {
                    // An empty split amount is stored as 0.
                    billData.SplitAmount = long.Parse(stringUtil.ChangeKingakuStr(parentForm.txtSplitAmount.Text.Trim(), 1));
                }
                else
                {
                    billData.SplitAmount = 0L;
                }
                billData.DiscountFlg = parentForm.chkDiscount.Checked;
                if (parentForm.chkDiscount.Checked)
                {
                    billData.DepositWithdrawalYM = processCommon.getMonthlyFromTaregtDate(parentForm.txtDiscountDate.Text.Trim().Replace("/", ""));
                    billData.PeriodTerm = processCommon.getPeriodTermFromTargetDate(parentForm.txtDiscountDate.Text.Trim().Replace("/", ""));
                    billData.DepositWithdrawalYMD = parentForm.txtDiscountDate.Text.Trim().Replace("/", "");
                    billData.DiscountDate = parentForm.txtDiscountDate.Text.Trim();
                    billData.DiscountAmount = long.Parse(stringUtil.ChangeKingakuStr(parentForm.txtDiscountAmount.Text.Trim(), 1));
                    // Combo values are converted with Convert.ToInt32 of SelectedValue.
                    billData.DiscountFinancialInstitutionID = Convert.ToInt32(parentForm.cmbDiscountFinancialInstitution.SelectedValue);
                }
                else
                {
                    // A bill without a discount is saved with an empty date, a zero amount and
                    // institution 0. The transfer fields below follow the same pattern.
                    billData.DiscountDate = "";
                    billData.DiscountAmount = 0L;
                    billData.DiscountFinancialInstitutionID = 0;
                }
                billData.TransferFlg = parentForm.chkTransfer.Checked;
                if (parentForm.chkTransfer.Checked)
                {
                    billData.TransferDate = parentForm.txtTransferDate.Text.Trim();
                    billData.TransferID = Convert.ToInt32(parentForm.cmbTransfer.SelectedValue);
                }
                else
                {
                    billData.TransferDate = "";
                    billData.TransferID = 0;
                }
                // For split bills this bill's amount becomes the split amount. Example: with
                // txtAmount as the parent's amount and txtSplitAmount as the split's share, this
                // record stores the share and the parent record stores txtAmount.
                if (StaticDataCommon.BillMode == ProcessMode.Split || !string.IsNullOrEmpty(parentForm.txtSplitManagementNumber.Text.Trim()))
                {
                    billData.Amount = long.Parse(stringUtil.ChangeKingakuStr(parentForm.txtSplitAmount.Text.Trim(), 1));
                }

                // 分割元データ作成
                ElectricBillCollect_Data parentBillData = new ElectricBillCollect_Data();
                long parentAmount = 0L;
                // A parent record is built only for split bills. In Split mode the parent is the
                // bill currently shown; otherwise it is the ID kept in lblParentBillID.
                if (StaticDataCommon.BillMode == ProcessMode.Split || !string.IsNullOrEmpty(parentForm.txtSplitManagementNumber.Text.Trim()))
                {
                    if (StaticDataCommon.BillMode == ProcessMode.Split)
                    {
                        parentBillData.ElectricBillCollectID = long.Parse(parentForm.txtElectricBillCollectID.Text);
                    }
                    else
                    {
                        parentBillData.ElectricBillCollectID = long.Parse(parentForm.lblParentBillID.Text);
                    }
                    // The parent's Amount and FundingApplicableAmount are both set to txtAmount.
                    // This bill is marked SplitFlg and linked to the parent ID through
                    // SplitBillCollectID.
                    parentAmount = long.Parse(stringUtil.ChangeKingakuStr(parentForm.txtAmount.Text, 1));
                    parentBillData.Amount = parentAmount;
                    parentBillData.FundingApplicableAmount = parentAmount;
                    billData.SplitFlg = true;
                    billData.SplitBillCollectID = parentBillData.ElectricBillCollectID;
                }

                // 譲渡手形（支払手形）データ作成
                BillPayment_Data billPaymentData = new BillPayment_Data();
                // A transfer creates a payment-bill record copied from this bill, with subject
                // ElectricBillPickingUp. Its TransferBillCollectID is this bill's ID, which for
                // Insert and Split is still the pre-insert value here and is replaced after
                // insertion below.
                if (parentForm.chkTransfer.Checked)
                {
                    billPaymentData.DepositWithdrawalYM = billData.DepositWithdrawalYM;
                    billPaymentData.PlanPerformanceClassification = billData.PlanPerformanceClassification;
                    billPaymentData.PeriodTerm = billData.PeriodTerm;
                    billPaymentData.SubjectID = (int)SubjectID.ElectricBillPickingUp;
                    billPaymentData.DepositWithdrawalYMD = billData.DepositWithdrawalYMD;
                    billPaymentData.BillNumber = billData.BillNumber;
                    billPaymentData.SettlementDate = billData.SettlementDate;
                    billPaymentData.PaymentDate = billData.PaymentDate;
                    billPaymentData.IssueDate = billData.IssueDate;
                    billPaymentData.BillMaterials = billData.BillMaterials;
                    billPaymentData.Amount = billData.Amount;
                    billPaymentData.TransferBillCollectID = billData.ElectricBillCollectID;
                    billPaymentData.TransferDate = billData.TransferDate;
                    billPaymentData.TransferID = billData.TransferID;
                    billPaymentData.SplitFlg = billData.SplitFlg;
                    billPaymentData.SplitManagementNumber = billData.SplitManagementNumber;
                }
                else
                {
                    // Without a transfer only the link ID is set. It is used by DeleteBillPayment
                    // further down.
                    billPaymentData.TransferBillCollectID = billData.ElectricBillCollectID;
                }

                // 資金繰り表の作成
                int targetPeriod = processCommon.getAccountingPeriodFromTaregtDate(parentForm.txtPaymentDate.Text.Replace("/", ""));
                int latestPeriod = 0;
                BillCollectManagementCopyDialog_DB copyDialogDB = new BillCollectManagementCopyDialog_DB();
                copyDialogDB.getPeriodFromFunding();
                using (DataSet ds = copyDialogDB.dataSet)
                {
                    // The first row of getPeriodFromFunding is taken as the latest existing
                    // period. An empty value gives 0.
                    if (!string.IsNullOrEmpty(ds.Tables[0].Rows[0]["AccountingPeriod"].ToString()))
                    {
                        latestPeriod = int.Parse(ds.Tables[0].Rows[0]["AccountingPeriod"].ToString());
                    }
                }
                // Funding sheets are created for every period after the latest up to and including
                // the target. Example: latest 5 and target 7 creates 6 and 7. A target at or below
                // the latest creates none.
                for (int period = latestPeriod + 1; period < targetPeriod + 1; period++)
                {
                    processCommon.MakeFudingSheetDataFromPeriod(period);
                }

                string periodStartYMD = "";
                string periodEndYMD = "";
                processCommon.getPeriodStartYMD(latestPeriod, ref periodStartYMD, ref periodEndYMD);
                string startMonth = processCommon.getMonthlyFromTaregtDate(periodStartYMD);
                startMonth = startMonth.Substring(0, 4) + "/" + startMonth.Substring(4, 2) + "/01";
                List<string> monthList = new List<string>();
                for (int month = 0; month < 12; month++)
                {
                    DateTime monthDate = DateTime.Parse(startMonth).AddMonths(month);
                    monthList.Add(monthDate.ToShortDateString().Replace("/", "").Substring(0, 6));
                }

                // 最大ID取得
                long maxBillCollectID = 0L;
                BillCollectManagementTable_DB billCollectDB = new BillCollectManagementTable_DB();
                billCollectDB.getBillCollectMaxID();
                using (DataSet ds = billCollectDB.dataSet)
                {
                    // Both maxima are read before the transaction starts. An empty maximum gives
                    // 0, so the first new ID becomes 1.
                    if (!string.IsNullOrEmpty(ds.Tables[0].Rows[0]["BillCollectID_MAX"].ToString()))
                    {
                        maxBillCollectID = long.Parse(ds.Tables[0].Rows[0]["BillCollectID_MAX"].ToString());
                    }
                }
                long maxBillPaymentID = 0L;
                // The same DB object is reused, and its dataSet is read again after this second
                // query.
                billCollectDB.getBillPaymentMaxID();
                using (DataSet ds = billCollectDB.dataSet)
                {
                    if (!string.IsNullOrEmpty(ds.Tables[0].Rows[0]["BillPaymentID_MAX"].ToString()))
                    {
                        maxBillPaymentID = long.Parse(ds.Tables[0].Rows[0]["BillPaymentID_MAX"].ToString());
                    }
                }

                // 登録
                DbCls.TranStart();
                // Every write between TranStart and Commit is undone by the Rollback in the catch
                // if anything throws.
                electricBillDB.electricBillCollect_Data = billData;
                long newBillCollectID = 0L;
                if (StaticDataCommon.BillMode == ProcessMode.Insert || StaticDataCommon.BillMode == ProcessMode.Split)
                {
                    // Insert and Split both insert a new row under the maximum plus one. That ID
                    // is written back to txtElectricBillCollectID so PostProcess puts it in the
                    // list, and the parent ID is kept in lblParentBillID.
                    electricBillDB.electricBillCollect_Data.ElectricBillCollectID = maxBillCollectID + 1L;
                    electricBillDB.InsertBillCollect();
                    newBillCollectID = maxBillCollectID + 1L;
                    parentForm.txtElectricBillCollectID.Text = newBillCollectID.ToString();
                    parentForm.lblParentBillID.Text = parentBillData.ElectricBillCollectID.ToString();
                }
                if (StaticDataCommon.BillMode == ProcessMode.Update)
                {
                    electricBillDB.UpdateBillCollect();
                }
                if (StaticDataCommon.BillMode == ProcessMode.Delete)
                {
                    electricBillDB.DeleteBillCollect();
                }
                // The parent amount is updated whenever a split number is present, in every mode
                // including Delete.
                if (!string.IsNullOrEmpty(parentForm.txtSplitManagementNumber.Text.Trim()))
                {
                    electricBillDB.electricBillCollect_Data = parentBillData;
                    electricBillDB.UpdateElectricBillCollectAmount();
                }
                if (parentForm.chkTransfer.Checked && StaticDataCommon.BillMode != ProcessMode.Delete)
                {
                    electricBillDB.billPayment_Data = billPaymentData;
                    // An existing payment bill is updated first. When no row is affected, a new
                    // one is inserted under the maximum plus one, linked to the newly inserted
                    // collection when there is one.
                    if (!(electricBillDB.UpdateBillPayment() > 0))
                    {
                        if (newBillCollectID != 0L)
                        {
                            electricBillDB.billPayment_Data.TransferBillCollectID = newBillCollectID;
                        }
                        electricBillDB.billPayment_Data.BillPaymentID = maxBillPaymentID + 1L;
                        electricBillDB.InsertBillPayment();
                    }
                }
                else
                {
                    // Any other case, Delete mode or Transfer unchecked, removes the payment bill
                    // linked to this collection ID.
                    electricBillDB.billPayment_Data = billPaymentData;
                    electricBillDB.DeleteBillPayment();
                }
                // The list is touched only after the commit succeeds.
                DbCls.Commit();

                // 分割元の金額を一覧に反映
                if (!string.IsNullOrEmpty(parentForm.txtSplitManagementNumber.Text) || !string.IsNullOrEmpty(parentForm.lblOldSplitAmount.Text))
                {
                    SheetView sheet = parentForm.spdBillList.Sheets[0];
                    for (int row = 0; row < sheet.RowCount; row++)
                    {
                        if (!string.IsNullOrEmpty(sheet.Cells[row, 0].Text.Trim()))
                        {
                            if (long.Parse(sheet.Cells[row, 0].Text.Trim()) == parentBillData.ElectricBillCollectID)
                            {
                                sheet.Cells[row, 9].Text = parentBillData.Amount.ToString();
                                break;
                            }
                        }
                    }
                }
            }
            catch
            {
                // Database changes are rolled back before the exception goes on to the caller.
                DbCls.Rollback();
                throw;
            }
        }

        /// <summary>
        /// Brings the list, the old-value labels and the mode into line with what MainProcess
        /// saved.
        /// </summary>
        public override void PostProcess()
        {
            try
            {
                base.PostProcess();

                // contents_Data is assigned only just before ControlSettings, which is the first
                // use that reads it.
                ElectricBillCollectManagementTable_Common_Bz common = new ElectricBillCollectManagementTable_Common_Bz();
                common.parentForm = parentForm;
                SheetView sheet = parentForm.spdBillList.Sheets[0];
                // With no active row, row 0 is used.
                int activeRow = sheet.ActiveRowIndex;
                if (activeRow < 0)
                {
                    activeRow = 0;
                }
                // Insert and Split add a row at the active index. The values below are then
                // written into that row.
                if (StaticDataCommon.BillMode == ProcessMode.Insert || StaticDataCommon.BillMode == ProcessMode.Split)
                {
                    common.SpreadAddRow(activeRow);
                }

                bool isTransferCanceled = false;
                if (StaticDataCommon.BillMode == ProcessMode.Insert || StaticDataCommon.BillMode == ProcessMode.Update || StaticDataCommon.BillMode == ProcessMode.Split)
                {
                    // Unchecking Discount clears its fields. Keeping it checked stores the
                    // discount date in lblOldDiscountDate, which later skips the monthly
                    // payment-date range check.
                    if (!parentForm.chkDiscount.Checked)
                    {
                        parentForm.txtDiscountDate.Text = "";
                        parentForm.lblOldDiscountDate.Text = "";
                        parentForm.txtDiscountAmount.Text = "";
                        parentForm.cmbDiscountFinancialInstitution.SelectedIndex = -1;
                    }
                    else
                    {
                        parentForm.lblOldDiscountDate.Text = parentForm.txtDiscountDate.Text;
                    }
                    if (!parentForm.chkTransfer.Checked)
                    {
                        // A stored transfer date with Transfer now unchecked means a transferred
                        // bill went back to a normal one. This flag selects the closing message.
                        if (!string.IsNullOrEmpty(parentForm.lblOldTransferDate.Text))
                        {
                            isTransferCanceled = true;
                        }
                        parentForm.txtTransferDate.Text = "";
                        parentForm.cmbTransfer.SelectedIndex = -1;
                        parentForm.lblOldTransferDate.Text = "";
                    }
                    else
                    {
                        parentForm.lblOldTransferDate.Text = parentForm.txtTransferDate.Text;
                    }
                    // The old-value labels take the values just saved. An empty split amount is
                    // stored as "0".
                    parentForm.lblOldAmount.Text = parentForm.txtAmount.Text;
                    if (!string.IsNullOrEmpty(parentForm.txtSplitAmount.Text.Trim()))
                    {
                        parentForm.lblOldSplitAmount.Text = parentForm.txtSplitAmount.Text;
                    }
                    else
                    {
                        parentForm.lblOldSplitAmount.Text = "0";
                    }

                    // 一覧に反映
                    sheet.Cells[activeRow, 0].Text = parentForm.txtElectricBillCollectID.Text;
                    // Columns are filled in the same order the search uses, but from the entry
                    // field texts. Column 0 receives the ID, including the one MainProcess just
                    // assigned.
                    sheet.Cells[activeRow, 1].Text = parentForm.txtBillNumber.Text;
                    sheet.Cells[activeRow, 2].Text = parentForm.txtSplitManagementNumber.Text;
                    sheet.Cells[activeRow, 3].Text = parentForm.txtSettlementDate.Text;
                    sheet.Cells[activeRow, 4].Text = parentForm.txtIssueDate.Text;
                    sheet.Cells[activeRow, 5].Text = parentForm.txtPaymentDate.Text;
                    sheet.Cells[activeRow, 6].Text = parentForm.txtDiscountDate.Text;
                    sheet.Cells[activeRow, 7].Text = parentForm.txtTransferDate.Text;
                    sheet.Cells[activeRow, 8].Text = parentForm.txtBillMaterials.Text;
                    // Column 9 shows the split amount for split bills and txtAmount otherwise. A
                    // discount overrides both with the discount amount, so a split bill with a
                    // discount shows the discount amount.
                    if (!string.IsNullOrEmpty(parentForm.txtSplitManagementNumber.Text.Trim()))
                    {
                        sheet.Cells[activeRow, 9].Text = parentForm.txtSplitAmount.Text;
                    }
                    else
                    {
                        sheet.Cells[activeRow, 9].Text = parentForm.txtAmount.Text;
                    }
                    if (parentForm.chkDiscount.Checked)
                    {
                        sheet.Cells[activeRow, 9].Text = parentForm.txtDiscountAmount.Text;
                    }
                }

                if (StaticDataCommon.BillMode == ProcessMode.Delete)
                {
                    // After the row is removed, deleting the last row moves the index back by one.
                    // Example: with three rows, deleting index 2 leaves RowCount 2, so the index
                    // becomes 1. If any rows remain, that row is reloaded through the click
                    // handler.
                    sheet.RemoveRows(activeRow, 1);
                    if (sheet.RowCount == activeRow)
                    {
                        activeRow--;
                    }
                    if (sheet.RowCount > 0)
                    {
                        spdBillList_CellClick_Bz cellClick = new spdBillList_CellClick_Bz();
                        cellClick.Row = activeRow;
                        cellClick.parentForm = parentForm;
                        cellClick.contents_Data = contents_Data;
                        cellClick.ControlProsess();
                    }
                }

                // The mode must change before ControlSettings, which reads it.
                StaticDataCommon.BillMode = ProcessMode.Display;
                common.parentForm = parentForm;
                common.contents_Data = contents_Data;
                common.ControlSettings();

                // Transfer checked always shows the normal-to-transfer message, including on
                // updates of a bill that was already transferred. A cancelled transfer shows the
                // reverse message, and anything else shows the plain completion message.
                if (parentForm.chkTransfer.Checked)
                {
                    DialogMessage.ShowInfoMessage("{0}が{1}として登録されました。", "通常手形~譲渡手形", parentForm.Text);
                }
                else
                {
                    if (isTransferCanceled)
                    {
                        DialogMessage.ShowInfoMessage("{0}が{1}として登録されました。", "譲渡手形~通常手形", parentForm.Text);
                    }
                    else
                    {
                        DialogMessage.ShowInfoMessage("登録が完了しました。", "", parentForm.Text);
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
