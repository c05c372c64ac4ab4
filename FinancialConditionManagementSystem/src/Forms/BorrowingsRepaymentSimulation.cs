/*
 * Code-behind for the loan repayment simulation form, whose Load handler passes all startup work
 * to a separate load business object along with this form and the simulation ID; the ID is read
 * only at Load, so a caller should set it before showing the form.
 */
using System;
using System.Data.SqlClient;
using ActiveReports = GrapeCity.ActiveReports;
using System.Data.SqlTypes;
using System.Windows.Forms;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;
namespace FinancialConditionManagementSystem.Forms
{
  /// <summary>
  /// 借入金返済ｼﾐｭﾚｰｼｮﾝ
  /// </summary>
  public partial class BorrowingsRepaymentSimulation : FinancialConditionManagementSystemCommon.Forms.FinancialConditionManagementSystemFormCommon
  {
    /// <summary>
    /// プロパティ
    /// </summary>
    public string LoansRepaymentSimulationID { get; set; }

		/// <summary>
		/// プロパティ
		/// </summary>
		public bool RegistrationFlg { get; set; }

		/// <summary>
		/// デフォルトコンストラクタ
		/// </summary>
		public BorrowingsRepaymentSimulation()
    {
      // Builds the designer controls and attaches the Load handler.
      InitializeComponent();
    }

    #region "フォームロード"

    /// <summary>
    /// 借入金返済ｼﾐｭﾚｰｼｮﾝ
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void BorrowingsRepaymentSimulation_Load(object sender, EventArgs e)
    {
      try
      {
        Business.BorrowingsRepaymentSimulation_Bz.BorrowingsRepaymentSimulation_Load_Bz _Bz =
          new Business.BorrowingsRepaymentSimulation_Bz.BorrowingsRepaymentSimulation_Load_Bz();
        // Both assignments come before ControlProsess, which is called last.
        _Bz.parentForm = this;
        _Bz.LoansRepaymentSimulationID = this.LoansRepaymentSimulationID;
        _Bz.ControlProsess();
      }
      catch
      {
        // Rethrows the exception unchanged, keeping its stack trace; this form does not handle
        // load errors itself.
        throw;
      }
    }

    #endregion
  }
}
