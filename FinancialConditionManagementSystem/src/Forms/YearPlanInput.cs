/*
 * Runs the year-plan input screen, a six-tab menu of buttons in which each Click handler passes
 * the work to its own business object from the YearPlanInput_Bz namespace. Every handler follows
 * the same sequence: create a new business object, give it this form through parentForm, then call
 * ControlProsess. Each object is a local variable that is dropped when its handler returns, so
 * nothing carries over between clicks in this code. The Load handler runs the same sequence before
 * any button is used. The shared btnAddItem_Click also passes the clicked button, so one handler
 * serves all sixty extra-item buttons. Any exception is shown with its message and stack trace,
 * and the form then closes; only the close button skips that path.
 */
using Milestone.Dialog;
using System;
using System.Windows.Forms;
using FinancialConditionManagementSystem.Business.YearPlanInput_Bz;
using FinancialConditionManagementSystemCommon.Forms;
using Milestone.Business;

namespace FinancialConditionManagementSystem.Forms
{
    public partial class YearPlanInput : FinancialConditionManagementSystemFormCommon
    {
        #region コンストラクタ
        /// ------------------------------------------------------
        /// <summary>
        /// 年間入力 コンストラクタ
        /// </summary>
        /// <remarks>
        /// 年間入力を初期化
        /// </remarks>
        /// <create>2024/06/07</create>
        /// ------------------------------------------------------
        public YearPlanInput()
        {
            // InitializeComponent builds the six tab pages and attaches the Load handler and every
            // Click handler below, so it must run before the form is shown. It creates
            // btnAddItem01 to btnAddItem60 with Visible set to false, so those buttons stay hidden
            // until other code sets Visible to true.
            InitializeComponent();
        }
        #endregion

        #region イベント処理
        /// <summary>
        /// 年間入力画面 Loadイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void YearPlanInput_Load(object sender, EventArgs e)
        {
            // The designer attaches this handler to the form's Load event, so it runs once, before
            // the user can press any button on the tabs.
            try
            {
                // The Load step uses its own business class, separate from any button's class, so
                // work done when the screen opens is kept apart from work done when a button is
                // clicked.
                YearPlanInput_Load_Bz bz = new YearPlanInput_Load_Bz();
                // parentForm is assigned before ControlProsess is called, so the business object
                // already holds a reference to this form when it runs. btnBillCollection,
                // btnBillPickingUp and all sixty add-item buttons are public fields in the
                // designer part, so code holding that reference can reach them directly.
                bz.parentForm = this;
                bz.ControlProsess();

            }
            catch (Exception ex)
            {
                // The dialog shows the exception message, a line break and the full stack trace.
                // It passes an empty second argument and uses the form's caption, 年間予定入力, as the
                // third.
                DialogMessage.ShowErrorMessage(ex.Message + "\r\n" + ex.StackTrace, "", this.Text);
                // A failure during Load closes the whole screen instead of leaving it open half
                // set up. Every button handler below does the same on failure.
                this.Close();
            }
        }

        /// <summary>
        /// 現金売上ボタン押下時イベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCashSalesInput_Click(object sender, EventArgs e)
        {
            try
            {

                // Handles the first button on the 経常収入 tab, labelled 現金売上入力 管理表. A new business
                // object is created on every click.
                btnCashSalesInput_Click_Bz bz = new btnCashSalesInput_Click_Bz();
                bz.parentForm = this;
                bz.ControlProsess();
            }
            catch (Exception ex)
            {
                DialogMessage.ShowErrorMessage(ex.Message + "\r\n" + ex.StackTrace, "", this.Text);
                this.Close();
            }
        }

        /// <summary>
        /// 売掛金回収押下時イベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSalesProceedsCollection_Click(object sender, EventArgs e)
        {
            try
            {

                // Handles the second button on the 経常収入 tab, 売掛金回収 管理表.
                btnSalesProceedsCollection_Click_Bz bz = new btnSalesProceedsCollection_Click_Bz();
                bz.parentForm = this;
                bz.ControlProsess();
            }
            catch (Exception ex)
            {
                DialogMessage.ShowErrorMessage(ex.Message + "\r\n" + ex.StackTrace, "", this.Text);
                this.Close();
            }
        }

        /// <summary>
        /// 手形回収ボタン押下時イベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnBillCollection_Click(object sender, EventArgs e)
        {
            try
            {

                // Handles the third button on the 経常収入 tab, 手形回収 管理表, whose field is public in the
                // designer part.
                btnBillCollection_Click_Bz bz = new btnBillCollection_Click_Bz();
                bz.parentForm = this;
                bz.ControlProsess();
            }
            catch (Exception ex)
            {
                DialogMessage.ShowErrorMessage(ex.Message + "\r\n" + ex.StackTrace, "", this.Text);
                this.Close();
            }
        }

        /// <summary>
        /// その他収入ボタン押下時イベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnEtcIncome_Click(object sender, EventArgs e)
        {
            try
            {

                // Handles the fourth fixed button on the 経常収入 tab, その他収入 管理表.
                btnEtcIncome_Click_Bz bz = new btnEtcIncome_Click_Bz();
                bz.parentForm = this;
                bz.ControlProsess();
            }
            catch (Exception ex)
            {
                DialogMessage.ShowErrorMessage(ex.Message + "\r\n" + ex.StackTrace, "", this.Text);
                this.Close();
            }
        }

        /// <summary>
        /// 現金支払ボタン押下時イベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCashPayment_Click(object sender, EventArgs e)
        {
            try
            {

                // Handles the first button on the 経常支出 tab, 現金支払 管理表.
                btnCashPayment_Click_Bz bz = new btnCashPayment_Click_Bz();
                bz.parentForm = this;
                bz.ControlProsess();
            }
            catch (Exception ex)
            {
                DialogMessage.ShowErrorMessage(ex.Message + "\r\n" + ex.StackTrace, "", this.Text);
                this.Close();
            }
        }

        /// <summary>
        /// 買掛金支払ボタン押下時イベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAccountsPayablePayment_Click(object sender, EventArgs e)
        {
            try
            {

                // Handles the 買掛金支払 管理表 button, second on the 経常支出 tab.
                btnAccountsPayablePayment_Click_Bz bz = new btnAccountsPayablePayment_Click_Bz();
                bz.parentForm = this;
                bz.ControlProsess();
            }
            catch (Exception ex)
            {
                DialogMessage.ShowErrorMessage(ex.Message + "\r\n" + ex.StackTrace, "", this.Text);
                this.Close();
            }
        }

        /// <summary>
        /// 手形振出ボタン押下時イベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnBillPickingUp_Click(object sender, EventArgs e)
        {
            try
            {

                // Handles 手形振出 管理表 on the 経常支出 tab. Like btnBillCollection, its field is public.
                btnBillPickingUp_Click_Bz bz = new btnBillPickingUp_Click_Bz();
                bz.parentForm = this;
                bz.ControlProsess();
            }
            catch (Exception ex)
            {
                DialogMessage.ShowErrorMessage(ex.Message + "\r\n" + ex.StackTrace, "", this.Text);
                this.Close();
            }
        }

        /// <summary>
        /// 人件費・労務費支払ボタン押下時イベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPersonnelExpenses_Click(object sender, EventArgs e)
        {
            try
            {

                // Handles 人件費・労務費支払 管理表, the fourth button on the 経常支出 tab.
                btnPersonnelExpenses_Click_Bz bz = new btnPersonnelExpenses_Click_Bz();
                bz.parentForm = this;
                bz.ControlProsess();
            }
            catch (Exception ex)
            {
                DialogMessage.ShowErrorMessage(ex.Message + "\r\n" + ex.StackTrace, "", this.Text);
                this.Close();
            }
        }

        /// <summary>
        /// その他支払ボタン押下時イベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnEtcPayment_Click(object sender, EventArgs e)
        {
            try
            {

                // Handles その他支払 管理表 on the 経常支出 tab.
                btnEtcPayment_Click_Bz bz = new btnEtcPayment_Click_Bz();
                bz.parentForm = this;
                bz.ControlProsess();
            }
            catch (Exception ex)
            {
                DialogMessage.ShowErrorMessage(ex.Message + "\r\n" + ex.StackTrace, "", this.Text);
                this.Close();
            }
        }

        /// <summary>
        /// 支払利息ボタン押下時イベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnInterestExpense_Click(object sender, EventArgs e)
        {
            try
            {

                // Handles 支払利息 管理表, the rightmost button in the top row of the 経常支出 tab. In the
                // designer its TabIndex is 18, the same as btnBillPickingUp.
                btnInterestExpense_Click_Bz bz = new btnInterestExpense_Click_Bz();
                bz.parentForm = this;
                bz.ControlProsess();
            }
            catch (Exception ex)
            {
                DialogMessage.ShowErrorMessage(ex.Message + "\r\n" + ex.StackTrace, "", this.Text);
                this.Close();
            }
        }

        /// <summary>
        /// 設備売却収入ボタン押下時イベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnEquipmentSaleIncom_Click(object sender, EventArgs e)
        {
            try
            {

                // Handles 設備売却収入 管理表, the first button on the 設備収入 tab.
                btnEquipmentSaleIncom_Click_Bz bz = new btnEquipmentSaleIncom_Click_Bz();
                bz.parentForm = this;
                bz.ControlProsess();
            }
            catch (Exception ex)
            {
                DialogMessage.ShowErrorMessage(ex.Message + "\r\n" + ex.StackTrace, "", this.Text);
                this.Close();
            }
        }

        /// <summary>
        /// その他設備関連収入ボタン押下時イベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnEtcEquipmentSaleIncom_Click(object sender, EventArgs e)
        {
            try
            {

                // Handles その他設備関連収入 管理表, the second fixed button on the 設備収入 tab.
                btnEtcEquipmentSaleIncom_Click_Bz bz = new btnEtcEquipmentSaleIncom_Click_Bz();
                bz.parentForm = this;
                bz.ControlProsess();
            }
            catch (Exception ex)
            {
                DialogMessage.ShowErrorMessage(ex.Message + "\r\n" + ex.StackTrace, "", this.Text);
                this.Close();
            }
        }

        /// <summary>
        /// 設備購入支出ボタン押下時イベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnEquipmentPurchaseSpending_Click(object sender, EventArgs e)
        {
            try
            {

                // Handles 設備購入支出 管理表, the first button on the 設備支出 tab.
                btnEquipmentPurchaseSpending_Click_Bz bz = new btnEquipmentPurchaseSpending_Click_Bz();
                bz.parentForm = this;
                bz.ControlProsess();
            }
            catch (Exception ex)
            {
                DialogMessage.ShowErrorMessage(ex.Message + "\r\n" + ex.StackTrace, "", this.Text);
                this.Close();
            }
        }

        /// <summary>
        /// その他設備関連支出ボタン押下時イベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnEtcEquipmentPurchaseSpending_Click(object sender, EventArgs e)
        {
            try
            {

                // Handles その他設備関連支出 管理表 on the 設備支出 tab.
                btnEtcEquipmentPurchaseSpending_Click_Bz bz = new btnEtcEquipmentPurchaseSpending_Click_Bz();
                bz.parentForm = this;
                bz.ControlProsess();
            }
            catch (Exception ex)
            {
                DialogMessage.ShowErrorMessage(ex.Message + "\r\n" + ex.StackTrace, "", this.Text);
                this.Close();
            }
        }

        /// <summary>
        /// 借入金(金融機関)ボタン押下時イベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnLoanFinancialInstitution_Click(object sender, EventArgs e)
        {
            try
            {

                // Handles 借入金(金融機関) 管理表, the first button on the 財務収入 tab.
                btnLoanFinancialInstitution_Click_Bz bz = new btnLoanFinancialInstitution_Click_Bz();
                bz.parentForm = this;
                bz.ControlProsess();
            }
            catch (Exception ex)
            {
                DialogMessage.ShowErrorMessage(ex.Message + "\r\n" + ex.StackTrace, "", this.Text);
                this.Close();
            }
        }

        /// <summary>
        /// 借入金(その他)ボタン押下時イベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnLoanEtc_Click(object sender, EventArgs e)
        {
            try
            {

                // Handles 借入金(その他) 管理表 on the 財務収入 tab.
                btnLoanEtc_Click_Bz bz = new btnLoanEtc_Click_Bz();
                bz.parentForm = this;
                bz.ControlProsess();
            }
            catch (Exception ex)
            {
                DialogMessage.ShowErrorMessage(ex.Message + "\r\n" + ex.StackTrace, "", this.Text);
                this.Close();
            }
        }

        /// <summary>
        /// 預金預入ボタン押下時イベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDepositDeposit_Click(object sender, EventArgs e)
        {
            try
            {

                // Handles 預金預入 管理表, the third button on the 財務収入 tab.
                btnDepositDeposit_Click_Bz bz = new btnDepositDeposit_Click_Bz();
                bz.parentForm = this;
                bz.ControlProsess();
            }
            catch (Exception ex)
            {
                DialogMessage.ShowErrorMessage(ex.Message + "\r\n" + ex.StackTrace, "", this.Text);
                this.Close();
            }
        }

        /// <summary>
        /// その他財務収入ボタン押下時イベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnEtcFinancialIncome_Click(object sender, EventArgs e)
        {
            try
            {

                // Handles その他財務収入 管理表, the last fixed button on the 財務収入 tab.
                btnEtcFinancialIncome_Click_Bz bz = new btnEtcFinancialIncome_Click_Bz();
                bz.parentForm = this;
                bz.ControlProsess();
            }
            catch (Exception ex)
            {
                DialogMessage.ShowErrorMessage(ex.Message + "\r\n" + ex.StackTrace, "", this.Text);
                this.Close();
            }
        }

        /// <summary>
        /// 借入金返済(金融機関)ボタン押下時イベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnLoanRepaymentFinancialInstitution_Click(object sender, EventArgs e)
        {
            try
            {

                // Handles 借入金返済 (金融機関)管理表, the first of six fixed buttons on the 財務支出 tab.
                btnLoanRepaymentFinancialInstitution_Click_Bz bz = new btnLoanRepaymentFinancialInstitution_Click_Bz();
                bz.parentForm = this;
                bz.ControlProsess();
            }
            catch (Exception ex)
            {
                DialogMessage.ShowErrorMessage(ex.Message + "\r\n" + ex.StackTrace, "", this.Text);
                this.Close();
            }
        }

        /// <summary>
        /// 借入金返済(その他)ボタン押下時イベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnLoanRepaymentEtc_Click(object sender, EventArgs e)
        {
            try
            {

                // Handles 借入金返済(その他) 管理表 on the 財務支出 tab.
                btnLoanRepaymentEtc_Click_Bz bz = new btnLoanRepaymentEtc_Click_Bz();
                bz.parentForm = this;
                bz.ControlProsess();
            }
            catch (Exception ex)
            {
                DialogMessage.ShowErrorMessage(ex.Message + "\r\n" + ex.StackTrace, "", this.Text);
                this.Close();
            }
        }

        /// <summary>
        /// リース返済ボタン押下時イベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnLeaseRepayment_Click(object sender, EventArgs e)
        {
            try
            {

                // Handles リース返済 管理表 on the 財務支出 tab.
                btnLeaseRepayment_Click_Bz bz = new btnLeaseRepayment_Click_Bz();
                bz.parentForm = this;
                bz.ControlProsess();
            }
            catch (Exception ex)
            {
                DialogMessage.ShowErrorMessage(ex.Message + "\r\n" + ex.StackTrace, "", this.Text);
                this.Close();
            }
        }

        /// <summary>
        /// 預金払出ボタン押下時イベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSavingsExpenses_Click(object sender, EventArgs e)
        {
            try
            {

                // Handles 預金払出 管理表 on the 財務支出 tab.
                btnSavingsExpenses_Click_Bz bz = new btnSavingsExpenses_Click_Bz();
                bz.parentForm = this;
                bz.ControlProsess();
            }
            catch (Exception ex)
            {
                DialogMessage.ShowErrorMessage(ex.Message + "\r\n" + ex.StackTrace, "", this.Text);
                this.Close();
            }
        }

        /// <summary>
        /// 税金支払ボタン押下時イベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnTaxPayment_Click(object sender, EventArgs e)
        {
            try
            {

                // Handles 税金支払 管理表 on the 財務支出 tab.
                btnTaxPayment_Click_Bz bz = new btnTaxPayment_Click_Bz();
                bz.parentForm = this;
                bz.ControlProsess();
            }
            catch (Exception ex)
            {
                DialogMessage.ShowErrorMessage(ex.Message + "\r\n" + ex.StackTrace, "", this.Text);
                this.Close();
            }
        }

        /// <summary>
        /// その他財務支出ボタン押下時イベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOtherFinancialExpenditure_Click(object sender, EventArgs e)
        {
            try
            {

                // Handles その他財務支出 管理表, the rightmost button in the top row of the 財務支出 tab.
                btnOtherFinancialExpenditure_Click_Bz bz = new btnOtherFinancialExpenditure_Click_Bz();
                bz.parentForm = this;
                bz.ControlProsess();
            }
            catch (Exception ex)
            {
                DialogMessage.ShowErrorMessage(ex.Message + "\r\n" + ex.StackTrace, "", this.Text);
                this.Close();
            }
        }

        /// <summary>
        /// 追加項目（固定対象外）ボタン押下時イベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAddItem_Click(object sender, EventArgs e)
        {
            // The designer attaches this one handler to all sixty add-item buttons. Each tab holds
            // ten of them in two rows of five below its fixed buttons: 01–10 on 経常収入, 11–20 on
            // 経常支出, and so on up to 51–60 on 財務支出.
            try
            {

                btnAddItem_Click_Bz bz = new btnAddItem_Click_Bz();
                bz.parentForm = this;
                // sender is the Button that raised Click. Apart from parentForm, it is the only
                // value passed here that differs between the sixty buttons, so it must be set
                // before ControlProsess. For example, btnAddItem07 and btnAddItem53 arrive here
                // with the same form but different sender objects.
                bz.sender = sender;
                bz.ControlProsess();
            }
            catch (Exception ex)
            {
                DialogMessage.ShowErrorMessage(ex.Message + "\r\n" + ex.StackTrace, "", this.Text);
                this.Close();
            }
        }

        /// <summary>
        /// 閉じるボタン押下時イベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClose_Click(object sender, EventArgs e)
        {
            // Closing needs no business object and has no try/catch, so it is the only handler
            // here that does not go through the error dialog.
            this.Close();
        }
        #endregion
    }
}
