/*
 * Validates, saves and shows one bill payment record from the form when the confirm button is
 * pressed, in the three steps InitialProcess, MainProcess and PostProcess. InitialProcess checks
 * the form controls, turns each bad field red, shows one warning and reports failure by setting
 * controlFlg to false. MainProcess copies the form into an ElectricBillPayment_Data and adds any
 * missing funding-sheet periods. It then inserts, updates or deletes the record inside a DbCls
 * transaction, chosen by StaticDataCommon.BillMode. PostProcess mirrors the change in the first
 * sheet of spdBillList, sets BillMode back to VIEW and reapplies the form's control settings, so
 * BillMode and the parentForm controls are the state all three steps share.
 */
using Milestone.DB;
using Milestone.Dialog;
using Milestone.Utility;
using System;
using System.Data;
using FinancialConditionManagementSystem.Forms;
using FinancialConditionManagementSystem.Data;
using FinancialConditionManagementSystem.DB;
using FinancialConditionManagementSystemCommon.Business;
using System.Windows.Forms;
using Milestone.Business;
using System.Drawing;

namespace FinancialConditionManagementSystem.Business.ElectricBillPaymentManagementTable_Bz
{
    #region 登録、更新ボタン
    //=============
    // 登録・更新
    //=============
    public class btnConfirm_Click_Bz : ControlProcessCommon
    {
        #region プロパティ

        /// <summary>
        /// 親フォーム
        /// </summary>
        public FinancialConditionManagementSystem.Forms.ElectricBillPaymentManagementTable parentForm { get; set; }

        /// <summary>
        /// 画面データ
        /// </summary>
        public Contents_Data contents_Data { get; set; }

        #endregion

        #region CONSTRUCTER
        #endregion


        #region 初期表示時の処理
        //==========================
        // 初期表示
        //==========================
        public override void InitialProcess()
        {

            try
            {
                base.InitialProcess();

                // s supplies the monthly range, the accounting period lookup and the closing-lock
                // checks used below.
                ProcessCommon s = new ProcessCommon();

                DateTimeUtil d = new DateTimeUtil();
                StringUtil t = new StringUtil();
                // flg gathers failures within one group of checks so that every bad field turns
                // red before a single message. Each group returns as soon as flg is set, so flg is
                // always false again when the next group starts, until it is set to true on
                // purpose further down.
                Boolean flg = false;

                //支払手形モードが削除以外の場合
                if (!(StaticDataCommon.BillMode == ProcessMode.Delete))
                {
                    // Trim makes a field holding only spaces count as empty. All five fields are
                    // required in New and Edit mode.
                    if (string.IsNullOrEmpty(parentForm.txtBillNumber.Text.Trim()))
                    {
                        parentForm.txtBillNumber.BackColor = Color.Red;
                        flg = true;
                    }
                    if (string.IsNullOrEmpty(parentForm.txtPaymentDate.Text.Trim()))
                    {
                        parentForm.txtPaymentDate.BackColor = Color.Red;
                        flg = true;
                    }
                    if (string.IsNullOrEmpty(parentForm.txtIssueDate.Text.Trim()))
                    {
                        parentForm.txtIssueDate.BackColor = Color.Red;
                        flg = true;
                    }
                    if (string.IsNullOrEmpty(parentForm.txtBillMaterials.Text.Trim()))
                    {
                        parentForm.txtBillMaterials.BackColor = Color.Red;
                        flg = true;
                    }
                    if (string.IsNullOrEmpty(parentForm.txtAmount.Text.Trim()))
                    {
                        parentForm.txtAmount.BackColor = Color.Red;
                        flg = true;
                    }
                    //譲渡があった場合
                    if (parentForm.chkTransfer.Checked)
                    {
                        // The transfer date is required only while the transfer box is checked.
                        if (string.IsNullOrEmpty(parentForm.txtTransferDate.Text.Trim()))
                        {
                            parentForm.txtTransferDate.BackColor = Color.Red;
                            flg = true;
                        }
                    }

                    //必須入力必須チェック
                    if (flg)
                    {
                        DialogMessage.ShowWarningMessage("必須入力項目が未入力です。", "", parentForm.Text);
                        controlFlg = false;
                        return;
                    }

                    //受取人選択入力必須チェック
                    if (!(parentForm.cmbReceiver.SelectedIndex > 0))
                    {
                        DialogMessage.ShowWarningMessage("{0}が設定されていません。", "受取人", parentForm.Text);
                        controlFlg = false;
                        return;
                    }

                    //譲渡先の必須チェックして未入力
                    if (parentForm.chkTransfer.Checked)
                    {
                        if (!(parentForm.cmbTransfer.SelectedIndex >0))
                        {
                            DialogMessage.ShowWarningMessage("{0}が設定されていません。", "譲渡先", parentForm.Text);
                            controlFlg = false;
                            return;
                        }
                    }

                    //日付形式チェック
                    //決済日が設定されている場合
                    if (!string.IsNullOrEmpty(parentForm.txtSettlementDate.Text.Trim()))
                    {
                        //形式チェックに異常があるか判断（日付入力形式は、YYYY/MM/DDの形式でのみ入力可能）
                        if (!d.CheckDateFormat(parentForm.txtSettlementDate.Text.Trim()))
                        {
                            parentForm.txtSettlementDate.BackColor = Color.Red;
                            flg = true;
                        }
                    }

                    //日付入力チェック
                    //支払期日が設定されている場合
                    if (!string.IsNullOrEmpty(parentForm.txtPaymentDate.Text.Trim()))
                    {
                        //形式チェックに異常があるか判断（日付入力形式は、YYYY/MM/DDの形式でのみ入力可能）
                        if (!d.CheckDateFormat(parentForm.txtPaymentDate.Text.Trim()))
                        {
                            parentForm.txtPaymentDate.BackColor = Color.Red;
                            flg = true;
                        }
                    }
                    //振出日が設定されている場合
                    if (!string.IsNullOrEmpty(parentForm.txtIssueDate.Text.Trim()))
                    {
                        //形式チェックに異常があるか判断（日付入力形式は、YYYY/MM/DDの形式でのみ入力可能）
                        if (!d.CheckDateFormat(parentForm.txtIssueDate.Text.Trim()))
                        {
                            parentForm.txtIssueDate.BackColor = Color.Red;
                            flg = true;
                        }
                    }
                    //譲渡日が設定されている場合
                    if (!string.IsNullOrEmpty(parentForm.txtTransferDate.Text.Trim()))
                    {
                        //形式チェックに異常があるか判断（日付入力形式は、YYYY/MM/DDの形式でのみ入力可能）
                        if (!d.CheckDateFormat(parentForm.txtTransferDate.Text.Trim()))
                        {
                            parentForm.txtTransferDate.BackColor = Color.Red;
                            flg = true;
                        }
                    }
                    //日付形式が不適当
                    if (flg)
                    {
                        DialogMessage.ShowWarningMessage("日付入力項目に入力された値が正しくありません。", "", parentForm.Text);
                        controlFlg = false;
                        return;
                    }

                    //指定年月度内にあるか
                    //範囲外はエラー
                    if (contents_Data.dataID == DataID.BillAccordPlanInput)
                    {
                        string sDate = "";
                        string eDate = "";
                        //対象年月分の範囲取得
                        s.getMonthlyRange(contents_Data.targetYM, ref sDate, ref eDate);
                        DateTime sDate_d = DateTime.Parse(d.ChangeDateStr(sDate, 0));
                        DateTime eDate_d = DateTime.Parse(d.ChangeDateStr(eDate, 0));
                        // The payment date is required and has already passed the format check
                        // above, so it is parsed directly.
                        DateTime paymentDate_d = DateTime.Parse(parentForm.txtPaymentDate.Text.Trim());
                        if ( paymentDate_d < sDate_d || eDate_d < paymentDate_d )
                        {
                            parentForm.txtPaymentDate.BackColor = Color.Red;
                            flg = true;
                        }

                        //範囲外
                        if (flg)
                        {
                            DialogMessage.ShowWarningMessage("入力した日付は、指定した年月度の範囲の日付ではありません。", "", parentForm.Text);
                            controlFlg = false;
                            return;
                        }
                    }else
                    {
                        //資金繰り表データの設定チェック
                        //設定した日付（支払期日）から計算して会計期を算出する
                        string paymentDate = d.ChangeDateStr(parentForm.txtPaymentDate.Text.Trim(), 1);
                        int accountingPeriod = s.getAccountingPeriodFromTaregtDate(paymentDate);

                        //既に設定してある資金繰り表データ情報を取得
                        BillCollectManagementCopyDialog_DB p = new BillCollectManagementCopyDialog_DB();
                        p.getPeriodFromFunding();
                        // flg starts as true, meaning "no sheet for this period". It is cleared
                        // only when a row's AccountingPeriod equals the computed period. Rows with
                        // a blank period are skipped.
                        flg = true;

                       using ( DataSet ds = p.dataSet)
                        { 
                            //データが見つかったらチェックしない
                            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                            {
                                //会計期が設定されている場合
                                if (!string.IsNullOrEmpty(ds.Tables[0].Rows[i]["AccountingPeriod"].ToString()))
                                {
                                    //設定したデータの会計期と比較
                                    if (accountingPeriod == int.Parse(ds.Tables[0].Rows[i]["AccountingPeriod"].ToString()))
                                    {
                                        flg = false;
                                        break;
                                    }
                                }
                            }
                        }

                        //会計期が算出されていない時、エラーにする
                        if ( accountingPeriod <= 0)
                        {
                            flg = true;
                        }

                        if (flg)
                        {
                            // Answering Yes lets the save go ahead. MainProcess then creates the
                            // missing periods; No cancels the save.
                            if (DialogMessage.ShowConfirmDialog("設定した日付の会計期の資金繰り表が作成されていません。\r\n作成を行わないと登録できません。\r\n作成しますか？",
                                "",
                                parentForm.Text) == DialogResult.No)
                            {
                                controlFlg = false;
                                return;
                            }
                        }
                    }
                    //数値形式チェック
                    flg = false;
                    if (!string.IsNullOrEmpty(parentForm.txtAmount.Text.Trim()))
                    {
                        //数字かどうかチェック（カンマを除く）
                        if (!t.CheckNumString(t.ChangeKingakuStr(parentForm.txtAmount.Text.Trim(), 1)))
                        {
                            parentForm.txtAmount.BackColor = Color.Red;
                            flg = true;
                        }
                    }
                    //数値入力形式エラー
                    if (flg)
                    {
                        DialogMessage.ShowWarningMessage("金額入力項目に入力された値が正しくありません。", "", parentForm.Text);
                        controlFlg = false;
                        return;
                    }

                    //数値入力範囲チェック
                    if (!string.IsNullOrEmpty(parentForm.txtAmount.Text.Trim()))
                    {
                        //数字が、1-9,999,999,999以外かどうか
                        if (Int64.Parse(t.ChangeKingakuStr(parentForm.txtAmount.Text.Trim(), 1)) > 9999999999 || !(Int64.Parse(t.ChangeKingakuStr(parentForm.txtAmount.Text.Trim(), 1)) > 0))
                        {
                            parentForm.txtAmount.BackColor = Color.Red;
                            DialogMessage.ShowWarningMessage("金額は、1円以上9,999,999,999円以下で入力してください。", "", parentForm.Text);
                            controlFlg = false;
                            return;
                        }
                    }

                }//支払手形モードが削除以外の場合

                //文字形式チェック
                //手形番号が文字数異常
                if (!t.checkWidStr(parentForm.txtBillNumber.Text.Trim(), 0))
                {
                    flg = true;
                }
                else
                {
                    //手形番号が半角英数字以外を含む時
                    if (!t.CheckHalfNumberOrAlphabet(parentForm.txtBillNumber.Text.Trim()))
                    {
                        flg = true;
                    }
                }

                if (flg)
                {
                    parentForm.txtBillNumber.BackColor = Color.Red;
                    DialogMessage.ShowWarningMessage("半角英数のみ入力可能です。", "", parentForm.Text);
                    controlFlg = false;
                    return;
                }


                // When lock designation is on, a payment date that isPassClosingTargetDate reports
                // as already closed is refused. Removing the slashes turns the YYYY/MM/DD text
                // into eight digits.
                if (s.isLockDesignation())
                {
                    if (s.isPassClosingTargetDate(parentForm.txtPaymentDate.Text.Replace("/", "")))
                    {
                        parentForm.txtPaymentDate.BackColor = Color.Red;
                        DialogMessage.ShowWarningMessage("設定された{0}は締め処理済みのため登録できません。", "支払期日", parentForm.Text);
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
        #endregion

        #region 主な処理
        //========================
        // 主な処理
        //========================
        public override void MainProcess()
        {
            // The base call sits outside the try, so a failure in it does not reach the Rollback
            // below.
            base.MainProcess();

            try
            {
                //常用変数の宣言
                ProcessCommon p = new ProcessCommon();
                StringUtil s = new StringUtil();

                //構造体のインスタンス化
                ElectricBillPayment_Data eP_d = new ElectricBillPayment_Data();

                //構造体にデータセット
                //テキストボックスの値
                if (!string.IsNullOrEmpty(parentForm.txtElectricBillPaymentID.Text))
                {
                    eP_d.ElectricBillPaymentID = Int64.Parse(parentForm.txtElectricBillPaymentID.Text);
                }
                else
                {
                    eP_d.ElectricBillPaymentID = 0;
                }
                // The month and period term are both worked out from the payment date with its
                // slashes removed.
                eP_d.DepositWithdrawalYM = p.getMonthlyFromTaregtDate(parentForm.txtPaymentDate.Text.Trim().Replace("/", ""));
                eP_d.PeriodTerm = p.getPeriodTermFromTargetDate(parentForm.txtPaymentDate.Text.Trim().Replace("/", ""));

                eP_d.SubjectID = contents_Data.SubjectID;
                // DepositWithdrawalYMD keeps only the digits, while PaymentDate below keeps the
                // slashes as typed.
                eP_d.DepositWithdrawalYMD = parentForm.txtPaymentDate.Text.Trim().Replace("/", "");

                eP_d.BillNumber = parentForm.txtBillNumber.Text.Trim();
                eP_d.TransferFlg = parentForm.chkTransfer.Checked;
                eP_d.SettlementDate = parentForm.txtSettlementDate.Text.Trim();
                eP_d.PaymentDate = parentForm.txtPaymentDate.Text.Trim();
                eP_d.IssueDate = parentForm.txtIssueDate.Text.Trim();
                eP_d.ReceiverID = Convert.ToInt32(parentForm.cmbReceiver.SelectedValue);
                eP_d.BillMaterials = parentForm.txtBillMaterials.Text;
                // The amount was checked for digits and range in InitialProcess before being
                // parsed here.
                eP_d.Amount = Int64.Parse(s.ChangeKingakuStr(parentForm.txtAmount.Text.Trim(), 1));

                //支払期日の会計期を取得
                int targetPeriod_at_end  = p.getAccountingPeriodFromTaregtDate(parentForm.txtPaymentDate.Text.Replace("/", ""));

                //会計期
                int targetMaxPeriod = 0;
                // The first row's AccountingPeriod is taken as the latest period that already has
                // a funding sheet. A blank value leaves targetMaxPeriod at 0.
                BillCollectManagementCopyDialog_DB funding_DB = new BillCollectManagementCopyDialog_DB();
                funding_DB.getPeriodFromFunding();

                using ( DataSet ds = funding_DB.dataSet)
                {
                    if (!string.IsNullOrEmpty(ds.Tables[0].Rows[0]["AccountingPeriod"].ToString()))
                    {
                        targetMaxPeriod = int.Parse(ds.Tables[0].Rows[0]["AccountingPeriod"].ToString());
                    }
                }

                //既に存在する資金繰り表の設定済み会計期と、今回の会計期を比較して、不足する会計期分を作成する。
                for (int t1 = targetMaxPeriod + 1; t1 < targetPeriod_at_end + 1; t1++)
                {
                    p.MakeFudingSheetDataFromPeriod(t1);
                }

                //支払手形IDを取得
                BillPaymentManagementTable_DB p_db = new BillPaymentManagementTable_DB();
                long billID = 0;
                // The new record's ID is the largest BillPaymentID plus one. A blank maximum
                // leaves billID at 0, so the first record gets ID 1.
                p_db.getBillPaymentMaxID();

                using ( DataSet ds = p_db.dataSet)
                {
                    if (!string.IsNullOrEmpty(ds.Tables[0].Rows[0]["BillPaymentID_MAX"].ToString()))
                    {
                        billID = long.Parse(ds.Tables[0].Rows[0]["BillPaymentID_MAX"].ToString());
                    }
                }

                // Only the insert, update or delete below runs inside this transaction.
                DbCls.TranStart();

                //DBのインスタンス化
                ElectricBillPaymentManagementTable_DB e_p_db = new ElectricBillPaymentManagementTable_DB();
                e_p_db.electricBillPayment_Data = eP_d;

                //登録
                //支払手形モードが「新規」時
                if (StaticDataCommon.BillMode == ProcessMode.New)
                {
                    // The new ID is written back to txtElectricBillPaymentID so that PostProcess
                    // can copy it into the grid.
                    e_p_db.electricBillPayment_Data.ElectricBillPaymentID = billID + 1;

                    e_p_db.InsertBillPayment();
                    parentForm.txtElectricBillPaymentID.Text = (billID + 1).ToString();

                } //登録（if文閉じ）
                  //編集
                if (StaticDataCommon.BillMode == ProcessMode.Edit)
                {
                    e_p_db.UpdateBillPayment();
                } //編集（if文閉じ）
                  //削除
                if (StaticDataCommon.BillMode == ProcessMode.Delete)
                {
                    e_p_db.DeleteBillPayment();
                } //削除（if文閉じ）

                DbCls.Commit();

            }
            catch
            {
                // Undoes the pending change and then rethrows the original exception to the
                // caller.
                DbCls.Rollback();

                throw;
            }
        }
        #endregion

        #region 主な処理2
        //========================
        // 主な処理2
        //========================
        public override void PostProcess()
        {
            try
            {
                base.PostProcess();

                //通常に戻す
                ElectricBillPaymentManagementTable_Common_Bz pC_Bz = new ElectricBillPaymentManagementTable_Common_Bz();
                pC_Bz.parentForm = parentForm;

                //常用変数の宣言
                FarPoint.Win.Spread.SheetView sv = parentForm.spdBillList.Sheets[0];
                StringUtil s = new StringUtil();

                //状態モード取得し、登録なら新規行を挿入
                int actRow = sv.ActiveRowIndex;
                if (actRow <= 0)
                {
                    actRow = 0;
                }

                //登録なら
                if (StaticDataCommon.BillMode == ProcessMode.New)
                {
                    // In New mode a row is inserted at actRow, and the block below then fills it
                    // in.
                    pC_Bz.SpreadAddRow(actRow);
                }
                //登録・更新なら
                if (StaticDataCommon.BillMode == ProcessMode.New || StaticDataCommon.BillMode == ProcessMode.Edit)
                {
                    // Grid columns 0 to 8 hold the ID, bill number, settlement date, issue date,
                    // payment date, transfer date, split number, materials and amount.
                    sv.Cells[actRow, 0].Text = parentForm.txtElectricBillPaymentID.Text;
                    sv.Cells[actRow, 1].Text = parentForm.txtBillNumber.Text;
                    sv.Cells[actRow, 2].Text = parentForm.txtSettlementDate.Text;
                    sv.Cells[actRow, 3].Text = parentForm.txtIssueDate.Text;
                    sv.Cells[actRow, 4].Text = parentForm.txtPaymentDate.Text;
                    sv.Cells[actRow, 5].Text = parentForm.txtTransferDate.Text;
                    sv.Cells[actRow, 6].Text = parentForm.txtSplitManagementNumber.Text;
                    sv.Cells[actRow, 7].Text = parentForm.txtBillMaterials.Text;
                    sv.Cells[actRow, 8].Text = parentForm.txtAmount.Text;
                }
                else if (StaticDataCommon.BillMode == ProcessMode.Delete)
                {
                    sv.RemoveRows(actRow, 1);

                    // If the last row was removed, the selection moves up by one. For example,
                    // with 5 rows and row 4 active, RowCount becomes 4, which equals actRow, so
                    // row 3 is selected.
                    if (sv.RowCount == actRow)
                    {
                        actRow--;
                    }

                    //データ0件の場合を考慮
                    if (sv.RowCount > 0)
                    {
                        spdBillList_CellClick_Bz sC_bz = new spdBillList_CellClick_Bz();
                        sC_bz.Row = actRow;
                        sC_bz.parentForm = this.parentForm;
                        sC_bz.contents_Data = this.contents_Data;
                        sC_bz.ControlProsess();
                    }

                }

                //入力モードに戻す
                StaticDataCommon.BillMode = ProcessMode.VIEW;

                pC_Bz.parentForm = parentForm;
                pC_Bz.contents_Data = contents_Data;
                pC_Bz.ControlSettings();

                // The completion message is shown in every mode, Delete included.
                DialogMessage.ShowInfoMessage("登録が完了しました。", "", parentForm.Text);
            }
            catch
            {
                throw;
            }
        }
        #endregion
    }
    #endregion
}
