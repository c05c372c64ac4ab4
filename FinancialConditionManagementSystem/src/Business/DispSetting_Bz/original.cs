/*
 * Declares a DispSetting-bound process class that holds the form reference and adds no behavior of
 * its own.
 */
using FinancialConditionManagementSystem.Forms;
using FinancialConditionManagementSystemCommon.Business;

namespace FinancialConditionManagementSystem.Business.DispSetting_Bz
{
    public class original : ControlProcessCommon
    {
        #region プロパティ
        public DispSetting parentForm { get; set; }
        #endregion
    }
}
