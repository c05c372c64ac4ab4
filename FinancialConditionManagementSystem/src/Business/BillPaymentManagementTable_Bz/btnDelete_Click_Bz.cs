/*
 * Deletes the bill-payment record shown on the BillPaymentManagementTable form, then removes its
 * row from the bill list and shows a neighbouring row or empty fields. It runs as three overrides.
 * InitialProcess refuses transfer bills and asks the user to confirm; in either refusal case it
 * clears controlFlg. MainProcess builds a BillPayment_Data key from the form and deletes inside a
 * DbCls transaction. PostProcess updates the spread, hands the new current row to
 * spdBillList_CellClick_Bz, and puts the screen back into view mode through
 * BillPaymentManagementTable_Common_Bz.
 */
using Milestone.Business;
using FinancialConditionManagementSystemCommon.Business;
using System;
using System.Windows.Forms;
using FinancialConditionManagementSystem.Forms;
using FinancialConditionManagementSystem.Data;
using FinancialConditionManagementSystem.DB;
using Milestone.Utility;
using FarPoint.Win.Spread;
using Milestone.DB;
using FarPoint.Win.Spread.CellType;
using Milestone.Dialog;

namespace FinancialConditionManagementSystem.Business.BillPaymentManagementTable_Bz
{
    /// <summary>
    /// 削除ボタンクリック時処理
    /// </summary>
    public class btnDelete_Click_Bz : ControlProcessCommon
    {
        /// <summary>
        /// 親画面のプロパティを設定
        /// </summary>
        public BillPaymentManagementTable parentForm { get; set; }

        /// <summary>
        /// 契約データ
        /// </summary>
        public Contents_Data contents_Data { get; set; }


        /// <summary>
        /// コンストラクタ
        /// </summary>
        public btnDelete_Click_Bz()
        {
        }

        /// <summary>
        /// 前処理
        /// </summary>
        public override void InitialProcess()
        {
            try
            {
                base.InitialProcess();
                //譲渡手形の場合は修正削除不可
                if (this.parentForm.chkTransfer.Checked)
                {
                    // A checked transfer box means this bill is handled on the collection table,
                    // so the handler warns, clears controlFlg and returns without reaching the
                    // confirmation dialog.
                    DialogMessage.ShowWarningMessage("譲渡手形は振出管理表での修正・削除はできません。\r\n回収管理表で訂正を行ってください。", "", this.parentForm.Text);
                    controlFlg = false;
                    return;
                }
                //削除の確認メッセージ
                if (DialogMessage.ShowConfirmDialog("表示内容の情報を削除します。\r\nよろしいですか？", "", this.parentForm.Text) == DialogResult.No)
                {
                    // Answering No clears controlFlg just as the transfer case does; only a Yes
                    // leaves the flag untouched.
                    controlFlg = false;
                    return;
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
            try
            {
                base.MainProcess();

                ProcessCommon pc = new ProcessCommon();

                StringUtil utilStr = new StringUtil();

                //親画面の情報からparameter検索用データにセットする
                BillPayment_Data data = new BillPayment_Data();

                //受取手形ID
                if (!string.IsNullOrEmpty(parentForm.txtBillPaymentID.Text))
                {
                    // The ID is set only when the box has text; long.Parse throws on anything that
                    // is not a plain integer, and that exception reaches the catch below.
                    data.BillPaymentID = long.Parse(parentForm.txtBillPaymentID.Text);
                }

                //入出金年月
                int Period = pc.getAccountingPeriodFromTaregtDate(parentForm.txtPaymentDate.Text.Trim().Replace("/", ""));
                // The payment date is used twice: with its slashes removed (yyyy/MM/dd becomes
                // yyyyMMdd) it selects the accounting period, and its month number selects the
                // month within that period. The month comes from an int, so April is passed as "4"
                // with no leading zero.
                data.DepositWithdrawalYM = pc.getYMPeriodFromPeriodAndMonth(Period, DateTime.Parse(parentForm.txtPaymentDate.Text).Month.ToString().Trim());

                //科目ＩＤ
                data.SubjectID = this.contents_Data.SubjectID;

                //Transaction開始
                DbCls.TranStart();

                //削除処理実行
                BillPaymentManagementTable_DB db = new BillPaymentManagementTable_DB();
                // The DB object gets only the key fields built above (ID, year-month and subject);
                // DeleteBillPayment works from these.
                db.billPayment_Data = data;
                db.DeleteBillPayment();

                //Transaction終了
                DbCls.Commit();
            }
            catch
            {
                //トランザクション開始でエラー発生時ロールバック
                DbCls.Rollback();
                // Rollback runs before the exception is rethrown, so a failed delete leaves no
                // half-finished transaction; the caller still sees the original exception.
                throw;
            }
        }

        /// <summary>
        /// 後処理
        /// </summary>
        public override void PostProcess()
        {
            try
            {
                base.PostProcess();

                //受取手形共通クラス
                BillPaymentManagementTable_Common_Bz commonClass = new BillPaymentManagementTable_Common_Bz();
                commonClass.parentForm = this.parentForm;

                //削除対象のシートビュー
                SheetView sheet = this.parentForm.spdBillList.Sheets[0];

                StringUtil utilStr = new StringUtil();

                //削除対象の行数の取得
                int currRow = sheet.ActiveRowIndex;

                //選択行がマイナスであれば、０とする
                if (currRow < 0)
                {
                    // A negative ActiveRowIndex means no row is selected, so the first row is
                    // removed.
                    currRow = 0;
                }

                //削除対象行
                sheet.RemoveRows(currRow, 1);

                //選択行が最終行のときは次の行はなく、１つ上の行を選択中の行とする
                if (sheet.RowCount == currRow)
                {
                    // If the deleted row was last, the index now equals RowCount and points past
                    // the end, so it steps back one. With 5 rows and row 4 deleted, RowCount
                    // becomes 4 and currRow becomes 3. Deleting row 2 keeps currRow at 2, which
                    // now holds the row that was below it. Deleting the only row gives -1, but the
                    // RowCount check below then takes the clearing branch.
                    currRow--;
                }

                //１行以上ある場合
                if (sheet.RowCount > 0)
                {
                    // The cell-click handler is reused to load the new current row into the input
                    // fields, so the form shows the same data a user click on that row would show.
                    spdBillList_CellClick_Bz commonBz = new spdBillList_CellClick_Bz();
                    commonBz.Row = currRow;
                    commonBz.parentForm = this.parentForm;
                    commonBz.contents_Data = this.contents_Data;
                    commonBz.ControlProsess();
                }
                else
                {
                    //入力項目クリア
                    this.parentForm.txtBillPaymentID.Text = "";
                    this.parentForm.txtBillNumber.Text = "";
                    this.parentForm.chkTransfer.Checked = false;
                    this.parentForm.txtSettlementDate.Text = "";
                    this.parentForm.txtPaymentDate.Text = "";
                    this.parentForm.txtIssueDate.Text = "";
                    this.parentForm.txtBillMaterials.Text = "";
                    this.parentForm.txtAmount.Text = "";
                    this.parentForm.txtTransferDate.Text = "";
                    // After the list empties, both combo boxes go to their first entry (index 0),
                    // whereas the new-entry handler sets them to -1.
                    this.parentForm.cmbReceiver.SelectedIndex = 0;
                    this.parentForm.cmbTransfer.SelectedIndex = 0;
                }

                //モードを「照会モード」に切り変える
                StaticDataCommon.BillMode = ProcessMode.View;

                //コントロールの表示状態を変える
                commonClass.parentForm = this.parentForm;
                commonClass.contents_Data = this.contents_Data;
                // BillMode is set to View before ControlSettings runs, the same order the search
                // handler uses.
                commonClass.ControlSettings();

            }
            catch
            {
                throw;
            }
        }

    }
}
