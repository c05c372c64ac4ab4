/*
 * Drives the electric-bill collection screen's startup in two steps. InitialProcess fills the
 * cashier, collecting-bank and transfer combo boxes from three queries on one DB object, then runs
 * the shared screen initialization. MainProcess loads the list using the search dates and sets the
 * screen mode. Both steps hand the same parentForm and contents_Data to a fresh
 * ElectricBillCollectManagementTable_Common_Bz, so those two properties must be set before either
 * runs. If any lookup returns no rows, a warning is shown, controlFlg is cleared and the form is
 * closed, so later combos and InitScreen are left untouched.
 */
using FinancialConditionManagementSystemCommon.Business;
using Milestone.Dialog;
using System.Data;
using Milestone.Utility;
using Milestone.Business;
using System;
using Milestone.DB;
using FarPoint.Win.Spread;

namespace FinancialConditionManagementSystem.Business.ElectricBillCollectManagementTable_Bz
{
    /// <summary>
    /// 画面起動時の業務処理クラス
    /// </summary>
    public class ElectricBillCollectManagementTable_Load_Bz : ControlProcessCommon
    {

        #region プロパティ
        /// <summary>画面情報</summary>
        public Forms.ElectricBillCollectManagementTable parentForm { get; set; }
        /// <summary>コンテンツ情報</summary>
        public Data.Contents_Data contents_Data { get; set; }
        #endregion

        #region コンストラクタ
        /// <summary>
        /// 電手回収管理表LoadのBizクラスデフォルトコンストラクタ
        /// </summary>
        public ElectricBillCollectManagementTable_Load_Bz() { }
        #endregion

        #region 事前処理
        /// <summary>
        /// 事前処理
        /// </summary>
        /// <exception cref="Exception"></exception>
        public override void InitialProcess()
        {
            // Any exception from the queries or the form reaches the bare throw below and is
            // rethrown unchanged, keeping its original stack trace.
            try
            {
                base.InitialProcess();

                // A single DB object serves all three lookups below; getCollectPaymentCompany is
                // called with true for the cmbCashier list and with false later for the
                // cmbTransfer list.
                DB.ElectricBillCollectManagementTable_DB electricBillCollectManagementTable_DB = new DB.ElectricBillCollectManagementTable_DB();

                // 回収・振出先の取得
                electricBillCollectManagementTable_DB.getCollectPaymentCompany(true);
                // dataSet is read right after the query call above, so this block binds what that
                // property holds after that call; the using block disposes the DataSet when it
                // ends, after the table has been handed to the combo.
                using (DataSet ds = electricBillCollectManagementTable_DB.dataSet)
                {
                    // Zero rows take the else branch, which stops the startup; one or more rows
                    // bind the table.
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        // Only the CollectPaymentCompanyID and CollectPaymentName columns are
                        // named, so the query result must contain both; SelectedValue then yields
                        // the ID while the list shows the name.
                        this.parentForm.cmbCashier.DataSource = ds.Tables[0];
                        this.parentForm.cmbCashier.ValueMember = "CollectPaymentCompanyID";
                        this.parentForm.cmbCashier.DisplayMember = "CollectPaymentName";
                    }
                    else
                    {
                        // The {0} in the message is filled with 振出人, and the form's Text is passed
                        // as the third argument.
                        DialogMessage.ShowWarningMessage(@"{0}が設定されていません。
回収・振出先設定を行ってください。", "振出人", this.parentForm.Text);
                        // controlFlg is set false before the form closes, and return skips the
                        // remaining lookups and InitScreen in this method.
                        this.controlFlg = false;
                        this.parentForm.Close();
                        return;
                    }
                }

                // 取立銀行の取得
                electricBillCollectManagementTable_DB.getFinancialInstitution();
                using (DataSet ds = electricBillCollectManagementTable_DB.dataSet)
                {
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        // Bound the same way as cmbCashier, but from the FinancialInstitutionID
                        // and FinancialName columns of the getFinancialInstitution result.
                        this.parentForm.cmbDiscountFinancialInstitution.DataSource = ds.Tables[0];
                        this.parentForm.cmbDiscountFinancialInstitution.ValueMember = "FinancialInstitutionID";
                        this.parentForm.cmbDiscountFinancialInstitution.DisplayMember = "FinancialName";
                    }
                    else
                    {
                        // This message has no {0} placeholder, so an empty string is passed as the
                        // second argument.
                        DialogMessage.ShowWarningMessage(@"金融機関が設定されていません。
金融機関の設定を行ってください。", "", this.parentForm.Text);
                        this.controlFlg = false;
                        this.parentForm.Close();
                        return;
                    }
                }

                // 譲渡先の取得
                electricBillCollectManagementTable_DB.getCollectPaymentCompany(false);
                using (DataSet ds = electricBillCollectManagementTable_DB.dataSet)
                {
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        this.parentForm.cmbTransfer.DataSource = ds.Tables[0];
                        this.parentForm.cmbTransfer.ValueMember = "CollectPaymentCompanyID";
                        this.parentForm.cmbTransfer.DisplayMember = "CollectPaymentName";
                    }
                    else
                    {
                        // Same message template as the cashier check, with 譲渡先 in place of 振出人.
                        DialogMessage.ShowWarningMessage(@"{0}が設定されていません。
回収・振出先設定を行ってください。", "譲渡先", this.parentForm.Text);
                        this.controlFlg = false;
                        this.parentForm.Close();
                        return;
                    }
                }

                // Reached only when all three combos were bound; contents_Data and parentForm are
                // copied onto a new common object before InitScreen is called on it.
                ElectricBillCollectManagementTable_Common_Bz electricBillCollectManagementTable_Common_Bz = new ElectricBillCollectManagementTable_Common_Bz();
                electricBillCollectManagementTable_Common_Bz.contents_Data = this.contents_Data;
                electricBillCollectManagementTable_Common_Bz.parentForm = this.parentForm;
                electricBillCollectManagementTable_Common_Bz.InitScreen();//画面初期化処理
            }
            catch
            {
                throw;
            }
        }
        #endregion

        #region 主処理
        /// <summary>
        /// Builds a search condition from the screen's date fields, has the common object fill the
        /// list, then decides the static bill mode and applies control settings.
        /// </summary>
        public override void MainProcess()
        {
            try
            {
                base.MainProcess();

                ElectricBillCollectManagementTable_Common_Bz electricBillCollectManagementTable_Common_Bz = new ElectricBillCollectManagementTable_Common_Bz();
                Data.ElectricBillCollect_Search_Data electricBillCollect_Search_Data = new Data.ElectricBillCollect_Search_Data();

                // ElectricBillCollectID is left empty, and each date bound is copied as the raw
                // text box string, with no parsing or validation at this point.
                electricBillCollect_Search_Data.ElectricBillCollectID = "";
                electricBillCollect_Search_Data.PaymentDateFrom = this.parentForm.txtSearchPaymentDateFrom.Text;
                electricBillCollect_Search_Data.PaymentDateTo = this.parentForm.txtSearchPaymentDateTo.Text;
                electricBillCollect_Search_Data.TransferDateFrom = this.parentForm.txtSearchTransferDateFrom.Text;
                electricBillCollect_Search_Data.TransferDateTo = this.parentForm.txtSearchTransferDateTo.Text;
                electricBillCollect_Search_Data.DiscountDateFrom = this.parentForm.txtSearchDiscountDateFrom.Text;
                electricBillCollect_Search_Data.DiscountDateTo = this.parentForm.txtSearchDiscountDateTo.Text;

                electricBillCollectManagementTable_Common_Bz.contents_Data = this.contents_Data;
                electricBillCollectManagementTable_Common_Bz.electricBillCollect_Search_Data = electricBillCollect_Search_Data;
                electricBillCollectManagementTable_Common_Bz.parentForm = this.parentForm;
                // setBillCollectData runs with the search data and form assigned above, before the
                // mode is set and ControlSettings runs.
                electricBillCollectManagementTable_Common_Bz.setBillCollectData();
                // When dataID is なし, the mode depends on the target month compared against a
                // year-month value built from today's date.
                if (this.contents_Data.dataID == DataID.なし)
                {
                    ProcessCommon processCommon = new ProcessCommon();
                    // The short date string follows the current culture; with a yyyy/MM/dd format,
                    // removing the slashes leaves an eight-digit yyyyMMdd string for
                    // getMonthlyFromTaregtDate.
                    string ym = processCommon.getMonthlyFromTaregtDate(DateTime.Now.ToShortDateString().Replace("/", ""));
                    // Both sides go through int.Parse, which throws FormatException for a
                    // non-numeric string, so targetYM must hold digits only; 過去月表示 is chosen only
                    // when targetYM is the smaller number and isLockDesignation returns true, and
                    // any other combination falls to 参照.
                    if (int.Parse(this.contents_Data.targetYM) < int.Parse(ym) && processCommon.isLockDesignation())
                    {
                        StaticDataCommon.BillMode = ProcessMode.過去月表示;
                    }
                    else
                    {
                        StaticDataCommon.BillMode = ProcessMode.参照;
                    }
                }
                else
                {
                    // Any dataID other than なし goes straight to 参照.
                    StaticDataCommon.BillMode = ProcessMode.参照;
                }

                // StaticDataCommon.BillMode is static, so the mode set here is shared with the
                // other handlers on this screen, such as the new button handler that sets 新規.
                StaticDataCommon.BillMode = ProcessMode.参照;
                electricBillCollectManagementTable_Common_Bz.parentForm = this.parentForm;
                electricBillCollectManagementTable_Common_Bz.contents_Data = this.contents_Data;
                // parentForm and contents_Data are assigned again before ControlSettings, matching
                // the order used by the other handlers.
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
