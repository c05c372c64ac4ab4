/*
 * Runs the two loading stages of the electric bill payment management screen. InitialProcess binds
 * the receiver and transfer combo boxes to the collect/payment company query result. It has a
 * shared helper initialize the screen only when both lists have rows; otherwise it warns, clears
 * controlFlg and closes the parent form. MainProcess copies the four date-range search boxes into
 * a search object and has a new helper load bill data. It then sets the shared bill mode to view
 * and applies control settings. Both stages hand parentForm and contents_Data to each helper, so
 * these properties must be set before either stage runs.
 */
using FarPoint.Win.Spread;
using FinancialConditionManagementSystem.Data;
using FinancialConditionManagementSystemCommon.Business;
using Milestone.Dialog;
using Milestone.Utility;
using System.Windows.Forms;
using FinancialConditionManagementSystem.DB;

namespace FinancialConditionManagementSystem.Business.ElectricBillPaymentManagementTable_Bz
{
    public class ElectricBillPaymentManagementTable_Load_Bz : ControlProcessCommon
    {
        /// <summary>
        /// Form whose controls are read and filled; every path through InitialProcess after the
        /// base call and all of MainProcess dereference it without a null check.
        /// </summary>
        public Forms.ElectricBillPaymentManagementTable parentForm { get; set; }
        public Contents_Data contents_Data { get; set; }

        public ElectricBillPaymentManagementTable_Load_Bz()
        {

        }

        public override void InitialProcess()
        {
            try
            {
                base.InitialProcess();

                #region 受取人コンボボックス設定
                var electricBillPaymentManagementTable_DB = new ElectricBillPaymentManagementTable_DB();
                electricBillPaymentManagementTable_DB.getCollectPaymentCompany();
                using (System.Data.DataSet dataSet = electricBillPaymentManagementTable_DB.dataSet)
                {
                    // Only the first table's row count is checked; with zero rows the warning
                    // names the missing receiver setting and the method stops before the transfer
                    // combo or screen initialization.
                    if (dataSet.Tables[0].Rows.Count > 0)
                    {
                        this.parentForm.cmbReceiver.DataSource = dataSet.Tables[0];
                        // The selected value is the company ID and the shown text is its name, so
                        // these column names must match the query's result columns.
                        this.parentForm.cmbReceiver.ValueMember = "CollectPaymentCompanyID";
                        this.parentForm.cmbReceiver.DisplayMember = "CollectPaymentName";
                    }
                    else
                    {
                        DialogMessage.ShowWarningMessage("{0}が設定されていません。\r\n回収・振出先設定を行ってください。",
                       "受取人",
                       parentForm.Text);
                        // Clearing controlFlg and returning skips the transfer combo and
                        // InitScreen, and the form is closed from inside its own initialization.
                        controlFlg = false;
                        this.parentForm.Close();
                        return;
                    }
                }
                #endregion

                #region 譲渡先コンボボックス設定
                // The company query is run again, and its first table is bound to the transfer
                // combo with the same empty-result handling as the receiver.
                electricBillPaymentManagementTable_DB.getCollectPaymentCompany();
                using (System.Data.DataSet dataSet = electricBillPaymentManagementTable_DB.dataSet)
                {
                    if (dataSet.Tables[0].Rows.Count > 0)
                    {
                        this.parentForm.cmbTransfer.DataSource = dataSet.Tables[0];
                        this.parentForm.cmbTransfer.ValueMember = "CollectPaymentCompanyID";
                        this.parentForm.cmbTransfer.DisplayMember = "CollectPaymentName";


                    }
                    else
                    {
                        DialogMessage.ShowWarningMessage("{0}が設定されていません。\r\n回収・振出先設定を行ってください。",
                       "譲渡先",
                       parentForm.Text);
                        controlFlg = false;
                        this.parentForm.Close();
                        return;
                    }
                }
                #endregion

                // Reached only when both combos were bound, since either empty list returns
                // earlier.
                ElectricBillPaymentManagementTable_Common_Bz electricBillPaymentManagementTable_Common_Bz
                      = new ElectricBillPaymentManagementTable_Common_Bz();
                electricBillPaymentManagementTable_Common_Bz.contents_Data = this.contents_Data;
                electricBillPaymentManagementTable_Common_Bz.parentForm = this.parentForm;
                electricBillPaymentManagementTable_Common_Bz.InitScreen();
            }
            catch
            {
                // Rethrows unchanged, so callers see the original exception and stack.
                throw;
            }

        }

        public override void MainProcess()
        {
            try
            {
                base.MainProcess();

                // A fresh helper instance is used here, so only what lives on the form and on
                // contents_Data carries over from InitialProcess.
                ElectricBillPaymentManagementTable_Common_Bz electricBillPaymentManagementTable_Common_Bz
                    = new ElectricBillPaymentManagementTable_Common_Bz();

                ElectricBillPayment_Search_Data electricBillPayment_Search_Data = new ElectricBillPayment_Search_Data();
                electricBillPayment_Search_Data.ElectricBillPaymentID = "";

                // Date bounds are passed as raw text box strings; this method neither parses nor
                // checks them.
                electricBillPayment_Search_Data.PaymentDateFrom = parentForm.txtSearchPaymentDateFrom.Text;
                electricBillPayment_Search_Data.PaymentDateTo = parentForm.txtSearchPaymentDateTo.Text;
                electricBillPayment_Search_Data.TransferDateFrom = parentForm.txtSearchTransferDateFrom.Text;
                electricBillPayment_Search_Data.TransferDateTo = parentForm.txtSearchTransferDateTo.Text;

                electricBillPaymentManagementTable_Common_Bz.contents_Data = this.contents_Data;
                electricBillPaymentManagementTable_Common_Bz.electricBillPayment_Search_Data = electricBillPayment_Search_Data;
                electricBillPaymentManagementTable_Common_Bz.parentForm = this.parentForm;
                electricBillPaymentManagementTable_Common_Bz.setElectricBillCollectData();

                // Set before ControlSettings is called, so any use of the bill mode there sees
                // VIEW.
                StaticDataCommon.BillMode = ProcessMode.VIEW;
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
