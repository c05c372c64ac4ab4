/*
 * Recalculates the remaining amount on the electric bill collection form as the split amount text
 * box is edited. InitialProcess clears controlFlg unless the split amount box holds focus.
 * MainProcess then runs the common text-box handling and derives txtAmount from the old amount and
 * old split amount labels minus the newly typed split amount.
 */
using System;
using Milestone.Business;
using Milestone.Utility;
using FinancialConditionManagementSystemCommon.Business;
namespace FinancialConditionManagementSystem.Business.ElectricBillCollectManagementTable_Bz
{
    public class txtSplitAmount_TextChanged_Bz : FinancialConditionManagementSystemCommon.Business.ControlProcessCommon
    {
        /// <summary>
        /// 画面のプロパティ宣言
        /// </summary>
        public Forms.ElectricBillCollectManagementTable parentForm { get; set; }

        /// <summary>
        /// コンテンツ・データのプロパティ宣言
        /// </summary>
        public Data.Contents_Data contents_Data { get; set; }


        /// <summary>
        /// txtSplitAmount_TextChanged_Bzクラスのコンストラクタ
        /// </summary>
        public txtSplitAmount_TextChanged_Bz()
        {
        }

        public override void InitialProcess()
        {
            try
            {
                //必ず継承元クラスを呼ぶこと(オーバーライド先で継承元クラスの処理を経由する)
                base.InitialProcess();


                //アクティブコントロールが分割金額ではないなら
                System.Windows.Forms.Control controlFocus　= parentForm.ActiveControl;
                // A null ActiveControl is treated the same as focus being elsewhere, and the
                // comparison is by control Name.
                if (controlFocus == null || controlFocus.Name != parentForm.txtSplitAmount.Name)
                {
                    //処理を実施しない
                    this.controlFlg = false;
                }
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

                ProcessCommon processCommon = new ProcessCommon();
                processCommon.textBox = parentForm.txtSplitAmount;
                // The shared text-box handling runs before the split amount text is read below.
                processCommon.TextBoxChanged();
                
                Milestone.Utility.StringUtil stringUtil = new StringUtil();


                string strKingaku = stringUtil.ChangeKingakuStr(this.parentForm.txtSplitAmount.Text, numericCan: 1);

                // An empty or blank split amount counts as zero, so the remaining amount falls
                // back to old amount plus old split amount.
                if (string.IsNullOrEmpty(strKingaku.Trim()))
                {
                    strKingaku = "0";
                }

                if (stringUtil.CheckNumString(strKingaku))
                {
                    string strAmount = stringUtil.ChangeKingakuStr(this.parentForm.lblOldAmount.Text, numericCan: 1);
                    string strSplitAmount = stringUtil.ChangeKingakuStr(this.parentForm.lblOldSplitAmount.Text, numericCan: 1);
                    // Example: old amount 10000, old split 3000 and new split 5000 give 10000 +
                    // 3000 - 5000 = 8000.
                    strAmount = (long.Parse(strAmount) + long.Parse(strSplitAmount) - long.Parse(strKingaku)).ToString();

                    // A result of zero or below, e.g. a new split of 15000 giving -2000, is shown
                    // as plain 0.
                    if (!(long.Parse(strAmount) > 0))
                    {
                        parentForm.txtAmount.Text = "0";
                    }
                    else
                    {
                        parentForm.txtAmount.Text =　stringUtil.ChangeKingakuStr(strAmount, numericCan: 0);
                    }
                }
                else
                {
                    // Non-numeric input restores the old amount, but only when the old amount
                    // label's raw text passes CheckNumString; otherwise txtAmount keeps its
                    // current text.
                    if (stringUtil.CheckNumString(this.parentForm.lblOldAmount.Text))
                    {
                        this.parentForm.txtAmount.Text = stringUtil.ChangeKingakuStr(this.parentForm.lblOldAmount.Text, numericCan: 0);
                    }
                }
            }
            catch
            {
                throw;
            }

        }

    }
}
