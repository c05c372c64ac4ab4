/*
 * Handles the bill-collection entry form's confirm button, its copy button and its discount and
 * transfer checkboxes, one ControlProcessCommon subclass per event. Each handler checks conditions
 * in InitialProcess, clearing controlFlg and returning on failure, then does its work in
 * MainProcess. Confirm also has PostProcess, which refreshes the spreadsheet and form afterwards.
 * The handlers share parentForm's controls, the shared contents_Data object and
 * StaticDataCommon.BillMode, which confirm resets to SearchMode after a save. The checkbox
 * handlers keep discount and transfer from both being on, and copy passes the current bill to the
 * copy dialog and then reloads the form.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using Milestone.Dialog;
using FinancialConditionManagementSystem.Forms;
using FinancialConditionManagementSystemCommon.Business;
using FinancialConditionManagementSystem.Data;
using Milestone.Business;
using FinancialConditionManagementSystem.DB;
using Milestone.DB;
using Milestone.Utility;
using System.Windows.Forms;
using FarPoint.Win.Spread;
using FinancialConditionManagementSystemCommon;

namespace FinancialConditionManagementSystem.Business.BillCollectManagementTable_Bz
{
    /// <summary>
    /// 【BC210301010】出力ボタン押下クラス
    /// </summary>
    public class btnConfirm_Click_Bz : ControlProcessCommon
    {
        #region プロパティ

        /// <summary>
        /// 非単票・登録・修正登録画面Form格納プロパティ
        /// </summary>
        public BillCollectManagementTable parentForm { get; set; }

        /// <summary>
        /// 資金繰り表画面の情報データとデータIDとモードがまとまったクラス
        /// </summary>
        public Contents_Data contents_Data { get; set; }

        #endregion

        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public btnConfirm_Click_Bz()
        {

        }
        #endregion

        #region メソッド

        /// <summary>
        /// イベント発生直後処理
        /// <br>説明<br>
        /// 仕様説明書参照
        /// </summary>
        public override void InitialProcess()
        {
            // Validation runs in a fixed order of groups: required text, required selections, date
            // formats, period checks, amounts, bill number, closing, then discount and transfer
            // dates. The first failing group shows one warning, clears controlFlg and returns, so
            // later groups never run. In BillCopy mode every group before the bill-number check is
            // skipped.
            try
            {
                // The base class's setup runs before any checks, so every early return below
                // leaves it already done.
                base.InitialProcess();

                //ProcessCommonのインスタンスを生成
                ProcessCommon processCommon = new ProcessCommon();
                // The date helper is shared by the format checks and by the month-range and
                // accounting-period checks below.
                DateTimeUtil dateTimeUtil = new DateTimeUtil();
                // The string helper is used for the amount checks and for the bill-number
                // character checks, which also run in copy mode.
                StringUtil stringUtil = new StringUtil();

                // errorFlg lets each group mark every failing field red before it shows its single
                // warning. It is reused by the later groups; each group that sets it returns, so
                // it is false again whenever the next group starts.
                bool errorFlg = false;

                //非複写モードのとき
                if (StaticDataCommon.BillMode != ProcessMode.BillCopy)
                {
                    #region [必須入力項目チェック]

                    //手形番号の値が未入力の場合
                    if (string.IsNullOrEmpty(this.parentForm.txtBillNumber.Text.Trim()))
                    {
                        // Only the red colour is set here. Nothing in this method restores the
                        // colour of fields that pass.
                        this.parentForm.txtBillNumber.BackColor = System.Drawing.Color.Red;
                        errorFlg = true;
                    }

                    //支払期日の値が未入力の場合
                    if (string.IsNullOrEmpty(this.parentForm.txtPaymentDate.Text.Trim()))
                    {
                        // The payment date is required because the period checks and MainProcess
                        // both parse it.
                        this.parentForm.txtPaymentDate.BackColor = System.Drawing.Color.Red;
                        errorFlg = true;
                    }

                    //振出日の値が未入力の場合
                    if (string.IsNullOrEmpty(this.parentForm.txtIssueDate.Text.Trim()))
                    {
                        // Issue date is required, but its format is only checked further down.
                        this.parentForm.txtIssueDate.BackColor = System.Drawing.Color.Red;
                        errorFlg = true;
                    }

                    //手形材料の値が未入力の場合
                    if (string.IsNullOrEmpty(this.parentForm.txtBillMaterials.Text.Trim()))
                    {
                        // Bill materials must hold something other than spaces, because the text
                        // is trimmed before the empty check.
                        this.parentForm.txtBillMaterials.BackColor = System.Drawing.Color.Red;
                        errorFlg = true;
                    }

                    //金額の値が未入力の場合
                    if (string.IsNullOrEmpty(this.parentForm.txtAmount.Text.Trim()))
                    {
                        // Amount is required here, and its numeric form and its range are checked
                        // in separate groups below.
                        this.parentForm.txtAmount.BackColor = System.Drawing.Color.Red;
                        errorFlg = true;
                    }

                    //1.割引チェックボックスがオンの場合
                    if (this.parentForm.chkDiscount.Checked)
                    {
                        // The discount date and discount amount are only required when the
                        // discount box is checked. Otherwise they may stay empty.
                        if (string.IsNullOrEmpty(this.parentForm.txtDiscountDate.Text.Trim()) == true)
                        {
                            // The discount date is marked red here; its format is checked later in
                            // the date group.
                            this.parentForm.txtDiscountDate.BackColor = System.Drawing.Color.Red;
                            errorFlg = true;
                        }

                        // The discount amount is required only with discounting, and MainProcess
                        // parses it only in that case.
                        if (string.IsNullOrEmpty(this.parentForm.txtDiscountAmount.Text.Trim()) == true)
                        {
                            // Marked red in the same pass, so a discount with both fields empty
                            // shows both problems at once.
                            this.parentForm.txtDiscountAmount.BackColor = System.Drawing.Color.Red;
                            errorFlg = true;
                        }
                    }

                    //2.譲渡チェックボックスがオンの場合
                    if (this.parentForm.chkTransfer.Checked)
                    {
                        // The transfer date is required only when the transfer box is checked. The
                        // transfer party combo is checked in the next group.
                        if (string.IsNullOrEmpty(this.parentForm.txtTransferDate.Text.Trim()) == true)
                        {
                            // Transfer date marked red; the transfer party is checked separately
                            // in the selection group.
                            this.parentForm.txtTransferDate.BackColor = System.Drawing.Color.Red;
                            errorFlg = true;
                        }
                    }

                    // One warning covers all empty required fields, after every one of them has
                    // been marked red.
                    if (errorFlg)
                    {
                        // The warning is shown with the form's own title as its caption.
                        DialogMessage.ShowWarningMessage(
                            "必須入力項目が未入力です。", "", this.parentForm.Text);
                        // Clearing controlFlg before returning is how every failed check in these
                        // handlers stops processing.
                        this.controlFlg = false;
                        return;

                    }

                    #endregion

                    #region [必須選択項目チェック]

                    // SelectedIndex 0 counts as unselected along with -1, so the first list entry
                    // can never be chosen as the drawer.
                    if (this.parentForm.cmbCashier.SelectedIndex <= 0)
                    {
                        // The {0} placeholder receives the field name passed as the second
                        // argument.
                        DialogMessage.ShowWarningMessage(
                            "{0}が設定されていません。", "振出人", this.parentForm.Text);
                        // Selection checks stop at the first unselected combo, and they do not
                        // mark any control red.
                        this.controlFlg = false;
                        return;
                    }

                    //1.割引チェックボックスがオンの場合
                    if (this.parentForm.chkDiscount.Checked)
                    {
                        //2.割引金融機関コンボボックスの選択内容の種別が未選択の場合
                        if (this.parentForm.cmbDiscountFinancialInstitution.SelectedIndex <= 0)
                        {
                            // The discount institution must be chosen only when the discount box
                            // is on, mirroring the required-text rule above.
                            DialogMessage.ShowWarningMessage(
                                "{0}が設定されていません。", "割引金融機関", this.parentForm.Text);
                            // Returns before the transfer-party check, so only one missing
                            // selection is reported at a time.
                            this.controlFlg = false;
                            return;
                        }
                    }

                    //3.譲渡チェックボックスがオンの場合
                    if (this.parentForm.chkTransfer.Checked)
                    {
                        //4.譲渡先コンボボックスの選択内容の種別が未選択の場合
                        if (this.parentForm.cmbTransfer.SelectedIndex <= 0)
                        {
                            // The transfer party is required only for transferred bills.
                            DialogMessage.ShowWarningMessage(
                                "{0}が設定されていません。", "譲渡先", this.parentForm.Text);
                            // Stops here so the date checks below run only when all selections are
                            // present.
                            this.controlFlg = false;
                            return;
                        }
                    }

                    #endregion


                    #region[日付および値相関チェック]

                    // Each date is format-checked only when it is not empty. The settlement date
                    // is optional but must be valid if entered.
                    if (!string.IsNullOrEmpty(this.parentForm.txtSettlementDate.Text.Trim()))
                    {
                        // CheckDateFormat receives the trimmed text, the same form the later
                        // parsing works from.
                        if (!dateTimeUtil.CheckDateFormat(this.parentForm.txtSettlementDate.Text.Trim()))
                        {
                            // Invalid dates are marked red and errorFlg is set, so all bad dates
                            // are shown before one warning.
                            this.parentForm.txtSettlementDate.BackColor = System.Drawing.Color.Red;
                            errorFlg = true;
                        }
                    }

                    // The payment date is known to be non-empty here, but the same guard pattern
                    // is kept.
                    if (!string.IsNullOrEmpty(this.parentForm.txtPaymentDate.Text.Trim()))
                    {
                        // A valid payment date is needed by the month-range and accounting-period
                        // checks that follow.
                        if (!dateTimeUtil.CheckDateFormat(this.parentForm.txtPaymentDate.Text.Trim()))
                        {
                            // Marked red like the other date fields, so one warning covers them
                            // all.
                            this.parentForm.txtPaymentDate.BackColor = System.Drawing.Color.Red;
                            errorFlg = true;
                        }
                    }

                    // The issue date is required, so only its format is tested here.
                    if (!string.IsNullOrEmpty(this.parentForm.txtIssueDate.Text.Trim()))
                    {
                        // Same format rule as the other date fields.
                        if (!dateTimeUtil.CheckDateFormat(this.parentForm.txtIssueDate.Text.Trim()))
                        {
                            // Marked red and flagged together with the other date fields.
                            this.parentForm.txtIssueDate.BackColor = System.Drawing.Color.Red;
                            errorFlg = true;
                        }
                    }

                    // When discounting is off, the discount date may still hold text, and it is
                    // then checked too.
                    if (!string.IsNullOrEmpty(this.parentForm.txtDiscountDate.Text.Trim()))
                    {
                        // A bad discount date would also make the DateTime.Parse in the
                        // discount-date group fail.
                        if (!dateTimeUtil.CheckDateFormat(this.parentForm.txtDiscountDate.Text.Trim()))
                        {
                            // Flagged together with the other date fields before the shared
                            // warning.
                            this.parentForm.txtDiscountDate.BackColor = System.Drawing.Color.Red;
                            errorFlg = true;
                        }
                    }
                  
                    // The transfer date is checked only when filled, like the other dates.
                    if (!string.IsNullOrEmpty(this.parentForm.txtTransferDate.Text.Trim()))
                    {
                        // A valid transfer date is needed by the transfer-date comparison at the
                        // end of this method.
                        if (!dateTimeUtil.CheckDateFormat(this.parentForm.txtTransferDate.Text.Trim()))
                        {
                            // Marked red together with any other bad dates.
                            this.parentForm.txtTransferDate.BackColor = System.Drawing.Color.Red;
                            errorFlg = true;
                        }
                    }

                    // One warning covers every malformed date. Returning here means every date
                    // parsed below is already known to be well formed.
                    if (errorFlg)
                    {
                        // The message names no field; the red controls show which dates failed.
                        DialogMessage.ShowWarningMessage(
                            "日付入力項目に入力された値が正しくありません。",
                            "", this.parentForm.Text);
                        // Processing stops before any period or range check runs on bad dates.
                        this.controlFlg = false;
                        return;

                    }

                    // For Monthly data the payment date must fall in the target month's range. For
                    // any other dataID, its accounting period must already have a funding sheet,
                    // or the user must agree to create one.
                    if (this.contents_Data.dataID == DataID.Monthly)
                    {
                        // The month-range check is skipped when lblOldDiscountDate has text.
                        // PostProcess fills that label with the discount date of the last
                        // successful save.
                        if (string.IsNullOrEmpty(this.parentForm.lblOldDiscountDate.Text) == true)
                        {
                            //1.	指定した年月度の開始日、終了日をGetする
                            string strStart = "", strEnd = "";
                            // getMonthlyRange fills strStart and strEnd through the ref parameters
                            // from contents_Data.targetYM.
                            processCommon.getMonthlyRange(this.contents_Data.targetYM, ref strStart, ref strEnd);
                            // Mode 0 of ChangeDateStr turns each bound into text that
                            // DateTime.Parse can read.
                            DateTime startDate = DateTime.Parse(dateTimeUtil.ChangeDateStr(strStart, 0));
                            // End of the month range, parsed the same way as the start.
                            DateTime endDate = DateTime.Parse(dateTimeUtil.ChangeDateStr(strEnd, 0));
                            //2.上記１の範囲チェックをする
                            DateTime inputDate = DateTime.Parse(this.parentForm.txtPaymentDate.Text.Trim());
                            // Both bounds are inclusive: a payment date equal to startDate or
                            // endDate passes.
                            if (inputDate < startDate || endDate < inputDate)
                            {
                                // An out-of-range payment date is marked red.
                                this.parentForm.txtPaymentDate.BackColor = System.Drawing.Color.Red;
                                errorFlg = true;
                            }

                            // errorFlg can only have been set by the range test just above.
                            if (errorFlg)
                            {
                                // Warns that the date lies outside the chosen month range.
                                DialogMessage.ShowWarningMessage(
                                    "入力した日付は、指定した年月度の範囲の日付ではありません。",
                                    "", this.parentForm.Text);
                                // Stops before the amount checks.
                                this.controlFlg = false;
                                return;
                            }
                        }
                    }
                    else
                    {
                        //対象年月度=対象年月度から決算情報から会計期取得が実行され結果とれた時、次の条件（１）を実行
                        string yearMonth = dateTimeUtil.ChangeDateStr(this.parentForm.txtPaymentDate.Text.Trim(), 1);
                        // yearMonth is the payment date turned by ChangeDateStr mode 1. The result
                        // is treated as missing when it is 0 or less, see below.
                        int accountingPeriod = processCommon.getAccountingPeriodFromTaregtDate(yearMonth);

                        //（１）下記入力があり下記①を実行
                        BillCollectManagementCopyDialog_DB scopyDB = new BillCollectManagementCopyDialog_DB();
                        // getPeriodFromFunding fills scopyDB.dataSet, whose first table lists the
                        // accounting periods that already have funding data.
                        scopyDB.getPeriodFromFunding();

                        // errorFlg is set first and cleared only when a row's AccountingPeriod
                        // matches, so an empty table leads to the prompt.
                        errorFlg = true;
                        //①資金繰り表の会計期に一致するものがあるか確認する
                        using (DataSet ds = scopyDB.dataSet)
                        {
                            // The loop scans every row and breaks on the first match.
                            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                            {
                                // Rows with an empty AccountingPeriod are skipped instead of being
                                // parsed.
                                if (!string.IsNullOrEmpty(ds.Tables[0].Rows[i]["AccountingPeriod"].ToString()))
                                {
                                    // Example: for an accountingPeriod of 12, a row holding "12"
                                    // clears errorFlg and ends the loop.
                                    if (accountingPeriod == int.Parse(ds.Tables[0].Rows[i]["AccountingPeriod"].ToString()))
                                    {
                                        // A matching period means no prompt is needed.
                                        errorFlg = false;
                                        // No further rows are scanned once one matches.
                                        break;
                                    }
                                }
                            }
                        }

                        // A period of 0 or less forces the prompt even if a row happened to match.
                        if (accountingPeriod <= 0)//期間がとれなかった時
                        {
                            // Forces the confirmation dialog for an unresolved period.
                            errorFlg = true;
                        }

                        //（２）下記条件があり下記②を実行
                        if (errorFlg == true)
                        {
                            //②上記（１）がない場合、処理を促すダイアログを表示
                            if (DialogMessage.ShowConfirmDialog(
                                "設定した日付の会計期の資金繰り表が作成されていません。\r\n作成を行わないと登録できません。\r\n作成しますか？",
                                "", this.parentForm.Text) == DialogResult.No)
                            {
                                // Answering No stops registration.
                                this.controlFlg = false;
                                return;
                            }
                            // Answering Yes clears errorFlg so the amount group starts clean.
                            // MainProcess then creates every missing period's funding sheet in its
                            // loop, before it writes the bill.
                            errorFlg = false;
                        }
                    }

                    //値相関します
                    if (!string.IsNullOrEmpty(this.parentForm.txtAmount.Text.Trim()))
                    {
                        // The amount text, after ChangeKingakuStr mode 1, must pass
                        // CheckNumString. That same converted text is later parsed with
                        // long.Parse.
                        if (!stringUtil.CheckNumString(stringUtil.ChangeKingakuStr(this.parentForm.txtAmount.Text.Trim(), 1)))
                        {
                            // A bad amount is marked red and flagged.
                            this.parentForm.txtAmount.BackColor = System.Drawing.Color.Red;
                            errorFlg = true;
                        }
                    }

                    //値相関します
                    if (!string.IsNullOrEmpty(this.parentForm.txtDiscountAmount.Text.Trim()))
                    {
                        // The discount amount gets the same numeric check whenever it is filled,
                        // even with discounting off.
                        if (!stringUtil.CheckNumString(stringUtil.ChangeKingakuStr(this.parentForm.txtDiscountAmount.Text.Trim(), 1)))
                        {
                            // Flagged with the main amount so one warning covers both.
                            this.parentForm.txtDiscountAmount.BackColor = System.Drawing.Color.Red;
                            errorFlg = true;
                        }
                    }

                    // Returning here lets the range test below call long.Parse on text that has
                    // already passed CheckNumString.
                    if (errorFlg)
                    {
                        // The warning is shared by both amount fields.
                        DialogMessage.ShowWarningMessage(
                            "金額入力項目に入力された値が正しくありません。",
                            "", this.parentForm.Text);
                        // Stops before the range test.
                        this.controlFlg = false;
                        return;

                    }

                    //範囲外の場合（0以下 または 9999999999より大きい）
                    if (!string.IsNullOrEmpty(this.parentForm.txtAmount.Text.Trim()))
                    {
                        // The allowed range is 1 to 9,999,999,999. A converted value of 0 fails
                        // the lower bound and 10,000,000,000 fails the upper bound. Only the main
                        // amount is range-checked, not the discount amount.
                        if (long.Parse(stringUtil.ChangeKingakuStr(this.parentForm.txtAmount.Text.Trim(), 1)) > 9999999999 || long.Parse(stringUtil.ChangeKingakuStr(this.parentForm.txtAmount.Text.Trim(), 1)) <= 0)
                        {
                            // The field is marked red and the warning is shown at once, without
                            // using errorFlg.
                            this.parentForm.txtAmount.BackColor = System.Drawing.Color.Red;
                            // The message states the allowed range in yen.
                            DialogMessage.ShowWarningMessage(
                                "金額は、1円以上9,999,999,999円以下で入力してください。",
                                "", this.parentForm.Text);
                            // An out-of-range amount ends validation here.
                            this.controlFlg = false;
                            return;
                        }
                    }
                }

                //単票画面手形番号チェック
                if (!stringUtil.checkWidStr(this.parentForm.txtBillNumber.Text.Trim(), 0))/*半角チェック*/
                {
                    // The bill-number checks run in every mode, including BillCopy. In copy mode
                    // errorFlg is still false from its start value at this point.
                    errorFlg = true;
                }
                else
                {
                    // This second test runs only when the width check passed. Either failure shows
                    // the same warning.
                    if (!stringUtil.CheckHalfNumberOrAlphabet(this.parentForm.txtBillNumber.Text.Trim())) /*半角文字列以外*/
                    {
                        errorFlg = true;
                    }
                }

                // The bill number is marked red for either failure.
                if (errorFlg)
                {
                    // Marked red before the warning is shown.
                    this.parentForm.txtBillNumber.BackColor = System.Drawing.Color.Red;
                    // The message says only half-width letters and digits are allowed.
                    DialogMessage.ShowWarningMessage(
                        "半角英数のみ入力可能です。"
                        , "", this.parentForm.Text);
                    // Ends validation before the closing checks.
                    this.controlFlg = false;
                    // Returns before any closing or date-order checks.
                    return;

                }

                #endregion

                #region [締めチェック]

                //（締め日付指定or締め個別指定中）
                if (processCommon.isLockDesignation())
                {
                    //パターン１:「割引手形」を登録しようとしたとき
                    if (this.parentForm.chkDiscount.Checked)
                    {

                        //締め日以前にかかわらずエラー
                        if (processCommon.isPassClosingTargetDate(this.parentForm.txtDiscountDate.Text.Replace("/", "")))
                        {
                            // The closing check applies only while isLockDesignation is true. A
                            // discounted bill is checked against its discount date, any other bill
                            // against its payment date, with "/" removed first so only digits are
                            // passed.
                            this.parentForm.txtDiscountDate.BackColor = System.Drawing.Color.Red;
                            // The {0} placeholder receives the discount date's field name.
                            DialogMessage.ShowWarningMessage(
                                "設定された{0}は締め処理済みのため登録できません。",
                                "割引日", this.parentForm.Text);
                            // A discount date on a closed date blocks registration.
                            this.controlFlg = false;
                            // Returns before the discount and transfer date-order checks.
                            return;

                        }

                    }
                    else
                    {
                        //パターン２:「普通手形」を登録しようとしたとき

                        //締め日以前にかかわらずエラー
                        if (processCommon.isPassClosingTargetDate(this.parentForm.txtPaymentDate.Text.Replace("/", "")))
                        {
                            // The ordinary-bill branch marks the payment date instead.
                            this.parentForm.txtPaymentDate.BackColor = System.Drawing.Color.Red;
                            // Same message, naming the payment date.
                            DialogMessage.ShowWarningMessage(
                                "設定された{0}は締め処理済みのため登録できません。",
                                "支払期日", this.parentForm.Text);
                            // A payment date on a closed date blocks registration.
                            this.controlFlg = false;
                            // Returns before the discount and transfer date-order checks.
                            return;

                        }

                    }

                }


                #endregion

                #region[手形割引日]

                //手形割引日
                if (this.parentForm.chkDiscount.Checked)
                {
                    // The payment and discount dates are parsed without a guard. Outside copy mode
                    // the earlier groups have already required both of them and checked their
                    // format.
                    DateTime saveDate = DateTime.Parse(this.parentForm.txtPaymentDate.Text);
                    // The discount date is required and format-checked earlier when discounting is
                    // on.
                    DateTime discountDate = DateTime.Parse(this.parentForm.txtDiscountDate.Text);

                    //（１）手形割引日 < 手形支払期日のとき
                    if (saveDate < discountDate)
                    {
                        // Only a discount date later than the payment date is rejected. A discount
                        // on the due date itself passes.
                        this.parentForm.txtDiscountDate.BackColor = System.Drawing.Color.Red;
                        // The warning names the discount date as the field that passed the due
                        // date.
                        DialogMessage.ShowWarningMessage(
                             "{0}が支払期日を過ぎているため登録できません。", "割引日", this.parentForm.Text);
                        // Stops before the period check on the discount date.
                        this.controlFlg = false;
                        // Ends validation for this bill.
                        return;

                    }


                    //（２）
                    //手形割引日＜会計開始年月度
                    int discountDatePeriod = processCommon.getAccountingPeriodFromTaregtDate(this.parentForm.txtDiscountDate.Text.Replace("/", ""));

                    // A discount falling in an accounting period before contents_Data.Period is
                    // allowed only if funding data already exists for that earlier period. A
                    // discount in the same or a later period passes with no further check.
                    if (discountDatePeriod < this.contents_Data.Period)
                    {
                        // ExistFundingDataOfPeriod is asked only in the earlier-period case.
                        if (!processCommon.ExistFundingDataOfPeriod(discountDatePeriod))
                        {
                            // The discount date is marked red when that past period has no funding
                            // data.
                            this.parentForm.txtDiscountDate.BackColor = System.Drawing.Color.Red;
                            // The message explains that the period is past and has no funding
                            // sheet.
                            DialogMessage.ShowWarningMessage(
                                 "指定した割引日の会計期は、過去の会計期、かつ、資金繰り表が作成されていないため、登録できません。", "", this.parentForm.Text);
                            // Registration is blocked.
                            this.controlFlg = false;
                            // Returns before the transfer checks.
                            return;

                        }

                    }

                }

                #endregion

                #region[手形譲渡日]

                //手形譲渡日
                if (this.parentForm.chkTransfer.Checked)
                {
                    // Same rule as for discounts: a transfer date after the payment date is
                    // refused, and the same day is allowed.
                    DateTime saveDate = DateTime.Parse(this.parentForm.txtPaymentDate.Text);
                    // The transfer date is required and format-checked earlier when transferring.
                    DateTime transferDate = DateTime.Parse(this.parentForm.txtTransferDate.Text);

                    //（１）手形譲渡日 < 手形支払期日のとき
                    if (saveDate < transferDate)
                    {
                        // The transfer date is marked red.
                        this.parentForm.txtTransferDate.BackColor = System.Drawing.Color.Red;
                        // The warning names the transfer date.
                        DialogMessage.ShowWarningMessage(
                             "{0}が支払期日を過ぎているため登録できません。", "譲渡日", this.parentForm.Text);
                        // Registration is blocked.
                        this.controlFlg = false;
                        // Returns; a transfer has no further period check.
                        return;

                    }

                }

                #endregion


            }
            catch
            {
                // The exception is rethrown unchanged; nothing is undone here because nothing has
                // been written yet.
                throw;
            }
        }

        /// <summary>
        /// メイン処理
        /// <br>説明<br>
        /// 仕様説明書参照
        /// </summary>
        public override void MainProcess()
        {
            // The base main step runs before the try block, so an exception from it skips the
            // rollback below.
            base.MainProcess();

            // MainProcess builds the bill-collection record and an optional payment record, makes
            // sure funding sheets exist up to the payment date's period, and then writes
            // everything inside one database transaction.
            try
            {
                //プロセス共通クラスのインスタンスを生成
                ProcessCommon processCommon = new ProcessCommon();
                // Converts the amount texts with ChangeKingakuStr mode 1, the same way
                // InitialProcess checked them.
                StringUtil stringUtil = new StringUtil();

                //非単票・登録・修正登録画面のプロパティ格納用インスタンスを生成
                BillCollect_Data pBillCollectData = new BillCollect_Data();

                //手形回収情報ID
                if (!string.IsNullOrEmpty(this.parentForm.txtBillCollectID.Text))
                {
                    // An existing record keeps the ID shown in txtBillCollectID; in insert mode
                    // the ID is replaced below anyway.
                    pBillCollectData.BillCollectID = long.Parse(this.parentForm.txtBillCollectID.Text);
                }
                else
                {
                    // An empty ID text gives 0, which is also what the payment record copies as
                    // its transfer source.
                    pBillCollectData.BillCollectID = 0;
                }

                //入出金年月
                pBillCollectData.DepositWithdrawalYM = processCommon.getMonthlyFromTaregtDate(this.parentForm.txtPaymentDate.Text.Trim().Replace("/", ""));
                //期間区分
                pBillCollectData.PeriodTerm = processCommon.getPeriodTermFromTargetDate(this.parentForm.txtPaymentDate.Text.Trim().Replace("/",""));
                //科目ID
                pBillCollectData.SubjectID = this.contents_Data.SubjectID;
                //日付
                pBillCollectData.DepositWithdrawalYMD = this.parentForm.txtPaymentDate.Text.Trim().Replace("/", "");
                //手形番号
                pBillCollectData.BillNumber = this.parentForm.txtBillNumber.Text.Trim();
                //決済日
                pBillCollectData.SettlementDate = this.parentForm.txtSettlementDate.Text.Trim();
                //支払期日
                pBillCollectData.PaymentDate = this.parentForm.txtPaymentDate.Text.Trim();
                //振出日
                pBillCollectData.IssueDate = this.parentForm.txtIssueDate.Text.Trim();
                //振出人ID
                pBillCollectData.CashierID = Convert.ToInt32(this.parentForm.cmbCashier.SelectedValue);
                //手形材料
                pBillCollectData.BillMaterials = this.parentForm.txtBillMaterials.Text;
                //金額
                pBillCollectData.Amount = long.Parse(stringUtil.ChangeKingakuStr(this.parentForm.txtAmount.Text.Trim(), 1));
                //割引フラグ
                pBillCollectData.DiscountFlg = this.parentForm.chkDiscount.Checked;

                //割引情報
                if (this.parentForm.chkDiscount.Checked)
                {
                    //入出金年月
                    pBillCollectData.DepositWithdrawalYM = processCommon.getMonthlyFromTaregtDate(this.parentForm.txtDiscountDate.Text.Trim().Replace("/", ""));
                    //期間区分
                    pBillCollectData.PeriodTerm = processCommon.getPeriodTermFromTargetDate(this.parentForm.txtDiscountDate.Text.Trim().Replace("/", ""));
                    //日付
                    pBillCollectData.DepositWithdrawalYMD = this.parentForm.txtDiscountDate.Text.Trim().Replace("/", "");
                    //割引日
                    pBillCollectData.DiscountDate = this.parentForm.txtDiscountDate.Text.Trim();
                    //割引金額
                    pBillCollectData.DiscountAmount = long.Parse(stringUtil.ChangeKingakuStr(this.parentForm.txtDiscountAmount.Text.Trim(), 1));
                    //割引金融機関ID
                    pBillCollectData.DiscountFinancialInstitutionID = Convert.ToInt32(this.parentForm.cmbDiscountFinancialInstitution.SelectedValue);

                }
                //割引情報なし
                else
                {
                    //割引日
                    pBillCollectData.DiscountDate = "";
                    //割引金額
                    pBillCollectData.DiscountAmount = 0;
                    //割引金融機関ID
                    pBillCollectData.DiscountFinancialInstitutionID = 0;
                }

                //譲渡フラグ
                pBillCollectData.TransferFlg = this.parentForm.chkTransfer.Checked;

                //譲渡情報
                if (this.parentForm.chkTransfer.Checked)
                {
                    //譲渡日
                    pBillCollectData.TransferDate = this.parentForm.txtTransferDate.Text;
                    //譲渡先ID
                    pBillCollectData.TransferID = Convert.ToInt32(this.parentForm.cmbTransfer.SelectedValue);
                }
                //譲渡情報なし
                else
                {
                    //譲渡日
                    pBillCollectData.TransferDate = "";
                    //譲渡先ID
                    pBillCollectData.TransferID = 0;
                }

                // With transfer on, the payment record copies the collection record's fields under
                // subject BillPickingUp. Those fields were computed from the payment date, or from
                // the discount date when discounting is on. Without transfer, only
                // TransferBillCollectID is set, which is all the delete step below hands over.
                BillPayment_Data pBillpaymentData = new BillPayment_Data();


                
                
                //譲渡情報あり
                if (this.parentForm.chkTransfer.Checked)
                {
                    //入出金年月
                    pBillpaymentData.DepositWithdrawalYM = pBillCollectData.DepositWithdrawalYM;
                    //期間区分
                    pBillpaymentData.PeriodTerm = pBillCollectData.PeriodTerm;
                    //科目ID
                    pBillpaymentData.SubjectID = (int)SubjectID.BillPickingUp;
                    //日付
                    pBillpaymentData.DepositWithdrawalYMD = pBillCollectData.DepositWithdrawalYMD;
                    //手形番号
                    pBillpaymentData.BillNumber = pBillCollectData.BillNumber;
                    //決済日
                    pBillpaymentData.SettlementDate = pBillCollectData.SettlementDate;
                    //支払期日
                    pBillpaymentData.PaymentDate = pBillCollectData.PaymentDate;
                    //振出日
                    pBillpaymentData.IssueDate = pBillCollectData.IssueDate;
                    //手形材料
                    pBillpaymentData.BillMaterials = pBillCollectData.BillMaterials;
                    //金額
                    pBillpaymentData.Amount = pBillCollectData.Amount;
                    //譲渡元手形回収情報ID
                    pBillpaymentData.TransferBillCollectID = pBillCollectData.BillCollectID;
                    //譲渡日
                    pBillpaymentData.TransferDate = pBillCollectData.TransferDate;
                    //譲渡先ID
                    pBillpaymentData.TransferID = pBillCollectData.TransferID;
                }
                else
                {
                    //譲渡元手形回収情報ID
                    pBillpaymentData.TransferBillCollectID = pBillCollectData.BillCollectID;
                }


                //年月日より会計期を取得
                int newperiod = processCommon.getAccountingPeriodFromTaregtDate(this.parentForm.txtPaymentDate.Text.Replace("/", ""));

                //資金繰り表の会計期を取得
                int maxPeriod = 0;
                // The latest funding period is read from the first row of getPeriodFromFunding's
                // result; an empty value leaves maxPeriod at 0.
                BillCollectManagementCopyDialog_DB scopyDB = new BillCollectManagementCopyDialog_DB();
                // Loads the funding periods into scopyDB.dataSet.
                scopyDB.getPeriodFromFunding();
                // The using block disposes the DataSet after reading it.
                using (DataSet ds = scopyDB.dataSet)
                {
                    // Only the first row is read here, while InitialProcess scans every row.
                    if (!string.IsNullOrEmpty(ds.Tables[0].Rows[0]["AccountingPeriod"].ToString()))
                    {
                        // That first row's AccountingPeriod becomes maxPeriod.
                        maxPeriod = int.Parse(ds.Tables[0].Rows[0]["AccountingPeriod"].ToString());
                    }
                }

                // Sheets are created for every period after maxPeriod up to newperiod inclusive.
                // Example: maxPeriod 5 and newperiod 7 create periods 6 and 7. When newperiod is
                // not above maxPeriod, nothing is created.
                for (int i = maxPeriod + 1; i < newperiod + 1; i++)
                {
                    // These calls run before TranStart, so they are not part of the rollback
                    // below.
                    processCommon.MakeFudingSheetDataFromPeriod(i);
                }



                //1.	会計期から年月度の範囲を取得する
                string strStart = "", strEnd = "";
                // The start and end dates of maxPeriod are written into strStart and strEnd
                // through the ref parameters.
                processCommon.getPeriodStartYMD(maxPeriod, ref strStart, ref strEnd);

                //2.上記1の結果から年月度の配列リスト作成をする
                string start = processCommon.getMonthlyFromTaregtDate(strStart);
                // The first six characters are used as year and month. Example: "201904" becomes
                // "2019/04/01".
                start = start.Substring(0, 4) + "/" + start.Substring(4, 2) + "/01";

                // The list collects twelve year-month keys.
                List<string> lTargetYearMonth = new List<string>();
                // Twelve steps cover months 0 to 11 from the period's first month.
                for (int i = 0; i < 12; i++)
                {
                    // Example: from 2019/04/01 the loop reaches 2019/04 through 2020/03.
                    DateTime wkTime = DateTime.Parse(start).AddMonths(i);
                    // Getting yyyyMM from ToShortDateString requires the current culture's short
                    // date to start with a four-digit year and a two-digit month separated by "/".
                    lTargetYearMonth.Add(wkTime.ToShortDateString().Replace("/", "").Substring(0, 6));
                }


                //1.	手形回収情報データ.手形回収情報ID（最大値＋1）を取得する
                long BillCollectID = 0;
                // One DB object is used for the ID lookups and for every write below.
                BillCollectManagementTable_DB billinsertDB = new BillCollectManagementTable_DB();
                // getBillCollectMaxID leaves the current largest collection ID in the
                // BillCollectID_MAX column.
                billinsertDB.getBillCollectMaxID();
                // The using block disposes the DataSet after reading it.
                using (DataSet ds = billinsertDB.dataSet)
                {
                    // An empty maximum, as for an empty table, leaves BillCollectID at 0, so the
                    // first new record gets ID 1.
                    if (!string.IsNullOrEmpty(ds.Tables[0].Rows[0]["BillCollectID_MAX"].ToString()))
                    {
                        // Example: a maximum of 41 makes the next inserted record 42.
                        BillCollectID = long.Parse(ds.Tables[0].Rows[0]["BillCollectID_MAX"].ToString());
                    }
                }

                //1.	手形払出情報データ.手形払出情報ID（最大値＋1）を取得する
                //※手形払出情報更新用
                long BillPaymentID = 0;
                // The same DB object now loads the largest payment ID into its dataSet.
                billinsertDB.getBillPaymentMaxID();
                // Disposed after reading, like the previous lookup.
                using (DataSet ds = billinsertDB.dataSet)
                {
                    // An empty maximum leaves BillPaymentID at 0.
                    if (!string.IsNullOrEmpty(ds.Tables[0].Rows[0]["BillPaymentID_MAX"].ToString()))
                    {
                        // The new payment ID is this value plus 1, assigned only if an insert is
                        // needed.
                        BillPaymentID = long.Parse(ds.Tables[0].Rows[0]["BillPaymentID_MAX"].ToString());
                    }
                }

                // Both maximum IDs are read before the transaction starts; every write from here
                // to Commit is undone by the Rollback in the catch.
                Milestone.DB.DbCls.TranStart();

                // The collection record is handed to the DB object before the mode-specific insert
                // or update.
                billinsertDB.billCollect_Data = pBillCollectData;

                //保存先手形ID
                long saveBillID = 0;



                //新規登録
                if (StaticDataCommon.BillMode == ProcessMode.InsertMode)
                {
                    //手形回収情報ID
                    pBillCollectData.BillCollectID = BillCollectID + 1;

                    //手形回収情報データの登録
                    billinsertDB.InsertBillCollect();

                    // The new ID is written back to the form, so PostProcess shows it in
                    // spreadsheet column 0 and a later save on the same form starts from it.
                    this.parentForm.txtBillCollectID.Text = billinsertDB.billCollect_Data.BillCollectID.ToString();

                    // saveBillID stays 0 in every mode except insert.
                    saveBillID = billinsertDB.billCollect_Data.BillCollectID;
                }

                //修正登録
                if (StaticDataCommon.BillMode == ProcessMode.ChangeMode)
                {
                    //手形回収情報データの登録
                    billinsertDB.UpdateBillCollect();
                }




                //譲渡情報あり
                if (this.parentForm.chkTransfer.Checked)
                {
                    // The transfer path first tries to update an existing payment record.
                    billinsertDB.billPayment_Data = pBillpaymentData;

                    // A result of 0 or less is taken as nothing updated, and a new payment record
                    // is inserted instead.
                    long result = billinsertDB.UpdateBillPayment();

                    // Any non-positive result falls through to the insert.
                    if (result <= 0)
                    {
                        // After an insert, the payment's transfer source becomes the new
                        // collection ID. Before that it held the form's old ID, which is 0 for a
                        // new bill.
                        if (saveBillID != 0)
                        {
                            // Links the new payment to the collection record inserted above.
                            pBillpaymentData.TransferBillCollectID = saveBillID;
                        }

                        // Example: a largest payment ID of 17 gives the new payment ID 18.
                        pBillpaymentData.BillPaymentID = BillPaymentID + 1;

                        // The updated payment data is handed over again before the insert.
                        billinsertDB.billPayment_Data = pBillpaymentData;

                        //手形回収払出履歴情報データの登録
                        billinsertDB.InsertBillPayment();
                    }

                }

                //譲渡情報なし
                else
                {
                    // When transfer is off, the payment record carrying only the source collection
                    // ID is handed to DeleteBillPayment.
                    billinsertDB.billPayment_Data = pBillpaymentData;

                    //手形回収払出履歴情報データの削除
                    billinsertDB.DeleteBillPayment();
                }


                // The commit is reached only after every write has succeeded.
                Milestone.DB.DbCls.Commit();

            }
            catch
            {
                // Any failure between TranStart and Commit undoes all of those writes.
                Milestone.DB.DbCls.Rollback();
                // The exception is rethrown after the rollback.
                throw;
            }
        }


        /// <summary>
        /// 正常終了後処理
        /// </summary>
        public override void PostProcess()
        {
            // PostProcess runs after a successful save. It updates the form's hidden state and the
            // spreadsheet row, switches to search mode, reapplies the control settings and reports
            // the result.
            try
            {
                // The base post step runs first.
                base.PostProcess();

                //コモン読み込みクラスのインスタンスを生成
                BillCollectManagementTable_Common_Bz readCommon_Bz = new BillCollectManagementTable_Common_Bz();
                // The helper needs the form before SpreadAddRow is called below.
                readCommon_Bz.parentForm = this.parentForm;

                //スプレッドのシートを取得する
                SheetView spdCellSendorSheetView = this.parentForm.spdBillList.Sheets[0];

                //文字処理共通クラスのインスタンスを生成
                StringUtil stringUtil = new StringUtil();

                // The active row of the first sheet receives the saved values.
                int rowindex = spdCellSendorSheetView.ActiveRowIndex;

                // With no active row (-1), row 0 is used.
                if (rowindex < 0) { rowindex = 0; }

                //新規登録モードのとき、下記処理を実行
                if (StaticDataCommon.BillMode == ProcessMode.InsertMode)
                {
                    //非単票スプレッドの1行を挿入する
                    readCommon_Bz.SpreadAddRow(rowindex);
                }

                // transferFlg records whether a transfer was just removed, which chooses the
                // message at the end.
                bool transferFlg = false;
                // In copy or search mode the form cleanup and the spreadsheet write are skipped,
                // and only the mode switch and message follow.
                if (StaticDataCommon.BillMode == ProcessMode.InsertMode || StaticDataCommon.BillMode == ProcessMode.ChangeMode)
                {

                    //割引手形がオフの場合
                    if (!this.parentForm.chkDiscount.Checked)
                    {
                        //割引日
                        this.parentForm.txtDiscountDate.Text = "";

                        //割引日（見えない）
                        this.parentForm.lblOldDiscountDate.Text = "";

                        //割引金額
                        this.parentForm.txtDiscountAmount.Text = "";

                        //割引金融機関
                        this.parentForm.cmbDiscountFinancialInstitution.SelectedIndex = -1;
                    }
                    else
                    {
                        //割引日（見えない）
                        this.parentForm.lblOldDiscountDate.Text = this.parentForm.txtDiscountDate.Text;
                    }

                    //譲渡手形がオフの場合かつ見えないコントロールから値が取れたとき
                    if (!this.parentForm.chkTransfer.Checked)
                    {
                        // A non-empty lblOldTransferDate with the box now unchecked means the
                        // previously saved bill was a transfer and this save turned it back into
                        // an ordinary bill.
                        if (!string.IsNullOrEmpty(this.parentForm.lblOldTransferDate.Text))
                        {
                            // Remembered before the label is cleared below.
                            transferFlg = true;
                        }

                        //譲渡日
                        this.parentForm.txtTransferDate.Text = "";

                        //譲渡先
                        this.parentForm.cmbTransfer.SelectedIndex = -1;

                        //譲渡日（見えない）
                        this.parentForm.lblOldTransferDate.Text = "";
                    }
                    else
                    {
                        //譲渡日（見えない）
                        this.parentForm.lblOldTransferDate.Text = this.parentForm.txtTransferDate.Text;
                    }

                    // In insert mode this writes into the row SpreadAddRow just inserted at
                    // rowindex. In change mode it overwrites the active row.
                    spdCellSendorSheetView.Cells[rowindex, 0/*手形回収情報ID*/].Text = this.parentForm.txtBillCollectID.Text;

                    // Column 1 holds the bill number.
                    spdCellSendorSheetView.Cells[rowindex, 1/*手形番号*/].Text = this.parentForm.txtBillNumber.Text;

                    // Column 2 holds the settlement date.
                    spdCellSendorSheetView.Cells[rowindex, 2/*決済日*/].Text = this.parentForm.txtSettlementDate.Text;

                    // Column 3 holds the issue date.
                    spdCellSendorSheetView.Cells[rowindex, 3/*振出日*/].Text = this.parentForm.txtIssueDate.Text;

                    // Column 4 holds the payment date.
                    spdCellSendorSheetView.Cells[rowindex, 4/*支払期日*/].Text = this.parentForm.txtPaymentDate.Text;

                    // Column 5 holds the discount date, already cleared above if discounting is
                    // off.
                    spdCellSendorSheetView.Cells[rowindex, 5/*割引日*/].Text = this.parentForm.txtDiscountDate.Text;

                    // Column 6 holds the transfer date, already cleared above if transfer is off.
                    spdCellSendorSheetView.Cells[rowindex, 6/*譲渡日*/].Text = this.parentForm.txtTransferDate.Text;

                    // Column 7 holds the bill materials.
                    spdCellSendorSheetView.Cells[rowindex, 7/*手形材料*/].Text = this.parentForm.txtBillMaterials.Text;

                    // Column 8 shows the discount amount for a discounted bill and the face amount
                    // otherwise.
                    if (this.parentForm.chkDiscount.Checked)
                    {
                        // Discounted bills show the discount amount.
                        spdCellSendorSheetView.Cells[rowindex, 8/*金額*/].Text = this.parentForm.txtDiscountAmount.Text;
                    }
                    else
                    {
                        // Other bills show the face amount.
                        spdCellSendorSheetView.Cells[rowindex, 8/*金額*/].Text = this.parentForm.txtAmount.Text;
                    }

                }

                //手形モードを参照モードに変更
                StaticDataCommon.BillMode = FinancialConditionManagementSystemCommon.Business.ProcessMode.SearchMode;

                // contents_Data is set only now, before ControlSettings, which runs after the mode
                // has been switched to SearchMode.
                readCommon_Bz.parentForm = this.parentForm;
                readCommon_Bz.contents_Data = this.contents_Data;
                // ControlSettings runs with the new mode in effect.
                readCommon_Bz.ControlSettings();

                // A save with transfer on always reports an ordinary bill registered as a
                // transferred bill. A save that removed a transfer reports the reverse, and any
                // other save reports plain completion.
                if (this.parentForm.chkTransfer.Checked)
                {
                    // Message shown when transfer is on.
                    DialogMessage.ShowInfoMessage(
                        "{0}が{1}として登録されました。", "通常手形~譲渡手形", this.parentForm.Text);
                }
                else
                {
                    // transferFlg was set above when a transfer was removed.
                    if (transferFlg)
                    {
                        // Message shown when a transfer was removed.
                        DialogMessage.ShowInfoMessage(
                            "{0}が{1}として登録されました。", "譲渡手形~通常手形", this.parentForm.Text);
                    }
                    else
                    {
                        // Message for every other successful save.
                        DialogMessage.ShowInfoMessage(
                            "登録が完了しました。", "", this.parentForm.Text);
                    }
                }



            }
            catch
            {
                // Rethrown unchanged.
                throw;
            }
        }

        #endregion


    }
    /// <summary>
    /// 【BC210301022】譲渡チェックボックスチェックイベント発生クラス
    /// </summary>
    public class chkTransfer_CheckedChanged_Bz : ControlProcessCommon
    {
        #region プロパティ

        /// <summary>
        /// 非単票・登録・修正登録画面Form格納プロパティ
        /// </summary>
        public BillCollectManagementTable parentForm { get; set; }

        #endregion

        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public chkTransfer_CheckedChanged_Bz()
        { 

        }
        #endregion

        #region メソッド

        /// <summary>
        /// イベント発生直後処理
        /// <br>説明<br>
        /// 仕様説明書参照
        /// </summary>
        public override void InitialProcess()
        {
            // The transfer box may not be on together with the discount box.
            try
            {
                // The base step runs before the discount test.
                base.InitialProcess();

                //1.割引チェックボックスがオンの場合
                //2.譲渡チェックボックスがチェックONの場合
                if (this.parentForm.chkDiscount.Checked)
                {
                    // When discounting is on, the warning is shown and the transfer box is cleared
                    // again.
                    DialogMessage.ShowWarningMessage(
                        "{0}されている手形は、{1}できません。", "割引~譲渡", this.parentForm.Text);
                    //3.譲渡チェックボックスをチェックOFFにする
                    this.parentForm.chkTransfer.Checked = false;
                    // MainProcess's enable step is not reached for this attempt.
                    this.controlFlg = false;
                    // Returns before MainProcess.
                    return;
                }

            }
            catch
            {
                // Rethrown unchanged.
                throw;
            }
        }

        /// <summary>
        /// メイン処理
        /// <br>説明<br>
        /// 仕様説明書参照
        /// </summary>
        public override void MainProcess()
        {

            // Enables or disables the transfer date and transfer party to match the box.
            try
            {
                // The base step runs before the enable step.
                base.MainProcess();

                //1.	譲渡チェックボックスチェックオン
                if (this.parentForm.chkTransfer.Checked)
                {
                    //2.	画面FormのtxtTransferDateコントロールをEnabled=Trueにする
                    //3.	画面FormのcmbTransferコントロールをEnabled=Trueにする
                    this.parentForm.txtTransferDate.Enabled = true;
                    // Enabled together with the transfer date.
                    this.parentForm.cmbTransfer.Enabled = true;
                }
                //1.	譲渡チェックボックスチェックオフ
                else
                {
                    //2.	画面FormのtxtTransferDateコントロールをEnabled=Falseにする
                    //3.	画面FormのcmbTransferコントロールをEnabled=Falseにする
                    this.parentForm.txtTransferDate.Enabled = false;
                    // Unlike the discount handler, no background colour is changed here.
                    this.parentForm.cmbTransfer.Enabled = false;

                }
            }
            catch
            {
                // Rethrown unchanged.
                throw;
            }

        }
        #endregion


    }
    /// <summary>
    /// 【BC210301023】割引チェックボックスチェックイベント発生クラス
    /// </summary>
    public class chkDiscount_CheckedChanged_Bz : ControlProcessCommon
    {
        #region プロパティ

        /// <summary>
        /// 非単票・登録・修正登録画面Form格納プロパティ
        /// </summary>
        public BillCollectManagementTable parentForm { get; set; }

        #endregion

        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public chkDiscount_CheckedChanged_Bz()
        {

        }
        #endregion

        #region メソッド

        /// <summary>
        /// イベント発生直後処理
        /// <br>説明<br>
        /// 仕様説明書参照
        /// </summary>
        public override void InitialProcess()
        {
            // Mirror of the transfer rule: discounting is refused while the transfer box is on.
            try
            {
                // The base step runs before the transfer test.
                base.InitialProcess();

                //1.譲渡チェックボックスがオンの場合
                if (this.parentForm.chkTransfer.Checked)
                {
                    // The warning is shown and the discount box is cleared again.
                    DialogMessage.ShowWarningMessage(
                        "{0}されている手形は、{1}できません。", "譲渡~割引", this.parentForm.Text);
                    //2.割引チェックボックスをチェックOFFにする
                    this.parentForm.chkDiscount.Checked = false;
                    // MainProcess is not reached for this attempt.
                    this.controlFlg = false;
                    // Returns before MainProcess.
                    return;
                }

            }
            catch
            {
                // Rethrown unchanged.
                throw;
            }
        }

        /// <summary>
        /// メイン処理
        /// <br>説明<br>
        /// 仕様説明書参照
        /// </summary>
        public override void MainProcess()
        {

            // Enables or disables the three discount controls to match the box.
            try
            {
                // The base step runs before the enable step.
                base.MainProcess();

                //1.	割引チェックボックスチェックオン
                if (this.parentForm.chkDiscount.Checked)
                {
                    //2.	画面FormのtxtDiscountAmountコントロールをEnabled=Trueにし、背景色を白色(White)にする
                    //3.	画面FormのtxtDiscountDateコントロールをEnabled=Trueにし、背景色を白色(White)にする
                    //4.	画面FormのcmbDiscountFinancialInstitutionコントロールをEnabled=Trueにし、背景色を白色(White)にする
                    this.parentForm.txtDiscountAmount.Enabled = true;
                    // The discount date is enabled together with the discount amount.
                    this.parentForm.txtDiscountDate.Enabled = true;
                    // The discount institution combo is enabled too.
                    this.parentForm.cmbDiscountFinancialInstitution.Enabled = true;
                    // Setting White also removes any red left by a failed confirm validation.
                    this.parentForm.txtDiscountAmount.BackColor = System.Drawing.Color.White;
                    // Same for the discount date.
                    this.parentForm.txtDiscountDate.BackColor = System.Drawing.Color.White;
                    // Same for the institution combo.
                    this.parentForm.cmbDiscountFinancialInstitution.BackColor = System.Drawing.Color.White;
                }
                //1.	割引チェックボックスチェックオフ
                else
                {
                    //2.	画面FormのtxtDiscountAmountコントロールをEnabled=Falseにし、背景色をGhostWhiteにする
                    //3.	画面FormのtxtDiscountDateコントロールをEnabled=Falseにし、背景色をGhostWhiteにする
                    //4.	画面FormのcmbDiscountFinancialInstitutionコントロールをEnabled=Falseにし、背景色を灰色(Gainsboro)にする

                    this.parentForm.txtDiscountAmount.Enabled = false;
                    // The discount date is disabled together with the discount amount.
                    this.parentForm.txtDiscountDate.Enabled = false;
                    // The institution combo is disabled too.
                    this.parentForm.cmbDiscountFinancialInstitution.Enabled = false;
                    // Disabled text boxes get GhostWhite.
                    this.parentForm.txtDiscountAmount.BackColor = System.Drawing.Color.GhostWhite;
                    // Same colour for the discount date.
                    this.parentForm.txtDiscountDate.BackColor = System.Drawing.Color.GhostWhite;
                    // The disabled combo gets Gainsboro instead of GhostWhite.
                    this.parentForm.cmbDiscountFinancialInstitution.BackColor = System.Drawing.Color.Gainsboro;
                }
            }
            catch
            {
                // Rethrown unchanged.
                throw;
            }

        }
        #endregion


    }


    /// <summary>
    /// 【BC210301016】複写ボタン押下クラス
    /// </summary>
    public class btnCopy_Click_Bz : ControlProcessCommon
    {
        #region プロパティ

        /// <summary>
        /// 非単票・登録・修正登録画面Form格納プロパティ
        /// </summary>
        public BillCollectManagementTable parentForm { get; set; }

        /// <summary>
        /// 資金繰り表画面の情報データとデータIDとモードがまとまったクラス
        /// </summary>
        public Contents_Data contents_Data { get; set; }

        #endregion

        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public btnCopy_Click_Bz()
        { 

        }
        #endregion

        #region メソッド

        /// <summary>
        /// イベント発生直後処理
        /// <br>説明<br>
        /// 仕様説明書参照
        /// </summary>
        public override void InitialProcess()
        {
            // Discounted and transferred bills cannot be copied. Only an ordinary bill reaches
            // MainProcess.
            try
            {
                // The base step runs before the checks.
                base.InitialProcess();

                //非単票・登録・修正登録画面の割引手形チェックボックスがチェックONの時、処理を中断させる
                if (this.parentForm.chkDiscount.Checked)
                {
                    // The discount check comes first.
                    DialogMessage.ShowWarningMessage(
                        "割引手形の複写はできません。", "", this.parentForm.Text);
                    // The copy dialog is not opened.
                    this.controlFlg = false;
                    // Returns before the transfer check.
                    return;
                }

                //非単票・登録・修正登録画面の譲渡手形チェックボックスがチェックONの時、処理を中断させる
                if (this.parentForm.chkTransfer.Checked)
                {
                    // The transfer check follows.
                    DialogMessage.ShowWarningMessage(
                        "譲渡手形の複写はできません。", "", this.parentForm.Text);
                    // The copy dialog is not opened.
                    this.controlFlg = false;
                    // Returns before MainProcess.
                    return;
                }

            }
            catch
            {
                // Rethrown unchanged.
                throw;
            }
        }

        /// <summary>
        /// メイン処理
        /// <br>説明<br>
        /// 仕様説明書参照
        /// </summary>
        public override void MainProcess()
        {
            
            try
            {
                // Passes the current bill's fields to the copy dialog, with discount and transfer
                // details blanked. It then reloads this form.
                base.MainProcess();

                //複写画面に引き継ぐパラメータ（コンストラクタを使用しない場合のみ。）
                BillCollect_Data pBillData = new BillCollect_Data();

                // The bill number is copied as entered.
                pBillData.BillNumber = this.parentForm.txtBillNumber.Text;

                // The discount flag is always false here, because InitialProcess stopped for
                // discounted bills.
                pBillData.DiscountFlg = this.parentForm.chkDiscount.Checked;

                // The settlement date is copied as text.
                pBillData.SettlementDate = this.parentForm.txtSettlementDate.Text;

                // The payment date is copied as text.
                pBillData.PaymentDate = this.parentForm.txtPaymentDate.Text;

                // The issue date is copied as text.
                pBillData.IssueDate = this.parentForm.txtIssueDate.Text;

                // The drawer ID comes from the combo's SelectedValue text.
                pBillData.CashierID = int.Parse(this.parentForm.cmbCashier.SelectedValue.ToString());

                // The bill materials are copied.
                pBillData.BillMaterials = this.parentForm.txtBillMaterials.Text;

                // Commas are removed before parsing. Example: "1,200,000" becomes 1200000.
                pBillData.Amount = long.Parse(this.parentForm.txtAmount.Text.Replace(",", ""));
                // The funding-applicable amount starts equal to the amount.
                pBillData.FundingApplicableAmount = long.Parse(this.parentForm.txtAmount.Text.Replace(",", ""));

                // The discount flag is set again with the same value.
                pBillData.DiscountFlg = this.parentForm.chkDiscount.Checked;

                // The discount fields are blanked for the copy.
                pBillData.DiscountDate = "";

                // Discount amount set to 0.
                pBillData.DiscountAmount = 0;

                // Institution ID set to 0.
                pBillData.DiscountFinancialInstitutionID = 0;

                // The transfer flag is false here for the same reason as the discount flag.
                pBillData.TransferFlg = this.parentForm.chkTransfer.Checked;

                // Transfer fields are blanked.
                pBillData.TransferDate = "";

                // Transfer party ID set to 0.
                pBillData.TransferID = 0;

                // Equal to Amount again.
                pBillData.FundingApplicableAmount = pBillData.Amount;

                // dataID and PlanPerformanceClassification are saved because the same
                // contents_Data object is lent to the dialog with other values.
                DataID dataID = this.contents_Data.dataID;
                // Saved with dataID.
                PlanPerformanceClassification PlanPerformance = this.contents_Data.PlanPerformanceClassification;


                // The dialog is created before contents_Data is switched.
                BillCollectManagementCopyDialog copyDialog = new BillCollectManagementCopyDialog();
                // The dialog sees BillCollectDialog.
                this.contents_Data.dataID = DataID.BillCollectDialog;
                // The dialog sees Plan as its classification.
                this.contents_Data.PlanPerformanceClassification = PlanPerformanceClassification.Plan;
                // The dialog gets the shared object, not a copy.
                copyDialog.contents_Data = this.contents_Data;

                // The prepared bill data goes to the dialog.
                copyDialog.billCollect_Data = pBillData;
                // ShowDialog blocks until the copy dialog closes, so the restore below runs only
                // afterwards.
                copyDialog.ShowDialog();
                // The dialog is disposed right after it closes.
                copyDialog.Dispose();

                // The load handler is reused to refresh the form after copying.
                BillCollectManagementTable_Load_Bz bcmt_Load = new BillCollectManagementTable_Load_Bz();
                // The load handler works on this same form.
                bcmt_Load.parentForm = this.parentForm;
                // The saved dataID is restored before the reload.
                this.contents_Data.dataID = dataID;
                // The classification is restored too.
                this.contents_Data.PlanPerformanceClassification = PlanPerformance;
                // The reload sees the restored values.
                bcmt_Load.contents_Data = this.contents_Data;
                // ControlProsess runs the load handler, using the restored dataID and
                // classification.
                bcmt_Load.ControlProsess();
            }
            catch
            {
                // Rethrown unchanged.
                throw;
            }
        }
        #endregion


    }

}
