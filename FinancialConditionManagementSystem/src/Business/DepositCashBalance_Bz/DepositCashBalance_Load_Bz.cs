/*
 * Runs the load sequence of the deposit balance form. InitialProcess empties the grid and the
 * total. MainProcess shows the period and its date range, fills the month combo with twelve months
 * starting from the period's first month, selects the target month and loads the grid through
 * DepositCashBalance_Common_Bz. PostProcess makes the screen read-only in ProcessMode.照会 and
 * otherwise applies the confirmed-month lock. contents_Data must be set, with the month of
 * targetYM in characters 4–5.
 */
using FarPoint.Win.Spread.CellType;
using FinancialConditionManagementSystem.Data;
using FinancialConditionManagementSystem.DB;
using FinancialConditionManagementSystem.Forms;
using FinancialConditionManagementSystemCommon.Business;
using Milestone.DB;
using Milestone.Dialog;
using Milestone.Utility;
using System.Windows.Forms;

namespace FinancialConditionManagementSystem.Business.DepositCashBalance_Bz
{
    public class DepositCashBalance_Load_Bz : ControlProcessCommon
    {
        #region プロパティ
        public Contents_Data contents_Data { get; set; }
        public DepositCashBalance parentForm { get; set; }
        #endregion

        #region 初期処理
        /// <summary>
        /// 初期処理
        /// </summary>
        public override void InitialProcess()
        {
            try
            {
                #region 共通処理
                base.InitialProcess();
                #endregion

                #region 処理詳細

                // Grid and total are cleared before MainProcess reloads them.
                parentForm.spdDepositCashBalance.Sheets[0].RowCount = 0;
                parentForm.lblTotalAmount.Text = "";

                #endregion
            }
            catch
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
                #region 共通処理
                base.MainProcess();
                #endregion

                #region 処理詳細
                FarPoint.Win.Spread.SheetView sheetView = parentForm.spdDepositCashBalance.Sheets[0];

                ProcessCommon pc = new ProcessCommon();

                //期形式変換
                parentForm.lblPeriod.Text = "第 " + contents_Data.Period.ToString() + "期";

                string personalAccountStart = "";
                string personalAccountClose = "";
                // Start and close come back through ref as strings with the year in characters
                // 0–3, the month in 4–5 and the day in 6–7.
                pc.getPeriodStartYMD(contents_Data.Period, ref personalAccountStart, ref personalAccountClose);

                int personalAccountStartMonth = int.Parse(personalAccountStart.Substring(4, 2));

                // Both dates are rewritten with 年, 月 and 日 for the range label.
                personalAccountStart = personalAccountStart.Substring(0, 4) + "年" + personalAccountStart.Substring(4, 2) + "月" + personalAccountStart.Substring(6, 2) + "日";
                personalAccountClose = personalAccountClose.Substring(0, 4) + "年" + personalAccountClose.Substring(4, 2) + "月" + personalAccountClose.Substring(6, 2) + "日";
                parentForm.lblPeriodFromTo.Text = "(" + personalAccountStart + "～" + personalAccountClose + ")";

                // count holds the combo index of the target month.
                int count = 0;
                // Twelve months are listed from the first month, wrapping after 12. A start month
                // of 10 gives 10, 11, 12, 1 … 9, and a target month of 1 sets count to 3.
                for (int i = 0; i < 12; i++)
                {
                    if (personalAccountStartMonth > 12)
                    {
                        personalAccountStartMonth = 1;
                    }
                    // Items are appended to the combo without clearing it first.
                    parentForm.cmdMonth.Items.Add(personalAccountStartMonth);

                    if (int.Parse(contents_Data.targetYM.Substring(4, 2)) == personalAccountStartMonth)
                    {
                        count = i;
                    }
                    personalAccountStartMonth += 1;
                }
                // If the target month is not among the twelve, count stays 0 and the first month
                // is selected.
                parentForm.cmdMonth.SelectedIndex = count;

                // The helper needs both parentForm and contents_Data before
                // setDepositCashBalanceDisplay reads them.
                DepositCashBalance_Common_Bz depositCashBalanceCommon = new DepositCashBalance_Common_Bz();
                depositCashBalanceCommon.parentForm = parentForm;
                depositCashBalanceCommon.contents_Data = this.contents_Data;

                //画面へ表示
                depositCashBalanceCommon.setDepositCashBalanceDisplay();

                #endregion
            }
            catch
            {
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
                #region 共通処理
                base.PostProcess();
                #endregion

                #region 処理詳細

                FarPoint.Win.Spread.SheetView sheetView = parentForm.spdDepositCashBalance.Sheets[0];

                #region 照会モード時の制御
                // In ProcessMode.照会 the buttons are disabled and the sheet is protected. Default
                // styles are unlocked and then each existing row is locked, so only rows present
                // now become read-only.
                if (StaticDataCommon.processMode == ProcessMode.照会)
                {
                    parentForm.btnAddLine.Enabled = false;
                    parentForm.btnDelete.Enabled = false;
                    parentForm.btnRegistrarion.Enabled = false;

                    sheetView.Protect = true;
                    sheetView.RowHeader.DefaultStyle.Locked = false;
                    sheetView.ColumnHeader.DefaultStyle.Locked = false;
                    sheetView.DefaultStyle.Locked = false;

                    for (int i = 0; i < sheetView.RowCount; i++)
                    {
                        sheetView.Rows[i].Locked = true;
                    }
                }
                #endregion

                ProcessCommon pc = new ProcessCommon();

                #region 入力可能年月の制御
                if (StaticDataCommon.processMode != ProcessMode.照会)
                {
                    // ClosingDateControl runs only outside ProcessMode.照会 and when lock
                    // designation is on, so its grey coloring always applies here.
                    if (pc.isLockDesignation())
                    {
                        DepositCashBalance_Common_Bz depositCashBalanceCommon = new DepositCashBalance_Common_Bz();
                        depositCashBalanceCommon.parentForm = parentForm;
                        depositCashBalanceCommon.contents_Data = this.contents_Data;

                        //締日処理と例外抑止
                        depositCashBalanceCommon.ClosingDateControl();
                    }
                }
                #endregion


                #endregion
            }
            catch
            {
                throw;
            }
        }
        #endregion




    }
}
