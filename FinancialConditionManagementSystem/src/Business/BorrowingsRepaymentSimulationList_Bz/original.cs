/*
 * Holds a minimal process class for the loan repayment simulation list form. It keeps a reference
 * to that form, and its MainProcess override does nothing beyond the base-class step, rethrowing
 * any exception.
 */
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
	public  class original : ControlProcessCommon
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
			// Only the base-class main process runs, and errors go back to the caller unchanged.
			try
			{
				//親クラスのメインプロセスを呼び出す
				base.MainProcess();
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
