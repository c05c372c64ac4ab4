#region 介紹
/*************************************************************/
/* システム名 :財務内容管理システム */
/* サブシステム名 :リースシミュレーション業務管理 */
/* プログラム名 :計算ボタンクリック時処理 */
/* 作成日 :2023/05/19 */
/*************************************************************/
#endregion

using System;
using System.Windows.Forms;
using Milestone.Dialog;
using Milestone.Utility;
using FarPoint.Win.Spread;
using FinancialConditionManagementSystem.DB;
using FinancialConditionManagementSystemCommon.Business;

namespace FinancialConditionManagementSystem.Business.LeaseRepaymentSimulation_Bz
{
    /// <summary>
    /// Handles the calculate button of the lease repayment simulation form in two phases.
    /// InitialProcess validates the form in stages: required fields, numeric format, value ranges,
    /// then date order, and, unless RegistCheckFlg is set, closing-month and earliest-funding-month
    /// checks followed by a confirmation. Each failing stage paints the offending text boxes red,
    /// shows a warning, sets base.controlFlg to false and returns. MainProcess reads the same text
    /// boxes. From the chosen period option it fills in the other two period representations,
    /// computes the monthly and total lease fee, and rebuilds the payment schedule in the first
    /// sheet of spdLeaseList, one row per month. MainProcess parses the boxes without rechecking
    /// them, so it expects input that has passed InitialProcess.
    /// </summary>
    public class btnCalculation_Click_Bz : ControlProcessCommon
    {
        #region プロパティ

        /// <summary>Formプロパティ</summary>
        public Forms.LeaseRepaymentSimulation parentForm { get; set; }



        /// <summary>登録チェックフラグ</summary>
        public bool RegistCheckFlg { get; set; }

        #endregion

        #region 初期処理

        /// <summary>
        /// Returns at the first failing stage. Later stages reuse errFlg, which is still false when
        /// they start because each earlier stage returns whenever it is set. In this method, boxes
        /// are only ever turned red, except for the lease start year and month, which are set back
        /// to white when RegistCheckFlg is false.
        /// </summary>
        public override void InitialProcess()
        {
            try
            {
                base.InitialProcess();
                // Collects failures across all fields of one stage, so every bad field in that
                // stage is marked before the single warning is shown.
                bool errFlg = false;

                //未入力入力
                if (string.IsNullOrEmpty(parentForm.txtLeaseRate.Text))
                {
                    parentForm.txtLeaseRate.BackColor = System.Drawing.Color.Red;
                    errFlg = true;
                }
                if (string.IsNullOrEmpty(parentForm.txtLeasePrice.Text))
                {
                    parentForm.txtLeasePrice.BackColor = System.Drawing.Color.Red;
                    errFlg = true;
                }
                if (string.IsNullOrEmpty(parentForm.txtLeaseStartDateYear.Text))
                {
                    parentForm.txtLeaseStartDateYear.BackColor = System.Drawing.Color.Red;
                    errFlg = true;
                }
                if (string.IsNullOrEmpty(parentForm.txtLeaseStartDateMonth.Text))
                {
                    parentForm.txtLeaseStartDateMonth.BackColor = System.Drawing.Color.Red;
                    errFlg = true;
                }
                // Period fields are checked only for the selected period option. With year
                // designation, the month box is marked only inside the branch where the year box
                // is empty. A blank month is otherwise allowed and is later treated as 0.
                if (parentForm.radYearDesignation.Checked == true)
                {
                    if (string.IsNullOrEmpty(parentForm.txtYearDesignationYear.Text))
                    {
                        parentForm.txtYearDesignationYear.BackColor = System.Drawing.Color.Red;
                        errFlg = true;
                        if (string.IsNullOrEmpty(parentForm.txtYearDesignationMonth.Text))
                        {
                            parentForm.txtYearDesignationMonth.BackColor = System.Drawing.Color.Red;
                            errFlg = true;
                        }
                    }
                }
                if (parentForm.radEndYMDesignation.Checked == true)
                {
                    if (string.IsNullOrEmpty(parentForm.txtEndYMDesignationYear.Text))
                    {
                        parentForm.txtEndYMDesignationYear.BackColor = System.Drawing.Color.Red;
                        errFlg = true;
                    }
                    if (string.IsNullOrEmpty(parentForm.txtEndYMDesignationMonth.Text))
                    {
                        parentForm.txtEndYMDesignationMonth.BackColor = System.Drawing.Color.Red;
                        errFlg = true;
                    }
                }
                if (parentForm.radNumberDesignation.Checked == true)
                {
                    if (string.IsNullOrEmpty(parentForm.txtNumberDesignation.Text))
                    {
                        parentForm.txtNumberDesignation.BackColor = System.Drawing.Color.Red;
                        errFlg = true;
                    }
                }
                // The payment day is required only when the designated-date option is chosen;
                // otherwise the schedule uses month ends.
                if (parentForm.radLeasePaymentDateDesignatedDate.Checked == true)
                {
                    if (string.IsNullOrEmpty(parentForm.txtLeasePaymentDateDesignatedDate.Text))
                    {
                        parentForm.txtLeasePaymentDateDesignatedDate.BackColor = System.Drawing.Color.Red;
                        errFlg = true;
                    }
                }
                // Ends the required-field stage; the warning is shown once however many boxes were
                // marked.
                if (errFlg)
                {
                    DialogMessage.ShowWarningMessage("必須入力項目が未入力です。", "", parentForm.Text);
                    base.controlFlg = false;
                    return;
                }

                //数字以外入力
                StringUtil Util = new StringUtil();
                // The lease rate is checked with a second argument of 2. Unlike the fields that
                // follow it, it fails on its own with a specific message instead of joining
                // errFlg.
                if (!Util.CheckNumString(parentForm.txtLeaseRate.Text, 2))
                {
                    parentForm.txtLeaseRate.BackColor = System.Drawing.Color.Red;
                    DialogMessage.ShowWarningMessage("リース料率は0以上、999.99以下の小数点以下第2位までの数値を入力してください。", "", parentForm.Text);
                    base.controlFlg = false;
                    return;
                }
                // The price text is first passed through ChangeKingakuStr with mode 1, and that
                // result, not the raw text, is checked. MainProcess later converts the price with
                // mode 0 for the fee and with mode 1 for the comparison with the total.
                string KingakuStr = Util.ChangeKingakuStr(parentForm.txtLeasePrice.Text, 1);
                if (!Util.CheckNumString(KingakuStr))
                {
                    parentForm.txtLeasePrice.BackColor = System.Drawing.Color.Red;
                    DialogMessage.ShowWarningMessage("リース物件価格は0以上、9,999,999,999以下の金額を入力してください。", "", parentForm.Text);
                    base.controlFlg = false;
                    return;
                }
                if (!Util.CheckNumString(parentForm.txtLeaseStartDateYear.Text))
                {
                    parentForm.txtLeaseStartDateYear.BackColor = System.Drawing.Color.Red;
                    errFlg = true;
                }
                if (!Util.CheckNumString(parentForm.txtLeaseStartDateMonth.Text))
                {
                    parentForm.txtLeaseStartDateMonth.BackColor = System.Drawing.Color.Red;
                    errFlg = true;
                }
                if (parentForm.radYearDesignation.Checked == true)
                {
                    if (!Util.CheckNumString(parentForm.txtYearDesignationYear.Text))
                    {
                        parentForm.txtYearDesignationYear.BackColor = System.Drawing.Color.Red;
                        errFlg = true;
                    }
                    // A blank year-designation month is skipped here and in the range stage;
                    // MainProcess turns it into "0".
                    if (!string.IsNullOrEmpty(parentForm.txtYearDesignationMonth.Text.Trim()))
                    {
                        if (!Util.CheckNumString(parentForm.txtYearDesignationMonth.Text))
                        {
                            parentForm.txtYearDesignationMonth.BackColor = System.Drawing.Color.Red;
                            errFlg = true;
                        }
                    }
                }
                if (parentForm.radEndYMDesignation.Checked == true)
                {
                    if (!Util.CheckNumString(parentForm.txtEndYMDesignationYear.Text))
                    {
                        parentForm.txtEndYMDesignationYear.BackColor = System.Drawing.Color.Red;
                        errFlg = true;
                    }
                    if (!Util.CheckNumString(parentForm.txtEndYMDesignationMonth.Text))
                    {
                        parentForm.txtEndYMDesignationMonth.BackColor = System.Drawing.Color.Red;
                        errFlg = true;
                    }
                }
                if (parentForm.radNumberDesignation.Checked == true)
                {
                    if (!Util.CheckNumString(parentForm.txtNumberDesignation.Text))
                    {
                        parentForm.txtNumberDesignation.BackColor = System.Drawing.Color.Red;
                        errFlg = true;
                    }
                }
                if (parentForm.radLeasePaymentDateDesignatedDate.Checked == true)
                {
                    if (!Util.CheckNumString(parentForm.txtLeasePaymentDateDesignatedDate.Text))
                    {
                        parentForm.txtLeasePaymentDateDesignatedDate.BackColor = System.Drawing.Color.Red;
                        errFlg = true;
                    }
                }
                // Service life year and month are optional: they are checked only when non-blank
                // after trimming, and MainProcess in this file does not read them.
                if (!String.IsNullOrEmpty(parentForm.txtServiceLifeYear.Text.Trim()))
                {
                    if (!Util.CheckNumString(parentForm.txtServiceLifeYear.Text))
                    {
                        parentForm.txtServiceLifeYear.BackColor = System.Drawing.Color.Red;
                        errFlg = true;
                    }
                }
                if (!String.IsNullOrEmpty(parentForm.txtServiceLifeMonth.Text.Trim()))
                {
                    if (!Util.CheckNumString(parentForm.txtServiceLifeMonth.Text))
                    {
                        parentForm.txtServiceLifeMonth.BackColor = System.Drawing.Color.Red;
                        errFlg = true;
                    }
                }
                // Ends the numeric stage, so the int.Parse calls in the next stage only see text
                // that CheckNumString accepted.
                if (errFlg)
                {
                    DialogMessage.ShowWarningMessage("数値のみ入力可能です。", "", parentForm.Text);
                    base.controlFlg = false;
                    return;
                }



                //入力値チェック
                if (int.Parse(parentForm.txtLeaseStartDateYear.Text) < 0)
                {
                    parentForm.txtLeaseStartDateYear.BackColor = System.Drawing.Color.Red;
                    errFlg = true;
                }
                // Start and end months must be 1 to 12, so "0" or "13" is rejected; the start year
                // only has to be non-negative.
                if (int.Parse(parentForm.txtLeaseStartDateMonth.Text) <= 0 || int.Parse(parentForm.txtLeaseStartDateMonth.Text) > 12)
                {
                    parentForm.txtLeaseStartDateMonth.BackColor = System.Drawing.Color.Red;
                    errFlg = true;
                }
                if (parentForm.radYearDesignation.Checked == true)
                {
                    if (int.Parse(parentForm.txtYearDesignationYear.Text) < 0)
                    {
                        parentForm.txtYearDesignationYear.BackColor = System.Drawing.Color.Red;
                        errFlg = true;
                    }
                    if (!string.IsNullOrEmpty(parentForm.txtYearDesignationMonth.Text.Trim()))
                    {
                        // The year-designation month is a count of extra months on top of whole
                        // years, so its range is 0 to 11: "12" is rejected and must be entered as
                        // one more year.
                        if (int.Parse(parentForm.txtYearDesignationMonth.Text) < 0 || int.Parse(parentForm.txtYearDesignationMonth.Text) >= 12)
                        {
                            parentForm.txtYearDesignationMonth.BackColor = System.Drawing.Color.Red;
                            errFlg = true;
                        }
                    }
                }
                if (parentForm.radEndYMDesignation.Checked == true)
                {
                    if (int.Parse(parentForm.txtEndYMDesignationYear.Text) <= 0)
                    {
                        parentForm.txtEndYMDesignationYear.BackColor = System.Drawing.Color.Red;
                        errFlg = true;
                    }
                    if (int.Parse(parentForm.txtEndYMDesignationMonth.Text) <= 0 || int.Parse(parentForm.txtEndYMDesignationMonth.Text) > 12)
                    {
                        parentForm.txtEndYMDesignationMonth.BackColor = System.Drawing.Color.Red;
                        errFlg = true;
                    }
                }
                if (parentForm.radNumberDesignation.Checked == true)
                {
                    if (int.Parse(parentForm.txtNumberDesignation.Text) <= 0)
                    {
                        parentForm.txtNumberDesignation.BackColor = System.Drawing.Color.Red;
                        errFlg = true;
                    }
                }
                if (parentForm.radLeasePaymentDateDesignatedDate.Checked == true)
                {
                    // The designated payment day may be 1 to 31 for any month. A day the month
                    // lacks, such as 31 in April, is handled in MainProcess by keeping that
                    // month's last day.
                    if (int.Parse(parentForm.txtLeasePaymentDateDesignatedDate.Text) < 1 || int.Parse(parentForm.txtLeasePaymentDateDesignatedDate.Text) > 31)
                    {
                        parentForm.txtLeasePaymentDateDesignatedDate.BackColor = System.Drawing.Color.Red;
                        errFlg = true;
                    }
                }
                if (!String.IsNullOrEmpty(parentForm.txtServiceLifeYear.Text.Trim()))
                {
                    if (int.Parse(parentForm.txtServiceLifeYear.Text) < 0)
                    {
                        parentForm.txtServiceLifeYear.BackColor = System.Drawing.Color.Red;
                        errFlg = true;
                    }
                }
                if (!String.IsNullOrEmpty(parentForm.txtServiceLifeMonth.Text.Trim()))
                {
                    // The service-life month allows 0 to 12, one more than the year-designation
                    // month allows.
                    if (int.Parse(parentForm.txtServiceLifeMonth.Text) < 0 || int.Parse(parentForm.txtServiceLifeMonth.Text) > 12)
                    {
                        parentForm.txtServiceLifeMonth.BackColor = System.Drawing.Color.Red;
                        errFlg = true;
                    }
                }
                if (errFlg)
                {
                    DialogMessage.ShowWarningMessage("年月日の入力に間違いがあります。", "", parentForm.Text);
                    base.controlFlg = false;
                    return;
                }
                //リース完了年月が、リース開始年月より前の場合はエラー
                if (parentForm.radEndYMDesignation.Checked == true)
                {
                    // Both dates are built as yyyy/MM/01, with the month left-padded through
                    // GetCutStringRight on "00" plus the month. For example, month "3" becomes
                    // "003" and then "03", giving "2024/03/01".
                    string leaseStartDate = parentForm.txtLeaseStartDateYear.Text + "/" + Util.GetCutStringRight("00" + parentForm.txtLeaseStartDateMonth.Text, 2) + "/01";
                    string endYM = parentForm.txtEndYMDesignationYear.Text + "/" + Util.GetCutStringRight("00" + parentForm.txtEndYMDesignationMonth.Text, 2) + "/01";
                    // Equal months also fail, so the end must be at least one month after the
                    // start; start 2024/04 with end 2024/04 is rejected.
                    if (DateTime.Parse(leaseStartDate) >= DateTime.Parse(endYM))
                    {
                        parentForm.txtLeaseStartDateYear.BackColor = System.Drawing.Color.Red;
                        parentForm.txtLeaseStartDateMonth.BackColor = System.Drawing.Color.Red;
                        parentForm.txtEndYMDesignationYear.BackColor = System.Drawing.Color.Red;
                        parentForm.txtEndYMDesignationMonth.BackColor = System.Drawing.Color.Red;
                        DialogMessage.ShowWarningMessage("リース完了年月にリース開始年月より前の年月が指定されています。", "", parentForm.Text);
                        base.controlFlg = false;
                        return;
                    }
                }


                // When RegistCheckFlg is set, the closing-month check, the earliest-funding-month
                // check and the confirmation dialog are all skipped, and validation ends after the
                // date-order check.
                if (!RegistCheckFlg)
                {
                    //締め日を過ぎていないかチェック
                    ProcessCommon PCommon = new ProcessCommon();
                    // Clears red left on the start year and month by an earlier failed run before
                    // the two checks below may mark them again.
                    parentForm.txtLeaseStartDateYear.BackColor = System.Drawing.Color.White;
                    parentForm.txtLeaseStartDateMonth.BackColor = System.Drawing.Color.White;
                    // isConfirmYM receives the start month as a six-digit yyyyMM string, e.g.
                    // "202403"; a true result blocks the calculation.
                    if (PCommon.isConfirmYM(parentForm.txtLeaseStartDateYear.Text + Util.GetCutStringRight("00" + parentForm.txtLeaseStartDateMonth.Text, 2)))
                    {
                        parentForm.txtLeaseStartDateYear.BackColor = System.Drawing.Color.Red;
                        parentForm.txtLeaseStartDateMonth.BackColor = System.Drawing.Color.Red;
                        DialogMessage.ShowWarningMessage("リース開始年月が締め日を過ぎているため、計算できません。", "", parentForm.Text);
                        base.controlFlg = false;
                        return;
                    }
                    //資金入出金に登録されている最小年月より若くないかをチェック
                    string LeaseStartDateYM = parentForm.txtLeaseStartDateYear.Text + Util.GetCutStringRight("00" + parentForm.txtLeaseStartDateMonth.Text, 2);
                    // getFundingDepositWithdrawalYM fills db.dataSet. Only DepositWithdrawalYM_MIN
                    // from the first row of the first table is read, and an empty table or a blank
                    // value skips this check.
                    LeaseRepaymentSimulation_DB db = new LeaseRepaymentSimulation_DB();
                    db.getFundingDepositWithdrawalYM();
                    using (var dts = db.dataSet)
                    {
                        if (dts.Tables[0].Rows.Count > 0)
                        {
                            if (!string.IsNullOrEmpty(dts.Tables[0].Rows[0]["DepositWithdrawalYM_MIN"].ToString()))
                            {
                                // Compares yyyyMM values as integers: 202403 < 202404 means the
                                // start precedes the earliest recorded month, which is an error.
                                if (int.Parse(LeaseStartDateYM) < int.Parse(dts.Tables[0].Rows[0]["DepositWithdrawalYM_MIN"].ToString()))
                                {
                                    errFlg = true;
                                }
                            }
                        }
                    }
                    if (errFlg)
                    {
                        parentForm.txtLeaseStartDateYear.BackColor = System.Drawing.Color.Red;
                        parentForm.txtLeaseStartDateMonth.BackColor = System.Drawing.Color.Red;
                        // errFlg can only have been set by the comparison above, since every
                        // earlier stage returns when it is true.
                        DialogMessage.ShowWarningMessage("リース開始年月に過去の会計期の年月が指定されているため、{0}できません。", "計算", parentForm.Text);
                        base.controlFlg = false;
                        return;
                    }


                    // Answering No clears controlFlg the same way a validation failure does, but
                    // without marking any field.
                    if (DialogMessage.ShowConfirmDialog("入力された内容で計算を行います。よろしいですか？", "", parentForm.Text) == System.Windows.Forms.DialogResult.No)
                    {
                        base.controlFlg = false;
                        return;
                    }
                }

            }
            catch
            {
                // Rethrows unchanged; no recovery or message happens in this class.
                throw;
            }

        }
        #endregion

        #region メイン処理

        #region 公開メソッド

        /// <summary>
        /// Every int.Parse, decimal.Parse and DateTime.Parse below works on raw text-box contents
        /// and would throw on input of the kind InitialProcess rejects.
        /// </summary>
        public override void MainProcess()
        {
            try
            {
                base.MainProcess();

                #region 計算処理

                StringUtil Util = new StringUtil();
                DateTimeUtil Date_Util = new DateTimeUtil();

                //リース開始年月
                string LeaseStartDate = parentForm.txtLeaseStartDateYear.Text + "/" + Util.GetCutStringRight("00" + parentForm.txtLeaseStartDateMonth.Text, 2) + "/01";

                #region 選択期間(年か月かリース完了年月)別に見直す項目を見直す

                // The checked period option supplies the values that overwrite the other two
                // representations on the form. Afterwards txtNumberDesignation holds the month
                // count that drives the total fee and the row count.
                if (parentForm.radYearDesignation.Checked == true)
                {
                    #region 選択期間(年、月指定)
                    // A blank month is written back into the text box as "0", so the parses below
                    // and the displayed value both see a number.
                    if (string.IsNullOrEmpty(parentForm.txtYearDesignationMonth.Text.Trim()))
                    {
                        parentForm.txtYearDesignationMonth.Text = "0";
                    }
                    // Example: a start of 2024/04/01 with 3 years and 6 months gives an end of
                    // 2027/10 and a month count of 3*12+6 = 42.
                    DateTime DTWork = DateTime.Parse(LeaseStartDate);
                    DTWork = DTWork.AddYears(int.Parse(parentForm.txtYearDesignationYear.Text));
                    DateTime DTWork1 = DTWork.AddMonths(int.Parse(parentForm.txtYearDesignationMonth.Text));

                    parentForm.txtEndYMDesignationYear.Text = DTWork1.Year.ToString();
                    parentForm.txtEndYMDesignationMonth.Text = DTWork1.Month.ToString();

                    parentForm.txtNumberDesignation.Text = (int.Parse(parentForm.txtYearDesignationYear.Text) * 12 + int.Parse(parentForm.txtYearDesignationMonth.Text)).ToString().Trim();
                    #endregion
                }
                if (parentForm.radEndYMDesignation.Checked == true)
                {
                    #region 選択期間(リース完了年月指定)
                    // CalcDiffDate is called with the end date first. Its "Y" and "M" results are
                    // used as whole years and total months, and the leftover months are the total
                    // minus years*12; for example, 42 months and 3 years leave 6.
                    DateTime tempDate = DateTime.Parse(parentForm.txtEndYMDesignationYear.Text + "/" + Util.GetCutStringRight("00" + parentForm.txtEndYMDesignationMonth.Text, 2) + "/01");
                    int diffYear = Date_Util.CalcDiffDate(tempDate, DateTime.Parse(LeaseStartDate), "Y");
                    parentForm.txtYearDesignationYear.Text = diffYear.ToString();
                    int diffMonth = Date_Util.CalcDiffDate(tempDate, DateTime.Parse(LeaseStartDate), "M");
                    parentForm.txtYearDesignationMonth.Text = (diffMonth - diffYear * 12).ToString();

                    parentForm.txtNumberDesignation.Text = diffMonth.ToString();
                    #endregion
                }
                if (parentForm.radNumberDesignation.Checked == true)
                {
                    #region 選択期間(月数指定)
                    // Integer division and remainder split the count: 30 months becomes 2 years
                    // and 6 months, with an end month 30 months after the start.
                    parentForm.txtYearDesignationYear.Text = (int.Parse(parentForm.txtNumberDesignation.Text) / 12).ToString();
                    parentForm.txtYearDesignationMonth.Text = (int.Parse(parentForm.txtNumberDesignation.Text) % 12).ToString();

                    DateTime tempStartDate = DateTime.Parse(LeaseStartDate);
                    DateTime tempEndDate = tempStartDate.AddMonths(int.Parse(parentForm.txtNumberDesignation.Text));
                    parentForm.txtEndYMDesignationYear.Text = tempEndDate.Year.ToString();
                    parentForm.txtEndYMDesignationMonth.Text = tempEndDate.Month.ToString();
                    #endregion
                }
                #endregion

                #region リース料金(月額)
                decimal LeasePrice = decimal.Parse(Util.ChangeKingakuStr(parentForm.txtLeasePrice.Text, 0));
                // The rate is entered as a percentage, so 1.85 becomes 0.0185.
                decimal LeaseRate = decimal.Parse(parentForm.txtLeaseRate.Text) / 100;
                // Rounds the monthly fee up to a multiple of 100. A price of 1,234,567 at 2.00%
                // gives 24,691.34, which /100 is 246.9134, ceiling 247, so 24,700. Exact hundreds
                // are unchanged: 1,000,000 at 1.85% gives 18,500.
                decimal LeaseFeeMonth = Math.Ceiling(LeasePrice * LeaseRate / 100) * 100;
                // The previous monthly and total labels are saved before being overwritten, so a
                // No answer below can put them back.
                parentForm.lblLeaseFeeMonthOld.Text = parentForm.lblLeaseFeeMonth.Text;
                parentForm.lblLeaseFeeOld.Text = parentForm.lblLeaseFee.Text;
                parentForm.lblLeaseFeeMonth.Text = Util.ChangeKingakuStr(LeaseFeeMonth.ToString(), 0);
                // The total fee is the monthly fee times the month count, e.g. 24,700 x 42 =
                // 1,037,400.
                parentForm.lblLeaseFee.Text = Util.ChangeKingakuStr((LeaseFeeMonth * decimal.Parse(parentForm.txtNumberDesignation.Text)).ToString(), 0);
                // Asks before going on when the total would be below the price. For example,
                // 1,234,567 at 0.5% gives a monthly fee of 6,200, and over 12 months the total is
                // 74,400.
                if (decimal.Parse(Util.ChangeKingakuStr(parentForm.txtLeasePrice.Text, 1)) > LeaseFeeMonth * decimal.Parse(parentForm.txtNumberDesignation.Text))
                {
                    if (DialogMessage.ShowConfirmDialog("リース物件価格よりリース料金（総額）が少ない額となりますが、よろしいですか？", "", parentForm.Text) == System.Windows.Forms.DialogResult.No)
                    {
                        // On No, the labels are restored and the method returns before the sheet
                        // is cleared, so the previous schedule stays. The period boxes keep the
                        // values rewritten above.
                        parentForm.lblLeaseFeeMonth.Text = parentForm.lblLeaseFeeMonthOld.Text;
                        parentForm.lblLeaseFee.Text = parentForm.lblLeaseFeeOld.Text;
                        base.controlFlg = false;
                        return;
                    }
                }
                #endregion


                int tDataRowCount = int.Parse(parentForm.txtNumberDesignation.Text);
                FarPoint.Win.Spread.SheetView ws1 = parentForm.spdLeaseList.Sheets[0];
                LeaseRepaymentSimulation_Common_Bz LeaseRecard = new LeaseRepaymentSimulation_Common_Bz();
                LeaseRecard.parentForm = parentForm;
                // Setting RowCount to 0 removes the old schedule; rows are then added one at a
                // time through SpreadAddRow.
                ws1.RowCount = 0;



                // d is the first payment date. By default it is the last day of the start month;
                // it becomes the designated day of that month only when CheckDateFormat accepts
                // the built yyyy/MM/dd string.
                DateTime d = Date_Util.GetLastDayOfMonth(DateTime.Parse(parentForm.txtLeaseStartDateYear.Text + "/" + Util.GetCutStringRight("00" + parentForm.txtLeaseStartDateMonth.Text, 2) + "/01"));
                if (parentForm.radLeasePaymentDateDesignatedDate.Checked == true)
                {
                    if (Date_Util.CheckDateFormat(parentForm.txtLeaseStartDateYear.Text + "/" + Util.GetCutStringRight("00" + parentForm.txtLeaseStartDateMonth.Text, 2) + "/" + Util.GetCutStringRight("00" + parentForm.txtLeasePaymentDateDesignatedDate.Text, 2)))
                    {
                        d = DateTime.Parse(parentForm.txtLeaseStartDateYear.Text + "/" + Util.GetCutStringRight("00" + parentForm.txtLeaseStartDateMonth.Text, 2) + "/" + Util.GetCutStringRight("00" + parentForm.txtLeasePaymentDateDesignatedDate.Text, 2));
                    }
                }

                ProcessCommon PCommon = new ProcessCommon();
                for (int i = 0; i < tDataRowCount; i++)
                {
                    //日付設定をチェック
                    DateTime pDate;
                    // getTransferSpecifiedDate receives 0 when the previous-day option is checked
                    // and 1 otherwise. Only the returned date goes into the row; d itself is
                    // passed by value and stays unchanged.
                    if (parentForm.radTransferSpecifiedDateSettingPreviousDay.Checked == true)
                    {
                        pDate = PCommon.getTransferSpecifiedDate(d, 0);
                    }
                    else
                    {
                        pDate = PCommon.getTransferSpecifiedDate(d, 1);
                    }
                    // Column 0 holds the 1-based payment number, column 1 the adjusted payment
                    // date, and column 2 the same monthly fee text on every row.
                    LeaseRecard.SpreadAddRow(i);
                    ws1.Cells[i, 0].Text = (i + 1).ToString();
                    ws1.Cells[i, 1].Text = (pDate).ToShortDateString();
                    ws1.Cells[i, 2].Text = parentForm.lblLeaseFeeMonth.Text;
                    // Moving to the month end after AddMonths keeps the day from drifting. With
                    // day 31 in 2024, Jan 31 becomes Feb 29 if CheckDateFormat rejects 2024/02/31.
                    // AddMonths then gives Mar 29, the month end gives Mar 31, and day 31 is
                    // applied again.
                    d = d.AddMonths(1);
                    d = Date_Util.GetLastDayOfMonth(d);
                    if (parentForm.radLeasePaymentDateDesignatedDate.Checked == true)
                    {
                        if (Date_Util.CheckDateFormat(d.Year.ToString("0000") + "/" + d.Month.ToString("00") + "/" + Util.GetCutStringRight("00" + parentForm.txtLeasePaymentDateDesignatedDate.Text, 2)))
                        {
                            d = DateTime.Parse(d.Year.ToString("0000") + "/" + d.Month.ToString("00") + "/" + Util.GetCutStringRight("00" + parentForm.txtLeasePaymentDateDesignatedDate.Text, 2));
                        }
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

        #endregion
    }
}
