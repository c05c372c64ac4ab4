/*
 * Copies the rows ticked in the first sheet column into a copy dialog after saving any pending
 * edits through the registration logic. InitialProcess stops the run unless at least one row above
 * the blank entry row is ticked. It also asks for confirmation when any row carries the change
 * flag "1" in column 5. MainProcess first runs btnRegistrarion_Click_Bz with its completion
 * message off and quits if that run cleared its controlFlg. It then builds
 * SalesPaymentManagement_Data items from the ticked rows, shows SalesPaymentManagementCopyDialog
 * and reloads the sheet through cmbPeriod_SelectedIndexChanged_Bz; parentForm and contents_Data
 * must be set before the run.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using FinancialConditionManagementSystem.Forms;
using FarPoint.Win.Spread;
using FinancialConditionManagementSystemCommon.Business;
using FinancialConditionManagementSystem.Data;
using Milestone.Dialog;

namespace FinancialConditionManagementSystem.Business.PaymentManagementTable_Bz
{
    /// <summary>
    /// btnPlanCopy_Click
    /// </summary>
    public class btnPlanCopy_Click_Bz: ControlProcessCommon
    {
            #region プロパティ

        /// <summary>
        /// メイン画面
        /// </summary>
        public FinancialConditionManagementSystem.Forms.PaymentManagementTable parentForm { get; set; }
        /// <summary>
        /// 表示対象データを格納
        /// </summary>
        public Contents_Data contents_Data { get; set; }

        #endregion

        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public btnPlanCopy_Click_Bz()
        {
        }

        #endregion

        #region 処理

        /// <summary>
        /// 初期処理
        /// </summary>
        public override void InitialProcess()
        {
            try
            {
                // 共通の初期処理を行う
                base.InitialProcess();

                SheetView sv = this.parentForm.spdContentsList.Sheets[0];

                #region 複写対象行になっているか

                // The loop stops one short of the row count because the last row is the blank
                // entry row, so a tick there alone does not count; a cell whose value is null
                // counts as unticked.
                bool targetFlg = false;
                for (int i = 0; i < sv.Rows.Count - 1; i++)
                {
                    if (sv.Cells[i, 0].Value != null)
                    {
                        if (Boolean.Parse(sv.Cells[i, 0].Value.ToString()))
                        {
                            targetFlg = true;
                            break;
                        }
                    }
                }

                if (!targetFlg)
                {
                    DialogMessage.ShowWarningMessage("複写対象行が選択されていません。", "", parentForm.Text);
                    this.controlFlg = false;
                    return;
                }

                #endregion

                #region 未保存かチェック
                // Every row, the entry row included, is scanned here; a single confirmation covers
                // all changed rows, hence the break after the first flagged row.
                for (int i = 0; i < sv.RowCount; i++)
                {

                    if (sv.Cells[i, 5].Text == "1")
                    {
                        // 未保存があるときの処理

                        if (DialogMessage.ShowConfirmDialog("新規入力、または、変更された内容があります。\r\n複写前に登録が行われます。\r\nよろしいですか？", "", parentForm.Text) == DialogResult.No)
                        {
                            this.controlFlg = false;
                            return;
                        }

                        break;
                    }
                }

                #endregion
            }
            catch
            {
                throw;
            }

        }

        /// <summary>
        /// 主要処理
        /// </summary>
        public override void MainProcess()
        {
            try
            {
                // 共通の主要処理を行う
                base.MainProcess();

                SheetView sv = this.parentForm.spdContentsList.Sheets[0];

                #region 未保存かチェック

                // Registration runs even when no row is flagged as changed; CompleteMsgFlg false
                // keeps its completion message silent so the copy continues without an extra
                // dialog.
                btnRegistrarion_Click_Bz classBtnRegistrarion_Click_Bz = new btnRegistrarion_Click_Bz();
                classBtnRegistrarion_Click_Bz.parentForm = parentForm;
                classBtnRegistrarion_Click_Bz.contents_Data = contents_Data;
                classBtnRegistrarion_Click_Bz.CompleteMsgFlg = false;

                classBtnRegistrarion_Click_Bz.ControlProsess();

                // A failed validation in the registration run leaves its controlFlg false, and the
                // copy stops there without opening the dialog.
                if (!classBtnRegistrarion_Click_Bz.controlFlg)
                {
                    return;
                }

                #endregion


                List<SalesPaymentManagement_Data> SalesPaymentManagement_Data_List = new List<SalesPaymentManagement_Data>();
                // The list is built after registration, from the sheet as that run left it, and as
                // in InitialProcess the blank entry row is skipped. Dates lose their slashes, so
                // yyyy/MM/dd becomes yyyyMMdd, and an empty amount becomes 0.
                for (int i = 0; i < sv.Rows.Count - 1; i++)
                {
                    if (sv.Cells[i, 0].Value != null)
                    {
                        if (Boolean.Parse(sv.Cells[i, 0].Value.ToString()))
                        {
                            SalesPaymentManagement_Data data = new SalesPaymentManagement_Data();
                            data.SubjectID = contents_Data.SubjectID;
                            data.DepositWithdrawalYMD = sv.Cells[i, 1].Text.Trim().Replace("/", "");
                            data.Contents = sv.Cells[i, 2].Text.Trim();

                            if (!String.IsNullOrEmpty(sv.Cells[i, 3].Value.ToString()))
                            {
                                data.Amount = Int64.Parse(sv.Cells[i, 3].Value.ToString());
                            }
                            else
                            {
                                data.Amount = 0;
                            }

                            SalesPaymentManagement_Data_List.Add(data);
                        }
                    }
                }
                // The dialog gets the same contents_Data object, so dataID is captured here and
                // put back before the reload, whatever the dialog left in it.
                DataID imTechID = contents_Data.dataID;

                SalesPaymentManagementCopyDialog salesPaymentManagementCopyDialog = new SalesPaymentManagementCopyDialog();
                salesPaymentManagementCopyDialog.SalesPaymentManagement_Data_List = SalesPaymentManagement_Data_List;
                salesPaymentManagementCopyDialog.contents_Data = contents_Data;
                salesPaymentManagementCopyDialog.ShowDialog();

                // cmbPeriod_SelectedIndexChanged_Bz asks its discard confirmation only while
                // processMode is PERFORMANCE, so SEARCH reloads the sheet without that prompt;
                // afterwards the mode is set to PERFORMANCE regardless of what it was before.
                StaticDataCommon.processMode = ProcessMode.SEARCH;

                cmbPeriod_SelectedIndexChanged_Bz classCmbPeriod_SelectedIndexChanged_Bz = new cmbPeriod_SelectedIndexChanged_Bz();
                classCmbPeriod_SelectedIndexChanged_Bz.parentForm = parentForm;

                contents_Data.dataID = imTechID;
                classCmbPeriod_SelectedIndexChanged_Bz.contents_Data = contents_Data;

                classCmbPeriod_SelectedIndexChanged_Bz.ControlProsess();

                StaticDataCommon.processMode = ProcessMode.PERFORMANCE;
            }
            catch
            {
                throw;
            }

        }

        #endregion
    }
}
