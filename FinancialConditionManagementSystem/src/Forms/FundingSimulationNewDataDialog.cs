namespace FinancialConditionManagementSystem.Forms
{
    /// <summary>
    /// 概要説明　：　シミュレーション新規作成画面 (初版には業務処理も呼び出し元も無い画面)
    /// </summary>
    public partial class FundingSimulationNewDataDialog : FinancialConditionManagementSystemCommon.Forms.FinancialConditionManagementSystemFormCommon
    {
        /// <summary>
        /// コンストラクター　：　コンポーネントを初期化
        /// </summary>
        public FundingSimulationNewDataDialog()
        {
            InitializeComponent();
        }
    }
}
