/*
 * Shared screen logic for the paper bill payment table, plus the static BillScreenCommon helpers
 * in a second namespace. ControlSettings reads the shared BillMode to switch between the search
 * controls and the input controls. It also locks input for closed months and shows the transfer
 * fields only for transferred bills. InitScreen clears the list and fields. setBillCollectData
 * searches, fills the list using the column layout in columnAlignment and shows the first bill.
 * BillScreenCommon holds the row formatting, enabling, clearing, date and title helpers these
 * methods call.
 */
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;
using FinancialConditionManagementSystem.Forms;
using FinancialConditionManagementSystemCommon.Business;
using Milestone.Utility;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace FinancialConditionManagementSystem.Business.BillPaymentManagementTable_Bz
{
    /// <summary>
    /// 紙手形 振出 管理表の画面共通処理クラス
    /// </summary>
    public class BillPaymentManagementTable_Common_Bz : ControlProcessCommon
    {
        /// <summary>
        /// 親画面
        /// </summary>
        public BillPaymentManagementTable parentForm { get; set; }

        /// <summary>
        /// 画面遷移データ
        /// </summary>
        public Data.Contents_Data contents_Data { get; set; }

        /// <summary>
        /// 手形振出検索データ
        /// </summary>
        public Data.BillPayment_Search_Data billPayment_Search_Data { get; set; }

        /// <summary>
        /// 一覧の列の水平配置 (手形ID, 手形番号, 決済日, 振出日, 支払期日, 譲渡日, 手形内容, 金額)
        /// </summary>
        private static readonly CellHorizontalAlignment[] columnAlignment =
        {
            CellHorizontalAlignment.Left, CellHorizontalAlignment.Left, CellHorizontalAlignment.Center, CellHorizontalAlignment.Center,
            CellHorizontalAlignment.Center, CellHorizontalAlignment.Center, CellHorizontalAlignment.Left, CellHorizontalAlignment.Right
        };

        /// <summary>
        /// 一覧に行を追加する
        /// </summary>
        /// <param name="rowindex">追加する行</param>
        public void SpreadAddRow(int rowindex)
        {
            // AddBillRow treats the last alignment entry as the amount column, so the eight
            // entries must stay in the same order as the cells written in setBillCollectData.
            BillScreenCommon.AddBillRow(parentForm.spdBillList.Sheets[0], rowindex, columnAlignment);
        }

        /// <summary>
        /// 処理モードに応じてコントロールの入力可否を設定する
        /// </summary>
        public void ControlSettings()
        {
            SheetView sheetView = parentForm.spdBillList.Sheets[0];
            //新規・訂正中は手形の入力欄、それ以外は検索と一覧
            bool editing = StaticDataCommon.BillMode == ProcessMode.onSave || StaticDataCommon.BillMode == ProcessMode.onEdit;

            Control[] search =
            {
                parentForm.txtSearchBillNumber, parentForm.txtSearchSettlementDateFrom, parentForm.txtSearchSettlementDateTo,
                parentForm.txtSearchPaymentDateFrom, parentForm.txtSearchPaymentDateTo, parentForm.txtSearchIssueDateFrom, parentForm.txtSearchIssueDateTo,
                parentForm.txtSearchTransferDateFrom, parentForm.txtSearchTransferDateTo, parentForm.txtSearchAmountFrom, parentForm.txtSearchAmountTo,
                parentForm.btnSearch, parentForm.btnSearchClear
            };
            Control[] input =
            {
                parentForm.txtBillNumber, parentForm.txtSettlementDate, parentForm.txtPaymentDate, parentForm.txtIssueDate,
                parentForm.txtBillMaterials, parentForm.txtAmount, parentForm.cmbReceiver, parentForm.btnConfirm, parentForm.btnCancel
            };
            // The search and input controls always get opposite states.
            BillScreenCommon.SetEnabled(!editing, search);
            BillScreenCommon.SetEnabled(editing, input);
            //譲渡手形は回収管理表で入力する
            BillScreenCommon.SetEnabled(false, parentForm.chkTransfer, parentForm.txtTransferDate, parentForm.cmbTransfer);

            bool hasRows = sheetView.RowCount > 0;
            parentForm.btnNew.Enabled = !editing;
            // Update, delete and plan copy need a row to act on, so they are enabled only when not
            // editing and the list has rows.
            BillScreenCommon.SetEnabled(!editing && hasRows, parentForm.btnUpdate, parentForm.btnDelete, parentForm.btnPlanCopy);

            if (!editing)
            {
                // Error backgrounds set during input are reset to white once editing ends.
                BillScreenCommon.SetWhite(parentForm.txtBillNumber, parentForm.txtSettlementDate, parentForm.txtPaymentDate, parentForm.txtIssueDate,
                    parentForm.txtBillMaterials, parentForm.txtAmount, parentForm.txtTransferDate);
            }

            //締め処理済みの月は参照のみ
            if (contents_Data.dataID == DataID.BillPaymentManagementTable)
            {
                // For monthly data the payment date search range is fixed to the month by
                // InitScreen, so it cannot be edited.
                parentForm.txtSearchPaymentDateFrom.Enabled = false;
                parentForm.txtSearchPaymentDateTo.Enabled = false;
                ProcessCommon processCommon = new ProcessCommon();
                if (processCommon.isLockDesignation() && processCommon.isConfirmYM(contents_Data.targetYM))
                {
                    // Only the input controls and new, update and delete are disabled; plan copy
                    // keeps the state set above.
                    BillScreenCommon.SetEnabled(false, input);
                    BillScreenCommon.SetEnabled(false, parentForm.btnNew, parentForm.btnUpdate, parentForm.btnDelete);
                }
            }

            //譲渡手形のときだけ譲渡日・譲渡先を表示する
            BillScreenCommon.SetVisible(parentForm.chkTransfer.Checked,
                parentForm.chkTransfer, parentForm.lblTransferDate, parentForm.txtTransferDate, parentForm.lblTransfer, parentForm.cmbTransfer);
        }

        /// <summary>
        /// 検索条件・一覧・入力欄を初期化する
        /// </summary>
        public void InitScreen()
        {
            SheetView sheetView = parentForm.spdBillList.Sheets[0];
            BillScreenCommon.InitSheet(sheetView);
            // The bill ID box is cleared along with the other texts.
            BillScreenCommon.ClearText(parentForm.txtSearchBillNumber, parentForm.txtSearchSettlementDateFrom, parentForm.txtSearchSettlementDateTo,
                parentForm.txtSearchPaymentDateFrom, parentForm.txtSearchPaymentDateTo, parentForm.txtSearchIssueDateFrom, parentForm.txtSearchIssueDateTo,
                parentForm.txtSearchTransferDateFrom, parentForm.txtSearchTransferDateTo, parentForm.txtSearchAmountFrom, parentForm.txtSearchAmountTo,
                parentForm.txtBillPaymentID, parentForm.txtBillNumber, parentForm.txtSettlementDate, parentForm.txtPaymentDate, parentForm.txtIssueDate,
                parentForm.txtBillMaterials, parentForm.txtAmount, parentForm.txtTransferDate);
            parentForm.cmbReceiver.SelectedIndex = -1;
            parentForm.cmbTransfer.SelectedIndex = -1;
            // Unticking the transfer box does not hide the transfer fields until ControlSettings
            // runs again.
            parentForm.chkTransfer.Checked = false;

            //月次入力は支払期日をその月に絞る
            if (contents_Data.dataID == DataID.BillPaymentManagementTable)
            {
                // Monthly input restricts the payment date search to the first and last days of
                // targetYM.
                BillScreenCommon.SetMonthRange(contents_Data.targetYM, parentForm.txtSearchPaymentDateFrom, parentForm.txtSearchPaymentDateTo);
            }
            BillScreenCommon.SetFormTitle(parentForm, parentForm.lblTitle, contents_Data.dataID);
        }

        /// <summary>
        /// 検索条件に合う手形を一覧に表示し、先頭の手形を入力欄に表示する
        /// </summary>
        public void setBillCollectData()
        {
            SheetView sheetView = parentForm.spdBillList.Sheets[0];
            DB.BillPaymentManagementTable_DB db = new DB.BillPaymentManagementTable_DB();
            db.billPayment_Search_Data = billPayment_Search_Data;
            db.contents_Data = contents_Data;
            // The search uses both the search conditions and the screen's contents data.
            db.getBillPayment();

            // The sheet is emptied first, so SpreadAddRow(i) appends rows at indexes 0, 1, 2 and
            // so on.
            sheetView.RowCount = 0;
            using (DataSet ds = db.dataSet)
            {
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    DataRow row = ds.Tables[0].Rows[i];
                    SpreadAddRow(i);
                    sheetView.Cells[i, 0].Text = row["BillPaymentID"].ToString();
                    sheetView.Cells[i, 1].Text = row["BillNumber"].ToString();
                    sheetView.Cells[i, 2].Text = BillScreenCommon.DateText(row["SettlementDate"]);
                    // Column 3 is the issue date and column 4 the payment date, matching the order
                    // in columnAlignment.
                    sheetView.Cells[i, 3].Text = BillScreenCommon.DateText(row["IssueDate"]);
                    sheetView.Cells[i, 4].Text = BillScreenCommon.DateText(row["PaymentDate"]);
                    sheetView.Cells[i, 5].Text = BillScreenCommon.DateText(row["TransferDate"]);
                    sheetView.Cells[i, 6].Text = row["BillMaterials"].ToString();
                    // The raw amount text goes into the number cell, which displays it with
                    // separators.
                    sheetView.Cells[i, 7].Text = row["Amount"].ToString();
                }
            }

            //先頭の手形を表示する (一覧クリックと同じ処理)
            StaticDataCommon.BillMode = ProcessMode.View;
            if (sheetView.RowCount > 0)
            {
                spdBillList_CellClick_Bz cellClick = new spdBillList_CellClick_Bz();
                cellClick.parentForm = parentForm;
                cellClick.contents_Data = contents_Data;
                cellClick.Row = 0;
                // Loads the first bill through the list-click handler with Row preset to 0, since
                // no click event args are supplied.
                cellClick.ControlProsess();
            }
        }
    }
}

namespace FinancialConditionManagementSystem.Business
{
    using FarPoint.Win.Spread;
    using FarPoint.Win.Spread.CellType;
    using FinancialConditionManagementSystemCommon.Business;
    using Milestone.Utility;
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// 手形管理表 (回収・振出、紙・電子) に共通の画面処理
    /// </summary>
    internal static class BillScreenCommon
    {
        /// <summary>
        /// 一覧に行を追加する (最後の列は金額、それ以外は文字列。行は編集不可)
        /// </summary>
        public static void AddBillRow(SheetView sheet, int row, CellHorizontalAlignment[] alignment)
        {
            // Inserts one row at the given index, shifting any rows below it down.
            sheet.AddRows(row, 1);
            sheet.Rows[row].Height = 20f;
            sheet.Rows[row].Font = new Font("ＭＳ ゴシック", 12f);
            sheet.Rows[row].VerticalAlignment = CellVerticalAlignment.Center;
            // With eight alignments, columns 0 to 6 become text cells and column 7 the amount
            // cell.
            int last = alignment.Length - 1;
            for (int col = 0; col < last; col++)
            {
                sheet.Cells[row, col].CellType = new TextCellType();
                sheet.Cells[row, col].HorizontalAlignment = alignment[col];
            }
            NumberCellType amount = new NumberCellType();
            // Amounts are whole numbers from 0 to 999,999,999,999, shown with comma separators.
            amount.MaximumValue = 999999999999;
            amount.MinimumValue = 0;
            amount.DecimalPlaces = 0;
            amount.Separator = ",";
            amount.ShowSeparator = true;
            sheet.Cells[row, last].CellType = amount;
            sheet.Cells[row, last].HorizontalAlignment = alignment[last];
            // Locked takes effect because InitSheet turns on sheet protection; the sheet default
            // is unlocked, so only rows added here are read-only.
            sheet.Rows[row].Locked = true;
        }

        /// <summary>
        /// 一覧を保護して空にする
        /// </summary>
        public static void InitSheet(SheetView sheet)
        {
            // With protection on, only cells whose Locked flag is set become read-only.
            sheet.Protect = true;
            sheet.RowHeader.DefaultStyle.Locked = false;
            sheet.ColumnHeader.DefaultStyle.Locked = false;
            sheet.DefaultStyle.Locked = false;
            sheet.RowCount = 0;
        }

        /// <summary>
        /// コントロールの入力可否をまとめて設定する
        /// </summary>
        public static void SetEnabled(bool enabled, params Control[] controls)
        {
            foreach (Control control in controls)
            {
                control.Enabled = enabled;
            }
        }

        /// <summary>
        /// コントロールの表示をまとめて設定する
        /// </summary>
        public static void SetVisible(bool visible, params Control[] controls)
        {
            foreach (Control control in controls)
            {
                control.Visible = visible;
            }
        }

        /// <summary>
        /// 入力エラーの背景色を白に戻す
        /// </summary>
        public static void SetWhite(params Control[] controls)
        {
            foreach (Control control in controls)
            {
                control.BackColor = Color.White;
            }
        }

        /// <summary>
        /// テキストを空にする
        /// </summary>
        public static void ClearText(params TextBox[] textBoxes)
        {
            foreach (TextBox textBox in textBoxes)
            {
                textBox.Text = "";
            }
        }

        /// <summary>
        /// 日付の値を画面表示用 (yyyy/MM/dd) にする。空なら空
        /// </summary>
        public static string DateText(object value)
        {
            // Convert.ToString turns null and DBNull into an empty string, so missing dates
            // display as blank instead of failing in DateTime.Parse.
            string text = Convert.ToString(value);
            return string.IsNullOrEmpty(text) ? "" : DateTime.Parse(text).ToShortDateString();
        }

        /// <summary>
        /// 検索範囲に年月度の月初～月末を設定する
        /// </summary>
        public static void SetMonthRange(string targetYM, TextBox from, TextBox to)
        {
            string start = "";
            string end = "";
            // getMonthlyRange fills start and end through ref; both are then formatted by
            // ChangeDateStr with argument 0.
            new ProcessCommon().getMonthlyRange(targetYM, ref start, ref end);
            DateTimeUtil dateTimeUtil = new DateTimeUtil();
            from.Text = dateTimeUtil.ChangeDateStr(start, 0);
            to.Text = dateTimeUtil.ChangeDateStr(end, 0);
        }

        /// <summary>
        /// 画面の表題に入力の種類を付ける
        /// </summary>
        public static void SetFormTitle(Form form, Label title, DataID dataID)
        {
            // The three checks are independent; BillPaymentManagementTable counts as monthly
            // input, and a DataID that matches none leaves the form text unchanged.
            if (dataID == DataID.Monthly || dataID == DataID.MonthData || dataID == DataID.BillPaymentManagementTable)
            {
                form.Text = title.Text + "(月次入力)";
            }
            if (dataID == DataID.Yearly || dataID == DataID.YearData)
            {
                form.Text = title.Text + "(年次入力)";
            }
            if (dataID == DataID.Simulation)
            {
                form.Text = title.Text + "(シミュレーション)";
            }
        }
    }
}
