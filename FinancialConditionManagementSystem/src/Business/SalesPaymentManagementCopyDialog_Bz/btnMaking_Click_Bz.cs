/*
 * Copies payment records to a chosen year and month from a copy dialog. InitialProcess validates
 * the year, the month and an optional month count in three stages (required, numeric, range). It
 * also refuses a target month that is already closed, and asks for confirmation only for a
 * single-month copy. MainProcess reads the current maximum funding and payment IDs, then takes one
 * of two paths. For several months, it spreads the first listed record over consecutive months and
 * prepares a year of funding-sheet rows for any accounting period that has none. For one month, it
 * re-dates every listed record to the first of the target month, but only if that month's period
 * already has funding rows. All inserts share one transaction.
 */
using FinancialConditionManagementSystem.Data;
using FinancialConditionManagementSystem.DB;
using FinancialConditionManagementSystem.Forms;
using FinancialConditionManagementSystemCommon.Business;
using Milestone.DB;
using Milestone.Dialog;
using Milestone.Utility;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace FinancialConditionManagementSystem.Business.SalesPaymentManagementCopyDialog_Bz
{
    /// <summary>
    /// Expects parentForm, contents_Data and SalesPaymentManagement_Data_List to be set before
    /// InitialProcess runs. In the single-month path, MainProcess changes the list's records in
    /// place.
    /// </summary>
    public class btnMaking_Click_Bz : ControlProcessCommon
    {
        #region プロパティ

        //--------------------------------------------------------------------------------
        /// <summary>
        /// 親画面
        /// </summary>
        //--------------------------------------------------------------------------------
        public FinancialConditionManagementSystem.Forms.SalesPaymentManagementCopyDialog parentForm
        {
            get;
            set;
        }


        //--------------------------------------------------------------------------------
        /// <summary>
        /// グリッドのデータ
        /// </summary>
        //--------------------------------------------------------------------------------
        public Contents_Data contents_Data
        {
            get;
            set;
        }

        //--------------------------------------------------------------------------------
        /// <summary>
        /// グリッドのデータ
        /// </summary>
        //--------------------------------------------------------------------------------
        public List<SalesPaymentManagement_Data> SalesPaymentManagement_Data_List
        {
            get;
            set;
        }


        #endregion

        #region メソッド



        #region コンストラクタ


        //--------------------------------------------------------------------------------
        /// <summary>
        /// コンストラクタ
        /// </summary>
        //--------------------------------------------------------------------------------
        public btnMaking_Click_Bz()
        {
        }



        #endregion

        #region 制御処理

        //--------------------------------------------------------------------------------
        /// <summary>
        /// 初期化処理
        /// </summary>
        //--------------------------------------------------------------------------------
        public override void InitialProcess()
        {
            // Each of the three stages marks every failing field red before showing one shared
            // warning, so the user sees all problems of a stage at once. A later stage runs only
            // after the earlier ones pass, so the int.Parse calls in the range stage see only text
            // that passed CheckNumString.
            try
            {
                base.InitialProcess();

                bool error = false;

                //対象年・月の入力チェック
                if (string.IsNullOrEmpty(parentForm.txtCopyYear.Text.Trim()))
                {
                    parentForm.txtCopyYear.BackColor = Color.Red;
                    error = true;
                }
                if (string.IsNullOrEmpty(parentForm.txtCopyMonth.Text.Trim()))
                {
                    parentForm.txtCopyMonth.BackColor = Color.Red;
                    error = true;
                }
                // The month-count field is checked only when multi-month copy is ticked, here and
                // in the two stages below. Otherwise its content is ignored.
                if (parentForm.chkMultipleMonthCopy.Checked)
                {
                    if (string.IsNullOrEmpty(parentForm.txtMultipleMonthCopy.Text.Trim()))
                    {
                        parentForm.txtMultipleMonthCopy.BackColor = Color.Red;
                        error = true;
                    }
                }

                if (error)
                {
                    DialogMessage.ShowWarningMessage("必須入力項目が未入力です。", "", parentForm.Text);
                    controlFlg = false;
                    return;
                }

                //対象年・月の数値チェック
                StringUtil stringUtil = new StringUtil();
                if (!(stringUtil.CheckNumString(parentForm.txtCopyYear.Text.Trim())))
                {
                    parentForm.txtCopyYear.BackColor = Color.Red;
                    error = true;
                }
                if (!(stringUtil.CheckNumString(parentForm.txtCopyMonth.Text.Trim())))
                {
                    parentForm.txtCopyMonth.BackColor = Color.Red;
                    error = true;
                }
                if (parentForm.chkMultipleMonthCopy.Checked)
                {
                    if (!(stringUtil.CheckNumString(parentForm.txtMultipleMonthCopy.Text.Trim())))
                    {
                        parentForm.txtMultipleMonthCopy.BackColor = Color.Red;
                        error = true;
                    }
                }

                if (error)
                {
                    DialogMessage.ShowWarningMessage("数値のみ入力可能です。", "", parentForm.Text);
                    controlFlg = false;
                    return;
                }

                //対象年・月の範囲チェック
                if (int.Parse(parentForm.txtCopyMonth.Text.Trim()) < 1 || int.Parse(parentForm.txtCopyMonth.Text.Trim()) > 12)
                {
                    parentForm.txtCopyMonth.BackColor = Color.Red;
                    error = true;
                }
                if (parentForm.chkMultipleMonthCopy.Checked)
                {
                    if (int.Parse(parentForm.txtMultipleMonthCopy.Text.Trim()) < 1)
                    {
                        parentForm.txtMultipleMonthCopy.BackColor = Color.Red;
                        error = true;
                    }
                }

                if (error)
                {
                    DialogMessage.ShowWarningMessage("指定された年月が正しくありません。", "", parentForm.Text);
                    controlFlg = false;
                    return;
                }

                ProcessCommon ProcessCommon = new ProcessCommon();


                //締め済みチェック
                string DepositWithdrawalYM=parentForm.txtCopyYear.Text + int.Parse(parentForm.txtCopyMonth.Text).ToString("00");
                // The key is the year text followed by the month padded to two digits, so month
                // text 4 becomes "04" after the year. A month already closed stops the copy here.
                if (ProcessCommon.isConfirmYM(DepositWithdrawalYM))
                {
                    DialogMessage.ShowWarningMessage("指定した年月は締め処理済みのため、複写できません。", "", parentForm.Text);
                    controlFlg = false;
                    return;
                }



                // A multi-month copy gets no confirmation. Only the single-month copy warns that
                // records will be dated the 1st, which matches the date MainProcess builds for
                // that path.
                if (parentForm.chkMultipleMonthCopy.Checked)
                {

                }
                else
                {


                    //確認メッセージ表示
                    if (DialogMessage.ShowConfirmDialog("複写内容は、指定した年月の1日として登録されます。" + "\r\n" + "複写しますか？", "", parentForm.Text) == DialogResult.No)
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


        //--------------------------------------------------------------------------------
        /// <summary>
        /// 主処理
        /// </summary>
        //--------------------------------------------------------------------------------
        public override void MainProcess()
        {
            // Both paths take new IDs by counting up from the maxima read first, and insert inside
            // one transaction. Any exception reaches the catch, which rolls back and rethrows.
            try
            {
                base.MainProcess();

                ProcessCommon ProcessCommon = new ProcessCommon();
                DateTimeUtil dateTimeUtil = new DateTimeUtil();

                SalesPaymentManagementCopyDialog_DB SalesPaymentManagementCopyDialog_DB = new SalesPaymentManagementCopyDialog_DB();

                //最大資金繰りIDを取得
                long maxFundingID = 0;
                // getFundingMaxID fills the DB object's dataSet, which is read and disposed right
                // away. A blank FundingID_MAX text, as a null column gives, leaves the start at 0,
                // so the first new ID is 1.
                SalesPaymentManagementCopyDialog_DB.getFundingMaxID();
                using (var ds = SalesPaymentManagementCopyDialog_DB.dataSet)
                {
                    if (!(string.IsNullOrEmpty(ds.Tables[0].Rows[0]["FundingID_MAX"].ToString())))
                    {
                        maxFundingID = long.Parse(ds.Tables[0].Rows[0]["FundingID_MAX"].ToString());
                    }
                }


                //最大入出金管理IDを取得
                long maxSalesPaymentManagementID = 0;
                // Same pattern for payment IDs. Inserts below use max + 1, max + 2 and so on, so a
                // maximum of 57 gives 58, 59 and 60 for three records.
                SalesPaymentManagementCopyDialog_DB.getSalesPaymentManagementMaxID();
                using (var ds = SalesPaymentManagementCopyDialog_DB.dataSet)
                {
                    if (!(string.IsNullOrEmpty(ds.Tables[0].Rows[0]["SalesPaymentManagementID_MAX"].ToString())))
                    {
                        maxSalesPaymentManagementID = long.Parse(ds.Tables[0].Rows[0]["SalesPaymentManagementID_MAX"].ToString());
                    }
                }

                

                if (parentForm.chkMultipleMonthCopy.Checked)
                {

                    // In this path only SalesPaymentManagement_Data_List[0] is copied, and an
                    // empty list throws at that index.
                    List<string> Accounting_Month = new List<string>();
                    List<SalesPaymentManagement_Data> btnMaking_SalesPaymentManagement_Data_List = new List<SalesPaymentManagement_Data>();

                    //複写設定の元になった入力内容を取得
                    SalesPaymentManagement_Data copySalesPaymentManagement_Data = SalesPaymentManagement_Data_List[0];
                    int copyYear = int.Parse(parentForm.txtCopyYear.Text);
                    int copyMonth = int.Parse(parentForm.txtCopyMonth.Text);
                    // The day is taken from characters 6 and 7 of the template's
                    // DepositWithdrawalYMD. That value must therefore be at least eight characters
                    // long, with the day in that place.
                    int copyDay = int.Parse(copySalesPaymentManagement_Data.DepositWithdrawalYMD.Substring(6, 2));
                    var startDate = new DateTime(copyYear, copyMonth, 1);

                    //対象年月のリストを作成
                    for(int i = 0; i < int.Parse(parentForm.txtMultipleMonthCopy.Text.Trim());i++)
                    {
                        var oneMonth = startDate.AddMonths(i);
                        // Clamps the template day to the month's length. Starting from the 1st,
                        // adding min(day, days in month) - 1 days turns day 31 into the 30th of a
                        // 30-day month, or the 28th or 29th of February. Day 15 stays the 15th.
                        oneMonth = oneMonth.AddDays(Math.Min(copyDay, DateTime.DaysInMonth(oneMonth.Year, oneMonth.Month)) - 1);
                        // ToShortDateString follows the current culture's short date pattern, so
                        // the digit string left after removing slashes depends on that culture.
                        string oneMonthStr = oneMonth.ToShortDateString().Replace("/", "");

                        string oneMonthly = ProcessCommon.getMonthlyFromTaregtDate(oneMonthStr);

                        PeriodTerm targetPeriodTerm = ProcessCommon.getPeriodTermFromTargetDate(oneMonthStr);


                        //登録用資金繰り情報の作成
                        SalesPaymentManagement_Data insSalesPaymentManagement_Data = new SalesPaymentManagement_Data();
                        // Subject, contents and amount come from the template. Month, period term
                        // and date come from the computed day. The ID is assigned only at insert
                        // time.
                        insSalesPaymentManagement_Data.FundingNameID = StaticDataCommon.FundingNameID;
                        insSalesPaymentManagement_Data.DepositWithdrawalYM = oneMonthly;
                        insSalesPaymentManagement_Data.PeriodTerm = targetPeriodTerm;
                        insSalesPaymentManagement_Data.SubjectID = copySalesPaymentManagement_Data.SubjectID;
                        insSalesPaymentManagement_Data.DepositWithdrawalYMD = oneMonth.ToShortDateString().Replace("/", "");
                        insSalesPaymentManagement_Data.Contents = copySalesPaymentManagement_Data.Contents;
                        insSalesPaymentManagement_Data.Amount = copySalesPaymentManagement_Data.Amount;

                        btnMaking_SalesPaymentManagement_Data_List.Add(insSalesPaymentManagement_Data);


                        Accounting_Month.Add(oneMonthly + ((int)targetPeriodTerm).ToString());
                    }


                    //複写から資金繰り登録するにあたって、会計期間がまだ作成されていないものはデフォルトで資金繰り表を作成しておく
                    int oldAccountingPeriod = 0;
                    // Funding-sheet rows are only collected here. They are inserted after the
                    // payment records, inside the same transaction.
                    List<FundingSheet_Data> FundingSheet_Data_List = new List<FundingSheet_Data>();
                    foreach (var SalesPaymentManagement_Data in btnMaking_SalesPaymentManagement_Data_List)
                    {
                        //会計期間を取得する
                        int accountingPeriod = ProcessCommon.getAccountingPeriodFromTaregtDate(SalesPaymentManagement_Data.DepositWithdrawalYMD);


                        //資金繰り情報の存在チェック
                        //（同じ会計期間に1年分の資金繰り情報が作られているかどうか）
                        SalesPaymentManagementCopyDialog_DB.accountingPeriod = accountingPeriod;
                        // The count is taken before any insert in this method, so it reflects only
                        // rows already in the database.
                        SalesPaymentManagementCopyDialog_DB.getFundingAccountingPeriod();
                        using (var ds = SalesPaymentManagementCopyDialog_DB.dataSet)
                        {
                            //1件でも登録されていたら作らない
                            if (int.Parse(ds.Tables[0].Rows[0]["CNT"].ToString()) > 0)
                            {
                                // A period that already has any funding rows gets none added, and
                                // oldAccountingPeriod is not updated for it.
                                continue;
                            }
                            else
                            {
                                //会計期間が切り替わっていたら資金繰りの初期値を作成
                                //（1年分の資金繰りを一括で）
                                if (oldAccountingPeriod != accountingPeriod)
                                {
                                    //会計期間の開始日を取得
                                    string startYMD = "";
                                    string endYMD = "";
                                    // The oldAccountingPeriod check makes consecutive months of
                                    // one empty period build a single set of rows instead of one
                                    // per month. The database count stays zero until the inserts
                                    // below, so it cannot prevent the repeat on its own.
                                    ProcessCommon.getPeriodStartYMD(accountingPeriod, ref startYMD, ref endYMD);
                                    string startMonthly = ProcessCommon.getMonthlyFromTaregtDate(startYMD);
                                    // Rebuilds the first day of the period's starting month from
                                    // the monthly value: four characters for the year, then two
                                    // for the month.
                                    DateTime dateMonthly = DateTime.Parse(startMonthly.Substring(0, 4) + "/" + startMonthly.Substring(4, 2) + "/01");


                                    //1年分の資金繰り情報を作成する
                                    for (int i = 0; i < 12; i++)
                                    {
                                        // Twelve months times three terms (UpTo10th, UpTo20th,
                                        // Others) gives 36 rows per period, starting from the
                                        // period's first month.
                                        for (int j = 0; j < 3; j++)
                                        {

                                            FundingSheet_Data insFundingSheet_Data = new FundingSheet_Data();
                                            insFundingSheet_Data.FundingNameID = StaticDataCommon.FundingNameID;
                                            insFundingSheet_Data.AccountingPeriod = accountingPeriod;
                                            // Keeps the first six characters of the
                                            // culture-formatted date once slashes are removed.
                                            // These are the year and month only when the short
                                            // date pattern starts with a four-digit year and a
                                            // two-digit month.
                                            insFundingSheet_Data.DepositWithdrawalYM = dateMonthly.AddMonths(i).ToShortDateString().Replace("/", "").Substring(0, 6);
                                            if (j == 0)
                                            {
                                                insFundingSheet_Data.PeriodTerm = PeriodTerm.UpTo10th;
                                            }
                                            if (j == 1)
                                            {
                                                insFundingSheet_Data.PeriodTerm = PeriodTerm.UpTo20th;
                                            }
                                            if (j == 2)
                                            {
                                                insFundingSheet_Data.PeriodTerm = PeriodTerm.Others;
                                            }

                                            FundingSheet_Data_List.Add(insFundingSheet_Data);
                                        }

                                    }


                                }
                                // Updated only for periods that had no rows, so the check above
                                // compares against the last period that needed a sheet.
                                oldAccountingPeriod = accountingPeriod;
                            }

                        }


                    }

                    // The transaction starts only after all reads, so the existence checks above
                    // run outside it.
                    DbCls.TranStart();

                    //資金繰り登録
                    foreach (var SalesPaymentManagement_Data in btnMaking_SalesPaymentManagement_Data_List)
                    {
                        //資金繰り情報分まとめて作成
                        maxSalesPaymentManagementID++;
                        // IDs continue from the payment maximum read at the start, one per record
                        // in list order.
                        SalesPaymentManagement_Data.SalesPaymentManagementID = maxSalesPaymentManagementID;
                        SalesPaymentManagementCopyDialog_DB.salesPaymentManagement_Data = SalesPaymentManagement_Data;
                        SalesPaymentManagementCopyDialog_DB.InsertSalesPaymentManagement();
                    }

                    //資金繰り表未作成分を登録
                    foreach (var FundingSheet_Data in FundingSheet_Data_List )
                    {
                        //資金繰り情報分まとめて作成
                        maxFundingID++;
                        // Funding IDs follow the same scheme from the funding maximum. Inserting
                        // 36 rows after a maximum of 100 uses 101 through 136.
                        FundingSheet_Data.FundingID = maxFundingID;
                        SalesPaymentManagementCopyDialog_DB.fundingSheet_Data = FundingSheet_Data;
                        SalesPaymentManagementCopyDialog_DB.InsertFunding();
                    }

                    string subjectName2 = "";
                    // Looks up the name in column 4 of the first SubjectListData row whose column
                    // 3 parses to the template's SubjectID. It stays empty when no row matches.
                    for (int j = 0; j < StaticDataCommon.SubjectListData.GetLength(0); j++)
                    {
                        if (copySalesPaymentManagement_Data.SubjectID == int.Parse(StaticDataCommon.SubjectListData[j, 3]))
                        {
                            subjectName2 = StaticDataCommon.SubjectListData[j, 4];
                            break;
                        }
                    }

                    DbCls.Commit();

                }
                else
                {


                    // The single-month copy always dates records on the 1st: the year text, the
                    // month padded to two digits, then 01.
                    string DepositWithdrawalYMD = parentForm.txtCopyYear.Text + int.Parse(parentForm.txtCopyMonth.Text).ToString("00") + "01";


                    int accountingPeriod = ProcessCommon.getAccountingPeriodFromTaregtDate(DepositWithdrawalYMD);


                    //資金繰り情報の存在チェック
                    SalesPaymentManagementCopyDialog_DB.accountingPeriod = accountingPeriod;
                    // Unlike the multi-month path, a missing funding sheet is not created here.
                    // The copy stops with a warning before any transaction begins.
                    SalesPaymentManagementCopyDialog_DB.getFundingAccountingPeriod();
                    using (var ds = SalesPaymentManagementCopyDialog_DB.dataSet)
                    {
                        if (!(int.Parse(ds.Tables[0].Rows[0]["CNT"].ToString()) > 0))
                        {
                            DialogMessage.ShowWarningMessage("複写先の資金繰り情報が作成されていません。" + "\r\n" + "複写を行うためには資金繰り表を新規作成する必要があります。", "", parentForm.Text);
                            controlFlg = false;
                            return;
                        }
                    }

                    
                    // This new object carries only the computed month, term and subject. Its
                    // PlanPerformanceClassification is never set in this method, so whatever value
                    // it starts with is written to every copied record.
                    Contents_Data insContents_Data = new Contents_Data();

                    //対象年月と期間を設定
                    insContents_Data.targetYM = ProcessCommon.getMonthlyFromTaregtDate(DepositWithdrawalYMD);
                    string StartDepositWithdrawalYMD1 = "";
                    string EndDepositWithdrawalYMD1 = "";
                    // getMonthlyRange fills the start and end dates of the target month by ref.
                    // Only the start is used for the term below.
                    ProcessCommon.getMonthlyRange(insContents_Data.targetYM, ref StartDepositWithdrawalYMD1, ref EndDepositWithdrawalYMD1);

                    // Terms count days from the range start S: S to S+10 is UpTo10th, S+11 to S+20
                    // is UpTo20th, and S+21 onward is Others. A date 14 days after S is UpTo20th.
                    // A date before S matches no case and keeps the PeriodTerm the new object
                    // started with.
                    if (DateTime.Parse(dateTimeUtil.ChangeDateStr(StartDepositWithdrawalYMD1, 0)) <= DateTime.Parse(dateTimeUtil.ChangeDateStr(DepositWithdrawalYMD, 0)) &&
                        DateTime.Parse(dateTimeUtil.ChangeDateStr(DepositWithdrawalYMD, 0)) <= DateTime.Parse(dateTimeUtil.ChangeDateStr(StartDepositWithdrawalYMD1, 0)).AddDays(10))
                    {
                        insContents_Data.PeriodTerm = PeriodTerm.UpTo10th;
                    }
                    if (DateTime.Parse(dateTimeUtil.ChangeDateStr(StartDepositWithdrawalYMD1, 0)).AddDays(11) <= DateTime.Parse(dateTimeUtil.ChangeDateStr(DepositWithdrawalYMD, 0)) &&
                        DateTime.Parse(dateTimeUtil.ChangeDateStr(DepositWithdrawalYMD, 0)) <= DateTime.Parse(dateTimeUtil.ChangeDateStr(StartDepositWithdrawalYMD1, 0)).AddDays(20))
                    {
                        insContents_Data.PeriodTerm = PeriodTerm.UpTo20th;
                    }
                    if (DateTime.Parse(dateTimeUtil.ChangeDateStr(StartDepositWithdrawalYMD1, 0)).AddDays(21) <= DateTime.Parse(dateTimeUtil.ChangeDateStr(DepositWithdrawalYMD, 0)))
                    {
                        insContents_Data.PeriodTerm = PeriodTerm.Others;
                    }

                    // The subject comes from the dialog's contents_Data rather than from the
                    // copied records, so every copy lands on that subject.
                    insContents_Data.SubjectID = contents_Data.SubjectID;

                    DbCls.TranStart();

                    //資金繰り登録
                    foreach (var SalesPaymentManagement_Data in SalesPaymentManagement_Data_List)
                    {

                        //資金繰り情報分まとめて作成
                        maxSalesPaymentManagementID++;
                        // Each listed record is changed in place and reused as the insert payload.
                        // New ID, target month, term, the first-of-month date and the subject
                        // overwrite its old values, and its other fields are kept.
                        SalesPaymentManagement_Data.SalesPaymentManagementID = maxSalesPaymentManagementID;
                        SalesPaymentManagement_Data.DepositWithdrawalYM = insContents_Data.targetYM;
                        SalesPaymentManagement_Data.PlanPerformanceClassification = insContents_Data.PlanPerformanceClassification;
                        SalesPaymentManagement_Data.PeriodTerm = insContents_Data.PeriodTerm;
                        SalesPaymentManagement_Data.DepositWithdrawalYMD = DepositWithdrawalYMD;
                        SalesPaymentManagement_Data.SubjectID = insContents_Data.SubjectID;
                        SalesPaymentManagementCopyDialog_DB.salesPaymentManagement_Data = SalesPaymentManagement_Data;
                        SalesPaymentManagementCopyDialog_DB.InsertSalesPaymentManagement();

                    }

                    string subjectName2 = "";
                    // Same subject-name lookup as the multi-month path, keyed on the subject set
                    // above.
                    for (int j = 0; j < StaticDataCommon.SubjectListData.GetLength(0); j++)
                    {
                        if (insContents_Data.SubjectID == int.Parse(StaticDataCommon.SubjectListData[j, 3]))
                        {
                            subjectName2 = StaticDataCommon.SubjectListData[j, 4];
                            break;
                        }
                    }
                    
                    
                    DbCls.Commit();
                }

            }
            catch
            {
                // Undoes the inserts made since TranStart, then rethrows the exception unchanged.
                Milestone.DB.DbCls.Rollback();

                throw;
            }

        }




        #endregion

        #endregion
    }
}
