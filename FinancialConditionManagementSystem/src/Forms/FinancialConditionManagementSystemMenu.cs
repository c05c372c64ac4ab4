/*
 * Main menu form: every event handler creates the matching business object from the _Bz namespace,
 * sets its parentForm to this form and calls ControlProsess, so the real work sits in those
 * objects. Load and Shown run the startup checks and call Application.Exit when their business
 * object reports failure (controlFlg false) or cancellation (notInitCancelFlg true). Shown copies
 * restoreFlg from its business object into a field that the backup/restore click later hands on,
 * so that click sees the value Shown left behind. Load, Shown, the initial-setting click and the
 * backup/restore click detach cmbFundingName_SelectedIndexChanged while their business object runs
 * and attach it again afterwards, so changes those objects make to the combo box do not run the
 * selection logic.
 */
using FinancialConditionManagementSystem.Business.FinancialConditionManagementSystemMenu_Bz;
using Milestone.Business;
using System;
using System.Windows.Forms;

namespace FinancialConditionManagementSystem.Forms
{
    public partial class FinancialConditionManagementSystemMenu : FinancialConditionManagementSystemCommon.Forms.FinancialConditionManagementSystemFormCommon
    {
        /// <summary>
        /// Restore state taken from the Shown business object; stays false until Shown reaches the
        /// assignment, and is passed to the backup/restore business object on each click.
        /// </summary>
        bool restoreFlg = false;

        /// <summary>
        /// コンストラクター
        /// </summary>
        public FinancialConditionManagementSystemMenu()
        {
            // Builds the controls and wires all the Click, SelectedIndexChanged, Load and Shown
            // handlers of this class.
            InitializeComponent();
        }

        /// <summary>
        /// Formロード・イベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FinancialConditionManagementSystemMenu_Load(object sender, EventArgs e)
        {
            // Any exception during startup is shown as a warning with its stack trace, and the
            // application then exits.
            try
            {
                // Detached so that filling or selecting items in cmbFundingName during the Load
                // processing does not run the selection business object before the form is ready.
                cmbFundingName.SelectedIndexChanged -= cmbFundingName_SelectedIndexChanged;

                FinancialConditionManagementSystemMenu_Load_Bz _bz;
                _bz = new FinancialConditionManagementSystemMenu_Load_Bz();
                _bz.parentForm = this;
                _bz.ControlProsess();
                // Application.Exit only asks the message loop to close the forms and returns, so
                // execution continues and the handler is still reattached on the next line.
                if (!_bz.controlFlg)
                {
                    Application.Exit();
                }
                // Reattached only on the normal path; on an exception the catch block exits the
                // application instead.
                cmbFundingName.SelectedIndexChanged += cmbFundingName_SelectedIndexChanged;
            }
            catch (Exception ex)
            {
                Milestone.Dialog.DialogMessage.ShowWarningMessage(ex.Message + "\r\n" + ex.StackTrace, "", Text);
                Application.Exit();
            }
        }

        /// <summary>
        /// Formshownイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FinancialConditionManagementSystemMenu_Shown(object sender, EventArgs e)
        {
            // 起動を断って破棄した画面には Shown を処理しない (Mono は破棄後も Shown を発生させる)
            if (IsDisposed)
            {
                return;
            }
            try
            {
                // Same detach/reattach pattern as Load, covering any combo box changes made by the
                // Shown processing.
                cmbFundingName.SelectedIndexChanged -= cmbFundingName_SelectedIndexChanged;

                FinancialConditionManagementSystemMenu_Shown_Bz _bz;
                _bz = new FinancialConditionManagementSystemMenu_Shown_Bz();
                _bz.parentForm = this;
                _bz.ControlProsess();
                // When the Shown business object sets notInitCancelFlg, the application is closed;
                // as in Load, the method keeps running after Exit.
                if (_bz.notInitCancelFlg)
                {
                    Application.Exit();
                }
                // If Shown throws before this line, the field keeps its false default and the
                // backup/restore click receives false.
                this.restoreFlg = _bz.restoreFlg; //リストア対応 
                cmbFundingName.SelectedIndexChanged += cmbFundingName_SelectedIndexChanged;
            }
            catch (Exception ex)
            {
                Milestone.Dialog.DialogMessage.ShowWarningMessage(ex.Message + "\r\n" + ex.StackTrace, "", Text);
                Application.Exit();
            }
        }

        /// <summary>
        /// btnFundinput Clickイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnFundinput_Click(object sender, EventArgs e)
        {
            // This handler and the other click handlers up to the backup/restore one have no
            // try/catch, so an exception from their business object is not turned into the
            // warning-and-exit path used by Load, Shown and the later handlers.
            btnFundinput_Click_Bz _bz;
            _bz = new btnFundinput_Click_Bz();
            _bz.parentForm = this;
            _bz.ControlProsess();
        }

        /// <summary>
        /// btnAnnualInput Clickイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAnnualInput_Click(object sender, EventArgs e)
        {
            btnAnnualInput_Click_Bz _bz;
            _bz = new btnAnnualInput_Click_Bz();
            _bz.parentForm = this;
            _bz.ControlProsess();
        }

        /// <summary>
        /// btnCollect Clickイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnBillCollectManagement_Click(object sender, EventArgs e)
        {
            // The designer wires btnBillRecoveryManagement to this handler, so the recovery button
            // runs the collect business object.
            btnBillCollectManagement_Click_Bz _bz;
            _bz = new btnBillCollectManagement_Click_Bz();
            _bz.parentForm = this;
            _bz.ControlProsess();
        }

        /// <summary>
        /// btnElectronicBillManagement(回収)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnElectronicBillCollectManagement_Click(object sender, EventArgs e)
        {
            // Wired to btnElectronicBillRecoveryManagement, the electronic-bill recovery button.
            btnElectronicBillCollectManagement_Click_Bz _bz;
            _bz = new btnElectronicBillCollectManagement_Click_Bz();
            _bz.parentForm = this;
            _bz.ControlProsess();
        }
        /// <summary>
        /// btnBillPaymentMaxagement Clickイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnBillPaymentManagement_Click(object sender, EventArgs e)
        {
            btnBillPaymentManagement_Click_Bz _bz;
            _bz = new btnBillPaymentManagement_Click_Bz();
            _bz.parentForm = this;
            _bz.ControlProsess();
        }

        /// <summary>
        /// btnElectronicBillPaymentManagement Clickイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnElectronicBillPaymentManagement_Click(object sender, EventArgs e)
        {
            btnElectronicBillPaymentManagement_Click_Bz _bz;
            _bz = new btnElectronicBillPaymentManagement_Click_Bz();
            _bz.parentForm = this;
            _bz.ControlProsess();
        }
        /// <summary>
        /// btnSimulation Clockイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSimulation_Click(object sender, EventArgs e)
        {
            // btnSimulation starts hidden in the designer, so this runs only after other code
            // makes the button visible.
            btnSimulation_Click_Bz _bz;
            _bz = new btnSimulation_Click_Bz();
            _bz.parentForm = this;
            _bz.ControlProsess();
        }
        /// <summary>
        /// btnDebtRepaymentSimulation Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDebtRepaymentSimulation_Click(object sender, EventArgs e)
        {
            // btnDebtRepaymentSimulation also starts hidden, so this handler needs it made visible
            // first.
            btnDebtRepaymentSimulation_Click_Bz _bz;
            _bz = new btnDebtRepaymentSimulation_Click_Bz();
            _bz.parentForm = this;
            _bz.ControlProsess();
        }
        /// <summary>
        /// btnLeaseRrepaymentSimulation Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnLeaseRrepaymentSimulation_Click(object sender, EventArgs e)
        {
            btnLeaseRrepaymentSimulation_Click_Bz _bz;
            _bz = new btnLeaseRrepaymentSimulation_Click_Bz();
            _bz.parentForm = this;
            _bz.ControlProsess();
        }

        /// <summary>
        /// btnInitialSetting Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnInitialSetting_Click(object sender, EventArgs e)
        {
            // Detached so that any change the initial-setting business object makes to
            // cmbFundingName does not run the selection handler while that processing is still
            // running.
            cmbFundingName.SelectedIndexChanged -= cmbFundingName_SelectedIndexChanged;

            btnInitialSetting_Click_Bz _bz;
            _bz = new btnInitialSetting_Click_Bz();
            _bz.parentForm = this;
            _bz.ControlProsess();
            cmbFundingName.SelectedIndexChanged += cmbFundingName_SelectedIndexChanged;
        }

        /// <summary>
        /// btnFinancialInstitutionSetting Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnFinancialInstitutionSetting_Click(object sender, System.EventArgs e)
        {
            btnFinancialInstitutionSetting_Click_Bz _bz;
            _bz = new btnFinancialInstitutionSetting_Click_Bz();
            _bz.parentForm = this;
            _bz.ControlProsess();
        }

        /// <summary>
        /// Same delegation pattern for the leasing company setting button.
        /// </summary>
        private void btnLeasingCompanySetting_Click(object sender, System.EventArgs e)
        {
            btnLeasingCompanySetting_Click_Bz _bz;
            _bz = new btnLeasingCompanySetting_Click_Bz();
            _bz.parentForm = this;
            _bz.ControlProsess();
        }

        /// <summary>
        /// btnBackupRestore Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnBackupRestore_Click(object sender, EventArgs e)
        {
            // Detached for the length of the backup/restore processing, which can change the
            // contents of cmbFundingName.
            cmbFundingName.SelectedIndexChanged -= cmbFundingName_SelectedIndexChanged;
            btnBackupRestore_Click_Bz _bz;
            _bz = new btnBackupRestore_Click_Bz();
            _bz.parentForm = this;
            // A bool is copied here, so any change the business object makes to its own restoreFlg
            // is not written back to this form's field.
            _bz.restoreFlg = restoreFlg; //リストア専用 20230602
            _bz.ControlProsess();
            cmbFundingName.SelectedIndexChanged += cmbFundingName_SelectedIndexChanged;
        }

        //リストア対応：ここから
        /// <summary>
        /// btnEnd Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnEnd_Click(object sender, EventArgs e)
        {
            try
            {
                // Closing logic lives in the business object; any exception it throws is shown and
                // then ends the application.
                btnEnd_Click_Bz _bz;
                _bz = new btnEnd_Click_Bz();
                _bz.parentForm = this;
                _bz.ControlProsess();
            }
            catch (Exception ex)
            {
                Milestone.Dialog.DialogMessage.ShowWarningMessage(ex.Message + "\r\n" + ex.StackTrace, "", Text);
                Application.Exit();
            }
        }
        //リストア対応：ここまで

        /// <summary>
        /// btnCollectPaymentSetting Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCollectPaymentSetting_Click(object sender, EventArgs e)
        {
            try
            {
                // Settings for collection and issue (transfer) destinations; errors take the same
                // warning-and-exit path.
                btnCollectPaymentSetting_Click_Bz _bz;
                _bz = new btnCollectPaymentSetting_Click_Bz();
                _bz.parentForm = this;
                _bz.ControlProsess();
            }
            catch (Exception ex)
            {
                Milestone.Dialog.DialogMessage.ShowWarningMessage(ex.Message + "\r\n" + ex.StackTrace, "", Text);
                Application.Exit();
            }
        }

        //リストア対応：ここから
        /// <summary>
        /// cmbFundingName SelectedIndexChanged
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbFundingName_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Runs only while attached; Load, Shown, initial setting and backup/restore detach it
            // around their own changes, so it reacts mainly to the user's selection.
            try
            {
                cmbFundingName_SelectedIndexChanged_Bz _bz;
                _bz = new cmbFundingName_SelectedIndexChanged_Bz();
                _bz.parentForm = this;
                _bz.ControlProsess();
            }
            catch (Exception ex)
            {
                Milestone.Dialog.DialogMessage.ShowWarningMessage(ex.Message + "\r\n" + ex.StackTrace, "", Text);
                Application.Exit();
            }
        }
        //リストア対応：ここまで

        /// <summary>
        /// btnDelete Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                // The delete business object reads its state through parentForm; btnDelete sits
                // next to cmbFundingName and has TabStop off.
                btnDelete_Click_Bz _bz;
                _bz = new btnDelete_Click_Bz();
                _bz.parentForm = this;
                _bz.ControlProsess();
            }
            catch (Exception ex)
            {
                Milestone.Dialog.DialogMessage.ShowWarningMessage(ex.Message + "\r\n" + ex.StackTrace, "", Text);
                Application.Exit();
            }
        }

        /// <summary>
        /// btnHolidayDataInput_Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnHolidayDataInput_Click(object sender, EventArgs e)
        {
            try
            {
                // Holiday calendar import; any exception shows a warning and exits the
                // application.
                btnHolidayDataInput_Click_Bz _bz;
                _bz = new btnHolidayDataInput_Click_Bz();
                _bz.parentForm = this;
                _bz.ControlProsess();
            }
            catch (Exception ex)
            {
                Milestone.Dialog.DialogMessage.ShowWarningMessage(ex.Message + "\r\n" + ex.StackTrace, "", Text);
                Application.Exit();
            }
        }

        /// <summary>
        /// btnDispsettinng_Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDispsetting_Click(object sender, EventArgs e)
        {
            try
            {
                // Screen item settings; the same wrap of warning plus Application.Exit applies to
                // any failure.
                btnDispsetting_Click_Bz _bz;
                _bz = new btnDispsetting_Click_Bz();
                _bz.parentForm = this;
                _bz.ControlProsess();
            }
            catch (Exception ex)
            {
                Milestone.Dialog.DialogMessage.ShowWarningMessage(ex.Message + "\r\n" + ex.StackTrace, "", Text);
                Application.Exit();
            }
        }
    }
}
