/*
 * Prepares the loan repayment simulation edit screen and, when a simulation ID is supplied, loads
 * that simulation's basic values. InitialProcess blanks every text box and the monthly amount
 * label and sets the default radio choices. It also binds the financial institution combo from
 * BorrowingsRepaymentSimulation_DB and disables the inputs tied to the choices left off.
 * MainProcess then reads the record for LoansRepaymentSimulationID and fills the number, name,
 * institution and both amounts. LoansRepaymentSimulationID must be set before MainProcess runs, or
 * nothing is loaded.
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

namespace FinancialConditionManagementSystem.Business.BorrowingsRepaymentSimulation_Bz
{
	/// <summary>
	/// BorrowingsRepaymentSimulation_Load_Bz：クラス説明
	/// </summary>
    public class BorrowingsRepaymentSimulation_Load_Bz : ControlProcessCommon
    {

		/// <summary>
		/// 親画面
		/// </summary>
		public FinancialConditionManagementSystem.Forms.BorrowingsRepaymentSimulation parentForm { get; set; }

		/// <summary>
		/// ローン返済シミュレーションID
		/// </summary>
		public string LoansRepaymentSimulationID { get; set; }


		#region メイン処理

		/// <summary>
		/// 初期処理
		/// </summary>
		public override void InitialProcess()
		{
			// Every field is reset here, so the screen starts the same whether it opens for a new
			// entry or for an existing one.
			try
			{
				base.InitialProcess();

				parentForm.txtBorrowingsRepaymentSimulationNumber.Text = "";
				parentForm.txtLoanName.Text = "";
				parentForm.txtInterestOnBorrowing.Text = "";
				parentForm.txtAllBorrowingAmount.Text = "";
				parentForm.txtBalanceBorrowingAmount.Text = "";
				parentForm.txtDateOfBorrowingYear.Text = "";
				parentForm.txtDateOfBorrowingMonth.Text = "";
				parentForm.txtRepaymentStartDateYear.Text = "";
				parentForm.txtRepaymentStartDateMonth.Text = "";
				parentForm.txtConditionChangeDateYear.Text = "";
				parentForm.txtConditionChangeDateMonth.Text = "";
				// Each group of radio buttons is set explicitly, with one checked and the rest
				// cleared. The defaults are the Average method, repayment by count (返済回数), end of
				// month (月末日設定) and advance (前倒し).
				parentForm.radRepaymentMethodAverage.Checked = true;
				parentForm.radRepaymentMethodEquality.Checked = false;
				parentForm.radRepaymentFrequency.Checked = true;						//返済回数
				parentForm.radRepaymentPeriod.Checked = false;							//返済期間
				parentForm.radRepaymentCompletionDate.Checked = false;					//完済予定日
				parentForm.txtRepaymentFrequency.Text = "";
				parentForm.txtRepaymentPeriodYear.Text = "";
				parentForm.txtRepaymentPeriodMonth.Text = "";
				parentForm.txtRepaymentCompletionDateYear.Text = "";
				parentForm.txtRepaymentCompletionDateMonth.Text = "";
				parentForm.radEndOfMonth.Checked = true;								//月末日設定
				parentForm.radDesignatedDate.Checked = false;							//指定日
				parentForm.txtDesignatedDate.Text = "";
				parentForm.radAdvance.Checked = true;									//前倒し
				parentForm.radCarryForward.Checked = false;								//繰越

				parentForm.lblMonthlyRepaymentAmount.Text = "";							//月々返済金額


				//借入先データの取得
				BorrowingsRepaymentSimulation_DB dataDB = new BorrowingsRepaymentSimulation_DB();
				// The institution list is read into the DB object's dataSet and bound to the combo
				// in the loop below.
				dataDB.getFinancialInstitutionData();
				using (DataSet ds = dataDB.dataSet)
				{
					// With no institution rows, the loop body never runs and the combo gets no
					// DataSource.
					for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
					{
						parentForm.cmbBorrowingFinancialInstitution.DataSource = ds.Tables[0];
						// The combo's values are institution IDs, which MainProcess later matches
						// against LoanFinancialInstitutionID.
						parentForm.cmbBorrowingFinancialInstitution.ValueMember = "FinancialInstitutionID";
						parentForm.cmbBorrowingFinancialInstitution.DisplayMember = "FinancialInstitutionName";
					}
				}

				// These boxes belong to the radio choices left unchecked above, so among the
				// repayment inputs only the count box stays enabled.
				parentForm.txtRepaymentPeriodYear.Enabled = false;
				parentForm.txtRepaymentPeriodMonth.Enabled = false;
				parentForm.txtRepaymentCompletionDateYear.Enabled = false;
				parentForm.txtRepaymentCompletionDateMonth.Enabled = false;
				parentForm.txtDesignatedDate.Enabled = false;
			}
			catch
			{
				//呼出し元に例外をスローする
				throw;
			}
		}

		/// <summary>
		/// メイン処理
		/// </summary>
		public override void MainProcess()
		{
			// This runs after InitialProcess. With a null or empty ID, the screen keeps its blank
			// defaults.
			try
			{
				//親クラスのメインプロセスを呼び出す
				base.MainProcess();
				//一覧で選ばれた借入を表示
				if (!string.IsNullOrEmpty(LoansRepaymentSimulationID))
				{
					BorrowingsRepaymentSimulation_DB dataDB = new BorrowingsRepaymentSimulation_DB();
					dataDB.LoansRepaymentSimulationID = LoansRepaymentSimulationID;
					dataDB.getLoansSimulationData();
					using (DataSet ds = dataDB.dataSet)
					{
						// An ID that matches no record leaves the fields blank.
						if (ds.Tables[0].Rows.Count > 0)
						{
							// Only the first row is used. Only five fields are filled; interest,
							// dates and method choices keep their reset values.
							DataRow row = ds.Tables[0].Rows[0];
							StringUtil stringUtil = new StringUtil();
							parentForm.txtBorrowingsRepaymentSimulationNumber.Text = row["LoansRepaymentSimulationNumber"].ToString();
							parentForm.txtLoanName.Text = row["LoanName"].ToString();
							// The match works only if InitialProcess bound the combo to
							// FinancialInstitutionID values.
							parentForm.cmbBorrowingFinancialInstitution.SelectedValue = row["LoanFinancialInstitutionID"];
							// Both amounts pass through ChangeKingakuStr with 0 as its second
							// argument before they are displayed.
							parentForm.txtAllBorrowingAmount.Text = stringUtil.ChangeKingakuStr(row["LoanAmountAll"].ToString(), 0);
							parentForm.txtBalanceBorrowingAmount.Text = stringUtil.ChangeKingakuStr(row["LoanAmountRemainder"].ToString(), 0);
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

        #endregion

    }
}
