/*
 * Handles a change in the month combo by running the full period-change handler with the same form
 * and contents_Data. Switching months therefore goes through the same unsaved-changes prompt,
 * query and redraw.
 */
using System.Windows.Forms;
using FinancialConditionManagementSystem.Data;
using FinancialConditionManagementSystem.DB;
using FinancialConditionManagementSystem.Forms;
using FinancialConditionManagementSystemCommon.Business;

namespace FinancialConditionManagementSystem.Business.SalesManagementTable_Bz
{
    /// <summary>
    /// 月度コンボボックスの事後処理
    /// </summary>
    public class cmdMonth_SelectedIndexChanged_Bz : ControlProcessCommon
    {
        #region プロパティ

        /// <summary>
        /// parentFormを取得/設定
        /// </summary>
        public SalesManagementTable parentForm { get; set; }

        /// <summary>
        /// 画面(資金繰り表データ)データを取得/設定
        /// </summary>
        public Contents_Data contents_Data { get; set; }
        #endregion

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public cmdMonth_SelectedIndexChanged_Bz()
        {
        }

        /// <summary>
        /// メイン処理を行います。
        /// </summary>
        public override void MainProcess()
        {
            try
            {
                // 継承元のメソッドを呼び出す。
                base.MainProcess();

                cmbPeriod_SelectedIndexChanged_Bz bz =
                    new cmbPeriod_SelectedIndexChanged_Bz();
                bz.parentForm = this.parentForm;
                bz.contents_Data = this.contents_Data;
                // ControlProsess runs the nested handler's steps. This handler does not read the
                // nested controlFlg afterwards.
                bz.ControlProsess();
            }
            catch
            {
                throw;
            }
        }
    }
}
