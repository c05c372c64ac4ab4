/*
 * Holds the print preview form as parentForm on the shared ControlProcessCommon base, with no
 * processing of its own.
 */
namespace FinancialConditionManagementSystem.Business.FundingSheetPrintPreview_Bz
{
    public class original : FinancialConditionManagementSystemCommon.Business.ControlProcessCommon 
    {
        // 親フォーム保持
        public Forms.PrintPreview parentForm { get; set; }
    }
}
