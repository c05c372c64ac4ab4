/*
 * Validates, saves and mirrors one lease company record when the confirm button is pressed, with
 * the operation chosen by the shared StaticDataCommon.processMode that the New, Update and Delete
 * button classes set beforehand. InitialProcess checks the two required text boxes, or asks for
 * confirmation in Delete mode, and clears controlFlg on failure. MainProcess builds a
 * LeaseCompany_Data from the form, allocates the next ID in New mode, and runs the insert, update
 * or delete inside one DbCls transaction. PostProcess applies the same change to the list spread
 * at its active row instead of reloading it, then returns the screen to Search mode.
 */
using System;
using System.Collections.Generic;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;
using Milestone.Business;
using Milestone.DB;
using Milestone.Dialog;
using System.Windows.Forms;
using System.Data;
using FinancialConditionManagementSystem.DB;
using FinancialConditionManagementSystem.Data;
using FinancialConditionManagementSystem.Forms;
using FinancialConditionManagementSystemCommon.Business;
using System.Drawing;

namespace FinancialConditionManagementSystem.Business.LeaseCompanyMaster_Bz
{
    /// <summary>
    /// 確定ボタン押下処理クラス
    /// </summary>
    public class btnConfirm_Click_Bz : ControlProcessCommon
    {
        public LeaseCompanyMaster parentForm { get; set; }

        public override void InitialProcess()
        {
            try
            {
                base.InitialProcess();

                // Both text boxes are checked before any warning, so every empty one is painted
                // red and a single message covers them all.
                bool blEmptyFlg = false;
                //リース会社名称未入力
                if (StaticDataCommon.processMode != ProcessMode.Delete)
                {
                    // Trim makes a value of only spaces count as missing.
                    if (string.IsNullOrEmpty(parentForm.txtLeasingCompanyName.Text.Trim()))
                    {
                        parentForm.txtLeasingCompanyName.BackColor = Color.Red;
                        blEmptyFlg = true;
                    }
                    //リース会社支店名称未入力
                    if (string.IsNullOrEmpty(parentForm.txtBranchName.Text.Trim()))
                    {
                        parentForm.txtBranchName.BackColor = Color.Red;
                        blEmptyFlg = true;
                    }

                    if (blEmptyFlg)
                    {
                        DialogMessage.ShowWarningMessage("必須入力項目が未入力です。", "", parentForm.Text);
                        controlFlg = false;
                        return;
                    }
                }

                // Delete mode skips the field checks above; instead the user must answer Yes, and
                // No clears controlFlg and stops here.
                if (StaticDataCommon.processMode == ProcessMode.Delete)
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
        public override void MainProcess()
        {
            try
            {
                base.MainProcess();
                //リース会社情報
                LeaseCompany_Data leaseCompany_Data = new LeaseCompany_Data();
                // Values are copied as typed, without trimming; in New mode the ID taken from the
                // label is replaced below.
                leaseCompany_Data.LeaseCompanyName = parentForm.txtLeasingCompanyName.Text;
                leaseCompany_Data.LeaseCompanyBranchName = parentForm.txtBranchName.Text;
                leaseCompany_Data.LeaseCompanyID = parentForm.lblLeaseCompanyMasterID.Text;

                LeaseCompanyMaster_DB leaseCompanyMaster_DB = new LeaseCompanyMaster_DB();
                leaseCompanyMaster_DB.leaseCompany_Data = leaseCompany_Data;


                // New IDs are the stored maximum plus one, read before the transaction starts: an
                // empty LeaseCompanyID_MAX value keeps the default "1", and a maximum of 41 gives
                // "42".
                if (StaticDataCommon.processMode == ProcessMode.New)
                {
                    leaseCompany_Data.LeaseCompanyID = "1";
                    leaseCompanyMaster_DB.getLeaseCompanyMaxID();
                    using (DataSet dataSet = leaseCompanyMaster_DB.dataSet)
                    {
                        if(!string.IsNullOrEmpty(dataSet.Tables[0].Rows[0]["LeaseCompanyID_MAX"].ToString()))
                        {
                            leaseCompany_Data.LeaseCompanyID = (long.Parse(dataSet.Tables[0].Rows[0]["LeaseCompanyID_MAX"].ToString()) + 1).ToString();
                        }
                    }
                }


                // Exactly one of the three branches runs, chosen by processMode; any exception in
                // them rolls back the transaction and is rethrown.
                DbCls.TranStart();
                //リース会社情報登録　更新　削除
                if (StaticDataCommon.processMode == ProcessMode.New)
                {
                    leaseCompanyMaster_DB.InsertLeaseCompany();
                    // The new ID is written back to the form label so PostProcess can copy it into
                    // the third column of the list.
                    parentForm.lblLeaseCompanyMasterID.Text = leaseCompany_Data.LeaseCompanyID;
                }
                if (StaticDataCommon.processMode == ProcessMode.Update)
                {
                    leaseCompanyMaster_DB.UpdateLeaseCompany();
                }
                if (StaticDataCommon.processMode == ProcessMode.Delete)
                {
                    leaseCompanyMaster_DB.DeleteLeaseCompany();
                }

                DbCls.Commit();
            }
            catch
            {
                DbCls.Rollback();
                throw;
            }
        }
        /// <summary>
        /// Runs after the save and mirrors the change into the first sheet of the list spread
        /// without querying the database again.
        /// </summary>
        public override void PostProcess()
        {
            base.PostProcess();
            try
            {
                //共通処理
                LeaseCompanyMaster_Common_Bz common = new LeaseCompanyMaster_Common_Bz();
                common.parentForm = parentForm;

                SheetView sheetView = parentForm.spdLeaseCompanyMasterList.Sheets[0];
                int rowIndex = sheetView.ActiveRowIndex;

                // A negative active index is clamped to 0, so with no active row a new entry goes
                // to index 0 and an update or delete targets the first row.
                if (rowIndex < 0)
                {
                    rowIndex = 0;
                }

                if (StaticDataCommon.processMode == ProcessMode.New || StaticDataCommon.processMode == ProcessMode.Update)
                {
                    if (StaticDataCommon.processMode == ProcessMode.New)
                    {
                        // SpreadAddRow is called with the active index before the cells at that
                        // index are filled, so in New mode the cells written next belong to the
                        // row the helper prepares there; Update overwrites the active row in
                        // place.
                        common.SpreadAddRow(rowIndex);
                    }
                    
                    // Columns 0, 1 and 2 hold name, branch name and ID; the delete branch below
                    // reads them back in the same order.
                    sheetView.Cells[rowIndex, 0].Text = parentForm.txtLeasingCompanyName.Text;
                    sheetView.Cells[rowIndex, 1].Text = parentForm.txtBranchName.Text;
                    sheetView.Cells[rowIndex, 2].Text = parentForm.lblLeaseCompanyMasterID.Text;
                }


                if (StaticDataCommon.processMode == ProcessMode.Delete)
                {
                    // After removal the form shows the row that was just above the deleted one, or
                    // row 0 when the first row was deleted or one row remains; an empty list
                    // blanks all three fields. Example: deleting row 3 of 5 loads what is now row
                    // 2.
                    sheetView.Rows[rowIndex].Remove();
                    if (sheetView.Rows.Count == 0)
                    {
                        parentForm.txtLeasingCompanyName.Text = "";
                        parentForm.txtBranchName.Text = "";
                        parentForm.lblLeaseCompanyMasterID.Text = "";
                    }
                    else
                    {
                        if (sheetView.Rows.Count == 1 || rowIndex == 0)
                        {
                            parentForm.txtLeasingCompanyName.Text = sheetView.Cells[0, 0].Text;
                            parentForm.txtBranchName.Text = sheetView.Cells[0, 1].Text;
                            parentForm.lblLeaseCompanyMasterID.Text = sheetView.Cells[0, 2].Text;
                        }
                        else
                        {
                            parentForm.txtLeasingCompanyName.Text = sheetView.Cells[rowIndex - 1, 0].Text;
                            parentForm.txtBranchName.Text = sheetView.Cells[rowIndex - 1, 1].Text;
                            parentForm.lblLeaseCompanyMasterID.Text = sheetView.Cells[rowIndex - 1, 2].Text;
                        }
                    }
                }

                //検索モードに戻す
                StaticDataCommon.processMode = ProcessMode.Search;
                // processMode is reset to Search before ControlSettings runs, so the helper sees
                // Search mode.
                common.ControlSettings();


            }
            catch
            {
                throw;
            }
        }
    }
}
