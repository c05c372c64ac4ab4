/*
 * Reloads the grid when the user commits a different month in the combo, then reapplies the
 * read-only and confirmed-month locks. MainProcess builds a new Contents_Data holding the current
 * period and the chosen month's year-month, and passes it to setDepositCashBalanceDisplay.
 * PostProcess repeats the lock handling of the form's load step, so the rebuilt rows are locked
 * again where needed.
 */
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
    public class cmdMonth_SelectionChangeCommitted_Bz : ControlProcessCommon
    {

        #region プロパティ
        public Contents_Data contents_Data { get; set; }
        public DepositCashBalance parentForm { get; set; }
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

                // A local copy is used, so this.contents_Data keeps the month from form load and
                // only the display sees the new targetYM.
                Contents_Data contents_Data = new Contents_Data();
                contents_Data.Period = this.contents_Data.Period;
                contents_Data.targetYM = new ProcessCommon().getYMPeriodFromPeriodAndMonth(this.contents_Data.Period, parentForm.cmdMonth.Text);

                DepositCashBalance_Common_Bz depositCashBalanceCommon = new DepositCashBalance_Common_Bz();
                depositCashBalanceCommon.parentForm = parentForm;
                depositCashBalanceCommon.contents_Data = contents_Data;

                // The display rebuilds every row from zero, so the previous month's rows and their
                // lock state are dropped.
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
                // Rows just rebuilt by SpreadAddRow are unlocked, so in ProcessMode.照会 each one is
                // locked again here.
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
                    if (pc.isLockDesignation())
                    {
                        DepositCashBalance_Common_Bz depositCashBalanceCommon = new DepositCashBalance_Common_Bz();
                        depositCashBalanceCommon.parentForm = parentForm;
                        // ClosingDateControl reads the period label and the month combo, not
                        // contents_Data, so the month just chosen decides the lock.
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
