/*
 * Abandons a pending new, edit or delete entry on the collect/payment company master screen.
 * InitialProcess returns the mode to initial and reapplies the control layout. MainProcess then
 * refills the edit fields from the list's active row, so anything typed is discarded. With an
 * empty list, the fields are blanked.
 */
using FinancialConditionManagementSystem.Data;
using FinancialConditionManagementSystem.DB;
using FinancialConditionManagementSystem.Forms;
using FinancialConditionManagementSystemCommon;
using FinancialConditionManagementSystemCommon.Business;
using FarPoint.Win.Spread;
using Milestone.Dialog;
using System.Windows.Forms;


namespace FinancialConditionManagementSystem.Business.CollectPaymentCompanyMaster_Bz
{
    /// <summary>
    /// btnCancel_Click_Bz
    /// </summary>
    /// <remarks>
    /// 
    /// 【処理概要】
    /// 　集金支払先マスター画面の
    /// 　戻る処理を実装する。
    /// </remarks>
    public class btnCancel_Click_Bz : ControlProcessCommon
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
                //共通クラスの処理実行
                base.InitialProcess();

                //処理情報を"ロード処理"へ変更
                StaticDataCommon.processMode = ProcessMode.INIT;

                //コントロールの表示制御処理を実行
                CollectPaymentCompanyMaster_Common_Bz collectPaymentCompanyMaster_Common_Bz = new CollectPaymentCompanyMaster_Common_Bz();
                collectPaymentCompanyMaster_Common_Bz.parentForm = this.parentForm;
                collectPaymentCompanyMaster_Common_Bz.ControlSettings();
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
            base.MainProcess();

            try
            {
                //spdCollectPaymentCompanyMasterList
                FpSpread spd = this.parentForm.spdCollectPaymentCompanyMasterList;
                SheetView sv = spd.Sheets[0];

                // The active row is still the one selected before the entry began, because
                // ControlSettings kept the list disabled during new, edit and delete.
                if (sv.Rows.Count > 0)
                {
                    this.parentForm.txtCollectPaymentCompanyName.Text = sv.Cells[sv.ActiveRowIndex, 0].Text;
                    this.parentForm.txtBranchName.Text = sv.Cells[sv.ActiveRowIndex, 1].Text;

                    // A ● in column 2 or 3 means the collect or payment flag is set, matching how
                    // the list was filled.
                    if (sv.Cells[sv.ActiveRowIndex, 2].Text == "●")
                    {
                        this.parentForm.chkCollect.Checked = true;
                    }
                    else
                    {
                        this.parentForm.chkCollect.Checked = false;
                    }

                    if (sv.Cells[sv.ActiveRowIndex, 3].Text == "●")
                    {
                        this.parentForm.chkPayment.Checked = true;
                    }
                    else
                    {
                        this.parentForm.chkPayment.Checked = false;
                    }

                    // The hidden ID is restored as well, so a following update or delete acts on
                    // the active row's record.
                    this.parentForm.lblCollectPaymentCompanyID.Text = sv.Cells[sv.ActiveRowIndex, 4].Text;
                }
                else
                {
                    // With an empty list there is nothing to restore, so every edit field and the
                    // ID label are cleared.
                    this.parentForm.txtCollectPaymentCompanyName.Text = "";
                    this.parentForm.txtBranchName.Text = "";
                    this.parentForm.chkCollect.Checked = false;
                    this.parentForm.chkPayment.Checked = false;
                    this.parentForm.lblCollectPaymentCompanyID.Text = "";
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
