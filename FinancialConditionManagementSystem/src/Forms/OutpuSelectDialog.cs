/*
 * Lets the user choose between the two output radio buttons and hands the work to business
 * objects. Load and the Output button each build a new business object, give it this form as
 * parentForm and call ControlProsess. The radio buttons are public fields, so code holding
 * parentForm can read which one is checked, and print preview starts checked. The caller must set
 * ds before the Output button is clicked, because the click passes on whatever ds holds at that
 * moment.
 */
namespace FinancialConditionManagementSystem.Forms
{
    /// <summary>
    /// 概要説明　：　出力選択画面
    /// </summary>
    public partial class OutpuSelectDialog : FinancialConditionManagementSystemCommon.Forms.FinancialConditionManagementSystemFormCommon
    {
        /// <summary>
        /// DataSetのプロパティ
        /// </summary>
        public System.Data.DataSet ds
        {
            get;
            set;
        }

        /// <summary>
        /// 出力選択のコンストラクター　：　コンポヌットを初期化
        /// </summary>
        public OutpuSelectDialog()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 出力選択のLoadイベント　：　出力選択画面の初期化
        /// </summary>
        /// <param name="sender">イベントのソース</param>
        /// <param name="e">イベント データ</param>
        private void OutpuSelectDialog_Load(object sender, System.EventArgs e)
        {
            try
            {
                Business.OutpuSelectDialog_Bz.OutpuSelectDialog_Load_Bz outpuSelectDialog_Load_Bz = new Business.OutpuSelectDialog_Bz.OutpuSelectDialog_Load_Bz();

                //変数初期化
                outpuSelectDialog_Load_Bz.parentForm = this;

                //制御処理を行う
                outpuSelectDialog_Load_Bz.ControlProsess();
            }
            catch (System.Exception ex)
            {
                // Any exception from the business step is shown with its message and stack trace
                // under this form's caption, and then the dialog closes instead of staying open
                // half set up.
                Milestone.Dialog.DialogMessage.ShowErrorMessage(ex.Message + "\r\n" + ex.StackTrace, "", this.Text);
                this.Close();
            }
        }

        /// <summary>
        /// 出力ボタンのClickイベント　：　選択された出力方法で出力する
        /// </summary>
        /// <param name="sender">イベントのソース</param>
        /// <param name="e">イベント データ</param>
        private void btnSelect_Click(object sender, System.EventArgs e)
        {
            try
            {
                Business.OutpuSelectDialog_Bz.btnSelect_Click_Bz btnSelect_Click_Bz = new Business.OutpuSelectDialog_Bz.btnSelect_Click_Bz();

                //変数初期化
                btnSelect_Click_Bz.parentForm = this;
                // ds is read when the button is clicked, not at Load, so a value assigned after
                // the dialog opens is still used. A null ds is passed on unchanged.
                btnSelect_Click_Bz.ds = ds;

                //制御処理を行う
                btnSelect_Click_Bz.ControlProsess();
            }
            catch (System.Exception ex)
            {
                // A failed output also closes the dialog, so the user must open it again to retry.
                Milestone.Dialog.DialogMessage.ShowErrorMessage(ex.Message + "\r\n" + ex.StackTrace, "", this.Text);
                this.Close();
            }

        }

        /// <summary>
        /// キャンセルボタンのClickイベント　：　出力選択画面を閉じる
        /// </summary>
        /// <param name="sender">イベントのソース</param>
        /// <param name="e">イベント データ</param>
        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

    }
}
