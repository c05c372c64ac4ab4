/*
 * Maps the two bill-related upper subject IDs to existing SubjectID values, so bill collection or
 * discount and bill issuing reuse the same numeric codes as those subjects.
 */
using FinancialConditionManagementSystemCommon.Business;

namespace FinancialConditionManagementSystemCommon.Define
{
    /// <summary>
    /// 上位科目ID (手形の科目)
    /// </summary>
    public enum UpperSubjectID
    {
        BillCollect = SubjectID.BillCollection,     //手形回収・割引
        BillPay = SubjectID.BillPickingUp           //手形振出
    }
}
