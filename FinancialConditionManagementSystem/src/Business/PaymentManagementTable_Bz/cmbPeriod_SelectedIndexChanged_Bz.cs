/*
 * Reloads the payment sheet for the chosen period or month and refreshes the labels and button
 * states around it. InitialProcess asks before discarding rows whose change flag in column 5 is
 * "1", but only while processMode is PERFORMANCE. MainProcess empties the sheet and, for funding
 * data, works out the period label, targetYM and Period from cmbPeriod and cmdMonth. It then
 * queries the rows through SalesManagementTable_DB, writes them with flag "0", appends one blank
 * entry row and shows the total. Outside REFERENCE mode it applies closing-date locks and disables
 * editing buttons for a confirmed month; the plan copy and month handlers run this class too.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using FinancialConditionManagementSystem.Forms;
using FarPoint.Win.Spread;

using FinancialConditionManagementSystemCommon.Business;
using Milestone.Utility;
using Milestone.Dialog;
using FinancialConditionManagementSystem.Business.SalesManagementTable_Bz;
using FinancialConditionManagementSystem.Data;
using FinancialConditionManagementSystem.DB;
using System.Data;
namespace FinancialConditionManagementSystem.Business.PaymentManagementTable_Bz
{
    /// <summary>
    /// cmbPeriod_SelectedIndexChanged
    /// </summary>
    public class cmbPeriod_SelectedIndexChanged_Bz : ControlProcessCommon
    {
        #region プロパティ

        /// <summary>
        /// メイン画面（PaymentManagementTable/SalesManagementTable共通）
        /// </summary>
        public FinancialConditionManagementSystem.Forms.PaymentManagementTable parentForm { get; set; }
        /// <summary>
        /// 情報を表示する画面（PaymentManagementTable/SalesManagementTable共通）を判定するデータ
        /// </summary>
        public Contents_Data contents_Data { get; set; }

        #endregion

        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public cmbPeriod_SelectedIndexChanged_Bz()
        {
        }

        #endregion

        #region 処理

        /// <summary>
        /// 初期処理
        /// </summary>
        public override void InitialProcess()
        {
            try
            {
                // 共通の初期処理を行う
                base.InitialProcess();

                SheetView sv = parentForm.spdContentsList.Sheets[0];

                #region 上書き確認（更新済みの場合）

                // 主要処理のモード（検索・更新）
                if (StaticDataCommon.processMode == ProcessMode.PERFORMANCE)
                {
                    // 諸々の条件を検索する場合
                    // 対象行が存在するかどうか
                    bool isTargetRow = false;

                    // One flagged row is enough to prompt. In any other mode, such as the SEARCH
                    // mode the plan copy sets while reloading, the sheet is replaced without
                    // asking.
                    for (int i = 0; i < sv.Rows.Count; i++)
                    {
                        if (!String.IsNullOrEmpty(sv.Cells[i, 5].Text.Trim()))
                        {
                            if (sv.Cells[i, 5].Text == "1")
                            {
                                isTargetRow = true;
                                break;
                            }
                        }
                    }
                    // 対象行がある場合
                    if (isTargetRow)
                    {
                        // 対象行がある時だけ、メッセージを出す
                        if (DialogMessage.ShowConfirmDialog("追加・変更された内容は登録ボタンを押下しないと破棄されます。\r\nよろしいですか？", "", parentForm.Text) == DialogResult.No)
                        {
                            this.controlFlg = false;
                            return;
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

        /// <summary>
        /// 主要処理
        /// </summary>
        public override void MainProcess()
        {

            try
            {
                // 共通の主要処理を行う
                base.MainProcess();

                SheetView sv = parentForm.spdContentsList.Sheets[0];

                // 業務共通クラスのインスタンス化
                ProcessCommon processCommon = new ProcessCommon();

                DateTimeUtil classDateTimeUtil = new DateTimeUtil();

                StringUtil classStringUtil = new StringUtil();

                PaymentManagementTable_Common_Bz paymentManagementTable_Common_Bz = new PaymentManagementTable_Common_Bz();
                paymentManagementTable_Common_Bz.parentForm = parentForm;

                // Setting RowCount to 0 drops every row, unsaved ones included, before the reload.
                sv.RowCount = 0;

                // Only funding data recomputes the label and target here; for other dataID values
                // contents_Data keeps the targetYM and Period it already holds.
                if (contents_Data.dataID == DataID.FundingData)
                {

                    #region ラベル（選択期間)

                    String startDate = "";
                    String endDate = "";

                    processCommon.getPeriodStartYMD(Int32.Parse(parentForm.cmbPeriod.SelectedValue.ToString()), ref startDate, ref endDate);

                    int acYear = Int32.Parse(processCommon.getYMPeriodFromPeriodAndMonth(Int32.Parse(parentForm.cmbPeriod.SelectedValue.ToString()), "0").Substring(4, 2));

                    // The yyyyMMdd bounds are re-cut into year, month and day parts joined by 年, 月
                    // and 日, and the label wraps both in parentheses separated by ～.
                    startDate = startDate.Substring(0, 4) + "年" + startDate.Substring(4, 2) + "月" + startDate.Substring(6, 2) + "日";
                    endDate = endDate.Substring(0, 4) + "年" + endDate.Substring(4, 2) + "月" + endDate.Substring(6, 2) + "日";

                    parentForm.lblPeriodFromTo.Text = "(" + startDate + "～" + endDate + ")";

                    #endregion

                    #region ターゲット情報のセット

                    // ターゲット年月度

                    // 年間表示の場合、表示開始月から作成する
                    if (parentForm.cmdMonth.Text == "年間表示")
                    {
                       

                        // In annual view targetYM holds the period's start and end dates
                        // concatenated, two yyyyMMdd values in one 16-character string, rather
                        // than a single year-month.
                        startDate = "";
                        endDate = "";
                        int imPeriod = Int32.Parse(parentForm.cmbPeriod.Text);
                        processCommon.getPeriodStartYMD(imPeriod, ref startDate, ref endDate);

                        contents_Data.targetYM = startDate + endDate;

                    }
                    else
                    {
                        // 月指定の場合は選択された年月度のレコード
                        contents_Data.targetYM = processCommon.getYMPeriodFromPeriodAndMonth(Int32.Parse(parentForm.cmbPeriod.SelectedValue.ToString()), parentForm.cmdMonth.SelectedItem.ToString());

                    }

                    // 選択された期
                    contents_Data.Period = Int32.Parse(parentForm.cmbPeriod.SelectedValue.ToString());


                    #endregion

                }

                #region ビジネスロジックインスタンス化

                // 以下（inner)、画面日付毎の計画・実績
                SalesManagementTable_DB classSalesManagementTable_DB = new SalesManagementTable_DB();

                #endregion
                #region 行設定

                // Rows are always loaded as performance data, whatever classification
                // contents_Data carried before.
                contents_Data.PlanPerformanceClassification = PlanPerformanceClassification.PERFORMANCE;

                decimal TotalAmount = 0;

                classSalesManagementTable_DB.contents_Data = contents_Data;
                classSalesManagementTable_DB.getSalesPaymentManagementData();

                using (DataSet ds = classSalesManagementTable_DB.dataSet)
                {

                    // Each row is added before its cells are written; after the loop one more row
                    // is appended at index sv.Rows.Count as the blank entry row that other
                    // handlers treat as the last row.
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        // 行追加
                        paymentManagementTable_Common_Bz.SpreadAddRow(i);

                        sv.Cells[i, 1].Text = classDateTimeUtil.ChangeDateStr(ds.Tables[0].Rows[i]["DepositWithdrawalYMD"].ToString(), 0);
                        sv.Cells[i, 2].Text = ds.Tables[0].Rows[i]["Contents"].ToString();
                        sv.Cells[i, 3].Text = ds.Tables[0].Rows[i]["Amount"].ToString();
                        sv.Cells[i, 4].Text = ds.Tables[0].Rows[i]["SalesPaymentManagementID"].ToString();
                        // "0" marks a loaded row as unchanged, and registration saves only rows
                        // flagged "1".
                        sv.Cells[i, 5].Text = "0";


                        // Empty amounts are left out of the total instead of being parsed; the sum
                        // is kept as a decimal.
                        if (!String.IsNullOrEmpty(ds.Tables[0].Rows[i]["Amount"].ToString()))
                        {
                            TotalAmount += Decimal.Parse(ds.Tables[0].Rows[i]["Amount"].ToString());
                        }


                    }
                }

                // （データベースへ入力する用の行）
                paymentManagementTable_Common_Bz.SpreadAddRow(sv.Rows.Count);

                #endregion

                #region トータル金額

                // ChangeKingakuStr with mode 0 formats the summed amount for the label.
                parentForm.lblTotalAmount.Text = classStringUtil.ChangeKingakuStr(TotalAmount.ToString(), 0);

                #endregion

                // REFERENCE mode skips both the lock and the confirmation steps and leaves the
                // buttons as they are.
                if (StaticDataCommon.processMode != ProcessMode.REFERENCE)
                {
                    if (processCommon.isLockDesignation())
                    {

                        // contents_Data is handed to the helper only when a lock applies, just
                        // before ClosingDateControl works on the target that was just loaded.
                        paymentManagementTable_Common_Bz.parentForm = parentForm;
                        paymentManagementTable_Common_Bz.contents_Data = contents_Data;
                        paymentManagementTable_Common_Bz.ClosingDateControl();

                    }

                    if (contents_Data.dataID == DataID.FundingData)
                    {
                        // The confirmation check looks only at the first row's date, which is the
                        // blank entry row when nothing was loaded. A confirmed year-month disables
                        // adding, deleting and registering.
                        String p_YearMonth = processCommon.getMonthlyFromTaregtDate(sv.Cells[0, 1].Text.Replace("/", ""));

                        if (!String.IsNullOrEmpty(p_YearMonth))
                        {
                            if (processCommon.isConfirmYM(p_YearMonth))
                            {
                                parentForm.btnAddLine.Enabled = false;
                                parentForm.btnDelete.Enabled = false;
                                parentForm.btnRegistrarion.Enabled = false;
                            }
                        }
                    }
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
