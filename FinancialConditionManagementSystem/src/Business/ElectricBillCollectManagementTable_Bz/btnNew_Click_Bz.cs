/*
 * Handles the new button. InitialProcess requires the cashier combo to hold more than one item; if
 * it does, it empties every input field, unchecks both check boxes and deselects all three combos.
 * MainProcess then switches the shared static BillMode to 新規 and has a new
 * ElectricBillCollectManagementTable_Common_Bz apply control settings. When the check fails, a
 * warning is shown and controlFlg is cleared, leaving the fields as they were; the form stays
 * open, unlike the startup failure path.
 */
using FinancialConditionManagementSystemCommon.Business;
using Milestone.Dialog;
using System;

namespace FinancialConditionManagementSystem.Business.ElectricBillCollectManagementTable_Bz
{
    /// <summary>
    /// parentForm must be set before InitialProcess runs, and both properties before MainProcess
    /// passes them to the common object.
    /// </summary>
    public class btnNew_Click_Bz : ControlProcessCommon
    {

        #region プロパティ
        /// <summary>画面情報</summary>
        public Forms.ElectricBillCollectManagementTable parentForm { get; set; }
        /// <summary>コンテンツ情報</summary>
        public Data.Contents_Data contents_Data { get; set; }
        #endregion

        #region コンストラクタ
        /// <summary>
        /// 新規ボタンクリックのBizクラスデフォルトコンストラクタ
        /// </summary>
        public btnNew_Click_Bz() { }
        #endregion

        #region 事前処理
        /// <summary>
        /// 事前処理
        /// </summary>
        /// <exception cref="Exception"></exception>
        public override void InitialProcess()
        {
            try
            {
                base.InitialProcess();

                // The combo needs at least two items to pass: with one item, Count is 1, so 1 <= 1
                // shows the warning and returns before any field is cleared.
                if (this.parentForm.cmbCashier.Items.Count <= 1)
                {
                    DialogMessage.ShowWarningMessage(@"回収・振出先が設定されていません。
回収・振出先設定を行ってください。", "", this.parentForm.Text);
                    this.controlFlg = false;
                    return;
                }

                // Inputs are reset to empty text, unchecked boxes, or SelectedIndex -1 (no
                // selection), which is the state MainProcess then presents in 新規 mode.
                this.parentForm.txtElectricBillCollectID.Text = "";
                this.parentForm.txtBillNumber.Text = "";
                this.parentForm.txtSettlementDate.Text = "";
                this.parentForm.txtPaymentDate.Text = "";
                this.parentForm.txtIssueDate.Text = "";
                this.parentForm.txtBillMaterials.Text = "";
                this.parentForm.txtAmount.Text = "";
                this.parentForm.chkDiscount.Checked = false;
                this.parentForm.txtDiscountDate.Text = "";
                this.parentForm.txtDiscountAmount.Text = "";
                this.parentForm.chkTransfer.Checked = false;
                this.parentForm.txtTransferDate.Text = "";
                this.parentForm.cmbCashier.SelectedIndex = -1;
                this.parentForm.cmbDiscountFinancialInstitution.SelectedIndex = -1;
                this.parentForm.cmbTransfer.SelectedIndex = -1;


            }
            catch
            {
                throw;
            }
        }
        #endregion

        #region 主処理
        public override void MainProcess()
        {
            try
            {
                base.MainProcess();

                // BillMode is set before ControlSettings is called, so the settings step sees 新規
                // if it reads this static value.
                StaticDataCommon.BillMode = ProcessMode.新規;
                ElectricBillCollectManagementTable_Common_Bz electricBillCollectManagementTable_Common_Bz = new ElectricBillCollectManagementTable_Common_Bz();
                electricBillCollectManagementTable_Common_Bz.contents_Data = this.contents_Data;
                electricBillCollectManagementTable_Common_Bz.parentForm = this.parentForm;
                electricBillCollectManagementTable_Common_Bz.ControlSettings();

            }
            catch
            {
                throw;
            }
        }
        #endregion

    }
}
