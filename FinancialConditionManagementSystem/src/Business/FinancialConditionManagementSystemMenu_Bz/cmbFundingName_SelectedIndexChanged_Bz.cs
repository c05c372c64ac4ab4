/*
 * Handles a new selection in the funding-name combo. It stores the selected value as the current
 * FundingNameID and sets the processing mode: Tree for the first item, EditMode for any other.
 */
using FinancialConditionManagementSystemCommon.Business;

namespace FinancialConditionManagementSystem.Business.FinancialConditionManagementSystemMenu_Bz
{
    /// <summary>
    /// 「資金名」ComboBox。「IndexChanged」
    /// </summary>
    /// <remarks>「資金名」ComboBox。「IndexChanged」</remarks>
    public class cmbFundingName_SelectedIndexChanged_Bz : ControlProcessCommon
    {
        /// <summary>
        /// 親フォーム
        /// </summary>
        public Forms.FinancialConditionManagementSystemMenu parentForm { get; set; }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <remarks>コンストラクタ</remarks>        
        public cmbFundingName_SelectedIndexChanged_Bz()
        {

        }

        /// <summary>
        /// メイン処理
        /// </summary>
        /// <remarks>メイン処理用</remarks>
        public override void MainProcess()
        {
            try
            {
                // メイン処理開始ログ出力
                base.MainProcess();

                // 資金名ID
                StaticDataCommon.FundingNameID = long.Parse(parentForm.cmbFundingName.SelectedValue.ToString());

                // SelectedValue is the FundingNameID column, because the binding code sets it as
                // ValueMember. Index 0 gives Tree; picking the second entry (index 1) switches to
                // EditMode. The shown and initial-setting steps also reset the mode to Tree when
                // they rebind.
                if (parentForm.cmbFundingName.SelectedIndex == 0)
                {
                    StaticDataCommon.processMode = ProcessMode.Tree;
                }
                else
                {
                    StaticDataCommon.processMode = ProcessMode.EditMode;
                }
            }
            catch
            {
                throw;
            }
        }
    }
}
