/*
 * Collects a target year and month, plus an optional month count, for copying cash-flow sheet
 * data. Each action is forwarded to a separate business object that gets this form as parentForm.
 * contents_Data and SalesPaymentManagement_Data_List go to the business objects at Load and again
 * on the create button, so the caller must set them before showing the dialog. The text boxes and
 * the multi-month check box are public fields, so code holding parentForm can read and change
 * them. The designer limits year input to four characters and both month inputs to two.
 */
namespace FinancialConditionManagementSystem.Forms
{
    /// <summary>
    /// 概要説明　：　資金繰り表複写画面
    /// </summary>
    public partial class SalesPaymentManagementCopyDialog : FinancialConditionManagementSystemCommon.Forms.FinancialConditionManagementSystemFormCommon
    {
        /// <summary>
        /// シート名のリストプロパティ
        /// </summary>
        public System.Collections.Generic.List<string> SheetName_List
        {
            get;
            set;
        }

        /// <summary>
        /// 処理状況データオブジェクトプロパティ
        /// </summary>
        public FinancialConditionManagementSystem.Data.Contents_Data contents_Data
        {
            get;
            set;
        }

        /// <summary>
        /// 資金繰り表データリストプロパティ
        /// </summary>
        public System.Collections.Generic.List<FinancialConditionManagementSystem.Data.SalesPaymentManagement_Data> SalesPaymentManagement_Data_List
        {
            get;
            set;
        }


        /// <summary>
        /// 資金繰り表複写のコンストラクター　：　コンポヌットを初期化
        /// </summary>
        public SalesPaymentManagementCopyDialog()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 資金繰り表複写のLoadイベント　：　資金繰り表複写画面の初期化
        /// </summary>
        /// <param name="sender">イベントのソース</param>
        /// <param name="e">イベント データ</param>
        private void SalesPaymentManagementCopyDialog_Load(object sender, System.EventArgs e)
        {
            try
            {
                Business.SalesPaymentManagementCopyDialog_Bz.SalesPaymentManagementCopyDialog_Load_Bz salesPaymentManagementCopyDialog_Load_Bz = new Business.SalesPaymentManagementCopyDialog_Bz.SalesPaymentManagementCopyDialog_Load_Bz();

                //変数初期化          
                salesPaymentManagementCopyDialog_Load_Bz.parentForm = this;
                // Load passes the values set at that moment. The create button reads both
                // properties again when clicked, so values assigned after Load still reach the
                // copy step.
                salesPaymentManagementCopyDialog_Load_Bz.contents_Data = contents_Data;
                salesPaymentManagementCopyDialog_Load_Bz.SalesPaymentManagement_Data_List = SalesPaymentManagement_Data_List;

                //制御処理を行う
                salesPaymentManagementCopyDialog_Load_Bz.ControlProsess();

            }
            catch (System.Exception ex)
            {
                Milestone.Dialog.DialogMessage.ShowErrorMessage(ex.Message + "\r\n" + ex.StackTrace, "", this.Text);
                this.Close();
            }
        }

        /// <summary>
        /// テキストボックスごとのEnterイベント　：　テキストボックスにEnterの時選んだ文字を抜粋
        /// </summary>
        /// <param name="sender">イベントのソース</param>
        /// <param name="e">イベント データ</param>
        private void txtBox_Enter(object sender, System.EventArgs e)
        {
            // Unlike the button handlers, this handler shows no error dialog. Exceptions propagate
            // out of the event handler.
            try
            {
                //変数初期化
                FinancialConditionManagementSystemCommon.Business.ProcessCommon processCommon = new FinancialConditionManagementSystemCommon.Business.ProcessCommon();
                // One handler serves the year, month and month-count boxes. The cast holds only
                // because the designer wires it to TextBox controls, and any other sender would
                // throw InvalidCastException.
                processCommon.textBox = (System.Windows.Forms.TextBox)sender;

                //制御処理を行う
                processCommon.SelectAllTextBox();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// テキストボックスごとのTextChangedイベント　：　テキストボックスに入力する時、変更なった色を戻し
        /// </summary>
        /// <param name="sender">イベントのソース</param>
        /// <param name="e">イベント データ</param>
        private void txtBox_Cheanged(object sender, System.EventArgs e)
        {

            try
            {
                //変数初期化
                FinancialConditionManagementSystemCommon.Business.ProcessCommon processCommon = new FinancialConditionManagementSystemCommon.Business.ProcessCommon();
                // A new ProcessCommon is created for each keystroke event and is given only the
                // box that changed.
                processCommon.textBox = (System.Windows.Forms.TextBox)sender;

                //制御処理を行う
                processCommon.TextBoxChanged();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// キャンセルのClickイベント　：　資金繰り表複写画面を閉じる
        /// </summary>
        /// <param name="sender">イベントのソース</param>
        /// <param name="e">イベント データ</param>
        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            // Closes without calling any business object, so nothing is copied.
            this.Close();
        }

        /// <summary>
        /// 作成のClickイベント　：　選んだコピー元年月を調べ、入力されたコピー先年月にコピーする
        /// </summary>
        /// <param name="sender">イベントのソース</param>
        /// <param name="e">イベント データ</param>
        private void btnMaking_Click(object sender, System.EventArgs e)
        {
            try
            {
                //変数初期化
                Business.SalesPaymentManagementCopyDialog_Bz.btnMaking_Click_Bz btnMaking_Click_Bz = new Business.SalesPaymentManagementCopyDialog_Bz.btnMaking_Click_Bz();
                btnMaking_Click_Bz.parentForm = this;
                btnMaking_Click_Bz.contents_Data = contents_Data;
                btnMaking_Click_Bz.SalesPaymentManagement_Data_List = SalesPaymentManagement_Data_List;

                //制御処理を行う
                btnMaking_Click_Bz.ControlProsess();

                // controlFlg decides whether the dialog closes. When the business step leaves it
                // false, the form stays open with the user's input so another attempt can be made.
                if (btnMaking_Click_Bz.controlFlg)
                {
                    this.Close();
                }
            }
            catch (System.Exception ex)
            {
                // An exception closes the dialog after the message, whereas a false controlFlg
                // keeps it open.
                Milestone.Dialog.DialogMessage.ShowErrorMessage(ex.Message + "\r\n" + ex.StackTrace, "", this.Text);
                this.Close();
            }
        }

        /// <summary>
        /// 複数月分の複写を行うCheckeBoxのCheckedChangedイベント　：　月入力欄のEnabledを設定
        /// </summary>
        /// <param name="sender">イベントのソース</param>
        /// <param name="e">イベント データ</param>
        private void chkMultipleMonthCopy_CheckedChanged(object sender, System.EventArgs e)
        {
            try
            {
                // Runs on every toggle of the check box, in both directions. Only parentForm is
                // passed, unlike Load and the create button, which also pass the data.
                Business.SalesPaymentManagementCopyDialog_Bz.chkMultipleMonthCopy_CheckedChanged_Bz chkMultipleMonthCopy_CheckedChanged_Bz = new Business.SalesPaymentManagementCopyDialog_Bz.chkMultipleMonthCopy_CheckedChanged_Bz();

                //変数初期化          
                chkMultipleMonthCopy_CheckedChanged_Bz.parentForm = this;

                //制御処理を行う
                chkMultipleMonthCopy_CheckedChanged_Bz.ControlProsess();
            }
            catch (System.Exception ex)
            {
                // A failure while toggling closes the whole dialog, and the entered year and month
                // are lost.
                Milestone.Dialog.DialogMessage.ShowErrorMessage(ex.Message + "\r\n" + ex.StackTrace, "", this.Text);
                this.Close();
            }

        }
    }
}
