/*
 * Adds a company through the InitialSetting dialog in add mode, shows the saved company in the
 * list and makes sure its segment rows exist. After the dialog closes,
 * StaticDataCommon.ManagementNumber selects the company record. That record is inserted as a new
 * grid row at the active row, or at row 0 when the grid is empty, using ManagementList_Common_Bz.
 * The method then counts segment rows with large segment "2" and the record's number. When none
 * exist, it reads up to three sort values and inserts small segments 1, 2 and 3 in one DbCls
 * transaction, and rolls back on any error.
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
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;
using Milestone.DB;

namespace FinancialConditionManagementSystem.Business.ManagementList_Bz
{
    /// <summary>
    /// 追加ボタン
    /// </summary>
    public class btnAdd_Click_Bz : ControlProcessCommon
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

                // The dialog is opened in add mode through the shared static processMode.
                StaticDataCommon.processMode = ProcessMode.Add;
                InitialSetting initialSetting = new InitialSetting();
                initialSetting.ShowDialog(parentForm);
                // cancelFlg true means the dialog was cancelled: nothing in the grid or database
                // changes here, and controlFlg is cleared.
                if (initialSetting.cancelFlg == true)
                {
                    controlFlg = false;
                    return;
                }

                int managementNumberInt = 0;
                int rowIndex = 0;

                if (sheet.RowCount > 0)
                {
                    // The new row goes in at the active row and pushes that row down; with an
                    // empty grid it goes to row 0.
                    rowIndex = sheet.ActiveRowIndex;
                }

                ManagementList_Data dsManagementList = new ManagementList_Data();
                // The lookup uses StaticDataCommon.ManagementNumber as it stands after the dialog
                // closes.
                dsManagementList.ManagementNumber = StaticDataCommon.ManagementNumber;

                ManagementList_DB DBmanagementList = new ManagementList_DB();
                DBmanagementList.managementList_Data = dsManagementList;
                DBmanagementList.getCompanyInfomation();
                using (DataSet ds = DBmanagementList.dataSet)
                {
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        //複数管理ビジネスロジック
                        ManagementList_Common_Bz bzCommon = new ManagementList_Common_Bz();
                        bzCommon.parentForm = parentForm;

                        bzCommon.SpreadAddRow(rowIndex);

                        // Uses the same six-digit zero padding as the load process, so 7 becomes
                        // "000007".
                        sheet.Cells[rowIndex, 0].Text = int.Parse(ds.Tables[0].Rows[0]["ManagementNumber"].ToString()).ToString("000000");
                        sheet.Cells[rowIndex, 1].Text = ds.Tables[0].Rows[0]["CompanyName"].ToString();
                        sheet.Cells[rowIndex, 2].Text = ds.Tables[0].Rows[0]["PostNumber"].ToString();
                        sheet.Cells[rowIndex, 3].Text = ds.Tables[0].Rows[0]["Address1"].ToString() + "　" +
                            ds.Tables[0].Rows[0]["Address2"].ToString();
                        sheet.Cells[rowIndex, 4].Text = ds.Tables[0].Rows[0]["LastCaptureDataFileName"].ToString();

                        if (!string.IsNullOrEmpty(ds.Tables[0].Rows[0]["LastCaptureDateTime"].ToString()))
                        {
                            sheet.Cells[rowIndex, 5].Text = System.DateTime.Parse(ds.Tables[0].Rows[0]["LastCaptureDateTime"].ToString()).ToShortDateString() + " " +
                                DateTime.Parse(ds.Tables[0].Rows[0]["LastCaptureDateTime"].ToString()).ToShortTimeString();
                        }
                        // The number is kept as an int for the segment check and stays 0 when no
                        // record is found.
                        managementNumberInt = int.Parse(ds.Tables[0].Rows[0]["ManagementNumber"].ToString());
                        parentForm.btnUpd.Enabled = true;
                        parentForm.btnDel.Enabled = true;
                        parentForm.btnSelect.Enabled = true;

                    }
                }

                #region セグメント存在チェック処理
                bool insFlg = false;
                M_Segment_Data dsM_Segment = new M_Segment_Data();
                dsM_Segment.LargeSegment = "2";
                // The medium segment carries the number as plain unpadded text, so 7 gives "7",
                // not "000007".
                dsM_Segment.MediumSegment = managementNumberInt.ToString().Trim();

                DBmanagementList.m_Segment_Data = dsM_Segment;
                DBmanagementList.getSegmentDataCnt();
                using (DataSet ds = DBmanagementList.dataSet)
                {
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        // Inserts are needed when the count is empty, zero or missing; any
                        // positive count skips them.
                        if (string.IsNullOrEmpty(ds.Tables[0].Rows[0]["LargeSegment_CNT"].ToString()))
                        {
                            insFlg = true;
                        }
                        else
                        {
                            if (int.Parse(ds.Tables[0].Rows[0]["LargeSegment_CNT"].ToString()) == 0)
                            {
                                insFlg = true;
                            }
                        }
                    }
                    else
                    {
                        insFlg = true;
                    }
                }
                if (insFlg)
                {
                    // Each slot keeps "0" unless getSegmentData returns a row for it. Rows fill
                    // the slots in order, so row 0 goes into slot 0.
                    string[] sortNo = { "0", "0", "0" };
                    DBmanagementList.getSegmentData();
                    using (DataSet ds = DBmanagementList.dataSet)
                    {
                        for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                        {
                            sortNo[i] = ds.Tables[0].Rows[i]["Value1"].ToString();
                        }
                    }

                    //トランザクションを開始する
                    DbCls.TranStart();

                    // One record is filled here and reused for all three inserts. Only the small
                    // segment, code, Value1, sort order and remark change between them.
                    dsM_Segment = new M_Segment_Data();
                    dsM_Segment.LargeSegment = "2";
                    // The medium segment uses the static management number, unpadded.
                    dsM_Segment.MediumSegment = StaticDataCommon.ManagementNumber.ToString().Trim();
                    dsM_Segment.Value2 = "";
                    dsM_Segment.Value3 = "";
                    dsM_Segment.SmallSegment = "1";
                    dsM_Segment.SegmentCode = "1";
                    dsM_Segment.Value1 = sortNo[0];
                    dsM_Segment.SortBy = "1";
                    // Each remark names the function its small segment stands for; this one is
                    // bill management.
                    dsM_Segment.Remark = "手形管理機能";

                    DBmanagementList.m_Segment_Data = dsM_Segment;
                    DBmanagementList.InsertSegment();

                    // The second and third segments take sort values from slots 1 and 2 and use
                    // sort orders 2 and 3.
                    dsM_Segment.SmallSegment = "2";
                    dsM_Segment.SegmentCode = "2";
                    dsM_Segment.Value1 = sortNo[1];
                    dsM_Segment.SortBy = "2";
                    dsM_Segment.Remark = "返済シミュレーション機能";

                    DBmanagementList.m_Segment_Data = dsM_Segment;
                    DBmanagementList.InsertSegment();

                    dsM_Segment.SmallSegment = "3";
                    dsM_Segment.SegmentCode = "3";
                    dsM_Segment.Value1 = sortNo[2];
                    dsM_Segment.SortBy = "3";
                    dsM_Segment.Remark = "資金繰りシミュレーション機能";

                    DBmanagementList.m_Segment_Data = dsM_Segment;
                    DBmanagementList.InsertSegment();

                    // All three inserts commit together. A failure in any of them reaches the
                    // catch and is rolled back.
                    DbCls.Commit(); //COMMIT
                    
                }
                #endregion
            }
            catch
            {
                // Every exception, including one raised before TranStart, goes through
                // DbCls.Rollback and is rethrown.
                DbCls.Rollback();
                throw;
            }
        }

    }
}
