/*
 * Drives the electric bill payment screen: it builds the rows of the first sheet of spdBillList,
 * turns form controls on or off to match the current mode, resets the screen, and loads search
 * results into the grid and the detail fields. The three properties are shared state, and they
 * must be set before any method runs, because each method reads parentForm and most read
 * contents_Data. setElectricBillCollectData calls SpreadAddRow once per result row, then copies
 * the first result into the detail fields. ControlSettings reads the grid's RowCount and the
 * checkbox states, so its outcome depends on whether it runs after a load.
 */
using FarPoint.Win;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;
using FinancialConditionManagementSystemCommon.Business;
using Milestone.Utility;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace FinancialConditionManagementSystem.Business.ElectricBillPaymentManagementTable_Bz
{
    /// <summary>
    /// 画面共通処理クラスです。
    /// </summary>
    public class ElectricBillPaymentManagementTable_Common_Bz : ControlProcessCommon
    {
        /// <summary>
        /// 親フォームを取得または設定します。
        /// </summary>
        public Forms.ElectricBillPaymentManagementTable parentForm { get; set; }

        /// <summary>
        /// 画面遷移データクラスを取得または設定します。
        /// </summary>
        public Data.Contents_Data contents_Data { get; set; }

        /// <summary>
        /// 実績請求検索データクラスを取得または設定します。
        /// </summary>
        public Data.ElectricBillPayment_Search_Data electricBillPayment_Search_Data { get; set; }

        /// <summary>
        /// コンストラクタです。
        /// </summary>
        public ElectricBillPaymentManagementTable_Common_Bz()
        {

        }

        /// <summary>
        /// スプレッドの行を追加すす
        /// </summary>
        public void SpreadAddRow(int rowindex)
        {
            // Inserts one row at rowindex, shifting later rows down, and sets up columns 0 to 8
            // with their cell type, IME mode and alignment, then locks the row.
            // setElectricBillCollectData writes text into the same nine column positions, so the
            // two methods must agree on column order. The catch block only rethrows with throw;,
            // which keeps the original stack trace.
            try
            {
                //スプレッド初期化
                SheetView sheetView = parentForm.spdBillList.Sheets[0];

                //行追加
                sheetView.AddRows(rowindex, 1);

                //書式
                sheetView.Rows[rowindex].Height = 20f;
                // Height and font are set on this one row, so they apply only to rows added
                // through this method and not to the sheet default.
                sheetView.Rows[rowindex].Font = new Font("ＭＳ ゴシック", 12f);

                //セル機能設定
                sheetView.Rows[rowindex].VerticalAlignment = CellVerticalAlignment.Center;

                //データタイプ：文字列
                TextCellType textCellType = new TextCellType();

                //プラン行の設定

                //プランID
                textCellType.MaxLength = 6;
                // Column 0 is filled with BillPaymentID by setElectricBillCollectData, and
                // MaxLength 6 limits edited input to six characters. IME off keeps code-like entry
                // in direct input mode.
                sheetView.Cells[rowindex, 0].ImeMode = ImeMode.Off;
                sheetView.Cells[rowindex, 0].CellType = textCellType;

                //請求書番号
                textCellType = new TextCellType();
                // A fresh TextCellType is created here, and this same instance is then assigned to
                // columns 1 through 5, because the lines below only change its MaxLength. Setting
                // MaxLength for any of those columns therefore changes all five; they all use 10
                // at present.
                textCellType.MaxLength = 10;
                sheetView.Cells[rowindex, 1].ImeMode = ImeMode.Off;
                sheetView.Cells[rowindex, 1].CellType = textCellType;

                //清算日
                textCellType.MaxLength = 10;
                // Columns 2 to 5 hold dates that setElectricBillCollectData writes with
                // ToShortDateString, and MaxLength 10 fits a form such as 2024/01/31.
                sheetView.Cells[rowindex, 2].ImeMode = ImeMode.Off;
                sheetView.Cells[rowindex, 2].CellType = textCellType;

                //発行日
                textCellType.MaxLength = 10;
                sheetView.Cells[rowindex, 3].ImeMode = ImeMode.Off;
                sheetView.Cells[rowindex, 3].CellType = textCellType;

                //支払日
                textCellType.MaxLength = 10;
                sheetView.Cells[rowindex, 4].ImeMode = ImeMode.Off;
                sheetView.Cells[rowindex, 4].CellType = textCellType;

                //振替日
                textCellType.MaxLength = 10;
                sheetView.Cells[rowindex, 5].ImeMode = ImeMode.Off;
                sheetView.Cells[rowindex, 5].CellType = textCellType;

                //分割管理券
                textCellType = new TextCellType();
                // Column 6 gets its own instance, so its MaxLength is independent of columns 1 to
                // 5.
                textCellType.MaxLength = 10;
                sheetView.Cells[rowindex, 6].ImeMode = ImeMode.Off;
                sheetView.Cells[rowindex, 6].CellType = textCellType;

                //請求内容
                textCellType = new TextCellType();
                // Column 7 is the only column with the IME on, so Japanese free text can be typed
                // into it, up to 30 characters.
                textCellType.MaxLength = 30;
                sheetView.Cells[rowindex, 7].ImeMode = ImeMode.On;
                sheetView.Cells[rowindex, 7].CellType = textCellType;

                //金額
                NumberCellType numberCellType_Price = new NumberCellType();
                // Amounts are whole numbers from 0 up to 999,999,999,999 (twelve nines), with no
                // negatives and no decimals. With the separator on, a stored 1234567 displays as
                // 1,234,567.
                numberCellType_Price.MaximumValue = 999999999999;
                numberCellType_Price.MinimumValue = 0;
                numberCellType_Price.DecimalPlaces = 0;
                numberCellType_Price.Separator = ",";
                numberCellType_Price.ShowSeparator = true;
                sheetView.Cells[rowindex, 8].ImeMode = ImeMode.Off;
                sheetView.Cells[rowindex, 8].CellType = numberCellType_Price;

                //各セルの水平方向セルの配置
                sheetView.Cells[rowindex, 0].HorizontalAlignment = CellHorizontalAlignment.Left;
                // Text columns are left aligned, the four date columns 2 to 5 are centered, and
                // the amount in column 8 is right aligned.
                sheetView.Cells[rowindex, 1].HorizontalAlignment = CellHorizontalAlignment.Left;
                sheetView.Cells[rowindex, 2].HorizontalAlignment = CellHorizontalAlignment.Center;
                sheetView.Cells[rowindex, 3].HorizontalAlignment = CellHorizontalAlignment.Center;
                sheetView.Cells[rowindex, 4].HorizontalAlignment = CellHorizontalAlignment.Center;
                sheetView.Cells[rowindex, 5].HorizontalAlignment = CellHorizontalAlignment.Center;
                sheetView.Cells[rowindex, 6].HorizontalAlignment = CellHorizontalAlignment.Left;
                sheetView.Cells[rowindex, 7].HorizontalAlignment = CellHorizontalAlignment.Left;
                sheetView.Cells[rowindex, 8].HorizontalAlignment = CellHorizontalAlignment.Right;
                // InitScreen sets Protect = true but leaves the default style unlocked, so locking
                // the row here is what makes each data row read-only. Without it, grid cells could
                // be edited directly.
                sheetView.Rows[rowindex].Locked = true;

            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// 画面初期設定と表示時の設定を行います。
        /// </summary>
        public void ControlSettings()
        {
            // Sets the Enabled and Visible states of the form's controls from
            // StaticDataCommon.BillMode, contents_Data.dataID, the monthly lock checks and
            // StaticDataCommon.processMode. The blocks are separate if statements evaluated in
            // order, so a later match overwrites earlier settings. For example, BillMode NewSheet
            // with MonthData and a confirmed lock ends with the detail fields disabled. Call it
            // after data is loaded, since it reads the row count and the transfer and split
            // checkboxes.
            try
            {
                //スプレッド
                SheetView sheetView = parentForm.spdBillList.Sheets[0];

                //請求モードの取得
                if (StaticDataCommon.BillMode == ProcessMode.VIEW)
                {
                    //検索条件:請求書入力
                    parentForm.txtSearchBillNumber.Enabled = true;
                    //検索条件:清算日
                    parentForm.txtSearchSettlementDateFrom.Enabled = true;
                    parentForm.txtSearchSettlementDateTo.Enabled = true;
                    //検索条件:支払日
                    parentForm.txtSearchPaymentDateFrom.Enabled = true;
                    parentForm.txtSearchPaymentDateTo.Enabled = true;
                    //検索条件:発行日
                    parentForm.txtSearchIssueDateFrom.Enabled = true;
                    parentForm.txtSearchIssueDateTo.Enabled = true;
                    //検索条件:振替日
                    parentForm.txtSearchTransferDateFrom.Enabled = true;
                    parentForm.txtSearchTransferDateTo.Enabled = true;
                    //検索条件:金額
                    parentForm.txtSearchAmountFrom.Enabled = true;
                    parentForm.txtSearchAmountTo.Enabled = true;
                    // In view mode the search buttons work and Cancel is off, because no edit is
                    // in progress to cancel.
                    parentForm.btnSearch.Enabled = true;
                    parentForm.btnSearchClear.Enabled = true;
                    parentForm.btnCancel.Enabled = false;
                    parentForm.spdBillList.Enabled = true;
                    //実績請求
                    parentForm.txtBillNumber.Enabled = false;
                    parentForm.txtSettlementDate.Enabled = false;
                    parentForm.txtPaymentDate.Enabled = false;
                    parentForm.txtIssueDate.Enabled = false;
                    parentForm.txtBillMaterials.Enabled = false;
                    parentForm.txtAmount.Enabled = false;
                    parentForm.chkTransfer.Enabled = false;
                    parentForm.txtTransferDate.Enabled = false;
                    parentForm.cmbTransfer.Enabled = false;
                    parentForm.cmbReceiver.Enabled = false;
                    parentForm.chkSplitManagement.Enabled = false;
                    parentForm.txtSplitManagementNumber.Enabled = false;
                    parentForm.btnConfirm.Enabled = false;

                    // Button availability depends on whether the grid has rows. With 3 rows, copy,
                    // Delete, New and Update are all enabled; with 0 rows, only New is enabled,
                    // because there is no selected record to copy, delete or update.
                    if (sheetView.RowCount > 0)
                    {
                        parentForm.btnPlanCopy.Enabled = true;
                        parentForm.btnDelete.Enabled = true;
                        parentForm.btnNew.Enabled = true;
                        parentForm.btnUpdate.Enabled = true;

                    }
                    else
                    {
                        parentForm.btnPlanCopy.Enabled = false;
                        parentForm.btnDelete.Enabled = false;
                        parentForm.btnNew.Enabled = true;
                        parentForm.btnUpdate.Enabled = false;
                    }
                    // Background colors of the detail inputs are reset to white only in view mode;
                    // the other modes leave whatever color was set elsewhere.
                    parentForm.txtBillNumber.BackColor = Color.White;
                    parentForm.txtSettlementDate.BackColor = Color.White;
                    parentForm.txtPaymentDate.BackColor = Color.White;
                    parentForm.txtIssueDate.BackColor = Color.White;
                    parentForm.txtBillMaterials.BackColor = Color.White;
                    parentForm.txtAmount.BackColor = Color.White;
                    parentForm.txtTransferDate.BackColor = Color.White;
                    parentForm.txtSplitManagementNumber.BackColor = Color.White;
                }
                // New and modify share one layout: search inputs and list-side buttons are off,
                // the detail fields, Confirm, Cancel and the receiver combo are on, and the
                // transfer and split inputs stay off.
                if (StaticDataCommon.BillMode == ProcessMode.NewSheet || StaticDataCommon.BillMode == ProcessMode.ModifySheet)
                {
                    //検索条件:請求書入力
                    parentForm.txtSearchBillNumber.Enabled = false;
                    //検索条件:清算日
                    parentForm.txtSearchSettlementDateFrom.Enabled = false;
                    parentForm.txtSearchSettlementDateTo.Enabled = false;
                    //検索条件:支払日
                    parentForm.txtSearchPaymentDateFrom.Enabled = false;
                    parentForm.txtSearchPaymentDateTo.Enabled = false;
                    //検索条件:発行日
                    parentForm.txtSearchIssueDateFrom.Enabled = false;
                    parentForm.txtSearchIssueDateTo.Enabled = false;
                    //検索条件:振替日
                    parentForm.txtSearchTransferDateFrom.Enabled = false;
                    parentForm.txtSearchTransferDateTo.Enabled = false;
                    //検索条件:金額
                    parentForm.txtSearchAmountFrom.Enabled = false;
                    parentForm.txtSearchAmountTo.Enabled = false;
                    parentForm.btnSearch.Enabled = false;
                    parentForm.btnSearchClear.Enabled = false;
                    parentForm.btnPlanCopy.Enabled = false;
                    parentForm.btnDelete.Enabled = false;
                    parentForm.btnNew.Enabled = false;
                    parentForm.btnUpdate.Enabled = false;
                    parentForm.btnCancel.Enabled = true;
                    parentForm.spdBillList.Enabled = true;
                    //実績請求
                    parentForm.txtBillNumber.Enabled = true;
                    parentForm.txtSettlementDate.Enabled = true;
                    parentForm.txtPaymentDate.Enabled = true;
                    parentForm.txtIssueDate.Enabled = true;
                    parentForm.txtBillMaterials.Enabled = true;
                    parentForm.txtAmount.Enabled = true;
                    parentForm.btnConfirm.Enabled = true;
                    parentForm.cmbReceiver.Enabled = true;
                    // The transfer and split inputs are disabled for both new and modify. Only the
                    // modify branch below reopens the transfer date and transfer combo, and only
                    // when the loaded record is already a transfer.
                    parentForm.chkTransfer.Enabled = false;
                    parentForm.txtTransferDate.Enabled = false;
                    parentForm.chkSplitManagement.Enabled = false;
                    parentForm.txtSplitManagementNumber.Enabled = false;
                    parentForm.cmbTransfer.Enabled = false;

                    if (StaticDataCommon.BillMode == ProcessMode.ModifySheet)
                    {
                        //振替は変更不可
                        if (parentForm.chkTransfer.Checked)
                        {
                            // When a transfer record is modified, the bill fields are locked again
                            // and only the transfer date and transfer combo stay editable.
                            // chkTransfer itself stays disabled, so its checked state comes only
                            // from the loaded data.
                            parentForm.txtBillNumber.Enabled = false;
                            parentForm.txtSettlementDate.Enabled = false;
                            parentForm.txtPaymentDate.Enabled = false;
                            parentForm.txtIssueDate.Enabled = false;
                            parentForm.txtBillMaterials.Enabled = false;
                            parentForm.txtAmount.Enabled = false;
                            parentForm.cmbReceiver.Enabled = false;
                            parentForm.txtTransferDate.Enabled = true;
                            parentForm.cmbTransfer.Enabled = true;
                        }
                    }
                }
                // Delete mode disables every input, including the grid, and leaves only Confirm
                // and Cancel. With the grid disabled, the record shown cannot be switched before
                // confirming.
                if (StaticDataCommon.BillMode == ProcessMode.DeleteSheet)
                {
                    //検索条件:請求書入力
                    parentForm.txtSearchBillNumber.Enabled = false;
                    //検索条件:清算日
                    parentForm.txtSearchSettlementDateFrom.Enabled = false;
                    parentForm.txtSearchSettlementDateTo.Enabled = false;
                    //検索条件:支払日
                    parentForm.txtSearchPaymentDateFrom.Enabled = false;
                    parentForm.txtSearchPaymentDateTo.Enabled = false;
                    //検索条件:発行日
                    parentForm.txtSearchIssueDateFrom.Enabled = false;
                    parentForm.txtSearchIssueDateTo.Enabled = false;
                    //検索条件:振替日
                    parentForm.txtSearchTransferDateFrom.Enabled = false;
                    parentForm.txtSearchTransferDateTo.Enabled = false;
                    //検索条件:金額
                    parentForm.txtSearchAmountFrom.Enabled = false;
                    parentForm.txtSearchAmountTo.Enabled = false;
                    parentForm.btnSearch.Enabled = false;
                    parentForm.btnSearchClear.Enabled = false;
                    parentForm.btnPlanCopy.Enabled = false;
                    parentForm.btnDelete.Enabled = false;
                    parentForm.btnNew.Enabled = false;
                    parentForm.btnUpdate.Enabled = false;
                    parentForm.btnCancel.Enabled = true;
                    parentForm.spdBillList.Enabled = false;
                    //実績請求
                    parentForm.txtBillNumber.Enabled = false;
                    parentForm.txtSettlementDate.Enabled = false;
                    parentForm.txtPaymentDate.Enabled = false;
                    parentForm.txtIssueDate.Enabled = false;
                    parentForm.txtBillMaterials.Enabled = false;
                    parentForm.txtAmount.Enabled = false;
                    parentForm.chkTransfer.Enabled = false;
                    parentForm.txtTransferDate.Enabled = false;
                    parentForm.cmbTransfer.Enabled = false;
                    parentForm.chkSplitManagement.Enabled = false;
                    parentForm.txtSplitManagementNumber.Enabled = false;
                    parentForm.btnConfirm.Enabled = true;
                    parentForm.cmbReceiver.Enabled = false;
                }
                // For monthly data, the payment date search range is always disabled, because
                // InitScreen fills it with the target month's range.
                if (contents_Data.dataID == DataID.MonthData)
                {
                    //検索条件:支払日
                    parentForm.txtSearchPaymentDateFrom.Enabled = false;
                    parentForm.txtSearchPaymentDateTo.Enabled = false;
                    //月次のロック処理
                    ProcessCommon processCommon = new ProcessCommon();

                    // The override below applies only when both isLockDesignation() and
                    // isConfirmYM(targetYM) return true. It then forces a view-only layout without
                    // New, Update or Delete, overriding whatever the BillMode blocks above set.
                    if (processCommon.isLockDesignation())
                    {
                        if (processCommon.isConfirmYM(contents_Data.targetYM))
                        {
                            parentForm.txtSearchBillNumber.Enabled = true;
                            parentForm.txtSearchSettlementDateFrom.Enabled = true;
                            parentForm.txtSearchSettlementDateTo.Enabled = true;
                            parentForm.txtSearchIssueDateFrom.Enabled = true;
                            parentForm.txtSearchIssueDateTo.Enabled = true;
                            parentForm.txtSearchTransferDateFrom.Enabled = true;
                            parentForm.txtSearchTransferDateTo.Enabled = true;
                            parentForm.txtSearchAmountFrom.Enabled = true;
                            parentForm.txtSearchAmountTo.Enabled = true;
                            parentForm.btnSearch.Enabled = true;
                            parentForm.btnSearchClear.Enabled = true;
                            parentForm.btnCancel.Enabled = false;
                            parentForm.spdBillList.Enabled = true;
                            parentForm.txtBillNumber.Enabled = false;
                            parentForm.txtSettlementDate.Enabled = false;
                            parentForm.txtPaymentDate.Enabled = false;
                            parentForm.txtIssueDate.Enabled = false;
                            parentForm.txtBillMaterials.Enabled = false;
                            parentForm.txtAmount.Enabled = false;
                            parentForm.chkTransfer.Enabled = false;
                            parentForm.txtTransferDate.Enabled = false;
                            parentForm.cmbTransfer.Enabled = false;
                            parentForm.chkSplitManagement.Enabled = false;
                            parentForm.txtSplitManagementNumber.Enabled = false;
                            parentForm.cmbReceiver.Enabled = false;
                            parentForm.btnConfirm.Enabled = false;
                            parentForm.btnDelete.Enabled = false;
                            parentForm.btnNew.Enabled = false;
                            parentForm.btnUpdate.Enabled = false;
                            // In the locked month, copying stays available only when the grid has
                            // at least one row to copy from.
                            if (sheetView.RowCount > 0)
                            {
                                parentForm.btnPlanCopy.Enabled = true;
                            }
                            else
                            {
                                parentForm.btnPlanCopy.Enabled = false;
                            }
                        }
                    }
                }
                // This check uses processMode rather than BillMode and is the last mode block, so
                // it overrides every block above. It leaves search enabled and turns off every
                // edit button, including copy.
                if (StaticDataCommon.processMode == ProcessMode.Submenu)
                {
                    //検索条件:請求書入力
                    parentForm.txtSearchBillNumber.Enabled = true;
                    //検索条件:清算日
                    parentForm.txtSearchSettlementDateFrom.Enabled = true;
                    parentForm.txtSearchSettlementDateTo.Enabled = true;
                    //検索条件:支払日
                    parentForm.txtSearchPaymentDateFrom.Enabled = true;
                    parentForm.txtSearchPaymentDateTo.Enabled = true;
                    //検索条件:発行日
                    parentForm.txtSearchIssueDateFrom.Enabled = true;
                    parentForm.txtSearchIssueDateTo.Enabled = true;
                    //検索条件:振替日
                    parentForm.txtSearchTransferDateFrom.Enabled = true;
                    parentForm.txtSearchTransferDateTo.Enabled = true;
                    //検索条件:金額
                    parentForm.txtSearchAmountFrom.Enabled = true;
                    parentForm.txtSearchAmountTo.Enabled = true;
                    parentForm.btnSearch.Enabled = true;
                    parentForm.btnSearchClear.Enabled = true;
                    parentForm.btnCancel.Enabled = false;
                    parentForm.spdBillList.Enabled = true;
                    //実績請求
                    parentForm.txtBillNumber.Enabled = false;
                    parentForm.txtSettlementDate.Enabled = false;
                    parentForm.txtPaymentDate.Enabled = false;
                    parentForm.txtIssueDate.Enabled = false;
                    parentForm.txtBillMaterials.Enabled = false;
                    parentForm.txtAmount.Enabled = false;
                    parentForm.chkTransfer.Enabled = false;
                    parentForm.txtTransferDate.Enabled = false;
                    parentForm.cmbTransfer.Enabled = false;
                    parentForm.chkSplitManagement.Enabled = false;
                    parentForm.txtSplitManagementNumber.Enabled = false;
                    parentForm.cmbReceiver.Enabled = false;
                    parentForm.btnConfirm.Enabled = false;
                    parentForm.btnPlanCopy.Enabled = false;
                    parentForm.btnDelete.Enabled = false;
                    parentForm.btnNew.Enabled = false;
                    parentForm.btnUpdate.Enabled = false;
                }

                //チェックボックスにチェックがついてたら表示する項目
                if (parentForm.chkTransfer.Checked == true)
                {
                    // Visibility follows the checked state, including the checkbox itself, so the
                    // transfer controls are shown only when the loaded record is flagged as a
                    // transfer. In any mode, an unchecked box hides these controls.
                    parentForm.chkTransfer.Visible = true;
                    parentForm.lblTransferDate.Visible = true;
                    parentForm.txtTransferDate.Visible = true;
                    parentForm.lblTransfer.Visible = true;
                    parentForm.cmbTransfer.Visible = true;
                }
                else
                {
                    parentForm.chkTransfer.Visible = false;
                    parentForm.lblTransferDate.Visible = false;
                    parentForm.txtTransferDate.Visible = false;
                    parentForm.lblTransfer.Visible = false;
                    parentForm.cmbTransfer.Visible = false;
                }
                //チェックボックスにチェックがついてたら表示する項目
                if (parentForm.chkSplitManagement.Checked == true)
                {
                    // The split management number follows the same rule: it is hidden, together
                    // with its checkbox, unless chkSplitManagement is checked.
                    parentForm.chkSplitManagement.Visible = true;
                    parentForm.lblSplitManagementNumber.Visible = true;
                    parentForm.txtSplitManagementNumber.Visible = true;
                }
                else
                {
                    parentForm.chkSplitManagement.Visible = false;
                    parentForm.lblSplitManagementNumber.Visible = false;
                    parentForm.txtSplitManagementNumber.Visible = false;
                }

            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// スプレッドの表示を初期化します。
        /// </summary>
        public void InitScreen()
        {
            // Resets the screen. It protects the sheet while leaving the default, row header and
            // column header styles unlocked, so only rows locked by SpreadAddRow are read-only. It
            // then empties the grid, the search inputs and the detail fields, prefills the payment
            // date range for monthly data, and sets the window title from contents_Data.dataID.
            try
            {
                //スプレッド初期化
                SheetView sheetView = parentForm.spdBillList.Sheets[0];
                //シートの保護
                sheetView.Protect = true;
                // ヘッダ行の列の固定化
                sheetView.RowHeader.DefaultStyle.Locked = false;
                // ヘッダ列の行の固定化
                sheetView.ColumnHeader.DefaultStyle.Locked = false;
                // セルも全て解除するために、以下の行を追加する。
                sheetView.DefaultStyle.Locked = false;

                //検索条件:請求書番号
                parentForm.txtSearchBillNumber.Text = "";
                //検索条件:清算日
                parentForm.txtSearchSettlementDateFrom.Text = "";
                parentForm.txtSearchSettlementDateTo.Text = "";
                //検索条件:支払日
                parentForm.txtSearchPaymentDateFrom.Text = "";
                parentForm.txtSearchPaymentDateTo.Text = "";
                //検索条件:発行日
                parentForm.txtSearchIssueDateFrom.Text = "";
                parentForm.txtSearchIssueDateTo.Text = "";
                //検索条件:振替日
                parentForm.txtSearchTransferDateFrom.Text = "";
                parentForm.txtSearchTransferDateTo.Text = "";
                //検索条件:金額
                parentForm.txtSearchAmountFrom.Text = "";
                parentForm.txtSearchAmountTo.Text = "";
                // Setting RowCount to 0 removes every row, so the next load starts at row index 0.
                sheetView.RowCount = 0;

                //実績請求書の初期化
                parentForm.txtElectricBillPaymentID.Text = "";
                parentForm.txtBillNumber.Text = "";
                parentForm.txtSettlementDate.Text = "";
                parentForm.txtPaymentDate.Text = "";
                parentForm.txtIssueDate.Text = "";
                parentForm.txtBillMaterials.Text = "";
                parentForm.txtAmount.Text = "";
                // SelectedIndex -1 leaves both combos with no selection rather than choosing their
                // first item.
                parentForm.cmbReceiver.SelectedIndex = -1;
                parentForm.chkTransfer.Checked = false;
                parentForm.txtTransferDate.Text = "";
                parentForm.cmbTransfer.SelectedIndex = -1;
                parentForm.chkSplitManagement.Checked = false;
                parentForm.txtSplitManagementNumber.Text = "";

                //画面新規/変更用の初期化
                if (contents_Data.dataID == DataID.MonthData || contents_Data.dataID == DataID.MonthPlanData)
                {
                    //年月が変わったら再取得する
                    ProcessCommon processCommon = new ProcessCommon();
                    //月初めと月末の取得
                    string strDate_Start = "";
                    string strDate_End = "";
                    // getMonthlyRange writes its results into the two strings through ref. Each
                    // result is then passed to ChangeDateStr with argument 0 to produce the text
                    // placed in the payment date fields.
                    processCommon.getMonthlyRange(contents_Data.targetYM, ref strDate_Start, ref strDate_End);

                    DateTimeUtil dateTimeUtil = new DateTimeUtil();

                    //年月全体の月初め～月末を支払日を設定する
                    parentForm.txtSearchPaymentDateFrom.Text = dateTimeUtil.ChangeDateStr(strDate_Start, 0);
                    parentForm.txtSearchPaymentDateTo.Text = dateTimeUtil.ChangeDateStr(strDate_End, 0);
                }
                // Only MonthData and YearData make btnPlanCopy visible; other dataIDs leave its
                // visibility as it was.
                if (contents_Data.dataID == DataID.MonthData)
                {
                    // The title is rebuilt from lblTitle each time rather than appended to
                    // parentForm.Text, so repeated calls do not stack suffixes.
                    parentForm.Text = parentForm.lblTitle.Text + "(月次入力)";
                    parentForm.btnPlanCopy.Visible = true;
                }
                if (contents_Data.dataID == DataID.YearData)
                {
                    parentForm.Text = parentForm.lblTitle.Text + "(年次入力)";
                    parentForm.btnPlanCopy.Visible = true;
                }
                if (contents_Data.dataID == DataID.Simulation)
                {
                    parentForm.Text = parentForm.lblTitle.Text + "(シミュレーション)";
                }

            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// 収集プラン情報を表示します。
        /// </summary>
        public void setElectricBillCollectData()
        {
            // Runs the search with the current search data and contents_Data, rebuilds the grid
            // from the results, then reloads the first result by its BillPaymentID and copies it
            // into the detail fields. Nothing is shown when the search returns no rows; in that
            // case the grid is emptied and the detail fields are left untouched.
            try
            {
                //データ取得処理
                SheetView sheetView = parentForm.spdBillList.Sheets[0];
                StringUtil stringUtil = new StringUtil();

                // A new DB object is created on each call, and getBillPayment fills its dataSet
                // property with the query result.
                DB.ElectricBillPaymentManagementTable_DB electricBillPaymentManagementTable_DB = new DB.ElectricBillPaymentManagementTable_DB();
                electricBillPaymentManagementTable_DB.electricBillPayment_Search_Data = electricBillPayment_Search_Data;
                electricBillPaymentManagementTable_DB.contents_Data = contents_Data;
                electricBillPaymentManagementTable_DB.getBillPayment();
                // Clearing the rows first makes SpreadAddRow(i) append in order, so grid row i
                // matches DataTable row i.
                sheetView.Rows.Count = 0;
                // The using block disposes the result DataSet when loading finishes.
                using (DataSet ds = electricBillPaymentManagementTable_DB.dataSet)
                {
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                        {
                            SpreadAddRow(i);

                            sheetView.Cells[i, 0].Text = ds.Tables[0].Rows[i]["BillPaymentID"].ToString();
                            sheetView.Cells[i, 1].Text = ds.Tables[0].Rows[i]["BillNumber"].ToString();
                            // SettlementDate and TransferDate are written only when their text is
                            // not empty; a database null's ToString() gives an empty string.
                            // IssueDate and PaymentDate go straight to DateTime.Parse, so they
                            // must hold a parsable date. ToShortDateString formats using the
                            // current culture.
                            if (!string.IsNullOrEmpty(ds.Tables[0].Rows[i]["SettlementDate"].ToString()))
                            {
                                sheetView.Cells[i, 2].Text = DateTime.Parse(ds.Tables[0].Rows[i]["SettlementDate"].ToString()).ToShortDateString();
                            }
                            sheetView.Cells[i, 3].Text = DateTime.Parse(ds.Tables[0].Rows[i]["IssueDate"].ToString()).ToShortDateString();
                            sheetView.Cells[i, 4].Text = DateTime.Parse(ds.Tables[0].Rows[i]["PaymentDate"].ToString()).ToShortDateString();
                            if (!string.IsNullOrEmpty(ds.Tables[0].Rows[i]["TransferDate"].ToString()))
                            {
                                sheetView.Cells[i, 5].Text = DateTime.Parse(ds.Tables[0].Rows[i]["TransferDate"].ToString()).ToShortDateString();
                            }
                            sheetView.Cells[i, 6].Text = ds.Tables[0].Rows[i]["SplitManagementNumber"].ToString();
                            sheetView.Cells[i, 7].Text = ds.Tables[0].Rows[i]["BillMaterials"].ToString();
                            // The raw Amount text is placed in the number cell, which then shows
                            // it with the comma separator set up in SpreadAddRow.
                            sheetView.Cells[i, 8].Text = ds.Tables[0].Rows[i]["Amount"].ToString();
                        }
                        //一番上の行の情報を表示する
                        if (ds.Tables[0].Rows.Count >= 1)
                        {
                            // 表示項目
                            parentForm.txtElectricBillPaymentID.Text = ds.Tables[0].Rows[0]["BillPaymentID"].ToString();
                            // The first row's ID is written into the shared
                            // electricBillPayment_Search_Data before the second getBillPayment
                            // call. The property keeps that ID after this method returns.
                            electricBillPayment_Search_Data.ElectricBillPaymentID = parentForm.txtElectricBillPaymentID.Text;
                            electricBillPaymentManagementTable_DB.electricBillPayment_Search_Data = electricBillPayment_Search_Data;
                            electricBillPaymentManagementTable_DB.getBillPayment();
                            // ds_sub is read at row 0 to fill the detail fields, and it is
                            // disposed when this inner block ends.
                            using (DataSet ds_sub = electricBillPaymentManagementTable_DB.dataSet)
                            {
                                parentForm.txtElectricBillPaymentID.Text = ds_sub.Tables[0].Rows[0]["BillPaymentID"].ToString();
                                parentForm.txtBillNumber.Text = ds_sub.Tables[0].Rows[0]["BillNumber"].ToString();
                                if (!string.IsNullOrEmpty(ds_sub.Tables[0].Rows[0]["SettlementDate"].ToString()))
                                {
                                    parentForm.txtSettlementDate.Text = DateTime.Parse(ds_sub.Tables[0].Rows[0]["SettlementDate"].ToString()).ToShortDateString();
                                }
                                if (!string.IsNullOrEmpty(ds_sub.Tables[0].Rows[0]["PaymentDate"].ToString()))
                                {
                                    parentForm.txtPaymentDate.Text = DateTime.Parse(ds_sub.Tables[0].Rows[0]["PaymentDate"].ToString()).ToShortDateString();
                                }

                                if (!string.IsNullOrEmpty(ds_sub.Tables[0].Rows[0]["IssueDate"].ToString()))
                                {
                                    parentForm.txtIssueDate.Text = DateTime.Parse(ds_sub.Tables[0].Rows[0]["IssueDate"].ToString()).ToShortDateString();
                                }
                                parentForm.cmbReceiver.SelectedValue = ds_sub.Tables[0].Rows[0]["ReceiverID"].ToString();

                                parentForm.txtBillMaterials.Text = ds_sub.Tables[0].Rows[0]["BillMaterials"].ToString();
                                if (!string.IsNullOrEmpty(ds_sub.Tables[0].Rows[0]["Amount"].ToString()))
                                {
                                    // The amount goes through StringUtil.ChangeKingakuStr with
                                    // argument 0 before display, unlike the grid, which receives
                                    // the raw text.
                                    parentForm.txtAmount.Text = stringUtil.ChangeKingakuStr(ds_sub.Tables[0].Rows[0]["Amount"].ToString(), 0);
                                }
                                if (!string.IsNullOrEmpty(ds_sub.Tables[0].Rows[0]["TransferFlg"].ToString()))
                                {
                                    // bool.Parse accepts only "True" or "False", in any letter
                                    // case, which is what a Boolean column's ToString() produces.
                                    // An empty value falls to the else branch and unchecks the
                                    // box.
                                    parentForm.chkTransfer.Checked = bool.Parse(ds_sub.Tables[0].Rows[0]["TransferFlg"].ToString());
                                }
                                else
                                {
                                    parentForm.chkTransfer.Checked = false;
                                }
                                if (!string.IsNullOrEmpty(ds_sub.Tables[0].Rows[0]["TransferDate"].ToString()))
                                {
                                    parentForm.txtTransferDate.Text = DateTime.Parse(ds_sub.Tables[0].Rows[0]["TransferDate"].ToString()).ToShortDateString();
                                }
                                // TransferID, SplitFlg and SplitManagementNumber are read from the
                                // first row of the list result ds, not from ds_sub.
                                if (!string.IsNullOrEmpty(ds.Tables[0].Rows[0]["TransferID"].ToString()))
                                {
                                    parentForm.cmbTransfer.SelectedValue = ds.Tables[0].Rows[0]["TransferID"].ToString();
                                }
                                else
                                {
                                    // With no TransferID, the transfer combo is set to its first
                                    // item instead of having no selection.
                                    parentForm.cmbTransfer.SelectedIndex = 0;
                                }
                                if (!string.IsNullOrEmpty(ds.Tables[0].Rows[0]["SplitFlg"].ToString()))
                                {
                                    parentForm.chkSplitManagement.Checked = bool.Parse(ds.Tables[0].Rows[0]["SplitFlg"].ToString());
                                }
                                else
                                {
                                    parentForm.chkSplitManagement.Checked = false;
                                }
                                parentForm.txtSplitManagementNumber.Text = ds.Tables[0].Rows[0]["SplitManagementNumber"].ToString();
                            }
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
