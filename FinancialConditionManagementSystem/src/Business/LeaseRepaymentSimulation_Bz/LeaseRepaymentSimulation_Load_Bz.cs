/*
 * Loads the lease payment simulation screen in three phases on the ControlProcessCommon base:
 * InitialProcess resets every input to its defaults and binds the lease company list, MainProcess
 * reads the saved simulation for LeaseSimulationID into the inputs, branch list and schedule grid,
 * and PostProcess disables the inputs and buttons. parentForm and LeaseSimulationID must be set
 * before InitialProcess runs. The lockFlg field carries state between phases: MainProcess sets it
 * when isPassClosingTargetDate and isLockDesignation both return true for the first payment date
 * and the sales payment management count is above 0, and PostProcess then disables registration
 * and tells the user why. Preview, New and Continuation modes clear controlFlg at the end of
 * InitialProcess, while Reference mode and an unlocked Update clear it at the end of MainProcess.
 */
using System;
using FarPoint.Win.Spread;
using FinancialConditionManagementSystem.Forms;
using System.Data;
using Milestone.Utility;
using FinancialConditionManagementSystemCommon.Business;
using FinancialConditionManagementSystem.DB;
using Milestone.Dialog;

namespace FinancialConditionManagementSystem.Business.LeaseRepaymentSimulation_Bz
{

    /// <summary>
    /// 【画面】リース支払シュミレーションのLoad処理
    /// 【処理区分】InitialProcess
    /// </summary>
    public class LeaseRepaymentSimulation_Load_Bz : ControlProcessCommon
    {
        #region プロパティ
        // 呼出し元フォーム
        public LeaseRepaymentSimulation parentForm { get; set; }

        /// <summary>
        /// Key of the saved simulation; it is shown in the ID label and handed to the DB object
        /// that reads the simulation.
        /// </summary>
        public string LeaseSimulationID { get; set; }
        /// <summary>
        /// Set to true only by MainProcess and read by PostProcess to block registration; it starts
        /// as false.
        /// </summary>
        private bool lockFlg;

        #endregion

        /// <summary>
        /// 【画面】リースシュミレーション_load
        /// 【処理区分】ロックフラグ初期化
        /// </summary>
        public void FinancialConditionManagementSystem()
        {
            // Resets lockFlg to false; this is an ordinary method rather than a constructor, so it
            // takes effect only when it is called.
            lockFlg = false;
        }

        /// <summary>
        /// 【画面】リースシュミレーション_load
        /// 【処理区分】初期処理
        /// </summary>
        public override void InitialProcess()
        {
            // In every phase of this class, exceptions are rethrown unchanged, so the caller
            // decides how to report them.
            try
            {
                base.InitialProcess();

                parentForm.lblLeaseSimulationID.Text = LeaseSimulationID;

                // Every input is blanked and each radio group is set to its default (period given
                // in years, payment at month end, transfer moved to the previous day), so a record
                // loaded later overwrites a known starting state.
                parentForm.txtLeaseNumber.Text = "";
                parentForm.txtLeaseName.Text = "";
                parentForm.txtServiceLifeYear.Text = "";
                parentForm.txtServiceLifeMonth.Text = "";
                parentForm.txtLeaseRate.Text = "";
                parentForm.txtLeasePrice.Text = "";
                parentForm.txtLeaseStartDateYear.Text = "";
                parentForm.txtLeaseStartDateMonth.Text = "";

                parentForm.radYearDesignation.Checked = true;
                parentForm.radEndYMDesignation.Checked = false;
                parentForm.radNumberDesignation.Checked = false;
                parentForm.txtYearDesignationYear.Text = "";
                parentForm.txtYearDesignationMonth.Text = "";
                parentForm.txtEndYMDesignationYear.Text = "";
                parentForm.txtEndYMDesignationMonth.Text = "";
                parentForm.txtNumberDesignation.Text = "";

                parentForm.radLeasePaymentDateEndOfMonth.Checked = true;
                parentForm.radLeasePaymentDateDesignatedDate.Checked = false;
                parentForm.txtLeasePaymentDateDesignatedDate.Text = "";

                parentForm.radTransferSpecifiedDateSettingPreviousDay.Checked = true;
                parentForm.radTransferSpecifiedDateSettingNextDay.Checked = false;

                //spreadをクリア
                parentForm.spdLeaseList.Sheets[0].RowCount = 0;
                //ラベルのクリア
                parentForm.lblLeaseFee.Text = "";
                parentForm.lblLeaseFeeMonth.Text = "";

                //リース会社名の取得
                LeaseRepaymentSimulation_DB clsLeaseRepaymentSimulation_DB = new LeaseRepaymentSimulation_DB();
                // The lease company query fills the DB object's dataSet, which is read straight
                // after the call; the combo box shows each row's LeaseCompanyName.
                clsLeaseRepaymentSimulation_DB.getLeaseCompanyData();
                using (DataSet leaseCompany_DS = clsLeaseRepaymentSimulation_DB.dataSet)
                {
                    // The loop binds the same table on every pass, so the net result is a single
                    // binding when at least one company exists; with no rows the combo box keeps
                    // whatever DataSource it had.
                    for (int lc = 0; lc < leaseCompany_DS.Tables[0].Rows.Count; lc++)
                    {
                        //コンボボックスにリース会社名をセット
                        this.parentForm.cmbLeasingCompany.DataSource = leaseCompany_DS.Tables[0];
                        this.parentForm.cmbLeasingCompany.DisplayMember = "LeaseCompanyName";
                    }
                };
                //初期値
                parentForm.txtEndYMDesignationYear.Enabled = false;
                // Together with the line above, these disable the end-month, count and
                // designated-date boxes to match the radio buttons checked as defaults.
                parentForm.txtEndYMDesignationMonth.Enabled = false;
                parentForm.txtNumberDesignation.Enabled = false;
                parentForm.txtLeasePaymentDateDesignatedDate.Enabled = false;
                //====================
                // 処理区分のチェック
                //====================
                //参照モード・新規 (読み込むデータ無し) の場合
                if (StaticDataCommon.processMode == ProcessMode.Preview || StaticDataCommon.processMode == ProcessMode.New || StaticDataCommon.processMode == ProcessMode.Continuation)
                {
                    // The inherited controlFlg is cleared only for these three modes; every other
                    // mode reaches the final return with controlFlg unchanged.
                    controlFlg = false;
                    return;
                }

                return;

            }
            catch
            {
                throw;
            }

        }

        /// <summary>
        /// 【画面】リースシュミレーション_load
        /// 【処理区分】メイン処理
        /// </summary>
        public override void MainProcess()
        {
            try
            {
                base.MainProcess();

                //spdの設定
                SheetView spd = parentForm.spdLeaseList.Sheets[0];
                //リース会社IDの変数
                string leaseCompanyID = "";

                //==================
                //リース簡易シュミレーション
                //==================
                //リース簡易シュミレーションデータベースインスタンスの作成
                LeaseRepaymentSimulation_DB clsLeaseRepaymentSimulation_DB = new LeaseRepaymentSimulation_DB();
                // One DB object serves every query in this method, so LeaseSimulationID, and later
                // LeaseCompanyName, stay set on it for the list and sales payment queries as well.
                clsLeaseRepaymentSimulation_DB.LeaseSimulationID = LeaseSimulationID;
                clsLeaseRepaymentSimulation_DB.getLeaseSimulationData();
                using (DataSet ds = clsLeaseRepaymentSimulation_DB.dataSet)
                {
                    // When no simulation row exists, every input keeps the blank defaults from
                    // InitialProcess and leaseCompanyID stays empty.
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        //リース番号
                        parentForm.txtLeaseNumber.Text = ds.Tables[0].Rows[0]["LeaseSimulationNumber"].ToString();
                        //リース名称
                        parentForm.txtLeaseName.Text = ds.Tables[0].Rows[0]["LeaseName"].ToString();
                        //リース期間(年)
                        parentForm.txtServiceLifeYear.Text = ds.Tables[0].Rows[0]["ServiceLifeY"].ToString();
                        //リース期間(月)
                        parentForm.txtServiceLifeMonth.Text = ds.Tables[0].Rows[0]["ServiceLifeM"].ToString();
                        //リース利率
                        parentForm.txtLeaseRate.Text = ds.Tables[0].Rows[0]["LeaseRate"].ToString();
                        //リース資産価格
                        parentForm.txtLeasePrice.Text = ds.Tables[0].Rows[0]["LeasePropertyAmount"].ToString();
                        //リース開始年月(年)
                        parentForm.txtLeaseStartDateYear.Text = ds.Tables[0].Rows[0]["LeaseStartY"].ToString();
                        //リース開始年月(月)
                        parentForm.txtLeaseStartDateMonth.Text = ds.Tables[0].Rows[0]["LeaseStartM"].ToString();

                        //リース期間指定区分(年指定)
                        if (ds.Tables[0].Rows[0]["LeaseDesignationClassification"].ToString() == "0")
                        {
                            // Code 0 selects the year designation and enables its two boxes; any
                            // code other than 0, 1 or 2 leaves the radio buttons as InitialProcess
                            // set them.
                            parentForm.radYearDesignation.Checked = true;
                            parentForm.radEndYMDesignation.Checked = false;
                            parentForm.radNumberDesignation.Checked = false;
                            parentForm.txtYearDesignationYear.Enabled = true;
                            parentForm.txtYearDesignationMonth.Enabled = true;
                            parentForm.txtEndYMDesignationYear.Enabled = false;
                            parentForm.txtEndYMDesignationMonth.Enabled = false;
                        }
                        //リース期間指定区分(終了年月指定)
                        if (ds.Tables[0].Rows[0]["LeaseDesignationClassification"].ToString() == "1")
                        {
                            parentForm.radYearDesignation.Checked = false;
                            parentForm.radEndYMDesignation.Checked = true;
                            parentForm.radNumberDesignation.Checked = false;
                            parentForm.txtYearDesignationYear.Enabled = false;
                            parentForm.txtYearDesignationMonth.Enabled = false;
                            parentForm.txtEndYMDesignationYear.Enabled = true;
                            parentForm.txtEndYMDesignationMonth.Enabled = true;
                        }
                        //リース期間指定区分(回数指定)
                        if (ds.Tables[0].Rows[0]["LeaseDesignationClassification"].ToString() == "2")
                        {
                            // Code 2 checks the count radio button and disables both the year
                            // boxes and the end-month boxes.
                            parentForm.radYearDesignation.Checked = false;
                            parentForm.radEndYMDesignation.Checked = false;
                            parentForm.radNumberDesignation.Checked = true;
                            parentForm.txtYearDesignationYear.Enabled = false;
                            parentForm.txtYearDesignationMonth.Enabled = false;
                            parentForm.txtEndYMDesignationYear.Enabled = false;
                            parentForm.txtEndYMDesignationMonth.Enabled = false;
                        }

                        //リース期間指定区分(年)
                        parentForm.txtYearDesignationYear.Text = ds.Tables[0].Rows[0]["YearDesignationYear"].ToString();
                        //リース期間指定区分(月)
                        parentForm.txtYearDesignationMonth.Text = ds.Tables[0].Rows[0]["YearDesignationMonth"].ToString();
                        //リース期間指定区分〆(年)
                        parentForm.txtEndYMDesignationYear.Text = ds.Tables[0].Rows[0]["EndYMDesignationYear"].ToString();
                        //リース期間指定区分〆(月)
                        parentForm.txtEndYMDesignationMonth.Text = ds.Tables[0].Rows[0]["EndYMDesignationMonth"].ToString();
                        //リース期間指定区分〆(回)
                        parentForm.txtNumberDesignation.Text = ds.Tables[0].Rows[0]["LeasePaymentsNumber"].ToString();

                        //リース支払日区分(末日)
                        if (ds.Tables[0].Rows[0]["LeasePaymentsClassification"].ToString() == "0")
                        {
                            // Payment code 0 means month end and disables the designated-day box,
                            // while code 1 enables it; the saved day is copied into the box in
                            // either case.
                            parentForm.radLeasePaymentDateEndOfMonth.Checked = true;
                            parentForm.radLeasePaymentDateDesignatedDate.Checked = false;
                            parentForm.txtLeasePaymentDateDesignatedDate.Enabled = false;
                        }
                        //リース支払日区分(指定日)
                        if (ds.Tables[0].Rows[0]["LeasePaymentsClassification"].ToString() == "1")
                        {
                            parentForm.radLeasePaymentDateEndOfMonth.Checked = false;
                            parentForm.radLeasePaymentDateDesignatedDate.Checked = true;
                            parentForm.txtLeasePaymentDateDesignatedDate.Enabled = true;
                        }
                        //リース支払日
                        parentForm.txtLeasePaymentDateDesignatedDate.Text = ds.Tables[0].Rows[0]["LeasePaymentsDate"].ToString();

                        //スケジュール反映ボタン：指定日設定区分(前日)
                        if (ds.Tables[0].Rows[0]["TransferDateClassification"].ToString() == "0")
                        {
                            // Transfer code 0 checks the previous-day option and code 1 the
                            // next-day option; any other code keeps the previous-day default.
                            parentForm.radTransferSpecifiedDateSettingPreviousDay.Checked = true;
                            parentForm.radTransferSpecifiedDateSettingNextDay.Checked = false;
                        }
                        //スケジュール反映ボタン：指定日設定区分(翌日)
                        if (ds.Tables[0].Rows[0]["TransferDateClassification"].ToString() == "1")
                        {
                            parentForm.radTransferSpecifiedDateSettingPreviousDay.Checked = false;
                            parentForm.radTransferSpecifiedDateSettingNextDay.Checked = true;
                        }

                        //リース料
                        parentForm.lblLeaseFee.Text = ds.Tables[0].Rows[0]["LeaseAmountAll"].ToString();
                        //リース料(月)
                        parentForm.lblLeaseFeeMonth.Text = ds.Tables[0].Rows[0]["LeaseAmount"].ToString();
                        //リース会社
                        parentForm.cmbLeasingCompany.Text = ds.Tables[0].Rows[0]["LeaseCompanyName"].ToString();
                        //後でコンボボックスの表示のためにリース会社IDを取得する
                        leaseCompanyID = ds.Tables[0].Rows[0]["LeaseCompanyID"].ToString();
                    }
                }
                //リース会社支店の取得
                clsLeaseRepaymentSimulation_DB.LeaseCompanyName = parentForm.cmbLeasingCompany.Text;
                // Branches are looked up by the company name the combo box now shows, which after
                // the assignment above is the saved company name whenever a record was found.
                clsLeaseRepaymentSimulation_DB.getLeaseCompanyBranchData();
                using (DataSet leaseCompanyBranch_DS = clsLeaseRepaymentSimulation_DB.dataSet)
                {
                    // As with the company list, the branch table is bound only when it has rows;
                    // ValueMember is LeaseCompanyID so the saved ID can select the matching branch
                    // below.
                    for (int lcb = 0; lcb < leaseCompanyBranch_DS.Tables[0].Rows.Count; lcb++)
                    {
                        //コンボボックスにリース会社支店をセット
                        this.parentForm.cmbBranchName.DataSource = leaseCompanyBranch_DS.Tables[0];
                        this.parentForm.cmbBranchName.ValueMember = "LeaseCompanyID";
                        this.parentForm.cmbBranchName.DisplayMember = "LeaseCompanyBranchName";
                    }
                }
                //コンボボックスにリース会社支店ID表示
                parentForm.cmbBranchName.SelectedValue = leaseCompanyID;

                //spreadにセットする
                LeaseRepaymentSimulation_Common_Bz clsLRSimulation_Common = new LeaseRepaymentSimulation_Common_Bz();
                // The shared row helper needs the same form so that it adds rows to this screen's
                // grid.
                clsLRSimulation_Common.parentForm = parentForm;

                // For each schedule record i, SpreadAddRow(i) inserts and formats row i before its
                // three cells are filled; because InitialProcess emptied the grid, rows appear in
                // query order. Each payment date is parsed and shown as a short date, so a value
                // that cannot be parsed throws and is rethrown.
                clsLeaseRepaymentSimulation_DB.getLeaseSimulationListData();
                using (DataSet ds = clsLeaseRepaymentSimulation_DB.dataSet)
                {
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        clsLRSimulation_Common.SpreadAddRow(i);
                        //リース会社回数
                        spd.Cells[(i), 0].Text = ds.Tables[0].Rows[i]["NumberOfTimes"].ToString();
                        //リース会社支払日
                        spd.Cells[(i), 1].Text = DateTime.Parse(ds.Tables[0].Rows[i]["LeasePaymentsDate"].ToString()).ToShortDateString();
                        //リース金額
                        spd.Cells[(i), 2].Text = ds.Tables[0].Rows[i]["LeaseAmount"].ToString();
                    }
                }

                /*
                 * 処理開始
                 */
                ProcessCommon clsProcessCommon = new ProcessCommon();
                StringUtil clsStringUtil = new StringUtil();
                DateTimeUtil clsDateTimeUtil = new DateTimeUtil();

                // Builds the start year-month as the year text, a slash and a two-digit month: the
                // month is prefixed with "00" and passed to GetCutStringRight with length 2, so a
                // month of 4 gives "04".
                string LeaseStartDateYM = parentForm.txtLeaseStartDateYear.Text + "/" + clsStringUtil.GetCutStringRight("00" + parentForm.txtLeaseStartDateMonth?.Text, 2);
                DateTime LeasePaymentsDate;
                //リース開始年月が未登録の場合は支払日がないため締め日のロック判定を行わない
                bool startYMFlg = !string.IsNullOrEmpty(parentForm.txtLeaseStartDateYear.Text.Trim()) && !string.IsNullOrEmpty(parentForm.txtLeaseStartDateMonth.Text.Trim());
                // startYMFlg is true only when both start boxes hold non-blank text; without it
                // the payment date becomes DateTime.MinValue, which is never checked, because
                // startYMFlg is tested first in the lock condition.
                if (!startYMFlg)
                {
                    LeasePaymentsDate = DateTime.MinValue;
                }
                else if (parentForm.radLeasePaymentDateEndOfMonth.Checked == true)
                {
                    // For month-end payment, the first payment date is the last day of the start
                    // month, worked out from the first of that month.
                    LeasePaymentsDate = clsDateTimeUtil.GetLastDayOfMonth(DateTime.Parse(LeaseStartDateYM + "/01"));
                }
                else
                {
                    // For a designated day, the day is padded the same way and appended to give
                    // year/MM/dd; when CheckDateFormat rejects that string, the part after the
                    // last slash is dropped and the month end is used instead, otherwise the
                    // string itself is parsed.
                    LeaseStartDateYM = LeaseStartDateYM + "/" + clsStringUtil.GetCutStringRight("00" + parentForm.txtLeasePaymentDateDesignatedDate.Text, 2);
                    if (!clsDateTimeUtil.CheckDateFormat(LeaseStartDateYM))
                    {
                        LeasePaymentsDate = clsDateTimeUtil.GetLastDayOfMonth(DateTime.Parse(LeaseStartDateYM.Substring(0, LeaseStartDateYM.LastIndexOf('/')) + "/01"));
                    }
                    else
                    {
                        LeasePaymentsDate = DateTime.Parse(LeaseStartDateYM);
                    }
                }

                //リース支払日が締め日を過ぎ、ロック指定がされている場合
                if (startYMFlg && clsProcessCommon.isPassClosingTargetDate(clsDateTimeUtil.ChangeDateStr(LeasePaymentsDate.ToShortDateString(), Date_format.Format3)) == true
                    && clsProcessCommon.isLockDesignation() == true)
                {
                    //売上支払管理の件数を取得
                    clsLeaseRepaymentSimulation_DB.getSalesPaymentManagementCount();
                    // The lock needs all of these: a start date, true from isPassClosingTargetDate
                    // for the first payment date in Format3 form, true from isLockDesignation, and
                    // a CNT above 0 from the sales payment management count. No rows or a CNT of 0
                    // leave lockFlg false.
                    using (DataSet policyData = clsLeaseRepaymentSimulation_DB.dataSet)
                    {
                        if (policyData.Tables[0].Rows.Count > 0)
                        {
                            if (int.Parse(policyData.Tables[0].Rows[0]["CNT"].ToString()) > 0)
                            {
                                //締め日を過ぎ既に反映済みの場合はロックをかける
                                lockFlg = true;
                            }
                        }
                    }
                }

                //参照処理の場合
                if (StaticDataCommon.processMode == ProcessMode.Reference)
                {
                    // Reference mode clears controlFlg whether or not the record is locked.
                    controlFlg = false;
                    return;
                }

                //処理区分が修正でかつロック対象でない場合
                if (StaticDataCommon.processMode == ProcessMode.Update && lockFlg == false)
                {
                    // An Update that is not locked clears controlFlg; a locked Update, Delete and
                    // any other mode reach the final return with controlFlg unchanged.
                    controlFlg = false;
                    return;
                }

                return;
            }
            catch
            {
                throw;
            }

        }

        /// <summary>
        /// 【画面】リースシュミレーション_load
        /// 【処理区分】後処理
        /// </summary>
        public override void PostProcess()
        {
            try
            {
                // After the base step, every text box and radio button and the calculation, clear
                // and reflect buttons are disabled; the company and branch combo boxes and the
                // grid are left as they are.
                base.PostProcess();
                //リース番号
                parentForm.txtLeaseNumber.Enabled = false;
                //リース名称
                parentForm.txtLeaseName.Enabled = false;
                //リース期間(年)
                parentForm.txtServiceLifeYear.Enabled = false;
                //リース期間(月)
                parentForm.txtServiceLifeMonth.Enabled = false;
                //リース利率
                parentForm.txtLeaseRate.Enabled = false;
                //リース資産価格
                parentForm.txtLeasePrice.Enabled = false;
                //リース開始年月(年)
                parentForm.txtLeaseStartDateYear.Enabled = false;
                //リース開始年月(月)
                parentForm.txtLeaseStartDateMonth.Enabled = false;

                //リース期間指定(年)
                parentForm.radYearDesignation.Enabled = false;
                //リース期間指定(年 ～ 月)
                parentForm.radEndYMDesignation.Enabled = false;
                //リース期間指定(回)
                parentForm.radNumberDesignation.Enabled = false;
                //リース期間指定(年)〇年
                parentForm.txtYearDesignationYear.Enabled = false;
                //リース期間指定(年)〇か月
                parentForm.txtYearDesignationMonth.Enabled = false;
                //リース期間指定(年 ～ 月)〇年
                parentForm.txtEndYMDesignationYear.Enabled = false;
                //リース期間指定(年 ～ 月)〇月
                parentForm.txtEndYMDesignationMonth.Enabled = false;
                //リース期間指定(回)テキスト
                parentForm.txtNumberDesignation.Enabled = false;

                //リース支払日(末日)
                parentForm.radLeasePaymentDateEndOfMonth.Enabled = false;
                //リース支払日(指定日)
                parentForm.radLeasePaymentDateDesignatedDate.Enabled = false;
                //リース支払日指定日
                parentForm.txtLeasePaymentDateDesignatedDate.Enabled = false;

                //指定日設定(前日)
                parentForm.radTransferSpecifiedDateSettingPreviousDay.Enabled = false;
                //指定日設定(翌日)
                parentForm.radTransferSpecifiedDateSettingNextDay.Enabled = false;

                //ボタン
                //表示
                parentForm.btnCalculation.Enabled = false;
                //クリア
                parentForm.btnClear.Enabled = false;
                //反映
                parentForm.btnReflect.Enabled = false;
                //クリア
                parentForm.btnReflectClear.Enabled = false;

                //削除モード
                if (StaticDataCommon.processMode == ProcessMode.Delete)
                {
                    // In Delete mode the registration button is relabelled to read delete.
                    parentForm.btnRegistration.Text = "削除";
                }

                //lockがされている場合
                if (lockFlg == true)
                {
                    // A locked record has its registration button disabled and shows an
                    // information message saying that a lease whose payment start is past the
                    // closing date and already reflected cannot be modified.
                    parentForm.btnRegistration.Enabled = false;
                    DialogMessage.ShowInfoMessage("リース支払開始日が締め日を過ぎ、既に反映済みの場合は、修正できません。",
                                                             "", parentForm.Text);
                }

                return;
            }
            catch
            {
                throw;
            }
        }
    }
}
