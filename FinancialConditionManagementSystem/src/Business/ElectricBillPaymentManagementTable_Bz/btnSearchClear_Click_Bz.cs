/*
 * Resets the search conditions on the electric bill payment table screen. MainProcess runs the
 * base processing first. It then creates the common business object, gives it the same screen data
 * and parent form, and calls its screen initialisation to do the actual reset.
 */
using Milestone.Dialog;
using Milestone.Utility;
using FinancialConditionManagementSystem.Forms;
using FinancialConditionManagementSystem.Data;
using FinancialConditionManagementSystemCommon.Business;
using System.Windows.Forms;
using Milestone.Business;

namespace FinancialConditionManagementSystem.Business.ElectricBillPaymentManagementTable_Bz
{
    #region 検索クリアボタン
    //==============
    // 検索クリア
    //==============
    public class btnSearchClear_Click_Bz : ControlProcessCommon
    {
        #region プロパティ

        /// <summary>
        /// 親フォーム
        /// </summary>
        public FinancialConditionManagementSystem.Forms.ElectricBillPaymentManagementTable parentForm { get; set; }

        /// <summary>
        /// 画面データ
        /// </summary>
        public Contents_Data contents_Data { get; set; }

        #endregion

        #region CONSTRUCTER
        #endregion

        #region 主な処理
        //========================
        // 主な処理
        //========================
        public override void MainProcess()
        {
            try
            {
                base.MainProcess();

                ElectricBillPaymentManagementTable_Common_Bz eP_c_Bz = new ElectricBillPaymentManagementTable_Common_Bz();
                eP_c_Bz.contents_Data = contents_Data;
                eP_c_Bz.parentForm = parentForm;

                // This class clears no fields itself; the reset behaviour comes entirely from
                // InitScreen in the common business object.
                eP_c_Bz.InitScreen();

                
            }
            catch
            {
                throw;
            }
        }
        #endregion
    }
    #endregion
}
