/*
 * Keeps the multiple-month count text box in step with its checkbox on the copy dialog. Each time
 * the check state changes, the box is enabled when checked and disabled when not. The load step
 * leaves the box unchecked and the text box disabled, so input becomes possible only after the
 * user ticks it.
 */
using FinancialConditionManagementSystem.Forms;
using FinancialConditionManagementSystemCommon.Business;
using System.Drawing;
using System.Windows.Forms;

namespace FinancialConditionManagementSystem.Business.SalesPaymentManagementCopyDialog_Bz
{
    public class chkMultipleMonthCopy_CheckedChanged_Bz : ControlProcessCommon
    {
        #region プロパティ

        //--------------------------------------------------------------------------------
        /// <summary>
        /// 親画面
        /// </summary>
        //--------------------------------------------------------------------------------
        public FinancialConditionManagementSystem.Forms.SalesPaymentManagementCopyDialog parentForm
        {
            get;
            set;
        }


        #endregion

        #region メソッド



        #region コンストラクタ


        //--------------------------------------------------------------------------------
        /// <summary>
        /// コンストラクタ
        /// </summary>
        //--------------------------------------------------------------------------------
        public chkMultipleMonthCopy_CheckedChanged_Bz()
        {
        }



        #endregion

        #region 制御処理

        //--------------------------------------------------------------------------------
        /// <summary>
        /// 主処理
        /// </summary>
        //--------------------------------------------------------------------------------
        public override void MainProcess()
        {
            try
            {
                // Runs inside the try, before the colour reset, so a failure here leaves the text
                // box as it was.
                base.MainProcess();

                // Set to white on both check and uncheck, replacing whatever back colour the text
                // box had before.
                parentForm.txtMultipleMonthCopy.BackColor = Color.White;
                if (parentForm.chkMultipleMonthCopy.Checked)
                {
                    parentForm.txtMultipleMonthCopy.Enabled = true;
                }
                else
                {
                    parentForm.txtMultipleMonthCopy.Enabled = false;
                }
            }
            catch
            {
                // Rethrows unchanged so the caller sees the original exception.
                throw;
            }
        }




        #endregion

        #endregion
    }
}
