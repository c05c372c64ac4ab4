/*
 * Handles the delete button in three steps. InitialProcess requires at least one ticked row,
 * refuses ticked rows in a closed month when the cash-flow table is shown in yearly view, and asks
 * for confirmation; each failed gate clears controlFlg and returns. MainProcess builds a delete
 * record for each ticked row that has a stored ID in column 4, removes the ticked rows from the
 * spread from the bottom up, and then deletes the records in one transaction. PostProcess re-sums
 * column 3 into the total label. Ticked rows with an empty column 4 were never saved, so they only
 * disappear from the screen.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using FinancialConditionManagementSystem.Data;
using FinancialConditionManagementSystem.DB;
using FinancialConditionManagementSystem.Forms;
using FinancialConditionManagementSystemCommon.Business;
using Milestone.DB;
using Milestone.Dialog;
using Milestone.Utility;

namespace FinancialConditionManagementSystem.Business.SalesManagementTable_Bz
{
    /// <summary>
    /// 削除ボタン押下時の事後処理クラス
    /// </summary>
    public class btnDelete_Click_Bz : ControlProcessCommon
    {
        #region プロパティ

        /// <summary>
        /// parentFormを取得/設定
        /// </summary>
        public SalesManagementTable parentForm { get; set; }

        /// <summary>
        /// 画面(資金繰り表データ)データを取得/設定
        /// </summary>
        public Contents_Data contents_Data { get; set; }
        #endregion

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public btnDelete_Click_Bz()
        {
        }

        /// <summary>
        /// メイン処理前処理を行います。
        /// </summary>
        public override void InitialProcess()
        {
            try
            {
                // 継承元のメソッドを呼び出す。
                base.InitialProcess();

                FarPoint.Win.Spread.SheetView sheet =
                this.parentForm.spdContentsList.Sheets[0];

                #region 削除対象行チェック
                bool rowCheckFlg = false;

                // The loop stops one short of the last row, which is the blank input row kept at
                // the bottom of the spread, so a tick there does not count. A non-null tick value
                // must read as True or False for bool.Parse.
                for (int i = 0; i < sheet.Rows.Count - 1; i++)
                {
                    // 行選択チェックボックスに値が入っている場合
                    if (sheet.Cells[i, 0].Value != null)
                    {
                        // 行選択チェックボックスがONの場合
                        if (bool.Parse(sheet.Cells[i, 0].Value.ToString()))
                        {
                            rowCheckFlg = true;
                            break;
                        }
                    }
                }

                // 判定
                if (!rowCheckFlg)
                {
                    DialogMessage.ShowWarningMessage("削除対象行が選択されていません。",
                            "", this.parentForm.Text);
                    // Clearing controlFlg and returning is how each check in this method reports a
                    // stop. The copy handler reads the same flag after it runs the register
                    // handler.
                    controlFlg = false;
                    return;
                }
                #endregion

                #region 締処理チェック

                // 資金繰りデータ表示画面 かつ、年間表示選択時のみ有効
                bool closeCheckFlg = false;

                ProcessCommon processCom = new ProcessCommon();

                #region 指定月度のすべて
                // 締め処理済み月度の場合、メッセージを表示
                if ((this.contents_Data.dataID == DataID.資金繰り表) && (this.parentForm.cmdMonth.Text == "年間表示"))
                {
                    // The closing check runs only for the cash-flow data in yearly view. The first
                    // ticked row that falls in a closed period gets its tick cell painted red, and
                    // the loop breaks, so only one offending row is marked.
                    for (int i = 0; i < sheet.Rows.Count - 1; i++)
                    {
                        // 行選択チェックボックスに値が入っている場合
                        if (sheet.Cells[i, 0].Value != null)
                        {
                            // 行選択チェックボックスがONの場合
                            if (bool.Parse(sheet.Cells[i, 0].Value.ToString()))
                            {
                                // Column 1 holds the date with slashes, which are stripped so the
                                // closing check receives a yyyyMMdd string.
                                if (processCom.isPassClosingTargetDate(sheet.Cells[i, 1].Text.Replace("/", "")))
                                {
                                    sheet.Cells[i, 0].BackColor
                                        = System.Drawing.Color.Red;
                                    closeCheckFlg = true;
                                    break;
                                }
                            }
                        }
                    }

                    // 判定
                    if (closeCheckFlg)
                    {
                        DialogMessage.ShowWarningMessage(
                            "資金繰り表にて締め処理済みとなっている内容を削除対象としています。"
                            + "締め処理済みの内容は削除できません。",
                            "", this.parentForm.Text);

                        controlFlg = false;
                        return;
                    }
                }
                #endregion

                #endregion

                #region 確認表示
                // 削除ダイアログ表示
                if (DialogMessage.ShowConfirmDialog(
                            "チェックされている行を削除します。\r\nよろしいですか？",
                            "", this.parentForm.Text) == DialogResult.No)
                {
                    // Answering No leaves every spread row and database record untouched.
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
        /// 売上入金計画表画面の「削除」ボタンの主処理を行います。
        /// </summary>
        public override void MainProcess()
        {
            try
            {
                // 継承元のメソッドを呼び出す。
                base.MainProcess();

                FarPoint.Win.Spread.SheetView sheet =
                    this.parentForm.spdContentsList.Sheets[0];

                // 削除対象データ作成
                ProcessCommon processCommon = new ProcessCommon();

                // 売上入金情報リスト
                List<SalesPaymentManagement_Data> deletedata_List =
                    new List<SalesPaymentManagement_Data>();

                List<string> YMList = new List<string>();
                string preYM = "";

                // 行部分にループ処理
                for (int i = 0; i < sheet.RowCount; i++)
                {
                    // 行選択チェックボックスに値が入っている場合
                    if (sheet.Cells[i, 0].Value != null)
                    {
                        // 行選択チェックボックスがONの場合
                        if (bool.Parse(sheet.Cells[i, 0].Value.ToString()))
                        {
                            // 売上入金情報リスト
                            SalesPaymentManagement_Data deletedata =
                                new SalesPaymentManagement_Data();

                            // A delete record holds the global FundingNameID plus the ID read from
                            // column 4.
                            deletedata.FundingNameID = StaticDataCommon.FundingNameID;
                            // A row with an empty column 4 has no stored record, so no delete is
                            // queued for it. The row is still removed from the spread below.
                            if (!string.IsNullOrEmpty(sheet.Cells[i, 4].Text.Trim()))
                            {
                                deletedata.SalesPaymentManagementID = long.Parse(sheet.Cells[i, 4].Text.Trim());
                                deletedata_List.Add(deletedata);

                                string targetYM = processCommon.getMonthlyFromTaregtDate(
                                        sheet.Cells[i, 1].Text.Replace("/", ""));

                                if (targetYM != preYM)
                                {
                                    YMList.Add(targetYM);
                                    preYM = targetYM;
                                }
                            }
                        }
                    }
                }

                // 画面表示行の削除
                for (int i = sheet.RowCount - 2; i >= 0; i--)
                {
                    // 行選択チェックボックスに値が入っている場合
                    if (sheet.Cells[i, 0].Value != null)
                    {
                        // 行選択チェックボックスがONの場合
                            if (bool.Parse(sheet.Cells[i, 0].Value.ToString()))
                            {
                                // スプレッド行削除
                                sheet.Rows.Remove(i, 1);
                            }
                      }
                }

                // データ削除による変更フラグリセット。
                sheet.Cells[sheet.RowCount - 1, 0].Value = false;

                string subjectName = "";

                // 科目名取得
                for (int i = 0; i < StaticDataCommon.SubjectListData.GetLength(0); i++)
                {
                    if (this.contents_Data.SubjectID ==
                                int.Parse(StaticDataCommon.SubjectListData[i, 3]))
                    {
                        subjectName = StaticDataCommon.SubjectListData[i, 4];
                        break;
                    }
                }

                // The DB helper takes its input from the salesPaymentManagement_Data property
                // rather than a parameter.
                SalesManagementTable_DB dateBaseUtil = new SalesManagementTable_DB();

                // All queued deletes run in one transaction, committed after the last one. Any
                // exception goes to the catch below, which rolls back and rethrows.
                DbCls.TranStart();

                foreach (SalesPaymentManagement_Data data in deletedata_List)
                {
                    // The property is reassigned before each call, so each delete uses the record
                    // currently in the loop.
                    dateBaseUtil.salesPaymentManagement_Data = data;
                    dateBaseUtil.DeleteSalesPaymentManagement();
                }

                DbCls.Commit();
            }
            catch
            {
                // The rollback undoes only the database deletes. The spread rows were already
                // removed before the transaction started.
                DbCls.Rollback();
                throw;
            }
        }

        /// <summary>
        /// 事後処理を行います。
        /// </summary>
        public override void PostProcess()
        {
            try
            {
                // 継承元のメソッドを呼び出す。
                base.PostProcess();

                FarPoint.Win.Spread.SheetView sheet =
                this.parentForm.spdContentsList.Sheets[0];

                // The total is summed over every remaining row of column 3, including the bottom
                // input row, and each non-null value must parse as a long. For example, rows of
                // 1200 and 800 with an empty input row give 2000.
                long amountTotal = 0;
                for (int i = 0; i < sheet.Rows.Count; i++)
                {
                    if (sheet.Cells[i, 3].Value != null)
                    {
                        amountTotal += long.Parse(sheet.Cells[i, 3].Value.ToString());
                    }
                }

                // ChangeKingakuStr with mode 0 formats the number for the total label, the same
                // call the period and paste handlers use.
                StringUtil stringUtil = new StringUtil();

                // 合計金額を再表示
                this.parentForm.lblTotalAmount.Text =
                    stringUtil.ChangeKingakuStr(amountTotal.ToString(), 0);
            }
            catch
            {
                throw;
            }
        }
    }
}
