/*
 * Opens the annual plan input form from the menu. InitialProcess first asks the shared menu helper
 * whether funding data exists; if not, it warns the user and clears controlFlg. MainProcess shows
 * YearPlanInput modally over the menu.
 */
using FinancialConditionManagementSystemCommon.Business;
using Milestone.Dialog;
using FinancialConditionManagementSystem.Forms;

namespace FinancialConditionManagementSystem.Business.FinancialConditionManagementSystemMenu_Bz
{
    /// <summary>
    /// 年次計画値入力(予算実績入力)
    /// </summary>
    /// <remarks>年次計画値入力(予算実績入力)</remarks>
    public class btnAnnualInput_Click_Bz : ControlProcessCommon
    {
        /// <summary>
        /// 親フォーム
        /// </summary>
        public Forms.FinancialConditionManagementSystemMenu parentForm { get; set; }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <remarks>コンストラクタ</remarks>        
        public btnAnnualInput_Click_Bz()
        {

        }

        /// <summary>
        /// 初期処理
        /// </summary>
        /// <remarks>初期処理用</remarks>
        public override void InitialProcess()
        {
            try
            {
                base.InitialProcess();

                // 排他処理
                FinancialConditionManagementSystemMenu_Common_Bz CommonBz = new FinancialConditionManagementSystemMenu_Common_Bz();
                // The four bill handlers use the same isFundingData gate and warning text.
                if (!CommonBz.isFundingData())
                {
                    DialogMessage.ShowWarningMessage("資金繰表が作成されていません。資金繰表画面より新規作成を行ってください。", "", parentForm.Text);
                    controlFlg = false;
                    return;
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// メイン処理
        /// </summary>
        /// <remarks>メイン処理用</remarks>
        public override void MainProcess()
        {
            try
            {
                base.MainProcess();

                // The using block disposes the form after the modal dialog closes, even if
                // ShowDialog throws.
                using (YearPlanInput yearPlanInputFrm = new YearPlanInput())
                {
                    yearPlanInputFrm.ShowDialog(parentForm);
                }
            }
            catch
            {
                throw;
            }
        }
    }
}
