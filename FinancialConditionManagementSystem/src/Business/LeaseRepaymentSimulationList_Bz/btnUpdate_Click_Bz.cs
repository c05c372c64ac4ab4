/*
 * Handles the edit button of the lease repayment simulation list: it sets processMode to Update,
 * opens the LeaseRepaymentSimulation form for the simulation ID in column 6 of the active row, and
 * after a successful registration reloads that record from the database and rewrites columns 0 to
 * 5 of the same row. processMode is reset to None once the dialog is disposed.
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
    /// 訂正ボタン押下処理クラス
    /// </summary>
    public class btnUpdate_Click_Bz : ControlProcessCommon
    {
        public LeaseRepaymentSimulationList parentForm { get; set; }

        public override void MainProcess()
        {
            try
            {
                base.MainProcess();

                SheetView sheetView = parentForm.spdLeaseRepaymentSimulationList.Sheets[0];

                StaticDataCommon.processMode = ProcessMode.Update;
                // The active row index is captured before the dialog opens and reused afterwards,
                // so the refreshed values land on the row that was edited even if the selection
                // changes.
                int cnt = sheetView.ActiveRowIndex;


                LeaseRepaymentSimulation leaseRepaymentSimulation = new LeaseRepaymentSimulation();
                // The ID must be set before ShowDialog so the form opens on that simulation's
                // data.
                leaseRepaymentSimulation.LeaseSimulationID = sheetView.Cells[cnt, 6].Text;
                leaseRepaymentSimulation.ShowDialog(parentForm);

                if (leaseRepaymentSimulation.RegistrationFlg == true)
                {
                    LeaseRepaymentSimulationList_DB db = new LeaseRepaymentSimulationList_DB();
                    db.LeaseSimulationID = leaseRepaymentSimulation.LeaseSimulationID;
                    db.getLeaseSimulationData();

                    using (DataSet dataSet = db.dataSet)
                    {
                        if (dataSet.Tables[0].Rows.Count > 0)
                        {
                            // Column 6 is not rewritten: in Update mode the registration step
                            // keeps the existing ID and only the insert modes assign a new one.
                            sheetView.Cells[cnt, 0].Text = dataSet.Tables[0].Rows[0]["LeaseSimulationNumber"].ToString();
                            sheetView.Cells[cnt, 1].Text = dataSet.Tables[0].Rows[0]["LeaseName"].ToString();
                            sheetView.Cells[cnt, 2].Text = dataSet.Tables[0].Rows[0]["LeaseCompanyName"].ToString();
                            sheetView.Cells[cnt, 3].Text = dataSet.Tables[0].Rows[0]["LeaseCompanyBranchName"].ToString();
                            sheetView.Cells[cnt, 4].Text = dataSet.Tables[0].Rows[0]["LeasePropertyAmount"].ToString();
                            sheetView.Cells[cnt, 5].Text = dataSet.Tables[0].Rows[0]["LeaseAmountAll"].ToString();
                        }
                    }
                }

                leaseRepaymentSimulation.Dispose();

                // Update is cleared from the shared mode once the dialog is done.
                StaticDataCommon.processMode = ProcessMode.None;
            }
            catch
            {
                throw;
            }
        }
    }
}
