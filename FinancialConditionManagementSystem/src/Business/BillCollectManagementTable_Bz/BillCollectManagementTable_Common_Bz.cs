/*
 * Drives the bill collection screen through its parent form. It clears and prepares the inputs,
 * turns controls on or off for the current mode, and fills the bill list spreadsheet and the
 * detail fields from a database query. InitScreen resets every field and, for monthly data,
 * presets the payment and discount date search ranges to the target month. setBillCollectData runs
 * the query with the shared search conditions and rebuilds the sheet row by row through
 * SpreadAddRow. It then queries again for the first row's ID to fill the detail panel.
 * ControlSettings reads the static mode flags and contents_Data, so both must be set before it
 * runs.
 */
namespace FinancialConditionManagementSystem.Business.BillCollectManagementTable_Bz
{
    using FarPoint.Win.Spread;
    using FarPoint.Win.Spread.CellType;
    using FinancialConditionManagementSystem.DB;
    using FinancialConditionManagementSystem.Forms;
    using FinancialConditionManagementSystemCommon.Business;
    using Milestone.Utility;
    using System;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Helper tied to one BillCollectManagementTable form, with no state beyond its four
    /// properties. Callers must set those before calling any method: every method dereferences
    /// parentForm, and the loading and mode methods also read contents_Data and
    /// billCollect_Search_Data.
    /// </summary>
    public class BillCollectManagementTable_Common_Bz : ControlProcessCommon
    {
        #region プロパティ
        /// <summary>
        /// Form whose controls every method reads and writes; if it is null, each method throws
        /// NullReferenceException on its first control access, and that exception is rethrown to
        /// the caller.
        /// </summary>
        public BillCollectManagementTable parentForm { get; set; }

        /// <summary>
        /// Screen context. dataID picks the caption suffix, the monthly search presets and the
        /// monthly lock branch. targetYM is the month passed to the range and confirmation checks.
        /// The object is also handed to the database class when loading.
        /// </summary>
        public FinancialConditionManagementSystem.Data.Contents_Data contents_Data { get; set; }

        /// <summary>
        /// 手形回収データプロパティ
        /// </summary>
        public FinancialConditionManagementSystem.Data.BillCollect_Data billCollect_Data { get; set; }

        /// <summary>
        /// 手形回収検索データプロパティ
        /// </summary>
        public FinancialConditionManagementSystem.Data.BillCollect_Search_Data billCollect_Search_Data { get; set; }

        #endregion

        #region メソッド

        #region 画面設定処理メソッド

        #region 行追加処理を行うメソッド
        /// <summary>   
        ///  行の追加メソッド
        /// </summary>
        /// <param name="rowindex">行インデックス</param>
        /// <returns>なし</returns>
        public void SpreadAddRow(int rowindex)
        {
            // Every method in this class wraps its body in the same try, whose catch only
            // rethrows, so errors are never handled here and always reach the caller.
            try
            {
                // Always works on the first sheet of spdBillList. AddRows inserts at rowindex and
                // shifts later rows down, so passing the current row count appends.
                // setBillCollectData clears the sheet and then passes 0, 1, 2 and so on, which
                // appends each row in order.
                SheetView spdSheetView = this.parentForm.spdBillList.Sheets[0];
                // 指定された行を追加
                spdSheetView.AddRows(rowindex, 1);
                // 行の高さ
                spdSheetView.Rows[rowindex].Height = 20f;
                // フォント
                spdSheetView.Rows[rowindex].Font = new Font("ＭＳ ゴシック", 12F);
                // 垂直位置
                spdSheetView.Rows[rowindex].VerticalAlignment = CellVerticalAlignment.Center;
                // 各セルの設定を行う
                TextCellType txtCellType = new TextCellType();

                // 0列目：手形番号 
                txtCellType.MaxLength = 6;
                // Column 0 gets its own TextCellType limited to 6 characters, and IME input is
                // switched off for the cell; setBillCollectData writes the BillCollectID text into
                // this column.
                spdSheetView.Cells[rowindex, 0].ImeMode = ImeMode.Off;
                // Settings are applied to each cell of the new row rather than to the column, so a
                // row gets these cell types, alignments and the lock only if it is added through
                // this method.
                spdSheetView.Cells[rowindex, 0].CellType = txtCellType;

                // 1列：決済番号
                txtCellType = new TextCellType();
                // A second TextCellType is created here, and this same instance is then assigned
                // to columns 1 through 6. Each later MaxLength = 10 line sets the value on that
                // one shared object, so all six columns end up with a 10-character limit.
                txtCellType.MaxLength = 10;
                spdSheetView.Cells[rowindex, 1].ImeMode = ImeMode.Off;
                // setBillCollectData fills column 1 with BillNumber, which may be up to 10
                // characters here, against the 6 of column 0.
                spdSheetView.Cells[rowindex, 1].CellType = txtCellType;

                // 2列：決済日
                txtCellType.MaxLength = 10;
                // Column 2 receives the settlement date text, but InitScreen hides this column, so
                // its type and alignment only show if the column is made visible again.
                spdSheetView.Cells[rowindex, 2].ImeMode = ImeMode.Off;
                spdSheetView.Cells[rowindex, 2].CellType = txtCellType;

                // 3列：振出日
                txtCellType.MaxLength = 10;
                // Column 3 is filled with IssueDate. In a culture whose short date pattern is
                // yyyy/MM/dd, such text is exactly 10 characters, which fits the shared limit.
                spdSheetView.Cells[rowindex, 3].ImeMode = ImeMode.Off;
                spdSheetView.Cells[rowindex, 3].CellType = txtCellType;

                // 4列：支払日
                txtCellType.MaxLength = 10;
                // Column 4 takes PaymentDate, which setBillCollectData, like IssueDate, writes for
                // every row without an empty check.
                spdSheetView.Cells[rowindex, 4].ImeMode = ImeMode.Off;
                spdSheetView.Cells[rowindex, 4].CellType = txtCellType;

                // 5列：割引日
                txtCellType.MaxLength = 10;
                // Column 5 takes DiscountDate and stays blank for rows whose record has none.
                spdSheetView.Cells[rowindex, 5].ImeMode = ImeMode.Off;
                spdSheetView.Cells[rowindex, 5].CellType = txtCellType;

                // 6列：振込日
                txtCellType.MaxLength = 10;
                // Column 6 takes TransferDate, also blank when the record has none; it is the last
                // column that uses the shared 10-character cell type.
                spdSheetView.Cells[rowindex, 6].ImeMode = ImeMode.Off;
                spdSheetView.Cells[rowindex, 6].CellType = txtCellType;

                // 7列：手形材料先
                txtCellType = new TextCellType();
                // A third TextCellType of 30 characters is used for the BillMaterials name text
                // that setBillCollectData puts in column 7.
                txtCellType.MaxLength = 30;
                // IME is switched on for this column only; every other column in the row has it
                // off.
                spdSheetView.Cells[rowindex, 7].ImeMode = ImeMode.On;
                spdSheetView.Cells[rowindex, 7].CellType = txtCellType;

                // 8列：金額              
                NumberCellType numberCellType = new NumberCellType();
                // Column 8 holds Amount as a whole number from 0 to 999,999,999,999 (twelve
                // digits), with no decimal places and comma grouping, so 1500000 is shown as
                // 1,500,000.
                numberCellType.MaximumValue = 999999999999;
                numberCellType.MinimumValue = 0;
                numberCellType.DecimalPlaces = 0;
                numberCellType.Separator = ",";
                numberCellType.ShowSeparator = true;
                spdSheetView.Cells[rowindex, 8].ImeMode = ImeMode.Off;
                spdSheetView.Cells[rowindex, 8].CellType = numberCellType;


                // 各列の水平位置設定
                spdSheetView.Cells[rowindex, 0].HorizontalAlignment = CellHorizontalAlignment.Left;
                // Identifier and name columns (0, 1, 7) are left-aligned, the five date columns (2
                // to 6) centred, and the amount column (8) right-aligned.
                spdSheetView.Cells[rowindex, 1].HorizontalAlignment = CellHorizontalAlignment.Left;
                spdSheetView.Cells[rowindex, 2].HorizontalAlignment = CellHorizontalAlignment.Center;
                spdSheetView.Cells[rowindex, 3].HorizontalAlignment = CellHorizontalAlignment.Center;
                spdSheetView.Cells[rowindex, 4].HorizontalAlignment = CellHorizontalAlignment.Center;
                spdSheetView.Cells[rowindex, 5].HorizontalAlignment = CellHorizontalAlignment.Center;
                spdSheetView.Cells[rowindex, 6].HorizontalAlignment = CellHorizontalAlignment.Center;
                spdSheetView.Cells[rowindex, 7].HorizontalAlignment = CellHorizontalAlignment.Left;
                // After this the whole row is locked. InitScreen turns sheet protection on and
                // unlocks the default cell style, so this per-row lock is what makes list rows
                // read-only while headers stay unlocked.
                spdSheetView.Cells[rowindex, 8].HorizontalAlignment = CellHorizontalAlignment.Right;
                // ロックを設定
                spdSheetView.Rows[rowindex].Locked = true;
            }
            catch
            {
                // A bare throw keeps the original stack trace; the row already inserted by AddRows
                // stays in the sheet even when a later setting fails.
                throw;
            }
        }
        #endregion

        #region 画面にモードに応じた制御を行う
        /// <summary>
        /// 画面にモードに応じた制御を行う
        /// </summary>
        public void ControlSettings()
        {
            // Applies Enabled states, and some background colours, from StaticDataCommon.BillMode,
            // contents_Data.dataID and StaticDataCommon.processMode. The checks are separate if
            // statements run in order, so a later match overwrites what an earlier one set: bill
            // mode first, then the Monthly overrides, then SituationVerification last. Search mode
            // opens the search side, closes the detail inputs, keeps New on and enables Copy,
            // Delete and Update only when the sheet has rows. Insert and change close the search
            // side and open the detail inputs, with discount and transfer inputs enabled only when
            // their checkbox is ticked. Delete mode enables only Cancel and Confirm.
            try
            {
                // スプレッドシート
                SheetView sheet = this.parentForm.spdBillList.Sheets[0];
                // 手形帳照会モードの場合
                if (StaticDataCommon.BillMode == ProcessMode.SearchMode)
                {
                    // 検索手形梨を編集可能にする
                    this.parentForm.txtSearchBillNumber.Enabled = true;
                    // 検索決済日Fromを編集可能にする
                    this.parentForm.txtSearchSettlementDateFrom.Enabled = true;
                    // 検索決済日Toを編集可能にする
                    this.parentForm.txtSearchSettlementDateTo.Enabled = true;
                    // 検索支払日Fromを編集可能にする
                    this.parentForm.txtSearchPaymentDateFrom.Enabled = true;
                    // 検索支払日Toを編集可能にする
                    this.parentForm.txtSearchPaymentDateTo.Enabled = true;
                    // 検索振出日Fromを編集可能にする
                    this.parentForm.txtSearchIssueDateFrom.Enabled = true;
                    // 検索振出日Toを編集可能にする
                    this.parentForm.txtSearchIssueDateTo.Enabled = true;
                    // 検索割引日Fromを編集可能にする
                    this.parentForm.txtSearchDiscountDateFrom.Enabled = true;
                    // 検索割引日Toを編集可能にする
                    this.parentForm.txtSearchDiscountDateTo.Enabled = true;
                    // 検索振込日Fromを編集可能にする
                    this.parentForm.txtSearchTransferDateFrom.Enabled = true;
                    // 検索振込日Toを編集可能にする
                    this.parentForm.txtSearchTransferDateTo.Enabled = true;
                    // 検索金額Fromを編集可能にする
                    this.parentForm.txtSearchAmountFrom.Enabled = true;
                    // 検索金額Toを編集可能にする
                    this.parentForm.txtSearchAmountTo.Enabled = true;
                    // 検索ボタンを編集可能にする
                    this.parentForm.btnSearch.Enabled = true;
                    // 検索クリアを編集可能にする
                    this.parentForm.btnSearchClear.Enabled = true;
                    // キャンセルボタンを編集不可にする
                    this.parentForm.btnCancel.Enabled = false;
                    // 一覧を編集可能にする
                    this.parentForm.spdBillList.Enabled = true;
                    // 入力される手形梨を編集不可にする
                    this.parentForm.txtBillNumber.Enabled = false;
                    // 入力される決済日を編集不可にする
                    this.parentForm.txtSettlementDate.Enabled = false;
                    // 入力される支払日を編集不可にする
                    this.parentForm.txtPaymentDate.Enabled = false;
                    // 入力される振出日を編集不可にする
                    this.parentForm.txtIssueDate.Enabled = false;
                    // 入力される手形材料先を編集不可にする
                    this.parentForm.txtBillMaterials.Enabled = false;
                    // 入力される金額を編集不可にする
                    this.parentForm.txtAmount.Enabled = false;
                    // 割引する場合を編集不可にする
                    this.parentForm.chkDiscount.Enabled = false;
                    // 入力される割引日を編集不可にする
                    this.parentForm.txtDiscountDate.Enabled = false;
                    // 入力される割引金額を編集不可にする
                    this.parentForm.txtDiscountAmount.Enabled = false;
                    // 振込する場合を編集不可にする
                    this.parentForm.chkTransfer.Enabled = false;
                    // 入力される振込日を編集不可にする
                    this.parentForm.txtTransferDate.Enabled = false;
                    // 入力される振込先を編集不可にする
                    this.parentForm.cmbTransfer.Enabled = false;
                    // 確定ボタンを編集不可にする
                    this.parentForm.btnConfirm.Enabled = false;
                    // 割引金融機関を編集不可にする
                    this.parentForm.cmbDiscountFinancialInstitution.Enabled = false;
                    // 出納者ＩＤを編集不可にする
                    this.parentForm.cmbCashier.Enabled = false;
                    // ボタンの制御
                    if (sheet.RowCount > 0)
                    {
                        // コピーを編集可能にする
                        this.parentForm.btnCopy.Enabled = true;
                        // 削除を編集可能にする
                        this.parentForm.btnDelete.Enabled = true;
                        // 新規を編集可能にする
                        this.parentForm.btnNew.Enabled = true;
                        // 変更を編集可能にする
                        this.parentForm.btnUpdate.Enabled = true;
                    }
                    else
                    {
                        // コピー編集不可にする
                        this.parentForm.btnCopy.Enabled = false;
                        // 削除編集不可にする
                        this.parentForm.btnDelete.Enabled = false;
                        // 新規を編集可能にする
                        this.parentForm.btnNew.Enabled = true;
                        // 変更を編集不可にする
                        this.parentForm.btnUpdate.Enabled = false;
                    }
                    // 手形番号の背景色を白くする
                    this.parentForm.txtBillNumber.BackColor = Color.White;
                    // 決済日の背景色を白くする
                    this.parentForm.txtSettlementDate.BackColor = Color.White;
                    // 支払日の背景色を白くする
                    this.parentForm.txtPaymentDate.BackColor = Color.White;
                    // 振出日の背景色を白くする
                    this.parentForm.txtIssueDate.BackColor = Color.White;
                    // 手形材料先の背景色を白くする
                    this.parentForm.txtBillMaterials.BackColor = Color.White;
                    // 金額の背景色を白くする
                    this.parentForm.txtAmount.BackColor = Color.White;
                    // 割引日の背景色を白くする
                    this.parentForm.txtDiscountDate.BackColor = Color.White;
                    // 割引金額の背景色を白くする
                    this.parentForm.txtDiscountAmount.BackColor = Color.White;
                    // 振込日の背景色を白くする
                    this.parentForm.txtTransferDate.BackColor = Color.White;
                }
                // 手形帳追加モードか手形帳修正モードの場合
                if (StaticDataCommon.BillMode == ProcessMode.InsertMode || StaticDataCommon.BillMode == ProcessMode.ChangeMode)
                {
                    // 検索手形梨を編集不可にする
                    this.parentForm.txtSearchBillNumber.Enabled = false;
                    // 検索決済日Fromを編集不可にする
                    this.parentForm.txtSearchSettlementDateFrom.Enabled = false;
                    // 検索決済日Toを編集不可にする
                    this.parentForm.txtSearchSettlementDateTo.Enabled = false;
                    // 検索支払日Fromを編集不可にする
                    this.parentForm.txtSearchPaymentDateFrom.Enabled = false;
                    // 検索支払日Toを編集不可にする
                    this.parentForm.txtSearchPaymentDateTo.Enabled = false;
                    // 検索振出日Fromを編集不可にする
                    this.parentForm.txtSearchIssueDateFrom.Enabled = false;
                    // 検索振出日Toを編集不可にする
                    this.parentForm.txtSearchIssueDateTo.Enabled = false;
                    // 検索割引日Fromを編集不可にする
                    this.parentForm.txtSearchDiscountDateFrom.Enabled = false;
                    // 検索割引日Toを編集不可にする
                    this.parentForm.txtSearchDiscountDateTo.Enabled = false;
                    // 検索振込日Fromを編集不可にする
                    this.parentForm.txtSearchTransferDateFrom.Enabled = false;
                    // 検索振込日Toを編集不可にする
                    this.parentForm.txtSearchTransferDateTo.Enabled = false;
                    // 検索金額Fromを編集不可にする
                    this.parentForm.txtSearchAmountFrom.Enabled = false;
                    // 検索金額Toを編集不可にする
                    this.parentForm.txtSearchAmountTo.Enabled = false;
                    // 検索ボタンを編集不可にする
                    this.parentForm.btnSearch.Enabled = false;
                    // 検索クリアを編集不可にする
                    this.parentForm.btnSearchClear.Enabled = false;
                    // コピーを編集不可にする
                    this.parentForm.btnCopy.Enabled = false;
                    // 削除を編集不可にする
                    this.parentForm.btnDelete.Enabled = false;
                    // 新規を編集不可にする
                    this.parentForm.btnNew.Enabled = false;
                    // 変更を編集不可にする
                    this.parentForm.btnUpdate.Enabled = false;
                    // キャンセルボタンを編集可能にする
                    this.parentForm.btnCancel.Enabled = true;
                    // 一覧を編集可能にする
                    this.parentForm.spdBillList.Enabled = true;
                    // 入力される手形梨を編集可能にする
                    this.parentForm.txtBillNumber.Enabled = true;
                    // 入力される決済日を編集可能にする
                    this.parentForm.txtSettlementDate.Enabled = true;
                    // 入力される支払日を編集可能にする
                    this.parentForm.txtPaymentDate.Enabled = true;
                    // 入力される振出日を編集可能にする
                    this.parentForm.txtIssueDate.Enabled = true;
                    // 入力される手形材料先を編集可能にする
                    this.parentForm.txtBillMaterials.Enabled = true;
                    // 入力される金額を編集可能にする
                    this.parentForm.txtAmount.Enabled = true;
                    // 確定ボタンを編集可能にする
                    this.parentForm.btnConfirm.Enabled = true;
                    // 出納者ＩＤを編集可能にする
                    this.parentForm.cmbCashier.Enabled = true;

                    // 割引する場合を編集可能にする
                    this.parentForm.chkDiscount.Enabled = true;
                    // 割引する場合ありの場合
                    if (this.parentForm.chkDiscount.Checked == true)
                    {
                        // 入力される割引日を編集可能にする
                        this.parentForm.txtDiscountDate.Enabled = true;
                        // 入力される割引金額を編集可能にする
                        this.parentForm.txtDiscountAmount.Enabled = true;
                        // 割引金融機関を編集可能にする
                        this.parentForm.cmbDiscountFinancialInstitution.Enabled = true;
                        // 入力される割引日の背景色を白くする
                        this.parentForm.txtDiscountDate.BackColor = Color.GhostWhite;
                        // 入力される割引金額の背景色を白くする
                        this.parentForm.txtDiscountAmount.BackColor = Color.GhostWhite;
                        // 割引金融機関の背景色を白くする
                        this.parentForm.cmbDiscountFinancialInstitution.BackColor = Color.GhostWhite;
                    }
                    else
                    {
                        // 入力される割引日を編集不可にする
                        this.parentForm.txtDiscountDate.Enabled = false;
                        // 入力される割引金額を編集不可にする
                        this.parentForm.txtDiscountAmount.Enabled = false;
                        // 割引金融機関を編集不可にする
                        this.parentForm.cmbDiscountFinancialInstitution.Enabled = false;
                        // 入力される割引日の背景色を白くする
                        this.parentForm.txtDiscountDate.BackColor = Color.White;
                        // 入力される割引金額の背景色を白くする
                        this.parentForm.txtDiscountAmount.BackColor = Color.White;
                        // 割引金融機関の背景色を白くする
                        this.parentForm.cmbDiscountFinancialInstitution.BackColor = Color.White;
                    }

                    // 振込する場合を編集可能にする
                    this.parentForm.chkTransfer.Enabled = true;
                    // 振込する場合ありの場合
                    if (this.parentForm.chkTransfer.Checked == true)
                    {
                        // 入力される振込日を編集可能にする
                        this.parentForm.txtTransferDate.Enabled = true;
                        // 入力される振込先を編集可能にする
                        this.parentForm.cmbTransfer.Enabled = true;
                    }
                    else
                    {
                        // 入力される振込日を編集不可にする
                        this.parentForm.txtTransferDate.Enabled = false;
                        // 入力される振込先を編集不可にする
                        this.parentForm.cmbTransfer.Enabled = false;
                    }
                }
                // 手形帳削除モードの場合
                if (StaticDataCommon.BillMode == ProcessMode.SimulationDelete)
                {
                    // 検索手形梨を編集不可にする
                    this.parentForm.txtSearchBillNumber.Enabled = false;
                    // 検索決済日Fromを編集不可にする
                    this.parentForm.txtSearchSettlementDateFrom.Enabled = false;
                    // 検索決済日Toを編集不可にする
                    this.parentForm.txtSearchSettlementDateTo.Enabled = false;
                    // 検索支払日Fromを編集不可にする
                    this.parentForm.txtSearchPaymentDateFrom.Enabled = false;
                    // 検索支払日Toを編集不可にする
                    this.parentForm.txtSearchPaymentDateTo.Enabled = false;
                    // 検索振出日Fromを編集不可にする
                    this.parentForm.txtSearchIssueDateFrom.Enabled = false;
                    // 検索振出日Toを編集不可にする
                    this.parentForm.txtSearchIssueDateTo.Enabled = false;
                    // 検索割引日Fromを編集不可にする
                    this.parentForm.txtSearchDiscountDateFrom.Enabled = false;
                    // 検索割引日Toを編集不可にする
                    this.parentForm.txtSearchDiscountDateTo.Enabled = false;
                    // 検索振込日Fromを編集不可にする
                    this.parentForm.txtSearchTransferDateFrom.Enabled = false;
                    // 検索振込日Toを編集不可にする
                    this.parentForm.txtSearchTransferDateTo.Enabled = false;
                    // 検索金額Fromを編集不可にする
                    this.parentForm.txtSearchAmountFrom.Enabled = false;
                    // 検索金額Toを編集不可にする
                    this.parentForm.txtSearchAmountTo.Enabled = false;
                    // 検索ボタンを編集不可にする
                    this.parentForm.btnSearch.Enabled = false;
                    // 検索クリアを編集不可にする
                    this.parentForm.btnSearchClear.Enabled = false;
                    // コピーを編集不可にする
                    this.parentForm.btnCopy.Enabled = false;
                    // 削除を編集不可にする
                    this.parentForm.btnDelete.Enabled = false;
                    // 新規を編集不可にする
                    this.parentForm.btnNew.Enabled = false;
                    // 変更を編集不可にする
                    this.parentForm.btnUpdate.Enabled = false;
                    // キャンセルボタンを編集可能にする
                    this.parentForm.btnCancel.Enabled = true;
                    // 一覧を編集不可にする
                    this.parentForm.spdBillList.Enabled = false;
                    // 入力される手形梨を編集不可にする
                    this.parentForm.txtBillNumber.Enabled = false;
                    // 入力される決済日を編集不可にする
                    this.parentForm.txtSettlementDate.Enabled = false;
                    // 入力される支払日を編集不可にする
                    this.parentForm.txtPaymentDate.Enabled = false;
                    // 入力される振出日を編集不可にする
                    this.parentForm.txtIssueDate.Enabled = false;
                    // 入力される手形材料先を編集不可にする
                    this.parentForm.txtBillMaterials.Enabled = false;
                    // 入力される金額を編集不可にする
                    this.parentForm.txtAmount.Enabled = false;
                    // 割引する場合を編集不可にする
                    this.parentForm.chkDiscount.Enabled = false;
                    // 入力される割引日を編集不可にする
                    this.parentForm.txtDiscountDate.Enabled = false;
                    // 入力される割引金額を編集不可にする
                    this.parentForm.txtDiscountAmount.Enabled = false;
                    // 振込する場合を編集不可にする
                    this.parentForm.chkTransfer.Enabled = false;
                    // 入力される振込日を編集不可にする
                    this.parentForm.txtTransferDate.Enabled = false;
                    // 入力される振込先を編集不可にする
                    this.parentForm.cmbTransfer.Enabled = false;
                    // 確定ボタンを編集可能にする
                    this.parentForm.btnConfirm.Enabled = true;
                    // 割引金融機関を編集不可にする
                    this.parentForm.cmbDiscountFinancialInstitution.Enabled = false;
                    // 出納者ＩＤを編集不可にする
                    this.parentForm.cmbCashier.Enabled = false;
                }
                // 月別のデータIDの場合
                if (contents_Data.dataID == DataID.Monthly)
                {
                    // 検索入金日Fromを編集不可にする
                    this.parentForm.txtSearchPaymentDateFrom.Enabled = false;
                    // 検索入金日Toを編集不可にする
                    this.parentForm.txtSearchPaymentDateTo.Enabled = false;
                    // 検索割引日Fromを編集不可にする
                    this.parentForm.txtSearchDiscountDateFrom.Enabled = false;
                    // 検索割引日Toを編集不可にする
                    this.parentForm.txtSearchDiscountDateTo.Enabled = false;
                    // プロセス共通クラスインスタンス生成
                    ProcessCommon common = new ProcessCommon();
                    // 指定（ロックモード）が１の場合
                    if (common.isLockDesignation())
                    {

                        // 指定年月の確定状態を判定する
                        if (common.isConfirmYM(contents_Data.targetYM))
                        {
                            // 検索手形梨を編集可能にする
                            this.parentForm.txtSearchBillNumber.Enabled = true;
                            // 検索決済日Fromを編集可能にする
                            this.parentForm.txtSearchSettlementDateFrom.Enabled = true;
                            // 検索決済日Toを編集可能にする
                            this.parentForm.txtSearchSettlementDateTo.Enabled = true;
                            // 検索振出日Fromを編集可能にする
                            this.parentForm.txtSearchIssueDateFrom.Enabled = true;
                            // 検索振出日Toを編集可能にする
                            this.parentForm.txtSearchIssueDateTo.Enabled = true;
                            // 検索振込日Fromを編集可能にする
                            this.parentForm.txtSearchTransferDateFrom.Enabled = true;
                            // 検索振込日Toを編集可能にする
                            this.parentForm.txtSearchTransferDateTo.Enabled = true;
                            // 検索金額Fromを編集可能にする
                            this.parentForm.txtSearchAmountFrom.Enabled = true;
                            // 検索金額Toを編集可能にする
                            this.parentForm.txtSearchAmountTo.Enabled = true;
                            // 検索ボタンを編集可能にする
                            this.parentForm.btnSearch.Enabled = true;
                            // 検索クリアを編集可能にする
                            this.parentForm.btnSearchClear.Enabled = true;
                            // 削除を編集不可にする
                            this.parentForm.btnDelete.Enabled = false;
                            // 新規を編集不可にする
                            this.parentForm.btnNew.Enabled = false;
                            // 変更を編集不可にする
                            this.parentForm.btnUpdate.Enabled = false;
                            // キャンセルを編集不可にする
                            this.parentForm.btnCancel.Enabled = false;
                            // 一覧を編集不可にする
                            this.parentForm.spdBillList.Enabled = false;
                            // 入力される手形梨を編集不可にする
                            this.parentForm.txtBillNumber.Enabled = false;
                            // 割引する場合を編集不可にする
                            this.parentForm.chkDiscount.Enabled = false;
                            // 入力される決済日を編集不可にする
                            this.parentForm.txtSettlementDate.Enabled = false;
                            // 入力される支払日をを編集不可にする
                            this.parentForm.txtPaymentDate.Enabled = false;
                            // 入力される振出日を編集不可にする
                            this.parentForm.txtIssueDate.Enabled = false;
                            // 入力される手形材料先を編集不可にする
                            this.parentForm.txtBillMaterials.Enabled = false;
                            // 入力される金額を編集不可にする
                            this.parentForm.txtAmount.Enabled = false;
                            // 入力される割引日を編集不可にする
                            this.parentForm.txtDiscountDate.Enabled = false;
                            // 入力される割引金額を編集不可にする
                            this.parentForm.txtDiscountAmount.Enabled = false;
                            // 振込する場合を編集不可にする
                            this.parentForm.chkTransfer.Enabled = false;
                            // 入力される振込日を編集不可にする
                            this.parentForm.txtTransferDate.Enabled = false;
                            // 入力される振込先を編集不可にする
                            this.parentForm.cmbTransfer.Enabled = false;
                            // 確定ボタンを編集不可にする
                            this.parentForm.btnConfirm.Enabled = false;
                            // 割引金融機関を編集不可にすする
                            this.parentForm.cmbDiscountFinancialInstitution.Enabled = false;
                            // 出納者ＩＤを編集不可にする
                            this.parentForm.cmbCashier.Enabled = false;

                            // Reached only for Monthly data when both isLockDesignation and
                            // isConfirmYM(targetYM) return true. The screen then becomes
                            // search-only, and Copy stays usable only when the list has rows. The
                            // payment and discount date search boxes are not re-enabled here, so
                            // they stay disabled from the Monthly block above. If either check is
                            // false, the only Monthly change is disabling those four search boxes.
                            if (sheet.RowCount > 0)
                            {
                                // コピーを編集可能にする
                                this.parentForm.btnCopy.Enabled = true;
                            }
                            else
                            {
                                // コピーを編集不可にする
                                this.parentForm.btnCopy.Enabled = false;
                            }
                        }
                    }
                }
                // 状況確認モードの場合
                if (StaticDataCommon.processMode == ProcessMode.SituationVerification)
                {
                    // 検索手形梨を編集可能にする
                    this.parentForm.txtSearchBillNumber.Enabled = true;
                    // 検索決済日Fromを編集可能にする
                    this.parentForm.txtSearchSettlementDateFrom.Enabled = true;
                    // 検索決済日Toを編集可能にする
                    this.parentForm.txtSearchSettlementDateTo.Enabled = true;
                    // 検索入金日Fromを編集可能にする
                    this.parentForm.txtSearchPaymentDateFrom.Enabled = true;
                    // 検索入金日Toを編集可能にする
                    this.parentForm.txtSearchPaymentDateTo.Enabled = true;
                    // 検索振出日Fromを編集可能にする
                    this.parentForm.txtSearchIssueDateFrom.Enabled = true;
                    // 検索振出日Toを編集可能にする
                    this.parentForm.txtSearchIssueDateTo.Enabled = true;
                    // 検索割引日Fromを編集可能にする
                    this.parentForm.txtSearchDiscountDateFrom.Enabled = true;
                    // 検索割引日Toを編集可能にする
                    this.parentForm.txtSearchDiscountDateTo.Enabled = true;
                    // 検索金額Fromを編集可能にする
                    this.parentForm.txtSearchAmountFrom.Enabled = true;
                    // 検索金額Toを編集可能にする
                    this.parentForm.txtSearchAmountTo.Enabled = true;
                    // 検索ボタンを編集可能にする
                    this.parentForm.btnSearch.Enabled = true;
                    // 検索クリアを編集可能にする
                    this.parentForm.btnSearchClear.Enabled = true;

                    // コピーを編集不可にする
                    this.parentForm.btnCopy.Enabled = false;
                    // 削除を編集不可にする
                    this.parentForm.btnDelete.Enabled = false;
                    // 新規を編集不可にする
                    this.parentForm.btnNew.Enabled = false;
                    // 変更を編集不可にする
                    this.parentForm.btnUpdate.Enabled = false;
                    // キャンセルを編集不可にする
                    this.parentForm.btnCancel.Enabled = false;
                    // 一覧を編集不可にする
                    this.parentForm.spdBillList.Enabled = false;
                    // 入力される手形梨を編集不可にする
                    this.parentForm.txtBillNumber.Enabled = false;
                    // 割引する場合を編集不可にする
                    this.parentForm.chkDiscount.Enabled = false;
                    // 入力される決済日を編集不可にする
                    this.parentForm.txtSettlementDate.Enabled = false;
                    // 入力される支払日をを編集不可にする
                    this.parentForm.txtPaymentDate.Enabled = false;
                    // 入力される振出日を編集不可にする
                    this.parentForm.txtIssueDate.Enabled = false;
                    // 入力される手形材料先を編集不可にする
                    this.parentForm.txtBillMaterials.Enabled = false;
                    // 入力される金額を編集不可にする
                    this.parentForm.txtAmount.Enabled = false;
                    // 入力される割引日を編集不可にする
                    this.parentForm.txtDiscountDate.Enabled = false;
                    // 入力される割引金額を編集不可にする
                    this.parentForm.txtDiscountAmount.Enabled = false;
                    // 振込する場合を編集不可にする
                    this.parentForm.chkTransfer.Enabled = false;
                    // 入力される振込日を編集不可にする
                    this.parentForm.txtTransferDate.Enabled = false;
                    // 入力される振込先を編集不可にする
                    this.parentForm.cmbTransfer.Enabled = false;
                    // 確定ボタンを編集不可にする
                    this.parentForm.btnConfirm.Enabled = false;
                    // 割引金融機関を編集不可にすする
                    this.parentForm.cmbDiscountFinancialInstitution.Enabled = false;
                    // 出納者ＩＤを編集不可にする
                    this.parentForm.cmbCashier.Enabled = false;
                }
            }
            catch
            {
                // Rethrows unchanged. The assignments above take effect one by one, so a failure
                // part-way leaves the controls partly switched. For example, a null contents_Data
                // throws at the Monthly check after the bill mode blocks have already run.
                throw;
            }
        }
        #endregion

        #region 画面の初期表示メソッド
        /// <summary>
        /// 画面の初期表示
        /// </summary>
        public void InitScreen()
        {
            // Resets the screen: hides column 2, turns on sheet protection with header and default
            // cell styles unlocked, clears every search and detail field, empties the list and
            // unselects the three combo boxes (SelectedIndex -1). It does not change any Enabled
            // state, which is left to ControlSettings. The window caption becomes lblTitle's text
            // plus a suffix for Monthly, Yearly or Simulation data; any other dataID leaves the
            // caption as it was.
            try
            {
                // スプレッドシート
                SheetView sheet = this.parentForm.spdBillList.Sheets[0];

                // ２列目を非表示にする
                sheet.Columns[2].Visible = false;

                // 保護
                sheet.Protect = true;
                // 行ヘッダのロック解除
                sheet.RowHeader.DefaultStyle.Locked = false;
                // 列ヘッダのロック解除
                sheet.ColumnHeader.DefaultStyle.Locked = false;
                // セルのロック解除
                sheet.DefaultStyle.Locked = false;

                // 検索手形梨を空にする
                this.parentForm.txtSearchBillNumber.Text = "";
                // 検索決済日Fromを空にする
                this.parentForm.txtSearchSettlementDateFrom.Text = "";
                // 検索決済日Toを空にする
                this.parentForm.txtSearchSettlementDateTo.Text = "";
                // 検索入金日Fromを空にする
                this.parentForm.txtSearchPaymentDateFrom.Text = "";
                // 検索入金日Toを空にする
                this.parentForm.txtSearchPaymentDateTo.Text = "";
                // 検索振出日Fromを空にする
                this.parentForm.txtSearchIssueDateFrom.Text = "";
                // 検索振出日Toを空にする
                this.parentForm.txtSearchIssueDateTo.Text = "";
                // 検索割引日Fromを空にする
                this.parentForm.txtSearchDiscountDateFrom.Text = "";
                // 検索割引日Toを空にする
                this.parentForm.txtSearchDiscountDateTo.Text = "";
                // 検索振込日Fromを空にする
                this.parentForm.txtSearchTransferDateFrom.Text = "";
                // 検索振込日Toを空にする
                this.parentForm.txtSearchTransferDateTo.Text = "";
                // 検索金額Fromを空にする
                this.parentForm.txtSearchAmountFrom.Text = "";
                // 検索金額Toを空にする
                this.parentForm.txtSearchAmountTo.Text = "";

                // 一覧を空にする
                sheet.RowCount = 0;


                // 手形ＩＤを空にする
                this.parentForm.txtBillCollectID.Text = "";
                // 手形番号を空にする
                this.parentForm.txtBillNumber.Text = "";
                // 決済日を空にする
                this.parentForm.txtSettlementDate.Text = "";
                // 支払日を空にする
                this.parentForm.txtPaymentDate.Text = "";
                // 振出日を空にする
                this.parentForm.txtIssueDate.Text = "";
                // 手形材料先を空にする
                this.parentForm.txtBillMaterials.Text = "";
                // 金額を空にする
                this.parentForm.txtAmount.Text = "";
                // 割引するフラグを空にする
                this.parentForm.chkDiscount.Checked = false;
                // 割引日を空にする
                this.parentForm.txtDiscountDate.Text = "";
                // 割引金額を空にする
                this.parentForm.txtDiscountAmount.Text = "";
                // 旧割引日を空にする
                this.parentForm.lblOldDiscountDate.Text = "";
                // 振込するフラグを空にする
                this.parentForm.chkTransfer.Checked = false;
                // 振込日を空にする
                this.parentForm.txtTransferDate.Text = "";
                // 旧振込日を空にする
                this.parentForm.lblOldTransferDate.Text = "";
                // 振込先を空にする
                this.parentForm.cmbTransfer.SelectedIndex = -1;
                // 出納者を空にする
                this.parentForm.cmbCashier.SelectedIndex = -1;
                // 割引金融機関を空にする
                this.parentForm.cmbDiscountFinancialInstitution.SelectedIndex = -1;

                // 月別のデータIDの場合
                if (contents_Data.dataID == DataID.Monthly)
                {
                    // プロセス共通クラスインスタンス生成
                    ProcessCommon common = new ProcessCommon();

                    // getMonthlyRange writes the start and end of the target month's range into
                    // these two strings through its ref parameters.
                    string fromYMD = "";
                    string toYMD = "";

                    // 月別期間を算出
                    common.getMonthlyRange(contents_Data.targetYM, ref fromYMD, ref toYMD);

                    // 画面表示用スタティック日付クラスインスタンス
                    DateTimeUtil dateTime = new DateTimeUtil();

                    // 検索入金日と検索割引日をセットする
                    this.parentForm.txtSearchPaymentDateFrom.Text = dateTime.ChangeDateStr(fromYMD, 0);
                    // The same month range goes into both the payment date and the discount date
                    // search boxes. ControlSettings disables these four boxes for Monthly data, so
                    // the search stays within the target month unless SituationVerification
                    // enables them again.
                    this.parentForm.txtSearchPaymentDateTo.Text = dateTime.ChangeDateStr(toYMD, 0);
                    this.parentForm.txtSearchDiscountDateFrom.Text = dateTime.ChangeDateStr(fromYMD, 0);
                    this.parentForm.txtSearchDiscountDateTo.Text = dateTime.ChangeDateStr(toYMD, 0);
                }

                // 月別のデータIDの場合
                if (contents_Data.dataID == DataID.Monthly)
                {
                    // タイトルをセットする
                    this.parentForm.Text = this.parentForm.lblTitle.Text + "(月次入力)";
                }
                // 年別のデータIDの場合
                if (contents_Data.dataID == DataID.Yearly)
                {
                    // タイトルをセットする
                    this.parentForm.Text = this.parentForm.lblTitle.Text + "(年次入力)";

                }
                // シュミレーションのデータIDの場合
                if (contents_Data.dataID == DataID.Simulation)
                {
                    // タイトルをセットする
                    this.parentForm.Text = this.parentForm.lblTitle.Text + "(シミュレーション)";
                }

            }
            catch
            {
                // Rethrows unchanged; fields cleared before the failure stay cleared.
                throw;
            }
        }
        #endregion
        #endregion

        #region 手形回収データセット処理
        /// <summary>
        /// 手形回収データセット処理
        /// </summary>
        public void setBillCollectData()
        {
            // Loads the bill list for the current search conditions and fills the detail panel
            // from the first result. The query runs twice through one
            // BillCollectManagementTable_DB. The first run uses the conditions as given. The
            // second runs after the first row's BillCollectID is written into
            // billCollect_Search_Data, and that value stays on the shared search object for later
            // calls. With zero rows, the sheet is emptied and the detail fields keep whatever they
            // already held.
            try
            {
                // スプレッドシート
                SheetView sheet = this.parentForm.spdBillList.Sheets[0];
                // スタティック文字列クラスインスタンス作成
                StringUtil stringUtil = new StringUtil();
                // 手形回収管理テーブル処理クラスインスタンス生成
                BillCollectManagementTable_DB billCollectManagementTable = new BillCollectManagementTable_DB();
                // 検索条件
                billCollectManagementTable.billCollect_Search_Data = this.billCollect_Search_Data;
                // Contents情報
                billCollectManagementTable.contents_Data = this.contents_Data;
                // 手形回収情報の取得処理
                billCollectManagementTable.getBillCollect();

                // 行クリア
                sheet.Rows.Count = 0;

                // データセットを取得する
                using (DataSet dataSet = billCollectManagementTable.dataSet)
                {
                    // データセットの行数分ループする
                    for (int i = 0; i < dataSet.Tables[0].Rows.Count; i++)
                    {
                        // 行追加
                        SpreadAddRow(i);
                        // 手形管理ID
                        sheet.Cells[i, 0].Text = dataSet.Tables[0].Rows[i]["BillCollectID"].ToString();
                        // 手形番号
                        sheet.Cells[i, 1].Text = dataSet.Tables[0].Rows[i]["BillNumber"].ToString();
                        // 決済日
                        if (!String.IsNullOrEmpty(dataSet.Tables[0].Rows[i]["SettlementDate"].ToString()))
                        {
                            // SettlementDate, DiscountDate and TransferDate are optional. A DBNull
                            // becomes an empty string through ToString, so the IsNullOrEmpty check
                            // leaves the cell blank. Otherwise the text goes through
                            // DateTime.Parse and ToShortDateString, which follows the current
                            // culture and drops any time part.
                            sheet.Cells[i, 2].Text = DateTime.Parse(dataSet.Tables[0].Rows[i]["SettlementDate"].ToString()).ToShortDateString();
                        }
                        // 振出日
                        sheet.Cells[i, 3].Text = DateTime.Parse(dataSet.Tables[0].Rows[i]["IssueDate"].ToString()).ToShortDateString();
                        // 支払日
                        sheet.Cells[i, 4].Text = DateTime.Parse(dataSet.Tables[0].Rows[i]["PaymentDate"].ToString()).ToShortDateString();
                        // 割引日
                        if (!String.IsNullOrEmpty(dataSet.Tables[0].Rows[i]["DiscountDate"].ToString()))
                        {
                            // IssueDate and PaymentDate, written just above, are parsed without
                            // this check. Every row must therefore carry a value DateTime.Parse
                            // accepts for both, or a FormatException stops the whole load, leaving
                            // earlier rows filled.
                            sheet.Cells[i, 5].Text = DateTime.Parse(dataSet.Tables[0].Rows[i]["DiscountDate"].ToString()).ToShortDateString();
                        }
                        // 振込日
                        if (!String.IsNullOrEmpty(dataSet.Tables[0].Rows[i]["TransferDate"].ToString()))
                        {
                            // After the transfer date, columns 7 and 8 take BillMaterials and the
                            // raw Amount string, which lands in the NumberCellType column set up
                            // by SpreadAddRow.
                            sheet.Cells[i, 6].Text = DateTime.Parse(dataSet.Tables[0].Rows[i]["TransferDate"].ToString()).ToShortDateString();
                        }
                        // 手形材料先名称
                        sheet.Cells[i, 7].Text = dataSet.Tables[0].Rows[i]["BillMaterials"].ToString();
                        // 手形金額
                        sheet.Cells[i, 8].Text = dataSet.Tables[0].Rows[i]["Amount"].ToString();
                    }

                    // 画面を初期表示する
                    if (dataSet.Tables[0].Rows.Count >= 1)
                    {
                        // １行目の手形回収ＩＤをセットする
                        billCollect_Search_Data.BillCollectID = dataSet.Tables[0].Rows[0]["BillCollectID"].ToString();
                        // 検索条件をセットする
                        billCollectManagementTable.billCollect_Search_Data = this.billCollect_Search_Data;
                        // 手形回収情報の取得処理
                        billCollectManagementTable.getBillCollect();

                        // Rows[0] is read with no count check, so this relies on getBillCollect
                        // returning the record with that ID as the first row. An empty second
                        // result throws IndexOutOfRangeException. This inner using disposes the
                        // DataSet captured here, and the outer using still disposes the one
                        // captured from the first query.
                        using (DataSet billCollectData = billCollectManagementTable.dataSet)
                        {
                            // 手形回収ＩＤ
                            this.parentForm.txtBillCollectID.Text = billCollectData.Tables[0].Rows[0]["BillCollectID"].ToString();
                            // 手形番号
                            this.parentForm.txtBillNumber.Text = billCollectData.Tables[0].Rows[0]["BillNumber"].ToString();
                            // 決済日
                            if (!String.IsNullOrEmpty(billCollectData.Tables[0].Rows[0]["SettlementDate"].ToString()))
                            {
                                // Detail dates use the same parse and ToShortDateString step as
                                // the list.
                                this.parentForm.txtSettlementDate.Text = DateTime.Parse(billCollectData.Tables[0].Rows[0]["SettlementDate"].ToString()).ToShortDateString();
                            }
                            else
                            {
                                // Unlike in the list, each date here has an else that clears the
                                // box. This method never calls InitScreen, so the box could
                                // otherwise keep a date from an earlier load.
                                this.parentForm.txtSettlementDate.Text = "";
                            }

                            // 支払日
                            if (!String.IsNullOrEmpty(billCollectData.Tables[0].Rows[0]["PaymentDate"].ToString()))
                            {
                                this.parentForm.txtPaymentDate.Text = DateTime.Parse(billCollectData.Tables[0].Rows[0]["PaymentDate"].ToString()).ToShortDateString();
                            }
                            else
                            {
                                this.parentForm.txtPaymentDate.Text = "";
                            }

                            // 振出日
                            if (!String.IsNullOrEmpty(billCollectData.Tables[0].Rows[0]["IssueDate"].ToString()))
                            {
                                this.parentForm.txtIssueDate.Text = DateTime.Parse(billCollectData.Tables[0].Rows[0]["IssueDate"].ToString()).ToShortDateString();
                            }
                            else
                            {
                                this.parentForm.txtIssueDate.Text = "";
                            }

                            // 出納者ＩＤ
                            this.parentForm.cmbCashier.SelectedValue = billCollectData.Tables[0].Rows[0]["CashierID"].ToString();
                            // 手形材料先名称
                            this.parentForm.txtBillMaterials.Text = billCollectData.Tables[0].Rows[0]["BillMaterials"].ToString();
                            // 金額
                            if (!String.IsNullOrEmpty(billCollectData.Tables[0].Rows[0]["Amount"].ToString()))
                            {
                                // ChangeKingakuStr formats the amount text, called with a second
                                // argument of 0. When Amount is empty there is no else branch, so
                                // txtAmount keeps its previous text.
                                this.parentForm.txtAmount.Text = stringUtil.ChangeKingakuStr(billCollectData.Tables[0].Rows[0]["Amount"].ToString(), 0);
                            }

                            // 割引するフラグ
                            if (!String.IsNullOrEmpty(billCollectData.Tables[0].Rows[0]["DiscountFlg"].ToString()))
                            {
                                // bool.Parse accepts only True or False, in any letter case and
                                // with surrounding spaces, which is what a Boolean column gives
                                // through ToString; a value such as 1 throws FormatException.
                                this.parentForm.chkDiscount.Checked = bool.Parse(billCollectData.Tables[0].Rows[0]["DiscountFlg"].ToString());
                            }
                            else
                            {
                                // An empty DiscountFlg unticks the box, so in insert or change
                                // mode ControlSettings keeps the discount date, amount and
                                // institution inputs disabled.
                                this.parentForm.chkDiscount.Checked = false;
                            }
                            // 割引日
                            if (!String.IsNullOrEmpty(billCollectData.Tables[0].Rows[0]["DiscountDate"].ToString()))
                            {
                                // The parsed discount date goes both into the editable box and
                                // into lblOldDiscountDate, which keeps a second copy of the value
                                // as loaded from the record.
                                this.parentForm.txtDiscountDate.Text = DateTime.Parse(billCollectData.Tables[0].Rows[0]["DiscountDate"].ToString()).ToShortDateString();
                                this.parentForm.lblOldDiscountDate.Text = DateTime.Parse(billCollectData.Tables[0].Rows[0]["DiscountDate"].ToString()).ToShortDateString();
                            }
                            else
                            {
                                // Without a discount date, both the box and its old-date label are
                                // cleared, so no value from a previously shown record stays.
                                this.parentForm.txtDiscountDate.Text = "";
                                this.parentForm.lblOldDiscountDate.Text = "";
                            }

                            // 割引金額
                            if (!String.IsNullOrEmpty(billCollectData.Tables[0].Rows[0]["DiscountAmount"].ToString()))
                            {
                                // As with Amount, an empty DiscountAmount leaves the box's
                                // previous text in place.
                                this.parentForm.txtDiscountAmount.Text = stringUtil.ChangeKingakuStr(billCollectData.Tables[0].Rows[0]["DiscountAmount"].ToString(), 0);
                            }

                            // 割引金融機関ＩＤ
                            if (!String.IsNullOrEmpty(billCollectData.Tables[0].Rows[0]["DiscountFinancialInstitutionID"].ToString()))
                            {
                                // SelectedValue is set only when an institution ID is present;
                                // otherwise the combo keeps its current selection, which
                                // InitScreen sets to none.
                                this.parentForm.cmbDiscountFinancialInstitution.SelectedValue = billCollectData.Tables[0].Rows[0]["DiscountFinancialInstitutionID"].ToString();
                            }
                            // 振込するフラグ
                            if (!String.IsNullOrEmpty(billCollectData.Tables[0].Rows[0]["TransferFlg"].ToString()))
                            {
                                // Follows the same bool.Parse rule as DiscountFlg. A ticked box
                                // lets ControlSettings enable the transfer date and destination
                                // inputs in insert or change mode.
                                this.parentForm.chkTransfer.Checked = bool.Parse(billCollectData.Tables[0].Rows[0]["TransferFlg"].ToString());
                            }
                            else
                            {
                                this.parentForm.chkTransfer.Checked = false;
                            }
                            // 振込日
                            if (!String.IsNullOrEmpty(billCollectData.Tables[0].Rows[0]["TransferDate"].ToString()))
                            {
                                // The transfer date is formatted once, and the label then copies
                                // the box's text instead of parsing again; the result matches the
                                // discount date handling.
                                this.parentForm.txtTransferDate.Text = DateTime.Parse(billCollectData.Tables[0].Rows[0]["TransferDate"].ToString()).ToShortDateString();
                                this.parentForm.lblOldTransferDate.Text = this.parentForm.txtTransferDate.Text;
                            }
                            else
                            {
                                // An empty TransferDate clears both the box and its old-date
                                // label.
                                this.parentForm.txtTransferDate.Text = "";
                                this.parentForm.lblOldTransferDate.Text = "";
                            }
                            // 振込ＩＤ
                            if (!String.IsNullOrEmpty(billCollectData.Tables[0].Rows[0]["TransferID"].ToString()))
                            {
                                // The transfer destination, like the discount institution, is
                                // selected only when an ID is present. The cashier above is always
                                // assigned, even when its value is an empty string.
                                this.parentForm.cmbTransfer.SelectedValue = billCollectData.Tables[0].Rows[0]["TransferID"].ToString();
                            }
                        }
                    }
                }
            }
            catch
            {
                // Rethrows unchanged. Rows and fields filled before a failure stay on screen, and
                // each using block still disposes its DataSet as the exception leaves it.
                throw;
            }

        }
        #endregion

        #endregion
    }

}
