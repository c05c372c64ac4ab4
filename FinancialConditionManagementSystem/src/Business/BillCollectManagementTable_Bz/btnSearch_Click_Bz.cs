/*
 * Runs the bill search on the management screen. InitialProcess validates the search fields in
 * four stages in this order: date formats, amount numbers, date range order, amount range order.
 * At the first failing stage it marks every offending field red, shows one warning and clears
 * controlFlg. MainProcess copies each non-empty filter into a BillCollect_Search_Data object and
 * hands it to the shared common class to fill the list. It then returns the screen to search mode.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using FinancialConditionManagementSystemCommon.Business;
using Milestone.Utility;
using FinancialConditionManagementSystem.Data;
using FarPoint.Win.Spread;
using Milestone.Dialog;

namespace FinancialConditionManagementSystem.Business.BillCollectManagementTable_Bz
{
    /// <summary>
    /// イベント処理：btnSearch_Click
    /// </summary>
    public class btnSearch_Click_Bz : ControlProcessCommon
    {
        #region プロパティ
        /// <summary>
        /// Both are set by the caller. They are passed on to BillCollectManagementTable_Common_Bz
        /// for filling the list and applying control settings.
        /// </summary>
        public Forms.BillCollectManagementTable parentForm { get; set; }
        public Contents_Data contents_Data { get; set; }
        #endregion

        #region 前処理
        /// <summary>
        /// 前処理
        /// </summary>
        public override void InitialProcess()
        {
            try
            {
                base.InitialProcess();

                DateTimeUtil dateTimeUtil = new DateTimeUtil();
                StringUtil stringUtil = new StringUtil();
                // One flag gathers failures across a whole stage. Every offending field in the
                // stage turns red before the single warning, and the stage then returns.
                bool errFlg = false;

                //素材決済日・支払日・振出日・割引日の日付チェック
                if (!string.IsNullOrEmpty(this.parentForm.txtSearchSettlementDateFrom.Text.Trim()))
                {
                    // Blank date fields are skipped, so each From or To filter is optional. Only
                    // filled ones must pass CheckDateFormat.
                    if (!dateTimeUtil.CheckDateFormat(this.parentForm.txtSearchSettlementDateFrom.Text.Trim()))
                    {
                        this.parentForm.txtSearchSettlementDateFrom.BackColor = Color.Red;
                        errFlg = true;
                    }
                }
                if (!string.IsNullOrEmpty(this.parentForm.txtSearchSettlementDateTo.Text.Trim()))
                {
                    // The To side is checked on its own. A filled To with a blank From is allowed.
                    if (!dateTimeUtil.CheckDateFormat(this.parentForm.txtSearchSettlementDateTo.Text.Trim()))
                    {
                        this.parentForm.txtSearchSettlementDateTo.BackColor = Color.Red;
                        errFlg = true;
                    }
                }
                if (!string.IsNullOrEmpty(this.parentForm.txtSearchPaymentDateFrom.Text.Trim()))
                {
                    // Payment, issue, discount and transfer dates follow the same pattern as the
                    // settlement dates: skip when blank, mark red when the format is rejected.
                    if (!dateTimeUtil.CheckDateFormat(this.parentForm.txtSearchPaymentDateFrom.Text.Trim()))
                    {
                        this.parentForm.txtSearchPaymentDateFrom.BackColor = Color.Red;
                        errFlg = true;
                    }
                }
                if (!string.IsNullOrEmpty(this.parentForm.txtSearchPaymentDateTo.Text.Trim()))
                {
                    if (!dateTimeUtil.CheckDateFormat(this.parentForm.txtSearchPaymentDateTo.Text.Trim()))
                    {
                        this.parentForm.txtSearchPaymentDateTo.BackColor = Color.Red;
                        errFlg = true;
                    }
                }
                if (!string.IsNullOrEmpty(this.parentForm.txtSearchIssueDateFrom.Text.Trim()))
                {
                    if (!dateTimeUtil.CheckDateFormat(this.parentForm.txtSearchIssueDateFrom.Text.Trim()))
                    {
                        this.parentForm.txtSearchIssueDateFrom.BackColor = Color.Red;
                        errFlg = true;
                    }
                }
                if (!string.IsNullOrEmpty(this.parentForm.txtSearchIssueDateTo.Text.Trim()))
                {
                    if (!dateTimeUtil.CheckDateFormat(this.parentForm.txtSearchIssueDateTo.Text.Trim()))
                    {
                        this.parentForm.txtSearchIssueDateTo.BackColor = Color.Red;
                        errFlg = true;
                    }
                }
                if (!string.IsNullOrEmpty(this.parentForm.txtSearchDiscountDateFrom.Text.Trim()))
                {
                    if (!dateTimeUtil.CheckDateFormat(this.parentForm.txtSearchDiscountDateFrom.Text.Trim()))
                    {
                        this.parentForm.txtSearchDiscountDateFrom.BackColor = Color.Red;
                        errFlg = true;
                    }
                }
                if (!string.IsNullOrEmpty(this.parentForm.txtSearchDiscountDateTo.Text.Trim()))
                {
                    if (!dateTimeUtil.CheckDateFormat(this.parentForm.txtSearchDiscountDateTo.Text.Trim()))
                    {
                        this.parentForm.txtSearchDiscountDateTo.BackColor = Color.Red;
                        errFlg = true;
                    }
                }
                if (!string.IsNullOrEmpty(this.parentForm.txtSearchTransferDateFrom.Text.Trim()))
                {
                    if (!dateTimeUtil.CheckDateFormat(this.parentForm.txtSearchTransferDateFrom.Text.Trim()))
                    {
                        this.parentForm.txtSearchTransferDateFrom.BackColor = Color.Red;
                        errFlg = true;
                    }
                }
                if (!string.IsNullOrEmpty(this.parentForm.txtSearchTransferDateTo.Text.Trim()))
                {
                    if (!dateTimeUtil.CheckDateFormat(this.parentForm.txtSearchTransferDateTo.Text.Trim()))
                    {
                        this.parentForm.txtSearchTransferDateTo.BackColor = Color.Red;
                        errFlg = true;
                    }
                }
                //明細部からのエラーがあれば処理を抜ける
                if (errFlg)
                {
                    // Returning here means the range checks below only ever parse dates that
                    // passed CheckDateFormat.
                    DialogMessage.ShowWarningMessage("日付入力項目に入力された値が正しくありません。", "", this.parentForm.Text);
                    base.controlFlg = false;
                    return;
                }
                //金額の数値チェック
                if (!string.IsNullOrEmpty(this.parentForm.txtSearchAmountFrom.Text.Trim()))
                {
                    // The amount is checked in the form that ChangeKingakuStr produces with mode
                    // 1. That is the same form MainProcess sends to the search and long.Parse
                    // reads below.
                    if (!stringUtil.CheckNumString(stringUtil.ChangeKingakuStr(this.parentForm.txtSearchAmountFrom.Text.Trim(), 1)))
                    {
                        this.parentForm.txtSearchAmountFrom.BackColor = Color.Red;
                        errFlg = true;
                    }
                }
                if (!string.IsNullOrEmpty(this.parentForm.txtSearchAmountTo.Text.Trim()))
                {
                    if (!stringUtil.CheckNumString(stringUtil.ChangeKingakuStr(this.parentForm.txtSearchAmountTo.Text.Trim(), 1)))
                    {
                        this.parentForm.txtSearchAmountTo.BackColor = Color.Red;
                        errFlg = true;
                    }
                }
                //明細部からのエラーがあれば処理を抜ける
                if (errFlg)
                {
                    // The error flag is still false when this stage starts, because the date stage
                    // returns whenever it is set.
                    DialogMessage.ShowWarningMessage("金額入力項目に入力された値が正しくありません。", "", this.parentForm.Text);
                    base.controlFlg = false;
                    return;
                }

                //素材決済日・支払日・振出日・割引日の日付範囲大小チェック
                if (!string.IsNullOrEmpty(this.parentForm.txtSearchSettlementDateFrom.Text.Trim()) && !string.IsNullOrEmpty(this.parentForm.txtSearchSettlementDateTo.Text.Trim()))
                {
                    // The order is checked only when both ends are filled. The comparison is
                    // strict, so equal From and To dates pass, while a From later than its To
                    // marks both boxes red.
                    if (DateTime.Parse(this.parentForm.txtSearchSettlementDateFrom.Text.Trim()) > DateTime.Parse(this.parentForm.txtSearchSettlementDateTo.Text.Trim()))
                    {
                        this.parentForm.txtSearchSettlementDateFrom.BackColor = Color.Red;
                        this.parentForm.txtSearchSettlementDateTo.BackColor = Color.Red;
                        errFlg = true;
                    }
                }
                if (!string.IsNullOrEmpty(this.parentForm.txtSearchPaymentDateFrom.Text.Trim()) && !string.IsNullOrEmpty(this.parentForm.txtSearchPaymentDateTo.Text.Trim()))
                {
                    if (DateTime.Parse(this.parentForm.txtSearchPaymentDateFrom.Text.Trim()) > DateTime.Parse(this.parentForm.txtSearchPaymentDateTo.Text.Trim()))
                    {
                        this.parentForm.txtSearchPaymentDateFrom.BackColor = Color.Red;
                        this.parentForm.txtSearchPaymentDateTo.BackColor = Color.Red;
                        errFlg = true;
                    }
                }
                if (!string.IsNullOrEmpty(this.parentForm.txtSearchIssueDateFrom.Text.Trim()) && !string.IsNullOrEmpty(this.parentForm.txtSearchIssueDateTo.Text.Trim()))
                {
                    if (DateTime.Parse(this.parentForm.txtSearchIssueDateFrom.Text.Trim()) > DateTime.Parse(this.parentForm.txtSearchIssueDateTo.Text.Trim()))
                    {
                        this.parentForm.txtSearchIssueDateFrom.BackColor = Color.Red;
                        this.parentForm.txtSearchIssueDateTo.BackColor = Color.Red;
                        errFlg = true;
                    }
                }
                if (!string.IsNullOrEmpty(this.parentForm.txtSearchDiscountDateFrom.Text.Trim()) && !string.IsNullOrEmpty(this.parentForm.txtSearchDiscountDateTo.Text.Trim()))
                {
                    if (DateTime.Parse(this.parentForm.txtSearchDiscountDateFrom.Text.Trim()) > DateTime.Parse(this.parentForm.txtSearchDiscountDateTo.Text.Trim()))
                    {
                        this.parentForm.txtSearchDiscountDateFrom.BackColor = Color.Red;
                        this.parentForm.txtSearchDiscountDateTo.BackColor = Color.Red;
                        errFlg = true;
                    }
                }
                // Every pair is checked before the flag is read, so several reversed ranges all
                // turn red together.
                if (!string.IsNullOrEmpty(this.parentForm.txtSearchTransferDateFrom.Text.Trim()) && !string.IsNullOrEmpty(this.parentForm.txtSearchTransferDateTo.Text.Trim()))
                {
                    if (DateTime.Parse(this.parentForm.txtSearchTransferDateFrom.Text.Trim()) > DateTime.Parse(this.parentForm.txtSearchTransferDateTo.Text.Trim()))
                    {
                        this.parentForm.txtSearchTransferDateFrom.BackColor = Color.Red;
                        this.parentForm.txtSearchTransferDateTo.BackColor = Color.Red;
                        errFlg = true;
                    }
                }
                if (errFlg)
                {
                    DialogMessage.ShowWarningMessage("日付範囲の大小が正しくありません。", "", this.parentForm.Text);
                    base.controlFlg = false;
                    return;
                }
                //金額の範囲大小チェック
                if (!string.IsNullOrEmpty(this.parentForm.txtSearchAmountFrom.Text.Trim()) && !string.IsNullOrEmpty(this.parentForm.txtSearchAmountTo.Text.Trim()))
                {
                    // Both amounts pass through the same mode 1 conversion and are compared as
                    // long values. A converted From of 5000 with a To of 1000 fails, while equal
                    // amounts pass.
                    if (long.Parse(stringUtil.ChangeKingakuStr(this.parentForm.txtSearchAmountFrom.Text.Trim(), 1)) > long.Parse(stringUtil.ChangeKingakuStr(this.parentForm.txtSearchAmountTo.Text.Trim(), 1)))
                    {
                        this.parentForm.txtSearchAmountFrom.BackColor = Color.Red;
                        this.parentForm.txtSearchAmountTo.BackColor = Color.Red;
                        errFlg = true;
                    }
                }
                if (errFlg)
                {
                    DialogMessage.ShowWarningMessage("金額範囲の大小が正しくありません。", "", this.parentForm.Text);
                    base.controlFlg = false;
                    return;
                }

            }
            catch
            {
                throw;
            }
        }
        #endregion

        #region 本処理
        /// <summary>
        /// Builds the criteria only from filled boxes. Fields left unset keep whatever default
        /// BillCollect_Search_Data gives them.
        /// </summary>
        public override void MainProcess()
        {
            try
            {
                base.MainProcess();

                StringUtil stringUtil = new StringUtil();

                BillCollect_Search_Data data = new BillCollect_Search_Data();

                // BillCollectID is set to an empty string here. The cancel handler fills this same
                // field with one bill's ID to look up a single record.
                data.BillCollectID = "";
                //検索条件情報を設定
                if (!string.IsNullOrEmpty(this.parentForm.txtSearchBillNumber.Text.Trim()))
                {
                    // Text values are trimmed before they are stored, which matches the trimmed
                    // values the checks above validated.
                    data.BillNumber = this.parentForm.txtSearchBillNumber.Text.Trim();
                }
                if (!string.IsNullOrEmpty(this.parentForm.txtSearchSettlementDateFrom.Text.Trim()))
                {
                    data.SettlementDateFrom = this.parentForm.txtSearchSettlementDateFrom.Text.Trim();
                }
                if (!string.IsNullOrEmpty(this.parentForm.txtSearchSettlementDateTo.Text.Trim()))
                {
                    data.SettlementDateTo = this.parentForm.txtSearchSettlementDateTo.Text.Trim();
                }
                if (!string.IsNullOrEmpty(this.parentForm.txtSearchPaymentDateFrom.Text.Trim()))
                {
                    data.PaymentDateFrom = this.parentForm.txtSearchPaymentDateFrom.Text.Trim();
                }
                if (!string.IsNullOrEmpty(this.parentForm.txtSearchPaymentDateTo.Text.Trim()))
                {
                    data.PaymentDateTo = this.parentForm.txtSearchPaymentDateTo.Text.Trim();
                }
                if (!string.IsNullOrEmpty(this.parentForm.txtSearchIssueDateFrom.Text.Trim()))
                {
                    data.IssueDateFrom = this.parentForm.txtSearchIssueDateFrom.Text.Trim();
                }
                if (!string.IsNullOrEmpty(this.parentForm.txtSearchIssueDateTo.Text.Trim()))
                {
                    data.IssueDateTo = this.parentForm.txtSearchIssueDateTo.Text.Trim();
                }
                if (!string.IsNullOrEmpty(this.parentForm.txtSearchDiscountDateFrom.Text.Trim()))
                {
                    data.DiscountDateFrom = this.parentForm.txtSearchDiscountDateFrom.Text.Trim();
                }
                if (!string.IsNullOrEmpty(this.parentForm.txtSearchDiscountDateTo.Text.Trim()))
                {
                    data.DiscountDateTo = this.parentForm.txtSearchDiscountDateTo.Text.Trim();
                }
                if (!string.IsNullOrEmpty(this.parentForm.txtSearchTransferDateFrom.Text.Trim()))
                {
                    data.TransferDateFrom = this.parentForm.txtSearchTransferDateFrom.Text.Trim();
                }
                if (!string.IsNullOrEmpty(this.parentForm.txtSearchTransferDateTo.Text.Trim()))
                {
                    data.TransferDateTo = this.parentForm.txtSearchTransferDateTo.Text.Trim();
                }
                if (!string.IsNullOrEmpty(this.parentForm.txtSearchAmountFrom.Text.Trim()))
                {
                    // The amounts are stored after the same mode 1 conversion that the numeric and
                    // range checks used.
                    data.AmountFrom = stringUtil.ChangeKingakuStr(this.parentForm.txtSearchAmountFrom.Text.Trim(), 1);
                }
                if (!string.IsNullOrEmpty(this.parentForm.txtSearchAmountTo.Text.Trim()))
                {
                    data.AmountTo = stringUtil.ChangeKingakuStr(this.parentForm.txtSearchAmountTo.Text.Trim(), 1);
                }
                //一覧の情報セット
                BillCollectManagementTable_Common_Bz commonBz = new BillCollectManagementTable_Common_Bz();
                commonBz.contents_Data = this.contents_Data;
                commonBz.billCollect_Search_Data = data;
                commonBz.parentForm = this.parentForm;
                // setBillCollectData fills the list from the criteria. BillMode is then set to
                // search mode, and ControlSettings runs after it.
                commonBz.setBillCollectData();

                StaticDataCommon.BillMode = ProcessMode.SearchMode;

                commonBz.parentForm = this.parentForm;
                commonBz.contents_Data = this.contents_Data;
                commonBz.ControlSettings();

            }
            catch
            {
                throw;
            }
        }

        #endregion

    }
}
