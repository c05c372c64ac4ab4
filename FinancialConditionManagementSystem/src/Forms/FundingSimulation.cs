namespace FinancialConditionManagementSystem.Forms
{
    /// <summary>
    /// 概要説明　：　資金シミュレーション画面 (初版には業務処理が無く、呼び出し元の渡す処理状況データを受け取るだけの画面)
    /// </summary>
    public partial class FundingSimulation : FinancialConditionManagementSystemCommon.Forms.FinancialConditionManagementSystemFormCommon
    {
        /// <summary>
        /// 処理状況データ
        /// </summary>
        public FinancialConditionManagementSystem.Data.Contents_Data contents_Data { get; set; }

        /// <summary>
        /// コンストラクター　：　コンポーネントを初期化
        /// </summary>
        public FundingSimulation()
        {
            InitializeComponent();
        }
    }
}
