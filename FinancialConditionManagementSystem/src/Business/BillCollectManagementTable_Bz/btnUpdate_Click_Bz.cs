/*
 * Puts the bill collect management screen into change mode when the update button is pressed. It
 * sets the shared BillMode to ChangeMode, then has the common screen logic set the controls. For
 * STORE data with the discount box ticked, it then disables the payment date field.
 */
using FinancialConditionManagementSystem.DB;
using FinancialConditionManagementSystem.Data;
using FarPoint.Win.Spread;
using System.Windows.Forms;
using FinancialConditionManagementSystemCommon.Business;

namespace FinancialConditionManagementSystem.Business.BillCollectManagementTable_Bz
{
    /// <summary>
    /// イベント処理：btnUpdate_Click
    /// </summary>
    public class btnUpdate_Click_Bz : ControlProcessCommon
    {
        #region プロパティ
        public Forms.BillCollectManagementTable parentForm { get; set; }
        public Contents_Data contents_Data { get; set; }
        #endregion

        #region 本処理
        public override void MainProcess()
        {

            base.MainProcess();

            try
            {
                base.MainProcess();

                // BillMode lives in StaticDataCommon, so other handlers see the change;
                // spdBillList_CellClick_Bz, for example, leaves the form unchanged while the mode
                // is anything other than SearchMode.
                StaticDataCommon.BillMode = ProcessMode.ChangeMode;

                BillCollectManagementTable_Common_Bz commonBz = new BillCollectManagementTable_Common_Bz();
                commonBz.contents_Data = this.contents_Data;
                commonBz.parentForm = this.parentForm;
                // The discount rule below runs after ControlSettings, so its change to
                // txtPaymentDate is the last one applied.
                commonBz.ControlSettings();

                //手形割引で手形だったら
                if (this.contents_Data.dataID == DataID.STORE && this.parentForm.chkDiscount.Checked)
                {
                    //支払日入力不可に
                    this.parentForm.txtPaymentDate.Enabled = false;
                }

            }
            catch
            {
                throw;
            }
        }
        #endregion

    }
}
