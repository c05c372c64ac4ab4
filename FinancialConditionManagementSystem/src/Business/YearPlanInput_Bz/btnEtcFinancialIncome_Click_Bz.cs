/*
 * Handles the other financial income button on YearPlanInput by opening SalesManagementTable
 * modally over parentForm. It passes a Contents_Data set to funding data, plan figures and the
 * EtcFinancialIncome subject, so the shared sales table edits that item. The base MainProcess runs
 * first.
 */
using FinancialConditionManagementSystem.Data;
using FinancialConditionManagementSystem.Forms;
using FinancialConditionManagementSystemCommon.Business;
using System.Windows.Forms;

namespace FinancialConditionManagementSystem.Business.YearPlanInput_Bz
{
    /// <summary>
    /// btnEtcFinancialIncome_Click_Bz
    /// その他財務収入クリックイベント
    /// </summary>
    public class btnEtcFinancialIncome_Click_Bz : ControlProcessCommon
    {
        /// <summary>
        /// 親フォームの保証
        /// </summary>
        public YearPlanInput parentForm { get; set; }

        /// <summary>
        /// メイン処理
        /// </summary>
        public override void MainProcess()
        {
            //共通の処理を呼出となります
            base.MainProcess();

            // Failures are rethrown with a bare throw, so the caller receives the original
            // exception and stack trace.
            try
            {
                //コンテング情報の設定
                Contents_Data contentsData = new Contents_Data();
                //データIDをファンンディングデータに設定
                contentsData.dataID = DataID.FundingData;
                //計画実績区分を計画指定
                contentsData.PlanPerformanceClassification = PlanPerformanceClassification.Plan;
                //その他財務収入なので科目IDを設定
                contentsData.SubjectID = (int)SubjectID.EtcFinancialIncome;
                //起動画面を設定
                SalesManagementTable salesManagementTable = new SalesManagementTable();
                //コンテング情報を設定
                salesManagementTable.contents_Data = contentsData;
                //起動
                salesManagementTable.ShowDialog(parentForm);
                // ShowDialog blocks until the dialog closes; the form is then disposed explicitly,
                // since modal forms are not disposed on close.
                salesManagementTable.Dispose();
            }
            catch
            {
                //異常が発生した場合はエラー
                throw;
            }
        }
    }
}
