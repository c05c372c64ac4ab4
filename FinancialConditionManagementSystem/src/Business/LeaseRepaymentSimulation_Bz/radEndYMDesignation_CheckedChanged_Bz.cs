/*
 * Switches the end-condition inputs to the end year-month option: the year-designation and count
 * inputs are disabled and the end year and month inputs are enabled. The sibling handlers for year
 * and count designation set the same five inputs, each enabling only its own group, so exactly one
 * group is editable after any of them runs.
 */
using System.Windows.Forms;
using Milestone;
using Milestone.Business;
using Milestone.DB;
using Milestone.Dialog;
using Milestone.Utility;
using FinancialConditionManagementSystem;
using FinancialConditionManagementSystem.DB;
using FinancialConditionManagementSystemCommon.Business;

namespace FinancialConditionManagementSystem.Business.LeaseRepaymentSimulation_Bz
{
    /// <summary>
    /// 終了年月のラジオボタンの［指定］が押下された場合に呼び出されます。
    /// </summary>
    public class radEndYMDesignation_CheckedChanged_Bz : ControlProcessCommon
    {
        // 本クラスを作成している帳票フォーム
        public FinancialConditionManagementSystem.Forms.LeaseRepaymentSimulation parentForm { get; set; }

        /// <summary>
        /// メイン処理
        /// </summary>
        public override void MainProcess()
        {
            try
            {
                // 継承元の処理を行う
                base.MainProcess();

                // 年度指定の入力欄を使用不可
                parentForm.txtYearDesignationYear.Enabled = false;
                parentForm.txtYearDesignationMonth.Enabled = false;

                // 使用可
                parentForm.txtEndYMDesignationYear.Enabled = true;
                parentForm.txtEndYMDesignationMonth.Enabled = true;

                // 回数指定の入力欄を使用不可
                parentForm.txtNumberDesignation.Enabled = false;
            }
            catch
            {
                throw;
            }
        }
    }
}
