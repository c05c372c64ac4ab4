/*
 * Switches the bill payment table into edit mode for the shown bill. InitialProcess refuses bills
 * flagged as transferred or split and tells the user to correct them in the collection table
 * instead. MainProcess then sets the shared bill mode to Edit and has the table's common process
 * rearrange the controls.
 */
using FarPoint.Win.Spread;
using FinancialConditionManagementSystem.Data;
using FinancialConditionManagementSystemCommon.Business;
using Milestone.Dialog;
using Milestone.Utility;

namespace FinancialConditionManagementSystem.Business.ElectricBillPaymentManagementTable_Bz
{
    public class btnUpdate_Click_Bz : ControlProcessCommon
    {
        public Forms.ElectricBillPaymentManagementTable parentForm { get; set; }
        public Contents_Data contents_Data { get; set; }

        public btnUpdate_Click_Bz()
        {

        }

        public override void InitialProcess()
        {
            try
            {
                base.InitialProcess();

                // Transfer is tested first, so a bill flagged as both gets only the transfer
                // message.
                if (this.parentForm.chkTransfer.Checked)
                {
                    DialogMessage.ShowWarningMessage("譲渡手形は振出管理表での修正・削除はできません。\r\n回収管理表で訂正を行ってください。",
                   "", parentForm.Text);
                    controlFlg = false;
                    return;
                }
                if (this.parentForm.chkSplitManagement.Checked)
                {
                    DialogMessage.ShowWarningMessage("分割手形は振出管理表での修正・削除はできません。\r\n回収管理表で訂正を行ってください。",
                   "", parentForm.Text);
                    controlFlg = false;
                    return;
                }
            }
            catch
            {
                throw;
            }

        }
        public override void MainProcess()
        {
            base.MainProcess();
            try
            {
                base.MainProcess();

                // Once BillMode is Edit, clicking a row in the list no longer loads it, because
                // the cell click handler acts only in VIEW mode; a search sets VIEW again.
                StaticDataCommon.BillMode = ProcessMode.Edit;
                ElectricBillPaymentManagementTable_Common_Bz electricBillPaymentManagementTable_Common_Bz
                    = new ElectricBillPaymentManagementTable_Common_Bz();

                electricBillPaymentManagementTable_Common_Bz.contents_Data = this.contents_Data;
                electricBillPaymentManagementTable_Common_Bz.parentForm = this.parentForm;
                electricBillPaymentManagementTable_Common_Bz.ControlSettings();
            }
            catch
            {
                throw;
            }

        }
    }
}
