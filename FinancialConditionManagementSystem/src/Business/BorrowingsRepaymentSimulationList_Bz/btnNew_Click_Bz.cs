/*
 * Registers a brand-new loan repayment simulation by opening the BorrowingsRepaymentSimulation
 * dialog in the New process mode, without passing an ID. After a successful save, signalled by
 * RegistrationFlg, it reloads the record by the ID the dialog exposes. It then inserts an empty
 * row through BorrowingsRepaymentSimulationList_Common_Bz and fills columns 0 to 6 of row 0.
 * InitialProcess enables the delete, new-continuation and update buttons once the sheet has any
 * row.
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
	public class btnNew_Click_Bz : ControlProcessCommon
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

				// The mode written to StaticDataCommon.processMode just below is shared static
				// state, so it must be set before the dialog is shown.
				FarPoint.Win.Spread.SheetView sheetView = parentForm.spdDebtRepaymentSimulationList.Sheets[0];
				//////■Bizの処理
				//////①Ｐ（３）＝新規
				//processMode = 新規モード
				FinancialConditionManagementSystemCommon.Business.StaticDataCommon.processMode = FinancialConditionManagementSystemCommon.Business.ProcessMode.New;

				////borrowingsRepaymentSimulation(ローン返済シミュレーション画面)呼出し
				using (FinancialConditionManagementSystem.Forms.BorrowingsRepaymentSimulation childForm
					= new BorrowingsRepaymentSimulation())
				{

				// The using block disposes the dialog when the block ends, including when an
				// exception is thrown inside it.
				childForm.ShowDialog(parentForm);
				//更新処理確認用のフラグ
				if (childForm.RegistrationFlg)
				{

					//入力項目を「ローン返済シミュレーション一覧」に表示
					//借入ローンシミュレーションＩＤの参照
					BorrowingsRepaymentSimulationList_DB data = new BorrowingsRepaymentSimulationList_DB();
					// The saved record is found only through the ID the dialog exposes after
					// closing.
					data.LoansRepaymentSimulationID = childForm.LoansRepaymentSimulationID;
					data.getLoansSimulationData();

					BorrowingsRepaymentSimulationList_Common_Bz util = new BorrowingsRepaymentSimulationList_Common_Bz();
					// SpreadAddRow(0) follows, and the writes below all address row 0, so the
					// added row must be at index 0.
					util.parentForm = parentForm;
					//空行追加
					util.SpreadAddRow(0);
					using (DataSet ds = data.dataSet)
					{
						// An empty result leaves the newly added row blank.
						if (ds.Tables[0].Rows.Count > 0)
						{
							//取得データを各項目に表示
							//一覧番号
							sheetView.Cells[0, 0].Text
								= ds.Tables[0].Rows[0]["LoansRepaymentSimulationNumber"].ToString();//一覧番号
																									//借入名
							sheetView.Cells[0, 1].Text
								= ds.Tables[0].Rows[0]["LoanName"].ToString();//借入名
																			  //借入金融機関
							sheetView.Cells[0, 2].Text
								= ds.Tables[0].Rows[0]["FinancialInstitutionName"].ToString();//借入金融機関
																							  //借入支店
							sheetView.Cells[0, 3].Text
								= ds.Tables[0].Rows[0]["FinancialInstitutionBranchName"].ToString();//借入支店
																								//借入金額総額
							sheetView.Cells[0, 4].Text
								= ds.Tables[0].Rows[0]["LoanAmountAll"].ToString();//借入金額総額
																				   //借入金額残高
							sheetView.Cells[0, 5].Text
								= ds.Tables[0].Rows[0]["LoanAmountRemainder"].ToString();//借入金額残高
																						 //ローン返済シミュレーションID
							sheetView.Cells[0, 6].Text
								= ds.Tables[0].Rows[0]["LoansRepaymentSimulationID"].ToString();//ローン返済シミュレーションID
						}
					}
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
		/// 初期処理
		/// </summary>
		public override void InitialProcess()
		{
			try
			{
				//親クラスの初期化処理を呼び出す
				base.InitialProcess();
				// Column 6 receives the simulation ID, which the update and delete handlers later
				// read back from the active row.
				FarPoint.Win.Spread.SheetView sheetView = this.parentForm.spdDebtRepaymentSimulationList.Sheets[0];

				//スプレッドに一つでも結果行がある場合、以下のボタンを入力可にする
				//「変更」ボタン
				//「削除ボタン」
				//「新規継続ボタン」
				if (sheetView.RowCount > 0)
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
