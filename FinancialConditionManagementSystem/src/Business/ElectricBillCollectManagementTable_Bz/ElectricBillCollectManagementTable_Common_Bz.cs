/*
 * Shared screen logic for the electronic bill collection and discount management form. Other
 * handlers create it, set the parent form, the screen-transition data and, when searching, the
 * search criteria, then call one method. setBillCollectData runs the DB search, rebuilds the list
 * row by row through SpreadAddRow, sets the global bill mode and replays a click on row 0 to fill
 * the entry fields. ControlSettings derives every control's state from the global
 * StaticDataCommon.BillMode and the current check boxes and split number, so it has to be called
 * again whenever any of those change. InitScreen blanks search, list and entry areas, and for
 * monthly input it narrows the date searches to the target month.
 */
using FarPoint.Win.Spread;
using FinancialConditionManagementSystem.Forms;
using FinancialConditionManagementSystemCommon.Business;
using System.Data;
using System.Windows.Forms;

namespace FinancialConditionManagementSystem.Business.ElectricBillCollectManagementTable_Bz
{
    /// <summary>
    /// 電子手形 回収・割引 管理表の画面共通処理クラス
    /// </summary>
    public class ElectricBillCollectManagementTable_Common_Bz : ControlProcessCommon
    {
        /// <summary>
        /// 親画面
        /// </summary>
        public ElectricBillCollectManagementTable parentForm { get; set; }

        /// <summary>
        /// 画面遷移データ
        /// </summary>
        public Data.Contents_Data contents_Data { get; set; }

        /// <summary>
        /// 電子手形回収検索データ
        /// </summary>
        public Data.ElectricBillCollect_Search_Data electricBillCollect_Search_Data { get; set; }

        /// <summary>
        /// 一覧の列の水平配置 (手形ID, 手形番号, 分割管理番号, 決済日, 振出日, 支払期日, 割引日, 譲渡日, 手形内容, 金額)
        /// </summary>
        private static readonly CellHorizontalAlignment[] columnAlignment =
        {
            CellHorizontalAlignment.Left, CellHorizontalAlignment.Left, CellHorizontalAlignment.Left, CellHorizontalAlignment.Center,
            CellHorizontalAlignment.Center, CellHorizontalAlignment.Center, CellHorizontalAlignment.Center, CellHorizontalAlignment.Center,
            CellHorizontalAlignment.Left, CellHorizontalAlignment.Right
        };

        /// <summary>
        /// 一覧に行を追加する
        /// </summary>
        /// <param name="rowindex">追加する行</param>
        public void SpreadAddRow(int rowindex)
        {
            // Each new row gets its alignment from columnAlignment. Its ten entries line up with
            // the ten columns, index 0 to 9, that setBillCollectData and the confirm handler fill.
            BillScreenCommon.AddBillRow(parentForm.spdBillList.Sheets[0], rowindex, columnAlignment);
        }

        /// <summary>
        /// 処理モードに応じてコントロールの入力可否を設定する
        /// </summary>
        public void ControlSettings()
        {
            // Works from the same first sheet that every other method in this group reads and
            // writes.
            SheetView sheetView = parentForm.spdBillList.Sheets[0];
            ProcessMode mode = StaticDataCommon.BillMode;
            // Split counts as an editing mode, so Insert, Update and Split all lock the search
            // area and open Confirm and Cancel. Every other mode is treated as browsing.
            bool split = mode == ProcessMode.Split;
            bool editing = mode == ProcessMode.Insert || mode == ProcessMode.Update || split;
            //分割された手形は分割金額で金額を持つ
            bool splitBill = split || !string.IsNullOrEmpty(parentForm.txtSplitManagementNumber.Text.Trim());

            // The search inputs, the Search, Clear and New buttons and the list itself all receive
            // !editing. They are usable only while browsing, which is the opposite of the Confirm,
            // Cancel and check box group on the next line.
            BillScreenCommon.SetEnabled(!editing,
                parentForm.txtSearchBillNumber, parentForm.txtSearchSplitManagementNumber, parentForm.txtSearchSettlementDateFrom, parentForm.txtSearchSettlementDateTo,
                parentForm.txtSearchPaymentDateFrom, parentForm.txtSearchPaymentDateTo, parentForm.txtSearchIssueDateFrom, parentForm.txtSearchIssueDateTo,
                parentForm.txtSearchDiscountDateFrom, parentForm.txtSearchDiscountDateTo, parentForm.txtSearchTransferDateFrom, parentForm.txtSearchTransferDateTo,
                parentForm.txtSearchAmountFrom, parentForm.txtSearchAmountTo, parentForm.btnSearch, parentForm.btnSearchClear, parentForm.btnNew, parentForm.spdBillList);
            // Confirm, Cancel and both check boxes receive editing, so they cannot be used while
            // browsing.
            BillScreenCommon.SetEnabled(editing, parentForm.btnConfirm, parentForm.btnCancel, parentForm.chkDiscount, parentForm.chkTransfer);

            //手形の基本項目は新規・訂正のみ、分割は分割管理番号と分割金額のみ
            bool baseInput = editing && !split;
            // In Split mode baseInput is false, so the bill number, dates, materials and cashier
            // stay locked and only the split fields can be edited.
            BillScreenCommon.SetEnabled(baseInput,
                parentForm.txtBillNumber, parentForm.txtSettlementDate, parentForm.txtPaymentDate, parentForm.txtIssueDate,
                parentForm.txtBillMaterials, parentForm.cmbCashier);
            // The full amount is editable only for a non-split bill in Insert or Update. Example:
            // Update of a bill whose split number is "1" gives baseInput true and splitBill true,
            // so Amount stays disabled because it shows the parent's amount.
            parentForm.txtAmount.Enabled = baseInput && !splitBill;
            // The split number and split amount are editable only while editing a split bill. The
            // split amount and its label are shown for any split bill, even while browsing.
            BillScreenCommon.SetEnabled(editing && splitBill, parentForm.txtSplitManagementNumber, parentForm.txtSplitAmount);
            BillScreenCommon.SetVisible(splitBill, parentForm.lblSplitAmount, parentForm.txtSplitAmount);

            //割引と譲渡はどちらか一方
            if (editing)
            {
                // Each check box is disabled while the other one is checked, so at most one can be
                // turned on from the screen. Both are open while neither is checked.
                parentForm.chkDiscount.Enabled = !parentForm.chkTransfer.Checked;
                parentForm.chkTransfer.Enabled = !parentForm.chkDiscount.Checked;
            }
            // The discount date, amount and institution, and on the next line the transfer date
            // and transferee, are usable only while editing with their own check box ticked.
            BillScreenCommon.SetEnabled(editing && parentForm.chkDiscount.Checked,
                parentForm.txtDiscountDate, parentForm.txtDiscountAmount, parentForm.cmbDiscountFinancialInstitution);
            BillScreenCommon.SetEnabled(editing && parentForm.chkTransfer.Checked, parentForm.txtTransferDate, parentForm.cmbTransfer);

            // Update, Delete and Copy need browsing mode and at least one row in the list.
            bool hasRows = sheetView.RowCount > 0;
            BillScreenCommon.SetEnabled(!editing && hasRows, parentForm.btnUpdate, parentForm.btnDelete, parentForm.btnCopy);
            //分割・割引・譲渡済みの手形は分割できない
            parentForm.btnSplit.Enabled = !editing && hasRows && !splitBill && !parentForm.chkDiscount.Checked && !parentForm.chkTransfer.Checked;

            if (!editing)
            {
                // The confirm checks paint failing fields red. Outside editing, all the entry
                // fields are passed to SetWhite.
                BillScreenCommon.SetWhite(parentForm.txtBillNumber, parentForm.txtSettlementDate, parentForm.txtPaymentDate, parentForm.txtIssueDate,
                    parentForm.txtBillMaterials, parentForm.txtAmount, parentForm.txtDiscountDate, parentForm.txtDiscountAmount, parentForm.txtTransferDate,
                    parentForm.txtSplitManagementNumber, parentForm.txtSplitAmount);
            }

            //月次入力：締め処理済みの月は参照のみ
            if (contents_Data.dataID == DataID.Monthly)
            {
                // For monthly input, InitScreen fills the payment and discount date search ranges
                // with the target month. Their inputs therefore stay disabled even while browsing.
                BillScreenCommon.SetEnabled(false, parentForm.txtSearchPaymentDateFrom, parentForm.txtSearchPaymentDateTo,
                    parentForm.txtSearchDiscountDateFrom, parentForm.txtSearchDiscountDateTo);
                ProcessCommon processCommon = new ProcessCommon();
                // When lock designation is on and the target month is confirmed, New, Update,
                // Delete, Split and Confirm are disabled. Because this runs last, it overrides
                // every enable decided above.
                if (processCommon.isLockDesignation() && processCommon.isConfirmYM(contents_Data.targetYM))
                {
                    BillScreenCommon.SetEnabled(false, parentForm.btnNew, parentForm.btnUpdate, parentForm.btnDelete, parentForm.btnSplit, parentForm.btnConfirm);
                }
            }
        }

        /// <summary>
        /// 検索条件・一覧・入力欄を初期化する
        /// </summary>
        public void InitScreen()
        {
            // The list sheet is reset first, then every search field and every entry text box is
            // emptied.
            BillScreenCommon.InitSheet(parentForm.spdBillList.Sheets[0]);
            BillScreenCommon.ClearText(parentForm.txtSearchBillNumber, parentForm.txtSearchSplitManagementNumber, parentForm.txtSearchSettlementDateFrom,
                parentForm.txtSearchSettlementDateTo, parentForm.txtSearchPaymentDateFrom, parentForm.txtSearchPaymentDateTo, parentForm.txtSearchIssueDateFrom,
                parentForm.txtSearchIssueDateTo, parentForm.txtSearchDiscountDateFrom, parentForm.txtSearchDiscountDateTo, parentForm.txtSearchTransferDateFrom,
                parentForm.txtSearchTransferDateTo, parentForm.txtSearchAmountFrom, parentForm.txtSearchAmountTo,
                parentForm.txtElectricBillCollectID, parentForm.txtBillNumber, parentForm.txtSplitManagementNumber, parentForm.txtSettlementDate,
                parentForm.txtPaymentDate, parentForm.txtIssueDate, parentForm.txtBillMaterials, parentForm.txtAmount, parentForm.txtSplitAmount,
                parentForm.txtDiscountDate, parentForm.txtDiscountAmount, parentForm.txtTransferDate);
            // The old-amount labels reset to "0" rather than empty, the same value the cancel
            // handler writes when there is no amount. An empty lblOldDiscountDate is what turns on
            // the monthly payment-date range check in the confirm handler.
            parentForm.lblOldAmount.Text = "0";
            parentForm.lblOldSplitAmount.Text = "0";
            parentForm.lblOldDiscountDate.Text = "";
            parentForm.lblOldTransferDate.Text = "";
            parentForm.lblParentBillID.Text = "";
            parentForm.chkDiscount.Checked = false;
            parentForm.chkTransfer.Checked = false;
            // SelectedIndex -1 leaves the combos with no selection. The confirm handler rejects
            // any index that is not above 0.
            parentForm.cmbCashier.SelectedIndex = -1;
            parentForm.cmbDiscountFinancialInstitution.SelectedIndex = -1;
            parentForm.cmbTransfer.SelectedIndex = -1;

            //月次入力は支払期日と割引日をその月に絞る
            if (contents_Data.dataID == DataID.Monthly)
            {
                // Only monthly input gets preset payment and discount date ranges. The same
                // condition disables these inputs in ControlSettings.
                BillScreenCommon.SetMonthRange(contents_Data.targetYM, parentForm.txtSearchPaymentDateFrom, parentForm.txtSearchPaymentDateTo);
                BillScreenCommon.SetMonthRange(contents_Data.targetYM, parentForm.txtSearchDiscountDateFrom, parentForm.txtSearchDiscountDateTo);
            }
            // The title is chosen from contents_Data.dataID, so contents_Data must be set before
            // InitScreen runs.
            BillScreenCommon.SetFormTitle(parentForm, parentForm.lblTitle, contents_Data.dataID);
        }

        /// <summary>
        /// 検索条件に合う電子手形を一覧に表示し、先頭の手形を入力欄に表示する
        /// </summary>
        public void setBillCollectData()
        {
            SheetView sheetView = parentForm.spdBillList.Sheets[0];
            // The DB object receives both the search criteria and the contents data before
            // getBillCollect. Its result is read back from db.dataSet.
            DB.ElectricBillCollectManagementTable_DB db = new DB.ElectricBillCollectManagementTable_DB();
            db.electricBillCollect_Search_Data = electricBillCollect_Search_Data;
            db.contents_Data = contents_Data;
            db.getBillCollect();

            // RowCount is reset to 0 so rows from an earlier search do not remain. Loop index i
            // adds row i, so sheet rows line up with the DataTable rows.
            sheetView.RowCount = 0;
            using (DataSet ds = db.dataSet)
            {
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    DataRow row = ds.Tables[0].Rows[i];
                    SpreadAddRow(i);
                    // Column 0 holds the bill collect ID. The cancel and confirm handlers read it
                    // back from there to find records and to locate the parent row.
                    sheetView.Cells[i, 0].Text = row["BillCollectID"].ToString();
                    sheetView.Cells[i, 1].Text = row["BillNumber"].ToString();
                    sheetView.Cells[i, 2].Text = row["SplitManagementNumber"].ToString();
                    // The five date columns go through DateText. The ID, number, materials and
                    // amount columns are copied as plain column text.
                    sheetView.Cells[i, 3].Text = BillScreenCommon.DateText(row["SettlementDate"]);
                    sheetView.Cells[i, 4].Text = BillScreenCommon.DateText(row["IssueDate"]);
                    sheetView.Cells[i, 5].Text = BillScreenCommon.DateText(row["PaymentDate"]);
                    sheetView.Cells[i, 6].Text = BillScreenCommon.DateText(row["DiscountDate"]);
                    sheetView.Cells[i, 7].Text = BillScreenCommon.DateText(row["TransferDate"]);
                    sheetView.Cells[i, 8].Text = row["BillMaterials"].ToString();
                    // The raw Amount text is written here, not a ChangeKingakuStr-formatted value
                    // like the one shown in the entry fields.
                    sheetView.Cells[i, 9].Text = row["Amount"].ToString();
                }
            }

            //先頭の手形を表示する (一覧クリックと同じ処理)
            StaticDataCommon.BillMode = ProcessMode.参照;
            // When the search finds nothing, the entry fields keep whatever they held. Otherwise
            // row 0 is loaded by the same handler that a list click uses.
            if (sheetView.RowCount > 0)
            {
                // The click handler is given the form, the contents data and Row 0 before
                // ControlProsess runs.
                spdBillList_CellClick_Bz cellClick = new spdBillList_CellClick_Bz();
                cellClick.parentForm = parentForm;
                cellClick.contents_Data = contents_Data;
                cellClick.Row = 0;
                cellClick.ControlProsess();
            }
        }
    }
}
