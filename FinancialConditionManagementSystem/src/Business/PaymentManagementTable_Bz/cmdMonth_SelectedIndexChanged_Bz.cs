/*
 * Handles a change of the month selector by running the full period-change logic of
 * cmbPeriod_SelectedIndexChanged_Bz with the same form and contents_Data. A month change therefore
 * gets the same discard confirmation in PERFORMANCE mode and the same reload of the sheet. It also
 * gets the same label, total and button updates. In the monthly case targetYM is taken from
 * cmdMonth, and in annual view it spans the whole period.
 */
using System.Windows.Forms;
using FinancialConditionManagementSystem.Forms;
using FarPoint.Win.Spread;

using FinancialConditionManagementSystemCommon.Business;
using Milestone.Utility;
using Milestone.Dialog;
using FinancialConditionManagementSystem.Business.SalesManagementTable_Bz;
using FinancialConditionManagementSystem.Data;
using FinancialConditionManagementSystem.DB;
namespace FinancialConditionManagementSystem.Business.PaymentManagementTable_Bz
{
    /// <summary>
    /// cmdMonth_SelectedIndexChanged
    /// </summary>
    public class cmdMonth_SelectedIndexChanged_Bz: ControlProcessCommon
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
        public cmdMonth_SelectedIndexChanged_Bz()
        {
        }

        #endregion

        #region 処理

        /// <summary>
        /// 主要処理
        /// </summary>
        public override void MainProcess()
        {

            try
            {
                // 共通の主要処理を行う
                base.MainProcess();

                cmbPeriod_SelectedIndexChanged_Bz classCmbPeriod_SelectedIndexChanged_Bz = new cmbPeriod_SelectedIndexChanged_Bz();
                classCmbPeriod_SelectedIndexChanged_Bz.parentForm = parentForm;
                classCmbPeriod_SelectedIndexChanged_Bz.contents_Data = contents_Data;

                // A cancelled confirmation inside that run only stops the reload; this handler
                // does not read its controlFlg afterwards.
                classCmbPeriod_SelectedIndexChanged_Bz.ControlProsess();

            }
            catch
            {
                throw;
            }
        }

        #endregion
    }
}
