/*
 * Sends each event on the collect and payment company screen to its own business-logic object.
 * Each handler creates a fresh instance of the matching class, passes this form through
 * parentForm, and calls ControlProsess. The controls in the designer part are declared public, so
 * those objects can reach them through parentForm. Every failure is handled the same way: the
 * message and stack trace are shown in a dialog titled with the form's caption, and the form
 * closes. Smaller handlers turn an edit box white again when its text changes and select all text
 * when a box is entered.
 */
using FinancialConditionManagementSystem.Business.CollectPaymentCompanyMaster_Bz;
using Milestone.Business;
using Milestone.Dialog;
using System;
using System.Drawing;
using System.Windows.Forms;

// 回収・振出先一覧画面
namespace FinancialConditionManagementSystem.Forms
{
    public partial class CollectPaymentCompanyMaster : FinancialConditionManagementSystemCommon.Forms.FinancialConditionManagementSystemFormCommon
    {
        #region 初期化処理
        // 回収・振出先一覧画面
        public CollectPaymentCompanyMaster()
        {
            // This call has to run first, because it creates every control and attaches all the
            // handlers below, including Load.
            InitializeComponent();
        }

        // 回収・振出先一覧Load
        private void CollectPaymentCompanyMaster_Load(object sender, System.EventArgs e)
        {
            try
            {
                // Each event gets a new instance, so nothing set on an earlier instance is seen by
                // this one.
                CollectPaymentCompanyMaster_Load_Bz clsProsess = new CollectPaymentCompanyMaster_Load_Bz();

                // Set parentForm before ControlProsess, because it is this handler's only link
                // from the object to the screen.
                clsProsess.parentForm = this;

                clsProsess.ControlProsess();
            }
            catch (Exception ex)
            {
                // エラー処理
                DialogMessage.ShowErrorMessage(ex.Message + "\r\n" + ex.StackTrace, "", this.Text);
                // Closing here means a failure during loading leaves no screen open.
                Close();
            }
        }

        #endregion

        #region 共通ボタン処理

        // 検索ボタンClick
        private void btnSearch_Click(object sender, System.EventArgs e)
        {
            try
            {
                // This handler passes only the form; the search conditions stay in the three
                // search controls reachable through it.
                btnSearch_Click_Bz clsProsess = new btnSearch_Click_Bz();

                clsProsess.parentForm = this;

                clsProsess.ControlProsess();
            }
            catch (Exception ex)
            {
                // エラー処理
                DialogMessage.ShowErrorMessage(ex.Message + "\r\n" + ex.StackTrace, "", this.Text);
                // Any exception from the search closes the whole screen, and the conditions typed
                // so far are lost with it.
                Close();
            }
        }

        // クリアボタンClick
        private void btnClear_Click(object sender, System.EventArgs e)
        {
            try
            {
                // The clear button follows the same pattern as the search button, with only the
                // form passed in.
                btnClear_Click_Bz clsProsess = new btnClear_Click_Bz();

                clsProsess.parentForm = this;

                clsProsess.ControlProsess();
            }
            catch (Exception ex)
            {
                // エラー処理
                DialogMessage.ShowErrorMessage(ex.Message + "\r\n" + ex.StackTrace, "", this.Text);
                Close();
            }
        }

        #endregion

        #region 固有ボタン処理

        // 一覧列Click
        private void spdCollectPaymentCompanyMasterList_CellClick(object sender, FarPoint.Win.Spread.CellClickEventArgs e)
        {
            try
            {
                // A cell click is the one event that carries extra input to its business object.
                spdCollectPaymentCompanyMasterList_CellClick_Bz clsProsess = new spdCollectPaymentCompanyMasterList_CellClick_Bz();

                clsProsess.parentForm = this;
                // clickRow is the row index that Spread reports in CellClick, taken as it is, with
                // no range check here.
                clsProsess.clickRow = e.Row;

                clsProsess.ControlProsess();
            }
            catch (Exception ex)
            {
                // エラー処理
                DialogMessage.ShowErrorMessage(ex.Message + "\r\n" + ex.StackTrace, "", this.Text);
                Close();
            }
        }

        // 削除ボタンClick
        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                // Only parentForm is set here, unlike the cell click, which also passes clickRow.
                btnDelete_Click_Bz clsProsess = new btnDelete_Click_Bz();
                clsProsess.parentForm = this;
                clsProsess.ControlProsess();
            }
            catch (Exception ex)
            {
                // エラー処理
                DialogMessage.ShowErrorMessage(ex.Message + "\r\n" + ex.StackTrace, "", this.Text);
                Close();
            }

        }

        // 新規ボタンClick
        private void btnNew_Click(object sender, EventArgs e)
        {
            try
            {
                // The new button follows the same create, set and run pattern, with no extra
                // input.
                btnNew_Click_Bz clsProsess = new btnNew_Click_Bz();
                clsProsess.parentForm = this;
                clsProsess.ControlProsess();
            }
            catch (Exception ex)
            {
                // エラー処理
                DialogMessage.ShowErrorMessage(ex.Message + "\r\n" + ex.StackTrace, "", this.Text);
                Close();
            }

        }

        // 更新ボタンClick
        private void btnUpdate_Click(object sender, EventArgs e)
        {
            try
            {
                // The correct button is handled the same way, with only the form passed in.
                btnUpdate_Click_Bz clsProsess = new btnUpdate_Click_Bz();
                clsProsess.parentForm = this;
                clsProsess.ControlProsess();
            }
            catch (Exception ex)
            {
                // エラー処理
                DialogMessage.ShowErrorMessage(ex.Message + "\r\n" + ex.StackTrace, "", this.Text);
                Close();
            }

        }

        // キャンセルボタンClick
        private void btnCancel_Click(object sender, EventArgs e)
        {
            try
            {
                // Cancel passes nothing beyond the form, just like the other action buttons.
                btnCancel_Click_Bz clsProsess = new btnCancel_Click_Bz();
                clsProsess.parentForm = this;
                clsProsess.ControlProsess();
            }
            catch (Exception ex)
            {
                // エラー処理
                DialogMessage.ShowErrorMessage(ex.Message + "\r\n" + ex.StackTrace, "", this.Text);
                Close();
            }
        }

        // 確定ボタンClick
        private void btnConfirm_Click(object sender, EventArgs e)
        {
            try
            {
                // Confirm gets only the form, with no hint of which of the delete, new or correct
                // buttons came before it.
                btnConfirm_Click_Bz clsProsess = new btnConfirm_Click_Bz();
                clsProsess.parentForm = this;
                clsProsess.ControlProsess();
            }
            catch (Exception ex)
            {
                // エラー処理
                DialogMessage.ShowErrorMessage(ex.Message + "\r\n" + ex.StackTrace, "", this.Text);
                Close();
            }
        }

        // 閉じるボタンClick
        private void btnClose_Click(object sender, EventArgs e)
        {
            try
            {
                btnClose_Click_Bz clsProsess = new btnClose_Click_Bz();
                clsProsess.parentForm = this;
                clsProsess.ControlProsess();
                // controlFlg is read only after ControlProsess returns, and the form closes only
                // when it is true; any other value keeps the screen open.
                if (clsProsess.controlFlg == true)
                {
                    Close();
                }
            }
            catch (Exception ex)
            {
                // エラー処理
                DialogMessage.ShowErrorMessage(ex.Message + "\r\n" + ex.StackTrace, "", this.Text);
                // An exception closes the form here, whatever controlFlg would otherwise have
                // decided.
                Close();
            }
        }

        #endregion

        #region 背景色変更イベント処理

        // 回収・振出先登録領域TextBoxChange（会社名）
        private void txtCollectPaymentCompanyName_TextChanged(object sender, EventArgs e)
        {
            // 背景色を白色に戻す
            txtCollectPaymentCompanyName.BackColor = System.Drawing.Color.White;
        }

        // 回収・振出先登録領域TextBoxChange（本支店名）
        private void txtBranchName_TextChanged(object sender, EventArgs e)
        {
            // 背景色を白色に戻す
            txtBranchName.BackColor = System.Drawing.Color.White;
        }
        #endregion

        #region フォーカスイベント処理

        // 会社名GotFocus
        private void txtCollectPaymentCompanyNameSearch_Enter(object sender, EventArgs e)
        {
            // 文字列を全選択する
            txtCollectPaymentCompanyNameSearch.SelectAll();
        }

        // 本支店名GotFocus
        private void txtBranchNameSearch_Enter(object sender, EventArgs e)
        {
            // 文字列を全選択する
            txtBranchNameSearch.SelectAll();
        }

        // 会社名GotFocus
        private void txtCollectPaymentCompanyName_Enter(object sender, EventArgs e)
        {
            // 文字列を全選択する
            txtCollectPaymentCompanyName.SelectAll();
        }

        // 本支店名GotFocus
        private void txtBranchName_Enter(object sender, EventArgs e)
        {
            // 文字列を全選択する
            txtBranchName.SelectAll();
        }
        #endregion
    }
}
