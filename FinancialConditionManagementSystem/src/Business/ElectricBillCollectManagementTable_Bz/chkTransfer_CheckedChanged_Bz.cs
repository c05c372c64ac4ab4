/*
 * Toggles the transferred-note inputs on the electric bill collection form. When chkTransfer is
 * checked, the transfer date and transfer destination inputs become editable and chkDiscount is
 * disabled. Unchecking reverses all three, so a note can't be marked both transferred and
 * discounted.
 */
using Milestone.Business;
using Milestone.Utility;
using FinancialConditionManagementSystemCommon.Business;


namespace  FinancialConditionManagementSystem.Business.ElectricBillCollectManagementTable_Bz
{
    public class chkTransfer_CheckedChanged_Bz : FinancialConditionManagementSystemCommon.Business.ControlProcessCommon
    {
        /// <summary>
        /// 画面のプロパティ宣言
        /// </summary>
        public Forms.ElectricBillCollectManagementTable parentForm { get; set; }
        
        /// <summary>
        /// chkTransfer_CheckedChangedクラスのコンストラクタ
        /// </summary>
        public chkTransfer_CheckedChanged_Bz()
        {
        }

        public override void InitialProcess()
        {
            try
            {
                //必ず継承元クラスを呼ぶこと(オーバーライド先で継承元クラスの処理を経由する)
                base.InitialProcess();



            }
            catch
            {
                throw;
            }
        }


        /// <summary>
        /// 処理の本体
        /// </summary>
        public override void MainProcess()
        {
            try
            {
                //必ず継承元クラスを呼ぶこと(オーバーライド先で継承元クラスの処理を経由する)
                base.MainProcess();


                // Enabled states are set from the current Checked value rather than flipped, so
                // running this again always leaves the three controls consistent with the
                // checkbox.
                if (this.parentForm.chkTransfer.Checked == true)
                {
                    //譲渡手形をチェックすると　譲渡日、譲渡先を活性化する
                    this.parentForm.txtTransferDate.Enabled = true;
                    this.parentForm.cmbTransfer.Enabled = true;
                    //譲渡手形は割引手形にチェックはできない
                    this.parentForm.chkDiscount.Enabled = false;
                }
                else
                {
                    // Unchecking disables the date and destination inputs but leaves whatever they
                    // already contain in place.
                    this.parentForm.txtTransferDate.Enabled = false;
                    this.parentForm.cmbTransfer.Enabled = false;
                    this.parentForm.chkDiscount.Enabled = true;

                }
            }
            catch
            {
                throw;
            }



        }
    }
}
