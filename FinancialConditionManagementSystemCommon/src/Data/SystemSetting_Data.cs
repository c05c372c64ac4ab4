namespace FinancialConditionManagementSystemCommon.Data
{
    /// <summary>
    /// システム設定用データクラス
    /// </summary>
    public class SystemSetting_Data
    {
        /// <summary>
        /// システム設定分類
        /// </summary>
        public string SystemSettingClassification { get; set; }
        /// <summary>
        /// システム設定値
        /// </summary>
        public string SystemSettingValue { get; set; }
        /// <summary>
        /// プログラム識別
        /// </summary>
        public string ProgramName { get; set; }
    }
}
