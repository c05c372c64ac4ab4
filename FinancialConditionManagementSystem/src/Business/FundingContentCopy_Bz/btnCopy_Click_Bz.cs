/*
 * Copies one accounting period's funding data, taken from the period typed in txtPeriod, into the
 * destination period held in the period property. InitialProcess checks that the source box is
 * filled and numeric, checks that the source period has funding data, and asks the user to
 * confirm; it sets controlFlg to false on any failure. MainProcess reads the source sales/payment
 * rows and deposit/cash balances and moves their dates forward. In one transaction it then inserts
 * the sales/payment rows under new IDs, calls UpdateFunding for each subject, month and term of
 * the destination period, and replaces the destination balances. PostProcess reports completion
 * and closes the form.
 */
using System;
using System.Collections.Generic;
 
//----ユーザー追加using Start ----//
using Milestone.Utility;
using FinancialConditionManagementSystemCommon;
using FinancialConditionManagementSystemCommon.Business;
using FinancialConditionManagementSystem.Forms;
using Milestone.Dialog;
using Milestone.DB;
 
//----ユーザー追加using End ----//
 
namespace FinancialConditionManagementSystem.Business.FundingContentCopy_Bz
{
    public class btnCopy_Click_Bz : ControlProcessCommon
    {
        //----ユーザー追加 Start ----//
 
        public FundingContentCopy parentForm { get; set; }
        /// <summary>
        /// The destination period number is read by InitialProcess and MainProcess but never
        /// assigned in this class, so the caller sets it beforehand.
        /// </summary>
        public int period { get; set; }

        //----ユーザー追加 End ----//
        public btnCopy_Click_Bz()
            : base()
        {
        }
        public override void InitialProcess()
        {
            try
            {
                base.InitialProcess();
                //----ユーザー記述 Start ----//
 
                if (string.IsNullOrEmpty(parentForm.txtPeriod.Text.Trim()))
                {
                    this.parentForm.txtPeriod.BackColor = System.Drawing.Color.Red;
                    DialogMessage.ShowWarningMessage("必須入力項目が未入力です。", "", parentForm.Text);
                    base.controlFlg = false;
                    return;
                }
                //2.数値のみ入力
                Milestone.Utility.StringUtil stringUtil = new Milestone.Utility.StringUtil();
                
                if (!(stringUtil.CheckNumString(parentForm.txtPeriod.Text.Trim())))
                {
                    this.parentForm.txtPeriod.BackColor = System.Drawing.Color.Red;
                    DialogMessage.ShowWarningMessage("数値のみ入力可能です。", "", parentForm.Text);
                    base.controlFlg = false;
                    return;
                }
                //1.複写元データが作成済かどうか
                FinancialConditionManagementSystem.DB.FundingContentCopy_DB fundingContentCopy_DB = new DB.FundingContentCopy_DB();
                // The text has passed CheckNumString above, and the count query runs against this
                // source period.
                fundingContentCopy_DB.period = int.Parse(parentForm.txtPeriod.Text);
                fundingContentCopy_DB.getFundingTargetPeriodDataCount();
                using (System.Data.DataSet ds = fundingContentCopy_DB.dataSet)
                {
                    // Only the first row's AccountingPeriod_CNT is read; a count of zero or less
                    // means the source period has no funding sheet, so the copy is refused.
                    if (!(int.Parse(ds.Tables[0].Rows[0]["AccountingPeriod_CNT"].ToString()) > 0))
                    {
                        this.parentForm.txtPeriod.BackColor = System.Drawing.Color.Red;
                        DialogMessage.ShowWarningMessage("設定した複写元会計期の資金繰り表は作成されていません。\r\n作成済みの資金繰り表を設定してください。", "", parentForm.Text);
                        base.controlFlg = false;
                        return;
                    }
                }
                //確認メッセージ
                if (DialogMessage.ShowConfirmDialog("第{0}期の内容を第{1}期へ複写します。\r\nよろしいですか？", parentForm.txtPeriod.Text + "~" + period.ToString(), parentForm.Text) == System.Windows.Forms.DialogResult.No)
                {
                    base.controlFlg = false;
                    return;
                }
                //----ユーザー記述 End----//
            }
            catch
            {
                throw;
            }
        }
 
        public override void MainProcess()
        {
            try
            {
                base.MainProcess();
                //----ユーザー記述 Start ----//
                FinancialConditionManagementSystemCommon.Business.ProcessCommon processCommon = new FinancialConditionManagementSystemCommon.Business.ProcessCommon();
                DateTimeUtil dateTimeUtil = new DateTimeUtil();
                //----最大・最小会計期間取得----//
                string targetYmdString = "";
                DB.FundingContentCopy_DB fundingContentCopy_DB = new DB.FundingContentCopy_DB();
                fundingContentCopy_DB.period = period;
                // This fetches the earliest DepositWithdrawalYM already present for the
                // destination period, which becomes the first month of the funding-sheet loop
                // further down.
                fundingContentCopy_DB.getFundingStartYM();
                using (System.Data.DataSet ds = fundingContentCopy_DB.dataSet)
                {
                    targetYmdString = ds.Tables[0].Rows[0]["DepositWithdrawalYM_MIN"].ToString();
                }

                //始まりの日付設定
                string targetStartYmd = "";
                string wkEndYmd = "";
                // targetStartYmd receives the destination period's start date, and wkEndYmd is
                // kept so lastMonth can be derived from it later.
                processCommon.getPeriodStartYMD(period, ref targetStartYmd, ref wkEndYmd);

                // When the destination period has no rows yet, the minimum comes back empty and
                // the loop starts from the month of the destination period's start date instead.
                if (string.IsNullOrEmpty(targetYmdString))
                {
                    targetYmdString = processCommon.getMonthlyFromTaregtDate(targetStartYmd);
                }

                //処理開始の年度から何年前かを取得
                string nowStartYmd = "";
                string nowEndYmd = "";
                processCommon.getPeriodStartYMD(int.Parse(parentForm.txtPeriod.Text), ref nowStartYmd, ref nowEndYmd);

                // minusYear is the calendar-year gap between the destination and source period
                // starts; a destination starting in 2024 and a source starting in 2023 give 1.
                int minusYear = (DateTime.Parse(dateTimeUtil.ChangeDateStr(targetStartYmd, 0))).Year - (DateTime.Parse(dateTimeUtil.ChangeDateStr(nowStartYmd, 0))).Year;

                // This moves the destination's first month back by minusYear years to the matching
                // source month: "202404" with minusYear 1 becomes 20230401, and the next line cuts
                // it to "202304". Removing the slashes gives yyyyMMdd when the short-date pattern
                // is yyyy/MM/dd.
                string StartYMD = (DateTime.Parse(dateTimeUtil.ChangeDateStr(targetYmdString + "01", 0))).AddYears(minusYear*-1).ToShortDateString().Replace("/", "");
                StartYMD = StartYMD.Substring(0, 6);
 
                string EndYMD = "";

                // nowStartYmd is passed by ref and set by getMonthlyRange from StartYMD, and it
                // then becomes the start of the source query.
                processCommon.getMonthlyRange(StartYMD, ref nowStartYmd ,ref EndYMD );
                //売上支払管理からデータ取得
                fundingContentCopy_DB.startYMD = nowStartYmd;
                fundingContentCopy_DB.endYMD = nowEndYmd;

                // This loads the source sales/payment rows between startYMD and endYMD; endYMD is
                // still the source period's end from getPeriodStartYMD.
                fundingContentCopy_DB.getSalesPaymentManagementData();
 
                List<Data.SalesPaymentManagement_Data> listSalesPaymentManagementData = new List<Data.SalesPaymentManagement_Data>();
 
                using (System.Data.DataSet ds = fundingContentCopy_DB.dataSet)
                {
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        Data.SalesPaymentManagement_Data wkData = new Data.SalesPaymentManagement_Data();
                        string wkString = dateTimeUtil.ChangeDateStr(ds.Tables[0].Rows[i]["DepositWithdrawalYM"].ToString() + "01",0);
                        // Each row keeps its month but moves forward by minusYear years, e.g.
                        // "202305" with minusYear 1 becomes "202405".
                        wkData.DepositWithdrawalYM = (DateTime.Parse(wkString).AddYears(minusYear)).ToShortDateString().Replace("/", "").Substring(0,6);
                        //期間区分（PreviousTerm：0とMediumTerm：1とLateTerm：2）
                        if (int.Parse(ds.Tables[0].Rows[i]["PeriodTerm"].ToString()) == (int)PeriodTerm.PreviousTerm)
                        {
                            // A PeriodTerm value other than 0, 1 or 2 matches none of the three
                            // checks and leaves the field at its default.
                            wkData.PeriodTerm = PeriodTerm.PreviousTerm;//0
                        }
                        if (int.Parse(ds.Tables[0].Rows[i]["PeriodTerm"].ToString()) == (int)PeriodTerm.MediumTerm)
                        {
                            wkData.PeriodTerm = PeriodTerm.MediumTerm;//1
                        }
                        if (int.Parse(ds.Tables[0].Rows[i]["PeriodTerm"].ToString()) == (int)PeriodTerm.LateTerm)
                        {
                            wkData.PeriodTerm = PeriodTerm.LateTerm;//2
                        }
                        wkData.SubjectID = int.Parse(ds.Tables[0].Rows[i]["SubjectID"].ToString()) ;
                        string wkString2 = dateTimeUtil.ChangeDateStr(ds.Tables[0].Rows[i]["DepositWithdrawalYMD"].ToString(),0);
                        // The full date moves by the same number of years; a 29 February source
                        // date lands on 28 February in a non-leap year, as DateTime.AddYears does.
                        wkData.DepositWithdrawalYMD = (DateTime.Parse(wkString2).AddYears(minusYear)).ToShortDateString().Replace("/", "");
                        wkData.Contents   = ds.Tables[0].Rows[i]["Contents"].ToString() ;
                        wkData.Amount = StaticDataCommon.NullEmptylongParse(ds.Tables[0].Rows[i]["Amount"].ToString());
                        //戻り値に追加
                        listSalesPaymentManagementData.Add(wkData);
                    }
                }
 
                //処理開始の年度から何年前かを取得
                int tergetYearCount = period - int.Parse( parentForm.txtPeriod.Text);
                //預金、現金残高管理データ取得
                List<Data.DepositCashBalance_Data> listDepositCashBalanceData = new List<Data.DepositCashBalance_Data>();
                Data.DepositCashBalance_Data depositCashBalance_Data = new Data.DepositCashBalance_Data();
                // The balance query is filtered by the source period text, and the loop below
                // relabels each copied row with the destination period.
                depositCashBalance_Data.AccountingPeriod = parentForm.txtPeriod.Text.Trim();

                fundingContentCopy_DB.depositCashBalance_Data = depositCashBalance_Data;
                fundingContentCopy_DB.getDepositCashBalanceData();
                using (System.Data.DataSet ds = fundingContentCopy_DB.dataSet)
                {
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        Data.DepositCashBalance_Data wkData = new Data.DepositCashBalance_Data();
                        wkData.AccountingPeriod = period.ToString().Trim();
                        // The first six characters of DepositWithdrawalYM are read as year and
                        // month and rebuilt for parsing, so "202306" becomes "2023/06/01".
                        DateTime wkDateTime2 = DateTime.Parse(ds.Tables[0].Rows[i]["DepositWithdrawalYM"].ToString().Substring(0, 4) + "/" + ds.Tables[0].Rows[i]["DepositWithdrawalYM"].ToString().Substring(4, 2) + "/01");
                        // Balances move by tergetYearCount, the gap in period numbers (destination
                        // 12 and source 11 give 1), whereas sales/payment rows move by minusYear.
                        wkDateTime2 = wkDateTime2.AddYears(tergetYearCount);
                        wkData.DepositWithdrawalYM = wkDateTime2.ToShortDateString().Replace("/", "").Substring(0, 6);
                        wkData.LineNumber = ds.Tables[0].Rows[i]["LineNumber"].ToString();
                        wkData.DepositCashBalanceName = ds.Tables[0].Rows[i]["DepositCashBalanceName"].ToString();
                        wkData.DepositCashBalance = ds.Tables[0].Rows[i]["DepositCashBalance"].ToString();
                        listDepositCashBalanceData.Add(wkData);
                    }
                }

                // lastMonth is the yyyyMM month of the destination period's end date, and it stops
                // the 12-month loop below.
                string lastMonth = processCommon.getMonthlyFromTaregtDate(wkEndYmd);

                //売上支払管理データ登録
                //売上支払管理IDの最大値取得
                Int64 wkSalesPaymentManagementID = 0;
                // New IDs continue from the current maximum; when the table has no rows the
                // maximum is empty, wkSalesPaymentManagementID stays 0 and numbering starts at 1.
                fundingContentCopy_DB.getSalesPaymentManagementMaxID();
                using (System.Data.DataSet ds = fundingContentCopy_DB.dataSet)
                {
                    if (!string.IsNullOrEmpty(ds.Tables[0].Rows[0]["SalesPaymentManagementID_MAX"].ToString()))
                    {
                        wkSalesPaymentManagementID = long.Parse(ds.Tables[0].Rows[0]["SalesPaymentManagementID_MAX"].ToString());
                    }
                }
                // The transaction begins only after all reads, so every insert, update and delete
                // below sits between TranStart and Commit, and any exception leads to Rollback
                // before it is rethrown.
                DbCls.TranStart();
                foreach (Data.SalesPaymentManagement_Data wkData in listSalesPaymentManagementData)
                {
                    // The pre-increment gives the first copied row max + 1, so a maximum of 57
                    // produces 58, 59 and so on.
                    wkSalesPaymentManagementID++;
                    wkData.SalesPaymentManagementID = wkSalesPaymentManagementID;
                    fundingContentCopy_DB.salesPaymentManagement_Data = wkData;
                    fundingContentCopy_DB.InsertSalesPaymentManagement();
                }

                //前期の資金繰っていないから単体登録

                string subjectIDString = "";
                // A single FundingSheet_Data instance is reused, with SubjectID,
                // DepositWithdrawalYM and PeriodTerm overwritten before each UpdateFunding call.
                Data.FundingSheet_Data wkFundingSheet_Data = new Data.FundingSheet_Data();

                // SubjectListData is a two-dimensional array; for each row, column 4 supplies
                // indexName and column 3 the SubjectID text.
                for (int i = 0; i < FinancialConditionManagementSystemCommon.Business.StaticDataCommon.SubjectListData.GetLength(0); i++)
                {
                    fundingContentCopy_DB.indexName = FinancialConditionManagementSystemCommon.Business.StaticDataCommon.SubjectListData[i, 4];
                    subjectIDString = FinancialConditionManagementSystemCommon.Business.StaticDataCommon.SubjectListData[i, 3];
                    wkFundingSheet_Data.SubjectID = int.Parse(subjectIDString);
                    //12ヶ月分のループ
                    for (int month = 0; month < 12; month++)
                    {
                        // Months count from targetYmdString, the destination's first month, so
                        // "202404" yields 202404 through 202503.
                        DateTime wk = DateTime.Parse(dateTimeUtil.ChangeDateStr(targetYmdString + "01", 0));
                        string depositWithdrawalYM = (wk.AddMonths(month)).ToShortDateString().Replace("/", "").Substring(0, 6);
                        wkFundingSheet_Data.DepositWithdrawalYM = depositWithdrawalYM;
                        //PreviousTerm、MediumTerm、LateTermのループ
                        for (int periodTerm = 0; periodTerm < 3; periodTerm++)
                        {
                             //期間区分（PreviousTerm：0とMediumTerm：1とLateTerm：2）
                            if (periodTerm == 0)
                            {
                                wkFundingSheet_Data.PeriodTerm = PeriodTerm.PreviousTerm;
                            }
                            if (periodTerm == 1)
                            {
                                wkFundingSheet_Data.PeriodTerm = PeriodTerm.MediumTerm;
                            }
                            if (periodTerm == 2)
                            {
                                wkFundingSheet_Data.PeriodTerm = PeriodTerm.LateTerm;
                            }
                            fundingContentCopy_DB.fundingSheet_Data = wkFundingSheet_Data;
                            // UpdateFunding runs once for each of the three terms in each month,
                            // so a full year for S subjects makes 36 × S calls.
                            fundingContentCopy_DB.UpdateFunding();
                        }
                        // The check comes after the term loop, so lastMonth itself is still
                        // updated; a destination starting at "202410" with lastMonth "202503"
                        // stops after six months.
                        if (depositWithdrawalYM == lastMonth)
                        {
                            break;
                        }
                    }
                }
                //預金、及び現金残高管理データ登録
                for (int i = 0; i < listDepositCashBalanceData.Count; i++)
                {
                    Data.DepositCashBalance_Data wkData = listDepositCashBalanceData[i];
                    fundingContentCopy_DB.depositCashBalance_Data = wkData;
                    // The delete runs only once, before the first insert, using the first row's
                    // data; an empty list skips both the delete and the inserts.
                    if (i == 0)
                    {
                        fundingContentCopy_DB.DelteDepositCashBalance();
                    }
                    fundingContentCopy_DB.InsertDepositCashBalance();
                }

                DbCls.Commit();
                //----ユーザー記述 End----//
            }
            catch
            {
                //----ユーザー記述 Start ----//
                DbCls.Rollback();
                //----ユーザー記述 End ----//
                throw;
            }
        }
        /// <summary>
        /// 処理終了後に実施する処理を実装
        /// </summary>
        public override void PostProcess()
        {
            try
            {
                // The completion message appears before the form is closed, after MainProcess has
                // reached Commit without an exception.
                base.PostProcess();
                //----ユーザー記述 Start ----//
                DialogMessage.ShowInfoMessage("内容複写が完了しました。", "", parentForm.Text);
                parentForm.Close();
                //----ユーザー記述 End----//
            }
            catch
            {
                throw;
            }
        }
        //----ユーザー記述 Start ----//
 
        //----ユーザー記述 End ----//
    }
}
