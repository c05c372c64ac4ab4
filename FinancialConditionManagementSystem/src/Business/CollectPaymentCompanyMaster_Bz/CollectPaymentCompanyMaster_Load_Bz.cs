/*
 * Prepares and fills the collect/payment company master screen. InitialProcess puts the screen in
 * the initial mode, empties every search and edit field, removes all list rows and hides column 4,
 * which holds the record ID. MainProcess passes the search name, branch and type to the database
 * class and turns each returned record into a list row through the shared SpreadAddRow helper. It
 * then copies the first row into the edit fields. PostProcess applies the control layout for the
 * initial mode. The search handler also calls MainProcess directly, after clearing the rows
 * itself.
 */
using FinancialConditionManagementSystem.Data;
using FinancialConditionManagementSystem.DB;
using FinancialConditionManagementSystem.Forms;
using FinancialConditionManagementSystemCommon;
using FinancialConditionManagementSystemCommon.Business;
using FarPoint.Win.Spread;
using System.Data;

namespace FinancialConditionManagementSystem.Business.CollectPaymentCompanyMaster_Bz
{
    /// <summary>
    /// CollectPaymentCompanyMaster_Load_Bz
    /// </summary>
    /// <remarks>
    /// 
    /// 【処理概要】
    /// 　集金支払先マスター画面の
    /// 　ロード時の初期処理を実装します。
    /// </remarks>
    public class CollectPaymentCompanyMaster_Load_Bz : ControlProcessCommon
    {
        #region パブリック変数の宣言
        /// <summary>
        /// This is the form whose controls the class reads and writes. It must be assigned before
        /// any process method runs, because every method dereferences it.
        /// </summary>
        public CollectPaymentCompanyMaster parentForm { get; set; }
        #endregion

        #region コンストラクタ
        #endregion

        #region メソッドのオーバーライド
        /// <summary>
        /// 初期処理
        /// </summary>
        public override void InitialProcess()
        {
            try
            {
                //共通クラスの処理実行
                base.InitialProcess();

                //処理情報を"ロード処理"へ変更
                StaticDataCommon.processMode = ProcessMode.INIT;

                this.parentForm.txtCollectPaymentCompanyNameSearch.Text = "";
                this.parentForm.txtBranchNameSearch.Text = "";
                this.parentForm.txtCollectPaymentCompanyName.Text = "";
                this.parentForm.txtBranchName.Text = "";
                // Setting the row count to zero drops all rows. MainProcess relies on this because
                // it inserts each record at its own result index.
                this.parentForm.spdCollectPaymentCompanyMasterList.Sheets[0].Rows.Count = 0;
                this.parentForm.lblMode.Text = "";
                this.parentForm.lblCollectPaymentCompanyID.Text = "";
                // Column 4 carries the record ID, which is copied into lblCollectPaymentCompanyID
                // and used for update and delete. The column stays in the sheet but is hidden from
                // the user.
                this.parentForm.spdCollectPaymentCompanyMasterList.Sheets[0].Columns[4].Visible = false;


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
                //共通クラスのメイン処理実行
                base.MainProcess();

                FpSpread spd = this.parentForm.spdCollectPaymentCompanyMasterList;
                SheetView sv = spd.Sheets[0];

                // The helper is given this same form, so its SpreadAddRow works on the same sheet
                // that is filled below.
                CollectPaymentCompanyMaster_Common_Bz collectPaymentCompanyMaster_Common_Bz = new CollectPaymentCompanyMaster_Common_Bz();
                collectPaymentCompanyMaster_Common_Bz.parentForm = parentForm;

                CollectPaymentCompany_Data collectPaymentCompany_Data = new CollectPaymentCompany_Data();
                CollectPaymentCompanyMaster_DB collectPaymentCompanyMaste_DB = new CollectPaymentCompanyMaster_DB();

                #region アクセスDBに渡すデータをdata集約クラスにセットする
                collectPaymentCompany_Data.CollectPaymentCompanyNameSearch = this.parentForm.txtCollectPaymentCompanyNameSearch.Text;
                collectPaymentCompany_Data.CollectPaymentCompanyBranchNameSearch = this.parentForm.txtBranchNameSearch.Text;

                // The combo index becomes the type filter: -1 (nothing selected) and 0 both give
                // 0, 1 gives 1 and 2 gives 2. Any higher index matches none of these branches, and
                // the filter keeps whatever value the new data object already had.
                if (this.parentForm.cmbCollectPayment.SelectedIndex == 0 || this.parentForm.cmbCollectPayment.SelectedIndex == -1)
                {
                    collectPaymentCompany_Data.CollectPaymentKbnSearch = 0;
                }
                if (this.parentForm.cmbCollectPayment.SelectedIndex == 1)
                {
                    collectPaymentCompany_Data.CollectPaymentKbnSearch = 1;
                }
                if (this.parentForm.cmbCollectPayment.SelectedIndex == 2)
                {
                    collectPaymentCompany_Data.CollectPaymentKbnSearch = 2;
                }


                // The DB object takes its search criteria from this data object when
                // getCollectPaymentCompany runs, so the values must be set before that call.
                collectPaymentCompanyMaste_DB.collectPaymentCompany_Data = collectPaymentCompany_Data;
                #endregion

                //集金支払を取得
                collectPaymentCompanyMaste_DB.getCollectPaymentCompany();
                // The result comes from the DB object's dataSet property and is disposed when the
                // block ends.
                using (DataSet ds = collectPaymentCompanyMaste_DB.dataSet)
                {
                    //DBのデータ数分の処理
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        //共通処理を呼び出しスプレッドに行を追加する
                        collectPaymentCompanyMaster_Common_Bz.SpreadAddRow(i);
                        // Row i was just inserted at index i, so on an empty sheet the list order
                        // matches the result order.
                        sv.Cells[i, 0].Text = ds.Tables[0].Rows[i]["CollectPaymentCompanyName"].ToString();
                        sv.Cells[i, 1].Text = ds.Tables[0].Rows[i]["CollectPaymentCompanyBranchName"].ToString();

                        // The flag columns are read as text and parsed with bool.Parse, so they
                        // must hold "True" or "False" in any letter case. A database null becomes
                        // an empty string and makes the parse throw. A true flag is shown as the ●
                        // mark, which the other handlers compare against to set the check boxes.
                        if (bool.Parse(ds.Tables[0].Rows[i]["CollectFlg"].ToString()) == true)
                        {
                            sv.Cells[i, 2].Text = "●";
                        }
                        else
                        {
                            sv.Cells[i, 2].Text = "";
                        }
                        if (bool.Parse(ds.Tables[0].Rows[i]["PaymentFlg"].ToString()) == true)
                        {
                            sv.Cells[i, 3].Text = "●";
                        }
                        else
                        {
                            sv.Cells[i, 3].Text = "";
                        }
                        // The ID goes to the hidden column so that a later update or delete can
                        // identify the record behind the selected row.
                        sv.Cells[i, 4].Text = ds.Tables[0].Rows[i]["CollectPaymentCompanyID"].ToString();
                    }

                    // The edit area mirrors the first row when the search found records; otherwise
                    // every field and the ID label are blanked. Reading the values back from the
                    // sheet keeps the ● test identical to the one used by cancel and confirm.
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        #region 初期の件数が一件以上存在する場合
                        this.parentForm.txtCollectPaymentCompanyName.Text = sv.Cells[0, 0].Text;
                        this.parentForm.txtBranchName.Text = sv.Cells[0, 1].Text;

                        if (sv.Cells[0, 2].Text == "●")
                        {
                            this.parentForm.chkCollect.Checked = true;
                        }
                        else
                        {
                            this.parentForm.chkCollect.Checked = false;
                        }
                        if (sv.Cells[0, 3].Text == "●")
                        {
                            this.parentForm.chkPayment.Checked = true;
                        }
                        else
                        {
                            this.parentForm.chkPayment.Checked = false;
                        }

                        this.parentForm.lblCollectPaymentCompanyID.Text = sv.Cells[0, 4].Text;
                        #endregion
                    }
                    else
                    {
                        #region 初期の件数が存在しない場合
                        this.parentForm.txtCollectPaymentCompanyName.Text = "";
                        this.parentForm.txtBranchName.Text = "";
                        this.parentForm.chkCollect.Checked = false;
                        this.parentForm.chkPayment.Checked = false;
                        this.parentForm.lblCollectPaymentCompanyID.Text = "";
                        #endregion
                    }
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// 後処理
        /// </summary>
        public override void PostProcess()
        {
            try
            {
                // 後処理担当クラスを起動
                base.PostProcess();
                // InitialProcess has left the mode at initial, so ControlSettings enables the
                // search controls and turns on the list, Delete and Update only if MainProcess
                // added rows.
                CollectPaymentCompanyMaster_Common_Bz collectPaymentCompanyMaster_Common_Bz = new CollectPaymentCompanyMaster_Common_Bz();
                collectPaymentCompanyMaster_Common_Bz.parentForm = parentForm;
                // コントロール設定処理
                collectPaymentCompanyMaster_Common_Bz.ControlSettings();
            }
            catch
            {
                throw;
            }
        }
        #endregion
    }
}
