/*
 * Starts editing the selected record on the collect/payment company master screen. It switches to
 * the edit mode and applies that layout, which locks the list and search controls and unlocks the
 * name, branch and both check boxes. The fields already hold the active row's values. The confirm
 * handler writes the changes back to both the database and that row.
 */
using FinancialConditionManagementSystem.Data;
using FinancialConditionManagementSystem.DB;
using FinancialConditionManagementSystem.Forms;
using FinancialConditionManagementSystemCommon;
using FinancialConditionManagementSystemCommon.Business;
using System.Windows.Forms;

namespace FinancialConditionManagementSystem.Business.CollectPaymentCompanyMaster_Bz
{
    /// <summary>
    /// btnUpdate_Click_Bz
    /// </summary>
    /// <remarks>
    /// 
    /// 【処理概要】
    /// 　集金支払先マスター画面の
    /// 　訂正処理を実装する。
    /// </remarks>
    public class btnUpdate_Click_Bz : ControlProcessCommon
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

                // 処理情報を"訂正処理"へ変更
                StaticDataCommon.processMode = ProcessMode.EDIT;

                // 行更新表示制御処理を実行
                CollectPaymentCompanyMaster_Common_Bz collectPaymentCompanyMaster_Common_Bz = new CollectPaymentCompanyMaster_Common_Bz();
                // The mode is set before ControlSettings runs, because ControlSettings reads it to
                // choose the layout.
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
