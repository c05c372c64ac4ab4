/*
 * Handles the continuation-new button of the lease repayment simulation list: it sets processMode
 * to Continuation, opens the LeaseRepaymentSimulation form modally, and when that form reports
 * RegistrationFlg it reads the saved simulation back through LeaseRepaymentSimulationList_DB and
 * writes it into a row at the top of the list. Unlike the plain new button class, it leaves
 * processMode at Continuation afterwards and does not touch the delete and update buttons.
 */
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;
using Milestone.Business;
using Milestone.DB;
using Milestone.Dialog;
using System.Windows.Forms;
using System.Data;
using FinancialConditionManagementSystem.DB;
using FinancialConditionManagementSystem.Forms;
using FinancialConditionManagementSystemCommon.Business;


namespace FinancialConditionManagementSystem.Business.LeaseRepaymentSimulationList_Bz
{
    /// <summary>
    /// 継続新規ボタン押下処理クラス
    /// </summary>
    public class btnNewContinuation_Click_Bz : ControlProcessCommon
    {
        public LeaseRepaymentSimulationList parentForm { get; set; }


        public override void MainProcess()
        {
            try
            {
                base.MainProcess();

                SheetView sheetView = parentForm.spdLeaseRepaymentSimulationList.Sheets[0];

                // The registration step of the simulation form treats Continuation like an insert
                // and assigns a new simulation ID.
                StaticDataCommon.processMode = ProcessMode.Continuation;

                LeaseRepaymentSimulation leaseRepaymentSimulation = new LeaseRepaymentSimulation();
                // ShowDialog blocks until the form closes, so RegistrationFlg and
                // LeaseSimulationID below hold their final values.
                leaseRepaymentSimulation.ShowDialog(parentForm);

                if (leaseRepaymentSimulation.RegistrationFlg == true)
                {
                    LeaseRepaymentSimulationList_DB db = new LeaseRepaymentSimulationList_DB();
                    db.LeaseSimulationID = leaseRepaymentSimulation.LeaseSimulationID;
                    // The list row is filled from the database by the ID the dialog exposes, not
                    // from the dialog's text boxes.
                    db.getLeaseSimulationData();

                    LeaseRepaymentSimulationList_Common_Bz common = new LeaseRepaymentSimulationList_Common_Bz();
                    common.parentForm = parentForm;
                    // SpreadAddRow(0) is called before the result count is checked, so the top row
                    // is requested even when the query returns nothing, and in that case its cells
                    // are not filled here.
                    common.SpreadAddRow(0);

                    using (DataSet dataSet = db.dataSet)
                    {
                        if (dataSet.Tables[0].Rows.Count > 0)
                        {
                            // Columns 0 to 6 take number, lease name, company, branch, property
                            // amount, total amount and the simulation ID; the delete and update
                            // classes later read the ID from column 6.
                            sheetView.Cells[0, 0].Text = dataSet.Tables[0].Rows[0]["LeaseSimulationNumber"].ToString();
                            sheetView.Cells[0, 1].Text = dataSet.Tables[0].Rows[0]["LeaseName"].ToString();
                            sheetView.Cells[0, 2].Text = dataSet.Tables[0].Rows[0]["LeaseCompanyName"].ToString();
                            sheetView.Cells[0, 3].Text = dataSet.Tables[0].Rows[0]["LeaseCompanyBranchName"].ToString();
                            sheetView.Cells[0, 4].Text = dataSet.Tables[0].Rows[0]["LeasePropertyAmount"].ToString();
                            sheetView.Cells[0, 5].Text = dataSet.Tables[0].Rows[0]["LeaseAmountAll"].ToString();
                            sheetView.Cells[0, 6].Text = dataSet.Tables[0].Rows[0]["LeaseSimulationID"].ToString();
                        }
                    }
                }

                // Disposed whether or not anything was registered, since a dialog shown with
                // ShowDialog is not disposed on close.
                leaseRepaymentSimulation.Dispose();
            }
            catch
            {
                throw;
            }
        }
    }
}
