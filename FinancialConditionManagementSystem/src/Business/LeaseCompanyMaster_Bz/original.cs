/*
 * Declares a process class derived from ControlProcessCommon that holds only a reference to the
 * lease company master form and overrides none of the base process steps.
 */
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;
using Milestone.Business;
using Milestone.DB;
using Milestone.Dialog;
using System.Windows.Forms;
using FinancialConditionManagementSystem.DB;
using FinancialConditionManagementSystem.Data;
using FinancialConditionManagementSystem.Forms;
using FinancialConditionManagementSystemCommon.Business;
using FinancialConditionManagementSystemCommon.Data;


namespace FinancialConditionManagementSystem.Business.LeaseCompanyMaster_Bz
{
    /// <summary>
    /// 処理クラス雛形
    /// </summary>
    public class original : ControlProcessCommon
    {
        public LeaseCompanyMaster parentForm { get; set; }
    }
}
