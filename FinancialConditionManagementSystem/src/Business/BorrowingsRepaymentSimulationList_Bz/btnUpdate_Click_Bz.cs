/*
 * Edits the loan repayment simulation on the active row. It sets the shared process mode to
 * Update, passes the column-6 ID to the BorrowingsRepaymentSimulation dialog and shows the dialog
 * modally. When the dialog reports RegistrationFlg, it reloads the record and rewrites columns 0
 * to 5 of that same row in place. Column 6, the ID, is not rewritten.
 */
using System.Data;
using System.Windows.Forms;
using Milestone.Business;
using Milestone.Dialog;
using Milestone.Utility;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;
using Milestone.DB;
using FinancialConditionManagementSystemCommon;
using FinancialConditionManagementSystemCommon.Business;
using FinancialConditionManagementSystem;
using FinancialConditionManagementSystem.Data;
using FinancialConditionManagementSystem.DB;
using FinancialConditionManagementSystem.Forms;
//******************************
// Serializable属性指定に必要
using System.Xml.Serialization;
using GrapeCity.ActiveReports;

namespace FinancialConditionManagementSystem.Business.BorrowingsRepaymentSimulationList_Bz
{
	/// <summary>
	/// クラス説明
	/// </summary>
	public class btnUpdate_Click_Bz : ControlProcessCommon
	{

		/// <summary>
		/// 親画面
		/// </summary>
		public FinancialConditionManagementSystem.Forms.BorrowingsRepaymentSimulationList parentForm { get; set; }

		#region メイン処理

		/// <summary>
		/// メイン処理
		/// </summary>
		public override void MainProcess()
		{
			try
			{
				//親クラスのメインプロセスを呼び出す
				base.MainProcess();

				FarPoint.Win.Spread.SheetView sheetView = parentForm.spdDebtRepaymentSimulationList.Sheets[0];
				//////■Bizの処理
				//////①Ｐ（３）＝更新
				//processMode = 更新モード
				FinancialConditionManagementSystemCommon.Business.StaticDataCommon.processMode = FinancialConditionManagementSystemCommon.Business.ProcessMode.Update;
				// The row index is taken before the dialog opens, and both the ID sent to the
				// dialog and the cells rewritten afterwards use it.
				int row = sheetView.ActiveRowIndex;
				////②Ｐ（２）＝【＊＊＊】．Ｓｅｌｅｃｔ（ｎ）
				//「＊＊＊」は「ローン返済シミュレーション一覧」の選択行数

				////borrowingsRepaymentSimulation(ローン返済シミュレーション画面)呼出し
				FinancialConditionManagementSystem.Forms.BorrowingsRepaymentSimulation childForm
					= new BorrowingsRepaymentSimulation();
				// Column 6 must hold the simulation ID of this row, as written by the new and
				// new-continuation handlers.
				childForm.LoansRepaymentSimulationID = sheetView.Cells[row, 6].Text;
				childForm.ShowDialog(parentForm);
				//更新処理確認用のフラグ
				if (childForm.RegistrationFlg)
				{
					//借入ローンシミュレーションＩＤの参照
					BorrowingsRepaymentSimulationList_DB data = new BorrowingsRepaymentSimulationList_DB();
					// The reload key is the ID the dialog exposes after closing, not the grid
					// text.
					data.LoansRepaymentSimulationID = childForm.LoansRepaymentSimulationID;
					data.getLoansSimulationData();
					using (DataSet ds = data.dataSet)
					{
						// If no record comes back, the row keeps its old values.
						if (ds.Tables[0].Rows.Count > 0)
						{
							//取得データを各項目に表示
							//一覧番号
							sheetView.Cells[row, 0].Text
								= ds.Tables[0].Rows[0]["LoansRepaymentSimulationNumber"].ToString();//一覧番号
																									//借入名
							sheetView.Cells[row, 1].Text
								= ds.Tables[0].Rows[0]["LoanName"].ToString();//借入名
																			  //借入金融機関
							sheetView.Cells[row, 2].Text
								= ds.Tables[0].Rows[0]["FinancialInstitutionName"].ToString();//借入金融機関
																							  //借入支店
							sheetView.Cells[row, 3].Text
								= ds.Tables[0].Rows[0]["FinancialInstitutionBranchName"].ToString();//借入支店
																								//借入金額総額
							sheetView.Cells[row, 4].Text
								= ds.Tables[0].Rows[0]["LoanAmountAll"].ToString();//借入金額総額
																				   //借入金額残高
							sheetView.Cells[row, 5].Text
								= ds.Tables[0].Rows[0]["LoanAmountRemainder"].ToString();//借入金額残高

						}
					}
				}
				// The dialog is disposed after its result has been used.
				childForm.Dispose();
			}
			catch
			{
				//呼出し元に例外をスローする
				throw;
			}
		}
        #endregion
    }
}
