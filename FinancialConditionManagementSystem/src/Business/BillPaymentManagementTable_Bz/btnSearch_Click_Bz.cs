/*
 * Validates the search criteria on the bill-payment form and, if they pass, runs the search and
 * shows the results in the bill list. InitialProcess checks in four stages: date formats, amount
 * formats, date range order, then amount range order. Each stage marks every bad field red, and
 * the first stage that finds a problem shows its own warning, clears controlFlg and returns.
 * MainProcess copies every non-empty trimmed field into a BillPayment_Search_Data.
 * BillPaymentManagementTable_Common_Bz uses it to fill the spread with setBillCollectData and then
 * switches the form to view mode.
 */
using Milestone.Business;
using FinancialConditionManagementSystemCommon.Business;
using System;
using System.Drawing;
using FinancialConditionManagementSystem.Forms;
using FinancialConditionManagementSystem.Data;
using FinancialConditionManagementSystem.DB;
using Milestone.Utility;
using FarPoint.Win.Spread;
using Milestone.DB;
using Milestone.Dialog;

namespace FinancialConditionManagementSystem.Business.BillPaymentManagementTable_Bz
{
    /// <summary>
    /// 検索ボタンクリック処理
    /// </summary>
    public class btnSearch_Click_Bz : ControlProcessCommon
    {
        /// <summary>
        /// 親画面のプロパティを設定
        /// </summary>
        public BillPaymentManagementTable parentForm { get; set; }

        /// <summary>
        /// 契約データ
        /// </summary>
        public Contents_Data contents_Data { get; set; }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public btnSearch_Click_Bz()
        {

        }


        /// <summary>
        /// 前処理
        /// </summary>
        public override void InitialProcess()
        {
            try
            {
                base.InitialProcess();

                // Every check below works on trimmed text, and a field that is empty after
                // trimming is skipped, so blank criteria never fail.
                DateTimeUtil utilDate = new DateTimeUtil();
                StringUtil utilStr = new StringUtil();

                // strchk collects failures within one stage so that all bad fields in that stage
                // turn red before the single warning. A stage that sets it always returns, so each
                // later stage starts with it false.
                bool strchk = false;

                //日付の妥当性チェック
                if (!string.IsNullOrEmpty(parentForm.txtSearchSettlementDateFrom.Text.Trim()))
                {
                    // All eight date boxes (From and To for settlement, payment, issue and
                    // transfer) are checked independently, so several can turn red at once.
                    if (!utilDate.CheckDateFormat(parentForm.txtSearchSettlementDateFrom.Text.Trim()))
                    {
                        parentForm.txtSearchSettlementDateFrom.BackColor = Color.Red;
                        strchk = true;
                    }
                }
                if (!string.IsNullOrEmpty(parentForm.txtSearchSettlementDateTo.Text.Trim()))
                {
                    if (!utilDate.CheckDateFormat(parentForm.txtSearchSettlementDateTo.Text.Trim()))
                    {
                        parentForm.txtSearchSettlementDateTo.BackColor = Color.Red;
                        strchk = true;
                    }
                }
                if (!string.IsNullOrEmpty(parentForm.txtSearchPaymentDateFrom.Text.Trim()))
                {
                    if(!utilDate.CheckDateFormat(parentForm.txtSearchPaymentDateFrom.Text.Trim()))
                    {
                        parentForm.txtSearchPaymentDateFrom.BackColor = Color.Red;
                        strchk = true;
                    }
                }
                if (!string.IsNullOrEmpty(parentForm.txtSearchPaymentDateTo.Text.Trim()))
                {
                    if (!utilDate.CheckDateFormat(parentForm.txtSearchPaymentDateTo.Text.Trim()))
                    {
                        parentForm.txtSearchPaymentDateTo.BackColor = Color.Red;
                        strchk = true;
                    }
                }
                if (!string.IsNullOrEmpty(parentForm.txtSearchIssueDateFrom.Text.Trim()))
                {
                    if (!utilDate.CheckDateFormat(parentForm.txtSearchIssueDateFrom.Text.Trim()))
                    {
                        parentForm.txtSearchIssueDateFrom.BackColor = Color.Red;
                        strchk = true;
                    }
                }
                if (!string.IsNullOrEmpty(parentForm.txtSearchIssueDateTo.Text.Trim()))
                {
                    if (!utilDate.CheckDateFormat(parentForm.txtSearchIssueDateTo.Text.Trim()))
                    {
                        parentForm.txtSearchIssueDateTo.BackColor = Color.Red;
                        strchk = true;
                    }
                }
                if (!string.IsNullOrEmpty(parentForm.txtSearchTransferDateFrom.Text.Trim()))
                {
                    if (!utilDate.CheckDateFormat(parentForm.txtSearchTransferDateFrom.Text.Trim()))
                    {
                        parentForm.txtSearchTransferDateFrom.BackColor = Color.Red;
                        strchk = true;
                    }
                }
                if (!string.IsNullOrEmpty(parentForm.txtSearchTransferDateTo.Text.Trim()))
                {
                    if (!utilDate.CheckDateFormat(parentForm.txtSearchTransferDateTo.Text.Trim()))
                    {
                        parentForm.txtSearchTransferDateTo.BackColor = Color.Red;
                        strchk = true;
                    }
                }

                // The date-format stage must stop here, because the range stage below calls
                // DateTime.Parse on the same text.
                if (strchk)
                {
                    DialogMessage.ShowWarningMessage("日付入力項目に入力された値が正しくありません。", "", this.parentForm.Text);
                    controlFlg = false;
                    return;
                }

                //金額入力項目の妥当性チェック
                if (!string.IsNullOrEmpty(parentForm.txtSearchAmountFrom.Text.Trim()))
                {
                    // The amount is first converted by ChangeKingakuStr with option 1 and then
                    // tested with CheckNumString; MainProcess later sends the search the same
                    // converted string.
                    if (!utilStr.CheckNumString(utilStr.ChangeKingakuStr(parentForm.txtSearchAmountFrom.Text.Trim(), 1)))
                    {
                        parentForm.txtSearchAmountFrom.BackColor = Color.Red;
                        strchk = true;
                    }
                }
                if (!string.IsNullOrEmpty(parentForm.txtSearchAmountTo.Text.Trim()))
                {
                    if (!utilStr.CheckNumString(utilStr.ChangeKingakuStr(parentForm.txtSearchAmountTo.Text.Trim(), 1)))
                    {
                        parentForm.txtSearchAmountTo.BackColor = Color.Red;
                        strchk = true;
                    }
                }

                // Stopping here means the amount-order stage below only runs once each filled
                // amount has passed CheckNumString, because it calls long.Parse on the converted
                // text.
                if (strchk)
                {
                    DialogMessage.ShowWarningMessage("金額入力項目に入力された値が正しくありません。", "", this.parentForm.Text);
                    controlFlg = false;
                    return;
                }
                //日付大小チェック
                if (!string.IsNullOrEmpty(parentForm.txtSearchSettlementDateFrom.Text.Trim()) && !string.IsNullOrEmpty(parentForm.txtSearchSettlementDateTo.Text.Trim()))
                {
                    // A range is compared only when both ends are filled. Only From later than To
                    // fails, so equal dates pass; for example, From 2 May and To 1 May turns both
                    // boxes red.
                    if(DateTime.Parse(parentForm.txtSearchSettlementDateFrom.Text.Trim()) > DateTime.Parse(parentForm.txtSearchSettlementDateTo.Text.Trim()))
                    {
                        parentForm.txtSearchSettlementDateFrom.BackColor = Color.Red;
                        parentForm.txtSearchSettlementDateTo.BackColor = Color.Red;
                        strchk = true;
                    }
                }

                if (!string.IsNullOrEmpty(parentForm.txtSearchPaymentDateFrom.Text.Trim()) && !string.IsNullOrEmpty(parentForm.txtSearchPaymentDateTo.Text.Trim()))
                {
                    if (DateTime.Parse(parentForm.txtSearchPaymentDateFrom.Text.Trim()) > DateTime.Parse(parentForm.txtSearchPaymentDateTo.Text.Trim()))
                    {
                        parentForm.txtSearchPaymentDateFrom.BackColor = Color.Red;
                        parentForm.txtSearchPaymentDateTo.BackColor = Color.Red;
                        strchk = true;
                    }
                }

                if (!string.IsNullOrEmpty(parentForm.txtSearchIssueDateFrom.Text.Trim()) && !string.IsNullOrEmpty(parentForm.txtSearchIssueDateTo.Text.Trim()))
                {
                    if (DateTime.Parse(parentForm.txtSearchIssueDateFrom.Text.Trim()) > DateTime.Parse(parentForm.txtSearchIssueDateTo.Text.Trim()))
                    {
                        parentForm.txtSearchIssueDateFrom.BackColor = Color.Red;
                        parentForm.txtSearchIssueDateTo.BackColor = Color.Red;
                        strchk = true;
                    }
                }

                if (!string.IsNullOrEmpty(parentForm.txtSearchTransferDateFrom.Text.Trim()) && !string.IsNullOrEmpty(parentForm.txtSearchTransferDateTo.Text.Trim()))
                {
                    if (DateTime.Parse(parentForm.txtSearchTransferDateFrom.Text.Trim()) > DateTime.Parse(parentForm.txtSearchTransferDateTo.Text.Trim()))
                    {
                        parentForm.txtSearchTransferDateFrom.BackColor = Color.Red;
                        parentForm.txtSearchTransferDateTo.BackColor = Color.Red;
                        strchk = true;
                    }
                }

                // One warning covers all four date ranges, and every reversed pair has already
                // been marked red.
                if (strchk)
                {
                    DialogMessage.ShowWarningMessage("日付範囲の大小が正しくありません。", "", this.parentForm.Text);
                    controlFlg = false;
                    return;
                }
                //金額大小チェック
                if (!string.IsNullOrEmpty(parentForm.txtSearchAmountFrom.Text.Trim()) && !string.IsNullOrEmpty(parentForm.txtSearchAmountTo.Text.Trim()))
                {
                    // Both amounts go through the same ChangeKingakuStr(…, 1) conversion before
                    // comparison. From 500 and To 100 fails, while 100 and 100 passes.
                    if (long.Parse(utilStr.ChangeKingakuStr(parentForm.txtSearchAmountFrom.Text.Trim(), 1)) > long.Parse(utilStr.ChangeKingakuStr(parentForm.txtSearchAmountTo.Text.Trim(), 1)))
                    {
                        parentForm.txtSearchAmountFrom.BackColor = Color.Red;
                        parentForm.txtSearchAmountTo.BackColor = Color.Red;
                        strchk = true;
                    }
                }

                // This is the last stage; reaching the end of InitialProcess without returning
                // leaves controlFlg as the base InitialProcess left it.
                if (strchk)
                {
                    DialogMessage.ShowWarningMessage("金額範囲の大小が正しくありません。", "", this.parentForm.Text);
                    controlFlg = false;
                    return;
                }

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
                base.MainProcess();

                StringUtil utilStr = new StringUtil();

                BillPayment_Search_Data data = new BillPayment_Search_Data();
                // The ID criterion is set to an empty string, so the search is not limited to one
                // bill ID; every other field is set only when its box has text.
                data.BillPaymentID = "";

                if (!string.IsNullOrEmpty(parentForm.txtSearchBillNumber.Text.Trim()))
                {
                    // Text is stored trimmed, matching the trimmed values that InitialProcess
                    // validated.
                    data.BillNumber = parentForm.txtSearchBillNumber.Text.Trim();
                }
                if (!string.IsNullOrEmpty(parentForm.txtSearchSettlementDateFrom.Text.Trim()))
                {
                    data.SettlementDateFrom = parentForm.txtSearchSettlementDateFrom.Text.Trim();
                }
                if (!string.IsNullOrEmpty(parentForm.txtSearchSettlementDateTo.Text.Trim()))
                {
                    data.SettlementDateTo = parentForm.txtSearchSettlementDateTo.Text.Trim();
                }
                if (!string.IsNullOrEmpty(parentForm.txtSearchPaymentDateFrom.Text.Trim()))
                {
                    data.PaymentDateFrom = parentForm.txtSearchPaymentDateFrom.Text.Trim();
                }
                if (!string.IsNullOrEmpty(parentForm.txtSearchPaymentDateTo.Text.Trim()))
                {
                    data.PaymentDateTo = parentForm.txtSearchPaymentDateTo.Text.Trim();
                }
                if (!string.IsNullOrEmpty(parentForm.txtSearchIssueDateFrom.Text.Trim()))
                {
                    data.IssueDateFrom = parentForm.txtSearchIssueDateFrom.Text.Trim();
                }
                if (!string.IsNullOrEmpty(parentForm.txtSearchIssueDateTo.Text.Trim()))
                {
                    data.IssueDateTo = parentForm.txtSearchIssueDateTo.Text.Trim();
                }
                if (!string.IsNullOrEmpty(parentForm.txtSearchTransferDateFrom.Text.Trim()))
                {
                    data.TransferDateFrom = parentForm.txtSearchTransferDateFrom.Text.Trim();
                }
                if (!string.IsNullOrEmpty(parentForm.txtSearchTransferDateTo.Text.Trim()))
                {
                    data.TransferDateTo = parentForm.txtSearchTransferDateTo.Text.Trim();
                }
                if(!string.IsNullOrEmpty(parentForm.txtSearchAmountFrom.Text.Trim()))
                {
                    // Amounts are stored in their converted form, the same form CheckNumString and
                    // long.Parse accepted during validation.
                    data.AmountFrom = utilStr.ChangeKingakuStr(parentForm.txtSearchAmountFrom.Text.Trim(), 1);
                }
                if (!string.IsNullOrEmpty(parentForm.txtSearchAmountTo.Text.Trim()))
                {
                    data.AmountTo = utilStr.ChangeKingakuStr(parentForm.txtSearchAmountTo.Text.Trim(), 1);
                }

                //スプレッドに設定
                BillPaymentManagementTable_Common_Bz commonClass = new BillPaymentManagementTable_Common_Bz();
                commonClass.contents_Data = this.contents_Data;
                commonClass.billPayment_Search_Data = data;
                commonClass.parentForm = this.parentForm;
                // setBillCollectData fills the bill list from the criteria just built; it runs
                // before the mode change below.
                commonClass.setBillCollectData();

                // After a search the form is always put into view mode, and ControlSettings then
                // applies that mode to the controls.
                StaticDataCommon.BillMode = ProcessMode.View;
                commonClass.parentForm = this.parentForm;
                commonClass.contents_Data = contents_Data;
                commonClass.ControlSettings();

            }
            catch 
            {
                throw;
            }


        }

    }
}
