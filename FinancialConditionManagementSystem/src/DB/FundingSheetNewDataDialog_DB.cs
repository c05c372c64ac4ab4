/*
 * Builds and runs the SQL for a dialog that creates funding-sheet data. The queries read the
 * period range, the carried-over balance, company settings and existing rows from T_Funding,
 * T_SalesPaymentManagement, T_DepositCashBalance and M_CompanyInfomation, and the inserts write
 * new rows into the three T_ tables. Each method builds its statement in a StringBuilder, stores
 * it in the shared DbCls.sqlStr and then calls ExecuteSelect or ExecuteNonQuery; each select
 * copies DbCls.dataSet into this object's dataSet, so a caller must read one result before
 * starting the next query. Inputs other than the StaticDataCommon keys come from the public
 * properties, which must be set before the method that reads them.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;
using Milestone.DB;
using System.Windows.Forms;
using FinancialConditionManagementSystemCommon.Business;
using FinancialConditionManagementSystem.Data;

namespace FinancialConditionManagementSystem.DB
{
    /// <summary>
    /// The properties carry state between calls. dataSet is replaced by every select method and by
    /// nothing else. period is read only by getFundingData and getDepositCashBalanceData, and
    /// startYMD and endYMD only by getSalesPaymentManagementData. fundingSheet_Data,
    /// salesPaymentManagement_Data and depositCashBalance_Data are read only by the matching insert
    /// methods. The insert methods dereference these objects without a null check, so an unset
    /// object throws NullReferenceException while the SQL is being built, before anything reaches
    /// the database.
    /// </summary>
    internal class FundingSheetNewDataDialog_DB
    {
        #region プロパティ
        /// <summary>
        /// データセット
        /// </summary>
        public System.Data.DataSet dataSet { get; set; }

        /// <summary>
        /// 資金繰り表データ
        /// </summary>
        public FundingSheet_Data fundingSheet_Data { get; set; }

        /// <summary>
        /// 売上・仕入・その他取引管理データ
        /// </summary>
        public SalesPaymentManagement_Data salesPaymentManagement_Data { get; set; }

        /// <summary>
        /// 預金・現金残高データ
        /// </summary>
        public DepositCashBalance_Data depositCashBalance_Data { get; set; }

        /// <summary>
        /// 会計期No
        /// </summary>
        public int period { get; set; }

        /// <summary>
        /// 会計期開始日
        /// </summary>
        public string startYMD { get; set; }

        /// <summary>
        /// 会計期終了日
        /// </summary>
        public string endYMD { get; set; }
        #endregion
        #region メソッド

        /// <summary>
        /// SQL文字列リテラル用にシングルクォートをエスケープする
        /// </summary>
        private static string EscapeSql(string value)
        {
            // Doubles every single quote so the text stays inside its surrounding quotes; for
            // example a'b becomes a''b, which the database reads back as a'b. A null input returns
            // null, and C# string concatenation treats that null as empty, so the caller's
            // surrounding quotes then produce an empty quoted literal.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// T_Fundingの最大会計期Noを取得する
        /// </summary>
        public void getFundingMaxAccountingPeriod()
        {
            // The bare rethrow passes any exception from building or running the query to the
            // caller with its original stack trace. Because the assignment to dataSet comes last,
            // a failed query leaves dataSet holding the previous result.
            try
            {
                StringBuilder sb = new StringBuilder();

                // MAX gives a single row even when nothing matches; with no T_Funding rows for
                // this management number and funding name, MAX_AccountingPeriod is DBNull rather
                // than a number, so a reader has to test for DBNull before converting it.
                sb.Append("SELECT MAX(AccountingPeriod) AS MAX_AccountingPeriod ");
                sb.Append("FROM ");
                sb.Append("    T_Funding ");
                sb.Append("WHERE 1 = 1 ");
                // Both keys come from StaticDataCommon and are written as bare numeric literals
                // with no quotes; every query in this class except the sales max-ID query scopes
                // itself by this same pair.
                sb.Append("  AND ManagementNumber = " + StaticDataCommon.ManagementNumber.ToString() + " ");
                sb.Append("  AND FundingNameID = " + StaticDataCommon.FundingNameID.ToString() + " ");

                // The statement must be placed in DbCls.sqlStr before ExecuteSelect runs, and
                // DbCls.dataSet is read right after it, because these are the only links between
                // this class and DbCls.
                DbCls.sqlStr = sb.ToString();

                DbCls.ExecuteSelect();

                this.dataSet = DbCls.dataSet;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// T_Fundingの会計期Noが存在するかを取得する
        /// </summary>
        /// <param name="AccountingPeriod">会計期No</param>
        public void getFundingCntAccountingPeriod(int AccountingPeriod)
        {
            // COUNT always returns exactly one row. CNT_AccountingPeriod is 0 when the period has
            // no T_Funding rows for the current keys, and otherwise equals the number of rows
            // stored for that period. For example, 12 months times 2 PeriodTerm values would give
            // 24.
            try
            {
                StringBuilder sb = new StringBuilder();

                sb.Append("SELECT ");
                sb.Append("    COUNT(AccountingPeriod) AS CNT_AccountingPeriod ");
                sb.Append("FROM ");
                sb.Append("    T_Funding ");
                sb.Append("WHERE 1 = 1 ");
                sb.Append("  AND ManagementNumber = " + StaticDataCommon.ManagementNumber.ToString() + " ");
                sb.Append("  AND FundingNameID = " + StaticDataCommon.FundingNameID.ToString() + " ");
                // The period number comes in as a parameter here, unlike getFundingData, which
                // reads the period property.
                sb.Append("  AND AccountingPeriod = " + AccountingPeriod.ToString() + " ");

                DbCls.sqlStr = sb.ToString();

                DbCls.ExecuteSelect();

                this.dataSet = DbCls.dataSet;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// T_Fundingの最小会計期Noを取得する
        /// </summary>
        public void getFundingMinAccountingPeriod()
        {
            // Returns the earliest accounting period stored for the current keys, or DBNull when
            // none exist.
            try
            {
                StringBuilder sb = new StringBuilder();

                sb.Append("SELECT ");
                // The alias puts MIN after the column name (AccountingPeriod_MIN), while the max
                // query puts MAX first (MAX_AccountingPeriod); code reading the result must use
                // these exact names.
                sb.Append("    MIN(AccountingPeriod) AS AccountingPeriod_MIN ");
                sb.Append("FROM ");
                sb.Append("    T_Funding ");
                sb.Append("WHERE 1 = 1 ");
                sb.Append("  AND ManagementNumber = " + StaticDataCommon.ManagementNumber.ToString() + " ");
                sb.Append("  AND FundingNameID = " + StaticDataCommon.FundingNameID.ToString() + " ");

                DbCls.sqlStr = sb.ToString();

                DbCls.ExecuteSelect();

                this.dataSet = DbCls.dataSet;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// T_Fundingの指定した会計期Noの1つ前の会計期Noの最後の繰越金額を取得する
        /// </summary>
        /// <param name="AccountingPeriod">会計期No</param>
        public void getFundingForwardPeriod(int AccountingPeriod)
        {
            // Fetches CarryNextAmount from the period before the one given. The method returns
            // every matching row, newest month first, and leaves picking the first row to the
            // caller.
            try
            {
                StringBuilder sb = new StringBuilder();

                sb.Append("SELECT ");
                sb.Append("    CarryNextAmount ");
                sb.Append("FROM ");
                sb.Append("    T_Funding ");
                sb.Append("WHERE 1 = 1 ");
                sb.Append("  AND ManagementNumber = " + StaticDataCommon.ManagementNumber.ToString() + " ");
                sb.Append("  AND FundingNameID = " + StaticDataCommon.FundingNameID.ToString() + " ");
                // The period is shifted before filtering, so passing 5 reads rows stored under
                // period 4; passing 1 looks for period 0 and returns whatever rows, if any, exist
                // there.
                sb.Append("  AND AccountingPeriod = " + (AccountingPeriod - 1).ToString() + " ");
                // Only rows whose PeriodTerm equals 2 are considered. The literal 2 is formatted
                // by ToString like the other numbers and written unquoted.
                sb.Append("  AND PeriodTerm = " + 2.ToString() + " ");
                // Descending order on DepositWithdrawalYM puts the latest month of the previous
                // period in the first row, so row 0 holds the most recent CarryNextAmount.
                sb.Append("ORDER BY ");
                sb.Append("    DepositWithdrawalYM DESC ");

                DbCls.sqlStr = sb.ToString();

                DbCls.ExecuteSelect();

                this.dataSet = DbCls.dataSet;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// M_CompanyInfomationから会社情報を取得する
        /// </summary>
        public void getCompanyInfomation()
        {
            // Reads AccountingPeriodDate, AccountingPeriod and ClosingDateClassification from the
            // company master for the current keys. The query has no ORDER BY, so if several rows
            // match, their order is whatever the database returns.
            try
            {
                StringBuilder sb = new StringBuilder();

                sb.Append("SELECT ");
                sb.Append("    AccountingPeriodDate, ");
                sb.Append("    AccountingPeriod, ");
                sb.Append("    ClosingDateClassification ");
                sb.Append("FROM ");
                sb.Append("    M_CompanyInfomation ");
                sb.Append("WHERE 1 = 1 ");
                sb.Append("  AND ManagementNumber = " + StaticDataCommon.ManagementNumber.ToString() + " ");
                sb.Append("  AND FundingNameID = " + StaticDataCommon.FundingNameID.ToString() + " ");

                DbCls.sqlStr = sb.ToString();

                DbCls.ExecuteSelect();

                this.dataSet = DbCls.dataSet;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// T_Fundingに登録
        /// </summary>
        public void InsertFunding()
        {
            // Inserts a minimal T_Funding row that holds only the keys, the month, PeriodTerm and
            // CarryForwardAmount. The income, payment and CarryNextAmount columns are left out of
            // the column list, so the database fills them by its own defaults. The caller supplies
            // FundingID in fundingSheet_Data; getFundingMaxID returns the current maximum, which
            // can be used to choose one.
            try
            {
                StringBuilder sb = new StringBuilder();

                sb.Append("INSERT INTO T_Funding (");
                sb.Append("    ManagementNumber, ");
                sb.Append("    FundingNameID, ");
                sb.Append("    FundingID, ");
                sb.Append("    AccountingPeriod, ");
                sb.Append("    DepositWithdrawalYM, ");
                sb.Append("    PeriodTerm, ");
                sb.Append("    CarryForwardAmount, ");
                sb.Append("    MakePcName, ");
                sb.Append("    MakePgName, ");
                sb.Append("    MakePerson, ");
                sb.Append("    MakeDateTime, ");
                sb.Append("    UpdPcName, ");
                sb.Append("    UpdPgName, ");
                sb.Append("    UpdPerson, ");
                sb.Append("    UpdDateTime ");
                sb.Append(") VALUES (");
                sb.Append("    " + StaticDataCommon.ManagementNumber.ToString() + ", ");
                sb.Append("    " + StaticDataCommon.FundingNameID.ToString() + ", ");
                // Reading fundingSheet_Data here is the first use of that object, so a null object
                // throws at this point, and the rethrow passes the exception on.
                sb.Append("    " + this.fundingSheet_Data.FundingID.ToString() + ", ");
                sb.Append("    " + this.fundingSheet_Data.AccountingPeriod.ToString() + ", ");
                // The year-month text is escaped and quoted; if it is null, the value written is
                // an empty quoted string.
                sb.Append("    '" + EscapeSql(this.fundingSheet_Data.DepositWithdrawalYM) + "', ");
                // The explicit int cast makes PeriodTerm appear as a bare number in the SQL.
                sb.Append("    " + ((int)this.fundingSheet_Data.PeriodTerm).ToString() + ", ");
                sb.Append("    " + this.fundingSheet_Data.CarryForwardAmount.ToString() + ", ");
                sb.Append("    '" + EscapeSql(StaticDataCommon.pcName) + "', ");
                // MakePgName and UpdPgName are both set to the fixed literal
                // 'FundingSheetNewDataDialog'. On insert, the create and update audit columns
                // receive the same PC name, user name and program name.
                sb.Append("    'FundingSheetNewDataDialog', ");
                sb.Append("    '" + EscapeSql(StaticDataCommon.userName) + "', ");
                // DateTime.Now.ToString() formats the timestamp with the current culture's default
                // pattern and passes it as quoted text, so the database must be able to parse that
                // pattern into its datetime column.
                sb.Append("    '" + DateTime.Now.ToString() + "', ");
                sb.Append("    '" + EscapeSql(StaticDataCommon.pcName) + "', ");
                sb.Append("    'FundingSheetNewDataDialog', ");
                sb.Append("    '" + EscapeSql(StaticDataCommon.userName) + "', ");
                sb.Append("    '" + DateTime.Now.ToString() + "' ");
                sb.Append(")");

                DbCls.sqlStr = sb.ToString();

                DbCls.ExecuteNonQuery();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// T_Fundingから指定した会計期Noのデータを入出金年月、期間区分の順に取得
        /// </summary>
        public void getFundingData()
        {
            // Returns every column of each T_Funding row in the accounting period held in the
            // period property. That property must be set first; otherwise its int default of 0 is
            // used.
            try
            {
                StringBuilder sb = new StringBuilder();

                sb.Append("SELECT ");
                sb.Append("    FundingNameID, ");
                sb.Append("    FundingID, ");
                sb.Append("    AccountingPeriod, ");
                sb.Append("    DepositWithdrawalYM, ");
                sb.Append("    PeriodTerm, ");
                sb.Append("    CarryForwardAmount, ");
                sb.Append("    CashSales, ");
                sb.Append("    SalesProceedsCollection, ");
                sb.Append("    BillCollection, ");
                sb.Append("    EtcIncome, ");
                sb.Append("    CashPayment, ");
                sb.Append("    AccountsPayablePayment, ");
                sb.Append("    BillPickingUp, ");
                sb.Append("    PersonnelExpenses, ");
                sb.Append("    EtcPayment, ");
                sb.Append("    InterestPayment, ");
                sb.Append("    EquipmentSaleIncom, ");
                sb.Append("    EtcEquipmentSaleIncom, ");
                sb.Append("    EquipmentPurchaseSpending, ");
                sb.Append("    EtcEquipmentPurchaseSpending, ");
                sb.Append("    LoanFinancialInstitution, ");
                sb.Append("    LoanEtc, ");
                sb.Append("    DepositDeposit, ");
                sb.Append("    EtcFinancialIncome, ");
                sb.Append("    LoanRepaymentFinancialInstitution, ");
                sb.Append("    LoanRepaymentEtc, ");
                sb.Append("    LeaseRepayment, ");
                sb.Append("    SavingsExpenses, ");
                sb.Append("    TaxPayment, ");
                sb.Append("    OtherFinancialExpenditure, ");
                sb.Append("    CarryNextAmount ");
                sb.Append("FROM ");
                sb.Append("    T_Funding ");
                sb.Append("WHERE 1 = 1 ");
                sb.Append("  AND ManagementNumber = " + StaticDataCommon.ManagementNumber.ToString() + " ");
                sb.Append("  AND FundingNameID = " + StaticDataCommon.FundingNameID.ToString() + " ");
                // This filter reads the period property, not a parameter, which is why callers set
                // period before calling.
                sb.Append("  AND AccountingPeriod = " + this.period.ToString() + " ");
                sb.Append("ORDER BY ");
                // Sorting by DepositWithdrawalYM and then PeriodTerm keeps the rows in month
                // order, with the PeriodTerm values of one month next to each other.
                sb.Append("    DepositWithdrawalYM, PeriodTerm ");

                DbCls.sqlStr = sb.ToString();

                DbCls.ExecuteSelect();

                this.dataSet = DbCls.dataSet;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// T_SalesPaymentManagementから会計期開始日～会計期終了日までの売上・仕入・その他取引管理情報を取得する
        /// </summary>
        public void getSalesPaymentManagementData()
        {
            // Reads the sales, purchase and other transaction rows whose DepositWithdrawalYMD
            // falls between startYMD and endYMD. Both properties must be set first; a null bound
            // is concatenated as an empty quoted string.
            try
            {
                StringBuilder sb = new StringBuilder();

                sb.Append("SELECT ");
                sb.Append("    SalesPaymentManagementID, ");
                sb.Append("    DepositWithdrawalYM, ");
                sb.Append("    PeriodTerm, ");
                sb.Append("    DepositWithdrawalYMD, ");
                sb.Append("    SubjectID, ");
                sb.Append("    Contents, ");
                sb.Append("    Amount ");
                sb.Append("FROM ");
                sb.Append("    T_SalesPaymentManagement ");
                sb.Append("WHERE 1 = 1 ");
                sb.Append("  AND ManagementNumber = " + StaticDataCommon.ManagementNumber.ToString() + " ");
                sb.Append("  AND FundingNameID = " + StaticDataCommon.FundingNameID.ToString() + " ");
                // Both bounds are inclusive, so rows dated exactly on startYMD or endYMD are
                // returned; each bound is escaped and then quoted as text.
                sb.Append("  AND DepositWithdrawalYMD >= '" + EscapeSql(this.startYMD) + "' ");
                sb.Append("  AND DepositWithdrawalYMD <= '" + EscapeSql(this.endYMD) + "' ");
                // Rows whose SubjectID is in this fixed list are left out of the result; any other
                // SubjectID passes the filter.
                sb.Append("  AND SubjectID NOT IN (2, 6, 18, 19, 20, 24, 25) ");
                sb.Append("ORDER BY ");
                // Results come back in date order. There is no secondary sort key, so rows on the
                // same date have no guaranteed order.
                sb.Append("    DepositWithdrawalYMD ");

                DbCls.sqlStr = sb.ToString();

                DbCls.ExecuteSelect();

                this.dataSet = DbCls.dataSet;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// T_Fundingから最大識別情報を取得する
        /// </summary>
        public void getFundingMaxID()
        {
            // Returns one row whose FundingID_MAX is the highest FundingID for the current
            // management number and funding name, or DBNull when none exist, so a caller adding 1
            // must handle DBNull first.
            try
            {
                StringBuilder sb = new StringBuilder();

                sb.Append("SELECT ");
                sb.Append("    MAX(FundingID) AS FundingID_MAX ");
                sb.Append("FROM ");
                sb.Append("    T_Funding ");
                sb.Append("WHERE 1 = 1 ");
                sb.Append("  AND ManagementNumber = " + StaticDataCommon.ManagementNumber.ToString() + " ");
                sb.Append("  AND FundingNameID = " + StaticDataCommon.FundingNameID.ToString() + " ");

                DbCls.sqlStr = sb.ToString();

                DbCls.ExecuteSelect();

                this.dataSet = DbCls.dataSet;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// T_DepositCashBalanceから会計期Noを条件に検索し入出金年月、行番号で並び替える
        /// </summary>
        public void getDepositCashBalanceData()
        {
            // Reads the deposit and cash balance lines for the accounting period in the period
            // property, which must be set first, like getFundingData.
            try
            {
                StringBuilder sb = new StringBuilder();

                sb.Append("SELECT ");
                sb.Append("    DepositWithdrawalYM, ");
                sb.Append("    LineNumber, ");
                sb.Append("    DepositCashBalanceName, ");
                sb.Append("    DepositCashBalance ");
                sb.Append("FROM ");
                sb.Append("    T_DepositCashBalance ");
                sb.Append("WHERE 1 = 1 ");
                sb.Append("  AND ManagementNumber = " + StaticDataCommon.ManagementNumber.ToString() + " ");
                sb.Append("  AND FundingNameID = " + StaticDataCommon.FundingNameID.ToString() + " ");
                sb.Append("  AND AccountingPeriod = " + this.period.ToString() + " ");
                sb.Append("ORDER BY ");
                sb.Append("    DepositWithdrawalYM, ");
                sb.Append("    LineNumber ");

                DbCls.sqlStr = sb.ToString();

                DbCls.ExecuteSelect();

                this.dataSet = DbCls.dataSet;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// T_Fundingに登録
        /// </summary>
        public void InsertFundingAll()
        {
            // Inserts a complete T_Funding row, including every income and payment amount and
            // CarryNextAmount, all taken from fundingSheet_Data. Values are matched to columns by
            // position, so a column added to or removed from the list above must be added to or
            // removed from the VALUES list at the same position.
            try
            {
                StringBuilder sb = new StringBuilder();

                sb.Append("INSERT INTO T_Funding (");
                sb.Append("    ManagementNumber, ");
                sb.Append("    FundingNameID, ");
                sb.Append("    FundingID, ");
                sb.Append("    AccountingPeriod, ");
                sb.Append("    DepositWithdrawalYM, ");
                sb.Append("    PeriodTerm, ");
                sb.Append("    CarryForwardAmount, ");
                sb.Append("    CashSales, ");
                sb.Append("    SalesProceedsCollection, ");
                sb.Append("    BillCollection, ");
                sb.Append("    EtcIncome, ");
                sb.Append("    CashPayment, ");
                sb.Append("    AccountsPayablePayment, ");
                sb.Append("    BillPickingUp, ");
                sb.Append("    PersonnelExpenses, ");
                sb.Append("    EtcPayment, ");
                sb.Append("    InterestPayment, ");
                sb.Append("    EquipmentSaleIncom, ");
                sb.Append("    EtcEquipmentSaleIncom, ");
                sb.Append("    EquipmentPurchaseSpending, ");
                sb.Append("    EtcEquipmentPurchaseSpending, ");
                sb.Append("    LoanFinancialInstitution, ");
                sb.Append("    LoanEtc, ");
                sb.Append("    DepositDeposit, ");
                sb.Append("    EtcFinancialIncome, ");
                sb.Append("    LoanRepaymentFinancialInstitution, ");
                sb.Append("    LoanRepaymentEtc, ");
                sb.Append("    LeaseRepayment, ");
                sb.Append("    SavingsExpenses, ");
                sb.Append("    TaxPayment, ");
                sb.Append("    OtherFinancialExpenditure, ");
                sb.Append("    CarryNextAmount, ");
                sb.Append("    MakePcName, ");
                sb.Append("    MakePgName, ");
                sb.Append("    MakePerson, ");
                sb.Append("    MakeDateTime, ");
                sb.Append("    UpdPcName, ");
                sb.Append("    UpdPgName, ");
                sb.Append("    UpdPerson, ");
                sb.Append("    UpdDateTime ");
                sb.Append(") VALUES (");
                sb.Append("    " + StaticDataCommon.ManagementNumber.ToString() + ", ");
                sb.Append("    " + StaticDataCommon.FundingNameID.ToString() + ", ");
                // FundingID is written exactly as it is set in fundingSheet_Data; as in
                // InsertFunding, this method does not choose it.
                sb.Append("    " + this.fundingSheet_Data.FundingID.ToString() + ", ");
                sb.Append("    " + this.fundingSheet_Data.AccountingPeriod.ToString() + ", ");
                sb.Append("    '" + EscapeSql(this.fundingSheet_Data.DepositWithdrawalYM) + "', ");
                sb.Append("    " + ((int)this.fundingSheet_Data.PeriodTerm).ToString() + ", ");
                sb.Append("    " + this.fundingSheet_Data.CarryForwardAmount.ToString() + ", ");
                // Each amount is turned into text with ToString and written without quotes, so it
                // goes into the statement as a numeric literal.
                sb.Append("    " + this.fundingSheet_Data.CashSales.ToString() + ", ");
                sb.Append("    " + this.fundingSheet_Data.SalesProceedsCollection.ToString() + ", ");
                sb.Append("    " + this.fundingSheet_Data.BillCollection.ToString() + ", ");
                sb.Append("    " + this.fundingSheet_Data.EtcIncome.ToString() + ", ");
                sb.Append("    " + this.fundingSheet_Data.CashPayment.ToString() + ", ");
                sb.Append("    " + this.fundingSheet_Data.AccountsPayablePayment.ToString() + ", ");
                sb.Append("    " + this.fundingSheet_Data.BillPickingUp.ToString() + ", ");
                sb.Append("    " + this.fundingSheet_Data.PersonnelExpenses.ToString() + ", ");
                sb.Append("    " + this.fundingSheet_Data.EtcPayment.ToString() + ", ");
                sb.Append("    " + this.fundingSheet_Data.InterestPayment.ToString() + ", ");
                sb.Append("    " + this.fundingSheet_Data.EquipmentSaleIncom.ToString() + ", ");
                sb.Append("    " + this.fundingSheet_Data.EtcEquipmentSaleIncom.ToString() + ", ");
                sb.Append("    " + this.fundingSheet_Data.EquipmentPurchaseSpending.ToString() + ", ");
                sb.Append("    " + this.fundingSheet_Data.EtcEquipmentPurchaseSpending.ToString() + ", ");
                sb.Append("    " + this.fundingSheet_Data.LoanFinancialInstitution.ToString() + ", ");
                sb.Append("    " + this.fundingSheet_Data.LoanEtc.ToString() + ", ");
                sb.Append("    " + this.fundingSheet_Data.DepositDeposit.ToString() + ", ");
                sb.Append("    " + this.fundingSheet_Data.EtcFinancialIncome.ToString() + ", ");
                sb.Append("    " + this.fundingSheet_Data.LoanRepaymentFinancialInstitution.ToString() + ", ");
                sb.Append("    " + this.fundingSheet_Data.LoanRepaymentEtc.ToString() + ", ");
                sb.Append("    " + this.fundingSheet_Data.LeaseRepayment.ToString() + ", ");
                sb.Append("    " + this.fundingSheet_Data.SavingsExpenses.ToString() + ", ");
                sb.Append("    " + this.fundingSheet_Data.TaxPayment.ToString() + ", ");
                sb.Append("    " + this.fundingSheet_Data.OtherFinancialExpenditure.ToString() + ", ");
                // CarryNextAmount is the last data column before the audit columns.
                // getFundingForwardPeriod later reads it from period rows whose PeriodTerm is 2.
                sb.Append("    " + this.fundingSheet_Data.CarryNextAmount.ToString() + ", ");
                sb.Append("    '" + EscapeSql(StaticDataCommon.pcName) + "', ");
                sb.Append("    'FundingSheetNewDataDialog', ");
                sb.Append("    '" + EscapeSql(StaticDataCommon.userName) + "', ");
                sb.Append("    '" + DateTime.Now.ToString() + "', ");
                sb.Append("    '" + EscapeSql(StaticDataCommon.pcName) + "', ");
                sb.Append("    'FundingSheetNewDataDialog', ");
                sb.Append("    '" + EscapeSql(StaticDataCommon.userName) + "', ");
                sb.Append("    '" + DateTime.Now.ToString() + "' ");
                sb.Append(")");

                DbCls.sqlStr = sb.ToString();

                DbCls.ExecuteNonQuery();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// T_SalesPaymentManagementから最大売上・仕入・その他取引管理識別情報を取得する
        /// </summary>
        public void getSalesPaymentManagementMaxID()
        {
            // Finds the highest SalesPaymentManagementID in T_SalesPaymentManagement, or DBNull
            // when the table has no rows for the management number.
            try
            {
                StringBuilder sb = new StringBuilder();

                sb.Append("SELECT ");
                sb.Append("    MAX(SalesPaymentManagementID) AS SalesPaymentManagementID_MAX ");
                sb.Append("FROM ");
                sb.Append("    T_SalesPaymentManagement ");
                sb.Append("WHERE 1 = 1 ");
                // Only ManagementNumber is filtered here, so the maximum spans every FundingNameID
                // under that number. For example, with IDs up to 3 under one funding name and up
                // to 7 under another, the result is 7. This is the only query in the class without
                // the FundingNameID condition.
                sb.Append(" AND ManagementNumber = " + StaticDataCommon.ManagementNumber.ToString() + " ");

                DbCls.sqlStr = sb.ToString();

                DbCls.ExecuteSelect();

                this.dataSet = DbCls.dataSet;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// T_SalesPaymentManagementに登録
        /// </summary>
        public void InsertSalesPaymentManagement()
        {
            // Inserts one transaction row from salesPaymentManagement_Data, with the keys from
            // StaticDataCommon and the ID supplied by the caller. getSalesPaymentManagementMaxID
            // returns the current maximum, which can be used to choose one.
            try
            {
                StringBuilder sb = new StringBuilder();

                sb.Append("INSERT INTO T_SalesPaymentManagement (");
                sb.Append("    ManagementNumber, ");
                sb.Append("    FundingNameID, ");
                sb.Append("    SalesPaymentManagementID, ");
                sb.Append("    DepositWithdrawalYM, ");
                sb.Append("    PeriodTerm, ");
                sb.Append("    SubjectID, ");
                sb.Append("    DepositWithdrawalYMD, ");
                sb.Append("    Contents, ");
                sb.Append("    Amount, ");
                sb.Append("    MakePcName, ");
                sb.Append("    MakePgName, ");
                sb.Append("    MakePerson, ");
                sb.Append("    MakeDateTime, ");
                sb.Append("    UpdPcName, ");
                sb.Append("    UpdPgName, ");
                sb.Append("    UpdPerson, ");
                sb.Append("    UpdDateTime ");
                sb.Append(") VALUES (");
                sb.Append("    " + StaticDataCommon.ManagementNumber.ToString() + ", ");
                sb.Append("    " + StaticDataCommon.FundingNameID.ToString() + ", ");
                sb.Append("    " + this.salesPaymentManagement_Data.SalesPaymentManagementID.ToString() + ", ");
                // DepositWithdrawalYM and DepositWithdrawalYMD are both written from the data
                // object, and neither is computed from the other, so the caller must make them
                // agree.
                sb.Append("    '" + EscapeSql(this.salesPaymentManagement_Data.DepositWithdrawalYM) + "', ");
                // The int cast writes PeriodTerm as a bare number, as in the T_Funding inserts.
                sb.Append("    " + ((int)this.salesPaymentManagement_Data.PeriodTerm).ToString() + ", ");
                sb.Append("    " + this.salesPaymentManagement_Data.SubjectID.ToString() + ", ");
                sb.Append("    '" + EscapeSql(this.salesPaymentManagement_Data.DepositWithdrawalYMD) + "', ");
                // Contents is free text, and the escaping keeps any single quote inside it from
                // ending the literal early.
                sb.Append("    '" + EscapeSql(this.salesPaymentManagement_Data.Contents) + "', ");
                sb.Append("    " + this.salesPaymentManagement_Data.Amount.ToString() + ", ");
                sb.Append("    '" + EscapeSql(StaticDataCommon.pcName) + "', ");
                sb.Append("    'FundingSheetNewDataDialog', ");
                sb.Append("    '" + EscapeSql(StaticDataCommon.userName) + "', ");
                sb.Append("    '" + DateTime.Now.ToString() + "', ");
                sb.Append("    '" + EscapeSql(StaticDataCommon.pcName) + "', ");
                sb.Append("    'FundingSheetNewDataDialog', ");
                sb.Append("    '" + EscapeSql(StaticDataCommon.userName) + "', ");
                sb.Append("    '" + DateTime.Now.ToString() + "' ");
                sb.Append(")");

                DbCls.sqlStr = sb.ToString();

                DbCls.ExecuteNonQuery();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// T_DepositCashBalanceに登録
        /// </summary>
        public void InsertDepositCashBalance()
        {
            // Inserts one balance line from depositCashBalance_Data. The accounting period comes
            // from that object, not from the period property used by getDepositCashBalanceData.
            try
            {
                StringBuilder sb = new StringBuilder();

                sb.Append("INSERT INTO T_DepositCashBalance (");
                sb.Append("    ManagementNumber, ");
                sb.Append("    FundingNameID, ");
                sb.Append("    AccountingPeriod, ");
                sb.Append("    DepositWithdrawalYM, ");
                sb.Append("    LineNumber, ");
                sb.Append("    DepositCashBalanceName, ");
                sb.Append("    DepositCashBalance, ");
                sb.Append("    MakePcName, ");
                sb.Append("    MakePgName, ");
                sb.Append("    MakePerson, ");
                sb.Append("    MakeDateTime, ");
                sb.Append("    UpdPcName, ");
                sb.Append("    UpdPgName, ");
                sb.Append("    UpdPerson, ");
                sb.Append("    UpdDateTime ");
                sb.Append(") VALUES (");
                sb.Append("    " + StaticDataCommon.ManagementNumber.ToString() + ", ");
                sb.Append("    " + StaticDataCommon.FundingNameID.ToString() + ", ");
                // These values are concatenated without an explicit ToString, which C# then calls
                // implicitly, so they go into the statement as unquoted literals like the other
                // numeric fields.
                sb.Append("    " + this.depositCashBalance_Data.AccountingPeriod + ", ");
                sb.Append("    '" + EscapeSql(this.depositCashBalance_Data.DepositWithdrawalYM) + "', ");
                sb.Append("    " + this.depositCashBalance_Data.LineNumber + ", ");
                // The balance name is escaped and quoted, while the balance amount on the next
                // line is written as an unquoted literal.
                sb.Append("    '" + EscapeSql(this.depositCashBalance_Data.DepositCashBalanceName) + "', ");
                sb.Append("    " + this.depositCashBalance_Data.DepositCashBalance + ", ");
                sb.Append("    '" + EscapeSql(StaticDataCommon.pcName) + "', ");
                sb.Append("    'FundingSheetNewDataDialog', ");
                sb.Append("    '" + EscapeSql(StaticDataCommon.userName) + "', ");
                sb.Append("    '" + DateTime.Now.ToString() + "', ");
                sb.Append("    '" + EscapeSql(StaticDataCommon.pcName) + "', ");
                sb.Append("    'FundingSheetNewDataDialog', ");
                sb.Append("    '" + EscapeSql(StaticDataCommon.userName) + "', ");
                sb.Append("    '" + DateTime.Now.ToString() + "' ");
                sb.Append(")");

                DbCls.sqlStr = sb.ToString();

                DbCls.ExecuteNonQuery();
            }
            catch
            {
                throw;
            }
        }
        #endregion
    }
}
