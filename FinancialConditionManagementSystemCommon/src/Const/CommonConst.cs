namespace FinancialConditionManagementSystemCommon.Const
{
    /// <summary>
    /// システム諸元定義クラス
    /// </summary>
    public class CommonConst
    {
        #region データベース情報

        /// <summary>
        /// データベースタイプ
        /// </summary>
        public const string DATABASE_TYPE = "Database Type";

        /// <summary>
        /// プロバイダ名
        /// </summary>
        public const string PROVIDER_STRING = "Provider String";

        /// <summary>
        /// データソース
        /// </summary>
        public const string DATABASE_FILE_NAME = "DataBase File Name";

        /// <summary>
        /// サーバ名
        /// </summary>
        public const string DATABASE_SERVER_NAME = "Database Server Name";

        /// <summary>
        /// ポート番号
        /// </summary>
        public const string PORT_NUMBER = "Port Number";

        /// <summary>
        /// ユーザー名
        /// </summary>
        public const string USER_NAME = "User Name";

        /// <summary>
        /// パスワード
        /// </summary>
        public const string PASS_WORD = "Password";

        /// <summary>
        /// データベース名
        /// </summary>
        public const string DATABASE_NAME = "Database Name";

        /// <summary>
        /// CommandTimeOut
        /// </summary>
        public const string COMMAND_TIMEOUT = "CommandTimeout";

        #endregion

        #region システム設定

        /// <summary>
        /// プログラム実行後にexeリストを表示するメニュー保存用設定名
        /// </summary>
        public const string SYSTEM_OPTION_01 = "System Option 01";

        #endregion

        /// <summary>
        /// 出力フラグ不要科目ID
        /// </summary>
        public const string NO_COPY_SUBJECT_ID = "2, 6, 18, 19, 20, 24, 25";

        /// <summary>
        /// バックアップバージョン
        /// </summary>
        public const string BackupVersion = "1.4";

        /// <summary>
        /// バックアップバージョン名
        /// </summary>
        public const string BackupVersionName = "BackupVersion";

        /// <summary>
        /// データ区切り文字
        /// </summary>
        public const string DataDelimiter = "\"~%~\"";

        #region バックアップバージョン用定数

        // 復元用バックアップバージョン
        /// <summary>
        /// 戻せるバックアップバージョン（1.0）
        /// </summary>
        public const string RestoreBackupVersion10 = "1.0";
        /// <summary>
        /// 戻せるバックアップバージョン（1.1）
        /// </summary>
        public const string RestoreBackupVersion11 = "1.1";
        /// <summary>
        /// 戻せるバックアップバージョン（1.2）
        /// </summary>
        public const string RestoreBackupVersion12 = "1.2";
        /// <summary>
        /// 戻せるバックアップバージョン（1.3）
        /// </summary>
        public const string RestoreBackupVersion13 = "1.3";
        /// <summary>
        /// 戻せるバックアップバージョン（1.4）
        /// </summary>
        public const string RestoreBackupVersion14 = "1.4";

        #endregion

        /// <summary>
        /// セグメントデータ(備考1)
        /// </summary>
        /// <remarks>
        /// 手形管理機能を使用しているか
        /// </remarks>
        public const string Segment_Remark_1 = "手形管理機能";

        /// <summary>
        /// セグメントデータ(備考2)
        /// </summary>
        /// <remarks>
        /// 返済シミュレーション機能を使用しているか
        /// </remarks>
        public const string Segment_Remark_2 = "返済シミュレーション機能";

        /// <summary>
        /// セグメントデータ(備考3)
        /// </summary>
        /// <remarks>
        /// 資金繰りシミュレーション機能を使用しているか
        /// </remarks>
        public const string Segment_Remark_3 = "資金繰りシミュレーション機能";

        /// <summary>
        /// 預金残高・資金残高一覧表の開始座標
        /// </summary>
        public const int DEPOSIT_CASH_BALANCE_START_LINE = 99;

        #region 印刷タイトル

        /// <summary>
        /// 資金繰り表
        /// </summary>
        public const string REPORT_TITLE_NAME_01 = "資金繰り表印刷";

        #endregion

        #region 印刷ファイル名

        /// <summary>
        /// 資金繰り表
        /// </summary>
        public const string REPORT_FILE_NAME_01 = "FundingSheetList.rpx";

        #endregion

        #region テーブル名（画面ID）

        /// <summary>
        /// メインメニュー
        /// </summary>
        public const string FinancialConditionManagementSystemMenu_ID = "FinancialConditionManagementSystemMenu";

        /// <summary>
        /// 年度計画入力
        /// </summary>
        public const string YearPlanInput_ID = "YearPlanInput";

        /// <summary>
        /// 初期設定
        /// </summary>
        public const string InitialSetting_ID = "InitialSetting";

        /// <summary>
        /// 金融機関マスタ
        /// </summary>
        public const string FinancialInstitutionMaster_ID = "FinancialInstitutionMaster";

        /// <summary>
        /// リース会社マスタ
        /// </summary>
        public const string LeaseCompanyMaster_ID = "LeaseCompanyMaster";

        /// <summary>
        /// 集金支払会社マスタ
        /// </summary>
        public const string CollectPaymentCompanyMaster_ID = "CollectPaymentCompanyMaster";

        /// <summary>
        /// 資金繰表
        /// </summary>
        public const string FundingSheet_ID = "FundingSheet";

        /// <summary>
        /// 資金繰表新規データ作成
        /// </summary>
        public const string FundingSheetNewDataDialog_ID = "FundingSheetNewDataDialog";

        /// <summary>
        /// 資金繰表内容コピー
        /// </summary>
        public const string FundingContentCopy_ID = "FundingContentCopy";

        /// <summary>
        /// 売上入金支払管理票
        /// </summary>
        public const string SalesManagementTabl_ID = "SalesManagementTabl";

        /// <summary>
        /// 支払管理表
        /// </summary>
        public const string PaymentManagementTable_ID = "PaymentManagementTable";

        /// <summary>
        /// 売上入金支払管理票内容複写
        /// </summary>
        public const string SalesPaymentManagementCopyDialog_ID = "SalesPaymentManagementCopyDialog";

        /// <summary>
        /// 手形回収管理票
        /// </summary>
        public const string BillCollectManagementTable_ID = "BillCollectManagementTable";

        /// <summary>
        /// 手形支払管理票
        /// </summary>
        public const string BillPaymentManagementTable_ID = "BillPaymentManagementTable";

        /// <summary>
        /// 電子手形回収管理票
        /// </summary>
        public const string ElectricBillCollectManagementTable_ID = "ElectricBillCollectManagementTable";

        /// <summary>
        /// 電子手形支払管理票
        /// </summary>
        public const string ElectricBillPaymentManagementTable_ID = "ElectricBillPaymentManagementTable";

        /// <summary>
        /// リース・返済
        /// </summary>
        public const string LeaseRepaymentSimulation_ID = "LeaseRepaymentSimulation";

        /// <summary>
        /// バックアップ・復元
        /// </summary>
        public const string BackupRestore_ID = "BackupRestore";

        /// <summary>
        /// 管理資料作成
        /// </summary>
        public const string ManagementList_ID = "ManagementList";

        /// <summary>
        /// 預金残高・資金残高一覧表
        /// </summary>
        public const string DepositCashBalance_ID = "DepositCashBalance";

        #endregion

        #region テーブル名

        // マスタ情報用テーブル ----------
        /// <summary>
        /// セグメントマスタ
        /// </summary>
        public const string M_Segment = "01_M_Segment";

        /// <summary>
        /// システム設定
        /// </summary>
        public const string M_SystemSetting = "02_M_SystemSetting";

        /// <summary>
        /// 会社情報
        /// </summary>
        public const string M_CompanyInfomation = "03_M_CompanyInfomation";

        /// <summary>
        /// 金融機関マスタ
        /// </summary>
        public const string M_FinancialInstitution = "04_M_FinancialInstitution";

        /// <summary>
        /// リース会社マスタ
        /// </summary>
        public const string M_LeaseCompany = "05_M_LeaseCompany";

        /// <summary>
        /// 集金支払会社マスタ
        /// </summary>
        public const string M_CollectPaymentCompany = "06_M_CollectPaymentCompany";


        // トラン情報用テーブル ----------
        /// <summary>
        /// 資金繰り表名
        /// </summary>
        public const string T_FundingName = "07_T_FundingName";

        /// <summary>
        /// 資金繰り表情報
        /// </summary>
        public const string T_Funding = "08_T_Funding";

        /// <summary>
        /// 売上入金・支払管理票
        /// </summary>
        public const string T_SalesPaymentManagement = "09_T_SalesPaymentManagement";

        /// <summary>
        /// 手形・電子手形回収管理票
        /// </summary>
        public const string T_BillCollect = "10_T_BillCollect";

        /// <summary>
        /// 手形・電子手形支払管理票
        /// </summary>
        public const string T_BillPayment = "11_T_BillPayment";

        /// <summary>
        /// リース・返済シミュレーション
        /// </summary>
        public const string T_LeaseSimulation = "12_T_LeaseSimulation";

        /// <summary>
        /// レンタル・返済一覧
        /// </summary>
        public const string T_LeaseSimulationList = "13_T_LeaseSimulationList";

        /// <summary>
        /// 休日カレンダー
        /// </summary>
        public const string M_HolidayCalendar = "14_M_HolidayCalendar";

        /// <summary>
        /// 手入力登録項目
        /// </summary>
        public const string M_AddItem = "15_M_AddItem";

        /// <summary>
        /// 預金残高・資金残高一覧表
        /// </summary>
        public const string T_DepositCashBalance = "16_T_DepositCashBalance";

        #endregion
    }
}
