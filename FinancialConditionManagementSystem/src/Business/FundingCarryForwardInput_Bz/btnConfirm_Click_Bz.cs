/*
 * Saves the carry-forward amount typed on the carry-forward input form. InitialProcess checks that
 * the text is present and numeric once commas are removed, then asks for confirmation, setting
 * controlFlg to false on any failure. MainProcess parses the amount, writes it through
 * FundingSheet_DB inside a transaction, and closes the form.
 */
using FinancialConditionManagementSystem.Data;
using FinancialConditionManagementSystemCommon.Business;
using Milestone.Business;
using Milestone.Dialog;
using Milestone.Utility;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace FinancialConditionManagementSystem.Business.FundingCarryForwardInput_Bz
{
    public class btnConfirm_Click_Bz : FinancialConditionManagementSystemCommon.Business.ControlProcessCommon
    {
        public Data.FundingSheet_Data fundingSheet_Data { get; set; }
        public Forms.FundingCarryForwardInput parentForm { get; set; }

        public btnConfirm_Click_Bz() 
        {
            
        }
        public override void InitialProcess()
        {
            try
            {
                base.InitialProcess();

                if (string.IsNullOrEmpty(parentForm.txtCarryForward.Text.Trim()))
                {
                    parentForm.txtCarryForward.BackColor = System.Drawing.Color.Red;
                    DialogMessage.ShowWarningMessage("必須入力項目が未入力です。", "", parentForm.Text);
                    controlFlg = false;
                    return;
                }

                StringUtil stringUtil = new StringUtil();
                // Commas are stripped before the check, so grouped input such as 1,200,000 is
                // accepted; the same stripping is repeated before parsing.
                if (!stringUtil.CheckNumString(parentForm.txtCarryForward.Text.Replace(",", "")))
                {
                    parentForm.txtCarryForward.BackColor = Color.Red;
                    DialogMessage.ShowWarningMessage("数値のみ入力可能です。", "", parentForm.Text);
                    controlFlg = false;
                    return;

                }

                if (DialogMessage.ShowConfirmDialog("繰越金額を登録します。\r\nよろしいですか？", "", parentForm.Text) == DialogResult.No)
                {
                    controlFlg = false;
                    return;
                }
            }
            catch
            {
                throw;
            }
        }

        public override void MainProcess()
        {
            try
            {
                base.MainProcess();
                DB.FundingSheet_DB fundingSheet_DB = new DB.FundingSheet_DB();

                // For example, 1,200,000 is parsed as 1200000. The object assigned to
                // fundingSheet_Data is changed in place, so any caller holding the same reference
                // sees the new amount.
                fundingSheet_Data.CarryForwardAmount = long.Parse(parentForm.txtCarryForward.Text.Replace(",", ""));
               
                fundingSheet_DB.fundingSheet_Data = fundingSheet_Data;

                Milestone.DB.DbCls.TranStart();
                fundingSheet_DB.UpdateFundingCarryForwardAmount();
                Milestone.DB.DbCls.Commit();

                // The form is closed only after Commit succeeds; when an exception occurs, the
                // catch runs instead and the form stays open.
                parentForm.Close();

            }
            catch
            {
                Milestone.DB.DbCls.Rollback();
                throw;
            }
        }

    }
}
