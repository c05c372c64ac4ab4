/*
 * Runs the list search. MainProcess clears the spread, copies the three search boxes into the DB
 * object, fetches matching simulations and writes one formatted row per result row. PostProcess
 * then enables delete and update only when at least one row was written. Each row is created
 * through the shared row helper before its text is set, so every column gets its cell type and
 * lock first.
 */
using System.Data;
using System.Windows.Forms;
using FarPoint.Win.Spread;
using Milestone;
using Milestone.Business;
using Milestone.DB;
using Milestone.Dialog;
using Milestone.Utility;
using FinancialConditionManagementSystem;
using FinancialConditionManagementSystem.DB;
using FinancialConditionManagementSystemCommon.Business;

namespace FinancialConditionManagementSystem.Business.LeaseRepaymentSimulationList_Bz
{
    /// <summary>
    /// 検索ボタンが押下された時に呼ばれます。
    /// </summary>
    public class btnSearch_Click_Bz : ControlProcessCommon
    {
        // 本クラスを作成している帳票フォーム
        public FinancialConditionManagementSystem.Forms.LeaseRepaymentSimulationList parentForm { get; set; }

        /// <summary>
        /// メイン処理
        /// </summary>
        public override void MainProcess()
        {
            try
            {
                // 継承元の処理を行う
                base.MainProcess();

                // Only the first sheet holds results; PostProcess reads the same sheet again to
                // decide the button state.
                SheetView sv = parentForm.spdLeaseRepaymentSimulationList.Sheets[0];

                // Spread初期化
                sv.RowCount = 0;

                // DB宣言
                LeaseRepaymentSimulationList_DB LeaseRepaymentSimulationList_DB = new LeaseRepaymentSimulationList_DB();

                // 画面情報の設定
                LeaseRepaymentSimulationList_DB.LeaseName = parentForm.txtLeaseName.Text;
                LeaseRepaymentSimulationList_DB.LeaseCompanyName = parentForm.txtLeaseCompanyName.Text;
                LeaseRepaymentSimulationList_DB.LeaseCompanyBranchName = parentForm.txtLeaseCompanyBranchName.Text;

                // DB取得
                LeaseRepaymentSimulationList_DB.getLeaseSimulationData();

                // One helper instance serves every row, and it needs parentForm to reach the same
                // spread.
                LeaseRepaymentSimulationList_Common_Bz LeaseRepaymentSimulationList_Common_Bz = new LeaseRepaymentSimulationList_Common_Bz();
                LeaseRepaymentSimulationList_Common_Bz.parentForm = parentForm;

                //  Spreadへの取得値の設定
                using (System.Data.DataSet Ds = LeaseRepaymentSimulationList_DB.dataSet)
                {
                    // Only the first table of the DataSet is read. Row i of the table becomes row
                    // i of the spread, and an empty table leaves the spread empty. The using block
                    // disposes the DataSet after the loop.
                    for (int i = 0; i < Ds.Tables[0].Rows.Count; i++)
                    {
                        // Because RowCount was reset to 0, inserting at index i appends rows in
                        // table order.
                        LeaseRepaymentSimulationList_Common_Bz.SpreadAddRow(i);

                        //Spread Control

                        //[リースシミュレーションNo]
                        sv.Cells[i, 0].Text = Ds.Tables[0].Rows[i]["LeaseSimulationNumber"].ToString();

                        //[リース名]
                        sv.Cells[i, 1].Text = Ds.Tables[0].Rows[i]["LeaseName"].ToString();

                        //[リース会社名]
                        sv.Cells[i, 2].Text = Ds.Tables[0].Rows[i]["LeaseCompanyName"].ToString();

                        //[リース会社支店]
                        sv.Cells[i, 3].Text = Ds.Tables[0].Rows[i]["LeaseCompanyBranchName"].ToString();

                        //[リース物件金額]
                        sv.Cells[i, 4].Text = Ds.Tables[0].Rows[i]["LeasePropertyAmount"].ToString();

                        //[リース金額合計]
                        sv.Cells[i, 5].Text = Ds.Tables[0].Rows[i]["LeaseAmountAll"].ToString();

                        // [リースシミュレーションID]
                        sv.Cells[i, 6].Text = Ds.Tables[0].Rows[i]["LeaseSimulationID"].ToString();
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
                // 継承元の処理を行う
                base.PostProcess();

                SheetView sv = parentForm.spdLeaseRepaymentSimulationList.Sheets[0];
                // With zero rows nothing can be deleted or updated, so both buttons are disabled;
                // any result enables both.
                if (sv.RowCount == 0)
                {
                    // 削除/更新ボタンを使用不可にする。
                    parentForm.btnDelete.Enabled = false;
                    parentForm.btnUpdate.Enabled = false;
                }
                else
                {
                    // 削除/更新ボタンを使用する。
                    parentForm.btnDelete.Enabled = true;
                    parentForm.btnUpdate.Enabled = true;
                }
            }
            catch
            {
                throw;
            }
        }
    }
}
