/*
 * Runs after a paste into the payment sheet: it adds a row when needed and recomputes the total
 * amount label. When the active row is the last row or beyond it, a row is added directly after
 * it, so the pasted row is no longer the sheet's last row.
 */
using System;
using System.Windows.Forms;
using FinancialConditionManagementSystem.Forms;

using FarPoint.Win.Spread;

using Milestone.Dialog;
using Milestone.Utility;
using FinancialConditionManagementSystemCommon.Business;

namespace FinancialConditionManagementSystem.Business.PaymentManagementTable_Bz
{
    /// <summary>
    /// spdContentsList_ClipboardPasted
    /// </summary>
    public class spdContentsList_ClipboardPasted_Bz : ControlProcessCommon
    {

        #region プロパティ

        /// <summary>
        /// メイン画面
        /// </summary>
        public FinancialConditionManagementSystem.Forms.PaymentManagementTable parentForm { get; set; }
        #endregion

        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public spdContentsList_ClipboardPasted_Bz()
        {
        }

        #endregion

        #region 処理

        /// <summary>
        /// 主要処理
        /// </summary>
        public override void MainProcess()
        {
            try
            {
                // 共通の主要処理を行う
                base.MainProcess();

                SheetView sv = parentForm.spdContentsList.Sheets[0];

                PaymentManagementTable_Common_Bz paymentManagementTable_Common_Bz = new PaymentManagementTable_Common_Bz();
                paymentManagementTable_Common_Bz.parentForm = parentForm;

                if (sv.ActiveRowIndex >= sv.Rows.Count - 1)
                {
                    paymentManagementTable_Common_Bz.SpreadAddRow(sv.ActiveRowIndex + 1);
                }

                StringUtil classStringUtil = new StringUtil();

                // The total is rebuilt from every row's amount text, skipping empty cells.
                // ChangeKingakuStr in mode 1 turns the shown text into a plain number for
                // long.Parse, and mode 0 formats the sum for the label.
                long TotalAmount = 0;
                for (int i = 0; i < sv.RowCount; i++)
                {
                    if (!String.IsNullOrEmpty(sv.Cells[i, 3].Text))
                    {
                         TotalAmount += long.Parse(classStringUtil.ChangeKingakuStr(sv.Cells[i, 3].Text, 1));
                    }
                }

                parentForm.lblTotalAmount.Text = classStringUtil.ChangeKingakuStr(TotalAmount.ToString(), 0);

            }
            catch
            {
                throw;
            }
        }

        #endregion
    }
}
