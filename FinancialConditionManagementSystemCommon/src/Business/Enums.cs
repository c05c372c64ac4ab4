/*
 * Holds the shared enumerations that screens use to pass modes, subjects and data kinds to each
 * other. Many members are aliases: a member set to another member has the same underlying value.
 * Comparisons therefore treat aliases as one value, two aliases can't both be case labels in one
 * switch, and Enum.ToString may return any of a value's names. Numbering has gaps, so casting an
 * arbitrary integer can give a value with no name.
 */
namespace FinancialConditionManagementSystemCommon.Business
{
    /// <summary>
    /// Values 0 to 8 are the basic processing modes, and the lines right after them only add other
    /// names for those values; from 9 on each mode has its own value, with 14 unused between Tree
    /// and Submenu.
    /// </summary>
    public enum ProcessMode
    {
        NewProcessMode = 0,                  //新規
        UpdProcessMode = 1,                  //更新
        DelProcessMode = 2,                  //削除
        SrcProcessMode = 3,                  //検索
        CpyProcessMode = 4,                  //複写
        EditMode = 5,                        //編集モード
        BrowsingMode = 6,                    //参照モード
        SplitProcessMode = 7,                  //分割
        NewContinuationProcessMode = 8,                   //新規(連続)
        //別名 (同じ意味の既存メンバーに合わせる)
        New = NewProcessMode, NEW = NewProcessMode, NewMode = NewProcessMode, 新規 = NewProcessMode, Insert = NewProcessMode, InsertMode = NewProcessMode, Add = NewProcessMode, ADD = NewProcessMode, createMode = NewProcessMode, NewSheet = NewProcessMode,
        Update = UpdProcessMode, UPDATE = UpdProcessMode, UpdateMode = UpdProcessMode,
        Delete = DelProcessMode, DELETE = DelProcessMode, Del = DelProcessMode, deleteMode = DelProcessMode, 削除 = DelProcessMode, DeleteSheet = DelProcessMode,
        Search = SrcProcessMode, SEARCH = SrcProcessMode, SearchMode = SrcProcessMode, InquirySearch = SrcProcessMode,
        BillCopy = CpyProcessMode, AddCopy = CpyProcessMode,
        Edit = EditMode, EDIT = EditMode, onEdit = EditMode, ChangeMode = EditMode, ModifySheet = EditMode, Input = EditMode, 手形編集 = EditMode,
        View = BrowsingMode, VIEW = BrowsingMode, ViewMode = BrowsingMode, Reference = BrowsingMode, REFERENCE = BrowsingMode, 参照 = BrowsingMode, 照会 = BrowsingMode, Inquiry = BrowsingMode, READ_ONLY = BrowsingMode, Display = BrowsingMode, DisplayMode = BrowsingMode, Preview = BrowsingMode,
        Split = SplitProcessMode,
        NewContine = NewContinuationProcessMode, Continuation = NewContinuationProcessMode,
        /// <summary>
        /// Because of this, a check for CopyInsert is also true for NewContine and Continuation.
        /// </summary>
        CopyInsert = NewContinuationProcessMode,   //新規(連続): リース返済一覧の「新規(連続)」で設定し、登録画面は登録後に修正として読む
        //既存メンバーに当たらない処理モード
        Init = 9, INIT = Init, 初期表示 = Init,   //初期表示
        Nomal = 10,
        None = 11,
        Confirm = 12,   //確定
        Tree = 13,
        Submenu = 15,
        Select = 16,   //選択
        EXECUTION = 17,   //実行
        EditCancel = 18,   //編集取消
        onSave = 19,   //保存
        deleteComp = 20,   //削除完了
        /// <summary>
        /// ProcessMode.PERFORMANCE is 21 and PlanPerformanceClassification.PERFORMANCE is 1, so
        /// casting between the two enums does not carry the meaning over.
        /// </summary>
        PERFORMANCE = 21,   //実績
        SimulationReference = 22,
        SimulationUpdate = 23,
        SimulationInput = 24,
        SimulationDelete = 25,
        SituationVerification = 26,   //状況確認
        過去月表示 = 27,
        再再表示 = 28,
        登録後表示 = 29,
        入力編集 = 30   //入力編集 (収入一覧の計画複写後)
    }

    /// <summary>
    /// Backupリストア時の使用用途
    /// </summary>
    public enum BackupRestoreMode
    {
        /// <summary>
        /// ALL, FullBackUp and Restore_ch_pc all have value 0, so code receiving this enum can't
        /// tell them apart; Import and MainDataModeByMenu are both 4, and no member has value 3.
        /// </summary>
        ALL = 0,                  //すべて
        New = 1,                  //新規
        Individual = 2,            //制御年度で復元
        FullBackUp = ALL,         //全件バックアップ (全システム。管理一覧から)
        MainDataModeByMenu = 4,   //メニューからの本体データ
        CapturePlanModeByMenu = 5,//メニューからの計画取込
        Menu = 6,                 //メニューから
        Import = MainDataModeByMenu, //新規取込 (本体データを新しい管理番号で取り込む)
        Restore_ch_pc = ALL       //他のPCへ復元 (全管理番号を対象)
    }

    /// <summary>
    /// 当日/翌日 区分
    /// </summary>
    public enum ClosingDateClassification
    {
        /// <summary>
        /// default(ClosingDateClassification) is 0, which is Current.
        /// </summary>
        Current = 0,        //当日
        Previous = 1        //翌日
    }

    /// <summary>
    /// 科目列挙型
    /// </summary>
    public enum SubjectID
    {

        /// <summary>
        /// The 26 fixed subjects take 0 to 25 and the 60 added items follow, with AddItemN equal to
        /// N + 25; for example AddItem01 is 26 and AddItem60 is 85.
        /// </summary>
        CashSales = 0                           //科目ID - 現金売上
        , SalesProceedsCollection = 1           //科目ID - 売掛金回収
        , BillCollection = 2                    //科目ID - 手形回収・割引
        , EtcIncome = 3                         //科目ID - その他収入
        , CashPayment = 4                       //科目ID - 現金支払
        , AccountsPayablePayment = 5            //科目ID - 買掛金支払
        , BillPickingUp = 6                     //科目ID - 手形振出
        , PersonnelExpenses = 7                 //科目ID - 人件費・労務費支払
        , EtcPayment = 8                        //科目ID - その他支払
        , InterestPayment = 9                   //科目ID - 支払利息
        , EquipmentSaleIncom = 10               //科目ID - 設備売却収入
        , EtcEquipmentSaleIncom = 11            //科目ID - その他設備関連収入
        , EquipmentPurchaseSpending = 12        //科目ID - 設備購入支出
        , EtcEquipmentPurchaseSpending = 13     //科目ID - その他設備関連支出
        , LoanFinancialInstitution = 14         //科目ID - 借入金（金融機関）
        , LoanEtc = 15                          //科目ID - 借入金（その他）
        , DepositDeposit = 16                   //科目ID - 預金預入
        , EtcFinancialIncome = 17               //科目ID - その他財務収入
        , LoanRepaymentFinancialInstitution = 18 //科目ID - 借入金返済（金融機関）
        , LoanRepaymentEtc = 19                 //科目ID - 借入金返済（その他）
        , LeaseRepayment = 20                   //科目ID - リース返済
        , SavingsExpenses = 21                  //科目ID - 預金払出
        , TaxPayment = 22                       //科目ID - 税金支払
        , OtherFinancialExpenditure = 23        //科目ID - その他財務支出

        ,ElectricBillCollection = 24            //科目ID - 電子手形回収・割引
        ,ElectricBillPickingUp = 25             //科目ID - 電子手形振出

        //追加項目
        , AddItem01 = 26, AddItem02 = 27, AddItem03 = 28, AddItem04 = 29, AddItem05 = 30
        , AddItem06 = 31, AddItem07 = 32, AddItem08 = 33, AddItem09 = 34, AddItem10 = 35
        , AddItem11 = 36, AddItem12 = 37, AddItem13 = 38, AddItem14 = 39, AddItem15 = 40
        , AddItem16 = 41, AddItem17 = 42, AddItem18 = 43, AddItem19 = 44, AddItem20 = 45
        , AddItem21 = 46, AddItem22 = 47, AddItem23 = 48, AddItem24 = 49, AddItem25 = 50
        , AddItem26 = 51, AddItem27 = 52, AddItem28 = 53, AddItem29 = 54, AddItem30 = 55
        , AddItem31 = 56, AddItem32 = 57, AddItem33 = 58, AddItem34 = 59, AddItem35 = 60
        , AddItem36 = 61, AddItem37 = 62, AddItem38 = 63, AddItem39 = 64, AddItem40 = 65
        , AddItem41 = 66, AddItem42 = 67, AddItem43 = 68, AddItem44 = 69, AddItem45 = 70
        , AddItem46 = 71, AddItem47 = 72, AddItem48 = 73, AddItem49 = 74, AddItem50 = 75
        , AddItem51 = 76, AddItem52 = 77, AddItem53 = 78, AddItem54 = 79, AddItem55 = 80
        , AddItem56 = 81, AddItem57 = 82, AddItem58 = 83, AddItem59 = 84, AddItem60 = 85,
        /// <summary>
        /// Deposit is 16 and ElectricBill is 24, equal to DepositDeposit and
        /// ElectricBillCollection, so either name reads the same subject.
        /// </summary>
        Deposit = DepositDeposit,               //科目ID - 預金預入
        ElectricBill = ElectricBillCollection   //科目ID - 電子手形回収・割引
    }

    /// <summary>
    /// 計画/実績 区分
    /// </summary>
    public enum PlanPerformanceClassification
    {
        Plan = 0,       //計画
        Performance = 1, //実績
        Planning = Plan, PERFORMANCE = Performance,
        /// <summary>
        /// NONE (2) lies outside the two stored classifications; Planning and PERFORMANCE are only
        /// other names for 0 and 1.
        /// </summary>
        NONE = 2            //指定なし
    }

    /// <summary>
    /// 開始画面
    /// </summary>
    public enum StartScreenID
    {
        /// <summary>
        /// Numbering starts at 1, so default(StartScreenID), which is 0, matches no member.
        /// </summary>
        SalesManagement = 1,           //売上、仕入システム
        PaymentManagement = 2,         //売上、仕入システム(現金明細)
        BillCollect = 3,              //手形回収
        BillPayment = 4               //手形支払
    }

    /// <summary>
    /// 期/月/シミュレーション区分
    /// </summary>
    public enum DataID
    {
        /// <summary>
        /// Values 0 to 4 pair plan or performance with month or year, plus simulation; the members
        /// after them are the data kinds passed between screens.
        /// </summary>
        PlanMonth = 0,         // - 計画 - 月
        PlanYear = 1,          // - 計画 - 年
        PerformanceMonth = 2,  // - 実績 - 月
        PerformanceYear = 3,   // - 実績 - 年
        Simulation = 4,          // - シミュレーション
        //画面間で受け渡すデータ区分
        FundingData = 5,
        Year = FundingData,          //年次 (年間予定入力から。別名)
        /// <summary>
        /// An enum member may refer to one declared later, so Monthly, like MonthData, Month and
        /// the other FUNDING_SHEET aliases, takes 37 from the line further down.
        /// </summary>
        Monthly = FUNDING_SHEET,     //月次 (資金繰り表から。別名)
        FundingInfo = 8,
        AnnualFundingSheet = FundingData,
        YEARLY_INPUT = FundingData,
        MonthData = FUNDING_SHEET,
        資金繰り表 = FundingData,
        BillPaymentManagementTable = FUNDING_SHEET,   //月次 (資金繰り表から。手形支払一覧で読む)
        BillAccordPlanInput = FUNDING_SHEET,          //月次 (資金繰り表から。電子手形支払一覧で読む)
        MonthlyFundingSheet = FUNDING_SHEET,
        SimulationFundingSheet = Simulation,
        MONTH_INPUT = FUNDING_SHEET,
        /// <summary>
        /// Takes 20 from BillCollectDialog on the next line.
        /// </summary>
        BILLCOLLECTIONTABLE = BillCollectDialog,      //手形回収一覧からの複写
        BillCollectDialog = 20,
        DateBook = 21,
        Yearly = FundingData,
        STORE = 23,
        BillCollectManagementTable = 24,
        YoteiKaishuKanri = 25,
        KakuteiDaoshuKanri = 26,
        JissekiKaishuKanri = 27,
        /// <summary>
        /// なし (28) and NONE (29) are separate values, not aliases, so a comparison against one does
        /// not match the other.
        /// </summary>
        なし = 28,
        NONE = 29,
        MonthPlanData = 30,
        YearData = FundingData,
        BillAccordResultInput = 32,
        Menu = 33,
        FundingSheetDataSet = 34,
        FUNDING_CONFIRM = 35,
        SIMULATION_CONTENTS = 36,
        FUNDING_SHEET = 37,
        SIMULATION = Simulation,
        Day = 39,
        Month = FUNDING_SHEET,
        CollectionOfPayment = FUNDING_SHEET,          //月次 (入金日/割引日でその月に絞る)
        /// <summary>
        /// CollectionOfPayment is 37 and ExpectedToReceive is 8, so the monthly caller and the menu
        /// caller stay distinguishable by value.
        /// </summary>
        ExpectedToReceive = FundingInfo,              //メニューから (入金日/割引日は検索の指定で絞る)
        /// <summary>
        /// The largest value is 45; 6, 7, 9 to 19, 22, 31, 38 and 40 to 44 have no name.
        /// </summary>
        SalesManagementTable = 45
    }

    /// <summary>
    /// 上旬/中旬/下旬 区分
    /// </summary>
    public enum PeriodTerm
    {
        /// <summary>
        /// Only 0, 1 and 2 exist for the three parts of a month; every later name is an alias of
        /// one of them.
        /// </summary>
        PreviousTerm = 0,  //上旬
        MediumTerm = 1,    //中旬
        LateTerm = 2,       //下旬
        //別名
        FirstHalf = PreviousTerm, UpTo10th = PreviousTerm, first = PreviousTerm, FIRST = PreviousTerm, FIRST_TERM_OF_MONTH = PreviousTerm, 前半 = PreviousTerm,
        MiddlePeriod = MediumTerm, UpTo20th = MediumTerm, second = MediumTerm, MIDDLE = MediumTerm, MIDDLE_TERM_OF_MONTH = MediumTerm, 後半 = MediumTerm,
        LaterPeriod = LateTerm, Others = LateTerm, third = LateTerm, LAST = LateTerm, LAST_TERM_OF_MONTH = LateTerm, 末日 = LateTerm
    }

    /// <summary>
    /// 手形種別
    /// </summary>
    public enum BillSelectTypeID
    {
        SelectTypeSheet = 0,                  //手形
        SelectTypeEle = 1,                    //電子手形,
        /// <summary>
        /// BILL is another name for 0 (SelectTypeSheet), so it never equals SelectTypeEle (1).
        /// </summary>
        BILL = SelectTypeSheet   //手形
    }

}
