/*
 * Each user action on this list screen is handed to its own business object, which gets a
 * reference to the form and then runs its ControlProsess method. The form keeps no state between
 * events, and each click makes a fresh business object. The designer makes the three search text
 * boxes, the grid and the update and delete buttons public, so the business code can reach them
 * through parentForm. Any exception shows its message and stack trace, then closes the whole
 * screen.
 */
using System;
using System.Windows.Forms;
using FinancialConditionManagementSystemCommon.Forms;
using FinancialConditionManagementSystem.Business.LeaseRepaymentSimulationList_Bz;
using FinancialConditionManagementSystemCommon.Business;
using Milestone.Dialog;

namespace FinancialConditionManagementSystem.Forms
{
    public partial class LeaseRepaymentSimulationList : FinancialConditionManagementSystemFormCommon
    {

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public LeaseRepaymentSimulationList()
        {
            // The designer builds the controls and attaches every handler, including Load, so
            // nothing else can run before this call.
            InitializeComponent();
        }

        private void LeaseRepaymentSimulationList_Load(object sender, EventArgs e)
        {
            try
            {
                LeaseRepaymentSimulationList_Load_Bz bz = new LeaseRepaymentSimulationList_Load_Bz();
                // parentForm is assigned before ControlProsess, so the business object has this
                // form when it runs.
                bz.parentForm = this;
                bz.ControlProsess();

            }
            catch (Exception ex)
            {
                // On a load failure the form closes at once, so the screen never opens in a
                // half-loaded state.
                DialogMessage.ShowErrorMessage(ex.Message + "\r\n" + ex.StackTrace, "", Text);
                Close();
            }
        }

        /// <summary>
        /// テキストボックスフォーカス時のイベント
        /// </summary>
        /// <param name="sender">呼元</param>
        /// <param name="e">操作情報</param>
        private void txtBox_Enter(object sender, EventArgs e)
        {
            try
            {
                ProcessCommon pc = new ProcessCommon();
                // The cast relies on this handler being attached only to the three search text
                // boxes. Any other sender throws InvalidCastException, which the catch turns into
                // an error and a closed form.
                pc.textBox = (TextBox)sender;
                //テキストを全選択
                pc.SelectAllTextBox();
            }
            catch (Exception ex)
            {
                DialogMessage.ShowErrorMessage(ex.Message + "\r\n" + ex.StackTrace, "", Text);
                Close();
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                // A search goes through the same pattern as Load. An error closes the screen
                // rather than just abandoning the search.
                btnSearch_Click_Bz bz = new btnSearch_Click_Bz();
                bz.parentForm = this;
                bz.ControlProsess();

            }
            catch (Exception ex)
            {
                DialogMessage.ShowErrorMessage(ex.Message + "\r\n" + ex.StackTrace, "", Text);
                Close();
            }
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            try
            {
                btnClear_Click_Bz bz = new btnClear_Click_Bz();
                bz.parentForm = this;
                bz.ControlProsess();
            }
            catch (Exception ex)
            {
                DialogMessage.ShowErrorMessage(ex.Message + "\r\n" + ex.StackTrace, "", Text);
                Close();
            }
        }

        /// <summary>
        /// Delete, new, continuation and update all follow the same pattern, each with its own
        /// business class. Which grid row they act on is not decided here.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                btnDelete_Click_Bz bz = new btnDelete_Click_Bz();
                bz.parentForm = this;
                bz.ControlProsess();
            }
            catch (Exception ex)
            {
                DialogMessage.ShowErrorMessage(ex.Message + "\r\n" + ex.StackTrace, "", Text);
                Close();
            }
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            try
            {
                btnNew_Click_Bz bz = new btnNew_Click_Bz();
                bz.parentForm = this;
                bz.ControlProsess();
            }
            catch (Exception ex)
            {
                DialogMessage.ShowErrorMessage(ex.Message + "\r\n" + ex.StackTrace, "", Text);
                Close();
            }
        }

        private void btnNewContinuation_Click(object sender, EventArgs e)
        {
            try
            {
                btnNewContinuation_Click_Bz bz = new btnNewContinuation_Click_Bz();
                bz.parentForm = this;
                bz.ControlProsess();
            }
            catch (Exception ex)
            {
                DialogMessage.ShowErrorMessage(ex.Message + "\r\n" + ex.StackTrace, "", Text);
                Close();
            }
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            try
            {
                btnUpdate_Click_Bz bz = new btnUpdate_Click_Bz();
                bz.parentForm = this;
                bz.ControlProsess();
            }
            catch (Exception ex)
            {
                DialogMessage.ShowErrorMessage(ex.Message + "\r\n" + ex.StackTrace, "", Text);
                Close();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Cancel only closes the form; no business object and no error handling are involved.
            Close();
        }
    }
}
