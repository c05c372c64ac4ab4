/*
 * Closing screen for the funding sheet. Each working handler creates a new object from
 * Business.FundingConfirm_Bz, gives it this form as parentForm plus contents_Data, and calls
 * ControlProsess, so the form keeps no logic of its own. contents_Data is passed on as it stands
 * when Load or the confirm click runs, so the caller sets it before showing the form. Any
 * exception is shown with its stack trace and closes the form.
 */
namespace FinancialConditionManagementSystem.Forms
{
    /// <summary>
    /// 概要説明　：　資金繰り表 締め処理画面 (指定した年月度以前を締める)
    /// </summary>
    public partial class FundingConfirm : FinancialConditionManagementSystemCommon.Forms.FinancialConditionManagementSystemFormCommon
    {
        /// <summary>
        /// 処理状況データ (会計期・締め対象年月)
        /// </summary>
        public FinancialConditionManagementSystem.Data.Contents_Data contents_Data { get; set; }

        /// <summary>
        /// 締め処理のコンストラクター　：　コンポーネントを初期化
        /// </summary>
        public FundingConfirm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Loadイベント　：　締め対象の年月を表示
        /// </summary>
        private void FundingConfirm_Load(object sender, System.EventArgs e)
        {
            try
            {
                // A fresh business object per event, so only the form's controls and contents_Data
                // carry over from Load to a later confirm.
                Business.FundingConfirm_Bz.FundingConfirm_Load_Bz bz = new Business.FundingConfirm_Bz.FundingConfirm_Load_Bz();
                bz.parentForm = this;
                bz.contents_Data = contents_Data;
                bz.ControlProsess();
            }
            catch (System.Exception ex)
            {
                // Message and stack trace go into one dialog, split by CRLF, with the form's title
                // as caption.
                Milestone.Dialog.DialogMessage.ShowErrorMessage(ex.Message + "\r\n" + ex.StackTrace, "", this.Text);
                this.Close();
            }
        }

        /// <summary>
        /// 締め処理のClickイベント　：　指定した年月度以前を締めて閉じる
        /// </summary>
        private void btnConfirm_Click(object sender, System.EventArgs e)
        {
            try
            {
                Business.FundingConfirm_Bz.btnConfirm_Click_Bz bz = new Business.FundingConfirm_Bz.btnConfirm_Click_Bz();
                bz.parentForm = this;
                bz.contents_Data = contents_Data;
                bz.ControlProsess();
                // controlFlg decides whether the dialog ends. When the business class leaves it
                // false, the form stays open and confirm can be pressed again.
                if (bz.controlFlg)
                {
                    this.Close();
                }
            }
            catch (System.Exception ex)
            {
                Milestone.Dialog.DialogMessage.ShowErrorMessage(ex.Message + "\r\n" + ex.StackTrace, "", this.Text);
                // Unlike a false controlFlg, an exception always ends the dialog.
                this.Close();
            }
        }

        /// <summary>
        /// キャンセルのClickイベント　：　締めずに閉じる
        /// </summary>
        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// テキストボックスのEnterイベント　：　文字を全選択
        /// </summary>
        private void txtBox_Enter(object sender, System.EventArgs e)
        {
            // A new ProcessCommon is made for each event and pointed at the text box that raised
            // it. The cast assumes only TextBox controls are wired to this handler.
            FinancialConditionManagementSystemCommon.Business.ProcessCommon processCommon = new FinancialConditionManagementSystemCommon.Business.ProcessCommon();
            processCommon.textBox = (System.Windows.Forms.TextBox)sender;
            processCommon.SelectAllTextBox();
        }

        /// <summary>
        /// テキストボックスのTextChangedイベント　：　エラー色を戻す
        /// </summary>
        private void txtBox_Changed(object sender, System.EventArgs e)
        {
            // Same pattern as the Enter handler, with TextBoxChanged run on every text change.
            FinancialConditionManagementSystemCommon.Business.ProcessCommon processCommon = new FinancialConditionManagementSystemCommon.Business.ProcessCommon();
            processCommon.textBox = (System.Windows.Forms.TextBox)sender;
            processCommon.TextBoxChanged();
        }
    }
}
