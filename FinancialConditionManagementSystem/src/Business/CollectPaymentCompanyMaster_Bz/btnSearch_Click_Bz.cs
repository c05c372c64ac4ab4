/*
 * Runs a search on the collect/payment company master screen. InitialProcess empties the list.
 * MainProcess reuses the load logic's MainProcess to query with the current criteria and refill
 * the list and edit fields. It then returns to the initial mode and reapplies the control layout.
 * The load logic's InitialProcess is not called, so the entered search criteria are kept.
 */
using FinancialConditionManagementSystem.Data;
using FinancialConditionManagementSystem.DB;
using FinancialConditionManagementSystem.Forms;
using FinancialConditionManagementSystemCommon;
using FinancialConditionManagementSystemCommon.Business;
using FarPoint.Win.Spread;
using System.Windows.Forms;

namespace FinancialConditionManagementSystem.Business.CollectPaymentCompanyMaster_Bz
{
    /// <summary>
    /// btnSearch_Click_Bz
    /// </summary>
    /// <remarks>
    /// 
    /// 【処理概要】
    /// 　集金支払先マスター画面の
    /// 　検索処理を実装する。
    /// </remarks>
    public class btnSearch_Click_Bz : ControlProcessCommon
    {
        #region パブリック変数の宣言
        /// <summary>
        /// 親フォームの設定
        /// </summary>
        public CollectPaymentCompanyMaster parentForm { get; set; }
        #endregion

        #region コンストラクタ
        #endregion

        #region メソッドのオーバーライド
        /// <summary>
        /// 初期処理
        /// </summary>
        public override void InitialProcess()
        {
            try
            {
                // 共通クラスの処理実行
                base.InitialProcess();

                //spdCollectPaymentCompanyMasterList
                FpSpread spd = this.parentForm.spdCollectPaymentCompanyMasterList;
                // The rows are removed first because the load logic inserts each record at its
                // result index and does not clear the sheet itself.
                SheetView sv = spd.Sheets[0];

                // 検索前に一度行数を0にする
                sv.Rows.Count = 0;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// メイン処理
        /// </summary>
        public override void MainProcess()
        {
            try
            {
                // 共通クラスの処理実行
                base.MainProcess();

                // ロード時の処理を実行する
                CollectPaymentCompanyMaster_Load_Bz collectPaymentCompanyMaster_Load_Bz = new CollectPaymentCompanyMaster_Load_Bz();
                // Only MainProcess is called on this helper. Its PostProcess is not used, so the
                // control layout is applied separately below.
                collectPaymentCompanyMaster_Load_Bz.parentForm = parentForm;
                // 共通処理クラスのロード時の処理
                collectPaymentCompanyMaster_Load_Bz.MainProcess();

                // 処理モードの設定
                StaticDataCommon.processMode = ProcessMode.INIT;

                // コントロールの制御処理
                CollectPaymentCompanyMaster_Common_Bz collectPaymentCompanyMaster_Common_Bz = new CollectPaymentCompanyMaster_Common_Bz();
                // With the mode at initial, ControlSettings enables the list, Delete and Update
                // only when the search returned rows.
                collectPaymentCompanyMaster_Common_Bz.parentForm = this.parentForm;
                collectPaymentCompanyMaster_Common_Bz.ControlSettings();
            }
            catch
            {
                throw;
            }
        }
        #endregion
    }
}
