/*
 * Main window of the tool. It has a backup tab with server, database, user and password boxes plus
 * backup and restore buttons, and a holiday tab with a year box, a spreadsheet and import and
 * build buttons. Every load, button and spreadsheet-edit event follows one path: a new business
 * object for that event is created, given this form through parentForm, and run with
 * ControlProsess, so the logic reads and writes the form's public controls directly. Any exception
 * it lets out is shown with its stack trace, and the form is then closed. The small handlers turn
 * a field white again once it is edited and select its text on entry.
 */
using FarPoint.Win.Spread;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace FinancialConditionManagementSystemTool.Forms
{
    /// <summary>
    /// KINーMIRAI システム ツールメインフォーム
    /// </summary>
    public partial class ToolMain : FinancialConditionManagementSystemCommon.Forms.FinancialConditionManagementSystemFormCommon
    {
        #region "コンストラクタ"
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ToolMain()
        {
            // Builds the controls, wires every handler below and gives the year box a default
            // value.
            InitializeComponent();
        }
        #endregion

        #region "コントロールイベント"
        /// <summary>
        /// Load work runs through its own business object, like the buttons do; a failure here
        /// closes the window before it can be used.
        /// </summary>
        private void ToolMain_Load(object sender, EventArgs e)
        {
            try
            {
                FinancialConditionManagementSystemTool.Business.ToolMain_Load_Bz ctlLogic =
                    new FinancialConditionManagementSystemTool.Business.ToolMain_Load_Bz();
                // The business object reaches the controls only through parentForm, so this must
                // be set before ControlProsess runs.
                ctlLogic.parentForm = this;
                ctlLogic.ControlProsess();
            }
            catch (Exception ex)
            {
                // Message and stack trace are joined with CRLF so they show on separate lines, and
                // the form title becomes the dialog caption.
                Milestone.Dialog.DialogMessage.ShowErrorMessage(ex.Message + "\r\n" + ex.StackTrace, "", this.Text);
                // Every handler here closes the main window after any unhandled failure, so one
                // failed action ends the window.
                this.Close();
            }

        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            // Exits the whole application, not just this form.
            Application.Exit();
        }

        private void btnBackup_Click(object sender, EventArgs e)
        {
            try
            {
                FinancialConditionManagementSystemTool.Business.btnBackup_Click_Bz ctlLogic =
                    new FinancialConditionManagementSystemTool.Business.btnBackup_Click_Bz();
                ctlLogic.parentForm = this;
                ctlLogic.ControlProsess();
            }
            catch (Exception ex)
            {
                Milestone.Dialog.DialogMessage.ShowErrorMessage(ex.Message + "\r\n" + ex.StackTrace, "", this.Text);
                this.Close();
            }

        }

        private void btnRestore_Click(object sender, EventArgs e)
        {
            try
            {
                FinancialConditionManagementSystemTool.Business.btnRestore_Click_Bz ctlLogic =
                    new FinancialConditionManagementSystemTool.Business.btnRestore_Click_Bz();
                ctlLogic.parentForm = this;
                ctlLogic.ControlProsess();
            }
            catch (Exception ex)
            {
                Milestone.Dialog.DialogMessage.ShowErrorMessage(ex.Message + "\r\n" + ex.StackTrace, "", this.Text);
                this.Close();
            }
        }

        private void btnInput_Click(object sender, EventArgs e)
        {
            try
            {
                FinancialConditionManagementSystemTool.Business.btnInput_Click_Bz ctlLogic =
                    new FinancialConditionManagementSystemTool.Business.btnInput_Click_Bz();
                ctlLogic.parentForm = this;
                ctlLogic.ControlProsess();
            }
            catch (Exception ex)
            {
                Milestone.Dialog.DialogMessage.ShowErrorMessage(ex.Message + "\r\n" + ex.StackTrace, "", this.Text);
                this.Close();
            }
        }

        /// <summary>
        /// The event args are not passed on, so the business object works only from the form's
        /// current state.
        /// </summary>
        private void spdHolidayList_EditModeStarting(object sender, EditModeStartingEventArgs e)
        {
            try
            {
                FinancialConditionManagementSystemTool.Business.spdHolidayList_EditModeStarting_Bz ctlLogic =
                    new FinancialConditionManagementSystemTool.Business.spdHolidayList_EditModeStarting_Bz();
                ctlLogic.parentForm = this;
                ctlLogic.ControlProsess();
            }
            catch (Exception ex)
            {
                Milestone.Dialog.DialogMessage.ShowErrorMessage(ex.Message + "\r\n" + ex.StackTrace, "", this.Text);
                this.Close();
            }
        }

        /// <summary>
        /// Runs when a cell leaves edit mode and pairs with the starting handler above.
        /// </summary>
        private void spdHolidayList_EditModeOff(object sender, EventArgs e)
        {
            try
            {
                FinancialConditionManagementSystemTool.Business.spdHolidayList_EditModeOff_Bz ctlLogic =
                    new FinancialConditionManagementSystemTool.Business.spdHolidayList_EditModeOff_Bz();
                ctlLogic.parentForm = this;
                ctlLogic.ControlProsess();
            }
            catch (Exception ex)
            {
                Milestone.Dialog.DialogMessage.ShowErrorMessage(ex.Message + "\r\n" + ex.StackTrace, "", this.Text);
                this.Close();
            }
        }

        /// <summary>
        /// Same pattern as the other buttons; the year box beside it accepts at most four
        /// characters.
        /// </summary>
        private void btnMake_Click(object sender, EventArgs e)
        {
            try
            {
                FinancialConditionManagementSystemTool.Business.btnMake_Click_Bz ctlLogic =
                    new FinancialConditionManagementSystemTool.Business.btnMake_Click_Bz();
                ctlLogic.parentForm = this;
                ctlLogic.ControlProsess();
            }
            catch (Exception ex)
            {
                Milestone.Dialog.DialogMessage.ShowErrorMessage(ex.Message + "\r\n" + ex.StackTrace, "", this.Text);
                this.Close();
            }

        }

        private void txtMakeYear_TextChanged(object sender, EventArgs e)
        {
            // Validation paints a missing field red, so any edit clears the mark even before the
            // value is checked again.
            this.txtMakeYear.BackColor = Color.White;
        }

        private void txtMakeYear_Enter(object sender, EventArgs e)
        {
            // Selecting all on entry lets a typed value replace the old one instead of being added
            // to it.
            this.txtMakeYear.SelectAll();
        }

        private void spdHolidayList_Change(object sender, ChangeEventArgs e)
        {
            // Resets only the edited cell of the first sheet and leaves other marked cells as they
            // are.
            this.spdHolidayList.Sheets[0].Cells[e.Row,e.Column].BackColor = Color.White;
        }

        private void txtServerName_TextChanged(object sender, EventArgs e)
        {
            // The restore check trims before it tests for an empty value, so a box holding only
            // spaces turns red again on the next attempt.
            this.txtServerName.BackColor = Color.White;

        }

        private void txtServerName_Enter(object sender, EventArgs e)
        {
            this.txtServerName.SelectAll();
        }

        private void txtDatabaseName_TextChanged(object sender, EventArgs e)
        {
            this.txtDatabaseName.BackColor = Color.White;
        }

        private void txtDatabaseName_Enter(object sender, EventArgs e)
        {
            this.txtDatabaseName.SelectAll();
        }

        private void txtUserName_TextChanged(object sender, EventArgs e)
        {
            this.txtUserName.BackColor = Color.White;
        }

        private void txtUserName_Enter(object sender, EventArgs e)
        {
            this.txtUserName.SelectAll();
        }

        private void txtPassWord_TextChanged(object sender, EventArgs e)
        {
            this.txtPassWord.BackColor = Color.White;
        }

        private void txtPassWord_Enter(object sender, EventArgs e)
        {
            this.txtPassWord.SelectAll();
        }
        #endregion
    }
}
