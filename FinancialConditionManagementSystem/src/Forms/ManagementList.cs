/*
 * Runs the management list screen by handing each user event to its own business object. Every
 * handler creates a fresh object for that event, gives it this form as parentForm, and calls
 * ControlProsess, so no state is kept here between events. In the Load and button handlers, any
 * exception is shown as a warning with its message and stack trace, and then the whole application
 * exits. Load also exits when the load object reports controlFlg as false. Text box focus and
 * change events instead go through a new ProcessCommon holding the sender cast to TextBox.
 */
using System;
using FinancialConditionManagementSystemCommon.Forms;
using System.Windows.Forms;

/// <summary>
/// 資金繰管理システムプロジェクト
/// </summary>
namespace FinancialConditionManagementSystem.Forms
{
    public partial class ManagementList : FinancialConditionManagementSystemFormCommon
    {
        /// <summary>
        /// InitializeComponent：フォーム初期化
        /// </summary>
        public ManagementList()
        {
            // InitializeComponent builds the controls and attaches every handler in this class,
            // including Load, so it must run before the form is shown or none of the events below
            // fire.
            InitializeComponent();
        }

        /// <summary>
        /// ManagementList_Load：ManagementList表示前に行う処理
        /// </summary>
        /// <param name="sender">object型の引数</param>
        /// <param name="e">System.EventArgs型の引数</param>
        private void ManagementList_Load(object sender, EventArgs e)
        {
            // ビジネスロジック処理（コントローラの制御を行う）
            try
            {
                // A new load object is created on every Load and is dropped once this method
                // returns.
                Business.ManagementList_Bz.ManagementList_Load_Bz managementListLoad = new Business.ManagementList_Bz.ManagementList_Load_Bz();
                // 親フォームを渡す
                managementListLoad.parentForm = this;
                // コントローラの制御を行う
                managementListLoad.ControlProsess();
                // controlFlg is read only after ControlProsess has returned; when it is false, the
                // application closes without any message from this method.
                if (!managementListLoad.controlFlg)
                {
                    // Application.Exit closes all open forms of the application, not just this
                    // one.
                    Application.Exit();
                }
            }
            catch (Exception ex)
            {
                // The message and the stack trace are joined with CRLF into one dialog text, and
                // the form's own Text is passed as the last argument.
                Milestone.Dialog.DialogMessage.ShowWarningMessage(ex.Message + "\r\n" + ex.StackTrace, string.Empty, this.Text);
                // Any failure during loading ends the application after the dialog is closed, so
                // the list is never left half set up.
                Application.Exit();
            }
        }

        #region txtEnter：テキスト選択処理

        /// <summary>
        /// テキストの全選択
        /// </summary>
        /// <param name="sender">object型の引数</param>
        /// <param name="e">EventArgs型の引数</param>
        private void txtBox_Enter(object sender, EventArgs e)
        {
            // The designer attaches this handler to the Enter event of all five search text boxes,
            // so sender is always one of them; wiring it to a control that is not a TextBox would
            // make the cast throw.
            try
            {
                // A new ProcessCommon is made per call, so no text box reference carries over from
                // a previous focus.
                FinancialConditionManagementSystemCommon.Business.ProcessCommon processCommon = new FinancialConditionManagementSystemCommon.Business.ProcessCommon();

                // テキスト全を選択をする
                processCommon.textBox = (TextBox)sender;
                processCommon.SelectAllTextBox();
            }
            catch
            {
                // The exception is rethrown with its stack trace kept; unlike the button handlers,
                // there is no dialog or exit here.
                throw;
            }
        }
        #endregion

        #region txtChanged：テキスト変更処理

        /// <summary>
        /// テキスト変更時の処理
        /// </summary>
        /// <param name="sender">object型の引数</param>
        /// <param name="e">EventArgs型の引数</param>
        private void txtBox_Cheanged(object sender, EventArgs e)
        {
            // Only the management number box has its TextChanged event wired to this handler, so
            // edits in the other search boxes never reach it.
            try
            {
                // TextChanged also fires when code assigns Text, so this runs for programmatic
                // changes as well as typing.
                FinancialConditionManagementSystemCommon.Business.ProcessCommon processCommon = new FinancialConditionManagementSystemCommon.Business.ProcessCommon();

                // テキスト変更処理を行う
                processCommon.textBox = (TextBox)sender;
                // This uses the same per-call ProcessCommon pattern as the Enter handler, but
                // calls TextBoxChanged instead of selecting the text.
                processCommon.TextBoxChanged();
            }
            catch
            {
                // The exception goes to the caller unchanged, with no dialog shown.
                throw;
            }
        }
        #endregion

        #region btnSearch_Click：検索ボタンクリック処理

        /// <summary>
        /// 検索ボタンを押下した際に、検索条件に該当する管理一覧の情報を表示する
        /// </summary>
        /// <param name="sender">object型の引数</param>
        /// <param name="e">System.EventArgs型の引数</param>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // ビジネスロジック処理（コントローラの制御を行う）
            try
            {
                // The search object receives the whole form, so it sees the current contents of
                // the search boxes at the moment of the click.
                Business.ManagementList_Bz.btnSearch_Click_Bz btnSearch_Click_Bz = new Business.ManagementList_Bz.btnSearch_Click_Bz();
                // 親フォームを渡す
                btnSearch_Click_Bz.parentForm = this;
                // コントローラの制御を行う
                btnSearch_Click_Bz.ControlProsess();
            }
            catch (Exception ex)
            {
                // A failed search shows the error text and then closes the application rather than
                // leaving the list on screen.
                Milestone.Dialog.DialogMessage.ShowWarningMessage(ex.Message + "\r\n" + ex.StackTrace, string.Empty, this.Text);
                Application.Exit();
            }
        }
        #endregion

        #region btnCler_Click：クリアボタンクリック処理

        /// <summary>
        /// クリアボタンを押下した際に、管理一覧の検索条件をクリアする
        /// </summary>
        /// <param name="sender">object型の引数</param>
        /// <param name="e">System.EventArgs型の引数</param>
        private void btnClear_Click(object sender, EventArgs e)
        {
            // ビジネスロジック処理（コントローラの制御を行う）
            try
            {
                // Clearing works like search: a new object is given the form, and ControlProsess
                // does the work.
                Business.ManagementList_Bz.btnClear_Click_Bz btnClear_Click_Bz = new Business.ManagementList_Bz.btnClear_Click_Bz();
                // 親フォームを渡す
                btnClear_Click_Bz.parentForm = this;
                // コントローラの制御を行う
                btnClear_Click_Bz.ControlProsess();
            }
            catch (Exception ex)
            {
                // Errors from clearing are handled the same way as search errors, with a dialog
                // and then application exit.
                Milestone.Dialog.DialogMessage.ShowWarningMessage(ex.Message + "\r\n" + ex.StackTrace, string.Empty, this.Text);
                Application.Exit();
            }
        }
        #endregion

        #region btnBackupRestore_Click：バックアップ/リストアボタンクリック処理

        /// <summary>
        /// バックアップ/リストアボタンを押下した際に、バックアップリストア画面を起動する
        /// </summary>
        /// <param name="sender">object型の引数</param>
        /// <param name="e">System.EventArgs型の引数</param>
        private void btnBackupRestore_Click(object sender, EventArgs e)
        {
            // ビジネスロジック処理（コントローラの制御を行う）
            try
            {
                // The backup and restore object gets this form as parentForm before ControlProsess
                // is called on it.
                Business.ManagementList_Bz.btnBackupRestore_Click_Bz btnBackupRestore_Click_Bz = new Business.ManagementList_Bz.btnBackupRestore_Click_Bz();

                // 親フォームを渡す
                btnBackupRestore_Click_Bz.parentForm = this;

                // コントローラの制御を行う
                btnBackupRestore_Click_Bz.ControlProsess();
            }
            catch (Exception ex)
            {
                // A failure anywhere in backup or restore processing ends the application after
                // the warning dialog.
                Milestone.Dialog.DialogMessage.ShowWarningMessage(ex.Message + "\r\n" + ex.StackTrace, string.Empty, this.Text);
                Application.Exit();
            }
        }
        #endregion

        #region btnNewImpoert_Click：新規取込ボタンクリック処理

        /// <summary>
        /// 新規取込ボタンを押下した際に、新規取込を行う
        /// </summary>
        /// <param name="sender">object型の引数</param>
        /// <param name="e">System.EventArgs型の引数</param>
        private void btnNewImpoert_Click(object sender, EventArgs e)
        {
            // ビジネスロジック処理（コントローラの制御を行う）
            try
            {
                // The import object follows the same steps: create it, set parentForm, then call
                // ControlProsess.
                Business.ManagementList_Bz.btnNewImpoert_Click_Bz btnNewImpoert_Click_Bz = new Business.ManagementList_Bz.btnNewImpoert_Click_Bz();

                // 親フォームを渡す
                btnNewImpoert_Click_Bz.parentForm = this;

                // コントローラの制御を行う
                btnNewImpoert_Click_Bz.ControlProsess();
            }
            catch (Exception ex)
            {
                // An import error is shown with its stack trace, and then every form is closed.
                Milestone.Dialog.DialogMessage.ShowWarningMessage(ex.Message + "\r\n" + ex.StackTrace, string.Empty, this.Text);
                Application.Exit();
            }
        }
        #endregion

        #region btnAdd_Click：追加ボタンクリック処理

        /// <summary>
        /// 追加ボタンを押下した際に、追加処理を行う
        /// </summary>
        /// <param name="sender">object型の引数</param>
        /// <param name="e">System.EventArgs型の引数</param>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // ビジネスロジック処理（コントローラの制御を行う）
            try
            {
                // The add object is created fresh for each click and is given the form before
                // ControlProsess runs.
                Business.ManagementList_Bz.btnAdd_Click_Bz btnAdd_Click_Bz = new Business.ManagementList_Bz.btnAdd_Click_Bz();

                // 親フォームを渡す
                btnAdd_Click_Bz.parentForm = this;

                // コントローラの制御を行う
                btnAdd_Click_Bz.ControlProsess();
            }
            catch (Exception ex)
            {
                // An exception thrown while adding ends the application after the dialog.
                Milestone.Dialog.DialogMessage.ShowWarningMessage(ex.Message + "\r\n" + ex.StackTrace, string.Empty, this.Text);
                Application.Exit();
            }
        }
        #endregion

        #region btnUpd_Click：修正ボタンクリック処理

        /// <summary>
        /// 修正ボタンを押下した際に、選択した管理情報の修正処理を行う
        /// </summary>
        /// <param name="sender">object型の引数</param>
        /// <param name="e">System.EventArgs型の引数</param>
        private void btnUpd_Click(object sender, EventArgs e)
        {
            // ビジネスロジック処理（コントローラの制御を行う）
            try
            {
                // The edit object receives the form, including the list grid, as parentForm.
                Business.ManagementList_Bz.btnUpd_Click_Bz btnUpd_Click_Bz = new Business.ManagementList_Bz.btnUpd_Click_Bz();
                // 親フォームを渡す
                btnUpd_Click_Bz.parentForm = this;
                // コントローラの制御を行う
                btnUpd_Click_Bz.ControlProsess();
            }
            catch (Exception ex)
            {
                // Edit failures are reported and then exit the application, the same as the other
                // buttons.
                Milestone.Dialog.DialogMessage.ShowWarningMessage(ex.Message + "\r\n" + ex.StackTrace, string.Empty, this.Text);
                Application.Exit();
            }
        }
        #endregion

        #region btnDel_Click：削除ボタンクリック処理

        /// <summary>
        /// 削除ボタンを押下した際に、選択した管理情報の削除処理を行う
        /// </summary>
        /// <param name="sender">object型の引数</param>
        /// <param name="e">System.EventArgs型の引数</param>
        private void btnDel_Click(object sender, EventArgs e)
        {
            // ビジネスロジック処理（コントローラの制御を行う）
            try
            {
                // The delete object also receives the whole form through parentForm.
                Business.ManagementList_Bz.btnDel_Click_Bz btnDel_Click_Bz = new Business.ManagementList_Bz.btnDel_Click_Bz();
                // 親フォームを渡す
                btnDel_Click_Bz.parentForm = this;
                // コントローラの制御を行う
                btnDel_Click_Bz.ControlProsess();
            }
            catch (Exception ex)
            {
                // An exception raised during delete processing closes the application after
                // showing its text.
                Milestone.Dialog.DialogMessage.ShowWarningMessage(ex.Message + "\r\n" + ex.StackTrace, string.Empty, this.Text);
                Application.Exit();
            }
        }
        #endregion

        #region btnSelect_Click：選択ボタンクリック処理

        /// <summary>
        /// 選択ボタンを押下した際に、選択された管理情報で処理を行う
        /// </summary>
        /// <param name="sender">object型の引数</param>
        /// <param name="e">System.EventArgs型の引数</param>
        private void btnSelect_Click(object sender, EventArgs e)
        {
            // ビジネスロジック処理（コントローラの制御を行う）
            try
            {
                // The select object is given the form in the same way before ControlProsess runs.
                Business.ManagementList_Bz.btnSelect_Click_Bz btnSelect_Click_Bz = new Business.ManagementList_Bz.btnSelect_Click_Bz();
                // 親フォームを渡す
                btnSelect_Click_Bz.parentForm = this;
                // コントローラの制御を行う
                btnSelect_Click_Bz.ControlProsess();
            }
            catch (Exception ex)
            {
                // Errors during selection lead to the same dialog and application exit.
                Milestone.Dialog.DialogMessage.ShowWarningMessage(ex.Message + "\r\n" + ex.StackTrace, string.Empty, this.Text);
                Application.Exit();
            }
        }
        #endregion

        #region btnEnd_Click：終了ボタンクリック処理

        /// <summary>
        /// 終了ボタンを押下した際に、管理一覧を終了する
        /// </summary>
        /// <param name="sender">object型の引数</param>
        /// <param name="e">System.EventArgs型の引数</param>
        private void btnEnd_Click(object sender, EventArgs e)
        {
            // The end button builds no business object and asks for no confirmation; it calls
            // Application.Exit directly.
            Application.Exit();
        }
        #endregion
    }
}
