/*
 * Validates and saves one lease repayment simulation from the LeaseRepaymentSimulation form when
 * its registration button is pressed, with the operation chosen by the shared
 * StaticDataCommon.processMode. InitialProcess runs its checks in order, each failing group ending
 * with one warning, a cleared controlFlg and a return: required fields, company selection, number
 * formats, value ranges, start versus end month, the closing date, an existing cash-flow link in
 * Update mode, and whether the payment table looks recalculated; in Delete mode only a
 * confirmation is asked. MainProcess collects the header fields and every payment-table row, reads
 * the current maximum simulation ID, and inserts, replaces or deletes inside one DbCls
 * transaction. PostProcess closes the form after a delete, switches insert modes to Update and
 * reports completion otherwise.
 */
namespace FinancialConditionManagementSystem.Business.LeaseRepaymentSimulation_Bz
{
    #region "using"
    using System;
    using FinancialConditionManagementSystemCommon.Business;
    using FinancialConditionManagementSystem.Forms;
    using FinancialConditionManagementSystem.DB;
    using FinancialConditionManagementSystem.Data;
    using Milestone.DB;
    using System.Collections.Generic;
    using FarPoint.Win.Spread;
    using System.Data;
    using System.Drawing;
    using Milestone.Utility;
    using Milestone.Dialog;
    using System.Windows.Forms;
    #endregion

    /// <summary>
    /// リース返済シミュレーション画面　登録ボタン押下処理
    /// </summary>
    public class btnRegistration_Click_Bz : ControlProcessCommon

    #region "Propaty"
    {
        /// <summary>
        /// 親フォームの宣言
        /// </summary>
        public LeaseRepaymentSimulation parentForm { get; set; }
    #endregion

        #region "InitialProcess"
        /// <summary>
        /// 初期化処理
        /// </summary>
        public override void InitialProcess()
        {
            // The start year and month backgrounds are reset to white first, since several checks
            // below may paint them red again.
            try
            {
                // 親処理
                base.InitialProcess();

                // 背景をもとに戻す
                parentForm.txtLeaseStartDateYear.BackColor = Color.White;
                parentForm.txtLeaseStartDateMonth.BackColor = Color.White;
                
                // 文字列操作用ユーティリティのインスタンスを生成
                StringUtil stringUtil = new StringUtil();

                // 日付起算
                DateTime ToDay = DateTime.MinValue;

                #region "必須入力チェック"

                // 削除以外
                if (ProcessMode.Delete != StaticDataCommon.processMode)
                {
                    // エラーフラグ
                    bool errFlg = false;

                    #region "リース番号"
                    // Lease number and lease name must contain something other than spaces; both
                    // are checked and painted before one combined warning.
                    if (string.IsNullOrEmpty(parentForm.txtLeaseNumber.Text.Trim()))
                    {
                        parentForm.txtLeaseNumber.BackColor = Color.Red;
                        errFlg = true;
                    }
                    #endregion

                    #region "リース名"
                    if (string.IsNullOrEmpty(parentForm.txtLeaseName.Text.Trim()))
                    {
                        parentForm.txtLeaseName.BackColor = Color.Red;
                        errFlg = true;
                    }
                    #endregion

                    if (errFlg)
                    {
                        DialogMessage.ShowWarningMessage("必須入力項目が未入力です。", "", parentForm.Text);
                        controlFlg = false;
                        // Returning here means no later check runs until both required fields are
                        // filled.
                        return;
                    }

                    // Index 0 of either combo box counts as not chosen; errFlg can be reused
                    // because the required-field check returned if it had been set.
                    if (parentForm.cmbLeasingCompany.SelectedIndex == 0)
                    {
                        errFlg = true;
                    }

                    if (parentForm.cmbBranchName.SelectedIndex == 0)
                    {
                        errFlg = true;
                    }

                    if (errFlg)
                    {
                        DialogMessage.ShowWarningMessage("リース会社、または、本支店名が設定されていません。", "", parentForm.Text);
                        controlFlg = false;
                        return;
                    }

                    #region "リース料率"
                    // The lease rate is optional; when given it goes through CheckNumString with 2
                    // as the second argument, and a failure stops at once with its own message
                    // stating the accepted range of 0 to 999.99 with up to two decimals.
                    if (!string.IsNullOrEmpty(parentForm.txtLeaseRate.Text.Trim()))
                    {
                        if (!stringUtil.CheckNumString(parentForm.txtLeaseRate.Text, 2))
                        {
                            parentForm.txtLeaseRate.BackColor = Color.Red;
                            DialogMessage.ShowWarningMessage("リース料率は0以上、999.99以下の小数点以下第2位までの数値を入力してください。", "", parentForm.Text);
                            controlFlg = false;
                            return;
                        }
                    }
                    #endregion

                    #region "リース物件価格"
                    if (!string.IsNullOrEmpty(parentForm.txtLeasePrice.Text.Trim()))
                    {
                        // The price text is first passed through ChangeKingakuStr with mode 1, the
                        // same conversion MainProcess applies before saving, and the converted
                        // text is what the numeric check sees.
                        string strLeasePrice = stringUtil.ChangeKingakuStr(parentForm.txtLeasePrice.Text, 1);
                        if(!stringUtil.CheckNumString(strLeasePrice))
                        {
                            parentForm.txtLeasePrice.BackColor = Color.Red;
                            DialogMessage.ShowWarningMessage("リース物件価格は0以上、9,999,999,999以下の金額を入力してください。", "", parentForm.Text);
                            controlFlg = false;
                            return;
                        }
                    }
                    #endregion

                    #region "リース開始年月"
                    // Format errors are collected without returning, so every bad date or period
                    // field turns red before the single numbers-only warning; an empty field is
                    // skipped.
                    if (!string.IsNullOrEmpty(parentForm.txtLeaseStartDateYear.Text.Trim()))
                    {
                        if(!stringUtil.CheckNumString(parentForm.txtLeaseStartDateYear.Text))
                        {
                            parentForm.txtLeaseStartDateYear.BackColor = Color.Red;
                            errFlg = true;
                        }
                    }
                    if (!string.IsNullOrEmpty(parentForm.txtLeaseStartDateMonth.Text.Trim()))
                    {
                        if(!stringUtil.CheckNumString(parentForm.txtLeaseStartDateMonth.Text))
                        {
                            parentForm.txtLeaseStartDateMonth.BackColor = Color.Red;
                            errFlg = true;
                        }
                    }
                    #endregion

                    // Only the fields of the selected period option are format-checked: years and
                    // months, end year and month, or a payment count.
                    if (parentForm.radYearDesignation.Checked)
                    {
                        #region "リース期間"
                        if (!string.IsNullOrEmpty(parentForm.txtYearDesignationYear.Text.Trim()))
                        {
                            if (!stringUtil.CheckNumString(parentForm.txtYearDesignationYear.Text))
                            {
                                parentForm.txtYearDesignationYear.BackColor = Color.Red;
                                errFlg = true;
                            }
                        }
                        if (!string.IsNullOrEmpty(parentForm.txtYearDesignationMonth.Text.Trim()))
                        {
                            if (!stringUtil.CheckNumString(parentForm.txtYearDesignationMonth.Text))
                            {
                                parentForm.txtYearDesignationMonth.BackColor = Color.Red;
                                errFlg = true;
                            }
                        }
                        #endregion
                    }

                    if (parentForm.radEndYMDesignation.Checked)
                    {
                        #region "リース完了年月"
                        if (!string.IsNullOrEmpty(parentForm.txtEndYMDesignationYear.Text.Trim()))
                        {

                            if (!stringUtil.CheckNumString(parentForm.txtEndYMDesignationYear.Text))
                            {
                                parentForm.txtEndYMDesignationYear.BackColor = Color.Red;
                                errFlg = true;
                            }
                        }
                        if (!stringUtil.CheckNumString(parentForm.txtEndYMDesignationMonth.Text))
                        {
                            parentForm.txtEndYMDesignationMonth.BackColor = Color.Red;
                            errFlg = true;
                        }
                        #endregion
                    }

                    if (parentForm.radNumberDesignation.Checked)
                    {
                        #region "回数指定"
                        if (!string.IsNullOrEmpty(parentForm.txtNumberDesignation.Text.Trim()))
                        {
                            if (!stringUtil.CheckNumString(parentForm.txtNumberDesignation.Text))
                            {
                                parentForm.txtNumberDesignation.BackColor = Color.Red;
                                errFlg = true;
                            }
                        }
                        #endregion
                    }

                    // The day-of-month box is checked only when the designated payment date option
                    // is chosen; with month-end payment it is ignored here.
                    if (parentForm.radLeasePaymentDateDesignatedDate.Checked)
                    {
                        #region "リース支払日付(支払日付指定)"
                        if (!string.IsNullOrEmpty(parentForm.txtLeasePaymentDateDesignatedDate.Text.Trim()))
                        {
                            if (!stringUtil.CheckNumString(parentForm.txtLeasePaymentDateDesignatedDate.Text))
                            {
                                parentForm.txtLeasePaymentDateDesignatedDate.BackColor = Color.Red;
                                errFlg = true;
                            }
                        }
                        #endregion
                    }

                    #region "耐用年数"
                    if (!string.IsNullOrEmpty(parentForm.txtServiceLifeYear.Text.Trim()))
                    {
                        if (!stringUtil.CheckNumString(parentForm.txtServiceLifeYear.Text))
                        {
                            parentForm.txtServiceLifeYear.BackColor = Color.Red;
                            errFlg = true;
                        }
                    }
                    if (!string.IsNullOrEmpty(parentForm.txtServiceLifeMonth.Text.Trim()))
                    {
                        if (!stringUtil.CheckNumString(parentForm.txtServiceLifeMonth.Text))
                        {
                            parentForm.txtServiceLifeMonth.BackColor = Color.Red;
                            errFlg = true;
                        }
                    }
                    #endregion

                    // One numbers-only warning covers every format error above, with each
                    // offending box already painted.
                    if (errFlg)
                    {
                        DialogMessage.ShowWarningMessage("数値のみ入力可能です。", "", parentForm.Text);
                        controlFlg = false;
                        return;
                    }

                    #region "リース開始年月"
                    // Range checks run only after no format error was found, since Int32.Parse
                    // throws on text that is not a number. A start year must be 1900 or later and
                    // a start month 1 to 12.
                    if (!string.IsNullOrEmpty(parentForm.txtLeaseStartDateYear.Text.Trim()))
                    {
                        if (Int32.Parse(parentForm.txtLeaseStartDateYear.Text) < 1900)
                        {
                            parentForm.txtLeaseStartDateYear.BackColor = Color.Red;
                            errFlg = true;
                        }
                    }
                    if (!string.IsNullOrEmpty(parentForm.txtLeaseStartDateMonth.Text.Trim()))
                    {
                        if (Int32.Parse(parentForm.txtLeaseStartDateMonth.Text) < 1 || Int32.Parse(parentForm.txtLeaseStartDateMonth.Text) > 12)
                        {
                            parentForm.txtLeaseStartDateMonth.BackColor = Color.Red;
                            errFlg = true;
                        }
                    }
                    #endregion
                    if (parentForm.radYearDesignation.Checked)
                    {
                        #region "リース期間"
                        if (!string.IsNullOrEmpty(parentForm.txtYearDesignationYear.Text.Trim()))
                        {
                            if (Int32.Parse(parentForm.txtYearDesignationYear.Text) < 0)
                            {
                                parentForm.txtYearDesignationYear.BackColor = Color.Red;
                                errFlg = true;
                            }
                        }
                        if (!string.IsNullOrEmpty(parentForm.txtYearDesignationMonth.Text.Trim()))
                        {
                            // Period months must be 0 to 11, because "< 12 == false" rejects 12
                            // and above, while period years only need to be non-negative; for
                            // example 2 years 12 months is rejected and 3 years 0 months passes.
                            if (Int32.Parse(parentForm.txtYearDesignationMonth.Text) < 0 || Int32.Parse(parentForm.txtYearDesignationMonth.Text) < 12 == false)
                            {
                                parentForm.txtYearDesignationMonth.BackColor = Color.Red;
                                errFlg = true;
                            }
                        }
                        #endregion
                    }

                    if (parentForm.radEndYMDesignation.Checked)
                    {
                        #region "リース完了年月"
                        if (!string.IsNullOrEmpty(parentForm.txtEndYMDesignationYear.Text.Trim()))
                        {
                            // An end year must be above 0 and an end month 1 to 12.
                            if (Int32.Parse(parentForm.txtEndYMDesignationYear.Text) <= 0 == true)
                            {
                                parentForm.txtEndYMDesignationYear.BackColor = Color.Red;
                                errFlg = true;
                            }
                        }
                        if (!string.IsNullOrEmpty(parentForm.txtEndYMDesignationMonth.Text.Trim()))
                        {
                            if (Int32.Parse(parentForm.txtEndYMDesignationMonth.Text) < 1 || Int32.Parse(parentForm.txtEndYMDesignationMonth.Text) > 12)
                            {
                                parentForm.txtEndYMDesignationMonth.BackColor = Color.Red;
                                errFlg = true;
                            }
                        }
                        #endregion
                    }

                    if (parentForm.radNumberDesignation.Checked)
                    {
                        #region "回数指定"
                        if (!string.IsNullOrEmpty(parentForm.txtNumberDesignation.Text.Trim()))
                        {
                            // A payment count of 0 or below is rejected.
                            if (Int32.Parse(parentForm.txtNumberDesignation.Text) <= 0 == true)
                            {
                                parentForm.txtNumberDesignation.BackColor = Color.Red;
                                errFlg = true;
                            }
                        }
                        #endregion
                    }

                    if (parentForm.radLeasePaymentDateDesignatedDate.Checked)
                    {
                        #region "リース支払日付(支払日付指定)"
                        if (!string.IsNullOrEmpty(parentForm.txtLeasePaymentDateDesignatedDate.Text.Trim()))
                        {
                            // The designated day may be 1 to 31 in any month; a day the start
                            // month does not have is handled later by the closing-date step, which
                            // then uses the month end.
                            if (Int32.Parse(parentForm.txtLeasePaymentDateDesignatedDate.Text) < 1 || Int32.Parse(parentForm.txtLeasePaymentDateDesignatedDate.Text) > 31)
                            {
                                parentForm.txtLeasePaymentDateDesignatedDate.BackColor = Color.Red;
                                errFlg = true;
                            }
                        }
                        #endregion
                    }

                    #region "耐用年数"
                    // Service life years must be non-negative and months 0 to 12, so unlike the
                    // period months a value of 12 is accepted here.
                    if(!string.IsNullOrEmpty(parentForm.txtServiceLifeYear.Text.Trim()))
                    {
                        if (!string.IsNullOrEmpty(parentForm.txtServiceLifeYear.Text))
                        {
                            if (Int32.Parse(parentForm.txtServiceLifeYear.Text) < 0) 
                            {
                                parentForm.txtServiceLifeYear.BackColor = Color.Red;
                                errFlg = true;
                            }
                        }
                    }
                    if (!string.IsNullOrEmpty(parentForm.txtServiceLifeMonth.Text.Trim()))
                    {
                        if (Int32.Parse(parentForm.txtServiceLifeMonth.Text) < 0 || Int32.Parse(parentForm.txtServiceLifeMonth.Text) > 12)
                        {
                            parentForm.txtServiceLifeMonth.BackColor = Color.Red;
                            errFlg = true;
                        }
                    }
                    #endregion

                    if (errFlg)
                    {
                        // One date-input warning covers every range error, with each offending box
                        // already red.
                        DialogMessage.ShowWarningMessage("年月日の入力に間違いがあります。", "", parentForm.Text);
                        controlFlg = false;
                        return;
                    }

                    #region "リース完了年月"
                    // This comparison needs all four start and end boxes filled and the end-month
                    // option selected. Both values become year/MM/01, the month padded to two
                    // digits (3 becomes 03), and an end month equal to or before the start month
                    // is rejected, so equal months fail as well as earlier ones.
                    if (!string.IsNullOrEmpty(parentForm.txtLeaseStartDateYear.Text.Trim()) &&
                        !string.IsNullOrEmpty(parentForm.txtLeaseStartDateMonth.Text.Trim()) &&
                        !string.IsNullOrEmpty(parentForm.txtEndYMDesignationYear.Text.Trim()) &&
                        !string.IsNullOrEmpty(parentForm.txtEndYMDesignationMonth.Text.Trim()))
                    {
                        if (parentForm.radEndYMDesignation.Checked)
                        {
                            string startDay = parentForm.txtLeaseStartDateYear.Text + "/" +
                                              stringUtil.GetCutStringRight("00" + parentForm.txtLeaseStartDateMonth.Text, 2) + "/01";

                            string endDay = parentForm.txtEndYMDesignationYear.Text + "/" +
                                            stringUtil.GetCutStringRight("00" + parentForm.txtEndYMDesignationMonth.Text, 2) + "/01";

                            // Both sides are first-of-month dates, so only year and month decide
                            // the result.
                            if (DateTime.Parse(startDay) >= DateTime.Parse(endDay))
                            {
                                parentForm.txtLeaseStartDateYear.BackColor = Color.Red;
                                parentForm.txtLeaseStartDateMonth.BackColor = Color.Red;
                                parentForm.txtEndYMDesignationYear.BackColor = Color.Red;
                                parentForm.txtEndYMDesignationMonth.BackColor = Color.Red;
                                DialogMessage.ShowWarningMessage("リース完了年月にリース開始年月より前の年月が指定されています。", "", parentForm.Text);
                                controlFlg = false;
                                return;
                            }
                        }
                    }
                    #endregion
                }
                #endregion

                #region "締日チェック"

                // The closing-date check is skipped in Delete mode and when the start year or
                // month is blank; in those cases ToDay stays DateTime.MinValue.
                if (ProcessMode.Delete != StaticDataCommon.processMode &&
                    !string.IsNullOrEmpty(parentForm.txtLeaseStartDateYear.Text.Trim()) &&
                    !string.IsNullOrEmpty(parentForm.txtLeaseStartDateMonth.Text.Trim()))
                {
                    // 日付操作用ユーティリティのインスタンスを生成
                    DateTimeUtil dateTimeUtil = new DateTimeUtil();


                    // 共通処理クラスのインスタンスを生成
                    ProcessCommon processCommon = new ProcessCommon();

                    // LeaseStartDate is year/MM, the month padded to two digits, and a day is
                    // appended to it below.
                    string LeaseStartDate = parentForm.txtLeaseStartDateYear.Text + "/" + 
                                            stringUtil.GetCutStringRight("00" + parentForm.txtLeaseStartDateMonth.Text, 2);

                    // リース開始日
                    if (parentForm.radLeasePaymentDateEndOfMonth.Checked)
                    {
                        // 月末
                        ToDay = dateTimeUtil.GetLastDayOfMonth(DateTime.Parse(LeaseStartDate + "/01"));
                    }
                    else
                    {
                        // The day is padded the same way, so a day of 5 gives year/MM/05; when
                        // CheckDateFormat rejects the composed date, the month end of the start
                        // month is used instead.
                        if (dateTimeUtil.CheckDateFormat(LeaseStartDate + "/" + 
                                                         stringUtil.GetCutStringRight("00" + parentForm.txtLeasePaymentDateDesignatedDate.Text, 2)))
                        {
                            ToDay = DateTime.Parse(LeaseStartDate + "/" + 
                                                   stringUtil.GetCutStringRight("00" + parentForm.txtLeasePaymentDateDesignatedDate.Text, 2));
                        }
                        else
                        {
                            ToDay = dateTimeUtil.GetLastDayOfMonth(DateTime.Parse(LeaseStartDate + "/01"));
                        }
                    }

                    // Registration is refused only when both calls return true: the date,
                    // converted by ChangeDateStr with mode 1, passes the closing target date, and
                    // isLockDesignation reports a lock.
                    if (processCommon.isPassClosingTargetDate(dateTimeUtil.ChangeDateStr(ToDay.ToShortDateString(), 1)) && processCommon.isLockDesignation())
                    {
                        DialogMessage.ShowWarningMessage("指定したリース開始年月が締め日を過ぎているため、登録できません。", "", parentForm.Text);
                        controlFlg = false;
                        return;
                    }
                }

                #endregion
               
                #region "資金繰との確認"

                if (ProcessMode.Delete != StaticDataCommon.processMode)
                {
                    // Only Update mode checks the cash-flow link; other modes skip straight to the
                    // payment-table check.
                    if (ProcessMode.Update == StaticDataCommon.processMode)
                    {
                        bool checkFlg = false;

                        LeaseRepaymentSimulation_DB leaseRepaymentSimulation_Db = new LeaseRepaymentSimulation_DB();
                        leaseRepaymentSimulation_Db.LeaseSimulationID = parentForm.lblLeaseSimulationID.Text;
                        leaseRepaymentSimulation_Db.getSalesPaymentManagementCount();
                        using (DataSet Ds = leaseRepaymentSimulation_Db.dataSet)
                        {
                            if (Ds.Tables[0].Rows.Count > 0)
                            {
                                // A CNT above 0 for the current simulation ID triggers a prompt
                                // saying the data is already in the cash-flow table; an empty
                                // result or a CNT of 0 skips the prompt.
                                if (Int32.Parse(Ds.Tables[0].Rows[0]["CNT"].ToString()) > 0)
                                {
                                    checkFlg = true;
                                }
                            }
                        }
                        if (checkFlg)
                        {
                            if (DialogMessage.ShowConfirmDialog("既に資金繰表に反映されているため、修正内容によっては資金繰表と異なる内容で登録されます。\r\n登録を行いますか？", "", parentForm.Text) == DialogResult.No)
                            {
                                controlFlg = false;
                                return;
                            }
                        }
                    }
                }

                #endregion

                #region "一覧表表示確認"

                // The first payment-table date (row 0, column 1) is compared with
                // getTransferSpecifiedDate of ToDay, passing 0 when the previous-day transfer
                // option is chosen and 1 otherwise; a mismatch or an empty table leads to a prompt
                // saying the table may not have been recalculated.
                if (ProcessMode.Delete != StaticDataCommon.processMode)
                {
                    // スプレッドの参照
                    SheetView spdObj = parentForm.spdLeaseList.Sheets[0];
                    bool computeFlg = false;
                    if (spdObj.RowCount > 0)
                    {
                        // When the closing-date step was skipped, ToDay is still DateTime.MinValue
                        // and that value is what getTransferSpecifiedDate receives.
                        if (DateTime.Parse(spdObj.Cells[0, 1].Text) == new ProcessCommon().getTransferSpecifiedDate(ToDay, parentForm.radTransferSpecifiedDateSettingPreviousDay.Checked ? 0 : 1))
                        {
                            computeFlg = true;
                        }
                    }
                    if (!computeFlg)
                    {
                        if (DialogMessage.ShowConfirmDialog("修正後に計算を行っていない可能性があります。\r\nこの内容で{0}してもよろしいですか？", "登録", parentForm.Text) == DialogResult.No)
                        {
                            controlFlg = false;
                            return;
                        }
                    }
                }
                else
                {
                    // 削除確認
                    if (DialogMessage.ShowConfirmDialog("表示内容の情報を削除します。\r\nよろしいですか？", "", parentForm.Text) == DialogResult.No)
                    {
                        // In Delete mode this confirmation is the only check; No clears controlFlg
                        // and stops the process.
                        controlFlg = false;
                        return;
                    }
                }
                
                #endregion
            }
            catch
            {
                throw;
            }
        }

        #endregion

        #region "MainProcess"

        /// <summary>
        /// メイン処理
        /// </summary>
        public override void MainProcess()
        {
            // Header values are gathered into one LeaseRepaymentSimulation_Data before any
            // database write, with "0" substituted for blank service life, payment day, fee totals
            // and a missing branch selection.
            try
            {
                // 親処理
                base.MainProcess();

                // 文字列操作用ユーティリティのインスタンスを生成
                StringUtil stringUtil = new StringUtil();

                #region "[リース返済シミュレーション]リース一覧表作成"

                // 画面の入力値を取得して、リストにデータ格納
                LeaseRepaymentSimulation_Data leaseRepaymentSimulation_Data = new LeaseRepaymentSimulation_Data();

                leaseRepaymentSimulation_Data.LeaseSimulationID = parentForm.lblLeaseSimulationID.Text;
                // Only the lease number is trimmed; the name and the other text fields are stored
                // as typed.
                leaseRepaymentSimulation_Data.LeaseSimulationNumber = parentForm.txtLeaseNumber.Text.Trim();
                leaseRepaymentSimulation_Data.LeaseName = parentForm.txtLeaseName.Text;
                if (parentForm.cmbBranchName.SelectedValue != null)
                {
                    // LeaseCompanyID is taken from the branch combo's SelectedValue; a null value
                    // is stored as "0".
                    leaseRepaymentSimulation_Data.LeaseCompanyID = parentForm.cmbBranchName.SelectedValue.ToString();
                }
                else
                {
                    leaseRepaymentSimulation_Data.LeaseCompanyID = "0";
                }
                if (string.IsNullOrEmpty(parentForm.txtServiceLifeYear.Text))
                {
                    leaseRepaymentSimulation_Data.ServiceLifeY = "0";
                }
                else
                {
                    leaseRepaymentSimulation_Data.ServiceLifeY = parentForm.txtServiceLifeYear.Text;
                }
                if (string.IsNullOrEmpty(parentForm.txtServiceLifeMonth.Text))
                {
                    leaseRepaymentSimulation_Data.ServiceLifeM = "0";
                }
                else
                {
                    leaseRepaymentSimulation_Data.ServiceLifeM = parentForm.txtServiceLifeMonth.Text;
                }
                leaseRepaymentSimulation_Data.LeaseRate = parentForm.txtLeaseRate.Text;
                leaseRepaymentSimulation_Data.LeasePropertyAmount = stringUtil.ChangeKingakuStr(parentForm.txtLeasePrice.Text, 1);
                leaseRepaymentSimulation_Data.LeaseStartY = parentForm.txtLeaseStartDateYear.Text;
                leaseRepaymentSimulation_Data.LeaseStartM = parentForm.txtLeaseStartDateMonth.Text;
                // The period option maps to "0" for years, "1" for end month and "2" for payment
                // count; if none is checked the field keeps the value the new data object starts
                // with.
                if (parentForm.radYearDesignation.Checked)
                {
                    leaseRepaymentSimulation_Data.LeaseDesignationClassification = "0";
                }
                if (parentForm.radEndYMDesignation.Checked)
                {
                    leaseRepaymentSimulation_Data.LeaseDesignationClassification = "1";
                }
                if (parentForm.radNumberDesignation.Checked)
                {
                    leaseRepaymentSimulation_Data.LeaseDesignationClassification = "2";
                }
                // All period fields are copied regardless of the chosen option, so values of
                // unselected options are stored too.
                leaseRepaymentSimulation_Data.YearDesignationYear = parentForm.txtYearDesignationYear.Text;
                leaseRepaymentSimulation_Data.YearDesignationMonth = parentForm.txtYearDesignationMonth.Text;
                leaseRepaymentSimulation_Data.EndYMDesignationYear = parentForm.txtEndYMDesignationYear.Text;
                leaseRepaymentSimulation_Data.EndYMDesignationMonth = parentForm.txtEndYMDesignationMonth.Text;
                leaseRepaymentSimulation_Data.LeasePaymentsNumber = parentForm.txtNumberDesignation.Text;
                // The payment class is "0" for month end and "1" for a designated day; the day
                // text is stored in either case, or "0" when blank.
                if (parentForm.radLeasePaymentDateEndOfMonth.Checked)
                {
                    leaseRepaymentSimulation_Data.LeasePaymentsClassification = "0";
                }
                if (parentForm.radLeasePaymentDateDesignatedDate.Checked)
                {
                    leaseRepaymentSimulation_Data.LeasePaymentsClassification = "1";
                }
                if (string.IsNullOrEmpty(parentForm.txtLeasePaymentDateDesignatedDate.Text))
                {
                    leaseRepaymentSimulation_Data.LeasePaymentsDate = "0";
                }
                else
                {
                    leaseRepaymentSimulation_Data.LeasePaymentsDate = parentForm.txtLeasePaymentDateDesignatedDate.Text;
                }
                // The transfer class is "0" for the previous-day option and "1" for the next-day
                // option, matching the 0 or 1 passed to getTransferSpecifiedDate during
                // validation.
                if (parentForm.radTransferSpecifiedDateSettingPreviousDay.Checked)
                {
                    leaseRepaymentSimulation_Data.TransferDateClassification = "0";
                }
                if (parentForm.radTransferSpecifiedDateSettingNextDay.Checked)
                {
                    leaseRepaymentSimulation_Data.TransferDateClassification = "1";
                }
                if (!string.IsNullOrEmpty(parentForm.lblLeaseFee.Text))
                {
                    // Fee labels are converted with ChangeKingakuStr mode 1 like the price; an
                    // empty label is stored as "0".
                    leaseRepaymentSimulation_Data.LeaseAmountAll = stringUtil.ChangeKingakuStr(parentForm.lblLeaseFee.Text, 1);
                }
                else
                {
                    leaseRepaymentSimulation_Data.LeaseAmountAll = "0";
                }

                if (!string.IsNullOrEmpty(parentForm.lblLeaseFeeMonth.Text))
                {
                    leaseRepaymentSimulation_Data.LeaseAmount = stringUtil.ChangeKingakuStr(parentForm.lblLeaseFeeMonth.Text, 1);
                }
                else
                {
                    leaseRepaymentSimulation_Data.LeaseAmount = "0";
                }

                // Listに格納
                List<LeaseRepaymentSimulation_Data> leaseRepaymentSimulationList_Data = new List<LeaseRepaymentSimulation_Data>();

                // スプレッドの参照
                SheetView spdObj = parentForm.spdLeaseList.Sheets[0];

                // Each payment-table row becomes a detail record: column 0 is the payment number,
                // 1 the date and 2 the amount, converted like the other amounts; the ID copied
                // from the label is replaced in the insert modes.
                for (int i = 0; i < spdObj.RowCount; i++)
                {
                    LeaseRepaymentSimulation_Data data = new LeaseRepaymentSimulation_Data();

                    data.LeaseSimulationID = parentForm.lblLeaseSimulationID.Text;
                    data.NumberOfTimes = spdObj.Cells[i, 0].Text;
                    data.LeasePaymentsDate = spdObj.Cells[i, 1].Text;
                    data.LeaseAmount = stringUtil.ChangeKingakuStr(spdObj.Cells[i, 2].Text, 1);
                    
                    leaseRepaymentSimulationList_Data.Add(data);
                }

                LeaseRepaymentSimulation_DB leaseRepaymentSimulation_Db = new LeaseRepaymentSimulation_DB();

                // [リース返済シミュレーション]新規リース番号採番
                long newId = 0;
                // The maximum ID is read once, before the transaction, in every mode but only used
                // by the insert modes, where newId becomes max plus one: an empty
                // LeaseSimulationID_MAX gives 0 + 1 = 1, and a max of 41 gives 42.
                leaseRepaymentSimulation_Db.getLeaseSimulationMaxID();
                using (DataSet Ds = leaseRepaymentSimulation_Db.dataSet)
                {
                    if (!string.IsNullOrEmpty(Ds.Tables[0].Rows[0]["LeaseSimulationID_MAX"].ToString()))
                    {
                        newId = long.Parse(Ds.Tables[0].Rows[0]["LeaseSimulationID_MAX"].ToString());
                    }
                }

                // The header data is attached to the DB object here; the detail loops below later
                // swap leaseRepaymentSimulation_Data for each row in turn.
                leaseRepaymentSimulation_Db.leaseRepaymentSimulation_Data = leaseRepaymentSimulation_Data;

                #endregion

                DbCls.TranStart();


                #region "[リース返済シミュレーション]新規登録"

                // Insert, CopyInsert and Continuation all create a new simulation under a fresh
                // ID; Update and Delete keep the ID from the form label.
                if (ProcessMode.Insert == StaticDataCommon.processMode
                 || ProcessMode.CopyInsert == StaticDataCommon.processMode || ProcessMode.Continuation == StaticDataCommon.processMode)
                {
                    // [リース返済シミュレーション]新規登録
                    newId = newId + 1;

                    leaseRepaymentSimulation_Db.leaseRepaymentSimulation_Data.LeaseSimulationID = newId.ToString().Trim();

                    // The header is inserted first, then the new ID is written back to the form
                    // label, which the cash-flow check and later registrations read.
                    leaseRepaymentSimulation_Db.InsertLeaseSimulation();

                    // 新規リース番号の退避
                    parentForm.lblLeaseSimulationID.Text = newId.ToString();

                    // [リース返済シミュレーションリース一覧]新規登録
                    foreach (LeaseRepaymentSimulation_Data data in leaseRepaymentSimulationList_Data)
                    {
                        // Each detail row is restamped with the new ID before its insert, because
                        // the list was built with the label's earlier value.
                        data.LeaseSimulationID = newId.ToString().Trim();

                        leaseRepaymentSimulation_Db.leaseRepaymentSimulation_Data = data;

                        leaseRepaymentSimulation_Db.InsertLeaseSimulationList();
                    }
                }

                #endregion

                #region "[リース返済シミュレーション]更新"

                // Update rewrites the header, then replaces the whole payment table: the stored
                // detail rows are deleted and the current spread rows inserted.
                if (ProcessMode.Update == StaticDataCommon.processMode)
                {
                    // [リース返済シミュレーション]更新
                    leaseRepaymentSimulation_Db.UpdateLeaseSimulation();

                    // [リース返済シミュレーションリース一覧]削除
                    leaseRepaymentSimulation_Db.DeleteLeaseSimulationList();

                    foreach (LeaseRepaymentSimulation_Data data in leaseRepaymentSimulationList_Data)
                    {
                        // DeleteLeaseSimulationList runs before this loop, while the DB object
                        // still holds the header data; only then is it switched to each detail
                        // row.
                        leaseRepaymentSimulation_Db.leaseRepaymentSimulation_Data = data;

                        // [リース返済シミュレーションリース一覧]新規登録
                        leaseRepaymentSimulation_Db.InsertLeaseSimulationList();
                    }
                }

                #endregion

                #region "[リース返済シミュレーション]削除"

                // Delete removes the header and then its detail rows; no new ID is involved.
                if (ProcessMode.Delete == StaticDataCommon.processMode)
                {
                    // [リース返済シミュレーション]削除
                    leaseRepaymentSimulation_Db.DeleteLeaseSimulation();

                    // [リース返済シミュレーションリース一覧]削除
                    leaseRepaymentSimulation_Db.DeleteLeaseSimulationList();
                }

                #endregion

                // All writes commit together; any failure rolls back the whole registration and
                // the exception is rethrown.
                DbCls.Commit();
            }
            catch
            {
                DbCls.Rollback();
                throw;
            }
        }

        #endregion

        #region "PostProcess"

        /// <summary>
        /// 終了処理
        /// </summary>
        public override void PostProcess()
        {
            try
            {
                // 親処理
                base.PostProcess();

                // After a delete the form is closed and, because the mode is still Delete, the
                // completion message below is skipped.
                if (ProcessMode.Delete == StaticDataCommon.processMode)
                {
                    parentForm.Close();
                }

                if (ProcessMode.Insert == StaticDataCommon.processMode
                 || ProcessMode.CopyInsert == StaticDataCommon.processMode)
                {
                    // Insert and CopyInsert switch to Update, so pressing the button again updates
                    // the record just created instead of inserting another; Continuation is not in
                    // this list and keeps its mode.
                    StaticDataCommon.processMode = ProcessMode.Update;
                }

                if (ProcessMode.Delete != StaticDataCommon.processMode)
                {
                    // Every mode except Delete ends with the registration-complete message.
                    DialogMessage.ShowInfoMessage("登録が完了しました。", "", parentForm.Text);
                }
            }
            catch
            {
                throw;
            }
        }

        #endregion
    }
}
