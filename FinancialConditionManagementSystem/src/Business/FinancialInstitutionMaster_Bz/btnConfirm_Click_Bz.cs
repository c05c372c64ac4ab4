/*
 * Saves the edit area of the financial institution master. InitialProcess validates input and sets
 * controlFlg to false on failure: in New and Update both name boxes must be non-blank, and in Del
 * the user must confirm. MainProcess copies the edit area into a FinancialInstitution_Data and
 * works out the next ID for New. It then runs the insert, update or delete inside one transaction,
 * rolling back on an exception. PostProcess mirrors the change into the list without querying
 * again, picks a neighbouring row after a delete, and returns to Init mode.
 */
using Milestone.Business;
using System;
using System.Collections.Generic;
using FinancialConditionManagementSystemCommon.Business;
using Milestone.Dialog;
using System.Windows.Forms;
using FarPoint.Win.Spread;
using Milestone.DB;

namespace FinancialConditionManagementSystem.Business.FinancialInstitutionMaster_Bz
{
    public class btnConfirm_Click_Bz : FinancialConditionManagementSystemCommon.Business.ControlProcessCommon
    {
        public Forms.FinancialInstitutionMaster parentForm { get; set; }

        public btnConfirm_Click_Bz() 
        {
            
        }

        /// <summary>
        /// Both empty fields are marked red before the single warning, so the user sees every
        /// missing field, not only the first one.
        /// </summary>
        public override void InitialProcess()
        {
            try 
            {
                base.InitialProcess();
                bool err = false;
                if (StaticDataCommon.processMode != ProcessMode.Del)
                {
                    // Trim makes text made only of whitespace, including full-width spaces, count
                    // as missing.
                    if (String.IsNullOrEmpty(parentForm.txtFinancialInstitutionName.Text.Trim()))
                    {
                        parentForm.txtFinancialInstitutionName.BackColor = System.Drawing.Color.Red;
                        err = true;
                    }

                    if (String.IsNullOrEmpty(parentForm.txtBranchName.Text.Trim()))
                    {
                        parentForm.txtBranchName.BackColor = System.Drawing.Color.Red;
                        err = true;
                    }
                    if (err)
                    {
                        DialogMessage.ShowWarningMessage("必須入力項目が未入力です。", "",parentForm.Text);
                        controlFlg = false;
                        return;
                    }
                }

                // Delete skips the field checks, because the edit boxes are disabled in Del mode,
                // and asks for confirmation instead.
                if (StaticDataCommon.processMode == ProcessMode.Del)
                {
                    if (DialogMessage.ShowConfirmDialog("表示内容の情報を削除します。\r\nよろしいですか？", "", parentForm.Text) == DialogResult.No)
                    {
                        controlFlg = false;
                        return;
                    }
                }

            }
            catch 
            {
                throw;
            }
        }


        /// <summary>
        /// The ID comes from the label. For Update and Del it identifies the row to change; for New
        /// it is replaced below before the insert.
        /// </summary>
        public override void MainProcess()
        {
            try 
            {
                base.MainProcess();

                Data.FinancialInstitution_Data financialInstitution_Data = new Data.FinancialInstitution_Data();
                financialInstitution_Data.FinancialInstitutionName = parentForm.txtFinancialInstitutionName.Text;
                financialInstitution_Data.FinancialInstitutionBranchName = parentForm.txtBranchName.Text;

                financialInstitution_Data.FinancialInstitutionID = parentForm.lblFinancialInstitutionID.Text;

                DB.FinancialInstitutionMaster_DB financialInstitutionMaster_DB = new DB.FinancialInstitutionMaster_DB();
                financialInstitutionMaster_DB.financialInstitution_Data = financialInstitution_Data;


                if (StaticDataCommon.processMode == ProcessMode.New)
                {
                    // The ID is 1 when the max query yields an empty value, since
                    // DBNull.ToString() gives an empty string. Otherwise it is the maximum plus 1,
                    // so a maximum of 41 gives 42.
                    financialInstitution_Data.FinancialInstitutionID = "1";

                    financialInstitutionMaster_DB.getFinancialInstitutionMaxID();

                    using (System.Data.DataSet dataSet = financialInstitutionMaster_DB.dataSet)
                    {
                        if (!string.IsNullOrEmpty(dataSet.Tables[0].Rows[0]["FinancialInstitutionID_MAX"].ToString()))
                        {
                            financialInstitution_Data.FinancialInstitutionID =
                                (long.Parse(dataSet.Tables[0].Rows[0]["FinancialInstitutionID_MAX"].ToString()) + 1)
                                .ToString();
                        }
                    }
                }

                // The insert, update or delete runs between TranStart and Commit; an exception in
                // any of them goes to the catch block.
                DbCls.TranStart();

                if (StaticDataCommon.processMode == ProcessMode.New)
                {
                    financialInstitutionMaster_DB.InsertFinancialInstitution();
                    // The new ID is written back to the label so that PostProcess can copy it into
                    // the list's ID column.
                    parentForm.lblFinancialInstitutionID.Text = financialInstitution_Data.FinancialInstitutionID;
                }

                if (StaticDataCommon.processMode == ProcessMode.Update)
                {
                    financialInstitutionMaster_DB.UpdateFinancialInstitution();
                }

                if (StaticDataCommon.processMode == ProcessMode.Del) 
                {
                    financialInstitutionMaster_DB.DeleteFinancialInstitution();
                }

                DbCls.Commit();
                
                
               
                
            }
            catch 
            {
                // Rollback runs for any exception raised in MainProcess, and the exception is then
                // rethrown to the caller.
                DbCls.Rollback();
                throw;
            }
        }

        /// <summary>
        /// Reflects the saved change in the list locally. The target is the active row, or row 0
        /// when ActiveRowIndex is negative. New inserts a row there, shifting the old row down, and
        /// fills it from the edit area. Update overwrites that row. Del removes it.
        /// </summary>
        public override void PostProcess()
        {
            base.PostProcess();
            try 
            {

                FinancialInstitutionMaster_Common_Bz financialInstitutionMaster_Common_Bz = new FinancialInstitutionMaster_Common_Bz();
                financialInstitutionMaster_Common_Bz.parentForm = parentForm;

                SheetView SheetView_9 = parentForm.spdFinancialInstitutionList.Sheets[0];
                int selectRowIndex = SheetView_9.ActiveRowIndex;
                if(selectRowIndex < 0)
                {
                    selectRowIndex = 0;
                }
                if (StaticDataCommon.processMode == ProcessMode.New || StaticDataCommon.processMode == ProcessMode.Update)
                {
                    //新規の場合はスプレッドにデータ追加
                    if (StaticDataCommon.processMode == ProcessMode.New)
                    {
                        financialInstitutionMaster_Common_Bz.SpreadAddRow(selectRowIndex);
                    }

                    SheetView_9.Cells[selectRowIndex, 0].Text = parentForm.txtFinancialInstitutionName.Text;
                    SheetView_9.Cells[selectRowIndex, 1].Text = parentForm.txtBranchName.Text;
                    SheetView_9.Cells[selectRowIndex, 2].Text = parentForm.lblFinancialInstitutionID.Text;
                    
                }

                if (StaticDataCommon.processMode == ProcessMode.Del)
                {
                    SheetView_9.Rows[selectRowIndex].Remove();

                    if (SheetView_9.Rows.Count == 0)
                    {
                        parentForm.txtFinancialInstitutionName.Text = "";
                        parentForm.txtBranchName.Text = "";
                        parentForm.lblFinancialInstitutionID.Text = "";
                    }
                    else
                    {
                        // After a delete, the edit area shows row 0 when the removed row was the
                        // first one or only one row remains; otherwise it shows the row above.
                        // Example: with 5 rows, deleting row 3 leaves 4 rows, so row 2 is shown.
                        if (SheetView_9.Rows.Count == 1 || selectRowIndex == 0)
                        {
                            parentForm.txtFinancialInstitutionName.Text = SheetView_9.Cells[0, 0].Text;
                            parentForm.txtBranchName.Text = SheetView_9.Cells[0, 1].Text;
                            parentForm.lblFinancialInstitutionID.Text = SheetView_9.Cells[0, 2].Text;
                        }
                        else
                        {
                            parentForm.txtFinancialInstitutionName.Text = SheetView_9.Cells[selectRowIndex - 1, 0].Text;
                            parentForm.txtBranchName.Text = SheetView_9.Cells[selectRowIndex - 1, 1].Text;
                            parentForm.lblFinancialInstitutionID.Text = SheetView_9.Cells[selectRowIndex - 1, 2].Text;
                        }
                    }
                }     

                // The mode returns to Init only after the list is updated, because the branches
                // above test the mode that was just saved.
                StaticDataCommon.processMode = ProcessMode.Init;

                financialInstitutionMaster_Common_Bz.ControlSettings();
          
                

            }
            catch 
            {
                throw;
            }
        }
    }
}
