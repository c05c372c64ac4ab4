/*
 * Opens the main menu for the company in the active row. First it checks system-setting
 * classifications 0, 1 and 2 for this management number, PC name and user name. For each one whose
 * count is zero, it inserts a default: "0" for classification 0 and "1" for the others. After the
 * menu dialog closes, the company record is read again and the active row's display columns are
 * refreshed, with column 0 left as it was.
 */
using System;
using System.Collections.Generic;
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
    /// 選択ボタン
    /// </summary>
    public class btnSelect_Click_Bz : ControlProcessCommon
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

                ManagementList_DB DBmanagementList = new ManagementList_DB();
                FarPoint.Win.Spread.SheetView sheet = parentForm.spdCollectPaymentCompanyMasterList.Sheets[0];
                // The zero-padded text in column 0 parses back to the number, so "000015" gives
                // 15.
                StaticDataCommon.ManagementNumber = int.Parse(sheet.Cells[sheet.ActiveRowIndex, 0].Text);

                //システム設定M
                List<M_SystemSetting_Data> lisM_SystemSettingData = new List<M_SystemSetting_Data>();

                // All three counts are read first, and the missing classifications are queued and
                // inserted together afterwards.
                for (int i = 0; i < 3; i++)
                {
                    M_SystemSetting_Data dsM_SystemSetting = new M_SystemSetting_Data();
                    dsM_SystemSetting.ManagementNumber = StaticDataCommon.ManagementNumber.ToString().Trim();
                    dsM_SystemSetting.PcName = StaticDataCommon.pcName;
                    dsM_SystemSetting.PcUserName = StaticDataCommon.userName;
                    dsM_SystemSetting.SystemSettingClassification = i.ToString().Trim();
                    

                    DBmanagementList.m_SystemSetting_Data = dsM_SystemSetting;
                    DBmanagementList.getSystemSettingDataCnt();
                    using (DataSet ds = DBmanagementList.dataSet)
                    {
                        // A row is queued only when CNT is a non-empty number of zero or less; an
                        // empty CNT queues nothing. For example, CNT "0" for i = 1 queues the
                        // value "1".
                        if (!string.IsNullOrEmpty(ds.Tables[0].Rows[0]["CNT"].ToString()) && int.Parse(ds.Tables[0].Rows[0]["CNT"].ToString()) <= 0)
                        {
                            if (i == 0)
                            {
                                dsM_SystemSetting.SystemSettingValue = "0";
                            }
                            else
                            {
                                dsM_SystemSetting.SystemSettingValue = "1";
                            }

                            // Each pass creates its own record, so every queued entry stays
                            // distinct.
                            lisM_SystemSettingData.Add(dsM_SystemSetting);
                        }
                    }
                }

                foreach (M_SystemSetting_Data dsM_SystemSetting in lisM_SystemSettingData)
                {
                    DBmanagementList.m_SystemSetting_Data = dsM_SystemSetting;
                    DBmanagementList.InsertM_SystemSetting();
                }

                FinancialConditionManagementSystemMenu financialConditionManagementSystemMenu = new FinancialConditionManagementSystemMenu();
                // ShowDialog blocks until the menu closes, so the refresh below reads the record
                // as it stands afterwards.
                financialConditionManagementSystemMenu.ShowDialog(parentForm);

                int rowIndex = 0;

                // The active row is refreshed; row 0 is used only when the grid has no rows.
                if (sheet.RowCount > 0)
                {
                    rowIndex = sheet.ActiveRowIndex;
                }

                ManagementList_Data dsManagementList = new ManagementList_Data();
                dsManagementList.ManagementNumber = StaticDataCommon.ManagementNumber;

                DBmanagementList.managementList_Data = dsManagementList;
                DBmanagementList.getCompanyInfomation();
                using (DataSet ds = DBmanagementList.dataSet)
                {
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        // Column 0 is not rewritten, because the management number stays the same.
                        sheet.Cells[rowIndex, 1].Text = ds.Tables[0].Rows[0]["CompanyName"].ToString();
                        sheet.Cells[rowIndex, 2].Text = ds.Tables[0].Rows[0]["PostNumber"].ToString();
                        sheet.Cells[rowIndex, 3].Text = ds.Tables[0].Rows[0]["Address1"].ToString() + "　" +
                            ds.Tables[0].Rows[0]["Address2"].ToString();
                        sheet.Cells[rowIndex, 4].Text = ds.Tables[0].Rows[0]["LastCaptureDataFileName"].ToString();

                        // When the record has no capture time, column 5 keeps its previous text.
                        if (!string.IsNullOrEmpty(ds.Tables[0].Rows[0]["LastCaptureDateTime"].ToString()))
                        {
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
