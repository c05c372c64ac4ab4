/*
 * Holds a reference to the bill-copy dialog form and adds no processing of its own.
 */
namespace FinancialConditionManagementSystem.Business.BillCollectManagementCopyDialog_Bz
{
	public class original : FinancialConditionManagementSystemCommon.Business.ControlProcessCommon
	{
		/// <summary> 親フォーム </summary>
		public FinancialConditionManagementSystem.Forms.BillCollectManagementCopyDialog parentForm { get; set; }

	}
}
