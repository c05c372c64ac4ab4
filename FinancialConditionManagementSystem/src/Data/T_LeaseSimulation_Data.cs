using FinancialConditionManagementSystemCommon.Business;
using System.Windows.Forms;

namespace FinancialConditionManagementSystem.Data
{
    /// <summary>
    /// リース返済シミュレーションテーブル
    /// </summary>
    internal class T_LeaseSimulation_Data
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
        /// リースシミュレーション番号
        /// </summary>
        public string LeaseSimulationNumber { get; set; }

        /// <summary>
        /// リース件名
        /// </summary>
        public string LeaseName { get; set; }

        /// <summary>
        /// リース会社ID
        /// </summary>
        public string LeaseCompanyID { get; set; }

        /// <summary>
        /// 耐用年数（年）
        /// </summary>
        public string ServiceLifeY { get; set; }

        /// <summary>
        /// 耐用年数（月）
        /// </summary>
        public string ServiceLifeM { get; set; }

        /// <summary>
        /// リース料率（料率）
        /// </summary>
        public string LeaseRate { get; set; }

        /// <summary>
        /// リース物件金額
        /// </summary>
        public string LeasePropertyAmount { get; set; }

        /// <summary>
        /// リース開始年
        /// </summary>
        public string LeaseStartY { get; set; }

        /// <summary>
        /// リース開始月
        /// </summary>
        public string LeaseStartM { get; set; }

        /// <summary>
        /// Year回数指定0：固定　1：指定
        /// </summary>
        public string LeaseDesignationClassification { get; set; }

        /// <summary>
        /// ○年○月指定年
        /// </summary>
        public string YearDesignationYear { get; set; }

        /// <summary>
        /// ○年○月指定月
        /// </summary>
        public string YearDesignationMonth { get; set; }

        /// <summary>
        /// ○年○月終了年
        /// </summary>
        public string EndYMDesignationYear { get; set; }

        /// <summary>
        /// ○年○月終了月
        /// </summary>
        public string EndYMDesignationMonth { get; set; }

        /// <summary>
        /// リース支払回数（回）
        /// </summary>
        public string LeasePaymentsNumber { get; set; }

        /// <summary>
        /// リース支払回数Type0：数値指定　1：１ヶ月固定
        /// </summary>
        public string LeasePaymentsClassification { get; set; }

        /// <summary>
        /// リース支払日
        /// </summary>
        public string LeasePaymentsDate { get; set; }

        /// <summary>
        /// 振替日指定0：土日　1：指定
        /// </summary>
        public string TransferDateClassification { get; set; }

        /// <summary>
        /// リース総支払額
        /// </summary>
        public string LeaseAmountAll { get; set; }

        /// <summary>
        /// リース支払額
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
