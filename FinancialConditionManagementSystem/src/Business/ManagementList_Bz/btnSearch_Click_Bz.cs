/*
 * Searches company records and fills the list form's grid with the results. InitialProcess checks
 * that the optional management number is numeric; if the check fails, it marks the box red, warns
 * the user, clears controlFlg and keeps the current grid. Otherwise it empties the grid.
 * MainProcess copies the criteria into a ManagementList_Data, passes it to ManagementList_DB and
 * reads table 0 of the returned DataSet. For each result row it adds a grid row through
 * ManagementList_Common_Bz and fills six columns, then enables or disables update, delete and
 * select by whether any rows came back. The backup/restore handler also runs this search after its
 * dialog closes.
 */
using System;
using System.Data;
using System.Drawing;
using Milestone.Business;
using Milestone.Dialog;
using Milestone.DB;
using Milestone.Utility;
using FinancialConditionManagementSystem.Data;
using FinancialConditionManagementSystemCommon.Business;
using FinancialConditionManagementSystemCommon.Data;
using FinancialConditionManagementSystemCommon.DB;
using FinancialConditionManagementSystem.DB;
using FinancialConditionManagementSystem.Forms;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;

namespace FinancialConditionManagementSystem.Business.ManagementList_Bz
{
    /// <summary>
    /// 検索ボタン
    /// </summary>
    public class btnSearch_Click_Bz : ControlProcessCommon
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
                base.InitialProcess();

                FarPoint.Win.Spread.SheetView sheet = parentForm.spdCollectPaymentCompanyMasterList.Sheets[0];
                StringUtil stringUtil = new StringUtil();

                // An empty or blank management number is allowed and means no filter on that
                // field, so it skips the numeric check.
                if (!string.IsNullOrEmpty(parentForm.txtManagementNumber.Text.Trim()))
                {
                    if (!stringUtil.CheckNumString(parentForm.txtManagementNumber.Text.Trim()))
                    {
                        parentForm.txtManagementNumber.BackColor = Color.Red;
                        DialogMessage.ShowWarningMessage("数値のみ入力可能です。", "", parentForm.Text);
                        // Clears the controlFlg flag inherited from the base class before
                        // returning, so the base class can see that validation failed.
                        controlFlg = false;
                        return;
                    }
                }

                // The grid is cleared only after validation passes, so a rejected entry leaves the
                // previous results on screen.
                sheet.Rows.Count = 0;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// メイン処理
        /// </summary>
        public override void MainProcess()
        {
            try
            {
                base.MainProcess();

                FarPoint.Win.Spread.SheetView sheet = parentForm.spdCollectPaymentCompanyMasterList.Sheets[0];
                ManagementList_Data dsManagementList = new ManagementList_Data();
                // When the box is blank, ManagementNumber is left unassigned rather than set to a
                // parsed value.
                if (!string.IsNullOrEmpty(parentForm.txtManagementNumber.Text.Trim()))
                {
                    // int.Parse throws on text that is not a whole number within int range, so
                    // this relies on the CheckNumString test in InitialProcess.
                    dsManagementList.ManagementNumber = int.Parse(parentForm.txtManagementNumber.Text.Trim());
                }

                // The other criteria are passed as typed, without trimming.
                dsManagementList.CompanyName = parentForm.txtOrganizationName.Text;
                dsManagementList.PostNumber = parentForm.txtPostNumber.Text;
                dsManagementList.Address1 = parentForm.txtLocation.Text;
                dsManagementList.Address2 = parentForm.txtBuildingName.Text;

                ManagementList_DB DBmanagementList = new ManagementList_DB();
                // The criteria object must be attached before getCompanyInfomation runs, because
                // that call is made on this same instance.
                DBmanagementList.managementList_Data = dsManagementList;

                //複数管理ビジネスロジック
                ManagementList_Common_Bz bzCommon = new ManagementList_Common_Bz();
                bzCommon.parentForm = parentForm;

                DBmanagementList.getCompanyInfomation();
                // The using block disposes the result DataSet once the grid has been filled.
                using (DataSet ds = DBmanagementList.dataSet)
                {

                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        // Called before any cell of row i is written, so the common logic sets up
                        // the row first.
                        bzCommon.SpreadAddRow(i);

                        // The number is zero-padded to six digits; for example, 42 becomes
                        // "000042".
                        sheet.Cells[i, 0].Text = int.Parse(ds.Tables[0].Rows[i]["ManagementNumber"].ToString()).ToString("000000");
                        sheet.Cells[i, 1].Text = ds.Tables[0].Rows[i]["CompanyName"].ToString();
                        sheet.Cells[i, 2].Text = ds.Tables[0].Rows[i]["PostNumber"].ToString();
                        // The two address parts share one column, joined by a full-width space.
                        sheet.Cells[i, 3].Text = ds.Tables[0].Rows[i]["Address1"].ToString() + "　" +
                            ds.Tables[0].Rows[i]["Address2"].ToString(); ;
                        sheet.Cells[i, 4].Text = ds.Tables[0].Rows[i]["LastCaptureDataFileName"].ToString();
                        // A NULL column comes back as DBNull, whose ToString is empty, so rows
                        // never captured leave column 5 blank.
                        if (!string.IsNullOrEmpty(ds.Tables[0].Rows[i]["LastCaptureDateTime"].ToString()))
                        {
                            // The value is parsed twice to build short date plus short time in the
                            // current culture, separated by a space, which drops the seconds.
                            sheet.Cells[i, 5].Text = System.DateTime.Parse(ds.Tables[0].Rows[i]["LastCaptureDateTime"].ToString()).ToShortDateString() + " " +
                                DateTime.Parse(ds.Tables[0].Rows[i]["LastCaptureDateTime"].ToString()).ToShortTimeString();
                        }
                    }

                    // The buttons follow the result count, which matches the disabled state the
                    // clear handler sets.
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        parentForm.btnUpd.Enabled = true;
                        parentForm.btnDel.Enabled = true;
                        parentForm.btnSelect.Enabled = true;
                    }
                    else
                    {
                        parentForm.btnUpd.Enabled = false;
                        parentForm.btnDel.Enabled = false;
                        parentForm.btnSelect.Enabled = false;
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
