/*
 * Posts the calculated lease repayment schedule in the lease list spread onto the funding sheet.
 * InitialProcess validates the form and asks for confirmation: the number and name must be filled,
 * a schedule must be calculated, and the start month must be neither confirmed as closed nor
 * earlier than the funding sheet's earliest month. It also compares the expected first payment
 * date with the spread's first date. MainProcess saves the simulation through the registration
 * handler and builds one sales payment entry per spread row. It prepares 36 funding rows for each
 * accounting period that has none yet and numbers both kinds of record from the current maximum
 * IDs. In one transaction it then replaces the simulation's entries, inserts the funding rows and
 * reposts the totals.
 */
using System;
using System.Collections.Generic;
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
    /// 反映ボタンが押下された時に呼ばれます。
    /// </summary>
    public class btnReflect_Click_Bz : ControlProcessCommon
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

                // Spread column 1 holds each payment date and column 2 its amount; both methods
                // read the schedule from this sheet.
                FarPoint.Win.Spread.SheetView sv = parentForm.spdLeaseList.Sheets[0];
                ProcessCommon pc = new ProcessCommon();
                DateTimeUtil dtu = new DateTimeUtil();
                // One flag collects both required-field errors, so every empty field is marked red
                // under a single message. The flag is reused later for the past-period check.
                bool flgError = false;

                // 入力チェック
                if (string.IsNullOrEmpty(parentForm.txtLeaseNumber.Text.Trim()))
                {
                    // The text is trimmed before the test, so an entry of only spaces counts as
                    // empty.
                    parentForm.txtLeaseNumber.BackColor = Color.Red;
                    flgError = true;
                }
                if (string.IsNullOrEmpty(parentForm.txtLeaseName.Text.Trim()))
                {
                    parentForm.txtLeaseName.BackColor = Color.Red;
                    flgError = true;
                }
                if (flgError)
                {
                    // エラーメッセージを表示
                    DialogMessage.ShowWarningMessage("必須入力項目が未入力です。", "", parentForm.Text);
                    controlFlg = false;
                    return;
                }

                // An empty spread means the lease calculation has not been run, so there is
                // nothing to post.
                if (!(sv.RowCount > 0))
                {
                    DialogMessage.ShowWarningMessage("リース計算が行われていません。計算を行ってください。", "", parentForm.Text);
                    controlFlg = false;
                    return;
                }

                // リース開始年月が締め日を過ぎていた場合はNG
                if (pc.isConfirmYM(parentForm.txtLeaseStartDateYear.Text + new StringUtil().GetCutStringRight("00" + parentForm.txtLeaseStartDateMonth.Text, 2)))
                {
                    // isConfirmYM receives the year text followed by a two-digit month: month text
                    // "4" is prefixed to "004" and cut by GetCutStringRight to "04". A confirmed
                    // month marks both fields red and stops.
                    parentForm.txtLeaseStartDateYear.BackColor = Color.Red;
                    parentForm.txtLeaseStartDateMonth.BackColor = Color.Red;
                    // エラーメッセージを表示
                    DialogMessage.ShowWarningMessage("リース開始年月が締め日を過ぎているため、計算できません。", "", parentForm.Text);
                    controlFlg = false;
                    return;
                }

                // 入力項目の色を戻す
                parentForm.txtLeaseStartDateYear.BackColor = Color.White;
                // Reaching this point means the closing check passed, so any red left by an
                // earlier attempt is cleared; the past-period check below can turn it red again.
                parentForm.txtLeaseStartDateMonth.BackColor = Color.White;

                // リース開始年月格納
                StringUtil su = new StringUtil();
                // This is the same year-month string as in the closing check, kept for the numeric
                // comparison below.
                string strLeaseStartIYM = parentForm.txtLeaseStartDateYear.Text + su.GetCutStringRight("00" + parentForm.txtLeaseStartDateMonth.Text, 2);

                // リース開始年月が過去日の会計期の年月だった場合はNG
                // DB宣言
                LeaseRepaymentSimulation_DB db = new LeaseRepaymentSimulation_DB();
                // No field is set on this DB object before the query, unlike the reflect-clear
                // check, which sets LeaseSimulationID.
                db.getFundingDepositWithdrawalYM();
                using (System.Data.DataSet Ds = db.dataSet)
                {
                    // When there is no row, or the minimum is empty, flgError stays false, so a
                    // missing minimum never blocks the post.
                    if (Ds.Tables[0].Rows.Count > 0)
                    {
                        if (!string.IsNullOrEmpty(Ds.Tables[0].Rows[0]["DepositWithdrawalYM_MIN"].ToString()))
                        {
                            // 資金繰表(開始年月)にリース開始年月が含まれている場合のみNGにする。
                            if (int.Parse(strLeaseStartIYM) < int.Parse(Ds.Tables[0].Rows[0]["DepositWithdrawalYM_MIN"].ToString()))
                            {
                                // Both values are six-digit year-month numbers, so integer order
                                // matches calendar order. A start of month 03 against a minimum of
                                // month 04 in the same year is smaller and fails; equal months
                                // pass.
                                flgError = true;
                            }
                        }
                    }
                }
                if (flgError)
                {
                    parentForm.txtLeaseStartDateYear.BackColor = Color.Red;
                    parentForm.txtLeaseStartDateMonth.BackColor = Color.Red;
                    // エラーメッセージを表示
                    DialogMessage.ShowWarningMessage("リース開始年月に過去の会計期の年月が指定されているため、{0}できません。", "反映", parentForm.Text);
                    controlFlg = false;
                    return;
                }

                // 支払日管理(リースシミュレーション用)
                // リース開始年月を"yyyy/MM"形式に変換
                strLeaseStartIYM = parentForm.txtLeaseStartDateYear.Text + "/" + su.GetCutStringRight("00" + parentForm.txtLeaseStartDateMonth.Text, 2);

                // The expected first payment date comes from the start month and the payment-day
                // option. It is then shifted to a business day and compared with the first date in
                // the spread.
                DateTime dtLoanPaymentDate;
                if (parentForm.radLeasePaymentDateEndOfMonth.Checked)
                {
                    // [リース支払日]が「月末」の場合(リース開始年月の「月末」)
                    dtLoanPaymentDate = dtu.GetLastDayOfMonth(DateTime.Parse(strLeaseStartIYM + "/01"));
                }
                else
                {
                    // [リース支払日]が「指定日」の場合(リース開始年月の「〔リース支払日〕」日)
                    if (dtu.CheckDateFormat(strLeaseStartIYM + "/" + su.GetCutStringRight("00" + parentForm.txtLeasePaymentDateDesignatedDate.Text, 2)))
                    {
                        // When CheckDateFormat rejects the built yyyy/MM/dd string, the last day
                        // of the start month is used instead, the same date the end-of-month
                        // option gives.
                        dtLoanPaymentDate = DateTime.Parse(strLeaseStartIYM + "/" + su.GetCutStringRight("00" + parentForm.txtLeasePaymentDateDesignatedDate.Text, 2));

                    }
                    else
                    {
                        dtLoanPaymentDate = dtu.GetLastDayOfMonth(DateTime.Parse(strLeaseStartIYM + "/01"));
                    }
                }

                // 資金繰り表のリース返済予定と日付が異なったらメッセージを出す。同じなら、メッセージを出さずに登録する。
                bool flgRepaymentExpected = false;
                // RowCount was already required to be positive above, so this branch always runs
                // once InitialProcess gets here.
                if (sv.RowCount > 0)
                {
                    // 前営業日の場合(土・日を除いた直前の平日)
                    if (parentForm.radTransferSpecifiedDateSettingPreviousDay.Checked)
                    {
                        dtLoanPaymentDate = pc.getTransferSpecifiedDate(dtLoanPaymentDate, 0);
                    }
                    // 翌営業日の場合(土・日を除いた次の平日)
                    else
                    {
                        dtLoanPaymentDate = pc.getTransferSpecifiedDate(dtLoanPaymentDate, 1);
                    }

                    // Only the first spread row is compared. A match means the schedule starts on
                    // the date the current inputs produce, and cell text that cannot be parsed
                    // throws.
                    if (DateTime.Parse(sv.Cells[0, 1].Text) == dtLoanPaymentDate)
                    {
                        flgRepaymentExpected = true;
                    }
                }

                if (!flgRepaymentExpected)
                {
                    // A mismatch suggests the inputs changed after the last calculation, so the
                    // user is warned before posting. Answering No on either dialog clears
                    // controlFlg and stops.
                    if (DialogMessage.ShowConfirmDialog("修正後に計算を行っていない可能性があります。" + "\r\n" + "この内容で{0}してもよろしいですか？", "反映", parentForm.Text) == DialogResult.No)
                    {
                        controlFlg = false;
                        return;
                    }
                }
                else
                {

                    if (DialogMessage.ShowConfirmDialog("表示内容を資金繰に反映してもよろしいですか？", "", parentForm.Text) == DialogResult.No)
                    {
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
        /// メイン処理
        /// </summary>
        public override void MainProcess()
        {
            try
            {
                // 継承元の処理を行う
                base.MainProcess();

                // The spread and helpers are fetched again because nothing computed in
                // InitialProcess is kept between the two methods.
                FarPoint.Win.Spread.SheetView sv = parentForm.spdLeaseList.Sheets[0];
                ProcessCommon pc = new ProcessCommon();
                StringUtil su = new StringUtil();
                DateTimeUtil dtu = new DateTimeUtil();

                // 登録処理を行うクラスを呼び出し
                btnRegistration_Click_Bz btnRegistration_Click_Bz = new btnRegistration_Click_Bz();
                // 帳票フォームを渡す
                btnRegistration_Click_Bz.parentForm = parentForm;
                // 登録処理
                btnRegistration_Click_Bz.MainProcess();
                // The registration handler is run through its MainProcess only, so its own
                // InitialProcess and PostProcess do not run here. The mode switch happens only
                // after that save returns without an exception.
                if (ProcessMode.Insert == StaticDataCommon.processMode || ProcessMode.Continuation == StaticDataCommon.processMode) StaticDataCommon.processMode = ProcessMode.Update;   // 登録済み: 以後は更新

                // **** 以下は資金繰り表の登録 **** //

                // 売上入金管理の一時保存用
                List<SalesPaymentManagement_Data> SalesPaymentManagement_Data_list = new List<SalesPaymentManagement_Data>();

                #region 売上入金管理の一時保存

                // 資金繰りのリース返済予定には「リース支払日」にリース計算金額を登録されているので、
                // 売上入金管理も「リース支払日」で登録する。
                for (int i = 0; i < sv.Rows.Count; i++)
                {
                    // リース支払日を取得。
                    DateTime dtLoanPaymentDate = DateTime.Parse(sv.Cells[i, 1].Text);

                    // There is one entry per spread row, in row order; nothing reaches the
                    // database until the transaction below.
                    SalesPaymentManagement_Data salesPaymentManagement_Data = new SalesPaymentManagement_Data();
                    // 実際に入出金の対象となった日を含む会計上の年月
                    salesPaymentManagement_Data.DepositWithdrawalYM = pc.getMonthlyFromTaregtDate(dtu.ChangeDateStr(dtLoanPaymentDate.ToShortDateString(), 1));

                    #region 自動編集

                    // 実際に入出金の対象となった会計期
                    string updYMD = "";
                    // getMonthlyRange fills both strings by reference from the entry's accounting
                    // year-month.
                    string YYYMD = "";

                    // 実際に入出金の対象となった日を含む会計上の月と月度範囲を取得
                    pc.getMonthlyRange(salesPaymentManagement_Data.DepositWithdrawalYM, ref updYMD, ref YYYMD);

                    // 入出金対象日時
                    DateTime dtDepositWithdrawalYMD = DateTime.Parse(dtu.ChangeDateStr(updYMD, 0));

                    // 期区分を取得(1:上期 2:下期)
                    salesPaymentManagement_Data.PeriodTerm = pc.getPeriodTermFromTargetDate(dtLoanPaymentDate.ToShortDateString().Replace("/", ""));

                    // [科目グループID] = ("20"リース返済予定)
                    salesPaymentManagement_Data.SubjectID = (int)SubjectID.LeaseRepayment;

                    // [入出金予定日]
                    salesPaymentManagement_Data.DepositWithdrawalYMD = dtu.ChangeDateStr(dtLoanPaymentDate.ToShortDateString(), 1);

                    // [内容] 「リース名称」 + "(" + 「年月度」 + "分) " + 「リース会社名」
                    string strContents = parentForm.txtLeaseName.Text + "(" + salesPaymentManagement_Data.DepositWithdrawalYM.Substring(0, 4) + "年" + salesPaymentManagement_Data.DepositWithdrawalYM.Substring(4, 2) + "月度分) " + parentForm.cmbLeasingCompany.Text;
                    // strContentsが50文字を超えていたら50文字で切る。
                    if (strContents.Length > 50)
                    {
                        // The year and month in the text are the first four and next two
                        // characters of DepositWithdrawalYM, so it must be at least six characters
                        // long or Substring throws. The whole text is capped at 50 characters: a
                        // 62-character result keeps its first 50, which can cut off the company
                        // name.
                        salesPaymentManagement_Data.Contents = strContents.Substring(0, 50);
                    }
                    else
                    {
                        salesPaymentManagement_Data.Contents = strContents;
                    }

                    // [金額]
                    salesPaymentManagement_Data.Amount = long.Parse(su.ChangeKingakuStr(sv.Cells[i, 2].Text, 1));

                    // [リースシミュレーションID]
                    if (!string.IsNullOrEmpty(parentForm.lblLeaseSimulationID.Text))
                    {
                        // When the label is blank, the ID is not set. Every entry still shares one
                        // ID value, which the single delete below relies on.
                        salesPaymentManagement_Data.LeaseSimulationID = int.Parse(parentForm.lblLeaseSimulationID.Text);
                    }

                    #endregion

                    SalesPaymentManagement_Data_list.Add(salesPaymentManagement_Data);
                }

                #endregion

                // 資金繰の一時保存用
                List<FundingSheet_Data> FundingSheet_Data_list = new List<FundingSheet_Data>();

                #region 資金繰の一時保存

                // 会計期
                int intAccountingPeriod = 0;
                // DB宣言
                LeaseRepaymentSimulation_DB LeaseRepaymentSimulation_DB = new LeaseRepaymentSimulation_DB();

                // 入出金年月が属する会計期の資金繰を12か月3事業分作成する
                for (int i = 0; i < sv.Rows.Count; i++)
                {
                    // リース支払日を取得。
                    DateTime dtLoanPaymentDate = DateTime.Parse(sv.Cells[i, 1].Text);

                    // 実際に入出金の対象となった日を含む会計期
                    int intCalcAccountingPeriod = pc.getAccountingPeriodFromTaregtDate(dtu.ChangeDateStr(dtLoanPaymentDate.ToShortDateString(), 1));

                    // 入出金年月が属する会計期の資金繰を12か月3事業分作成する
                    if (intCalcAccountingPeriod != intAccountingPeriod)
                    {
                        // The period is compared only with the previous row's, so consecutive rows
                        // in one accounting period trigger a single existence check.
                        // intAccountingPeriod starts at 0, so the first row always checks.
                        intAccountingPeriod = intCalcAccountingPeriod;
                        // 重複を避けるため、対象会計期の存在チェックを行い、
                        LeaseRepaymentSimulation_DB.AccountingPeriod = intCalcAccountingPeriod;
                        LeaseRepaymentSimulation_DB.getFundingCnt();
                        using (System.Data.DataSet Ds = LeaseRepaymentSimulation_DB.dataSet)
                        {
                            // A period with no funding rows gets a full year of rows; a period
                            // that already has rows is left untouched.
                            if (!(int.Parse(Ds.Tables[0].Rows[0]["CNT"].ToString()) > 0))
                            {
                                // 存在が0件であれば、対象会計期の資金繰を12か月分作成する。

                                // 会計期の開始年月を取得する。
                                string strPeriodStartDate = "";
                                string strPeriodEndDate = "";
                                // getPeriodStartYMD returns the period's start and end dates by
                                // reference. Only the start is used, turned into the first day of
                                // its accounting month.
                                pc.getPeriodStartYMD(intCalcAccountingPeriod, ref strPeriodStartDate, ref strPeriodEndDate);

                                DateTime dtPeriodStartDate = DateTime.Parse(dtu.ChangeDateStr(pc.getMonthlyFromTaregtDate(strPeriodStartDate) + "01", 0));

                                // 12 months times 3 term rows gives 36 FundingSheet_Data per
                                // missing period, each with a carry-forward amount of 0.
                                for (int j = 0; j < 12; j++)
                                {
                                    // PreviousTerm、MediumTerm、LateTerm
                                    for (int k = 0; k < 3; k++)
                                    {
                                        // 資金繰の対象年月、行区分、管理部署のリストを作成する
                                        FundingSheet_Data fundingSheet_Data = new FundingSheet_Data();

                                        // [資金繰ID]のみはシステムID

                                        // [資金繰名称ID]
                                        fundingSheet_Data.FundingNameID = StaticDataCommon.FundingNameID;

                                        // [会計期]
                                        fundingSheet_Data.AccountingPeriod = intCalcAccountingPeriod;

                                        // [入出金年月]対象年月を言う
                                        DateTime dt1 = dtPeriodStartDate.AddMonths(j);
                                        // Months are counted from the period's first month: if it
                                        // starts in month 10, j = 3 gives month 01 of the next
                                        // year, written as a four-digit year plus a two-digit
                                        // month.
                                        fundingSheet_Data.DepositWithdrawalYM = dt1.Year.ToString("0000") + dt1.Month.ToString("00");

                                        // [期区分=PeriodTerm]
                                        if (k == 0)
                                        {
                                            // k = 0, 1 and 2 map to PreviousTerm, MediumTerm and
                                            // LateTerm, so each month gets one row per term.
                                            fundingSheet_Data.PeriodTerm = PeriodTerm.PreviousTerm;
                                        }
                                        if (k == 1)
                                        {
                                            fundingSheet_Data.PeriodTerm = PeriodTerm.MediumTerm;
                                        }
                                        if (k == 2)
                                        {
                                            fundingSheet_Data.PeriodTerm = PeriodTerm.LateTerm;
                                        }

                                        // [前月繰越金額]　期首はすべて「0」
                                        fundingSheet_Data.CarryForwardAmount = 0;

                                        // [前日繰越金額]　「0」
                                        fundingSheet_Data.CarryForwardAmount = 0;

                                        // Rows are only collected here; their IDs are assigned
                                        // after the maximum ID is read.
                                        FundingSheet_Data_list.Add(fundingSheet_Data);
                                    }
                                }
                            }
                        }
                    }
                }

                #endregion

                #region 最大IDを取得

                // 資金繰マスタの最大IDを取得する
                // 採番
                long maxFundingID = 0;

                // New IDs are the current maximum plus one per row, counted in memory. An empty
                // MAX result starts from 0, so the first new ID is 1. Both maximums are read
                // before the transaction starts.
                LeaseRepaymentSimulation_DB.getFundingMaxID();
                using (System.Data.DataSet Ds = LeaseRepaymentSimulation_DB.dataSet)
                {
                    if (!string.IsNullOrEmpty(Ds.Tables[0].Rows[0]["FundingID_MAX"].ToString()))
                    {
                        maxFundingID = long.Parse(Ds.Tables[0].Rows[0]["FundingID_MAX"].ToString());
                    }
                }

                // 売上入金管理マスタの最大IDを取得する
                // 採番
                long maxSalesPaymentManagementID = 0;

                LeaseRepaymentSimulation_DB.getSalesPaymentManagementMaxID();
                using (System.Data.DataSet Ds = LeaseRepaymentSimulation_DB.dataSet)
                {
                    if (!string.IsNullOrEmpty(Ds.Tables[0].Rows[0]["SalesPaymentManagementID_MAX"].ToString()))
                    {
                        maxSalesPaymentManagementID = long.Parse(Ds.Tables[0].Rows[0]["SalesPaymentManagementID_MAX"].ToString());
                    }
                }

                #endregion

                // 処理開始前に、本機能で過去に登録した売上入金管理はクリアする
                DbCls.TranStart();
                // The delete runs once, with the first entry loaded on the DB object. Every entry
                // carries the same LeaseSimulationID, so that one call targets the simulation's
                // earlier entries before any new one is inserted. With an empty list, nothing is
                // deleted.
                bool SalesPaymentManagementDelFlg = false;

                // 削除
                foreach (SalesPaymentManagement_Data salesPaymentManagement_Data in SalesPaymentManagement_Data_list)
                {
                    LeaseRepaymentSimulation_DB.salesPaymentManagement_Data = salesPaymentManagement_Data;

                    // 売上入金管理を削除
                    if (!SalesPaymentManagementDelFlg)
                    {
                        LeaseRepaymentSimulation_DB.DeleteSalesPaymentManagement();

                        SalesPaymentManagementDelFlg = true;
                    }

                    // 売上入金管理IDをカウントアップ
                    maxSalesPaymentManagementID++;

                    // Each entry gets the next sales payment ID: with a maximum of 100, three
                    // entries become 101, 102 and 103.
                    LeaseRepaymentSimulation_DB.salesPaymentManagement_Data.SalesPaymentManagementID = maxSalesPaymentManagementID;

                    // 売上入金管理マスタに登録を行う
                    LeaseRepaymentSimulation_DB.InsertSalesPaymentManagement();

                }

                // 登録
                foreach (FundingSheet_Data fundingSheet_Data in FundingSheet_Data_list)
                {
                    // 資金繰IDをカウントアップ
                    maxFundingID++;

                    // Funding rows are numbered the same way from their own maximum, in the order
                    // they were collected.
                    fundingSheet_Data.FundingID = maxFundingID;

                    LeaseRepaymentSimulation_DB.fundingSheet_Data = fundingSheet_Data;

                    // 資金繰の登録を行う
                    LeaseRepaymentSimulation_DB.InsertFunding();

                }

                // **** 以下は資金繰り表の更新 **** //

                // 更新
                foreach (SalesPaymentManagement_Data salesPaymentManagement_Data in SalesPaymentManagement_Data_list)
                {
                    // The funding update runs per entry after every funding row is inserted, so
                    // any months created above already exist in the transaction when the entries
                    // are posted.
                    LeaseRepaymentSimulation_DB.salesPaymentManagement_Data = salesPaymentManagement_Data;

                    // 売上入金管理から資金繰への転記
                    LeaseRepaymentSimulation_DB.UpdateFunding();

                }

                // The deletes, inserts and funding updates commit together, and the catch rolls
                // all of them back and rethrows. The registration call ran before TranStart,
                // outside this transaction.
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
                DialogMessage.ShowInfoMessage("反映が完了しました。", "", parentForm.Text);
            }
            catch
            {
                throw;
            }
        }
    }
}
