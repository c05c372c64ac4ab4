using FinancialConditionManagementSystemCommon.Business;

namespace FinancialConditionManagementSystem.Data
{
    /// <summary>
    /// リース返済テーブル
    /// </summary>
    internal class T_LeaseSimulationList_Data
    {
        /// <summary>
        /// 管理番号
        /// </summary>
        public string ManagementNumber { get; set; }

        /// <summary>
        /// ファンディング名称ID
        /// </summary>
        public string FundingNameID { get; set; }

        /// <summary>
        /// リースシミュレーションID
        /// </summary>
        public string LeaseSimulationID { get; set; }

        /// <summary>
        /// 回目
        /// </summary>
        public string NumberOfTimes { get; set; }

        /// <summary>
        /// リース支払日
        /// </summary>
        public string LeasePaymentsDate { get; set; }

        /// <summary>
        /// リース総支払額
        /// </summary>
        public string LeaseAmount { get; set; }

        /// <summary>
        /// 作成端末
        /// </summary>
        public string MakePcName { get; set; }

        /// <summary>
        /// 作成プログラム
        /// </summary>
        public string MakePgName { get; set; }

        /// <summary>
        /// 作成者
        /// </summary>
        public string MakePerson { get; set; }

        /// <summary>
        /// 作成日時
        /// </summary>
        public string MakeDateTime { get; set; }

        /// <summary>
        /// 更新端末
        /// </summary>
        public string UpdPcName { get; set; }

        /// <summary>
        /// 更新プログラム
        /// </summary>
        public string UpdPgName { get; set; }

        /// <summary>
        /// 更新者
        /// </summary>
        public string UpdPerson { get; set; }

        /// <summary>
        /// 更新日時
        /// </summary>
        public string UpdDateTime { get; set; }
    }
}
