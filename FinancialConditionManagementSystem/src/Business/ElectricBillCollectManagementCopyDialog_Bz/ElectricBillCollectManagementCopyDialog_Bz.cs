/*
 * Drives the dialog that copies one electronic bill collection record to a user-entered year and
 * month. The load handler sets the window and label title from the data ID in contents_Data: the
 * two plan IDs give a plan-copy title and the actual ID gives an actual-copy title. For the make
 * button, InitialProcess validates the year and month and asks for confirmation. MainProcess then
 * turns them into the 1st of that month, finds the accounting period containing it, and picks the
 * ten-day term within the month. It finally inserts a copy of the source record inside a
 * transaction.
 */
using FinancialConditionManagementSystemCommon.Business;
using Milestone.Dialog;
using FinancialConditionManagementSystem.Forms;
using Milestone.Utility;
using System.Drawing;
using System;
using FinancialConditionManagementSystem.DB;
using System.Data;
using FinancialConditionManagementSystem.Data;
using Milestone.DB;

namespace FinancialConditionManagementSystem.Business.ElectricBillCollectManagementCopyDialog_Bz
{
    public class ElectricBillCollectManagementCopyDialog_Load_Bz : ControlProcessCommon
    {
        public ElectricBillCollectManagementCopyDialog parentForm { get; set; }
        public Contents_Data contents_Data { get; set; }

        public override void InitialProcess()
        {
            base.InitialProcess();
            try
            {
                // The title text is fixed; a data ID matching none of the three checks below
                // leaves the form's existing title unchanged.
                String title = "";

                title = "電子手形　回収・割引 管理表";

                //予定
                if (contents_Data.dataID == DataID.YoteiKaishuKanri)
                {
                    parentForm.Text = "予定複写(" + title + ")";
                    parentForm.lblTitle.Text = "予定複写(" + title + ")";
                }

                if (contents_Data.dataID == DataID.KakuteiDaoshuKanri)
                {
                    parentForm.Text = "予定複写(" + title + ")";
                    parentForm.lblTitle.Text = "予定複写(" + title + ")";
                }
                //実績
                if (contents_Data.dataID == DataID.JissekiKaishuKanri)
                {
                    parentForm.Text = "実績複写(" + title + ")";
                    parentForm.lblTitle.Text = "実績複写(" + title + ")";
                }
            }
            catch
            {
                throw;
            }
        }
    }

    public class btnMaking_Click_Bz : ControlProcessCommon
    {
        public ElectricBillCollectManagementCopyDialog parentForm { get; set; }
        public Contents_Data contents_Data { get; set; }
        public ElectricBillCollect_Data electricBillCollect_Data { get; set; }

        public override void InitialProcess()
        {
            try
            {
                base.InitialProcess();

                // Validation runs in three stages and stops at the first stage that fails:
                // required, then numeric only, then month from 1 to 12. Failing fields are painted
                // red, and controlFlg is cleared to reject the click.
                Boolean errFlg = false;

                //年月
                if (String.IsNullOrEmpty(parentForm.txtCopyYear.Text.Trim()))
                {
                    parentForm.txtCopyYear.BackColor = Color.Red;
                    errFlg = true;
                }
                if (String.IsNullOrEmpty(parentForm.txtCopyMonth.Text.Trim()))
                {
                    parentForm.txtCopyMonth.BackColor = Color.Red;
                    errFlg = true;
                }

                if (errFlg)
                {
                    DialogMessage.ShowWarningMessage("必須入力項目が未入力です。", "", parentForm.Text);
                    base.controlFlg = false;
                    return;
                }

                StringUtil su = new StringUtil();
                if (!su.CheckNumString(parentForm.txtCopyYear.Text.Trim()))
                {
                    parentForm.txtCopyYear.BackColor = Color.Red;
                    errFlg = true;
                }
                if (!su.CheckNumString(parentForm.txtCopyMonth.Text.Trim()))
                {
                    parentForm.txtCopyMonth.BackColor = Color.Red;
                    errFlg = true;
                }

                if (errFlg)
                {
                    DialogMessage.ShowWarningMessage("数値のみ入力可能です。", "", parentForm.Text);
                    base.controlFlg = false;
                    return;
                }

                // Only the month gets a range check; the year just has to pass the numeric test.
                if (Int32.Parse(parentForm.txtCopyMonth.Text.Trim()) < 1 || Int32.Parse(parentForm.txtCopyMonth.Text.Trim()) > 12)
                {
                    parentForm.txtCopyMonth.BackColor = Color.Red;
                    DialogMessage.ShowWarningMessage("指定された年月が正しくありません。", "", parentForm.Text);
                    base.controlFlg = false;
                    return;
                }

                // Answering No cancels before any database work; the message tells the user the
                // copy is registered as the 1st of the chosen month.
                if (DialogMessage.ShowConfirmDialog("複写内容は、指定した年月の1日として登録されます。\r\n複写しますか？", "", parentForm.Text) == System.Windows.Forms.DialogResult.No)
                {
                    base.controlFlg = false;
                    return;
                }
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

                // TargetDate becomes year text + two-digit month + "01", so month "3" turns into
                // "03" and the result is an eight-digit yyyyMMdd string used for every comparison
                // below.
                ProcessCommon processCommon = new ProcessCommon();

                //指定された年月を日付とする
                String TargetDate = parentForm.txtCopyYear.Text.Trim() + Int32.Parse(parentForm.txtCopyMonth.Text).ToString("00") + "01";

                //まず会計期を取得
                Int32 accountingPeriod = 0;
                
                String PeriodStartYMD = "";
                String PeriodEndYMD = "";

                // Each row of dataSet carries an AccountingPeriod, and getPeriodStartYMD rebuilds
                // that period's start and end as yyyyMMdd strings for the range test.
                ElectricBillCollectManagementCopyDialog_DB electricBillCollectManagementCopyDialog_DB = new ElectricBillCollectManagementCopyDialog_DB();
                electricBillCollectManagementCopyDialog_DB.getFundingAccountingPeriod(); 
                
                using (DataSet ds = electricBillCollectManagementCopyDialog_DB.dataSet)
                {
                    for(int i = 0;i < ds.Tables[0].Rows.Count;i++)
                    {
                        PeriodStartYMD = "";
                        PeriodEndYMD = "";
                        processCommon.getPeriodStartYMD(Int32.Parse(ds.Tables[0].Rows[i]["AccountingPeriod"].ToString()), ref PeriodStartYMD, ref PeriodEndYMD);

                        // Dates are compared as integers, which works because yyyyMMdd order
                        // matches numeric order; the first period whose inclusive range contains
                        // TargetDate is taken.
                        if(Int32.Parse(PeriodStartYMD) <= Int32.Parse(TargetDate) && Int32.Parse(TargetDate) <= Int32.Parse(PeriodEndYMD))
                        {
                            accountingPeriod = Int32.Parse(ds.Tables[0].Rows[i]["AccountingPeriod"].ToString());
                            break;
                        }
                    }
                }

                // Zero means no period was found, so when none covers the target month the user is
                // told to create the funding table first, and nothing is inserted.
                if (accountingPeriod == 0)
                {
                    DialogMessage.ShowWarningMessage("複写先の資金繰り情報が作成されていません。\r\n複写を行うためには資金繰り表を新規作成する必要があります。", "", parentForm.Text);
                    base.controlFlg = false;
                    return;
                }

                //次に期間区分を取得
                DateTimeUtil dateTimeUtil = new DateTimeUtil();

                // This new local Contents_Data shadows the property; only the plan/actual
                // classification and SubjectID are taken from the caller's this.contents_Data.
                Contents_Data contents_Data = new Contents_Data();
                PeriodStartYMD = "";
                PeriodEndYMD = "";
                contents_Data.targetYM = processCommon.getMonthlyFromTaregtDate(TargetDate);
                contents_Data.PlanPerformanceClassification = this.contents_Data.PlanPerformanceClassification;
                // getMonthlyRange reuses PeriodStartYMD to supply the start of the monthly range
                // for targetYM; only that start is used by the term tests.
                processCommon.getMonthlyRange(contents_Data.targetYM, ref PeriodStartYMD, ref PeriodEndYMD);

                // Terms are split by days after the range start: 0 to 10 is first, 11 to 20
                // second, 21 or more third. For example, a target 15 days after the start fails
                // this test and passes the next. A target before the start matches none of the
                // three, leaving PeriodTerm unset by them.
                if (DateTime.Parse(dateTimeUtil.ChangeDateStr(PeriodStartYMD, 0)) <= DateTime.Parse(dateTimeUtil.ChangeDateStr(TargetDate, 0)) && DateTime.Parse(dateTimeUtil.ChangeDateStr(TargetDate, 0)) <= DateTime.Parse(dateTimeUtil.ChangeDateStr(PeriodStartYMD, 0)).AddDays(10))
                {
                    contents_Data.PeriodTerm = PeriodTerm.first;
                }
                if (DateTime.Parse(dateTimeUtil.ChangeDateStr(PeriodStartYMD, 0)).AddDays(11) <= DateTime.Parse(dateTimeUtil.ChangeDateStr(TargetDate, 0)) && DateTime.Parse(dateTimeUtil.ChangeDateStr(TargetDate, 0)) <= DateTime.Parse(dateTimeUtil.ChangeDateStr(PeriodStartYMD, 0)).AddDays(20))
                {
                    contents_Data.PeriodTerm = PeriodTerm.second;
                }
                if (DateTime.Parse(dateTimeUtil.ChangeDateStr(PeriodStartYMD, 0)).AddDays(21) <= DateTime.Parse(dateTimeUtil.ChangeDateStr(TargetDate, 0)))
                {
                    contents_Data.PeriodTerm = PeriodTerm.third;
                }

                //科目IDをセット
                contents_Data.SubjectID = this.contents_Data.SubjectID;



                // Only the insert runs inside the transaction; any exception in MainProcess
                // reaches the catch, which rolls back and rethrows.
                DbCls.TranStart();

                //データを登録
                ElectricBillCollect_Data electricBillCollect_Data = new ElectricBillCollect_Data();
                // Period, date and subject fields come from the target month, while bill details
                // such as number, amounts, discount and cashier are copied from the source record
                // in this.electricBillCollect_Data.
                electricBillCollect_Data.FundingNameID = StaticDataCommon.FundingNameID;

                electricBillCollect_Data.DepositWithdrawalYM = contents_Data.targetYM;
                electricBillCollect_Data.PlanPerformanceClassification = contents_Data.PlanPerformanceClassification;
                electricBillCollect_Data.PeriodTerm = contents_Data.PeriodTerm;
                electricBillCollect_Data.DepositWithdrawalYMD = TargetDate;
                electricBillCollect_Data.SubjectID = contents_Data.SubjectID;

                electricBillCollect_Data.BillNumber = this.electricBillCollect_Data.BillNumber;
                electricBillCollect_Data.DiscountFlg = this.electricBillCollect_Data.DiscountFlg;
                electricBillCollect_Data.SettlementDate = this.electricBillCollect_Data.SettlementDate;

                // PaymentDate is not copied; it is the target date converted by ChangeDateStr, so
                // the copy falls due on the 1st of the chosen month.
                electricBillCollect_Data.PaymentDate = dateTimeUtil.ChangeDateStr(TargetDate, 0);

                electricBillCollect_Data.IssueDate = this.electricBillCollect_Data.IssueDate;
                electricBillCollect_Data.CashierID = this.electricBillCollect_Data.CashierID;
                electricBillCollect_Data.BillMaterials = this.electricBillCollect_Data.BillMaterials;
                electricBillCollect_Data.Amount = this.electricBillCollect_Data.Amount;
                electricBillCollect_Data.DiscountDate = this.electricBillCollect_Data.DiscountDate;
                electricBillCollect_Data.DiscountAmount = this.electricBillCollect_Data.DiscountAmount;
                electricBillCollect_Data.DiscountFinancialInstitutionID = this.electricBillCollect_Data.DiscountFinancialInstitutionID;
                electricBillCollect_Data.FundingApplicableAmount = this.electricBillCollect_Data.FundingApplicableAmount;



                electricBillCollectManagementCopyDialog_DB.electricBillCollect_Data = electricBillCollect_Data;
                electricBillCollectManagementCopyDialog_DB.InsertBillCollectManagement();

                DbCls.Commit();
            }
            catch
            {
                DbCls.Rollback();
                throw;
            }
        }
    }
}
