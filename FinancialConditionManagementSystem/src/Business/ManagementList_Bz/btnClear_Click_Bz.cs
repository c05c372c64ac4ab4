/*
 * Resets the list form to its starting state. It blanks the five search text boxes, removes every
 * row from the first sheet of the company grid, and disables the update, delete and select
 * buttons. The search handler turns those buttons back on only when a search returns rows, so the
 * buttons never point at rows that are no longer shown.
 */
using Milestone.Business;
using Milestone.DB;
using Milestone.Dialog;
using Milestone.Utility;
using FinancialConditionManagementSystem.Data;
using FinancialConditionManagementSystemCommon.Data;
using FinancialConditionManagementSystemCommon.Business;
using FinancialConditionManagementSystem.Forms;

namespace FinancialConditionManagementSystem.Business.ManagementList_Bz
{
    /// <summary>
    /// クリアボタン
    /// </summary>
    public class btnClear_Click_Bz : ControlProcessCommon
    {
        /// <summary>
        /// 親フォーム
        /// </summary>
        public ManagementList parentForm { get; set; }

        /// <summary>
        /// 初期処理
        /// </summary>
        public override void InitialProcess()
        {
            try
            {
                // Runs the shared base initial step before the form is reset.
                base.InitialProcess();
                parentForm.txtManagementNumber.Text = "";
                parentForm.txtOrganizationName.Text = "";
                parentForm.txtPostNumber.Text = "";
                parentForm.txtLocation.Text = "";
                parentForm.txtBuildingName.Text = "";

                // Setting Rows.Count to 0 drops every row of the first sheet, including any
                // earlier search results.
                parentForm.spdCollectPaymentCompanyMasterList.Sheets[0].Rows.Count = 0;

                // With the grid empty, update, delete and select have no row to act on, so they
                // stay off until a search finds rows.
                parentForm.btnUpd.Enabled = false;
                parentForm.btnDel.Enabled = false;
                parentForm.btnSelect.Enabled = false;

            }
            catch
            {
                // A bare throw rethrows the same exception with its original stack trace.
                throw;
            }
        }
    }
}
