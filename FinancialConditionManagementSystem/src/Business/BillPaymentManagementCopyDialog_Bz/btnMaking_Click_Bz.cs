/*
 * Copies one paper or electronic bill payment to a year and month typed into the copy dialog.
 * InitialProcess checks the input and asks for confirmation. On any failure or a No answer it
 * clears controlFlg and returns. MainProcess builds any missing funding sheets up to the target
 * accounting period and inserts a new BillPayment row. That row is dated the first of the target
 * month and gets the next ID, inside a transaction. PostProcess reports completion. The steps
 * share state only through the dialog's year and month text and the source data properties.
 */
using System;
using System.Data;
using System.Windows.Forms;

using Milestone.DB;
using Milestone.Dialog;

using FinancialConditionManagementSystem.Data;
using FinancialConditionManagementSystem.Forms;
using FinancialConditionManagementSystem.DB;
using FinancialConditionManagementSystemCommon.Business;

namespace FinancialConditionManagementSystem.Business.BillPaymentManagementCopyDialog_Bz
{
    /// <summary>
    /// 作成ボタン押下処理のビジネスロジック
    /// （コントロールの処理）
    /// </summary>
    public class btnMaking_Click_Bz : ControlProcessCommon
    {
        #region メンバ変数
        /// <summary>
        /// 親フォームとして使うインスタンスを取得・設定
        /// </summary>
        public BillPaymentManagementCopyDialog parentForm
        {
            get;
            set;
        }

        /// <summary>
        /// 「Contents_Data」クラスの参照
        /// </summary>
        public Contents_Data contents_Data
        {
            get;
            set;
        }

        /// <summary>
        /// 「BillPayment_Data」クラスの参照
        /// </summary>
        public BillPayment_Data billPayment_Data
        {
            // Source bill for the copy; if electricBillPayment_Data is also set, its values are
            // applied afterwards and overwrite these.
            get;
            set;
        }

        /// <summary>
        /// 「ElectricBillPayment_Data」クラスの参照
        /// </summary>
        public ElectricBillPayment_Data electricBillPayment_Data
        {
            get;
            set;
        }
        #endregion

        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public btnMaking_Click_Bz()
        { 
        }
        #endregion

        #region 初期処理
        /// <summary>
        /// 初期処理
        /// </summary>
        public override void InitialProcess()
        {
            try
            {
                base.InitialProcess();

                // Errors are collected in one flag so that every failing field is turned red
                // before a single message is shown.
                bool errCheckFlg = false;

                #region 必須チェック
                // Trim makes a whitespace-only entry count as empty.
                if (string.IsNullOrEmpty(parentForm.txtCopyYear.Text.Trim()))
                {
                    parentForm.txtCopyYear.BackColor = System.Drawing.Color.Red;
                    errCheckFlg = true;
                }
                if (string.IsNullOrEmpty(parentForm.txtCopyMonth.Text.Trim()))
                {
                    parentForm.txtCopyMonth.BackColor = System.Drawing.Color.Red;
                    errCheckFlg = true;
                }
                if (errCheckFlg == true)
                {
                    DialogMessage.ShowWarningMessage("必須入力項目が未入力です。", "", parentForm.Text);
                    this.controlFlg = false;
                    return;
                }
                #endregion


                #region 数値チェック
                Milestone.Utility.StringUtil su = new Milestone.Utility.StringUtil();

                if (!su.CheckNumString(parentForm.txtCopyYear.Text.Trim()))
                {
                    parentForm.txtCopyYear.BackColor = System.Drawing.Color.Red;
                    errCheckFlg = true;
                }
                if (!su.CheckNumString(parentForm.txtCopyMonth.Text.Trim()))
                {
                    parentForm.txtCopyMonth.BackColor = System.Drawing.Color.Red;
                    errCheckFlg = true;
                }
                if (errCheckFlg == true)
                {
                    DialogMessage.ShowWarningMessage("数値のみ入力可能です。", "", parentForm.Text);
                    this.controlFlg = false;
                    return;
                }
                #endregion


                #region 入力値チェック
                // Month values outside 1 to 12, such as 0 or 13, mark the month field red and stop
                // the process.
                if (int.Parse(parentForm.txtCopyMonth.Text.Trim()) < 1 || int.Parse(parentForm.txtCopyMonth.Text.Trim()) > 12)
                {
                    parentForm.txtCopyMonth.BackColor = System.Drawing.Color.Red;
                    DialogMessage.ShowWarningMessage("指定された年月が正しくありません。", "", parentForm.Text);
                    this.controlFlg = false;
                    return;
                }
                #endregion

                #region 締め処理済みチェック
                ProcessCommon processCommon = new ProcessCommon();
                if (processCommon.isLockDesignation())
                {
                    // The target date is built as the year text, the month padded to two digits
                    // and "01", so a month typed as "4" becomes "04" followed by "01".
                    string deciddate = parentForm.txtCopyYear.Text.Trim() + int.Parse(parentForm.txtCopyMonth.Text).ToString("00") + "01";
                    if (processCommon.isPassClosingTargetDate(deciddate))
                    {
                        DialogMessage.ShowWarningMessage("設定された{0}は締め処理済みのため登録できません。", "複写先年月", parentForm.Text);
                        this.controlFlg = false;
                        return;
                    }
                }
                #endregion

                #region 複写処理の実行を促す
                #region 資金繰り表存在チェック
                // 資金繰り表未作成フラグ：false 未作成、true 作成済
                bool targetFlg = false;
                // フォームで指定した年度年月の会計年度を他テーブルから取得する。取得できない場合は、未作成で処理が進む
                int targetFundinAccountingPeriod = processCommon.getAccountingPeriodFromTaregtDate(parentForm.txtCopyYear.Text.Trim() + int.Parse(parentForm.txtCopyMonth.Text).ToString("00") + "01");
                // getPeriodFromFunding lists the accounting periods that already have funding
                // sheets; a match with the target period means the sheet exists.
                BillCollectManagementCopyDialog_DB bcmcd_DB = new BillCollectManagementCopyDialog_DB();
                bcmcd_DB.getPeriodFromFunding();
                using (DataSet ds = bcmcd_DB.dataSet)
                {
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        // Rows with an empty AccountingPeriod are skipped rather than parsed.
                        if (!string.IsNullOrEmpty(ds.Tables[0].Rows[i]["AccountingPeriod"].ToString()))
                        {
                            if (targetFundinAccountingPeriod == int.Parse(ds.Tables[0].Rows[i]["AccountingPeriod"].ToString()))
                            {
                                targetFlg = true;
                                break;
                            }
                        }
                    }
                }
                // A period of 0 or below is treated as not found even if a row happened to match,
                // so the "not created" prompt is shown.
                if ((targetFundinAccountingPeriod <= 0))
                {
                    targetFlg = false;
                }
                #endregion
                if (targetFlg == false)
                {
                    // Both prompts end the process on No; on Yes the sheet is created later, in
                    // MainProcess, not here.
                    if (DialogMessage.ShowConfirmDialog("複写内容は、指定した年月の1日として登録されます。\r\n複写先の資金繰り表が作成されていません。\r\n作成を行わないと登録できません。\r\n作成しますか？", "", parentForm.Text) == DialogResult.No)
                    {
                        this.controlFlg = false;
                        return;
                    }
                }
                else
                {
                    if (DialogMessage.ShowConfirmDialog("複写内容は、指定した年月の1日として登録されます。\r\n複写しますか？", "", parentForm.Text) == DialogResult.No)
                    {
                        this.controlFlg = false;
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

        #region メインの処理
        /// <summary>
        /// メインの処理
        /// </summary>
        public override void MainProcess()
        {
            try
            {
                base.MainProcess();

                ProcessCommon processCommon = new ProcessCommon();
                // 複写先）年月筆頭日
                string TypedDate = parentForm.txtCopyYear.Text.Trim() + int.Parse(parentForm.txtCopyMonth.Text).ToString("00") + "01";
                // 複写先）会計年度period
                int selectedAccountingPeriod = processCommon.getAccountingPeriodFromTaregtDate(TypedDate);

                #region 基準年度以降の資金繰り表作成＋条件データ読込
                // Row 0 of the funding periods is read as the oldest period; an empty value leaves
                // it 0, and sheet creation then starts from period 1.
                int oldestPeriod = 0;
                BillCollectManagementCopyDialog_DB bcmcd_DB = new BillCollectManagementCopyDialog_DB();
                bcmcd_DB.getPeriodFromFunding();
                using (DataSet ds = bcmcd_DB.dataSet)
                {
                    if (!string.IsNullOrEmpty(ds.Tables[0].Rows[0]["AccountingPeriod"].ToString()))
                    {
                        oldestPeriod = int.Parse(ds.Tables[0].Rows[0]["AccountingPeriod"].ToString());
                    }
                }
                // 基準年以前の資金繰り表を作成する
                for (int i = oldestPeriod + 1; i < selectedAccountingPeriod + 1; i++)
                {
                    // These sheets are created before TranStart, so the rollback in the catch does
                    // not undo them.
                    processCommon.MakeFudingSheetDataFromPeriod(i);
                }
                #endregion
                #region 空文字対応
                Milestone.Utility.DateTimeUtil dtu = new Milestone.Utility.DateTimeUtil();
                #endregion
                Contents_Data contentsData = new Contents_Data();
                // Month, period term and subject come from the target date, not from the source
                // bill.
                contentsData.targetYM = processCommon.getMonthlyFromTaregtDate(TypedDate);
                contentsData.PeriodTerm = processCommon.getPeriodTermFromTargetDate(TypedDate);
                contentsData.SubjectID = this.contents_Data.SubjectID;   //期首繰越のタイトルは継承する

                #region 収支入力MAXのID取得
                BillPaymentManagementCopyDialog_DB bpmcd_DB = new BillPaymentManagementCopyDialog_DB();
                // An empty maximum leaves No at 0, so the first inserted ID is 1.
                long No = 0;
                bpmcd_DB.getBillPaymentMaxID();
                using (DataSet ds = bpmcd_DB.dataSet)
                {
                    if (!string.IsNullOrEmpty(ds.Tables[0].Rows[0]["BillPaymentID_MAX"].ToString()))
                    {
                        No = long.Parse(ds.Tables[0].Rows[0]["BillPaymentID_MAX"].ToString());
                    }
                }
                #endregion


                #region 収支入力登録処理
                // The transaction covers only the insert; the maximum ID above is read before it
                // starts.
                DbCls.TranStart();

                #region データ作成
                BillPayment_Data bpd = new BillPayment_Data();
                // The new ID is the current maximum plus one; a maximum of 120 gives 121.
                bpd.BillPaymentID = No + 1;
                bpd.FundingNameID = StaticDataCommon.FundingNameID;
                bpd.DepositWithdrawalYM = contentsData.targetYM;
                bpd.PeriodTerm = contentsData.PeriodTerm;
                bpd.DepositWithdrawalYMD = TypedDate;
                bpd.SubjectID = contentsData.SubjectID;
                if (this.billPayment_Data != null)
                {
                    bpd.BillNumber = this.billPayment_Data.BillNumber;
                    bpd.SettlementDate = this.billPayment_Data.SettlementDate;
                    // The payment date is replaced by the target first-of-month; the other bill
                    // fields are taken from the source unchanged.
                    bpd.PaymentDate = dtu.ChangeDateStr(TypedDate, 0);
                    bpd.IssueDate = this.billPayment_Data.IssueDate;
                    bpd.ReceiverID = this.billPayment_Data.ReceiverID;
                    bpd.BillMaterials = this.billPayment_Data.BillMaterials;
                    bpd.Amount = this.billPayment_Data.Amount;
                }

                // If neither source object is set, only the ID, funding name, month, term, date
                // and subject are filled before the insert.
                if (this.electricBillPayment_Data != null)
                {
                    bpd.BillNumber = this.electricBillPayment_Data.BillNumber;
                    bpd.SettlementDate = this.electricBillPayment_Data.SettlementDate;
                    bpd.PaymentDate = dtu.ChangeDateStr(TypedDate, 0);
                    bpd.IssueDate = this.electricBillPayment_Data.IssueDate;
                    bpd.ReceiverID = this.electricBillPayment_Data.ReceiverID;
                    bpd.BillMaterials = this.electricBillPayment_Data.BillMaterials;
                    bpd.Amount = this.electricBillPayment_Data.Amount;
                }

                #endregion
                bpmcd_DB.billPayment_Data = bpd;
                bpmcd_DB.InsertBillPaymentManagement();

                DbCls.Commit();
                #endregion
            }
            catch
            {
                // Rolls back the insert on any exception, then rethrows it.
                DbCls.Rollback();
                throw;
            }
        }
        #endregion

        #region 後処理
        /// <summary>
        /// 後処理
        /// </summary>
        public override void PostProcess()
        {
            try
            {
                base.PostProcess();

                // The completion message is shown only by this step.
                DialogMessage.ShowInfoMessage("複写が完了しました。", "", parentForm.Text);
            }
            catch
            {
                throw;
            }
        }
        #endregion
    }
}
