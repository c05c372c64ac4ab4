/*
 * Deletes the selected loan repayment simulation through the BorrowingsRepaymentSimulation dialog.
 * MainProcess sets the shared StaticDataCommon.processMode to Delete and passes the ID in column 6
 * of the active row. It then shows the dialog modally and removes the grid row only when the
 * dialog's RegistrationFlg is true. Both InitialProcess and the post-removal check disable the
 * delete, new-continuation and update buttons once the sheet has no rows.
 */
using System.Collections.Generic;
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
	public class btnDelete_Click_Bz : ControlProcessCommon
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
				//////①Ｐ（３）＝削除
				//processMode = 削除モード
				FinancialConditionManagementSystemCommon.Business.StaticDataCommon.processMode = FinancialConditionManagementSystemCommon.Business.ProcessMode.Delete;

				// The active row is captured before the dialog opens, so the row removed
				// afterwards is the one whose ID was handed to the dialog.
				int row = sheetView.ActiveRowIndex;

				////②Ｐ（２）＝【＊＊＊】．Ｓｅｌｅｃｔ（ｎ）
				//「＊＊＊」は「ローン返済シミュレーション一覧」の選択行数

				////borrowingsRepaymentSimulation(ローン返済シミュレーション画面)呼出し
				FinancialConditionManagementSystem.Forms.BorrowingsRepaymentSimulation childForm
					 = new BorrowingsRepaymentSimulation();
				// Column 6 holds the simulation ID, the same column the new and new-continuation
				// handlers write it to.
				childForm.LoansRepaymentSimulationID = sheetView.Cells[row, 6].Text;
				childForm.ShowDialog(parentForm);

				//更新処理確認用のフラグ
				if (childForm.RegistrationFlg)
				{
					//スプレッドの行を削除
					sheetView.Rows[row].Remove();
					// After the last row is removed, the three row-dependent buttons are disabled,
					// because each of them reads ActiveRowIndex from the sheet.
					if (sheetView.RowCount == 0)
					{
						parentForm.btnDelete.Enabled = false;
						parentForm.btnNewContinuation.Enabled = false;
						parentForm.btnUpdate.Enabled = false;
					}
				}
				// The dialog is disposed only after RegistrationFlg has been read.
				childForm.Dispose();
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

				FarPoint.Win.Spread.SheetView sheetView = this.parentForm.spdDebtRepaymentSimulationList.Sheets[0];
				// InitialProcess only disables the buttons. When rows exist it leaves their
				// current state untouched.
				if (sheetView.RowCount == 0)
				{
					parentForm.btnDelete.Enabled = false;
					parentForm.btnNewContinuation.Enabled = false;
					parentForm.btnUpdate.Enabled = false;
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
