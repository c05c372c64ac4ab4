/*
 * Acts as a thin event router for the electronic bill collection and discount screen: every load,
 * button, checkbox and spread-click handler creates the business object of matching name, sets its
 * parentForm to this form (and, for most handlers, contents_Data), then calls ControlProsess,
 * which does the real work through the form's public controls. The text box Enter, TextChanged and
 * Leave handlers instead build a fresh ProcessCommon per event, hand it the sender cast to TextBox
 * and call one formatting method. Nothing is kept between events except contents_Data and the
 * controls themselves. In the load, button, checkbox, spread and split-amount handlers, an
 * exception is shown with its stack trace and the form is then closed. The shared text box
 * handlers instead rethrow to the caller.
 */
using System;
using System.Windows.Forms;
using Milestone.Dialog;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;
using FinancialConditionManagementSystem.Business.ElectricBillCollectManagementTable_Bz;
using FinancialConditionManagementSystem.Data;
using FinancialConditionManagementSystemCommon.Forms;
using FinancialConditionManagementSystemCommon.Business;

namespace FinancialConditionManagementSystem.Forms
{
    /// <summary>
    /// 電子手形　回収・割引管理表。
    /// </summary>
    public partial class ElectricBillCollectManagementTable : FinancialConditionManagementSystemFormCommon
    {
        /// <summary>
        /// 画面間の値の受け渡し
        /// </summary>
        public Contents_Data contents_Data { get; set; }


        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ElectricBillCollectManagementTable()
        {
            //コンポーネントの初期化
            InitializeComponent();
        }

        /// <summary>
        /// 読み込み時の挙動を定義。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ElectricBillCollectManagementTable_Load(object sender, EventArgs e)
        {
            // Any exception thrown while the load business object fills the screen lands in the
            // catch below, so a failed load ends with the form closed rather than left on screen.
            try
            {
                ElectricBillCollectManagementTable_Load_Bz load_Bz = new ElectricBillCollectManagementTable_Load_Bz();

                // Both properties are assigned before ControlProsess runs, because the business
                // object reads and writes this form's controls and the passed data while it runs.
                load_Bz.parentForm = this;
                // Passes on whatever the caller assigned to contents_Data before showing the form;
                // if nothing was assigned, the business object receives null.
                load_Bz.contents_Data = this.contents_Data;
                load_Bz.ControlProsess();
            }
            catch (Exception ex)
            {
                // The dialog text is the exception message, a CRLF line break, then the stack
                // trace; the second argument is an empty string and the dialog title is the form's
                // caption.
                DialogMessage.ShowErrorMessage(ex.Message + "\r\n" + ex.StackTrace, "", this.Text);
                // Closing after the dialog means the user sees the error before the screen goes
                // away; the return then ends the handler.
                this.Close();
                return;
            }
        }

        #region テキストボックス共通挙動

        /// <summary>
        /// テキストボックスEnter共通挙動
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtBox_Enter(object sender, EventArgs e)
        {
            // Unlike the button handlers, this catch only rethrows with a bare throw, which keeps
            // the original stack trace, so errors here are not shown through DialogMessage.
            try
            {
                // A new ProcessCommon is created on each event, so no state carries over between
                // boxes; textBox has to be assigned before SelectAllTextBox is called.
                ProcessCommon processCommon = new ProcessCommon();
                // The designer attaches this handler only to TextBox controls (bill number, split
                // management number, bill materials and the two search number boxes); attaching it
                // to any other control type would make this cast throw InvalidCastException.
                processCommon.textBox = (TextBox)sender;
                processCommon.SelectAllTextBox();
            }
            catch 
            {
                throw;
            }

        }

        /// <summary>
        /// テキストボックスChanged共通挙動
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtBox_Cheanged(object sender, EventArgs e)
        {
            try
            {
                // This handler is attached to almost every input box, so it runs on user typing
                // and also whenever business code assigns Text.
                ProcessCommon processCommon = new ProcessCommon();
                processCommon.textBox = (TextBox)sender;
                processCommon.TextBoxChanged();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// 金額テキストボックスEnter共通挙動
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtPriceBox_Enter(object sender, EventArgs e)
        {
            try
            {
                // Used by the search amount range, discount amount and amount boxes;
                // txtSplitAmount has its own Enter handler that wraps this same call.
                ProcessCommon processCommon = new ProcessCommon();
                processCommon.textBox = (TextBox)sender;
                processCommon.MoneyTextBoxEnter();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// 金額テキストボックスLeave共通挙動
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtPriceBox_Leave(object sender, EventArgs e)
        {
            try
            {
                ProcessCommon processCommon = new ProcessCommon();
                processCommon.textBox = (TextBox)sender;
                // Shared by every amount box, txtSplitAmount included, so the Leave formatting is
                // the same for all money fields.
                processCommon.MoneyTextBoxLeave();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// 日付テキストボックスEnter共通挙動
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtDateBox_Enter(object sender, EventArgs e)
        {
            try
            {
                ProcessCommon processCommon = new ProcessCommon();
                processCommon.textBox = (TextBox)sender;
                // Wired to every date box, including the hidden settlement date boxes and the
                // transfer and discount date boxes that start disabled.
                processCommon.DateTextBoxEnter();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// 日付テキストボックスLeave共通挙動
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtDateBox_Leave(object sender, EventArgs e)
        {
            try
            {
                ProcessCommon processCommon = new ProcessCommon();
                processCommon.textBox = (TextBox)sender;
                // The matching Leave step for the date boxes, run on the same TextBox the Enter
                // step handled.
                processCommon.DateTextBoxLeave();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// 手形番号、分割管理番号テキストへ入力された文字をフォーカス離脱時に大文字にする
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtBillnumber_Leave(object sender, EventArgs e)
        {
            // Attached to the bill number and split management number boxes in both the detail tab
            // and the search area.
            TextBox textBox = (TextBox)sender;
            // ToUpper follows the current culture, so for example "ab12345678" becomes
            // "AB12345678"; assigning Text can raise TextChanged, so txtBox_Cheanged may run again
            // here.
            textBox.Text = textBox.Text.ToUpper();
        }

        #endregion

        /// <summary>
        /// 検索ボタン押下時の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                // The search conditions live in the public search text boxes, which the business
                // object reads through parentForm.
                btnSearch_Click_Bz btnSearch_Click_Bz = new btnSearch_Click_Bz();

                btnSearch_Click_Bz.parentForm = this;
                btnSearch_Click_Bz.contents_Data = this.contents_Data;
                // Runs the search; results go to spdBillList through the form reference.
                btnSearch_Click_Bz.ControlProsess();
            }
            catch (Exception ex)
            {
                DialogMessage.ShowErrorMessage(ex.Message + "\r\n" + ex.StackTrace, "", this.Text);
                this.Close();
                return;
            }
        }

        /// <summary>
        /// クリアボタン押下時の挙動を定義。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSearchClear_Click(object sender, EventArgs e)
        {
            try
            {

                btnSearchClear_Click_Bz btnSearchClear_Click_Bz = new btnSearchClear_Click_Bz();

                btnSearchClear_Click_Bz.parentForm = this;
                btnSearchClear_Click_Bz.contents_Data = this.contents_Data;
                // Clearing is handled entirely by the business object; this handler only wires it
                // to the form and data.
                btnSearchClear_Click_Bz.ControlProsess();
            }
            catch (Exception ex)
            {
                DialogMessage.ShowErrorMessage(ex.Message + "\r\n" + ex.StackTrace, "", this.Text);
                this.Close();
                return;
            }
        }

        /// <summary>
        /// 削除ボタン押下時の挙動を定義。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                // 処理開始
                // スプレッドの選択イベントにて
                // 操作用の各テキストボックスに選択した項目の情報を入れているため
                // テキストボックスの値を元に処理を行う

                btnDelete_Click_Bz btnDelete_Click_Bz = new btnDelete_Click_Bz();

                // The business object reads the selected record from the detail text boxes, so a
                // record has to be chosen in the spread first for those boxes to hold its values.
                btnDelete_Click_Bz.parentForm = this;
                btnDelete_Click_Bz.contents_Data = this.contents_Data;
                btnDelete_Click_Bz.ControlProsess();
            }
            catch (Exception ex)
            {
                DialogMessage.ShowErrorMessage(ex.Message + "\r\n" + ex.StackTrace, "", this.Text);
                this.Close();
                return;
            }
        }

        /// <summary>
        /// 新規ボタン押下時の挙動を定義。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnNew_Click(object sender, EventArgs e)
        {
            try
            {
                btnNew_Click_Bz btnNew_Click_Bz = new btnNew_Click_Bz();

                btnNew_Click_Bz.parentForm = this;
                btnNew_Click_Bz.contents_Data = this.contents_Data;
                // Starts a new entry; whatever the detail controls hold is left to the business
                // object to reset or keep.
                btnNew_Click_Bz.ControlProsess();
            }
            catch (Exception ex)
            {
                DialogMessage.ShowErrorMessage(ex.Message + "\r\n" + ex.StackTrace, "", this.Text);
                this.Close();
                return;
            }
        }

        /// <summary>
        /// 訂正ボタン押下時の挙動を定義。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnUpdate_Click(object sender, EventArgs e)
        {
            try
            {
                btnUpdate_Click_Bz btnUpdate_Click_Bz = new btnUpdate_Click_Bz();

                btnUpdate_Click_Bz.parentForm = this;
                btnUpdate_Click_Bz.contents_Data = this.contents_Data;
                // The update business object works on the detail controls as they stand when the
                // button is pressed.
                btnUpdate_Click_Bz.ControlProsess();
            }
            catch (Exception ex)
            {
                DialogMessage.ShowErrorMessage(ex.Message + "\r\n" + ex.StackTrace, "", this.Text);
                this.Close();
                return;
            }
        }

        /// <summary>
        /// キャンセルボタン押下時の挙動を定義。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            try
            {
                btnCancel_Click_Bz btnCancel_Click_Bz = new btnCancel_Click_Bz();

                btnCancel_Click_Bz.parentForm = this;
                btnCancel_Click_Bz.contents_Data = this.contents_Data;
                // Cancel gets the same form and data as the other buttons and decides on its own
                // what to restore.
                btnCancel_Click_Bz.ControlProsess();
            }
            catch (Exception ex)
            {
                DialogMessage.ShowErrorMessage(ex.Message + "\r\n" + ex.StackTrace, "", this.Text);
                this.Close();
                return;
            }
        }

        /// <summary>
        /// 確定ボタン押下時の挙動を定義。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnConfirm_Click(object sender, EventArgs e)
        {
            try
            {
                btnConfirm_Click_Bz btnConfirm_Click_Bz = new btnConfirm_Click_Bz();

                btnConfirm_Click_Bz.parentForm = this;
                btnConfirm_Click_Bz.contents_Data = this.contents_Data;
                // The confirm business object gets the shared contents_Data along with the form.
                btnConfirm_Click_Bz.ControlProsess();
            }
            catch (Exception ex)
            {
                DialogMessage.ShowErrorMessage(ex.Message + "\r\n" + ex.StackTrace, "", this.Text);
                this.Close();
                return;
            }
        }

        /// <summary>
        /// 閉じるボタン押下時の挙動を定義。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClose_Click(object sender, EventArgs e)
        {
            try
            {
                btnClose_Click_Bz btnClose_Click_Bz = new btnClose_Click_Bz();

                btnClose_Click_Bz.parentForm = this;
                // Only parentForm is given here; the close business object receives no
                // contents_Data.
                btnClose_Click_Bz.ControlProsess();

                // The form closes only when the business object sets controlFlg to true after
                // ControlProsess; otherwise it stays open.
                if (btnClose_Click_Bz.controlFlg)
                {
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                DialogMessage.ShowErrorMessage(ex.Message + "\r\n" + ex.StackTrace, "", this.Text);
                this.Close();
                return;
            }
        }

        /// <summary>
        /// 手形一覧スプレッドのセルがクリックされたときに行う処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void spdBillList_CellClick(object sender, CellClickEventArgs e)
        {
            try
            {
                spdBillList_CellClick_Bz spdBillList_CellClick_Bz = new spdBillList_CellClick_Bz();

                spdBillList_CellClick_Bz.parentForm = this;
                spdBillList_CellClick_Bz.contents_Data = this.contents_Data;
                // The click arguments are passed on so the business object can tell which row and
                // column were clicked; they must be set before ControlProsess runs.
                spdBillList_CellClick_Bz.e = e;
                spdBillList_CellClick_Bz.ControlProsess();
            }
            catch (Exception ex)
            {
                DialogMessage.ShowErrorMessage(ex.Message + "\r\n" + ex.StackTrace, "", this.Text);
                this.Close();
                return;
            }
        }

        /// <summary>
        /// 割引のレ点チェック状態を変更
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkDiscount_CheckedChanged(object sender, EventArgs e)
        {
            // 注:このイベントはFormLoad
            // によるインスタンスの作成時はチェック状態が変更されないので発生しません。
            // テキストボックスのチェンジイベントは、値が無変更でも発生するので
            // 値の変更では判定できません
            try
            {
                // レ点が外れたら、割引日、割引金額、金融機関情報を白塗りにする。
                // SJIS(2バイト文字)が入力できないのを防ぐ。
                // 値は残ったままでセーブしてしまうとDBで例外が発生する

                chkDiscount_CheckedChanged_Bz chkDiscount_CheckedChanged_Bz = new chkDiscount_CheckedChanged_Bz();

                // Only the form is passed; the checkbox business object works from the form's
                // controls alone, without contents_Data.
                chkDiscount_CheckedChanged_Bz.parentForm = this;
                chkDiscount_CheckedChanged_Bz.ControlProsess();
            }
            catch (Exception ex)
            {
                DialogMessage.ShowErrorMessage(ex.Message + "\r\n" + ex.StackTrace, "", this.Text);
                this.Close();
                return;
            }
        }

        /// <summary>
        /// 割引の金融期間コンボボックスを選択しても、白塗りのままだったから
        /// あえて用意
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbDiscountFinancialInstitution_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Sets the background to white on any selection change, including one made by code,
            // regardless of whether chkDiscount is checked.
            this.cmbDiscountFinancialInstitution.BackColor = System.Drawing.Color.White;
        }


        /// <summary>
        /// 分割ボタン押下時処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSplit_Click(object sender, EventArgs e)
        {
            try
            {
                btnSplit_Click_Bz btnSplit_Click_Bz = new btnSplit_Click_Bz();

                btnSplit_Click_Bz.parentForm = this;
                btnSplit_Click_Bz.contents_Data = this.contents_Data;
                // The split business object gets the form and the shared data like the other
                // buttons.
                btnSplit_Click_Bz.ControlProsess();
            }
            catch (Exception ex)
            {
                DialogMessage.ShowErrorMessage(ex.Message + "\r\n" + ex.StackTrace, "", this.Text);
                this.Close();
                return;
            }
        }

        /// <summary>
        /// 譲渡のレ点チェック状態を変更
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkTransfer_CheckedChanged(object sender, EventArgs e)
        {
            // 注:このイベントはFormLoad
            // によるインスタンスの作成時はチェック状態が変更されないので発生しません。
            // テキストボックスのチェンジイベントは、値が無変更でも発生するので
            // 値の変更では判定できません
            try
            {
                // レ点が外れたら、譲渡日、譲渡金額、金融機関情報を白塗りにする。
                // SJIS(2バイト文字)が入力できないのを防ぐ。
                // 値は残ったままでセーブしてしまうとDBで例外が発生する

                chkTransfer_CheckedChanged_Bz chkTransfer_CheckedChanged_Bz = new chkTransfer_CheckedChanged_Bz();

                // As with the discount checkbox, only parentForm is set before ControlProsess.
                chkTransfer_CheckedChanged_Bz.parentForm = this;
                chkTransfer_CheckedChanged_Bz.ControlProsess();
            }
            catch (Exception ex)
            {
                DialogMessage.ShowErrorMessage(ex.Message + "\r\n" + ex.StackTrace, "", this.Text);
                this.Close();
                return;
            }
        }

        /// <summary>
        /// 複写ボタン押下時処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCopy_Click(object sender, EventArgs e)
        {
            try
            {
                btnCopy_Click_Bz btnCopy_Click_Bz = new btnCopy_Click_Bz();

                btnCopy_Click_Bz.parentForm = this;
                btnCopy_Click_Bz.contents_Data = this.contents_Data;
                // Copying is done by the business object; this handler only supplies the form and
                // the shared data.
                btnCopy_Click_Bz.ControlProsess();
            }
            catch (Exception ex)
            {
                DialogMessage.ShowErrorMessage(ex.Message + "\r\n" + ex.StackTrace, "", this.Text);
                this.Close();
                return;
            }
        }

        /// <summary>
        /// 分割金額が入力された際の挙動を定義。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtSplitAmount_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // 金額計算
                txtSplitAmount_TextChanged_Bz txtSplitAmount_TextChanged_Bz = new txtSplitAmount_TextChanged_Bz();

                // This runs on every change to the split amount text, so the calculation in the
                // business object repeats on each keystroke, and on each change made by code while
                // the handler is attached.
                txtSplitAmount_TextChanged_Bz.parentForm = this;
                txtSplitAmount_TextChanged_Bz.contents_Data = this.contents_Data;
                txtSplitAmount_TextChanged_Bz.ControlProsess();
            }
            catch (Exception ex)
            {
                DialogMessage.ShowErrorMessage(ex.Message + "\r\n" + ex.StackTrace, "", this.Text);
                this.Close();
                return;
            }
        }


        /// <summary>
        /// 分割金額を選択したら、ChangeTextEventを切る
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtSplitAmount_Enter(object sender, EventArgs e)
        {
            // Removing with a newly created delegate works because C# delegates compare equal when
            // target and method match, so this detaches the handler that the designer added.
            try
            {
                //分割金額を選択したら、ChangeTextEventを切る
                txtSplitAmount.TextChanged -= new System.EventHandler(txtSplitAmount_TextChanged);

                // Detaching first keeps any text rewrite done by MoneyTextBoxEnter from starting
                // the split amount calculation.
                ProcessCommon processCommon = new ProcessCommon();
                processCommon.textBox = (TextBox)sender;
                // Same money Enter formatting that txtPriceBox_Enter applies to the other amount
                // boxes.
                processCommon.MoneyTextBoxEnter();

                //分割金額を選択したら、ChangeTextEventを付ける
                txtSplitAmount.TextChanged += new System.EventHandler(txtSplitAmount_TextChanged);
            }
            catch (Exception ex)
            {
                // If MoneyTextBoxEnter throws, the reattach step above is skipped and TextChanged
                // stays detached, but this catch then closes the form.
                DialogMessage.ShowErrorMessage(ex.Message + "\r\n" + ex.StackTrace, "", this.Text);
                this.Close();
                return;
            }
        }
    }
}
