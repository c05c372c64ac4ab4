/*
 * Switches the electric bill collection form into update mode: MainProcess sets the shared
 * StaticDataCommon.BillMode to Update and has ElectricBillCollectManagementTable_Common_Bz apply
 * ControlSettings to the form, with no database access in this class.
 */
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;
using FinancialConditionManagementSystem.Forms;
using FinancialConditionManagementSystemCommon.Business;
using Milestone.Business;
using Milestone.Dialog;
using Milestone.Utility;

namespace FinancialConditionManagementSystem.Business.ElectricBillCollectManagementTable_Bz
{
    public class btnUpdate_Click_Bz : ControlProcessCommon
    {

        #region プロパティ
        /// <summary>画面情報</summary>
        public Forms.ElectricBillCollectManagementTable parentForm { get; set; }
        /// <summary>コンテンツ情報</summary>
        public Data.Contents_Data contents_Data { get; set; }
        #endregion

        #region コンストラクタ
        /// <summary>
        /// 更新ボタンクリック処理のBizクラスデフォルトコンストラクタ
        /// </summary>
        public btnUpdate_Click_Bz() { }
        #endregion

        #region 主処理
        public override void MainProcess()
        {
            base.MainProcess();

            try
            {
                base.MainProcess();

                // BillMode is a static value shared by the handlers; it is set before
                // ControlSettings, the same order the search and delete handlers use when they set
                // 参照.
                StaticDataCommon.BillMode = ProcessMode.Update;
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
