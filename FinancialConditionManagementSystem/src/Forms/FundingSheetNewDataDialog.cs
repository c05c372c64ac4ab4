/*
 * Dialog that creates the funding sheet for the next accounting period. On Load, a business object
 * fills the dialog's controls through parentForm. The Make button runs the creation business
 * object and copies its controlFlg into NewDataOK. The dialog closes only when that flag is true,
 * so after the dialog closes the caller checks NewDataOK to see whether a sheet was made. Cancel,
 * errors and failed attempts never set NewDataOK to true.
 */
namespace FinancialConditionManagementSystem.Forms
{
    /// <summary>
    /// 概要説明　：　資金繰り表 新規作成画面 (次の会計期の資金繰り表を作る)
    /// </summary>
    public partial class FundingSheetNewDataDialog : FinancialConditionManagementSystemCommon.Forms.FinancialConditionManagementSystemFormCommon
    {
        /// <summary>
        /// 作成して閉じたとき true
        /// </summary>
        public bool NewDataOK { get; set; }

        /// <summary>
        /// 新規作成のコンストラクター　：　コンポーネントを初期化
        /// </summary>
        public FundingSheetNewDataDialog()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Loadイベント　：　作成する会計期を表示
        /// </summary>
        private void FundingSheetNewDataDialog_Load(object sender, System.EventArgs e)
        {
            try
            {
                Business.FundingSheetNewDataDialog_Bz.FundingSheetNewDataDialog_Load_Bz bz = new Business.FundingSheetNewDataDialog_Bz.FundingSheetNewDataDialog_Load_Bz();
                bz.parentForm = this;
                bz.ControlProsess();
            }
            catch (System.Exception ex)
            {
                Milestone.Dialog.DialogMessage.ShowErrorMessage(ex.Message + "\r\n" + ex.StackTrace, "", this.Text);
                this.Close();
            }
        }

        /// <summary>
        /// 作成のClickイベント　：　会計期の資金繰り表を作成して閉じる
        /// </summary>
        private void btnMaking_Click(object sender, System.EventArgs e)
        {
            try
            {
                Business.FundingSheetNewDataDialog_Bz.btnMaking_Click_Bz bz = new Business.FundingSheetNewDataDialog_Bz.btnMaking_Click_Bz();
                bz.parentForm = this;
                bz.ControlProsess();

                // Set before Close so the caller can read it once the dialog is gone. When it is
                // false, the dialog stays open and the user can try again or cancel.
                NewDataOK = bz.controlFlg;
                if (bz.controlFlg)
                {
                    this.Close();
                }
            }
            catch (System.Exception ex)
            {
                // An exception thrown by ControlProsess skips the NewDataOK assignment, so the
                // flag keeps its default false while the dialog closes.
                Milestone.Dialog.DialogMessage.ShowErrorMessage(ex.Message + "\r\n" + ex.StackTrace, "", this.Text);
                this.Close();
            }
        }

        /// <summary>
        /// キャンセルのClickイベント　：　作成せずに閉じる
        /// </summary>
        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            // Closes without touching NewDataOK, so a cancelled dialog reports false.
            this.Close();
        }
    }
}
