/*
 * Handles deleting rows from a payment grid in three phases. InitialProcess requires at least one
 * row with a ticked checkbox in column 0. On the annual funding view it also refuses any ticked
 * row whose date has passed closing, and it asks for confirmation. MainProcess collects the ticked
 * rows' IDs from column 4, removes those rows from the grid and deletes the matching records in
 * one transaction. PostProcess recomputes the total label from column 3. Each failed check sets
 * controlFlg to false and returns early.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using FinancialConditionManagementSystem.Forms;
using FarPoint.Win.Spread;
using Milestone.Utility;
using Milestone.Dialog;
using Milestone.DB;
using FinancialConditionManagementSystemCommon.Business;
using FinancialConditionManagementSystem.Data;
using FinancialConditionManagementSystem.DB;

namespace FinancialConditionManagementSystem.Business.PaymentManagementTable_Bz
{
    /// <summary>
    /// btnDelete_Click
    /// </summary>
    public class btnDelete_Click_Bz: ControlProcessCommon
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
        public btnDelete_Click_Bz()
        {
        }

        #endregion

        #region 処理

        /// <summary>
        /// 初期処理
        /// </summary>
        public override void InitialProcess()
        {
            // Each check below shows its own warning, clears controlFlg and returns, so at most
            // one message appears per click. The catch only rethrows the exception unchanged.
            try
            {
                // 共通の初期処理を行う
                base.InitialProcess();

                SheetView sv = parentForm.spdContentsList.Sheets[0];

                #region 削除対処行になっているか

                bool targetFlg = false;
                // The bound is Rows.Count - 1, so the grid's last row is never counted as selected
                // here. A null checkbox value counts as unticked.
                for (int i = 0; i < sv.Rows.Count - 1; i++)
                {
                    if (sv.Cells[i, 0].Value != null)
                    {
                        // Boolean.Parse accepts only the text True or False, ignoring case and
                        // surrounding spaces. Any other cell value throws and leaves through the
                        // rethrowing catch.
                        if (Boolean.Parse(sv.Cells[i, 0].Value.ToString()))
                        {
                            targetFlg = true;
                            // One ticked row is enough, so the scan stops at the first.
                            break;
                        }
                    }
                }

                if (!targetFlg)
                {
                    DialogMessage.ShowWarningMessage("削除対象行が選択されていません。", "", parentForm.Text);
                    this.controlFlg = false;
                    return;
                }
                #endregion

                #region 締め処理済みか

                // 締め処理済みかのチェックは年間表示画面のみ行う
                if (contents_Data.dataID == DataID.FundingData && parentForm.cmdMonth.Text == "年間表示")
                {
                    bool closedFlg = false;

                    ProcessCommon processCommon = new ProcessCommon();

                    for (int i = 0; i < sv.Rows.Count - 1; i++)
                    {
                        if (sv.Cells[i, 0].Value != null)
                        {
                            if (Boolean.Parse(sv.Cells[i, 0].Value.ToString()))
                            {
                                // Slashes are stripped from the column 1 text, so the grid date
                                // reaches the closing test as a run of digits.
                                if (processCommon.isPassClosingTargetDate(sv.Cells[i, 1].Text.Replace("/", "")))
                                {
                                    // Only the first closed row found is painted red, because the
                                    // loop breaks right after it.
                                    sv.Cells[i, 0].BackColor = System.Drawing.Color.Red;
                                    closedFlg = true;
                                    break;
                                }
                            }
                        }
                    }
                    if (closedFlg)
                    {
                        DialogMessage.ShowWarningMessage("資金繰り表にて締め処理済みとなっている内容を削除対象としています。締め処理済みの内容は削除できません。", "", parentForm.Text);
                        this.controlFlg = false;
                        return;

                    }
                }

                #endregion

                #region 削除 確認ダイアログ
                // Answering No cancels before the grid or the database is touched.
                if (DialogMessage.ShowConfirmDialog("チェックされている行を削除します。\r\nよろしいですか？", "", parentForm.Text) == DialogResult.No)
                {
                    this.controlFlg = false;
                    return;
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

            // The order matters: the ticked rows are read before removal, because removing rows
            // from the grid loses the IDs held in column 4.
            try
            {
                // 共通の主要処理を行う
                base.MainProcess();

                SheetView sv = parentForm.spdContentsList.Sheets[0];

                // 業務共通クラスのインスタンス化
                ProcessCommon processCommon = new ProcessCommon();


                #region 削除対象のデータを取得

                List<SalesPaymentManagement_Data> List_SalesPaymentManagement_Data = new List<SalesPaymentManagement_Data>();

                List<String> yearMonthList = new List<String>();

                String yearMonth = "";

                for (int i = 0; i < sv.RowCount; i++)
                {
                    if (sv.Cells[i, 0].Value != null)
                    {
                        if (Boolean.Parse(sv.Cells[i, 0].Value.ToString()))
                        {

                            SalesPaymentManagement_Data data = new SalesPaymentManagement_Data();
                            data.FundingNameID = StaticDataCommon.FundingNameID;

                            // A ticked row with a blank column 4 is left out of the delete list,
                            // but it is still removed from the grid below.
                            if (!String.IsNullOrEmpty(sv.Cells[i, 4].Text.Trim()))
                            {
                                // Int64.Parse throws on a non-numeric ID, which reaches the catch
                                // before any grid row is removed.
                                data.SalesPaymentManagementID = Int64.Parse(sv.Cells[i, 4].Text.Trim());

                                List_SalesPaymentManagement_Data.Add(data);

                                // 年月リスト(締めチェック)
                                String p_YearMonth = processCommon.getMonthlyFromTaregtDate(sv.Cells[i, 1].Text.Replace("/", ""));

                                // A month is appended only when it differs from the last one
                                // appended, so only consecutive repeats collapse. Ticked rows in
                                // months A, A, B, A give the list A, B, A.
                                if (p_YearMonth != yearMonth)
                                {
                                    yearMonthList.Add(p_YearMonth);
                                    yearMonth = p_YearMonth;
                                }
                            }
                        }
                    }
                }

                #endregion

                #region 画面から対象行を削除する

                // Walks backwards from RowCount - 2 so that removing row i never shifts rows still
                // to be visited. The last row is never removed.
                for (int i = sv.RowCount - 2; i >= 0; i--)
                {
                    if (sv.Cells[i, 0].Value != null)
                    {
                        if (Boolean.Parse(sv.Cells[i, 0].Value.ToString()))
                        {
                            sv.Rows.Remove(i, 1);

                        }
                    }
                }
                // The kept last row only has its checkbox cleared.
                sv.Cells[sv.RowCount - 1, 0].Value = false;

                #endregion

                #region データベースの対象データを削除

                // 科目Name
                String subjectName = "";
                // Takes column 4 of the first SubjectListData row whose column 3 parses to the
                // current SubjectID. subjectName stays empty if no row matches.
                for (int i = 0; i < StaticDataCommon.SubjectListData.GetLength(0); i++)
                {
                    if (contents_Data.SubjectID == Int32.Parse(StaticDataCommon.SubjectListData[i, 3]))
                    {
                        subjectName = StaticDataCommon.SubjectListData[i, 4];
                        break;
                    }
                }


                SalesManagementTable_DB classSalesManagementTable_DB = new SalesManagementTable_DB();

                // All deletes share one transaction. Either every collected ID is deleted at
                // Commit, or a failing delete reaches the catch, which rolls back and rethrows.
                DbCls.TranStart();

                foreach (SalesPaymentManagement_Data data in List_SalesPaymentManagement_Data)
                {
                    // The same DB object is reused, and DeleteSalesPaymentManagement takes no
                    // arguments. So the record has to be assigned before each call.
                    classSalesManagementTable_DB.salesPaymentManagement_Data = data;
                    classSalesManagementTable_DB.DeleteSalesPaymentManagement();

                }
                DbCls.Commit();

                #endregion

            }
            catch
            {
                DbCls.Rollback();
                throw;
            }

        }

        /// <summary>
        /// 後処理
        /// </summary>
        public override void PostProcess()
        {
            // 共通の後理を行う
            base.PostProcess();

            // Runs after the rows were removed, so the total covers only the rows left.
            // base.PostProcess is called outside the try.
            try
            {
                SheetView sv = parentForm.spdContentsList.Sheets[0];
                long TotalAmount = 0;
                // Sums column 3 over every row, the last included, and null cells are skipped.
                // Cells of 1000, null and 250 give 1250. A value whose text is not a whole number
                // makes Int64.Parse throw.
                for (int i = 0; i < sv.Rows.Count; i++)
                {
                    if (sv.Cells[i, 3].Value != null)
                    {
                        TotalAmount += Int64.Parse(sv.Cells[i, 3].Value.ToString());
                    }
                }

                StringUtil classStringUtil = new StringUtil();

                // The sum goes to ChangeKingakuStr as plain digits with 0 as its second argument,
                // and the result replaces the total label.
                parentForm.lblTotalAmount.Text = classStringUtil.ChangeKingakuStr(TotalAmount.ToString(), 0);

            }
            catch
            {
                throw;
            }

        }

        #endregion
    }
}
