/*
 * Handles the clear-search-conditions button on the BillPaymentManagementTable screen. It runs the
 * inherited main step, then gives a new common helper this form and its contract data and calls
 * InitScreen to reset the screen.
 */
using Milestone.Business;
using FinancialConditionManagementSystemCommon.Business;
using System.Windows.Forms;
using FinancialConditionManagementSystem.Forms;
using FinancialConditionManagementSystem.Data;
using FinancialConditionManagementSystem.DB;
using Milestone.Utility;
using FarPoint.Win.Spread;

namespace FinancialConditionManagementSystem.Business.BillPaymentManagementTable_Bz
{
    /// <summary>
    /// 検索条件クリアボタンクリック時処理
    /// </summary>
    public class btnSearchClear_Click_Bz : ControlProcessCommon
    {

        /// <summary>
        /// 親画面のプロパティを設定
        /// </summary>
        public BillPaymentManagementTable parentForm { get; set; }

        /// <summary>
        /// 契約データ
        /// </summary>
        public Contents_Data contents_Data { get; set; }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public btnSearchClear_Click_Bz()
        {

        }

        /// <summary>
        /// メイン処理
        /// </summary>
        public override void MainProcess()
        {
            try
            {
                // The inherited main step runs first, so any base-class work is done before the
                // reset.
                base.MainProcess();

                BillPaymentManagementTable_Common_Bz commonClass = new BillPaymentManagementTable_Common_Bz();
                commonClass.contents_Data = this.contents_Data;
                commonClass.parentForm = this.parentForm;
                // A new helper is built on each click, and both properties are set before
                // InitScreen so it acts on this form and its data.
                commonClass.InitScreen();
             }
            catch
            {
                // A bare throw rethrows the exception with its original stack trace.
                throw;
            }
        }

    }
}
