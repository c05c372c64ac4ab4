/*
 * Searches for loan repayment simulations and shows the results in the list spread. MainProcess
 * empties the sheet and passes the trimmed loan name, institution and branch text to
 * BorrowingsRepaymentSimulationList_DB. For each row of the first result table, it adds a
 * formatted row through BorrowingsRepaymentSimulationList_Common_Bz and copies seven columns into
 * it as text. PostProcess then enables the delete, new-continuation and update buttons only when
 * the sheet has rows. The load process reuses this class with the same form.
 */
using System;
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
	public class btnSearch_Click_Bz : ControlProcessCommon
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

				//スプレッドをクリア
				FarPoint.Win.Spread.SheetView sheetView = this.parentForm.spdDebtRepaymentSimulationList.Sheets[0];
				// Clearing first means a search that finds nothing leaves an empty list, and
				// PostProcess then disables the row buttons.
				sheetView.RowCount = 0;

				//借入金データの取得
				BorrowingsRepaymentSimulationList_DB data = new BorrowingsRepaymentSimulationList_DB();
				// Surrounding spaces are trimmed, so a box holding only spaces is sent as an empty
				// string.
				data.LoanName = parentForm.txtLoanName.Text.Trim();
				data.LoanFinancialInstitutionName = parentForm.txtBorrowingFinancialInstitution.Text.Trim();
				data.LoanFinancialInstitutionBranchName = parentForm.txtBranchName.Text.Trim();
				// The code reads the result from the dataSet property after this call.
				data.getLoansSimulationData();

				BorrowingsRepaymentSimulationList_Common_Bz util = new BorrowingsRepaymentSimulationList_Common_Bz();
				util.parentForm = parentForm;

				using (DataSet ds = data.dataSet)
				{
					// Result row i goes to sheet row i. Because the sheet was emptied,
					// SpreadAddRow(i) always appends; for example, three records fill rows 0, 1
					// and 2. The amounts are written as text into the number-typed cells of
					// columns 4 and 5.
					for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
					{

						//空行追加
						util.SpreadAddRow(i);
						//取得データを各項目に表示
						//一覧番号
						sheetView.Cells[i, 0].Text = ds.Tables[0].Rows[i]["LoansRepaymentSimulationNumber"].ToString();//一覧番号
																													   //借入名
						sheetView.Cells[i, 1].Text = ds.Tables[0].Rows[i]["LoanName"].ToString();//借入名
																								 //借入金融機関
						sheetView.Cells[i, 2].Text = ds.Tables[0].Rows[i]["FinancialInstitutionName"].ToString();//借入金融機関
																												 //借入支店
						sheetView.Cells[i, 3].Text = ds.Tables[0].Rows[i]["FinancialInstitutionBranchName"].ToString();//借入支店
																													   //借入金額総額
						sheetView.Cells[i, 4].Text = ds.Tables[0].Rows[i]["LoanAmountAll"].ToString();//借入金額総額
																									  //借入金額残高
						sheetView.Cells[i, 5].Text = ds.Tables[0].Rows[i]["LoanAmountRemainder"].ToString();//借入金額残高
																											//ローン返済シミュレーションID
						sheetView.Cells[i, 6].Text = ds.Tables[0].Rows[i]["LoansRepaymentSimulationID"].ToString();//ローン返済シミュレーションID
					}
				}
			}
			catch
			{
				//呼出し元に例外をスローする
				throw;
			}
		}

		/// <summary>
		/// 後処理
		/// </summary>
		public override void PostProcess()
		{
			// This runs after the search body, and the button state follows only the sheet's row
			// count.
			try
			{
				//親クラスの後処理を呼び出す
				base.PostProcess();

				//・ＳＰのＲｏｗＣｏｕｎｔが０の場合
				//「変更」ボタン
				//「削除」ボタン
				//「新規継続」ボタン
				//以上３つのボタンを入力不可

				//・それ以外の場合
				//「変更」ボタン
				//「削除」ボタン
				//「新規継続」ボタン
				//以上３つのボタンを入力可
				FarPoint.Win.Spread.SheetView sheetView = this.parentForm.spdDebtRepaymentSimulationList.Sheets[0];
				// For example, a search that returns no records leaves RowCount at 0 and all three
				// buttons disabled. One or more records enable all three.
				if (sheetView.RowCount == 0)
				{
					parentForm.btnDelete.Enabled = false;
					parentForm.btnNewContinuation.Enabled = false;
					parentForm.btnUpdate.Enabled = false;
				}
				else
				{
					parentForm.btnDelete.Enabled = true;
					parentForm.btnNewContinuation.Enabled = true;
					parentForm.btnUpdate.Enabled = true;
				}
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
