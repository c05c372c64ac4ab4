/*
 * Provides the two helpers that the handlers of the collect/payment company master screen share.
 * One inserts and formats a single row in the list sheet. The other enables, disables and labels
 * the screen's controls according to the process mode held in StaticDataCommon.processMode.
 * Callers first set that static mode, then create an instance, assign parentForm and call
 * ControlSettings, so the mode must be in place before the call. SpreadAddRow is used both when
 * the list is filled from the database and when a newly registered record is added to the list.
 */
using FinancialConditionManagementSystem.Data;
using FinancialConditionManagementSystem.DB;
using FinancialConditionManagementSystem.Forms;
using FinancialConditionManagementSystemCommon;
using FinancialConditionManagementSystemCommon.Business;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;
using System.Drawing;
using System.Windows.Forms;

namespace FinancialConditionManagementSystem.Business.CollectPaymentCompanyMaster_Bz
{
    /// <summary>
    /// CollectPaymentCompanyMaster_Common_Bz
    /// </summary>
    /// <remarks>
    /// 
    /// 【処理概要】
    /// 　集金支払先マスター画面の
    /// 　共通な処理を実装します。
    /// </remarks>
    public class CollectPaymentCompanyMaster_Common_Bz : ControlProcessCommon
    {
        #region パブリック変数の宣言
        /// <summary>
        /// 親フォームの設定
        /// </summary>
        public CollectPaymentCompanyMaster parentForm { get; set; }
        #endregion

        #region コンストラクタ
        #endregion

        #region メソッドのオーバーライド
        /// <summary>
        /// 行を追加する
        /// </summary>
        public void SpreadAddRow(int rowindex)
        {
            try
            {
                //spdCollectPaymentCompanyMasterList
                FpSpread spd = this.parentForm.spdCollectPaymentCompanyMasterList;
                // Only the first sheet of the list is used, and the row index passed in refers to
                // that sheet.
                SheetView sv = spd.Sheets[0];

                // 行インサート
                sv.AddRows(rowindex, 1);
                // AddRows inserts before rowindex, so existing rows at or after that index move
                // down by one, and passing the current row count appends at the end. The new row
                // then gets a height of 20, a 12-point font and vertical centering.
                sv.Rows[rowindex].Height = 20;
                sv.Rows[rowindex].Font = new Font("ＭＳ ゴシック", 12);
                sv.Rows[rowindex].VerticalAlignment = CellVerticalAlignment.Center;
                // Columns 0 and 1 receive the company and branch names and are left-aligned.
                // Columns 2 and 3 receive the collect and payment marks and are centered. Column
                // 4, which receives the record ID, gets no alignment here.
                sv.Cells[rowindex, 0].HorizontalAlignment = CellHorizontalAlignment.Left;
                sv.Cells[rowindex, 1].HorizontalAlignment = CellHorizontalAlignment.Left;
                sv.Cells[rowindex, 2].HorizontalAlignment = CellHorizontalAlignment.Center;
                sv.Cells[rowindex, 3].HorizontalAlignment = CellHorizontalAlignment.Center;

                //テキスト型クラスのインスタンス化
                TextCellType tb = new TextCellType();

                // Every cell in the row becomes a plain text cell and the row is locked, so list
                // entries change only through the edit fields and the confirm handler, not by
                // typing in the sheet.
                sv.Rows[rowindex].CellType = tb;
                sv.Rows[rowindex].Locked = true;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// コントロールのロック処理
        /// </summary>
        public void ControlSettings()
        {
            #region 新規|訂正処理
            // New and edit share one layout. The search criteria, the list and the New, Update and
            // Delete buttons are locked, so the selected row cannot change while a record is being
            // entered. Only the edit fields, Cancel and Confirm stay usable. A mode value other
            // than the four checked in this method leaves every control as it was.
            if ((StaticDataCommon.processMode == ProcessMode.NEW) || (StaticDataCommon.processMode == ProcessMode.EDIT))
            {
                if (StaticDataCommon.processMode == ProcessMode.NEW)
                {
                    // The mode label is blue for new and green for edit. Delete uses red, and the
                    // initial mode shows an empty label.
                    this.parentForm.lblMode.Text = "［　新規　］";
                    this.parentForm.lblMode.ForeColor = Color.Blue;
                }
                else if (StaticDataCommon.processMode == ProcessMode.EDIT)
                {
                    this.parentForm.lblMode.Text = "［　訂正　］";
                    this.parentForm.lblMode.ForeColor = Color.Green;
                }

                this.parentForm.txtCollectPaymentCompanyNameSearch.Enabled = false;
                this.parentForm.txtBranchNameSearch.Enabled = false;
                this.parentForm.cmbCollectPayment.Enabled = false;
                this.parentForm.btnSearch.Enabled = false;
                this.parentForm.btnClear.Enabled = false;
                this.parentForm.spdCollectPaymentCompanyMasterList.Enabled = false;
                this.parentForm.btnDelete.Enabled = false;
                this.parentForm.btnNew.Enabled = false;
                this.parentForm.btnUpdate.Enabled = false;

                this.parentForm.btnCancel.Enabled = true;
                this.parentForm.chkCollect.Enabled = true;
                this.parentForm.chkPayment.Enabled = true;
                this.parentForm.txtCollectPaymentCompanyName.Enabled = true;
                this.parentForm.txtBranchName.Enabled = true;
                this.parentForm.btnConfirm.Enabled = true;

                // Resetting the background to white clears the red marking that the confirm
                // handler puts on an empty required field.
                this.parentForm.txtCollectPaymentCompanyName.BackColor = Color.White;
                this.parentForm.txtBranchName.BackColor = Color.White;
            }
            #endregion

            #region 削除処理
            // Delete keeps the same locked layout but also disables the name, branch and both
            // check boxes. The values of the row to be removed can be seen but not changed before
            // Confirm.
            if (StaticDataCommon.processMode == ProcessMode.DELETE)
            {
                this.parentForm.lblMode.Text = "［　削除　］";
                this.parentForm.lblMode.ForeColor = Color.Red;
                this.parentForm.txtCollectPaymentCompanyNameSearch.Enabled = false;
                this.parentForm.txtBranchNameSearch.Enabled = false;
                this.parentForm.cmbCollectPayment.Enabled = false;
                this.parentForm.btnSearch.Enabled = false;
                this.parentForm.btnClear.Enabled = false;
                this.parentForm.spdCollectPaymentCompanyMasterList.Enabled = false;
                this.parentForm.btnDelete.Enabled = false;
                this.parentForm.btnNew.Enabled = false;
                this.parentForm.btnUpdate.Enabled = false;

                this.parentForm.btnCancel.Enabled = true;
                this.parentForm.chkCollect.Enabled = false;
                this.parentForm.chkPayment.Enabled = false;
                this.parentForm.txtCollectPaymentCompanyName.Enabled = false;
                this.parentForm.txtBranchName.Enabled = false;
                this.parentForm.btnConfirm.Enabled = true;

                this.parentForm.txtCollectPaymentCompanyName.BackColor = Color.White;
                this.parentForm.txtBranchName.BackColor = Color.White;
            }
            #endregion

            #region ロード時＆戻る処理
            // The initial mode is set on load, search, clear, cancel and after confirm finishes.
            // It reopens the search controls and closes the edit area.
            if (StaticDataCommon.processMode == ProcessMode.INIT)
            {
                this.parentForm.lblMode.Text = "";

                this.parentForm.txtCollectPaymentCompanyNameSearch.Enabled = true;
                this.parentForm.txtBranchNameSearch.Enabled = true;
                this.parentForm.cmbCollectPayment.Enabled = true;
                this.parentForm.btnSearch.Enabled = true;
                this.parentForm.btnClear.Enabled = true;
                
                // With rows present, the list, Delete and Update are enabled. With an empty list
                // only New stays on, so Delete and Update cannot start without a row to act on.
                // For example, a search that returns zero records leaves only New, Search and
                // Clear usable.
                if (this.parentForm.spdCollectPaymentCompanyMasterList.Sheets[0].Rows.Count > 0)
                {
                    this.parentForm.spdCollectPaymentCompanyMasterList.Enabled = true;
                    this.parentForm.btnDelete.Enabled = true;
                    this.parentForm.btnNew.Enabled = true;
                    this.parentForm.btnUpdate.Enabled = true;

                }
                else
                {
                    this.parentForm.spdCollectPaymentCompanyMasterList.Enabled = false;
                    this.parentForm.btnDelete.Enabled = false;
                    this.parentForm.btnNew.Enabled = true;
                    this.parentForm.btnUpdate.Enabled = false;

                }

                // Cancel and Confirm are turned off because in this mode there is no pending entry
                // to cancel or save.
                this.parentForm.btnCancel.Enabled = false;
                this.parentForm.chkCollect.Enabled = false;
                this.parentForm.chkPayment.Enabled = false;
                this.parentForm.txtCollectPaymentCompanyName.Enabled = false;
                this.parentForm.txtBranchName.Enabled = false;
                this.parentForm.btnConfirm.Enabled = false;

                // Only the search boxes are whitened here. The edit text boxes keep their current
                // background until a new or edit mode layout resets them.
                this.parentForm.txtCollectPaymentCompanyNameSearch.BackColor = Color.White;
                this.parentForm.txtBranchNameSearch.BackColor = Color.White;
			}
            #endregion
        }
        #endregion
    }
}
