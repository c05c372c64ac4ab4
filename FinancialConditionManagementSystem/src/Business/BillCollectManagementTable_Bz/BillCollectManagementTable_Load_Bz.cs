/*
 * Loads the promissory note management screen and runs its first search. InitialProcess fills
 * three combo boxes from one database helper: the drawer list, the discount financial institution
 * list and the transfer list. If any lookup returns no rows, it shows a warning, clears
 * controlFlg, closes the parent form and stops. Otherwise it initializes the screen through the
 * common helper. MainProcess builds search conditions from the form's date text boxes, has the
 * helper load the data, switches the shared bill mode to search mode and applies the control
 * settings. Set parentForm and contents_Data before either method runs, because both pass them on
 * to the helper.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;



using FarPoint.Win.Spread.CellType;

using Milestone.Dialog;
using Milestone.DB;

using FinancialConditionManagementSystem.DB;
using FinancialConditionManagementSystem.Data;
using FinancialConditionManagementSystem.Forms;
using FinancialConditionManagementSystemCommon.Business;

namespace FinancialConditionManagementSystem.Business.BillCollectManagementTable_Bz
{
    /// <summary>
    /// 約束手形管理表ロード処理のビジネスロジック
    /// （コントロールの処理）
    /// （入力及びボタン操作）
    /// </summary>
    public class BillCollectManagementTable_Load_Bz : ControlProcessCommon
    {
        #region メンバ変数
        /// <summary>
        /// 親フォームとして使うインスタンスを取得・設定
        /// </summary>
        public BillCollectManagementTable parentForm
        {
            get;
            set;
        }

        /// <summary>
        /// 「Contents_Data」クラスの参照
        /// </summary>
        public Contents_Data contents_Data
        {
            get;
            set;
        }
        #endregion

        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public BillCollectManagementTable_Load_Bz()
        { 
        
        }
        #endregion

        #region 初期処理
        /// <summary>
        /// 初期処理
        /// </summary>
        public override void InitialProcess()
        {
            // The catch only rethrows, so database or UI exceptions reach the caller unchanged.
            try
            {
                base.InitialProcess();

                #region 情報取得
                // One helper serves all three lookups, and each result is read from dataSet
                // straight after the call that fills it.
                BillCollectManagementTable_DB billCollectDB = new BillCollectManagementTable_DB();
                #region 回収・振出先取得
                // The true argument picks the list for cmbCashier, and the warning below calls it
                // 振出人; the false call further down fills the transfer list.
                billCollectDB.getCollectPaymentCompany(true);
                // Disposing the DataSet here still leaves the combo holding a reference to its
                // first table.
                using (DataSet ds = billCollectDB.dataSet)
                {
                    // If the result is empty, the placeholder is filled with 振出人, the form is
                    // closed, and the return skips the remaining lookups and InitScreen.
                    if (ds.Tables[0].Rows.Count <= 0)
                    {
                        DialogMessage.ShowWarningMessage("{0}が設定されていません。\r\n回収・振出先設定を行ってください。", "振出人", parentForm.Text);
                        this.controlFlg = false;
                        parentForm.Close();
                        return;
                    }
                    //comboリストへ情報取得
                    parentForm.cmbCashier.DataSource = ds.Tables[0];
                    // The selected value is the company ID, while the user sees the name.
                    parentForm.cmbCashier.ValueMember = "CollectPaymentCompanyID";
                    parentForm.cmbCashier.DisplayMember = "CollectPaymentName";
                }
                #endregion
                #region 金融機関取得
                // The same empty check and binding are repeated for financial institutions, which
                // feed the discount institution combo.
                billCollectDB.getFinancialInstitution();
                using (DataSet ds = billCollectDB.dataSet)
                {
                    if (ds.Tables[0].Rows.Count <= 0)
                    {
                        // This message has no placeholder, so an empty argument is passed.
                        DialogMessage.ShowWarningMessage("金融機関が設定されていません。\r\n金融機関の設定を行ってください。", "", parentForm.Text);
                        this.controlFlg = false;
                        parentForm.Close();
                        return;
                    }
                    //comboリストへ情報取得
                    parentForm.cmbDiscountFinancialInstitution.DataSource = ds.Tables[0];
                    parentForm.cmbDiscountFinancialInstitution.ValueMember = "FinancialInstitutionID";
                    parentForm.cmbDiscountFinancialInstitution.DisplayMember = "FinancialName";
                }
                #endregion
                #region 回収・振出先取得
                // Feeds cmbTransfer; an empty list is reported as 譲渡先.
                billCollectDB.getCollectPaymentCompany(false);
                using (DataSet ds = billCollectDB.dataSet)
                {
                    if (ds.Tables[0].Rows.Count <= 0)
                    {
                        DialogMessage.ShowWarningMessage("{0}が設定されていません。\r\n回収・振出先設定を行ってください。", "譲渡先", parentForm.Text);
                        this.controlFlg = false;
                        parentForm.Close();
                        return;
                    }
                    //comboリストへ情報取得
                    parentForm.cmbTransfer.DataSource = ds.Tables[0];
                    parentForm.cmbTransfer.ValueMember = "CollectPaymentCompanyID";
                    parentForm.cmbTransfer.DisplayMember = "CollectPaymentName";
                }
                #endregion
                #endregion

                // This point is reached only when all three lists had rows, and the helper gets
                // the same references before InitScreen.
                BillCollectManagementTable_Common_Bz common_Bz = new BillCollectManagementTable_Common_Bz();
                common_Bz.contents_Data = contents_Data;
                common_Bz.parentForm = parentForm;
                #region スクリーンの初期化
                common_Bz.InitScreen();
                #endregion
            }
            catch
            {
                throw;
            }
        }
        #endregion

        #region メインの処理
        /// <summary>
        /// メインの処理
        /// </summary>
        public override void MainProcess()
        {
            try
            {
                base.MainProcess();

                #region 約束手形情報の取得

                #region データ取得条件
                BillCollectManagementTable_Common_Bz common_Bz = new BillCollectManagementTable_Common_Bz();
                // The conditions use the date ranges exactly as typed in the search text boxes,
                // with no parsing here.
                BillCollect_Search_Data bcsd = new BillCollect_Search_Data();
                #region 条件設定
                bcsd.BillCollectID = "";
                bcsd.PaymentDateFrom = parentForm.txtSearchPaymentDateFrom.Text;
                bcsd.PaymentDateTo   = parentForm.txtSearchPaymentDateTo.Text;
                bcsd.DiscountDateFrom = parentForm.txtSearchDiscountDateFrom.Text;
                bcsd.DiscountDateTo   = parentForm.txtSearchDiscountDateTo.Text;
                #endregion
                common_Bz.contents_Data = contents_Data;
                common_Bz.billCollect_Search_Data = bcsd;
                common_Bz.parentForm = parentForm;
                // Called only after all three helper properties are assigned, because it receives
                // its inputs only through them.
                common_Bz.setBillCollectData();


                #endregion

                #endregion

                #region スクリーンの初期設定
                // The shared static mode is set before ControlSettings runs.
                StaticDataCommon.BillMode = ProcessMode.SearchMode;
                common_Bz.parentForm = parentForm;
                common_Bz.contents_Data = contents_Data;
                common_Bz.ControlSettings();
                #endregion

            }
            catch
            {
                throw;
            }
        }
        #endregion
    }
}
