/*
 * Hands every screen event except Cancel to its own business-layer controller: each handler
 * creates a fresh controller, gives it this form through parentForm, then calls ControlProsess.
 * Every controller needs parentForm set first, because the form passes it nothing else. The
 * designer makes the three filter boxes, the grid and four action buttons public, so code holding
 * parentForm can read and change them. Cancel alone is handled here, by closing the form.
 */
using FinancialConditionManagementSystem.Business.BorrowingsRepaymentSimulationList_Bz;
using FinancialConditionManagementSystemCommon.Business;
using System;
using System.Windows.Forms;

namespace FinancialConditionManagementSystem.Forms
{
    public partial class BorrowingsRepaymentSimulationList : FinancialConditionManagementSystemCommon.Forms.FinancialConditionManagementSystemFormCommon
    {
        public BorrowingsRepaymentSimulationList()
        {
            // Builds the controls and attaches the Load, Click and Enter handlers below, so none
            // of them can fire before this call returns.
            InitializeComponent();
        }

        /// <summary>
        /// 借入金　返済シミュレーション【画面物理名】
        /// [BorrowingsRepaymentSimulationList]
        /// 
        /// フォームロード
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BorrowingsRepaymentSimulationList_Load(object sender, EventArgs e)
        {

            try
            {
                // A new controller is made on each load, so the form keeps no controller state
                // from one event to the next.
                BorrowingsRepaymentSimulationList_Load_Bz controlClass = new BorrowingsRepaymentSimulationList_Load_Bz();
                // Set before ControlProsess, because the form is handed over only through this
                // field.
                controlClass.parentForm = this;
                controlClass.ControlProsess();
            }
            catch
            {
                // A bare throw passes the same exception to the caller with its stack trace
                // unchanged; nothing is handled or logged here.
                throw;
            }

        }

        /// <summary>
        /// テキストボックスのフォーカスが当たった際の動作
        /// [Enter]
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtBox_Enter(object sender, EventArgs e)
        {
            try
            {
                // コンポーネントの初期化
                ProcessCommon processCommon = new ProcessCommon();
                // All three filter boxes share this handler; the cast throws InvalidCastException
                // if it is ever attached to a control that is not a TextBox.
                processCommon.textBox = (TextBox)sender;

                // テキストボックスの入力文字を全選択
                processCommon.SelectAllTextBox();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// [検索]ボタンクリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                // Follows the Load pattern: a fresh controller, the form reference, then
                // ControlProsess.
                btnSearch_Click_Bz controlClass = new btnSearch_Click_Bz();
                controlClass.parentForm = this;
                controlClass.ControlProsess();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// [クリア]ボタンクリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClear_Click(object sender, EventArgs e)
        {
            try
            {
                // Same pattern as search; this form does not change the filter boxes or the grid
                // itself.
                btnClear_Click_Bz controlClass = new btnClear_Click_Bz();
                controlClass.parentForm = this;
                controlClass.ControlProsess();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// [削除]ボタンクリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                // Delete runs in its controller, which reaches the grid through parentForm, since
                // the form passes no row or ID.
                btnDelete_Click_Bz controlClass = new btnDelete_Click_Bz();
                controlClass.parentForm = this;
                controlClass.ControlProsess();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// [新規]ボタンクリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnNew_Click(object sender, EventArgs e)
        {
            try
            {
                // The form passes no data, so whatever the controller needs comes from the public
                // controls.
                btnNew_Click_Bz controlClass = new btnNew_Click_Bz();
                controlClass.parentForm = this;
                controlClass.ControlProsess();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// [新規（継続）]ボタンクリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnNewContinuation_Click(object sender, EventArgs e)
        {
            try
            {
                // Separate from the plain New handler, although the calls here are the same apart
                // from the controller type.
                btnNewContinuation_Click_Bz controlClass = new btnNewContinuation_Click_Bz();
                controlClass.parentForm = this;
                controlClass.ControlProsess();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// [修正]ボタンクリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnUpdate_Click(object sender, EventArgs e)
        {
            try
            {
                // Same pattern again; only the controller type differs from the other buttons.
                btnUpdate_Click_Bz controlClass = new btnUpdate_Click_Bz();
                controlClass.parentForm = this;
                controlClass.ControlProsess();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// [キャンセル]ボタンクリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // The only button with no controller; Close raises the form's closing events, and a
            // handler for those can still cancel it.
            this.Close();
        }
    }
}
