/*
 * Connects the screen's events to business objects. Load, every button and the list click each
 * follow the same order: create a dedicated business object, set this form as parentForm, pass the
 * shared contents_Data, then call ControlProsess. Any exception from that sequence shows its
 * message and stack trace in an error dialog and then closes the whole form. Text box events do
 * not use a business object; each creates a fresh ProcessCommon, so no instance state carries from
 * one event to the next. The close button is the only handler that reads a result back from its
 * business object.
 */
using FinancialConditionManagementSystem.Business.ElectricBillPaymentManagementTable_Bz;
using FinancialConditionManagementSystem.Data;
using FinancialConditionManagementSystemCommon.Business;
using FarPoint.Win.Spread;
using Milestone.Dialog;
using System;
using System.Windows.Forms;

namespace FinancialConditionManagementSystem.Forms
{
    /// <summary>
    /// フォームクラス：電子手形 振出 管理表
    /// </summary>
    public partial class ElectricBillPaymentManagementTable : FinancialConditionManagementSystemCommon.Forms.FinancialConditionManagementSystemFormCommon
    {
        /// <summary>契約全体のデータクラス</summary>
        public Contents_Data contents_Data { get; set; }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ElectricBillPaymentManagementTable()
        {
            // The constructor builds the controls and wires their events but never touches
            // contents_Data, so the caller must assign it before the form loads.
            InitializeComponent();
        }

        /// <summary>
        /// 画面ロード
        /// </summary>
        private void ElectricBillPaymentManagementTable_Load(object sender, EventArgs e)
        {
            // If the load step throws, the form is closed right after the error dialog, so a
            // screen that failed to load is not left open.
            try
            {
                //クラスの呼び出し
                ElectricBillPaymentManagementTable_Load_Bz processBz = new ElectricBillPaymentManagementTable_Load_Bz();
                // Both properties are assigned before ControlProsess, which is the only method
                // called on the object; every handler below keeps this same order.
                processBz.parentForm = this;
                // The value is read from the property when the event fires, so a value assigned
                // after Load reaches only the handlers that run later.
                processBz.contents_Data = contents_Data;

                //メイン処理（コントロールプロセス処理）
                processBz.ControlProsess();
            }
            catch (Exception ex)
            {
                // Message and stack trace are joined with CRLF so the trace starts on its own
                // line; the form's Text is passed as the third argument.
                DialogMessage.ShowErrorMessage(ex.Message + "\r\n" + ex.StackTrace, "", Text);
                // This close also runs when the exception comes from inside the business object,
                // not only from this form's own code.
                this.Close();
            }
        }

        /// <summary>
        /// テキストボックス共通イベント[Enter]時
        /// </summary>
        private void txtBox_Enter(object sender, EventArgs e)
        {
            // A new ProcessCommon is made for each event and given the sender. The cast throws
            // InvalidCastException if this handler is wired to a control that is not a TextBox,
            // and these handlers have no try/catch, so that exception never reaches the error
            // dialog.
            ProcessCommon processBz = new ProcessCommon();
            processBz.textBox = (TextBox)sender;
            processBz.SelectAllTextBox();
        }

        /// <summary>
        /// テキストボックス共通イベント[TextChanged]時
        /// </summary>
        private void txtBox_Cheanged(object sender, EventArgs e)
        {
            // This follows the same per-event pattern and runs on every change to Text, including
            // assignments made in code.
            ProcessCommon processBz = new ProcessCommon();
            processBz.textBox = (TextBox)sender;
            processBz.TextBoxChanged();
        }

        /// <summary>
        /// テキストボックス：金額[Enter]時
        /// </summary>
        private void txtPriceBox_Enter(object sender, EventArgs e)
        {
            // This is paired with txtPriceBox_Leave below; each event gets its own ProcessCommon,
            // so the Enter and Leave calls share no instance state.
            ProcessCommon processBz = new ProcessCommon();
            processBz.textBox = (TextBox)sender;
            processBz.MoneyTextBoxEnter();
        }

        /// <summary>
        /// テキストボックス：金額[Leave]時
        /// </summary>
        private void txtPriceBox_Leave(object sender, EventArgs e)
        {
            ProcessCommon processBz = new ProcessCommon();
            processBz.textBox = (TextBox)sender;
            processBz.MoneyTextBoxLeave();
        }

        /// <summary>
        /// テキストボックス(Date)[Enter]時
        /// </summary>
        private void txtDateBox_Enter(object sender, EventArgs e)
        {
            // Date boxes use the same Enter/Leave pairing, with a fresh ProcessCommon for each
            // event.
            ProcessCommon processBz = new ProcessCommon();
            processBz.textBox = (TextBox)sender;
            processBz.DateTextBoxEnter();
        }

        /// <summary>
        /// テキストボックス(Date)[Leave]時
        /// </summary>
        private void txtDateBox_Leave(object sender, EventArgs e)
        {
            ProcessCommon processBz = new ProcessCommon();
            processBz.textBox = (TextBox)sender;
            processBz.DateTextBoxLeave();
        }

        /// <summary>
        /// テキストボックス：手形番号[Leave]時　：　大文字にする
        /// </summary>
        private void txtBillnumber_Leave(object sender, EventArgs e)
        {
            // Like the other text box handlers, this assumes the sender is a TextBox.
            TextBox txtb = (TextBox)sender;
            // ToUpper uses the current culture, so "ab-12" becomes "AB-12". Digits and symbols are
            // left unchanged, and an empty box stays empty.
            txtb.Text = txtb.Text.ToUpper();
        }

        /// <summary>
        /// 検索ボタン押下
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Search follows the same pattern as Load: delegate to the business object, and close
            // the form on any error.
            try
            {
                //クラスの呼び出し
                btnSearch_Click_Bz processBz = new btnSearch_Click_Bz();
                processBz.parentForm = this;
                processBz.contents_Data = contents_Data;

                //メイン処理（コントロールプロセス処理）
                processBz.ControlProsess();
            }
            catch (Exception ex)
            {
                DialogMessage.ShowErrorMessage(ex.Message + "\r\n" + ex.StackTrace, "", Text);
                this.Close();
            }
        }

        /// <summary>
        /// クリアボタン押下
        /// </summary>
        private void btnSearchClear_Click(object sender, EventArgs e)
        {
            // Clearing is done entirely by btnSearchClear_Click_Bz; this handler changes no
            // controls itself.
            try
            {
                //クラスの呼び出し
                btnSearchClear_Click_Bz processBz = new btnSearchClear_Click_Bz();
                processBz.parentForm = this;
                processBz.contents_Data = contents_Data;

                //メイン処理（コントロールプロセス処理）
                processBz.ControlProsess();
            }
            catch (Exception ex)
            {
                DialogMessage.ShowErrorMessage(ex.Message + "\r\n" + ex.StackTrace, "", Text);
                this.Close();
            }
        }

        /// <summary>
        /// 新規ボタン押下
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            // New, update and delete each have their own business class but share the same wiring
            // and error handling.
            try
            {
                //クラスの呼び出し
                btnNew_Click_Bz processBz = new btnNew_Click_Bz();
                processBz.parentForm = this;
                processBz.contents_Data = contents_Data;

                //メイン処理（コントロールプロセス処理）
                processBz.ControlProsess();
            }
            catch (Exception ex)
            {
                DialogMessage.ShowErrorMessage(ex.Message + "\r\n" + ex.StackTrace, "", Text);
                this.Close();
            }
        }

        /// <summary>
        /// 訂正ボタン押下
        /// </summary>
        private void btnUpdate_Click(object sender, EventArgs e)
        {
            try
            {
                //クラスの呼び出し
                btnUpdate_Click_Bz processBz = new btnUpdate_Click_Bz();
                processBz.parentForm = this;
                processBz.contents_Data = contents_Data;

                //メイン処理（コントロールプロセス処理）
                processBz.ControlProsess();
            }
            catch (Exception ex)
            {
                DialogMessage.ShowErrorMessage(ex.Message + "\r\n" + ex.StackTrace, "", Text);
                this.Close();
            }
        }

        /// <summary>
        /// 削除ボタン押下
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                //クラスの呼び出し
                btnDelete_Click_Bz processBz = new btnDelete_Click_Bz();
                processBz.parentForm = this;
                processBz.contents_Data = contents_Data;

                //メイン処理（コントロールプロセス処理）
                processBz.ControlProsess();
            }
            catch (Exception ex)
            {
                DialogMessage.ShowErrorMessage(ex.Message + "\r\n" + ex.StackTrace, "", Text);
                this.Close();
            }
        }

        /// <summary>
        /// キャンセルボタン押下　：　入力を破棄して一つ前のデータに戻る
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Cancel goes through a business object as well, unlike a plain Close, so that logic
            // lives in btnCancel_Click_Bz.
            try
            {
                //クラスの呼び出し
                btnCancel_Click_Bz processBz = new btnCancel_Click_Bz();
                processBz.parentForm = this;
                processBz.contents_Data = contents_Data;

                //メイン処理（コントロールプロセス処理）
                processBz.ControlProsess();
            }
            catch (Exception ex)
            {
                DialogMessage.ShowErrorMessage(ex.Message + "\r\n" + ex.StackTrace, "", Text);
                this.Close();
            }
        }

        /// <summary>
        /// 確定ボタン押下　：　新規・訂正した情報を登録する
        /// </summary>
        private void btnConfirm_Click(object sender, EventArgs e)
        {
            // Confirm uses the same wiring; an error while registering closes the screen just like
            // any other failure.
            try
            {
                //クラスの呼び出し
                btnConfirm_Click_Bz processBz = new btnConfirm_Click_Bz();
                processBz.parentForm = this;
                processBz.contents_Data = contents_Data;

                //メイン処理（コントロールプロセス処理）
                processBz.ControlProsess();
            }
            catch (Exception ex)
            {
                DialogMessage.ShowErrorMessage(ex.Message + "\r\n" + ex.StackTrace, "", Text);
                this.Close();
            }
        }

        /// <summary>
        /// 予定複写ボタン押下
        /// </summary>
        private void btnPlanCopy_Click(object sender, EventArgs e)
        {
            // The two copy buttons differ only in which business class they create.
            try
            {
                //クラスの呼び出し
                btnPlanCopy_Click_Bz processBz = new btnPlanCopy_Click_Bz();
                processBz.parentForm = this;
                processBz.contents_Data = contents_Data;

                //メイン処理（コントロールプロセス処理）
                processBz.ControlProsess();
            }
            catch (Exception ex)
            {
                DialogMessage.ShowErrorMessage(ex.Message + "\r\n" + ex.StackTrace, "", Text);
                this.Close();
            }
        }

        /// <summary>
        /// 実績複写ボタン押下
        /// </summary>
        private void btnPerformanceCopy_Click(object sender, EventArgs e)
        {
            try
            {
                //クラスの呼び出し
                btnPerformanceCopy_Click_Bz processBz = new btnPerformanceCopy_Click_Bz();
                processBz.parentForm = this;
                processBz.contents_Data = contents_Data;

                //メイン処理（コントロールプロセス処理）
                processBz.ControlProsess();
            }
            catch (Exception ex)
            {
                DialogMessage.ShowErrorMessage(ex.Message + "\r\n" + ex.StackTrace, "", Text);
                this.Close();
            }
        }

        /// <summary>
        /// 閉じるボタン押下
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            // Unlike the other buttons, this handler reads controlFlg after ControlProsess and
            // closes only when it is true, so the business object can keep the screen open.
            try
            {
                //クラスの呼び出し
                btnClose_Click_Bz processBz = new btnClose_Click_Bz();
                processBz.parentForm = this;
                processBz.contents_Data = contents_Data;

                //メイン処理（コントロールプロセス処理）
                processBz.ControlProsess();

                //戻り値がtrueの場合は閉じる
                if (processBz.controlFlg == true)
                {
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                // An exception closes the form regardless of what controlFlg would have held.
                DialogMessage.ShowErrorMessage(ex.Message + "\r\n" + ex.StackTrace, "", Text);
                this.Close();
            }
        }

        /// <summary>
        /// 手形一覧クリック
        /// </summary>
        private void spdBillList_CellClick(object sender, CellClickEventArgs e)
        {
            try
            {
                //クラスの呼び出し
                spdBillList_CellClick_Bz processBz = new spdBillList_CellClick_Bz();
                processBz.parentForm = this;
                processBz.contents_Data = contents_Data;
                // Only this handler also passes the FarPoint CellClickEventArgs, so the business
                // object can read which row and column were clicked.
                processBz.e = e;

                //メイン処理（コントロールプロセス処理）
                processBz.ControlProsess();
            }
            catch (Exception ex)
            {
                // An error in a list click closes the whole screen, not just the selection.
                DialogMessage.ShowErrorMessage(ex.Message + "\r\n" + ex.StackTrace, "", Text);
                this.Close();
            }
        }
    }
}
