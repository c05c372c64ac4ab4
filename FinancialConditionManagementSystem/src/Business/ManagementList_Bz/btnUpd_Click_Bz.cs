/*
 * Edits the company in the active row through the InitialSetting dialog in update mode, then
 * refreshes that row from the database. The row's number is read from column 0 into
 * StaticDataCommon.ManagementNumber before the dialog opens. A cancelled dialog clears controlFlg
 * and leaves the grid untouched. Otherwise the company record for that number overwrites columns 1
 * to 4 of the active row, and column 5 too when a capture time exists.
 */
using System;
using System.Data;
using Milestone.Business;
using Milestone.Dialog;
using Milestone.Utility;
using FinancialConditionManagementSystem.Data;
using FinancialConditionManagementSystemCommon.Data;
using FinancialConditionManagementSystemCommon.Business;
using FinancialConditionManagementSystemCommon.DB;
using FinancialConditionManagementSystem.DB;
using FinancialConditionManagementSystem.Forms;

namespace FinancialConditionManagementSystem.Business.ManagementList_Bz
{
    /// <summary>
    /// 更新ボタン
    /// </summary>
    public class btnUpd_Click_Bz:ControlProcessCommon
    {
        /// <summary>
        /// 親フォーム
        /// </summary>
        public ManagementList parentForm { get; set; }

        /// <summary>
        /// メイン処理
        /// </summary>
        public override void MainProcess()
        {
            try
            {
                base.MainProcess();

                FarPoint.Win.Spread.SheetView sheet = parentForm.spdCollectPaymentCompanyMasterList.Sheets[0];

                StaticDataCommon.processMode = ProcessMode.Update;
                InitialSetting initialSetting = new InitialSetting();
                // The zero-padded text parses back to the number, so "000015" gives 15. It is set
                // before the dialog opens.
                StaticDataCommon.ManagementNumber = int.Parse(sheet.Cells[sheet.ActiveRowIndex, 0].Text);
                initialSetting.ShowDialog(parentForm);
                if (initialSetting.cancelFlg == true)
                {
                    controlFlg = false;
                    return;
                }

                int rowIndex = 0;

                if (sheet.RowCount > 0)
                {
                    // Row 0 is used only when the grid has no rows.
                    rowIndex = sheet.ActiveRowIndex;
                }

                ManagementList_Data dsManagementList = new ManagementList_Data();
                dsManagementList.ManagementNumber = StaticDataCommon.ManagementNumber;

                ManagementList_DB DBmanagementList = new ManagementList_DB();
                DBmanagementList.managementList_Data = dsManagementList;
                DBmanagementList.getCompanyInfomation();
                using (DataSet ds = DBmanagementList.dataSet)
                {
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        // Column 0 is not rewritten, because the number does not change.
                        sheet.Cells[rowIndex, 1].Text = ds.Tables[0].Rows[0]["CompanyName"].ToString();
                        sheet.Cells[rowIndex, 2].Text = ds.Tables[0].Rows[0]["PostNumber"].ToString();
                        sheet.Cells[rowIndex, 3].Text = ds.Tables[0].Rows[0]["Address1"].ToString() + "　" +
                            ds.Tables[0].Rows[0]["Address2"].ToString();
                        sheet.Cells[rowIndex, 4].Text = ds.Tables[0].Rows[0]["LastCaptureDataFileName"].ToString();

                        if (!string.IsNullOrEmpty(ds.Tables[0].Rows[0]["LastCaptureDateTime"].ToString()))
                        {
                            // When the record has no capture time, column 5 keeps its previous
                            // text.
                            sheet.Cells[rowIndex, 5].Text = System.DateTime.Parse(ds.Tables[0].Rows[0]["LastCaptureDateTime"].ToString()).ToShortDateString() + " " +
                                DateTime.Parse(ds.Tables[0].Rows[0]["LastCaptureDateTime"].ToString()).ToShortTimeString();
                        }
                    }
                }
            }
            catch
            {
                throw;
            }
        }

    }
}
