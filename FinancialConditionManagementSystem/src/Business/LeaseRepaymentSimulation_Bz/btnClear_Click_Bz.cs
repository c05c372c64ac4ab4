#region 介紹
/*************************************************************/
/* システム名 :財務内容管理システム */
/* サブシステム名 :リースシミュレーション業務管理 */
/* プログラム名 :クリアボタンクリック時処理 */
/* 作成日 :2023/05/19 */
/*************************************************************/
#endregion

using FarPoint.Win.Spread;
using FinancialConditionManagementSystemCommon.Business;
using Milestone;
using Milestone.Dialog;
namespace FinancialConditionManagementSystem.Business.LeaseRepaymentSimulation_Bz
{
    /// <summary>
    /// Resets the lease simulation form's period and payment-date options and clears the calculated
    /// results. The period returns to year designation, and the payment day returns to month end
    /// with previous-day transfer. All period and designated-day boxes are emptied, the schedule
    /// sheet loses its rows and both fee labels are blanked. The rate, price and start date text
    /// are kept, but the red marking on the start year and month is removed.
    /// </summary>
    public class btnClear_Click_Bz : ControlProcessCommon
    {
        #region プロパティ

        /// <summary>Formプロパティ</summary>
        public Forms.LeaseRepaymentSimulation parentForm { get; set; }

        #endregion

        #region メイン処理

        #region 公開メソッド

        public override void MainProcess()
        {
            try
            {
                base.MainProcess();

                #region クリア処理

                //選択期間
                parentForm.radYearDesignation.Checked = true;

                // Each option's Checked value is set explicitly, leaving year designation as the
                // one checked period option.
                parentForm.radEndYMDesignation.Checked = false;

                parentForm.radNumberDesignation.Checked = false;

                parentForm.txtYearDesignationYear.Text = "";

                parentForm.txtYearDesignationMonth.Text = "";

                parentForm.txtEndYMDesignationYear.Text = "";
                parentForm.txtEndYMDesignationMonth.Text = "";

                parentForm.txtNumberDesignation.Text = "";

                //リース料支払日、


                parentForm.radLeasePaymentDateEndOfMonth.Checked = true;

                parentForm.radLeasePaymentDateDesignatedDate.Checked = false;

                parentForm.txtLeasePaymentDateDesignatedDate.Text = "";

                // Previous-day transfer corresponds to the 0 argument that the calculate button
                // passes to getTransferSpecifiedDate.
                parentForm.radTransferSpecifiedDateSettingPreviousDay.Checked = true;

                parentForm.radTransferSpecifiedDateSettingNextDay.Checked = false;

                //スプレッドシート
                parentForm.spdLeaseList.Sheets[0].RowCount = 0;

                //リース料金(総額)
                parentForm.lblLeaseFee.Text = "";

                //リース料金(月額)
                parentForm.lblLeaseFeeMonth.Text = "";

                // Only the start year and month colours are reset; other boxes turned red by the
                // calculate button's validation keep their colour.
                parentForm.txtLeaseStartDateYear.BackColor = System.Drawing.Color.White;
                parentForm.txtLeaseStartDateMonth.BackColor = System.Drawing.Color.White;
                #endregion
            }
            catch
            {
                throw;
            }
        }

        #endregion

        #endregion
    }
}
