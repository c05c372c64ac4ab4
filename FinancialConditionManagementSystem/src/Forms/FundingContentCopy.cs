/*
 * Content copy screen for the funding sheet. Load and the copy button each create an object from
 * Business.FundingContentCopy_Bz, pass it this form and period, and call ControlProsess. period is
 * the target period; if the caller never sets it, the int default 0 is passed. Any exception shows
 * the message with its stack trace and closes the form.
 */
namespace FinancialConditionManagementSystem.Forms
{
    /// <summary>
    /// 概要説明　：　資金繰り表 内容複写画面 (指定した会計期の内容を表示中の会計期へ複写する)
    /// </summary>
    public partial class FundingContentCopy : FinancialConditionManagementSystemCommon.Forms.FinancialConditionManagementSystemFormCommon
    {
        /// <summary>
        /// 複写先の会計期
        /// </summary>
        public int period { get; set; }

        /// <summary>
        /// 内容複写のコンストラクター　：　コンポーネントを初期化
        /// </summary>
        public FundingContentCopy()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Loadイベント　：　複写元に前期を表示
        /// </summary>
        private void FundingContentCopy_Load(object sender, System.EventArgs e)
        {
            try
            {
                // A new business object per event, so the only state the load and copy steps share
                // is the form's controls and period.
                Business.FundingContentCopy_Bz.FundingContentCopy_Load_Bz bz = new Business.FundingContentCopy_Bz.FundingContentCopy_Load_Bz();
                bz.parentForm = this;
                bz.period = period;
                bz.ControlProsess();
            }
            catch (System.Exception ex)
            {
                Milestone.Dialog.DialogMessage.ShowErrorMessage(ex.Message + "\r\n" + ex.StackTrace, "", this.Text);
                this.Close();
            }
        }

        /// <summary>
        /// 複写のClickイベント　：　複写元の内容を複写する (完了時は業務クラスが閉じる)
        /// </summary>
        private void btnCopy_Click(object sender, System.EventArgs e)
        {
            try
            {
                Business.FundingContentCopy_Bz.btnCopy_Click_Bz bz = new Business.FundingContentCopy_Bz.btnCopy_Click_Bz();
                bz.parentForm = this;
                bz.period = period;
                // On success this handler does not close the form. Ending the dialog is left to
                // btnCopy_Click_Bz, which holds the form as parentForm.
                bz.ControlProsess();
            }
            catch (System.Exception ex)
            {
                Milestone.Dialog.DialogMessage.ShowErrorMessage(ex.Message + "\r\n" + ex.StackTrace, "", this.Text);
                // Only an exception makes this handler itself close the form.
                this.Close();
            }
        }

        /// <summary>
        /// キャンセルのClickイベント　：　複写せずに閉じる
        /// </summary>
        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            // Closes without creating any business object, so nothing is copied.
            this.Close();
        }

        /// <summary>
        /// テキストボックスのEnterイベント　：　文字を全選択
        /// </summary>
        private void txtBox_Enter(object sender, System.EventArgs e)
        {
            // Selects all text of the entered box through a new ProcessCommon. The cast fails for
            // senders that are not a TextBox.
            FinancialConditionManagementSystemCommon.Business.ProcessCommon processCommon = new FinancialConditionManagementSystemCommon.Business.ProcessCommon();
            processCommon.textBox = (System.Windows.Forms.TextBox)sender;
            processCommon.SelectAllTextBox();
        }

        /// <summary>
        /// テキストボックスのTextChangedイベント　：　エラー色を戻す
        /// </summary>
        private void txtBox_Changed(object sender, System.EventArgs e)
        {
            // Runs TextBoxChanged on the sender for each text change.
            FinancialConditionManagementSystemCommon.Business.ProcessCommon processCommon = new FinancialConditionManagementSystemCommon.Business.ProcessCommon();
            processCommon.textBox = (System.Windows.Forms.TextBox)sender;
            processCommon.TextBoxChanged();
        }
    }
}
