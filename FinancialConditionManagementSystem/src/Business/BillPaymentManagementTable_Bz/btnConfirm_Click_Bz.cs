/*
 * Validates one bill payment entry from the screen, saves it, and reflects it in the list grid.
 * InitialProcess checks the fields group by group, marking failing fields red, showing one warning
 * and setting controlFlg to false at the first failing group. MainProcess builds a
 * BillPayment_Data from the form, creates missing funding sheets up to the payment date's
 * accounting period, and inserts or updates the record in a transaction chosen by
 * StaticDataCommon.BillMode. PostProcess copies the values into the active grid row, returns to
 * view mode and reruns the shared screen control. Each stage reads parentForm; the save also reads
 * contents_Data.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using FinancialConditionManagementSystem.Data;
using FinancialConditionManagementSystem.Forms;
using Milestone.Dialog;
using Milestone.Utility;
using FinancialConditionManagementSystem.DB;
using Milestone.Business;
using System.Data;
using FarPoint.Win.Spread;
using FinancialConditionManagementSystemCommon.Business;

namespace FinancialConditionManagementSystem.Business.BillPaymentManagementTable_Bz
{
    /// <summary>
    /// 手形支払表/確定ボタンクリック
    /// </summary>
    public class btnConfirm_Click_Bz : ControlProcessCommon
    {
        /// <summary>
        /// 親画面
        /// </summary>
        public BillPaymentManagementTable parentForm
        {
            get;
            set;
        }

        /// <summary>
        /// コンテンツ情報
        /// </summary>
        public Contents_Data contents_Data
        {
            get;
            set;
        }

        /// <summary>
        /// 初期処理
        /// </summary>
        public override void InitialProcess()
        {
            try
            {
                base.InitialProcess();

                ProcessCommon processCommon = new ProcessCommon();
                DateTimeUtil dateUtil = new DateTimeUtil();
                StringUtil stringUtil = new StringUtil();

                // errFlg collects every failing field of one group so that all of them turn red
                // before a single warning; it is false again between groups because each group
                // returns as soon as it is set.
                bool errFlg = false;
                // 削除以外の場合
                if (StaticDataCommon.BillMode != ProcessMode.Delete)
                {
                    //エラーチェック
                    if (string.IsNullOrEmpty(parentForm.txtBillNumber.Text.Trim()))
                    {
                        // データがありません
                        parentForm.txtBillNumber.BackColor = Color.Red;
                        errFlg = true;
                    }
                    // The required fields are bill number, payment date, issue date, materials and
                    // amount; the settlement date is optional and is only format-checked later.
                    if (string.IsNullOrEmpty(parentForm.txtPaymentDate.Text.Trim()))
                    {
                        // データがありません
                        parentForm.txtPaymentDate.BackColor = Color.Red;
                        errFlg = true;
                    }
                    if (string.IsNullOrEmpty(parentForm.txtIssueDate.Text.Trim()))
                    {
                        // データがありません
                        parentForm.txtIssueDate.BackColor = Color.Red;
                        errFlg = true;
                    }
                    if (string.IsNullOrEmpty(parentForm.txtBillMaterials.Text.Trim()))
                    {
                        // データがありません
                        parentForm.txtBillMaterials.BackColor = Color.Red;
                        errFlg = true;
                    }
                    if (string.IsNullOrEmpty(parentForm.txtAmount.Text.Trim()))
                    {
                        // データがありません
                        parentForm.txtAmount.BackColor = Color.Red;
                        errFlg = true;
                    }
                    // 譲渡手形にチェックが付いている場合
                    if (parentForm.chkTransfer.Checked == true)
                    {
                        if (string.IsNullOrEmpty(parentForm.txtTransferDate.Text.Trim()))
                        {
                            // データがありません
                            parentForm.txtTransferDate.BackColor = Color.Red;
                            errFlg = true;
                        }
                        // Index 0 of the transfer partner combo counts as not chosen, so its first
                        // list entry cannot be submitted for a transferred bill.
                        if (parentForm.cmbTransfer.SelectedIndex == 0)
                        {
                            // データがありません
                            parentForm.cmbTransfer.BackColor = Color.Red;
                            errFlg = true;
                        }
                    }

                    if (errFlg == true)
                    {
                        //ウィンドウ必須エラー
                        DialogMessage.ShowWarningMessage("必須入力項目が未入力です。",
                                            "", parentForm.Text);
                        this.controlFlg = false;
                        return;
                    }

                    // 受取人が未選択の場合
                    if (parentForm.cmbReceiver.SelectedIndex <= 0)
                    {
                        // %1 が設定されていません
                        DialogMessage.ShowWarningMessage("{0}が設定されていません。",
                                            "受取人", parentForm.Text);
                        // Both SelectedIndex -1 (nothing chosen) and 0 (first entry) stop here,
                        // unlike the transfer partner check above, which rejects only 0.
                        this.controlFlg = false;
                        return;
                    }
                    // Format checks run only on non-empty text, so a blank settlement date passes;
                    // the transfer date is checked whenever it has text, even with the transfer
                    // box unticked.
                    if (!string.IsNullOrEmpty(parentForm.txtSettlementDate.Text.Trim()))
                    {
                        if (!dateUtil.CheckDateFormat(parentForm.txtSettlementDate.Text.Trim()))
                        {
                            // 日付入力欄に入力された値が正しくありません
                            parentForm.txtSettlementDate.BackColor = Color.Red;
                            errFlg = true;
                        }
                    }
                    if (!string.IsNullOrEmpty(parentForm.txtPaymentDate.Text.Trim()))
                    {
                        if (!dateUtil.CheckDateFormat(parentForm.txtPaymentDate.Text.Trim()))
                        {
                            // 日付入力欄に入力された値が正しくありません
                            parentForm.txtPaymentDate.BackColor = Color.Red;
                            errFlg = true;
                        }
                    }
                    if (!string.IsNullOrEmpty(parentForm.txtIssueDate.Text.Trim()))
                    {
                        if (!dateUtil.CheckDateFormat(parentForm.txtIssueDate.Text.Trim()))
                        {
                            // 日付入力欄に入力された値が正しくありません
                            parentForm.txtIssueDate.BackColor = Color.Red;
                            errFlg = true;
                        }
                    }
                    if (!string.IsNullOrEmpty(parentForm.txtTransferDate.Text.Trim()))
                    {
                        if (!dateUtil.CheckDateFormat(parentForm.txtTransferDate.Text.Trim()))
                        {
                            // 日付入力欄に入力された値が正しくありません
                            parentForm.txtTransferDate.BackColor = Color.Red;
                            errFlg = true;
                        }
                    }
                    if (errFlg == true)
                    {
                        //ウィンドウ書式誤りエラー
                        DialogMessage.ShowWarningMessage("日付入力項目に入力された値が正しくありません。",
                                            "", parentForm.Text);
                        this.controlFlg = false;
                        return;
                    }
                    // 新規の場合、画面で入力された日付からデータを検索
                    if (contents_Data.dataID == DataID.BillPaymentManagementTable)
                    {
                        // st and ed receive the bounds of contents_Data.targetYM through ref
                        // parameters; ChangeDateStr with mode 0 turns them into text that
                        // DateTime.Parse reads.
                        string st = "";
                        string ed = "";
                        // 会計情報取得
                        processCommon.getMonthlyRange(contents_Data.targetYM, ref st, ref ed);
                        DateTime st_Date = DateTime.Parse(dateUtil.ChangeDateStr(st, 0));
                        DateTime ed_Date = DateTime.Parse(dateUtil.ChangeDateStr(ed, 0));

                        DateTime changeDate = DateTime.Parse(parentForm.txtPaymentDate.Text.Trim());
                        // Both bounds are inclusive: a payment date equal to st or ed passes, and
                        // only one before st or after ed is marked red.
                        if (changeDate < st_Date || ed_Date < changeDate)
                        {
                            // 日付入力欄に入力された値が正しくありません
                            parentForm.txtPaymentDate.BackColor = Color.Red;
                            errFlg = true;
                        }
                        if (errFlg == true)
                        {
                            //ウィンドウ戻るエラー
                            DialogMessage.ShowWarningMessage("入力した日付は、指定した年月度の範囲の日付ではありません。",
                                               "", parentForm.Text);
                            this.controlFlg = false;
                            return;
                        }
                    }
                    // 日付から会計期情報取得
                    else
                    {
                        // For any other dataID the payment date's accounting period is computed
                        // and compared with the periods returned by getPeriodFromFunding.
                        string byMD = dateUtil.ChangeDateStr(parentForm.txtPaymentDate.Text.Trim(), 1);
                        int periodFromDate = processCommon.getAccountingPeriodFromTaregtDate(byMD);
                        BillCollectManagementCopyDialog_DB billCollectManagementCopyDialog_DB = new BillCollectManagementCopyDialog_DB();
                        billCollectManagementCopyDialog_DB.getPeriodFromFunding();
                        // errFlg starts true and is cleared only when a returned row's
                        // AccountingPeriod equals the computed period; rows with an empty period
                        // are skipped and an empty result keeps it set. With period 4 and rows 2
                        // and 3, the flag stays set.
                        errFlg = true;

                        using (DataSet dataSet = billCollectManagementCopyDialog_DB.dataSet)
                        {
                            for (int i = 0; i < dataSet.Tables[0].Rows.Count; i++)
                            {
                                if (!string.IsNullOrEmpty(dataSet.Tables[0].Rows[i]["AccountingPeriod"].ToString()))
                                {
                                    if (periodFromDate == int.Parse(dataSet.Tables[0].Rows[i]["AccountingPeriod"].ToString()))
                                    {
                                        errFlg = false;
                                        break;
                                    }
                                }
                            }
                        }

                        // エラーフラグがたっている場合は作成チェック
                        if (periodFromDate <= 0)
                        {
                            // A period of zero or less counts as missing even if a row matched it.
                            errFlg = true;
                        }

                        if (errFlg == true)
                        {
                            // Answering Yes only lets validation continue; MainProcess later
                            // creates periods after the first returned row's period through
                            // MakeFudingSheetDataFromPeriod.
                            if (DialogMessage.ShowConfirmDialog("設定した日付の会計期の資金繰り表が作成されていません。\r\n作成を行わないと登録できません。\r\n作成しますか？", "", parentForm.Text) == DialogResult.No)
                            {
                                this.controlFlg = false;
                                return;
                            }
                        }
                    }

                    // The reset is needed because the branch above can leave errFlg true after the
                    // user agreed to create the sheets; without it the amount check would fail at
                    // once.
                    errFlg = false;
                    if (!string.IsNullOrEmpty(parentForm.txtAmount.Text.Trim()))
                    {
                        // The text is converted with ChangeKingakuStr mode 1 before
                        // CheckNumString, so the check sees the same string MainProcess later
                        // hands to long.Parse.
                        if (!stringUtil.CheckNumString(stringUtil.ChangeKingakuStr(parentForm.txtAmount.Text.Trim(), 1)))
                        {
                            // 金額入力欄に入力された値が正しくありません
                            parentForm.txtAmount.BackColor = Color.Red;
                            errFlg = true;
                        }
                    }
                    if (errFlg == true)
                    {
                        //ウィンドウ書式誤りエラー
                        DialogMessage.ShowWarningMessage("金額入力項目に入力された値が正しくありません。",
                                            "", parentForm.Text);
                        this.controlFlg = false;
                        return;
                    }
                    // 金額エラーチェック
                    if (!string.IsNullOrEmpty(parentForm.txtAmount.Text.Trim()))
                    {
                        // Limits are inclusive: 1 and 9,999,999,999 pass, while 0, negatives and
                        // 10,000,000,000 fail. long is needed because the upper bound exceeds
                        // int.MaxValue (2,147,483,647).
                        if (long.Parse(stringUtil.ChangeKingakuStr(parentForm.txtAmount.Text.Trim(), 1)) > 9999999999 || long.Parse(stringUtil.ChangeKingakuStr(parentForm.txtAmount.Text.Trim(), 1)) <= 0)
                        {
                            // 金額入力欄に入力された値が正しくありません
                            parentForm.txtAmount.BackColor = Color.Red;
                            // 金額は、1円以上9,999,999,999円以下で入力してください。
                            DialogMessage.ShowWarningMessage("金額は、1円以上9,999,999,999円以下で入力してください。", "", parentForm.Text);
                            this.controlFlg = false;
                            return;
                        }
                    }
                }

                // 手形番号(英数チェック）
                if (stringUtil.checkWidStr(parentForm.txtBillNumber.Text.Trim(), 0) == false)
                {
                    errFlg = true;
                }
                else
                {
                    // CheckHalfNumberOrAlphabet runs only when checkWidStr with mode 0 has passed;
                    // failing either marks the bill number, and unlike the checks above this pair
                    // runs in Delete mode too.
                    if (stringUtil.CheckHalfNumberOrAlphabet(parentForm.txtBillNumber.Text.Trim()) == false)
                    {
                        errFlg = true;
                    }
                }

                // In Delete mode errFlg is still false from its declaration, so only the pair
                // above can set it.
                if (errFlg == true)
                {
                    // 半角英数カタカナ入力欄に入力された値が正しくありません
                    parentForm.txtBillNumber.BackColor = Color.Red;
                    // 半角英数のみ入力可能です
                    DialogMessage.ShowWarningMessage("半角英数のみ入力可能です。", "", parentForm.Text);
                    this.controlFlg = false;
                    return;
                }

                // The closing check applies only when isLockDesignation is true; the payment date
                // is passed with slashes removed, and a date reported as past closing blocks the
                // save.
                if (processCommon.isLockDesignation() == true)
                {
                    // 入力値チェック
                    if (processCommon.isPassClosingTargetDate(parentForm.txtPaymentDate.Text.Replace("/", "")) == true)
                    {
                        parentForm.txtPaymentDate.BackColor = Color.Red;
                        // 設定された%1は締め処理済みのため登録できません。
                        DialogMessage.ShowWarningMessage("設定された{0}は締め処理済みのため登録できません。", "支払期日", parentForm.Text);
                        this.controlFlg = false;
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
        /// メイン処理
        /// </summary>
        public override void MainProcess()
        {
            // base.MainProcess runs outside the try, so a failure there does not reach the
            // Rollback in the catch.
            base.MainProcess();

            try
            {
                ProcessCommon processCommon = new ProcessCommon();
                StringUtil stringUtil = new StringUtil();

                BillPayment_Data billPayment_Data = new BillPayment_Data();
                // An empty ID box gives 0, which an insert replaces with MAX+1 below; an edit
                // keeps the ID shown in the form.
                if (!string.IsNullOrEmpty(parentForm.txtBillPaymentID.Text))
                {
                    billPayment_Data.BillPaymentID = long.Parse(parentForm.txtBillPaymentID.Text);
                }
                else
                {
                    billPayment_Data.BillPaymentID = 0;
                }
                // Slashes are removed for the period helpers and DepositWithdrawalYMD, while
                // PaymentDate, SettlementDate and IssueDate keep the entered text, so a yyyy/MM/dd
                // entry is stored both as yyyyMMdd and with slashes.
                billPayment_Data.DepositWithdrawalYM = processCommon.getMonthlyFromTaregtDate(parentForm.txtPaymentDate.Text.Trim().Replace("/", ""));
                billPayment_Data.PeriodTerm = processCommon.getPeriodTermFromTargetDate(parentForm.txtPaymentDate.Text.Trim().Replace("/", ""));
                billPayment_Data.SubjectID = contents_Data.SubjectID;
                 billPayment_Data.DepositWithdrawalYMD = parentForm.txtPaymentDate.Text.Trim().Replace("/", "");
                billPayment_Data.BillNumber = parentForm.txtBillNumber.Text.Trim();
                billPayment_Data.TransferFlg = parentForm.chkTransfer.Checked;
                billPayment_Data.SettlementDate = parentForm.txtSettlementDate.Text.Trim();
                billPayment_Data.PaymentDate = parentForm.txtPaymentDate.Text.Trim();
                billPayment_Data.IssueDate = parentForm.txtIssueDate.Text.Trim();
                // Outside Delete mode, InitialProcess has already rejected receiver index -1 and 0
                // before this conversion.
                billPayment_Data.ReceiverID = Convert.ToInt32(parentForm.cmbReceiver.SelectedValue);
                billPayment_Data.BillMaterials = parentForm.txtBillMaterials.Text;
                // The amount is parsed from the same ChangeKingakuStr mode 1 form that
                // InitialProcess range-checked.
                billPayment_Data.Amount = long.Parse(stringUtil.ChangeKingakuStr(parentForm.txtAmount.Text.Trim(), 1));

                // 入力された日付の会計期情報を取得
                int GetPeriodTerm = processCommon.getAccountingPeriodFromTaregtDate(parentForm.txtPaymentDate.Text.Replace("/", ""));
                // データベースに保存されている最新会計期情報を取得
                int DBPeriodTerm = 0;
                BillCollectManagementCopyDialog_DB billCollectManagementCopyDialog_DB = new BillCollectManagementCopyDialog_DB();
                billCollectManagementCopyDialog_DB.getPeriodFromFunding();
                using (DataSet dataSet = billCollectManagementCopyDialog_DB.dataSet)
                {
                    // Only the first returned row is read; an empty AccountingPeriod leaves
                    // DBPeriodTerm at 0.
                    if (!string.IsNullOrEmpty(dataSet.Tables[0].Rows[0]["AccountingPeriod"].ToString()))
                    {
                        DBPeriodTerm = int.Parse(dataSet.Tables[0].Rows[0]["AccountingPeriod"].ToString());
                    }
                }

                // One sheet is made for each period after DBPeriodTerm up to and including
                // GetPeriodTerm: with 3 and 5 it calls MakeFudingSheetDataFromPeriod(4) and (5),
                // and nothing runs when GetPeriodTerm is not above DBPeriodTerm. These calls come
                // before TranStart.
                for(int i = DBPeriodTerm + 1; i < GetPeriodTerm + 1; i++)
                {
                    // 会計期分の資金繰り表を作成
                    processCommon.MakeFudingSheetDataFromPeriod(i);
                }

                BillPaymentManagementTable_DB billPaymentManagementTable_DB = new BillPaymentManagementTable_DB();

                // The MAX ID is read before the transaction; an empty BillPaymentID_MAX leaves 0,
                // so the first insert gets ID 1.
                long BillPaymentID = 0;
                // 手形管理IDのMAXを取得
                billPaymentManagementTable_DB.getBillPaymentMaxID();
                using (DataSet dataSet = billPaymentManagementTable_DB.dataSet)
                {
                    if (!string.IsNullOrEmpty(dataSet.Tables[0].Rows[0]["BillPaymentID_MAX"].ToString()))
                    {
                        BillPaymentID = long.Parse(dataSet.Tables[0].Rows[0]["BillPaymentID_MAX"].ToString());
                    }
                }

                // トランザクション開始
                Milestone.DB.DbCls.TranStart();
                billPaymentManagementTable_DB.billPayment_Data = billPayment_Data;

                // 明細追加
                if (StaticDataCommon.BillMode == ProcessMode.onSave)
                {
                    billPaymentManagementTable_DB.billPayment_Data.BillPaymentID = BillPaymentID + 1;
                    // 新規登録
                    billPaymentManagementTable_DB.InsertBillPayment();
                    // The new ID goes back into the ID box so PostProcess can copy it into the
                    // grid row.
                    parentForm.txtBillPaymentID.Text = billPaymentManagementTable_DB.billPayment_Data.BillPaymentID.ToString();
                }

                // 明細修正
                if (StaticDataCommon.BillMode == ProcessMode.onEdit)
                {
                    // In any mode other than onSave or onEdit neither branch runs, and the
                    // transaction commits with no write from this method.
                    billPaymentManagementTable_DB.UpdateBillPayment();
                }

                // トランザクション完了
                // トランザクション送信
                Milestone.DB.DbCls.Commit();
            }
            catch
            {
                // ロールバック
                Milestone.DB.DbCls.Rollback();
                // The catch calls Rollback and rethrows for any failure in the try, including
                // those before TranStart, such as in the sheet creation loop.
                throw;
            }
        }

        /// <summary>
        /// 終了処理
        /// </summary>
        public override void PostProcess()
        {
            try
            {
                base.PostProcess();

                BillPaymentManagementTable_Common_Bz billPaymentManagementTable_Common_Bz = new BillPaymentManagementTable_Common_Bz();
                billPaymentManagementTable_Common_Bz.parentForm = parentForm;

                SheetView sheetView = parentForm.spdBillList.Sheets[0];
                StringUtil stringUtil = new StringUtil();

                // ActiveRowIndex is -1 when no row is active, so row 0 is used then.
                int RowNo = sheetView.ActiveRowIndex;
                if (RowNo < 0)
                {
                    RowNo = 0;
                }

                // 新規登録の場合のみ
                if (StaticDataCommon.BillMode == ProcessMode.onSave)
                {
                    // 固定費の一行追加
                    billPaymentManagementTable_Common_Bz.SpreadAddRow(RowNo);
                }

                // 新規保存モードもしくは修正モードの場合
                if (StaticDataCommon.BillMode == ProcessMode.onSave || StaticDataCommon.BillMode == ProcessMode.onEdit)
                {
                    // Columns 0 to 7 get ID, bill number, settlement, issue, payment and transfer
                    // dates, materials and amount, as the text now shown in the form; for onSave,
                    // SpreadAddRow(RowNo) has been called first.
                    sheetView.Cells[RowNo, 0].Text = parentForm.txtBillPaymentID.Text;
                    sheetView.Cells[RowNo, 1].Text = parentForm.txtBillNumber.Text;
                    sheetView.Cells[RowNo, 2].Text = parentForm.txtSettlementDate.Text;
                    sheetView.Cells[RowNo, 3].Text = parentForm.txtIssueDate.Text;
                    sheetView.Cells[RowNo, 4].Text = parentForm.txtPaymentDate.Text;
                    sheetView.Cells[RowNo, 5].Text = parentForm.txtTransferDate.Text;
                    sheetView.Cells[RowNo, 6].Text = parentForm.txtBillMaterials.Text;
                    sheetView.Cells[RowNo, 7].Text = parentForm.txtAmount.Text;
                }

                // The mode returns to view before ControlSettings runs, and the completion message
                // appears only after the screen has been reset.
                StaticDataCommon.BillMode = ProcessMode.View;
                billPaymentManagementTable_Common_Bz.parentForm = parentForm;
                billPaymentManagementTable_Common_Bz.contents_Data = contents_Data;
                // 画面制御
                billPaymentManagementTable_Common_Bz.ControlSettings();
                DialogMessage.ShowInfoMessage("登録が完了しました。",
                                           "", parentForm.Text);

            }
            catch
            {
                // The original exception is rethrown unchanged to the caller.
                throw;
            }
        }
    }
}
