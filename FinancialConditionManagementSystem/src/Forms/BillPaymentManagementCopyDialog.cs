/*
 * Collects a target year and month for copying one bill payment entry and passes the work to
 * objects in Business.BillPaymentManagementCopyDialog_Bz. The caller sets contents_Data and the
 * paper or electronic source entry before the form loads. Load hands over only contents_Data; the
 * create button hands over all three and closes the dialog only when the business object sets
 * controlFlg. The year and month boxes share one Enter and one TextChanged handler, each of which
 * creates its own ProcessCommon. An exception in load or create shows its message with the stack
 * trace and closes the dialog.
 */
namespace FinancialConditionManagementSystem.Forms
{
    /// <summary>
    /// 概要説明　：　手形振出複写画面 (紙の手形・電子手形、予定・実績)
    /// </summary>
    public partial class BillPaymentManagementCopyDialog : FinancialConditionManagementSystemCommon.Forms.FinancialConditionManagementSystemFormCommon
    {
        /// <summary>
        /// 処理状況データオブジェクトプロパティ
        /// </summary>
        public FinancialConditionManagementSystem.Data.Contents_Data contents_Data { get; set; }

        /// <summary>
        /// 複写元の手形振出データ (紙の手形)
        /// </summary>
        public FinancialConditionManagementSystem.Data.BillPayment_Data billPayment_Data { get; set; }

        /// <summary>
        /// 複写元の手形振出データ (電子手形)
        /// </summary>
        public FinancialConditionManagementSystem.Data.ElectricBillPayment_Data electricBillPayment_Data { get; set; }

        /// <summary>
        /// コンストラクター　：　コンポーネントを初期化
        /// </summary>
        public BillPaymentManagementCopyDialog()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Loadイベント　：　表題を設定
        /// </summary>
        private void BillPaymentManagementCopyDialog_Load(object sender, System.EventArgs e)
        {
            try
            {
                var processBz = new Business.BillPaymentManagementCopyDialog_Bz.BillPaymentManagementCopyDialog_Load_Bz();
                processBz.parentForm = this;
                processBz.contents_Data = contents_Data;
                processBz.ControlProsess();
            }
            catch (System.Exception ex)
            {
                Milestone.Dialog.DialogMessage.ShowErrorMessage(ex.Message + "\r\n" + ex.StackTrace, "", this.Text);
                this.Close();
            }
        }

        /// <summary>
        /// テキストボックスのEnterイベント　：　文字を全選択
        /// </summary>
        private void txtBox_Enter(object sender, System.EventArgs e)
        {
            // The designer attaches this handler only to the year and month text boxes, so the
            // cast holds; wiring it to another control type would throw InvalidCastException.
            FinancialConditionManagementSystemCommon.Business.ProcessCommon processCommon = new FinancialConditionManagementSystemCommon.Business.ProcessCommon();
            processCommon.textBox = (System.Windows.Forms.TextBox)sender;
            processCommon.SelectAllTextBox();
        }

        /// <summary>
        /// テキストボックスのTextChangedイベント　：　エラー色を戻す
        /// </summary>
        private void txtBox_Cheanged(object sender, System.EventArgs e)
        {
            // Each event gets its own helper, so nothing carries over between edits; the box is
            // set before TextBoxChanged because that call takes no arguments.
            FinancialConditionManagementSystemCommon.Business.ProcessCommon processCommon = new FinancialConditionManagementSystemCommon.Business.ProcessCommon();
            processCommon.textBox = (System.Windows.Forms.TextBox)sender;
            processCommon.TextBoxChanged();
        }

        /// <summary>
        /// キャンセルのClickイベント　：　複写せずに閉じる
        /// </summary>
        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 作成のClickイベント　：　入力された年月の1日に複写する
        /// </summary>
        private void btnMaking_Click(object sender, System.EventArgs e)
        {
            try
            {
                var processBz = new Business.BillPaymentManagementCopyDialog_Bz.btnMaking_Click_Bz();
                processBz.parentForm = this;
                processBz.contents_Data = contents_Data;
                processBz.billPayment_Data = billPayment_Data;
                // Paper and electronic sources are both handed over as the caller left them; one
                // never assigned arrives as null.
                processBz.electricBillPayment_Data = electricBillPayment_Data;
                processBz.ControlProsess();

                //複写できたら閉じる
                if (processBz.controlFlg)
                {
                    // Runs only when controlFlg is true; otherwise the dialog remains open with
                    // the year and month still entered.
                    this.Close();
                }
            }
            catch (System.Exception ex)
            {
                // The dialog also closes on error, so its closing alone does not mean the copy was
                // made.
                Milestone.Dialog.DialogMessage.ShowErrorMessage(ex.Message + "\r\n" + ex.StackTrace, "", this.Text);
                this.Close();
            }
        }
    }
}
