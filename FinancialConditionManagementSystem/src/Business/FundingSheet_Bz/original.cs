namespace FinancialConditionManagementSystem.Business.FundingSheet_Bz
{
    /// <summary>
    /// スプレッド表示onlyのビジネスロジック
    /// </summary>
    public class original : FinancialConditionManagementSystemCommon.Business.ControlProcessCommon
    {
        // 親フォーム保持
        public Forms.FundingSheet parentForm { get; set; }
    }
}
