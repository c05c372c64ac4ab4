/*
 * Defines a process class whose only member is a reference to its InitialSetting parent form.
 */
using FinancialConditionManagementSystemCommon.Data;
using System.Windows.Forms;
using FinancialConditionManagementSystemCommon.Business;

namespace FinancialConditionManagementSystem.Business.InitialSetting_Bz
{
    public class original : FinancialConditionManagementSystemCommon.Business.ControlProcessCommon
    {
        public Forms.InitialSetting parentForm { get; set; }
    }
}
