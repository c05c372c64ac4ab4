/*
 * Handles the simulation button. It passes the selected period, as a SIMULATION_CONTENTS request,
 * to the FundingSimulation dialog, and after the dialog closes it reloads the funding sheet detail
 * for that same period.
 */
using FinancialConditionManagementSystem.DB;
using FinancialConditionManagementSystem.Data;
using FinancialConditionManagementSystemCommon.Business;
using FinancialConditionManagementSystem.Forms;
using System.Windows.Forms;
using FarPoint.Win.Spread;

namespace FinancialConditionManagementSystem.Business.FundingSheet_Bz
{
    /// <summary>
    /// Formオブジェクト、コントロール等の追加
    /// </summary>
    public class btnSimulation_Click_Bz : ControlProcessCommon
    {
        // 親フォーム保持
        public Forms.FundingSheet parentForm { get; set; }

        /// <summary>
        /// 処理開始
        /// </summary>
        public override void MainProcess()
        {
            // クリック時の処理
            try
            {
                base.MainProcess();
                // 資金シミュレーション内容登録データ作成
                Contents_Data contents_Data = new Contents_Data();
                // データ区分
                contents_Data.dataID = DataID.SIMULATION_CONTENTS;
                // 会計期
                contents_Data.Period = int.Parse(parentForm.cmbPeriod.SelectedItem.ToString());

                // 資金繰り表 + 資金シミュレーション編集フォーム表示
                FundingSimulation frm = new FundingSimulation();
                frm.contents_Data = contents_Data;
                // The dialog is modal, so the reload below waits until the user closes it.
                frm.ShowDialog(parentForm);
                frm.Dispose();

                FundingSheet_Common_Bz common = new FundingSheet_Common_Bz();
                common.parentForm = parentForm;
                // Reads the selected period from the combo again and redraws the sheet with any
                // changes made in the dialog.
                common.SetFuncdingData(int.Parse(parentForm.cmbPeriod.SelectedItem.ToString()));
            }
            catch
            {
                throw;
            }
        }
    }
}
