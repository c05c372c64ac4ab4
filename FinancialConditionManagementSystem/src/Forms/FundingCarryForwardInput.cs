/*
 * Runs a small dialog for entering a carry-forward amount, with the data held in
 * fundingSheet_Data. Load and the register button each hand this form and fundingSheet_Data to
 * their own business object and call ControlProsess. An exception there shows the message and
 * stack trace, and the dialog then closes. Cancel closes without any business call. The amount box
 * is formatted through a fresh ProcessCommon on enter, leave and text change.
 */
namespace FinancialConditionManagementSystem.Forms
{
    /// <summary>
    /// 概要説明　：　資金繰り表 前月繰越金 (期首の繰越金) 入力画面
    /// </summary>
    public partial class FundingCarryForwardInput : FinancialConditionManagementSystemCommon.Forms.FinancialConditionManagementSystemFormCommon
    {
        /// <summary>
        /// 資金繰りデータ (会計期・年月・繰越金)
        /// </summary>
        public FinancialConditionManagementSystem.Data.FundingSheet_Data fundingSheet_Data { get; set; }

        /// <summary>
        /// 繰越金入力のコンストラクター　：　コンポーネントを初期化
        /// </summary>
        public FundingCarryForwardInput()
        {
            // The constructor does not set fundingSheet_Data; the caller must assign it before
            // showing the dialog so that Load can pass it on.
            InitializeComponent();
        }

        /// <summary>
        /// Loadイベント　：　現在の繰越金を表示
        /// </summary>
        private void FundingCarryForwardInput_Load(object sender, System.EventArgs e)
        {
            try
            {
                Business.FundingCarryForwardInput_Bz.FundingCarryForwardInput_Load_Bz bz = new Business.FundingCarryForwardInput_Bz.FundingCarryForwardInput_Load_Bz();
                bz.parentForm = this;
                // Each handler reads the property when it runs, so the load and register business
                // objects get whatever it holds at that moment.
                bz.fundingSheet_Data = fundingSheet_Data;
                bz.ControlProsess();
            }
            catch (System.Exception ex)
            {
                // The error dialog is followed by a close, the same as in the register handler.
                Milestone.Dialog.DialogMessage.ShowErrorMessage(ex.Message + "\r\n" + ex.StackTrace, "", this.Text);
                this.Close();
            }
        }

        /// <summary>
        /// 登録のClickイベント　：　繰越金を登録する (登録後は業務クラスが閉じる)
        /// </summary>
        private void btnConfirm_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Register has its own business class; this handler only wires it and calls
                // ControlProsess.
                Business.FundingCarryForwardInput_Bz.btnConfirm_Click_Bz bz = new Business.FundingCarryForwardInput_Bz.btnConfirm_Click_Bz();
                bz.parentForm = this;
                bz.fundingSheet_Data = fundingSheet_Data;
                bz.ControlProsess();
            }
            catch (System.Exception ex)
            {
                Milestone.Dialog.DialogMessage.ShowErrorMessage(ex.Message + "\r\n" + ex.StackTrace, "", this.Text);
                this.Close();
            }
        }

        /// <summary>
        /// キャンセルのClickイベント　：　登録せずに閉じる
        /// </summary>
        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            // Closes directly without calling any business object.
            this.Close();
        }

        /// <summary>
        /// 金額テキストボックスのEnterイベント　：　カンマを外して全選択
        /// </summary>
        private void txtCarryForward_Enter(object sender, System.EventArgs e)
        {
            // The sender is cast to TextBox, so this handler works only when wired to the amount
            // box or another TextBox.
            FinancialConditionManagementSystemCommon.Business.ProcessCommon processCommon = new FinancialConditionManagementSystemCommon.Business.ProcessCommon();
            processCommon.textBox = (System.Windows.Forms.TextBox)sender;
            processCommon.MoneyTextBoxEnter();
        }

        /// <summary>
        /// 金額テキストボックスのLeaveイベント　：　カンマ区切りで表示
        /// </summary>
        private void txtCarryForward_Leave(object sender, System.EventArgs e)
        {
            FinancialConditionManagementSystemCommon.Business.ProcessCommon processCommon = new FinancialConditionManagementSystemCommon.Business.ProcessCommon();
            processCommon.textBox = (System.Windows.Forms.TextBox)sender;
            processCommon.MoneyTextBoxLeave();
        }

        /// <summary>
        /// 金額テキストボックスのTextChangedイベント　：　エラー色を戻す
        /// </summary>
        private void txtCarryForward_TextChanged(object sender, System.EventArgs e)
        {
            // Runs on every change to Text, including changes made by the Enter and Leave
            // formatting.
            FinancialConditionManagementSystemCommon.Business.ProcessCommon processCommon = new FinancialConditionManagementSystemCommon.Business.ProcessCommon();
            processCommon.textBox = (System.Windows.Forms.TextBox)sender;
            processCommon.TextBoxChanged();
        }
    }
}
