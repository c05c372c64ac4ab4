/*
 * Sets up the bill-management copy dialog when it loads: InitialProcess runs the shared base
 * initialisation, then writes one fixed caption to both the window title and the form's title
 * label. The parentForm and contents_Data properties must be assigned before InitialProcess is
 * called, because both are read there.
 */
using System;
using System.Windows.Forms;
using FinancialConditionManagementSystem.Data;
using FinancialConditionManagementSystem.DB;
using FinancialConditionManagementSystem.Forms;
using Milestone.Dialog;
using Milestone.Utility;
using FarPoint.Win.Spread.CellType;
using FinancialConditionManagementSystemCommon.Business;

namespace FinancialConditionManagementSystem.Business.BillPaymentManagementCopyDialog_Bz
{
    /// <summary>
    /// 手形管理表複写/画面ロード時BZ
    /// </summary>
    public class BillPaymentManagementCopyDialog_Load_Bz : ControlProcessCommon
    {
        /// <summary>
        /// 親画面
        /// </summary>
        public BillPaymentManagementCopyDialog parentForm
        {
            get;
            set;
        }

        /// <summary>
        /// コンテンツ情報
        /// </summary>
        public Contents_Data contents_Data
        {
            get;
            set;
        }

        /// <summary>
        /// 初期処理
        /// </summary>
        public override void InitialProcess()
        {
            // Base setup runs first, before any caption is written.
            base.InitialProcess();

            try
            {
                String FormName = "手形管理表\u3000手形複写";
                parentForm.Text = FormName;
                parentForm.lblTitle.Text = FormName;
                if(contents_Data.dataID == DataID.BillCollectManagementTable)
                {
                }
            }
            catch
            {
                // A bare throw rethrows the original exception with its stack trace intact.
                throw;
            }
        }
    }
}
