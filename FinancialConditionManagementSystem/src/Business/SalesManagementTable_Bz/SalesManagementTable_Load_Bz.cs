/*
 * Prepares the sales management form through three overrides. InitialProcess sets the title from
 * the subject list, shows the controls for monthly or yearly input, clears the grid, binds the F2,
 * Enter and Ctrl+V keys, and hides columns 4 and 5. MainProcess fills the period and month combos
 * for yearly input, which also writes contents_Data.targetYM. It then loads rows from
 * SalesManagementTable_DB into the grid through SpreadAddRow, totals the amounts and appends a
 * blank row. PostProcess locks everything in reference mode, or otherwise applies the closing
 * rules of SalesManagementTable_Common_Bz.
 */
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;
using FinancialConditionManagementSystem.DB;
using FinancialConditionManagementSystem.Forms;
using FinancialConditionManagementSystemCommon.Business;
using Milestone.Utility;
using System;
using System.Data;
using System.Windows.Forms;
using FinancialConditionManagementSystem.Data;

namespace FinancialConditionManagementSystem.Business.SalesManagementTable_Bz
{
    /// <summary>
    /// SalesManagementTable_Loadビジネスクラス
    /// </summary>
    public class SalesManagementTable_Load_Bz : ControlProcessCommon
    {
    #region プロパティ定義
        /// <summary>
        /// 親フォーム
        /// </summary>
        public SalesManagementTable parentForm { get; set; }
        /// <summary>
        /// 入力条件を保持するデータ
        /// </summary>
        public Contents_Data contents_Data { get; set; }
    #endregion

    #region コンストラクタ
        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        public SalesManagementTable_Load_Bz()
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

                //シートNoを取得
                FarPoint.Win.Spread.SheetView objSheet = parentForm.spdContentsList.Sheets[0];

                // フォームテキスト設定
                for (int i = 0; i < StaticDataCommon.SubjectListData.GetLength(0); i++)
                {
                    // Column 3 of each SubjectListData row is parsed as the subject ID, and column
                    // 0 supplies the title. The break keeps the first match. If nothing matches,
                    // the title is left unchanged.
                    if (Int32.Parse(StaticDataCommon.SubjectListData[i, 3]) == contents_Data.SubjectID)
                    {
                        parentForm.Text = StaticDataCommon.SubjectListData[i, 0];
                        parentForm.lblContentSwitching.Text = StaticDataCommon.SubjectListData[i, 0];
                        break;
                    }
                }

                // フォーム初期表示
                if (contents_Data.dataID == DataID.MONTH_INPUT)
                {
                    // targetYM is taken as yyyyMM. A value of that shape becomes "yyyy年MM月(第N期)",
                    // where N is contents_Data.Period.
                    parentForm.Text = parentForm.Text + "(月次入力)";
                    parentForm.lblYearMonth.Visible = true;
                    parentForm.lblThe.Visible = false;
                    parentForm.cmbPeriod.Visible = false;
                    parentForm.lblPeriod.Visible = false;
                    parentForm.lblPeriodFromTo.Visible = false;
                    parentForm.cmdMonth.Visible = false;
                    parentForm.lblMonth.Visible = false;
                    // The grid is emptied here so the load step can add rows from index 0 upward.
                    parentForm.spdContentsList.Sheets[0].Rows.Count = 0;
                    parentForm.lblYearMonth.Text = contents_Data.targetYM.Substring(0, 4) + "年" + contents_Data.targetYM.Substring(4, 2) + "月(第" + contents_Data.Period.ToString() + "期)";
                    parentForm.lblTotalAmount.Text = "";
                    parentForm.btnPlanCopy.Visible = true;
                }

                // Each dataID is checked on its own. SIMULATION only adds a title suffix and
                // changes no visibility.
                if (contents_Data.dataID == DataID.YEARLY_INPUT)
                {
                    parentForm.Text = parentForm.Text + "(年次入力)";
                    parentForm.lblYearMonth.Visible = false;
                    parentForm.lblThe.Visible = true;
                    parentForm.cmbPeriod.Visible = true;
                    parentForm.lblPeriod.Visible = true;
                    parentForm.lblPeriodFromTo.Visible = true;
                    parentForm.cmdMonth.Visible = true;
                    parentForm.lblMonth.Visible = true;
                    parentForm.spdContentsList.Sheets[0].Rows.Count = 0;
                    parentForm.lblTotalAmount.Text = "";
                    parentForm.btnPlanCopy.Visible = true;
                }
                if (contents_Data.dataID == DataID.SIMULATION)
                {
                    parentForm.Text = parentForm.Text + "(シミュレーション)";
                }

                // Enterキー移動処理
                FarPoint.Win.Spread.InputMap im;
                // F2キー入力可能
                im = new FarPoint.Win.Spread.InputMap();
                // The InputMap created just above is replaced at once. The maps fetched from the
                // control are its own, so each Put changes the grid's key handling directly: F2
                // starts editing and Enter moves to the next cell, then on to the next control.
                im = parentForm.spdContentsList.GetInputMap(FarPoint.Win.Spread.InputMapMode.WhenAncestorOfFocused);
                im.Put(new Keystroke(System.Windows.Forms.Keys.F2, System.Windows.Forms.Keys.None), FarPoint.Win.Spread.SpreadActions.StartEditing);
                // Enterキーでの移動(右方向)
                im = parentForm.spdContentsList.GetInputMap(FarPoint.Win.Spread.InputMapMode.WhenAncestorOfFocused);
                im.Put(new Keystroke(System.Windows.Forms.Keys.Enter, System.Windows.Forms.Keys.None), FarPoint.Win.Spread.SpreadActions.MoveToNextCellThenControl);
                // コピー＆ペーストの挙動
                im = parentForm.spdContentsList.GetInputMap(FarPoint.Win.Spread.InputMapMode.WhenFocused);
                // Ctrl+V is bound only while the grid itself has focus. It pastes values only.
                im.Put(new Keystroke(System.Windows.Forms.Keys.V, System.Windows.Forms.Keys.Control), FarPoint.Win.Spread.SpreadActions.ClipboardPasteValues);

                // 非表示項目非表示
                objSheet.Columns[4, 5].Visible = false;
            }
            catch (Exception)
            {
                throw;
            }
        }
    #endregion

    #region メイン処理
        /// <summary>
        /// メイン処理
        /// </summary>
        public override void MainProcess()
        {
            try
            {
                base.MainProcess();
                DateTimeUtil dateTimeUtil = new DateTimeUtil();
                StringUtil stringUtil = new StringUtil();
                FarPoint.Win.Spread.SheetView objSheet = parentForm.spdContentsList.Sheets[0];
                ProcessCommon objCommon = new ProcessCommon();
                SalesManagementTable_Common_Bz salesManagementTable_Common_Bz = new SalesManagementTable_Common_Bz();
                salesManagementTable_Common_Bz.parentForm = parentForm;

                // DBアクセスクラスのインスタンス生成
                SalesManagementTable_DB objDB = new SalesManagementTable_DB();

                // The running sum of loaded amounts, shown in lblTotalAmount after the loop.
                decimal totalAmount = 0;
                if (contents_Data.dataID == DataID.YEARLY_INPUT)
                {
                    // 会計期のコンボボックスを設定
                    objDB.getPeriodFromFunding();
                    // The DataSet is disposed after binding. The combo keeps its reference to the
                    // DataTable.
                    using (DataSet periodDataSet = objDB.dataSet)
                    {
                        parentForm.cmbPeriod.DataSource = periodDataSet.Tables[0];
                        parentForm.cmbPeriod.ValueMember = "AccountingPeriod";
                        parentForm.cmbPeriod.DisplayMember = "AccountingPeriod";
                    }
                    parentForm.cmbPeriod.SelectedIndex = 0;
                    // After selecting the first item, the text is set to the accounting period of
                    // today's date. SelectedValue, read below, is used for every period
                    // calculation.
                    parentForm.cmbPeriod.Text = objCommon.getAccountingPeriodFromTaregtDate(DateTime.Now.ToShortDateString().Replace("/", "")).ToString();

                    // 会計期開始終了年月日を取得
                    string AccountingPeriodStartDate = "";
                    string AccountingPeriodEndDate = "";
                    objCommon.getPeriodStartYMD(Int32.Parse(parentForm.cmbPeriod.SelectedValue.ToString()), ref AccountingPeriodStartDate, ref AccountingPeriodEndDate);
                    // Month "0" is passed. Characters 4 and 5 of the returned year-month give the
                    // period's first month.
                    int startMonth = Int32.Parse(objCommon.getYMPeriodFromPeriodAndMonth(Int32.Parse(parentForm.cmbPeriod.SelectedValue.ToString()), "0").Substring(4, 2));

                    // 会計期期間ラベル 
                    AccountingPeriodStartDate = AccountingPeriodStartDate.Substring(0, 4) + "年" + AccountingPeriodStartDate.Substring(4, 2) + "月" + AccountingPeriodStartDate.Substring(6, 2) + "日";
                    AccountingPeriodEndDate = AccountingPeriodEndDate.Substring(0, 4) + "年" + AccountingPeriodEndDate.Substring(4, 2) + "月" + AccountingPeriodEndDate.Substring(6, 2) + "日";
                    parentForm.lblPeriodFromTo.Text = "(" + AccountingPeriodStartDate + "～" + AccountingPeriodEndDate + ")";

                    // 月度コンボボックス
                    for (int i = 0; i < 12; i++)
                    {
                        // The month numbers wrap past 12. For example, a start month of 4 yields 4
                        // through 12 and then 1 through 3, twelve items in all, before the
                        // annual-view item is added.
                        if (startMonth > 12) startMonth = 1;
                        parentForm.cmdMonth.Items.Add(startMonth);
                        startMonth++;
                    }
                    parentForm.cmdMonth.Items.Add("年間表示");
                    parentForm.cmdMonth.Text = DateTime.Now.Month.ToString();
                    // The target year-month for the grid query is derived from the selected period
                    // and month.
                    contents_Data.targetYM = objCommon.getYMPeriodFromPeriodAndMonth(Int32.Parse(parentForm.cmbPeriod.SelectedValue.ToString()), parentForm.cmdMonth.SelectedItem.ToString());
                }
                // グリッドに表示するデータの取得
                objDB.contents_Data = contents_Data;
                // The query runs with contents_Data, including the targetYM set above for yearly
                // input.
                objDB.getSalesPaymentManagementData();
                using (DataSet dt = objDB.dataSet)
                {
                    // The grid was cleared in InitialProcess, so inserting at j always appends in
                    // database row order.
                    for (int j = 0; j < dt.Tables[0].Rows.Count; j++)
                    {
                        // データ行追加、データ軸表示
                        salesManagementTable_Common_Bz.SpreadAddRow(j);

                        // グリッド設定
                        objSheet.Cells[j, 1].Text = dateTimeUtil.ChangeDateStr(dt.Tables[0].Rows[j]["DepositWithdrawalYMD"].ToString(), (int)DateTimeUtil.MODE_CHANGE_DATE_STR.DisplayInputDate);
                        objSheet.Cells[j, 2].Text = dt.Tables[0].Rows[j]["Contents"].ToString();
                        objSheet.Cells[j, 3].Text = dt.Tables[0].Rows[j]["Amount"].ToString();
                        objSheet.Cells[j, 4].Text = dt.Tables[0].Rows[j]["SalesPaymentManagementID"].ToString();
                        // "0" marks a loaded row as unchanged, and the edit-end handler switches
                        // it to "1".
                        objSheet.Cells[j, 5].Text = "0";
                        // Empty amounts are skipped. For example, amounts of 1000, empty and 2500
                        // give a total of 3500.
                        if (!String.IsNullOrEmpty(dt.Tables[0].Rows[j]["Amount"].ToString()))
                        {
                            totalAmount = totalAmount + Decimal.Parse(dt.Tables[0].Rows[j]["Amount"].ToString());
                        }
                    }
                }
                // 空行作成
                salesManagementTable_Common_Bz.SpreadAddRow(objSheet.Rows.Count);
                // The total is formatted as a yen amount for the label.
                parentForm.lblTotalAmount.Text = stringUtil.ChangeKingakuStr(totalAmount.ToString(), (int)Milestone.Common.StringUtil.MODE_CHANGE_KINGAKU_STR.DisplayYEN);

            }
            catch (Exception)
            {
                throw;
            }
        }
    #endregion

    #region 事後処理
        /// <summary>
        /// 事後処理
        /// </summary>
        public override void PostProcess()
        {
            try
            {
                base.PostProcess();
                FarPoint.Win.Spread.SheetView objSheet = parentForm.spdContentsList.Sheets[0];
                ProcessCommon objCommon = new ProcessCommon();


                // Reference mode disables all four buttons. Protecting the sheet and locking each
                // existing row makes the grid read-only.
                if (StaticDataCommon.processMode == ProcessMode.REFERENCE)
                {
                    parentForm.btnPlanCopy.Enabled = false;
                    parentForm.btnAddLine.Enabled = false;
                    parentForm.btnDelete.Enabled = false;
                    parentForm.btnRegistrarion.Enabled = false;
                    // シート保護
                    objSheet.Protect = true;
                    // フィールドのロック(シートID 0であることが前提)
                    objSheet.RowHeader.DefaultStyle.Locked = false;
                    objSheet.ColumnHeader.DefaultStyle.Locked = false;
                    objSheet.DefaultStyle.Locked = false;
                    for (int i = 0; i < objSheet.RowCount; i++)
                    {
                        objSheet.Rows[i].Locked = true;
                    }
                }
                // In editable modes, closing rules apply only when isLockDesignation is true.
                if (StaticDataCommon.processMode != ProcessMode.REFERENCE)
                {
                    if (objCommon.isLockDesignation())
                    {
                        // 税理士締め機能
                        SalesManagementTable_Common_Bz salesManagementTable_Common_Bz = new SalesManagementTable_Common_Bz();
                        salesManagementTable_Common_Bz.parentForm = parentForm;
                        salesManagementTable_Common_Bz.contents_Data = contents_Data;
                        // ClosingDateControl needs both the form and contents_Data, so both are
                        // passed on first.
                        salesManagementTable_Common_Bz.ClosingDateControl();

                        if (contents_Data.dataID == DataID.YEARLY_INPUT)
                        {
                            // 年次入力
                            string targetYM = objCommon.getMonthlyFromTaregtDate(objSheet.Cells[0, 1].Text.Replace("/", ""));

                            if (!String.IsNullOrEmpty(targetYM))
                            {
                                // If that month is confirmed, the buttons are disabled on top of
                                // whatever ClosingDateControl set.
                                if (objCommon.isConfirmYM(targetYM))
                                {
                                    // 月次締め済みの場合
                                    parentForm.btnAddLine.Enabled = false;
                                    parentForm.btnDelete.Enabled = false;
                                    parentForm.btnRegistrarion.Enabled = false;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
    #endregion
    }
}
