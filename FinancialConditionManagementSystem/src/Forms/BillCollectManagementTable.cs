/*
 * Runs the paper-bill collection and discount screen by handing each control event to a matching
 * business object. Every button, grid-click and checkbox handler follows the same steps: create a
 * new *_Bz object, give it this form as parentForm, usually also give it contents_Data, then call
 * ControlProsess. Any exception in those handlers is shown with its message and stack trace, and
 * the form is then closed. The text-box handlers instead create a ProcessCommon, point it at the
 * sender box, call one formatting method and let any exception pass up unchanged. No state is kept
 * between events except contents_Data, which each handler passes along as the same object.
 */
using System;
using System.Windows.Forms;
using Milestone.Business;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;
using Milestone.Dialog;
using FinancialConditionManagementSystem.Data;
using FinancialConditionManagementSystem.Business;
using FinancialConditionManagementSystem.Business.BillCollectManagementTable_Bz;
using FinancialConditionManagementSystemCommon.Business;

namespace FinancialConditionManagementSystem.Forms
{
    /// <summary>
    /// 受取手形管理表
    /// </summary>
    public partial class BillCollectManagementTable : FinancialConditionManagementSystemCommon.Forms.FinancialConditionManagementSystemFormCommon
    {
        /// <summary>
        /// contentsDataの保存変数
        /// </summary>
        public Contents_Data contents_Data { get; set; }

        #region コンストラクタ

        /// <summary>
        /// Only builds the controls. contents_Data is not set here, so a caller must assign the
        /// property after construction. The Load handler reads it when the form is first shown, so
        /// a value assigned later reaches only the handlers that run after that.
        /// </summary>
        public BillCollectManagementTable()
        {
            // Must stay first. It creates every control the handlers below read through
            // parentForm, and it attaches those handlers, including the Load handler. Each
            // TextChanged handler is attached after the designer sets the box's placeholder Text,
            // so filling in the design-time values does not run txtBox_Cheanged.
            InitializeComponent();
        }

        #endregion

        #region フォームLoadイベント
        /// <summary>
        /// フォームLoadイベント
        /// </summary>
        private void BillCollectManagementTable_Load(object sender, EventArgs e)
        {
            // Runs once when the form is first shown. It hands the form and contents_Data to the
            // load business object, which then has the controls as built by InitializeComponent.
            // If that object throws, the error dialog appears and Close is called while the form
            // is still loading.
            try
            {
                //-------------------------------------------------------
                //BillCollectManagementTable_Load_Bzのインスタンスの生成
                BillCollectManagementTable_Load_Bz bz = new BillCollectManagementTable_Load_Bz();
                //-------------------------------------------------------

                //-------------------------------------------
                //このクラスのインスタンスの保存
                bz.parentForm = this;
                //-------------------------------------------

                //-------------------------------------------
                //contensDataの保存
                bz.contents_Data = contents_Data;
                //-------------------------------------------

                //-------------------------------------------------------
                //BillCollectManagementTable_Loadのビジネスロジックを実行
                bz.ControlProsess();
                //-------------------------------------------------------
            }
            catch (Exception ex)
            {
                //------------------
                //エラーメッセージの処理
                DialogMessage.ShowErrorMessage(ex.Message + "\r\n" + ex.StackTrace, "", this.Text);
                //------------------

                //------------
                //閉じる命令
                this.Close();
                //---------------
            }
        }
        #endregion

        #region textChangedイベント
        /// <summary>
        /// textChangedイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtBox_Cheanged(object sender, EventArgs e)
        {
           
            // Attached in the designer to TextChanged on almost every search and detail text box.
            // The two search transfer-date boxes are the exception. The cast cannot fail because
            // the handler is only attached to TextBox controls. WinForms also raises TextChanged
            // when code assigns Text, so each programmatic fill by a business object or a Leave
            // handler passes through here as well.
            try
            {
                //----------------------------------------------
                //ProcessCommonクラスのインスタンス生成
                ProcessCommon processCommon = new ProcessCommon();
                //----------------------------------------------

                //----------------------------
                //クラス内のフォームの保存
                processCommon.textBox = (TextBox)sender;
                //----------------------------

                //------------------------
                //保存機能の呼出し
                processCommon.TextBoxChanged();
                //------------------------
            }
            catch
            {
                // A bare throw rethrows the same exception and keeps its stack trace. Because this
                // handler has no error dialog, a failure here reaches the WinForms event dispatch
                // instead of the ShowErrorMessage-and-Close path used by the button handlers.
                throw;
            }

        
        }
        #endregion

        #region textboxEnterイベント
        /// <summary>
        /// textboxEnterイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtBox_Enter(object sender, EventArgs e)
        {
            // Attached to Enter on txtSearchBillNumber, txtBillNumber and txtBillMaterials. A
            // fresh ProcessCommon is built for each event, so no selection state carries over from
            // one box to the next. Date and amount boxes use their own Enter handlers below
            // instead.
            try
            {
                //----------------------------------------------
                //ProcessCommonクラスのインスタンス生成
                ProcessCommon processCommon = new ProcessCommon();
                //----------------------------------------------

                //----------------------------
                //クラス内のフォームの保存
                processCommon.textBox = (TextBox)sender;
                //----------------------------

                //------------------------
                //保存機能の呼出し
                processCommon.SelectAllTextBox();
                //------------------------
            }
            catch
            {
                // Rethrows unchanged, as in the TextChanged handler, so no dialog is shown and the
                // form stays open.
                throw;
            }

        }
        #endregion

        #region 金額テキストボックスEnterイベント
        /// <summary>
        /// 金額テキストボックスEnterイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtPriceBox_Enter(object sender, EventArgs e)
        {
            // Attached to Enter on the amount boxes: txtSearchAmountFrom, txtSearchAmountTo,
            // txtDiscountAmount and txtAmount. Each has MaxLength 13 and right alignment. Their
            // design-time text uses comma grouping, as in "999,999,999". That text is 11
            // characters, so the 13-character limit leaves room for two more digits.
            try
            {
                //----------------------------------------------
                //ProcessCommonクラスのインスタンス生成
                ProcessCommon processCommon = new ProcessCommon();
                //----------------------------------------------

                //----------------------------
                //クラス内のフォームの保存
                processCommon.textBox = (TextBox)sender;
                //----------------------------

                //------------------------
                //保存機能の呼出し
                processCommon.MoneyTextBoxEnter();
                //------------------------
            }
            catch
            {
                // Rethrows unchanged, keeping the stack trace; the caller sees the original
                // exception.
                throw;
            }

        }
        #endregion

        #region 金額テキストボックスLeaveイベント
        /// <summary>
        /// 金額テキストボックスLeaveイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtPriceBox_Leave(object sender, EventArgs e)
        {
            // The counterpart of the amount Enter handler, attached to the same four boxes.
            // WinForms raises Leave after focus has left the box. If MoneyTextBoxLeave assigns
            // Text, the TextChanged handler above runs again for the same box.
            try
            {
                //----------------------------------------------
                //ProcessCommonクラスのインスタンス生成
                ProcessCommon processCommon = new ProcessCommon();
                //----------------------------------------------

                //----------------------------
                //クラス内のフォームの保存
                processCommon.textBox = (TextBox)sender;
                //----------------------------

                //------------------------
                //保存機能の呼出し
                processCommon.MoneyTextBoxLeave();
                //------------------------
            }
            catch
            {
                // Rethrows unchanged; unlike the button handlers, a failure here does not close
                // the form.
                throw;
            }

        }
        #endregion

        #region 日付テキストボックスEnterイベント
        /// <summary>
        /// 日付テキストボックスEnterイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtDateBox_Enter(object sender, EventArgs e)
        {
            // Attached to Enter on every date box that has a handler, both search ranges and
            // detail fields, including the hidden settlement-date boxes. Their MaxLength is 10,
            // which fits slash-separated text shaped like the placeholder "9999/99/99". The search
            // transfer-date boxes have no Enter handler, so this does not run for them.
            try
            {
                //----------------------------------------------
                //ProcessCommonクラスのインスタンス生成
                ProcessCommon processCommon = new ProcessCommon();
                //----------------------------------------------

                //----------------------------
                //クラス内のフォームの保存
                processCommon.textBox = (TextBox)sender;
                //----------------------------

                //------------------------
                //保存機能の呼出し
                processCommon.DateTextBoxEnter();
                //------------------------
            }
            catch
            {
                // Rethrows unchanged with the original stack trace.
                throw;
            }

        }
        #endregion

        #region 日付テキストボックスLeaveイベント
        /// <summary>
        /// 日付テキストボックスLeaveイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtDateBox_Leave(object sender, EventArgs e)
        {
            // Paired with the date Enter handler on the same set of boxes. Leave fires when focus
            // moves to another control. Any Text assignment made here also raises TextChanged,
            // which runs txtBox_Cheanged for the same box.
            try
            {
                //----------------------------------------------
                //ProcessCommonクラスのインスタンス生成
                ProcessCommon processCommon = new ProcessCommon();
                //----------------------------------------------

                //----------------------------
                //クラス内のフォームの保存
                processCommon.textBox = (TextBox)sender;
                //----------------------------

                //------------------------
                //保存機能の呼出し
                processCommon.DateTextBoxLeave();
                //------------------------
            }
            catch
            {
                // Rethrows unchanged; no error dialog is shown for date formatting failures.
                throw;
            }

        }
        #endregion

        #region 手形番号テキストボックスLeave
        /// <summary>
        /// 手形番号テキストボックスLeave
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtBillnumber_Leave(object sender, EventArgs e)
        {
            //手形番号の大文字変換
            TextBox txt = (TextBox)sender;
            // Shared by txtSearchBillNumber and txtBillNumber. ToUpper uses the current culture,
            // so "ab12345678" becomes "AB12345678". Full-width letters are upper-cased too. Both
            // boxes have txtBox_Cheanged on TextChanged, so this assignment triggers that handler
            // whenever the text actually changes.
            txt.Text = txt.Text.ToUpper();
        }
        #endregion

        #region 検索ボタンClickイベント
        /// <summary>
        /// 検索ボタンClickイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Runs the search. The search boxes and the grid are declared public in the designer,
            // so the business object can read the conditions and fill spdBillList through
            // parentForm. Any exception shows the dialog and then closes the whole form, not just
            // the search.
            try
            {
                //--------------------------------------------------
                //btnSearch_Clickのインスタンスの生成
                btnSearch_Click_Bz bz = new btnSearch_Click_Bz();
                //--------------------------------------------------

                //-------------------------------------------
                //このクラスのインスタンスの保存
                bz.parentForm = this;
                //-------------------------------------------

                //-------------------------------------------
                //contensDataの保存
                bz.contents_Data = contents_Data;
                //-------------------------------------------

                //-------------------------------------------------------
                //btnSearch_Clickのビジネスロジックを実行
                bz.ControlProsess();
                //-------------------------------------------------------
            }
            catch (Exception ex)
            {
                //------------------
                //エラーメッセージの処理
                DialogMessage.ShowErrorMessage(ex.Message + "\r\n" + ex.StackTrace, "", this.Text);
                //------------------

                //------------
                //閉じる命令
                this.Close();
                //---------------
            }
        }
        #endregion

        #region 検索条件クリアボタンClickイベント
        /// <summary>
        /// 検索条件クリアボタンClickイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSearchClear_Click(object sender, EventArgs e)
        {
            // Clears the search conditions through its own business object. It gets the same form
            // and contents_Data as the search, so it acts on the same controls.
            try
            {
                //---------------------------------------------------
                //btnSearchClear_Clickのインスタンスの生成
                btnSearchClear_Click_Bz bz = new btnSearchClear_Click_Bz();
                //---------------------------------------------------

                //-------------------------------------------
                //このクラスのインスタンスの保存
                bz.parentForm = this;
                //-------------------------------------------

                //-------------------------------------------
                //contensDataの保存
                bz.contents_Data = contents_Data;
                //-------------------------------------------

                //-------------------------------------------------------
                //btnSearchClear_Clickのビジネスロジックを実行
                bz.ControlProsess();
                //-------------------------------------------------------
            }
            catch (Exception ex)
            {
                //------------------
                //エラーメッセージの処理
                DialogMessage.ShowErrorMessage(ex.Message + "\r\n" + ex.StackTrace, "", this.Text);
                //------------------

                //------------
                //閉じる命令
                this.Close();
                //---------------
            }
        }
        #endregion

        #region 削除ボタンClickイベント
        /// <summary>
        /// 削除ボタンClickイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            // The delete button sits in the row above the detail tab, with Copy, New, Update and
            // Cancel, at tab index 19. Like the other buttons, it builds a new business object per
            // click and passes contents_Data, so nothing is remembered from the previous click on
            // this form.
            try
            {
                //------------------------------------------------
                //btnDelete_Clickのインスタンスの生成
                btnDelete_Click_Bz bz = new btnDelete_Click_Bz();
                //------------------------------------------------

                //-------------------------------------------
                //このクラスのインスタンスの保存
                bz.parentForm = this;
                //-------------------------------------------

                //-------------------------------------------
                //contensDataの保存
                bz.contents_Data = contents_Data;
                //-------------------------------------------

                //-------------------------------------------------------
                //btnDelete_Clickのビジネスロジックを実行
                bz.ControlProsess();
                //-------------------------------------------------------
            }
            catch (Exception ex)
            {
                //------------------
                //エラーメッセージの処理
                DialogMessage.ShowErrorMessage(ex.Message + "\r\n" + ex.StackTrace, "", this.Text);
                //------------------

                //------------
                //閉じる命令
                this.Close();
                //---------------
            }
        }
        #endregion

        #region 新規ボタンClickイベント
        /// <summary>
        /// 新規ボタンClickイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnNew_Click(object sender, EventArgs e)
        {
            // New-entry button. Its business object works on the detail controls in the tab page;
            // txtBillCollectID there is disabled and grey in the designer.
            try
            {
                //---------------------------------------------
                //btnNew_Clickのインスタンスの生成
                btnNew_Click_Bz bz = new btnNew_Click_Bz();
                //---------------------------------------------

                //-------------------------------------------
                //このクラスのインスタンスの保存
                bz.parentForm = this;
                //-------------------------------------------

                //-------------------------------------------
                //contensDataの保存
                bz.contents_Data = contents_Data;
                //-------------------------------------------

                //-------------------------------------------------------
                //btnNew_Clickのビジネスロジックを実行
                bz.ControlProsess();
                //-------------------------------------------------------
            }
            catch (Exception ex)
            {
                //------------------
                //エラーメッセージの処理
                DialogMessage.ShowErrorMessage(ex.Message + "\r\n" + ex.StackTrace, "", this.Text);
                //------------------

                //------------
                //閉じる命令
                this.Close();
                //---------------
            }
        }
        #endregion

        #region 訂正ボタンClickイベント
        /// <summary>
        /// 訂正ボタンClickイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnUpdate_Click(object sender, EventArgs e)
        {
            // Correction button. The detail tab also holds two hidden labels, lblOldDiscountDate
            // and lblOldTransferDate, declared public and readable through parentForm alongside
            // the visible fields.
            try
            {
                //----------------------------------------------
                //btnUpdate_Clickのインスタンスの生成
                btnUpdate_Click_Bz bz = new btnUpdate_Click_Bz();
                //----------------------------------------------

                //-------------------------------------------
                //このクラスのインスタンスの保存
                bz.parentForm = this;
                //-------------------------------------------

                //-------------------------------------------
                //contensDataの保存
                bz.contents_Data = contents_Data;
                //-------------------------------------------

                //-------------------------------------------------------
                //btnUpdate_Clickのビジネスロジックを実行
                bz.ControlProsess();
                //-------------------------------------------------------
            }
            catch (Exception ex)
            {
                //------------------
                //エラーメッセージの処理
                DialogMessage.ShowErrorMessage(ex.Message + "\r\n" + ex.StackTrace, "", this.Text);
                //------------------

                //------------
                //閉じる命令
                this.Close();
                //---------------
            }
        }
        #endregion

        #region キャンセルボタンClickイベント
        /// <summary>
        /// キャンセルボタンClickイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Cancel button, the last in the button row at tab index 22. It passes the same inputs
            // as the other row buttons, so its business object sees the current detail values as
            // they stand.
            try
            {
                //---------------------------------------------------
                //btnCancel_Clickのインスタンスの生成
                btnCancel_Click_Bz bz = new btnCancel_Click_Bz();
                //---------------------------------------------------

                //-------------------------------------------
                //このクラスのインスタンスの保存
                bz.parentForm = this;
                //-------------------------------------------

                //-------------------------------------------
                //contensDataの保存
                bz.contents_Data = contents_Data;
                //-------------------------------------------

                //-------------------------------------------------------
                //btnCancel_Clickのビジネスロジックを実行
                bz.ControlProsess();
                //-------------------------------------------------------
            }
            catch (Exception ex)
            {
                //------------------
                //エラーメッセージの処理
                DialogMessage.ShowErrorMessage(ex.Message + "\r\n" + ex.StackTrace, "", this.Text);
                //------------------

                //------------
                //閉じる命令
                this.Close();
                //---------------
            }
        }
        #endregion

        #region 確定ボタンClickイベント
        /// <summary>
        /// 確定ボタンClickイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnConfirm_Click(object sender, EventArgs e)
        {
            // Confirm button, placed at the bottom beside Close. A failure during its business
            // logic closes the form after the error dialog, like every other button.
            try
            {
                //------------------------------------------------
                //btnConfirm_Clickのインスタンスの生成
                btnConfirm_Click_Bz bz = new btnConfirm_Click_Bz();
                //------------------------------------------------

                //-------------------------------------------
                //このクラスのインスタンスの保存
                bz.parentForm = this;
                //-------------------------------------------

                //-------------------------------------------
                //contensDataの保存
                bz.contents_Data = contents_Data;
                //-------------------------------------------

                //-------------------------------------------------------
                //btnConfirm_Clickのビジネスロジックを実行
                bz.ControlProsess();
                //-------------------------------------------------------
            }
            catch (Exception ex)
            {
                //------------------
                //エラーメッセージの処理
                DialogMessage.ShowErrorMessage(ex.Message + "\r\n" + ex.StackTrace, "", this.Text);
                //------------------

                //------------
                //閉じる命令
                this.Close();
                //---------------
            }
        }
        #endregion

        #region 閉じるボタンClickイベント
        /// <summary>
        /// 閉じるボタンClickイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClose_Click(object sender, EventArgs e)
        {
            // Unlike the other buttons, this one does not pass contents_Data. The form closes only
            // when the business object leaves controlFlg true. When it is false, the form stays
            // open and nothing else happens. The catch path closes the form regardless of
            // controlFlg.
            try
            {
                //--------------------------------------------------
                //btnClose_Clickのインスタンスの生成
                btnClose_Click_Bz bz = new btnClose_Click_Bz();
                //---------------------------------------------------

                //-------------------------------------------
                //このクラスのインスタンスの保存
                bz.parentForm = this;
                //-------------------------------------------

                //-------------------------------------------------------
                //btnClose_Clickのビジネスロジックを実行
                bz.ControlProsess();
                //-------------------------------------------------------

                //--------------------------------------------------
                //ビジネスロジック処理より継続が可能かどうかを確認する
                if (bz.controlFlg)
                {
                    //------------
                    //閉じる命令
                    this.Close();
                    //---------------
                }
                //--------------------------------------------------
            }
            catch (Exception ex)
            {
                //------------------
                //エラーメッセージの処理
                DialogMessage.ShowErrorMessage(ex.Message + "\r\n" + ex.StackTrace, "", this.Text);
                //------------------

                //------------
                //閉じる命令
                this.Close();
                //---------------
            }
        }
        #endregion

        #region 手形リストCellClickイベント
        /// <summary>
        /// 手形リストCellClickイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void spdBillList_CellClick(object sender, CellClickEventArgs e)
        {
            // The only handler that also stores the event arguments, so the business object can
            // tell which cell was clicked. The grid has 9 columns: 0 ID, 1 bill number, 2
            // settlement date (hidden), 3 issue date, 4 payment due date, 5 discount date, 6
            // transfer date, 7 contents and 8 amount. The sheet is protected.
            try
            {
                //----------------------------------------------
                //spdBillList_CellClickのインスタンスの生成
                spdBillList_CellClick_Bz bz = new spdBillList_CellClick_Bz();
                //----------------------------------------------

                //-------------------------------------------
                //このクラスのインスタンスの保存
                bz.parentForm = this;
                //-------------------------------------------

                //-------------------------------------------
                //contensDataの保存
                bz.contents_Data = contents_Data;
                //-------------------------------------------

                //-------------------------------------------
                //イベント変数の保存
                bz.e = e;
                //-------------------------------------------

                //-------------------------------------------------------
                //spdBillList_CellClickのビジネスロジックを実行
                bz.ControlProsess();
                //-------------------------------------------------------
            }
            catch (Exception ex)
            {
                //------------------
                //エラーメッセージの処理
                DialogMessage.ShowErrorMessage(ex.Message + "\r\n" + ex.StackTrace, "", this.Text);
                //------------------

                //------------
                //閉じる命令
                this.Close();
                //---------------
            }
        }
        #endregion

        #region 手形回収の割引チェックボックスCheckedChangedイベント
        /// <summary>
        /// 手形回収の割引チェックボックスCheckedChangedイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkDiscount_CheckedChanged(object sender, EventArgs e)
        {
            // Receives only the form, not contents_Data. WinForms raises CheckedChanged when code
            // sets Checked as well as when the user clicks, so filling the detail from a record
            // can run this. In the designer, txtDiscountDate and txtDiscountAmount start with
            // Enabled false.
            try
            {
                //--------------------------------------------------------
                //chkDiscount_CheckedChanged_Bzのインスタンスの生成
                chkDiscount_CheckedChanged_Bz bz = new chkDiscount_CheckedChanged_Bz();
                //--------------------------------------------------------

                //-------------------------------------------
                //このクラスのインスタンスの保存
                bz.parentForm = this;
                //-------------------------------------------

                //-------------------------------------------------------
                //chkDiscount_CheckedChanged_Bzのビジネスロジックを実行
                bz.ControlProsess();
                //-------------------------------------------------------
            }
            catch (Exception ex)
            {
                //------------------
                //エラーメッセージの処理
                DialogMessage.ShowErrorMessage(ex.Message + "\r\n" + ex.StackTrace, "", this.Text);
                //------------------

                //------------
                //閉じる命令
                this.Close();
                //---------------
            }
        }
        #endregion

        #region 手形回収の譲渡チェックボックスCheckedChangedイベント
        /// <summary>
        /// 手形回収の譲渡チェックボックスCheckedChangedイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkTransfer_CheckedChanged(object sender, EventArgs e)
        {
            // Built like the discount handler, with only parentForm set. In the designer,
            // txtTransferDate and cmbTransfer start with Enabled false. Programmatic changes to
            // chkTransfer.Checked also run this handler.
            try
            {
                //--------------------------------------------------------
                //chkTransfer_CheckedChanged_Bzのインスタンスの生成
                chkTransfer_CheckedChanged_Bz bz = new chkTransfer_CheckedChanged_Bz();
                //--------------------------------------------------------

                //-------------------------------------------
                //このクラスのインスタンスの保存
                bz.parentForm = this;
                //-------------------------------------------

                //-------------------------------------------------------
                //chkTransfer_CheckedChanged_Bzのビジネスロジックを実行
                bz.ControlProsess();
                //-------------------------------------------------------
            }
            catch (Exception ex)
            {
                //------------------
                //エラーメッセージの処理
                DialogMessage.ShowErrorMessage(ex.Message + "\r\n" + ex.StackTrace, "", this.Text);
                //------------------

                //------------
                //閉じる命令
                this.Close();
                //---------------
            }
        }
        #endregion

        #region 複写ボタンClickイベント
        /// <summary>
        /// 複写ボタンClickイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCopy_Click(object sender, EventArgs e)
        {
            // Copy button, first in the button row at tab index 18. It passes the form and
            // contents_Data like New and Update, and a failure closes the form after the dialog.
            try
            {
                //------------------------------------------------
                //btnCopy_Clickのインスタンスの生成
                btnCopy_Click_Bz bz = new btnCopy_Click_Bz();
                //------------------------------------------------

                //-------------------------------------------
                //このクラスのインスタンスの保存
                bz.parentForm = this;
                //-------------------------------------------

                //-------------------------------------------
                //contensDataの保存
                bz.contents_Data = contents_Data;
                //-------------------------------------------

                //-------------------------------------------------------
                //btnCopy_Clickのビジネスロジックを実行
                bz.ControlProsess();
                //-------------------------------------------------------
            }
            catch (Exception ex)
            {
                //------------------
                //エラーメッセージの処理
                DialogMessage.ShowErrorMessage(ex.Message + "\r\n" + ex.StackTrace, "", this.Text);
                //------------------

                //------------
                //閉じる命令
                this.Close();
                //---------------
            }

        }
        #endregion

        private void lblIssueDate_Click(object sender, EventArgs e)
        {

        }

    }
}
