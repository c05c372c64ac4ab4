/*
 * Each user action on the lease payment simulation form is handed to a separate business object:
 * the handler creates it, sets parentForm to this form, and calls ControlProsess, so the real work
 * on the form's public controls happens in those objects. Text box focus and change events go to a
 * fresh ProcessCommon with the sender as its textBox instead. LeaseSimulationID must be set before
 * the form loads, because Load copies it into the load object. When the form closes, the property
 * is overwritten from the hidden lblLeaseSimulationID label. RegistrationFlg records the outcome
 * of the latest registration click.
 */
using System;
using FinancialConditionManagementSystemCommon.Forms;
using System.Windows.Forms;
using FarPoint.Win.Spread;
using FinancialConditionManagementSystem.Business.LeaseRepaymentSimulation_Bz;
using FinancialConditionManagementSystemCommon.Business;

namespace FinancialConditionManagementSystem.Forms
{
    public partial class LeaseRepaymentSimulation : FinancialConditionManagementSystemFormCommon
    {
        #region パブリック変数
        /// <summary>
        /// リース返済シミュレーションID
        /// </summary>
        public string LeaseSimulationID { get; set; }

        /// <summary>
        /// 登録処理フラグ
        /// </summary>
        public bool RegistrationFlg { get; set; }
        #endregion

        #region コンストラクタ
        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        public LeaseRepaymentSimulation()
        {
            // Creates the controls and subscribes every handler in this class, including Load and
            // FormClosed, so it must run before any control is touched.
            InitializeComponent();
        }
        #endregion

        #region イベント

        #region 明細画面ロードイベントハンドラ
        /// <summary>
        /// 明細画面ロードイベントハンドラ
        /// </summary>
        private void LeaseRepaymentSimulation_Load(object sender, System.EventArgs e)
        {
            // The leasing company handler is unsubscribed while the load object fills the screen,
            // so changing that combo box's selection during setup does not start its business
            // object. Removing with a new delegate works because delegates compare equal by target
            // and method. The handler is added back only after ControlProsess returns normally.
            try
            {
                // 選択項目の再作成時、選択が初期化されるため、イベント解除(省略すると再度イベント発生となる)
                this.cmbLeasingCompany.SelectedIndexChanged -= new System.EventHandler(this.cmbLeasingCompany_SelectedIndexChanged);
                // 処理のインスタンス化
                LeaseRepaymentSimulation_Load_Bz l_clsLeaseRepaymentSimulationLoad_Bz = new LeaseRepaymentSimulation_Load_Bz();
                // 親画面のセット
                l_clsLeaseRepaymentSimulationLoad_Bz.parentForm = this;
                // リース返済シミュレーションID
                l_clsLeaseRepaymentSimulationLoad_Bz.LeaseSimulationID = this.LeaseSimulationID;
                // 処理実行
                l_clsLeaseRepaymentSimulationLoad_Bz.ControlProsess();
                // 選択項目の再作成後、イベントを再度登録
                this.cmbLeasingCompany.SelectedIndexChanged += new System.EventHandler(this.cmbLeasingCompany_SelectedIndexChanged);
            }
            catch
            {
                // A bare throw rethrows the same exception with its stack trace intact, so this
                // try/catch passes errors to the caller unchanged; every handler below uses the
                // same pattern.
                throw;
            }
        }
        #endregion

        #region テキストボックスイベント

        /// <summary>
        /// フォーカス取得時のイベント
        /// </summary>
        private void txtBox_Enter(object sender, EventArgs e)
        {
            // Attached to Enter on most text boxes. The price box uses txtPriceBox_Enter instead,
            // and the rate box has no Enter handler. The cast assumes the sender is a TextBox and
            // throws InvalidCastException if it is wired to any other control.
            try
            {
                // 処理のインスタンス化
                ProcessCommon l_clsProcessCommon = new ProcessCommon();
                // テキストボックスのセット
                l_clsProcessCommon.textBox = (TextBox)sender;
                // テキストボックスの文字選択
                l_clsProcessCommon.SelectAllTextBox();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// テキストボックスの変更イベント
        /// </summary>
        private void txtBox_Cheanged(object sender, EventArgs e)
        {
            // Attached to TextChanged on every text box, including price and rate. A new
            // ProcessCommon is built on each keystroke, so no state carries over from one change
            // to the next.
            try
            {
                // 処理のインスタンス化
                ProcessCommon l_clsProcessCommon = new ProcessCommon();
                // テキストボックスのセット
                l_clsProcessCommon.textBox = (TextBox)sender;
                // テキストボックスの変更処理
                l_clsProcessCommon.TextBoxChanged();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// 金額テキストボックスの取得時のイベント
        /// </summary>
        private void txtPriceBox_Enter(object sender, EventArgs e)
        {
            // Only txtLeasePrice uses this handler and the matching Leave handler, so the two
            // handle the same box as a pair.
            try
            {
                // 処理のインスタンス化
                ProcessCommon l_clsProcessCommon = new ProcessCommon();
                // テキストボックスのセット
                l_clsProcessCommon.textBox = (TextBox)sender;
                // 金額テキストボックスの文字選択処理
                l_clsProcessCommon.MoneyTextBoxEnter();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// 金額テキストボックスの解放時のイベント
        /// </summary>
        private void txtPriceBox_Leave(object sender, EventArgs e)
        {
            // Runs when focus leaves the price box, after any TextChanged events raised while it
            // was being edited.
            try
            {
                // 処理のインスタンス化
                ProcessCommon l_clsProcessCommon = new ProcessCommon();
                // テキストボックスのセット
                l_clsProcessCommon.textBox = (TextBox)sender;
                // 金額テキストボックスのフォーマット処理
                l_clsProcessCommon.MoneyTextBoxLeave();
            }
            catch
            {
                throw;
            }
        }
        #endregion

        /// <summary>
        /// リース会社変更時のイベントハンドラ
        /// </summary>
        private void cmbLeasingCompany_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Skipped while Load runs because of the unsubscribe there; after that it runs on
            // every selection change of the leasing company list, whether made by the user or by
            // code.
            try
            {
                // 処理のインスタンス化
                cmbLeasingCompany_SelectedIndexChanged_Bz l_clscmbLeasingCompany_SelectedIndexChanged_Bz = new cmbLeasingCompany_SelectedIndexChanged_Bz();
                // 親画面のセット
                l_clscmbLeasingCompany_SelectedIndexChanged_Bz.parentForm = this;
                // 処理実行
                l_clscmbLeasingCompany_SelectedIndexChanged_Bz.ControlProsess();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// 年間指定変更時のイベントハンドラ
        /// </summary>
        private void radYearDesignation_CheckedChanged(object sender, System.EventArgs e)
        {
            // CheckedChanged fires both when a radio button becomes checked and when it becomes
            // unchecked. Picking another period option in pnlLeasePeriod therefore runs this
            // handler and the handler of the newly picked option, each with a new business object.
            try
            {
                // 処理のインスタンス化
                radYearDesignation_CheckedChanged_Bz l_clsradYearDesignation_CheckedChanged_Bz = new radYearDesignation_CheckedChanged_Bz();
                // 親画面のセット
                l_clsradYearDesignation_CheckedChanged_Bz.parentForm = this;
                // 処理実行
                l_clsradYearDesignation_CheckedChanged_Bz.ControlProsess();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// 完了年月指定変更時のイベントハンドラ
        /// </summary>
        private void radEndYMDesignation_CheckedChanged(object sender, System.EventArgs e)
        {
            // Runs for both the check and the uncheck of the end-year-month option, like the other
            // two period radio buttons.
            try
            {
                // 処理のインスタンス化
                radEndYMDesignation_CheckedChanged_Bz l_clsradEndYMDesignation_CheckedChanged_Bz = new radEndYMDesignation_CheckedChanged_Bz();
                // 親画面のセット
                l_clsradEndYMDesignation_CheckedChanged_Bz.parentForm = this;
                // 処理実行
                l_clsradEndYMDesignation_CheckedChanged_Bz.ControlProsess();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// 回数指定変更時のイベントハンドラ
        /// </summary>
        private void radNumberDesignation_CheckedChanged(object sender, System.EventArgs e)
        {
            // Runs for both the check and the uncheck of the count option within the period panel.
            try
            {
                // 処理のインスタンス化
                radNumberDesignation_CheckedChanged_Bz l_clsradNumberDesignation_CheckedChanged_Bz = new radNumberDesignation_CheckedChanged_Bz();
                // 親画面のセット
                l_clsradNumberDesignation_CheckedChanged_Bz.parentForm = this;
                // 処理実行
                l_clsradNumberDesignation_CheckedChanged_Bz.ControlProsess();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// リース料金支払日月末変更時のイベントハンドラ
        /// </summary>
        private void radLeasePaymentDateEndOfMonth_CheckedChanged(object sender, System.EventArgs e)
        {
            // The end-of-month and designated-day buttons share pnllblLeasePaymentDate, so
            // switching between them raises this handler and the designated-day handler once each.
            // The transfer-date radio buttons have no handler, so their state is read only by
            // whatever code inspects them.
            try
            {
                // 処理のインスタンス化
                radLeasePaymentDateEndOfMonth_CheckedChanged_Bz l_clsradLeasePaymentDateEndOfMonth_CheckedChanged_Bz = new radLeasePaymentDateEndOfMonth_CheckedChanged_Bz();
                // 親画面のセット
                l_clsradLeasePaymentDateEndOfMonth_CheckedChanged_Bz.parentForm = this;
                // 処理実行
                l_clsradLeasePaymentDateEndOfMonth_CheckedChanged_Bz.ControlProsess();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// リース料金支払日指定日変更時のイベントハンドラ
        /// </summary>
        private void radLeasePaymentDateDesignatedDate_CheckedChanged(object sender, System.EventArgs e)
        {
            // Runs for both the check and the uncheck of the designated-day button.
            try
            {
                // 処理のインスタンス化
                radLeasePaymentDateDesignatedDate_CheckedChanged_Bz l_clsradLeasePaymentDateDesignatedDate_CheckedChanged_Bz = new radLeasePaymentDateDesignatedDate_CheckedChanged_Bz();
                // 親画面のセット
                l_clsradLeasePaymentDateDesignatedDate_CheckedChanged_Bz.parentForm = this;
                // 処理実行
                l_clsradLeasePaymentDateDesignatedDate_CheckedChanged_Bz.ControlProsess();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// 計算ボタン押下時のイベントハンドラ
        /// </summary>
        private void btnCalculation_Click(object sender, EventArgs e)
        {
            // The schedule in spdLeaseList and the fee labels are read or filled by the business
            // object through parentForm; this handler passes no values itself.
            try
            {
                // 処理のインスタンス化
                btnCalculation_Click_Bz l_clsbtnCalculation_Click_Bz = new btnCalculation_Click_Bz();
                // 親画面のセット
                l_clsbtnCalculation_Click_Bz.parentForm = this;
                // 処理実行
                l_clsbtnCalculation_Click_Bz.ControlProsess();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// クリアボタン押下時のイベントハンドラ
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            // Clear and reflect-clear are separate handlers with their own business objects, so
            // each can act on different controls.
            try
            {
                // 処理のインスタンス化
                btnClear_Click_Bz l_clsbtnClear_Click_Bz = new btnClear_Click_Bz();
                // 親画面のセット
                l_clsbtnClear_Click_Bz.parentForm = this;
                // 処理実行
                l_clsbtnClear_Click_Bz.ControlProsess();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// 反映取消ボタン押下時のイベントハンドラ
        /// </summary>
        private void btnReflectClear_Click(object sender, EventArgs e)
        {
            // Only builds the business object and runs it; any effect on the form comes from
            // ControlProsess.
            try
            {
                // 処理のインスタンス化
                btnReflectClear_Click_Bz l_clsbtnReflectClear_Click_Bz = new btnReflectClear_Click_Bz();
                // 親画面のセット
                l_clsbtnReflectClear_Click_Bz.parentForm = this;
                // 処理実行
                l_clsbtnReflectClear_Click_Bz.ControlProsess();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// 反映ボタン押下時のイベントハンドラ
        /// </summary>
        private void btnReflect_Click(object sender, EventArgs e)
        {
            // As with the other buttons, one new business object is built per click, so nothing is
            // shared between clicks.
            try
            {
                // 処理のインスタンス化
                btnReflect_Click_Bz l_clsbtnReflect_Click_Bz = new btnReflect_Click_Bz();
                // 親画面のセット
                l_clsbtnReflect_Click_Bz.parentForm = this;
                // 処理実行
                l_clsbtnReflect_Click_Bz.ControlProsess();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// 登録ボタン押下時のイベントハンドラ
        /// </summary>
        private void btnRegistration_Click(object sender, EventArgs e)
        {
            // controlFlg is read only after ControlProsess returns. If ControlProsess throws, the
            // rethrow skips this branch and RegistrationFlg keeps its value from the previous
            // click.
            try
            {
                // 処理のインスタンス化
                btnRegistration_Click_Bz l_clsbtnRegistration_Click_Bz = new btnRegistration_Click_Bz();
                // 親画面のセット
                l_clsbtnRegistration_Click_Bz.parentForm = this;
                // 処理実行
                l_clsbtnRegistration_Click_Bz.ControlProsess();

                // 登録処理の結果を登録処理フラグにセット
                if (l_clsbtnRegistration_Click_Bz.controlFlg == false)
                {
                    // A false controlFlg clears the flag. Because it is set on each click, the
                    // flag reflects only the latest registration attempt.
                    this.RegistrationFlg = false;
                }
                else
                {
                    // The else branch copies a true controlFlg, so the if/else has the same effect
                    // as assigning controlFlg directly.
                    this.RegistrationFlg = true;
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// 戻るボタン押下時のイベントハンドラ
        /// </summary>
        private void btnReturn_Click(object sender, EventArgs e)
        {
            // 画面を終了する
            this.Close();
        }

        /// <summary>
        /// 明細画面終了イベントハンドラ
        /// </summary>
        private void LeaseRepaymentSimulation_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Runs on every close, whether from the return button or the window's close box. It
            // copies whatever text the invisible label holds at that moment, including its
            // designer text if nothing replaced it.
            try
            {
                // 戻り値として、リース返済シミュレーションIDをセット
                this.LeaseSimulationID = this.lblLeaseSimulationID.Text;
            }
            catch
            {
                // Rethrows any error from reading the label, so the close is not hidden behind a
                // swallowed exception.
                throw;
            }
        }

        #endregion
    }
}
