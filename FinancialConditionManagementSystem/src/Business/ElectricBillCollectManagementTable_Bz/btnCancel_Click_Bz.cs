/*
 * Cancel handler: it discards edits by reloading the active list row's record from the database
 * into the entry fields, or blanks every entry field when the list is empty. It then switches the
 * global mode to display and reapplies control states through the common class. The reload
 * searches by ID only, using fresh search data in which just ElectricBillCollectID is set, so the
 * criteria typed in the search area do not affect it. parentForm and contents_Data must both be
 * set before MainProcess, because both are passed on to ControlSettings.
 */
using System;
using System.Data;

using FarPoint.Win.Spread;

using FinancialConditionManagementSystemCommon.Business;

namespace FinancialConditionManagementSystem.Business.ElectricBillCollectManagementTable_Bz
{
    /// <summary>
    /// 取消ボタン処理ビジネスルール
    /// </summary>
    public class btnCancel_Click_Bz : ControlProcessCommon
    {
        #region フィールド
        /// <summary>
        /// 親フォーム
        /// </summary>
        public FinancialConditionManagementSystem.Forms.ElectricBillCollectManagementTable parentForm { get; set; }

        /// <summary>
        /// 内容データ
        /// </summary>
        public FinancialConditionManagementSystem.Data.Contents_Data contents_Data { get; set; }
        #endregion

        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public btnCancel_Click_Bz()
        {
        }
        #endregion

        #region メイン処理

        /// <summary>
        /// メイン処理
        /// </summary>
        public override void MainProcess()
        {
            try
            {
                // The base MainProcess runs before any loading.
                base.MainProcess();

                // 文字列共通処理クラス インスタンス生成
                Milestone.Utility.StringUtil stringUtil = new Milestone.Utility.StringUtil();

                // DBクラス インスタンス生成
                FinancialConditionManagementSystem.DB.ElectricBillCollectManagementTable_DB dB =
                    new FinancialConditionManagementSystem.DB.ElectricBillCollectManagementTable_DB();

                // 事前確定請求回収管理表検索データ クラス インスタンス生成
                FinancialConditionManagementSystem.Data.ElectricBillCollect_Search_Data search_Data =
                    new FinancialConditionManagementSystem.Data.ElectricBillCollect_Search_Data();

                // Spread取得
                FarPoint.Win.Spread.SheetView sheetView = this.parentForm.spdBillList.Sheets[0];

                // spd事前確定請求回収情報にデータ存在チェック
                if (sheetView.Rows.Count > 0)
                {
                    // データが存在する場合
                    int index = sheetView.ActiveRowIndex;
                    // The ID comes from column 0 of the active row, where both the search and the
                    // confirm handler's PostProcess write it. No other search field is set, so the
                    // lookup returns the record for this ID.
                    search_Data.ElectricBillCollectID = sheetView.Cells[index, 0].Text;

                    // 検索したい値をセットする
                    dB.electricBillCollect_Search_Data = search_Data;
                    // getBillCollect fills dB.dataSet, which is read inside the using block below.
                    dB.getBillCollect();

                    // DataSet
                    using (DataSet dataSet = dB.dataSet)
                    {
                        // Only Rows[0], the row returned by the ID lookup, is read for every
                        // field.
                        this.parentForm.txtElectricBillCollectID.Text = dataSet.Tables[0].Rows[0]["BillCollectID"].ToString();
                        this.parentForm.txtBillNumber.Text = dataSet.Tables[0].Rows[0]["BillNumber"].ToString();
                        this.parentForm.txtSplitManagementNumber.Text = dataSet.Tables[0].Rows[0]["SplitManagementNumber"].ToString();

                        // Each date column follows the same rule. An empty value gives an empty
                        // text box. Otherwise the value is parsed and shown with ToShortDateString
                        // in the current culture's short format. The confirm handler later strips
                        // "/" from these texts.
                        if (!string.IsNullOrEmpty(dataSet.Tables[0].Rows[0]["SettlementDate"].ToString()))
                        {
                            this.parentForm.txtSettlementDate.Text = DateTime.Parse(dataSet.Tables[0].Rows[0]["SettlementDate"].ToString()).ToShortDateString();
                        }
                        else
                        {
                            this.parentForm.txtSettlementDate.Text = "";
                        }

                        if (!string.IsNullOrEmpty(dataSet.Tables[0].Rows[0]["PaymentDate"].ToString()))
                        {
                            this.parentForm.txtPaymentDate.Text = DateTime.Parse(dataSet.Tables[0].Rows[0]["PaymentDate"].ToString()).ToShortDateString();
                        }
                        else
                        {
                            this.parentForm.txtPaymentDate.Text = "";
                        }

                        if (!string.IsNullOrEmpty(dataSet.Tables[0].Rows[0]["IssueDate"].ToString()))
                        {
                            this.parentForm.txtIssueDate.Text = DateTime.Parse(dataSet.Tables[0].Rows[0]["IssueDate"].ToString()).ToShortDateString();
                        }
                        else
                        {
                            this.parentForm.txtIssueDate.Text = "";
                        }

                        // The cashier combo is selected by value, using the CashierID text.
                        this.parentForm.cmbCashier.SelectedValue = dataSet.Tables[0].Rows[0]["CashierID"].ToString();
                        this.parentForm.txtBillMaterials.Text = dataSet.Tables[0].Rows[0]["BillMaterials"].ToString();

                        // 分割管理番号に値が入っている場合
                        if (!string.IsNullOrEmpty(dataSet.Tables[0].Rows[0]["SplitManagementNumber"].ToString()))
                        {
                            // For a split bill, txtAmount shows the parent's Amount_Parent and
                            // txtSplitAmount shows the split's own SplitAmount. When confirming,
                            // the split amount is saved as this bill's amount and txtAmount as the
                            // parent's amount.
                            if (!string.IsNullOrEmpty(dataSet.Tables[0].Rows[0]["Amount_Parent"].ToString()))
                            {
                                // Amounts are formatted with ChangeKingakuStr mode 0. The confirm
                                // handler converts them back with mode 1 before parsing.
                                this.parentForm.txtAmount.Text = stringUtil.ChangeKingakuStr(dataSet.Tables[0].Rows[0]["Amount_Parent"].ToString(), 0);
                                // lblOldAmount keeps the amount as loaded. When there is no amount
                                // it holds "0", which matches InitScreen.
                                this.parentForm.lblOldAmount.Text = this.parentForm.txtAmount.Text;
                            }
                            else
                            {
                                this.parentForm.txtAmount.Text = "";
                                this.parentForm.lblOldAmount.Text = "0";
                            }

                            if (!string.IsNullOrEmpty(dataSet.Tables[0].Rows[0]["SplitAmount"].ToString()))
                            {
                                // The split amount and lblOldSplitAmount follow the same rule as
                                // the amount: formatted text when present, otherwise empty text
                                // and "0".
                                this.parentForm.txtSplitAmount.Text = stringUtil.ChangeKingakuStr(dataSet.Tables[0].Rows[0]["SplitAmount"].ToString(), 0);
                                this.parentForm.lblOldSplitAmount.Text = this.parentForm.txtSplitAmount.Text;
                            }
                            else
                            {
                                this.parentForm.txtSplitAmount.Text = "";
                                this.parentForm.lblOldSplitAmount.Text = "0";
                            }
                        }
                        else
                        {
                            // 分割管理番号がNULLの場合
                            if (!string.IsNullOrEmpty(dataSet.Tables[0].Rows[0]["Amount"].ToString()))
                            {
                                // A non-split bill shows its own Amount column, not Amount_Parent.
                                this.parentForm.txtAmount.Text = stringUtil.ChangeKingakuStr(dataSet.Tables[0].Rows[0]["Amount"].ToString(), 0);
                                this.parentForm.lblOldAmount.Text = this.parentForm.txtAmount.Text;
                            }
                            else
                            {
                                this.parentForm.txtAmount.Text = "";
                                this.parentForm.lblOldAmount.Text = "0";
                            }

                            // A non-split bill has no split amount, so the field is cleared and
                            // its old value set to "0".
                            this.parentForm.txtSplitAmount.Text = "";
                            this.parentForm.lblOldSplitAmount.Text = "0";
                        }

                        if (!string.IsNullOrEmpty(dataSet.Tables[0].Rows[0]["DiscountFlg"].ToString()))
                        {
                            // The flag is read with Boolean.Parse of the column's text, so a
                            // non-empty value must read as "True" or "False". An empty value
                            // leaves the box unchecked.
                            this.parentForm.chkDiscount.Checked = Boolean.Parse(dataSet.Tables[0].Rows[0]["DiscountFlg"].ToString());
                        }
                        else
                        {
                            this.parentForm.chkDiscount.Checked = false;
                        }

                        if (!string.IsNullOrEmpty(dataSet.Tables[0].Rows[0]["DiscountDate"].ToString()))
                        {
                            this.parentForm.txtDiscountDate.Text = DateTime.Parse(dataSet.Tables[0].Rows[0]["DiscountDate"].ToString()).ToShortDateString();
                        }
                        else
                        {
                            this.parentForm.txtDiscountDate.Text = "";
                        }

                        if (!string.IsNullOrEmpty(dataSet.Tables[0].Rows[0]["DiscountAmount"].ToString()))
                        {
                            // The discount amount is formatted like the other amounts but has no
                            // old-value label.
                            this.parentForm.txtDiscountAmount.Text = stringUtil.ChangeKingakuStr(dataSet.Tables[0].Rows[0]["DiscountAmount"].ToString(), 0);
                        }
                        else
                        {
                            this.parentForm.txtDiscountAmount.Text = "";
                        }

                        if (!string.IsNullOrEmpty(dataSet.Tables[0].Rows[0]["DiscountFinancialInstitutionID"].ToString()))
                        {
                            // Combos are selected by the stored ID as text. An empty ID gives
                            // SelectedIndex -1, which the confirm checks treat as not set.
                            this.parentForm.cmbDiscountFinancialInstitution.SelectedValue = dataSet.Tables[0].Rows[0]["DiscountFinancialInstitutionID"].ToString();
                        }
                        else
                        {
                            this.parentForm.cmbDiscountFinancialInstitution.SelectedIndex = -1;
                        }

                        if (!string.IsNullOrEmpty(dataSet.Tables[0].Rows[0]["TransferFlg"].ToString()))
                        {
                            // The transfer flag follows the same parsing rule as the discount
                            // flag.
                            this.parentForm.chkTransfer.Checked = Boolean.Parse(dataSet.Tables[0].Rows[0]["TransferFlg"].ToString());
                        }
                        else
                        {
                            this.parentForm.chkTransfer.Checked = false;
                        }

                        if (!string.IsNullOrEmpty(dataSet.Tables[0].Rows[0]["TransferDate"].ToString()))
                        {
                            this.parentForm.txtTransferDate.Text = DateTime.Parse(dataSet.Tables[0].Rows[0]["TransferDate"].ToString()).ToShortDateString();
                        }
                        else
                        {
                            this.parentForm.txtTransferDate.Text = "";
                        }

                        if (!string.IsNullOrEmpty(dataSet.Tables[0].Rows[0]["TransferID"].ToString()))
                        {
                            // The transferee combo follows the same ID rule as the discount
                            // institution.
                            this.parentForm.cmbTransfer.SelectedValue = dataSet.Tables[0].Rows[0]["TransferID"].ToString();
                        }
                        else
                        {
                            this.parentForm.cmbTransfer.SelectedIndex = -1;
                        }
                    }
                }

                // データがない場合
                else
                {
                    // The list is empty: every entry field is blanked and both old amounts are set
                    // to "0", the same state InitScreen leaves.
                    this.parentForm.txtElectricBillCollectID.Text = "";
                    this.parentForm.txtBillNumber.Text = "";
                    this.parentForm.txtSplitManagementNumber.Text = "";
                    this.parentForm.txtSettlementDate.Text = "";
                    this.parentForm.txtPaymentDate.Text = "";
                    this.parentForm.txtIssueDate.Text = "";
                    this.parentForm.cmbCashier.SelectedIndex = -1;
                    this.parentForm.txtBillMaterials.Text = "";
                    this.parentForm.txtAmount.Text = "";
                    this.parentForm.lblOldAmount.Text = "0";
                    this.parentForm.txtSplitAmount.Text = "";
                    this.parentForm.lblOldSplitAmount.Text = "0";
                    this.parentForm.chkDiscount.Checked = false;
                    this.parentForm.txtDiscountDate.Text = "";
                    this.parentForm.txtDiscountAmount.Text = "";
                    this.parentForm.cmbDiscountFinancialInstitution.SelectedIndex = -1;
                    this.parentForm.chkTransfer.Checked = false;
                    this.parentForm.txtTransferDate.Text = "";
                    this.parentForm.cmbTransfer.SelectedIndex = -1;
                }

                // 画面のモードを照会モードに切り替える
                StaticDataCommon.BillMode = ProcessMode.DisplayMode;

                // 画面制御
                ElectricBillCollectManagementTable_Common_Bz common_Bz = new ElectricBillCollectManagementTable_Common_Bz();
                // ControlSettings reads the global mode set just above, so the mode must change
                // first. contents_Data is needed for its monthly-input checks.
                common_Bz.contents_Data = this.contents_Data;
                common_Bz.parentForm = this.parentForm;
                common_Bz.ControlSettings();

            }
            catch
            {
                // Exceptions are rethrown unchanged to the caller.
                throw;
            }
        }
        #endregion
    }
}
