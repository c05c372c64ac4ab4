/*
 * Validates the search criteria on the electric bill collection form and loads the matching bills
 * into it. InitialProcess runs four stages in turn: date format of each filled From/To field,
 * numeric form of each filled amount, From not after To for each date pair, and From not above To
 * for the amount pair. Each failing field turns red, and a stage with any failure shows its own
 * warning, clears controlFlg and returns, so later stages only see input that passed the earlier
 * ones. MainProcess copies the filled, trimmed criteria into an ElectricBillCollect_Search_Data,
 * passes it to ElectricBillCollectManagementTable_Common_Bz for setBillCollectData, then switches
 * to 参照 mode and calls ControlSettings.
 */
using FinancialConditionManagementSystemCommon.Business;
using Milestone.Business;
using Milestone.Utility;
using FarPoint.Win.Spread;
using FarPoint.Win;
using Milestone.Dialog;
using FarPoint.Win.Spread.CellType;
using Milestone.DB;
using System;
using System.Drawing;

namespace FinancialConditionManagementSystem.Business.ElectricBillCollectManagementTable_Bz
{
    /// <summary>
    /// 検索ボタンクリック処理の業務処理クラス
    /// </summary>
    public class btnSearch_Click_Bz : ControlProcessCommon
    {

        #region プロパティ
        /// <summary>画面情報</summary>
        public Forms.ElectricBillCollectManagementTable parentForm { get; set; }
        /// <summary>コンテンツ情報</summary>
        public Data.Contents_Data contents_Data { get; set; }
        #endregion

        #region コンストラクタ
        /// <summary>
        /// 検索クリックのBizクラスデフォルトコンストラクタ
        /// </summary>
        public btnSearch_Click_Bz() { }
        #endregion

        #region 事前処理
        /// <summary>
        /// 事前処理
        /// </summary>
        /// <exception cref="Exception"></exception>
        public override void InitialProcess()
        {
            try
            {
                base.InitialProcess();

                DateTimeUtil dateTimeUtil = new DateTimeUtil();
                StringUtil stringUtil = new StringUtil();

                // One flag serves all four stages; because every stage returns as soon as the flag
                // is set, it is still false whenever a later stage begins.
                bool flg = false;

                // A blank field is skipped, so either end of a range can be left open; text is
                // trimmed before the format check.
                if (!string.IsNullOrEmpty(this.parentForm.txtSearchSettlementDateFrom.Text.Trim()))
                {
                    // Every failing field is marked before the warning appears, so the user sees
                    // all bad dates at once rather than only the first.
                    if (!dateTimeUtil.CheckDateFormat(this.parentForm.txtSearchSettlementDateFrom.Text.Trim()))
                    {
                        // Only turns the field red; this method sets no other background colour on
                        // any field.
                        this.parentForm.txtSearchSettlementDateFrom.BackColor = Color.Red;
                        flg = true;
                    }
                }
                if (!string.IsNullOrEmpty(this.parentForm.txtSearchSettlementDateTo.Text.Trim()))
                {
                    if (!dateTimeUtil.CheckDateFormat(this.parentForm.txtSearchSettlementDateTo.Text.Trim()))
                    {
                        this.parentForm.txtSearchSettlementDateTo.BackColor = Color.Red;
                        flg = true;
                    }
                }
                if (!string.IsNullOrEmpty(this.parentForm.txtSearchPaymentDateFrom.Text.Trim()))
                {
                    if (!dateTimeUtil.CheckDateFormat(this.parentForm.txtSearchPaymentDateFrom.Text.Trim()))
                    {
                        this.parentForm.txtSearchPaymentDateFrom.BackColor = Color.Red;
                        flg = true;
                    }
                }
                if (!string.IsNullOrEmpty(this.parentForm.txtSearchPaymentDateTo.Text.Trim()))
                {
                    if (!dateTimeUtil.CheckDateFormat(this.parentForm.txtSearchPaymentDateTo.Text.Trim()))
                    {
                        this.parentForm.txtSearchPaymentDateTo.BackColor = Color.Red;
                        flg = true;
                    }
                }
                if (!string.IsNullOrEmpty(this.parentForm.txtSearchTransferDateFrom.Text.Trim()))
                {
                    if (!dateTimeUtil.CheckDateFormat(this.parentForm.txtSearchTransferDateFrom.Text.Trim()))
                    {
                        this.parentForm.txtSearchTransferDateFrom.BackColor = Color.Red;
                        flg = true;
                    }
                }
                if (!string.IsNullOrEmpty(this.parentForm.txtSearchTransferDateTo.Text.Trim()))
                {
                    if (!dateTimeUtil.CheckDateFormat(this.parentForm.txtSearchTransferDateTo.Text.Trim()))
                    {
                        this.parentForm.txtSearchTransferDateTo.BackColor = Color.Red;
                        flg = true;
                    }
                }
                if (!string.IsNullOrEmpty(this.parentForm.txtSearchIssueDateFrom.Text.Trim()))
                {
                    if (!dateTimeUtil.CheckDateFormat(this.parentForm.txtSearchIssueDateFrom.Text.Trim()))
                    {
                        this.parentForm.txtSearchIssueDateFrom.BackColor = Color.Red;
                        flg = true;
                    }
                }
                if (!string.IsNullOrEmpty(this.parentForm.txtSearchIssueDateTo.Text.Trim()))
                {
                    if (!dateTimeUtil.CheckDateFormat(this.parentForm.txtSearchIssueDateTo.Text.Trim()))
                    {
                        this.parentForm.txtSearchIssueDateTo.BackColor = Color.Red;
                        flg = true;
                    }
                }
                if (!string.IsNullOrEmpty(this.parentForm.txtSearchDiscountDateFrom.Text.Trim()))
                {
                    if (!dateTimeUtil.CheckDateFormat(this.parentForm.txtSearchDiscountDateFrom.Text.Trim()))
                    {
                        this.parentForm.txtSearchDiscountDateFrom.BackColor = Color.Red;
                        flg = true;
                    }
                }
                if (!string.IsNullOrEmpty(this.parentForm.txtSearchDiscountDateTo.Text.Trim()))
                {
                    if (!dateTimeUtil.CheckDateFormat(this.parentForm.txtSearchDiscountDateTo.Text.Trim()))
                    {
                        this.parentForm.txtSearchDiscountDateTo.BackColor = Color.Red;
                        flg = true;
                    }
                }
                // One warning covers every bad date field; controlFlg is cleared and the amount
                // checks are not reached.
                if (flg)
                {
                    DialogMessage.ShowWarningMessage("日付入力項目に入力された値が正しくありません。", "", this.parentForm.Text);
                    this.controlFlg = false;
                    return;
                }
                // The amount text is first passed through ChangeKingakuStr with argument 1 and
                // only the result is checked by CheckNumString; the same conversion feeds
                // long.Parse below and the AmountFrom/AmountTo criteria, so the checked value is
                // the one later used.
                if (!string.IsNullOrEmpty(this.parentForm.txtSearchAmountFrom.Text.Trim()))
                {
                    if (!stringUtil.CheckNumString(stringUtil.ChangeKingakuStr(this.parentForm.txtSearchAmountFrom.Text.Trim(), 1)))
                    {
                        this.parentForm.txtSearchAmountFrom.BackColor = Color.Red;
                        flg = true;
                    }
                }
                if (!string.IsNullOrEmpty(this.parentForm.txtSearchAmountTo.Text.Trim()))
                {
                    if (!stringUtil.CheckNumString(stringUtil.ChangeKingakuStr(this.parentForm.txtSearchAmountTo.Text.Trim(), 1)))
                    {
                        this.parentForm.txtSearchAmountTo.BackColor = Color.Red;
                        flg = true;
                    }
                }
                // Reached only when all dates passed, so this warning concerns the amount fields
                // alone.
                if (flg)
                {
                    DialogMessage.ShowWarningMessage("金額入力項目に入力された値が正しくありません。", "", this.parentForm.Text);
                    this.controlFlg = false;
                    return;
                }

                // Range checks run only when both ends are filled and, since earlier stages
                // returned on any failure, only on text that already passed CheckDateFormat; both
                // fields of a reversed pair turn red.
                if (!string.IsNullOrEmpty(this.parentForm.txtSearchSettlementDateFrom.Text.Trim()) && !string.IsNullOrEmpty(this.parentForm.txtSearchSettlementDateTo.Text.Trim()))
                {
                    // The comparison is strict, so equal From and To dates pass as a one-day
                    // range.
                    if (DateTime.Parse(this.parentForm.txtSearchSettlementDateFrom.Text.Trim()) > DateTime.Parse(this.parentForm.txtSearchSettlementDateTo.Text.Trim()))
                    {
                        this.parentForm.txtSearchSettlementDateFrom.BackColor = Color.Red;
                        this.parentForm.txtSearchSettlementDateTo.BackColor = Color.Red;
                        flg = true;
                    }
                }
                if (!string.IsNullOrEmpty(this.parentForm.txtSearchPaymentDateFrom.Text.Trim()) && !string.IsNullOrEmpty(this.parentForm.txtSearchPaymentDateTo.Text.Trim()))
                {
                    if (DateTime.Parse(this.parentForm.txtSearchPaymentDateFrom.Text.Trim()) > DateTime.Parse(this.parentForm.txtSearchPaymentDateTo.Text.Trim()))
                    {
                        this.parentForm.txtSearchPaymentDateFrom.BackColor = Color.Red;
                        this.parentForm.txtSearchPaymentDateTo.BackColor = Color.Red;
                        flg = true;
                    }
                }
                if (!string.IsNullOrEmpty(this.parentForm.txtSearchIssueDateFrom.Text.Trim()) && !string.IsNullOrEmpty(this.parentForm.txtSearchIssueDateTo.Text.Trim()))
                {
                    if (DateTime.Parse(this.parentForm.txtSearchIssueDateFrom.Text.Trim()) > DateTime.Parse(this.parentForm.txtSearchIssueDateTo.Text.Trim()))
                    {
                        this.parentForm.txtSearchIssueDateFrom.BackColor = Color.Red;
                        this.parentForm.txtSearchIssueDateTo.BackColor = Color.Red;
                        flg = true;
                    }
                }
                // All five date pairs are checked before the single warning, so several reversed
                // pairs are all marked together.
                if (!string.IsNullOrEmpty(this.parentForm.txtSearchTransferDateFrom.Text.Trim()) && !string.IsNullOrEmpty(this.parentForm.txtSearchTransferDateTo.Text.Trim()))
                {
                    if (DateTime.Parse(this.parentForm.txtSearchTransferDateFrom.Text.Trim()) > DateTime.Parse(this.parentForm.txtSearchTransferDateTo.Text.Trim()))
                    {
                        this.parentForm.txtSearchTransferDateFrom.BackColor = Color.Red;
                        this.parentForm.txtSearchTransferDateTo.BackColor = Color.Red;
                        flg = true;
                    }
                }
                if (!string.IsNullOrEmpty(this.parentForm.txtSearchDiscountDateFrom.Text.Trim()) && !string.IsNullOrEmpty(this.parentForm.txtSearchDiscountDateTo.Text.Trim()))
                {
                    if (DateTime.Parse(this.parentForm.txtSearchDiscountDateFrom.Text.Trim()) > DateTime.Parse(this.parentForm.txtSearchDiscountDateTo.Text.Trim()))
                    {
                        this.parentForm.txtSearchDiscountDateFrom.BackColor = Color.Red;
                        this.parentForm.txtSearchDiscountDateTo.BackColor = Color.Red;
                        flg = true;
                    }
                }
                // Reached only after every format check passed, so this warning concerns the order
                // of the date pairs alone.
                if (flg)
                {
                    DialogMessage.ShowWarningMessage("日付範囲の大小が正しくありません。", "", this.parentForm.Text);
                    this.controlFlg = false;
                    return;
                }
                // Amounts are compared as long after the same conversion; e.g. From 5000 and To
                // 1000 marks both fields red, while equal values pass.
                if (!string.IsNullOrEmpty(this.parentForm.txtSearchAmountFrom.Text.Trim()) && !string.IsNullOrEmpty(this.parentForm.txtSearchAmountTo.Text.Trim()))
                {
                    if (long.Parse(stringUtil.ChangeKingakuStr(this.parentForm.txtSearchAmountFrom.Text.Trim(), 1)) > long.Parse(stringUtil.ChangeKingakuStr(this.parentForm.txtSearchAmountTo.Text.Trim(), 1)))
                    {
                        this.parentForm.txtSearchAmountFrom.BackColor = Color.Red;
                        this.parentForm.txtSearchAmountTo.BackColor = Color.Red;
                        flg = true;
                    }
                }
                // This is the last stage; if it passes, controlFlg is left as InitialProcess found
                // it.
                if (flg)
                {
                    DialogMessage.ShowWarningMessage("金額範囲の大小が正しくありません。", "", this.parentForm.Text);
                    this.controlFlg = false;
                    return;
                }

            }
            catch
            {
                throw;
            }
        }
        #endregion

        #region 主処理
        public override void MainProcess()
        {
            try
            {
                base.MainProcess();

                StringUtil stringUtil = new StringUtil();
                Data.ElectricBillCollect_Search_Data electricBillCollect_Search_Data = new Data.ElectricBillCollect_Search_Data();

                // The ID criterion is always sent empty here, unlike the delete handler's count
                // query, which fills it from the form.
                electricBillCollect_Search_Data.ElectricBillCollectID = "";
                // Each criterion is set only when its trimmed text is non-empty; a blank field
                // leaves the property at its default.
                if (!string.IsNullOrEmpty(this.parentForm.txtSearchBillNumber.Text.Trim()))
                {
                    electricBillCollect_Search_Data.BillNumber = this.parentForm.txtSearchBillNumber.Text.Trim();
                }
                if (!string.IsNullOrEmpty(this.parentForm.txtSearchSplitManagementNumber.Text.Trim()))
                {
                    electricBillCollect_Search_Data.SplitManagementNumber = this.parentForm.txtSearchSplitManagementNumber.Text.Trim();
                }
                // Dates are passed on as the trimmed text the user typed, not as parsed DateTime
                // values.
                if (!string.IsNullOrEmpty(this.parentForm.txtSearchSettlementDateFrom.Text.Trim()))
                {
                    electricBillCollect_Search_Data.SettlementDateFrom = this.parentForm.txtSearchSettlementDateFrom.Text.Trim();
                }
                if (!string.IsNullOrEmpty(this.parentForm.txtSearchSettlementDateTo.Text.Trim()))
                {
                    electricBillCollect_Search_Data.SettlementDateTo = this.parentForm.txtSearchSettlementDateTo.Text.Trim();
                }
                if (!string.IsNullOrEmpty(this.parentForm.txtSearchPaymentDateFrom.Text.Trim()))
                {
                    electricBillCollect_Search_Data.PaymentDateFrom = this.parentForm.txtSearchPaymentDateFrom.Text.Trim();
                }
                if (!string.IsNullOrEmpty(this.parentForm.txtSearchPaymentDateTo.Text.Trim()))
                {
                    electricBillCollect_Search_Data.PaymentDateTo = this.parentForm.txtSearchPaymentDateTo.Text.Trim();
                }
                if (!string.IsNullOrEmpty(this.parentForm.txtSearchIssueDateFrom.Text.Trim()))
                {
                    electricBillCollect_Search_Data.IssueDateFrom = this.parentForm.txtSearchIssueDateFrom.Text.Trim();
                }
                if (!string.IsNullOrEmpty(this.parentForm.txtSearchIssueDateTo.Text.Trim()))
                {
                    electricBillCollect_Search_Data.IssueDateTo = this.parentForm.txtSearchIssueDateTo.Text.Trim();
                }
                if (!string.IsNullOrEmpty(this.parentForm.txtSearchTransferDateFrom.Text.Trim()))
                {
                    electricBillCollect_Search_Data.TransferDateFrom = this.parentForm.txtSearchTransferDateFrom.Text.Trim();
                }
                if (!string.IsNullOrEmpty(this.parentForm.txtSearchTransferDateTo.Text.Trim()))
                {
                    electricBillCollect_Search_Data.TransferDateTo = this.parentForm.txtSearchTransferDateTo.Text.Trim();
                }
                if (!string.IsNullOrEmpty(this.parentForm.txtSearchDiscountDateFrom.Text.Trim()))
                {
                    electricBillCollect_Search_Data.DiscountDateFrom = this.parentForm.txtSearchDiscountDateFrom.Text.Trim();
                }
                if (!string.IsNullOrEmpty(this.parentForm.txtSearchDiscountDateTo.Text.Trim()))
                {
                    electricBillCollect_Search_Data.DiscountDateTo = this.parentForm.txtSearchDiscountDateTo.Text.Trim();
                }
                // Amounts are passed as the string produced by ChangeKingakuStr, the same form
                // InitialProcess validated and compared.
                if (!string.IsNullOrEmpty(this.parentForm.txtSearchAmountFrom.Text.Trim()))
                {
                    electricBillCollect_Search_Data.AmountFrom = stringUtil.ChangeKingakuStr(this.parentForm.txtSearchAmountFrom.Text.Trim(), 1);
                }
                if (!string.IsNullOrEmpty(this.parentForm.txtSearchAmountTo.Text.Trim()))
                {
                    electricBillCollect_Search_Data.AmountTo = stringUtil.ChangeKingakuStr(this.parentForm.txtSearchAmountTo.Text.Trim(), 1);
                }

                // The common handler receives the contents data, the criteria and the form before
                // setBillCollectData runs.
                ElectricBillCollectManagementTable_Common_Bz electricBillCollectManagementTable_Common_Bz = new ElectricBillCollectManagementTable_Common_Bz();
                electricBillCollectManagementTable_Common_Bz.contents_Data = this.contents_Data;
                electricBillCollectManagementTable_Common_Bz.electricBillCollect_Search_Data = electricBillCollect_Search_Data;
                electricBillCollectManagementTable_Common_Bz.parentForm = this.parentForm;
                electricBillCollectManagementTable_Common_Bz.setBillCollectData();

                // After loading, the mode is set to 参照 before ControlSettings is called, the same
                // order the delete handler uses.
                StaticDataCommon.BillMode = ProcessMode.参照;
                electricBillCollectManagementTable_Common_Bz.parentForm = this.parentForm;
                electricBillCollectManagementTable_Common_Bz.ControlSettings();
            }
            catch
            {
                throw;
            }
        }
        #endregion

    }
}
