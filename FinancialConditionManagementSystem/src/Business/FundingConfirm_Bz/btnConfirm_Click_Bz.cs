/*
 * Runs the closing step for a year and month typed on the FundingConfirm form. InitialProcess
 * checks both text boxes in stages: required, then numeric, then month from 1 to 12. At each
 * failing stage it turns the box red, shows a warning, sets controlFlg to false and returns. It
 * then rejects a month that ProcessCommon.isConfirmYM reports as already closed, and it asks the
 * user to confirm. MainProcess builds the same yyyyMM key and calls
 * FundingConfirm_DB.setFundingConfirm between TranStart and Commit, calling Rollback before
 * rethrowing any exception.
 */
using System;
using System.Drawing;
using Milestone.Business;
using Milestone.Dialog;
using Milestone.DB;
using FinancialConditionManagementSystemCommon.Business;
using Milestone.Utility;
using FarPoint.Win.Spread;
using System.Windows.Forms;
using FinancialConditionManagementSystem.Data;
using FinancialConditionManagementSystem.DB;
using Milestone;

namespace FinancialConditionManagementSystem.Business.FundingConfirm_Bz
{
    public class btnConfirm_Click_Bz : FinancialConditionManagementSystemCommon.Business.ControlProcessCommon
    {
        public Forms.FundingConfirm parentForm { get; set; }
        public Data.Contents_Data contents_Data { get; set; }

        public btnConfirm_Click_Bz() 
        {
            
        }


        public override void InitialProcess()
        {
            try
            {
                base.InitialProcess();
                // Both boxes are checked before the method returns, so an empty year and an empty
                // month are both marked red in one pass.
                bool err = false;
                if (string.IsNullOrEmpty(parentForm.txtConfirmYear.Text.Trim()))
                {
                    parentForm.txtConfirmYear.BackColor = System.Drawing.Color.Red;
                    err = true;
                }

                if (string.IsNullOrEmpty(parentForm.txtConfirmMonth.Text.Trim()))
                {
                    parentForm.txtConfirmMonth.BackColor = System.Drawing.Color.Red;
                    err = true;
                }

                if (err)
                {
                    DialogMessage.ShowWarningMessage("必須入力項目が未入力です。", "",parentForm.Text);
                    controlFlg = false;
                    return;  
                }

                // err is still false here, because the block above returns whenever it was set.
                StringUtil stringUtil = new StringUtil();
                if (!stringUtil.CheckNumString(parentForm.txtConfirmYear.Text.Trim()))
                {
                    parentForm.txtConfirmYear.BackColor = System.Drawing.Color.Red;
                    err = true;
                }

                if (!stringUtil.CheckNumString(parentForm.txtConfirmMonth.Text.Trim()))
                {
                    parentForm.txtConfirmMonth.BackColor = System.Drawing.Color.Red;
                    err = true;
                }

                if (err)
                {
                    DialogMessage.ShowWarningMessage("数値のみ入力可能です。", "", parentForm.Text);
                    controlFlg = false;
                    return;

                }

                // This runs only after CheckNumString accepted both values; a month such as 0 or
                // 13 is rejected and only the month box is marked red.
                if (int.Parse(parentForm.txtConfirmMonth.Text.Trim()) < 1 || int.Parse(parentForm.txtConfirmMonth.Text.Trim()) > 12)
                {
                    parentForm.txtConfirmMonth.BackColor = System.Drawing.Color.Red;
                    DialogMessage.ShowWarningMessage("指定された年月が正しくありません。", "", parentForm.Text);
                    controlFlg = false;
                    return;
                }


                ProcessCommon processCommon = new ProcessCommon();
                // The month is padded to two digits, so year "2024" and month "4" give "202404".
                String parameterYM = parentForm.txtConfirmYear.Text +
                       int.Parse(parentForm.txtConfirmMonth.Text).ToString("00");

                if (processCommon.isConfirmYM(parameterYM))
                {
                    DialogMessage.ShowWarningMessage("指定した年月度は既に締め処理済みです。", "", parentForm.Text);
                    controlFlg = false;
                    return;
                }
                
                // Answering No stops processing; any other result lets MainProcess go on to close
                // the month.
                if (DialogMessage.ShowConfirmDialog("指定した年月度以前の内容に対し、締め処理を行います。\r\n締め処理済みの内容は登録、更新、削除ができなくなります。\r\n締め処理を行いますか？", "", parentForm.Text) == DialogResult.No)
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
                FundingConfirm_DB fundingConfirmDB = new FundingConfirm_DB();

                // This builds the same yyyyMM key as InitialProcess, e.g. "2024" and "12" give
                // "202412".
                fundingConfirmDB.targetYM = parentForm.txtConfirmYear.Text +
                                            int.Parse(parentForm.txtConfirmMonth.Text).ToString("00");

                // Any exception from setFundingConfirm or Commit reaches the catch block, which
                // calls DbCls.Rollback before rethrowing.
                DbCls.TranStart();
                fundingConfirmDB.setFundingConfirm();
                DbCls.Commit();
              

            }
            catch
            {
                DbCls.Rollback();
                throw;
            }
        }

    
    }
}
