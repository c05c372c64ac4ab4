/*
 * Prepares the bill collection management screen for entering a new bill. InitialProcess first
 * refuses to start when the collection/issue destination combo holds at most one entry, warning
 * the user and clearing controlFlg. Otherwise it empties the bill fields, unchecks the discount
 * and transfer boxes and deselects the combos. MainProcess then switches the shared bill mode to
 * new mode and has the common helper set up the controls, using this handler's form and contents
 * data.
 */
using System;
using System.Windows.Forms;
using FinancialConditionManagementSystemCommon.Business;
using FinancialConditionManagementSystem.Data;
using Milestone.Dialog;

namespace FinancialConditionManagementSystem.Business.BillCollectManagementTable_Bz
{
    /// <summary>
    /// イベント処理：btnNew_Click
    /// </summary>
    public class btnNew_Click_Bz : ControlProcessCommon
    {
        #region プロパティ
        public Forms.BillCollectManagementTable parentForm { get; set; }
        public Contents_Data contents_Data { get; set; }
        #endregion

        #region 前処理
        /// <summary>
        /// 前処理
        /// </summary>
        public override void InitialProcess()
        {
            try
            {
                base.InitialProcess();

                // Zero or one item counts as not configured, so a combo with a single entry still
                // takes this branch.
                if(this.parentForm.cmbCashier.Items.Count <= 1)
                {
                    DialogMessage.ShowWarningMessage("回収・振出先が設定されていません。\r\n回収・振出先設定を行ってください。", "", this.parentForm.Text);
                    base.controlFlg = false;
                    // Returning here skips the clearing below, so the screen keeps its current
                    // values.
                    return;
                }

                //手形情報クリア
                this.parentForm.txtBillCollectID.Text = "";
                this.parentForm.txtBillNumber.Text = "";
                this.parentForm.txtSettlementDate.Text = "";
                this.parentForm.txtPaymentDate.Text = "";
                this.parentForm.txtIssueDate.Text = "";
                this.parentForm.txtBillMaterials.Text = "";
                this.parentForm.txtAmount.Text = "";
                this.parentForm.chkDiscount.Checked = false;
                this.parentForm.txtDiscountDate.Text = "";
                this.parentForm.txtDiscountAmount.Text = "";
                // SelectedIndex -1 leaves the combo with no selection at all rather than selecting
                // its first item.
                this.parentForm.cmbCashier.SelectedIndex = -1;
                this.parentForm.cmbDiscountFinancialInstitution.SelectedIndex = -1;
                this.parentForm.chkTransfer.Checked = false;
                this.parentForm.txtTransferDate.Text = "";
                this.parentForm.cmbTransfer.SelectedIndex = -1;


            }
            catch
            {
                // A bare throw rethrows the caught exception with its original stack trace.
                throw;
            }
        }
        #endregion

        #region 本処理
        public override void MainProcess()
        {

            try
            {
                base.MainProcess();

                // The mode is stored before ControlSettings runs, so the helper works with new
                // mode already in place.
                StaticDataCommon.BillMode = ProcessMode.NewMode;

                // A fresh helper is created on each call and handed the form and data it operates
                // on.
                BillCollectManagementTable_Common_Bz commonBz = new BillCollectManagementTable_Common_Bz();
                commonBz.contents_Data = this.contents_Data;
                commonBz.parentForm = this.parentForm;
                commonBz.ControlSettings();
            }
            catch
            {
                throw;
            }
        }

        #endregion

    }
}
