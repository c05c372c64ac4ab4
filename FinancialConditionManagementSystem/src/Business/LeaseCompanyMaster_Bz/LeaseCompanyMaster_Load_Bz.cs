/*
 * Drives the load and search cycle of the lease company list through three overrides.
 * InitialProcess sets the static mode to Search and empties the search boxes, edit boxes, mode
 * label, ID label and sheet. MainProcess queries lease companies using the two search box texts,
 * fills the sheet and copies the first row into the edit area. PostProcess applies the control
 * layout for the current mode. MainProcess expects an empty sheet beforehand, and PostProcess
 * expects the filled sheet, because the button states follow its row count.
 */
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;
using Milestone.Business;
using Milestone.DB;
using Milestone.Dialog;
using System.Windows.Forms;
using System.Data;
using FinancialConditionManagementSystem.DB;
using FinancialConditionManagementSystem.Data;
using FinancialConditionManagementSystem.Forms;
using FinancialConditionManagementSystemCommon.Business;


namespace FinancialConditionManagementSystem.Business.LeaseCompanyMaster_Bz
{
    /// <summary>
    /// 画面初期化処理クラス
    /// </summary>
    public class LeaseCompanyMaster_Load_Bz : ControlProcessCommon
    {
        public LeaseCompanyMaster parentForm { get; set; }
        public override void InitialProcess()
        {
            try
            {
                base.InitialProcess();

                // Setting Search here makes the later ControlSettings call in PostProcess choose
                // the search layout.
                StaticDataCommon.processMode = ProcessMode.Search;
                parentForm.txtLeasingCompanyNameSearch.Text = "";
                parentForm.txtBranchNameSearch.Text = "";
                parentForm.txtLeasingCompanyName.Text = "";
                parentForm.txtBranchName.Text = "";


                //リース会社情報一覧クリア
                SheetView sheetView = parentForm.spdLeaseCompanyMasterList.Sheets[0];
                // An empty sheet lets MainProcess append each result by inserting at index i.
                sheetView.Rows.Count = 0;

                parentForm.lblMode.Text = "";
                parentForm.lblLeaseCompanyMasterID.Text = "";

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

                //リース会社情報一覧
                SheetView sheetView = parentForm.spdLeaseCompanyMasterList.Sheets[0];
                
                //共通処理
                LeaseCompanyMaster_Common_Bz common = new LeaseCompanyMaster_Common_Bz();
                common.parentForm = parentForm;

                //リース会社情報一覧取得
                LeaseCompany_Data data = new LeaseCompany_Data();
                LeaseCompanyMaster_DB db = new LeaseCompanyMaster_DB();
                // The search box texts reach the query through the data object, and the result is
                // read back from db.dataSet.
                data.LeaseCompanyNameSearch = parentForm.txtLeasingCompanyNameSearch.Text;
                data.LeaseCompanyBranchNameSearch = parentForm.txtBranchNameSearch.Text;
                db.leaseCompany_Data = data;
                db.getLeaseCompany();

                // The using block disposes the DataSet once its rows have been copied, so
                // afterwards only the sheet holds the values.
                using (DataSet dataSet = db.dataSet)
                {
                    for (int i = 0; i < dataSet.Tables[0].Rows.Count; i++)
                    {
                        // Columns 0, 1 and 2 receive name, branch name and ID; the cell-click
                        // handler reads the same three columns back.
                        common.SpreadAddRow(i);
                        sheetView.Cells[i, 0].Text = dataSet.Tables[0].Rows[i]["LeaseCompanyName"].ToString();
                        sheetView.Cells[i, 1].Text = dataSet.Tables[0].Rows[i]["LeaseCompanyBranchName"].ToString();
                        sheetView.Cells[i, 2].Text = dataSet.Tables[0].Rows[i]["LeaseCompanyID"].ToString();
                    }

                    // The first result row is preselected into the edit boxes and ID label; with
                    // no results they are blanked so nothing from an earlier search remains.
                    if (dataSet.Tables[0].Rows.Count > 0)
                    {
                        parentForm.txtLeasingCompanyName.Text = sheetView.Cells[0, 0].Text;
                        parentForm.txtBranchName.Text = sheetView.Cells[0, 1].Text;
                        parentForm.lblLeaseCompanyMasterID.Text = sheetView.Cells[0, 2].Text;
                    }
                    else
                    {
                        parentForm.txtLeasingCompanyName.Text = "";
                        parentForm.txtBranchName.Text = "";
                        parentForm.lblLeaseCompanyMasterID.Text = "";
                    }

                }

            }
            catch
            {
                throw;
            }
        }
        public override void PostProcess()
        {
            try
            {
                base.PostProcess();

                //リース会社情報一覧コントロール設定処理
                LeaseCompanyMaster_Common_Bz leaseCompanyMaster_Common_Bz = new LeaseCompanyMaster_Common_Bz();
                leaseCompanyMaster_Common_Bz.parentForm = parentForm;
                // Expects the sheet to be filled already, because in Search mode the row count
                // decides whether the list, Update and Delete are enabled.
                leaseCompanyMaster_Common_Bz.ControlSettings();

               
            }
            catch
            {
                throw;
            }
        }
    }
}
