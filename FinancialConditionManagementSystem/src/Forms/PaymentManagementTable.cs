/*
 * Turns each user action on the payment list form into a call on a separate business object. Every
 * handler creates a new object, gives it this form as parentForm, adds contents_Data or the event
 * args where that handler passes them, and calls ControlProsess, so the form itself holds no
 * rules. Callers set contents_Data and lockFlg before the form loads, and lockFlg reaches only the
 * load step. Load detaches the period and month handlers while the screen is filled and reattaches
 * them afterwards. In every handler an exception ends in an error dialog followed by closing the
 * form.
 */
using System;
using System.Windows.Forms;
using FinancialConditionManagementSystem.Data;
using FinancialConditionManagementSystem.Business.PaymentManagementTable_Bz;
using Milestone.Dialog;
using Milestone.Business;
using FarPoint.Win.Spread;

namespace FinancialConditionManagementSystem.Forms
{
    /// <summary>
    /// 出金一覧
    /// </summary>
    public partial class PaymentManagementTable : FinancialConditionManagementSystemCommon.Forms.FinancialConditionManagementSystemFormCommon
    {
        #region(呼出変数)
        /// <summary>
        /// 内容データ
        /// </summary>
        public Contents_Data contents_Data { get; set; }
        /// <summary>
        /// ロックフラグ
        /// </summary>
        public bool lockFlg { get; set; }

        #endregion

        /// <summary>
        /// PaymentManagementTable
        /// </summary>
        public PaymentManagementTable()
        {
            // Builds the controls and attaches every handler in this class except the copy and
            // paste menu handlers, which Load adds. From this point cmbPeriod and cmdMonth already
            // fire into their handlers, which is why Load detaches them first.
            InitializeComponent();


        }//PaymentManagementTable

        #region(Load、EventField)

        /// <summary>
        /// 出金一覧
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PaymentManagementTable_Load(object sender, EventArgs e)
        {
            // Detaching before the load step means any selection change it makes on cmbPeriod or
            // cmdMonth runs no period or month business object while the form is still being
            // filled.
            try
            {
                //コントロールイベント削除
                this.cmbPeriod.SelectedIndexChanged -= new System.EventHandler(this.cmbPeriod_SelectedIndexChanged);
                // Removing with a new delegate works because delegates to the same method on the
                // same instance compare equal. Removing a handler that is not attached does
                // nothing.
                this.cmdMonth.SelectedIndexChanged -= new System.EventHandler(this.cmdMonth_SelectedIndexChanged);

                //Business
                PaymentManagementTable_Load_Bz paymentManagementTable_Load_Bz = new PaymentManagementTable_Load_Bz();
                // The load business object gets the form, the caller's contents_Data and lockFlg.
                // It is the only one in this class that receives lockFlg.
                paymentManagementTable_Load_Bz.parentForm = this;
                paymentManagementTable_Load_Bz.contents_Data = this.contents_Data;
                paymentManagementTable_Load_Bz.lockFlg = this.lockFlg;
                // This runs before the menu is built and before the handlers are reattached. If it
                // throws, neither of those happens and the catch closes the form.
                paymentManagementTable_Load_Bz.ControlProsess();

                //コンテキストメニューの作成
                ContextMenu menu = new System.Windows.Forms.ContextMenu();
                // The ampersand makes the next character the item's access key. Each item calls
                // the matching handler below, and that handler wraps its own business object.
                menu.MenuItems.Add("&コピー", this.spdContentsList_Data_Copy);
                menu.MenuItems.Add("&貼り付け", this.spdContentsList_Data_Paste);
                // Assigning replaces any menu the spread control already had, so right-clicking
                // the list shows only these two items.
                this.spdContentsList.ContextMenu = menu;


                //コントロールイベント作成
                this.cmbPeriod.SelectedIndexChanged += new System.EventHandler(this.cmbPeriod_SelectedIndexChanged);
                // These handlers are reattached only after the load step succeeds, so from here on
                // each user selection runs the period or month business object.
                this.cmdMonth.SelectedIndexChanged += new System.EventHandler(this.cmdMonth_SelectedIndexChanged);
            }
            catch (Exception ex)
            {
                // Shows the message and the stack trace joined by a line break, with the form's
                // Text passed as well. The same pattern ends every handler below.
                DialogMessage.ShowErrorMessage(ex.Message + "\r\n" + ex.StackTrace, "", this.Text);
                // Closing here also covers failures during loading, so a form whose load step
                // throws does not stay open.
                this.Close();
            }
        }//PaymentManagementTable_Load

        /// <summary>
        /// 期切替
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbPeriod_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The selected period is not passed separately; only the form and contents_Data are.
            try
            {
                //Business
                cmbPeriod_SelectedIndexChanged_Bz cmbPeriod_SelectedIndexChanged_Bz = new cmbPeriod_SelectedIndexChanged_Bz();
                cmbPeriod_SelectedIndexChanged_Bz.parentForm = this;
                cmbPeriod_SelectedIndexChanged_Bz.contents_Data = this.contents_Data;
                // A new business object is made on every change, so nothing carries over between
                // calls except what the form and contents_Data hold.
                cmbPeriod_SelectedIndexChanged_Bz.ControlProsess();

            }
            catch (Exception ex)
            {
                DialogMessage.ShowErrorMessage(ex.Message + "\r\n" + ex.StackTrace, "", this.Text);
                this.Close();
            }
        }//cmbPeriod_SelectedIndexChanged

        /// <summary>
        /// 月切替
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmdMonth_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Mirrors the period handler for cmdMonth, with the same two inputs.
            try
            {
                //Business
                cmdMonth_SelectedIndexChanged_Bz cmdMonth_SelectedIndexChanged_Bz = new cmdMonth_SelectedIndexChanged_Bz();
                cmdMonth_SelectedIndexChanged_Bz.parentForm = this;
                cmdMonth_SelectedIndexChanged_Bz.contents_Data = this.contents_Data;
                // Like the period handler, this creates a fresh object each time and keeps no
                // reference to it.
                cmdMonth_SelectedIndexChanged_Bz.ControlProsess();

            }
            catch (Exception ex)
            {
                DialogMessage.ShowErrorMessage(ex.Message + "\r\n" + ex.StackTrace, "", this.Text);
                this.Close();
            }
        }//cmdMonth_SelectedIndexChanged

        /// <summary>
        /// セル編集終了時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void spdContentsList_EditModeOff(object sender, EventArgs e)
        {
            // Runs when a cell edit ends.
            try
            {
                spdContentsList_EditModeOff_Bz spdContentsList_EditModeOff_Bz = new spdContentsList_EditModeOff_Bz();
                spdContentsList_EditModeOff_Bz.parentForm = this;
                // Only the form is passed here, not contents_Data and not any event args.
                spdContentsList_EditModeOff_Bz.ControlProsess();
            }
            catch (Exception ex)
            {
                DialogMessage.ShowErrorMessage(ex.Message + "\r\n" + ex.StackTrace, "", this.Text);
                this.Close();
            }
        }

        #endregion

        #region(Event)
        /// <summary>
        /// 登録ボタン
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRegistrarion_Click(object sender, EventArgs e)
        {
            // Registration passes contents_Data with the form. On success the form is not closed,
            // so the user stays on the list.
            try
            {
                //Business
                btnRegistrarion_Click_Bz btnRegistrarion_Click_Bz = new btnRegistrarion_Click_Bz();
                btnRegistrarion_Click_Bz.parentForm = this;
                btnRegistrarion_Click_Bz.contents_Data = this.contents_Data;
                btnRegistrarion_Click_Bz.ControlProsess();
            }
            catch (Exception ex)
            {
                DialogMessage.ShowErrorMessage(ex.Message + "\r\n" + ex.StackTrace, "", this.Text);
                this.Close();
            }
        }//btnRegistrarion_Click

        /// <summary>
        /// 戻るボタン
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnReturn_Click(object sender, EventArgs e)
        {
            // The return button is the only handler that reads a result back from its business
            // object.
            try
            {
                //Business
                btnReturn_Click_Bz btnReturn_Click_Bz = new btnReturn_Click_Bz();
                btnReturn_Click_Bz.parentForm = this;
                btnReturn_Click_Bz.ControlProsess();

                // The form closes only when the business object sets controlFlg to true. With
                // false, the form stays open.
                if (btnReturn_Click_Bz.controlFlg == true)
                {
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                DialogMessage.ShowErrorMessage(ex.Message + "\r\n" + ex.StackTrace, "", this.Text);
                // Unlike the normal path, an exception closes the form whatever controlFlg would
                // have been.
                this.Close();
            }
        }//btnReturn_Click

        /// <summary>
        /// 複写ボタン
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPlanCopy_Click(object sender, EventArgs e)
        {
            // Copy passes contents_Data along with the form.
            try
            {
                //Business
                btnPlanCopy_Click_Bz btnPlanCopy_Click_Bz = new btnPlanCopy_Click_Bz();
                btnPlanCopy_Click_Bz.parentForm = this;
                btnPlanCopy_Click_Bz.contents_Data = this.contents_Data;
                // As elsewhere, this object does not outlive the handler.
                btnPlanCopy_Click_Bz.ControlProsess();
            }
            catch (Exception ex)
            {
                DialogMessage.ShowErrorMessage(ex.Message + "\r\n" + ex.StackTrace, "", this.Text);
                this.Close();
            }
        }//btnPlanCopy_Click

        /// <summary>
        /// 行削除ボタン
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Line delete also gets contents_Data, unlike line add, which gets only the form.
            try
            {
                //Business
                btnDelete_Click_Bz btnDelete_Click_Bz = new btnDelete_Click_Bz();
                btnDelete_Click_Bz.parentForm = this;
                btnDelete_Click_Bz.contents_Data = this.contents_Data;
                btnDelete_Click_Bz.ControlProsess();
            }
            catch (Exception ex)
            {
                DialogMessage.ShowErrorMessage(ex.Message + "\r\n" + ex.StackTrace, "", this.Text);
                this.Close();
            }
        }//btnDelete_Click

        /// <summary>
        /// 行追加ボタン
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAddLine_Click(object sender, EventArgs e)
        {
            // Adding a line hands over only the form.
            try
            {
                //Business
                btnAddLine_Click_Bz btnAddLine_Click_Bz = new btnAddLine_Click_Bz();
                btnAddLine_Click_Bz.parentForm = this;
                btnAddLine_Click_Bz.ControlProsess();
            }
            catch (Exception ex)
            {
                DialogMessage.ShowErrorMessage(ex.Message + "\r\n" + ex.StackTrace, "", this.Text);
                this.Close();
            }
        }//btnAddLine_Click

        /// <summary>
        /// セル内ボタンクリック時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void spdContentsList_ButtonClicked(object sender, EditorNotifyEventArgs e)
        {
            // Runs when a button inside a cell is clicked.
            try
            {
                //Business
                spdContentsList_ButtonClicked_Bz spdContentsList_ButtonClicked_Bz = new spdContentsList_ButtonClicked_Bz();
                spdContentsList_ButtonClicked_Bz.parentForm = this;
                // The editor event args are passed so the business object can see which cell
                // raised the click.
                spdContentsList_ButtonClicked_Bz.e = e;
                spdContentsList_ButtonClicked_Bz.ControlProsess();
            }
            catch (Exception ex)
            {
                DialogMessage.ShowErrorMessage(ex.Message + "\r\n" + ex.StackTrace, "", this.Text);
                this.Close();
            }
        }//spdContentsList_ButtonClicked


        /// <summary>
        /// セル編集開始時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void spdContentsList_EditModeStarting(object sender, EditModeStartingEventArgs e)
        {
            // Runs when a cell is about to enter edit mode.
            try
            {
                //セル入力開始時
                spdContentsList_EditModeStarting_Bz spdContentsList_EditModeStarting_Bz = new spdContentsList_EditModeStarting_Bz();
                spdContentsList_EditModeStarting_Bz.parentForm = this;
                // The starting args are not passed; only the form is.
                spdContentsList_EditModeStarting_Bz.ControlProsess();
            }
            catch (Exception ex)
            {
                DialogMessage.ShowErrorMessage(ex.Message + "\r\n" + ex.StackTrace, "", this.Text);
                this.Close();
            }
        }//spdContentsList_EditModeStarting

        /// <summary>
        /// セル移動時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void spdContentsList_LeaveCell(object sender, LeaveCellEventArgs e)
        {
            // Runs when the active cell moves.
            try
            {

                //Business
                spdContentsList_LeaveCell_Bz spdContentsList_LeaveCell_Bz = new spdContentsList_LeaveCell_Bz();
                spdContentsList_LeaveCell_Bz.parentForm = this;
                spdContentsList_LeaveCell_Bz.contents_Data = this.contents_Data;
                // This handler gets both contents_Data and the LeaveCellEventArgs. Those args
                // carry the cell being left and the cell being entered.
                spdContentsList_LeaveCell_Bz.e = e;
                spdContentsList_LeaveCell_Bz.ControlProsess();
            }
            catch (Exception ex)
            {
                DialogMessage.ShowErrorMessage(ex.Message + "\r\n" + ex.StackTrace, "", this.Text);
                this.Close();
            }
        }//spdContentsList_LeaveCell

        /// <summary>
        /// クリック時動作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void spdContentsList_CellClick(object sender, CellClickEventArgs e)
        {
            // Runs on a click on any cell of the list.
            try
            {
                //Business
                spdContentsList_CellClick_Bz spdContentsList_CellClick_Bz = new spdContentsList_CellClick_Bz();
                spdContentsList_CellClick_Bz.parentForm = this;
                // The click args are passed so the business object can see the clicked cell and
                // mouse button.
                spdContentsList_CellClick_Bz.e = e;
                spdContentsList_CellClick_Bz.ControlProsess();
            }
            catch (Exception ex)
            {
                DialogMessage.ShowErrorMessage(ex.Message + "\r\n" + ex.StackTrace, "", this.Text);
                this.Close();
            }
        }//spdContentsList_CellClick

        /// <summary>
        /// 貼り付け後
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void spdContentsList_ClipboardPasted(object sender, FarPoint.Win.Spread.ClipboardPastedEventArgs e)
        {
            // Runs after the spread control has pasted clipboard data.
            try
            {
                //データ貼り付け後
                spdContentsList_ClipboardPasted_Bz spdContentsList_ClipboardPasted_Bz = new spdContentsList_ClipboardPasted_Bz();
                spdContentsList_ClipboardPasted_Bz.parentForm = this;
                // Only the form is passed, not the pasted-range args.
                spdContentsList_ClipboardPasted_Bz.ControlProsess();
            }
            catch (Exception ex)
            {
                DialogMessage.ShowErrorMessage(ex.Message + "\r\n" + ex.StackTrace, "", this.Text);
                this.Close();
            }
        }//spdContentsList_ClipboardPasted

        /// <summary>
        /// データのコピー
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void spdContentsList_Data_Copy(object sender, EventArgs e)
        {
            // Reached from the copy item of the context menu built in Load, not from a spread
            // event.
            try
            {
                //データコピー
                spdContentsList_Data_Copy_Bz spdContentsList_Data_Copy_Bz = new spdContentsList_Data_Copy_Bz();
                spdContentsList_Data_Copy_Bz.parentForm = this;
                // Only the form is passed, so the business object works from the spread control on
                // it.
                spdContentsList_Data_Copy_Bz.ControlProsess();
            }
            catch (Exception ex)
            {
                DialogMessage.ShowErrorMessage(ex.Message + "\r\n" + ex.StackTrace, "", this.Text);
                this.Close();
            }
        }//spdContentsList_Data_Copy


        /// <summary>
        /// データの貼り付け
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void spdContentsList_Data_Paste(object sender, EventArgs e)
        {
            // Reached from the paste item of the context menu built in Load.
            try
            {
                // The inner catch handles every Exception just as the other handlers do.
                try
                {
                    //データ貼り付け
                    spdContentsList_Data_Paste_Bz spdContentsList_Data_Paste_Bz = new spdContentsList_Data_Paste_Bz();
                    spdContentsList_Data_Paste_Bz.parentForm = this;
                    spdContentsList_Data_Paste_Bz.ControlProsess();
                }
                catch (Exception ex)
                {
                    // An exception from the paste business object ends here with the dialog and
                    // Close.
                    DialogMessage.ShowErrorMessage(ex.Message + "\r\n" + ex.StackTrace, "", this.Text);
                    this.Close();
                }
            }
            catch
            {
                // The outer catch only sees exceptions raised inside the inner catch itself, such
                // as from the dialog or Close. A bare throw passes them on with their original
                // stack trace.
                throw;
            }
        }//spdContentsList_Data_Paste

        /// <summary>
        /// 貼り付け前
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void spdContentsList_ClipboardPasting(object sender, FarPoint.Win.Spread.ClipboardPastingEventArgs e)
        {
            // Runs before the spread control pastes clipboard data, while the menu paste goes
            // through the handler above.
            try
            {
                spdContentsList_ClipboardPasting_Bz spdContentsList_ClipboardPasting_Bz = new spdContentsList_ClipboardPasting_Bz();
                spdContentsList_ClipboardPasting_Bz.parentForm = this;
                // Only the form is passed, not the pasting args.
                spdContentsList_ClipboardPasting_Bz.ControlProsess();
            }
            catch (Exception ex)
            {
                DialogMessage.ShowErrorMessage(ex.Message + "\r\n" + ex.StackTrace, "", this.Text);
                // As in the other handlers, a failure here closes the whole form rather than only
                // skipping the paste.
                this.Close();
            }
        }
        #endregion
    }
}
