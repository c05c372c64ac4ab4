/*
 * Returns the bill collection management screen to its search state. The common helper first
 * reinitialises the screen, then the shared bill mode is set to search mode, and finally the
 * helper's ControlSettings runs with this handler's form and contents data.
 */
using FinancialConditionManagementSystemCommon.Business;
using FinancialConditionManagementSystem.Data;

namespace FinancialConditionManagementSystem.Business.BillCollectManagementTable_Bz
{
    /// <summary>
    /// イベント処理：btnSearchClear_Click
    /// </summary>
    public class btnSearchClear_Click_Bz : ControlProcessCommon
    {

        #region プロパティ
        public Forms.BillCollectManagementTable parentForm { get; set; }
        public Contents_Data contents_Data { get; set; }
        #endregion

        #region 本処理
        public override void MainProcess()
        {
            try
            {
                base.MainProcess();

                BillCollectManagementTable_Common_Bz commonBz = new BillCollectManagementTable_Common_Bz();
                commonBz.contents_Data = this.contents_Data;
                commonBz.parentForm = this.parentForm;

                commonBz.InitScreen();

                // Set after InitScreen and before ControlSettings, so the control setup runs with
                // search mode stored.
                StaticDataCommon.BillMode = ProcessMode.SearchMode;

                commonBz.parentForm = this.parentForm;
                commonBz.contents_Data = this.contents_Data;
                commonBz.ControlSettings();

            }
            catch
            {
                // The exception is passed on unchanged to the caller.
                throw;
            }
        }

        #endregion

    }
}
