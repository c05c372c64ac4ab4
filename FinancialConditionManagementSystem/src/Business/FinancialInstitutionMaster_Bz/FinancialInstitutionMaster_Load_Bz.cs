/*
 * Load handler for the financial institution master. InitialProcess puts the shared mode at Init
 * and empties the search boxes, edit boxes, ID label and list. MainProcess queries institutions
 * filtered by the trimmed search texts, fills the list and shows the first result in the edit
 * area. PostProcess applies the Init control layout. The search handler calls MainProcess on its
 * own, so that method relies on its caller having emptied the list.
 */
using Milestone.Business;
using System;
using FinancialConditionManagementSystemCommon.Business;
using FarPoint.Win.Spread;
using System.Windows.Forms;

namespace FinancialConditionManagementSystem.Business.FinancialInstitutionMaster_Bz
{
    public class FinancialInstitutionMaster_Load_Bz : FinancialConditionManagementSystemCommon.Business.ControlProcessCommon
    {
        public Forms.FinancialInstitutionMaster parentForm { get; set; }

        public FinancialInstitutionMaster_Load_Bz() 
        {
            
        }

        /// <summary>
        /// Sets the shared mode to Init and blanks every input and the list, which is the
        /// empty-screen state that ControlSettings handles.
        /// </summary>
        public override void InitialProcess()
        {
            try
            {
                base.InitialProcess();

                StaticDataCommon.processMode = ProcessMode.Init; 

                parentForm.txtFinancialInstitutionNameSearch.Text = "";
                parentForm.txtBranchNameSearch.Text = "";
                parentForm.txtFinancialInstitutionName.Text = "";
                parentForm.txtBranchName.Text = "";
                // Setting Rows.Count to 0 drops every row of the list sheet.
                parentForm.spdFinancialInstitutionList.Sheets[0].Rows.Count = 0;
                parentForm.lblMode.Text = "";
                parentForm.lblFinancialInstitutionID.Text = "";
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Builds criteria from the trimmed search texts, has FinancialInstitutionMaster_DB run
        /// getFinancialInstitution, and copies each result row into the sheet: column 0 is the
        /// name, column 1 the branch name, column 2 the ID. Each row is inserted at its own index,
        /// so the result order is kept only when the sheet starts empty. For example, 3 results
        /// fill sheet rows 0 to 2 and the edit area shows row 0.
        /// </summary>
        public override void MainProcess()
        {
            try
            {
                base.MainProcess();

                SheetView SheetView_9 = parentForm.spdFinancialInstitutionList.Sheets[0];
                FinancialInstitutionMaster_Common_Bz financialInstitutionMaster_Common_Bz = new FinancialInstitutionMaster_Common_Bz();
                financialInstitutionMaster_Common_Bz.parentForm = parentForm;

                Data.FinancialInstitution_Data financialInstitution_Data = new Data.FinancialInstitution_Data();
                DB.FinancialInstitutionMaster_DB financialInstitutionMaster_DB = new DB.FinancialInstitutionMaster_DB();

                financialInstitution_Data.FinancialInstitutionNameSearch = parentForm.txtFinancialInstitutionNameSearch.Text.Trim();
                financialInstitution_Data.FinancialInstitutionBranchNameSearch = parentForm.txtBranchNameSearch.Text.Trim();

                financialInstitutionMaster_DB.financialInstitution_Data = financialInstitution_Data;
                financialInstitutionMaster_DB.getFinancialInstitution();

                // The using block disposes the DataSet taken from the DB object once its rows have
                // been copied.
                using (System.Data.DataSet dataSet = financialInstitutionMaster_DB.dataSet)
                {
                    for (int row = 0; row < dataSet.Tables[0].Rows.Count; row++)
                    {
                        financialInstitutionMaster_Common_Bz.SpreadAddRow(row);

                        SheetView_9.Cells[row, 0].Text =
                            dataSet.Tables[0].Rows[row]["FinancialInstitutionName"].ToString();
                        SheetView_9.Cells[row, 1].Text =
                            dataSet.Tables[0].Rows[row]["FinancialInstitutionBranchName"].ToString();
                        SheetView_9.Cells[row, 2].Text =
                            dataSet.Tables[0].Rows[row]["FinancialInstitutionID"].ToString();
                    }

                    // Mirrors the first row into the edit area so that a record is already
                    // selected for Update or Delete; with no results, the edit area and ID are
                    // emptied.
                    if (dataSet.Tables[0].Rows.Count > 0)
                    {
                        parentForm.txtFinancialInstitutionName.Text = SheetView_9.Cells[0, 0].Text;
                        parentForm.txtBranchName.Text = SheetView_9.Cells[0, 1].Text;
                        parentForm.lblFinancialInstitutionID.Text = SheetView_9.Cells[0, 2].Text;
                   }
                    else
                    {
                        parentForm.txtFinancialInstitutionName.Text = "";
                        parentForm.txtBranchName.Text = "";
                        parentForm.lblFinancialInstitutionID.Text = "";
                    }

                }


            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Applies the control layout for the mode InitialProcess left at Init; once rows are
        /// loaded, this enables the list, Update and Delete.
        /// </summary>
        public override void PostProcess()
        {
            try
            {
                base.PostProcess();

                FinancialInstitutionMaster_Common_Bz financialInstitutionMaster_Common_Bz = new FinancialInstitutionMaster_Common_Bz();
                financialInstitutionMaster_Common_Bz.parentForm = parentForm;

                financialInstitutionMaster_Common_Bz.ControlSettings();

            }
            catch 
            {
                throw;
            }
        }

       
    }
}
