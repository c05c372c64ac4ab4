/*
 * Creates the records for a new accounting period's funding sheet from the period shown in the
 * parent dialog. InitialProcess runs a pre-check only when copying forward is selected. It makes
 * sure the previous period has funding data, and if not it warns the user and clears controlFlg.
 * MainProcess collects everything it needs before opening a transaction: the carry amount, the
 * first month, and the current maximum IDs. It then either copies the previous period's funding,
 * sales/payment and deposit/cash rows shifted one year later, or inserts blank funding rows. A
 * single DB helper is reused throughout, and its dataSet is read right after each query call.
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
 
namespace FinancialConditionManagementSystem.Business.FundingSheetNewDataDialog_Bz
{
    /// <summary>
    /// parentForm must be assigned before either process runs, because both read the period label
    /// and the copy-forward checkbox from it.
    /// </summary>
    public class btnMaking_Click_Bz : ControlProcessCommon
    {
        //----ユーザー追加 Start ----//
 
        public FundingSheetNewDataDialog parentForm { get; set; }
        //----ユーザー追加 End ----//
        public btnMaking_Click_Bz()
            : base()
        {
        }
        /// <summary>
        /// Checks the period before the entered one. For example, an entered period of 12 queries
        /// period 11.
        /// </summary>
        public override void InitialProcess()
        {
            try
            {
                base.InitialProcess();
                //----ユーザー記述 Start ----//
                //----前期の資金繰表データがあるかチェック
                bool dataCheck = false;
                DB.FundingSheetNewDataDialog_DB fundingSheetNewDataDialog_DB = new DB.FundingSheetNewDataDialog_DB();
                if (parentForm.chkCopyForward.Checked)
                {
                    // int.Parse throws on a label that is not numeric, and the catch below
                    // rethrows that exception unchanged.
                    int period = int.Parse(parentForm.lblPeriodInput.Text) - 1;
                    fundingSheetNewDataDialog_DB.getFundingCntAccountingPeriod(period);
                    using (System.Data.DataSet ds = fundingSheetNewDataDialog_DB.dataSet)
                    {
                        // The query is read as a single count row, and Rows[0] is assumed to
                        // exist. A count of zero or less means there is nothing to copy from.
                        if (int.Parse(ds.Tables[0].Rows[0]["CNT_AccountingPeriod"].ToString()) <= 0)
                        {
                            dataCheck = true;
                        }
                    }

                    if (dataCheck)
                    {
                        DialogMessage.ShowWarningMessage("複写元になる前期の内容がありません。\r\n前期の内容を作成してください。", "", parentForm.Text);
                        // Shows the warning, then reports the failed check through controlFlg and
                        // returns before MainProcess's copy logic is reached by this method.
                        base.controlFlg = false;
                        return;
                    }
                }
                //----ユーザー記述 End----//
            }
            catch
            {
                throw;
            }
        }
 
        /// <summary>
        /// Builds every row in memory and takes every maximum ID first. Only then does it open a
        /// transaction for the inserts, and any exception rolls the transaction back and is
        /// rethrown.
        /// </summary>
        public override void MainProcess()
        {
            try
            {
                base.MainProcess();
                //----ユーザー記述 Start ----//
                FinancialConditionManagementSystem.DB.FundingSheetNewDataDialog_DB fundingSheetNewDataDialog_DB = new DB.FundingSheetNewDataDialog_DB();

                long carryNextAmount = 0;
                // Reads the carry-next amount for the entered period itself, not the previous one.
                // It stays 0 when no row comes back, and it becomes the first month's
                // carry-forward in both branches.
                fundingSheetNewDataDialog_DB.getFundingForwardPeriod(int.Parse(this.parentForm.lblPeriodInput.Text.Trim()));
                using (System.Data.DataSet ds = fundingSheetNewDataDialog_DB.dataSet)
                {
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        carryNextAmount = long.Parse(ds.Tables[0].Rows[0]["CarryNextAmount"].ToString());
                    }
                }
                //戻り値
                FinancialConditionManagementSystemCommon.Business.ProcessCommon processCommon = new FinancialConditionManagementSystemCommon.Business.ProcessCommon();
                // Filled by getPeriodStartYMD and read below as eight-digit year-month-day
                // strings, which the Substring offsets require.
                string startYMD = "";
                string endYMD = "";
                //表示年度作成
                int period = int.Parse(this.parentForm.lblPeriodInput.Text.Trim());
                // 年度初めの年月日を取得
                processCommon.getPeriodStartYMD(period, ref startYMD, ref endYMD);
                //資金繰表自動作成用締日区分取得
                fundingSheetNewDataDialog_DB.getCompanyInfomation();
                // Stays 0 when the company row is missing, and 0 is the value that triggers the
                // month shift below.
                int closingDateClassification = 0;
                using (System.Data.DataSet ds = fundingSheetNewDataDialog_DB.dataSet)
                {
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        closingDateClassification = int.Parse(ds.Tables[0].Rows[0]["ClosingDateClassification"].ToString());
                    }
                }

                // Derives the first month of the new sheet. Example: startYMD "20240421" with
                // classification 0 has a day of 21, not 1, so wkDateTime moves from 2024/04/21 to
                // 2024/05/21 and the first month becomes 202405.
                DateTime wkDateTime = DateTime.Parse(startYMD.Substring(0, 4) + "/" + startYMD.Substring(4, 2) + "/" + startYMD.Substring(6, 2));
                //自社終り日が20締めでなく自社締後区分が締日後1ヶ月の場合は開始翌月起算とする
                if (closingDateClassification == 0 && int.Parse(startYMD.Substring(6,2)) != 1) 
                {
                    // When the period starts on day 1, or the classification is not 0, the start
                    // month is kept as it is.
                    wkDateTime = wkDateTime.AddMonths(1);
                }

                //資金繰IDの最大値取得
                Int64 wkFundingID = 0;
                // New funding IDs are issued as max+1 onward. An empty maximum, meaning no rows
                // yet, leaves 0 so the first ID is 1.
                fundingSheetNewDataDialog_DB.getFundingMaxID();
                using (System.Data.DataSet ds = fundingSheetNewDataDialog_DB.dataSet)
                {
                    if (!string.IsNullOrEmpty(ds.Tables[0].Rows[0]["FundingID_MAX"].ToString()))
                    {
                        wkFundingID = long.Parse(ds.Tables[0].Rows[0]["FundingID_MAX"].ToString());
                    }
                }

                //売上支払管理IDの最大値取得
                Int64 wkSalesPaymentManagementID = 0;
                // Works the same way as the funding ID: an empty maximum leaves 0, and IDs are
                // incremented just before each insert.
                fundingSheetNewDataDialog_DB.getSalesPaymentManagementMaxID();
                using (System.Data.DataSet ds = fundingSheetNewDataDialog_DB.dataSet)
                {
                    if (!string.IsNullOrEmpty(ds.Tables[0].Rows[0]["SalesPaymentManagementID_MAX"].ToString()))
                    {
                        wkSalesPaymentManagementID = long.Parse(ds.Tables[0].Rows[0]["SalesPaymentManagementID_MAX"].ToString());
                    }
                }
 
                //複写ありの場合
                if (parentForm.chkCopyForward.Checked)
                {
 
                    // Copy branch: all three lists are read before the transaction starts, so the
                    // transaction contains only inserts.
                    List<Data.FundingSheet_Data> listFundingData = new List<Data.FundingSheet_Data>();
                    //資金繰りデータ取得
                    //----前年度複写時のデータ取得var Start----//
                    fundingSheetNewDataDialog_DB.period = period - 1;
                    // getFundingData reads the helper's period field, so that field must be set to
                    // period - 1 first, as the line above does.
                    fundingSheetNewDataDialog_DB.getFundingData();
                    using (System.Data.DataSet ds = fundingSheetNewDataDialog_DB.dataSet)
                    {
                        for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                        {
                            Data.FundingSheet_Data wkData = new Data.FundingSheet_Data();
                            wkData.AccountingPeriod = int.Parse(this.parentForm.lblPeriodInput.Text);
                            // Keeps only the year and month, forces day 01, then moves the date
                            // one year later. Example: "202304" becomes 2023/04/01, then
                            // 2024/04/01, then "202404".
                            DateTime wkDateTime2 = DateTime.Parse(ds.Tables[0].Rows[i]["DepositWithdrawalYM"].ToString().Substring(0, 4) + "/" + ds.Tables[0].Rows[i]["DepositWithdrawalYM"].ToString().Substring(4, 2) + "/01");
                            //1年前から資金繰りデータを取得するので1年後に編集する
                            wkDateTime2 = wkDateTime2.AddYears(1);
                            // Turning the date back into yyyyMM relies on the current culture's
                            // short date being year/month/day with a two-digit month. "2024/04/01"
                            // loses its slashes and is cut to six characters.
                            wkData.DepositWithdrawalYM = wkDateTime2.ToShortDateString().Replace("/", "").Substring(0, 6);
                            //期間区分（PreviousTerm：0とMediumTerm：1とLateTerm：2）
                            if (FinancialConditionManagementSystemCommon.Business.StaticDataCommon.NullEmptyIntParse(ds.Tables[0].Rows[i]["PeriodTerm"].ToString()) == (int)PeriodTerm.PreviousTerm)
                            {
                                wkData.PeriodTerm = PeriodTerm.PreviousTerm;//0
                            }
                            if (FinancialConditionManagementSystemCommon.Business.StaticDataCommon.NullEmptyIntParse(ds.Tables[0].Rows[i]["PeriodTerm"].ToString()) == (int)PeriodTerm.MediumTerm)
                            {
                                wkData.PeriodTerm = PeriodTerm.MediumTerm;//1
                            }
                            if (FinancialConditionManagementSystemCommon.Business.StaticDataCommon.NullEmptyIntParse(ds.Tables[0].Rows[i]["PeriodTerm"].ToString()) == (int)PeriodTerm.LateTerm)
                            {
                                wkData.PeriodTerm = PeriodTerm.LateTerm;//2
                            }
                            //確定区分
                            wkData.ConfirmFlg = false;
                            wkData.CarryForwardAmount = StaticDataCommon.NullEmptylongParse(ds.Tables[0].Rows[i]["CarryForwardAmount"].ToString());//0
                            // Only the PreviousTerm row of the first month (wkDateTime) takes the
                            // new carry amount. All other rows keep the carry-forward copied from
                            // the previous year.
                            if (wkData.PeriodTerm == PeriodTerm.PreviousTerm && wkData.DepositWithdrawalYM == wkDateTime.ToShortDateString().Replace("/", "").Substring(0, 6))
                            {
                                wkData.CarryForwardAmount = carryNextAmount;
                            }
                            wkData.CashSales = StaticDataCommon.NullEmptylongParse(ds.Tables[0].Rows[i]["CashSales"].ToString());//11
                            wkData.SalesProceedsCollection = StaticDataCommon.NullEmptylongParse(ds.Tables[0].Rows[i]["SalesProceedsCollection"].ToString());//12
                            // Unlike the copied fields around it, bill collection is reset to
                            // zero. So are bill picking-up and the three repayment fields further
                            // down.
                            wkData.BillCollection = 0;//14
                            wkData.EtcIncome = StaticDataCommon.NullEmptylongParse(ds.Tables[0].Rows[i]["EtcIncome"].ToString());//18
                            wkData.CashPayment = StaticDataCommon.NullEmptylongParse(ds.Tables[0].Rows[i]["CashPayment"].ToString());//22
                            wkData.AccountsPayablePayment = StaticDataCommon.NullEmptylongParse(ds.Tables[0].Rows[i]["AccountsPayablePayment"].ToString());//23
                            wkData.BillPickingUp = 0;//31
                            wkData.PersonnelExpenses = StaticDataCommon.NullEmptylongParse(ds.Tables[0].Rows[i]["PersonnelExpenses"].ToString());//32
                            wkData.EtcPayment = StaticDataCommon.NullEmptylongParse(ds.Tables[0].Rows[i]["EtcPayment"].ToString());//34
                            wkData.InterestPayment = StaticDataCommon.NullEmptylongParse(ds.Tables[0].Rows[i]["InterestPayment"].ToString());//37
                            wkData.EquipmentSaleIncom = StaticDataCommon.NullEmptylongParse(ds.Tables[0].Rows[i]["EquipmentSaleIncom"].ToString());//53
                            wkData.EtcEquipmentSaleIncom = StaticDataCommon.NullEmptylongParse(ds.Tables[0].Rows[i]["EtcEquipmentSaleIncom"].ToString());//54
                            wkData.EquipmentPurchaseSpending = StaticDataCommon.NullEmptylongParse(ds.Tables[0].Rows[i]["EquipmentPurchaseSpending"].ToString());//56
                            wkData.EtcEquipmentPurchaseSpending = StaticDataCommon.NullEmptylongParse(ds.Tables[0].Rows[i]["EtcEquipmentPurchaseSpending"].ToString());//57
                            wkData.LoanFinancialInstitution = StaticDataCommon.NullEmptylongParse(ds.Tables[0].Rows[i]["LoanFinancialInstitution"].ToString());//67
                            wkData.LoanEtc = StaticDataCommon.NullEmptylongParse(ds.Tables[0].Rows[i]["LoanEtc"].ToString());//68
                            wkData.DepositDeposit = StaticDataCommon.NullEmptylongParse(ds.Tables[0].Rows[i]["DepositDeposit"].ToString());//72
                            wkData.EtcFinancialIncome = StaticDataCommon.NullEmptylongParse(ds.Tables[0].Rows[i]["EtcFinancialIncome"].ToString());//73
                            wkData.LoanRepaymentFinancialInstitution = 0;//85
                            wkData.LoanRepaymentEtc = 0;//86
                            wkData.LeaseRepayment = 0;//87
                            wkData.SavingsExpenses = StaticDataCommon.NullEmptylongParse(ds.Tables[0].Rows[i]["SavingsExpenses"].ToString());//92
                            wkData.TaxPayment = StaticDataCommon.NullEmptylongParse(ds.Tables[0].Rows[i]["TaxPayment"].ToString());//97
                            wkData.OtherFinancialExpenditure = StaticDataCommon.NullEmptylongParse(ds.Tables[0].Rows[i]["OtherFinancialExpenditure"].ToString());//98
                            wkData.CarryNextAmount = StaticDataCommon.NullEmptylongParse(ds.Tables[0].Rows[i]["CarryNextAmount"].ToString());//99


                            listFundingData.Add(wkData);
                        }
 
                    }
                    //売上支払管理データ取得----前年度複写時のデータ取得
                    processCommon.getPeriodStartYMD(period - 1, ref startYMD, ref endYMD);
                    List<Data.SalesPaymentManagement_Data> listSalesPaymentManagementData = new List<Data.SalesPaymentManagement_Data>();
                    // startYMD and endYMD now hold the previous period's range, recomputed just
                    // above, and they bound this query. wkDateTime was already derived from the
                    // new period, so it is not affected.
                    fundingSheetNewDataDialog_DB.startYMD = startYMD;
                    fundingSheetNewDataDialog_DB.endYMD = endYMD;
                    fundingSheetNewDataDialog_DB.getSalesPaymentManagementData();
                    using (System.Data.DataSet ds = fundingSheetNewDataDialog_DB.dataSet)
                    {
                        for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                        {
                            Data.SalesPaymentManagement_Data wkData = new Data.SalesPaymentManagement_Data();
                            // Shifts the month one year forward, as the funding rows do.
                            // PeriodTerm is matched here as the raw strings "0", "1" and "2", and
                            // any other text leaves the default.
                            DateTime wkDateTime2 = DateTime.Parse(ds.Tables[0].Rows[i]["DepositWithdrawalYM"].ToString().Substring(0, 4) + "/" + ds.Tables[0].Rows[i]["DepositWithdrawalYM"].ToString().Substring(4, 2) + "/01");
                            //1年前から資金繰りデータを取得するので1年後に編集する
                            wkData.DepositWithdrawalYM = (wkDateTime2.AddYears(1)).ToShortDateString().Replace("/", "").Substring(0, 6);

                            //期間区分（PreviousTerm：0とMediumTerm：1とLateTerm：2）
                            if (ds.Tables[0].Rows[i]["PeriodTerm"].ToString() == "0")
                            {
                                wkData.PeriodTerm = PeriodTerm.PreviousTerm;//0
                            }
                            if (ds.Tables[0].Rows[i]["PeriodTerm"].ToString() == "1")
                            {
                                wkData.PeriodTerm = PeriodTerm.MediumTerm;//1
                            }
                            if (ds.Tables[0].Rows[i]["PeriodTerm"].ToString() == "2")
                            {
                                wkData.PeriodTerm = PeriodTerm.LateTerm;//2
                            }
                            // int.Parse throws on an empty or non-numeric SubjectID, which aborts
                            // MainProcess before the transaction starts.
                            wkData.SubjectID = int.Parse(ds.Tables[0].Rows[i]["SubjectID"].ToString());
                            // The full day is shifted one year forward. DateTime.AddYears maps
                            // February 29 to February 28, so 20240229 becomes 20250228.
                            DateTime wkDateTime3 = DateTime.Parse(ds.Tables[0].Rows[i]["DepositWithdrawalYMD"].ToString().Substring(0, 4) + "/" + ds.Tables[0].Rows[i]["DepositWithdrawalYMD"].ToString().Substring(4, 2) + "/" + ds.Tables[0].Rows[i]["DepositWithdrawalYMD"].ToString().Substring(6, 2));
                            //1年前から資金繰りデータを取得するので1年後に編集する
                            wkData.DepositWithdrawalYMD = wkDateTime3.AddYears(1).ToShortDateString().Replace("/", "");

                            // Contents and Amount are copied as they are. Only the dates and the
                            // new ID differ from the source row.
                            wkData.Contents = ds.Tables[0].Rows[i]["Contents"].ToString();
                            wkData.Amount = StaticDataCommon.NullEmptylongParse(ds.Tables[0].Rows[i]["Amount"].ToString());
                            listSalesPaymentManagementData.Add(wkData);
                        }
                    }
                    //預金及び現金残高管理データ取得
                    List<Data.DepositCashBalance_Data> listDepositCashBalanceData = new List<Data.DepositCashBalance_Data>();
                    // Sets the period to the previous period again before the deposit/cash query,
                    // which reads this field.
                    fundingSheetNewDataDialog_DB.period = period - 1;
                    fundingSheetNewDataDialog_DB.getDepositCashBalanceData();
                    using (System.Data.DataSet ds = fundingSheetNewDataDialog_DB.dataSet)
                    {
                        for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                        {
                            Data.DepositCashBalance_Data wkData = new Data.DepositCashBalance_Data();
                            //----会計期間算出処理Start----//
                            wkData.AccountingPeriod = period.ToString().Trim();
                            //----会計期間算出処理End----//
                            DateTime wkDateTime2 = DateTime.Parse(ds.Tables[0].Rows[i]["DepositWithdrawalYM"].ToString().Substring(0, 4) + "/" + ds.Tables[0].Rows[i]["DepositWithdrawalYM"].ToString().Substring(4, 2) + "/01");
                            //1年前から資金繰りデータを取得するので1年後に編集する
                            wkDateTime2 = wkDateTime2.AddYears(1);
                            wkData.DepositWithdrawalYM = wkDateTime2.ToShortDateString().Replace("/", "").Substring(0, 6);
                            wkData.LineNumber = ds.Tables[0].Rows[i]["LineNumber"].ToString();
                            wkData.DepositCashBalanceName = ds.Tables[0].Rows[i]["DepositCashBalanceName"].ToString();
                            wkData.DepositCashBalance = ds.Tables[0].Rows[i]["DepositCashBalance"].ToString();
                            listDepositCashBalanceData.Add(wkData);
                        }
                    }
                    //----前年度複写時のデータ取得var End----//
                    //処理
                    DbCls.TranStart();
                    //資金繰表No
                    foreach (Data.FundingSheet_Data wkData in listFundingData)
                    {
                        // IDs are assigned here, inside the transaction, continuing sequentially
                        // from the maximum read earlier. Example: with a maximum of 500, the
                        // copied rows get 501, 502, and so on.
                        wkFundingID++;
                        wkData.FundingID = wkFundingID;
                        // The helper's data property must be set before each insert call, because
                        // the insert takes its values from there.
                        fundingSheetNewDataDialog_DB.fundingSheet_Data = wkData;
                        fundingSheetNewDataDialog_DB.InsertFundingAll();
                    }
                    //売上支払管理データ登録
                    foreach(Data.SalesPaymentManagement_Data wkData in listSalesPaymentManagementData)
                    {
                        wkSalesPaymentManagementID++;
                        wkData.SalesPaymentManagementID = wkSalesPaymentManagementID;
                        fundingSheetNewDataDialog_DB.salesPaymentManagement_Data = wkData;
                        fundingSheetNewDataDialog_DB.InsertSalesPaymentManagement();
                    }
                    //預金、及び現金残高管理データ登録
                    foreach (Data.DepositCashBalance_Data wkData in listDepositCashBalanceData)
                    {
                        // Deposit/cash rows get no generated ID. They are inserted with the
                        // period, month and line number built above.
                        fundingSheetNewDataDialog_DB.depositCashBalance_Data = wkData;
                        fundingSheetNewDataDialog_DB.InsertDepositCashBalance();
                    }
                    // One commit covers all three tables. A failure in any insert reaches the
                    // catch, which rolls everything back.
                    DbCls.Commit();
                }
                else
                {
                    //前期の資金繰複写しない場合
                    DbCls.TranStart();
                    //12ヶ月分のループ
                    for (int month = 0; month < 12; month++)
                    {
                        //PreviousTerm、MediumTerm、LateTermのループ
                        for (int periodTerm = 0; periodTerm < 3; periodTerm++)
                        {
                            // Non-copy branch: 12 months × 3 terms gives 36 funding rows. Example:
                            // with wkDateTime 2024/05/21, month 11 gives "202504".
                            Data.FundingSheet_Data wkData = new Data.FundingSheet_Data();
                            // FundingNameID comes from StaticDataCommon and is the same for every
                            // generated row.
                            wkData.FundingNameID = StaticDataCommon.FundingNameID;
                            wkData.AccountingPeriod = period;
                            wkData.DepositWithdrawalYM = wkDateTime.AddMonths(month).ToShortDateString().Replace("/", "").Substring(0,6);
                            //期間区分（PreviousTerm：0とMediumTerm：1とLateTerm：2）
                            if (periodTerm == 0)
                            {
                                wkData.PeriodTerm = PeriodTerm.PreviousTerm;
                            }
                            if (periodTerm == 1)
                            {
                                wkData.PeriodTerm = PeriodTerm.MediumTerm;
                            }
                            if (periodTerm == 2)
                            {
                                wkData.PeriodTerm = PeriodTerm.LateTerm;
                            }
                            // Only the first month's PreviousTerm row receives the carry amount.
                            // The other 35 rows leave CarryForwardAmount as constructed.
                            if(month == 0 && periodTerm == 0)
                            {
                                wkData.CarryForwardAmount = carryNextAmount;
                            }
                            //資金繰カウント更新
                            wkFundingID++;
                            wkData.FundingID = wkFundingID;
                            fundingSheetNewDataDialog_DB.fundingSheet_Data = wkData;
                            // These rows go through InsertFunding, whereas copied rows use
                            // InsertFundingAll.
                            fundingSheetNewDataDialog_DB.InsertFunding();
                        }
                    }
                    // Commits all 36 inserts together. An exception from any of them is rolled
                    // back in the catch.
                    DbCls.Commit();
                }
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
 
        //----ユーザー記述 Start ----//
 
        //----ユーザー記述 End ----//
    }
}
