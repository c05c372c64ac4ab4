/*
 * Holds a reference to the bill management table form and adds no processing of its own.
 */
namespace FinancialConditionManagementSystem.Business.BillCollectManagementTable_Bz
{
	public class original : FinancialConditionManagementSystemCommon.Business.ControlProcessCommon
	{
		/// <summary> 親フォーム </summary>
		public FinancialConditionManagementSystem.Forms.BillCollectManagementTable parentForm { get; set; }

	}
}
