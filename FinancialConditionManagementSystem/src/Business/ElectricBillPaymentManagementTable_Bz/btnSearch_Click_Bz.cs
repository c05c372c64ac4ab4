/*
 * Validates the search criteria of the bill payment table, then runs the search. InitialProcess
 * checks in four stages: date formats, amount formats, date range order and amount range order.
 * Each stage marks the bad text boxes red. If any box failed, that stage shows its own warning,
 * clears controlFlg and returns, so later stages only see inputs that passed the earlier ones.
 * MainProcess copies the non-empty criteria into a search record and hands it, with the form and
 * contents data, to the table's common process. It then sets the shared bill mode to VIEW before
 * the controls are rearranged.
 */
using FarPoint.Win.Spread;
using FinancialConditionManagementSystem.Data;
using FinancialConditionManagementSystemCommon.Business;
using Milestone.Dialog;
using Milestone.Utility;
using System;
using System.Drawing;

namespace FinancialConditionManagementSystem.Business.ElectricBillPaymentManagementTable_Bz
{
    public class btnSearch_Click_Bz : ControlProcessCommon
    {
        /// <summary>
        /// The form whose search boxes are read and coloured red; it must be set before
        /// InitialProcess runs.
        /// </summary>
        public Forms.ElectricBillPaymentManagementTable parentForm { get; set; }
        /// <summary>
        /// Contents data passed on unchanged to the common process in MainProcess.
        /// </summary>
        public Contents_Data contents_Data { get; set; }

        public btnSearch_Click_Bz()
        {

        }

        /// <summary>
        /// An early return leaves the red marks in place for the user to fix; nothing is thrown, so
        /// a failed check shows only through controlFlg.
        /// </summary>
        public override void InitialProcess()
        {
            try
            {
                base.InitialProcess();
                var dateUtil = new DateTimeUtil();
                var instStr = new StringUtil();


                // One error flag serves all four stages; every stage returns when the flag is set,
                // so it is always false on entering the next stage.
                bool chkValueErrorCommonChk = false;

                // A blank or whitespace-only field means no bound and is never checked; only
                // non-empty values must pass CheckDateFormat.
                if (!string.IsNullOrEmpty(parentForm.txtSearchSettlementDateFrom.Text.Trim()))
                {
                    if (!dateUtil.CheckDateFormat(parentForm.txtSearchSettlementDateFrom.Text.Trim()))
                    {
                        parentForm.txtSearchSettlementDateFrom.BackColor = System.Drawing.Color.Red;
                        chkValueErrorCommonChk = true;
                    }
                }
                if (!string.IsNullOrEmpty(parentForm.txtSearchSettlementDateTo.Text.Trim()))
                {
                    if (!dateUtil.CheckDateFormat(parentForm.txtSearchSettlementDateTo.Text.Trim()))
                    {
                        parentForm.txtSearchSettlementDateTo.BackColor = System.Drawing.Color.Red;
                        chkValueErrorCommonChk = true;
                    }
                }
                if (!string.IsNullOrEmpty(parentForm.txtSearchPaymentDateFrom.Text.Trim()))
                {
                    if (!dateUtil.CheckDateFormat(parentForm.txtSearchPaymentDateFrom.Text.Trim()))
                    {
                        parentForm.txtSearchPaymentDateFrom.BackColor = System.Drawing.Color.Red;
                        chkValueErrorCommonChk = true;
                    }
                }
                if (!string.IsNullOrEmpty(parentForm.txtSearchPaymentDateTo.Text.Trim()))
                {
                    if (!dateUtil.CheckDateFormat(parentForm.txtSearchPaymentDateTo.Text.Trim()))
                    {
                        parentForm.txtSearchPaymentDateTo.BackColor = System.Drawing.Color.Red;
                        chkValueErrorCommonChk = true;
                    }
                }
                if (!string.IsNullOrEmpty(parentForm.txtSearchIssueDateFrom.Text.Trim()))
                {
                    if (!dateUtil.CheckDateFormat(parentForm.txtSearchIssueDateFrom.Text.Trim()))
                    {
                        parentForm.txtSearchIssueDateFrom.BackColor = System.Drawing.Color.Red;
                        chkValueErrorCommonChk = true;
                    }
                }
                if (!string.IsNullOrEmpty(parentForm.txtSearchIssueDateTo.Text.Trim()))
                {
                    if (!dateUtil.CheckDateFormat(parentForm.txtSearchIssueDateTo.Text.Trim()))
                    {
                        parentForm.txtSearchIssueDateTo.BackColor = System.Drawing.Color.Red;
                        chkValueErrorCommonChk = true;
                    }
                }
                if (!string.IsNullOrEmpty(parentForm.txtSearchTransferDateFrom.Text.Trim()))
                {
                    if (!dateUtil.CheckDateFormat(parentForm.txtSearchTransferDateFrom.Text.Trim()))
                    {
                        parentForm.txtSearchTransferDateFrom.BackColor = System.Drawing.Color.Red;
                        chkValueErrorCommonChk = true;
                    }
                }
                if (!string.IsNullOrEmpty(parentForm.txtSearchTransferDateTo.Text.Trim()))
                {
                    if (!dateUtil.CheckDateFormat(parentForm.txtSearchTransferDateTo.Text.Trim()))
                    {
                        parentForm.txtSearchTransferDateTo.BackColor = System.Drawing.Color.Red;
                        chkValueErrorCommonChk = true;
                    }
                }

                // All eight date boxes are checked before this test, so every bad date is marked
                // red at once, not only the first.
                if (chkValueErrorCommonChk)
                {
                    // The message says the values entered in the date fields are not valid.
                    DialogMessage.ShowWarningMessage("日付入力項目に入力された値が正しくありません。",
                   "", parentForm.Text);
                    controlFlg = false;
                    return;
                }

                // Amounts are judged after ChangeKingakuStr with mode 1; CheckNumString tests that
                // converted text, not what was typed.
                if (!string.IsNullOrEmpty(parentForm.txtSearchAmountFrom.Text.Trim()))
                {
                    if (!instStr.CheckNumString(instStr.ChangeKingakuStr(parentForm.txtSearchAmountFrom.Text.Trim(), 1)))
                    {
                        parentForm.txtSearchAmountFrom.BackColor = System.Drawing.Color.Red;
                        // As with dates, every bad amount box is marked before the single warning
                        // below.
                        chkValueErrorCommonChk = true;
                    }
                }
                if (!string.IsNullOrEmpty(parentForm.txtSearchAmountTo.Text.Trim()))
                {
                    if (!instStr.CheckNumString(instStr.ChangeKingakuStr(parentForm.txtSearchAmountTo.Text.Trim(), 1)))
                    {
                        parentForm.txtSearchAmountTo.BackColor = System.Drawing.Color.Red;
                        chkValueErrorCommonChk = true;
                    }
                }


                // Reached only when every date passed, so this warning concerns amounts alone.
                if (chkValueErrorCommonChk)
                {
                    // The message says the values entered in the amount fields are not valid.
                    DialogMessage.ShowWarningMessage("金額入力項目に入力された値が正しくありません。",
                   "", parentForm.Text);
                    controlFlg = false;
                    return;
                }


                // A range is compared only when both ends are filled; a single bound is left open.
                // DateTime.Parse runs here only on texts the format stage already accepted.
                if (!string.IsNullOrEmpty(parentForm.txtSearchSettlementDateFrom.Text.Trim())
                    && !string.IsNullOrEmpty(parentForm.txtSearchSettlementDateTo.Text.Trim()))
                {
                    // Equal ends pass; only a From strictly later than To is an error.
                    if (DateTime.Parse(parentForm.txtSearchSettlementDateFrom.Text.Trim())
                        > DateTime.Parse(parentForm.txtSearchSettlementDateTo.Text.Trim()))
                    {
                        parentForm.txtSearchSettlementDateFrom.BackColor = System.Drawing.Color.Red;
                        parentForm.txtSearchSettlementDateTo.BackColor = System.Drawing.Color.Red;
                        chkValueErrorCommonChk = true;
                    }
                }
                if (!string.IsNullOrEmpty(parentForm.txtSearchPaymentDateFrom.Text.Trim())
                    && !string.IsNullOrEmpty(parentForm.txtSearchPaymentDateTo.Text.Trim()))
                {
                    if (DateTime.Parse(parentForm.txtSearchPaymentDateFrom.Text.Trim())
                        > DateTime.Parse(parentForm.txtSearchPaymentDateTo.Text.Trim()))
                    {
                        parentForm.txtSearchPaymentDateFrom.BackColor = System.Drawing.Color.Red;
                        parentForm.txtSearchPaymentDateTo.BackColor = System.Drawing.Color.Red;
                        chkValueErrorCommonChk = true;
                    }
                }
                if (!string.IsNullOrEmpty(parentForm.txtSearchIssueDateFrom.Text.Trim())
                    && !string.IsNullOrEmpty(parentForm.txtSearchIssueDateTo.Text.Trim()))
                {
                    if (DateTime.Parse(parentForm.txtSearchIssueDateFrom.Text.Trim())
                        > DateTime.Parse(parentForm.txtSearchIssueDateTo.Text.Trim()))
                    {
                        parentForm.txtSearchIssueDateFrom.BackColor = System.Drawing.Color.Red;
                        parentForm.txtSearchIssueDateTo.BackColor = System.Drawing.Color.Red;
                        chkValueErrorCommonChk = true;
                    }
                }
                if (!string.IsNullOrEmpty(parentForm.txtSearchTransferDateFrom.Text.Trim())
                    && !string.IsNullOrEmpty(parentForm.txtSearchTransferDateTo.Text.Trim()))
                {
                    if (DateTime.Parse(parentForm.txtSearchTransferDateFrom.Text.Trim())
                        > DateTime.Parse(parentForm.txtSearchTransferDateTo.Text.Trim()))
                    {
                        parentForm.txtSearchTransferDateFrom.BackColor = System.Drawing.Color.Red;
                        parentForm.txtSearchTransferDateTo.BackColor = System.Drawing.Color.Red;
                        chkValueErrorCommonChk = true;
                    }
                }

                // A reversed range colours both ends red, because neither end is wrong on its own.
                if (chkValueErrorCommonChk)
                {
                    // The message says the order of a date range is wrong.
                    DialogMessage.ShowWarningMessage("日付範囲の大小が正しくありません。",
                   "", parentForm.Text);
                    controlFlg = false;
                    return;
                }

                if (!string.IsNullOrEmpty(parentForm.txtSearchAmountFrom.Text.Trim())
                    && !string.IsNullOrEmpty(parentForm.txtSearchAmountTo.Text.Trim()))
                {
                    // Both ends go through the same ChangeKingakuStr mode 1 as the format check,
                    // so long.Parse sees text that already passed CheckNumString. E.g. converted
                    // values 5000 and 3000 give 5000 > 3000, and both boxes turn red.
                    if (long.Parse(instStr.ChangeKingakuStr(parentForm.txtSearchAmountFrom.Text.Trim(), 1))
                        > long.Parse(instStr.ChangeKingakuStr(parentForm.txtSearchAmountTo.Text.Trim(), 1)))
                    {
                        parentForm.txtSearchAmountFrom.BackColor = System.Drawing.Color.Red;
                        parentForm.txtSearchAmountTo.BackColor = System.Drawing.Color.Red;
                        chkValueErrorCommonChk = true;
                    }
                }

                if (chkValueErrorCommonChk)
                {
                    // The message says the order of the amount range is wrong.
                    DialogMessage.ShowWarningMessage("金額範囲の大小が正しくありません。",
                   "", parentForm.Text);
                    controlFlg = false;
                    return;
                }


            }
            catch
            {
                throw;
            }

        }
        public override void MainProcess()
        {
            try
            {
                base.MainProcess();
                StringUtil StrUtil = new StringUtil();

                // Only filled criteria are copied, each one trimmed; fields left empty keep
                // whatever default the search record has.
                ElectricBillPayment_Search_Data electricBillPayment_Search_Data = new ElectricBillPayment_Search_Data();
                // The ID criterion is set to an empty string here, whereas the list's cell click
                // fills it with one row's ID to fetch that row's details.
                electricBillPayment_Search_Data.ElectricBillPaymentID = "";
                if (!string.IsNullOrEmpty(parentForm.txtSearchBillNumber.Text.Trim()))
                {
                    electricBillPayment_Search_Data.BillNumber = parentForm.txtSearchBillNumber.Text.Trim();
                }

                // Date bounds are passed on as the trimmed text the user typed, not as parsed
                // DateTime values.
                if (!string.IsNullOrEmpty(parentForm.txtSearchSettlementDateFrom.Text.Trim()))
                {
                    electricBillPayment_Search_Data.SettlementDateFrom = parentForm.txtSearchSettlementDateFrom.Text.Trim();
                }
                if (!string.IsNullOrEmpty(parentForm.txtSearchSettlementDateTo.Text.Trim()))
                {
                    electricBillPayment_Search_Data.SettlementDateTo = parentForm.txtSearchSettlementDateTo.Text.Trim();
                }

                if (!string.IsNullOrEmpty(parentForm.txtSearchPaymentDateFrom.Text.Trim()))
                {
                    electricBillPayment_Search_Data.PaymentDateFrom = parentForm.txtSearchPaymentDateFrom.Text.Trim();
                }
                if (!string.IsNullOrEmpty(parentForm.txtSearchPaymentDateTo.Text.Trim()))
                {
                    electricBillPayment_Search_Data.PaymentDateTo = parentForm.txtSearchPaymentDateTo.Text.Trim();
                }

                if (!string.IsNullOrEmpty(parentForm.txtSearchIssueDateFrom.Text.Trim()))
                {
                    electricBillPayment_Search_Data.IssueDateFrom = parentForm.txtSearchIssueDateFrom.Text.Trim();
                }
                if (!string.IsNullOrEmpty(parentForm.txtSearchIssueDateTo.Text.Trim()))
                {
                    electricBillPayment_Search_Data.IssueDateTo = parentForm.txtSearchIssueDateTo.Text.Trim();
                }

                if (!string.IsNullOrEmpty(parentForm.txtSearchTransferDateFrom.Text.Trim()))
                {
                    electricBillPayment_Search_Data.TransferDateFrom = parentForm.txtSearchTransferDateFrom.Text.Trim();
                }
                if (!string.IsNullOrEmpty(parentForm.txtSearchTransferDateTo.Text.Trim()))
                {
                    electricBillPayment_Search_Data.TransferDateTo = parentForm.txtSearchTransferDateTo.Text.Trim();
                }

                if (!string.IsNullOrEmpty(parentForm.txtSearchAmountFrom.Text.Trim()))
                {
                    // Amounts are stored in the same ChangeKingakuStr mode 1 form that
                    // InitialProcess validated, so the search uses exactly the checked values.
                    electricBillPayment_Search_Data.AmountFrom = StrUtil.ChangeKingakuStr(parentForm.txtSearchAmountFrom.Text.Trim(), 1);
                }
                if (!string.IsNullOrEmpty(parentForm.txtSearchAmountTo.Text.Trim()))
                {
                    electricBillPayment_Search_Data.AmountTo = StrUtil.ChangeKingakuStr(parentForm.txtSearchAmountTo.Text.Trim(), 1);
                }

                // A new common process object is built for every search and lives only for this
                // call.
                ElectricBillPaymentManagementTable_Common_Bz electricBillPaymentManagementTable_Common_Bz
                    = new ElectricBillPaymentManagementTable_Common_Bz();

                electricBillPaymentManagementTable_Common_Bz.contents_Data = this.contents_Data;
                electricBillPaymentManagementTable_Common_Bz.electricBillPayment_Search_Data = electricBillPayment_Search_Data;
                electricBillPaymentManagementTable_Common_Bz.parentForm = this.parentForm;
                // setElectricBillCollectData runs with the search record already attached, so the
                // assignments above must come first.
                electricBillPaymentManagementTable_Common_Bz.setElectricBillCollectData();



                // BillMode is a shared static. Setting VIEW here is what lets the list's cell
                // click load a row's details, since that handler does nothing in any other mode.
                // It is set before ControlSettings, so that call runs with VIEW already in place.
                StaticDataCommon.BillMode = ProcessMode.VIEW;
                electricBillPaymentManagementTable_Common_Bz.parentForm = this.parentForm;
                electricBillPaymentManagementTable_Common_Bz.ControlSettings();

            }
            catch
            {
                throw;
            }
        }
    }
}
