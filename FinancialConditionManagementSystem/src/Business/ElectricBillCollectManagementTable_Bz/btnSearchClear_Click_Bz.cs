/*
 * Handles the search-condition clear button by reusing the common screen initialization. A new
 * ElectricBillCollectManagementTable_Common_Bz receives parentForm and contents_Data and runs
 * InitScreen. Control settings are then applied after the shared static BillMode is set to 参照.
 */
using FinancialConditionManagementSystemCommon.Business;
using Milestone.Business;

namespace FinancialConditionManagementSystem.Business.ElectricBillCollectManagementTable_Bz
{
    /// <summary>
    /// 検索条件クリアボタンクリック処理の業務処理クラス
    /// </summary>
    public class btnSearchClear_Click_Bz : ControlProcessCommon
    {

        #region プロパティ
        /// <summary>画面情報</summary>
        public Forms.ElectricBillCollectManagementTable parentForm { get; set; }
        /// <summary>コンテンツ情報</summary>
        public Data.Contents_Data contents_Data { get; set; }
        #endregion

        #region コンストラクタ
        /// <summary>
        /// 検索条件クリアボタンクリックBizクラスデフォルトコンストラクタ
        /// </summary>
        public btnSearchClear_Click_Bz() { }
        #endregion

        #region 主処理
        /// <summary>
        /// Only MainProcess is overridden, so any InitialProcess step comes from
        /// ControlProcessCommon.
        /// </summary>
        public override void MainProcess()
        {
            try
            {
                base.MainProcess();

                ElectricBillCollectManagementTable_Common_Bz electricBillCollectManagementTable_Common_Bz = new ElectricBillCollectManagementTable_Common_Bz();
                electricBillCollectManagementTable_Common_Bz.contents_Data = this.contents_Data;
                electricBillCollectManagementTable_Common_Bz.parentForm = this.parentForm;

                // InitScreen is the same step Load runs after filling the combos; it is called
                // before the mode change, so ControlSettings runs on the reinitialized screen.
                electricBillCollectManagementTable_Common_Bz.InitScreen();

                // The mode returns to 参照 whatever its previous value, including 新規 set by the new
                // button.
                StaticDataCommon.BillMode = ProcessMode.参照;
                electricBillCollectManagementTable_Common_Bz.parentForm = this.parentForm;
                electricBillCollectManagementTable_Common_Bz.contents_Data = this.contents_Data;
                electricBillCollectManagementTable_Common_Bz.ControlSettings();
            }
            catch
            {
                // Rethrows unchanged, preserving the stack trace, so the caller sees the original
                // exception.
                throw;
            }
        }
        #endregion

    }
}
