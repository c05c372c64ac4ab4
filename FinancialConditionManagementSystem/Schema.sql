-- 資金繰り管理システム 本体データベース (SQLite, Microsoft.Data.Sqlite)
-- 表と列はプログラムの SQL が名指しするものに合わせる。
-- 日付・日時は文字列 (TEXT)、フラグは 'true' / 'false' の文字列 (TEXT)、金額は整数 (INTEGER)。
-- 作成/更新の記録列: MakePcName 作成PC名, MakePgName 作成プログラム名, MakePerson 作成者,
--   MakeDateTime 作成日時, UpdPcName 更新PC名, UpdPgName 更新プログラム名, UpdPerson 更新者, UpdDateTime 更新日時

-- 区分マスタ (消費税率・オプション機能・試用期間・リストア監視などの設定値)
CREATE TABLE IF NOT EXISTS M_Segment (
    LargeSegment                TEXT,
    MediumSegment               TEXT,
    SmallSegment                TEXT,
    SegmentCode                 TEXT,
    Value1                      TEXT,
    Value2                      TEXT,
    Value3                      TEXT,
    SortBy                      INTEGER,
    Remark                      TEXT,
    DeleteFlg                   TEXT,
    MakePcName                  TEXT,
    MakePgName                  TEXT,
    MakePerson                  TEXT,
    MakeDateTime                TEXT,
    UpdPcName                   TEXT,
    UpdPgName                   TEXT,
    UpdPerson                   TEXT,
    UpdDateTime                 TEXT
);

-- システム設定マスタ (PC・ユーザーごとの設定値)
CREATE TABLE IF NOT EXISTS M_SystemSetting (
    ManagementNumber            INTEGER,
    PcName                      TEXT,
    PcUserName                  TEXT,
    SystemSettingClassification TEXT,
    SystemSettingValue          TEXT,
    MakePcName                  TEXT,
    MakePgName                  TEXT,
    MakePerson                  TEXT,
    MakeDateTime                TEXT,
    UpdPcName                   TEXT,
    UpdPgName                   TEXT,
    UpdPerson                   TEXT,
    UpdDateTime                 TEXT
);

-- 法人情報マスタ (会社情報)
CREATE TABLE IF NOT EXISTS M_CompanyInfomation (
    ManagementNumber            INTEGER,
    CompanyName                 TEXT,
    PostNumber                  TEXT,
    Address1                    TEXT,
    Address2                    TEXT,
    Contact1                    TEXT,
    Contact2                    TEXT,
    Contact3                    TEXT,
    FundingNameID               INTEGER,
    AccountingPeriodDate        TEXT,
    AccountingPeriod            INTEGER,
    ClosingDate                 INTEGER,
    ClosingDateClassification   INTEGER,
    LastCaptureDateTime         TEXT,
    LastCaptureDataFileName     TEXT,
    LastOutputDateTime          TEXT,
    LastOutputDataFileName      TEXT,
    DeleteFlg                   TEXT,
    MakePcName                  TEXT,
    MakePgName                  TEXT,
    MakePerson                  TEXT,
    MakeDateTime                TEXT,
    UpdPcName                   TEXT,
    UpdPgName                   TEXT,
    UpdPerson                   TEXT,
    UpdDateTime                 TEXT
);

-- 金融機関マスタ
CREATE TABLE IF NOT EXISTS M_FinancialInstitution (
    ManagementNumber            INTEGER,
    FinancialInstitutionID      INTEGER,
    FinancialInstitutionName    TEXT,
    FinancialInstitutionBranchName TEXT,
    DeleteFlg                   TEXT,
    MakePcName                  TEXT,
    MakePgName                  TEXT,
    MakePerson                  TEXT,
    MakeDateTime                TEXT,
    UpdPcName                   TEXT,
    UpdPgName                   TEXT,
    UpdPerson                   TEXT,
    UpdDateTime                 TEXT
);

-- リース会社マスタ
CREATE TABLE IF NOT EXISTS M_LeaseCompany (
    ManagementNumber            INTEGER,
    LeaseCompanyID              INTEGER,
    LeaseCompanyName            TEXT,
    LeaseCompanyBranchName      TEXT,
    DeleteFlg                   TEXT,
    MakePcName                  TEXT,
    MakePgName                  TEXT,
    MakePerson                  TEXT,
    MakeDateTime                TEXT,
    UpdPcName                   TEXT,
    UpdPgName                   TEXT,
    UpdPerson                   TEXT,
    UpdDateTime                 TEXT
);

-- 取立支払会社マスタ (取立先・支払先)
CREATE TABLE IF NOT EXISTS M_CollectPaymentCompany (
    ManagementNumber            INTEGER,
    CollectPaymentCompanyID     INTEGER,
    CollectFlg                  TEXT,
    PaymentFlg                  TEXT,
    CollectPaymentCompanyName   TEXT,
    CollectPaymentCompanyBranchName TEXT,
    DeleteFlg                   TEXT,
    MakePcName                  TEXT,
    MakePgName                  TEXT,
    MakePerson                  TEXT,
    MakeDateTime                TEXT,
    UpdPcName                   TEXT,
    UpdPgName                   TEXT,
    UpdPerson                   TEXT,
    UpdDateTime                 TEXT
);

-- 追加項目マスタ (任意科目の表示設定と名称)
CREATE TABLE IF NOT EXISTS M_AddItem (
    ManagementNumber            INTEGER,
    FundingNameID               INTEGER,
    SubjectID                   INTEGER,
    AddItemFlg                  TEXT,
    AddItemName                 TEXT,
    MakePcName                  TEXT,
    MakePgName                  TEXT,
    MakePerson                  TEXT,
    MakeDateTime                TEXT,
    UpdPcName                   TEXT,
    UpdPgName                   TEXT,
    UpdPerson                   TEXT,
    UpdDateTime                 TEXT
);

-- 休日カレンダー (祝日カレンダー)
CREATE TABLE IF NOT EXISTS M_HolidayCalendar (
    ManagementNumber            INTEGER,
    Holiday                     TEXT,
    HolidayName                 TEXT,
    MakePcName                  TEXT,
    MakePgName                  TEXT,
    MakePerson                  TEXT,
    MakeDateTime                TEXT,
    UpdPcName                   TEXT,
    UpdPgName                   TEXT,
    UpdPerson                   TEXT,
    UpdDateTime                 TEXT
);

-- 資金繰名データ (資金名)
CREATE TABLE IF NOT EXISTS T_FundingName (
    ManagementNumber            INTEGER,
    FundingNameID               INTEGER,
    FundingName                 TEXT,
    MakePcName                  TEXT,
    MakePgName                  TEXT,
    MakePerson                  TEXT,
    MakeDateTime                TEXT,
    UpdPcName                   TEXT,
    UpdPgName                   TEXT,
    UpdPerson                   TEXT,
    UpdDateTime                 TEXT
);

-- 資金名・手形・リースの ID は管理番号ごとの番号 (新規取込は取込元の番号のまま書く)。手形とリースは
-- プログラムが「管理番号ごとの最大値 + 1」を指定し、指定せずに作る資金名 (InitialSetting_DB.InsertFundingName) は同じ値で埋める。
CREATE TRIGGER IF NOT EXISTS T_FundingName_FundingNameID
AFTER INSERT ON T_FundingName
FOR EACH ROW WHEN NEW.FundingNameID IS NULL
BEGIN
    UPDATE T_FundingName
       SET FundingNameID = (SELECT IFNULL(MAX(FundingNameID), 0) + 1
                              FROM T_FundingName
                             WHERE ManagementNumber IS NEW.ManagementNumber)
     WHERE rowid = NEW.rowid;
END;

-- 資金繰データ (資金繰り表: 入出金年月・期区分ごとの科目別金額)
CREATE TABLE IF NOT EXISTS T_Funding (
    ManagementNumber            INTEGER,
    FundingNameID               INTEGER,
    FundingID                   INTEGER,
    AccountingPeriod            INTEGER,
    DepositWithdrawalYM         TEXT,
    PeriodTerm                  INTEGER,
    ConfirmFlg                  TEXT DEFAULT 'false',
    CarryForwardAmount          INTEGER,
    CashSales                   INTEGER,
    SalesProceedsCollection     INTEGER,
    BillCollection              INTEGER,
    EtcIncome                   INTEGER,
    CashPayment                 INTEGER,
    AccountsPayablePayment      INTEGER,
    BillPickingUp               INTEGER,
    PersonnelExpenses           INTEGER,
    EtcPayment                  INTEGER,
    InterestPayment             INTEGER,
    EquipmentSaleIncom          INTEGER,
    EtcEquipmentSaleIncom       INTEGER,
    EquipmentPurchaseSpending   INTEGER,
    EtcEquipmentPurchaseSpending INTEGER,
    LoanFinancialInstitution    INTEGER,
    LoanEtc                     INTEGER,
    DepositDeposit              INTEGER,
    EtcFinancialIncome          INTEGER,
    LoanRepaymentFinancialInstitution INTEGER,
    LoanRepaymentEtc            INTEGER,
    LeaseRepayment              INTEGER,
    SavingsExpenses             INTEGER,
    TaxPayment                  INTEGER,
    OtherFinancialExpenditure   INTEGER,
    CarryNextAmount             INTEGER,
    MakePcName                  TEXT,
    MakePgName                  TEXT,
    MakePerson                  TEXT,
    MakeDateTime                TEXT,
    UpdPcName                   TEXT,
    UpdPgName                   TEXT,
    UpdPerson                   TEXT,
    UpdDateTime                 TEXT,
    AddItem01 INTEGER, AddItem02 INTEGER, AddItem03 INTEGER, AddItem04 INTEGER, AddItem05 INTEGER,
    AddItem06 INTEGER, AddItem07 INTEGER, AddItem08 INTEGER, AddItem09 INTEGER, AddItem10 INTEGER,
    AddItem11 INTEGER, AddItem12 INTEGER, AddItem13 INTEGER, AddItem14 INTEGER, AddItem15 INTEGER,
    AddItem16 INTEGER, AddItem17 INTEGER, AddItem18 INTEGER, AddItem19 INTEGER, AddItem20 INTEGER,
    AddItem21 INTEGER, AddItem22 INTEGER, AddItem23 INTEGER, AddItem24 INTEGER, AddItem25 INTEGER,
    AddItem26 INTEGER, AddItem27 INTEGER, AddItem28 INTEGER, AddItem29 INTEGER, AddItem30 INTEGER,
    AddItem31 INTEGER, AddItem32 INTEGER, AddItem33 INTEGER, AddItem34 INTEGER, AddItem35 INTEGER,
    AddItem36 INTEGER, AddItem37 INTEGER, AddItem38 INTEGER, AddItem39 INTEGER, AddItem40 INTEGER,
    AddItem41 INTEGER, AddItem42 INTEGER, AddItem43 INTEGER, AddItem44 INTEGER, AddItem45 INTEGER,
    AddItem46 INTEGER, AddItem47 INTEGER, AddItem48 INTEGER, AddItem49 INTEGER, AddItem50 INTEGER,
    AddItem51 INTEGER, AddItem52 INTEGER, AddItem53 INTEGER, AddItem54 INTEGER, AddItem55 INTEGER,
    AddItem56 INTEGER, AddItem57 INTEGER, AddItem58 INTEGER, AddItem59 INTEGER, AddItem60 INTEGER
);

-- 資金繰データの FundingID 採番: Common_DB.InsertFunding (005/DB/Common_DB.cs) は FundingID を
-- 指定せずに行を作る。他の登録処理と同じ「管理番号・資金名ごとの最大値 + 1」で埋める。
CREATE TRIGGER IF NOT EXISTS T_Funding_FundingID
AFTER INSERT ON T_Funding
FOR EACH ROW WHEN NEW.FundingID IS NULL
BEGIN
    UPDATE T_Funding
       SET FundingID = (SELECT IFNULL(MAX(FundingID), 0) + 1
                          FROM T_Funding
                         WHERE ManagementNumber IS NEW.ManagementNumber
                           AND FundingNameID IS NEW.FundingNameID)
     WHERE rowid = NEW.rowid;
END;

-- 入出金管理データ (売上・入金・支払などの明細)
CREATE TABLE IF NOT EXISTS T_SalesPaymentManagement (
    ManagementNumber            INTEGER,
    FundingNameID               INTEGER,
    SalesPaymentManagementID    INTEGER,
    DepositWithdrawalYM         TEXT,
    PeriodTerm                  INTEGER,
    SubjectID                   INTEGER,
    DepositWithdrawalYMD        TEXT,
    Contents                    TEXT,
    Amount                      INTEGER,
    LeaseSimulationID           INTEGER,
    MakePcName                  TEXT,
    MakePgName                  TEXT,
    MakePerson                  TEXT,
    MakeDateTime                TEXT,
    UpdPcName                   TEXT,
    UpdPgName                   TEXT,
    UpdPerson                   TEXT,
    UpdDateTime                 TEXT
);

-- 手形回収データ (受取手形・電子手形の回収・割引・裏書・分割)
CREATE TABLE IF NOT EXISTS T_BillCollect (
    ManagementNumber            INTEGER,
    FundingNameID               INTEGER,
    BillCollectID               INTEGER,
    DepositWithdrawalYM         TEXT,
    PlanPerformanceClassification INTEGER,
    PeriodTerm                  INTEGER,
    SubjectID                   INTEGER,
    DepositWithdrawalYMD        TEXT,
    BillNumber                  TEXT,
    SettlementDate              TEXT,
    PaymentDate                 TEXT,
    IssueDate                   TEXT,
    CashierID                   INTEGER,
    BillMaterials               TEXT,
    Amount                      INTEGER,
    DiscountFlg                 TEXT,
    DiscountDate                TEXT,
    DiscountAmount              INTEGER,
    DiscountFinancialInstitutionID INTEGER,
    TransferFlg                 TEXT,
    TransferDate                TEXT,
    TransferID                  INTEGER,
    SplitFlg                    TEXT,
    SplitManagementNumber       TEXT,
    SplitBillCollectID          INTEGER,
    SplitAmount                 INTEGER,
    FundingApplicableAmount     INTEGER,
    PerformanceBillCollectID    INTEGER,
    PerformanceEndFlg           TEXT,
    MakePcName                  TEXT,
    MakePgName                  TEXT,
    MakePerson                  TEXT,
    MakeDateTime                TEXT,
    UpdPcName                   TEXT,
    UpdPgName                   TEXT,
    UpdPerson                   TEXT,
    UpdDateTime                 TEXT
);

-- 手形支払データ (支払手形・電子手形の振出)
CREATE TABLE IF NOT EXISTS T_BillPayment (
    ManagementNumber            INTEGER,
    FundingNameID               INTEGER,
    BillPaymentID               INTEGER,
    DepositWithdrawalYM         TEXT,
    PlanPerformanceClassification INTEGER,
    PeriodTerm                  INTEGER,
    SubjectID                   INTEGER,
    DepositWithdrawalYMD        TEXT,
    BillNumber                  TEXT,
    SettlementDate              TEXT,
    PaymentDate                 TEXT,
    IssueDate                   TEXT,
    ReceiverID                  INTEGER,
    BillMaterials               TEXT,
    Amount                      INTEGER,
    TransferBillCollectID       INTEGER,
    PerformanceTransferBillCollectID INTEGER,
    TransferFlg                 TEXT,
    TransferDate                TEXT,
    TransferID                  INTEGER,
    SplitFlg                    TEXT,
    SplitManagementNumber       TEXT,
    MakePcName                  TEXT,
    MakePgName                  TEXT,
    MakePerson                  TEXT,
    MakeDateTime                TEXT,
    UpdPcName                   TEXT,
    UpdPgName                   TEXT,
    UpdPerson                   TEXT,
    UpdDateTime                 TEXT
);

-- 電力料金回収データ (電力料金回収管理複写ダイアログが登録する)
CREATE TABLE IF NOT EXISTS T_ElectricBillCollect (
    ManagementNumber            INTEGER,
    FundingNameID               INTEGER,
    BillCollectID               INTEGER PRIMARY KEY AUTOINCREMENT,
    DepositWithdrawalYM         TEXT,
    PlanPerformanceClassification INTEGER,
    PeriodTerm                  INTEGER,
    SubjectID                   INTEGER,
    DepositWithdrawalYMD        TEXT,
    BillNumber                  TEXT,
    DiscountFlg                 TEXT,
    SplitManagementNumber       TEXT,
    SettlementDate              TEXT,
    PaymentDate                 TEXT,
    IssueDate                   TEXT,
    CashierID                   INTEGER,
    BillMaterials               TEXT,
    Amount                      INTEGER,
    DiscountDate                TEXT,
    DiscountAmount              INTEGER,
    DiscountFinancialInstitutionID INTEGER,
    FundingApplicableAmount     INTEGER,
    MakePcName                  TEXT,
    MakePgName                  TEXT,
    MakePerson                  TEXT,
    MakeDateTime                TEXT,
    UpdPcName                   TEXT,
    UpdPgName                   TEXT,
    UpdPerson                   TEXT,
    UpdDateTime                 TEXT
);

-- リースシミュレーションデータ
CREATE TABLE IF NOT EXISTS T_LeaseSimulation (
    ManagementNumber            INTEGER,
    FundingNameID               INTEGER,
    LeaseSimulationID           INTEGER,
    LeaseSimulationNumber       TEXT,
    LeaseName                   TEXT,
    LeaseCompanyID              INTEGER,
    ServiceLifeY                TEXT,
    ServiceLifeM                TEXT,
    LeaseRate                   NUMERIC,
    LeasePropertyAmount         NUMERIC,
    LeaseStartY                 TEXT,
    LeaseStartM                 TEXT,
    LeaseDesignationClassification INTEGER,
    YearDesignationYear         TEXT,
    YearDesignationMonth        TEXT,
    EndYMDesignationYear        TEXT,
    EndYMDesignationMonth       TEXT,
    LeasePaymentsNumber         TEXT,
    LeasePaymentsClassification INTEGER,
    LeasePaymentsDate           TEXT,
    TransferDateClassification  INTEGER,
    LeaseAmountAll              NUMERIC,
    LeaseAmount                 NUMERIC,
    MakePcName                  TEXT,
    MakePgName                  TEXT,
    MakePerson                  TEXT,
    MakeDateTime                TEXT,
    UpdPcName                   TEXT,
    UpdPgName                   TEXT,
    UpdPerson                   TEXT,
    UpdDateTime                 TEXT
);

-- リースシミュレーションリストデータ (支払回ごとの支払日・金額)
CREATE TABLE IF NOT EXISTS T_LeaseSimulationList (
    ManagementNumber            INTEGER,
    FundingNameID               INTEGER,
    LeaseSimulationID           INTEGER,
    NumberOfTimes               INTEGER,
    LeasePaymentsDate           TEXT,
    LeaseAmount                 NUMERIC,
    MakePcName                  TEXT,
    MakePgName                  TEXT,
    MakePerson                  TEXT,
    MakeDateTime                TEXT,
    UpdPcName                   TEXT,
    UpdPgName                   TEXT,
    UpdPerson                   TEXT,
    UpdDateTime                 TEXT
);

-- 預金現預金詳細データ (預金入出高差異: 現預金残高の内訳行)
CREATE TABLE IF NOT EXISTS T_DepositCashBalance (
    ManagementNumber            INTEGER,
    FundingNameID               INTEGER,
    AccountingPeriod            INTEGER,
    DepositWithdrawalYM         TEXT,
    LineNumber                  INTEGER,
    DepositCashBalanceName      TEXT,
    DepositCashBalance          INTEGER,
    MakePcName                  TEXT,
    MakePgName                  TEXT,
    MakePerson                  TEXT,
    MakeDateTime                TEXT,
    UpdPcName                   TEXT,
    UpdPgName                   TEXT,
    UpdPerson                   TEXT,
    UpdDateTime                 TEXT
);

-- 借入金返済データ (借入弁済シミュレーション)
-- ManagementNumber 列は持たない: 一覧の SQL が M_FinancialInstitution と結合したうえで
-- ManagementNumber を表名なしで指すため (BorrowingsRepaymentSimulationList_DB と BorrowingsRepaymentSimulation_DB の getLoansSimulationData)。
CREATE TABLE IF NOT EXISTS T_LoansRepaymentSimulation (
    FundingNameID               INTEGER,
    LoansRepaymentSimulationID  INTEGER PRIMARY KEY AUTOINCREMENT,
    LoansRepaymentSimulationNumber TEXT,
    LoanName                    TEXT,
    LoanFinancialInstitutionID  INTEGER,
    LoanAmountAll               INTEGER,
    LoanAmountRemainder         INTEGER
);

-- 短期資金繰りデータ (資金繰りシミュレーション)
CREATE TABLE IF NOT EXISTS T_FundingSimulation (
    FundingNameID               INTEGER
);

-- 初期データ: なし。
-- 試用期間行 (M_Segment 区分 '0','0','0','0') はインストーラが書く。オプション機能の行
-- (M_Segment 大区分 '2'、複数管理権限 '4','1','1','1') は出荷しない (機能はオフのまま)。
-- 消費税率 (M_Segment 大区分 '1' 中区分 '1') を読む ProcessCommon.setConsumptionTaxRate は
-- どこからも呼ばれないため出荷しない。科目は ProcessCommon.setSubjectDataList の固定配列、
-- M_AddItem は初期設定 (InitialSetting) の登録時にプログラムが作る。
