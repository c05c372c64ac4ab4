#region 自己紹介　（プログラム一覧より転載）　

//┌───────────────────────────────────
//　処理説明：一覧クリックBizクラス
//└───────────────────────────────────
#endregion
using System.Windows.Forms;
using Milestone.Utility;
using Milestone.DB;
using FinancialConditionManagementSystemCommon.Business;
using FinancialConditionManagementSystemCommon;
using FarPoint.Win.Spread;

namespace FinancialConditionManagementSystem.Business.CollectPaymentCompanyMaster_Bz
{
    /// <summary>
    /// spdCollectPaymentCompanyMasterList_CellClick_Bz：クラス説明
    /// </summary>
    public class spdCollectPaymentCompanyMasterList_CellClick_Bz : ControlProcessCommon
    {
        /// <summary>
        /// These are column indexes of the company list sheet. Columns 0 and 1 hold the name and
        /// branch, and columns 2 and 3 hold a ● mark for collect and payment.
        /// </summary>
        const int COLLECT_PAYMENT_COMPANY = 0;                  // 回収・振出先名
        const int BRANCH_NAME = 1;                              // 支店名
        const int COMPANY_COLLECT = 2;                          // 回収
        const int COMPANY_PAYMENT = 3;                          // 振出

        /// <summary>
        /// クリックされた行数
        /// </summary>
        public int clickRow { get; set; }

        /// <summary>
        /// 親画面
        /// </summary>
        public FinancialConditionManagementSystem.Forms.CollectPaymentCompanyMaster parentForm { get; set; }

        #region コンストラクタ
        /// <summary>
        /// spdCollectPaymentCompanyMasterList_CellClick_Bz クラスの新しいインスタンスを
        /// 既定の値で初期化します。
        /// </summary>
        public spdCollectPaymentCompanyMasterList_CellClick_Bz() { }
        #endregion

        #region メイン処理

        /// <summary>
        /// spdCollectPaymentCompanyMasterList_CellClick_Bz メイン処理          
        /// </summary>
        public override void MainProcess()
        {
            // clickRow must be a valid row index of the first sheet, and parentForm must be set
            // before this runs. The clicked row's cells are copied into the edit fields.
            try
            {
                //親クラスのメインプロセスを呼び出す
                base.MainProcess();
                FarPoint.Win.Spread.SheetView sheetView = parentForm.spdCollectPaymentCompanyMasterList.Sheets[0];

                // 一覧の各項目を各テキストボックスにセットします。
                parentForm.txtCollectPaymentCompanyName.Text                    //回収・振出先
                            = sheetView.Cells[clickRow, COLLECT_PAYMENT_COMPANY].Text;
                parentForm.txtBranchName.Text                                   //支店名
                            = sheetView.Cells[clickRow, BRANCH_NAME].Text;
                // Only the exact text ● checks the box. An empty cell or any other text unchecks
                // it, so each click resets a box that was checked before.
                if (sheetView.Cells[clickRow, COMPANY_COLLECT].Text == "●")     //回収
                {
                    parentForm.chkCollect.Checked = true;
                }
                else
                {
                    parentForm.chkCollect.Checked = false;

                }
                // The payment column follows the same rule: ● checks the box, and anything else
                // clears it.
                if (sheetView.Cells[clickRow, COMPANY_PAYMENT].Text == "●")     //振出
                {
                    parentForm.chkPayment.Checked = true;
                }
                else
                {
                    parentForm.chkPayment.Checked = false;

                }
                // Column 4 has no named constant and holds the company ID. That ID goes to a
                // label; for example, clicking row 2 shows that row's ID there.
                parentForm.lblCollectPaymentCompanyID.Text
                            = sheetView.Cells[clickRow, 4].Text;


            }
            catch
            {
                //呼出し元に例外をスローする
                throw;
            }
        }
        #endregion
    }
    /// <summary>
    /// A second class in this namespace, which only holds a reference to the company master form.
    /// </summary>
    public class original : ControlProcessCommon
    {
        /// <summary>
        /// 親画面
        /// </summary>
        public FinancialConditionManagementSystem.Forms.CollectPaymentCompanyMaster parentForm { get; set; }
    }
}
